/*
 * Copies the relay settings shown on this form into the byte fields of protocol.MD748.Dossier, one
 * event handler per control. Each voltage radio-button panel rewrites bits 4 to 7 of one of the
 * first four entries of Dossier.infoRelais. NC and NO check boxes set or clear bits 1 and 0 of
 * Dossier.infoRelais[0..10], or of the relay-card record picked by the relaiskaart field. Text
 * boxes rebuild 50-byte text buffers on that same card record. The bit handlers touch only their
 * own bit, so a radio panel and a check-box pair can share one byte without overwriting each
 * other. All card edits land on whatever record relaiskaart points to when the event fires, so
 * relaiskaart must be set before the card controls are edited.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form14 : Form
    {
        /// <summary>
        /// Rebuilds bits 4 to 7 of Dossier.infoRelais[3] from the radio buttons in panelRelais2_2.
        /// Every button in the panel is read each time, not just the sender, so the result depends
        /// only on the current check state. A second call for the same state therefore gives the
        /// same byte, whichever button raised the event and however often it fires. Bits 0 and 1 of
        /// this byte belong to cbNoRelais2_2 and cbNcRelais2_2 and are left as they are.
        /// </summary>
        private void rbRelais2_2_CheckedChanged(object sender, EventArgs e)
        {


            // The loop casts every child control of the panel to RadioButton. The panel may
            // therefore hold only radio buttons, or the foreach throws InvalidCastException at the
            // first other control.
            foreach (RadioButton c in panelRelais2_2.Controls)
            {
                if (c.Checked)
                {
                    // The match is on the exact caption, so a button whose Text is anything other
                    // than these four strings changes no bit. Renaming a caption in the designer
                    // silently breaks its mapping.
                    switch (c.Text)           
                    {
                        case "24V":
                            {
                                // Worked example: with the byte at 0x01 (only the NO bit set),
                                // choosing 12V ORs in 0x40. The other three buttons are unchecked
                                // and clear 0x80, 0x20 and 0x10, which leaves 0x41.
                                protocol.MD748.Dossier.infoRelais[3] |= 0x80;
                                break;
                            }
                        case "12V":
                            {
                                protocol.MD748.Dossier.infoRelais[3] |= 0x40;
                                break;
                            }
                        case "0V":
                            {
                                protocol.MD748.Dossier.infoRelais[3] |= 0x20;
                                break;                        
                            }

                        // The "V/" choice owns bit 4 (0x10), the lowest of the four voltage bits.
                        case "V/":
                            {
                                protocol.MD748.Dossier.infoRelais[3] |= 0x10;
                                break;
                            }
                    }
                }   
                else
                {            
                    // An unchecked button clears only its own bit. 0x7F, 0xBF, 0xDF and 0xEF are
                    // the complements of 0x80, 0x40, 0x20 and 0x10, so the other seven bits
                    // survive the AND. If more than one button were checked, each would keep its
                    // bit set.
                    switch (c.Text)
                    {
                        case "24V":
                            {
                                protocol.MD748.Dossier.infoRelais[3] &= 0x7F;
                                break;
                            }
                        case "12V":
                            {
                                protocol.MD748.Dossier.infoRelais[3] &= 0xBF;
                                break;
                            }
                        case "0V":
                            {
                                protocol.MD748.Dossier.infoRelais[3] &= 0xDF;
                                break;
                            }

                        case "V/":
                            {
                                protocol.MD748.Dossier.infoRelais[3] &= 0xEF;
                                break;
                            }
                    }
                }

            }
            
        }

        /// <summary>
        /// Same mapping as rbRelais2_2_CheckedChanged, but it reads panelRelais2_1 and writes
        /// Dossier.infoRelais[2]. For example, checking 24V in this panel moves the byte from 0x02
        /// to 0x82.
        /// </summary>
        private void rbRelais2_1_CheckedChanged(object sender, EventArgs e)
        {
            


            // As above, every child of panelRelais2_1 must be a RadioButton for the cast in this
            // loop to succeed.
            foreach (RadioButton c in panelRelais2_1.Controls)
            {
                if (c.Checked)
                {
                    switch (c.Text)
                    {
                        case "24V":
                            {
                                protocol.MD748.Dossier.infoRelais[2] |= 0x80;
                                break;
                            }
                        case "12V":
                            {
                                protocol.MD748.Dossier.infoRelais[2] |= 0x40;
                                break;
                            }
                        case "0V":
                            {
                                protocol.MD748.Dossier.infoRelais[2] |= 0x20;
                                break;
                            }

                        case "V/":
                            {
                                protocol.MD748.Dossier.infoRelais[2] |= 0x10;
                                break;
                            }
                    }
                }
                else
                {
                    // Clearing masks for the unchecked buttons. Bits 0 and 1 of infoRelais[2],
                    // written by cbNoRelais2_1 and cbNcRelais2_1, are kept.
                    switch (c.Text)
                    {
                        case "24V":
                            {
                                protocol.MD748.Dossier.infoRelais[2] &= 0x7F;
                                break;
                            }
                        case "12V":
                            {
                                protocol.MD748.Dossier.infoRelais[2] &= 0xBF;
                                break;
                            }
                        case "0V":
                            {
                                protocol.MD748.Dossier.infoRelais[2] &= 0xDF;
                                break;
                            }

                        case "V/":
                            {
                                protocol.MD748.Dossier.infoRelais[2] &= 0xEF;
                                break;
                            }
                    }
                }

            }

        }

        /// <summary>
        /// Same mapping again, from panelRelais1_2 into Dossier.infoRelais[1], the byte that
        /// cbNcRelais1_2 and cbNoRelais1_2 also write.
        /// </summary>
        private void rbRelais1_2_CheckedChanged(object sender, EventArgs e)
        {

            // The whole panel is re-read, so the event handler can be wired to every button in the
            // panel with the same result.
            foreach (RadioButton c in panelRelais1_2.Controls)
            {
                if (c.Checked)
                {
                    switch (c.Text)
                    {
                        case "24V":
                            {
                                protocol.MD748.Dossier.infoRelais[1] |= 0x80;
                                break;
                            }
                        case "12V":
                            {
                                protocol.MD748.Dossier.infoRelais[1] |= 0x40;
                                break;
                            }
                        case "0V":
                            {
                                protocol.MD748.Dossier.infoRelais[1] |= 0x20;
                                break;
                            }

                        case "V/":
                            {
                                protocol.MD748.Dossier.infoRelais[1] |= 0x10;
                                break;
                            }
                    }
                }
                else
                {
                    switch (c.Text)
                    {
                        case "24V":
                            {
                                protocol.MD748.Dossier.infoRelais[1] &= 0x7F;
                                break;
                            }
                        case "12V":
                            {
                                protocol.MD748.Dossier.infoRelais[1] &= 0xBF;
                                break;
                            }
                        case "0V":
                            {
                                protocol.MD748.Dossier.infoRelais[1] &= 0xDF;
                                break;
                            }

                        case "V/":
                            {
                                protocol.MD748.Dossier.infoRelais[1] &= 0xEF;
                                break;
                            }
                    }
                }

            }

        }

        /// <summary>
        /// Same mapping, from panelRelais1_1 into Dossier.infoRelais[0], shared with cbNcRelais1_1
        /// and cbNoRelais1_1. Only these four panels touch the high nibble, so infoRelais[4] to
        /// [10] receive no voltage bits from this form.
        /// </summary>
        private void rbRelais1_1_CheckedChanged(object sender, EventArgs e)
        {

            // Each child of panelRelais1_1 is cast to RadioButton, so the panel must hold no other
            // control types.
            foreach (RadioButton c in panelRelais1_1.Controls)
            {
                if (c.Checked)
                {
                    switch (c.Text)
                    {
                        case "24V":
                            {
                                protocol.MD748.Dossier.infoRelais[0] |= 0x80;
                                break;
                            }
                        case "12V":
                            {
                                protocol.MD748.Dossier.infoRelais[0] |= 0x40;
                                break;
                            }
                        case "0V":
                            {
                                protocol.MD748.Dossier.infoRelais[0] |= 0x20;
                                break;
                            }

                        case "V/":
                            {
                                protocol.MD748.Dossier.infoRelais[0] |= 0x10;
                                break;
                            }
                    }
                }
                else
                {
                    switch (c.Text)
                    {
                        case "24V":
                            {
                                protocol.MD748.Dossier.infoRelais[0] &= 0x7F;
                                break;
                            }
                        case "12V":
                            {
                                protocol.MD748.Dossier.infoRelais[0] &= 0xBF;
                                break;
                            }
                        case "0V":
                            {
                                protocol.MD748.Dossier.infoRelais[0] &= 0xDF;
                                break;
                            }

                        case "V/":
                            {
                                protocol.MD748.Dossier.infoRelais[0] &= 0xEF;
                                break;
                            }
                    }
                }

            }

        }


        /// <summary>
        /// Relay-card check boxes follow one pattern. The NC box owns bit 1 (0x02) and the NO box
        /// owns bit 0 (0x01) of infoRelais[relay number − 1] in the card record
        /// DosserRelaiskaart[relaiskaart]. Relay 16 uses index 15.
        /// </summary>
        private void cbNcRelaiskaartRelais16_CheckedChanged(object sender, EventArgs e)
        {
            // The card index is read at event time. Changing relaiskaart and then setting a box's
            // Checked in code raises this event and writes that box's state into the newly
            // selected card. That happens only when the value actually changes.
            if (cbNcRelaiskaartRelais16.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] |= 0x2;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] &= 0xfd;
        }

        /// <summary>
        /// NO flag for card relay 16: bit 0 of infoRelais[15]. 0xfe clears just that bit, so the NC
        /// bit set by the handler above is kept. For example, 0x03 becomes 0x02.
        /// </summary>
        private void cbNoRelaiskaartRelais16_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais16.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] &= 0xfe;
        }

        /// <summary>
        /// NC flag for card relay 15, bit 1 of infoRelais[14]. 0xfd clears only bit 1.
        /// </summary>
        private void cbNcRelaiskaartRelais15_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais15.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] |= 0x2;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] &= 0xfd;
        }

        /// <summary>
        /// NO flag for card relay 15, bit 0 of infoRelais[14].
        /// </summary>
        private void cbNoRelaiskaartRelais15_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais15.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] &= 0xfe;
        }

        /// <summary>
        /// NC flag for card relay 14, bit 1 of infoRelais[13].
        /// </summary>
        private void cbNcRelaiskaartRelais14_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais14.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] |= 0x2;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] &= 0xfd;
        }

        /// <summary>
        /// NO flag for card relay 14, bit 0 of infoRelais[13].
        /// </summary>
        private void cbNoRelaiskaartRelais14_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais14.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] &= 0xfe;
        }

        /// <summary>
        /// NC flag for card relay 13, bit 1 of infoRelais[12].
        /// </summary>
        private void cbNcRelaiskaartRelais13_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais13.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] |= 0x2;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] &= 0xfd;

        }

        /// <summary>
        /// NO flag for card relay 13, bit 0 of infoRelais[12].
        /// </summary>
        private void cbNoRelaiskaartRelais13_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais13.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] &= 0xfe;
        }

        /// <summary>
        /// NC flag for card relay 12, bit 1 of infoRelais[11].
        /// </summary>
        private void cbNcRelaiskaartRelais12_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais12.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] |= 0x2;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] &= 0xfd;

        }

        /// <summary>
        /// NO flag for card relay 12, bit 0 of infoRelais[11].
        /// </summary>
        private void cbNoRelaiskaartRelais12_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais12.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] &= 0xfe;
        }

        /// <summary>
        /// NC flag for card relay 11, bit 1 of infoRelais[10].
        /// </summary>
        private void cbNcRelaiskaartRelais11_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais11.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] |= 0x2;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] &= 0xfd;
        }

        /// <summary>
        /// NO flag for card relay 11, bit 0 of infoRelais[10].
        /// </summary>
        private void cbNoRelaiskaartRelais11_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais11.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] &= 0xfe;
        }

        /// <summary>
        /// NC flag for card relay 10, bit 1 of infoRelais[9]. 0x02 is the same bit as the 0x2 used
        /// for relays 11 to 16.
        /// </summary>
        private void cbNcRelaiskaartRelais10_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais10.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] |= 0x02;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] &= 0xfd;
        }

        /// <summary>
        /// NO flag for card relay 10, bit 0 of infoRelais[9].
        /// </summary>
        private void cbNoRelaiskaartRelais10_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais10.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] &= 0xfe;
        }

        /// <summary>
        /// NC flag for card relay 9, bit 1 of infoRelais[8].
        /// </summary>
        private void cbNcRelaiskaartRelais9_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais9.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] |= 0x02;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] &= 0xfd;
        }

        /// <summary>
        /// NO flag for card relay 9, bit 0 of infoRelais[8].
        /// </summary>
        private void cbNoRelaiskaartRelais9_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais9.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] &= 0xfe;
        }

        /// <summary>
        /// NC flag for card relay 8, bit 1 of infoRelais[7].
        /// </summary>
        private void cbNcRelaiskaartRelais8_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais8.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] |= 0x02;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] &= 0xfd;
        }

        /// <summary>
        /// NO flag for card relay 8, bit 0 of infoRelais[7].
        /// </summary>
        private void cbNoRelaiskaartRelais8_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais8.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] &= 0xfe;
        }

        /// <summary>
        /// NC flag for card relay 7, bit 1 of infoRelais[6].
        /// </summary>
        private void cbNcRelaiskaartRelais7_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais7.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] |= 0x02;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] &= 0xfd;
        }

        /// <summary>
        /// NO flag for card relay 7, bit 0 of infoRelais[6].
        /// </summary>
        private void cbNoRelaiskaartRelais7_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais7.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] &= 0xfe;
        }


        /// <summary>
        /// NC flag for card relay 6, bit 1 of infoRelais[5].
        /// </summary>
        private void cbNcRelaiskaartRelais6_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais6.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] |= 0x02;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] &= 0xfd;
        }

        /// <summary>
        /// NO flag for card relay 6, bit 0 of infoRelais[5].
        /// </summary>
        private void cbNoRelaiskaartRelais6_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais6.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] &= 0xfe;
        }

        /// <summary>
        /// NC flag for card relay 5, bit 1 of infoRelais[4].
        /// </summary>
        private void cbNcRelaiskaartRelais5_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais5.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] |= 0x02;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] &= 0xfd;
        }

        /// <summary>
        /// NO flag for card relay 5, bit 0 of infoRelais[4].
        /// </summary>
        private void cbNoRelaiskaartRelais5_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais5.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] &= 0xfe;
        }

        /// <summary>
        /// NC flag for card relay 4, bit 1 of infoRelais[3] in the card record. This is not the
        /// Dossier-level infoRelais[3] that rbRelais2_2 writes.
        /// </summary>
        private void cbNcRelaiskaartRelais4_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais4.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] |= 0x02;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] &= 0xfd;
        }

        /// <summary>
        /// NO flag for card relay 4, bit 0 of the card's infoRelais[3].
        /// </summary>
        private void cbNoRelaiskaartRelais4_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais4.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] &= 0xfe;
        }

        /// <summary>
        /// NC flag for card relay 3, bit 1 of the card's infoRelais[2].
        /// </summary>
        private void cbNcRelaiskaartRelais3_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais3.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] |= 0x02;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] &= 0xfd;
        }

        /// <summary>
        /// NO flag for card relay 3, bit 0 of the card's infoRelais[2].
        /// </summary>
        private void cbNoRelaiskaartRelais3_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais3.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] &= 0xfe;
        }

        /// <summary>
        /// NC flag for card relay 2, bit 1 of the card's infoRelais[1].
        /// </summary>
        private void cbNcRelaiskaartRelais2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais2.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] |= 0x02;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] &= 0xfd;
        }

        /// <summary>
        /// NO flag for card relay 2, bit 0 of the card's infoRelais[1].
        /// </summary>
        private void cbNoRelaiskaartRelais2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais2.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] &= 0xfe;
        }

        /// <summary>
        /// NC flag for card relay 1, bit 1 of the card's infoRelais[0]. Checking it on a byte of
        /// 0x01 gives 0x03, so both flags can be set at once.
        /// </summary>
        private void cbNcRelaiskaartRelais1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelaiskaartRelais1.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] |= 0x02;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] &= 0xfd;
        }

        /// <summary>
        /// NO flag for card relay 1, bit 0 of the card's infoRelais[0]. Unchecking it on 0x03 gives
        /// 0x02.
        /// </summary>
        private void cbNoRelaiskaartRelais1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelaiskaartRelais1.Checked)
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] |= 0x1;
            else
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] &= 0xfe;
        }

        /// <summary>
        /// The handlers from here on write the Dossier-level infoRelais rather than a card record.
        /// Relay 7 maps to index 10, and the indexes count down to relay 1_1 at index 0. This one
        /// sets or clears the NC bit 0x02 of infoRelais[10].
        /// </summary>
        private void cbNcRelais7_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais7.Checked)
                protocol.MD748.Dossier.infoRelais[10] |= 0x02;
            else
                protocol.MD748.Dossier.infoRelais[10] &= 0xfd;
        }

        /// <summary>
        /// NO bit 0x01 of Dossier.infoRelais[10]. No voltage panel writes index 10, so only these
        /// two bits of this byte change here.
        /// </summary>
        private void cbNoRelais7_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais7.Checked)
                protocol.MD748.Dossier.infoRelais[10] |= 0x1;
            else
                protocol.MD748.Dossier.infoRelais[10] &= 0xfe;
        }


        /// <summary>
        /// NC bit of Dossier.infoRelais[9] for relay 6.
        /// </summary>
        private void cbNcRelais6_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais6.Checked)
                protocol.MD748.Dossier.infoRelais[9] |= 0x02;
            else
                protocol.MD748.Dossier.infoRelais[9] &= 0xfd;
        }


        /// <summary>
        /// NO bit of Dossier.infoRelais[9] for relay 6.
        /// </summary>
        private void cbNoRelais6_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais6.Checked)
                protocol.MD748.Dossier.infoRelais[9] |= 0x1;
            else
                protocol.MD748.Dossier.infoRelais[9] &= 0xfe;
        }


        /// <summary>
        /// NC bit of Dossier.infoRelais[8] for relay 5.
        /// </summary>
        private void cbNcRelais5_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais5.Checked)
                protocol.MD748.Dossier.infoRelais[8] |= 0x02;
            else
                protocol.MD748.Dossier.infoRelais[8] &= 0xfd;
        }



        /// <summary>
        /// NO bit of Dossier.infoRelais[8] for relay 5.
        /// </summary>
        private void cbNoRelais5_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais5.Checked)
                protocol.MD748.Dossier.infoRelais[8] |= 0x1;
            else
                protocol.MD748.Dossier.infoRelais[8] &= 0xfe;
        }



        /// <summary>
        /// NC bit of Dossier.infoRelais[7] for the second contact of relay 4 (suffix _2). Each
        /// _1/_2 pair takes two consecutive indexes.
        /// </summary>
        private void cbNcRelais4_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais4_2.Checked)
                protocol.MD748.Dossier.infoRelais[7] |= 0x02;
            else
                protocol.MD748.Dossier.infoRelais[7] &= 0xfd;
        }

        /// <summary>
        /// NO bit of Dossier.infoRelais[7], relay 4_2.
        /// </summary>
        private void cbNoRelais4_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais4_2.Checked)
                protocol.MD748.Dossier.infoRelais[7] |= 0x1;
            else
                protocol.MD748.Dossier.infoRelais[7] &= 0xfe;
        }

        /// <summary>
        /// NC bit of Dossier.infoRelais[6], relay 4_1.
        /// </summary>
        private void cbNcRelais4_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais4_1.Checked)
                protocol.MD748.Dossier.infoRelais[6] |= 0x02;
            else
                protocol.MD748.Dossier.infoRelais[6] &= 0xfd;
        }

        /// <summary>
        /// NO bit of Dossier.infoRelais[6], relay 4_1.
        /// </summary>
        private void cbNoRelais4_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais4_1.Checked)
                protocol.MD748.Dossier.infoRelais[6] |= 0x1;
            else
                protocol.MD748.Dossier.infoRelais[6] &= 0xfe;
        }

        /// <summary>
        /// NC bit of Dossier.infoRelais[5], relay 3_2.
        /// </summary>
        private void cbNcRelais3_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais3_2.Checked)
                protocol.MD748.Dossier.infoRelais[5] |= 0x02;
            else
                protocol.MD748.Dossier.infoRelais[5] &= 0xfd;
        }

        /// <summary>
        /// NO bit of Dossier.infoRelais[5], relay 3_2.
        /// </summary>
        private void cbNoRelais3_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais3_2.Checked)
                protocol.MD748.Dossier.infoRelais[5] |= 0x1;
            else
                protocol.MD748.Dossier.infoRelais[5] &= 0xfe;
        }

        /// <summary>
        /// NC bit of Dossier.infoRelais[4], relay 3_1.
        /// </summary>
        private void cbNcRelais3_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais3_1.Checked)
                protocol.MD748.Dossier.infoRelais[4] |= 0x02;
            else
                protocol.MD748.Dossier.infoRelais[4] &= 0xfd;
        }

        /// <summary>
        /// NO bit of Dossier.infoRelais[4], relay 3_1.
        /// </summary>
        private void cbNoRelais3_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais3_1.Checked)
                protocol.MD748.Dossier.infoRelais[4] |= 0x1;
            else
                protocol.MD748.Dossier.infoRelais[4] &= 0xfe;
        }

        /// <summary>
        /// NC bit of Dossier.infoRelais[3], relay 2_2. This byte's high nibble is rewritten by
        /// rbRelais2_2_CheckedChanged, and 0xfd keeps those bits intact.
        /// </summary>
        private void cbNcRelais2_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais2_2.Checked)
                protocol.MD748.Dossier.infoRelais[3] |= 0x02;
            else
                protocol.MD748.Dossier.infoRelais[3] &= 0xfd;
        }

        /// <summary>
        /// NO bit of Dossier.infoRelais[3], relay 2_2. For example, 0x81 with the box unchecked
        /// becomes 0x80, and the 24V bit stays.
        /// </summary>
        private void cbNoRelais2_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais2_2.Checked)
                protocol.MD748.Dossier.infoRelais[3] |= 0x1;
            else
                protocol.MD748.Dossier.infoRelais[3] &= 0xfe;
        }

        /// <summary>
        /// NC bit of Dossier.infoRelais[2], shared with the voltage bits from panelRelais2_1.
        /// </summary>
        private void cbNcRelais2_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais2_1.Checked)
                protocol.MD748.Dossier.infoRelais[2] |= 0x02;
            else
                protocol.MD748.Dossier.infoRelais[2] &= 0xfd;
        }

        /// <summary>
        /// NO bit of Dossier.infoRelais[2], relay 2_1.
        /// </summary>
        private void cbNoRelais2_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais2_1.Checked)
                protocol.MD748.Dossier.infoRelais[2] |= 0x1;
            else
                protocol.MD748.Dossier.infoRelais[2] &= 0xfe;
        }

        /// <summary>
        /// NC bit of Dossier.infoRelais[1], shared with the voltage bits from panelRelais1_2.
        /// </summary>
        private void cbNcRelais1_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais1_2.Checked)
                protocol.MD748.Dossier.infoRelais[1] |= 0x02;
            else
                protocol.MD748.Dossier.infoRelais[1] &= 0xfd;
        }

        /// <summary>
        /// NO bit of Dossier.infoRelais[1], relay 1_2.
        /// </summary>
        private void cbNoRelais1_2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais1_2.Checked)
                protocol.MD748.Dossier.infoRelais[1] |= 0x1;
            else
                protocol.MD748.Dossier.infoRelais[1] &= 0xfe;
        }

        /// <summary>
        /// NC bit of Dossier.infoRelais[0], shared with the voltage bits from panelRelais1_1.
        /// </summary>
        private void cbNcRelais1_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNcRelais1_1.Checked)
                protocol.MD748.Dossier.infoRelais[0] |= 0x02;
            else
                protocol.MD748.Dossier.infoRelais[0] &= 0xfd;
        }

        /// <summary>
        /// NO bit of Dossier.infoRelais[0], relay 1_1.
        /// </summary>
        private void cbNoRelais1_1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbNoRelais1_1.Checked)
                protocol.MD748.Dossier.infoRelais[0] |= 0x1;
            else
                protocol.MD748.Dossier.infoRelais[0] &= 0xfe;
        }

        /// <summary>
        /// Rebuilds the relais16 text buffer of the current card after every edit. A new
        /// zero-filled 50-byte array replaces the old one, and the text bytes are copied to its
        /// start. Whatever is left over stays zero, so a shorter new text leaves no characters from
        /// a longer earlier one, and an empty box leaves 50 zero bytes.
        /// </summary>
        private void txtDossierRelaiskaartRelais16_TextChanged(object sender, EventArgs e)
        {
            // The 50-byte size caps the text. If TextLength exceeds 50, Array.Copy throws
            // ArgumentException because the destination is too short.
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais16 = new byte[50];
            // Encoding.ASCII turns each ordinary character into one byte and replaces non-ASCII
            // characters with '?'. The result then passes through protocol.SetSpecialChar with the
            // original text. Only TextLength bytes of the returned array are copied, so that array
            // must be at least as long as the text.
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais16.Text), txtDossierRelaiskaartRelais16.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais16, 0, txtDossierRelaiskaartRelais16.TextLength);
        }

        /// <summary>
        /// Same 50-byte rebuild for relais15 of the card selected by relaiskaart.
        /// </summary>
        private void txtDossierRelaiskaartRelais15_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais15 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais15.Text), txtDossierRelaiskaartRelais15.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais15, 0, txtDossierRelaiskaartRelais15.TextLength);
        }

        /// <summary>
        /// Same rebuild for relais14 of the current card.
        /// </summary>
        private void txtDossierRelaiskaartRelais14_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais14 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais14.Text), txtDossierRelaiskaartRelais14.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais14, 0, txtDossierRelaiskaartRelais14.TextLength);
        }

        /// <summary>
        /// Same rebuild for relais13 of the current card.
        /// </summary>
        private void txtDossierRelaiskaartRelais13_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais13 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais13.Text), txtDossierRelaiskaartRelais13.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais13, 0, txtDossierRelaiskaartRelais13.TextLength);
        }

        /// <summary>
        /// Same rebuild for relais12 of the current card. Switching relaiskaart before the text
        /// changes sends the text to the other card.
        /// </summary>
        private void txtDossierRelaiskaartRelais12_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais12 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais12.Text), txtDossierRelaiskaartRelais12.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais12, 0, txtDossierRelaiskaartRelais12.TextLength);
        }

        /// <summary>
        /// Same rebuild for relais11 of the current card.
        /// </summary>
        private void txtDossierRelaiskaartRelais11_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais11 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais11.Text), txtDossierRelaiskaartRelais11.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais11, 0, txtDossierRelaiskaartRelais11.TextLength);
        }

        /// <summary>
        /// Same rebuild for relais10 of the current card.
        /// </summary>
        private void txtDossierRelaiskaartRelais10_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais10 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais10.Text), txtDossierRelaiskaartRelais10.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais10, 0, txtDossierRelaiskaartRelais10.TextLength);
        }

        /// <summary>
        /// Same rebuild for relais9 of the current card.
        /// </summary>
        private void txtDossierRelaiskaartRelais9_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais9 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais9.Text), txtDossierRelaiskaartRelais9.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais9, 0, txtDossierRelaiskaartRelais9.TextLength);
        }

        /// <summary>
        /// Same rebuild for relais8 of the current card.
        /// </summary>
        private void txtDossierRelaiskaartRelais8_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais8 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais8.Text), txtDossierRelaiskaartRelais8.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais8, 0, txtDossierRelaiskaartRelais8.TextLength);
        }

        /// <summary>
        /// Same rebuild for relais7 of the current card.
        /// </summary>
        private void txtDossierRelaiskaartRelais7_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais7 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais7.Text), txtDossierRelaiskaartRelais7.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais7, 0, txtDossierRelaiskaartRelais7.TextLength);
        }

        /// <summary>
        /// Same rebuild for relais6 of the current card.
        /// </summary>
        private void txtDossierRelaiskaartRelais6_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais6 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais6.Text), txtDossierRelaiskaartRelais6.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais6, 0, txtDossierRelaiskaartRelais6.TextLength);
        }

        /// <summary>
        /// Same rebuild for relais5 of the current card.
        /// </summary>
        private void txtDossierRelaiskaartRelais5_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais5 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais5.Text), txtDossierRelaiskaartRelais5.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais5, 0, txtDossierRelaiskaartRelais5.TextLength);
        }

        /// <summary>
        /// Same rebuild for relais4 of the current card. As with the others, text longer than 50
        /// characters makes the copy throw.
        /// </summary>
        private void txtDossierRelaiskaartRelais4_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais4 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(txtDossierRelaiskaartRelais4.Text), txtDossierRelaiskaartRelais4.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais4, 0, txtDossierRelaiskaartRelais4.TextLength);
        }
    }
}
