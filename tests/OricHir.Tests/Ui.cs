using System;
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
                var guard = new System.Windows.Forms.Timer { Interval = 2000 };
                Form seen = null;
                guard.Tick += (s, e) =>
                {
                    var modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (modal != null && modal == seen)
                    {
                        error = error ?? new Exception("modal window left open: " + modal.Text + " " + string.Join(" ", modal.Controls.Cast<Control>().Select(c => c.Text)));
                        modal.DialogResult = DialogResult.Cancel;
                    }
                    seen = modal;
                };
                try
                {
                    Application.ThreadException += (s, e) => error = error ?? e.Exception;
                    guard.Start();
                    form = new Form1();
                    form.Show();
                    Application.DoEvents();
                    body(form);
                }
                catch (Exception e) { error = error ?? e; }
                finally { guard.Dispose(); form?.Dispose(); }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception("UI test failed", error);
        }

        public static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

        public static void Set(object o, string name, object value) => o.GetType().GetField(name, Any).SetValue(o, value);

        public static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);

        public static byte[] Ram(Form1 f) => Get<byte[]>(Get<object>(f, "oricGraf"), "hiresRam");

        /// <summary>
        /// From a timer started before the action that opens it, hands the next modal window to
        /// answer, so no test leaves one open.
        /// </summary>
        public static void Answer(Action<Form> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (modal == null) return;
                timer.Stop();
                answer(modal);
            };
            timer.Start();
        }
    }
}
