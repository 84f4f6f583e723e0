/*
 * Describes an object placed in the world with its position, size, kind, action, image and lines
 * of text. It also has a Mapindex string, a NewMap string, a TeleportLoc point and an Invisible
 * flag.
 */
using System.Collections.Generic;
using System.Drawing;

namespace TEST.Objects
{
    public class Worldelement
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Elementtype Type { get; set; }
        public ElementAction Action { get; set; }
        public string Img { get; set; }
        /// <summary>
        /// Text has no initializer, so it stays null until assigned.
        /// </summary>
        public List<string> Text { get; set; }
        /// <summary>
        /// InteractionCount starts at zero and Invisible starts false for every new element.
        /// </summary>
        public int InteractionCount { get; set; } = 0;
        public string Mapindex { get; set; }
        public string NewMap { get; set; }
        public bool Invisible { get; set; } = false;
        public Point TeleportLoc { get; set; }
    }
}
