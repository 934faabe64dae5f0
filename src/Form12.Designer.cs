using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PCconfig_MD748
{
	partial class Form12 : Form
	{
		private RadioButton radioButton1;
		private GroupBox groupBox1;
		private Button button1;
		private RadioButton radioButton3;
		private RadioButton radioButton2;

		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Form12));
			this.radioButton1 = new RadioButton();
			this.groupBox1 = new GroupBox();
			this.button1 = new Button();
			this.radioButton3 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.groupBox1.SuspendLayout();
			base.SuspendLayout();
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new Point(6, 19);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(79, 17);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "Nederlands";
			this.radioButton1.UseVisualStyleBackColor = true;
			this.groupBox1.Controls.Add(this.button1);
			this.groupBox1.Controls.Add(this.radioButton3);
			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(200, 144);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Selecteer taal";
			this.button1.Location = new Point(6, 115);
			this.button1.Name = "button1";
			this.button1.Size = new Size(188, 23);
			this.button1.TabIndex = 3;
			this.button1.Text = "Instellen";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.radioButton3.AutoSize = true;
			this.radioButton3.Location = new Point(6, 65);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new Size(51, 17);
			this.radioButton3.TabIndex = 2;
			this.radioButton3.TabStop = true;
			this.radioButton3.Text = "Frans";
			this.radioButton3.UseVisualStyleBackColor = true;
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new Point(6, 42);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(57, 17);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "Engels";
			this.radioButton2.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new SizeF(6F, 13F);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(227, 168);
			base.Controls.Add(this.groupBox1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			base.MaximizeBox = false;
			base.Name = "Form12";
			this.Text = "Taal centrale";
			base.FormClosing += new FormClosingEventHandler(this.Form12_FormClosing);
			base.Load += new EventHandler(this.Form12_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}
