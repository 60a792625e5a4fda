using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Client
{
    public class BitmapRegion
    {
        /// <summary>
        /// Creates an instance of the BitmapRegion class.
        /// </summary>
        public BitmapRegion()
        {
            RunStartupStep();
        }

        /// <summary>
        /// Creates a region on the specified control based on a bitmap, using the color of the
        /// top-left pixel as the transparency color.
        /// </summary>
        /// <param name="control">The control to create the region on.</param>
        /// <param name="bitmap">The bitmap to create the region from. It also becomes
        /// the background image of the control.</param>
        public static void CreateControlRegion(Control control, Bitmap bitmap)
        {
            if (control == null)
            {
                return;
            }
            if (bitmap == null)
            {
                return;
            }

            control.Width = bitmap.Width;
            control.Height = bitmap.Height;

            if (control is Form)
            {
                Form form = (Form)control;
                form.Width = form.Width + 15;
                form.Height = form.Height + 35;
                form.FormBorderStyle = FormBorderStyle.None;
                form.BackgroundImage = bitmap;
                using (GraphicsPath formPath = CalculateControlGraphicsPath(bitmap))
                {
                    form.Region = new Region(formPath);
                }
            }
            else if (control is Button)
            {
                Button button = (Button)control;
                button.Text = "";
                button.Cursor = Cursors.Hand;
                button.BackgroundImage = bitmap;
                using (GraphicsPath buttonPath = CalculateControlGraphicsPath(bitmap))
                {
                    button.Region = new Region(buttonPath);
                }
            }
        }

        /// <summary>
        /// Calculate the graphics path that representing the figure in the bitmap
        /// excluding the transparency color.
        /// </summary>
        /// <param name="bitmap">The bitmap.</param>
        /// <returns>The calculated graphics path</returns>
        private static GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap)
        {
            GraphicsPath path = new GraphicsPath();
            Color color = bitmap.GetPixel(0, 0);

            for (int y = 0; y < bitmap.Height; y++)
            {
                for (int x = 0; x < bitmap.Width; x++)
                {
                    if (bitmap.GetPixel(x, y) == color)
                    {
                        continue;
                    }

                    int left = x;
                    int right = left;
                    while (right < bitmap.Width && bitmap.GetPixel(right, y) != color)
                    {
                        right++;
                    }

                    path.AddRectangle(new Rectangle(left, y, right - left, 1));
                    x = right;
                }
            }

            return path;
        }

        internal static void RunStartupStep()
        {
            Startup.Bootstrap.Initialize();
        }
    }
}
