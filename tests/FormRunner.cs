using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Bulk_Image_Resizer;
using ComponentFactory.Krypton.Toolkit;

namespace BulkImageResizer.Tests
{
    /// <summary>
    /// Runs a form of the program under Xvfb. Every other window that opens (the trial notice, a
    /// Message, a dialog) is recorded with its text and closed, the way a user would answer it.
    /// </summary>
    public sealed class FormRunner<T> : IDisposable where T : Form
    {
        private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        private readonly System.Windows.Forms.Timer _closer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        public readonly List<string> Dialogs = new List<string>();
        public readonly T Form;

        public FormRunner(T form, bool show = true)
        {
            _closer.Tick += CloseDialogs;
            _closer.Start();
            Form = form;
            if (show)
            {
                Form.Show();
                Pump(300);
            }
        }

        private void CloseDialogs(object sender, EventArgs e)
        {
            foreach (Form open in new List<Form>(Forms()))
            {
                if (open == Form || open is SplashForm || !open.Visible)
                    continue;
                // A dialog is answered on the tick after the one that first sees it, once its own
                // message loop runs.
                if (_seen.Add(open))
                    continue;
                Dialogs.Add(open.GetType().Name + ": " + Texts(open));
                open.Close();
            }
        }

        private static IEnumerable<Form> Forms()
        {
            foreach (Form open in Application.OpenForms)
                yield return open;
        }

        private static string Texts(Control control)
        {
            string text = control is KryptonWrapLabel ? control.Text : "";
            foreach (Control child in control.Controls)
                text += Texts(child);
            return text;
        }

        public TField Get<TField>(string name)
        {
            return (TField)typeof(T).GetField(name, Members).GetValue(Form);
        }

        public void Set(string name, object value)
        {
            typeof(T).GetField(name, Members).SetValue(Form, value);
        }

        public void Call(string name, params object[] args)
        {
            foreach (MethodInfo method in typeof(T).GetMethods(Members))
                if (method.Name == name && method.GetParameters().Length == args.Length)
                {
                    method.Invoke(Form, args);
                    return;
                }
            throw new MissingMethodException(typeof(T).Name, name);
        }

        public void Click(string handler)
        {
            Call(handler, null, EventArgs.Empty);
            Pump(200);
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>Pumps the message loop until every worker of the run has ended.</summary>
        public void WaitFor(List<Thread> workers)
        {
            DateTime end = DateTime.Now.AddSeconds(60);
            while (workers.Exists(w => w.IsAlive) && DateTime.Now < end)
                Pump(20);
            Pump(200);
        }

        public void Dispose()
        {
            _closer.Stop();
            // The main form never lets go of the palette event; a test's form must, or it would
            // answer the next test's theme changes.
            MethodInfo handler = typeof(T).GetMethod("KryptonManager_GlobalPaletteChanged", Members);
            if (handler != null)
                KryptonManager.GlobalPaletteChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form, handler);
            if (!Form.IsDisposed)
            {
                Form.Close();
                Form.Dispose();
            }
            Pump(50);
        }
    }
}
