/*
 * Turns the four movement flags into a facing direction, keeping the previous facing when no flag
 * is set. A single flag gives one of the four cardinal directions, and one vertical plus one
 * horizontal flag gives a diagonal.
 */
using System.Windows.Forms;
using TEST.Objects;
using Newtonsoft.Json;

namespace TEST
{
    public class Direction_Factory
    {
        public Direction UpdateFacing(bool move_right, bool move_left, bool move_down, bool move_up, Direction input)
        {
            Direction temp = Direction.Up;
            // With no movement the caller's current facing is passed back, so a stopped sprite
            // keeps facing the way it last moved instead of falling back to Up.
            if (!move_down && !move_right && !move_left && !move_up)
            {
                temp = input;
            }
            else
            {
                // Each branch requires every other flag to be false, so opposite pairs such as
                // left with right, or three or four flags at once, match no branch and return the
                // initial Up.
                if (move_right && !move_left && !move_down && !move_up)
                {
                    temp = Direction.Right;
                }
                else if (!move_right && move_left && !move_down && !move_up)
                {
                    temp = Direction.Left;
                }
                else if (!move_right && !move_left && move_down && !move_up)
                {
                    temp = Direction.Down;
                }

                else if (!move_right && !move_left && !move_down && move_up)
                {
                    temp = Direction.Up;
                }
                else if (move_right && !move_left && !move_down && move_up)
                {
                    temp = Direction.Up_Right;
                }
                else if (move_right && !move_left && move_down && !move_up)
                {
                    temp = Direction.Down_Right;
                }
                else if (!move_right && move_left && move_down && !move_up)
                {
                    temp = Direction.Down_Left;
                }
                else if (!move_right && move_left && !move_down && move_up)
                {
                    temp = Direction.Up_Left;
                }
            }

            return temp;

        }
    }
}
