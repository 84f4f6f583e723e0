/*
 * Describes one map by id, name, image and size, with a spawn point.
 */
using System.Drawing;

namespace TEST.Objects
{
    public class Map
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public Size Size { get; set; }
        public string Img { get; set; }
        /// <summary>
        /// Location is set to the origin, while SpawnPoint has no initializer.
        /// </summary>
        public Point Location { get; set; } = new Point(0,0);
        public Point SpawnPoint { get; set; }
    }
}
