/*
 * Shows eight zones, each with an In and an Uit button, and lets the user view and switch each
 * zone's state over the serial protocol. On load the language is read from the registry, the
 * button texts are set, the form subscribes to the static Protocol.SerialPort_InUitTest event and
 * a one-second timer starts polling with GetInUitTest. Each reported byte is split into one bit
 * per zone and the buttons are recoloured from it. A click sets or clears that zone's bit in the
 * last reported byte and sends the whole byte with ZendInUitTest. Closing stops the timer and
 * unsubscribes.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Data;

namespace PCconfig_MD748
{
    public partial class Form15 : Form
    {
        /// <summary>
        /// Polling timer; because it is a Windows Forms timer, Tick runs on the UI thread.
        /// </summary>
        System.Windows.Forms.Timer refresh = new Timer();

        /// <summary>
        /// True only while btnIn1_Click is sending, so the event handler ignores reports during
        /// that span.
        /// </summary>
        bool verzenden = false;
        Control[] temp = null;

        /// <summary>
        /// One entry per zone, index 0 for zone 1, each holding 0 or 1 taken from the matching bit
        /// of the last accepted report.
        /// </summary>
        byte[] InUitTestResult = new byte[8];

        /// <summary>
        /// Set by the constructor and used by refresh_Tick and btnIn1_Click, so it must not be null
        /// once the form is loaded.
        /// </summary>
        Protocol protocol = null;

        /// <summary>
        /// Language index set by CheckTaal: 0 NL, 1 FR, 2 ENG, 3 PT.
        /// </summary>
        int taal = 0;
        /// <summary>
        /// While true, refresh_Tick skips polling; btnStart_Click sets it and btnStop_Click clears
        /// it.
        /// </summary>
        bool ZendInUitTest = false;

        /// <summary>
        /// Last accepted raw report, kept whole so a click changes only one bit and resends the
        /// other seven unchanged.
        /// </summary>
        byte InUitTest = 0;
        /// <summary>
        /// Loop counter kept as a field and shared by the event handler's loop and UpdateButtons;
        /// the handler calls UpdateButtons only after its own loop ends.
        /// </summary>
        int x = 0;

        public Form15(Protocol proto)
        {
            InitializeComponent();
            protocol = proto;
        }

        /// <summary>
        /// CheckTaal must run first because the switch below reads taal; a value outside 0 to 3
        /// would leave the designer texts in place.
        /// </summary>
        private void Form15_Load(object sender, EventArgs e)
        {

            CheckTaal();

            switch (taal)
            {
                case 0:
                    this.Text = "In/Uit Test";
                    gbInUitTest.Text = "In/Uit Test";
                    btnIn1.Text = "In";
                    btnUit1.Text = "Uit";
                    btnIn2.Text = "In";
                    btnUit2.Text = "Uit";
                    btnIn3.Text = "In";
                    btnUit3.Text = "Uit";
                    btnIn4.Text = "In";
                    btnUit4.Text = "Uit";
                    btnIn5.Text = "In";
                    btnUit5.Text = "Uit";
                    btnIn6.Text = "In";
                    btnUit6.Text = "Uit";
                    btnIn7.Text = "In";
                    btnUit7.Text = "Uit";
                    btnIn8.Text = "In";
                    btnUit8.Text = "Uit";
                    break;
                case 1:
                    this.Text = "En/Hors Test";
                    gbInUitTest.Text = "En/Hors Test";
                    btnIn1.Text = "En";
                    btnUit1.Text = "Hors";
                    btnIn2.Text = "En";
                    btnUit2.Text = "Hors";
                    btnIn3.Text = "En";
                    btnUit3.Text = "Hors";
                    btnIn4.Text = "En";
                    btnUit4.Text = "Hors";
                    btnIn5.Text = "En";
                    btnUit5.Text = "Hors";
                    btnIn6.Text = "En";
                    btnUit6.Text = "Hors";
                    btnIn7.Text = "En";
                    btnUit7.Text = "Hors";
                    btnIn8.Text = "En";
                    btnUit8.Text = "Hors";
                    break;
                case 2:
                    this.Text = "In/Out Test";
                    gbInUitTest.Text = "In/Out Test";
                    btnIn1.Text = "In";
                    btnUit1.Text = "Out";
                    btnIn2.Text = "In";
                    btnUit2.Text = "Out";
                    btnIn3.Text = "In";
                    btnUit3.Text = "Out";
                    btnIn4.Text = "In";
                    btnUit4.Text = "Out";
                    btnIn5.Text = "In";
                    btnUit5.Text = "Out";
                    btnIn6.Text = "In";
                    btnUit6.Text = "Out";
                    btnIn7.Text = "In";
                    btnUit7.Text = "Out";
                    btnIn8.Text = "In";
                    btnUit8.Text = "Out";
                    break;
                case 3:
                    this.Text = "Entrar/Sair de Teste";
                    gbInUitTest.Text = "Entrar/Sair de Teste";
                    btnIn1.Text = "Entrar";
                    btnUit1.Text = "Sair";
                    btnIn2.Text = "Entrar";
                    btnUit2.Text = "Sair";
                    btnIn3.Text = "Entrar";
                    btnUit3.Text = "Sair";
                    btnIn4.Text = "Entrar";
                    btnUit4.Text = "Sair";
                    btnIn5.Text = "Entrar";
                    btnUit5.Text = "Sair";
                    btnIn6.Text = "Entrar";
                    btnUit6.Text = "Sair";
                    btnIn7.Text = "Entrar";
                    btnUit7.Text = "Sair";
                    btnIn8.Text = "Entrar";
                    btnUit8.Text = "Sair";
                    break;
            }

            // The event is static, so this subscription keeps the form reachable until
            // Form15_FormClosing removes it.
            Protocol.SerialPort_InUitTest += new Protocol.InUitTestEventHandler(Protocol_SerialPort_InUitTest);

            refresh.Tick += new System.EventHandler(refresh_Tick);
            refresh.Interval = 1000; // ms
            refresh.Start();
        }
        /// <summary>
        /// A report arriving while verzenden is true is dropped rather than queued, so the button
        /// colours update on a later poll.
        /// </summary>
        private void Protocol_SerialPort_InUitTest(object sender, InUitTestEventArgs e)
        {
            if (!verzenden)
            {
                InUitTest = e.InUitTest;
                // Shifting the masked bit back down gives 0 or 1; for example 0x05 gives
                // {1,0,1,0,0,0,0,0}, so zones 1 and 3 read as In.
                for (x = 0; x < 8; x++) InUitTestResult[x] = (byte)((e.InUitTest & (1 << x)) >> x);
                UpdateButtons();
            }
        }
        /// <summary>
        /// Finds each zone's buttons by building the names btnIn1 to btnIn8 and btnUit1 to btnUit8,
        /// so renaming a button breaks its colouring silently. The current state is shown in orange
        /// and the other button in light grey.
        /// </summary>
        private void UpdateButtons()
        {
            for (x = 0; x < 8; x++)
            {
                if (InUitTestResult[x] == 1)
                {
                    temp = gbInUitTest.Controls.Find("btnIn" + (x + 1).ToString(), false);
                    // Find searches only the group box's direct children; the Length check skips a
                    // name that is missing or matches more than once.
                    if (temp.Length == 1) ((Button)temp[0]).BackColor = Color.Orange;
                    temp = gbInUitTest.Controls.Find("btnUit" + (x + 1).ToString(), false);
                    if (temp.Length == 1) ((Button)temp[0]).BackColor = Color.LightGray;
                }
                else
                {
                    temp = gbInUitTest.Controls.Find("btnIn" + (x + 1).ToString(), false);
                    if (temp.Length == 1) ((Button)temp[0]).BackColor = Color.LightGray;
                    temp = gbInUitTest.Controls.Find("btnUit" + (x + 1).ToString(), false);
                    if (temp.Length == 1) ((Button)temp[0]).BackColor = Color.Orange;
                }
            }
        }

        /// <summary>
        /// Only requests the state; the answer comes back through Protocol_SerialPort_InUitTest.
        /// </summary>
        private void refresh_Tick(object sender, EventArgs e)
        {
            if (ZendInUitTest == false)
            {
                protocol.GetInUitTest();
            }
        }

        /// <summary>
        /// When the settings key is missing, it is created with Taal NL and COM COM1. When only
        /// Taal is missing, it is written as NL. An unknown Taal string leaves taal at its current
        /// value, which is 0 on first use.
        /// </summary>
        private void CheckTaal()
        {
            if (Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", false) == null)
            {
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\Weldenix\\pc_md780\\Settings");
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
                key.SetValue("Taal", "NL", Microsoft.Win32.RegistryValueKind.String);
                key.SetValue("COM", "COM1", Microsoft.Win32.RegistryValueKind.String);
                taal = 0;
                key.Close();
            }
            else
            {
                string response = (string)Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", false).GetValue("Taal");
                if (response == null)
                {
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
                    key.SetValue("Taal", "NL", Microsoft.Win32.RegistryValueKind.String);
                    taal = 0;
                    key.Close();
                }
                else
                {
                    switch (response)
                    {
                        case "NL":
                            {
                                taal = 0;
                                break;
                            }
                        case "FR":
                            {
                                taal = 1;
                                break;
                            }
                        case "ENG":
                            {
                                taal = 2;
                                break;
                            }
                        case "PT":
                            {
                                taal = 3;
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Disabling the group box blocks the zone buttons, and setting ZendInUitTest stops
        /// polling.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            gbInUitTest.Enabled = false;
            ZendInUitTest = true;
        }

        /// <summary>
        /// Re-enables the zone buttons and lets refresh_Tick poll again.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            gbInUitTest.Enabled = true;
            ZendInUitTest = false;
        }

        /// <summary>
        /// Every zone button shares this handler, and sender picks the bit. For example, with
        /// InUitTest 0x05, btnUit1 sends 0x05 &amp; 0xFE = 0x04 and btnIn2 sends 0x05 | 0x02 =
        /// 0x07. A sender that is not one of the sixteen buttons resends InUitTest unchanged.
        /// </summary>
        private void btnIn1_Click(object sender, EventArgs e)
        {
            byte data = 0;
            verzenden = true;
            data = InUitTest;

            // The In masks set bit n-1 for zone n, and each Uit mask is the same bit inverted, so
            // only that one bit is cleared.
            if (sender == btnIn1) data |= 0x01; else
                if (sender == btnIn2) data |= 0x02; else
                    if (sender == btnIn3) data |= 0x04; else
                        if (sender == btnIn4) data |= 0x08; else
                            if (sender == btnIn5) data |= 0x10; else
                                if (sender == btnIn6) data |= 0x20; else
                                    if (sender == btnIn7) data |= 0x40; else
                                        if (sender == btnIn8) data |= 0x80; else
                                            if (sender == btnUit1) data &= 0xFE; else
                                                if (sender == btnUit2) data &= 0xFD; else
                                                    if (sender == btnUit3) data &= 0xFB; else
                                                        if (sender == btnUit4) data &= 0xF7; else
                                                            if (sender == btnUit5) data &= 0xEF; else
                                                                if (sender == btnUit6) data &= 0xDF; else
                                                                    if (sender == btnUit7) data &= 0xBF; else
                                                                        if (sender == btnUit8) data &= 0x7F;

            protocol.ZendInUitTest(data);
            verzenden = false;
        }

        /// <summary>
        /// Removing with a new delegate still works because delegates with the same target and
        /// method compare equal. Without this, the closed form would keep receiving reports.
        /// </summary>
        private void Form15_FormClosing(object sender, FormClosingEventArgs e)
        {
            refresh.Stop();
            Protocol.SerialPort_InUitTest -= new Protocol.InUitTestEventHandler(Protocol_SerialPort_InUitTest);
        }

    }
}
