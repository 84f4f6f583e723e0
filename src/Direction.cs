namespace TEST
{
    /// <summary>
    /// Up comes first, so a new form's default facing matches the sprite picture, which faces up.
    /// </summary>
    public enum Direction
    {
        Up,
        Down,
        Left,
        Right,
        Up_Left,
        Up_Right,
        Down_Left,
        Down_Right,
    }
}
