using System;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    /// <summary>
    /// The progress window of a send (zendOntvang true) or a receive. Form1 builds it once at load
    /// and shows it nowhere: progress is shown in the status bar.
    /// </summary>
    public class Form8 : Form
    {
        bool zendOntvang;
        Protocol protocol;

        public Form8(bool zendOntvang, Protocol protocol)
        {
            this.zendOntvang = zendOntvang;
            this.protocol = protocol;
        }
    }
}
