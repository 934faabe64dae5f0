/*
 * Builds one configuration frame per call from the settings held in MD748 and sends it to the
 * device through WriteToDevice; pakket 1 to 7 selects which part of the settings goes out. Every
 * frame has the same shape: six raw header bytes (0xE0, 0x53, SourceAdres, DestinationAdres, 0x12,
 * packet number), then a payload in which each data byte becomes two characters (high nibble plus
 * 0x40, then low nibble plus 0x30), then a checksum byte from getBufferCS and a closing 0xE1. Zone
 * thresholds, zone types, relay and open-collector masks, delays, names, PIN codes and calibration
 * values are spread over the seven packets in a fixed order. A write failure is caught and
 * reported through ShowMessageBoxSendFailed, and a pakket value outside 1 to 7 builds and sends
 * nothing.
 */
using System;
using System.Text;
using System.Windows.Forms;
namespace PCconfig_MD748
{
    partial class Protocol
    {
        /// <summary>
        /// Each branch allocates a new buffer whose length matches its layout exactly, fills it,
        /// appends the checksum and closing byte, and passes it to WriteToDevice. The method
        /// returns nothing, so a caller cannot tell a sent frame from one that failed or one that
        /// was never built. Only the write itself is inside a try; an exception raised while the
        /// buffer is being filled (an index past the end, a Convert.ToByte overflow, a short PIN)
        /// reaches the caller directly. A pakket outside 1 to 7 matches no branch and the method
        /// returns silently.
        /// </summary>
        public void ZendConfig(byte pakket) // maakt het juiste pakket aan en stuurt hem naar de centrale
        {
            // Packet 1 carries the zone-active mask followed by five threshold groups for zones 0
            // to 7: open, zero (NulDrempel), alarm 1, alarm 2 and alarm 3. The order is group
            // first, then zone within the group, and every threshold takes exactly four
            // characters. The receiving side can only find a value by its index, so moving or
            // resizing a block shifts every later field.
            if (pakket == 1) // Het eerste pakket is het detectiepakket
            {
                // 170 = 6 header bytes + 2 mask characters + 160 threshold characters (5 groups x
                // 8 zones x 2 bytes x 2 characters) + checksum + 0xE1. The trailer therefore lands
                // exactly at indices 168 and 169. Adding a field without enlarging this size makes
                // the trailer write run past the end and throw IndexOutOfRangeException before
                // anything is sent.
                byte[] buffer = new byte[170];
                // cnt is the index of the first character of the next pair. Each encoded byte
                // writes to cnt and cnt + 1 and then advances cnt by 2, so the position of every
                // field depends on all the blocks written before it.
                int cnt = 0;
                // instelling holds the nibble mask in use, 0x0F for the low half or 0xF0 for the
                // high half. It is reassigned before every read, so its starting value does not
                // matter.
                byte instelling;
                // Scratch space: each output character is built in temp[0] and then stored in the
                // buffer.
                byte[] temp = new byte[2];
                // The first six bytes are identical in all seven branches except byte 5. They are
                // stored as raw bytes, not in the two-character form used for the payload, so they
                // can take values such as 0xE0 that never occur in an encoded pair.
                buffer[0] = 0xE0;
                buffer[1] = 0x53;
                // SourceAdres and DestinationAdres are read from the Protocol instance while the
                // frame is built, so they must hold the wanted addresses before ZendConfig is
                // called. Changing them afterwards has no effect on a frame already sent.
                buffer[2] = SourceAdres;
                buffer[3] = DestinationAdres;
                buffer[4] = 0x12;
                // Byte 5 repeats the packet number 1 to 7 as a raw value. It is the only header
                // byte that tells the seven frames apart.
                buffer[5] = pakket;

                // This value is never read. The mask is written at the fixed indices 6 and 7, and
                // cnt is set to 8 before the first threshold.
                cnt = 7; // positie voor bytes in het pakket
                // 0x40 followed by 0x30 is the two-character form of a zero byte (high nibble 0
                // plus 0x40, low nibble 0 plus 0x30). The two loops below add the zone bits on top
                // of these bases.
                buffer[6] = 0x40;
                buffer[7] = 0x30;
                // Zones 0 to 3 add 1, 2, 4 and 8 to the low character at index 7. Each zone adds
                // at most once, so the sum stays within 0x30 to 0x3F. Example: zones 0 and 2
                // active give 0x30 + 1 + 4 = 0x35.
                for (int i = 0; i < 4; i++)
                {
                    // Only Actief equal to true sets a bit; an inactive zone leaves its bit clear,
                    // so all zones inactive leaves the pair at 0x40 0x30.
                    if (MD748.Zone[i].Actief == true)
                    {
                        if (i == 0) buffer[7] += 1;
                        if (i == 1) buffer[7] += 2;
                        if (i == 2) buffer[7] += 4;
                        if (i == 3) buffer[7] += 8;
                    }
                }
                // Zones 4 to 7 add 1, 2, 4 and 8 to the high character at index 6, so the pair
                // decodes to one byte in which bit i is set for each active zone i. Example: zones
                // 0, 2 and 5 active give buffer[6] = 0x42 and buffer[7] = 0x35, which decode to
                // (0x42 - 0x40) * 16 + (0x35 - 0x30) = 0x25.
                for (int i = 4; i < 8; i++)
                {
                    if (MD748.Zone[i].Actief == true)
                    {
                        if (i == 4) buffer[6] += 1;
                        if (i == 5) buffer[6] += 2;
                        if (i == 6) buffer[6] += 4;
                        if (i == 7) buffer[6] += 8;
                    }
                }
                // Resetting instelling and temp here has no effect on the output, because each
                // threshold step below assigns both before reading them.
                instelling = 0x0F;

                temp[0] = 0;
                temp[1] = 0;

                // Threshold characters start directly after the two mask characters. From here on
                // cnt alone decides where each pair lands, so the blocks must stay in this order:
                // eight open thresholds, eight zero thresholds, then alarm 1, alarm 2 and alarm 3.
                cnt = 8; // positie voor bytes in het pakket
                /*********** zone opendrempel *******************/
                byte[] drempelONDER = BitConverter.GetBytes(MD748.Zone[0].OpenDrempel);
                // Zone 0 open threshold, indices 8 to 11. BitConverter.GetBytes uses the machine's
                // byte order; on a little-endian machine entry [0] is the least significant byte,
                // so the value goes out low byte first. Example: 300 = 0x012C gives the bytes
                // 0x2C, 0x01 and the characters 0x42 0x3C 0x40 0x31.
                instelling = 0x0F; // onderste nibble van eerste getal
                // Masking with 0x0F keeps the low nibble (0 to 15); adding 0x30 maps it into 0x30
                // to 0x3F. For 0x2C this gives 0x0C + 0x30 = 0x3C.
                temp[0] = (byte)(drempelONDER[0] & (byte)instelling); 
                temp[0] = (byte)(temp[0] + 0x30);
                
                // The low-nibble character goes into the second slot of the pair even though it is
                // built first. Only the indices cnt and cnt + 1 decide the order on the wire: high
                // nibble first, then low nibble.
                buffer[cnt + 1] = temp[0];

                // Masking with 0xF0 and dividing by 0x10 is a right shift by four, giving the high
                // nibble 0 to 15; adding 0x40 maps it into 0x40 to 0x4F. Example: 0x2C & 0xF0 =
                // 0x20, / 0x10 = 2, + 0x40 = 0x42.
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                // The high-nibble character fills the first slot. Both characters of every pair
                // lie between 0x30 and 0x4F, so no payload byte can equal 0x00, 0xE0 or 0xE1.
                buffer[cnt + 0] = temp[0];
                // One source byte always takes two buffer bytes, so cnt moves by 2 after each
                // pair; zone 0's low byte occupied indices 8 and 9.
                cnt = cnt + 2;

                // Entry [1] is the next more significant byte. Only entries [0] and [1] are sent,
                // so if OpenDrempel is wider than two bytes its upper bytes are not transmitted:
                // 70000 = 0x11170 would go out as 0x1170 = 4464.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDER[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                // Low character of the high byte at index 11. For the example 300 the high byte is
                // 0x01, giving 0x31 here.
                buffer[cnt + 1] = temp[0];

                // High character of the high byte at index 10. With 0x01 the high nibble is 0, so
                // the character is 0x40.
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is now 12, the first index of zone 1's open threshold. A receiver rebuilds
                // the value as low byte + 256 x high byte, each byte being (first character -
                // 0x40) * 16 + (second character - 0x30).
                cnt = cnt + 2;
                /****** zone2 *******/
                byte[] drempelONDER01 = BitConverter.GetBytes(MD748.Zone[1].OpenDrempel);
                // Zone 1 open threshold, indices 12 to 15, built in the same four steps as zone 0:
                // both halves of the low byte, then both halves of the high byte. Example: 1000 =
                // 0x03E8 gives 0x4E 0x38 0x40 0x33.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDER01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 1's value, filling indices 14 and 15. For 1000 the byte is
                // 0x03, sent as 0x40 0x33.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDER01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 16 here, where zone 2 begins.
                cnt = cnt + 2;
                /****** zone3 *******/
                byte[] drempelONDER2= BitConverter.GetBytes(MD748.Zone[2].OpenDrempel);
                // Zone 2 open threshold, indices 16 to 19. Example: 0 gives 0x40 0x30 0x40 0x30,
                // the same pattern the name fields below use as padding.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDER2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 2's value at indices 18 and 19; a value below 256 always
                // produces 0x40 0x30 here.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDER2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 20, the start of zone 3.
                cnt = cnt + 2;
                /****** zone4 *******/
                byte[] drempelONDER3 = BitConverter.GetBytes(MD748.Zone[3].OpenDrempel);
                // Zone 3 open threshold, indices 20 to 23. Example: 255 = 0x00FF gives 0x4F 0x3F
                // 0x40 0x30; 0x4F and 0x3F are the largest characters this encoding can produce.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDER3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 3's value at indices 22 and 23.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDER3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 24, the start of zone 4.
                cnt = cnt + 2;
                /****** zone5 *******/
                byte[] drempelONDER4 = BitConverter.GetBytes(MD748.Zone[4].OpenDrempel);
                // Zone 4 open threshold, indices 24 to 27. The copied blocks differ only in the
                // source zone and the array name; a change to the character encoding has to be
                // repeated in every block, or fields in the same frame end up encoded differently.
                // Example: 512 = 0x0200 gives 0x40 0x30 0x42 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDER4[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER4[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 4's value at indices 26 and 27; for 512 it is 0x02, sent as
                // 0x40 0x32.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDER4[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER4[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 28, the start of zone 5.
                cnt = cnt + 2;
                /****** zone6 *******/
                byte[] drempelONDER5 = BitConverter.GetBytes(MD748.Zone[5].OpenDrempel);
                // Zone 5 open threshold, indices 28 to 31. Example: 4660 = 0x1234 gives the bytes
                // 0x34, 0x12 and the characters 0x43 0x34 0x41 0x32, showing that the low byte
                // travels first.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDER5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 5's value at indices 30 and 31.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDER5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 32, the start of zone 6.
                cnt = cnt + 2;
                /****** zone7 *******/
                byte[] drempelONDER6 = BitConverter.GetBytes(MD748.Zone[6].OpenDrempel);
                // Zone 6 open threshold, indices 32 to 35. Example: 100 = 0x0064 gives 0x46 0x34
                // 0x40 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDER6[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER6[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 6's value at indices 34 and 35.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDER6[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER6[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 36, the start of zone 7, the last of the open group.
                cnt = cnt + 2;

                /****** zone8 *******/
                byte[] drempelONDER7 = BitConverter.GetBytes(MD748.Zone[7].OpenDrempel);
                // Zone 7 open threshold, indices 36 to 39. Example: 10000 = 0x2710 gives 0x41 0x30
                // 0x42 0x37.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDER7[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER7[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 7's value at indices 38 and 39.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDER7[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDER7[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 40: the eight open thresholds used 32 characters, and the zero-threshold
                // group starts here.
                cnt = cnt + 2;

                /****** zone nul1 *******/
                byte[] drempelONDERNUL = BitConverter.GetBytes(MD748.Zone[0].NulDrempel);
                // Zero thresholds (NulDrempel) for zones 0 to 7 occupy indices 40 to 71, four
                // characters per zone in the same low-byte-first layout. Zone 0 uses 40 to 43.
                // Example: 25 = 0x0019 gives 0x41 0x39 0x40 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 0's zero threshold at indices 42 and 43.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDERNUL[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 44, the start of zone 1's zero threshold.
                cnt = cnt + 2;
                /****** zone nul2 *******/
                byte[] drempelONDERNUL01 = BitConverter.GetBytes(MD748.Zone[1].NulDrempel);
                // Zone 1 zero threshold, indices 44 to 47. Example: 65535 = 0xFFFF gives 0x4F 0x3F
                // 0x4F 0x3F, the largest value two bytes can carry.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 1's zero threshold at indices 46 and 47.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDERNUL01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 48, the start of zone 2.
                cnt = cnt + 2;
                /****** zone nul 3 *******/
                byte[] drempelONDERNUL2 = BitConverter.GetBytes(MD748.Zone[2].NulDrempel);
                // Zone 2 zero threshold, indices 48 to 51. If NulDrempel is a signed integer type,
                // a negative value is sent as its two's-complement low bytes: -1 gives 0xFF, 0xFF
                // and the same characters as 65535.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 2's zero threshold at indices 50 and 51.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDERNUL2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 52, the start of zone 3.
                cnt = cnt + 2;
                /****** zone nul 4 *******/
                byte[] drempelONDERNUL3 = BitConverter.GetBytes(MD748.Zone[3].NulDrempel);
                // Zone 3 zero threshold, indices 52 to 55. Example: 256 = 0x0100 gives 0x40 0x30
                // 0x41 0x30; the low byte is zero and only the high pair carries data.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 3's zero threshold at indices 54 and 55.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDERNUL3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 56, the start of zone 4.
                cnt = cnt + 2;
                /****** zone nul 5 *******/
                byte[] drempelONDERNUL04 = BitConverter.GetBytes(MD748.Zone[4].NulDrempel);
                // Zone 4 zero threshold, indices 56 to 59. Example: 2000 = 0x07D0 gives 0x4D 0x30
                // 0x40 0x37.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL04[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL04[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 4's zero threshold at indices 58 and 59.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDERNUL04[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL04[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 60, the start of zone 5.
                cnt = cnt + 2;
                /****** zone nul 6 *******/
                byte[] drempelONDERNUL5 = BitConverter.GetBytes(MD748.Zone[5].NulDrempel);
                // Zone 5 zero threshold, indices 60 to 63. Example: 50 = 0x0032 gives 0x43 0x32
                // 0x40 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 5's zero threshold at indices 62 and 63.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDERNUL5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 64, the start of zone 6.
                cnt = cnt + 2;
                /****** zone nul 7 *******/
                byte[] drempelONDERNUL06 = BitConverter.GetBytes(MD748.Zone[6].NulDrempel);
                // Zone 6 zero threshold, indices 64 to 67. Example: 1500 = 0x05DC gives 0x4D 0x3C
                // 0x40 0x35.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL06[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL06[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 6's zero threshold at indices 66 and 67.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDERNUL06[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL06[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 68, the start of zone 7.
                cnt = cnt + 2;
                /****** zone nul 8 *******/
                byte[] drempelONDERNUL07 = BitConverter.GetBytes(MD748.Zone[7].NulDrempel);
                // Zone 7 zero threshold, indices 68 to 71, closing the zero group. Example: 10 =
                // 0x000A gives 0x40 0x3A 0x40 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL07[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL07[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // High byte of zone 7's zero threshold at indices 70 and 71.
                instelling = 0x0F;
                temp[0] = (byte)(drempelONDERNUL07[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelONDERNUL07[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 72, where the alarm 1 thresholds start.
                cnt = cnt + 2;

                /****** zone Alarm1 opendrempel *******/
                byte[] drempelALARM1DREMPEL = BitConverter.GetBytes(MD748.Zone[0].Alarm1Drempel);
                // Alarm 1 thresholds for zones 0 to 7 occupy indices 72 to 103; zone 0 uses 72 to
                // 75. Example: 800 = 0x0320 gives 0x42 0x30 0x40 0x33.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 0's alarm 1 threshold at indices 74 and 75.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM1DREMPEL[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 76, the start of zone 1's alarm 1 threshold.
                cnt = cnt + 2;
                /****** zone2 *******/
                byte[] drempelALARM1DREMPEL01 = BitConverter.GetBytes(MD748.Zone[1].Alarm1Drempel);
                // Zone 1 alarm 1 threshold, indices 76 to 79. Example: 4095 = 0x0FFF gives 0x4F
                // 0x3F 0x40 0x3F.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 1's alarm 1 threshold at indices 78 and 79.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM1DREMPEL01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 80, the start of zone 2.
                cnt = cnt + 2;
                /****** zone3 *******/
                byte[] drempelALARM1DREMPEL2= BitConverter.GetBytes(MD748.Zone[2].Alarm1Drempel);
                // Zone 2 alarm 1 threshold, indices 80 to 83. Example: 4096 = 0x1000 gives 0x40
                // 0x30 0x41 0x30; compared with 4095 every character changes.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 2's alarm 1 threshold at indices 82 and 83.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM1DREMPEL2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 84, the start of zone 3.
                cnt = cnt + 2;
                /****** zone4 *******/
                byte[] drempelALARM1DREMPEL3 = BitConverter.GetBytes(MD748.Zone[3].Alarm1Drempel);
                // Zone 3 alarm 1 threshold, indices 84 to 87. Example: 123 = 0x007B gives 0x47
                // 0x3B 0x40 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 3's alarm 1 threshold at indices 86 and 87.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM1DREMPEL3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 88, the start of zone 4.
                cnt = cnt + 2;
                /****** zone5 *******/
                byte[] drempelALARM1DREMPEL4 = BitConverter.GetBytes(MD748.Zone[4].Alarm1Drempel);
                // Zone 4 alarm 1 threshold, indices 88 to 91. Example: 600 = 0x0258 gives 0x45
                // 0x38 0x40 0x32.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL4[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL4[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 4's alarm 1 threshold at indices 90 and 91.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM1DREMPEL4[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL4[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 92, the start of zone 5.
                cnt = cnt + 2;
                /****** zone6 *******/
                byte[] drempelALARM1DREMPEL5 = BitConverter.GetBytes(MD748.Zone[5].Alarm1Drempel);
                // Zone 5 alarm 1 threshold, indices 92 to 95. Example: 3000 = 0x0BB8 gives 0x4B
                // 0x38 0x40 0x3B.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 5's alarm 1 threshold at indices 94 and 95.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM1DREMPEL5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 96, the start of zone 6.
                cnt = cnt + 2;
                /****** zone7 *******/
                byte[] drempelALARM1DREMPEL6 = BitConverter.GetBytes(MD748.Zone[6].Alarm1Drempel);
                // Zone 6 alarm 1 threshold, indices 96 to 99. Example: 16 = 0x0010 gives 0x41 0x30
                // 0x40 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL6[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL6[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 6's alarm 1 threshold at indices 98 and 99.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM1DREMPEL6[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL6[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 100, the start of zone 7.
                cnt = cnt + 2;

                /****** zone8 *******/
                byte[] drempelALARM1DREMPEL7 = BitConverter.GetBytes(MD748.Zone[7].Alarm1Drempel);
                // Zone 7 alarm 1 threshold, indices 100 to 103. Example: 15 = 0x000F gives 0x40
                // 0x3F 0x40 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL7[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL7[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 7's alarm 1 threshold at indices 102 and 103.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM1DREMPEL7[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM1DREMPEL7[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 104, where the alarm 2 thresholds start.
                cnt = cnt + 2;

                /****** zone alarm2 Drempel *******/
                byte[] drempelALARM2DREMPEL = BitConverter.GetBytes(MD748.Zone[0].Alarm2Drempel);
                // Alarm 2 thresholds for zones 0 to 7 occupy indices 104 to 135; zone 0 uses 104
                // to 107. Example: 200 = 0x00C8 gives 0x4C 0x38 0x40 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 0's alarm 2 threshold at indices 106 and 107.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM2DREMPEL[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 108, the start of zone 1's alarm 2 threshold.
                cnt = cnt + 2;
                /****** zone2 *******/
                byte[] drempelALARM2DREMPEL01 = BitConverter.GetBytes(MD748.Zone[1].Alarm2Drempel);
                // Zone 1 alarm 2 threshold, indices 108 to 111. Example: 400 = 0x0190 gives 0x49
                // 0x30 0x40 0x31.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 1's alarm 2 threshold at indices 110 and 111.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM2DREMPEL01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 112, the start of zone 2.
                cnt = cnt + 2;
                /****** zone3 *******/
                byte[] drempelALARM2DREMPEL2 = BitConverter.GetBytes(MD748.Zone[2].Alarm2Drempel);
                // Zone 2 alarm 2 threshold, indices 112 to 115. Example: 750 = 0x02EE gives 0x4E
                // 0x3E 0x40 0x32.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 2's alarm 2 threshold at indices 114 and 115.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM2DREMPEL2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 116, the start of zone 3.
                cnt = cnt + 2;
                /****** zone4 *******/
                byte[] drempelALARM2DREMPEL3 = BitConverter.GetBytes(MD748.Zone[3].Alarm2Drempel);
                // Zone 3 alarm 2 threshold, indices 116 to 119. Example: 1234 = 0x04D2 gives 0x4D
                // 0x32 0x40 0x34.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 3's alarm 2 threshold at indices 118 and 119.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM2DREMPEL3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 120, the start of zone 4.
                cnt = cnt + 2;
                /****** zone5 *******/
                byte[] drempelALARM2DREMPEL4 = BitConverter.GetBytes(MD748.Zone[4].Alarm2Drempel);
                // Zone 4 alarm 2 threshold, indices 120 to 123. Example: 5000 = 0x1388 gives 0x48
                // 0x38 0x41 0x33.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL4[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL4[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 4's alarm 2 threshold at indices 122 and 123.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM2DREMPEL4[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL4[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 124, the start of zone 5.
                cnt = cnt + 2;
                /****** zone6 *******/
                byte[] drempelALARM2DREMPEL5 = BitConverter.GetBytes(MD748.Zone[5].Alarm2Drempel);
                // Zone 5 alarm 2 threshold, indices 124 to 127. Example: 20000 = 0x4E20 gives 0x42
                // 0x30 0x44 0x3E.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 5's alarm 2 threshold at indices 126 and 127.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM2DREMPEL5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 128, the start of zone 6.
                cnt = cnt + 2;
                /****** zone7 *******/
                byte[] drempelALARM2DREMPEL6 = BitConverter.GetBytes(MD748.Zone[6].Alarm2Drempel);
                // Zone 6 alarm 2 threshold, indices 128 to 131. Example: 999 = 0x03E7 gives 0x4E
                // 0x37 0x40 0x33.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL6[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL6[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 6's alarm 2 threshold at indices 130 and 131.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM2DREMPEL6[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL6[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 132, the start of zone 7.
                cnt = cnt + 2;

                /****** zone8 *******/
                byte[] drempelALARM2DREMPEL7 = BitConverter.GetBytes(MD748.Zone[7].Alarm2Drempel);
                // Zone 7 alarm 2 threshold, indices 132 to 135. Example: 60 = 0x003C gives 0x43
                // 0x3C 0x40 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL7[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL7[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 7's alarm 2 threshold at indices 134 and 135.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM2DREMPEL7[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM2DREMPEL7[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 136, where the alarm 3 thresholds start, the last group of packet 1.
                cnt = cnt + 2;

                /****** zone alarm3 Drempel *******/
                byte[] drempelALARM3DREMPEL = BitConverter.GetBytes(MD748.Zone[0].Alarm3Drempel);
                // Alarm 3 thresholds for zones 0 to 7 occupy indices 136 to 167; zone 0 uses 136
                // to 139. Example: 150 = 0x0096 gives 0x49 0x36 0x40 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 0's alarm 3 threshold at indices 138 and 139.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM3DREMPEL[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 140, the start of zone 1's alarm 3 threshold.
                cnt = cnt + 2;
                /****** zone2 *******/
                byte[] drempelALARM3DREMPEL01 = BitConverter.GetBytes(MD748.Zone[1].Alarm3Drempel);
                // Zone 1 alarm 3 threshold, indices 140 to 143. Example: 2500 = 0x09C4 gives 0x4C
                // 0x34 0x40 0x39.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 1's alarm 3 threshold at indices 142 and 143.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM3DREMPEL01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 144, the start of zone 2.
                cnt = cnt + 2;
                /****** zone3 *******/
                byte[] drempelALARM3DREMPEL2 = BitConverter.GetBytes(MD748.Zone[2].Alarm3Drempel);
                // Zone 2 alarm 3 threshold, indices 144 to 147. Example: 40000 = 0x9C40 gives 0x44
                // 0x30 0x49 0x3C.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 2's alarm 3 threshold at indices 146 and 147.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM3DREMPEL2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 148, the start of zone 3.
                cnt = cnt + 2;
                /****** zone4 *******/
                byte[] drempelALARM3DREMPEL3 = BitConverter.GetBytes(MD748.Zone[3].Alarm3Drempel);
                // Zone 3 alarm 3 threshold, indices 148 to 151. Example: 7 gives 0x40 0x37 0x40
                // 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 3's alarm 3 threshold at indices 150 and 151.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM3DREMPEL3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 152, the start of zone 4.
                cnt = cnt + 2;
                /****** zone5 *******/
                byte[] drempelALARM3DREMPEL4 = BitConverter.GetBytes(MD748.Zone[4].Alarm3Drempel);
                // Zone 4 alarm 3 threshold, indices 152 to 155. Example: 1023 = 0x03FF gives 0x4F
                // 0x3F 0x40 0x33.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL4[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL4[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 4's alarm 3 threshold at indices 154 and 155.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM3DREMPEL4[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL4[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 156, the start of zone 5.
                cnt = cnt + 2;
                /****** zone6 *******/
                byte[] drempelALARM3DREMPEL5 = BitConverter.GetBytes(MD748.Zone[5].Alarm3Drempel);
                // Zone 5 alarm 3 threshold, indices 156 to 159. Example: 1024 = 0x0400 gives 0x40
                // 0x30 0x40 0x34.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 5's alarm 3 threshold at indices 158 and 159.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM3DREMPEL5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 160, the start of zone 6.
                cnt = cnt + 2;
                /****** zone7 *******/
                byte[] drempelALARM3DREMPEL6 = BitConverter.GetBytes(MD748.Zone[6].Alarm3Drempel);
                // Zone 6 alarm 3 threshold, indices 160 to 163. Example: 350 = 0x015E gives 0x45
                // 0x3E 0x40 0x31.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL6[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL6[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 6's alarm 3 threshold at indices 162 and 163.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM3DREMPEL6[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL6[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                // cnt is 164, the start of zone 7, the last threshold of the packet.
                cnt = cnt + 2;

                /****** zone8 *******/
                byte[] drempelALARM3DREMPEL7 = BitConverter.GetBytes(MD748.Zone[7].Alarm3Drempel);
                // Zone 7 alarm 3 threshold, indices 164 to 167. Example: 450 = 0x01C2 gives 0x4C
                // 0x32 0x40 0x31.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL7[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL7[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 7's alarm 3 threshold at indices 166 and 167.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM3DREMPEL7[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];

                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM3DREMPEL7[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);

                buffer[cnt + 0] = temp[0];

                
                // cnt becomes 168, two short of the 170-byte buffer, which leaves exactly the
                // checksum slot and the closing byte.
                cnt = cnt + 2;



                // einde buffer, CS berekenen en versturen
                buffer[cnt + 0] = 0x00;
                // 0x00 at index 168 and 0xE1 at index 169 are both in place before getBufferCS
                // runs, so the checksum is computed over a buffer whose checksum slot reads zero
                // and whose last byte is already 0xE1.
                buffer[cnt + 1] = 0xE1;

                // The checksum byte returned by getBufferCS replaces the 0x00 placeholder at index
                // 168. getBufferCS receives the whole 170-byte array, raw header included.
                buffer[cnt + 0] = getBufferCS(buffer);
                // Only the write is guarded. The frame is not resent, and the exception object is
                // discarded, so its message and type are lost.
                try
                {
                    // The finished buffer goes to the device in one call; it is local to this
                    // branch and is not kept after the call.
                    WriteToDevice(buffer);
                }
                catch (Exception)
                {
                    // This message box is the only sign of a failed write. No flag is set and
                    // nothing is returned, so a caller sending several packets in a row continues
                    // with the next one.
                    ShowMessageBoxSendFailed();
                }
            }
            else if (pakket == 2)
            {
                // 186 = 6 header bytes + 96 threshold characters (alarm 4, 100 percent and
                // short-circuit groups, 3 x 8 zones x 4) + 2 detection characters + 16 zone-type
                // characters + 64 relay and open-collector characters for alarms 1 and 2 (4 x 8 x
                // 2) + checksum + 0xE1. The trailer lands exactly at 184 and 185.
                byte[] buffer = new byte[186];
                // Packet 2 has no mask prefix, so its payload starts directly after the six header
                // bytes.
                int cnt = 6;
                // Assigned again before each use below; the starting value is not read.
                byte instelling = 0x0F;
                // Scratch for one character at a time; only temp[0] is written.
                byte[] temp = new byte[2];

                // Same raw header as packet 1 apart from byte 5, which gets 2 here.
                buffer[0] = 0xE0;
                buffer[1] = 0x53;
                buffer[2] = SourceAdres;
                buffer[3] = DestinationAdres;
                buffer[4] = 0x12;
                buffer[5] = pakket;

                // Alarm 4 thresholds for zones 0 to 7 occupy indices 6 to 37, four characters
                // each, low byte first as in packet 1. As there, only the first two entries of
                // this array are sent.
                byte[] drempelALARM4DREMPEL = BitConverter.GetBytes(MD748.Zone[0].Alarm4Drempel);
                
                // Zone 0 alarm 4 threshold, indices 6 to 9. Example: 800 = 0x0320 gives 0x42 0x30
                // 0x40 0x33.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);
                // Here each character is stored right after it is built; the result is the same
                // because only the indices cnt + 1 and cnt + 0 decide the order.
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // High byte of zone 0's alarm 4 threshold at indices 8 and 9.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM4DREMPEL[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 10, the start of zone 1's alarm 4 threshold.
                cnt = cnt + 2;

                /****** zone2 *******/
                byte[] drempelALARM4DREMPEL01 = BitConverter.GetBytes(MD748.Zone[1].Alarm4Drempel);
                // Zone 1 alarm 4 threshold, indices 10 to 13. Example: 900 = 0x0384 gives 0x48
                // 0x34 0x40 0x33.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // High byte of zone 1's alarm 4 threshold at indices 12 and 13.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM4DREMPEL01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 14, the start of zone 2.
                cnt = cnt + 2;

                /****** zone3 *******/
                byte[] drempelALARM4DREMPEL2 = BitConverter.GetBytes(MD748.Zone[2].Alarm4Drempel);
                // Zone 2 alarm 4 threshold, indices 14 to 17. Example: 300 = 0x012C gives 0x42
                // 0x3C 0x40 0x31.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // High byte of zone 2's alarm 4 threshold at indices 16 and 17.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM4DREMPEL2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 18, the start of zone 3.
                cnt = cnt + 2;

                /****** zone4 *******/
                byte[] drempelALARM4DREMPEL3 = BitConverter.GetBytes(MD748.Zone[3].Alarm4Drempel);
                // Zone 3 alarm 4 threshold, indices 18 to 21. Example: 0 gives 0x40 0x30 0x40
                // 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // High byte of zone 3's alarm 4 threshold at indices 20 and 21.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM4DREMPEL3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 22, the start of zone 4.
                cnt = cnt + 2;

                /****** zone5 *******/
                byte[] drempelALARM4DREMPEL4 = BitConverter.GetBytes(MD748.Zone[4].Alarm4Drempel);
                // Zone 4 alarm 4 threshold, indices 22 to 25. Example: 2000 = 0x07D0 gives 0x4D
                // 0x30 0x40 0x37.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL4[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL4[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 4's alarm 4 threshold at indices 24 and 25.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM4DREMPEL4[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL4[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 26, the start of zone 5.
                cnt = cnt + 2;
                /****** zone6 *******/
                byte[] drempelALARM4DREMPEL5 = BitConverter.GetBytes(MD748.Zone[5].Alarm4Drempel);
                // Zone 5 alarm 4 threshold, indices 26 to 29. Example: 1000 = 0x03E8 gives 0x4E
                // 0x38 0x40 0x33.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 5's alarm 4 threshold at indices 28 and 29.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM4DREMPEL5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 30, the start of zone 6.
                cnt = cnt + 2;
                /****** zone7 *******/
                byte[] drempelALARM4DREMPEL6 = BitConverter.GetBytes(MD748.Zone[6].Alarm4Drempel);
                // Zone 6 alarm 4 threshold, indices 30 to 33. Example: 255 = 0x00FF gives 0x4F
                // 0x3F 0x40 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL6[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL6[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 6's alarm 4 threshold at indices 32 and 33.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM4DREMPEL6[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL6[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 34, the start of zone 7.
                cnt = cnt + 2;

                /****** zone8 *******/
                byte[] drempelALARM4DREMPEL7 = BitConverter.GetBytes(MD748.Zone[7].Alarm4Drempel);
                // Zone 7 alarm 4 threshold, indices 34 to 37. Example: 4660 = 0x1234 gives 0x43
                // 0x34 0x41 0x32.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL7[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL7[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 7's alarm 4 threshold at indices 36 and 37.
                instelling = 0x0F;
                temp[0] = (byte)(drempelALARM4DREMPEL7[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelALARM4DREMPEL7[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 38, where the HonderdDrempel group starts.
                cnt = cnt + 2;

                /******ZONE 100% DREMPEL*******/
                byte[] drempelHONDERDDREMPEL = BitConverter.GetBytes(MD748.Zone[0].HonderdDrempel);
                // HonderdDrempel values for zones 0 to 7 occupy indices 38 to 69; zone 0 uses 38
                // to 41. Example: 10000 = 0x2710 gives 0x41 0x30 0x42 0x37.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // High byte of zone 0's HonderdDrempel at indices 40 and 41.
                instelling = 0x0F;
                temp[0] = (byte)(drempelHONDERDDREMPEL[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 42, the start of zone 1's HonderdDrempel.
                cnt = cnt + 2;

                /****** zone2 *******/
                byte[] drempelHONDERDDREMPEL01 = BitConverter.GetBytes(MD748.Zone[1].HonderdDrempel);
                // Zone 1 HonderdDrempel, indices 42 to 45. Example: 5000 = 0x1388 gives 0x48 0x38
                // 0x41 0x33.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // High byte of zone 1's HonderdDrempel at indices 44 and 45.
                instelling = 0x0F;
                temp[0] = (byte)(drempelHONDERDDREMPEL01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 46, the start of zone 2.
                cnt = cnt + 2;

                /****** zone3 *******/
                byte[] drempelHONDERDDREMPEL2 = BitConverter.GetBytes(MD748.Zone[2].HonderdDrempel);
                // Zone 2 HonderdDrempel, indices 46 to 49. Example: 4096 = 0x1000 gives 0x40 0x30
                // 0x41 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // High byte of zone 2's HonderdDrempel at indices 48 and 49.
                instelling = 0x0F;
                temp[0] = (byte)(drempelHONDERDDREMPEL2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 50, the start of zone 3.
                cnt = cnt + 2;

                /****** zone4 *******/
                byte[] drempelHONDERDDREMPEL3 = BitConverter.GetBytes(MD748.Zone[3].HonderdDrempel);
                // Zone 3 HonderdDrempel, indices 50 to 53. Example: 3000 = 0x0BB8 gives 0x4B 0x38
                // 0x40 0x3B.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // High byte of zone 3's HonderdDrempel at indices 52 and 53.
                instelling = 0x0F;
                temp[0] = (byte)(drempelHONDERDDREMPEL3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 54, the start of zone 4.
                cnt = cnt + 2;

                /****** zone5 *******/
                byte[] drempelHONDERDDREMPEL4 = BitConverter.GetBytes(MD748.Zone[4].HonderdDrempel);
                // Zone 4 HonderdDrempel, indices 54 to 57. Example: 20000 = 0x4E20 gives 0x42 0x30
                // 0x44 0x3E.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL4[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL4[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 4's HonderdDrempel at indices 56 and 57.
                instelling = 0x0F;
                temp[0] = (byte)(drempelHONDERDDREMPEL4[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL4[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 58, the start of zone 5.
                cnt = cnt + 2;
                /****** zone6 *******/
                byte[] drempelHONDERDDREMPEL5 = BitConverter.GetBytes(MD748.Zone[5].HonderdDrempel);
                // Zone 5 HonderdDrempel, indices 58 to 61. Example: 2500 = 0x09C4 gives 0x4C 0x34
                // 0x40 0x39.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 5's HonderdDrempel at indices 60 and 61.
                instelling = 0x0F;
                temp[0] = (byte)(drempelHONDERDDREMPEL5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 62, the start of zone 6.
                cnt = cnt + 2;
                /****** zone7 *******/
                byte[] drempelHONDERDDREMPEL6 = BitConverter.GetBytes(MD748.Zone[6].HonderdDrempel);
                // Zone 6 HonderdDrempel, indices 62 to 65. Example: 1500 = 0x05DC gives 0x4D 0x3C
                // 0x40 0x35.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL6[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL6[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 6's HonderdDrempel at indices 64 and 65.
                instelling = 0x0F;
                temp[0] = (byte)(drempelHONDERDDREMPEL6[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL6[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 66, the start of zone 7.
                cnt = cnt + 2;

                /****** zone8 *******/
                byte[] drempelHONDERDDREMPEL7 = BitConverter.GetBytes(MD748.Zone[7].HonderdDrempel);
                // Zone 7 HonderdDrempel, indices 66 to 69. Example: 65535 = 0xFFFF gives 0x4F 0x3F
                // 0x4F 0x3F.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL7[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL7[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 7's HonderdDrempel at indices 68 and 69.
                instelling = 0x0F;
                temp[0] = (byte)(drempelHONDERDDREMPEL7[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelHONDERDDREMPEL7[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];

                // cnt is 70, where the short-circuit (KortDrempel) group starts.
                cnt = cnt + 2;
                /******ZONE KORTSLUIT DREMPEL*******/
                
                byte[] drempelKORTDREMPEL = BitConverter.GetBytes(MD748.Zone[0].KortDrempel);
                // KortDrempel values for zones 0 to 7 occupy indices 70 to 101; zone 0 uses 70 to
                // 73. Example: 40000 = 0x9C40 gives 0x44 0x30 0x49 0x3C.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // High byte of zone 0's KortDrempel at indices 72 and 73.
                instelling = 0x0F;
                temp[0] = (byte)(drempelKORTDREMPEL[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 74, the start of zone 1's KortDrempel.
                cnt = cnt + 2;

                /****** zone2 *******/
                byte[] drempelKORTDREMPEL01 = BitConverter.GetBytes(MD748.Zone[1].KortDrempel);
                // Zone 1 KortDrempel, indices 74 to 77. Example: 150 = 0x0096 gives 0x49 0x36 0x40
                // 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL01[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // High byte of zone 1's KortDrempel at indices 76 and 77.
                instelling = 0x0F;
                temp[0] = (byte)(drempelKORTDREMPEL01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL01[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 78, the start of zone 2.
                cnt = cnt + 2;

                /****** zone3 *******/
                byte[] drempelKORTDREMPEL2 = BitConverter.GetBytes(MD748.Zone[2].KortDrempel);
                // Zone 2 KortDrempel, indices 78 to 81. Example: 25 = 0x0019 gives 0x41 0x39 0x40
                // 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL2[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // High byte of zone 2's KortDrempel at indices 80 and 81.
                instelling = 0x0F;
                temp[0] = (byte)(drempelKORTDREMPEL2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL2[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 82, the start of zone 3.
                cnt = cnt + 2;

                /****** zone4 *******/
                byte[] drempelKORTDREMPEL3 = BitConverter.GetBytes(MD748.Zone[3].KortDrempel);
                // Zone 3 KortDrempel, indices 82 to 85. Example: 999 = 0x03E7 gives 0x4E 0x37 0x40
                // 0x33.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL3[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // High byte of zone 3's KortDrempel at indices 84 and 85.
                instelling = 0x0F;
                temp[0] = (byte)(drempelKORTDREMPEL3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL3[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 86, the start of zone 4.
                cnt = cnt + 2;

                /****** zone5 *******/
                byte[] drempelKORTDREMPEL4 = BitConverter.GetBytes(MD748.Zone[4].KortDrempel);
                // Zone 4 KortDrempel, indices 86 to 89. Example: 400 = 0x0190 gives 0x49 0x30 0x40
                // 0x31.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL4[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL4[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 4's KortDrempel at indices 88 and 89.
                instelling = 0x0F;
                temp[0] = (byte)(drempelKORTDREMPEL4[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL4[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 90, the start of zone 5.
                cnt = cnt + 2;
                /****** zone6 *******/
                byte[] drempelKORTDREMPEL5 = BitConverter.GetBytes(MD748.Zone[5].KortDrempel);
                // Zone 5 KortDrempel, indices 90 to 93. Example: 750 = 0x02EE gives 0x4E 0x3E 0x40
                // 0x32.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL5[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 5's KortDrempel at indices 92 and 93.
                instelling = 0x0F;
                temp[0] = (byte)(drempelKORTDREMPEL5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL5[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 94, the start of zone 6.
                cnt = cnt + 2;
                /****** zone7 *******/
                byte[] drempelKORTDREMPEL6 = BitConverter.GetBytes(MD748.Zone[6].KortDrempel);
                // Zone 6 KortDrempel, indices 94 to 97. Example: 1234 = 0x04D2 gives 0x4D 0x32
                // 0x40 0x34.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL6[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL6[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 6's KortDrempel at indices 96 and 97.
                instelling = 0x0F;
                temp[0] = (byte)(drempelKORTDREMPEL6[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL6[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                // cnt is 98, the start of zone 7.
                cnt = cnt + 2;

                /****** zone8 *******/
                byte[] drempelKORTDREMPEL7 = BitConverter.GetBytes(MD748.Zone[7].KortDrempel);
                // Zone 7 KortDrempel, indices 98 to 101. Example: 123 = 0x007B gives 0x47 0x3B
                // 0x40 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL7[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL7[0] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;
                // High byte of zone 7's KortDrempel at indices 100 and 101.
                instelling = 0x0F;
                temp[0] = (byte)(drempelKORTDREMPEL7[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);

                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(drempelKORTDREMPEL7[1] & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];

                // cnt is 102: the three threshold groups used 96 characters.
                cnt = cnt + 2;
                //detectie spanning
                buffer[cnt+0] = 0x40;
                // Detection pair at indices 102 and 103. The high character stays 0x40, so the
                // pair carries a value from 0 to 3: bit 0 for DetectieVoeding, bit 1 for
                // DetectieBatterij. Example: both true give 0x30 + 1 + 2 = 0x33.
                buffer[cnt+1] = 0x30;

                // Each flag is added at most once, so the low character never leaves 0x30 to 0x33.
                if (MD748.DetectieVoeding)
                    buffer[cnt + 1] += 0x01;

                if (MD748.DetectieBatterij)
                    buffer[cnt + 1] += 0x02;

                // cnt is 104, the start of the zone-type pairs.
                cnt += 2;

              //zone 1..8 gebruik
              buffer[cnt + 0] = 0x40;
              buffer[cnt + 1] = 0x30;
                // Zone types at indices 104 to 119, zone i at 104 + 2i. The high character is
                // fixed at 0x40 and TypeZoneExtended is added to 0x30, so the pair follows the
                // nibble encoding only while the value is 0 to 15; a value of 16 would put 0x40 in
                // the low slot. Example: type 3 gives 0x40 0x33.
                for (int i = 0; i < 8; i++)
                {
                    buffer[cnt + 0] = 0x40;
                    // (uint) turns TypeZoneExtended into a number for the addition, and the (byte)
                    // cast keeps only the low eight bits of the sum.
                    buffer[cnt + 1] = (byte)(0x30 + (uint)MD748.Zone[i].TypeZoneExtended);
                    // Each zone type takes one pair, so after eight zones cnt is 120.
                    cnt += 2;
                }

                #region Alarm1
                // Shared scratch for the Alarm1 and Alarm2 mask regions; it is reset at the start
                // of every loop pass, so no value carries from one zone to the next.
                byte tempstuur11;
                // Alarm 1 relay masks at indices 120 to 135, zone i at 120 + 2i. Relais1 to
                // Relais7 set bits 0 to 6 (1, 2, 4, 8, 16, 32, 64), so the mask is 0 to 127 and
                // its high character 0x40 to 0x47. Example: Relais1, Relais3 and Relais7 give 1 +
                // 4 + 64 = 0x45, sent as 0x44 0x35.
                for (int i = 0; i < 8; i++)
                {
                    tempstuur11 = 0x00;
                    // instelling first collects the relay bits and is only later reused as the
                    // nibble mask inside the switch.
                    instelling = 0;
                    if (MD748.Zone[i].Alarm1Stuuring.Relais1 == true) instelling += 0x01;
                    if (MD748.Zone[i].Alarm1Stuuring.Relais2 == true) instelling += (1 * 2);
                    if (MD748.Zone[i].Alarm1Stuuring.Relais3 == true) instelling += (1 * 4);
                    if (MD748.Zone[i].Alarm1Stuuring.Relais4 == true) instelling += (1 * 8);
                    if (MD748.Zone[i].Alarm1Stuuring.Relais5 == true) instelling += (1 * 16);
                    if (MD748.Zone[i].Alarm1Stuuring.Relais6 == true) instelling += (1 * 32);
                    if (MD748.Zone[i].Alarm1Stuuring.Relais7 == true) instelling += (1 * 64);
                    
                    // Every case encodes the same way; the zone is chosen only through Zone[i]
                    // above, and cnt advances in zone order. The default branch cannot run because
                    // i stays within 0 to 7.
                    switch (i)
                    {
                        case 0:
                            // The mask is copied into tempstuur11 first because instelling is
                            // about to be overwritten with 0x0F and then 0xF0.
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            // Low nibble of the mask plus 0x30 goes into the second slot of the
                            // pair.
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            // Masking with 0xF0 and dividing by 0x10 turns tempstuur11 into the
                            // high nibble in place; adding 0x40 gives the first character.
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt += 2;
                            break;
                        // Zone 1's Alarm 1 relay pair at indices 122 and 123. Example: Relais2
                        // only gives 0x02, sent as 0x40 0x32.
                        case 1:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 2's Alarm 1 relay pair at indices 124 and 125. Example: Relais5
                        // only gives 0x10, sent as 0x41 0x30.
                        case 2:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 3's Alarm 1 relay pair at indices 126 and 127. Example: Relais1 to
                        // Relais4 give 0x0F, sent as 0x40 0x3F.
                        case 3:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 4's Alarm 1 relay pair at indices 128 and 129. Example: Relais6 and
                        // Relais7 give 32 + 64 = 0x60, sent as 0x46 0x30.
                        case 4:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 5's Alarm 1 relay pair at indices 130 and 131. Example: no relays
                        // give 0x40 0x30.
                        case 5:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 6's Alarm 1 relay pair at indices 132 and 133. Example: all seven
                        // relays give 0x7F, sent as 0x47 0x3F.
                        case 6:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 7's Alarm 1 relay pair at indices 134 and 135; cnt is 136 after it.
                        case 7:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        default:
                            break;
                    }

                }
                // Alarm 1 open-collector masks at indices 136 to 151, zone i at 136 + 2i. Only bit
                // 0 (OpenCollector1) and bit 1 (OpenCollector2) can be set, so the value is 0 to
                // 3, the high character is always 0x40 and the low one 0x30 to 0x33. Example: both
                // outputs give 0x40 0x33.
                for (int i = 0; i < 8; i++)
                {
                    tempstuur11 = 0x00;
                    instelling = 0;
                    if (MD748.Zone[i].Alarm1Stuuring.OpenCollector1 == true) instelling += 0x01;
                    if (MD748.Zone[i].Alarm1Stuuring.OpenCollector2 == true) instelling += (1 * 2);
                    // Same per-case encoding as the relay loop, with instelling again used first
                    // as accumulator and then as nibble mask.
                    switch (i)
                    {
                        // Zone 0's open-collector pair at indices 136 and 137.
                        case 0:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt += 2;
                            break;
                        // Zone 1's pair at indices 138 and 139. Example: OpenCollector1 only gives
                        // 0x40 0x31.
                        case 1:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 2's pair at indices 140 and 141.
                        case 2:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 3's pair at indices 142 and 143.
                        case 3:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 4's pair at indices 144 and 145.
                        case 4:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 5's pair at indices 146 and 147.
                        case 5:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 6's pair at indices 148 and 149.
                        case 6:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 7's pair at indices 150 and 151; cnt is 152 afterwards.
                        case 7:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        default:
                            break;
                    }

                }
                #endregion
                #region Alarm2
                // Alarm 2 relay masks at indices 152 to 167, zone i at 152 + 2i, built exactly
                // like the Alarm 1 relay masks but from Alarm2Stuuring. Example: Relais2 and
                // Relais5 give 2 + 16 = 0x12, sent as 0x41 0x32.
                for (int i = 0; i < 8; i++)
                {
                    tempstuur11 = 0x00;
                    instelling = 0;
                    if (MD748.Zone[i].Alarm2Stuuring.Relais1 == true) instelling += 0x01;
                    if (MD748.Zone[i].Alarm2Stuuring.Relais2 == true) instelling += (1 * 2);
                    if (MD748.Zone[i].Alarm2Stuuring.Relais3 == true) instelling += (1 * 4);
                    if (MD748.Zone[i].Alarm2Stuuring.Relais4 == true) instelling += (1 * 8);
                    if (MD748.Zone[i].Alarm2Stuuring.Relais5 == true) instelling += (1 * 16);
                    if (MD748.Zone[i].Alarm2Stuuring.Relais6 == true) instelling += (1 * 32);
                    if (MD748.Zone[i].Alarm2Stuuring.Relais7 == true) instelling += (1 * 64);
                    // The switch again only repeats one encoding per zone; changing one case
                    // without the others would make one zone's pair differ from its neighbours.
                    switch (i)
                    {
                        // Zone 0's Alarm 2 relay pair at indices 152 and 153.
                        case 0:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt += 2;
                            break;
                        case 1:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 2:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 3:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 4:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 5:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 6:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 7's Alarm 2 relay pair at indices 166 and 167; cnt is 168
                        // afterwards.
                        case 7:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        default:
                            break;
                    }

                }
                // Alarm 2 open-collector masks at indices 168 to 183, value 0 to 3 per zone.
                // Example: OpenCollector2 alone gives 0x40 0x32. After the eighth zone cnt is 184,
                // which leaves exactly the checksum and closing byte in the 186-byte buffer.
                for (int i = 0; i < 8; i++)
                {
                    tempstuur11 = 0x00;
                    instelling = 0;
                    if (MD748.Zone[i].Alarm2Stuuring.OpenCollector1 == true) instelling += 0x01;
                    if (MD748.Zone[i].Alarm2Stuuring.OpenCollector2 == true) instelling += (1 * 2);
                    switch (i)
                    {
                        // Zone 0's Alarm 2 open-collector pair at indices 168 and 169.
                        case 0:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt += 2;
                            break;
                        case 1:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 2:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 3:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 4:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 5:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 6:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 7's Alarm 2 open-collector pair at indices 182 and 183.
                        case 7:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        default:
                            break;
                    }

                }
                #endregion

                // einde buffer, CS berekenen en versturen
                buffer[cnt + 0] = 0x00;
                // The placeholder 0x00 sits at index 184 and 0xE1 at 185, the last byte of the
                // buffer, before the checksum is computed.
                buffer[cnt + 1] = 0xE1;

                // The checksum replaces the placeholder at index 184.
                buffer[cnt + 0] = getBufferCS(buffer);
                // As in packet 1, only the write is guarded.
                try
                {
                    // Sends all 186 bytes in one call.
                    WriteToDevice(buffer);
                }
                catch (Exception)
                {
                    // The failure is reported, not retried or returned.
                    ShowMessageBoxSendFailed();
                }
            }
            else if (pakket == 3)
            {
                // 198 = 6 header bytes + 96 characters for the alarm 3, alarm 4 and fault relay
                // and open-collector masks (6 x 8 zones x 2) + 36 for the nine device-wide relay
                // and open-collector pairs (9 x 4) + 18 for nine delays + 40 for zone 0's name +
                // checksum + 0xE1. The trailer lands at 196 and 197.
                byte[] buffer = new byte[198];
                // Payload starts right after the header at index 6, with no mask prefix.
                int cnt = 6;
                byte instelling = 0x0F;
                // Only temp[0] is used, for building single characters.
                byte[] temp = new byte[2];

                // Same raw header; byte 5 gets 3.
                buffer[0] = 0xE0;
                buffer[1] = 0x53;
                buffer[2] = SourceAdres;
                buffer[3] = DestinationAdres;
                buffer[4] = 0x12;
                buffer[5] = pakket;

                #region Alarm3
                // Scratch for the Alarm3 region; the Alarm4 and fault regions use tempstuur12 and
                // tempstuur13 in exactly the same way.
                byte tempstuur11;
                // Alarm 3 relay masks at indices 6 to 21, zone i at 6 + 2i. Example: all seven
                // relays give 0x7F, sent as 0x47 0x3F, the largest relay pair possible.
                for (int i = 0; i < 8; i++)
                {
                    tempstuur11 = 0x00;
                    instelling = 0;
                    if (MD748.Zone[i].Alarm3Stuuring.Relais1 == true) instelling += 0x01;
                    if (MD748.Zone[i].Alarm3Stuuring.Relais2 == true) instelling += (1 * 2);
                    if (MD748.Zone[i].Alarm3Stuuring.Relais3 == true) instelling += (1 * 4);
                    if (MD748.Zone[i].Alarm3Stuuring.Relais4 == true) instelling += (1 * 8);
                    if (MD748.Zone[i].Alarm3Stuuring.Relais5 == true) instelling += (1 * 16);
                    if (MD748.Zone[i].Alarm3Stuuring.Relais6 == true) instelling += (1 * 32);
                    if (MD748.Zone[i].Alarm3Stuuring.Relais7 == true) instelling += (1 * 64);
                    // As in packet 2, all eight cases encode identically; i selects the zone only
                    // through Zone[i].
                    switch (i)
                    {
                        // Zone 0's Alarm 3 relay pair at indices 6 and 7.
                        case 0:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt += 2;
                            break;
                        case 1:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 2:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 3:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 4:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 5:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 6:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 7's Alarm 3 relay pair at indices 20 and 21; cnt is 22 afterwards.
                        case 7:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        default:
                            break;
                    }

                }
                // Alarm 3 open-collector masks at indices 22 to 37, value 0 to 3 each. Example:
                // OpenCollector1 only gives 0x40 0x31.
                for (int i = 0; i < 8; i++)
                {
                    tempstuur11 = 0x00;
                    instelling = 0;
                    if (MD748.Zone[i].Alarm3Stuuring.OpenCollector1 == true) instelling += 0x01;
                    if (MD748.Zone[i].Alarm3Stuuring.OpenCollector2 == true) instelling += (1 * 2);
                    switch (i)
                    {
                        // Zone 0's Alarm 3 open-collector pair at indices 22 and 23.
                        case 0:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt += 2;
                            break;
                        case 1:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 2:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 3:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 4:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 5:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        case 6:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        // Zone 7's Alarm 3 open-collector pair at indices 36 and 37; cnt is 38
                        // afterwards.
                        case 7:
                            tempstuur11 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur11);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur11 &= instelling;
                            tempstuur11 = (byte)(tempstuur11 / 0x10);
                            tempstuur11 = (byte)(tempstuur11 + 0x40);
                            buffer[cnt + 0] = tempstuur11;
                            cnt = cnt + 2;
                            break;
                        default:
                            break;
                    }
                }
                #endregion
                #region Alarm4
                // Plays the same role for the Alarm4 region as tempstuur11 did for Alarm3.
                byte tempstuur12;
                // Alarm 4 relay masks at indices 38 to 53, zone i at 38 + 2i. Example: Relais4 and
                // Relais6 give 8 + 32 = 0x28, sent as 0x42 0x38.
                for (int i = 0; i < 8; i++)
                {
                    tempstuur12 = 0x00;
                    instelling = 0;
                    if (MD748.Zone[i].Alarm4Stuuring.Relais1 == true) instelling += 0x01;
                    if (MD748.Zone[i].Alarm4Stuuring.Relais2 == true) instelling += (1 * 2);
                    if (MD748.Zone[i].Alarm4Stuuring.Relais3 == true) instelling += (1 * 4);
                    if (MD748.Zone[i].Alarm4Stuuring.Relais4 == true) instelling += (1 * 8);
                    if (MD748.Zone[i].Alarm4Stuuring.Relais5 == true) instelling += (1 * 16);
                    if (MD748.Zone[i].Alarm4Stuuring.Relais6 == true) instelling += (1 * 32);
                    if (MD748.Zone[i].Alarm4Stuuring.Relais7 == true) instelling += (1 * 64);
                    switch (i)
                    {
                        // Zone 0's Alarm 4 relay pair at indices 38 and 39.
                        case 0:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt += 2;
                            break;
                        case 1:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt = cnt + 2;
                            break;
                        case 2:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt = cnt + 2;
                            break;
                        case 3:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt = cnt + 2;
                            break;
                        case 4:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt = cnt + 2;
                            break;
                        case 5:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt = cnt + 2;
                            break;
                        case 6:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt = cnt + 2;
                            break;
                        // Zone 7's Alarm 4 relay pair at indices 52 and 53.
                        case 7:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt = cnt + 2;
                            break;
                        default:
                            break;
                    }
                }
                // Alarm 4 open-collector masks at indices 54 to 69. Example: neither output gives
                // 0x40 0x30.
                for (int i = 0; i < 8; i++)
                {
                    tempstuur12 = 0x00;
                    instelling = 0;
                    if (MD748.Zone[i].Alarm4Stuuring.OpenCollector1 == true) instelling += 0x01;
                    if (MD748.Zone[i].Alarm4Stuuring.OpenCollector2 == true) instelling += (1 * 2);
                    switch (i)
                    {
                        // Zone 0's Alarm 4 open-collector pair at indices 54 and 55.
                        case 0:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt += 2;
                            break;
                        case 1:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt = cnt + 2;
                            break;
                        case 2:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt = cnt + 2;
                            break;
                        case 3:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt = cnt + 2;
                            break;
                        case 4:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt = cnt + 2;
                            break;
                        case 5:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt = cnt + 2;
                            break;
                        case 6:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt = cnt + 2;
                            break;
                        // Zone 7's Alarm 4 open-collector pair at indices 68 and 69; cnt is 70
                        // afterwards.
                        case 7:
                            tempstuur12 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur12);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur12 &= instelling;
                            tempstuur12 = (byte)(tempstuur12 / 0x10);
                            tempstuur12 = (byte)(tempstuur12 + 0x40);
                            buffer[cnt + 0] = tempstuur12;
                            cnt = cnt + 2;
                            break;
                        default:
                            break;
                    }
                }
                #endregion
                #region Fout
                // tempstuur13 serves the fault masks, every device-wide pair and the zone 0 name
                // loop below.
                byte tempstuur13;
                // Fault relay masks from FoutStuuring at indices 70 to 85, zone i at 70 + 2i.
                // Example: Relais3 only gives 0x04, sent as 0x40 0x34.
                for (int i = 0; i < 8; i++)
                {
                    tempstuur13 = 0x00;
                    instelling = 0;
                    if (MD748.Zone[i].FoutStuuring.Relais1 == true) instelling += 0x01;
                    if (MD748.Zone[i].FoutStuuring.Relais2 == true) instelling += (1 * 2);
                    if (MD748.Zone[i].FoutStuuring.Relais3 == true) instelling += (1 * 4);
                    if (MD748.Zone[i].FoutStuuring.Relais4 == true) instelling += (1 * 8);
                    if (MD748.Zone[i].FoutStuuring.Relais5 == true) instelling += (1 * 16);
                    if (MD748.Zone[i].FoutStuuring.Relais6 == true) instelling += (1 * 32);
                    if (MD748.Zone[i].FoutStuuring.Relais7 == true) instelling += (1 * 64);
                    switch (i)
                    {
                        // Zone 0's fault relay pair at indices 70 and 71.
                        case 0:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt += 2;
                            break;
                        case 1:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt = cnt + 2;
                            break;
                        case 2:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt = cnt + 2;
                            break;
                        case 3:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt = cnt + 2;
                            break;
                        case 4:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt = cnt + 2;
                            break;
                        case 5:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt = cnt + 2;
                            break;
                        case 6:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt = cnt + 2;
                            break;
                        // Zone 7's fault relay pair at indices 84 and 85.
                        case 7:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt = cnt + 2;
                            break;
                        default:
                            break;
                    }
                }
                // Fault open-collector masks at indices 86 to 101; cnt is 102 afterwards, where
                // the device-wide settings begin.
                for (int i = 0; i < 8; i++)
                {
                    tempstuur13 = 0x00;
                    instelling = 0;
                    if (MD748.Zone[i].FoutStuuring.OpenCollector1 == true) instelling += 0x01;
                    if (MD748.Zone[i].FoutStuuring.OpenCollector2 == true) instelling += (1 * 2);
                    switch (i)
                    {
                        // Zone 0's fault open-collector pair at indices 86 and 87.
                        case 0:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt += 2;
                            break;
                        case 1:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt = cnt + 2;
                            break;
                        case 2:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt = cnt + 2;
                            break;
                        case 3:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt = cnt + 2;
                            break;
                        case 4:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt = cnt + 2;
                            break;
                        case 5:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt = cnt + 2;
                            break;
                        case 6:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt = cnt + 2;
                            break;
                        // Zone 7's fault open-collector pair at indices 100 and 101.
                        case 7:
                            tempstuur13 = instelling;
                            instelling = 0x0f;
                            temp[0] = (byte)(instelling & tempstuur13);
                            temp[0] = (byte)(temp[0] + 0x30);
                            buffer[cnt + 1] = temp[0];
                            instelling = 0xF0;
                            tempstuur13 &= instelling;
                            tempstuur13 = (byte)(tempstuur13 / 0x10);
                            tempstuur13 = (byte)(tempstuur13 + 0x40);
                            buffer[cnt + 0] = tempstuur13;
                            cnt = cnt + 2;
                            break;
                        default:
                            break;
                    }
                }
                #endregion
                #region AlgAlarmStuuring
                // From here every setting belongs to the whole device rather than to a zone: one
                // relay pair followed by one open-collector pair, four characters per setting.
                // AlgAlarmStuuring fills indices 102 to 105.
                tempstuur13 = 0x00;
                instelling = 0;
                // Relais1 to Relais7 map to bits 0 to 6 exactly as in the per-zone masks, so the
                // receiver can read both kinds of pair the same way.
                if (MD748.AlgAlarmStuuring.Relais1 == true) instelling += 0x01;
                if (MD748.AlgAlarmStuuring.Relais2 == true) instelling += (1 * 2);
                if (MD748.AlgAlarmStuuring.Relais3 == true) instelling += (1 * 4);
                if (MD748.AlgAlarmStuuring.Relais4 == true) instelling += (1 * 8);
                if (MD748.AlgAlarmStuuring.Relais5 == true) instelling += (1 * 16);
                if (MD748.AlgAlarmStuuring.Relais6 == true) instelling += (1 * 32);
                if (MD748.AlgAlarmStuuring.Relais7 == true) instelling += (1 * 64);

                // Same nibble split as in the switch cases, written inline. Example: Relais1 and
                // Relais2 give 0x03, sent as 0x40 0x33 at 102 and 103.
                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt += 2;

                // AlgAlarmStuuring open-collector pair at indices 104 and 105, value 0 to 3.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.AlgAlarmStuuring.OpenCollector1 == true) instelling += 0x01;
                if (MD748.AlgAlarmStuuring.OpenCollector2 == true) instelling += (1 * 2);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt = cnt + 2;
                #endregion
                #region AlgFoutStuuring

                // AlgFoutStuuring relay pair at indices 106 and 107. Example: Relais7 only gives
                // 0x40, sent as 0x44 0x30.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.AlgFoutStuuring.Relais1 == true) instelling += 0x01;
                if (MD748.AlgFoutStuuring.Relais2 == true) instelling += (1 * 2);
                if (MD748.AlgFoutStuuring.Relais3 == true) instelling += (1 * 4);
                if (MD748.AlgFoutStuuring.Relais4 == true) instelling += (1 * 8);
                if (MD748.AlgFoutStuuring.Relais5 == true) instelling += (1 * 16);
                if (MD748.AlgFoutStuuring.Relais6 == true) instelling += (1 * 32);
                if (MD748.AlgFoutStuuring.Relais7 == true) instelling += (1 * 64);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt += 2;

                // AlgFoutStuuring open-collector pair at indices 108 and 109.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.AlgFoutStuuring.OpenCollector1 == true) instelling += 0x01;
                if (MD748.AlgFoutStuuring.OpenCollector2 == true) instelling += (1 * 2);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt = cnt + 2;
                #endregion
                #region VoedingsFoutStuuring

                // VoedingsFoutStuuring relay pair at indices 110 and 111. Example: Relais2 and
                // Relais6 give 2 + 32 = 0x22, sent as 0x42 0x32.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.VoedingsFoutStuuring.Relais1 == true) instelling += 0x01;
                if (MD748.VoedingsFoutStuuring.Relais2 == true) instelling += (1 * 2);
                if (MD748.VoedingsFoutStuuring.Relais3 == true) instelling += (1 * 4);
                if (MD748.VoedingsFoutStuuring.Relais4 == true) instelling += (1 * 8);
                if (MD748.VoedingsFoutStuuring.Relais5 == true) instelling += (1 * 16);
                if (MD748.VoedingsFoutStuuring.Relais6 == true) instelling += (1 * 32);
                if (MD748.VoedingsFoutStuuring.Relais7 == true) instelling += (1 * 64);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt += 2;

                // VoedingsFoutStuuring open-collector pair at indices 112 and 113.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.VoedingsFoutStuuring.OpenCollector1 == true) instelling += 0x01;
                if (MD748.VoedingsFoutStuuring.OpenCollector2 == true) instelling += (1 * 2);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt = cnt + 2;
                #endregion
                #region OnOfStuuring

                // OnOfStuuring relay pair at indices 114 and 115.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.OnOfStuuring.Relais1 == true) instelling += 0x01;
                if (MD748.OnOfStuuring.Relais2 == true) instelling += (1 * 2);
                if (MD748.OnOfStuuring.Relais3 == true) instelling += (1 * 4);
                if (MD748.OnOfStuuring.Relais4 == true) instelling += (1 * 8);
                if (MD748.OnOfStuuring.Relais5 == true) instelling += (1 * 16);
                if (MD748.OnOfStuuring.Relais6 == true) instelling += (1 * 32);
                if (MD748.OnOfStuuring.Relais7 == true) instelling += (1 * 64);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt += 2;

                // OnOfStuuring open-collector pair at indices 116 and 117.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.OnOfStuuring.OpenCollector1 == true) instelling += 0x01;
                if (MD748.OnOfStuuring.OpenCollector2 == true) instelling += (1 * 2);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt = cnt + 2;
                #endregion
                #region ResetStuuring

                // Relay pair read from ResetSturing at indices 118 and 119.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.ResetSturing.Relais1 == true) instelling += 0x01;
                if (MD748.ResetSturing.Relais2 == true) instelling += (1 * 2);
                if (MD748.ResetSturing.Relais3 == true) instelling += (1 * 4);
                if (MD748.ResetSturing.Relais4 == true) instelling += (1 * 8);
                if (MD748.ResetSturing.Relais5 == true) instelling += (1 * 16);
                if (MD748.ResetSturing.Relais6 == true) instelling += (1 * 32);
                if (MD748.ResetSturing.Relais7 == true) instelling += (1 * 64);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt += 2;

                // ResetSturing open-collector pair at indices 120 and 121.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.ResetSturing.OpenCollector1 == true) instelling += 0x01;
                if (MD748.ResetSturing.OpenCollector2 == true) instelling += (1 * 2);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt = cnt + 2;
                #endregion
                #region Latch

                // LatchInstelling relay pair at indices 122 and 123. Example: Relais1 and Relais5
                // give 1 + 16 = 0x11, sent as 0x41 0x31.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.LatchInstelling.Relais1 == true) instelling += 0x01;
                if (MD748.LatchInstelling.Relais2 == true) instelling += (1 * 2);
                if (MD748.LatchInstelling.Relais3 == true) instelling += (1 * 4);
                if (MD748.LatchInstelling.Relais4 == true) instelling += (1 * 8);
                if (MD748.LatchInstelling.Relais5 == true) instelling += (1 * 16);
                if (MD748.LatchInstelling.Relais6 == true) instelling += (1 * 32);
                if (MD748.LatchInstelling.Relais7 == true) instelling += (1 * 64);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt += 2;

                // LatchInstelling open-collector pair at indices 124 and 125.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.LatchInstelling.OpenCollector1 == true) instelling += 0x01;
                if (MD748.LatchInstelling.OpenCollector2 == true) instelling += (1 * 2);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt = cnt + 2;
                #endregion
                #region FailSafeInstelling

                // FailSafeInstelling relay pair at indices 126 and 127.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.FailSafeInstelling.Relais1 == true) instelling += 0x01;
                if (MD748.FailSafeInstelling.Relais2 == true) instelling += (1 * 2);
                if (MD748.FailSafeInstelling.Relais3 == true) instelling += (1 * 4);
                if (MD748.FailSafeInstelling.Relais4 == true) instelling += (1 * 8);
                if (MD748.FailSafeInstelling.Relais5 == true) instelling += (1 * 16);
                if (MD748.FailSafeInstelling.Relais6 == true) instelling += (1 * 32);
                if (MD748.FailSafeInstelling.Relais7 == true) instelling += (1 * 64);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt += 2;

                // FailSafeInstelling open-collector pair at indices 128 and 129.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.FailSafeInstelling.OpenCollector1 == true) instelling += 0x01;
                if (MD748.FailSafeInstelling.OpenCollector2 == true) instelling += (1 * 2);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt = cnt + 2;
                #endregion
                #region AfvallenBijStilte

                // AfvallenBijStilte relay pair at indices 130 and 131.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.AfvallenBijStilte.Relais1 == true) instelling += 0x01;
                if (MD748.AfvallenBijStilte.Relais2 == true) instelling += (1 * 2);
                if (MD748.AfvallenBijStilte.Relais3 == true) instelling += (1 * 4);
                if (MD748.AfvallenBijStilte.Relais4 == true) instelling += (1 * 8);
                if (MD748.AfvallenBijStilte.Relais5 == true) instelling += (1 * 16);
                if (MD748.AfvallenBijStilte.Relais6 == true) instelling += (1 * 32);
                if (MD748.AfvallenBijStilte.Relais7 == true) instelling += (1 * 64);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt += 2;

                // AfvallenBijStilte open-collector pair at indices 132 and 133.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.AfvallenBijStilte.OpenCollector1 == true) instelling += 0x01;
                if (MD748.AfvallenBijStilte.OpenCollector2 == true) instelling += (1 * 2);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt = cnt + 2;
                #endregion
                #region EnabeldVertraging

                // EnabeldVertraging relay pair at indices 134 and 135.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.EnabeldVertraging.Relais1 == true) instelling += 0x01;
                if (MD748.EnabeldVertraging.Relais2 == true) instelling += (1 * 2);
                if (MD748.EnabeldVertraging.Relais3 == true) instelling += (1 * 4);
                if (MD748.EnabeldVertraging.Relais4 == true) instelling += (1 * 8);
                if (MD748.EnabeldVertraging.Relais5 == true) instelling += (1 * 16);
                if (MD748.EnabeldVertraging.Relais6 == true) instelling += (1 * 32);
                if (MD748.EnabeldVertraging.Relais7 == true) instelling += (1 * 64);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt += 2;

                // EnabeldVertraging open-collector pair at indices 136 and 137; cnt is 138
                // afterwards, where the delays begin.
                tempstuur13 = 0x00;
                instelling = 0;
                if (MD748.EnabeldVertraging.OpenCollector1 == true) instelling += 0x01;
                if (MD748.EnabeldVertraging.OpenCollector2 == true) instelling += (1 * 2);

                tempstuur13 = instelling;
                instelling = 0x0f;
                temp[0] = (byte)(instelling & tempstuur13);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0;
                tempstuur13 &= instelling;
                tempstuur13 = (byte)(tempstuur13 / 0x10);
                tempstuur13 = (byte)(tempstuur13 + 0x40);
                buffer[cnt + 0] = tempstuur13;
                cnt = cnt + 2;
                #endregion
                #region Vertraging

                // Nine delays, one byte each, at indices 138 to 155: VertragingRelais1 to 7, then
                // VertragingOpenCollector1 and 2. Convert.ToByte accepts 0 to 255; for a numeric
                // value outside that range it throws OverflowException, and because this happens
                // outside the try the exception leaves ZendConfig with nothing sent. Example: 30 =
                // 0x1E gives 0x41 0x3E at 138 and 139.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingRelais1) & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                // Convert.ToByte is called a second time for the high nibble; both calls see the
                // same value, so both halves come from one byte.
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingRelais1) & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // VertragingRelais2 at indices 140 and 141. Example: 255 gives 0x4F 0x3F.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingRelais2) & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingRelais2) & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // VertragingRelais3 at indices 142 and 143.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingRelais3) & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingRelais3) & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // VertragingRelais4 at indices 144 and 145. Example: 0 gives 0x40 0x30.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingRelais4) & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingRelais4) & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // VertragingRelais5 at indices 146 and 147.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingRelais5) & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingRelais5) & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // VertragingRelais6 at indices 148 and 149.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingRelais6) & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingRelais6) & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // VertragingRelais7 at indices 150 and 151.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingRelais7) & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingRelais7) & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // VertragingOpenCollector1 at indices 152 and 153.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingOpenCollector1) & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingOpenCollector1) & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                // VertragingOpenCollector2 at indices 154 and 155; cnt is 156 afterwards.
                instelling = 0x0F; // onderste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingOpenCollector2) & (byte)instelling);
                temp[0] = (byte)(temp[0] + 0x30);
                buffer[cnt + 1] = temp[0];
                instelling = 0xF0; // bovenste nibble van eerste getal
                temp[0] = (byte)(Convert.ToByte(MD748.VertragingOpenCollector2) & (byte)instelling);
                temp[0] = (byte)(temp[0] / 0x10);
                temp[0] = (byte)(temp[0] + 0x40);
                buffer[cnt + 0] = temp[0];
                cnt = cnt + 2;

                #endregion
                // Zone 0's name fills the rest of packet 3; the names of zones 1 to 7 follow in
                // packets 4 and 5.
                byte[] tempnaam;

                // Encoding.ASCII turns every character outside 0 to 127 into '?' (0x3F).
                // SetSpecialChar then receives both these bytes and the source string, and the
                // array it returns is what gets encoded.
                tempnaam = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[0].Naam);
                // speciale karakters !!!!
                tempnaam = SetSpecialChar(tempnaam, MD748.Zone[0].Naam);

                // Exactly 20 character slots at indices 156 to 195: a longer result is cut after
                // 20 bytes and a shorter one is padded. Example: "Hal" gives 0x44 0x38, 0x46 0x31,
                // 0x46 0x3C followed by 17 pairs of 0x40 0x30.
                for (int i = 0; i < 20; i++)
                {
                    if (i < tempnaam.Length)
                    {
                        instelling = 0x0F; // onderste nibble van eerste getal
                        // Each name byte goes through the same nibble split as the numeric fields,
                        // so all 256 byte values can pass.
                        tempstuur13 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur13 = (byte)(tempstuur13 + 0x30);
                        buffer[cnt + 1] = tempstuur13;
                        instelling = 0xF0; // bovenste nibble van eerste getal
                        tempstuur13 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur13 = (byte)(tempstuur13 / 0x10);
                        tempstuur13 = (byte)(tempstuur13 + 0x40);
                        buffer[cnt + 0] = tempstuur13;
                        cnt += 2;
                    }
                    else
                    {
                        // Padding is the encoded zero byte, so the unused tail of the name decodes
                        // to 0x00 characters.
                        buffer[cnt + 1] = 0x30;
                        buffer[cnt + 0] = 0x40;
                        cnt += 2;
                    }
                }

                // einde buffer, CS berekenen en versturen
                buffer[cnt + 0] = 0x00;
                // The placeholder 0x00 goes to index 196 and 0xE1 to index 197, the last byte of
                // the buffer.
                buffer[cnt + 1] = 0xE1;

                // The checksum replaces the placeholder at index 196.
                buffer[cnt + 0] = getBufferCS(buffer);
                // Only the write is guarded; a failure during encoding has already left the method
                // before this point.
                try
                {
                    WriteToDevice(buffer);
                }
                catch (Exception)
                {
                    // Reports the failed write and ends the branch.
                    ShowMessageBoxSendFailed();
                }
            }
            else if (pakket == 4)
            {
                // 168 = 6 header bytes + four names of 40 bytes each (zones 1 to 4) + checksum +
                // 0xE1; the trailer lands at 166 and 167.
                byte[] buffer = new byte[168];
                int cnt = 6;
                // Reassigned before each use; the starting value is not read.
                byte instelling = 0x0F;
                byte[] temp = new byte[2];

                // Same raw header; byte 5 gets 4.
                buffer[0] = 0xE0;
                buffer[1] = 0x53;
                buffer[2] = SourceAdres;
                buffer[3] = DestinationAdres;
                buffer[4] = 0x12;
                buffer[5] = pakket;

                // Scratch for one character of a name at a time.
                byte tempstuur7;
                byte[] tempnaam;

                // Zone 1's name at indices 6 to 45, converted to ASCII and passed through
                // SetSpecialChar exactly like zone 0's name in packet 3.
                tempnaam = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[1].Naam);
                // speciale karakters !!!!
                tempnaam = SetSpecialChar(tempnaam, MD748.Zone[1].Naam);

                // Each name always takes 40 bytes whatever its length, which keeps the following
                // names and the trailer at fixed indices.
                for (int i = 0; i < 20; i++)
                {
                    if (i < tempnaam.Length)
                    {
                        instelling = 0x0F; // onderste nibble van eerste getal
                        tempstuur7 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur7 = (byte)(tempstuur7 + 0x30);
                        buffer[cnt + 1] = tempstuur7;
                        instelling = 0xF0; // bovenste nibble van eerste getal
                        tempstuur7 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur7 = (byte)(tempstuur7 / 0x10);
                        tempstuur7 = (byte)(tempstuur7 + 0x40);
                        buffer[cnt + 0] = tempstuur7;
                        cnt = cnt + 2;
                    }
                    else
                    {
                        // Encoded zero byte as padding, identical to the packet 3 name padding.
                        buffer[cnt + 1] = 0x30;
                        buffer[cnt + 0] = 0x40;
                        cnt = cnt + 2;
                    }
                }
                // Zone 2's name at indices 46 to 85.
                tempnaam = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[2].Naam);
                tempnaam = SetSpecialChar(tempnaam, MD748.Zone[2].Naam);
                // Same 20-slot cut-or-pad loop as for zone 1.
                for (int i = 0; i < 20; i++)
                {
                    if (i < tempnaam.Length)
                    {
                        instelling = 0x0F; // onderste nibble van eerste getal
                        tempstuur7 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur7 = (byte)(tempstuur7 + 0x30);
                        buffer[cnt + 1] = tempstuur7;
                        instelling = 0xF0; // bovenste nibble van eerste getal
                        tempstuur7 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur7 = (byte)(tempstuur7 / 0x10);
                        tempstuur7 = (byte)(tempstuur7 + 0x40);
                        buffer[cnt + 0] = tempstuur7;
                        cnt = cnt + 2;
                    }
                    else
                    {
                        buffer[cnt + 1] = 0x30;
                        buffer[cnt + 0] = 0x40;
                        cnt = cnt + 2;
                    }
                }
                // Zone 3's name at indices 86 to 125.
                tempnaam = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[3].Naam);
                tempnaam = SetSpecialChar(tempnaam, MD748.Zone[3].Naam);
                // Same 20-slot loop; a name of exactly 20 bytes needs no padding.
                for (int i = 0; i < 20; i++)
                {
                    if (i < tempnaam.Length)
                    {
                        instelling = 0x0F; // onderste nibble van eerste getal
                        tempstuur7 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur7 = (byte)(tempstuur7 + 0x30);
                        buffer[cnt + 1] = tempstuur7;
                        instelling = 0xF0; // bovenste nibble van eerste getal
                        tempstuur7 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur7 = (byte)(tempstuur7 / 0x10);
                        tempstuur7 = (byte)(tempstuur7 + 0x40);
                        buffer[cnt + 0] = tempstuur7;
                        cnt = cnt + 2;
                    }
                    else
                    {
                        buffer[cnt + 1] = 0x30;
                        buffer[cnt + 0] = 0x40;
                        cnt = cnt + 2;
                    }
                }
                // Zone 4's name at indices 126 to 165, the last field of this packet.
                tempnaam = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[4].Naam);
                tempnaam = SetSpecialChar(tempnaam, MD748.Zone[4].Naam);
                // After this loop cnt is 166 whatever the name lengths, because every slot writes
                // one pair.
                for (int i = 0; i < 20; i++)
                {
                    if (i < tempnaam.Length)
                    {
                        instelling = 0x0F; // onderste nibble van eerste getal
                        tempstuur7 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur7 = (byte)(tempstuur7 + 0x30);
                        buffer[cnt + 1] = tempstuur7;
                        instelling = 0xF0; // bovenste nibble van eerste getal
                        tempstuur7 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur7 = (byte)(tempstuur7 / 0x10);
                        tempstuur7 = (byte)(tempstuur7 + 0x40);
                        buffer[cnt + 0] = tempstuur7;
                        cnt = cnt + 2;
                    }
                    else
                    {
                        buffer[cnt + 1] = 0x30;
                        buffer[cnt + 0] = 0x40;
                        cnt = cnt + 2;
                    }
                }
                //CS berekenen en toevoegen

                // einde buffer, CS berekenen en versturen
                buffer[cnt + 0] = 0x00;
                // The placeholder 0x00 goes to index 166 and 0xE1 to index 167.
                buffer[cnt + 1] = 0xE1;

                // The checksum replaces the placeholder at index 166.
                buffer[cnt + 0] = getBufferCS(buffer);
                // Only the write is guarded.
                try
                {
                    WriteToDevice(buffer);
                }
                catch (Exception)
                {
                    // Reports the failed write.
                    ShowMessageBoxSendFailed();
                }
            }
            else if (pakket == 5)
            {
                // 144 = 6 header bytes + three names of 40 bytes (zones 5 to 7) + two PIN codes of
                // four characters, 8 bytes each + checksum + 0xE1; the trailer lands at 142 and
                // 143.
                byte[] buffer = new byte[144];
                int cnt = 6;
                byte instelling = 0x0F;
                byte[] temp = new byte[2];

                // Same raw header; byte 5 gets 5.
                buffer[0] = 0xE0;
                buffer[1] = 0x53;
                buffer[2] = SourceAdres;
                buffer[3] = DestinationAdres;
                buffer[4] = 0x12;
                buffer[5] = pakket;

                // Scratch for characters of the names and PIN codes.
                byte tempstuur9;
                byte[] tempnaam;

                // Zone 5's name at indices 6 to 45, same conversion and 20-slot layout as the
                // other zone names.
                tempnaam = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[5].Naam);
                tempnaam = SetSpecialChar(tempnaam, MD748.Zone[5].Naam);
                for (int i = 0; i < 20; i++)
                {
                    if (i < tempnaam.Length)
                    {
                        instelling = 0x0F; // onderste nibble van eerste getal
                        tempstuur9 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur9 = (byte)(tempstuur9 + 0x30);
                        buffer[cnt + 1] = tempstuur9;
                        instelling = 0xF0; // bovenste nibble van eerste getal
                        tempstuur9 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur9 = (byte)(tempstuur9 / 0x10);
                        tempstuur9 = (byte)(tempstuur9 + 0x40);
                        buffer[cnt + 0] = tempstuur9;
                        cnt = cnt + 2;
                    }
                    else
                    {
                        buffer[cnt + 1] = 0x30;
                        buffer[cnt + 0] = 0x40;
                        cnt = cnt + 2;
                    }
                }
                // Zone 6's name at indices 46 to 85.
                tempnaam = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[6].Naam);
                tempnaam = SetSpecialChar(tempnaam, MD748.Zone[6].Naam);
                for (int i = 0; i < 20; i++)
                {
                    if (i < tempnaam.Length)
                    {
                        instelling = 0x0F; // onderste nibble van eerste getal
                        tempstuur9 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur9 = (byte)(tempstuur9 + 0x30);
                        buffer[cnt + 1] = tempstuur9;
                        instelling = 0xF0; // bovenste nibble van eerste getal
                        tempstuur9 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur9 = (byte)(tempstuur9 / 0x10);
                        tempstuur9 = (byte)(tempstuur9 + 0x40);
                        buffer[cnt + 0] = tempstuur9;
                        cnt = cnt + 2;
                    }
                    else
                    {
                        buffer[cnt + 1] = 0x30;
                        buffer[cnt + 0] = 0x40;
                        cnt = cnt + 2;
                    }
                }
                // Zone 7's name at indices 86 to 125; cnt is 126 afterwards.
                tempnaam = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[7].Naam);
                tempnaam = SetSpecialChar(tempnaam, MD748.Zone[7].Naam);
                for (int i = 0; i < 20; i++)
                {
                    if (i < tempnaam.Length)
                    {
                        instelling = 0x0F; // onderste nibble van eerste getal
                        tempstuur9 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur9 = (byte)(tempstuur9 + 0x30);
                        buffer[cnt + 1] = tempstuur9;
                        instelling = 0xF0; // bovenste nibble van eerste getal
                        tempstuur9 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur9 = (byte)(tempstuur9 / 0x10);
                        tempstuur9 = (byte)(tempstuur9 + 0x40);
                        buffer[cnt + 0] = tempstuur9;
                        cnt = cnt + 2;
                    }
                    else
                    {
                        buffer[cnt + 1] = 0x30;
                        buffer[cnt + 0] = 0x40;
                        cnt = cnt + 2;
                    }
                }
                // User PIN at indices 126 to 133. Exactly tempnaam[0] to [3] are read: a PIN
                // shorter than four characters makes the indexing throw IndexOutOfRangeException
                // outside the try, and characters after the fourth are not sent. SetSpecialChar is
                // not applied here. Example: "1234" gives 0x43 0x31, 0x43 0x32, 0x43 0x33, 0x43
                // 0x34.
                tempnaam = System.Text.Encoding.ASCII.GetBytes(MD748.PinCodeUser);
                instelling = 0x0F; // onderste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[0] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 + 0x30);
                buffer[cnt + 1] = tempstuur9;
                instelling = 0xF0; // bovenste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[0] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 / 0x10);
                tempstuur9 = (byte)(tempstuur9 + 0x40);
                buffer[cnt + 0] = tempstuur9;
                cnt = cnt + 2;
                // Second PIN character at indices 128 and 129.
                instelling = 0x0F; // onderste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[1] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 + 0x30);
                buffer[cnt + 1] = tempstuur9;
                instelling = 0xF0; // bovenste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[1] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 / 0x10);
                tempstuur9 = (byte)(tempstuur9 + 0x40);
                buffer[cnt + 0] = tempstuur9;
                cnt = cnt + 2;
                // Third PIN character at indices 130 and 131.
                instelling = 0x0F; // onderste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[2] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 + 0x30);
                buffer[cnt + 1] = tempstuur9;
                instelling = 0xF0; // bovenste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[2] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 / 0x10);
                tempstuur9 = (byte)(tempstuur9 + 0x40);
                buffer[cnt + 0] = tempstuur9;
                cnt = cnt + 2;
                // Fourth PIN character at indices 132 and 133.
                instelling = 0x0F; // onderste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[3] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 + 0x30);
                buffer[cnt + 1] = tempstuur9;
                instelling = 0xF0; // bovenste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[3] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 / 0x10);
                tempstuur9 = (byte)(tempstuur9 + 0x40);
                buffer[cnt + 0] = tempstuur9;
                cnt = cnt + 2;

                // Technician PIN at indices 134 to 141, with the same four-character requirement
                // as the user PIN. Example: "0000" gives four pairs of 0x43 0x30.
                tempnaam = System.Text.Encoding.ASCII.GetBytes(MD748.PinCodeTechnieker);
                instelling = 0x0F; // onderste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[0] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 + 0x30);
                buffer[cnt + 1] = tempstuur9;
                instelling = 0xF0; // bovenste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[0] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 / 0x10);
                tempstuur9 = (byte)(tempstuur9 + 0x40);
                buffer[cnt + 0] = tempstuur9;
                cnt = cnt + 2;
                // Second technician PIN character at indices 136 and 137.
                instelling = 0x0F; // onderste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[1] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 + 0x30);
                buffer[cnt + 1] = tempstuur9;
                instelling = 0xF0; // bovenste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[1] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 / 0x10);
                tempstuur9 = (byte)(tempstuur9 + 0x40);
                buffer[cnt + 0] = tempstuur9;
                cnt = cnt + 2;
                // Third technician PIN character at indices 138 and 139.
                instelling = 0x0F; // onderste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[2] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 + 0x30);
                buffer[cnt + 1] = tempstuur9;
                instelling = 0xF0; // bovenste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[2] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 / 0x10);
                tempstuur9 = (byte)(tempstuur9 + 0x40);
                buffer[cnt + 0] = tempstuur9;
                cnt = cnt + 2;
                // Fourth technician PIN character at indices 140 and 141; cnt is 142 afterwards.
                instelling = 0x0F; // onderste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[3] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 + 0x30);
                buffer[cnt + 1] = tempstuur9;
                instelling = 0xF0; // bovenste nibble van eerste getal
                tempstuur9 = (byte)(tempnaam[3] & (byte)instelling);
                tempstuur9 = (byte)(tempstuur9 / 0x10);
                tempstuur9 = (byte)(tempstuur9 + 0x40);
                buffer[cnt + 0] = tempstuur9;
                cnt = cnt + 2;

                //CS berekenen en toevoegen

                // einde buffer, CS berekenen en versturen
                buffer[cnt + 0] = 0x00;
                // The placeholder 0x00 goes to index 142 and 0xE1 to index 143.
                buffer[cnt + 1] = 0xE1;

                // The checksum replaces the placeholder at index 142.
                buffer[cnt + 0] = getBufferCS(buffer);
                // Only the write is guarded.
                try
                {
                    WriteToDevice(buffer);
                }
                catch (Exception)
                {
                    // Reports the failed write.
                    ShowMessageBoxSendFailed();
                }
            }
            else if (pakket == 6)
            {
                // 152 = 6 header bytes + 40 for the CentraleNaam name + 96 for three calibration
                // groups (3 x 8 zones x 2 bytes x 2 characters) + 8 for four one-byte settings +
                // checksum + 0xE1; the trailer lands at 150 and 151.
                byte[] buffer = new byte[152];
                int cnt = 6;
                byte instelling = 0x0F;
                byte[] temp = new byte[2];

                // Same raw header; byte 5 gets 6.
                buffer[0] = 0xE0;
                buffer[1] = 0x53;
                buffer[2] = SourceAdres;
                buffer[3] = DestinationAdres;
                buffer[4] = 0x12;
                buffer[5] = pakket;

                // tempstuur11 serves the name and the option bytes, tempstuur12 the calibration
                // values and the external-input flag.
                byte tempstuur11, tempstuur12;
                byte[] tempnaam;

                // CentraleNaam at indices 6 to 45, converted and cut or padded to 20 slots exactly
                // like the zone names.
                tempnaam = System.Text.Encoding.ASCII.GetBytes(MD748.CentraleNaam);
                // speciale karakters !!!!
                tempnaam = SetSpecialChar(tempnaam, MD748.CentraleNaam);

                // After 20 slots cnt is always 46, so the calibration groups start at a fixed
                // index.
                for (int i = 0; i < 20; i++)
                {
                    if (i < tempnaam.Length)
                    {
                        instelling = 0x0F; // onderste nibble van eerste getal
                        tempstuur11 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur11 = (byte)(tempstuur11 + 0x30);
                        buffer[cnt + 1] = tempstuur11;
                        instelling = 0xF0; // bovenste nibble van eerste getal
                        tempstuur11 = (byte)(tempnaam[i] & (byte)instelling);
                        tempstuur11 = (byte)(tempstuur11 / 0x10);
                        tempstuur11 = (byte)(tempstuur11 + 0x40);
                        buffer[cnt + 0] = tempstuur11;
                        cnt = cnt + 2;
                    }
                    else
                    {
                        // Encoded zero byte as padding.
                        buffer[cnt + 1] = 0x30;
                        buffer[cnt + 0] = 0x40;
                        cnt = cnt + 2;
                    }

                }

                // Holds the bytes of one calibration value at a time; it is replaced for every
                // zone.
                byte[] tempCal;

                // MaxPPM for zones 0 to 7 at indices 46 to 77, zone i at 46 + 4i, low byte first,
                // first two array entries only. Example: 1000 = 0x03E8 gives 0x4E 0x38 0x40 0x33
                // at 46 to 49.
                for (int i = 0; i < 8; i++)
                {
                    tempCal = BitConverter.GetBytes(MD748.Zone[i].MaxPPM);

                    instelling = 0x0F; // onderste nibble van eerste getal
                    tempstuur12 = (byte)(tempCal[0] & (byte)instelling);
                    tempstuur12 = (byte)(tempstuur12 + 0x30);
                    buffer[cnt + 1] = tempstuur12;
                    instelling = 0xF0; // bovenste nibble van eerste getal
                    tempstuur12 = (byte)(tempCal[0] & (byte)instelling);
                    tempstuur12 = (byte)(tempstuur12 / 0x10);
                    tempstuur12 = (byte)(tempstuur12 + 0x40);
                    buffer[cnt + 0] = tempstuur12;
                    cnt = cnt + 2;

                    // Second entry of the array, the more significant byte on a little-endian
                    // machine.
                    instelling = 0x0F; // onderste nibble van eerste getal
                    tempstuur12 = (byte)(tempCal[1] & (byte)instelling);
                    tempstuur12 = (byte)(tempstuur12 + 0x30);
                    buffer[cnt + 1] = tempstuur12;
                    instelling = 0xF0; // bovenste nibble van eerste getal
                    tempstuur12 = (byte)(tempCal[1] & (byte)instelling);
                    tempstuur12 = (byte)(tempstuur12 / 0x10);
                    tempstuur12 = (byte)(tempstuur12 + 0x40);
                    buffer[cnt + 0] = tempstuur12;
                    cnt = cnt + 2;
                }

                // NulCalibratie for zones 0 to 7 at indices 78 to 109, zone i at 78 + 4i. Example:
                // 512 = 0x0200 gives 0x40 0x30 0x42 0x30.
                for (int i = 0; i < 8; i++)
                {
                    tempCal = BitConverter.GetBytes(MD748.Zone[i].NulCalibratie);

                    instelling = 0x0F; // onderste nibble van eerste getal
                    tempstuur12 = (byte)(tempCal[0] & (byte)instelling);
                    tempstuur12 = (byte)(tempstuur12 + 0x30);
                    buffer[cnt + 1] = tempstuur12;
                    instelling = 0xF0; // bovenste nibble van eerste getal
                    tempstuur12 = (byte)(tempCal[0] & (byte)instelling);
                    tempstuur12 = (byte)(tempstuur12 / 0x10);
                    tempstuur12 = (byte)(tempstuur12 + 0x40);
                    buffer[cnt + 0] = tempstuur12;
                    cnt = cnt + 2;

                    // High byte of the zero calibration, two characters after the low byte.
                    instelling = 0x0F; // onderste nibble van eerste getal
                    tempstuur12 = (byte)(tempCal[1] & (byte)instelling);
                    tempstuur12 = (byte)(tempstuur12 + 0x30);
                    buffer[cnt + 1] = tempstuur12;
                    instelling = 0xF0; // bovenste nibble van eerste getal
                    tempstuur12 = (byte)(tempCal[1] & (byte)instelling);
                    tempstuur12 = (byte)(tempstuur12 / 0x10);
                    tempstuur12 = (byte)(tempstuur12 + 0x40);
                    buffer[cnt + 0] = tempstuur12;
                    cnt = cnt + 2;
                }

                // HonderdCalibratie for zones 0 to 7 at indices 110 to 141, zone i at 110 + 4i.
                // Example: 4660 = 0x1234 gives 0x43 0x34 0x41 0x32.
                for (int i = 0; i < 8; i++)
                {
                    tempCal = BitConverter.GetBytes(MD748.Zone[i].HonderdCalibratie);

                    instelling = 0x0F; // onderste nibble van eerste getal
                    tempstuur12 = (byte)(tempCal[0] & (byte)instelling);
                    tempstuur12 = (byte)(tempstuur12 + 0x30);
                    buffer[cnt + 1] = tempstuur12;
                    instelling = 0xF0; // bovenste nibble van eerste getal
                    tempstuur12 = (byte)(tempCal[0] & (byte)instelling);
                    tempstuur12 = (byte)(tempstuur12 / 0x10);
                    tempstuur12 = (byte)(tempstuur12 + 0x40);
                    buffer[cnt + 0] = tempstuur12;
                    cnt = cnt + 2;

                    // High byte of the 100 percent calibration.
                    instelling = 0x0F; // onderste nibble van eerste getal
                    tempstuur12 = (byte)(tempCal[1] & (byte)instelling);
                    tempstuur12 = (byte)(tempstuur12 + 0x30);
                    buffer[cnt + 1] = tempstuur12;
                    instelling = 0xF0; // bovenste nibble van eerste getal
                    tempstuur12 = (byte)(tempCal[1] & (byte)instelling);
                    tempstuur12 = (byte)(tempstuur12 / 0x10);
                    tempstuur12 = (byte)(tempstuur12 + 0x40);
                    buffer[cnt + 0] = tempstuur12;
                    cnt = cnt + 2;
                }

                // DriftCompensatie pair at indices 142 and 143: 0x40 0x31 when set, 0x40 0x30 when
                // not.
                buffer[cnt + 0] = 0x40;
                buffer[cnt + 1] = 0x30;

                if (MD748.DriftCompensatie)  buffer[cnt + 1] += 0x01;
                cnt += 2;

                // Four option bits go into one low character at index 145: bit 0 for
                // BacklightContinu, bit 1 when ResetBedieningsNiveau1 is false, bit 2 when
                // InUitDienstBedieningsNiveau1 is false, bit 3 for ZoemerVolgtFailSafe; the two
                // middle bits are inverted relative to their properties. Example: BacklightContinu
                // true, ResetBedieningsNiveau1 true, InUitDienstBedieningsNiveau1 false,
                // ZoemerVolgtFailSafe true give 1 + 4 + 8 = 13, sent as 0x40 0x3D.
                tempstuur11 = 0x00;
                if (MD748.BacklightContinu) tempstuur11 += 0x01;
                if (!MD748.ResetBedieningsNiveau1) tempstuur11 += 0x02;
                if (!MD748.InUitDienstBedieningsNiveau1) tempstuur11 += 0x04;
                if (MD748.ZoemerVolgtFailSafe) tempstuur11 += 0x08;

                buffer[cnt + 0] = 0x40;
                // The sum is at most 15, so a fixed 0x40 high character with 0x30 plus the sum is
                // the regular encoding of that byte.
                buffer[cnt + 1] = (byte)(0x30 + tempstuur11);
                cnt += 2;

                // NoodSturingVar at indices 146 and 147; the masks and (byte) casts keep only its
                // low eight bits. Example: 0x21 gives 0x42 0x31.
                instelling = 0x0F; // onderste nibble van eerste getal
                tempstuur11 = (byte)(MD748.NoodSturingVar & (byte)instelling);
                tempstuur11 = (byte)(tempstuur11 + 0x30);
                buffer[cnt + 1] = tempstuur11;
                instelling = 0xF0; // bovenste nibble van eerste getal
                tempstuur11 = (byte)(MD748.NoodSturingVar & (byte)instelling);
                tempstuur11 = (byte)(tempstuur11 / 0x10);
                tempstuur11 = (byte)(tempstuur11 + 0x40);
                buffer[cnt + 0] = tempstuur11;
                cnt = cnt + 2;

                // ExterneIngangFailsafe becomes 0 or 1 in tempstuur12, which the calibration loops
                // no longer need, and is sent at indices 148 and 149 as 0x40 0x30 or 0x40 0x31.
                if (MD748.ExterneIngangFailsafe == true) tempstuur12 = 0x01;
                else tempstuur12 = 0x00;

                instelling = 0x0F; // onderste nibble van eerste getal
                // The general nibble split is used even though the value is only 0 or 1, so the
                // high character is always 0x40.
                tempstuur11 = (byte)(tempstuur12 & (byte)instelling);
                tempstuur11 = (byte)(tempstuur11 + 0x30);
                buffer[cnt + 1] = tempstuur11;
                instelling = 0xF0; // bovenste nibble van eerste getal
                tempstuur11 = (byte)(tempstuur12 & (byte)instelling);
                tempstuur11 = (byte)(tempstuur11 / 0x10);
                tempstuur11 = (byte)(tempstuur11 + 0x40);
                buffer[cnt + 0] = tempstuur11;
                cnt = cnt + 2;

                
                //CS berekenen en toevoegen

                // einde buffer, CS berekenen en versturen
                buffer[cnt + 0] = 0x00;
                // The placeholder 0x00 goes to index 150 and 0xE1 to index 151.
                buffer[cnt + 1] = 0xE1;

                // The checksum replaces the placeholder at index 150.
                buffer[cnt + 0] = getBufferCS(buffer);
                // Only the write is guarded.
                try
                {
                    WriteToDevice(buffer);
                }
                catch (Exception)
                {
                    // Reports the failed write.
                    ShowMessageBoxSendFailed();
                }
            }
            else if (pakket == 7)
            {
                // 72 bytes = 6 header bytes + 64 bytes of zone indications + checksum + 0xE1. The
                // trailer lands at 70 and 71 only when the eight entries together advance cnt by
                // 64; any other total moves it, and a total beyond 64 makes a write past index 71
                // throw IndexOutOfRangeException outside the try.
                byte[] buffer = new byte[72];
                int cnt = 6;

                // Same raw header; byte 5 gets 7.
                buffer[0] = 0xE0;
                buffer[1] = 0x53;
                buffer[2] = SourceAdres;
                buffer[3] = DestinationAdres;
                buffer[4] = 0x12;
                buffer[5] = pakket;

                // cnt is passed through SetIncryptedProtocolStringToBuffer, which writes the text
                // at cnt and returns the next free index. Each call must use the returned value,
                // or the next zone's text overwrites this one.
                for (int i = 0; i < 8; i++)
                {
                    // A null Indicatie is sent as three spaces followed by a NUL character
                    // instead.
                    if (MD748.Zone[i].Indicatie == null)
                    {
                        cnt = SetIncryptedProtocolStringToBuffer(buffer, cnt, "   \0");
                    }
                    else
                    {
                        // The NUL is appended before the text is written, so the terminator comes
                        // before any padding added below.
                        cnt = SetIncryptedProtocolStringToBuffer(buffer, cnt, MD748.Zone[i].Indicatie + "\0");
                        // An indication shorter than three characters gets one 0x40 0x30 pair (an
                        // encoded zero byte) per missing character. Example: "A" gets two pairs,
                        // "AB" one, three or more none; longer text is not cut here, so it pushes
                        // every later zone and the trailer further along.
                        int temp = MD748.Zone[i].Indicatie.Length;
                        while (temp < 3)
                        {
                            buffer[cnt + 0] = 0x40;
                            buffer[cnt + 1] = 0x30;
                            temp++;
                            // One pair per missing character, counted in temp until the text plus
                            // padding reaches three.
                            cnt += 2;
                        }
                    }
                }

                //CS berekenen en toevoegen

                // einde buffer, CS berekenen en versturen
                buffer[cnt + 0] = 0x00;
                // The placeholder 0x00 goes to index cnt and 0xE1 right after it; with 64 bytes of
                // zone data these are indices 70 and 71.
                buffer[cnt + 1] = 0xE1;

                // The checksum replaces the placeholder, computed over the header, the zone data
                // and the closing byte.
                buffer[cnt + 0] = getBufferCS(buffer);
                // Only the write is guarded, as in the other six packets.
                try
                {
                    // Sends the 72-byte frame in one call.
                    WriteToDevice(buffer);
                }
                catch (Exception)
                {
                    // Reports the failed write; like every other branch, ZendConfig then returns
                    // without a result.
                    ShowMessageBoxSendFailed();
                }
            }
        }

    }

}
