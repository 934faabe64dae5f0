using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form3 : Form
    {
        Form1 form1;
        Protocol protocol;

        public Form3(Form1 form1, Protocol protocol)
        {
            this.form1 = form1;
            this.protocol = protocol;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Text = "Communicatie";
        }
    }
}
