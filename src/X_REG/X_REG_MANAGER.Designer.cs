namespace X_REG
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Data.OleDb;
    
    
    public partial class X_REG_MANAGER : Form
    {
        
        private System.ComponentModel.IContainer components;
        
        private Panel panel1;

        private Panel panel2;
        
        private SplitContainer splitContainer1;
        
        private TabControl gloTabControl;
        
        private TabPage tpGloReformators;
        
        private TabPage tpGloInput;
        
        private TabPage tpGloTemplate;
        
        private TabPage tpGloOutput;
        
        private SplitContainer splitContainer2;
        
        private Panel panel3;
        
        private TabControl tcXRegs;
        
        private ToolStrip toolStrip1;
        
        private ToolStripTextBox txtNewRegex;
        
        private ToolStripButton btnAddNewRegex;
        
        private ToolStripSeparator toolStripSeparator1;
        
        private ToolStripButton btnRemoveRegex;
        
        private ToolStripLabel toolStripLabel1;
        
        private ToolStrip toolStrip2;
        
        private ToolStripSeparator toolStripSeparator2;
        
        private ToolStripLabel toolStripLabel2;
        
        private ToolStripTextBox txtNewReformatorName;

        private ToolStripButton btnAddNewReformator;
        
        private ToolStripSeparator toolStripSeparator3;
        
        private ToolStripComboBox cbSelectReformator;

        private ToolStripButton btnSaveReformator;

        private ToolStripButton btnProcessReformator;

        private ToolStripButton btnRemoveReformator;
        
        private ToolStripSeparator toolStripSeparator6;
        
        private ToolStripLabel lblCurrent;
        
        private TextBox txtGloInput;
        
        private MenuStrip msMainMenu;
        
        private ToolStripMenuItem fileToolStripMenuItem;
        
        private ToolStripMenuItem exitToolStripMenuItem;

        private ToolStripMenuItem saveToolStripMenuItem;
        
        private BindingSource dbRegulatorBindingSource;
        
        private DB_REGULATORDataSet dbRegulatorDataSet;
        
        private DB_REGULATORDataSetTableAdapters.TBL_REFORMATORTableAdapter tblReformatorTableAdapter;
        
        private SplitContainer splitContainer4;
        
        private ToolStrip toolStrip4;
        
        private ToolStripLabel toolStripLabel5;
        
        private ToolStripComboBox cbSrcType;
        
        private ToolStripLabel toolStripLabel6;
        
        private ToolStripLabel lblUrl;
        
        private ToolStripTextBox txtUrl;
        
        private ToolStripButton getInputBySrcType;
        
        private TextBox txtGloOutput;
        
        private TextBox txtGloFormat;
        
        private DB_REGULATORDataSetTableAdapters.TBL_REGEXTableAdapter tblRegexTableAdapter;
        
        private StatusStrip statusStrip1;
        
        private ToolStripStatusLabel lblLog;

        private ToolStripSeparator toolStripSeparator4;

        private ToolStripLabel lblSaveAll;

        private ToolStripSeparator toolStripSeparator5;

        private ToolStripLabel lblRunAll;

        private ToolStripStatusLabel toolStripStatusLabel1;

        private ToolStripMenuItem coderToolStripMenuItem;
        
        private ToolStripMenuItem helpToolStripMenuItem;
        
        private bool isResetting;
        
        private bool isChanging;
        
        /// <summary>
        ///Clean up any resources being used.
        ///</summary>
        ///<param name="disposing">
        ///true if managed resources should be disposed; otherwise, false.
        ///</param>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        ///Required method for Designer support - do not modify 
        ///the contents of this method with the code editor.
        ///</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(X_REG_MANAGER));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnRemoveReformator = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.txtNewReformatorName = new System.Windows.Forms.ToolStripTextBox();
            this.btnAddNewReformator = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCurrent = new System.Windows.Forms.ToolStripLabel();
            this.cbSelectReformator = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.lblSaveAll = new System.Windows.Forms.ToolStripLabel();
            this.btnSaveReformator = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.lblRunAll = new System.Windows.Forms.ToolStripLabel();
            this.btnProcessReformator = new System.Windows.Forms.ToolStripButton();
            this.gloTabControl = new System.Windows.Forms.TabControl();
            this.tpGloReformators = new System.Windows.Forms.TabPage();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnRemoveRegex = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtNewRegex = new System.Windows.Forms.ToolStripTextBox();
            this.btnAddNewRegex = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tcXRegs = new System.Windows.Forms.TabControl();
            this.tpGloInput = new System.Windows.Forms.TabPage();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
            this.cbSrcType = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
            this.lblUrl = new System.Windows.Forms.ToolStripLabel();
            this.txtUrl = new System.Windows.Forms.ToolStripTextBox();
            this.getInputBySrcType = new System.Windows.Forms.ToolStripButton();
            this.txtGloInput = new System.Windows.Forms.TextBox();
            this.tpGloTemplate = new System.Windows.Forms.TabPage();
            this.txtGloFormat = new System.Windows.Forms.TextBox();
            this.tpGloOutput = new System.Windows.Forms.TabPage();
            this.txtGloOutput = new System.Windows.Forms.TextBox();
            this.msMainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.coderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblLog = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.dbRegulatorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dbRegulatorDataSet = new X_REG.DB_REGULATORDataSet();
            this.tblReformatorTableAdapter = new X_REG.DB_REGULATORDataSetTableAdapters.TBL_REFORMATORTableAdapter();
            this.tblRegexTableAdapter = new X_REG.DB_REGULATORDataSetTableAdapters.TBL_REGEXTableAdapter();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.gloTabControl.SuspendLayout();
            this.tpGloReformators.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tpGloInput.SuspendLayout();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            this.tpGloTemplate.SuspendLayout();
            this.tpGloOutput.SuspendLayout();
            this.msMainMenu.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbRegulatorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbRegulatorDataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.msMainMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(795, 391);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.splitContainer1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 24);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(793, 365);
            this.panel2.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.gloTabControl);
            this.splitContainer1.Size = new System.Drawing.Size(789, 361);
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // toolStrip2
            // 
            this.toolStrip2.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip2.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRemoveReformator,
            this.toolStripSeparator2,
            this.toolStripLabel2,
            this.txtNewReformatorName,
            this.btnAddNewReformator,
            this.toolStripSeparator3,
            this.lblCurrent,
            this.cbSelectReformator,
            this.toolStripSeparator4,
            this.lblSaveAll,
            this.btnSaveReformator,
            this.toolStripSeparator5,
            this.lblRunAll,
            this.btnProcessReformator});
            this.toolStrip2.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip2.Size = new System.Drawing.Size(789, 25);
            this.toolStrip2.TabIndex = 0;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btnRemoveReformator
            // 
            this.btnRemoveReformator.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRemoveReformator.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveReformator.Image")));
            this.btnRemoveReformator.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveReformator.Name = "btnRemoveReformator";
            this.btnRemoveReformator.Size = new System.Drawing.Size(23, 22);
            this.btnRemoveReformator.Text = "Remove Current Project!";
            this.btnRemoveReformator.Click += new System.EventHandler(this.btnRemoveReformator_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(102, 22);
            this.toolStripLabel2.Text = "New Project Name: ";
            // 
            // txtNewReformatorName
            // 
            this.txtNewReformatorName.Name = "txtNewReformatorName";
            this.txtNewReformatorName.Size = new System.Drawing.Size(100, 25);
            this.txtNewReformatorName.Control.MinimumSize = this.txtNewReformatorName.Size;
            this.txtNewReformatorName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewReformatorName_KeyPress);
            // 
            // btnAddNewReformator
            // 
            this.btnAddNewReformator.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddNewReformator.Image = ((System.Drawing.Image)(resources.GetObject("AddNewReformator.Image")));
            this.btnAddNewReformator.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddNewReformator.Name = "AddNewReformator";
            this.btnAddNewReformator.Size = new System.Drawing.Size(23, 22);
            this.btnAddNewReformator.Text = "Add New Project!";
            this.btnAddNewReformator.Click += new System.EventHandler(this.btnAddNewReformator_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // lblCurrent
            // 
            this.lblCurrent.Enabled = false;
            this.lblCurrent.Name = "lblCurrent";
            this.lblCurrent.Size = new System.Drawing.Size(88, 22);
            this.lblCurrent.Text = "Current Project: ";
            // 
            // cbSelectReformator
            // 
            this.cbSelectReformator.Enabled = false;
            this.cbSelectReformator.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSelectReformator.MergeAction = System.Windows.Forms.MergeAction.Replace;
            this.cbSelectReformator.Name = "cbSelectReformator";
            this.cbSelectReformator.Size = new System.Drawing.Size(121, 25);
            this.cbSelectReformator.ToolTipText = "Project Switch!";
            this.cbSelectReformator.SelectedIndexChanged += new System.EventHandler(this.cbSelectReformator_SelectedIndexChanged);
            this.cbSelectReformator.Click += new System.EventHandler(this.cbSelectReformator_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // lblSaveAll
            // 
            this.lblSaveAll.Enabled = false;
            this.lblSaveAll.Name = "lblSaveAll";
            this.lblSaveAll.Size = new System.Drawing.Size(48, 22);
            this.lblSaveAll.Text = "Save all!";
            // 
            // btnSaveReformator
            // 
            this.btnSaveReformator.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnSaveReformator.Enabled = false;
            this.btnSaveReformator.Image = ((System.Drawing.Image)(resources.GetObject("btnSaveReformator.Image")));
            this.btnSaveReformator.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSaveReformator.Name = "btnSaveReformator";
            this.btnSaveReformator.Size = new System.Drawing.Size(23, 22);
            this.btnSaveReformator.Text = "Save Regulator!";
            this.btnSaveReformator.ToolTipText = "Save Reformator!";
            this.btnSaveReformator.Click += new System.EventHandler(this.btnSaveReformator_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // lblRunAll
            // 
            this.lblRunAll.Enabled = false;
            this.lblRunAll.Name = "lblRunAll";
            this.lblRunAll.Size = new System.Drawing.Size(30, 22);
            this.lblRunAll.Text = "Run!";
            // 
            // btnProcessReformator
            // 
            this.btnProcessReformator.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnProcessReformator.Enabled = false;
            this.btnProcessReformator.Image = ((System.Drawing.Image)(resources.GetObject("btnProcessReformator.Image")));
            this.btnProcessReformator.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnProcessReformator.Name = "btnProcessReformator";
            this.btnProcessReformator.Size = new System.Drawing.Size(23, 22);
            this.btnProcessReformator.Text = "Process!";
            this.btnProcessReformator.ToolTipText = "Process Reformator!";
            this.btnProcessReformator.Click += new System.EventHandler(this.btnProcessReformator_Click);
            // 
            // gloTabControl
            // 
            this.gloTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.gloTabControl.Controls.Add(this.tpGloReformators);
            this.gloTabControl.Controls.Add(this.tpGloInput);
            this.gloTabControl.Controls.Add(this.tpGloTemplate);
            this.gloTabControl.Controls.Add(this.tpGloOutput);
            this.gloTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gloTabControl.Location = new System.Drawing.Point(0, 0);
            this.gloTabControl.Multiline = true;
            this.gloTabControl.Name = "gloTablControl";
            this.gloTabControl.SelectedIndex = 0;
            this.gloTabControl.Size = new System.Drawing.Size(789, 332);
            this.gloTabControl.TabIndex = 0;
            this.gloTabControl.Visible = false;
            // 
            // tpGloReformators
            // 
            this.tpGloReformators.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tpGloReformators.Controls.Add(this.splitContainer2);
            this.tpGloReformators.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tpGloReformators.Location = new System.Drawing.Point(4, 25);
            this.tpGloReformators.Name = "tpGloReformators";
            this.tpGloReformators.Padding = new System.Windows.Forms.Padding(3);
            this.tpGloReformators.Size = new System.Drawing.Size(781, 303);
            this.tpGloReformators.TabIndex = 0;
            this.tpGloReformators.Text = "REFORMATORS";
            this.tpGloReformators.UseVisualStyleBackColor = true;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(3, 3);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.toolStrip1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.panel3);
            this.splitContainer2.Size = new System.Drawing.Size(773, 295);
            this.splitContainer2.SplitterDistance = 26;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnRemoveRegex,
            this.toolStripSeparator6,
            this.toolStripLabel1,
            this.txtNewRegex,
            this.btnAddNewRegex,
            this.toolStripSeparator1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(773, 26);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnRemoveRegex
            // 
            this.btnRemoveRegex.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRemoveRegex.Enabled = false;
            this.btnRemoveRegex.Image = ((System.Drawing.Image)(resources.GetObject("btnRemoveRegex.Image")));
            this.btnRemoveRegex.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveRegex.Name = "btnRemoveRegex";
            this.btnRemoveRegex.Size = new System.Drawing.Size(23, 23);
            this.btnRemoveRegex.Text = "Remove Active Regex (Tab)!";
            this.btnRemoveRegex.Click += new System.EventHandler(this.btnRemoveRegex_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 26);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(99, 23);
            this.toolStripLabel1.Text = "New Regex Name: ";
            // 
            // txtNewRegex
            // 
            this.txtNewRegex.Name = "txtNewRegex";
            this.txtNewRegex.Size = new System.Drawing.Size(100, 26);
            this.txtNewRegex.Control.MinimumSize = this.txtNewRegex.Size;
            this.txtNewRegex.ToolTipText = "Name of Add Regex (Tab)";
            this.txtNewRegex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNewRegex_KeyPress);
            // 
            // btnAddNewRegex
            // 
            this.btnAddNewRegex.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnAddNewRegex.Image = ((System.Drawing.Image)(resources.GetObject("btnAddNewRegex.Image")));
            this.btnAddNewRegex.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAddNewRegex.Name = "btnAddNewRegex";
            this.btnAddNewRegex.Size = new System.Drawing.Size(23, 23);
            this.btnAddNewRegex.Text = "btnAddNewRegex";
            this.btnAddNewRegex.ToolTipText = "Add New Regex!";
            this.btnAddNewRegex.Click += new System.EventHandler(this.btnAddNewRegex_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 26);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.tcXRegs);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(773, 265);
            this.panel3.TabIndex = 0;
            // 
            // tcXRegs
            // 
            this.tcXRegs.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcXRegs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcXRegs.Location = new System.Drawing.Point(0, 0);
            this.tcXRegs.Name = "tcXRegs";
            this.tcXRegs.SelectedIndex = 0;
            this.tcXRegs.Size = new System.Drawing.Size(769, 261);
            this.tcXRegs.TabIndex = 0;
            this.tcXRegs.SelectedIndexChanged += new System.EventHandler(this.tcXRegs_SelectedIndexChanged);
            this.tcXRegs.TabIndexChanged += new System.EventHandler(this.tcXRegs_TabIndexChanged);
            // 
            // tpGloInput
            // 
            this.tpGloInput.Controls.Add(this.splitContainer4);
            this.tpGloInput.Location = new System.Drawing.Point(4, 25);
            this.tpGloInput.Name = "tpGloInput";
            this.tpGloInput.Padding = new System.Windows.Forms.Padding(3);
            this.tpGloInput.Size = new System.Drawing.Size(781, 303);
            this.tpGloInput.TabIndex = 1;
            this.tpGloInput.Text = "GLO INPUT";
            this.tpGloInput.UseVisualStyleBackColor = true;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.IsSplitterFixed = true;
            this.splitContainer4.Location = new System.Drawing.Point(3, 3);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.toolStrip4);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.txtGloInput);
            this.splitContainer4.Size = new System.Drawing.Size(775, 297);
            this.splitContainer4.SplitterDistance = 25;
            this.splitContainer4.TabIndex = 1;
            this.splitContainer4.TabStop = false;
            // 
            // toolStrip4
            // 
            this.toolStrip4.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel5,
            this.cbSrcType,
            this.toolStripLabel6,
            this.lblUrl,
            this.txtUrl,
            this.getInputBySrcType});
            this.toolStrip4.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip4.Location = new System.Drawing.Point(0, 0);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(775, 25);
            this.toolStrip4.TabIndex = 1;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new System.Drawing.Size(61, 22);
            this.toolStripLabel5.Text = "SRC TYPE: ";
            // 
            // cbSrcType
            // 
            this.cbSrcType.Items.AddRange(new object[] {
            "HTTP",
            "TEXT"});
            this.cbSrcType.Name = "cbSrcType";
            this.cbSrcType.Size = new System.Drawing.Size(121, 25);
            this.cbSrcType.SelectedIndexChanged += new System.EventHandler(this.cbSrcType_SelectedIndexChanged);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new System.Drawing.Size(0, 22);
            // 
            // lblUrl
            // 
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Size = new System.Drawing.Size(33, 22);
            this.lblUrl.Text = "URL: ";
            this.lblUrl.Visible = false;
            // 
            // txtUrl
            // 
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(100, 25);
            this.txtUrl.Control.MinimumSize = this.txtUrl.Size;
            this.txtUrl.Visible = false;
            // 
            // getInputBySrcType
            // 
            this.getInputBySrcType.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.getInputBySrcType.Image = ((System.Drawing.Image)(resources.GetObject("getInputBySrcType.Image")));
            this.getInputBySrcType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.getInputBySrcType.Name = "getInputBySrcType";
            this.getInputBySrcType.Size = new System.Drawing.Size(23, 22);
            this.getInputBySrcType.Text = "GET NOW!";
            this.getInputBySrcType.Click += new System.EventHandler(this.getInputBySrcType_Click);
            // 
            // txtGloInput
            // 
            this.txtGloInput.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtGloInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGloInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtGloInput.Location = new System.Drawing.Point(0, 0);
            this.txtGloInput.MaxLength = 32767000;
            this.txtGloInput.Multiline = true;
            this.txtGloInput.Name = "txtGloInput";
            this.txtGloInput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGloInput.Size = new System.Drawing.Size(775, 268);
            this.txtGloInput.TabIndex = 0;
            this.txtGloInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGloInput_KeyPress);
            // 
            // tpGloTemplate
            // 
            this.tpGloTemplate.Controls.Add(this.txtGloFormat);
            this.tpGloTemplate.Location = new System.Drawing.Point(4, 25);
            this.tpGloTemplate.Name = "tpGloTemplate";
            this.tpGloTemplate.Size = new System.Drawing.Size(781, 303);
            this.tpGloTemplate.TabIndex = 2;
            this.tpGloTemplate.Text = "GLO TEMPLATE";
            this.tpGloTemplate.UseVisualStyleBackColor = true;
            // 
            // txtGloFormat
            // 
            this.txtGloFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGloFormat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtGloFormat.Location = new System.Drawing.Point(0, 0);
            this.txtGloFormat.Multiline = true;
            this.txtGloFormat.Name = "txtGloFormat";
            this.txtGloFormat.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGloFormat.Size = new System.Drawing.Size(781, 303);
            this.txtGloFormat.TabIndex = 0;
            this.txtGloFormat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGloFormat_KeyPress);
            // 
            // tpGloOutput
            // 
            this.tpGloOutput.Controls.Add(this.txtGloOutput);
            this.tpGloOutput.Location = new System.Drawing.Point(4, 25);
            this.tpGloOutput.Name = "tpGloOutput";
            this.tpGloOutput.Size = new System.Drawing.Size(781, 303);
            this.tpGloOutput.TabIndex = 3;
            this.tpGloOutput.Text = "GLO OUTPUT";
            this.tpGloOutput.UseVisualStyleBackColor = true;
            // 
            // txtGloOutput
            // 
            this.txtGloOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGloOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.txtGloOutput.Location = new System.Drawing.Point(0, 0);
            this.txtGloOutput.MaxLength = 32767000;
            this.txtGloOutput.Multiline = true;
            this.txtGloOutput.Name = "txtGloOutput";
            this.txtGloOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtGloOutput.Size = new System.Drawing.Size(781, 303);
            this.txtGloOutput.TabIndex = 1;
            this.txtGloOutput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGloOutput_KeyPress);
            // 
            // msMainMenu
            // 
            this.msMainMenu.BackColor = System.Drawing.SystemColors.Control;
            this.msMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.coderToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.msMainMenu.Location = new System.Drawing.Point(0, 0);
            this.msMainMenu.Name = "msMainMenu";
            this.msMainMenu.Size = new System.Drawing.Size(793, 24);
            this.msMainMenu.TabIndex = 0;
            this.msMainMenu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("fIleToolStripMenuItem.Image")));
            this.fileToolStripMenuItem.Name = "fIleToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.fileToolStripMenuItem.Text = "&Project";
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.saveToolStripMenuItem.Text = "&Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exitToolStripMenuItem.Image")));
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.exitToolStripMenuItem.Text = "&Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // coderToolStripMenuItem
            // 
            this.coderToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.coderToolStripMenuItem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.coderToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("coderToolStripMenuItem.Image")));
            this.coderToolStripMenuItem.Name = "coderToolStripMenuItem";
            this.coderToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
            this.coderToolStripMenuItem.Text = "Contact";
            this.coderToolStripMenuItem.Click += new System.EventHandler(this.coderToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblLog,
            this.toolStripStatusLabel1});
            this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.statusStrip1.Location = new System.Drawing.Point(0, 369);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(795, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblLog
            // 
            this.lblLog.Name = "lblLog";
            this.lblLog.Size = new System.Drawing.Size(19, 17);
            this.lblLog.Text = "...";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dbRegulatorBindingSource
            // 
            this.dbRegulatorBindingSource.DataSource = this.dbRegulatorDataSet;
            this.dbRegulatorBindingSource.Position = 0;
            // 
            // dbRegulatorDataSet
            // 
            this.dbRegulatorDataSet.DataSetName = "DB_REGULATORDataSet";
            this.dbRegulatorDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblReformatorTableAdapter
            // 
            this.tblReformatorTableAdapter.ClearBeforeFill = true;
            // 
            // tblRegexTableAdapter
            // 
            this.tblRegexTableAdapter.ClearBeforeFill = true;
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("helpToolStripMenuItem.Image")));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // X_REG_MANAGER
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(795, 391);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.msMainMenu;
            this.Name = "X_REG_MANAGER";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "reformator-0.12.2@tools.example";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.X_REG_MANAGER_Load);
            this.ResizeEnd += new System.EventHandler(this.X_REG_MANAGER_ResizeEnd);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.gloTabControl.ResumeLayout(false);
            this.tpGloReformators.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tpGloInput.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel2.PerformLayout();
            this.splitContainer4.ResumeLayout(false);
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.tpGloTemplate.ResumeLayout(false);
            this.tpGloTemplate.PerformLayout();
            this.tpGloOutput.ResumeLayout(false);
            this.tpGloOutput.PerformLayout();
            this.msMainMenu.ResumeLayout(false);
            this.msMainMenu.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbRegulatorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dbRegulatorDataSet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        
        public bool canClose()
        {
            return (this.unCreatedQ.Count == 0);
        }
        
        public void ProcessSql(string connectionString, string insertSQL)
        {
            // Esablish Connection to the database  
            using (OleDbConnection con = new OleDbConnection(connectionString))
            {
                // Add a insert statement  
                OleDbCommand cmd = new OleDbCommand(insertSQL);

                cmd.Connection = con;

                try
                {
                    //Execute  
                    con.Open();

                    //ExecuteNonQuery for INSERT  
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception ex)
                {
                    //Exceptions  
                    Console.WriteLine(ex.Message);
                    throw;
                }

                cmd.Dispose();

                con.Close();
            }
        }
        
        public void ExecStmt(string strSql)
        {
            string strConstring = "Provider=Microsoft.Jet.OLEDB.4.0;" +
            "Data Source=|DataDirectory|\\DB_REGULATOR.mdb;" +
            "Persist Security Info=True";

            ProcessSql(strConstring, strSql);

        }
        
        public void setIdReformator(int idReformator)
        {
            this.projectId = idReformator;
        }
        
        public int getIdReformator()
        {
            return this.projectId;
        }
        
        public void setReformatorName(string strReformatorName)
        {
            this.projectName = strReformatorName;
        }
        
        public string getReformatorName()
        {
            return this.projectName;
        }
        
        public void setGloInput(string strGloInput)
        {
            this.txtGloInput.Text = strGloInput;
        }
        
        public string getGloInput()
        {
            return this.txtGloInput.Text;
        }
        
        public void setGloTemplate(string strGloTemplate)
        {
            this.txtGloFormat.Text = strGloTemplate;
        }
        
        public string getGloTemplate()
        {
            return this.txtGloFormat.Text;
        }
        
        public TabPage getNewTabPage(string Title, Form pForm)
        {
            TabPage tabPage = new TabPage();
            tabPage.Text = Title;
            tabPage.BorderStyle = BorderStyle.FixedSingle;
            pForm.TopLevel = false;
            pForm.FormBorderStyle = FormBorderStyle.None;
            pForm.Dock = DockStyle.Fill;
            tabPage.Controls.Add(pForm);
            pForm.Show();
            return tabPage;
        }
        
        private void RemoveAllXRegTabs()
        {
            int tabCount = this.tcXRegs.TabPages.Count;
            int currentIdx = (tabCount - 1);
            while (currentIdx > -1)
            {
                TabPage removedPage = this.tcXRegs.TabPages[currentIdx];
                this.tcXRegs.TabPages.RemoveAt(currentIdx);
                removedPage.Dispose();
                currentIdx = (currentIdx - 1);
            }
            this.xregs.Clear();
        }
    }
}
