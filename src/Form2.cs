/*
 * Edits the panel configuration in protocol.MD748 on three tabs: general settings, per-zone
 * settings with four alarm thresholds, and an output matrix that links zone and general events to
 * outputs of the main board or a relay card. Form2_Load builds the code-made controls, reads the
 * language, fills every text from one table, copies the configuration into VorigeInstellingen and
 * then loads the controls while laden is set. After that, each change handler writes its value
 * straight back. Matrix and delay fields are reached by name through reflection, so the names
 * built from rijen, Uitgang and Vertraging must match the fields exactly.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCconfig_MD748
{
    /// <summary>
    /// Parameters > Wijzigen. Every change handler writes straight into protocol.MD748, so
    /// Form1's checks on Ok see the edits. Form1 puts VorigeInstellingen back on every close; Ok
    /// first makes it the edited configuration.
    /// </summary>
    public partial class Form2 : Form
    {
        /// <summary>
        /// The object whose MD748 configuration is read and edited in place by every handler.
        /// </summary>
        Protocol protocol;
        /// <summary>
        /// Factors that Plaats applies to every code-built position, and MaakRegels to the delay
        /// box width.
        /// </summary>
        float scaleX;
        float scaleY;
        /// <summary>
        /// Language index set by CheckTaal: 0 Dutch, 1 French, 2 English, 3 Portuguese. It picks
        /// the text table in Form2_Load.
        /// </summary>
        int taal;
        /// <summary>
        /// Copy taken in Form2_Load before any control is filled, so it holds the configuration as
        /// it stood when the dialog opened.
        /// </summary>
        public Centrale VorigeInstellingen;
        /// <summary>
        /// True while the controls are filled from protocol.MD748, so nothing is written back.
        /// </summary>
        bool laden;
        /// <summary>
        /// Label of threshold i, which is Alarm(i+1). The matching box in drempels carries i+1 in
        /// its Tag, and Drempel_Changed uses that Tag to build the field name.
        /// </summary>
        Label[] drempelTeksten = new Label[4];
        NumericUpDown[] drempels = new NumericUpDown[4];
        /// <summary>
        /// Lines of the Sturingen tab: 0 the column headers, 1, 7 and 13 the section titles,
        /// Regel(r) output row r, 18 the delay times.
        /// </summary>
        Label[] regels = new Label[19];
        /// <summary>
        /// One header per output column. Only the first 9 (main board) or 16 (relay card) are
        /// visible.
        /// </summary>
        Label[] kolommen = new Label[16];
        /// <summary>
        /// Indexed [row, column]: the row indexes rijen and the column is the output that Uitgang
        /// maps. Each Tag holds Point(row, column).
        /// </summary>
        CheckBox[,] matrix = new CheckBox[14, 16];
        /// <summary>
        /// Delay time of each output column, 0 to 255, with the column number in Tag.
        /// </summary>
        NumericUpDown[] vertragingen = new NumericUpDown[16];
        /// <summary>
        /// The NoodSturingVar value of each entry of cmbNoodstop.
        /// </summary>
        List<byte> noodWaarden = new List<byte>();
        /// <summary>
        /// The controls of the matrix rows, by field name. A relay card's fields carry the suffix
        /// RelaisKaart; rows 0-4 belong to the zone chosen in cmbSelZone.
        /// </summary>
        static readonly string[] rijen = { "Alarm1Stuuring", "Alarm2Stuuring", "Alarm3Stuuring", "Alarm4Stuuring", "FoutStuuring",
            "AlgAlarmStuuring", "AlgFoutStuuring", "VoedingsFoutStuuring", "OnOfStuuring", "ResetSturing",
            "AfvallenBijStilte", "FailSafeInstelling", "LatchInstelling", "EnabeldVertraging" };

        /// <summary>
        /// Only stores its arguments and builds the designer controls; the text and configuration
        /// work waits for Load, after MaakRegels has made the dynamic controls.
        /// </summary>
        public Form2(Protocol protocol, float scaleX, float scaleY)
        {
            this.protocol = protocol;
            this.scaleX = scaleX;
            this.scaleY = scaleY;
            InitializeComponent();
        }

        private void Form2_Load(object sender, EventArgs e)
        {
            // Must run before velden is built, because velden holds drempelTeksten and regels
            // entries that are null until MaakRegels fills them.
            MaakRegels();
            CheckTaal();

            // The texts of the controls in velden, in that order, then the words Relais, Open
            // collector, Relaiskaart and Zone. A combo box gets its items, separated by '|'.
            string[] teksten;
            // Each table holds velden.Length + 4 entries, in velden's order: entry i is applied to
            // velden[i], and the last four are read at velden.Length to velden.Length + 3.
            switch (taal)
            {
                case 2:   //English!
                    teksten = new string[] { "Parameters", "General", "settings zones", "Controls",
                        "Control panel name : ", "Pin Code user :", "Pin Code Technician :", "Control :", "Supply voltage 230V :", "Battery :",
                        "Backlight :", "Continuously|Automatic", "Reset :", "Always possible|Via PIN",
                        "Operating level 2 :", "Always available|Via PIN",
                        "Buzzer & general alarm control:", "Are driven by an alarm.|Are not operated by an alarm.", "Emergency stop control :",
                        "Zone name :", "Active zones: ", "Type :", "CO|Gas|Other", "Indication :", "thresholds :",
                        "-  Alarm1 :", "-  Alarm2 :", "-  Alarm3 :", "-  Alarm4 :",
                        "Actions for each zone ", "- Fault :", "general actions", "General alarm :", "General fault :", "Supply voltage fault :", "On / Off :",
                        "Settings outputs", "Deactivate when silence :", "Fail-safe :", "Latch :", "Delay times :",
                        "Base relay", "Cancel",
                        "Relay", "Open collector", "relay card", "Zone" };
                    break;

                case 1: //French!
                    teksten = new string[] { "Paramètres", "Général", "Paramètres des zones", "Asservissements",
                        "Nom de la centrale :", "Code Pin utilisateur :", "Code Pin technicien :", "Contrôle :", "Alimentation 230V :", "Batterie :",
                        "Backlight :", "Continu|Automatique", "Reset :", "Toujours possible|Par code PIN",
                        "Niveau de commande 2 :", "Toujours disponible|Par code PIN",
                        "Buzzer & asservissement alarme générale :", "Seront activés lors d'une pré-alarme.|Ne seront pas activés lors d'une pré-alarme.", "Commande d'arrêt d'urgence :",
                        "Nom de zone :", "Zones actives : ", "Type :", "CO|Gaz|Autre", "Indication :", "Seuils :",
                        "-  Alarme1 :", "-  Alarme2 :", "-  Alarme3 :", "-  Alarme4 :",
                        "Asservissement par zone", "- Défaut :", "Asservissements généraux", "Alarme générale :", "Défaut général :", "Défaut d'alimentation :", "En / Hors :",
                        "Paramètres des sorties", "Se déclenche lors du silence :", "Fail-safe :", "Maintenu :", "Temporisations :",
                        "Relais de base", "Annuler",
                        "Relais", "Collecteur ouvert", "Carte relais", "Zone" };
                    break;

                case 3: // Português!
                    teksten = new string[] { "Parametros", "Geral", "definições de zona", "Controlos",
                        "Nome Painel de Controlo: ", "Código Utilizador :", "Código Técnico :", "Controlo :", "Voltagem de alimentação 230V :", "Bateria :",
                        "Backlight :", "Continuamente|Automatico", "Reset :", "Sempre possivel|Via PIN",
                        "Operação Nível 2 :", "Sempre Disponivel|Via PIN",
                        "Buzzer & controlo geral de alarme:", "São ativados por um alarme.|Não são ativados por nenhum alarme.", "Controlo de Paragem de Emergência:",
                        "Nome de zona :", "Zonas Ativas : ", "Tipo :", "CO|Gas|Andere", "Indicatie :", "Limites :",
                        "-  Alarme1 :", "-  Alarme2 :", "-  Alarme3 :", "-  Alarme4 :",
                        "Ações para cada zona ", "- Falha :", "ações gerais", "Alarme Geral :", "Falha Geral :", "Falha Voltagem de Alimentação :", "On / Off :",
                        "Definições Outputs", "Desativar quando silenciado :", "À prova de Falhas :", "Rebusta:", "Tempios de Atraso:",
                        "Base de relé", "Cancelar",
                        "Relé", "Coletor Aberto", "carta de relé", "Zona" };
                    break;

                case 0: //Nederlands!
                default:
                    teksten = new string[] { "Parameters", "Algemeen", "Instellingen zones", "Sturingen",
                        "Centrale naam : ", "Pin code gebruiker :", "Pin code Technieker :", "Controle :", "Voeding 230V :", "Batterij :",
                        "Backlight :", "Continu|Automatisch", "Reset :", "Altijd mogelijk|Via PIN code",
                        "Bedieningsniveau 2 :", "Altijd beschikbaar|Via PIN code",
                        "Zoemer & algemeen alarm sturing :", "Worden gestuurd bij een vooralarm.|Worden niet gestuurd bij een vooralarm.", "Noodstop sturing :",
                        "Zone naam :", "Zones actief : ", "Type :", "CO|Gas|Andere", "Indicatie :", "Drempels :",
                        "-  Alarm1 :", "-  Alarm2 :", "-  Alarm3 :", "-  Alarm4 :",
                        "Sturingen per zone", "- Fout :", "Algemene sturingen", "Algemeen alarm :", "Algemene fout :", "Voedingsfout :", "On / Off :",
                        "Instellingen uitgangen", "Afvallen bij stilte :", "Fail-safe :", "Latch :", "Vertragingstijden :",
                        "Basis relais", "Annuleren",
                        "Relais", "Open collector", "Relaiskaart", "Zone" };
                    break;
            }
            // 43 controls. cmbGroep gets only its first item here ("Basis relais" in Dutch), so
            // index 0 of cmbGroep always means the main board.
            Control[] velden = { this, tabPage1, tabPage2, tabPage3,
                lblCentraleNaam, lblPinGebruiker, lblPinTechnieker, lblControle, cbVoeding, cbBatterij,
                lblBacklight, cmbBacklight, lblReset, cmbReset, lblNiveau2, cmbNiveau2, lblZoemer, cmbZoemer, lblNoodstop,
                lblZoneNaam, cbZoneActief, lblType, cmbType, lblIndicatie, lblDrempels,
                drempelTeksten[0], drempelTeksten[1], drempelTeksten[2], drempelTeksten[3],
                regels[1], regels[6], regels[7], regels[8], regels[9], regels[10], regels[11],
                regels[13], regels[14], regels[15], regels[16], regels[17],
                cmbGroep, btnAnuleren };
            // A combo box gets its '|'-separated entries as items in that order; index 0 is the
            // choice that the load and change code maps to true.
            for (int i = 0; i < velden.Length; i++)
            {
                ComboBox cmb = velden[i] as ComboBox;
                if (cmb == null)
                    velden[i].Text = teksten[i];
                else
                    cmb.Items.AddRange(teksten[i].Split('|'));
            }
            for (int i = 0; i < 4; i++)
            {
                regels[2 + i].Text = drempelTeksten[i].Text;
            }
            regels[12].Text = lblReset.Text;
            string relais = teksten[velden.Length];
            string openCollector = teksten[velden.Length + 1];
            string relaiskaart = teksten[velden.Length + 2];

            // The item index is TypeZoneExtended: 0 CO, 1 Gas, 2-15 other types.
            string andere = (string)cmbType.Items[2];
            // After removing the plain word, items 2 to 15 read "Andere 2" to "Andere 15", so the
            // item index equals TypeZoneExtended.
            cmbType.Items.RemoveAt(2);
            for (int t = 2; t < 16; t++)
            {
                cmbType.Items.Add(andere + " " + t);
            }
            // Item i of both combo boxes is zone i, shown as number i + 1.
            for (int i = 0; i < 8; i++)
            {
                cmbZone.Items.Add(teksten[velden.Length + 3] + " " + (i + 1));
                cmbSelZone.Items.Add(teksten[velden.Length + 3] + " " + (i + 1));
            }

            // Emergency-stop output as NoodSturingVar codes it: 255 none; bit 7 set for the main
            // board, low nibble 0 open collector 1, 1-7 relays 1-7, 8 open collector 2; bit 7
            // clear for relay card (bits 4-6) relay (low nibble + 1).
            cmbNoodstop.Items.Add("-");
            // noodWaarden runs parallel to the items of cmbNoodstop, so noodWaarden[i] is the code
            // of item i.
            noodWaarden.Add(255);
            for (int i = 1; i < 8; i++)
            {
                cmbNoodstop.Items.Add(relais + " " + i);
                // Main-board relay i has bit 7 set; relay 3, for example, gives 0x83.
                noodWaarden.Add((byte)(0x80 | i));
            }
            cmbNoodstop.Items.Add(openCollector + " 1");
            noodWaarden.Add(0x80);
            cmbNoodstop.Items.Add(openCollector + " 2");
            noodWaarden.Add(0x88);
            for (int k = 0; k < protocol.MD748.RelaisKaart.Count; k++)
            {
                cmbGroep.Items.Add(relaiskaart + " " + (k + 1));
                for (int r = 0; r < 16; r++)
                {
                    cmbNoodstop.Items.Add(relaiskaart + " " + (k + 1) + " " + relais + " " + (r + 1));
                    // Card index in bits 4 to 6 and relay in the low nibble: card 2 (k = 1), relay
                    // 5 (r = 4) gives 0x14.
                    noodWaarden.Add((byte)((k << 4) | r));
                }
            }

            // Deep copy, as Form14 takes it: a BinaryFormatter round trip.
            BinaryFormatter BF = new BinaryFormatter();
            using (Stream streamData = new MemoryStream())
            {
                // Serializing needs Centrale and every object it reaches to be serializable, or
                // this call throws.
                BF.Serialize(streamData, protocol.MD748);
                // Rewinds the stream so Deserialize reads from the start what was just written.
                streamData.Seek(0, SeekOrigin.Begin);
                VorigeInstellingen = (Centrale)BF.Deserialize(streamData);
            }

            Centrale c = protocol.MD748;
            // Each assignment below fires Algemeen_Changed. Without the flag, the first
            // TextChanged would write the still-unselected combo boxes (index -1, read as false)
            // into the configuration.
            laden = true;
            txtCentraleNaam.Text = c.CentraleNaam;
            txtPinGebruiker.Text = c.PinCodeUser;
            txtPinTechnieker.Text = c.PinCodeTechnieker;
            cbVoeding.Checked = c.DetectieVoeding;
            cbBatterij.Checked = c.DetectieBatterij;
            // Index 0 is the choice for true.
            cmbBacklight.SelectedIndex = c.BacklightContinu ? 0 : 1;
            cmbReset.SelectedIndex = c.ResetBedieningsNiveau1 ? 0 : 1;
            cmbNiveau2.SelectedIndex = c.InUitDienstBedieningsNiveau1 ? 0 : 1;
            cmbZoemer.SelectedIndex = c.ZoemerVolgtFailSafe ? 0 : 1;
            cmbNoodstopIngang.SelectedIndex = c.ExterneIngangFailsafe ? 0 : 1;
            // A code that is not in noodWaarden gives -1, so nothing is selected; Algemeen_Changed
            // then keeps the stored NoodSturingVar.
            cmbNoodstop.SelectedIndex = noodWaarden.IndexOf(c.NoodSturingVar);
            // Cleared before the three selections below, because their handlers manage laden
            // themselves.
            laden = false;
            // Fires cmbZone_SelectedIndexChanged, which loads zone 1's fields and its thresholds.
            cmbZone.SelectedIndex = 0;
            // Selectie_Changed returns early at this point because cmbGroep has no selection yet;
            // the matrix fills when the next line selects the main board.
            cmbSelZone.SelectedIndex = 0;
            cmbGroep.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the threshold rows of the Zones tab and the output matrix of the Sturingen tab.
        /// </summary>
        void MaakRegels()
        {
            // Threshold rows sit 30 units apart from y 229, below the fixed rows of the zone tab.
            for (int i = 0; i < 4; i++)
            {
                drempelTeksten[i] = Plaats(new Label(), tabPage2, 16, 229 + 30 * i);
                drempels[i] = Plaats(new NumericUpDown(), tabPage2, 260, 226 + 30 * i);
                drempels[i].DecimalPlaces = 1;
                drempels[i].Tag = i + 1;
                drempels[i].ValueChanged += new EventHandler(Drempel_Changed);
            }
            // Nineteen label lines, 20 units apart, starting at y 48.
            for (int r = 0; r < 19; r++)
            {
                regels[r] = Plaats(new Label(), tabPage3, 16, 48 + 20 * r);
            }
            // One bold Font object is shared by the three section titles.
            regels[1].Font = regels[7].Font = regels[13].Font = new Font(Font, FontStyle.Bold);
            // Columns 34 units apart; headers start at x 208 and check boxes at x 210.
            for (int k = 0; k < 16; k++)
            {
                kolommen[k] = Plaats(new Label(), tabPage3, 208 + 34 * k, 48);
                vertragingen[k] = Plaats(new NumericUpDown(), tabPage3, 200 + 34 * k, 406);
                // Set after Plaats, which sets only location and AutoSize. The width keeps each
                // box within the 34-unit column pitch.
                vertragingen[k].Width = (int)(33 * scaleX);
                vertragingen[k].Maximum = 255;
                vertragingen[k].Tag = k;
                vertragingen[k].ValueChanged += new EventHandler(Vertraging_Changed);
                for (int r = 0; r < 14; r++)
                {
                    matrix[r, k] = Plaats(new CheckBox(), tabPage3, 210 + 34 * k, 48 + 20 * (r + 2 + r / 5));
                    matrix[r, k].Tag = new Point(r, k);
                    matrix[r, k].CheckedChanged += new EventHandler(Sturing_Changed);
                }
            }
        }

        /// <summary>
        /// Scales design coordinates, for example x 260 with scaleX 1.25 gives 325. It then turns
        /// on AutoSize, adds the control to ouder and returns it with its own type.
        /// </summary>
        T Plaats<T>(T control, Control ouder, int x, int y) where T : Control
        {
            control.Location = new Point((int)(x * scaleX), (int)(y * scaleY));
            control.AutoSize = true;
            ouder.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Rewrites every general field from the controls, whichever control fired, so the result
        /// does not depend on which change came first.
        /// </summary>
        private void Algemeen_Changed(object sender, EventArgs e)
        {
            if (laden) return;
            Centrale c = protocol.MD748;
            c.CentraleNaam = txtCentraleNaam.Text;
            // The sender sends exactly four characters of a PIN.
            if (txtPinGebruiker.TextLength == 4) c.PinCodeUser = txtPinGebruiker.Text;
            if (txtPinTechnieker.TextLength == 4) c.PinCodeTechnieker = txtPinTechnieker.Text;
            c.DetectieVoeding = cbVoeding.Checked;
            c.DetectieBatterij = cbBatterij.Checked;
            c.BacklightContinu = cmbBacklight.SelectedIndex == 0;
            c.ResetBedieningsNiveau1 = cmbReset.SelectedIndex == 0;
            c.InUitDienstBedieningsNiveau1 = cmbNiveau2.SelectedIndex == 0;
            c.ZoemerVolgtFailSafe = cmbZoemer.SelectedIndex == 0;
            c.ExterneIngangFailsafe = cmbNoodstopIngang.SelectedIndex == 0;
            // With no selection (-1), the stored code is kept.
            if (cmbNoodstop.SelectedIndex >= 0) c.NoodSturingVar = noodWaarden[cmbNoodstop.SelectedIndex];
        }

        /// <summary>
        /// The zone selected in cmbZone; every zone handler reads and writes through it.
        /// </summary>
        Zones Zone()
        {
            return protocol.MD748.Zone[cmbZone.SelectedIndex];
        }

        private void cmbZone_SelectedIndexChanged(object sender, EventArgs e)
        {
            Zones z = Zone();
            laden = true;
            txtZoneNaam.Text = z.Naam;
            cbZoneActief.Checked = z.Actief;
            // TypeZoneExtended must lie in 0 to 15, the item count; otherwise the SelectedIndex
            // setter throws.
            cmbType.SelectedIndex = z.TypeZoneExtended;
            txtIndicatie.Text = z.Indicatie;
            nudMaxPPM.Value = z.MaxPPM;
            // Cleared before LaadDrempels, which sets and clears the flag itself.
            laden = false;
            LaadDrempels();
        }

        /// <summary>
        /// Writes all five zone fields back whenever any of their controls changes.
        /// </summary>
        private void Zone_Changed(object sender, EventArgs e)
        {
            if (laden) return;
            Zones z = Zone();
            z.Naam = txtZoneNaam.Text;
            z.Actief = cbZoneActief.Checked;
            z.TypeZoneExtended = cmbType.SelectedIndex;
            z.Indicatie = txtIndicatie.Text;
            z.MaxPPM = (int)nudMaxPPM.Value;
            // Type and MaxPPM set the scale the thresholds are shown on.
            LaadDrempels();
        }

        /// <summary>
        /// Thresholds are stored on the calibration scale, ten times finer from panel version
        /// 1.03 on, and shown in %LFL for a gas zone (type 1), else in PPM of MaxPPM. The limits
        /// are the stored values 0 and 65535, the 16 bits the sender carries.
        /// </summary>
        void LaadDrempels()
        {
            Zones z = Zone();
            laden = true;
            for (int i = 0; i < 4; i++)
            {
                // Minimum and Maximum are set before Value, so the value lands in a range computed
                // for this zone. Gas zone, NulCalibratie 400, HonderdCalibratie 2400, scale 10:
                // the range is -20 to 307.675, and a stored 12000 shows as (1200 - 400) * 100 /
                // 2000 = 40.
                drempels[i].Minimum = Toon(z, 0, protocol.MD748.CentraleVersie);
                drempels[i].Maximum = Toon(z, 65535, protocol.MD748.CentraleVersie);
                drempels[i].Value = Toon(z, (int)Veld(z, "Alarm" + (i + 1) + "Drempel"), protocol.MD748.CentraleVersie);
            }
            laden = false;
        }

        private void Drempel_Changed(object sender, EventArgs e)
        {
            if (laden) return;
            Zones z = Zone();
            NumericUpDown nud = (NumericUpDown)sender;
            // The inverse of Toon. Using the numbers above, 40 gives (400 + 40 * 2000 / 100) * 10
            // = 12000, rounded to an int because the field is read as int.
            Zet(z, "Alarm" + nud.Tag + "Drempel", (int)Math.Round((z.NulCalibratie + nud.Value * (z.HonderdCalibratie - z.NulCalibratie) / Vol(z)) * Schaal(protocol.MD748.CentraleVersie)));
        }

        /// <summary>
        /// A stored threshold as shown: the info page shows it rounded. A zone without a
        /// calibration span (not yet calibrated) shows 0.
        /// </summary>
        internal static decimal Toon(Zones z, int drempel, string versie)
        {
            int span = z.HonderdCalibratie - z.NulCalibratie;
            if (span == 0) return 0;
            // Decimal arithmetic keeps the fraction, which the one-decimal boxes then show.
            return ((decimal)drempel / Schaal(versie) - z.NulCalibratie) * Vol(z) / span;
        }

        static int Vol(Zones z)
        {
            // Full scale of the display: 100 (%LFL) for a gas zone, otherwise the zone's MaxPPM.
            return z.TypeZoneExtended == 1 ? 100 : z.MaxPPM;
        }

        static int Schaal(string versie)
        {
            // The blank versions and 1.00 to 1.02 give 1. Every other string, including one not
            // listed, gives 10.
            switch (versie)
            {
                case null:
                case "":
                case " ":
                case "1.00":
                case "1.01":
                case "1.02":
                    return 1;
                default:
                    return 10;
            }
        }

        /// <summary>
        /// The main board (cmbGroep index 0) or the relay card chosen in cmbGroep.
        /// </summary>
        object Bord()
        {
            // Item k of cmbGroep after the first is relay card k, hence the offset of one.
            if (cmbGroep.SelectedIndex == 0) return protocol.MD748;
            return protocol.MD748.RelaisKaart[cmbGroep.SelectedIndex - 1];
        }

        /// <summary>
        /// The Sturingen or RelaiskaartSturingen object of matrix row r.
        /// </summary>
        object Rij(int r)
        {
            object bord = Bord();
            Relaiskaart kaart = bord as Relaiskaart;
            // Rows 0 to 4 are per zone. On the main board they are fields of the chosen Zones
            // object; on a card they are fields of that card's zone entry.
            if (r < 5)
            {
                int z = cmbSelZone.SelectedIndex;
                if (kaart == null)
                    bord = protocol.MD748.Zone[z];
                else
                {
                    // A missing entry is created and stored on first access. This happens even
                    // when the matrix is only being read, so viewing a card adds entries to the
                    // configuration.
                    if (kaart.zoneRelaiskaart[z] == null) kaart.zoneRelaiskaart[z] = new RelaiskaartZones();
                    bord = kaart.zoneRelaiskaart[z];
                }
            }
            // Row 1 on a card gives "Alarm2StuuringRelaisKaart"; row 5 on the main board gives
            // "AlgAlarmStuuring" of the Centrale itself.
            return Veld(bord, rijen[r] + (kaart == null ? "" : "RelaisKaart"));
        }

        /// <summary>
        /// Field of output column k: Relais1-7, OpenCollector1-2 on the main board, Relais1-16 on
        /// a relay card.
        /// </summary>
        string Uitgang(int k)
        {
            // On the main board, column 7 gives "OpenCollector1" and column 8 "OpenCollector2"; on
            // a card, column 8 gives "Relais9".
            return cmbGroep.SelectedIndex > 0 || k < 7 ? "Relais" + (k + 1) : "OpenCollector" + (k - 6);
        }

        string Vertraging(int k)
        {
            // A card's column 0 gives "VertragingstijdRelais1"; the main board's column 7 gives
            // "VertragingOpenCollector1".
            return (cmbGroep.SelectedIndex > 0 ? "Vertragingstijd" : "Vertraging") + Uitgang(k);
        }

        static object Veld(object o, string naam)
        {
            // GetField(string) finds only public fields and returns null for an unknown name, so a
            // name with no matching field throws here.
            return o.GetType().GetField(naam).GetValue(o);
        }

        static void Zet(object o, string naam, object waarde)
        {
            // SetValue needs a value of the field's type; callers pass bool for outputs and int
            // for delays and thresholds.
            o.GetType().GetField(naam).SetValue(o, waarde);
        }

        /// <summary>
        /// Fills the matrix for the chosen group and zone: 9 columns for the main board, 16 for a
        /// relay card.
        /// </summary>
        private void Selectie_Changed(object sender, EventArgs e)
        {
            // Fires whenever either combo box changes, including while only one of them has a
            // selection.
            if (cmbGroep.SelectedIndex < 0 || cmbSelZone.SelectedIndex < 0) return;
            int n = cmbGroep.SelectedIndex == 0 ? 9 : 16;
            laden = true;
            for (int k = 0; k < 16; k++)
            {
                // Hidden columns keep their old values, but they are never read or written while
                // hidden.
                kolommen[k].Visible = vertragingen[k].Visible = k < n;
                if (k < n)
                {
                    // Columns 7 and 8 of the main board are the open collectors, labelled OC1 and
                    // OC2.
                    kolommen[k].Text = n == 9 && k > 6 ? "OC" + (k - 6) : "" + (k + 1);
                    // The box accepts 0 to 255; a stored delay outside that range makes the Value
                    // setter throw.
                    vertragingen[k].Value = (int)Veld(Bord(), Vertraging(k));
                }
                for (int r = 0; r < 14; r++)
                {
                    matrix[r, k].Visible = k < n;
                    // Each cell goes through Rij, so filling a card's matrix can create its
                    // missing zone entries.
                    if (k < n) matrix[r, k].Checked = (bool)Veld(Rij(r), Uitgang(k));
                }
            }
            laden = false;
        }

        private void Sturing_Changed(object sender, EventArgs e)
        {
            if (laden) return;
            CheckBox cb = (CheckBox)sender;
            // Tag holds Point(row, column) set in MaakRegels: X is the row index into rijen, Y is
            // the output column.
            Point p = (Point)cb.Tag;
            Zet(Rij(p.X), Uitgang(p.Y), cb.Checked);
        }

        private void Vertraging_Changed(object sender, EventArgs e)
        {
            if (laden) return;
            NumericUpDown nud = (NumericUpDown)sender;
            // Tag holds the column number, so the delay goes to that column's field on the chosen
            // board.
            Zet(Bord(), Vertraging((int)nud.Tag), (int)nud.Value);
        }

        private void CheckTaal()
        {
            // Opened read-only. A missing key gives null, which is handled below.
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", false);
            if (regKey == null)
            {
                // First run for this user: creates the key with Dutch as the language and COM1 as
                // the port, then selects Dutch.
                Registry.CurrentUser.CreateSubKey(@"Software\Weldenix\pc_md780\Settings");
                RegistryKey reg = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                reg.SetValue("Taal", "NL", RegistryValueKind.String);
                reg.SetValue("COM", "COM1", RegistryValueKind.String);
                taal = 0;
                reg.Close();
            }
            else
            {
                String strData = (String)regKey.GetValue("Taal");
                // The key exists without a language value: stores Dutch and selects it.
                if (strData == null)
                {
                    RegistryKey reg = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                    reg.SetValue("Taal", "NL", RegistryValueKind.String);
                    taal = 0;
                    reg.Close();
                }
                else
                {
                    switch (strData)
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
                        // An unknown value leaves taal unchanged. On a new form that is 0, so
                        // Dutch texts are used.
                        default:
                            break;
                    }
                }
            }
        }
    }
}
