/*
 * Defines the kinds of chest as a plain enum, numbered from zero.
 */
namespace TEST.Objects
{
    public enum ChestType
    {
        Normal,
        Dungeon,
        Boss,
        Story,
    }
}
