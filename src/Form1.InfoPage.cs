/*
 * Builds a read-only text report of the loaded panel configuration and puts it in richTextBox1,
 * which is also what gets printed. makeInfoPage walks _Protocol.MD748 in a fixed order (general
 * settings, zones, main board outputs, then relay card outputs, then the dossier) and writes
 * everything into one StringBuilder. Kop adds underlined headings and Regel adds aligned
 * caption/value lines. UitgangTekst turns output bitmasks into readable lists, and Tekst turns the
 * fixed dossier byte buffers into strings. The text is assigned once at the end, after the box has
 * been cleared.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Writes the configuration held in _Protocol.MD748 as read-only text into richTextBox1,
        /// which is also what Print prints: the general settings, each zone, the outputs of the
        /// main board and of each relay card, and the dossier, under Design's captions in the
        /// language in use. Without a configuration the page stays empty.
        /// </summary>
        private void makeInfoPage()
        {
            // Clearing before the presence check means the page from an earlier configuration is
            // not left on screen once configuratieAnwezig is false.
            richTextBox1.Clear();
            if (!configuratieAnwezig) return;
            Centrale centrale = _Protocol.MD748;
            StringBuilder tekst = new StringBuilder();

            Kop(tekst, _Design.txtAlgemeen);
            Regel(tekst, _Design.txtCentraleNaam, centrale.CentraleNaam);
            Regel(tekst, _Design.txtPinGebruiker, centrale.PinCodeUser);
            Regel(tekst, _Design.txtPinTechnieker, centrale.PinCodeTechnieker);
            // With an empty value, Regel trims the line down to the caption alone, so it acts as a
            // sub-heading for the two indented checks below.
            Regel(tekst, _Design.txtControle, "");
            Regel(tekst, "  " + _Design.txtVoeding, centrale.DetectieVoeding ? "X" : "-");
            Regel(tekst, "  " + _Design.txtBatterij, centrale.DetectieBatterij ? "X" : "-");
            Regel(tekst, _Design.txtBacklight, centrale.BacklightContinu ? _Design.txtContinu : _Design.txtAutomatisch);
            Regel(tekst, _Design.txtResetSturing, centrale.ResetBedieningsNiveau1 ? _Design.txtAltijdMogelijk : _Design.txtViaPinCode);
            Regel(tekst, _Design.txtBedieningsNiveau2, centrale.InUitDienstBedieningsNiveau1 ? _Design.txtAltijdBeschikbaar : _Design.txtViaPinCode);
            Regel(tekst, _Design.txtZoemerAlgemeenAlarmSturing, centrale.ZoemerVolgtFailSafe ? _Design.txtWordenGestuurdBijEenVooralarm : _Design.txtWordNietGestuurdBijEenVooralarm);
            Regel(tekst, _Design.txtExterneNoodstopFailsafe, centrale.ExterneIngangFailsafe ? _Design.txtExterneNoodstopIsFailsafe : _Design.txtExterneNoodstopIsNietFailsafe);
            // NoodSturingVar as NoodstopSturingMetStilte reads it: 255 is none; bit 7 set is a main
            // board output (low nibble 0 OpenCollector1, 1-7 Relais1-7, 8 OpenCollector2); bit 7
            // clear is relay card bits 4-6, relay the low nibble.
            int nood = centrale.NoodSturingVar & 0x0F;
            // The 255 test must come first because 255 also has bit 7 set. For example, 0x83 gives
            // nood 3 and bit 1<<2, shown as relay 3. 0x80 gives bit 7 and 0x88 gives bit 8, which
            // UitgangTekst shows as open collector 1 and 2. 0x25 gives card ((0x20>>4)+1) = 3 and
            // bit 1<<5, so the line reads card 3 : relay 6.
            string noodstop = centrale.NoodSturingVar == 255 ? "-"
                : (centrale.NoodSturingVar & 0x80) != 0 ? UitgangTekst(nood == 0 ? 1 << 7 : nood == 8 ? 1 << 8 : 1 << (nood - 1), true, null)
                : _Design.txtRelaiskart + " " + (((centrale.NoodSturingVar & 0x70) >> 4) + 1) + " : " + UitgangTekst(1 << nood, false, null);
            Regel(tekst, _Design.txtNoodstopSturing, noodstop);

            Kop(tekst, _Design.txtInstellingenZones);
            // Active zones are listed by their 1-based number, separated by spaces. If no zone is
            // active, the value is empty and the line holds only the caption.
            Regel(tekst, _Design.txtZonesActief, string.Join(" ", Enumerable.Range(1, 8).Where(n => centrale.Zone[n - 1].Actief)));
            // Index 0 is the fault row. The threshold loop uses a+1 to skip it, while the control
            // loop below uses all five entries in this order.
            string[] alarmen = { _Design.txtFout, _Design.txtAlarm1, _Design.txtAlarm2, _Design.txtAlarm3, _Design.txtAlarm4 };
            for (int i = 0; i < 8; i++)
            {
                Zones zone = centrale.Zone[i];
                tekst.AppendLine("  " + _Design.txtZone + " " + (i + 1));
                Regel(tekst, _Design.txtZoneNaam, zone.Naam);
                // TypeZoneExtended 0 is CO and 1 is gas; any other value is shown as other.
                Regel(tekst, _Design.txtType, zone.TypeZoneExtended == 0 ? _Design.txtCO : zone.TypeZoneExtended == 1 ? _Design.txtGas : _Design.txtAndere);
                Regel(tekst, _Design.txtIndicatie, zone.Indicatie);
                Regel(tekst, _Design.txtDrempels, "");
                int[] drempels = { zone.Alarm1Drempel, zone.Alarm2Drempel, zone.Alarm3Drempel, zone.Alarm4Drempel };
                // Each raw threshold is converted by Form2.Toon for this zone and panel version,
                // then rounded half away from zero (12.5 becomes 13, not 12) and followed by the
                // zone's unit.
                for (int a = 0; a < 4; a++)
                    Regel(tekst, alarmen[a + 1], Math.Round(Form2.Toon(zone, drempels[a], centrale.CentraleVersie), MidpointRounding.AwayFromZero) + " " + zone.Indicatie);
            }

            // The main board first (k = -1), then each relay card with the same sections.
            for (int k = -1; k < centrale.RelaisKaart.Count; k++)
            {
                // On the main board, kaart stays null and voor stays empty, so every kaart access
                // below sits behind a basis check.
                bool basis = k < 0;
                Relaiskaart kaart = basis ? null : centrale.RelaisKaart[k];
                // A relay card without a name falls back to the card caption with its 1-based
                // position.
                string voor = basis ? "" : (kaart.RelaisKaartNaam ?? _Design.txtRelaiskart + " " + (k + 1)) + " - ";
                Kop(tekst, voor + _Design.txtSturingPerZone);
                for (int i = 0; i < 8; i++)
                {
                    int[] sturing;
                    // Main board zones are always listed. A card zone whose zoneRelaiskaart entry
                    // is null is skipped entirely, including its zone line, so sturing is read
                    // only after it has been assigned.
                    if (basis)
                    {
                        Zones z = centrale.Zone[i];
                        // The five masks follow the order of alarmen: fault first, then alarms 1
                        // to 4.
                        sturing = new int[] { MakeCharSturing(z.FoutStuuring), MakeCharSturing(z.Alarm1Stuuring), MakeCharSturing(z.Alarm2Stuuring), MakeCharSturing(z.Alarm3Stuuring), MakeCharSturing(z.Alarm4Stuuring) };
                    }
                    else if (kaart.zoneRelaiskaart[i] == null) continue;
                    else
                    {
                        RelaiskaartZones z = kaart.zoneRelaiskaart[i];
                        sturing = new int[] { MakeCharRelaiskaartSturing(z.FoutStuuringRelaisKaart), MakeCharRelaiskaartSturing(z.Alarm1StuuringRelaisKaart), MakeCharRelaiskaartSturing(z.Alarm2StuuringRelaisKaart), MakeCharRelaiskaartSturing(z.Alarm3StuuringRelaisKaart), MakeCharRelaiskaartSturing(z.Alarm4StuuringRelaisKaart) };
                    }
                    tekst.AppendLine("  " + _Design.txtZone + " " + (i + 1));
                    for (int a = 0; a < 5; a++)
                        Regel(tekst, alarmen[a], UitgangTekst(sturing[a], basis, null));
                }

                // The nine masks line up one-to-one with namen, since both are read with the same
                // index j.
                int[] uitgangen = basis
                    ? new int[] { MakeCharSturing(centrale.AlgAlarmStuuring), MakeCharSturing(centrale.AlgFoutStuuring), MakeCharSturing(centrale.OnOfStuuring), MakeCharSturing(centrale.VoedingsFoutStuuring), MakeCharSturing(centrale.ResetSturing),
                                  MakeCharSturing(centrale.AfvallenBijStilte), MakeCharSturing(centrale.FailSafeInstelling), MakeCharSturing(centrale.LatchInstelling), MakeCharSturing(centrale.EnabeldVertraging) }
                    : new int[] { MakeCharRelaiskaartSturing(kaart.AlgAlarmStuuringRelaisKaart), MakeCharRelaiskaartSturing(kaart.AlgFoutStuuringRelaisKaart), MakeCharRelaiskaartSturing(kaart.OnOfStuuringRelaisKaart), MakeCharRelaiskaartSturing(kaart.VoedingsFoutStuuringRelaisKaart), MakeCharRelaiskaartSturing(kaart.ResetSturingRelaisKaart),
                                  MakeCharRelaiskaartSturing(kaart.AfvallenBijStilteRelaisKaart), MakeCharRelaiskaartSturing(kaart.FailSafeInstellingRelaisKaart), MakeCharRelaiskaartSturing(kaart.LatchInstellingRelaisKaart), MakeCharRelaiskaartSturing(kaart.EnabeldVertragingRelaisKaart) };
                // Entries follow the bit order UitgangTekst uses. On the main board that is bits
                // 0-6 for relays 1-7 and bits 7-8 for open collectors 1-2, so nine times; a card
                // has sixteen, one per relay.
                int[] tijden = basis
                    ? new int[] { centrale.VertragingRelais1, centrale.VertragingRelais2, centrale.VertragingRelais3, centrale.VertragingRelais4, centrale.VertragingRelais5, centrale.VertragingRelais6, centrale.VertragingRelais7,
                                  centrale.VertragingOpenCollector1, centrale.VertragingOpenCollector2 }
                    : new int[] { kaart.VertragingstijdRelais1, kaart.VertragingstijdRelais2, kaart.VertragingstijdRelais3, kaart.VertragingstijdRelais4, kaart.VertragingstijdRelais5, kaart.VertragingstijdRelais6, kaart.VertragingstijdRelais7, kaart.VertragingstijdRelais8,
                                  kaart.VertragingstijdRelais9, kaart.VertragingstijdRelais10, kaart.VertragingstijdRelais11, kaart.VertragingstijdRelais12, kaart.VertragingstijdRelais13, kaart.VertragingstijdRelais14, kaart.VertragingstijdRelais15, kaart.VertragingstijdRelais16 };
                string[] namen = { _Design.txtAlgemeenAlarm, _Design.txtAlgemenefout, _Design.txtOnOf, _Design.txtVoedingsfout, _Design.txtResetSturing,
                                   _Design.txtAfvallenBijStilte, _Design.txtFailSafe, _Design.txtLatch, _Design.txtVertragingstijden };
                // The two headings inserted at j 0 and j 5 split the nine lines into general
                // control and output settings.
                for (int j = 0; j < 9; j++)
                {
                    if (j == 0) Kop(tekst, voor + _Design.txtAlgemeneSturing);
                    if (j == 5) Kop(tekst, voor + _Design.txtInstellingenUitgang);
                    // The delay times are shown for the outputs whose delay is switched on.
                    Regel(tekst, namen[j], UitgangTekst(uitgangen[j], basis, j == 8 ? tijden : null));
                }
            }

            // The dossier section is left out completely when there is no dossier.
            Dossier dossier = centrale.Dossier;
            if (dossier != null)
            {
                Kop(tekst, _Design.txtDossier);
                PersoonInfo[] personen = { dossier.Klant, dossier.Installateur };
                string[] wie = { _Design.txtKlant, _Design.txtInstallateur };
                for (int p = 0; p < 2; p++)
                {
                    PersoonInfo persoon = personen[p];
                    tekst.AppendLine("  " + wie[p]);
                    Regel(tekst, _Design.txtPlaats, Tekst(persoon.Plaats));
                    Regel(tekst, _Design.txtPostCode, Tekst(persoon.postCode));
                    Regel(tekst, _Design.txtAdres, Tekst(persoon.Adres));
                    Regel(tekst, _Design.txtBus, Tekst(persoon.bus));
                    Regel(tekst, _Design.txtTelefoon, Tekst(persoon.TelefoonNr));
                    Regel(tekst, _Design.txtFax, Tekst(persoon.FaxNr));
                    Regel(tekst, _Design.txtEmail, Tekst(persoon.Email));
                    string[] contacten = { Tekst(persoon.contactpersoon1), Tekst(persoon.contactpersoon2), Tekst(persoon.contactpersoon3), Tekst(persoon.contactpersoon4) };
                    // Empty contact names are dropped, so no stray commas appear; with none at all
                    // the line has only its caption.
                    Regel(tekst, _Design.txtContactpersoon, string.Join(", ", contacten.Where(c => c != "")));
                }
                Installatie installatie = dossier.Instalatie;
                tekst.AppendLine("  " + _Design.txtInstallatie);
                Regel(tekst, _Design.txtIndienststelling, Tekst(installatie.IndienststellingTechnicus));
                Regel(tekst, _Design.txtProductieNummer, Tekst(installatie.IndienststallingProductieNr));
                Regel(tekst, _Design.txtDatum, Tekst(installatie.IndienststellingDatum));
                Regel(tekst, _Design.txtVerbruik + " " + _Design.txtRust, Tekst(installatie.VerbruikRust));
                Regel(tekst, _Design.txtVerbruik + " " + _Design.txtAlarm, Tekst(installatie.verbruikAlarm));
                Regel(tekst, _Design.txtBatterijen, Tekst(installatie.batterijen));

                // The relays Form14 switched on (bit 3 of infoRelais), with their contact (bit 0
                // NO, bit 1 NC) and what they switch (bits 4-7: volt free, 0V, 12V, 24V).
                tekst.AppendLine("  " + _Design.txtSturingen);
                // Labels for the main board relays, picked by the position r of each infoRelais
                // byte.
                string[] relais = { "1A", "1B", "2A", "2B", "3A", "3B", "4A", "4B", "5", "6", "7" };
                byte[][] basisTekst = { dossier.relais1A, dossier.relais1B, dossier.relais2A, dossier.relais2B, dossier.relais3A, dossier.relais3B, dossier.relais4A, dossier.relais4B, dossier.relais5, dossier.relais6, dossier.relais7 };
                // As with the outputs above, k = -1 stands for the main board. Null card entries
                // are skipped at the next check.
                for (int k = -1; k < dossier.DosserRelaiskaart.Length; k++)
                {
                    RelaiskaartDossier d = k < 0 ? null : dossier.DosserRelaiskaart[k];
                    if (k >= 0 && d == null) continue;
                    byte[] info = k < 0 ? dossier.infoRelais : d.infoRelais;
                    byte[][] namen = k < 0 ? basisTekst : new byte[][] { d.relais1, d.relais2, d.relais3, d.relais4, d.relais5, d.relais6, d.relais7, d.relais8,
                                                                          d.relais9, d.relais10, d.relais11, d.relais12, d.relais13, d.relais14, d.relais15, d.relais16 };
                    for (int r = 0; r < info.Length; r++)
                    {
                        // For example, 0x4A has bit 3 set and is listed; bit 1 makes the contact
                        // NC and bit 6 makes it switched 12V. The voltage bits are tested from the
                        // highest down, so 24V wins when several are set, and with none set the
                        // voltage reads as unknown.
                        if ((info[r] & 0x08) == 0) continue;
                        string contact = ((info[r] & 0x01) != 0 ? " NO" : "") + ((info[r] & 0x02) != 0 ? " NC" : "");
                        string spanning = (info[r] & 0x80) != 0 ? _Design.txtGeschakeld + " 24V" : (info[r] & 0x40) != 0 ? _Design.txtGeschakeld + " 12V"
                            : (info[r] & 0x20) != 0 ? _Design.txtMassa : (info[r] & 0x10) != 0 ? _Design.txtSpanningsloos : _Design.txtOnbekend;
                        // Main board relays use the label table, while card relays use their
                        // 1-based number after the card number.
                        Regel(tekst, (k < 0 ? "" : _Design.txtRelaiskart + " " + (k + 1) + " ") + _Design.txtRelais + " " + (k < 0 ? relais[r] : (r + 1).ToString()),
                              Tekst(namen[r]) + "  (" + _Design.txtContact + contact + ", " + spanning + ")");
                    }
                }
                // Open collector lines appear only when their text is not empty after decoding.
                if (Tekst(dossier.OC1) != "") Regel(tekst, _Design.txtOpenCollector + " 1", Tekst(dossier.OC1));
                if (Tekst(dossier.OC2) != "") Regel(tekst, _Design.txtOpenCollector + " 2", Tekst(dossier.OC2));
                tekst.AppendLine("  " + _Design.txtNotities);
                // Removing carriage returns first makes both CRLF and LF give one note line per
                // line break, each indented under the notes heading.
                foreach (string notitie in Tekst(dossier.Notities).Replace("\r", "").Split('\n'))
                    tekst.AppendLine("    " + notitie);
            }
            // TrimStart removes the empty line that Kop places before the first heading.
            richTextBox1.Text = tekst.ToString().TrimStart();
        }

        /// <summary>
        /// A section heading of the info page, underlined, after an empty line.
        /// </summary>
        private static void Kop(StringBuilder tekst, string caption)
        {
            // The caption is trimmed before its length is measured, so the underline is exactly as
            // long as the visible text.
            caption = caption.TrimEnd();
            tekst.AppendLine().AppendLine(caption).AppendLine(new string('-', caption.Length));
        }

        /// <summary>
        /// One line of the info page: the caption in a column of its own, then the value.
        /// </summary>
        private static void Regel(StringBuilder tekst, string caption, string waarde)
        {
            // Padding to 42 puts the values in one column. A longer caption is not cut and pushes
            // its value right. The final TrimEnd drops the padding when the value is empty.
            tekst.AppendLine(("    " + caption.TrimEnd().PadRight(42) + " " + waarde).TrimEnd());
        }

        /// <summary>
        /// Names the outputs set in bits as MakeCharSturing and MakeCharRelaiskaartSturing give
        /// them, e.g. "Relais 1 3, Open collectors 2", or "-" for none. The main board has Relais
        /// 1-7 and Open collectors 1-2, a relay card Relais 1-16. With tijden each output carries
        /// its delay time: "Relais 2=5".
        /// </summary>
        private string UitgangTekst(int bits, bool basis, int[] tijden)
        {
            string relais = "", oc = "";
            // Bit i is output i; the main board uses 9 bits and a card uses 16.
            for (int i = 0; i < (basis ? 9 : 16); i++)
            {
                if ((bits & (1 << i)) == 0) continue;
                // On the main board, bits 7 and 8 are renumbered as open collectors 1 and 2. For
                // example, bits 0b1_0000_0101 give relays " 1 3" and open collectors " 2". The
                // delay is read from tijden at the same bit index.
                string uitgang = " " + (basis && i > 6 ? i - 6 : i + 1) + (tijden == null ? "" : "=" + tijden[i]);
                if (basis && i > 6) oc += uitgang;
                else relais += uitgang;
            }
            if (relais != "") relais = _Design.txtRelais + relais;
            if (oc != "") oc = _Design.txtOpenCollectors + oc;
            // The separator is added only when both relays and open collectors are present.
            string tekst = relais + (relais != "" && oc != "" ? ", " : "") + oc;
            return tekst == "" ? "-" : tekst;
        }

        /// <summary>
        /// A dossier text from its fixed buffer, read as Form14 reads it (ASCII, then the panel's
        /// special characters), without the zero bytes that fill the buffer.
        /// </summary>
        private string Tekst(byte[] buffer)
        {
            // Every zero byte is removed rather than the text being cut at the first one, so any
            // characters after a zero byte are kept and joined.
            return _Protocol.GetSpecialChar(buffer, Encoding.ASCII.GetString(buffer)).Replace("\0", "");
        }
    }
}
