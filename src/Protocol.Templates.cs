/*
 * Resets the shared MD748 configuration to one of four built-in presets, chosen by an integer
 * type. The presets cover the zones, the relay and open-collector output flags, delays, general
 * flags and blank dossier buffers. standaarInstellingen writes the two version strings first, then
 * runs the one block whose type is 0, 1, 2 or 3. Any other value leaves everything except the
 * versions as it was. Each block builds all eight Zones objects and all eight RelaiskaartDossier
 * entries anew, but only writes into the general output objects, the Dossier sub-objects and the
 * infoRelais arrays without creating them. The four presets share most values and differ only in a
 * few zone thresholds, indication settings, relay flags and ZoemerVolgtFailSafe.
 */
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Protocol
    {
        /// <summary>
        /// Takes type as the preset selector and returns nothing; all results land in fields of
        /// MD748. Each preset is a complete, independent copy, so a value that should change for
        /// every preset must be edited in all four blocks. Any type other than 0–3 changes only the
        /// two version strings set first.
        /// </summary>
        private void standaarInstellingen(int type)
        {
            // Runs before any type check, so every call writes the version, even with an unknown
            // type that matches none of the blocks below.
            MD748.CentraleVersie = "1.06";   //versie van de centrale software (van de centrale)
            // FileVersion receives the same text as CentraleVersie. Nothing in this method links
            // the two, so changing one literal leaves the other as written.
            MD748.FileVersion = "1.06";															

            // The four presets are plain separate if statements rather than else-if. Because type
            // is compared to distinct constants, at most one block runs per call.
            if (type == 0)
            {
                // PinCodeUser, PinCodeTechnieker and CentraleNaam get the same values in all four
                // presets, so these three settings do not depend on type.
                MD748.PinCodeUser = "1234";
                MD748.PinCodeTechnieker = "4321";
                MD748.CentraleNaam = "MD780";

                // Requires MD748.Zone to exist with at least eight slots; a shorter or null array
                // throws here before any zone is written. Indexes 0 to 7 are all covered.
                for (int i = 0; i < 8; i++)
                {
                    // Replaces whatever zone object was in this slot, so earlier per-zone settings
                    // are discarded rather than merged. The FoutStuuring and AlarmNStuuring
                    // members are written below without being created here, so the new Zones must
                    // already provide them.
                    MD748.Zone[i] = new Zones();
                    
                    // KortDrempel and OpenDrempel are raw numbers that are identical in every
                    // preset. They are written as given and not derived from any other value.
                    MD748.Zone[i].KortDrempel = 410;
                    MD748.Zone[i].OpenDrempel = 59;
                    // NulDrempel and NulCalibratie start equal (78), and so do HonderdDrempel and
                    // HonderdCalibratie (391), in every preset.
                    MD748.Zone[i].NulDrempel = 78;
                    MD748.Zone[i].NulCalibratie = 78;
                    // The four alarm thresholds rise with the level: 1090, 1410, 1720 and 2030,
                    // giving steps of 320, 310 and 310. Type 2 replaces all four with different
                    // values.
                    MD748.Zone[i].Alarm1Drempel = 1090; 
                    MD748.Zone[i].Alarm2Drempel = 1410; 
                    MD748.Zone[i].Alarm3Drempel = 1720; 
                    MD748.Zone[i].Alarm4Drempel = 2030;
                    MD748.Zone[i].HonderdDrempel = 391;
                    MD748.Zone[i].HonderdCalibratie = 391;

                    // AlarmNPPM pairs by number with AlarmNDrempel: 50, 100, 150 and 200 in steps
                    // of 50. MaxPPM is 400, twice Alarm4PPM. These five values are the same in
                    // every preset.
                    MD748.Zone[i].Alarm1PPM = 50;
                    MD748.Zone[i].Alarm2PPM = 100;
                    MD748.Zone[i].Alarm3PPM = 150;
                    MD748.Zone[i].Alarm4PPM = 200;
                    // Every zone starts with Actief true, so all eight are enabled by this preset.
                    MD748.Zone[i].Actief = true;
                    // TypeZoneExtended 1 goes with Indicatie "LFL" in this preset; type 2 pairs
                    // TypeZoneExtended 0 with "PPM" instead.
                    MD748.Zone[i].TypeZoneExtended = 1; //Checkbox
                    MD748.Zone[i].MaxPPM = 400;
                    MD748.Zone[i].Indicatie = "LFL"; //Checkbox

                    // In this preset FoutStuuring sets none of Relais1–7 for any zone. Its
                    // open-collector flags are written further down with the others.
                    MD748.Zone[i].FoutStuuring.Relais1 = false;
                    MD748.Zone[i].FoutStuuring.Relais2 = false;
                    MD748.Zone[i].FoutStuuring.Relais3 = false;
                    MD748.Zone[i].FoutStuuring.Relais4 = false;
                    MD748.Zone[i].FoutStuuring.Relais5 = false;
                    MD748.Zone[i].FoutStuuring.Relais6 = false;
                    MD748.Zone[i].FoutStuuring.Relais7 = false;

                    // Alarm1Stuuring sets only Relais1, following the pattern of alarm level n
                    // mapping to Relais n.
                    MD748.Zone[i].Alarm1Stuuring.Relais1 = true;
                    MD748.Zone[i].Alarm1Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais7 = false;

                    // Alarm2Stuuring sets two outputs, Relais2 and Relais7. It is the only zone
                    // alarm level in this preset that uses Relais7.
                    MD748.Zone[i].Alarm2Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais2 = true;
                    MD748.Zone[i].Alarm2Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais7 = true;

                    // Alarm3Stuuring sets only Relais3.
                    MD748.Zone[i].Alarm3Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais3 = true;
                    MD748.Zone[i].Alarm3Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais7 = false;

                    // Alarm4Stuuring sets none of the relays in this preset, so level 4 has no
                    // relay of its own here. Type 2 gives it Relais4.
                    MD748.Zone[i].Alarm4Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais7 = false;

                    // All ten open-collector flags for the five zone groups (FoutStuuring and
                    // Alarm1–4Stuuring, two flags each) are false. Zone conditions in this preset
                    // reach only the relays set above.
                    MD748.Zone[i].FoutStuuring.OpenCollector1 = false;
                    MD748.Zone[i].FoutStuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector2 = false; 
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector2 = false; 
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector2 = false;
                }

                // Names are set after the loop on purpose: the loop creates the Zones objects, so
                // writing names before it would put them on objects the loop then replaces. Index
                // i gets "Zone i+1", for example Zone[0] becomes "Zone 1".
                MD748.Zone[0].Naam = "Zone 1";
                MD748.Zone[1].Naam = "Zone 2";
                MD748.Zone[2].Naam = "Zone 3";
                MD748.Zone[3].Naam = "Zone 4";
                MD748.Zone[4].Naam = "Zone 5";
                MD748.Zone[5].Naam = "Zone 6";
                MD748.Zone[6].Naam = "Zone 7";
                MD748.Zone[7].Naam = "Zone 8";

                // AfvallenBijStilte and the output groups after it are updated in place, not
                // created, so they must already exist on MD748. Here only Relais6 is set.
                MD748.AfvallenBijStilte.Relais1 = false;
                MD748.AfvallenBijStilte.Relais2 = false;
                MD748.AfvallenBijStilte.Relais3 = false;
                MD748.AfvallenBijStilte.Relais4 = false;
                MD748.AfvallenBijStilte.Relais5 = false;
                MD748.AfvallenBijStilte.Relais6 = true;
                MD748.AfvallenBijStilte.Relais7 = false;
                MD748.AfvallenBijStilte.OpenCollector1 = false;
                MD748.AfvallenBijStilte.OpenCollector2 = false;
                
                // FailSafeInstelling is true for Relais2, Relais4 and Relais5. Type 2 keeps only
                // Relais5.
                MD748.FailSafeInstelling.Relais1 = false;
                MD748.FailSafeInstelling.Relais2 = true;
                MD748.FailSafeInstelling.Relais3 = false;
                MD748.FailSafeInstelling.Relais4 = true;
                MD748.FailSafeInstelling.Relais5 = true;
                MD748.FailSafeInstelling.Relais6 = false;
                MD748.FailSafeInstelling.Relais7 = false;
                MD748.FailSafeInstelling.OpenCollector1 = false;
                MD748.FailSafeInstelling.OpenCollector2 = false;

                // LatchInstelling is true for Relais1–4 and Relais7, and false for Relais5,
                // Relais6 and both open collectors.
                MD748.LatchInstelling.Relais1 = true;
                MD748.LatchInstelling.Relais2 = true;
                MD748.LatchInstelling.Relais3 = true;
                MD748.LatchInstelling.Relais4 = true;
                MD748.LatchInstelling.Relais5 = false;
                MD748.LatchInstelling.Relais6 = false;
                MD748.LatchInstelling.Relais7 = true;
                MD748.LatchInstelling.OpenCollector1 = false;
                MD748.LatchInstelling.OpenCollector2 = false;

                // AlgFoutStuuring sets Relais5, Relais6 and OpenCollector2. The same relay pair
                // appears again in VoedingsFoutStuuring below.
                MD748.AlgFoutStuuring.Relais1 = false;
                MD748.AlgFoutStuuring.Relais2 = false;
                MD748.AlgFoutStuuring.Relais3 = false;
                MD748.AlgFoutStuuring.Relais4 = false;
                MD748.AlgFoutStuuring.Relais5 = true;
                MD748.AlgFoutStuuring.Relais6 = true;
                MD748.AlgFoutStuuring.Relais7 = false;
                MD748.AlgFoutStuuring.OpenCollector1 = false;
                MD748.AlgFoutStuuring.OpenCollector2 = true;

                // AlgAlarmStuuring sets Relais6 and OpenCollector1. Relais6 is also the only
                // output set in AfvallenBijStilte.
                MD748.AlgAlarmStuuring.Relais1 = false;
                MD748.AlgAlarmStuuring.Relais2 = false;
                MD748.AlgAlarmStuuring.Relais3 = false;
                MD748.AlgAlarmStuuring.Relais4 = false;
                MD748.AlgAlarmStuuring.Relais5 = false;
                MD748.AlgAlarmStuuring.Relais6 = true;
                MD748.AlgAlarmStuuring.Relais7 = false;
                MD748.AlgAlarmStuuring.OpenCollector1 = true;
                MD748.AlgAlarmStuuring.OpenCollector2 = false;

                // OnOfStuuring sets only Relais4 in this preset. Type 1 adds Relais7, and type 2
                // sets none.
                MD748.OnOfStuuring.Relais1 = false;
                MD748.OnOfStuuring.Relais2 = false;
                MD748.OnOfStuuring.Relais3 = false;
                MD748.OnOfStuuring.Relais4 = true;
                MD748.OnOfStuuring.Relais5 = false;
                MD748.OnOfStuuring.Relais6 = false;
                MD748.OnOfStuuring.Relais7 = false;
                MD748.OnOfStuuring.OpenCollector1 = false;
                MD748.OnOfStuuring.OpenCollector2 = false;

                // VoedingsFoutStuuring sets Relais5 and Relais6, which matches AlgFoutStuuring
                // without its OpenCollector2.
                MD748.VoedingsFoutStuuring.Relais1 = false;
                MD748.VoedingsFoutStuuring.Relais2 = false;
                MD748.VoedingsFoutStuuring.Relais3 = false;
                MD748.VoedingsFoutStuuring.Relais4 = false;
                MD748.VoedingsFoutStuuring.Relais5 = true;
                MD748.VoedingsFoutStuuring.Relais6 = true;
                MD748.VoedingsFoutStuuring.Relais7 = false;
                MD748.VoedingsFoutStuuring.OpenCollector1 = false;
                MD748.VoedingsFoutStuuring.OpenCollector2 = false;

                // ResetSturing has all nine outputs false, and this is the same in every preset.
                MD748.ResetSturing.Relais1 = false;
                MD748.ResetSturing.Relais2 = false;
                MD748.ResetSturing.Relais3 = false;
                MD748.ResetSturing.Relais4 = false;
                MD748.ResetSturing.Relais5 = false;
                MD748.ResetSturing.Relais6 = false;
                MD748.ResetSturing.Relais7 = false;
                MD748.ResetSturing.OpenCollector1 = false;
                MD748.ResetSturing.OpenCollector2 = false;

                // Both detection flags start true in every preset.
                MD748.DetectieBatterij = true;
                MD748.DetectieVoeding = true;

                // One delay per output: Relais1–7 plus OpenCollector1–2, nine values in all. Each
                // is set to 0.
                MD748.VertragingRelais1 = 0;
                MD748.VertragingRelais2 = 0;
                MD748.VertragingRelais3 = 0;
                MD748.VertragingRelais4 = 0;
                MD748.VertragingRelais5 = 0;
                MD748.VertragingRelais6 = 0;
                MD748.VertragingRelais7 = 0;
                MD748.VertragingOpenCollector1 = 0;
                MD748.VertragingOpenCollector2 = 0;
                
                // The backlight and the two BedieningsNiveau1 options start false in every preset.
                MD748.BacklightContinu = false;                
                MD748.ResetBedieningsNiveau1 = false;
                MD748.InUitDienstBedieningsNiveau1 = false;
                // False here. Only type 2 sets ZoemerVolgtFailSafe true.
                MD748.ZoemerVolgtFailSafe = false;
                // 0xff is 255, with all eight bits set. Every preset writes the same value.
                MD748.NoodSturingVar = 0xff;
                
                // Each dossier text field gets a fresh byte array, which C# fills with zeros, so
                // any previous dossier content is dropped. Klant uses fixed lengths:
                // 50+10+50+10+20+20+50 plus 4×50 for the contacts, 410 bytes in all.
                MD748.Dossier.Klant.Plaats = new byte[50];
                MD748.Dossier.Klant.postCode = new byte[10];
                MD748.Dossier.Klant.Adres = new byte[50];
                MD748.Dossier.Klant.bus = new byte[10];
                MD748.Dossier.Klant.TelefoonNr = new byte[20];
                MD748.Dossier.Klant.FaxNr = new byte[20];
                MD748.Dossier.Klant.Email = new byte[50];
                MD748.Dossier.Klant.contactpersoon1 = new byte[50];
                MD748.Dossier.Klant.contactpersoon2 = new byte[50];
                MD748.Dossier.Klant.contactpersoon3 = new byte[50];
                MD748.Dossier.Klant.contactpersoon4 = new byte[50];
                // Installateur uses exactly the same field lengths as Klant, another 410 bytes.
                MD748.Dossier.Installateur.Plaats = new byte[50];
                MD748.Dossier.Installateur.postCode = new byte[10];
                MD748.Dossier.Installateur.Adres = new byte[50];
                MD748.Dossier.Installateur.bus = new byte[10];
                MD748.Dossier.Installateur.TelefoonNr = new byte[20];
                MD748.Dossier.Installateur.FaxNr = new byte[20];
                MD748.Dossier.Installateur.Email = new byte[50];
                MD748.Dossier.Installateur.contactpersoon1 = new byte[50];
                MD748.Dossier.Installateur.contactpersoon2 = new byte[50];
                MD748.Dossier.Installateur.contactpersoon3 = new byte[50];
                MD748.Dossier.Installateur.contactpersoon4 = new byte[50];

                // The Instalatie buffers total 50+10+15+5+5+5 = 90 bytes.
                MD748.Dossier.Instalatie.IndienststellingTechnicus = new byte[50];
                MD748.Dossier.Instalatie.IndienststellingDatum = new byte[10];
                MD748.Dossier.Instalatie.IndienststallingProductieNr = new byte[15];
                MD748.Dossier.Instalatie.VerbruikRust = new byte[5];
                MD748.Dossier.Instalatie.verbruikAlarm = new byte[5];
                MD748.Dossier.Instalatie.batterijen = new byte[5];
                
                // Eleven relay text buffers (relais1A through relais4B, then relais5, relais6 and
                // relais7), each 50 bytes, 550 bytes in all.
                MD748.Dossier.relais1A = new byte[50];
                MD748.Dossier.relais1B = new byte[50];
                MD748.Dossier.relais2A = new byte[50];
                MD748.Dossier.relais2B = new byte[50];
                MD748.Dossier.relais3A = new byte[50];
                MD748.Dossier.relais3B = new byte[50];
                MD748.Dossier.relais4A = new byte[50];
                MD748.Dossier.relais4B = new byte[50];
                MD748.Dossier.relais5 = new byte[50];
                MD748.Dossier.relais6 = new byte[50];
                MD748.Dossier.relais7 = new byte[50];
                // The eleven infoRelais entries line up with the eleven relay buffers above. The
                // array is not allocated here, so it must already hold at least 11 elements.
                for (int i = 0; i < 11; i++)
                    MD748.Dossier.infoRelais[i] = 0;
                // OC1 and OC2 add two more 50-byte buffers for the open-collector outputs.
                MD748.Dossier.OC1 = new byte[50];
                MD748.Dossier.OC2 = new byte[50];
                // Requires DosserRelaiskaart to exist with at least eight slots. Each slot is
                // filled with a new object, so no earlier card data survives.
                for (int nrRelaiskaart = 0; nrRelaiskaart < 8; nrRelaiskaart++)
                {
                    // infoRelais is written below without being allocated, so a new
                    // RelaiskaartDossier must already carry that array with at least 16 entries.
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart] = new RelaiskaartDossier();
                    // Sixteen 50-byte buffers per card come to 800 bytes, and eight cards come to
                    // 6400 bytes.
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais1 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais2 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais3 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais4 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais5 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais6 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais7 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais8 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais9 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais10 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais11 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais12 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais13 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais14 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais15 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais16 = new byte[50];
                    // One zeroed infoRelais entry for each of the card's sixteen relay buffers.
                    for (int i = 0; i < 16; i++)
                        MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].infoRelais[i] = 0;
                }
                // With Notities the byte buffers of one dossier total 410+410+90+550+100+6400+1000
                // = 8960 bytes, all zero.
                MD748.Dossier.Notities = new byte[1000];
            }
            //Einde tabje "alle centrales"
            
            if (type == 1)
            {
                // This preset reaches the same final state as type 0 except for one flag:
                // OnOfStuuring.Relais7 is true. Everything else below repeats type 0's values.
                MD748.PinCodeUser = "1234";
                MD748.PinCodeTechnieker = "4321";
                MD748.CentraleNaam = "MD780";

                // Same precondition as type 0: MD748.Zone needs at least eight slots, and each
                // slot gets a brand-new Zones object.
                for (int i = 0; i < 8; i++)
                {
                    // Replacing the object resets every zone field not written below to whatever a
                    // new Zones holds.
                    MD748.Zone[i] = new Zones();
                    
                    // Fixed thresholds match type 0 exactly, including the equal Nul and Honderd
                    // drempel and calibratie pairs.
                    MD748.Zone[i].KortDrempel = 410;
                    MD748.Zone[i].OpenDrempel = 59;
                    MD748.Zone[i].NulDrempel = 78;
                    MD748.Zone[i].NulCalibratie = 78;
                    // Alarm thresholds 1090, 1410, 1720 and 2030, identical to types 0 and 3.
                    MD748.Zone[i].Alarm1Drempel = 1090; 
                    MD748.Zone[i].Alarm2Drempel = 1410; 
                    MD748.Zone[i].Alarm3Drempel = 1720; 
                    MD748.Zone[i].Alarm4Drempel = 2030;
                    MD748.Zone[i].HonderdDrempel = 391;
                    MD748.Zone[i].HonderdCalibratie = 391;

                    // PPM levels 50 to 200 and MaxPPM 400, unchanged from the other presets.
                    MD748.Zone[i].Alarm1PPM = 50;
                    MD748.Zone[i].Alarm2PPM = 100;
                    MD748.Zone[i].Alarm3PPM = 150;
                    MD748.Zone[i].Alarm4PPM = 200;
                    MD748.Zone[i].Actief = true;
                    // LFL indication with TypeZoneExtended 1, as in types 0 and 3.
                    MD748.Zone[i].TypeZoneExtended = 1; //Checkbox
                    MD748.Zone[i].MaxPPM = 400;
                    MD748.Zone[i].Indicatie = "LFL"; //Checkbox

                    // Zone faults drive no relay in this preset.
                    MD748.Zone[i].FoutStuuring.Relais1 = false;
                    MD748.Zone[i].FoutStuuring.Relais2 = false;
                    MD748.Zone[i].FoutStuuring.Relais3 = false;
                    MD748.Zone[i].FoutStuuring.Relais4 = false;
                    MD748.Zone[i].FoutStuuring.Relais5 = false;
                    MD748.Zone[i].FoutStuuring.Relais6 = false;
                    MD748.Zone[i].FoutStuuring.Relais7 = false;

                    // Alarm1 sets Relais1 only.
                    MD748.Zone[i].Alarm1Stuuring.Relais1 = true;
                    MD748.Zone[i].Alarm1Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais7 = false;

                    // Alarm2 sets Relais2 and Relais7, the same as type 0.
                    MD748.Zone[i].Alarm2Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais2 = true;
                    MD748.Zone[i].Alarm2Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais7 = true;

                    // Alarm3 sets Relais3 only.
                    MD748.Zone[i].Alarm3Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais3 = true;
                    MD748.Zone[i].Alarm3Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais7 = false;

                    // Alarm4 sets no relay, as in type 0.
                    MD748.Zone[i].Alarm4Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais7 = false;

                    // All zone-level open-collector flags are false.
                    MD748.Zone[i].FoutStuuring.OpenCollector1 = false;
                    MD748.Zone[i].FoutStuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector2 = false; 
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector2 = false; 
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector2 = false;
                }

                // As in type 0, names come after the loop so they land on the newly created Zones
                // objects.
                MD748.Zone[0].Naam = "Zone 1";
                MD748.Zone[1].Naam = "Zone 2";
                MD748.Zone[2].Naam = "Zone 3";
                MD748.Zone[3].Naam = "Zone 4";
                MD748.Zone[4].Naam = "Zone 5";
                MD748.Zone[5].Naam = "Zone 6";
                MD748.Zone[6].Naam = "Zone 7";
                MD748.Zone[7].Naam = "Zone 8";

                // AfvallenBijStilte uses Relais6 only, in common with every other preset.
                MD748.AfvallenBijStilte.Relais1 = false;
                MD748.AfvallenBijStilte.Relais2 = false;
                MD748.AfvallenBijStilte.Relais3 = false;
                MD748.AfvallenBijStilte.Relais4 = false;
                MD748.AfvallenBijStilte.Relais5 = false;
                MD748.AfvallenBijStilte.Relais6 = true;
                MD748.AfvallenBijStilte.Relais7 = false;
                MD748.AfvallenBijStilte.OpenCollector1 = false;
                MD748.AfvallenBijStilte.OpenCollector2 = false;
                
                // FailSafeInstelling uses Relais2, Relais4 and Relais5, as in types 0 and 3.
                MD748.FailSafeInstelling.Relais1 = false;
                MD748.FailSafeInstelling.Relais2 = true;
                MD748.FailSafeInstelling.Relais3 = false;
                MD748.FailSafeInstelling.Relais4 = true;
                MD748.FailSafeInstelling.Relais5 = true;
                MD748.FailSafeInstelling.Relais6 = false;
                MD748.FailSafeInstelling.Relais7 = false;
                MD748.FailSafeInstelling.OpenCollector1 = false;
                MD748.FailSafeInstelling.OpenCollector2 = false;

                // LatchInstelling uses Relais1–4 and Relais7.
                MD748.LatchInstelling.Relais1 = true;
                MD748.LatchInstelling.Relais2 = true;
                MD748.LatchInstelling.Relais3 = true;
                MD748.LatchInstelling.Relais4 = true;
                MD748.LatchInstelling.Relais5 = false;
                MD748.LatchInstelling.Relais6 = false;
                MD748.LatchInstelling.Relais7 = true;
                MD748.LatchInstelling.OpenCollector1 = false;
                MD748.LatchInstelling.OpenCollector2 = false;

                // AlgFoutStuuring uses Relais5, Relais6 and OpenCollector2.
                MD748.AlgFoutStuuring.Relais1 = false;
                MD748.AlgFoutStuuring.Relais2 = false;
                MD748.AlgFoutStuuring.Relais3 = false;
                MD748.AlgFoutStuuring.Relais4 = false;
                MD748.AlgFoutStuuring.Relais5 = true;
                MD748.AlgFoutStuuring.Relais6 = true;
                MD748.AlgFoutStuuring.Relais7 = false;
                MD748.AlgFoutStuuring.OpenCollector1 = false;
                MD748.AlgFoutStuuring.OpenCollector2 = true;

                // AlgAlarmStuuring uses Relais6 and OpenCollector1.
                MD748.AlgAlarmStuuring.Relais1 = false;
                MD748.AlgAlarmStuuring.Relais2 = false;
                MD748.AlgAlarmStuuring.Relais3 = false;
                MD748.AlgAlarmStuuring.Relais4 = false;
                MD748.AlgAlarmStuuring.Relais5 = false;
                MD748.AlgAlarmStuuring.Relais6 = true;
                MD748.AlgAlarmStuuring.Relais7 = false;
                MD748.AlgAlarmStuuring.OpenCollector1 = true;
                MD748.AlgAlarmStuuring.OpenCollector2 = false;

                // OnOfStuuring is the one difference from type 0: besides Relais4, Relais7 is set
                // true here. Relais7 is then set both by this group and by each zone's
                // Alarm2Stuuring.
                MD748.OnOfStuuring.Relais1 = false;
                MD748.OnOfStuuring.Relais2 = false;
                MD748.OnOfStuuring.Relais3 = false;
                MD748.OnOfStuuring.Relais4 = true;
                MD748.OnOfStuuring.Relais5 = false;
                MD748.OnOfStuuring.Relais6 = false;
                MD748.OnOfStuuring.Relais7 = true;
                MD748.OnOfStuuring.OpenCollector1 = false;
                MD748.OnOfStuuring.OpenCollector2 = false;

                // VoedingsFoutStuuring uses Relais5 and Relais6.
                MD748.VoedingsFoutStuuring.Relais1 = false;
                MD748.VoedingsFoutStuuring.Relais2 = false;
                MD748.VoedingsFoutStuuring.Relais3 = false;
                MD748.VoedingsFoutStuuring.Relais4 = false;
                MD748.VoedingsFoutStuuring.Relais5 = true;
                MD748.VoedingsFoutStuuring.Relais6 = true;
                MD748.VoedingsFoutStuuring.Relais7 = false;
                MD748.VoedingsFoutStuuring.OpenCollector1 = false;
                MD748.VoedingsFoutStuuring.OpenCollector2 = false;

                // No outputs for ResetSturing.
                MD748.ResetSturing.Relais1 = false;
                MD748.ResetSturing.Relais2 = false;
                MD748.ResetSturing.Relais3 = false;
                MD748.ResetSturing.Relais4 = false;
                MD748.ResetSturing.Relais5 = false;
                MD748.ResetSturing.Relais6 = false;
                MD748.ResetSturing.Relais7 = false;
                MD748.ResetSturing.OpenCollector1 = false;
                MD748.ResetSturing.OpenCollector2 = false;

                // Both detections start enabled.
                MD748.DetectieBatterij = true;
                MD748.DetectieVoeding = true;

                // All output delays start at 0, the same as the other presets.
                MD748.VertragingRelais1 = 0;
                MD748.VertragingRelais2 = 0;
                MD748.VertragingRelais3 = 0;
                MD748.VertragingRelais4 = 0;
                MD748.VertragingRelais5 = 0;
                MD748.VertragingRelais6 = 0;
                MD748.VertragingRelais7 = 0;
                MD748.VertragingOpenCollector1 = 0;
                MD748.VertragingOpenCollector2 = 0;
                MD748.VertragingOpenCollector1 = 0;
                MD748.VertragingOpenCollector2 = 0;

                // Display and BedieningsNiveau1 options are all false.
                MD748.BacklightContinu = false;                
                MD748.ResetBedieningsNiveau1 = false;
                MD748.InUitDienstBedieningsNiveau1 = false;
                // ZoemerVolgtFailSafe stays false, matching types 0 and 3.
                MD748.ZoemerVolgtFailSafe = false;
                // The same all-bits-set byte value used in every preset.
                MD748.NoodSturingVar = 0xff;
                
                // The Klant buffers are fresh zero-filled arrays with the same lengths as in type
                // 0, 410 bytes in total.
                MD748.Dossier.Klant.Plaats = new byte[50];
                MD748.Dossier.Klant.postCode = new byte[10];
                MD748.Dossier.Klant.Adres = new byte[50];
                MD748.Dossier.Klant.bus = new byte[10];
                MD748.Dossier.Klant.TelefoonNr = new byte[20];
                MD748.Dossier.Klant.FaxNr = new byte[20];
                MD748.Dossier.Klant.Email = new byte[50];
                MD748.Dossier.Klant.contactpersoon1 = new byte[50];
                MD748.Dossier.Klant.contactpersoon2 = new byte[50];
                MD748.Dossier.Klant.contactpersoon3 = new byte[50];
                MD748.Dossier.Klant.contactpersoon4 = new byte[50];
                // The Installateur buffers mirror Klant's lengths.
                MD748.Dossier.Installateur.Plaats = new byte[50];
                MD748.Dossier.Installateur.postCode = new byte[10];
                MD748.Dossier.Installateur.Adres = new byte[50];
                MD748.Dossier.Installateur.bus = new byte[10];
                MD748.Dossier.Installateur.TelefoonNr = new byte[20];
                MD748.Dossier.Installateur.FaxNr = new byte[20];
                MD748.Dossier.Installateur.Email = new byte[50];
                MD748.Dossier.Installateur.contactpersoon1 = new byte[50];
                MD748.Dossier.Installateur.contactpersoon2 = new byte[50];
                MD748.Dossier.Installateur.contactpersoon3 = new byte[50];
                MD748.Dossier.Installateur.contactpersoon4 = new byte[50];

                // The Instalatie buffers total 90 bytes, as in type 0.
                MD748.Dossier.Instalatie.IndienststellingTechnicus = new byte[50];
                MD748.Dossier.Instalatie.IndienststellingDatum = new byte[10];
                MD748.Dossier.Instalatie.IndienststallingProductieNr = new byte[15];
                MD748.Dossier.Instalatie.VerbruikRust = new byte[5];
                MD748.Dossier.Instalatie.verbruikAlarm = new byte[5];
                MD748.Dossier.Instalatie.batterijen = new byte[5];
                
                // Eleven 50-byte relay text buffers.
                MD748.Dossier.relais1A = new byte[50];
                MD748.Dossier.relais1B = new byte[50];
                MD748.Dossier.relais2A = new byte[50];
                MD748.Dossier.relais2B = new byte[50];
                MD748.Dossier.relais3A = new byte[50];
                MD748.Dossier.relais3B = new byte[50];
                MD748.Dossier.relais4A = new byte[50];
                MD748.Dossier.relais4B = new byte[50];
                MD748.Dossier.relais5 = new byte[50];
                MD748.Dossier.relais6 = new byte[50];
                MD748.Dossier.relais7 = new byte[50];
                // The existing infoRelais array needs at least 11 elements, one per relay buffer
                // above.
                for (int i = 0; i < 11; i++)
                    MD748.Dossier.infoRelais[i] = 0;
                // Open-collector text buffers of 50 bytes each.
                MD748.Dossier.OC1 = new byte[50];
                MD748.Dossier.OC2 = new byte[50];
                // Rebuilds all eight card dossiers, which needs at least eight slots in
                // DosserRelaiskaart.
                for (int nrRelaiskaart = 0; nrRelaiskaart < 8; nrRelaiskaart++)
                {
                    // The new card object must supply its own infoRelais array, since it is
                    // written below without allocation.
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart] = new RelaiskaartDossier();
                    // Sixteen relay buffers of 50 bytes for this card.
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais1 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais2 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais3 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais4 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais5 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais6 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais7 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais8 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais9 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais10 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais11 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais12 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais13 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais14 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais15 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais16 = new byte[50];
                    // Zeroes sixteen infoRelais entries per card.
                    for (int i = 0; i < 16; i++)
                        MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].infoRelais[i] = 0;
                }
                // Notities gets 1000 zero bytes, ending this preset with the same dossier layout
                // as type 0.
                MD748.Dossier.Notities = new byte[1000];
            }
            //Einde Tabje "MD780 - CO" / "Pro" 
            
            if (type == 2)
            {
                // This preset differs most from the others. It uses different alarm thresholds,
                // PPM indication, different zone relay maps, narrower FailSafe and Latch sets, no
                // OnOfStuuring outputs, and ZoemerVolgtFailSafe true.
                MD748.PinCodeUser = "1234";
                MD748.PinCodeTechnieker = "4321";
                MD748.CentraleNaam = "MD780";

                // Needs at least eight Zone slots, as in the other presets, and replaces each one
                // with a new object.
                for (int i = 0; i < 8; i++)
                {
                    // The Stuuring members written below must come with the new Zones, since this
                    // method does not create them.
                    MD748.Zone[i] = new Zones();
                    
                    // KortDrempel, OpenDrempel and the Nul pair are unchanged from the other
                    // presets.
                    MD748.Zone[i].KortDrempel = 410;
                    MD748.Zone[i].OpenDrempel = 59;
                    MD748.Zone[i].NulDrempel = 78;
                    MD748.Zone[i].NulCalibratie = 78;
                    // This preset uses higher alarm thresholds: 1170, 1560, 1950 and 2345, steps
                    // of 390, 390 and 395. The other presets use 1090 to 2030, while the PPM
                    // values below are the same.
                    MD748.Zone[i].Alarm1Drempel = 1170; 
                    MD748.Zone[i].Alarm2Drempel = 1560; 
                    MD748.Zone[i].Alarm3Drempel = 1950; 
                    MD748.Zone[i].Alarm4Drempel = 2345;
                    // The Honderd drempel and calibratie pair starts equal at 391, as elsewhere.
                    MD748.Zone[i].HonderdDrempel = 391;
                    MD748.Zone[i].HonderdCalibratie = 391;

                    // The PPM levels are still 50, 100, 150 and 200 even though the raw thresholds
                    // above differ, so the same PPM label maps to a different threshold here.
                    MD748.Zone[i].Alarm1PPM = 50;
                    MD748.Zone[i].Alarm2PPM = 100;
                    MD748.Zone[i].Alarm3PPM = 150;
                    MD748.Zone[i].Alarm4PPM = 200;
                    MD748.Zone[i].Actief = true;
                    // TypeZoneExtended 0 and Indicatie "PPM" together form this preset's pairing,
                    // in place of 1 and "LFL".
                    MD748.Zone[i].TypeZoneExtended = 0; //Checkbox
                    MD748.Zone[i].MaxPPM = 400;
                    MD748.Zone[i].Indicatie = "PPM"; //Checkbox

                    // Zone faults drive no relay here either.
                    MD748.Zone[i].FoutStuuring.Relais1 = false;
                    MD748.Zone[i].FoutStuuring.Relais2 = false;
                    MD748.Zone[i].FoutStuuring.Relais3 = false;
                    MD748.Zone[i].FoutStuuring.Relais4 = false;
                    MD748.Zone[i].FoutStuuring.Relais5 = false;
                    MD748.Zone[i].FoutStuuring.Relais6 = false;
                    MD748.Zone[i].FoutStuuring.Relais7 = false;

                    // Alarm1 sets Relais1 and also Relais7 in this preset, whereas types 0, 1 and
                    // 3 put Relais7 on Alarm2.
                    MD748.Zone[i].Alarm1Stuuring.Relais1 = true;
                    MD748.Zone[i].Alarm1Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais7 = true;

                    // Alarm2 sets only Relais2 here, because Relais7 has moved to Alarm1.
                    MD748.Zone[i].Alarm2Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais2 = true;
                    MD748.Zone[i].Alarm2Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais7 = false;

                    // Alarm3 sets Relais3 only.
                    MD748.Zone[i].Alarm3Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais3 = true;
                    MD748.Zone[i].Alarm3Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais7 = false;

                    // Alarm4 gets its own output, Relais4, which completes the level n to Relais n
                    // pattern for all four levels. The other presets leave Alarm4 without a relay.
                    MD748.Zone[i].Alarm4Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais4 = true;
                    MD748.Zone[i].Alarm4Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais7 = false;

                    // All zone-level open-collector flags are false, as in every preset.
                    MD748.Zone[i].FoutStuuring.OpenCollector1 = false;
                    MD748.Zone[i].FoutStuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector2 = false; 
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector2 = false; 
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector2 = false;
                }

                // Names are written after the loop for the same reason as in type 0.
                MD748.Zone[0].Naam = "Zone 1";
                MD748.Zone[1].Naam = "Zone 2";
                MD748.Zone[2].Naam = "Zone 3";
                MD748.Zone[3].Naam = "Zone 4";
                MD748.Zone[4].Naam = "Zone 5";
                MD748.Zone[5].Naam = "Zone 6";
                MD748.Zone[6].Naam = "Zone 7";
                MD748.Zone[7].Naam = "Zone 8";

                // AfvallenBijStilte uses Relais6 only.
                MD748.AfvallenBijStilte.Relais1 = false;
                MD748.AfvallenBijStilte.Relais2 = false;
                MD748.AfvallenBijStilte.Relais3 = false;
                MD748.AfvallenBijStilte.Relais4 = false;
                MD748.AfvallenBijStilte.Relais5 = false;
                MD748.AfvallenBijStilte.Relais6 = true;
                MD748.AfvallenBijStilte.Relais7 = false;
                MD748.AfvallenBijStilte.OpenCollector1 = false;
                MD748.AfvallenBijStilte.OpenCollector2 = false;
                
                // FailSafeInstelling keeps only Relais5, dropping the Relais2 and Relais4 flags
                // used by the other presets.
                MD748.FailSafeInstelling.Relais1 = false;
                MD748.FailSafeInstelling.Relais2 = false;
                MD748.FailSafeInstelling.Relais3 = false;
                MD748.FailSafeInstelling.Relais4 = false;
                MD748.FailSafeInstelling.Relais5 = true;
                MD748.FailSafeInstelling.Relais6 = false;
                MD748.FailSafeInstelling.Relais7 = false;
                MD748.FailSafeInstelling.OpenCollector1 = false;
                MD748.FailSafeInstelling.OpenCollector2 = false;

                // LatchInstelling keeps only Relais4, the relay that Alarm4 drives in this preset.
                // The other presets latch Relais1–4 and Relais7.
                MD748.LatchInstelling.Relais1 = false;
                MD748.LatchInstelling.Relais2 = false;
                MD748.LatchInstelling.Relais3 = false;
                MD748.LatchInstelling.Relais4 = true;
                MD748.LatchInstelling.Relais5 = false;
                MD748.LatchInstelling.Relais6 = false;
                MD748.LatchInstelling.Relais7 = false;
                MD748.LatchInstelling.OpenCollector1 = false;
                MD748.LatchInstelling.OpenCollector2 = false;

                // AlgFoutStuuring is unchanged: Relais5, Relais6 and OpenCollector2.
                MD748.AlgFoutStuuring.Relais1 = false;
                MD748.AlgFoutStuuring.Relais2 = false;
                MD748.AlgFoutStuuring.Relais3 = false;
                MD748.AlgFoutStuuring.Relais4 = false;
                MD748.AlgFoutStuuring.Relais5 = true;
                MD748.AlgFoutStuuring.Relais6 = true;
                MD748.AlgFoutStuuring.Relais7 = false;
                MD748.AlgFoutStuuring.OpenCollector1 = false;
                MD748.AlgFoutStuuring.OpenCollector2 = true;

                // AlgAlarmStuuring is unchanged: Relais6 and OpenCollector1.
                MD748.AlgAlarmStuuring.Relais1 = false;
                MD748.AlgAlarmStuuring.Relais2 = false;
                MD748.AlgAlarmStuuring.Relais3 = false;
                MD748.AlgAlarmStuuring.Relais4 = false;
                MD748.AlgAlarmStuuring.Relais5 = false;
                MD748.AlgAlarmStuuring.Relais6 = true;
                MD748.AlgAlarmStuuring.Relais7 = false;
                MD748.AlgAlarmStuuring.OpenCollector1 = true;
                MD748.AlgAlarmStuuring.OpenCollector2 = false;

                // OnOfStuuring sets no output at all in this preset, which leaves Relais4 to the
                // zone Alarm4 mapping alone.
                MD748.OnOfStuuring.Relais1 = false;
                MD748.OnOfStuuring.Relais2 = false;
                MD748.OnOfStuuring.Relais3 = false;
                MD748.OnOfStuuring.Relais4 = false;
                MD748.OnOfStuuring.Relais5 = false;
                MD748.OnOfStuuring.Relais6 = false;
                MD748.OnOfStuuring.Relais7 = false;
                MD748.OnOfStuuring.OpenCollector1 = false;
                MD748.OnOfStuuring.OpenCollector2 = false;

                // VoedingsFoutStuuring uses Relais5 and Relais6.
                MD748.VoedingsFoutStuuring.Relais1 = false;
                MD748.VoedingsFoutStuuring.Relais2 = false;
                MD748.VoedingsFoutStuuring.Relais3 = false;
                MD748.VoedingsFoutStuuring.Relais4 = false;
                MD748.VoedingsFoutStuuring.Relais5 = true;
                MD748.VoedingsFoutStuuring.Relais6 = true;
                MD748.VoedingsFoutStuuring.Relais7 = false;
                MD748.VoedingsFoutStuuring.OpenCollector1 = false;
                MD748.VoedingsFoutStuuring.OpenCollector2 = false;

                // ResetSturing has no outputs.
                MD748.ResetSturing.Relais1 = false;
                MD748.ResetSturing.Relais2 = false;
                MD748.ResetSturing.Relais3 = false;
                MD748.ResetSturing.Relais4 = false;
                MD748.ResetSturing.Relais5 = false;
                MD748.ResetSturing.Relais6 = false;
                MD748.ResetSturing.Relais7 = false;
                MD748.ResetSturing.OpenCollector1 = false;
                MD748.ResetSturing.OpenCollector2 = false;

                // Both detections are enabled.
                MD748.DetectieBatterij = true;
                MD748.DetectieVoeding = true;

                // All nine output delays start at 0.
                MD748.VertragingRelais1 = 0;
                MD748.VertragingRelais2 = 0;
                MD748.VertragingRelais3 = 0;
                MD748.VertragingRelais4 = 0;
                MD748.VertragingRelais5 = 0;
                MD748.VertragingRelais6 = 0;
                MD748.VertragingRelais7 = 0;
                MD748.VertragingOpenCollector1 = 0;
                MD748.VertragingOpenCollector2 = 0;
                MD748.VertragingOpenCollector1 = 0;
                MD748.VertragingOpenCollector2 = 0;

                // Display and BedieningsNiveau1 options are false.
                MD748.BacklightContinu = false;                
                MD748.ResetBedieningsNiveau1 = false;
                MD748.InUitDienstBedieningsNiveau1 = false;
                // This is the only preset that sets ZoemerVolgtFailSafe true.
                MD748.ZoemerVolgtFailSafe = true;
                // The same all-bits-set byte value as the other presets.
                MD748.NoodSturingVar = 0xff;
                
                // The dossier is cleared with the same zero-filled buffer layout as the other
                // presets, starting with 410 bytes for Klant.
                MD748.Dossier.Klant.Plaats = new byte[50];
                MD748.Dossier.Klant.postCode = new byte[10];
                MD748.Dossier.Klant.Adres = new byte[50];
                MD748.Dossier.Klant.bus = new byte[10];
                MD748.Dossier.Klant.TelefoonNr = new byte[20];
                MD748.Dossier.Klant.FaxNr = new byte[20];
                MD748.Dossier.Klant.Email = new byte[50];
                MD748.Dossier.Klant.contactpersoon1 = new byte[50];
                MD748.Dossier.Klant.contactpersoon2 = new byte[50];
                MD748.Dossier.Klant.contactpersoon3 = new byte[50];
                MD748.Dossier.Klant.contactpersoon4 = new byte[50];
                // The Installateur lengths match Klant's.
                MD748.Dossier.Installateur.Plaats = new byte[50];
                MD748.Dossier.Installateur.postCode = new byte[10];
                MD748.Dossier.Installateur.Adres = new byte[50];
                MD748.Dossier.Installateur.bus = new byte[10];
                MD748.Dossier.Installateur.TelefoonNr = new byte[20];
                MD748.Dossier.Installateur.FaxNr = new byte[20];
                MD748.Dossier.Installateur.Email = new byte[50];
                MD748.Dossier.Installateur.contactpersoon1 = new byte[50];
                MD748.Dossier.Installateur.contactpersoon2 = new byte[50];
                MD748.Dossier.Installateur.contactpersoon3 = new byte[50];
                MD748.Dossier.Installateur.contactpersoon4 = new byte[50];

                // The Instalatie buffers total 90 bytes.
                MD748.Dossier.Instalatie.IndienststellingTechnicus = new byte[50];
                MD748.Dossier.Instalatie.IndienststellingDatum = new byte[10];
                MD748.Dossier.Instalatie.IndienststallingProductieNr = new byte[15];
                MD748.Dossier.Instalatie.VerbruikRust = new byte[5];
                MD748.Dossier.Instalatie.verbruikAlarm = new byte[5];
                MD748.Dossier.Instalatie.batterijen = new byte[5];
                
                // Eleven relay text buffers of 50 bytes.
                MD748.Dossier.relais1A = new byte[50];
                MD748.Dossier.relais1B = new byte[50];
                MD748.Dossier.relais2A = new byte[50];
                MD748.Dossier.relais2B = new byte[50];
                MD748.Dossier.relais3A = new byte[50];
                MD748.Dossier.relais3B = new byte[50];
                MD748.Dossier.relais4A = new byte[50];
                MD748.Dossier.relais4B = new byte[50];
                MD748.Dossier.relais5 = new byte[50];
                MD748.Dossier.relais6 = new byte[50];
                MD748.Dossier.relais7 = new byte[50];
                // The existing infoRelais array must hold at least 11 entries.
                for (int i = 0; i < 11; i++)
                    MD748.Dossier.infoRelais[i] = 0;
                // Two 50-byte open-collector buffers.
                MD748.Dossier.OC1 = new byte[50];
                MD748.Dossier.OC2 = new byte[50];
                // Eight card dossiers are rebuilt, requiring at least eight slots.
                for (int nrRelaiskaart = 0; nrRelaiskaart < 8; nrRelaiskaart++)
                {
                    // A fresh card object must bring an infoRelais array of at least 16 entries.
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart] = new RelaiskaartDossier();
                    // Sixteen 50-byte relay buffers for this card.
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais1 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais2 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais3 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais4 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais5 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais6 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais7 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais8 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais9 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais10 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais11 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais12 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais13 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais14 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais15 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais16 = new byte[50];
                    // One zero per relay buffer on the card.
                    for (int i = 0; i < 16; i++)
                        MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].infoRelais[i] = 0;
                }
                // A 1000-byte zeroed notes buffer closes this preset.
                MD748.Dossier.Notities = new byte[1000];
            }
            //Einde tabje "MD780 MD700 delta O2"
            
            if (type == 3)
            {
                // This preset matches type 0 except for one flag: every zone's FoutStuuring sets
                // Relais7. All other values repeat type 0.
                MD748.PinCodeUser = "1234";
                MD748.PinCodeTechnieker = "4321";
                MD748.CentraleNaam = "MD780";

                // Needs at least eight Zone slots and replaces each Zones object.
                for (int i = 0; i < 8; i++)
                {
                    // New zone objects mean nothing from an earlier configuration carries over
                    // into the zones.
                    MD748.Zone[i] = new Zones();
                    
                    // Fixed thresholds are the same as in the other presets.
                    MD748.Zone[i].KortDrempel = 410;
                    MD748.Zone[i].OpenDrempel = 59;
                    MD748.Zone[i].NulDrempel = 78;
                    MD748.Zone[i].NulCalibratie = 78;
                    // Alarm thresholds 1090, 1410, 1720 and 2030, matching types 0 and 1.
                    MD748.Zone[i].Alarm1Drempel = 1090; 
                    MD748.Zone[i].Alarm2Drempel = 1410; 
                    MD748.Zone[i].Alarm3Drempel = 1720; 
                    MD748.Zone[i].Alarm4Drempel = 2030;
                    MD748.Zone[i].HonderdDrempel = 391;
                    MD748.Zone[i].HonderdCalibratie = 391;

                    // PPM levels 50 to 200 and MaxPPM 400.
                    MD748.Zone[i].Alarm1PPM = 50;
                    MD748.Zone[i].Alarm2PPM = 100;
                    MD748.Zone[i].Alarm3PPM = 150;
                    MD748.Zone[i].Alarm4PPM = 200;
                    MD748.Zone[i].Actief = true;
                    // LFL indication with TypeZoneExtended 1, as in types 0 and 1.
                    MD748.Zone[i].TypeZoneExtended = 1; //checkbox
                    MD748.Zone[i].MaxPPM = 400;
                    MD748.Zone[i].Indicatie = "LFL"; //Checkbox

                    // The only zone-level change from type 0: a zone fault sets Relais7.
                    MD748.Zone[i].FoutStuuring.Relais1 = false;
                    MD748.Zone[i].FoutStuuring.Relais2 = false;
                    MD748.Zone[i].FoutStuuring.Relais3 = false;
                    MD748.Zone[i].FoutStuuring.Relais4 = false;
                    MD748.Zone[i].FoutStuuring.Relais5 = false;
                    MD748.Zone[i].FoutStuuring.Relais6 = false;
                    // Relais7 is now set both by FoutStuuring and by Alarm2Stuuring below, so a
                    // zone fault and a level-2 alarm share that output in this preset.
                    MD748.Zone[i].FoutStuuring.Relais7 = true;

                    // Alarm1 sets Relais1 only.
                    MD748.Zone[i].Alarm1Stuuring.Relais1 = true;
                    MD748.Zone[i].Alarm1Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm1Stuuring.Relais7 = false;

                    // Alarm2 sets Relais2 and Relais7, as in type 0.
                    MD748.Zone[i].Alarm2Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais2 = true;
                    MD748.Zone[i].Alarm2Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm2Stuuring.Relais7 = true;

                    // Alarm3 sets Relais3 only.
                    MD748.Zone[i].Alarm3Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais3 = true;
                    MD748.Zone[i].Alarm3Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm3Stuuring.Relais7 = false;

                    // Alarm4 sets no relay.
                    MD748.Zone[i].Alarm4Stuuring.Relais1 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais2 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais3 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais4 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais5 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais6 = false;
                    MD748.Zone[i].Alarm4Stuuring.Relais7 = false;

                    // All zone-level open-collector flags are false.
                    MD748.Zone[i].FoutStuuring.OpenCollector1 = false;
                    MD748.Zone[i].FoutStuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm1Stuuring.OpenCollector2 = false; 
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm2Stuuring.OpenCollector2 = false; 
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm3Stuuring.OpenCollector2 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector1 = false;
                    MD748.Zone[i].Alarm4Stuuring.OpenCollector2 = false;
                }

                // Names come after the loop so they land on the new Zones objects.
                MD748.Zone[0].Naam = "Zone 1";
                MD748.Zone[1].Naam = "Zone 2";
                MD748.Zone[2].Naam = "Zone 3";
                MD748.Zone[3].Naam = "Zone 4";
                MD748.Zone[4].Naam = "Zone 5";
                MD748.Zone[5].Naam = "Zone 6";
                MD748.Zone[6].Naam = "Zone 7";
                MD748.Zone[7].Naam = "Zone 8";

                // AfvallenBijStilte uses Relais6 only.
                MD748.AfvallenBijStilte.Relais1 = false;
                MD748.AfvallenBijStilte.Relais2 = false;
                MD748.AfvallenBijStilte.Relais3 = false;
                MD748.AfvallenBijStilte.Relais4 = false;
                MD748.AfvallenBijStilte.Relais5 = false;
                MD748.AfvallenBijStilte.Relais6 = true;
                MD748.AfvallenBijStilte.Relais7 = false;
                MD748.AfvallenBijStilte.OpenCollector1 = false;
                MD748.AfvallenBijStilte.OpenCollector2 = false;
                
                // FailSafeInstelling uses Relais2, Relais4 and Relais5, as in type 0.
                MD748.FailSafeInstelling.Relais1 = false;
                MD748.FailSafeInstelling.Relais2 = true;
                MD748.FailSafeInstelling.Relais3 = false;
                MD748.FailSafeInstelling.Relais4 = true;
                MD748.FailSafeInstelling.Relais5 = true;
                MD748.FailSafeInstelling.Relais6 = false;
                MD748.FailSafeInstelling.Relais7 = false;
                MD748.FailSafeInstelling.OpenCollector1 = false;
                MD748.FailSafeInstelling.OpenCollector2 = false;

                // LatchInstelling uses Relais1–4 and Relais7, as in type 0.
                MD748.LatchInstelling.Relais1 = true;
                MD748.LatchInstelling.Relais2 = true;
                MD748.LatchInstelling.Relais3 = true;
                MD748.LatchInstelling.Relais4 = true;
                MD748.LatchInstelling.Relais5 = false;
                MD748.LatchInstelling.Relais6 = false;
                MD748.LatchInstelling.Relais7 = true;
                MD748.LatchInstelling.OpenCollector1 = false;
                MD748.LatchInstelling.OpenCollector2 = false;

                // AlgFoutStuuring uses Relais5, Relais6 and OpenCollector2.
                MD748.AlgFoutStuuring.Relais1 = false;
                MD748.AlgFoutStuuring.Relais2 = false;
                MD748.AlgFoutStuuring.Relais3 = false;
                MD748.AlgFoutStuuring.Relais4 = false;
                MD748.AlgFoutStuuring.Relais5 = true;
                MD748.AlgFoutStuuring.Relais6 = true;
                MD748.AlgFoutStuuring.Relais7 = false;
                MD748.AlgFoutStuuring.OpenCollector1 = false;
                MD748.AlgFoutStuuring.OpenCollector2 = true;

                // AlgAlarmStuuring uses Relais6 and OpenCollector1.
                MD748.AlgAlarmStuuring.Relais1 = false;
                MD748.AlgAlarmStuuring.Relais2 = false;
                MD748.AlgAlarmStuuring.Relais3 = false;
                MD748.AlgAlarmStuuring.Relais4 = false;
                MD748.AlgAlarmStuuring.Relais5 = false;
                MD748.AlgAlarmStuuring.Relais6 = true;
                MD748.AlgAlarmStuuring.Relais7 = false;
                MD748.AlgAlarmStuuring.OpenCollector1 = true;
                MD748.AlgAlarmStuuring.OpenCollector2 = false;

                // OnOfStuuring uses Relais4 only, as in type 0 and unlike type 1.
                MD748.OnOfStuuring.Relais1 = false;
                MD748.OnOfStuuring.Relais2 = false;
                MD748.OnOfStuuring.Relais3 = false;
                MD748.OnOfStuuring.Relais4 = true;
                MD748.OnOfStuuring.Relais5 = false;
                MD748.OnOfStuuring.Relais6 = false;
                MD748.OnOfStuuring.Relais7 = false;
                MD748.OnOfStuuring.OpenCollector1 = false;
                MD748.OnOfStuuring.OpenCollector2 = false;

                // VoedingsFoutStuuring uses Relais5 and Relais6.
                MD748.VoedingsFoutStuuring.Relais1 = false;
                MD748.VoedingsFoutStuuring.Relais2 = false;
                MD748.VoedingsFoutStuuring.Relais3 = false;
                MD748.VoedingsFoutStuuring.Relais4 = false;
                MD748.VoedingsFoutStuuring.Relais5 = true;
                MD748.VoedingsFoutStuuring.Relais6 = true;
                MD748.VoedingsFoutStuuring.Relais7 = false;
                MD748.VoedingsFoutStuuring.OpenCollector1 = false;
                MD748.VoedingsFoutStuuring.OpenCollector2 = false;

                // ResetSturing has no outputs.
                MD748.ResetSturing.Relais1 = false;
                MD748.ResetSturing.Relais2 = false;
                MD748.ResetSturing.Relais3 = false;
                MD748.ResetSturing.Relais4 = false;
                MD748.ResetSturing.Relais5 = false;
                MD748.ResetSturing.Relais6 = false;
                MD748.ResetSturing.Relais7 = false;
                MD748.ResetSturing.OpenCollector1 = false;
                MD748.ResetSturing.OpenCollector2 = false;

                // Both detections are enabled.
                MD748.DetectieBatterij = true;
                MD748.DetectieVoeding = true;

                // All output delays start at 0.
                MD748.VertragingRelais1 = 0;
                MD748.VertragingRelais2 = 0;
                MD748.VertragingRelais3 = 0;
                MD748.VertragingRelais4 = 0;
                MD748.VertragingRelais5 = 0;
                MD748.VertragingRelais6 = 0;
                MD748.VertragingRelais7 = 0;
                MD748.VertragingOpenCollector1 = 0;
                MD748.VertragingOpenCollector2 = 0;
                MD748.VertragingOpenCollector1 = 0;
                MD748.VertragingOpenCollector2 = 0;

                // Display and BedieningsNiveau1 options are false.
                MD748.BacklightContinu = false;                
                MD748.ResetBedieningsNiveau1 = false;
                MD748.InUitDienstBedieningsNiveau1 = false;
                // ZoemerVolgtFailSafe is false, as in types 0 and 1.
                MD748.ZoemerVolgtFailSafe = false;
                // The same all-bits-set byte value as the other presets.
                MD748.NoodSturingVar = 0xff;
                
                // The dossier is cleared to zero-filled buffers with the same lengths as type 0,
                // starting with 410 bytes for Klant.
                MD748.Dossier.Klant.Plaats = new byte[50];
                MD748.Dossier.Klant.postCode = new byte[10];
                MD748.Dossier.Klant.Adres = new byte[50];
                MD748.Dossier.Klant.bus = new byte[10];
                MD748.Dossier.Klant.TelefoonNr = new byte[20];
                MD748.Dossier.Klant.FaxNr = new byte[20];
                MD748.Dossier.Klant.Email = new byte[50];
                MD748.Dossier.Klant.contactpersoon1 = new byte[50];
                MD748.Dossier.Klant.contactpersoon2 = new byte[50];
                MD748.Dossier.Klant.contactpersoon3 = new byte[50];
                MD748.Dossier.Klant.contactpersoon4 = new byte[50];
                // Installateur uses the same lengths as Klant.
                MD748.Dossier.Installateur.Plaats = new byte[50];
                MD748.Dossier.Installateur.postCode = new byte[10];
                MD748.Dossier.Installateur.Adres = new byte[50];
                MD748.Dossier.Installateur.bus = new byte[10];
                MD748.Dossier.Installateur.TelefoonNr = new byte[20];
                MD748.Dossier.Installateur.FaxNr = new byte[20];
                MD748.Dossier.Installateur.Email = new byte[50];
                MD748.Dossier.Installateur.contactpersoon1 = new byte[50];
                MD748.Dossier.Installateur.contactpersoon2 = new byte[50];
                MD748.Dossier.Installateur.contactpersoon3 = new byte[50];
                MD748.Dossier.Installateur.contactpersoon4 = new byte[50];

                // The Instalatie buffers total 90 bytes.
                MD748.Dossier.Instalatie.IndienststellingTechnicus = new byte[50];
                MD748.Dossier.Instalatie.IndienststellingDatum = new byte[10];
                MD748.Dossier.Instalatie.IndienststallingProductieNr = new byte[15];
                MD748.Dossier.Instalatie.VerbruikRust = new byte[5];
                MD748.Dossier.Instalatie.verbruikAlarm = new byte[5];
                MD748.Dossier.Instalatie.batterijen = new byte[5];
                
                // Eleven relay text buffers of 50 bytes each.
                MD748.Dossier.relais1A = new byte[50];
                MD748.Dossier.relais1B = new byte[50];
                MD748.Dossier.relais2A = new byte[50];
                MD748.Dossier.relais2B = new byte[50];
                MD748.Dossier.relais3A = new byte[50];
                MD748.Dossier.relais3B = new byte[50];
                MD748.Dossier.relais4A = new byte[50];
                MD748.Dossier.relais4B = new byte[50];
                MD748.Dossier.relais5 = new byte[50];
                MD748.Dossier.relais6 = new byte[50];
                MD748.Dossier.relais7 = new byte[50];
                // The existing infoRelais array must hold at least 11 entries.
                for (int i = 0; i < 11; i++)
                    MD748.Dossier.infoRelais[i] = 0;
                // Two 50-byte open-collector buffers.
                MD748.Dossier.OC1 = new byte[50];
                MD748.Dossier.OC2 = new byte[50];
                // Eight card dossiers are rebuilt, requiring at least eight slots.
                for (int nrRelaiskaart = 0; nrRelaiskaart < 8; nrRelaiskaart++)
                {
                    // A new card object must already contain an infoRelais array of at least 16
                    // entries.
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart] = new RelaiskaartDossier();
                    // Sixteen 50-byte relay buffers per card, 800 bytes each.
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais1 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais2 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais3 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais4 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais5 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais6 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais7 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais8 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais9 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais10 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais11 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais12 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais13 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais14 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais15 = new byte[50];
                    MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].relais16 = new byte[50];
                    // Zeroes the sixteen infoRelais entries of this card.
                    for (int i = 0; i < 16; i++)
                        MD748.Dossier.DosserRelaiskaart[nrRelaiskaart].infoRelais[i] = 0;
                }
                // The last buffer of this preset, 1000 zero bytes of notes. The dossier again
                // totals 8960 bytes across all its byte arrays.
                MD748.Dossier.Notities = new byte[1000];
            }
            //Einde Tabje "MD780 MD700 (CO / Pro)"
        }
    }
}
