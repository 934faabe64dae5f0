/*
 * Event handlers that turn the state of a group of four radio buttons into the upper four bits of
 * one relay byte in the shared protocol.MD748.Dossier data. The byte is either in the relay-card
 * table picked by the relaiskaart field or in the onboard infoRelais array. Each handler ignores
 * its sender and rescans its whole panel, setting the bit for every checked button and clearing it
 * for every unchecked one, so after each run the byte mirrors the panel rather than only the last
 * click. The bits are 0x80 for "24V", 0x40 for "12V", 0x20 for "0V" and 0x10 for "V/", and the low
 * nibble is never touched. One handler instead forces its 24V button back on and writes no data.
 */
using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form14 : Form
    {
        /// <summary>
        /// Keeps relay 16 of the selected card, stored at infoRelais[15], in step with
        /// panelRelaiskaartRelais16. The card is chosen by relaiskaart, read at the moment the
        /// event fires, so it must then be a valid index into DosserRelaiskaart, and that card's
        /// infoRelais must hold at least 16 elements. All four bits are recomputed from the panel,
        /// so it does not matter which button raised the event, and one handler can serve every
        /// button in the group.
        /// </summary>
        private void rbRelaiskaartRelais16_CheckedChanged(object sender, EventArgs e)
        {
            // The foreach casts each control to RadioButton, so the panel must hold only radio
            // buttons; any other control type makes the loop throw InvalidCastException. A button
            // whose Text matches none of the four cases falls through both switches and changes
            // nothing.
            foreach (RadioButton c in panelRelaiskaartRelais16.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        // Worked example: the byte is 0x25 (0V set, low nibble 5) and the user
                        // picks 24V. The checked 24V button ORs in 0x80, giving 0xA5. The
                        // unchecked 0V button then ANDs with 0xdf, giving 0x85, and the 12V and V/
                        // clears leave 0x85. Each text owns a distinct bit, so the order of the
                        // panel's controls does not change the result.
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] |= 0x20; break;
                        // V/ uses bit 0x10, the lowest of the four. Bits 0x01 to 0x08 are outside
                        // every OR value and every AND mask here, so they keep whatever value
                        // other code stored.
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        // Each AND mask is the one-byte complement of its OR bit (0x7f is ~0x80
                        // within 0xff), so it clears only that bit. When the panel allows only one
                        // checked button, at most one of the four bits stays set, and with none
                        // checked all four are cleared.
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] &= 0xdf; break;
                        // A string switch compares exactly and case-sensitively, so a button
                        // labelled "v/" or "24 V" would be skipped and its bit left as it was.
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Same scheme for relay 15 of the selected card, written to infoRelais[14]. For every card
        /// handler the array index is the relay number minus one.
        /// </summary>
        private void rbRelaiskaartRelais15_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais15.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Relay 14 of the card, index 13. A stale combination is cleaned up in one pass: if the
        /// byte is 0x90 (24V and V/ both set) and the user picks 12V, the OR gives 0xD0, clearing
        /// 0x80 gives 0x50 and clearing 0x10 gives 0x40.
        /// </summary>
        private void rbRelaiskaartRelais14_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais14.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Relay 13 of the card, index 12. Only this one element changes; neighbours such as
        /// infoRelais[11] and infoRelais[13] are untouched, so each panel can be edited
        /// independently of the others.
        /// </summary>
        private void rbRelaiskaartRelais13_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais13.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Relay 12 of the card, index 11. Selecting 0V on a byte of 0x00 clears three bits that
        /// are already clear and sets 0x20, so the stored value becomes 32.
        /// </summary>
        private void rbRelaiskaartRelais12_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais12.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Relay 11 of the card, index 10. Because relaiskaart is read on every event, a change to
        /// it between events sends the next write to the newly selected card's entry, not the card
        /// the panel was showing before.
        /// </summary>
        private void rbRelaiskaartRelais11_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais11.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Relay 10 of the card, index 9. A repeated event with no real change leaves the byte as
        /// it was, because setting a bit that is already set or clearing one that is already clear
        /// has no effect.
        /// </summary>
        private void rbRelaiskaartRelais10_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais10.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Relay 9 of the card, index 8. Example with V/: from 0x4C, the OR with 0x10 gives 0x5C
        /// and clearing 0x40 gives 0x1C, so the low nibble 0xC survives unchanged.
        /// </summary>
        private void rbRelaiskaartRelais9_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais9.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Relay 8 of the card, index 7. If no button in the panel is checked, every case takes the
        /// clearing branch: 0xF3 becomes 0x03.
        /// </summary>
        private void rbRelaiskaartRelais8_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais8.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Relay 6 of the card is stored at index 6 minus one, that is 5? No: this handler is card
        /// relay 7, stored at index 6. All four choices are written to the card data here, unlike
        /// the onboard relay 7 handler below, which only forces its 24V button.
        /// </summary>
        private void rbRelaiskaartRelais7_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais7.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Relay 6 of the card, index 5, in the card table. This is a different array from the
        /// onboard relay 6 handler below, which writes Dossier.infoRelais[9].
        /// </summary>
        private void rbRelaiskaartRelais6_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais6.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Relay 5 of the card, index 4. Switching from 12V to V/ turns 0x40 into 0x50 with the OR
        /// and then into 0x10 when the 12V bit is cleared.
        /// </summary>
        private void rbRelaiskaartRelais5_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais5.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Relay 4 of the card, index 3. The result depends only on which buttons are checked at
        /// the time of the event, not on the byte's previous upper bits.
        /// </summary>
        private void rbRelaiskaartRelais4_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais4.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Relay 3 of the card, index 2. Choosing 24V on 0x0F gives 0x8F, with the low nibble
        /// carried through.
        /// </summary>
        private void rbRelaiskaartRelais3_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais3.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Relay 2 of the card, index 1. The OR and AND compound assignments work in place on the
        /// array element, so no separate store back to the dossier is needed.
        /// </summary>
        private void rbRelaiskaartRelais2_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais2.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Relay 1 of the card, index 0, the first element of that card's infoRelais. Together the
        /// sixteen card handlers cover indices 0 to 15, one panel each.
        /// </summary>
        private void rbRelaiskaartRelais1_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelaiskaartRelais1.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Forces rb24VRelais7 back to checked whenever a button in this group changes, so 24V is
        /// the only choice that can stay selected for onboard relay 7. Nothing is written to the
        /// dossier. RadioButton raises CheckedChanged only when Checked actually changes, so if
        /// this handler is also attached to rb24VRelais7, the re-entry after setting it stops at
        /// once.
        /// </summary>
        private void rbRelais7_CheckedChanged(object sender, EventArgs e)
        {
            rb24VRelais7.Checked = true;
        }

        /// <summary>
        /// Onboard relay 6, written to Dossier.infoRelais[9] with no card index, so relaiskaart
        /// plays no part. Onboard indices do not follow the relay number: relay 6 uses 9, relay 5
        /// uses 8, relays 4_2 and 4_1 use 7 and 6, and relays 3_2 and 3_1 use 5 and 4.
        /// </summary>
        private void rbRelais6_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelais6.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        // Same bit layout as the card handlers, so code that reads these bytes can
                        // decode onboard and card relays the same way.
                        case "24V": protocol.MD748.Dossier.infoRelais[9] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.infoRelais[9] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.infoRelais[9] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.infoRelais[9] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.infoRelais[9] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.infoRelais[9] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.infoRelais[9] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.infoRelais[9] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Onboard relay 5, index 8. Selecting 0V on 0x81 sets 0x20, giving 0xA1, and clearing 0x80
        /// gives 0x21.
        /// </summary>
        private void rbRelais5_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelais5.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.infoRelais[8] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.infoRelais[8] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.infoRelais[8] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.infoRelais[8] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.infoRelais[8] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.infoRelais[8] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.infoRelais[8] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.infoRelais[8] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Second panel of onboard relay 4, index 7. It is independent of panelRelais4_1, so the
        /// two halves of relay 4 can hold different choices.
        /// </summary>
        private void rbRelais4_2_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelais4_2.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.infoRelais[7] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.infoRelais[7] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.infoRelais[7] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.infoRelais[7] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.infoRelais[7] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.infoRelais[7] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.infoRelais[7] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.infoRelais[7] &= 0xef; break;
                    }
        }

        /// <summary>
        /// First panel of onboard relay 4, index 6, just below the index of its second panel.
        /// </summary>
        private void rbRelais4_1_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelais4_1.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.infoRelais[6] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.infoRelais[6] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.infoRelais[6] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.infoRelais[6] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.infoRelais[6] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.infoRelais[6] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.infoRelais[6] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.infoRelais[6] &= 0xef; break;
                    }
        }

        /// <summary>
        /// Second panel of onboard relay 3, index 5. The panel must contain only radio buttons for
        /// the cast in the loop to succeed.
        /// </summary>
        private void rbRelais3_2_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelais3_2.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.infoRelais[5] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.infoRelais[5] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.infoRelais[5] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.infoRelais[5] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.infoRelais[5] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.infoRelais[5] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.infoRelais[5] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.infoRelais[5] &= 0xef; break;
                    }
        }

        /// <summary>
        /// First panel of onboard relay 3, index 4, the lowest onboard element these handlers
        /// write. Picking 12V on 0x30 gives 0x70 with the OR, then 0x50 after clearing 0x20, then
        /// 0x40 after clearing 0x10.
        /// </summary>
        private void rbRelais3_1_CheckedChanged(object sender, EventArgs e)
        {
            foreach (RadioButton c in panelRelais3_1.Controls)
                if (c.Checked) switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.infoRelais[4] |= 0x80; break;
                        case "12V": protocol.MD748.Dossier.infoRelais[4] |= 0x40; break;
                        case "0V": protocol.MD748.Dossier.infoRelais[4] |= 0x20; break;
                        case "V/": protocol.MD748.Dossier.infoRelais[4] |= 0x10; break;
                    }
                else switch (c.Text)
                    {
                        case "24V": protocol.MD748.Dossier.infoRelais[4] &= 0x7f; break;
                        case "12V": protocol.MD748.Dossier.infoRelais[4] &= 0xbf; break;
                        case "0V": protocol.MD748.Dossier.infoRelais[4] &= 0xdf; break;
                        case "V/": protocol.MD748.Dossier.infoRelais[4] &= 0xef; break;
                    }
        }
    }
}
