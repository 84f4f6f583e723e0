/*
 * Lists the actions a Worldelement can carry in its Action property.
 */
namespace TEST.Objects
{
    public enum ElementAction
    {
        Speak,
        Open_Menu,
        Enter,
        Read,
        None
    }
}
