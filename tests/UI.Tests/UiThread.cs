using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace UI.Tests
{
    /// <summary>
    /// Runs test code on one WinForms thread with a message loop, and answers the message boxes
    /// the screens show (Mono's MessageBoxForm), keeping their texts.
    /// </summary>
    public static class UiThread
    {
        static Form host;
        public static Form Host { get { Start(); return host; } }
        static readonly List<string> messages = new List<string>();
        public static DialogResult Answer = DialogResult.Yes;

        static readonly object startLock = new object();

        /// <summary>Starts the UI thread on first use (not in a static constructor: the thread reads these fields).</summary>
        static void Start()
        {
            lock (startLock)
            {
                if (host != null) return;
                StartThread();
            }
        }

        static void StartThread()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                Form form = new Form { ShowInTaskbar = false, Opacity = 0 };
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 30 };
                timer.Tick += delegate { AnswerMessageBoxes(); };
                timer.Start();
                form.Load += delegate { host = form; ready.Set(); };
                form.Show();
                // Program.Main's own Application.Run, nested in this loop, ends it when FrmMain closes: run it again.
                while (true) Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
        }

        static void AnswerMessageBoxes()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            {
                Type t = f.GetType();
                if (t.Name != "MessageBoxForm" || !f.Visible) continue;
                FieldInfo text = t.GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                MessageBoxButtons buttons = (MessageBoxButtons)t.GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                lock (messages) messages.Add((string)text.GetValue(f));
                DialogResult answer = Answer;
                if (buttons == MessageBoxButtons.OK) answer = DialogResult.OK;
                else if (buttons == MessageBoxButtons.OKCancel) answer = Answer == DialogResult.Yes ? DialogResult.OK : DialogResult.Cancel;
                f.DialogResult = answer;
            }
        }

        /// <summary>Runs the action on the UI thread; a message box it shows is answered with Answer.</summary>
        public static void Run(Action action)
        {
            Start();
            Exception error = null;
            host.Invoke((MethodInvoker)delegate
            {
                try { action(); } catch (Exception ex) { error = ex; }
            });
            if (error != null) throw new Exception(error.Message, error);
        }

        public static T Run<T>(Func<T> func)
        {
            T result = default(T);
            Run(() => { result = func(); });
            return result;
        }

        /// <summary>The message box texts shown since the last call.</summary>
        public static List<string> TakeMessages()
        {
            lock (messages)
            {
                List<string> copy = new List<string>(messages);
                messages.Clear();
                return copy;
            }
        }

        /// <summary>Opens a screen through FrmMain.OpenForm, the program's own join.</summary>
        public static T Open<T>() where T : Form
        {
            return Run(() => (T)new FrmMain().OpenForm(typeof(T)));
        }

        /// <summary>Presses a bar button as a user does; false when it is disabled or hidden.</summary>
        public static bool Press(Form frm, string button)
        {
            return Run(() => Field<DevExpress.XtraBars.BarButtonItem>(frm, button).PerformClick());
        }

        /// <summary>Calls a private handler of a form or control, as its event would.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo mi = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return mi.Invoke(target, args);
        }

        /// <summary>Reads a private field (a control or data set) of a form.</summary>
        public static T Field<T>(object target, string name)
        {
            Type t = target.GetType();
            while (t != null)
            {
                FieldInfo fi = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (fi != null) return (T)fi.GetValue(target);
                t = t.BaseType;
            }
            throw new MissingFieldException(name);
        }
    }
}
