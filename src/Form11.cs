/*
 * Requests the event log from the device through the shared Protocol object, collects the batches
 * that arrive, turns each entry's numeric code into text in the chosen language and shows the
 * result in a read-only grid that can be exported as CSV or text. Form11_Load reads the language
 * from the registry and picks a set of texts. It then names the table columns and builds the
 * toolbar from those texts, sends the log request, starts a 100 ms poll timer and starts Form1's
 * background worker. protocol_SerialPort_Logboek appends every non-final batch to
 * protocol.MD748.logboek, acknowledges it and, on the final batch, sets the einde flag. timer_Tick
 * sees that flag, converts each entry through getCode and GetLogAlarmValues into tb, copies tb
 * back to front into tbReverse, binds it and enables the exports. Form11_FormClosing detaches the
 * handler and stops the worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCconfig_MD748
{
    public partial class Form11 : Form
    {
        /// <summary>
        /// Reference to the owning main form, stored by the constructor. Form11_Load starts
        /// form1.BWProcess, and both timer_Tick and Form11_FormClosing cancel and dispose it, so
        /// that worker runs only while this window is waiting for the log.
        /// </summary>
        Form1 form1;
        /// <summary>
        /// Log rows in the order the entries were received, filled once by timer_Tick. Its columns
        /// are named with the language-dependent header strings, so lookups such as row[txtlog]
        /// only work while those fields still hold the values they had when Form11_Load added the
        /// columns.
        /// </summary>
        DataTable tb = new DataTable();
        /// <summary>
        /// Same four columns as tb, filled from tb back to front, so the entry received last
        /// becomes the first grid row. This is the table bound to the grid and the one both export
        /// handlers write, which keeps the files in the order shown on screen.
        /// </summary>
        DataTable tbReverse = new DataTable();
        /// <summary>
        /// A Windows Forms timer, so its Tick runs on the UI thread. With the 100 ms interval set
        /// in Form11_Load it polls the einde flag, and the table building and grid binding happen
        /// in timer_Tick instead of in the log event handler.
        /// </summary>
        private Timer timer = new Timer();
        /// <summary>
        /// Shared device link passed in by the constructor. The form sends the log request and the
        /// acknowledgements through it and reads the received entries, the device version string
        /// and the language setting from its MD748 member.
        /// </summary>
        Protocol protocol;
        /// <summary>
        /// Scratch timestamp for the entry being converted in timer_Tick. It is rebuilt on every
        /// pass of the loop before it is formatted into the date and time columns, so no value
        /// carries over between entries.
        /// </summary>
        DateTime dt;
        /// <summary>
        /// Language index set by CheckTaal: 0 for NL, 1 for FR, 2 for ENG and 3 for PT. It selects
        /// the region of the switch in Form11_Load that overwrites the text fields. Because it is
        /// only ever assigned one of these four values, it stays at the int default 0 when the
        /// registry holds something else.
        /// </summary>
        int taal;
        /// <summary>
        /// Number of non-final log batches received so far. Each batch raises it by one before the
        /// acknowledgement is sent with it, and the final batch resets it to 0, so a new transfer
        /// counts from 1 again.
        /// </summary>
        int logCounter;
        int timeout;
        /// <summary>
        /// Handoff flag between the log event handler and the timer. protocol_SerialPort_Logboek
        /// sets it when the final batch arrives, and timer_Tick clears it after building the
        /// tables, so the conversion runs once for each completed transfer.
        /// </summary>
        bool einde;
        bool next;

        Form8 progress;

        /// <summary>
        /// Interface texts with their initial values. Form11_Load overwrites almost all of them
        /// with the chosen language before any of them reaches the toolbar, the table columns or a
        /// message box, so changing a text here alone does not change what is shown for these
        /// fields.
        /// </summary>
        string txtexportCSV = "Export to CSV";
        string txtexportTXT = "Export to txt";
        string txtprintTB = "Print tabel";
        /// <summary>
        /// txttijd, txtdatum, txtlog and txtextra are also the DataTable column names in both
        /// tables. Within one language they must stay distinct, because adding a second column with
        /// an existing name to a DataTable throws a DuplicateNameException.
        /// </summary>
        string txttijd = "Tijd";
        string txtdatum = "Datum";
        string txtlog = "Log";
        string txtextra = "Extra";
        string txtopvragenMis = "Opvragen mislukt";
        /// <summary>
        /// Text of the error box that both export handlers show for any exception raised while
        /// writing the file. txtwarning below supplies its caption.
        /// </summary>
        string txtexeption = "Dit bestand is in gebruik door een ander programma";
        string txtwarning = "Warning";

        //Frmlogboek
        string txtOpvragenLogboek = "Opvragen logboek...";
        /// <summary>
        /// txtOnbekend and txtGeenInfo seed every result of getCode. A code with no case in its
        /// switch therefore shows these two texts in the Log and Extra columns instead of an empty
        /// row.
        /// </summary>
        string txtOnbekend = "Onbekend";
        string txtGeenInfo = "geen info";
        /// <summary>
        /// Text for code 0x00. timer_Tick keeps an entry with this code only when it is the first
        /// one in the list, and leaves every later one out of the table.
        /// </summary>
        string txtEersteOpstart = "Eerste opstart";
        string txtReset = "Reset";
        string txtStilte = "Stilte";
        string txtOpvragenConfiguratie = "Opvragen configuratie";
        string txtConfiguratieOntvangen = "Configuratie ontvangen";
        /// <summary>
        /// Out-of-service texts, chosen by getCode for codes 0x05 to 0x0C, zone 1 to zone 8 in
        /// order. Zone n maps to 0x04 + n, so zone 6 is 0x0A.
        /// </summary>
        string txtZone1Uitdienst = "Zone 1: uitdienst";
        string txtZone2Uitdienst = "Zone 2: uitdienst";
        string txtZone3Uitdienst = "Zone 3: uitdienst";
        string txtZone4Uitdienst = "Zone 4: uitdienst";
        string txtZone5Uitdienst = "Zone 5: uitdienst";
        string txtZone6Uitdienst = "Zone 6: uitdienst";
        string txtZone7Uitdienst = "Zone 7: uitdienst";
        string txtZone8Uitdienst = "Zone 8: uitdienst";
        /// <summary>
        /// In-service texts. Zone 1 uses code 0x0D, but zones 2 to 8 use 0x10 to 0x16; 0x0E goes to
        /// the 230V text and 0x0F has no case, so this group does not follow a single stride.
        /// </summary>
        string txtZone1Indienst = "Zone 1: in dienst";
        string txtZone2Indienst = "Zone 2: in dienst";
        string txtZone3Indienst = "Zone 3: in dienst";
        string txtZone4Indienst = "Zone 4: in dienst";
        string txtZone5Indienst = "Zone 5: in dienst";
        string txtZone6Indienst = "Zone 6: in dienst";
        string txtZone7Indienst = "Zone 7: in dienst";
        string txtZone8Indienst = "Zone 8: in dienst";
        /// <summary>
        /// In-test texts, codes 0x17 to 0x1E for zones 1 to 8, zone n at 0x16 + n. Codes 0x1F and
        /// 0x20 after this group have no case and show the unknown defaults.
        /// </summary>
        string txtZone1Intest = "Zone 1: in test";
        string txtZone2Intest = "Zone 2: in test";
        string txtZone3Intest = "Zone 3: in test";
        string txtZone4Intest = "Zone 4: in test";
        string txtZone5Intest = "Zone 5: in test";
        string txtZone6Intest = "Zone 6: in test";
        string txtZone7Intest = "Zone 7: in test";
        string txtZone8Intest = "Zone 8: in test";
        /// <summary>
        /// Out-of-test texts, codes 0x21 to 0x28 for zones 1 to 8, zone n at 0x20 + n.
        /// </summary>
        string txtZone1UitTest = "Zone 1: uit test";
        string txtZone2UitTest = "Zone 2: uit test";
        string txtZone3UitTest = "Zone 3: uit test";
        string txtZone4UitTest = "Zone 4: uit test";
        string txtZone5UitTest = "Zone 5: uit test";
        string txtZone6UitTest = "Zone 6: uit test";
        string txtZone7UitTest = "Zone 7: uit test";
        string txtZone8UitTest = "Zone 8: uit test";
        /// <summary>
        /// Alarm-level and fault texts per zone. The levels go through GetLogAlarmValues, which
        /// adds the measured value in the Extra column, while the fault text gets an empty Extra.
        /// Zone 1 uses 0x29 to 0x2D and zone 8 uses 0x52 to 0x56. The blocks in between are not
        /// evenly spaced (zone 7 level 4 is 0x50), so the exact code has to be looked up in getCode
        /// rather than computed.
        /// </summary>
        string txtZone1A1 = "Zone 1: alarm niveau 1";
        string txtZone1A2 = "Zone 1: alarm niveau 2";
        string txtZone1A3 = "Zone 1: alarm niveau 3";
        string txtZone1A4 = "Zone 1: alarm niveau 4";
        string txtZone1F = "Zone 1: fout";
        string txtZone2A1 = "Zone 2: alarm niveau 1";
        string txtZone2A2 = "Zone 2: alarm niveau 2";
        string txtZone2A3 = "Zone 2: alarm niveau 3";
        string txtZone2A4 = "Zone 2: alarm niveau 4";
        string txtZone2F = "Zone 2: fout";
        string txtZone3A1 = "Zone 3: alarm niveau 1";
        string txtZone3A2 = "Zone 3: alarm niveau 2";
        string txtZone3A3 = "Zone 3: alarm niveau 3";
        string txtZone3A4 = "Zone 3: alarm niveau 4";
        string txtZone3F = "Zone 3: fout";
        string txtZone4A1 = "Zone 4: alarm niveau 1";
        string txtZone4A2 = "Zone 4: alarm niveau 2";
        string txtZone4A3 = "Zone 4: alarm niveau 3";
        string txtZone4A4 = "Zone 4: alarm niveau 4";
        string txtZone4F = "Zone 4: fout";
        string txtZone5A1 = "Zone 5: alarm niveau 1";
        string txtZone5A2 = "Zone 5: alarm niveau 2";
        string txtZone5A3 = "Zone 5: alarm niveau 3";
        string txtZone5A4 = "Zone 5: alarm niveau 4";
        string txtZone5F = "Zone 5: fout";
        string txtZone6A1 = "Zone 6: alarm niveau 1";
        string txtZone6A2 = "Zone 6: alarm niveau 2";
        string txtZone6A3 = "Zone 6: alarm niveau 3";
        string txtZone6A4 = "Zone 6: alarm niveau 4";
        string txtZone6F = "Zone 6: fout";
        string txtZone7A1 = "Zone 7: alarm niveau 1";
        string txtZone7A2 = "Zone 7: alarm niveau 2";
        string txtZone7A3 = "Zone 7: alarm niveau 3";
        string txtZone7A4 = "Zone 7: alarm niveau 4";
        string txtZone7F = "Zone 7: fout";
        string txtZone8A1 = "Zone 8: alarm niveau 1";
        string txtZone8A2 = "Zone 8: alarm niveau 2";
        string txtZone8A3 = "Zone 8: alarm niveau 3";
        string txtZone8A4 = "Zone 8: alarm niveau 4";
        string txtZone8F = "Zone 8: fout";
        /// <summary>
        /// Battery, start-up, clock and power texts for codes 0x57 to 0x5D. Of these, only the
        /// time-changed entry (0x5A) and the date-changed entry (0x5B) carry values in their Extra
        /// column, built in getCode from the value arguments.
        /// </summary>
        string txtFatalaBatFout = "Fatale batterij fout";
        string txtRiFout = "Inwendige weerstands fout";
        string txtOpgestart = "Opgestart";
        string txtTijdAangepast = "Tijd aangepast";
        string txtDatumAangepast = "Datum aangepast";
        string txtBatterijFout = "Battterij fout";
        string txtVoedingsfout = "230V fout";
        /// <summary>
        /// Relay card fault texts, codes 0x5E to 0x65 for cards 1 to 8, card n at 0x5D + n.
        /// </summary>
        string txtStoringRelaisKaart1 = "Storing : relaiskaart 1";
        string txtStoringRelaisKaart2 = "Storing : relaiskaart 2";
        string txtStoringRelaisKaart3 = "Storing : relaiskaart 3";
        string txtStoringRelaisKaart4 = "Storing : relaiskaart 4";
        string txtStoringRelaisKaart5 = "Storing : relaiskaart 5";
        string txtStoringRelaisKaart6 = "Storing : relaiskaart 6";
        string txtStoringRelaisKaart7 = "Storing : relaiskaart 7";
        string txtStoringRelaisKaart8 = "Storing : relaiskaart 8";
        /// <summary>
        /// Siren fault texts, sixteen per relay card, using codes 0x66 to 0xE5 without gaps. Siren
        /// k on card n is code 0x66 + 16 × (n − 1) + (k − 1). For siren 5 on card 3 that is 0x66 +
        /// 32 + 4 = 0x8A, the case that returns txtSireneFout5Rel3.
        /// </summary>
        string txtSireneFout1Rel1 = "Sirene fout 1 : relaiskaart 1";
        string txtSireneFout2Rel1 = "Sirene fout 2 : relaiskaart 1";
        string txtSireneFout3Rel1 = "Sirene fout 3 : relaiskaart 1";
        string txtSireneFout4Rel1 = "Sirene fout 4 : relaiskaart 1";
        string txtSireneFout5Rel1 = "Sirene fout 5 : relaiskaart 1";
        string txtSireneFout6Rel1 = "Sirene fout 6 : relaiskaart 1";
        string txtSireneFout7Rel1 = "Sirene fout 7 : relaiskaart 1";
        string txtSireneFout8Rel1 = "Sirene fout 8 : relaiskaart 1";
        string txtSireneFout9Rel1 = "Sirene fout 9 : relaiskaart 1";
        string txtSireneFout10Rel1 = "Sirene fout 10 : relaiskaart 1";
        string txtSireneFout11Rel1 = "Sirene fout 11 : relaiskaart 1";
        string txtSireneFout12Rel1 = "Sirene fout 12 : relaiskaart 1";
        string txtSireneFout13Rel1 = "Sirene fout 13 : relaiskaart 1";
        string txtSireneFout14Rel1 = "Sirene fout 14 : relaiskaart 1";
        string txtSireneFout15Rel1 = "Sirene fout 15 : relaiskaart 1";
        string txtSireneFout16Rel1 = "Sirene fout 16 : relaiskaart 1";
        string txtSireneFout1Rel2 = "Sirene fout 1 : relaiskaart 2";
        string txtSireneFout2Rel2 = "Sirene fout 2 : relaiskaart 2";
        string txtSireneFout3Rel2 = "Sirene fout 3 : relaiskaart 2";
        string txtSireneFout4Rel2 = "Sirene fout 4 : relaiskaart 2";
        string txtSireneFout5Rel2 = "Sirene fout 5 : relaiskaart 2";
        string txtSireneFout6Rel2 = "Sirene fout 6 : relaiskaart 2";
        string txtSireneFout7Rel2 = "Sirene fout 7 : relaiskaart 2";
        string txtSireneFout8Rel2 = "Sirene fout 8 : relaiskaart 2";
        string txtSireneFout9Rel2 = "Sirene fout 9 : relaiskaart 2";
        string txtSireneFout10Rel2 = "Sirene fout 10 : relaiskaart 2";
        string txtSireneFout11Rel2 = "Sirene fout 11 : relaiskaart 2";
        string txtSireneFout12Rel2 = "Sirene fout 12 : relaiskaart 2";
        string txtSireneFout13Rel2 = "Sirene fout 13 : relaiskaart 2";
        string txtSireneFout14Rel2 = "Sirene fout 14 : relaiskaart 2";
        string txtSireneFout15Rel2 = "Sirene fout 15 : relaiskaart 2";
        string txtSireneFout16Rel2 = "Sirene fout 16 : relaiskaart 2";
        string txtSireneFout1Rel3 = "Sirene fout 1 : relaiskaart 3";
        string txtSireneFout2Rel3 = "Sirene fout 2 : relaiskaart 3";
        string txtSireneFout3Rel3 = "Sirene fout 3 : relaiskaart 3";
        string txtSireneFout4Rel3 = "Sirene fout 4 : relaiskaart 3";
        string txtSireneFout5Rel3 = "Sirene fout 5 : relaiskaart 3";
        string txtSireneFout6Rel3 = "Sirene fout 6 : relaiskaart 3";
        string txtSireneFout7Rel3 = "Sirene fout 7 : relaiskaart 3";
        string txtSireneFout8Rel3 = "Sirene fout 8 : relaiskaart 3";
        string txtSireneFout9Rel3 = "Sirene fout 9 : relaiskaart 3";
        string txtSireneFout10Rel3 = "Sirene fout 10 : relaiskaart 3";
        string txtSireneFout11Rel3 = "Sirene fout 11 : relaiskaart 3";
        string txtSireneFout12Rel3 = "Sirene fout 12 : relaiskaart 3";
        string txtSireneFout13Rel3 = "Sirene fout 13 : relaiskaart 3";
        string txtSireneFout14Rel3 = "Sirene fout 14 : relaiskaart 3";
        string txtSireneFout15Rel3 = "Sirene fout 15 : relaiskaart 3";
        string txtSireneFout16Rel3 = "Sirene fout 16 : relaiskaart 3";
        string txtSireneFout1Rel4 = "Sirene fout 1 : relaiskaart 4";
        string txtSireneFout2Rel4 = "Sirene fout 2 : relaiskaart 4";
        string txtSireneFout3Rel4 = "Sirene fout 3 : relaiskaart 4";
        string txtSireneFout4Rel4 = "Sirene fout 4 : relaiskaart 4";
        string txtSireneFout5Rel4 = "Sirene fout 5 : relaiskaart 4";
        string txtSireneFout6Rel4 = "Sirene fout 6 : relaiskaart 4";
        string txtSireneFout7Rel4 = "Sirene fout 7 : relaiskaart 4";
        string txtSireneFout8Rel4 = "Sirene fout 8 : relaiskaart 4";
        string txtSireneFout9Rel4 = "Sirene fout 9 : relaiskaart 4";
        string txtSireneFout10Rel4 = "Sirene fout 10 : relaiskaart 4";
        string txtSireneFout11Rel4 = "Sirene fout 11 : relaiskaart 4";
        string txtSireneFout12Rel4 = "Sirene fout 12 : relaiskaart 4";
        string txtSireneFout13Rel4 = "Sirene fout 13 : relaiskaart 4";
        string txtSireneFout14Rel4 = "Sirene fout 14 : relaiskaart 4";
        string txtSireneFout15Rel4 = "Sirene fout 15 : relaiskaart 4";
        string txtSireneFout16Rel4 = "Sirene fout 16 : relaiskaart 4";
        string txtSireneFout1Rel5 = "Sirene fout 1 : relaiskaart 5";
        string txtSireneFout2Rel5 = "Sirene fout 2 : relaiskaart 5";
        string txtSireneFout3Rel5 = "Sirene fout 3 : relaiskaart 5";
        string txtSireneFout4Rel5 = "Sirene fout 4 : relaiskaart 5";
        string txtSireneFout5Rel5 = "Sirene fout 5 : relaiskaart 5";
        string txtSireneFout6Rel5 = "Sirene fout 6 : relaiskaart 5";
        string txtSireneFout7Rel5 = "Sirene fout 7 : relaiskaart 5";
        string txtSireneFout8Rel5 = "Sirene fout 8 : relaiskaart 5";
        string txtSireneFout9Rel5 = "Sirene fout 9 : relaiskaart 5";
        string txtSireneFout10Rel5 = "Sirene fout 10 : relaiskaart 5";
        string txtSireneFout11Rel5 = "Sirene fout 11 : relaiskaart 5";
        string txtSireneFout12Rel5 = "Sirene fout 12 : relaiskaart 5";
        string txtSireneFout13Rel5 = "Sirene fout 13 : relaiskaart 5";
        string txtSireneFout14Rel5 = "Sirene fout 14 : relaiskaart 5";
        string txtSireneFout15Rel5 = "Sirene fout 15 : relaiskaart 5";
        string txtSireneFout16Rel5 = "Sirene fout 16 : relaiskaart 5";
        string txtSireneFout1Rel6 = "Sirene fout 1 : relaiskaart 6";
        string txtSireneFout2Rel6 = "Sirene fout 2 : relaiskaart 6";
        string txtSireneFout3Rel6 = "Sirene fout 3 : relaiskaart 6";
        string txtSireneFout4Rel6 = "Sirene fout 4 : relaiskaart 6";
        string txtSireneFout5Rel6 = "Sirene fout 5 : relaiskaart 6";
        string txtSireneFout6Rel6 = "Sirene fout 6 : relaiskaart 6";
        string txtSireneFout7Rel6 = "Sirene fout 7 : relaiskaart 6";
        string txtSireneFout8Rel6 = "Sirene fout 8 : relaiskaart 6";
        string txtSireneFout9Rel6 = "Sirene fout 9 : relaiskaart 6";
        string txtSireneFout10Rel6 = "Sirene fout 10 : relaiskaart 6";
        string txtSireneFout11Rel6 = "Sirene fout 11 : relaiskaart 6";
        string txtSireneFout12Rel6 = "Sirene fout 12 : relaiskaart 6";
        string txtSireneFout13Rel6 = "Sirene fout 13 : relaiskaart 6";
        string txtSireneFout14Rel6 = "Sirene fout 14 : relaiskaart 6";
        string txtSireneFout15Rel6 = "Sirene fout 15 : relaiskaart 6";
        string txtSireneFout16Rel6 = "Sirene fout 16 : relaiskaart 6";
        string txtSireneFout1Rel7 = "Sirene fout 1 : relaiskaart 7";
        string txtSireneFout2Rel7 = "Sirene fout 2 : relaiskaart 7";
        string txtSireneFout3Rel7 = "Sirene fout 3 : relaiskaart 7";
        string txtSireneFout4Rel7 = "Sirene fout 4 : relaiskaart 7";
        string txtSireneFout5Rel7 = "Sirene fout 5 : relaiskaart 7";
        string txtSireneFout6Rel7 = "Sirene fout 6 : relaiskaart 7";
        string txtSireneFout7Rel7 = "Sirene fout 7 : relaiskaart 7";
        string txtSireneFout8Rel7 = "Sirene fout 8 : relaiskaart 7";
        string txtSireneFout9Rel7 = "Sirene fout 9 : relaiskaart 7";
        string txtSireneFout10Rel7 = "Sirene fout 10 : relaiskaart 7";
        string txtSireneFout11Rel7 = "Sirene fout 11 : relaiskaart 7";
        string txtSireneFout12Rel7 = "Sirene fout 12 : relaiskaart 7";
        string txtSireneFout13Rel7 = "Sirene fout 13 : relaiskaart 7";
        string txtSireneFout14Rel7 = "Sirene fout 14 : relaiskaart 7";
        string txtSireneFout15Rel7 = "Sirene fout 15 : relaiskaart 7";
        string txtSireneFout16Rel7 = "Sirene fout 16 : relaiskaart 7";
        string txtSireneFout1Rel8 = "Sirene fout 1 : relaiskaart 8";
        string txtSireneFout2Rel8 = "Sirene fout 2 : relaiskaart 8";
        string txtSireneFout3Rel8 = "Sirene fout 3 : relaiskaart 8";
        string txtSireneFout4Rel8 = "Sirene fout 4 : relaiskaart 8";
        string txtSireneFout5Rel8 = "Sirene fout 5 : relaiskaart 8";
        string txtSireneFout6Rel8 = "Sirene fout 6 : relaiskaart 8";
        string txtSireneFout7Rel8 = "Sirene fout 7 : relaiskaart 8";
        string txtSireneFout8Rel8 = "Sirene fout 8 : relaiskaart 8";
        string txtSireneFout9Rel8 = "Sirene fout 9 : relaiskaart 8";
        string txtSireneFout10Rel8 = "Sirene fout 10 : relaiskaart 8";
        string txtSireneFout11Rel8 = "Sirene fout 11 : relaiskaart 8";
        string txtSireneFout12Rel8 = "Sirene fout 12 : relaiskaart 8";
        string txtSireneFout13Rel8 = "Sirene fout 13 : relaiskaart 8";
        string txtSireneFout14Rel8 = "Sirene fout 14 : relaiskaart 8";
        string txtSireneFout15Rel8 = "Sirene fout 15 : relaiskaart 8";
        string txtSireneFout16Rel8 = "Sirene fout 16 : relaiskaart 8";
        /// <summary>
        /// Touch-screen calibration (0xE6), settings restore (0xE7) and zone calibration texts
        /// (0xE8 to 0xEF, zone n at 0xE7 + n). The zone calibration cases add the calibration
        /// values to the Extra column.
        /// </summary>
        string txtCalibratieTouchScreen = "Calibratie Touch-screen";
        string txtBedrijfsinstellingenTerugPlaatsen = "Bedrijfsinstellingen terug geplaatst";
        string txtCalibratieZone1 = "Calibratie zone 1";
        string txtCalibratieZone2 = "Calibratie zone 2";
        string txtCalibratieZone3 = "Calibratie zone 3";
        string txtCalibratieZone4 = "Calibratie zone 4";
        string txtCalibratieZone5 = "Calibratie zone 5";
        string txtCalibratieZone6 = "Calibratie zone 6";
        string txtCalibratieZone7 = "Calibratie zone 7";
        string txtCalibratieZone8 = "Calibratie zone 8";
        /// <summary>
        /// Reset-calibration texts, codes 0xF0 to 0xF7 with zone n at 0xEF + n, each shown with an
        /// empty Extra column.
        /// </summary>
        string txtResetCalibratieZone1 = "Reset calibratie zone 1";
        string txtResetCalibratieZone2 = "Reset calibratie zone 2";
        string txtResetCalibratieZone3 = "Reset calibratie zone 3";
        string txtResetCalibratieZone4 = "Reset calibratie zone 4";
        string txtResetCalibratieZone5 = "Reset calibratie zone 5";
        string txtResetCalibratieZone6 = "Reset calibratie zone 6";
        string txtResetCalibratieZone7 = "Reset calibratie zone 7";
        string txtResetCalibratieZone8 = "Reset calibratie zone 8";
        /// <summary>
        /// Power and emergency-stop texts for codes 0xF8 to 0xFC, each shown with an empty Extra
        /// column.
        /// </summary>
        string txt230Vhersteld = "230V Hersteld";
        string txtExtVoedingsFout = "Externe voedingsfout";
        string txtExtVoedingsFoutHersteld = "Externe voedingsfout hersteld";
        string txtNoodstopIngedrukt = "Noodstop ingedrukt";
        string txtNoodstopHersteld = "Noodstop hersteld";

        //Protocol
        string txtlogsOntvangen = "Logboek ontvangen";
        /// <summary>
        /// Prefix of every alarm-level Extra text built in GetLogAlarmValues. The number, an
        /// optional decimal part and the unit follow it directly with nothing inserted, so any
        /// spacing has to be part of this string.
        /// </summary>
        string txtAlarmOp = "Alarm op :";
        /// <summary>
        /// Separator placed before the new value in the time-changed, date-changed and zone
        /// calibration Extra texts. Its spaces are part of the string because the code concatenates
        /// without adding any.
        /// </summary>
        string txtNaar = " Naar : ";
        /// <summary>
        /// Unit suffix for alarm values. No language region sets it. GetLogAlarmValues overwrites
        /// it on every call, so at any moment it holds the unit of the last alarm entry converted.
        /// </summary>
        string txtEenheid = " LFL";

        /// <summary>
        /// Text for code 0x0E, which getCode places between the zone 1 and zone 2 in-service codes.
        /// </summary>
        string txt230Vweg = "230V afgevallen";

        /// <summary>
        /// Both texts share code 0xFD. getCode picks the first when value1 is 0 and the second for
        /// any other value1.
        /// </summary>
        string txtGeenDetectie = "GEEN DETECTIE!";
        string txtDetectieTerug = "DETECTIE TERUG!";

        /// <summary>
        /// txtLageBatSpanning is the text for code 0xFE. txtGas prefixes three of the four Extra
        /// texts of the settings-restore entry 0xE7; the remaining one is a fixed literal.
        /// </summary>
        string txtLageBatSpanning = "Lage batterij spanning";
        string txtGas = "Gas";


        /// <summary>
        /// Stores both references before the form is shown. Form11_Load, wired as the Load handler
        /// in InitializeComponent, uses form1 and protocol straight away, so a null for either ends
        /// Load with a NullReferenceException at its first use.
        /// </summary>
        public Form11(Protocol proto, Form1 form)
        {
            // form1 is set before InitializeComponent and protocol after it. InitializeComponent
            // uses neither, so this order makes no difference to the controls it creates.
            this.form1 = form;
            InitializeComponent();
            this.protocol = proto;
        }

        /// <summary>
        /// Sets taal from the "Taal" string value in the settings subkey under HKEY_CURRENT_USER,
        /// writing NL defaults when the key or the value is missing. Recognized values are NL, FR,
        /// ENG and PT in exact case. Any other string leaves taal as it was, which on a new form is
        /// the int default 0, NL.
        /// </summary>
        private void CheckTaal()
        {
            // OpenSubKey returns null when the subkey does not exist. Opening it read-only here is
            // only a presence test.
            if (Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", false) == null)
            {
                // CreateSubKey also creates any missing parent keys. The key is then opened again
                // with write access, because the first probe was read-only.
                Registry.CurrentUser.CreateSubKey("Software\\Weldenix\\pc_md780\\Settings");
                RegistryKey pcmd748 = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
                // First-run defaults. The language and a serial port name are written together, so
                // after this branch the key always holds both values.
                pcmd748.SetValue("Taal", "NL", RegistryValueKind.String);
                pcmd748.SetValue("COM", "COM1", RegistryValueKind.String);
                // Set directly instead of reading the registry again, since the value just written
                // is NL.
                taal = 0; //NL
                pcmd748.Close();
            }
            else
            {
                string value;
                // The key existed at the check above, so this second read-only open is expected to
                // return it.
                RegistryKey rk = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", false);
                // GetValue returns null when the value name is missing. The cast requires a string
                // value; a value stored with another registry type, such as a DWORD, makes the
                // cast throw an InvalidCastException.
                value = (string)rk.GetValue("Taal");
                // The key exists but holds no language. The NL default is written back so that
                // later reads find it; the COM value is not touched in this branch.
                if (value == null)
                {
                    RegistryKey pcmd748 = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
                    pcmd748.SetValue("Taal", "NL", RegistryValueKind.String);
                    taal = 0; //NL
                    pcmd748.Close();
                }
                else
                {
                    // Exact, case-sensitive match. For example, "eng" or "EN" matches no case and
                    // leaves taal unchanged.
                    switch (value)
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
                    }
                }
            }
        }

        /// <summary>
        /// Load handler, and the order of its steps matters. The language comes first, because the
        /// texts chosen by the switch set the title, name the table columns and fill the toolbar
        /// label and tooltips. Then the timer and the static log event are hooked up and the
        /// toolbar and both tables are built. Only after that is the request sent, the poll timer
        /// started and Form1's background worker run, so everything the handler and timer_Tick use
        /// is in place before the request goes out.
        /// </summary>
        private void Form11_Load(object sender, EventArgs e)
        {
            // Must run before the switch, which reads taal.
            CheckTaal();
            // Each region overwrites the window title and every translated text field; txtEenheid
            // and txtprintTB are not set in any region. CheckTaal only ever leaves taal at 0, 1, 2
            // or 3, so exactly one region runs.
            switch (taal)
            {
                // Dutch texts. Several differ from the field initializers, for example "uit
                // dienst" written with a space, and these are the ones the form displays.
                case 0:   //NL
                    #region NL
                    // The same title the designer sets in InitializeComponent; the other regions
                    // replace it with their own word.
                    this.Text = "Logboek";
                    txtexportCSV = "Exporteer naar CSV";
                    txtexportTXT = "Exporteer naar txt";
                    // These four strings become column names later in this handler and indexer
                    // keys in timer_Tick. Both uses read the same fields of the same form, so they
                    // match as long as nothing changes these fields after Load.
                    txttijd = "Tijd";
                    txtdatum = "Datum";
                    txtlog = "Log";
                    txtextra = "Extra";
                    txtopvragenMis = "Opvragen mislukt";
                    // Message for any export error in Dutch. Every region sets this field, so the
                    // error box follows the chosen language.
                    txtexeption = "Dit bestand is in gebruik door een ander programma";
                    txtwarning = "Warning";

                    //Frmlogboek
                    txtOpvragenLogboek = "Opvragen logboek...";
                    // Defaults that getCode puts in the Log and Extra columns for codes without a
                    // case.
                    txtOnbekend = "Onbekend";
                    txtGeenInfo = "geen info";
                    txtEersteOpstart = "Eerste opstart";
                    txtReset = "Reset";
                    txtStilte = "Stilte";
                    txtOpvragenConfiguratie = "Opvragen configuratie";
                    txtConfiguratieOntvangen = "Configuratie ontvangen";
                    // Out-of-service texts for codes 0x05 to 0x0C in Dutch; they replace the
                    // initializer spelling without the space.
                    txtZone1Uitdienst = "Zone 1: uit dienst";
                    txtZone2Uitdienst = "Zone 2: uit dienst";
                    txtZone3Uitdienst = "Zone 3: uit dienst";
                    txtZone4Uitdienst = "Zone 4: uit dienst";
                    txtZone5Uitdienst = "Zone 5: uit dienst";
                    txtZone6Uitdienst = "Zone 6: uit dienst";
                    txtZone7Uitdienst = "Zone 7: uit dienst";
                    txtZone8Uitdienst = "Zone 8: uit dienst";
                    txtZone1Indienst = "Zone 1: in dienst";
                    txtZone2Indienst = "Zone 2: in dienst";
                    txtZone3Indienst = "Zone 3: in dienst";
                    txtZone4Indienst = "Zone 4: in dienst";
                    txtZone5Indienst = "Zone 5: in dienst";
                    txtZone6Indienst = "Zone 6: in dienst";
                    txtZone7Indienst = "Zone 7: in dienst";
                    txtZone8Indienst = "Zone 8: in dienst";
                    txtZone1Intest = "Zone 1: in test";
                    txtZone2Intest = "Zone 2: in test";
                    txtZone3Intest = "Zone 3: in test";
                    txtZone4Intest = "Zone 4: in test";
                    txtZone5Intest = "Zone 5: in test";
                    txtZone6Intest = "Zone 6: in test";
                    txtZone7Intest = "Zone 7: in test";
                    txtZone8Intest = "Zone 8: in test";
                    txtZone1UitTest = "Zone 1: uit test";
                    txtZone2UitTest = "Zone 2: uit test";
                    txtZone3UitTest = "Zone 3: uit test";
                    txtZone4UitTest = "Zone 4: uit test";
                    txtZone5UitTest = "Zone 5: uit test";
                    txtZone6UitTest = "Zone 6: uit test";
                    txtZone7UitTest = "Zone 7: uit test";
                    txtZone8UitTest = "Zone 8: uit test";
                    txtZone1A1 = "Zone 1: alarm niveau 1";
                    txtZone1A2 = "Zone 1: alarm niveau 2";
                    txtZone1A3 = "Zone 1: alarm niveau 3";
                    txtZone1A4 = "Zone 1: alarm niveau 4";
                    txtZone1F = "Zone 1: fout";
                    txtZone2A1 = "Zone 2: alarm niveau 1";
                    txtZone2A2 = "Zone 2: alarm niveau 2";
                    txtZone2A3 = "Zone 2: alarm niveau 3";
                    txtZone2A4 = "Zone 2: alarm niveau 4";
                    txtZone2F = "Zone 2: fout";
                    txtZone3A1 = "Zone 3: alarm niveau 1";
                    txtZone3A2 = "Zone 3: alarm niveau 2";
                    txtZone3A3 = "Zone 3: alarm niveau 3";
                    txtZone3A4 = "Zone 3: alarm niveau 4";
                    txtZone3F = "Zone 3: fout";
                    txtZone4A1 = "Zone 4: alarm niveau 1";
                    txtZone4A2 = "Zone 4: alarm niveau 2";
                    txtZone4A3 = "Zone 4: alarm niveau 3";
                    txtZone4A4 = "Zone 4: alarm niveau 4";
                    txtZone4F = "Zone 4: fout";
                    txtZone5A1 = "Zone 5: alarm niveau 1";
                    txtZone5A2 = "Zone 5: alarm niveau 2";
                    txtZone5A3 = "Zone 5: alarm niveau 3";
                    txtZone5A4 = "Zone 5: alarm niveau 4";
                    txtZone5F = "Zone 5: fout";
                    txtZone6A1 = "Zone 6: alarm niveau 1";
                    txtZone6A2 = "Zone 6: alarm niveau 2";
                    txtZone6A3 = "Zone 6: alarm niveau 3";
                    txtZone6A4 = "Zone 6: alarm niveau 4";
                    txtZone6F = "Zone 6: fout";
                    txtZone7A1 = "Zone 7: alarm niveau 1";
                    txtZone7A2 = "Zone 7: alarm niveau 2";
                    txtZone7A3 = "Zone 7: alarm niveau 3";
                    txtZone7A4 = "Zone 7: alarm niveau 4";
                    txtZone7F = "Zone 7: fout";
                    txtZone8A1 = "Zone 8: alarm niveau 1";
                    txtZone8A2 = "Zone 8: alarm niveau 2";
                    txtZone8A3 = "Zone 8: alarm niveau 3";
                    txtZone8A4 = "Zone 8: alarm niveau 4";
                    txtZone8F = "Zone 8: fout";
                    txtFatalaBatFout = "Fatale batterij fout";
                    txtRiFout = "Interne weerstands fout";
                    txtOpgestart = "Opgestart";
                    txtTijdAangepast = "Tijd aangepast";
                    txtDatumAangepast = "Datum aangepast";
                    txtBatterijFout = "Battterij fout";
                    txtVoedingsfout = "230V fout";
                    txtStoringRelaisKaart1 = "Storing : relaiskaart 1";
                    txtStoringRelaisKaart2 = "Storing : relaiskaart 2";
                    txtStoringRelaisKaart3 = "Storing : relaiskaart 3";
                    txtStoringRelaisKaart4 = "Storing : relaiskaart 4";
                    txtStoringRelaisKaart5 = "Storing : relaiskaart 5";
                    txtStoringRelaisKaart6 = "Storing : relaiskaart 6";
                    txtStoringRelaisKaart7 = "Storing : relaiskaart 7";
                    txtStoringRelaisKaart8 = "Storing : relaiskaart 8";
                    txtSireneFout1Rel1 = "Sirene fout 1 : relaiskaart 1";
                    txtSireneFout2Rel1 = "Sirene fout 2 : relaiskaart 1";
                    txtSireneFout3Rel1 = "Sirene fout 3 : relaiskaart 1";
                    txtSireneFout4Rel1 = "Sirene fout 4 : relaiskaart 1";
                    txtSireneFout5Rel1 = "Sirene fout 5 : relaiskaart 1";
                    txtSireneFout6Rel1 = "Sirene fout 6 : relaiskaart 1";
                    txtSireneFout7Rel1 = "Sirene fout 7 : relaiskaart 1";
                    txtSireneFout8Rel1 = "Sirene fout 8 : relaiskaart 1";
                    txtSireneFout9Rel1 = "Sirene fout 9 : relaiskaart 1";
                    txtSireneFout10Rel1 = "Sirene fout 10 : relaiskaart 1";
                    txtSireneFout11Rel1 = "Sirene fout 11 : relaiskaart 1";
                    txtSireneFout12Rel1 = "Sirene fout 12 : relaiskaart 1";
                    txtSireneFout13Rel1 = "Sirene fout 13 : relaiskaart 1";
                    txtSireneFout14Rel1 = "Sirene fout 14 : relaiskaart 1";
                    txtSireneFout15Rel1 = "Sirene fout 15 : relaiskaart 1";
                    txtSireneFout16Rel1 = "Sirene fout 16 : relaiskaart 1";
                    txtSireneFout1Rel2 = "Sirene fout 1 : relaiskaart 2";
                    txtSireneFout2Rel2 = "Sirene fout 2 : relaiskaart 2";
                    txtSireneFout3Rel2 = "Sirene fout 3 : relaiskaart 2";
                    txtSireneFout4Rel2 = "Sirene fout 4 : relaiskaart 2";
                    txtSireneFout5Rel2 = "Sirene fout 5 : relaiskaart 2";
                    txtSireneFout6Rel2 = "Sirene fout 6 : relaiskaart 2";
                    txtSireneFout7Rel2 = "Sirene fout 7 : relaiskaart 2";
                    txtSireneFout8Rel2 = "Sirene fout 8 : relaiskaart 2";
                    txtSireneFout9Rel2 = "Sirene fout 9 : relaiskaart 2";
                    txtSireneFout10Rel2 = "Sirene fout 10 : relaiskaart 2";
                    txtSireneFout11Rel2 = "Sirene fout 11 : relaiskaart 2";
                    txtSireneFout12Rel2 = "Sirene fout 12 : relaiskaart 2";
                    txtSireneFout13Rel2 = "Sirene fout 13 : relaiskaart 2";
                    txtSireneFout14Rel2 = "Sirene fout 14 : relaiskaart 2";
                    txtSireneFout15Rel2 = "Sirene fout 15 : relaiskaart 2";
                    txtSireneFout16Rel2 = "Sirene fout 16 : relaiskaart 2";
                    txtSireneFout1Rel3 = "Sirene fout 1 : relaiskaart 3";
                    txtSireneFout2Rel3 = "Sirene fout 2 : relaiskaart 3";
                    txtSireneFout3Rel3 = "Sirene fout 3 : relaiskaart 3";
                    txtSireneFout4Rel3 = "Sirene fout 4 : relaiskaart 3";
                    txtSireneFout5Rel3 = "Sirene fout 5 : relaiskaart 3";
                    txtSireneFout6Rel3 = "Sirene fout 6 : relaiskaart 3";
                    txtSireneFout7Rel3 = "Sirene fout 7 : relaiskaart 3";
                    txtSireneFout8Rel3 = "Sirene fout 8 : relaiskaart 3";
                    txtSireneFout9Rel3 = "Sirene fout 9 : relaiskaart 3";
                    txtSireneFout10Rel3 = "Sirene fout 10 : relaiskaart 3";
                    txtSireneFout11Rel3 = "Sirene fout 11 : relaiskaart 3";
                    txtSireneFout12Rel3 = "Sirene fout 12 : relaiskaart 3";
                    txtSireneFout13Rel3 = "Sirene fout 13 : relaiskaart 3";
                    txtSireneFout14Rel3 = "Sirene fout 14 : relaiskaart 3";
                    txtSireneFout15Rel3 = "Sirene fout 15 : relaiskaart 3";
                    txtSireneFout16Rel3 = "Sirene fout 16 : relaiskaart 3";
                    txtSireneFout1Rel4 = "Sirene fout 1 : relaiskaart 4";
                    txtSireneFout2Rel4 = "Sirene fout 2 : relaiskaart 4";
                    txtSireneFout3Rel4 = "Sirene fout 3 : relaiskaart 4";
                    txtSireneFout4Rel4 = "Sirene fout 4 : relaiskaart 4";
                    txtSireneFout5Rel4 = "Sirene fout 5 : relaiskaart 4";
                    txtSireneFout6Rel4 = "Sirene fout 6 : relaiskaart 4";
                    txtSireneFout7Rel4 = "Sirene fout 7 : relaiskaart 4";
                    txtSireneFout8Rel4 = "Sirene fout 8 : relaiskaart 4";
                    txtSireneFout9Rel4 = "Sirene fout 9 : relaiskaart 4";
                    txtSireneFout10Rel4 = "Sirene fout 10 : relaiskaart 4";
                    txtSireneFout11Rel4 = "Sirene fout 11 : relaiskaart 4";
                    txtSireneFout12Rel4 = "Sirene fout 12 : relaiskaart 4";
                    txtSireneFout13Rel4 = "Sirene fout 13 : relaiskaart 4";
                    txtSireneFout14Rel4 = "Sirene fout 14 : relaiskaart 4";
                    txtSireneFout15Rel4 = "Sirene fout 15 : relaiskaart 4";
                    txtSireneFout16Rel4 = "Sirene fout 16 : relaiskaart 4";
                    txtSireneFout1Rel5 = "Sirene fout 1 : relaiskaart 5";
                    txtSireneFout2Rel5 = "Sirene fout 2 : relaiskaart 5";
                    txtSireneFout3Rel5 = "Sirene fout 3 : relaiskaart 5";
                    txtSireneFout4Rel5 = "Sirene fout 4 : relaiskaart 5";
                    txtSireneFout5Rel5 = "Sirene fout 5 : relaiskaart 5";
                    txtSireneFout6Rel5 = "Sirene fout 6 : relaiskaart 5";
                    txtSireneFout7Rel5 = "Sirene fout 7 : relaiskaart 5";
                    txtSireneFout8Rel5 = "Sirene fout 8 : relaiskaart 5";
                    txtSireneFout9Rel5 = "Sirene fout 9 : relaiskaart 5";
                    txtSireneFout10Rel5 = "Sirene fout 10 : relaiskaart 5";
                    txtSireneFout11Rel5 = "Sirene fout 11 : relaiskaart 5";
                    txtSireneFout12Rel5 = "Sirene fout 12 : relaiskaart 5";
                    txtSireneFout13Rel5 = "Sirene fout 13 : relaiskaart 5";
                    txtSireneFout14Rel5 = "Sirene fout 14 : relaiskaart 5";
                    txtSireneFout15Rel5 = "Sirene fout 15 : relaiskaart 5";
                    txtSireneFout16Rel5 = "Sirene fout 16 : relaiskaart 5";
                    txtSireneFout1Rel6 = "Sirene fout 1 : relaiskaart 6";
                    txtSireneFout2Rel6 = "Sirene fout 2 : relaiskaart 6";
                    txtSireneFout3Rel6 = "Sirene fout 3 : relaiskaart 6";
                    txtSireneFout4Rel6 = "Sirene fout 4 : relaiskaart 6";
                    txtSireneFout5Rel6 = "Sirene fout 5 : relaiskaart 6";
                    txtSireneFout6Rel6 = "Sirene fout 6 : relaiskaart 6";
                    txtSireneFout7Rel6 = "Sirene fout 7 : relaiskaart 6";
                    txtSireneFout8Rel6 = "Sirene fout 8 : relaiskaart 6";
                    txtSireneFout9Rel6 = "Sirene fout 9 : relaiskaart 6";
                    txtSireneFout10Rel6 = "Sirene fout 10 : relaiskaart 6";
                    txtSireneFout11Rel6 = "Sirene fout 11 : relaiskaart 6";
                    txtSireneFout12Rel6 = "Sirene fout 12 : relaiskaart 6";
                    txtSireneFout13Rel6 = "Sirene fout 13 : relaiskaart 6";
                    txtSireneFout14Rel6 = "Sirene fout 14 : relaiskaart 6";
                    txtSireneFout15Rel6 = "Sirene fout 15 : relaiskaart 6";
                    txtSireneFout16Rel6 = "Sirene fout 16 : relaiskaart 6";
                    txtSireneFout1Rel7 = "Sirene fout 1 : relaiskaart 7";
                    txtSireneFout2Rel7 = "Sirene fout 2 : relaiskaart 7";
                    txtSireneFout3Rel7 = "Sirene fout 3 : relaiskaart 7";
                    txtSireneFout4Rel7 = "Sirene fout 4 : relaiskaart 7";
                    txtSireneFout5Rel7 = "Sirene fout 5 : relaiskaart 7";
                    txtSireneFout6Rel7 = "Sirene fout 6 : relaiskaart 7";
                    txtSireneFout7Rel7 = "Sirene fout 7 : relaiskaart 7";
                    txtSireneFout8Rel7 = "Sirene fout 8 : relaiskaart 7";
                    txtSireneFout9Rel7 = "Sirene fout 9 : relaiskaart 7";
                    txtSireneFout10Rel7 = "Sirene fout 10 : relaiskaart 7";
                    txtSireneFout11Rel7 = "Sirene fout 11 : relaiskaart 7";
                    txtSireneFout12Rel7 = "Sirene fout 12 : relaiskaart 7";
                    txtSireneFout13Rel7 = "Sirene fout 13 : relaiskaart 7";
                    txtSireneFout14Rel7 = "Sirene fout 14 : relaiskaart 7";
                    txtSireneFout15Rel7 = "Sirene fout 15 : relaiskaart 7";
                    txtSireneFout16Rel7 = "Sirene fout 16 : relaiskaart 7";
                    txtSireneFout1Rel8 = "Sirene fout 1 : relaiskaart 8";
                    txtSireneFout2Rel8 = "Sirene fout 2 : relaiskaart 8";
                    txtSireneFout3Rel8 = "Sirene fout 3 : relaiskaart 8";
                    txtSireneFout4Rel8 = "Sirene fout 4 : relaiskaart 8";
                    txtSireneFout5Rel8 = "Sirene fout 5 : relaiskaart 8";
                    txtSireneFout6Rel8 = "Sirene fout 6 : relaiskaart 8";
                    txtSireneFout7Rel8 = "Sirene fout 7 : relaiskaart 8";
                    txtSireneFout8Rel8 = "Sirene fout 8 : relaiskaart 8";
                    txtSireneFout9Rel8 = "Sirene fout 9 : relaiskaart 8";
                    txtSireneFout10Rel8 = "Sirene fout 10 : relaiskaart 8";
                    txtSireneFout11Rel8 = "Sirene fout 11 : relaiskaart 8";
                    txtSireneFout12Rel8 = "Sirene fout 12 : relaiskaart 8";
                    txtSireneFout13Rel8 = "Sirene fout 13 : relaiskaart 8";
                    txtSireneFout14Rel8 = "Sirene fout 14 : relaiskaart 8";
                    txtSireneFout15Rel8 = "Sirene fout 15 : relaiskaart 8";
                    txtSireneFout16Rel8 = "Sirene fout 16 : relaiskaart 8";
                    txtCalibratieTouchScreen = "Calibratie Touch-screen";
                    txtBedrijfsinstellingenTerugPlaatsen = "Bedrijfsinstellingen teruggeplaatst";
                    txtCalibratieZone1 = "Calibratie zone 1";
                    txtCalibratieZone2 = "Calibratie zone 2";
                    txtCalibratieZone3 = "Calibratie zone 3";
                    txtCalibratieZone4 = "Calibratie zone 4";
                    txtCalibratieZone5 = "Calibratie zone 5";
                    txtCalibratieZone6 = "Calibratie zone 6";
                    txtCalibratieZone7 = "Calibratie zone 7";
                    txtCalibratieZone8 = "Calibratie zone 8";
                    txtResetCalibratieZone1 = "Reset calibratie zone 1";
                    txtResetCalibratieZone2 = "Reset calibratie zone 2";
                    txtResetCalibratieZone3 = "Reset calibratie zone 3";
                    txtResetCalibratieZone4 = "Reset calibratie zone 4";
                    txtResetCalibratieZone5 = "Reset calibratie zone 5";
                    txtResetCalibratieZone6 = "Reset calibratie zone 6";
                    txtResetCalibratieZone7 = "Reset calibratie zone 7";
                    txtResetCalibratieZone8 = "Reset calibratie zone 8";
                    txt230Vhersteld = "230V Hersteld";
                    txtExtVoedingsFout = "Externe voedingsfout";
                    txtExtVoedingsFoutHersteld = "Externe voedingsfout hersteld";
                    txtNoodstopIngedrukt = "Noodstop ingedrukt";
                    txtNoodstopHersteld = "Noodstop hersteld";

                    //Protocol
                    txtlogsOntvangen = "Logboek ontvangen";
                    // Unlike the field initializer "Alarm op :", the Dutch prefix has no space
                    // before the colon. An old-format alarm of 400 with value4 0 therefore reads
                    // "Alarm op:400 LFL".
                    txtAlarmOp = "Alarm op:";
                    // Dutch separator. A zone calibration Extra reads, for example, "50 PPM Naar :
                    // 500 PPM".
                    txtNaar = " Naar : ";

                    // Dutch text for code 0x0E.
                    txt230Vweg = "230V afgevallen";

                    // Dutch texts for code 0xFD; value1 of the entry decides which one appears.
                    txtGeenDetectie = "GEEN DETECTIE!";
                    txtDetectieTerug = "DETECTIE TERUG!";

                    txtLageBatSpanning = "Lage batterij spanning";
                    // Dutch gas prefix for the settings-restore Extra texts, so value4 1 gives
                    // "Gas : A2".
                    txtGas = "Gas";
                    #endregion
                    break;
                // French texts, chosen when the registry value is FR. The columns become Date,
                // Heure, Evènement and Extra, and the title becomes Journal.
                case 1:   //FR
                    #region FR
                    this.Text = "Journal";
                    txtexportCSV = "Exporter vers CSV";
                    txtexportTXT = "Exporter vers TXT";
                    // The four French header strings are distinct from each other, as DataTable
                    // requires for column names.
                    txttijd = "Heure";
                    txtdatum = "Date";
                    txtlog = "Evènement";
                    txtextra = "Extra";
                    txtopvragenMis = "Demande echouée";
                    // French text of the export error box, shown for any exception raised by
                    // either export.
                    txtexeption = "Ce fichier est utilisé pas un autre programme.";
                    txtwarning = "Avertissement";

                    //Frmlogboek
                    txtOpvragenLogboek = "Demander journal...";
                    txtOnbekend = "Inconnu";
                    txtGeenInfo = "pas d'info";
                    txtEersteOpstart = "Premier démarrage";
                    txtReset = "Reset";
                    txtStilte = "Stilence";
                    txtOpvragenConfiguratie = "Demande de la configuration";
                    txtConfiguratieOntvangen = "Configuration recue";
                    txtZone1Uitdienst = "Zone 1: Hors service";
                    txtZone2Uitdienst = "Zone 2: Hors service";
                    txtZone3Uitdienst = "Zone 3: Hors service";
                    txtZone4Uitdienst = "Zone 4: Hors service";
                    txtZone5Uitdienst = "Zone 5: Hors service";
                    txtZone6Uitdienst = "Zone 6: Hors service";
                    txtZone7Uitdienst = "Zone 7: Hors service";
                    txtZone8Uitdienst = "Zone 8: Hors service";
                    txtZone1Indienst = "Zone 1: En service";
                    txtZone2Indienst = "Zone 2: En service";
                    txtZone3Indienst = "Zone 3: En service";
                    txtZone4Indienst = "Zone 4: En service";
                    txtZone5Indienst = "Zone 5: En service";
                    txtZone6Indienst = "Zone 6: En service";
                    txtZone7Indienst = "Zone 7: En service";
                    txtZone8Indienst = "Zone 8: En service";
                    txtZone1Intest = "Zone 1: En test";
                    txtZone2Intest = "Zone 2: En test";
                    txtZone3Intest = "Zone 3: En test";
                    txtZone4Intest = "Zone 4: En test";
                    txtZone5Intest = "Zone 5: En test";
                    txtZone6Intest = "Zone 6: En test";
                    txtZone7Intest = "Zone 7: En test";
                    txtZone8Intest = "Zone 8: En test";
                    txtZone1UitTest = "Zone 1: Hors test";
                    txtZone2UitTest = "Zone 2: Hors test";
                    txtZone3UitTest = "Zone 3: Hors test";
                    txtZone4UitTest = "Zone 4: Hors test";
                    txtZone5UitTest = "Zone 5: Hors test";
                    txtZone6UitTest = "Zone 6: Hors test";
                    txtZone7UitTest = "Zone 7: Hors test";
                    txtZone8UitTest = "Zone 8: Hors test";
                    txtZone1A1 = "Zone 1: alarme niveau 1";
                    txtZone1A2 = "Zone 1: alarme niveau 2";
                    txtZone1A3 = "Zone 1: alarme niveau 3";
                    txtZone1A4 = "Zone 1: alarme niveau 4";
                    txtZone1F = "Zone 1: Défaut";
                    txtZone2A1 = "Zone 2: alarme niveau 1";
                    txtZone2A2 = "Zone 2: alarme niveau 2";
                    txtZone2A3 = "Zone 2: alarme niveau 3";
                    txtZone2A4 = "Zone 2: alarme niveau 4";
                    txtZone2F = "Zone 2: Défaut";
                    txtZone3A1 = "Zone 3: alarme niveau 1";
                    txtZone3A2 = "Zone 3: alarme niveau 2";
                    txtZone3A3 = "Zone 3: alarme niveau 3";
                    txtZone3A4 = "Zone 3: alarme niveau 4";
                    txtZone3F = "Zone 3: Défaut";
                    txtZone4A1 = "Zone 4: alarme niveau 1";
                    txtZone4A2 = "Zone 4: alarme niveau 2";
                    txtZone4A3 = "Zone 4: alarme niveau 3";
                    txtZone4A4 = "Zone 4: alarme niveau 4";
                    txtZone4F = "Zone 4: Défaut";
                    txtZone5A1 = "Zone 5: alarme niveau 1";
                    txtZone5A2 = "Zone 5: alarme niveau 2";
                    txtZone5A3 = "Zone 5: alarme niveau 3";
                    txtZone5A4 = "Zone 5: alarme niveau 4";
                    txtZone5F = "Zone 5: Défaut";
                    txtZone6A1 = "Zone 6: alarme niveau 1";
                    txtZone6A2 = "Zone 6: alarme niveau 2";
                    txtZone6A3 = "Zone 6: alarme niveau 3";
                    txtZone6A4 = "Zone 6: alarme niveau 4";
                    txtZone6F = "Zone 6: Défaut";
                    txtZone7A1 = "Zone 7: alarme niveau 1";
                    txtZone7A2 = "Zone 7: alarme niveau 2";
                    txtZone7A3 = "Zone 7: alarme niveau 3";
                    txtZone7A4 = "Zone 7: alarme niveau 4";
                    txtZone7F = "Zone 7: Défaut";
                    txtZone8A1 = "Zone 8: alarme niveau 1";
                    txtZone8A2 = "Zone 8: alarme niveau 2";
                    txtZone8A3 = "Zone 8: alarme niveau 3";
                    txtZone8A4 = "Zone 8: alarme niveau 4";
                    txtZone8F = "Zone 8: Défaut";
                    txtFatalaBatFout = "Défaut batterie fatale";
                    txtRiFout = "Défaut résistance interne";
                    txtOpgestart = "Démarrer";
                    txtTijdAangepast = "Heure modifiée";
                    txtDatumAangepast = "Date modifiée";
                    txtBatterijFout = "Défaut batterie";
                    txtVoedingsfout = "Défaut 230V";
                    txtStoringRelaisKaart1 = "Défaut : carte relais 1";
                    txtStoringRelaisKaart2 = "Défaut : carte relais 2";
                    txtStoringRelaisKaart3 = "Défaut : carte relais 3";
                    txtStoringRelaisKaart4 = "Défaut : carte relais 4";
                    txtStoringRelaisKaart5 = "Défaut : carte relais 5";
                    txtStoringRelaisKaart6 = "Défaut : carte relais 6";
                    txtStoringRelaisKaart7 = "Défaut : carte relais 7";
                    txtStoringRelaisKaart8 = "Défaut : carte relais 8";
                    txtSireneFout1Rel1 = "Défaut sirene 1 : carte relais 1";
                    txtSireneFout2Rel1 = "Défaut sirene 2 : carte relais 1";
                    txtSireneFout3Rel1 = "Défaut sirene 3 : carte relais 1";
                    txtSireneFout4Rel1 = "Défaut sirene 4 : carte relais 1";
                    txtSireneFout5Rel1 = "Défaut sirene 5 : carte relais 1";
                    txtSireneFout6Rel1 = "Défaut sirene 6 : carte relais 1";
                    txtSireneFout7Rel1 = "Défaut sirene 7 : carte relais 1";
                    txtSireneFout8Rel1 = "Défaut sirene 8 : carte relais 1";
                    txtSireneFout9Rel1 = "Défaut sirene 9 : carte relais 1";
                    txtSireneFout10Rel1 = "Défaut sirene 10 : carte relais 1";
                    txtSireneFout11Rel1 = "Défaut sirene 11 : carte relais 1";
                    txtSireneFout12Rel1 = "Défaut sirene 12 : carte relais 1";
                    txtSireneFout13Rel1 = "Défaut sirene 13 : carte relais 1";
                    txtSireneFout14Rel1 = "Défaut sirene 14 : carte relais 1";
                    txtSireneFout15Rel1 = "Défaut sirene 15 : carte relais 1";
                    txtSireneFout16Rel1 = "Défaut sirene 16 : carte relais 1";
                    txtSireneFout1Rel2 = "Défaut sirene 1 : carte relais 2";
                    txtSireneFout2Rel2 = "Défaut sirene 2 : carte relais 2";
                    txtSireneFout3Rel2 = "Défaut sirene 3 : carte relais 2";
                    txtSireneFout4Rel2 = "Défaut sirene 4 : carte relais 2";
                    txtSireneFout5Rel2 = "Défaut sirene 5 : carte relais 2";
                    txtSireneFout6Rel2 = "Défaut sirene 6 : carte relais 2";
                    txtSireneFout7Rel2 = "Défaut sirene 7 : carte relais 2";
                    txtSireneFout8Rel2 = "Défaut sirene 8 : carte relais 2";
                    txtSireneFout9Rel2 = "Défaut sirene 9 : carte relais 2";
                    txtSireneFout10Rel2 = "Défaut sirene 10 : carte relais 2";
                    txtSireneFout11Rel2 = "Défaut sirene 11 : carte relais 2";
                    txtSireneFout12Rel2 = "Défaut sirene 12 : carte relais 2";
                    txtSireneFout13Rel2 = "Défaut sirene 13 : carte relais 2";
                    txtSireneFout14Rel2 = "Défaut sirene 14 : carte relais 2";
                    txtSireneFout15Rel2 = "Défaut sirene 15 : carte relais 2";
                    txtSireneFout16Rel2 = "Défaut sirene 16 : carte relais 2";
                    txtSireneFout1Rel3 = "Défaut sirene 1 : carte relais 3";
                    txtSireneFout2Rel3 = "Défaut sirene 2 : carte relais 3";
                    txtSireneFout3Rel3 = "Défaut sirene 3 : carte relais 3";
                    txtSireneFout4Rel3 = "Défaut sirene 4 : carte relais 3";
                    txtSireneFout5Rel3 = "Défaut sirene 5 : carte relais 3";
                    txtSireneFout6Rel3 = "Défaut sirene 6 : carte relais 3";
                    txtSireneFout7Rel3 = "Défaut sirene 7 : carte relais 3";
                    txtSireneFout8Rel3 = "Défaut sirene 8 : carte relais 3";
                    txtSireneFout9Rel3 = "Défaut sirene 9 : carte relais 3";
                    txtSireneFout10Rel3 = "Défaut sirene 10 : carte relais 3";
                    txtSireneFout11Rel3 = "Défaut sirene 11 : carte relais 3";
                    txtSireneFout12Rel3 = "Défaut sirene 12 : carte relais 3";
                    txtSireneFout13Rel3 = "Défaut sirene 13 : carte relais 3";
                    txtSireneFout14Rel3 = "Défaut sirene 14 : carte relais 3";
                    txtSireneFout15Rel3 = "Défaut sirene 15 : carte relais 3";
                    txtSireneFout16Rel3 = "Défaut sirene 16 : carte relais 3";
                    txtSireneFout1Rel4 = "Défaut sirene 1 : carte relais 4";
                    txtSireneFout2Rel4 = "Défaut sirene 2 : carte relais 4";
                    txtSireneFout3Rel4 = "Défaut sirene 3 : carte relais 4";
                    txtSireneFout4Rel4 = "Défaut sirene 4 : carte relais 4";
                    txtSireneFout5Rel4 = "Défaut sirene 5 : carte relais 4";
                    txtSireneFout6Rel4 = "Défaut sirene 6 : carte relais 4";
                    txtSireneFout7Rel4 = "Défaut sirene 7 : carte relais 4";
                    txtSireneFout8Rel4 = "Défaut sirene 8 : carte relais 4";
                    txtSireneFout9Rel4 = "Défaut sirene 9 : carte relais 4";
                    txtSireneFout10Rel4 = "Défaut sirene 10 : carte relais 4";
                    txtSireneFout11Rel4 = "Défaut sirene 11 : carte relais 4";
                    txtSireneFout12Rel4 = "Défaut sirene 12 : carte relais 4";
                    txtSireneFout13Rel4 = "Défaut sirene 13 : carte relais 4";
                    txtSireneFout14Rel4 = "Défaut sirene 14 : carte relais 4";
                    txtSireneFout15Rel4 = "Défaut sirene 15 : carte relais 4";
                    txtSireneFout16Rel4 = "Défaut sirene 16 : carte relais 4";
                    txtSireneFout1Rel5 = "Défaut sirene 1 : carte relais 5";
                    txtSireneFout2Rel5 = "Défaut sirene 2 : carte relais 5";
                    txtSireneFout3Rel5 = "Défaut sirene 3 : carte relais 5";
                    txtSireneFout4Rel5 = "Défaut sirene 4 : carte relais 5";
                    txtSireneFout5Rel5 = "Défaut sirene 5 : carte relais 5";
                    txtSireneFout6Rel5 = "Défaut sirene 6 : carte relais 5";
                    txtSireneFout7Rel5 = "Défaut sirene 7 : carte relais 5";
                    txtSireneFout8Rel5 = "Défaut sirene 8 : carte relais 5";
                    txtSireneFout9Rel5 = "Défaut sirene 9 : carte relais 5";
                    txtSireneFout10Rel5 = "Défaut sirene 10 : carte relais 5";
                    txtSireneFout11Rel5 = "Défaut sirene 11 : carte relais 5";
                    txtSireneFout12Rel5 = "Défaut sirene 12 : carte relais 5";
                    txtSireneFout13Rel5 = "Défaut sirene 13 : carte relais 5";
                    txtSireneFout14Rel5 = "Défaut sirene 14 : carte relais 5";
                    txtSireneFout15Rel5 = "Défaut sirene 15 : carte relais 5";
                    txtSireneFout16Rel5 = "Défaut sirene 16 : carte relais 5";
                    txtSireneFout1Rel6 = "Défaut sirene 1 : carte relais 6";
                    txtSireneFout2Rel6 = "Défaut sirene 2 : carte relais 6";
                    txtSireneFout3Rel6 = "Défaut sirene 3 : carte relais 6";
                    txtSireneFout4Rel6 = "Défaut sirene 4 : carte relais 6";
                    txtSireneFout5Rel6 = "Défaut sirene 5 : carte relais 6";
                    txtSireneFout6Rel6 = "Défaut sirene 6 : carte relais 6";
                    txtSireneFout7Rel6 = "Défaut sirene 7 : carte relais 6";
                    txtSireneFout8Rel6 = "Défaut sirene 8 : carte relais 6";
                    txtSireneFout9Rel6 = "Défaut sirene 9 : carte relais 6";
                    txtSireneFout10Rel6 = "Défaut sirene 10 : carte relais 6";
                    txtSireneFout11Rel6 = "Défaut sirene 11 : carte relais 6";
                    txtSireneFout12Rel6 = "Défaut sirene 12 : carte relais 6";
                    txtSireneFout13Rel6 = "Défaut sirene 13 : carte relais 6";
                    txtSireneFout14Rel6 = "Défaut sirene 14 : carte relais 6";
                    txtSireneFout15Rel6 = "Défaut sirene 15 : carte relais 6";
                    txtSireneFout16Rel6 = "Défaut sirene 16 : carte relais 6";
                    txtSireneFout1Rel7 = "Défaut sirene 1 : carte relais 7";
                    txtSireneFout2Rel7 = "Défaut sirene 2 : carte relais 7";
                    txtSireneFout3Rel7 = "Défaut sirene 3 : carte relais 7";
                    txtSireneFout4Rel7 = "Défaut sirene 4 : carte relais 7";
                    txtSireneFout5Rel7 = "Défaut sirene 5 : carte relais 7";
                    txtSireneFout6Rel7 = "Défaut sirene 6 : carte relais 7";
                    txtSireneFout7Rel7 = "Défaut sirene 7 : carte relais 7";
                    txtSireneFout8Rel7 = "Défaut sirene 8 : carte relais 7";
                    txtSireneFout9Rel7 = "Défaut sirene 9 : carte relais 7";
                    txtSireneFout10Rel7 = "Défaut sirene 10 : carte relais 7";
                    txtSireneFout11Rel7 = "Défaut sirene 11 : carte relais 7";
                    txtSireneFout12Rel7 = "Défaut sirene 12 : carte relais 7";
                    txtSireneFout13Rel7 = "Défaut sirene 13 : carte relais 7";
                    txtSireneFout14Rel7 = "Défaut sirene 14 : carte relais 7";
                    txtSireneFout15Rel7 = "Défaut sirene 15 : carte relais 7";
                    txtSireneFout16Rel7 = "Défaut sirene 16 : carte relais 7";
                    txtSireneFout1Rel8 = "Défaut sirene 1 : carte relais 8";
                    txtSireneFout2Rel8 = "Défaut sirene 2 : carte relais 8";
                    txtSireneFout3Rel8 = "Défaut sirene 3 : carte relais 8";
                    txtSireneFout4Rel8 = "Défaut sirene 4 : carte relais 8";
                    txtSireneFout5Rel8 = "Défaut sirene 5 : carte relais 8";
                    txtSireneFout6Rel8 = "Défaut sirene 6 : carte relais 8";
                    txtSireneFout7Rel8 = "Défaut sirene 7 : carte relais 8";
                    txtSireneFout8Rel8 = "Défaut sirene 8 : carte relais 8";
                    txtSireneFout9Rel8 = "Défaut sirene 9 : carte relais 8";
                    txtSireneFout10Rel8 = "Défaut sirene 10 : carte relais 8";
                    txtSireneFout11Rel8 = "Défaut sirene 11 : carte relais 8";
                    txtSireneFout12Rel8 = "Défaut sirene 12 : carte relais 8";
                    txtSireneFout13Rel8 = "Défaut sirene 13 : carte relais 8";
                    txtSireneFout14Rel8 = "Défaut sirene 14 : carte relais 8";
                    txtSireneFout15Rel8 = "Défaut sirene 15 : carte relais 8";
                    txtSireneFout16Rel8 = "Défaut sirene 16 : carte relais 8";
                    txtCalibratieTouchScreen = "Calibration de L'ecrom tactile";
                    txtBedrijfsinstellingenTerugPlaatsen = "Bedrijfsinstellingen terug geplaatst";
                    txtCalibratieZone1 = "Calibration zone 1";
                    txtCalibratieZone2 = "Calibration zone 2";
                    txtCalibratieZone3 = "Calibration zone 3";
                    txtCalibratieZone4 = "Calibration zone 4";
                    txtCalibratieZone5 = "Calibration zone 5";
                    txtCalibratieZone6 = "Calibration zone 6";
                    txtCalibratieZone7 = "Calibration zone 7";
                    txtCalibratieZone8 = "Calibration zone 8";
                    txtResetCalibratieZone1 = "Reset Calibration zone 1";
                    txtResetCalibratieZone2 = "Reset Calibration zone 2";
                    txtResetCalibratieZone3 = "Reset Calibration zone 3";
                    txtResetCalibratieZone4 = "Reset Calibration zone 4";
                    txtResetCalibratieZone5 = "Reset Calibration zone 5";
                    txtResetCalibratieZone6 = "Reset Calibration zone 6";
                    txtResetCalibratieZone7 = "Reset Calibration zone 7";
                    txtResetCalibratieZone8 = "Reset Calibration zone 8";
                    txt230Vhersteld = "230V rètablit";
                    txtExtVoedingsFout = "Défaut d'alimentation externe";
                    txtExtVoedingsFoutHersteld = "Défaut d'alimentation externe rètablit";
                    txtNoodstopIngedrukt = "Arrêt d'urgence enfoncé";
                    txtNoodstopHersteld = "Arrêt d'urgence rètablit";

                    //Protocol
                    txtlogsOntvangen = "journal reçu";
                    // French alarm prefix. An old-format alarm of 400 with value4 0 reads "Alarme
                    // à :400 LFL".
                    txtAlarmOp = "Alarme à :";
                    // French separator, used in the same places as in the other languages, so a
                    // French time-changed Extra for 9, 5 and 3 reads " à : 9:5:3".
                    txtNaar = " à : ";

                    txt230Vweg = "230V déchu";

                    txtGeenDetectie = "PLUS DE DETECTION!";
                    txtDetectieTerug = "DETECTION RETABLIE!";

                    txtLageBatSpanning = "Tension Bat. faible";
                    // French gas prefix for the settings-restore Extra, so value4 3 gives "Gaz :
                    // A2+0/1".
                    txtGas = "Gaz";
                    #endregion
                    break;
                // English texts, chosen when the registry value is ENG. The columns become Date,
                // Time, Log and Additional, and the title becomes Log.
                case 2:   //ENG
                    #region EN
                    this.Text = "Log";
                    txtexportCSV = "Export to CSV";
                    txtexportTXT = "Export to txt";
                    // English header strings. They stay distinct within this region, so the four
                    // columns can be added without a name clash.
                    txttijd = "Time";
                    txtdatum = "Date";
                    txtlog = "Log";
                    // In English the fourth column is named "Additional" instead of "Extra". Cells
                    // are therefore always addressed through txtextra; a fixed literal column name
                    // would miss this column in some languages.
                    txtextra = "Additional";
                    txtopvragenMis = "Request fails";
                    // English text of the export error box, shown for any exception raised by
                    // either export.
                    txtexeption = "This file is in use by another program.";
                    txtwarning = "Warning";

                    //Frmlogboek
                    txtOpvragenLogboek = "Retrieve log...";
                    txtOnbekend = "Unknown";
                    txtGeenInfo = "No info";
                    txtEersteOpstart = "Initial startup";
                    txtReset = "Reset";
                    txtStilte = "Stilence";
                    txtOpvragenConfiguratie = "Retrieve configuration";
                    txtConfiguratieOntvangen = "configuration received";
                    txtZone1Uitdienst = "Zone 1: Out of service";
                    txtZone2Uitdienst = "Zone 2: Out of service";
                    txtZone3Uitdienst = "Zone 3: Out of service";
                    txtZone4Uitdienst = "Zone 4: Out of service";
                    txtZone5Uitdienst = "Zone 5: Out of service";
                    txtZone6Uitdienst = "Zone 6: Out of service";
                    txtZone7Uitdienst = "Zone 7: Out of service";
                    txtZone8Uitdienst = "Zone 8: Out of service";
                    txtZone1Indienst = "Zone 1: in service";
                    txtZone2Indienst = "Zone 2: in service";
                    txtZone3Indienst = "Zone 3: in service";
                    txtZone4Indienst = "Zone 4: in service";
                    txtZone5Indienst = "Zone 5: in service";
                    txtZone6Indienst = "Zone 6: in service";
                    txtZone7Indienst = "Zone 7: in service";
                    txtZone8Indienst = "Zone 8: in service";
                    txtZone1Intest = "Zone 1: in test";
                    txtZone2Intest = "Zone 2: in test";
                    txtZone3Intest = "Zone 3: in test";
                    txtZone4Intest = "Zone 4: in test";
                    txtZone5Intest = "Zone 5: in test";
                    txtZone6Intest = "Zone 6: in test";
                    txtZone7Intest = "Zone 7: in test";
                    txtZone8Intest = "Zone 8: in test";
                    txtZone1UitTest = "Zone 1: Out test";
                    txtZone2UitTest = "Zone 2: Out test";
                    txtZone3UitTest = "Zone 3: Out test";
                    txtZone4UitTest = "Zone 4: Out test";
                    txtZone5UitTest = "Zone 5: Out test";
                    txtZone6UitTest = "Zone 6: out test";
                    txtZone7UitTest = "Zone 7: out test";
                    txtZone8UitTest = "Zone 8: Out test";
                    txtZone1A1 = "Zone 1: alarm level 1";
                    txtZone1A2 = "Zone 1: alarm level 2";
                    txtZone1A3 = "Zone 1: alarm level 3";
                    txtZone1A4 = "Zone 1: alarm level 4";
                    txtZone1F = "Zone 1: Error";
                    txtZone2A1 = "Zone 2: alarm level 1";
                    txtZone2A2 = "Zone 2: alarm level 2";
                    txtZone2A3 = "Zone 2: alarm level 3";
                    txtZone2A4 = "Zone 2: alarm level 4";
                    txtZone2F = "Zone 2: Error";
                    txtZone3A1 = "Zone 3: alarm level 1";
                    txtZone3A2 = "Zone 3: alarm level 2";
                    txtZone3A3 = "Zone 3: alarm level 3";
                    txtZone3A4 = "Zone 3: alarm level 4";
                    txtZone3F = "Zone 3: Error";
                    txtZone4A1 = "Zone 4: alarm level 1";
                    txtZone4A2 = "Zone 4: alarm level 2";
                    txtZone4A3 = "Zone 4: alarm level 3";
                    txtZone4A4 = "Zone 4: alarm level 4";
                    txtZone4F = "Zone 4: Error";
                    txtZone5A1 = "Zone 5: alarm level 1";
                    txtZone5A2 = "Zone 5: alarm level 2";
                    txtZone5A3 = "Zone 5: alarm level 3";
                    txtZone5A4 = "Zone 5: alarm level 4";
                    txtZone5F = "Zone 5: Error";
                    txtZone6A1 = "Zone 6: alarm level 1";
                    txtZone6A2 = "Zone 6: alarm level 2";
                    txtZone6A3 = "Zone 6: alarm level 3";
                    txtZone6A4 = "Zone 6: alarm level 4";
                    txtZone6F = "Zone 6: Error";
                    txtZone7A1 = "Zone 7: alarm level 1";
                    txtZone7A2 = "Zone 7: alarm level 2";
                    txtZone7A3 = "Zone 7: alarm level 3";
                    txtZone7A4 = "Zone 7: alarm level 4";
                    txtZone7F = "Zone 7: Error";
                    txtZone8A1 = "Zone 8: alarm level 1";
                    txtZone8A2 = "Zone 8: alarm level 2";
                    txtZone8A3 = "Zone 8: alarm level 3";
                    txtZone8A4 = "Zone 8: alarm level 4";
                    txtZone8F = "Zone 8: Error";
                    txtFatalaBatFout = "Fatal battery failure";
                    txtRiFout = "internal resistance error";
                    txtOpgestart = "Started";
                    txtTijdAangepast = "Time changed";
                    txtDatumAangepast = "Date changet";
                    txtBatterijFout = "battery fault";
                    txtVoedingsfout = "230V Error";
                    txtStoringRelaisKaart1 = "Failure : relay card 1";
                    txtStoringRelaisKaart2 = "Failure : relay card  2";
                    txtStoringRelaisKaart3 = "Failure : relay card 3";
                    txtStoringRelaisKaart4 = "Failure : relay card 4";
                    txtStoringRelaisKaart5 = "Failure : relay card 5";
                    txtStoringRelaisKaart6 = "Failure : relay card 6";
                    txtStoringRelaisKaart7 = "Failure : relay card 7";
                    txtStoringRelaisKaart8 = "Failure : relay card 8";
                    txtSireneFout1Rel1 = "Siren error 1 : relay card 1";
                    txtSireneFout2Rel1 = "Siren error 2 : relay card 1";
                    txtSireneFout3Rel1 = "Siren error 3 : relay card 1";
                    txtSireneFout4Rel1 = "Siren error 4 : relay card 1";
                    txtSireneFout5Rel1 = "Siren error 5 : relay card 1";
                    txtSireneFout6Rel1 = "Siren error 6 : relay card 1";
                    txtSireneFout7Rel1 = "Siren error 7 : relay card 1";
                    txtSireneFout8Rel1 = "Siren error 8 : relay card 1";
                    txtSireneFout9Rel1 = "Siren error 9 : relay card 1";
                    txtSireneFout10Rel1 = "Siren error 10 : relay card 1";
                    txtSireneFout11Rel1 = "Siren error 11 : relay card 1";
                    txtSireneFout12Rel1 = "Siren error 12 : relay card 1";
                    txtSireneFout13Rel1 = "Siren error 13 : relay card 1";
                    txtSireneFout14Rel1 = "Siren error 14 : relay card 1";
                    txtSireneFout15Rel1 = "Siren error 15 : relay card 1";
                    txtSireneFout16Rel1 = "Siren error 16 : relay card 1";
                    txtSireneFout1Rel2 = "Siren error 1 : relay card 2";
                    txtSireneFout2Rel2 = "Siren error 2 : relay card 2";
                    txtSireneFout3Rel2 = "Siren error 3 : relay card 2";
                    txtSireneFout4Rel2 = "Siren error 4 : relay card 2";
                    txtSireneFout5Rel2 = "Siren error 5 : relay card 2";
                    txtSireneFout6Rel2 = "Siren error 6 : relay card 2";
                    txtSireneFout7Rel2 = "Siren error 7 : relay card 2";
                    txtSireneFout8Rel2 = "Siren error 8 : relay card 2";
                    txtSireneFout9Rel2 = "Siren error 9 : relay card 2";
                    txtSireneFout10Rel2 = "Siren error 10 : relay card 2";
                    txtSireneFout11Rel2 = "Siren error 11 : relay card 2";
                    txtSireneFout12Rel2 = "Siren error 12 : relay card 2";
                    txtSireneFout13Rel2 = "Siren error 13 : relay card 2";
                    txtSireneFout14Rel2 = "Siren error 14 : relay card 2";
                    txtSireneFout15Rel2 = "Siren error 15 : relay card 2";
                    txtSireneFout16Rel2 = "Siren error 16 : relay card 2";
                    txtSireneFout1Rel3 = "Siren error 1 : relay card 3";
                    txtSireneFout2Rel3 = "Siren error 2 : relay card 3";
                    txtSireneFout3Rel3 = "Siren error 3 : relay card 3";
                    txtSireneFout4Rel3 = "Siren error 4 : relay card 3";
                    txtSireneFout5Rel3 = "Siren error 5 : relay card 3";
                    txtSireneFout6Rel3 = "Siren error 6 : relay card 3";
                    txtSireneFout7Rel3 = "Siren error 7 : relay card 3";
                    txtSireneFout8Rel3 = "Siren error 8 : relay card 3";
                    txtSireneFout9Rel3 = "Siren error 9 : relay card 3";
                    txtSireneFout10Rel3 = "Siren error 10 : relay card 3";
                    txtSireneFout11Rel3 = "Siren error 11 : relay card 3";
                    txtSireneFout12Rel3 = "Siren error 12 : relay card 3";
                    txtSireneFout13Rel3 = "Siren error 13 : relay card 3";
                    txtSireneFout14Rel3 = "Siren error 14 : relay card 3";
                    txtSireneFout15Rel3 = "Siren error 15 : relay card 3";
                    txtSireneFout16Rel3 = "Siren error 16 : relay card 3";
                    txtSireneFout1Rel4 = "Siren error 1 : relay card 4";
                    txtSireneFout2Rel4 = "Siren error 2 : relay card 4";
                    txtSireneFout3Rel4 = "Siren error 3 : relay card 4";
                    txtSireneFout4Rel4 = "Siren error 4 : relay card 4";
                    txtSireneFout5Rel4 = "Siren error 5 : relay card 4";
                    txtSireneFout6Rel4 = "Siren error 6 : relay card 4";
                    txtSireneFout7Rel4 = "Siren error 7 : relay card 4";
                    txtSireneFout8Rel4 = "Siren error 8 : relay card 4";
                    txtSireneFout9Rel4 = "Siren error 9 : relay card 4";
                    txtSireneFout10Rel4 = "Siren error 10 : relay card 4";
                    txtSireneFout11Rel4 = "Siren error 11 : relay card 4";
                    txtSireneFout12Rel4 = "Siren error 12 : relay card 4";
                    txtSireneFout13Rel4 = "Siren error 13 : relay card 4";
                    txtSireneFout14Rel4 = "Siren error 14 : relay card 4";
                    txtSireneFout15Rel4 = "Siren error 15 : relay card 4";
                    txtSireneFout16Rel4 = "Siren error 16 : relay card 4";
                    txtSireneFout1Rel5 = "Siren error 1 : relay card 5";
                    txtSireneFout2Rel5 = "Siren error 2 : relay card 5";
                    txtSireneFout3Rel5 = "Siren error 3 : relay card 5";
                    txtSireneFout4Rel5 = "Siren error 4 : relay card 5";
                    txtSireneFout5Rel5 = "Siren error 5 : relay card 5";
                    txtSireneFout6Rel5 = "Siren error 6 : relay card 5";
                    txtSireneFout7Rel5 = "Siren error 7 : relay card 5";
                    txtSireneFout8Rel5 = "Siren error 8 : relay card 5";
                    txtSireneFout9Rel5 = "Siren error 9 : relay card 5";
                    txtSireneFout10Rel5 = "Siren error 10 : relay card 5";
                    txtSireneFout11Rel5 = "Siren error 11 : relay card 5";
                    txtSireneFout12Rel5 = "Siren error 12 : relay card 5";
                    txtSireneFout13Rel5 = "Siren error 13 : relay card 5";
                    txtSireneFout14Rel5 = "Siren error 14 : relay card 5";
                    txtSireneFout15Rel5 = "Siren error 15 : relay card 5";
                    txtSireneFout16Rel5 = "Siren error 16 : relay card 5";
                    txtSireneFout1Rel6 = "Siren error1 : relay card 6";
                    txtSireneFout2Rel6 = "Siren error 2 : relay card 6";
                    txtSireneFout3Rel6 = "Siren error 3 : relay card 6";
                    txtSireneFout4Rel6 = "Siren error 4 : relay card 6";
                    txtSireneFout5Rel6 = "Siren error 5 : relay card 6";
                    txtSireneFout6Rel6 = "Siren error 6 : relay card 6";
                    txtSireneFout7Rel6 = "Siren error 7 : relay card 6";
                    txtSireneFout8Rel6 = "Siren error 8 : relay card 6";
                    txtSireneFout9Rel6 = "Siren error 9 : relay card 6";
                    txtSireneFout10Rel6 = "Siren error 10 : relay card 6";
                    txtSireneFout11Rel6 = "Siren error 11 : relay card 6";
                    txtSireneFout12Rel6 = "Siren error 12 : relay card 6";
                    txtSireneFout13Rel6 = "Siren error 13 : relay card 6";
                    txtSireneFout14Rel6 = "Siren error 14 : relay card 6";
                    txtSireneFout15Rel6 = "Siren error 15 : relay card 6";
                    txtSireneFout16Rel6 = "Siren error 16 : relay card 6";
                    txtSireneFout1Rel7 = "Siren error 1 : relay card 7";
                    txtSireneFout2Rel7 = "Siren error 2 : relay card 7";
                    txtSireneFout3Rel7 = "Siren error 3 : relay card 7";
                    txtSireneFout4Rel7 = "Siren error 4 : relay card 7";
                    txtSireneFout5Rel7 = "Siren error 5 : relay card 7";
                    txtSireneFout6Rel7 = "Siren error 6 : relay card 7";
                    txtSireneFout7Rel7 = "Siren error 7 : relay card 7";
                    txtSireneFout8Rel7 = "Siren error 8 : relay card 7";
                    txtSireneFout9Rel7 = "Siren error 9 : relay card 7";
                    txtSireneFout10Rel7 = "Siren errort 10 : relay card 7";
                    txtSireneFout11Rel7 = "Siren error 11 : relay card 7";
                    txtSireneFout12Rel7 = "Siren error 12 : relay card 7";
                    txtSireneFout13Rel7 = "Siren error 13 : relay card 7";
                    txtSireneFout14Rel7 = "Siren error 14 : relay card 7";
                    txtSireneFout15Rel7 = "Siren error 15 : relay card 7";
                    txtSireneFout16Rel7 = "Siren error 16 : relay card 7";
                    txtSireneFout1Rel8 = "Siren error1 : relay card 8";
                    txtSireneFout2Rel8 = "Siren error 2 : relay card 8";
                    txtSireneFout3Rel8 = "Siren error 3 : relay card 8";
                    txtSireneFout4Rel8 = "Siren error 4 : relay card 8";
                    txtSireneFout5Rel8 = "Siren error 5 : relay card 8";
                    txtSireneFout6Rel8 = "Siren error 6 : relay card 8";
                    txtSireneFout7Rel8 = "Siren error 7 : relay card 8";
                    txtSireneFout8Rel8 = "Siren error 8 : relay card 8";
                    txtSireneFout9Rel8 = "Siren error 9 : relay card 8";
                    txtSireneFout10Rel8 = "Siren error 10 : relay card 8";
                    txtSireneFout11Rel8 = "Siren error 11 : relay card 8";
                    txtSireneFout12Rel8 = "Siren error 12 : relay card 8";
                    txtSireneFout13Rel8 = "Siren error 13 : relay card 8";
                    txtSireneFout14Rel8 = "Siren error 14 : relay card 8";
                    txtSireneFout15Rel8 = "Siren error 15 : relay card 8";
                    txtSireneFout16Rel8 = "Siren error 16 : relay card 8";
                    txtCalibratieTouchScreen = "Touch-screen calibration";
                    txtBedrijfsinstellingenTerugPlaatsen = "business settings replaced";
                    txtCalibratieZone1 = "Calibration zone 1";
                    txtCalibratieZone2 = "Calibration zone 2";
                    txtCalibratieZone3 = "Calibration zone 3";
                    txtCalibratieZone4 = "Calibration zone 4";
                    txtCalibratieZone5 = "Calibration zone 5";
                    txtCalibratieZone6 = "Calibration zone 6";
                    txtCalibratieZone7 = "Calibration zone 7";
                    txtCalibratieZone8 = "Calibration zone 8";
                    txtResetCalibratieZone1 = "Reset Calibration zone 1";
                    txtResetCalibratieZone2 = "Reset Calibration zone 2";
                    txtResetCalibratieZone3 = "Reset Calibration zone 3";
                    txtResetCalibratieZone4 = "Reset Calibration zone 4";
                    txtResetCalibratieZone5 = "Reset Calibration zone 5";
                    txtResetCalibratieZone6 = "Reset Calibration zone 6";
                    txtResetCalibratieZone7 = "Reset Calibration zone 7";
                    txtResetCalibratieZone8 = "Reset Calibration zone 8";
                    txt230Vhersteld = "230V restored";
                    txtExtVoedingsFout = "Externe supply failure";
                    txtExtVoedingsFoutHersteld = "external supply restored";
                    txtNoodstopIngedrukt = "Emergency stop pressed";
                    txtNoodstopHersteld = "Emergency stop restored";

                    //Protocol
                    txtlogsOntvangen = "log received";
                    // English alarm prefix. The newer format with value 20, decimal part 5 and
                    // unit "%" reads "Alarm at :20,5%", followed by the notation string.
                    txtAlarmOp = "Alarm at :";
                    // English separator, so a date-changed Extra starts with " to : ".
                    txtNaar = " to : ";

                    txt230Vweg = "230V dropped";

                    // English texts for code 0xFD, chosen by value1 of the entry.
                    txtGeenDetectie = "NO DETECTION!";
                    txtDetectieTerug = "DETECTION BACK!";

                    txtLageBatSpanning = "Low battery";
                    txtGas = "Gas";
                    #endregion
                    break;
                // Portuguese texts, chosen when the registry value is PT. The columns become Data,
                // Hora, Registo and Adicional, and the title also becomes "Registo", the same word
                // as the log column header.
                case 3:   //PT
                    #region PT
                    this.Text = "Registo";
                    txtexportCSV = "Exportar para CSV";
                    txtexportTXT = "Exportar para txt";
                    // Portuguese header strings. The title and the log column share a word, which
                    // is allowed because the title is not a column name.
                    txttijd = "Hora";
                    txtdatum = "Data";
                    txtlog = "Registo";
                    txtextra = "Adicional";
                    txtopvragenMis = "Pedido de Falhas";
                    // Portuguese text of the export error box, shown for any exception raised by
                    // either export.
                    txtexeption = "O ficheiro está a ser usado por outro programa.";
                    txtwarning = "Aviso";

                    //Frmlogboek
                    txtOpvragenLogboek = "Recuperar registo...";
                    txtOnbekend = "Desconhecido";
                    txtGeenInfo = "No info";
                    txtEersteOpstart = "Arranque inicial";
                    txtReset = "Reset";
                    txtStilte = "Silencioso";
                    txtOpvragenConfiguratie = "Recuperar Configuração";
                    txtConfiguratieOntvangen = "Configuração recuperada";
                    txtZone1Uitdienst = "Zona 1: Fora de Serviço";
                    txtZone2Uitdienst = "Zona 2: Fora de Serviço";
                    txtZone3Uitdienst = "Zona 3: Fora de Serviço";
                    txtZone4Uitdienst = "Zona 4: Fora de Serviço";
                    txtZone5Uitdienst = "Zona 5: Fora de Serviço";
                    txtZone6Uitdienst = "Zona 6: Fora de Serviço";
                    txtZone7Uitdienst = "Zona 7: Fora de Serviço";
                    txtZone8Uitdienst = "Zona 8: Fora de Serviço";
                    txtZone1Indienst = "Zona 1: Em Serviço";
                    txtZone2Indienst = "Zona 2: Em Serviço";
                    txtZone3Indienst = "Zona 3: Em Serviço";
                    txtZone4Indienst = "Zona 4: Em Serviço";
                    txtZone5Indienst = "Zona 5: Em Serviço";
                    txtZone6Indienst = "Zona 6: Em Serviço";
                    txtZone7Indienst = "Zona 7: Em Serviço";
                    txtZone8Indienst = "Zona 8: Em Serviço";
                    txtZone1Intest = "Zona 1: em teste";
                    txtZone2Intest = "Zona 2: em teste";
                    txtZone3Intest = "Zona 3: em teste";
                    txtZone4Intest = "Zona 4: em teste";
                    txtZone5Intest = "Zona 5: em teste";
                    txtZone6Intest = "Zona 6: em teste";
                    txtZone7Intest = "Zona 7: em teste";
                    txtZone8Intest = "Zona 8: em teste";
                    txtZone1UitTest = "Zona 1: fim de teste";
                    txtZone2UitTest = "Zona 2: fim de teste";
                    txtZone3UitTest = "Zona 3: fim de teste";
                    txtZone4UitTest = "Zona 4: fim de teste";
                    txtZone5UitTest = "Zona 5: fim de teste";
                    txtZone6UitTest = "Zona 6: fim de teste";
                    txtZone7UitTest = "Zona 7: fim de teste";
                    txtZone8UitTest = "Zona 8: fim de teste";
                    txtZone1A1 = "Zona 1: alarme nivel 1";
                    txtZone1A2 = "Zona 1: alarme nivel 2";
                    txtZone1A3 = "Zona 1: alarme nivel 3";
                    txtZone1A4 = "Zona 1: alarme nivel 4";
                    txtZone1F = "Zona 1: Erro";
                    txtZone2A1 = "Zona 2: alarme nivel 1";
                    txtZone2A2 = "Zona 2: alarme nivel 2";
                    txtZone2A3 = "Zona 2: alarme nivel 3";
                    txtZone2A4 = "Zona 2: alarme nivel 4";
                    txtZone2F = "Zona 2: Erro";
                    txtZone3A1 = "Zona 3: alarme nivel 1";
                    txtZone3A2 = "Zona 3: alarme nivel 2";
                    txtZone3A3 = "Zona 3: alarme nivel 3";
                    txtZone3A4 = "Zona 3: alarme nivel 4";
                    txtZone3F = "Zona 3: Erro";
                    txtZone4A1 = "Zona 4: alarme nivel 1";
                    txtZone4A2 = "Zona 4: alarme nivel 2";
                    txtZone4A3 = "Zona 4: alarme nivel 3";
                    txtZone4A4 = "Zona 4: alarme nivel 4";
                    txtZone4F = "Zona 4: Erro";
                    txtZone5A1 = "Zona 5: alarme nivel 1";
                    txtZone5A2 = "Zona 5: alarme nivel 2";
                    txtZone5A3 = "Zona 5: alarme nivel 3";
                    txtZone5A4 = "Zona 5: alarme nivel 4";
                    txtZone5F = "Zona 5: Erro";
                    txtZone6A1 = "Zona 6: alarme nivel 1";
                    txtZone6A2 = "Zona 6: alarme nivel 2";
                    txtZone6A3 = "Zona 6: alarme nivel 3";
                    txtZone6A4 = "Zona 6: alarme nivel 4";
                    txtZone6F = "Zona 6: Erro";
                    txtZone7A1 = "Zona 7: alarme nivel 1";
                    txtZone7A2 = "Zona 7: alarme nivel 2";
                    txtZone7A3 = "Zona 7: alarme nivel 3";
                    txtZone7A4 = "Zona 7: alarme nivel 4";
                    txtZone7F = "Zona 7: Erro";
                    txtZone8A1 = "Zona 8: alarme nivel 1";
                    txtZone8A2 = "Zona 8: alarme nivel 2";
                    txtZone8A3 = "Zona 8: alarme nivel 3";
                    txtZone8A4 = "Zona 8: alarme nivel 4";
                    txtZone8F = "Zona 8: Erro";
                    txtFatalaBatFout = "Falha Fatal de Bateria";
                    txtRiFout = "Erro de resistencia interna";
                    txtOpgestart = "Iniciado";
                    txtTijdAangepast = "Hora alterada";
                    txtDatumAangepast = "Data alterada";
                    txtBatterijFout = "Falha de bateria";
                    txtVoedingsfout = "230V Erro";
                    txtStoringRelaisKaart1 = "Falha : carta de relé 1";
                    txtStoringRelaisKaart2 = "Falha : carta de relé 2";
                    txtStoringRelaisKaart3 = "Falha : carta de relé 3";
                    txtStoringRelaisKaart4 = "Falha : carta de relé 4";
                    txtStoringRelaisKaart5 = "Falha : carta de relé 5";
                    txtStoringRelaisKaart6 = "Falha : carta de relé 6";
                    txtStoringRelaisKaart7 = "Falha : carta de relé 7";
                    txtStoringRelaisKaart8 = "Falha : carta de relé 8";
                    txtSireneFout1Rel1 = "Erro de Sirene 1 : carta de relé 1";
                    txtSireneFout2Rel1 = "Erro de Sirene 2 : carta de relé 1";
                    txtSireneFout3Rel1 = "Erro de Sirene 3 : carta de relé 1";
                    txtSireneFout4Rel1 = "Erro de Sirene 4 : carta de relé 1";
                    txtSireneFout5Rel1 = "Erro de Sirene 5 : carta de relé 1";
                    txtSireneFout6Rel1 = "Erro de Sirene 6 : carta de relé 1";
                    txtSireneFout7Rel1 = "Erro de Sirene 7 : carta de relé 1";
                    txtSireneFout8Rel1 = "Erro de Sirene 8 : carta de relé 1";
                    txtSireneFout9Rel1 = "Erro de Sirene 9 : carta de relé 1";
                    txtSireneFout10Rel1 = "Erro de Sirene 10 : carta de relé 1";
                    txtSireneFout11Rel1 = "Erro de Sirene 11 : carta de relé 1";
                    txtSireneFout12Rel1 = "Erro de Sirene 12 : carta de relé 1";
                    txtSireneFout13Rel1 = "Erro de Sirene 13 : carta de relé 1";
                    txtSireneFout14Rel1 = "Erro de Sirene 14 : carta de relé 1";
                    txtSireneFout15Rel1 = "Erro de Sirene 15 : carta de relé 1";
                    txtSireneFout16Rel1 = "Erro de Sirene 16 : carta de relé 1";
                    txtSireneFout1Rel2 = "Erro de Sirene 1 : carta de relé 2";
                    txtSireneFout2Rel2 = "Erro de Sirene 2 : carta de relé 2";
                    txtSireneFout3Rel2 = "Erro de Sirene 3 : carta de relé 2";
                    txtSireneFout4Rel2 = "Erro de Sirene 4 : carta de relé 2";
                    txtSireneFout5Rel2 = "Erro de Sirene 5 : carta de relé 2";
                    txtSireneFout6Rel2 = "Erro de Sirene 6 : carta de relé 2";
                    txtSireneFout7Rel2 = "Erro de Sirene 7 : carta de relé 2";
                    txtSireneFout8Rel2 = "Erro de Sirene 8 : carta de relé 2";
                    txtSireneFout9Rel2 = "Erro de Sirene 9 : carta de relé 2";
                    txtSireneFout10Rel2 = "Erro de Sirene 10 : carta de relé 2";
                    txtSireneFout11Rel2 = "Erro de Sirene 11 : carta de relé 2";
                    txtSireneFout12Rel2 = "Erro de Sirene 12 : carta de relé 2";
                    txtSireneFout13Rel2 = "Erro de Sirene 13 : carta de relé 2";
                    txtSireneFout14Rel2 = "Erro de Sirene 14 : carta de relé 2";
                    txtSireneFout15Rel2 = "Erro de Sirene 15 : carta de relé 2";
                    txtSireneFout16Rel2 = "Erro de Sirene 16 : carta de relé 2";
                    txtSireneFout1Rel3 = "Erro de Sirene 1 : carta de relé 3";
                    txtSireneFout2Rel3 = "Erro de Sirene 2 : carta de relé 3";
                    txtSireneFout3Rel3 = "Erro de Sirene 3 : carta de relé 3";
                    txtSireneFout4Rel3 = "Erro de Sirene 4 : carta de relé 3";
                    txtSireneFout5Rel3 = "Erro de Sirene 5 : carta de relé 3";
                    txtSireneFout6Rel3 = "Erro de Sirene 6 : carta de relé 3";
                    txtSireneFout7Rel3 = "Erro de Sirene 7 : carta de relé 3";
                    txtSireneFout8Rel3 = "Erro de Sirene 8 : carta de relé 3";
                    txtSireneFout9Rel3 = "Erro de Sirene 9 : carta de relé 3";
                    txtSireneFout10Rel3 = "Erro de Sirene 10 : carta de relé 3";
                    txtSireneFout11Rel3 = "Erro de Sirene 11 : carta de relé 3";
                    txtSireneFout12Rel3 = "Erro de Sirene 12 : carta de relé 3";
                    txtSireneFout13Rel3 = "Erro de Sirene 13 : carta de relé 3";
                    txtSireneFout14Rel3 = "Erro de Sirene 14 : carta de relé 3";
                    txtSireneFout15Rel3 = "Erro de Sirene 15 : carta de relé 3";
                    txtSireneFout16Rel3 = "Erro de Sirene 16 : carta de relé 3";
                    txtSireneFout1Rel4 = "Erro de Sirene 1 : carta de relé 4";
                    txtSireneFout2Rel4 = "Erro de Sirene 2 : carta de relé 4";
                    txtSireneFout3Rel4 = "Erro de Sirene 3 : carta de relé 4";
                    txtSireneFout4Rel4 = "Erro de Sirene 4 : carta de relé 4";
                    txtSireneFout5Rel4 = "Erro de Sirene 5 : carta de relé 4";
                    txtSireneFout6Rel4 = "Erro de Sirene 6 : carta de relé 4";
                    txtSireneFout7Rel4 = "Erro de Sirene 7 : carta de relé 4";
                    txtSireneFout8Rel4 = "Erro de Sirene 8 : carta de relé 4";
                    txtSireneFout9Rel4 = "Erro de Sirene 9 : carta de relé 4";
                    txtSireneFout10Rel4 = "Erro de Sirene 10 : carta de relé 4";
                    txtSireneFout11Rel4 = "Erro de Sirene 11 : carta de relé 4";
                    txtSireneFout12Rel4 = "Erro de Sirene 12 : carta de relé 4";
                    txtSireneFout13Rel4 = "Erro de Sirene 13 : carta de relé 4";
                    txtSireneFout14Rel4 = "Erro de Sirene 14 : carta de relé 4";
                    txtSireneFout15Rel4 = "Erro de Sirene 15 : carta de relé 4";
                    txtSireneFout16Rel4 = "Erro de Sirene 16 : carta de relé 4";
                    txtSireneFout1Rel5 = "Erro de Sirene 1 : carta de relé 5";
                    txtSireneFout2Rel5 = "Erro de Sirene 2 : carta de relé 5";
                    txtSireneFout3Rel5 = "Erro de Sirene 3 : carta de relé 5";
                    txtSireneFout4Rel5 = "Erro de Sirene 4 : carta de relé 5";
                    txtSireneFout5Rel5 = "Erro de Sirene 5 : carta de relé 5";
                    txtSireneFout6Rel5 = "Erro de Sirene 6 : carta de relé 5";
                    txtSireneFout7Rel5 = "Erro de Sirene 7 : carta de relé 5";
                    txtSireneFout8Rel5 = "Erro de Sirene 8 : carta de relé 5";
                    txtSireneFout9Rel5 = "Erro de Sirene 9 : carta de relé 5";
                    txtSireneFout10Rel5 = "Erro de Sirene 10 : carta de relé 5";
                    txtSireneFout11Rel5 = "Erro de Sirene 11 : carta de relé 5";
                    txtSireneFout12Rel5 = "Erro de Sirene 12 : carta de relé 5";
                    txtSireneFout13Rel5 = "Erro de Sirene 13 : carta de relé 5";
                    txtSireneFout14Rel5 = "Erro de Sirene 14 : carta de relé 5";
                    txtSireneFout15Rel5 = "Erro de Sirene 15 : carta de relé 5";
                    txtSireneFout16Rel5 = "Erro de Sirene 16 : carta de relé 5";
                    txtSireneFout1Rel6 = "Erro de Sirene 1 : carta de relé 6";
                    txtSireneFout2Rel6 = "Erro de Sirene 2 : carta de relé 6";
                    txtSireneFout3Rel6 = "Erro de Sirene 3 : carta de relé 6";
                    txtSireneFout4Rel6 = "Erro de Sirene 4 : carta de relé 6";
                    txtSireneFout5Rel6 = "Erro de Sirene 5 : carta de relé 6";
                    txtSireneFout6Rel6 = "Erro de Sirene 6 : carta de relé 6";
                    txtSireneFout7Rel6 = "Erro de Sirene 7 : carta de relé 6";
                    txtSireneFout8Rel6 = "Erro de Sirene 8 : carta de relé 6";
                    txtSireneFout9Rel6 = "Erro de Sirene 9 : carta de relé 6";
                    txtSireneFout10Rel6 = "Erro de Sirene 10 : carta de relé 6";
                    txtSireneFout11Rel6 = "Erro de Sirene 11 : carta de relé 6";
                    txtSireneFout12Rel6 = "Erro de Sirene 12 : carta de relé 6";
                    txtSireneFout13Rel6 = "Erro de Sirene 13 : carta de relé 6";
                    txtSireneFout14Rel6 = "Erro de Sirene 14 : carta de relé 6";
                    txtSireneFout15Rel6 = "Erro de Sirene 15 : carta de relé 6";
                    txtSireneFout16Rel6 = "Erro de Sirene 16 : carta de relé 6";
                    txtSireneFout1Rel7 = "Erro de Sirene 1 : carta de relé 7";
                    txtSireneFout2Rel7 = "Erro de Sirene 2 : carta de relé 7";
                    txtSireneFout3Rel7 = "Erro de Sirene 3 : carta de relé 7";
                    txtSireneFout4Rel7 = "Erro de Sirene 4 : carta de relé 7";
                    txtSireneFout5Rel7 = "Erro de Sirene 5 : carta de relé 7";
                    txtSireneFout6Rel7 = "Erro de Sirene 6 : carta de relé 7";
                    txtSireneFout7Rel7 = "Erro de Sirene 7 : carta de relé 7";
                    txtSireneFout8Rel7 = "Erro de Sirene 8 : carta de relé 7";
                    txtSireneFout9Rel7 = "Erro de Sirene 9 : carta de relé 7";
                    txtSireneFout10Rel7 = "Erro de Sirene 10 : carta de relé 7";
                    txtSireneFout11Rel7 = "Erro de Sirene 11 : carta de relé 7";
                    txtSireneFout12Rel7 = "Erro de Sirene 12 : carta de relé 7";
                    txtSireneFout13Rel7 = "Erro de Sirene 13 : carta de relé 7";
                    txtSireneFout14Rel7 = "Erro de Sirene 14 : carta de relé 7";
                    txtSireneFout15Rel7 = "Erro de Sirene 15 : carta de relé 7";
                    txtSireneFout16Rel7 = "Erro de Sirene 16 : carta de relé 7";
                    txtSireneFout1Rel8 = "Erro de Sirene 1 : carta de relé 8";
                    txtSireneFout2Rel8 = "Erro de Sirene 2 : carta de relé 8";
                    txtSireneFout3Rel8 = "Erro de Sirene 3 : carta de relé 8";
                    txtSireneFout4Rel8 = "Erro de Sirene 4 : carta de relé 8";
                    txtSireneFout5Rel8 = "Erro de Sirene 5 : carta de relé 8";
                    txtSireneFout6Rel8 = "Erro de Sirene 6 : carta de relé 8";
                    txtSireneFout7Rel8 = "Erro de Sirene 7 : carta de relé 8";
                    txtSireneFout8Rel8 = "Erro de Sirene 8 : carta de relé 8";
                    txtSireneFout9Rel8 = "Erro de Sirene 9 : carta de relé 8";
                    txtSireneFout10Rel8 = "Erro de Sirene 10 : carta de relé 8";
                    txtSireneFout11Rel8 = "Erro de Sirene 11 : carta de relé 8";
                    txtSireneFout12Rel8 = "Erro de Sirene 12 : carta de relé 8";
                    txtSireneFout13Rel8 = "Erro de Sirene 13 : carta de relé 8";
                    txtSireneFout14Rel8 = "Erro de Sirene 14 : carta de relé 8";
                    txtSireneFout15Rel8 = "Erro de Sirene 15 : carta de relé 8";
                    txtSireneFout16Rel8 = "Erro de Sirene 16 : carta de relé 8";
                    txtCalibratieTouchScreen = "Calibração do Ecrã Tatil";
                    txtBedrijfsinstellingenTerugPlaatsen = "definições de empresa substituidos";
                    txtCalibratieZone1 = "Calibração Zona 1";
                    txtCalibratieZone2 = "Calibração Zona 2";
                    txtCalibratieZone3 = "Calibração Zona 3";
                    txtCalibratieZone4 = "Calibração Zona 4";
                    txtCalibratieZone5 = "Calibração Zona 5";
                    txtCalibratieZone6 = "Calibração Zona 6";
                    txtCalibratieZone7 = "Calibração Zona 7";
                    txtCalibratieZone8 = "Calibração Zona 8";
                    txtResetCalibratieZone1 = "Reset Calibração Zona 1";
                    txtResetCalibratieZone2 = "Reset Calibração Zona 2";
                    txtResetCalibratieZone3 = "Reset Calibração Zona 3";
                    txtResetCalibratieZone4 = "Reset Calibração Zona 4";
                    txtResetCalibratieZone5 = "Reset Calibração Zona 5";
                    txtResetCalibratieZone6 = "Reset Calibração Zona 6";
                    txtResetCalibratieZone7 = "Reset Calibração Zona 7";
                    txtResetCalibratieZone8 = "Reset Calibração Zona 8";
                    txt230Vhersteld = "Restauro 230V";
                    txtExtVoedingsFout = "Falha de alimentação externa";
                    txtExtVoedingsFoutHersteld = "Restauro de alimentação externa";
                    txtNoodstopIngedrukt = "Paragem de Emergencia Pressionada";
                    txtNoodstopHersteld = "Paragem de Emergência Restaurada";

                    //Protocol
                    txtlogsOntvangen = "Registo recebido";
                    // Portuguese alarm prefix used by GetLogAlarmValues.
                    txtAlarmOp = "Alarme em :";
                    // Portuguese separator, so a calibration Extra reads, for example, "50 PPM
                    // para : 500 PPM".
                    txtNaar = " para : ";

                    txt230Vweg = "Quebra 230V";

                    txtGeenDetectie = "SEM DETEÇÃO!";
                    txtDetectieTerug = "DETEÇÃO REINICIADA!";

                    txtLageBatSpanning = "Bateria Fraca";
                    // Portuguese gas prefix for the settings-restore Extra, so value4 4 gives "Gas
                    // : A2 + F".
                    txtGas = "Gas";
                    #endregion
                    break;
            }

            // 100 ms between polls of einde. After the final batch, the tables are built at the
            // next tick, at most about a tenth of a second later.
            timer.Interval = 100;
            // timer_Tick does nothing until einde is set, so the ticks that fire during the
            // transfer cost only the flag test.
            timer.Tick += new EventHandler(timer_Tick);

            // The event is static on Protocol, so the attached handler keeps this form reachable
            // until Form11_FormClosing removes it. If two of these forms were open, each would
            // attach its own handler and both would receive the same batches.
            Protocol.SerialPort_Logboek += new Protocol.LogboekEventHandler(protocol_SerialPort_Logboek);
            // The export buttons use images from the project resources. The CSV button becomes
            // toolStrip1.Items[0], because it is the first item added to the strip that
            // InitializeComponent creates empty.
            ToolStripButton ToolstripCSV = new ToolStripButton(PCconfig_MD748.Properties.Resources.csv3);
            ToolstripCSV.Click += new EventHandler(toolstripCSV_Click);
            // The tooltip takes the already chosen language, which is why the toolbar is built
            // after the language switch.
            ToolstripCSV.ToolTipText = txtexportCSV;
            toolStrip1.Items.Add(ToolstripCSV);

            // The TXT button becomes Items[1]. The indices used below and in timer_Tick depend on
            // this insertion order, so inserting an item before it shifts them.
            ToolStripButton ToolstripTXT = new ToolStripButton(PCconfig_MD748.Properties.Resources.txt1);
            ToolstripTXT.Click += new EventHandler(toolstripTXT_Click);
            ToolstripTXT.ToolTipText = txtexportTXT;
            toolStrip1.Items.Add(ToolstripTXT);

            // Separator at Items[2]. The status label added next is Items[3], which timer_Tick
            // retitles once the log is complete.
            toolStrip1.Items.Add(new ToolStripSeparator());
            // Shows the request text while the transfer runs.
            ToolStripLabel toolstripOpvragen = new ToolStripLabel(txtOpvragenLogboek);
            toolStrip1.Items.Add(toolstripOpvragen);
            // The export buttons stay disabled until timer_Tick has filled tbReverse, so neither
            // can start an export of a partly received log.
            toolStrip1.Items[0].Enabled = false;
            toolStrip1.Items[1].Enabled = false;
            // The order of these calls is the column order of the grid once tbReverse is bound:
            // date, time, log text, extra.
            tb.Columns.Add(txtdatum);
            tb.Columns.Add(txttijd);
            tb.Columns.Add(txtlog);
            tb.Columns.Add(txtextra);
            // Same names in the same order, so timer_Tick can copy each cell from tb by name.
            tbReverse.Columns.Add(txtdatum);
            tbReverse.Columns.Add(txttijd);
            tbReverse.Columns.Add(txtlog);
            tbReverse.Columns.Add(txtextra);
            // The grid only displays data. With editing off, the bound tbReverse, which both
            // exports write, keeps the converted text.
            dataGridView1.ReadOnly = true;
            // Fixed width for the 1-based row numbers that setRowNumber writes into the row
            // headers; the designer disables resizing of this width.
            dataGridView1.RowHeadersWidth = 70;
            // Flags on the shared Protocol object, set before the request is sent.
            // protocol_SerialPort_Logboek sets the same pair after each acknowledgement and clears
            // verzonden when the last batch arrives.
            protocol.verzonden = true;
            // Reset together with verzonden before every send, both here and in
            // protocol_SerialPort_Logboek.
            protocol.AntwoordCounter = 0;
            // Starts the transfer. Replies arrive through the static Protocol.SerialPort_Logboek
            // event, which is handled by protocol_SerialPort_Logboek.
            protocol.ZendGetLog(protocol.MD748);
            // Polling starts only after the request is out. The first ticks find einde false and
            // return without doing anything.
            timer.Start();
            // RunWorkerAsync throws an InvalidOperationException if the worker is already busy, so
            // it must be idle when this form loads. timer_Tick and Form11_FormClosing cancel and
            // dispose it again.
            form1.BWProcess.RunWorkerAsync();
        }

        /// <summary>
        /// Runs every 100 ms. Once einde is set, it converts every entry in protocol.MD748.logboek
        /// into a row of tb and copies tb back to front into tbReverse. It then binds that table to
        /// the grid, numbers the rows, stops the background worker and enables the exports.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            // Until the final batch has been handled, every tick leaves here without touching the
            // tables.
            if (einde)
            {
                // Stopped before the conversion starts; nothing in this form restarts the timer,
                // so the conversion runs once per window.
                timer.Enabled = false;
                // Walks the list that protocol_SerialPort_Logboek appended to. The index i is also
                // used below to tell the first entry apart from the rest.
                for (int i = 0; i < protocol.MD748.logboek.Count; i++)
                {
                    // A row is created for every entry, but it is added to tb only if the code-0
                    // test below lets it through.
                    DataRow newRow = tb.NewRow();
                    var value = new string[2];
                    // getCode returns its own two-element array: [0] goes to the Log column and
                    // [1] to the Extra column.
                    value = getCode(protocol.MD748.logboek[i].code,                                              //txtlog
                                    protocol.MD748.logboek[i].value1,
                                    protocol.MD748.logboek[i].value2,
                                    protocol.MD748.logboek[i].value3,
                                    protocol.MD748.logboek[i].value4,
                                    protocol.MD748.logboek[i].value5,
                                    protocol.MD748.logboek[i].notation);
                    // Entries with year 0 carry only a time of day. The date part comes from a
                    // fixed calendar date in the code, and only the hours, minutes and seconds
                    // come from the entry.
                    if (protocol.MD748.logboek[i].jaar == 0)
                    {
                        // The DateTime constructor throws an ArgumentOutOfRangeException if the
                        // hour is above 23 or a minute or second is above 59. Such an exception
                        // ends the conversion in this tick.
                        dt = new DateTime(2013, 1, 1, protocol.MD748.logboek[i].uur,        //tijd/datum
                                                        protocol.MD748.logboek[i].minuten,
                                                        protocol.MD748.logboek[i].seconden);
                    }
                    else
                    {
                        // All six parts come from the entry. A month of 0, or a day past the end
                        // of the given month, makes the constructor throw an
                        // ArgumentOutOfRangeException.
                        dt = new DateTime(protocol.MD748.logboek[i].jaar, protocol.MD748.logboek[i].maand,
                                                                        protocol.MD748.logboek[i].dag,
                                                                        protocol.MD748.logboek[i].uur,
                                                                        protocol.MD748.logboek[i].minuten,
                                                                        protocol.MD748.logboek[i].seconden);
                    }
                    // Cells are set by column name, so these keys must be exactly the strings the
                    // columns were created with in Form11_Load.
                    newRow[txtlog] = value[0];
                    // HH is a two-digit 24-hour clock, so 9 h 5 min 7 s prints as 09:05:07.
                    newRow[txttijd] = String.Format("{0:HH:mm:ss}", dt);
                    // d and M print without leading zeros, so day 5 of month 3 starts with 5/3/.
                    // The / in a custom format stands for the current culture's date separator,
                    // not a literal slash.
                    newRow[txtdatum] = String.Format("{0:d/M/yyyy}", dt);               //datum
                    newRow[txtextra] = value[1];
                    
                    // Code 0 marks a first-startup entry. Only the one at index 0 is kept; every
                    // later code-0 entry is left out of the table.
                    if ((i > 0) && (protocol.MD748.logboek[i].code == 0))
                    {
                        //eerste opstart
                    }
                    else
                    {
                        tb.Rows.Add(newRow);
                    }
                }
                // Items[3] is the label added in Form11_Load. Its text changes from the request
                // text to the received text.
                toolStrip1.Items[3].Text = txtlogsOntvangen;

                // Walks tb from its last row to its first, so three received rows A, B and C
                // appear in the grid as C, B, A.
                for (int i = (tb.Rows.Count - 1); i >= 0; i--)
                {
                    DataRow newRow = tbReverse.NewRow();
                    newRow[txtlog] = tb.Rows[i][txtlog].ToString();
                    newRow[txttijd] = tb.Rows[i][txttijd].ToString();
                    newRow[txtdatum] = tb.Rows[i][txtdatum].ToString();
                    newRow[txtextra] = tb.Rows[i][txtextra].ToString();
                    tbReverse.Rows.Add(newRow);
                }
                // Cleared so that no later tick rebuilds the tables; the timer was already
                // switched off above.
                einde = false;
                // The worker started in Form11_Load is asked to stop and is disposed once the log
                // is complete. Form11_FormClosing does the same on close.
                form1.BWProcess.CancelAsync();
                form1.BWProcess.Dispose();
                // Binds the reversed table, so the grid and both exports share the same rows in
                // the same order.
                dataGridView1.DataSource = tbReverse;
                // Row numbers and column widths can only be set after binding, because the grid
                // has no rows or columns before DataSource is assigned.
                setRowNumber(dataGridView1);
                // The only place the export buttons are enabled, after tbReverse holds the whole
                // log.
                toolStrip1.Items[0].Enabled = true;
                toolStrip1.Items[1].Enabled = true;
            }
        }

        /// <summary>
        /// Handles Protocol.SerialPort_Logboek for every incoming message. A non-final batch is
        /// appended to protocol.MD748.logboek and acknowledged with the running batch count. The
        /// final message only resets the counters and sets einde, and leaves all table work to
        /// timer_Tick.
        /// </summary>
        private void protocol_SerialPort_Logboek(object sender, LogboekEventArgs e)
        {
            // e.laatsteLog marks the final message; this branch is the only one that appends
            // e.log.
            if (!e.laatsteLog)
            {
                // Batches are appended in arrival order. timer_Tick converts them in this order,
                // and the grid shows them reversed.
                protocol.MD748.logboek.AddRange(e.log);
                // Raised before the acknowledgement, so the first batch is acknowledged with 1,
                // the second with 2, and so on.
                logCounter++;
                // Acknowledges this batch; the second argument is the running count from the line
                // above.
                protocol.ZendAckLog(82, logCounter);
                // Same pair of settings as in Form11_Load before the first request, set again
                // after each acknowledgement.
                protocol.verzonden = true;
                protocol.AntwoordCounter = 0;
            }
            else
            {
                // verzonden is set to false only here, after the last batch has arrived.
                protocol.verzonden = false;
                protocol.AntwoordCounter = 0;
                // Back to 0, so a new transfer acknowledges its first batch with 1 again.
                logCounter = 0;
                // The only place einde becomes true; timer_Tick picks it up at the next tick.
                einde = true;
            }
        }

        /// <summary>
        /// Fills value[0] with the alarm text and value[1] with the measured value, formatted
        /// according to the device version in protocol.MD748.CentraleVersie. The number is the
        /// 16-bit value value1 + value2 × 256. Older versions add an LFL or PPM unit; newer ones
        /// add a decimal part from value3, a "%" or no unit, and the notation string. The array
        /// must have at least two elements, and txtEenheid is overwritten on every call.
        /// </summary>
        private void GetLogAlarmValues(string[] value, string text, int value1, int value2, int value3, int value4, int value5, string notation)
        {
            // Version strings are matched exactly. Any string not listed in the first group,
            // including strings this switch does not know, takes the newer format together with
            // "1.06".
            switch (protocol.MD748.CentraleVersie)
            {
                // A missing, empty or blank version is treated the same as versions 1.00 to 1.05.
                case null:
                case "":
                case " ":
                case "1.00":
                case "1.01":
                case "1.02":
                case "1.03":
                case "1.04":
                case "1.05":
                    // value4 picks the unit: 0 gives " LFL", any other value gives " PPM".
                    if (value4 == 0)
                    {
                        txtEenheid = " LFL";
                    }
                    else
                    {
                        txtEenheid = " PPM";
                    }
                    value[0] = text;
                    // value2 is the high byte. value1 = 144 and value2 = 1 give 144 + 256 = 400,
                    // so with value4 0 the Dutch text is "Alarm op:400 LFL".
                    value[1] = (txtAlarmOp + ((value1 + (value2 << 8)).ToString() + txtEenheid));
                    break;
                // "1.06" shares the default branch, so every version string other than those in
                // the first group uses this format.
                case "1.06":
                default:
                    // Only value4 1 or 3 adds a "%" unit. Value 0, value 2 and any other value
                    // print the number with no unit.
                    if ((value4 == 1) || (value4 == 3))
                    {
                        txtEenheid = "%";
                    }
                    else
                    {
                        txtEenheid = "";
                    }
                    value[0] = text;
                    // A value3 of 255 means there is no decimal part: the integer is printed
                    // alone, followed by the unit and the notation.
                    if (value3 == 255)
                    {
                        // With value1 = 200, value2 = 0, value3 = 255 and value4 = 2, the text is
                        // the prefix, "200", no unit, and then the notation string.
                        value[1] = (txtAlarmOp + ((value1 + (value2 << 8)).ToString() + txtEenheid + notation));
                    }
                    else
                    {
                        // value3 is printed unchanged after a comma. value1 = 20, value2 = 0,
                        // value3 = 5 and value4 = 1 give "20,5%" plus the notation; value3 = 25
                        // would give "20,25%".
                        value[1] = (txtAlarmOp + ((value1 + (value2 << 8)).ToString() + "," + value3.ToString() + txtEenheid + notation));
                    }
                    break;
            }
        }

        /// <summary>
        /// Maps one log code to its Log and Extra texts in the current language. Most codes give a
        /// fixed text with an empty Extra. Alarm-level codes go through GetLogAlarmValues, and the
        /// time, date, settings-restore, calibration and detection codes build their Extra from the
        /// value arguments. Codes with no case keep the unknown and no-info defaults.
        /// </summary>
        private string[] getCode(int code, int value1, int value2, int value3, int value4, int value5, string notation)
        {
            // These defaults remain for any code without a case, for example 0x0F, 0x1F, 0x20,
            // 0x2E, 0x3E, 0x4E or 0xFF. They also remain in value[1] for the settings-restore code
            // when value4 is outside 1 to 4.
            string[] value = new string[2] { txtOnbekend, txtGeenInfo };
            // The cases do not cover one continuous range. The zone groups skip several codes, and
            // each skipped code shows the defaults.
            switch (code)
            {
                // Code 0x00 is also tested in timer_Tick, which drops it for every entry after the
                // first.
                case 0x00:
                    value[0] = txtEersteOpstart;
                    value[1] = "";
                    break;
                case 0x01:
                    value[0] = txtReset;
                    value[1] = "";
                    break;
                case 0x02:
                    value[0] = txtStilte;
                    value[1] = "";
                    break;
                case 0x03:
                    value[0] = txtOpvragenConfiguratie;
                    value[1] = "";
                    break;
                case 0x04:
                    value[0] = txtConfiguratieOntvangen;
                    value[1] = "";
                    break;
                // Codes 0x05 to 0x0C are the out-of-service entries for zones 1 to 8. These and
                // the other fixed-text cases set value[1] to an empty string, so the Extra column
                // stays blank instead of showing txtGeenInfo.
                case 0x05:
                    value[0] = txtZone1Uitdienst;
                    value[1] = "";
                    break;
                case 0x06:
                    value[0] = txtZone2Uitdienst;
                    value[1] = "";
                    break;
                case 0x07:
                    value[0] = txtZone3Uitdienst;
                    value[1] = "";
                    break;
                case 0x08:
                    value[0] = txtZone4Uitdienst;
                    value[1] = "";
                    break;
                case 0x09:
                    value[0] = txtZone5Uitdienst;
                    value[1] = "";
                    break;
                case 0x0A:
                    value[0] = txtZone6Uitdienst;
                    value[1] = "";
                    break;
                case 0x0B:
                    value[0] = txtZone7Uitdienst;
                    value[1] = "";
                    break;
                case 0x0C:
                    value[0] = txtZone8Uitdienst;
                    value[1] = "";
                    break;
                // Zone 1 in service is at 0x0D, but zone 2 starts at 0x10, after the 230V code
                // 0x0E and the unhandled 0x0F.
                case 0x0D:
                    value[0] = txtZone1Indienst;
                    value[1] = "";
                    break;
                // 0x0E is the 230V-dropped entry, placed between the in-service codes of zone 1
                // and zone 2.
                case 0x0E:
                    value[0] = txt230Vweg;
                    value[1] = "";
                    break;
                case 0x10:
                    value[0] = txtZone2Indienst;
                    value[1] = "";
                    break;
                case 0x11:
                    value[0] = txtZone3Indienst;
                    value[1] = "";
                    break;
                case 0x12:
                    value[0] = txtZone4Indienst;
                    value[1] = "";
                    break;
                case 0x13:
                    value[0] = txtZone5Indienst;
                    value[1] = "";
                    break;
                case 0x14:
                    value[0] = txtZone6Indienst;
                    value[1] = "";
                    break;
                case 0x15:
                    value[0] = txtZone7Indienst;
                    value[1] = "";
                    break;
                case 0x16:
                    value[0] = txtZone8Indienst;
                    value[1] = "";
                    break;
                // In-test entries, 0x17 to 0x1E for zones 1 to 8.
                case 0x17:
                    value[0] = txtZone1Intest;
                    value[1] = "";
                    break;
                case 0x18:
                    value[0] = txtZone2Intest;
                    value[1] = "";
                    break;
                case 0x19:
                    value[0] = txtZone3Intest;
                    value[1] = "";
                    break;
                case 0x1A:
                    value[0] = txtZone4Intest;
                    value[1] = "";
                    break;
                case 0x1B:
                    value[0] = txtZone5Intest;
                    value[1] = "";
                    break;
                case 0x1C:
                    value[0] = txtZone6Intest;
                    value[1] = "";
                    break;
                case 0x1D:
                    value[0] = txtZone7Intest;
                    value[1] = "";
                    break;
                case 0x1E:
                    value[0] = txtZone8Intest;
                    value[1] = "";
                    break;
                // Out-of-test entries, 0x21 to 0x28. The codes 0x1F and 0x20 before them have no
                // case.
                case 0x21:
                    value[0] = txtZone1UitTest;
                    value[1] = "";
                    break;
                case 0x22:
                    value[0] = txtZone2UitTest;
                    value[1] = "";
                    break;
                case 0x23:
                    value[0] = txtZone3UitTest;
                    value[1] = "";
                    break;
                case 0x24:
                    value[0] = txtZone4UitTest;
                    value[1] = "";
                    break;
                case 0x25:
                    value[0] = txtZone5UitTest;
                    value[1] = "";
                    break;
                case 0x26:
                    value[0] = txtZone6UitTest;
                    value[1] = "";
                    break;
                case 0x27:
                    value[0] = txtZone7UitTest;
                    value[1] = "";
                    break;
                case 0x28:
                    value[0] = txtZone8UitTest;
                    value[1] = "";
                    break;
                // Alarm levels 1 to 4 of zone 1 at 0x29 to 0x2C. The text chosen here is passed
                // in, and GetLogAlarmValues fills both slots of the array.
                case 0x29:
                    GetLogAlarmValues(value, txtZone1A1, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x2A:
                    GetLogAlarmValues(value, txtZone1A2, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x2B:
                    GetLogAlarmValues(value, txtZone1A3, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x2C:
                    GetLogAlarmValues(value, txtZone1A4, value1, value2, value3, value4, value5, notation);
                    break;
                // Zone faults carry no measured value, unlike the four alarm levels before them.
                case 0x2D:
                    value[0] = txtZone1F;
                    value[1] = "";
                    break;
                // Zone 2 starts at 0x30, which leaves 0x2E and 0x2F without a case.
                case 0x30:
                    GetLogAlarmValues(value, txtZone2A1, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x31:
                    GetLogAlarmValues(value, txtZone2A2, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x32:
                    GetLogAlarmValues(value, txtZone2A3, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x33:
                    GetLogAlarmValues(value, txtZone2A4, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x34:
                    value[0] = txtZone2F;
                    value[1] = "";
                    break;
                // Zone 3 follows zone 2 directly: levels at 0x35 to 0x38, fault at 0x39.
                case 0x35:
                    GetLogAlarmValues(value, txtZone3A1, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x36:
                    GetLogAlarmValues(value, txtZone3A2, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x37:
                    GetLogAlarmValues(value, txtZone3A3, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x38:
                    GetLogAlarmValues(value, txtZone3A4, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x39:
                    value[0] = txtZone3F;
                    value[1] = "";
                    break;
                // Zone 4 levels at 0x3A to 0x3D.
                case 0x3A:
                    GetLogAlarmValues(value, txtZone4A1, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x3B:
                    GetLogAlarmValues(value, txtZone4A2, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x3C:
                    GetLogAlarmValues(value, txtZone4A3, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x3D:
                    GetLogAlarmValues(value, txtZone4A4, value1, value2, value3, value4, value5, notation);
                    break;
                // The zone 4 fault is at 0x40, so 0x3E and 0x3F have no case.
                case 0x40:
                    value[0] = txtZone4F;
                    value[1] = "";
                    break;
                // Zone 5 levels at 0x41 to 0x44, fault at 0x45.
                case 0x41:
                    GetLogAlarmValues(value, txtZone5A1, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x42:
                    GetLogAlarmValues(value, txtZone5A2, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x43:
                    GetLogAlarmValues(value, txtZone5A3, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x44:
                    GetLogAlarmValues(value, txtZone5A4, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x45:
                    value[0] = txtZone5F;
                    value[1] = "";
                    break;
                // Zone 6 levels at 0x46 to 0x49, fault at 0x4A.
                case 0x46:
                    GetLogAlarmValues(value, txtZone6A1, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x47:
                    GetLogAlarmValues(value, txtZone6A2, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x48:
                    GetLogAlarmValues(value, txtZone6A3, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x49:
                    GetLogAlarmValues(value, txtZone6A4, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x4A:
                    value[0] = txtZone6F;
                    value[1] = "";
                    break;
                // Zone 7 levels 1 to 3 at 0x4B to 0x4D.
                case 0x4B:
                    GetLogAlarmValues(value, txtZone7A1, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x4C:
                    GetLogAlarmValues(value, txtZone7A2, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x4D:
                    GetLogAlarmValues(value, txtZone7A3, value1, value2, value3, value4, value5, notation);
                    break;
                // Zone 7 level 4 is at 0x50, which skips 0x4E and 0x4F; its fault follows at 0x51.
                case 0x50:
                    GetLogAlarmValues(value, txtZone7A4, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x51:
                    value[0] = txtZone7F;
                    value[1] = "";
                    break;
                // Zone 8 levels at 0x52 to 0x55, fault at 0x56.
                case 0x52:
                    GetLogAlarmValues(value, txtZone8A1, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x53:
                    GetLogAlarmValues(value, txtZone8A2, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x54:
                    GetLogAlarmValues(value, txtZone8A3, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x55:
                    GetLogAlarmValues(value, txtZone8A4, value1, value2, value3, value4, value5, notation);
                    break;
                case 0x56:
                    value[0] = txtZone8F;
                    value[1] = "";
                    break;
                // Codes 0x57 to 0x5D cover the battery, start-up, clock and power entries.
                case 0x57:
                    value[0] = txtFatalaBatFout;
                    value[1] = "";
                    break;
                case 0x58:
                    value[0] = txtRiFout;
                    value[1] = "";
                    break;
                case 0x59:
                    value[0] = txtOpgestart;
                    value[1] = "";
                    break;
                // Extra shows the new time as value1:value2:value3 without zero padding, so 9, 5
                // and 3 give " Naar : 9:5:3" in Dutch.
                case 0x5A:
                    value[0] = txtTijdAangepast;
                    value[1] = (txtNaar + value1.ToString() + ":" + value2.ToString() + ":" + value3.ToString());
                    break;
                // Extra shows value1/value2/ followed by a 16-bit number built from value3 and
                // value4.
                case 0x5B:
                    value[0] = txtDatumAangepast;
                    // value4 is the high byte. value3 = 16 and value4 = 1 give 16 + 256 = 272 as
                    // the last part, and no part is padded.
                    value[1] = (txtNaar + value1.ToString() + "/" + value2.ToString() +
                                        "/" + (value3 + (value4 << 8)).ToString());
                    break;
                case 0x5C:
                    value[0] = txtBatterijFout;
                    value[1] = "";
                    break;
                case 0x5D:
                    value[0] = txtVoedingsfout;
                    value[1] = "";
                    break;
                // Relay card faults, 0x5E to 0x65 for cards 1 to 8.
                case 0x5E:
                    value[0] = txtStoringRelaisKaart1;
                    value[1] = "";
                    break;
                case 0x5F:
                    value[0] = txtStoringRelaisKaart2;
                    value[1] = "";
                    break;
                case 0x60:
                    value[0] = txtStoringRelaisKaart3;
                    value[1] = "";
                    break;
                case 0x61:
                    value[0] = txtStoringRelaisKaart4;
                    value[1] = "";
                    break;
                case 0x62:
                    value[0] = txtStoringRelaisKaart5;
                    value[1] = "";
                    break;
                case 0x63:
                    value[0] = txtStoringRelaisKaart6;
                    value[1] = "";
                    break;
                case 0x64:
                    value[0] = txtStoringRelaisKaart7;
                    value[1] = "";
                    break;
                case 0x65:
                    value[0] = txtStoringRelaisKaart8;
                    value[1] = "";
                    break;
                // Siren faults start here and run without gaps up to 0xE5, sixteen codes per relay
                // card.
                case 0x66:
                    value[0] = txtSireneFout1Rel1;
                    value[1] = "";
                    break;
                case 0x67:
                    value[0] = txtSireneFout2Rel1;
                    value[1] = "";
                    break;
                case 0x68:
                    value[0] = txtSireneFout3Rel1;
                    value[1] = "";
                    break;
                case 0x69:
                    value[0] = txtSireneFout4Rel1;
                    value[1] = "";
                    break;
                case 0x6A:
                    value[0] = txtSireneFout5Rel1;
                    value[1] = "";
                    break;
                case 0x6B:
                    value[0] = txtSireneFout6Rel1;
                    value[1] = "";
                    break;
                case 0x6C:
                    value[0] = txtSireneFout7Rel1;
                    value[1] = "";
                    break;
                case 0x6D:
                    value[0] = txtSireneFout8Rel1;
                    value[1] = "";
                    break;
                case 0x6E:
                    value[0] = txtSireneFout9Rel1;
                    value[1] = "";
                    break;
                case 0x6F:
                    value[0] = txtSireneFout10Rel1;
                    value[1] = "";
                    break;
                case 0x70:
                    value[0] = txtSireneFout11Rel1;
                    value[1] = "";
                    break;
                case 0x71:
                    value[0] = txtSireneFout12Rel1;
                    value[1] = "";
                    break;
                case 0x72:
                    value[0] = txtSireneFout13Rel1;
                    value[1] = "";
                    break;
                case 0x73:
                    value[0] = txtSireneFout14Rel1;
                    value[1] = "";
                    break;
                case 0x74:
                    value[0] = txtSireneFout15Rel1;
                    value[1] = "";
                    break;
                case 0x75:
                    value[0] = txtSireneFout16Rel1;
                    value[1] = "";
                    break;
                // Card 2 starts at 0x66 + 16 = 0x76.
                case 0x76:
                    value[0] = txtSireneFout1Rel2;
                    value[1] = "";
                    break;
                case 0x77:
                    value[0] = txtSireneFout2Rel2;
                    value[1] = "";
                    break;
                case 0x78:
                    value[0] = txtSireneFout3Rel2;
                    value[1] = "";
                    break;
                case 0x79:
                    value[0] = txtSireneFout4Rel2;
                    value[1] = "";
                    break;
                case 0x7A:
                    value[0] = txtSireneFout5Rel2;
                    value[1] = "";
                    break;
                case 0x7B:
                    value[0] = txtSireneFout6Rel2;
                    value[1] = "";
                    break;
                case 0x7C:
                    value[0] = txtSireneFout7Rel2;
                    value[1] = "";
                    break;
                case 0x7D:
                    value[0] = txtSireneFout8Rel2;
                    value[1] = "";
                    break;
                case 0x7E:
                    value[0] = txtSireneFout9Rel2;
                    value[1] = "";
                    break;
                case 0x7F:
                    value[0] = txtSireneFout10Rel2;
                    value[1] = "";
                    break;
                case 0x80:
                    value[0] = txtSireneFout11Rel2;
                    value[1] = "";
                    break;
                case 0x81:
                    value[0] = txtSireneFout12Rel2;
                    value[1] = "";
                    break;
                case 0x82:
                    value[0] = txtSireneFout13Rel2;
                    value[1] = "";
                    break;
                case 0x83:
                    value[0] = txtSireneFout14Rel2;
                    value[1] = "";
                    break;
                case 0x84:
                    value[0] = txtSireneFout15Rel2;
                    value[1] = "";
                    break;
                case 0x85:
                    value[0] = txtSireneFout16Rel2;
                    value[1] = "";
                    break;
                // Card 3 starts at 0x66 + 32 = 0x86.
                case 0x86:
                    value[0] = txtSireneFout1Rel3;
                    value[1] = "";
                    break;
                case 0x87:
                    value[0] = txtSireneFout2Rel3;
                    value[1] = "";
                    break;
                case 0x88:
                    value[0] = txtSireneFout3Rel3;
                    value[1] = "";
                    break;
                case 0x89:
                    value[0] = txtSireneFout4Rel3;
                    value[1] = "";
                    break;
                case 0x8A:
                    value[0] = txtSireneFout5Rel3;
                    value[1] = "";
                    break;
                case 0x8B:
                    value[0] = txtSireneFout6Rel3;
                    value[1] = "";
                    break;
                case 0x8C:
                    value[0] = txtSireneFout7Rel3;
                    value[1] = "";
                    break;
                case 0x8D:
                    value[0] = txtSireneFout8Rel3;
                    value[1] = "";
                    break;
                case 0x8E:
                    value[0] = txtSireneFout9Rel3;
                    value[1] = "";
                    break;
                case 0x8F:
                    value[0] = txtSireneFout10Rel3;
                    value[1] = "";
                    break;
                case 0x90:
                    value[0] = txtSireneFout11Rel3;
                    value[1] = "";
                    break;
                case 0x91:
                    value[0] = txtSireneFout12Rel3;
                    value[1] = "";
                    break;
                case 0x92:
                    value[0] = txtSireneFout13Rel3;
                    value[1] = "";
                    break;
                case 0x93:
                    value[0] = txtSireneFout14Rel3;
                    value[1] = "";
                    break;
                case 0x94:
                    value[0] = txtSireneFout15Rel3;
                    value[1] = "";
                    break;
                case 0x95:
                    value[0] = txtSireneFout16Rel3;
                    value[1] = "";
                    break;
                // Card 4 starts at 0x66 + 48 = 0x96.
                case 0x96:
                    value[0] = txtSireneFout1Rel4;
                    value[1] = "";
                    break;
                case 0x97:
                    value[0] = txtSireneFout2Rel4;
                    value[1] = "";
                    break;
                case 0x98:
                    value[0] = txtSireneFout3Rel4;
                    value[1] = "";
                    break;
                case 0x99:
                    value[0] = txtSireneFout4Rel4;
                    value[1] = "";
                    break;
                case 0x9A:
                    value[0] = txtSireneFout5Rel4;
                    value[1] = "";
                    break;
                case 0x9B:
                    value[0] = txtSireneFout6Rel4;
                    value[1] = "";
                    break;
                case 0x9C:
                    value[0] = txtSireneFout7Rel4;
                    value[1] = "";
                    break;
                case 0x9D:
                    value[0] = txtSireneFout8Rel4;
                    value[1] = "";
                    break;
                case 0x9E:
                    value[0] = txtSireneFout9Rel4;
                    value[1] = "";
                    break;
                case 0x9F:
                    value[0] = txtSireneFout10Rel4;
                    value[1] = "";
                    break;
                case 0xA0:
                    value[0] = txtSireneFout11Rel4;
                    value[1] = "";
                    break;
                case 0xA1:
                    value[0] = txtSireneFout12Rel4;
                    value[1] = "";
                    break;
                case 0xA2:
                    value[0] = txtSireneFout13Rel4;
                    value[1] = "";
                    break;
                case 0xA3:
                    value[0] = txtSireneFout14Rel4;
                    value[1] = "";
                    break;
                case 0xA4:
                    value[0] = txtSireneFout15Rel4;
                    value[1] = "";
                    break;
                case 0xA5:
                    value[0] = txtSireneFout16Rel4;
                    value[1] = "";
                    break;
                // Card 5 starts at 0x66 + 64 = 0xA6.
                case 0xA6:
                    value[0] = txtSireneFout1Rel5;
                    value[1] = "";
                    break;
                case 0xA7:
                    value[0] = txtSireneFout2Rel5;
                    value[1] = "";
                    break;
                case 0xA8:
                    value[0] = txtSireneFout3Rel5;
                    value[1] = "";
                    break;
                case 0xA9:
                    value[0] = txtSireneFout4Rel5;
                    value[1] = "";
                    break;
                case 0xAA:
                    value[0] = txtSireneFout5Rel5;
                    value[1] = "";
                    break;
                case 0xAB:
                    value[0] = txtSireneFout6Rel5;
                    value[1] = "";
                    break;
                case 0xAC:
                    value[0] = txtSireneFout7Rel5;
                    value[1] = "";
                    break;
                case 0xAD:
                    value[0] = txtSireneFout8Rel5;
                    value[1] = "";
                    break;
                case 0xAE:
                    value[0] = txtSireneFout9Rel5;
                    value[1] = "";
                    break;
                case 0xAF:
                    value[0] = txtSireneFout10Rel5;
                    value[1] = "";
                    break;
                case 0xB0:
                    value[0] = txtSireneFout11Rel5;
                    value[1] = "";
                    break;
                case 0xB1:
                    value[0] = txtSireneFout12Rel5;
                    value[1] = "";
                    break;
                case 0xB2:
                    value[0] = txtSireneFout13Rel5;
                    value[1] = "";
                    break;
                case 0xB3:
                    value[0] = txtSireneFout14Rel5;
                    value[1] = "";
                    break;
                case 0xB4:
                    value[0] = txtSireneFout15Rel5;
                    value[1] = "";
                    break;
                case 0xB5:
                    value[0] = txtSireneFout16Rel5;
                    value[1] = "";
                    break;
                // Card 6 starts at 0x66 + 80 = 0xB6.
                case 0xB6:
                    value[0] = txtSireneFout1Rel6;
                    value[1] = "";
                    break;
                case 0xB7:
                    value[0] = txtSireneFout2Rel6;
                    value[1] = "";
                    break;
                case 0xB8:
                    value[0] = txtSireneFout3Rel6;
                    value[1] = "";
                    break;
                case 0xB9:
                    value[0] = txtSireneFout4Rel6;
                    value[1] = "";
                    break;
                case 0xBA:
                    value[0] = txtSireneFout5Rel6;
                    value[1] = "";
                    break;
                case 0xBB:
                    value[0] = txtSireneFout6Rel6;
                    value[1] = "";
                    break;
                case 0xBC:
                    value[0] = txtSireneFout7Rel6;
                    value[1] = "";
                    break;
                case 0xBD:
                    value[0] = txtSireneFout8Rel6;
                    value[1] = "";
                    break;
                case 0xBE:
                    value[0] = txtSireneFout9Rel6;
                    value[1] = "";
                    break;
                case 0xBF:
                    value[0] = txtSireneFout10Rel6;
                    value[1] = "";
                    break;
                case 0xC0:
                    value[0] = txtSireneFout11Rel6;
                    value[1] = "";
                    break;
                case 0xC1:
                    value[0] = txtSireneFout12Rel6;
                    value[1] = "";
                    break;
                case 0xC2:
                    value[0] = txtSireneFout13Rel6;
                    value[1] = "";
                    break;
                case 0xC3:
                    value[0] = txtSireneFout14Rel6;
                    value[1] = "";
                    break;
                case 0xC4:
                    value[0] = txtSireneFout15Rel6;
                    value[1] = "";
                    break;
                case 0xC5:
                    value[0] = txtSireneFout16Rel6;
                    value[1] = "";
                    break;
                // Card 7 starts at 0x66 + 96 = 0xC6.
                case 0xC6:
                    value[0] = txtSireneFout1Rel7;
                    value[1] = "";
                    break;
                case 0xC7:
                    value[0] = txtSireneFout2Rel7;
                    value[1] = "";
                    break;
                case 0xC8:
                    value[0] = txtSireneFout3Rel7;
                    value[1] = "";
                    break;
                case 0xC9:
                    value[0] = txtSireneFout4Rel7;
                    value[1] = "";
                    break;
                case 0xCA:
                    value[0] = txtSireneFout5Rel7;
                    value[1] = "";
                    break;
                case 0xCB:
                    value[0] = txtSireneFout6Rel7;
                    value[1] = "";
                    break;
                case 0xCC:
                    value[0] = txtSireneFout7Rel7;
                    value[1] = "";
                    break;
                case 0xCD:
                    value[0] = txtSireneFout8Rel7;
                    value[1] = "";
                    break;
                case 0xCE:
                    value[0] = txtSireneFout9Rel7;
                    value[1] = "";
                    break;
                case 0xCF:
                    value[0] = txtSireneFout10Rel7;
                    value[1] = "";
                    break;
                case 0xD0:
                    value[0] = txtSireneFout11Rel7;
                    value[1] = "";
                    break;
                case 0xD1:
                    value[0] = txtSireneFout12Rel7;
                    value[1] = "";
                    break;
                case 0xD2:
                    value[0] = txtSireneFout13Rel7;
                    value[1] = "";
                    break;
                case 0xD3:
                    value[0] = txtSireneFout14Rel7;
                    value[1] = "";
                    break;
                case 0xD4:
                    value[0] = txtSireneFout15Rel7;
                    value[1] = "";
                    break;
                case 0xD5:
                    value[0] = txtSireneFout16Rel7;
                    value[1] = "";
                    break;
                // Card 8 starts at 0x66 + 112 = 0xD6, and its siren 16 at 0xE5 is the last siren
                // code.
                case 0xD6:
                    value[0] = txtSireneFout1Rel8;
                    value[1] = "";
                    break;
                case 0xD7:
                    value[0] = txtSireneFout2Rel8;
                    value[1] = "";
                    break;
                case 0xD8:
                    value[0] = txtSireneFout3Rel8;
                    value[1] = "";
                    break;
                case 0xD9:
                    value[0] = txtSireneFout4Rel8;
                    value[1] = "";
                    break;
                case 0xDA:
                    value[0] = txtSireneFout5Rel8;
                    value[1] = "";
                    break;
                case 0xDB:
                    value[0] = txtSireneFout6Rel8;
                    value[1] = "";
                    break;
                case 0xDC:
                    value[0] = txtSireneFout7Rel8;
                    value[1] = "";
                    break;
                case 0xDD:
                    value[0] = txtSireneFout8Rel8;
                    value[1] = "";
                    break;
                case 0xDE:
                    value[0] = txtSireneFout9Rel8;
                    value[1] = "";
                    break;
                case 0xDF:
                    value[0] = txtSireneFout10Rel8;
                    value[1] = "";
                    break;
                case 0xE0:
                    value[0] = txtSireneFout11Rel8;
                    value[1] = "";
                    break;
                case 0xE1:
                    value[0] = txtSireneFout12Rel8;
                    value[1] = "";
                    break;
                case 0xE2:
                    value[0] = txtSireneFout13Rel8;
                    value[1] = "";
                    break;
                case 0xE3:
                    value[0] = txtSireneFout14Rel8;
                    value[1] = "";
                    break;
                case 0xE4:
                    value[0] = txtSireneFout15Rel8;
                    value[1] = "";
                    break;
                case 0xE5:
                    value[0] = txtSireneFout16Rel8;
                    value[1] = "";
                    break;
                // 0xE6 is the touch-screen calibration entry, with an empty Extra.
                case 0xE6:
                    value[0] = txtCalibratieTouchScreen;
                    value[1] = "";
                    break;
                // Settings restore. value4 picks the Extra text; values other than 1 to 4 leave
                // the txtGeenInfo default in value[1].
                case 0xE7:
                    value[0] = txtBedrijfsinstellingenTerugPlaatsen;
                    // Only value4 is read for this entry; the other value arguments do not change
                    // its text.
                    switch (value4)
                    {
                        case 0x01:
                            value[1] = txtGas + " : A2";
                            break;
                        case 0x02:
                            value[1] = "CO : A1";
                            break;
                        case 0x03:
                            value[1] = txtGas + " : A2+0/1";
                            break;
                        case 0x04:
                            value[1] = txtGas + " : A2 + F";
                            break;
                    }
                    break;
                // Zone calibration, 0xE8 to 0xEF. The eight cases differ only in the zone text.
                case 0xE8:
                    value[0] = txtCalibratieZone1;
                    // A value4 of 1 gives the value1 number with an LFL suffix, so 50 becomes "50
                    // LFL". Any other value4 uses PPM.
                    if (value4 == 0x01)
                    {
                        value[1] = (value1.ToString() + " LFL");
                    }
                    else
                    {
                        // value1 is printed on its own as a PPM value.
                        value[1] = (value1.ToString() + " PPM");
                        // Any version string other than exactly "1.00", including null or an empty
                        // string, appends a second 16-bit PPM value.
                        if(protocol.MD748.CentraleVersie != "1.00")
                        {
                            // value3 is the high byte. value2 = 244 and value3 = 1 give 244 + 256
                            // = 500, so with value1 = 50 the Dutch Extra reads "50 PPM Naar : 500
                            // PPM".
                            value[1] += (txtNaar + ((value2 + (value3 << 8)).ToString() + " PPM"));
                        }
                    }
                    break;
                case 0xE9:
                    value[0] = txtCalibratieZone2;
                    if (value4 == 0x01)
                    {
                        value[1] = (value1.ToString() + " LFL");
                    }
                    else
                    {
                        value[1] = (value1.ToString() + " PPM");
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            value[1] += (txtNaar + ((value2 + (value3 << 8)).ToString() + " PPM"));
                        }
                    }
                    break;
                case 0xEA:
                    value[0] = txtCalibratieZone3;
                    if (value4 == 0x01)
                    {
                        value[1] = (value1.ToString() + " LFL");
                    }
                    else
                    {
                        value[1] = (value1.ToString() + " PPM");
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            value[1] += (txtNaar + ((value2 + (value3 << 8)).ToString() + " PPM"));
                        }
                    }
                    break;
                case 0xEB:
                    value[0] = txtCalibratieZone4;
                    if (value4 == 0x01)
                    {
                        value[1] = (value1.ToString() + " LFL");
                    }
                    else
                    {
                        value[1] = (value1.ToString() + " PPM");
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            value[1] += (txtNaar + ((value2 + (value3 << 8)).ToString() + " PPM"));
                        }
                    }
                    break;
                case 0xEC:
                    value[0] = txtCalibratieZone5;
                    if (value4 == 0x01)
                    {
                        value[1] = (value1.ToString() + " LFL");
                    }
                    else
                    {
                        value[1] = (value1.ToString() + " PPM");
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            value[1] += (txtNaar + ((value2 + (value3 << 8)).ToString() + " PPM"));
                        }
                    }
                    break;
                case 0xED:
                    value[0] = txtCalibratieZone6;
                    if (value4 == 0x01)
                    {
                        value[1] = (value1.ToString() + " LFL");
                    }
                    else
                    {
                        value[1] = (value1.ToString() + " PPM");
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            value[1] += (txtNaar + ((value2 + (value3 << 8)).ToString() + " PPM"));
                        }
                    }
                    break;
                case 0xEE:
                    value[0] = txtCalibratieZone7;
                    if (value4 == 0x01)
                    {
                        value[1] = (value1.ToString() + " LFL");
                    }
                    else
                    {
                        value[1] = (value1.ToString() + " PPM");
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            value[1] += (txtNaar + ((value2 + (value3 << 8)).ToString() + " PPM"));
                        }
                    }
                    break;
                case 0xEF:
                    value[0] = txtCalibratieZone8;
                    if (value4 == 0x01)
                    {
                        value[1] = (value1.ToString() + " LFL");
                    }
                    else
                    {
                        value[1] = (value1.ToString() + " PPM");
                        if (protocol.MD748.CentraleVersie != "1.00")
                        {
                            value[1] += (txtNaar + ((value2 + (value3 << 8)).ToString() + " PPM"));
                        }
                    }
                    break;
                // Reset-calibration entries, 0xF0 to 0xF7 for zones 1 to 8, with no Extra.
                case 0xF0:
                    value[0] = txtResetCalibratieZone1;
                    value[1] = "";
                    break;
                case 0xF1:
                    value[0] = txtResetCalibratieZone2;
                    value[1] = "";
                    break;
                case 0xF2:
                    value[0] = txtResetCalibratieZone3;
                    value[1] = "";
                    break;
                case 0xF3:
                    value[0] = txtResetCalibratieZone4;
                    value[1] = "";
                    break;
                case 0xF4:
                    value[0] = txtResetCalibratieZone5;
                    value[1] = "";
                    break;
                case 0xF5:
                    value[0] = txtResetCalibratieZone6;
                    value[1] = "";
                    break;
                case 0xF6:
                    value[0] = txtResetCalibratieZone7;
                    value[1] = "";
                    break;
                case 0xF7:
                    value[0] = txtResetCalibratieZone8;
                    value[1] = "";
                    break;
                // Codes 0xF8 to 0xFC: 230V restored, external supply fault and its restore,
                // emergency stop pressed and its restore.
                case 0xF8:
                    value[0] = txt230Vhersteld;
                    value[1] = "";
                    break;
                case 0xF9:
                    value[0] = txtExtVoedingsFout;
                    value[1] = "";
                    break;
                case 0xFA:
                    value[0] = txtExtVoedingsFoutHersteld;
                    value[1] = "";
                    break;
                case 0xFB:
                    value[0] = txtNoodstopIngedrukt;
                    value[1] = "";
                    break;
                case 0xFC:
                    value[0] = txtNoodstopHersteld;
                    value[1] = "";
                    break;
                // A value1 of 0 gives the no-detection text, any other value the detection-back
                // text; value2 to value4 are not read.
                case 0xFD:
                    if (value1 == 0)
                    {
                        value[0] = txtGeenDetectie;
                    }
                    else
                    {
                        value[0] = txtDetectieTerug;
                    }
                    value[1] = "";
                    break;
                // 0xFE is the highest code handled; 0xFF keeps the defaults.
                case 0xFE:
                    value[0] = txtLageBatSpanning;
                    value[1] = "";
                    break;
            }
            // The result always has two elements, and timer_Tick reads [0] and [1] without
            // checking.
            return value;
        }

        /// <summary>
        /// Writes 1-based row numbers into the row headers of dgv. It then gives every column of
        /// dataGridView1 a fixed width equal to its content width plus 20 pixels.
        /// </summary>
        private void setRowNumber(DataGridView dgv)
        {
            // Index is 0-based, so the first row shows "1" and the tenth shows "10".
            foreach (DataGridViewRow row in dgv.Rows)
                row.HeaderCell.Value = (row.Index + 1).ToString();

            {
                // This block works on dataGridView1 directly rather than on dgv. The only call
                // passes dataGridView1, so both names refer to the same grid.
                int columnCount = dataGridView1.Columns.Count;
                for (int i = 0; i < columnCount; i++)
                {
                    // Autosize the columns and save the values
                    DataGridViewColumn column = dataGridView1.Columns[i];
                    // AllCells sizes the column to fit its header and every cell, which gives the
                    // content width read on the next line.
                    column.AutoSizeMode =
                        DataGridViewAutoSizeColumnMode.AllCells;
                    // The width is read while AllCells is active, because only then does it
                    // reflect the content.
                    int columnWidth = column.Width;

                    // Set the AutoSizeMode back and set the columns width
                    column.AutoSizeMode =
                        DataGridViewAutoSizeColumnMode.None;
                    // Adds a 20-pixel margin, so a column measured at 85 pixels ends up 105 pixels
                    // wide.
                    columnWidth = columnWidth + 20;
                    // With AutoSizeMode now None, the width set here stays. The designer also
                    // stops the user from resizing columns, so only code changes these widths.
                    dataGridView1.Columns[i].Width = columnWidth;
                }
            }
        }

        private void toolstripPrint_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Saves tbReverse, the grid's table, to a text file chosen by the user, passing the
        /// language from protocol.MD748.Taal. Any exception from the write shows txtexeption in an
        /// error box.
        /// </summary>
        private void toolstripTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog savefiledialog = new SaveFileDialog();
            // The pattern after the bar decides which files are listed; the text before it is the
            // label shown in the dialog.
            savefiledialog.Filter = "MD780 files (*.txt)|*.txt";
            savefiledialog.FilterIndex = 1;
            // Restores the process's current directory after the dialog closes, so the folder
            // picked here does not change later relative paths.
            savefiledialog.RestoreDirectory = true;
            // Suggested file name. If the user keeps it, the dialog adds the .txt extension from
            // the filter.
            String name = "MD780_LogboekTXT";
            savefiledialog.FileName = name;
            // Cancelling the dialog writes nothing.
            if (savefiledialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Writes the grid's table, not tb, so the file has the same reversed order as
                    // the screen.
                    tbReverse.WriteToTxt(savefiledialog.FileName, protocol.MD748.Taal);
                }
                catch (Exception)
                {
                    // Catches every exception type, so a locked file and any other write error
                    // both get the same in-use message.
                    MessageBox.Show(txtexeption, txtwarning, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Saves tbReverse as a CSV file chosen by the user, with the same dialog setup and error
        /// handling as the TXT export.
        /// </summary>
        private void toolstripCSV_Click(object sender, EventArgs e)
        {
            SaveFileDialog savefiledialog = new SaveFileDialog();
            // Only .csv files are listed, and the suggested name gets the .csv extension from this
            // filter.
            savefiledialog.Filter = "MD780 files (*.csv)|*.csv";
            savefiledialog.FilterIndex = 1;
            savefiledialog.RestoreDirectory = true;
            String name = "MD780_LogboekCSV";
            savefiledialog.FileName = name;
            if (savefiledialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Unlike the TXT export, no language argument is passed.
                    tbReverse.WriteToCsvFile(savefiledialog.FileName);
                }
                catch (Exception)
                {
                    // Same message as the TXT export, in the chosen language, shown for any
                    // exception.
                    MessageBox.Show(txtexeption, txtwarning, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Close handler wired in InitializeComponent. It detaches the log handler from the static
        /// Protocol event, then cancels and disposes Form1's background worker.
        /// </summary>
        private void Form11_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing with a new delegate works because delegates compare equal when they share
            // the same target and method. Without this line, the static event would keep calling
            // into a closed form.
            Protocol.SerialPort_Logboek -= new Protocol.LogboekEventHandler(protocol_SerialPort_Logboek);
            // Also covers a window closed before the last batch arrives, when timer_Tick has not
            // yet stopped the worker.
            form1.BWProcess.CancelAsync();
            form1.BWProcess.Dispose();
        }
    }
}
