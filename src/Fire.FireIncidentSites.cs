/*
 * Fills eight shared fields of the Fire class with one randomly chosen incident: a point triple
 * calloutX/calloutY/calloutZ, two effect-name strings built from the caller's prefix and name, and
 * a second point triple fireX/fireY/fireZ with a heading calloutHeading. PickFireLocation reads
 * stationIndex to choose one of three hard-coded tables and randomSource to choose a row in it. It
 * returns nothing and only writes fields, so callers read those fields after the call and before
 * anything picks again. Table 0 holds 62 rows grouped around thirteen calloutX/calloutY/calloutZ
 * points, while tables 1 and 2 each hold two rows around a single point.
 */
using GTA;
using GTA.Native;

namespace fire
{
    public partial class Fire : Script
    {
        /// <summary>
        /// Picks one fire incident for the current mode and writes its fields: calloutX/calloutY/calloutZ for the fire,
        /// calloutDescription and locationText for the effect names, and fireX/fireY/fireZ plus calloutHeading for where the
        /// responder is placed and which way they face. Every case sets all eight fields, so no
        /// value from an earlier pick survives. Both effect names are built from prefix and name,
        /// so the same spot yields different names for different arguments.
        /// </summary>
        void PickFireLocation(string name, string prefix)
        {
            // The building table has cases 0 to 61, which is 62 entries, matching Next(62) with
            // its exclusive upper bound. If a case is added or removed, this count must change
            // with it. Otherwise some cases are never picked, or a value with no case leaves the
            // fields as they were.
            int i = randomSource.Next(62);
            // Mode 0 is the building scenario. Many fire spots are used several times with
            // different responder positions, so each spot is weighted by how many cases it has.
            if (stationIndex == 0)
            {
                // Cases are grouped by fire position. Within a group, calloutX/calloutY/calloutZ, calloutDescription and locationText are
                // identical, and only the responder position and heading differ. For example,
                // cases 1 to 4 keep the fire at (-448.781, 1441.001, 15.08594) and step fireZ through
                // about 20.09, 24.09, 28.09 and 32.09.
                switch (i)
                {
                    // The responder stands about 17.5 units from the fire in y (1474.742 versus
                    // 1492.223) and about 2 units higher in z.
                    case 0:
                        // Case 0 is the only row for its calloutX/calloutY/calloutZ point. With
                        // Next(62) drawing each row with chance 1/62, this point comes up about
                        // 1.6% of the time, the lowest weight of the thirteen points in this
                        // table.
                        calloutX = -422.1335f;
                        calloutY = 1492.223f;
                        calloutZ = 18.17426f;
                        // The hash string is plain concatenation with no separators: for prefix
                        // "A" and name "B" it becomes "SG_Part_FireAFire_PB176". C# concatenates a
                        // null prefix or name as nothing, so no exception is thrown here, but the
                        // result then lacks that part.
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "176";
                        // locationText puts locationTextInfix between prefix and name and adds an
                        // underscore before its number. The number here ("_36") has no arithmetic
                        // link to the hash number ("176"). Each pair is written out per row, so
                        // changing a string for one point means changing it in every row of that
                        // point's group.
                        locationText = prefix + locationTextInfix + name + "_36";
                        fireX = -423.5143f;
                        fireY = 1474.742f;
                        fireZ = 20.1656f;
                        // Every heading in the three tables lies between about 1.58 and 359.35,
                        // inside a single 0 to 360 turn. No value is negative or goes past 360.
                        calloutHeading = 153.1967f;
                        break;
                    // Cases 1 to 4 share fire spot "179" with effect suffix "_16". Cases 33 to 36
                    // and 41 to 56 also use hash suffix "179", but with fire suffix "_17". The two
                    // strings therefore do not map one to one.
                    case 1:
                        // In case 1, fireX is about 18.22 above calloutX and fireY about 2.79
                        // below calloutY. That is a horizontal gap of about 18.4 (the square root
                        // of 18.22 squared plus 2.79 squared), with fireZ about 5.0 above
                        // calloutZ.
                        calloutX = -448.781f;
                        calloutY = 1441.001f;
                        calloutZ = 15.08594f;
                        // Hash number "179" is written in cases 1 to 4, 33 to 36 and 41 to 56.
                        // That is 24 of 62 rows, so about 38.7% of building picks produce this
                        // hash even though the rows come from three different
                        // calloutX/calloutY/calloutZ points.
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_16";
                        fireX = -430.5596f;
                        fireY = 1438.209f;
                        fireZ = 20.0923f;
                        // Here fireX is greater than calloutX and the heading is about 85. The
                        // other rows of this group stay between about 83 and 95, so the group
                        // keeps one facing while only the height changes.
                        calloutHeading = 85.0722f;
                        break;
                    case 2:
                        // Rows 2 to 4 copy the five shared assignments of row 1 verbatim. A change
                        // to this group's point or either string has to be made in all four rows,
                        // or picks of the same group will disagree.
                        calloutX = -448.781f;
                        calloutY = 1441.001f;
                        calloutZ = 15.08594f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_16";
                        // Same fire as case 1. The responder is moved to the next height step (fireZ
                        // about 24.09), a rise of roughly 4 units per step.
                        fireX = -429.5027f;
                        fireY = 1438.122f;
                        fireZ = 24.09157f;
                        calloutHeading = 88.94987f;
                        break;
                    case 3:
                        calloutX = -448.781f;
                        calloutY = 1441.001f;
                        calloutZ = 15.08594f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_16";
                        // Case 3 moves fireX to about -433.11, roughly 3.6 units lower than case
                        // 2's -429.50, so the height steps do not stack on one exact vertical
                        // line.
                        fireX = -433.1127f;
                        fireY = 1438.153f;
                        fireZ = 28.092f;
                        calloutHeading = 82.86788f;
                        break;
                    case 4:
                        calloutX = -448.781f;
                        calloutY = 1441.001f;
                        calloutZ = 15.08594f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_16";
                        // Case 4 is the top step of this group: fireZ 32.09 is 12 units above case
                        // 1's 20.09 and about 17 above calloutZ 15.09.
                        fireX = -430.7803f;
                        fireY = 1438.186f;
                        fireZ = 32.09085f;
                        calloutHeading = 94.88944f;
                        break;
                    // Cases 5 to 9 share one fire spot at suffix "177". The headings differ
                    // widely, from 179.6 to 337.7, even though fireX and fireY barely move.
                    case 5:
                        // This point has five rows (cases 5 to 9), a weight of 5/62 or about 8.1%.
                        // That ties it with cases 57 to 61, second only to the sixteen-row point
                        // of cases 41 to 56.
                        calloutX = -424.4239f;
                        calloutY = 1414.422f;
                        calloutZ = 13.57022f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "177";
                        locationText = prefix + locationTextInfix + name + "_38";
                        // For case 5, fireY is about 14.05 below calloutY and fireZ about 2.89
                        // above calloutZ, while x differs by only about 0.27.
                        fireX = -424.1533f;
                        fireY = 1400.372f;
                        fireZ = 16.46353f;
                        calloutHeading = 179.6367f;
                        break;
                    case 6:
                        calloutX = -424.4239f;
                        calloutY = 1414.422f;
                        calloutZ = 13.57022f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "177";
                        locationText = prefix + locationTextInfix + name + "_38";
                        fireX = -423.9933f;
                        fireY = 1400.567f;
                        // Case 6 raises fireZ to 20.46, the second rung of a ladder that runs
                        // 16.46, 20.46, 24.46, 28.46 and 32.46 across cases 5 to 9.
                        fireZ = 20.4633f;
                        // In this group the heading jumps from 179.6 in case 5 to 309.7 here,
                        // while the position moves by less than one unit.
                        calloutHeading = 309.7161f;
                        break;
                    case 7:
                        calloutX = -424.4239f;
                        calloutY = 1414.422f;
                        calloutZ = 13.57022f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "177";
                        locationText = prefix + locationTextInfix + name + "_38";
                        fireX = -424.0851f;
                        fireY = 1400.538f;
                        fireZ = 24.46131f;
                        calloutHeading = 321.3204f;
                        break;
                    case 8:
                        calloutX = -424.4239f;
                        calloutY = 1414.422f;
                        calloutZ = 13.57022f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "177";
                        locationText = prefix + locationTextInfix + name + "_38";
                        // Case 8 shifts fireY to about 1399.26, roughly 1.1 units below the other
                        // rows of this group, and fireX by about 0.4. Its height 28.46 continues
                        // the 4-unit ladder.
                        fireX = -424.8334f;
                        fireY = 1399.255f;
                        fireZ = 28.46138f;
                        calloutHeading = 337.7445f;
                        break;
                    case 9:
                        calloutX = -424.4239f;
                        calloutY = 1414.422f;
                        calloutZ = 13.57022f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "177";
                        locationText = prefix + locationTextInfix + name + "_38";
                        // Case 9 ends the ladder at fireZ 32.46, four 4-unit steps above case 5's
                        // 16.46 and about 18.9 above calloutZ.
                        fireX = -424.4211f;
                        fireY = 1400.192f;
                        fireZ = 32.46167f;
                        calloutHeading = 326.0553f;
                        break;
                    // Cases 10 to 13 share fire spot "178". The responder fireZ climbs from about
                    // 28.07 to 40.07 in steps of 4.
                    case 10:
                        // This group has the highest calloutZ in the building table, about 22.90.
                        // The other twelve points range from about 13.57 to 21.43.
                        calloutX = -313.8033f;
                        calloutY = 1268.24f;
                        calloutZ = 22.89954f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "178";
                        locationText = prefix + locationTextInfix + name + "_21";
                        // In case 10, fireY is about 16.37 above calloutY, fireX about 1.40 above
                        // calloutX and fireZ about 5.17 above calloutZ.
                        fireX = -312.4026f;
                        fireY = 1284.613f;
                        fireZ = 28.07076f;
                        calloutHeading = 171.2315f;
                        break;
                    case 11:
                        calloutX = -313.8033f;
                        calloutY = 1268.24f;
                        calloutZ = 22.89954f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "178";
                        locationText = prefix + locationTextInfix + name + "_21";
                        fireX = -312.4734f;
                        fireY = 1284.609f;
                        fireZ = 32.0706f;
                        calloutHeading = 180.0345f;
                        break;
                    case 12:
                        calloutX = -313.8033f;
                        calloutY = 1268.24f;
                        calloutZ = 22.89954f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "178";
                        locationText = prefix + locationTextInfix + name + "_21";
                        fireX = -312.4182f;
                        // Case 12 also pulls fireY in to about 1282.84, some 1.8 units closer to
                        // calloutY than the 1284.6 of cases 10 and 11.
                        fireY = 1282.838f;
                        fireZ = 36.07005f;
                        // This heading (124.5) differs from the other cases in this group, which
                        // are near 171 to 180.
                        calloutHeading = 124.5449f;
                        break;
                    case 13:
                        calloutX = -313.8033f;
                        calloutY = 1268.24f;
                        calloutZ = 22.89954f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "178";
                        locationText = prefix + locationTextInfix + name + "_21";
                        fireX = -312.3871f;
                        fireY = 1285.981f;
                        // Case 13 sets fireY to about 1285.98, about 17.7 units from calloutY. It
                        // is the farthest row of this group, at the top height 40.07.
                        fireZ = 40.07014f;
                        calloutHeading = 177.947f;
                        break;
                    // Cases 14 to 17 share fire spot "180". The responder is about 15 to 16.5
                    // units south of the fire in y, with headings around 322 to 355.
                    case 14:
                        // This point lies about 12.0 units in x and 8.7 in y from the point of
                        // cases 18 to 20, about 14.8 apart. It still has its own hash number "180"
                        // and location suffix "_30".
                        calloutX = -304.1279f;
                        calloutY = 1336.821f;
                        calloutZ = 21.43131f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "180";
                        locationText = prefix + locationTextInfix + name + "_30";
                        // In case 14, fireY is about 15.34 below calloutY and fireZ about 4.71
                        // above calloutZ. x differs by only about 0.75.
                        fireX = -304.8802f;
                        fireY = 1321.479f;
                        fireZ = 26.14217f;
                        calloutHeading = 321.799f;
                        break;
                    case 15:
                        calloutX = -304.1279f;
                        calloutY = 1336.821f;
                        calloutZ = 21.43131f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "180";
                        locationText = prefix + locationTextInfix + name + "_30";
                        // Case 15 sits about 1.2 units farther from calloutY than case 14 (1320.30
                        // versus 1321.48). It turns the heading from about 322 to 352, and the
                        // next two rows stay within about 3 degrees of that.
                        fireX = -304.9382f;
                        fireY = 1320.301f;
                        fireZ = 30.14239f;
                        calloutHeading = 352.1527f;
                        break;
                    case 16:
                        calloutX = -304.1279f;
                        calloutY = 1336.821f;
                        calloutZ = 21.43131f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "180";
                        locationText = prefix + locationTextInfix + name + "_30";
                        fireX = -304.852f;
                        fireY = 1320.386f;
                        fireZ = 34.14238f;
                        calloutHeading = 354.7165f;
                        break;
                    case 17:
                        calloutX = -304.1279f;
                        calloutY = 1336.821f;
                        calloutZ = 21.43131f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "180";
                        locationText = prefix + locationTextInfix + name + "_30";
                        // Case 17 is the top of this ladder at fireZ 38.14, three 4-unit steps
                        // above case 14's 26.14.
                        fireX = -305.0975f;
                        fireY = 1320.696f;
                        fireZ = 38.14114f;
                        calloutHeading = 351.3449f;
                        break;
                    // Cases 18 to 20 share fire spot "181" and form a three-step group. This gives
                    // the spot a lower weight than the four-case groups.
                    case 18:
                        calloutX = -316.0908f;
                        calloutY = 1345.523f;
                        calloutZ = 18.67196f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "181";
                        locationText = prefix + locationTextInfix + name + "_29";
                        // In case 18, fireY is about 16.45 above calloutY and fireZ about 5.63
                        // above calloutZ, the largest first-step rise in the table. With three
                        // rows this point has weight 3/62, about 4.8%, against about 6.5% for a
                        // four-row point.
                        fireX = -314.6687f;
                        fireY = 1361.972f;
                        fireZ = 24.30236f;
                        calloutHeading = 176.3309f;
                        break;
                    case 19:
                        calloutX = -316.0908f;
                        calloutY = 1345.523f;
                        calloutZ = 18.67196f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "181";
                        locationText = prefix + locationTextInfix + name + "_29";
                        // Case 19 keeps fireX and fireY within about 0.15 of case 18 and raises
                        // fireZ by 4 to 28.30.
                        fireX = -314.8193f;
                        fireY = 1362.04f;
                        fireZ = 28.30248f;
                        calloutHeading = 170.5355f;
                        break;
                    case 20:
                        calloutX = -316.0908f;
                        calloutY = 1345.523f;
                        calloutZ = 18.67196f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "181";
                        locationText = prefix + locationTextInfix + name + "_29";
                        // Case 20 moves fireY to about 1362.65, roughly 0.7 beyond cases 18 and
                        // 19, at fireZ 32.30.
                        fireX = -314.6111f;
                        fireY = 1362.645f;
                        fireZ = 32.30102f;
                        // This heading (349.8) points roughly opposite to cases 18 and 19 (about
                        // 170 to 176) at almost the same fireX/fireY.
                        calloutHeading = 349.8059f;
                        break;
                    // Cases 21 to 24 share fire spot "182". The responder is about 15 units north
                    // of the fire in y.
                    case 21:
                        calloutX = -312.8788f;
                        calloutY = 1424.381f;
                        calloutZ = 15.11827f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "182";
                        locationText = prefix + locationTextInfix + name + "_18";
                        // In case 21, fireY is about 15.15 above calloutY, fireX about 1.49 above
                        // calloutX and fireZ about 5.16 above calloutZ.
                        fireX = -311.3902f;
                        fireY = 1439.534f;
                        fireZ = 20.27382f;
                        calloutHeading = 162.6206f;
                        break;
                    case 22:
                        calloutX = -312.8788f;
                        calloutY = 1424.381f;
                        calloutZ = 15.11827f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "182";
                        locationText = prefix + locationTextInfix + name + "_18";
                        fireX = -311.1974f;
                        fireY = 1439.689f;
                        fireZ = 24.2739f;
                        calloutHeading = 162.6954f;
                        break;
                    case 23:
                        calloutX = -312.8788f;
                        calloutY = 1424.381f;
                        calloutZ = 15.11827f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "182";
                        locationText = prefix + locationTextInfix + name + "_18";
                        fireX = -311.1709f;
                        // Case 23 moves fireY out to about 1440.57, roughly 1 unit beyond the
                        // other rows. Headings in this group span only about 162.6 to 168.4.
                        fireY = 1440.567f;
                        fireZ = 28.27407f;
                        calloutHeading = 168.3549f;
                        break;
                    case 24:
                        calloutX = -312.8788f;
                        calloutY = 1424.381f;
                        calloutZ = 15.11827f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "182";
                        locationText = prefix + locationTextInfix + name + "_18";
                        // Case 24 ends this group at fireZ 32.27, three steps of 4 above case 21's
                        // 20.27.
                        fireX = -310.8879f;
                        fireY = 1439.721f;
                        fireZ = 32.27278f;
                        calloutHeading = 166.7444f;
                        break;
                    // Cases 25 to 28 share fire spot "183". In case 28, fireZ rises by about 4.8
                    // instead of 4, and the heading is 83.8 rather than near 0.
                    case 25:
                        calloutX = -196.4346f;
                        calloutY = 1414.391f;
                        calloutZ = 20.01795f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "183";
                        locationText = prefix + locationTextInfix + name + "_27";
                        // In case 25, fireY is about 15.26 below calloutY, fireX about 2.4 below
                        // calloutX and fireZ about 5.21 above calloutZ.
                        fireX = -198.8101f;
                        fireY = 1399.128f;
                        fireZ = 25.22669f;
                        calloutHeading = 334.6996f;
                        break;
                    case 26:
                        calloutX = -196.4346f;
                        calloutY = 1414.391f;
                        calloutZ = 20.01795f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "183";
                        locationText = prefix + locationTextInfix + name + "_27";
                        // Case 26 pulls fireY down to about 1396.37, some 2.75 units lower than
                        // case 25, which puts it about 18.0 from calloutY.
                        fireX = -199.0361f;
                        fireY = 1396.374f;
                        fireZ = 29.22764f;
                        calloutHeading = 357.1747f;
                        break;
                    case 27:
                        calloutX = -196.4346f;
                        calloutY = 1414.391f;
                        calloutZ = 20.01795f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "183";
                        locationText = prefix + locationTextInfix + name + "_27";
                        fireX = -199.1063f;
                        fireY = 1397.78f;
                        fireZ = 33.22858f;
                        calloutHeading = 356.0644f;
                        break;
                    case 28:
                        calloutX = -196.4346f;
                        calloutY = 1414.391f;
                        calloutZ = 20.01795f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "183";
                        locationText = prefix + locationTextInfix + name + "_27";
                        // Case 28 also shifts fireX to about -197.81, roughly 1.3 above the other
                        // rows. Its fireY of about 1392.88 is about 21.5 below calloutY, the
                        // farthest of this group.
                        fireX = -197.8129f;
                        fireY = 1392.883f;
                        fireZ = 38.0292f;
                        calloutHeading = 83.77467f;
                        break;
                    // Cases 29 to 32 share fire spot "184". The responder is about 17 units east
                    // of the fire in x.
                    case 29:
                        // This point is about 13.3 units from the point of cases 33 to 36 (9.96 in
                        // x and 8.88 in y). The two groups still use different hash numbers, "184"
                        // and "179", and different location suffixes, "_19" and "_17".
                        calloutX = -146.4f;
                        calloutY = 1383.29f;
                        calloutZ = 20.03152f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "184";
                        locationText = prefix + locationTextInfix + name + "_19";
                        fireX = -129.2137f;
                        fireY = 1381.424f;
                        fireZ = 24.80291f;
                        // Here fireX is greater than calloutX and headings stay between about 80
                        // and 94. Cases 33 to 36, where fireX is less than calloutX, use about 255
                        // to 270, so the two groups face roughly 180 degrees apart.
                        calloutHeading = 93.97353f;
                        break;
                    case 30:
                        calloutX = -146.4f;
                        calloutY = 1383.29f;
                        calloutZ = 20.03152f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "184";
                        locationText = prefix + locationTextInfix + name + "_19";
                        fireX = -129.354f;
                        fireY = 1381.201f;
                        fireZ = 28.80258f;
                        calloutHeading = 80.0358f;
                        break;
                    case 31:
                        calloutX = -146.4f;
                        calloutY = 1383.29f;
                        calloutZ = 20.03152f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "184";
                        locationText = prefix + locationTextInfix + name + "_19";
                        // Case 31 moves fireX to about -130.34, about 1 unit nearer calloutX than
                        // the other rows, at fireZ 32.80.
                        fireX = -130.3367f;
                        fireY = 1381.366f;
                        fireZ = 32.80241f;
                        calloutHeading = 80.0574f;
                        break;
                    case 32:
                        calloutX = -146.4f;
                        calloutY = 1383.29f;
                        calloutZ = 20.03152f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "184";
                        locationText = prefix + locationTextInfix + name + "_19";
                        fireX = -129.876f;
                        fireY = 1381.191f;
                        fireZ = 36.80114f;
                        calloutHeading = 84.13663f;
                        break;
                    // Cases 33 to 36 place the fire at a position different from cases 1 to 4, yet
                    // they use the same hash suffix "179".
                    case 33:
                        // These rows write the same "179" hash and "_17" suffix as cases 41 to 56.
                        // Identical strings therefore appear for two calloutX/calloutY/calloutZ
                        // points about 68 units apart (10.2 in x, 67.3 in y).
                        calloutX = -156.3645f;
                        calloutY = 1374.409f;
                        calloutZ = 20.0142f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        // In case 33, fireX is about 17.67 below calloutX, fireY about 2.29 above
                        // calloutY and fireZ about 4.82 above calloutZ.
                        fireX = -174.0381f;
                        fireY = 1376.696f;
                        fireZ = 24.83167f;
                        calloutHeading = 265.7415f;
                        break;
                    case 34:
                        calloutX = -156.3645f;
                        calloutY = 1374.409f;
                        calloutZ = 20.0142f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        fireX = -173.0559f;
                        fireY = 1376.453f;
                        fireZ = 28.83116f;
                        calloutHeading = 270.4743f;
                        break;
                    case 35:
                        calloutX = -156.3645f;
                        calloutY = 1374.409f;
                        calloutZ = 20.0142f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        fireX = -173.6532f;
                        fireY = 1376.691f;
                        fireZ = 32.83123f;
                        calloutHeading = 260.9983f;
                        break;
                    case 36:
                        calloutX = -156.3645f;
                        calloutY = 1374.409f;
                        calloutZ = 20.0142f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        // Case 36 sits about 1.9 units nearer calloutX than case 33 (-172.10
                        // versus -174.04) and has the lowest heading of the group, about 254.9.
                        fireX = -172.0962f;
                        fireY = 1376.731f;
                        fireZ = 36.82983f;
                        calloutHeading = 254.9162f;
                        break;
                    // Cases 37 to 40 share fire spot "185". The responder is about 17 units south
                    // of the fire in y.
                    case 37:
                        calloutX = -202.0591f;
                        calloutY = 1336.507f;
                        calloutZ = 19.98817f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "185";
                        locationText = prefix + locationTextInfix + name + "_23";
                        // In case 37, fireY is about 17.00 below calloutY, fireX about 2.32 below
                        // calloutX and fireZ about 4.86 above calloutZ.
                        fireX = -204.3752f;
                        fireY = 1319.504f;
                        fireZ = 24.84916f;
                        // Headings in this group straddle the 0/360 boundary (3.79, 355.35,
                        // 357.15, 1.58). A plain numeric average of them is about 179.5, the
                        // opposite direction, so comparing them takes angle arithmetic rather than
                        // plain subtraction.
                        calloutHeading = 3.78523f;
                        break;
                    case 38:
                        calloutX = -202.0591f;
                        calloutY = 1336.507f;
                        calloutZ = 19.98817f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "185";
                        locationText = prefix + locationTextInfix + name + "_23";
                        fireX = -204.5152f;
                        fireY = 1319.507f;
                        fireZ = 28.84894f;
                        calloutHeading = 355.3485f;
                        break;
                    case 39:
                        calloutX = -202.0591f;
                        calloutY = 1336.507f;
                        calloutZ = 19.98817f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "185";
                        locationText = prefix + locationTextInfix + name + "_23";
                        fireX = -204.6108f;
                        fireY = 1319.175f;
                        fireZ = 32.84907f;
                        calloutHeading = 357.1461f;
                        break;
                    case 40:
                        calloutX = -202.0591f;
                        calloutY = 1336.507f;
                        calloutZ = 19.98817f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "185";
                        locationText = prefix + locationTextInfix + name + "_23";
                        // Case 40 moves fireY to about 1320.14, roughly 0.6 nearer calloutY than
                        // the other rows, at the top height 36.85.
                        fireX = -204.5226f;
                        fireY = 1320.14f;
                        fireZ = 36.84755f;
                        calloutHeading = 1.581156f;
                        break;
                    // Cases 41 to 56 all use the same fire at (-146.192, 1307.124, 20.01299). With
                    // 16 of 62 entries, this spot is picked about 26% of the time in mode 0.
                    case 41:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        // In case 41, fireZ is only about 0.43 above calloutZ, the smallest rise
                        // in the table. fireX is about 30.36 and fireY about 17.6 away, a
                        // horizontal gap of about 35.1.
                        fireX = -115.8324f;
                        fireY = 1324.729f;
                        fireZ = 20.44275f;
                        calloutHeading = 75.19234f;
                        break;
                    // From here the responder fireZ is about 26.03, one level above case 41. Cases 49
                    // to 56 move up again to about 30.38.
                    case 42:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        fireX = -118.708f;
                        // The 26.03 level holds seven rows (cases 42 to 48) and the 30.38 level
                        // holds eight (cases 49 to 56). Within this point the upper level is
                        // picked slightly more often, 8/62 against 7/62.
                        fireY = 1327.866f;
                        fireZ = 26.02521f;
                        calloutHeading = 258.4353f;
                        break;
                    case 43:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        // Case 43 and case 56 stand at nearly the same fireX/fireY (-109.24,
                        // 1327.30 and -109.26, 1327.56), one level apart, with headings about 272
                        // and 84. Several upper rows pair with lower rows in this way, turned
                        // roughly 180 degrees.
                        fireX = -109.2404f;
                        fireY = 1327.304f;
                        fireZ = 26.02756f;
                        calloutHeading = 272.4349f;
                        break;
                    // The responder positions in this group range over fireX from about -116 to -57,
                    // so they can be up to about 89 units from the fire in x.
                    case 44:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        // Case 44 pairs with case 55 at about (-102.2, 1311.5). The heading is
                        // 175.0 on the lower level and 359.3 on the upper, about 184 degrees
                        // apart.
                        fireX = -102.1627f;
                        fireY = 1311.55f;
                        fireZ = 26.02997f;
                        calloutHeading = 175.0384f;
                        break;
                    case 45:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        // Case 45 and case 53 both sit near fireY 1301.3, about 5.8 below
                        // calloutY, but about 5.3 apart in x (-90.66 versus -85.39).
                        fireX = -90.66059f;
                        fireY = 1301.335f;
                        fireZ = 26.03321f;
                        calloutHeading = 268.7271f;
                        break;
                    case 46:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        // Case 46 is at fireX about -79.81, roughly 66.4 units from calloutX. The
                        // lower level steps toward greater x along fireY of about 1301.3 from case
                        // 45 to this row.
                        fireX = -79.80749f;
                        fireY = 1301.277f;
                        fireZ = 26.03633f;
                        calloutHeading = 272.061f;
                        break;
                    case 47:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        // Case 47 and case 52 share nearly the same fireX/fireY (about -73.9,
                        // 1312.1). Case 47 faces about 2.1 and case 52, on the level above, about
                        // 177.9, close to opposite.
                        fireX = -73.84518f;
                        fireY = 1312.101f;
                        fireZ = 26.03031f;
                        calloutHeading = 2.059036f;
                        break;
                    case 48:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        // Case 48 is the farthest lower-level row from calloutX, about 81.2 units
                        // in x, with fireY about 20.2 above calloutY.
                        fireX = -64.96613f;
                        fireY = 1327.316f;
                        fireZ = 26.02672f;
                        calloutHeading = 270.0533f;
                        break;
                    // This is the upper level of the cases 41 to 56 group, with fireZ about 30.38.
                    case 49:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        // Case 49 has the greatest fireX of the building table, about -56.94. Its
                        // fireZ of 30.38 is about 4.35 above the 26.03 level and about 10.37 above
                        // calloutZ.
                        fireX = -56.93841f;
                        fireY = 1327.909f;
                        fireZ = 30.38236f;
                        calloutHeading = 101.753f;
                        break;
                    case 50:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        // Case 50 lies about 3.6 units toward lower x from case 48 (-68.54 versus
                        // -64.97) at the same fireY of about 1327.4. It is one level higher and
                        // faces about 84.2 instead of 270.1.
                        fireX = -68.54024f;
                        fireY = 1327.38f;
                        fireZ = 30.37977f;
                        calloutHeading = 84.19077f;
                        break;
                    case 51:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        // Case 51 sits at fireY about 1320.12, about 8 units above cases 47 and
                        // 52, with a heading near 179.7 like case 52.
                        fireX = -73.59001f;
                        fireY = 1320.12f;
                        fireZ = 30.37974f;
                        calloutHeading = 179.678f;
                        break;
                    case 52:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        fireX = -73.9727f;
                        fireY = 1312.077f;
                        fireZ = 30.37976f;
                        calloutHeading = 177.8728f;
                        break;
                    case 53:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        fireX = -85.38863f;
                        fireY = 1301.278f;
                        fireZ = 30.37978f;
                        calloutHeading = 93.7854f;
                        break;
                    case 54:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        // Case 54 sits at fireY about 1301.41, about 5.7 below calloutY. It faces
                        // about 89.2, close to the 93.8 of case 53, which lies a little over 14
                        // units away in x.
                        fireX = -99.78753f;
                        fireY = 1301.411f;
                        fireZ = 30.37976f;
                        calloutHeading = 89.18613f;
                        break;
                    case 55:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        fireX = -102.5617f;
                        fireY = 1311.516f;
                        fireZ = 30.38064f;
                        calloutHeading = 359.3477f;
                        break;
                    case 56:
                        calloutX = -146.192f;
                        calloutY = 1307.124f;
                        calloutZ = 20.01299f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "179";
                        locationText = prefix + locationTextInfix + name + "_17";
                        // Case 56 closes the upper level at fireX about -109.26, about 36.9 units
                        // from calloutX, the nearest upper row to calloutX.
                        fireX = -109.2613f;
                        fireY = 1327.558f;
                        fireZ = 30.38064f;
                        calloutHeading = 84.05864f;
                        break;
                    // Cases 57 to 61 share fire spot "186". The responder fireZ goes from about 15.95
                    // up to 31.95 in steps of 4.
                    case 57:
                        calloutX = -326.707f;
                        calloutY = 1178.393f;
                        calloutZ = 14.36522f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "186";
                        locationText = prefix + locationTextInfix + name + "_37";
                        // In case 57, fireY is about 14.86 above calloutY and fireZ only about
                        // 1.59 above calloutZ. That is the smallest first-step rise of any ladder
                        // except case 41's 0.43.
                        fireX = -327.0024f;
                        fireY = 1193.253f;
                        fireZ = 15.95352f;
                        // The heading here (354.6) is roughly opposite to the other cases in this
                        // group (about 139 to 174).
                        calloutHeading = 354.6f;
                        break;
                    case 58:
                        calloutX = -326.707f;
                        calloutY = 1178.393f;
                        calloutZ = 14.36522f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "186";
                        locationText = prefix + locationTextInfix + name + "_37";
                        fireX = -326.5198f;
                        fireY = 1194.124f;
                        fireZ = 19.95328f;
                        // Case 58 turns to about 174.4. Together with cases 59 and 60 it stays
                        // within about 170 to 175 while fireZ rises 4 units per row.
                        calloutHeading = 174.4238f;
                        break;
                    case 59:
                        calloutX = -326.707f;
                        calloutY = 1178.393f;
                        calloutZ = 14.36522f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "186";
                        locationText = prefix + locationTextInfix + name + "_37";
                        fireX = -326.4452f;
                        fireY = 1194.909f;
                        fireZ = 23.95115f;
                        calloutHeading = 171.7075f;
                        break;
                    case 60:
                        calloutX = -326.707f;
                        calloutY = 1178.393f;
                        calloutZ = 14.36522f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "186";
                        locationText = prefix + locationTextInfix + name + "_37";
                        fireX = -326.5333f;
                        fireY = 1194.212f;
                        fireZ = 27.95118f;
                        calloutHeading = 170.0965f;
                        break;
                    case 61:
                        calloutX = -326.707f;
                        calloutY = 1178.393f;
                        calloutZ = 14.36522f;
                        calloutDescription = "SG_Part_Fire" + prefix + "Fire_P" + name + "186";
                        locationText = prefix + locationTextInfix + name + "_37";
                        // Case 61 ends at fireZ 31.95, about 17.6 above calloutZ. It moves fireY
                        // to about 1192.64, the nearest row of this group to calloutY at about
                        // 14.25 units.
                        fireX = -326.9464f;
                        fireY = 1192.641f;
                        fireZ = 31.95171f;
                        calloutHeading = 139.0681f;
                        break;
                }
            } else if (stationIndex == 1)
            {
                // Next(1, 3) has an exclusive upper bound, so it returns only 1 or 2. These are
                // exactly the two case labels. Widening the range without adding cases would leave
                // the fields unchanged for the new values.
                i = randomSource.Next(1, 3);
                // i was already drawn with Next(62) before the mode check, and this branch
                // overwrites it with a second draw. randomSource therefore advances twice per call
                // in modes 1 and 2 and once in mode 0.
                switch (i)
                {
                    case 1:
                        // Each of the two rows here has chance 1/2. Both keep
                        // calloutX/calloutY/calloutZ and the two strings identical, so only
                        // fireX/fireY/fireZ and calloutHeading depend on the draw.
                        calloutX = 80.45939f;
                        calloutY = -651.6584f;
                        calloutZ = 12.2056f;
                        // The truck hash uses "FireTruck" plus a fixed "_FD10" suffix instead of a
                        // numbered "Fire_P" one. The fire name suffix is "_45".
                        calloutDescription = "SG_Part_Fire" + prefix + "FireTruck" + name + "_FD10";
                        // The suffix "_45" is outside the building suffixes, which run from "_16"
                        // to "_38". For the same prefix and name, this locationText therefore
                        // always differs from every mode-0 locationText.
                        locationText = prefix + locationTextInfix + name + "_45";
                        // In case 1, fireX is about 7.81 above calloutX and fireY about 40.54
                        // below calloutY, a horizontal gap of about 41.3, with fireZ about 2.58
                        // above calloutZ. Building ladders other than cases 41 to 56 keep a gap of
                        // about 14 to 22.
                        fireX = 88.26505f;
                        fireY = -692.2007f;
                        fireZ = 14.78456f;
                        calloutHeading = 190.1894f;
                        break;
                    // Same fire as case 1. The responder is about 15 units further south in y
                    // (-707.447 versus -692.2007), with a different heading.
                    case 2:
                        calloutX = 80.45939f;
                        calloutY = -651.6584f;
                        calloutZ = 12.2056f;
                        calloutDescription = "SG_Part_Fire" + prefix + "FireTruck" + name + "_FD10";
                        locationText = prefix + locationTextInfix + name + "_45";
                        // Case 2 is about 55.8 below calloutY and 2.29 above calloutX. Its fireZ
                        // of 14.77 is within 0.02 of case 1, so the two rows sit on one level
                        // about 16.2 units apart.
                        fireX = 82.75322f;
                        fireY = -707.447f;
                        fireZ = 14.76612f;
                        calloutHeading = 133.9547f;
                        break;
                }
            } else
            {
                // As in mode 1, the two case labels 1 and 2 must match Next(1, 3), which returns
                // only 1 or 2.
                i = randomSource.Next(1, 3);
                // This else branch handles every stationIndex other than 0 and 1, so negative
                // values and values of 2 and above all end up here.
                switch (i)
                {
                    case 1:
                        // Every pick in this branch writes the same calloutX/calloutY/calloutZ and
                        // the same two strings, and each of the two rows has chance 1/2.
                        calloutX = 27.57147f;
                        calloutY = -111.5972f;
                        calloutZ = 14.08697f;
                        // This branch also uses the "FireTruck" prefix, but with suffix "_Fire19"
                        // and fire name "_44". It differs from mode 1 only in these strings and
                        // the coordinates.
                        calloutDescription = "SG_Part_Fire" + prefix + "FireTruck" + name + "_Fire19";
                        locationText = prefix + locationTextInfix + name + "_44";
                        // The responder is placed about 3.8 units below the fire in z (10.25
                        // versus 14.09), unlike the building cases where the responder stands
                        // above the fire.
                        fireX = 37.76177f;
                        // In case 1, fireX is about 10.19 above calloutX and fireY about 19.75
                        // above calloutY, a horizontal gap of about 22.2.
                        fireY = -91.84596f;
                        fireZ = 10.25295f;
                        calloutHeading = 342.6662f;
                        break;
                    // Same fire and effect names as case 1. Only the responder spot and heading
                    // (277.2 versus 342.7) change.
                    case 2:
                        calloutX = 27.57147f;
                        calloutY = -111.5972f;
                        calloutZ = 14.08697f;
                        calloutDescription = "SG_Part_Fire" + prefix + "FireTruck" + name + "_Fire19";
                        locationText = prefix + locationTextInfix + name + "_44";
                        // Case 2 is about 6.55 above calloutX and 23.91 above calloutY, a
                        // horizontal gap of about 24.8. Its fireZ matches case 1 to within about
                        // 0.0001, so both rows share one level about 5.5 units apart.
                        fireX = 34.12016f;
                        fireY = -87.68282f;
                        fireZ = 10.25282f;
                        calloutHeading = 277.1764f;
                        break;
                }
            }

        }

    }
}
