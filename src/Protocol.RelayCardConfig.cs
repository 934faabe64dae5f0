/*
 * Builds a single framed message with the full configuration of one relay card, read from the
 * in-memory model MD748.RelaisKaart, and writes it to the device. ZendRelaiskaartConfig fills one
 * growing byte list in a fixed order: a raw header, then the card count and card index, then
 * per-zone relay bitmasks for five event kinds, then nine card-wide bitmasks, sixteen delay values
 * and the card's address. It ends with a checksum slot and an end byte. Every payload byte is sent
 * as two encoded bytes, its high nibble plus 0x40 followed by its low nibble plus 0x30, so the
 * encoded payload stays inside 0x30..0x4F. The checksum from getBufferCS is patched into its slot
 * before WriteToDevice sends the array. Only the send is guarded: a send failure shows
 * ShowMessageBoxSendFailed.
 */
namespace PCconfig_MD748
{
    using System;
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Windows.Forms;
    using System.Linq;
    using System.Xml.Serialization;

 
    
    

    
    
    

    
    

    public partial class Protocol
    {

        /// <summary>
        /// Serialises the card at index relaiskaart in MD748.RelaisKaart and sends it. The same
        /// integer is also sent in the frame as the card number. The card must exist and must have
        /// at least eight entries in zoneRelaiskaart, because zones 0..7 are read unconditionally.
        /// Building the frame is not inside the try block, so a bad index, a missing zone or a
        /// failing Convert.ToByte throws to the caller and nothing is sent. With all sections
        /// present the frame is always 241 bytes: 5 header bytes, 234 encoded payload bytes, the
        /// checksum and the end byte.
        /// </summary>
        public void ZendRelaiskaartConfig(int relaiskaart)
        {
            // Scratch variables shared by every encoding step below. Each step assigns mask and
            // its working byte before using them, so values left over from the previous step never
            // leak into the next one.
            byte mask,HexVal, LoByte;
            // The single buffer for the whole frame. Positions matter: later comments give frame
            // offsets counted from 0 at the leading 0xE0, and the checksum patch at the end relies
            // on the exact append order.
            List<byte> RelaiskaartConfig = new List<byte>();

            // Header bytes are appended raw, without the nibble encoding used for the payload. The
            // matching 0xE1 is appended after the checksum slot at the very end.
            RelaiskaartConfig.Add(0xE0);  //instant antwoord
            RelaiskaartConfig.Add(0x53);  //geef instellingen van relaiskaart naar copmputer 0x53
            // SourceAdres and DestinationAdres are fields of this partial class and are written as
            // single raw bytes. Their values are not range-limited here, so they can take any byte
            // value, unlike the encoded payload.
            RelaiskaartConfig.Add(SourceAdres);  // vanaf onze adres
            RelaiskaartConfig.Add(DestinationAdres);  // naar relaiskaartadres J15 aan de achterkant bij kanaal1 relaiskaart links boven in de hoek
            // Last raw header byte, at offset 4. From offset 5 up to the checksum slot, every byte
            // the method appends is nibble-encoded.
            RelaiskaartConfig.Add(0x55);  //Communicatie mag uit en is relaiskaart configuratie

            //aantal relaiskaarten 
            mask = 0xF0;
            // Offsets 5 and 6 carry the number of cards in the model. The int Count is cast to
            // byte, which in an unchecked build keeps only the low eight bits, so 300 cards would
            // be sent as 44. Example with 3 cards: high nibble 0 gives 0x40, low nibble 3 gives
            // 0x33.
            HexVal = (byte)MD748.RelaisKaart.Count;
            // Masking with 0xF0 and then dividing by 16 is the same as shifting right four bits.
            // Example for 0x2C: 0x2C & 0xF0 = 0x20, 0x20 / 16 = 2.
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            // Adding 0x40 maps the high nibble 0..15 to 0x40..0x4F. The receiver can tell a
            // high-nibble byte from a low-nibble byte by range alone.
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            // Low nibble: mask 0x0F, then add 0x30, which maps 0..15 to 0x30..0x3F. For 0x2C this
            // gives 0x0C + 0x30 = 0x3C, so 0x2C travels as 0x42, 0x3C.
            mask = 0x0F;
            // Count is read again rather than reused, because HexVal was overwritten by the
            // high-nibble result above.
            HexVal = (byte)MD748.RelaisKaart.Count;
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //vraag relaiskaart adres van welke relaiskaart de instellingen zijn
            mask = 0xF0;
            // Offsets 7 and 8 carry the card index itself, using the same two-byte encoding. Index
            // 0 becomes 0x40, 0x30, and index 17 (0x11) becomes 0x41, 0x31. The same value is used
            // below to look the card up in MD748.RelaisKaart, so what is sent always matches the
            // data being serialised.
            HexVal = (byte)relaiskaart;
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            // The index is recast from the int parameter because HexVal now holds the encoded high
            // nibble.
            HexVal = (byte)relaiskaart;
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);


            //___algemeen_instellingen______________________________________________________________________________
            byte HiByte1 = 0;
            byte LoByte2 = 0;
            // Alarm 1 section, frame offsets 9..40. Zones go out in order 0..7 and each
            // contributes four encoded bytes, so zone i occupies offsets 9+4i to 12+4i. For
            // example, zone 5 is at 29..32.
            for (int i = 0; i < 8; i++)
            {
                //alarm 1 uitslag
                LoByte2 = 0;
                // The reset is required because the masks are built by addition. Without it, the
                // previous zone's bits would be added again and the byte could wrap past 0xFF into
                // a wrong mask.
                HiByte1 = 0;
                    // Relay n for n in 1..8 sets bit n-1 of LoByte2, weights 0x01 up to 0x80. Each
                    // relay's flag is read from the zone's Alarm1StuuringRelaisKaart set.
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais1)
                    {
                        // Addition works as a bitwise OR here because each branch runs at most
                        // once and adds a distinct power of two. The sum therefore tops out at
                        // 0xFF with no carries between bits.
                        LoByte2 = (byte)(LoByte2 + 0x01);
                    }
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais2)
                    {
                        LoByte2 = (byte)(LoByte2 + 0x02);
                    }
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais3)
                    {
                        LoByte2 = (byte)(LoByte2 + 0x04);
                    }
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais4)
                    {
                        LoByte2 = (byte)(LoByte2 + 0x08);
                    }
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais5)
                    {
                        LoByte2 = (byte)(LoByte2 + 0x10);
                    }
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais6)
                    {
                        LoByte2 = (byte)(LoByte2 + 0x20);
                    }
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais7)
                    {
                        LoByte2 = (byte)(LoByte2 + 0x40);
                    }
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais8)
                    {
                        LoByte2 = (byte)(LoByte2 + 0x80);
                    }
                    // Relays 9..16 go into HiByte1, relay n setting bit n-9. For example, Relais9
                    // adds 0x01 and Relais16 adds 0x80.
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais9)
                    {
                        HiByte1 = (byte)(HiByte1 + 0x01);
                    }
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais10)
                    {
                        HiByte1 = (byte)(HiByte1 + 0x02);
                    }
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais11)
                    {
                        HiByte1 = (byte)(HiByte1 + 0x04);
                    }
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais12)
                    {
                        HiByte1 = (byte)(HiByte1 + 0x08);
                    }
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais13)
                    {
                        HiByte1 = (byte)(HiByte1 + 0x10);
                    }
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais14)
                    {
                        HiByte1 = (byte)(HiByte1 + 0x20);
                    }
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais15)
                    {
                        HiByte1 = (byte)(HiByte1 + 0x40);
                    }
                    if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais16)
                    {
                        HiByte1 = (byte)(HiByte1 + 0x80);
                    }


                // The 16-bit mask is emitted low byte first, and each byte is sent high nibble
                // first. Example with Relais1, Relais3 and Relais8 on: LoByte2 = 0x01+0x04+0x80 =
                // 0x85, which is sent as 0x48, 0x35.
                mask = 0xF0;
                // The high nibble is computed in the copy LoByte, so LoByte2 still holds the full
                // mask for the low-nibble step that follows.
                LoByte = LoByte2;
                LoByte = (byte)(LoByte & mask);
                LoByte = (byte)(LoByte / 16);
                LoByte = (byte)(LoByte + 0x40);
                RelaiskaartConfig.Add(LoByte);
                mask = 0x0F;
                // LoByte2 is overwritten with its own encoded low nibble. From here on it no
                // longer holds the relay mask, which is why the next zone starts by resetting it.
                LoByte2 = (byte)(LoByte2 & mask);
                LoByte2 = (byte)(LoByte2 + 0x30);
                RelaiskaartConfig.Add(LoByte2);

                mask = 0xF0;
                // Same split for relays 9..16. With Relais9 and Relais16 on, HiByte1 = 0x81, which
                // goes out as 0x48, 0x31.
                LoByte = HiByte1;
                LoByte = (byte)(LoByte & mask);
                LoByte = (byte)(LoByte / 16);
                LoByte = (byte)(LoByte + 0x40);
                RelaiskaartConfig.Add(LoByte);
                mask = 0x0F;
                // HiByte1 is reused as the output byte, just as LoByte2 was. After this append the
                // zone's four bytes are, in order, the low byte high nibble, low byte low nibble,
                // high byte high nibble and high byte low nibble.
                HiByte1 = (byte)(HiByte1 & mask);
                HiByte1 = (byte)(HiByte1 + 0x30);
                RelaiskaartConfig.Add(HiByte1);

            }



            // Alarm 2 section, frame offsets 41..72, laid out like alarm 1 but read from
            // Alarm2StuuringRelaisKaart. Zone i sits at 41+4i, so zone 7 closes the section at
            // 69..72.
            for (int i = 0; i < 8; i++)
            {
                //alarm 2 uitslag
                LoByte2 = 0;
                // Same reset as in the alarm 1 loop. The variables still hold encoded bytes from
                // the last zone of the previous section.
                HiByte1 = 0;
                // Relays 1..8 map to bits 0..7 of LoByte2, in the same order as alarm 1, so a
                // receiver can decode every zone mask the same way.
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais1)
                {
                    LoByte2 = (byte)(LoByte2 + 0x01);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais2)
                {
                    LoByte2 = (byte)(LoByte2 + 0x02);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais3)
                {
                    LoByte2 = (byte)(LoByte2 + 0x04);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais4)
                {
                    LoByte2 = (byte)(LoByte2 + 0x08);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais5)
                {
                    LoByte2 = (byte)(LoByte2 + 0x10);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais6)
                {
                    LoByte2 = (byte)(LoByte2 + 0x20);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais7)
                {
                    LoByte2 = (byte)(LoByte2 + 0x40);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais8)
                {
                    LoByte2 = (byte)(LoByte2 + 0x80);
                }
                // Relays 9..16 of the alarm 2 mask, added into HiByte1 with the weights
                // 0x01..0x80.
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais9)
                {
                    HiByte1 = (byte)(HiByte1 + 0x01);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais10)
                {
                    HiByte1 = (byte)(HiByte1 + 0x02);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais11)
                {
                    HiByte1 = (byte)(HiByte1 + 0x04);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais12)
                {
                    HiByte1 = (byte)(HiByte1 + 0x08);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais13)
                {
                    HiByte1 = (byte)(HiByte1 + 0x10);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais14)
                {
                    HiByte1 = (byte)(HiByte1 + 0x20);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais15)
                {
                    HiByte1 = (byte)(HiByte1 + 0x40);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais16)
                {
                    HiByte1 = (byte)(HiByte1 + 0x80);
                }


                // Example with all sixteen alarm 2 relays on: LoByte2 and HiByte1 are both 0xFF,
                // giving 0x4F, 0x3F, 0x4F, 0x3F.
                mask = 0xF0;
                LoByte = LoByte2;
                LoByte = (byte)(LoByte & mask);
                LoByte = (byte)(LoByte / 16);
                LoByte = (byte)(LoByte + 0x40);
                RelaiskaartConfig.Add(LoByte);
                mask = 0x0F;
                LoByte2 = (byte)(LoByte2 & mask);
                LoByte2 = (byte)(LoByte2 + 0x30);
                RelaiskaartConfig.Add(LoByte2);

                // Second half of the zone's group: the relays 9..16 byte, encoded the same way as
                // the first half.
                mask = 0xF0;
                LoByte = HiByte1;
                LoByte = (byte)(LoByte & mask);
                LoByte = (byte)(LoByte / 16);
                LoByte = (byte)(LoByte + 0x40);
                RelaiskaartConfig.Add(LoByte);
                mask = 0x0F;
                HiByte1 = (byte)(HiByte1 & mask);
                HiByte1 = (byte)(HiByte1 + 0x30);
                RelaiskaartConfig.Add(HiByte1);

            }


            // Alarm 3 section, frame offsets 73..104, filled from Alarm3StuuringRelaisKaart. Zone
            // 0 starts at 73 and zone i at 73+4i.
            for (int i = 0; i < 8; i++)
            {
                //alarm 3 uitslag
                LoByte2 = 0;
                // Reset per zone so that each zone's mask reflects only its own flags.
                HiByte1 = 0;
                // Bit mapping matches the other zone sections: relay 1 is 0x01 of LoByte2 and
                // relay 8 is 0x80.
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais1)
                {
                    LoByte2 = (byte)(LoByte2 + 0x01);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais2)
                {
                    LoByte2 = (byte)(LoByte2 + 0x02);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais3)
                {
                    LoByte2 = (byte)(LoByte2 + 0x04);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais4)
                {
                    LoByte2 = (byte)(LoByte2 + 0x08);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais5)
                {
                    LoByte2 = (byte)(LoByte2 + 0x10);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais6)
                {
                    LoByte2 = (byte)(LoByte2 + 0x20);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais7)
                {
                    LoByte2 = (byte)(LoByte2 + 0x40);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais8)
                {
                    LoByte2 = (byte)(LoByte2 + 0x80);
                }
                // Upper eight relays go into HiByte1.
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais9)
                {
                    HiByte1 = (byte)(HiByte1 + 0x01);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais10)
                {
                    HiByte1 = (byte)(HiByte1 + 0x02);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais11)
                {
                    HiByte1 = (byte)(HiByte1 + 0x04);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais12)
                {
                    HiByte1 = (byte)(HiByte1 + 0x08);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais13)
                {
                    HiByte1 = (byte)(HiByte1 + 0x10);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais14)
                {
                    HiByte1 = (byte)(HiByte1 + 0x20);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais15)
                {
                    HiByte1 = (byte)(HiByte1 + 0x40);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais16)
                {
                    HiByte1 = (byte)(HiByte1 + 0x80);
                }


                // A zone with no relays selected still sends four bytes, 0x40, 0x30, 0x40, 0x30.
                // Every section therefore has a fixed length, and the offsets of everything after
                // it never shift.
                mask = 0xF0;
                LoByte = LoByte2;
                LoByte = (byte)(LoByte & mask);
                LoByte = (byte)(LoByte / 16);
                LoByte = (byte)(LoByte + 0x40);
                RelaiskaartConfig.Add(LoByte);
                mask = 0x0F;
                LoByte2 = (byte)(LoByte2 & mask);
                LoByte2 = (byte)(LoByte2 + 0x30);
                RelaiskaartConfig.Add(LoByte2);

                // Encoding of the relays 9..16 byte for the alarm 3 zone.
                mask = 0xF0;
                LoByte = HiByte1;
                LoByte = (byte)(LoByte & mask);
                LoByte = (byte)(LoByte / 16);
                LoByte = (byte)(LoByte + 0x40);
                RelaiskaartConfig.Add(LoByte);
                mask = 0x0F;
                HiByte1 = (byte)(HiByte1 & mask);
                HiByte1 = (byte)(HiByte1 + 0x30);
                RelaiskaartConfig.Add(HiByte1);

            }

             

            // Alarm 4 section, frame offsets 105..136, read from Alarm4StuuringRelaisKaart. Zone i
            // sits at 105+4i.
            for (int i = 0; i < 8; i++)
            {
                //alarm 4 uitslag
                LoByte2 = 0;
                // Reset before accumulating this zone's alarm 4 mask.
                HiByte1 = 0;
                // Relay 1 of the alarm 4 mask. Weights double per relay up to relay 8.
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais1)
                {
                    LoByte2 = (byte)(LoByte2 + 0x01);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais2)
                {
                    LoByte2 = (byte)(LoByte2 + 0x02);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais3)
                {
                    LoByte2 = (byte)(LoByte2 + 0x04);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais4)
                {
                    LoByte2 = (byte)(LoByte2 + 0x08);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais5)
                {
                    LoByte2 = (byte)(LoByte2 + 0x10);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais6)
                {
                    LoByte2 = (byte)(LoByte2 + 0x20);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais7)
                {
                    LoByte2 = (byte)(LoByte2 + 0x40);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais8)
                {
                    LoByte2 = (byte)(LoByte2 + 0x80);
                }
                // Relays 9..16 of alarm 4 go into HiByte1.
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais9)
                {
                    HiByte1 = (byte)(HiByte1 + 0x01);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais10)
                {
                    HiByte1 = (byte)(HiByte1 + 0x02);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais11)
                {
                    HiByte1 = (byte)(HiByte1 + 0x04);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais12)
                {
                    HiByte1 = (byte)(HiByte1 + 0x08);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais13)
                {
                    HiByte1 = (byte)(HiByte1 + 0x10);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais14)
                {
                    HiByte1 = (byte)(HiByte1 + 0x20);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais15)
                {
                    HiByte1 = (byte)(HiByte1 + 0x40);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais16)
                {
                    HiByte1 = (byte)(HiByte1 + 0x80);
                }


                // Example with only Relais5 and Relais6 on: LoByte2 = 0x10+0x20 = 0x30, sent as
                // 0x43, 0x30. HiByte1 stays 0 and is sent as 0x40, 0x30.
                mask = 0xF0;
                LoByte = LoByte2;
                LoByte = (byte)(LoByte & mask);
                LoByte = (byte)(LoByte / 16);
                LoByte = (byte)(LoByte + 0x40);
                RelaiskaartConfig.Add(LoByte);
                mask = 0x0F;
                LoByte2 = (byte)(LoByte2 & mask);
                LoByte2 = (byte)(LoByte2 + 0x30);
                RelaiskaartConfig.Add(LoByte2);

                // High byte of the alarm 4 mask, emitted after the low byte.
                mask = 0xF0;
                LoByte = HiByte1;
                LoByte = (byte)(LoByte & mask);
                LoByte = (byte)(LoByte / 16);
                LoByte = (byte)(LoByte + 0x40);
                RelaiskaartConfig.Add(LoByte);
                mask = 0x0F;
                HiByte1 = (byte)(HiByte1 & mask);
                HiByte1 = (byte)(HiByte1 + 0x30);
                RelaiskaartConfig.Add(HiByte1);

            }


 
            // Last per-zone section, frame offsets 137..168, read from FoutStuuringRelaisKaart.
            // The five zone sections together take 5 × 8 × 4 = 160 encoded bytes.
            for (int i = 0; i < 8; i++)
            {
                //fout uitslag
                LoByte2 = 0;
                // Per-zone reset, as in the four alarm loops.
                HiByte1 = 0;
                // Same relay-to-bit order as the alarm sections.
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais1)
                {
                    LoByte2 = (byte)(LoByte2 + 0x01);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais2)
                {
                    LoByte2 = (byte)(LoByte2 + 0x02);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais3)
                {
                    LoByte2 = (byte)(LoByte2 + 0x04);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais4)
                {
                    LoByte2 = (byte)(LoByte2 + 0x08);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais5)
                {
                    LoByte2 = (byte)(LoByte2 + 0x10);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais6)
                {
                    LoByte2 = (byte)(LoByte2 + 0x20);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais7)
                {
                    LoByte2 = (byte)(LoByte2 + 0x40);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais8)
                {
                    LoByte2 = (byte)(LoByte2 + 0x80);
                }
                // Relays 9..16 of the zone's fault mask.
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais9)
                {
                    HiByte1 = (byte)(HiByte1 + 0x01);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais10)
                {
                    HiByte1 = (byte)(HiByte1 + 0x02);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais11)
                {
                    HiByte1 = (byte)(HiByte1 + 0x04);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais12)
                {
                    HiByte1 = (byte)(HiByte1 + 0x08);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais13)
                {
                    HiByte1 = (byte)(HiByte1 + 0x10);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais14)
                {
                    HiByte1 = (byte)(HiByte1 + 0x20);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais15)
                {
                    HiByte1 = (byte)(HiByte1 + 0x40);
                }
                if (MD748.RelaisKaart[relaiskaart].zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais16)
                {
                    HiByte1 = (byte)(HiByte1 + 0x80);
                }


                // The encoding here is identical to the alarm sections, so the low byte of the
                // fault mask is sent before its high byte.
                mask = 0xF0;
                LoByte = LoByte2;
                LoByte = (byte)(LoByte & mask);
                LoByte = (byte)(LoByte / 16);
                LoByte = (byte)(LoByte + 0x40);
                RelaiskaartConfig.Add(LoByte);
                mask = 0x0F;
                LoByte2 = (byte)(LoByte2 & mask);
                LoByte2 = (byte)(LoByte2 + 0x30);
                RelaiskaartConfig.Add(LoByte2);

                // High byte of the fault mask. This is the last append inside the zone loops.
                mask = 0xF0;
                LoByte = HiByte1;
                LoByte = (byte)(LoByte & mask);
                LoByte = (byte)(LoByte / 16);
                LoByte = (byte)(LoByte + 0x40);
                RelaiskaartConfig.Add(LoByte);
                mask = 0x0F;
                HiByte1 = (byte)(HiByte1 & mask);
                HiByte1 = (byte)(HiByte1 + 0x30);
                RelaiskaartConfig.Add(HiByte1);

            }

            //alg alarm uitslag
            LoByte2 = 0;
            // The reset is still needed: both variables hold encoded bytes from zone 7 of the
            // fault loop.
            HiByte1 = 0;

            // Relay n sets bit n-1 of LoByte2 for n up to 8, the same as in the zone masks.
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais1)
            {
                LoByte2 = (byte)(LoByte2 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais2)
            {
                LoByte2 = (byte)(LoByte2 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais3)
            {
                LoByte2 = (byte)(LoByte2 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais4)
            {
                LoByte2 = (byte)(LoByte2 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais5)
            {
                LoByte2 = (byte)(LoByte2 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais6)
            {
                LoByte2 = (byte)(LoByte2 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais7)
            {
                LoByte2 = (byte)(LoByte2 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais8)
            {
                LoByte2 = (byte)(LoByte2 + 0x80);
            }
            // Relays 9..16 of the card-wide alarm mask.
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais9)
            {
                HiByte1 = (byte)(HiByte1 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais10)
            {
                HiByte1 = (byte)(HiByte1 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais11)
            {
                HiByte1 = (byte)(HiByte1 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais12)
            {
                HiByte1 = (byte)(HiByte1 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais13)
            {
                HiByte1 = (byte)(HiByte1 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais14)
            {
                HiByte1 = (byte)(HiByte1 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais15)
            {
                HiByte1 = (byte)(HiByte1 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgAlarmStuuringRelaisKaart.Relais16)
            {
                HiByte1 = (byte)(HiByte1 + 0x80);
            }

            // Example with Relais2 and Relais4 on: LoByte2 = 0x0A, sent as 0x40, 0x3A.
            mask = 0xF0;
            LoByte = LoByte2;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);

            mask = 0x0F;
            LoByte2 = (byte)(LoByte2 & mask);
            LoByte2 = (byte)(LoByte2 + 0x30);
            RelaiskaartConfig.Add(LoByte2);

            // Upper byte of the card-wide alarm mask. It completes offsets 171..172.
            mask = 0xF0;
            LoByte = HiByte1;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            HiByte1 = (byte)(HiByte1 & mask);
            HiByte1 = (byte)(HiByte1 + 0x30);
            RelaiskaartConfig.Add(HiByte1);


            //alg fout uitslag
            LoByte2 = 0;
            // Resetting both bytes clears the encoded leftovers of the previous group.
            HiByte1 = 0;

            // Relays 1..8 of the card-wide fault mask.
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais1)
            {
                LoByte2 = (byte)(LoByte2 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais2)
            {
                LoByte2 = (byte)(LoByte2 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais3)
            {
                LoByte2 = (byte)(LoByte2 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais4)
            {
                LoByte2 = (byte)(LoByte2 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais5)
            {
                LoByte2 = (byte)(LoByte2 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais6)
            {
                LoByte2 = (byte)(LoByte2 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais7)
            {
                LoByte2 = (byte)(LoByte2 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais8)
            {
                LoByte2 = (byte)(LoByte2 + 0x80);
            }
            // Relays 9..16 into HiByte1.
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais9)
            {
                HiByte1 = (byte)(HiByte1 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais10)
            {
                HiByte1 = (byte)(HiByte1 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais11)
            {
                HiByte1 = (byte)(HiByte1 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais12)
            {
                HiByte1 = (byte)(HiByte1 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais13)
            {
                HiByte1 = (byte)(HiByte1 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais14)
            {
                HiByte1 = (byte)(HiByte1 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais15)
            {
                HiByte1 = (byte)(HiByte1 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].AlgFoutStuuringRelaisKaart.Relais16)
            {
                HiByte1 = (byte)(HiByte1 + 0x80);
            }

            // Low byte of the fault mask, split into two nibble bytes.
            mask = 0xF0;
            LoByte = LoByte2;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            LoByte2 = (byte)(LoByte2 & mask);
            LoByte2 = (byte)(LoByte2 + 0x30);
            RelaiskaartConfig.Add(LoByte2);

            // High byte of the fault mask.
            mask = 0xF0;
            LoByte = HiByte1;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            HiByte1 = (byte)(HiByte1 & mask);
            HiByte1 = (byte)(HiByte1 + 0x30);
            RelaiskaartConfig.Add(HiByte1);

            //voedings fout
            LoByte2 = 0;
            // Reset before this group is built.
            HiByte1 = 0;

            // Relays 1..8, one bit each.
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais1)
            {
                LoByte2 = (byte)(LoByte2 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais2)
            {
                LoByte2 = (byte)(LoByte2 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais3)
            {
                LoByte2 = (byte)(LoByte2 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais4)
            {
                LoByte2 = (byte)(LoByte2 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais5)
            {
                LoByte2 = (byte)(LoByte2 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais6)
            {
                LoByte2 = (byte)(LoByte2 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais7)
            {
                LoByte2 = (byte)(LoByte2 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais8)
            {
                LoByte2 = (byte)(LoByte2 + 0x80);
            }
            // Relays 9..16 of the supply-fault mask.
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais9)
            {
                HiByte1 = (byte)(HiByte1 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais10)
            {
                HiByte1 = (byte)(HiByte1 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais11)
            {
                HiByte1 = (byte)(HiByte1 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais12)
            {
                HiByte1 = (byte)(HiByte1 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais13)
            {
                HiByte1 = (byte)(HiByte1 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais14)
            {
                HiByte1 = (byte)(HiByte1 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais15)
            {
                HiByte1 = (byte)(HiByte1 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].VoedingsFoutStuuringRelaisKaart.Relais16)
            {
                HiByte1 = (byte)(HiByte1 + 0x80);
            }

            // Example with Relais7 on alone: LoByte2 = 0x40, sent as 0x44, 0x30.
            mask = 0xF0;
            LoByte = LoByte2;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            LoByte2 = (byte)(LoByte2 & mask);
            LoByte2 = (byte)(LoByte2 + 0x30);
            RelaiskaartConfig.Add(LoByte2);

            // High byte of the supply-fault mask. It completes offsets 179..180.
            mask = 0xF0;
            LoByte = HiByte1;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            HiByte1 = (byte)(HiByte1 & mask);
            HiByte1 = (byte)(HiByte1 + 0x30);
            RelaiskaartConfig.Add(HiByte1);

            //OnOffStuuringRelaisKaart
            LoByte2 = 0;
            // Fresh zeroes for this group's accumulation.
            HiByte1 = 0;

            // Relays 1..8 of this mask.
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais1)
            {
                LoByte2 = (byte)(LoByte2 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais2)
            {
                LoByte2 = (byte)(LoByte2 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais3)
            {
                LoByte2 = (byte)(LoByte2 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais4)
            {
                LoByte2 = (byte)(LoByte2 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais5)
            {
                LoByte2 = (byte)(LoByte2 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais6)
            {
                LoByte2 = (byte)(LoByte2 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais7)
            {
                LoByte2 = (byte)(LoByte2 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais8)
            {
                LoByte2 = (byte)(LoByte2 + 0x80);
            }
            // Relays 9..16 into HiByte1.
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais9)
            {
                HiByte1 = (byte)(HiByte1 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais10)
            {
                HiByte1 = (byte)(HiByte1 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais11)
            {
                HiByte1 = (byte)(HiByte1 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais12)
            {
                HiByte1 = (byte)(HiByte1 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais13)
            {
                HiByte1 = (byte)(HiByte1 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais14)
            {
                HiByte1 = (byte)(HiByte1 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais15)
            {
                HiByte1 = (byte)(HiByte1 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].OnOfStuuringRelaisKaart.Relais16)
            {
                HiByte1 = (byte)(HiByte1 + 0x80);
            }

            // The low byte of this mask is sent before its high byte, as in every other group.
            mask = 0xF0;
            LoByte = LoByte2;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            LoByte2 = (byte)(LoByte2 & mask);
            LoByte2 = (byte)(LoByte2 + 0x30);
            RelaiskaartConfig.Add(LoByte2);

            // High byte, which ends at offset 184.
            mask = 0xF0;
            LoByte = HiByte1;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            HiByte1 = (byte)(HiByte1 & mask);
            HiByte1 = (byte)(HiByte1 + 0x30);
            RelaiskaartConfig.Add(HiByte1);

            //ResetStuuringRelaisKaart
            LoByte2 = 0;
            // Reset the accumulators before this group.
            HiByte1 = 0;

            // Relays 1..8 of the reset mask.
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais1)
            {
                LoByte2 = (byte)(LoByte2 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais2)
            {
                LoByte2 = (byte)(LoByte2 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais3)
            {
                LoByte2 = (byte)(LoByte2 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais4)
            {
                LoByte2 = (byte)(LoByte2 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais5)
            {
                LoByte2 = (byte)(LoByte2 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais6)
            {
                LoByte2 = (byte)(LoByte2 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais7)
            {
                LoByte2 = (byte)(LoByte2 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais8)
            {
                LoByte2 = (byte)(LoByte2 + 0x80);
            }
            // Relays 9..16 of the reset mask.
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais9)
            {
                HiByte1 = (byte)(HiByte1 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais10)
            {
                HiByte1 = (byte)(HiByte1 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais11)
            {
                HiByte1 = (byte)(HiByte1 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais12)
            {
                HiByte1 = (byte)(HiByte1 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais13)
            {
                HiByte1 = (byte)(HiByte1 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais14)
            {
                HiByte1 = (byte)(HiByte1 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais15)
            {
                HiByte1 = (byte)(HiByte1 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].ResetSturingRelaisKaart.Relais16)
            {
                HiByte1 = (byte)(HiByte1 + 0x80);
            }

            // Example with Relais1 through Relais4 on: LoByte2 = 0x0F, sent as 0x40, 0x3F.
            mask = 0xF0;
            LoByte = LoByte2;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            LoByte2 = (byte)(LoByte2 & mask);
            LoByte2 = (byte)(LoByte2 + 0x30);
            RelaiskaartConfig.Add(LoByte2);

            // High byte of the reset mask.
            mask = 0xF0;
            LoByte = HiByte1;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            HiByte1 = (byte)(HiByte1 & mask);
            HiByte1 = (byte)(HiByte1 + 0x30);
            RelaiskaartConfig.Add(HiByte1);


            //Latch instelling
            LoByte2 = 0;
            // Reset the accumulators for the latch group.
            HiByte1 = 0;

            // One flag per relay. Relay 1 is the lowest bit.
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais1)
            {
                LoByte2 = (byte)(LoByte2 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais2)
            {
                LoByte2 = (byte)(LoByte2 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais3)
            {
                LoByte2 = (byte)(LoByte2 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais4)
            {
                LoByte2 = (byte)(LoByte2 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais5)
            {
                LoByte2 = (byte)(LoByte2 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais6)
            {
                LoByte2 = (byte)(LoByte2 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais7)
            {
                LoByte2 = (byte)(LoByte2 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais8)
            {
                LoByte2 = (byte)(LoByte2 + 0x80);
            }
            // Relays 9..16 of the latch mask.
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais9)
            {
                HiByte1 = (byte)(HiByte1 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais10)
            {
                HiByte1 = (byte)(HiByte1 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais11)
            {
                HiByte1 = (byte)(HiByte1 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais12)
            {
                HiByte1 = (byte)(HiByte1 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais13)
            {
                HiByte1 = (byte)(HiByte1 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais14)
            {
                HiByte1 = (byte)(HiByte1 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais15)
            {
                HiByte1 = (byte)(HiByte1 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].LatchInstellingRelaisKaart.Relais16)
            {
                HiByte1 = (byte)(HiByte1 + 0x80);
            }

            // Low byte of the latch mask, high nibble first.
            mask = 0xF0;
            LoByte = LoByte2;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            LoByte2 = (byte)(LoByte2 & mask);
            LoByte2 = (byte)(LoByte2 + 0x30);
            RelaiskaartConfig.Add(LoByte2);

            // High byte of the latch mask, ending at offset 192.
            mask = 0xF0;
            LoByte = HiByte1;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            HiByte1 = (byte)(HiByte1 & mask);
            HiByte1 = (byte)(HiByte1 + 0x30);
            RelaiskaartConfig.Add(HiByte1);

            //FailSafe instelling
            LoByte2 = 0;
            // Reset the accumulators for the fail-safe group.
            HiByte1 = 0;

            // Relays 1..8 of the fail-safe mask.
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais1)
            {
                LoByte2 = (byte)(LoByte2 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais2)
            {
                LoByte2 = (byte)(LoByte2 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais3)
            {
                LoByte2 = (byte)(LoByte2 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais4)
            {
                LoByte2 = (byte)(LoByte2 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais5)
            {
                LoByte2 = (byte)(LoByte2 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais6)
            {
                LoByte2 = (byte)(LoByte2 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais7)
            {
                LoByte2 = (byte)(LoByte2 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais8)
            {
                LoByte2 = (byte)(LoByte2 + 0x80);
            }
            // Relays 9..16 of the fail-safe mask.
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais9)
            {
                HiByte1 = (byte)(HiByte1 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais10)
            {
                HiByte1 = (byte)(HiByte1 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais11)
            {
                HiByte1 = (byte)(HiByte1 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais12)
            {
                HiByte1 = (byte)(HiByte1 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais13)
            {
                HiByte1 = (byte)(HiByte1 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais14)
            {
                HiByte1 = (byte)(HiByte1 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais15)
            {
                HiByte1 = (byte)(HiByte1 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].FailSafeInstellingRelaisKaart.Relais16)
            {
                HiByte1 = (byte)(HiByte1 + 0x80);
            }

            // Example with Relais8 on alone: LoByte2 = 0x80, sent as 0x48, 0x30.
            mask = 0xF0;
            LoByte = LoByte2;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            LoByte2 = (byte)(LoByte2 & mask);
            LoByte2 = (byte)(LoByte2 + 0x30);
            RelaiskaartConfig.Add(LoByte2);

            // High byte of the fail-safe mask.
            mask = 0xF0;
            LoByte = HiByte1;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            HiByte1 = (byte)(HiByte1 & mask);
            HiByte1 = (byte)(HiByte1 + 0x30);
            RelaiskaartConfig.Add(HiByte1);

            //AfvallenBijStille
            LoByte2 = 0;
            // Reset the accumulators for this group.
            HiByte1 = 0;

            // Relays 1..8 of this mask.
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais1)
            {
                LoByte2 = (byte)(LoByte2 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais2)
            {
                LoByte2 = (byte)(LoByte2 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais3)
            {
                LoByte2 = (byte)(LoByte2 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais4)
            {
                LoByte2 = (byte)(LoByte2 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais5)
            {
                LoByte2 = (byte)(LoByte2 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais6)
            {
                LoByte2 = (byte)(LoByte2 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais7)
            {
                LoByte2 = (byte)(LoByte2 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais8)
            {
                LoByte2 = (byte)(LoByte2 + 0x80);
            }
            // Relays 9..16 of this mask.
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais9)
            {
                HiByte1 = (byte)(HiByte1 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais10)
            {
                HiByte1 = (byte)(HiByte1 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais11)
            {
                HiByte1 = (byte)(HiByte1 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais12)
            {
                HiByte1 = (byte)(HiByte1 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais13)
            {
                HiByte1 = (byte)(HiByte1 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais14)
            {
                HiByte1 = (byte)(HiByte1 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais15)
            {
                HiByte1 = (byte)(HiByte1 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].AfvallenBijStilteRelaisKaart.Relais16)
            {
                HiByte1 = (byte)(HiByte1 + 0x80);
            }

            // Low byte first, as in every group.
            mask = 0xF0;
            LoByte = LoByte2;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            LoByte2 = (byte)(LoByte2 & mask);
            LoByte2 = (byte)(LoByte2 + 0x30);
            RelaiskaartConfig.Add(LoByte2);

            // High byte, ending at offset 200.
            mask = 0xF0;
            LoByte = HiByte1;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            HiByte1 = (byte)(HiByte1 & mask);
            HiByte1 = (byte)(HiByte1 + 0x30);
            RelaiskaartConfig.Add(HiByte1);

            //EnabeldVertragingRelaisKaart
            LoByte2 = 0;
            // Reset the accumulators for the last mask.
            HiByte1 = 0;

            // Relays 1..8 of the mask that enables a delay per relay.
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais1)
            {
                LoByte2 = (byte)(LoByte2 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais2)
            {
                LoByte2 = (byte)(LoByte2 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais3)
            {
                LoByte2 = (byte)(LoByte2 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais4)
            {
                LoByte2 = (byte)(LoByte2 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais5)
            {
                LoByte2 = (byte)(LoByte2 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais6)
            {
                LoByte2 = (byte)(LoByte2 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais7)
            {
                LoByte2 = (byte)(LoByte2 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais8)
            {
                LoByte2 = (byte)(LoByte2 + 0x80);
            }
            // Relays 9..16 of the same mask.
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais9)
            {
                HiByte1 = (byte)(HiByte1 + 0x01);
            }
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais10)
            {
                HiByte1 = (byte)(HiByte1 + 0x02);
            }
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais11)
            {
                HiByte1 = (byte)(HiByte1 + 0x04);
            }
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais12)
            {
                HiByte1 = (byte)(HiByte1 + 0x08);
            }
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais13)
            {
                HiByte1 = (byte)(HiByte1 + 0x10);
            }
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais14)
            {
                HiByte1 = (byte)(HiByte1 + 0x20);
            }
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais15)
            {
                HiByte1 = (byte)(HiByte1 + 0x40);
            }
            if (MD748.RelaisKaart[relaiskaart].EnabeldVertragingRelaisKaart.Relais16)
            {
                HiByte1 = (byte)(HiByte1 + 0x80);
            }

            // Low byte of this mask.
            mask = 0xF0;
            LoByte = LoByte2;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            LoByte2 = (byte)(LoByte2 & mask);
            LoByte2 = (byte)(LoByte2 + 0x30);
            RelaiskaartConfig.Add(LoByte2);

            // High byte, ending at offset 204.
            mask = 0xF0;
            LoByte = HiByte1;
            LoByte = (byte)(LoByte & mask);
            LoByte = (byte)(LoByte / 16);
            LoByte = (byte)(LoByte + 0x40);
            RelaiskaartConfig.Add(LoByte);
            mask = 0x0F;
            HiByte1 = (byte)(HiByte1 & mask);
            HiByte1 = (byte)(HiByte1 + 0x30);
            RelaiskaartConfig.Add(HiByte1);

            //VertragingstijdRelais1
            mask = 0xF0;
            // The property is converted once for the high nibble and read and converted again for
            // the low nibble.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais1);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            // Second read of the same delay, this time for the low nibble.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais1);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //VertragingstijdRelais2
            mask = 0xF0;
            // Relay 2's delay, at offsets 207..208.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais2);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais2);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //VertragingstijdRelais3
            mask = 0xF0;
            // Relay 3's delay, at offsets 209..210.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais3);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais3);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //VertragingstijdRelais4
            mask = 0xF0;
            // Relay 4's delay, at offsets 211..212.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais4);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais4);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //VertragingstijdRelais5
            mask = 0xF0;
            // Relay 5's delay, at offsets 213..214.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais5);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais5);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //VertragingstijdRelais6
            mask = 0xF0;
            // Relay 6's delay, at offsets 215..216.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais6);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais6);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //VertragingstijdRelais7
            mask = 0xF0;
            // Relay 7's delay, at offsets 217..218.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais7);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais7);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //VertragingstijdRelais8
            mask = 0xF0;
            // Relay 8's delay, at offsets 219..220.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais8);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais8);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //VertragingstijdRelais9
            mask = 0xF0;
            // Relay 9's delay, at offsets 221..222. The delays run on with no gap between relays 8
            // and 9, unlike the masks, which split relays 1..8 and 9..16 into two bytes.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais9);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais9);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //VertragingstijdRelais10
            mask = 0xF0;
            // Relay 10's delay, at offsets 223..224.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais10);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais10);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //VertragingstijdRelais11
            mask = 0xF0;
            // Relay 11's delay, at offsets 225..226.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais11);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais11);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //VertragingstijdRelais12
            mask = 0xF0;
            // Relay 12's delay, at offsets 227..228.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais12);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais12);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);


            //VertragingstijdRelais13
            mask = 0xF0;
            // Relay 13's delay, at offsets 229..230.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais13);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais13);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //VertragingstijdRelais14
            mask = 0xF0;
            // Relay 14's delay, at offsets 231..232.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais14);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais14);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //VertragingstijdRelais15
            mask = 0xF0;
            // Relay 15's delay, at offsets 233..234.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais15);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais15);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);

            //VertragingstijdRelais16
            mask = 0xF0;
            // Relay 16's delay, at offsets 235..236. This is the last delay value.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais16);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].VertragingstijdRelais16);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);
            //relaiskaartadres
            mask = 0xF0;
            // The card's own address, taken from RelaisKaartAdres, at offsets 237..238. It is
            // separate from the card index sent at offsets 7..8. Example: address 12 (0x0C) is
            // sent as 0x40, 0x3C. Like the delays, Convert.ToByte throws if the value does not fit
            // in a byte.
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].RelaisKaartAdres);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal / 16);
            HexVal = (byte)(HexVal + 0x40);
            RelaiskaartConfig.Add(HexVal);
            mask = 0x0F;
            HexVal = Convert.ToByte(MD748.RelaisKaart[relaiskaart].RelaisKaartAdres);
            HexVal = (byte)(HexVal & mask);
            HexVal = (byte)(HexVal + 0x30);
            RelaiskaartConfig.Add(HexVal);


            // Placeholder at offset 239. It must be appended now so that the slot exists in the
            // array handed to getBufferCS and so that Count - 2 points at it once the end byte
            // follows.
            RelaiskaartConfig.Add(0x00);  //CS
            // Final byte of the frame, at offset 240. It goes in before the checksum is computed,
            // so the checksum routine sees the frame at its full length.
            RelaiskaartConfig.Add(0xE1);  //eind do
            // getBufferCS receives the complete frame, with 0x00 still in the checksum slot, and
            // its result overwrites that slot. The slot is found as Count - 2 because the end byte
            // is the only thing after it. Appending anything after 0xE1 would move the checksum
            // out of place.
            RelaiskaartConfig[RelaiskaartConfig.Count - 2] = getBufferCS(RelaiskaartConfig.ToArray());

            try
            {
                // A fresh array is taken from the list after the checksum patch, so the bytes sent
                // include the real checksum.
                this.WriteToDevice(RelaiskaartConfig.ToArray());
            }
            catch (Exception)
            {
                // Any exception thrown by WriteToDevice is caught here and reported only as a
                // message box. It is not rethrown, and the method returns normally either way, so
                // the caller cannot tell from the return whether the frame was sent.
                this.ShowMessageBoxSendFailed();
            }
        }

    }
}
