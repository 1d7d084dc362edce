/*
 * Checks that quitting asks first: a No keeps the form shown, and a Yes to the question raised by
 * Close lets the form be disposed.
 */
using System.Windows.Forms;
using Xunit;

namespace OricHir.Tests
{
    public class QuitTests
    {
        [Fact]
        public void Quit_AfterAConfirmation()
        {
            Ui.Run(f =>
            {
                Ui.Answer(Ui.Reply(DialogResult.No));
                Ui.Get<ToolStripMenuItem>(f, "quitToolStripMenuItem").PerformClick();
                // Pumping lets the queued reply's timer answer the question before visibility is
                // checked.
                Ui.Pump(250);
                Assert.True(f.Visible);

                Ui.Answer(Ui.Reply(DialogResult.Yes));
                f.Close();
                Assert.True(f.IsDisposed);
            });
        }
    }
}
