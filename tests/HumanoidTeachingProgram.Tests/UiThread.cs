using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

// Every test body runs on the one UI thread, and a body that waits keeps that thread's messages
// flowing: test classes must not run side by side.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace HumanoidTeachingProgram.Tests
{
    /// <summary>
    /// One STA thread with a message loop for all tests; test bodies run on it, bounded in time.
    /// </summary>
    static class UiThread
    {
        static Form host;

        // Started from Run, not from a static constructor: the UI thread writes host, which would
        // wait for a static constructor still running on the test thread.
        static void Start()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Form form = new Form();
                IntPtr handle = form.Handle;
                host = form;
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
        }

        /// <summary>
        /// Runs body on the UI thread and rethrows what it throws; fails after timeoutSeconds.
        /// </summary>
        public static void Run(Action body, int timeoutSeconds = 60)
        {
            lock (typeof(UiThread))
            {
                if (host == null)
                    Start();
            }

            Exception error = null;
            IAsyncResult result = host.BeginInvoke((Action)(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            }));
            if (!result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(timeoutSeconds)))
                throw new TimeoutException("UI test body did not finish in " + timeoutSeconds + " s");
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// Builds MainForm as Program does and shows it; the caller closes it.
        /// </summary>
        public static MainForm NewMainForm()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Answers the next modal window (dialog or message box) that opens, by running act on it
        /// from a timer on the UI thread.
        /// </summary>
        public static void WhenModalOpens(Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                Form active = Form.ActiveForm;
                foreach (Form f in Application.OpenForms)
                    if (f.Modal) active = f;
                if (active == null || !active.Modal)
                    return;
                timer.Stop();
                timer.Dispose();
                act(active);
            };
            timer.Start();
        }
    }
}
