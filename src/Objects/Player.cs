/*
 * Holds the player's name, stats, weapon name, selected slot, image and item ids.
 */
using System.Collections.Generic;

namespace TEST.Objects
{
    class Player
    {
        public string Name { get; set; }
        /// <summary>
        /// Health starts at 100, but ItemsIds has no initializer, so it stays null until assigned.
        /// </summary>
        public int Health { get; set; } = 100;
        public int Defense { get; set; }
        public string WeaponName { get; set; }
        public int Selected_Slot { get; set; }
        public string Img { get; set; }
        public List<string> ItemsIds { get; set; }
    }
}
