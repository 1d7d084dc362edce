/*
 * Drives the listing generator through the form's own controls. Each test fills a selected block
 * of grid cells with 1, 2, 3… by rows, then sets the format check box and one language and one
 * number radio button. It then clicks the make-listing button and compares the listing text box
 * with the expected text.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using orichir;

namespace OricHir.Tests
{
    public class ListingTests
    {
        /// <summary>Puts 1, 2, 3 … into a block of cells, row by row, and selects it.</summary>
        static void Block(Form1 f, int width, int height)
        {
            // Cell (x, y) gets y * width + x + 1, so in a 3-wide block the first cell of the
            // second row holds 4.
            for (int y = 0; y < height; y++)
                for (int x = 0; x < width; x++)
                    Ui.Grid(f)[x, y].Value = (y * width + x + 1).ToString();
            // The selection starts at the top-left cell and covers exactly the filled block, so
            // the listing sees only these values.
            Ui.Select(f, 0, 0, width, height);
        }

        static string Listing(Form1 f, string language, string number, bool formatted)
        {
            Ui.Get<CheckBox>(f, "checkBoxListingFormat").Checked = formatted;
            Ui.Get<RadioButton>(f, language).Checked = true;
            Ui.Get<RadioButton>(f, number).Checked = true;
            Ui.Get<Button>(f, "buttonMakeListing").PerformClick();
            // Windows line breaks are turned into "\n" so the expected strings can be written with
            // "\n" alone.
            return Ui.Get<TextBox>(f, "textBoxListing").Text.Replace("\r\n", "\n");
        }

        /// <summary>
        /// Counts to - from + 1 values, so Values(22, 30) gives the nine numbers "22,23,…,30".
        /// </summary>
        static string Values(int from, int to) => string.Join(",", Enumerable.Range(from, to - from + 1));

        [Fact]
        public void Listing_OfTheSelectedBlock()
        {
            Ui.Run(f =>
            {
                Block(f, 3, 2);
                // Formatted C puts each block row on its own line; only the last row has no
                // trailing comma, and the closing brace gets a line of its own.
                Assert.Equal("char myArray[]={\n0x1,0x2,0x3,\n0x4,0x5,0x6\n};\n", Listing(f, "radioButtonLangC", "radioButtonNumHex", true));
            });
        }

        [Fact]
        public void Listing_FormatsOfEachLanguage_OneLineARowOrOneRun()
        {
            Ui.Run(f =>
            {
                Block(f, 3, 2);
                // Formatted output ends every row with a line break, while the unformatted forms
                // below run all six values together with no final line break.
                Assert.Equal(".byt %00000001,%00000010,%00000011\n.byt %00000100,%00000101,%00000110\n", Listing(f, "radioButtonLangASM", "radioButtonNumBin", true));
                Assert.Equal(".byt $1,$2,$3,$4,$5,$6", Listing(f, "radioButtonLangASM", "radioButtonNumHex", false));
                Assert.Equal("char myArray[]={0b00000001,0b00000010,0b00000011,0b00000100,0b00000101,0b00000110};", Listing(f, "radioButtonLangC", "radioButtonNumBin", false));
                Assert.Equal("char myArray[]={1,2,3,4,5,6};", Listing(f, "radioButtonLangC", "radioButtonNumDec", false));
                Assert.Equal("10 DATA #1,#2,#3\n20 DATA #4,#5,#6\n", Listing(f, "radioButtonLangBasic", "radioButtonNumHex", true));
            });
        }

        [Fact]
        public void Listing_UnformattedBasic_Puts21ValuesOnEachNumberedLine()
        {
            Ui.Run(f =>
            {
                Block(f, 30, 1);
                // The 30 values split into 21 and then 9, and the BASIC line numbers go up by 10.
                Assert.Equal("10 DATA " + Values(1, 21) + "\n20 DATA " + Values(22, 30), Listing(f, "radioButtonLangBasic", "radioButtonNumDec", false));
                Block(f, 21, 2);
                // Exactly 42 values fill two lines of 21, with no third empty DATA line and no
                // final line break.
                Assert.Equal("10 DATA " + Values(1, 21) + "\n20 DATA " + Values(22, 42), Listing(f, "radioButtonLangBasic", "radioButtonNumDec", false));
            });
        }
    }
}
