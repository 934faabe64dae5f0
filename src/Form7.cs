using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form7 : Form
    {
        Protocol protocol;

        public Form7(Protocol protocol)
        {
            this.protocol = protocol;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Text = "In/uit dienst";
        }
    }
}
