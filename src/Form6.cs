using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form6 : Form
    {
        System.Windows.Forms.Timer refresh = new Timer();

        Control[] temp = null;

        /// <summary>
        /// The last reading, stored by the event handler (on Windows the serial thread) and shown
        /// by refresh_Tick on the UI thread; null once shown.
        /// </summary>
        DetectorTestEventArgs waarden = null;

        Protocol protocol = null;

        int taal = 0;
        int x = 0;

        public Form6(Protocol proto)
        {
            InitializeComponent();
            protocol = proto;
        }

        private void Form6_Load(object sender, EventArgs e)
        {
            CheckTaal();

            switch (taal)
            {
                case 0:
                    this.Text = "Detectortest";
                    gbDetectorTest.Text = "Detectortest";
                    lblKopMax.Text = "Max. waarde";
                    break;
                case 1:
                    this.Text = "Test détecteur";
                    gbDetectorTest.Text = "Test détecteur";
                    lblKopMax.Text = "Valeur max.";
                    break;
                case 2:
                    this.Text = "Detector test";
                    gbDetectorTest.Text = "Detector test";
                    lblKopMax.Text = "Max. value";
                    break;
                case 3:
                    this.Text = "Testar Detetor";
                    gbDetectorTest.Text = "Testar Detetor";
                    lblKopMax.Text = "Valor máx.";
                    break;
            }

            Protocol.SerialPort_DetectorTest += new Protocol.DetectorTestEventHandler(Protocol_SerialPort_DetectorTest);

            refresh.Tick += new System.EventHandler(refresh_Tick);
            refresh.Interval = 1000; // ms
            refresh.Start();
        }

        private void Protocol_SerialPort_DetectorTest(object sender, DetectorTestEventArgs e)
        {
            waarden = e;
        }

        /// <summary>
        /// Shows the reading that came in since the last tick, then asks the panel for the next.
        /// Form1 sends the start of the test before showing this window and the stop when it closes.
        /// </summary>
        private void refresh_Tick(object sender, EventArgs e)
        {
            DetectorTestEventArgs nieuw = waarden;
            waarden = null;
            if (nieuw != null)
            {
                for (x = 0; x < 8; x++)
                {
                    temp = gbDetectorTest.Controls.Find("lblMax" + (x + 1).ToString(), false);
                    if (temp.Length == 1) temp[0].Text = Waarde(nieuw.maxValue[x], nieuw.LFLppm[x], nieuw.komma1digit[x], nieuw.notation[x]);
                    temp = gbDetectorTest.Controls.Find("lblStatus" + (x + 1).ToString(), false);
                    if (temp.Length == 1) temp[0].Text = nieuw.Status[x].ToString();
                }
            }
            protocol.ZendDetectorTestGetValues();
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

        private void Form6_FormClosing(object sender, FormClosingEventArgs e)
        {
            refresh.Stop();
            Protocol.SerialPort_DetectorTest -= new Protocol.DetectorTestEventHandler(Protocol_SerialPort_DetectorTest);
        }
    }
}
