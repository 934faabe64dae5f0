/*
 * Validates the settings window before it closes, and keeps the main form's child windows ready to
 * reopen. When the settings are confirmed, a chain of checks runs over the main board outputs and
 * each relay card in _Protocol.MD748. Only the first check that fails shows its message and blocks
 * the close; if all pass, the current configuration is kept as the previous settings. Each
 * Disposed handler builds a fresh instance of its form and hooks itself to the new one, so the
 * field can be shown again. Several handlers also re-enable the main form and resume polling,
 * while the menu click handlers stop polling and use flags to block a second open.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;

namespace PCconfig_MD748
{
    public partial class Form1 : Form
    {

        #region Public Voids

        /// <summary>
        /// Confirms the settings window. The checks run in a fixed order and the method returns at
        /// the first one that fails, so the user sees one error per click and nothing is saved
        /// until all five pass.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Because this is an else-if chain, a later check is not evaluated once an earlier one
            // reports a conflict; moving a check changes which message appears when several rules
            // are broken at once.
            if (CheckResetRelais())
            {
                MessageBox.Show(_Design.txtResetRelaisActief, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (OnOfStilteControle())
            {
                MessageBox.Show(_Design.txtOnofStilteActief, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (AlgFoutNonLatch())
            {
                MessageBox.Show(_Design.txtAlgFoutLAtch, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (AlgAlarmNonLatch())
            {
                MessageBox.Show(_Design.txtAlgAlarmLAtch, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (NoodstopSturingMetStilte())
            {               
                MessageBox.Show(_Design.txtStilteSturingMetNoodstopSturing, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {

                // The accepted configuration is stored on the settings form before it closes.
                // makeInfoPage runs after the close, so the info page is rebuilt from the settings
                // just accepted.
                InstellingForm.VorigeInstellingen = _Protocol.MD748;
                InstellingForm.Close();
                makeInfoPage();
            }


        }

        /// <summary>
        /// Returns true when the output chosen by NoodSturingVar is also set to drop out on silence
        /// (AfvallenBijStilte). Bit 7 of the byte selects the main board or a relay card, bits 4-6
        /// give the card index and the low nibble gives the output on that board.
        /// </summary>
        private bool NoodstopSturingMetStilte()
        {
            // A value of 255 is skipped completely, so the method returns false and no output is
            // checked.
            if (_Protocol.MD748.NoodSturingVar != 255)
            {
                // With bit 7 set, the low nibble addresses the main board. For example, 0x85 has
                // bit 7 = 1 and low nibble 5, which selects Relais6.
                if (((_Protocol.MD748.NoodSturingVar & 0x80) >> 7) == 1)
                {
                    // Main board mapping: 0 is OpenCollector1, 1 to 7 are Relais1 to Relais7, and
                    // 8 is OpenCollector2. Nibbles 9 to 15 match no case and fall through to
                    // false.
                    switch (_Protocol.MD748.NoodSturingVar & 0x0F)
                    {
                        case 0:
                            if (_Protocol.MD748.AfvallenBijStilte.OpenCollector1)
                                return true;
                            break;
                        case 1:
                            if (_Protocol.MD748.AfvallenBijStilte.Relais1)
                                return true;
                            break;
                        case 2:
                            if (_Protocol.MD748.AfvallenBijStilte.Relais2)
                                return true;
                            break;
                        case 3:
                            if (_Protocol.MD748.AfvallenBijStilte.Relais3)
                                return true;
                            break;
                        case 4:
                            if (_Protocol.MD748.AfvallenBijStilte.Relais4)
                                return true;
                            break;
                        case 5:
                            if (_Protocol.MD748.AfvallenBijStilte.Relais5)
                                return true;
                            break;
                        case 6:
                            if (_Protocol.MD748.AfvallenBijStilte.Relais6)
                                return true;
                            break;
                        case 7:
                            if (_Protocol.MD748.AfvallenBijStilte.Relais7)
                                return true;
                            break;
                        case 8:
                            if (_Protocol.MD748.AfvallenBijStilte.OpenCollector2)
                                return true;
                            break;
                    }

                }
                else
                {
                    // With bit 7 clear, (value & 0x70) >> 4 gives a card index from 0 to 7. For
                    // example, 0x23 gives card 2. An index at or beyond RelaisKaart.Count skips
                    // the lookup and returns false, which keeps the list access below in range.
                    if (_Protocol.MD748.RelaisKaart.Count > (_Protocol.MD748.NoodSturingVar & 0x70) >> 4)
                    {
                        // On a relay card every nibble 0 to 15 is used, mapped to Relais1 to
                        // Relais16. For example, 0x23 checks Relais4 of card 2.
                        switch (_Protocol.MD748.NoodSturingVar & 0x0F)
                        {
                            case 0:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais1)
                                    return true;
                                break;
                            case 1:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais2)
                                    return true;
                                break;
                            case 2:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais3)
                                    return true;
                                break;
                            case 3:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais4)
                                    return true;
                                break;
                            case 4:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais5)
                                    return true;
                                break;
                            case 5:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais6)
                                    return true;
                                break;
                            case 6:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais7)
                                    return true;
                                break;
                            case 7:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais8)
                                    return true;
                                break;
                            case 8:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais9)
                                    return true;
                                break;
                            case 9:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais10)
                                    return true;
                                break;
                            case 10:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais11)
                                    return true;
                                break;
                            case 11:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais12)
                                    return true;
                                break;
                            case 12:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais13)
                                    return true;
                                break;
                            case 13:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais14)
                                    return true;
                                break;
                            case 14:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais15)
                                    return true;
                                break;
                            case 15:
                                if (_Protocol.MD748.RelaisKaart[(_Protocol.MD748.NoodSturingVar & 0x70) >> 4].AfvallenBijStilteRelaisKaart.Relais16)
                                    return true;
                                break;
                        }

                    }

                }
            }
            // Reached when nothing is assigned (255), when the card index is out of range, when a
            // main board nibble has no case, or when the addressed output does not drop out on
            // silence.
            return false;
        }

        /// <summary>
        /// Returns true as soon as any output is set both in the general alarm control
        /// (AlgAlarmStuuring) and in the latch settings. The main board's seven relays and two open
        /// collectors are checked first, then all 16 relays of every card.
        /// </summary>
        private bool AlgAlarmNonLatch()
        {
            if (_Protocol.MD748.AlgAlarmStuuring.Relais1 && _Protocol.MD748.LatchInstelling.Relais1)
                return true;

            if (_Protocol.MD748.AlgAlarmStuuring.Relais2 && _Protocol.MD748.LatchInstelling.Relais2)
                return true;

            if (_Protocol.MD748.AlgAlarmStuuring.Relais3 && _Protocol.MD748.LatchInstelling.Relais3)
                return true;

            if (_Protocol.MD748.AlgAlarmStuuring.Relais4 && _Protocol.MD748.LatchInstelling.Relais4)
                return true;

            if (_Protocol.MD748.AlgAlarmStuuring.Relais5 && _Protocol.MD748.LatchInstelling.Relais5)
                return true;

            if (_Protocol.MD748.AlgAlarmStuuring.Relais6 && _Protocol.MD748.LatchInstelling.Relais6)
                return true;

            if (_Protocol.MD748.AlgAlarmStuuring.Relais7 && _Protocol.MD748.LatchInstelling.Relais7)
                return true;

            if (_Protocol.MD748.AlgAlarmStuuring.OpenCollector1 && _Protocol.MD748.LatchInstelling.OpenCollector1)
                return true;

            if (_Protocol.MD748.AlgAlarmStuuring.OpenCollector2 && _Protocol.MD748.LatchInstelling.OpenCollector2)
                return true;

            // When RelaisKaart is empty the loop does not run, so only the main board outputs
            // decide the result. The first matching relay on any card ends the search.
            for (int i = 0; i < _Protocol.MD748.RelaisKaart.Count; i++)
            {
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais1 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais1)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais2 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais2)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais3 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais3)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais4 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais4)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais5 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais5)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais6 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais6)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais7 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais7)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais8 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais8)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais9 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais9)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais10 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais10)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais11 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais11)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais12 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais12)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais13 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais13)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais14 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais14)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais15 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais15)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart.Relais16 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais16)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Same pattern as AlgAlarmNonLatch, but it pairs the general fault control
        /// (AlgFoutStuuring) with the latch settings: the main board outputs first, then each
        /// card's 16 relays, returning true at the first output where both are set.
        /// </summary>
        private bool AlgFoutNonLatch()
        {
            if (_Protocol.MD748.AlgFoutStuuring.Relais1 && _Protocol.MD748.LatchInstelling.Relais1)
                return true;

            if (_Protocol.MD748.AlgFoutStuuring.Relais2 && _Protocol.MD748.LatchInstelling.Relais2)
                return true;

            if (_Protocol.MD748.AlgFoutStuuring.Relais3 && _Protocol.MD748.LatchInstelling.Relais3)
                return true;

            if (_Protocol.MD748.AlgFoutStuuring.Relais4 && _Protocol.MD748.LatchInstelling.Relais4)
                return true;

            if (_Protocol.MD748.AlgFoutStuuring.Relais5 && _Protocol.MD748.LatchInstelling.Relais5)
                return true;

            if (_Protocol.MD748.AlgFoutStuuring.Relais6 && _Protocol.MD748.LatchInstelling.Relais6)
                return true;

            if (_Protocol.MD748.AlgFoutStuuring.Relais7 && _Protocol.MD748.LatchInstelling.Relais7)
                return true;

            if (_Protocol.MD748.AlgFoutStuuring.OpenCollector1 && _Protocol.MD748.LatchInstelling.OpenCollector1)
                return true;

            if (_Protocol.MD748.AlgFoutStuuring.OpenCollector2 && _Protocol.MD748.LatchInstelling.OpenCollector2)
                return true;

            for (int i = 0; i < _Protocol.MD748.RelaisKaart.Count; i++)
            {
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais1 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais1)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais2 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais2)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais3 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais3)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais4 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais4)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais5 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais5)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais6 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais6)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais7 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais7)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais8 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais8)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais9 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais9)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais10 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais10)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais11 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais11)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais12 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais12)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais13 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais13)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais14 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais14)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais15 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais15)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart.Relais16 && _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart.Relais16)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true when any output is set both to drop out on silence and in OnOfStuuring. It
        /// covers the main board's relays and open collectors, then every relay card, and stops at
        /// the first match.
        /// </summary>
        private bool OnOfStilteControle()
        {
            //Hoofd
            if (_Protocol.MD748.AfvallenBijStilte.Relais1 && _Protocol.MD748.OnOfStuuring.Relais1)
                return true;

            if (_Protocol.MD748.AfvallenBijStilte.Relais2 && _Protocol.MD748.OnOfStuuring.Relais2)
                return true;

            if (_Protocol.MD748.AfvallenBijStilte.Relais3 && _Protocol.MD748.OnOfStuuring.Relais3)
                return true;

            if (_Protocol.MD748.AfvallenBijStilte.Relais4 && _Protocol.MD748.OnOfStuuring.Relais4)
                return true;

            if (_Protocol.MD748.AfvallenBijStilte.Relais5 && _Protocol.MD748.OnOfStuuring.Relais5)
                return true;

            if (_Protocol.MD748.AfvallenBijStilte.Relais6 && _Protocol.MD748.OnOfStuuring.Relais6)
                return true;

            if (_Protocol.MD748.AfvallenBijStilte.Relais7 && _Protocol.MD748.OnOfStuuring.Relais7)
                return true;

            if (_Protocol.MD748.AfvallenBijStilte.OpenCollector1 && _Protocol.MD748.OnOfStuuring.OpenCollector1)
                return true;

            if (_Protocol.MD748.AfvallenBijStilte.OpenCollector2 && _Protocol.MD748.OnOfStuuring.OpenCollector2)
                return true;

            //Relh
            for (int i = 0; i < _Protocol.MD748.RelaisKaart.Count; i++)
            {
                // Card relays are checked in index order, Relais1 to Relais16, for each card in
                // the list.
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais1 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais1)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais2 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais2)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais3 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais3)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais4 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais4)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais5 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais5)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais6 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais6)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais7 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais7)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais8 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais8)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais9 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais9)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais10 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais10)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais11 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais11)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais12 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais12)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais13 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais13)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais14 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais14)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais15 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais15)
                    return true;
                if (_Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart.Relais16 && _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart.Relais16)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// A disposed form cannot be shown again, so the handler replaces the field with a new
        /// Form3 that receives the same owner and protocol. That way the next open always finds a
        /// live instance.
        /// </summary>
        private void Communicatie_Disposed(object sender, EventArgs e)
        {
            Communicatie = new Form3(this, _Protocol);
            // The handler hooks itself to the replacement, so the same recreation happens every
            // time the window is disposed. Without this the field would keep pointing at a
            // disposed form after the second close.
            Communicatie.Disposed += new EventHandler(Communicatie_Disposed);
        }

        private void DatumTijd_Disposed(object sender, EventArgs e)
        {
            DatumTijd = new Form4(_Protocol);
            DatumTijd.Disposed += new EventHandler(DatumTijd_Disposed);
        }

        /// <summary>
        /// Runs when the Analoog window is gone. It resumes polling where allowed, stops the
        /// background worker, gives control back to the main form and prepares a new Form5.
        /// </summary>
        private void Analoog_Disposed(object sender, EventArgs e)
        {

            // Polling restarts only if neither DetectorTest nor InUitDienst is still visible, so
            // one of those windows left open keeps CommunicatieTimer stopped. Both fields must
            // hold an instance at this point, since their Visible property is read directly.
            if (!DetectorTest.Visible && !InUitDienst.Visible)
            {
                CommunicatieTimer.Start();
            }
            // Requests cancellation of the background worker before disposing it, so any pending
            // operation on it ends together with the window.
            BWProcess.CancelAsync();
            BWProcess.Dispose();
            this.Enabled = true;
            // Setting TopMost on and then off brings the re-enabled main form to the front without
            // leaving it pinned above other windows.
            TopMost = true;
            TopMost = false;

            Analoog = new Form5(_Protocol);
            Analoog.Disposed += new EventHandler(Analoog_Disposed);
        }

        /// <summary>
        /// Same restore sequence as for Analoog, with Analoog and InUitDienst as the windows that
        /// keep polling stopped while they are visible.
        /// </summary>
        private void DetectorTest_Disposed(object sender, EventArgs e)
        {
            if (!Analoog.Visible && !InUitDienst.Visible)
            {
                CommunicatieTimer.Start();
            }
            BWProcess.CancelAsync();
            BWProcess.Dispose();
            this.Enabled = true;
            TopMost = true;
            TopMost = false;

            DetectorTest = new Form6(_Protocol);
            DetectorTest.Disposed += new EventHandler(DetectorTest_Disposed);
            // The stop command is sent only after the replacement form is ready and hooked, so
            // every close of the detector test window ends with this command to the device.
            _Protocol.ZendStopDetectorTest();
        }

        /// <summary>
        /// For this second detector test window, polling resumes only if Analoog, DetectorTest and
        /// InUitDienst are all hidden.
        /// </summary>
        private void DetectorTest2_Disposed(object sender, EventArgs e)
        {
            if (!Analoog.Visible && !DetectorTest.Visible && !InUitDienst.Visible)
            {
                CommunicatieTimer.Start();
            }
            BWProcess.CancelAsync();
            BWProcess.Dispose();
            this.Enabled = true;
            TopMost = true;
            TopMost = false;

            DetectorTest2 = new Form15(_Protocol);
            DetectorTest2.Disposed += new EventHandler(DetectorTest2_Disposed);
        }

        /// <summary>
        /// Restores the main form after the in/out of service window closes. Polling resumes unless
        /// DetectorTest or Analoog is still visible.
        /// </summary>
        private void InUitDienst_Disposed(object sender, EventArgs e)
        {
            if (!DetectorTest.Visible && !Analoog.Visible)
            {
                CommunicatieTimer.Start();
            }
            BWProcess.CancelAsync();
            BWProcess.Dispose();
            this.Enabled = true;
            TopMost = true;
            TopMost = false;

            InUitDienst = new Form7(_Protocol);
            InUitDienst.Disposed += new EventHandler(InUitDienst_Disposed);
        }

        private void Versie_Disposed(object sender, EventArgs e)
        {
            Versie = new Form9(_Protocol);
            Versie.Disposed += new EventHandler(Versie_Disposed);
        }

        private void License_Disposed(object sender, EventArgs e)
        {
            License = new Form10(_Protocol);
            License.Disposed += new EventHandler(License_Disposed);
        }

        /// <summary>
        /// Recreates the log window and clears logboekKlik, so _Design_Click_Logboek will open it
        /// again. This also undoes the Enabled = false set when the log was opened.
        /// </summary>
        private void Logboek_Disposed(object sender, EventArgs e)
        {
            Logboek = new Form11(_Protocol, this);
            Logboek.Disposed += new EventHandler(Logboek_Disposed);
            logboekKlik = false;
            this.Enabled = true;
            TopMost = true;
            TopMost = false;
            // Empties the collected log entries so the next opening starts from an empty list.
            // Polling then restarts without checking any other window.
            _Protocol.MD748.logboek.Clear();
            CommunicatieTimer.Start();
        }

        /// <summary>
        /// Recreates the language window and clears taalCentraleKlik, which
        /// _Design_Click_TaalCentrale set to block a second open.
        /// </summary>
        private void TaalCentrale_Disposed(object sender, EventArgs e)
        {
            TaalCentrale = new Form12(_Protocol);
            TaalCentrale.Disposed += new EventHandler(TaalCentrale_Disposed);
            taalCentraleKlik = false;
            // Polling was stopped in _Design_Click_TaalCentrale.
            CommunicatieTimer.Start();

        }

        /// <summary>
        /// Restores the main form after the peripherals window closes and builds a new Form13 with
        /// the current DPI scale factors. The background worker is cancelled and disposed before
        /// StartPollCentrale is called.
        /// </summary>
        private void Periferie_Disposed(object sender, EventArgs e)
        {
            this.Enabled = true;
            TopMost = true;
            TopMost = false;
            Periferie = new Form13(_Protocol, this, Scale_DPI_FactorX, Scale_DPI_FactorY);
            Periferie.Disposed += new EventHandler(Periferie_Disposed);
            BWProcess.CancelAsync();
            BWProcess.Dispose();
            StartPollCentrale();

        }
        /// <summary>
        /// Clears defThread on the first tick after it was set, so the flag stays raised for at
        /// most one timer interval.
        /// </summary>
        private void defferentThreadTimer_Tick(object sender, EventArgs e)
        {
            if (defThread)
            {
                defThread = false;
            }
        }

        /// <summary>
        /// Raises defThread on a language event from the serial protocol, but only while none of
        /// Analoog, InUitDienst or DetectorTest is visible.
        /// </summary>
        private void _Protocol_SerialPort_Taal(object sender, TaalEventArgs e)
        {
            if (!Analoog.Visible && !InUitDienst.Visible && !DetectorTest.Visible)
            {
                defThread = true;
            }
        }
        /// <summary>
        /// Opens the language window once. The flag is set before anything else, so repeated clicks
        /// are ignored until TaalCentrale_Disposed clears it.
        /// </summary>
        private void _Design_Click_TaalCentrale(object sender, EventArgs e)
        {
            {
                if (!taalCentraleKlik)
                {
                    taalCentraleKlik = true;
                    if (ackCommunicatie)
                    {
                        // Polling is stopped before the window is shown; TaalCentrale_Disposed
                        // restarts it.
                        CommunicatieTimer.Stop();
                        TaalCentrale.Show();
                    }
                    else
                    {
                        MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // The flag is reset when no central unit answered, because no window was
                        // opened whose Disposed handler could clear it.
                        taalCentraleKlik = false;
                    }
                }
            }

        }

        /// <summary>
        /// Opens the log window only if the background worker is idle and the log is not already
        /// open. A busy worker shows an error instead.
        /// </summary>
        private void _Design_Click_Logboek(object sender, EventArgs e)
        {
            if (!BWProcess.IsBusy)
            {
                if (!logboekKlik)
                {
                    logboekKlik = true;
                    if (ackCommunicatie)
                    {
                        CommunicatieTimer.Stop();
                        // The main form stays disabled until Logboek_Disposed re-enables it.
                        // processTekst is set to the log retrieval text before the window is
                        // shown.
                        this.Enabled = false;
                        processTekst = _Design.txtOpvragenLogboek;
                        Logboek.Show();
                    }
                    else
                    {
                        MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        logboekKlik = false;
                    }
                }
            }
            else
            {
                MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Shows the date and time window whenever a central unit has answered. Unlike the other
        /// menu handlers, it uses no open flag and does not stop polling.
        /// </summary>
        private void _Design_Click_DateTime(object sender, EventArgs e)
        {
            if (ackCommunicatie)
            {
                DatumTijd.Show();
            }
            else
            {
                MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
