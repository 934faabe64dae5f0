using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCconfig_MD748
{
    /// <summary>
    /// Licence window: the licence state and the code to give the supplier, the same code the
    /// start message shows. It offers no way to enter a key.
    /// </summary>
    public partial class Form10 : Form
    {
        Protocol protocol;
        int taal;
        string txtLicense;

        public Form10(Protocol protocol)
        {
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

        private void Form10_Load(object sender, EventArgs e)
        {
            // Texts from Design's txtLicense and Help menu, whose languages run NL, EN, FR, PT.
            CheckTaal();
            switch (this.taal)
            {
                case 0:
                    this.Text = "Licentie";
                    txtLicense = "De licentie ontbreekt!\r\n\r\nContacteer Weldenix BVBA. en vermeld onderstaande code\r\nvoor het toekennen van de licentie.\r\n\r\n";
                    break;
                case 1:
                    this.Text = "Licence";
                    txtLicense = "La licence est manquante! \r\n\r\nContactez Weldenix BVBA. et mentionnez le code\r\nci dessous pour l'octroi d'une licence.\r\n\r\n";
                    break;
                case 2:
                    this.Text = "License";
                    txtLicense = "The license is missing!\r\n\r\nContact Weldenix BVBA. and mention code below\r\nfor granting the license.\r\n\r\n";
                    break;
                case 3:
                    this.Text = "Licensa";
                    txtLicense = "A licença está en falta!\r\n\r\nContatar Weldenix BVBA. e informar sobre o código abaixo\r\n para garantir nova licença.\r\n\r\n";
                    break;
            }
            PcConfig.License.LicenseTypes license = PcConfig.License.GetLicense();
            // Without a licence the text asks for the code below; otherwise the licence type is
            // shown.
            lblLicentie.Text = license == PcConfig.License.LicenseTypes.Nothing ? txtLicense : license.ToString();
            txtCode.Text = PcConfig.License.GetCode();
        }
    }
}
