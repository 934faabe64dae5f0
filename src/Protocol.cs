/*
 * Models a Centrale configuration as plain serializable classes. The Centrale root holds scalar
 * settings, eight Zones, groups of Sturingen flags, a Relaiskaart list, a Logboek list and a
 * Dossier of fixed-length byte buffers. CentraleVersie100, CentraleVersie101_102 and
 * CentraleVersie103_105, together with ZonesV100_V105 and RelaiskaartV100, repeat that shape with
 * fewer fields. The EventArgs classes carry parsed pieces, such as a whole Centrale, one relay
 * card or log entries, to event handlers. Array initializers leave class-typed elements null, so
 * entries must be created before use, as ConfigEventArgs and RelConfigEventArgs do.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace PCconfig_MD748
{
    /// <summary>
    /// Every field is a byte buffer whose length, from 5 to 50 bytes, is fixed by its initializer;
    /// nothing in the class checks the length of an array assigned later. [Serializable] opts the
    /// class into .NET runtime serialization, which stores fields by name and type, so renaming or
    /// retyping a field changes which stored data it can read back.
    /// </summary>
    [Serializable]
    public class Installatie
    {
        public byte[] IndienststellingTechnicus = new byte[50];
        public byte[] IndienststallingProductieNr = new byte[15];
        public byte[] VerbruikRust = new byte[5];
        public byte[] verbruikAlarm = new byte[5];
        public byte[] batterijen = new byte[5];
        public byte[] IndienststellingDatum = new byte[10];
    }

    /// <summary>
    /// Same fixed-buffer pattern, with eleven buffers of 10, 20 or 50 bytes; Dossier holds two
    /// separate instances, Klant and Installateur.
    /// </summary>
    [Serializable]
    public class PersoonInfo
    {
        public byte[] Plaats = new byte[50];
        public byte[] postCode = new byte[10];
        public byte[] Adres = new byte[50];
        public byte[] bus = new byte[10];
        public byte[] TelefoonNr = new byte[20];
        public byte[] FaxNr = new byte[20];
        public byte[] Email = new byte[50];
        public byte[] contactpersoon1 = new byte[50];
        public byte[] contactpersoon2 = new byte[50];
        public byte[] contactpersoon3 = new byte[50];
        public byte[] contactpersoon4 = new byte[50];
    }

    /// <summary>
    /// Holds sixteen 50-byte relais buffers for one relay card, plus infoRelais.
    /// </summary>
    [Serializable]
    public class RelaiskaartDossier
    {
        public byte[] relais1 = new byte[50];
        public byte[] relais2 = new byte[50];
        public byte[] relais3 = new byte[50];
        public byte[] relais4 = new byte[50];
        public byte[] relais5 = new byte[50];
        public byte[] relais6 = new byte[50];
        public byte[] relais7 = new byte[50];
        public byte[] relais8 = new byte[50];
        public byte[] relais9 = new byte[50];
        public byte[] relais10 = new byte[50];
        public byte[] relais11 = new byte[50];
        public byte[] relais12 = new byte[50];
        public byte[] relais13 = new byte[50];
        public byte[] relais14 = new byte[50];
        public byte[] relais15 = new byte[50];
        public byte[] relais16 = new byte[50];
        /// <summary>
        /// Its length, 16, equals the number of relais fields above it.
        /// </summary>
        public byte[] infoRelais = new byte[16];
    }


    /// <summary>
    /// All byte buffers and the three nested objects are allocated by initializers, so a new
    /// Dossier can be filled without any further setup apart from DosserRelaiskaart.
    /// </summary>
    [Serializable]
    public class Dossier
    {
        public byte[] relais1A = new byte[50];
        public byte[] relais2A = new byte[50];
        public byte[] relais3A = new byte[50];
        public byte[] relais4A = new byte[50];
        public byte[] relais1B = new byte[50];
        public byte[] relais2B = new byte[50];
        public byte[] relais3B = new byte[50];
        public byte[] relais4B = new byte[50];
        public byte[] relais5 = new byte[50];
        public byte[] relais6 = new byte[50];
        public byte[] relais7 = new byte[50];
        /// <summary>
        /// Its length, 11, equals the number of relais fields above it: four A fields, four B
        /// fields and relais5 to relais7.
        /// </summary>
        public byte[] infoRelais = new byte[11];
        public byte[] OC1 = new byte[50];
        public byte[] OC2 = new byte[50];
        /// <summary>
        /// Starts as eight null slots; nothing shown here creates the RelaiskaartDossier objects.
        /// </summary>
        public RelaiskaartDossier[] DosserRelaiskaart = new RelaiskaartDossier[8];
        /// <summary>
        /// At 1000 bytes, this is the largest buffer in the dossier.
        /// </summary>
        public byte[] Notities = new byte[1000];

        public PersoonInfo Klant = new PersoonInfo();
        public PersoonInfo Installateur = new PersoonInfo();
        public Installatie Instalatie = new Installatie();
    }

    /// <summary>
    /// A two-part number pair; the parameterless constructor leaves both parts 0, while new
    /// Softwareversie(1, 6) sets Hoofdnummer 1 and Subnummer 6.
    /// </summary>
    [Serializable]
    public class Softwareversie
    {
        public int Hoofdnummer;
        public int Subnummer;

        public Softwareversie(int hoofd, int sub)
        {
            Hoofdnummer = hoofd;
            Subnummer = sub;
        }

        public Softwareversie()
        {
        }
    }

    /// <summary>
    /// Nine flags, Relais1 to Relais7 plus OpenCollector1 and OpenCollector2, all false after
    /// construction; the same seven-plus-two split appears in the Vertraging fields of Centrale.
    /// </summary>
    [Serializable]
    public class Sturingen
    {
        public bool Relais1;
        public bool Relais2;
        public bool Relais3;
        public bool Relais4;
        public bool Relais5;
        public bool Relais6;
        public bool Relais7;
        public bool OpenCollector1;
        public bool OpenCollector2;
    }

    /// <summary>
    /// Date and time are kept as separate ints, followed by five numeric values and a notation
    /// string; all of them are 0 or null until they are filled.
    /// </summary>
    [Serializable]
    public class Logboek
    {
        public int code;
        public int dag;
        public int maand;
        public int jaar;
        public int uur;
        public int minuten;
        public int seconden;
        public int value1;
        public int value2;
        public int value3;
        public int value4;
        public int value5;
        public String notation;
    }

    /// <summary>
    /// The relay-card counterpart of Sturingen, with sixteen flags instead of nine and no
    /// OpenCollector entries.
    /// </summary>
    [Serializable]
    public class RelaiskaartSturingen
    {
        public bool Relais1;
        public bool Relais2;
        public bool Relais3;
        public bool Relais4;
        public bool Relais5;
        public bool Relais6;
        public bool Relais7;
        public bool Relais8;
        public bool Relais9;
        public bool Relais10;
        public bool Relais11;
        public bool Relais12;
        public bool Relais13;
        public bool Relais14;
        public bool Relais15;
        public bool Relais16;
    }

    /// <summary>
    /// Five flag sets, one Fout and four Alarm levels, which mirror the five Sturingen groups in
    /// Zones; all five are constructed by their initializers.
    /// </summary>
    [Serializable]
    public class RelaiskaartZones
    {
        public RelaiskaartSturingen FoutStuuringRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen Alarm1StuuringRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen Alarm2StuuringRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen Alarm3StuuringRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen Alarm4StuuringRelaisKaart = new RelaiskaartSturingen();
    }

    /// <summary>
    /// Has the same field names and types as Relaiskaart; it is kept as a separate type, and only
    /// CentraleVersie100 lists it.
    /// </summary>
    [Serializable]
    public class RelaiskaartV100
    {
        public int RelaisKaartAdres;
        public String RelaisKaartNaam;
        public int VertragingstijdRelais1;
        public int VertragingstijdRelais2;
        public int VertragingstijdRelais3;
        public int VertragingstijdRelais4;
        public int VertragingstijdRelais5;
        public int VertragingstijdRelais6;
        public int VertragingstijdRelais7;
        public int VertragingstijdRelais8;
        public int VertragingstijdRelais9;
        public int VertragingstijdRelais10;
        public int VertragingstijdRelais11;
        public int VertragingstijdRelais12;
        public int VertragingstijdRelais13;
        public int VertragingstijdRelais14;
        public int VertragingstijdRelais15;
        public int VertragingstijdRelais16;

        /// <summary>
        /// Eight null slots; RelConfigEventArgs shows how Relaiskaart slots are filled.
        /// </summary>
        public RelaiskaartZones[] zoneRelaiskaart = new RelaiskaartZones[8];
        public RelaiskaartSturingen AlgAlarmStuuringRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen AlgFoutStuuringRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen VoedingsFoutStuuringRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen ResetSturingRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen OnOfStuuringRelaisKaart = new RelaiskaartSturingen();

        public RelaiskaartSturingen LatchInstellingRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen FailSafeInstellingRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen AfvallenBijStilteRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen EnabeldVertragingRelaisKaart = new RelaiskaartSturingen();
    }

    /// <summary>
    /// One relay card: an address, a name, sixteen Vertragingstijd values, per-zone flag sets and
    /// nine card-wide flag sets, and those nine are constructed up front.
    /// </summary>
    [Serializable]
    public class Relaiskaart
    {
        public int RelaisKaartAdres;
        public String RelaisKaartNaam;
        public int VertragingstijdRelais1;
        public int VertragingstijdRelais2;
        public int VertragingstijdRelais3;
        public int VertragingstijdRelais4;
        public int VertragingstijdRelais5;
        public int VertragingstijdRelais6;
        public int VertragingstijdRelais7;
        public int VertragingstijdRelais8;
        public int VertragingstijdRelais9;
        public int VertragingstijdRelais10;
        public int VertragingstijdRelais11;
        public int VertragingstijdRelais12;
        public int VertragingstijdRelais13;
        public int VertragingstijdRelais14;
        public int VertragingstijdRelais15;
        public int VertragingstijdRelais16;

        /// <summary>
        /// Eight slots, the same count as Centrale.Zone, but every slot is null until assigned.
        /// </summary>
        public RelaiskaartZones[] zoneRelaiskaart = new RelaiskaartZones[8];
        public RelaiskaartSturingen AlgAlarmStuuringRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen AlgFoutStuuringRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen VoedingsFoutStuuringRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen ResetSturingRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen OnOfStuuringRelaisKaart = new RelaiskaartSturingen();

        public RelaiskaartSturingen LatchInstellingRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen FailSafeInstellingRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen AfvallenBijStilteRelaisKaart = new RelaiskaartSturingen();
        public RelaiskaartSturingen EnabeldVertragingRelaisKaart = new RelaiskaartSturingen();
    }
  

    /// <summary>
    /// Identical to Zones except that it lacks Indicatie and TypeZoneExtended; the three older
    /// Centrale classes use it.
    /// </summary>
    [Serializable]
    public class ZonesV100_V105
    {
        public bool Actief;
        public int NulDrempel;
        public int OpenDrempel;
        public int Alarm1Drempel;
        public int Alarm2Drempel;
        public int Alarm3Drempel;
        public int Alarm4Drempel;
        public int KortDrempel;
        public int HonderdDrempel;
        public int NulCalibratie;
        public int HonderdCalibratie;
        public int Alarm1PPM;
        public int Alarm2PPM;
        public int Alarm3PPM;
        public int Alarm4PPM;
        public int MaxPPM;
        public bool TypeZone;
        public String Naam;

        public Sturingen FoutStuuring = new Sturingen();
        public Sturingen Alarm1Stuuring = new Sturingen();
        public Sturingen Alarm2Stuuring = new Sturingen();
        public Sturingen Alarm3Stuuring = new Sturingen();
        public Sturingen Alarm4Stuuring = new Sturingen();
    }

    /// <summary>
    /// Per-zone settings: the Drempel, Calibratie and PPM integers, a name, and five Sturingen sets
    /// that are constructed at creation.
    /// </summary>
    [Serializable]
    public class Zones
    {
        public bool Actief;
        public int NulDrempel;
        public int OpenDrempel;
        public int Alarm1Drempel;
        public int Alarm2Drempel;
        public int Alarm3Drempel;
        public int Alarm4Drempel;
        public int KortDrempel;
        public int HonderdDrempel;
        public int NulCalibratie;
        public int HonderdCalibratie;
        public int Alarm1PPM;
        public int Alarm2PPM;
        public int Alarm3PPM;
        public int Alarm4PPM;
        public int MaxPPM;
        public bool TypeZone;
        public String Naam;

        /// <summary>
        /// These two fields are the only ones missing from ZonesV100_V105.
        /// </summary>
        public String Indicatie;
        public int TypeZoneExtended;

        public Sturingen FoutStuuring = new Sturingen();
        public Sturingen Alarm1Stuuring = new Sturingen();
        public Sturingen Alarm2Stuuring = new Sturingen();
        public Sturingen Alarm3Stuuring = new Sturingen();
        public Sturingen Alarm4Stuuring = new Sturingen();
    }

    /// <summary>
    /// The current full configuration; ConfigEventArgs builds one with its eight zones already
    /// created.
    /// </summary>
    [Serializable]
    public class Centrale
    {
        /// <summary>
        /// A single byte; CentraleVersie100 is the one Centrale class without this field.
        /// </summary>
        public byte NoodSturingVar;
        public int VertragingRelais1;
        public int VertragingRelais2;
        public int VertragingRelais3;
        public int VertragingRelais4;
        public int VertragingRelais5;
        public int VertragingRelais6;
        public int VertragingRelais7;
        public int VertragingOpenCollector1;
        public int VertragingOpenCollector2;
        public bool DetectieVoeding;
        public bool DetectieBatterij;
        public bool DriftCompensatie;
        public bool BacklightContinu;
        public bool ResetBedieningsNiveau1;
        public bool InUitDienstBedieningsNiveau1;
        public bool ZoemerVolgtFailSafe;
        public String PinCodeUser;
        public String PinCodeTechnieker;
        public String CentraleNaam;
        public String CentraleVersie;
        /// <summary>
        /// Only Centrale and CentraleVersie103_105 have FileVersion and ExterneIngangFailsafe.
        /// </summary>
        public String FileVersion;
        public int Taal;
        public int TaalCentrale;
        public String Versie;
        public bool controleCB16;
        public bool ExterneIngangFailsafe;

        public bool Isgelijk(Centrale other)
        {

            return true;
        }

        /// <summary>
        /// Eight null slots until each Zones object is assigned; reading Zone[i].Naam on a fresh
        /// Centrale throws NullReferenceException.
        /// </summary>
        public Zones[] Zone = new Zones[8];
        public Sturingen AlgAlarmStuuring = new Sturingen();
        public Sturingen AlgFoutStuuring = new Sturingen();
        public Sturingen VoedingsFoutStuuring = new Sturingen();
        public Sturingen OnOfStuuring = new Sturingen();
        public Sturingen LatchInstelling = new Sturingen();
        public Sturingen FailSafeInstelling = new Sturingen();
        public Sturingen AfvallenBijStilte = new Sturingen();
        public Sturingen EnabeldVertraging = new Sturingen();
        public Sturingen ResetSturing = new Sturingen();

        /// <summary>
        /// Both lists start empty rather than null, so Add and Count work at once.
        /// </summary>
        public List<Relaiskaart> RelaisKaart = new List<Relaiskaart>();
        public List<Logboek> logboek = new List<Logboek>();
        public Dossier Dossier = new Dossier();
    }

    /// <summary>
    /// Has the same scalar fields as Centrale but keeps its zones as ZonesV100_V105, so it has no
    /// Indicatie or TypeZoneExtended.
    /// </summary>
    [Serializable]
    public class CentraleVersie103_105
    {
        public byte NoodSturingVar;
        public int VertragingRelais1;
        public int VertragingRelais2;
        public int VertragingRelais3;
        public int VertragingRelais4;
        public int VertragingRelais5;
        public int VertragingRelais6;
        public int VertragingRelais7;
        public int VertragingOpenCollector1;
        public int VertragingOpenCollector2;
        public bool DetectieVoeding;
        public bool DetectieBatterij;
        public bool DriftCompensatie;
        public bool BacklightContinu;
        public bool ResetBedieningsNiveau1;
        public bool InUitDienstBedieningsNiveau1;
        public bool ZoemerVolgtFailSafe;
        public String PinCodeUser;
        public String PinCodeTechnieker;
        public String CentraleNaam;
        public String CentraleVersie;
        public String FileVersion;
        public int Taal;
        public int TaalCentrale;
        public String Versie;
        public bool controleCB16;
        public bool ExterneIngangFailsafe;

        public bool Isgelijk(Centrale other)
        {

            return true;
        }

        public ZonesV100_V105[] Zone = new ZonesV100_V105[8];
        public Sturingen AlgAlarmStuuring = new Sturingen();
        public Sturingen AlgFoutStuuring = new Sturingen();
        public Sturingen VoedingsFoutStuuring = new Sturingen();
        public Sturingen OnOfStuuring = new Sturingen();
        public Sturingen LatchInstelling = new Sturingen();
        public Sturingen FailSafeInstelling = new Sturingen();
        public Sturingen AfvallenBijStilte = new Sturingen();
        public Sturingen EnabeldVertraging = new Sturingen();
        public Sturingen ResetSturing = new Sturingen();

        public List<Relaiskaart> RelaisKaart = new List<Relaiskaart>();
        public List<Logboek> logboek = new List<Logboek>();
        public Dossier Dossier = new Dossier();
    }

    /// <summary>
    /// The smallest shape. It lacks NoodSturingVar, BacklightContinu, ResetBedieningsNiveau1,
    /// InUitDienstBedieningsNiveau1, ZoemerVolgtFailSafe, FileVersion, ExterneIngangFailsafe and
    /// Dossier, and its relay list holds RelaiskaartV100.
    /// </summary>
    [Serializable]
    public class CentraleVersie100
    {
        public int VertragingRelais1;
        public int VertragingRelais2;
        public int VertragingRelais3;
        public int VertragingRelais4;
        public int VertragingRelais5;
        public int VertragingRelais6;
        public int VertragingRelais7;
        public int VertragingOpenCollector1;
        public int VertragingOpenCollector2;
        public bool DetectieVoeding;
        public bool DetectieBatterij;
        public bool DriftCompensatie;
        public String PinCodeUser;
        public String PinCodeTechnieker;
        public String CentraleNaam;
        public String CentraleVersie;
        public int Taal;
        public int TaalCentrale;
        public String Versie;
        public bool controleCB16;

        public bool Isgelijk(Centrale other)
        {

            return true;
        }

        public ZonesV100_V105[] Zone = new ZonesV100_V105[8];
        public Sturingen AlgAlarmStuuring = new Sturingen();
        public Sturingen AlgFoutStuuring = new Sturingen();
        public Sturingen VoedingsFoutStuuring = new Sturingen();
        public Sturingen OnOfStuuring = new Sturingen();
        public Sturingen LatchInstelling = new Sturingen();
        public Sturingen FailSafeInstelling = new Sturingen();
        public Sturingen AfvallenBijStilte = new Sturingen();
        public Sturingen EnabeldVertraging = new Sturingen();
        public Sturingen ResetSturing = new Sturingen();

        public List<RelaiskaartV100> RelaisKaart = new List<RelaiskaartV100>();
        public List<Logboek> logboek = new List<Logboek>();
    }

    /// <summary>
    /// Compared with CentraleVersie100, it adds NoodSturingVar, four bool settings and Dossier, and
    /// lists Relaiskaart; it still lacks FileVersion and ExterneIngangFailsafe.
    /// </summary>
    [Serializable]
    public class CentraleVersie101_102
    {
        public byte NoodSturingVar;
        public int VertragingRelais1;
        public int VertragingRelais2;
        public int VertragingRelais3;
        public int VertragingRelais4;
        public int VertragingRelais5;
        public int VertragingRelais6;
        public int VertragingRelais7;
        public int VertragingOpenCollector1;
        public int VertragingOpenCollector2;
        public bool DetectieVoeding;
        public bool DetectieBatterij;
        public bool DriftCompensatie;
        public bool BacklightContinu;
        public bool ResetBedieningsNiveau1;
        public bool InUitDienstBedieningsNiveau1;
        public bool ZoemerVolgtFailSafe;
        public String PinCodeUser;
        public String PinCodeTechnieker;
        public String CentraleNaam;
        public String CentraleVersie;
        public int Taal;
        public int TaalCentrale;
        public String Versie;
        public bool controleCB16;

        public bool Isgelijk(Centrale other)
        {

            return true;
        }

        public ZonesV100_V105[] Zone = new ZonesV100_V105[8];
        public Sturingen AlgAlarmStuuring = new Sturingen();
        public Sturingen AlgFoutStuuring = new Sturingen();
        public Sturingen VoedingsFoutStuuring = new Sturingen();
        public Sturingen OnOfStuuring = new Sturingen();
        public Sturingen LatchInstelling = new Sturingen();
        public Sturingen FailSafeInstelling = new Sturingen();
        public Sturingen AfvallenBijStilte = new Sturingen();
        public Sturingen EnabeldVertraging = new Sturingen();
        public Sturingen ResetSturing = new Sturingen();

        public List<Relaiskaart> RelaisKaart = new List<Relaiskaart>();
        public List<Logboek> logboek = new List<Logboek>();
        public Dossier Dossier = new Dossier();
    }

    /// <summary>
    /// Carries one byte code; with no constructor, a new instance holds 0.
    /// </summary>
    public class ACKEventArgs : EventArgs
    {
        public byte ACKCode;
    }

    /// <summary>
    /// Carries a fully allocated Centrale together with a ConfigParseType value.
    /// </summary>
    public class ConfigEventArgs : EventArgs
    {
        public Centrale MD748 = new Centrale();
        public ConfigParseType parseType;

        /// <summary>
        /// Fills all eight zone slots; the Sturingen groups and Dossier already exist from
        /// initializers, RelaisKaart and logboek start empty, and Dossier.DosserRelaiskaart stays
        /// null.
        /// </summary>
        public ConfigEventArgs()
        {
            MD748.Zone[0] = new Zones();
            MD748.Zone[1] = new Zones();
            MD748.Zone[2] = new Zones();
            MD748.Zone[3] = new Zones();
            MD748.Zone[4] = new Zones();
            MD748.Zone[5] = new Zones();
            MD748.Zone[6] = new Zones();
            MD748.Zone[7] = new Zones();
        }

    }
    /// <summary>
    /// Five parallel arrays of eight entries, where one index means the same position in each
    /// array. The int arrays start at 0, while AnalogeWaarden and notation start null.
    /// </summary>
    public class AnaloogEventArgs : EventArgs
    {
        public AnaloogValues[] AnalogeWaarden = new AnaloogValues[8];
        public int[] LFLppm = new int[8];
        public int[] maxPPM = new int[8];
        public int[] komma1Digit = new int[8];
        public String[] notation = new String[8];
    }
    public class CommunicatieEventArgs : EventArgs
    {
        public String naam;
        public String Versie;
       
    }
    /// <summary>
    /// Same parallel eight-entry layout as AnaloogEventArgs, with the ints at 0 and the strings
    /// null until set.
    /// </summary>
    public class DetectorTestEventArgs : EventArgs
    {
        public int[] maxValue = new int[8];
        public int[] Status = new int[8];
        public int[] LFLppm = new int[8];
        public int[] maxPPM = new int[8];
        public int[] komma1digit = new int[8];
        public String[] notation = new String[8];
    }
    /// <summary>
    /// Eight bytes, all 0 after construction.
    /// </summary>
    public class InUitDienstEventArgs : EventArgs
    {
        public byte[] InUit = new byte[8];
    }
    /// <summary>
    /// Holds up to five entries in null slots; read and laatsteLog are false until they are set.
    /// </summary>
    public class LogboekEventArgs : EventArgs
    {
        public bool read;
        public bool laatsteLog;
        public Logboek[] log = new Logboek[5];
    }
    public class TaalEventArgs : EventArgs
    {
        public int Taal;
    }

    /// <summary>
    /// Has eight bytes in perif and eight null Softwareversie slots in SW.
    /// </summary>
    public class PeriferieEventArgs : EventArgs
    {
        public byte[] perif = new byte[8];
        public Softwareversie[] SW = new Softwareversie[8];
    }
    /// <summary>
    /// Carries one Relaiskaart and an int count, which is 0 by default.
    /// </summary>
    public class RelConfigEventArgs : EventArgs
    {
        public Relaiskaart relKaart = new Relaiskaart();
        public int relaiskaartCount;

        /// <summary>
        /// Fills all eight zone slots so the card can be written into without null checks; the
        /// card-wide flag sets already exist from their initializers.
        /// </summary>
        public RelConfigEventArgs()
        {
            relKaart.zoneRelaiskaart[0] = new RelaiskaartZones();
            relKaart.zoneRelaiskaart[1] = new RelaiskaartZones();
            relKaart.zoneRelaiskaart[2] = new RelaiskaartZones();
            relKaart.zoneRelaiskaart[3] = new RelaiskaartZones();
            relKaart.zoneRelaiskaart[4] = new RelaiskaartZones();
            relKaart.zoneRelaiskaart[5] = new RelaiskaartZones();
            relKaart.zoneRelaiskaart[6] = new RelaiskaartZones();
            relKaart.zoneRelaiskaart[7] = new RelaiskaartZones();
        }

    }
    /// <summary>
    /// The Dossier comes fully allocated except for DosserRelaiskaart entries; pakket is 0 unless
    /// set.
    /// </summary>
    public class DossierEventArgs : EventArgs
    {
        public Dossier dossier = new Dossier();
        public byte pakket;
    }
    /// <summary>
    /// A single byte, 0 by default.
    /// </summary>
    public class InUitTestEventArgs : EventArgs
    {
        public byte InUitTest;
    }
}
