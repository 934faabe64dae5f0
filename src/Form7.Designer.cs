namespace PCconfig_MD748
{
    partial class Form7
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
            this.gbInUitDienst = new System.Windows.Forms.GroupBox();
            this.btnUit8 = new System.Windows.Forms.Button();
            this.btnIn8 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnUit7 = new System.Windows.Forms.Button();
            this.btnIn7 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btnUit6 = new System.Windows.Forms.Button();
            this.btnIn6 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnUit5 = new System.Windows.Forms.Button();
            this.btnIn5 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.btnUit4 = new System.Windows.Forms.Button();
            this.btnIn4 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btnUit3 = new System.Windows.Forms.Button();
            this.btnIn3 = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btnUit2 = new System.Windows.Forms.Button();
            this.btnIn2 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.btnUit1 = new System.Windows.Forms.Button();
            this.btnIn1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.gbInUitDienst.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbInUitDienst
            // 
            this.gbInUitDienst.Controls.Add(this.btnUit8);
            this.gbInUitDienst.Controls.Add(this.btnIn8);
            this.gbInUitDienst.Controls.Add(this.label5);
            this.gbInUitDienst.Controls.Add(this.btnUit7);
            this.gbInUitDienst.Controls.Add(this.btnIn7);
            this.gbInUitDienst.Controls.Add(this.label6);
            this.gbInUitDienst.Controls.Add(this.btnUit6);
            this.gbInUitDienst.Controls.Add(this.btnIn6);
            this.gbInUitDienst.Controls.Add(this.label7);
            this.gbInUitDienst.Controls.Add(this.btnUit5);
            this.gbInUitDienst.Controls.Add(this.btnIn5);
            this.gbInUitDienst.Controls.Add(this.label8);
            this.gbInUitDienst.Controls.Add(this.btnUit4);
            this.gbInUitDienst.Controls.Add(this.btnIn4);
            this.gbInUitDienst.Controls.Add(this.label3);
            this.gbInUitDienst.Controls.Add(this.btnUit3);
            this.gbInUitDienst.Controls.Add(this.btnIn3);
            this.gbInUitDienst.Controls.Add(this.label4);
            this.gbInUitDienst.Controls.Add(this.btnUit2);
            this.gbInUitDienst.Controls.Add(this.btnIn2);
            this.gbInUitDienst.Controls.Add(this.label2);
            this.gbInUitDienst.Controls.Add(this.btnUit1);
            this.gbInUitDienst.Controls.Add(this.btnIn1);
            this.gbInUitDienst.Controls.Add(this.label1);
            this.gbInUitDienst.Enabled = false;
            this.gbInUitDienst.Location = new System.Drawing.Point(12, 12);
            this.gbInUitDienst.Name = "gbInUitDienst";
            this.gbInUitDienst.Size = new System.Drawing.Size(244, 308);
            this.gbInUitDienst.TabIndex = 0;
            this.gbInUitDienst.TabStop = false;
            this.gbInUitDienst.Text = "In/uit dienst";
            // 
            // btnUit8
            // 
            this.btnUit8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit8.Location = new System.Drawing.Point(140, 239);
            this.btnUit8.Name = "btnUit8";
            this.btnUit8.Size = new System.Drawing.Size(42, 23);
            this.btnUit8.TabIndex = 23;
            this.btnUit8.Text = "Uit";
            this.btnUit8.UseVisualStyleBackColor = true;
            this.btnUit8.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn8
            // 
            this.btnIn8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn8.Location = new System.Drawing.Point(92, 239);
            this.btnIn8.Name = "btnIn8";
            this.btnIn8.Size = new System.Drawing.Size(42, 23);
            this.btnIn8.TabIndex = 22;
            this.btnIn8.Text = "In";
            this.btnIn8.UseVisualStyleBackColor = true;
            this.btnIn8.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(39, 244);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 13);
            this.label5.TabIndex = 21;
            this.label5.Text = "Zone 8 :";
            // 
            // btnUit7
            // 
            this.btnUit7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit7.Location = new System.Drawing.Point(140, 209);
            this.btnUit7.Name = "btnUit7";
            this.btnUit7.Size = new System.Drawing.Size(42, 23);
            this.btnUit7.TabIndex = 20;
            this.btnUit7.Text = "Uit";
            this.btnUit7.UseVisualStyleBackColor = true;
            this.btnUit7.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn7
            // 
            this.btnIn7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn7.Location = new System.Drawing.Point(92, 209);
            this.btnIn7.Name = "btnIn7";
            this.btnIn7.Size = new System.Drawing.Size(42, 23);
            this.btnIn7.TabIndex = 19;
            this.btnIn7.Text = "In";
            this.btnIn7.UseVisualStyleBackColor = true;
            this.btnIn7.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(39, 214);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Zone 7 :";
            // 
            // btnUit6
            // 
            this.btnUit6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit6.Location = new System.Drawing.Point(140, 178);
            this.btnUit6.Name = "btnUit6";
            this.btnUit6.Size = new System.Drawing.Size(42, 23);
            this.btnUit6.TabIndex = 17;
            this.btnUit6.Text = "Uit";
            this.btnUit6.UseVisualStyleBackColor = true;
            this.btnUit6.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn6
            // 
            this.btnIn6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn6.Location = new System.Drawing.Point(92, 178);
            this.btnIn6.Name = "btnIn6";
            this.btnIn6.Size = new System.Drawing.Size(42, 23);
            this.btnIn6.TabIndex = 16;
            this.btnIn6.Text = "In";
            this.btnIn6.UseVisualStyleBackColor = true;
            this.btnIn6.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(39, 183);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Zone 6 :";
            // 
            // btnUit5
            // 
            this.btnUit5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit5.Location = new System.Drawing.Point(140, 148);
            this.btnUit5.Name = "btnUit5";
            this.btnUit5.Size = new System.Drawing.Size(42, 23);
            this.btnUit5.TabIndex = 14;
            this.btnUit5.Text = "Uit";
            this.btnUit5.UseVisualStyleBackColor = true;
            this.btnUit5.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn5
            // 
            this.btnIn5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn5.Location = new System.Drawing.Point(92, 148);
            this.btnIn5.Name = "btnIn5";
            this.btnIn5.Size = new System.Drawing.Size(42, 23);
            this.btnIn5.TabIndex = 13;
            this.btnIn5.Text = "In";
            this.btnIn5.UseVisualStyleBackColor = true;
            this.btnIn5.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(39, 153);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Zone 5 :";
            // 
            // btnUit4
            // 
            this.btnUit4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit4.Location = new System.Drawing.Point(140, 117);
            this.btnUit4.Name = "btnUit4";
            this.btnUit4.Size = new System.Drawing.Size(42, 23);
            this.btnUit4.TabIndex = 11;
            this.btnUit4.Text = "Uit";
            this.btnUit4.UseVisualStyleBackColor = true;
            this.btnUit4.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn4
            // 
            this.btnIn4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn4.Location = new System.Drawing.Point(92, 117);
            this.btnIn4.Name = "btnIn4";
            this.btnIn4.Size = new System.Drawing.Size(42, 23);
            this.btnIn4.TabIndex = 10;
            this.btnIn4.Text = "In";
            this.btnIn4.UseVisualStyleBackColor = true;
            this.btnIn4.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(39, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Zone 4 :";
            // 
            // btnUit3
            // 
            this.btnUit3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit3.Location = new System.Drawing.Point(140, 87);
            this.btnUit3.Name = "btnUit3";
            this.btnUit3.Size = new System.Drawing.Size(42, 23);
            this.btnUit3.TabIndex = 8;
            this.btnUit3.Text = "Uit";
            this.btnUit3.UseVisualStyleBackColor = true;
            this.btnUit3.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn3
            // 
            this.btnIn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn3.Location = new System.Drawing.Point(92, 87);
            this.btnIn3.Name = "btnIn3";
            this.btnIn3.Size = new System.Drawing.Size(42, 23);
            this.btnIn3.TabIndex = 7;
            this.btnIn3.Text = "In";
            this.btnIn3.UseVisualStyleBackColor = true;
            this.btnIn3.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(39, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Zone 3 :";
            // 
            // btnUit2
            // 
            this.btnUit2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit2.Location = new System.Drawing.Point(140, 56);
            this.btnUit2.Name = "btnUit2";
            this.btnUit2.Size = new System.Drawing.Size(42, 23);
            this.btnUit2.TabIndex = 5;
            this.btnUit2.Text = "Uit";
            this.btnUit2.UseVisualStyleBackColor = true;
            this.btnUit2.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn2
            // 
            this.btnIn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn2.Location = new System.Drawing.Point(92, 56);
            this.btnIn2.Name = "btnIn2";
            this.btnIn2.Size = new System.Drawing.Size(42, 23);
            this.btnIn2.TabIndex = 4;
            this.btnIn2.Text = "In";
            this.btnIn2.UseVisualStyleBackColor = true;
            this.btnIn2.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(39, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Zone 2 :";
            // 
            // btnUit1
            // 
            this.btnUit1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUit1.Location = new System.Drawing.Point(140, 26);
            this.btnUit1.Name = "btnUit1";
            this.btnUit1.Size = new System.Drawing.Size(42, 23);
            this.btnUit1.TabIndex = 2;
            this.btnUit1.Text = "Uit";
            this.btnUit1.UseVisualStyleBackColor = true;
            this.btnUit1.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // btnIn1
            // 
            this.btnIn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIn1.Location = new System.Drawing.Point(92, 26);
            this.btnIn1.Name = "btnIn1";
            this.btnIn1.Size = new System.Drawing.Size(42, 23);
            this.btnIn1.TabIndex = 1;
            this.btnIn1.Text = "In";
            this.btnIn1.UseVisualStyleBackColor = true;
            this.btnIn1.Click += new System.EventHandler(this.btnIn1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(39, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Zone 1 :";
            // 
            // Form7
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(268, 332);
            this.Controls.Add(this.gbInUitDienst);
            this.MaximizeBox = false;
            this.Name = "Form7";
            this.Text = "In/uit dienst";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form7_FormClosing);
            this.Load += new System.EventHandler(this.Form7_Load);
            this.gbInUitDienst.ResumeLayout(false);
            this.gbInUitDienst.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbInUitDienst;
        private System.Windows.Forms.Button btnUit8;
        private System.Windows.Forms.Button btnIn8;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnUit7;
        private System.Windows.Forms.Button btnIn7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnUit6;
        private System.Windows.Forms.Button btnIn6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnUit5;
        private System.Windows.Forms.Button btnIn5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnUit4;
        private System.Windows.Forms.Button btnIn4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnUit3;
        private System.Windows.Forms.Button btnIn3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnUit2;
        private System.Windows.Forms.Button btnIn2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnUit1;
        private System.Windows.Forms.Button btnIn1;
        private System.Windows.Forms.Label label1;
    }
}
