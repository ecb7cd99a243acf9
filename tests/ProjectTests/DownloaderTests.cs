/*
 * Drives a ProgressForm end to end without a user. Ui helpers click its handlers by method name,
 * read its controls and fields by member name, and pump the message loop until a condition holds
 * or a timeout passes. Ui.Answer scripts the reply to the next dialog, and a local TCP listener
 * acting as proxy stalls one lookup. The tests share Settings.Default and the settings, cookie and
 * log files under standIn.ConfigHome. For that reason the constructor resets the size and
 * frame-rate settings, and the settings-dialog test deletes the file it writes.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using GemistDownloader.Properties;
using TestProcessCaller;
using Xunit;

namespace ProjectTests
{
    /// <summary>
    /// xUnit runs test classes of the same collection one after another rather than in parallel,
    /// which keeps the shared settings and message loop to one test at a time.
    /// </summary>
    [Collection("ui")]
    public class DownloaderTests : IDisposable
    {
        /// <summary>
        /// The page every successful lookup in these tests uses; looking it up is expected to
        /// report a found video.
        /// </summary>
        private const string UgPage = "http://www.uitzendinggemist.nl/afleveringen/testbeeld";
        private readonly StandIn standIn;
        private readonly ProgressForm form;
        /// <summary>
        /// The directory that each download in this instance writes into.
        /// </summary>
        private readonly string output = Ui.TempDir();

        public DownloaderTests(StandIn standIn)
        {
            this.standIn = standIn;
            // Zeroes the picture size and frame-rate settings so values left by another test, such
            // as the 160x120 at 15 from OptionsReachTheNextDownload, do not reach this test's
            // command line.
            Settings.Default.afmetingx = Settings.Default.afmetingy = Settings.Default.ofps = Settings.Default.ifps = 0;
            form = (ProgressForm)Ui.Show(new ProgressForm());
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Reads a member of the form by name, which covers controls and also plain fields such as
        /// the bool geendownloadsactief and the string youtubekoekje.
        /// </summary>
        private T Control<T>(string name)
        {
            return Ui.Get<T>(form, name);
        }

        /// <summary>
        /// Starts a lookup from the broadcaster tab and waits until the description no longer
        /// contains "verwerken". The assertion fails if that wait times out. A further 300 ms of
        /// pumping lets any late updates land before the description text is returned.
        /// </summary>
        private string Lookup(string page)
        {
            Ui.Click(form, "ugbutton_Click");
            Control<TextBox>("plainuri").Text = page;
            Label beschrijving = Control<Label>("stap1_beschrijving");
            Ui.Click(form, "stap1_button_Click");
            Assert.True(Ui.Pump(() => !beschrijving.Text.Contains("verwerken")));
            Ui.Pump(300);
            return beschrijving.Text;
        }

        /// <summary>
        /// Needs a successful lookup first. The format is chosen as the first file type whose text
        /// contains it; if none does, FindIndex gives -1, which clears the selection. The path goes
        /// into both the save dialog and the text box. Up to 60000 ms are pumped until no download
        /// is active, and the wait is not asserted, so the returned label text tells success from
        /// failure.
        /// </summary>
        private string Download(string format, string file)
        {
            Assert.Equal("Video gevonden:", Lookup(UgPage));
            ComboBox filetype = Control<ComboBox>("filetype");
            filetype.SelectedIndex = filetype.Items.Cast<string>().ToList().FindIndex(t => t.Contains(format));
            string path = Path.Combine(output, file);
            Control<SaveFileDialog>("saveFileDialog1").FileName = path;
            Control<TextBox>("filepath").Text = path;
            Ui.Click(form, "stap2_button_Click");
            Label wachttijd = Control<Label>("wachttijd");
            Ui.Pump(() => Control<bool>("geendownloadsactief"), 60000);
            return wachttijd.Text;
        }

        /// <summary>
        /// Showing the form in the constructor is enough to write the settings file and load its
        /// defaults: coding mode 2 and the "%titel% [%datum%]" file name pattern.
        /// </summary>
        [Fact]
        public void StartWritesAndReadsTheSettingsFile()
        {
            string ini = Path.Combine(standIn.ConfigHome, "GemistDownloader", "instellingen.ini");
            Assert.True(File.Exists(ini));
            Assert.Contains("[opslag]", File.ReadAllText(ini));
            Assert.Equal(2, Settings.Default.coderingmode);
            Assert.Equal("%titel% [%datum%]", Settings.Default.bestandsnaam);
            Assert.False(Control<bool>("exitcheck"));
        }

        /// <summary>
        /// A successful lookup fills the link box, a title that begins with the episode name
        /// followed by " [", and the name label.
        /// </summary>
        [Fact]
        public void LookupFillsTitleAndLink()
        {
            Assert.Equal("Video gevonden:", Lookup(UgPage));
            Assert.Equal("http://tvportal.example/media/testbeeld.avi", Control<TextBox>("videouri").Text);
            Assert.StartsWith("Testbeeld [", Control<TextBox>("afltitel").Text);
            Assert.Equal("Testbeeld", Control<Label>("label13").Text);
        }

        /// <summary>
        /// A full run has to finish with the completion text, a full bar and an output file larger
        /// than 10000 bytes.
        /// </summary>
        [Fact]
        public void DownloadConvertsTheVideo()
        {
            Assert.Equal("Downloadproces voltooid!", Download("WMV", "clip.wmv"));
            Assert.Equal(100, Control<ProgressBar>("progressBar1").Value);
            Assert.True(new FileInfo(Path.Combine(output, "clip.wmv")).Length > 10000);
        }
        /// <summary>
        /// Three failures in turn, each reported in the description: a link with no scheme, a site
        /// that is not supported, and a page without a video. None of them shows the link box.
        /// </summary>
        [Fact]
        public void LookupSaysWhatIsWrongWithTheLink()
        {
            Assert.Equal("Voer een geldige URL in!", Lookup("www.uitzendinggemist.nl"));
            Assert.Equal("De door jouw gegeven website wordt (nog) niet ondersteund!", Lookup("http://www.example.org/video/testbeeld"));
            Assert.Equal("De pagina die je hierboven hebt gegeven, bevat geen video. Controleer de link!", Lookup("http://www.uitzendinggemist.nl/afleveringen/onbekend"));
            Assert.False(Control<TextBox>("videouri").Visible);
        }

        /// <summary>
        /// This lookup is waited on through the link box rather than the description, and the
        /// description must then name the delivered resolution. The download is started directly
        /// with the form's videolink field. The cookie kept apart in youtubekoekje must be written
        /// as a tab-separated Netscape cookie line and passed through -cookies-file. WaitUntilDone
        /// keeps the process from outliving the test.
        /// </summary>
        [Fact]
        public void YoutubeLookupKeepsTheCookieApartAndDownloadWritesIt()
        {
            Ui.Click(form, "picker_yt_Click");
            Control<TextBox>("plainuri").Text = "http://www.youtube.com/watch/testbeeld";
            Label beschrijving = Control<Label>("stap1_beschrijving");
            Ui.Click(form, "stap1_button_Click");
            Assert.True(Ui.Pump(() => Control<TextBox>("videouri").Text != ""));
            Assert.Equal("Jouw video wordt aangeleverd in:\n320x240", beschrijving.Text);
            Assert.Equal("http://www.youtube.com/media/testbeeld.avi", Control<TextBox>("videouri").Text);
            Assert.StartsWith("VISITOR_INFO1_LIVE=", Control<string>("youtubekoekje"));

            form.set_downloadopties("MP3");
            form.startdownloaden(Control<string>("videolink"), Path.Combine(output, "clip.mp3"), "", "");
            string cookies = Path.Combine(standIn.ConfigHome, "GemistDownloader", "cookies.txt");
            Assert.Contains("-cookies -cookies-file", Control<ProcessCaller>("processCaller").Arguments);
            Assert.Contains(".youtube.com\tTRUE\t/\tFALSE\t", File.ReadAllText(cookies));
            Assert.Contains("\tVISITOR_INFO1_LIVE\t", File.ReadAllText(cookies));
            Control<ProcessCaller>("processCaller").WaitUntilDone();
        }

        /// <summary>
        /// A broadcaster button switches to the convert tab and shows that broadcaster's logo; the
        /// back arrow returns to the picker and hides the logo again.
        /// </summary>
        [Fact]
        public void PickerOpensABroadcasterAndTheBackArrowReturns()
        {
            TabControl tabs = Control<TabControl>("TabControl1");
            Ui.Click(form, "sbsbutton_Click");
            Assert.Equal("convertTab", tabs.SelectedTab.Name);
            Assert.True(Control<PictureBox>("logo_sbs").Visible);
            Ui.Click(form, "backbutton_Click");
            Assert.True(Ui.Pump(() => tabs.SelectedTab.Name == "picker"));
            Assert.False(Control<PictureBox>("logo_sbs").Visible);
            Ui.Click(form, "picker_multi_Click");
            Assert.Equal("multitab", tabs.SelectedTab.Name);
        }

        /// <summary>
        /// Feeds progress lines straight into writeStreamInfo. "(45%)" sets the bar and label to
        /// 45, and "Trem: 3min" becomes a three-minute estimate. "0min" gives the
        /// less-than-a-minute text, and the "Video stream:" summary line ends the download with a
        /// full bar and no active download.
        /// </summary>
        [Fact]
        public void ProgressLinesMoveTheBarAndTheLastOneEndsTheDownload()
        {
            Ui.Call(form, "writeStreamInfo", null, new TestProcessCaller.DataReceivedEventArgs("Pos:   2.0s     50f (45%)  25.00fps Trem:   3min   1mb  A-V:0.000 [0:0]"));
            Assert.Equal(45, Control<ProgressBar>("progressBar1").Value);
            Assert.Equal("45%", Control<Label>("percentage").Text);
            Assert.Equal("Verwachting van resterende tijd:\r\n3 minuten", Control<Label>("wachttijd").Text);
            Ui.Call(form, "writeStreamInfo", null, new TestProcessCaller.DataReceivedEventArgs("Pos:   5.9s    149f (99%)  25.00fps Trem:   0min   1mb  A-V:0.000 [0:0]"));
            Assert.Equal("Verwachting van resterende tijd:\r\n minder dan 1 minuut", Control<Label>("wachttijd").Text);
            Ui.Call(form, "writeStreamInfo", null, new TestProcessCaller.DataReceivedEventArgs("Video stream:   49.604 kbit/s  (6200 B/s)  size: 37203 bytes  6.000 secs  152 frames"));
            Assert.Equal("Downloadproces voltooid!", Control<Label>("wachttijd").Text);
            Assert.Equal(100, Control<ProgressBar>("progressBar1").Value);
            Assert.True(Control<bool>("geendownloadsactief"));
        }

        /// <summary>
        /// Xvid must produce an AVI through lavf with MP3 audio at -ofps 25. For 3GP with the extra
        /// options "320;240;0;30", the http .wmv link must be rewritten to an mms link with
        /// ?MSWMExt=.asf. The command must carry -ofps 12 -fps 30 and scale=320:240. Each run is
        /// awaited before the next one starts.
        /// </summary>
        [Fact]
        public void FormatChoiceBuildsItsMencoderCommand()
        {
            form.set_downloadopties("Xvid");
            form.startdownloaden("http://tvportal.example/media/testbeeld.avi", Path.Combine(output, "x.avi"), "", "");
            string arguments = Control<ProcessCaller>("processCaller").Arguments;
            Assert.StartsWith("\"http://tvportal.example/media/testbeeld.avi\" -of lavf -lavfopts format=avi", arguments);
            Assert.Contains("-oac mp3lame -lavcopts vcodec=libxvid:abitrate=128:acodec=libmp3lame", arguments);
            Assert.Contains("-ofps 25", arguments);
            Control<ProcessCaller>("processCaller").WaitUntilDone();

            form.set_downloadopties("3GP");
            form.startdownloaden("http://www.rtl.nl/media/600K/360x200/testbeeld.wmv", Path.Combine(output, "x.3gp"), "", "320;240;0;30");
            arguments = Control<ProcessCaller>("processCaller").Arguments;
            Assert.StartsWith("\"mms://www.rtl.nl/media/600K/360x200/testbeeld.wmv?MSWMExt=.asf\"", arguments);
            Assert.Contains("-ofps 12 -fps 30", arguments);
            Assert.Contains("-vf-add scale=320:240", arguments);
            Control<ProcessCaller>("processCaller").WaitUntilDone();
        }

        [Fact]
        public void UnwritableFileAndFailedRunSaySo()
        {
            // The path lies in a directory that does not exist under the output directory, so the
            // file cannot be written and the step 3 cross is shown.
            Assert.Equal("Het bestand is niet beschrijfbaar.\nControleer of het bestand afgesloten is.", Download("WMV", Path.Combine("geen-map", "clip.wmv")));
            Assert.True(Control<PictureBox>("stap3_cross").Visible);
            // Resets the form for a second attempt; the H.264 run that follows must end as a
            // failed download, with "-%" left in the percentage label.
            Ui.Click(form, "button2_Click");
            Assert.Equal("Download mislukt.", Download("H.264", "clip.mp4"));
            Assert.Equal("-%", Control<Label>("percentage").Text);
        }

        /// <summary>
        /// Cancelling right after the start sets the cancelled text. That text must still be there
        /// after the process has ended and 1000 ms more have been pumped, so late output does not
        /// overwrite it, and the bar must be back at 0.
        /// </summary>
        [Fact]
        public void CancelStopsTheRunningDownload()
        {
            Assert.Equal("Video gevonden:", Lookup(UgPage));
            string path = Path.Combine(output, "afgebroken.wmv");
            Control<SaveFileDialog>("saveFileDialog1").FileName = path;
            Control<TextBox>("filepath").Text = path;
            Ui.Click(form, "stap2_button_Click");
            Ui.Click(form, "btnCancel_Click");
            Assert.Equal("Download afgebroken.", Control<Label>("wachttijd").Text);
            Control<ProcessCaller>("processCaller").WaitUntilDone();
            Ui.Pump(1000);
            Assert.Equal("Download afgebroken.", Control<Label>("wachttijd").Text);
            Assert.Equal(0, Control<ProgressBar>("progressBar1").Value);
        }

        [Fact]
        public void OptionsReachTheNextDownload()
        {
            Assert.Equal("Video gevonden:", Lookup(UgPage));
            // Answering Cancel after typing 999 must leave afmetingx at 0, so only OK stores the
            // dialog's values.
            Func<string> cancelled = Ui.Answer(DialogResult.Cancel, f => Ui.Get<NumericUpDown>(f, "afmetingx").Value = 999);
            Ui.Click(form, "opties_button_Click");
            Assert.StartsWith("Opties", cancelled());
            Assert.Equal(0, Settings.Default.afmetingx);

            Ui.Answer(DialogResult.OK, f =>
            {
                Ui.Get<NumericUpDown>(f, "afmetingx").Value = 160;
                Ui.Get<NumericUpDown>(f, "afmetingy").Value = 120;
                Ui.Get<NumericUpDown>(f, "ofps").Value = 15;
                Ui.Get<Button>(f, "okbutton").PerformClick();
            });
            Ui.Click(form, "opties_button_Click");
            // Once the options are set, this mouse-move handler must make label10 visible.
            Ui.Call(form, "convertTab_MouseMove", null, null);
            Assert.True(Control<Label>("label10").Visible);

            // The values entered under OK must reach the next command line as scale=160:120 and
            // -ofps 15.
            Assert.Equal("Downloadproces voltooid!", Download("WMV", "klein.wmv"));
            string arguments = Control<ProcessCaller>("processCaller").Arguments;
            Assert.Contains("-vf-add scale=160:120", arguments);
            Assert.Contains("-ofps 15", arguments);
        }

        /// <summary>
        /// The saved dialog must write coding mode 5 and the header line into the settings file,
        /// and a new form must read them back. With the pattern "%omroep% - %titel%", the next
        /// lookup's title becomes the broadcaster name, " - " and the episode name.
        /// </summary>
        [Fact]
        public void SettingsDialogWritesTheFileThatTheNextStartReads()
        {
            string ini = Path.Combine(standIn.ConfigHome, "GemistDownloader", "instellingen.ini");
            Ui.Answer(DialogResult.OK, f =>
            {
                Ui.Get<NumericUpDown>(f, "coderingmode").Value = 5;
                Ui.Get<TextBox>(f, "bestandsnaam").Text = "%omroep% - %titel%";
                Ui.Get<TextBox>(f, "standaardpad").Text = output;
                Ui.Get<Button>(f, "opslaan").PerformClick();
            });
            Ui.Click(form, "instellingenToolStripMenuItem_Click");
            try
            {
                Assert.Contains("coderingmode=5\r\n", File.ReadAllText(ini));
                Assert.Contains(";Instellingen voor GemistDownloader", File.ReadAllText(ini));
                using (ProgressForm next = (ProgressForm)Ui.Show(new ProgressForm()))
                {
                    Assert.Equal(5, Settings.Default.coderingmode);
                    Assert.Equal(output, Settings.Default.standaarddir);
                }
                Lookup(UgPage);
                Assert.Equal("Uitzending Gemist - Testbeeld", Control<TextBox>("afltitel").Text);
            }
            finally
            {
                // Deleting the file lets later forms start from the defaults again, which
                // StartWritesAndReadsTheSettingsFile expects.
                File.Delete(ini);
            }
        }

        [Fact]
        public void LogBookRecordsTheDownload()
        {
            // With logboek at 1, the run must write a log that starts with "Start (" and holds the
            // summary line.
            Settings.Default.logboek = 1;
            Assert.Equal("Downloadproces voltooid!", Download("WMV", "log.wmv"));
            string log = File.ReadAllText(Path.Combine(standIn.ConfigHome, "GemistDownloader", "logboek.txt"));
            Assert.StartsWith("Start (", log);
            Assert.Contains("Video stream:", log);
        }

        [Fact]
        public void AboutBoxFaqAndClosingPrompt()
        {
            // The returned function gives the text of the dialog that was answered, and the about
            // box must mention the process-caller library.
            Func<string> about = Ui.Answer(DialogResult.OK);
            Ui.Click(form, "overGemistDownloaderToolStripMenuItem_Click");
            Assert.Contains("TestProcessCaller", about());
            Assert.Contains("Versie 2.5.1.9", about());
            Assert.Contains("(C) Pieter Voorbeeld", about());

            TabControl tabs = Control<TabControl>("TabControl1");
            Ui.Click(form, "veelgesteldeVragenToolStripMenuItem_Click");
            Assert.Equal("faqtab", tabs.SelectedTab.Name);
            Ui.Click(form, "faqBrowser_button_Click");
            Assert.Equal("picker", tabs.SelectedTab.Name);

            // Marks a download as active so that closing asks first; answering Cancel must set
            // closing.Cancel and keep the form open.
            form.geendownloadsactief = false;
            Func<string> prompt = Ui.Answer(DialogResult.Cancel);
            FormClosingEventArgs closing = new FormClosingEventArgs(CloseReason.UserClosing, false);
            Ui.Call(form, "ProgressForm_FormClosing", form, closing);
            Assert.StartsWith("GemistDownloader afsluiten", prompt());
            Assert.True(closing.Cancel);
        }
        /// <summary>
        /// Queues two downloads named een and twee. Each one gets its own lookup, format and path,
        /// is added with button4, and is followed by a return to the picker. With firstFormat "MP4"
        /// the files are een.mp4 and twee.wmv. The multi tab's Enter handler must then list both.
        /// </summary>
        private ListView QueueTwo(string firstFormat = "WMV")
        {
            ListView quelijst = Control<ListView>("quelijst");
            TabControl tabs = Control<TabControl>("TabControl1");
            foreach (string file in new[] { "een", "twee" })
            {
                string format = file == "een" ? firstFormat : "WMV";
                Assert.Equal("Video gevonden:", Lookup(UgPage));
                ComboBox filetype = Control<ComboBox>("filetype");
                filetype.SelectedIndex = filetype.Items.Cast<string>().ToList().FindIndex(t => t.Contains(format));
                Control<TextBox>("filepath").Text = Path.Combine(output, file + "." + format.ToLower());
                Ui.Click(form, "button4_Click");
                Ui.Click(form, "backbutton_Click");
                Assert.True(Ui.Pump(() => tabs.SelectedTab.Name == "picker"));
            }
            Ui.Click(form, "picker_multi_Click");
            Ui.Click(form, "multitab_Enter");
            Assert.Equal(2, quelijst.Items.Count);
            return quelijst;
        }

        [Fact]
        public void DownloadListDownloadsEachItemThenDoesTheChosenAction()
        {
            ListView quelijst = QueueTwo();
            // The list defaults to doing nothing after the queue, so the run just ends with both
            // items marked done in column 4 and the overall label at 100%.
            Assert.Equal("niets doen", Control<ComboBox>("lijstNaQue").Text);
            Ui.Click(form, "queStart_Click");
            Label status = Control<Label>("labelQueStatus");
            Assert.True(Ui.Pump(() => status.Text.StartsWith("Downloads voltooid!"), 60000));
            Assert.Equal("Voltooid", quelijst.Items[0].SubItems[4].Text);
            Assert.Equal("Voltooid", quelijst.Items[1].SubItems[4].Text);
            Assert.True(new FileInfo(Path.Combine(output, "twee.wmv")).Length > 10000);
            Assert.Equal("100%", Control<Label>("labelQueVoortgangProcent").Text);
        }

        [Fact]
        public void DownloadListRemovesAnItemEmptiesAndCancels()
        {
            ListView quelijst = QueueTwo("MP4");

            // cancelled while the first item's link is looked up: nothing runs after that
            Label status = Control<Label>("labelQueStatus");
            // Port 0 lets the system pick a free loopback port. Pointing http_proxy at it sends
            // the first item's lookup request here, where it waits unanswered until the test has
            // cancelled the queue.
            TcpListener api = new TcpListener(IPAddress.Loopback, 0);
            api.Start();
            string proxy = Environment.GetEnvironmentVariable("http_proxy");
            Environment.SetEnvironmentVariable("http_proxy", "http://" + api.LocalEndpoint);
            try
            {
                Task<TcpClient> lookup = api.AcceptTcpClientAsync();
                Ui.Click(form, "queStart_Click");
                Assert.True(Ui.Pump(() => lookup.IsCompleted));
                Ui.Click(form, "quAnnuleer_Click");
                // The proxy setting is restored before the stalled request is answered, so later
                // requests go out as before.
                Environment.SetEnvironmentVariable("http_proxy", proxy);
                using (TcpClient client = lookup.Result)
                {
                    StreamReader request = new StreamReader(client.GetStream());
                    // Reads request lines up to the blank line that ends the HTTP headers.
                    while (request.ReadLine() != "")
                    {
                    }
                    // An HTTP/1.0 reply whose body is just a link; disposing the client closes the
                    // connection, which ends the body.
                    byte[] answer = Encoding.ASCII.GetBytes("HTTP/1.0 200 OK\r\n\r\nhttp://tvportal.example/media/onbekend.avi");
                    client.GetStream().Write(answer, 0, answer.Length);
                }
                // For 3000 ms the status must never stop saying the downloads were cancelled, even
                // though the answered lookup comes back late; the status text is the failure
                // message.
                Assert.False(Ui.Pump(() => !status.Text.StartsWith("Downloads geannuleerd."), 3000), status.Text);
                Assert.Equal("Geannuleerd", quelijst.Items[0].SubItems[4].Text);
            }
            finally
            {
                api.Stop();
                Environment.SetEnvironmentVariable("http_proxy", proxy);
            }

            // Removing the cancelled first item must leave one item, and the count label must
            // follow.
            quelijst.Items[0].Selected = true;
            Ui.Click(form, "buttonVerwijderitem_Click");
            Assert.Equal(1, quelijst.Items.Count);
            Assert.Equal("1", Control<Label>("labelAantaldownloads").Text);

            // the next start takes the remaining item's format, not the cancelled one's
            Ui.Click(form, "queStart_Click");
            Assert.True(Ui.Pump(() => Control<ProcessCaller>("processCaller") != null));
            // The next start must build its command from the remaining WMV item, which gives
            // format=asf, and not from the removed MP4 item.
            Assert.Contains("format=asf", Control<ProcessCaller>("processCaller").Arguments);
            Ui.Click(form, "quAnnuleer_Click");
            Ui.Pump(1000);
            Assert.Equal("Geannuleerd", quelijst.Items[0].SubItems[4].Text);
            Assert.StartsWith("Downloads geannuleerd.", Control<Label>("labelQueStatus").Text);

            // Emptying the list must remove every item and hide the start button.
            Ui.Click(form, "buttonVerwijderlijst_Click");
            Assert.Empty(quelijst.Items);
            Assert.False(Control<Button>("queStart").Visible);
        }
    }
}
