/*
 * Opens the dossier editor Form14 from a new configuration with a chosen number of relay cards,
 * edits fields on its tabs through the real controls, and checks what OK or Cancel leaves in the
 * Dossier object behind Form1. Dossier texts are fixed-size ASCII byte buffers, so Tekst trims the
 * zero padding before comparing. An untouched dossier therefore reads back as empty strings.
 */
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PCconfig_MD748.Tests
{
    public class DossierTests
    {
        /// <summary>
        /// New configuration, then Parameters > Dossier; null sets up the dossier as a receive
        /// leaves it (none, then Form1's empty one with no card records).
        /// </summary>
        static Form14 OpenDossier(Form1 form, int relaiskaarten)
        {
            Ui.Klik(form, "_Design_Click_Nieuw1");
            Centrale centrale = Ui.Get<Protocol>(form, "_Protocol").MD748;
            for (int i = 0; i < relaiskaarten; i++) centrale.RelaisKaart.Add(new Relaiskaart());
            centrale.Dossier = null;
            Ui.Klik(form, "_Design_Click_Dossier");
            Form14 dossier = Ui.Get<Form14>(form, "dossier");
            // The message loop is pumped until the editor is visible, so its controls exist before
            // they are touched.
            Assert.True(Ui.Pump(() => dossier.Visible));
            return dossier;
        }

        static string Tekst(byte[] buffer)
        {
            // Trailing NULs are the unused part of the buffer; without trimming them, "Gent" would
            // not equal the stored text.
            return Encoding.ASCII.GetString(buffer).TrimEnd('\0');
        }

        [Fact]
        public void AnEditOnEachTabLandsInTheDossierAndOkKeepsIt()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.StartForm1();
                Form14 dossier = OpenDossier(form, 1);
                TabControl tabs = Ui.Get<TabControl>(dossier, "tabControl1");

                Ui.Get<TextBox>(dossier, "txtPlaatsKlant").Text = "Gent";
                // Tabs are switched in turn, as a user would, before the fields on each page are
                // edited.
                tabs.SelectedIndex = 1;
                Ui.Get<TextBox>(dossier, "txtTechnicus").Text = "Jan";
                tabs.SelectedIndex = 2;
                // Relaiskaart1 1-8: its record is created, relay 3 taken in use and described.
                Ui.Get<ComboBox>(dossier, "cmbSelRelais").SelectedIndex = 2;
                Ui.Get<Button>(dossier, "btnEnableRelaiskaartRelais3").PerformClick();
                Ui.Get<TextBox>(dossier, "txtDossierRelaiskaartRelais3").Text = "Ventilator";
                Ui.Get<CheckBox>(dossier, "cbNoRelaiskaartRelais3").Checked = true;
                Ui.Get<RadioButton>(dossier, "rb12VRelaiskaartRelais3").PerformClick();
                // Away to relays 9-16 and back: the rows are built anew from the dossier.
                Ui.Get<Button>(dossier, "btnVolgende").PerformClick();
                // IsDisposed shows the rows were torn down, so the fetches after Vorige get newly
                // built controls, filled in from the dossier.
                Assert.True(Ui.Get<TextBox>(dossier, "txtDossierRelaiskaartRelais3").IsDisposed);
                Ui.Get<Button>(dossier, "btnVorige").PerformClick();
                Assert.Equal("Ventilator", Ui.Get<TextBox>(dossier, "txtDossierRelaiskaartRelais3").Text);
                Assert.True(Ui.Get<RadioButton>(dossier, "rb12VRelaiskaartRelais3").Checked);
                // The NO box is enabled again, which shows that relay 3's enabled state also came
                // back from the dossier.
                Assert.True(Ui.Get<CheckBox>(dossier, "cbNoRelaiskaartRelais3").Enabled);
                tabs.SelectedIndex = 3;
                Ui.Get<TextBox>(dossier, "txtNotitie").Text = "Nazien in mei";
                dossier.btnOk.PerformClick();

                // OK closes and disposes the editor.
                Assert.True(dossier.IsDisposed);
                Dossier d = Ui.Get<Protocol>(form, "_Protocol").MD748.Dossier;
                Assert.Equal("Gent", Tekst(d.Klant.Plaats));
                Assert.Equal("Jan", Tekst(d.Instalatie.IndienststellingTechnicus));
                Assert.Equal("Ventilator", Tekst(d.DosserRelaiskaart[0].relais3));
                // The enable button, the NO box and the 12V button each add one flag to relay 3's
                // info byte, which is index 2 of the card's array.
                Assert.Equal(0x40 | 0x08 | 0x01, d.DosserRelaiskaart[0].infoRelais[2]);
                Assert.Equal("Nazien in mei", Tekst(d.Notities));
                // The info page then shows the dossier.
                Assert.Contains("Gent", Ui.Get<RichTextBox>(form, "richTextBox1").Text);
            }
        }

        [Fact]
        public void CancelRestoresTheDossier()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.StartForm1();
                Form14 dossier = OpenDossier(form, 0);
                Ui.Get<TextBox>(dossier, "txtPlaatsKlant").Text = "Gent";
                Ui.Get<TabControl>(dossier, "tabControl1").SelectedIndex = 2;
                Ui.Get<Button>(dossier, "btnEnableRelais5").PerformClick();
                Ui.Get<TextBox>(dossier, "txtDossierRelais5").Text = "Sirene";
                dossier.btnAnulleren.PerformClick();

                Dossier d = Ui.Get<Protocol>(form, "_Protocol").MD748.Dossier;
                // Empty strings after trimming mean the buffers are all zero again, as they were
                // before the editor opened.
                Assert.Equal("", Tekst(d.Klant.Plaats));
                Assert.Equal("", Tekst(d.relais5));
                // The flag byte that the enable button sets stays zero after Cancel.
                Assert.Equal(0, d.infoRelais[8]);
            }
        }
    }
}
