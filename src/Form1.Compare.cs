/*
 * Checks whether two loaded configuration sets hold the same settings, field by field, and returns
 * true only when the checked fields all match. The single Compare method always reads the first
 * set through its MD748 member. A version string decides which member of the second set is read
 * and which fields take part: MD780V1_00 for "1.00", MD780V101_102 for "1.01" and "1.02", and
 * MD748 for every other string. Each branch checks in the same order (eight zones, then the
 * panel-wide settings, then the relay cards with eight zone entries each) and stops at the first
 * mismatch. Control-type settings go through MakeCharSturing or MakeCharRelaiskaartSturing, so
 * both sides are judged by what those helpers return rather than compared directly.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace PCconfig_MD748
{
    public partial class Form1
    {


        /// <summary>
        /// Returns true when both arguments are null, or when every field the chosen branch lists
        /// is equal. It returns false at the first difference, so the fields after it are never
        /// read. Only the both-null case is handled before the switch. If just one of x and y is
        /// null, the first member access in the branch dereferences null and throws
        /// NullReferenceException. The method reads its two arguments and changes neither of them.
        /// </summary>
        private bool Compare(Protocol x, Protocol y, String versie)
        {
            /// <summary>
            /// Vergelijk twee geopende files met elkaar. OK of NOT OK als resultaat. 
            /// Handig bij uploaden van gespecificeerde MD780-zet. 
            /// </summary>
            /// 
            if ((x == null) & (y == null)) return true; // 2 lege lists = 2 lege files = OK!

            // versie must match a case label exactly, character for character. For example, "1.0",
            // " 1.00" or "1.00 " match nothing and run the default branch, as does a null string.
            // The field list grows from group to group: 1.00 has the basic set; 1.01/1.02 add five
            // panel settings; 1.03 to 1.05 add ExterneIngangFailsafe and FileVersion and compare
            // TypeZoneExtended directly; 1.06 and default add Indicatie per zone.
            switch (versie)     
            {
                // Version 1.00 branch. x is still read through MD748, but y is read through
                // MD780V1_00, so only the fields listed here take part. NoodSturingVar,
                // BacklightContinu, the two BedieningsNiveau1 flags, ZoemerVolgtFailSafe,
                // ExterneIngangFailsafe, FileVersion and Indicatie are not compared. Two sets that
                // differ only in those fields therefore still compare equal under this version.
                case "1.00":
                    {
                        // The zone count is fixed at eight. Zone on both sides must have at least
                        // eight entries, because i runs from 0 to 7 with no count check. The loop
                        // exits early at the first zone, and the first field within it, that
                        // differs.
                        for (int i = 0; i < 8; i++)
                        {
                            #region v1.00
                            // The five per-zone control settings (Alarm1Stuuring to Alarm4Stuuring
                            // and FoutStuuring) are compared on the output of MakeCharSturing. Two
                            // values that the helper maps to the same result count as equal, even
                            // if the stored values are not identical.
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm1Stuuring) != MakeCharSturing(y.MD780V1_00.Zone[i].Alarm1Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm2Stuuring) != MakeCharSturing(y.MD780V1_00.Zone[i].Alarm2Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm3Stuuring) != MakeCharSturing(y.MD780V1_00.Zone[i].Alarm3Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm4Stuuring) != MakeCharSturing(y.MD780V1_00.Zone[i].Alarm4Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].FoutStuuring) != MakeCharSturing(y.MD780V1_00.Zone[i].FoutStuuring)) return false;
                            // From here on the zone fields are compared directly with the !=
                            // operator of their own types. These are Actief, the four
                            // AlarmNDrempel thresholds, HonderdDrempel, KortDrempel, Naam,
                            // NulDrempel and OpenDrempel. A single differing threshold in any of
                            // the eight zones is enough to return false.
                            if (x.MD748.Zone[i].Actief != y.MD780V1_00.Zone[i].Actief) return false;
                            if (x.MD748.Zone[i].Alarm1Drempel != y.MD780V1_00.Zone[i].Alarm1Drempel) return false;
                            if (x.MD748.Zone[i].Alarm2Drempel != y.MD780V1_00.Zone[i].Alarm2Drempel) return false;
                            if (x.MD748.Zone[i].Alarm3Drempel != y.MD780V1_00.Zone[i].Alarm3Drempel) return false;
                            if (x.MD748.Zone[i].Alarm4Drempel != y.MD780V1_00.Zone[i].Alarm4Drempel) return false;
                            if (x.MD748.Zone[i].HonderdDrempel != y.MD780V1_00.Zone[i].HonderdDrempel) return false;
                            if (x.MD748.Zone[i].KortDrempel != y.MD780V1_00.Zone[i].KortDrempel) return false;
                            // Naam is part of the comparison, so renaming one zone makes the sets
                            // differ even when every threshold and control setting still matches.
                            if (x.MD748.Zone[i].Naam != y.MD780V1_00.Zone[i].Naam) return false;
                            if (x.MD748.Zone[i].NulDrempel != y.MD780V1_00.Zone[i].NulDrempel) return false;
                            if (x.MD748.Zone[i].OpenDrempel != y.MD780V1_00.Zone[i].OpenDrempel) return false;
                            // oud type zone (bool) tegenover uitgebreid type zone (0 of 1)
                            if (x.MD748.Zone[i].TypeZoneExtended != 1 & y.MD780V1_00.Zone[i].TypeZone == true) return false;
                            // Together with the check above, this accepts only two pairings:
                            // TypeZoneExtended 1 with TypeZone true, and TypeZoneExtended 0 with
                            // TypeZone false. Trace: with extended 1 and old false, 1 != 0 and
                            // false == false, so this line returns false. With extended 2,
                            // whichever boolean is set fails one of the two lines, since 2 differs
                            // from both 1 and 0. Both operands of & are always evaluated, which
                            // has no effect here because neither has side effects.
                            if (x.MD748.Zone[i].TypeZoneExtended != 0 & y.MD780V1_00.Zone[i].TypeZone == false) return false;
                            #endregion
                        }

                        #region v1.00
                        // Panel-wide settings follow the zones. The control-type ones
                        // (AfvallenBijStilte, AlgAlarmStuuring, AlgFoutStuuring,
                        // EnabeldVertraging, FailSafeInstelling, LatchInstelling, OnOfStuuring and
                        // VoedingsFoutStuuring) go through MakeCharSturing, like the zone
                        // controls. The others are compared directly.
                        if (MakeCharSturing(x.MD748.AfvallenBijStilte) != MakeCharSturing(y.MD780V1_00.AfvallenBijStilte)) return false;
                        if (MakeCharSturing(x.MD748.AlgAlarmStuuring) != MakeCharSturing(y.MD780V1_00.AlgAlarmStuuring)) return false;
                        if (MakeCharSturing(x.MD748.AlgFoutStuuring) != MakeCharSturing(y.MD780V1_00.AlgFoutStuuring)) return false;
                        if (x.MD748.CentraleNaam != y.MD780V1_00.CentraleNaam) return false;
                        // DetectieBatterij and DetectieVoeding are compared as plain values. A
                        // difference in either ends the comparison before the remaining panel
                        // settings and relay cards are looked at.
                        if (x.MD748.DetectieBatterij != y.MD780V1_00.DetectieBatterij) return false;
                        if (x.MD748.DetectieVoeding != y.MD780V1_00.DetectieVoeding) return false;
                        if (MakeCharSturing(x.MD748.EnabeldVertraging) != MakeCharSturing(y.MD780V1_00.EnabeldVertraging)) return false;
                        if (MakeCharSturing(x.MD748.FailSafeInstelling) != MakeCharSturing(y.MD780V1_00.FailSafeInstelling)) return false;
                        if (MakeCharSturing(x.MD748.LatchInstelling) != MakeCharSturing(y.MD780V1_00.LatchInstelling)) return false;
                        if (MakeCharSturing(x.MD748.OnOfStuuring) != MakeCharSturing(y.MD780V1_00.OnOfStuuring)) return false;
                        // The PIN codes take part, so two sets that differ only in
                        // PinCodeTechnieker or PinCodeUser are reported as different.
                        if (x.MD748.PinCodeTechnieker != y.MD780V1_00.PinCodeTechnieker) return false;
                        if (x.MD748.PinCodeUser != y.MD780V1_00.PinCodeUser) return false;
                        if (x.MD748.Taal != y.MD780V1_00.Taal) return false;
                        // Two open-collector delays and seven panel relay delays
                        // (VertragingRelais1 to VertragingRelais7) are checked one by one. The
                        // relay cards further down carry their own sixteen delay times each, which
                        // are compared separately.
                        if (x.MD748.VertragingOpenCollector1 != y.MD780V1_00.VertragingOpenCollector1) return false;
                        if (x.MD748.VertragingOpenCollector2 != y.MD780V1_00.VertragingOpenCollector2) return false;
                        if (x.MD748.VertragingRelais1 != y.MD780V1_00.VertragingRelais1) return false;
                        if (x.MD748.VertragingRelais2 != y.MD780V1_00.VertragingRelais2) return false;
                        if (x.MD748.VertragingRelais3 != y.MD780V1_00.VertragingRelais3) return false;
                        if (x.MD748.VertragingRelais4 != y.MD780V1_00.VertragingRelais4) return false;
                        if (x.MD748.VertragingRelais5 != y.MD780V1_00.VertragingRelais5) return false;
                        if (x.MD748.VertragingRelais6 != y.MD780V1_00.VertragingRelais6) return false;
                        if (x.MD748.VertragingRelais7 != y.MD780V1_00.VertragingRelais7) return false;
                        if (MakeCharSturing(x.MD748.VoedingsFoutStuuring) != MakeCharSturing(y.MD780V1_00.VoedingsFoutStuuring)) return false;
                        #endregion

                        #region relaiskaart v01.00
                        // The counts are compared first so that the loop below stays in range for
                        // y. The loop bound comes from x, and y.MD780V1_00.RelaisKaart[i] can only
                        // be indexed because both lists now have the same length. Two empty lists
                        // pass this check and skip the loop entirely. Cards are matched by
                        // position, not by address. For example, if x holds cards with addresses 3
                        // and 5 and y holds 5 and 3, false is returned no later than the
                        // RelaisKaartAdres check of card 0.
                        if (x.MD748.RelaisKaart.Count != y.MD780V1_00.RelaisKaart.Count) return false;
                        for (int i = 0; i < x.MD748.RelaisKaart.Count; i++)
                        {
                            // Card-level control settings use MakeCharRelaiskaartSturing, a
                            // different helper from the one used for zone and panel controls. Here
                            // too, equal helper results mean equal settings.
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[i].AfvallenBijStilteRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[i].AlgAlarmStuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[i].AlgFoutStuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].EnabeldVertragingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[i].EnabeldVertragingRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].FailSafeInstellingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[i].FailSafeInstellingRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].LatchInstellingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[i].LatchInstellingRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[i].OnOfStuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].VoedingsFoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[i].VoedingsFoutStuuringRelaisKaart)) return false;
                            // RelaisKaartAdres and RelaisKaartNaam are compared per position. A
                            // card that only changed its address or name is enough to fail the
                            // comparison.
                            if (x.MD748.RelaisKaart[i].RelaisKaartAdres != y.MD780V1_00.RelaisKaart[i].RelaisKaartAdres) return false;
                            if (x.MD748.RelaisKaart[i].RelaisKaartNaam != y.MD780V1_00.RelaisKaart[i].RelaisKaartNaam) return false;
                            // Each card carries sixteen delay times, VertragingstijdRelais1
                            // through VertragingstijdRelais16, and all of them are compared
                            // directly.
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais1 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais1) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais2 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais2) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais3 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais3) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais4 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais4) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais5 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais5) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais6 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais6) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais7 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais7) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais8 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais8) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais9 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais9) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais10 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais10) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais11 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais11) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais12 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais12) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais13 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais13) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais14 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais14) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais15 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais15) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais16 != y.MD780V1_00.RelaisKaart[i].VertragingstijdRelais16) return false;

                            // Each card also holds per-zone control entries. Eight are checked,
                            // the same fixed count as the zone loop, so zoneRelaiskaart must have
                            // at least eight entries on both sides or indexing fails.
                            for (int j = 0; j < 8; j++)
                            {
                                // Five control entries per card zone (Alarm1 to Alarm4 and Fout)
                                // are compared through MakeCharRelaiskaartSturing. A fully
                                // matching card takes 8 + 2 + 16 = 26 checks of its own plus 8 × 5
                                // = 40 zone-entry checks, 66 in total. A set with two cards
                                // therefore passes 132 card checks before true can be returned.
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm1StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[i].zoneRelaiskaart[j].Alarm1StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm2StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[i].zoneRelaiskaart[j].Alarm2StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm3StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[i].zoneRelaiskaart[j].Alarm3StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm4StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[i].zoneRelaiskaart[j].Alarm4StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].FoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V1_00.RelaisKaart[i].zoneRelaiskaart[j].FoutStuuringRelaisKaart)) return false;
                            }
                        }
                        #endregion
                        // Leaving this branch without a return means every listed check passed, so
                        // control continues to the final return true.
                        break;
                    }

                // Versions 1.01 and 1.02 share one branch through the stacked case labels, and y
                // is read through MD780V101_102.
                case "1.01": // dubbele installatie met " "
                case "1.02":
                    {
                        // Same zone loop as for 1.00, with y read through MD780V101_102. The
                        // requirement of at least eight Zone entries on both sides applies
                        // unchanged.
                        for (int i = 0; i < 8; i++)
                        {
                            #region v101_102
                            // Zone control settings are again compared on their MakeCharSturing
                            // results, in the same order as in the 1.00 branch.
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm1Stuuring) != MakeCharSturing(y.MD780V101_102.Zone[i].Alarm1Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm2Stuuring) != MakeCharSturing(y.MD780V101_102.Zone[i].Alarm2Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm3Stuuring) != MakeCharSturing(y.MD780V101_102.Zone[i].Alarm3Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm4Stuuring) != MakeCharSturing(y.MD780V101_102.Zone[i].Alarm4Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].FoutStuuring) != MakeCharSturing(y.MD780V101_102.Zone[i].FoutStuuring)) return false;
                            if (x.MD748.Zone[i].Actief != y.MD780V101_102.Zone[i].Actief) return false;
                            if (x.MD748.Zone[i].Alarm1Drempel != y.MD780V101_102.Zone[i].Alarm1Drempel) return false;
                            if (x.MD748.Zone[i].Alarm2Drempel != y.MD780V101_102.Zone[i].Alarm2Drempel) return false;
                            if (x.MD748.Zone[i].Alarm3Drempel != y.MD780V101_102.Zone[i].Alarm3Drempel) return false;
                            if (x.MD748.Zone[i].Alarm4Drempel != y.MD780V101_102.Zone[i].Alarm4Drempel) return false;
                            if (x.MD748.Zone[i].HonderdDrempel != y.MD780V101_102.Zone[i].HonderdDrempel) return false;
                            if (x.MD748.Zone[i].KortDrempel != y.MD780V101_102.Zone[i].KortDrempel) return false;
                            if (x.MD748.Zone[i].Naam != y.MD780V101_102.Zone[i].Naam) return false;
                            if (x.MD748.Zone[i].NulDrempel != y.MD780V101_102.Zone[i].NulDrempel) return false;
                            if (x.MD748.Zone[i].OpenDrempel != y.MD780V101_102.Zone[i].OpenDrempel) return false;      
                            // oud type zone (bool) tegenover uitgebreid type zone (0 of 1)
                            if (x.MD748.Zone[i].TypeZoneExtended != 1 & y.MD780V101_102.Zone[i].TypeZone == true) return false;
                            // Same two-pairing rule as in the 1.00 branch: only extended 1 with
                            // TypeZone true, or extended 0 with TypeZone false, passes. For
                            // example, extended 0 with TypeZone true already fails the line above,
                            // because 0 != 1 and the boolean is true.
                            if (x.MD748.Zone[i].TypeZoneExtended != 0 & y.MD780V101_102.Zone[i].TypeZone == false) return false;
                            #endregion
                        }

                        #region v101_102
                        // The panel controls AfvallenBijStilte, AlgAlarmStuuring and
                        // AlgFoutStuuring go through MakeCharSturing, as in the 1.00 branch.
                        if (MakeCharSturing(x.MD748.AfvallenBijStilte) != MakeCharSturing(y.MD780V101_102.AfvallenBijStilte)) return false;
                        if (MakeCharSturing(x.MD748.AlgAlarmStuuring) != MakeCharSturing(y.MD780V101_102.AlgAlarmStuuring)) return false;
                        if (MakeCharSturing(x.MD748.AlgFoutStuuring) != MakeCharSturing(y.MD780V101_102.AlgFoutStuuring)) return false;
                        if (x.MD748.CentraleNaam != y.MD780V101_102.CentraleNaam) return false;
                        if (x.MD748.DetectieBatterij != y.MD780V101_102.DetectieBatterij) return false;
                        if (x.MD748.DetectieVoeding != y.MD780V101_102.DetectieVoeding) return false;
                        // Compared with the 1.00 branch, five settings are added here:
                        // NoodSturingVar, BacklightContinu, ResetBedieningsNiveau1,
                        // InUitDienstBedieningsNiveau1 and ZoemerVolgtFailSafe. A difference in
                        // any of them only counts when versie selects this branch or a later one.
                        if (x.MD748.NoodSturingVar != y.MD780V101_102.NoodSturingVar) return false;
                        if (x.MD748.BacklightContinu != y.MD780V101_102.BacklightContinu) return false;
                        if (x.MD748.ResetBedieningsNiveau1 != y.MD780V101_102.ResetBedieningsNiveau1) return false;
                        if (x.MD748.InUitDienstBedieningsNiveau1 != y.MD780V101_102.InUitDienstBedieningsNiveau1) return false;
                        if (x.MD748.ZoemerVolgtFailSafe != y.MD780V101_102.ZoemerVolgtFailSafe) return false;
                        if (MakeCharSturing(x.MD748.EnabeldVertraging) != MakeCharSturing(y.MD780V101_102.EnabeldVertraging)) return false;
                        if (MakeCharSturing(x.MD748.FailSafeInstelling) != MakeCharSturing(y.MD780V101_102.FailSafeInstelling)) return false;
                        if (MakeCharSturing(x.MD748.LatchInstelling) != MakeCharSturing(y.MD780V101_102.LatchInstelling)) return false;
                        if (MakeCharSturing(x.MD748.OnOfStuuring) != MakeCharSturing(y.MD780V101_102.OnOfStuuring)) return false;
                        // The PIN codes, Taal and the nine panel delays follow in the same order
                        // as in the 1.00 branch.
                        if (x.MD748.PinCodeTechnieker != y.MD780V101_102.PinCodeTechnieker) return false;
                        if (x.MD748.PinCodeUser != y.MD780V101_102.PinCodeUser) return false;
                        if (x.MD748.Taal != y.MD780V101_102.Taal) return false;
                        if (x.MD748.VertragingOpenCollector1 != y.MD780V101_102.VertragingOpenCollector1) return false;
                        if (x.MD748.VertragingOpenCollector2 != y.MD780V101_102.VertragingOpenCollector2) return false;
                        if (x.MD748.VertragingRelais1 != y.MD780V101_102.VertragingRelais1) return false;
                        if (x.MD748.VertragingRelais2 != y.MD780V101_102.VertragingRelais2) return false;
                        if (x.MD748.VertragingRelais3 != y.MD780V101_102.VertragingRelais3) return false;
                        if (x.MD748.VertragingRelais4 != y.MD780V101_102.VertragingRelais4) return false;
                        if (x.MD748.VertragingRelais5 != y.MD780V101_102.VertragingRelais5) return false;
                        if (x.MD748.VertragingRelais6 != y.MD780V101_102.VertragingRelais6) return false;
                        if (x.MD748.VertragingRelais7 != y.MD780V101_102.VertragingRelais7) return false;
                        if (MakeCharSturing(x.MD748.VoedingsFoutStuuring) != MakeCharSturing(y.MD780V101_102.VoedingsFoutStuuring)) return false;
                        #endregion

                        #region relaiskaart v101_102
                        // Same count-then-position check as in the 1.00 branch. Two card lists
                        // that differ only in length fail here before any card field is read, and
                        // equal counts keep y's index in range.
                        if (x.MD748.RelaisKaart.Count != y.MD780V101_102.RelaisKaart.Count) return false;
                        for (int i = 0; i < x.MD748.RelaisKaart.Count; i++)
                        {
                            // The card-level controls, address, name and sixteen delays are
                            // checked exactly as in the 1.00 branch, with y read through
                            // MD780V101_102.
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[i].AfvallenBijStilteRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[i].AlgAlarmStuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[i].AlgFoutStuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].EnabeldVertragingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[i].EnabeldVertragingRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].FailSafeInstellingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[i].FailSafeInstellingRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].LatchInstellingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[i].LatchInstellingRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[i].OnOfStuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].VoedingsFoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[i].VoedingsFoutStuuringRelaisKaart)) return false;
                            if (x.MD748.RelaisKaart[i].RelaisKaartAdres != y.MD780V101_102.RelaisKaart[i].RelaisKaartAdres) return false;
                            if (x.MD748.RelaisKaart[i].RelaisKaartNaam != y.MD780V101_102.RelaisKaart[i].RelaisKaartNaam) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais1 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais1) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais2 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais2) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais3 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais3) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais4 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais4) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais5 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais5) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais6 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais6) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais7 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais7) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais8 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais8) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais9 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais9) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais10 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais10) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais11 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais11) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais12 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais12) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais13 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais13) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais14 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais14) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais15 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais15) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais16 != y.MD780V101_102.RelaisKaart[i].VertragingstijdRelais16) return false;

                            // Eight zone entries per card, so zoneRelaiskaart on both sides must
                            // index 0 to 7.
                            for (int j = 0; j < 8; j++)
                            {
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm1StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[i].zoneRelaiskaart[j].Alarm1StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm2StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[i].zoneRelaiskaart[j].Alarm2StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm3StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[i].zoneRelaiskaart[j].Alarm3StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm4StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[i].zoneRelaiskaart[j].Alarm4StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].FoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD780V101_102.RelaisKaart[i].zoneRelaiskaart[j].FoutStuuringRelaisKaart)) return false;
                            }
                        }
                        #endregion
                        // Reaching this break means the 1.01/1.02 checks all passed, and the
                        // method returns true.
                        break;
                    }


                // Versions 1.03 to 1.05 read both sides through MD748. The same member type is on
                // each side, so the zone type no longer needs the boolean pairing rule and is
                // compared directly.
                case "1.03": // technische parameters
                case "1.04":
                case "1.05":      
                    {
                        // Zone loop with the same fixed count of eight and the same early exit on
                        // the first difference.
                        for (int i = 0; i < 8; i++)
                        {
                            #region v103
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm1Stuuring) != MakeCharSturing(y.MD748.Zone[i].Alarm1Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm2Stuuring) != MakeCharSturing(y.MD748.Zone[i].Alarm2Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm3Stuuring) != MakeCharSturing(y.MD748.Zone[i].Alarm3Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm4Stuuring) != MakeCharSturing(y.MD748.Zone[i].Alarm4Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].FoutStuuring) != MakeCharSturing(y.MD748.Zone[i].FoutStuuring)) return false;
                            if (x.MD748.Zone[i].Actief != y.MD748.Zone[i].Actief) return false;
                            if (x.MD748.Zone[i].Alarm1Drempel != y.MD748.Zone[i].Alarm1Drempel) return false;
                            if (x.MD748.Zone[i].Alarm2Drempel != y.MD748.Zone[i].Alarm2Drempel) return false;
                            if (x.MD748.Zone[i].Alarm3Drempel != y.MD748.Zone[i].Alarm3Drempel) return false;
                            if (x.MD748.Zone[i].Alarm4Drempel != y.MD748.Zone[i].Alarm4Drempel) return false;
                            if (x.MD748.Zone[i].HonderdDrempel != y.MD748.Zone[i].HonderdDrempel) return false;
                            if (x.MD748.Zone[i].KortDrempel != y.MD748.Zone[i].KortDrempel) return false;
                            if (x.MD748.Zone[i].Naam != y.MD748.Zone[i].Naam) return false;
                            if (x.MD748.Zone[i].NulDrempel != y.MD748.Zone[i].NulDrempel) return false;
                            if (x.MD748.Zone[i].OpenDrempel != y.MD748.Zone[i].OpenDrempel) return false;
                            // TypeZoneExtended is compared as it is. Any value passes as long as
                            // both sides hold the same one, unlike the older branches, which
                            // accept only 0 or 1 paired with a matching boolean.
                            if (x.MD748.Zone[i].TypeZoneExtended != y.MD748.Zone[i].TypeZoneExtended) return false; // v335
                            #endregion
                        }

                        #region v103
                        // The panel-wide controls are again compared on their MakeCharSturing
                        // results.
                        if (MakeCharSturing(x.MD748.AfvallenBijStilte) != MakeCharSturing(y.MD748.AfvallenBijStilte)) return false;
                        if (MakeCharSturing(x.MD748.AlgAlarmStuuring) != MakeCharSturing(y.MD748.AlgAlarmStuuring)) return false;
                        if (MakeCharSturing(x.MD748.AlgFoutStuuring) != MakeCharSturing(y.MD748.AlgFoutStuuring)) return false;
                        if (x.MD748.CentraleNaam != y.MD748.CentraleNaam) return false;
                        if (x.MD748.DetectieBatterij != y.MD748.DetectieBatterij) return false;
                        if (x.MD748.DetectieVoeding != y.MD748.DetectieVoeding) return false;
                        if (x.MD748.NoodSturingVar != y.MD748.NoodSturingVar) return false;
                        if (x.MD748.BacklightContinu != y.MD748.BacklightContinu) return false;
                        if (x.MD748.ResetBedieningsNiveau1 != y.MD748.ResetBedieningsNiveau1) return false;
                        if (x.MD748.InUitDienstBedieningsNiveau1 != y.MD748.InUitDienstBedieningsNiveau1) return false;
                        if (x.MD748.ZoemerVolgtFailSafe != y.MD748.ZoemerVolgtFailSafe) return false;
                        // ExterneIngangFailsafe and FileVersion join the list from this branch on.
                        // Because FileVersion is compared, two sets with identical settings but
                        // different stored FileVersion values are reported as different. versie
                        // only picks the branch and is never checked against either FileVersion.
                        if (x.MD748.ExterneIngangFailsafe != y.MD748.ExterneIngangFailsafe) return false;
                        if (x.MD748.FileVersion != y.MD748.FileVersion) return false;
                        if (MakeCharSturing(x.MD748.EnabeldVertraging) != MakeCharSturing(y.MD748.EnabeldVertraging)) return false;
                        if (MakeCharSturing(x.MD748.FailSafeInstelling) != MakeCharSturing(y.MD748.FailSafeInstelling)) return false;
                        if (MakeCharSturing(x.MD748.LatchInstelling) != MakeCharSturing(y.MD748.LatchInstelling)) return false;
                        if (MakeCharSturing(x.MD748.OnOfStuuring) != MakeCharSturing(y.MD748.OnOfStuuring)) return false;
                        // The PIN codes, Taal and the panel delays complete the panel block, as in
                        // the older branches.
                        if (x.MD748.PinCodeTechnieker != y.MD748.PinCodeTechnieker) return false;
                        if (x.MD748.PinCodeUser != y.MD748.PinCodeUser) return false;
                        if (x.MD748.Taal != y.MD748.Taal) return false;
                        if (x.MD748.VertragingOpenCollector1 != y.MD748.VertragingOpenCollector1) return false;
                        if (x.MD748.VertragingOpenCollector2 != y.MD748.VertragingOpenCollector2) return false;
                        if (x.MD748.VertragingRelais1 != y.MD748.VertragingRelais1) return false;
                        if (x.MD748.VertragingRelais2 != y.MD748.VertragingRelais2) return false;
                        if (x.MD748.VertragingRelais3 != y.MD748.VertragingRelais3) return false;
                        if (x.MD748.VertragingRelais4 != y.MD748.VertragingRelais4) return false;
                        if (x.MD748.VertragingRelais5 != y.MD748.VertragingRelais5) return false;
                        if (x.MD748.VertragingRelais6 != y.MD748.VertragingRelais6) return false;
                        if (x.MD748.VertragingRelais7 != y.MD748.VertragingRelais7) return false;
                        if (MakeCharSturing(x.MD748.VoedingsFoutStuuring) != MakeCharSturing(y.MD748.VoedingsFoutStuuring)) return false;
                        #endregion

                        #region relaiskaart v103
                        // Same count-then-position rule for the relay cards; with both counts at
                        // zero, the card block is skipped and the result rests on the zones and
                        // panel settings alone.
                        if (x.MD748.RelaisKaart.Count != y.MD748.RelaisKaart.Count) return false;
                        for (int i = 0; i < x.MD748.RelaisKaart.Count; i++)
                        {
                            // Card checks are identical to the older branches, now reading MD748
                            // on both sides.
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].EnabeldVertragingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].EnabeldVertragingRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].FailSafeInstellingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].FailSafeInstellingRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].LatchInstellingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].LatchInstellingRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].VoedingsFoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].VoedingsFoutStuuringRelaisKaart)) return false;
                            if (x.MD748.RelaisKaart[i].RelaisKaartAdres != y.MD748.RelaisKaart[i].RelaisKaartAdres) return false;
                            if (x.MD748.RelaisKaart[i].RelaisKaartNaam != y.MD748.RelaisKaart[i].RelaisKaartNaam) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais1 != y.MD748.RelaisKaart[i].VertragingstijdRelais1) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais2 != y.MD748.RelaisKaart[i].VertragingstijdRelais2) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais3 != y.MD748.RelaisKaart[i].VertragingstijdRelais3) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais4 != y.MD748.RelaisKaart[i].VertragingstijdRelais4) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais5 != y.MD748.RelaisKaart[i].VertragingstijdRelais5) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais6 != y.MD748.RelaisKaart[i].VertragingstijdRelais6) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais7 != y.MD748.RelaisKaart[i].VertragingstijdRelais7) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais8 != y.MD748.RelaisKaart[i].VertragingstijdRelais8) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais9 != y.MD748.RelaisKaart[i].VertragingstijdRelais9) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais10 != y.MD748.RelaisKaart[i].VertragingstijdRelais10) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais11 != y.MD748.RelaisKaart[i].VertragingstijdRelais11) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais12 != y.MD748.RelaisKaart[i].VertragingstijdRelais12) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais13 != y.MD748.RelaisKaart[i].VertragingstijdRelais13) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais14 != y.MD748.RelaisKaart[i].VertragingstijdRelais14) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais15 != y.MD748.RelaisKaart[i].VertragingstijdRelais15) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais16 != y.MD748.RelaisKaart[i].VertragingstijdRelais16) return false;

                            // Eight zone entries per card, each with five controls compared
                            // through MakeCharRelaiskaartSturing.
                            for (int j = 0; j < 8; j++)
                            {
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm1StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm1StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm2StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm2StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm3StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm3StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm4StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm4StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].FoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].zoneRelaiskaart[j].FoutStuuringRelaisKaart)) return false;
                            }
                        }
                        #endregion
                        // All 1.03 to 1.05 checks passed; Indicatie was not looked at in this
                        // branch.
                        break;
                    }

                // Version 1.06 and every string without its own case land here. This includes
                // null, an empty string, and later or mistyped version strings, so an unknown
                // versie gets the fullest field list rather than an error.
                case "1.06":
                default:
                    {
                        // geheel nieuw
                        for (int i = 0; i < 8; i++)
                        {
                            #region v106
                            // Zone loop as in the 1.03 branch, including the direct
                            // TypeZoneExtended comparison, with Indicatie added at the end.
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm1Stuuring) != MakeCharSturing(y.MD748.Zone[i].Alarm1Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm2Stuuring) != MakeCharSturing(y.MD748.Zone[i].Alarm2Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm3Stuuring) != MakeCharSturing(y.MD748.Zone[i].Alarm3Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].Alarm4Stuuring) != MakeCharSturing(y.MD748.Zone[i].Alarm4Stuuring)) return false;
                            if (MakeCharSturing(x.MD748.Zone[i].FoutStuuring) != MakeCharSturing(y.MD748.Zone[i].FoutStuuring)) return false;
                            if (x.MD748.Zone[i].Actief != y.MD748.Zone[i].Actief) return false;
                            if (x.MD748.Zone[i].Alarm1Drempel != y.MD748.Zone[i].Alarm1Drempel) return false;
                            if (x.MD748.Zone[i].Alarm2Drempel != y.MD748.Zone[i].Alarm2Drempel) return false;
                            if (x.MD748.Zone[i].Alarm3Drempel != y.MD748.Zone[i].Alarm3Drempel) return false;
                            if (x.MD748.Zone[i].Alarm4Drempel != y.MD748.Zone[i].Alarm4Drempel) return false;
                            if (x.MD748.Zone[i].HonderdDrempel != y.MD748.Zone[i].HonderdDrempel) return false;
                            if (x.MD748.Zone[i].KortDrempel != y.MD748.Zone[i].KortDrempel) return false;
                            if (x.MD748.Zone[i].Naam != y.MD748.Zone[i].Naam) return false;
                            if (x.MD748.Zone[i].NulDrempel != y.MD748.Zone[i].NulDrempel) return false;
                            if (x.MD748.Zone[i].OpenDrempel != y.MD748.Zone[i].OpenDrempel) return false;
                            if (x.MD748.Zone[i].TypeZoneExtended != y.MD748.Zone[i].TypeZoneExtended) return false;
                            // Indicatie is compared only in this branch. With versie 1.03 to 1.05,
                            // a difference in Indicatie alone still yields true.
                            if (x.MD748.Zone[i].Indicatie != y.MD748.Zone[i].Indicatie) return false;
                            #endregion
                        }

                        #region v106
                        // The panel block matches the 1.03 branch field for field, including
                        // ExterneIngangFailsafe and FileVersion.
                        if (MakeCharSturing(x.MD748.AfvallenBijStilte) != MakeCharSturing(y.MD748.AfvallenBijStilte)) return false;
                        if (MakeCharSturing(x.MD748.AlgAlarmStuuring) != MakeCharSturing(y.MD748.AlgAlarmStuuring)) return false;
                        if (MakeCharSturing(x.MD748.AlgFoutStuuring) != MakeCharSturing(y.MD748.AlgFoutStuuring)) return false;
                        if (x.MD748.CentraleNaam != y.MD748.CentraleNaam) return false;
                        if (x.MD748.DetectieBatterij != y.MD748.DetectieBatterij) return false;
                        if (x.MD748.DetectieVoeding != y.MD748.DetectieVoeding) return false;
                        if (x.MD748.NoodSturingVar != y.MD748.NoodSturingVar) return false;
                        if (x.MD748.BacklightContinu != y.MD748.BacklightContinu) return false;
                        if (x.MD748.ResetBedieningsNiveau1 != y.MD748.ResetBedieningsNiveau1) return false;
                        if (x.MD748.InUitDienstBedieningsNiveau1 != y.MD748.InUitDienstBedieningsNiveau1) return false;
                        if (x.MD748.ZoemerVolgtFailSafe != y.MD748.ZoemerVolgtFailSafe) return false;
                        if (x.MD748.ExterneIngangFailsafe != y.MD748.ExterneIngangFailsafe) return false;
                        // FileVersion is compared here as well, so sets that differ only in their
                        // stored FileVersion are reported as different under the default branch
                        // too.
                        if (x.MD748.FileVersion != y.MD748.FileVersion) return false;
                        if (MakeCharSturing(x.MD748.EnabeldVertraging) != MakeCharSturing(y.MD748.EnabeldVertraging)) return false;
                        if (MakeCharSturing(x.MD748.FailSafeInstelling) != MakeCharSturing(y.MD748.FailSafeInstelling)) return false;
                        if (MakeCharSturing(x.MD748.LatchInstelling) != MakeCharSturing(y.MD748.LatchInstelling)) return false;
                        if (MakeCharSturing(x.MD748.OnOfStuuring) != MakeCharSturing(y.MD748.OnOfStuuring)) return false;
                        if (x.MD748.PinCodeTechnieker != y.MD748.PinCodeTechnieker) return false;
                        if (x.MD748.PinCodeUser != y.MD748.PinCodeUser) return false;
                        if (x.MD748.Taal != y.MD748.Taal) return false;
                        if (x.MD748.VertragingOpenCollector1 != y.MD748.VertragingOpenCollector1) return false;
                        if (x.MD748.VertragingOpenCollector2 != y.MD748.VertragingOpenCollector2) return false;
                        if (x.MD748.VertragingRelais1 != y.MD748.VertragingRelais1) return false;
                        if (x.MD748.VertragingRelais2 != y.MD748.VertragingRelais2) return false;
                        if (x.MD748.VertragingRelais3 != y.MD748.VertragingRelais3) return false;
                        if (x.MD748.VertragingRelais4 != y.MD748.VertragingRelais4) return false;
                        if (x.MD748.VertragingRelais5 != y.MD748.VertragingRelais5) return false;
                        if (x.MD748.VertragingRelais6 != y.MD748.VertragingRelais6) return false;
                        if (x.MD748.VertragingRelais7 != y.MD748.VertragingRelais7) return false;
                        if (MakeCharSturing(x.MD748.VoedingsFoutStuuring) != MakeCharSturing(y.MD748.VoedingsFoutStuuring)) return false;
                        #endregion

                        #region relaiskaart v106
                        // The card counts must match before the positional loop, which keeps
                        // y.MD748.RelaisKaart[i] in range.
                        if (x.MD748.RelaisKaart.Count != y.MD748.RelaisKaart.Count) return false;
                        for (int i = 0; i < x.MD748.RelaisKaart.Count; i++)
                        {
                            // Card controls, address, name and the sixteen delays are compared as
                            // in the other branches.
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].AfvallenBijStilteRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].AlgAlarmStuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].AlgFoutStuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].EnabeldVertragingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].EnabeldVertragingRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].FailSafeInstellingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].FailSafeInstellingRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].LatchInstellingRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].LatchInstellingRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].OnOfStuuringRelaisKaart)) return false;
                            if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].VoedingsFoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].VoedingsFoutStuuringRelaisKaart)) return false;
                            if (x.MD748.RelaisKaart[i].RelaisKaartAdres != y.MD748.RelaisKaart[i].RelaisKaartAdres) return false;
                            if (x.MD748.RelaisKaart[i].RelaisKaartNaam != y.MD748.RelaisKaart[i].RelaisKaartNaam) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais1 != y.MD748.RelaisKaart[i].VertragingstijdRelais1) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais2 != y.MD748.RelaisKaart[i].VertragingstijdRelais2) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais3 != y.MD748.RelaisKaart[i].VertragingstijdRelais3) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais4 != y.MD748.RelaisKaart[i].VertragingstijdRelais4) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais5 != y.MD748.RelaisKaart[i].VertragingstijdRelais5) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais6 != y.MD748.RelaisKaart[i].VertragingstijdRelais6) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais7 != y.MD748.RelaisKaart[i].VertragingstijdRelais7) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais8 != y.MD748.RelaisKaart[i].VertragingstijdRelais8) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais9 != y.MD748.RelaisKaart[i].VertragingstijdRelais9) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais10 != y.MD748.RelaisKaart[i].VertragingstijdRelais10) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais11 != y.MD748.RelaisKaart[i].VertragingstijdRelais11) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais12 != y.MD748.RelaisKaart[i].VertragingstijdRelais12) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais13 != y.MD748.RelaisKaart[i].VertragingstijdRelais13) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais14 != y.MD748.RelaisKaart[i].VertragingstijdRelais14) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais15 != y.MD748.RelaisKaart[i].VertragingstijdRelais15) return false;
                            if (x.MD748.RelaisKaart[i].VertragingstijdRelais16 != y.MD748.RelaisKaart[i].VertragingstijdRelais16) return false;

                            // Eight zone entries per card, same fixed count and same five controls
                            // as in the earlier branches.
                            for (int j = 0; j < 8; j++)
                            {
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm1StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm1StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm2StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm2StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm3StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm3StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm4StuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].zoneRelaiskaart[j].Alarm4StuuringRelaisKaart)) return false;
                                if (MakeCharRelaiskaartSturing(x.MD748.RelaisKaart[i].zoneRelaiskaart[j].FoutStuuringRelaisKaart) != MakeCharRelaiskaartSturing(y.MD748.RelaisKaart[i].zoneRelaiskaart[j].FoutStuuringRelaisKaart)) return false;
                            }
                        }
                        // The break sits inside the region. Region markers only affect editor
                        // folding, so the branch still ends here and control continues to return
                        // true.
                        break;
                        #endregion
                    }

            }//switch

            // Reached only when the selected branch found no difference. True therefore means
            // every field that branch lists is equal, and fields outside its list are not
            // examined.
            return true;
        }
    }
}
