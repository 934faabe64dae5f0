/*
 * xUnit tests run the main form's file jobs (new from a template, open, save, save as, print,
 * exit) and its language switch. Each then checks the info page text, the form title, the current
 * file, the message boxes and the stored configuration. Helpers read the page, pick the last
 * message that is not the poll's failure text, prepare a fresh path in the personal folder and
 * serialize an object graph to bytes, so two configurations can be compared byte for byte. The
 * language test keeps the user's registry value and restores it after its run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PCconfig_MD748.Tests
{
    /// <summary>
    /// The info page and the Bestand jobs: New, Open, Save, Save as and Print, and the program's
    /// language.
    /// </summary>
    public class BestandTests
    {
        static string Pagina(Form1 form)
        {
            return Ui.Get<RichTextBox>(form, "richTextBox1").Text;
        }

        /// <summary>
        /// The last message box shown but the poll's: with no panel here, each poll tick may show
        /// "Zenden mislukt." while a job's box is open.
        /// </summary>
        static string Laatste(Ui ui)
        {
            // Last throws InvalidOperationException when every message is the poll's, so a test
            // that calls this needs at least one other message to have been shown.
            return ui.Berichten.Last(b => b != "Zenden mislukt.");
        }

        /// <summary>A file of this name in the tests' personal folder, removed first.</summary>
        static string NieuwPad(string naam)
        {
            // File.Delete does nothing when the file is missing, so the test always starts with no
            // file at this path.
            string pad = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), naam);
            File.Delete(pad);
            return pad;
        }

        /// <summary>
        /// BinaryFormatter writes the whole object graph, so two configurations whose serialized
        /// fields are equal give equal byte arrays; the tests compare a configuration after saving
        /// and after opening this way.
        /// </summary>
        static byte[] Bytes(object o)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, o);
                return stream.ToArray();
            }
        }

        [Fact]
        public void NewFromATemplateShowsItsZonesAndAsksBeforeOverwriting()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.StartForm1();
                Ui.Klik(form, "_Design_Click_Nieuw3");
                string pagina = Pagina(form);
                // Assert.Matches searches the page with a regular expression: \s+ allows any run
                // of padding after the label, and the literal \n ties each value to the end of its
                // line.
                for (int i = 1; i <= 8; i++)
                    Assert.Matches("Zone naam :\\s+Zone " + i + "\n", pagina);
                Assert.Matches("Type :\\s+CO\n", pagina);
                Assert.Matches("-  Alarm1 :\\s+50 PPM\n", pagina);
                Assert.Matches("-  Alarm4 :\\s+200 PPM\n", pagina);

                // Cancel keeps the configuration; Yes puts the template in its place.
                ui.Antwoorden.Enqueue(DialogResult.Cancel);
                Ui.Klik(form, "_Design_Click_Nieuw1");
                // Laatste skips the poll's failure text, so the overwrite question is still found
                // when poll messages come after it.
                Assert.Equal("Wilt u de oude configuratie overschrijven?", Laatste(ui));
                // After Cancel the page text is unchanged, character for character.
                Assert.Equal(pagina, Pagina(form));
                Ui.Klik(form, "_Design_Click_Nieuw1");
                Assert.Matches("-  Alarm4 :\\s+40 LFL\n", Pagina(form));
            }
        }

        [Fact]
        public void ASavedFileOpensToAnEqualConfiguration()
        {
            string pad = NieuwPad("bewaard.md7");
            using (Ui ui = new Ui())
            {
                Form1 form = ui.StartForm1();
                Ui.Klik(form, "_Design_Click_Nieuw2");
                ui.Bestanden.Enqueue(pad);
                Ui.Klik(form, "_Design_Click_SaveAsConfiguration");
                // After Save as, the title ends with a dash and the full path of the file written.
                Assert.EndsWith(" - " + pad, form.Text);

                // Save writes a change into the same file.
                Protocol protocol = Ui.Get<Protocol>(form, "_Protocol");
                protocol.MD748.Zone[0].Naam = "Keuken";
                Ui.Klik(form, "_Design_Click_SaveConfiguration");
                // These bytes, taken after Save with the zone renamed to Keuken, are the reference
                // the reopened file must match.
                byte[] bewaard = Bytes(protocol.MD748);

                // New's Cancel leaves the file in use.
                ui.Antwoorden.Enqueue(DialogResult.Cancel);
                Ui.Klik(form, "_Design_Click_Nieuw1");
                Assert.Equal(pad, Ui.Get<string>(form, "CurrentFile"));

                // A configuration without a file: Open asks to save it first.
                Ui.Klik(form, "_Design_Click_Nieuw1");
                ui.Antwoorden.Enqueue(DialogResult.No);
                ui.Bestanden.Enqueue(pad);
                Ui.Klik(form, "_Design_Click_Openconfiguration");
                Assert.Equal("Wilt u het de huidige configuratie opslaan?", Laatste(ui));
                // Equal bytes show that saving and opening keep every serialized field, not only
                // the zone name checked on the next line.
                Assert.Equal(bewaard, Bytes(protocol.MD748));
                Assert.Matches("Zone naam :\\s+Keuken\n", Pagina(form));

                // A relay card's alarm moved from relay 1 to relay 2 is a change: Open asks again.
                Relaiskaart kaart = new Relaiskaart();
                // Zone entries 0 to 7 of the new card are all given objects before the card is
                // added and saved.
                for (int j = 0; j < 8; j++) kaart.zoneRelaiskaart[j] = new RelaiskaartZones();
                kaart.AlgAlarmStuuringRelaisKaart.Relais1 = true;
                protocol.MD748.RelaisKaart.Add(kaart);
                Ui.Klik(form, "_Design_Click_SaveConfiguration");
                kaart.AlgAlarmStuuringRelaisKaart.Relais1 = false;
                kaart.AlgAlarmStuuringRelaisKaart.Relais2 = true;
                // The count taken here makes the assertion read the first message after this
                // click, where Laatste would give the latest one.
                int berichten = ui.Berichten.Count;
                ui.Antwoorden.Enqueue(DialogResult.No);
                ui.Bestanden.Enqueue(pad);
                Ui.Klik(form, "_Design_Click_Openconfiguration");
                Assert.Equal("Wilt u het de huidige configuratie opslaan?", ui.Berichten[berichten]);

                // Save tells when the file cannot be written, here because a folder took its place.
                File.Delete(pad);
                // A folder at the file's path makes the write fail; it is removed before the
                // assertion, so a failing assertion does not leave it behind.
                Directory.CreateDirectory(pad);
                Ui.Klik(form, "_Design_Click_SaveConfiguration");
                Directory.Delete(pad);
                Assert.Contains(pad, Laatste(ui));
            }
        }

        [Fact]
        public void OpenFallsBackToTheOlderFormatsAndNamesADamagedFile()
        {
            string pad = NieuwPad("oud.md7");
            // An object of the older type, with all eight zones filled, is written as the file,
            // and Open must show its zones.
            CentraleVersie103_105 oud = new CentraleVersie103_105();
            for (int i = 0; i < 8; i++)
                oud.Zone[i] = new ZonesV100_V105 { Naam = "Oud " + (i + 1), Actief = true, NulCalibratie = 78, HonderdCalibratie = 391 };
            File.WriteAllBytes(pad, Bytes(oud));
            using (Ui ui = new Ui())
            {
                Form1 form = ui.StartForm1();
                ui.Bestanden.Enqueue(pad);
                Ui.Klik(form, "_Design_Click_Openconfiguration");
                Assert.Matches("Zone naam :\\s+Oud 8\n", Pagina(form));

                // Open asks to save the converted configuration first.
                File.WriteAllBytes(pad, new byte[] { 0, 1, 0, 0, 0, 255, 255 });
                ui.Antwoorden.Enqueue(DialogResult.No);
                ui.Bestanden.Enqueue(pad);
                Ui.Klik(form, "_Design_Click_Openconfiguration");
                Assert.Equal("Bestand is beschadigd.", Laatste(ui));
                Assert.Matches("Zone naam :\\s+Oud 8\n", Pagina(form));

                // A file that holds another type is damaged too, and none of that type is built.
                File.WriteAllBytes(pad, Bytes(new Vreemd()));
                ui.Antwoorden.Enqueue(DialogResult.No);
                ui.Bestanden.Enqueue(pad);
                Ui.Klik(form, "_Design_Click_Openconfiguration");
                Assert.Equal("Bestand is beschadigd.", Laatste(ui));
                Assert.False(Vreemd.Gelezen);
            }
        }

        [Serializable]
        public class Vreemd
        {
            /// <summary>
            /// Static, so the flag outlives the object and can still be checked after Open returns.
            /// </summary>
            public static bool Gelezen;

            /// <summary>
            /// The formatter calls this method after it has filled a new instance, which is the
            /// moment the flag records.
            /// </summary>
            [System.Runtime.Serialization.OnDeserialized]
            void NaLezen(System.Runtime.Serialization.StreamingContext context)
            {
                Gelezen = true;
            }
        }

        [Fact]
        public void PrintPrintsTheInfoPagePageByPage()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.StartForm1();
                Ui.Klik(form, "_Design_Click_Nieuw1");
                // Page by page as a PrintDocument would drive it, on a landscape sheet of paper
                // in hundredths of an inch with inch margins.
                List<int> begin = new List<int>();
                // 1100 by 850 pixels stand for a sheet of 11 by 8.5 inches in hundredths of an
                // inch.
                using (Bitmap blad = new Bitmap(1100, 850))
                using (Graphics g = Graphics.FromImage(blad))
                {
                    PrintPageEventArgs e;
                    do
                    {
                        // A fresh argument object is made for each page, because the handler sets
                        // HasMorePages on it. The margin bounds are the sheet less one inch (100)
                        // on each side: 1100 - 200 = 900 wide and 850 - 200 = 650 high.
                        e = new PrintPageEventArgs(g, new Rectangle(100, 100, 900, 650), new Rectangle(0, 0, 1100, 850), null);
                        // checkPrint is read before each page, so begin holds the position each
                        // page starts from.
                        begin.Add(Ui.Get<int>(form, "checkPrint"));
                        Ui.Call(form, "documentToPrint_PrintPage", form, e);
                    } while (e.HasMorePages);
                }

                // Each page goes on where the last one ended, up to the end of the page text.
                Assert.True(begin.Count > 1);
                Assert.Equal(0, begin[0]);
                // Strictly rising start positions show that each page printed at least one
                // character.
                for (int i = 1; i < begin.Count; i++) Assert.True(begin[i] > begin[i - 1]);
                Assert.True(begin.Last() < Pagina(form).Length);
                // After the last page, checkPrint is back at 0, the same start the first page had.
                Assert.Equal(0, Ui.Get<int>(form, "checkPrint"));
                Assert.Equal(1, Ui.Get<int>(form, "PageNumber"));
            }
        }

        [Fact]
        public void ExitClosesTheProgram()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.StartForm1();
                Ui.Klik(form, "_Design_Click_Afsluiten");
                Assert.True(Ui.Pump(() => !form.Visible));
            }
        }

        [Fact]
        public void TheLanguageSwitchRelabelsAndIsKeptForTheNextStart()
        {
            const string sleutel = @"Software\Weldenix\pc_md780\Settings";
            // The user's own Taal value, or null when the key or the value is missing, is kept so
            // the finally block can put it back.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(sleutel);
            object taal = key == null ? null : key.GetValue("Taal");
            try
            {
                using (Ui ui = new Ui())
                {
                    Form1 form = ui.StartForm1();
                    Ui.Klik(form, "_Design_Click_Nieuw1");
                    Ui.Klik(form, "_Design_Click_Taal_Engels");
                    Assert.Equal("File", Ui.Get<MenuStrip>(form, "menuStrip1").Items[0].Text);
                    Assert.Equal("ENG", Registry.CurrentUser.OpenSubKey(sleutel).GetValue("Taal"));
                    Assert.Matches("Zone name :\\s+Zone 1\n", Pagina(form));

                    // A second form started after the first is disposed must still show English,
                    // so the choice comes from the stored value and not from the old form.
                    form.Dispose();
                    Form1 volgende = ui.StartForm1();
                    Assert.Equal("File", Ui.Get<MenuStrip>(volgende, "menuStrip1").Items[0].Text);
                }
            }
            finally
            {
                key = Registry.CurrentUser.OpenSubKey(sleutel, true);
                // DeleteValue with false does not throw when the value is absent; a null taal
                // means there was no value before the test.
                if (taal == null) key.DeleteValue("Taal", false);
                else key.SetValue("Taal", taal);
            }
        }

        [Fact]
        public void TheInfoPageReadsTheOutputCodesRelayCardsAndDossier()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.StartForm1();
                Ui.Klik(form, "_Design_Click_Nieuw1");
                Centrale centrale = Ui.Get<Protocol>(form, "_Protocol").MD748;
                centrale.NoodSturingVar = 0x23;
                centrale.EnabeldVertraging.Relais2 = true;
                centrale.VertragingRelais2 = 15;
                Relaiskaart kaart = new Relaiskaart();
                kaart.zoneRelaiskaart[2] = new RelaiskaartZones();
                kaart.zoneRelaiskaart[2].Alarm1StuuringRelaisKaart.Relais12 = true;
                centrale.RelaisKaart.Add(kaart);
                centrale.Dossier.infoRelais[0] = 0x89;
                System.Text.Encoding.ASCII.GetBytes("Ventilator").CopyTo(centrale.Dossier.relais1A, 0);
                // With both calibrations at 0, every alarm threshold of zone 2 must show as 0 LFL,
                // as the last assertion checks.
                centrale.Zone[1].NulCalibratie = centrale.Zone[1].HonderdCalibratie = 0;
                Ui.Call(form, "makeInfoPage");

                string pagina = Pagina(form);
                Assert.Matches("Noodstop sturing :\\s+Relaiskaart 3 : Relais 4\n", pagina);
                Assert.Matches("Vertragingstijden :\\s+Relais 2=15\n", pagina);
                // Regex's default options keep each .* within one line, so the pattern ties the
                // Alarm1 line to Zone 3 under relay card 1.
                Assert.Matches("Relaiskaart 1 - Sturingen per zone\n-+\n  Zone 3\n.*\n    -  Alarm1 :\\s+Relais 12\n", pagina);
                Assert.Matches("Relais 1A\\s+Ventilator  \\(Contact NO, Geschakeld 24V\\)\n", pagina);
                // (.*\n){4} passes over four lines of zone 2 before its four alarm lines.
                Assert.Matches("  Zone 2\n(.*\n){4}(    -  Alarm\\d :\\s+0 LFL\n){4}", pagina);
            }
        }

        [Fact]
        public void ThresholdsShowOnTheCalibrationScaleTenfoldFromVersion103()
        {
            // The info page shows a threshold as the editor (Form2) reads it, rounded.
            MethodInfo toon = typeof(Form2).GetMethod("Toon", BindingFlags.NonPublic | BindingFlags.Static);
            // Toon is private and static, so it is called by reflection with a null target. Its
            // decimal result is rounded half away from zero, so 10.5 becomes 11 where the default
            // banker's rounding would give 10.
            Func<Zones, int, string, decimal> drempelwaarde = (zone, drempel, versie) => Math.Round((decimal)toon.Invoke(null, new object[] { zone, drempel, versie }), MidpointRounding.AwayFromZero);
            Zones gas = new Protocol(0).MD748.Zone[0];
            Zones co = new Protocol(2).MD748.Zone[0];
            // The same shown value of 10 needs a stored threshold of 1090 at version 1.06 but 109
            // at 1.02: the scale is tenfold from 1.03 on.
            Assert.Equal(10, drempelwaarde(gas, 1090, "1.06"));
            Assert.Equal(10, drempelwaarde(gas, 109, "1.02"));
            Assert.Equal(200, drempelwaarde(co, 2345, "1.03"));
            // A null version is accepted as well and still gives a shown value.
            Assert.Equal(50, drempelwaarde(co, 117, null));
        }
    }
}
