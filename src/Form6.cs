using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form6 : Form
    {
        Protocol protocol;

        public Form6(Protocol protocol)
        {
            this.protocol = protocol;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Text = "Detectortest";
        }
    }
}
