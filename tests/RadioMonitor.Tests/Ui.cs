using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RadioMonitor.Tests
{
    /// <summary>
    /// Runs the program's windows on one thread with a message loop, as Program does, and lets a
    /// test act on them from outside, also while a modal dialog is open.
    /// </summary>
    public static class Ui
    {
        private static Form host;
        private static Exception failure;

        /// <summary>
        /// Starts the window thread on first use (not in a static constructor, which the new thread
        /// would wait for).
        /// </summary>
        private static Form Host()
        {
            lock (typeof(Ui))
            {
                if (host == null)
                {
                    ManualResetEvent ready = new ManualResetEvent(false);
                    Thread thread = new Thread(delegate()
                    {
                        Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                        Application.ThreadException += delegate(object sender, ThreadExceptionEventArgs e) { failure = e.Exception; };
                        host = new Form();
                        IntPtr handle = host.Handle;
                        ready.Set();
                        Application.Run();
                    });
                    thread.IsBackground = true;
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                    ready.WaitOne();
                }
                return host;
            }
        }

        /// <summary>
        /// Runs on the window thread and hands back what it returns or throws (an exception left
        /// there would open the error dialog and stop the loop).
        /// </summary>
        public static T Run<T>(Func<T> f)
        {
            T result = default(T);
            Exception error = null;
            Action call = delegate()
            {
                try
                {
                    result = f();
                }
                catch (Exception e)
                {
                    error = e is TargetInvocationException ? e.InnerException : e;
                }
            };
            // a window thread stopped by an exception left in a timer never answers
            if (Host().InvokeRequired)
                Assert.True(Host().BeginInvoke(call).AsyncWaitHandle.WaitOne(60000), "the window thread answers; it failed: " + failure);
            else
                call();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
            return result;
        }

        public static void Run(Action a)
        {
            Run(delegate() { a(); return true; });
        }

        /// <summary>
        /// Starts an action that may open a modal dialog, without waiting for it.
        /// </summary>
        public static void Begin(Action a)
        {
            Host().BeginInvoke(a);
        }

        /// <summary>
        /// Waits on the test's thread: a call to the radio from the window thread could wait for
        /// a connection that the window's own pending calls hold until that thread is free.
        /// </summary>
        public static void WaitFor(Func<bool> condition, string what)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(failure == null, "the window thread failed: " + failure);
                Assert.True(sw.ElapsedMilliseconds < 30000, "timed out waiting for " + what);
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Waits for an open window whose type name is the given one (MessageBoxForm for
        /// message boxes) and returns it.
        /// </summary>
        public static Form WaitForm(string typeName)
        {
            Form found = null;
            WaitFor(delegate()
            {
                return Run(delegate()
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.GetType().Name == typeName && f.Visible)
                            found = f;
                    }
                    return found != null;
                });
            }, typeName);
            return found;
        }

        /// <summary>
        /// Waits for a message box, closes it with the given answer and returns its text.
        /// </summary>
        public static string Answer(DialogResult answer)
        {
            Form box = WaitForm("MessageBoxForm");
            string text = Run(delegate()
            {
                string all = box.Text;
                foreach (FieldInfo fi in box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                {
                    if (fi.FieldType == typeof(string))
                        all += "\n" + fi.GetValue(box);
                }
                return all;
            });
            Run(delegate() { box.DialogResult = answer; });
            WaitFor(delegate() { return !box.Visible; }, "the message box to close");
            return text;
        }

        /// <summary>
        /// A control or other member of a window, public or not.
        /// </summary>
        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);
        }

        /// <summary>
        /// Clicks a button of a window; with wait false the click may open a modal dialog.
        /// </summary>
        public static void Click(object owner, string button, bool wait = true)
        {
            Action click = delegate()
            {
                object b = Get<object>(owner, button);
                b.GetType().GetMethod("PerformClick").Invoke(b, null);
            };
            if (wait)
                Run(click);
            else
                Begin(click);
        }

        /// <summary>
        /// Calls a method of a window or control, public or not, on the window thread: a handler,
        /// or what a user's action raises (OnClick, OnMouseWheel, OnKeyDown...).
        /// </summary>
        public static void Call(object owner, string method, params object[] args)
        {
            Run(delegate() { owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args); });
        }

        /// <summary>
        /// Clicks a check box as the user does (it toggles, then raises Click).
        /// </summary>
        public static void Toggle(CheckBox box)
        {
            Call(box, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Lets the window's timers and pending calls run for a while.
        /// </summary>
        public static void Pause(int ms)
        {
            Thread.Sleep(ms);
            Run(delegate() { });
        }
    }

    /// <summary>
    /// The stand-in radio server, started for a test class on a free port of this machine.
    /// </summary>
    public class RadioServerFixture : IDisposable
    {
        public readonly int Port;
        public readonly string Url;
        private Process server;

        public RadioServerFixture()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            Port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            Url = "http://127.0.0.1:" + Port + "/";
            ProcessStartInfo psi = new ProcessStartInfo("mono", "RadioServer.exe " + Port);
            psi.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            server = Process.Start(psi);
            string line = server.StandardOutput.ReadLine();
            Assert.True(line != null && line.StartsWith("listening"), "radio server did not start: " + line);
        }

        /// <summary>
        /// A second client of the radio, as another user's program would be.
        /// </summary>
        public WebReference.radio Client()
        {
            WebReference.radio ws = new WebReference.radio();
            ws.Url = Url;
            return ws;
        }

        public void Dispose()
        {
            server.Kill();
            server.WaitForExit();
        }
    }
}
