/*
 * Runs the jobs that move the configuration between Form1 and a Paneel end to end: send, receive,
 * silence, reset, clean install, and a receive the panel ignores. Each test connects through
 * Verbonden, starts a job with a menu click, queues dialog answers in the order the job asks, then
 * waits on messages, the panel's Staat records or Klaar. A send followed by a receive must bring
 * back an equal Centrale, with the dossier compared byte for byte. The failing receive must stop
 * with repeatCounter at 5 and the poll timer running again.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PCconfig_MD748.Tests
{
    /// <summary>The jobs that move the configuration between the program and the panel.</summary>
    public class TransferTests
    {
        /// <summary>
        /// Starts Form1 and requires ackCommunicatie within the 8000 limit; every job here needs
        /// the panel link first.
        /// </summary>
        static Form1 Verbonden(Ui ui)
        {
            Form1 form = ui.StartForm1();
            Assert.True(Ui.Pump(() => Ui.Get<bool>(form, "ackCommunicatie"), 8000));
            return form;
        }

        static Protocol Protocol(Form1 form)
        {
            return Ui.Get<Protocol>(form, "_Protocol");
        }

        /// <summary>
        /// A job counts as done only when the receive and send click flags are both false and
        /// Protocol.verzonden is clear as well.
        /// </summary>
        static bool Klaar(Form1 form)
        {
            return !Ui.Get<bool>(form, "ConfigOntvangenKlik") && !Ui.Get<bool>(form, "ConfigZendKlik") && !Protocol(form).verzonden;
        }

        /// <summary>
        /// Sends template 0 with a changed name to a fresh panel: the calibration read finds the
        /// panel's empty calibration, answered No (the file keeps 78/391), then the dossier is
        /// sent too.
        /// </summary>
        static void ZendTemplate(Ui ui, Form1 form)
        {
            Ui.Klik(form, "_Design_Click_Nieuw1");
            Protocol(form).MD748.CentraleNaam = "Hal 3";
            Protocol(form).MD748.Dossier.Klant.Plaats[0] = (byte)'Q';
            // Queued before the click because the calibration question comes up during the send.
            ui.Antwoorden.Enqueue(DialogResult.No);
            Ui.Klik(form, "_Design_Click_ZendConfiguration");
            Assert.True(Ui.Pump(() => ui.Berichten.Contains("Data goed verzonden."), 60000));
        }

        /// <summary>
        /// BinaryFormatter output of two object graphs is equal only when all serialized fields
        /// match, so comparing bytes covers every dossier field without listing them.
        /// </summary>
        static byte[] Bytes(object o)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter().Serialize(stream, o);
                return stream.ToArray();
            }
        }

        [Fact]
        public void SendThenReceiveBringsBackWhatWasSent()
        {
            using (Paneel paneel = new Paneel())
            using (Ui ui = new Ui())
            {
                Form1 form = Verbonden(ui);
                ZendTemplate(ui, form);
                // After the send the poll timer must be running again.
                Assert.True(Ui.Get<System.Windows.Forms.Timer>(form, "CommunicatieTimer").Enabled);
                Assert.Equal(7, paneel.Staat.Count(r => r.StartsWith("config ")));
                Assert.Equal(46, paneel.Staat.Count(r => r.StartsWith("dossier ")));
                Assert.Contains("rx 03", paneel.Spoor);

                // Kept to detect the receive, which replaces MD748 with a new object; the wait
                // below ends only after that swap and with no job pending.
                Centrale verzonden = Protocol(form).MD748;
                Ui.Klik(form, "_Design_Click_OntvangConfiguration");
                Assert.True(Ui.Pump(() => Klaar(form) && Protocol(form).MD748 != verzonden, 60000));
                Centrale ontvangen = Protocol(form).MD748;
                Assert.Equal("Hal 3", ontvangen.CentraleNaam);
                Assert.Equal(verzonden.Zone[2].Alarm2Drempel, ontvangen.Zone[2].Alarm2Drempel);
                Assert.Equal(verzonden.Zone[0].Alarm2Stuuring.Relais7, ontvangen.Zone[0].Alarm2Stuuring.Relais7);
                Assert.Equal((byte)'Q', ontvangen.Dossier.Klant.Plaats[0]);
                Assert.Equal(Bytes(verzonden.Dossier), Bytes(ontvangen.Dossier));
                Assert.True(Ui.Get<System.Windows.Forms.Timer>(form, "CommunicatieTimer").Enabled);
                // The end of the receive rebuilds the info page from the panel's configuration.
                Assert.Matches("Centrale naam :\\s+Hal 3\n(.*\n)*    -  Alarm2 :\\s+20 LFL\n", Ui.Get<RichTextBox>(form, "richTextBox1").Text);
            }
        }

        [Fact]
        public void ReceiveReplacesTheConfigurationWithThePanelsAndItsRelayCard()
        {
            using (Paneel paneel = new Paneel())
            using (Ui ui = new Ui())
            {
                Form1 form = Verbonden(ui);
                Ui.Klik(form, "_Design_Click_Nieuw2");
                // A relay card at address 5 with all eight zone entries filled and one relay set,
                // so its return from the panel can be checked.
                Relaiskaart kaart = new Relaiskaart { RelaisKaartAdres = 5 };
                for (int z = 0; z < 8; z++) kaart.zoneRelaiskaart[z] = new RelaiskaartZones();
                kaart.zoneRelaiskaart[3].Alarm2StuuringRelaisKaart.Relais12 = true;
                Protocol(form).MD748.RelaisKaart.Add(kaart);
                // Three answers for the dialogs this send raises, used in queue order.
                ui.Antwoorden.Enqueue(DialogResult.No);
                ui.Antwoorden.Enqueue(DialogResult.OK);
                ui.Antwoorden.Enqueue(DialogResult.No);
                Ui.Klik(form, "_Design_Click_ZendConfiguration");
                Assert.True(Ui.Pump(() => ui.Berichten.Contains("Data goed verzonden."), 60000));
                // Emptying the local list means a count of 1 after the receive can only come from
                // the panel.
                Protocol(form).MD748.RelaisKaart.Clear();

                Ui.Klik(form, "_Design_Click_OntvangConfiguration");
                Assert.True(Ui.Pump(() => Klaar(form) && Protocol(form).MD748.RelaisKaart.Count == 1, 60000));
                Relaiskaart terug = Protocol(form).MD748.RelaisKaart[0];
                Assert.Equal(5, terug.RelaisKaartAdres);
                Assert.True(terug.zoneRelaiskaart[3].Alarm2StuuringRelaisKaart.Relais12);
                Assert.True(Protocol(form).MD748.OnOfStuuring.Relais7);
            }
        }

        [Fact]
        public void SilenceAndResetReachThePanelsLog()
        {
            using (Paneel paneel = new Paneel())
            using (Ui ui = new Ui())
            {
                Form1 form = Verbonden(ui);
                Ui.Klik(form, "_Design_Click_Stilte");
                Ui.Klik(form, "_Design_Click_ResetCentrale");
                // Each click adds one log row on the panel, and the rows keep the order of the
                // clicks.
                Assert.True(Ui.Pump(() => paneel.Staat.Count(r => r.StartsWith("log ")) == 2));
                string[] log = paneel.Staat.Where(r => r.StartsWith("log ")).ToArray();
                Assert.StartsWith("log 02", log[0]);
                Assert.StartsWith("log 01", log[1]);
            }
        }

        [Fact]
        public void CleanInstallClearsThePanelWhenTheRightsFileAllowsIt()
        {
            using (Paneel paneel = new Paneel())
            using (Ui ui = new Ui())
            {
                // The rights file must exist before Form1 starts, since the CleanInstall item is
                // checked available right after connecting.
                File.WriteAllText("C:\\Rights.lim", "MD780_DREMPELS\n");
                try
                {
                    Form1 form = Verbonden(ui);
                    ToolStripMenuItem instellingen = (ToolStripMenuItem)Ui.Get<MenuStrip>(form, "menuStrip1").Items[3];
                    Assert.Contains(instellingen.DropDownItems.Cast<ToolStripItem>(), i => i.Name == "MenuItemInstellingenCleanInstall" && i.Available);
                    // A log row is made first so the test can see the clean install leave a
                    // different log.
                    Ui.Klik(form, "_Design_Click_Stilte");
                    Assert.True(Ui.Pump(() => paneel.Staat.Any(r => r.StartsWith("log "))));

                    Ui.Klik(form, "_Design_Click_CleanInstall");
                    Assert.True(Ui.Pump(() => ui.Berichten.Contains("Start de centrale opnieuw op!")));
                    // After the clean install exactly one log row remains, checked by its first
                    // six characters.
                    Assert.Equal(new[] { "log E7" }, paneel.Staat.Where(r => r.StartsWith("log ")).Select(r => r.Substring(0, 6)));
                }
                finally
                {
                    File.Delete("C:\\Rights.lim");
                }
            }
        }

        [Fact]
        public void ReceiveFromASilentPanelFailsAfterTheResends()
        {
            using (Paneel paneel = new Paneel())
            using (Ui ui = new Ui())
            {
                Form1 form = Verbonden(ui);
                // Silenced before the click, so every request of the receive goes unanswered.
                paneel.Stil(true);
                Ui.Klik(form, "_Design_Click_OntvangConfiguration");
                Assert.True(Ui.Pump(() => ui.Berichten.Contains("Ontvangen mislukt."), 60000));
                Assert.Equal(5, Protocol(form).repeatCounter);
                Assert.True(Ui.Get<System.Windows.Forms.Timer>(form, "CommunicatieTimer").Enabled);
            }
        }
    }
}
