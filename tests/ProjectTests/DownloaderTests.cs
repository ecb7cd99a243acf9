using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GemistDownloader.Properties;
using TestProcessCaller;
using Xunit;

namespace ProjectTests
{
    [Collection("ui")]
    public class DownloaderTests : IDisposable
    {
        private const string UgPage = "http://www.uitzendinggemist.nl/afleveringen/testbeeld";
        private readonly StandIn standIn;
        private readonly ProgressForm form;
        private readonly string output = Ui.TempDir();

        public DownloaderTests(StandIn standIn)
        {
            this.standIn = standIn;
            Settings.Default.afmetingx = Settings.Default.afmetingy = Settings.Default.ofps = Settings.Default.ifps = 0;
            form = (ProgressForm)Ui.Show(new ProgressForm());
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Control<T>(string name)
        {
            return Ui.Get<T>(form, name);
        }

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

        [Fact]
        public void LookupFillsTitleAndLink()
        {
            Assert.Equal("Video gevonden:", Lookup(UgPage));
            Assert.Equal("http://tvportal.example/media/testbeeld.avi", Control<TextBox>("videouri").Text);
            Assert.StartsWith("Testbeeld [", Control<TextBox>("afltitel").Text);
            Assert.Equal("Testbeeld", Control<Label>("label13").Text);
        }

        [Fact]
        public void DownloadConvertsTheVideo()
        {
            Assert.Equal("Downloadproces voltooid!", Download("WMV", "clip.wmv"));
            Assert.Equal(100, Control<ProgressBar>("progressBar1").Value);
            Assert.True(new FileInfo(Path.Combine(output, "clip.wmv")).Length > 10000);
        }
    }
}
