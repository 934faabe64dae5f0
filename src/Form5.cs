using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form5 : Form
    {
        Protocol protocol;

        public Form5(Protocol protocol)
        {
            this.protocol = protocol;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Text = "Analoge waarden";
        }
    }
}
