using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    /// <summary>
    /// EPROM and CONFIG_PARSE_TPYE__ALL name the same value (store everything), as do EEPROM and
    /// CONFIG_PARSE_TPYE__CALIBRATION (store only zone types and calibrations).
    /// </summary>
    public enum ConfigParseType
    {
        EPROM = 0,
        EEPROM = 1,
        CONFIG_PARSE_TPYE__ALL = EPROM,
        CONFIG_PARSE_TPYE__CALIBRATION = EEPROM
    }

    /// <summary>
    /// The values are the two type bits as the panel sends them.
    /// </summary>
    public enum TypeZone
    {
        Analoog = 0,
        BinaireOmlaag = 1,
        BinaireOmhoog = 2,
        DubbelePolariteit = 3
    }

    /// <summary>
    /// A struct, so the parser can write into the elements of a new array.
    /// </summary>
    public struct AnaloogValues
    {
        public int Value;
        public int Status;
        public int LFL;
    }

    public partial class Protocol
    {
        public delegate void ACKEventHandler(object sender, ACKEventArgs e);
        public delegate void InstellingenEventHandler(object sender, ConfigEventArgs e);
        public delegate void AnaloogEventHandler(object sender, AnaloogEventArgs e);
        public delegate void CommunicatieEventHandler(object sender, CommunicatieEventArgs e);
        public delegate void DetectorTestEventHandler(object sender, DetectorTestEventArgs e);
        public delegate void InUitDienstEventHandler(object sender, InUitDienstEventArgs e);
        public delegate void RelConfigEventHandler(object sender, RelConfigEventArgs e);
        public delegate void LogboekEventHandler(object sender, LogboekEventArgs e);
        public delegate void GetTaalEventHandler(object sender, TaalEventArgs e);
        public delegate void PeriefEventHandler(object sender, PeriferieEventArgs e);
        public delegate void DossierEventHandler(object sender, DossierEventArgs e);
        public delegate void InUitTestEventHandler(object sender, InUitTestEventArgs e);

        /// <summary>
        /// Receive buffer: bytes collect here until 0xE1, then readFIFO scans them. It holds the
        /// longest panel frame (239 bytes) with room to spare.
        /// </summary>
        private byte[] FiFOarr = new byte[1024];
        private int CountFifo = 0;

        private List<byte> pakket1 = new List<byte>();
        private List<byte> pakket2 = new List<byte>();
        private List<byte> pakket3 = new List<byte>();
        private List<byte> pakket4 = new List<byte>();
        private List<byte> pakket5 = new List<byte>();
        private List<byte> pakket6 = new List<byte>();
        private List<byte> pakket7 = new List<byte>();

        /// <summary>
        /// The dossier being sent is always the one of the configuration held now.
        /// </summary>
        public Dossier Dossier
        {
            get { return MD748.Dossier; }
        }

        /// <summary>
        /// Frame checksum: the sum of the bytes between 0xE0 and the checksum slot (the byte before
        /// 0xE1), kept to 7 bits, so it is never 0xE0 or 0xE1. The slot itself is left out, so the
        /// sender (slot still 0) and the receiver (slot filled) get the same value.
        /// </summary>
        public byte getBufferCS(byte[] buffer)
        {
            int som = 0;
            for (int i = 1; i < buffer.Length - 2; i++)
            {
                som += buffer[i];
            }
            return (byte)(som & 0x7F);
        }

        private static bool meldingZendenMislukt = false;

        /// <summary>
        /// Shows one message at a time: the poll keeps sending while the box is open, and each
        /// failure would otherwise stack another box.
        /// </summary>
        private void ShowMessageBoxSendFailed()
        {
            if (meldingZendenMislukt) return;
            meldingZendenMislukt = true;
            MessageBox.Show("Zenden mislukt.");
            meldingZendenMislukt = false;
        }

        /// <summary>
        /// Acknowledges packet pakket of panel command command (17 configuration, 86 relay card).
        /// </summary>
        public void zendACK(byte command, byte pakket)
        {
            byte[] data = new byte[9];
            data[0] = 0xE0;
            data[1] = 0x53;
            data[2] = SourceAdres;
            data[3] = DestinationAdres;
            data[4] = 0x01;
            data[5] = command;
            data[6] = pakket;
            data[7] = 0x00;
            data[8] = 0xE1;

            data[7] = getBufferCS(data);
            try
            {
                WriteToDevice(data);
            }
            catch (Exception)
            {
                ShowMessageBoxSendFailed();
            }
        }

        /// <summary>
        /// The poll: the panel answers with its name and version (command 0x07).
        /// </summary>
        public void ZendCommunicatie()
        {
            ZendCommando(0x06);
        }

        /// <summary>
        /// Asks for the configuration: the panel answers with command 0x11 packets.
        /// </summary>
        public void ZendGetConfig()
        {
            ZendCommando(0x10);
        }

        public void ZendReset()
        {
            ZendCommando(0x03);
        }

        public void ZendStilte()
        {
            ZendCommando(0x04);
        }

        private void ZendCommando(byte commando)
        {
            byte[] data = new byte[8];
            data[0] = 0xE0;
            data[1] = 0x53;
            data[2] = SourceAdres;
            data[3] = DestinationAdres;
            data[4] = commando;
            data[5] = 0x00;
            data[6] = 0x00;
            data[7] = 0xE1;

            data[6] = getBufferCS(data);
            try
            {
                WriteToDevice(data);
            }
            catch (Exception)
            {
                ShowMessageBoxSendFailed();
            }
        }
    }
}
