/*
 * Kinds of movement an enemy uses, held in Enemy.Movment.
 */
namespace TEST.Objects
{
    public enum Movement_Type
    {
        Slime,
        Bird,
        Rat,
        Horse
    }
}
