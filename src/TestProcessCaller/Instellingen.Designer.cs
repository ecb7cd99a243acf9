namespace GemistDownloader
{
    partial class Instellingen
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown coderingmode;
        private System.Windows.Forms.CheckBox logboek;
        private System.Windows.Forms.TextBox bestandsnaam;
        private System.Windows.Forms.TextBox standaardpad;
        private System.Windows.Forms.Button opslaan;
        private System.Windows.Forms.Button annuleren;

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
            this.coderingmode = new System.Windows.Forms.NumericUpDown();
            this.logboek = new System.Windows.Forms.CheckBox();
            this.bestandsnaam = new System.Windows.Forms.TextBox();
            this.standaardpad = new System.Windows.Forms.TextBox();
            this.opslaan = new System.Windows.Forms.Button();
            this.annuleren = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.coderingmode)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.Text = "Coderingmodus:";
            // 
            // coderingmode
            // 
            this.coderingmode.Location = new System.Drawing.Point(140, 12);
            this.coderingmode.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.coderingmode.Name = "coderingmode";
            this.coderingmode.Size = new System.Drawing.Size(60, 22);
            this.coderingmode.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.Text = "Logboek:";
            // 
            // logboek
            // 
            this.logboek.Location = new System.Drawing.Point(140, 42);
            this.logboek.Name = "logboek";
            this.logboek.Size = new System.Drawing.Size(240, 20);
            this.logboek.TabIndex = 1;
            this.logboek.Text = "Schrijf logboek.txt";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 36);
            this.label3.Text = "Bestandsnaam:";
            // 
            // bestandsnaam
            // 
            this.bestandsnaam.Location = new System.Drawing.Point(140, 72);
            this.bestandsnaam.Name = "bestandsnaam";
            this.bestandsnaam.Size = new System.Drawing.Size(240, 22);
            this.bestandsnaam.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 130);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 20);
            this.label4.Text = "Standaardpad:";
            // 
            // standaardpad
            // 
            this.standaardpad.Location = new System.Drawing.Point(140, 128);
            this.standaardpad.Name = "standaardpad";
            this.standaardpad.Size = new System.Drawing.Size(240, 22);
            this.standaardpad.TabIndex = 3;
            // 
            // opslaan
            // 
            this.opslaan.Location = new System.Drawing.Point(224, 162);
            this.opslaan.Name = "opslaan";
            this.opslaan.Size = new System.Drawing.Size(75, 25);
            this.opslaan.TabIndex = 4;
            this.opslaan.Text = "&Opslaan";
            this.opslaan.Click += new System.EventHandler(this.opslaan_Click);
            // 
            // annuleren
            // 
            this.annuleren.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.annuleren.Location = new System.Drawing.Point(305, 162);
            this.annuleren.Name = "annuleren";
            this.annuleren.Size = new System.Drawing.Size(75, 25);
            this.annuleren.TabIndex = 5;
            this.annuleren.Text = "&Annuleren";
            // 
            // Instellingen
            // 
            this.AcceptButton = this.opslaan;
            this.CancelButton = this.annuleren;
            this.ClientSize = new System.Drawing.Size(394, 199);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.coderingmode);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.logboek);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.bestandsnaam);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.standaardpad);
            this.Controls.Add(this.opslaan);
            this.Controls.Add(this.annuleren);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Instellingen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Instellingen";
            ((System.ComponentModel.ISupportInitialize)(this.coderingmode)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
