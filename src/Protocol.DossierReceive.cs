/*
 * Builds and sends an 8-byte request frame for a numbered packet, and translates between device
 * bytes and .NET strings for accented letters and line breaks. SetSpecialChar and GetSpecialChar
 * use the same code table, running in opposite directions: 0x01–0x15 for accented letters, and
 * 0x16/0x17 for carriage return and line feed. Both methods walk a byte array and a string
 * position by position, so the two must line up index for index.
 */
using System.IO.Ports;
using System.Windows.Forms;
using System.Text;

namespace PCconfig_MD748
{
    public partial class Protocol
    {

        /// <summary>
        /// Sends the frame and returns nothing. A write failure is reported only through a message
        /// box, so the caller cannot tell whether the request went out.
        /// </summary>
        public void GetDossier(int pakket)
        {
            byte[] buffer = new byte[8];
            buffer[0] = 0xE0;     //STX
            buffer[1] = (byte)'S';
            buffer[2] = SourceAdres;    //source  
            buffer[3] = DestinationAdres; //destination
            buffer[4] = 20;
            // The cast keeps only the low byte of pakket, so 300 is sent as 44.
            buffer[5] = (byte)pakket;
            buffer[6] = 0;          // chksum
            buffer[7] = 0xE1;

            // The checksum byte is still 0 while getBufferCS reads the frame, and its result then
            // replaces that 0.
            buffer[6] = getBufferCS(buffer);

            try
            {
                WriteToDevice(buffer);

            }
            catch
            {
                ShowMessageBoxSendFailed();
            }
        }

        /// <summary>
        /// Edits value in place and returns the same array. value must be at least strValue.Length
        /// long, or indexing throws. For example, with strValue "café" and value holding
        /// 'c','a','f','?', position 3 becomes 0x05.
        /// </summary>
        public byte[] SetSpecialChar(byte[] value, string strValue)
        {
            for (int i = 0; i < strValue.Length; i++)
			{
			    // A byte is replaced only where it is '?'. If the matching character is not in the
			    // table below, the '?' stays.
			    if(value[i] == '?')
                {
                    switch (strValue[i])   
                    {
                        case 'á':
                            value[i] = 0x01;
                            break;
                        case 'à':
                            value[i] = 0x02;
                            break;
                        case 'ä':
                            value[i] = 0x03;
                            break;
                        case 'â':
                            value[i] = 0x04;
                            break;
                        case 'é':
                            value[i] = 0x05;
                            break;
                        case 'è':
                            value[i] = 0x06;
                            break;
                        case 'ë':
                            value[i] = 0x07;
                            break;
                        case 'ê':
                            value[i] = 0x08;
                            break;
                        case 'í':
                            value[i] = 0x09;
                            break;
                        case 'ì':
                            value[i] = 0x0A;
                            break;
                        case 'ï':
                            value[i] = 0x0B;
                            break;
                        case 'î':
                            value[i] = 0x0C;
                            break;
                        case 'ó':
                            value[i] = 0x0D;
                            break;
                        case 'ò':
                            value[i] = 0x0E;
                            break;
                        case 'ö':
                            value[i] = 0x0F;
                            break;
                        case 'ô':
                            value[i] = 0x10;
                            break;
                        case 'ú':
                            value[i] = 0x11;
                            break;
                        case 'ù':
                            value[i] = 0x12;
                            break;
                        case 'ü':
                            value[i] = 0x13;
                            break;
                        case 'û':
                            value[i] = 0x14;
                            break;
                        case 'ç':
                            value[i] = 0x15;
                            break;
                    }
                }
				
				// This check is separate from the '?' test. CR and LF must move to 0x16/0x17
				// because 0x0D and 0x0A already stand for 'ó' and 'ì'. Without this,
				// GetSpecialChar would turn a sent line break back into one of those letters.
				if(strValue[i] == 0x0D)		//vervang return om te kunnen printen
					value[i] = 0x16;
				else if(strValue[i] == 0x0A)	//vervang linefeed om te kunnen printen
					value[i] = 0x17;
			}

            return value;
        }

        /// <summary>
        /// Builds the result from strValue and overwrites only the positions whose byte in value
        /// matches the table. Only the first strValue.Length bytes of value are read, so value must
        /// be at least that long.
        /// </summary>
        public string GetSpecialChar(byte[] value, string strValue)
        {
            StringBuilder t = new StringBuilder(strValue);
            for (int i = 0; i < strValue.Length; i++)
            {
                // Bytes outside 0x01–0x17 leave the character already in strValue unchanged.
                switch (value[i])
                {
                    case 0x01:
                        t[i] = 'á';
                        break;
                    case 0x02:
                        t[i] = 'à';
                        break;
                    case 0x03:
                        t[i] = 'ä';
                        break;
                    case 0x04:
                        t[i] = 'â';
                        break;
                    case 0x05:
                        t[i] = 'é';
                        break;
                    case 0x06:
                        t[i] = 'è';
                        break;
                    case 0x07:
                        t[i] = 'ë';
                        break;
                    case 0x08:
                        t[i] = 'ê';
                        break;
                    case 0x09:
                        t[i] = 'í';
                        break;
                    case 0x0A:
                        t[i] = 'ì';
                        break;
                    case 0x0B:
                        t[i] = 'ï';
                        break;
                    case 0x0C:
                        t[i] = 'î';
                        break;
                    case 0x0D:
                        t[i] = 'ó';
                        break;
                    case 0x0E:
                        t[i] = 'ò';
                        break;
                    case 0x0F:
                        t[i] = 'ö';
                        break;
                    case 0x10:
                        t[i] = 'ô';
                        break;
                    case 0x11:
                        t[i] = 'ú';
                        break;
                    case 0x12:
                        t[i] = 'ù';
                        break;
                    case 0x13:
                        t[i] = 'ü';
                        break;
                    case 0x14:
                        t[i] = 'û';
                        break;
                    case 0x15:
                        t[i] = 'ç';
                        break;
                    // These two cases undo the CR/LF substitution made in SetSpecialChar.
                    case 0x16:
                        t[i] = (char)0x0D;
                        break;
                    case 0x17:
                        t[i] = (char)0x0A;
                        break;
                }
            }


            return t.ToString();
        }

     }
}
