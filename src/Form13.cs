/*
 * Reads the panel's peripheral slots and shows, for each of eight slots, the type value and the
 * software version from the reply, in the language stored in the user's registry settings. Load
 * builds the eight rows, subscribes to the static Protocol.SerialPort_Perieferie event, starts
 * Form1's BWProcess and sends the request. The event handler only stores the reply in periferie. A
 * 100 ms timer polls that field, fills the rows once, stops itself and cancels the worker. Closing
 * stops the timer and removes the subscription.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCconfig_MD748
{
    public partial class Form13 : Form
    {
        Protocol protocol;
        Form1 form1;
        float scaleX;
        float scaleY;
        Timer timer = new Timer();
        /// <summary>
        /// The one value shared by the event handler and timer_Tick. It is null until a reply
        /// arrives, then holds the last reply received. timer_Tick reads perif and SW at indexes 0
        /// to 7, so the reply must carry at least eight of each.
        /// </summary>
        PeriferieEventArgs periferie;
        /// <summary>
        /// Language index set by CheckTaal: 0 NL, 1 FR, 2 ENG, 3 PT. Load picks the captions by it.
        /// </summary>
        int taal;

        /// <summary>
        /// Filled in Load. timer_Tick can write into them only because the timer is started at the
        /// end of Load.
        /// </summary>
        Label[] lblTypes = new Label[8];
        Label[] lblVersies = new Label[8];

        public Form13(Protocol proto, Form1 form, float scaleX, float scaleY)
        {
            this.protocol = proto;
            this.form1 = form;
            this.scaleX = scaleX;
            this.scaleY = scaleY;
            InitializeComponent();
        }

        /// <summary>
        /// Sets taal from the Taal value of the settings key. A missing key is created with Taal NL
        /// and COM COM1, and a missing Taal value is written as NL; both give 0. A value that
        /// matches no case leaves taal as it was, which is 0 on a new form, so the window shows
        /// Dutch.
        /// </summary>
        private void CheckTaal()
        {
            if (Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", false) == null)
            {
                Registry.CurrentUser.CreateSubKey(@"Software\Weldenix\pc_md780\Settings");
                // Reopened with write access, since SetValue cannot write through the read-only
                // key opened above.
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

        private void Form13_Load(object sender, EventArgs e)
        {
            CheckTaal();
            // The designer texts are the Dutch ones, so a taal outside 0 to 3 keeps them.
            switch (this.taal)
            {
                case 0:
                    this.Text = "Periferie";
                    this.groupBox1.Text = "Relaiskaart/Herhaalbord";
                    this.lblType.Text = "Type :";
                    this.lblVersie.Text = "Versie";
                    break;
                case 1:
                    this.Text = "Periferie";
                    this.groupBox1.Text = "Carte relais/Tableau répétiteur";
                    this.lblType.Text = "Type :";
                    this.lblVersie.Text = "Version";
                    break;
                case 2:
                    this.Text = "Perifery";
                    this.groupBox1.Text = "Relay card/Repeater panel";
                    this.lblType.Text = "Type :";
                    this.lblVersie.Text = "Version";
                    break;
                case 3:
                    this.Text = "Periferia";
                    this.groupBox1.Text = "Carta de relé/Painel repetidor";
                    this.lblType.Text = "Tipo :";
                    this.lblVersie.Text = "Versao";
                    break;
            }

            // One row per slot, placed with Form1's DPI scale factors like the rows Form14 builds.
            for (int i = 0; i < 8; i++)
            {
                // Rows start below the header labels at y 20 and are 22 apart. For i = 7, y = 199,
                // which lands at 298 with scaleY 1.5. The x values 60 and 150 line up with lblType
                // and lblVersie.
                int y = 45 + 22 * i;
                Label lblSlot = new Label();
                lblSlot.AutoSize = true;
                lblSlot.Text = (i + 1).ToString() + " :";
                lblSlot.Location = new Point((int)(15 * scaleX), (int)(y * scaleY));
                lblTypes[i] = new Label();
                lblTypes[i].AutoSize = true;
                lblTypes[i].Location = new Point((int)(60 * scaleX), (int)(y * scaleY));
                lblVersies[i] = new Label();
                lblVersies[i].AutoSize = true;
                lblVersies[i].Location = new Point((int)(150 * scaleX), (int)(y * scaleY));
                groupBox1.Controls.Add(lblSlot);
                groupBox1.Controls.Add(lblTypes[i]);
                groupBox1.Controls.Add(lblVersies[i]);
            }

            // The handler only stores the reply; this UI timer shows it, as in Form11.
            timer.Interval = 100;
            timer.Tick += new EventHandler(timer_Tick);
            // A static event outlives this form, so the handler stays attached until
            // Form13_FormClosing removes it.
            Protocol.SerialPort_Perieferie += new Protocol.PeriefEventHandler(protocol_SerialPort_Perieferie);
            timer.Start();
            // Form1 does not start the worker for this window; it cancels it in Periferie_Disposed.
            form1.BWProcess.RunWorkerAsync();
            protocol.GetPeriferie();
        }

        /// <summary>
        /// Only swaps a reference. A later reply overwrites an earlier one until the timer has read
        /// it.
        /// </summary>
        void protocol_SerialPort_Perieferie(object sender, PeriferieEventArgs e)
        {
            periferie = e;
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            if (periferie != null)
            {
                // Stopped before filling, so the rows are written once even if more replies
                // arrive.
                timer.Stop();
                // The type bytes are shown as the panel sends them.
                for (int i = 0; i < 8; i++)
                {
                    lblTypes[i].Text = periferie.perif[i].ToString();
                    // The version is shown as Hoofdnummer.Subnummer: 2 and 5 give "2.5", and 1 and
                    // 10 give "1.10".
                    lblVersies[i].Text = periferie.SW[i].Hoofdnummer + "." + periferie.SW[i].Subnummer;
                }
                form1.BWProcess.CancelAsync();
                form1.BWProcess.Dispose();
            }
        }

        private void Form13_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer.Stop();
            // A new delegate removes the earlier one because delegates with the same target and
            // method compare equal. Stopping the timer first keeps Tick from writing to a closing
            // form.
            Protocol.SerialPort_Perieferie -= new Protocol.PeriefEventHandler(protocol_SerialPort_Perieferie);
        }
    }
}
