/*
 * Reacts to events from the panel protocol during a configuration transfer. A configuration event
 * either replaces the held MD748 data and acknowledges it, or, for a calibration reply, compares
 * the first eight zones with the file, asks the user how to reconcile them, rescales the four
 * alarm thresholds of each zone and then calls ZendCommunicatie or aborts. The acknowledgement
 * handler then moves the send forward one packet per ACK: config packets up to 7, relay cards by
 * index, an optional dossier of 46 packets, and at the end ZendReset and a restart of polling.
 * Both handlers share the form's packet counters, the BWProcess worker, the ConfigZendKlik flag
 * and _Protocol's verzonden and AntwoordCounter. Every send is followed by AntwoordCounter = 0.
 * Every end of a config, relay or dossier transfer, and every abort, cancels and disposes
 * BWProcess and clears ConfigZendKlik.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection.Emit;
using System.Windows.Forms;
using System.IO.Ports;
using System.IO;
using System.Timers;
using Cursors = System.Windows.Forms.Cursors;
using DataFormats = System.Windows.Forms.DataFormats;
using DragDropEffects = System.Windows.Forms.DragDropEffects;
using DragEventArgs = System.Windows.Forms.DragEventArgs;
using File = System.IO.File;
using KeyEventArgs = System.Windows.Forms.KeyEventArgs;
using KeyPressEventArgs = System.Windows.Forms.KeyPressEventArgs;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;
using Point = System.Drawing.Point;


namespace PCconfig_MD748
{
    public partial class Form1 : Form
    {

        #region EventhandlerVanProtocol

        /// <summary>
        /// Handles configuration data from the panel. A full configuration replaces the held data
        /// and is acknowledged. A calibration reply is compared with the file's zones and, after
        /// asking the user where needed, may rescale alarm thresholds. It then either starts the
        /// send or aborts it.
        /// </summary>
        private void _Protocol_SerialPort_Configuration(object sender, ConfigEventArgs e)
        {

            // Only the first received configuration clears CurrentFile. configuratieAnwezig is
            // never reset in this handler.
            if (configuratieAnwezig == false)
            {
                this.configuratieAnwezig = true;
                this.CurrentFile = "";
            }
            // Set for both parse types, including a calibration reply.
            this.ConfigReceived = true;
            // Declared outside the switch because all sections of a C# switch share one scope. It
            // holds the version string only across the replacement below.
            string tempCentraleVersie;
            // Only the two parse types below are handled. Any other value leaves the switch
            // without acknowledging, sending or showing anything, although configuratieAnwezig and
            // ConfigReceived have already been set above.
            switch (e.parseType)
            {
                // A full configuration never reaches the calibration comparison. Only the
                // CALIBRATION parse type runs the zone checks and the threshold rescaling.
                case ConfigParseType.CONFIG_PARSE_TPYE__ALL:
                    // The received MD748 replaces the whole held object. Every later version
                    // switch, including the ACK below, uses the version held before this packet,
                    // not one carried in e.MD748.
                    tempCentraleVersie = _Protocol.MD748.CentraleVersie;//1.0x versie bewaren
                    // If no version was held yet, tempCentraleVersie carries whatever the old
                    // object had, possibly null, into the new one. That value then selects the
                    // default acknowledgement below.
                    this._Protocol.MD748 = e.MD748;
                    this._Protocol.MD748.CentraleVersie = tempCentraleVersie;//1.0x versie herstelen

                    // Versions 1.00 to 1.05 are acknowledged with second byte 06. "1.06", any
                    // other string and null all reach default and get 07.
                    switch (this._Protocol.MD748.CentraleVersie)
                    {
                        // A string switch matches by exact, case-sensitive equality. A value with
                        // extra characters, such as "1.05 " with a trailing space, therefore falls
                        // through to default and is acknowledged with 07.
                        case "1.00":
                        case "1.01":
                        case "1.02":
                        case "1.03":
                        case "1.04":
                        case "1.05":
                            // Both branches pass 17 as the first argument and differ only in the
                            // second. The leading zero in 06 and 07 has no effect: in C# these are
                            // plain decimal int literals.
                            this._Protocol.zendACK(17, 06);
                            break;
                        case "1.06":
                        default:
                            this._Protocol.zendACK(17, 07);
                            break;
                    }

                    // Reset after the acknowledgement, following the same reset-after-send pattern
                    // that every send in the ACK handler uses.
                    this._Protocol.AntwoordCounter = 0;
                    // A full configuration only replaces the data and acknowledges it. It starts
                    // no send and touches neither BWProcess nor ConfigZendKlik.
                    break;
                // Here e.MD748 is only read, never stored. The file's zones are updated field by
                // field from it, and everything else in the held object stays as it was.
                case ConfigParseType.CONFIG_PARSE_TPYE__CALIBRATION:
                    // Reset before the dialogs below, which block this handler until the user
                    // answers.
                    this._Protocol.verzonden = false;
                    this._Protocol.AntwoordCounter = 0;
                    // Declared double so that the percentage keeps its fraction through the
                    // division by the span, instead of being truncated between steps.
                    double drempelStappen;
                    double varD;
                    // isDifferent records a calibration mismatch, calvalueTooLow any counted type
                    // mismatch, and mergConfiguration a blocked zone. They are tested in the order
                    // mergConfiguration, then isDifferent, then calvalueTooLow.
                    bool isDifferent = false;
                    bool calvalueTooLow = false;
                    bool mergConfiguration = false;
                    // Only indices 0 to 7 are compared. Any further zones in either Zone
                    // collection play no part in the decision.
                    for (int i = 0; i < 8; i++)
                    {
                        // One zone with a different zero or hundred calibration marks the whole
                        // set as different. Both Zone arrays must have at least 8 entries.
                        if (e.MD748.Zone[i].HonderdCalibratie != _Protocol.MD748.Zone[i].HonderdCalibratie ||
                            e.MD748.Zone[i].NulCalibratie != _Protocol.MD748.Zone[i].NulCalibratie)
                        {
                            isDifferent = true;
                            // The loop stops at the first differing zone. Which zone differed is
                            // not kept, because the prompt that follows covers the whole set.
                            break;
                        }
                    }
                    // A newly created bool array already holds false in every element, so the
                    // explicit reset inside the next loop leaves the values unchanged.
                    bool[] calvalue0True = new bool[8];
                    for (int i = 0; i < 8; i++)
                    {
                        // Example: file type 2, panel type 0 and panel HonderdCalibratie 400 set
                        // both calvalue0True and calvalueTooLow. The same zone with panel
                        // HonderdCalibratie 391 sets neither.
                        calvalue0True[i] = false;
                        // A zone counts only when its type differs from the file's and the panel's
                        // hundred calibration is not 391, the value the reset branches below
                        // write.
                        if (e.MD748.Zone[i].TypeZoneExtended != _Protocol.MD748.Zone[i].TypeZoneExtended &&
                            e.MD748.Zone[i].HonderdCalibratie != 391)
                        {
                            // The switch is on the file's zone type. Only types 2 and 3 block the
                            // transfer.
                            switch (_Protocol.MD748.Zone[i].TypeZoneExtended)
                            {
                                // Example: file type 1 against panel type 3 sets only
                                // calvalueTooLow, because this switch looks at the file's type,
                                // not the panel's.
                                case 2: // 'combinatie leiding analoog'
                                case 3: // 'leiding'       
                                    calvalue0True[i] = true;
                                    break;
                            }
                            // Set for any type mismatch, whatever the type, so zones of other
                            // types only lead to the prompt further down.
                            calvalueTooLow = true;
                        }
                    }
                    // mergConfiguration ends true as soon as at least one of the eight flags is
                    // true. Further true flags change nothing.
                    for (int i = 0; i < 8; i++)
                    {
                        if (calvalue0True[i])
                        {
                            mergConfiguration = true;
                        }
                    }

                    // Any blocked zone aborts before any prompt or rescaling. Nothing is sent and
                    // the file values stay unchanged.
                    if (mergConfiguration)
                    {
                        // Two line breaks separate the zone list from the message text. Each
                        // blocked zone then gets its own "- name" line.
                        string zonesCalvalueToWarn = "\r\n\r\n";
                        // Walks the same flags a second time to name every blocked zone in index
                        // order.
                        for (int i = 0; i < 8; i++)
                        {
                            if (calvalue0True[i])
                            {
                                // Naam is taken from the file's zone, not the panel's. A null Naam
                                // concatenates as an empty string, which gives a bare "- " line.
                                zonesCalvalueToWarn += "- " + _Protocol.MD748.Zone[i].Naam + "\r\n";
                            }
                        }
                        // MessageBox.Show blocks until the user presses OK. The worker is
                        // therefore cancelled only after the box is closed.
                        MessageBox.Show(_Design.txtCalibrationError5 + zonesCalvalueToWarn,
                            _Design.txtOpmerking, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Every abort path ends with the same three steps: cancel and dispose the
                        // worker, then clear ConfigZendKlik.
                        BWProcess.CancelAsync();
                        BWProcess.Dispose();
                        ConfigZendKlik = false;
                    }
                    else
                    {
                        // A calibration difference takes precedence. The type-mismatch prompt
                        // below appears only when all eight calibrations match.
                        if (isDifferent)
                        {
                            // Yes rescales the thresholds to the panel's calibration, No rescales
                            // them onto the fixed 78/391 range, and Cancel aborts. Closing the box
                            // counts as Cancel, because the box offers a Cancel button.
                            DialogResult result = MessageBox.Show(_Design.txtCalibrationError1, _Design.txtOpmerking,
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            if (result == DialogResult.Yes)
                            {
                                // This informational box is shown before any value changes, so the
                                // thresholds are rewritten only after the user closes it.
                                MessageBox.Show(_Design.txtCalibrationError3, "", MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                                // All eight zones are rescaled, not only those whose calibration
                                // differed. A zone with equal calibration maps back to its own
                                // value apart from truncation. Example: file and panel both 80/400
                                // with Alarm1 240 give 50 percent, which maps back to 240.
                                for (int i = 0; i < 8; i++)
                                {
                                    // Null, empty, a single space and 1.00 to 1.02 keep thresholds
                                    // on the calibration scale. 1.03 and every other version use
                                    // the tenfold scale.
                                    switch (_Protocol.MD748.CentraleVersie)
                                    {
                                        // A string switch accepts case null. A missing version
                                        // therefore lands here and never reaches default.
                                        case null:
                                        case "":
                                        case " ":
                                        case "1.00":
                                        case "1.01":
                                        case "1.02":
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm1Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            // Percentage of the file's span. Example: file Nul 80,
                                            // Honderd 400, Alarm1 240 gives (240 - 80) * 100 / 320
                                            // = 50. The file's span must be nonzero for this to be
                                            // a finite number.
                                            drempelStappen = (drempelStappen*100)/varD;
                                            // varD now holds the panel's span. It is therefore
                                            // recomputed from the file's calibration before each
                                            // of the next three thresholds.
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            // The same percentage is placed on the panel's span,
                                            // and the cast truncates toward zero. Example: panel
                                            // Nul 78, Honderd 391 gives 78 + 50 * 313 / 100 =
                                            // 234.5, stored as 234.
                                            this._Protocol.MD748.Zone[i].Alarm1Drempel =
                                                (int)
                                                (e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/
                                                                                  100));

                                            // Each threshold is rescaled on its own from its own
                                            // value. With a positive panel span their order is
                                            // kept, although truncation can make two close values
                                            // equal.
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm2Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            this._Protocol.MD748.Zone[i].Alarm2Drempel =
                                                (int)
                                                (e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/
                                                                                  100));

                                            // Nothing clamps the result. A threshold below the
                                            // file's Nul value lands below the panel's Nul value.
                                            // Example: Alarm3 60 with file 80/400 gives (60 - 80)
                                            // * 100 / 320 = -6.25 percent. On panel 78/391 that is
                                            // 78 - 19.5625 = 58.4375, stored as 58.
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm3Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            this._Protocol.MD748.Zone[i].Alarm3Drempel =
                                                (int)
                                                (e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/
                                                                                  100));

                                            // Values above 100 percent pass through as well.
                                            // Example: Alarm4 480 with file 80/400 gives 125
                                            // percent. On panel 78/391 that is 78 + 391.25 =
                                            // 469.25, stored as 469.
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm4Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            this._Protocol.MD748.Zone[i].Alarm4Drempel =
                                                (int)
                                                (e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/
                                                                                  100));
                                            break;
                                        case "1.03":
                                        default:
                                            // varD stays on the calibration scale. Only the
                                            // threshold is divided by 10; the span and the Nul
                                            // values are never multiplied.
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            // From 1.03 on, alarm thresholds are held at ten times
                                            // the calibration scale. They are divided by 10 before
                                            // the percentage and multiplied by 10 after. Example:
                                            // Alarm1 2400 against file calibration 80/400 gives 50
                                            // percent.
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm1Drempel/10d -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            // The multiplication by 10 happens before the cast, so
                                            // one decimal survives: 234.5 becomes 2345.
                                            this._Protocol.MD748.Zone[i].Alarm1Drempel =
                                                (int)
                                                ((e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/100))*
                                                 10);

                                            // Example for a threshold between whole steps: Alarm2
                                            // 2405 with file 80/400 gives 240.5 - 80 = 160.5,
                                            // which is 50.15625 percent. On panel 78/391 that is
                                            // about 234.989, times 10 about 2349.89, truncated to
                                            // 2349.
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            // The literal 10d makes the division floating point. A
                                            // value such as 2405 therefore gives 240.5 here,
                                            // rather than the 240 that integer division would
                                            // yield.
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm2Drempel/10d -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            this._Protocol.MD748.Zone[i].Alarm2Drempel =
                                                (int)
                                                ((e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/100))*
                                                 10);

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm3Drempel/10d -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            this._Protocol.MD748.Zone[i].Alarm3Drempel =
                                                (int)
                                                ((e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/100))*
                                                 10);

                                            // This formula appears four times in this case and
                                            // again in the same case of the calvalueTooLow branch.
                                            // The copies stay consistent only if they are edited
                                            // together.
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm4Drempel/10d -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            this._Protocol.MD748.Zone[i].Alarm4Drempel =
                                                (int)
                                                ((e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/100))*
                                                 10);

                                            break;
                                    }

                                    // The panel's calibration is adopted only after all four
                                    // thresholds are rescaled, because each rescale reads the
                                    // file's old span from these same fields.
                                    this._Protocol.MD748.Zone[i].HonderdCalibratie = e.MD748.Zone[i].HonderdCalibratie;
                                    this._Protocol.MD748.Zone[i].NulCalibratie = e.MD748.Zone[i].NulCalibratie;
                                }
                                // ZendConfigIsPressed is set before ZendCommunicatie on every path
                                // that goes on to send. Nothing in this handler clears it again.
                                this.ZendConfigIsPressed = true;
                                // BWProcess is not cancelled on this path, unlike on the abort
                                // paths. The ACK handler cancels it when the send sequence ends.
                                this._Protocol.ZendCommunicatie();
                            }
                            else if (result == DialogResult.No)
                            {
                                // No maps onto 78/391 whatever the panel reported. e.MD748 is not
                                // read anywhere in this loop; only the file's own calibration
                                // gives the old span.
                                for (int i = 0; i < 8; i++)
                                {
                                    switch (_Protocol.MD748.CentraleVersie)
                                    {
                                        case null:
                                        case "":
                                        case " ":
                                        case "1.00":
                                        case "1.01":
                                        case "1.02":
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm1Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            // Maps the percentage onto the fixed range 78 to 391
                                            // (span 313) instead of the panel's values. Math.Round
                                            // sends a midpoint to the even neighbour: 50 percent
                                            // gives 234.5, stored as 234. The Yes branch truncates
                                            // instead.
                                            this._Protocol.MD748.Zone[i].Alarm1Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100)));

                                            // Rounding and truncation part ways above a half.
                                            // Example: 50.4 percent gives 78 + 157.752 = 235.752,
                                            // which rounds to 236 here, while the Yes branch would
                                            // truncate it to 235.
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm2Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            this._Protocol.MD748.Zone[i].Alarm2Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100)));

                                            // Negative results are rounded too. Example: a
                                            // threshold 20 percent below the file's Nul value
                                            // gives 78 - 62.6 = 15.4, stored as 15.
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm3Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            this._Protocol.MD748.Zone[i].Alarm3Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100)));

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm4Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            this._Protocol.MD748.Zone[i].Alarm4Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100)));
                                            break;
                                        case "1.03":
                                        default:
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm1Drempel/10d -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            // Rounding is applied after the multiplication by 10,
                                            // so 50 percent gives 2345 exactly.
                                            this._Protocol.MD748.Zone[i].Alarm1Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100))*
                                                    10);

                                            // Example on the tenfold scale: 50.4 percent gives
                                            // 235.752, times 10 is 2357.52, which rounds to 2358.
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm2Drempel/10d -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            this._Protocol.MD748.Zone[i].Alarm2Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100))*
                                                    10);

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm3Drempel/10d-
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            this._Protocol.MD748.Zone[i].Alarm3Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100))*
                                                    10);

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm4Drempel/10d-
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            this._Protocol.MD748.Zone[i].Alarm4Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100))*
                                                    10);
                                            break;
                                    }

                                    // Written after the thresholds, because they were computed
                                    // from the old calibration. This branch also resets
                                    // HonderdDrempel and NulDrempel, which the Yes branch leaves
                                    // untouched.
                                    this._Protocol.MD748.Zone[i].HonderdCalibratie = 391;
                                    // HonderdDrempel and NulDrempel get the same 391 and 78 as the
                                    // calibration fields, so after this loop all four values agree
                                    // in every zone.
                                    this._Protocol.MD748.Zone[i].HonderdDrempel = 391;
                                    this._Protocol.MD748.Zone[i].NulDrempel = 78;
                                    this._Protocol.MD748.Zone[i].NulCalibratie = 78;
                                }
                                // The thresholds and calibration are already rewritten at this
                                // point. Cancel stops the transfer but leaves the changed values
                                // in memory.
                                if (
                                    MessageBox.Show(_Design.txtCalibrationError2, _Design.txtOpmerking,
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                                {
                                    // OK sends the rewritten values along the same path as the Yes
                                    // branch.
                                    this.ZendConfigIsPressed = true;
                                    this._Protocol.ZendCommunicatie();
                                }
                                else
                                {
                                    BWProcess.CancelAsync();
                                    BWProcess.Dispose();
                                    ConfigZendKlik = false;
                                }
                            }
                            else
                            {
                                // Cancel sends nothing and leaves the file values unchanged.
                                BWProcess.CancelAsync();
                                BWProcess.Dispose();
                                ConfigZendKlik = false;
                            }
                        }
                        else if (calvalueTooLow)
                        {
                            // Same Yes/No/Cancel handling as for a calibration difference above,
                            // but with a different prompt.
                            DialogResult result = MessageBox.Show(_Design.txtCalibrationError4, _Design.txtOpmerking,
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                            // Reached only when all eight calibrations match and every
                            // type-mismatched zone has a file type other than 2 or 3. Blocked
                            // zones have already aborted above.
                            if (result == DialogResult.Yes)
                            {
                                MessageBox.Show(_Design.txtCalibrationError3, "", MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                                // Because all calibrations match on this path, each threshold maps
                                // onto the same span. Values change only through truncation of the
                                // floating-point result. Example: both spans 80/400 and Alarm1 240
                                // give 50 percent, which maps back to 240.
                                for (int i = 0; i < 8; i++)
                                {
                                    // Rescales exactly as in the Yes branch above: thresholds move
                                    // to the panel's calibration and keep their percentage of the
                                    // span.
                                    switch (_Protocol.MD748.CentraleVersie)
                                    {
                                        case null:
                                        case "":
                                        case " ":
                                        case "1.00":
                                        case "1.01":
                                        case "1.02":
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm1Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            this._Protocol.MD748.Zone[i].Alarm1Drempel =
                                                (int)
                                                (e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/
                                                                                  100));

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm2Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            this._Protocol.MD748.Zone[i].Alarm2Drempel =
                                                (int)
                                                (e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/
                                                                                  100));

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm3Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            this._Protocol.MD748.Zone[i].Alarm3Drempel =
                                                (int)
                                                (e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/
                                                                                  100));

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm4Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            this._Protocol.MD748.Zone[i].Alarm4Drempel =
                                                (int)
                                                (e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/
                                                                                  100));
                                            break;
                                        case "1.03":
                                        default:
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm1Drempel/10d -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            this._Protocol.MD748.Zone[i].Alarm1Drempel =
                                                (int)
                                                ((e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/100))*
                                                 10);

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm2Drempel/10d -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            this._Protocol.MD748.Zone[i].Alarm2Drempel =
                                                (int)
                                                ((e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/100))*
                                                 10);

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm3Drempel/10d -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            this._Protocol.MD748.Zone[i].Alarm3Drempel =
                                                (int)
                                                ((e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/100))*
                                                 10);

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm4Drempel/10d -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            varD = e.MD748.Zone[i].HonderdCalibratie -
                                                   e.MD748.Zone[i].NulCalibratie;
                                            this._Protocol.MD748.Zone[i].Alarm4Drempel =
                                                (int)
                                                ((e.MD748.Zone[i].NulCalibratie + ((drempelStappen*varD)/100))*
                                                 10);

                                            break;
                                    }

                                    // Copies the panel's values. On this path they already equal
                                    // the file's, because isDifferent was false.
                                    this._Protocol.MD748.Zone[i].HonderdCalibratie = e.MD748.Zone[i].HonderdCalibratie;
                                    this._Protocol.MD748.Zone[i].NulCalibratie = e.MD748.Zone[i].NulCalibratie;
                                }
                                this.ZendConfigIsPressed = true;
                                this._Protocol.ZendCommunicatie();
                            }
                            else if (result == DialogResult.No)
                            {
                                // Resets to the fixed 78/391 calibration exactly as in the No
                                // branch above, rounding each threshold.
                                for (int i = 0; i < 8; i++)
                                {
                                    // Unlike the Yes branch, this path changes the calibration
                                    // even though panel and file already agree: every zone is
                                    // moved to 78/391.
                                    switch (_Protocol.MD748.CentraleVersie)
                                    {
                                        case null:
                                        case "":
                                        case " ":
                                        case "1.00":
                                        case "1.01":
                                        case "1.02":
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm1Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            this._Protocol.MD748.Zone[i].Alarm1Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100)));

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm2Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            this._Protocol.MD748.Zone[i].Alarm2Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100)));

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm3Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            this._Protocol.MD748.Zone[i].Alarm3Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100)));

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm4Drempel -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            this._Protocol.MD748.Zone[i].Alarm4Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100)));
                                            break;
                                        case "1.03":
                                        default:
                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm1Drempel/10d -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            this._Protocol.MD748.Zone[i].Alarm1Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100))*
                                                    10);

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm2Drempel/10d -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            this._Protocol.MD748.Zone[i].Alarm2Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100))*
                                                    10);

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm3Drempel/10d -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            this._Protocol.MD748.Zone[i].Alarm3Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100))*
                                                    10);

                                            varD = _Protocol.MD748.Zone[i].HonderdCalibratie -
                                                   _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = _Protocol.MD748.Zone[i].Alarm4Drempel/10d -
                                                             _Protocol.MD748.Zone[i].NulCalibratie;
                                            drempelStappen = (drempelStappen*100)/varD;
                                            this._Protocol.MD748.Zone[i].Alarm4Drempel =
                                                (int)
                                                Math.Round(
                                                    ((double) 78 +
                                                     ((drempelStappen*(double) 313)/
                                                      100))*
                                                    10);
                                            break;
                                    }

                                    // Written after the switch, as in the earlier No branch.
                                    // Writing these four values before the switch would make every
                                    // percentage use 78/391 as the old span, so each threshold
                                    // would be computed from the wrong old span.
                                    this._Protocol.MD748.Zone[i].HonderdCalibratie = 391;
                                    this._Protocol.MD748.Zone[i].HonderdDrempel = 391;
                                    this._Protocol.MD748.Zone[i].NulDrempel = 78;
                                    this._Protocol.MD748.Zone[i].NulCalibratie = 78;
                                }
                                // As above, Cancel keeps the rewritten thresholds and calibration
                                // in memory without sending them.
                                if (
                                    MessageBox.Show(_Design.txtCalibrationError2, _Design.txtOpmerking,
                                        MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                                {
                                    this.ZendConfigIsPressed = true;
                                    this._Protocol.ZendCommunicatie();
                                }
                                else
                                {
                                    BWProcess.CancelAsync();
                                    BWProcess.Dispose();
                                    ConfigZendKlik = false;
                                }
                            }
                            else
                            {
                                // Cancel on the type-mismatch prompt aborts with nothing changed,
                                // the same as Cancel on the calibration prompt.
                                BWProcess.CancelAsync();
                                BWProcess.Dispose();
                                ConfigZendKlik = false;
                            }
                        }
                        else
                        {
                            // Neither calibration nor zone type differs, so the file is sent as it
                            // stands without asking.
                            this.ZendConfigIsPressed = true;
                            this._Protocol.ZendCommunicatie();
                        }
                    }
                    // Both parse types leave the switch here. The handler returns only after every
                    // dialog has closed, because each MessageBox.Show above blocks.
                    break;
            }
        }

        private void _Protocol_SerialPort_AnalogeWaarden(object sender, AnaloogEventArgs e)
        {
        }

        /// <summary>
        /// Drives the send sequence from the panel's acknowledgements: 18 for config packets, 85
        /// for relay cards, 19 for dossier packets and 2 for a clean install. Each branch either
        /// sends the next packet and resets AntwoordCounter, or ends the transfer.
        /// </summary>
        private void _Protocol_SerialPort_ACK(object sender, ACKEventArgs e)
        {
            // The four codes are tested with separate if statements. Each compares e.ACKCode with
            // a different constant, so at most one branch runs per event. Any other code is
            // ignored.
            if (e.ACKCode == 18)
            {
                // CountPakketsConfig holds the number of the packet just acknowledged. After
                // packet 7 it goes back to 1, and the relay cards, if any, follow.
                if (CountPakketsConfig >= 7)
                {
                    // Reset before deciding between relay cards and the end, so the next config
                    // transfer counts from 1 again.
                    CountPakketsConfig = 1;

                    // Relay cards follow only when the list has at least one entry; otherwise the
                    // transfer ends here.
                    if (_Protocol.MD748.RelaisKaart.Count >= 1)
                    {
                        this.relaiskaartCount = 0;
                        // Relay cards are sent by index starting at 0. The ACK 85 branch continues
                        // up to Count - 1.
                        _Protocol.ZendRelaiskaartConfig(this.relaiskaartCount);
                        _Protocol.AntwoordCounter = 0;
                    }
                    else
                    {
                        // The worker is stopped here, before the dossier question. The dossier
                        // path must therefore start it again with RunWorkerAsync.
                        _Protocol.verzonden = false;
                        _Protocol.AntwoordCounter = 0;
                        ConfigZendKlik = false;
                        BWProcess.CancelAsync();
                        BWProcess.Dispose();
                        // A null version also passes this check, so only a panel reporting exactly
                        // "1.00" skips the dossier prompt. A null Dossier skips it as well.
                        if ((_Protocol.MD748.CentraleVersie != "1.00") && (_Protocol.MD748.Dossier != null))
                        {
                            DialogResult dialogResulto = MessageBox.Show(_Design.txtWenstUHetDossierUpTeDaten,
                                _Design.txtOpmerking, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (DialogResult.Yes == dialogResulto)
                            {
                                //Dossier

                                _Protocol.verzonden = true;
                                // verzonden goes back to true for the dossier transfer, reversing
                                // the false set a few lines earlier when the config part ended.
                                _Protocol.AntwoordCounter = 0;
                                // repeatCounter is reset only when a dossier transfer starts.
                                _Protocol.repeatCounter = 0;
                                // processTekst is assigned before RunWorkerAsync, so the text is
                                // already in place when the worker starts.
                                this.processTekst = _Design.txtDossierUpdaten;
                                BWProcess.RunWorkerAsync();

                                // Dossier packets are numbered from 1. The ACK 19 branch stops
                                // after packet 46.
                                DossierCountPakket = 1;
                                _Protocol.zendDossier(DossierCountPakket);
                                // AntwoordCounter is cleared both before and after zendDossier.
                                // The second reset follows the reset-after-send pattern of the
                                // other branches.
                                _Protocol.AntwoordCounter = 0;
                            }
                            else
                            {
                                // Polling resumes only after the user closes the success box,
                                // because MessageBox.Show blocks.
                                _Protocol.ZendReset();
                                MessageBox.Show(_Design.txtGoedverzonden, _Design.txtOpmerking, MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                StartPollCentrale();
                            }
                        }
                        else
                        {
                            // Reached when the panel reports exactly "1.00" or Dossier is null.
                            // The transfer then ends the same way as when the user declines the
                            // dossier.
                            _Protocol.ZendReset();
                            MessageBox.Show(_Design.txtGoedverzonden, _Design.txtOpmerking, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            StartPollCentrale();
                        }
                    }
                }
                else
                {
                    // Example: after packet 3 is acknowledged the count becomes 4 and packet 4 is
                    // sent. After packet 7 the branch above runs instead.
                    CountPakketsConfig++;
                    // Sends packets 2 to 7, so the count always fits in a byte.
                    _Protocol.ZendConfig((byte) CountPakketsConfig);
                    _Protocol.AntwoordCounter = 0;
                }
            }

            // This branch acts on any ACK 19 and does not check whether a dossier transfer was
            // started. It only advances or resets DossierCountPakket.
            if (e.ACKCode == 19)
            {
                // Packet 46 is the last. The counter goes back to 1 for the next dossier transfer.
                if (DossierCountPakket >= 46)
                {
                    // Unlike the config and relay ends, this end asks nothing further. It goes
                    // straight to ZendReset, the success box and polling.
                    DossierCountPakket = 1;
                    _Protocol.verzonden = false;
                    _Protocol.AntwoordCounter = 0;
                    ConfigZendKlik = false;
                    BWProcess.CancelAsync();
                    BWProcess.Dispose();
                    _Protocol.ZendReset();
                    MessageBox.Show(_Design.txtGoedverzonden, _Design.txtOpmerking, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    StartPollCentrale();
                }
                else
                {
                    // Example: the ACK for packet 45 sends 46, and the ACK for 46 ends the
                    // transfer. In total packets 1 to 46 go out.
                    DossierCountPakket++;
                    _Protocol.zendDossier(DossierCountPakket);
                    _Protocol.AntwoordCounter = 0;
                }
            }

            // Relay acknowledgements step relaiskaartCount, which the ACK 18 branch set to 0 when
            // it sent index 0.
            if (e.ACKCode == 85)
            {
                if (_Protocol.MD748.RelaisKaart.Count != 0)
                {
                    // The pre-increment sends the next index. Once the last index, Count - 1, is
                    // acknowledged, the transfer ends.
                    if (this.relaiskaartCount < _Protocol.MD748.RelaisKaart.Count - 1)
                    {
                        // Example with three cards: the ACK for index 0 sends 1 and the ACK for 1
                        // sends 2. The ACK for 2 fails the test 2 < 2 and ends the transfer.
                        _Protocol.ZendRelaiskaartConfig(++this.relaiskaartCount);
                        _Protocol.AntwoordCounter = 0;
                    }
                    else
                    {
                        // From here, the end of a relay transfer matches the no-relay end in the
                        // ACK 18 branch, dossier prompt included.
                        _Protocol.verzonden = false;
                        _Protocol.AntwoordCounter = 0;
                        ConfigZendKlik = false;
                        BWProcess.CancelAsync();
                        BWProcess.Dispose();
                        if ((_Protocol.MD748.CentraleVersie != "1.00") && (_Protocol.MD748.Dossier != null))
                        {
                            DialogResult dialogResulto = MessageBox.Show(_Design.txtWenstUHetDossierUpTeDaten,
                                _Design.txtOpmerking, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (DialogResult.Yes == dialogResulto)
                            {
                                //Dossier
                                _Protocol.verzonden = true;
                                _Protocol.AntwoordCounter = 0;
                                _Protocol.repeatCounter = 0;

                                processTekst = _Design.txtDossierUpdaten;
                                BWProcess.RunWorkerAsync();
                                DossierCountPakket = 1;
                                _Protocol.zendDossier(DossierCountPakket);
                                _Protocol.AntwoordCounter = 0;
                            }
                            else
                            {
                                _Protocol.ZendReset();
                                MessageBox.Show(_Design.txtGoedverzonden, _Design.txtOpmerking, MessageBoxButtons.OK,
                                    MessageBoxIcon.Asterisk);
                                StartPollCentrale();
                            }
                        }
                        else
                        {
                            _Protocol.ZendReset();
                            MessageBox.Show(_Design.txtGoedverzonden, _Design.txtOpmerking, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            StartPollCentrale();
                        }
                    }
                }
                else
                {
                    // An ACK 85 with no relay cards in the list still ends the transfer the same
                    // way.
                    _Protocol.verzonden = false;
                    _Protocol.AntwoordCounter = 0;
                    ConfigZendKlik = false;
                    BWProcess.CancelAsync();
                    BWProcess.Dispose();
                    if ((_Protocol.MD748.CentraleVersie != "1.00") && (_Protocol.MD748.Dossier != null))
                    {
                        DialogResult dialogResulto = MessageBox.Show(_Design.txtWenstUHetDossierUpTeDaten,
                            _Design.txtOpmerking, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (DialogResult.Yes == dialogResulto)
                        {
                            //Dossier
                            _Protocol.verzonden = true;
                            _Protocol.AntwoordCounter = 0;
                            _Protocol.repeatCounter = 0;

                            this.processTekst = _Design.txtDossierUpdaten;
                            BWProcess.RunWorkerAsync();
                            DossierCountPakket = 1;

                            _Protocol.zendDossier(DossierCountPakket);
                            _Protocol.AntwoordCounter = 0;
                        }
                        else
                        {
                            _Protocol.ZendReset();
                            MessageBox.Show(_Design.txtGoedverzonden, _Design.txtOpmerking, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);
                            StartPollCentrale();
                        }
                    }
                    else
                    {
                        _Protocol.ZendReset();
                        MessageBox.Show(_Design.txtGoedverzonden, _Design.txtOpmerking, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        StartPollCentrale();
                    }
                }
            }

            // ACK 2 leaves BWProcess and ConfigZendKlik untouched. It clears only verzonden and
            // AntwoordCounter before polling restarts.
            if (e.ACKCode == 2)
            {
                _Protocol.verzonden = false;
                _Protocol.AntwoordCounter = 0;
                // Here polling restarts before the message box, so it runs while the box is open.
                // KlikZendCleanInstall is cleared only after the box is closed.
                StartPollCentrale();

                MessageBox.Show(_Design.txtCleanInstall, _Design.txtOpmerking, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                KlikZendCleanInstall = false;
            }
        }

        #endregion
    }
}
