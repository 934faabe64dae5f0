namespace PCconfig_MD748
{
    partial class Form4
    {
        private System.ComponentModel.IContainer components = null;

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
            this.dtpDatum = new System.Windows.Forms.DateTimePicker();
            this.dtpTijd = new System.Windows.Forms.DateTimePicker();
            this.btnInstellen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Datum";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Tijd";
            // 
            // dtpDatum
            // 
            this.dtpDatum.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDatum.Location = new System.Drawing.Point(80, 12);
            this.dtpDatum.Name = "dtpDatum";
            this.dtpDatum.Size = new System.Drawing.Size(120, 20);
            this.dtpDatum.TabIndex = 0;
            // 
            // dtpTijd
            // 
            this.dtpTijd.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dtpTijd.Location = new System.Drawing.Point(80, 38);
            this.dtpTijd.Name = "dtpTijd";
            this.dtpTijd.ShowUpDown = true;
            this.dtpTijd.Size = new System.Drawing.Size(120, 20);
            this.dtpTijd.TabIndex = 1;
            // 
            // btnInstellen
            // 
            this.btnInstellen.Location = new System.Drawing.Point(12, 70);
            this.btnInstellen.Name = "btnInstellen";
            this.btnInstellen.Size = new System.Drawing.Size(188, 23);
            this.btnInstellen.TabIndex = 2;
            this.btnInstellen.Text = "Instellen";
            this.btnInstellen.UseVisualStyleBackColor = true;
            this.btnInstellen.Click += new System.EventHandler(this.btnInstellen_Click);
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(214, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtpDatum);
            this.Controls.Add(this.dtpTijd);
            this.Controls.Add(this.btnInstellen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form4";
            this.Text = "Datum / tijd";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form4_FormClosing);
            this.Load += new System.EventHandler(this.Form4_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtpDatum;
        private System.Windows.Forms.DateTimePicker dtpTijd;
        private System.Windows.Forms.Button btnInstellen;
    }
}
