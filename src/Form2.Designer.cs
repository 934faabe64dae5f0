using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    partial class Form2
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The fixed controls. The threshold rows and the output matrix are built in code by
        /// MaakRegels, placed with the scale factors.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.lblCentraleNaam = new Label();
            this.txtCentraleNaam = new TextBox();
            this.lblPinGebruiker = new Label();
            this.txtPinGebruiker = new TextBox();
            this.lblPinTechnieker = new Label();
            this.txtPinTechnieker = new TextBox();
            this.lblControle = new Label();
            this.cbVoeding = new CheckBox();
            this.cbBatterij = new CheckBox();
            this.lblBacklight = new Label();
            this.cmbBacklight = new ComboBox();
            this.lblReset = new Label();
            this.cmbReset = new ComboBox();
            this.lblNiveau2 = new Label();
            this.cmbNiveau2 = new ComboBox();
            this.lblZoemer = new Label();
            this.cmbZoemer = new ComboBox();
            this.lblNoodstopIngang = new Label();
            this.cmbNoodstopIngang = new ComboBox();
            this.lblNoodstop = new Label();
            this.cmbNoodstop = new ComboBox();
            this.cmbZone = new ComboBox();
            this.lblZoneNaam = new Label();
            this.txtZoneNaam = new TextBox();
            this.cbZoneActief = new CheckBox();
            this.lblType = new Label();
            this.cmbType = new ComboBox();
            this.lblIndicatie = new Label();
            this.txtIndicatie = new TextBox();
            this.lblMaxPPM = new Label();
            this.nudMaxPPM = new NumericUpDown();
            this.lblDrempels = new Label();
            this.cmbGroep = new ComboBox();
            this.cmbSelZone = new ComboBox();
            this.btnOk = new Button();
            this.btnAnuleren = new Button();
            ((ISupportInitialize)(this.nudMaxPPM)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new Point(8, 8);
            this.tabControl1.Size = new Size(784, 470);
            // 
            // tabPage1: general settings, a label and its control on each line
            // 
            this.tabPage1.Controls.AddRange(new Control[] {
                this.lblCentraleNaam, this.txtCentraleNaam, this.lblPinGebruiker, this.txtPinGebruiker,
                this.lblPinTechnieker, this.txtPinTechnieker, this.lblControle, this.cbVoeding, this.cbBatterij,
                this.lblBacklight, this.cmbBacklight, this.lblReset, this.cmbReset, this.lblNiveau2, this.cmbNiveau2,
                this.lblZoemer, this.cmbZoemer, this.lblNoodstopIngang, this.cmbNoodstopIngang, this.lblNoodstop, this.cmbNoodstop });
            this.lblCentraleNaam.AutoSize = true;
            this.lblCentraleNaam.Location = new Point(16, 19);
            this.txtCentraleNaam.Location = new Point(260, 16);
            this.txtCentraleNaam.MaxLength = 20;
            this.txtCentraleNaam.Size = new Size(200, 20);
            this.txtCentraleNaam.TextChanged += new System.EventHandler(this.Algemeen_Changed);
            this.lblPinGebruiker.AutoSize = true;
            this.lblPinGebruiker.Location = new Point(16, 49);
            this.txtPinGebruiker.Location = new Point(260, 46);
            this.txtPinGebruiker.MaxLength = 4;
            this.txtPinGebruiker.Size = new Size(60, 20);
            this.txtPinGebruiker.TextChanged += new System.EventHandler(this.Algemeen_Changed);
            this.lblPinTechnieker.AutoSize = true;
            this.lblPinTechnieker.Location = new Point(16, 79);
            this.txtPinTechnieker.Location = new Point(260, 76);
            this.txtPinTechnieker.MaxLength = 4;
            this.txtPinTechnieker.Size = new Size(60, 20);
            this.txtPinTechnieker.TextChanged += new System.EventHandler(this.Algemeen_Changed);
            this.lblControle.AutoSize = true;
            this.lblControle.Location = new Point(16, 109);
            this.cbVoeding.AutoSize = true;
            this.cbVoeding.Location = new Point(260, 107);
            this.cbVoeding.CheckedChanged += new System.EventHandler(this.Algemeen_Changed);
            this.cbBatterij.AutoSize = true;
            this.cbBatterij.Location = new Point(480, 107);
            this.cbBatterij.CheckedChanged += new System.EventHandler(this.Algemeen_Changed);
            this.lblBacklight.AutoSize = true;
            this.lblBacklight.Location = new Point(16, 139);
            this.cmbBacklight.Location = new Point(260, 136);
            this.lblReset.AutoSize = true;
            this.lblReset.Location = new Point(16, 169);
            this.cmbReset.Location = new Point(260, 166);
            this.lblNiveau2.AutoSize = true;
            this.lblNiveau2.Location = new Point(16, 199);
            this.cmbNiveau2.Location = new Point(260, 196);
            this.lblZoemer.AutoSize = true;
            this.lblZoemer.Location = new Point(16, 229);
            this.lblZoemer.UseMnemonic = false;
            this.cmbZoemer.Location = new Point(260, 226);
            this.lblNoodstopIngang.AutoSize = true;
            this.lblNoodstopIngang.Location = new Point(16, 259);
            // Design never translates these three texts.
            this.lblNoodstopIngang.Text = "Externe noodstop ingang :";
            this.cmbNoodstopIngang.Items.AddRange(new object[] { "Is failsafe.", "Is niet failsafe." });
            this.cmbNoodstopIngang.Location = new Point(260, 256);
            this.lblNoodstop.AutoSize = true;
            this.lblNoodstop.Location = new Point(16, 289);
            this.cmbNoodstop.Location = new Point(260, 286);
            foreach (ComboBox cmb in new ComboBox[] { this.cmbBacklight, this.cmbReset, this.cmbNiveau2, this.cmbZoemer, this.cmbNoodstopIngang, this.cmbNoodstop })
            {
                cmb.DropDownStyle = ComboBoxStyle.DropDownList;
                cmb.Size = new Size(300, 21);
                cmb.SelectedIndexChanged += new System.EventHandler(this.Algemeen_Changed);
            }
            // 
            // tabPage2: the zone chosen in cmbZone
            // 
            this.tabPage2.Controls.AddRange(new Control[] {
                this.cmbZone, this.lblZoneNaam, this.txtZoneNaam, this.cbZoneActief, this.lblType, this.cmbType,
                this.lblIndicatie, this.txtIndicatie, this.lblMaxPPM, this.nudMaxPPM, this.lblDrempels });
            this.cmbZone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbZone.Location = new Point(16, 16);
            this.cmbZone.Size = new Size(160, 21);
            this.cmbZone.SelectedIndexChanged += new System.EventHandler(this.cmbZone_SelectedIndexChanged);
            this.lblZoneNaam.AutoSize = true;
            this.lblZoneNaam.Location = new Point(16, 49);
            this.txtZoneNaam.Location = new Point(260, 46);
            this.txtZoneNaam.MaxLength = 20;
            this.txtZoneNaam.Size = new Size(200, 20);
            this.txtZoneNaam.TextChanged += new System.EventHandler(this.Zone_Changed);
            this.cbZoneActief.AutoSize = true;
            this.cbZoneActief.Location = new Point(16, 77);
            this.cbZoneActief.CheckedChanged += new System.EventHandler(this.Zone_Changed);
            this.lblType.AutoSize = true;
            this.lblType.Location = new Point(16, 109);
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.Location = new Point(260, 106);
            this.cmbType.Size = new Size(120, 21);
            this.cmbType.SelectedIndexChanged += new System.EventHandler(this.Zone_Changed);
            this.lblIndicatie.AutoSize = true;
            this.lblIndicatie.Location = new Point(16, 139);
            this.txtIndicatie.Location = new Point(260, 136);
            this.txtIndicatie.MaxLength = 3;
            this.txtIndicatie.Size = new Size(60, 20);
            this.txtIndicatie.TextChanged += new System.EventHandler(this.Zone_Changed);
            this.lblMaxPPM.AutoSize = true;
            this.lblMaxPPM.Location = new Point(16, 169);
            this.lblMaxPPM.Text = "Max PPM :";
            this.nudMaxPPM.Location = new Point(260, 166);
            this.nudMaxPPM.Maximum = 65535;
            this.nudMaxPPM.Size = new Size(80, 20);
            this.nudMaxPPM.ValueChanged += new System.EventHandler(this.Zone_Changed);
            this.lblDrempels.AutoSize = true;
            this.lblDrempels.Location = new Point(16, 199);
            // 
            // tabPage3: the output group and the zone whose outputs the matrix shows
            // 
            this.tabPage3.Controls.Add(this.cmbGroep);
            this.tabPage3.Controls.Add(this.cmbSelZone);
            this.cmbGroep.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbGroep.Location = new Point(16, 12);
            this.cmbGroep.Size = new Size(160, 21);
            this.cmbGroep.SelectedIndexChanged += new System.EventHandler(this.Selectie_Changed);
            this.cmbSelZone.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSelZone.Location = new Point(200, 12);
            this.cmbSelZone.Size = new Size(160, 21);
            this.cmbSelZone.SelectedIndexChanged += new System.EventHandler(this.Selectie_Changed);
            // 
            // btnOk, btnAnuleren: Form1 handles both
            // 
            this.btnOk.Location = new Point(616, 486);
            this.btnOk.Size = new Size(80, 25);
            this.btnOk.Text = "Ok";
            this.btnAnuleren.Location = new Point(704, 486);
            this.btnAnuleren.Size = new Size(80, 25);
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 520);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnAnuleren);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form2";
            this.Load += new System.EventHandler(this.Form2_Load);
            ((ISupportInitialize)(this.nudMaxPPM)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private Label lblCentraleNaam;
        private TextBox txtCentraleNaam;
        private Label lblPinGebruiker;
        private TextBox txtPinGebruiker;
        private Label lblPinTechnieker;
        private TextBox txtPinTechnieker;
        private Label lblControle;
        private CheckBox cbVoeding;
        private CheckBox cbBatterij;
        private Label lblBacklight;
        private ComboBox cmbBacklight;
        private Label lblReset;
        private ComboBox cmbReset;
        private Label lblNiveau2;
        private ComboBox cmbNiveau2;
        private Label lblZoemer;
        private ComboBox cmbZoemer;
        private Label lblNoodstopIngang;
        private ComboBox cmbNoodstopIngang;
        private Label lblNoodstop;
        private ComboBox cmbNoodstop;
        private ComboBox cmbZone;
        private Label lblZoneNaam;
        private TextBox txtZoneNaam;
        private CheckBox cbZoneActief;
        private Label lblType;
        private ComboBox cmbType;
        private Label lblIndicatie;
        private TextBox txtIndicatie;
        private Label lblMaxPPM;
        private NumericUpDown nudMaxPPM;
        private Label lblDrempels;
        private ComboBox cmbGroep;
        private ComboBox cmbSelZone;
        public Button btnOk;
        public Button btnAnuleren;
    }
}
