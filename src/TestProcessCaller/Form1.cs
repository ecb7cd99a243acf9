/*
 * Shows four numeric options, picture size and frame rates, taken from the user settings when the
 * dialog opens and written back only when OK is clicked; Annuleren closes it without changing
 * them.
 */
using System;
using System.Windows.Forms;
using GemistDownloader.Properties;

namespace GemistDownloader
{
    /// <summary>
    /// "Opties": picture size and frame rates for the next download; 0 keeps the default.
    /// </summary>
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
            // Each stored value must lie within its control's range, 0 to 4096 for the size and 0
            // to 120 for the frame rates, or setting Value throws.
            afmetingx.Value = Settings.Default.afmetingx;
            afmetingy.Value = Settings.Default.afmetingy;
            ofps.Value = Settings.Default.ofps;
            ifps.Value = Settings.Default.ifps;
        }

        private void okbutton_Click(object sender, EventArgs e)
        {
            Settings.Default.afmetingx = Convert.ToInt32(afmetingx.Value);
            Settings.Default.afmetingy = Convert.ToInt32(afmetingy.Value);
            Settings.Default.ofps = Convert.ToInt32(ofps.Value);
            Settings.Default.ifps = Convert.ToInt32(ifps.Value);
            // Setting DialogResult before Close lets the ShowDialog caller see OK.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
