/*
 * Rotates a sprite to match a facing direction, either loading it from a file or turning a bitmap
 * the caller already holds. Right turns it 90 degrees clockwise, Left turns it 270, and Down with
 * both downward diagonals turns it 180. Up and the upward diagonals leave it as it is.
 */
using System.Windows.Forms;
using System.Drawing;

namespace TEST
{
    public class Image_Factory
    {
        public Bitmap RotateImage(string img_path, Direction facing)
        {
            Bitmap img = new Bitmap(img_path);
            switch (facing)
            {
                case Direction.Right:
                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    break;
                case Direction.Left:
                    img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    break;
                case Direction.Down:
                case Direction.Down_Right:
                case Direction.Down_Left:
                    img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    break;
            }

            return img;
        }
        /// <summary>
        /// Rotates the given bitmap in place and returns that same instance, so calling this twice
        /// on one bitmap stacks the rotations.
        /// </summary>
        public Bitmap RotateImage(Bitmap img, Direction facing)
        {
            switch (facing)
            {
                case Direction.Right:
                    img.RotateFlip(RotateFlipType.Rotate90FlipNone);
                    break;
                case Direction.Left:
                    img.RotateFlip(RotateFlipType.Rotate270FlipNone);
                    break;
                case Direction.Down:
                case Direction.Down_Right:
                case Direction.Down_Left:
                    img.RotateFlip(RotateFlipType.Rotate180FlipNone);
                    break;
            }

            return img;
        }

    }
}
