/*
 * Shows a small fixed-size version window with a picture, the PC-Config version and the version
 * reported for the connected Centrale. The Protocol object passed to the constructor is only read,
 * in the Load handler, which runs after InitializeComponent has created the labels and wired
 * Form9_Load. On load, CheckTaal reads the Taal string from the current user's Settings registry
 * key, and writes defaults when the key or value is missing. It turns that string into an index
 * from 0 to 3, and the index picks one of four caption sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCconfig_MD748
{
    public class Form9 : Form
    {
        /// <summary>
        /// Supplied by the caller and read in Form9_Load for CentraleVersie and CentraleAanwezig;
        /// this form never writes to it.
        /// </summary>
        private Protocol protocol;
        /// <summary>
        /// Index set by CheckTaal: 0 for NL, 1 for FR, 2 for ENG, 3 for PT. An unrecognised
        /// registry value leaves it at its previous value, which on a new form is the int default
        /// 0.
        /// </summary>
        private int taal;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;

        public Form9(Protocol proto)
        {
            // Stored before InitializeComponent runs, so it is already set when the Load event
            // wired there fires.
            protocol = proto;
            InitializeComponent();
        }

        /// <summary>
        /// Has three outcomes. With no key, it creates the key with Taal NL and COM COM1. With a
        /// key but no Taal value, it writes Taal NL. Otherwise it maps the stored string through
        /// the switch. The first two outcomes both give taal 0.
        /// </summary>
        private void CheckTaal()
        {
            //registry
            RegistryKey myKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings",false);
            if(myKey == null)
            {
               // key does not exist
                Registry.CurrentUser.CreateSubKey("Software\\Weldenix\\pc_md780\\Settings");
                // The result of CreateSubKey is not kept; the key is opened again with write
                // access (true) so that SetValue can write to it.
                RegistryKey mySubKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
                mySubKey.SetValue("Taal", "NL", RegistryValueKind.String);
                mySubKey.SetValue("COM", "COM1", RegistryValueKind.String);
                taal = 0;
                mySubKey.Close();
            }
            else
            {
                // Read through the read-only handle opened above; only the paths that write open a
                // writable handle.
                string valueTaal = (string)myKey.GetValue("Taal");
                if (valueTaal == null)
                {
                    RegistryKey mySubKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
                    mySubKey.SetValue("Taal", "NL", RegistryValueKind.String);
                    taal = 0;
                    mySubKey.Close();
                }
                else
                {
                    // Matching is exact and case-sensitive, so a value such as "nl" or "EN" hits
                    // no case and taal keeps its earlier value.
                    switch (valueTaal)
                    {
                        case "NL":
                            taal = 0;
                            break;
                        case "FR":
                            taal = 1;
                            break;
                        case "ENG":
                            taal = 2;
                            break;
                        case "PT":
                            taal = 3;
                            break;
                    }
                }

            }
          
        }

        private void Form9_Load(object sender, EventArgs e)
        {
            pictureBox1.Image = PCconfig_MD748.Properties.Resources.MD740;
            // Compared only with the empty string, so a null CentraleVersie leaves label3 enabled.
            // A disabled label is drawn greyed out, and its text is still set below.
            if (protocol.MD748.CentraleVersie == "")
            {
                label3.Enabled = false;
            }
            // Must run before the switch, because the switch reads the taal value set here.
            CheckTaal();
            switch (taal)
            {
                // Dutch captions; the title here matches the designer default set in
                // InitializeComponent.
                case 0:
                    this.Text = "Versie";
                    label1.Text = "MD 780 - Weldenix";
                    label2.Text = "PC-Config : 1.06";
                    // Presence, not the version string, picks the text: when CentraleAanwezig is
                    // false the label reads "Centrale : -" even if a version is stored.
                    if (protocol.CentraleAanwezig)
                    {
                        label3.Text = "Centrale : " + protocol.MD748.CentraleVersie;
                    }
                    else
                    {
                        label3.Text = "Centrale : -";
                    }
                    break;
                // Cases 1 and 2 produce identical texts; only case 3 changes the label3 prefix, to
                // "Central".
                case 1:
                    this.Text = "Version";
                    label1.Text = "MD 780 - Weldenix";
                    label2.Text = "PC-Config : 1.06";
                    if (protocol.CentraleAanwezig)
                    {
                        label3.Text = "Centrale : " + protocol.MD748.CentraleVersie;
                    }
                    else
                    {
                        label3.Text = "Centrale : -";
                    }
                    break;
                case 2:
                    this.Text = "Version";
                    label1.Text = "MD 780 - Weldenix";
                    label2.Text = "PC-Config : 1.06";
                    if (protocol.CentraleAanwezig)
                    {
                        label3.Text = "Centrale : " + protocol.MD748.CentraleVersie;
                    }
                    else
                    {
                        label3.Text = "Centrale : -";
                    }
                    break;
                case 3:
                    this.Text = "Versão";
                    label1.Text = "MD 780 - Weldenix";
                    label2.Text = "PC-Config : 1.06";
                    if (protocol.CentraleAanwezig)
                    {
                        label3.Text = "Central : " + protocol.MD748.CentraleVersie;
                    }
                    else
                    {
                        label3.Text = "Central : -";
                    }
                    break;
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and the controls are
            // released through base.Dispose.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form9));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(80, 57);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(39, 33);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(125, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "MD 780 - Weldenix BVBA.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(102, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "PC-Config : ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(102, 176);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Centrale :";
            // 
            // Form9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 262);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form9";
            this.Text = "Versie";
            this.Load += new System.EventHandler(this.Form9_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

    }
}
