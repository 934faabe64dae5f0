namespace PCconfig_MD748
{
    partial class Form5
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.gbAnaloog = new System.Windows.Forms.GroupBox();
            this.lblKopWaarde = new System.Windows.Forms.Label();
            this.lblKopStatus = new System.Windows.Forms.Label();
            this.lblKopLFL = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblWaarde1 = new System.Windows.Forms.Label();
            this.lblStatus1 = new System.Windows.Forms.Label();
            this.lblLFL1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblWaarde2 = new System.Windows.Forms.Label();
            this.lblStatus2 = new System.Windows.Forms.Label();
            this.lblLFL2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblWaarde3 = new System.Windows.Forms.Label();
            this.lblStatus3 = new System.Windows.Forms.Label();
            this.lblLFL3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblWaarde4 = new System.Windows.Forms.Label();
            this.lblStatus4 = new System.Windows.Forms.Label();
            this.lblLFL4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblWaarde5 = new System.Windows.Forms.Label();
            this.lblStatus5 = new System.Windows.Forms.Label();
            this.lblLFL5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblWaarde6 = new System.Windows.Forms.Label();
            this.lblStatus6 = new System.Windows.Forms.Label();
            this.lblLFL6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblWaarde7 = new System.Windows.Forms.Label();
            this.lblStatus7 = new System.Windows.Forms.Label();
            this.lblLFL7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblWaarde8 = new System.Windows.Forms.Label();
            this.lblStatus8 = new System.Windows.Forms.Label();
            this.lblLFL8 = new System.Windows.Forms.Label();
            this.gbAnaloog.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbAnaloog
            // 
            this.gbAnaloog.Controls.Add(this.lblKopWaarde);
            this.gbAnaloog.Controls.Add(this.lblKopStatus);
            this.gbAnaloog.Controls.Add(this.lblKopLFL);
            this.gbAnaloog.Controls.Add(this.label1);
            this.gbAnaloog.Controls.Add(this.lblWaarde1);
            this.gbAnaloog.Controls.Add(this.lblStatus1);
            this.gbAnaloog.Controls.Add(this.lblLFL1);
            this.gbAnaloog.Controls.Add(this.label2);
            this.gbAnaloog.Controls.Add(this.lblWaarde2);
            this.gbAnaloog.Controls.Add(this.lblStatus2);
            this.gbAnaloog.Controls.Add(this.lblLFL2);
            this.gbAnaloog.Controls.Add(this.label3);
            this.gbAnaloog.Controls.Add(this.lblWaarde3);
            this.gbAnaloog.Controls.Add(this.lblStatus3);
            this.gbAnaloog.Controls.Add(this.lblLFL3);
            this.gbAnaloog.Controls.Add(this.label4);
            this.gbAnaloog.Controls.Add(this.lblWaarde4);
            this.gbAnaloog.Controls.Add(this.lblStatus4);
            this.gbAnaloog.Controls.Add(this.lblLFL4);
            this.gbAnaloog.Controls.Add(this.label5);
            this.gbAnaloog.Controls.Add(this.lblWaarde5);
            this.gbAnaloog.Controls.Add(this.lblStatus5);
            this.gbAnaloog.Controls.Add(this.lblLFL5);
            this.gbAnaloog.Controls.Add(this.label6);
            this.gbAnaloog.Controls.Add(this.lblWaarde6);
            this.gbAnaloog.Controls.Add(this.lblStatus6);
            this.gbAnaloog.Controls.Add(this.lblLFL6);
            this.gbAnaloog.Controls.Add(this.label7);
            this.gbAnaloog.Controls.Add(this.lblWaarde7);
            this.gbAnaloog.Controls.Add(this.lblStatus7);
            this.gbAnaloog.Controls.Add(this.lblLFL7);
            this.gbAnaloog.Controls.Add(this.label8);
            this.gbAnaloog.Controls.Add(this.lblWaarde8);
            this.gbAnaloog.Controls.Add(this.lblStatus8);
            this.gbAnaloog.Controls.Add(this.lblLFL8);
            this.gbAnaloog.Location = new System.Drawing.Point(12, 12);
            this.gbAnaloog.Name = "gbAnaloog";
            this.gbAnaloog.Size = new System.Drawing.Size(300, 268);
            this.gbAnaloog.TabIndex = 0;
            this.gbAnaloog.TabStop = false;
            this.gbAnaloog.Text = "Analoge waarden";
            // 
            // lblKopWaarde
            // 
            this.lblKopWaarde.AutoSize = true;
            this.lblKopWaarde.Location = new System.Drawing.Point(80, 20);
            this.lblKopWaarde.Name = "lblKopWaarde";
            this.lblKopWaarde.Size = new System.Drawing.Size(10, 13);
            this.lblKopWaarde.TabIndex = 0;
            this.lblKopWaarde.Text = "Waarde";
            // 
            // lblKopStatus
            // 
            this.lblKopStatus.AutoSize = true;
            this.lblKopStatus.Location = new System.Drawing.Point(150, 20);
            this.lblKopStatus.Name = "lblKopStatus";
            this.lblKopStatus.Size = new System.Drawing.Size(10, 13);
            this.lblKopStatus.TabIndex = 1;
            this.lblKopStatus.Text = "Status";
            // 
            // lblKopLFL
            // 
            this.lblKopLFL.AutoSize = true;
            this.lblKopLFL.Location = new System.Drawing.Point(210, 20);
            this.lblKopLFL.Name = "lblKopLFL";
            this.lblKopLFL.Size = new System.Drawing.Size(10, 13);
            this.lblKopLFL.TabIndex = 2;
            this.lblKopLFL.Text = "LFL";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Zone 1 :";
            // 
            // lblWaarde1
            // 
            this.lblWaarde1.AutoSize = true;
            this.lblWaarde1.Location = new System.Drawing.Point(80, 42);
            this.lblWaarde1.Name = "lblWaarde1";
            this.lblWaarde1.Size = new System.Drawing.Size(10, 13);
            this.lblWaarde1.TabIndex = 4;
            this.lblWaarde1.Text = "-";
            // 
            // lblStatus1
            // 
            this.lblStatus1.AutoSize = true;
            this.lblStatus1.Location = new System.Drawing.Point(150, 42);
            this.lblStatus1.Name = "lblStatus1";
            this.lblStatus1.Size = new System.Drawing.Size(10, 13);
            this.lblStatus1.TabIndex = 5;
            this.lblStatus1.Text = "-";
            // 
            // lblLFL1
            // 
            this.lblLFL1.AutoSize = true;
            this.lblLFL1.Location = new System.Drawing.Point(210, 42);
            this.lblLFL1.Name = "lblLFL1";
            this.lblLFL1.Size = new System.Drawing.Size(10, 13);
            this.lblLFL1.TabIndex = 6;
            this.lblLFL1.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Zone 2 :";
            // 
            // lblWaarde2
            // 
            this.lblWaarde2.AutoSize = true;
            this.lblWaarde2.Location = new System.Drawing.Point(80, 69);
            this.lblWaarde2.Name = "lblWaarde2";
            this.lblWaarde2.Size = new System.Drawing.Size(10, 13);
            this.lblWaarde2.TabIndex = 8;
            this.lblWaarde2.Text = "-";
            // 
            // lblStatus2
            // 
            this.lblStatus2.AutoSize = true;
            this.lblStatus2.Location = new System.Drawing.Point(150, 69);
            this.lblStatus2.Name = "lblStatus2";
            this.lblStatus2.Size = new System.Drawing.Size(10, 13);
            this.lblStatus2.TabIndex = 9;
            this.lblStatus2.Text = "-";
            // 
            // lblLFL2
            // 
            this.lblLFL2.AutoSize = true;
            this.lblLFL2.Location = new System.Drawing.Point(210, 69);
            this.lblLFL2.Name = "lblLFL2";
            this.lblLFL2.Size = new System.Drawing.Size(10, 13);
            this.lblLFL2.TabIndex = 10;
            this.lblLFL2.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Zone 3 :";
            // 
            // lblWaarde3
            // 
            this.lblWaarde3.AutoSize = true;
            this.lblWaarde3.Location = new System.Drawing.Point(80, 96);
            this.lblWaarde3.Name = "lblWaarde3";
            this.lblWaarde3.Size = new System.Drawing.Size(10, 13);
            this.lblWaarde3.TabIndex = 12;
            this.lblWaarde3.Text = "-";
            // 
            // lblStatus3
            // 
            this.lblStatus3.AutoSize = true;
            this.lblStatus3.Location = new System.Drawing.Point(150, 96);
            this.lblStatus3.Name = "lblStatus3";
            this.lblStatus3.Size = new System.Drawing.Size(10, 13);
            this.lblStatus3.TabIndex = 13;
            this.lblStatus3.Text = "-";
            // 
            // lblLFL3
            // 
            this.lblLFL3.AutoSize = true;
            this.lblLFL3.Location = new System.Drawing.Point(210, 96);
            this.lblLFL3.Name = "lblLFL3";
            this.lblLFL3.Size = new System.Drawing.Size(10, 13);
            this.lblLFL3.TabIndex = 14;
            this.lblLFL3.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Zone 4 :";
            // 
            // lblWaarde4
            // 
            this.lblWaarde4.AutoSize = true;
            this.lblWaarde4.Location = new System.Drawing.Point(80, 123);
            this.lblWaarde4.Name = "lblWaarde4";
            this.lblWaarde4.Size = new System.Drawing.Size(10, 13);
            this.lblWaarde4.TabIndex = 16;
            this.lblWaarde4.Text = "-";
            // 
            // lblStatus4
            // 
            this.lblStatus4.AutoSize = true;
            this.lblStatus4.Location = new System.Drawing.Point(150, 123);
            this.lblStatus4.Name = "lblStatus4";
            this.lblStatus4.Size = new System.Drawing.Size(10, 13);
            this.lblStatus4.TabIndex = 17;
            this.lblStatus4.Text = "-";
            // 
            // lblLFL4
            // 
            this.lblLFL4.AutoSize = true;
            this.lblLFL4.Location = new System.Drawing.Point(210, 123);
            this.lblLFL4.Name = "lblLFL4";
            this.lblLFL4.Size = new System.Drawing.Size(10, 13);
            this.lblLFL4.TabIndex = 18;
            this.lblLFL4.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 19;
            this.label5.Text = "Zone 5 :";
            // 
            // lblWaarde5
            // 
            this.lblWaarde5.AutoSize = true;
            this.lblWaarde5.Location = new System.Drawing.Point(80, 150);
            this.lblWaarde5.Name = "lblWaarde5";
            this.lblWaarde5.Size = new System.Drawing.Size(10, 13);
            this.lblWaarde5.TabIndex = 20;
            this.lblWaarde5.Text = "-";
            // 
            // lblStatus5
            // 
            this.lblStatus5.AutoSize = true;
            this.lblStatus5.Location = new System.Drawing.Point(150, 150);
            this.lblStatus5.Name = "lblStatus5";
            this.lblStatus5.Size = new System.Drawing.Size(10, 13);
            this.lblStatus5.TabIndex = 21;
            this.lblStatus5.Text = "-";
            // 
            // lblLFL5
            // 
            this.lblLFL5.AutoSize = true;
            this.lblLFL5.Location = new System.Drawing.Point(210, 150);
            this.lblLFL5.Name = "lblLFL5";
            this.lblLFL5.Size = new System.Drawing.Size(10, 13);
            this.lblLFL5.TabIndex = 22;
            this.lblLFL5.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 177);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = "Zone 6 :";
            // 
            // lblWaarde6
            // 
            this.lblWaarde6.AutoSize = true;
            this.lblWaarde6.Location = new System.Drawing.Point(80, 177);
            this.lblWaarde6.Name = "lblWaarde6";
            this.lblWaarde6.Size = new System.Drawing.Size(10, 13);
            this.lblWaarde6.TabIndex = 24;
            this.lblWaarde6.Text = "-";
            // 
            // lblStatus6
            // 
            this.lblStatus6.AutoSize = true;
            this.lblStatus6.Location = new System.Drawing.Point(150, 177);
            this.lblStatus6.Name = "lblStatus6";
            this.lblStatus6.Size = new System.Drawing.Size(10, 13);
            this.lblStatus6.TabIndex = 25;
            this.lblStatus6.Text = "-";
            // 
            // lblLFL6
            // 
            this.lblLFL6.AutoSize = true;
            this.lblLFL6.Location = new System.Drawing.Point(210, 177);
            this.lblLFL6.Name = "lblLFL6";
            this.lblLFL6.Size = new System.Drawing.Size(10, 13);
            this.lblLFL6.TabIndex = 26;
            this.lblLFL6.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 204);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 27;
            this.label7.Text = "Zone 7 :";
            // 
            // lblWaarde7
            // 
            this.lblWaarde7.AutoSize = true;
            this.lblWaarde7.Location = new System.Drawing.Point(80, 204);
            this.lblWaarde7.Name = "lblWaarde7";
            this.lblWaarde7.Size = new System.Drawing.Size(10, 13);
            this.lblWaarde7.TabIndex = 28;
            this.lblWaarde7.Text = "-";
            // 
            // lblStatus7
            // 
            this.lblStatus7.AutoSize = true;
            this.lblStatus7.Location = new System.Drawing.Point(150, 204);
            this.lblStatus7.Name = "lblStatus7";
            this.lblStatus7.Size = new System.Drawing.Size(10, 13);
            this.lblStatus7.TabIndex = 29;
            this.lblStatus7.Text = "-";
            // 
            // lblLFL7
            // 
            this.lblLFL7.AutoSize = true;
            this.lblLFL7.Location = new System.Drawing.Point(210, 204);
            this.lblLFL7.Name = "lblLFL7";
            this.lblLFL7.Size = new System.Drawing.Size(10, 13);
            this.lblLFL7.TabIndex = 30;
            this.lblLFL7.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 231);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 31;
            this.label8.Text = "Zone 8 :";
            // 
            // lblWaarde8
            // 
            this.lblWaarde8.AutoSize = true;
            this.lblWaarde8.Location = new System.Drawing.Point(80, 231);
            this.lblWaarde8.Name = "lblWaarde8";
            this.lblWaarde8.Size = new System.Drawing.Size(10, 13);
            this.lblWaarde8.TabIndex = 32;
            this.lblWaarde8.Text = "-";
            // 
            // lblStatus8
            // 
            this.lblStatus8.AutoSize = true;
            this.lblStatus8.Location = new System.Drawing.Point(150, 231);
            this.lblStatus8.Name = "lblStatus8";
            this.lblStatus8.Size = new System.Drawing.Size(10, 13);
            this.lblStatus8.TabIndex = 33;
            this.lblStatus8.Text = "-";
            // 
            // lblLFL8
            // 
            this.lblLFL8.AutoSize = true;
            this.lblLFL8.Location = new System.Drawing.Point(210, 231);
            this.lblLFL8.Name = "lblLFL8";
            this.lblLFL8.Size = new System.Drawing.Size(10, 13);
            this.lblLFL8.TabIndex = 34;
            this.lblLFL8.Text = "-";
            // 
            // Form5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 292);
            this.Controls.Add(this.gbAnaloog);
            this.MaximizeBox = false;
            this.Name = "Form5";
            this.Text = "Analoge waarden";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form5_FormClosing);
            this.Load += new System.EventHandler(this.Form5_Load);
            this.gbAnaloog.ResumeLayout(false);
            this.gbAnaloog.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbAnaloog;
        private System.Windows.Forms.Label lblKopWaarde;
        private System.Windows.Forms.Label lblKopStatus;
        private System.Windows.Forms.Label lblKopLFL;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblWaarde1;
        private System.Windows.Forms.Label lblStatus1;
        private System.Windows.Forms.Label lblLFL1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblWaarde2;
        private System.Windows.Forms.Label lblStatus2;
        private System.Windows.Forms.Label lblLFL2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblWaarde3;
        private System.Windows.Forms.Label lblStatus3;
        private System.Windows.Forms.Label lblLFL3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblWaarde4;
        private System.Windows.Forms.Label lblStatus4;
        private System.Windows.Forms.Label lblLFL4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblWaarde5;
        private System.Windows.Forms.Label lblStatus5;
        private System.Windows.Forms.Label lblLFL5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblWaarde6;
        private System.Windows.Forms.Label lblStatus6;
        private System.Windows.Forms.Label lblLFL6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblWaarde7;
        private System.Windows.Forms.Label lblStatus7;
        private System.Windows.Forms.Label lblLFL7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblWaarde8;
        private System.Windows.Forms.Label lblStatus8;
        private System.Windows.Forms.Label lblLFL8;
    }
}
