/*
 * Checks how an opened picture becomes hires bytes. A half-white, half-black PNG is written to a
 * temporary folder and opened from the file menu, with the file dialog answered by Ui.Answer. The
 * screen bytes are then read back at 40 to a row, where 127 is a fully lit byte and 64 an empty
 * one. The tests vary auto-size, the offset set by double-clicking the preview, and the RGB
 * thresholds.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using orichir;

namespace OricHir.Tests
{
    public class PictureTests
    {
        /// <summary>
        /// Opens a picture, 480 x 400 unless told otherwise: its left half white, but for a grey
        /// band along the top, and its right half black.
        /// </summary>
        static void OpenPicture(Form1 f, int width = 480, int height = 400)
        {
            string path = Ui.TempFile("half.png");
            using (var bmp = new Bitmap(width, height))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Black);
                    g.FillRectangle(Brushes.White, 0, 0, width / 2, height);
                    // A grey band 4 pixels tall at 150 on every channel lets the threshold tests
                    // tell grey from white.
                    g.FillRectangle(new SolidBrush(Color.FromArgb(150, 150, 150)), 0, 0, width / 2, 4);
                }
                bmp.Save(path, ImageFormat.Png);
            }
            // The answer is queued before the click, so its timer is already running when the
            // modal dialog blocks inside the click.
            Ui.Answer(Ui.Choose(path));
            Ui.Get<ToolStripMenuItem>(f, "openFileToolStripMenuItem").PerformClick();
        }

        static void DoubleClickAt(Form1 f, int x, int y)
        {
            var picture = Ui.Get<PictureBox>(f, "pictureBoxImportPictureFile");
            Ui.Mouse(picture, "MouseMove", MouseButtons.None, x, y);
            Ui.Call(picture, "OnDoubleClick", EventArgs.Empty);
        }

        /// <summary>
        /// Each screen row is 40 bytes, so (col, row) is at row * 40 + col.
        /// </summary>
        static byte At(Form1 f, int col, int row) => Ui.Ram(f)[row * 40 + col];

        [Fact]
        public void PictureTuning_AutoSizeOffsetAndThresholds()
        {
            Ui.Run(f =>
            {
                OpenPicture(f);
                // Without auto-size the picture is read pixel for pixel from its top-left. Byte
                // (39, 199) covers picture x 234–239, still in the white half.
                Assert.Equal(127, At(f, 39, 199));

                Ui.Get<CheckBox>(f, "checkBoxAutoSizeCapture").Checked = true;
                // Auto-size scales 480 × 400 down to the 240 × 200 screen. The white half shrinks
                // to 120 pixels, which is columns 0–19 at 6 pixels a byte, so column 20 is black.
                Assert.Equal(127, At(f, 19, 199));
                Assert.Equal(64, At(f, 20, 199));
                Ui.Get<CheckBox>(f, "checkBoxAutoSizeCapture").Checked = false;

                // The double-click shifts the view 120 pixels right. Picture x 120–239 of the
                // white half now lands on screen x 0–119, which is again columns 0–19.
                DoubleClickAt(f, 120, 0);
                Assert.Equal(127, At(f, 19, 100));
                Assert.Equal(64, At(f, 20, 100));

                // Grey (150) passes the thresholds of 127, not those of 200.
                Assert.Equal(127, At(f, 0, 0));
                var red = Ui.Get<NumericUpDown>(f, "numericUpDown_Red");
                var green = Ui.Get<NumericUpDown>(f, "numericUpDown_Green");
                var blue = Ui.Get<NumericUpDown>(f, "numericUpDown_Blue");
                Ui.Get<CheckBox>(f, "checkBoxChainRGB").Checked = true;
                // With chaining on, setting red copies the value to green and blue.
                red.Value = 200;
                Assert.Equal(new decimal[] { 200, 200 }, new[] { green.Value, blue.Value });
                // The new thresholds are applied on the spinner's mouse-up. Row 0 is grey (150,
                // below 200) and goes empty, while row 10 is white and stays lit.
                Ui.Mouse(red, "MouseUp", MouseButtons.Left, 1, 1);
                Assert.Equal(64, At(f, 0, 0));
                Assert.Equal(127, At(f, 0, 10));

                Ui.Get<CheckBox>(f, "checkBoxChainRGB").Checked = false;
                // With chaining off only red moves. Green and blue stay at 200, so the grey band
                // still fails them and byte (0, 0) stays 64.
                red.Value = 100;
                Assert.Equal(200, green.Value);
                Ui.Mouse(red, "MouseUp", MouseButtons.Left, 1, 1);
                Assert.Equal(64, At(f, 0, 0));
            });
        }

        [Fact]
        public void AutoSize_PictureSmallerThanTheScreen_IsReadPixelForPixel()
        {
            Ui.Run(f =>
            {
                OpenPicture(f, 120, 100);
                Ui.Get<CheckBox>(f, "checkBoxAutoSizeCapture").Checked = true;
                // A 120 × 100 picture is not scaled up. Its white half, x 0–59, fills columns 0–9,
                // and row 100 lies past its 100 rows, so it stays empty.
                Assert.Equal(127, At(f, 9, 99));
                Assert.Equal(64, At(f, 10, 50));
                Assert.Equal(64, At(f, 0, 100));
            });
        }

        [Fact]
        public void PictureOffset_PastThePicturesEdge_StaysBlack()
        {
            Ui.Run(f =>
            {
                OpenPicture(f);
                // An offset of (100, 300) maps screen x to picture x + 100. Column 22 (picture x
                // 232–237) is all white. Column 23 (238–243) has two white pixels before x 240,
                // giving 64 + 32 + 16. Screen row 100 maps to picture row 400, past the last row.
                DoubleClickAt(f, 100, 300);
                Assert.Equal(127, At(f, 22, 50));
                Assert.Equal(64 + 48, At(f, 23, 50));
                Assert.Equal(64, At(f, 30, 50));
                Assert.Equal(64, At(f, 0, 100));
            });
        }
    }
}
