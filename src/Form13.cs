using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form13 : Form
    {
        Protocol protocol;
        Form1 form1;
        float scaleX;
        float scaleY;

        public Form13(Protocol protocol, Form1 form1, float scaleX, float scaleY)
        {
            this.protocol = protocol;
            this.form1 = form1;
            this.scaleX = scaleX;
            this.scaleY = scaleY;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Text = "Periferie";
        }
    }
}
