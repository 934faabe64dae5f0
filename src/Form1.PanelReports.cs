/*
 * Handles two kinds of replies from the central unit's serial protocol: an identification reply
 * carrying a name and version, and relay-card configuration replies. The identification handler
 * compares the reported version with the one stored in the loaded configuration, rescales the four
 * alarm thresholds of all eight zones by ten when the two versions fall on opposite sides of 1.02,
 * and warns the user. It then enables or disables a test menu item and, if a send was requested
 * and no rescale happened, starts sending the configuration. The relay handler collects cards one
 * per reply until the announced count is reached, then either requests dossier 1 or, for version
 * 1.00, ends the receive and resumes polling.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Resources;

namespace PCconfig_MD748
{
    public partial class Form1 :Form
    {
        
        /// <summary>
        /// Each identification reply stores the reported name and version in fields and sets
        /// CommunicatieTest before any version checks run.
        /// </summary>
        private void _Protocol_SerialPort_Communicatie(object sender, CommunicatieEventArgs e)
        {
            // Reset for every reply; it becomes true only when thresholds were rescaled, and that
            // blocks a pending configuration send further down.
            badversionaftercheck = false;
            CommunicatieTest = true;
            toolstipname = e.naam;
            VersieCentrale = e.Versie;
            // Rescaling is considered only when the versions differ; equal versions go straight to
            // storing the version and updating the menu.
            if (_Protocol.MD748.CentraleVersie != e.Versie)
            {
                // Null, empty, a single space and 1.00 to 1.02 form the older version family; this
                // branch handles a unit reporting a newer version.
                if (!(e.Versie == null || e.Versie == "" || e.Versie == " " || e.Versie == "1.00" || e.Versie == "1.01" || e.Versie == "1.02"))
                {
                    // The stored configuration belongs to the older family while the unit is
                    // newer, so thresholds must be scaled up.
                    if (_Protocol.MD748.CentraleVersie == null || _Protocol.MD748.CentraleVersie == "" || _Protocol.MD748.CentraleVersie == " " || _Protocol.MD748.CentraleVersie == "1.00" || _Protocol.MD748.CentraleVersie == "1.01" || _Protocol.MD748.CentraleVersie == "1.02")
                    {
                        // Without a loaded configuration there are no thresholds to convert, and
                        // only the stored version is overwritten further down.
                        if (configuratieAnwezig)
                        {
                            _Protocol.MD748.CentraleVersie = e.Versie;
                            for (int i = 0; i < 8; i++)
                            {
                                // Every threshold is multiplied by ten, so 12 becomes 120, for
                                // zones 0 to 7.
                                _Protocol.MD748.Zone[i].Alarm1Drempel = _Protocol.MD748.Zone[i].Alarm1Drempel * 10;
                                _Protocol.MD748.Zone[i].Alarm2Drempel = _Protocol.MD748.Zone[i].Alarm2Drempel * 10;
                                _Protocol.MD748.Zone[i].Alarm3Drempel = _Protocol.MD748.Zone[i].Alarm3Drempel * 10;
                                _Protocol.MD748.Zone[i].Alarm4Drempel = _Protocol.MD748.Zone[i].Alarm4Drempel * 10;
                            }
                            MessageBox.Show(_Design.txtVersieConflikt, _Design.txtAandacht, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            badversionaftercheck = true;
                            // Invoke runs makeInfoPage on the UI thread so the page shows the
                            // converted values.
                            this.Invoke(new MethodInvoker(() => makeInfoPage()));
                        }
                    }
                }
                else if (!(_Protocol.MD748.CentraleVersie == null || _Protocol.MD748.CentraleVersie == "" || _Protocol.MD748.CentraleVersie == " " || _Protocol.MD748.CentraleVersie == "1.00" || _Protocol.MD748.CentraleVersie == "1.01" || _Protocol.MD748.CentraleVersie == "1.02" || !configuratieAnwezig))
                {
                    // Reached only when the unit reports an older-family version, the stored
                    // version is newer and a configuration is loaded; thresholds are divided by
                    // ten.
                    _Protocol.MD748.CentraleVersie = e.Versie;
                    for (int i = 0; i < 8; i++)
                    {
                        // Division rounds half up using the remainder: 47 gives Decimaal 4 and
                        // Rest 7, so the result is 5, while 44 stays 4. The same steps repeat for
                        // all four thresholds.
                        Rest = _Protocol.MD748.Zone[i].Alarm1Drempel % 10;
                        Decimaal = _Protocol.MD748.Zone[i].Alarm1Drempel / 10;
                        if (Rest >= 5)
                        {
                            Decimaal = Decimaal + 1;
                        }
                        _Protocol.MD748.Zone[i].Alarm1Drempel = Decimaal;

                        Rest = _Protocol.MD748.Zone[i].Alarm2Drempel % 10;
                        Decimaal = _Protocol.MD748.Zone[i].Alarm2Drempel / 10;
                        if (Rest >= 5)
                        {
                            Decimaal = Decimaal + 1;
                        }
                        _Protocol.MD748.Zone[i].Alarm2Drempel = Decimaal;

                        Rest = _Protocol.MD748.Zone[i].Alarm3Drempel % 10;
                        Decimaal = _Protocol.MD748.Zone[i].Alarm3Drempel / 10;
                        if (Rest >= 5)
                        {
                            Decimaal = Decimaal + 1;
                        }
                        _Protocol.MD748.Zone[i].Alarm3Drempel = Decimaal;

                        Rest = _Protocol.MD748.Zone[i].Alarm4Drempel % 10;
                        Decimaal = _Protocol.MD748.Zone[i].Alarm4Drempel / 10;
                        if (Rest >= 5)
                        {
                            Decimaal = Decimaal + 1;
                        }
                        _Protocol.MD748.Zone[i].Alarm4Drempel = Decimaal;
                    }
                    MessageBox.Show(_Design.txtVersieConflikt, _Design.txtAandacht, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    badversionaftercheck = true;
                    this.Invoke(new MethodInvoker(() => makeInfoPage()));
                }
            }
            // From here on the stored version always matches the unit, whether or not a conversion
            // happened.
            _Protocol.MD748.CentraleVersie = e.Versie;
            this.Invoke(new MethodInvoker(() =>
            {
                // The item named MenuItemFunctiesInUitTest is looked up in every top menu's
                // dropdown and is disabled only for version 1.00, enabled for any other value.
                if (VersieCentrale == "1.00")
                {
                    foreach (ToolStripMenuItem item in this.menuStrip1.Items)
                    {
                        for (int i = 0; i < item.DropDown.Items.Count; i++)
                        {
                            ToolStripItem item2 = item.DropDown.Items[i];
                            if (item2.Name == "MenuItemFunctiesInUitTest")
                            {
                                item2.Enabled = false;
                            }
                        }
                    }
                }
                else
                {
                    foreach (ToolStripMenuItem item in this.menuStrip1.Items)
                    {
                        for (int i = 0; i < item.DropDown.Items.Count; i++)
                        {
                            ToolStripItem item2 = item.DropDown.Items[i];
                            if (item2.Name == "MenuItemFunctiesInUitTest")
                            {
                                item2.Enabled = true;
                            }
                        }
                    }
                }
            }));
            // A pending send goes ahead only if this reply caused no conversion; it sends
            // CountPakketsConfig as a byte and resets the answer and repeat counters.
            if (ZendConfigIsPressed == true && badversionaftercheck == false)
            {
                ZendConfigIsPressed = false;
                _Protocol.ZendConfig((byte)CountPakketsConfig);
                _Protocol.verzonden = true;
                _Protocol.AntwoordCounter = 0;
                _Protocol.repeatCounter = 0;
            }
            else if (ZendConfigIsPressed == true)
            {
                // After a conversion the pending send is abandoned: the user is told, both send
                // flags are cleared, the background worker is cancelled and polling restarts.
                MessageBox.Show(_Design.txtZendenMislukt, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ZendConfigIsPressed = false;
                ConfigZendKlik = false;
                this.BWProcess.CancelAsync();
                this.StartPollCentrale();
            }
        }

        /// <summary>
        /// Called once per relay-card reply; each call appends one card, so the list length serves
        /// as the index of the next card to request.
        /// </summary>
        private void _Protocol_SerialPort_RelConfig(object sender, RelConfigEventArgs e)
        {
            if (e.relaiskaartCount != 0)
            {
                // The card name is the translated prefix followed by the card address.
                e.relKaart.RelaisKaartNaam = _Design.txtRelaiskaartHerhaalbord + e.relKaart.RelaisKaartAdres.ToString();
                this.relCount = e.relaiskaartCount;
                this._Protocol.MD748.RelaisKaart.Add(e.relKaart);
                // With relaiskaartCount 3, the first card makes Count 1, so zendACK(86, 1) is
                // sent; the second sends zendACK(86, 2); the third reply falls through to the else
                // branch.
                if (this._Protocol.MD748.RelaisKaart.Count < e.relaiskaartCount)
                {
                    this._Protocol.zendACK(86, (byte)this._Protocol.MD748.RelaisKaart.Count);
                    this._Protocol.AntwoordCounter = 0;
                }
                else
                {
                    // Once all cards are in, units other than 1.00 continue with dossier retrieval
                    // starting at 1, so the process keeps running.
                    if (VersieCentrale != "1.00")
                    {
                        this._Protocol.AntwoordCounter = 0;
                        processTekst = _Design.txtDossierOpvragen;
                        _Protocol.GetDossier(1);
                    }
                    else
                    {
                        // For version 1.00 the receive ends here: the sent flag is cleared, the
                        // background worker is stopped and disposed, the info page is rebuilt on
                        // the UI thread and polling resumes.
                        this._Protocol.verzonden = false;
                        this._Protocol.AntwoordCounter = 0;
                        this.BWProcess.CancelAsync();
                        this.BWProcess.Dispose();
                        this.Invoke(new MethodInvoker(() => makeInfoPage()));
                        this.StartPollCentrale();
                        this.ConfigOntvangenKlik = false;
                    }
                }

            }
            else
            {
                // A unit reporting no relay cards continues exactly as it would after receiving
                // its last card.
                if (VersieCentrale != "1.00")
                {
                    this._Protocol.AntwoordCounter = 0;
                    processTekst = _Design.txtDossierOpvragen;
                    _Protocol.GetDossier(1);
                }
                else
                {

                    this._Protocol.verzonden = false;
                    this._Protocol.AntwoordCounter = 0;
                    this.BWProcess.CancelAsync();
                    this.BWProcess.Dispose();
                    this.Invoke(new MethodInvoker(() => makeInfoPage()));
                    this.StartPollCentrale();
                    this.ConfigOntvangenKlik = false;
                }
            }
        }


    }

}
