using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using System.Threading;

namespace TestProcessCaller
{
    public delegate void DataReceivedHandler(object sender, DataReceivedEventArgs e);

    /// <summary>
    /// One line of output of the running program.
    /// </summary>
    public class DataReceivedEventArgs : EventArgs
    {
        public string Text;

        public DataReceivedEventArgs(string text)
        {
            Text = text;
        }
    }

    /// <summary>
    /// Runs a program on its own thread and hands each line it writes to the thread of the
    /// form it was made for. A line ends at '\r' or '\n', so each progress line is its own event.
    /// Lines of standard error come the same way: mencoder reports there a file it cannot open.
    /// </summary>
    public class ProcessCaller
    {
        private readonly ISynchronizeInvoke isi;
        private Thread thread;
        private Process process;
        private bool cancelled;
        private bool started;

        public string FileName = "";
        public string Arguments = "";

        public event DataReceivedHandler StdOutReceived;
        public event EventHandler Completed;
        public event EventHandler Cancelled;

        public ProcessCaller(ISynchronizeInvoke isi)
        {
            this.isi = isi;
        }

        public void Start()
        {
            thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Cancel()
        {
            lock (this)
            {
                if (process == null || !process.HasExited)
                {
                    cancelled = true;
                    if (process != null)
                    {
                        try
                        {
                            process.Kill();
                        }
                        catch (InvalidOperationException)
                        {
                            // it ended by itself since HasExited was read
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Blocks until the program is gone; true when it ended by itself, false when Cancel stopped
        /// it or it could not start. Called from another thread than the form's, it also waits until
        /// the form has handled every line and event of the program.
        /// </summary>
        public bool WaitUntilDone()
        {
            if (thread != null)
            {
                thread.Join();
            }
            if (isi.InvokeRequired)
            {
                isi.Invoke((ThreadStart)delegate { }, null);
            }
            return started && !cancelled;
        }

        private void Run()
        {
            ProcessStartInfo info = new ProcessStartInfo(FileName, Arguments);
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;

            lock (this)
            {
                if (cancelled)
                {
                    Raise(Cancelled);
                    return;
                }
                try
                {
                    process = Process.Start(info);
                    started = true;
                }
                catch (Exception ex)
                {
                    Post(new DataReceivedEventArgs(ex.Message));
                    Raise(Completed);
                    return;
                }
            }

            Thread errors = new Thread(delegate() { ReadLines(process.StandardError); });
            errors.IsBackground = true;
            errors.Start();
            ReadLines(process.StandardOutput);
            errors.Join();
            process.WaitForExit();

            Raise(cancelled ? Cancelled : Completed);
        }

        private void ReadLines(System.IO.StreamReader reader)
        {
            StringBuilder line = new StringBuilder();
            int c;
            while ((c = reader.Read()) != -1)
            {
                if (c == '\r' || c == '\n')
                {
                    if (line.Length > 0)
                    {
                        Post(new DataReceivedEventArgs(line.ToString()));
                        line.Length = 0;
                    }
                }
                else
                {
                    line.Append((char)c);
                }
            }
            if (line.Length > 0)
            {
                Post(new DataReceivedEventArgs(line.ToString()));
            }
        }

        private void Post(DataReceivedEventArgs e)
        {
            DataReceivedHandler handler = StdOutReceived;
            if (handler != null)
            {
                isi.BeginInvoke(handler, new object[] { this, e });
            }
        }

        private void Raise(EventHandler handler)
        {
            if (handler != null)
            {
                isi.BeginInvoke(handler, new object[] { this, EventArgs.Empty });
            }
        }
    }
}
