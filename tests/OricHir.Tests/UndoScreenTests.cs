/*
 * Exercises the undo history and the screen list through the toolbar, the Edit menu and the list
 * box. Edits go through Ui.Edit, and results are read back from the hires bytes and grid cells.
 * Each question the form asks is answered by a reply queued with Ui.Answer before the click that
 * raises it. The tests pin down how many levels are kept, that a new edit cuts off redo, that
 * changing screens or starting a new one asks before the history is lost, and that each screen
 * keeps its own bytes.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using orichir;

namespace OricHir.Tests
{
    public class UndoScreenTests
    {
        static ToolStripButton Button(Form1 f, string name) => Ui.Get<ToolStripButton>(f, name);

        [Fact]
        public void UndoAndRedo_FromToolbarAndEditMenu()
        {
            Ui.Run(f =>
            {
                Assert.False(Button(f, "toolStripButtonUndo").Enabled);
                Ui.Edit(f, 0, 0, "1");
                Ui.Edit(f, 0, 0, "2");
                // The toolbar button and the menu item each step back one level: 2, then 1, then
                // the starting 64.
                Button(f, "toolStripButtonUndo").PerformClick();
                Assert.Equal(1, Ui.Ram(f)[0]);
                Ui.Get<ToolStripMenuItem>(f, "undoToolStripMenuItemUndo").PerformClick();
                Assert.Equal(64, Ui.Ram(f)[0]);
                Assert.Equal("64", Ui.Cell(f, 0, 0));
                Assert.False(Button(f, "toolStripButtonUndo").Enabled);
                // Redo from toolbar and menu walks forward again to 2, after which nothing is left
                // to redo.
                Button(f, "toolStripButtonRedo").PerformClick();
                Ui.Get<ToolStripMenuItem>(f, "redoToolStripMenuItemRedo").PerformClick();
                Assert.Equal(2, Ui.Ram(f)[0]);
                Assert.False(Button(f, "toolStripButtonRedo").Enabled);

                // A new edit after undoing drops the levels redo could still reach.
                Button(f, "toolStripButtonUndo").PerformClick();
                // Two undos bring the byte back to 64, leaving two redo levels that the next edit
                // drops.
                Button(f, "toolStripButtonUndo").PerformClick();
                Ui.Edit(f, 0, 0, "9");
                Assert.False(Button(f, "toolStripButtonRedo").Enabled);
                Assert.False(Ui.Get<ToolStripMenuItem>(f, "redoToolStripMenuItemRedo").Enabled);
            });
        }

        [Fact]
        public void Undo_KeepsThe32LatestLevels()
        {
            Ui.Run(f =>
            {
                for (int value = 1; value <= 35; value++) Ui.Edit(f, 0, 0, value.ToString());
                int undos = 0;
                while (Button(f, "toolStripButtonUndo").Enabled) { Button(f, "toolStripButtonUndo").PerformClick(); undos++; }
                // The 35 edits leave 32 states, values 4 through 35, so 31 undos reach the oldest
                // one, 4, and redo climbs back to 35.
                Assert.Equal(31, undos);
                Assert.Equal(4, Ui.Ram(f)[0]);
                while (Button(f, "toolStripButtonRedo").Enabled) Button(f, "toolStripButtonRedo").PerformClick();
                Assert.Equal(35, Ui.Ram(f)[0]);
            });
        }

        [Fact]
        public void Screens_KeepEachScreensBytes_AskingFirstWhenUndoWouldBeLost()
        {
            Ui.Run(f =>
            {
                var list = Ui.Get<ListBox>(f, "listBoxScreenSelect");
                // Switching screens is driven by the list's click, so Pick raises it after setting
                // the index.
                void Pick(int index) { list.SelectedIndex = index; Ui.Call(list, "OnClick", System.EventArgs.Empty); }

                Ui.Edit(f, 0, 0, "1");
                // Cancel on the question keeps screen 0 selected and its edited byte.
                Ui.Answer(Ui.Reply(DialogResult.Cancel));
                Pick(1);
                Assert.Equal(0, list.SelectedIndex);
                Assert.Equal(1, Ui.Ram(f)[0]);

                // OK switches to screen 1, which starts empty at 64 with no undo levels.
                Ui.Answer(Ui.Reply(DialogResult.OK));
                Pick(1);
                Assert.Equal(64, Ui.Ram(f)[0]);
                Assert.False(Button(f, "toolStripButtonUndo").Enabled);
                Ui.Get<ToolStripMenuItem>(f, "setInverseBitToolStripMenuItem").PerformClick();
                // Setting the inverse bit adds 128 to 64, giving 192.
                Assert.Equal(192, Ui.Ram(f)[0]);

                Ui.Answer(Ui.Reply(DialogResult.OK));
                // Back on screen 0, both the byte and its grid cell show the 1 it was left with.
                Pick(0);
                Assert.Equal(1, Ui.Ram(f)[0]);
                Assert.Equal("1", Ui.Cell(f, 0, 0));
                // No reply is queued here, so if a question stayed open the guard in Ui.Run would
                // fail the test. Switching straight back is expected to ask nothing and restore
                // 192.
                Pick(1);
                Assert.Equal(192, Ui.Ram(f)[0]);
            });
        }

        [Fact]
        public void NewScreen_ClearsTheScreenAfterAYes()
        {
            Ui.Run(f =>
            {
                Ui.Edit(f, 5, 5, "1");
                Ui.Edit(f, 5, 5, "2");
                Button(f, "toolStripButtonUndo").PerformClick();
                Ui.Answer(Ui.Reply(DialogResult.No));
                Button(f, "toolStripButtonNewScreen").PerformClick();
                // The undo left 1 at (5, 5), which is byte 5 * 40 + 5 = 205, and the No keeps it.
                Assert.Equal(1, Ui.Ram(f)[205]);

                Ui.Answer(Ui.Reply(DialogResult.Yes));
                Button(f, "toolStripButtonNewScreen").PerformClick();
                // After a Yes every byte is back to 64, the grid cell too, and undo is off.
                Assert.All(Ui.Ram(f), b => Assert.Equal(64, b));
                Assert.Equal("64", Ui.Cell(f, 5, 5));
                Assert.False(Button(f, "toolStripButtonUndo").Enabled);
                // Redo has nothing left to bring back after the clear.
                Ui.Get<ToolStripMenuItem>(f, "redoToolStripMenuItemRedo").PerformClick();
                Assert.Equal(64, Ui.Ram(f)[205]);
            });
        }
    }
}
