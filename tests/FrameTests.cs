/*
 * Runs Protocol against a scripted panel over a real serial link. socat creates two linked
 * pseudo-terminals in a temp folder per process; Protocol opens one end and the test reads and
 * writes the other. Each test sends a request and captures its exact bytes with Lees, then writes
 * a panel frame and checks whether Protocol repeats the request or moves on. Dispose tears the
 * link down in reverse order of setup.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using Xunit;

namespace PCconfig_MD748.Tests
{
    /// <summary>
    /// The receive rules, on a pseudo-terminal pair: Protocol on one end, the test as the panel on
    /// the other.
    /// </summary>
    public class FrameTests : IDisposable
    {
        /// <summary>
        /// The process id keeps test processes running at the same time from sharing link names.
        /// </summary>
        readonly string map = Path.Combine(Path.GetTempPath(), "frames-" + Process.GetCurrentProcess().Id);
        readonly Process socat;
        readonly SerialPort paneel;
        readonly Ui ui = new Ui();
        readonly Protocol protocol;

        public FrameTests()
        {
            Directory.CreateDirectory(map);
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + map + "/pc pty,raw,echo=0,link=" + map + "/paneel") { UseShellExecute = false });
            // socat creates the links asynchronously, so the ports are opened only once both links
            // exist.
            Assert.True(Ui.Pump(() => File.Exists(map + "/pc") && File.Exists(map + "/paneel")));
            paneel = new SerialPort(map + "/paneel");
            paneel.Open();
            protocol = new Protocol(new SerialPort(map + "/pc"));
        }

        byte[] Lees(int ms = 1500)
        {
            // Pumping first gives Protocol's timers and handlers time to send. Whatever has
            // arrived is then read, and an empty array means nothing was sent.
            Ui.Pump(ms);
            byte[] buffer = new byte[paneel.BytesToRead];
            if (buffer.Length > 0) paneel.Read(buffer, 0, buffer.Length);
            return buffer;
        }

        byte[] Identiteit()
        {
            byte[] frame = new byte[30];
            frame[0] = 0xE0; frame[1] = 0x53; frame[2] = 0x01; frame[4] = 0x07;
            "Hal 3".Select(c => (byte)c).ToArray().CopyTo(frame, 5);
            frame[25] = (byte)'1'; frame[26] = (byte)'0'; frame[27] = (byte)'6';
            frame[29] = 0xE1;
            // The checksum is computed last, over the finished frame, by Protocol's own routine,
            // so a frame only fails when a test alters it.
            frame[28] = protocol.getBufferCS(frame);
            return frame;
        }

        [Fact]
        public void AFrameWithABadChecksumIsNotTakenAndTheLastFrameIsSentAgain()
        {
            string naam = null;
            // The event reports the panel's name and version once an identity frame is accepted;
            // naam stays null until then.
            Protocol.SerialPort_Communicatie += (s, e) => naam = e.naam + " " + e.Versie;
            protocol.ZendGetConfig();
            byte[] verzoek = Lees();

            byte[] frame = Identiteit();
            // Flipping one bit of the checksum leaves the rest of the frame valid, so only the
            // checksum check can reject it.
            frame[28] ^= 0x01;
            paneel.Write(frame, 0, frame.Length);
            // A reply within 2.5 s that equals the request byte for byte is a resend.
            Assert.Equal(verzoek, Lees(2500));
            Assert.Null(naam);

            frame[28] ^= 0x01;
            paneel.Write(frame, 0, frame.Length);
            Assert.True(Ui.Pump(() => naam != null));
            Assert.Equal("Hal 3 1.06", naam);

            // The resends of one request do not use up those of the next.
            for (int i = 0; i < 4; i++) protocol.repaet();
            Lees(500);
            protocol.ZendStilte();
            verzoek = Lees();
            frame[28] ^= 0x01;
            paneel.Write(frame, 0, frame.Length);
            Assert.Equal(verzoek, Lees(2500));
            paneel.Write(frame, 0, frame.Length);
            // The second bad frame is still answered with a resend, so the new request had its
            // full set.
            Assert.Equal(verzoek, Lees(2500));
        }

        [Fact]
        public void AShortConfigurationPacketIsAskedAgainAndAFullOneAcknowledged()
        {
            protocol.ZendGetConfig();
            byte[] verzoek = Lees();
            byte[] frame = new byte[170];
            frame[0] = 0xE0; frame[1] = 0x53; frame[4] = 0x11; frame[5] = 1;
            for (int i = 6; i < 168; i++) frame[i] = (byte)(i % 2 == 0 ? 0x40 : 0x30);
            frame[169] = 0xE1;

            // GetProtocol is fed the bytes by reflection. The first 160 of the 170 bytes form a
            // packet that is too short, so the request goes out again.
            Ui.Call(protocol, "GetProtocol", frame.Take(160).ToArray());
            Assert.Equal(verzoek, Lees());

            Ui.Call(protocol, "GetProtocol", frame);
            // Only bytes 4 to 6 of the reply are compared, skipping its leading bytes.
            Assert.Equal(new byte[] { 0x01, 0x11, 0x01 }, Lees().Skip(4).Take(3));
        }

        public void Dispose()
        {
            // The form helper goes first, then both ends of the port, then socat, and the folder
            // last, once socat no longer holds its links.
            ui.Dispose();
            protocol.COMpoort.Close();
            paneel.Close();
            socat.Kill();
            Directory.Delete(map, true);
        }
    }
}
