using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form2 : Form
    {
        Protocol protocol;
        float scaleX;
        float scaleY;
        public Centrale VorigeInstellingen;
        public System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.Button btnAnuleren;

        public Form2(Protocol protocol, float scaleX, float scaleY)
        {
            this.protocol = protocol;
            this.scaleX = scaleX;
            this.scaleY = scaleY;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.btnOk = new System.Windows.Forms.Button();
            this.btnAnuleren = new System.Windows.Forms.Button();
            this.Text = "Parameters";
        }
    }
}
