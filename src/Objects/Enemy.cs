/*
 * Holds one enemy's stats, image, and System.Drawing position and size, along with its Enemy_Type,
 * its Movement_Type and a Mapindex string.
 */
using System.Drawing;

namespace TEST.Objects
{
    public class Enemy
    {
        public string Id { get; set; } 
        public string Name { get; set; }
        public int Healh { get; set; }
        public int Defense { get; set; }
        public int Damage { get; set; }
        public Enemy_Type EnemyType { get; set; }
        public string Img { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; } 
        public Movement_Type Movment { get; set; }
        /// <summary>
        /// Invisframes starts at 20 for every new enemy unless it is set.
        /// </summary>
        public int Invisframes { get; set; } = 20;
        public string Mapindex { get; set; }
    }
}
