/*
 * Checks that Form1's polling sets ackCommunicatie once the Paneel answers and puts its name in
 * the first status item, then clears the flag and shows the no-panel text after the panel is made
 * silent.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PCconfig_MD748.Tests
{
    public class PanelLinkTests
    {
        /// <summary>
        /// Reads the first item of statusStrip1, where either the found panel's name or the
        /// no-panel text appears.
        /// </summary>
        static string StatusNaam(Form1 form)
        {
            return Ui.Get<StatusStrip>(form, "statusStrip1").Items[0].Text;
        }

        [Fact]
        public void PollFindsThePanelAndLosesItWhenItFallsSilent()
        {
            using (Paneel paneel = new Paneel())
            using (Ui ui = new Ui())
            {
                Form1 form = ui.StartForm1();
                Assert.True(Ui.Pump(() => Ui.Get<bool>(form, "ackCommunicatie"), 8000));
                Assert.Equal("Panel stand-in", StatusNaam(form));

                paneel.Stil(true);
                Assert.True(Ui.Pump(() => !Ui.Get<bool>(form, "ackCommunicatie"), 15000));
                Assert.Equal("geen centrale gevonden", StatusNaam(form));
            }
        }
    }
}
