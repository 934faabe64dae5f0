using System;

namespace PCconfig_MD748
{
    partial class Form14 : System.Windows.Forms.Form
    {
        #region event

        #region Dossier

        private void txtDossierRelaiskaartRelais3_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais3 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierRelaiskaartRelais3.Text), this.txtDossierRelaiskaartRelais3.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais3, 0, this.txtDossierRelaiskaartRelais3.TextLength);
        }

        private void txtDossierRelaiskaartRelais2_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais2 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierRelaiskaartRelais2.Text), this.txtDossierRelaiskaartRelais2.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais2, 0, this.txtDossierRelaiskaartRelais2.TextLength);
        }

        private void txtDossierRelaiskaartRelais1_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais1 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierRelaiskaartRelais1.Text), this.txtDossierRelaiskaartRelais1.Text), 0, protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].relais1, 0, this.txtDossierRelaiskaartRelais1.TextLength);
        }

        private void txtDossierOC2_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.OC2 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierOC2.Text), this.txtDossierOC2.Text), 0, protocol.MD748.Dossier.OC2, 0, this.txtDossierOC2.TextLength);
        }

        private void txtDossierOC1_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.OC1 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierOC1.Text), this.txtDossierOC1.Text), 0, protocol.MD748.Dossier.OC1, 0, this.txtDossierOC1.TextLength);
        }

        private void txtDossierRelais7_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais7 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierRelais7.Text), this.txtDossierRelais7.Text), 0, protocol.MD748.Dossier.relais7, 0, this.txtDossierRelais7.TextLength);
        }

        private void txtDossierRelais6_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais6 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierRelais6.Text), this.txtDossierRelais6.Text), 0, protocol.MD748.Dossier.relais6, 0, this.txtDossierRelais6.TextLength);
        }

        private void txtDossierRelais5_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais5 = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierRelais5.Text), this.txtDossierRelais5.Text), 0, protocol.MD748.Dossier.relais5, 0, this.txtDossierRelais5.TextLength);
        }

        private void txtDossierRelais4_2_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais4B = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierRelais4_2.Text), this.txtDossierRelais4_2.Text), 0, protocol.MD748.Dossier.relais4B, 0, this.txtDossierRelais4_2.TextLength);
        }

        private void txtDossierRelais4_1_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais4A = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierRelais4_1.Text), this.txtDossierRelais4_1.Text), 0, protocol.MD748.Dossier.relais4A, 0, this.txtDossierRelais4_1.TextLength);
        }

        private void txtDossierRelais3_2_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais3B = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierRelais3_2.Text), this.txtDossierRelais3_2.Text), 0, protocol.MD748.Dossier.relais3B, 0, this.txtDossierRelais3_2.TextLength);
        }

        private void txtDossierRelais3_1_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais3A = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierRelais3_1.Text), this.txtDossierRelais3_1.Text), 0, protocol.MD748.Dossier.relais3A, 0, this.txtDossierRelais3_1.TextLength);
        }

        private void txtDossierRelais2_2_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais2B = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierRelais2_2.Text), this.txtDossierRelais2_2.Text), 0, protocol.MD748.Dossier.relais2B, 0, this.txtDossierRelais2_2.TextLength);
        }

        private void txtDossierRelais2_1_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais2A = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierRelais2_1.Text), this.txtDossierRelais2_1.Text), 0, protocol.MD748.Dossier.relais2A, 0, this.txtDossierRelais2_1.TextLength);
        }

        private void txtDossierRelais1_2_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais1B = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierRelais1_2.Text), this.txtDossierRelais1_2.Text), 0, protocol.MD748.Dossier.relais1B, 0, this.txtDossierRelais1_2.TextLength);
        }

        private void txtDossierRelais1_1_TextChanged(object sender, EventArgs e)
        {
            protocol.MD748.Dossier.relais1A = new byte[50];
            Array.Copy(protocol.SetSpecialChar(System.Text.ASCIIEncoding.ASCII.GetBytes(this.txtDossierRelais1_1.Text), this.txtDossierRelais1_1.Text), 0, protocol.MD748.Dossier.relais1A, 0, this.txtDossierRelais1_1.TextLength);
        }
        #endregion

        #region Panel Relaiskaart Dossier

        #region print relais

        private void btnEnableRelaiskaartRelais16_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais16.Enabled = !txtDossierRelaiskaartRelais16.Enabled;
            cbNcRelaiskaartRelais16.Enabled = !cbNcRelaiskaartRelais16.Enabled;
            cbNoRelaiskaartRelais16.Enabled = !cbNoRelaiskaartRelais16.Enabled;
            rb24VRelaiskaartRelais16.Enabled = !rb24VRelaiskaartRelais16.Enabled;
            rb12VRelaiskaartRelais16.Enabled = !rb12VRelaiskaartRelais16.Enabled;
            rb0VRelaiskaartRelais16.Enabled = !rb0VRelaiskaartRelais16.Enabled;
            rbSpanningsloosRelaiskaartRelais16.Enabled = !rbSpanningsloosRelaiskaartRelais16.Enabled;

            if (!txtDossierRelaiskaartRelais16.Enabled)
            {
                txtDossierRelaiskaartRelais16.Text = "";

                cbNoRelaiskaartRelais16.Checked = false;
                cbNcRelaiskaartRelais16.Checked = false;
                rbSpanningsloosRelaiskaartRelais16.Checked = false;
                rb12VRelaiskaartRelais16.Checked = false;
                rb24VRelaiskaartRelais16.Checked = false;
                rb0VRelaiskaartRelais16.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[15] |= 8;
            }
        }

        private void btnEnableRelaiskaartRelais15_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais15.Enabled = !txtDossierRelaiskaartRelais15.Enabled;
            cbNcRelaiskaartRelais15.Enabled = !cbNcRelaiskaartRelais15.Enabled;
            cbNoRelaiskaartRelais15.Enabled = !cbNoRelaiskaartRelais15.Enabled;
            rb24VRelaiskaartRelais15.Enabled = !rb24VRelaiskaartRelais15.Enabled;
            rb12VRelaiskaartRelais15.Enabled = !rb12VRelaiskaartRelais15.Enabled;
            rb0VRelaiskaartRelais15.Enabled = !rb0VRelaiskaartRelais15.Enabled;
            rbSpanningsloosRelaiskaartRelais15.Enabled = !rbSpanningsloosRelaiskaartRelais15.Enabled;

            if (!txtDossierRelaiskaartRelais15.Enabled)
            {
                txtDossierRelaiskaartRelais15.Text = "";

                cbNoRelaiskaartRelais15.Checked = false;
                cbNcRelaiskaartRelais15.Checked = false;
                rbSpanningsloosRelaiskaartRelais15.Checked = false;
                rb12VRelaiskaartRelais15.Checked = false;
                rb24VRelaiskaartRelais15.Checked = false;
                rb0VRelaiskaartRelais15.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[14] |= 8;
            }
        }

        private void btnEnableRelaiskaartRelais14_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais14.Enabled = !txtDossierRelaiskaartRelais14.Enabled;
            cbNcRelaiskaartRelais14.Enabled = !cbNcRelaiskaartRelais14.Enabled;
            cbNoRelaiskaartRelais14.Enabled = !cbNoRelaiskaartRelais14.Enabled;
            rb24VRelaiskaartRelais14.Enabled = !rb24VRelaiskaartRelais14.Enabled;
            rb12VRelaiskaartRelais14.Enabled = !rb12VRelaiskaartRelais14.Enabled;
            rb0VRelaiskaartRelais14.Enabled = !rb0VRelaiskaartRelais14.Enabled;
            rbSpanningsloosRelaiskaartRelais14.Enabled = !rbSpanningsloosRelaiskaartRelais14.Enabled;

            if (!txtDossierRelaiskaartRelais14.Enabled)
            {
                txtDossierRelaiskaartRelais14.Text = "";

                cbNoRelaiskaartRelais14.Checked = false;
                cbNcRelaiskaartRelais14.Checked = false;
                rbSpanningsloosRelaiskaartRelais14.Checked = false;
                rb12VRelaiskaartRelais14.Checked = false;
                rb24VRelaiskaartRelais14.Checked = false;
                rb0VRelaiskaartRelais14.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[13] |= 8;
            }
        }

        private void btnEnableRelaiskaartRelais13_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais13.Enabled = !txtDossierRelaiskaartRelais13.Enabled;
            cbNcRelaiskaartRelais13.Enabled = !cbNcRelaiskaartRelais13.Enabled;
            cbNoRelaiskaartRelais13.Enabled = !cbNoRelaiskaartRelais13.Enabled;
            rb24VRelaiskaartRelais13.Enabled = !rb24VRelaiskaartRelais13.Enabled;
            rb12VRelaiskaartRelais13.Enabled = !rb12VRelaiskaartRelais13.Enabled;
            rb0VRelaiskaartRelais13.Enabled = !rb0VRelaiskaartRelais13.Enabled;
            rbSpanningsloosRelaiskaartRelais13.Enabled = !rbSpanningsloosRelaiskaartRelais13.Enabled;

            if (!txtDossierRelaiskaartRelais13.Enabled)
            {
                txtDossierRelaiskaartRelais13.Text = "";

                cbNoRelaiskaartRelais13.Checked = false;
                cbNcRelaiskaartRelais13.Checked = false;
                rbSpanningsloosRelaiskaartRelais13.Checked = false;
                rb12VRelaiskaartRelais13.Checked = false;
                rb24VRelaiskaartRelais13.Checked = false;
                rb0VRelaiskaartRelais13.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[12] |= 8;
            }
        }

        private void btnEnableRelaiskaartRelais12_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais12.Enabled = !txtDossierRelaiskaartRelais12.Enabled;
            cbNcRelaiskaartRelais12.Enabled = !cbNcRelaiskaartRelais12.Enabled;
            cbNoRelaiskaartRelais12.Enabled = !cbNoRelaiskaartRelais12.Enabled;
            rb24VRelaiskaartRelais12.Enabled = !rb24VRelaiskaartRelais12.Enabled;
            rb12VRelaiskaartRelais12.Enabled = !rb12VRelaiskaartRelais12.Enabled;
            rb0VRelaiskaartRelais12.Enabled = !rb0VRelaiskaartRelais12.Enabled;
            rbSpanningsloosRelaiskaartRelais12.Enabled = !rbSpanningsloosRelaiskaartRelais12.Enabled;

            if (!txtDossierRelaiskaartRelais12.Enabled)
            {
                txtDossierRelaiskaartRelais12.Text = "";

                cbNoRelaiskaartRelais12.Checked = false;
                cbNcRelaiskaartRelais12.Checked = false;
                rbSpanningsloosRelaiskaartRelais12.Checked = false;
                rb12VRelaiskaartRelais12.Checked = false;
                rb24VRelaiskaartRelais12.Checked = false;
                rb0VRelaiskaartRelais12.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[11] |= 8;
            }
        }

        private void btnEnableRelaiskaartRelais11_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais11.Enabled = !txtDossierRelaiskaartRelais11.Enabled;
            cbNcRelaiskaartRelais11.Enabled = !cbNcRelaiskaartRelais11.Enabled;
            cbNoRelaiskaartRelais11.Enabled = !cbNoRelaiskaartRelais11.Enabled;
            rb24VRelaiskaartRelais11.Enabled = !rb24VRelaiskaartRelais11.Enabled;
            rb12VRelaiskaartRelais11.Enabled = !rb12VRelaiskaartRelais11.Enabled;
            rb0VRelaiskaartRelais11.Enabled = !rb0VRelaiskaartRelais11.Enabled;
            rbSpanningsloosRelaiskaartRelais11.Enabled = !rbSpanningsloosRelaiskaartRelais11.Enabled;

            if (!txtDossierRelaiskaartRelais11.Enabled)
            {
                txtDossierRelaiskaartRelais11.Text = "";

                cbNoRelaiskaartRelais11.Checked = false;
                cbNcRelaiskaartRelais11.Checked = false;
                rbSpanningsloosRelaiskaartRelais11.Checked = false;
                rb12VRelaiskaartRelais11.Checked = false;
                rb24VRelaiskaartRelais11.Checked = false;
                rb0VRelaiskaartRelais11.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[10] |= 8;
            }
        }

        private void btnEnableRelaiskaartRelais10_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais10.Enabled = !txtDossierRelaiskaartRelais10.Enabled;
            cbNcRelaiskaartRelais10.Enabled = !cbNcRelaiskaartRelais10.Enabled;
            cbNoRelaiskaartRelais10.Enabled = !cbNoRelaiskaartRelais10.Enabled;
            rb24VRelaiskaartRelais10.Enabled = !rb24VRelaiskaartRelais10.Enabled;
            rb12VRelaiskaartRelais10.Enabled = !rb12VRelaiskaartRelais10.Enabled;
            rb0VRelaiskaartRelais10.Enabled = !rb0VRelaiskaartRelais10.Enabled;
            rbSpanningsloosRelaiskaartRelais10.Enabled = !rbSpanningsloosRelaiskaartRelais10.Enabled;

            if (!txtDossierRelaiskaartRelais10.Enabled)
            {
                txtDossierRelaiskaartRelais10.Text = "";

                cbNoRelaiskaartRelais10.Checked = false;
                cbNcRelaiskaartRelais10.Checked = false;
                rbSpanningsloosRelaiskaartRelais10.Checked = false;
                rb12VRelaiskaartRelais10.Checked = false;
                rb24VRelaiskaartRelais10.Checked = false;
                rb0VRelaiskaartRelais10.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[9] |= 8;
            }
        }

        private void btnEnableRelaiskaartRelais9_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais9.Enabled = !txtDossierRelaiskaartRelais9.Enabled;
            cbNcRelaiskaartRelais9.Enabled = !cbNcRelaiskaartRelais9.Enabled;
            cbNoRelaiskaartRelais9.Enabled = !cbNoRelaiskaartRelais9.Enabled;
            rb24VRelaiskaartRelais9.Enabled = !rb24VRelaiskaartRelais9.Enabled;
            rb12VRelaiskaartRelais9.Enabled = !rb12VRelaiskaartRelais9.Enabled;
            rb0VRelaiskaartRelais9.Enabled = !rb0VRelaiskaartRelais9.Enabled;
            rbSpanningsloosRelaiskaartRelais9.Enabled = !rbSpanningsloosRelaiskaartRelais9.Enabled;

            if (!txtDossierRelaiskaartRelais9.Enabled)
            {
                txtDossierRelaiskaartRelais9.Text = "";

                cbNoRelaiskaartRelais9.Checked = false;
                cbNcRelaiskaartRelais9.Checked = false;
                rbSpanningsloosRelaiskaartRelais9.Checked = false;
                rb12VRelaiskaartRelais9.Checked = false;
                rb24VRelaiskaartRelais9.Checked = false;
                rb0VRelaiskaartRelais9.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[8] |= 8;
            }
        }

        private void btnEnableRelaiskaartRelais8_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais8.Enabled = !txtDossierRelaiskaartRelais8.Enabled;
            cbNcRelaiskaartRelais8.Enabled = !cbNcRelaiskaartRelais8.Enabled;
            cbNoRelaiskaartRelais8.Enabled = !cbNoRelaiskaartRelais8.Enabled;
            rb24VRelaiskaartRelais8.Enabled = !rb24VRelaiskaartRelais8.Enabled;
            rb12VRelaiskaartRelais8.Enabled = !rb12VRelaiskaartRelais8.Enabled;
            rb0VRelaiskaartRelais8.Enabled = !rb0VRelaiskaartRelais8.Enabled;
            rbSpanningsloosRelaiskaartRelais8.Enabled = !rbSpanningsloosRelaiskaartRelais8.Enabled;

            if (!txtDossierRelaiskaartRelais8.Enabled)
            {
                txtDossierRelaiskaartRelais8.Text = "";

                cbNoRelaiskaartRelais8.Checked = false;
                cbNcRelaiskaartRelais8.Checked = false;
                rbSpanningsloosRelaiskaartRelais8.Checked = false;
                rb12VRelaiskaartRelais8.Checked = false;
                rb24VRelaiskaartRelais8.Checked = false;
                rb0VRelaiskaartRelais8.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[7] |= 8;
            }
        }

        private void btnEnableRelaiskaartRelais7_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais7.Enabled = !txtDossierRelaiskaartRelais7.Enabled;
            cbNcRelaiskaartRelais7.Enabled = !cbNcRelaiskaartRelais7.Enabled;
            cbNoRelaiskaartRelais7.Enabled = !cbNoRelaiskaartRelais7.Enabled;
            rb24VRelaiskaartRelais7.Enabled = !rb24VRelaiskaartRelais7.Enabled;
            rb12VRelaiskaartRelais7.Enabled = !rb12VRelaiskaartRelais7.Enabled;
            rb0VRelaiskaartRelais7.Enabled = !rb0VRelaiskaartRelais7.Enabled;
            rbSpanningsloosRelaiskaartRelais7.Enabled = !rbSpanningsloosRelaiskaartRelais7.Enabled;

            if (!txtDossierRelaiskaartRelais7.Enabled)
            {
                txtDossierRelaiskaartRelais7.Text = "";

                cbNoRelaiskaartRelais7.Checked = false;
                cbNcRelaiskaartRelais7.Checked = false;
                rbSpanningsloosRelaiskaartRelais7.Checked = false;
                rb12VRelaiskaartRelais7.Checked = false;
                rb24VRelaiskaartRelais7.Checked = false;
                rb0VRelaiskaartRelais7.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[6] |= 8;
            }
        }

        private void btnEnableRelaiskaartRelais6_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais6.Enabled = !txtDossierRelaiskaartRelais6.Enabled;
            cbNcRelaiskaartRelais6.Enabled = !cbNcRelaiskaartRelais6.Enabled;
            cbNoRelaiskaartRelais6.Enabled = !cbNoRelaiskaartRelais6.Enabled;
            rb24VRelaiskaartRelais6.Enabled = !rb24VRelaiskaartRelais6.Enabled;
            rb12VRelaiskaartRelais6.Enabled = !rb12VRelaiskaartRelais6.Enabled;
            rb0VRelaiskaartRelais6.Enabled = !rb0VRelaiskaartRelais6.Enabled;
            rbSpanningsloosRelaiskaartRelais6.Enabled = !rbSpanningsloosRelaiskaartRelais6.Enabled;

            if (!txtDossierRelaiskaartRelais6.Enabled)
            {
                txtDossierRelaiskaartRelais6.Text = "";

                cbNoRelaiskaartRelais6.Checked = false;
                cbNcRelaiskaartRelais6.Checked = false;
                rbSpanningsloosRelaiskaartRelais6.Checked = false;
                rb12VRelaiskaartRelais6.Checked = false;
                rb24VRelaiskaartRelais6.Checked = false;
                rb0VRelaiskaartRelais6.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[5] |= 8;
            }
        }

        private void btnEnableRelaiskaartRelais5_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais5.Enabled = !txtDossierRelaiskaartRelais5.Enabled;
            cbNcRelaiskaartRelais5.Enabled = !cbNcRelaiskaartRelais5.Enabled;
            cbNoRelaiskaartRelais5.Enabled = !cbNoRelaiskaartRelais5.Enabled;
            rb24VRelaiskaartRelais5.Enabled = !rb24VRelaiskaartRelais5.Enabled;
            rb12VRelaiskaartRelais5.Enabled = !rb12VRelaiskaartRelais5.Enabled;
            rb0VRelaiskaartRelais5.Enabled = !rb0VRelaiskaartRelais5.Enabled;
            rbSpanningsloosRelaiskaartRelais5.Enabled = !rbSpanningsloosRelaiskaartRelais5.Enabled;

            if (!txtDossierRelaiskaartRelais5.Enabled)
            {
                txtDossierRelaiskaartRelais5.Text = "";

                cbNoRelaiskaartRelais5.Checked = false;
                cbNcRelaiskaartRelais5.Checked = false;
                rbSpanningsloosRelaiskaartRelais5.Checked = false;
                rb12VRelaiskaartRelais5.Checked = false;
                rb24VRelaiskaartRelais5.Checked = false;
                rb0VRelaiskaartRelais5.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[4] |= 8;
            }
        }

        private void btnEnableRelaiskaartRelais4_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais4.Enabled = !txtDossierRelaiskaartRelais4.Enabled;
            cbNcRelaiskaartRelais4.Enabled = !cbNcRelaiskaartRelais4.Enabled;
            cbNoRelaiskaartRelais4.Enabled = !cbNoRelaiskaartRelais4.Enabled;
            rb24VRelaiskaartRelais4.Enabled = !rb24VRelaiskaartRelais4.Enabled;
            rb12VRelaiskaartRelais4.Enabled = !rb12VRelaiskaartRelais4.Enabled;
            rb0VRelaiskaartRelais4.Enabled = !rb0VRelaiskaartRelais4.Enabled;
            rbSpanningsloosRelaiskaartRelais4.Enabled = !rbSpanningsloosRelaiskaartRelais4.Enabled;

            if (!txtDossierRelaiskaartRelais4.Enabled)
            {
                txtDossierRelaiskaartRelais4.Text = "";

                cbNoRelaiskaartRelais4.Checked = false;
                cbNcRelaiskaartRelais4.Checked = false;
                rbSpanningsloosRelaiskaartRelais4.Checked = false;
                rb12VRelaiskaartRelais4.Checked = false;
                rb24VRelaiskaartRelais4.Checked = false;
                rb0VRelaiskaartRelais4.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[3] |= 8;
            }
        }

        private void btnEnableRelaiskaartRelais2_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais2.Enabled = !txtDossierRelaiskaartRelais2.Enabled;
            cbNcRelaiskaartRelais2.Enabled = !cbNcRelaiskaartRelais2.Enabled;
            cbNoRelaiskaartRelais2.Enabled = !cbNoRelaiskaartRelais2.Enabled;
            rb24VRelaiskaartRelais2.Enabled = !rb24VRelaiskaartRelais2.Enabled;
            rb12VRelaiskaartRelais2.Enabled = !rb12VRelaiskaartRelais2.Enabled;
            rb0VRelaiskaartRelais2.Enabled = !rb0VRelaiskaartRelais2.Enabled;
            rbSpanningsloosRelaiskaartRelais2.Enabled = !rbSpanningsloosRelaiskaartRelais2.Enabled;

            if (!txtDossierRelaiskaartRelais2.Enabled)
            {
                txtDossierRelaiskaartRelais2.Text = "";

                cbNoRelaiskaartRelais2.Checked = false;
                cbNcRelaiskaartRelais2.Checked = false;
                rbSpanningsloosRelaiskaartRelais2.Checked = false;
                rb12VRelaiskaartRelais2.Checked = false;
                rb24VRelaiskaartRelais2.Checked = false;
                rb0VRelaiskaartRelais2.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[1] |= 8;
            }
        }

        private void btnEnableRelaiskaartRelais3_Click(object sender, EventArgs e)
        {
            txtDossierRelaiskaartRelais3.Enabled = !txtDossierRelaiskaartRelais3.Enabled;
            cbNcRelaiskaartRelais3.Enabled = !cbNcRelaiskaartRelais3.Enabled;
            cbNoRelaiskaartRelais3.Enabled = !cbNoRelaiskaartRelais3.Enabled;
            rb24VRelaiskaartRelais3.Enabled = !rb24VRelaiskaartRelais3.Enabled;
            rb12VRelaiskaartRelais3.Enabled = !rb12VRelaiskaartRelais3.Enabled;
            rb0VRelaiskaartRelais3.Enabled = !rb0VRelaiskaartRelais3.Enabled;
            rbSpanningsloosRelaiskaartRelais3.Enabled = !rbSpanningsloosRelaiskaartRelais3.Enabled;

            if (!txtDossierRelaiskaartRelais3.Enabled)
            {
                txtDossierRelaiskaartRelais3.Text = "";

                cbNoRelaiskaartRelais3.Checked = false;
                cbNcRelaiskaartRelais3.Checked = false;
                rbSpanningsloosRelaiskaartRelais3.Checked = false;
                rb12VRelaiskaartRelais3.Checked = false;
                rb24VRelaiskaartRelais3.Checked = false;
                rb0VRelaiskaartRelais3.Checked = false;

                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] &= (255 - 8);
            }
            else
            {
                protocol.MD748.Dossier.DosserRelaiskaart[relaiskaart].infoRelais[2] |= 8;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
