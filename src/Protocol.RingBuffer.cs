/*
 * Queues bytes in a circular buffer, with putRingBuffer adding and getRingBuffer removing through
 * the shared putindex, getindex and buffersize. Separately, the serial receive handler gathers
 * incoming bytes in FiFOarr until a 0xe1 byte, then passes the count to readFIFO.
 */
using System.IO.Ports;

namespace PCconfig_MD748
{
    public partial class Protocol
    {
        public int putRingBuffer(byte c)
        {
            // A full buffer rejects the byte with -1 rather than overwriting the oldest.
            if (buffersize >= ringbuffer.Length)
            {
                return -1;
            }
            ringbuffer[putindex] = c;
            putindex++;
            if (putindex >= ringbuffer.Length)
            {
                putindex = 0;
            }
            buffersize++;

            return 0;
        }

        public byte getRingBuffer()
        {
            byte c;
            if (buffersize == 0)
            {
                // An empty buffer returns 0xff, which looks the same as a stored 0xff byte.
                return 0xff;
            }
            buffersize--;

            c = ringbuffer[getindex];
            ringbuffer[getindex] = 0;
            getindex++;
            if (getindex >= ringbuffer.Length)
            {
                getindex = 0;
            }
            return c;
        }

        private void COMpoort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            byte LCOUNT = (byte)COMpoort.BytesToRead;
            while (LCOUNT > 0)
            {
                byte dat = (byte)COMpoort.ReadByte();
                // Without a 0xe1 before FiFOarr fills, writing restarts at index 0 over earlier
                // bytes.
                if (CountFifo >= FiFOarr.Length)
                {
                    CountFifo = 0;
                }
                FiFOarr[CountFifo] = dat;
                CountFifo++;
                if (dat == 0xe1)
                {
                    // The count passed includes the 0xe1 byte itself.
                    readFIFO(CountFifo);
                    CountFifo = 0;
                }
                LCOUNT--;
            }
        }
    }
}
