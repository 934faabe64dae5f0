/*
 * Lets the user pick a date and a time, sends them to the device through the shared Protocol
 * object, and reports whether the device confirmed them. On load the form reads its language from
 * the current user's registry settings, creating defaults if they are missing, relabels itself,
 * and subscribes to the static ACK event. A click clears the confirmation flag and the tick
 * counter, sends, and starts a UI timer. The ACK handler only raises the flag, and each tick
 * checks it until success or timeout. Closing stops the timer and unsubscribes.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCconfig_MD748
{
    public partial class Form4 : Form
    {
        Protocol protocol;
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread where message boxes can be shown.
        /// </summary>
        Timer time = new Timer();
        /// <summary>
        /// Set by the ACK handler and read by the timer; cleared before each send so that only a
        /// confirmation arriving after that send counts.
        /// </summary>
        bool ontvangen;
        /// <summary>
        /// Counts the ticks without confirmation since the last send.
        /// </summary>
        int control;
        /// <summary>
        /// Language index: 0 NL, 1 FR, 2 ENG, 3 PT. It stays 0 if the stored value is any other
        /// string.
        /// </summary>
        int taal;

        string txtInfo = "Info";
        string txtError = "Error";
        string txtVerzonden = "Data goed verzonden.";
        string txtNietVerzonden = "Zenden mislukt.";

        public Form4(Protocol proto)
        {
            protocol = proto;
            InitializeComponent();
        }

        private void CheckTaal()
        {
            // A missing settings key is created with Dutch and COM1 as defaults.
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
                    // The key exists but has no language value, so Dutch is written back and later
                    // reads find it.
                    case null:
                        RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
                        key.SetValue("Taal", "NL", RegistryValueKind.String);
                        this.taal = 0;
                        key.Close();
                        break;
                    case "NL":
                        this.taal = 0;
                        break;
                    case "FR":
                        this.taal = 1;
                        break;
                    case "ENG":
                        this.taal = 2;
                        break;
                    case "PT":
                        this.taal = 3;
                        break;
                }
            }
        }

        private void Form4_Load(object sender, EventArgs e)
        {
            CheckTaal();
            // An index outside 0 to 3 keeps the designer's Dutch texts; txtInfo is never
            // translated.
            switch (this.taal)
            {
                case 0:
                    this.Text = "Datum / tijd";
                    this.label1.Text = "Datum";
                    this.label2.Text = "Tijd";
                    this.btnInstellen.Text = "Instellen";
                    this.txtError = "Error";
                    this.txtVerzonden = "Data goed verzonden.";
                    this.txtNietVerzonden = "Zenden mislukt.";
                    break;
                case 1:
                    this.Text = "Date / heure";
                    this.label1.Text = "Date";
                    this.label2.Text = "Heure";
                    this.btnInstellen.Text = "Regler";
                    this.txtError = "Erreur";
                    this.txtVerzonden = "Les données envoyées avec succès.";
                    this.txtNietVerzonden = "Envoie échoué.";
                    break;
                case 2:
                    this.Text = "Date / Time";
                    this.label1.Text = "Date";
                    this.label2.Text = "Time";
                    this.btnInstellen.Text = "Set";
                    this.txtError = "Error";
                    this.txtVerzonden = "Data sent successfully.";
                    this.txtNietVerzonden = "Sending failed.";
                    break;
                case 3:
                    this.Text = "Date / Time";
                    this.label1.Text = "Data";
                    this.label2.Text = "Hora";
                    this.btnInstellen.Text = "Definir";
                    this.txtError = "Erro";
                    this.txtVerzonden = "Dados enviados corretamente.";
                    this.txtNietVerzonden = "Falha no envio.";
                    break;
            }

            dtpDatum.Value = DateTime.Now;
            dtpTijd.Value = DateTime.Now;

            // The ACK handler only sets ontvangen; this UI timer shows the outcome, as Form12's
            // refresh timer does for the language.
            time.Interval = 100;
            time.Tick += new EventHandler(time_Tick);
            // The event is static, so it holds this form's handler until FormClosing removes it.
            Protocol.SerialPort_ACK += new Protocol.ACKEventHandler(protocol_SerialPort_ACK);
        }

        private void btnInstellen_Click(object sender, EventArgs e)
        {
            ontvangen = false;
            control = 0;
            protocol.ZendDateTime(dtpDatum.Value, dtpTijd.Value);
            // Start does nothing if the timer is already running, but the reset above restarts the
            // timeout window.
            time.Start();
        }

        void protocol_SerialPort_ACK(object sender, ACKEventArgs e)
        {
            // The panel confirms the date and time with the command byte 0x50, as Form12's
            // language is confirmed with 98 (0x62).
            if (e.ACKCode == 0x50)
            {
                ontvangen = true;
            }
        }

        /// <summary>
        /// Send timeout: without an ACK, the failure message appears after about 4 s.
        /// </summary>
        void time_Tick(object sender, EventArgs e)
        {
            // The counter advances only on unconfirmed ticks. At 100 ms per tick, the 41st tick
            // makes control 41, which is greater than 40, about 4.1 s after the click.
            if (ontvangen)
            {
                // The timer is stopped before the modal box because MessageBox pumps messages, and
                // a running timer would keep ticking and open further boxes.
                time.Stop();
                MessageBox.Show(txtVerzonden, txtInfo, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (++control > 40)
            {
                time.Stop();
                MessageBox.Show(txtNietVerzonden, txtError, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void Form4_FormClosing(object sender, FormClosingEventArgs e)
        {
            time.Stop();
            // A new delegate with the same target and method compares equal, so this removes the
            // handler added at load.
            Protocol.SerialPort_ACK -= new Protocol.ACKEventHandler(protocol_SerialPort_ACK);
        }
    }
}
