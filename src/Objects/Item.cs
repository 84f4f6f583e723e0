/*
 * Describes an item by id, name and image, with stacking limits, a rarity and weapon stats.
 */
namespace TEST.Objects
{
    public class Item
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public bool Stackable { get; set; }
        public int MaxStack { get; set; }
        public string Img { get; set; }
        /// <summary>
        /// New items default to Common rarity and the Sword weapon type, the first value of each
        /// enum.
        /// </summary>
        public Rarity Rarity { get; set; } = Rarity.Common;
        public int Damage { get; set; }
        public int Reach { get; set; }
        public Weapontype Weapontype { get; set; } = Weapontype.Sword;
    }
}
