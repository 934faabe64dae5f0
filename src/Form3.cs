using System;
using System.IO.Ports;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCconfig_MD748
{
    /// <summary>
    /// Communication window: chooses the serial port. Form1's COM property applies it (and shows
    /// the error when the port cannot be opened); the registry value COM keeps it for the next
    /// start, where Form1_Load reads it.
    /// </summary>
    public partial class Form3 : Form
    {
        Form1 form1;
        Protocol protocol;
        int taal;

        public Form3(Form1 form1, Protocol protocol)
        {
            this.form1 = form1;
            this.protocol = protocol;
            InitializeComponent();
        }

        /// <summary>
        /// Reads the label language from the registry: NL=0, FR=1, ENG=2, PT=3. A missing key is
        /// created with NL and COM1, and a missing Taal value is written as NL.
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

        private void Form3_Load(object sender, EventArgs e)
        {
            CheckTaal();
            switch (this.taal)
            {
                case 0:
                    this.Text = "Communicatie";
                    this.btnInstellen.Text = "Instellen";
                    break;
                case 1:
                    this.Text = "Communication";
                    this.btnInstellen.Text = "Regler";
                    break;
                case 2:
                    this.Text = "Communication";
                    this.btnInstellen.Text = "Set";
                    break;
                case 3:
                    this.Text = "Comunicação";
                    this.btnInstellen.Text = "Definir";
                    break;
            }
            cmbCom.Items.AddRange(SerialPort.GetPortNames());
            cmbCom.Text = form1.COM;
        }

        private void btnInstellen_Click(object sender, EventArgs e)
        {
            // SerialPort refuses an empty name, so nothing is applied without one.
            if (cmbCom.Text == "")
            {
                return;
            }
            form1.COM = cmbCom.Text;
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey(@"Software\Weldenix\pc_md780\Settings", true);
            registryKey.SetValue("COM", cmbCom.Text, RegistryValueKind.String);
            registryKey.Close();
            Close();
        }
    }
}
