/*
 * Keeps the device dossier in protocol.MD748.Dossier in step with the dossier form while the user
 * edits it. Every text or date change replaces the matching fixed-size byte buffer with a new
 * zero-filled array and copies the ASCII bytes of the field into its start, so the dossier always
 * holds the latest text. The relay-card toggle enables or disables one relay's group of controls
 * and keeps one bit of that relay's info byte in step with it. The card is chosen by the shared
 * relaiskaart index. DisposeObjects removes the control group that belongs to the current
 * selectedIndexRelais, and the previous and next buttons cycle cmbSelRelais. CheckTaal turns a
 * per-user registry setting into the numeric taal field, writing defaults when the setting is
 * absent.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace PCconfig_MD748
{
    public partial class Form14 : Form
    {
        #region RelaisTest
        /// <summary>
        /// Switches relay 1 of the relay card between used and unused. The eight controls are each
        /// flipped on their own, so they only stay in agreement if they all start with the same
        /// Enabled state.
        /// </summary>
        private void btnEnableRelaiskaartRelais1_Click(object sender, EventArgs e)
        {
            // The new state of the text box is the one the branch below reads, so it decides both
            // how the controls are cleared and how the bit is set.
            txtDossierRelaiskaartRelais1.Enabled = !txtDossierRelaiskaartRelais1.Enabled;
            cbNcRelaiskaartRelais1.Enabled = !cbNcRelaiskaartRelais1.Enabled;
            cbNoRelaiskaartRelais1.Enabled = !cbNoRelaiskaartRelais1.Enabled;
            rb24VRelaiskaartRelais1.Enabled = !rb24VRelaiskaartRelais1.Enabled;
            rb12VRelaiskaartRelais1.Enabled = !rb12VRelaiskaartRelais1.Enabled;
            rb0VRelaiskaartRelais1.Enabled = !rb0VRelaiskaartRelais1.Enabled;
            rbSpanningsloosRelaiskaartRelais1.Enabled = !rbSpanningsloosRelaiskaartRelais1.Enabled;
            // Only bit 3 (value 8) of infoRelais[0] changes, for the card indexed by relaiskaart,
            // and the other seven bits are kept. For example 0x0F becomes 0x07 when disabling, and
            // 0x07 becomes 0x0F when enabling.
            if (txtDossierRelaiskaartRelais1.Enabled == false)
            {
                // Clearing the inputs on disable means the form shows no description or contact
                // choice for a relay marked unused.
                txtDossierRelaiskaartRelais1.Text = "";
                cbNoRelaiskaartRelais1.Checked = false;
                cbNcRelaiskaartRelais1.Checked = false;
                // All four voltage options are unchecked, so after disabling none of them is
                // selected, not even the default.
                rbSpanningsloosRelaiskaartRelais1.Checked = false;
                rb12VRelaiskaartRelais1.Checked = false;
                rb24VRelaiskaartRelais1.Checked = false;
                rb0VRelaiskaartRelais1.Checked = false;
                // logical and with 1111 0111
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] &= 0xF7;
            }
            else
            {
                // logical or with 0000 1000
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[0] |= 0x08;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the group of controls tied to the current selectedIndexRelais value. A WinForms
        /// control removes itself from its parent when it is disposed, so the whole group
        /// disappears from the form. The fields still reference the disposed objects afterwards.
        /// </summary>
        private void DisposeObjects()
        {
            // Each case handles its own set of controls, and the sets do not overlap. Value 1
            // covers the board relays, 2 the OC outputs, 3 relay-card relays 1 to 8 and 4
            // relay-card relays 9 to 16.
            switch (selectedIndexRelais)
            {
                // The board relays 1 to 4 come in pairs (_1 and _2). Each relay has the same nine
                // parts: enable button, text box, NO and NC check boxes, panel and four voltage
                // radio buttons.
                case 1:
                    btnEnableRelais1_1.Dispose();
                    txtDossierRelais1_1.Dispose();
                    cbNoRelais1_1.Dispose();
                    cbNcRelais1_1.Dispose();
                    panelRelais1_1.Dispose();
                    rb24VRelais1_1.Dispose();
                    rb12VRelais1_1.Dispose();
                    rb0VRelais1_1.Dispose();
                    rbSpanningsloosRelais1_1.Dispose();
                    btnEnableRelais1_2.Dispose();
                    txtDossierRelais1_2.Dispose();
                    cbNoRelais1_2.Dispose();
                    cbNcRelais1_2.Dispose();
                    panelRelais1_2.Dispose();
                    rb24VRelais1_2.Dispose();
                    rb12VRelais1_2.Dispose();
                    rb0VRelais1_2.Dispose();
                    rbSpanningsloosRelais1_2.Dispose();
                    btnEnableRelais2_1.Dispose();
                    txtDossierRelais2_1.Dispose();
                    cbNoRelais2_1.Dispose();
                    cbNcRelais2_1.Dispose();
                    panelRelais2_1.Dispose();
                    rb24VRelais2_1.Dispose();
                    rb12VRelais2_1.Dispose();
                    rb0VRelais2_1.Dispose();
                    rbSpanningsloosRelais2_1.Dispose();
                    btnEnableRelais2_2.Dispose();
                    txtDossierRelais2_2.Dispose();
                    cbNoRelais2_2.Dispose();
                    cbNcRelais2_2.Dispose();
                    panelRelais2_2.Dispose();
                    rb24VRelais2_2.Dispose();
                    rb12VRelais2_2.Dispose();
                    rb0VRelais2_2.Dispose();
                    rbSpanningsloosRelais2_2.Dispose();
                    btnEnableRelais3_1.Dispose();
                    txtDossierRelais3_1.Dispose();
                    cbNoRelais3_1.Dispose();
                    cbNcRelais3_1.Dispose();
                    panelRelais3_1.Dispose();
                    rb24VRelais3_1.Dispose();
                    rb12VRelais3_1.Dispose();
                    rb0VRelais3_1.Dispose();
                    rbSpanningsloosRelais3_1.Dispose();
                    btnEnableRelais3_2.Dispose();
                    txtDossierRelais3_2.Dispose();
                    cbNoRelais3_2.Dispose();
                    cbNcRelais3_2.Dispose();
                    panelRelais3_2.Dispose();
                    rb24VRelais3_2.Dispose();
                    rb12VRelais3_2.Dispose();
                    rb0VRelais3_2.Dispose();
                    rbSpanningsloosRelais3_2.Dispose();
                    btnEnableRelais4_1.Dispose();
                    txtDossierRelais4_1.Dispose();
                    cbNoRelais4_1.Dispose();
                    cbNcRelais4_1.Dispose();
                    panelRelais4_1.Dispose();
                    rb24VRelais4_1.Dispose();
                    rb12VRelais4_1.Dispose();
                    rb0VRelais4_1.Dispose();
                    rbSpanningsloosRelais4_1.Dispose();
                    btnEnableRelais4_2.Dispose();
                    txtDossierRelais4_2.Dispose();
                    cbNoRelais4_2.Dispose();
                    cbNcRelais4_2.Dispose();
                    panelRelais4_2.Dispose();
                    rb24VRelais4_2.Dispose();
                    rb12VRelais4_2.Dispose();
                    rb0VRelais4_2.Dispose();
                    rbSpanningsloosRelais4_2.Dispose();
                    // Relays 5, 6 and 7 have no pair suffix, but they have the same nine controls
                    // as the paired relays above.
                    btnEnableRelais5.Dispose();
                    txtDossierRelais5.Dispose();
                    cbNoRelais5.Dispose();
                    cbNcRelais5.Dispose();
                    panelRelais5.Dispose();
                    rb24VRelais5.Dispose();
                    rb12VRelais5.Dispose();
                    rb0VRelais5.Dispose();
                    rbSpanningsloosRelais5.Dispose();
                    btnEnableRelais6.Dispose();
                    txtDossierRelais6.Dispose();
                    cbNoRelais6.Dispose();
                    cbNcRelais6.Dispose();
                    panelRelais6.Dispose();
                    rb24VRelais6.Dispose();
                    rb12VRelais6.Dispose();
                    rb0VRelais6.Dispose();
                    rbSpanningsloosRelais6.Dispose();
                    btnEnableRelais7.Dispose();
                    txtDossierRelais7.Dispose();
                    cbNoRelais7.Dispose();
                    cbNcRelais7.Dispose();
                    panelRelais7.Dispose();
                    rb24VRelais7.Dispose();
                    rb12VRelais7.Dispose();
                    rb0VRelais7.Dispose();
                    rbSpanningsloosRelais7.Dispose();
                    break;
                // The OC outputs only have an enable button and a text box, so only those two
                // controls are disposed for each output.
                case 2:
                    btnEnableOC1.Dispose();
                    txtDossierOC1.Dispose();
                    btnEnableOC2.Dispose();
                    txtDossierOC2.Dispose();
                    break;
                // Covers the first eight relays of the relay card, nine controls each, so 72
                // disposals.
                case 3:
                    btnEnableRelaiskaartRelais1.Dispose();
                    txtDossierRelaiskaartRelais1.Dispose();
                    cbNoRelaiskaartRelais1.Dispose();
                    cbNcRelaiskaartRelais1.Dispose();
                    panelRelaiskaartRelais1.Dispose();
                    rb24VRelaiskaartRelais1.Dispose();
                    rb12VRelaiskaartRelais1.Dispose();
                    rb0VRelaiskaartRelais1.Dispose();
                    rbSpanningsloosRelaiskaartRelais1.Dispose();
                    btnEnableRelaiskaartRelais2.Dispose();
                    txtDossierRelaiskaartRelais2.Dispose();
                    cbNoRelaiskaartRelais2.Dispose();
                    cbNcRelaiskaartRelais2.Dispose();
                    panelRelaiskaartRelais2.Dispose();
                    rb24VRelaiskaartRelais2.Dispose();
                    rb12VRelaiskaartRelais2.Dispose();
                    rb0VRelaiskaartRelais2.Dispose();
                    rbSpanningsloosRelaiskaartRelais2.Dispose();
                    btnEnableRelaiskaartRelais3.Dispose();
                    txtDossierRelaiskaartRelais3.Dispose();
                    cbNoRelaiskaartRelais3.Dispose();
                    cbNcRelaiskaartRelais3.Dispose();
                    panelRelaiskaartRelais3.Dispose();
                    rb24VRelaiskaartRelais3.Dispose();
                    rb12VRelaiskaartRelais3.Dispose();
                    rb0VRelaiskaartRelais3.Dispose();
                    rbSpanningsloosRelaiskaartRelais3.Dispose();
                    btnEnableRelaiskaartRelais4.Dispose();
                    txtDossierRelaiskaartRelais4.Dispose();
                    cbNoRelaiskaartRelais4.Dispose();
                    cbNcRelaiskaartRelais4.Dispose();
                    panelRelaiskaartRelais4.Dispose();
                    rb24VRelaiskaartRelais4.Dispose();
                    rb12VRelaiskaartRelais4.Dispose();
                    rb0VRelaiskaartRelais4.Dispose();
                    rbSpanningsloosRelaiskaartRelais4.Dispose();
                    btnEnableRelaiskaartRelais5.Dispose();
                    txtDossierRelaiskaartRelais5.Dispose();
                    cbNoRelaiskaartRelais5.Dispose();
                    cbNcRelaiskaartRelais5.Dispose();
                    panelRelaiskaartRelais5.Dispose();
                    rb24VRelaiskaartRelais5.Dispose();
                    rb12VRelaiskaartRelais5.Dispose();
                    rb0VRelaiskaartRelais5.Dispose();
                    rbSpanningsloosRelaiskaartRelais5.Dispose();
                    btnEnableRelaiskaartRelais6.Dispose();
                    txtDossierRelaiskaartRelais6.Dispose();
                    cbNoRelaiskaartRelais6.Dispose();
                    cbNcRelaiskaartRelais6.Dispose();
                    panelRelaiskaartRelais6.Dispose();
                    rb24VRelaiskaartRelais6.Dispose();
                    rb12VRelaiskaartRelais6.Dispose();
                    rb0VRelaiskaartRelais6.Dispose();
                    rbSpanningsloosRelaiskaartRelais6.Dispose();
                    btnEnableRelaiskaartRelais7.Dispose();
                    txtDossierRelaiskaartRelais7.Dispose();
                    cbNoRelaiskaartRelais7.Dispose();
                    cbNcRelaiskaartRelais7.Dispose();
                    panelRelaiskaartRelais7.Dispose();
                    rb24VRelaiskaartRelais7.Dispose();
                    rb12VRelaiskaartRelais7.Dispose();
                    rb0VRelaiskaartRelais7.Dispose();
                    rbSpanningsloosRelaiskaartRelais7.Dispose();
                    btnEnableRelaiskaartRelais8.Dispose();
                    txtDossierRelaiskaartRelais8.Dispose();
                    cbNoRelaiskaartRelais8.Dispose();
                    cbNcRelaiskaartRelais8.Dispose();
                    panelRelaiskaartRelais8.Dispose();
                    rb24VRelaiskaartRelais8.Dispose();
                    rb12VRelaiskaartRelais8.Dispose();
                    rb0VRelaiskaartRelais8.Dispose();
                    rbSpanningsloosRelaiskaartRelais8.Dispose();
                    break;
                // Covers relays 9 to 16 of the relay card, with the same nine-control pattern as
                // value 3.
                case 4:
                    btnEnableRelaiskaartRelais9.Dispose();
                    txtDossierRelaiskaartRelais9.Dispose();
                    cbNoRelaiskaartRelais9.Dispose();
                    cbNcRelaiskaartRelais9.Dispose();
                    panelRelaiskaartRelais9.Dispose();
                    rb24VRelaiskaartRelais9.Dispose();
                    rb12VRelaiskaartRelais9.Dispose();
                    rb0VRelaiskaartRelais9.Dispose();
                    rbSpanningsloosRelaiskaartRelais9.Dispose();
                    btnEnableRelaiskaartRelais10.Dispose();
                    txtDossierRelaiskaartRelais10.Dispose();
                    cbNoRelaiskaartRelais10.Dispose();
                    cbNcRelaiskaartRelais10.Dispose();
                    panelRelaiskaartRelais10.Dispose();
                    rb24VRelaiskaartRelais10.Dispose();
                    rb12VRelaiskaartRelais10.Dispose();
                    rb0VRelaiskaartRelais10.Dispose();
                    rbSpanningsloosRelaiskaartRelais10.Dispose();
                    btnEnableRelaiskaartRelais11.Dispose();
                    txtDossierRelaiskaartRelais11.Dispose();
                    cbNoRelaiskaartRelais11.Dispose();
                    cbNcRelaiskaartRelais11.Dispose();
                    panelRelaiskaartRelais11.Dispose();
                    rb24VRelaiskaartRelais11.Dispose();
                    rb12VRelaiskaartRelais11.Dispose();
                    rb0VRelaiskaartRelais11.Dispose();
                    rbSpanningsloosRelaiskaartRelais11.Dispose();
                    btnEnableRelaiskaartRelais12.Dispose();
                    txtDossierRelaiskaartRelais12.Dispose();
                    cbNoRelaiskaartRelais12.Dispose();
                    cbNcRelaiskaartRelais12.Dispose();
                    panelRelaiskaartRelais12.Dispose();
                    rb24VRelaiskaartRelais12.Dispose();
                    rb12VRelaiskaartRelais12.Dispose();
                    rb0VRelaiskaartRelais12.Dispose();
                    rbSpanningsloosRelaiskaartRelais12.Dispose();
                    btnEnableRelaiskaartRelais13.Dispose();
                    txtDossierRelaiskaartRelais13.Dispose();
                    cbNoRelaiskaartRelais13.Dispose();
                    cbNcRelaiskaartRelais13.Dispose();
                    panelRelaiskaartRelais13.Dispose();
                    rb24VRelaiskaartRelais13.Dispose();
                    rb12VRelaiskaartRelais13.Dispose();
                    rb0VRelaiskaartRelais13.Dispose();
                    rbSpanningsloosRelaiskaartRelais13.Dispose();
                    btnEnableRelaiskaartRelais14.Dispose();
                    txtDossierRelaiskaartRelais14.Dispose();
                    cbNoRelaiskaartRelais14.Dispose();
                    cbNcRelaiskaartRelais14.Dispose();
                    panelRelaiskaartRelais14.Dispose();
                    rb24VRelaiskaartRelais14.Dispose();
                    rb12VRelaiskaartRelais14.Dispose();
                    rb0VRelaiskaartRelais14.Dispose();
                    rbSpanningsloosRelaiskaartRelais14.Dispose();
                    btnEnableRelaiskaartRelais15.Dispose();
                    txtDossierRelaiskaartRelais15.Dispose();
                    cbNoRelaiskaartRelais15.Dispose();
                    cbNcRelaiskaartRelais15.Dispose();
                    panelRelaiskaartRelais15.Dispose();
                    rb24VRelaiskaartRelais15.Dispose();
                    rb12VRelaiskaartRelais15.Dispose();
                    rb0VRelaiskaartRelais15.Dispose();
                    rbSpanningsloosRelaiskaartRelais15.Dispose();
                    btnEnableRelaiskaartRelais16.Dispose();
                    txtDossierRelaiskaartRelais16.Dispose();
                    cbNoRelaiskaartRelais16.Dispose();
                    cbNcRelaiskaartRelais16.Dispose();
                    panelRelaiskaartRelais16.Dispose();
                    rb24VRelaiskaartRelais16.Dispose();
                    rb12VRelaiskaartRelais16.Dispose();
                    rb0VRelaiskaartRelais16.Dispose();
                    rbSpanningsloosRelaiskaartRelais16.Dispose();
                    break;
                // Value 5 and any unlisted value dispose nothing and leave the form as it is.
                case 5:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Steps the relay selection back by one and wraps around at the start. With four items,
        /// index 0 goes to 3 and index 2 goes to 1. Setting SelectedIndex raises the combo box's
        /// SelectedIndexChanged event.
        /// </summary>
        private void btnVorige_Click(object sender, EventArgs e)
        {
            // The wrap is needed because SelectedIndex cannot go below zero without an exception.
            if (cmbSelRelais.SelectedIndex == 0)
            {
                cmbSelRelais.SelectedIndex = cmbSelRelais.Items.Count - 1;
            }
            else
            {
                cmbSelRelais.SelectedIndex--;
            }
        }

        /// <summary>
        /// Steps the relay selection forward by one and wraps around at the end. With four items,
        /// index 3 goes to 0 and index 1 goes to 2.
        /// </summary>
        private void btnVolgende_Click(object sender, EventArgs e)
        {
            // The last valid index is Count - 1, so going past it returns to the first item rather
            // than raising an out-of-range exception.
            if (cmbSelRelais.SelectedIndex == cmbSelRelais.Items.Count - 1)
            {
                cmbSelRelais.SelectedIndex = 0;
            }
            else
            {
                cmbSelRelais.SelectedIndex++;
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
        }

        private void btnAnulleren_Click(object sender, EventArgs e)
        {
        }

        /******************************************** Klant *******************************************/
        private void txtPlaatsKlant_TextChanged(object sender, EventArgs e)
        {
            // A new zero-filled 50-byte array is made on every change, so removed characters leave
            // no old bytes behind. For example "Gent" fills bytes 0 to 3, and bytes 4 to 49 stay
            // 0.
            protocol.MD748.Dossier.Klant.Plaats = new byte[50];
            // Encoding.ASCII turns each non-ASCII character into '?', so there is one byte per
            // character. SetSpecialChar gets both those bytes and the original text. TextLength
            // sets the copy length, so Array.Copy needs the text to fit in the 50 bytes.
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtPlaatsKlant.Text), txtPlaatsKlant.Text), 0, protocol.MD748.Dossier.Klant.Plaats, 0, txtPlaatsKlant.TextLength);
        }

        private void txtPoscodeKlant_TextChanged(object sender, EventArgs e)
        {
            // The customer postcode buffer is 10 bytes, so a 4-character postcode leaves 6
            // trailing zero bytes.
            protocol.MD748.Dossier.Klant.postCode = new byte[10];
            // Unlike the other customer fields, these bytes are copied straight from
            // Encoding.ASCII without going through SetSpecialChar.
            Array.Copy(System.Text.Encoding.ASCII.GetBytes(txtPoscodeKlant.Text), 0, protocol.MD748.Dossier.Klant.postCode, 0, txtPoscodeKlant.TextLength);
        }

        private void txtAdresKlant_TextChanged(object sender, EventArgs e)
        {
            // The customer address uses the same 50-byte, zero-padded layout as the city field.
            protocol.MD748.Dossier.Klant.Adres = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtAdresKlant.Text), txtAdresKlant.Text), 0, protocol.MD748.Dossier.Klant.Adres, 0, txtAdresKlant.TextLength);
        }

        private void txtBusKlant_TextChanged(object sender, EventArgs e)
        {
            // The box number buffer is 10 bytes. The copy length is the text length, so "12A"
            // writes 3 bytes and leaves 7 zeros.
            protocol.MD748.Dossier.Klant.bus = new byte[10];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtBusKlant.Text), txtBusKlant.Text), 0, protocol.MD748.Dossier.Klant.bus, 0, txtBusKlant.TextLength);
        }

        private void txtTelKlant_TextChanged(object sender, EventArgs e)
        {
            // The phone number is stored as ASCII text, not as a number, in 20 bytes, so
            // separators and spaces are kept exactly as typed.
            protocol.MD748.Dossier.Klant.TelefoonNr = new byte[20];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtTelKlant.Text), txtTelKlant.Text), 0, protocol.MD748.Dossier.Klant.TelefoonNr, 0, txtTelKlant.TextLength);
        }

        private void txtFaxKlant_TextChanged(object sender, EventArgs e)
        {
            // The fax number uses the same 20-byte text layout as the phone number.
            protocol.MD748.Dossier.Klant.FaxNr = new byte[20];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtFaxKlant.Text), txtFaxKlant.Text), 0, protocol.MD748.Dossier.Klant.FaxNr, 0, txtFaxKlant.TextLength);
        }

        private void txtEmailKlant_TextChanged(object sender, EventArgs e)
        {
            // The e-mail address gets a fresh 50-byte buffer. Characters outside ASCII become '?'
            // before SetSpecialChar runs.
            protocol.MD748.Dossier.Klant.Email = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtEmailKlant.Text), txtEmailKlant.Text), 0, protocol.MD748.Dossier.Klant.Email, 0, txtEmailKlant.TextLength);
        }

        private void txtContactpersoon1Klant_TextChanged(object sender, EventArgs e)
        {
            // The four contact person fields each have their own 50-byte buffer, and editing one
            // never touches the other three.
            protocol.MD748.Dossier.Klant.contactpersoon1 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtContactpersoon1Klant.Text), txtContactpersoon1Klant.Text), 0, protocol.MD748.Dossier.Klant.contactpersoon1, 0, txtContactpersoon1Klant.TextLength);
        }

        private void txtContactpersoon2Klant_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Klant.contactpersoon2 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtContactpersoon2Klant.Text), txtContactpersoon2Klant.Text), 0, protocol.MD748.Dossier.Klant.contactpersoon2, 0, txtContactpersoon2Klant.TextLength);
        }

        private void txtContactpersoon3Klant_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Klant.contactpersoon3 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtContactpersoon3Klant.Text), txtContactpersoon3Klant.Text), 0, protocol.MD748.Dossier.Klant.contactpersoon3, 0, txtContactpersoon3Klant.TextLength);
        }

        private void txtContactpersoon4Klant_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Klant.contactpersoon4 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtContactpersoon4Klant.Text), txtContactpersoon4Klant.Text), 0, protocol.MD748.Dossier.Klant.contactpersoon4, 0, txtContactpersoon4Klant.TextLength);
        }
        /******************************************** /Klant *******************************************/

        /******************************************** Installateur *******************************************/
        private void txtPlaatsInstallateur_TextChanged(object sender, EventArgs e)
        {
            // The installer fields mirror the customer fields, with the same buffer sizes (50, 10,
            // 50, 10, 20, 20, 50 and 4 x 50), but they are written to Dossier.Installateur.
            protocol.MD748.Dossier.Installateur.Plaats = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtPlaatsInstallateur.Text), txtPlaatsInstallateur.Text), 0, protocol.MD748.Dossier.Installateur.Plaats, 0, txtPlaatsInstallateur.TextLength);
        }

        private void txtPostcodeInstalateur_TextChanged(object sender, EventArgs e)
        {
            // Unlike the customer postcode, the installer postcode does pass through
            // SetSpecialChar before it is copied into its 10 bytes.
            protocol.MD748.Dossier.Installateur.postCode = new byte[10];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtPostcodeInstalateur.Text), txtPostcodeInstalateur.Text), 0, protocol.MD748.Dossier.Installateur.postCode, 0, txtPostcodeInstalateur.TextLength);
        }

        private void txtAdresInstalateur_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke allocates a new array, so any outside reference to the earlier Adres
            // array keeps the old text.
            protocol.MD748.Dossier.Installateur.Adres = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtAdresInstalateur.Text), txtAdresInstalateur.Text), 0, protocol.MD748.Dossier.Installateur.Adres, 0, txtAdresInstalateur.TextLength);
        }

        private void txtBusInstalateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.bus = new byte[10];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtBusInstalateur.Text), txtBusInstalateur.Text), 0, protocol.MD748.Dossier.Installateur.bus, 0, txtBusInstalateur.TextLength);
        }

        private void txtTelefoonInstallateur_TextChanged(object sender, EventArgs e)
        {
            // The phone number is kept as 20 bytes of ASCII text. A 12-character number leaves 8
            // trailing zeros.
            protocol.MD748.Dossier.Installateur.TelefoonNr = new byte[20];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtTelefoonInstallateur.Text), txtTelefoonInstallateur.Text), 0, protocol.MD748.Dossier.Installateur.TelefoonNr, 0, txtTelefoonInstallateur.TextLength);
        }

        private void txtFaxInstalateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.FaxNr = new byte[20];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtFaxInstalateur.Text), txtFaxInstalateur.Text), 0, protocol.MD748.Dossier.Installateur.FaxNr, 0, txtFaxInstalateur.TextLength);
        }

        private void txtEmailInstallateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.Email = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtEmailInstallateur.Text), txtEmailInstallateur.Text), 0, protocol.MD748.Dossier.Installateur.Email, 0, txtEmailInstallateur.TextLength);
        }

        private void txtContactpersoon1Installateur_TextChanged(object sender, EventArgs e)
        {
            // Contact person 1 of the installer, stored in 50 bytes in the same way as the
            // customer contacts.
            protocol.MD748.Dossier.Installateur.contactpersoon1 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtContactpersoon1Installateur.Text), txtContactpersoon1Installateur.Text), 0, protocol.MD748.Dossier.Installateur.contactpersoon1, 0, txtContactpersoon1Installateur.TextLength);
        }

        private void txtContactpersoon2Installateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.contactpersoon2 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtContactpersoon2Installateur.Text), txtContactpersoon2Installateur.Text), 0, protocol.MD748.Dossier.Installateur.contactpersoon2, 0, txtContactpersoon2Installateur.TextLength);
        }

        private void txtContactpersoon3Installateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.contactpersoon3 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtContactpersoon3Installateur.Text), txtContactpersoon3Installateur.Text), 0, protocol.MD748.Dossier.Installateur.contactpersoon3, 0, txtContactpersoon3Installateur.TextLength);
        }

        private void txtContactpersoon4Installateur_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Installateur.contactpersoon4 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtContactpersoon4Installateur.Text), txtContactpersoon4Installateur.Text), 0, protocol.MD748.Dossier.Installateur.contactpersoon4, 0, txtContactpersoon4Installateur.TextLength);
        }

        /******************************************** /Installateur *******************************************/

        /******************************************** Installatie *******************************************/
        private void txtTechnicus_TextChanged(object sender, EventArgs e)
        {
            // The commissioning technician's name is held in a 50-byte buffer.
            protocol.MD748.Dossier.Instalatie.IndienststellingTechnicus = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtTechnicus.Text), txtTechnicus.Text), 0, protocol.MD748.Dossier.Instalatie.IndienststellingTechnicus, 0, txtTechnicus.TextLength);
        }

        /// <summary>
        /// Writes the commissioning date each time the date picker value changes, not only when the
        /// form is closed.
        /// </summary>
        private void dtIndienststellingDateTime_ValueChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.Instalatie.IndienststellingDatum = new byte[10];
            // The format has a four-digit year, two-digit month, two-digit day and two literal
            // hyphens, which is always 10 characters, for example the pattern yyyy-MM-dd.
            string dateTimeConv = string.Format("{0:yyyy-MM-dd}", dtIndienststellingDateTime.Value);
            // The copy length is the constant 10 rather than a text length, because the formatted
            // date fills the 10-byte buffer exactly, with no padding.
            Array.Copy(protocol.SetSpecialChar(Encoding.ASCII.GetBytes(dateTimeConv), dateTimeConv), 0, protocol.MD748.Dossier.Instalatie.IndienststellingDatum, 0, 10);
        }

        private void txtProductieNr_TextChanged(object sender, EventArgs e)
        {
            // The production number has a 15-byte buffer, so a 9-character number leaves 6 zero
            // bytes.
            protocol.MD748.Dossier.Instalatie.IndienststallingProductieNr = new byte[15];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtProductieNr.Text), txtProductieNr.Text), 0, protocol.MD748.Dossier.Instalatie.IndienststallingProductieNr, 0, txtProductieNr.TextLength);
        }

        private void txtAmpereRust_TextChanged(object sender, EventArgs e)
        {
            // The standby current is stored as up to 5 ASCII characters, not as a number. For
            // example "0.35" takes 4 bytes, and the fifth byte stays 0.
            protocol.MD748.Dossier.Instalatie.VerbruikRust = new byte[5];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtAmpereRust.Text), txtAmpereRust.Text), 0, protocol.MD748.Dossier.Instalatie.VerbruikRust, 0, txtAmpereRust.TextLength);
        }

        private void txtAmpereAlarm_TextChanged(object sender, EventArgs e)
        {
            // The alarm current uses the same 5-byte text layout as the standby current.
            protocol.MD748.Dossier.Instalatie.verbruikAlarm = new byte[5];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtAmpereAlarm.Text), txtAmpereAlarm.Text), 0, protocol.MD748.Dossier.Instalatie.verbruikAlarm, 0, txtAmpereAlarm.TextLength);
        }

        private void txtBatterijen_TextChanged(object sender, EventArgs e)
        {
            // The battery entry is also kept as 5 bytes of text, exactly as typed.
            protocol.MD748.Dossier.Instalatie.batterijen = new byte[5];
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtBatterijen.Text), txtBatterijen.Text), 0, protocol.MD748.Dossier.Instalatie.batterijen, 0, txtBatterijen.TextLength);
        }
        /******************************************** /Installatie *******************************************/

        /******************************************** Notities *******************************************/
        private void txtNotitie_TextChanged(object sender, EventArgs e)
        {
            // The notes field is the largest buffer at 1000 bytes. It is replaced whole on each
            // change, so long notes copy up to 1000 bytes per keystroke.
            protocol.MD748.Dossier.Notities = new byte[1000];
            // Line breaks in the text box count in TextLength, so each one takes up buffer bytes
            // in the same way as visible characters.
            Array.Copy(protocol.SetSpecialChar(System.Text.Encoding.ASCII.GetBytes(txtNotitie.Text), txtNotitie.Text), 0, protocol.MD748.Dossier.Notities, 0, txtNotitie.TextLength);
        }
        /******************************************** /Notities *******************************************/

        private void CheckTaal()
        {
            // Sets taal from the per-user settings key, which is first opened read-only. The
            // language codes map as NL to 0, FR to 1, ENG to 2 and PT to 3.
            RegistryKey regKey = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", false);
            // A missing key means first use, so defaults are written and the language is set to NL
            // (0).
            if (regKey == null)
            {
                // CreateSubKey creates the key path. The key is then opened again with write
                // access so the defaults can be stored.
                Registry.CurrentUser.CreateSubKey(@"Software\Weldenix\pc_md780\Settings");
                RegistryKey reg = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                reg.SetValue("Taal", "NL", RegistryValueKind.String);
                // A default COM port value is written together with the language, but only when
                // the whole key is missing.
                reg.SetValue("COM", "COM1", RegistryValueKind.String);
                taal = 0;
                reg.Close();
            }
            else
            {
                // GetValue returns null when the Taal value is missing, which is what the branch
                // below checks.
                String strData = (String)regKey.GetValue("Taal");
                // If the key exists but has no Taal value, only the language default is written.
                // An existing COM value is left as it is.
                if (strData == null)
                {
                    RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                    reg.SetValue("Taal", "NL", Microsoft.Win32.RegistryValueKind.String);
                    taal = 0;
                    reg.Close();
                }
                else
                {
                    // The match is exact and case-sensitive, so "nl" or "EN" do not match any
                    // case.
                    switch (strData)
                    {
                        case "NL":
                            taal = 0;
                            break;
                        case "FR":
                            taal = 1;
                            break;
                        case "ENG":
                            taal = 2;
                            break;
                        case "PT":
                            taal = 3;
                            break;
                        // An unrecognised language code leaves taal at whatever value it already
                        // had.
                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Follows the standard WinForms disposal pattern for designer-created forms.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-managed non-visual components. It is only disposed on
            // an explicit Dispose, not from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base Form.Dispose disposes the child controls and releases the window handle, so
            // it runs after the components are disposed.
            base.Dispose(disposing);
        }
    }
}
