/*
 * Runs one dispatch of a burning-vehicle callout inside the Fire script. After the duty and
 * assignment guards it picks a unit label from unitType and stationIndex, draws one random site
 * for stationIndex, and copies it into the shared fields calloutX, calloutY, calloutZ,
 * calloutHeading and calloutDescription. Those fields are then read back to place the map blip and
 * create calloutVehicle, so the site switch must run before either. Tones and speech block the
 * script with Wait before the blip and vehicle appear, and this method raises calloutActive but
 * never lowers it. It ends by setting the vehicle alight, switching on the per-frame overlay and
 * attaching the key and tick handlers once each.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GTA;
using GTA.Native;
using System.Speech.Synthesis;

namespace fire
{
    public partial class Fire : GTA.Script
    {
        /// <summary>
        /// Starts a callout only when the player is on duty and callouts are enabled. If no callout
        /// is running, it picks a random site for stationIndex, announces it by radio tones and
        /// speech, marks it on the map with a route, and spawns a burning vehicle there. The tick
        /// handler is attached in every case where both checks pass.
        /// </summary>
        private void StartBurningVehicleCall()
        {
            // Outermost guard. When onMission is false the method returns without touching any
            // field or handler, so no key, tick or overlay handler is attached by this call.
            if (onMission)
            {
                // Second guard. With both flags true, the label choice, the handler re-attachment
                // and the Interval change run even when a callout is already active; only the
                // site, announcement, blip and vehicle work is gated further down.
                if (calloutAssigned)
                {


  
                    // This handler is attached before the calloutActive check. Key handling is
                    // therefore wired up even when a callout is already running; removing it first
                    // keeps one copy, so a key press is handled once.
                    KeyDown -= new GTA.KeyEventHandler(OnBurningVehicleKeyDown);
                    // The -= before += relies on C# event removal matching delegates by target and
                    // method. A fresh delegate for the same method removes the earlier one, and
                    // removing when none is attached does nothing, so the very first call behaves
                    // the same as later ones.
                    KeyDown += new GTA.KeyEventHandler(OnBurningVehicleKeyDown);
                    // announcementText is the sentence spoken by speech synthesis. It stays empty unless one
                    // of the site cases below assigns it.
                    string announcementText = "";
                    // unitLabel is a fragment chosen by unitType. It is inserted into both the
                    // on-screen description and the spoken text for every site.
                    string unitLabel = "";
                    // Styles 1 and 2 have their own fragment for fire and accident callouts. Style
                    // 5 uses the same fragment for every callout type. Any other style falls back
                    // to the per-type default.
                    if (stationIndex == 0)
                    {
                        // Worked case for stationIndex 0: unitType 1 takes key 780, unitType 2
                        // takes key 805, unitType 5 takes key 9509, and any other value, such as
                        // 0, 3 or 4, falls to key 841.
                        if (unitType == 1)
                        {
                            // The fragment is only stored here. It is used when a site case below
                            // concatenates it; when calloutActive is already true no site case
                            // runs, and the label is computed and then dropped when the method
                            // returns.
                            unitLabel = Strings.Get(780);
                        }
                        else if (unitType == 2)
                        {
                            unitLabel = Strings.Get(805);
                        }
                        else if (unitType == 5)
                        {
                            // Key 9509 is the same in all three stationIndex branches, so for
                            // unitType 5 the label never depends on stationIndex.
                            unitLabel = Strings.Get(9509);
                        }
                        else
                        {
                            // unitType 3 lands in this default even though it has its own station
                            // sound later. The label chain tests 1, 2 and 5 while the sound chain
                            // tests 1, 2 and 3, so the two choices do not line up case for case.
                            unitLabel = Strings.Get(841);
                        }

                    }
                    else if (stationIndex == 1)
                    {
                        // For stationIndex 1 the same tests pick keys 858, 881, 9509 and 900 in
                        // that order, mirroring the stationIndex 0 branch with different keys for
                        // styles 1, 2 and the default.
                        if (unitType == 1)
                        {
                            unitLabel = Strings.Get(858);
                        }
                        else if (unitType == 2)
                        {
                            unitLabel = Strings.Get(881);
                        }
                        else if (unitType == 5)
                        {
                            unitLabel = Strings.Get(9509);
                        }
                        else
                        {
                            unitLabel = Strings.Get(900);
                        }
                    }
                    else
                    {
                        // For stationIndex values other than 0 and 1, only style 5 differs. Styles
                        // 1 and 2 get the default fragment here.
                        if (unitType == 5)
                        {
                            // This else also covers negative stationIndex values and values above
                            // 2. Such values still get a label here, even though none of the site
                            // blocks below will match them.
                            unitLabel = Strings.Get(9509);
                        }
                        else
                        {
                            unitLabel = Strings.Get(919);
                        }
                    }
                    // Site selection, the announcement, the blip and the vehicle happen only when
                    // no callout is active. This stops a second call from overwriting the running
                    // callout's coordinates and blip.
                    if (calloutActive == false)
                    {


                        #region "Random Fires"
                        // If stationIndex is not 0, 1 or 2, none of the three regions match.
                        // calloutX, calloutY, calloutZ, calloutHeading and calloutDescription then
                        // keep whatever values they held before. announcementText stays empty.
                        if (stationIndex == 0)
                        {
                            // Next(1, 50) returns 1 to 49, with the upper bound excluded. That
                            // range maps one-to-one onto cases 1 to 49 below, so this switch never
                            // falls through with no match.
                            switch (randomSource.Next(1, 50))
                            {
                                // Each case sets the site position, the vehicle heading in
                                // degrees, and two strings. Both strings follow the pattern prefix
                                // + unitLabel + site-specific suffix. The on-screen description uses
                                // one prefix and the spoken text uses another. A new site needs
                                // all six assignments, or it inherits stale values from an earlier
                                // callout.
                                case 1:
                                    {
                                        // Case 1 is drawn when Next(1, 50) returns 1, a chance of
                                        // 1 in 49, about 2.0%. Its site lies about 18.6 units from
                                        // case 2's site, and its description and spoken suffixes
                                        // are used by no other case.
                                        calloutX = (-625.4088f);
                                        calloutY = 1211.695f;
                                        calloutZ = 5.68571f;
                                        calloutHeading = 88.96365f;
                                        // Worked trace: with stationIndex 0 and unitType 2,
                                        // unitLabel holds Strings.Get(805), so this becomes
                                        // Strings.Get(16520) + Strings.Get(805) +
                                        // Strings.Get(16700). The extra parentheses in later cases
                                        // group the same left-to-right concatenation and do not
                                        // change the result.
                                        calloutDescription = Strings.Get(16520) + unitLabel + Strings.Get(16700);
                                        // The spoken string has the same shape with prefix key
                                        // 16827. Later it is spoken either with Strings.Get(15676)
                                        // in front (tone paths) or as is (station-sound path near
                                        // the fixed points).
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(16858);
                                        break;
                                    }
                                // Case 2's position differs from case 1's by dx -15.69 and dy
                                // -9.99, about 18.6 units, and its heading is near 174 instead of
                                // near 89, so the two nearby vehicles spawn turned about a quarter
                                // turn apart.
                                case 2:
                                    {
                                        calloutX = (-641.0946f);
                                        calloutY = 1201.709f;
                                        calloutZ = 5.663806f;
                                        calloutHeading = 173.9209f;
                                        calloutDescription = (Strings.Get(16520) + unitLabel) +
                                        Strings.Get(16977);
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(17100);
                                        break;
                                    }
                                // Case 3 sits at Z 9.69, about 4 units above cases 1 and 2 at Z
                                // 5.7. Z is the height passed to World.CreateVehicle, before
                                // PlaceOnGroundProperly runs.
                                case 3:
                                    {
                                        calloutX = (-604.8038f);
                                        calloutY = 1153.877f;
                                        calloutZ = 9.686693f;
                                        calloutHeading = 173.8581f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(17215));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(17336);
                                        break;
                                    }
                                // Cases 4 and 5 are only about 14.1 units apart (dx -4.88, dy
                                // -13.2) but carry different suffix keys, so two neighbouring
                                // sites still read and sound different.
                                case 4:
                                    {
                                        calloutX = (-521.7896f);
                                        calloutY = 1139.817f;
                                        calloutZ = 9.693656f;
                                        calloutHeading = 268.7586f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(17449));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(17534);
                                        break;
                                    }
                                // Heading 182.41 is stored as a raw float and copied to
                                // calloutVehicle.Heading only after the vehicle exists, so it
                                // never affects where the vehicle is created, only how it is
                                // turned.
                                case 5:
                                    {
                                        calloutX = (-526.6691f);
                                        calloutY = 1126.614f;
                                        calloutZ = 9.828388f;
                                        calloutHeading = 182.4117f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(17611));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(17730);
                                        break;
                                    }
                                // Every heading in the three tables lies between 0 and 360
                                // degrees; this one, 1.32, sits just above the lower end, close to
                                // case 11's 2.18 and case 47's 0.73.
                                case 6:
                                    {
                                        calloutX = (-624.3237f);
                                        calloutY = 1088.371f;
                                        calloutZ = 9.730211f;
                                        calloutHeading = 1.317873f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(17841));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(17971);
                                        break;
                                    }
                                // Case 7 has its own pair of suffix keys, 18092 and 18175.
                                // Strings.Get is called for each key every time this case runs, so
                                // the text is built fresh per callout rather than cached in the
                                // table.
                                case 7:
                                    {
                                        calloutX = (-533.8155f);
                                        calloutY = 1008.642f;
                                        calloutZ = 9.505724f;
                                        calloutHeading = 268.842f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(18092));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(18175);
                                        break;
                                    }
                                // Case 8's suffix keys 18250 and 18343 are also used by cases 14
                                // and 29, so three of the 49 rolls, about 6.1%, give this same
                                // description and spoken text at three different positions.
                                case 8:
                                    {
                                        calloutX = (-409.1174f);
                                        calloutY = 763.1725f;
                                        calloutZ = 10.55024f;
                                        calloutHeading = 269.6733f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(18250));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(18343);
                                        break;
                                    }
                                // Cases 9, 10 and 11 form a close group: case 9 to case 10 is
                                // about 15.3 units (dx -8.32, dy 12.82), yet each of the three has
                                // its own suffix pair.
                                case 9:
                                    {
                                        calloutX = (-490.7638f);
                                        calloutY = 775.0298f;
                                        calloutZ = 9.716063f;
                                        calloutHeading = 183.7923f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(18428));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(18558);
                                        break;
                                    }
                                // From case 10 to case 11 is about 21.8 units (dx 9.59, dy 19.57).
                                // Case 10's heading of 90.76 differs from case 11's 2.18 by about
                                // 88.6 degrees.
                                case 10:
                                    {
                                        calloutX = (-499.0873f);
                                        calloutY = 787.8519f;
                                        calloutZ = 9.901192f;
                                        calloutHeading = 90.75832f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(18679));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(18770);
                                        break;
                                    }
                                // Case 11 is drawn on a roll of 11. Like every fire case it sets
                                // all six values, so nothing from the previous callout's site
                                // survives when this case runs.
                                case 11:
                                    {
                                        calloutX = (-489.5009f);
                                        calloutY = 807.4177f;
                                        calloutZ = 9.683141f;
                                        calloutHeading = 2.184849f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(18853));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(18946);
                                        break;
                                    }
                                // Case 12 uses suffix keys 19031 and 19118, which no other case
                                // shares, so this text appears on 1 roll in 49.
                                case 12:
                                    {
                                        calloutX = (-505.1409f);
                                        calloutY = 893.3011f;
                                        calloutZ = 9.713743f;
                                        calloutHeading = 87.03805f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(19031));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(19118);
                                        break;
                                    }
                                // Case 13 uses Z 10.78. Across the fire table Z ranges from about
                                // 2.66 in case 33 to about 22.75 in case 28.
                                case 13:
                                    {
                                        calloutX = (-437.2456f);
                                        calloutY = 1119.496f;
                                        calloutZ = 10.77771f;
                                        calloutHeading = 86.50049f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(19197));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(19324);
                                        break;
                                    }
                                // Case 14 reuses case 8's suffix keys at a position about 736
                                // units further along Y (1498.96 against 763.17), so the same text
                                // marks two distant places.
                                case 14:
                                    {
                                        calloutX = (-496.6024f);
                                        calloutY = 1498.958f;
                                        calloutZ = 18.47248f;
                                        calloutHeading = 67.96215f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(18250));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(18343);
                                        break;
                                    }
                                // Cases 15 and 17 share keys 19443 and 19566, a 2 in 49 chance,
                                // about 4.1%, of this text. Case 16 lies only about 18.7 units
                                // from case 15 but has its own keys.
                                case 15:
                                    {
                                        calloutX = (-483.1472f);
                                        calloutY = 1537.662f;
                                        calloutZ = 18.48764f;
                                        calloutHeading = 336.1854f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(19443));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(19566);
                                        break;
                                    }
                                // Case 16's heading of 338.83 is within about 2.7 degrees of case
                                // 15's 336.19, while its Y is 18.62 lower, so the two vehicles
                                // spawn nearly parallel.
                                case 16:
                                    {
                                        calloutX = (-484.1546f);
                                        calloutY = 1519.039f;
                                        calloutZ = 18.47109f;
                                        calloutHeading = 338.8343f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(19681));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(19774);
                                        break;
                                    }
                                // Case 17 reuses case 15's description and spoken suffixes but
                                // turns the vehicle to 267.35 instead of 336.19, about 69 degrees
                                // apart.
                                case 17:
                                    {
                                        calloutX = (-428.186f);
                                        calloutY = 1557.916f;
                                        calloutZ = 18.5856f;
                                        calloutHeading = 267.353f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(19443));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(19566);
                                        break;
                                    }
                                // Spoken key 19952 is used by cases 18, 19 and 26, about 6.1% of
                                // rolls, but description key 19859 only by cases 18 and 26. Case
                                // 19 therefore sounds the same on the radio yet reads differently
                                // on screen.
                                case 18:
                                    {
                                        calloutX = (-323.5242f);
                                        calloutY = 1609.894f;
                                        calloutZ = 20.03555f;
                                        calloutHeading = 301.398f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(19859));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(19952);
                                        break;
                                    }
                                // Case 19 pairs a description key used by no other case, 20037,
                                // with the spoken key 19952 of cases 18 and 26; changing one of
                                // the two keys here leaves the other unchanged.
                                case 19:
                                    {
                                        calloutX = (-335.6492f);
                                        calloutY = 1544.569f;
                                        calloutZ = 19.76342f;
                                        calloutHeading = 164.1008f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(20037));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(19952);
                                        break;
                                    }
                                // Cases 20 and 21 share keys 20128 and 20213 and lie about 23.6
                                // units apart (dx 3.46, dy -23.36), so either roll gives the same
                                // text.
                                case 20:
                                    {
                                        calloutX = (-233.8848f);
                                        calloutY = 1658.54f;
                                        calloutZ = 18.47003f;
                                        calloutHeading = 266.3332f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(20128));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(20213);
                                        break;
                                    }
                                // Case 21 differs from case 20 mainly in heading, 176.82 against
                                // 266.33, about 89.5 degrees apart.
                                case 21:
                                    {
                                        calloutX = (-230.4277f);
                                        calloutY = 1635.176f;
                                        calloutZ = 18.46822f;
                                        calloutHeading = 176.8219f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(20128));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(20213);
                                        break;
                                    }
                                // Keys 20292 and 20383 serve cases 22, 23 and 24, so this text
                                // comes up on 3 of 49 rolls, about 6.1%.
                                case 22:
                                    {
                                        calloutX = (-175.8732f);
                                        calloutY = 1631.377f;
                                        calloutZ = 20.17118f;
                                        calloutHeading = 270.6067f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(20292));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(20383);
                                        break;
                                    }
                                // Case 23 is about 34 units from case 22 (dx 25.47, dy -22.49) and
                                // shares its text, with a heading of 186.45 against 270.61.
                                case 23:
                                    {
                                        calloutX = (-150.4058f);
                                        calloutY = 1608.885f;
                                        calloutZ = 20.17059f;
                                        calloutHeading = 186.4543f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(20292));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(20383);
                                        break;
                                    }
                                // Case 24 completes the group of cases 22 to 24; its Z of 20.1755
                                // is within 0.01 of the other two, so all three spawn at the same
                                // height.
                                case 24:
                                    {
                                        calloutX = (-122.1392f);
                                        calloutY = 1603.592f;
                                        calloutZ = 20.1755f;
                                        calloutHeading = 192.9425f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(20292));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(20383);
                                        break;
                                    }case 25:
                                    {
                                        // This case label shares a line with case 24's closing
                                        // brace; C# reads it as an ordinary case label, and a roll
                                        // of 25 lands here with its own keys 20466 and 20577.
                                        calloutX = (-70.92586f);
                                        calloutY = 1674.449f;
                                        calloutZ = 18.40371f;
                                        calloutHeading = 339.8828f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(20466));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(20577);
                                        break;
                                    }case 26:
                                    {
                                        // Case 26 reuses case 18's description and spoken keys
                                        // about 156 units away (dx -37.16, dy -151.6).
                                        calloutX = (-360.6823f);
                                        calloutY = 1458.298f;
                                        calloutZ = 14.85342f;
                                        calloutHeading = 265.7704f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(19859));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(19952);
                                        break;
                                    }case 27:
                                    {
                                        // Case 27 has its own keys 20680 and 20807 and a heading
                                        // of 272.18.
                                        calloutX = (-363.205f);
                                        calloutY = 1360.686f;
                                        calloutZ = 15.6904f;
                                        calloutHeading = 272.1833f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(20680));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(20807);
                                        break;
                                    }case 28:
                                    {
                                        // At Z 22.75, case 28 is the highest fire site. Case 29
                                        // lies about 31.6 units from it (dx -15.05, dy -27.76) at
                                        // nearly the same height.
                                        calloutX = (-402.308f);
                                        calloutY = 1241.184f;
                                        calloutZ = 22.75184f;
                                        calloutHeading = 179.387f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(20926));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(21053);
                                        break;
                                    }case 29:
                                    {
                                        // Case 29 is the third user of keys 18250 and 18343, after
                                        // cases 8 and 14.
                                        calloutX = (-417.3546f);
                                        calloutY = 1213.428f;
                                        calloutZ = 22.65764f;
                                        calloutHeading = 89.1744f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(18250));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(18343);
                                        break;
                                    }case 30:
                                    {
                                        // Cases 30 to 33 sit at Z about 2.67, the lowest in the
                                        // fire table. The parentheses around the positive X here
                                        // have no effect on the value.
                                        calloutX = (77.50258f);
                                        calloutY = 1114.979f;
                                        calloutZ = 2.669864f;
                                        calloutHeading = 179.1577f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(21172));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(21297);
                                        break;
                                    }case 31:
                                    {
                                        // Keys 21414 and 21533 are shared by cases 31, 32 and 33,
                                        // a 3 in 49 chance, about 6.1%. Case 32 lies about 20.5
                                        // units from this site, almost entirely along X.
                                        calloutX = 78.133f;
                                        calloutY = 1142.598f;
                                        calloutZ = 2.66972f;
                                        calloutHeading = 178.769f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(21414));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(21533);
                                        break;
                                    }case 32:
                                    {
                                        // Case 32 faces roughly half a turn away from case 31,
                                        // 357.00 against 178.77, with Y within 0.14 of case 31's.
                                        calloutX = 98.6014f;
                                        calloutY = 1142.464f;
                                        calloutZ = 2.669094f;
                                        calloutHeading = 357.0045f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(21414));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(21533);
                                        break;
                                    }
                                // Case 33 lies about 21.8 units along Y from case 32 and keeps a
                                // heading near 359.
                                case 33:
                                    {
                                        calloutX = 98.56754f;
                                        calloutY = 1164.269f;
                                        calloutZ = 2.664413f;
                                        calloutHeading = 358.831f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(21414));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(21533);
                                        break;
                                    }
                                // Case 34 has keys 21644 and 21765 to itself and a heading of
                                // 0.42.
                                case 34:
                                    {
                                        calloutX = 13.63328f;
                                        calloutY = 1128.082f;
                                        calloutZ = 10.44124f;
                                        calloutHeading = 0.4249861f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(21644));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(21765);
                                        break;
                                    }
                                // Cases 35 and 36 share keys 21878 and 22001 and lie about 67.6
                                // units apart (dx 10.82, dy -66.73).
                                case 35:
                                    {
                                        calloutX = 15.71925f;
                                        calloutY = 968.946f;
                                        calloutZ = 14.29711f;
                                        calloutHeading = 91.43275f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(21878));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(22001);
                                        break;
                                    }
                                // Case 36 differs from case 35 by under one degree of heading,
                                // 92.37 against 91.43.
                                case 36:
                                    {
                                        calloutX = 26.54184f;
                                        calloutY = 902.2176f;
                                        calloutZ = 13.80617f;
                                        calloutHeading = 92.37182f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(21878));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(22001);
                                        break;
                                    }
                                // Cases 37 and 38 share keys 22116 and 22207; case 38's site is
                                // about 94.6 units away, mostly along -Y.
                                case 37:
                                    {
                                        calloutX = 6.2218f;
                                        calloutY = 867.398f;
                                        calloutZ = 12.93454f;
                                        calloutHeading = 87.30119f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(22116));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(22207);
                                        break;
                                    }
                                // Case 38 turns the vehicle about 95 degrees further than case 37,
                                // 182.60 against 87.30.
                                case 38:
                                    {
                                        calloutX = 10.37997f;
                                        calloutY = 772.8771f;
                                        calloutZ = 14.31628f;
                                        calloutHeading = 182.6014f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(22116));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(22207);
                                        break;
                                    }
                                // Cases 39 and 40 are about 14.6 units apart with headings near
                                // 270, but their description keys differ.
                                case 39:
                                    {
                                        calloutX = 141.6536f;
                                        calloutY = 965.0702f;
                                        calloutZ = 14.31552f;
                                        calloutHeading = 268.7958f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(22290));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(22415);
                                        break;
                                    }
                                // Spoken key 22649 is used by cases 40 and 41 while their
                                // description keys differ, so the two sites sound alike on the
                                // radio but read differently on screen.
                                case 40:
                                    {
                                        calloutX = 141.3293f;
                                        calloutY = 979.6935f;
                                        calloutZ = 14.32447f;
                                        calloutHeading = 270.3438f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(22532));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(22649);
                                        break;
                                    }
                                // Case 41 keeps description key 22758 to itself and borrows case
                                // 40's spoken key.
                                case 41:
                                    {
                                        calloutX = 89.51667f;
                                        calloutY = 1051.085f;
                                        calloutZ = 14.38852f;
                                        calloutHeading = 177.1801f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(22758));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(22649);
                                        break;
                                    }
                                // Cases 42 and 43 are about 13.7 units apart (dx 8.65, dy -10.67)
                                // with headings within 2 degrees, yet each has its own keys.
                                case 42:
                                    {
                                        calloutX = 102.1177f;
                                        calloutY = 1141.796f;
                                        calloutZ = 14.31177f;
                                        calloutHeading = 179.4281f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(22873));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(22990);
                                        break;
                                    }
                                // Case 43 has keys 23101 and 23218, which no other case shares.
                                case 43:
                                    {
                                        calloutX = 110.7648f;
                                        calloutY = 1131.127f;
                                        calloutZ = 14.31281f;
                                        calloutHeading = 177.541f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(23101));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(23218);
                                        break;
                                    }
                                // Cases 44 and 45 share keys 23327 and 23412 and lie about 107
                                // units apart (dx -106.14, dy -15.77).
                                case 44:
                                    {
                                        calloutX = (-105.2904f);
                                        calloutY = 1212.784f;
                                        calloutZ = 19.49729f;
                                        calloutHeading = 87.97637f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(23327));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(23412);
                                        break;
                                    }
                                // Case 45 is about 5.3 units lower than case 44, Z 14.23 against
                                // 19.50.
                                case 45:
                                    {
                                        calloutX = (-211.4263f);
                                        calloutY = 1197.011f;
                                        calloutZ = 14.22655f;
                                        calloutHeading = 92.75377f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(23327));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(23412);
                                        break;
                                    }
                                // Case 46 has keys 23489 and 23612 to itself and a heading near
                                // 90.
                                case 46:
                                    {
                                        calloutX = (-318.6953f);
                                        calloutY = 1192.068f;
                                        calloutZ = 14.91562f;
                                        calloutHeading = 89.51795f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(23489));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(23612);
                                        break;
                                    }
                                // Case 47's heading of 0.727575 is among the smallest in the
                                // table.
                                case 47:
                                    {
                                        calloutX = (-185.4136f);
                                        calloutY = 1361.266f;
                                        calloutZ = 20.06529f;
                                        calloutHeading = 0.727575f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(23727));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(23848);
                                        break;
                                    }
                                // Cases 48 and 49 are about 28.4 units apart with headings near
                                // 180, but each has its own keys.
                                case 48:
                                    {
                                        calloutX = (-30.63095f);
                                        calloutY = 1311.553f;
                                        calloutZ = 20.01204f;
                                        calloutHeading = 181.0761f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(23961));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(24070);
                                        break;
                                    }
                                // Case 49 is the largest value Next(1, 50) can return. A new fire
                                // case 50 would also need the upper bound raised to 51, or it
                                // could never be drawn.
                                case 49:
                                    {
                                        calloutX = (-23.4291f);
                                        calloutY = 1284.116f;
                                        calloutZ = 20.11271f;
                                        calloutHeading = 180.121f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(24171));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(24278);
                                        break;
                                    }
                            }
                        }
                        #endregion
                        #region "Random Accidents"
                        // A separate if, not an else-if, so it is tested even after the fire block
                        // ran. stationIndex does not change in between, so at most one of the
                        // three blocks runs and randomSource is advanced at most once per call.
                        if (stationIndex == 1)
                        {
                            // Next(47) returns 0 to 46, which matches cases 0 to 46 of this switch
                            // exactly. Adding a case means raising this bound by one.
                            switch (randomSource.Next(47))
                            {
                                // Case 0 is drawn on a roll of 0, a chance of 1 in 47, about 2.1%.
                                // Its keys 24379 and 24509 are used by no other case.
                                case 0:
                                    {
                                        calloutX = -459.0812f;
                                        calloutY = -191.3916f;
                                        calloutZ = 8.952709f;
                                        calloutHeading = 180.1815f;
                                        // Accident sites use the same description and spoken
                                        // prefixes as fire sites. Only the suffix tells them
                                        // apart.
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(24379));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(24509);
                                        break;
                                    }

                                // Cases 1 and 2 are about 12.6 units apart (dx 9.42, dy 8.43) with
                                // headings within about 1.3 degrees, each with its own keys.
                                case 1:
                                    {
                                        calloutX = -481.9185f;
                                        calloutY = -213.4941f;
                                        calloutZ = 7.501777f;
                                        calloutHeading = 356.2427f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(24630));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(24760);
                                        break;
                                    }

                                // Both coordinates here are wrapped in parentheses; they are
                                // ordinary negative constants all the same.
                                case 2:
                                    {
                                        calloutX = (-472.4991f);
                                        calloutY = (-205.0645f);
                                        calloutZ = 7.512281f;
                                        calloutHeading = 357.5513f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(24873));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(25003);
                                        break;
                                    }

                                // Case 3 rises to Z 9.65 from about 7.5 in cases 1 and 2.
                                case 3:
                                    {
                                        calloutX = (-426.9706f);
                                        calloutY = (-197.5849f);
                                        calloutZ = 9.648861f;
                                        calloutHeading = 357.9305f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(25124));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(25249);
                                        break;
                                    }

                                // Case 4 has keys 25366 and 25483 to itself and a heading near
                                // 178.
                                case 4:
                                    {
                                        calloutX = (-299.5854f);
                                        calloutY = (-199.1634f);
                                        calloutZ = 14.27651f;
                                        calloutHeading = 178.2732f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(25366));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(25483);
                                        break;
                                    }

                                // Case 5 is about 120 units from case 4 (dx 99.8, dy -67.08) with
                                // its own keys.
                                case 5:
                                    {
                                        calloutX = (-199.7823f);
                                        calloutY = (-266.2465f);
                                        calloutZ = 14.33332f;
                                        calloutHeading = 179.8596f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(25592));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(25711);
                                        break;
                                    }

                                // Case 6's heading of 359.50 is about half a turn from case 7's
                                // 179.35, and the two sites lie about 33.7 units apart.
                                case 6:
                                    {
                                        calloutX = (-126.6444f);
                                        calloutY = (-262.573f);
                                        calloutZ = 12.29628f;
                                        calloutHeading = 359.5046f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(25822));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(25945);
                                        break;
                                    }

                                // The X value -93.2 is written with fewer digits than its
                                // neighbours; it is an ordinary float constant.
                                case 7:
                                    {
                                        calloutX = -93.2f;
                                        calloutY = (-267.0347f);
                                        calloutZ = 13.45044f;
                                        calloutHeading = 179.347f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(26060));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(26183);
                                        break;
                                    }

                                // Case 8 has keys 26298 and 26421, which no other case shares.
                                case 8:
                                    {
                                        calloutX = (-8.570253f);
                                        calloutY = (-194.1004f);
                                        calloutZ = 14.27818f;
                                        calloutHeading = 176.455f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(26298));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(26421);
                                        break;
                                    }

                                // Case 9 has keys of its own; its heading of 184.62 is within 6
                                // degrees of case 10's 178.81.
                                case 9:
                                    {
                                        calloutX = 23.05713f;
                                        calloutY = (-265.5417f);
                                        calloutZ = 14.59798f;
                                        calloutHeading = 184.6248f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(26536));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(26663);
                                        break;
                                    }

                                // Cases 10 and 11 have almost the same X, 79.18 against 80.22, and
                                // lie about 71.9 units apart along Y.
                                case 10:
                                    {
                                        calloutX = 79.17655f;
                                        calloutY = (-270.1692f);
                                        calloutZ = 14.80853f;
                                        calloutHeading = 178.8123f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(26782));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(26901);
                                        break;
                                    }

                                // Case 11 has keys 27012 and 27127, which no other case shares.
                                case 11:
                                    {
                                        calloutX = 80.2196f;
                                        calloutY = (-198.2587f);
                                        calloutZ = 14.49372f;
                                        calloutHeading = 181.5611f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(27012));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(27127);
                                        break;
                                    }

                                // Case 12's heading of 234.21 is one of the few in this table that
                                // is not near a quarter turn.
                                case 12:
                                    {
                                        calloutX = 143.6852f;
                                        calloutY = (-403.3301f);
                                        calloutZ = 14.55541f;
                                        calloutHeading = 234.2144f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(27234));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(27353);
                                        break;
                                    }

                                // Case 13 is about 57.8 units from case 12 (dx -57.6, dy -4.97)
                                // with a heading near 89.
                                case 13:
                                    {
                                        calloutX = 86.08887f;
                                        calloutY = (-408.3049f);
                                        calloutZ = 14.55254f;
                                        calloutHeading = 89.01766f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(27464));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(27589);
                                        break;
                                    }

                                // Cases 14 and 15 are about 21.3 units apart (dx 4.19, dy -20.92)
                                // with headings near 180.
                                case 14:
                                    {
                                        calloutX = 12.09671f;
                                        calloutY = (-439.7622f);
                                        calloutZ = 14.3987f;
                                        calloutHeading = 181.9977f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(27706));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(27829);
                                        break;
                                    }

                                // Keys 27944 and 28067 are shared with case 18, giving this text
                                // on 2 of 47 rolls, about 4.3%.
                                case 15:
                                    {
                                        calloutX = 16.28966f;
                                        calloutY = (-460.6811f);
                                        calloutZ = 14.37706f;
                                        calloutHeading = 179.7334f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(27944));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(28067);
                                        break;
                                    }

                                // Case 16's X of 0.1679 is the closest to zero in the accident
                                // table.
                                case 16:
                                    {
                                        calloutX = 0.1679285f;
                                        calloutY = (-369.1306f);
                                        calloutZ = 14.4616f;
                                        calloutHeading = 178.7609f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(28182));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(28287);
                                        break;
                                    }

                                // Case 17's heading of 117.30 is another value off the quarter
                                // turns.
                                case 17:
                                    {
                                        calloutX = 23.44434f;
                                        calloutY = (-345.7203f);
                                        calloutZ = 14.4672f;
                                        calloutHeading = 117.3015f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(28384));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(28489);
                                        break;
                                    }

                                // Case 18 reuses case 15's keys about 71 units away, mostly along
                                // -Y (dx -8.49, dy -70.64).
                                case 18:
                                    {
                                        calloutX = 7.802248f;
                                        calloutY = (-531.3224f);
                                        calloutZ = 14.34589f;
                                        calloutHeading = 156.0774f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(27944));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(28067);
                                        break;
                                    }

                                // Cases 19 and 20 are about 22 units apart (dx 18.76, dy -11.41),
                                // each with its own keys.
                                case 19:
                                    {
                                        calloutX = 12.63547f;
                                        calloutY = (-590.0057f);
                                        calloutZ = 14.35723f;
                                        calloutHeading = 177.0595f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(28586));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(28707);
                                        break;
                                    }

                                // Case 20 has keys 28820 and 28945 to itself and a heading near
                                // 270.
                                case 20:
                                    {
                                        calloutX = 31.39155f;
                                        calloutY = (-601.4113f);
                                        calloutZ = 14.45818f;
                                        calloutHeading = 268.55f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(28820));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(28945);
                                        break;
                                    }

                                // Case 21 has keys 29062 and 29153 to itself; its Z of 10.96 is
                                // below the band of about 14 that most neighbouring sites share.
                                case 21:
                                    {
                                        calloutX = (-51.97487f);
                                        calloutY = (-696.6974f);
                                        calloutZ = 10.95932f;
                                        calloutHeading = 180.0077f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(29062));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(29153);
                                        break;
                                    }

                                // Case 22 has keys 29236 and 29355 to itself and a heading of
                                // 357.51.
                                case 22:
                                    {
                                        calloutX = (-129.309f);
                                        calloutY = (-572.1832f);
                                        calloutZ = 14.53024f;
                                        calloutHeading = 357.5114f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(29236));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(29355);
                                        break;
                                    }

                                // Case 23's heading, 29.29, is far from any quarter turn.
                                case 23:
                                    {
                                        calloutX = (-176.1965f);
                                        calloutY = (-445.52f);
                                        calloutZ = 14.15152f;
                                        calloutHeading = 29.28791f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(29466));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(29585);
                                        break;
                                    }

                                // Case 24 lies about 77.5 units from case 23, almost entirely
                                // along Y, with its own keys.
                                case 24:
                                    {
                                        calloutX = (-179.4664f);
                                        calloutY = (-368.0583f);
                                        calloutZ = 14.33823f;
                                        calloutHeading = 269.2061f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(29696));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(29781);
                                        break;
                                    }

                                // Case 25 has keys of its own, and its Z drops to 7.27.
                                case 25:
                                    {
                                        calloutX = (-137.6531f);
                                        calloutY = (-739.9348f);
                                        calloutZ = 7.273072f;
                                        calloutHeading = 163.518f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(29858));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(29977);
                                        break;
                                    }

                                // Cases 26 to 35 all sit at Z below 5, the lowest accident sites.
                                case 26:
                                    {
                                        calloutX = 18.25848f;
                                        calloutY = (-783.2579f);
                                        calloutZ = 4.801487f;
                                        calloutHeading = 303.4258f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(30088));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(30211);
                                        break;
                                    }

                                // Case 27 has keys 30326 and 30449 to itself and a heading of
                                // 118.84.
                                case 27:
                                    {
                                        calloutX = 60.97901f;
                                        calloutY = (-844.815f);
                                        calloutZ = 4.574548f;
                                        calloutHeading = 118.8369f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(30326));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(30449);
                                        break;
                                    }

                                // Case 28 has keys 30564 and 30689 to itself and a heading of
                                // 299.67.
                                case 28:
                                    {
                                        calloutX = 116.8951f;
                                        calloutY = (-801.9427f);
                                        calloutZ = 4.481018f;
                                        calloutHeading = 299.6687f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(30564));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(30689);
                                        break;
                                    }

                                // Cases 29 and 30 share keys 30806 and 30925, 2 of 47 rolls or
                                // about 4.3%, and lie about 17.3 units apart.
                                case 29:
                                    {
                                        calloutX = 174.4617f;
                                        calloutY = (-671.2144f);
                                        calloutZ = 4.685916f;
                                        calloutHeading = 118.9014f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(30806));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(30925);
                                        break;
                                    }

                                // Case 30 turns the vehicle to 177.69 against case 29's 118.90, a
                                // difference of about 59 degrees.
                                case 30:
                                    {
                                        calloutX = 157.3622f;
                                        calloutY = (-668.8278f);
                                        calloutZ = 4.566629f;
                                        calloutHeading = 177.6906f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(30806));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(30925);
                                        break;
                                    }

                                // Case 31 has keys 31036 and 31166 to itself and a heading of
                                // 318.84.
                                case 31:
                                    {
                                        calloutX = 230.2111f;
                                        calloutY = (-760.2802f);
                                        calloutZ = 4.581699f;
                                        calloutHeading = 318.8418f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(31036));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(31166);
                                        break;
                                    }

                                // Cases 32 and 33 share keys 31287 and 31400 and lie about 19
                                // units apart (dx 3.11, dy 18.77).
                                case 32:
                                    {
                                        calloutX = 296.5233f;
                                        calloutY = (-689.4662f);
                                        calloutZ = 4.32393f;
                                        calloutHeading = 238.6213f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(31287));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(31400);
                                        break;
                                    }

                                // Case 33's heading, 327.78, is about 89 degrees from case 32's
                                // 238.62.
                                case 33:
                                    {
                                        calloutX = 299.6319f;
                                        calloutY = (-670.7006f);
                                        calloutZ = 4.354568f;
                                        calloutHeading = 327.7845f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(31287));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(31400);
                                        break;
                                    }
                                // Cases 34 and 35 lie about 16.1 units apart along Y with headings
                                // near 0, but their keys differ.
                                case 34:
                                    {
                                        calloutX = 262.4779f;
                                        calloutY = (-280.1002f);
                                        calloutZ = 4.56671f;
                                        calloutHeading = 0.8436144f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(31505));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(31628);
                                        break;
                                    }
                                // Case 35 has keys 31743 and 31873 to itself.
                                case 35:
                                    {
                                        calloutX = 262.1164f;
                                        calloutY = (-263.99f);
                                        calloutZ = 4.585056f;
                                        calloutHeading = 358.3604f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(31743));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(31873);
                                        break;
                                    }
                                // Case 36 sits at Z 8.71, between the low band near 4.5 and the
                                // band near 14.5.
                                case 36:
                                    {
                                        calloutX = 210.1538f;
                                        calloutY = (-530.8362f);
                                        calloutZ = 8.709073f;
                                        calloutHeading = 270.5878f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(31994));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(32113);
                                        break;
                                    }
                                // Cases 37, 38 and 39 sit within about 12 units of each other near
                                // Z 5; case 39 is about 9.3 units from case 37.
                                case 37:
                                    {
                                        calloutX = 198.5636f;
                                        calloutY = (-370.9149f);
                                        calloutZ = 4.767103f;
                                        calloutHeading = 87.46918f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(32224));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(32349);
                                        break;
                                    }
                                // Case 38 is about 11.9 units from case 37 (dx 8.12, dy 8.64) and
                                // faces about half a turn away, 268.65 against 87.47.
                                case 38:
                                    {
                                        calloutX = 206.6881f;
                                        calloutY = (-362.274f);
                                        calloutZ = 4.919739f;
                                        calloutHeading = 268.6533f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(32466));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(32591);
                                        break;
                                    }
                                // Case 39's heading of 71.49 is off the quarter turns, unlike
                                // cases 37 and 38.
                                case 39:
                                    {
                                        calloutX = 198.1287f;
                                        calloutY = (-380.2341f);
                                        calloutZ = 5.77531f;
                                        calloutHeading = 71.4947f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(32708));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(32835);
                                        break;
                                    }
                                // Case 40 is about 43.4 units from case 37 horizontally but about
                                // 9.7 units higher, Z 14.46 against 4.77.
                                case 40:
                                    {
                                        calloutX = 155.833f;
                                        calloutY = (-363.4318f);
                                        calloutZ = 14.45736f;
                                        calloutHeading = 92.2087f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(32954));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(33081);
                                        break;
                                    }
                                // Case 41 lies about 19.7 units from case 46 horizontally and
                                // about 9.9 units above it.
                                case 41:
                                    {
                                        calloutX = 205.2088f;
                                        calloutY = (-413.5724f);
                                        calloutZ = 14.71126f;
                                        calloutHeading = 270.2438f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(33200));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(33317);
                                        break;
                                    }
                                // Case 42 sits at Z 27.61, well above the neighbouring sites near
                                // 14.5.
                                case 42:
                                    {
                                        calloutX = 305.7037f;
                                        calloutY = (-414.3286f);
                                        calloutZ = 27.61087f;
                                        calloutHeading = 268.6506f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(33426));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(33551);
                                        break;
                                    }
                                // At Z 36.59, case 43 is the highest accident site.
                                case 43:
                                    {
                                        calloutX = 415.7825f;
                                        calloutY = (-417.4833f);
                                        calloutZ = 36.58955f;
                                        calloutHeading = 270.9558f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(33668));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(33755);
                                        break;
                                    }
                                // Case 44 has keys 33834 and 33961 to itself and a heading near
                                // 87.
                                case 44:
                                    {
                                        calloutX = 188.8885f;
                                        calloutY = (-402.5702f);
                                        calloutZ = 14.51107f;
                                        calloutHeading = 87.12315f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(33834));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(33961);
                                        break;
                                    }
                                // Case 45 has keys 34080 and 34207 to itself and a heading near
                                // 269.
                                case 45:
                                    {
                                        calloutX = 157.1847f;
                                        calloutY = (-451.3707f);
                                        calloutZ = 14.45343f;
                                        calloutHeading = 268.8666f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(34080));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(34207);
                                        break;
                                    }
                                // Case 46 is the largest value Next(47) can return; a case 47
                                // would need the bound raised to 48.
                                case 46:
                                    {
                                        calloutX = 205.8092f;
                                        calloutY = (-433.2499f);
                                        calloutZ = 4.835494f;
                                        calloutHeading = 285.1574f;
                                        calloutDescription = ((Strings.Get(16520) + unitLabel) +
                                        Strings.Get(34326));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(34453);
                                        break;
                                    }
                            }
                        }
                        #endregion
                        #region "Random Bank Robbery"
                        // Tested on its own like the accident block, so it runs only when
                        // stationIndex is exactly 2.
                        if (stationIndex == 2)
                        {
                            // Next(36) returns 0 to 35, which matches cases 0 to 35 of this
                            // switch. Adding a case means raising this bound by one.
                            switch (randomSource.Next(36))
                            {
                                // Case 0 is drawn with a chance of 1 in 36, about 2.8%. It lies
                                // about 19.6 units from case 1, and the two face about half a turn
                                // apart (93.19 against 269.03).
                                case 0:
                                    {
                                        calloutX = (-491.6979f);
                                        calloutY = 224.2965f;
                                        calloutZ = 9.614062f;
                                        calloutHeading = 93.19431f;
                                        // Robbery descriptions use their own prefix. The spoken
                                        // text still starts with the same prefix used for fires
                                        // and accidents.
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(34746));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(34878);
                                        break;
                                    }

                                // Case 1 has keys 35001 and 35128 to itself.
                                case 1:
                                    {
                                        calloutX = (-472.2202f);
                                        calloutY = 226.7142f;
                                        calloutZ = 9.617352f;
                                        calloutHeading = 269.0287f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(35001));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(35128);
                                        break;
                                    }

                                // Case 2 is about 47.5 units from case 1 along -Y with a heading
                                // near 180.
                                case 2:
                                    {
                                        calloutX = (-472.6387f);
                                        calloutY = 179.1921f;
                                        calloutZ = 9.61376f;
                                        calloutHeading = 179.5161f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(35247));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(35368);
                                        break;
                                    }

                                // Case 3 has keys 35481 and 35574 to itself and a heading near
                                // 269.
                                case 3:
                                    {
                                        calloutX = (-427.7325f);
                                        calloutY = 74.6227f;
                                        calloutZ = 9.61499f;
                                        calloutHeading = 269.3755f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(35481));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(35574);
                                        break;
                                    }

                                // Cases 4 and 5 share keys 35659 and 35789, lie about 14.3 units
                                // apart, and have headings within 0.25 degrees.
                                case 4:
                                    {
                                        calloutX = (-437.0667f);
                                        calloutY = (-24.39047f);
                                        calloutZ = 9.618217f;
                                        calloutHeading = 354.8541f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(35659));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(35789);
                                        break;
                                    }

                                // Case 6 is only about 8.7 units from this site but uses different
                                // keys, so the two read differently.
                                case 5:
                                    {
                                        calloutX = (-428.1789f);
                                        calloutY = (-13.21132f);
                                        calloutZ = 9.614172f;
                                        calloutHeading = 354.6072f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(35659));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(35789);
                                        break;
                                    }

                                // Case 6 has keys 35910 and 36031 to itself and a heading near 92.
                                case 6:
                                    {
                                        calloutX = (-423.4131f);
                                        calloutY = (-5.892569f);
                                        calloutZ = 9.617301f;
                                        calloutHeading = 92.03641f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(35910));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(36031);
                                        break;
                                    }

                                // Case 7's spoken key 15488 is used by no other case, so this
                                // site's spoken text is its own; its Z of 12.00 sits between the
                                // bands near 9.6 and 14.4.
                                case 7:
                                    {
                                        calloutX = (-410.0319f);
                                        calloutY = (-65.79139f);
                                        calloutZ = 12.00051f;
                                        calloutHeading = 2.223896f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(36144));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(15488);
                                        break;
                                    }

                                // Case 8 lies about 552 units from case 7 along X; the robbery
                                // sites from here on mostly sit at Z near 14.4.
                                case 8:
                                    {
                                        calloutX = 142.1065f;
                                        calloutY = 57.29456f;
                                        calloutZ = 14.4567f;
                                        calloutHeading = 357.7057f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(36235));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(36322);
                                        break;
                                    }

                                // Case 9 has keys 36401 and 36484 to itself and a heading near 86.
                                case 9:
                                    {
                                        calloutX = 169.3551f;
                                        calloutY = 158.2802f;
                                        calloutZ = 14.51363f;
                                        calloutHeading = 86.26442f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(36401));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(36484);
                                        break;
                                    }

                                // Cases 10 and 11 share keys 36559 and 36646, lie about 26.9 units
                                // apart, and face about half a turn apart.
                                case 10:
                                    {
                                        calloutX = 145.783f;
                                        calloutY = 341.5283f;
                                        calloutZ = 14.75253f;
                                        calloutHeading = 183.8194f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(36559));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(36646);
                                        break;
                                    }

                                // Case 11 reuses case 10's keys with a heading of 358.70.
                                case 11:
                                    {
                                        calloutX = 162.3345f;
                                        calloutY = 362.6935f;
                                        calloutZ = 14.78194f;
                                        calloutHeading = 358.703f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(36559));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(36646);
                                        break;
                                    }

                                // Case 12 has keys 36725 and 36850 to itself and a heading near
                                // 270.
                                case 12:
                                    {
                                        calloutX = 142.1332f;
                                        calloutY = 579.3557f;
                                        calloutZ = 14.3173f;
                                        calloutHeading = 269.7331f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(36725));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(36850);
                                        break;
                                    }

                                // Case 13 has keys 36967 and 37058 to itself.
                                case 13:
                                    {
                                        calloutX = (-73.1879f);
                                        calloutY = 204.1933f;
                                        calloutZ = 14.50633f;
                                        calloutHeading = 267.8911f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(36967));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(37058);
                                        break;
                                    }

                                // Case 14 sits at Z 13.18, slightly below its neighbours near
                                // 14.4.
                                case 14:
                                    {
                                        calloutX = (-403.4253f);
                                        calloutY = 521.3604f;
                                        calloutZ = 13.17882f;
                                        calloutHeading = 359.2695f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(37141));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(37273);
                                        break;
                                    }

                                // Case 15 has keys 37396 and 37513 to itself and a heading near
                                // 179.
                                case 15:
                                    {
                                        calloutX = (-303.3661f);
                                        calloutY = 523.7184f;
                                        calloutZ = 14.37929f;
                                        calloutHeading = 178.773f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(37396));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(37513);
                                        break;
                                    }

                                // Case 16 lies about 31.6 units from case 15 with a heading within
                                // 1.4 degrees, but its keys differ.
                                case 16:
                                    {
                                        calloutX = (-297.9302f);
                                        calloutY = 492.5897f;
                                        calloutZ = 14.35837f;
                                        calloutHeading = 177.4147f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(37622));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(37701);
                                        break;
                                    }

                                // Cases 17 and 18 share keys 37772 and 37861 and lie about 43.9
                                // units apart (dx 20.49, dy -38.85).
                                case 17:
                                    {
                                        calloutX = (-319.0786f);
                                        calloutY = 455.1832f;
                                        calloutZ = 14.74422f;
                                        calloutHeading = 89.91187f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(37772));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(37861);
                                        break;
                                    }

                                // Case 18 reuses case 17's keys with a heading near 181 instead of
                                // near 90.
                                case 18:
                                    {
                                        calloutX = (-298.5887f);
                                        calloutY = 416.3292f;
                                        calloutZ = 14.38645f;
                                        calloutHeading = 181.1018f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(37772));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(37861);
                                        break;
                                    }

                                // Cases 19 and 20 share keys 37942 and 38065 and lie about 16.7
                                // units apart, almost entirely along X.
                                case 19:
                                    {
                                        calloutX = (-294.7034f);
                                        calloutY = 344.8467f;
                                        calloutZ = 14.42438f;
                                        calloutHeading = 181.0259f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(37942));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(38065);
                                        break;
                                    }

                                // Case 20's heading, 180.25, is within 1 degree of case 19's.
                                case 20:
                                    {
                                        calloutX = (-277.9862f);
                                        calloutY = 345.4291f;
                                        calloutZ = 14.44064f;
                                        calloutHeading = 180.2451f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(37942));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(38065);
                                        break;
                                    }

                                // Cases 21 and 22 share keys 38180 and 38269 and lie about 77.4
                                // units apart (dx -18.79, dy -75.11).
                                case 21:
                                    {
                                        calloutX = (-280.5783f);
                                        calloutY = 296.5551f;
                                        calloutZ = 14.52417f;
                                        calloutHeading = 178.723f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(38180));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(38269);
                                        break;
                                    }

                                // Case 22 reuses case 21's keys with a heading within 1 degree of
                                // it.
                                case 22:
                                    {
                                        calloutX = (-299.3722f);
                                        calloutY = 221.4408f;
                                        calloutZ = 14.42831f;
                                        calloutHeading = 179.5178f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(38180));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(38269);
                                        break;
                                    }

                                // Case 23 has keys 38350 and 38433 to itself and a heading near
                                // 269.
                                case 23:
                                    {
                                        calloutX = (-267.1416f);
                                        calloutY = 184.8264f;
                                        calloutZ = 14.46615f;
                                        calloutHeading = 269.0068f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(38350));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(38433);
                                        break;
                                    }

                                // Case 24's heading of 196.07 is about 16 degrees past half a
                                // turn.
                                case 24:
                                    {
                                        calloutX = (-267.0167f);
                                        calloutY = 475.3679f;
                                        calloutZ = 14.45456f;
                                        calloutHeading = 196.0668f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(38508));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(38587);
                                        break;
                                    }

                                // Cases 25 and 27 share keys 38658 and 38771 and lie about 88.7
                                // units apart.
                                case 25:
                                    {
                                        calloutX = (-280.9565f);
                                        calloutY = 458.9271f;
                                        calloutZ = 14.44616f;
                                        calloutHeading = 89.30218f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(38658));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(38771);
                                        break;
                                    }

                                // Keys 38876 and 39001 are shared by cases 26, 28 and 29, 3 of 36
                                // rolls or about 8.3%, the most frequent robbery text.
                                case 26:
                                    {
                                        calloutX = (-232.0095f);
                                        calloutY = 429.3393f;
                                        calloutZ = 14.46296f;
                                        calloutHeading = 194.3189f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(38876));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(39001);
                                        break;
                                    }

                                // Case 27 reuses case 25's keys with a heading of 187.07 instead
                                // of 89.30.
                                case 27:
                                    {
                                        calloutX = (-231.2119f);
                                        calloutY = 385.5136f;
                                        calloutZ = 14.62114f;
                                        calloutHeading = 187.0742f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(38658));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(38771);
                                        break;
                                    }

                                // Case 28 is the second of the three sites using keys 38876 and
                                // 39001.
                                case 28:
                                    {
                                        calloutX = (-230.4119f);
                                        calloutY = 340.497f;
                                        calloutZ = 14.46744f;
                                        calloutHeading = 193.3297f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(38876));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(39001);
                                        break;
                                    }

                                // Case 29 is the third site using keys 38876 and 39001, about 31
                                // units from case 28.
                                case 29:
                                    {
                                        calloutX = (-213.5273f);
                                        calloutY = 314.0879f;
                                        calloutZ = 14.62447f;
                                        calloutHeading = 191.0669f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(38876));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(39001);
                                        break;
                                    }

                                // Case 30 has keys 39118 and 39243 to itself and a heading near
                                // 178.
                                case 30:
                                    {
                                        calloutX = (-209.1371f);
                                        calloutY = 204.4634f;
                                        calloutZ = 14.6264f;
                                        calloutHeading = 177.5395f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(39118));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(39243);
                                        break;
                                    }

                                // Case 31's Y of 80.78 is lower than the other sites in this
                                // stretch of the table.
                                case 31:
                                    {
                                        calloutX = (-214.5775f);
                                        calloutY = 80.77576f;
                                        calloutZ = 14.39618f;
                                        calloutHeading = 177.8219f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(39360));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(39461);
                                        break;
                                    }

                                // Case 32 has keys 39554 and 39690 to itself.
                                case 32:
                                    {
                                        calloutX = (-192.6602f);
                                        calloutY = 406.845f;
                                        calloutZ = 14.46379f;
                                        calloutHeading = 178.5738f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(39554));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(39690);
                                        break;
                                    }

                                // Cases 33 and 34 share keys 39817 and 39942 and lie about 24.6
                                // units apart, mostly along Y.
                                case 33:
                                    {
                                        calloutX = (-196.4054f);
                                        calloutY = 310.4636f;
                                        calloutZ = 14.6377f;
                                        calloutHeading = 180.8175f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(39817));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(39942);
                                        break;
                                    }

                                // Case 34 reuses case 33's keys with a heading within 1.4 degrees
                                // of it.
                                case 34:
                                    {
                                        calloutX = (-192.8488f);
                                        calloutY = 286.0909f;
                                        calloutZ = 14.49001f;
                                        calloutHeading = 179.4697f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(39817));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(39942);
                                        break;
                                    }

                                // Case 35 is the largest value Next(36) can return; a case 36
                                // would need the bound raised to 37.
                                case 35:
                                    {
                                        calloutX = (-180.7844f);
                                        calloutY = 197.5396f;
                                        calloutZ = 14.42198f;
                                        calloutHeading = 196.4916f;
                                        calloutDescription = ((Strings.Get(34572) + unitLabel) +
                                        Strings.Get(40059));
                                        announcementText = Strings.Get(16827) + unitLabel + Strings.Get(40178);
                                        break;
                                    }
                            }
                        }
                        #endregion
                        // The player's position is read once the site has been chosen. It decides
                        // which announcement sequence plays.
                        Vector3 playerPosition = Player.Character.Position;
                            // The player counts as near if within 45 units of any of these three
                            // fixed points. The single | is the non-short-circuit OR, so all three
                            // distances are always computed. The last two checks read
                            // Player.Character.Position again instead of using playerPosition.
                            if (playerPosition.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45f | Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45f | Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45f)
                            {
                                // Near the fixed points, style 5 plays the same tone-then-speech
                                // sequence as the far branch. Every other style plays an alert,
                                // then a station sound, then the speech.
                                if (unitType == 5)
                                {
                                    // Worked example for the condition above: a player at
                                    // (-271.885, 1542.18, 60) is about 39.6 units from the first
                                    // point, under 45, so the near branch is taken; at Z 70 the
                                    // distance is about 49.6 and the far branch plays instead.
                                    beepSound.Play();
                                    // Wait blocks this script for about 1 second so the tone plays
                                    // before speech starts. Without it, the voice would talk over
                                    // the tone.
                                    Wait(1005);
                                    // SpeakAsync queues the speech and returns immediately. The
                                    // code below therefore runs while the call is still being read
                                    // out.
                                    TTS_call.SpeakAsync(Strings.Get(15676) + announcementText);
                                    // Rate is assigned after the prompt has already been queued.
                                    TTS_call.Rate = -3;
                                }
                                else
                                {
                                    // On this path the two waits add up to 2020 + 1080 = 3100 ms
                                    // before speech starts, and the blip and vehicle come only
                                    // after that.
                                    dispatchStartSound.Play();
                                    // The pause of about 2 seconds lets the alert finish before
                                    // the station sound starts.
                                    Wait(2020);
                                    // Styles 1, 2 and 3 each have their own station sound. Every
                                    // other value, including 5 (which is handled above), uses the
                                    // default.
                                    if (unitType == 1)
                                    {
                                        // unitType 1 also chose its own unitLabel above, so it
                                        // differs from the default in both the station sound and
                                        // the text.
                                        batDispatchSound.Play();
                                    }
                                    else if (unitType == 2)
                                    {
                                        engineDispatchSound.Play();
                                    }
                                    else if (unitType == 3)
                                    {
                                        // unitType 3 gets its own sound here, although the label
                                        // chain gave it the default fragment.
                                        ladderDispatchSound.Play();
                                    }
                                    else
                                    {
                                        // Reached by 0, 4, negative values and anything else that
                                        // is not 1, 2 or 3. unitType 5 never gets here, because
                                        // the outer test sent it to the tone path.
                                        rescueDispatchSound.Play();
                                    }
                                    // The pause of about 1 second separates the station sound from
                                    // the speech. Unlike the tone path, the spoken text here has
                                    // no extra prefix.
                                    Wait(1080);
                                    // The returned Prompt is kept in a local variable and not used
                                    // afterwards.
                                    Prompt prompt = TTS_call.SpeakAsync(announcementText);
                                    // SpeechSynthesizer.Rate takes values from -10 to 10, with 0
                                    // as normal speed; -3 is slower, and all three speech paths
                                    // write the same value.
                                    TTS_call.Rate = -3;
                                }
                            }
                            else
                            {
                                // Away from the three points, the tone-and-prefix sequence plays
                                // no matter what unitType is set to.
                                beepSound.Play();
                                // Same 1005 ms pause as the near-point tone path, so both tone
                                // paths put the blip up after the same delay.
                                Wait(1005);
                                // Worked trace for fire case 1: the spoken string is
                                // Strings.Get(15676) + Strings.Get(16827) + unitLabel +
                                // Strings.Get(16858).
                                Prompt prompt2 = TTS_call.SpeakAsync(Strings.Get(15676) + announcementText);
                                TTS_call.Rate = -3;
                            }
                            // The blip marks the site chosen above. RouteActive draws the route
                            // from the player to it.
                            calloutBlip = Blip.AddBlip(new Vector3(calloutX, calloutY, calloutZ));
                            // The blip is kept in the shared field calloutBlip rather than a
                            // local, and its icon, colour, name and Friendly flag are all set
                            // before RouteActive.
                            calloutBlip.Icon = BlipIcon.Building_Garage;
                            calloutBlip.Color = BlipColor.Red;
                            // The blip label comes from key 40295 for every site, whether fire,
                            // accident or robbery.
                            calloutBlip.Name = Strings.Get(40295);
                            calloutBlip.Friendly = true;
                            calloutBlip.RouteActive = true;
                            // calloutActive is set before the vehicle is created. If spawning
                            // fails, the callout still counts as running and the blip stays.
                            calloutActive = true;
                        // The vehicle is created at the site's coordinates. Its heading is applied
                        // later, once it exists.
                        calloutVehicle = World.CreateVehicle(new Vector3(calloutX, calloutY,
                            calloutZ));
                            // This loop polls up to 600 times, waiting 5 ms each time, so the
                            // waits add up to about 600 × 5 = 3000 ms at most. It stops as soon as
                            // the vehicle exists.
                            for (int i = 0; i < 600; i++)
                            {
                                // Game.Exists is checked before each wait, so a vehicle that
                                // already exists costs no wait at all; the worst case is 600 waits
                                // of 5 ms.
                                if (Game.Exists(calloutVehicle))
                                {
                                    break;
                                }
                                // The loop counter alone bounds the polling; elapsed time is never
                                // measured, so each Wait(5) may take longer than 5 ms in practice.
                                Wait(5);
                            }
                            // This check runs after the loop whether it stopped early or ran all
                            // 600 times. Only a vehicle that never appeared takes this branch.
                            if (!Game.Exists(calloutVehicle))
                            {
                                // Runs only when calloutVehicle still does not exist after
                                // polling. It passes Strings.Get(240), Strings.Get(40326), 3000
                                // and 1 to Function.Call under the name Strings.Get(167), and none
                                // of the heading or fire steps run.
                                Function.Call(Strings.Get(167), new Parameter[]
                                {
                        Strings.Get(240),
                        Strings.Get(40326),
                        3000,
                        1
                                });
                            }
                            else
                            {
                                // This flag marks the vehicle as needed by the script, so the game
                                // does not remove it while the callout is running.
                                calloutVehicle.isRequiredForMission = true;
                                // The heading must be set before PlaceOnGroundProperly and before
                                // the offset fires below, which are placed in the vehicle's own
                                // frame.
                                calloutVehicle.Heading = calloutHeading;
                                // Called after Heading is set, so the vehicle is settled in its
                                // final orientation.
                                calloutVehicle.PlaceOnGroundProperly();
                                // The engine health value is set right before the vehicle is set
                                // on fire.
                                calloutVehicle.EngineHealth = 1000f;
                                // isOnFire is set before any World.StartFire call, so the vehicle
                                // itself is flagged as burning before the scripted fires are
                                // placed.
                                calloutVehicle.isOnFire = true;
                                // The first fire starts exactly at the vehicle's position, using
                                // default arguments. The calls that follow scatter more fires at
                                // growing radii, from 0.01 to 1 unit, so the flames cover the
                                // whole body instead of one point.
                                ScriptedFire scriptedFire = World.StartFire(calloutVehicle.Position);
                                // Each Around call reads calloutVehicle.Position afresh; every
                                // scattered fire is passed the same two extra arguments, 20 and
                                // 25.0.
                                World.StartFire(calloutVehicle.Position.Around(0.01f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.02f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.03f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.08f), 20, 25.0f);
                                // Radius 0.03 appears twice, here and two calls earlier, so two
                                // fires are started at that offset.
                                World.StartFire(calloutVehicle.Position.Around(0.03f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.04f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.05f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.06f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.07f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.1f), 20, 25.0f);
                                // Counting the fire at the bare position, this is the twelfth
                                // fire; the four scattered fires below and the three offset fires
                                // bring the total to 19 per callout.
                                World.StartFire(calloutVehicle.Position.Around(0.2f), 20, 25.0f);
                                // Only this fire and two others (the first one and the one at
                                // radius 1) keep a handle. The rest are started and never
                                // referenced.
                                ScriptedFire scriptedFire2 = World.StartFire(calloutVehicle.Position.Around(0.25f), 20, 25.0f);
                                // Radii 0.5 and 0.6 fill the gap between 0.25 and the widest
                                // radius, 1.
                                World.StartFire(calloutVehicle.Position.Around(0.5f), 20, 25.0f);
                                World.StartFire(calloutVehicle.Position.Around(0.6f), 20, 25.0f);
                                // Radius 1 is the widest of the scattered fires, and its handle is
                                // kept in scriptedFire3.
                                ScriptedFire scriptedFire3 = World.StartFire(calloutVehicle.Position.Around(1f), 20, 25.0f);
                                // These three offsets are given relative to the vehicle, so they
                                // rotate with its heading. The last two use larger arguments (35)
                                // than the scattered fires (20 and 25.0).
                                World.StartFire(calloutVehicle.GetOffsetPosition(new Vector3(0f, 0.5f, 0.2f)), 20, 25.0f);
                                // Together with the first offset fire, these step along the
                                // vehicle's Y axis at 0.5, 0.3 and 0.1, with Z offsets between 0.2
                                // and 0.3.
                                World.StartFire(calloutVehicle.GetOffsetPosition(new Vector3(0f, 0.3f, 0.3f)), 35, 35.0f);
                                World.StartFire(calloutVehicle.GetOffsetPosition(new Vector3(0f, 0.1f, 0.2f)), 35, 35.0f);
                            }
                        // The info overlay is drawn every frame from here on. The handler is
                        // attached only when a new callout was started in this call.
                        PerFrameDrawing += new GraphicsEventHandler(OnPerFrameDrawingCalloutInfo);
                        // calloutInfoVisible is raised after the handler is attached, and this
                        // method never lowers it.
                        calloutInfoVisible = true;
                    }
                    // The script ticks every 10 ms. This and the Tick subscription run whenever
                    // both checks passed, even if a callout was already active; as with the key
                    // handler, one copy is kept.
                    Interval = 10;
                    // Interval is a property of this Fire script instance, so the 10 ms value set
                    // above holds for every Tick handler it has, not only this one.
                    Tick -= new EventHandler(OnBurningVehicleTick);
                    Tick += new EventHandler(OnBurningVehicleTick);
                }
            }
        }
    }
}
