/*
 * Starts one randomly chosen callout for the unit when it is free and holds no callout, and does
 * nothing otherwise. The two flags are flipped first. Then unitType picks one of five numbered
 * pools, and randomSource draws a case number in that pool's range. A draw equal to
 * lastEncounterPick is redrawn once. The chosen case calls one Start method, and each case calls
 * exactly one. The state lives in fields of the partial Fire script that this method reads and
 * writes: unitAvailable, calloutAssigned, unitType, encounterPick, lastEncounterPick and
 * randomSource.
 */
using GTA;
using GTA.Native;
using System.Windows.Forms;
using System.Speech;

namespace fire
{
   public partial class Fire : Script
    {
        /// <summary>
        /// Returns nothing and takes no arguments, so its whole effect is on the shared fields and
        /// on whichever Start method runs. It acts only when unitAvailable is true and
        /// calloutAssigned is false. In every other state it leaves all fields unchanged.
        /// </summary>
        private void PickRandomEncounter()
        {
            if ((unitAvailable == true) && (calloutAssigned == false))
            {
                // Both flags are set before any draw is made, so a second call returns at the
                // guard without picking again. They stay set whether or not a Start method runs
                // afterwards.
                calloutAssigned = true;
                unitAvailable = false;
                // Only values 1 to 5 have a pool. For any other unitType the flags above are still
                // set, but no number is drawn and no Start method is called.
                if (unitType == 1)
                {
                    // Next(1, 10) returns 1 to 9, so every draw matches a case.
                    encounterPick = randomSource.Next(1, 10);
                    // The repeat guard tries once, not in a loop. For example, with
                    // lastEncounterPick 4 and a first draw of 4, the code draws again. A second
                    // draw of 4 is accepted, so the same call can run twice in a row.
                    if (encounterPick == lastEncounterPick)
                    {
                        // This redraw is not written to lastEncounterPick. With last 4, a first
                        // draw 4 and a redraw 7, case 7 runs but lastEncounterPick stays 4. On the
                        // next call a draw of 7 counts as new.
                        encounterPick = randomSource.Next(1, 10);
                    }
                    else
                    {
                        // The last pick is stored only when the first draw differs from it.
                        lastEncounterPick = encounterPick;
                    }
                    // There is no default branch, because the draw range above always lands on a
                    // listed case.
                    switch (encounterPick)
                    {
                        // Cases 1, 7, 8 and 9 call the same method, so it runs on 4 of the 9
                        // possible draws. The other five methods get 1 in 9 each.
                        case 1:
                            StartFixedSiteBuildingFireCall();
                            break;
                        case 2:
                            StartInjuredPersonCall();
                            break;
                        case 3:
                            StartVictimInBuildingCall();
                            break;
                        case 4:
                            StartStreetPatientCall();
                            break;
                        case 5:
                            StartRedispatchedVictimCall();
                            break;
                        case 6:
                            StartNavigationPointCall();
                            break;
                        case 7:
                            StartFixedSiteBuildingFireCall();
                            break;
                        case 8:
                            StartFixedSiteBuildingFireCall();
                            break;
                        case 9:
                            StartFixedSiteBuildingFireCall();
                            break;
                    }
                }
                else if (unitType == 2)
                {
                    // Next(1, 19) gives 1 to 18. Cases 1 to 18 cover every value, and several
                    // methods appear twice, which doubles their chance.
                    encounterPick = randomSource.Next(1, 19);
                    // lastEncounterPick is one field shared by all five pools. If unitType changed
                    // since the last call, a number from the other pool can still count as a
                    // repeat here when the values match.
                    if (encounterPick == lastEncounterPick)
                    {
                        encounterPick = randomSource.Next(1, 19);
                    }
                    else
                    {
                        lastEncounterPick = encounterPick;
                    }
                    // In this pool of 18, six methods each have two cases, giving them 2 chances
                    // in 18: large building fire (5, 10), building fire (6, 11), vehicle fire (9,
                    // 12), fixed site (13, 14), street fire (15, 16) and named unit (17, 18). The
                    // other six methods have 1 chance in 18.
                    switch (encounterPick)
                    {
                        case 1:
                            StartBurningVehicleCall();
                            break;
                        case 2:
                            StartInjuredPersonCall();
                            break;
                        case 3:
                            StartVictimInBuildingCall();
                            break;
                        case 4:
                            StartStreetPatientCall();
                            break;
                        case 5:
                            StartLargeBuildingFireCall();
                            break;
                        case 6:
                            StartBuildingFireCall();
                            break;
                        case 7:
                            StartRedispatchedVictimCall();
                            break;
                        case 8:
                            StartNavigationPointCall();
                            break;
                        case 9:
                            StartVehicleFireCall();
                            break;
                        case 10:
                            StartLargeBuildingFireCall();
                            break;
                        case 11:
                            StartBuildingFireCall();
                            break;
                        case 12:
                            StartVehicleFireCall();
                            break;
                        case 13:
                            StartFixedSiteBuildingFireCall();
                            break;
                        case 14:
                            StartFixedSiteBuildingFireCall();
                            break;
                        case 15:
                            StartStreetFireCall();
                            break;
                        case 16:
                            StartStreetFireCall();
                            break;
                        case 17:
                            StartNamedUnitBuildingFireCall();
                            break;
                        case 18:
                            StartNamedUnitBuildingFireCall();
                            break;
                    }
                }
                else if (unitType == 3)
                {
                    // Next(1, 8) gives 1 to 7, and cases 1 to 7 are covered.
                    encounterPick = randomSource.Next(1, 8);
                    // Same single redraw as the other pools. The stored value is a number from 1
                    // to 7 for this pool.
                    if (encounterPick == lastEncounterPick)
                    {
                        encounterPick = randomSource.Next(1, 8);
                    }
                    else
                    {
                        lastEncounterPick = encounterPick;
                    }
                    // Each of the seven methods here has exactly one case, so each gets 1 chance
                    // in 7 before the repeat guard adjusts the odds.
                    switch (encounterPick)
                    {
                        case 1:
                            StartBurningVehicleCall();
                            break;
                        case 2:
                            StartLargeBuildingFireCall();
                            break;
                        case 3:
                            StartBuildingFireCall();
                            break;
                        case 4:
                            StartBreakdownCall();
                            break;
                        case 5:
                            StartVehicleFireCall();
                            break;
                        case 6:
                            StartFixedSiteBuildingFireCall();
                            break;
                        case 7:
                            StartStreetFireCall();
                            break;
                    }
                }
                else if (unitType == 4)
                {
                    // The range is the same as the level above, but with a different pool. Two
                    // methods appear twice here, so each has 2 chances in 7.
                    encounterPick = randomSource.Next(1, 8);
                    // Same single redraw. Because the doubled methods have two numbers each, the
                    // guard can pass a different number that still calls the same method as last
                    // time. For example, last pick 2 and a draw of 5 both start a breakdown call.
                    if (encounterPick == lastEncounterPick)
                    {
                        encounterPick = randomSource.Next(1, 8);
                    }
                    else
                    {
                        lastEncounterPick = encounterPick;
                    }
                    switch (encounterPick)
                    {
                        case 1:
                            StartReportingPersonCall();
                            break;
                        case 2:
                            StartBreakdownCall();
                            break;
                        case 3:
                            StartLargeBuildingFireCall();
                            break;
                        case 4:
                            StartVehicleFireCall();
                            break;
                        case 5:
                            StartBreakdownCall();
                            break;
                        case 6:
                            StartLargeBuildingFireCall();
                            break;
                        case 7:
                            StartStreetFireCall();
                            break;
                    }
                }
                else if (unitType == 5)
                {
                    // Next(1, 6) gives 1 to 5. Cases 1 to 5 are the same five methods the first
                    // level uses for its cases 2 to 6, each with equal odds.
                    encounterPick = randomSource.Next(1, 6);
                    // Same single redraw. With only five values, a repeated first draw is more
                    // likely here than in the larger pools.
                    if (encounterPick == lastEncounterPick)
                    {
                        encounterPick = randomSource.Next(1, 6);
                    }
                    else
                    {
                        lastEncounterPick = encounterPick;
                    }
                    // No default branch is needed, since every value from 1 to 5 has a case.
                    switch (encounterPick)
                    {
                        case 1:
                            StartInjuredPersonCall();
                            break;
                        case 2:
                            StartVictimInBuildingCall();
                            break;
                        case 3:
                            StartStreetPatientCall();
                            break;
                        case 4:
                            StartRedispatchedVictimCall();
                            break;
                        case 5:
                            StartNavigationPointCall();
                            break;
                    }
                }
            }

        }
    }
}
