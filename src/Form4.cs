using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form4 : Form
    {
        Protocol protocol;

        public Form4(Protocol protocol)
        {
            this.protocol = protocol;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Text = "Datum / tijd";
        }
    }
}
