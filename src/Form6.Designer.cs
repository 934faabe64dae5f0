namespace PCconfig_MD748
{
    partial class Form6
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
            this.gbDetectorTest = new System.Windows.Forms.GroupBox();
            this.lblKopMax = new System.Windows.Forms.Label();
            this.lblKopStatus = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMax1 = new System.Windows.Forms.Label();
            this.lblStatus1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMax2 = new System.Windows.Forms.Label();
            this.lblStatus2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lblMax3 = new System.Windows.Forms.Label();
            this.lblStatus3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblMax4 = new System.Windows.Forms.Label();
            this.lblStatus4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblMax5 = new System.Windows.Forms.Label();
            this.lblStatus5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblMax6 = new System.Windows.Forms.Label();
            this.lblStatus6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblMax7 = new System.Windows.Forms.Label();
            this.lblStatus7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblMax8 = new System.Windows.Forms.Label();
            this.lblStatus8 = new System.Windows.Forms.Label();
            this.gbDetectorTest.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDetectorTest
            // 
            this.gbDetectorTest.Controls.Add(this.lblKopMax);
            this.gbDetectorTest.Controls.Add(this.lblKopStatus);
            this.gbDetectorTest.Controls.Add(this.label1);
            this.gbDetectorTest.Controls.Add(this.lblMax1);
            this.gbDetectorTest.Controls.Add(this.lblStatus1);
            this.gbDetectorTest.Controls.Add(this.label2);
            this.gbDetectorTest.Controls.Add(this.lblMax2);
            this.gbDetectorTest.Controls.Add(this.lblStatus2);
            this.gbDetectorTest.Controls.Add(this.label3);
            this.gbDetectorTest.Controls.Add(this.lblMax3);
            this.gbDetectorTest.Controls.Add(this.lblStatus3);
            this.gbDetectorTest.Controls.Add(this.label4);
            this.gbDetectorTest.Controls.Add(this.lblMax4);
            this.gbDetectorTest.Controls.Add(this.lblStatus4);
            this.gbDetectorTest.Controls.Add(this.label5);
            this.gbDetectorTest.Controls.Add(this.lblMax5);
            this.gbDetectorTest.Controls.Add(this.lblStatus5);
            this.gbDetectorTest.Controls.Add(this.label6);
            this.gbDetectorTest.Controls.Add(this.lblMax6);
            this.gbDetectorTest.Controls.Add(this.lblStatus6);
            this.gbDetectorTest.Controls.Add(this.label7);
            this.gbDetectorTest.Controls.Add(this.lblMax7);
            this.gbDetectorTest.Controls.Add(this.lblStatus7);
            this.gbDetectorTest.Controls.Add(this.label8);
            this.gbDetectorTest.Controls.Add(this.lblMax8);
            this.gbDetectorTest.Controls.Add(this.lblStatus8);
            this.gbDetectorTest.Location = new System.Drawing.Point(12, 12);
            this.gbDetectorTest.Name = "gbDetectorTest";
            this.gbDetectorTest.Size = new System.Drawing.Size(240, 268);
            this.gbDetectorTest.TabIndex = 0;
            this.gbDetectorTest.TabStop = false;
            this.gbDetectorTest.Text = "Detectortest";
            // 
            // lblKopMax
            // 
            this.lblKopMax.AutoSize = true;
            this.lblKopMax.Location = new System.Drawing.Point(80, 20);
            this.lblKopMax.Name = "lblKopMax";
            this.lblKopMax.Size = new System.Drawing.Size(10, 13);
            this.lblKopMax.TabIndex = 0;
            this.lblKopMax.Text = "Max. waarde";
            // 
            // lblKopStatus
            // 
            this.lblKopStatus.AutoSize = true;
            this.lblKopStatus.Location = new System.Drawing.Point(180, 20);
            this.lblKopStatus.Name = "lblKopStatus";
            this.lblKopStatus.Size = new System.Drawing.Size(10, 13);
            this.lblKopStatus.TabIndex = 1;
            this.lblKopStatus.Text = "Status";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Zone 1 :";
            // 
            // lblMax1
            // 
            this.lblMax1.AutoSize = true;
            this.lblMax1.Location = new System.Drawing.Point(80, 42);
            this.lblMax1.Name = "lblMax1";
            this.lblMax1.Size = new System.Drawing.Size(10, 13);
            this.lblMax1.TabIndex = 3;
            this.lblMax1.Text = "-";
            // 
            // lblStatus1
            // 
            this.lblStatus1.AutoSize = true;
            this.lblStatus1.Location = new System.Drawing.Point(180, 42);
            this.lblStatus1.Name = "lblStatus1";
            this.lblStatus1.Size = new System.Drawing.Size(10, 13);
            this.lblStatus1.TabIndex = 4;
            this.lblStatus1.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Zone 2 :";
            // 
            // lblMax2
            // 
            this.lblMax2.AutoSize = true;
            this.lblMax2.Location = new System.Drawing.Point(80, 69);
            this.lblMax2.Name = "lblMax2";
            this.lblMax2.Size = new System.Drawing.Size(10, 13);
            this.lblMax2.TabIndex = 6;
            this.lblMax2.Text = "-";
            // 
            // lblStatus2
            // 
            this.lblStatus2.AutoSize = true;
            this.lblStatus2.Location = new System.Drawing.Point(180, 69);
            this.lblStatus2.Name = "lblStatus2";
            this.lblStatus2.Size = new System.Drawing.Size(10, 13);
            this.lblStatus2.TabIndex = 7;
            this.lblStatus2.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Zone 3 :";
            // 
            // lblMax3
            // 
            this.lblMax3.AutoSize = true;
            this.lblMax3.Location = new System.Drawing.Point(80, 96);
            this.lblMax3.Name = "lblMax3";
            this.lblMax3.Size = new System.Drawing.Size(10, 13);
            this.lblMax3.TabIndex = 9;
            this.lblMax3.Text = "-";
            // 
            // lblStatus3
            // 
            this.lblStatus3.AutoSize = true;
            this.lblStatus3.Location = new System.Drawing.Point(180, 96);
            this.lblStatus3.Name = "lblStatus3";
            this.lblStatus3.Size = new System.Drawing.Size(10, 13);
            this.lblStatus3.TabIndex = 10;
            this.lblStatus3.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Zone 4 :";
            // 
            // lblMax4
            // 
            this.lblMax4.AutoSize = true;
            this.lblMax4.Location = new System.Drawing.Point(80, 123);
            this.lblMax4.Name = "lblMax4";
            this.lblMax4.Size = new System.Drawing.Size(10, 13);
            this.lblMax4.TabIndex = 12;
            this.lblMax4.Text = "-";
            // 
            // lblStatus4
            // 
            this.lblStatus4.AutoSize = true;
            this.lblStatus4.Location = new System.Drawing.Point(180, 123);
            this.lblStatus4.Name = "lblStatus4";
            this.lblStatus4.Size = new System.Drawing.Size(10, 13);
            this.lblStatus4.TabIndex = 13;
            this.lblStatus4.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 150);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Zone 5 :";
            // 
            // lblMax5
            // 
            this.lblMax5.AutoSize = true;
            this.lblMax5.Location = new System.Drawing.Point(80, 150);
            this.lblMax5.Name = "lblMax5";
            this.lblMax5.Size = new System.Drawing.Size(10, 13);
            this.lblMax5.TabIndex = 15;
            this.lblMax5.Text = "-";
            // 
            // lblStatus5
            // 
            this.lblStatus5.AutoSize = true;
            this.lblStatus5.Location = new System.Drawing.Point(180, 150);
            this.lblStatus5.Name = "lblStatus5";
            this.lblStatus5.Size = new System.Drawing.Size(10, 13);
            this.lblStatus5.TabIndex = 16;
            this.lblStatus5.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 177);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Zone 6 :";
            // 
            // lblMax6
            // 
            this.lblMax6.AutoSize = true;
            this.lblMax6.Location = new System.Drawing.Point(80, 177);
            this.lblMax6.Name = "lblMax6";
            this.lblMax6.Size = new System.Drawing.Size(10, 13);
            this.lblMax6.TabIndex = 18;
            this.lblMax6.Text = "-";
            // 
            // lblStatus6
            // 
            this.lblStatus6.AutoSize = true;
            this.lblStatus6.Location = new System.Drawing.Point(180, 177);
            this.lblStatus6.Name = "lblStatus6";
            this.lblStatus6.Size = new System.Drawing.Size(10, 13);
            this.lblStatus6.TabIndex = 19;
            this.lblStatus6.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 204);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 20;
            this.label7.Text = "Zone 7 :";
            // 
            // lblMax7
            // 
            this.lblMax7.AutoSize = true;
            this.lblMax7.Location = new System.Drawing.Point(80, 204);
            this.lblMax7.Name = "lblMax7";
            this.lblMax7.Size = new System.Drawing.Size(10, 13);
            this.lblMax7.TabIndex = 21;
            this.lblMax7.Text = "-";
            // 
            // lblStatus7
            // 
            this.lblStatus7.AutoSize = true;
            this.lblStatus7.Location = new System.Drawing.Point(180, 204);
            this.lblStatus7.Name = "lblStatus7";
            this.lblStatus7.Size = new System.Drawing.Size(10, 13);
            this.lblStatus7.TabIndex = 22;
            this.lblStatus7.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 231);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 23;
            this.label8.Text = "Zone 8 :";
            // 
            // lblMax8
            // 
            this.lblMax8.AutoSize = true;
            this.lblMax8.Location = new System.Drawing.Point(80, 231);
            this.lblMax8.Name = "lblMax8";
            this.lblMax8.Size = new System.Drawing.Size(10, 13);
            this.lblMax8.TabIndex = 24;
            this.lblMax8.Text = "-";
            // 
            // lblStatus8
            // 
            this.lblStatus8.AutoSize = true;
            this.lblStatus8.Location = new System.Drawing.Point(180, 231);
            this.lblStatus8.Name = "lblStatus8";
            this.lblStatus8.Size = new System.Drawing.Size(10, 13);
            this.lblStatus8.TabIndex = 25;
            this.lblStatus8.Text = "-";
            // 
            // Form6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 292);
            this.Controls.Add(this.gbDetectorTest);
            this.MaximizeBox = false;
            this.Name = "Form6";
            this.Text = "Detectortest";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form6_FormClosing);
            this.Load += new System.EventHandler(this.Form6_Load);
            this.gbDetectorTest.ResumeLayout(false);
            this.gbDetectorTest.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbDetectorTest;
        private System.Windows.Forms.Label lblKopMax;
        private System.Windows.Forms.Label lblKopStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblMax1;
        private System.Windows.Forms.Label lblStatus1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblMax2;
        private System.Windows.Forms.Label lblStatus2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblMax3;
        private System.Windows.Forms.Label lblStatus3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblMax4;
        private System.Windows.Forms.Label lblStatus4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblMax5;
        private System.Windows.Forms.Label lblStatus5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblMax6;
        private System.Windows.Forms.Label lblStatus6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblMax7;
        private System.Windows.Forms.Label lblStatus7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblMax8;
        private System.Windows.Forms.Label lblStatus8;
    }
}
