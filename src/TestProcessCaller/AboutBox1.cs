using System;
using System.Reflection;
using System.Windows.Forms;

namespace GemistDownloader
{
    partial class AboutBox1 : Form
    {
        public AboutBox1()
        {
            InitializeComponent();
            Assembly assembly = Assembly.GetExecutingAssembly();
            string title = ((AssemblyTitleAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyTitleAttribute))).Title;
            this.Text = String.Format("Over {0}", title);
            this.labelProductName.Text = title;
            this.labelVersion.Text = String.Format("Versie {0}", assembly.GetName().Version);
            this.labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(assembly, typeof(AssemblyCopyrightAttribute))).Copyright;
        }
    }
}
