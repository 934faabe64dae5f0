/*
 * Builds one 971-byte configuration frame from the settings held in MD748 and sends it through
 * WriteToDevice. ZendConfig writes a raw header whose subcommand bytes carry a zone-selection
 * mask. It then moves one pointer forward from index 7 through a fixed sequence of blocks:
 * per-zone two-byte thresholds, detection flags, zone types, per-zone and global relay and
 * open-collector masks, delay bytes, names, pin codes, calibration values and a drift flag. A byte
 * is written as a character pair, high nibble plus 64 then low nibble plus 48, so every offset
 * follows from block order alone. The frame closes with getBufferCS's result and 225.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing.Drawing2D;

namespace PCconfig_MD748
{
    public partial class Protocol
    {
        #region ZendConfig
        /// <summary>
        /// Takes no arguments and returns nothing; everything it sends comes from MD748,
        /// SourceAdres and DestinationAdres. Zone must accept the indexes 0 to 7, PinCodeUser and
        /// PinCodeTechnieker must encode to at least four bytes, and every Vertraging value must
        /// convert with Convert.ToByte. If any of these fails, the exception leaves the method
        /// before anything is sent, because only WriteToDevice sits inside the try. Moving or
        /// resizing one block shifts every later offset and the final index 970 where 225 lands, so
        /// the array length has to change with it.
        /// </summary>
        public void ZendConfig()
        {
            // 971 is the sum of every block: 7 header bytes, 256 for 64 thresholds, 2 for
            // detection, 16 for zone types, 160 for the per-zone output masks, 36 for the global
            // ones, 18 for delays, 320 for zone names, 16 for pin characters, 40 for CentraleNaam,
            // 96 for MaxPPM and the two calibration sets, and 2 for drift. The getBufferCS byte
            // and the closing 225 complete it. Every index from 0 to 970 is written before
            // sending.
            byte[] input = new byte[971];

            // First byte of the frame, written raw. Every nibble-encoded character later in the
            // frame lies between 48 and 79, so none of them can equal 224 or the closing 225.
            input[0] = 224;                         //SOH
            // 83 is written raw, like 224 and the command byte 18; the nibble encoding starts with
            // the subcommand at index 5.
            input[1] = 83;                          // Frame 1
            // SourceAdres and DestinationAdres go in as whole bytes without encoding, so unlike
            // the payload characters they can hold any value from 0 to 255.
            input[2] = SourceAdres;                 //Bron adres
            input[3] = DestinationAdres;            //Bestemming adres
            input[4] = 18; ;                        // Command
            // The subcommand is split over two characters in the same nibble form as the payload.
            // input[5] starts at 64, meaning no bits set, and later gains the flags of zones 4 to
            // 7. input[6] starts at 48 and gains the flags of zones 0 to 3. Each index picks up at
            // most 15, so they stay within 64..79 and 48..63.
            input[5] = 64;                          // Subcommand1.7-1.4
            input[6] = 48;                          // Subcommand1.3-1.0

            // pointer names the index of the high-nibble character of the next pair. Each pair
            // write goes to pointer and pointer + 1 and then advances it by 2, so it stays odd
            // from 7 through to 969.
            int pointer;
            // mask, temp and temp2 are scratch values reused by every block. mask alternates
            // between 0x0F and 0xF0 inside each pair, which is why it is reassigned before every
            // use. temp and temp2 carry the byte being split.
            byte mask, temp, temp2;
            // Temp1 holds the bytes of the value currently being sent, from BitConverter.GetBytes
            // for numbers or Encoding.ASCII.GetBytes for text, and is replaced for each value.
            byte[] Temp1;

            // Walks zones 0 to 3 and adds bit i to input[6] for each active zone. Zones 0 and 2
            // active give 48 + 1 + 4 = 53, all four give 48 + 15 = 63, and none leaves 48.
            for (int i = 0; i < 4; i++)             // Selectie van de zone 0-3
            {
                if (MD748.Zone[i].Actief == true)
                {
                    // The switch maps zone i to 1 << i, that is 1, 2, 4 or 8. The default branch
                    // is never taken because i only runs from 0 to 3.
                    switch (i)
                    {
                        case 0:
                            input[6] += 1;
                            break;
                        case 1:
                            input[6] += 2;
                            break;
                        case 2:
                            input[6] += 4;
                            break;
                        case 3:
                            input[6] += 8;
                            break;
                        default:
                            break;
                    }
                }
            }

            // Does the same for zones 4 to 7, but into input[5], with zone 4 as bit 0. Zones 5 and
            // 7 active give 64 + 2 + 8 = 74. With zones 0 and 2 also active, the subcommand pair
            // reads 74, 53, which is the mask 0xA5 in the frame's nibble form.
            for (int i = 4; i < 8; i++)             // Selectie van de zone 4-7
            {
                if (MD748.Zone[i].Actief == true)
                {
                    // Maps zone i to 1 << (i - 4), so zone 4 adds 1 and zone 7 adds 8; activity of
                    // these zones never touches input[6].
                    switch (i)
                    {
                        case 4:
                            input[5] += 1;
                            break;
                        case 5:
                            input[5] += 2;
                            break;
                        case 6:
                            input[5] += 4;
                            break;
                        case 7:
                            input[5] += 8;
                            break;
                        default:
                            break;
                    }
                }
            }
            //Drempel waarden
            mask = 0x0F;
            //Drempelmelding00movoorzone1
            pointer = 7;
            // First value of the threshold area, which starts at index 7 right after the header.
            // Each value takes four characters: Temp1[0] is sent first, then Temp1[1], each as a
            // high-nibble character (plus 64) followed by a low-nibble character (plus 48).
            // BitConverter returns bytes in the machine's order, so on a little-endian machine
            // Temp1[0] is the low byte. Example: OpenDrempel 300 (0x012C) becomes 66, 60, 64, 49
            // at input[7..10]. Any bytes after Temp1[1] are not sent.
            Temp1 = BitConverter.GetBytes(MD748.Zone[0].OpenDrempel); //Drempelmelding00moaan
            temp = Temp1[0];
            // Keeps only the low four bits; for 0x2C this leaves 0x0C.
            temp &= mask;
            // Shifts 0..15 into 48..63, the low-nibble characters; 0x0C becomes 60.
            temp += 48;
            // The low nibble is computed first but stored in the second slot of the pair, so the
            // frame reads high then low.
            input[pointer + 1] = temp;
            mask = 0xF0;
            // temp is reloaded from Temp1 because the lines above replaced it with the low-nibble
            // character.
            temp = Temp1[0];
            temp &= mask;
            // Dividing the masked byte by 16 is a right shift by four; 0x20 becomes 2.
            temp /= 16;
            // Maps 0..15 to 64..79, a range that never overlaps the low-nibble range 48..63.
            temp += 64;
            input[pointer] = temp;
            // Moves to the next pair; after both bytes of a value the pointer has gained 4.
            pointer += 2;

            // Second byte of the same value, Temp1[1], encoded the same way into input[9..10]. For
            // 300 this byte is 0x01, giving 64 then 49; for values under 256 it is 0 and the pair
            // reads 64, 48.
            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            // pointer is now 11, the start of zone 1's OpenDrempel.
            pointer += 2;
            //Drempelmelding00movoorzone2
            Temp1 = BitConverter.GetBytes(MD748.Zone[1].OpenDrempel);
            // Zone 1 OpenDrempel goes to input[11..14], with Temp1 holding its bytes since the
            // line above. Example: 1000 (0x03E8) gives 78, 56 for the low byte and 64, 51 for the
            // high byte.
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            //Drempelmelding00movoorzone3
            Temp1 = BitConverter.GetBytes(MD748.Zone[2].OpenDrempel);
            // Zone 2 OpenDrempel, input[15..18]. A value of 0 encodes as 64, 48, 64, 48, the same
            // pattern used later for padding text.
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            //Drempelmelding00movoorzone4
            Temp1 = BitConverter.GetBytes(MD748.Zone[3].OpenDrempel);
            // Zone 3 OpenDrempel, input[19..22]. Example: 500 (0x01F4) gives 79, 52 then 64, 49.
            // 79 is the largest high-nibble character, reached whenever a nibble is 0xF.
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            //Drempelmelding00movoorzone5
            Temp1 = BitConverter.GetBytes(MD748.Zone[4].OpenDrempel);
            // Zone 4 OpenDrempel, input[23..26]. Thresholds are written whether or not Actief is
            // set, so an inactive zone still occupies its four characters and the offsets of later
            // zones do not move.
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            //Drempelmelding00movoorzone6
            Temp1 = BitConverter.GetBytes(MD748.Zone[5].OpenDrempel);
            // Zone 5 OpenDrempel, input[27..30]. Example: 2000 (0x07D0) gives 77, 48 then 64, 55.
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            //Drempelmelding00movoorzone7
            Temp1 = BitConverter.GetBytes(MD748.Zone[6].OpenDrempel);
            // Zone 6 OpenDrempel, input[31..34]. Only Temp1[0] and Temp1[1] are read, so if the
            // value type is wider than 16 bits, 65536 (0x10000) is sent exactly like 0.
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 7 OpenDrempel, input[35..38], the last of the first threshold group; pointer
            // ends at 39. Example: 65535 (0xFFFF) gives 79, 63, 79, 63.
            Temp1 = BitConverter.GetBytes(MD748.Zone[7].OpenDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // NulDrempel for zones 0 to 7 follows in the same four-character form, zone z at 39 +
            // 4z. Zone 0 uses input[39..42]. Example: 50 (0x0032) gives 67, 50, 64, 48.
            Temp1 = BitConverter.GetBytes(MD748.Zone[0].NulDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 1 NulDrempel, input[43..46]. Example: 256 (0x0100) has a zero low byte, so it
            // reads 64, 48, 64, 49; the low byte always comes first.
            Temp1 = BitConverter.GetBytes(MD748.Zone[1].NulDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 2 NulDrempel, input[47..50]. Example: 4095 (0x0FFF) gives 79, 63 then 64, 63.
            Temp1 = BitConverter.GetBytes(MD748.Zone[2].NulDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 3 NulDrempel, input[51..54]. Example: 20 (0x0014) gives 65, 52, 64, 48.
            Temp1 = BitConverter.GetBytes(MD748.Zone[3].NulDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 4 NulDrempel, input[55..58]. Example: 100 (0x0064) gives 70, 52, 64, 48.
            Temp1 = BitConverter.GetBytes(MD748.Zone[4].NulDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 5 NulDrempel, input[59..62]. Example: 750 (0x02EE) gives 78, 62 then 64, 50.
            Temp1 = BitConverter.GetBytes(MD748.Zone[5].NulDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 6 NulDrempel, input[63..66]. Example: 1234 (0x04D2) gives 77, 50 then 64, 52.
            Temp1 = BitConverter.GetBytes(MD748.Zone[6].NulDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 7 NulDrempel, input[67..70]; pointer ends at 71. Example: 32767 (0x7FFF) gives
            // 79, 63, 71, 63.
            Temp1 = BitConverter.GetBytes(MD748.Zone[7].NulDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Alarm1Drempel for the eight zones starts at input[71], zone z at 71 + 4z, so zone 0
            // is input[71..74]. Example: 5000 (0x1388) gives 72, 56 then 65, 51.
            Temp1 = BitConverter.GetBytes(MD748.Zone[0].Alarm1Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 1 Alarm1Drempel, input[75..78]. Example: 10000 (0x2710) gives 65, 48 then 66,
            // 55.
            Temp1 = BitConverter.GetBytes(MD748.Zone[1].Alarm1Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 2 Alarm1Drempel, input[79..82]. Example: 150 (0x0096) gives 73, 54, 64, 48.
            Temp1 = BitConverter.GetBytes(MD748.Zone[2].Alarm1Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 3 Alarm1Drempel, input[83..86]. Example: 200 (0x00C8) gives 76, 56, 64, 48.
            Temp1 = BitConverter.GetBytes(MD748.Zone[3].Alarm1Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 4 Alarm1Drempel, input[87..90]. Example: 400 (0x0190) gives 73, 48 then 64, 49.
            Temp1 = BitConverter.GetBytes(MD748.Zone[4].Alarm1Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 5 Alarm1Drempel, input[91..94]. Example: 800 (0x0320) gives 66, 48 then 64, 51.
            Temp1 = BitConverter.GetBytes(MD748.Zone[5].Alarm1Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 6 Alarm1Drempel, input[95..98]. Example: 999 (0x03E7) gives 78, 55 then 64, 51.
            Temp1 = BitConverter.GetBytes(MD748.Zone[6].Alarm1Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 7 Alarm1Drempel, input[99..102]; pointer ends at 103. Example: 600 (0x0258)
            // gives 69, 56 then 64, 50.
            Temp1 = BitConverter.GetBytes(MD748.Zone[7].Alarm1Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Alarm2Drempel starts at input[103], zone z at 103 + 4z, so zone 0 uses
            // input[103..106]. Example: 1500 (0x05DC) gives 77, 60 then 64, 53.
            Temp1 = BitConverter.GetBytes(MD748.Zone[0].Alarm2Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 1 Alarm2Drempel, input[107..110]. Example: 3000 (0x0BB8) gives 75, 56 then 64,
            // 59.
            Temp1 = BitConverter.GetBytes(MD748.Zone[1].Alarm2Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 2 Alarm2Drempel, input[111..114]. Example: 25 (0x0019) gives 65, 57, 64, 48.
            Temp1 = BitConverter.GetBytes(MD748.Zone[2].Alarm2Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 3 Alarm2Drempel, input[115..118]. Example: 75 (0x004B) gives 68, 59, 64, 48.
            Temp1 = BitConverter.GetBytes(MD748.Zone[3].Alarm2Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 4 Alarm2Drempel, input[119..122]. Example: 120 (0x0078) gives 71, 56, 64, 48.
            Temp1 = BitConverter.GetBytes(MD748.Zone[4].Alarm2Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 5 Alarm2Drempel, input[123..126]. Example: 255 (0x00FF) gives 79, 63, 64, 48;
            // one more, 256, moves into the second pair.
            Temp1 = BitConverter.GetBytes(MD748.Zone[5].Alarm2Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 6 Alarm2Drempel, input[127..130]. Example: 512 (0x0200) gives 64, 48, 64, 50.
            Temp1 = BitConverter.GetBytes(MD748.Zone[6].Alarm2Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 7 Alarm2Drempel, input[131..134]; pointer ends at 135. Example: 1024 (0x0400)
            // gives 64, 48, 64, 52.
            Temp1 = BitConverter.GetBytes(MD748.Zone[7].Alarm2Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Alarm3Drempel starts at input[135], zone z at 135 + 4z, so zone 0 uses
            // input[135..138]. Example: 2500 (0x09C4) gives 76, 52 then 64, 57.
            Temp1 = BitConverter.GetBytes(MD748.Zone[0].Alarm3Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 1 Alarm3Drempel, input[139..142]. Example: 4000 (0x0FA0) gives 74, 48 then 64,
            // 63.
            Temp1 = BitConverter.GetBytes(MD748.Zone[1].Alarm3Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 2 Alarm3Drempel, input[143..146]. Example: 6000 (0x1770) gives 71, 48 then 65,
            // 55.
            Temp1 = BitConverter.GetBytes(MD748.Zone[2].Alarm3Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 3 Alarm3Drempel, input[147..150]. Example: 8000 (0x1F40) gives 68, 48 then 65,
            // 63.
            Temp1 = BitConverter.GetBytes(MD748.Zone[3].Alarm3Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 4 Alarm3Drempel, input[151..154]. Example: 12000 (0x2EE0) gives 78, 48 then 66,
            // 62.
            Temp1 = BitConverter.GetBytes(MD748.Zone[4].Alarm3Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 5 Alarm3Drempel, input[155..158]. Example: 20000 (0x4E20) gives 66, 48 then 68,
            // 62.
            Temp1 = BitConverter.GetBytes(MD748.Zone[5].Alarm3Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 6 Alarm3Drempel, input[159..162]. Example: 30000 (0x7530) gives 67, 48 then 71,
            // 53.
            Temp1 = BitConverter.GetBytes(MD748.Zone[6].Alarm3Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 7 Alarm3Drempel, input[163..166]; pointer ends at 167. Example: 40000 (0x9C40)
            // gives 68, 48 then 73, 60.
            Temp1 = BitConverter.GetBytes(MD748.Zone[7].Alarm3Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Alarm4Drempel starts at input[167], zone z at 167 + 4z, so zone 0 uses
            // input[167..170]. Example: 50000 (0xC350) gives 69, 48 then 76, 51.
            Temp1 = BitConverter.GetBytes(MD748.Zone[0].Alarm4Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 1 Alarm4Drempel, input[171..174]. Example: 60000 (0xEA60) gives 70, 48 then 78,
            // 58.
            Temp1 = BitConverter.GetBytes(MD748.Zone[1].Alarm4Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 2 Alarm4Drempel, input[175..178]. Example: 225 (0x00E1) gives 78, 49, 64, 48,
            // so a threshold equal to the closing byte's value never appears raw in the frame.
            Temp1 = BitConverter.GetBytes(MD748.Zone[2].Alarm4Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 3 Alarm4Drempel, input[179..182]. Example: 350 (0x015E) gives 69, 62 then 64,
            // 49.
            Temp1 = BitConverter.GetBytes(MD748.Zone[3].Alarm4Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 4 Alarm4Drempel, input[183..186]. Example: 450 (0x01C2) gives 76, 50 then 64,
            // 49.
            Temp1 = BitConverter.GetBytes(MD748.Zone[4].Alarm4Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 5 Alarm4Drempel, input[187..190]. Example: 550 (0x0226) gives 66, 54 then 64,
            // 50.
            Temp1 = BitConverter.GetBytes(MD748.Zone[5].Alarm4Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 6 Alarm4Drempel, input[191..194]. Example: 650 (0x028A) gives 72, 58 then 64,
            // 50.
            Temp1 = BitConverter.GetBytes(MD748.Zone[6].Alarm4Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 7 Alarm4Drempel, input[195..198]; pointer ends at 199. Example: 700 (0x02BC)
            // gives 75, 60 then 64, 50.
            Temp1 = BitConverter.GetBytes(MD748.Zone[7].Alarm4Drempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // HonderdDrempel starts at input[199], zone z at 199 + 4z, so zone 0 uses
            // input[199..202]. Example: 900 (0x0384) gives 72, 52 then 64, 51.
            Temp1 = BitConverter.GetBytes(MD748.Zone[0].HonderdDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 1 HonderdDrempel, input[203..206]. Example: 1100 (0x044C) gives 68, 60 then 64,
            // 52.
            Temp1 = BitConverter.GetBytes(MD748.Zone[1].HonderdDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 2 HonderdDrempel, input[207..210]. Example: 1200 (0x04B0) gives 75, 48 then 64,
            // 52.
            Temp1 = BitConverter.GetBytes(MD748.Zone[2].HonderdDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 3 HonderdDrempel, input[211..214]. Example: 1800 (0x0708) gives 64, 56 then 64,
            // 55.
            Temp1 = BitConverter.GetBytes(MD748.Zone[3].HonderdDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 4 HonderdDrempel, input[215..218]. Example: 2200 (0x0898) gives 73, 56 then 64,
            // 56.
            Temp1 = BitConverter.GetBytes(MD748.Zone[4].HonderdDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 5 HonderdDrempel, input[219..222]. Example: 2800 (0x0AF0) gives 79, 48 then 64,
            // 58.
            Temp1 = BitConverter.GetBytes(MD748.Zone[5].HonderdDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 6 HonderdDrempel, input[223..226]. Example: 3500 (0x0DAC) gives 74, 60 then 64,
            // 61.
            Temp1 = BitConverter.GetBytes(MD748.Zone[6].HonderdDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 7 HonderdDrempel, input[227..230]; pointer ends at 231. Example: 4500 (0x1194)
            // gives 73, 52 then 65, 49.
            Temp1 = BitConverter.GetBytes(MD748.Zone[7].HonderdDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // KortDrempel, the last threshold group, starts at input[231], zone z at 231 + 4z, so
            // zone 0 uses input[231..234]. Example: 7000 (0x1B58) gives 69, 56 then 65, 59.
            Temp1 = BitConverter.GetBytes(MD748.Zone[0].KortDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 1 KortDrempel, input[235..238]. Example: 9000 (0x2328) gives 66, 56 then 66,
            // 51.
            Temp1 = BitConverter.GetBytes(MD748.Zone[1].KortDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 2 KortDrempel, input[239..242]. Example: 15000 (0x3A98) gives 73, 56 then 67,
            // 58.
            Temp1 = BitConverter.GetBytes(MD748.Zone[2].KortDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 3 KortDrempel, input[243..246]. Example: 25000 (0x61A8) gives 74, 56 then 70,
            // 49.
            Temp1 = BitConverter.GetBytes(MD748.Zone[3].KortDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 4 KortDrempel, input[247..250]. Example: 32768 (0x8000) gives 64, 48 then 72,
            // 48.
            Temp1 = BitConverter.GetBytes(MD748.Zone[4].KortDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 5 KortDrempel, input[251..254]. Example: 80 (0x0050) gives 69, 48, 64, 48.
            Temp1 = BitConverter.GetBytes(MD748.Zone[5].KortDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 6 KortDrempel, input[255..258]. Example: 45 (0x002D) gives 66, 61, 64, 48.
            Temp1 = BitConverter.GetBytes(MD748.Zone[6].KortDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            // Zone 7 KortDrempel, input[259..262]. After it the eight groups of eight zones have
            // used 256 characters and pointer stands at 263. Example: 90 (0x005A) gives 69, 58,
            // 64, 48.
            Temp1 = BitConverter.GetBytes(MD748.Zone[7].KortDrempel);
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            //Detectie voeding en batterij
            input[pointer] = 64;
            // The detection flags share one pair at input[263..264]. The high character is fixed
            // at 64, and the low one starts at 48 before the flags are added.
            input[pointer + 1] = 48;
            // DetectieVoeding adds 1 and DetectieBatterij adds 2, so the four combinations give
            // 48, 49, 50 and 51, and both set gives 51.
            if (MD748.DetectieVoeding == true)
            {
                input[pointer + 1] += 1;
            }
            if (MD748.DetectieBatterij == true)
            {
                input[pointer + 1] += 2;
            }
            // pointer moves to 265, the first zone type.
            pointer += 2;

            //Type zone
            input[pointer] = 64;
            // This pair at input[265..266] is written again by the first pass of the loop below,
            // so zone 0's type is what finally stays there.
            input[pointer + 1] = 48;
            // One pair per zone, zone i at input[265 + 2i]; the loop leaves pointer at 281.
            for (int i = 0; i < 8; i++)
            {
                input[pointer] = 64;
                // TypeZoneExtended is added to 48 without masking, so the character stays in the
                // low-nibble range only for values 0 to 15. For example, 3 gives 51 and 15 gives
                // 63.
                input[pointer + 1] = (byte)(48 + MD748.Zone[i].TypeZoneExtended);
                pointer += 2;
            }
            //stuuringzone0
            temp2 = 0x00;
            // Start of the per-zone output masks, one pair per zone and group. This group holds
            // Alarm1Stuuring relays at input[281 + 2i], with zone 0 at 281..282. temp collects
            // Relais1..Relais7 as bits 0..6; each flag adds a distinct power of two, so the sum
            // equals a bitwise OR. Example: Relais1, Relais5 and Relais7 give 0x51, sent as 69,
            // 49.
            temp = 0x00;
            //relais
            if (MD748.Zone[0].Alarm1Stuuring.Relais1 == true)
            {
                // temp++ adds 1, bit 0, for Relais1.
                temp++;
            }
            if (MD748.Zone[0].Alarm1Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[0].Alarm1Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[0].Alarm1Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[0].Alarm1Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[0].Alarm1Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[0].Alarm1Stuuring.Relais7 == true)
            {
                // Relais7 is bit 6 (0x40). No flag sets bit 7, so temp tops out at 0x7F and the
                // high character at 71.
                temp += 0x40;
            }
            // temp2 keeps an unmasked copy, so the high nibble can still be extracted after temp
            // is reduced to its low nibble. The temp2 = 0x00 before the flags is overwritten here.
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            // Moves bits 4..6 down into 0..7; for 0x51 this yields 5 and the character 69.
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            // pointer advances to 283 for zone 1.
            pointer += 2;


            //stuuringzone1
            temp2 = 0x00;
            // Zone 1 Alarm1Stuuring relays, input[283..284]. Example: Relais2 and Relais3 give
            // 0x06, sent as 64, 54; the high character stays 64 whenever only Relais1..Relais4 are
            // set.
            temp = 0x00;
            //relais
            if (MD748.Zone[1].Alarm1Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[1].Alarm1Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[1].Alarm1Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[1].Alarm1Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[1].Alarm1Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[1].Alarm1Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[1].Alarm1Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone2
            temp2 = 0x00;
            // Zone 2 Alarm1Stuuring relays, input[285..286]. All seven relays give 0x7F, sent as
            // 71, 63, the largest pair a relay mask can produce.
            temp = 0x00;
            //relais
            if (MD748.Zone[2].Alarm1Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[2].Alarm1Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[2].Alarm1Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[2].Alarm1Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[2].Alarm1Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[2].Alarm1Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[2].Alarm1Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone3
            temp2 = 0x00;
            // Zone 3 Alarm1Stuuring relays, input[287..288]. Example: Relais2, Relais4 and Relais6
            // give 0x2A, sent as 66, 58.
            temp = 0x00;
            //relais
            if (MD748.Zone[3].Alarm1Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[3].Alarm1Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[3].Alarm1Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[3].Alarm1Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[3].Alarm1Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[3].Alarm1Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[3].Alarm1Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone4
            temp2 = 0x00;
            // Zone 4 Alarm1Stuuring relays, input[289..290]. Relais5 alone gives 0x10, sent as 65,
            // 48; a low character of 48 means none of Relais1..Relais4 is set.
            temp = 0x00;
            //relais
            if (MD748.Zone[4].Alarm1Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[4].Alarm1Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[4].Alarm1Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[4].Alarm1Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[4].Alarm1Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[4].Alarm1Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[4].Alarm1Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone5
            temp2 = 0x00;
            // Zone 5 Alarm1Stuuring relays, input[291..292]. Example: Relais1 and Relais7 give
            // 0x41, sent as 68, 49.
            temp = 0x00;
            //relais
            if (MD748.Zone[5].Alarm1Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[5].Alarm1Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[5].Alarm1Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[5].Alarm1Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[5].Alarm1Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[5].Alarm1Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[5].Alarm1Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone6
            temp2 = 0x00;
            // Zone 6 Alarm1Stuuring relays, input[293..294]. Example: Relais3, Relais5 and Relais6
            // give 0x34, sent as 67, 52.
            temp = 0x00;
            //relais
            if (MD748.Zone[6].Alarm1Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[6].Alarm1Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[6].Alarm1Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[6].Alarm1Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[6].Alarm1Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[6].Alarm1Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[6].Alarm1Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone7
            temp2 = 0x00;
            // Zone 7 Alarm1Stuuring relays, input[295..296]. With no relay set the pair is 64, 48,
            // and pointer then reaches 297.
            temp = 0x00;
            //relais
            if (MD748.Zone[7].Alarm1Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[7].Alarm1Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[7].Alarm1Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[7].Alarm1Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[7].Alarm1Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[7].Alarm1Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[7].Alarm1Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollector0
            temp2 = 0x00;
            // Alarm1Stuuring open collectors follow the eight relay pairs, zone i at input[297 +
            // 2i], so one zone's relay pair and its open-collector pair sit 16 characters apart
            // (zone 0: 281 and 297). Only OpenCollector1 (bit 0) and OpenCollector2 (bit 1) exist,
            // so temp is 0 to 3 and the high half is always 0.
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[0].Alarm1Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[0].Alarm1Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            // The first character of every open-collector pair is therefore 64, and the second is
            // 48 to 51.
            pointer += 2;

            //opencollector1
            temp2 = 0x00;
            // Zone 1 Alarm1Stuuring open collectors, input[299..300]. OpenCollector1 alone gives
            // 64, 49.
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[1].Alarm1Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[1].Alarm1Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }

            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollector2
            temp2 = 0x00;
            // Zone 2 Alarm1Stuuring open collectors, input[301..302]. OpenCollector2 alone gives
            // 64, 50.
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[2].Alarm1Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[2].Alarm1Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;

            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollector3
            temp2 = 0x00;
            // Zone 3 Alarm1Stuuring open collectors, input[303..304]. Both set gives 3, sent as
            // 64, 51.
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[3].Alarm1Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[3].Alarm1Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollector4
            temp2 = 0x00;
            // Zone 4 Alarm1Stuuring open collectors, input[305..306]; this zone's relays are at
            // 289..290.
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[4].Alarm1Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[4].Alarm1Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollector5
            temp2 = 0x00;
            // Zone 5 Alarm1Stuuring open collectors, input[307..308]. Neither set gives 64, 48,
            // the same pair as a zero byte.
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[5].Alarm1Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[5].Alarm1Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollector6
            temp2 = 0x00;
            // Zone 6 Alarm1Stuuring open collectors, input[309..310].
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[6].Alarm1Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[6].Alarm1Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollector7
            temp2 = 0x00;
            // Zone 7 Alarm1Stuuring open collectors, input[311..312]. pointer ends at 313, closing
            // the Alarm1 output groups, which took 32 characters: 16 relay and 16 open-collector.
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[7].Alarm1Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[7].Alarm1Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone0
            temp2 = 00;
            // Alarm2Stuuring relays use the same bit layout, zone i at input[313 + 2i], zone 0 at
            // 313..314. Every alarm level and the fault level repeat this pattern of eight relay
            // pairs then eight open-collector pairs. Example: Relais4 and Relais6 give 0x28, sent
            // as 66, 56.
            temp = 0x00;

            //relais
            if (MD748.Zone[0].Alarm2Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[0].Alarm2Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[0].Alarm2Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[0].Alarm2Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[0].Alarm2Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[0].Alarm2Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[0].Alarm2Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;


            //stuuringzone1
            temp2 = 00;
            // Zone 1 Alarm2Stuuring relays, input[315..316]. Example: Relais1 to Relais4 give
            // 0x0F, sent as 64, 63.
            temp = 0x00;

            //relais
            if (MD748.Zone[1].Alarm2Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[1].Alarm2Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[1].Alarm2Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[1].Alarm2Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[1].Alarm2Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[1].Alarm2Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[1].Alarm2Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone2
            temp2 = 00;
            // Zone 2 Alarm2Stuuring relays, input[317..318]. Example: Relais6 and Relais7 give
            // 0x60, sent as 70, 48.
            temp = 0x00;

            //relais
            if (MD748.Zone[2].Alarm2Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[2].Alarm2Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[2].Alarm2Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[2].Alarm2Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[2].Alarm2Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[2].Alarm2Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[2].Alarm2Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone3
            temp2 = 00;
            // Zone 3 Alarm2Stuuring relays, input[319..320]. Example: Relais2 and Relais5 give
            // 0x12, sent as 65, 50.
            temp = 0x00;

            //relais
            if (MD748.Zone[3].Alarm2Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[3].Alarm2Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[3].Alarm2Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[3].Alarm2Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[3].Alarm2Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[3].Alarm2Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[3].Alarm2Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }

            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone4
            temp2 = 00;
            // Zone 4 Alarm2Stuuring relays, input[321..322]. Example: Relais4 and Relais5 give
            // 0x18, sent as 65, 56.
            temp = 0x00;

            //relais
            if (MD748.Zone[4].Alarm2Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[4].Alarm2Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[4].Alarm2Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[4].Alarm2Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[4].Alarm2Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[4].Alarm2Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[4].Alarm2Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone5
            temp2 = 00;
            // Zone 5 Alarm2Stuuring relays, input[323..324]. Example: Relais1, Relais3 and Relais6
            // give 0x25, sent as 66, 53.
            temp = 0x00;

            //relais
            if (MD748.Zone[5].Alarm2Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[5].Alarm2Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[5].Alarm2Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[5].Alarm2Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[5].Alarm2Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[5].Alarm2Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[5].Alarm2Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone6
            temp2 = 00;
            // Zone 6 Alarm2Stuuring relays, input[325..326]. Relais7 alone gives 0x40, sent as 68,
            // 48.
            temp = 0x00;

            //relais
            if (MD748.Zone[6].Alarm2Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[6].Alarm2Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[6].Alarm2Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[6].Alarm2Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[6].Alarm2Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[6].Alarm2Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[6].Alarm2Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone7
            temp2 = 00;
            // Zone 7 Alarm2Stuuring relays, input[327..328]. Example: Relais1, Relais3, Relais5
            // and Relais7 give 0x55, sent as 69, 53.
            temp = 0x00;

            //relais
            if (MD748.Zone[7].Alarm2Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[7].Alarm2Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[7].Alarm2Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[7].Alarm2Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[7].Alarm2Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[7].Alarm2Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[7].Alarm2Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone0
            temp2 = 0x00;
            // Alarm2Stuuring open collectors, zone i at input[329 + 2i], zone 0 at 329..330, with
            // the same 0 to 3 range as the Alarm1 group.
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[0].Alarm2Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[0].Alarm2Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone1
            temp2 = 0x00;
            // Zone 1 Alarm2Stuuring open collectors, input[331..332]. OpenCollector2 alone gives
            // 64, 50.
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[1].Alarm2Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[1].Alarm2Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone2
            temp2 = 0x00;
            // Zone 2 Alarm2Stuuring open collectors, input[333..334]. Both set gives 64, 51.
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[2].Alarm2Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[2].Alarm2Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone3
            temp2 = 0x00;
            // Zone 3 Alarm2Stuuring open collectors, input[335..336].
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[3].Alarm2Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[3].Alarm2Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone4
            temp2 = 0x00;
            // Zone 4 Alarm2Stuuring open collectors, input[337..338]. OpenCollector1 alone gives
            // 64, 49.
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[4].Alarm2Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[4].Alarm2Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }

            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone5
            temp2 = 0x00;
            // Zone 5 Alarm2Stuuring open collectors, input[339..340].
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[5].Alarm2Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[5].Alarm2Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }

            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone6
            temp2 = 0x00;
            // Zone 6 Alarm2Stuuring open collectors, input[341..342].
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[6].Alarm2Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[6].Alarm2Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone7
            temp2 = 0x00;
            // Zone 7 Alarm2Stuuring open collectors, input[343..344]; pointer ends at 345.
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[7].Alarm2Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[7].Alarm2Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone0
            temp2 = 00;
            // Alarm3Stuuring relays, zone i at input[345 + 2i], zone 0 at 345..346. Example:
            // Relais2 and Relais6 give 0x22, sent as 66, 50.
            temp = 0x00;

            //relais
            if (MD748.Zone[0].Alarm3Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[0].Alarm3Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[0].Alarm3Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[0].Alarm3Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[0].Alarm3Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[0].Alarm3Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[0].Alarm3Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;


            //stuuringzone1
            temp2 = 00;
            // Zone 1 Alarm3Stuuring relays, input[347..348]. Example: Relais1, Relais4 and Relais7
            // give 0x49, sent as 68, 57.
            temp = 0x00;

            //relais
            if (MD748.Zone[1].Alarm3Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[1].Alarm3Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[1].Alarm3Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[1].Alarm3Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[1].Alarm3Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[1].Alarm3Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[1].Alarm3Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone2
            temp2 = 00;
            // Zone 2 Alarm3Stuuring relays, input[349..350]. Example: Relais3 and Relais7 give
            // 0x44, sent as 68, 52.
            temp = 0x00;

            //relais
            if (MD748.Zone[2].Alarm3Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[2].Alarm3Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[2].Alarm3Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[2].Alarm3Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[2].Alarm3Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[2].Alarm3Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[2].Alarm3Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone3
            temp2 = 00;
            // Zone 3 Alarm3Stuuring relays, input[351..352]. Example: Relais2, Relais3 and Relais5
            // give 0x16, sent as 65, 54.
            temp = 0x00;

            //relais
            if (MD748.Zone[3].Alarm3Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[3].Alarm3Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[3].Alarm3Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[3].Alarm3Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[3].Alarm3Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[3].Alarm3Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[3].Alarm3Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }

            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone4
            temp2 = 00;
            // Zone 4 Alarm3Stuuring relays, input[353..354]. Example: Relais1 and Relais6 give
            // 0x21, sent as 66, 49.
            temp = 0x00;

            //relais
            if (MD748.Zone[4].Alarm3Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[4].Alarm3Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[4].Alarm3Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[4].Alarm3Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[4].Alarm3Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[4].Alarm3Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[4].Alarm3Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone5
            temp2 = 00;
            // Zone 5 Alarm3Stuuring relays, input[355..356]. Example: Relais4 and Relais7 give
            // 0x48, sent as 68, 56.
            temp = 0x00;
            //relais
            if (MD748.Zone[5].Alarm3Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[5].Alarm3Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[5].Alarm3Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[5].Alarm3Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[5].Alarm3Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[5].Alarm3Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[5].Alarm3Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone6
            temp2 = 0x00;
            // Zone 6 Alarm3Stuuring relays, input[357..358]. Example: Relais2, Relais4, Relais5
            // and Relais7 give 0x5A, sent as 69, 58.
            temp = 0x00;
            //relais
            if (MD748.Zone[6].Alarm3Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[6].Alarm3Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[6].Alarm3Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[6].Alarm3Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[6].Alarm3Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[6].Alarm3Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[6].Alarm3Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone7
            temp2 = 0x00;
            // Zone 7 Alarm3Stuuring relays, input[359..360]. Example: every relay except Relais4
            // gives 0x77, sent as 71, 55.
            temp = 0x00;
            //relais
            if (MD748.Zone[7].Alarm3Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[7].Alarm3Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[7].Alarm3Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[7].Alarm3Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[7].Alarm3Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[7].Alarm3Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[7].Alarm3Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone0
            temp2 = 0x00;
            // Alarm3Stuuring open collectors, zone i at input[361 + 2i], zone 0 at 361..362.
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[0].Alarm3Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[0].Alarm3Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone1
            temp2 = 0x00;
            // Zone 1 Alarm3Stuuring open collectors, input[363..364]. OpenCollector1 alone gives
            // 64, 49.
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[1].Alarm3Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[1].Alarm3Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone2
            temp2 = 0x00;
            // Zone 2 Alarm3Stuuring open collectors, input[365..366].
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[2].Alarm3Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[2].Alarm3Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone3
            temp2 = 0x00;
            // Zone 3 Alarm3Stuuring open collectors, input[367..368]. Both set gives 64, 51.
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[3].Alarm3Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[3].Alarm3Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone4
            temp2 = 0x00;
            // Zone 4 Alarm3Stuuring open collectors, input[369..370].
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[4].Alarm3Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[4].Alarm3Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone5
            temp2 = 0x00;
            // Zone 5 Alarm3Stuuring open collectors, input[371..372].
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[5].Alarm3Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[5].Alarm3Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone6
            temp2 = 0x00;
            // Zone 6 Alarm3Stuuring open collectors, input[373..374]. OpenCollector2 alone gives
            // 64, 50.
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[6].Alarm3Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[6].Alarm3Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone7
            temp2 = 0x00;
            // Zone 7 Alarm3Stuuring open collectors, input[375..376]; pointer ends at 377.
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[7].Alarm3Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[7].Alarm3Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone0
            temp2 = 00;
            // Alarm4Stuuring relays, zone i at input[377 + 2i], zone 0 at 377..378. Example:
            // Relais4, Relais6 and Relais7 give 0x68, sent as 70, 56.
            temp = 0x00;

            //relais
            if (MD748.Zone[0].Alarm4Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[0].Alarm4Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[0].Alarm4Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[0].Alarm4Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[0].Alarm4Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[0].Alarm4Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[0].Alarm4Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;


            //stuuringzone1
            temp2 = 00;
            // Zone 1 Alarm4Stuuring relays, input[379..380]. Example: Relais3 and Relais6 give
            // 0x24, sent as 66, 52.
            temp = 0x00;

            //relais
            if (MD748.Zone[1].Alarm4Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[1].Alarm4Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[1].Alarm4Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[1].Alarm4Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[1].Alarm4Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[1].Alarm4Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[1].Alarm4Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone2
            temp2 = 00;
            // Zone 2 Alarm4Stuuring relays, input[381..382]. Example: Relais1 and Relais5 give
            // 0x11, sent as 65, 49.
            temp = 0x00;

            //relais
            if (MD748.Zone[2].Alarm4Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[2].Alarm4Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[2].Alarm4Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[2].Alarm4Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[2].Alarm4Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[2].Alarm4Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[2].Alarm4Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone3
            temp2 = 00;
            // Zone 3 Alarm4Stuuring relays, input[383..384]. Example: Relais2 and Relais7 give
            // 0x42, sent as 68, 50.
            temp = 0x00;
            //relais
            if (MD748.Zone[3].Alarm4Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[3].Alarm4Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[3].Alarm4Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[3].Alarm4Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[3].Alarm4Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[3].Alarm4Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[3].Alarm4Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone4
            temp2 = 00;
            // Zone 4 Alarm4Stuuring relays, input[385..386]. Example: Relais3, Relais4 and Relais5
            // give 0x1C, sent as 65, 60.
            temp = 0x00;
            //relais
            if (MD748.Zone[4].Alarm4Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[4].Alarm4Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[4].Alarm4Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[4].Alarm4Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[4].Alarm4Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[4].Alarm4Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[4].Alarm4Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone5
            temp2 = 00;
            // Zone 5 Alarm4Stuuring relays, input[387..388]. Example: Relais1, Relais2 and Relais7
            // give 0x43, sent as 68, 51.
            temp = 0x00;
            //relais
            if (MD748.Zone[5].Alarm4Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[5].Alarm4Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[5].Alarm4Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[5].Alarm4Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[5].Alarm4Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[5].Alarm4Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[5].Alarm4Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone6
            temp2 = 00;
            // Zone 6 Alarm4Stuuring relays, input[389..390]. Example: Relais5 and Relais7 give
            // 0x50, sent as 69, 48.
            temp = 0x00;
            //relais
            if (MD748.Zone[6].Alarm4Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[6].Alarm4Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[6].Alarm4Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[6].Alarm4Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[6].Alarm4Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[6].Alarm4Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[6].Alarm4Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone7
            temp2 = 00;
            // Zone 7 Alarm4Stuuring relays, input[391..392]. Example: Relais1 and Relais3 give
            // 0x05, sent as 64, 53.
            temp = 0x00;
            //relais
            if (MD748.Zone[7].Alarm4Stuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[7].Alarm4Stuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[7].Alarm4Stuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[7].Alarm4Stuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[7].Alarm4Stuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[7].Alarm4Stuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[7].Alarm4Stuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone0

            temp2 = 0x00;
            // Alarm4Stuuring open collectors, zone i at input[393 + 2i], zone 0 at 393..394.
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[0].Alarm4Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[0].Alarm4Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone1
            temp2 = 0x00;
            // Zone 1 Alarm4Stuuring open collectors, input[395..396]. Both set gives 64, 51.
            temp = 0x00;


            //Opencollector
            if (MD748.Zone[1].Alarm4Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[1].Alarm4Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone2
            temp2 = 0x00;
            // Zone 2 Alarm4Stuuring open collectors, input[397..398].
            temp = 0x00;


            //Opencollector
            if (MD748.Zone[2].Alarm4Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[2].Alarm4Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone3
            temp2 = 0x00;
            // Zone 3 Alarm4Stuuring open collectors, input[399..400]. OpenCollector1 alone gives
            // 64, 49.
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[3].Alarm4Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[3].Alarm4Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone4
            temp2 = 0x00;
            // Zone 4 Alarm4Stuuring open collectors, input[401..402].
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[4].Alarm4Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[4].Alarm4Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone5
            temp2 = 0x00;
            // Zone 5 Alarm4Stuuring open collectors, input[403..404].
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[5].Alarm4Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[5].Alarm4Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone6
            temp2 = 0x00;
            // Zone 6 Alarm4Stuuring open collectors, input[405..406].
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[6].Alarm4Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[6].Alarm4Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone7
            temp2 = 0x00;
            // Zone 7 Alarm4Stuuring open collectors, input[407..408]; pointer ends at 409.
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[7].Alarm4Stuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[7].Alarm4Stuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone0
            temp2 = 0x00;
            // FoutStuuring relays form the fifth and last per-zone output level, zone i at
            // input[409 + 2i], zone 0 at 409..410. Example: Relais2 and Relais4 give 0x0A, sent as
            // 64, 58.
            temp = 0x00;
            //relais
            if (MD748.Zone[0].FoutStuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[0].FoutStuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[0].FoutStuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[0].FoutStuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[0].FoutStuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[0].FoutStuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[0].FoutStuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;


            //stuuringzone1
            temp2 = 0x00;
            // Zone 1 FoutStuuring relays, input[411..412]. Example: Relais4, Relais5 and Relais6
            // give 0x38, sent as 67, 56.
            temp = 0x00;
            //relais
            if (MD748.Zone[1].FoutStuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[1].FoutStuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[1].FoutStuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[1].FoutStuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[1].FoutStuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[1].FoutStuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[1].FoutStuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone2
            temp2 = 0x00;
            // Zone 2 FoutStuuring relays, input[413..414]. Example: Relais1 to Relais5 give 0x1F,
            // sent as 65, 63.
            temp = 0x00;
            //relais
            if (MD748.Zone[2].FoutStuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[2].FoutStuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[2].FoutStuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[2].FoutStuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[2].FoutStuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[2].FoutStuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[2].FoutStuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone3
            temp2 = 0x00;
            // Zone 3 FoutStuuring relays, input[415..416]. Example: Relais1 and Relais4 give 0x09,
            // sent as 64, 57.
            temp = 0x00;
            //relais
            if (MD748.Zone[3].FoutStuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[3].FoutStuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[3].FoutStuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[3].FoutStuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[3].FoutStuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[3].FoutStuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[3].FoutStuuring.Relais7 == true)
            {
                temp += 0x40;
            }

            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone4
            temp2 = 0x00;
            // Zone 4 FoutStuuring relays, input[417..418]. Example: Relais3, Relais5 and Relais7
            // give 0x54, sent as 69, 52.
            temp = 0x00;
            //relais
            if (MD748.Zone[4].FoutStuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[4].FoutStuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[4].FoutStuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[4].FoutStuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[4].FoutStuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[4].FoutStuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[4].FoutStuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone5
            temp2 = 0x00;
            // Zone 5 FoutStuuring relays, input[419..420]. Example: Relais2, Relais3 and Relais4
            // give 0x0E, sent as 64, 62.
            temp = 0x00;
            //relais
            if (MD748.Zone[5].FoutStuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[5].FoutStuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[5].FoutStuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[5].FoutStuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[5].FoutStuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[5].FoutStuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[5].FoutStuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone6
            temp2 = 0x00;
            // Zone 6 FoutStuuring relays, input[421..422]. Example: Relais1, Relais3, Relais4 and
            // Relais6 give 0x2D, sent as 66, 61.
            temp = 0x00;
            //relais
            if (MD748.Zone[6].FoutStuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[6].FoutStuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[6].FoutStuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[6].FoutStuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[6].FoutStuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[6].FoutStuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[6].FoutStuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringzone7
            temp2 = 0x00;
            // Zone 7 FoutStuuring relays, input[423..424]. Example: Relais5 and Relais6 give 0x30,
            // sent as 67, 48.
            temp = 0x00;
            //relais
            if (MD748.Zone[7].FoutStuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.Zone[7].FoutStuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.Zone[7].FoutStuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.Zone[7].FoutStuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.Zone[7].FoutStuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.Zone[7].FoutStuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.Zone[7].FoutStuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone0
            temp2 = 0x00;
            // FoutStuuring open collectors, zone i at input[425 + 2i], zone 0 at 425..426.
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[0].FoutStuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[0].FoutStuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone1
            temp2 = 0x00;
            // Zone 1 FoutStuuring open collectors, input[427..428]. OpenCollector2 alone gives 64,
            // 50.
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[1].FoutStuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[1].FoutStuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone2
            temp2 = 0x00;
            // Zone 2 FoutStuuring open collectors, input[429..430].
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[2].FoutStuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[2].FoutStuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //Opencollectorzone3
            temp2 = 0x00;
            // Zone 3 FoutStuuring open collectors, input[431..432]. Both set gives 64, 51.
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[3].FoutStuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[3].FoutStuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone4
            temp2 = 0x00;
            // Zone 4 FoutStuuring open collectors, input[433..434].
            temp = 0x00;

            //Opencollector
            if (MD748.Zone[4].FoutStuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[4].FoutStuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone5
            temp2 = 0x00;
            // Zone 5 FoutStuuring open collectors, input[435..436].
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[5].FoutStuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[5].FoutStuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone6
            temp2 = 0x00;
            // Zone 6 FoutStuuring open collectors, input[437..438].
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[6].FoutStuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[6].FoutStuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorzone7
            temp2 = 0x00;
            // Zone 7 FoutStuuring open collectors, input[439..440]. The five output levels have
            // now used 160 characters, and pointer stands at 441.
            temp = 0x00;
            //Opencollector
            if (MD748.Zone[7].FoutStuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.Zone[7].FoutStuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringalgemeen
            temp2 = 0x00;
            // Nine global output settings follow. Each is a relay pair then an open-collector
            // pair, four characters per setting from input[441], with the same bit layout as the
            // zone groups. AlgAlarmStuuring relays sit at input[441..442]. Example: Relais2,
            // Relais5 and Relais6 give 0x32, sent as 67, 50.
            temp = 0x00;
            //relais
            if (MD748.AlgAlarmStuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.AlgAlarmStuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.AlgAlarmStuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.AlgAlarmStuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.AlgAlarmStuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.AlgAlarmStuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.AlgAlarmStuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorestglobaal
            temp2 = 0x00;
            // AlgAlarmStuuring open collectors, input[443..444], directly after its own relay pair
            // rather than after a group of eight.
            temp = 0x00;
            //Opencollector
            if (MD748.AlgAlarmStuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.AlgAlarmStuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringalgemeenfout
            temp2 = 0x00;
            // AlgFoutStuuring relays, input[445..446]. Example: Relais1, Relais2, Relais4 and
            // Relais6 give 0x2B, sent as 66, 59.
            temp = 0x00;
            //relais
            if (MD748.AlgFoutStuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.AlgFoutStuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.AlgFoutStuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.AlgFoutStuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.AlgFoutStuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.AlgFoutStuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.AlgFoutStuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorestglobaal
            temp2 = 0x00;
            // AlgFoutStuuring open collectors, input[447..448]. OpenCollector1 alone gives 64, 49.
            temp = 0x00;
            //Opencollector
            if (MD748.AlgFoutStuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.AlgFoutStuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringvoedingsfout
            temp2 = 0x00;
            // VoedingsFoutStuuring relays, input[449..450]. Example: Relais3 and Relais5 give
            // 0x14, sent as 65, 52.
            temp = 0x00;
            //relais
            if (MD748.VoedingsFoutStuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.VoedingsFoutStuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.VoedingsFoutStuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.VoedingsFoutStuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.VoedingsFoutStuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.VoedingsFoutStuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.VoedingsFoutStuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorestglobaal
            temp2 = 0x00;
            // VoedingsFoutStuuring open collectors, input[451..452].
            temp = 0x00;
            //Opencollector
            if (MD748.VoedingsFoutStuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.VoedingsFoutStuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringOnOf
            temp2 = 0x00;
            // OnOfStuuring relays, input[453..454]. Example: Relais1 and Relais2 give 0x03, sent
            // as 64, 51.
            temp = 0x00;

            //relais
            if (MD748.OnOfStuuring.Relais1 == true)
            {
                temp++;
            }
            if (MD748.OnOfStuuring.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.OnOfStuuring.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.OnOfStuuring.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.OnOfStuuring.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.OnOfStuuring.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.OnOfStuuring.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorestglobaal
            temp2 = 0x00;
            // OnOfStuuring open collectors, input[455..456]. Both set gives 64, 51.
            temp = 0x00;
            //Opencollector
            if (MD748.OnOfStuuring.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.OnOfStuuring.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringReset
            temp2 = 0x00;
            // ResetSturing relays, input[457..458]. Example: Relais5, Relais6 and Relais7 give
            // 0x70, sent as 71, 48.
            temp = 0x00;
            //relais
            if (MD748.ResetSturing.Relais1 == true)
            {
                temp++;
            }
            if (MD748.ResetSturing.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.ResetSturing.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.ResetSturing.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.ResetSturing.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.ResetSturing.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.ResetSturing.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollectorestglobaal
            temp2 = 0x00;
            // ResetSturing open collectors, input[459..460].
            temp = 0x00;
            //Opencollector
            if (MD748.ResetSturing.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.ResetSturing.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringLatchinsetelling
            temp2 = 0x00;
            // LatchInstelling relays, input[461..462], in the same seven-bit layout. Example:
            // Relais3 and Relais4 give 0x0C, sent as 64, 60.
            temp = 0x00;

            //relais Latchinstelling
            if (MD748.LatchInstelling.Relais1 == true)
            {
                temp++;
            }
            if (MD748.LatchInstelling.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.LatchInstelling.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.LatchInstelling.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.LatchInstelling.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.LatchInstelling.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.LatchInstelling.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //opencollector Latchinstelling
            temp2 = 0x00;
            // LatchInstelling open collectors, input[463..464].
            temp = 0x00;


            //Opencollector
            if (MD748.LatchInstelling.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.LatchInstelling.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringFailSafeinstelling
            temp2 = 0x00;
            // FailSafeInstelling relays, input[465..466]. Example: Relais6 alone gives 0x20, sent
            // as 66, 48.
            temp = 0x00;


            //relais
            if (MD748.FailSafeInstelling.Relais1 == true)
            {
                temp++;
            }
            if (MD748.FailSafeInstelling.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.FailSafeInstelling.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.FailSafeInstelling.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.FailSafeInstelling.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.FailSafeInstelling.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.FailSafeInstelling.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;


            //opencollector Failsafeinstelling
            temp2 = 0x00;
            // FailSafeInstelling open collectors, input[467..468]. OpenCollector2 alone gives 64,
            // 50.
            temp = 0x00;

            //Opencollector
            if (MD748.FailSafeInstelling.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.FailSafeInstelling.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringAfvallenBijstilte
            temp2 = 0x00;
            // AfvallenBijStilte relays, input[469..470]. Example: Relais2 and Relais6 give 0x22,
            // sent as 66, 50.
            temp = 0x00;

            //relais
            if (MD748.AfvallenBijStilte.Relais1 == true)
            {
                temp++;
            }
            if (MD748.AfvallenBijStilte.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.AfvallenBijStilte.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.AfvallenBijStilte.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.AfvallenBijStilte.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.AfvallenBijStilte.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.AfvallenBijStilte.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;


            //opencollector Afvallenbijstilte
            temp2 = 0x00;
            // AfvallenBijStilte open collectors, input[471..472].
            temp = 0x00;

            //Opencollector
            if (MD748.AfvallenBijStilte.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.AfvallenBijStilte.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //stuuringEnableDVertraging
            temp2 = 0x00;
            // EnabeldVertraging relays, input[473..474], the last global relay mask. Example:
            // Relais1 and Relais3 give 0x05, sent as 64, 53.
            temp = 0x00;

            //relais
            if (MD748.EnabeldVertraging.Relais1 == true)
            {
                temp++;
            }
            if (MD748.EnabeldVertraging.Relais2 == true)
            {
                temp += 0x02;
            }
            if (MD748.EnabeldVertraging.Relais3 == true)
            {
                temp += 0x04;
            }
            if (MD748.EnabeldVertraging.Relais4 == true)
            {
                temp += 0x08;
            }
            if (MD748.EnabeldVertraging.Relais5 == true)
            {
                temp += 0x10;
            }
            if (MD748.EnabeldVertraging.Relais6 == true)
            {
                temp += 0x20;
            }
            if (MD748.EnabeldVertraging.Relais7 == true)
            {
                temp += 0x40;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;


            //opencollectorestglobaal
            temp2 = 0x00;
            // EnabeldVertraging open collectors, input[475..476]. The nine global settings end
            // here with pointer at 477.
            temp = 0x00;
            //Opencollector
            if (MD748.EnabeldVertraging.OpenCollector1 == true)
            {
                temp++;
            }
            if (MD748.EnabeldVertraging.OpenCollector2 == true)
            {
                temp += 0x02;
            }
            temp2 = temp;
            mask = 0x0F;
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp2 &= mask;
            temp2 /= 16;
            temp2 += 64;
            input[pointer] = temp2;
            pointer += 2;

            //####################################################################
            mask = 0x0F;
            // Delay values come next, one byte each, at input[477..494] in the order
            // VertragingRelais1..7 then VertragingOpenCollector1 and 2. Convert.ToByte is called
            // once for the low nibble and again for the high nibble, and a value it cannot turn
            // into a byte throws before anything is sent. Example: 90 (0x5A) gives 69, 58.
            temp = Convert.ToByte(MD748.VertragingRelais1);
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Convert.ToByte(MD748.VertragingRelais1);
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            // VertragingRelais2, input[479..480]. Example: 30 (0x1E) gives 65, 62.
            mask = 0x0F;
            temp = Convert.ToByte(MD748.VertragingRelais2);
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Convert.ToByte(MD748.VertragingRelais2);
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;


            // VertragingRelais3, input[481..482]. A delay of 0 gives 64, 48.
            mask = 0x0F;
            temp = Convert.ToByte(MD748.VertragingRelais3);
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Convert.ToByte(MD748.VertragingRelais3);
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;


            // VertragingRelais4, input[483..484]. 255 gives 79, 63, the largest value a single
            // byte can carry here.
            mask = 0x0F;
            temp = Convert.ToByte(MD748.VertragingRelais4);
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Convert.ToByte(MD748.VertragingRelais4);
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;


            // VertragingRelais5, input[485..486]. Example: 10 (0x0A) gives 64, 58.
            mask = 0x0F;
            temp = Convert.ToByte(MD748.VertragingRelais5);
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Convert.ToByte(MD748.VertragingRelais5);
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;


            // VertragingRelais6, input[487..488]. Example: 120 (0x78) gives 71, 56.
            mask = 0x0F;
            temp = Convert.ToByte(MD748.VertragingRelais6);
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Convert.ToByte(MD748.VertragingRelais6);
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;


            // VertragingRelais7, input[489..490]. Unlike the thresholds only one byte is sent, so
            // the value range here is 0 to 255.
            mask = 0x0F;
            temp = Convert.ToByte(MD748.VertragingRelais7);
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Convert.ToByte(MD748.VertragingRelais7);
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;


            // VertragingOpenCollector1, input[491..492]. Example: 60 (0x3C) gives 67, 60.
            mask = 0x0F;
            temp = Convert.ToByte(MD748.VertragingOpenCollector1);
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Convert.ToByte(MD748.VertragingOpenCollector1);
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;


            // VertragingOpenCollector2, input[493..494]; pointer ends at 495.
            mask = 0x0F;
            temp = Convert.ToByte(MD748.VertragingOpenCollector2);
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Convert.ToByte(MD748.VertragingOpenCollector2);
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;
            //############################################################################
            //Naamzone0
            Temp1 = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[0].Naam);
            // Zone names take 20 characters each, zone z at 495 + 40z, so zone 0 uses
            // input[495..534]. Encoding.ASCII turns each character into one byte and substitutes
            // '?' (0x3F, sent as 67, 63) for characters outside ASCII. Because ASCII bytes stay
            // below 0x80, a name character's high half never exceeds 71.
            for (int i = 0; i < 20; i++)
            {
                // A real character is sent while i is within the encoded length and padding after
                // it. "Hal" gives 68, 56, 70, 49, 70, 60 and then 17 padding pairs; characters
                // after the twentieth are dropped.
                if (i < Temp1.Length)
                {

                    mask = 0x0F;
                    temp = Temp1[i];
                    temp &= mask;
                    temp += 48;
                    input[pointer + 1] = temp;
                    mask = 0xF0;
                    temp = Temp1[i];
                    temp &= mask;
                    temp /= 16;
                    temp += 64;
                    input[pointer] = temp;
                    pointer += 2;
                }
                else
                {
                    // Padding is the pair 64, 48, which is also what a zero byte would encode to.
                    input[pointer + 1] = 48;
                    input[pointer] = 64;
                    pointer += 2;
                }
            }
            //Naamzone1
            Temp1 = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[1].Naam);
            // Zone 1 name, input[535..574]. An empty name produces 20 padding pairs.
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp1.Length)
                {

                    mask = 0x0F;
                    temp = Temp1[i];
                    temp &= mask;
                    temp += 48;
                    input[pointer + 1] = temp;
                    mask = 0xF0;
                    temp = Temp1[i];
                    temp &= mask;
                    temp /= 16;
                    temp += 64;
                    input[pointer] = temp;
                    pointer += 2;
                }
                else
                {
                    input[pointer + 1] = 48;
                    input[pointer] = 64;
                    pointer += 2;
                }
            }
            //Naamzone2
            Temp1 = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[2].Naam);
            // Zone 2 name, input[575..614]. A space (0x20) gives 66, 48.
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp1.Length)
                {

                    mask = 0x0F;
                    temp = Temp1[i];
                    temp &= mask;
                    temp += 48;
                    input[pointer + 1] = temp;
                    mask = 0xF0;
                    temp = Temp1[i];
                    temp &= mask;
                    temp /= 16;
                    temp += 64;
                    input[pointer] = temp;
                    pointer += 2;
                }
                else
                {
                    input[pointer + 1] = 48;
                    input[pointer] = 64;
                    pointer += 2;
                }
            }
            //Naamzone3
            Temp1 = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[3].Naam);
            // Zone 3 name, input[615..654]. 'Z' (0x5A) gives 69, 58.
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp1.Length)
                {

                    mask = 0x0F;
                    temp = Temp1[i];
                    temp &= mask;
                    temp += 48;
                    input[pointer + 1] = temp;
                    mask = 0xF0;
                    temp = Temp1[i];
                    temp &= mask;
                    temp /= 16;
                    temp += 64;
                    input[pointer] = temp;
                    pointer += 2;
                }
                else
                {
                    input[pointer + 1] = 48;
                    input[pointer] = 64;
                    pointer += 2;
                }
            }
            //Naamzone4
            Temp1 = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[4].Naam);
            // Zone 4 name, input[655..694]. The digit '1' (0x31) gives 67, 49.
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp1.Length)
                {

                    mask = 0x0F;
                    temp = Temp1[i];
                    temp &= mask;
                    temp += 48;
                    input[pointer + 1] = temp;
                    mask = 0xF0;
                    temp = Temp1[i];
                    temp &= mask;
                    temp /= 16;
                    temp += 64;
                    input[pointer] = temp;
                    pointer += 2;
                }
                else
                {
                    input[pointer + 1] = 48;
                    input[pointer] = 64;
                    pointer += 2;
                }
            }
            //Naamzone5
            Temp1 = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[5].Naam);
            // Zone 5 name, input[695..734]. A name of exactly 20 characters fills the slot with no
            // padding.
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp1.Length)
                {

                    mask = 0x0F;
                    temp = Temp1[i];
                    temp &= mask;
                    temp += 48;
                    input[pointer + 1] = temp;
                    mask = 0xF0;
                    temp = Temp1[i];
                    temp &= mask;
                    temp /= 16;
                    temp += 64;
                    input[pointer] = temp;
                    pointer += 2;
                }
                else
                {
                    input[pointer + 1] = 48;
                    input[pointer] = 64;
                    pointer += 2;
                }
            }
            //Naamzone6
            Temp1 = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[6].Naam);
            // Zone 6 name, input[735..774]. 'e' (0x65) gives 70, 53.
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp1.Length)
                {

                    mask = 0x0F;
                    temp = Temp1[i];
                    temp &= mask;
                    temp += 48;
                    input[pointer + 1] = temp;
                    mask = 0xF0;
                    temp = Temp1[i];
                    temp &= mask;
                    temp /= 16;
                    temp += 64;
                    input[pointer] = temp;
                    pointer += 2;
                }
                else
                {
                    input[pointer + 1] = 48;
                    input[pointer] = 64;
                    pointer += 2;
                }
            }
            //Naamzone7
            Temp1 = System.Text.Encoding.ASCII.GetBytes(MD748.Zone[7].Naam);
            // Zone 7 name, input[775..814]; pointer ends at 815. 'z' (0x7A) gives 71, 58, the
            // highest first character a name can produce.
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp1.Length)
                {

                    mask = 0x0F;
                    temp = Temp1[i];
                    temp &= mask;
                    temp += 48;
                    input[pointer + 1] = temp;
                    mask = 0xF0;
                    temp = Temp1[i];
                    temp &= mask;
                    temp /= 16;
                    temp += 64;
                    input[pointer] = temp;
                    pointer += 2;
                }
                else
                {
                    input[pointer + 1] = 48;
                    input[pointer] = 64;
                    pointer += 2;
                }
            }
            //CodePC0
            Temp1 = System.Text.Encoding.ASCII.GetBytes(MD748.PinCodeUser);
            // PinCodeUser contributes exactly four bytes, read as Temp1[0] to Temp1[3] into
            // input[815..822]. A code shorter than four bytes makes the indexing throw before
            // sending, and characters after the fourth are not sent. Example: "1234" gives 67, 49,
            // 67, 50, 67, 51, 67, 52.
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[2];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[2];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[3];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[3];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;


            //CodePC1
            Temp1 = System.Text.Encoding.ASCII.GetBytes(MD748.PinCodeTechnieker);
            // PinCodeTechnieker follows the same four-byte rule at input[823..830]; pointer ends
            // at 831.
            mask = 0x0F;
            temp = Temp1[0];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[0];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[1];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[1];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[2];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[2];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            mask = 0x0F;
            temp = Temp1[3];
            temp &= mask;
            temp += 48;
            input[pointer + 1] = temp;
            mask = 0xF0;
            temp = Temp1[3];
            temp &= mask;
            temp /= 16;
            temp += 64;
            input[pointer] = temp;
            pointer += 2;

            //Naam Centrale
            Temp1 = System.Text.Encoding.ASCII.GetBytes(MD748.CentraleNaam);
            // CentraleNaam uses the same 20-character rule as the zone names, with ASCII
            // substitution, truncation and 64, 48 padding, at input[831..870].
            for (int i = 0; i < 20; i++)
            {
                if (i < Temp1.Length)
                {

                    mask = 0x0F;
                    temp = Temp1[i];
                    temp &= mask;
                    temp += 48;
                    input[pointer + 1] = temp;
                    mask = 0xF0;
                    temp = Temp1[i];
                    temp &= mask;
                    temp /= 16;
                    temp += 64;
                    input[pointer] = temp;
                    pointer += 2;
                }
                else
                {
                    input[pointer + 1] = 48;
                    input[pointer] = 64;
                    pointer += 2;
                }
            }
            //Maxppmzone0
            for (int i = 0; i < 8; i++)
            {
                // MaxPPM is written in a loop, but in the same four-character, low-byte-first form
                // as the thresholds, zone i at input[871 + 4i]. Example: 1000 (0x03E8) gives 78,
                // 56, 64, 51.
                Temp1 = BitConverter.GetBytes(MD748.Zone[i].MaxPPM);
                mask = 0x0F;
                temp = Temp1[0];
                temp &= mask;
                temp += 48;
                input[pointer + 1] = temp;
                mask = 0xF0;
                temp = Temp1[0];
                temp &= mask;
                temp /= 16;
                temp += 64;
                input[pointer] = temp;
                pointer += 2;

                mask = 0x0F;
                temp = Temp1[1];
                temp &= mask;
                temp += 48;
                input[pointer + 1] = temp;
                mask = 0xF0;
                temp = Temp1[1];
                temp &= mask;
                temp /= 16;
                temp += 64;
                input[pointer] = temp;
                pointer += 2;

            }
            //nulcalibratie0
            for (int i = 0; i < 8; i++)
            {
                // NulCalibratie uses the same layout, zone i at input[903 + 4i].
                Temp1 = BitConverter.GetBytes(MD748.Zone[i].NulCalibratie);
                mask = 0x0F;
                temp = Temp1[0];
                temp &= mask;
                temp += 48;
                input[pointer + 1] = temp;
                mask = 0xF0;
                temp = Temp1[0];
                temp &= mask;
                temp /= 16;
                temp += 64;
                input[pointer] = temp;
                pointer += 2;

                mask = 0x0F;
                temp = Temp1[1];
                temp &= mask;
                temp += 48;
                input[pointer + 1] = temp;
                mask = 0xF0;
                temp = Temp1[1];
                temp &= mask;
                temp /= 16;
                temp += 64;
                input[pointer] = temp;
                pointer += 2;

            }
            //Honderdcalibratie0
            for (int i = 0; i < 8; i++)
            {
                // HonderdCalibratie uses the same layout, zone i at input[935 + 4i]; the loop
                // leaves pointer at 967.
                Temp1 = BitConverter.GetBytes(MD748.Zone[i].HonderdCalibratie);
                mask = 0x0F;
                temp = Temp1[0];
                temp &= mask;
                temp += 48;
                input[pointer + 1] = temp;
                mask = 0xF0;
                temp = Temp1[0];
                temp &= mask;
                temp /= 16;
                temp += 64;
                input[pointer] = temp;
                pointer += 2;

                mask = 0x0F;
                temp = Temp1[1];
                temp &= mask;
                temp += 48;
                input[pointer + 1] = temp;
                mask = 0xF0;
                temp = Temp1[1];
                temp &= mask;
                temp /= 16;
                temp += 64;
                input[pointer] = temp;
                pointer += 2;

            }
            //Drift comp
            input[pointer] = 64;
            // The drift flag pair sits at input[967..968]. The high character is 64 and the low
            // one 48, or 49 when DriftCompensatie is set.
            input[pointer + 1] = 48;
            if (MD748.DriftCompensatie == true)
            {
                input[pointer + 1] += 1;
            }
            pointer += 2;

            // pointer is 969 here. Index 969 holds 0 while getBufferCS reads the buffer, and index
            // 970 is the last element of the 971-byte array.
            input[pointer + 0] = 0;
            // The closing 225 is the only other raw byte besides the header.
            input[pointer + 1] = 225;

            // getBufferCS receives the whole array, including the 0 at 969 and the 225 at 970, and
            // its byte result then replaces the 0.
            input[pointer] = getBufferCS(input);

                // The try covers only sending; exceptions raised while building the frame
                // propagate to the caller.
                try
                {
                    // Sends the complete 971-byte array in one call.
                    WriteToDevice(input);
                }
                catch (Exception)
                {

                    // Any exception from WriteToDevice is caught here and reported with
                    // ShowMessageBoxSendFailed. ZendConfig then returns normally, so the caller
                    // cannot tell from the call itself whether the frame went out.
                    ShowMessageBoxSendFailed();
                }




        }
        #endregion
    }
}
