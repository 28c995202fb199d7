/*
 * Picks one preset site at random from a fixed table for the district chosen by stationIndex, and
 * stores its coordinates, heading and two texts in fields of the Fire script that the rest of the
 * class reads. Each district is a switch over a number drawn from randomSource. The bound given to
 * Next equals that table's case count, so every case is equally likely. Each case sets two
 * three-part points, calloutX/Y/Z and fireX/Y/Z, a calloutHeading, and two texts built by joining
 * StringTable entries with the caller's модель and количество strings. The method keeps no state
 * of its own, so the fields must be read after this call and before the next call overwrites them.
 */
using GTA; 
using GTA.Native; 
using System.Windows.Forms; 
using System.Speech.Synthesis; 
namespace fire 
{ 
    public partial class Fire : GTA.Script 
    { 
        /// <summary>
        /// Picks one fire site for the district selected by stationIndex and fills the shared fields from it:
        /// calloutX, calloutY, calloutZ for the fire, fireX, fireY, fireZ for the vehicle spawn point, calloutHeading for the heading, plus
        /// the calloutDescription and locationText texts. Nothing is returned; callers read those fields after this
        /// call.
        /// </summary>
        void PickBuildingVictimLocation(string модель, string количество) 
        { 
            // Only stationIndex == 0 and stationIndex == 1 get their own tables; every other value of stationIndex, including
            // negative ones, falls through to the last table.
            if (stationIndex == 0)
{
// Next(24) returns 0 to 23, so each of cases 0 to 23 below is equally likely, at about 1 in 24.
int rnd = randomSource.Next(24); 
// There is no default branch, so a drawn value with no matching case would leave every field as
// the previous call set it. The bound passed to Next and the highest case label must change
// together. For example, adding a case 24 without raising Next(24) to Next(25) means the new site
// is never picked, and raising the bound without adding a case repeats the old values about 1 time
// in 25.
switch (rnd)
{
                // Every case sets all of calloutX, calloutY, calloutZ, calloutDescription, locationText, fireX, fireY, fireZ and calloutHeading. A new case
                // that leaves one out keeps the value from an earlier call.
                case 0:
// Cases 0, 1 and 2 start within about two units of (-344, 1433) and share closing entries 47045
// and 47172, so this spot comes up about 3 times in 24. Only the fireX/Y/Z point and the heading
// tell them apart.
calloutX = -343.694f; 
calloutY = 1432.541f; 
calloutZ = 12.27693f; 
// The dispatch message is StringTable entry 40653, then the count, then a joining entry, then the
// model, then an entry chosen per site. Cases that share a closing entry use the same site
// wording.
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47045); 
// The effect text starts with the count, then entry 42090 and the model. Its closing entry is
// chosen per site, like the message's.
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47172); 
// Here fireZ is 21.28 while calloutZ is 12.28, so the two points of one case are not at the same
// height. The gap varies from case to case, and in several cases fireZ is below zero.
fireX = -346.9279f; 
fireY = 1451.611f; 
fireZ = 21.28218f; 
// calloutHeading holds the heading, in degrees. Every value in these tables lies between 0 and 360.
calloutHeading = 84.59747f; 
// Every case ends in break, because C# does not allow falling through from one non-empty case into
// the next. Leaving one out stops the file from compiling rather than running two cases.
break;
case 1:
calloutX = -344.152f; 
calloutY = 1434.416f; 
calloutZ = 12.29755f; 
// Concatenation with + treats a null модель or количество as an empty string, so a null argument
// still produces text, just without that part. No spaces are inserted here, so any spacing has to
// come from the StringTable entries or the arguments themselves.
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47045); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47172); 
fireX = -362.612f; 
fireY = 1449.835f; 
fireZ = 21.28234f; 
calloutHeading = 119.5491f; 
break;
case 2:
calloutX = -343.9344f; 
calloutY = 1433.613f; 
calloutZ = 12.28865f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47045); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47172); 
// This fireZ, 28.1526, and case 3's 28.15276 are the highest in this table, about 15.9 above their
// calloutZ of roughly 12.29, while cases 0, 1 and 4 sit near 21.28.
fireX = -357.6978f; 
fireY = 1436.066f; 
fireZ = 28.1526f; 
calloutHeading = 337.1708f;
break;
case 3:
// Cases 3 and 4 start less than half a unit apart near (-383.4, 1433.4) and build the same
// locationText. Only case 3's message names the model.
calloutX = -383.1693f; 
calloutY = 1433.392f; 
calloutZ = 12.28641f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47045); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47172); 
fireX = -370.6966f; 
fireY = 1407.456f; 
fireZ = 28.15276f; 
calloutHeading = 210.4916f; 
break; 
case 4:
// Unlike the other cases in this table, this message includes only the count and one closing
// entry, not the model. locationText still includes the model.
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(47293); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47172); 
// Here the texts are built before the coordinates are set. The order does not matter, because
// neither text reads the coordinates.
calloutX = -383.5927f; 
calloutY = 1433.459f; 
calloutZ = 12.28715f; 
fireX = -368.122f; 
fireY = 1439.547f; 
fireZ = 21.28214f; 
calloutHeading = 144.7862f; 
break;
case 5:
// Cases 5, 6 and 7 share closing entries 47535 and 47662, yet their callout points are far apart.
// calloutX runs from -330.02 here to -410.47 in case 7, about 80 units, so one wording covers
// points that are not a single spot.
calloutX = -330.0201f; 
calloutY = 1426.529f; 
calloutZ = 12.81833f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47535); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47662); 
fireX = -373.6935f; 
fireY = 1423.06f; 
fireZ = 9.183286f; 
calloutHeading = 91.11849f; 
break; 
case 6:
calloutX = -333.031f; 
calloutY = 1427.135f; 
calloutZ = 12.50478f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47535); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47662); 
fireX = -384.5017f; 
fireY = 1402.272f; 
fireZ = 0.241f; 
calloutHeading = 178.0424f; 
break; 
case 7:
calloutX = -410.4663f; 
calloutY = 1427.366f; 
calloutZ = 12.57936f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47535); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47662); 
fireX = -395.7062f; 
fireY = 1376.654f; 
// fireZ is negative here, about 16.9 below calloutZ: 12.57936 minus -4.337662 gives 16.917.
fireZ = -4.337662f; 
calloutHeading = 177.1255f; 
break; 
// Cases 8, 9 and 18 share the same fire spot to within about a unit and the same texts. Only the
// spawn point and heading differ, so that site comes up about 3 times in 24.
case 8:
calloutX = -135.9345f; 
calloutY = 1154.015f; 
calloutZ = 14.77481f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47783); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47866); 
fireX = -152.6485f; 
fireY = 1149.061f; 
fireZ = -0.4852717f; 
calloutHeading = 252.8068f; 
break; 
case 9:
calloutX = -134.3271f; 
calloutY = 1153.916f; 
calloutZ = 14.77135f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47783); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47866); 
fireX = -143.138f; 
fireY = 1131.68f; 
fireZ = 4.092592f; 
calloutHeading = 157.4699f; 
break; 
case 10:
// Cases 10 and 11 start about 1.2 apart near (-35.5, 634.7) but use different closing entries:
// 47943 and 48066 here, 48183 and 48306 in case 11. Cases 12 and 13, about 46 units away near
// (-80, 646), reuse this case's pair. The closing entries therefore follow the case, not the
// position.
calloutX = -35.39064f; 
calloutY = 634.0797f; 
calloutZ = 14.66333f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47943); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48066); 
fireX = -71.39466f; 
fireY = 654.6737f; 
fireZ = 2.788669f; 
calloutHeading = 78.20816f; 
break; 
case 11:
calloutX = -35.60107f; 
calloutY = 635.2984f; 
calloutZ = 14.66333f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48183); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48306); 
fireX = -74.63933f; 
fireY = 678.855f; 
fireZ = -1.789994f; 
calloutHeading = 186.9789f; 
break; 
case 12:
calloutX = -80.3338f; 
calloutY = 645.6066f; 
calloutZ = 14.66171f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47943); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48066); 
fireX = -66.26278f; 
fireY = 641.2928f; 
fireZ = 11.66228f; 
calloutHeading = 123.8535f; 
break; 
case 13:
calloutX = -79.37357f; 
calloutY = 646.0489f; 
calloutZ = 14.66172f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47943); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48066); 
fireX = -59.52084f; 
fireY = 654.7805f; 
fireZ = -1.789994f; 
calloutHeading = 89.15681f; 
break; 
case 14:
// Cases 14, 15 and 16 share closing entries 48423 and 48553. Cases 14 and 15 start about 1.2 apart
// near (-377.2, 676.6), and case 16 sits about 27 units away along calloutX, at -350.31.
calloutX = -377.11f; 
calloutY = 676.0095f; 
calloutZ = 14.70736f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48423); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48553); 
fireX = -368.288f; 
fireY = 699.1069f; 
fireZ = 5.952908f; 
calloutHeading = 263.3468f; 
break; 
case 15:
calloutX = -377.3035f; 
calloutY = 677.1685f; 
calloutZ = 14.67556f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48423); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48553); 
fireX = -366.5567f; 
fireY = 680.8627f; 
fireZ = 2.799045f; 
calloutHeading = 215.3964f; 
break; 
case 16:
calloutX = -350.3119f; 
calloutY = 675.5009f; 
calloutZ = 14.79387f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48423); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48553); 
fireX = -359.7586f; 
fireY = 660.2194f; 
fireZ = -1.779618f; 
calloutHeading = 9.610654f; 
break; 
case 17:
// Case 17 alone uses entries 48676 and 48806, so its wording comes up about 1 time in 24.
calloutX = -396.8546f; 
calloutY = 707.0363f; 
calloutZ = 14.60071f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48676); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48806); 
fireX = -376.939f; 
fireY = 699.248f; 
fireZ = 8.95274f; 
calloutHeading = 18.51737f; 
break; 
case 18:
calloutX = -135.2533f; 
calloutY = 1153.875f; 
calloutZ = 14.77355f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47783); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47866); 
fireX = -135.9142f; 
fireY = 1140.92f; 
fireZ = 4.093393f; 
calloutHeading = 88.72056f; 
break; 
case 19:
// Cases 19, 20 and 21 share entries 48929 and 49059, and all keep calloutZ near 17.48. Their fireZ
// values spread from -12.04 to 8.73, a range of about 20.8.
calloutX = -482.1828f; 
calloutY = 1333.592f; 
calloutZ = 17.48222f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48929); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(49059); 
fireX = -500.9062f; 
fireY = 1299.533f; 
fireZ = -7.466545f; 
calloutHeading = 246.2411f; 
break; 
case 20:
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48929); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(49059); 
calloutX = -483.153f; 
calloutY = 1351.813f; 
calloutZ = 17.48098f; 
fireX = -511.3867f; 
fireY = 1336.143f; 
fireZ = 8.728651f; 
calloutHeading = 2.810302f; 
break;
case 21:
calloutX = -484.0742f; 
calloutY = 1352.024f; 
calloutZ = 17.47835f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48929); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(49059); 
fireX = -518.384f; 
fireY = 1290.624f; 
fireZ = -12.04467f; 
calloutHeading = 345.3679f; 
break; 
case 22:
// Cases 22 and 23 both have calloutZ of exactly 20.42059, but each has its own closing entries, so
// they give different texts. Each comes up about 1 time in 24.
calloutX = -84.61646f; 
calloutY = 1426.791f; 
calloutZ = 20.42059f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(49180); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(49310); 
fireX = -115.6671f; 
fireY = 1402.581f; 
fireZ = 6.224468f; 
calloutHeading = 160.0281f; 
break; 
case 23:
calloutX = -66.7199f; 
calloutY = 1411.753f; 
calloutZ = 20.42059f; 
// This case uses entries 49429 and 49524 in the message, where the rest of this table uses 46948
// with a per-site closing entry.
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(49429) + модель + StringTable.Instance.Get(49524); 
// The effect text keeps the shared opening 42090 but closes with 49635, which no other case uses.
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(49635); 
fireX = -114.3414f; 
fireY = 1419.046f; 
fireZ = 6.224725f; 
calloutHeading = 22.3912f; 
break;
}
} 
else if (stationIndex == 1)
{
// Next(21) returns 0 to 20, matching cases 0 to 20 below, so each has a chance of 1 in 21.
int rnd = randomSource.Next(21); 
// Every value from 0 to 20 has a case, so every draw sets the fields. As in the first table, there
// is no default, so Next(21) and the highest label, 20, must change together.
switch (rnd)
{
                case 0:
// Cases 0 and 1 start about 2.3 apart near (-252.8, -171.7) and share entries 49738 and 49849.
calloutX = -251.6171f; 
calloutY = -171.7771f; 
calloutZ = 14.45102f; 
// In this district the joining entry is 41908 rather than 46948. The opening entry 40653 and the
// effect entry 42090 stay the same in all three tables.
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(49738); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(49849); 
fireX = -273.5925f; 
fireY = -167.4717f; 
fireZ = 10.09127f; 
calloutHeading = 68.61436f; 
break;
case 1:
calloutX = -253.9218f; 
calloutY = -171.5706f; 
calloutZ = 14.44343f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(49738); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(49849); 
fireX = -278.4245f; 
fireY = -175.9552f; 
fireZ = 2.696506f; 
calloutHeading = 15.63356f; 
break;
case 2:
// Cases 2, 3 and 6 all start near (-381.8, -369.7) with entries 49954 and 50075. Case 6 is listed
// apart from the other two, but this spot still comes up 3 times in 21. Their fireZ values fall
// from 0.99 here to -7.98 in case 3 and -12.56 in case 6.
calloutX = -381.2691f; 
calloutY = -370.065f; 
calloutZ = 4.943197f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(49954); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50075); 
fireX = -361.4717f; 
fireY = -358.3278f; 
fireZ = 0.9856529f; 
calloutHeading = 302.5212f; 
break;
case 3:
calloutX = -381.7895f; 
calloutY = -369.5475f; 
calloutZ = 4.946863f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(49954); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50075); 
fireX = -330.8213f; 
fireY = -381.409f; 
fireZ = -7.982989f; 
calloutHeading = 214.2717f; 
break;
case 4:
calloutX = -351.4584f; 
calloutY = -333.0794f; 
calloutZ = 4.921041f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50190); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50320); 
fireX = -339.9422f; 
fireY = -347.0108f; 
fireZ = 0.9856062f; 
calloutHeading = 208.7253f; 
break;
case 5:
calloutX = -350.3484f; 
calloutY = -334.1017f; 
calloutZ = 4.913152f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50190); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50320); 
fireX = -326.7534f; 
fireY = -347.9398f; 
fireZ = -0.4395921f; 
calloutHeading = 225.4486f; 
break;
case 6:
calloutX = -382.338f; 
calloutY = -369.5764f; 
calloutZ = 4.952867f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(49954); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50075); 
fireX = -311.8338f; 
fireY = -394.2687f; 
fireZ = -12.56057f; 
calloutHeading = 211.1404f; 
break;
case 7:
calloutX = -352.3858f; 
calloutY = -333.3406f; 
calloutZ = 4.916412f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50190); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50320); 
fireX = -339.9644f; 
fireY = -346.7701f; 
fireZ = 0.9856291f; 
calloutHeading = 210.211f; 
break;
case 8:
// Cases 8 and 9 start about 1.8 apart and share entries 50443 and 50562.
calloutX = -115.3285f; 
calloutY = -501.1665f; 
calloutZ = 14.75484f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50443); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50562); 
fireX = -101.0993f; 
fireY = -494.7298f; 
fireZ = 9.643036f; 
// A heading of 359.0125 sits just under 360. As an angle it is about 1.5 degrees from case 15's
// 0.5046 (0.5046 + 360 - 359.0125), not 358.5, so a plain subtraction of two headings gives a
// misleading gap near the wrap.
calloutHeading = 359.0125f; 
break;
case 9:
calloutX = -113.5548f; 
calloutY = -501.0941f; 
calloutZ = 14.74952f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50443); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50562); 
fireX = -97.8726f; 
fireY = -493.0841f; 
fireZ = 4.07277f; 
calloutHeading = 275.6919f; 
break;
case 10:
calloutX = -120.6227f; 
calloutY = -479.5748f; 
calloutZ = 14.75597f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50675); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50794); 
fireX = -82.5799f; 
fireY = -483.784f; 
fireZ = 2.87748f; 
calloutHeading = 353.2073f; 
break;
case 11:
calloutX = -121.0591f; 
calloutY = -479.1163f; 
calloutZ = 14.75198f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50675); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50794); 
fireX = -76.22757f; 
fireY = -498.2612f; 
fireZ = -1.700675f; 
calloutHeading = 81.522f; 
break;
case 12:
// Cases 12, 13 and 14 share entries 50907 and 51022 and start within about 1.1 of (-144.6,
// -469.8), so this spot comes up 3 times in 21. Case 14's fireX of -70.77 lies about 73 units from
// its calloutX of -143.79, far more than the 2.7 and 16.6 of cases 12 and 13.
calloutX = -144.643f; 
calloutY = -469.8186f; 
calloutZ = 14.75267f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50907); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51022); 
fireX = -141.9118f; 
fireY = -488.0368f; 
fireZ = 10.07967f; 
calloutHeading = 207.5852f; 
break;
case 13:
calloutX = -145.6531f; 
calloutY = -470.3293f; 
calloutZ = 14.74537f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50907); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51022); 
fireX = -129.0232f; 
fireY = -491.1935f; 
fireZ = 10.07271f; 
calloutHeading = 260.6424f; 
break;
case 14:
calloutX = -143.7887f; 
calloutY = -469.8701f; 
calloutZ = 14.74788f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50907); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51022); 
fireX = -70.76731f; 
fireY = -483.3371f; 
fireZ = -1.700676f; 
calloutHeading = 103.593f; 
break;
case 15:
// Cases 15 to 18 all use entries 51131 and 51250, so this wording comes up 4 times in 21, the most
// of any wording in this table. Their callout points form two pairs about 15.3 apart along
// calloutY: near -318.2 in cases 15 and 16, and near -302.9 in cases 17 and 18.
calloutX = 117.148f; 
calloutY = -318.2974f; 
calloutZ = 14.76834f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(51131); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51250); 
fireX = 98.61633f; 
fireY = -274.8472f; 
fireZ = 1.287265f; 
// With headings of 0.50, 2.27 and 5.70, cases 15, 16 and 17 face within about 5.2 degrees of one
// another, while case 18 turns to 51.41.
calloutHeading = 0.5046256f; 
break;
case 16:
calloutX = 116.2017f; 
calloutY = -318.1132f; 
calloutZ = 14.76734f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(51131); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51250); 
fireX = 98.38652f; 
fireY = -306.9902f; 
fireZ = 11.76017f; 
calloutHeading = 2.265683f; 
break;
case 17:
calloutX = 116.6616f; 
calloutY = -302.8232f; 
calloutZ = 14.76734f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(51131); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51250); 
fireX = 92.36002f; 
fireY = -288.2861f; 
fireZ = 4.150363f; 
calloutHeading = 5.696668f; 
break;
case 18:
calloutX = 117.2067f; 
calloutY = -302.9281f; 
calloutZ = 14.76734f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(51131); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51250); 
fireX = 89.85282f; 
fireY = -267.2839f; 
fireZ = 1.286438f; 
calloutHeading = 51.40568f; 
break;
case 19:
calloutX = 67.77179f; 
calloutY = -727.4047f; 
calloutZ = 4.949863f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(51363); 
// Cases 19 and 20 close the effect text with entry 15260. Their message endings differ, 51363 and
// 51484.
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(15260); 
// Case 19's fireX/Y/Z point is about 56 units from its callout point in x and y (dx 49.67, dy
// 26.36). Only case 14's gap of about 74 is wider in this table.
fireX = 117.439f; 
fireY = -701.0408f; 
fireZ = -12.61702f; 
calloutHeading = 305.3476f; 
break;
case 20:
calloutX = 68.27382f; 
calloutY = -727.2753f; 
calloutZ = 4.963252f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(51484); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(15260); 
fireX = 103.8963f; 
fireY = -721.4903f; 
fireZ = -8.038457f; 
calloutHeading = 299.3257f; 
break;
}
} 
else
{
// Next(29) returns 0 to 28, matching cases 0 to 28 of this table one for one, so each has a chance
// of 1 in 29.
int rnd = randomSource.Next(29); 
// Next(29) and the last label, 28, must change together here too, because there is no default case
// to catch an unmatched value.
switch (rnd)
{
                case 0:
// Cases 0, 1, 2 and 7 start within about 3.1 of (-461.4, 530.5) and share entries 51700 and 51813,
// so this spot comes up 4 times in 29. Case 7 is listed after the group of cases 3 to 6.
calloutX = -461.6695f; 
calloutY = 532.1532f; 
calloutZ = 9.832001f; 
// In this table the joining entry is 51603, except in case 28.
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51700); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51813); 
fireX = -473.0786f; 
fireY = 519.6597f; 
fireZ = 3.71349f; 
calloutHeading = 91.73039f; 
break;
case 1:
calloutX = -461.3085f; 
calloutY = 529.4664f; 
calloutZ = 9.857603f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51700); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51813); 
fireX = -480.949f; 
fireY = 534.7952f; 
fireZ = 1.105205f; 
calloutHeading = 182.0457f; 
break;
case 2:
calloutX = -461.2236f; 
calloutY = 529.3508f; 
calloutZ = 9.857569f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51700); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51813); 
fireX = -467.2976f; 
fireY = 516.5756f; 
fireZ = -3.089506f; 
calloutHeading = 272.4128f; 
break;
case 3:
// Cases 3 to 6 also come up 4 times in 29. They all start near (-508.1, 529.2) with calloutZ about
// 6.67, lower than the 9.86 of the spot used by cases 0, 1, 2 and 7.
calloutX = -508.2587f; 
calloutY = 530.1397f; 
calloutZ = 6.676576f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51922); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52035); 
fireX = -498.6421f; 
fireY = 519.5223f; 
fireZ = 3.669269f; 
calloutHeading = 272.6498f; 
break;
case 4:
calloutX = -508.0589f; 
calloutY = 528.9824f; 
calloutZ = 6.669194f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51922); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52035); 
fireX = -482.0874f; 
fireY = 535.0751f; 
fireZ = 1.105436f; 
calloutHeading = 273.0771f; 
break;
case 5:
calloutX = -508.1194f; 
calloutY = 528.8503f; 
calloutZ = 6.669194f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51922); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52035); 
fireX = -481.9525f; 
fireY = 524.4228f; 
fireZ = -1.894752f; 
calloutHeading = 173.5776f; 
break;
case 6:
calloutX = -508.013f; 
calloutY = 528.7739f; 
calloutZ = 6.669194f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51922); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52035); 
fireX = -490.596f; 
fireY = 492.7543f; 
fireZ = -7.668167f; 
calloutHeading = 239.9521f; 
break;
case 7:
calloutX = -461.4379f; 
calloutY = 529.0428f; 
calloutZ = 9.856694f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51700); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51813); 
fireX = -468.951f; 
// Case 7's fireZ of -7.668169 matches case 6's -7.668167 to the fifth decimal place, although the
// two cases start about 46.6 apart along calloutX.
fireY = 489.1691f; 
fireZ = -7.668169f; 
calloutHeading = 198.2309f; 
break;
case 8:
// Case 8 starts only about 1.6 from case 9, yet it alone uses entries 52144 and 52269. Cases 9 to
// 13 share 52390 and 52515 across two points about 27.4 apart along calloutX, near -377.4 and
// -350.0, so that wording comes up 5 times in 29.
calloutX = -377.4988f; 
calloutY = 371.9841f; 
calloutZ = 14.76153f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52144); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52269); 
fireX = -372.7868f; 
fireY = 342.9063f; 
fireZ = 4.123707f; 
calloutHeading = 170.9929f; 
break;
case 9:
calloutX = -377.3932f; 
calloutY = 370.3595f; 
calloutZ = 14.75814f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52390); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52515); 
fireX = -367.176f; 
fireY = 327.9303f; 
fireZ = 2.928285f; 
calloutHeading = 222.2444f; 
break;
case 10:
calloutX = -377.5602f; 
calloutY = 370.6787f; 
calloutZ = 14.76041f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52390); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52515); 
fireX = -364.4043f; 
fireY = 312.6711f; 
fireZ = -1.649711f; 
calloutHeading = 144.2162f; 
break;
case 11:
calloutX = -349.9548f; 
calloutY = 371.3291f; 
calloutZ = 14.76099f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52390); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52515); 
fireX = -368.9074f; 
fireY = 345.5031f; 
fireZ = 4.123782f; 
calloutHeading = 92.43368f; 
break;
case 12:
calloutX = -350.2042f; 
calloutY = 369.7755f; 
calloutZ = 14.76074f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52390); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52515); 
fireX = -377.8685f; 
fireY = 328.2262f; 
fireZ = 2.928832f; 
calloutHeading = 114.8186f; 
break;
case 13:
calloutX = -349.8555f; 
calloutY = 370.7087f; 
calloutZ = 14.76177f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52390); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52515); 
fireX = -379.1638f; 
fireY = 328.6542f; 
fireZ = -1.649711f; 
calloutHeading = 279.7734f; 
break;
case 14:
calloutX = -90.29459f; 
calloutY = -30.28666f; 
calloutZ = 4.09439f; 
// In this case calloutZ is about 4.09 and fireZ about 14.77. In the neighbouring cases both sit near 14.7, so
// the two heights here are not on the same level.
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52636); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52749); 
fireX = -114.0032f; 
fireY = -23.56982f; 
fireZ = 14.76866f; 
calloutHeading = 276.9215f; 
break;
case 15:
// Case 15's callout point (-115.15, -23.58, 14.77) lies about 1.15 from case 14's fireX/Y/Z point,
// and its fireZ of 4.09 is close to case 14's calloutZ. The two cases use nearby places with their
// heights the other way round.
calloutX = -115.1505f; 
calloutY = -23.57754f; 
calloutZ = 14.76866f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52858); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52971); 
fireX = -60.31999f; 
fireY = -21.03304f; 
fireZ = 4.091579f; 
calloutHeading = 354.1949f; 
break;
case 16:
// Cases 16, 17 and 18 share entries 53080 and 53205. In cases 17 and 18, fireZ is -1.68477 to
// within 0.00001, while here it is 4.09.
calloutX = -68.69846f; 
calloutY = -37.8642f; 
calloutZ = 14.78947f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53080); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53205); 
fireX = -60.61538f; 
fireY = -19.84587f; 
fireZ = 4.090636f; 
calloutHeading = 347.3683f; 
break;
case 17:
calloutX = -68.4044f; 
calloutY = -37.30002f; 
calloutZ = 14.79989f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53080); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53205); 
fireX = -70.2618f; 
fireY = 15.80915f; 
fireZ = -1.684769f; 
calloutHeading = 6.486597f; 
break;
case 18:
calloutX = -68.62349f; 
calloutY = -36.223f; 
calloutZ = 14.81681f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53080); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53205); 
fireX = -49.29486f; 
fireY = 15.56951f; 
fireZ = -1.68477f; 
calloutHeading = 43.39678f; 
break;
case 19:
// Cases 19, 20 and 21 start within about 1.1 of (-35.6, -19.3) and share entries 53326 and 53451.
// Their headings, 85.09, 74.89 and 280.41, show that cases at one spot can face nearly opposite
// ways.
calloutX = -35.53102f; 
calloutY = -19.1192f; 
calloutZ = 14.76867f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53326); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53451); 
fireX = -44.71369f; 
fireY = -21.27238f; 
fireZ = 4.091081f; 
calloutHeading = 85.09226f; 
break;
case 20:
calloutX = -35.72258f; 
calloutY = -18.78468f; 
calloutZ = 14.76867f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53326); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53451); 
fireX = -27.22985f; 
fireY = -0.8491466f; 
fireZ = 2.898997f; 
calloutHeading = 74.89207f; 
break;
case 21:
calloutX = -35.60611f; 
calloutY = -19.85072f; 
calloutZ = 14.76703f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53326); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53451); 
fireX = -37.9513f; 
fireY = -21.2245f; 
fireZ = 4.090666f; 
calloutHeading = 280.4113f; 
break;
case 22:
calloutX = -253.9269f; 
calloutY = -143.9757f; 
calloutZ = 14.45154f; 
// Cases 22 and 25 reuse closing entry 49738, which the stationIndex == 1 table also uses for its cases 0 and
// 1. Their fire positions lie near those sites, but the effect text ends with 53572 instead of
// 49849.
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(49738); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53572); 
fireX = -274.0482f; 
fireY = -162.963f; 
fireZ = 2.696506f; 
calloutHeading = 199.5677f; 
break;
case 23:
// Cases 23 and 24 start about 0.38 apart near (-303.0, -144.2) and share entries 53679 and 53794.
// Their fireZ values, -1.882158 and -1.882157, agree to the sixth decimal place.
calloutX = -303.198f; 
calloutY = -144.1904f; 
calloutZ = 14.57841f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53679); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53794); 
fireX = -260.679f; 
fireY = -184.7075f; 
fireZ = -1.882158f; 
calloutHeading = 124.032f; 
break;
case 24:
calloutX = -302.8374f; 
calloutY = -144.3008f; 
calloutZ = 14.5702f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53679); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53794); 
fireX = -266.2197f; 
fireY = -168.6992f; 
fireZ = -1.882157f; 
calloutHeading = 57.81323f; 
break;
case 25:
calloutX = -255.3853f; 
calloutY = -144.3413f; 
calloutZ = 14.45079f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(49738); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53572); 
fireX = -280.7778f; 
fireY = -165.7675f; 
fireZ = 2.696505f; 
calloutHeading = 92.23466f; 
break;
case 26:
// Cases 26, 27 and 28 start within about 1.4 of (-552.4, 10.0), and all three close the effect
// text with 54032.
calloutX = -551.9315f; 
calloutY = 9.183147f; 
calloutZ = 4.667398f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53905); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(54032); 
fireX = -518.2673f; 
fireY = 6.453244f; 
fireZ = 1.079869f; 
calloutHeading = 209.717f; 
break;
case 27:
calloutX = -552.7902f; 
calloutY = 10.25726f; 
calloutZ = 4.6674f; 
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53905); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(54032); 
fireX = -519.1884f; 
fireY = -6.614945f; 
fireZ = -1.900079f; 
calloutHeading = 182.3879f; 
break;
case 28:
calloutX = -552.5545f; 
calloutY = 10.44466f; 
calloutZ = 4.667398f; 
// This case joins with 42430 and closes with 54155. Cases 26 and 27 use 51603 and 53905 at the
// same spot, so this site can produce two different dispatch messages.
calloutDescription = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(42430) + модель + StringTable.Instance.Get(54155); 
locationText = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(54032); 
fireX = -509.7007f; 
fireY = -33.96749f; 
// Case 28's fireZ of -7.67 is about 12.3 below its calloutZ of 4.67 (4.667398 + 7.673574), the
// deepest of this group. Cases 26 and 27 have fireZ values of 1.08 and -1.90.
fireZ = -7.673574f; 
calloutHeading = 14.20493f; 
break;
}
} 
}} 
} 
