/*
 * Edits, selects and changes grid cells on a Form1 and checks that the ram bytes, the grid's cell
 * text, the information boxes and the drawn screen agree, with one byte per cell at index row * 40
 * + column. Entries are tried in decimal, hexadecimal and binary through
 * toolStripComboBoxDataGridViewNumericBaseMode; a refused entry leaves the old value, and some are
 * first reported in a message box that the test answers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace OricHir.Tests
{
    public class GridTests
    {
        [Fact]
        public void EditByte_GoesIntoScreenMemoryAndTheScreen()
        {
            Ui.Run(f =>
            {
                Ui.Edit(f, 10, 50, "100");
                Assert.Equal(100, Ui.Ram(f)[50 * 40 + 10]);
                Assert.Equal("100", Ui.Cell(f, 10, 50));
                // 100 has bit 5 set and bit 4 clear: the byte's first pixel is lit, its second not.
                Bitmap screen = Ui.Drawn(f);
                // Column 10 starts at x = 60, so pixels 60 and 61 are the byte's first two.
                Assert.True(screen.GetPixel(60, 50).R > screen.GetPixel(61, 50).R);
            });
        }

        [Fact]
        public void EditByte_WrongValueFallsBackToTheOldOne_InEachMode()
        {
            Ui.Run(f =>
            {
                var mode = Ui.Get<ToolStripComboBox>(f, "toolStripComboBoxDataGridViewNumericBaseMode");
                // 300 is over a byte and abc is not a number, so both cells keep 64.
                Ui.Edit(f, 0, 0, "300");
                Ui.Edit(f, 1, 0, "abc");
                Assert.Equal("64", Ui.Cell(f, 0, 0));
                Assert.Equal("64", Ui.Cell(f, 1, 0));
                // Hex letters in decimal mode are reported, then taken as their value.
                Ui.Answer(Ui.Reply(DialogResult.OK));
                Ui.Edit(f, 2, 0, "FF");
                Assert.Equal(255, Ui.Ram(f)[2]);

                mode.SelectedIndex = 1;
                // Hex entries show in upper case; 1FF is over 255 and refused, leaving 40, which
                // is 64 in hex.
                Ui.Edit(f, 0, 1, "a0");
                Ui.Edit(f, 1, 1, "1FF");
                Assert.Equal("A0", Ui.Cell(f, 0, 1));
                Assert.Equal("40", Ui.Cell(f, 1, 1));
                Ui.Answer(Ui.Reply(DialogResult.OK));
                Ui.Edit(f, 2, 1, "ZZ");
                Assert.Equal("40", Ui.Cell(f, 2, 1));

                mode.SelectedIndex = 2;
                // Binary text is padded to eight digits, so 101 shows as 00000101; nine or sixteen
                // ones and the digit 2 are refused, leaving 01000000.
                Ui.Edit(f, 0, 2, "101");
                Ui.Edit(f, 1, 2, "111111111");
                Ui.Edit(f, 2, 2, "12");
                Ui.Edit(f, 3, 2, "1111111111111111");
                Assert.Equal("01000000", Ui.Cell(f, 3, 2));
                Assert.Equal("00000101", Ui.Cell(f, 0, 2));
                Assert.Equal("01000000", Ui.Cell(f, 1, 2));
                Assert.Equal("01000000", Ui.Cell(f, 2, 2));

                byte[] ram = Ui.Ram(f);
                // Decimal FF gave 255, hex A0 gave 0xA0, binary 101 gave 5, and each refused entry
                // left 64.
                Assert.Equal(new byte[] { 64, 64, 255 }, new[] { ram[0], ram[1], ram[2] });
                Assert.Equal(new byte[] { 0xA0, 64, 64 }, new[] { ram[40], ram[41], ram[42] });
                Assert.Equal(new byte[] { 5, 64, 64 }, new[] { ram[80], ram[81], ram[82] });
            });
        }

        [Fact]
        public void NumberMode_ShowsTheGridInDecimalHexOrBinary()
        {
            Ui.Run(f =>
            {
                var combo = Ui.Get<ToolStripComboBox>(f, "toolStripComboBoxDataGridViewNumericBaseMode");
                Ui.Get<ToolStripMenuItem>(f, "hexadecimalModeToolStripMenuItem").PerformClick();
                Assert.Equal("40", Ui.Cell(f, 3, 3));
                // The hexadecimal menu item also moves the mode combo to index 1.
                Assert.Equal(1, combo.SelectedIndex);
                Ui.Get<ToolStripMenuItem>(f, "binaryModeToolStripMenuItem").PerformClick();
                Assert.Equal("01000000", Ui.Cell(f, 3, 3));
                Ui.Get<ToolStripMenuItem>(f, "decimalModeToolStripMenuItem").PerformClick();
                Assert.Equal("64", Ui.Cell(f, 3, 3));
            });
        }

        [Fact]
        public void CellInformation_ShowsTheCurrentCellInEveryMode()
        {
            Ui.Run(f =>
            {
                var bin = Ui.Get<TextBox>(f, "textBoxBinValue");
                var hex = Ui.Get<TextBox>(f, "textBoxHexValue");
                var address = Ui.Get<TextBox>(f, "textBoxScrAddress");
                Ui.Edit(f, 3, 2, "160");
                Ui.Select(f, 5, 5);
                // Selecting another cell first makes the return to 3,2 a change of current cell;
                // 160 shows as 10100000 and 0xA0, at address 2 * 40 + 3 = 83.
                Ui.Select(f, 3, 2);
                Assert.Equal("10100000", bin.Text);
                Assert.Equal("0xA0", hex.Text);
                Assert.Equal("83", address.Text);

                Ui.Get<ToolStripComboBox>(f, "toolStripComboBoxDataGridViewNumericBaseMode").SelectedIndex = 1;
                Ui.Select(f, 0, 0);
                Ui.Select(f, 3, 2);
                Assert.Equal("10100000", bin.Text);
                Assert.Equal("A0", hex.Text);
                Assert.Equal("83", address.Text);

                Ui.Call(address, "OnMouseEnter", EventArgs.Empty);
                Ui.Call(hex, "OnMouseEnter", EventArgs.Empty);
                var tip = Ui.Get<ToolTip>(f, "toolTip1");
                // The address tooltip gives 83 as 0x53 and adds 0xA000 for the HIRES address; in
                // hex mode the hex box drops the 0x prefix.
                Assert.Equal("relative address 0x53 HIRES address 0xA053", tip.GetToolTip(address));
                Assert.Equal("decimal value : 160", tip.GetToolTip(hex));

                Ui.Select(f, 5, 10, 3, 2);
                // A 3 by 2 selection from column 5 row 10 counts 6 cells, and the capture box ends
                // with its four numbers.
                Assert.Equal("6", Ui.Get<TextBox>(f, "textBoxSelectedCellsCount").Text);
                Assert.EndsWith(": 5,10,3,2", Ui.Get<ToolStripTextBox>(f, "toolStripTextBoxCaptureCoord").Text);
            });
        }

        [Fact]
        public void CopyAndPaste_ABlockOfBytes()
        {
            Ui.Run(f =>
            {
                var paste = Ui.Get<ToolStripMenuItem>(f, "pasteToolStripMenuItem");
                Assert.False(paste.Enabled);
                Ui.Edit(f, 1, 1, "1");
                Ui.Edit(f, 2, 1, "2");
                Ui.Edit(f, 1, 2, "3");
                Ui.Select(f, 1, 1, 2, 2);
                Ui.Get<ToolStripMenuItem>(f, "copyToolStripMenuItem").PerformClick();
                Assert.True(paste.Enabled);
                Ui.Select(f, 10, 20);
                paste.PerformClick();
                byte[] ram = Ui.Ram(f);
                // The block 1, 2 over 3, 64 lands with its top left at column 10 row 20; the
                // corner never edited keeps 64.
                Assert.Equal(new byte[] { 1, 2, 3, 64 }, new[] { ram[20 * 40 + 10], ram[20 * 40 + 11], ram[21 * 40 + 10], ram[21 * 40 + 11] });
                Assert.Equal("3", Ui.Cell(f, 10, 21));

                // Bytes past the last column are dropped, not wrapped into the next row.
                Ui.Select(f, 39, 30);
                paste.PerformClick();
                // At column 39 only the block's first column fits: 1 and 3 land at column 39 of
                // rows 30 and 31, while ram[31 * 40], where a wrapped 2 would go, keeps 64.
                Assert.Equal(new byte[] { 1, 64, 3 }, new[] { ram[30 * 40 + 39], ram[31 * 40], ram[31 * 40 + 39] });
            });
        }

        [Fact]
        public void ByteOperations_OnTheSelection()
        {
            Ui.Run(f =>
            {
                Ui.Select(f, 0, 0, 2, 1);
                Ui.Get<ToolStripMenuItem>(f, "toolStripMenuItemBitmapReverse").PerformClick();
                // Both selected bytes go from 64 to 127, all six pixel bits turned on.
                Assert.Equal("127", Ui.Cell(f, 1, 0));
                Ui.Get<ToolStripMenuItem>(f, "setInverseBitToolStripMenuItem").PerformClick();
                // The inverse bit adds 128 to each selected byte, 127 + 128 = 255, while index 2,
                // outside the selection, keeps 64.
                Assert.Equal(new byte[] { 255, 255, 64 }, new[] { Ui.Ram(f)[0], Ui.Ram(f)[1], Ui.Ram(f)[2] });
                Ui.Get<ToolStripMenuItem>(f, "setBitmapBitToolStripMenuItem").PerformClick();
                // Both bytes then hold 191, which is 255 with bit 6 clear, as ram[1] and cell 0,0
                // show.
                Assert.Equal(191, Ui.Ram(f)[1]);
                Assert.Equal("191", Ui.Cell(f, 0, 0));
            });
        }

        [Fact]
        public void KeyboardInTheGrid_MovesTheCursorAndPressesThePen()
        {
            Ui.Run(f =>
            {
                var grid = Ui.Grid(f);
                var view = Ui.Get<PictureBox>(f, "pictureBoxManifiedView");
                Ui.Get<ToolStripButton>(f, "toolStripButtonPixelMode").PerformClick();
                Ui.Mouse(view, "MouseMove", MouseButtons.None, 60, 80);
                Ui.Mouse(view, "MouseClick", MouseButtons.Left, 60, 80);
                Ui.Pump(250);
                // View point 60,80 is screen pixel 30,40: column 5, first pixel, bit 5, so the
                // byte becomes 64 + 32 = 96.
                Assert.Equal(96, Ui.Ram(f)[40 * 40 + 5]);
                Ui.Ram(f)[40 * 40 + 5] = 64;

                Ui.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Space));
                Ui.Pump(250);
                // With the byte reset to 64, Space presses the pen at the same pointer and sets
                // the pixel again.
                Assert.Equal(96, Ui.Ram(f)[40 * 40 + 5]);

                int x = Ui.Get<int>(f, "currentXpos"), y = Ui.Get<int>(f, "currentYpos");
                Ui.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Right | Keys.Alt));
                Ui.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Down | Keys.Alt));
                Ui.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Down | Keys.Alt));
                Assert.Equal(x + 1, Ui.Get<int>(f, "currentXpos"));
                // Each Alt and arrow press moves currentXpos or currentYpos by one: one right and
                // two down.
                Assert.Equal(y + 2, Ui.Get<int>(f, "currentYpos"));

                // The cursor stops at the screen's edge, where the pixel pointer is still drawn.
                Ui.Get<RadioButton>(f, "radioButtonCursorShapePixel").Checked = true;
                Ui.Select(f, 0, 0);
                Ui.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Left | Keys.Alt));
                Ui.Call(grid, "OnKeyDown", new KeyEventArgs(Keys.Up | Keys.Alt));
                Ui.Pump(100);
                Assert.Equal(0, Ui.Get<int>(f, "currentXpos"));
                // From cell 0,0, Alt with Left and Up leave both positions at 0.
                Assert.Equal(0, Ui.Get<int>(f, "currentYpos"));
            });
        }
    }
}
