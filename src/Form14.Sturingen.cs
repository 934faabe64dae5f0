using System;
using System.Text;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form14 : Form
    {
        /// <summary>
        /// Shows the rows of the chosen output group on the Sturingen tab. Entry 0 is the basic
        /// relays (group 1), entry 1 the open collectors (group 2), and from entry 2 on each card
        /// has its relays 1-8 (group 3) and 9-16 (group 4). The rows of the previous group are
        /// disposed first, while selectedIndexRelais still names that group.
        /// </summary>
        private void cmbSelRelais_SelectedIndexChanged(object sender, EventArgs e)
        {
            DisposeObjects();
            int index = cmbSelRelais.SelectedIndex;
            selectedIndexRelais = index < 2 ? index + 1 : 3 + (index - 2) % 2;
            relaiskaart = index < 2 ? 0 : (index - 2) / 2;
            Dossier dossier = protocol.MD748.Dossier;
            tabControl1.TabPages[2].SuspendLayout();
            switch (selectedIndexRelais)
            {
                case 1:
                    string[] relais = { "1_1", "1_2", "2_1", "2_2", "3_1", "3_2", "4_1", "4_2", "5", "6", "7" };
                    byte[][] teksten = { dossier.relais1A, dossier.relais1B, dossier.relais2A, dossier.relais2B, dossier.relais3A, dossier.relais3B, dossier.relais4A, dossier.relais4B, dossier.relais5, dossier.relais6, dossier.relais7 };
                    for (int i = 0; i < relais.Length; i++)
                        MaakRij("Relais" + relais[i], relais[i].Replace('_', '.'), i, teksten[i], dossier.infoRelais[i]);
                    break;
                case 2:
                    byte[][] oc = { dossier.OC1, dossier.OC2 };
                    for (int i = 0; i < 2; i++)
                    {
                        // The open collectors keep no in-use bit: one with a text is in use.
                        string naam = "OC" + (i + 1);
                        Button knop = Maak<Button>(tabControl1.TabPages[2], "btnEnable" + naam, 8, 40 + 32 * i, 60, 24);
                        knop.Text = naam;
                        knop.Click += H("btnEnable" + naam + "_Click");
                        TextBox txt = Tekstvak(tabControl1.TabPages[2], "txtDossier" + naam, 50, 74, 42 + 32 * i, 230);
                        txt.Text = protocol.GetSpecialChar(oc[i], Encoding.ASCII.GetString(oc[i]));
                        txt.Enabled = oc[i][0] != 0;
                    }
                    break;
                default:
                    if (dossier.DosserRelaiskaart[relaiskaart] == null) dossier.DosserRelaiskaart[relaiskaart] = new RelaiskaartDossier();
                    RelaiskaartDossier kaart = dossier.DosserRelaiskaart[relaiskaart];
                    for (int i = 0; i < 8; i++)
                    {
                        int nr = (selectedIndexRelais == 3 ? 1 : 9) + i;
                        byte[] tekst = (byte[])typeof(RelaiskaartDossier).GetField("relais" + nr).GetValue(kaart);
                        MaakRij("RelaiskaartRelais" + nr, nr.ToString(), i, tekst, kaart.infoRelais[nr - 1]);
                    }
                    break;
            }
            tabControl1.TabPages[2].ResumeLayout();
        }

        /// <summary>
        /// One output row at line regel: the enable button, the description, NO and NC, and a
        /// panel holding only the four voltage choices. Its handlers are wired before it is loaded
        /// from tekst and from the flag byte info (bit0 NO, bit1 NC, bit3 in use, bit4 V/, bit5 0V,
        /// bit6 12V, bit7 24V); a row not in use starts disabled, as its enable button leaves it.
        /// </summary>
        void MaakRij(string naam, string titel, int regel, byte[] tekst, byte info)
        {
            TabPage pagina = tabControl1.TabPages[2];
            int y = 40 + 32 * regel;
            bool inGebruik = (info & 0x08) != 0;
            Button knop = Maak<Button>(pagina, "btnEnable" + naam, 8, y, 60, 24);
            knop.Text = titel;
            knop.Click += H("btnEnable" + naam + "_Click");
            TextBox txt = Tekstvak(pagina, "txtDossier" + naam, 50, 74, y + 2, 230);
            CheckBox no = Maak<CheckBox>(pagina, "cbNo" + naam, 312, y + 2, 46, 20);
            no.Text = "NO";
            no.CheckedChanged += H("cbNo" + naam + "_CheckedChanged");
            CheckBox nc = Maak<CheckBox>(pagina, "cbNc" + naam, 360, y + 2, 46, 20);
            nc.Text = "NC";
            nc.CheckedChanged += H("cbNc" + naam + "_CheckedChanged");
            Panel panel = Maak<Panel>(pagina, "panel" + naam, 410, y, 200, 26);
            string[] veld = { "rb24V", "rb12V", "rb0V", "rbSpanningsloos" };
            string[] spanning = { "24V", "12V", "0V", "V/" };
            RadioButton[] rb = new RadioButton[4];
            for (int i = 0; i < 4; i++)
            {
                rb[i] = Maak<RadioButton>(panel, veld[i] + naam, 50 * i, 2, 48, 22);
                rb[i].Text = spanning[i];
                rb[i].CheckedChanged += H("rb" + naam + "_CheckedChanged");
            }

            txt.Text = protocol.GetSpecialChar(tekst, Encoding.ASCII.GetString(tekst));
            no.Checked = (info & 0x01) != 0;
            nc.Checked = (info & 0x02) != 0;
            for (int i = 0; i < 4; i++)
            {
                if ((info & (0x80 >> i)) != 0) rb[i].Checked = true;
                rb[i].Enabled = inGebruik;
            }
            txt.Enabled = no.Enabled = nc.Enabled = inGebruik;
        }
    }
}
