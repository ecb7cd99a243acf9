/*
 * Downloads and converts videos through an external mencoder.exe process, either one link at a
 * time in a three-step wizard on convertTab or as rows in quelijst worked through on a background
 * thread. A page link goes to a remote API in genereerlink and verkrijg_api, which return a stream
 * URL, an optional cookie in parentheses and a file name; set_downloadopties turns the chosen type
 * into codec fields that startdownloaden builds into a command line. Encoder output returns
 * through writeStreamInfo, whose percent text also drives queue progress via
 * percentage_TextChanged. Shared public fields such as noodstop, que_actief and
 * argument1–argument6 carry state between the UI and worker threads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Net;
using System.Text.RegularExpressions;
using System.Diagnostics;
using System.Threading;
using GemistDownloader;
using GemistDownloader.Properties;
using System.Web;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using Microsoft.WindowsAPICodePack.Taskbar;

using Microsoft.WindowsAPICodePack.Dialogs;

namespace TestProcessCaller
{
    /// <summary>
    /// Owns every control and all download logic in one class. The two image strips at the top are
    /// added to Controls before TabControl1, so they sit above its tab headers; pages are switched
    /// only from code, by setting SelectedTab to picker, convertTab, faqtab or multitab by name.
    /// The queue list and its two buttons lie below the tab area and show only when the window is
    /// made 600 pixels tall.
    /// </summary>
    internal class ProgressForm : Form
    {
        /// <summary>
        /// Container that owns timer1, so Dispose releases the timer through it.
        /// </summary>
        private IContainer components;
        private PictureBox pictureBox1;
        private SaveFileDialog saveFileDialog1;
        private PictureBox backbutton;
        /// <summary>
        /// Polls every 5000 ms through timer1_Tick; writeStreamInfo turns it on while output
        /// arrives, and the cancel, failure and finish paths turn it off.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuToolStripMenuItem;
        private ToolStripMenuItem veelgesteldeVragenToolStripMenuItem;
        private ToolStripMenuItem vervolgactiesToolStripMenuItem;
        private ToolStripMenuItem overGemistDownloaderToolStripMenuItem;
        private ToolStripMenuItem galtaNianlToolStripMenuItem;
        /// <summary>
        /// Wrapper around the running encoder; each startdownloaden call replaces it and it is null
        /// until the first download, which is why the cancel and close paths check it before use.
        /// </summary>
        private ProcessCaller processCaller;
        private Button buttonVerwijderlijst;
        private Button buttonVerwijderitem;
        /// <summary>
        /// Queue of pending downloads. Each row's text is the target file name without extension,
        /// and SubItems hold 1 = page link, 2 = chosen type text, 3 = output path, 4 = status, 5 =
        /// size and fps options as "x;y;ofps;ifps", 6 = quality code. The columns for 1, 2, 5 and 6
        /// are zero wide, so those values are stored but not shown.
        /// </summary>
        private ListView quelijst;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        /// <summary>
        /// Overall queue progress from 0 to 100, computed in percentage_TextChanged and set to 100
        /// by download() after the last row; actieuitvoeren copies it into progressBar3.
        /// </summary>
        public int nieuwpercentage = 0;
        private ColumnHeader columnHeader6;
        private Button buttonSlide;
        private ColumnHeader Kwaliteitindex;
        private TabPage multitab;
        private WebBrowser que_webbrowser;
        private Label labelQueAanwijzing;
        /// <summary>
        /// Choice of what happens after the queue ends; its text is stored in naquedownload and
        /// matched by substring in actieuitvoeren.
        /// </summary>
        private ComboBox lijstNaQue;
        private Button quAnnuleer;
        private PictureBox que_stap3_exclamation;
        private Button buttonQueBrowser;
        private Label labelQueMislukt;
        private PictureBox buttonQueInfo;
        private Label que_stap1_beschrijving;
        private PictureBox que_stap3_tick;
        private PictureBox que_stap3_cross;
        private Label que_stap3;
        private PictureBox que_stap2_tick;
        private Label que_stap2;
        private PictureBox que_stap1_cross;
        private PictureBox que_stap1_tick;
        private Label que_stap1;
        private ProgressBar progressBar3;
        private Button queStart;
        private Label labelQueVoortgang;
        private Label labelQueVoortgangProcent;
        private Label que_stap3_beschrijving;
        private Label labelAantaldownloads;
        private Label labelQueCount;
        private Label labelNaQue;
        private Label labelQueStatus;
        private TabPage faqtab;
        private WebBrowser faqBrowser;
        private Button faqBrowser_button;
        private TabPage convertTab;
        private WebBrowser howto;
        private TextBox afltitel;
        private TextBox filepath;
        private TextBox videouri;
        private TextBox plainuri;
        private Label label14;
        private Label label13;
        private PictureBox stap1_wait;
        private Button button4;
        private Panel panel1;
        private Label label9;
        private PictureBox pictureBox6;
        /// <summary>
        /// Quality choice shown only for youtube links; ytkwaliteit_SelectedIndexChanged turns its
        /// text into the code sent to the API.
        /// </summary>
        private ComboBox ytkwaliteit;
        private PictureBox logo_sbs;
        private PictureBox logo_yt;
        private PictureBox logo_ug;
        private PictureBox logo_rtl;
        private Button vervolgacties;
        private CheckBox checkBox1;
        /// <summary>
        /// Output type list. Its SelectedIndex is saved in Settings.Default.oudeformat, so
        /// reordering the items changes which type is restored for the next link.
        /// </summary>
        private ComboBox filetype;
        private Button internetbutton;
        private PictureBox pictureBox2;
        private Button open1;
        private PictureBox stap3_cross;
        private PictureBox stap3_tick;
        private PictureBox stap2_cross;
        private PictureBox stap1_cross;
        private PictureBox stap2_tick;
        private PictureBox stap1_tick;
        private Button button2;
        private Label voortgangtext;
        /// <summary>
        /// Shows the current percent. Every change of its Text also raises percentage_TextChanged,
        /// which is how queue progress and the per-row success flag get updated.
        /// </summary>
        private Label percentage;
        /// <summary>
        /// Status text of a single download; timer1_Tick reads it back to decide whether the
        /// encoder has reported progress yet.
        /// </summary>
        private Label wachttijd;
        private Button btnCancel;
        private Label stap3;
        private Button button1;
        private ProgressBar progressBar1;
        private Button stap2_button;
        private Label stap2;
        private Label stap2_beschrijving;
        private Button stap1_button;
        private Label stap1;
        private Label filetype_beschrijving;
        private Button opties_button;
        private Label stap3_beschrijving;
        private Label stap1_beschrijving;
        private Label label10;
        private TabPage picker;
        private PictureBox picker_multi;
        private WebBrowser webBrowser1;
        private Label label1;
        private PictureBox picker_yt;
        private PictureBox sbsbutton;
        private PictureBox rtlbutton;
        private PictureBox ugbutton;
        private TabControl TabControl1;
        private ToolStripMenuItem instellingenToolStripMenuItem;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only components registered in the container, here timer1, are released here; child
            // controls are disposed by the base Form through its Controls collection.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressForm));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.backbutton = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.quelijst = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.Kwaliteitindex = new System.Windows.Forms.ColumnHeader();
            this.buttonSlide = new System.Windows.Forms.Button();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.veelgesteldeVragenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vervolgactiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.galtaNianlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.overGemistDownloaderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.instellingenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.buttonVerwijderlijst = new System.Windows.Forms.Button();
            this.buttonVerwijderitem = new System.Windows.Forms.Button();
            this.multitab = new System.Windows.Forms.TabPage();
            this.que_webbrowser = new System.Windows.Forms.WebBrowser();
            this.labelQueAanwijzing = new System.Windows.Forms.Label();
            this.lijstNaQue = new System.Windows.Forms.ComboBox();
            this.quAnnuleer = new System.Windows.Forms.Button();
            this.que_stap3_exclamation = new System.Windows.Forms.PictureBox();
            this.buttonQueBrowser = new System.Windows.Forms.Button();
            this.labelQueMislukt = new System.Windows.Forms.Label();
            this.buttonQueInfo = new System.Windows.Forms.PictureBox();
            this.que_stap1_beschrijving = new System.Windows.Forms.Label();
            this.que_stap3_tick = new System.Windows.Forms.PictureBox();
            this.que_stap3_cross = new System.Windows.Forms.PictureBox();
            this.que_stap3 = new System.Windows.Forms.Label();
            this.que_stap2_tick = new System.Windows.Forms.PictureBox();
            this.que_stap2 = new System.Windows.Forms.Label();
            this.que_stap1_cross = new System.Windows.Forms.PictureBox();
            this.que_stap1_tick = new System.Windows.Forms.PictureBox();
            this.que_stap1 = new System.Windows.Forms.Label();
            this.progressBar3 = new System.Windows.Forms.ProgressBar();
            this.queStart = new System.Windows.Forms.Button();
            this.labelQueVoortgang = new System.Windows.Forms.Label();
            this.labelQueVoortgangProcent = new System.Windows.Forms.Label();
            this.que_stap3_beschrijving = new System.Windows.Forms.Label();
            this.labelAantaldownloads = new System.Windows.Forms.Label();
            this.labelQueCount = new System.Windows.Forms.Label();
            this.labelNaQue = new System.Windows.Forms.Label();
            this.labelQueStatus = new System.Windows.Forms.Label();
            this.faqtab = new System.Windows.Forms.TabPage();
            this.faqBrowser = new System.Windows.Forms.WebBrowser();
            this.faqBrowser_button = new System.Windows.Forms.Button();
            this.convertTab = new System.Windows.Forms.TabPage();
            this.howto = new System.Windows.Forms.WebBrowser();
            this.afltitel = new System.Windows.Forms.TextBox();
            this.filepath = new System.Windows.Forms.TextBox();
            this.videouri = new System.Windows.Forms.TextBox();
            this.plainuri = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.stap1_wait = new System.Windows.Forms.PictureBox();
            this.button4 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.ytkwaliteit = new System.Windows.Forms.ComboBox();
            this.logo_sbs = new System.Windows.Forms.PictureBox();
            this.logo_yt = new System.Windows.Forms.PictureBox();
            this.logo_ug = new System.Windows.Forms.PictureBox();
            this.logo_rtl = new System.Windows.Forms.PictureBox();
            this.vervolgacties = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.filetype = new System.Windows.Forms.ComboBox();
            this.internetbutton = new System.Windows.Forms.Button();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.open1 = new System.Windows.Forms.Button();
            this.stap3_cross = new System.Windows.Forms.PictureBox();
            this.stap3_tick = new System.Windows.Forms.PictureBox();
            this.stap2_cross = new System.Windows.Forms.PictureBox();
            this.stap1_cross = new System.Windows.Forms.PictureBox();
            this.stap2_tick = new System.Windows.Forms.PictureBox();
            this.stap1_tick = new System.Windows.Forms.PictureBox();
            this.button2 = new System.Windows.Forms.Button();
            this.voortgangtext = new System.Windows.Forms.Label();
            this.percentage = new System.Windows.Forms.Label();
            this.wachttijd = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.stap3 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.stap2_button = new System.Windows.Forms.Button();
            this.stap2 = new System.Windows.Forms.Label();
            this.stap2_beschrijving = new System.Windows.Forms.Label();
            this.stap1_button = new System.Windows.Forms.Button();
            this.stap1 = new System.Windows.Forms.Label();
            this.filetype_beschrijving = new System.Windows.Forms.Label();
            this.opties_button = new System.Windows.Forms.Button();
            this.stap3_beschrijving = new System.Windows.Forms.Label();
            this.stap1_beschrijving = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.picker = new System.Windows.Forms.TabPage();
            this.picker_multi = new System.Windows.Forms.PictureBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label1 = new System.Windows.Forms.Label();
            this.picker_yt = new System.Windows.Forms.PictureBox();
            this.sbsbutton = new System.Windows.Forms.PictureBox();
            this.rtlbutton = new System.Windows.Forms.PictureBox();
            this.ugbutton = new System.Windows.Forms.PictureBox();
            this.TabControl1 = new System.Windows.Forms.TabControl();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.multitab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.que_stap3_exclamation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonQueInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.que_stap3_tick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.que_stap3_cross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.que_stap2_tick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.que_stap1_cross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.que_stap1_tick)).BeginInit();
            this.faqtab.SuspendLayout();
            this.convertTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stap1_wait)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo_sbs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo_yt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo_ug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo_rtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stap3_cross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stap3_tick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stap2_cross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stap1_cross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stap2_tick)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stap1_tick)).BeginInit();
            this.picker.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picker_multi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picker_yt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbsbutton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtlbutton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbutton)).BeginInit();
            this.TabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(206, -1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(609, 29);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "wmv";
            this.saveFileDialog1.Title = "Video opslaan als...";
            // 
            // backbutton
            // 
            this.backbutton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.backbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.backbutton.Image = ((System.Drawing.Image)(resources.GetObject("backbutton.Image")));
            this.backbutton.Location = new System.Drawing.Point(474, 1);
            this.backbutton.Name = "backbutton";
            this.backbutton.Size = new System.Drawing.Size(28, 27);
            this.backbutton.TabIndex = 11;
            this.backbutton.TabStop = false;
            this.backbutton.Click += new System.EventHandler(this.backbutton_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // quelijst
            // 
            this.quelijst.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.Kwaliteitindex});
            this.quelijst.FullRowSelect = true;
            this.quelijst.GridLines = true;
            this.quelijst.Location = new System.Drawing.Point(4, 446);
            this.quelijst.Name = "quelijst";
            this.quelijst.Size = new System.Drawing.Size(495, 97);
            this.quelijst.TabIndex = 0;
            this.quelijst.UseCompatibleStateImageBehavior = false;
            this.quelijst.View = System.Windows.Forms.View.Details;
            this.quelijst.SelectedIndexChanged += new System.EventHandler(this.quelijst_SelectedIndexChanged);
            this.quelijst.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.quelijst_ControlAdded);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Naam";
            this.columnHeader1.Width = 260;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Uri";
            this.columnHeader2.Width = 0;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Converteren naar";
            this.columnHeader3.Width = 0;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Opslaan naar";
            this.columnHeader4.Width = 111;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Status";
            this.columnHeader5.Width = 95;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Diagnostische gegevens";
            this.columnHeader6.Width = 0;
            // 
            // Kwaliteitindex
            // 
            this.Kwaliteitindex.Width = 0;
            // 
            // buttonSlide
            // 
            this.buttonSlide.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSlide.Location = new System.Drawing.Point(206, 425);
            this.buttonSlide.Margin = new System.Windows.Forms.Padding(0);
            this.buttonSlide.Name = "buttonSlide";
            this.buttonSlide.Size = new System.Drawing.Size(93, 10);
            this.buttonSlide.TabIndex = 44;
            this.buttonSlide.UseVisualStyleBackColor = true;
            this.buttonSlide.Click += new System.EventHandler(this.buttonSlide_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(-1, -1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(210, 29);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 36;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.InitialImage = null;
            this.pictureBox4.Location = new System.Drawing.Point(447, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(28, 27);
            this.pictureBox4.TabIndex = 37;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Click += new System.EventHandler(this.pictureBox3_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem});
            this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.menuStrip1.Location = new System.Drawing.Point(509, 5);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(55, 22);
            this.menuStrip1.TabIndex = 38;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            // 
            // menuToolStripMenuItem
            // 
            this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.veelgesteldeVragenToolStripMenuItem,
            this.vervolgactiesToolStripMenuItem,
            this.galtaNianlToolStripMenuItem,
            this.overGemistDownloaderToolStripMenuItem,
            this.instellingenToolStripMenuItem});
            this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
            this.menuToolStripMenuItem.Size = new System.Drawing.Size(49, 18);
            this.menuToolStripMenuItem.Text = "Menu";
            // 
            // veelgesteldeVragenToolStripMenuItem
            // 
            this.veelgesteldeVragenToolStripMenuItem.Name = "veelgesteldeVragenToolStripMenuItem";
            this.veelgesteldeVragenToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.veelgesteldeVragenToolStripMenuItem.Text = "Veelgestelde vragen";
            this.veelgesteldeVragenToolStripMenuItem.Click += new System.EventHandler(this.veelgesteldeVragenToolStripMenuItem_Click);
            // 
            // vervolgactiesToolStripMenuItem
            // 
            this.vervolgactiesToolStripMenuItem.Name = "vervolgactiesToolStripMenuItem";
            this.vervolgactiesToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.vervolgactiesToolStripMenuItem.Text = "Vervolgacties";
            this.vervolgactiesToolStripMenuItem.Click += new System.EventHandler(this.vervolgactiesToolStripMenuItem_Click);
            // 
            // galtaNianlToolStripMenuItem
            // 
            this.galtaNianlToolStripMenuItem.Name = "galtaNianlToolStripMenuItem";
            this.galtaNianlToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.galtaNianlToolStripMenuItem.Text = "GaltaNia.nl";
            this.galtaNianlToolStripMenuItem.Click += new System.EventHandler(this.galtaNianlToolStripMenuItem_Click);
            // 
            // overGemistDownloaderToolStripMenuItem
            // 
            this.overGemistDownloaderToolStripMenuItem.Name = "overGemistDownloaderToolStripMenuItem";
            this.overGemistDownloaderToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.overGemistDownloaderToolStripMenuItem.Text = "Over GemistDownloader...";
            this.overGemistDownloaderToolStripMenuItem.Click += new System.EventHandler(this.overGemistDownloaderToolStripMenuItem_Click);
            // 
            // instellingenToolStripMenuItem
            // 
            this.instellingenToolStripMenuItem.Name = "instellingenToolStripMenuItem";
            this.instellingenToolStripMenuItem.Size = new System.Drawing.Size(218, 22);
            this.instellingenToolStripMenuItem.Text = "Instellingen";
            this.instellingenToolStripMenuItem.Click += new System.EventHandler(this.instellingenToolStripMenuItem_Click);
            // 
            // buttonVerwijderlijst
            // 
            this.buttonVerwijderlijst.Location = new System.Drawing.Point(414, 547);
            this.buttonVerwijderlijst.Name = "buttonVerwijderlijst";
            this.buttonVerwijderlijst.Size = new System.Drawing.Size(85, 23);
            this.buttonVerwijderlijst.TabIndex = 41;
            this.buttonVerwijderlijst.Text = "Leeg lijst";
            this.buttonVerwijderlijst.UseVisualStyleBackColor = true;
            this.buttonVerwijderlijst.Click += new System.EventHandler(this.buttonVerwijderlijst_Click);
            // 
            // buttonVerwijderitem
            // 
            this.buttonVerwijderitem.Location = new System.Drawing.Point(311, 547);
            this.buttonVerwijderitem.Name = "buttonVerwijderitem";
            this.buttonVerwijderitem.Size = new System.Drawing.Size(101, 23);
            this.buttonVerwijderitem.TabIndex = 42;
            this.buttonVerwijderitem.Text = "Verwijder item";
            this.buttonVerwijderitem.UseVisualStyleBackColor = true;
            this.buttonVerwijderitem.Click += new System.EventHandler(this.buttonVerwijderitem_Click);
            // 
            // multitab
            // 
            this.multitab.Controls.Add(this.que_webbrowser);
            this.multitab.Controls.Add(this.labelQueAanwijzing);
            this.multitab.Controls.Add(this.lijstNaQue);
            this.multitab.Controls.Add(this.quAnnuleer);
            this.multitab.Controls.Add(this.que_stap3_exclamation);
            this.multitab.Controls.Add(this.buttonQueBrowser);
            this.multitab.Controls.Add(this.labelQueMislukt);
            this.multitab.Controls.Add(this.buttonQueInfo);
            this.multitab.Controls.Add(this.que_stap1_beschrijving);
            this.multitab.Controls.Add(this.que_stap3_tick);
            this.multitab.Controls.Add(this.que_stap3_cross);
            this.multitab.Controls.Add(this.que_stap3);
            this.multitab.Controls.Add(this.que_stap2_tick);
            this.multitab.Controls.Add(this.que_stap2);
            this.multitab.Controls.Add(this.que_stap1_cross);
            this.multitab.Controls.Add(this.que_stap1_tick);
            this.multitab.Controls.Add(this.que_stap1);
            this.multitab.Controls.Add(this.progressBar3);
            this.multitab.Controls.Add(this.queStart);
            this.multitab.Controls.Add(this.labelQueVoortgang);
            this.multitab.Controls.Add(this.labelQueVoortgangProcent);
            this.multitab.Controls.Add(this.que_stap3_beschrijving);
            this.multitab.Controls.Add(this.labelAantaldownloads);
            this.multitab.Controls.Add(this.labelQueCount);
            this.multitab.Controls.Add(this.labelNaQue);
            this.multitab.Controls.Add(this.labelQueStatus);
            this.multitab.Location = new System.Drawing.Point(4, 22);
            this.multitab.Name = "multitab";
            this.multitab.Padding = new System.Windows.Forms.Padding(3);
            this.multitab.Size = new System.Drawing.Size(516, 415);
            this.multitab.TabIndex = 5;
            this.multitab.Text = "multidownload";
            this.multitab.UseVisualStyleBackColor = true;
            this.multitab.Enter += new System.EventHandler(this.multitab_Enter);
            // 
            // que_webbrowser
            // 
            this.que_webbrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.que_webbrowser.IsWebBrowserContextMenuEnabled = false;
            this.que_webbrowser.Location = new System.Drawing.Point(3, 7);
            this.que_webbrowser.Margin = new System.Windows.Forms.Padding(0);
            this.que_webbrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.que_webbrowser.Name = "que_webbrowser";
            this.que_webbrowser.Size = new System.Drawing.Size(20, 20);
            this.que_webbrowser.TabIndex = 66;
            this.que_webbrowser.TabStop = false;
            this.que_webbrowser.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.que_webbrowser.AllowWebBrowserDrop = false;
            this.que_webbrowser.Url = new System.Uri("http://www.tvportal.example/application/api2.php?howto=que", System.UriKind.Absolute);
            this.que_webbrowser.Visible = false;
            this.que_webbrowser.WebBrowserShortcutsEnabled = false;
            // 
            // labelQueAanwijzing
            // 
            this.labelQueAanwijzing.Location = new System.Drawing.Point(4, 7);
            this.labelQueAanwijzing.Name = "labelQueAanwijzing";
            this.labelQueAanwijzing.Size = new System.Drawing.Size(502, 56);
            this.labelQueAanwijzing.TabIndex = 55;
            this.labelQueAanwijzing.Text = resources.GetString("labelQueAanwijzing.Text");
            // 
            // lijstNaQue
            // 
            this.lijstNaQue.BackColor = System.Drawing.Color.White;
            this.lijstNaQue.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lijstNaQue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lijstNaQue.FormattingEnabled = true;
            this.lijstNaQue.ItemHeight = 14;
            this.lijstNaQue.Items.AddRange(new object[] {
            "niets doen",
            "GemistDownloader sluiten",
            "computer in slaapstand",
            "computer afsluiten"});
            this.lijstNaQue.Location = new System.Drawing.Point(171, 128);
            this.lijstNaQue.Name = "lijstNaQue";
            this.lijstNaQue.Size = new System.Drawing.Size(202, 22);
            this.lijstNaQue.TabIndex = 41;
            this.lijstNaQue.SelectedIndexChanged += new System.EventHandler(this.lijstNaQue_SelectedIndexChanged);
            // 
            // quAnnuleer
            // 
            this.quAnnuleer.Font = new System.Drawing.Font("Tahoma", 7.9F);
            this.quAnnuleer.Location = new System.Drawing.Point(215, 181);
            this.quAnnuleer.Name = "quAnnuleer";
            this.quAnnuleer.Size = new System.Drawing.Size(142, 21);
            this.quAnnuleer.TabIndex = 13;
            this.quAnnuleer.Text = "Annuleer downloaden";
            this.quAnnuleer.Visible = false;
            this.quAnnuleer.Click += new System.EventHandler(this.quAnnuleer_Click);
            // 
            // que_stap3_exclamation
            // 
            this.que_stap3_exclamation.Image = ((System.Drawing.Image)(resources.GetObject("que_stap3_exclamation.Image")));
            this.que_stap3_exclamation.Location = new System.Drawing.Point(11, 243);
            this.que_stap3_exclamation.Name = "que_stap3_exclamation";
            this.que_stap3_exclamation.Size = new System.Drawing.Size(15, 15);
            this.que_stap3_exclamation.TabIndex = 70;
            this.que_stap3_exclamation.TabStop = false;
            this.que_stap3_exclamation.Visible = false;
            // 
            // buttonQueBrowser
            // 
            this.buttonQueBrowser.BackColor = System.Drawing.Color.Transparent;
            this.buttonQueBrowser.Font = new System.Drawing.Font("Tahoma", 7.9F);
            this.buttonQueBrowser.Location = new System.Drawing.Point(11, 376);
            this.buttonQueBrowser.Name = "buttonQueBrowser";
            this.buttonQueBrowser.Size = new System.Drawing.Size(191, 21);
            this.buttonQueBrowser.TabIndex = 69;
            this.buttonQueBrowser.Text = "Teruggaan";
            this.buttonQueBrowser.UseVisualStyleBackColor = false;
            this.buttonQueBrowser.Visible = false;
            this.buttonQueBrowser.Click += new System.EventHandler(this.buttonQueBrowser_Click);
            // 
            // labelQueMislukt
            // 
            this.labelQueMislukt.AutoSize = true;
            this.labelQueMislukt.ForeColor = System.Drawing.Color.DimGray;
            this.labelQueMislukt.Location = new System.Drawing.Point(231, 348);
            this.labelQueMislukt.Name = "labelQueMislukt";
            this.labelQueMislukt.Size = new System.Drawing.Size(272, 14);
            this.labelQueMislukt.TabIndex = 68;
            this.labelQueMislukt.Text = "Let op, één of meerdere downloads zijn mislukt.";
            this.labelQueMislukt.Visible = false;
            // 
            // buttonQueInfo
            // 
            this.buttonQueInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonQueInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.buttonQueInfo.Cursor = System.Windows.Forms.Cursors.Help;
            this.buttonQueInfo.Image = ((System.Drawing.Image)(resources.GetObject("buttonQueInfo.Image")));
            this.buttonQueInfo.Location = new System.Drawing.Point(474, 66);
            this.buttonQueInfo.Name = "buttonQueInfo";
            this.buttonQueInfo.Size = new System.Drawing.Size(20, 20);
            this.buttonQueInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.buttonQueInfo.TabIndex = 65;
            this.buttonQueInfo.TabStop = false;
            this.buttonQueInfo.Click += new System.EventHandler(this.buttonQueInfo_Click);
            // 
            // que_stap1_beschrijving
            // 
            this.que_stap1_beschrijving.AutoSize = true;
            this.que_stap1_beschrijving.Location = new System.Drawing.Point(79, 67);
            this.que_stap1_beschrijving.Name = "que_stap1_beschrijving";
            this.que_stap1_beschrijving.Size = new System.Drawing.Size(285, 14);
            this.que_stap1_beschrijving.TabIndex = 64;
            this.que_stap1_beschrijving.Text = "Je hebt nog geen items in de downloadlijst staan. ";
            // 
            // que_stap3_tick
            // 
            this.que_stap3_tick.Image = ((System.Drawing.Image)(resources.GetObject("que_stap3_tick.Image")));
            this.que_stap3_tick.Location = new System.Drawing.Point(11, 243);
            this.que_stap3_tick.Name = "que_stap3_tick";
            this.que_stap3_tick.Size = new System.Drawing.Size(15, 15);
            this.que_stap3_tick.TabIndex = 63;
            this.que_stap3_tick.TabStop = false;
            this.que_stap3_tick.Visible = false;
            // 
            // que_stap3_cross
            // 
            this.que_stap3_cross.Image = ((System.Drawing.Image)(resources.GetObject("que_stap3_cross.Image")));
            this.que_stap3_cross.Location = new System.Drawing.Point(11, 243);
            this.que_stap3_cross.Name = "que_stap3_cross";
            this.que_stap3_cross.Size = new System.Drawing.Size(15, 15);
            this.que_stap3_cross.TabIndex = 62;
            this.que_stap3_cross.TabStop = false;
            this.que_stap3_cross.Visible = false;
            // 
            // que_stap3
            // 
            this.que_stap3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.que_stap3.AutoSize = true;
            this.que_stap3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.que_stap3.Location = new System.Drawing.Point(26, 243);
            this.que_stap3.Name = "que_stap3";
            this.que_stap3.Size = new System.Drawing.Size(47, 14);
            this.que_stap3.TabIndex = 61;
            this.que_stap3.Text = "Stap 3:";
            this.que_stap3.Visible = false;
            // 
            // que_stap2_tick
            // 
            this.que_stap2_tick.Image = ((System.Drawing.Image)(resources.GetObject("que_stap2_tick.Image")));
            this.que_stap2_tick.Location = new System.Drawing.Point(11, 112);
            this.que_stap2_tick.Name = "que_stap2_tick";
            this.que_stap2_tick.Size = new System.Drawing.Size(15, 15);
            this.que_stap2_tick.TabIndex = 60;
            this.que_stap2_tick.TabStop = false;
            this.que_stap2_tick.Visible = false;
            // 
            // que_stap2
            // 
            this.que_stap2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.que_stap2.AutoSize = true;
            this.que_stap2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.que_stap2.Location = new System.Drawing.Point(26, 112);
            this.que_stap2.Name = "que_stap2";
            this.que_stap2.Size = new System.Drawing.Size(47, 14);
            this.que_stap2.TabIndex = 59;
            this.que_stap2.Text = "Stap 2:";
            this.que_stap2.Visible = false;
            // 
            // que_stap1_cross
            // 
            this.que_stap1_cross.Image = ((System.Drawing.Image)(resources.GetObject("que_stap1_cross.Image")));
            this.que_stap1_cross.Location = new System.Drawing.Point(11, 66);
            this.que_stap1_cross.Name = "que_stap1_cross";
            this.que_stap1_cross.Size = new System.Drawing.Size(15, 15);
            this.que_stap1_cross.TabIndex = 58;
            this.que_stap1_cross.TabStop = false;
            // 
            // que_stap1_tick
            // 
            this.que_stap1_tick.Image = ((System.Drawing.Image)(resources.GetObject("que_stap1_tick.Image")));
            this.que_stap1_tick.Location = new System.Drawing.Point(11, 66);
            this.que_stap1_tick.Name = "que_stap1_tick";
            this.que_stap1_tick.Size = new System.Drawing.Size(15, 15);
            this.que_stap1_tick.TabIndex = 57;
            this.que_stap1_tick.TabStop = false;
            this.que_stap1_tick.Visible = false;
            // 
            // que_stap1
            // 
            this.que_stap1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.que_stap1.AutoSize = true;
            this.que_stap1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.que_stap1.Location = new System.Drawing.Point(26, 67);
            this.que_stap1.Name = "que_stap1";
            this.que_stap1.Size = new System.Drawing.Size(47, 14);
            this.que_stap1.TabIndex = 56;
            this.que_stap1.Text = "Stap 1:";
            // 
            // progressBar3
            // 
            this.progressBar3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar3.ForeColor = System.Drawing.Color.GreenYellow;
            this.progressBar3.Location = new System.Drawing.Point(78, 280);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(425, 24);
            this.progressBar3.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar3.TabIndex = 47;
            this.progressBar3.Visible = false;
            // 
            // queStart
            // 
            this.queStart.BackColor = System.Drawing.Color.Transparent;
            this.queStart.Font = new System.Drawing.Font("Tahoma", 7.9F);
            this.queStart.Location = new System.Drawing.Point(82, 181);
            this.queStart.Margin = new System.Windows.Forms.Padding(1);
            this.queStart.Name = "queStart";
            this.queStart.Size = new System.Drawing.Size(129, 21);
            this.queStart.TabIndex = 54;
            this.queStart.Text = "Start downloaden";
            this.queStart.UseVisualStyleBackColor = false;
            this.queStart.Visible = false;
            this.queStart.Click += new System.EventHandler(this.queStart_Click);
            // 
            // labelQueVoortgang
            // 
            this.labelQueVoortgang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueVoortgang.AutoSize = true;
            this.labelQueVoortgang.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelQueVoortgang.Location = new System.Drawing.Point(348, 308);
            this.labelQueVoortgang.Name = "labelQueVoortgang";
            this.labelQueVoortgang.Size = new System.Drawing.Size(106, 14);
            this.labelQueVoortgang.TabIndex = 51;
            this.labelQueVoortgang.Text = "Totale voortgang:";
            this.labelQueVoortgang.Visible = false;
            // 
            // labelQueVoortgangProcent
            // 
            this.labelQueVoortgangProcent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelQueVoortgangProcent.BackColor = System.Drawing.Color.White;
            this.labelQueVoortgangProcent.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelQueVoortgangProcent.Image = ((System.Drawing.Image)(resources.GetObject("labelQueVoortgangProcent.Image")));
            this.labelQueVoortgangProcent.Location = new System.Drawing.Point(460, 308);
            this.labelQueVoortgangProcent.Name = "labelQueVoortgangProcent";
            this.labelQueVoortgangProcent.Size = new System.Drawing.Size(43, 15);
            this.labelQueVoortgangProcent.TabIndex = 50;
            this.labelQueVoortgangProcent.Text = "0%";
            this.labelQueVoortgangProcent.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.labelQueVoortgangProcent.Visible = false;
            // 
            // que_stap3_beschrijving
            // 
            this.que_stap3_beschrijving.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.que_stap3_beschrijving.Font = new System.Drawing.Font("Tahoma", 9F);
            this.que_stap3_beschrijving.Location = new System.Drawing.Point(76, 243);
            this.que_stap3_beschrijving.MinimumSize = new System.Drawing.Size(425, 0);
            this.que_stap3_beschrijving.Name = "que_stap3_beschrijving";
            this.que_stap3_beschrijving.Size = new System.Drawing.Size(430, 34);
            this.que_stap3_beschrijving.TabIndex = 49;
            this.que_stap3_beschrijving.Text = "De video\'s wordt nu gedownload naar de door jou aangegeven locatie\'s. Let op, het " +
                "downloaden kan enige tijd duren en vertraagt de internetsnelheid.";
            this.que_stap3_beschrijving.Visible = false;
            // 
            // labelAantaldownloads
            // 
            this.labelAantaldownloads.AutoSize = true;
            this.labelAantaldownloads.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAantaldownloads.Location = new System.Drawing.Point(152, 111);
            this.labelAantaldownloads.Name = "labelAantaldownloads";
            this.labelAantaldownloads.Size = new System.Drawing.Size(15, 16);
            this.labelAantaldownloads.TabIndex = 44;
            this.labelAantaldownloads.Text = "0";
            // 
            // labelQueCount
            // 
            this.labelQueCount.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelQueCount.Location = new System.Drawing.Point(79, 112);
            this.labelQueCount.Name = "labelQueCount";
            this.labelQueCount.Size = new System.Drawing.Size(109, 15);
            this.labelQueCount.TabIndex = 43;
            this.labelQueCount.Text = "Aantal items:";
            // 
            // labelNaQue
            // 
            this.labelNaQue.AutoSize = true;
            this.labelNaQue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelNaQue.Location = new System.Drawing.Point(79, 133);
            this.labelNaQue.Name = "labelNaQue";
            this.labelNaQue.Size = new System.Drawing.Size(92, 14);
            this.labelNaQue.TabIndex = 42;
            this.labelNaQue.Text = "Na downloaden";
            // 
            // labelQueStatus
            // 
            this.labelQueStatus.ForeColor = System.Drawing.Color.DimGray;
            this.labelQueStatus.Location = new System.Drawing.Point(76, 308);
            this.labelQueStatus.Name = "labelQueStatus";
            this.labelQueStatus.Size = new System.Drawing.Size(414, 29);
            this.labelQueStatus.TabIndex = 67;
            this.labelQueStatus.Text = "Downloads voltooid!";
            this.labelQueStatus.Visible = false;
            // 
            // faqtab
            // 
            this.faqtab.Controls.Add(this.faqBrowser);
            this.faqtab.Controls.Add(this.faqBrowser_button);
            this.faqtab.Location = new System.Drawing.Point(4, 22);
            this.faqtab.Name = "faqtab";
            this.faqtab.Padding = new System.Windows.Forms.Padding(3);
            this.faqtab.Size = new System.Drawing.Size(516, 415);
            this.faqtab.TabIndex = 4;
            this.faqtab.Text = "FAQ";
            this.faqtab.UseVisualStyleBackColor = true;
            // 
            // faqBrowser
            // 
            this.faqBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.faqBrowser.IsWebBrowserContextMenuEnabled = false;
            this.faqBrowser.Location = new System.Drawing.Point(3, 6);
            this.faqBrowser.MinimumSize = new System.Drawing.Size(20, 20);
            this.faqBrowser.Name = "faqBrowser";
            this.faqBrowser.Size = new System.Drawing.Size(506, 324);
            this.faqBrowser.TabIndex = 13;
            this.faqBrowser.AllowWebBrowserDrop = false;
            this.faqBrowser.Url = new System.Uri("http://tvportal.example/application/faq.php", System.UriKind.Absolute);
            this.faqBrowser.WebBrowserShortcutsEnabled = false;
            // 
            // faqBrowser_button
            // 
            this.faqBrowser_button.Location = new System.Drawing.Point(366, 336);
            this.faqBrowser_button.Name = "faqBrowser_button";
            this.faqBrowser_button.Size = new System.Drawing.Size(139, 22);
            this.faqBrowser_button.TabIndex = 0;
            this.faqBrowser_button.Text = "Teruggaan";
            this.faqBrowser_button.UseVisualStyleBackColor = true;
            this.faqBrowser_button.Click += new System.EventHandler(this.faqBrowser_button_Click);
            // 
            // convertTab
            // 
            this.convertTab.BackColor = System.Drawing.Color.White;
            this.convertTab.Controls.Add(this.howto);
            this.convertTab.Controls.Add(this.afltitel);
            this.convertTab.Controls.Add(this.filepath);
            this.convertTab.Controls.Add(this.videouri);
            this.convertTab.Controls.Add(this.plainuri);
            this.convertTab.Controls.Add(this.label14);
            this.convertTab.Controls.Add(this.label13);
            this.convertTab.Controls.Add(this.stap1_wait);
            this.convertTab.Controls.Add(this.button4);
            this.convertTab.Controls.Add(this.panel1);
            this.convertTab.Controls.Add(this.ytkwaliteit);
            this.convertTab.Controls.Add(this.logo_sbs);
            this.convertTab.Controls.Add(this.logo_yt);
            this.convertTab.Controls.Add(this.logo_ug);
            this.convertTab.Controls.Add(this.logo_rtl);
            this.convertTab.Controls.Add(this.vervolgacties);
            this.convertTab.Controls.Add(this.checkBox1);
            this.convertTab.Controls.Add(this.filetype);
            this.convertTab.Controls.Add(this.internetbutton);
            this.convertTab.Controls.Add(this.pictureBox2);
            this.convertTab.Controls.Add(this.open1);
            this.convertTab.Controls.Add(this.stap3_cross);
            this.convertTab.Controls.Add(this.stap3_tick);
            this.convertTab.Controls.Add(this.stap2_cross);
            this.convertTab.Controls.Add(this.stap1_cross);
            this.convertTab.Controls.Add(this.stap2_tick);
            this.convertTab.Controls.Add(this.stap1_tick);
            this.convertTab.Controls.Add(this.button2);
            this.convertTab.Controls.Add(this.voortgangtext);
            this.convertTab.Controls.Add(this.percentage);
            this.convertTab.Controls.Add(this.wachttijd);
            this.convertTab.Controls.Add(this.btnCancel);
            this.convertTab.Controls.Add(this.stap3);
            this.convertTab.Controls.Add(this.button1);
            this.convertTab.Controls.Add(this.progressBar1);
            this.convertTab.Controls.Add(this.stap2_button);
            this.convertTab.Controls.Add(this.stap2);
            this.convertTab.Controls.Add(this.stap2_beschrijving);
            this.convertTab.Controls.Add(this.stap1_button);
            this.convertTab.Controls.Add(this.stap1);
            this.convertTab.Controls.Add(this.filetype_beschrijving);
            this.convertTab.Controls.Add(this.opties_button);
            this.convertTab.Controls.Add(this.stap3_beschrijving);
            this.convertTab.Controls.Add(this.stap1_beschrijving);
            this.convertTab.Controls.Add(this.label10);
            this.convertTab.ForeColor = System.Drawing.Color.Black;
            this.convertTab.Location = new System.Drawing.Point(4, 22);
            this.convertTab.Name = "convertTab";
            this.convertTab.Padding = new System.Windows.Forms.Padding(3);
            this.convertTab.Size = new System.Drawing.Size(516, 415);
            this.convertTab.TabIndex = 0;
            this.convertTab.Text = "convertTab";
            this.convertTab.Enter += new System.EventHandler(this.convertTab_Enter);
            this.convertTab.MouseMove += new System.Windows.Forms.MouseEventHandler(this.convertTab_MouseMove);
            // 
            // howto
            // 
            this.howto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.howto.IsWebBrowserContextMenuEnabled = false;
            this.howto.Location = new System.Drawing.Point(1, 5);
            this.howto.Margin = new System.Windows.Forms.Padding(0);
            this.howto.MinimumSize = new System.Drawing.Size(20, 20);
            this.howto.Name = "howto";
            this.howto.Size = new System.Drawing.Size(20, 20);
            this.howto.TabIndex = 26;
            this.howto.TabStop = false;
            this.howto.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.howto.AllowWebBrowserDrop = false;
            this.howto.Url = new System.Uri(global::GemistDownloader.Properties.Resources.oudeformat, System.UriKind.Relative);
            this.howto.Visible = false;
            this.howto.WebBrowserShortcutsEnabled = false;
            // 
            // afltitel
            // 
            this.afltitel.Location = new System.Drawing.Point(30, 169);
            this.afltitel.Name = "afltitel";
            this.afltitel.ReadOnly = true;
            this.afltitel.Size = new System.Drawing.Size(38, 22);
            this.afltitel.TabIndex = 11;
            this.afltitel.Text = "Titel";
            this.afltitel.Visible = false;
            // 
            // filepath
            // 
            this.filepath.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filepath.Location = new System.Drawing.Point(84, 168);
            this.filepath.Name = "filepath";
            this.filepath.ReadOnly = true;
            this.filepath.Size = new System.Drawing.Size(319, 22);
            this.filepath.TabIndex = 10;
            this.filepath.Visible = false;
            // 
            // videouri
            // 
            this.videouri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.videouri.Location = new System.Drawing.Point(84, 86);
            this.videouri.Name = "videouri";
            this.videouri.ReadOnly = true;
            this.videouri.Size = new System.Drawing.Size(415, 22);
            this.videouri.TabIndex = 4;
            this.videouri.Visible = false;
            this.videouri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.videouri_KeyDown);
            // 
            // plainuri
            // 
            this.plainuri.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plainuri.Location = new System.Drawing.Point(84, 11);
            this.plainuri.Name = "plainuri";
            this.plainuri.Size = new System.Drawing.Size(303, 22);
            this.plainuri.TabIndex = 1;
            this.plainuri.KeyDown += new System.Windows.Forms.KeyEventHandler(this.plainuri_KeyDown);
            this.plainuri.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.plainuri_KeyPress);
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.DimGray;
            this.label14.Location = new System.Drawing.Point(84, 216);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(404, 31);
            this.label14.TabIndex = 2;
            this.label14.Text = "Het item is toegevoegd aan de downloadlijst. \r\nKlik op de blauwe pijl rechtsbove" +
                "n om verder te gaan.";
            this.label14.Visible = false;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(177, 36);
            this.label13.Margin = new System.Windows.Forms.Padding(0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(182, 45);
            this.label13.TabIndex = 43;
            this.label13.Text = "Geen titel";
            this.label13.Visible = false;
            // 
            // stap1_wait
            // 
            this.stap1_wait.Image = ((System.Drawing.Image)(resources.GetObject("stap1_wait.Image")));
            this.stap1_wait.Location = new System.Drawing.Point(6, 13);
            this.stap1_wait.Name = "stap1_wait";
            this.stap1_wait.Size = new System.Drawing.Size(15, 15);
            this.stap1_wait.TabIndex = 42;
            this.stap1_wait.TabStop = false;
            this.stap1_wait.Visible = false;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Transparent;
            this.button4.Enabled = false;
            this.button4.Font = new System.Drawing.Font("Tahoma", 7.9F);
            this.button4.Location = new System.Drawing.Point(190, 195);
            this.button4.Margin = new System.Windows.Forms.Padding(1);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(126, 21);
            this.button4.TabIndex = 37;
            this.button4.Text = "Toevoegen aan &que";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Visible = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Location = new System.Drawing.Point(84, 214);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(259, 35);
            this.panel1.TabIndex = 40;
            this.panel1.Visible = false;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(18, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(239, 30);
            this.label9.TabIndex = 1;
            this.label9.Text = "Let op! H.264 geeft de beste kwaliteit, maar het converteren duurt langer.";
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(21, 17);
            this.pictureBox6.TabIndex = 0;
            this.pictureBox6.TabStop = false;
            // 
            // ytkwaliteit
            // 
            this.ytkwaliteit.BackColor = System.Drawing.SystemColors.Control;
            this.ytkwaliteit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ytkwaliteit.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ytkwaliteit.FormattingEnabled = true;
            this.ytkwaliteit.Items.AddRange(new object[] {
            "Autoselect kwaliteit",
            "Lage kwaliteit (240p)",
            "Standaardkwaliteit (360p)",
            "Standaardkwaliteit (480p)",
            "HD-video (720p)",
            "HD-video (1080p)",
            "Originele kwaliteit"});
            this.ytkwaliteit.Location = new System.Drawing.Point(362, 39);
            this.ytkwaliteit.Name = "ytkwaliteit";
            this.ytkwaliteit.Size = new System.Drawing.Size(139, 19);
            this.ytkwaliteit.TabIndex = 35;
            this.ytkwaliteit.Visible = false;
            this.ytkwaliteit.SelectedIndexChanged += new System.EventHandler(this.ytkwaliteit_SelectedIndexChanged);
            // 
            // logo_sbs
            // 
            this.logo_sbs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.logo_sbs.Image = ((System.Drawing.Image)(resources.GetObject("logo_sbs.Image")));
            this.logo_sbs.Location = new System.Drawing.Point(268, 357);
            this.logo_sbs.Name = "logo_sbs";
            this.logo_sbs.Size = new System.Drawing.Size(245, 35);
            this.logo_sbs.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.logo_sbs.TabIndex = 13;
            this.logo_sbs.TabStop = false;
            this.logo_sbs.Visible = false;
            // 
            // logo_yt
            // 
            this.logo_yt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.logo_yt.Image = ((System.Drawing.Image)(resources.GetObject("logo_yt.Image")));
            this.logo_yt.Location = new System.Drawing.Point(360, 357);
            this.logo_yt.Name = "logo_yt";
            this.logo_yt.Size = new System.Drawing.Size(245, 35);
            this.logo_yt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.logo_yt.TabIndex = 14;
            this.logo_yt.TabStop = false;
            this.logo_yt.Visible = false;
            // 
            // logo_ug
            // 
            this.logo_ug.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.logo_ug.Image = ((System.Drawing.Image)(resources.GetObject("logo_ug.Image")));
            this.logo_ug.Location = new System.Drawing.Point(372, 357);
            this.logo_ug.Name = "logo_ug";
            this.logo_ug.Size = new System.Drawing.Size(245, 35);
            this.logo_ug.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.logo_ug.TabIndex = 9;
            this.logo_ug.TabStop = false;
            this.logo_ug.Visible = false;
            // 
            // logo_rtl
            // 
            this.logo_rtl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.logo_rtl.Image = ((System.Drawing.Image)(resources.GetObject("logo_rtl.Image")));
            this.logo_rtl.Location = new System.Drawing.Point(372, 357);
            this.logo_rtl.Name = "logo_rtl";
            this.logo_rtl.Size = new System.Drawing.Size(245, 35);
            this.logo_rtl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.logo_rtl.TabIndex = 12;
            this.logo_rtl.TabStop = false;
            this.logo_rtl.Visible = false;
            // 
            // vervolgacties
            // 
            this.vervolgacties.BackColor = System.Drawing.Color.Transparent;
            this.vervolgacties.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.vervolgacties.Font = new System.Drawing.Font("Tahoma", 7.9F);
            this.vervolgacties.Location = new System.Drawing.Point(381, 333);
            this.vervolgacties.Margin = new System.Windows.Forms.Padding(1);
            this.vervolgacties.Name = "vervolgacties";
            this.vervolgacties.Size = new System.Drawing.Size(120, 21);
            this.vervolgacties.TabIndex = 33;
            this.vervolgacties.Text = "&Vervolgacties...";
            this.vervolgacties.UseVisualStyleBackColor = false;
            this.vervolgacties.Visible = false;
            this.vervolgacties.Click += new System.EventHandler(this.vervolgacties_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(397, 196);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(104, 18);
            this.checkBox1.TabIndex = 32;
            this.checkBox1.Text = "&Hoge kwaliteit";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // filetype
            // 
            this.filetype.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.filetype.BackColor = System.Drawing.Color.White;
            this.filetype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filetype.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filetype.FormattingEnabled = true;
            this.filetype.Items.AddRange(new object[] {
            "videobestand (WMV)",
            "videobestand (MPEG-2)",
            "videobestand (MP4)",
            "videobestand (DivX)",
            "videobestand (Xvid)",
            "videobestand (Windows Phone)",
            "videobestand (iPod/iPhone)",
            "videobestand (FLV)",
            "videobestand (H.264)",
            "3GP-video (experimenteel)",
            "audiobestand (MP3)"});
            this.filetype.Location = new System.Drawing.Point(292, 142);
            this.filetype.Name = "filetype";
            this.filetype.Size = new System.Drawing.Size(207, 22);
            this.filetype.TabIndex = 28;
            this.filetype.Visible = false;
            this.filetype.SelectedIndexChanged += new System.EventHandler(this.filetype_SelectedIndexChanged);
            // 
            // internetbutton
            // 
            this.internetbutton.BackColor = System.Drawing.Color.Transparent;
            this.internetbutton.Font = new System.Drawing.Font("Tahoma", 7.9F);
            this.internetbutton.Location = new System.Drawing.Point(6, 371);
            this.internetbutton.Name = "internetbutton";
            this.internetbutton.Size = new System.Drawing.Size(191, 21);
            this.internetbutton.TabIndex = 27;
            this.internetbutton.Text = "&Teruggaan";
            this.internetbutton.UseVisualStyleBackColor = false;
            this.internetbutton.Visible = false;
            this.internetbutton.Click += new System.EventHandler(this.internetbutton_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Help;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(393, 12);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(20, 20);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 25;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // open1
            // 
            this.open1.BackColor = System.Drawing.Color.Transparent;
            this.open1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.open1.Font = new System.Drawing.Font("Tahoma", 7.9F);
            this.open1.Location = new System.Drawing.Point(248, 333);
            this.open1.Margin = new System.Windows.Forms.Padding(1);
            this.open1.Name = "open1";
            this.open1.Size = new System.Drawing.Size(131, 21);
            this.open1.TabIndex = 24;
            this.open1.Text = "B&estand openen";
            this.open1.UseVisualStyleBackColor = false;
            this.open1.Visible = false;
            this.open1.Click += new System.EventHandler(this.open1_Click);
            // 
            // stap3_cross
            // 
            this.stap3_cross.Image = ((System.Drawing.Image)(resources.GetObject("stap3_cross.Image")));
            this.stap3_cross.Location = new System.Drawing.Point(6, 253);
            this.stap3_cross.Name = "stap3_cross";
            this.stap3_cross.Size = new System.Drawing.Size(15, 15);
            this.stap3_cross.TabIndex = 23;
            this.stap3_cross.TabStop = false;
            this.stap3_cross.Visible = false;
            // 
            // stap3_tick
            // 
            this.stap3_tick.Image = ((System.Drawing.Image)(resources.GetObject("stap3_tick.Image")));
            this.stap3_tick.Location = new System.Drawing.Point(6, 253);
            this.stap3_tick.Name = "stap3_tick";
            this.stap3_tick.Size = new System.Drawing.Size(15, 15);
            this.stap3_tick.TabIndex = 22;
            this.stap3_tick.TabStop = false;
            this.stap3_tick.Visible = false;
            // 
            // stap2_cross
            // 
            this.stap2_cross.Image = ((System.Drawing.Image)(resources.GetObject("stap2_cross.Image")));
            this.stap2_cross.Location = new System.Drawing.Point(6, 89);
            this.stap2_cross.Name = "stap2_cross";
            this.stap2_cross.Size = new System.Drawing.Size(15, 15);
            this.stap2_cross.TabIndex = 21;
            this.stap2_cross.TabStop = false;
            this.stap2_cross.Visible = false;
            // 
            // stap1_cross
            // 
            this.stap1_cross.Image = ((System.Drawing.Image)(resources.GetObject("stap1_cross.Image")));
            this.stap1_cross.Location = new System.Drawing.Point(6, 13);
            this.stap1_cross.Name = "stap1_cross";
            this.stap1_cross.Size = new System.Drawing.Size(15, 15);
            this.stap1_cross.TabIndex = 20;
            this.stap1_cross.TabStop = false;
            this.stap1_cross.Visible = false;
            // 
            // stap2_tick
            // 
            this.stap2_tick.Image = ((System.Drawing.Image)(resources.GetObject("stap2_tick.Image")));
            this.stap2_tick.Location = new System.Drawing.Point(6, 89);
            this.stap2_tick.Name = "stap2_tick";
            this.stap2_tick.Size = new System.Drawing.Size(15, 15);
            this.stap2_tick.TabIndex = 18;
            this.stap2_tick.TabStop = false;
            this.stap2_tick.Visible = false;
            // 
            // stap1_tick
            // 
            this.stap1_tick.Image = ((System.Drawing.Image)(resources.GetObject("stap1_tick.Image")));
            this.stap1_tick.Location = new System.Drawing.Point(6, 13);
            this.stap1_tick.Name = "stap1_tick";
            this.stap1_tick.Size = new System.Drawing.Size(15, 15);
            this.stap1_tick.TabIndex = 17;
            this.stap1_tick.TabStop = false;
            this.stap1_tick.Visible = false;
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Transparent;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Font = new System.Drawing.Font("Tahoma", 7.9F);
            this.button2.Location = new System.Drawing.Point(84, 333);
            this.button2.Margin = new System.Windows.Forms.Padding(1);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(162, 21);
            this.button2.TabIndex = 16;
            this.button2.Text = "No&g een video downloaden";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // voortgangtext
            // 
            this.voortgangtext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.voortgangtext.AutoSize = true;
            this.voortgangtext.Font = new System.Drawing.Font("Tahoma", 9F);
            this.voortgangtext.Location = new System.Drawing.Point(313, 312);
            this.voortgangtext.Name = "voortgangtext";
            this.voortgangtext.Size = new System.Drawing.Size(69, 14);
            this.voortgangtext.TabIndex = 15;
            this.voortgangtext.Text = "Voortgang:";
            this.voortgangtext.Visible = false;
            // 
            // percentage
            // 
            this.percentage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.percentage.BackColor = System.Drawing.Color.White;
            this.percentage.Font = new System.Drawing.Font("Tahoma", 9F);
            this.percentage.Image = ((System.Drawing.Image)(resources.GetObject("percentage.Image")));
            this.percentage.Location = new System.Drawing.Point(459, 312);
            this.percentage.Name = "percentage";
            this.percentage.Size = new System.Drawing.Size(43, 15);
            this.percentage.TabIndex = 14;
            this.percentage.Text = "0%";
            this.percentage.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.percentage.Visible = false;
            this.percentage.TextChanged += new System.EventHandler(this.percentage_TextChanged);
            // 
            // wachttijd
            // 
            this.wachttijd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wachttijd.Font = new System.Drawing.Font("Tahoma", 9F);
            this.wachttijd.ForeColor = System.Drawing.Color.DimGray;
            this.wachttijd.Location = new System.Drawing.Point(83, 285);
            this.wachttijd.MaximumSize = new System.Drawing.Size(239, 59);
            this.wachttijd.Name = "wachttijd";
            this.wachttijd.Size = new System.Drawing.Size(231, 47);
            this.wachttijd.TabIndex = 8;
            this.wachttijd.Text = "Bezig met starten...";
            this.wachttijd.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 7.9F);
            this.btnCancel.Location = new System.Drawing.Point(189, 195);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(1);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(127, 21);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Annuleer downloaden";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // stap3
            // 
            this.stap3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stap3.AutoSize = true;
            this.stap3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.stap3.Location = new System.Drawing.Point(21, 253);
            this.stap3.Name = "stap3";
            this.stap3.Size = new System.Drawing.Size(47, 14);
            this.stap3.TabIndex = 12;
            this.stap3.Text = "Stap 3:";
            this.stap3.Visible = false;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.Font = new System.Drawing.Font("Tahoma", 7.9F);
            this.button1.Location = new System.Drawing.Point(408, 168);
            this.button1.Margin = new System.Windows.Forms.Padding(1);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(91, 21);
            this.button1.TabIndex = 9;
            this.button1.Text = "Op&slaan als...";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Enabled = false;
            this.progressBar1.ForeColor = System.Drawing.Color.GreenYellow;
            this.progressBar1.Location = new System.Drawing.Point(318, 285);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(181, 24);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 8;
            this.progressBar1.Visible = false;
            // 
            // stap2_button
            // 
            this.stap2_button.BackColor = System.Drawing.Color.Transparent;
            this.stap2_button.Font = new System.Drawing.Font("Tahoma", 7.9F);
            this.stap2_button.Location = new System.Drawing.Point(84, 195);
            this.stap2_button.Margin = new System.Windows.Forms.Padding(1);
            this.stap2_button.Name = "stap2_button";
            this.stap2_button.Size = new System.Drawing.Size(103, 21);
            this.stap2_button.TabIndex = 7;
            this.stap2_button.Text = "Start &downloaden";
            this.stap2_button.UseVisualStyleBackColor = false;
            this.stap2_button.Visible = false;
            this.stap2_button.Click += new System.EventHandler(this.stap2_button_Click);
            // 
            // stap2
            // 
            this.stap2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stap2.AutoSize = true;
            this.stap2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.stap2.Location = new System.Drawing.Point(21, 89);
            this.stap2.Name = "stap2";
            this.stap2.Size = new System.Drawing.Size(47, 14);
            this.stap2.TabIndex = 6;
            this.stap2.Text = "Stap 2:";
            this.stap2.Visible = false;
            // 
            // stap2_beschrijving
            // 
            this.stap2_beschrijving.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stap2_beschrijving.Font = new System.Drawing.Font("Tahoma", 9F);
            this.stap2_beschrijving.Location = new System.Drawing.Point(81, 111);
            this.stap2_beschrijving.MinimumSize = new System.Drawing.Size(444, 28);
            this.stap2_beschrijving.Name = "stap2_beschrijving";
            this.stap2_beschrijving.Size = new System.Drawing.Size(444, 28);
            this.stap2_beschrijving.TabIndex = 5;
            this.stap2_beschrijving.Text = "Er is een video aangetroffen op de link die je hebt gegeven! Kies hieronder een l" +
                "ocatie om de video op te slaan.";
            this.stap2_beschrijving.Visible = false;
            // 
            // stap1_button
            // 
            this.stap1_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stap1_button.BackColor = System.Drawing.Color.Transparent;
            this.stap1_button.Font = new System.Drawing.Font("Tahoma", 7.9F);
            this.stap1_button.Location = new System.Drawing.Point(417, 11);
            this.stap1_button.Margin = new System.Windows.Forms.Padding(1);
            this.stap1_button.Name = "stap1_button";
            this.stap1_button.Size = new System.Drawing.Size(82, 21);
            this.stap1_button.TabIndex = 3;
            this.stap1_button.Text = "&Verder";
            this.stap1_button.UseVisualStyleBackColor = false;
            this.stap1_button.Click += new System.EventHandler(this.stap1_button_Click);
            // 
            // stap1
            // 
            this.stap1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stap1.AutoSize = true;
            this.stap1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.stap1.Location = new System.Drawing.Point(21, 14);
            this.stap1.Name = "stap1";
            this.stap1.Size = new System.Drawing.Size(47, 14);
            this.stap1.TabIndex = 0;
            this.stap1.Text = "Stap 1:";
            // 
            // filetype_beschrijving
            // 
            this.filetype_beschrijving.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.filetype_beschrijving.AutoSize = true;
            this.filetype_beschrijving.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.filetype_beschrijving.Location = new System.Drawing.Point(193, 146);
            this.filetype_beschrijving.Margin = new System.Windows.Forms.Padding(0);
            this.filetype_beschrijving.Name = "filetype_beschrijving";
            this.filetype_beschrijving.Size = new System.Drawing.Size(99, 14);
            this.filetype_beschrijving.TabIndex = 29;
            this.filetype_beschrijving.Text = "Video opslaan als";
            this.filetype_beschrijving.Visible = false;
            // 
            // opties_button
            // 
            this.opties_button.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.opties_button.Font = new System.Drawing.Font("Tahoma", 7.9F);
            this.opties_button.Location = new System.Drawing.Point(318, 195);
            this.opties_button.Margin = new System.Windows.Forms.Padding(1);
            this.opties_button.Name = "opties_button";
            this.opties_button.Size = new System.Drawing.Size(63, 21);
            this.opties_button.TabIndex = 36;
            this.opties_button.Text = "&Opties";
            this.opties_button.UseVisualStyleBackColor = true;
            this.opties_button.Visible = false;
            this.opties_button.Click += new System.EventHandler(this.opties_button_Click);
            // 
            // stap3_beschrijving
            // 
            this.stap3_beschrijving.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stap3_beschrijving.Font = new System.Drawing.Font("Tahoma", 9F);
            this.stap3_beschrijving.Location = new System.Drawing.Point(83, 252);
            this.stap3_beschrijving.MinimumSize = new System.Drawing.Size(425, 0);
            this.stap3_beschrijving.Name = "stap3_beschrijving";
            this.stap3_beschrijving.Size = new System.Drawing.Size(425, 28);
            this.stap3_beschrijving.TabIndex = 13;
            this.stap3_beschrijving.Text = "De video wordt nu gedownload naar de hierboven gegeven locatie. Let op, het downl" +
                "oaden kan enige tijd duren en vertraagt de internetsnelheid.";
            this.stap3_beschrijving.Visible = false;
            // 
            // stap1_beschrijving
            // 
            this.stap1_beschrijving.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.stap1_beschrijving.Font = new System.Drawing.Font("Tahoma", 9F);
            this.stap1_beschrijving.Location = new System.Drawing.Point(81, 36);
            this.stap1_beschrijving.MinimumSize = new System.Drawing.Size(280, 0);
            this.stap1_beschrijving.Name = "stap1_beschrijving";
            this.stap1_beschrijving.Size = new System.Drawing.Size(280, 45);
            this.stap1_beschrijving.TabIndex = 2;
            this.stap1_beschrijving.Text = "Vul hierboven de link in waarop de video staat die je wil downloaden.";
            this.stap1_beschrijving.TextChanged += new System.EventHandler(this.stap1_beschrijving_TextChanged);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label10.Location = new System.Drawing.Point(358, 215);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(139, 26);
            this.label10.TabIndex = 41;
            this.label10.Text = "↖ Let op: standaardopties aangepast";
            this.label10.Visible = false;
            // 
            // picker
            // 
            this.picker.BackColor = System.Drawing.Color.White;
            this.picker.Controls.Add(this.picker_multi);
            this.picker.Controls.Add(this.webBrowser1);
            this.picker.Controls.Add(this.label1);
            this.picker.Controls.Add(this.picker_yt);
            this.picker.Controls.Add(this.sbsbutton);
            this.picker.Controls.Add(this.rtlbutton);
            this.picker.Controls.Add(this.ugbutton);
            this.picker.Location = new System.Drawing.Point(4, 23);
            this.picker.Name = "picker";
            this.picker.Padding = new System.Windows.Forms.Padding(3);
            this.picker.Size = new System.Drawing.Size(516, 414);
            this.picker.TabIndex = 3;
            this.picker.Text = "tabPicker";
            // 
            // picker_multi
            // 
            this.picker_multi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picker_multi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picker_multi.Image = ((System.Drawing.Image)(resources.GetObject("picker_multi.Image")));
            this.picker_multi.Location = new System.Drawing.Point(7, 192);
            this.picker_multi.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.picker_multi.Name = "picker_multi";
            this.picker_multi.Size = new System.Drawing.Size(497, 40);
            this.picker_multi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picker_multi.TabIndex = 6;
            this.picker_multi.TabStop = false;
            this.picker_multi.Click += new System.EventHandler(this.picker_multi_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowNavigation = false;
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(7, 238);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(503, 41);
            this.webBrowser1.TabIndex = 5;
            this.webBrowser1.Url = new System.Uri("http://tvportal.example/application/nieuws.php?versie=2.5.1.9", System.UriKind.Absolute);
            this.webBrowser1.WebBrowserShortcutsEnabled = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(231, 283);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(273, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "GemistDownloader is een initiatief van GaltaNia.nl.";
            // 
            // picker_yt
            // 
            this.picker_yt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.picker_yt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picker_yt.Image = ((System.Drawing.Image)(resources.GetObject("picker_yt.Image")));
            this.picker_yt.Location = new System.Drawing.Point(7, 146);
            this.picker_yt.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.picker_yt.Name = "picker_yt";
            this.picker_yt.Size = new System.Drawing.Size(497, 40);
            this.picker_yt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picker_yt.TabIndex = 3;
            this.picker_yt.TabStop = false;
            this.picker_yt.Click += new System.EventHandler(this.picker_yt_Click);
            // 
            // sbsbutton
            // 
            this.sbsbutton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.sbsbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sbsbutton.Image = ((System.Drawing.Image)(resources.GetObject("sbsbutton.Image")));
            this.sbsbutton.Location = new System.Drawing.Point(7, 100);
            this.sbsbutton.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.sbsbutton.Name = "sbsbutton";
            this.sbsbutton.Size = new System.Drawing.Size(497, 40);
            this.sbsbutton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.sbsbutton.TabIndex = 2;
            this.sbsbutton.TabStop = false;
            this.sbsbutton.Click += new System.EventHandler(this.sbsbutton_Click);
            // 
            // rtlbutton
            // 
            this.rtlbutton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtlbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.rtlbutton.Image = ((System.Drawing.Image)(resources.GetObject("rtlbutton.Image")));
            this.rtlbutton.Location = new System.Drawing.Point(8, 54);
            this.rtlbutton.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.rtlbutton.Name = "rtlbutton";
            this.rtlbutton.Size = new System.Drawing.Size(497, 40);
            this.rtlbutton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.rtlbutton.TabIndex = 1;
            this.rtlbutton.TabStop = false;
            this.rtlbutton.Click += new System.EventHandler(this.rtlbutton_Click);
            // 
            // ugbutton
            // 
            this.ugbutton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ugbutton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ugbutton.Image = ((System.Drawing.Image)(resources.GetObject("ugbutton.Image")));
            this.ugbutton.Location = new System.Drawing.Point(8, 8);
            this.ugbutton.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.ugbutton.Name = "ugbutton";
            this.ugbutton.Size = new System.Drawing.Size(497, 40);
            this.ugbutton.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.ugbutton.TabIndex = 0;
            this.ugbutton.TabStop = false;
            this.ugbutton.Click += new System.EventHandler(this.ugbutton_Click);
            // 
            // TabControl1
            // 
            this.TabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TabControl1.Controls.Add(this.picker);
            this.TabControl1.Controls.Add(this.convertTab);
            this.TabControl1.Controls.Add(this.faqtab);
            this.TabControl1.Controls.Add(this.multitab);
            this.TabControl1.Location = new System.Drawing.Point(-8, -1);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            this.TabControl1.Size = new System.Drawing.Size(524, 441);
            this.TabControl1.TabIndex = 7;
            // 
            // ProgressForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(503, 438);
            this.Controls.Add(this.buttonSlide);
            this.Controls.Add(this.quelijst);
            this.Controls.Add(this.buttonVerwijderitem);
            this.Controls.Add(this.buttonVerwijderlijst);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.backbutton);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(509, 600);
            this.MinimumSize = new System.Drawing.Size(509, 466);
            this.Name = "ProgressForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GemistDownloader";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressForm_FormClosing);
            this.Load += new System.EventHandler(this.ProgressForm_Load);
            this.Leave += new System.EventHandler(this.ProgressForm_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.multitab.ResumeLayout(false);
            this.multitab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.que_stap3_exclamation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonQueInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.que_stap3_tick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.que_stap3_cross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.que_stap2_tick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.que_stap1_cross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.que_stap1_tick)).EndInit();
            this.faqtab.ResumeLayout(false);
            this.convertTab.ResumeLayout(false);
            this.convertTab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stap1_wait)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo_sbs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo_yt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo_ug)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logo_rtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stap3_cross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stap3_tick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stap2_cross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stap1_cross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stap2_tick)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stap1_tick)).EndInit();
            this.picker.ResumeLayout(false);
            this.picker.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picker_multi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picker_yt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbsbutton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtlbutton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbutton)).EndInit();
            this.TabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        
        
        
        /// <summary>
        /// Counts matches seen by IsProcessOpen. The first match only moves it from 0 to 1, and
        /// from then on any match returns true.
        /// </summary>
        int xtimes = 0;
        /// <summary>
        /// Lowercase hex MD5 of a fixed prefix followed by the two-digit day of the month and the
        /// day of the year, taken once when the form is created. On 5 February the hashed text ends
        /// in "05" then "36".
        /// </summary>
        public string md5c = MD5(("SALT_PLACEHOLDER" + string.Format("{0:dd}", DateTime.Now) + DateTime.Now.DayOfYear));

        /// <summary>
        /// Stream URL of the current single download as returned by the API;
        /// checkBox1_CheckedChanged rewrites it in step with videouri.Text.
        /// </summary>
        public string videolink = "";
        /// <summary>
        /// Latest API answer with any "(...)" cookie part removed. "geenlink" and "nietondersteund"
        /// are error answers, an answer without "://" is shown as a message, and anything else is
        /// treated as a stream URL.
        /// </summary>
        public string apiantwoord = "";
        /// <summary>
        /// Cookie text taken from the parentheses in the API answer, in name=value form;
        /// startdownloaden writes it into a cookie file only for links containing "youtube".
        /// </summary>
        public string youtubekoekje = "";
        /// <summary>
        /// Set when a download is cancelled or fails. While it is true, writeStreamInfo ignores
        /// progress output; button2_Click clears it when the wizard is reset.
        /// </summary>
        public bool noodstop = false;
        /// <summary>
        /// Marks that the current queue row was stopped by an encoder error; download() reads and
        /// clears it, and quefout tells which error occurred.
        /// </summary>
        public bool que_noodstop = false;

        /// <summary>
        /// True while no download runs; verschoon_formulier and ProgressForm_FormClosing ask for
        /// confirmation only when it is false.
        /// </summary>
        public bool geendownloadsactief = true;
        /// <summary>
        /// Lets timer1_Tick act; it is cleared once a download finishes, fails or is cancelled.
        /// </summary>
        public bool ticktack = true;
        /// <summary>
        /// Per-row result in the queue. percentage_TextChanged sets it false only when the percent
        /// reaches 100, and download() reads it to write the row's status.
        /// </summary>
        public bool downloadmislukt = true;
        /// <summary>
        /// Encoder settings for the chosen output type. These defaults equal what
        /// set_downloadopties sets for WMV, and each later type choice overwrites them.
        /// </summary>
        public string videotype = "wmv2";
        public string audiotype = "wmav2";
        public string format = "";
        /// <summary>
        /// Save-dialog filter; '|' separates the description and pattern pairs, as
        /// SaveFileDialog.Filter expects.
        /// </summary>
        public string curfilter = "Videobestand (.WMV)|*.wmv";
        /// <summary>
        /// Extra encoder options, used only by the mp3lame branch of startdownloaden;
        /// set_downloadopties clears it before choosing a type.
        /// </summary>
        public string extraopts = "";
        /// <summary>
        /// Name of the tab that was open when the FAQ was shown, so faqBrowser_button_Click can
        /// return to it.
        /// </summary>
        public string currenttab = "picker";
        /// <summary>
        /// Quality code sent as the q parameter; it stays "AUTO" until another quality is chosen.
        /// </summary>
        public string youtubekwaliteitindex = "AUTO";
        public bool Proxy = false;
        /// <summary>
        /// Tracks whether button3_Click_2 last made the window tall.
        /// </summary>
        public bool boxopen = false;
        /// <summary>
        /// Set once the application is exiting, either after a failed start-up or after a confirmed
        /// close; it skips the close confirmation and the version notice.
        /// </summary>
        public bool exitcheck = false;
        /// <summary>
        /// Index of the queue row being worked on. download() advances it on its own thread,
        /// percentage_TextChanged uses it to pick the row to update, and quAnnuleer_Click sets it
        /// to the row count to end the loop.
        /// </summary>
        public int downloadid = 0;
        /// <summary>
        /// Number of queue rows already finished, whether they succeeded or not; it is the
        /// completed part of the overall percent.
        /// </summary>
        public int voltooidedownloads = 0;
        /// <summary>
        /// True while the queue thread runs. Many handlers branch on it between queue and
        /// single-download behaviour, and quAnnuleer_Click clears it to stop the loop.
        /// </summary>
        public bool que_actief = false;

        /// <summary>
        /// Copies of one queue row's SubItems 1 to 6, made by lijst_type on the UI thread: link,
        /// type text, output path, status, options string and quality code. download() waits until
        /// argument2 is no longer empty before using them.
        /// </summary>
        public string argument1 = "";
        public string argument2 = "";
        public string argument3 = "";
        public string argument4 = "";
        public string argument5 = "";
        public string argument6 = "";

        /// <summary>
        /// Reason for the last queue error, either "drm" or "readwrite", set by writeStreamInfo.
        /// </summary>
        public string quefout = "";
        /// <summary>
        /// Text of the chosen after-queue action. The initial "Niets" matches none of the lowercase
        /// substrings tested in actieuitvoeren, so it leads to no action.
        /// </summary>
        public string naquedownload = "Niets";
        /// <summary>
        /// Proxy address to put in front of the stream link; an empty string means no proxy.
        /// </summary>
        public string settingsProxy = "";
        public int settingsProxyPort = 0;

        /// <summary>
        /// Builds the controls only; settings, the ini file and the version check are handled later
        /// in ProgressForm_Load.
        /// </summary>
        public ProgressForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Encodes the string's ASCII bytes as Base64, so characters outside ASCII become '?'
        /// before encoding; "ab" gives "YWI=". The log's start line uses it with the '=' padding
        /// removed.
        /// </summary>
        public static string EncodeTo64(string toEncode)
        {
            byte[] toEncodeAsBytes
                  = System.Text.Encoding.ASCII.GetBytes(toEncode);
            string returnValue
                  = System.Convert.ToBase64String(toEncodeAsBytes);
            return returnValue;
        }
        /// <summary>
        /// Looks for a process with exactly this name. With xtimes at 0, the first match only sets
        /// xtimes to 1 and the search goes on, so a single running instance gives false on the
        /// first call. A second match, in the same call or a later one, gives true.
        /// </summary>
        public bool IsProcessOpen(string name)
        {
            foreach (Process clsProcess in Process.GetProcesses())
            {

                if (clsProcess.ProcessName == name)
                {
                    if (xtimes == 0)
                    {
                        xtimes++;
                    }
                    else
                    {
                        return true;
                    }
                }

            }
            return false;
        }
        /// <summary>
        /// Hashes the text's bytes in the system default code page and writes each of the 16 hash
        /// bytes as two lowercase hex digits, padding values below 16 with a zero (0x0a gives
        /// "0a"), so the result is always 32 characters. The catch only rethrows, so errors reach
        /// the caller unchanged.
        /// </summary>
        public static string MD5(string password)
        {
            byte[] textBytes = System.Text.Encoding.Default.GetBytes(password);
            try
            {
                var cryptHandler = new MD5CryptoServiceProvider();
                var hash = cryptHandler.ComputeHash(textBytes);
                string ret = "";
                foreach (byte a in hash)
                {
                    if (a < 16)
                        ret += "0" + a.ToString("x");
                    else
                        ret += a.ToString("x");
                }
                return ret;
            }
            catch
            {
                throw;
            }
        }
        /// <summary>
        /// Asks the remote API for the stream URL of a page link, sending the URL-encoded link and
        /// the quality code as q, through the system proxy with default credentials. On a
        /// connection error it shows a warning and returns an empty string. verkrijg_api and
        /// download() call it from worker threads.
        /// </summary>
        public string genereerlink(string link, string qindex)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create("http://tvportal.example/application/api2.php?url="
                    + HttpUtility.UrlEncode(link) + "&q=" + qindex);

            request.Referer = "http://www.tvportal.example/";
            request.Proxy = WebRequest.GetSystemWebProxy();
            request.Proxy.Credentials = CredentialCache.DefaultCredentials;

            String source = "";

            try
            {
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    source = reader.ReadToEnd();
                }
            }
            catch (System.Net.WebException)
            {
                if (TaskDialog.IsPlatformSupported)
                {
                    TaskDialog dialog = new TaskDialog();
                    dialog.Icon = TaskDialogStandardIcon.Warning;
                    dialog.Caption = "Problemen met internetverbinding";
                    dialog.InstructionText = "Er kan geen verbinding worden gemaakt";
                    dialog.Text = "Er kan geen verbinding met de server worden gemaakt om informate op te halen. Controleer je internetverbinding!";
                    dialog.StandardButtons = TaskDialogStandardButtons.Ok;
                    dialog.Show();
                }
                else
                {
                    MessageBox.Show("Er kan geen verbinding worden gemaakt: er kan geen verbinding met de server worden gemaakt om informate op te halen. Controleer je internetverbinding!", "Problemen met internetverbinding", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // For answers containing "rtl" but not "iptv.rtl.nl", the quality code switches
            // between two fixed markers. With q "1", "600K" becomes "1500K" and "360x200" becomes
            // "712x400"; with q "0" the reverse happens; any other q leaves the link as it is.
            if (source.Contains("rtl"))
            {
                if (!source.Contains("iptv.rtl.nl"))
                {
                    if (source.Contains("600K") && qindex == "1")
                    {
                        source = source.Replace("600K", "1500K");
                        source = source.Replace("360x200", "712x400");
                    }
                    else
                        if (source.Contains("1500K") && qindex == "0")
                        {
                            source = source.Replace("1500K", "600K");
                            source = source.Replace("712x400", "360x200");
                        }
                }
            }

            return source;
        }
        /// <summary>
        /// Runs on a thread-pool thread started by stap1_button_Click. It fetches the API answer,
        /// splits off a cookie, asks for the file name and then updates steps 1 and 2 of the
        /// wizard; every error path re-enables stap1_button so the user can try again.
        /// </summary>
        public void verkrijg_api()
        {
            apiantwoord = genereerlink(plainuri.Text, youtubekwaliteitindex);

            if (apiantwoord.Contains("("))
            {
                // [^@]+ is greedy, so the group runs from the first '(' to the last ')'. For
                // "…/v.mp4(k=v)", the answer becomes "…/v.mp4" and the cookie becomes "k=v".
                string pattern = @"\((?<waarde>[^@]+)\)";
                Regex r = new Regex(pattern, RegexOptions.Singleline);
                Match m = r.Match(apiantwoord);

                if (m.Success)
                {
                    apiantwoord = apiantwoord.Replace("(" + m.Groups["waarde"].Value + ")", "");
                    youtubekoekje = m.Groups["waarde"].Value;
                }
            }

            // An empty link is rejected only after the API call has been made. Both branches set
            // the same error state; the first one marshals to the UI thread.
            if (plainuri.Text == "")
            {
                if (ytkwaliteit.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        stap1_button.Enabled = true;
                        stap1_beschrijving.Text = "Je hebt geen geldige website opgegeven!";
                        stap1_cross.Visible = true;
                        stap1_tick.Visible = false;
                    });
                }
                else
                {
                    stap1_button.Enabled = true;
                    stap1_beschrijving.Text = "Je hebt geen geldige website opgegeven!";
                    stap1_cross.Visible = true;
                    stap1_tick.Visible = false;
                }
            }
            else
            {
                if (apiantwoord != "geenlink")
                {
                    if (apiantwoord != "nietondersteund")
                    {
                        // For youtube answers, step 1 reports the quality. With "Auto" selected, a
                        // second request with kwaliteit=req asks the server which quality it will
                        // deliver; otherwise the chosen label is shown.
                        if (apiantwoord.Contains("youtube.com"))
                        {
                            if (ytkwaliteit.InvokeRequired)
                            {
                                this.BeginInvoke((MethodInvoker)delegate
                                {
                                    // Inside this delegate the quality request runs on the UI
                                    // thread. Unlike the direct branch below, a failed request
                                    // here shows no dialog and leaves the quality text empty.
                                    if (ytkwaliteit.Text.Contains("Auto"))
                                    {
                                        HttpWebRequest kwaliteitrequest = (HttpWebRequest)WebRequest.Create("http://tvportal.example/application/api2.php?url="
                                        + HttpUtility.UrlEncode(plainuri.Text) + "&kwaliteit=req");

                                        kwaliteitrequest.Referer = "http://www.tvportal.example/";
                                        kwaliteitrequest.Proxy = WebRequest.GetSystemWebProxy();
                                        kwaliteitrequest.Proxy.Credentials = CredentialCache.DefaultCredentials;

                                        String kwaliteit = "";

                                        try
                                        {
                                            HttpWebResponse kwaliteitresponse = (HttpWebResponse)kwaliteitrequest.GetResponse();
                                            using (StreamReader reader = new StreamReader(kwaliteitresponse.GetResponseStream()))
                                            {
                                                kwaliteit = reader.ReadToEnd();
                                            }
                                        }
                                        catch (System.Net.WebException)
                                        {
                                            // Do not handle here.
                                        }
                                        
                                        stap1_beschrijving.Text = "Jouw video wordt aangeleverd in:\n" + kwaliteit;
                                        stap1_tick.Visible = true;
                                        stap1_cross.Visible = false;
                                        stap1_wait.Visible = false;
                                    }
                                    else
                                    {
                                        stap1_beschrijving.Text = "Jouw video wordt aangeleverd in:\n" + ytkwaliteit.Text;
                                        stap1_tick.Visible = true;
                                        stap1_cross.Visible = false;
                                        stap1_wait.Visible = false;
                                    }
                                });
                            }
                            else
                            {
                                if (ytkwaliteit.Text.Contains("Auto"))
                                {

                                    HttpWebRequest kwaliteitrequest = (HttpWebRequest)WebRequest.Create("http://tvportal.example/application/api2.php?url="
                                       + HttpUtility.UrlEncode(plainuri.Text) + "&kwaliteit=req");

                                    kwaliteitrequest.Referer = "http://www.tvportal.example/";
                                    kwaliteitrequest.Proxy = WebRequest.GetSystemWebProxy();
                                    kwaliteitrequest.Proxy.Credentials = CredentialCache.DefaultCredentials;

                                    String kwaliteit = "";

                                    try
                                    {
                                        HttpWebResponse kwaliteitresponse = (HttpWebResponse)kwaliteitrequest.GetResponse();
                                        using (StreamReader reader = new StreamReader(kwaliteitresponse.GetResponseStream()))
                                        {
                                            kwaliteit = reader.ReadToEnd();
                                        }
                                    }
                                    catch (System.Net.WebException)
                                    {
                                        if (TaskDialog.IsPlatformSupported)
                                        {
                                            TaskDialog dialog = new TaskDialog();
                                            dialog.Icon = TaskDialogStandardIcon.Warning;
                                            dialog.Caption = "Problemen met internetverbinding";
                                            dialog.InstructionText = "Er kan geen verbinding worden gemaakt";
                                            dialog.Text = "Er kan geen verbinding met de server worden gemaakt om informate op te halen. Controleer je internetverbinding!";
                                            dialog.StandardButtons = TaskDialogStandardButtons.Ok;
                                            dialog.Show();
                                        }
                                        else
                                        {
                                            MessageBox.Show("Er kan geen verbinding worden gemaakt: er kan geen verbinding met de server worden gemaakt om informate op te halen. Controleer je internetverbinding!", "Problemen met internetverbinding", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                        }
                                    }

                                    stap1_beschrijving.Text = "Jouw video wordt aangeleverd in:\n" + kwaliteit;
                                    stap1_tick.Visible = true;
                                    stap1_cross.Visible = false;
                                    stap1_wait.Visible = false;
                                }
                                else
                                {
                                    stap1_beschrijving.Text = "Jouw video wordt aangeleverd in:\n" + ytkwaliteit.Text;
                                    stap1_tick.Visible = true;
                                    stap1_cross.Visible = false;
                                    stap1_wait.Visible = false;
                                }
                            }
                        }

                        // A third request, with name=true, returns the file name as '|'-separated
                        // fields: title, date, date text and broadcaster.
                        HttpWebRequest naamrequest = (HttpWebRequest)WebRequest.Create("http://tvportal.example/application/api2.php?url="
                                + HttpUtility.UrlEncode(plainuri.Text) + "&name=true&custom");

                        naamrequest.Referer = "http://www.tvportal.example/";
                        naamrequest.Proxy = WebRequest.GetSystemWebProxy();
                        naamrequest.Proxy.Credentials = CredentialCache.DefaultCredentials;

                        String bestandsnaam = "";

                        try
                        {
                            HttpWebResponse naamresponse = (HttpWebResponse)naamrequest.GetResponse();
                            using (StreamReader reader = new StreamReader(naamresponse.GetResponseStream()))
                            {
                                bestandsnaam = reader.ReadToEnd();
                            }
                        }
                        catch (System.Net.WebException)
                        {
                            // Do not handle here.
                        }
                        // The length test comes first, so naamvelden[1] is read only when there
                        // are four or more fields. With fewer fields or a date of "x", the title
                        // alone is used. Otherwise the ini template fills %titel%, %datum%,
                        // %datumtekst% and %omroep%, so "T|d|dt|b" with "%titel% [%datum%]" gives
                        // "T [d]". A failed request leaves one empty field and an empty name.
                        string[] naamvelden = bestandsnaam.Split('|');
                        
                        if (naamvelden.Length < 4 || naamvelden[1] == "x")
                        {
                            bestandsnaam = naamvelden[0];
                        }
                        else
                        {
                            bestandsnaam = Settings.Default.bestandsnaam;
                            bestandsnaam = bestandsnaam.Replace("%titel%", naamvelden[0]);
                            bestandsnaam = bestandsnaam.Replace("%datum%", naamvelden[1]);
                            bestandsnaam = bestandsnaam.Replace("%datumtekst%", naamvelden[2]);
                            bestandsnaam = bestandsnaam.Replace("%omroep%", naamvelden[3]);
                        }

                        // Replaces characters Windows does not allow in file names and drops dots
                        // and question marks: "Show: part 1/2?" becomes "Show; part 1_2", and "Ep.
                        // 3" becomes "Ep 3".
                        bestandsnaam = bestandsnaam.Replace(":", ";");
                        bestandsnaam = bestandsnaam.Replace(".", "");
                        bestandsnaam = bestandsnaam.Replace("/", "_");
                        bestandsnaam = bestandsnaam.Replace("*", " ");
                        bestandsnaam = bestandsnaam.Replace("<", "(");
                        bestandsnaam = bestandsnaam.Replace(">", ")");
                        bestandsnaam = bestandsnaam.Replace("|", " ");
                        bestandsnaam = bestandsnaam.Replace("\\", "_");
                        bestandsnaam = bestandsnaam.Replace("\"", "'");
                        bestandsnaam = bestandsnaam.Replace("?", "");

                        // Both branches do the same work; the first posts it to the UI thread
                        // because this method normally runs off it.
                        if (stap1_cross.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)delegate
                            {
                                stap1_cross.Visible = false;
                                stap1_tick.Visible = true;
                                stap1_wait.Visible = false;
                                afltitel.Text = bestandsnaam;
                            });
                        }
                        else
                        {
                            stap1_cross.Visible = false;
                            stap1_tick.Visible = true;
                            stap1_wait.Visible = false;
                            afltitel.Text = bestandsnaam;
                        }

                        // An answer without "://" is treated as a message from the server and
                        // shown as an error. Otherwise the link is stored and step 2 opens, with
                        // the start, queue and cancel buttons visible but disabled until
                        // filedialog gets a path.
                        if (stap1_beschrijving.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)delegate
                            {
                                if (!apiantwoord.Contains("://"))
                                {
                                    stap1_beschrijving.Text = apiantwoord;
                                    ytkwaliteit.Enabled = true;
                                    stap1_button.Enabled = true;
                                    stap1_wait.Visible = false;
                                    stap1_cross.Visible = true;
                                    stap1_tick.Visible = false;
                                }
                                else
                                {
                                    plainuri.ReadOnly = true;
                                    videouri.Text = apiantwoord;
                                    videolink = apiantwoord;
                                    videouri.Visible = true;
                                    stap2.Visible = true;
                                    stap2_beschrijving.Visible = true;
                                    filepath.Visible = true;
                                    filetype.Enabled = true;
                                    filetype.Visible = true;
                                    filetype_beschrijving.Visible = true;
                                    button1.Visible = true;
                                    stap2_button.Visible = true;
                                    stap2_button.Enabled = false;
                                    button4.Visible = true;
                                    button4.Enabled = false;
                                    btnCancel.Visible = true;
                                    btnCancel.Enabled = false;
                                    opties_button.Visible = true;

                                    // For links without "youtube" and with a non-empty name,
                                    // label13 shows the raw title field, before the template and
                                    // the character replacement; only this posted branch does so.
                                    if (!plainuri.Text.Contains("youtube"))
                                    {
                                        if (bestandsnaam != "")
                                        {
                                            stap1_beschrijving.Text = "Video gevonden:";
                                            label13.Text = naamvelden[0];
                                            label13.Visible = true;
                                        }
                                    }
                                }
                            });
                        }
                        else
                        {
                            if (!apiantwoord.Contains("://"))
                            {
                                stap1_beschrijving.Text = apiantwoord;
                                ytkwaliteit.Enabled = true;
                                stap1_button.Enabled = true;
                                stap1_wait.Visible = false;
                                stap1_cross.Visible = true;
                                stap1_tick.Visible = false;
                            }
                            else
                            {
                                plainuri.ReadOnly = true;
                                videouri.Text = apiantwoord;
                                videolink = apiantwoord;
                                videouri.Visible = true;
                                stap2.Visible = true;
                                stap2_beschrijving.Visible = true;
                                filepath.Visible = true;
                                filetype.Enabled = true;
                                filetype.Visible = true;
                                filetype_beschrijving.Visible = true;
                                button1.Visible = true;
                                stap2_button.Visible = true;
                                stap2_button.Enabled = false;
                                button4.Visible = true;
                                button4.Enabled = false;
                                btnCancel.Visible = true;
                                btnCancel.Enabled = false;
                                opties_button.Visible = true;
                            }
                        }

                        // For "rtl" stream links outside "iptv.rtl.nl", the high-quality box
                        // appears, checked when the link already has "1500K" and unchecked for
                        // "600K". A change of Checked runs checkBox1_CheckedChanged, which finds
                        // the link already in that state.
                        if (checkBox1.InvokeRequired)
                        {
                            this.BeginInvoke((MethodInvoker)delegate
                            {
                                if (videouri.Text.Contains("rtl"))
                                {
                                    if (!videouri.Text.Contains("iptv.rtl.nl"))
                                    {
                                        if (videouri.Text.Contains("600K"))
                                        {
                                            checkBox1.Visible = true;
                                            checkBox1.Enabled = true;
                                            checkBox1.Checked = false;
                                        }
                                        else if (videouri.Text.Contains("1500K"))
                                        {
                                            checkBox1.Visible = true;
                                            checkBox1.Enabled = true;
                                            checkBox1.Checked = true;
                                        }
                                    }
                                }
                            });
                        }
                        else
                        {
                            if (videouri.Text.Contains("rtl"))
                            {
                                if (!videouri.Text.Contains("iptv.rtl.nl"))
                                {
                                    if (videouri.Text.Contains("600K"))
                                    {
                                        checkBox1.Visible = true;
                                        checkBox1.Enabled = true;
                                        checkBox1.Checked = false;
                                    }
                                    else if (videouri.Text.Contains("1500K"))
                                    {
                                        checkBox1.Visible = true;
                                        checkBox1.Enabled = true;
                                        checkBox1.Checked = true;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Unsupported-site and no-video answers always post their error state with
                        // BeginInvoke, without checking InvokeRequired.
                        this.BeginInvoke((MethodInvoker)delegate
                        {
                            stap1_button.Enabled = true;
                            stap1_beschrijving.Text = "De door jouw gegeven website wordt (nog) niet ondersteund!";
                            stap1_cross.Visible = true;
                            stap1_tick.Visible = false;
                        });
                    }
                }
                else
                {
                    this.BeginInvoke((MethodInvoker)delegate
                    {
                        stap1_button.Enabled = true;
                        stap1_beschrijving.Text = "De pagina die je hierboven hebt gegeven, bevat geen video. Controleer de link!";
                        stap1_cross.Visible = true;
                        stap1_tick.Visible = false;
                    });
                }
            }
        }

        private void stap1_button_Click(object sender, EventArgs e)
        {
            if ((plainuri.Text.Contains("http://") || (plainuri.Text.Contains("<object"))))
            {

                // Restores the last used output type when the saved index lies between 1 and the
                // item count minus 1, and falls back to index 0 otherwise. A change of
                // SelectedIndex runs filetype_SelectedIndexChanged, which applies
                // set_downloadopties.
                if (Settings.Default.oudeformat > 0 && Settings.Default.oudeformat < filetype.Items.Count)
                {
                    filetype.SelectedIndex = Settings.Default.oudeformat;
                }
                else
                {
                    filetype.SelectedIndex = 0;
                }
                ytkwaliteit.Enabled = false;
                stap1_button.Enabled = false;
                apiantwoord = "";
                stap1_beschrijving.Text = "Bezig met verwerken...";
                stap1_wait.Visible = true;
                // MethodInvoker.BeginInvoke runs verkrijg_api on a thread-pool thread and returns
                // at once. The controls disabled above stay off until verkrijg_api re-enables them
                // on an error or the wizard is reset.
                new MethodInvoker(verkrijg_api).BeginInvoke(null, null);
            }
            else
            {
                        stap1_cross.Visible = true;
                        stap1_tick.Visible = false;
                        stap1_beschrijving.Text = "Voer een geldige URL in!";
                        ytkwaliteit.Enabled = true;
                        stap1_button.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the mencoder.exe command line for one download from videolink, outputfile and the
        /// fields set by set_downloadopties, then starts it. stap2_button_Click calls it on the UI
        /// thread and download() calls it from the queue thread.
        /// </summary>
        public void startdownloaden(String videolink, String outputfile, String writestatus, String arguments)
        {
            if (arguments != "")
            {
                // A queue row's options string must hold four integers; "640;360;25;0" sets
                // afmetingx 640, afmetingy 360, ofps 25 and ifps 0. These values go into
                // Settings.Default, so they also apply to every later download until changed
                // again.
                string[] args = arguments.Split(';');

                Settings.Default.afmetingx = Convert.ToInt32(args[0]);
                Settings.Default.afmetingy = Convert.ToInt32(args[1]);
                Settings.Default.ofps = Convert.ToInt32(args[2]);
                Settings.Default.ifps = Convert.ToInt32(args[3]);
            }
            if (videolink.Contains("rtl"))
            {
                videolink = videolink.Replace("http://", "mms://");
                videolink = videolink.Replace(".wmv", ".wmv?MSWMExt=.asf");
            }
            // A double quote in the link becomes %22 so it cannot end the quoted argument early.
            videolink = videolink.Replace("\"", "%22");
            // Both values are wrapped in quotes below. Doubling a trailing backslash run stops the
            // Windows command-line parser from reading the closing quote as escaped.
            videolink = EscapeTrailingBackslashes(videolink);
            outputfile = EscapeTrailingBackslashes(outputfile);

            // A new ProcessCaller is made for each download and stored in processCaller, which the
            // cancel buttons, the queue loop and ProgressForm_FormClosing act on.
            processCaller = new ProcessCaller(this);
            processCaller.FileName = "mencoder.exe";

            string cookiepath;

            // For youtube links, the cookie from the API answer is written to cookies.txt in
            // Netscape format: tab-separated domain, subdomain flag, path, secure flag, expiry in
            // seconds since 1970, name and value. The cookie text must contain '='. "a=b" gives
            // name a and value b; with "a=b=c", only "b" becomes the value.
            if (videolink.Contains("youtube"))
            {
                DateTime CurrentDate = DateTime.UtcNow;
                DateTime epoch = new DateTime(1970, 1, 1);
                TimeSpan span = CurrentDate - epoch.ToLocalTime();
                int epochTime = (int)span.TotalSeconds;

                string[] parts = youtubekoekje.Split('=');
                string cookietekst = "# HTTP Cookie File\n# http://www.netscape.com/newsref/std/cookie_spec.html\n" +
"# Dit is een gegenereerd bestand, pas het niet aan!\n# Dit bestand is aangemaakt door GemistDownloader. Zorg ervoor dat dit bestand beschrijfbaar is.\n\n" + ".youtube.com" +
"\tTRUE\t/\tFALSE\t" + (epochTime + 315359906) + "\t" + parts[0] + "\t" + parts[1] + "\n";
                string cookiemap = "";

                // Same folder rule as in ProgressForm_Load and the log code: if instellingen.ini
                // exists in the current directory, files go there; otherwise they go into an
                // application folder under the roaming application-data folder, which is created
                // when missing.
                if (!File.Exists("instellingen.ini"))
                {
                    cookiemap = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GemistDownloader\";
                }
                else
                {
                    cookiemap = System.Environment.CurrentDirectory + @"\";
                }

                if (!System.IO.Directory.Exists(cookiemap))
                {
                    System.IO.Directory.CreateDirectory(cookiemap);
                }
                cookiepath = cookiemap + "cookies.txt";

                File.WriteAllText(cookiepath, cookietekst);

                // cookiepath now holds the encoder options that point at the cookie file; for
                // other links it stays empty.
                cookiepath = " -cookies -cookies-file \"" + cookiepath + "\"";
            }
            else
            {
                cookiepath = "";
            }

            // The defaults are no scaling and 25 output fps. Non-zero Settings values replace
            // them, and scaling is added only when afmetingx is non-zero, using afmetingy as
            // given.
            string setbitrate = "";
            string fpsopties = "-ofps 25";
            string fpsopties2 = "";


            if (settingsProxy != "")
            {
                videolink = settingsProxy.Replace("http://", "http_proxy://") + videolink;

            }
            if (Settings.Default.afmetingx != 0)
                setbitrate = "-vf-add scale=" + Settings.Default.afmetingx + ":" + Settings.Default.afmetingy;
            if (Settings.Default.ofps != 0)
                fpsopties = "-ofps " + Settings.Default.ofps;
            if (Settings.Default.ifps != 0)
                fpsopties2 = "-fps " + Settings.Default.ifps;

            // One branch builds the arguments, tested in this order: MP3 (audio only) first, then
            // any type whose audiotype contains "lame" (MPEG-2, FLV, MP4, DivX, Xvid), then 3GP,
            // Windows Phone, iPhone, WMV and H.264, matching what set_downloadopties stored.
            if (videotype.Contains("mp3"))
            {
                
                processCaller.Arguments = "\"" + videolink + "\" -ovc frameno -oac mp3lame -of rawaudio -lameopts cbr:br=128 -user-agent \"Mozilla/4.0 (compatible; MSIE 8.0" +
                    "; Windows NT 6.1; Trident/4.0)\" -sws " + Settings.Default.coderingmode + " " + cookiepath
                   + "  " + fpsopties + " " + fpsopties2 + " -mc 0 -o \"" + outputfile + "\"";
            }
            else
            {
                if (audiotype.Contains("lame"))
                {
                    processCaller.Arguments = "\"" + videolink + "\" -of lavf -lavfopts format=" + format + " -vf harddup " +
                        setbitrate + " -ovc lavc -oac mp3lame -lavcopts vcodec=" + videotype + ":abitrate=128:acodec=" + audiotype + ":vmax_b_frames=0:autoaspect " + fpsopties + " " + fpsopties2 +
                                    " -user-agent \"Mozilla/4.0 (compatible; MSIE 8.0" +
"; Windows NT 6.1; Trident/4.0)\" -mc 0 " +
                       " -lameopts abr:br=128" +
                        " -sws " + Settings.Default.coderingmode + " " + cookiepath + " " + extraopts + " -o \"" + outputfile + "\"";
                }
                else if (videotype.Contains("3gp"))
                {
                    // 3GP lowers the default 25 fps to 12 unless an fps was set, and resamples the
                    // sound to mono at 8000 Hz.
                    if (fpsopties == "-ofps 25")
                    {
                        fpsopties = "-ofps 12";
                    }

                    processCaller.Arguments = "\"" + videolink + "\" -of lavf -oac lavc -ovc lavc " + fpsopties + " " + fpsopties2 + " -af channels=1,lavcresample=8000 " + setbitrate +
                        " -lavcopts vcodec=h263:acodec=libopencore_amrnb:abitrate=12200 -sws " + Settings.Default.coderingmode + " -mc 0  " + cookiepath
                        + " -o \"" + outputfile + "\"";

                }
                else if (videotype.Contains("touchHD"))
                {
                    // The Windows Phone preset uses 420x240 and 20 fps when no size or output fps
                    // was set.
                    if (setbitrate == "")
                    {
                        setbitrate = "-vf-add scale=" + "420" + ":" + "240";
                    }

                    if (fpsopties == "-ofps 25")
                    {
                        fpsopties = "-ofps 20";
                    }

                    processCaller.Arguments = "\"" + videolink + "\" " + fpsopties + " " + fpsopties2
                        + " -of lavf -lavfopts format=mp4 -af lavcresample=44100 -vf-add harddup "
                        + setbitrate + " -oac faac -ovc lavc -mc 0"
                        + " -lavcopts aglobal=1:vglobal=1:vcodec=mpeg4:vbitrate=600:vmax_b_frames=0:vqmin=3:lumi_mask=0.07:dark_mask=0.2:scplx_mask=0.1:tcplx_mask=0.1:naq"
                        + " -user-agent \"Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1; Trident/4.0)\"  " + cookiepath + " -faacopts mpeg=4:object=2:raw:br=128 " + " -o \"" + outputfile + "\"";

                }
                else if (videotype.Contains("iPhone"))
                {
                    // The iPhone preset scales with -8:-8 when no size was set, and uses a fixed
                    // -sws 9 instead of the coderingmode setting.
                    if (setbitrate == "")
                    {
                        setbitrate = "-vf-add scale=-8:-8";
                    }

                    processCaller.Arguments = "\"" + videolink + "\" -vf dsize=480:352:2,harddup "
                            + setbitrate
                            + " -oac faac -faacopts mpeg=4:object=2:raw:br=128 "
                            + "-of lavf -lavfopts format=mp4 "
                            + "-ovc x264 -sws 9  -x264encopts nocabac:level_idc=30:bframes=0:bitrate=512:threads=auto:turbo=1:global_header:threads=auto:subq=5:frameref=6:partitions=all:trellis=1:chroma_me:me=umh"
                            + " -user-agent \"Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1; Trident/4.0)\" " + cookiepath + "  " + fpsopties + " " + fpsopties2 + "  -o \"" + outputfile + "\"";
                }
                else if (videotype.Contains("wmv2"))
                {

                    // WMV writes an ASF container with the wmv2 and wmav2 codecs from
                    // set_downloadopties and a keyframe interval of 3.
                    processCaller.Arguments = "\"" + videolink + "\" -of lavf -lavfopts format=asf -vf harddup -ovc lavc -oac lavc " + setbitrate + " -sws " + Settings.Default.coderingmode
                        + " -user-agent \"Mozilla/4.0 (compatible; MSIE8.0; Windows NT 6.1; Trident/4.0)\" -lavcopts acodec=" + audiotype + ":abitrate=128:vcodec=" + videotype
                        + ":vmax_b_frames=0:autoaspect:vhq:keyint=3  -mc 0 " + fpsopties + " " + fpsopties2 + " " + cookiepath + " -o \"" + outputfile + "\"";
                }
                else if (videotype.Contains("H.264"))
                {
                    // H.264 writes MP4 with x264 video and 192 kbit AAC audio.
                    processCaller.Arguments = "\"" + videolink + "\" -of lavf -lavfopts format=mp4 -vf harddup -ovc x264 -x264encopts nocabac:level_idc=30:bframes=0:threads=auto:turbo=1:global_header:partitions=all:trellis=1:chroma_me:me=umh " +
                        " -oac faac -faacopts br=192:mpeg=4:object=2 " + setbitrate + " -user-agent \"Mozilla/4.0 (compatible; MSIE 8.0; Windows NT 6.1; Trident/4.0)\" -sws " + Settings.Default.coderingmode + " -mc 0 " + fpsopties + " " + fpsopties2 + " " + cookiepath + " -o \"" + outputfile + "\"";
                }

            }
            string path = "";

            // When logging is on (logboek 1), logboek.txt is overwritten with a start line holding
            // the Base64 of the full argument string without '=' padding; writeStreamInfo then
            // appends the encoder output.
            if (!File.Exists("instellingen.ini"))
            {
                path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GemistDownloader\";
            }
            else
            {
                path = System.Environment.CurrentDirectory + @"\";
            }

            if (!System.IO.Directory.Exists(path))
            {
                System.IO.Directory.CreateDirectory(path);
            }

            if (Settings.Default.logboek == 1)
            {
                System.IO.File.WriteAllText(path + "logboek.txt", "Start (" + EncodeTo64(processCaller.Arguments).Replace("=", "") + ")\n\r\n\r" );
            }

            // The handlers are attached before Start so output from the very beginning reaches
            // writeStreamInfo; completion and cancel share processCompletedOrCanceled.
            processCaller.StdOutReceived += new DataReceivedHandler(writeStreamInfo);
            processCaller.Completed += new EventHandler(processCompletedOrCanceled);
            processCaller.Cancelled += new EventHandler(processCompletedOrCanceled);

            processCaller.Start();
        }


        /// <summary>
        /// Appends one extra backslash for each trailing backslash: "C:\out\" becomes "C:\out\\",
        /// three trailing backslashes become six, and a string without any, or an empty string,
        /// comes back unchanged.
        /// </summary>
        private static string EscapeTrailingBackslashes(string value)
        {
            int count = 0;
            while (count < value.Length && value[value.Length - 1 - count] == '\\')
            {
                count++;
            }
            return value + new string('\\', count);
        }

        /// <summary>
        /// Starts the single download to the path chosen in filedialog, after locking the step 2
        /// controls and showing step 3. geendownloadsactief becomes false so that leaving or
        /// closing asks first; writeStreamInfo switches timer1 on once output arrives.
        /// </summary>
        private void stap2_button_Click(object sender, EventArgs e)
        {
            button4.Visible = false;
            ticktack = true;
            filetype.Enabled = false;
            stap2_cross.Visible = false;
            geendownloadsactief = false;
            checkBox1.Enabled = false;
            stap2_tick.Visible = true;
            Cursor = Cursors.AppStarting;
            stap3.Visible = true;
            stap3_beschrijving.Visible = true;
            btnCancel.Enabled = true;
            progressBar1.Visible = true;
            voortgangtext.Visible = true;
            percentage.Visible = true;
            wachttijd.Visible = true;
            button1.Enabled = false;
            opties_button.Enabled = false;
            stap2_button.Enabled = false;
            startdownloaden(videouri.Text, saveFileDialog1.FileName, percentage.Text, "");
        }

        /// <summary>
        /// Puts a download into the cancelled state; writeStreamInfo and verschoon_formulier also
        /// call it, passing a bool or an empty-string sender. It cancels the encoder when one
        /// exists and sets noodstop so later output is ignored; button2 then offers "Opnieuw",
        /// which resets the wizard through button2_Click. As the form's CancelButton, it is also
        /// the Escape-key target.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (processCaller != null)
            {
                processCaller.Cancel();
            }

                noodstop = true;
                timer1.Enabled = false;
                ticktack = false;
                btnCancel.Enabled = false;
                button2.Text = "Opnieuw";
                button2.Visible = true;
                progressBar1.Style = ProgressBarStyle.Continuous;
                progressBar1.Value = 0;
                procentnaartaakbalk(100, TaskbarProgressBarState.Error);
                percentage.Text = "-%";
                wachttijd.Text = "Download afgebroken.";
                geendownloadsactief = true;
        }
        /// <summary>
        /// True when any running process name contains the text, so "mencoder" also matches a
        /// longer name containing it, and encoders started elsewhere count too.
        /// </summary>
        public bool bBestaatProces(string name)
        {

            foreach (Process clsProcess in Process.GetProcesses())
            {

                if (clsProcess.ProcessName.Contains(name))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Shows progress on the taskbar button where the platform supports it. In queue mode the
        /// value is the completed rows plus this row's share: with 4 rows, 1 done and waarde 50,
        /// 100*1/4 = 25 plus 50*(100/4)/100 = 12 gives 37. It is capped at 99 until every row is
        /// done, then set to 100.
        /// </summary>
        public void procentnaartaakbalk(int waarde, TaskbarProgressBarState staat)
        {
            if (TaskbarManager.IsPlatformSupported)
            {
                if (que_actief)
                {
                    int voortgang;

                    if (voltooidedownloads == quelijst.Items.Count)
                    {
                        voortgang = 100;
                    }
                    else
                    {
                        voortgang = 100 * voltooidedownloads / quelijst.Items.Count + waarde * (100 / quelijst.Items.Count) / 100;
                        if (voortgang > 99)
                        {
                            voortgang = 99;
                        }
                    }
                    TaskbarManager.Instance.SetProgressValue(voortgang, 100);
                }
                else
                {
                    TaskbarManager.Instance.SetProgressValue(waarde, 100);
                    
                }

                TaskbarManager.Instance.SetProgressState(staat);

            }
        }
        /// <summary>
        /// Handles each output chunk from the encoder. It optionally appends the chunk to the log
        /// and reacts to the write-error, DRM and finish messages. Unless noodstop is set, it also
        /// turns the text into remaining-time and percent values for the single-download view.
        /// </summary>
        void writeStreamInfo(object sender, DataReceivedEventArgs e)
        {
            if (Settings.Default.logboek == 1)
            {
                string path = "";

                if (!File.Exists("instellingen.ini"))
                {
                    path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GemistDownloader\";
                }
                else
                {
                    path = System.Environment.CurrentDirectory + @"\";
                }

                StreamWriter sr = File.AppendText(path + "logboek.txt");

                // Lines containing the encoder's banner text are not logged.
                if (!e.Text.Contains("MEncoder Sherpya"))
                {
                    sr.WriteLine(e.Text);
                }

                sr.Close();
            }

            // "Failed to open" is taken as an output-file error. Both modes go through
            // btnCancel_Click; the queue only records "readwrite" for download() to report, while
            // the single view shows the file message and marks step 3 as failed.
            if (e.Text.Contains("Failed to open"))
            {
                noodstop = true;
                downloadmislukt = true;
                que_noodstop = true;

                if (que_actief)
                {
                    btnCancel_Click(true, EventArgs.Empty);
                    quefout = "readwrite";
                }
                else
                {
                    btnCancel_Click(true, EventArgs.Empty);
                    wachttijd.Visible = true;
                    wachttijd.Text = "Het bestand is niet beschrijfbaar.\nControleer of het bestand afgesloten is.";
                    timer1.Enabled = false;
                    ticktack = false;
                    procentnaartaakbalk(100, TaskbarProgressBarState.Error);
                    stap3_cross.Visible = true;
                    stap3_tick.Visible = false;
                    progressBar1.Style = ProgressBarStyle.Continuous;
                    progressBar1.Value = 0;
                    percentage.Text = "-%";
                }
            }
            if (!noodstop)
            {
                // Any output that arrives while not stopped keeps timer1 running, so the process
                // check continues.
                timer1.Enabled = true;

                // The greedy group runs to the last "min" in the chunk: "… Trem:   3min  45mb"
                // gives "   3", shown as "3 minuten" once spaces are removed. The second pattern
                // keeps the whole tail, so " 0min" and " 1min" can be spotted for the singular
                // texts.
                string pattern = @"Trem:\w*(?<trem>[^@]+)min";
                Regex r = new Regex(pattern, RegexOptions.Multiline);

                string patternTremtekst = @"Trem:\w*(?<tremtekst>[^@]+)\w*";
                Regex rTremtekst = new Regex(patternTremtekst, RegexOptions.Multiline);

                Match tremtekst = rTremtekst.Match(e.Text);

                Match m = r.Match(e.Text);
                if (m.Success)
                {
                    progressBar1.Style = ProgressBarStyle.Continuous;

                    if (tremtekst.Groups["tremtekst"].Value.Contains(" 0min"))
                    {
                        wachttijd.Text = "Verwachting van resterende tijd:\r\n minder dan 1 minuut";
                    }
                    else if (tremtekst.Groups["tremtekst"].Value.Contains(" 1min"))
                    {
                        wachttijd.Text = "Verwachting van resterende tijd:\r\n 1 minuut";
                    }
                    else
                    {
                        string grootte = m.Groups["trem"].Value.Replace(" ", "");
                        wachttijd.Text = "Verwachting van resterende tijd:\r\n" + grootte + " minuten";
                    }
                }


                // The percent is read from text like "300f (45%)". Three digits are tried first,
                // then two, then any text, so "300f (7%)" fails the first two patterns and yields
                // 7 from the last. The value feeds the bar, the taskbar and percentage.Text, which
                // in queue mode triggers percentage_TextChanged.
                string pattern2 = @"f \(\w*(?<proc>\d{3})%\)";
                Regex r2 = new Regex(pattern2, RegexOptions.Multiline);
                Match m2 = r2.Match(e.Text);

                if (m2.Success)
                {
                    int procent = Convert.ToInt32(m2.Groups["proc"].Value);
                    progressBar1.Value = procent;
                    procentnaartaakbalk(procent, TaskbarProgressBarState.Normal);
                    percentage.Text = m2.Groups["proc"].Value + "%";
                }
                else
                {
                    string pattern3 = @"f \(\w*(?<proc>\d{2})%\)";
                    Regex r3 = new Regex(pattern3, RegexOptions.Multiline);
                    Match m3 = r3.Match(e.Text);

                    if (m3.Success)
                    {
                        int procent = Convert.ToInt32(m3.Groups["proc"].Value);
                        progressBar1.Value = procent;
                        procentnaartaakbalk(procent, TaskbarProgressBarState.Normal);
                        percentage.Text = m3.Groups["proc"].Value + "%";
                    }
                    else
                    {
                        string pattern9 = @"f \(\w*(?<proc>[^@]+)%\)";
                        Regex r9 = new Regex(pattern9, RegexOptions.Multiline);
                        Match m9 = r9.Match(e.Text);

                        if (m9.Success)
                        {
                            int procent = Convert.ToInt32(m9.Groups["proc"].Value);
                            progressBar1.Value = procent;
                            procentnaartaakbalk(procent, TaskbarProgressBarState.Normal);
                            percentage.Text = m9.Groups["proc"].Value + "%";
                        }
                    }
                }

                // Reaching 100% only changes the status text; completion is marked when the "Video
                // stream:" summary appears.
                if (e.Text.Contains("100%"))
                {
                    wachttijd.Text = "Bezig met voltooien...";
                }
                // "r:0x80004005" is treated as a DRM block. In the queue, the row is cancelled and
                // marked with quefout "drm"; in the single view, a message box explains it and
                // step 3 shows as failed.
                if (e.Text.Contains("r:0x80004005"))
                {
                    if (que_actief)
                    {
                        downloadmislukt = true;
                        btnCancel_Click(true, EventArgs.Empty);
                        processCaller.Cancel();
                        que_noodstop = true;
                        quefout = "drm";
                    }
                    else
                    {

                        noodstop = true;
                        btnCancel_Click(true, EventArgs.Empty);
                        wachttijd.Text = "Deze video is beveiligd met DRM!";
                        MessageBox.Show("Deze video is beveiligd met DRM - het is hierdoor onmogelijk om deze video te downloaden. Voor meer informatie, klik op 'Veelgestelde vragen'.");
                        timer1.Enabled = false;
                        ticktack = false;
                        procentnaartaakbalk(100, TaskbarProgressBarState.Error);
                        stap3_cross.Visible = true;
                        stap3_tick.Visible = false;
                        progressBar1.Style = ProgressBarStyle.Continuous;
                        progressBar1.Value = 0;
                        percentage.Text = "-%";
                    }
                }
                // Output containing "Video stream:" marks the download as done: the timer stops,
                // the bar fills, the finish buttons appear and geendownloadsactief becomes true
                // again.
                if (e.Text.Contains("Video stream:"))
                {
                    timer1.Enabled = false;
                    ticktack = false;
                    button2.Visible = true;
                    btnCancel.Enabled = false;
                    vervolgacties.Visible = true;
                    progressBar1.Value = 100;
                    wachttijd.Text = "Downloadproces voltooid!";
                    panel1.Visible = false;
                    procentnaartaakbalk(100, TaskbarProgressBarState.Normal);
                    stap3_cross.Visible = false;
                    stap3_tick.Visible = true;
                    open1.Visible = true;
                    geendownloadsactief = true;

                }
            }
        }

        /// <summary>
        /// Restores the cursor after a single download. In queue mode, actieuitvoeren or
        /// quAnnuleer_Click restores it once the whole queue ends.
        /// </summary>
        private void processCompletedOrCanceled(object sender, EventArgs e)
        {
            if (!que_actief)
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// WinForms and the WebBrowser controls need a single-threaded apartment, hence STAThread
        /// on the entry point.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new ProgressForm());
        }

        /// <summary>
        /// Shows the save dialog with the suggested name and the filter of the current type,
        /// starting in the default folder from the ini file. OK fills filepath and enables the
        /// start and queue buttons; cancelling clears the path and marks step 2 as failed.
        /// </summary>
        public void filedialog(string filename, string filters)
        {
            saveFileDialog1.FileName = filename;
            saveFileDialog1.Filter = filters;
            saveFileDialog1.AutoUpgradeEnabled = true;
            saveFileDialog1.RestoreDirectory = false;
            saveFileDialog1.InitialDirectory = Settings.Default.standaarddir;


            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                filepath.Text = saveFileDialog1.FileName;
                stap2_button.Enabled = true;
                button4.Enabled = true;
                button4.Visible = true;
                btnCancel.Enabled = false;
            }
            else
            {
                filepath.Text = "";
                stap2_button.Enabled = false;
                btnCancel.Enabled = false;
                stap2_cross.Visible = true;
                stap2_tick.Visible = false;
            }
        }
        /// <summary>
        /// Suggests afltitel, the cleaned file name made by verkrijg_api.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            filedialog(afltitel.Text, curfilter);
        }

        /// <summary>
        /// When the form raises Leave, any running encoder is cancelled and the restart button is
        /// shown.
        /// </summary>
        private void ProgressForm_Leave(object sender, EventArgs e)
        {
            if (processCaller != null)
            {
                processCaller.Cancel();
            }
            button2.Visible = true;
        }

        /// <summary>
        /// Opens the wizard for this source: it shows the source's logo, hides the quality box,
        /// widens label13 and points the hidden help browser at the matching help page.
        /// </summary>
        private void ugbutton_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TabControl1.TabPages["convertTab"];
            logo_ug.Visible = true;
            logo_rtl.Visible = false;
            logo_sbs.Visible = false;
            logo_yt.Visible = false;
            ytkwaliteit.Visible = false;
            label13.Size = new System.Drawing.Size(321, 45);
            howto.Url = new System.Uri("http://tvportal.example/application/api2.php?howto=ug");
        }

        private void rtlbutton_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TabControl1.TabPages["convertTab"];
            logo_ug.Visible = false;
            logo_rtl.Visible = true;
            logo_sbs.Visible = false;
            logo_yt.Visible = false;
            ytkwaliteit.Visible = false;
            label13.Size = new System.Drawing.Size(321, 45);
            howto.Url = new System.Uri("http://tvportal.example/application/api2.php?howto=rtl");
        }

        private void sbsbutton_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TabControl1.TabPages["convertTab"];
            logo_ug.Visible = false;
            logo_rtl.Visible = false;
            logo_sbs.Visible = true;
            logo_yt.Visible = false;
            ytkwaliteit.Visible = false;
            label13.Size = new System.Drawing.Size(321, 45);
            howto.Url = new System.Uri("http://tvportal.example/application/api2.php?howto=sbs");
        }

        private void picker_yt_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TabControl1.TabPages["convertTab"];
            logo_ug.Visible = false;
            logo_rtl.Visible = false;
            logo_sbs.Visible = false;
            logo_yt.Visible = true;
            // label13 starts at x 177. At 182 wide it ends at 359, just left of ytkwaliteit at
            // 362, while other sources hide the box and use 321. Index 0 is "Autoselect
            // kwaliteit", which sets the code to "AUTO".
            label13.Size = new System.Drawing.Size(182, 45);
            ytkwaliteit.Visible = true;
            ytkwaliteit.SelectedIndex = 0;
            howto.Url = new System.Uri("http://tvportal.example/application/api2.php?howto=yt");
        }

        /// <summary>
        /// Returns to the start page. It runs on a thread started by backbutton_Click, asks for
        /// confirmation only while a download is active, and then posts itself to the UI thread to
        /// reset the wizard and the queue view.
        /// </summary>
        private void verschoon_formulier()
        {
            bool closethread = false;


            if (!geendownloadsactief)
            {
                if (TaskDialog.IsPlatformSupported)
                {
                    TaskDialog dialog = new TaskDialog();
                    dialog.Icon = TaskDialogStandardIcon.Warning;
                    dialog.Caption = "Terug naar het hoofdscherm";
                    dialog.InstructionText = "Weet je zeker dat je wil terugkeren naar het hoofdscherm?";
                    dialog.Text = "Wanneer je doorgaat, keer je terug naar het hoofscherm. De huidige download zal worden afgebroken.";
                    dialog.StandardButtons = TaskDialogStandardButtons.Yes | TaskDialogStandardButtons.Cancel;
                    TaskDialogResult result = dialog.Show();

                    if (result == TaskDialogResult.Cancel)
                    {
                        closethread = true;
                    }
                    else
                    {
                        // Invoke waits until btnCancel_Click has run, so geendownloadsactief is
                        // already true when the method calls itself on the UI thread, and no
                        // second prompt appears.
                        this.Invoke((MethodInvoker)delegate
                        {
                            noodstop = true;
                            timer1.Stop();
                            procentnaartaakbalk(0, TaskbarProgressBarState.NoProgress);
                            btnCancel_Click("", null);
                        });
                    }
                }
                else
                {
                    if (MessageBox.Show("Weet je zeker dat je wil terugkeren naar het hoofdscherm? Wanneer je doorgaat, keer je terug naar het hoofdscherm.", "Terug naar het hoofdscherm", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        closethread = true;
                    }
                    else
                    {
                        this.Invoke((MethodInvoker)delegate
                        {
                            noodstop = true;
                            timer1.Stop();
                            procentnaartaakbalk(0, TaskbarProgressBarState.NoProgress);
                            btnCancel_Click("", null);
                        });
                    }
                }
            }

            if (!closethread)
            {
                // From the worker thread this posts a second call on the UI thread, which takes
                // the else branch.
                if (TabControl1.InvokeRequired)
                {
                    this.BeginInvoke((MethodInvoker)delegate()
                    {
                        verschoon_formulier();
                    });
                }
                else
                {
                    // reset_que resets only the queue's controls; the rows in quelijst stay.
                    button2_Click(true, EventArgs.Empty);
                    procentnaartaakbalk(0, TaskbarProgressBarState.NoProgress);

                        TabControl1.SelectedTab = TabControl1.TabPages["picker"];
                        logo_ug.Visible = false;
                        logo_rtl.Visible = false;
                        logo_sbs.Visible = false;
                        logo_yt.Visible = false;
                        label14.Visible = false;
                        reset_que();

                }
            }
        }
        private void backbutton_Click(object sender, EventArgs e)
        {
            Thread thread = new Thread(verschoon_formulier);
            thread.Start();
        }

        /// <summary>
        /// Resets the single-download wizard to step 1: it clears the link fields, the progress,
        /// the taskbar state and noodstop, and hides steps 2 and 3. When called from another
        /// thread, it posts itself to the UI thread first.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (percentage.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate
                {
                    button2_Click(true, EventArgs.Empty);
                });
            }
            else
            {
                button2.Text = "Nog een video downloaden";
                plainuri.ResetText();
                videouri.ResetText();
                videolink = "";
                stap1_beschrijving.Text = "Vul hierboven de link in waarop de video staat die je wil downloaden.";
                progressBar1.Value = 0;
                progressBar1.Style = ProgressBarStyle.Marquee;
                procentnaartaakbalk(0, TaskbarProgressBarState.NoProgress);
                noodstop = false;
                wachttijd.Text = "Bezig met starten...";
                percentage.Text = "0%";
                percentage.Visible = false;
                ytkwaliteit.Enabled = true;
                filepath.ResetText();
                timer1.Enabled = false;
                stap1.Visible = true;
                stap1_button.Enabled = true;
                plainuri.ReadOnly = false;
                button2.Visible = false;
                stap1_button.Visible = true;
                stap1_tick.Visible = false;
                label13.Visible = false;
                stap1_cross.Visible = false;
                filetype.Visible = false;
                filetype_beschrijving.Visible = false;
                checkBox1.Visible = false;
                checkBox1.Enabled = true;
                stap2.Visible = false;
                stap2_button.Visible = false;
                stap2_button.Enabled = true;
                stap2_beschrijving.Visible = false;
                stap2_tick.Visible = false;
                stap2_cross.Visible = false;
                wachttijd.Visible = false;
                stap3.Visible = false;
                stap3_beschrijving.Visible = false;
                stap3_tick.Visible = false;
                stap3_cross.Visible = false;
                videouri.Visible = false;
                filepath.Visible = false;
                button1.Visible = false;
                button1.Enabled = true;
                opties_button.Visible = false;
                opties_button.Enabled = true;
                progressBar1.Visible = false;
                voortgangtext.Visible = false;
                btnCancel.Enabled = true;
                btnCancel.Visible = false;
                open1.Visible = false;
                vervolgacties.Visible = false;
                panel1.Visible = false;
                button4.Visible = false;
                stap2_button.Enabled = true;
                opties_button.Enabled = true;
                label14.Visible = false;
            }
        }

        /// <summary>
        /// Opens the saved file with the program Windows associates with its extension.
        /// </summary>
        private void open1_Click(object sender, EventArgs e)
        {
            string path = filepath.Text;
            System.Diagnostics.Process.Start(path);
        }

        /// <summary>
        /// The help browser stays on the page at 20x20 and hidden. This handler enlarges it to
        /// cover the page and hides backbutton until internetbutton_Click shrinks it again.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {

            howto.Size = new System.Drawing.Size(507, 351);
            howto.Visible = true;
            internetbutton.Visible = true;
            backbutton.Visible = false;
        }

        private void internetbutton_Click(object sender, EventArgs e)
        {
            howto.Visible = false;
            howto.Size = new System.Drawing.Size(20, 20);
            internetbutton.Visible = false;
            backbutton.Visible = true;
        }

        /// <summary>
        /// Every 5 seconds while ticktack is set, checks that an encoder process still exists. If
        /// none does, the download is shown as failed, and in the queue processCaller.Cancel is
        /// also called. Otherwise, if wachttijd shows neither a remaining-time text (containing
        /// "minu") nor one of the other listed words, the single view goes back to the
        /// indeterminate "connecting" state.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (ticktack)
            {
                if (!bBestaatProces("mencoder"))
                {
                    wachttijd.Text = "Download mislukt.";
                    geendownloadsactief = true;
                    if (que_actief)
                    {
                        processCaller.Cancel();
                    }
                    if (Settings.Default.afmetingx != 0)
                    {
                        // When a custom size is set, a hint to switch it off is added to the
                        // failure text.
                        wachttijd.Text += "\n\nAls je problemen blijft houden, schakel de afmeting-optie uit via [Opties].";
                    }

                    timer1.Enabled = false;
                    ticktack = false;
                    if (TaskbarManager.IsPlatformSupported)
                    {
                        TaskbarManager.Instance.SetProgressValue(100, 100);
                        TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Error);
                    }
                    stap3_cross.Visible = true;
                    stap3_tick.Visible = false;
                    progressBar1.Style = ProgressBarStyle.Continuous;
                    progressBar1.Value = 0;
                    percentage.Text = "-%";
                }
                else
                {
                    if (!wachttijd.Text.Contains("minu"))
                    {
                        if (!wachttijd.Text.Contains("flushing"))
                        {
                            if (!wachttijd.Text.Contains("writing"))
                            {
                                if (!wachttijd.Text.Contains("ODML"))
                                {
                                    if (!wachttijd.Text.Contains("setting"))
                                    {
                                        if (!wachttijd.Text.Contains("stream: "))
                                        {
                                            if (!que_actief)
                                            {
                                                wachttijd.Text = "Bezig met verbinden...  Dit proces kan enkele minuten in beslag nemen.";
                                                progressBar1.Style = ProgressBarStyle.Marquee;
                                                if (TaskbarManager.IsPlatformSupported)
                                                {
                                                    TaskbarManager.Instance.SetProgressValue(100, 100);
                                                    TaskbarManager.Instance.SetProgressState(TaskbarProgressBarState.Indeterminate);
                                                }
                                                progressBar1.Value = 0;
                                                percentage.Text = "0%";
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    stap3_cross.Visible = false;
                    stap3_tick.Visible = false;
                }
            }
        }

        /// <summary>
        /// Returns filetype.SelectedIndex, using a synchronous Invoke when called from the queue
        /// thread; the repeated call on the UI thread then takes the direct branch.
        /// </summary>
        public int krijgfiletype(int niets)
        {
            if (filetype.InvokeRequired)
            {
                return (int)this.Invoke((Func<int>)delegate()
                {
                    return krijgfiletype(0);
                });
            }
            else
            {
                return filetype.SelectedIndex;
            }
        }

        /// <summary>
        /// Turns an output-type label into encoder fields for startdownloaden, matching by
        /// substring in the order shown. It first stores filetype's current index in
        /// Settings.Default.oudeformat and clears extraopts; text that matches no type leaves the
        /// other fields unchanged. When called from download(), the input is the row's stored type
        /// text, while the stored index still comes from the combo box.
        /// </summary>
        public void set_downloadopties(string input)
        {
            Settings.Default.oudeformat = krijgfiletype(0);
            extraopts = "";

            if (input.Contains("WMV"))
            {
                curfilter = "Videobestand (.WMV)|*.wmv";
                videotype = "wmv2";
                audiotype = "wmav2";
            }
            else if (input.Contains("H.264"))
            {
                curfilter = "Videobestand (H.264)(.MP4)|*.mp4|Videobestand (H.264)(.AVI)|*.avi";
                videotype = "H.264";
                audiotype = "n\a";
                format = "n\a";
            }
            else if (input.Contains("MPEG-2"))
            {
                // MPEG-2 packs extra encoder options into videotype, because startdownloaden
                // inserts videotype right after "vcodec=".
                curfilter = "Videobestand (MPEG-2)(.MPG)|*.mpg|Videobestand (MPEG-2)(.VOB)|*.vob";
                videotype = "mpeg2video:vrc_buf_size=1835:vrc_maxrate=9800:vbitrate=5000:keyint=15:vstrict=0:acodec=ac3";
                audiotype = "libmp3lame";
                format = "mpeg";
                extraopts = "-mpegopts format=dvd:tsaf -srate 48000 -af lavcresample=48000";
            }
            else if (input.Contains("FLV"))
            {
                curfilter = "Videobestand (.FLV)|*.flv";
                videotype = "flv";
                audiotype = "libmp3lame";
                format = "flv";
                extraopts = "-af lavcresample=44100";
            }
            else if (input.Contains("MP4"))
            {
                curfilter = "Videobestand (.MP4)|*.mp4";
                videotype = "mpeg4";
                audiotype = "libmp3lame";
                format = "mp4";
            }
            else if (input.Contains("DivX"))
            {
                // For example, "videobestand (DivX)" gives msmpeg4 video, libmp3lame audio and an
                // avi container, so startdownloaden takes its mp3lame branch with format=avi.
                curfilter = "Videobestand (DivX)(.MP4)|*.mp4|Videobestand (DivX) (.AVI)|*.avi|Videobestand (DivX) (.DIVX)|*.divx";
                videotype = "msmpeg4";
                audiotype = "libmp3lame";
                format = "avi";
            }
            else if (input.Contains("Xvid"))
            {
                curfilter = "Videobestand (Xvid)(.MP4)|*.mp4|Videobestand (Xvid) (.AVI)|*.avi";
                videotype = "libxvid";
                audiotype = "libmp3lame";
                format = "avi";
            }
            else if (input.Contains("3GP"))
            {
                curfilter = "Videobestand (.3GP)|*.3gp";
                videotype = "3gp";
                audiotype = "n/a";
            }
            else if (input.Contains("Windows Phone"))
            {
                curfilter = "Videobestand voor Windows Phone [WVGA] (.MP4)|*.mp4";
                videotype = "touchHD";
                audiotype = "n/a";
            }
            else if (input.Contains("iPhone"))
            {
                curfilter = "Videobestand voor iPod/iPhone (.MP4)|*.mp4";
                videotype = "iPhone";
                audiotype = "n/a";
            }
            else if (input.Contains("MP3"))
            {
                // MP3 sets only the filter and videotype; the MP3 branch of startdownloaden reads
                // neither audiotype nor format.
                curfilter = "Audiobestand (.MP3)|*.mp3";
                videotype = "mp3";
            }
        }

        /// <summary>
        /// Shows the H.264 speed notice and applies the new type. If a path was already chosen, it
        /// reopens the save dialog so the path is picked again with the new filter.
        /// </summary>
        private void filetype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (filetype.Text.Contains("264"))
            {
                panel1.Visible = true;
            }
            else
            {
                panel1.Visible = false;
            }
            set_downloadopties(filetype.Text);

            if (filepath.Text != "")
            {
                button1_Click("", EventArgs.Empty);
            }

        }

        /// <summary>
        /// Swaps both markers in the shown link and in videolink: checked turns "600K"/"360x200"
        /// into "1500K"/"712x400", and unchecked does the reverse. stap2_button_Click downloads
        /// videouri.Text, so the box decides which quality is used.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox1.Checked)
            {
                videouri.Text = videouri.Text.Replace("600K", "1500K");
                videouri.Text = videouri.Text.Replace("360x200", "712x400");
                videolink = videolink.Replace("600K", "1500K");
                videolink = videolink.Replace("360x200", "712x400");
            }
            else
            {
                videouri.Text = videouri.Text.Replace("1500K", "600K");
                videouri.Text = videouri.Text.Replace("712x400", "360x200");
                videolink = videolink.Replace("1500K", "600K");
                videolink = videolink.Replace("712x400", "360x200");
            }
        }

        private void vervolgacties_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.tvportal.example/gemistdownloader/vervolgacties");
        }

        /// <summary>
        /// Returns from the FAQ to the stored tab; any name other than convertTab or picker leads
        /// to multitab. backbutton comes back only when no queue runs.
        /// </summary>
        private void faqBrowser_button_Click(object sender, EventArgs e)
        {
            if (currenttab.Contains("convertTab"))
            {
                TabControl1.SelectedTab = TabControl1.TabPages["convertTab"];
            }
            else if (currenttab.Contains("picker"))
            {
                TabControl1.SelectedTab = TabControl1.TabPages["picker"];
            }
            else
            {
                TabControl1.SelectedTab = TabControl1.TabPages["multitab"];
            }

            if (!que_actief)
            {
                backbutton.Visible = true;
            }
        }

        /// <summary>
        /// Maps the label text to the quality code sent to the API, testing the resolution numbers
        /// in order; "Autoselect" gives "AUTO". A label that matches none keeps the previous code.
        /// </summary>
        private void ytkwaliteit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ytkwaliteit.Text.Contains("240"))
            {
                youtubekwaliteitindex = "5";
            }
            else if (ytkwaliteit.Text.Contains("360"))
            {
                youtubekwaliteitindex = "34";
            }
            else if (ytkwaliteit.Text.Contains("480"))
            {
                youtubekwaliteitindex = "35";
            }
            else if (ytkwaliteit.Text.Contains("720"))
            {
                youtubekwaliteitindex = "22";
            }
            else if (ytkwaliteit.Text.Contains("1080"))
            {
                youtubekwaliteitindex = "37";
            }
            else if (ytkwaliteit.Text.Contains("Origi"))
            {
                youtubekwaliteitindex = "38";
            }
            else if (ytkwaliteit.Text.Contains("Autoselect"))
            {
                youtubekwaliteitindex = "AUTO";
            }
        }

        /// <summary>
        /// Reads the settings before first use and checks the version. It creates the settings
        /// folder and a default instellingen.ini when missing, then loads logging, encoder mode,
        /// default folder and name template into Settings.Default; any failure shows the message
        /// and exits.
        /// </summary>
        private void ProgressForm_Load(object sender, EventArgs e)
        {
            try
            {
                string path = "";

                if (!File.Exists("instellingen.ini"))
                {
                    path = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\GemistDownloader\";
                }
                else
                {
                    path = System.Environment.CurrentDirectory + @"\";
                }

                string filepath = path + "instellingen.ini";
                if (!System.IO.Directory.Exists(path))
                {
                    System.IO.Directory.CreateDirectory(path);
                }

                if (!File.Exists(filepath))
                {
                    // The default file turns logging off, sets coderingmode 2, uses the name
                    // template "%titel% [%datum%]" and leaves the default folder empty.
                    File.WriteAllText(filepath, "" +
                    ";Instellingen voor GemistDownloader\r\n" +
                    ";(C) Pieter Voorbeeld\r\n\r\n" +
                    "[algemeen]\r\n" +
                    "coderingmode=2\r\n" +
                    "logboek=0\r\n\r\n" +
                    "[opslag]\r\n" +
                    "bestandsnaam=%titel% [%datum%]\r\n" +
                    "standaardpad=");
                }


                IniParser parser = new IniParser(filepath);

                Settings.Default.logboek = Convert.ToInt32(parser.GetSetting("algemeen", "logboek"));
                Settings.Default.coderingmode = Convert.ToInt32(parser.GetSetting("algemeen", "coderingmode"));
                Settings.Default.standaarddir = parser.GetSetting("opslag", "standaardpad");
                // The template is lowercased so its placeholders match the lowercase tokens
                // replaced in verkrijg_api: "%Titel% [%DATUM%]" becomes "%titel% [%datum%]".
                // Literal text in the template is lowercased too.
                Settings.Default.bestandsnaam = parser.GetSetting("opslag", "bestandsnaam").ToLower();

            }
            catch (Exception ex)
            {
                if (TaskDialog.IsPlatformSupported)
                {
                    TaskDialog dialog = new TaskDialog();
                    dialog.Icon = TaskDialogStandardIcon.Warning;
                    dialog.Caption = "Foutmelding";
                    dialog.InstructionText = "";
                    dialog.Text = "Er is een fout opgetreden tijdens het openen van GemistDownloader:\n" + ex.Message;
                    dialog.StandardButtons = TaskDialogStandardButtons.Ok;
                    dialog.Show();
                }
                else
                {
                    MessageBox.Show("Er is een fout opgetreden tijdens het openen van GemistDownloader:\n" + ex.Message, "Foutmelding", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Application.Exit does not end this method; exitcheck keeps the version notice
                // below from showing.
                exitcheck = true;
                Application.Exit();
            }

            byte[] res = new byte[0];

            // Fetches the server's version answer; a connection failure shows a warning, sets
            // exitcheck and exits.
            try
            {
                var client = new WebClient();
                client.Proxy = WebRequest.GetSystemWebProxy();
                client.Proxy.Credentials = CredentialCache.DefaultCredentials;
                res = client.DownloadData("http://tvportal.example/application/api2.php?versie=2.5.1.9");
            }
            catch (Exception ex)
            {
                if (TaskDialog.IsPlatformSupported)
                {
                    TaskDialog dialog = new TaskDialog();
                    dialog.Icon = TaskDialogStandardIcon.Warning;
                    dialog.Caption = "Foutmelding";
                    dialog.InstructionText = "Geen internetverbinding";
                    dialog.Text = "Kan geen verbinding met het internet maken! GemistDownloader werkt alleen als er een internetverbinding aanwezig is. Maak verbinding met het internet en probeer opnieuw.";
                    dialog.StandardButtons = TaskDialogStandardButtons.Ok;
                    dialog.Show();
                }
                else
                {
                    MessageBox.Show("Kan geen verbinding met het internet maken! GemistDownloader werkt alleen als er een internetverbinding aanwezig is. Maak verbinding met het internet en probeer opnieuw. " + ex.Message, "Foutmelding", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                exitcheck = true;
                Application.Exit();
            }
            String versieantwoord = System.Text.Encoding.UTF8.GetString(res);

            // Any answer other than the expected version string is shown as the server's message;
            // the update page is then opened and the application exits. exitcheck skips this after
            // either earlier failure.
            if (versieantwoord != "2.5.1.0")
            {
                if (!exitcheck)
                {
                    if (TaskDialog.IsPlatformSupported)
                    {
                        TaskDialog dialog = new TaskDialog();
                        dialog.Icon = TaskDialogStandardIcon.Warning;
                        dialog.Caption = "Melding van GemistDownloader";
                        dialog.InstructionText = "";
                        dialog.Text = versieantwoord;
                        dialog.StandardButtons = TaskDialogStandardButtons.Ok;
                        dialog.Show();
                    }
                    else
                    {
                        MessageBox.Show(versieantwoord, "Melding van GemistDownloader", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    Process.Start("http://www.tvportal.example/update");
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Wired to pictureBox4's click. The menu strip itself is hidden, so this image is how its
        /// dropdown opens.
        /// </summary>
        private void pictureBox3_Click(object sender, EventArgs e)
        {
            menuToolStripMenuItem.ShowDropDown();
        }

        private void veelgesteldeVragenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Remembers the current tab before switching to the FAQ, so faqBrowser_button_Click
            // can go back.
            currenttab = TabControl1.SelectedTab.Name;
            TabControl1.SelectedTab = TabControl1.TabPages["faqtab"];
            backbutton.Visible = false;
        }

        private void vervolgactiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.tvportal.example/gemistdownloader/vervolgacties");
        }

        private void overGemistDownloaderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GemistDownloader.AboutBox1 about = new GemistDownloader.AboutBox1();
            about.ShowDialog();
        }

        private void galtaNianlToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.tvportal.example/");
        }

        /// <summary>
        /// Opens Form1 modally; the wizard waits until it is closed.
        /// </summary>
        private void opties_button_Click(object sender, EventArgs e)
        {
            GemistDownloader.Form1 newform = new GemistDownloader.Form1();
            newform.ShowDialog();
        }

        /// <summary>
        /// Pressing Enter in the link box acts like the Verder button.
        /// </summary>
        private void plainuri_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                stap1_button_Click("", EventArgs.Empty);
            }
        }

        private void button3_Click_1(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Toggles the active window between 600 and 464 pixels tall, using boxopen to remember
        /// which height was set last.
        /// </summary>
        private void button3_Click_2(object sender, EventArgs e)
        {
            if (!boxopen)
            {
                Form.ActiveForm.Size = new System.Drawing.Size(521, 600);
                boxopen = true;
            }
            else
            {
                Form.ActiveForm.Size = new System.Drawing.Size(521, 464);
                boxopen = false;
            }
        }

        private void quelijst_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Removes every selected row, lowering the counter label without going below 0 and hiding
        /// the start button once the count drops under 1. An emptied list runs the full clear and
        /// refreshes the queue page.
        /// </summary>
        private void buttonVerwijderitem_Click(object sender, EventArgs e)
        {
            while (quelijst.SelectedItems.Count > 0)
            {
                quelijst.Items.Remove(quelijst.SelectedItems[0]);
                if (Convert.ToInt32(labelAantaldownloads.Text) > 0)
                {
                    labelAantaldownloads.Text = Convert.ToString(Convert.ToInt32(labelAantaldownloads.Text) - 1);
                }

                if (Convert.ToInt32(labelAantaldownloads.Text) < 1)
                {
                    queStart.Visible = false;
                }

            }
            if (quelijst.Items.Count < 1)
            {
                buttonVerwijderlijst_Click("", EventArgs.Empty);
                multitab_Enter("", e);
            }
        }
        /// <summary>
        /// Puts the queue page back to step 1 with a cross, hiding steps 2 and 3, the progress and
        /// the status texts; it leaves the rows in quelijst untouched.
        /// </summary>
        public void reset_que()
        {
            progressBar3.Visible = false;
            progressBar3.Style = ProgressBarStyle.Marquee;
            labelNaQue.Visible = false;
            labelQueCount.Visible = false;
            labelQueVoortgang.Visible = false;
            labelQueVoortgangProcent.Visible = false;
            labelQueVoortgangProcent.Text = "0%";
            labelQueStatus.Visible = false;
            labelQueMislukt.Visible = false;
            que_stap3_beschrijving.Visible = false;
            lijstNaQue.Visible = false;
            quAnnuleer.Visible = false;
            queStart.Visible = false;
            labelAantaldownloads.Visible = false;
            que_stap1_cross.Visible = true;
            que_stap1_tick.Visible = false;
            que_stap2.Visible = false;
            que_stap2_tick.Visible = false;
            que_stap3.Visible = false;
            que_stap3_tick.Visible = false;
            que_stap3_cross.Visible = false;
            que_stap3_exclamation.Visible = false;
        }

        /// <summary>
        /// Empties the queue and resets its counters and flags; backbutton reappears only while the
        /// queue page (text "multidownload") is shown.
        /// </summary>
        private void buttonVerwijderlijst_Click(object sender, EventArgs e)
        {
            reset_que();
            quelijst.Items.Clear();
            labelAantaldownloads.Text = "0";
            queStart.Visible = false;
            multitab_Enter("", e);
            buttonVerwijderitem.Enabled = true;
            downloadid = 0;
            downloadmislukt = true;
            voltooidedownloads = 0;
            if (TabControl1.SelectedTab.Text.Contains("multi"))
            {
                backbutton.Visible = true;
            }
        }

        /// <summary>
        /// Raised when a child control is added to quelijst. Adding rows through Items.Add does not
        /// raise it, so button4_Click raises the counter itself.
        /// </summary>
        private void quelijst_ControlAdded(object sender, ControlEventArgs e)
        {
            labelAantaldownloads.Text = Convert.ToString(Convert.ToInt32(labelAantaldownloads.Text) + 1);
            queStart.Visible = true;
        }

        /// <summary>
        /// Opens the queue page with "niets doen" as the after-queue action.
        /// </summary>
        private void picker_multi_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TabControl1.TabPages["multitab"];
            lijstNaQue.SelectedIndex = 0;
        }


        /// <summary>
        /// Asks before closing only while a download runs and no exit is under way. Confirming sets
        /// exitcheck, cancels the encoder and exits when WaitUntilDone returns true; cancelling
        /// keeps the form open.
        /// </summary>
        private void ProgressForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!geendownloadsactief && !exitcheck)
            {
                if (TaskDialog.IsPlatformSupported)
                {
                    TaskDialog dialog = new TaskDialog();
                    dialog.Icon = TaskDialogStandardIcon.Warning;
                    dialog.Caption = "GemistDownloader afsluiten";
                    dialog.InstructionText = "Weet je zeker dat je GemistDownloader wilt sluiten?";
                    dialog.Text = "De huidige downloads worden afgebroken en instellingen zullen verloren gaan.";
                    dialog.StandardButtons = TaskDialogStandardButtons.Yes | TaskDialogStandardButtons.Cancel;
                    TaskDialogResult result = dialog.Show();

                    if (result == TaskDialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        exitcheck = true;
                        if (processCaller != null)
                        {
                            processCaller.Cancel();
                            if (processCaller.WaitUntilDone())
                            {
                                Application.Exit();
                            }
                        }
                    }
                }
                else
                {
                    if (MessageBox.Show("Weet je zeker dat je GemistDownloader wilt sluiten? De huidige downloads worden afgebroken en instellingen zullen verloren gaan.", "GemistDownloader afsluiten", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.Cancel)
                    {
                        e.Cancel = true;
                    }
                    else
                    {
                        exitcheck = true;
                        if (processCaller != null)
                        {
                            processCaller.Cancel();
                            if (processCaller.WaitUntilDone())
                            {
                                Application.Exit();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds the current wizard item to the queue. The row text is the file name without
        /// extension ("C:\v\Show [d].wmv" gives "Show [d]"). The sub-items hold the link, type
        /// text, path, an empty status, the current size and fps options and a quality code.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            string type = filetype.Text;

            string opties = Settings.Default.afmetingx + ";" + Settings.Default.afmetingy + ";" + Settings.Default.ofps + ";" + Settings.Default.ifps;
            // The quality code is "1" or "0" from the high-quality box for "rtl" links, the
            // youtube code for youtube links, and "0" for everything else; genereerlink later
            // receives it as q.
            string rtlkwaliteit = "0";

            if (plainuri.Text.Contains("rtl"))
            {
                if (checkBox1.Checked)
                {
                    rtlkwaliteit = "1";
                }
                else
                {
                    rtlkwaliteit = "0";
                }
            }
            else if (plainuri.Text.Contains("youtube"))
            {
                rtlkwaliteit = youtubekwaliteitindex;
            }


            string[] velden = { plainuri.Text, type, filepath.Text, "", opties,rtlkwaliteit };
            quelijst.Items.Add(System.IO.Path.GetFileNameWithoutExtension(filepath.Text)).SubItems.AddRange(velden);
            stap2_button.Enabled = false;
            opties_button.Enabled = false;
            button4.Enabled = false;
            labelAantaldownloads.Text = Convert.ToString(Convert.ToInt16(labelAantaldownloads.Text) + 1);
            queStart.Visible = true;
            label14.Visible = true;
            button1.Enabled = false;
            filetype.Enabled = false;
            // The window grows to 600 so the queue list below the tabs becomes visible.
            Form.ActiveForm.Size = new System.Drawing.Size(521, 600);
        }

        /// <summary>
        /// Runs once the queue has finished. It marks the queue as done, resets the single wizard,
        /// fills progressBar3 from nieuwpercentage and then carries out the chosen after-queue
        /// action. When called from the queue thread, it posts itself to the UI thread.
        /// </summary>
        public void actieuitvoeren(string actie)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    actieuitvoeren(actie);
                });
            }
            else
            {
                labelQueStatus.Visible = true;
                button2_Click(true, EventArgs.Empty);
                labelQueStatus.Text = "Downloads voltooid!\nKlik op de knop 'Leeg lijst' om verder te gaan.";
                Cursor = Cursors.Default;
                geendownloadsactief = true;
                que_stap3_tick.Visible = true;
                que_actief = false;
                quAnnuleer.Enabled = false;
                lijstNaQue.Enabled = false;
                buttonVerwijderlijst.Enabled = true;
                progressBar3.Value = nieuwpercentage;
                progressBar3.Style = ProgressBarStyle.Continuous;
                labelQueVoortgangProcent.Text = nieuwpercentage + "%";
                procentnaartaakbalk(100, TaskbarProgressBarState.Normal);

                // "afsluiten" is tested before "sluiten" because "computer afsluiten" also
                // contains "sluiten". The shutdown command uses /s to shut down, /f to force
                // programs closed, /t 060 for a 60-second delay and /c for the shown message.
                if (actie.Contains("niets"))
                {

                }
                else if (actie.Contains("afsluiten"))
                {
                    System.Diagnostics.Process.Start("shutdown", "/s /f /t 060 /c " + '"' + "GemistDownloader heeft zijn taken voltooid. Deze computer wordt binnen een minuut afgesloten. Sla niet-opgeslagen werk alsnog op." + '"');
                }
                else if (actie.Contains("slaapstand"))
                {
                    // Asks Windows to sleep without forcing it; a false return means the request
                    // failed.
                    bool returnval = Application.SetSuspendState(PowerState.Suspend, false, false);
                    if (!returnval)
                    {
                        MessageBox.Show("Slaapstand niet gelukt!");
                    }
                }
                else if (actie.Contains("sluiten"))
                {
                    Application.Exit();
                }

            }
        }

        /// <summary>
        /// Copies row id's SubItems 1 to 6 into argument1–argument6. From the queue thread the copy
        /// is only posted, so it happens later on the UI thread; this is why download() waits for
        /// argument2 to be filled.
        /// </summary>
        public void lijst_type(int id, int subid)
        {
            if (quelijst.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    lijst_type(id, subid);
                });
            }
            else
            {
                argument1 = quelijst.Items[id].SubItems[1].Text;
                argument2 = quelijst.Items[id].SubItems[2].Text;
                argument3 = quelijst.Items[id].SubItems[3].Text;
                argument4 = quelijst.Items[id].SubItems[4].Text;
                argument5 = quelijst.Items[id].SubItems[5].Text;
                argument6 = quelijst.Items[id].SubItems[6].Text;
            }
        }

        /// <summary>
        /// Sets one cell of row id, where column 4 is the status. From another thread the change is
        /// posted and the call returns at once.
        /// </summary>
        public void lijst_set(int id, int subid, string text)
        {
            if (quelijst.InvokeRequired)
            {
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    lijst_set(id, subid, text);
                });
            }
            else
            {
                quelijst.Items[id].SubItems[subid].Text = text;
            }
        }

        /// <summary>
        /// Works through the first aantalitems rows on the queue thread, one encoder run at a time.
        /// For each row it sets "Initialiseren", copies the row's fields, applies the type, asks
        /// the API for the link, starts the encoder, waits and writes the outcome. After the last
        /// row it runs the after-queue action.
        /// </summary>
        public void download(int aantalitems)
        {
            geendownloadsactief = false;
            voltooidedownloads = 0;
            downloadid = 0;
            que_actief = true;
            downloadmislukt = true;
            // argument2 is cleared here and after each row, so the wait below cannot pass on a
            // value left from the previous row.
            argument2 = "";

            for (; downloadid < (aantalitems); downloadid++)
            {
            
                lijst_set(downloadid, 4, "Initialiseren");
                lijst_type(downloadid, 0);

                // Busy-waits until the posted lijst_type copy has run on the UI thread.
                for (; ; )
                {
                    if (argument2 != "")
                    {
                        break;
                    }
                }

                {
                    set_downloadopties(argument2);
                    string needlink = genereerlink(argument1, argument6);

                    // Splits off the "(name=value)" cookie in the same way as verkrijg_api, for
                    // startdownloaden to write.
                    if (needlink.Contains("("))
                    {
                        string pattern = @"\((?<waarde>[^@]+)\)";
                        Regex r = new Regex(pattern, RegexOptions.Singleline);
                        Match m = r.Match(needlink);

                        if (m.Success)
                        {
                            needlink = needlink.Replace("(" + m.Groups["waarde"].Value + ")", "");
                            youtubekoekje = m.Groups["waarde"].Value;
                        }
                    }

                    // cancelled (quAnnuleer) while the link was looked up: nothing more is started
                    if (!que_actief)
                    {
                        break;
                    }

                    // argument3 is the output path, and argument5 is the options string, which
                    // overwrites the size and fps settings.
                    startdownloaden(needlink, argument3, argument4, argument5);

                         // WaitUntilDone is always evaluated first because of the || order. The
                         // row is settled only when it returns true or que_noodstop is set, and
                         // que_actief is still true. After a cancel, downloadid equals the row
                         // count, so the loop's increment ends the loop.
                         if ((processCaller.WaitUntilDone() || que_noodstop) && que_actief)
                            {

                            // downloadmislukt is false only when the row's percent reached 100.
                            // Otherwise the status shows the recorded error or "Mislukt", and the
                            // failure notice appears on the queue page.
                            if (!downloadmislukt)
                            {
                                lijst_set(downloadid, 4, "Voltooid");
                            }
                            else
                            {
                                if (que_noodstop)
                                {
                                    que_noodstop = false;

                                    if (quefout == "drm")
                                    {
                                        lijst_set(downloadid, 4, "DRM-probleem");
                                    }
                                    else if (quefout == "readwrite")
                                    {
                                        lijst_set(downloadid, 4, "Bestandsprobleem");
                                    }
                                    
                                }
                                else
                                {
                                    lijst_set(downloadid, 4, "Mislukt");
                                }

                                if (labelQueMislukt.InvokeRequired)
                                {
                                    this.BeginInvoke((MethodInvoker)delegate()
                                    {
                                        labelQueMislukt.Visible = true;
                                        que_stap3_exclamation.Visible = true;
                                    });
                                }
                                else
                                {
                                    labelQueMislukt.Visible = true;
                                    que_stap3_exclamation.Visible = true;
                                }

                            }

                            // Failed rows count as finished too, so the overall percent still
                            // moves on.
                            voltooidedownloads++;
                            argument2 = "";

                            // On the last row the overall percent is set to 100 and the
                            // after-queue action runs.
                            if ((downloadid + 1) >= quelijst.Items.Count)
                            {
                                nieuwpercentage = 100;
                                procentnaartaakbalk(100, TaskbarProgressBarState.Normal);
                                actieuitvoeren(naquedownload);
                            }

                        }
                }

            }
        }


        /// <summary>
        /// Starts the queue. It marks every row "In wachtrij", switches the page to the running
        /// state, locks list editing and the back button, and runs download() on a new thread with
        /// the row count taken now.
        /// </summary>
        private void queStart_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < quelijst.Items.Count; i++)
            {
                lijst_set(i, 4, "In wachtrij");
            }

            Cursor = Cursors.AppStarting;
            labelQueStatus.Visible = false;
                labelQueStatus.Text = "";
                voltooidedownloads = 0;
                queStart.Enabled = false;
                quAnnuleer.Visible = true;
                quAnnuleer.Enabled = true;
                labelQueMislukt.Visible = false;
                labelQueVoortgangProcent.Text = "0%";
                que_stap3_exclamation.Visible = false;
                progressBar3.Value = 0;
                progressBar3.Style = ProgressBarStyle.Marquee;
                progressBar3.Visible = true;
                que_stap3_beschrijving.Visible = true;
                labelQueVoortgang.Visible = true;
                labelQueVoortgangProcent.Visible = true;
                que_stap2_tick.Visible = true;
                que_stap3.Visible = true;
                que_stap3_cross.Visible = false;
                que_stap3_tick.Visible = false;
                backbutton.Visible = false;
                buttonVerwijderitem.Enabled = false;
                buttonVerwijderlijst.Enabled = false;

                ThreadStart downloadstart = delegate()
                {
                    download(quelijst.Items.Count);
                };
                new Thread(downloadstart).Start();
            }

        /// <summary>
        /// In queue mode, turns each change of the single-download percent into the row's status
        /// text and the overall percent. "-%" counts as 0, and only 100 marks the row as
        /// successful.
        /// </summary>
        private void percentage_TextChanged(object sender, EventArgs e)
        {
            if (que_actief)
            {
                string tijdelijkpercentage = percentage.Text;
                int quepercentage;

                if (!percentage.Text.Contains("-"))
                {
                    quepercentage = Convert.ToInt32(tijdelijkpercentage.Replace("%", ""));
                }
                else
                {
                    tijdelijkpercentage = "0%";
                    quepercentage = 0;
                }

                if (quepercentage != 100)
                {
                    downloadmislukt = true;
                }
                else
                {
                    downloadmislukt = false;
                }

                // The row index is checked because quAnnuleer_Click sets downloadid to the row
                // count.
                if (downloadid <= (quelijst.Items.Count - 1))
                {
                    if (quelijst.InvokeRequired)
                    {
                        this.BeginInvoke((MethodInvoker)delegate()
                        {
                            quelijst.Items[downloadid].SubItems[4].Text = tijdelijkpercentage;
                        });
                    }
                    else
                    {
                        quelijst.Items[downloadid].SubItems[4].Text = tijdelijkpercentage;
                    }
                    
                }

                // Once every row is finished, the overall value is left as it is. Otherwise it is
                // the completed rows plus this row's share, capped at 99: with 3 rows, 1 done and
                // 60%, 100*1/3 = 33 plus 60*(100/3)/100 = 19 gives 52.
                if (voltooidedownloads == quelijst.Items.Count)
                {
                }
                else
                {
                    tijdelijkpercentage = tijdelijkpercentage.Replace("%", "");

                    nieuwpercentage = 100 * voltooidedownloads / quelijst.Items.Count + Convert.ToInt32(tijdelijkpercentage) * (100 / quelijst.Items.Count) / 100;
                    if (nieuwpercentage > 99)
                    {
                        nieuwpercentage = 99;
                    }
                }

                // The first percent switches progressBar3 from marquee to a normal bar.
                if (progressBar3.Style == ProgressBarStyle.Marquee)
                {
                    progressBar3.Style = ProgressBarStyle.Continuous;
                }

                progressBar3.Value = nieuwpercentage;
                labelQueVoortgangProcent.Text = nieuwpercentage + "%";
            }
        }

        /// <summary>
        /// Refreshes the queue page when it is entered while no queue runs. The window grows to 600
        /// because the list sits at y 446, below the 438-pixel client area of the short window. The
        /// after-queue choice comes from Settings, and step 2 and the start button appear only when
        /// rows exist.
        /// </summary>
        private void multitab_Enter(object sender, EventArgs e)
        {
            if (!que_actief)
            {

                Form.ActiveForm.Size = new System.Drawing.Size(521, 600);
                lijstNaQue.SelectedIndex = Settings.Default.naquedownload;
                if (quelijst.Items.Count > 0)
                {
                    que_stap1_beschrijving.Text = "Je hebt minstens één item in de downloadlijst staan.";
                    que_stap1_tick.Visible = true;
                    que_stap1_cross.Visible = false;
                    que_stap2.Visible = true;
                    lijstNaQue.Visible = true;
                    labelQueCount.Visible = true;
                    labelAantaldownloads.Visible = true;
                    labelNaQue.Visible = true;
                    lijstNaQue.Enabled = true;
                    quAnnuleer.Visible = true;
                    queStart.Visible = true;
                    queStart.Enabled = true;
                    quAnnuleer.Enabled = false;
                }
                else
                {
                    que_stap1_beschrijving.Text = "Je hebt nog geen items in de downloadlijst staan.";
                    que_stap2.Visible = false;
                    que_stap1_tick.Visible = false;
                    que_stap1_cross.Visible = true;
                    lijstNaQue.Visible = false;
                    labelQueCount.Visible = false;
                    labelAantaldownloads.Visible = false;
                    labelNaQue.Visible = false;

                }

            }
        }

        /// <summary>
        /// Enlarges the hidden queue help browser to cover the page and shows the button that hides
        /// it again.
        /// </summary>
        private void buttonQueInfo_Click(object sender, EventArgs e)
        {
            que_webbrowser.Size = new System.Drawing.Size(507, 366);
            que_webbrowser.Visible = true;
            buttonQueBrowser.Visible = true;
        }

        /// <summary>
        /// Stores the choice as text for actieuitvoeren and as an index in Settings for the next
        /// visit.
        /// </summary>
        private void lijstNaQue_SelectedIndexChanged(object sender, EventArgs e)
        {
            naquedownload = lijstNaQue.Text;
            Settings.Default.naquedownload = lijstNaQue.SelectedIndex;
        }

        /// <summary>
        /// label10 appears while step 2 is shown and any size or fps setting is not zero. It is
        /// evaluated on mouse movement over the page, so a changed setting shows once the pointer
        /// moves.
        /// </summary>
        private void convertTab_MouseMove(object sender, MouseEventArgs e)
        {
            if (Settings.Default.afmetingx != 0 || Settings.Default.afmetingy != 0 || Settings.Default.ifps != 0 || Settings.Default.ofps != 0)
            {
                if (filepath.Visible)
                {
                    label10.Visible = true;
                }
                else
                {
                    label10.Visible = false;
                }
            }
            else
            {
                label10.Visible = false;
            }
        }

        /// <summary>
        /// Hides the waiting icon as soon as the description no longer says "verwerken".
        /// </summary>
        private void stap1_beschrijving_TextChanged(object sender, EventArgs e)
        {
            if (!stap1_beschrijving.Text.Contains("verwerken"))
            {
                stap1_wait.Visible = false;
            }
        }

        /// <summary>
        /// A window exactly 466 pixels tall grows to 600; any other height returns to 466.
        /// </summary>
        private void buttonSlide_Click(object sender, EventArgs e)
        {
            if (Form.ActiveForm.Size.Height == 466)
            {
                Form.ActiveForm.Size = new System.Drawing.Size(521, 600);
            }
            else
            {
                Form.ActiveForm.Size = new System.Drawing.Size(521, 466);
            }
        }

        /// <summary>
        /// Shrinks the queue help browser back to its hidden 20x20 state; backbutton returns only
        /// while no queue runs.
        /// </summary>
        private void buttonQueBrowser_Click(object sender, EventArgs e)
        {
            que_webbrowser.Visible = false;
            que_webbrowser.Size = new System.Drawing.Size(20, 20);
            buttonQueBrowser.Visible = false;

            if (!que_actief)
            {
                backbutton.Visible = true;
            }
        }

        /// <summary>
        /// Stops the queue. que_actief is cleared first so download() neither starts the next row
        /// nor settles the current one; the remaining rows are marked "Geannuleerd", and downloadid
        /// jumps to the row count to end the loop. The encoder is then cancelled and WaitUntilDone
        /// is called on the UI thread before the page shows the cancelled state.
        /// </summary>
        private void quAnnuleer_Click(object sender, EventArgs e)
        {
            geendownloadsactief = true;
            Cursor = Cursors.Default;
            que_actief = false;
            for (int i = downloadid; i < quelijst.Items.Count; i++)
            {
                quelijst.Items[i].SubItems[4].Text = "Geannuleerd";
            }

            downloadid = quelijst.Items.Count;
            if (processCaller != null)
            {
                processCaller.Cancel();
                processCaller.WaitUntilDone();
            }
            
            labelQueVoortgangProcent.Text = "-%";
            labelQueStatus.Text = "Downloads geannuleerd.\nKlik op 'Start downloaden' of 'Leeg lijst' om verder te gaan.";
            labelQueStatus.Visible = true;
            progressBar3.Value = 0;
            progressBar3.Style = ProgressBarStyle.Continuous;
            procentnaartaakbalk(100, TaskbarProgressBarState.Error);
            queStart.Enabled = true;
            quAnnuleer.Enabled = false;
            lijstNaQue.Enabled = false;
            backbutton.Visible = true;
            que_stap3_cross.Visible = true;
            buttonVerwijderitem.Enabled = true;
            buttonVerwijderlijst.Enabled = true;
        }

        /// <summary>
        /// Ctrl+W exits the application. Application.Exit still raises FormClosing, so an active
        /// download is confirmed first. Returning true marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.W))
            {
                Application.Exit();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void instellingenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Instellingen insform = new Instellingen();
            insform.ShowDialog();
        }

        /// <summary>
        /// Adds Ctrl+A select-all to the read-only stream link box.
        /// </summary>
        private void videouri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
                videouri.SelectAll();
        }

        /// <summary>
        /// Adds Ctrl+A select-all to the link input box.
        /// </summary>
        private void plainuri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
                plainuri.SelectAll();
        }

        private void convertTab_Enter(object sender, EventArgs e)
        {

        }

        private delegate void SetTextCallback();
    }
}
