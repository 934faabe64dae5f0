/*
 * Main window of a configuration tool that talks to a central unit over a serial port through a
 * Protocol object. On load it reads the port name from the current user's registry and builds the
 * Design helper that owns the menus, toolbars and status bar. It then creates one instance of each
 * child dialog and subscribes to Design click events and Protocol serial events. Dialogs that are
 * disposed on close are rebuilt by their Disposed handlers, so each field again holds a usable
 * instance. Configuration data lives in _Protocol.MD748, and dialogs write their
 * VorigeInstellingen value back into it when they close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Threading;
using Microsoft.VisualBasic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

using System.Drawing.Printing;


namespace PCconfig_MD748
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Ratio of the actual window size to the 785 x 540 layout, set in the constructor. For
        /// example, a width of 1570 gives 2.0. Form2, Form13 and Form14 receive these factors.
        /// </summary>
        float Scale_DPI_FactorX;
        float Scale_DPI_FactorY; 

        /// <summary>
        /// Gets or sets the serial port name of the Protocol. Setting it closes the port, renames
        /// it and reopens it, so the change takes effect at once.
        /// </summary>
        public String COM
        {
            get { return _Protocol.COMpoort.PortName; }
            set
            {
                _Protocol.COMpoort.Close();
                _Protocol.COMpoort.PortName = value;
                try
                {
                    // If Open throws, for example because the port does not exist or is in use,
                    // the port stays closed and only a localized error box is shown. No exception
                    // reaches the caller.
                    _Protocol.COMpoort.Open();
                }
                catch
                {
                    MessageBox.Show(_Design.txtVerbindingMislukt, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Gets or sets the baud rate in the same close, change, reopen order as COM, because the
        /// port is closed before the value is assigned and then reopened.
        /// </summary>
        public int BaudeRate
        {
            get { return _Protocol.COMpoort.BaudRate; }

            set
            {
                _Protocol.COMpoort.Close();
                _Protocol.COMpoort.BaudRate = value;
                try
                {
                    _Protocol.COMpoort.Open();
                }
                catch
                {
                    MessageBox.Show(_Design.txtVerbindingMislukt, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        
        

        #region members
        /// <summary>
        /// Text that the background worker pushes to the progress display every 550 ms. A single
        /// space stands for no progress message.
        /// </summary>
        String processTekst = " ";
        /// <summary>
        /// UI-thread timers, so their Tick handlers run on the same thread as the controls.
        /// Intervals and handlers are set in Form1_Load.
        /// </summary>
        System.Windows.Forms.Timer DetectieTimer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer CommunicatieTimer = new System.Windows.Forms.Timer(); 
        System.Windows.Forms.Timer defferentThreadTimer = new System.Windows.Forms.Timer(); 
        Design _Design;
        Protocol _Protocol;
        /// <summary>
        /// Holds a default configuration built by one of the Nieuw handlers. Its MD748 is
        /// deep-copied into _Protocol, so later edits do not change it.
        /// </summary>
        Protocol _StandaartProtocol;
       
       /***** Forms *****/
        Form2 InstellingForm;
        Form5 Analoog;
        Form3 Communicatie;
        Form4 DatumTijd; 
        Form6 DetectorTest;
        Form7 InUitDienst;
        Form8 ProgressForm;
        Form9 Versie;
        Form10 License;
        Form11 Logboek;
        Form12 TaalCentrale;
        Form13 Periferie;        
        Form14 dossier;
        Form15 DetectorTest2;

        BackgroundWorker bw;
        /// <summary>
        /// Worker that animates the progress text during transfers. When it is disposed,
        /// BWProcess_Disposed puts a new worker in this field, because a worker cannot be reused.
        /// </summary>
        public BackgroundWorker BWProcess;
        bool BGWbevestigingConfigZone;
        bool BGWbevestigingRelKaart;
        bool bgwDisposed;
        bool DisposedBWgoed;
        bool CommunicatieTest;
        bool defThread;
        /// <summary>
        /// The "Klik" flags block a second start of the same action while the first is still open
        /// or running. For example, DossierKlik is cleared again only when the dossier dialog is
        /// disposed.
        /// </summary>
        bool ConfigZendKlik;
        bool ConfigOntvangenKlik;
        bool logboekKlik;
        bool taalCentraleKlik;
        bool KlikZendCleanInstall;
        bool DossierKlik;
        int CountTaal;
        int checkPrint;
        public bool ZendOntvang;
        int relCount;
        int DossierCountPakket;
        int DossierGetPakketCount;
        bool ConfigReceived;
        bool ackCommunicatie;
        int relaiskaartCount;
        /// <summary>
        /// True once a configuration is loaded or created. The dossier dialog and the overwrite
        /// prompt of the Nieuw handlers depend on it.
        /// </summary>
        bool configuratieAnwezig;
        bool numlock;
        bool scrol;
        int countCommunicatie;
        int Rest;
        int Decimaal;
        bool ZendConfigIsPressed;
        bool badversionaftercheck;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Panel panel1;
        private RichTextBoxPrintCtrl.RichTextBoxPrintCtrl richTextBox1;

        PrintDocument docToPrint = new PrintDocument();

        /// <summary>
        /// Path of the configuration file in use. It is set to empty when a new default
        /// configuration replaces the current one.
        /// </summary>
        string CurrentFile = "";
        int PageNumber = 1;
        string toolstipname = "";
        string VersieCentrale = "";
        int CountPakketsConfig = 1;
        #endregion

        /// <summary>
        /// Window caption that is restored whenever a new configuration is created.
        /// </summary>
        string NaamForm1 = "PC-config MD780";

        public Form1()
        {
            InitializeComponent();            
            // Computed after InitializeComponent so that Width and Height already reflect the
            // designer size, scaled for the current DPI.
            Scale_DPI_FactorX = ((float)(this.Width) / (float)785) ;
            Scale_DPI_FactorY = ((float)(this.Height) / (float)540);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Opens the settings key read-only. If the key is missing, it is created and reopened
            // writable.
            RegistryKey registrykey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Weldenix\pc_md780\Settings", false);
            if (registrykey == null)
            {
                Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Weldenix\pc_md780\Settings");
                registrykey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Weldenix\pc_md780\Settings", true);


                // A newly created key has no values, so on first run COM1 is stored as the default
                // port.
                if ((string)registrykey.GetValue("COM") == null)
                {
                    registrykey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Weldenix\pc_md780\Settings", true);
                    registrykey.SetValue("COM", "COM1", RegistryValueKind.String);
                }
            }

            
            // If the key existed but holds no COM value, this returns null and serialPort1 keeps
            // its designer port name.
            string test = (string)registrykey.GetValue("COM");
            if (test != null)
            {
                this.serialPort1.PortName = test;
            }
            registrykey.Close();
            


            // Sets up the output box as read-only text with both scroll bars always shown. Its
            // KeyDown handler is attached here and not in the designer.
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.richTextBox1.TabIndex = 3;
            this.richTextBox1.Text = "";
            this.richTextBox1.KeyDown+=new KeyEventHandler(richTextBox1_KeyDown);
           

            DetectieTimer.Interval = 100;
            DetectieTimer.Tick += new EventHandler( DetectieTimer_Tick ); 

            CommunicatieTimer.Interval = 1000;
            CommunicatieTimer.Tick += new EventHandler(CommunicatieTimer_Tick); 


            // Protocol wraps serialPort1, so it is built after the port name has been set from the
            // registry.
            this._Design = new Design();
            this._Protocol = new Protocol(this.serialPort1);

            this._Design.makeToolbars(this.menuStrip1, this.toolStrip1, this.statusStrip1);

            // Both timers start only after _Design and _Protocol have been assigned.
            DetectieTimer.Start(); 
            CommunicatieTimer.Start();

            

            // CheckTaal runs before the license check, so the license message below already uses
            // the selected language.
            this.CheckTaal(); 

            PcConfig.License.LicenseTypes license = PcConfig.License.GetLicense();

            // Without a license, a message shows the code from GetCode, and Design switches to its
            // NoLicense state. Loading still continues.
            if (license == PcConfig.License.LicenseTypes.Nothing)
            {
                MessageBox.Show(_Design.txtLicense + PcConfig.License.GetCode(), _Design.txtOpmerking, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this._Design.NoLicense();
            }
            // Setup of the first progress worker. BWProcess_Disposed repeats it for each
            // replacement.
            BWProcess = new Werker();
            BWProcess.DoWork += new DoWorkEventHandler(BWProcess_DoWork);
            BWProcess.WorkerSupportsCancellation = true;
            BWProcess.Disposed += new EventHandler(BWProcess_Disposed); 

            // All child dialogs are created once here. Each Disposed handler rebuilds its dialog
            // with the same wiring, because closing a modeless form disposes it.
            InstellingForm = new Form2(this._Protocol, Scale_DPI_FactorX, Scale_DPI_FactorY);
            InstellingForm.Disposed += new EventHandler(InstellingForm_Disposed);
            InstellingForm.FormClosed += new FormClosedEventHandler(InstellingForm_FormClosed);
            InstellingForm.btnOk.Click += new EventHandler(btnOk_Click);
            InstellingForm.btnAnuleren.Click +=new EventHandler(btnAnuleren_Click); 

            Analoog = new Form5(this._Protocol); 
            Analoog.Disposed += new EventHandler(Analoog_Disposed); 

            Communicatie = new Form3(this, this._Protocol); 
            Communicatie.Disposed +=new EventHandler(Communicatie_Disposed); 

            DatumTijd = new Form4(this._Protocol); 
            DatumTijd.Disposed += new EventHandler(DatumTijd_Disposed);

            DetectorTest = new Form6(this._Protocol); 
            DetectorTest.Disposed += new EventHandler(DetectorTest_Disposed);

            DetectorTest2 = new Form15(this._Protocol);
            DetectorTest2.Disposed += new EventHandler(DetectorTest2_Disposed);


            InUitDienst = new Form7(this._Protocol); 
            InUitDienst.Disposed += new EventHandler(InUitDienst_Disposed);

            // ZendOntvang is a bool, so Form8 receives its value at this moment and not a live
            // link to the field.
            ProgressForm = new Form8(this.ZendOntvang, this._Protocol); 

            Versie = new Form9(this._Protocol); 
            Versie.Disposed += new EventHandler(Versie_Disposed);

            License = new Form10(this._Protocol);
            License.Disposed += new EventHandler(License_Disposed);

            Logboek = new Form11(this._Protocol, this); 
            Logboek.Disposed += new EventHandler(Logboek_Disposed);

            TaalCentrale = new Form12(this._Protocol); 
            TaalCentrale.Disposed +=new EventHandler(TaalCentrale_Disposed);

            Periferie = new Form13(this._Protocol, this, this.Scale_DPI_FactorX, this.Scale_DPI_FactorY);
            Periferie.Disposed += new EventHandler(Periferie_Disposed);

            dossier = new Form14(this._Protocol, this.Scale_DPI_FactorX, this.Scale_DPI_FactorY);
            dossier.Disposed +=new EventHandler(dossier_Disposed);
            dossier.FormClosed += new FormClosedEventHandler(dossier_FormClosed);
            dossier.btnOk.Click += new EventHandler(Dossier_btnOk_Click);
            dossier.btnAnulleren.Click += new EventHandler(Dossier_btnAnulleren_Click); 

            // Routes every menu and toolbar action raised by Design to its handler in this form.
            _Design.Click_Afdrukken += new Design.AfdrukkenEventHandler(_Design_Click_Afdrukken);
            _Design.Click_Afsluiten += new Design.AfsluitenEventHandler(_Design_Click_Afsluiten);
            _Design.Click_Communicatie += new Design.CommunicatieEventHandler(_Design_Click_Communicatie);
            _Design.Click_DetectorTest += new Design.DetectorTestEventHandler(_Design_Click_DetectorTest);
            _Design.Click_GetAnalogeWaarden += new Design.AnaloogEventHandler(_Design_Click_GetAnalogeWaarden);
            _Design.Click_Licentie += new Design.LicentieEventHandler(_Design_Click_Licentie);
            _Design.Click_NewConfiguration +=new Design.NieuwEventHandler(_Design_Click_NewConfiguration);
            _Design.Click_OnOf += new Design.OnOfEventHandler(_Design_Click_OnOf);
            _Design.Click_InUitTest += new Design.InUitTestEventHandler(_Design_Click_InUitTest);
            _Design.Click_OntvangConfiguration += new Design.OntvangenEventHandler(_Design_Click_OntvangConfiguration);
            _Design.Click_Openconfiguration += new Design.OpenEventHandler(_Design_Click_Openconfiguration);
            _Design.Click_ResetCentrale += new Design.ResetCentraleEventHandler(_Design_Click_ResetCentrale);
            _Design.Click_SaveAsConfiguration +=new Design.OpslaanAlsEventHandler(_Design_Click_SaveAsConfiguration);
            _Design.Click_SaveConfiguration += new Design.OpslaanEventHandler(_Design_Click_SaveConfiguration);
            _Design.Click_Stilte += new Design.StilteEventHandler(_Design_Click_Stilte);
            _Design.Click_Versie += new Design.VersieEventHandler(_Design_Click_Versie);
            _Design.Click_WijzigConfiguration += new Design.WijzigenEventHandler(_Design_Click_WijzigConfiguration);
            _Design.Click_ZendConfiguration += new Design.VerzendenEventHandler(_Design_Click_ZendConfiguration);
            _Design.Click_DateTime += new Design.DateTimeEventHandler(_Design_Click_DateTime);
            _Design.Click_Taal_Nederlands += new Design.TaalNederlandsEventHandler(_Design_Click_Taal_Nederlands);
            _Design.Click_Taal_Frans += new Design.TaalFransEventHandler(_Design_Click_Taal_Frans);
            _Design.Click_Taal_Engels += new Design.TaalEngelsEventHandler(_Design_Click_Taal_Engels);
            _Design.Click_Taal_Portugees += new Design.TaalPortugeesEventHandler(_Design_Click_Taal_Portugees);
            _Design.Click_Logboek += new Design.LogboekEventHandler(_Design_Click_Logboek);
            _Design.Click_TaalCentrale += new Design.TaalCentraleEventHandler(_Design_Click_TaalCentrale);
            _Design.Click_Periferie += new Design.PeriferieEventHandler(_Design_Click_Periferie);
            _Design.Click_CleanInstall += new Design.CleanInstallEventHandler(_Design_Click_CleanInstall);
            _Design.Click_Nieuw1 += new Design.Nieuw1EventHandler(_Design_Click_Nieuw1); 
            _Design.Click_Nieuw2 += new Design.Nieuw2EventHandler(_Design_Click_Nieuw2);
            _Design.Click_Nieuw3 += new Design.Nieuw3EventHandler(_Design_Click_Nieuw3);
            _Design.Click_Nieuw4 += new Design.Nieuw4EventHandler(_Design_Click_Nieuw4);
            _Design.Click_Dossier += new Design.DossierEventHandler(_Design_Click_Dossier);

            // These events are subscribed on the Protocol type itself, not on the _Protocol
            // instance.
            Protocol.SerialPort_ACK += new Protocol.ACKEventHandler(_Protocol_SerialPort_ACK);
            Protocol.SerialPort_Configuration += new Protocol.InstellingenEventHandler(_Protocol_SerialPort_Configuration);
            Protocol.SerialPort_RelConfig += new Protocol.RelConfigEventHandler(_Protocol_SerialPort_RelConfig);
            Protocol.SerialPort_Communicatie += new Protocol.CommunicatieEventHandler(_Protocol_SerialPort_Communicatie);
            Protocol.SerialPort_Taal += new Protocol.GetTaalEventHandler(_Protocol_SerialPort_Taal);
            Protocol.SerialPort_Dossier += new Protocol.DossierEventHandler(Protocol_SerialPort_Dossier); 
          
            // Records the current Num Lock and Scroll Lock states.
            numlock = Control.IsKeyLocked(Keys.NumLock);
            scrol = Control.IsKeyLocked(Keys.Scroll);
        }

        /// <summary>
        /// Handles one received dossier packet. The dossier is read one packet at a time: each
        /// reply triggers the request for the next number until packet 46 or higher arrives.
        /// </summary>
        void Protocol_SerialPort_Dossier(object sender, DossierEventArgs e)
        {
            // Final packet: the worker is cancelled and disposed, which creates a fresh worker
            // through BWProcess_Disposed. Invoke runs makeInfoPage on the UI thread, and polling
            // of the central unit resumes.
            if (e.pakket >= 46)
            {                
                _Protocol.MD748.Dossier = e.dossier; 
                this.BWProcess.CancelAsync();
                this.BWProcess.Dispose();                               
                this.Invoke((MethodInvoker)delegate { makeInfoPage(); });
                StartPollCentrale();
                this.ConfigOntvangenKlik = false;
                _Protocol.verzonden = false;
                _Protocol.AntwoordCounter = 0;
            }
            else
            {
                // Example: a reply for packet 12 leads to a request for packet 13. The answer
                // counter is reset for each new request.
                this.DossierGetPakketCount = e.pakket;
                this.DossierGetPakketCount++;

                _Protocol.GetDossier(this.DossierGetPakketCount);

                _Protocol.AntwoordCounter = 0;
            }
        }
        /// <summary>
        /// Closes without updating VorigeInstellingen, so dossier_FormClosed puts the earlier state
        /// back into _Protocol.MD748.
        /// </summary>
        void Dossier_btnAnulleren_Click(object sender, EventArgs e)
        {
            this.dossier.Close(); 
        }
        /// <summary>
        /// VorigeInstellingen is set before Close, because Close raises FormClosed, which copies
        /// VorigeInstellingen into _Protocol.MD748. This keeps the edited configuration.
        /// </summary>
        void Dossier_btnOk_Click(object sender, EventArgs e) 
        {
            
            dossier.VorigeInstellingen = _Protocol.MD748; 
            dossier.Close(); 
            makeInfoPage();
        }
        /// <summary>
        /// Runs after both OK and Cancel. What ends up in _Protocol.MD748 is whatever
        /// VorigeInstellingen holds at that moment.
        /// </summary>
        void dossier_FormClosed(object sender, FormClosedEventArgs e)
        {
            _Protocol.MD748 = dossier.VorigeInstellingen; 
        }
        /// <summary>
        /// Replaces the disposed dialog with a new one wired like the one in Form1_Load. It also
        /// clears DossierKlik so the dossier can be opened again.
        /// </summary>
        void dossier_Disposed(object sender, EventArgs e)
        {
            dossier = new Form14(this._Protocol, this.Scale_DPI_FactorX, this.Scale_DPI_FactorY); 
            dossier.FormClosed += new FormClosedEventHandler(dossier_FormClosed);
            dossier.btnOk.Click += new EventHandler(Dossier_btnOk_Click);
            dossier.btnAnulleren.Click += new EventHandler(Dossier_btnAnulleren_Click); 
            dossier.Disposed += new EventHandler(dossier_Disposed);
            this.DossierKlik = false;
        }
        /// <summary>
        /// Opens the dossier dialog once, and only when a configuration exists. An empty Dossier is
        /// created first, so the dialog never sees a null one.
        /// </summary>
        void _Design_Click_Dossier(object sender, EventArgs e)
        {
            if (!this.DossierKlik)
            {
                this.DossierKlik = true;
                if (this.configuratieAnwezig)
                {
                    if (_Protocol.MD748.Dossier == null) _Protocol.MD748.Dossier = new Dossier();
                    this.dossier.Show();
                }
                else
                {
                    // The guard flag is released here, because no dialog opens and so no Disposed
                    // event would clear it.
                    this.DossierKlik = false;
                    MessageBox.Show(_Design.txtGeenConfiguratieAanwezig, _Design.txtOpmerking, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);                    
                }
            }
        }
        /// <summary>
        /// Creates a default configuration of variant 3. Nieuw1 to Nieuw3 follow the same steps
        /// with variants 0 to 2.
        /// </summary>
        void _Design_Click_Nieuw4(object sender, EventArgs e) 
        {
            this._StandaartProtocol = new Protocol(3);
            // Names the eight zones with the localized zone word and the numbers 1 to 8, for
            // example "Zone 1" up to "Zone 8".
            for (int i = 0; i < 8; i++)
            {
                _StandaartProtocol.MD748.Zone[i].Naam = _Design.txtZone + " " + (i + 1).ToString(); 
            }

            
            if (this.configuratieAnwezig)
            {
                // Yes discards the current configuration, and Cancel aborts. No opens Save As, and
                // afterwards configuratieAnwezig is still true, so the copy below is skipped.
                DialogResult x = MessageBox.Show(_Design.txtConfiguratieOverschrijven, _Design.txtOpmerking, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (x == DialogResult.Yes) this.configuratieAnwezig = false;

                else if (x == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    this._Design_Click_SaveAsConfiguration(sender, e);
                }
            }
            if (!this.configuratieAnwezig)
            {
                configuratieAnwezig = true;
                this.CurrentFile = "";


                // Serializing and deserializing through memory gives _Protocol a separate object
                // graph, so editing it leaves _StandaartProtocol.MD748 unchanged.
                IFormatter formatter = new BinaryFormatter();
                Stream stream = new MemoryStream(); 
                using (stream)
                {
                    formatter.Serialize(stream, this._StandaartProtocol.MD748); 
                    stream.Seek(0, SeekOrigin.Begin); 
                    _Protocol.MD748 = ((Centrale)formatter.Deserialize(stream)); 
                }
                
            }
            // Runs on every path except Cancel, so the info page and the caption are refreshed
            // even when the old configuration is kept.
            makeInfoPage(); 
            this.Text = NaamForm1; 
        }
        /// <summary>
        /// Same steps as Nieuw4, built from Protocol variant 2.
        /// </summary>
        void _Design_Click_Nieuw3(object sender, EventArgs e) 
        {
            this._StandaartProtocol = new Protocol(2);
            for (int i = 0; i < 8; i++)
            {
                _StandaartProtocol.MD748.Zone[i].Naam = _Design.txtZone + " " + (i + 1).ToString(); 
            }

            
            if (this.configuratieAnwezig)
            {
                DialogResult x = MessageBox.Show(_Design.txtConfiguratieOverschrijven, _Design.txtOpmerking, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (x == DialogResult.Yes) this.configuratieAnwezig = false;
                else if (x == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    this._Design_Click_SaveAsConfiguration(sender, e);
                    
                }
            }
            if (!this.configuratieAnwezig)
            {
                configuratieAnwezig = true;
                this.CurrentFile = "";


                IFormatter formatter = new BinaryFormatter();
                Stream stream = new MemoryStream(); 


                using (stream)
                {
                    formatter.Serialize(stream, this._StandaartProtocol.MD748); 
                    stream.Seek(0, SeekOrigin.Begin); 
                    _Protocol.MD748 = ((Centrale)formatter.Deserialize(stream)); 
                }
                
            }
            makeInfoPage(); 
            this.Text = NaamForm1; 
        }
        /// <summary>
        /// Same steps as Nieuw4, built from Protocol variant 1.
        /// </summary>
        void _Design_Click_Nieuw2(object sender, EventArgs e) 
        {
            this._StandaartProtocol = new Protocol(1);
            for (int i = 0; i < 8; i++)
            {
                _StandaartProtocol.MD748.Zone[i].Naam = _Design.txtZone + " " + (i + 1).ToString(); 
            }

            
            if (this.configuratieAnwezig)
            {
                DialogResult x = MessageBox.Show(_Design.txtConfiguratieOverschrijven, _Design.txtOpmerking, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (x == DialogResult.Yes) this.configuratieAnwezig = false;

                else if ((x == DialogResult.Cancel))
                {
                    return;
                }

                else
                {
                    this._Design_Click_SaveAsConfiguration(sender, e);
                }
            }
            if (!this.configuratieAnwezig)
            {
                configuratieAnwezig = true;
                this.CurrentFile = "";


                IFormatter formatter = new BinaryFormatter();
                Stream stream = new MemoryStream(); 


                using (stream)
                {
                    formatter.Serialize(stream, this._StandaartProtocol.MD748); 
                    stream.Seek(0, SeekOrigin.Begin); 
                    _Protocol.MD748 = ((Centrale)formatter.Deserialize(stream)); 
                }
            }
            makeInfoPage(); 
            this.Text = NaamForm1;
        }

        /// <summary>
        /// Same steps as Nieuw4, built from Protocol variant 0.
        /// </summary>
        void _Design_Click_Nieuw1(object sender, EventArgs e) 
        {
            this._StandaartProtocol = new Protocol(0);
            for (int i = 0; i < 8; i++)
            {
                _StandaartProtocol.MD748.Zone[i].Naam = _Design.txtZone + " " + (i + 1).ToString(); 
            }

            
            if (this.configuratieAnwezig)
            {
                DialogResult x = MessageBox.Show(_Design.txtConfiguratieOverschrijven, _Design.txtOpmerking, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                if (x == DialogResult.Yes) this.configuratieAnwezig = false;

                else if ((x == DialogResult.Cancel))
                {
                    return;
                }

                else
                {
                    this._Design_Click_SaveAsConfiguration(sender, e);
                }
            }
            if (!this.configuratieAnwezig)
            {
                configuratieAnwezig = true;
                this.CurrentFile = "";


                IFormatter formatter = new BinaryFormatter();
                Stream stream = new MemoryStream(); 


                using (stream)
                {
                    formatter.Serialize(stream, this._StandaartProtocol.MD748); 
                    stream.Seek(0, SeekOrigin.Begin); 
                    _Protocol.MD748 = ((Centrale)formatter.Deserialize(stream)); 
                }
            }
            makeInfoPage(); 
            this.Text = NaamForm1; 
        }
        /// <summary>
        /// Sends the clean-install command only when communication has been acknowledged.
        /// KlikZendCleanInstall blocks repeated clicks.
        /// </summary>
        void _Design_Click_CleanInstall(object sender, EventArgs e)
        {
            if (!this.KlikZendCleanInstall)
            {
                this.KlikZendCleanInstall = true;
                if (this.ackCommunicatie)
                {
                    // Polling stops before the command is sent. Setting verzonden and clearing
                    // AntwoordCounter marks that a reply is now awaited.
                    this.CommunicatieTimer.Stop(); 
                    _Protocol.zendCleanInstall();
                    _Protocol.verzonden = true;
                    _Protocol.AntwoordCounter = 0;

                }
                else
                {
                    MessageBox.Show(_Design.txtGeenCentralaGevonden, _Design.txtError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // No central unit was found, so the flag is released and the user can try
                    // again.
                    this.KlikZendCleanInstall = false;
                }
            }
        }
        /// <summary>
        /// Builds the next worker after the old one is disposed, with the same DoWork handler and
        /// cancellation support. This handler keeps itself registered on each new worker.
        /// </summary>
        void BWProcess_Disposed(object sender, EventArgs e)
        {
            this.BWProcess = new Werker();
            this.BWProcess.DoWork += new DoWorkEventHandler(BWProcess_DoWork);
            BWProcess.WorkerSupportsCancellation = true;
            this.BWProcess.Disposed += new EventHandler(BWProcess_Disposed); 


        }
        /// <summary>
        /// Runs on a worker thread. Every 550 ms it sends processTekst to Design. After
        /// CancelAsync, the loop notices the request within one sleep, up to 550 ms, then clears
        /// the text to a single space and sends it once more.
        /// </summary>
        void BWProcess_DoWork(object sender, DoWorkEventArgs e)
        {
            bool stop = false;
            BackgroundWorker worker = sender as BackgroundWorker;
            while (!stop)
            {
                Thread.Sleep(550);
                _Design.ChagneProcessBarValues(processTekst);
                if ((worker.CancellationPending == true))
                {
                    e.Cancel = true;
                    stop = true;
                    this.processTekst = " ";
                    _Design.ChagneProcessBarValues(processTekst);
                }
            }
        }
        /// <summary>
        /// Fires on both OK and Cancel, and writes the settings dialog's VorigeInstellingen back
        /// into the active configuration.
        /// </summary>
        void InstellingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
  
            _Protocol.MD748 = InstellingForm.VorigeInstellingen;
        }
        /// <summary>
        /// Rebuilds the settings dialog with the same handlers as in Form1_Load. It then re-enables
        /// and focuses this window.
        /// </summary>
        void InstellingForm_Disposed(object sender, EventArgs e)
        {
            this.InstellingForm = new Form2(this._Protocol,this.Scale_DPI_FactorX, this.Scale_DPI_FactorY);
            this.InstellingForm.Disposed += new EventHandler(InstellingForm_Disposed);
            this.InstellingForm.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.InstellingForm.btnAnuleren.Click += new System.EventHandler(this.btnAnuleren_Click);
            this.InstellingForm.FormClosed += new FormClosedEventHandler(InstellingForm_FormClosed);
            this.Enabled = true;
            this.Focus();
        }
        /// <summary>
        /// Closing raises InstellingForm_FormClosed, which restores VorigeInstellingen into
        /// _Protocol.MD748.
        /// </summary>
        void btnAnuleren_Click(object sender, EventArgs e)
        {
            this.InstellingForm.Close();
        }
    }
}
