/*
 * Builds the Dossier window in code: four tab pages for customer and installer details,
 * installation data, outputs and a note, plus Ok and Annuleren. Every control goes through Maak,
 * which scales its layout rectangle by the factors from Form1 and stores it in the field of the
 * same name by reflection. Every handler is bound by name through H, so field and handler names
 * are plain strings checked only when the form is constructed. Text boxes come from Tekstvak,
 * which caps their length and hooks a handler named after the box.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form14 : Form
    {
        Protocol protocol;
        /// <summary>
        /// Layout scale factors. Maak multiplies every coordinate and size by them, and
        /// txtNotitie's height and the client size use them too.
        /// </summary>
        float scaleX;
        float scaleY;
        int taal;
        /// <summary>
        /// Snapshot of the configuration taken on Load. Form1 puts it back on every close, so Ok
        /// replaces it with the edited configuration first.
        /// </summary>
        public Centrale VorigeInstellingen;
        /// <summary>
        /// Captions of the output groups in cmbSelRelais, set per language on Load.
        /// </summary>
        string BasisRelais;
        string Opencollectors;
        string Relaiskaart;
        /// <summary>
        /// Index of the relay card whose relays the Sturingen tab shows.
        /// </summary>
        int relaiskaart;
        /// <summary>
        /// Output group whose rows the Sturingen tab shows: 1 basic relays, 2 open collectors, 3
        /// card relays 1-8, 4 card relays 9-16. DisposeObjects removes that group's rows.
        /// </summary>
        int selectedIndexRelais;

        public Form14(Protocol protocol, float scaleX, float scaleY)
        {
            this.protocol = protocol;
            this.scaleX = scaleX;
            this.scaleY = scaleY;
            // The scale factors must be stored before InitializeComponent, because Maak reads
            // them. With the float defaults of 0, every control would get an empty rectangle.
            InitializeComponent();
        }

        /// <summary>
        /// Builds the four tabs and the Ok/Annuleren buttons. Texts come from the language switch
        /// on Load; the rows of the Sturingen tab are built per output group by
        /// cmbSelRelais_SelectedIndexChanged. Every text box is as long as its dossier buffer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            this.tabControl1 = Maak<TabControl>(this, "tabControl1", 8, 8, 624, 466);
            for (int i = 0; i < 4; i++) this.tabControl1.TabPages.Add(new TabPage());
            this.tabControl1.SelectedIndexChanged += H("tabControl1_SelectedIndexChanged");

            // Personalia: the customer left and the installer right, eleven fields each.
            this.groupBox1 = Maak<GroupBox>(this.tabControl1.TabPages[0], "groupBox1", 6, 6, 298, 340);
            this.groupBox2 = Maak<GroupBox>(this.tabControl1.TabPages[0], "groupBox2", 310, 6, 298, 340);
            string[] klant = { "label1", "txtPlaatsKlant", "label2", "txtPoscodeKlant", "label3", "txtAdresKlant", "label4", "txtBusKlant", "label5", "txtTelKlant", "label6", "txtFaxKlant", "label7", "txtEmailKlant", "label8", "txtContactpersoon1Klant" };
            string[] installateur = { "label24", "txtPlaatsInstallateur", "label23", "txtPostcodeInstalateur", "label22", "txtAdresInstalateur", "label21", "txtBusInstalateur", "label20", "txtTelefoonInstallateur", "label19", "txtFaxInstalateur", "label18", "txtEmailInstallateur", "label17", "txtContactpersoon1Installateur" };
            int[] lengte = { 50, 10, 50, 10, 20, 20, 50, 50 };
            for (int r = 0; r < 8; r++)
            {
                Maak<Label>(this.groupBox1, klant[2 * r], 8, 25 + 28 * r, 120, 20);
                Tekstvak(this.groupBox1, klant[2 * r + 1], lengte[r], 128, 22 + 28 * r, 160);
                Maak<Label>(this.groupBox2, installateur[2 * r], 8, 25 + 28 * r, 120, 20);
                Tekstvak(this.groupBox2, installateur[2 * r + 1], lengte[r], 128, 22 + 28 * r, 160);
            }
            for (int r = 2; r <= 4; r++)
            {
                Tekstvak(this.groupBox1, "txtContactpersoon" + r + "Klant", 50, 128, 22 + 28 * (r + 6), 160);
                Tekstvak(this.groupBox2, "txtContactpersoon" + r + "Installateur", 50, 128, 22 + 28 * (r + 6), 160);
            }

            // Installatie: commissioning by whom and when, production number, consumption and
            // batteries.
            this.groupBox3 = Maak<GroupBox>(this.tabControl1.TabPages[1], "groupBox3", 6, 6, 602, 240);
            string[] installatie = { "label25", "txtTechnicus", "label26", "txtProductieNr", "label27", null, "label28", "txtAmpereRust", "label29", "txtAmpereAlarm", "label32", "txtBatterijen" };
            int[] lengteInstallatie = { 50, 15, 0, 5, 5, 5 };
            for (int r = 0; r < 6; r++)
            {
                int x = r == 3 || r == 4 ? 24 : 8;
                Maak<Label>(this.groupBox3, installatie[2 * r], x, 25 + 28 * r, 150 - x, 20);
                if (installatie[2 * r + 1] != null)
                    Tekstvak(this.groupBox3, installatie[2 * r + 1], lengteInstallatie[r], 160, 22 + 28 * r, r == 0 ? 230 : 120);
            }
            this.dtIndienststellingDateTime = Maak<DateTimePicker>(this.groupBox3, "dtIndienststellingDateTime", 400, 22, 190, 20);
            this.dtIndienststellingDateTime.ValueChanged += H("dtIndienststellingDateTime_ValueChanged");
            Maak<Label>(this.groupBox3, "label13", 8, 200, 150, 20);
            Maak<Label>(this.groupBox3, "label12", 300, 200, 150, 20);

            // Sturingen: the choice of output group; its rows come below.
            Maak<Label>(this.tabControl1.TabPages[2], "label34", 8, 12, 140, 20);
            this.cmbSelRelais = Maak<ComboBox>(this.tabControl1.TabPages[2], "cmbSelRelais", 150, 8, 180, 21);
            this.cmbSelRelais.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSelRelais.SelectedIndexChanged += H("cmbSelRelais_SelectedIndexChanged");
            Maak<Button>(this.tabControl1.TabPages[2], "btnVorige", 340, 7, 80, 23).Click += H("btnVorige_Click");
            Maak<Button>(this.tabControl1.TabPages[2], "btnVolgende", 426, 7, 80, 23).Click += H("btnVolgende_Click");

            // Notitie
            this.groupBox4 = Maak<GroupBox>(this.tabControl1.TabPages[3], "groupBox4", 6, 6, 602, 420);
            Tekstvak(this.groupBox4, "txtNotitie", 1000, 10, 20, 582);
            this.txtNotitie.Multiline = true;
            this.txtNotitie.ScrollBars = ScrollBars.Vertical;
            this.txtNotitie.Height = (int)(390 * scaleY);

            Maak<Button>(this, "btnOk", 476, 482, 75, 25).Click += H("btnOk_Click");
            Maak<Button>(this, "btnAnulleren", 557, 482, 75, 25).Click += H("btnAnulleren_Click");
            this.ClientSize = new Size((int)(640 * scaleX), (int)(515 * scaleY));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form14";
            this.Text = "Dossier";
            this.Load += H("Form14_Load");
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Creates the control of field naam, places it at the layout position scaled by the
        /// factors Form1 passes, and adds it to parent.
        /// </summary>
        T Maak<T>(Control parent, string naam, int x, int y, int breedte, int hoogte) where T : Control, new()
        {
            T c = new T();
            c.Name = naam;
            // Each value is multiplied and then truncated toward zero. With scaleX and scaleY
            // 1.25, groupBox2 at 310, 6 with size 298 by 340 becomes 387, 7 with size 372 by 425.
            // Position and size are truncated separately, so neighbouring edges can differ by a
            // pixel from the unscaled layout.
            c.Bounds = new Rectangle((int)(x * scaleX), (int)(y * scaleY), (int)(breedte * scaleX), (int)(hoogte * scaleY));
            // Finds the field named exactly naam, public or not, and assigns the new control to
            // it. That is how fields such as txtNotitie are set before InitializeComponent uses
            // them. With no such field, GetField returns null and the call throws
            // NullReferenceException. With a field whose type cannot hold a T, SetValue throws
            // ArgumentException. Either happens while the form is being constructed.
            GetType().GetField(naam, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).SetValue(this, c);
            // The parent must already exist, so containers are made before their children. A
            // control added here is disposed along with its parent.
            parent.Controls.Add(c);
            return c;
        }

        /// <summary>
        /// A text box of lengte characters, the size of its buffer, so that the Array.Copy in its
        /// handler stays inside the buffer; naam_TextChanged writes it to the dossier.
        /// </summary>
        TextBox Tekstvak(Control parent, string naam, int lengte, int x, int y, int breedte)
        {
            // The height is always 20 before scaling; txtNotitie is made taller afterwards.
            TextBox t = Maak<TextBox>(parent, naam, x, y, breedte, 20);
            t.MaxLength = lengte;
            // The form must have a handler named naam plus "_TextChanged", for example
            // txtPlaatsKlant_TextChanged, or H fails.
            t.TextChanged += H(naam + "_TextChanged");
            return t;
        }

        /// <summary>
        /// The handler method of this form with that name.
        /// </summary>
        EventHandler H(string methode)
        {
            // Binds the instance method of that name to this form. Delegate.CreateDelegate throws
            // ArgumentException when no method of that name matches the EventHandler signature, so
            // a misspelt handler name shows up when the constructor runs, not at compile time.
            return (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), this, methode);
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Public, like btnOk. It sits at 557, 482 before scaling and is 75 wide, so it ends at
        /// 632, the right edge of tabControl1.
        /// </summary>
        public System.Windows.Forms.Button btnAnulleren;
        /// <summary>
        /// None of the output-row controls from here on are created in InitializeComponent. They
        /// are null until the Sturingen rows of their group are built. Whatever creates them
        /// through Maak must pass a naam equal to the field name.
        /// </summary>
        private System.Windows.Forms.Button btnEnableOC1;
        private System.Windows.Forms.Button btnEnableOC2;
        /// <summary>
        /// Named Relais1_1 to Relais4_2 and Relais5 to Relais7, eleven per control kind, for the
        /// rows of group 1 of selectedIndexRelais.
        /// </summary>
        private System.Windows.Forms.Button btnEnableRelais1_1;
        private System.Windows.Forms.Button btnEnableRelais1_2;
        private System.Windows.Forms.Button btnEnableRelais2_1;
        private System.Windows.Forms.Button btnEnableRelais2_2;
        private System.Windows.Forms.Button btnEnableRelais3_1;
        private System.Windows.Forms.Button btnEnableRelais3_2;
        private System.Windows.Forms.Button btnEnableRelais4_1;
        private System.Windows.Forms.Button btnEnableRelais4_2;
        private System.Windows.Forms.Button btnEnableRelais5;
        private System.Windows.Forms.Button btnEnableRelais6;
        private System.Windows.Forms.Button btnEnableRelais7;
        /// <summary>
        /// Sixteen per control kind for the relay card. Numbers 1 to 8 form group 3 and 9 to 16
        /// form group 4 of selectedIndexRelais, so at most eight of them are on screen at a time.
        /// </summary>
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais1;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais10;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais11;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais12;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais13;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais14;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais15;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais16;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais2;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais3;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais4;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais5;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais6;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais7;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais8;
        private System.Windows.Forms.Button btnEnableRelaiskaartRelais9;
        public System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnVolgende;
        private System.Windows.Forms.Button btnVorige;
        private System.Windows.Forms.CheckBox cbNcRelais1_1;
        private System.Windows.Forms.CheckBox cbNcRelais1_2;
        private System.Windows.Forms.CheckBox cbNcRelais2_1;
        private System.Windows.Forms.CheckBox cbNcRelais2_2;
        private System.Windows.Forms.CheckBox cbNcRelais3_1;
        private System.Windows.Forms.CheckBox cbNcRelais3_2;
        private System.Windows.Forms.CheckBox cbNcRelais4_1;
        private System.Windows.Forms.CheckBox cbNcRelais4_2;
        private System.Windows.Forms.CheckBox cbNcRelais5;
        private System.Windows.Forms.CheckBox cbNcRelais6;
        private System.Windows.Forms.CheckBox cbNcRelais7;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais1;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais10;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais11;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais12;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais13;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais14;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais15;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais16;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais2;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais3;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais4;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais5;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais6;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais7;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais8;
        private System.Windows.Forms.CheckBox cbNcRelaiskaartRelais9;
        private System.Windows.Forms.CheckBox cbNoRelais1_1;
        private System.Windows.Forms.CheckBox cbNoRelais1_2;
        private System.Windows.Forms.CheckBox cbNoRelais2_1;
        private System.Windows.Forms.CheckBox cbNoRelais2_2;
        private System.Windows.Forms.CheckBox cbNoRelais3_1;
        private System.Windows.Forms.CheckBox cbNoRelais3_2;
        private System.Windows.Forms.CheckBox cbNoRelais4_1;
        private System.Windows.Forms.CheckBox cbNoRelais4_2;
        private System.Windows.Forms.CheckBox cbNoRelais5;
        private System.Windows.Forms.CheckBox cbNoRelais6;
        private System.Windows.Forms.CheckBox cbNoRelais7;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais1;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais10;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais11;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais12;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais13;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais14;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais15;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais16;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais2;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais3;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais4;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais5;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais6;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais7;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais8;
        private System.Windows.Forms.CheckBox cbNoRelaiskaartRelais9;
        /// <summary>
        /// A DropDownList, so only listed groups can be chosen. Its SelectedIndexChanged handler
        /// builds the Sturingen rows. btnVorige and btnVolgende sit beside it at x 340 and 426.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbSelRelais;
        /// <summary>
        /// Placed at 400, 22 in groupBox3, at the height of the first row, to the right of
        /// txtTechnicus, which is 230 wide and ends at 390. ValueChanged is bound by name to
        /// dtIndienststellingDateTime_ValueChanged.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtIndienststellingDateTime;
        /// <summary>
        /// The customer column on tab 0 spans x 6 to 304. groupBox2 starts at 310, so the two
        /// columns are 6 units apart, each 340 high.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Six rows with a pitch of 28 from y 25. The labels of rows 3 and 4 start at x 24 and are
        /// 126 wide, so every label ends at 150 and every box starts at 160. Row 2 (label27) gets
        /// no text box because its entry in installatie is null, so its length of 0 is never read.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Personalia labels pair with boxes by their position in klant and installateur. The
        /// customer side uses label1 to label8, and the installer side uses label24 down to
        /// label17. Each label sits at y 25 + 28 × row, three units below its box at 22 + 28 × row.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// label13 and label12 share y 200 in groupBox3, at x 8 and 300, below the six rows.
        /// Neither has a text box of its own.
        /// </summary>
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label32;
        /// <summary>
        /// The caption of cmbSelRelais on the Sturingen tab, at y 12, four units below the 21-high
        /// combo at y 8.
        /// </summary>
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panelRelais1_1;
        private System.Windows.Forms.Panel panelRelais1_2;
        private System.Windows.Forms.Panel panelRelais2_1;
        private System.Windows.Forms.Panel panelRelais2_2;
        private System.Windows.Forms.Panel panelRelais3_1;
        private System.Windows.Forms.Panel panelRelais3_2;
        private System.Windows.Forms.Panel panelRelais4_1;
        private System.Windows.Forms.Panel panelRelais4_2;
        private System.Windows.Forms.Panel panelRelais5;
        private System.Windows.Forms.Panel panelRelais6;
        private System.Windows.Forms.Panel panelRelais7;
        private System.Windows.Forms.Panel panelRelaiskaartRelais1;
        private System.Windows.Forms.Panel panelRelaiskaartRelais10;
        private System.Windows.Forms.Panel panelRelaiskaartRelais11;
        private System.Windows.Forms.Panel panelRelaiskaartRelais12;
        private System.Windows.Forms.Panel panelRelaiskaartRelais13;
        private System.Windows.Forms.Panel panelRelaiskaartRelais14;
        private System.Windows.Forms.Panel panelRelaiskaartRelais15;
        private System.Windows.Forms.Panel panelRelaiskaartRelais16;
        private System.Windows.Forms.Panel panelRelaiskaartRelais2;
        private System.Windows.Forms.Panel panelRelaiskaartRelais3;
        private System.Windows.Forms.Panel panelRelaiskaartRelais4;
        private System.Windows.Forms.Panel panelRelaiskaartRelais5;
        private System.Windows.Forms.Panel panelRelaiskaartRelais6;
        private System.Windows.Forms.Panel panelRelaiskaartRelais7;
        private System.Windows.Forms.Panel panelRelaiskaartRelais8;
        private System.Windows.Forms.Panel panelRelaiskaartRelais9;
        private System.Windows.Forms.RadioButton rb0VRelais1_1;
        private System.Windows.Forms.RadioButton rb0VRelais1_2;
        private System.Windows.Forms.RadioButton rb0VRelais2_1;
        private System.Windows.Forms.RadioButton rb0VRelais2_2;
        private System.Windows.Forms.RadioButton rb0VRelais3_1;
        private System.Windows.Forms.RadioButton rb0VRelais3_2;
        private System.Windows.Forms.RadioButton rb0VRelais4_1;
        private System.Windows.Forms.RadioButton rb0VRelais4_2;
        private System.Windows.Forms.RadioButton rb0VRelais5;
        private System.Windows.Forms.RadioButton rb0VRelais6;
        private System.Windows.Forms.RadioButton rb0VRelais7;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais1;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais10;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais11;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais12;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais13;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais14;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais15;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais16;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais2;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais3;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais4;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais5;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais6;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais7;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais8;
        private System.Windows.Forms.RadioButton rb0VRelaiskaartRelais9;
        private System.Windows.Forms.RadioButton rb12VRelais1_1;
        private System.Windows.Forms.RadioButton rb12VRelais1_2;
        private System.Windows.Forms.RadioButton rb12VRelais2_1;
        private System.Windows.Forms.RadioButton rb12VRelais2_2;
        private System.Windows.Forms.RadioButton rb12VRelais3_1;
        private System.Windows.Forms.RadioButton rb12VRelais3_2;
        private System.Windows.Forms.RadioButton rb12VRelais4_1;
        private System.Windows.Forms.RadioButton rb12VRelais4_2;
        private System.Windows.Forms.RadioButton rb12VRelais5;
        private System.Windows.Forms.RadioButton rb12VRelais6;
        private System.Windows.Forms.RadioButton rb12VRelais7;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais1;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais10;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais11;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais12;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais13;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais14;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais15;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais16;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais2;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais3;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais4;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais5;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais6;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais7;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais8;
        private System.Windows.Forms.RadioButton rb12VRelaiskaartRelais9;
        private System.Windows.Forms.RadioButton rb24VRelais1_1;
        private System.Windows.Forms.RadioButton rb24VRelais1_2;
        private System.Windows.Forms.RadioButton rb24VRelais2_1;
        private System.Windows.Forms.RadioButton rb24VRelais2_2;
        private System.Windows.Forms.RadioButton rb24VRelais3_1;
        private System.Windows.Forms.RadioButton rb24VRelais3_2;
        private System.Windows.Forms.RadioButton rb24VRelais4_1;
        private System.Windows.Forms.RadioButton rb24VRelais4_2;
        private System.Windows.Forms.RadioButton rb24VRelais5;
        private System.Windows.Forms.RadioButton rb24VRelais6;
        private System.Windows.Forms.RadioButton rb24VRelais7;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais1;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais10;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais11;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais12;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais13;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais14;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais15;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais16;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais2;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais3;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais4;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais5;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais6;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais7;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais8;
        private System.Windows.Forms.RadioButton rb24VRelaiskaartRelais9;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelais1_1;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelais1_2;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelais2_1;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelais2_2;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelais3_1;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelais3_2;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelais4_1;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelais4_2;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelais5;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelais6;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelais7;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais1;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais10;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais11;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais12;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais13;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais14;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais15;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais16;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais2;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais3;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais4;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais5;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais6;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais7;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais8;
        private System.Windows.Forms.RadioButton rbSpanningsloosRelaiskaartRelais9;
        /// <summary>
        /// Four empty TabPages are added and addressed by index: 0 Personalia, 1 Installatie, 2
        /// Sturingen, 3 Notitie. Inserting a page shifts every later index used in
        /// InitializeComponent.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TextBox txtAdresInstalateur;
        private System.Windows.Forms.TextBox txtAdresKlant;
        /// <summary>
        /// Row 4 of groupBox3, indented with row 3. txtAmpereRust, txtAmpereAlarm and txtBatterijen
        /// all get MaxLength 5 and a box 120 wide.
        /// </summary>
        private System.Windows.Forms.TextBox txtAmpereAlarm;
        private System.Windows.Forms.TextBox txtAmpereRust;
        private System.Windows.Forms.TextBox txtBatterijen;
        private System.Windows.Forms.TextBox txtBusInstalateur;
        private System.Windows.Forms.TextBox txtBusKlant;
        /// <summary>
        /// Row 7 of the Personalia loop, at y 218. The boxes for contacts 2 to 4 continue below at
        /// 22 + 28 × (r + 6): r = 2 gives 246 and r = 4 gives 302, one row apart. They have no
        /// labels of their own and MaxLength 50.
        /// </summary>
        private System.Windows.Forms.TextBox txtContactpersoon1Installateur;
        private System.Windows.Forms.TextBox txtContactpersoon1Klant;
        private System.Windows.Forms.TextBox txtContactpersoon2Installateur;
        private System.Windows.Forms.TextBox txtContactpersoon2Klant;
        private System.Windows.Forms.TextBox txtContactpersoon3Installateur;
        private System.Windows.Forms.TextBox txtContactpersoon3Klant;
        private System.Windows.Forms.TextBox txtContactpersoon4Installateur;
        private System.Windows.Forms.TextBox txtContactpersoon4Klant;
        private System.Windows.Forms.TextBox txtDossierOC1;
        private System.Windows.Forms.TextBox txtDossierOC2;
        private System.Windows.Forms.TextBox txtDossierRelais1_1;
        private System.Windows.Forms.TextBox txtDossierRelais1_2;
        private System.Windows.Forms.TextBox txtDossierRelais2_1;
        private System.Windows.Forms.TextBox txtDossierRelais2_2;
        private System.Windows.Forms.TextBox txtDossierRelais3_1;
        private System.Windows.Forms.TextBox txtDossierRelais3_2;
        private System.Windows.Forms.TextBox txtDossierRelais4_1;
        private System.Windows.Forms.TextBox txtDossierRelais4_2;
        private System.Windows.Forms.TextBox txtDossierRelais5;
        private System.Windows.Forms.TextBox txtDossierRelais6;
        private System.Windows.Forms.TextBox txtDossierRelais7;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais1;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais10;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais11;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais12;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais13;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais14;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais15;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais16;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais2;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais3;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais4;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais5;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais6;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais7;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais8;
        private System.Windows.Forms.TextBox txtDossierRelaiskaartRelais9;
        private System.Windows.Forms.TextBox txtEmailInstallateur;
        private System.Windows.Forms.TextBox txtEmailKlant;
        private System.Windows.Forms.TextBox txtFaxInstalateur;
        private System.Windows.Forms.TextBox txtFaxKlant;
        /// <summary>
        /// The only multiline box. Tekstvak gives it MaxLength 1000 and height 20.
        /// InitializeComponent then sets Multiline before the height, since a single-line TextBox
        /// keeps the height of its font. The height becomes 390 × scaleY, so the box fills
        /// groupBox4 from y 20 down to 410 of its 420.
        /// </summary>
        private System.Windows.Forms.TextBox txtNotitie;
        private System.Windows.Forms.TextBox txtPlaatsInstallateur;
        /// <summary>
        /// MaxLength follows lengte by row: Plaats 50, Postcode 10, Adres 50, Bus 10, Tel 20, Fax
        /// 20, Email 50 and Contactpersoon1 50, the same for customer and installer.
        /// </summary>
        private System.Windows.Forms.TextBox txtPlaatsKlant;
        /// <summary>
        /// Spelled Poscode. The reflection lookup and the handler txtPoscodeKlant_TextChanged
        /// depend on this exact spelling, just as the Instalateur names depend on theirs.
        /// </summary>
        private System.Windows.Forms.TextBox txtPoscodeKlant;
        private System.Windows.Forms.TextBox txtPostcodeInstalateur;
        /// <summary>
        /// MaxLength 15 from lengteInstallatie. txtTechnicus above it gets 50 and the wider
        /// 230-unit box.
        /// </summary>
        private System.Windows.Forms.TextBox txtProductieNr;
        private System.Windows.Forms.TextBox txtTechnicus;
        private System.Windows.Forms.TextBox txtTelefoonInstallateur;
        private System.Windows.Forms.TextBox txtTelKlant;
    }
}
