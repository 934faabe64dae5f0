/*
 * Builds the main window's menu bar, toolbar and status bar for a configuration tool that talks to
 * a control panel, and holds every user-facing message string that other code reads. makeToolbars
 * must run first, because it creates the menu items that changeLanguage, NoLicense and VersieCheck
 * later retext, disable or hide. Each control's Click goes to a private handler that raises a
 * public event with this object as sender, so the form subscribes to those events rather than to
 * the controls. changeLanguage rewrites captions, tooltips, tick marks and the public txt strings
 * for one of four language codes. The Change methods update the status bar afterwards, and one of
 * them marshals onto the UI thread.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace PCconfig_MD748
{
    /// <summary>
    /// One instance owns the controls it creates and places them on the strips handed to
    /// makeToolbars. The top-level menu items are field instances that are never recreated, so a
    /// second makeToolbars call appends another set of drop-down items to the same menus. It also
    /// subscribes the handlers a second time. Every method that touches the array slots depends on
    /// makeToolbars having filled them first.
    /// </summary>
    class Design
    {
        /// <summary>
        /// Holds the language code that changeLanguage last applied. Going by the strings each
        /// branch assigns, the codes are 0 Dutch, 1 English, 2 French and 3 Portuguese. It starts
        /// at 0 by int default. A code outside 0 to 3 matches no case, so it leaves this value
        /// unchanged.
        /// </summary>
        private int DeTaal;

        //Bestand
        private ToolStripMenuItem bestandMenuItem = new ToolStripMenuItem("Bestand");
        /// <summary>
        /// The four File-menu slots are New (holding the NiuewMenuItems submenu), Open, Save and
        /// Save as. Every slot is null until makeToolbars creates it. Calling changeLanguage or
        /// NoLicense before that throws NullReferenceException on the first slot they touch. The
        /// array length also fixes how many entries AddRange places before the first separator of
        /// the File menu.
        /// </summary>
        private ToolStripMenuItem[] Bestand1Items = new ToolStripMenuItem[4];
        /// <summary>
        /// The submenu of New has one entry per new-configuration template. AddRange adds the
        /// entries in index order, so the menu shows slots 0, 1, 2, 3 even though makeToolbars
        /// fills slot 3 before slot 2. Slot 2 raises Click_Nieuw4 and slot 3 raises Click_Nieuw3,
        /// so the event number does not follow the position in the menu.
        /// </summary>
        private ToolStripMenuItem[] NiuewMenuItems = new ToolStripMenuItem[4];
        /// <summary>
        /// The Print item. makeToolbars replaces this initializer instance with a new one, so only
        /// that second instance reaches the File menu and receives the Click handler and later text
        /// changes.
        /// </summary>
        private ToolStripMenuItem Bestand2Items = new ToolStripMenuItem();
        /// <summary>
        /// The Exit item. Unlike the array slots, its initializer creates it and makeToolbars only
        /// configures it, so it is not null even before makeToolbars runs.
        /// </summary>
        private ToolStripMenuItem Bestand3Item = new ToolStripMenuItem();

        //Parameters
        private ToolStripMenuItem parametersMenuItem = new ToolStripMenuItem("Parameters/Dossier");
        /// <summary>
        /// Holds Change, Receive and Send. They are added before a separator and the Dossier item,
        /// which puts Dossier at drop-down index 4 of the Parameters menu, the position VersieCheck
        /// toggles.
        /// </summary>
        private ToolStripMenuItem[] Parameters1Items = new ToolStripMenuItem[3];
        /// <summary>
        /// The Dossier entry, placed after the separator in the Parameters menu. Its initializer
        /// creates it, and makeToolbars wires it to Dossier_Click.
        /// </summary>
        private ToolStripMenuItem ParametersDossierItem = new ToolStripMenuItem();

        // functies :
        private ToolStripMenuItem FunctiesMenuItem = new ToolStripMenuItem("Functies");
        /// <summary>
        /// The first group of the Functions menu: analogue values, detector test, log and
        /// periphery. A separator follows it in makeToolbars.
        /// </summary>
        private ToolStripMenuItem[] Functies1Items = new ToolStripMenuItem[4];
        /// <summary>
        /// The middle group of the Functions menu, in/out of service and in/out of test, placed
        /// between the menu's two separators.
        /// </summary>
        private ToolStripMenuItem[] Functies2Item = new ToolStripMenuItem[2];
        /// <summary>
        /// The last group of the Functions menu, silence and control panel reset. They share their
        /// Click handlers with the toolbar's silence and reset buttons, so the menu and the toolbar
        /// raise the same events.
        /// </summary>
        private ToolStripMenuItem[] Functies3Items = new ToolStripMenuItem[2];

        // instellingen :
        private ToolStripMenuItem InstellingenMenuItem = new ToolStripMenuItem("Instellingen");
        /// <summary>
        /// The Settings entries are communication, date/time, language, control panel language and
        /// clean install. The language slot has no Click handler and only holds taalMenuItems as
        /// its drop-down. Slot 4 is visible only when CheckRightsLim finds the marker line in the
        /// rights file.
        /// </summary>
        private ToolStripMenuItem[] Instellingen1Item = new ToolStripMenuItem[5];
        /// <summary>
        /// The language choices under the Settings language entry, in the order Dutch, French,
        /// English. This order differs from the codes changeLanguage uses, so changeLanguage(1)
        /// ticks slot 2 and changeLanguage(2) ticks slot 1. There is no Portuguese slot, and code 3
        /// clears all three ticks.
        /// </summary>
        private ToolStripMenuItem[] taalMenuItems = new ToolStripMenuItem[3];

        // help :
        private ToolStripMenuItem HelpMenuItem = new ToolStripMenuItem("Help");
        /// <summary>
        /// The Version and Licence entries under Help. NoLicense leaves them enabled.
        /// </summary>
        private ToolStripMenuItem[] Help1Item = new ToolStripMenuItem[2];
        
        // toolbar statustrip items
        private ToolStripProgressBar processBar = new ToolStripProgressBar();
        /// <summary>
        /// The status text shown left of processBar. ChagneProcessBarValues writes it, and a single
        /// space is the idle value that also zeroes the bar on the marshalled path.
        /// </summary>
        private ToolStripStatusLabel processText = new ToolStripStatusLabel();

        /// <summary>
        /// The lock-key indicators show the key state through Enabled rather than through their
        /// text. The caption stays fixed and the label greys out while the key is off. makeToolbars
        /// reads the state once, and ChangeNumStatus, ChangeCapsStatus and ChangeScrollStatus keep
        /// it current after that.
        /// </summary>
        private ToolStripStatusLabel Numlock = new ToolStripStatusLabel();
        /// <summary>
        /// Shows the connected control panel's name. makeToolbars sets Spring, so this label takes
        /// all width the other status items leave free.
        /// </summary>
        private ToolStripStatusLabel Centrale = new ToolStripStatusLabel();
        private ToolStripStatusLabel Capslock = new ToolStripStatusLabel();
        private ToolStripStatusLabel Scrollock = new ToolStripStatusLabel();
        /// <summary>
        /// Shows the date and time. The text is set once in makeToolbars and changes afterwards
        /// only when ChangeDateStatus is called.
        /// </summary>
        private ToolStripStatusLabel Datum = new ToolStripStatusLabel();

        //toolstrip buttons
        private ToolStripButton toolstripNieuw = new ToolStripButton(PCconfig_MD748.Properties.Resources.newFile);
        /// <summary>
        /// The toolbar buttons are built with only an image from the project resources. Their
        /// wording exists only as tooltips, which makeToolbars sets in Dutch and changeLanguage
        /// rewrites for the chosen code.
        /// </summary>
        private ToolStripButton toolstripOpen = new ToolStripButton(PCconfig_MD748.Properties.Resources.OpenFile);
        private ToolStripButton toolstripSave = new ToolStripButton(PCconfig_MD748.Properties.Resources.Save);
        private ToolStripButton toolstripAfdrukken = new ToolStripButton(PCconfig_MD748.Properties.Resources.print);
        private ToolStripButton toolstripWijzigen = new ToolStripButton(PCconfig_MD748.Properties.Resources.make);
        private ToolStripButton toolstripOntvangen = new ToolStripButton(PCconfig_MD748.Properties.Resources.pijlomlaag);
        private ToolStripButton toolstripVerzenden = new ToolStripButton(PCconfig_MD748.Properties.Resources.pijlomhoog);
        private ToolStripButton toolstripStilte = new ToolStripButton(PCconfig_MD748.Properties.Resources.stilte);
        private ToolStripButton toolstripReset = new ToolStripButton(PCconfig_MD748.Properties.Resources.reset);
        private ToolStripButton toolstripHelp = new ToolStripButton(PCconfig_MD748.Properties.Resources.Help);

        //TEKST
        public string txtGeenCentraleVerbonden = "Geen centrale verbonden";
        /// <summary>
        /// These public message and label texts are read by other code when it builds dialogs and
        /// output. The initializers give Dutch text before changeLanguage first runs, and each
        /// changeLanguage branch overwrites the fields in place. A reader must fetch a field when
        /// it displays it, because a copy taken earlier keeps the old language.
        /// </summary>
        public string txtVerbindingMislukt = "Verbinding mislukt!";
        public string txtGeenCentralaGevonden = "geen centrale gevonden";
        public string txtError = "Error";
        public string txtGeenConfiguratieAanwezig = "Geen configuratie aanwezig";
        public string txtConfiguratieOpslaan = "Wilt u het de huidige configuratie opslaan?";
        public string txtOpmerking = "Opmerking";
        public string txtBestandBeschadigd = "Bestand is beschadigd.";
        public string txtConfiguratieOverschrijven = "Wilt u de oude configuratie overschrijven?";
        public string txtZendenMislukt = "Zenden mislukt.";
        public string txtOntvangenMislukt = "Ontvangen mislukt.";
        public string txtInstellingenZones = "Instellingen zones";
        public string txtZoneNaam = "Zone naam :";
        public string txtZones = "Zones :";
        public string txtZonesActief = "Zones actief : ";
        public string txtDrempels = "Drempels :";
        public string txtAlarm1 = "-  Alarm1 :";
        public string txtAlarm2 = "-  Alarm2 :";
        public string txtAlarm3 = "-  Alarm3 :";
        public string txtAlarm4 = "-  Alarm4 :";
        public string txtType = "Type :";
        public string txtIndicatie = "Indicatie :";
        public string txtSturingPerZone = "Sturingen per zone";
        public string txtFout = "- Fout :";
        public string txtRelais = "Relais";
        public string txtOpenCollectors = "Open collectors";
        public string txtBasisRelais = "Basis relais :";
        public string txtRelaiskart = "Relaiskaart";
        public string txtAlgemeneSturing = "Algemene sturingen";
        public string txtControle = "Controle :";
        public string txtVoeding = "Voeding 220V :";
        public string txtBatterij = "Batterij :";
        public string txtAlgemeenAlarm = "Algemeen alarm :";
        public string txtAlgemenefout = "Algemene fout :";
        public string txtOnOf = "On / Off :";
        public string txtVoedingsfout = "Voedingsfout :";
        public string txtInstellingenUitgang = "Instellingen uitgangen";
        public string txtAfvallenBijStilte = "Afvallen bij stilte :";
        public string txtFailSafe = "Fail-safe :";
        public string txtLatch = "Latch :";
        public string txtVertragingstijden = "Vertragingstijden :";
        public string txtAlgemeen = "Algemeen";
        public string txtCentraleNaam = "Centrale naam : ";
        public string txtPinGebruiker = "Pin code gebruiker :";
        public string txtPinTechnieker = "Pin code Technieker :";
        /// <summary>
        /// The message ends with two line breaks, so any text appended to it starts on a new
        /// paragraph.
        /// </summary>
        public string txtLicense = "De licentie ontbreekt!\r\n\r\nContacteer Weldenix BVBA. en vermeld onderstaande code\r\nvoor het toekennen van de licentie.\r\n\r\n";
        public string txtPagina = "Pagina ";
        
        public string txtGoedverzonden = "Data goed verzonden.";
        public string txtResetSturing = "Reset :";
        public string txtResetRelaisActief = "Fout : Er werd een dubbel gebruik toegekend aan een reset relais.";
        public string txtOnofStilteActief = "Fout : Er werd een stilte sturing geprogrammeerd samen met een on/of relais.";
        
        public string txtGas = "Gas";
        public string txtCO = "CO";
        public string txtAndere = "Andere";
        
        public string txtCleanInstall = "Start de centrale opnieuw op!";

        public string txtAlgFoutLAtch = "Algemeen fout sturing mogen niet gelached worden.";
        public string txtAlgAlarmLAtch = "Algemeen alarm sturing mogen niet gelached worden.";

        public string txtNoodstopSturing = "Noodstop sturing";
        public string txtBacklight = "Backlight :";
        public string txtContinu = "Continu";
        public string txtAutomatisch = "Automatisch";
        public string txtViaPinCode = "Via PIN code";

        public string txtAltijdMogelijk = "Altijd mogelijk";
        public string txtBedieningsNiveau2 = "Bedieningsniveau 2 :";
        public string txtAltijdBeschikbaar = "Altijd beschikbaar";

        public string txtDossierUpdaten = "Dossier updaten";
        public string txtOpvragenLogboek = "Opvragen logboek";
        public string txtDossierOpvragen = "Dossier opvragen";
        public string txtVerzenden = "Verzenden";
        public string txtData = "Data";
        public string txtOpvragen = "Opvragen";

        public string txtZoemerAlgemeenAlarmSturing = "Zoemer & algemeen alarm sturing :";
        public string txtWordNietGestuurdBijEenVooralarm = "Worden niet gestuurd bij een vooralarm.";
        public string txtWordenGestuurdBijEenVooralarm = "Worden gestuurd bij een vooralarm.";

        public string txtExterneNoodstopFailsafe = "Externe noodstop ingang :";
        public string txtExterneNoodstopIsFailsafe = "Is failsafe.";
        public string txtExterneNoodstopIsNietFailsafe = "Is niet failsafe.";

        public string txtDossier = "Dossier";
        public string txtKlant= "Klant";
        public string txtPlaats = "Plaats";
        public string txtPostCode = "Postcode";
        public string txtAdres = "Adres";
        public string txtBus = "Bus";
        public string txtTelefoon = "Telefoon";
        public string txtFax = "Fax";
        public string txtEmail = "E-mail";
        public string txtContactpersoon = "Contactpersoon";
        public string txtInstallateur = "Installateur";
        public string txtInstallatie = "Installatie";
        public string txtIndienststelling = "Indienststelling";
        public string txtProductieNummer = "Productie nummer";
        public string txtDatum = "Datum";
        public string txtVerbruik = "Verbruik";
        public string txtRust = "Rust";
        public string txtAlarm = "Alarm";
        public string txtBatterijen = "Batterijen";
        public string txtSturingen = "Sturingen";
        public string txtContact = "Contact";
        public string txtGeschakeld = "Geschakeld";
        public string txtOnbekend = "Onbekend";
        public string txtMassa = "Massa";
        public string txtSpanningsloos = "Spanningsloos";
        public string txtOpenCollector = "Open collector";
        public string txtNotities = "Notities";
        
        public string txtNogBezigMetEenAndereTaak = "Nog bezig met een andere taak.";
        public string txtWenstUHetDossierOpTeVragen = "Wenst u het dossier op te vragen?";
        public string txtWenstUHetDossierUpTeDaten = "Wenst u het dossier up te daten?";

        public string txtStilteSturingMetNoodstopSturing = "Noodstop sturingen mogen niet afvallen bij stilte!";

        public string txtVersieWarning = "Centrale versie 1.00 :\r\n-Noodstop relais.\r\n-Backlight.\r\n-Reset altijd mogelijk.\r\n-In/uit dienst altijd mogelijk.\r\n-zoemer volgt failsafe.\r\n-noodstop failsafe.\n\r\nWorden niet ondersteund.\r\nProgrammatie word niet verzonden!!";
        public string txtAandacht = "Aandacht";

        public string txtRelaiskaartHerhaalbord = "Relaiskaart/Herhaalbord";
        public string txtVersieConflikt = "Versie conlict!\r\nControleer alle alarm drempels!";
        public string txtVersieWarning1 = "Centrale versie 1.01 of 1.02 :\r\n-noodstop failsafe.\n\r\nWord niet ondersteund.\r\nProgrammatie word niet verzonden!";
        public string txtVersieWarning2 = "Centrale versies 1.01, 1.02, 1.03, 1.04 & 1.05 :\r\n-Custom zones.\n\r\nWord niet ondersteund.\r\nProgrammatie word niet verzonden!";
        public string txtZone = "Zone";

        public string txtCalibrationError1 = "Sensor kalibratie op centrale behouden?";
        public string txtCalibrationError2 = "Reset alle sensor kalibraties op de centrale, druk daarna op OK.\r\nIndien sensor kalibraties niet gereset worden, zullen de detectie drempels niet kloppen!";
        public string txtCalibrationError3 = "Controlleer de drempels op de centrale na configuratie, door tolleranties kunnen deze licht afwijken!";
        public string txtCalibrationError4 = "Sensor type gewijzigd op een zone waar een kalibratie heeft plaats gevonden.\r\nKalibratie behouden?";
        public string txtCalibrationError5 = "Volgende sensor types ondersteunen geen kalibratie.\r\nReset kalibratie op de centale, probeer daarna opnieuw te verzenden.";


        /// <summary>
        /// Returns the last code changeLanguage accepted. It returns 0 if changeLanguage has not
        /// run or has only been given codes outside 0 to 3.
        /// </summary>
        public int getLanguage()
        {
            return DeTaal;
        }

        /// <summary>
        /// Limits the interface to a reduced set of actions and requires makeToolbars first, since
        /// it dereferences the array slots created there. It never touches Open (Bestand1Items[1]),
        /// Print (Bestand2Items), or the Open and Print toolbar buttons, so those keep their
        /// current state. Nothing here records the previous states, so undoing this means setting
        /// each property back explicitly.
        /// </summary>
        public void NoLicense()
        {
            //Bestand
            Bestand1Items[0].Enabled = false;
            Bestand1Items[2].Enabled = false;
            Bestand1Items[3].Enabled = false;
            Bestand3Item.Enabled = false;
            //Parameters
            parametersMenuItem.Enabled = false;
            Parameters1Items[0].Enabled = false;
            Parameters1Items[1].Enabled = false;
            Parameters1Items[2].Enabled = false;
            ParametersDossierItem.Enabled = false;
            //Functies
            FunctiesMenuItem.Enabled = false;
            Functies1Items[0].Enabled = false;
            Functies1Items[1].Enabled = false;
            Functies1Items[2].Enabled = false;
            Functies1Items[3].Enabled = false;
            Functies2Item[0].Enabled = false;
            Functies2Item[1].Enabled = false;
            // These two are set enabled while their parent FunctiesMenuItem was just disabled
            // above. They become reachable through the menu only once that parent is enabled
            // again.
            Functies3Items[0].Enabled = true;
            Functies3Items[1].Enabled = true;
            //Instellingen
            InstellingenMenuItem.Enabled = false;
            Instellingen1Item[0].Enabled = false;
            Instellingen1Item[1].Enabled = false;
            Instellingen1Item[2].Enabled = false;
            Instellingen1Item[3].Enabled = false;
            // Clean install stays disabled on both branches, and the rights file decides only
            // whether it is visible. The file is read again here, so a rights file created after
            // makeToolbars ran still takes effect at this point.
            if (CheckRightsLim())
            {
                Instellingen1Item[4].Enabled = false;
                Instellingen1Item[4].Visible = true;
            }
            else
            {
                Instellingen1Item[4].Enabled = false;
                Instellingen1Item[4].Visible = false; ;
            }
            
            taalMenuItems[0].Enabled = false;
            taalMenuItems[1].Enabled = false;
            taalMenuItems[2].Enabled = false;
            //Help
            HelpMenuItem.Enabled = true;
            Help1Item[0].Enabled = true;
            Help1Item[1].Enabled = true;

            //toolstrip buttons
            toolstripNieuw.Enabled = false;
            toolstripSave.Enabled = false;
            toolstripWijzigen.Enabled = false;
            toolstripOntvangen.Enabled = false;
            toolstripVerzenden.Enabled = false;
            toolstripStilte.Enabled = false;
            toolstripReset.Enabled = false;
            toolstripHelp.Enabled = false;            
        }

        /// <summary>
        /// Applies one language code by overwriting captions, tooltips, tick marks and the public
        /// txt strings. It must run after makeToolbars, because it writes through array slots that
        /// are null before then. Each branch assigns DeTaal itself, and an unknown code changes
        /// nothing. A field that a branch does not assign keeps the previous language's text. For
        /// example, case 3 does not set txtIndicatie or txtAndere, so switching from 2 to 3 leaves
        /// them in French.
        /// </summary>
        public void changeLanguage(int taal)
        {
            switch (taal)
            {
                // nederlands
                case 0:
                    //Bestand
                    bestandMenuItem.Text = "Bestand";
                    // Dutch branch, code 0. These captions replace the ones makeToolbars gave the
                    // items. For example, the second New template is created with text ending in
                    // I/O and afterwards reads with 0/1.
                    Bestand1Items[0].Text = "Nieuw";
                    NiuewMenuItems[0].Text = "Gas : A2";
                    NiuewMenuItems[1].Text = "Gas : A2 + 0/1";
                    NiuewMenuItems[3].Text = "CO : A1";
                    NiuewMenuItems[2].Text = "Gas : A2 + F";

                    Bestand1Items[1].Text = "Open...";
                    Bestand1Items[2].Text = "Opslaan";
                    Bestand1Items[3].Text = "Opslaan als...";
                    Bestand2Items.Text = "Afdrukken";
                    Bestand3Item.Text = "Afsluiten";
                    //Parameters
                    Parameters1Items[0].Text = "Wijzigen";
                    Parameters1Items[1].Text = "Ontvangen";
                    Parameters1Items[2].Text = "Verzenden";
                    ParametersDossierItem.Text = "Dossier";
                    //Functies
                    Functies1Items[0].Text = "Analoge waarden";
                    Functies1Items[1].Text = "Detectortest";
                    Functies1Items[2].Text = "Logboek";
                    Functies1Items[3].Text = "Periferie";
                    Functies2Item[0].Text = "In/uit dienst";
                    Functies2Item[1].Text = "In/uit test";
                    Functies3Items[0].Text = "Stilte";
                    Functies3Items[1].Text = "Reset centrale";
                    //Instellingen
                    Instellingen1Item[0].Text = "Communicatie";
                    Instellingen1Item[1].Text = "Datum / tijd";
                    Instellingen1Item[2].Text = "Taal";
                    Instellingen1Item[3].Text = "Taal centrale";
                    Instellingen1Item[4].Text = "Clean install";
                    taalMenuItems[0].Text = "Nederlands";
                    // Each tick is set explicitly on every language item, because setting Checked
                    // on one ToolStripMenuItem does not clear its siblings. Codes 0 to 2 each
                    // leave exactly one item ticked.
                    taalMenuItems[0].Checked = true;
                    taalMenuItems[1].Text = "Frans";
                    taalMenuItems[1].Checked = false;
                    taalMenuItems[2].Text = "Engels";
                    taalMenuItems[2].Checked = false;
                    //Help
                    Help1Item[0].Text = "Versie";
                    Help1Item[1].Text = "Licentie";

                    //Tooltips
                    this.toolstripNieuw.ToolTipText = "Nieuw";
                    this.toolstripOpen.ToolTipText = "Open";
                    this.toolstripSave.ToolTipText = "Save";
                    this.toolstripAfdrukken.ToolTipText = "Afdrukken";
                    this.toolstripWijzigen.ToolTipText = "Wijzigen";
                    this.toolstripOntvangen.ToolTipText = "Ontvangen configuratie";
                    this.toolstripVerzenden.ToolTipText = "Verzend configuratie";
                    this.toolstripStilte.ToolTipText = "Stilte";
                    this.toolstripReset.ToolTipText = "Reset";
                    this.toolstripHelp.ToolTipText = "Help";

                    //menu titel : 
                    InstellingenMenuItem.Text = "Instellingen";
                    parametersMenuItem.Text = "Parameters/Dossier";
                    FunctiesMenuItem.Text = "Functies";
                    HelpMenuItem.Text = "Help";

                    //tekst
                    txtGeenCentraleVerbonden = "Geen centrale verbonden";
                    // The status label Centrale copied txtGeenCentraleVerbonden once in
                    // makeToolbars. Reassigning the field here does not retext that label, which
                    // keeps its earlier string until ChangeCentraleNaam sets a new one.
                    txtVerbindingMislukt = "Verbinding mislukt!";
                    txtGeenCentralaGevonden = "geen centrale gevonden";
                    txtError = "Error";
                    txtGeenConfiguratieAanwezig = "Geen configuratie aanwezig";

                    txtConfiguratieOpslaan = "Wilt u het de huidige configuratie opslaan?";
                    txtOpmerking = "Opmerking";
                    txtBestandBeschadigd = "Bestand is beschadigd.";

                    txtConfiguratieOverschrijven = "Wilt u de oude configuratie overschrijven?";
                    txtZendenMislukt = "Zenden mislukt.";
                    txtOntvangenMislukt = "Ontvangen mislukt.";

                    txtInstellingenZones = "Instellingen zones";
                    txtZoneNaam = "Zone naam :";
                    txtZones = "Zones :";
                    txtZonesActief = "Zones actief : ";
                    txtDrempels = "Drempels :";
                    txtAlarm1 = "-  Alarm1 :";
                    txtAlarm2 = "-  Alarm2 :";
                    txtAlarm3 = "-  Alarm3 :";
                    txtAlarm4 = "-  Alarm4 :";
                    txtType = "Type :";
                    txtIndicatie = "Indicatie :";

                    txtSturingPerZone = "Sturingen per zone";
                    txtFout = "- Fout :";

                    txtRelais = "Relais";
                    txtOpenCollectors = "Open collectors";
                    txtBasisRelais = "Basis relais :";
                    txtRelaiskart = "Relaiskaart";

                    txtAlgemeneSturing = "Algemene sturingen";
                    txtControle = "Controle :";
                    txtVoeding = "Voeding 230V :";
                    txtBatterij = "Batterij :";
                    txtAlgemeenAlarm = "Algemeen alarm :";
                    txtAlgemenefout = "Algemene fout :";
                    txtOnOf = "On / Off :";
                    txtVoedingsfout = "Voedingsfout :";

                    txtInstellingenUitgang = "Instellingen uitgangen";
                    txtAfvallenBijStilte = "Afvallen bij stilte :";
                    txtFailSafe = "Fail-safe :";
                    txtLatch = "Latch :";
                    txtVertragingstijden = "Vertragingstijden :";

                    txtAlgemeen = "Algemeen";
                    txtCentraleNaam = "Centrale naam : ";
                    txtPinGebruiker = "Pin code gebruiker :";
                    txtPinTechnieker = "Pin code Technieker :";
                    txtLicense = "De licentie ontbreekt!\r\n\r\nContacteer Weldenix BVBA. en vermeld onderstaande code\r\nvoor het toekennen van de licentie.\r\n\r\n";
                    txtPagina = "Pagina ";
                    // The language code is recorded in the middle of the branch. Its placement
                    // does not matter because the branch has no early exit. Any new branch needs
                    // its own assignment, or getLanguage keeps reporting the previous code.
                    DeTaal = taal;
                    txtResetSturing = "Reset :";
                    txtGas = "Gas";
                    txtCO = "CO";
                    txtAndere = "Andere";
                    txtCleanInstall = "Start de centrale opnieuw op!";
                    txtAlgFoutLAtch = "Algemeen fout sturing mogen niet gelached worden.";
                    txtAlgAlarmLAtch = "Algemeen alarm sturing mogen niet gelached worden.";
                    txtNoodstopSturing = "Noodstop sturing :";
                    txtBacklight = "Backlight :";
                    txtContinu = "Continu";
                    txtAutomatisch = "Automatisch";
                    txtViaPinCode = "Via PIN code";
                    txtAltijdMogelijk = "Altijd mogelijk";
                    txtBedieningsNiveau2 = "Bedieningsniveau 2 :";
                    txtAltijdBeschikbaar = "Altijd beschikbaar";
                    txtDossierUpdaten = "Dossier updaten";
                    txtDossierOpvragen = "Dossier opvragen";
                    txtVerzenden = "Verzenden";
                    txtData = "Data";
                    txtOpvragen = "Opvragen";
                    txtZoemerAlgemeenAlarmSturing = "Zoemer & algemeen alarm sturing :";
                    txtWordNietGestuurdBijEenVooralarm = "Worden niet gestuurd bij een vooralarm.";
                    txtWordenGestuurdBijEenVooralarm = "Worden gestuurd bij een vooralarm.";

                    txtDossier = "Dossier";
                    txtKlant= "Klant";
                    txtPlaats = "Plaats";
                    txtPostCode = "Postcode";
                    txtAdres = "Adres";
                    txtBus = "Bus";
                    txtTelefoon = "Telefoon";
                    txtFax = "Fax";
                    txtEmail = "E-mail";
                    txtContactpersoon = "Contactpersoon";
                    txtInstallateur = "Installateur";
                    txtInstallatie = "Installatie";
                    txtIndienststelling = "Indienststelling";
                    txtProductieNummer = "Productie nummer";
                    txtDatum = "Datum";
                    txtVerbruik = "Verbruik";
                    txtRust = "Rust";
                    txtAlarm = "Alarm";
                    txtBatterijen = "Batterijen";
                    txtSturingen = "Sturingen";
                    txtContact = "Contact";
                    txtGeschakeld = "Geschakeld";
                    txtOnbekend = "Onbekend";
                    txtMassa = "Massa";
                    txtSpanningsloos = "Spanningsloos";
                    txtOpenCollector = "Open collector";
                    txtNotities = "Notities";
                    
                    txtNogBezigMetEenAndereTaak = "Nog bezig met een andere taak.";
                    txtWenstUHetDossierOpTeVragen = "Wenst u het dossier op te vragen?";
                    txtWenstUHetDossierUpTeDaten = "Wenst u het dossier up te daten?";

                    txtStilteSturingMetNoodstopSturing = "Noodstop sturingen mogen niet afvallen bij stilte!";

                    txtVersieWarning = "Centrale versie 1.00 :\r\n-Noodstop relais.\r\n-Backlight.\r\n-Reset altijd mogelijk.\r\n-Bedienings niveau 2 : altijd mogelijk.\r\n-Zoemer bij vooralarm.\r\nWorden niet ondersteund.\r\nProgrammatie word niet verzonden!";
                    txtAandacht = "Aandacht";
                    txtGoedverzonden = "Data goed verzonden.";

                    txtRelaiskaartHerhaalbord = "Relaiskaart/Herhaalbord";
                    txtVersieConflikt = "Versie conlict!\r\nControleer alle alarm drempels!";
                    txtVersieWarning1 = "Centrale versie 1.01 of 1.02 :\r\n-noodstop failsafe.\n\r\nWord niet ondersteund.\r\nProgrammatie word niet verzonden!";
                    
                    txtZone = "Zone";

                    txtVersieWarning2 = "Centrale versies 1.01, 1.02, 1.03, 1.04 & 1.05 :\r\n-Custom zones.\n\r\nWord niet ondersteund.\r\nProgrammatie word niet verzonden!";

                    txtCalibrationError1 = "Sensor kalibratie op centrale behouden?";
                    txtCalibrationError2 = "Reset alle sensor kalibraties op de centrale, druk daarna op OK.\r\nIndien sensor kalibraties niet gereset worden, zullen de detectie drempels niet kloppen!";
                    txtCalibrationError3 = "Controlleer de drempels op de centrale na configuratie, door tolleranties kunnen deze licht afwijken!";
                    txtCalibrationError4 = "Sensor type gewijzigd op een zone waar een kalibratie heeft plaats gevonden.\r\nKalibratie behouden?";
                    txtCalibrationError5 = "Volgende sensor types ondersteunen geen kalibratie.\r\nReset kalibratie op de centale, probeer daarna opnieuw te verzenden.";



                    break;
                // engels    
                case 1:
                    //Bestand
                    bestandMenuItem.Text = "File";
                    // English branch, code 1. Because the language menu lists English last, this
                    // branch ticks taalMenuItems[2] rather than slot 1.
                    Bestand1Items[0].Text = "New";
                    NiuewMenuItems[0].Text = "Gas : A2";
                    NiuewMenuItems[1].Text = "Gas : A2 + 0/1";
                    NiuewMenuItems[3].Text = "CO : A1";
                    NiuewMenuItems[2].Text = "Gas : A2 + F";

                    Bestand1Items[1].Text = "Open...";
                    Bestand1Items[2].Text = "Save";
                    Bestand1Items[3].Text = "Save as...";
                    Bestand2Items.Text = "Print";
                    Bestand3Item.Text = "Exit";
                    //Parameters
                    Parameters1Items[0].Text = "Change";
                    Parameters1Items[1].Text = "Receive";
                    ParametersDossierItem.Text = "Dossier";
                    Parameters1Items[2].Text = "Send";
                    //Functies
                    Functies1Items[0].Text = "Analogue values";
                    Functies1Items[1].Text = "Detector test";
                    Functies1Items[2].Text = "Log";
                    Functies1Items[3].Text = "Perifery";
                    Functies2Item[0].Text = "in/Out of service";
                    Functies2Item[1].Text = "in/Out of test";
                    Functies3Items[0].Text = "Silence";
                    Functies3Items[1].Text = "Reset control panel";
                    //Instellingen
                    Instellingen1Item[0].Text = "Communication";
                    Instellingen1Item[1].Text = "Date / Time";
                    Instellingen1Item[2].Text = "Language";
                    Instellingen1Item[3].Text = "Language control panel";
                    Instellingen1Item[4].Text = "Clean install";
                    taalMenuItems[0].Text = "Dutch";
                    taalMenuItems[0].Checked = false;
                    taalMenuItems[1].Text = "French";
                    taalMenuItems[1].Checked = false;
                    taalMenuItems[2].Text = "English";
                    taalMenuItems[2].Checked = true;
                    //Help
                    Help1Item[0].Text = "Version";
                    Help1Item[1].Text = "License";

                    //Tooltips
                    this.toolstripNieuw.ToolTipText = "New";
                    this.toolstripOpen.ToolTipText = "Open";
                    this.toolstripSave.ToolTipText = "Save";
                    this.toolstripAfdrukken.ToolTipText = "Print";
                    this.toolstripWijzigen.ToolTipText = "Change";
                    this.toolstripOntvangen.ToolTipText = "receive configuration";
                    this.toolstripVerzenden.ToolTipText = "send configuration";
                    this.toolstripStilte.ToolTipText = "Silence";
                    this.toolstripReset.ToolTipText = "Reset";
                    this.toolstripHelp.ToolTipText = "Help";

                    //menu titel : 
                    InstellingenMenuItem.Text = "Settings";
                    parametersMenuItem.Text = "Parameters/Dossier";
                    FunctiesMenuItem.Text = "Functions";
                    HelpMenuItem.Text = "Help";

                    //tekst
                    
                    txtGeenCentraleVerbonden = "No control panel connected";
                    txtVerbindingMislukt = "Connection failed!";
                    txtGeenCentralaGevonden = "no control panel found";
                    txtError = "Error";
                    txtGeenConfiguratieAanwezig = "No configuration available";

                    txtConfiguratieOpslaan = "Do you want to save your current configuration?";
                    txtOpmerking = "remark";
                    txtBestandBeschadigd = "File is corrupted.";
                    txtConfiguratieOverschrijven = "Do you want to overwrite the current configuration?";
                    txtZendenMislukt = "Sending failed.";
                    txtOntvangenMislukt = "Receive failed.";

                    txtInstellingenZones = "settings zones";
                    txtZoneNaam = "Zone name :";
                    txtZones = "Zones :";
                    txtZonesActief = "Active zones: ";
                    txtDrempels = "thresholds :";
                    txtAlarm1 = "-  Alarm1 :";
                    txtAlarm2 = "-  Alarm2 :";
                    txtAlarm3 = "-  Alarm3 :";
                    txtAlarm4 = "-  Alarm4 :";
                    txtType = "Type :";
                    txtIndicatie = "Indication :";

                    txtSturingPerZone = "Actions for each zone ";
                    txtFout = "- Fault :";

                    txtRelais = "Relay";
                    txtOpenCollectors = "Open collectors";
                    txtBasisRelais = "Base relay :";
                    txtRelaiskart = "relay card";

                    txtAlgemeneSturing = "general actions";
                    
                    txtControle = "Control :";
                    txtVoeding = "Supply voltage 230V :";
                    txtBatterij = "Battery :";
                    txtAlgemeenAlarm = "General alarm :";
                    txtAlgemenefout = "General fault :";
                    txtOnOf = "On / Off :";
                    txtVoedingsfout = "Supply voltage fault :";

                    txtInstellingenUitgang = "Settings outputs";
                    txtAfvallenBijStilte = "Deactivate when silence :";
                    txtFailSafe = "Fail-safe :";
                    txtLatch = "Latch :";
                    txtVertragingstijden = "Delay times :";
                    
                    txtAlgemeen = "General";
                    txtCentraleNaam = "Control panel name : ";
                    txtPinGebruiker = "Pin Code user :";
                    txtPinTechnieker = "Pin Code Technician :";
                    txtLicense = "The license is missing!\r\n\r\nContact Weldenix BVBA. and mention code below\r\nfor granting the license.\r\n\r\n";
                    txtPagina = "Page ";
                    txtResetSturing = "Reset :";
                    txtGas = "Gas";
                    txtCO = "CO";
                    txtAndere = "Other";
                    // Records code 1, so getLanguage reports 1 after this branch.
                    DeTaal = taal;
                    txtCleanInstall = "restart the control panel!";
                    txtAlgFoutLAtch = "general fault actions should not be lached.";
                    txtAlgAlarmLAtch = "general alarm actions should not be lached.";
                    txtNoodstopSturing = "Emergency stop control :";
                    txtBacklight = "Backlight :";
                    txtContinu = "Continuously";
                    txtAutomatisch = "Automatic";
                    txtViaPinCode = "Via PIN";
                    txtAltijdMogelijk = "Always possible";
                    txtBedieningsNiveau2 = "Operating level 2 :";
                    txtAltijdBeschikbaar = "Always available";
                    txtDossierUpdaten = "Update Dossier";
                    txtDossierOpvragen = "Dossier retrieval";
                    txtVerzenden = "Send";
                    txtData = "Data";
                    txtOpvragen = "Receive";
                    txtZoemerAlgemeenAlarmSturing = "Buzzer & general alarm control:";
                    txtWordNietGestuurdBijEenVooralarm = "Are not operated by an alarm.";
                    txtWordenGestuurdBijEenVooralarm = "Are driven by an alarm.";
                    txtDossier = "Dossier";
                    txtKlant= "Client";
                    txtPlaats = "Place";
                    txtPostCode = "Zip code";
                    txtAdres = "Address";
                    txtBus = "Bus";
                    txtTelefoon = "Phone";
                    txtFax = "Fax";
                    txtEmail = "E-mail";
                    txtContactpersoon = "Contact";
                    txtInstallateur = "Installer";
                    txtInstallatie = "Installation";
                    txtIndienststelling = "Commissioning";
                    txtProductieNummer = "Production number";
                    txtDatum = "Date";
                    txtVerbruik = "Consumption";
                    txtRust = "Rest";
                    txtAlarm = "Alarm";
                    txtBatterijen = "Batteries";
                    txtSturingen = "Controls";
                    txtGeschakeld = "Switched";
                    txtOnbekend = "Unknown";
                    txtMassa = "Mass";
                    txtSpanningsloos = "Volt free";
                    txtOpenCollector = "Open collector";
                    txtNotities = "Notes";
                    
                    txtNogBezigMetEenAndereTaak = "Still busy with another task.";
                    txtWenstUHetDossierOpTeVragen = "Do you wish to request the dossier?";
                    txtWenstUHetDossierUpTeDaten = "Do you want to update the dossier?";

                    txtStilteSturingMetNoodstopSturing = "Emergency stop controls should not fall with silence!";

                    txtVersieWarning = "Central version 1.00 :\r\n-Emergency stop controls.\r\n-Backlight.\r\n-Reset always posible.\r\n-Operating level 2: always posible.\r\n-Buzzer with pré alarm.\r\nAre not supported.\r\nParameters will not be sent!";
                    txtAandacht = "Attention";
                    txtGoedverzonden = "Data sent successfully.";

                    txtRelaiskaartHerhaalbord = "Relay card/Repeater panel";
                    txtVersieConflikt = "Version conflict!\r\nCheck all alarm thresholds!";
                    txtVersieWarning1 = "Central version 1.01 of 1.02 :\r\n-Emergency stop failsafe.\n\r\nIs not supported.\r\nProgrammation will not be sent!";
                    txtZone = "Zone";

                    txtVersieWarning2 = "Central versions 1.01, 1.02, 1.03, 1.04 & 1.05 :\r\n-Custom zones.\n\r\nNot supported.\r\nProgrammation will not be sent!";

                    txtCalibrationError1 = "Keep sensor calibration on the central unit?";
                    txtCalibrationError2 = "Reset all sensor calibrations on the central unit, then press OK.\r\nIf sensor calibrations are not reset, the detection thresholds will be incorrect!";
                    txtCalibrationError3 = "Verify the thresholds on the central unit after configuration, as tolerances may cause slight deviations!";
                    txtCalibrationError4 = "Sensor type changed in a zone where a calibration has taken place.\r\nKeep the calibration?";
                    txtCalibrationError5 = "The following sensor types do not support calibration. Reset the calibration on the central unit, then try sending again.";

                    break;
                // franse
                case 2:
                    //Bestand
                    bestandMenuItem.Text = "Dossier";
                    // French branch, code 2. It ticks taalMenuItems[1], the French slot, because
                    // the menu order puts French second.
                    Bestand1Items[0].Text = "Nouveau";
                    NiuewMenuItems[0].Text = "Gaz : A2";
                    NiuewMenuItems[1].Text = "Gaz : A2 + 0/1";
                    NiuewMenuItems[3].Text = "CO : A1";
                    NiuewMenuItems[2].Text = "Gaz : A2 + F";

                    Bestand1Items[1].Text = "Ouvrir...";
                    Bestand1Items[2].Text = "Memoriser";
                    Bestand1Items[3].Text = "Memoriser comme...";
                    Bestand2Items.Text = "Imprimer";
                    Bestand3Item.Text = "Fermer";
                    //Parameters
                    Parameters1Items[0].Text = "Modifier";
                    Parameters1Items[1].Text = "Recevoir";
                    Parameters1Items[2].Text = "Envoyer";
                    ParametersDossierItem.Text = "Dossier";
                    //Functies
                    Functies1Items[0].Text = "Valeurs analogiques";
                    Functies1Items[1].Text = "Test détecteur";
                    Functies1Items[2].Text = "Journal";
                    Functies1Items[3].Text = "Periferie";
                    Functies2Item[0].Text = "En/hors service";
                    Functies2Item[1].Text = "En/hors test";
                    Functies3Items[0].Text = "Silence";
                    Functies3Items[1].Text = "Reseter la centrale";
                    //Instellingen
                    Instellingen1Item[0].Text = "Communication";
                    Instellingen1Item[1].Text = "Date / heure";
                    Instellingen1Item[2].Text = "Langue";
                    Instellingen1Item[3].Text = "Language de la centrale";
                    Instellingen1Item[4].Text = "Clean install";
                    taalMenuItems[0].Text = "Néerlandais";
                    taalMenuItems[0].Checked = false;
                    taalMenuItems[1].Text = "Français";
                    taalMenuItems[1].Checked = true;
                    taalMenuItems[2].Text = "Anglais";
                    taalMenuItems[2].Checked = false;
                    //Help
                    Help1Item[0].Text = "Version";
                    Help1Item[1].Text = "Licence";

                    //Tooltips
                    this.toolstripNieuw.ToolTipText = "Nouveau";
                    this.toolstripOpen.ToolTipText = "Ouvrir";
                    this.toolstripSave.ToolTipText = "Memoriser";
                    this.toolstripAfdrukken.ToolTipText = "Imprimer";
                    this.toolstripWijzigen.ToolTipText = "Modifier";
                    this.toolstripOntvangen.ToolTipText = "Recevoir la configuration";
                    this.toolstripVerzenden.ToolTipText = "Envoyer la configuration";
                    this.toolstripStilte.ToolTipText = "Silence";
                    this.toolstripReset.ToolTipText = "Reset";
                    this.toolstripHelp.ToolTipText = "Aide";

                    //menu titel : 
                    InstellingenMenuItem.Text = "Réglage";
                    parametersMenuItem.Text = "Paramètres/Dossier";
                    FunctiesMenuItem.Text = "Fonctions";
                    HelpMenuItem.Text = "Aide";

                    //tekst
                    txtGeenCentraleVerbonden = "Pas de centrale de connectée";
                    txtVerbindingMislukt = "Connection échouée!";
                    txtGeenCentralaGevonden = "Pas de centrale de trouvée";
                    txtError = "Erreur";
                    txtGeenConfiguratieAanwezig = "Pas de configuration présente";

                    txtConfiguratieOpslaan = "Voulez sauvegarder la configuration actuelle?";
                    txtOpmerking = "Remarque";
                    txtBestandBeschadigd = "Le fichier est endommagé";

                    txtConfiguratieOverschrijven = "Voulez vous écraser l'ancienne configuration?";
                    txtZendenMislukt = "Envoie échoué.";
                    txtOntvangenMislukt = "Réception échouée.";

                    txtInstellingenZones = "Paramètres des zones";
                    txtZoneNaam = "Nom de zone :";
                    txtZones = "Zones :";
                    txtZonesActief = "Zones actives : ";
                    txtDrempels = "Seuils :";
                    txtAlarm1 = "-  Alarme1 :";
                    txtAlarm2 = "-  Alarme2 :";
                    txtAlarm3 = "-  Alarme3 :";
                    txtAlarm4 = "-  Alarme4 :";
                    txtType = "Type :";
                    txtIndicatie = "Indication :";

                    txtSturingPerZone = "Asservissement par zone";
                    txtFout = "- Défaut :";

                    txtRelais = "Relais";
                    txtOpenCollectors = "Collecteurs ouvert";
                    txtBasisRelais = "Relais de base :";
                    txtRelaiskart = "Carte relais";

                    txtAlgemeneSturing = "Asservissements généraux";
                    txtControle = "Contrôle :";
                    txtVoeding = "Alimentation 230V :";
                    txtBatterij = "Batterie :";
                    txtAlgemeenAlarm = "Alarme générale :";
                    txtAlgemenefout = "Défaut général :";
                    txtOnOf = "En / Hors :";
                    txtVoedingsfout = "Défaut d'alimentation :";

                    txtInstellingenUitgang = "Paramètres des sorties";
                    txtAfvallenBijStilte = "Se déclenche lors du silence :";
                    txtFailSafe = "Fail-safe :";
                    txtLatch = "Maintenu :";
                    txtVertragingstijden = "Temporisations :";

                    txtAlgemeen = "Général";
                    txtCentraleNaam = "Nom de la centrale :";
                    txtPinGebruiker = "Code Pin utilisateur :";
                    txtPinTechnieker = "Code Pin technicien :";
                    txtLicense = "La licence est manquante! \r\n\r\nContactez Weldenix BVBA. et mentionnez le code\r\nci dessous pour l'octroi d'une licence.\r\n\r\n";
                    txtPagina = "Page ";
                    txtResetSturing = "Reset :";
                    txtGas = "Gaz";
                    txtCO = "CO";
                    txtAndere = "Autre";
                    // Records code 2 for getLanguage.
                    DeTaal = taal;
                    txtCleanInstall = "Redémmarer la centrale!";
                    txtAlgFoutLAtch = "Un asservissement défaut général ne peut pas être maintenu.";
                    txtAlgAlarmLAtch = "Un asservissement alarme générale ne peut pas être maintenu.";
                    txtNoodstopSturing = "Commande d'arrêt d'urgence :";
                    txtBacklight = "Backlight :";
                    txtContinu = "Continu";
                    txtAutomatisch = "Automatique";
                    txtViaPinCode = "Par code PIN";
                    txtAltijdMogelijk = "Toujours possible";
                    txtBedieningsNiveau2 = "Niveau de commande 2 :";
                    txtAltijdBeschikbaar = "Toujours disponible";
                    txtDossierUpdaten = "Mettre à jour le dossier";
                    txtDossierOpvragen = "Recevoir le dossier";
                    txtVerzenden = "Envoyer";
                    txtData = "Données";
                    txtOpvragen = "Recevoir";
                    txtZoemerAlgemeenAlarmSturing = "Buzzer & asservissement alarme générale :";
                    txtWordNietGestuurdBijEenVooralarm = "Ne seront pas activés lors d'une pré-alarme.";
                    txtWordenGestuurdBijEenVooralarm = "Seront activés lors d'une pré-alarme.";

                    txtDossier = "Dossier";
                    txtKlant= "Client";
                    txtPlaats = "Lieu";
                    txtPostCode = "Code postal";
                    txtAdres = "Adresse";
                    txtBus = "Boîte";
                    txtTelefoon = "Téléphone";
                    txtFax = "Fax";
                    txtEmail = "E-mail";
                    txtContactpersoon = "Personne de contact";
                    txtInstallateur = "Installateur";
                    txtInstallatie = "Installation";
                    txtIndienststelling = "Mise en service";
                    txtProductieNummer = "Numéro de production";
                    txtDatum = "Date";
                    txtVerbruik = "Consommation";
                    txtRust = "Repos";
                    txtAlarm = "Alarme";
                    txtBatterijen = "Batteries";
                    txtSturingen = "Asservissements";
                    txtContact = "Contact";
                    txtGeschakeld = "Activé";
                    txtOnbekend = "Inconnu";
                    txtMassa = "Massa";
                    txtSpanningsloos = "Libre de potentiel";
                    txtOpenCollector = "Collecteur ouvert";
                    txtNotities = "Notes";
                    
                    txtNogBezigMetEenAndereTaak = "Encore occupé avec une autre tâche.";
                    txtWenstUHetDossierOpTeVragen = "Voulez-vous recevoir le dossier?";
                    txtWenstUHetDossierUpTeDaten = "Voulez-vous mettre le dossier à jour?";

                    txtStilteSturingMetNoodstopSturing = "Des Asservissements arrête d'urgence ne peuvent pas se declenches en cas de silence!";

                    txtVersieWarning = "Version centrale 1.00 :\r\n-Relais Arrêt d’urgence.\r\n-Backlight.\r\n-Reset toujours possible\r\n-Niveau de commande 2 : toujours disponible.\r\n-Ronfleur pré alarme.\r\nNe sont pas pris en charge.\r\nLa programmation ne sera pas envoyé!";
                    txtAandacht = "Attention";
                    txtGoedverzonden = "Les données envoyées avec succès.";

                    txtRelaiskaartHerhaalbord = "Carte relais/Tableau répétiteur";
                    txtVersieConflikt = "Conflit de version!\r\nVérifiez tous les seuils d'alarme!";
                    txtVersieWarning1 = "Version centrale 1.01 of 1.02 :\r\n-failsafe Arrêt d'urgence.\n\r\nNe est pas supporté.\r\nProgrammation ne est pas envoyé!";
                    txtZone = "Zone";

                    txtVersieWarning2 = "Version centrale 1.01, 1.02, 1.03, 1.04 & 1.05 :\r\n-Zones personnalisées\n\r\nNe est pas supporté.\r\nProgrammation ne est pas envoyé!";

                    txtCalibrationError1 = "Conserver la calibration du capteur sur la centrale ? ";
                    txtCalibrationError2 = "Réinitialisez toutes les calibrations des capteurs sur la centrale, puis appuyez sur OK.\r\nSi les calibrations des capteurs ne sont pas réinitialisées, les seuils de détection seront incorrects !";
                    txtCalibrationError3 = "Vérifiez les seuils sur la centrale après la configuration, car ils peuvent légèrement varier en raison des tolérances!";
                    txtCalibrationError4 = "Type de capteur modifié dans une zone où une calibration a eu lieu.\r\nConserver la calibration ?";
                    txtCalibrationError5 = "Les types de capteurs suivants ne prennent pas en charge la calibration. Réinitialisez la calibration sur la centrale, puis essayez de renvoyer.";


                    break;
                // portugees
                case 3:
                    //Bestand
                    bestandMenuItem.Text = "Ficheiro";
                    // Portuguese branch, code 3. taalMenuItems has no slot for it, so all three
                    // ticks are cleared below and the language menu shows no selection.
                    Bestand1Items[0].Text = "Novo";
                    NiuewMenuItems[0].Text = "Gas : A2";
                    NiuewMenuItems[1].Text = "Gas : A2 + 0/1";
                    NiuewMenuItems[3].Text = "CO : A1";
                    NiuewMenuItems[2].Text = "Gas : A2 + F";

                    Bestand1Items[1].Text = "Abrir...";
                    Bestand1Items[2].Text = "Salvar";
                    Bestand1Items[3].Text = "Salvar como...";
                    Bestand2Items.Text = "Imprimir";
                    Bestand3Item.Text = "Sair";
                    //Parameters
                    Parameters1Items[0].Text = "Alterar";
                    Parameters1Items[1].Text = "Receber";
                    Parameters1Items[2].Text = "Enviar";
                    ParametersDossierItem.Text = "Pasta";
                    //Functies
                    Functies1Items[0].Text = "Valores Analógicos";
                    Functies1Items[1].Text = "Testar Detetor";
                    Functies1Items[2].Text = "Registo";
                    Functies1Items[3].Text = "Periferia";
                    Functies2Item[0].Text = "Entrar/sair de serviço";
                    Functies2Item[1].Text = "entrar/sair de teste";
                    Functies3Items[0].Text = "Silencio";
                    Functies3Items[1].Text = "Reset Painel de Controlo";
                    //Instellingen
                    Instellingen1Item[0].Text = "Comunicação";
                    Instellingen1Item[1].Text = "Date / Time";
                    Instellingen1Item[2].Text = "Linguagem";
                    Instellingen1Item[3].Text = "Languagem do Painel de Controlo";
                    Instellingen1Item[4].Text = "Limpar Instalação";
                    taalMenuItems[0].Text = "Holandês";
                    taalMenuItems[0].Checked = false;
                    taalMenuItems[1].Text = "Frances";
                    taalMenuItems[1].Checked = false;
                    taalMenuItems[2].Text = "Ingles";
                    taalMenuItems[2].Checked = false;
                    //Help
                    Help1Item[0].Text = "Versao";
                    Help1Item[1].Text = "Licensa";

                    //Tooltips
                    this.toolstripNieuw.ToolTipText = "Novo";
                    this.toolstripOpen.ToolTipText = "Abrir";
                    this.toolstripSave.ToolTipText = "Salvar";
                    this.toolstripAfdrukken.ToolTipText = "Imprimir";
                    this.toolstripWijzigen.ToolTipText = "Alterar";
                    this.toolstripOntvangen.ToolTipText = "Rereceber notificação";
                    this.toolstripVerzenden.ToolTipText = "Enviar configuração";
                    this.toolstripStilte.ToolTipText = "Silencio";
                    this.toolstripReset.ToolTipText = "Reset";
                    this.toolstripHelp.ToolTipText = "Ajuda";

                    //menu titel : 
                    InstellingenMenuItem.Text = "Definições";
                    parametersMenuItem.Text = "Parametros/Pasta";
                    FunctiesMenuItem.Text = "Funcoes";
                    HelpMenuItem.Text = "Ajuda";

                    //tekst
                    txtGeenCentraleVerbonden = "Nenhum Painel ligado";
                    txtVerbindingMislukt = "Flha de ligação!";
                    txtGeenCentralaGevonden = "painel de controlo não encontrado";
                    txtError = "Erro";
                    txtGeenConfiguratieAanwezig = "Nenhuma configuração disponivel";

                    txtConfiguratieOpslaan = "Pretende salvar a configuração atual?";
                    txtOpmerking = "Remarcar";
                    txtBestandBeschadigd = "Ficheiro corrompido.";

                    txtConfiguratieOverschrijven = "Pretende subrescrever a configuração atual?";
                    txtZendenMislukt = "Falha no envio.";
                    txtOntvangenMislukt = "Falha ao receber.";

                    txtInstellingenZones = "definições de zona";
                    txtZoneNaam = "Nome de zona :";
                    txtZones = "Zonas :";
                    txtZonesActief = "Zonas Ativas : ";
                    txtDrempels = "Limites :";
                    txtAlarm1 = "-  Alarme1 :";
                    txtAlarm2 = "-  Alarme2 :";
                    txtAlarm3 = "-  Alarme3 :";
                    txtAlarm4 = "-  Alarme4 :";
                    txtType = "Tipo :";

                    txtSturingPerZone = "Ações para cada zona ";
                    txtFout = "- Falha :";

                    txtRelais = "Relé";
                    txtOpenCollectors = "Coletor aberto";
                    txtBasisRelais = "Base de relé :";
                    txtRelaiskart = "carta de relé";

                    txtAlgemeneSturing = "ações gerais";
                    
                    txtControle = "Controlo :";
                    txtVoeding = "Voltagem de alimentação 230V :";
                    txtBatterij = "Bateria :";
                    txtAlgemeenAlarm = "Alarme Geral :";
                    txtAlgemenefout = "Falha Geral :";
                    txtOnOf = "On / Off :";
                    txtVoedingsfout = "Falha Voltagem de Alimentação :";

                    txtInstellingenUitgang = "Definições Outputs";
                    txtAfvallenBijStilte = "Desativar quando silenciado :";
                    txtFailSafe = "À prova de Falhas :";
                    txtLatch = "Rebusta:";
                    txtVertragingstijden = "Tempios de Atraso:";
                    
                    txtAlgemeen = "Geral";
                    txtCentraleNaam = "Nome Painel de Controlo: ";
                    txtPinGebruiker = "Código Utilizador :";
                    txtPinTechnieker = "Código Técnico :";
                    txtLicense = "A licença está en falta!\r\n\r\nContatar Weldenix BVBA. e informar sobre o código abaixo\r\n para garantir nova licença.\r\n\r\n";
                    txtPagina = "Pagina ";
                    // Records code 3. It is the highest code any branch accepts.
                    DeTaal = taal;
                    txtResetSturing = "Reset :";
                    txtGas = "Gas";
                    txtCO = "CO";
                    txtCleanInstall = "Reiniciar o painel de controlo";
                    txtAlgFoutLAtch = "As ações de falha geral não devem ser colocadas em cache.";
                    txtAlgAlarmLAtch = "As ações gerais de alarme não devem colcadas em cache.";
                    txtNoodstopSturing = "Controlo de Paragem de Emergência:";
                    txtBacklight = "Backlight :";
                    txtContinu = "Continuamente";
                    txtAutomatisch = "Automatico";
                    txtViaPinCode = "Via PIN";
                    txtAltijdMogelijk = "Sempre possivel";
                    txtBedieningsNiveau2 = "Operação Nível 2 :";
                    txtAltijdBeschikbaar = "Sempre Disponivel";
                    txtDossierUpdaten = "Update Dossier";
                    txtDossierOpvragen = "Recuperação de Dossier";
                    txtVerzenden = "Enviar";
                    txtData = "Dados";
                    txtOpvragen = "Receber";
                    txtZoemerAlgemeenAlarmSturing = "Buzzer & controlo geral de alarme:";
                    txtWordNietGestuurdBijEenVooralarm = "Não são ativados por nenhum alarme.";
                    txtWordenGestuurdBijEenVooralarm = "São ativados por um alarme.";
                    txtDossier = "Dossier";
                    txtKlant= "Cliente";
                    txtPlaats = "Local";
                    txtPostCode = "Código Postal";
                    txtAdres = "Morada";
                    txtBus = "Bus";
                    txtTelefoon = "Telefone";
                    txtFax = "Fax";
                    txtEmail = "E-mail";
                    txtContactpersoon = "Contacto";
                    txtInstallateur = "Instalador";
                    txtInstallatie = "Instalação";
                    txtIndienststelling = "Commissionamento";
                    txtProductieNummer = "Número de Produção";
                    txtDatum = "Data";
                    txtVerbruik = "Consumo";
                    txtRust = "Rest";
                    txtAlarm = "Alarme";
                    txtBatterijen = "Baterias";
                    txtSturingen = "Controlos";
                    txtContact = "Contato";
                    txtGeschakeld = "Comutado";
                    txtOnbekend = "Deconhecido";
                    txtMassa = "Massa";
                    txtSpanningsloos = "Livre de voltagem";
                    txtOpenCollector = "Coletor Aberto";
                    txtNotities = "Notas";
                    
                    txtNogBezigMetEenAndereTaak = "Ainda ocupado com outra tarefa.";
                    txtWenstUHetDossierOpTeVragen = "Deseja pedir o dossier?";
                    txtWenstUHetDossierUpTeDaten = "Deseja fazer update do dossier?";

                    txtStilteSturingMetNoodstopSturing = "Os controlos de paragem de emergência não devem cair quando silenciado!";

                    txtVersieWarning = "Versão da Central 1.00 :\r\n-Controlo de Paragem de emergência.\r\n-Backlight.\r\n-Reset sempre possível.\r\n-Nível de operação 2: sempre possivel.\r\n-Buzzer com pré alarm.\r\nNão suportado.\r\nOs parametros não serão enviados!";
                    txtAandacht = "Atenção";
                    txtGoedverzonden = "Dados enviados corretamente.";

                    txtRelaiskaartHerhaalbord = "Carta de relé/Painel repetidor";
                    txtVersieConflikt = "Conflito de versão!\r\nConfirmar todos os limites de Alarme!";
                    txtVersieWarning1 = "Verão da Central 1.01 of 1.02 :\r\n-Paragem de emergência à prova de falhas.\n\r\nNão é suportada.\r\nA Programação não será enviada!";
                    txtZone = "Zona";

                    txtVersieWarning2 = "Centrale versies 1.01, 1.02, 1.03, 1.04 & 1.05 :\r\n-Custom zones.\n\r\nWord niet ondersteund.\r\nProgrammatie word niet verzonden!";

                    txtCalibrationError1 = "Keep sensor calibration on the central unit?";
                    txtCalibrationError2 = "Reset all sensor calibrations on the central unit, then press OK.\r\nIf sensor calibrations are not reset, the detection thresholds will be incorrect!";
                    txtCalibrationError3 = "Verify the thresholds on the central unit after configuration, as tolerances may cause slight deviations!";
                    txtCalibrationError4 = "Sensor type changed in a zone where a calibration has taken place.\r\nKeep the calibration?";
                    txtCalibrationError5 = "The following sensor types do not support calibration. Reset the calibration on the central unit, then try sending again.";
                    break;
            }
        }
        /// <summary>
        /// maak de toolbars en menu's
        /// </summary>
        /// <param name="menuStrip1"></param>
        /// <param name="toolStrip1"></param>
        /// <param name="statusStrip1"></param>
        public void makeToolbars(MenuStrip menuStrip1,ToolStrip toolStrip1,StatusStrip statusStrip1)
        {
            //Bestand
            Bestand1Items[0] = new ToolStripMenuItem();
            // Creates every array slot and wires every Click handler. The order of the Add and
            // AddRange calls fixes both the on-screen order and the indexes VersieCheck depends
            // on. The top-level order is File, Parameters, Functions, Settings, Help, which puts
            // Parameters at index 1 when the strip starts empty.
            Bestand1Items[0].Name = "MenuItemBestandNieuw";
            Bestand1Items[0].Text = "Nieuw";
            // New gets no Click handler and acts only as the holder of its submenu. Choosing a
            // template there raises one of Click_Nieuw1 to Click_Nieuw4.
            Bestand1Items[0].Image = PCconfig_MD748.Properties.Resources.newFile;
            
            NiuewMenuItems[0] = new ToolStripMenuItem();
            NiuewMenuItems[0].Name = "MenuItemBestandNieuw1";
            NiuewMenuItems[0].Text = "Gas : A2";
            NiuewMenuItems[0].Click += new System.EventHandler(Nieuw1_Click);
                
            NiuewMenuItems[1] = new ToolStripMenuItem();
            NiuewMenuItems[1].Name = "MenuItemBestandNieuw2";
            // This text, ending in I/O, lasts only until the first changeLanguage call, which sets
            // every branch's text to end in 0/1.
            NiuewMenuItems[1].Text = "Gas : A2 + I/O";
            NiuewMenuItems[1].Click += new System.EventHandler(Nieuw2_Click);

            NiuewMenuItems[3] = new ToolStripMenuItem();
            NiuewMenuItems[3].Name = "MenuItemBestandNieuw3";
            NiuewMenuItems[3].Text = "CO";
            NiuewMenuItems[3].Click += new System.EventHandler(Nieuw3_Click);

            NiuewMenuItems[2] = new ToolStripMenuItem();
            NiuewMenuItems[2].Name = "MenuItemBestandNieuw4";
            NiuewMenuItems[2].Text = "Gas : A2 + F";
            NiuewMenuItems[2].Click += new System.EventHandler(Nieuw4_Click);
            
            // The submenu takes the array in index order, so it shows slot 2 (A2 + F, raising
            // Click_Nieuw4) before slot 3 (CO, raising Click_Nieuw3).
            Bestand1Items[0].DropDownItems.AddRange(this.NiuewMenuItems);

            Bestand1Items[1] = new ToolStripMenuItem();
            Bestand1Items[1].Name = "MenuItemBestandOpen";
            Bestand1Items[1].Text = "Open...";
            Bestand1Items[1].Image = PCconfig_MD748.Properties.Resources.OpenFile;
            // A menu shortcut fires only while its item is enabled. After NoLicense, Ctrl+S stops
            // working with Save, while Ctrl+O keeps working because Open is not disabled there.
            Bestand1Items[1].ShortcutKeys = (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O);
            Bestand1Items[1].ShowShortcutKeys = true;
            Bestand1Items[1].Click += new System.EventHandler(Openconfiguration_Click);

            Bestand1Items[2] = new ToolStripMenuItem();
            Bestand1Items[2].Name = "MenuItemBestandOpslaan";
            Bestand1Items[2].Text = "Opslaan";
            Bestand1Items[2].Image = PCconfig_MD748.Properties.Resources.Save;
            Bestand1Items[2].ShortcutKeys = (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S);
            Bestand1Items[2].ShowShortcutKeys = true;
            Bestand1Items[2].Click += new System.EventHandler(SaveConfiguration_Click);
            
            Bestand1Items[3] = new ToolStripMenuItem();
            Bestand1Items[3].Name = "MenuItemBestandOpslaanAls";
            Bestand1Items[3].Text = "Opslaan als...";
            Bestand1Items[3].ShowShortcutKeys = true;
            Bestand1Items[3].Click += new System.EventHandler(SaveAsConfiguration_Click);

            // The File drop-down becomes New, Open, Save, Save as, then a separator, Print,
            // another separator and Exit. The array goes in first, so its four slots occupy
            // indexes 0 to 3.
            bestandMenuItem.DropDownItems.AddRange(this.Bestand1Items);


            bestandMenuItem.DropDownItems.Add(new ToolStripSeparator());


            // This replaces the instance created by the field initializer. The new object is the
            // one that receives the handler and the shortcut and is added to the menu.
            Bestand2Items = new ToolStripMenuItem();
            Bestand2Items.Name = "MenuItemBestandAfdrukken";
            Bestand2Items.Text = "Afdrukken";
            Bestand2Items.Image = PCconfig_MD748.Properties.Resources.print;
            Bestand2Items.ShortcutKeys = (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P);
            Bestand2Items.ShowShortcutKeys = true;
            Bestand2Items.Click += new System.EventHandler(Afdrukken_Click);

            bestandMenuItem.DropDownItems.Add(Bestand2Items);


            bestandMenuItem.DropDownItems.Add(new ToolStripSeparator());

            Bestand3Item.Name = "MenuItemBestandAfsluiten";
            Bestand3Item.Text = "Afsluiten";
            // Ctrl+Q raises the same Click_Afsluiten event as choosing Exit from the menu.
            Bestand3Item.ShortcutKeys = (System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q);
            Bestand3Item.ShowShortcutKeys = true;
            Bestand3Item.Click += new System.EventHandler(Afsluiten_Click);

            bestandMenuItem.DropDownItems.Add(Bestand3Item);

            menuStrip1.Items.Add(bestandMenuItem);

            //Parameters
            Parameters1Items[0] = new ToolStripMenuItem();
            Parameters1Items[0].Name = "MenuItemParametersWijzigen";
            Parameters1Items[0].Text = "Wijzigen";
            Parameters1Items[0].Click += new System.EventHandler(WijzigConfiguration_Click);

            Parameters1Items[1] = new ToolStripMenuItem();
            Parameters1Items[1].Name = "MenuItemParametersOntvangen";
            Parameters1Items[1].Text = "Ontvangen";
            Parameters1Items[1].Click += new System.EventHandler(OntvangConfiguration_Click);

            Parameters1Items[2] = new ToolStripMenuItem();
            Parameters1Items[2].Name = "MenuItemParametersVerzenden";
            Parameters1Items[2].Text = "Verzenden";
            Parameters1Items[2].Click += new System.EventHandler(ZendConfiguration_Click);

            // The Parameters drop-down ends up as Change (0), Receive (1), Send (2), separator
            // (3), Dossier (4). VersieCheck toggles index 4, so inserting an item before Dossier
            // would make it toggle a different entry.
            parametersMenuItem.DropDownItems.AddRange(this.Parameters1Items);


            parametersMenuItem.DropDownItems.Add(new ToolStripSeparator());


            ParametersDossierItem.Name = "MenuItemParametersDossier";
            ParametersDossierItem.Text = "Dossier";
            ParametersDossierItem.Click += new System.EventHandler(Dossier_Click);

            parametersMenuItem.DropDownItems.Add(ParametersDossierItem);

            menuStrip1.Items.Add(parametersMenuItem);

            //Functies
            Functies1Items[0] = new ToolStripMenuItem();
            Functies1Items[0].Name = "MenuItemFunctiesAnalogeWaarden";
            // This caption lasts only until changeLanguage, which writes the spaced wording, or
            // another language's, into this slot.
            Functies1Items[0].Text = "Analogewaarden";
            Functies1Items[0].Click += new System.EventHandler(GetAnalogeWaarden_Click);

            Functies1Items[1] = new ToolStripMenuItem();
            Functies1Items[1].Name = "MenuItemFunctiesDetectortest";
            Functies1Items[1].Text = "Detectortest";
            Functies1Items[1].Click += new System.EventHandler(DetectorTest_Click);

            Functies1Items[2] = new ToolStripMenuItem();
            Functies1Items[2].Name = "MenuItemFunctiesLogboek";
            Functies1Items[2].Text = "Logboek";
            Functies1Items[2].Click += new System.EventHandler(Logboek_Click);

            Functies1Items[3] = new ToolStripMenuItem();
            Functies1Items[3].Name = "MenuItemFunctiesPeriferie";
            Functies1Items[3].Text = "Periferie";
            Functies1Items[3].Click += new System.EventHandler(Periferie_Click);

            FunctiesMenuItem.DropDownItems.AddRange(this.Functies1Items);

            FunctiesMenuItem.DropDownItems.Add(new ToolStripSeparator());

            Functies2Item[0] = new ToolStripMenuItem();
            Functies2Item[0].Name = "MenuItemFunctiesOnOf";
            // The initial caption is replaced by changeLanguage with the in/out of service wording
            // for the chosen language.
            Functies2Item[0].Text = "On/Off";
            Functies2Item[0].Click += new System.EventHandler(OnOf_Click);

            Functies2Item[1] = new ToolStripMenuItem();
            Functies2Item[1].Name = "MenuItemFunctiesInUitTest";
            Functies2Item[1].Text = "In/Uit Test";
            Functies2Item[1].Click += new System.EventHandler(InUitTest_Click);

            FunctiesMenuItem.DropDownItems.AddRange(this.Functies2Item);

            FunctiesMenuItem.DropDownItems.Add(new ToolStripSeparator());

            Functies3Items[0] = new ToolStripMenuItem();
            Functies3Items[0].Name = "MenuItemFunctiesStilte";
            Functies3Items[0].Text = "Stilte";
            Functies3Items[0].Click += new System.EventHandler(Stilte_Click);

            Functies3Items[1] = new ToolStripMenuItem();
            Functies3Items[1].Name = "MenuItemFunctiesResetCentrale";
            Functies3Items[1].Text = "Reset centrale";
            Functies3Items[1].Click += new System.EventHandler(ResetCentrale_Click);

            // The Functions drop-down reads as four items, separator, two items, separator, two
            // items. Silence and reset are therefore the last two entries.
            FunctiesMenuItem.DropDownItems.AddRange(this.Functies3Items);

            menuStrip1.Items.Add(FunctiesMenuItem);

            // Instellingen
            Instellingen1Item[0] = new ToolStripMenuItem();
            Instellingen1Item[0].Name = "MenuItemInstellingenCommunicatie";
            Instellingen1Item[0].Text = "Communicatie";
            Instellingen1Item[0].Click += new System.EventHandler(Communicatie_Click);

            Instellingen1Item[1] = new ToolStripMenuItem();
            Instellingen1Item[1].Name = "MenuItemInstellingenDateTime";
            Instellingen1Item[1].Text = "Datum / tijd";
            Instellingen1Item[1].Click += new System.EventHandler(DateTime_Click);

            Instellingen1Item[2] = new ToolStripMenuItem();
            Instellingen1Item[2].Name = "MenuItemInstellingenTaal";
            Instellingen1Item[2].Text = "Taal";


            Instellingen1Item[3] = new ToolStripMenuItem();
            Instellingen1Item[3].Name = "MenuItemInstellingenTaalCentrale";
            Instellingen1Item[3].Text = "Taal centrale";
            Instellingen1Item[3].Click += new System.EventHandler(TaalCentrale_Click);

            Instellingen1Item[4] = new ToolStripMenuItem();
            Instellingen1Item[4].Name = "MenuItemInstellingenCleanInstall";
            Instellingen1Item[4].Text = "Clean install";
            Instellingen1Item[4].Click += new System.EventHandler(CleanInstall_Click);
            
            // Clean install is shown only when the rights file holds the marker line. When it is
            // hidden, it still occupies slot 4 of the Settings drop-down, so later indexes do not
            // shift.
            if (CheckRightsLim())
            {
                Instellingen1Item[4].Visible = true;
            }
            else
            {
                Instellingen1Item[4].Visible = false;
            }
            

            taalMenuItems[0] = new ToolStripMenuItem();
            taalMenuItems[0].Name = "MenuItemInstellingenTaalNederlands";
            taalMenuItems[0].Text = "Nederlands";
            // Dutch starts ticked to match the Dutch initial captions and the default DeTaal of 0.
            taalMenuItems[0].Checked = true;
            taalMenuItems[0].Click += new System.EventHandler(Nederlands_Click);

            taalMenuItems[1] = new ToolStripMenuItem();
            taalMenuItems[1].Name = "MenuItemInstellingenTaalFrans";
            taalMenuItems[1].Text = "Frans";
            taalMenuItems[1].Checked = false;
            taalMenuItems[1].Click += new System.EventHandler(Frans_Click);

            taalMenuItems[2] = new ToolStripMenuItem();
            taalMenuItems[2].Name = "MenuItemInstellingenTaalEngels";
            taalMenuItems[2].Text = "Engels";
            taalMenuItems[2].Checked = false;
            taalMenuItems[2].Click += new System.EventHandler(Engels_Click);

            // The language items go under the language slot before that slot is added to Settings.
            // Either order gives the same menu, because a drop-down can be filled before or after
            // its parent is placed.
            Instellingen1Item[2].DropDownItems.AddRange(this.taalMenuItems);
            InstellingenMenuItem.DropDownItems.AddRange(this.Instellingen1Item);


            
            // Settings is the fourth top-level item and Help, added next, is the fifth.
            menuStrip1.Items.Add(InstellingenMenuItem);

            // Help
            Help1Item[0] = new ToolStripMenuItem();
            Help1Item[0].Name = "MenuItemHelpVersie";
            Help1Item[0].Text = "Versie";
            Help1Item[0].Click += new System.EventHandler(Versie_Click);

            Help1Item[1] = new ToolStripMenuItem();
            Help1Item[1].Name = "MenuItemHelpVersie";
            Help1Item[1].Text = "Licentie";
            Help1Item[1].Click += new System.EventHandler(Licentie_Click);

            HelpMenuItem.DropDownItems.AddRange(this.Help1Item);

            menuStrip1.Items.Add(HelpMenuItem);

            //toolstrip buttons
            toolstripOpen.Click += new System.EventHandler(Openconfiguration_Click);
            toolstripOpen.ToolTipText = "Open";
            toolStrip1.Items.Add(toolstripOpen);
            
            toolstripSave.Click += new System.EventHandler(SaveConfiguration_Click);
            toolstripSave.ToolTipText = "Save";
            toolStrip1.Items.Add(toolstripSave);
            
            toolStrip1.Items.Add(new ToolStripSeparator());


            toolstripAfdrukken.Click += new System.EventHandler(Afdrukken_Click);
            toolstripAfdrukken.ToolTipText = "Afdrukken";
            toolStrip1.Items.Add(toolstripAfdrukken);


            toolStrip1.Items.Add(new ToolStripSeparator());


            toolstripWijzigen.Click += new System.EventHandler(WijzigConfiguration_Click);
            toolstripWijzigen.ToolTipText = "Wijzigen";
            toolStrip1.Items.Add(toolstripWijzigen);


            toolstripOntvangen.Click += new System.EventHandler(OntvangConfiguration_Click);
            toolstripOntvangen.ToolTipText = "Ontvangen configuratie";
            toolStrip1.Items.Add(toolstripOntvangen);


            toolstripVerzenden.Click += new System.EventHandler(ZendConfiguration_Click);
            toolstripVerzenden.ToolTipText = "Verzend configuratie";
            toolStrip1.Items.Add(toolstripVerzenden);


            toolStrip1.Items.Add(new ToolStripSeparator());


            toolstripStilte.Click += new System.EventHandler(Stilte_Click);
            toolstripStilte.ToolTipText = "Stilte";
            toolStrip1.Items.Add(toolstripStilte);


            toolstripReset.Click += new System.EventHandler(ResetCentrale_Click);
            toolstripReset.ToolTipText = "Reset";
            toolStrip1.Items.Add(toolstripReset);


            toolStrip1.Items.Add(new ToolStripSeparator());


            // The Help button raises Click_Versie, the same event as Help > Version, not the
            // licence event.
            toolstripHelp.Click += new System.EventHandler(Versie_Click);
            toolstripHelp.ToolTipText = "Help";
            toolStrip1.Items.Add(toolstripHelp);

            //statustrip items
            processBar.Value = 0;
            processBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;

            // A single space rather than an empty string gives the label a caption. It also equals
            // the idle value that ChagneProcessBarValues tests for.
            processText.Text = " ";


            //centrale naam
            this.Centrale.Alignment = ToolStripItemAlignment.Left;
            // Takes the field's value at this moment. changeLanguage cannot have run yet, so this
            // is the Dutch initializer unless other code has assigned the field.
            this.Centrale.Text = txtGeenCentraleVerbonden;
            this.Centrale.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Centrale.Spring = true;
            
            //numlock
            Numlock.Text = "NUM";
            // A one-time snapshot of the key state when the bar is built. Later changes reach the
            // indicator only through ChangeNumStatus and the matching Caps and Scroll methods.
            if (System.Windows.Forms.Control.IsKeyLocked(System.Windows.Forms.Keys.NumLock))
            {
                Numlock.Enabled = true;
            }
            else
            {
                Numlock.Enabled = false;
            }

            //capslock
            Capslock.Text = "CAPS";
            if (System.Windows.Forms.Control.IsKeyLocked(System.Windows.Forms.Keys.Capital))
            {
                Capslock.Enabled = true;
            }
            else
            {
                Capslock.Enabled = false;
            }

            //scrolllock
            Scrollock.Text = "SCRL";
            if (System.Windows.Forms.Control.IsKeyLocked(System.Windows.Forms.Keys.Scroll))
            {
                Scrollock.Enabled = true;
            }
            else
            {
                Scrollock.Enabled = false;
            }

            //datum
            Datum.Text = DateTime.Now.ToString();

            // From the left, the status bar reads panel name, separator, process text, progress
            // bar, separator, CAPS, separator, NUM, separator, SCRL, separator, date. Because
            // Centrale springs, everything after it sits toward the right edge.
            statusStrip1.Items.Add(Centrale);
            statusStrip1.Items.Add(new ToolStripSeparator());
            
            statusStrip1.Items.Add(processText);
            statusStrip1.Items.Add(processBar);

            statusStrip1.Items.Add(new ToolStripSeparator());

            statusStrip1.Items.Add(Capslock);

            statusStrip1.Items.Add(new ToolStripSeparator());

            statusStrip1.Items.Add(Numlock);

            statusStrip1.Items.Add(new ToolStripSeparator());

            statusStrip1.Items.Add(Scrollock);

            statusStrip1.Items.Add(new ToolStripSeparator());

            statusStrip1.Items.Add(Datum);
            
        }

        //In/Uit Test
        public event InUitTestEventHandler Click_InUitTest;
        /// <summary>
        /// Every event in this class follows one pattern. It has its own delegate type with the
        /// standard sender and EventArgs shape, and a private handler wired to a control that
        /// raises the event with this instance as sender and passes the control's EventArgs on. The
        /// null check makes a click with no subscribers do nothing.
        /// </summary>
        public delegate void InUitTestEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Functies2Item[1], the in/out of test entry in the Functions menu.
        /// </summary>
        private void InUitTest_Click(object sender, EventArgs e)
        {
            if (Click_InUitTest != null) Click_InUitTest(this, e);
        }

        //Periferie
        public event PeriferieEventHandler Click_Periferie;
        public delegate void PeriferieEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Functies1Items[3], the periphery entry. It raises Click_Periferie so the form
        /// can open the periphery function.
        /// </summary>
        private void Periferie_Click(object sender, EventArgs e)
        {
            if (Click_Periferie != null) Click_Periferie(this, e);
        }

        //Taal Centrale
        public event TaalCentraleEventHandler Click_TaalCentrale;
        public delegate void TaalCentraleEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Instellingen1Item[3]. It only reports the click and does not call
        /// changeLanguage, so the program's own captions stay as they are.
        /// </summary>
        private void TaalCentrale_Click(object sender, EventArgs e)
        {
            if (Click_TaalCentrale != null) Click_TaalCentrale(this, e);
        }

        //Logboek
        public event LogboekEventHandler Click_Logboek;
        public delegate void LogboekEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Functies1Items[2], the log entry, which NoLicense disables together with the
        /// rest of the Functions group.
        /// </summary>
        private void Logboek_Click(object sender, EventArgs e)
        {
            if (Click_Logboek != null) Click_Logboek(this, e);
        }

        //Clean Install
        public event CleanInstallEventHandler Click_CleanInstall;
        public delegate void CleanInstallEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Instellingen1Item[4], which is reachable only when CheckRightsLim made it
        /// visible and nothing has disabled it.
        /// </summary>
        private void CleanInstall_Click(object sender, EventArgs e)
        {
            if (Click_CleanInstall != null) Click_CleanInstall(this, e);
        }

        /// <summary>
        /// Writes the label directly without marshalling, unlike ChagneProcessBarValues. A caller
        /// on another thread has to switch to the UI thread itself.
        /// </summary>
        public void ChangeCentraleNaam(string name)
        {
            Centrale.Text = name;
        }

        /// <summary>
        /// The caller supplies the state, for example from Control.IsKeyLocked with Keys.Capital as
        /// makeToolbars does. The label greys out when status is false.
        /// </summary>
        public void ChangeCapsStatus(bool status)
        {
            Capslock.Enabled = status;
        }

        public void ChangeNumStatus(bool status)
        {
            // Same rule as the Caps indicator. Pass the current NumLock state, and false greys the
            // NUM label.
            Numlock.Enabled = status;
        }

        public void ChangeScrollStatus(bool status)
        {
            // Same rule for Scroll Lock. false greys the SCRL label, and true shows it normally.
            Scrollock.Enabled = status;           
        }

        /// <summary>
        /// Shows a status text and moves the progress bar as a simple activity indicator. From
        /// another thread both go through Invoke on the status strip, which blocks the caller until
        /// the UI thread has run it. GetCurrentParent returns null until makeToolbars has placed the
        /// bar on a strip, so calling this earlier throws NullReferenceException.
        /// </summary>
        public void ChagneProcessBarValues(string processtekst)
        {
            // On the UI thread, only the text changes and the bar keeps its value. Only the
            // marshalled path below also moves the bar.
            if (!processBar.GetCurrentParent().InvokeRequired)
                processText.Text = processtekst;
            else
            {
                processBar.GetCurrentParent().Invoke(
                new MethodInvoker(
                delegate()
                {
                    processText.Text = processtekst;
                    // A single space marks idle and zeroes the bar. Any other text flips the bar
                    // between empty and full: starting from 0, three worker-thread calls with
                    // non-blank text leave it at 100, then 0, then 100.
                    if (processtekst == " ")
                    {
                        processBar.Value = 0;
                    }
                    else
                    {
                        if (processBar.Value >= 100)
                        {
                            processBar.Value = 0;
                        }
                        else
                        {
                            processBar.Value = 100;
                        }
                    }
                }
                    ));
            }
        }

        /// <summary>
        /// Writes DateTime.Now in the current culture's default format straight into the Datum
        /// field. The label changes only when this runs, so keeping a clock current needs repeated
        /// calls from the UI thread.
        /// </summary>
        public void ChangeDateStatus(StatusStrip statusStrip1)
        {
            Datum.Text = DateTime.Now.ToString();
            
        }

        //NieuweConfiguratie
        public event NieuwEventHandler Click_NewConfiguration;
        /// <summary>
        /// Raises Click_NewConfiguration with this instance as sender when its handler runs.
        /// </summary>
        public delegate void NieuwEventHandler(object sender, EventArgs e);
        private void NewConfiguration_Click(object sender, EventArgs e)
        {
            if (Click_NewConfiguration != null) Click_NewConfiguration(this, e);
        }

        //OpenenConfiguratie
        public event OpenEventHandler Click_Openconfiguration;
        public delegate void OpenEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to the Open menu item, including its Ctrl+O shortcut, and to the Open toolbar
        /// button, so all three raise Click_Openconfiguration.
        /// </summary>
        private void Openconfiguration_Click(object sender, EventArgs e)
        {
            if (Click_Openconfiguration != null) Click_Openconfiguration(this, e);
        }

        //OpslaanConfiguratie
        public event OpslaanEventHandler Click_SaveConfiguration;
        public delegate void OpslaanEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to the Save menu item with Ctrl+S and to the Save toolbar button. NoLicense
        /// disables both of these, which removes every route to this event.
        /// </summary>
        private void SaveConfiguration_Click(object sender, EventArgs e)
        {
            if (Click_SaveConfiguration != null) Click_SaveConfiguration(this, e);
        }

        //OpslaanAlsConfiguratie
        public event OpslaanAlsEventHandler Click_SaveAsConfiguration;
        public delegate void OpslaanAlsEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired only to Save as in the File menu, which has no shortcut of its own.
        /// </summary>
        private void SaveAsConfiguration_Click(object sender, EventArgs e)
        {
            if (Click_SaveAsConfiguration != null) Click_SaveAsConfiguration(this, e);
        }

        //AfdrukInstellingen Configuratie
        public event AfdrukInstellingenEventHandler Click_AfdrukInstellingen;
        public delegate void AfdrukInstellingenEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raises Click_AfdrukInstellingen with this instance as sender when its handler runs.
        /// </summary>
        private void AfdrukInstellingen_Click(object sender, EventArgs e)
        {
            if (Click_AfdrukInstellingen != null) Click_AfdrukInstellingen(this, e);
        }

        //AfdrukkenConfiguratie
        public event AfdrukkenEventHandler Click_Afdrukken;
        public delegate void AfdrukkenEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Print in the File menu with Ctrl+P and to the print toolbar button. NoLicense
        /// disables neither, so printing stays reachable.
        /// </summary>
        private void Afdrukken_Click(object sender, EventArgs e)
        {
            if (Click_Afdrukken != null) Click_Afdrukken(this, e);
        }

        //AfsluitenConfiguratie
        public event AfsluitenEventHandler Click_Afsluiten;
        public delegate void AfsluitenEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Exit and Ctrl+Q. It only raises the event, so closing the window is left to
        /// whoever subscribes.
        /// </summary>
        private void Afsluiten_Click(object sender, EventArgs e)
        {
                if (Click_Afsluiten != null) Click_Afsluiten(this, e);
        }

        //WijzigenConfiguratie
        public event WijzigenEventHandler Click_WijzigConfiguration;
        public delegate void WijzigenEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Change under Parameters and to the change toolbar button.
        /// </summary>
        private void WijzigConfiguration_Click(object sender, EventArgs e)
        {
            if (Click_WijzigConfiguration != null) Click_WijzigConfiguration(this, e);
        }

        //OntvangenConfiguratie
        public event OntvangenEventHandler Click_OntvangConfiguration;
        public delegate void OntvangenEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Receive under Parameters and to the receive toolbar button.
        /// </summary>
        private void OntvangConfiguration_Click(object sender, EventArgs e)
        {
            if (Click_OntvangConfiguration != null) Click_OntvangConfiguration(this, e);
        }

        //ZendenConfiguratie
        public event VerzendenEventHandler Click_ZendConfiguration;
        public delegate void VerzendenEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Send under Parameters and to the send toolbar button.
        /// </summary>
        private void ZendConfiguration_Click(object sender, EventArgs e)
        {
            if (Click_ZendConfiguration != null) Click_ZendConfiguration(this, e);
        }

        //GetAnalogeWaarden
        public event AnaloogEventHandler Click_GetAnalogeWaarden;
        public delegate void AnaloogEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Functies1Items[0], the analogue values entry.
        /// </summary>
        private void GetAnalogeWaarden_Click(object sender, EventArgs e)
        {
            if (Click_GetAnalogeWaarden != null) Click_GetAnalogeWaarden(this, e);
        }

        //Detectortest
        public event DetectorTestEventHandler Click_DetectorTest;
        public delegate void DetectorTestEventHandler(object sender, EventArgs e);
        /// <summary>
        /// The incoming control is ignored, and this instance is passed as sender like every other
        /// handler here.
        /// </summary>
        private void DetectorTest_Click(object senden, EventArgs e)
        {
            if (Click_DetectorTest != null) Click_DetectorTest(this, e);
        }

        //OnOf
        public event OnOfEventHandler Click_OnOf;
        public delegate void OnOfEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Functies2Item[0], the in/out of service entry.
        /// </summary>
        private void OnOf_Click(object sender, EventArgs e)
        {
            if (Click_OnOf != null) Click_OnOf(this, e);
        }

        //Dossier
        public event DossierEventHandler Click_Dossier;
        public delegate void DossierEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to the Dossier item, which VersieCheck disables for panel version 1.00 and enables
        /// for any other version string.
        /// </summary>
        private void Dossier_Click(object sender, EventArgs e)
        {
            if (Click_Dossier != null) Click_Dossier(this, e);
        }

        //Stilte
        public event StilteEventHandler Click_Stilte;
        public delegate void StilteEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to the silence menu entry and the silence toolbar button. NoLicense enables the
        /// menu entry but disables the button.
        /// </summary>
        private void Stilte_Click(object sender, EventArgs e)
        {
            if (Click_Stilte != null) Click_Stilte(this, e);
        }

        //ResetCentrale
        public event ResetCentraleEventHandler Click_ResetCentrale;
        public delegate void ResetCentraleEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to the reset menu entry and the reset toolbar button, with the same NoLicense
        /// split as silence.
        /// </summary>
        private void ResetCentrale_Click(object sender, EventArgs e)
        {
            if (Click_ResetCentrale != null) Click_ResetCentrale(this, e);
        }
        
        //Communicatie
        public event CommunicatieEventHandler Click_Communicatie;
        public delegate void CommunicatieEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Instellingen1Item[0], the communication entry.
        /// </summary>
        private void Communicatie_Click(object sender, EventArgs e)
        {
            if (Click_Communicatie != null) Click_Communicatie(this, e);
        }

        //Versie
        public event VersieEventHandler Click_Versie;
        public delegate void VersieEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Help &gt; Version and to the Help toolbar button, so both raise Click_Versie.
        /// </summary>
        private void Versie_Click(object sender, EventArgs e)
        {
            if (Click_Versie != null) Click_Versie(this, e);
        }

        //Licentie
        public event LicentieEventHandler Click_Licentie;
        public delegate void LicentieEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Help1Item[1], which NoLicense keeps enabled.
        /// </summary>
        private void Licentie_Click(object sender, EventArgs e)
        {
            if (Click_Licentie != null) Click_Licentie(this, e);
        }
        //DateTime
        public event DateTimeEventHandler Click_DateTime;
        public delegate void DateTimeEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to Instellingen1Item[1]. It reports the click only and does not touch the Datum
        /// label.
        /// </summary>
        private void DateTime_Click(object sender, EventArgs e)
        {
            if (Click_DateTime != null) Click_DateTime(this, e);
        }

        //Nederlands
        public event TaalNederlandsEventHandler Click_Taal_Nederlands;
        public delegate void TaalNederlandsEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Only raises the event. Ticks and texts change only when a subscriber calls
        /// changeLanguage, with code 0 for Dutch.
        /// </summary>
        private void Nederlands_Click(object sender, EventArgs e)
        {
                if (Click_Taal_Nederlands != null) Click_Taal_Nederlands(this, e);
        }

        //Frans
        public event TaalFransEventHandler Click_Taal_Frans;
        public delegate void TaalFransEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Only raises the event. The French texts and tick appear only when a subscriber calls
        /// changeLanguage with code 2.
        /// </summary>
        private void Frans_Click(object sender, EventArgs e)
        {
            if (Click_Taal_Frans != null) Click_Taal_Frans(this, e);
        }

        //Engels
        public event TaalEngelsEventHandler Click_Taal_Engels;
        public delegate void TaalEngelsEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Only raises the event. English needs changeLanguage with code 1, which ticks
        /// taalMenuItems[2].
        /// </summary>
        private void Engels_Click(object sender, EventArgs e)
        {
            if (Click_Taal_Engels != null) Click_Taal_Engels(this, e);
        }

        //Portugees
        public event TaalPortugeesEventHandler Click_Taal_Portugees;
        public delegate void TaalPortugeesEventHandler(object sender, EventArgs e);
        private void Portugees_Click(object sender, EventArgs e)
        {
            if (Click_Taal_Portugees != null) Click_Taal_Portugees(this, e);
        }

        //Nieuw1
        public event Nieuw1EventHandler Click_Nieuw1;
        public delegate void Nieuw1EventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to NiuewMenuItems[0], the first template in the New submenu.
        /// </summary>
        private void Nieuw1_Click(object sender, EventArgs e)
        {
            if (Click_Nieuw1 != null) Click_Nieuw1(this, e);
        }

        //Nieuw2
        public event Nieuw2EventHandler Click_Nieuw2;
        public delegate void Nieuw2EventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to NiuewMenuItems[1], the second template in the New submenu.
        /// </summary>
        private void Nieuw2_Click(object sender, EventArgs e)
        {
            if (Click_Nieuw2 != null) Click_Nieuw2(this, e);
        }

        //Nieuw3
        public event Nieuw3EventHandler Click_Nieuw3;
        public delegate void Nieuw3EventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to NiuewMenuItems[3], the last entry shown, which carries the CO text.
        /// </summary>
        private void Nieuw3_Click(object sender, EventArgs e)
        {
            if (Click_Nieuw3 != null) Click_Nieuw3(this, e);
        }

        //Nieuw4
        public event Nieuw4EventHandler Click_Nieuw4;
        public delegate void Nieuw4EventHandler(object sender, EventArgs e);
        /// <summary>
        /// Wired to NiuewMenuItems[2], the third entry shown, which carries the Gas A2 + F text.
        /// </summary>
        private void Nieuw4_Click(object sender, EventArgs e)
        {
            if (Click_Nieuw4 != null) Click_Nieuw4(this, e);
        }

        /// <summary>
        /// Returns true only when the rights file at its fixed absolute path exists and one whole
        /// line equals the marker. The string comparison is ordinal and case-sensitive, so a line
        /// with extra spaces or different case does not match. A missing file gives false. Read
        /// errors such as denied access are not caught and reach the caller. The file is read on
        /// every call.
        /// </summary>
        private bool CheckRightsLim()
        {
            // kijkt of het rights bestand bestaat , zo ja : kijken of een reeks al voorkomt :
            if (File.Exists("C:\\Rights.lim"))
            {
                // ReadAllLines splits on CR LF, LF or CR, so a file saved with Windows line
                // endings yields lines without a trailing carriage return and can still match.
                string[] readRights = File.ReadAllLines("C:\\Rights.lim");

                foreach (String Reeks_onUitgelezen in readRights)
                {
                    if(Reeks_onUitgelezen == "MD780_DREMPELS")
                        return true;                   
                }
                return false;
            }
            else return false;
        }

        /// <summary>
        /// Enables or disables the Dossier entry according to the panel version string: "1.00"
        /// disables it and any other value enables it. It assumes every top-level item is a
        /// ToolStripMenuItem, because the foreach casts each one and throws InvalidCastException
        /// otherwise. It also assumes Parameters is the second top-level item. Enabling Dossier
        /// does not open it up while NoLicense keeps the Parameters menu disabled.
        /// </summary>
        public void VersieCheck(string versie, MenuStrip menuStrip1)
        {
            // The copy gives typed access. The strip's collection indexer returns ToolStripItem,
            // which has no DropDownItems, while the list holds ToolStripMenuItem references.
            List<ToolStripMenuItem> HetMenuStrip = new List<ToolStripMenuItem>();
            switch (versie)
            {
                case "1.00":
                    foreach (ToolStripMenuItem menu_eigenschap in menuStrip1.Items)
                    {
                        HetMenuStrip.Add(menu_eigenschap);
                    }
                    // Index 1 is Parameters. Its drop-down index 4 is Dossier, after Change,
                    // Receive, Send and the separator.
                    HetMenuStrip[1].DropDownItems[4].Enabled = false;          
                    break;
                case "1.01":
                case "1.02":
                case "1.03":
                // The listed versions share the default body, so "1.01", "1.02", "1.03", any other
                // string and null all enable the Dossier entry.
                default:
                    foreach (ToolStripMenuItem menu_eigenschap in menuStrip1.Items)
                    {
                        HetMenuStrip.Add(menu_eigenschap);
                    }
                    HetMenuStrip[1].DropDownItems[4].Enabled = true;

                    break;
            } 
        }
    }
}
