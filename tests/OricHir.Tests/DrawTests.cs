/*
 * Exercises the drawing tools, overlays, zoom, scrolling and pointer of a Form1 through
 * pictureBoxManifiedView and its buttons, checking the ram bytes, grid cell text and pixels of the
 * drawn bitmap. Each byte spans six screen pixels, so pixel x falls in column x / 6, and the
 * values decode from a base of 64 with lit pixels in bits 5 down to 0. Untouched bytes are
 * expected to read 64.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using orichir;

namespace OricHir.Tests
{
    public class DrawTests
    {
        static PictureBox View(Form1 f) => Ui.Get<PictureBox>(f, "pictureBoxManifiedView");

        /// <summary>Moves to a screen pixel and clicks it; the view is magnified twice.</summary>
        static void Click(Form1 f, MouseButtons button, int x, int y)
        {
            // Doubling turns screen pixel 31,40 into view point 62,80.
            Ui.Mouse(View(f), "MouseMove", MouseButtons.None, 2 * x, 2 * y);
            Ui.Mouse(View(f), "MouseClick", button, 2 * x, 2 * y);
            Ui.Pump(250);
        }

        [Fact]
        public void PixelMode_LeftClickSetsAPixelAndRightClickClearsIt()
        {
            Ui.Run(f =>
            {
                Ui.Get<ToolStripButton>(f, "toolStripButtonPixelMode").PerformClick();
                Click(f, MouseButtons.Left, 31, 40);
                // Pixel 31 is column 31 / 6 = 5 at position 31 % 6 = 1, the second pixel, bit 4,
                // so the byte at row 40 column 5 becomes 64 + 16 = 80.
                Assert.Equal(64 + 16, Ui.Ram(f)[40 * 40 + 5]);
                Assert.Equal("80", Ui.Cell(f, 5, 40));
                Click(f, MouseButtons.Right, 31, 40);
                Assert.Equal(64, Ui.Ram(f)[40 * 40 + 5]);
                // Clearing an unlit pixel leaves it unlit.
                Click(f, MouseButtons.Right, 31, 40);
                Assert.Equal(64, Ui.Ram(f)[40 * 40 + 5]);
            });
        }

        [Fact]
        public void CursorMode_AClickDrawsNothing()
        {
            Ui.Run(f =>
            {
                Ui.Get<ToolStripButton>(f, "toolStripButtonPixelMode").PerformClick();
                Ui.Get<ToolStripButton>(f, "toolStripButtonCursorMode").PerformClick();
                Click(f, MouseButtons.Left, 31, 40);
                Click(f, MouseButtons.Right, 31, 40);
                Assert.All(Ui.Ram(f), b => Assert.Equal(64, b));
            });
        }

        [Fact]
        public void FloodFill_LeftFillsUpToAWall_RightErases_TextureMakesACheckerboard()
        {
            Ui.Run(f =>
            {
                var fill = Ui.Get<ToolStripSplitButton>(f, "toolStripButtonFloodFill");
                // Column 20 is set to 127 on every row, a fully lit wall six pixels wide at x 120
                // to 125.
                for (int row = 0; row < 200; row++) Ui.Ram(f)[row * 40 + 20] = 127;
                fill.PerformClick();
                Click(f, MouseButtons.Left, 10, 10);
                // Filling from pixel 10,10 reaches every row of columns 0 to 19 up to the wall,
                // but not column 21 beyond it.
                Assert.Equal(127, Ui.Ram(f)[100 * 40]);
                Assert.Equal(127, Ui.Ram(f)[199 * 40 + 19]);
                Assert.Equal(64, Ui.Ram(f)[100 * 40 + 21]);
                Assert.Equal("127", Ui.Cell(f, 0, 100));

                Click(f, MouseButtons.Right, 10, 10);
                Assert.Equal(64, Ui.Ram(f)[100 * 40]);

                Ui.Get<ToolStripMenuItem>(f, "texturedToolStripMenuItem").PerformClick();
                for (int row = 0; row < 200; row++) Ui.Ram(f)[row * 40 + 20] = 127;
                Click(f, MouseButtons.Left, 10, 10);
                // With texture on, rows alternate: row 100 gets 64 + 42, bits 101010, and row 101
                // gets 64 + 21, bits 010101.
                Assert.Equal(64 + 42, Ui.Ram(f)[100 * 40]);
                Assert.Equal(64 + 21, Ui.Ram(f)[101 * 40]);
                Assert.Equal(64, Ui.Ram(f)[100 * 40 + 21]);
            });
        }

        [Fact]
        public void CaptureMode_HighlightsTheCharacterCell_AndADoubleClickSelectsTheByte()
        {
            Ui.Run(f =>
            {
                Ui.Get<ToolStripButton>(f, "toolStripButton_char_capture_mode").PerformClick();
                Ui.Mouse(View(f), "MouseMove", MouseButtons.None, 2 * 62, 2 * 83);
                Bitmap screen = Ui.Drawn(f);
                // Pixel 62,83 lies in column 10; nearby pixel 61,81 is expected highlighted while
                // 61,95, twelve rows lower, stays black.
                Assert.NotEqual(Color.Black.ToArgb(), screen.GetPixel(61, 81).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), screen.GetPixel(61, 95).ToArgb());

                Ui.Mouse(View(f), "MouseDoubleClick", MouseButtons.Left, 2 * 62, 2 * 83);
                Assert.Equal(new Point(10, 83), Ui.Grid(f).CurrentCellAddress);
            });
        }

        [Fact]
        public void GridOverlay_ShadesCellsAtEachIntensity()
        {
            Ui.Run(f =>
            {
                var grid = Ui.Get<ToolStripSplitButton>(f, "toolStripSplitButtonShowGrid");
                // Pixel 3,4 lies in the first byte and its blue channel shows the overlay's shade;
                // pixel 9,4 in the next byte stays unshaded even at high intensity.
                int Blue() => Ui.Drawn(f).GetPixel(3, 4).B;
                Assert.Equal(0, Blue());
                grid.PerformButtonClick();
                Ui.Get<ToolStripMenuItem>(f, "lowToolStripMenuItem").PerformClick();
                int low = Blue();
                Ui.Get<ToolStripMenuItem>(f, "highToolStripMenuItem").PerformClick();
                int high = Blue();
                Assert.InRange(low, 1, high - 1);
                Assert.Equal(0, Ui.Drawn(f).GetPixel(9, 4).B);
                grid.PerformButtonClick();
                Assert.Equal(0, Blue());
            });
        }

        [Fact]
        public void Zoom_MagnifiesTheScreen()
        {
            Ui.Run(f =>
            {
                var zoom = Ui.Get<ListBox>(f, "listBoxZoomFactor");
                zoom.SelectedIndex = 2;
                // Index 2 gives a 12-times image of the 240 by 200 screen, index 1 a 4-times one.
                Assert.Equal(new Size(240 * 12, 200 * 12), View(f).Image.Size);
                zoom.SelectedIndex = 1;
                Assert.Equal(new Size(240 * 4, 200 * 4), View(f).Image.Size);
            });
        }

        [Fact]
        public void Scroll_RowsBytesAndPixels()
        {
            Ui.Run(f =>
            {
                byte[] ram = Ui.Ram(f);
                ram[0] = 65;
                Ui.Get<Button>(f, "buttonHiresMoveUp").PerformClick();
                Assert.Equal(65, ram[40]);
                Ui.Get<Button>(f, "buttonHiresMoveDown").PerformClick();
                Assert.Equal(65, ram[0]);
                Ui.Get<Button>(f, "buttonHiresMoveLeft").PerformClick();
                Assert.Equal(65, ram[1]);
                Assert.Equal("65", Ui.Cell(f, 1, 0));
                Ui.Get<Button>(f, "buttonHiresMoveRight").PerformClick();
                Assert.Equal(65, ram[0]);
                Ui.Get<Button>(f, "button_hires_Scroll_Right").PerformClick();
                // 65 is 64 with bit 0 set, the last pixel of byte 0; one pixel right carries it
                // into bit 5 of byte 1, giving 64 and 96, and one pixel left brings it back.
                Assert.Equal(new byte[] { 64, 96 }, new[] { ram[0], ram[1] });
                Ui.Get<Button>(f, "button_hires_Scroll_Left").PerformClick();
                Assert.Equal(new byte[] { 65, 64 }, new[] { ram[0], ram[1] });
            });
        }

        [Fact]
        public void Scroll_ReachesTheBytesAtBothEnds()
        {
            Ui.Run(f =>
            {
                byte[] ram = Ui.Ram(f);
                ram[7999] = 70;
                Ui.Get<Button>(f, "buttonHiresMoveRight").PerformClick();
                // Moving right copies byte 7999 into 7998 and leaves the last byte as it was, so
                // both read 70.
                Assert.Equal(new byte[] { 70, 70 }, new[] { ram[7998], ram[7999] });

                ram[0] = 96;
                Ui.Get<Button>(f, "button_hires_Scroll_Left").PerformClick();
                Assert.Equal(64, ram[0]);
                // Byte 0 loses its first pixel and takes in ram[1]'s unlit one, giving 64; byte
                // 7999, 70 = 64 + 6, becomes 64 + 12 = 76 with nothing entering bit 0.
                Assert.Equal(76, ram[7999]);

                ram[7998] = 65;
                Ui.Get<Button>(f, "button_hires_Scroll_Right").PerformClick();
                // Bits 001100 of 76 become 000110, and bit 0 of 7998, set in 65, enters bit 5: 64
                // + 32 + 6.
                Assert.Equal(64 + 32 + 6, ram[7999]);
            });
        }

        [Fact]
        public void Pointer_CrossOrPixel_AndTheHiddenByteCursor()
        {
            Ui.Run(f =>
            {
                Ui.Mouse(View(f), "MouseMove", MouseButtons.None, 100, 120);
                // View point 100,120 is screen pixel 50,60; the cross's line passes 80,60 in a
                // partly blue shade, while the pixel shape colours only 50,60, pure blue.
                Assert.InRange(Ui.Drawn(f).GetPixel(80, 60).B, 100, 160);
                Ui.Get<RadioButton>(f, "radioButtonCursorShapePixel").Checked = true;
                Bitmap screen = Ui.Drawn(f);
                Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), screen.GetPixel(50, 60).ToArgb());
                Assert.Equal(0, screen.GetPixel(80, 60).B);

                // The lambda ignores i and redraws up to twenty times, so Lit is true if any draw
                // shows red at 2,0 and false only when all twenty are dark.
                bool Lit() => Enumerable.Range(0, 20).Any(i => Ui.Drawn(f).GetPixel(2, 0).R > 0);
                Assert.True(Lit());
                Ui.Get<CheckBox>(f, "checkBoxHideByteCursor").Checked = true;
                Assert.False(Lit());
            });
        }

        [Fact]
        public void Pointer_AutoScroll_BringsTheCurrentCellIntoView()
        {
            Ui.Run(f =>
            {
                var panel = Ui.Get<Panel>(f, "panelManifiedView");
                Ui.Get<ListBox>(f, "listBoxZoomFactor").SelectedIndex = 2;
                Ui.Get<CheckBox>(f, "checkBoxHiresScreenAutoScroll").Checked = true;
                Ui.Select(f, 30, 150);
                // Selecting column 30 row 150 at zoom 12 with auto scroll on is expected to move
                // the panel off its origin.
                Assert.NotEqual(Point.Empty, panel.AutoScrollPosition);
            });
        }
    }
}
