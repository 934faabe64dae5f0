namespace PCconfig_MD748
{
    partial class Form10
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblLicentie;
        private System.Windows.Forms.TextBox txtCode;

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
            this.lblLicentie = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblLicentie
            // 
            this.lblLicentie.Location = new System.Drawing.Point(12, 12);
            this.lblLicentie.Name = "lblLicentie";
            this.lblLicentie.Size = new System.Drawing.Size(360, 80);
            this.lblLicentie.TabIndex = 0;
            // 
            // txtCode
            // 
            // Read-only but selectable, so the code can be copied.
            this.txtCode.Location = new System.Drawing.Point(12, 95);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(360, 20);
            this.txtCode.TabIndex = 1;
            // 
            // Form10
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 127);
            this.Controls.Add(this.txtCode);
            this.Controls.Add(this.lblLicentie);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form10";
            this.Text = "Licentie";
            this.Load += new System.EventHandler(this.Form10_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
