/*
 * Lets the user read and set the language of the connected central unit through the serial
 * protocol. On load it reads the PC-side language from the current user's registry settings to
 * localize its own texts, subscribes to the protocol's static events and asks the unit for its
 * language. The reply handler only stores the value and raises a flag, which a 500 ms timer later
 * turns into a checked radio button. Pressing the button sends the chosen code and starts a
 * one-second timer that shows an error unless an acknowledgement stops it first. Closing the form
 * detaches the handlers.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCconfig_MD748
{
    public partial class Form12 : Form
    {
        Protocol protocol;
        Timer time = new Timer();
        Timer time1 = new Timer();
        Timer refresh = new Timer();
        /// <summary>
        /// Set by protocol_SerialPort_Taal and cleared by refresh_Tick, so each reply updates the
        /// radio buttons once.
        /// </summary>
        bool check = false;
        int control;
        int taal;
        int countertaal;

        string txtInfo = "Info";
        string txtTaalNietOntvangen = "Taal niet ontvangen";
        string txtError = "Error";
        string txtTaalNietVerzonden = "Taal niet verzonden.";
        string txtTaalVerzonden = "Taal verzonden";

        public Form12(Protocol proto)
        {
            protocol = proto;
            InitializeComponent();
        }

        /// <summary>
        /// Maps the registry "Taal" string to the PC-side index: NL 0, FR 1, ENG 2, PT 3. A missing
        /// key is created with NL and COM1 defaults, and a missing value is written as NL. Any
        /// other string leaves taal unchanged, which on first load is its default 0.
        /// </summary>
        private void CheckTaal()
        {
            if (Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", false) == null)
            {
                Registry.CurrentUser.CreateSubKey(@"Software\Weldenix\pc_md780\Settings");
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                key.SetValue("Taal", "NL", RegistryValueKind.String);
                key.SetValue("COM", "COM1", RegistryValueKind.String);
                this.taal = 0;

                key.Close();
            }
            else
            {
                switch ((string)Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", false).GetValue("Taal"))
                {
                    case null:
                        {
                            RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                            key.SetValue("Taal", "NL", RegistryValueKind.String);
                            this.taal = 0;

                            key.Close();
                            break;
                        }
                    case "NL":
                        {
                            this.taal = 0;
                            break;
                        }
                    case "FR":
                        {
                            this.taal = 1;
                            break;
                        }
                    case "ENG":
                        {
                            this.taal = 2;
                            break;
                        }
                    case "PT":
                        {
                            this.taal = 3;
                            break;
                        }
                }
            }
        }

        private void Form12_Load(object sender, EventArgs e)
        {
            time.Interval = 1000;
            time.Tick += new EventHandler(time_Tick);

            time1.Interval = 1000;
            time1.Tick += new EventHandler(time1_Tick);

            refresh.Interval = 500;
            refresh.Tick += new EventHandler(refresh_Tick);

            refresh.Start();

            // The events are static on Protocol, so these handlers stay attached until
            // Form12_FormClosing removes them.
            Protocol.SerialPort_ACK += new Protocol.ACKEventHandler(protocol_SerialPort_ACK);
            Protocol.SerialPort_Taal += new Protocol.GetTaalEventHandler(protocol_SerialPort_Taal);

            CheckTaal();
            // Values outside 0 to 3 keep the designer's Dutch texts; txtError, txtTaalVerzonden
            // and txtTaalNietVerzonden keep their initial strings in every case.
            switch (this.taal)
            {
                case 0:
                    this.button1.Text = "Instellen";
                    this.groupBox1.Text = "Selecteer taal";
                    this.radioButton1.Text = "Nederlands";
                    this.radioButton2.Text = "Engels";
                    this.radioButton3.Text = "Frans";
                    this.Text = "Taal centrale";
                    this.txtInfo = "Info";
                    this.txtTaalNietOntvangen = "Taal niet ontvangen";
                    break;
                case 1:
                    this.button1.Text = "Regler";
                    this.groupBox1.Text = "Sélectionner la langue";
                    this.radioButton1.Text = "Néerlandais";
                    this.radioButton2.Text = "Anglais";
                    this.radioButton3.Text = "Français";
                    this.Text = "Langue centrale";
                    this.txtInfo = "Info";
                    this.txtTaalNietOntvangen = "Langue pas recue";
                    break;
                case 2:
                    this.button1.Text = "Set";
                    this.groupBox1.Text = "Select language";
                    this.radioButton1.Text = "Dutch";
                    this.radioButton2.Text = "English";
                    this.radioButton3.Text = "French";
                    this.Text = "Language control panel";
                    this.txtInfo = "Info";
                    this.txtTaalNietOntvangen = "language not received";
                    break;
                case 3:
                    this.button1.Text = "Definir";
                    this.groupBox1.Text = "Escolher Lingua";
                    this.radioButton1.Text = "Holandês";
                    this.radioButton2.Text = "Inglês";
                    this.radioButton3.Text = "Frances";
                    this.Text = "Languagem do Painel de Controlo";
                    this.txtInfo = "Info";
                    this.txtTaalNietOntvangen = "Linguagem não recebida";
                    break;
            }
            
            // The answer arrives through protocol_SerialPort_Taal, not as a return value.
            protocol.getTaal();
        }

        private void refresh_Tick(object sender, EventArgs e)
        {
            if (check == true)
            {
                check = false;
                // The unit's codes do not follow the button order: 0 checks radioButton1, 1 checks
                // radioButton3 and 2 checks radioButton2. Other codes leave the selection as it
                // is. button1_Click uses the same mapping.
                switch (protocol.MD748.TaalCentrale)
                {
                    case 0:
                        radioButton1.Checked = true;
                        break;
                    case 1:
                        radioButton3.Checked = true;
                        break;
                    case 2:
                        radioButton2.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// With the counter at 0, the first two ticks raise it to 2, and the third tick stops the
        /// timer, resets the counter and reports that no language was received.
        /// </summary>
        private void time1_Tick(object sender, EventArgs e)
        {
            if (countertaal == 2)
            {
                countertaal = 0;
                time1.Stop();
                MessageBox.Show(txtTaalNietOntvangen, txtInfo, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                countertaal++;
            }
        }

        void protocol_SerialPort_Taal(object sender, TaalEventArgs e)
        {
            protocol.MD748.TaalCentrale = e.Taal;
            check = true;
        }

        /// <summary>
        /// control starts at 0, ticks one to three raise it to 3, and the fourth tick, about four
        /// seconds after button1_Click, stops the timer and shows the error.
        /// </summary>
        void time_Tick(object sender, EventArgs e)
        {
            if (control > 2)
            {
                control = 0;
                time.Stop();
                MessageBox.Show(txtTaalNietVerzonden, txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                control++;
            }
        }

        void protocol_SerialPort_ACK(object sender, ACKEventArgs e)
        {
            // Only acknowledgement code 98 ends the wait; other codes leave the timeout running.
            if (e.ACKCode == 98)
            {
                time.Stop();
                control = 0;
                MessageBox.Show(txtTaalVerzonden, txtInfo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        /// <summary>
        /// Sends the unit code for the checked button and starts the timeout; when no button is
        /// checked, nothing is sent.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (radioButton1.Checked == true)
            {
                protocol.ZendTaal(0);
                time.Start();
            }
            else if (radioButton2.Checked == true)
            {
                protocol.ZendTaal(2);
                time.Start();
            }
            else if (radioButton3.Checked == true)
            {
                protocol.ZendTaal(1);
                time.Start();
            }
        }

        private void Form12_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removing a freshly created delegate works because delegate equality compares target
            // and method. Without this, the static events would keep the closed form reachable and
            // keep calling its handlers.
            Protocol.SerialPort_ACK -= new Protocol.ACKEventHandler(protocol_SerialPort_ACK);
            Protocol.SerialPort_Taal -= new Protocol.GetTaalEventHandler(protocol_SerialPort_Taal);
        }
    }
}
