/*
 * Checks the state right after start. The grid is 40 by 200 with every cell reading 64, every
 * screen byte is 64, and the drawn screen is black. The magnified view is 480 by 400, twice the
 * 240 by 200 screen.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace OricHir.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_OpensOnAnEmptyScreenAndADecimalGrid()
        {
            Ui.Run(f =>
            {
                var grid = Ui.Grid(f);
                Assert.Equal(200, grid.Rows.Count);
                Assert.Equal(40, grid.Columns.Count);
                Assert.All(grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()),
                    c => Assert.Equal("64", c.Value.ToString()));
                Assert.All(Ui.Ram(f), b => Assert.Equal(64, b));

                // Drawn waits for the form's timer to paint the screen before a pixel is read.
                Bitmap screen = Ui.Drawn(f);
                Assert.Equal(Color.Black.ToArgb(), screen.GetPixel(120, 100).ToArgb());
                var magnified = Ui.Get<PictureBox>(f, "pictureBoxManifiedView").Image;
                Assert.Equal(new Size(480, 400), magnified.Size);
            });
        }
    }
}
