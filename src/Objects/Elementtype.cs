/*
 * Lists the kinds a Worldelement can have, held in its Type property.
 */
namespace TEST.Objects
{
    public enum Elementtype
    {
        Person,
        Door,
        Obstacle,
        Sign
    }
}
