using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace PCconfig_MD748
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Creates the controls that Form1.cs declares. Design fills the menu, toolbar and status
        /// bar in Form1_Load. The layout size is 785 x 540, the basis of the scale factors.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.richTextBox1 = new RichTextBoxPrintCtrl.RichTextBoxPrintCtrl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 2;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Courier New", 9F);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.richTextBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Size = new System.Drawing.Size(785, 540);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = NaamForm1;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies the language kept in the registry value Taal (NL, ENG, FR, PT), which the
        /// language menu writes. Design numbers them 0 NL, 1 EN, 2 FR, 3 PT.
        /// </summary>
        private void CheckTaal()
        {
            RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\Weldenix\\pc_md780\\Settings", true);
            string taal = (string)registryKey.GetValue("Taal");
            if (taal == null)
            {
                registryKey.SetValue("Taal", "NL", RegistryValueKind.String);
            }
            registryKey.Close();
            switch (taal)
            {
                case "ENG":
                    _Design.changeLanguage(1);
                    break;
                case "FR":
                    _Design.changeLanguage(2);
                    break;
                case "PT":
                    _Design.changeLanguage(3);
                    break;
                default:
                    _Design.changeLanguage(0);
                    break;
            }
        }

        /// <summary>
        /// Protocol handlers call these from the serial port's thread, so the timer is started on
        /// the window's own thread.
        /// </summary>
        private void StartPollCentrale()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { StartPollCentrale(); });
                return;
            }
            CommunicatieTimer.Start();
        }

        private void StopPollCentrale()
        {
            if (InvokeRequired)
            {
                Invoke((MethodInvoker)delegate { StopPollCentrale(); });
                return;
            }
            CommunicatieTimer.Stop();
        }

        /// <summary>
        /// Returns true when an output set as reset output is also driven by another control: the
        /// general alarm, general fault, supply fault or on/off control, or a zone's fault or alarm
        /// 1-4 control. The main board is checked first, then each relay card.
        /// </summary>
        private bool CheckResetRelais()
        {
            Centrale centrale = _Protocol.MD748;
            int andere = MakeCharSturing(centrale.AlgAlarmStuuring) | MakeCharSturing(centrale.AlgFoutStuuring) | MakeCharSturing(centrale.VoedingsFoutStuuring) | MakeCharSturing(centrale.OnOfStuuring);
            foreach (Zones zone in centrale.Zone)
            {
                andere |= MakeCharSturing(zone.FoutStuuring) | MakeCharSturing(zone.Alarm1Stuuring) | MakeCharSturing(zone.Alarm2Stuuring) | MakeCharSturing(zone.Alarm3Stuuring) | MakeCharSturing(zone.Alarm4Stuuring);
            }
            if ((MakeCharSturing(centrale.ResetSturing) & andere) != 0)
                return true;

            foreach (Relaiskaart kaart in centrale.RelaisKaart)
            {
                andere = MakeCharRelaiskaartSturing(kaart.AlgAlarmStuuringRelaisKaart) | MakeCharRelaiskaartSturing(kaart.AlgFoutStuuringRelaisKaart) | MakeCharRelaiskaartSturing(kaart.VoedingsFoutStuuringRelaisKaart) | MakeCharRelaiskaartSturing(kaart.OnOfStuuringRelaisKaart);
                foreach (RelaiskaartZones zone in kaart.zoneRelaiskaart)
                {
                    if (zone == null) continue;
                    andere |= MakeCharRelaiskaartSturing(zone.FoutStuuringRelaisKaart) | MakeCharRelaiskaartSturing(zone.Alarm1StuuringRelaisKaart) | MakeCharRelaiskaartSturing(zone.Alarm2StuuringRelaisKaart) | MakeCharRelaiskaartSturing(zone.Alarm3StuuringRelaisKaart) | MakeCharRelaiskaartSturing(zone.Alarm4StuuringRelaisKaart);
                }
                if ((MakeCharRelaiskaartSturing(kaart.ResetSturingRelaisKaart) & andere) != 0)
                    return true;
            }
            return false;
        }
    }
}

namespace PCconfig_MD748
{
    /// <summary>
    /// Form1 replaces its worker from the worker's Disposed event. Mono's BackgroundWorker.Dispose
    /// raises no Disposed event, so this worker raises it there itself, once.
    /// </summary>
    public class Werker : BackgroundWorker
    {
        bool gemeld;

        public Werker()
        {
            Disposed += delegate { gemeld = true; };
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing && !gemeld)
            {
                object sleutel = typeof(Component).GetField("EventDisposed", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                ((EventHandler)Events[sleutel])(this, EventArgs.Empty);
            }
        }
    }
}
