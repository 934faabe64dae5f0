namespace PCconfig_MD748
{
    partial class Form3
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbCom;
        private System.Windows.Forms.Button btnInstellen;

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
            this.cmbCom = new System.Windows.Forms.ComboBox();
            this.btnInstellen = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "COM :";
            // 
            // cmbCom
            // 
            // DropDown rather than DropDownList: a port that GetPortNames does not list can be
            // typed in.
            this.cmbCom.FormattingEnabled = true;
            this.cmbCom.Location = new System.Drawing.Point(55, 12);
            this.cmbCom.Name = "cmbCom";
            this.cmbCom.Size = new System.Drawing.Size(157, 21);
            this.cmbCom.TabIndex = 1;
            // 
            // btnInstellen
            // 
            this.btnInstellen.Location = new System.Drawing.Point(12, 45);
            this.btnInstellen.Name = "btnInstellen";
            this.btnInstellen.Size = new System.Drawing.Size(200, 23);
            this.btnInstellen.TabIndex = 2;
            this.btnInstellen.Text = "Instellen";
            this.btnInstellen.UseVisualStyleBackColor = true;
            this.btnInstellen.Click += new System.EventHandler(this.btnInstellen_Click);
            // 
            // Form3
            // 
            this.AcceptButton = this.btnInstellen;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 80);
            this.Controls.Add(this.btnInstellen);
            this.Controls.Add(this.cmbCom);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form3";
            this.Text = "Communicatie";
            this.Load += new System.EventHandler(this.Form3_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
