/*
 * Decodes a configuration read from the panel into a ConfigEventArgs and passes it to
 * SerialPort_Configuration subscribers. The seven packet lists and Fillbuf are Protocol fields.
 * The packets must already hold the received characters when ParseReceivedConfiguration runs, and
 * Fillbuf is only scratch space that is left empty afterwards. Character pairs become bytes in
 * frame. A single cursor then reads thresholds, zone types, output assignments, delays, names,
 * codes and calibrations at fixed offsets, followed by a tail whose length depends on the panel
 * version held in MD748. For an EPROM read the result also carries derived alarm ppm values and
 * new, zeroed relay card records.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace PCconfig_MD748
{
    public partial class Protocol
    {
        /// <summary>
        /// Builds a complete configuration from the seven received packets and raises
        /// SerialPort_Configuration with it. The steps are: join the packets into Fillbuf, decode
        /// character pairs into frame, then walk frame in a fixed order. The joined packets must
        /// decode to at least as many bytes as the walk reads, or frame[index] throws
        /// ArgumentOutOfRangeException and no event is raised.
        /// </summary>
        public void ParseReceivedConfiguration(ConfigParseType parseType)
        {
            // A new ConfigEventArgs per call, so each raised event carries its own result.
            ConfigEventArgs ce = new ConfigEventArgs();
            // frame is filled only in this method: five zero header bytes first, then one byte per
            // decoded character pair. The pair taken from characters 5+2k and 6+2k of Fillbuf
            // lands at frame[5+k]. Every offset given further on is an index into frame, not into
            // Fillbuf.
            List<byte> frame = new List<byte>();
            // Fillbuf is a field shared across calls. Clearing it first keeps characters from an
            // earlier read out of this one.
            Fillbuf.Clear();

            // The packets are appended in fixed order, pakket1 to pakket7. The decode treats the
            // result as one continuous stream, so the packet order has to match the field order
            // walked below.
            for (int i = 0; i < pakket1.Count; i++)
                Fillbuf.Add(pakket1[i]);
            // Each loop copies element by element and never modifies the packet lists. They keep
            // their contents after the parse, because this method does not clear them.
            for (int i = 0; i < pakket2.Count; i++)
                Fillbuf.Add(pakket2[i]);
            for (int i = 0; i < pakket3.Count; i++)
                Fillbuf.Add(pakket3[i]);
            for (int i = 0; i < pakket4.Count; i++)
                Fillbuf.Add(pakket4[i]);
            for (int i = 0; i < pakket5.Count; i++)
                Fillbuf.Add(pakket5[i]);
            for (int i = 0; i < pakket6.Count; i++)
                Fillbuf.Add(pakket6[i]);
            // No packet length is checked. An empty or short packet moves every later character
            // forward in Fillbuf. That shows up only as different field values, or as an exception
            // once the walk runs out of bytes.
            for (int i = 0; i < pakket7.Count; i++)
                Fillbuf.Add(pakket7[i]);

            // These five header bytes are never read by this method. They only push the first
            // decoded payload byte to index 5, where the walk below starts. Adding or removing one
            // would shift every field that follows.
            frame.Add(0);   //Adres
            // Convert.ToByte(false) is 0, so all five header bytes are zero whatever the reply
            // holds.
            frame.Add(Convert.ToByte(false)); //Reset
            frame.Add(Convert.ToByte(false));   //SetDatum
            frame.Add(0);
            frame.Add((byte)0);

            // change from hex2ascii
            for (int frameIndex = 5; frameIndex < Fillbuf.Count() - 2; frameIndex += 2)
            {
                // Each payload byte arrives as two characters. The high nibble is counted from '@'
                // (64) and the low nibble from '0' (48), so 'A','5' gives ((65-64)<<4) + (53-48) =
                // 16 + 5 = 21. The loop starts at the sixth character and stops two before the
                // end, so only those first five and last two characters of the whole joined stream
                // are left out. Convert.ToByte throws OverflowException if a pair decodes outside
                // 0..255, for example when the high character is below '@'.
                byte value = Convert.ToByte(((Fillbuf[frameIndex] - 64) << 4) + (Fillbuf[frameIndex + 1] - 48));
                // frame grows by exactly one byte per pass. With 12 characters in Fillbuf,
                // frameIndex takes 5, 7 and 9, so three bytes are added and frame ends with 8
                // entries. With 1041 characters it takes 5 to 1037, adding 517 bytes for a frame
                // of 522 entries. That is the size the longest layout below reads.
                frame.Add(value);
            }
            // From here on every read comes from frame. Fillbuf is emptied so the next call starts
            // clean.
            Fillbuf.Clear();
            // index is the single read cursor for the whole layout. Every block advances it
            // whether or not parseType lets that block store its value, so the byte positions are
            // the same for every parse type. A block that stops advancing shifts every later
            // field.
            int index = 5;

            // Bit i marks zone i as active; BitArray counts from the least significant bit. A byte
            // 0x05 activates zones 0 and 2 and deactivates the rest.
            BitArray bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            // Only a full EPROM read stores most fields. EEPROM stores only the zone types and the
            // two calibration tables. For any other parse type nothing is stored, but index still
            // walks the whole layout.
            if (parseType == ConfigParseType.EPROM)
            {
                // The active byte is frame[5]. All eight of its bits are used, one per zone, so
                // unlike the later flag bytes none is ignored. 0xFF marks every zone active and
                // 0x00 none.
                for (int i = 0; i < 8; i++)
                {
                    if (bt.Get(i) == false)
                        ce.MD748.Zone[i].Actief = false;
                    else
                        ce.MD748.Zone[i].Actief = true;
                }
            }
            // index is now 6, the first byte of the open threshold table.
            index++;

            // Eight tables of eight 16-bit values follow in this order: open, zero, alarm 1 to 4,
            // hundred and short thresholds, 128 bytes in all. All eight zones of one kind come
            // before the next kind starts.
            for (int i = 0; i < 8; i++)
            {
                // Open thresholds occupy frame[6] to frame[21]: zone i has its low byte at 6+2i
                // and its high byte at 7+2i. The bytes 0x20 and 0x03 give 32 + 3 * 256 = 800. The
                // largest pair, 255 and 255, gives 65535, so the UInt16 cast never drops a bit.
                if (parseType == ConfigParseType.EPROM)
                    ce.MD748.Zone[i].OpenDrempel = (UInt16)(frame[index] + (frame[index + 1] * 256));
                index += 2;
            }
            for (int i = 0; i < 8; i++)
            {
                // Zero thresholds occupy frame[22] to frame[37], zone i at 22+2i, decoded low byte
                // first like the open thresholds.
                if (parseType == ConfigParseType.EPROM)
                    ce.MD748.Zone[i].NulDrempel = (UInt16)(frame[index] + (frame[index + 1] * 256));
                index += 2;
            }
            for (int i = 0; i < 8; i++)
            {
                // Alarm 1 thresholds occupy frame[38] to frame[53]. Together with the calibration
                // tables read near the end, they feed the Alarm1PPM calculation at the bottom of
                // the method.
                if (parseType == ConfigParseType.EPROM)
                    ce.MD748.Zone[i].Alarm1Drempel = (UInt16)(frame[index] + (frame[index + 1] * 256));
                index += 2;
            }
            for (int i = 0; i < 8; i++)
            {
                // Alarm 2 thresholds occupy frame[54] to frame[69], zone i at 54+2i.
                if (parseType == ConfigParseType.EPROM)
                    ce.MD748.Zone[i].Alarm2Drempel = (UInt16)(frame[index] + (frame[index + 1] * 256));
                index += 2;
            }
            for (int i = 0; i < 8; i++)
            {
                // Alarm 3 thresholds occupy frame[70] to frame[85], zone i at 70+2i.
                if (parseType == ConfigParseType.EPROM)
                    ce.MD748.Zone[i].Alarm3Drempel = (UInt16)(frame[index] + (frame[index + 1] * 256));
                index += 2;
            }
            for (int i = 0; i < 8; i++)
            {
                // Alarm 4 thresholds occupy frame[86] to frame[101], zone i at 86+2i.
                if (parseType == ConfigParseType.EPROM)
                    ce.MD748.Zone[i].Alarm4Drempel = (UInt16)(frame[index] + (frame[index + 1] * 256));
                index += 2;
            }
            for (int i = 0; i < 8; i++)
            {
                // Hundred thresholds occupy frame[102] to frame[117]. This table is separate from
                // HonderdCalibratie, which is read much later and is the one the ppm calculation
                // uses.
                if (parseType == ConfigParseType.EPROM)
                    ce.MD748.Zone[i].HonderdDrempel = (UInt16)(frame[index] + (frame[index + 1] * 256));
                index += 2;
            }
            for (int i = 0; i < 8; i++)
            {
                // Short thresholds occupy frame[118] to frame[133]. After this loop index is 134,
                // the panel flag byte.
                if (parseType == ConfigParseType.EPROM)
                    ce.MD748.Zone[i].KortDrempel = (UInt16)(frame[index] + (frame[index + 1] * 256));
                index += 2;
            }
            // One panel flag byte: bit 0 is DetectieVoeding and bit 1 is DetectieBatterij. Bits 2
            // to 7 are ignored.
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            // The flag byte is frame[134]. 0x03 sets both DetectieVoeding and DetectieBatterij,
            // and 0x02 sets only DetectieBatterij. 0xFC gives false for both, because only the two
            // low bits are tested.
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 2; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        // A cleared bit writes false, so in an EPROM read both flags always come
                        // from this byte and never keep a value from before.
                        switch (i)
                        {
                            case 0:
                                ce.MD748.DetectieVoeding = true; break;
                            case 1:
                                ce.MD748.DetectieBatterij = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.DetectieVoeding = false; break;
                            case 1:
                                ce.MD748.DetectieBatterij = false; break;
                        }
                    }
                }
            }
            // index is now 135, the first of the eight zone type bytes.
            index++;
            // Eight zone type bytes, one per zone, stored for EEPROM as well as EPROM. Only bits 0
            // and 1 count.
            for (int i = 0; i < 8; i++)
            {
                // Zone i takes its type from frame[135+i]. Only bits 0 and 1 are tested, so 0x06
                // decodes the same as 0x02 and gives BinaireOmhoog. The enum value is cast to byte
                // before it goes into TypeZoneExtended.
                bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
                // An EEPROM read takes this branch too. It receives the zone types while Actief
                // and the thresholds of the same zones stay as ce had them after construction.
                if (parseType == ConfigParseType.EPROM || parseType == ConfigParseType.EEPROM)
                {
                    // The four branches cover every combination of the two bits, so a stored zone
                    // always gets a type. 0x02 gives BinaireOmhoog, 0x01 gives BinaireOmlaag and
                    // 0x03 gives DubbelePolariteit.
                    if (bt.Get(0) == false && bt.Get(1) == false)
                        ce.MD748.Zone[i].TypeZoneExtended = (byte)TypeZone.Analoog;
                    else if (bt.Get(0) == false && bt.Get(1) == true)
                        ce.MD748.Zone[i].TypeZoneExtended = (byte)TypeZone.BinaireOmhoog;
                    else if (bt.Get(0) == true && bt.Get(1) == false)
                        ce.MD748.Zone[i].TypeZoneExtended = (byte)TypeZone.BinaireOmlaag;
                    else if (bt.Get(0) == true && bt.Get(1) == true)
                        ce.MD748.Zone[i].TypeZoneExtended = (byte)TypeZone.DubbelePolariteit;
                }
                // After the eighth zone, index is 143, where the alarm 1 relay bytes start.
                index++;
            }
            // Alarm1
            for (int j = 0; j < 8; j++)
            {
                // Each alarm level holds eight relay bytes, one per zone, followed by eight open
                // collector bytes. They are not interleaved per zone. In a relay byte, bits 0 to 6
                // map to Relais1 to Relais7 and bit 7 is ignored.
                bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
                // Alarm 1 relay bytes occupy frame[143] to frame[150], zone j at 143+j. A byte
                // 0x05 sets Relais1 and Relais3 and clears the other five. A byte 0x80 clears all
                // seven, because only bits 0 to 6 are tested.
                if (parseType == ConfigParseType.EPROM)
                {
                    // Every bit is written both ways, so a cleared bit also clears a flag that was
                    // set before.
                    for (int i = 0; i < 7; i++)
                    {
                        // A BitArray built from one byte has eight bits, so indexes 0 to 6 are
                        // always in range.
                        if (bt.Get(i) == true)
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm1Stuuring.Relais1 = true; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm1Stuuring.Relais2 = true; break;
                                case 2:
                                    ce.MD748.Zone[j].Alarm1Stuuring.Relais3 = true; break;
                                case 3:
                                    ce.MD748.Zone[j].Alarm1Stuuring.Relais4 = true; break;
                                case 4:
                                    ce.MD748.Zone[j].Alarm1Stuuring.Relais5 = true; break;
                                case 5:
                                    ce.MD748.Zone[j].Alarm1Stuuring.Relais6 = true; break;
                                case 6:
                                    ce.MD748.Zone[j].Alarm1Stuuring.Relais7 = true; break;
                            }
                        }
                        else
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm1Stuuring.Relais1 = false; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm1Stuuring.Relais2 = false; break;
                                case 2:
                                    ce.MD748.Zone[j].Alarm1Stuuring.Relais3 = false; break;
                                case 3:
                                    ce.MD748.Zone[j].Alarm1Stuuring.Relais4 = false; break;
                                case 4:
                                    ce.MD748.Zone[j].Alarm1Stuuring.Relais5 = false; break;
                                case 5:
                                    ce.MD748.Zone[j].Alarm1Stuuring.Relais6 = false; break;
                                case 6:
                                    ce.MD748.Zone[j].Alarm1Stuuring.Relais7 = false; break;
                            }
                        }
                    }
                }
                index++;
            }
            for (int j = 0; j < 8; j++)
            {
                // Open collector bytes use bit 0 for OpenCollector1 and bit 1 for OpenCollector2.
                // Bits 2 to 7 are ignored.
                bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
                // Alarm 1 open collector bytes occupy frame[151] to frame[158], zone j at 151+j.
                // 0x01 sets only OpenCollector1, and 0x03 sets both.
                if (parseType == ConfigParseType.EPROM)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        if (bt.Get(i) == true)
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm1Stuuring.OpenCollector1 = true; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm1Stuuring.OpenCollector2 = true; break;
                            }
                        }
                        else
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm1Stuuring.OpenCollector1 = false; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm1Stuuring.OpenCollector2 = false; break;
                            }
                        }
                    }
                }
                index++;
            }
            // Alarm2
            for (int j = 0; j < 8; j++)
            {
                // Alarm level 2 uses the same sixteen-byte layout: eight relay bytes, then eight
                // open collector bytes.
                bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
                // Alarm 2 relay bytes occupy frame[159] to frame[166]. They are decoded bit for
                // bit like the alarm 1 relay bytes, but into Alarm2Stuuring.
                if (parseType == ConfigParseType.EPROM)
                {
                    for (int i = 0; i < 7; i++)
                    {
                        if (bt.Get(i) == true)
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm2Stuuring.Relais1 = true; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm2Stuuring.Relais2 = true; break;
                                case 2:
                                    ce.MD748.Zone[j].Alarm2Stuuring.Relais3 = true; break;
                                case 3:
                                    ce.MD748.Zone[j].Alarm2Stuuring.Relais4 = true; break;
                                case 4:
                                    ce.MD748.Zone[j].Alarm2Stuuring.Relais5 = true; break;
                                case 5:
                                    ce.MD748.Zone[j].Alarm2Stuuring.Relais6 = true; break;
                                case 6:
                                    ce.MD748.Zone[j].Alarm2Stuuring.Relais7 = true; break;
                            }
                        }
                        else
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm2Stuuring.Relais1 = false; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm2Stuuring.Relais2 = false; break;
                                case 2:
                                    ce.MD748.Zone[j].Alarm2Stuuring.Relais3 = false; break;
                                case 3:
                                    ce.MD748.Zone[j].Alarm2Stuuring.Relais4 = false; break;
                                case 4:
                                    ce.MD748.Zone[j].Alarm2Stuuring.Relais5 = false; break;
                                case 5:
                                    ce.MD748.Zone[j].Alarm2Stuuring.Relais6 = false; break;
                                case 6:
                                    ce.MD748.Zone[j].Alarm2Stuuring.Relais7 = false; break;
                            }
                        }
                    }
                }
                index++;
            }
            for (int j = 0; j < 8; j++)
            {
                bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
                // Alarm 2 open collector bytes occupy frame[167] to frame[174], zone j at 167+j.
                if (parseType == ConfigParseType.EPROM)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        if (bt.Get(i) == true)
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm2Stuuring.OpenCollector1 = true; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm2Stuuring.OpenCollector2 = true; break;
                            }
                        }
                        else
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm2Stuuring.OpenCollector1 = false; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm2Stuuring.OpenCollector2 = false; break;
                            }
                        }
                    }
                }
                index++;
            }
            // Alarm3
            for (int j = 0; j < 8; j++)
            {
                // Alarm level 3 uses the same sixteen-byte layout as levels 1 and 2.
                bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
                // Alarm 3 relay bytes occupy frame[175] to frame[182], zone j at 175+j, with the
                // same seven-bit mapping.
                if (parseType == ConfigParseType.EPROM)
                {
                    for (int i = 0; i < 7; i++)
                    {
                        if (bt.Get(i) == true)
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm3Stuuring.Relais1 = true; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm3Stuuring.Relais2 = true; break;
                                case 2:
                                    ce.MD748.Zone[j].Alarm3Stuuring.Relais3 = true; break;
                                case 3:
                                    ce.MD748.Zone[j].Alarm3Stuuring.Relais4 = true; break;
                                case 4:
                                    ce.MD748.Zone[j].Alarm3Stuuring.Relais5 = true; break;
                                case 5:
                                    ce.MD748.Zone[j].Alarm3Stuuring.Relais6 = true; break;
                                case 6:
                                    ce.MD748.Zone[j].Alarm3Stuuring.Relais7 = true; break;
                            }
                        }
                        else
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm3Stuuring.Relais1 = false; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm3Stuuring.Relais2 = false; break;
                                case 2:
                                    ce.MD748.Zone[j].Alarm3Stuuring.Relais3 = false; break;
                                case 3:
                                    ce.MD748.Zone[j].Alarm3Stuuring.Relais4 = false; break;
                                case 4:
                                    ce.MD748.Zone[j].Alarm3Stuuring.Relais5 = false; break;
                                case 5:
                                    ce.MD748.Zone[j].Alarm3Stuuring.Relais6 = false; break;
                                case 6:
                                    ce.MD748.Zone[j].Alarm3Stuuring.Relais7 = false; break;
                            }
                        }
                    }
                }
                index++;
            }
            for (int j = 0; j < 8; j++)
            {
                bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
                // Alarm 3 open collector bytes occupy frame[183] to frame[190], zone j at 183+j.
                if (parseType == ConfigParseType.EPROM)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        if (bt.Get(i) == true)
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm3Stuuring.OpenCollector1 = true; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm3Stuuring.OpenCollector2 = true; break;
                            }
                        }
                        else
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm3Stuuring.OpenCollector1 = false; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm3Stuuring.OpenCollector2 = false; break;
                            }
                        }
                    }
                }
                index++;
            }
            // Alarm4
            for (int j = 0; j < 8; j++)
            {
                // Alarm level 4 uses the same sixteen-byte layout as the levels before it.
                bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
                // Alarm 4 relay bytes occupy frame[191] to frame[198], zone j at 191+j.
                if (parseType == ConfigParseType.EPROM)
                {
                    for (int i = 0; i < 7; i++)
                    {
                        if (bt.Get(i) == true)
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm4Stuuring.Relais1 = true; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm4Stuuring.Relais2 = true; break;
                                case 2:
                                    ce.MD748.Zone[j].Alarm4Stuuring.Relais3 = true; break;
                                case 3:
                                    ce.MD748.Zone[j].Alarm4Stuuring.Relais4 = true; break;
                                case 4:
                                    ce.MD748.Zone[j].Alarm4Stuuring.Relais5 = true; break;
                                case 5:
                                    ce.MD748.Zone[j].Alarm4Stuuring.Relais6 = true; break;
                                case 6:
                                    ce.MD748.Zone[j].Alarm4Stuuring.Relais7 = true; break;
                            }
                        }
                        else
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm4Stuuring.Relais1 = false; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm4Stuuring.Relais2 = false; break;
                                case 2:
                                    ce.MD748.Zone[j].Alarm4Stuuring.Relais3 = false; break;
                                case 3:
                                    ce.MD748.Zone[j].Alarm4Stuuring.Relais4 = false; break;
                                case 4:
                                    ce.MD748.Zone[j].Alarm4Stuuring.Relais5 = false; break;
                                case 5:
                                    ce.MD748.Zone[j].Alarm4Stuuring.Relais6 = false; break;
                                case 6:
                                    ce.MD748.Zone[j].Alarm4Stuuring.Relais7 = false; break;
                            }
                        }
                    }
                }
                index++;
            }
            for (int j = 0; j < 8; j++)
            {
                bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
                // Alarm 4 open collector bytes occupy frame[199] to frame[206], zone j at 199+j.
                if (parseType == ConfigParseType.EPROM)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        if (bt.Get(i) == true)
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm4Stuuring.OpenCollector1 = true; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm4Stuuring.OpenCollector2 = true; break;
                            }
                        }
                        else
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].Alarm4Stuuring.OpenCollector1 = false; break;
                                case 1:
                                    ce.MD748.Zone[j].Alarm4Stuuring.OpenCollector2 = false; break;
                            }
                        }
                    }
                }
                index++;
            }
            // Fout
            for (int j = 0; j < 8; j++)
            {
                // The fault assignments per zone use the same sixteen-byte layout as the alarm
                // levels.
                bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
                // Fault relay bytes occupy frame[207] to frame[214], zone j at 207+j. They fill
                // FoutStuuring instead of an alarm level.
                if (parseType == ConfigParseType.EPROM)
                {
                    for (int i = 0; i < 7; i++)
                    {
                        if (bt.Get(i) == true)
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].FoutStuuring.Relais1 = true; break;
                                case 1:
                                    ce.MD748.Zone[j].FoutStuuring.Relais2 = true; break;
                                case 2:
                                    ce.MD748.Zone[j].FoutStuuring.Relais3 = true; break;
                                case 3:
                                    ce.MD748.Zone[j].FoutStuuring.Relais4 = true; break;
                                case 4:
                                    ce.MD748.Zone[j].FoutStuuring.Relais5 = true; break;
                                case 5:
                                    ce.MD748.Zone[j].FoutStuuring.Relais6 = true; break;
                                case 6:
                                    ce.MD748.Zone[j].FoutStuuring.Relais7 = true; break;
                            }
                        }
                        else
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].FoutStuuring.Relais1 = false; break;
                                case 1:
                                    ce.MD748.Zone[j].FoutStuuring.Relais2 = false; break;
                                case 2:
                                    ce.MD748.Zone[j].FoutStuuring.Relais3 = false; break;
                                case 3:
                                    ce.MD748.Zone[j].FoutStuuring.Relais4 = false; break;
                                case 4:
                                    ce.MD748.Zone[j].FoutStuuring.Relais5 = false; break;
                                case 5:
                                    ce.MD748.Zone[j].FoutStuuring.Relais6 = false; break;
                                case 6:
                                    ce.MD748.Zone[j].FoutStuuring.Relais7 = false; break;
                            }
                        }
                    }
                }
                index++;
            }
            for (int j = 0; j < 8; j++)
            {
                bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
                // Fault open collector bytes occupy frame[215] to frame[222]. After this loop
                // index is 223, the first of the panel-wide bytes.
                if (parseType == ConfigParseType.EPROM)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        if (bt.Get(i) == true)
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].FoutStuuring.OpenCollector1 = true; break;
                                case 1:
                                    ce.MD748.Zone[j].FoutStuuring.OpenCollector2 = true; break;
                            }
                        }
                        else
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.Zone[j].FoutStuuring.OpenCollector1 = false; break;
                                case 1:
                                    ce.MD748.Zone[j].FoutStuuring.OpenCollector2 = false; break;
                            }
                        }
                    }
                }
                index++;
            }
            // Algemeen
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            // The panel-wide assignments come next, unlike the per-zone blocks, as pairs of relay
            // byte then open collector byte. The order is general alarm, general fault, supply
            // fault, OnOf, reset, latch, fail-safe, AfvallenBijStilte and EnabeldVertraging: 18
            // bytes in all, using the same bit mapping as the zone blocks.
            if (parseType == ConfigParseType.EPROM)
            {
                // The general alarm relay byte is frame[223]. From here on each byte is a single
                // value for the whole panel, written to ce.MD748 itself rather than to a Zone
                // entry. There is no zone loop, and index moves by one per byte.
                for (int i = 0; i < 7; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.AlgAlarmStuuring.Relais1 = true; break;
                            case 1:
                                ce.MD748.AlgAlarmStuuring.Relais2 = true; break;
                            case 2:
                                ce.MD748.AlgAlarmStuuring.Relais3 = true; break;
                            case 3:
                                ce.MD748.AlgAlarmStuuring.Relais4 = true; break;
                            case 4:
                                ce.MD748.AlgAlarmStuuring.Relais5 = true; break;
                            case 5:
                                ce.MD748.AlgAlarmStuuring.Relais6 = true; break;
                            case 6:
                                ce.MD748.AlgAlarmStuuring.Relais7 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.AlgAlarmStuuring.Relais1 = false; break;
                            case 1:
                                ce.MD748.AlgAlarmStuuring.Relais2 = false; break;
                            case 2:
                                ce.MD748.AlgAlarmStuuring.Relais3 = false; break;
                            case 3:
                                ce.MD748.AlgAlarmStuuring.Relais4 = false; break;
                            case 4:
                                ce.MD748.AlgAlarmStuuring.Relais5 = false; break;
                            case 5:
                                ce.MD748.AlgAlarmStuuring.Relais6 = false; break;
                            case 6:
                                ce.MD748.AlgAlarmStuuring.Relais7 = false; break;
                        }
                    }
                }
            }
            index++;
            // The general alarm open collector byte is frame[224].
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 2; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.AlgAlarmStuuring.OpenCollector1 = true; break;
                            case 1:
                                ce.MD748.AlgAlarmStuuring.OpenCollector2 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.AlgAlarmStuuring.OpenCollector1 = false; break;
                            case 1:
                                ce.MD748.AlgAlarmStuuring.OpenCollector2 = false; break;
                        }
                    }
                }
            }
            index++;
            // General fault relay byte, frame[225], stored in AlgFoutStuuring.
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 7; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.AlgFoutStuuring.Relais1 = true; break;
                            case 1:
                                ce.MD748.AlgFoutStuuring.Relais2 = true; break;
                            case 2:
                                ce.MD748.AlgFoutStuuring.Relais3 = true; break;
                            case 3:
                                ce.MD748.AlgFoutStuuring.Relais4 = true; break;
                            case 4:
                                ce.MD748.AlgFoutStuuring.Relais5 = true; break;
                            case 5:
                                ce.MD748.AlgFoutStuuring.Relais6 = true; break;
                            case 6:
                                ce.MD748.AlgFoutStuuring.Relais7 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.AlgFoutStuuring.Relais1 = false; break;
                            case 1:
                                ce.MD748.AlgFoutStuuring.Relais2 = false; break;
                            case 2:
                                ce.MD748.AlgFoutStuuring.Relais3 = false; break;
                            case 3:
                                ce.MD748.AlgFoutStuuring.Relais4 = false; break;
                            case 4:
                                ce.MD748.AlgFoutStuuring.Relais5 = false; break;
                            case 5:
                                ce.MD748.AlgFoutStuuring.Relais6 = false; break;
                            case 6:
                                ce.MD748.AlgFoutStuuring.Relais7 = false; break;
                        }
                    }
                }
            }
            index++;
            // General fault open collector byte, frame[226].
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 2; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.AlgFoutStuuring.OpenCollector1 = true; break;
                            case 1:
                                ce.MD748.AlgFoutStuuring.OpenCollector2 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.AlgFoutStuuring.OpenCollector1 = false; break;
                            case 1:
                                ce.MD748.AlgFoutStuuring.OpenCollector2 = false; break;
                        }
                    }
                }
            }
            index++;
            // Supply fault relay byte, frame[227], stored in VoedingsFoutStuuring.
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 7; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.VoedingsFoutStuuring.Relais1 = true; break;
                            case 1:
                                ce.MD748.VoedingsFoutStuuring.Relais2 = true; break;
                            case 2:
                                ce.MD748.VoedingsFoutStuuring.Relais3 = true; break;
                            case 3:
                                ce.MD748.VoedingsFoutStuuring.Relais4 = true; break;
                            case 4:
                                ce.MD748.VoedingsFoutStuuring.Relais5 = true; break;
                            case 5:
                                ce.MD748.VoedingsFoutStuuring.Relais6 = true; break;
                            case 6:
                                ce.MD748.VoedingsFoutStuuring.Relais7 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.VoedingsFoutStuuring.Relais1 = false; break;
                            case 1:
                                ce.MD748.VoedingsFoutStuuring.Relais2 = false; break;
                            case 2:
                                ce.MD748.VoedingsFoutStuuring.Relais3 = false; break;
                            case 3:
                                ce.MD748.VoedingsFoutStuuring.Relais4 = false; break;
                            case 4:
                                ce.MD748.VoedingsFoutStuuring.Relais5 = false; break;
                            case 5:
                                ce.MD748.VoedingsFoutStuuring.Relais6 = false; break;
                            case 6:
                                ce.MD748.VoedingsFoutStuuring.Relais7 = false; break;
                        }
                    }
                }
            }
            index++;
            // Supply fault open collector byte, frame[228].
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 2; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.VoedingsFoutStuuring.OpenCollector1 = true; break;
                            case 1:
                                ce.MD748.VoedingsFoutStuuring.OpenCollector2 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.VoedingsFoutStuuring.OpenCollector1 = false; break;
                            case 1:
                                ce.MD748.VoedingsFoutStuuring.OpenCollector2 = false; break;
                        }
                    }
                }
            }
            index++;
            // OnOfStuuring relay byte, frame[229].
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 7; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.OnOfStuuring.Relais1 = true; break;
                            case 1:
                                ce.MD748.OnOfStuuring.Relais2 = true; break;
                            case 2:
                                ce.MD748.OnOfStuuring.Relais3 = true; break;
                            case 3:
                                ce.MD748.OnOfStuuring.Relais4 = true; break;
                            case 4:
                                ce.MD748.OnOfStuuring.Relais5 = true; break;
                            case 5:
                                ce.MD748.OnOfStuuring.Relais6 = true; break;
                            case 6:
                                ce.MD748.OnOfStuuring.Relais7 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.OnOfStuuring.Relais1 = false; break;
                            case 1:
                                ce.MD748.OnOfStuuring.Relais2 = false; break;
                            case 2:
                                ce.MD748.OnOfStuuring.Relais3 = false; break;
                            case 3:
                                ce.MD748.OnOfStuuring.Relais4 = false; break;
                            case 4:
                                ce.MD748.OnOfStuuring.Relais5 = false; break;
                            case 5:
                                ce.MD748.OnOfStuuring.Relais6 = false; break;
                            case 6:
                                ce.MD748.OnOfStuuring.Relais7 = false; break;
                        }
                    }
                }
            }
            index++;
            // OnOfStuuring open collector byte, frame[230].
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 2; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.OnOfStuuring.OpenCollector1 = true; break;
                            case 1:
                                ce.MD748.OnOfStuuring.OpenCollector2 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.OnOfStuuring.OpenCollector1 = false; break;
                            case 1:
                                ce.MD748.OnOfStuuring.OpenCollector2 = false; break;
                        }
                    }
                }
            }
            index++;
            // ResetSturing relay byte, frame[231].
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 7; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.ResetSturing.Relais1 = true; break;
                            case 1:
                                ce.MD748.ResetSturing.Relais2 = true; break;
                            case 2:
                                ce.MD748.ResetSturing.Relais3 = true; break;
                            case 3:
                                ce.MD748.ResetSturing.Relais4 = true; break;
                            case 4:
                                ce.MD748.ResetSturing.Relais5 = true; break;
                            case 5:
                                ce.MD748.ResetSturing.Relais6 = true; break;
                            case 6:
                                ce.MD748.ResetSturing.Relais7 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.ResetSturing.Relais1 = false; break;
                            case 1:
                                ce.MD748.ResetSturing.Relais2 = false; break;
                            case 2:
                                ce.MD748.ResetSturing.Relais3 = false; break;
                            case 3:
                                ce.MD748.ResetSturing.Relais4 = false; break;
                            case 4:
                                ce.MD748.ResetSturing.Relais5 = false; break;
                            case 5:
                                ce.MD748.ResetSturing.Relais6 = false; break;
                            case 6:
                                ce.MD748.ResetSturing.Relais7 = false; break;
                        }
                    }
                }
            }
            index++;
            // ResetSturing open collector byte, frame[232].
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 2; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.ResetSturing.OpenCollector1 = true; break;
                            case 1:
                                ce.MD748.ResetSturing.OpenCollector2 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.ResetSturing.OpenCollector1 = false; break;
                            case 1:
                                ce.MD748.ResetSturing.OpenCollector2 = false; break;
                        }
                    }
                }
            }
            index++;
            // LatchInstelling relay byte, frame[233]. A set bit makes the matching Relais flag in
            // LatchInstelling true, and a cleared bit makes it false.
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 7; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.LatchInstelling.Relais1 = true; break;
                            case 1:
                                ce.MD748.LatchInstelling.Relais2 = true; break;
                            case 2:
                                ce.MD748.LatchInstelling.Relais3 = true; break;
                            case 3:
                                ce.MD748.LatchInstelling.Relais4 = true; break;
                            case 4:
                                ce.MD748.LatchInstelling.Relais5 = true; break;
                            case 5:
                                ce.MD748.LatchInstelling.Relais6 = true; break;
                            case 6:
                                ce.MD748.LatchInstelling.Relais7 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.LatchInstelling.Relais1 = false; break;
                            case 1:
                                ce.MD748.LatchInstelling.Relais2 = false; break;
                            case 2:
                                ce.MD748.LatchInstelling.Relais3 = false; break;
                            case 3:
                                ce.MD748.LatchInstelling.Relais4 = false; break;
                            case 4:
                                ce.MD748.LatchInstelling.Relais5 = false; break;
                            case 5:
                                ce.MD748.LatchInstelling.Relais6 = false; break;
                            case 6:
                                ce.MD748.LatchInstelling.Relais7 = false; break;
                        }
                    }
                }
            }
            index++;
            // LatchInstelling open collector byte, frame[234].
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 2; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.LatchInstelling.OpenCollector1 = true; break;
                            case 1:
                                ce.MD748.LatchInstelling.OpenCollector2 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.LatchInstelling.OpenCollector1 = false; break;
                            case 1:
                                ce.MD748.LatchInstelling.OpenCollector2 = false; break;
                        }
                    }
                }
            }
            index++;
            // FailSafeInstelling relay byte, frame[235].
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 7; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.FailSafeInstelling.Relais1 = true; break;
                            case 1:
                                ce.MD748.FailSafeInstelling.Relais2 = true; break;
                            case 2:
                                ce.MD748.FailSafeInstelling.Relais3 = true; break;
                            case 3:
                                ce.MD748.FailSafeInstelling.Relais4 = true; break;
                            case 4:
                                ce.MD748.FailSafeInstelling.Relais5 = true; break;
                            case 5:
                                ce.MD748.FailSafeInstelling.Relais6 = true; break;
                            case 6:
                                ce.MD748.FailSafeInstelling.Relais7 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.FailSafeInstelling.Relais1 = false; break;
                            case 1:
                                ce.MD748.FailSafeInstelling.Relais2 = false; break;
                            case 2:
                                ce.MD748.FailSafeInstelling.Relais3 = false; break;
                            case 3:
                                ce.MD748.FailSafeInstelling.Relais4 = false; break;
                            case 4:
                                ce.MD748.FailSafeInstelling.Relais5 = false; break;
                            case 5:
                                ce.MD748.FailSafeInstelling.Relais6 = false; break;
                            case 6:
                                ce.MD748.FailSafeInstelling.Relais7 = false; break;
                        }
                    }
                }
            }
            index++;
            // FailSafeInstelling open collector byte, frame[236].
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 2; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.FailSafeInstelling.OpenCollector1 = true; break;
                            case 1:
                                ce.MD748.FailSafeInstelling.OpenCollector2 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.FailSafeInstelling.OpenCollector1 = false; break;
                            case 1:
                                ce.MD748.FailSafeInstelling.OpenCollector2 = false; break;
                        }
                    }
                }
            }
            index++;
            // AfvallenBijStilte relay byte, frame[237].
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 7; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.AfvallenBijStilte.Relais1 = true; break;
                            case 1:
                                ce.MD748.AfvallenBijStilte.Relais2 = true; break;
                            case 2:
                                ce.MD748.AfvallenBijStilte.Relais3 = true; break;
                            case 3:
                                ce.MD748.AfvallenBijStilte.Relais4 = true; break;
                            case 4:
                                ce.MD748.AfvallenBijStilte.Relais5 = true; break;
                            case 5:
                                ce.MD748.AfvallenBijStilte.Relais6 = true; break;
                            case 6:
                                ce.MD748.AfvallenBijStilte.Relais7 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.AfvallenBijStilte.Relais1 = false; break;
                            case 1:
                                ce.MD748.AfvallenBijStilte.Relais2 = false; break;
                            case 2:
                                ce.MD748.AfvallenBijStilte.Relais3 = false; break;
                            case 3:
                                ce.MD748.AfvallenBijStilte.Relais4 = false; break;
                            case 4:
                                ce.MD748.AfvallenBijStilte.Relais5 = false; break;
                            case 5:
                                ce.MD748.AfvallenBijStilte.Relais6 = false; break;
                            case 6:
                                ce.MD748.AfvallenBijStilte.Relais7 = false; break;
                        }
                    }
                }
            }
            index++;
            // AfvallenBijStilte open collector byte, frame[238].
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 2; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.AfvallenBijStilte.OpenCollector1 = true; break;
                            case 1:
                                ce.MD748.AfvallenBijStilte.OpenCollector2 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.AfvallenBijStilte.OpenCollector1 = false; break;
                            case 1:
                                ce.MD748.AfvallenBijStilte.OpenCollector2 = false; break;
                        }
                    }
                }
            }
            index++;
            // EnabeldVertraging relay byte, frame[239]. Its seven Relais flags and two
            // OpenCollector flags share their names with the nine delay fields that follow.
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 7; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.EnabeldVertraging.Relais1 = true; break;
                            case 1:
                                ce.MD748.EnabeldVertraging.Relais2 = true; break;
                            case 2:
                                ce.MD748.EnabeldVertraging.Relais3 = true; break;
                            case 3:
                                ce.MD748.EnabeldVertraging.Relais4 = true; break;
                            case 4:
                                ce.MD748.EnabeldVertraging.Relais5 = true; break;
                            case 5:
                                ce.MD748.EnabeldVertraging.Relais6 = true; break;
                            case 6:
                                ce.MD748.EnabeldVertraging.Relais7 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.EnabeldVertraging.Relais1 = false; break;
                            case 1:
                                ce.MD748.EnabeldVertraging.Relais2 = false; break;
                            case 2:
                                ce.MD748.EnabeldVertraging.Relais3 = false; break;
                            case 3:
                                ce.MD748.EnabeldVertraging.Relais4 = false; break;
                            case 4:
                                ce.MD748.EnabeldVertraging.Relais5 = false; break;
                            case 5:
                                ce.MD748.EnabeldVertraging.Relais6 = false; break;
                            case 6:
                                ce.MD748.EnabeldVertraging.Relais7 = false; break;
                        }
                    }
                }
            }
            index++;
            // EnabeldVertraging open collector byte, frame[240]. After it index is 241.
            bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
            if (parseType == ConfigParseType.EPROM)
            {
                for (int i = 0; i < 2; i++)
                {
                    if (bt.Get(i) == true)
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.EnabeldVertraging.OpenCollector1 = true; break;
                            case 1:
                                ce.MD748.EnabeldVertraging.OpenCollector2 = true; break;
                        }
                    }
                    else
                    {
                        switch (i)
                        {
                            case 0:
                                ce.MD748.EnabeldVertraging.OpenCollector1 = false; break;
                            case 1:
                                ce.MD748.EnabeldVertraging.OpenCollector2 = false; break;
                        }
                    }
                }
            }
            index++;
            // Nine delay bytes follow, Relais1 to Relais7 and then the two open collectors, each
            // stored as the raw byte.
            if (parseType == ConfigParseType.EPROM)
            {
                // Delay bytes occupy frame[241] to frame[249]: VertragingRelais1 at 241 up to
                // VertragingRelais7 at 247, then VertragingOpenCollector1 at 248 and
                // VertragingOpenCollector2 at 249. Each keeps the full 0 to 255 range, with no bit
                // masking.
                ce.MD748.VertragingRelais1 = frame[index];
            }
            index++;
            if (parseType == ConfigParseType.EPROM)
            {
                ce.MD748.VertragingRelais2 = frame[index];
            }
            index++;
            if (parseType == ConfigParseType.EPROM)
            {
                ce.MD748.VertragingRelais3 = frame[index];
            }
            index++;
            if (parseType == ConfigParseType.EPROM)
            {
                ce.MD748.VertragingRelais4 = frame[index];
            }
            index++;
            if (parseType == ConfigParseType.EPROM)
            {
                ce.MD748.VertragingRelais5 = frame[index];
            }
            index++;
            if (parseType == ConfigParseType.EPROM)
            {
                ce.MD748.VertragingRelais6 = frame[index];
            }
            index++;
            if (parseType == ConfigParseType.EPROM)
            {
                ce.MD748.VertragingRelais7 = frame[index];
            }
            index++;
            if (parseType == ConfigParseType.EPROM)
            {
                ce.MD748.VertragingOpenCollector1 = frame[index];
            }
            index++;
            if (parseType == ConfigParseType.EPROM)
            {
                ce.MD748.VertragingOpenCollector2 = frame[index];
            }
            // index is now 250, the start of the zone names.
            index++;

            // akeyChars is reused for every zone name and later for the panel name. It has to be
            // cleared after each field, or characters carry over into the next one.
            List<byte> akeyChars = new List<byte>();

            // Zone names occupy frame[250] to frame[409], zone i from 250+20i to 269+20i; zone 3,
            // for example, spans frame[310] to frame[329]. Each name byte comes from one character
            // pair, so a full name uses 40 characters of Fillbuf.
            for (int i = 0; i < 8; i++)
            {
                // Each zone name takes a fixed 20 bytes. Zero bytes are dropped wherever they sit
                // rather than ending the name, so 'A', 0, 'B' followed by zeros yields "AB", and
                // an all-zero field yields no characters.
                for (int j = 0; j < 20; j++)
                {
                    // All 20 bytes are consumed however many are kept, so a short name never moves
                    // the start of the next zone.
                    if (frame[index] != 0)
                        akeyChars.Add(frame[index]);
                    index++;
                }
                
                if (parseType == ConfigParseType.EPROM)
                {
                    ce.MD748.Zone[i].Naam = Encoding.ASCII.GetString(akeyChars.ToArray());
                    // Encoding.ASCII turns every byte above 127 into '?', so GetSpecialChar also
                    // receives the raw bytes. Its result replaces the plain ASCII string.
                    ce.MD748.Zone[i].Naam = GetSpecialChar(akeyChars.ToArray(), ce.MD748.Zone[i].Naam);
                }
                // The clear sits outside the EPROM check, so the list starts empty for every zone
                // and every parse type.
                akeyChars.Clear();
            }

            // Holds only the PIN bytes. It is separate from akeyChars, which stays empty between
            // the zone names and the panel name.
            List<byte> akeypinChars = new List<byte>();
            

            // Two four-byte PIN fields follow, user first and then technician, each with the same
            // zero-dropping rule. A code held in fewer than four non-zero bytes comes back
            // shorter.
            for (int i = 0; i < 4; i++)
            {
                // User PIN bytes are frame[410] to frame[413]. The bytes '1', 0, '2', '3' give
                // "123", because the zero in the middle is dropped rather than ending the code.
                if (frame[index] != 0)
                    akeypinChars.Add(frame[index]);
                index++;
            }
            // The user PIN is stored only for EPROM, but its four bytes are consumed for every
            // parse type.
            if (parseType == ConfigParseType.EPROM)
            {
                // PIN codes go through Encoding.ASCII only, without GetSpecialChar, so any byte
                // above 127 ends up as '?' in the stored code.
                ce.MD748.PinCodeUser = Encoding.ASCII.GetString(akeypinChars.ToArray());
            }
            akeypinChars.Clear();
            
            // The technician PIN follows directly after the user PIN. akeypinChars was cleared
            // above, so only these four bytes count.
            for (int i = 0; i < 4; i++)
            {
                // Technician PIN bytes are frame[414] to frame[417].
                if (frame[index] != 0)
                    akeypinChars.Add(frame[index]);
                index++;
            }
            if (parseType == ConfigParseType.EPROM)
            {
                ce.MD748.PinCodeTechnieker = Encoding.ASCII.GetString(akeypinChars.ToArray());
            }
            akeypinChars.Clear();

            
            // The panel name is one 20-byte field, decoded like the zone names. akeyChars is empty
            // here because the zone loop cleared it after the last zone.
            for (int i = 0; i < 20; i++)
            {
                // Panel name bytes are frame[418] to frame[437], one 20-byte field.
                if (frame[index] != 0)
                    akeyChars.Add(frame[index]);
                index++;
            }
            if (parseType == ConfigParseType.EPROM)
            {
                ce.MD748.CentraleNaam = Encoding.ASCII.GetString(akeyChars.ToArray());
                // The two assignments must stay in this order, because GetSpecialChar receives the
                // ASCII result as its second argument.
                ce.MD748.CentraleNaam = GetSpecialChar(akeyChars.ToArray(), ce.MD748.CentraleNaam);
            }
            akeyChars.Clear();
            // MaxPPM per zone is two bytes, low byte first like the thresholds, so its value stays
            // within 0 to 65535 even without the UInt16 cast.
            for (int i = 0; i < 8; i++)
            {
                // MaxPPM occupies frame[438] to frame[453], zone i at 438+2i. The bytes 0xE8 and
                // 0x03 give 232 + 3 * 256 = 1000.
                if (parseType == ConfigParseType.EPROM)
                    ce.MD748.Zone[i].MaxPPM = frame[index] + (frame[index + 1] * 256);
                index += 2;
            }
            // The zero and hundred calibration tables are stored for EEPROM as well as EPROM, each
            // as eight 16-bit values, low byte first.
            for (int i = 0; i < 8; i++)
            {
                // Zero calibration occupies frame[454] to frame[469], zone i at 454+2i. The zero
                // and hundred calibrations are the only 16-bit fields an EEPROM read keeps.
                if (parseType == ConfigParseType.EPROM || parseType == ConfigParseType.EEPROM)
                    ce.MD748.Zone[i].NulCalibratie = (UInt16)(frame[index] + (frame[index + 1] * 256));
                index += 2;
            }
            for (int i = 0; i < 8; i++)
            {
                // Hundred calibration occupies frame[470] to frame[485]. After this loop index is
                // 486, the byte that is stepped over next.
                if (parseType == ConfigParseType.EPROM || parseType == ConfigParseType.EEPROM)
                    ce.MD748.Zone[i].HonderdCalibratie = (UInt16)(frame[index] + (frame[index + 1] * 256));
                index += 2;
            }
            // One byte after the calibration tables is stepped over without being read, for every
            // panel version.
            index++;
            // The version checks read MD748.CentraleVersie, not a value from this frame, so the
            // version must be known before this method runs. The comparisons are exact string
            // matches: any value not listed, null included, passes the check and gets the longer
            // layout. Version 1.00 has neither the options byte nor NoodSturingVar, and index only
            // moves past them inside this block.
            if (MD748.CentraleVersie != "1.00")
            {
                // The options byte is frame[487]. The version is taken from MD748, the
                // configuration Protocol already holds, not from ce.MD748, which this call is
                // filling. For version 1.00 the last byte read is frame[485], so frame needs at
                // least 486 entries.
                bt = new BitArray(new byte[] { Convert.ToByte(frame[index]) });
                if (parseType == ConfigParseType.EPROM)
                {
                    // Bits 0 and 3 set BacklightContinu and ZoemerVolgtFailSafe directly. Bits 1
                    // and 2 are inverted: a set bit makes ResetBedieningsNiveau1 or
                    // InUitDienstBedieningsNiveau1 false. Bits 4 to 7 are ignored.
                    for (int i = 0; i < 4; i++)
                    {
                        // With 0x09, bits 0 and 3 are set and bits 1 and 2 are clear:
                        // BacklightContinu is true, both BedieningsNiveau1 flags are true and
                        // ZoemerVolgtFailSafe is true. With 0x06 all four end up false.
                        if (bt.Get(i) == true)
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.BacklightContinu = true; break;
                                case 1:
                                    ce.MD748.ResetBedieningsNiveau1 = false; break;
                                case 2:
                                    ce.MD748.InUitDienstBedieningsNiveau1 = false; break;
                                case 3:
                                    ce.MD748.ZoemerVolgtFailSafe = true; break;
                            }
                        }
                        else
                        {
                            switch (i)
                            {
                                case 0:
                                    ce.MD748.BacklightContinu = false; break;
                                case 1:
                                    ce.MD748.ResetBedieningsNiveau1 = true; break;
                                case 2:
                                    ce.MD748.InUitDienstBedieningsNiveau1 = true; break;
                                case 3:
                                    ce.MD748.ZoemerVolgtFailSafe = false; break;
                            }
                        }
                    }
                }
                // index is now 488, the NoodSturingVar byte.
                index++;
                // NoodSturingVar keeps the whole byte, so all eight bits reach the handler.
                if (parseType == ConfigParseType.EPROM)
                {
                    // NoodSturingVar is stored as the raw byte.
                    ce.MD748.NoodSturingVar = frame[index];
                }
                // index ends at 489. Versions 1.01 and 1.02 read nothing after this, so for them
                // frame needs at least 489 entries.
                index++;
            }
            // Versions other than 1.00, 1.01 and 1.02 carry ExterneIngangFailsafe in the next
            // byte. Only the value 1 means true; any other value gives false.
            if (MD748.CentraleVersie != "1.00" && MD748.CentraleVersie != "1.01" && MD748.CentraleVersie != "1.02")
            {
                // ExterneIngangFailsafe is frame[489]. For versions 1.03 to 1.05 it is the last
                // byte read, so frame needs at least 490 entries.
                if (parseType == ConfigParseType.EPROM)
                {
                    // 0x01 gives true, while 0x00, 0x02 or 0xFF all give false.
                    if (frame[index] == 1)
                        ce.MD748.ExterneIngangFailsafe = true;
                    else
                        ce.MD748.ExterneIngangFailsafe = false;
                }
            }

            // A version string such as "1.5" appears in none of the three lists. It passes all
            // three checks and gets the longest layout.
            if (MD748.CentraleVersie != "1.00" && MD748.CentraleVersie != "1.01" && MD748.CentraleVersie != "1.02" && MD748.CentraleVersie != "1.03" && MD748.CentraleVersie != "1.04" && MD748.CentraleVersie != "1.05")
            {
                // This step passes the ExterneIngangFailsafe byte read above, which was not
                // advanced past there. The indicator fields after it exist only when the version
                // is none of 1.00 to 1.05.
                index++;
                // indicatieChars is cleared after each zone, so every indicator starts from an
                // empty list.
                var indicatieChars = new List<byte>();
                // Eight indicator strings of four bytes each, decoded like the zone names: zero
                // bytes dropped and special characters handled by GetSpecialChar.
                for (int i = 0; i < 8; i++)
                {
                    
                    // Zone i reads its indicator from frame[490+4i] to frame[493+4i]. Zone 7 ends
                    // at frame[521], so this layout needs frame to hold at least 522 entries.
                    for (int j = 0; j < 4; j++)
                    {
                        if (frame[index] != 0)
                            indicatieChars.Add(frame[index]);
                        index++;
                    }

                    if (parseType == ConfigParseType.EPROM)
                    {
                        // Indicators are decoded like the names. The bytes 'p', 'p', 'm', 0 give
                        // "ppm" before GetSpecialChar is applied.
                        ce.MD748.Zone[i].Indicatie = Encoding.ASCII.GetString(indicatieChars.ToArray());
                        ce.MD748.Zone[i].Indicatie = GetSpecialChar(indicatieChars.ToArray(), ce.MD748.Zone[i].Indicatie);
                    }
                    indicatieChars.Clear();
                }
            }
            // Alarm1Ppm, Alarm2Ppm etc berekenen
            if (parseType == ConfigParseType.EPROM)
            {
                // Alarm ppm values are derived from the stored fields. percent = (threshold - zero
                // calibration) * 100 / (hundred calibration - zero calibration), rounded to a
                // whole percent with halves away from zero. Then ppm = MaxPPM * percent / 100 with
                // integer division. Example: zero 400, hundred 2000, Alarm1Drempel 800, MaxPPM
                // 1000 gives 400 * 100 / 1600 = 25 %, and 1000 * 25 / 100 = 250 ppm. This runs
                // only for EPROM because the thresholds and MaxPPM are stored only then. It must
                // stay after all reads.
                double aantalppm, calValue;
                // Each zone is handled on its own, so a zone with equal calibrations is skipped
                // while the other zones are still computed.
                for (int i = 0; i < 8; i++)
                {
                    // calValue is a double holding an int difference. When HonderdCalibratie is
                    // below NulCalibratie it is negative and the signs cancel: zero 2000, hundred
                    // 400 and threshold 800 give (800 - 2000) * 100 / -1600 = 75 %.
                    calValue = ce.MD748.Zone[i].HonderdCalibratie - ce.MD748.Zone[i].NulCalibratie;
                    // With equal calibrations the division would give infinity or NaN. The skip
                    // leaves all four AlarmPPM fields of that zone as ce had them after
                    // construction.
                    if (calValue == 0)
                        continue;
                    // UInt16 minus UInt16 is computed as int. A threshold below the zero
                    // calibration therefore gives a negative percentage instead of wrapping
                    // around.
                    aantalppm = ((ce.MD748.Zone[i].Alarm1Drempel - ce.MD748.Zone[i].NulCalibratie) * 100.0) / calValue;
                    // Rounding happens before scaling, so the result moves in steps of MaxPPM/100.
                    // With MaxPPM 250 and 12.5 %, the percentage rounds to 13 and 250 * 13 / 100 =
                    // 32.
                    aantalppm = Math.Round(aantalppm, MidpointRounding.AwayFromZero);
                    // The (int) cast is exact because the value is already whole. Integer division
                    // truncates toward zero, so a negative percentage rounds up: MaxPPM 250 with
                    // -13 % gives -3250 / 100 = -32, not -33.
                    ce.MD748.Zone[i].Alarm1PPM = (ce.MD748.Zone[i].MaxPPM * (int)aantalppm) / 100;

                    // calValue is recomputed from the same two fields for each alarm level. It
                    // equals the value checked above, so it cannot be zero here.
                    calValue = ce.MD748.Zone[i].HonderdCalibratie - ce.MD748.Zone[i].NulCalibratie;
                    aantalppm = ((ce.MD748.Zone[i].Alarm2Drempel - ce.MD748.Zone[i].NulCalibratie) * 100.0) / calValue;
                    aantalppm = Math.Round(aantalppm, MidpointRounding.AwayFromZero);
                    // Example for alarm 2: zero 400, hundred 2000, Alarm2Drempel 1200 and MaxPPM
                    // 1000 give 800 * 100 / 1600 = 50 %, and 1000 * 50 / 100 = 500 ppm.
                    ce.MD748.Zone[i].Alarm2PPM = (ce.MD748.Zone[i].MaxPPM * (int)aantalppm) / 100;

                    calValue = ce.MD748.Zone[i].HonderdCalibratie - ce.MD748.Zone[i].NulCalibratie;
                    aantalppm = ((ce.MD748.Zone[i].Alarm3Drempel - ce.MD748.Zone[i].NulCalibratie) * 100.0) / calValue;
                    aantalppm = Math.Round(aantalppm, MidpointRounding.AwayFromZero);
                    // A threshold equal to HonderdCalibratie gives exactly 100 %, and so MaxPPM
                    // itself.
                    ce.MD748.Zone[i].Alarm3PPM = (ce.MD748.Zone[i].MaxPPM * (int)aantalppm) / 100;

                    calValue = ce.MD748.Zone[i].HonderdCalibratie - ce.MD748.Zone[i].NulCalibratie;
                    aantalppm = ((ce.MD748.Zone[i].Alarm4Drempel - ce.MD748.Zone[i].NulCalibratie) * 100.0) / calValue;
                    aantalppm = Math.Round(aantalppm, MidpointRounding.AwayFromZero);
                    // A threshold above HonderdCalibratie is not capped. 2400 with zero 400 and
                    // hundred 2000 gives 125 %, which is 1250 ppm for MaxPPM 1000.
                    ce.MD748.Zone[i].Alarm4PPM = (ce.MD748.Zone[i].MaxPPM * (int)aantalppm) / 100;
                }
            }
                // create relaiskaart dossier object
                if (parseType == ConfigParseType.EPROM)
                {
                    
                    // For EPROM, each of the eight relay card entries gets a new
                    // RelaiskaartDossier with sixteen 50-byte relay buffers, all zero.
                    // DosserRelaiskaart must hold at least eight entries. infoRelais is not
                    // created here, so it must already hold at least sixteen entries.
                    for (int i = 0; i < 8; i++)
                    {
                        // Each entry is replaced by a new object, so whatever DosserRelaiskaart
                        // held before is dropped from ce. Every relay buffer is its own new array,
                        // so writing into one never changes another.
                        ce.MD748.Dossier.DosserRelaiskaart[i] = new RelaiskaartDossier();
                        // Sixteen buffers of 50 bytes make 800 bytes per card and 6400 for all
                        // eight cards, all zero at this point.
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais1 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais2 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais3 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais4 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais5 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais6 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais7 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais8 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais9 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais10 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais11 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais12 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais13 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais14 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais15 = new byte[50];
                        ce.MD748.Dossier.DosserRelaiskaart[i].relais16 = new byte[50];
                        for (int j = 0; j < 16; j++)
                        {
                            // Only the first sixteen entries of infoRelais are cleared. Any
                            // entries beyond sixteen are left as they are.
                            ce.MD748.Dossier.DosserRelaiskaart[i].infoRelais[j] = 0;
                        }
                    }
                }
                // parseType travels with the result so the handler can tell which fields this call
                // filled.
                ce.parseType = parseType;
            // The handler runs synchronously on the calling thread. With no subscriber the parsed
            // configuration is discarded.
            if (SerialPort_Configuration != null)
            {
                // Subscribers get ce only after every read above has succeeded. An
                // OverflowException in the decode or an ArgumentOutOfRangeException in the walk
                // leaves the method before this point, so a partly filled configuration is never
                // raised.
                SerialPort_Configuration(this, ce);
            }
        }
    }
}
