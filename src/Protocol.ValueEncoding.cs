/*
 * Encodes bytes as pairs of printable bytes, high nibble plus 0x40 first and low nibble plus 0x30
 * second. The string method takes the text's ASCII bytes, passes them through SetSpecialChar, then
 * encodes each byte, carrying the write index forward.
 */
using System.Text;

namespace PCconfig_MD748
{
    public partial class Protocol
    {
        /// <summary>
        /// Returns bufferlocation + 2 as the next index; for example, 0xA5 is written as 0x4A then
        /// 0x35.
        /// </summary>
        private int SetIncryptedProtocolValueToBuffer(byte[] buf, int bufferlocation, byte value)
        {
            byte lowpart = value;
            lowpart &= 0X0F;
            lowpart += 0X30;
            buf[bufferlocation + 1] = lowpart;
            byte upperpartmask = 0XF0;
            byte upperpart = value;
            upperpart &= upperpartmask;
            upperpart /= 0X10;
            upperpart += 0X40;
            buf[bufferlocation] = upperpart;
            return (bufferlocation + 2);
        }

        private int SetIncryptedProtocolStringToBuffer(byte[] buf, int bufferlocation, string text)
        {
            byte[] buf_1 = Encoding.ASCII.GetBytes(text);
            buf_1 = SetSpecialChar(buf_1, text);
            for (int i = 0; i < buf_1.Length; i++)
            {
                // Each byte fills two slots, so buf needs twice the length of the array returned
                // by SetSpecialChar.
                bufferlocation = SetIncryptedProtocolValueToBuffer(buf, bufferlocation, buf_1[i]);
            }
            return bufferlocation;
        }
    }
}
