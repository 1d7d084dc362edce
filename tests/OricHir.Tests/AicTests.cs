/*
 * Checks the AIC filling generator: each test hands choices for FormAIC to Answer, clicks
 * toolStripButtonAIC on a Form1, then reads back bytes, grid cells and drawn pixels. Choose finds
 * the dialog's controls by the Name strings set in FormAIC's InitializeComponent, so renaming a
 * control there breaks these lookups. Both tests make only the second colour inverse, so its rows
 * are expected to hold 134, which is 6 plus 128, while the first colour's rows hold plain 1.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using orichir;

namespace OricHir.Tests
{
    public class AicTests
    {
        /// <summary>Chooses in the open AIC dialog, then presses OK or Cancel.</summary>
        static Action<Form> Choose(int color1, int color2, bool inverse2, bool zone, string press) => dialog =>
        {
            ((ComboBox)dialog.Controls["comboBoxColor1"]).SelectedIndex = color1;
            ((ComboBox)dialog.Controls["comboBoxColor2"]).SelectedIndex = color2;
            ((CheckBox)dialog.Controls["checkBoxInverse2"]).Checked = inverse2;
            ((CheckBox)dialog.Controls["checkBoxSelectedZone"]).Checked = zone;
            ((Button)dialog.Controls[press]).PerformClick();
        };

        static void Generate(Form1 f, Action<Form> choose)
        {
            // The answer is set up before the click that opens the dialog.
            Ui.Answer(choose);
            Ui.Get<ToolStripButton>(f, "toolStripButtonAIC").PerformClick();
        }

        [Fact]
        public void Aic_AlternatesTheTwoColourAttributesOverTheScreen()
        {
            Ui.Run(f =>
            {
                Generate(f, Choose(1, 6, true, false, "buttonOK"));
                byte[] ram = Ui.Ram(f);
                // Even rows, from row 0, get the inverse second colour and odd rows the first;
                // only the first byte of each 40-byte row changes, as ram[1] still reading 64
                // shows.
                Assert.All(Enumerable.Range(0, 200), row => Assert.Equal(row % 2 == 1 ? 1 : 134, ram[row * 40]));
                Assert.Equal("134", Ui.Cell(f, 0, 198));
                Assert.Equal("1", Ui.Cell(f, 0, 199));
                Assert.Equal(64, ram[1]);
                // The inverse attribute shows its row's first byte inverted: white over black.
                Bitmap screen = Ui.Drawn(f);
                Assert.Equal(Color.White.ToArgb(), screen.GetPixel(3, 2).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), screen.GetPixel(3, 3).ToArgb());
            });
        }

        [Fact]
        public void Aic_FillsOnlyTheSelectedZone_AndCancelChangesNothing()
        {
            Ui.Run(f =>
            {
                Ui.Select(f, 5, 10, 1, 4);
                Generate(f, Choose(1, 6, true, true, "buttonCancel"));
                Assert.All(Ui.Ram(f), b => Assert.Equal(64, b));

                Generate(f, Choose(1, 6, true, true, "buttonOK"));
                byte[] ram = Ui.Ram(f);
                for (int i = 0; i < 8000; i++)
                {
                    int row = i / 40, col = i % 40;
                    // The selection covers column 5, rows 10 to 13: row 10 is even and gets 134,
                    // row 11 gets 1, and every other byte keeps 64.
                    int expected = col == 5 && row >= 10 && row <= 13 ? (row % 2 == 1 ? 1 : 134) : 64;
                    Assert.Equal(expected, ram[i]);
                }
            });
        }
    }
}
