namespace X_REG
{
    partial class X_REG_CLS
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSrcType;
        private System.Windows.Forms.ComboBox cbSrcType;
        private System.Windows.Forms.Label lblUrl;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblExpression;
        private System.Windows.Forms.TextBox txtExpression;
        private System.Windows.Forms.TabControl tcRegex;
        private System.Windows.Forms.TabPage tpInput;
        private System.Windows.Forms.TabPage tpTemplate;
        private System.Windows.Forms.TabPage tpOutput;
        private System.Windows.Forms.TextBox txtInput;
        private System.Windows.Forms.TextBox txtTemplate;
        private System.Windows.Forms.TextBox txtOutput;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSrcType = new System.Windows.Forms.Label();
            this.cbSrcType = new System.Windows.Forms.ComboBox();
            this.lblUrl = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblExpression = new System.Windows.Forms.Label();
            this.txtExpression = new System.Windows.Forms.TextBox();
            this.tcRegex = new System.Windows.Forms.TabControl();
            this.tpInput = new System.Windows.Forms.TabPage();
            this.tpTemplate = new System.Windows.Forms.TabPage();
            this.tpOutput = new System.Windows.Forms.TabPage();
            this.txtInput = new System.Windows.Forms.TextBox();
            this.txtTemplate = new System.Windows.Forms.TextBox();
            this.txtOutput = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.tcRegex.SuspendLayout();
            this.tpInput.SuspendLayout();
            this.tpTemplate.SuspendLayout();
            this.tpOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblExpression);
            this.panel1.Controls.Add(this.txtExpression);
            this.panel1.Controls.Add(this.lblSrcType);
            this.panel1.Controls.Add(this.cbSrcType);
            this.panel1.Controls.Add(this.lblUrl);
            this.panel1.Controls.Add(this.txtUrl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(769, 28);
            this.panel1.TabIndex = 0;
            // 
            // lblExpression
            // 
            this.lblExpression.AutoSize = true;
            this.lblExpression.Location = new System.Drawing.Point(3, 7);
            this.lblExpression.Name = "lblExpression";
            this.lblExpression.Text = "REGEX: ";
            // 
            // txtExpression
            // 
            this.txtExpression.Location = new System.Drawing.Point(60, 4);
            this.txtExpression.Name = "txtExpression";
            this.txtExpression.Size = new System.Drawing.Size(300, 20);
            this.txtExpression.TabIndex = 0;
            // 
            // lblSrcType
            // 
            this.lblSrcType.AutoSize = true;
            this.lblSrcType.Location = new System.Drawing.Point(370, 7);
            this.lblSrcType.Name = "lblSrcType";
            this.lblSrcType.Text = "SRC TYPE: ";
            // 
            // cbSrcType
            // 
            this.cbSrcType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSrcType.Items.AddRange(new object[] {
            "TEXT",
            "HTTP",
            "GLO INPUT"});
            this.cbSrcType.Location = new System.Drawing.Point(440, 4);
            this.cbSrcType.Name = "cbSrcType";
            this.cbSrcType.Size = new System.Drawing.Size(100, 21);
            this.cbSrcType.TabIndex = 1;
            this.cbSrcType.SelectedIndexChanged += new System.EventHandler(this.cbSrcType_SelectedIndexChanged);
            // 
            // lblUrl
            // 
            this.lblUrl.AutoSize = true;
            this.lblUrl.Location = new System.Drawing.Point(550, 7);
            this.lblUrl.Name = "lblUrl";
            this.lblUrl.Text = "URL: ";
            this.lblUrl.Visible = false;
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(590, 4);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(170, 20);
            this.txtUrl.TabIndex = 2;
            this.txtUrl.Visible = false;
            // 
            // tcRegex
            // 
            this.tcRegex.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcRegex.Controls.Add(this.tpInput);
            this.tcRegex.Controls.Add(this.tpTemplate);
            this.tcRegex.Controls.Add(this.tpOutput);
            this.tcRegex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcRegex.Name = "tcRegex";
            this.tcRegex.TabIndex = 1;
            // 
            // tpInput
            // 
            this.tpInput.Controls.Add(this.txtInput);
            this.tpInput.Name = "tpInput";
            this.tpInput.Text = "INPUT";
            this.tpInput.UseVisualStyleBackColor = true;
            // 
            // tpTemplate
            // 
            this.tpTemplate.Controls.Add(this.txtTemplate);
            this.tpTemplate.Name = "tpTemplate";
            this.tpTemplate.Text = "TEMPLATE";
            this.tpTemplate.UseVisualStyleBackColor = true;
            // 
            // tpOutput
            // 
            this.tpOutput.Controls.Add(this.txtOutput);
            this.tpOutput.Name = "tpOutput";
            this.tpOutput.Text = "OUTPUT";
            this.tpOutput.UseVisualStyleBackColor = true;
            // 
            // txtInput
            // 
            this.txtInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtInput.MaxLength = 32767000;
            this.txtInput.Multiline = true;
            this.txtInput.Name = "txtInput";
            this.txtInput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // txtTemplate
            // 
            this.txtTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTemplate.Multiline = true;
            this.txtTemplate.Name = "txtTemplate";
            this.txtTemplate.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // txtOutput
            // 
            this.txtOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOutput.MaxLength = 32767000;
            this.txtOutput.Multiline = true;
            this.txtOutput.Name = "txtOutput";
            this.txtOutput.ReadOnly = true;
            this.txtOutput.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // X_REG_CLS
            // 
            this.ClientSize = new System.Drawing.Size(769, 261);
            this.Controls.Add(this.tcRegex);
            this.Controls.Add(this.panel1);
            this.Name = "X_REG_CLS";
            this.Text = "X_REG_CLS";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tpInput.ResumeLayout(false);
            this.tpInput.PerformLayout();
            this.tpTemplate.ResumeLayout(false);
            this.tpTemplate.PerformLayout();
            this.tpOutput.ResumeLayout(false);
            this.tpOutput.PerformLayout();
            this.tcRegex.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
