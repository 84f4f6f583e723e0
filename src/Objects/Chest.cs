using System.Drawing;

namespace TEST.Objects
{
    public class Chest
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public string Img { get; set; }
        /// <summary>
        /// Id of the item from items.json that the chest gives when it is opened.
        /// </summary>
        public string ItemId { get; set; }
        public bool Opened { get; set; } = false;
    }
}
