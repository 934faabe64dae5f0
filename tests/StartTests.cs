/*
 * Starts Form1 without a licence and checks that five menus exist, that a start message ends with
 * License.GetCode(), that licence-bound items are greyed while Open and Help stay usable, and that
 * the status bar reports no panel.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PCconfig_MD748.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartBuildsMenusAndKeepsTheLicenceInForce()
        {
            using (Ui ui = new Ui())
            {
                Form1 form = ui.StartForm1();

                MenuStrip menu = Ui.Get<MenuStrip>(form, "menuStrip1");
                Assert.Equal(5, menu.Items.Count);
                // Computed apart from the form; some start message must end with exactly this
                // code.
                string code = PcConfig.License.GetCode();
                Assert.Contains(ui.Berichten, b => b.EndsWith(code));
                // NoLicense greys New, Save, Save as and Exit, and the Parameters menu; Open stays.
                ToolStripMenuItem bestand = (ToolStripMenuItem)menu.Items[0];
                Assert.False(bestand.DropDownItems[0].Enabled);
                Assert.True(bestand.DropDownItems[1].Enabled);
                Assert.False(menu.Items[1].Enabled);
                // Items[4] is Help, checked enabled before Versie is clicked through it.
                Assert.True(menu.Items[4].Enabled);
                Assert.Contains(Ui.Get<StatusStrip>(form, "statusStrip1").Items.Cast<ToolStripItem>(), i => i.Text == "Geen centrale verbonden");
                // Help stays usable: Versie opens the version window.
                Ui.Klik(form, "_Design_Click_Versie");
                Assert.True(Ui.Pump(() => Ui.Get<Form>(form, "Versie").Visible));
            }
        }
    }
}
