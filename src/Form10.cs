using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form10 : Form
    {
        Protocol protocol;

        public Form10(Protocol protocol)
        {
            this.protocol = protocol;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Text = "Licentie";
        }
    }
}
