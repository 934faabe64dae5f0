/*
 * Turns one received byte frame into shared state or an event. The method stores the two address
 * bytes, then switches on the command byte and decodes the payload that starts at index 5. Short
 * payloads are copied as raw bytes. The longer ones for commands 51, 65, 82 and 86 arrive as two
 * characters per value and are rebuilt using the offsets 64 and 48. Config packets 1 to 7 go into
 * the pakket1 to pakket7 lists, are answered with zendACK or repaet, and end in
 * ParseReceivedConfiguration; dossier packets fill the shared dossierke object. Every other
 * handled command raises a SerialPort_ event when it has a subscriber, and several layouts depend
 * on MD748.CentraleVersie.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections;

namespace PCconfig_MD748
{
    #region Commandos
    public partial class Protocol
    {
        
        /// <summary>
        /// Expects at least six bytes: indexes 2 and 3 are stored as addresses, index 4 picks the
        /// branch and index 5 onward is payload. Only the config-packet branch compares data.Length
        /// with what it reads, and the log branch checks its decoded count. Every other branch
        /// reads fixed positions. A frame shorter than its layout therefore throws
        /// IndexOutOfRangeException, or ArgumentException from Array.Copy, out of this method. That
        /// leaves any shared state the branch had already changed before the throw.
        /// </summary>
        public void GetProtocol(byte[] data)
        {
            #region bepalen zender en ontvanger
            // Both addresses are stored before the command byte is examined, so they change even
            // for command bytes this switch has no case for. They keep their last values between
            // frames, so readers of DestinationAdres and SourceAdres always see the most recent
            // frame's addresses, whatever its command.
            DestinationAdres = data[2];
            SourceAdres = data[3];
            #endregion
            // Index 4 is the command byte. Every payload position below is counted from index 5,
            // the first byte after it.
            Byte IDcommand = data[4];
            // There is no default case. An unhandled command byte only overwrites the two address
            // fields and returns silently, with no event and no reply.
            switch (IDcommand)
            {
                case 1:
                    // Command 1 carries a single payload byte, passed on unchanged as ACKCode.
                    // Nothing else in this method stores or checks it.
                    ACKEventArgs c = new ACKEventArgs();
                    c.ACKCode = data[5];
                    // The null check on each event means a frame is decoded and then dropped when
                    // nobody subscribes. The same pattern closes most branches below.
                    if (SerialPort_ACK != null)
                        SerialPort_ACK(this, c);
                    break;
                case 7:
                    // Command 7 builds two strings, naam and Versie, from fixed slots. It replies
                    // through ZendPCConfigVersie and only then raises SerialPort_Communicatie.
                    CommunicatieEventArgs s = new CommunicatieEventArgs();
                    #region Naam
                    List<byte> tempNaam = new List<byte>();
                    // Indexes 5 to 24 form a 20-byte field. Every zero byte in it is skipped, not
                    // only trailing padding. For example 'A','B',0,'C' followed by zeros gives the
                    // three bytes ABC, so a gap in the middle of the field closes up.
                    for (int i = 5;i< 25;i++)
                    {
                     if (data[i] != 0)
                       {
                    tempNaam.Add(data[i]);
                       }
                   }
                    #endregion
                    #region Versie nummer
                    // Indexes 25 to 27 become a dotted string. After the first byte the loop
                    // inserts 46, the ASCII code of '.'. So the bytes '1','0','5' become the four
                    // bytes '1','.','0','5' and decode to "1.05".
                    List<byte> tempversienummer = new List<byte>();
                    for (int i = 25; i < 28; i++)
                    {
                        if (i == 25)
                        {
                            tempversienummer.Add(data[i]);
                            tempversienummer.Add(46);
                        }
                        else
                            tempversienummer.Add(data[i]);
                    }
                    #endregion
                    // Under Encoding.ASCII any byte above 127 decodes as '?', so this first value
                    // of naam can differ from the raw bytes.
                    s.naam = Encoding.ASCII.GetString(tempNaam.ToArray());
                    // GetSpecialChar receives both the filtered raw bytes and the ASCII string,
                    // and its result replaces naam entirely. Whatever it returns is what
                    // subscribers see, not the plain ASCII decode from the line above.
                    s.naam = GetSpecialChar(tempNaam.ToArray(), s.naam);
                    // Versie is decoded without zero filtering. A zero byte in slots 25 to 27
                    // therefore ends up as a NUL character inside the string, and its length is
                    // always four.
                    s.Versie = Encoding.ASCII.GetString(tempversienummer.ToArray());

                    // Both lists are locals built for this frame only, and ToArray already gave
                    // the decoders their own arrays. Clearing them does not change the strings.
                    tempNaam.Clear();
                    tempversienummer.Clear();

                    // ZendPCConfigVersie runs before the event, so its reply is started before any
                    // SerialPort_Communicatie handler runs. Moving the call below the event would
                    // let handlers act first.
                    ZendPCConfigVersie();
                    if(SerialPort_Communicatie != null)
                    SerialPort_Communicatie(this, s);
                    break;
                // Command 17 carries configuration in numbered packets. The number at index 5
                // picks the pakket list, and each list is rebuilt from scratch on every arrival of
                // its packet.
                case 17:
                    // The packet number is printed in hexadecimal on every arrival. Numbers
                    // outside 1 to 7 are only printed: no list, ACK, repaet or counter is touched
                    // for them.
                    Console.WriteLine("Config Packet received {0:x}", data[5]);
                    if (data[5] == 1)
                    {
                        // pakket1 is emptied first, so a repeated packet 1 replaces the earlier
                        // content instead of appending to it.
                        pakket1.Clear();
                        // Five zero bytes are placed before the payload in pakket1 only. With the
                        // 162 payload bytes from indexes 6 to 167, the list is 167 entries long:
                        // data[6] lands at position 5 and data[167] at position 166.
                        pakket1.Add(0);
                        pakket1.Add(0);
                        pakket1.Add(0);
                        pakket1.Add(0);
                        pakket1.Add(0);

                        // 168 is one past the last index the loop reads, so the check matches the
                        // copy bound exactly.
                        if (data.Length >= 168)
                        {
                            for (int i = 6; i < 168; i++)
                            {
                                pakket1.Add(data[i]);
                            }
                            // zendACK gets command 17 and the packet number only when the copy
                            // ran. A short frame calls repaet instead and leaves pakket1 holding
                            // just the five zero bytes.
                            zendACK((byte)17, data[5]);
                        }
                        else
                            repaet();
                        // AntwoordCounter is reset on both paths, whether packet 1 was
                        // acknowledged or repaet was called.
                        AntwoordCounter = 0;
                    }
                    else if (data[5] == 2)
                    {
                        // pakket2 has no zero prefix, so data[6] lands at position 0. A short
                        // frame leaves the list empty after this Clear.
                        pakket2.Clear();
                        // The loop reads indexes 6 to 183, giving 178 bytes, and the frame must be
                        // at least 184 bytes long.
                        if (data.Length >= 184)
                        {
                            for (int i = 6; i < 184; i++)
                            {
                                pakket2.Add(data[i]);
                            }
                            // Same acknowledgement rule as packet 1: zendACK only after a complete
                            // copy.
                            zendACK((byte)17, data[5]);
                        }
                        else
                            repaet();
                        // AntwoordCounter is reset here even when repaet ran.
                        AntwoordCounter = 0;
                    }
                    else if (data[5] == 3)
                    {
                        // pakket3 receives 190 bytes, indexes 6 to 195.
                        pakket3.Clear();
                        // 196 is one past the last index copied.
                        if (data.Length >= 196)
                        {
                            for (int i = 6; i < 196; i++)
                            {
                                pakket3.Add(data[i]);
                            }
                            // Acknowledged only after the full 190 bytes are in the list.
                            zendACK((byte)17, data[5]);
                        }
                        else
                            repaet();
                        // Reset on both the ACK and the repaet path.
                        AntwoordCounter = 0;
                    }
                    else if (data[5] == 4)
                    {
                        // pakket4 receives 160 bytes, indexes 6 to 165.
                        pakket4.Clear();
                        // 166 is one past the last index copied.
                        if (data.Length >= 166)
                        {
                            for (int i = 6; i < 166; i++)
                            {
                                pakket4.Add(data[i]);
                            }
                            zendACK((byte)17, data[5]);
                        }
                        else
                            repaet();
                        // Reset on both paths, as for packets 1 to 3.
                        AntwoordCounter = 0;
                    }
                    else if (data[5] == 5)
                    {
                        // pakket5 receives 136 bytes, indexes 6 to 141.
                        pakket5.Clear();
                        // 142 is one past the last index copied.
                        if (data.Length >= 142)
                        {
                            for (int i = 6; i < 142; i++)
                            {
                                pakket5.Add(data[i]);
                            }
                            zendACK((byte)17, data[5]);
                        }
                        else
                            repaet();
                        // Reset on both paths.
                        AntwoordCounter = 0;
                    }
                    else if (data[5] == 6)
                    {
                        // Packet 6's size depends on MD748.CentraleVersie: 140 bytes for "1.00",
                        // 144 for "1.01" and "1.02", and 145 for "1.03" to "1.05". Any other
                        // version gets 144 bytes, but only when the frame has at least 151. A
                        // listed version with too short a frame matches none of the four tests,
                        // for example "1.03" with 150 bytes, and goes to the final else. The test
                        // has no entry for null, empty or a space, so such values take the "other
                        // version" path here.
                        pakket6.Clear();
                        if (data.Length >= 146 && MD748.CentraleVersie == "1.00")
                        {
                            // For "1.00" the loop copies indexes 6 to 145, giving 140 bytes.
                            for (int i = 6; i < 146; i++)
                            {
                                pakket6.Add(data[i]);
                            }
                        }
                        else if (data.Length >= 150 && (MD748.CentraleVersie == "1.01" || MD748.CentraleVersie == "1.02"))
                        {
                            // For "1.01" and "1.02" the loop copies indexes 6 to 149, giving 144
                            // bytes.
                            for (int i = 6; i < 150; i++)
                            {
                                pakket6.Add(data[i]);
                            }
                        }
                        else if (data.Length >= 151 && (MD748.CentraleVersie == "1.03" || MD748.CentraleVersie == "1.04" || MD748.CentraleVersie == "1.05"))
                        {
                            // For "1.03" to "1.05" the loop copies indexes 6 to 150, giving 145
                            // bytes, one more than the previous layout.
                            for (int i = 6; i < 151; i++)
                            {
                                pakket6.Add(data[i]);
                            }
                        }
                        else if (data.Length >= 151 && MD748.CentraleVersie != "1.00" && MD748.CentraleVersie != "1.01" && MD748.CentraleVersie != "1.02" && MD748.CentraleVersie != "1.03" && MD748.CentraleVersie != "1.04" && MD748.CentraleVersie != "1.05")
                        {
                            // For other versions the loop stops at index 149 while the test above
                            // requires a 151-byte frame. Index 150 is present but not copied, and
                            // the list gets 144 bytes.
                            for (int i = 6; i < 150; i++)
                            {
                                pakket6.Add(data[i]);
                            }
                        }
                        else
                        {
                            // repaet is called when no layout matched, and the break below leaves
                            // the whole command switch.
                            repaet();
                            // This break skips the ACK, the parse and the AntwoordCounter reset
                            // below, so a rejected packet 6 leaves AntwoordCounter as it was. That
                            // differs from packets 1 to 5.
                            break;
                        }

                        // The version decides where the sequence ends. For any version other than
                        // "1.00" to "1.05", packet 6 is acknowledged and packet 7 is still
                        // expected. For the listed versions, packet 6 is the last one and the
                        // configuration is parsed straight away, without an ACK.
                        if (MD748.CentraleVersie != "1.00" && MD748.CentraleVersie != "1.01" && MD748.CentraleVersie != "1.02" && MD748.CentraleVersie != "1.03" && MD748.CentraleVersie != "1.04" && MD748.CentraleVersie != "1.05")
                        {
                            zendACK((byte)17, data[5]);
                        }
                        else
                        {
                            // ParseReceivedConfiguration receives the parseType field. Nothing in
                            // this method sets it, so whatever value it holds when packet 6
                            // arrives is used.
                            ParseReceivedConfiguration(parseType);
                        }
                        // Reached only when one of the four copies ran, because the else branch
                        // left the switch earlier.
                        AntwoordCounter = 0;
                    }
                    else if (data[5] == 7)
                    {
                        // pakket7 receives 65 bytes, indexes 6 to 70. This packet is never
                        // acknowledged from here.
                        pakket7.Clear();
                        // 71 is one past the last index copied.
                        if (data.Length >= 71)
                        {
                            for (int i = 6; i < 71; i++)
                            {
                                pakket7.Add(data[i]);
                            }
                        }
                        else
                        {
                            // A short packet 7 calls repaet, and the break leaves the switch
                            // before verzonden, AntwoordCounter and the parse are touched.
                            repaet();
                            break;
                        }
                        // verzonden is cleared before the parse runs. After that, the pakket lists
                        // stay as they are until a later packet 1 to 7 clears one of them.
                        verzonden = false;
                        AntwoordCounter = 0;
                        // This parse does not look at the version, so it runs whenever a complete
                        // packet 7 arrives, whatever MD748.CentraleVersie holds.
                        ParseReceivedConfiguration(parseType);
                    }
                    // No path for command 17 raises an event. Its effects show only through the
                    // pakket lists, AntwoordCounter, verzonden, zendACK, repaet and the parse.
                    break;

                // Command 19 fills the shared dossierke object one packet at a time. The packet
                // number at index 5 picks which fields of dossierke.dossier are replaced.
                case 19:
                    #region dossier
                    // Each packet's fields sit back to back from index 6. Every field gets a
                    // freshly allocated array before its copy, so an array a handler kept from an
                    // earlier event keeps its old contents.
                    if (data[5] == 1)
                    {
                        // pakket records which packet was stored last. It is set only for numbers
                        // 1 to 46, so for any other number the event below repeats the previous
                        // value and nothing in dossier changes.
                        dossierke.pakket = data[5];
                        // Packet 1 fills the seven Klant byte fields, 210 bytes from index 6. The
                        // last copy reads up to index 215, so the frame must have at least 216
                        // bytes or Array.Copy throws ArgumentException partway through.
                        dossierke.dossier.Klant.Plaats = new byte[50];
                        dossierke.dossier.Klant.postCode = new byte[10];
                        dossierke.dossier.Klant.Adres = new byte[50];
                        dossierke.dossier.Klant.bus = new byte[10];
                        dossierke.dossier.Klant.TelefoonNr = new byte[20];
                        dossierke.dossier.Klant.FaxNr = new byte[20];
                        dossierke.dossier.Klant.Email = new byte[50];
                        // Each source offset is the previous offset plus the previous field size.
                        // Plaats starts at 6, postCode at 6+50=56, Adres at 56+10=66, bus at
                        // 66+50=116, TelefoonNr at 116+10=126, FaxNr at 146 and Email at 166.
                        Array.Copy(data, 6, dossierke.dossier.Klant.Plaats, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.Klant.postCode, 0, 10);
                        Array.Copy(data, 66, dossierke.dossier.Klant.Adres, 0, 50);
                        Array.Copy(data, 116, dossierke.dossier.Klant.bus, 0, 10);
                        Array.Copy(data, 126, dossierke.dossier.Klant.TelefoonNr, 0, 20);
                        Array.Copy(data, 146, dossierke.dossier.Klant.FaxNr, 0, 20);
                        Array.Copy(data, 166, dossierke.dossier.Klant.Email, 0, 50);
                    }
                    else if (data[5] == 2)
                    {
                        dossierke.pakket = data[5];
                        // Packet 2 holds the four 50-byte contactpersoon fields of Klant.
                        dossierke.dossier.Klant.contactpersoon1 = new byte[50];
                        dossierke.dossier.Klant.contactpersoon2 = new byte[50];
                        dossierke.dossier.Klant.contactpersoon3 = new byte[50];
                        dossierke.dossier.Klant.contactpersoon4 = new byte[50];

                        // The fields start at 6, 56, 106 and 156, so the frame must have at least
                        // 206 bytes.
                        Array.Copy(data, 6, dossierke.dossier.Klant.contactpersoon1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.Klant.contactpersoon2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.Klant.contactpersoon3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.Klant.contactpersoon4, 0, 50);
                    }
                    else if (data[5] == 3)
                    {
                        dossierke.pakket = data[5];
                        // Packet 3 uses exactly the layout and offsets of packet 1 but writes
                        // Installateur instead of Klant.
                        dossierke.dossier.Installateur.Plaats = new byte[50];
                        dossierke.dossier.Installateur.postCode = new byte[10];
                        dossierke.dossier.Installateur.Adres = new byte[50];
                        dossierke.dossier.Installateur.bus = new byte[10];
                        dossierke.dossier.Installateur.TelefoonNr = new byte[20];
                        dossierke.dossier.Installateur.FaxNr = new byte[20];
                        dossierke.dossier.Installateur.Email = new byte[50];
                        // Same offsets as packet 1: 6, 56, 66, 116, 126, 146 and 166, ending at
                        // index 215.
                        Array.Copy(data, 6, dossierke.dossier.Installateur.Plaats, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.Installateur.postCode, 0, 10);
                        Array.Copy(data, 66, dossierke.dossier.Installateur.Adres, 0, 50);
                        Array.Copy(data, 116, dossierke.dossier.Installateur.bus, 0, 10);
                        Array.Copy(data, 126, dossierke.dossier.Installateur.TelefoonNr, 0, 20);
                        Array.Copy(data, 146, dossierke.dossier.Installateur.FaxNr, 0, 20);
                        Array.Copy(data, 166, dossierke.dossier.Installateur.Email, 0, 50);
                    }
                    else if (data[5] == 4)
                    {
                        dossierke.pakket = data[5];
                        // Packet 4 mirrors packet 2 for Installateur: four 50-byte fields.
                        dossierke.dossier.Installateur.contactpersoon1 = new byte[50];
                        dossierke.dossier.Installateur.contactpersoon2 = new byte[50];
                        dossierke.dossier.Installateur.contactpersoon3 = new byte[50];
                        dossierke.dossier.Installateur.contactpersoon4 = new byte[50];

                        // Offsets 6, 56, 106 and 156, so the last copy ends at index 205.
                        Array.Copy(data, 6, dossierke.dossier.Installateur.contactpersoon1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.Installateur.contactpersoon2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.Installateur.contactpersoon3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.Installateur.contactpersoon4, 0, 50);
                    }
                    else if (data[5] == 5)
                    {
                        dossierke.pakket = data[5];
                        // Packet 5 carries relais1A, relais1B, relais2A and relais2B, 50 bytes
                        // each.
                        dossierke.dossier.relais1A = new byte[50];
                        dossierke.dossier.relais1B = new byte[50];
                        dossierke.dossier.relais2A = new byte[50];
                        dossierke.dossier.relais2B = new byte[50];
                        // Four 50-byte fields at 6, 56, 106 and 156.
                        Array.Copy(data, 6, dossierke.dossier.relais1A, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.relais1B, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.relais2A, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.relais2B, 0, 50);
                    }
                    else if (data[5] == 6)
                    {
                        dossierke.pakket = data[5];
                        // Packet 6 has the same four-by-50 layout for relais3A to relais4B.
                        dossierke.dossier.relais3A = new byte[50];
                        dossierke.dossier.relais3B = new byte[50];
                        dossierke.dossier.relais4A = new byte[50];
                        dossierke.dossier.relais4B = new byte[50];
                        // Offsets match packet 5, so both packets need frames of at least 206
                        // bytes.
                        Array.Copy(data, 6, dossierke.dossier.relais3A, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.relais3B, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.relais4A, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.relais4B, 0, 50);
                    }
                    else if (data[5] == 7)
                    {
                        dossierke.pakket = data[5];
                        // Packet 7 carries three 50-byte relais texts followed by an 11-byte
                        // infoRelais.
                        dossierke.dossier.relais5 = new byte[50];
                        dossierke.dossier.relais6 = new byte[50];
                        dossierke.dossier.relais7 = new byte[50];
                        // infoRelais is only 11 bytes, so this packet reads up to index 166 and
                        // needs at least 167 bytes.
                        dossierke.dossier.infoRelais = new byte[11];
                        Array.Copy(data, 6, dossierke.dossier.relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.relais7, 0, 50);
                        // infoRelais starts right after relais7 at 106+50=156.
                        Array.Copy(data, 156, dossierke.dossier.infoRelais, 0, 11);
                    }
                    else if (data[5] == 8)
                    {
                        dossierke.pakket = data[5];
                        // Packet 8 mixes sizes: OC1 and OC2 take 50 bytes each, and the Instalatie
                        // fields follow.
                        dossierke.dossier.OC1 = new byte[50];
                        dossierke.dossier.OC2 = new byte[50];
                        // The Instalatie fields are 50, 15, 5, 5, 5 and 10 bytes long, in the
                        // order they are allocated here.
                        dossierke.dossier.Instalatie.IndienststellingTechnicus = new byte[50];
                        dossierke.dossier.Instalatie.IndienststallingProductieNr = new byte[15];
                        dossierke.dossier.Instalatie.VerbruikRust = new byte[5];
                        dossierke.dossier.Instalatie.verbruikAlarm = new byte[5];
                        dossierke.dossier.Instalatie.batterijen = new byte[5];
                        dossierke.dossier.Instalatie.IndienststellingDatum = new byte[10];
                        // OC1 and OC2 start at 6 and 56.
                        Array.Copy(data, 6, dossierke.dossier.OC1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.OC2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.Instalatie.IndienststellingTechnicus, 0, 50);
                        // After the 50-byte field at 106, the 15-byte field starts at 156. The
                        // three 5-byte fields then start at 171, 176 and 181.
                        Array.Copy(data, 156, dossierke.dossier.Instalatie.IndienststallingProductieNr, 0, 15);
                        Array.Copy(data, 171, dossierke.dossier.Instalatie.VerbruikRust, 0, 5);
                        Array.Copy(data, 176, dossierke.dossier.Instalatie.verbruikAlarm, 0, 5);
                        Array.Copy(data, 181, dossierke.dossier.Instalatie.batterijen, 0, 5);
                        // The last field starts at 186 and ends at index 195, so packet 8 needs at
                        // least 196 bytes.
                        Array.Copy(data, 186, dossierke.dossier.Instalatie.IndienststellingDatum, 0, 10);
                    }
                    else if (data[5] == 9)
                    {
                        dossierke.pakket = data[5];
                        // Packets 9 to 40 fill eight DosserRelaiskaart entries, four packets per
                        // entry. Entry = (packet − 9) / 4, and (packet − 9) % 4 picks relais 1–4,
                        // 5–8, 9–12 or 13–16. For example packet 30 gives entry 21/4 = 5 and group
                        // 21%4 = 1, which is relais5 to relais8 of entry 5. The first packet of an
                        // entry, here 9, replaces the whole object.
                        dossierke.dossier.DosserRelaiskaart[0] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[0].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais4 = new byte[50];
                        // The four fields start at 6, 56, 106 and 156, as in all packets from 9 to
                        // 40.
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[0].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[0].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[0].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[0].relais4, 0, 50);
                    }
                    else if (data[5] == 10)
                    {
                        dossierke.pakket = data[5];
                        // Packet 10 writes into the object that index 0 already holds and does not
                        // create one. If packet 9 arrives after it, packet 10's data is discarded
                        // with the replaced object.
                        dossierke.dossier.DosserRelaiskaart[0].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais8 = new byte[50];
                        // Group 1 of entry 0: relais5 to relais8, same offsets.
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[0].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[0].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[0].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[0].relais8, 0, 50);
                    }
                    else if (data[5] == 11)
                    {
                        dossierke.pakket = data[5];
                        // Packet 11: (11 − 9) % 4 = 2, the third group, relais9 to relais12 of
                        // entry 0.
                        dossierke.dossier.DosserRelaiskaart[0].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais12 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[0].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[0].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[0].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[0].relais12, 0, 50);
                    }
                    else if (data[5] == 12)
                    {
                        dossierke.pakket = data[5];
                        // Packet 12 closes entry 0 with relais13 to relais16.
                        dossierke.dossier.DosserRelaiskaart[0].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[0].relais16 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[0].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[0].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[0].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[0].relais16, 0, 50);
                    }
                    else if (data[5] == 13)
                    {
                        dossierke.pakket = data[5];
                        // Packet 13 starts entry 1, since (13 − 9) / 4 = 1. It replaces the whole
                        // object, just as packet 9 does for entry 0.
                        dossierke.dossier.DosserRelaiskaart[1] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[1].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais4 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[1].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[1].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[1].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[1].relais4, 0, 50);
                    }
                    else if (data[5] == 14)
                    {
                        dossierke.pakket = data[5];
                        // Packets 14 to 16 fill the later groups of entry 1 in the object packet
                        // 13 placed there.
                        dossierke.dossier.DosserRelaiskaart[1].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais8 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[1].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[1].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[1].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[1].relais8, 0, 50);
                    }
                    else if (data[5] == 15)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[1].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais12 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[1].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[1].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[1].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[1].relais12, 0, 50);
                    }
                    else if (data[5] == 16)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[1].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[1].relais16 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[1].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[1].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[1].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[1].relais16, 0, 50);
                    }
                    else if (data[5] == 17)
                    {
                        dossierke.pakket = data[5];
                        // Packet 17 starts entry 2, since (17 − 9) / 4 = 2.
                        dossierke.dossier.DosserRelaiskaart[2] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[2].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais4 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[2].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[2].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[2].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[2].relais4, 0, 50);
                    }
                    else if (data[5] == 18)
                    {
                        dossierke.pakket = data[5];
                        // Packets 18 to 20 complete entry 2 in the same four-group order.
                        dossierke.dossier.DosserRelaiskaart[2].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais8 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[2].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[2].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[2].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[2].relais8, 0, 50);
                    }
                    else if (data[5] == 19)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[2].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais12 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[2].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[2].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[2].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[2].relais12, 0, 50);
                    }
                    else if (data[5] == 20)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[2].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[2].relais16 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[2].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[2].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[2].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[2].relais16, 0, 50);
                    }
                    else if (data[5] == 21)
                    {
                        dossierke.pakket = data[5];
                        // Packet 21 starts entry 3, since (21 − 9) / 4 = 3.
                        dossierke.dossier.DosserRelaiskaart[3] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[3].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais4 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[3].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[3].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[3].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[3].relais4, 0, 50);
                    }
                    else if (data[5] == 22)
                    {
                        dossierke.pakket = data[5];
                        // Packets 22 to 24 complete entry 3.
                        dossierke.dossier.DosserRelaiskaart[3].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais8 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[3].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[3].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[3].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[3].relais8, 0, 50);
                    }
                    else if (data[5] == 23)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[3].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais12 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[3].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[3].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[3].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[3].relais12, 0, 50);
                    }
                    else if (data[5] == 24)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[3].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[3].relais16 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[3].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[3].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[3].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[3].relais16, 0, 50);
                    }
                    else if (data[5] == 25)
                    {
                        dossierke.pakket = data[5];
                        // Packet 25 starts entry 4, since (25 − 9) / 4 = 4.
                        dossierke.dossier.DosserRelaiskaart[4] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[4].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais4 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[4].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[4].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[4].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[4].relais4, 0, 50);
                    }
                    else if (data[5] == 26)
                    {
                        dossierke.pakket = data[5];
                        // Packets 26 to 28 complete entry 4.
                        dossierke.dossier.DosserRelaiskaart[4].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais8 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[4].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[4].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[4].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[4].relais8, 0, 50);
                    }
                    else if (data[5] == 27)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[4].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais12 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[4].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[4].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[4].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[4].relais12, 0, 50);
                    }
                    else if (data[5] == 28)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[4].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[4].relais16 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[4].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[4].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[4].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[4].relais16, 0, 50);
                    }
                    else if (data[5] == 29)
                    {
                        dossierke.pakket = data[5];
                        // Packet 29 starts entry 5, since (29 − 9) / 4 = 5.
                        dossierke.dossier.DosserRelaiskaart[5] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[5].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais4 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[5].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[5].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[5].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[5].relais4, 0, 50);
                    }
                    else if (data[5] == 30)
                    {
                        dossierke.pakket = data[5];
                        // Packet 30 is the worked example above: relais5 to relais8 of entry 5.
                        dossierke.dossier.DosserRelaiskaart[5].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais8 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[5].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[5].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[5].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[5].relais8, 0, 50);
                    }
                    else if (data[5] == 31)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[5].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais12 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[5].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[5].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[5].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[5].relais12, 0, 50);
                    }
                    else if (data[5] == 32)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[5].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[5].relais16 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[5].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[5].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[5].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[5].relais16, 0, 50);
                    }
                    else if (data[5] == 33)
                    {
                        dossierke.pakket = data[5];
                        // Packet 33 starts entry 6, since (33 − 9) / 4 = 6.
                        dossierke.dossier.DosserRelaiskaart[6] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[6].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais4 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[6].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[6].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[6].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[6].relais4, 0, 50);
                    }
                    else if (data[5] == 34)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[6].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais8 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[6].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[6].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[6].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[6].relais8, 0, 50);
                    }
                    else if (data[5] == 35)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[6].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais12 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[6].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[6].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[6].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[6].relais12, 0, 50);
                    }
                    else if (data[5] == 36)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[6].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[6].relais16 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[6].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[6].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[6].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[6].relais16, 0, 50);
                    }
                    else if (data[5] == 37)
                    {
                        dossierke.pakket = data[5];
                        // Packet 37 starts the last entry, 7, since (37 − 9) / 4 = 7. Packets 38
                        // to 40 complete it.
                        dossierke.dossier.DosserRelaiskaart[7] = new RelaiskaartDossier();
                        dossierke.dossier.DosserRelaiskaart[7].relais1 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais2 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais3 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais4 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[7].relais1, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[7].relais2, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[7].relais3, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[7].relais4, 0, 50);
                    }
                    else if (data[5] == 38)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[7].relais5 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais6 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais7 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais8 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[7].relais5, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[7].relais6, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[7].relais7, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[7].relais8, 0, 50);
                    }
                    else if (data[5] == 39)
                    {
                        dossierke.pakket = data[5];
                        dossierke.dossier.DosserRelaiskaart[7].relais9 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais10 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais11 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais12 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[7].relais9, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[7].relais10, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[7].relais11, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[7].relais12, 0, 50);
                    }
                    else if (data[5] == 40)
                    {
                        dossierke.pakket = data[5];
                        // Packet 40 is the last relais packet: (40 − 9) % 4 = 3 gives relais13 to
                        // relais16 of entry 7.
                        dossierke.dossier.DosserRelaiskaart[7].relais13 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais14 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais15 = new byte[50];
                        dossierke.dossier.DosserRelaiskaart[7].relais16 = new byte[50];
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[7].relais13, 0, 50);
                        Array.Copy(data, 56, dossierke.dossier.DosserRelaiskaart[7].relais14, 0, 50);
                        Array.Copy(data, 106, dossierke.dossier.DosserRelaiskaart[7].relais15, 0, 50);
                        Array.Copy(data, 156, dossierke.dossier.DosserRelaiskaart[7].relais16, 0, 50);
                    }
                    else if (data[5] == 41)
                    {
                        dossierke.pakket = data[5];
                        // Packet 41 gives each of the eight entries a 16-byte infoRelais in one
                        // frame. Because it touches entries 0 to 7 it relies on all eight objects
                        // already being present, and a later first-group packet for an entry (9,
                        // 13, … 37) replaces that entry's object and with it this infoRelais.
                        dossierke.dossier.DosserRelaiskaart[0].infoRelais = new byte[16];
                        dossierke.dossier.DosserRelaiskaart[1].infoRelais = new byte[16];
                        dossierke.dossier.DosserRelaiskaart[2].infoRelais = new byte[16];
                        dossierke.dossier.DosserRelaiskaart[3].infoRelais = new byte[16];
                        dossierke.dossier.DosserRelaiskaart[4].infoRelais = new byte[16];
                        dossierke.dossier.DosserRelaiskaart[5].infoRelais = new byte[16];
                        dossierke.dossier.DosserRelaiskaart[6].infoRelais = new byte[16];
                        dossierke.dossier.DosserRelaiskaart[7].infoRelais = new byte[16];

                        // Entry k reads from 6 + 16 × k, so entry 3 starts at 54 and entry 7 at
                        // 118. The frame must reach index 133.
                        Array.Copy(data, 6, dossierke.dossier.DosserRelaiskaart[0].infoRelais, 0, 16);
                        Array.Copy(data, 22, dossierke.dossier.DosserRelaiskaart[1].infoRelais, 0, 16);
                        Array.Copy(data, 38, dossierke.dossier.DosserRelaiskaart[2].infoRelais, 0, 16);
                        Array.Copy(data, 54, dossierke.dossier.DosserRelaiskaart[3].infoRelais, 0, 16);
                        Array.Copy(data, 70, dossierke.dossier.DosserRelaiskaart[4].infoRelais, 0, 16);
                        Array.Copy(data, 86, dossierke.dossier.DosserRelaiskaart[5].infoRelais, 0, 16);
                        Array.Copy(data, 102, dossierke.dossier.DosserRelaiskaart[6].infoRelais, 0, 16);
                        Array.Copy(data, 118, dossierke.dossier.DosserRelaiskaart[7].infoRelais, 0, 16);
                    }
                    else if (data[5] == 42)
                    {
                        dossierke.pakket = data[5];
                        // Packet 42 allocates Notities with 1000 bytes and fills only the first
                        // 200. The remaining 800 stay zero until packets 43 to 46 arrive.
                        dossierke.dossier.Notities = new byte[1000];
                        // The source is always indexes 6 to 205, so each notes packet needs at
                        // least 206 bytes.
                        Array.Copy(data, 6, dossierke.dossier.Notities, 0, 200);
                    }else if (data[5] == 43)
                    {
                        dossierke.pakket = data[5];
                        // Packets 43 to 46 copy into the existing Notities array at (packet − 42)
                        // × 200 instead of allocating one. Packet 43 writes 200 to 399, so these
                        // packets depend on packet 42 having run first, and a later packet 42
                        // resets positions 200 to 999 to zero.
                        Array.Copy(data, 6, dossierke.dossier.Notities, 200, 200);
                    }else if(data[5] == 44)
                    {
                        dossierke.pakket = data[5];
                        // Packet 44 fills positions 400 to 599.
                        Array.Copy(data, 6, dossierke.dossier.Notities, 400, 200);
                    }else if(data[5] == 45)
                    {
                        dossierke.pakket = data[5];
                        // Packet 45 fills positions 600 to 799.
                        Array.Copy(data, 6, dossierke.dossier.Notities, 600, 200);
                    }else if(data[5] == 46)
                    {
                        dossierke.pakket = data[5];
                        // Packet 46 fills the last slice, positions 800 to 999, so five packets
                        // together cover all 1000 bytes.
                        Array.Copy(data, 6, dossierke.dossier.Notities, 800, 200);
                    }
                    // The event fires after every dossier frame with the same dossierke object,
                    // which keeps collecting fields across frames. Handlers see a partly filled
                    // dossier until the last packet, and pakket tells them which part just
                    // changed.
                    if (SerialPort_Dossier != null)
                        SerialPort_Dossier(this, dossierke);
                    #endregion
                    break;
                case 35:
                    // Command 35 copies eight raw bytes, indexes 5 to 12, without any decoding.
                    InUitDienstEventArgs tempd = new InUitDienstEventArgs();

                    // InUit comes from the event-args object and must have room for at least eight
                    // entries. Entry k takes data[5 + k].
                    tempd.InUit[0] = data[5];
                    tempd.InUit[1] = data[6];
                    tempd.InUit[2] = data[7];
                    tempd.InUit[3] = data[8];
                    tempd.InUit[4] = data[9];
                    tempd.InUit[5] = data[10];
                    tempd.InUit[6] = data[11];
                    tempd.InUit[7] = data[12];

                    // The eight values reach handlers only through this event; nothing is stored
                    // on the protocol object.
                    if (SerialPort_InUitDienst != null)
                        SerialPort_InUitDienst(this, tempd);
                    break;
                case 51:
                    #region MD748 1.06
                    // Command 51 rebuilds eight values of each DetectorTestEventArgs field from
                    // two-character pairs starting at index 5. Which fields are read depends on
                    // MD748.CentraleVersie.
                    DetectorTestEventArgs testd = new DetectorTestEventArgs();

                    // The switch is on the version string: null, empty, a single space and "1.00"
                    // to "1.05" share the shorter layout, and every other value takes the default
                    // layout with the extra komma1digit and notation fields.
                    switch(MD748.CentraleVersie)
                    {
                        case null:
                        case "":
                        case " ":
                        case "1.00":
                        case "1.01":
                        case "1.02":
                        case "1.03":
                        case "1.04":
                        case "1.05":
                           // The short layout reads 40 pairs, indexes 5 to 84: eight each for
                           // maxValue, Status and LFLppm, and sixteen for maxPPM.
                           int pos2  = 5;

                           // These single-pair fields add the two parts instead of shifting: value
                           // = (first − 64) + (second − 48). For the bytes 'A' (65) and '5' (53)
                           // that gives 1 + 5 = 6. Bytes below 64 or 48 give negative parts, and
                           // nothing limits the result.
                           testd.maxValue[0] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.maxValue[1] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.maxValue[2] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.maxValue[3] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.maxValue[4] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.maxValue[5] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.maxValue[6] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.maxValue[7] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;

                           // Status continues straight after the eighth maxValue pair, at index
                           // 21, with the same additive formula.
                           testd.Status[0] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.Status[1] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.Status[2] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.Status[3] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.Status[4] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.Status[5] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.Status[6] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.Status[7] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;

                           // LFLppm starts at index 37, again one additive pair per entry.
                           testd.LFLppm[0] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.LFLppm[1] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.LFLppm[2] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.LFLppm[3] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.LFLppm[4] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.LFLppm[5] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                            pos2 +=2;
                           testd.LFLppm[6] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;
                           testd.LFLppm[7] = ((data[pos2]) - (64) + (data[pos2+1] - 48));
                           pos2 +=2;

                           // maxPPM is a 16-bit value built from two pairs. Each pair forms a byte
                           // as (first − 64) × 16 + (second − 48), low byte first, and the second
                           // byte is multiplied by 256. For 'A','0' then '@','1' the low byte is 1
                           // × 16 + 0 = 16, the high byte 0 × 16 + 1 = 1, and the result is 16 +
                           // 256 = 272.
                           testd.maxPPM[0] = (((data[pos2]) - (64)) * 16) + ((data[pos2+1]) - 48);
                           pos2 +=2;
                           // The += depends on the line above having already stored the low byte
                           // for the same entry. Each entry therefore takes four frame bytes, and
                           // entry 7 ends at index 84.
                           testd.maxPPM[0] += (((data[pos2]) - (64)) * 16 + ((data[pos2+1]) - 48)) * 256;
                           pos2 +=2;
                           testd.maxPPM[1] = (((data[pos2]) - (64)) * 16) + ((data[pos2+1]) - 48);
                           pos2 +=2;
                           testd.maxPPM[1] += (((data[pos2]) - (64)) * 16 + ((data[pos2+1]) - 48)) * 256;
                           pos2 +=2;
                           testd.maxPPM[2] = (((data[pos2]) - (64)) * 16) + ((data[pos2+1]) - 48);
                           pos2 +=2;
                           testd.maxPPM[2] += (((data[pos2]) - (64)) * 16 + ((data[pos2+1]) - 48)) * 256;
                           pos2 +=2;
                           testd.maxPPM[3] = (((data[pos2]) - (64)) * 16) + ((data[pos2+1]) - 48);
                           pos2 +=2;
                           testd.maxPPM[3] += (((data[pos2]) - (64)) * 16 + ((data[pos2+1]) - 48)) * 256;
                           pos2 +=2;
                           testd.maxPPM[4] = (((data[pos2]) - (64)) * 16) + ((data[pos2+1]) - 48);
                           pos2 +=2;
                           testd.maxPPM[4] += (((data[pos2]) - (64)) * 16 + ((data[pos2+1]) - 48)) * 256;
                           pos2 +=2;
                           testd.maxPPM[5] = (((data[pos2]) - (64)) * 16) + ((data[pos2+1]) - 48);
                           pos2 +=2;
                           testd.maxPPM[5] += (((data[pos2]) - (64)) * 16 + ((data[pos2+1]) - 48)) * 256;
                           pos2 +=2;
                           testd.maxPPM[6] = (((data[pos2]) - (64)) * 16) + ((data[pos2+1]) - 48);
                           pos2 +=2;
                           testd.maxPPM[6] += (((data[pos2]) - (64)) * 16 + ((data[pos2+1]) - 48)) * 256;
                           pos2 +=2;
                           testd.maxPPM[7] = (((data[pos2]) - (64)) * 16) + ((data[pos2+1]) - 48);
                           pos2 +=2;
                           testd.maxPPM[7] += (((data[pos2]) - (64)) * 16 + ((data[pos2+1]) - 48)) * 256;
                           pos2 +=2;
                        // pos2 and pos are separate locals in the two case blocks, so each layout
                        // keeps its own cursor starting at 5. The final advance is never read.
                        break;
                        default:
                            // The default layout reads the same first 40 pairs at the same
                            // positions, indexes 5 to 84, so maxValue, Status, LFLppm and maxPPM
                            // come from identical bytes in both layouts.
                            int pos = 5;

                            testd.maxValue[0] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.maxValue[1] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.maxValue[2] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.maxValue[3] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.maxValue[4] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.maxValue[5] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.maxValue[6] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.maxValue[7] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;

                            testd.Status[0] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.Status[1] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.Status[2] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.Status[3] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.Status[4] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.Status[5] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.Status[6] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.Status[7] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;

                            testd.LFLppm[0] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.LFLppm[1] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.LFLppm[2] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.LFLppm[3] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.LFLppm[4] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.LFLppm[5] = ((data[pos]) - (64) + (data[pos+1] - 48));
                             pos +=2;
                            testd.LFLppm[6] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;
                            testd.LFLppm[7] = ((data[pos]) - (64) + (data[pos+1] - 48));
                            pos +=2;

                            testd.maxPPM[0] = (((data[pos]) - (64)) * 16) + ((data[pos+1]) - 48);
                            pos +=2;
                            testd.maxPPM[0] += (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48)) * 256;
                            pos +=2;
                            testd.maxPPM[1] = (((data[pos]) - (64)) * 16) + ((data[pos+1]) - 48);
                            pos +=2;
                            testd.maxPPM[1] += (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48)) * 256;
                            pos +=2;
                            testd.maxPPM[2] = (((data[pos]) - (64)) * 16) + ((data[pos+1]) - 48);
                            pos +=2;
                            testd.maxPPM[2] += (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48)) * 256;
                            pos +=2;
                            testd.maxPPM[3] = (((data[pos]) - (64)) * 16) + ((data[pos+1]) - 48);
                            pos +=2;
                            testd.maxPPM[3] += (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48)) * 256;
                            pos +=2;
                            testd.maxPPM[4] = (((data[pos]) - (64)) * 16) + ((data[pos+1]) - 48);
                            pos +=2;
                            testd.maxPPM[4] += (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48)) * 256;
                            pos +=2;
                            testd.maxPPM[5] = (((data[pos]) - (64)) * 16) + ((data[pos+1]) - 48);
                            pos +=2;
                            testd.maxPPM[5] += (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48)) * 256;
                            pos +=2;
                            testd.maxPPM[6] = (((data[pos]) - (64)) * 16) + ((data[pos+1]) - 48);
                            pos +=2;
                            testd.maxPPM[6] += (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48)) * 256;
                            pos +=2;
                            testd.maxPPM[7] = (((data[pos]) - (64)) * 16) + ((data[pos+1]) - 48);
                            pos +=2;
                            testd.maxPPM[7] += (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48)) * 256;
                            pos +=2;
                            // komma1digit follows at index 85, one pair per entry up to index 100.
                            // Each is decoded as a full byte with the × 16 form rather than the
                            // additive one.
                            testd.komma1digit[0] = (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48));
                            pos +=2;
                            testd.komma1digit[1] = (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48));
                            pos +=2;
                            testd.komma1digit[2] = (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48));
                            pos +=2;
                            testd.komma1digit[3] = (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48));
                            pos +=2;
                            testd.komma1digit[4] = (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48));
                            pos +=2;
                            testd.komma1digit[5] = (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48));
                            pos +=2;
                            testd.komma1digit[6] = (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48));
                            pos +=2;
                            testd.komma1digit[7] = (((data[pos]) - (64)) * 16 + ((data[pos+1]) - 48));
                            pos +=2;
                            // notation holds a three-character string per entry, 24 pairs at
                            // indexes 101 to 148. Each character code is the additive pair sum
                            // cast to char, so the default layout needs at least 149 bytes.
                            testd.notation[0] = ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            // The first of each three lines assigns and the next two append, so
                            // notation[k] is rebuilt on every frame rather than growing across
                            // frames.
                            testd.notation[0] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[0] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[1] = ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[1] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[1] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[2] = ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[2] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[2] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[3] = ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[3] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[3] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[4] = ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[4] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[4] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[5] = ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[5] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[5] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[6] = ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[6] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[6] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[7] = ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[7] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                            testd.notation[7] += ((((char)(int)(((data[pos]) - (64) + (data[pos+1] - 48))))).ToString());
                            pos +=2;
                        // Both layouts fall through to the same event below, so handlers receive
                        // one DetectorTestEventArgs type either way.
                        break;
                    }

                    // One event carries all eight entries. Fields the short layout does not read
                    // keep whatever the DetectorTestEventArgs constructor gave them.
                    if (SerialPort_DetectorTest != null)
                        SerialPort_DetectorTest(this, testd);
                    #endregion
                    break;
                case 53:
                    // Command 53 packs two payload bytes into the single InUitTest value.
                    InUitTestEventArgs tempt = new InUitTestEventArgs();

                    tempt.InUitTest = data[5];
                    // data[6] shifted left by four is ORed over data[5]. For data[5] = 0x03 and
                    // data[6] = 0x05 the result is 0x03 | 0x50 = 0x53. The byte cast drops bits of
                    // data[6] above its low four, and high bits already set in data[5] stay set.
                    tempt.InUitTest |= ((byte)(data[6] << 4));

                    if (SerialPort_InUitTest != null)
                        SerialPort_InUitTest(this, tempt);
                    break;
                case 65:
                    #region MD748 1.06
                    // Command 65 fills AnalogeWaarden and the other AnaloogEventArgs arrays for
                    // eight entries. It uses the same two-character encoding and version split as
                    // command 51.
                    AnaloogEventArgs analoog = new AnaloogEventArgs();

                    // The same version list as command 51 picks the shorter layout; any other
                    // string, including an unknown one, reads the longer layout.
                    switch (MD748.CentraleVersie)
                    {
                        case null:
                        case "":
                        case " ":
                        case "1.00":
                        case "1.01":
                        case "1.02":
                        case "1.03":
                        case "1.04":
                        case "1.05":
                            // Value is a 16-bit number spread over four bytes per entry. The pair
                            // at 5 and 6 is the low byte, and the pair at 7 and 8 is the high byte
                            // times 256. Written without inner parentheses, ((first − 64) × 16) +
                            // second − 48 is the same full-byte decode as in command 51.
                            analoog.AnalogeWaarden[0].Value = (((data[5]) - (64)) * 16) + (data[6]) - (48);
                            // The high byte of entry 0 is added on top of the low byte just
                            // stored. Entry 7 ends up at indexes 33 to 36.
                            analoog.AnalogeWaarden[0].Value += ((((data[7]) - (64)) * 16) + (data[8]) - (48)) * 256;
                            analoog.AnalogeWaarden[1].Value = (((data[9]) - (64)) * 16) + (data[10]) - (48);
                            analoog.AnalogeWaarden[1].Value += ((((data[11]) - (64)) * 16) + (data[12]) - (48)) * 256;
                            analoog.AnalogeWaarden[2].Value = (((data[13]) - (64)) * 16) + (data[14]) - (48);
                            analoog.AnalogeWaarden[2].Value += ((((data[15]) - (64)) * 16) + (data[16]) - (48)) * 256;
                            analoog.AnalogeWaarden[3].Value = (((data[17]) - (64)) * 16) + (data[18]) - (48);
                            analoog.AnalogeWaarden[3].Value += ((((data[19]) - (64)) * 16) + (data[20]) - (48)) * 256;
                            analoog.AnalogeWaarden[4].Value = (((data[21]) - (64)) * 16) + (data[22]) - (48);
                            analoog.AnalogeWaarden[4].Value += ((((data[23]) - (64)) * 16) + (data[24]) - (48)) * 256;
                            analoog.AnalogeWaarden[5].Value = (((data[25]) - (64)) * 16) + (data[26]) - (48);
                            analoog.AnalogeWaarden[5].Value += ((((data[27]) - (64)) * 16) + (data[28]) - (48)) * 256;
                            analoog.AnalogeWaarden[6].Value = (((data[29]) - (64)) * 16) + (data[30]) - (48);
                            analoog.AnalogeWaarden[6].Value += ((((data[31]) - (64)) * 16) + (data[32]) - (48)) * 256;
                            analoog.AnalogeWaarden[7].Value = (((data[33]) - (64)) * 16) + (data[34]) - (48);
                            analoog.AnalogeWaarden[7].Value += ((((data[35]) - (64)) * 16) + (data[36]) - (48)) * 256;

                            // Status uses the additive pair, two bytes per entry, from index 37 to
                            // 52.
                            analoog.AnalogeWaarden[0].Status = (data[37]) - (64) + (data[38]) - (48);
                            analoog.AnalogeWaarden[1].Status = (data[39]) - (64) + (data[40]) - (48);
                            analoog.AnalogeWaarden[2].Status = (data[41]) - (64) + (data[42]) - (48);
                            analoog.AnalogeWaarden[3].Status = (data[43]) - (64) + (data[44]) - (48);
                            analoog.AnalogeWaarden[4].Status = (data[45]) - (64) + (data[46]) - (48);
                            analoog.AnalogeWaarden[5].Status = (data[47]) - (64) + (data[48]) - (48);
                            analoog.AnalogeWaarden[6].Status = (data[49]) - (64) + (data[50]) - (48);
                            analoog.AnalogeWaarden[7].Status = (data[51]) - (64) + (data[52]) - (48);

                            // LFL follows at 53 to 68, also additive.
                            analoog.AnalogeWaarden[0].LFL = (data[53]) - (64) + (data[54]) - (48);
                            analoog.AnalogeWaarden[1].LFL = (data[55]) - (64) + (data[56]) - (48);
                            analoog.AnalogeWaarden[2].LFL = (data[57]) - (64) + (data[58]) - (48);
                            analoog.AnalogeWaarden[3].LFL = (data[59]) - (64) + (data[60]) - (48);
                            analoog.AnalogeWaarden[4].LFL = (data[61]) - (64) + (data[62]) - (48);
                            analoog.AnalogeWaarden[5].LFL = (data[63]) - (64) + (data[64]) - (48);
                            analoog.AnalogeWaarden[6].LFL = (data[65]) - (64) + (data[66]) - (48);
                            analoog.AnalogeWaarden[7].LFL = (data[67]) - (64) + (data[68]) - (48);

                            // LFLppm follows at 69 to 84, also additive.
                            analoog.LFLppm[0] = (data[69]) - (64) + (data[70]) - (48);
                            analoog.LFLppm[1] = (data[71]) - (64) + (data[72]) - (48);
                            analoog.LFLppm[2] = (data[73]) - (64) + (data[74]) - (48);
                            analoog.LFLppm[3] = (data[75]) - (64) + (data[76]) - (48);
                            analoog.LFLppm[4] = (data[77]) - (64) + (data[78]) - (48);
                            analoog.LFLppm[5] = (data[79]) - (64) + (data[80]) - (48);
                            analoog.LFLppm[6] = (data[81]) - (64) + (data[82]) - (48);
                            analoog.LFLppm[7] = (data[83]) - (64) + (data[84]) - (48);

                            // maxPPM takes four bytes per entry at 85 to 116 and is built like
                            // Value. The short layout reads nothing past index 116, so it needs at
                            // least 117 bytes.
                            analoog.maxPPM[0] = (((data[85]) - (64)) * 16) + ((data[86]) - 48);
                            analoog.maxPPM[0] += (((data[87]) - (64)) * 16 + ((data[88]) - 48)) * 256;
                            analoog.maxPPM[1] = (((data[89]) - (64)) * 16) + ((data[90]) - 48);
                            analoog.maxPPM[1] += (((data[91]) - (64)) * 16 + ((data[92]) - 48)) * 256;
                            analoog.maxPPM[2] = (((data[93]) - (64)) * 16) + ((data[94]) - 48);
                            analoog.maxPPM[2] += (((data[95]) - (64)) * 16 + ((data[96]) - 48)) * 256;
                            analoog.maxPPM[3] = (((data[97]) - (64)) * 16) + ((data[98]) - 48);
                            analoog.maxPPM[3] += (((data[99]) - (64)) * 16 + ((data[100]) - 48)) * 256;
                            analoog.maxPPM[4] = (((data[101]) - (64)) * 16) + ((data[102]) - 48);
                            analoog.maxPPM[4] += (((data[103]) - (64)) * 16 + ((data[104]) - 48)) * 256;
                            analoog.maxPPM[5] = (((data[105]) - (64)) * 16) + ((data[106]) - 48);
                            analoog.maxPPM[5] += (((data[107]) - (64)) * 16 + ((data[108]) - 48)) * 256;
                            analoog.maxPPM[6] = (((data[109]) - (64)) * 16) + ((data[110]) - 48);
                            analoog.maxPPM[6] += (((data[111]) - (64)) * 16 + ((data[112]) - 48)) * 256;
                            analoog.maxPPM[7] = (((data[113]) - (64)) * 16) + ((data[114]) - 48);
                            analoog.maxPPM[7] += (((data[115]) - (64)) * 16 + ((data[116]) - 48)) * 256;

                            // komma1Digit and notation are not read in this layout and keep their
                            // constructor values.
                            break;
                        default:
                            // The default layout walks with pos1 through exactly the same
                            // positions for the shared fields. Indexes 5 to 116 mean the same in
                            // both layouts; only the blocks after 116 differ.
                            int pos1 = 5;
                            analoog.AnalogeWaarden[0].Value = (((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[0].Value += ((((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48)) * 256;
                            pos1 += 2;
                            analoog.AnalogeWaarden[1].Value = (((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[1].Value += ((((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48)) * 256;
                            pos1 += 2;
                            analoog.AnalogeWaarden[2].Value = (((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[2].Value += ((((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48)) * 256;
                            pos1 += 2;
                            analoog.AnalogeWaarden[3].Value = (((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[3].Value += ((((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48)) * 256;
                            pos1 += 2;
                            analoog.AnalogeWaarden[4].Value = (((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[4].Value += ((((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48)) * 256;
                            pos1 += 2;
                            analoog.AnalogeWaarden[5].Value = (((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[5].Value += ((((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48)) * 256;
                            pos1 += 2;
                            analoog.AnalogeWaarden[6].Value = (((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[6].Value += ((((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48)) * 256;
                            pos1 += 2;
                            analoog.AnalogeWaarden[7].Value = (((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[7].Value += ((((data[pos1]) - (64)) * 16) + (data[pos1+1]) - (48)) * 256;
                            pos1 += 2;

                            analoog.AnalogeWaarden[0].Status = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[1].Status = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[2].Status = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[3].Status = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[4].Status = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[5].Status = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[6].Status = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[7].Status = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;

                            analoog.AnalogeWaarden[0].LFL = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[1].LFL = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[2].LFL = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[3].LFL = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[4].LFL = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[5].LFL = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[6].LFL = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.AnalogeWaarden[7].LFL = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;

                            analoog.LFLppm[0] = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.LFLppm[1] = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.LFLppm[2] = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.LFLppm[3] = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.LFLppm[4] = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.LFLppm[5] = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.LFLppm[6] = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;
                            analoog.LFLppm[7] = (data[pos1]) - (64) + (data[pos1+1]) - (48);
                            pos1 += 2;

                            analoog.maxPPM[0] = (((data[pos1]) - (64)) * 16) + ((data[pos1+1]) - 48);
                            pos1 += 2;
                            analoog.maxPPM[0] += (((data[pos1]) - (64)) * 16 + ((data[pos1+1]) - 48)) * 256;
                            pos1 += 2;
                            analoog.maxPPM[1] = (((data[pos1]) - (64)) * 16) + ((data[pos1+1]) - 48);
                            pos1 += 2;
                            analoog.maxPPM[1] += (((data[pos1]) - (64)) * 16 + ((data[pos1+1]) - 48)) * 256;
                            pos1 += 2;
                            analoog.maxPPM[2] = (((data[pos1]) - (64)) * 16) + ((data[pos1+1]) - 48);
                            pos1 += 2;
                            analoog.maxPPM[2] += (((data[pos1]) - (64)) * 16 + ((data[pos1+1]) - 48)) * 256;
                            pos1 += 2;
                            analoog.maxPPM[3] = (((data[pos1]) - (64)) * 16) + ((data[pos1+1]) - 48);
                            pos1 += 2;
                            analoog.maxPPM[3] += (((data[pos1]) - (64)) * 16 + ((data[pos1+1]) - 48)) * 256;
                            pos1 += 2;
                            analoog.maxPPM[4] = (((data[pos1]) - (64)) * 16) + ((data[pos1+1]) - 48);
                            pos1 += 2;
                            analoog.maxPPM[4] += (((data[pos1]) - (64)) * 16 + ((data[pos1+1]) - 48)) * 256;
                            pos1 += 2;
                            analoog.maxPPM[5] = (((data[pos1]) - (64)) * 16) + ((data[pos1+1]) - 48);
                            pos1 += 2;
                            analoog.maxPPM[5] += (((data[pos1]) - (64)) * 16 + ((data[pos1+1]) - 48)) * 256;
                            pos1 += 2;
                            analoog.maxPPM[6] = (((data[pos1]) - (64)) * 16) + ((data[pos1+1]) - 48);
                            pos1 += 2;
                            analoog.maxPPM[6] += (((data[pos1]) - (64)) * 16 + ((data[pos1+1]) - 48)) * 256;
                            pos1 += 2;
                            analoog.maxPPM[7] = (((data[pos1]) - (64)) * 16) + ((data[pos1+1]) - 48);
                            pos1 += 2;
                            analoog.maxPPM[7] += (((data[pos1]) - (64)) * 16 + ((data[pos1+1]) - 48)) * 256;
                            pos1 += 2;
                            // komma1Digit takes indexes 117 to 132, one full-byte pair per entry.
                            analoog.komma1Digit[0] = (((data[pos1]) - (64)) * 16 + ((data[pos1 + 1]) - 48));
                            pos1 += 2;
                            analoog.komma1Digit[1] = (((data[pos1]) - (64)) * 16 + ((data[pos1 + 1]) - 48));
                            pos1 += 2;
                            analoog.komma1Digit[2] = (((data[pos1]) - (64)) * 16 + ((data[pos1 + 1]) - 48));
                            pos1 += 2;
                            analoog.komma1Digit[3] = (((data[pos1]) - (64)) * 16 + ((data[pos1 + 1]) - 48));
                            pos1 += 2;
                            analoog.komma1Digit[4] = (((data[pos1]) - (64)) * 16 + ((data[pos1 + 1]) - 48));
                            pos1 += 2;
                            analoog.komma1Digit[5] = (((data[pos1]) - (64)) * 16 + ((data[pos1 + 1]) - 48));
                            pos1 += 2;
                            analoog.komma1Digit[6] = (((data[pos1]) - (64)) * 16 + ((data[pos1 + 1]) - 48));
                            pos1 += 2;
                            analoog.komma1Digit[7] = (((data[pos1]) - (64)) * 16 + ((data[pos1 + 1]) - 48));
                            pos1 += 2;
                            // notation takes three additive-pair characters per entry at indexes
                            // 133 to 180, so this layout needs at least 181 bytes.
                            analoog.notation[0] = ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[0] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[0] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[1] = ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[1] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[1] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[2] = ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[2] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[2] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[3] = ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[3] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[3] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[4] = ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[4] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[4] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[5] = ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[5] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[5] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[6] = ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[6] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[6] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[7] = ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[7] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            analoog.notation[7] += ((((char)(int)(((data[pos1]) - (64) + (data[pos1 + 1] - 48))))).ToString());
                            pos1 += 2;
                            break;
                    }

                    // One event delivers all eight entries at once, whichever layout was read.
                    if (SerialPort_AnalogeWaarden != null)
                        SerialPort_AnalogeWaarden(this, analoog);
                    #endregion
                    break;
                case 86:
                    // Command 86 carries one RelConfig record. The payload is first turned into
                    // plain bytes, then read strictly in order through the index decoded. Every
                    // block below therefore depends on the blocks before it having consumed
                    // exactly the right number of bytes.
                    RelConfigEventArgs e = new RelConfigEventArgs();
                    

                    // decoded starts at 0, the count byte, and is advanced before each later read,
                    // so it always points at the byte just read.
                    int decoded = 0;
                    List<Byte> decodedBytes = new List<byte>();
                    // The loop runs while the pair's first index is below Count − 2. A 12-byte
                    // frame yields pairs at 5, 7 and 9 and leaves index 11 unread. An 11-byte
                    // frame yields pairs at 5 and 7 and leaves 9 and 10 unread.
                    for (int i = 5; i < data.Count() - 2; i+=2)
                    {
                        // Each pair becomes one byte as (first − 64) × 16 + (second − 48).
                        // Convert.ToByte throws OverflowException when that falls outside 0 to
                        // 255. For example a first character of 48 gives (48 − 64) × 16 = −256
                        // plus at most a small low part, so one bad pair aborts the frame before
                        // any event.
                        Byte decodedByte = Convert.ToByte(((data[i] - (64)) * 16) + (data[i + 1] - (48)));
                        decodedBytes.Add(decodedByte);
                    }
                    // The first decoded byte is relaiskaartCount, and zero means nothing else is
                    // read. A frame of seven bytes or fewer decodes to an empty list, and this
                    // index then throws ArgumentOutOfRangeException.
                    if(decodedBytes[decoded] == 0)
                    {
                        // With a zero count the event goes out carrying only that count; the
                        // relKaart fields keep their constructor values.
                        e.relaiskaartCount = 0;
                            if (SerialPort_RelConfig != null)
                            SerialPort_RelConfig(this, e);
                            // This break leaves the command switch, so none of the bit blocks
                            // below run for a zero count.
                            break;
                    }
                    // Any non-zero count is stored as it is. The rest of the layout is read the
                    // same way whatever the count is.
                    e.relaiskaartCount = decodedBytes[decoded];
                    // decBytes is one reusable byte buffer. Each BitArray below is built straight
                    // after decBytes[0] is written and is fully read before the next write, so the
                    // reuse never mixes bytes.
                    byte[] decBytes = new byte[1];

                    // Four alarm blocks and a fout block follow. Each loops over eight zones with
                    // two bytes per zone, 80 bytes in all at decoded positions 1 to 80. In this
                    // Alarm1 block, zone i uses positions 2i+1 and 2i+2.
                    for(int i = 0; i < 8; i++) //zone
                    {
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        // A BitArray built from a byte array puts the least significant bit at
                        // index 0, so bit t drives Relais t+1. For a byte of 0x05, bits 0 and 2
                        // are set: Relais1 and Relais3 become true and the other six false.
                        BitArray zoneBA = new BitArray(decBytes);
                        for(int t = 0; t < 8; t++) //Struing Alarm1Figuur R1-R8
                        {   
                            switch (t)
                         {
                            case 0:
                             // Every flag is written on every frame, true or false, so each field
                             // ends up matching the received bit.
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais1 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais1 = false;
                             break;
                            case 1:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais2 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais2 = false;
                             break;
                            case 2:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais3 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais3 = false;
                             break;
                            case 3:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais4 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais4 = false;
                             break;
                            case 4:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais5 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais5 = false;
                             break;
                            case 5:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais6 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais6 = false;
                             break;
                            case 6:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais7 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais7 = false;
                             break;
                            case 7:
                                if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais8 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais8 = false;
                                break;
                            }//einde switch
                            }//Einde struining alarm1 figuur
                        // The zone's second byte maps bits 0 to 7 onto Relais9 to Relais16 in the
                        // same low-bit-first order.
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        zoneBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Alarm1 LFL R9-R16
                        {
                            switch (t)
                         {
                            case 0:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais9 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais9 = false;
                             break;
                            case 1:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais10 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais10 = false;
                             break;
                            case 2:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais11 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais11 = false;
                             break;
                            case 3:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais12 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais12 = false;
                             break;
                            case 4:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais13 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais13 = false;
                             break;
                            case 5:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais14 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais14 = false;
                             break;
                            case 6:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais15 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais15 = false;
                             break;
                            case 7:
                                if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais16 = true; else e.relKaart.zoneRelaiskaart[i].Alarm1StuuringRelaisKaart.Relais16 = false;
                                break;
                            }//einde switch
                            }//Einde struining alarm1 LFL
                        }//Einde struining alarm1
                    // The Alarm2 block starts at decoded position 17, right after the sixteen
                    // Alarm1 bytes, with the same two-byte-per-zone form.
                    for (int i = 0; i < 8; i++)//zone
                    {
                        // For Alarm2, zone i reads positions 17 + 2i and 18 + 2i.
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        BitArray zoneBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Alarm2 Figuur R1-R8
                        {
                            switch (t)
                         {
                            case 0:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais1 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais1 = false;
                             break;
                            case 1:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais2 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais2 = false;
                             break;
                            case 2:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais3 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais3 = false;
                             break;
                            case 3:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais4 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais4 = false;
                             break;
                            case 4:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais5 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais5 = false;
                             break;
                            case 5:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais6 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais6 = false;
                             break;
                            case 6:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais7 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais7 = false;
                             break;
                            case 7:
                                if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais8 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais8 = false;
                                break;
                            }//einde switch
                            }//Einde struining alarm2 figuur
                        // Second byte of the Alarm2 zone, for Relais9 to Relais16.
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        zoneBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Alarm2 LFL R9-R16
                        {
                            switch (t)
                         {
                            case 0:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais9 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais9 = false;
                             break;
                            case 1:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais10 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais10 = false;
                             break;
                            case 2:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais11 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais11 = false;
                             break;
                            case 3:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais12 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais12 = false;
                             break;
                            case 4:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais13 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais13 = false;
                             break;
                            case 5:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais14 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais14 = false;
                             break;
                            case 6:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais15 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais15 = false;
                             break;
                            case 7:
                                if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais16 = true; else e.relKaart.zoneRelaiskaart[i].Alarm2StuuringRelaisKaart.Relais16 = false;
                                break;
                            }//einde switch
                            }//Einde struining alarm2 LFL
                        }//Einde struining alarm2
                    // The Alarm3 block uses positions 33 to 48.
                    for (int i = 0; i < 8; i++)//zone
                    {
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        BitArray zoneBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Alarm3 Figuur R1-R8
                        {
                            switch (t)
                         {
                            case 0:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais1 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais1 = false;
                             break;
                            case 1:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais2 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais2 = false;
                             break;
                            case 2:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais3 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais3 = false;
                             break;
                            case 3:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais4 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais4 = false;
                             break;
                            case 4:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais5 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais5 = false;
                             break;
                            case 5:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais6 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais6 = false;
                             break;
                            case 6:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais7 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais7 = false;
                             break;
                            case 7:
                                if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais8 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais8 = false;
                                break;
                            }//einde switch
                            }//Einde struining alarm3 figuur
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        zoneBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Alarm3 LFL R9-R16
                        {
                            switch (t)
                         {
                            case 0:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais9 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais9 = false;
                             break;
                            case 1:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais10 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais10 = false;
                             break;
                            case 2:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais11 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais11 = false;
                             break;
                            case 3:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais12 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais12 = false;
                             break;
                            case 4:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais13 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais13 = false;
                             break;
                            case 5:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais14 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais14 = false;
                             break;
                            case 6:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais15 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais15 = false;
                             break;
                            case 7:
                                if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais16 = true; else e.relKaart.zoneRelaiskaart[i].Alarm3StuuringRelaisKaart.Relais16 = false;
                                break;
                            }//einde switch
                            }//Einde struining alarm3 LFL
                        }//Einde struining alarm3
                    // The Alarm4 block uses positions 49 to 64.
                    for (int i = 0; i < 8; i++)//zone
                    {
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        BitArray zoneBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Alarm4 Figuur R1-R8
                        {
                            switch (t)
                         {
                            case 0:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais1 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais1 = false;
                             break;
                            case 1:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais2 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais2 = false;
                             break;
                            case 2:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais3 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais3 = false;
                             break;
                            case 3:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais4 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais4 = false;
                             break;
                            case 4:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais5 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais5 = false;
                             break;
                            case 5:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais6 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais6 = false;
                             break;
                            case 6:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais7 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais7 = false;
                             break;
                            case 7:
                                if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais8 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais8 = false;
                                break;
                            }//einde switch
                            }//Einde struining alarm4 figuur
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        zoneBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Alarm4 LFL R9-R16
                        {
                            switch (t)
                         {
                            case 0:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais9 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais9 = false;
                             break;
                            case 1:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais10 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais10 = false;
                             break;
                            case 2:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais11 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais11 = false;
                             break;
                            case 3:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais12 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais12 = false;
                             break;
                            case 4:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais13 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais13 = false;
                             break;
                            case 5:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais14 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais14 = false;
                             break;
                            case 6:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais15 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais15 = false;
                             break;
                            case 7:
                                if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais16 = true; else e.relKaart.zoneRelaiskaart[i].Alarm4StuuringRelaisKaart.Relais16 = false;
                                break;
                            }//einde switch
                            }//Einde struining alarm4 LFL
                        }//Einde struining alarm4
                    // The FoutStuuringRelaisKaart block uses positions 65 to 80 and ends the
                    // per-zone data.
                    for (int i = 0; i < 8; i++)//zone
                    {
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        BitArray zoneBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Fout Figuur R1-R8
                        {
                            switch (t)
                         {
                            case 0:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais1 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais1 = false;
                             break;
                            case 1:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais2 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais2 = false;
                             break;
                            case 2:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais3 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais3 = false;
                             break;
                            case 3:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais4 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais4 = false;
                             break;
                            case 4:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais5 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais5 = false;
                             break;
                            case 5:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais6 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais6 = false;
                             break;
                            case 6:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais7 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais7 = false;
                             break;
                            case 7:
                                if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais8 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais8 = false;
                                break;
                            }//einde switch
                            }//Einde struining Fout figuur
                        // Second byte of each Fout zone; after zone 7 decoded stands at 80.
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        zoneBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Fout LFL R9-R16
                        {
                            switch (t)
                         {
                            case 0:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais9 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais9 = false;
                             break;
                            case 1:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais10 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais10 = false;
                             break;
                            case 2:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais11 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais11 = false;
                             break;
                            case 3:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais12 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais12 = false;
                             break;
                            case 4:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais13 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais13 = false;
                             break;
                            case 5:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais14 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais14 = false;
                             break;
                            case 6:
                             if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais15 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais15 = false;
                             break;
                            case 7:
                                if (zoneBA.Get(t) == true) e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais16 = true; else e.relKaart.zoneRelaiskaart[i].FoutStuuringRelaisKaart.Relais16 = false;
                                break;
                            }//einde switch
                            }//Einde struining Fout LFL
                        }//Einde struining fout
                    //algemene alarmen
                    decoded++;
                    // From here the masks are single, not per zone. Nine two-byte masks at
                    // positions 81 to 98, in the order AlgAlarm, AlgFout, VoedingsFout, OnOf,
                    // ResetSturing, LatchInstelling, FailSafeInstelling, AfvallenBijStilte and
                    // EnabeldVertraging. Each has Relais1–8 in the first byte and Relais9–16 in
                    // the second.
                    decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                    // algBA is reused for all nine masks and rebuilt each time from the newly
                    // written decBytes.
                    BitArray algBA = new BitArray(decBytes);
                    for (int t = 0; t < 8; t++) //Sturing Algemeen Figuur R1-R8
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais1 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais1 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais2 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais2 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais3 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais3 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais4 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais4 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais5 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais5 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais6 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais6 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais7 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais7 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais8 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais8 = false;
                                break;
                            }//einde switch
                            }//Einde struining Algemeen figuur
                        // Position 82, the second AlgAlarm byte, covers Relais9 to Relais16.
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Algemeen LFL R9-R16
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais9 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais9 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais10 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais10 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais11 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais11 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais12 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais12 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais13 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais13 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais14 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais14 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais15 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais15 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.AlgAlarmStuuringRelaisKaart.Relais16 = true; else e.relKaart.AlgAlarmStuuringRelaisKaart.Relais16 = false;
                                break;
                            }//einde switch
                            }//Einde struining Algemeen LFL
                        //algemeen fout
                        decoded++;
                        // AlgFoutStuuringRelaisKaart, positions 83 and 84.
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Algemeen Fout Figuur R1-R8
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais1 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais1 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais2 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais2 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais3 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais3 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais4 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais4 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais5 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais5 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais6 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais6 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais7 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais7 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais8 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais8 = false;
                                break;
                            }//einde switch
                            }//Einde struining Algemeen Fout figuur
                        // Position 84, the second AlgFout byte.
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Algemeen Fout LFL R9-R16
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais9 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais9 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais10 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais10 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais11 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais11 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais12 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais12 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais13 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais13 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais14 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais14 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais15 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais15 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.AlgFoutStuuringRelaisKaart.Relais16 = true; else e.relKaart.AlgFoutStuuringRelaisKaart.Relais16 = false;
                                break;
                            }//einde switch
                            }//Einde algemeen fout LFL
                        //Voedingsfout
                        decoded++;
                        // VoedingsFoutStuuringRelaisKaart, positions 85 and 86.
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Voeding Figuur R1-R8
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais1 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais1 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais2 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais2 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais3 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais3 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais4 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais4 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais5 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais5 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais6 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais6 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais7 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais7 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais8 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais8 = false;
                                break;
                            }//einde switch
                            }//Einde struining voeding figuur
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Voeding LFL R9-R16
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais9 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais9 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais10 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais10 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais11 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais11 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais12 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais12 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais13 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais13 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais14 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais14 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais15 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais15 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais16 = true; else e.relKaart.VoedingsFoutStuuringRelaisKaart.Relais16 = false;
                                break;
                            }//einde switch
                            }//Einde struining voeding LFL
                    //On OF
                        decoded++;
                        // OnOfStuuringRelaisKaart, positions 87 and 88.
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing On Off Figuur R1-R8
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais1 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais1 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais2 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais2 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais3 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais3 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais4 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais4 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais5 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais5 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais6 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais6 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais7 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais7 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais8 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais8 = false;
                                break;
                            }//einde switch
                            }//Einde struining On Off figuur
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing On Off LFL R9-R16
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais9 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais9 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais10 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais10 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais11 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais11 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais12 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais12 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais13 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais13 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais14 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais14 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais15 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais15 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.OnOfStuuringRelaisKaart.Relais16 = true; else e.relKaart.OnOfStuuringRelaisKaart.Relais16 = false;
                                break;
                            }//einde switch
                            }//Einde struining On Off LFL
                    //Algemene reset
                        decoded++;
                        // ResetSturingRelaisKaart, positions 89 and 90.
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Algemene Reset Figuur R1-R8
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais1 = true; else e.relKaart.ResetSturingRelaisKaart.Relais1 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais2 = true; else e.relKaart.ResetSturingRelaisKaart.Relais2 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais3 = true; else e.relKaart.ResetSturingRelaisKaart.Relais3 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais4 = true; else e.relKaart.ResetSturingRelaisKaart.Relais4 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais5 = true; else e.relKaart.ResetSturingRelaisKaart.Relais5 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais6 = true; else e.relKaart.ResetSturingRelaisKaart.Relais6 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais7 = true; else e.relKaart.ResetSturingRelaisKaart.Relais7 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais8 = true; else e.relKaart.ResetSturingRelaisKaart.Relais8 = false;
                                break;
                            }//einde switch
                            }//Einde struining Algemene reset figuur
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing Algemene Reset LFL R9-R16
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais9 = true; else e.relKaart.ResetSturingRelaisKaart.Relais9 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais10 = true; else e.relKaart.ResetSturingRelaisKaart.Relais10 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais11 = true; else e.relKaart.ResetSturingRelaisKaart.Relais11 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais12 = true; else e.relKaart.ResetSturingRelaisKaart.Relais12 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais13 = true; else e.relKaart.ResetSturingRelaisKaart.Relais13 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais14 = true; else e.relKaart.ResetSturingRelaisKaart.Relais14 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais15 = true; else e.relKaart.ResetSturingRelaisKaart.Relais15 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.ResetSturingRelaisKaart.Relais16 = true; else e.relKaart.ResetSturingRelaisKaart.Relais16 = false;
                                break;
                            }//einde switch
                            }//Einde struining Algemeen Reset LFL
                        //Latch instelling
                        decoded++;
                        // LatchInstellingRelaisKaart, positions 91 and 92.
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing latch Figuur R1-R8
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais1 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais1 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais2 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais2 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais3 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais3 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais4 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais4 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais5 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais5 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais6 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais6 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais7 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais7 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais8 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais8 = false;
                                break;
                            }//einde switch
                            }//Einde struining latch figuur
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing latch LFL R9-R16
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais9 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais9 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais10 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais10 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais11 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais11 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais12 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais12 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais13 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais13 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais14 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais14 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais15 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais15 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.LatchInstellingRelaisKaart.Relais16 = true; else e.relKaart.LatchInstellingRelaisKaart.Relais16 = false;
                                break;
                            }//einde switch
                            }//Einde struining latch LFL
                    //Fail safe instelling
                        decoded++;
                        // FailSafeInstellingRelaisKaart, positions 93 and 94.
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing fail safe Figuur R1-R8
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais1 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais1 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais2 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais2 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais3 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais3 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais4 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais4 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais5 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais5 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais6 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais6 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais7 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais7 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais8 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais8 = false;
                                break;
                            }//einde switch
                            }//Einde struining fail safe figuur
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing fail safe LFL R9-R16
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais9 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais9 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais10 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais10 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais11 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais11 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais12 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais12 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais13 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais13 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais14 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais14 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais15 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais15 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.FailSafeInstellingRelaisKaart.Relais16 = true; else e.relKaart.FailSafeInstellingRelaisKaart.Relais16 = false;
                                break;
                            }//einde switch
                            }//Einde struining fail safe LFL
                    //Afvallen bij stilte
                        decoded++;
                        // AfvallenBijStilteRelaisKaart, positions 95 and 96.
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing afvallen bij stilte Figuur R1-R8
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais1 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais1 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais2 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais2 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais3 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais3 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais4 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais4 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais5 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais5 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais6 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais6 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais7 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais7 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais8 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais8 = false;
                                break;
                            }//einde switch
                            }//Einde struining afvallen bij stilte fail safe figuur
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Sturing afvallen bij stilte LFL R9-R16
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais9 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais9 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais10 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais10 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais11 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais11 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais12 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais12 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais13 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais13 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais14 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais14 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais15 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais15 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.AfvallenBijStilteRelaisKaart.Relais16 = true; else e.relKaart.AfvallenBijStilteRelaisKaart.Relais16 = false;
                                break;
                            }//einde switch
                            }//Einde struining afvallen bij stilte LFL
                    //Enabeld vertraging
                        decoded++;
                        // EnabeldVertragingRelaisKaart, positions 97 and 98, the last bit mask.
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Enabled Vertraging Figuur R1-R8
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais1 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais1 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais2 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais2 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais3 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais3 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais4 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais4 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais5 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais5 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais6 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais6 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais7 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais7 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais8 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais8 = false;
                                break;
                            }//einde switch
                            }//Einde enabled vertraging figuur
                        decoded++;
                        decBytes[0] = Convert.ToByte((decodedBytes[decoded]));
                        algBA = new BitArray(decBytes);
                        for (int t = 0; t < 8; t++) //Enabled vertraging LFL R9-R16
                        {
                            switch (t)
                         {
                            case 0:
                             if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais9 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais9 = false;
                             break;
                            case 1:
                             if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais10 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais10 = false;
                             break;
                            case 2:
                             if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais11 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais11 = false;
                             break;
                            case 3:
                             if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais12 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais12 = false;
                             break;
                            case 4:
                             if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais13 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais13 = false;
                             break;
                            case 5:
                             if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais14 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais14 = false;
                             break;
                            case 6:
                             if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais15 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais15 = false;
                             break;
                            case 7:
                                if (algBA.Get(t) == true) e.relKaart.EnabeldVertragingRelaisKaart.Relais16 = true; else e.relKaart.EnabeldVertragingRelaisKaart.Relais16 = false;
                                break;
                            }//einde switch
                            }//Einde enabled vertraging LFL
                    //Vertragingtijden
                        decoded++;
                        // VertragingstijdRelais1 to VertragingstijdRelais16 take one whole decoded
                        // byte each, at positions 99 to 114, with no bit splitting.
                        e.relKaart.VertragingstijdRelais1 = decodedBytes[decoded];
                        decoded++;
                        e.relKaart.VertragingstijdRelais2 = decodedBytes[decoded];
                        decoded++;
                        e.relKaart.VertragingstijdRelais3 = decodedBytes[decoded];
                        decoded++;
                        e.relKaart.VertragingstijdRelais4 = decodedBytes[decoded];
                        decoded++;
                        e.relKaart.VertragingstijdRelais5 = decodedBytes[decoded];
                        decoded++;
                        e.relKaart.VertragingstijdRelais6 = decodedBytes[decoded];
                        decoded++;
                        e.relKaart.VertragingstijdRelais7 = decodedBytes[decoded];
                        decoded++;
                        e.relKaart.VertragingstijdRelais8 = decodedBytes[decoded];
                        decoded++;
                        e.relKaart.VertragingstijdRelais9 = decodedBytes[decoded];
                        decoded++;
                        e.relKaart.VertragingstijdRelais10 = decodedBytes[decoded];
                        decoded++;
                        e.relKaart.VertragingstijdRelais11 = decodedBytes[decoded];
                        decoded++;
                        e.relKaart.VertragingstijdRelais12 = decodedBytes[decoded];
                        decoded++;
                        e.relKaart.VertragingstijdRelais13 = decodedBytes[decoded];
                        decoded++;
                        e.relKaart.VertragingstijdRelais14 = decodedBytes[decoded];
                        decoded++;
                        e.relKaart.VertragingstijdRelais15 = decodedBytes[decoded];
                        decoded++;
                        // VertragingstijdRelais16 sits at position 114.
                        e.relKaart.VertragingstijdRelais16 = decodedBytes[decoded];
                        decoded++;
                        // RelaisKaartAdres is the last field, position 115, so a full record
                        // decodes to at least 116 bytes. The frame must therefore have at least
                        // 238 bytes, since pair 115 starts at 5 + 230 = 235. A shorter frame makes
                        // a decodedBytes read throw ArgumentOutOfRangeException partway, and no
                        // event is raised.
                        e.relKaart.RelaisKaartAdres = decodedBytes[decoded];
                        // The whole record is reported in one event. Any decoded bytes past
                        // position 115 are ignored.
                        if (SerialPort_RelConfig != null)
                            SerialPort_RelConfig(this, e);
                        break;
                case 82:
                    #region MD748 1.06 Nieuw structuur
                    // Command 82 assigns a new LogboekEventArgs to the logs field on every frame,
                    // so the field always holds the latest batch. Five fresh Logboek slots are
                    // created whether or not the frame fills them.
                    logs = new LogboekEventArgs();
                    logs.log[0] = new Logboek();
                    logs.log[1] = new Logboek();
                    logs.log[2] = new Logboek();
                    logs.log[3] = new Logboek();
                    logs.log[4] = new Logboek();

                    List<Byte> decodedBytesDC = new List<byte>();
                    // Same pair decode and stopping rule as command 86. An out-of-range pair
                    // throws OverflowException here too, before any record is stored.
                    for (int i = 5; i < data.Count() - 2; i += 2)
                    {
                        Byte decodedByte = Convert.ToByte(((data[i] - (64)) * 16) + (data[i + 1] - (48)));
                        decodedBytesDC.Add(decodedByte);
                    }
                    // junk is the read cursor into decodedBytesDC. Position 0 holds the record
                    // count, so records begin at 1.
                    int junk = 1;
                    // The count is capped at five to match the slots above, and an empty decode
                    // gives zero records. A count of 9 therefore reads only five records.
                    int logCount = decodedBytesDC.Count > 0 ? Math.Min((int)decodedBytesDC[0], 5) : 0;
                    for (int i = 0; i < logCount; i++)
                    {
                        // The record size depends on the version: 12 bytes for null, empty, a
                        // space and "1.00" to "1.05", and 16 for any other string.
                        switch(MD748.CentraleVersie)
                        {
                            case null:
                            case "":
                            case " ":
                            case "1.00":
                            case "1.01":
                            case "1.02":
                            case "1.03":
                            case "1.04":
                            case "1.05":
                                // If fewer than twelve bytes remain, this break leaves only the
                                // inner switch. junk is not advanced, so every later iteration
                                // fails the same test and the remaining slots stay as constructed.
                                if (junk + 12 > decodedBytesDC.Count)
                                    break;
                                // A 12-byte record holds code, dag, maand, a two-byte jaar, uur,
                                // minuten, seconden and value1 to value4, in that order.
                                logs.log[i].code = decodedBytesDC[junk];
                                logs.log[i].dag = decodedBytesDC[junk + 1];
                                logs.log[i].maand = decodedBytesDC[junk + 2];
                                logs.log[i].jaar = decodedBytesDC[junk + 3];
                                // jaar is little-endian: the byte at junk+3 is the low byte and
                                // the byte at junk+4 is shifted left by 8. For 0x10 and 0x02 that
                                // gives 16 + 512 = 528.
                                logs.log[i].jaar += (decodedBytesDC[junk + 4] << 8);
                                logs.log[i].uur = decodedBytesDC[junk + 5];
                                logs.log[i].minuten = decodedBytesDC[junk + 6];
                                logs.log[i].seconden = decodedBytesDC[junk + 7];
                                logs.log[i].value1 = decodedBytesDC[junk + 8];
                                logs.log[i].value2 = decodedBytesDC[junk + 9];
                                logs.log[i].value3 = decodedBytesDC[junk + 10];
                                logs.log[i].value4 = decodedBytesDC[junk + 11];

                                // laatsteLog is set false only when a record is actually stored.
                                // With zero records it keeps whatever the constructor set.
                                logs.laatsteLog = false;
                                // Advancing by 12 moves the cursor to the next record, so record i
                                // of a full short-layout batch starts at 1 + 12i.
                                junk+=12;
                                break;
                            default:
                                // The longer record adds value5 and three notation characters
                                // after the same first twelve bytes. Record i starts at 1 + 16i,
                                // and this test skips a record that would run past the decoded
                                // data.
                                if (junk + 16 > decodedBytesDC.Count)
                                    break;
                                logs.log[i].code = decodedBytesDC[junk];
                                logs.log[i].dag = decodedBytesDC[junk + 1];
                                logs.log[i].maand = decodedBytesDC[junk + 2];
                                logs.log[i].jaar = decodedBytesDC[junk + 3];
                                logs.log[i].jaar += (decodedBytesDC[junk + 4] << 8);
                                logs.log[i].uur = decodedBytesDC[junk + 5];
                                logs.log[i].minuten = decodedBytesDC[junk + 6];
                                logs.log[i].seconden = decodedBytesDC[junk + 7];
                                logs.log[i].value1 = decodedBytesDC[junk + 8];
                                logs.log[i].value2 = decodedBytesDC[junk + 9];
                                logs.log[i].value3 = decodedBytesDC[junk + 10];
                                logs.log[i].value4 = decodedBytesDC[junk + 11];
                                // value5 comes from the thirteenth byte of the record, a field the
                                // short layout does not have.
                                logs.log[i].value5 = decodedBytesDC[junk + 12];
                                // notation is reset to empty before its three characters are
                                // appended. Each character comes straight from a decoded byte used
                                // as a char code, without the additive pair form of commands 51
                                // and 65.
                                logs.log[i].notation = string.Empty;
                                logs.log[i].notation += (((char)(int)decodedBytesDC[junk + 13]).ToString());
                                logs.log[i].notation += (((char)(int)decodedBytesDC[junk + 14]).ToString());
                                logs.log[i].notation += (((char)(int)decodedBytesDC[junk + 15]).ToString());

                                logs.laatsteLog = false;
                                // Advancing by 16 keeps the cursor aligned with the longer record
                                // size.
                                junk+=16;
                                break;
                        }
                    }
                    // One SerialPort_Logboek event per frame carries up to five records. Command
                    // 83 sends the same event type as a separate end marker.
                    if (SerialPort_Logboek != null)
                        SerialPort_Logboek(this, logs);
                    #endregion

                    break;
                case 83:
                    // Command 83 reads no payload at all.
                    LogboekEventArgs logsEind = new LogboekEventArgs();

                    // The marker is a fresh local object with laatsteLog true and no records
                    // filled. The logs field still holds the last batch from command 82.
                    logsEind.laatsteLog = true;

                    // Handlers of SerialPort_Logboek tell this marker apart from a record batch by
                    // laatsteLog.
                    if (SerialPort_Logboek != null)
                        SerialPort_Logboek(this, logsEind);
                    break;
                case 97:
                    TaalEventArgs taaleven = new TaalEventArgs();

                    // Command 97 forwards the single byte at index 5 as Taal, with no range check.
                    taaleven.Taal = data[5];

                    // Taal is not stored on the protocol object; it reaches handlers only through
                    // this event.
                    if (SerialPort_Taal != null)
                        SerialPort_Taal(this, taaleven);
                    break;
                case 113:
                    PeriferieEventArgs PereferieEvent = new PeriferieEventArgs();
                    // All eight Softwareversie objects are created before the loop, because the
                    // loop only writes their members and allocates nothing.
                    PereferieEvent.SW[0] = new Softwareversie();
                    PereferieEvent.SW[1] = new Softwareversie();
                    PereferieEvent.SW[2] = new Softwareversie();
                    PereferieEvent.SW[3] = new Softwareversie();
                    PereferieEvent.SW[4] = new Softwareversie();
                    PereferieEvent.SW[5] = new Softwareversie();
                    PereferieEvent.SW[6] = new Softwareversie();
                    PereferieEvent.SW[7] = new Softwareversie();

                    // Eight perif bytes sit at indexes 5 to 12, followed by eight two-byte
                    // versions.
                    for (int i = 0; i < 8; i++)
                    {
                        // Entry i takes its perif byte from index 5 + i, so entry 7 reads index
                        // 12.
                        PereferieEvent.perif[i] = data[i + 5];
                        // Hoofdnummer comes from 13 + 2i and Subnummer from 14 + 2i. Entry 0 uses
                        // 13 and 14 and entry 7 uses 27 and 28, so the frame must have at least 29
                        // bytes.
                        PereferieEvent.SW[i].Hoofdnummer = data[13 + i*2];
                        PereferieEvent.SW[i].Subnummer = data[14 + i*2];
                    }
                   
                    // Handlers receive all eight perif and version entries together in one event.
                    if (SerialPort_Perieferie != null)
                        SerialPort_Perieferie(this, PereferieEvent);
                    break;
            }
        }
    }
    #endregion
}
