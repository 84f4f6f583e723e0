/*
 * Item rarity grades; Item.Rarity defaults to Common, the first value.
 */
namespace TEST.Objects
{
    public enum Rarity
    {
        Common,
        Rare,
        Epic,
        Legendary,
    }
}
