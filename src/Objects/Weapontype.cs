/*
 * Weapon categories for Item.Weapontype, which defaults to Sword, the first value.
 */
namespace TEST.Objects
{
    public enum Weapontype
    {
        Sword,
        Bow,
        Spear,
        Hammer,
        Pickaxe,
        Other,
    }
}
