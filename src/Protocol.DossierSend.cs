using System;
using System.Collections.Generic;
using System.Linq;

namespace PCconfig_MD748
{
    public partial class Protocol
    {
        /// <summary>
        /// Builds and sends one frame of the stored dossier, chosen by pakket. Every frame is laid
        /// out as 0xE0, 0x53, SourceAdres, DestinationAdres, 19, the packet number, that packet's
        /// data fields back to back, one checksum byte and 0xE1. Valid packet numbers are 1 to 46.
        /// Any other value matches no branch, so nothing is built or sent and no message appears.
        /// Fields are read from Dossier while the frame is built, which is outside the try. A null
        /// field or a missing relay card therefore throws out of this method before anything is
        /// written. Only exceptions from WriteToDevice are caught here.
        /// </summary>
        public void zendDossier(int pakket)
        {
            if (pakket == 1)
            {
                #region CODE PAKJE 1
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                // 0x53 is sent unchanged in all 46 packets. Every branch repeats this header, so
                // any change to it has to be made in all of them.
                buffer.Add(0x53);
                // Source and destination address are read again on each call, so changing them
                // between calls affects only the packets sent after the change.
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                // The 19 is the same in every packet. It does not change with the frame length,
                // which varies with the field lengths.
                buffer.Add(19);
                // The cast keeps values 1 to 46 unchanged. This byte tells which of the 46 parts
                // of the dossier the frame carries, so it must match the data added below.
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.Klant.Plaats); //KlantPlaats
                // Fields are appended back to back with no separator or length byte. The length of
                // each array decides where the next field starts, and the order of these calls is
                // the order in the frame. The frame length is 6 + the total field length + 2. For
                // example, seven fields of 20 bytes give 6 + 140 + 2 = 148 bytes.
                buffer.AddRange(Dossier.Klant.postCode);//KlantPostNr
                buffer.AddRange(Dossier.Klant.Adres);//Klantadres
                buffer.AddRange(Dossier.Klant.bus);//Klantbus
                buffer.AddRange(Dossier.Klant.TelefoonNr);//KlantTelefoonNr
                buffer.AddRange(Dossier.Klant.FaxNr);//Klanfax
                buffer.AddRange(Dossier.Klant.Email);//KlantEmail
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                // The 0 added just before this line is the checksum slot. It must still be 0 when
                // getBufferCS runs, because the checksum is taken over the whole frame, including
                // the start byte, the slot itself and the stop byte. The result is then written
                // into that slot at Count − 2. The stop byte has to be the last byte added;
                // otherwise Count − 2 would point at a data byte, and that byte would be
                // overwritten. Any byte appended after the checksum is written would not be
                // covered by it.
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    // Only this write is inside the try; the Dossier reads above are not.
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    // The exception is not rethrown, so after the message the method returns just
                    // as it does after a successful write.
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 2)
            {
                #region CODE PAKJE 2
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);
                

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.Klant.contactpersoon1); //contactpersoon1
                // Customer contact persons 1 to 4. Packet 4 sends the installer's contact persons
                // in the same order.
                buffer.AddRange(Dossier.Klant.contactpersoon2); //contactpersoon2
                buffer.AddRange(Dossier.Klant.contactpersoon3); //contactpersoon3
                buffer.AddRange(Dossier.Klant.contactpersoon4); //contactpersoon4
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 3)
            {
                #region CODE PAKJE 3
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.Installateur.Plaats); //InstPlaats
                // Installer fields in the same order as the customer fields of packet 1. The two
                // frames have the same layout only when the matching arrays have equal lengths.
                buffer.AddRange(Dossier.Installateur.postCode);//InstPostNr
                buffer.AddRange(Dossier.Installateur.Adres);//Instadres
                buffer.AddRange(Dossier.Installateur.bus);//Instbus
                buffer.AddRange(Dossier.Installateur.TelefoonNr);//InstTelefoonNr
                buffer.AddRange(Dossier.Installateur.FaxNr);//Instfax
                buffer.AddRange(Dossier.Installateur.Email);//InstEmail
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 4)
            {
                #region CODE PAKJE 4
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.Installateur.contactpersoon1); //contactpersoon1
                // Installer contact persons 1 to 4, the counterpart of packet 2.
                buffer.AddRange(Dossier.Installateur.contactpersoon2); //contactpersoon2
                buffer.AddRange(Dossier.Installateur.contactpersoon3); //contactpersoon3
                buffer.AddRange(Dossier.Installateur.contactpersoon4); //contactpersoon4
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 5)
            {
                #region CODE PAKJE 5
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.relais1A); //relais1A
                // relais1A to relais2B. Packet 6 continues with relais3A to relais4B.
                buffer.AddRange(Dossier.relais1B); //relais1B
                buffer.AddRange(Dossier.relais2A); //relais2A
                buffer.AddRange(Dossier.relais2B); //relais2B
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 6)
            {
                #region CODE PAKJE 6
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.relais3A); //relais3A
                // Continues after packet 5 in the same A/B order.
                buffer.AddRange(Dossier.relais3B); //relais3B
                buffer.AddRange(Dossier.relais4A); //relais4A
                buffer.AddRange(Dossier.relais4B); //relais4B
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 7)
            {
                #region CODE PAKJE 7
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.relais5); //relais5
                // relais5 to relais7 and infoRelais here are members of Dossier itself, not of
                // DosserRelaiskaart. This infoRelais is separate from the per-card ones sent in
                // packet 41.
                buffer.AddRange(Dossier.relais6); //relais6
                buffer.AddRange(Dossier.relais7); //relais7
                buffer.AddRange(Dossier.infoRelais); //InfoRelais
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 8)
            {
                #region CODE PAKJE 8
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.OC1); //OC1
                // Packet 8 combines OC1 and OC2 from Dossier with six Instalatie fields. That is
                // eight fields in one frame, the most of any packet, so its length is the sum of
                // all eight arrays plus 8 framing bytes.
                buffer.AddRange(Dossier.OC2); //OC2
                buffer.AddRange(Dossier.Instalatie.IndienststellingTechnicus); //IndienststellingTechnicus
                buffer.AddRange(Dossier.Instalatie.IndienststallingProductieNr); //IndienststallingProductieNr
                buffer.AddRange(Dossier.Instalatie.VerbruikRust); //VerbruikRust
                buffer.AddRange(Dossier.Instalatie.verbruikAlarm); //verbruikAlarm
                buffer.AddRange(Dossier.Instalatie.batterijen); //batterijen
                buffer.AddRange(Dossier.Instalatie.IndienststellingDatum); //IndienststellingDatum

                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 9)
            {
                #region CODE PAKJE 9
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                // Packets 9 to 40 carry 8 relay cards with 16 relays each, 4 relays per packet.
                // The card index is (pakket − 9) / 4 and the first relay is (pakket − 9) % 4 × 4 +
                // 1. For this packet that is card 0, relays 1 to 4.
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais1); //relais1
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais2); //relais2
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais3); //relais3
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais4); //relais4
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 10)
            {
                #region CODE PAKJE 10
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais5); //relais5
                // Packet 10: (10 − 9) / 4 = 0 and (10 − 9) % 4 × 4 + 1 = 5, so card 0, relays 5 to
                // 8.
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais6); //relais6
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais7); //relais7
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais8); //relais8
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 11)
            {
                #region CODE PAKJE 11
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais9); //relais9
                // Packet 11: card 0, first relay (11 − 9) % 4 × 4 + 1 = 9, so relays 9 to 12.
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais10); //relais10
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais11); //relais11
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais12); //relais12
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 12)
            {
                #region CODE PAKJE 12
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais13); //relais13
                // Packet 12 finishes card 0 with relays 13 to 16. The next packet starts card 1.
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais14); //relais14
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais15); //relais15
                buffer.AddRange(Dossier.DosserRelaiskaart[0].relais16); //relais16
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 13)
            {
                #region CODE PAKJE 13
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais1); //relais1
                // Packet 13: (13 − 9) / 4 = 1, so card 1, relays 1 to 4.
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais2); //relais2
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais3); //relais3
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais4); //relais4
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 14)
            {
                #region CODE PAKJE 14
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais5); //relais5
                // Packet 14: card 1, relays 5 to 8.
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais6); //relais6
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais7); //relais7
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais8); //relais8
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 15)
            {
                #region CODE PAKJE 15
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais9); //relais9
                // Packet 15: card 1, relays 9 to 12.
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais10); //relais10
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais11); //relais11
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais12); //relais12
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 16)
            {
                #region CODE PAKJE 16
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais13); //relais13
                // Packet 16: card 1, relays 13 to 16.
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais14); //relais14
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais15); //relais15
                buffer.AddRange(Dossier.DosserRelaiskaart[1].relais16); //relais16
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 17)
            {
                #region CODE PAKJE 17
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais1); //relais1
                // Packet 17: (17 − 9) / 4 = 2, so card 2, relays 1 to 4.
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais2); //relais2
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais3); //relais3
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais4); //relais4
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 18)
            {
                #region CODE PAKJE 18
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais5); //relais5
                // Packet 18: card 2, relays 5 to 8.
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais6); //relais6
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais7); //relais7
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais8); //relais8
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 19)
            {
                #region CODE PAKJE 19
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais9); //relais9
                // Packet 19: card 2, relays 9 to 12.
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais10); //relais10
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais11); //relais11
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais12); //relais12
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 20)
            {
                #region CODE PAKJE 20
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais13); //relais13
                // Packet 20: card 2, relays 13 to 16.
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais14); //relais14
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais15); //relais15
                buffer.AddRange(Dossier.DosserRelaiskaart[2].relais16); //relais16
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 21)
            {
                #region CODE PAKJE 21
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais1); //relais1
                // Packet 21: (21 − 9) / 4 = 3, so card 3, relays 1 to 4.
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais2); //relais2
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais3); //relais3
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais4); //relais4
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 22)
            {
                #region CODE PAKJE 22
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais5); //relais5
                // Packet 22: (22 − 9) / 4 = 3 and (22 − 9) % 4 × 4 + 1 = 5, so card 3, relays 5 to
                // 8.
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais6); //relais6
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais7); //relais7
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais8); //relais8
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 23)
            {
                #region CODE PAKJE 23
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais9); //relais9
                // Packet 23: card 3, relays 9 to 12.
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais10); //relais10
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais11); //relais11
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais12); //relais12
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 24)
            {
                #region CODE PAKJE 24
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais13); //relais13
                // Packet 24: card 3, relays 13 to 16.
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais14); //relais14
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais15); //relais15
                buffer.AddRange(Dossier.DosserRelaiskaart[3].relais16); //relais16
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 25)
            {
                #region CODE PAKJE 25
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais1); //relais1
                // Packet 25: (25 − 9) / 4 = 4, so card 4, relays 1 to 4.
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais2); //relais2
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais3); //relais3
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais4); //relais4
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 26)
            {
                #region CODE PAKJE 26
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais5); //relais5
                // Packet 26: card 4, relays 5 to 8.
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais6); //relais6
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais7); //relais7
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais8); //relais8
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 27)
            {
                #region CODE PAKJE 27
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais9); //relais9
                // Packet 27: card 4, relays 9 to 12.
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais10); //relais10
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais11); //relais11
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais12); //relais12
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 28)
            {
                #region CODE PAKJE 28
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais13); //relais13
                // Packet 28: card 4, relays 13 to 16.
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais14); //relais14
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais15); //relais15
                buffer.AddRange(Dossier.DosserRelaiskaart[4].relais16); //relais16
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 29)
            {
                #region CODE PAKJE 29
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais1); //relais1
                // Packet 29: (29 − 9) / 4 = 5, so card 5, relays 1 to 4.
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais2); //relais2
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais3); //relais3
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais4); //relais4
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 30)
            {
                #region CODE PAKJE 30
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais5); //relais5
                // Packet 30: card 5, relays 5 to 8.
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais6); //relais6
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais7); //relais7
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais8); //relais8
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 31)
            {
                #region CODE PAKJE 31
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais9); //relais9
                // Packet 31: card 5, relays 9 to 12.
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais10); //relais10
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais11); //relais11
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais12); //relais12
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 32)
            {
                #region CODE PAKJE 32
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais13); //relais13
                // Packet 32: card 5, relays 13 to 16.
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais14); //relais14
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais15); //relais15
                buffer.AddRange(Dossier.DosserRelaiskaart[5].relais16); //relais16
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 33)
            {
                #region CODE PAKJE 33
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais1); //relais1
                // Packet 33: (33 − 9) / 4 = 6, so card 6, relays 1 to 4.
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais2); //relais2
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais3); //relais3
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais4); //relais4
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 34)
            {
                #region CODE PAKJE 34
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais5); //relais5
                // Packet 34: card 6, relays 5 to 8.
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais6); //relais6
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais7); //relais7
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais8); //relais8
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 35)
            {
                #region CODE PAKJE 35
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais9); //relais9
                // Packet 35: card 6, relays 9 to 12.
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais10); //relais10
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais11); //relais11
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais12); //relais12
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 36)
            {
                #region CODE PAKJE 36
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais13); //relais13
                // Packet 36: card 6, relays 13 to 16.
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais14); //relais14
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais15); //relais15
                buffer.AddRange(Dossier.DosserRelaiskaart[6].relais16); //relais16
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 37)
            {
                #region CODE PAKJE 37
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais1); //relais1
                // Packet 37: (37 − 9) / 4 = 7, so card 7, the last card, relays 1 to 4.
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais2); //relais2
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais3); //relais3
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais4); //relais4
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 38)
            {
                #region CODE PAKJE 38
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais5); //relais5
                // Packet 38: card 7, relays 5 to 8.
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais6); //relais6
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais7); //relais7
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais8); //relais8
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 39)
            {
                #region CODE PAKJE 39
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais9); //relais9
                // Packet 39: card 7, relays 9 to 12.
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais10); //relais10
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais11); //relais11
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais12); //relais12
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 40)
            {
                #region CODE PAKJE 40
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais13); //relais13
                // Packet 40: (40 − 9) / 4 = 7 and (40 − 9) % 4 × 4 + 1 = 13, so card 7, relays 13
                // to 16. This is the last relay packet.
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais14); //relais14
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais15); //relais15
                buffer.AddRange(Dossier.DosserRelaiskaart[7].relais16); //relais16
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 41)
            {
                #region CODE PAKJE 41
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.DosserRelaiskaart[0].infoRelais); //infoRelais
                // Packet 41 sends the infoRelais of all eight cards, in index order 0 to 7.
                // DosserRelaiskaart needs at least eight entries; with fewer, the indexing throws
                // before anything is sent.
                buffer.AddRange(Dossier.DosserRelaiskaart[1].infoRelais); //infoRelais
                buffer.AddRange(Dossier.DosserRelaiskaart[2].infoRelais); //infoRelais
                buffer.AddRange(Dossier.DosserRelaiskaart[3].infoRelais); //infoRelais
                buffer.AddRange(Dossier.DosserRelaiskaart[4].infoRelais); //infoRelais
                buffer.AddRange(Dossier.DosserRelaiskaart[5].infoRelais); //infoRelais
                buffer.AddRange(Dossier.DosserRelaiskaart[6].infoRelais); //infoRelais
                // Indexes 0 to 7 are the same cards whose relays went out in packets 9 to 40.
                buffer.AddRange(Dossier.DosserRelaiskaart[7].infoRelais); //infoRelais
                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 42)
            {
                #region CODE PAKJE 42
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                // Packets 42 to 46 carry Dossier.Notities in slices of 200 bytes, each starting at
                // (pakket − 42) × 200. This packet takes bytes 0 to 199. Take returns fewer bytes
                // when Notities is shorter, and the frame shrinks with it. No packet sends bytes
                // from index 1000 on.
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.Notities.Take(200)); //Notities

                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 43)
            {
                #region CODE PAKJE 43
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                // Packet 43 uses Skip(200).Take(200), which is bytes 200 to 399. With a 450-byte
                // note, this frame carries 200 bytes, packet 44 carries 50, and packets 45 and 46
                // carry none.
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.Notities.Skip(200).Take(200)); //Notities

                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 44)
            {
                #region CODE PAKJE 44
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                // Packet 44: (44 − 42) × 200 = 400, so this frame carries bytes 400 to 599.
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.Notities.Skip(400).Take(200)); //Notities

                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 45)
            {
                #region CODE PAKJE 45
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                // Packet 45 carries bytes 600 to 799. Skipping past the end of Notities gives an
                // empty sequence. The frame is then only the header, checksum and stop byte, and
                // it is still sent.
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.Notities.Skip(600).Take(200)); //Notities

                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
            else if (pakket == 46)
            {
                #region CODE PAKJE 46
                //schrijf naar buffer om naar te zenden
                List<byte> buffer = new List<byte>();
                //voeg stop en start byte toe aan body pakket
                buffer.Add(0xE0); //startbyte
                buffer.Add(0x53);
                buffer.Add(SourceAdres); //PC
                buffer.Add(DestinationAdres); //MD748
                buffer.Add(19);
                // Packet 46 is the last slice, bytes 800 to 999.
                buffer.Add((byte)pakket);

                //voeg configuratie data toe:
                buffer.AddRange(Dossier.Notities.Skip(800).Take(200)); //Notities

                //voeg EOS en stop byte toe aan body pakket
                buffer.Add(0);
                // For an empty slice the frame is 6 header bytes, the checksum and the stop byte:
                // 8 bytes in all.
                buffer.Add(0xE1); //stopbyte

                //bereken Buffercontrole
                buffer[buffer.Count - 2] = getBufferCS(buffer.ToArray());

                //schrijf naar apparaat
                try
                {
                    WriteToDevice(buffer.ToArray());
                }
                catch (Exception)
                {
                    ShowMessageBoxSendFailed();
                }
                #endregion
            }
        }
    }
}
