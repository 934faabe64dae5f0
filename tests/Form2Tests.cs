using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PCconfig_MD748.Tests
{
    public class Form2Tests
    {
        /// <summary>Opens Parameters > Wijzigen on the configuration present.</summary>
        static Form2 Open(Form1 form)
        {
            Ui.Klik(form, "_Design_Click_WijzigConfiguration");
            Form2 f = Ui.Get<Form2>(form, "InstellingForm");
            Assert.True(Ui.Pump(() => f.Visible));
            return f;
        }

        static Centrale MD748(Form1 form)
        {
            return Ui.Get<Protocol>(form, "_Protocol").MD748;
        }

        /// <summary>Matrix rows: 0-3 alarm 1-4, 9 reset, 10 drop-out on silence, 12 latch.</summary>
        static CheckBox Cel(Form2 f, int rij, int uitgang)
        {
            return Ui.Get<CheckBox[,]>(f, "matrix")[rij, uitgang];
        }

        [Fact]
        public void OkKeepsTheEdits()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.StartForm1();
                Ui.Klik(form, "_Design_Click_Nieuw1");
                Form2 f = Open(form);
                Ui.Get<TextBox>(f, "txtCentraleNaam").Text = "Hal 2";
                // A PIN goes out as four characters: a shorter one is not taken.
                Ui.Get<TextBox>(f, "txtPinGebruiker").Text = "12";
                Ui.Get<ComboBox>(f, "cmbZone").SelectedIndex = 1;
                Ui.Get<NumericUpDown[]>(f, "drempels")[0].Value = 20;
                Ui.Get<ComboBox>(f, "cmbSelZone").SelectedIndex = 2;
                Cel(f, 3, 5).Checked = true;
                f.btnOk.PerformClick();

                Assert.True(Ui.Pump(() => f.IsDisposed && form.Enabled));
                Centrale c = MD748(form);
                Assert.Equal("Hal 2", c.CentraleNaam);
                Assert.Equal("1234", c.PinCodeUser);
                // 20 %LFL on the calibration 78-391, ten times finer for panel 1.06.
                Assert.Equal(1406, c.Zone[1].Alarm1Drempel);
                Assert.True(c.Zone[2].Alarm4Stuuring.Relais6);
                Assert.Matches("Centrale naam :\\s+Hal 2\n", Ui.Get<RichTextBox>(form, "richTextBox1").Text);
            }
        }

        [Fact]
        public void CancelRestoresTheConfiguration()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.StartForm1();
                Ui.Klik(form, "_Design_Click_Nieuw1");
                Form2 f = Open(form);
                Ui.Get<TextBox>(f, "txtCentraleNaam").Text = "Hal 2";
                Cel(f, 0, 8).Checked = true;
                f.btnAnuleren.PerformClick();

                Assert.True(Ui.Pump(() => f.IsDisposed));
                Assert.Equal("MD780", MD748(form).CentraleNaam);
                Assert.False(MD748(form).Zone[0].Alarm1Stuuring.OpenCollector2);
            }
        }

        /// <summary>
        /// Template 0 drives general fault on relays 5, 6 and OC2, general alarm on relay 6 and
        /// OC1, on/off on relay 4, and drops relay 6 on silence. Each conflict gets its message
        /// and the window stays open.
        /// </summary>
        [Fact]
        public void OkRefusesConflictingOutputs()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.StartForm1();
                Ui.Klik(form, "_Design_Click_Nieuw1");
                MD748(form).RelaisKaart.Add(new Relaiskaart());
                Form2 f = Open(form);
                object design = Ui.Get(form, "_Design");
                ComboBox groep = Ui.Get<ComboBox>(f, "cmbGroep");
                System.Action<string> ok = tekst =>
                {
                    int n = ui.Berichten.Count;
                    f.btnOk.PerformClick();
                    // Form1's poll may add "Zenden mislukt." (no panel) in between.
                    Assert.Contains((string)Ui.Get(design, tekst), ui.Berichten.Skip(n));
                    Assert.True(f.Visible);
                };

                // Relay 3 of card 1 is both zone 1's alarm 2 and the reset output.
                groep.SelectedIndex = 1;
                Cel(f, 1, 2).Checked = Cel(f, 9, 2).Checked = true;
                ok("txtResetRelaisActief");
                Cel(f, 9, 2).Checked = false;
                groep.SelectedIndex = 0;
                Cel(f, 10, 3).Checked = true;
                ok("txtOnofStilteActief");
                Cel(f, 10, 3).Checked = false;
                Cel(f, 12, 4).Checked = true;
                ok("txtAlgFoutLAtch");
                Cel(f, 12, 4).Checked = false;
                Cel(f, 12, 7).Checked = true;
                ok("txtAlgAlarmLAtch");
                Cel(f, 12, 7).Checked = false;
                // Emergency stop on relay 6.
                Ui.Get<ComboBox>(f, "cmbNoodstop").SelectedIndex = 6;
                ok("txtStilteSturingMetNoodstopSturing");
            }
        }
    }
}
