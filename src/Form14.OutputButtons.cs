/*
 * Click handlers that each switch one relay group's input controls between enabled and disabled,
 * and keep a flag bit in the shared protocol.MD748.Dossier.infoRelais array in step with that
 * state. All five follow one pattern: flip the dossier text box, the NC/NO check boxes and the
 * four voltage radio buttons, then branch on the text box's new state. Disabling blanks the text,
 * unchecks every option and clears the bit with value 8 in the group's byte. Enabling sets that
 * bit. Other bits in the byte are left alone. Byte indexes per group: 1_1 uses 0, 1_2 uses 1, 5
 * uses 8, 6 uses 9, 7 uses 10.
 */
using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form14 : Form
    {
        /// <summary>
        /// Relay group 5, byte index 8. Each control is flipped from its own current value, so the
        /// seven controls only stay in step if they start with the same Enabled state.
        /// </summary>
        private void btnEnableRelais5_Click(object sender, EventArgs e)
        {
            this.txtDossierRelais5.Enabled = !this.txtDossierRelais5.Enabled;
            this.cbNcRelais5.Enabled = !this.cbNcRelais5.Enabled;
            this.cbNoRelais5.Enabled = !this.cbNoRelais5.Enabled;
            this.rb0VRelais5.Enabled = !this.rb0VRelais5.Enabled;
            this.rb12VRelais5.Enabled = !this.rb12VRelais5.Enabled;
            this.rb24VRelais5.Enabled = !this.rb24VRelais5.Enabled;
            this.rbSpanningsloosRelais5.Enabled = !this.rbSpanningsloosRelais5.Enabled;
            // The text box's new state alone decides whether the flag is cleared or set, so it
            // must stay in this group.
            if (!this.txtDossierRelais5.Enabled)
            {
                // Enabling restores nothing, so the cleared values mean a re-enabled group shows
                // no leftover text or choices.
                this.txtDossierRelais5.Text = "";
                this.cbNoRelais5.Checked = false;
                this.cbNcRelais5.Checked = false;
                this.rbSpanningsloosRelais5.Checked = false;
                this.rb24VRelais5.Checked = false;
                this.rb12VRelais5.Checked = false;
                this.rb0VRelais5.Checked = false;
                // 247 is 8 with its low eight bits inverted, so only the 8 bit is cleared. For
                // example, a byte holding 13 becomes 5.
                this.protocol.MD748.Dossier.infoRelais[8] &= 247;
            }
            else
                this.protocol.MD748.Dossier.infoRelais[8] |= 8;
        }

        /// <summary>
        /// Same toggle-and-flag pattern as group 5, but for group 6, which writes byte index 9.
        /// </summary>
        private void btnEnableRelais6_Click(object sender, EventArgs e)
        {
            this.txtDossierRelais6.Enabled = !this.txtDossierRelais6.Enabled;
            this.cbNcRelais6.Enabled = !this.cbNcRelais6.Enabled;
            this.cbNoRelais6.Enabled = !this.cbNoRelais6.Enabled;
            this.rb0VRelais6.Enabled = !this.rb0VRelais6.Enabled;
            this.rb12VRelais6.Enabled = !this.rb12VRelais6.Enabled;
            this.rb24VRelais6.Enabled = !this.rb24VRelais6.Enabled;
            this.rbSpanningsloosRelais6.Enabled = !this.rbSpanningsloosRelais6.Enabled;
            if (!this.txtDossierRelais6.Enabled)
            {
                this.txtDossierRelais6.Text = "";
                this.cbNoRelais6.Checked = false;
                this.cbNcRelais6.Checked = false;
                this.rbSpanningsloosRelais6.Checked = false;
                this.rb24VRelais6.Checked = false;
                this.rb12VRelais6.Checked = false;
                this.rb0VRelais6.Checked = false;
                // Clears only the 8 bit of byte 9 and keeps its other flags.
                this.protocol.MD748.Dossier.infoRelais[9] &= 247;
            }
            else
                this.protocol.MD748.Dossier.infoRelais[9] |= 8;
        }

        /// <summary>
        /// Same pattern for group 7, which writes byte index 10.
        /// </summary>
        private void btnEnableRelais7_Click(object sender, EventArgs e)
        {
            this.txtDossierRelais7.Enabled = !this.txtDossierRelais7.Enabled;
            this.cbNcRelais7.Enabled = !this.cbNcRelais7.Enabled;
            this.cbNoRelais7.Enabled = !this.cbNoRelais7.Enabled;
            this.rb0VRelais7.Enabled = !this.rb0VRelais7.Enabled;
            this.rb12VRelais7.Enabled = !this.rb12VRelais7.Enabled;
            this.rb24VRelais7.Enabled = !this.rb24VRelais7.Enabled;
            this.rbSpanningsloosRelais7.Enabled = !this.rbSpanningsloosRelais7.Enabled;
            if (!this.txtDossierRelais7.Enabled)
            {
                this.txtDossierRelais7.Text = "";
                this.cbNoRelais7.Checked = false;
                this.cbNcRelais7.Checked = false;
                this.rbSpanningsloosRelais7.Checked = false;
                this.rb24VRelais7.Checked = false;
                this.rb12VRelais7.Checked = false;
                this.rb0VRelais7.Checked = false;
                // Clears only the 8 bit of byte 10 when group 7 is switched off.
                this.protocol.MD748.Dossier.infoRelais[10] &= 247;
            }
            else
                this.protocol.MD748.Dossier.infoRelais[10] |= 8;
        }

        /// <summary>
        /// Same pattern for group 1_2, which writes byte index 1, next to group 1_1's byte 0.
        /// </summary>
        private void btnEnableRelais1_2_Click(object sender, EventArgs e)
        {
            this.txtDossierRelais1_2.Enabled = !this.txtDossierRelais1_2.Enabled;
            this.cbNcRelais1_2.Enabled = !this.cbNcRelais1_2.Enabled;
            this.cbNoRelais1_2.Enabled = !this.cbNoRelais1_2.Enabled;
            this.rb0VRelais1_2.Enabled = !this.rb0VRelais1_2.Enabled;
            this.rb12VRelais1_2.Enabled = !this.rb12VRelais1_2.Enabled;
            this.rb24VRelais1_2.Enabled = !this.rb24VRelais1_2.Enabled;
            this.rbSpanningsloosRelais1_2.Enabled = !this.rbSpanningsloosRelais1_2.Enabled;
            if (!this.txtDossierRelais1_2.Enabled)
            {
                this.txtDossierRelais1_2.Text = "";
                this.cbNoRelais1_2.Checked = false;
                this.cbNcRelais1_2.Checked = false;
                this.rbSpanningsloosRelais1_2.Checked = false;
                this.rb24VRelais1_2.Checked = false;
                this.rb12VRelais1_2.Checked = false;
                this.rb0VRelais1_2.Checked = false;
                // Clears the 8 bit of byte 1 and leaves group 1_1's byte 0 untouched.
                this.protocol.MD748.Dossier.infoRelais[1] &= 247;
            }
            else
                this.protocol.MD748.Dossier.infoRelais[1] |= 8;
        }

        /// <summary>
        /// Same pattern for group 1_1, which writes byte index 0, the first entry of infoRelais.
        /// </summary>
        private void btnEnableRelais1_1_Click(object sender, EventArgs e)
        {
            this.txtDossierRelais1_1.Enabled = !this.txtDossierRelais1_1.Enabled;
            this.cbNcRelais1_1.Enabled = !this.cbNcRelais1_1.Enabled;
            this.cbNoRelais1_1.Enabled = !this.cbNoRelais1_1.Enabled;
            this.rb0VRelais1_1.Enabled = !this.rb0VRelais1_1.Enabled;
            this.rb12VRelais1_1.Enabled = !this.rb12VRelais1_1.Enabled;
            this.rb24VRelais1_1.Enabled = !this.rb24VRelais1_1.Enabled;
            this.rbSpanningsloosRelais1_1.Enabled = !this.rbSpanningsloosRelais1_1.Enabled;
            if (!this.txtDossierRelais1_1.Enabled)
            {
                this.txtDossierRelais1_1.Text = "";
                this.cbNoRelais1_1.Checked = false;
                this.cbNcRelais1_1.Checked = false;
                this.rbSpanningsloosRelais1_1.Checked = false;
                this.rb24VRelais1_1.Checked = false;
                this.rb12VRelais1_1.Checked = false;
                this.rb0VRelais1_1.Checked = false;
                // Clears only the 8 bit of byte 0; the other bits in that byte are unchanged.
                this.protocol.MD748.Dossier.infoRelais[0] &= 247;
            }
            else
                this.protocol.MD748.Dossier.infoRelais[0] |= 8;
        }
    }
}
