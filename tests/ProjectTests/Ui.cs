/*
 * Gives the tests user-level access to forms: reflection reaches private fields and handlers, a
 * polling loop pumps messages, and a timer answers modal dialogs. It also creates scratch folders
 * and picks local ports. StandIn is the collection fixture: it starts a Python stub server and
 * rewrites process-wide environment variables. Because that state is global, the assembly
 * attribute turns off parallel test execution.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ProjectTests
{
    /// <summary>
    /// Drives the forms as a user would: reaches their controls and handlers, pumps their
    /// messages, and answers the modal dialog they open.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// GetField with these flags sees public and non-public instance fields of the runtime type
        /// itself. A missing name yields null and then a NullReferenceException.
        /// </summary>
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                // GetMethod looks up by name only, so an overloaded handler name would throw
                // AmbiguousMatchException.
                return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception so tests see it instead of the reflection
                // wrapper.
                throw e.InnerException;
            }
        }

        public static void Click(object form, string handler)
        {
            Call(form, handler, form, EventArgs.Empty);
        }

        /// <summary>
        /// Checks the condition before pumping, so a condition already true returns at once.
        /// Otherwise it runs pending messages every 10 ms and returns false once the time limit
        /// passes.
        /// </summary>
        public static bool Pump(Func<bool> until, int milliseconds = 30000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until())
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        public static void Pump(int milliseconds)
        {
            // The condition is never true, so this just pumps for the given time and returns
            // false.
            Pump(() => false, milliseconds);
        }

        /// <summary>
        /// Answers the next modal dialog (a message box or a form's ShowDialog) once it is open:
        /// fill gets to set its controls, then it closes with result. Returns the dialog's text.
        /// </summary>
        public static Func<string> Answer(DialogResult result, Action<Form> fill = null)
        {
            string seen = null;
            // A Windows Forms timer ticks from the message loop of this thread. A modal dialog
            // runs its own loop, so the tick still fires while the click that opened the dialog is
            // blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms)
                {
                    if (open.Modal && open.Visible)
                    {
                        // Stopped at the first visible modal form, so each call answers exactly
                        // one dialog.
                        timer.Stop();
                        seen = open.Text + ": " + Describe(open);
                        if (fill != null)
                        {
                            fill(open);
                        }
                        // Setting DialogResult on a modal form closes it and lets the blocked call
                        // return that result.
                        open.DialogResult = result;
                        return;
                    }
                }
            };
            timer.Start();
            // The caller reads the text after the click returns; it stays null if no modal form
            // was ever seen.
            return () => seen;
        }

        private static string Describe(Control control)
        {
            string text = "";
            foreach (Control child in control.Controls)
            {
                // Depth-first: each child's text, a space, then its own children's texts.
                text += child.Text + " " + Describe(child);
            }
            return text;
        }

        public static Form Show(Form form)
        {
            form.Show();
            form.Activate();
            // The result of Pump is ignored, so the form is returned even if it never became
            // active within five seconds.
            Pump(() => Form.ActiveForm == form, 5000);
            return form;
        }

        public static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "projecttests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static int FreePort()
        {
            // Port 0 lets the operating system choose a free loopback port, which is read back and
            // released before returning.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static string Root()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries until a folder holding Programs.slnx is found.
            while (!File.Exists(Path.Combine(dir, "Programs.slnx")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return dir;
        }
    }

    /// <summary>
    /// The downloader's world for the tests: the stand-in for its web API as the HTTP proxy,
    /// stubs/ on PATH for mencoder.exe, and its settings folder in a folder of the tests' own.
    /// </summary>
    public class StandIn : IDisposable
    {
        private readonly Process server;
        public readonly string ConfigHome = Ui.TempDir();

        public StandIn()
        {
            string root = Ui.Root();
            int port = Ui.FreePort();
            server = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(root, "stubs", "tvportal", "server.py") + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Blocks until the server prints its first line of output, which is taken as the sign
            // that it is listening.
            server.StandardOutput.ReadLine();
            Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + port);
            // Loopback addresses bypass the proxy, so local listeners such as the test's
            // HttpListener are reached directly.
            Environment.SetEnvironmentVariable("no_proxy", "127.0.0.1,localhost");
            // Stubs come first on PATH so they shadow any real programs of the same name.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ConfigHome);
        }

        public void Dispose()
        {
            // Killing the server ends the fixture; the environment variables set above are not
            // restored.
            server.Kill();
        }
    }

    [CollectionDefinition("ui")]
    public class UiCollection : ICollectionFixture<StandIn>
    {
    }
}
