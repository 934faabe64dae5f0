/*
 * Copies configuration data from one of three older stored layouts into the form's current
 * _Protocol.MD748 settings object. A single method picks the source layout from a version string:
 * "1.00" reads convertData.MD780V1_00, "1.01" and "1.02" read MD780V101_102, and "1.03" to "1.05"
 * plus every other string read MD780V103_105. Each branch rebuilds the relay card list from
 * scratch, overwrites the first eight zone entries in place and copies the top-level settings. It
 * also turns the boolean zone type into the numeric TypeZoneExtended. Settings a branch does not
 * assign keep whatever value _Protocol.MD748 already held before the call.
 */
namespace PCconfig_MD748
{
    using System.Collections.Generic;
    using System.IO.Ports;
    using System.Net.Sockets;
    using System.Windows.Forms;

    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Writes into _Protocol.MD748 rather than returning a result, so that object and its Zone
        /// collection must already exist before the call, and the caller reads the converted values
        /// from it afterwards. Only the sub-object of convertData that matches versie is read; the
        /// other two layouts are never touched. If that sub-object, its RelaisKaart list or its
        /// Zone collection is null, the first access throws a NullReferenceException.
        /// _Protocol.MD748 is then left partly converted, because assignments made before the throw
        /// are not undone.
        /// </summary>
        private void ConvertVorigeVersieNaarHuidige(Protocol convertData, string versie)
        {
            // The match is an exact, case-sensitive string comparison, so "1.0" or "1.00 " does
            // not reach the first branch. Because the last group carries the default label, any
            // unlisted string, including null, converts from MD780V103_105. For example, versie
            // "2.10" is treated like a 1.03 to 1.05 file, and so is an empty string.
            switch (versie)
            {
                #region versie 1.00
                // Oldest layout. Besides the straight copies, this branch sets the last group of
                // settings to fixed values instead of reading them from MD780V1_00.
                case "1.00":
                    // Top-level panel settings are copied one to one by name. Their order here has
                    // no effect, since no assignment reads a value written by another.
                    _Protocol.MD748.AfvallenBijStilte = convertData.MD780V1_00.AfvallenBijStilte;
                    _Protocol.MD748.AlgAlarmStuuring = convertData.MD780V1_00.AlgAlarmStuuring;
                    _Protocol.MD748.AlgFoutStuuring = convertData.MD780V1_00.AlgFoutStuuring;
                    _Protocol.MD748.CentraleNaam = convertData.MD780V1_00.CentraleNaam;
                    _Protocol.MD748.DetectieBatterij = convertData.MD780V1_00.DetectieBatterij;
                    _Protocol.MD748.DetectieVoeding = convertData.MD780V1_00.DetectieVoeding;
                    _Protocol.MD748.EnabeldVertraging = convertData.MD780V1_00.EnabeldVertraging;
                    _Protocol.MD748.FailSafeInstelling = convertData.MD780V1_00.FailSafeInstelling;
                    _Protocol.MD748.LatchInstelling = convertData.MD780V1_00.LatchInstelling;
                    _Protocol.MD748.OnOfStuuring = convertData.MD780V1_00.OnOfStuuring;
                    _Protocol.MD748.PinCodeTechnieker = convertData.MD780V1_00.PinCodeTechnieker;
                    _Protocol.MD748.PinCodeUser = convertData.MD780V1_00.PinCodeUser;


                    // The target list is replaced rather than cleared, so relay cards left over
                    // from an earlier configuration disappear and the card count afterwards equals
                    // the source count exactly. For example, if MD748 held five cards and the
                    // source holds three, three remain. An empty source list gives an empty target
                    // list.
                    _Protocol.MD748.RelaisKaart = new List<Relaiskaart>();
                    // This first pass only fills the new list with fresh Relaiskaart objects, so
                    // that the indexer in the second pass finds an element at every position.
                    // Indexing the still-empty list directly would throw an
                    // ArgumentOutOfRangeException.
                    for (int i = 0; i < convertData.MD780V1_00.RelaisKaart.Count; i++)
                    {
                        _Protocol.MD748.RelaisKaart.Add(new Relaiskaart());
                    }
                    // The second pass copies each card's fields by position, so source card i
                    // becomes target card i and the card order is kept. Any Relaiskaart field not
                    // named below keeps the value a newly constructed Relaiskaart gives it.
                    for (int i = 0; i < convertData.MD780V1_00.RelaisKaart.Count; i++)
                    {
                        // Both lists were sized from the same Count, so index i is valid on both
                        // sides throughout this loop.
                        _Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart = convertData.MD780V1_00.RelaisKaart[i].AfvallenBijStilteRelaisKaart;
                        _Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart = convertData.MD780V1_00.RelaisKaart[i].AlgAlarmStuuringRelaisKaart;
                        _Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart = convertData.MD780V1_00.RelaisKaart[i].AlgFoutStuuringRelaisKaart;
                        _Protocol.MD748.RelaisKaart[i].EnabeldVertragingRelaisKaart = convertData.MD780V1_00.RelaisKaart[i].EnabeldVertragingRelaisKaart;
                        _Protocol.MD748.RelaisKaart[i].FailSafeInstellingRelaisKaart = convertData.MD780V1_00.RelaisKaart[i].FailSafeInstellingRelaisKaart;
                        _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart = convertData.MD780V1_00.RelaisKaart[i].LatchInstellingRelaisKaart;
                        _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart = convertData.MD780V1_00.RelaisKaart[i].OnOfStuuringRelaisKaart;
                        _Protocol.MD748.RelaisKaart[i].RelaisKaartAdres = convertData.MD780V1_00.RelaisKaart[i].RelaisKaartAdres;
                        _Protocol.MD748.RelaisKaart[i].RelaisKaartNaam = convertData.MD780V1_00.RelaisKaart[i].RelaisKaartNaam;
                        _Protocol.MD748.RelaisKaart[i].ResetSturingRelaisKaart = convertData.MD780V1_00.RelaisKaart[i].ResetSturingRelaisKaart;
                        // All sixteen per-relay delay times are copied. They appear in text-sort
                        // order (1, then 10 to 16, then 2 to 9), not numeric order, so check the
                        // full run of sixteen lines when adding or removing one.
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais1 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais1;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais10 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais10;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais11 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais11;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais12 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais12;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais13 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais13;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais14 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais14;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais15 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais15;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais16 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais16;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais2 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais2;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais3 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais3;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais4 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais4;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais5 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais5;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais6 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais6;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais7 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais7;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais8 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais8;
                        _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais9 = convertData.MD780V1_00.RelaisKaart[i].VertragingstijdRelais9;
                        _Protocol.MD748.RelaisKaart[i].VoedingsFoutStuuringRelaisKaart = convertData.MD780V1_00.RelaisKaart[i].VoedingsFoutStuuringRelaisKaart;
                        _Protocol.MD748.RelaisKaart[i].zoneRelaiskaart = convertData.MD780V1_00.RelaisKaart[i].zoneRelaiskaart;

                    }
                    // VertragingOpenCollector1 and 2 and VertragingRelais1 to 7 are separate named
                    // fields, not a collection. Each one needs its own line here and in the other
                    // two branches.
                    _Protocol.MD748.ResetSturing = convertData.MD780V1_00.ResetSturing;
                    _Protocol.MD748.VertragingOpenCollector1 = convertData.MD780V1_00.VertragingOpenCollector1;
                    _Protocol.MD748.VertragingOpenCollector2 = convertData.MD780V1_00.VertragingOpenCollector2;
                    _Protocol.MD748.VertragingRelais1 = convertData.MD780V1_00.VertragingRelais1;
                    _Protocol.MD748.VertragingRelais2 = convertData.MD780V1_00.VertragingRelais2;
                    _Protocol.MD748.VertragingRelais3 = convertData.MD780V1_00.VertragingRelais3;
                    _Protocol.MD748.VertragingRelais4 = convertData.MD780V1_00.VertragingRelais4;
                    _Protocol.MD748.VertragingRelais5 = convertData.MD780V1_00.VertragingRelais5;
                    _Protocol.MD748.VertragingRelais6 = convertData.MD780V1_00.VertragingRelais6;
                    _Protocol.MD748.VertragingRelais7 = convertData.MD780V1_00.VertragingRelais7;
                    _Protocol.MD748.VoedingsFoutStuuring = convertData.MD780V1_00.VoedingsFoutStuuring;

                    // The zone count is fixed at eight instead of being taken from either
                    // collection. Both convertData's and _Protocol.MD748's Zone collections must
                    // therefore hold at least eight entries, or the loop throws on the index.
                    // Target entries beyond the eighth are left untouched.
                    for (int i = 0; i < 8; i++)
                    {
                        // Unlike the relay cards, zone objects are not recreated. The existing
                        // entries in _Protocol.MD748.Zone are updated in place, so any zone field
                        // not assigned in this loop keeps its earlier value.
                        _Protocol.MD748.Zone[i].Actief = convertData.MD780V1_00.Zone[i].Actief;
                        _Protocol.MD748.Zone[i].NulDrempel = convertData.MD780V1_00.Zone[i].NulDrempel;
                        _Protocol.MD748.Zone[i].OpenDrempel = convertData.MD780V1_00.Zone[i].OpenDrempel;
                        _Protocol.MD748.Zone[i].Alarm1Drempel = convertData.MD780V1_00.Zone[i].Alarm1Drempel;
                        _Protocol.MD748.Zone[i].Alarm2Drempel = convertData.MD780V1_00.Zone[i].Alarm2Drempel;
                        _Protocol.MD748.Zone[i].Alarm3Drempel = convertData.MD780V1_00.Zone[i].Alarm3Drempel;
                        _Protocol.MD748.Zone[i].Alarm4Drempel = convertData.MD780V1_00.Zone[i].Alarm4Drempel;
                        _Protocol.MD748.Zone[i].KortDrempel = convertData.MD780V1_00.Zone[i].KortDrempel;
                        _Protocol.MD748.Zone[i].HonderdDrempel = convertData.MD780V1_00.Zone[i].HonderdDrempel;
                        _Protocol.MD748.Zone[i].NulCalibratie = convertData.MD780V1_00.Zone[i].NulCalibratie;
                        _Protocol.MD748.Zone[i].HonderdCalibratie = convertData.MD780V1_00.Zone[i].HonderdCalibratie;
                        _Protocol.MD748.Zone[i].Alarm1PPM = convertData.MD780V1_00.Zone[i].Alarm1PPM;
                        _Protocol.MD748.Zone[i].Alarm2PPM = convertData.MD780V1_00.Zone[i].Alarm2PPM;
                        _Protocol.MD748.Zone[i].Alarm3PPM = convertData.MD780V1_00.Zone[i].Alarm3PPM;
                        _Protocol.MD748.Zone[i].Alarm4PPM = convertData.MD780V1_00.Zone[i].Alarm4PPM;
                        _Protocol.MD748.Zone[i].MaxPPM = convertData.MD780V1_00.Zone[i].MaxPPM;
                        // The old layouts store the zone type as a boolean, while the current one
                        // uses a number. True becomes 1 and false becomes 0, so a converted file
                        // never yields any other TypeZoneExtended value.
                        if (convertData.MD780V1_00.Zone[i].TypeZone == true)
                        { _Protocol.MD748.Zone[i].TypeZoneExtended = 1; }
                        else
                        { _Protocol.MD748.Zone[i].TypeZoneExtended = 0; }
                        // The fault output, the four alarm-level outputs and the zone name
                        // complete the per-zone copy.
                        _Protocol.MD748.Zone[i].FoutStuuring = convertData.MD780V1_00.Zone[i].FoutStuuring;
                        _Protocol.MD748.Zone[i].Alarm1Stuuring = convertData.MD780V1_00.Zone[i].Alarm1Stuuring;
                        _Protocol.MD748.Zone[i].Alarm2Stuuring = convertData.MD780V1_00.Zone[i].Alarm2Stuuring;
                        _Protocol.MD748.Zone[i].Alarm3Stuuring = convertData.MD780V1_00.Zone[i].Alarm3Stuuring;
                        _Protocol.MD748.Zone[i].Alarm4Stuuring = convertData.MD780V1_00.Zone[i].Alarm4Stuuring;
                        _Protocol.MD748.Zone[i].Naam = convertData.MD780V1_00.Zone[i].Naam;
                    }

                    // For a 1.00 source these settings get fixed values: NoodSturingVar becomes
                    // 255 and the five flags become false. This overwrites whatever
                    // _Protocol.MD748 held before.
                    _Protocol.MD748.NoodSturingVar = 255;
                    _Protocol.MD748.BacklightContinu = false;
                    _Protocol.MD748.ResetBedieningsNiveau1 = false;
                    _Protocol.MD748.InUitDienstBedieningsNiveau1 = false;
                    _Protocol.MD748.ZoemerVolgtFailSafe = false;
                    // ExterneIngangFailsafe is set to false in every branch of this switch and is
                    // never copied from convertData.
                    _Protocol.MD748.ExterneIngangFailsafe = false;
                    break;
                #endregion versie 1.00
                #region Versie 1.01 1.02
                // Versions 1.01 and 1.02 share one source layout, MD780V101_102. The steps match
                // the 1.00 branch except for the last group of settings.
                case "1.01":
                case "1.02":
                // This is the same top-level copy as in the 1.00 branch, now read from
                // MD780V101_102. A field added to MD748 that every layout carries has to be added
                // to each of the three branches.
                _Protocol.MD748.AfvallenBijStilte = convertData.MD780V101_102.AfvallenBijStilte;
                _Protocol.MD748.AlgAlarmStuuring = convertData.MD780V101_102.AlgAlarmStuuring;
                _Protocol.MD748.AlgFoutStuuring = convertData.MD780V101_102.AlgFoutStuuring;
                _Protocol.MD748.CentraleNaam = convertData.MD780V101_102.CentraleNaam;
                _Protocol.MD748.DetectieBatterij = convertData.MD780V101_102.DetectieBatterij;
                _Protocol.MD748.DetectieVoeding = convertData.MD780V101_102.DetectieVoeding;
                _Protocol.MD748.EnabeldVertraging = convertData.MD780V101_102.EnabeldVertraging;
                _Protocol.MD748.FailSafeInstelling = convertData.MD780V101_102.FailSafeInstelling;
                _Protocol.MD748.LatchInstelling = convertData.MD780V101_102.LatchInstelling;
                _Protocol.MD748.OnOfStuuring = convertData.MD780V101_102.OnOfStuuring;
                _Protocol.MD748.PinCodeTechnieker = convertData.MD780V101_102.PinCodeTechnieker;
                _Protocol.MD748.PinCodeUser = convertData.MD780V101_102.PinCodeUser;


                // As in the 1.00 branch, the relay card list is rebuilt to the source's size
                // before any card field is copied.
                _Protocol.MD748.RelaisKaart = new List<Relaiskaart>();
                for (int i = 0; i < convertData.MD780V101_102.RelaisKaart.Count; i++)
                {
                    _Protocol.MD748.RelaisKaart.Add(new Relaiskaart());
                }
                // The source list's Count drives both loops, so the target list never ends up
                // longer or shorter than the source.
                for (int i = 0; i < convertData.MD780V101_102.RelaisKaart.Count; i++)
                {
                    _Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart = convertData.MD780V101_102.RelaisKaart[i].AfvallenBijStilteRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart = convertData.MD780V101_102.RelaisKaart[i].AlgAlarmStuuringRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart = convertData.MD780V101_102.RelaisKaart[i].AlgFoutStuuringRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].EnabeldVertragingRelaisKaart = convertData.MD780V101_102.RelaisKaart[i].EnabeldVertragingRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].FailSafeInstellingRelaisKaart = convertData.MD780V101_102.RelaisKaart[i].FailSafeInstellingRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart = convertData.MD780V101_102.RelaisKaart[i].LatchInstellingRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart = convertData.MD780V101_102.RelaisKaart[i].OnOfStuuringRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].RelaisKaartAdres = convertData.MD780V101_102.RelaisKaart[i].RelaisKaartAdres;
                    _Protocol.MD748.RelaisKaart[i].RelaisKaartNaam = convertData.MD780V101_102.RelaisKaart[i].RelaisKaartNaam;
                    _Protocol.MD748.RelaisKaart[i].ResetSturingRelaisKaart = convertData.MD780V101_102.RelaisKaart[i].ResetSturingRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais1 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais1;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais10 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais10;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais11 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais11;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais12 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais12;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais13 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais13;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais14 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais14;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais15 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais15;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais16 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais16;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais2 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais2;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais3 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais3;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais4 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais4;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais5 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais5;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais6 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais6;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais7 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais7;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais8 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais8;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais9 = convertData.MD780V101_102.RelaisKaart[i].VertragingstijdRelais9;
                    _Protocol.MD748.RelaisKaart[i].VoedingsFoutStuuringRelaisKaart = convertData.MD780V101_102.RelaisKaart[i].VoedingsFoutStuuringRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].zoneRelaiskaart = convertData.MD780V101_102.RelaisKaart[i].zoneRelaiskaart;

                }
                _Protocol.MD748.ResetSturing = convertData.MD780V101_102.ResetSturing;
                _Protocol.MD748.VertragingOpenCollector1 = convertData.MD780V101_102.VertragingOpenCollector1;
                _Protocol.MD748.VertragingOpenCollector2 = convertData.MD780V101_102.VertragingOpenCollector2;
                _Protocol.MD748.VertragingRelais1 = convertData.MD780V101_102.VertragingRelais1;
                _Protocol.MD748.VertragingRelais2 = convertData.MD780V101_102.VertragingRelais2;
                _Protocol.MD748.VertragingRelais3 = convertData.MD780V101_102.VertragingRelais3;
                _Protocol.MD748.VertragingRelais4 = convertData.MD780V101_102.VertragingRelais4;
                _Protocol.MD748.VertragingRelais5 = convertData.MD780V101_102.VertragingRelais5;
                _Protocol.MD748.VertragingRelais6 = convertData.MD780V101_102.VertragingRelais6;
                _Protocol.MD748.VertragingRelais7 = convertData.MD780V101_102.VertragingRelais7;
                _Protocol.MD748.VoedingsFoutStuuring = convertData.MD780V101_102.VoedingsFoutStuuring;

                // The same fixed count of eight zones applies here, with the same requirement that
                // both Zone collections already hold eight entries.
                for (int i = 0; i < 8; i++)
                {
                    _Protocol.MD748.Zone[i].Actief = convertData.MD780V101_102.Zone[i].Actief;
                    _Protocol.MD748.Zone[i].NulDrempel = convertData.MD780V101_102.Zone[i].NulDrempel;
                    _Protocol.MD748.Zone[i].OpenDrempel = convertData.MD780V101_102.Zone[i].OpenDrempel;
                    _Protocol.MD748.Zone[i].Alarm1Drempel = convertData.MD780V101_102.Zone[i].Alarm1Drempel;
                    _Protocol.MD748.Zone[i].Alarm2Drempel = convertData.MD780V101_102.Zone[i].Alarm2Drempel;
                    _Protocol.MD748.Zone[i].Alarm3Drempel = convertData.MD780V101_102.Zone[i].Alarm3Drempel;
                    _Protocol.MD748.Zone[i].Alarm4Drempel = convertData.MD780V101_102.Zone[i].Alarm4Drempel;
                    _Protocol.MD748.Zone[i].KortDrempel = convertData.MD780V101_102.Zone[i].KortDrempel;
                    _Protocol.MD748.Zone[i].HonderdDrempel = convertData.MD780V101_102.Zone[i].HonderdDrempel;
                    _Protocol.MD748.Zone[i].NulCalibratie = convertData.MD780V101_102.Zone[i].NulCalibratie;
                    _Protocol.MD748.Zone[i].HonderdCalibratie = convertData.MD780V101_102.Zone[i].HonderdCalibratie;
                    _Protocol.MD748.Zone[i].Alarm1PPM = convertData.MD780V101_102.Zone[i].Alarm1PPM;
                    _Protocol.MD748.Zone[i].Alarm2PPM = convertData.MD780V101_102.Zone[i].Alarm2PPM;
                    _Protocol.MD748.Zone[i].Alarm3PPM = convertData.MD780V101_102.Zone[i].Alarm3PPM;
                    _Protocol.MD748.Zone[i].Alarm4PPM = convertData.MD780V101_102.Zone[i].Alarm4PPM;
                    _Protocol.MD748.Zone[i].MaxPPM = convertData.MD780V101_102.Zone[i].MaxPPM;
                    // The boolean zone type maps to 1 or 0, as in the other branches.
                    if (convertData.MD780V101_102.Zone[i].TypeZone == true)
                    { _Protocol.MD748.Zone[i].TypeZoneExtended = 1; }
                    else
                    { _Protocol.MD748.Zone[i].TypeZoneExtended = 0; }
                    _Protocol.MD748.Zone[i].FoutStuuring = convertData.MD780V101_102.Zone[i].FoutStuuring;
                    _Protocol.MD748.Zone[i].Alarm1Stuuring = convertData.MD780V101_102.Zone[i].Alarm1Stuuring;
                    _Protocol.MD748.Zone[i].Alarm2Stuuring = convertData.MD780V101_102.Zone[i].Alarm2Stuuring;
                    _Protocol.MD748.Zone[i].Alarm3Stuuring = convertData.MD780V101_102.Zone[i].Alarm3Stuuring;
                    _Protocol.MD748.Zone[i].Alarm4Stuuring = convertData.MD780V101_102.Zone[i].Alarm4Stuuring;
                    _Protocol.MD748.Zone[i].Naam = convertData.MD780V101_102.Zone[i].Naam;
                }

                // From this layout on, NoodSturingVar and the four flags that follow are read from
                // the source, instead of being set to the fixed values used for 1.00.
                _Protocol.MD748.NoodSturingVar = convertData.MD780V101_102.NoodSturingVar;
                _Protocol.MD748.BacklightContinu = convertData.MD780V101_102.BacklightContinu;
                _Protocol.MD748.ResetBedieningsNiveau1 = convertData.MD780V101_102.ResetBedieningsNiveau1;
                _Protocol.MD748.InUitDienstBedieningsNiveau1 = convertData.MD780V101_102.InUitDienstBedieningsNiveau1;
                _Protocol.MD748.ZoemerVolgtFailSafe = convertData.MD780V101_102.ZoemerVolgtFailSafe;
                // ExterneIngangFailsafe is still forced to false here, as in the other two
                // branches.
                _Protocol.MD748.ExterneIngangFailsafe = false;
                break;
                #endregion versie 1.01 1.02
                #region Versie 1.03 1.04 1.05
                // "1.03", "1.04" and "1.05" share MD780V103_105 with the default label. This
                // branch therefore also handles any version string not listed above.
                case "1.03":
                case "1.04":
                case "1.05":
                default:
                // The steps below are the same as in the 1.01 and 1.02 branch; only the source
                // sub-object differs. The three branches must be kept in step whenever a field is
                // added or renamed.
                _Protocol.MD748.AfvallenBijStilte = convertData.MD780V103_105.AfvallenBijStilte;
                _Protocol.MD748.AlgAlarmStuuring = convertData.MD780V103_105.AlgAlarmStuuring;
                _Protocol.MD748.AlgFoutStuuring = convertData.MD780V103_105.AlgFoutStuuring;
                _Protocol.MD748.CentraleNaam = convertData.MD780V103_105.CentraleNaam;
                _Protocol.MD748.DetectieBatterij = convertData.MD780V103_105.DetectieBatterij;
                _Protocol.MD748.DetectieVoeding = convertData.MD780V103_105.DetectieVoeding;
                _Protocol.MD748.EnabeldVertraging = convertData.MD780V103_105.EnabeldVertraging;
                _Protocol.MD748.FailSafeInstelling = convertData.MD780V103_105.FailSafeInstelling;
                _Protocol.MD748.LatchInstelling = convertData.MD780V103_105.LatchInstelling;
                _Protocol.MD748.OnOfStuuring = convertData.MD780V103_105.OnOfStuuring;
                _Protocol.MD748.PinCodeTechnieker = convertData.MD780V103_105.PinCodeTechnieker;
                _Protocol.MD748.PinCodeUser = convertData.MD780V103_105.PinCodeUser;


                // Relay cards are again rebuilt to the source count, dropping any cards the
                // current configuration held.
                _Protocol.MD748.RelaisKaart = new List<Relaiskaart>();
                for (int i = 0; i < convertData.MD780V103_105.RelaisKaart.Count; i++)
                {
                    _Protocol.MD748.RelaisKaart.Add(new Relaiskaart());
                }
                // Cards are copied index by index. A card field missing from this list keeps the
                // default from new Relaiskaart().
                for (int i = 0; i < convertData.MD780V103_105.RelaisKaart.Count; i++)
                {
                    _Protocol.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart = convertData.MD780V103_105.RelaisKaart[i].AfvallenBijStilteRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart = convertData.MD780V103_105.RelaisKaart[i].AlgAlarmStuuringRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart = convertData.MD780V103_105.RelaisKaart[i].AlgFoutStuuringRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].EnabeldVertragingRelaisKaart = convertData.MD780V103_105.RelaisKaart[i].EnabeldVertragingRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].FailSafeInstellingRelaisKaart = convertData.MD780V103_105.RelaisKaart[i].FailSafeInstellingRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].LatchInstellingRelaisKaart = convertData.MD780V103_105.RelaisKaart[i].LatchInstellingRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart = convertData.MD780V103_105.RelaisKaart[i].OnOfStuuringRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].RelaisKaartAdres = convertData.MD780V103_105.RelaisKaart[i].RelaisKaartAdres;
                    _Protocol.MD748.RelaisKaart[i].RelaisKaartNaam = convertData.MD780V103_105.RelaisKaart[i].RelaisKaartNaam;
                    _Protocol.MD748.RelaisKaart[i].ResetSturingRelaisKaart = convertData.MD780V103_105.RelaisKaart[i].ResetSturingRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais1 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais1;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais10 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais10;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais11 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais11;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais12 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais12;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais13 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais13;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais14 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais14;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais15 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais15;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais16 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais16;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais2 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais2;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais3 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais3;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais4 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais4;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais5 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais5;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais6 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais6;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais7 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais7;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais8 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais8;
                    _Protocol.MD748.RelaisKaart[i].VertragingstijdRelais9 = convertData.MD780V103_105.RelaisKaart[i].VertragingstijdRelais9;
                    _Protocol.MD748.RelaisKaart[i].VoedingsFoutStuuringRelaisKaart = convertData.MD780V103_105.RelaisKaart[i].VoedingsFoutStuuringRelaisKaart;
                    _Protocol.MD748.RelaisKaart[i].zoneRelaiskaart = convertData.MD780V103_105.RelaisKaart[i].zoneRelaiskaart;

                }
                _Protocol.MD748.ResetSturing = convertData.MD780V103_105.ResetSturing;
                _Protocol.MD748.VertragingOpenCollector1 = convertData.MD780V103_105.VertragingOpenCollector1;
                _Protocol.MD748.VertragingOpenCollector2 = convertData.MD780V103_105.VertragingOpenCollector2;
                _Protocol.MD748.VertragingRelais1 = convertData.MD780V103_105.VertragingRelais1;
                _Protocol.MD748.VertragingRelais2 = convertData.MD780V103_105.VertragingRelais2;
                _Protocol.MD748.VertragingRelais3 = convertData.MD780V103_105.VertragingRelais3;
                _Protocol.MD748.VertragingRelais4 = convertData.MD780V103_105.VertragingRelais4;
                _Protocol.MD748.VertragingRelais5 = convertData.MD780V103_105.VertragingRelais5;
                _Protocol.MD748.VertragingRelais6 = convertData.MD780V103_105.VertragingRelais6;
                _Protocol.MD748.VertragingRelais7 = convertData.MD780V103_105.VertragingRelais7;
                _Protocol.MD748.VoedingsFoutStuuring = convertData.MD780V103_105.VoedingsFoutStuuring;

                // The eight zones are overwritten in place. If a Zone collection on either side
                // holds fewer than eight entries, this loop throws after the top-level settings
                // above have already been written.
                for (int i = 0; i < 8; i++)
                {
                    _Protocol.MD748.Zone[i].Actief = convertData.MD780V103_105.Zone[i].Actief;
                    _Protocol.MD748.Zone[i].NulDrempel = convertData.MD780V103_105.Zone[i].NulDrempel;
                    _Protocol.MD748.Zone[i].OpenDrempel = convertData.MD780V103_105.Zone[i].OpenDrempel;
                    _Protocol.MD748.Zone[i].Alarm1Drempel = convertData.MD780V103_105.Zone[i].Alarm1Drempel;
                    _Protocol.MD748.Zone[i].Alarm2Drempel = convertData.MD780V103_105.Zone[i].Alarm2Drempel;
                    _Protocol.MD748.Zone[i].Alarm3Drempel = convertData.MD780V103_105.Zone[i].Alarm3Drempel;
                    _Protocol.MD748.Zone[i].Alarm4Drempel = convertData.MD780V103_105.Zone[i].Alarm4Drempel;
                    _Protocol.MD748.Zone[i].KortDrempel = convertData.MD780V103_105.Zone[i].KortDrempel;
                    _Protocol.MD748.Zone[i].HonderdDrempel = convertData.MD780V103_105.Zone[i].HonderdDrempel;
                    _Protocol.MD748.Zone[i].NulCalibratie = convertData.MD780V103_105.Zone[i].NulCalibratie;
                    _Protocol.MD748.Zone[i].HonderdCalibratie = convertData.MD780V103_105.Zone[i].HonderdCalibratie;
                    _Protocol.MD748.Zone[i].Alarm1PPM = convertData.MD780V103_105.Zone[i].Alarm1PPM;
                    _Protocol.MD748.Zone[i].Alarm2PPM = convertData.MD780V103_105.Zone[i].Alarm2PPM;
                    _Protocol.MD748.Zone[i].Alarm3PPM = convertData.MD780V103_105.Zone[i].Alarm3PPM;
                    _Protocol.MD748.Zone[i].Alarm4PPM = convertData.MD780V103_105.Zone[i].Alarm4PPM;
                    _Protocol.MD748.Zone[i].MaxPPM = convertData.MD780V103_105.Zone[i].MaxPPM;
                    // True gives TypeZoneExtended 1 and false gives 0.
                    if (convertData.MD780V103_105.Zone[i].TypeZone == true)
                    { _Protocol.MD748.Zone[i].TypeZoneExtended = 1; }
                    else
                    { _Protocol.MD748.Zone[i].TypeZoneExtended = 0; }
                    _Protocol.MD748.Zone[i].FoutStuuring = convertData.MD780V103_105.Zone[i].FoutStuuring;
                    _Protocol.MD748.Zone[i].Alarm1Stuuring = convertData.MD780V103_105.Zone[i].Alarm1Stuuring;
                    _Protocol.MD748.Zone[i].Alarm2Stuuring = convertData.MD780V103_105.Zone[i].Alarm2Stuuring;
                    _Protocol.MD748.Zone[i].Alarm3Stuuring = convertData.MD780V103_105.Zone[i].Alarm3Stuuring;
                    _Protocol.MD748.Zone[i].Alarm4Stuuring = convertData.MD780V103_105.Zone[i].Alarm4Stuuring;
                    _Protocol.MD748.Zone[i].Naam = convertData.MD780V103_105.Zone[i].Naam;
                }

                // NoodSturingVar and the flags after it also come from MD780V103_105. Only
                // ExterneIngangFailsafe below is not taken from the source.
                _Protocol.MD748.NoodSturingVar = convertData.MD780V103_105.NoodSturingVar;
                _Protocol.MD748.BacklightContinu = convertData.MD780V103_105.BacklightContinu;
                _Protocol.MD748.ResetBedieningsNiveau1 = convertData.MD780V103_105.ResetBedieningsNiveau1;
                _Protocol.MD748.InUitDienstBedieningsNiveau1 = convertData.MD780V103_105.InUitDienstBedieningsNiveau1;
                _Protocol.MD748.ZoemerVolgtFailSafe = convertData.MD780V103_105.ZoemerVolgtFailSafe;
                // ExterneIngangFailsafe is forced to false in this branch too, so it is false
                // after any conversion.
                _Protocol.MD748.ExterneIngangFailsafe = false;
                break;
                #endregion versie 1.03 1.04 1.05




            }
        }



    }
}
