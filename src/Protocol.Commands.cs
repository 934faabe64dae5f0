/*
 * Builds command frames for a device and writes them to the serial port in COMpoort. Most command
 * methods fill a byte array laid out as 0xE0, 0x53, SourceAdres, DestinationAdres, a command byte,
 * payload, a checksum slot and a closing 0xE1. getBufferCS then fills the checksum slot, and the
 * frame goes to WriteToDevice. WriteToDevice records each frame in LastZend, which repaet later
 * resends. Send exceptions are caught and reported through ShowMessageBoxSendFailed, and no method
 * returns a result.
 */
using System;
using System.Linq;


namespace PCconfig_MD748
{
	public partial class Protocol
	{

		public void ZendGetLog(Centrale log)
		{
			// The stored log is emptied before the request is sent, so it ends up cleared even if
			// the send then fails.
			log.logboek.Clear();
			// Unlike most frames here, both address bytes are fixed at 0x00 instead of SourceAdres
			// and DestinationAdres, and the checksum slot is index 5.
			byte[] data = {
				(byte)0xE0, 0x53, 0x00, 0x00, 0x51, 0x00, 
				(byte)0xE1
			};
			// The checksum is computed while its slot still holds 0x00, and the result is then
			// written into that same slot. Every method in this class that builds a frame follows
			// this order.
			data[5] = getBufferCS(data);
			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}

		}

		public void ZendAckLog(byte ack, int log)
		{
			byte l1 = 0;
			byte l2 = 0;
			byte l3 = 0;
			byte l4 = 0;

			// Splits the low 16 bits of log into four nibbles, adding 0x30 to low nibbles and 64
			// to high nibbles. For example, 0x1A2B gives l1=0x3B, l2=0x42, l3=0x3A, l4=0x41, and
			// bits above 16 are ignored.
			l1 = (byte)((log & 0x0F) + 0x30);
			l2 = (byte)(((log & 0xF0) / 16) + 64);
			l3 = (byte)(((log >> 8) & 0x0F) + 0x30);
			l4 = (byte)((((log >> 8) & 0xF0) / 16) + 64);

			// Also uses zero address bytes, with command 0x01, then ack, the four encoded bytes
			// and a checksum at index 10.
			byte[] data = {
				(byte)0xE0, 0x53, 0x00, 0x00,
				(byte)0x01, ack, l1, l2, l3, l4, (byte)0x00, (byte)0xE1
			};

			data[10] = getBufferCS(data);

			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}
		}




		public void ZendInUitTest(byte var)
		{
			// This is an 8-byte frame with one payload byte at index 5 and the checksum at index
			// 6. The detector, analog, in/out and language request methods below use the same
			// layout with a different command byte.
			byte[] data = new byte[8];
			data[0] = 0xE0;
			data[1] = 0x53;
			data[2] = SourceAdres;
			data[3] = DestinationAdres;
			data[4] = 0x33;
			data[5] = var;
			data[6] = 0x00;
			data[7] = 0xE1;

			data[6] = getBufferCS(data);
			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}
		}



		public void GetInUitTest()
		{
			byte[] data = new byte[8];
			data[0] = 0xE0;
			data[1] = 0x53;
			data[2] = SourceAdres;
			data[3] = DestinationAdres;
			data[4] = 0x34;
			data[5] = 0x00;
			data[6] = 0x00;
			data[7] = 0xE1;

			data[6] = getBufferCS(data);
			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}
		}


		/// <summary>
		/// inUit needs at least 8 bytes. A shorter array throws IndexOutOfRangeException here,
		/// before the try block, so the exception reaches the caller instead of the message box.
		/// </summary>
		public void ZendInUitDienst(byte[] inUit)
		{
			byte[] data = new byte[15];
			data[0] = 0xE0;
			data[1] = 0x53;
			data[2] = SourceAdres;
			data[3] = DestinationAdres;
			data[4] = 0x22;
			data[5] = inUit[0];
			data[6] = inUit[1];
			data[7] = inUit[2];
			data[8] = inUit[3];
			data[9] = inUit[4];
			data[10] = inUit[5];
			data[11] = inUit[6];
			data[12] = inUit[7];
			data[13] = 0x00;
			data[14] = 0xE1;

			data[13] = getBufferCS(data);

			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}
		}




		public void ZendStartDetectorTest()
		{
			byte[] data = new byte[8];
			data[0] = 0xE0;
			data[1] = 0x53;
			data[2] = SourceAdres;
			data[3] = DestinationAdres;
			data[4] = 0x30;
			data[5] = 0x00;
			data[6] = 0x00;
			data[7] = 0xE1;

			data[6] = getBufferCS(data);
			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}
		}


		public void ZendDetectorTestGetValues()
		{
			byte[] data = new byte[8];
			data[0] = 0xE0;
			data[1] = 0x53;
			data[2] = SourceAdres;
			data[3] = DestinationAdres;
			data[4] = 0x32;
			data[5] = 0x00;
			data[6] = 0x00;
			data[7] = 0xE1;

			data[6] = getBufferCS(data);
			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}
		}

		public void ZendStopDetectorTest()
		{
			byte[] data = new byte[8];
			data[0] = 0xE0;
			data[1] = 0x53;
			data[2] = SourceAdres;
			data[3] = DestinationAdres;
			data[4] = 0x31;
			data[5] = 0x00;
			data[6] = 0x00;
			data[7] = 0xE1;

			data[6] = getBufferCS(data);
			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}
		}

		public void ZendGetAnaloogValues()
		{
			byte[] data = new byte[8];
			data[0] = 0xE0;
			data[1] = 0x53;
			data[2] = SourceAdres;
			data[3] = DestinationAdres;
			data[4] = 0x40;
			data[5] = 0x00;
			data[6] = 0x00;
			data[7] = 0xE1;

			data[6] = getBufferCS(data);
			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}
		}



		public void ZendGetInUitDienst()
		{
			byte[] data = new byte[8];
			data[0] = 0xE0;
			data[1] = 0x53;
			data[2] = SourceAdres;
			data[3] = DestinationAdres;
			data[4] = 0x24;
			data[5] = 0x00;
			data[6] = 0x00;
			data[7] = 0xE1;

			data[6] = getBufferCS(data);
			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}

		}


		public void ZendDateTime(DateTime date, DateTime time)
		{
			byte[] data = new byte[14];
			data[0] = 0xE0;
			data[1] = 0x53;
			data[2] = SourceAdres;
			data[3] = DestinationAdres;
			data[4] = 0x50;
			data[5] = System.Convert.ToByte(date.Day);
			data[6] = System.Convert.ToByte(date.Month);
			// The year is split into century and two-digit year, for example 2024 becomes 20 and
			// 24. The date fields come from date and the time fields from time.
			data[7] = System.Convert.ToByte((date.Year / 100));
			data[8] = System.Convert.ToByte((date.Year - ((date.Year / 100) * 100)));
			data[9] = System.Convert.ToByte(time.Hour);
			data[10] = System.Convert.ToByte(time.Minute);
			data[11] = System.Convert.ToByte(time.Second);
			data[12] = 0x00;
			data[13] = 0xE1;

			data[12] = getBufferCS(data);
			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}
		}

		public void ZendTaal(int taal)
		{
			byte[] data = new byte[8];
			data[0] = 0xE0;
			data[1] = 0x53;
			data[2] = SourceAdres;
			data[3] = DestinationAdres;
			data[4] = 0x62;
			// The cast keeps only the low 8 bits, so a taal of 256 is sent as 0.
			data[5] = (byte)taal;
			data[6] = 0x00;
			data[7] = 0xE1;

			data[6] = getBufferCS(data);
			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}
		}

		public void getTaal()
		{
			byte[] data = new byte[8];
			data[0] = 0xE0;
			data[1] = 0x53;
			data[2] = SourceAdres;
			data[3] = DestinationAdres;
			data[4] = 0x60;
			data[5] = 0x00;
			data[6] = 0x00;
			data[7] = 0xE1;

			data[6] = getBufferCS(data);
			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}
		}

		public void GetPeriferie()
		{
			byte[] data = new byte[8];
			data[0] = 0xE0;
			data[1] = 0x53;
			data[2] = SourceAdres;
			data[3] = DestinationAdres;
			data[4] = 0x70;
			data[5] = 0x00;
			data[6] = 0x00;
			data[7] = 0xE1;

			data[6] = getBufferCS(data);
			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}
		}







		/// <summary>
		/// Exceptions from COMpoort.Write are not caught here but in the callers. Because LastZend
		/// is cleared first, a failure partway through leaves it holding only the bytes already
		/// written.
		/// </summary>
		private void WriteToDevice(byte[] arr)
		{
			//sent data
			Int32 i = 0;


			LastZend.Clear();

			for (i = 0; i <= arr.Length - 1; i++) {

				this.COMpoort.Write(arr, i, 1);
				LastZend.Add(arr[i]);

			}


			Console.Write("T: ");

			for (i = 0; i <= arr.Length - 1; i++) {

				Console.Write("{0:x} ,", arr[i]);

			}

			// This ends the console trace line with a NUL character before the newline.
			Console.WriteLine("\0");
		}




		public void repaet()
		{
			// If the frame being resent matches the one resent last time, repeatCounter counts
			// consecutive identical resends. Any different frame resets it to 0.
			if (LastZendRepaet.SequenceEqual(LastZend)) {
				repeatCounter += 1;
			} else {
				repeatCounter = 0;
			}
			// This blocks the calling thread for one second before resending. The write is not
			// wrapped in try/catch, so send failures propagate to the caller.
			System.Threading.Thread.Sleep(1000);

			//sent data
			WriteToDevice(LastZend.ToArray() );
			// The list is stored as a copy, so the next comparison uses the frame as sent here
			// even after WriteToDevice refills LastZend.
			LastZendRepaet = LastZend.ToList();
		}


		public void zendCleanInstall()
		{

			// This is a 10-byte frame with three zero payload bytes and the checksum at index 8.
			byte[] data = new byte[10];
			data[0] = 0xE0;
			data[1] = 0x53;
			data[2] = SourceAdres;
			data[3] = DestinationAdres;
			data[4] = 0x02;
			data[5] = 0x00;
			data[6] = 0x00;
			data[7] = 0x00;
			data[8] = 0x00;
			data[9] = 0xE1;

			data[8] = getBufferCS(data);
			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}
		}


		public void ZendPCConfigVersie()
		{

			byte[] data = new byte[10];
			data[0] = 0xE0;
			data[1] = 0x53;
			data[2] = SourceAdres;
			data[3] = DestinationAdres;
			data[4] = 0x07;
			data[5] = 0x00;
			// Fixed payload bytes 0x00, 0x01, 0x03 are sent, with no parameter to change them.
			data[6] = 0x01;
			data[7] = 0x03;
			data[8] = 0x00;
			data[9] = 0xE1;

			data[8] = getBufferCS(data);
			try {
				WriteToDevice(data);
			} catch (Exception ex) {
				ShowMessageBoxSendFailed();
			}
		}

	}
}
