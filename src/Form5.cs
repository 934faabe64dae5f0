using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form5 : Form
    {
        System.Windows.Forms.Timer refresh = new Timer();

        Control[] temp = null;

        /// <summary>
        /// The last reading, stored by the event handler (on Windows the serial thread) and shown
        /// by refresh_Tick on the UI thread; null once shown.
        /// </summary>
        AnaloogEventArgs waarden = null;

        Protocol protocol = null;

        int taal = 0;
        int x = 0;

        public Form5(Protocol proto)
        {
            InitializeComponent();
            protocol = proto;
        }

        private void Form5_Load(object sender, EventArgs e)
        {
            CheckTaal();

            switch (taal)
            {
                case 0:
                    this.Text = "Analoge waarden";
                    gbAnaloog.Text = "Analoge waarden";
                    lblKopWaarde.Text = "Waarde";
                    break;
                case 1:
                    this.Text = "Valeurs analogiques";
                    gbAnaloog.Text = "Valeurs analogiques";
                    lblKopWaarde.Text = "Valeur";
                    break;
                case 2:
                    this.Text = "Analogue values";
                    gbAnaloog.Text = "Analogue values";
                    lblKopWaarde.Text = "Value";
                    break;
                case 3:
                    this.Text = "Valores Analógicos";
                    gbAnaloog.Text = "Valores Analógicos";
                    lblKopWaarde.Text = "Valor";
                    break;
            }

            Protocol.SerialPort_AnalogeWaarden += new Protocol.AnaloogEventHandler(Protocol_SerialPort_AnalogeWaarden);

            refresh.Tick += new System.EventHandler(refresh_Tick);
            refresh.Interval = 1000; // ms
            refresh.Start();
        }

        private void Protocol_SerialPort_AnalogeWaarden(object sender, AnaloogEventArgs e)
        {
            waarden = e;
        }

        /// <summary>
        /// Shows the reading that came in since the last tick, then asks the panel for the next.
        /// </summary>
        private void refresh_Tick(object sender, EventArgs e)
        {
            AnaloogEventArgs nieuw = waarden;
            waarden = null;
            if (nieuw != null)
            {
                for (x = 0; x < 8; x++)
                {
                    temp = gbAnaloog.Controls.Find("lblWaarde" + (x + 1).ToString(), false);
                    if (temp.Length == 1) temp[0].Text = nieuw.AnalogeWaarden[x].Value.ToString();
                    temp = gbAnaloog.Controls.Find("lblStatus" + (x + 1).ToString(), false);
                    if (temp.Length == 1) temp[0].Text = nieuw.AnalogeWaarden[x].Status.ToString();
                    // LFL takes the decimal digit and the notation, as maxValue does in the
                    // detector test: both are read the same way.
                    temp = gbAnaloog.Controls.Find("lblLFL" + (x + 1).ToString(), false);
                    if (temp.Length == 1) temp[0].Text = Waarde(nieuw.AnalogeWaarden[x].LFL, nieuw.LFLppm[x], nieuw.komma1Digit[x], nieuw.notation[x]);
                }
            }
            protocol.ZendGetAnaloogValues();
        }

        /// <summary>
        /// The value with its unit as the panel version sends it, written as Form11 writes the
        /// values in the log: up to 1.05 the unit is LFL or PPM by lflPpm; from 1.06 a decimal
        /// digit follows unless it is 255, "%" when lflPpm is 1 or 3, then the notation.
        /// </summary>
        private string Waarde(int waarde, int lflPpm, int komma, string notation)
        {
            switch (protocol.MD748.CentraleVersie)
            {
                case null:
                case "":
                case " ":
                case "1.00":
                case "1.01":
                case "1.02":
                case "1.03":
                case "1.04":
                case "1.05":
                    return waarde.ToString() + (lflPpm == 0 ? " LFL" : " PPM");
                default:
                    return waarde.ToString() + (komma == 255 ? "" : "," + komma.ToString()) + ((lflPpm == 1) || (lflPpm == 3) ? "%" : "") + notation;
            }
        }

        private void CheckTaal()
        {
            // If the settings key is missing, it is created with Dutch and COM1 as defaults.
            if (Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", false) == null)
            {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Weldenix\\pc_md780\\Settings");
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
                key.SetValue("Taal", "NL", Microsoft.Win32.RegistryValueKind.String);
                key.SetValue("COM", "COM1", Microsoft.Win32.RegistryValueKind.String);
                taal = 0;
                key.Close();
            }
            else
            {
                string response = (string)Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", false).GetValue("Taal");
                if (response == null)
                {
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
                    key.SetValue("Taal", "NL", Microsoft.Win32.RegistryValueKind.String);
                    taal = 0;
                    key.Close();
                }
                else
                {
                    switch (response)
                    {
                        case "NL":
                            {
                                taal = 0;
                                break;
                            }
                        case "FR":
                            {
                                taal = 1;
                                break;
                            }
                        case "ENG":
                            {
                                taal = 2;
                                break;
                            }
                        case "PT":
                            {
                                taal = 3;
                                break;
                            }
                    }
                }
            }
        }

        private void Form5_FormClosing(object sender, FormClosingEventArgs e)
        {
            refresh.Stop();
            Protocol.SerialPort_AnalogeWaarden -= new Protocol.AnaloogEventHandler(Protocol_SerialPort_AnalogeWaarden);
        }
    }
}
