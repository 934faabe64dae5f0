/*
 * Wraps a serial port for the protocol layer: the port constructor opens the port and routes
 * incoming bytes to COMpoort_DataReceived, either through the DataReceived event or, where
 * ReceivedBytesThreshold is not implemented, through a Windows Forms poll timer that calls the
 * same handler. readFIFO cuts received bytes into frames and checks each frame's checksum. A frame
 * that passes goes to GetProtocol, and one that fails triggers a repeat request. Results leave
 * through static events, so subscribers see messages from any instance. The numbered and
 * parameterless constructors attach no port and only call standaarInstellingen.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;

namespace PCconfig_MD748
{
    public partial class Protocol
    {
        private byte[] Protocole = new byte[869];
        public List<byte> Data = new List<byte>();
        public System.IO.Ports.SerialPort COMpoort;
        private bool InData = false;
        public byte DestinationAdres;
        public byte SourceAdres = 0;
        public LogboekEventArgs logs;

        public bool startStopControle = false;
        private int getindex = 0;
        private int putindex = 0;
        private int buffersize = 0;
        private byte b;

        private bool STX=false;
        private bool ETX=false;
        private System.Windows.Forms.Timer _SerialPortPoll = new System.Windows.Forms.Timer();
        private int readBytes = 0;
        private int countReadBufferEmpty = 0;
        public int repeatCounter = 0;
        public bool ProtoOntvangen = false;
        public bool verzonden = false;
        public int AntwoordCounter = 0;
        public ConfigParseType parseType;
        public bool CentraleAanwezig = false;
        private bool isVerzendenMislukt = false;
        private byte recBytes = 0;
        private bool lezen = false;
        private DateTime lastWritten;
        TimeSpan timeBetweenWrites = new TimeSpan(0, 0, 0, 0, 0);
        private List<Byte> Fillbuf = new List<byte>(); 

        /// <summary>
        /// These events are static, so handlers attach to the class rather than an instance, and
        /// one subscription receives the output of every Protocol object.
        /// </summary>
        public static event ACKEventHandler SerialPort_ACK;
        public static event InstellingenEventHandler SerialPort_Configuration;
        public static event AnaloogEventHandler SerialPort_AnalogeWaarden;
        public static event CommunicatieEventHandler SerialPort_Communicatie;
        public static event DetectorTestEventHandler SerialPort_DetectorTest;
        public static event InUitDienstEventHandler SerialPort_InUitDienst;
        public static event RelConfigEventHandler SerialPort_RelConfig;
        public static event LogboekEventHandler SerialPort_Logboek;
        public static event GetTaalEventHandler SerialPort_Taal;
        public static event PeriefEventHandler SerialPort_Perieferie;
        public static event DossierEventHandler SerialPort_Dossier;
        public static event InUitTestEventHandler SerialPort_InUitTest;

        public CentraleVersie100 MD780V1_00 = new CentraleVersie100();
        public CentraleVersie101_102 MD780V101_102 = new CentraleVersie101_102();
        public CentraleVersie103_105 MD780V103_105 = new CentraleVersie103_105();
        public Centrale MD748 = new Centrale();
        public Logboek logboek = new Logboek();
        private bool timer = true;

        private byte[] ringbuffer = new byte[4048];

        private System.Collections.Queue FIFO = new System.Collections.Queue();
        private List<byte> LastZend = new List<byte>();
        private List<byte> LastZendRepaet = new List<byte>();
        private DossierEventArgs dossierke = new DossierEventArgs();
        public Protocol(System.IO.Ports.SerialPort serialport)
        {
            ///set serial port pointer to parm
            COMpoort = serialport;
            try
            {
                // A threshold of 1 asks the port to raise DataReceived as soon as a single byte
                // arrives.
                COMpoort.ReceivedBytesThreshold = 1;
            }
            catch (NotImplementedException)
            {
                // Mono has no ReceivedBytesThreshold and never raises DataReceived: the poll timer
                // feeds the waiting bytes into the same frame path instead.
                _SerialPortPoll.Tick += new EventHandler(_SerialPortPoll_Tick);
                _SerialPortPoll.Start();
            }
            // The handler is subscribed on both paths; where the event never fires, the poll timer
            // reaches it instead.
            COMpoort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.COMpoort_DataReceived);
            try
            {
                // Closing first lets Open succeed when the passed port is already open, since
                // SerialPort.Open throws on an open port.
                COMpoort.Close();
                COMpoort.Open();
                _SerialPortPoll.Start();
            }
            catch
            {
                // Any failure to open, such as a missing or busy port, only shows this message,
                // and construction still goes on to load the settings.
                MessageBox.Show("Kan seriele poort niet openen");
            }
            standaarInstellingen(0);
        }
 
        public Protocol(int standaartinstelling)
        {
            // COMpoort stays null here; the number is passed straight to standaarInstellingen.
            standaarInstellingen(standaartinstelling);
        }

        public Protocol()
        {
            standaarInstellingen(0);
        }

        /// <summary>
        /// The timer stops while a batch is handled, so a message box shown by a handler does not
        /// let a second tick read into the same buffer.
        /// </summary>
        private void _SerialPortPoll_Tick(object sender, EventArgs e)
        {
            // Returning before Stop keeps the timer running, so later ticks keep checking the
            // port.
            if (!COMpoort.IsOpen || COMpoort.BytesToRead == 0) return;
            _SerialPortPoll.Stop();
            try
            {
                // The event args are null because no real port event fired.
                COMpoort_DataReceived(COMpoort, null);
            }
            finally
            {
                _SerialPortPoll.Start();
            }
        }
        /// <summary>
        /// Scans the first lenght bytes of FiFOarr for frames that start with 0xE0 and end with
        /// 0xE1, gathering each frame into dataIN with both markers included.
        /// </summary>
        private void readFIFO(int lenght)
        {
            int i = 0;
            byte b;
            bool s = false;
            List<byte> dataIN = new List<byte>();
            while (i < lenght)
            {
                b = FiFOarr[i];
                i++;
               Console.Write("r {0:x} ", b);
                // A second 0xE0 before the closing 0xE1 drops the bytes gathered so far, so only
                // the last start marker counts.
                if (b == 0xE0)
                {
                    if (s)
                    {
                        dataIN.Clear();
                    }
                    s = true;
                }
                if (s)
                {
                    dataIN.Add(b);
                }
                // An 0xE1 seen while s is false is ignored.
                if (b == 0xE1 & s)
                {
                    Console.WriteLine();
                    s = false;
                    // The checksum byte sits just before the end marker: for E0 05 12 cs E1 the
                    // byte cs at Count-2 is compared with getBufferCS over the whole frame.
                    if (dataIN[dataIN.Count - 2] == getBufferCS(dataIN.ToArray()))
                    {
                        GetProtocol(dataIN.ToArray());
                    }
                    else if (repeatCounter < 5)
                    {
                        // A bad checksum asks for a resend through repaet only while repeatCounter
                        // is below 5; the flags mark the message as sent again and restart the
                        // answer count.
                        repaet();
                        verzonden = true;
                        AntwoordCounter = 0;
                    }
                }
            }
            // The reading flag clears once the whole span is scanned, whether or not a frame was
            // found.
            lezen = false;
        }
    }
}
