using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using orichir;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace OricHir.Tests
{
    /// <summary>
    /// Runs a test on its own STA thread against the real Form1, created and shown as Main does,
    /// and reaches the form's private controls and fields by name.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static void Run(Action<Form1> body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                Form1 form = null;
                // A modal window still open on two ticks in a row was not expected: it is closed
                // and fails the test, so no window is ever left open.
                var guard = new System.Windows.Forms.Timer { Interval = 2000 };
                Form seen = null;
                ThreadExceptionEventHandler thrown = (s, e) => error = error ?? e.Exception;
                guard.Tick += (s, e) =>
                {
                    var modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (modal != null && modal == seen)
                    {
                        error = error ?? new Exception("unexpected window: " + modal.Text + " " + string.Join(" ", modal.Controls.Cast<Control>().Select(c => c.Text)));
                        modal.DialogResult = DialogResult.Cancel;
                    }
                    seen = modal;
                };
                try
                {
                    Application.ThreadException += thrown;
                    guard.Start();
                    form = new Form1();
                    form.Show();
                    Pump(50);
                    body(form);
                }
                catch (Exception e) { error = error ?? e; }
                finally { Application.ThreadException -= thrown; guard.Dispose(); form?.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception("UI test failed", error);
        }

        public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        public static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

        public static byte[] Ram(Form1 f) => Get<byte[]>(Get<object>(f, "oricGraf"), "hiresRam");

        public static Bitmap Screen(Form1 f) => Get<Bitmap>(Get<object>(f, "oricGraf"), "HiresScreenOriginalBitmap");

        public static DataGridView Grid(Form1 f) => Get<DataGridView>(f, "dataGridViewHires");

        public static string Cell(Form1 f, int col, int row) => Grid(f)[col, row].Value.ToString();

        /// <summary>Lets the form's timer and events run for the given time.</summary>
        public static void Pump(int milliseconds)
        {
            var clock = Stopwatch.StartNew();
            do { Application.DoEvents(); Thread.Sleep(5); } while (clock.ElapsedMilliseconds < milliseconds);
        }

        /// <summary>Lets the timer draw the screen, then gives it.</summary>
        public static Bitmap Drawn(Form1 f)
        {
            Pump(150);
            return Screen(f);
        }

        /// <summary>Selects the block of cells, the first of them current.</summary>
        public static void Select(Form1 f, int col, int row, int width = 1, int height = 1)
        {
            var grid = Grid(f);
            grid.CurrentCell = grid[col, row];
            grid.ClearSelection();
            for (int y = row; y < row + height; y++)
                for (int x = col; x < col + width; x++)
                    grid[x, y].Selected = true;
            // The grid raises this itself when a person selects; setting Selected does not.
            Call(grid, "OnSelectionChanged", EventArgs.Empty);
            Application.DoEvents();
        }

        /// <summary>Types text into a cell as a person would and ends the edit.</summary>
        public static void Edit(Form1 f, int col, int row, string text)
        {
            var grid = Grid(f);
            Select(f, col, row);
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>Raises a mouse event (MouseMove, MouseClick…) on a control at a point.</summary>
        public static void Mouse(Control c, string what, MouseButtons button, int x, int y)
        {
            Call(c, "On" + what, new MouseEventArgs(button, 1, x, y, 0));
            Application.DoEvents();
        }

        /// <summary>
        /// From a timer started before the action that opens them, answers the next modal windows
        /// in turn, so no test leaves one open.
        /// </summary>
        public static void Answer(params Action<Form>[] answers)
        {
            var queue = new Queue<Action<Form>>(answers);
            var answered = new List<Form>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && !answered.Contains(f));
                if (modal == null) return;
                answered.Add(modal);
                queue.Dequeue()(modal);
                if (queue.Count == 0) timer.Dispose();
            };
            timer.Start();
        }

        /// <summary>Answers a message box with the given button.</summary>
        public static Action<Form> Reply(DialogResult result) => box => box.DialogResult = result;

        /// <summary>Types the path into a file dialog and presses Open or Save.</summary>
        public static Action<Form> Choose(string path) => dialog =>
        {
            dialog.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            dialog.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
        };

        /// <summary>A fresh path in a temporary folder of the test's own.</summary>
        public static string TempFile(string name)
        {
            string folder = Path.Combine(Path.GetTempPath(), "orichir-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name);
        }
    }
}
