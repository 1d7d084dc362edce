/*
 * Writes tape, raw and picture files to temporary paths, opens them through a Form1's menu and
 * toolbar items and checks the resulting bytes and cells, then saves the screen and a copied block
 * and reads the files back. Tape files here are the 14-byte Header, a zero-terminated name and the
 * 8000 screen bytes; Tape builds that layout, and SaveTap expects it back with the saved file's
 * own name.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace OricHir.Tests
{
    public class FileTests
    {
        static readonly byte[] Header = { 0x16, 0x16, 0x16, 0x16, 0x24, 0, 0, 0x80, 0, 0xBF, 0x3F, 0xA0, 0, 0 };

        /// <summary>
        /// Byte i is i * 7 truncated to a byte, so a shift of the loaded data would show in most
        /// cells.
        /// </summary>
        static byte[] Picture() => Enumerable.Range(0, 8000).Select(i => (byte)(i * 7)).ToArray();

        static byte[] Tape(byte[] header, byte[] screen) => header.Concat(Encoding.ASCII.GetBytes("PIC\0")).Concat(screen).ToArray();

        [Fact]
        public void OpenTap_ParsesTheHeaderAndLoadsTheScreen()
        {
            string path = Ui.TempFile("pic.tap");
            File.WriteAllBytes(path, Tape(Header, Picture()));
            Ui.Run(f =>
            {
                Ui.Answer(Ui.Choose(path));
                Ui.Get<ToolStripButton>(f, "toolStripButtonImportTap").PerformClick();
                Assert.Equal(Picture(), Ui.Ram(f));
                // Cell column 1 row 1 is index 41, so the expected text is 287 % 256 = 31.
                Assert.Equal((7 * 41 % 256).ToString(), Ui.Cell(f, 1, 1));
            });
        }

        [Fact]
        public void Open_BinFile_IsLoadedRawWithNoPrompt_AndUndoGivesBackTheOldScreen()
        {
            string path = Ui.TempFile("pic.bin");
            File.WriteAllBytes(path, Picture());
            Ui.Run(f =>
            {
                Ui.Edit(f, 0, 0, "1");
                Ui.Answer(Ui.Choose(path));
                Ui.Get<ToolStripMenuItem>(f, "openFileToolStripMenuItem").PerformClick();
                Assert.Equal(Picture(), Ui.Ram(f));
                Ui.Get<ToolStripButton>(f, "toolStripButtonUndo").PerformClick();
                // Undo gives back the screen from before the load: the edited 1 at index 0 and 64
                // after it.
                Assert.Equal(1, Ui.Ram(f)[0]);
                Assert.Equal(64, Ui.Ram(f)[1]);
            });
        }

        [Fact]
        public void Open_ShortTape_IsNotATape_AndAMissingFileFailsQuietly()
        {
            string path = Ui.TempFile("short.tap");
            File.WriteAllBytes(path, new byte[] { 0x16, 0x16, 0x24 });
            Ui.Run(f =>
            {
                Ui.Answer(Ui.Choose(path), Ui.Reply(DialogResult.Yes));
                Ui.Get<ToolStripButton>(f, "toolStripButtonImportTap").PerformClick();
                // The Yes reply takes the three-byte file as raw data: it fills the first three
                // bytes and the fourth keeps 64.
                Assert.Equal(new byte[] { 0x16, 0x16, 0x24, 64 }, Ui.Ram(f).Take(4));

                object graf = Ui.Get<object>(f, "oricGraf");
                string missing = Ui.TempFile("missing.tap");
                // Both readers are called directly on oricGraf and are expected to return false
                // for a path that does not exist, with no dialog answered.
                Assert.False((bool)Ui.Call(graf, "readTapeFile", missing, ".TAP", null));
                Assert.False((bool)Ui.Call(graf, "readRawFile", missing, ".BIN", null));
            });
        }

        [Fact]
        public void Open_TapeWhoseHeaderIsNotATape_AsksFirstAndLoadsItRawOnYes()
        {
            string path = Ui.TempFile("bad.tap");
            byte[] header = (byte[])Header.Clone();
            // Changing byte 4 from 0x24 to 0x25 makes the header fail the tape check.
            header[4] = 0x25;
            byte[] file = Tape(header, Picture());
            File.WriteAllBytes(path, file);
            Ui.Run(f =>
            {
                Ui.Answer(Ui.Choose(path), Ui.Reply(DialogResult.No));
                Ui.Get<ToolStripButton>(f, "toolStripButtonImportTap").PerformClick();
                Assert.All(Ui.Ram(f), b => Assert.Equal(64, b));

                Ui.Answer(Ui.Choose(path), Ui.Reply(DialogResult.Yes));
                Ui.Get<ToolStripButton>(f, "toolStripButtonImportTap").PerformClick();
                // No leaves every byte at 64; Yes loads the file's first 8000 bytes, header
                // included.
                Assert.Equal(file.Take(8000), Ui.Ram(f));
            });
        }

        [Fact]
        public void Open_Picture_IsThresholdedIntoTheScreenOnTheBitmapTab()
        {
            string path = Ui.TempFile("pic.png");
            using (var bmp = new Bitmap(240, 200))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.Black);
                    g.FillRectangle(Brushes.White, 60, 50, 60, 50);
                }
                bmp.Save(path, ImageFormat.Png);
            }
            Ui.Run(f =>
            {
                Ui.Answer(Ui.Choose(path));
                Ui.Get<ToolStripMenuItem>(f, "openFileToolStripMenuItem").PerformClick();
                byte[] ram = Ui.Ram(f);
                // The white rectangle spans x 60 to 119, columns 10 to 19, and y 50 to 99; bytes
                // inside get all six pixels, 64 + 63, while row 49 and column 20 stay 64.
                Assert.Equal(64 + 63, ram[50 * 40 + 10]);
                Assert.Equal(64 + 63, ram[99 * 40 + 19]);
                Assert.Equal(64, ram[49 * 40 + 10]);
                Assert.Equal(64, ram[50 * 40 + 20]);
                Assert.Same(Ui.Get<TabPage>(f, "tabPageBitmapPreview"), Ui.Get<TabControl>(f, "tabControlMain").SelectedTab);
            });
        }

        [Fact]
        public void SaveTap_WritesHeaderNameAndScreen()
        {
            string path = Ui.TempFile("scr.tap");
            Ui.Run(f =>
            {
                Ui.Edit(f, 0, 0, "1");
                Ui.Answer(Ui.Choose(path));
                Ui.Get<ToolStripButton>(f, "toolStripExportTap").PerformClick();
            });
            byte[] file = File.ReadAllBytes(path);
            // The same header as read, the saved name with its extension and a zero byte, then the
            // edited 1 and 7999 bytes of 64.
            byte[] expected = Header.Concat(Encoding.ASCII.GetBytes("scr.tap\0")).Concat(new byte[] { 1 }).Concat(Enumerable.Repeat((byte)64, 7999)).ToArray();
            Assert.Equal(expected, file);
        }

        [Fact]
        public void Save_OtherExtensionIsRaw_AndANameOver15CharactersIsRefused()
        {
            string raw = Ui.TempFile("scr.bin");
            // The refused name is 19 characters with its extension.
            string tooLong = Ui.TempFile("a_name_too_long.tap");
            string box = null;
            Ui.Run(f =>
            {
                Ui.Answer(Ui.Choose(raw));
                Ui.Get<ToolStripMenuItem>(f, "saveFileToolStripMenuItem").PerformClick();

                // The box is answered OK and its type name kept, so the test proves a message
                // appeared while no tap file was written.
                Ui.Answer(Ui.Choose(tooLong), m => { box = m.GetType().Name; m.DialogResult = DialogResult.OK; });
                Ui.Get<ToolStripMenuItem>(f, "saveFileToolStripMenuItem").PerformClick();
            });
            Assert.Equal(Enumerable.Repeat((byte)64, 8000), File.ReadAllBytes(raw));
            Assert.False(File.Exists(tooLong));
            Assert.Equal("MessageBoxForm", box);
        }

        [Fact]
        public void SaveCopiedBlock_AsRawBinaryFile()
        {
            string path = Ui.TempFile("block.bin");
            Ui.Run(f =>
            {
                Ui.Edit(f, 6, 2, "1");
                Ui.Edit(f, 7, 3, "2");
                Ui.Select(f, 6, 2, 2, 2);
                Ui.Get<ToolStripMenuItem>(f, "copyToolStripMenuItem").PerformClick();
                // Mono's right click selects the one cell under the pointer before the menu opens.
                Ui.Select(f, 20, 100);
                Ui.Answer(Ui.Choose(path));
                Ui.Get<ToolStripMenuItem>(f, "saveAsBinaryRawFileToolStripMenuItem").PerformClick();
            });
            // The 2 by 2 block copied from column 6 row 2 is saved row by row: 1 and 64 from row
            // 2, then 64 and 2 from row 3.
            Assert.Equal(new byte[] { 1, 64, 64, 2 }, File.ReadAllBytes(path));
        }
    }
}
