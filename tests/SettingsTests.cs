/*
 * Exercises three Form1 menu windows against the real current-user registry, saving each touched
 * value first and restoring it in finally so a run leaves the settings as it found them. The
 * communication test builds a pseudo-terminal pair with socat and picks one end in the
 * Communicatie window. It checks that the port is opened and stored, then picks a missing path and
 * checks the failure message, the closed port and the kept name. The licence test compares the
 * window's text with the start message and follows a language switch; the version test needs a
 * connected Paneel.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PCconfig_MD748.Tests
{
    /// <summary>Instellingen > Communicatie (Form3), Help > Licentie (Form10) and Help > Versie (Form9).</summary>
    public class SettingsTests
    {
        const string Sleutel = @"Software\Weldenix\pc_md780\Settings";

        static string Lees(string naam)
        {
            // Null when the key itself is absent; a missing value under an existing key also gives
            // null.
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(Sleutel))
                return k == null ? null : (string)k.GetValue(naam);
        }

        static void Zet(string naam, string waarde)
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Sleutel))
                if (waarde == null) k.DeleteValue(naam, false); else k.SetValue(naam, waarde);
        }

        static Form OpenCommunicatie(Form1 form)
        {
            Ui.Klik(form, "_Design_Click_Communicatie");
            Form venster = Ui.Get<Form>(form, "Communicatie");
            Assert.True(Ui.Pump(() => venster.Visible));
            // The window must open showing the form's current port.
            Assert.Equal(form.COM, Ui.Get<ComboBox>(venster, "cmbCom").Text);
            return venster;
        }

        static void KiesPoort(Form venster, string poort)
        {
            Ui.Get<ComboBox>(venster, "cmbCom").Text = poort;
            Ui.Get<Button>(venster, "btnInstellen").PerformClick();
            // Instellen must close and dispose the window, which is why every step opens a fresh
            // one through the menu.
            Assert.True(venster.IsDisposed);
        }

        [Fact]
        public void CommunicatieZetDePoortEnBewaartZe()
        {
            // Remembered so finally can put the original port back, or remove it if none was set.
            string com = Lees("COM");
            string map = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(map);
            string poort = Path.Combine(map, "ttyA");
            // socat links two raw pseudo-terminals as ttyA and ttyB in the temp folder; ttyA then
            // serves as a port that can really be opened.
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + poort + " pty,raw,echo=0,link=" + map + "/ttyB") { UseShellExecute = false });
            try
            {
                using (Ui ui = new Ui())
                {
                    // The link appears asynchronously, so the form starts only after ttyA exists.
                    Assert.True(Ui.Pump(() => File.Exists(poort)));
                    Form1 form = ui.StartForm1();
                    Protocol protocol = Ui.Get<Protocol>(form, "_Protocol");
                    KiesPoort(OpenCommunicatie(form), poort);
                    Assert.DoesNotContain("Verbinding mislukt!", ui.Berichten);
                    Assert.Equal(poort, form.COM);
                    Assert.True(protocol.COMpoort.IsOpen);
                    Assert.Equal(poort, Lees("COM"));

                    // A port that cannot be opened: Form1 reports it, and the name is kept.
                    KiesPoort(OpenCommunicatie(form), map + "/geen");
                    Assert.Contains("Verbinding mislukt!", ui.Berichten);
                    Assert.False(protocol.COMpoort.IsOpen);
                    Assert.Equal(map + "/geen", Lees("COM"));
                }
            }
            finally
            {
                // socat is stopped before the folder holding its links is deleted.
                socat.Kill();
                socat.WaitForExit();
                Directory.Delete(map, true);
                Zet("COM", com);
            }
        }

        [Fact]
        public void LicentieToontDeCodeVanHetStartberichtInDeTaal()
        {
            string taal = Lees("Taal");
            try
            {
                using (Ui ui = new Ui())
                {
                    Form1 form = ui.StartForm1();
                    // The startup message that begins with the missing-licence text; the licence
                    // window must show the same text split over its label and read-only code box.
                    string start = ui.Berichten.Find(b => b.StartsWith("De licentie ontbreekt!"));
                    Ui.Klik(form, "_Design_Click_Licentie");
                    Form venster = Ui.Get<Form>(form, "License");
                    Assert.True(Ui.Pump(() => venster.Visible));
                    TextBox code = Ui.Get<TextBox>(venster, "txtCode");
                    Assert.True(code.ReadOnly);
                    Assert.Equal(start, Ui.Get<Label>(venster, "lblLicentie").Text + code.Text);

                    // French is 1 in the registry and 2 in Design: the window follows the program.
                    venster.Close();
                    Ui.Klik(form, "_Design_Click_Taal_Frans");
                    Ui.Klik(form, "_Design_Click_Licentie");
                    venster = Ui.Get<Form>(form, "License");
                    Assert.True(Ui.Pump(() => venster.Visible));
                    Assert.Equal("Licence", venster.Text);
                    // After the switch the label must hold the txtLicense text of _Design.
                    Assert.Equal(Ui.Get(Ui.Get(form, "_Design"), "txtLicense"), Ui.Get<Label>(venster, "lblLicentie").Text);
                }
            }
            finally
            {
                Zet("Taal", taal);
            }
        }

        [Fact]
        public void VersieToontBeeldEnVersiesVanProgrammaEnCentrale()
        {
            using (Paneel paneel = new Paneel())
            using (Ui ui = new Ui())
            {
                Form1 form = ui.StartForm1();
                // Connected first, since label3 is asserted to show the panel's version line.
                Assert.True(Ui.Pump(() => Ui.Get<bool>(form, "ackCommunicatie"), 8000));
                Ui.Klik(form, "_Design_Click_Versie");
                Form venster = Ui.Get<Form>(form, "Versie");
                Assert.True(Ui.Pump(() => venster.Visible));
                Assert.NotNull(Ui.Get<PictureBox>(venster, "pictureBox1").Image);
                Assert.Equal("PC-Config : 1.06", Ui.Get<Label>(venster, "label2").Text);
                Assert.Equal("Centrale : 1.06", Ui.Get<Label>(venster, "label3").Text);
            }
        }
    }
}
