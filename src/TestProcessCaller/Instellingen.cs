/*
 * Edits the coding mode, the log flag, the file name and the default path. Opslaan writes them to
 * instellingen.ini under the sections algemeen and opslag and copies them into the in-memory user
 * settings; Annuleren changes neither.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GemistDownloader.Properties;

namespace GemistDownloader
{
    /// <summary>
    /// "Instellingen": the values of instellingen.ini. Saving writes them to that file and puts
    /// them in the settings at once, as ProgressForm_Load does at the start.
    /// </summary>
    public partial class Instellingen : Form
    {
        public Instellingen()
        {
            InitializeComponent();
            coderingmode.Value = Settings.Default.coderingmode;
            logboek.Checked = Settings.Default.logboek == 1;
            bestandsnaam.Text = Settings.Default.bestandsnaam;
            standaardpad.Text = Settings.Default.standaarddir;
        }

        private void opslaan_Click(object sender, EventArgs e)
        {
            string path;

            // A copy in the working directory is updated there; otherwise the one under
            // GemistDownloader in the user's application-data folder is used. IniParser reads the
            // file in its constructor, so the chosen file must already exist.
            if (!File.Exists("instellingen.ini"))
            {
                path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GemistDownloader\";
            }
            else
            {
                path = System.Environment.CurrentDirectory + @"\";
            }

            IniParser parser = new IniParser(path + "instellingen.ini");
            parser.AddSetting("algemeen", "coderingmode", Convert.ToString(coderingmode.Value));
            // Stored as "1" or "0", matching the == 1 test the constructor uses to tick the box.
            parser.AddSetting("algemeen", "logboek", logboek.Checked ? "1" : "0");
            parser.AddSetting("opslag", "bestandsnaam", bestandsnaam.Text);
            // The ini key is standaardpad, while the setting below is standaarddir.
            parser.AddSetting("opslag", "standaardpad", standaardpad.Text);
            parser.SaveSettings();

            Settings.Default.coderingmode = Convert.ToInt32(coderingmode.Value);
            Settings.Default.logboek = logboek.Checked ? 1 : 0;
            // Only the settings copy is lower-cased: "Journaal" is written to the file as typed
            // but held in the settings as "journaal".
            Settings.Default.bestandsnaam = bestandsnaam.Text.ToLower();
            Settings.Default.standaarddir = standaardpad.Text;
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
