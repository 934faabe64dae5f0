/*
 * Drives a dossier dialog that shows and edits the customer, installer, commissioning and notes
 * data held in the shared protocol.MD748 object. On load it picks the interface texts for one of
 * four language codes and fills a relay-selection list sized by the number of relay cards. It then
 * takes a serialized copy of protocol.MD748 into VorigeInstellingen and fills the client and
 * installer boxes. Each later tab change re-reads the selected page's fields from protocol.MD748,
 * so on every visit the model is the source, not the boxes. The enable buttons flip a group of
 * output controls on or off, and for the relay groups they also set or clear bit 3 in one
 * infoRelais byte.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form14 : Form
    {
        /// <summary>
        /// Runs once when the form is shown, in this order: texts, then the relay list built from
        /// those texts, then the snapshot, then the field fill. The relay list must come after the
        /// language switch, because its entries are built from BasisRelais, Opencollectors and
        /// Relaiskaart, which the switch assigns.
        /// </summary>
        private void Form14_Load(object sender, EventArgs e)
        {
            // Called before the switch, which reads taal right afterwards; the switch relies on
            // taal holding the current language code by then.
            CheckTaal();

            // Codes handled are 0 Dutch, 1 French, 2 English and 3 Portuguese, as marked on each
            // case. Any other value matches no case, so the designer texts remain and the three
            // relay-name fields keep whatever they held before, and those values then feed the
            // combo box entries below.
            switch (taal)
            {
                // Each case sets the same controls. A control added to one language must be added
                // to all four, or it keeps its earlier text in the others.
                case 2:   //English!
                        // These three strings are not shown on their own; they are stored in
                        // fields and used below as the prefixes of the relay combo box entries.
                        BasisRelais = "Base relay";
                        Opencollectors = "Open collectors";
                        Relaiskaart = "Relais cart";
                        // Pages are addressed by position, so indexes 0 to 3 must match the
                        // designer's page order: personalia, installation, controls, notes.
                        // tabControl1_SelectedIndexChanged assumes the same order.
                        tabControl1.TabPages[0].Text = "Personalia";
                        tabControl1.TabPages[1].Text = "Installation";
                        tabControl1.TabPages[2].Text = "Controls";
                        tabControl1.TabPages[3].Text = "Memorandum";
                        groupBox1.Text = "Client";
                        groupBox2.Text = "Installer";
                        label1.Text = "Place :";
                        label2.Text = "Zip code :";
                        label3.Text = "Address :";
                        label4.Text = "Bus :";
                        label5.Text = "Tel. :";
                        label6.Text = "Fax :";
                        label7.Text = "E-mail :";
                        label8.Text = "Contact :";
                        label24.Text = "Place :";
                        label23.Text = "Zip code :";
                        label22.Text = "Address : ";
                        label21.Text = "Bus :";
                        label20.Text = "Tel. :";
                        label19.Text = "Fax :";
                        label18.Text = "E-mail :";
                        label17.Text = "Contact :";
                        groupBox3.Text = "Placing";
                        label25.Text = "Technician :";
                        label26.Text = "Production number :";
                        label27.Text = "Consumption :";
                        label28.Text = "- Rest :";
                        label29.Text = "- Alarm :";
                        label32.Text = "Batteries :";
                        label34.Text = "Select relais :";
                        btnVolgende.Text = "Next";
                        btnVorige.Text = "Previous";
                        groupBox4.Text = "Notes";
                        btnAnulleren.Text = "Cancel";
                        btnOk.Text = "Ok";
                        label13.Text = "Client :";
                        label12.Text = "Installer :";
                        Text = "Dossier";

                    break;

                case 1: //French!

                        BasisRelais = "Relais de base";
                        Opencollectors = "Collecteurs ouvert";
                        Relaiskaart = "Cartes relais";
                        tabControl1.TabPages[0].Text = "Personnel";
                        tabControl1.TabPages[1].Text = "Installation";
                        tabControl1.TabPages[2].Text = "Contrôles";
                        tabControl1.TabPages[3].Text = "Note";
                        groupBox1.Text = "Client";
                        groupBox2.Text = "Installateur";
                        label1.Text = "Lieu :";
                        label2.Text = "Code postal:";
                        label3.Text = "Adress :";
                        label4.Text = "Boîte :";
                        label5.Text = "Tel. :";
                        label6.Text = "Fax :";
                        label7.Text = "E-mail :";
                        label8.Text = "Personne de contact :";
                        label24.Text = "Lieu :";
                        label23.Text = "Code postal:";
                        label22.Text = "Adress : ";
                        label21.Text = "Boîte :";
                        label20.Text = "Tel. :";
                        label19.Text = "Fax :";
                        label18.Text = "E-mail :";
                        label17.Text = "Personne de contact :";
                        groupBox3.Text = "Mise en service";
                        label25.Text = "Technicien :";
                        label26.Text = "Numéro de production :";
                        label27.Text = "Consommation :";
                        label28.Text = "- Repos :";
                        label29.Text = "- Alarm :";
                        label32.Text = "Batteries :";
                        label34.Text = "Sélectionnez relais :";
                        btnVolgende.Text = "Suivant";
                        btnVorige.Text = "Précédent";
                        groupBox4.Text = "Notes";
                        btnAnulleren.Text = "Annuler";
                        btnOk.Text = "Ok";
                        label13.Text = "Client :";
                        label12.Text = "Installateur :";
                        Text = "Dossier";
                    break;

                case 0: //Nederlands!
                       BasisRelais = "Basis relais";
                        Opencollectors = "Open collectors";
                        Relaiskaart = "Relaiskaart";
                        tabControl1.TabPages[0].Text = "Personalia";
                        tabControl1.TabPages[1].Text = "Installatie";
                        tabControl1.TabPages[2].Text = "Sturingen";
                        tabControl1.TabPages[3].Text = "Notitie";
                        groupBox1.Text = "Klant";
                        groupBox2.Text = "Installateur";
                        label1.Text = "Plaats :";
                        label2.Text = "Postcode :";
                        label3.Text = "Adres :";
                        label4.Text = "Bus :";
                        label5.Text = "Tel. :";
                        label6.Text = "Fax :";
                        label7.Text = "E-mail :";
                        label8.Text = "Contactpersonen :";
                        label24.Text = "Plaats :";
                        label23.Text = "Postcode :";
                        label22.Text = "Adres : ";
                        label21.Text = "Bus :";
                        label20.Text = "Tel. :";
                        label19.Text = "Fax :";
                        label18.Text = "E-mail :";
                        label17.Text = "Contactpersonen :";
                        groupBox3.Text = "Indienststelling";
                        label25.Text = "Technicus :";
                        label26.Text = "Productienummer :";
                        label27.Text = "Verbruik centrale :";
                        label28.Text = "- Rust :";
                        label29.Text = "- Alarm :";
                        label32.Text = "Batterijen :";
                        label34.Text = "Selecteer relais :";
                        btnVolgende.Text = "Volgende";
                        btnVorige.Text = "Vorige";
                        groupBox4.Text = "Notities";
                        btnAnulleren.Text = "Annuleren";
                        btnOk.Text = "Ok";
                        label13.Text = "Klant :";
                        label12.Text = "Installateur :";
                        Text = "Dossier";
                    break;

                case 3: // Português!

                    BasisRelais = "Base de Relé";
                    Opencollectors = "Coletores Abertos";
                    Relaiskaart = "Carta de Relé";
                    tabControl1.TabPages[0].Text = "Detalhes pessoais";
                    tabControl1.TabPages[1].Text = "Instalação";
                    tabControl1.TabPages[2].Text = "Controlos";
                    tabControl1.TabPages[3].Text = "Memorando";
                    groupBox1.Text = "Cliente";
                    groupBox2.Text = "Instalador";
                    label1.Text = "Local :";
                    label2.Text = "Cód. Postal:";
                    label3.Text = "Endereço :";
                    label4.Text = "Bus :";
                    label5.Text = "Tel. :";
                    label6.Text = "Fax :";
                    label7.Text = "E-mail :";
                    label8.Text = "Contacto :";
                    label24.Text = "Local :";
                    label23.Text = "Cód. Postal:";
                    label22.Text = "Endereço : ";
                    label21.Text = "Bus :";
                    label20.Text = "Tel. :";
                    label19.Text = "Fax :";
                    label18.Text = "E-mail :";
                    label17.Text = "Contacto :";
                    groupBox3.Text = "Localização";
                    label25.Text = "Tecnico :";
                    label26.Text = "Número de Produção :";
                    label27.Text = "Consumo :";
                    label28.Text = "- Rest :";
                    label29.Text = "- Alarme :";
                    label32.Text = "Baterias :";
                    label34.Text = "Escolher Relés :";
                    btnVolgende.Text = "Proximo";
                    btnVorige.Text = "Anterior";
                    groupBox4.Text = "Notas";
                    btnAnulleren.Text = "Cancelar";
                    btnOk.Text = "Ok";
                    label13.Text = "Clienet :";
                    label12.Text = "Instalador :";
                    Text = "Dossier";
                    break;
            }
            #region add relaiskaarten
            // Indexes 0 and 1 always hold the base relay and open-collector entries, and card
            // entries start at index 2.
            cmbSelRelais.Items.Add(BasisRelais);
            cmbSelRelais.Items.Add(Opencollectors);

            // The loop adds two entries per relay card, one for outputs 1-8 and one for 9-16, so
            // card x (counting from 0) lands at indexes 2+2x and 3+2x. With RelaisKaart.Count = 2
            // the list has six items: base, open collectors, card 1 1-8, card 1 9-16, card 2 1-8
            // and card 2 9-16. With Count = 0 only the first two remain.
            for (int x = 0; x < protocol.MD748.RelaisKaart.Count; x++)
            {
                // The card number is appended right after the prefix with no separator, so with
                // the Dutch prefix, x = 0 gives "Relaiskaart1 1-8". Using x + 1 makes the shown
                // numbering start at 1.
                cmbSelRelais.Items.Add(Relaiskaart + (x + 1) + " 1-8");
                cmbSelRelais.Items.Add(Relaiskaart + (x + 1) + " 9-16");
            }
            // Index 0 always exists, because two items were added unconditionally before the loop.
            cmbSelRelais.SelectedIndex = 0;
            #endregion

            // Round-trips protocol.MD748 through BinaryFormatter in memory to get a separate
            // object graph in VorigeInstellingen, so later changes this form makes to
            // protocol.MD748 do not reach the copy. Centrale and every type it references must be
            // marked serializable, or Serialize throws SerializationException.
            BinaryFormatter BF = new BinaryFormatter();
            Stream streamData = new MemoryStream();
            using (streamData)
            {
                BF.Serialize(streamData, protocol.MD748);
                // Rewinds to the start; otherwise Deserialize would begin reading at the end of
                // the data just written and fail.
                streamData.Seek(0, SeekOrigin.Begin);
                // VorigeInstellingen holds the values as they were when the form opened, before
                // any change made through the enable buttons below.
                VorigeInstellingen = (Centrale)BF.Deserialize(streamData);
            }

            // Each field is decoded in two steps. First Encoding.ASCII turns every byte above 0x7F
            // into '?', and zero bytes come through as NUL characters because GetString does not
            // stop at them. Then the raw bytes and that text go to protocol.GetSpecialChar, whose
            // return value replaces the box text. This block repeats page 0 of
            // tabControl1_SelectedIndexChanged, so both places must be kept in step when a field
            // is added or renamed.
            txtPlaatsKlant.Text = System.Text.Encoding.ASCII .GetString(protocol.MD748.Dossier.Klant.Plaats);
            txtPlaatsKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.Plaats, txtPlaatsKlant.Text);
            txtPlaatsInstallateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.Plaats);
            txtPlaatsInstallateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.Plaats, txtPlaatsInstallateur.Text);

            txtPoscodeKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.postCode);
            txtPoscodeKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.postCode, txtPoscodeKlant.Text);
            txtPostcodeInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.postCode);
            txtPostcodeInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.postCode, txtPostcodeInstalateur.Text);

            txtAdresKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.Adres);
            txtAdresKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.Adres, txtAdresKlant.Text);
            txtAdresInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.Adres);
            txtAdresInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.Adres, txtAdresInstalateur.Text);

            txtBusKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.bus);
            txtBusKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.bus, txtBusKlant.Text);
            txtBusInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.bus);
            txtBusInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.bus, txtBusInstalateur.Text);

            txtTelKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.TelefoonNr);
            txtTelKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.TelefoonNr, txtTelKlant.Text);
            txtTelefoonInstallateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.TelefoonNr);
            txtTelefoonInstallateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.TelefoonNr, txtTelefoonInstallateur.Text);

            txtFaxKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.FaxNr);
            txtFaxKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.FaxNr, txtFaxKlant.Text);
            txtFaxInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.FaxNr);
            txtFaxInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.FaxNr, txtFaxInstalateur.Text);

            txtEmailKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.Email);
            txtEmailKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.Email, txtEmailKlant.Text);
            txtEmailInstallateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.Email);
            txtEmailInstallateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.Email, txtEmailInstallateur.Text);

            // Each party has four contact-person slots, each a separate byte array decoded the
            // same way as the fields above.
            txtContactpersoon1Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon1);
            txtContactpersoon1Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon1, txtContactpersoon1Klant.Text);
            txtContactpersoon1Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon1);
            txtContactpersoon1Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon1, txtContactpersoon1Installateur.Text);

            txtContactpersoon2Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon2);
            txtContactpersoon2Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon2, txtContactpersoon2Klant.Text);
            txtContactpersoon2Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon2);
            txtContactpersoon2Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon2, txtContactpersoon2Installateur.Text);

            txtContactpersoon3Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon3);
            txtContactpersoon3Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon3, txtContactpersoon3Klant.Text);
            txtContactpersoon3Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon3);
            txtContactpersoon3Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon3, txtContactpersoon3Installateur.Text);

            txtContactpersoon4Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon4);
            txtContactpersoon4Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon4, txtContactpersoon4Klant.Text);
            txtContactpersoon4Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon4);
            txtContactpersoon4Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon4, txtContactpersoon4Installateur.Text);
        }

        /// <summary>
        /// Refreshes only the page just selected, choosing by page position, and reads from
        /// protocol.MD748. Because the boxes are overwritten on each visit, text typed into them is
        /// replaced by the model value unless something writes it back to protocol.MD748 before the
        /// tab changes.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch(tabControl1.SelectedIndex)
            {
                // Uses the same field list and decoding as the end of Form14_Load, so a field
                // added in one place must be added in the other.
                case 0:
                    txtPlaatsKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.Plaats);
                    txtPlaatsKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.Plaats, txtPlaatsKlant.Text);
                    txtPlaatsInstallateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.Plaats);
                    txtPlaatsInstallateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.Plaats, txtPlaatsInstallateur.Text);

                    txtPoscodeKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.postCode);
                    txtPoscodeKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.postCode, txtPoscodeKlant.Text);
                    txtPostcodeInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.postCode);
                    txtPostcodeInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.postCode, txtPostcodeInstalateur.Text);

                    txtAdresKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.Adres);
                    txtAdresKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.Adres, txtAdresKlant.Text);
                    txtAdresInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.Adres);
                    txtAdresInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.Adres, txtAdresInstalateur.Text);

                    txtBusKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.bus);
                    txtBusKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.bus, txtBusKlant.Text);
                    txtBusInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.bus);
                    txtBusInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.bus, txtBusInstalateur.Text);

                    txtTelKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.TelefoonNr);
                    txtTelKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.TelefoonNr, txtTelKlant.Text);
                    txtTelefoonInstallateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.TelefoonNr);
                    txtTelefoonInstallateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.TelefoonNr, txtTelefoonInstallateur.Text);

                    txtFaxKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.FaxNr);
                    txtFaxKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.FaxNr, txtFaxKlant.Text);
                    txtFaxInstalateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.FaxNr);
                    txtFaxInstalateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.FaxNr, txtFaxInstalateur.Text);

                    txtEmailKlant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.Email);
                    txtEmailKlant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.Email, txtEmailKlant.Text);
                    txtEmailInstallateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.Email);
                    txtEmailInstallateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.Email, txtEmailInstallateur.Text);

                    txtContactpersoon1Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon1);
                    txtContactpersoon1Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon1, txtContactpersoon1Klant.Text);
                    txtContactpersoon1Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon1);
                    txtContactpersoon1Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon1, txtContactpersoon1Installateur.Text);

                    txtContactpersoon2Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon2);
                    txtContactpersoon2Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon2, txtContactpersoon2Klant.Text);
                    txtContactpersoon2Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon2);
                    txtContactpersoon2Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon2, txtContactpersoon2Installateur.Text);

                    txtContactpersoon3Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon3);
                    txtContactpersoon3Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon3, txtContactpersoon3Klant.Text);
                    txtContactpersoon3Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon3);
                    txtContactpersoon3Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon3, txtContactpersoon3Installateur.Text);

                    txtContactpersoon4Klant.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Klant.contactpersoon4);
                    txtContactpersoon4Klant.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Klant.contactpersoon4, txtContactpersoon4Klant.Text);
                    txtContactpersoon4Installateur.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Installateur.contactpersoon4);
                    txtContactpersoon4Installateur.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Installateur.contactpersoon4, txtContactpersoon4Installateur.Text);
                    break;
              case 1:
                    // The technician name is decoded like the personalia fields: ASCII first, then
                    // GetSpecialChar on the raw bytes.
                    txtTechnicus.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Instalatie.IndienststellingTechnicus);
                    txtTechnicus.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Instalatie.IndienststellingTechnicus, txtTechnicus.Text);
                    // The commissioning date is stored as ASCII text and parsed with
                    // Convert.ToDateTime, which uses the current culture. Empty or unparsable text
                    // throws FormatException, and a date outside the picker's MinDate..MaxDate
                    // range throws ArgumentOutOfRangeException when assigned to Value. Both are
                    // caught here, so the picker keeps the date it showed before.
                    try
                    {
                        string date = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Instalatie.IndienststellingDatum);
                        dtIndienststellingDateTime.Value = Convert.ToDateTime(date);
                    }
                    catch (Exception)
                    {
                    }

                    // The production number, rest and alarm consumption, and batteries are all
                    // kept as text and shown as stored, with no numeric parsing or unit check.
                    txtProductieNr.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Instalatie.IndienststallingProductieNr);
                    txtProductieNr.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Instalatie.IndienststallingProductieNr, txtProductieNr.Text);
                    txtAmpereRust.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Instalatie.VerbruikRust);
                    txtAmpereRust.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Instalatie.VerbruikRust, txtAmpereRust.Text);
                    txtAmpereAlarm.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Instalatie.verbruikAlarm);
                    txtAmpereAlarm.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Instalatie.verbruikAlarm, txtAmpereAlarm.Text);
                    txtBatterijen.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Instalatie.batterijen);
                    txtBatterijen.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Instalatie.batterijen, txtBatterijen.Text);
                    break;

              // Nothing is refreshed for page 2; the relay controls on it are not reloaded from
              // the model when it is selected.
              case 2:

                    break;

              case 3:

                    // The notes are one byte array, decoded in the same two steps as the other
                    // text fields.
                    txtNotitie.Text = System.Text.Encoding.ASCII.GetString(protocol.MD748.Dossier.Notities);
                    txtNotitie.Text = protocol.GetSpecialChar(protocol.MD748.Dossier.Notities, txtNotitie.Text);
                    break;
            }
        }

        /// <summary>
        /// Flips the OC2 text box between enabled and disabled and empties its text when it becomes
        /// disabled. Unlike the relay handlers, the two open-collector handlers change no bit in
        /// protocol.MD748.
        /// </summary>
        private void btnEnableOC2_Click(object sender, EventArgs e)
        {
            txtDossierOC2.Enabled = !txtDossierOC2.Enabled;
            if (!txtDossierOC2.Enabled)
            {
                txtDossierOC2.Text = "";
            }
        }

        /// <summary>
        /// Same toggle as btnEnableOC2_Click, applied to the OC1 text box.
        /// </summary>
        private void btnEnableOC1_Click(object sender, EventArgs e)
        {
            txtDossierOC1.Enabled = !txtDossierOC1.Enabled;
            if (!txtDossierOC1.Enabled)
            {
                txtDossierOC1.Text = "";
            }
        }

        /// <summary>
        /// Flips all seven controls of relay group 2_1 together and keeps bit 3 of infoRelais[2] in
        /// step: set when the group becomes enabled, cleared when it becomes disabled. Each control
        /// is negated on its own, so the seven stay alike only if they started alike; the branch
        /// below follows the text box alone.
        /// </summary>
        private void btnEnableRelais2_1_Click(object sender, EventArgs e)
        {
            txtDossierRelais2_1.Enabled = !txtDossierRelais2_1.Enabled;
            cbNcRelais2_1.Enabled = !cbNcRelais2_1.Enabled;
            cbNoRelais2_1.Enabled = !cbNoRelais2_1.Enabled;
            rb0VRelais2_1.Enabled = !rb0VRelais2_1.Enabled;
            rb12VRelais2_1.Enabled = !rb12VRelais2_1.Enabled;
            rb24VRelais2_1.Enabled = !rb24VRelais2_1.Enabled;
            rbSpanningsloosRelais2_1.Enabled = !rbSpanningsloosRelais2_1.Enabled;
            // On disabling, the text and every check box and radio button of the group are
            // cleared, so no voltage option or NO/NC choice stays selected for an output that is
            // switched off.
            if (!txtDossierRelais2_1.Enabled)
            {
                txtDossierRelais2_1.Text = "";
                cbNoRelais2_1.Checked = false;
                cbNcRelais2_1.Checked = false;
                rbSpanningsloosRelais2_1.Checked = false;
                rb24VRelais2_1.Checked = false;
                rb12VRelais2_1.Checked = false;
                rb0VRelais2_1.Checked = false;
                // 1 << 3 is 8, and ~8 is the int -9, which does not fit a byte as a constant, so
                // unchecked is needed for the cast to give 0xF7. ANDing with 0xF7 clears only bit
                // 3: 0x0D becomes 0x05, and the other seven bits stay as they were. The change
                // goes into protocol.MD748 at click time.
                protocol.MD748.Dossier.infoRelais[2] = protocol.MD748.Dossier.infoRelais[2] &= unchecked((byte)~(1 << 3));
            }
            else
            {
                // ORing with 8 sets bit 3 and leaves the rest: 0x05 becomes 0x0D. A byte that
                // already has bit 3 set comes out unchanged.
                protocol.MD748.Dossier.infoRelais[2] = protocol.MD748.Dossier.infoRelais[2] |= (byte)(1 << 3);
            }
        }

        /// <summary>
        /// Same pattern as btnEnableRelais2_1_Click for relay group 2_2, writing infoRelais[3].
        /// Across the six relay handlers, the byte index is 2 × card + half − 3, for card 2 to 4
        /// and half 1 or 2. Relay 2_1 gives 2 × 2 + 1 − 3 = 2, and relay 4_2 gives 2 × 4 + 2 − 3 =
        /// 7.
        /// </summary>
        private void btnEnableRelais2_2_Click(object sender, EventArgs e)
        {
            txtDossierRelais2_2.Enabled = !txtDossierRelais2_2.Enabled;
            cbNcRelais2_2.Enabled = !cbNcRelais2_2.Enabled;
            cbNoRelais2_2.Enabled = !cbNoRelais2_2.Enabled;
            rb0VRelais2_2.Enabled = !rb0VRelais2_2.Enabled;
            rb12VRelais2_2.Enabled = !rb12VRelais2_2.Enabled;
            rb24VRelais2_2.Enabled = !rb24VRelais2_2.Enabled;
            rbSpanningsloosRelais2_2.Enabled = !rbSpanningsloosRelais2_2.Enabled;
            if (!txtDossierRelais2_2.Enabled)
            {
                txtDossierRelais2_2.Text = "";
                cbNoRelais2_2.Checked = false;
                cbNcRelais2_2.Checked = false;
                rbSpanningsloosRelais2_2.Checked = false;
                rb24VRelais2_2.Checked = false;
                rb12VRelais2_2.Checked = false;
                rb0VRelais2_2.Checked = false;
                protocol.MD748.Dossier.infoRelais[3] = protocol.MD748.Dossier.infoRelais[3] &= unchecked((byte)~(1 << 3));
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[3] = protocol.MD748.Dossier.infoRelais[3] |= (byte)(1 << 3);
            }
        }

        /// <summary>
        /// Relay group 3_1 writes infoRelais[4] (2 × 3 + 1 − 3), with the same clear-on-disable
        /// steps.
        /// </summary>
        private void btnEnableRelais3_1_Click(object sender, EventArgs e)
        {
            txtDossierRelais3_1.Enabled = !txtDossierRelais3_1.Enabled;
            cbNcRelais3_1.Enabled = !cbNcRelais3_1.Enabled;
            cbNoRelais3_1.Enabled = !cbNoRelais3_1.Enabled;
            rb0VRelais3_1.Enabled = !rb0VRelais3_1.Enabled;
            rb12VRelais3_1.Enabled = !rb12VRelais3_1.Enabled;
            rb24VRelais3_1.Enabled = !rb24VRelais3_1.Enabled;
            rbSpanningsloosRelais3_1.Enabled = !rbSpanningsloosRelais3_1.Enabled;
            if (!txtDossierRelais3_1.Enabled)
            {
                txtDossierRelais3_1.Text = "";
                cbNoRelais3_1.Checked = false;
                cbNcRelais3_1.Checked = false;
                rbSpanningsloosRelais3_1.Checked = false;
                rb24VRelais3_1.Checked = false;
                rb12VRelais3_1.Checked = false;
                rb0VRelais3_1.Checked = false;
                protocol.MD748.Dossier.infoRelais[4] = protocol.MD748.Dossier.infoRelais[4] &= unchecked((byte)~(1 << 3));
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[4] = protocol.MD748.Dossier.infoRelais[4] |= (byte)(1 << 3);
            }
        }

        /// <summary>
        /// Relay group 3_2 writes infoRelais[5] (2 × 3 + 2 − 3), with the same clear-on-disable
        /// steps.
        /// </summary>
        private void btnEnableRelais3_2_Click(object sender, EventArgs e)
        {
            txtDossierRelais3_2.Enabled = !txtDossierRelais3_2.Enabled;
            cbNcRelais3_2.Enabled = !cbNcRelais3_2.Enabled;
            cbNoRelais3_2.Enabled = !cbNoRelais3_2.Enabled;
            rb0VRelais3_2.Enabled = !rb0VRelais3_2.Enabled;
            rb12VRelais3_2.Enabled = !rb12VRelais3_2.Enabled;
            rb24VRelais3_2.Enabled = !rb24VRelais3_2.Enabled;
            rbSpanningsloosRelais3_2.Enabled = !rbSpanningsloosRelais3_2.Enabled;
            if (!txtDossierRelais3_2.Enabled)
            {
                txtDossierRelais3_2.Text = "";
                cbNoRelais3_2.Checked = false;
                cbNcRelais3_2.Checked = false;
                rbSpanningsloosRelais3_2.Checked = false;
                rb24VRelais3_2.Checked = false;
                rb12VRelais3_2.Checked = false;
                rb0VRelais3_2.Checked = false;
                protocol.MD748.Dossier.infoRelais[5] = protocol.MD748.Dossier.infoRelais[5] &= unchecked((byte)~(1 << 3));
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[5] = protocol.MD748.Dossier.infoRelais[5] |= (byte)(1 << 3);
            }
        }

        /// <summary>
        /// Relay group 4_1 writes infoRelais[6] (2 × 4 + 1 − 3), with the same clear-on-disable
        /// steps.
        /// </summary>
        private void btnEnableRelais4_1_Click(object sender, EventArgs e)
        {
            txtDossierRelais4_1.Enabled = !txtDossierRelais4_1.Enabled;
            cbNcRelais4_1.Enabled = !cbNcRelais4_1.Enabled;
            cbNoRelais4_1.Enabled = !cbNoRelais4_1.Enabled;
            rb0VRelais4_1.Enabled = !rb0VRelais4_1.Enabled;
            rb12VRelais4_1.Enabled = !rb12VRelais4_1.Enabled;
            rb24VRelais4_1.Enabled = !rb24VRelais4_1.Enabled;
            rbSpanningsloosRelais4_1.Enabled = !rbSpanningsloosRelais4_1.Enabled;
            if (!txtDossierRelais4_1.Enabled)
            {
                txtDossierRelais4_1.Text = "";
                cbNoRelais4_1.Checked = false;
                cbNcRelais4_1.Checked = false;
                rbSpanningsloosRelais4_1.Checked = false;
                rb24VRelais4_1.Checked = false;
                rb12VRelais4_1.Checked = false;
                rb0VRelais4_1.Checked = false;
                protocol.MD748.Dossier.infoRelais[6] = protocol.MD748.Dossier.infoRelais[6] &= unchecked((byte)~(1 << 3));
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[6] = protocol.MD748.Dossier.infoRelais[6] |= (byte)(1 << 3);
            }
        }

        /// <summary>
        /// Relay group 4_2 writes infoRelais[7], the highest index these handlers touch. infoRelais
        /// must hold at least eight bytes, or this handler throws IndexOutOfRangeException.
        /// </summary>
        private void btnEnableRelais4_2_Click(object sender, EventArgs e)
        {
            txtDossierRelais4_2.Enabled = !txtDossierRelais4_2.Enabled;
            cbNcRelais4_2.Enabled = !cbNcRelais4_2.Enabled;
            cbNoRelais4_2.Enabled = !cbNoRelais4_2.Enabled;
            rb0VRelais4_2.Enabled = !rb0VRelais4_2.Enabled;
            rb12VRelais4_2.Enabled = !rb12VRelais4_2.Enabled;
            rb24VRelais4_2.Enabled = !rb24VRelais4_2.Enabled;
            rbSpanningsloosRelais4_2.Enabled = !rbSpanningsloosRelais4_2.Enabled;
            if (!txtDossierRelais4_2.Enabled)
            {
                txtDossierRelais4_2.Text = "";
                cbNoRelais4_2.Checked = false;
                cbNcRelais4_2.Checked = false;
                rbSpanningsloosRelais4_2.Checked = false;
                rb24VRelais4_2.Checked = false;
                rb12VRelais4_2.Checked = false;
                rb0VRelais4_2.Checked = false;
                protocol.MD748.Dossier.infoRelais[7] = protocol.MD748.Dossier.infoRelais[7] &= unchecked((byte)~(1 << 3));
            }
            else
            {
                protocol.MD748.Dossier.infoRelais[7] = protocol.MD748.Dossier.infoRelais[7] |= (byte)(1 << 3);
            }
        }
    }
}
