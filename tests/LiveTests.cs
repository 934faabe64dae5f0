/*
 * Each test starts a scripted panel and Form1, waits for the first acknowledged poll, and opens
 * one live window of the Functies menu through its handler. While a live window is open, Form1 is
 * disabled and its poll timer is stopped, and the window talks to the panel itself. The tests
 * change the panel's readings or state and wait for the window's labels and button colours to
 * follow. Closing the window must give the poll back to Form1.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace PCconfig_MD748.Tests
{
    /// <summary>The live windows of the Functies menu, on the panel stand-in.</summary>
    public class LiveTests
    {
        /// <summary>Starts Form1, waits for the panel and raises the menu handler.</summary>
        static T Open<T>(Ui ui, string handler, string veld, out Form1 form) where T : Form
        {
            form = ui.StartForm1();
            Form1 f1 = form;
            // ackCommunicatie becomes true once the panel has answered; up to 8 s is allowed for
            // this first exchange.
            Assert.True(Ui.Pump(() => Ui.Get<bool>(f1, "ackCommunicatie"), 8000));
            Ui.Klik(form, handler);
            T f = Ui.Get<T>(form, veld);
            Assert.True(Ui.Pump(() => f.Visible));
            // With Form1 disabled and its poll off, the live window alone talks to the panel.
            Assert.False(form.Enabled);
            Assert.False(Poll(form).Enabled);
            return f;
        }

        static Timer Poll(Form1 form)
        {
            return Ui.Get<Timer>(form, "CommunicatieTimer");
        }

        static string Tekst(Form f, string naam)
        {
            // The text is trimmed so that padding around the value does not matter.
            return Ui.Get<Label>(f, naam).Text.Trim();
        }

        [Fact]
        public void AnalogValuesFollowTheReadings()
        {
            using (Paneel paneel = new Paneel())
            using (Ui ui = new Ui())
            {
                paneel.Lezing(2, 12.5);
                Form1 form;
                Form5 f = Open<Form5>(ui, "_Design_Click_GetAnalogeWaarden", "Analoog", out form);
                // 12.5 is expected as "12,5", with a comma as the decimal separator.
                Assert.True(Ui.Pump(() => Tekst(f, "lblLFL2") == "12,5"));
                paneel.Lezing(2, 30.1);
                Assert.True(Ui.Pump(() => Tekst(f, "lblLFL2") == "30,1"));
                // Zone 1 was never given a reading and shows zero with one decimal.
                Assert.Equal("0,0", Tekst(f, "lblLFL1"));
                f.Close();
                // Closing the window must re-enable Form1 and restart its poll.
                Assert.True(Ui.Pump(() => form.Enabled && Poll(form).Enabled));
            }
        }

        [Fact]
        public void DetectorTestHoldsTheHighestReadingAndStopsOnClose()
        {
            using (Paneel paneel = new Paneel())
            using (Ui ui = new Ui())
            {
                paneel.Lezing(1, 20.0);
                Form1 form;
                Form6 f = Open<Form6>(ui, "_Design_Click_DetectorTest", "DetectorTest", out form);
                Assert.True(Ui.Pump(() => Tekst(f, "lblMax1") == "20,0"));
                paneel.Lezing(1, 5.0);
                paneel.Lezing(3, 8.5);
                Assert.True(Ui.Pump(() => Tekst(f, "lblMax3") == "8,5"));
                // After the lower reading of 5.0, zone 1 still shows its maximum of 20,0, while
                // zone 3 takes its new value.
                Assert.Equal("20,0", Tekst(f, "lblMax1"));
                f.Close();
                // Spoor records what the panel received; closing the window has to send the frame
                // logged as "rx 31".
                Assert.True(Ui.Pump(() => paneel.Spoor.Contains("rx 31")));
            }
        }

        [Fact]
        public void ZoneTakenOutOfServiceIsShownOnTheNextPoll()
        {
            using (Paneel paneel = new Paneel())
            using (Ui ui = new Ui())
            {
                Form1 form;
                Form7 f = Open<Form7>(ui, "_Design_Click_OnOf", "InUitDienst", out form);
                // No zone can be sent before the panel's state is known.
                GroupBox zones = Ui.Get<GroupBox>(f, "gbInUitDienst");
                // The zone buttons stay disabled until the window has read the panel's state.
                Assert.False(zones.Enabled);
                Assert.True(Ui.Pump(() => zones.Enabled));
                Button uit3 = Ui.Get<Button>(f, "btnUit3");
                Assert.Equal(Color.LightGray, uit3.BackColor);
                uit3.PerformClick();
                // Orange marks the active state, and it appears only once the window has polled
                // the panel again.
                Assert.True(Ui.Pump(() => uit3.BackColor == Color.Orange));
                Assert.Equal(Color.LightGray, Ui.Get<Button>(f, "btnIn3").BackColor);
                Assert.Equal(Color.Orange, Ui.Get<Button>(f, "btnIn1").BackColor);
                // Staat holds the panel's state records, and its in-service record has changed
                // after the click.
                Assert.Contains("in-service 0101000101010101", paneel.Staat);
            }
        }

        [Fact]
        public void ZonePutInTestIsShownOnTheNextPoll()
        {
            using (Paneel paneel = new Paneel())
            using (Ui ui = new Ui())
            {
                Form1 form;
                Form15 f = Open<Form15>(ui, "_Design_Click_InUitTest", "DetectorTest2", out form);
                Button in2 = Ui.Get<Button>(f, "btnIn2");
                // Grey before the click means the window has read zone 2 as not in test.
                Assert.True(Ui.Pump(() => in2.BackColor == Color.LightGray));
                in2.PerformClick();
                Assert.True(Ui.Pump(() => in2.BackColor == Color.Orange));
                Assert.Contains("in-test 02", paneel.Staat);
            }
        }

        [Fact]
        public void PollRestartsWhenTheLastLiveWindowCloses()
        {
            using (Paneel paneel = new Paneel())
            using (Ui ui = new Ui())
            {
                Form1 form;
                Form15 test = Open<Form15>(ui, "_Design_Click_InUitTest", "DetectorTest2", out form);
                // Analoog is a second live window on the same form, shown by hand so that two are
                // open at once.
                Form5 analoog = Ui.Get<Form5>(form, "Analoog");
                analoog.Show();
                test.Close();
                Assert.True(Ui.Pump(() => form.Enabled));
                // With one window closed, Form1 is usable again, but the poll stays off while
                // Analoog is still open.
                Assert.False(Poll(form).Enabled);
                analoog.Close();
                Assert.True(Ui.Pump(() => Poll(form).Enabled));
            }
        }
    }
}
