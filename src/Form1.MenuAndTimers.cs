/*
 * Handles the main window's menu commands and its two timers for a unit reached through _Protocol.
 * Most handlers that talk to the unit first check that BWProcess is idle and that ackCommunicatie
 * is set, then stop polling, set processTekst and start BWProcess before showing a window.
 * CommunicatieTimer sends a communication request on every tick and reads CommunicatieTest on the
 * next tick to see whether the unit answered. After repeated silence it switches the baud rate,
 * and when the reported version changes it rescales the stored zone thresholds. DetectieTimer
 * times out a sent request through _Protocol.verzonden and its counters, resends it, and finally
 * reports failure for the operation flag that is set.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Packs the nine outputs of a Sturingen into one int, one bit each: Relais1 to Relais7
        /// take bits 0 to 6, OpenCollector1 takes bit 7 and OpenCollector2 takes bit 8, so the
        /// result lies in 0 to 511. For example, Relais1 and OpenCollector1 set with all others
        /// clear gives 1 + 128 = 129.
        /// </summary>
        private int MakeCharSturing(Sturingen st)
        {
            return 0 + (st.Relais1 ? 1 : 0) + (st.Relais2 ? 2 : 0) + (st.Relais3 ? 4 : 0) + (st.Relais4 ? 8 : 0) + (st.Relais5 ? 16 : 0) + (st.Relais6 ? 32 : 0) + (st.Relais7 ? 64 : 0) + (st.OpenCollector1 ? 128 : 0) + (st.OpenCollector2 ? 256 : 0);
        }

        /// <summary>
        /// Each relay sets its own bit, giving a value from 0 to 65535 that shows which relays
        /// are set.
        /// </summary>
        private int MakeCharRelaiskaartSturing(RelaiskaartSturingen st)
        {
            // Relais1 is the lowest bit and Relais16 the highest. For example, only Relais1 and
            // Relais16 set gives 1 + 32768 = 32769.
            return 0 + (st.Relais1 ? 1 : 0) + (st.Relais2 ? 2 : 0) + (st.Relais3 ? 4 : 0) + (st.Relais4 ? 8 : 0) + (st.Relais5 ? 16 : 0) + (st.Relais6 ? 32 : 0) + (st.Relais7 ? 64 : 0) + (st.Relais8 ? 128 : 0) + (st.Relais9 ? 256 : 0) + (st.Relais10 ? 512 : 0) + (st.Relais11 ? 1024 : 0) + (st.Relais12 ? 2048 : 0) + (st.Relais13 ? 4096 : 0) + (st.Relais14 ? 8192 : 0) + (st.Relais15 ? 16384 : 0) + (st.Relais16 ? 32768 : 0);
        }

        /// <summary>
        /// Starts reading the full configuration from the unit. A click while ConfigOntvangenKlik
        /// is already set is ignored silently, so one request cannot be started twice.
        /// </summary>
        private void _Design_Click_OntvangConfiguration(object sender, EventArgs e)
        {
            if (!BWProcess.IsBusy)
            {
                if (!ConfigOntvangenKlik)
                {
                    // ConfigOntvangenKlik is set before the unit check and cleared again on the
                    // failure branch. DetectieTimer_Tick uses this flag to choose which failure
                    // message to show.
                    ZendOntvang = false;
                    ConfigOntvangenKlik = true;
                    if (ackCommunicatie)
                    {
                        // Polling stops before the request goes out. DetectieTimer_Tick restarts
                        // it through StartPollCentrale when the receive fails.
                        StopPollCentrale();
                        _Protocol.ZendGetConfig();
                        // Setting verzonden and zeroing both counters arms the timeout and resend
                        // logic in DetectieTimer_Tick for this request. Stale counts from an
                        // earlier request would shorten the wait.
                        _Protocol.parseType = ConfigParseType.CONFIG_PARSE_TPYE__ALL;
                        _Protocol.verzonden = true;
                        _Protocol.AntwoordCounter = 0;
                        _Protocol.repeatCounter = 0;
                        processTekst = _Design.txtOpvragen;
                        BWProcess.RunWorkerAsync();
                    }
                    else
                    {
                        MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        ConfigOntvangenKlik = false;
                    }
                }
            }
            else
            {
                MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Opens the DetectorTest2 window for live data. The keep-alive timer is stopped so its
        /// ZendCommunicatie requests do not mix with the data traffic, and the main form is
        /// disabled while the child window is open.
        /// </summary>
        private void _Design_Click_InUitTest(object sender, EventArgs e)
        {
            if (!BWProcess.IsBusy)
            {
                if (ackCommunicatie)
                {
                    CommunicatieTimer.Stop();
                    processTekst = _Design.txtData;
                    base.Enabled = false;
                    BWProcess.RunWorkerAsync();
                    // Show is not modal, so this handler returns at once while BWProcess keeps
                    // running.
                    DetectorTest2.Show();
                }
                else
                {
                    MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Follows the same order as _Design_Click_InUitTest: stop CommunicatieTimer, set
        /// processTekst, disable this form, start BWProcess, then show the InUitDienst window.
        /// </summary>
        private void _Design_Click_OnOf(object sender, EventArgs e)
        {
            if (!BWProcess.IsBusy)
            {
                if (ackCommunicatie)
                {
                    CommunicatieTimer.Stop();
                    processTekst = _Design.txtData;
                    base.Enabled = false;
                    BWProcess.RunWorkerAsync();
                    InUitDienst.Show();
                }
                else
                {
                    MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Replaces the working configuration with a copy of the _StandaartProtocol template. With
        /// a configuration present, Yes discards it, Cancel aborts, and No runs Save As first. The
        /// copy is then made only if configuratieAnwezig is false afterwards.
        /// </summary>
        private void _Design_Click_NewConfiguration(object sender, EventArgs e)
        {
            if (configuratieAnwezig)
            {
                DialogResult dialogResult = MessageBox.Show(_Design.txtConfiguratieOverschrijven, _Design.txtOpmerking, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (dialogResult != DialogResult.Yes)
                {
                    if (dialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                    // configuratieAnwezig is not cleared on this path. Whether the block below
                    // runs depends on its value after Save As returns.
                    _Design_Click_SaveAsConfiguration(sender, e);
                }
                else
                {
                    configuratieAnwezig = false;
                }
            }
            if (!configuratieAnwezig)
            {
                configuratieAnwezig = true;
                CurrentFile = "";
                // Serializing to memory and deserializing back builds a new Centrale object graph.
                // Later edits to _Protocol.MD748 therefore leave the template in
                // _StandaartProtocol.MD748 unchanged.
                IFormatter formatter = new BinaryFormatter();
                Stream stream = new MemoryStream();
                using (stream)
                {
                    formatter.Serialize(stream, _StandaartProtocol.MD748);
                    // The stream must be rewound to position 0 before Deserialize, or the read
                    // would start at the end of the data just written.
                    stream.Seek(0L, SeekOrigin.Begin);
                    _Protocol.MD748 = (Centrale)formatter.Deserialize(stream);
                }
            }
            makeInfoPage();
        }

        private void _Design_Click_Licentie(object sender, EventArgs e)
        {
            License.Show();
        }

        /// <summary>
        /// Each language handler passes its index to changeLanguage and writes a matching code
        /// under the current user's Settings key: 0 is NL, 1 is ENG, 2 is FR and 3 is PT. The
        /// language is also stored in MD748.Taal.
        /// </summary>
        private void _Design_Click_Taal_Engels(object sender, EventArgs e)
        {
            _Design.changeLanguage(1);
            _Protocol.MD748.Taal = _Design.getLanguage();
            // OpenSubKey returns null when the key does not exist, so this key must already be
            // present for SetValue to succeed. The second argument opens it writable.
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
            registryKey.SetValue("Taal", "ENG", RegistryValueKind.String);
            registryKey.Close();
            // The info page is rebuilt only when a configuration is loaded, so its text appears in
            // the new language.
            if (configuratieAnwezig)
            {
                makeInfoPage();
            }
        }

        /// <summary>
        /// Same steps as the English handler, with language index 2 and the code FR.
        /// </summary>
        private void _Design_Click_Taal_Frans(object sender, EventArgs e)
        {
            _Design.changeLanguage(2);
            _Protocol.MD748.Taal = _Design.getLanguage();
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
            registryKey.SetValue("Taal", "FR", RegistryValueKind.String);
            registryKey.Close();
            if (configuratieAnwezig)
            {
                makeInfoPage();
            }
        }

        /// <summary>
        /// Same steps as the English handler, with language index 0 and the code NL.
        /// </summary>
        private void _Design_Click_Taal_Nederlands(object sender, EventArgs e)
        {
            _Design.changeLanguage(0);
            _Protocol.MD748.Taal = _Design.getLanguage();
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
            registryKey.SetValue("Taal", "NL", RegistryValueKind.String);
            registryKey.Close();
            if (configuratieAnwezig)
            {
                makeInfoPage();
            }
        }

        /// <summary>
        /// Same steps as the English handler, with language index 3 and the code PT.
        /// </summary>
        private void _Design_Click_Taal_Portugees(object sender, EventArgs e)
        {
            _Design.changeLanguage(3);
            _Protocol.MD748.Taal = _Design.getLanguage();
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
            registryKey.SetValue("Taal", "PT", RegistryValueKind.String);
            registryKey.Close();
            if (configuratieAnwezig)
            {
                makeInfoPage();
            }
        }

        /// <summary>
        /// Follows the same order as _Design_Click_InUitTest but shows the Analoog window.
        /// </summary>
        private void _Design_Click_GetAnalogeWaarden(object sender, EventArgs e)
        {
            if (!BWProcess.IsBusy)
            {
                if (ackCommunicatie)
                {
                    CommunicatieTimer.Stop();
                    processTekst = _Design.txtData;
                    base.Enabled = false;
                    BWProcess.RunWorkerAsync();
                    Analoog.Show();
                }
                else
                {
                    MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Differs from the other data windows only in sending ZendStartDetectorTest before the
        /// keep-alive timer stops and BWProcess starts.
        /// </summary>
        private void _Design_Click_DetectorTest(object sender, EventArgs e)
        {
            if (!BWProcess.IsBusy)
            {
                if (ackCommunicatie)
                {
                    _Protocol.ZendStartDetectorTest();
                    CommunicatieTimer.Stop();
                    processTekst = _Design.txtData;
                    base.Enabled = false;
                    BWProcess.RunWorkerAsync();
                    DetectorTest.Show();
                }
                else
                {
                    MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show(_Design.txtNogBezigMetEenAndereTaak, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void _Design_Click_Communicatie(object sender, EventArgs e)
        {
            Communicatie.Show();
        }

        private void _Design_Click_Afsluiten(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Prints the contents of richTextBox1 in landscape. Landscape is set both on the dialog's
        /// printer settings and on the document, so the choice holds whichever settings the dialog
        /// hands back.
        /// </summary>
        private void _Design_Click_Afdrukken(object sender, EventArgs e)
        {
            if (configuratieAnwezig)
            {
                PrintDialog printDialog = new PrintDialog();
                PrintDocument printDocument = new PrintDocument();
                printDialog.Document = printDocument;
                printDialog.AllowPrintToFile = false;
                printDialog.PrinterSettings.DefaultPageSettings.Landscape = true;
                printDocument.DefaultPageSettings.Landscape = true;
                if (printDialog.ShowDialog() == DialogResult.OK)
                {
                    // A new PrintDocument is made on every click, and the handler is attached only
                    // after OK. So it is never attached twice and nothing prints when the dialog
                    // is cancelled.
                    printDocument.PrintPage += documentToPrint_PrintPage;
                    printDocument.Print();
                    return;
                }
            }
            else
            {
                MessageBox.Show(_Design.txtGeenConfiguratieAanwezig);
            }
        }

        /// <summary>
        /// Prints one page for each call. richTextBox1.Print starts at character index checkPrint,
        /// and its return value is kept as the index at which the next page starts.
        /// </summary>
        private void documentToPrint_PrintPage(object sender, PrintPageEventArgs e)
        {
            checkPrint = richTextBox1.Print(checkPrint, richTextBox1.TextLength, e, PageNumber, _Design.txtPagina);
            // For example, with 5000 characters where the first page ends at 2100, checkPrint
            // becomes 2100, which is less than 5000. PageNumber goes to 2 and another page is
            // requested.
            if (checkPrint < richTextBox1.TextLength)
            {
                PageNumber++;
                e.HasMorePages = true;
                return;
            }
            // Resetting to the first character and page 1 lets the next print job start from the
            // beginning, because both fields live on the form.
            checkPrint = 0;
            PageNumber = 1;
            e.HasMorePages = false;
        }

        /// <summary>
        /// Runs the timeout for a sent request. While verzonden is set, each tick adds one to
        /// AntwoordCounter. When it reaches 30 the request is resent through repaet, provided
        /// repeatCounter is below 5. This method only reads repeatCounter.
        /// </summary>
        private void DetectieTimer_Tick(object sender, EventArgs e)
        {
            _Design.ChangeDateStatus(statusStrip1);
            if (_Protocol.verzonden)
            {
                if (_Protocol.AntwoordCounter < 30)
                {
                    _Protocol.AntwoordCounter++;
                    return;
                }
                _Protocol.verzonden = false;
                _Protocol.AntwoordCounter = 0;
                if (_Protocol.repeatCounter < 5)
                {
                    _Protocol.repaet();
                    _Protocol.AntwoordCounter = 0;
                    _Protocol.verzonden = true;
                    return;
                }
                // Once resends are used up, the background work is stopped. Only the first set
                // flag is handled, in this order: ConfigOntvangenKlik, ConfigZendKlik,
                // logboekKlik, KlikZendCleanInstall.
                BWProcess.CancelAsync();
                BWProcess.Dispose();
                if (ConfigOntvangenKlik)
                {
                    MessageBox.Show(_Design.txtOntvangenMislukt, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ConfigOntvangenKlik = false;
                    StartPollCentrale();
                    return;
                }
                if (ConfigZendKlik)
                {
                    MessageBox.Show(_Design.txtZendenMislukt, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    ConfigZendKlik = false;
                    StartPollCentrale();
                    return;
                }
                // The log branch does not call StartPollCentrale, unlike the other three failure
                // branches.
                if (logboekKlik)
                {
                    MessageBox.Show(_Design.txtOntvangenMislukt, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    logboekKlik = false;
                    return;
                }
                if (KlikZendCleanInstall)
                {
                    MessageBox.Show(_Design.txtZendenMislukt, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    KlikZendCleanInstall = false;
                    StartPollCentrale();
                }
            }
        }

        /// <summary>
        /// Checks the link on each tick. CommunicatieTest is cleared just before each new
        /// ZendCommunicatie, so a true value on the next tick means something set it in between.
        /// </summary>
        private void CommunicatieTimer_Tick(object sender, EventArgs e)
        {
            if (CommunicatieTest)
            {
                _Design.ChangeCentraleNaam(toolstipname);
                _Protocol.CentraleAanwezig = true;
                // A version change rescales Alarm1Drempel to Alarm4Drempel in all 8 zones, but
                // only when a configuration is loaded and the old and new versions fall in
                // different groups. One group is null, "", " ", 1.00, 1.01 and 1.02; the other
                // group is every other version.
                if (_Protocol.MD748.CentraleVersie != VersieCentrale)
                {
                    string versie;

                    // The matching cases cover a unit reporting an old-group version while the
                    // stored version is a newer one.
                    switch (versie = VersieCentrale)
                    {
                        case null:
                        case "":
                        case " ":
                        case "1.00":
                        case "1.01":
                        case "1.02":
                            if (_Protocol.MD748.CentraleVersie == null || _Protocol.MD748.CentraleVersie == "" || _Protocol.MD748.CentraleVersie == " " || _Protocol.MD748.CentraleVersie == "1.00" || _Protocol.MD748.CentraleVersie == "1.01" || _Protocol.MD748.CentraleVersie == "1.02")
                            {
                                break;
                            }
                            if (!configuratieAnwezig)
                            {
                                break;
                            }
                            _Protocol.MD748.CentraleVersie = VersieCentrale;
                            for (int i = 0; i < 8; i++)
                            {
                                // Divides by 10 and rounds half up using the remainder. For
                                // example, 47 gives Rest 7 and Decimaal 4, which becomes 5; 44
                                // gives 4.
                                Rest = _Protocol.MD748.Zone[i].Alarm1Drempel % 10;
                                Decimaal = _Protocol.MD748.Zone[i].Alarm1Drempel / 10;
                                if (Rest >= 5)
                                {
                                    Decimaal++;
                                }
                                _Protocol.MD748.Zone[i].Alarm1Drempel = Decimaal;
                                Rest = _Protocol.MD748.Zone[i].Alarm2Drempel % 10;
                                Decimaal = _Protocol.MD748.Zone[i].Alarm2Drempel / 10;
                                if (Rest >= 5)
                                {
                                    Decimaal++;
                                }
                                _Protocol.MD748.Zone[i].Alarm2Drempel = Decimaal;
                                Rest = _Protocol.MD748.Zone[i].Alarm3Drempel % 10;
                                Decimaal = _Protocol.MD748.Zone[i].Alarm3Drempel / 10;
                                if (Rest >= 5)
                                {
                                    Decimaal++;
                                }
                                _Protocol.MD748.Zone[i].Alarm3Drempel = Decimaal;
                                Rest = _Protocol.MD748.Zone[i].Alarm4Drempel % 10;
                                Decimaal = _Protocol.MD748.Zone[i].Alarm4Drempel / 10;
                                if (Rest >= 5)
                                {
                                    Decimaal++;
                                }
                                _Protocol.MD748.Zone[i].Alarm4Drempel = Decimaal;
                            }
                            MessageBox.Show(_Design.txtVersieConflikt, _Design.txtAandacht, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            makeInfoPage();
                            break;
                        default:
                            // The unit reports a newer version while the stored one is in the old
                            // group, so each threshold is multiplied by 10. For example, 5 becomes
                            // 50.
                            if (_Protocol.MD748.CentraleVersie == null || _Protocol.MD748.CentraleVersie == "" || _Protocol.MD748.CentraleVersie == " " || _Protocol.MD748.CentraleVersie == "1.00" || _Protocol.MD748.CentraleVersie == "1.01" || _Protocol.MD748.CentraleVersie == "1.02")
                            {
                                if (configuratieAnwezig)
                                {
                                    _Protocol.MD748.CentraleVersie = VersieCentrale;
                                    for (int j = 0; j < 8; j++)
                                    {
                                        _Protocol.MD748.Zone[j].Alarm1Drempel *= 10;
                                        _Protocol.MD748.Zone[j].Alarm2Drempel *= 10;
                                        _Protocol.MD748.Zone[j].Alarm3Drempel *= 10;
                                        _Protocol.MD748.Zone[j].Alarm4Drempel *= 10;
                                    }
                                    MessageBox.Show(_Design.txtVersieConflikt, _Design.txtAandacht, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    makeInfoPage();
                                }
                            }
                            break;
                    }
                }
                // The stored version is updated even when no conversion ran, for example with no
                // configuration loaded. A later check therefore compares against the unit's
                // current version.
                _Protocol.MD748.CentraleVersie = VersieCentrale;
                // After a reply, polling continues every 3000 ms and the miss counter starts again
                // from zero.
                CommunicatieTimer.Interval = 3000;
                ackCommunicatie = true;
                countCommunicatie = 0;
                _Design.VersieCheck(_Protocol.MD748.CentraleVersie, menuStrip1);
            }
            else if (countCommunicatie >= 2)
            {
                _Design.ChangeCentraleNaam(_Design.txtGeenCentralaGevonden);
                _Protocol.CentraleAanwezig = false;
                if (_Protocol.COMpoort.IsOpen)
                {
                    // While the port is open, each missed tick after that switches between 115200
                    // and 9600 baud, so the next request tries the other rate.
                    if (BaudeRate == 115200)
                    {
                        BaudeRate = 9600;
                    }
                    else
                    {
                        BaudeRate = 115200;
                    }
                }
                ackCommunicatie = false;
            }
            else
            {
                countCommunicatie++;
            }
            CommunicatieTest = false;
            _Protocol.ZendCommunicatie();
        }

        private void Versiewijzer(string versie)
        {
            if (versie == "1.00")
            {
            }
            else if (versie == "1.01")
            {
            }
            else
            {
                _ = versie == "1.02";
            }
        }

        /// <summary>
        /// Caps Lock reads the real lock state. NumLock and Scroll Lock are tracked by flipping the
        /// numlock and scrol fields on each press, so they follow only presses that richTextBox1
        /// receives.
        /// </summary>
        private void richTextBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Capital)
            {
                if (Control.IsKeyLocked(Keys.Capital))
                {
                    _Design.ChangeCapsStatus(true);
                }
                else
                {
                    _Design.ChangeCapsStatus(false);
                }
            }
            if (e.KeyCode == Keys.NumLock)
            {
                if (!numlock)
                {
                    _Design.ChangeNumStatus(true);
                    numlock = true;
                }
                else
                {
                    _Design.ChangeNumStatus(false);
                    numlock = false;
                }
            }
            if (e.KeyCode == Keys.Scroll)
            {
                if (!scrol)
                {
                    _Design.ChangeScrollStatus(true);
                    scrol = true;
                    return;
                }
                _Design.ChangeScrollStatus(false);
                scrol = false;
            }
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}
