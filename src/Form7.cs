using System;
using System.Windows.Forms;
using System.Drawing;

namespace PCconfig_MD748
{
    public partial class Form7 : Form
    {
        System.Windows.Forms.Timer refresh = new Timer();

        Control[] temp = null;

        /// <summary>
        /// One byte per zone as the panel last reported it, non-zero for in service and 0 for out
        /// of service; a click sends it back with the clicked zone changed.
        /// </summary>
        byte[] InUit = new byte[8];

        /// <summary>
        /// The last reading, stored by the event handler (on Windows the serial thread) and shown
        /// by refresh_Tick on the UI thread; null once shown.
        /// </summary>
        byte[] nieuwInUit = null;

        Protocol protocol = null;

        int taal = 0;
        int x = 0;

        public Form7(Protocol proto)
        {
            InitializeComponent();
            protocol = proto;
        }

        private void Form7_Load(object sender, EventArgs e)
        {
            string txtIn = "In";
            string txtUit = "Uit";

            CheckTaal();

            switch (taal)
            {
                case 0:
                    this.Text = "In/uit dienst";
                    break;
                case 1:
                    this.Text = "En/hors service";
                    txtIn = "En";
                    txtUit = "Hors";
                    break;
                case 2:
                    this.Text = "in/Out of service";
                    txtUit = "Out";
                    break;
                case 3:
                    this.Text = "Entrar/sair de serviço";
                    txtIn = "Entrar";
                    txtUit = "Sair";
                    break;
            }
            gbInUitDienst.Text = this.Text;
            for (x = 0; x < 8; x++)
            {
                temp = gbInUitDienst.Controls.Find("btnIn" + (x + 1).ToString(), false);
                if (temp.Length == 1) temp[0].Text = txtIn;
                temp = gbInUitDienst.Controls.Find("btnUit" + (x + 1).ToString(), false);
                if (temp.Length == 1) temp[0].Text = txtUit;
            }

            Protocol.SerialPort_InUitDienst += new Protocol.InUitDienstEventHandler(Protocol_SerialPort_InUitDienst);

            refresh.Tick += new System.EventHandler(refresh_Tick);
            refresh.Interval = 1000; // ms
            refresh.Start();
        }

        private void Protocol_SerialPort_InUitDienst(object sender, InUitDienstEventArgs e)
        {
            nieuwInUit = e.InUit;
        }

        /// <summary>
        /// Shows the reading that came in since the last tick, then asks the panel for the next.
        /// The zone buttons stay disabled until the first reading, so a click never sends zones
        /// whose state is not known yet.
        /// </summary>
        private void refresh_Tick(object sender, EventArgs e)
        {
            byte[] nieuw = nieuwInUit;
            nieuwInUit = null;
            if (nieuw != null)
            {
                InUit = nieuw;
                for (x = 0; x < 8; x++)
                {
                    // Orange marks the side that matches the reported state, as in Form15.
                    temp = gbInUitDienst.Controls.Find("btnIn" + (x + 1).ToString(), false);
                    if (temp.Length == 1) temp[0].BackColor = InUit[x] != 0 ? Color.Orange : Color.LightGray;
                    temp = gbInUitDienst.Controls.Find("btnUit" + (x + 1).ToString(), false);
                    if (temp.Length == 1) temp[0].BackColor = InUit[x] != 0 ? Color.LightGray : Color.Orange;
                }
                gbInUitDienst.Enabled = true;
            }
            protocol.ZendGetInUitDienst();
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

        /// <summary>
        /// All sixteen zone buttons share this handler: the last reported state goes back with the
        /// clicked zone set to 1 (In) or 0 (Uit).
        /// </summary>
        private void btnIn1_Click(object sender, EventArgs e)
        {
            byte[] data = (byte[])InUit.Clone();
            for (x = 0; x < 8; x++)
            {
                if (sender == gbInUitDienst.Controls["btnIn" + (x + 1).ToString()]) data[x] = 1;
                if (sender == gbInUitDienst.Controls["btnUit" + (x + 1).ToString()]) data[x] = 0;
            }
            protocol.ZendInUitDienst(data);
        }

        private void Form7_FormClosing(object sender, FormClosingEventArgs e)
        {
            refresh.Stop();
            Protocol.SerialPort_InUitDienst -= new Protocol.InUitDienstEventHandler(Protocol_SerialPort_InUitDienst);
        }
    }
}
