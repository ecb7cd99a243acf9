namespace GemistDownloader
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown afmetingx;
        private System.Windows.Forms.NumericUpDown afmetingy;
        private System.Windows.Forms.NumericUpDown ofps;
        private System.Windows.Forms.NumericUpDown ifps;
        private System.Windows.Forms.Button okbutton;
        private System.Windows.Forms.Button annuleerbutton;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.afmetingx = new System.Windows.Forms.NumericUpDown();
            this.afmetingy = new System.Windows.Forms.NumericUpDown();
            this.ofps = new System.Windows.Forms.NumericUpDown();
            this.ifps = new System.Windows.Forms.NumericUpDown();
            this.okbutton = new System.Windows.Forms.Button();
            this.annuleerbutton = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.afmetingx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.afmetingy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ofps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ifps)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(300, 30);
            this.label1.Text = "Deze opties gelden voor de volgende download. 0 = standaardwaarde.";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 20);
            this.label2.Text = "Afmeting (b x h):";
            // 
            // afmetingx
            // 
            this.afmetingx.Location = new System.Drawing.Point(150, 43);
            this.afmetingx.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.afmetingx.Name = "afmetingx";
            this.afmetingx.Size = new System.Drawing.Size(70, 22);
            this.afmetingx.TabIndex = 0;
            // 
            // afmetingy
            // 
            this.afmetingy.Location = new System.Drawing.Point(230, 43);
            this.afmetingy.Maximum = new decimal(new int[] { 4096, 0, 0, 0 });
            this.afmetingy.Name = "afmetingy";
            this.afmetingy.Size = new System.Drawing.Size(70, 22);
            this.afmetingy.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 20);
            this.label3.Text = "Uitvoer-fps (-ofps):";
            // 
            // ofps
            // 
            this.ofps.Location = new System.Drawing.Point(150, 73);
            this.ofps.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.ofps.Name = "ofps";
            this.ofps.Size = new System.Drawing.Size(70, 22);
            this.ofps.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 20);
            this.label4.Text = "Invoer-fps (-fps):";
            // 
            // ifps
            // 
            this.ifps.Location = new System.Drawing.Point(150, 103);
            this.ifps.Maximum = new decimal(new int[] { 120, 0, 0, 0 });
            this.ifps.Name = "ifps";
            this.ifps.Size = new System.Drawing.Size(70, 22);
            this.ifps.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 132);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(300, 18);
            this.label5.Text = "Werkt de download niet meer? Zet alles op 0.";
            // 
            // okbutton
            // 
            this.okbutton.Location = new System.Drawing.Point(150, 158);
            this.okbutton.Name = "okbutton";
            this.okbutton.Size = new System.Drawing.Size(75, 25);
            this.okbutton.TabIndex = 4;
            this.okbutton.Text = "&OK";
            this.okbutton.Click += new System.EventHandler(this.okbutton_Click);
            // 
            // annuleerbutton
            // 
            this.annuleerbutton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.annuleerbutton.Location = new System.Drawing.Point(235, 158);
            this.annuleerbutton.Name = "annuleerbutton";
            this.annuleerbutton.Size = new System.Drawing.Size(75, 25);
            this.annuleerbutton.TabIndex = 5;
            this.annuleerbutton.Text = "&Annuleren";
            // 
            // Form1
            // 
            this.AcceptButton = this.okbutton;
            this.CancelButton = this.annuleerbutton;
            this.ClientSize = new System.Drawing.Size(324, 195);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.afmetingx);
            this.Controls.Add(this.afmetingy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ofps);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ifps);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.okbutton);
            this.Controls.Add(this.annuleerbutton);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opties";
            ((System.ComponentModel.ISupportInitialize)(this.afmetingx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.afmetingy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ofps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ifps)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
