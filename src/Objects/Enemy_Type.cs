/*
 * Classifies enemies; Enemy.EnemyType holds one of these values.
 */
namespace TEST.Objects
{
    public enum Enemy_Type
    {
        Boss,
        Normal,
        Special,
        Hostile,
    }
}
