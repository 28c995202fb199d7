using GTA; 
using GTA.Native; 
using System.Windows.Forms; 
using System.Speech.Synthesis; 
using System.Speech.AudioFormat; 
using System.Speech.Recognition; 
namespace fire 
{ 
    public partial class Fire : GTA.Script 
    { 
        /// <summary>
        /// Picks one fire site for the district selected by i and fills the shared fields from it:
        /// x, y, z for the fire, X, Y, w for the vehicle spawn point, color for the heading, plus
        /// the message and partikl texts. Nothing is returned; callers read those fields after this
        /// call.
        /// </summary>
        void параметры2(string модель, string количество) 
        { 
            // Only i == 0 and i == 1 get their own tables; every other value of i, including
            // negative ones, falls through to the last table.
            if (i == 0)
{
// Next(24) returns 0 to 23, so each of cases 0 to 23 below is equally likely, at about 1 in 24.
int rnd = rnd2.Next(24); 
int rnd3 = rnd; 
switch (rnd3)
{
                // Every case sets all of x, y, z, message, partikl, X, Y, w and color. A new case
                // that leaves one out keeps the value from an earlier call.
                case 0:
x = -343.694f; 
y = 1432.541f; 
z = 12.27693f; 
// The dispatch message is StringTable entry 40653, then the count, then a joining entry, then the
// model, then an entry chosen per site. Cases that share a closing entry use the same site
// wording.
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47045); 
// The effect text starts with the count, then entry 42090 and the model. Its closing entry is
// chosen per site, like the message's.
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47172); 
X = -346.9279f; 
Y = 1451.611f; 
w = 21.28218f; 
// color holds the heading, in degrees. Every value in these tables lies between 0 and 360.
color = 84.59747f; 
break;
case 1:
x = -344.152f; 
y = 1434.416f; 
z = 12.29755f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47045); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47172); 
X = -362.612f; 
Y = 1449.835f; 
w = 21.28234f; 
color = 119.5491f; 
break;
case 2:
x = -343.9344f; 
y = 1433.613f; 
z = 12.28865f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47045); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47172); 
X = -357.6978f; 
Y = 1436.066f; 
w = 28.1526f; 
color = 337.1708f;
break;
case 3:
x = -383.1693f; 
y = 1433.392f; 
z = 12.28641f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47045); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47172); 
X = -370.6966f; 
Y = 1407.456f; 
w = 28.15276f; 
color = 210.4916f; 
break; 
case 4:
// Unlike the other cases in this table, this message includes only the count and one closing
// entry, not the model. partikl still includes the model.
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(47293); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47172); 
// Here the texts are built before the coordinates are set. The order does not matter, because
// neither text reads the coordinates.
x = -383.5927f; 
y = 1433.459f; 
z = 12.28715f; 
X = -368.122f; 
Y = 1439.547f; 
w = 21.28214f; 
color = 144.7862f; 
break;
case 5:
x = -330.0201f; 
y = 1426.529f; 
z = 12.81833f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47535); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47662); 
X = -373.6935f; 
Y = 1423.06f; 
w = 9.183286f; 
color = 91.11849f; 
break; 
case 6:
x = -333.031f; 
y = 1427.135f; 
z = 12.50478f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47535); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47662); 
X = -384.5017f; 
Y = 1402.272f; 
w = 0.241f; 
color = 178.0424f; 
break; 
case 7:
x = -410.4663f; 
y = 1427.366f; 
z = 12.57936f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47535); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47662); 
X = -395.7062f; 
Y = 1376.654f; 
w = -4.337662f; 
color = 177.1255f; 
break; 
// Cases 8, 9 and 18 share the same fire spot to within about a unit and the same texts. Only the
// spawn point and heading differ, so that site comes up about 3 times in 24.
case 8:
x = -135.9345f; 
y = 1154.015f; 
z = 14.77481f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47783); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47866); 
X = -152.6485f; 
Y = 1149.061f; 
w = -0.4852717f; 
color = 252.8068f; 
break; 
case 9:
x = -134.3271f; 
y = 1153.916f; 
z = 14.77135f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47783); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47866); 
X = -143.138f; 
Y = 1131.68f; 
w = 4.092592f; 
color = 157.4699f; 
break; 
case 10:
x = -35.39064f; 
y = 634.0797f; 
z = 14.66333f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47943); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48066); 
X = -71.39466f; 
Y = 654.6737f; 
w = 2.788669f; 
color = 78.20816f; 
break; 
case 11:
x = -35.60107f; 
y = 635.2984f; 
z = 14.66333f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48183); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48306); 
X = -74.63933f; 
Y = 678.855f; 
w = -1.789994f; 
color = 186.9789f; 
break; 
case 12:
x = -80.3338f; 
y = 645.6066f; 
z = 14.66171f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47943); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48066); 
X = -66.26278f; 
Y = 641.2928f; 
w = 11.66228f; 
color = 123.8535f; 
break; 
case 13:
x = -79.37357f; 
y = 646.0489f; 
z = 14.66172f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47943); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48066); 
X = -59.52084f; 
Y = 654.7805f; 
w = -1.789994f; 
color = 89.15681f; 
break; 
case 14:
x = -377.11f; 
y = 676.0095f; 
z = 14.70736f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48423); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48553); 
X = -368.288f; 
Y = 699.1069f; 
w = 5.952908f; 
color = 263.3468f; 
break; 
case 15:
x = -377.3035f; 
y = 677.1685f; 
z = 14.67556f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48423); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48553); 
X = -366.5567f; 
Y = 680.8627f; 
w = 2.799045f; 
color = 215.3964f; 
break; 
case 16:
x = -350.3119f; 
y = 675.5009f; 
z = 14.79387f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48423); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48553); 
X = -359.7586f; 
Y = 660.2194f; 
w = -1.779618f; 
color = 9.610654f; 
break; 
case 17:
x = -396.8546f; 
y = 707.0363f; 
z = 14.60071f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48676); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(48806); 
X = -376.939f; 
Y = 699.248f; 
w = 8.95274f; 
color = 18.51737f; 
break; 
case 18:
x = -135.2533f; 
y = 1153.875f; 
z = 14.77355f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(47783); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(47866); 
X = -135.9142f; 
Y = 1140.92f; 
w = 4.093393f; 
color = 88.72056f; 
break; 
case 19:
x = -482.1828f; 
y = 1333.592f; 
z = 17.48222f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48929); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(49059); 
X = -500.9062f; 
Y = 1299.533f; 
w = -7.466545f; 
color = 246.2411f; 
break; 
case 20:
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48929); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(49059); 
x = -483.153f; 
y = 1351.813f; 
z = 17.48098f; 
X = -511.3867f; 
Y = 1336.143f; 
w = 8.728651f; 
color = 2.810302f; 
break;
case 21:
x = -484.0742f; 
y = 1352.024f; 
z = 17.47835f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(48929); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(49059); 
X = -518.384f; 
Y = 1290.624f; 
w = -12.04467f; 
color = 345.3679f; 
break; 
case 22:
x = -84.61646f; 
y = 1426.791f; 
z = 20.42059f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(46948) + модель + StringTable.Instance.Get(49180); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(49310); 
X = -115.6671f; 
Y = 1402.581f; 
w = 6.224468f; 
color = 160.0281f; 
break; 
case 23:
x = -66.7199f; 
y = 1411.753f; 
z = 20.42059f; 
// This case uses entries 49429 and 49524 in the message, where the rest of this table uses 46948
// with a per-site closing entry.
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(49429) + модель + StringTable.Instance.Get(49524); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(49635); 
X = -114.3414f; 
Y = 1419.046f; 
w = 6.224725f; 
color = 22.3912f; 
break;
}
} 
else if (i == 1)
{
// Next(6) returns only 0 to 5, so for i == 1 the pick is among the first six cases below. Each has
// a chance of 1 in 6.
int rnd = rnd2.Next(6); 
int rnd3 = rnd; 
switch (rnd3)
{
                case 0:
x = -251.6171f; 
y = -171.7771f; 
z = 14.45102f; 
// In this district the joining entry is 41908 rather than 46948. The opening entry 40653 and the
// effect entry 42090 stay the same in all three tables.
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(49738); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(49849); 
X = -273.5925f; 
Y = -167.4717f; 
w = 10.09127f; 
color = 68.61436f; 
break;
case 1:
x = -253.9218f; 
y = -171.5706f; 
z = 14.44343f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(49738); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(49849); 
X = -278.4245f; 
Y = -175.9552f; 
w = 2.696506f; 
color = 15.63356f; 
break;
case 2:
x = -381.2691f; 
y = -370.065f; 
z = 4.943197f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(49954); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50075); 
X = -361.4717f; 
Y = -358.3278f; 
w = 0.9856529f; 
color = 302.5212f; 
break;
case 3:
x = -381.7895f; 
y = -369.5475f; 
z = 4.946863f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(49954); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50075); 
X = -330.8213f; 
Y = -381.409f; 
w = -7.982989f; 
color = 214.2717f; 
break;
case 4:
x = -351.4584f; 
y = -333.0794f; 
z = 4.921041f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50190); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50320); 
X = -339.9422f; 
Y = -347.0108f; 
w = 0.9856062f; 
color = 208.7253f; 
break;
case 5:
x = -350.3484f; 
y = -334.1017f; 
z = 4.913152f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50190); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50320); 
X = -326.7534f; 
Y = -347.9398f; 
w = -0.4395921f; 
color = 225.4486f; 
break;
case 6:
x = -382.338f; 
y = -369.5764f; 
z = 4.952867f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(49954); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50075); 
X = -311.8338f; 
Y = -394.2687f; 
w = -12.56057f; 
color = 211.1404f; 
break;
case 7:
x = -352.3858f; 
y = -333.3406f; 
z = 4.916412f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50190); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50320); 
X = -339.9644f; 
Y = -346.7701f; 
w = 0.9856291f; 
color = 210.211f; 
break;
case 8:
x = -115.3285f; 
y = -501.1665f; 
z = 14.75484f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50443); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50562); 
X = -101.0993f; 
Y = -494.7298f; 
w = 9.643036f; 
color = 359.0125f; 
break;
case 9:
x = -113.5548f; 
y = -501.0941f; 
z = 14.74952f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50443); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50562); 
X = -97.8726f; 
Y = -493.0841f; 
w = 4.07277f; 
color = 275.6919f; 
break;
case 10:
x = -120.6227f; 
y = -479.5748f; 
z = 14.75597f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50675); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50794); 
X = -82.5799f; 
Y = -483.784f; 
w = 2.87748f; 
color = 353.2073f; 
break;
case 11:
x = -121.0591f; 
y = -479.1163f; 
z = 14.75198f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50675); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(50794); 
X = -76.22757f; 
Y = -498.2612f; 
w = -1.700675f; 
color = 81.522f; 
break;
case 12:
x = -144.643f; 
y = -469.8186f; 
z = 14.75267f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50907); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51022); 
X = -141.9118f; 
Y = -488.0368f; 
w = 10.07967f; 
color = 207.5852f; 
break;
case 13:
x = -145.6531f; 
y = -470.3293f; 
z = 14.74537f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50907); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51022); 
X = -129.0232f; 
Y = -491.1935f; 
w = 10.07271f; 
color = 260.6424f; 
break;
case 14:
x = -143.7887f; 
y = -469.8701f; 
z = 14.74788f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(50907); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51022); 
X = -70.76731f; 
Y = -483.3371f; 
w = -1.700676f; 
color = 103.593f; 
break;
case 15:
x = 117.148f; 
y = -318.2974f; 
z = 14.76834f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(51131); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51250); 
X = 98.61633f; 
Y = -274.8472f; 
w = 1.287265f; 
color = 0.5046256f; 
break;
case 16:
x = 116.2017f; 
y = -318.1132f; 
z = 14.76734f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(51131); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51250); 
X = 98.38652f; 
Y = -306.9902f; 
w = 11.76017f; 
color = 2.265683f; 
break;
case 17:
x = 116.6616f; 
y = -302.8232f; 
z = 14.76734f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(51131); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51250); 
X = 92.36002f; 
Y = -288.2861f; 
w = 4.150363f; 
color = 5.696668f; 
break;
case 18:
x = 117.2067f; 
y = -302.9281f; 
z = 14.76734f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(51131); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51250); 
X = 89.85282f; 
Y = -267.2839f; 
w = 1.286438f; 
color = 51.40568f; 
break;
case 19:
x = 67.77179f; 
y = -727.4047f; 
z = 4.949863f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(51363); 
// Cases 19 and 20 close the effect text with entry 15260. Their message endings differ, 51363 and
// 51484.
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(15260); 
X = 117.439f; 
Y = -701.0408f; 
w = -12.61702f; 
color = 305.3476f; 
break;
case 20:
x = 68.27382f; 
y = -727.2753f; 
z = 4.963252f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(41908) + модель + StringTable.Instance.Get(51484); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(15260); 
X = 103.8963f; 
Y = -721.4903f; 
w = -8.038457f; 
color = 299.3257f; 
break;
}
} 
else
{
// Next(29) returns 0 to 28, matching cases 0 to 28 of this table one for one, so each has a chance
// of 1 in 29.
int rnd = rnd2.Next(29); 
int rnd3 = rnd; 
switch (rnd3)
{
                case 0:
x = -461.6695f; 
y = 532.1532f; 
z = 9.832001f; 
// In this table the joining entry is 51603, except in case 28.
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51700); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51813); 
X = -473.0786f; 
Y = 519.6597f; 
w = 3.71349f; 
color = 91.73039f; 
break;
case 1:
x = -461.3085f; 
y = 529.4664f; 
z = 9.857603f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51700); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51813); 
X = -480.949f; 
Y = 534.7952f; 
w = 1.105205f; 
color = 182.0457f; 
break;
case 2:
x = -461.2236f; 
y = 529.3508f; 
z = 9.857569f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51700); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51813); 
X = -467.2976f; 
Y = 516.5756f; 
w = -3.089506f; 
color = 272.4128f; 
break;
case 3:
x = -508.2587f; 
y = 530.1397f; 
z = 6.676576f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51922); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52035); 
X = -498.6421f; 
Y = 519.5223f; 
w = 3.669269f; 
color = 272.6498f; 
break;
case 4:
x = -508.0589f; 
y = 528.9824f; 
z = 6.669194f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51922); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52035); 
X = -482.0874f; 
Y = 535.0751f; 
w = 1.105436f; 
color = 273.0771f; 
break;
case 5:
x = -508.1194f; 
y = 528.8503f; 
z = 6.669194f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51922); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52035); 
X = -481.9525f; 
Y = 524.4228f; 
w = -1.894752f; 
color = 173.5776f; 
break;
case 6:
x = -508.013f; 
y = 528.7739f; 
z = 6.669194f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51922); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52035); 
X = -490.596f; 
Y = 492.7543f; 
w = -7.668167f; 
color = 239.9521f; 
break;
case 7:
x = -461.4379f; 
y = 529.0428f; 
z = 9.856694f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(51700); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(51813); 
X = -468.951f; 
Y = 489.1691f; 
w = -7.668169f; 
color = 198.2309f; 
break;
case 8:
x = -377.4988f; 
y = 371.9841f; 
z = 14.76153f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52144); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52269); 
X = -372.7868f; 
Y = 342.9063f; 
w = 4.123707f; 
color = 170.9929f; 
break;
case 9:
x = -377.3932f; 
y = 370.3595f; 
z = 14.75814f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52390); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52515); 
X = -367.176f; 
Y = 327.9303f; 
w = 2.928285f; 
color = 222.2444f; 
break;
case 10:
x = -377.5602f; 
y = 370.6787f; 
z = 14.76041f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52390); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52515); 
X = -364.4043f; 
Y = 312.6711f; 
w = -1.649711f; 
color = 144.2162f; 
break;
case 11:
x = -349.9548f; 
y = 371.3291f; 
z = 14.76099f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52390); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52515); 
X = -368.9074f; 
Y = 345.5031f; 
w = 4.123782f; 
color = 92.43368f; 
break;
case 12:
x = -350.2042f; 
y = 369.7755f; 
z = 14.76074f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52390); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52515); 
X = -377.8685f; 
Y = 328.2262f; 
w = 2.928832f; 
color = 114.8186f; 
break;
case 13:
x = -349.8555f; 
y = 370.7087f; 
z = 14.76177f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52390); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52515); 
X = -379.1638f; 
Y = 328.6542f; 
w = -1.649711f; 
color = 279.7734f; 
break;
case 14:
x = -90.29459f; 
y = -30.28666f; 
z = 4.09439f; 
// In this case z is about 4.09 and w about 14.77. In the neighbouring cases both sit near 14.7, so
// the two heights here are not on the same level.
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52636); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52749); 
X = -114.0032f; 
Y = -23.56982f; 
w = 14.76866f; 
color = 276.9215f; 
break;
case 15:
x = -115.1505f; 
y = -23.57754f; 
z = 14.76866f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(52858); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(52971); 
X = -60.31999f; 
Y = -21.03304f; 
w = 4.091579f; 
color = 354.1949f; 
break;
case 16:
x = -68.69846f; 
y = -37.8642f; 
z = 14.78947f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53080); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53205); 
X = -60.61538f; 
Y = -19.84587f; 
w = 4.090636f; 
color = 347.3683f; 
break;
case 17:
x = -68.4044f; 
y = -37.30002f; 
z = 14.79989f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53080); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53205); 
X = -70.2618f; 
Y = 15.80915f; 
w = -1.684769f; 
color = 6.486597f; 
break;
case 18:
x = -68.62349f; 
y = -36.223f; 
z = 14.81681f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53080); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53205); 
X = -49.29486f; 
Y = 15.56951f; 
w = -1.68477f; 
color = 43.39678f; 
break;
case 19:
x = -35.53102f; 
y = -19.1192f; 
z = 14.76867f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53326); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53451); 
X = -44.71369f; 
Y = -21.27238f; 
w = 4.091081f; 
color = 85.09226f; 
break;
case 20:
x = -35.72258f; 
y = -18.78468f; 
z = 14.76867f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53326); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53451); 
X = -27.22985f; 
Y = -0.8491466f; 
w = 2.898997f; 
color = 74.89207f; 
break;
case 21:
x = -35.60611f; 
y = -19.85072f; 
z = 14.76703f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53326); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53451); 
X = -37.9513f; 
Y = -21.2245f; 
w = 4.090666f; 
color = 280.4113f; 
break;
case 22:
x = -253.9269f; 
y = -143.9757f; 
z = 14.45154f; 
// Cases 22 and 25 reuse closing entry 49738, which the i == 1 table also uses for its cases 0 and
// 1. Their fire positions lie near those sites, but the effect text ends with 53572 instead of
// 49849.
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(49738); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53572); 
X = -274.0482f; 
Y = -162.963f; 
w = 2.696506f; 
color = 199.5677f; 
break;
case 23:
x = -303.198f; 
y = -144.1904f; 
z = 14.57841f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53679); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53794); 
X = -260.679f; 
Y = -184.7075f; 
w = -1.882158f; 
color = 124.032f; 
break;
case 24:
x = -302.8374f; 
y = -144.3008f; 
z = 14.5702f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53679); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53794); 
X = -266.2197f; 
Y = -168.6992f; 
w = -1.882157f; 
color = 57.81323f; 
break;
case 25:
x = -255.3853f; 
y = -144.3413f; 
z = 14.45079f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(49738); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(53572); 
X = -280.7778f; 
Y = -165.7675f; 
w = 2.696505f; 
color = 92.23466f; 
break;
case 26:
x = -551.9315f; 
y = 9.183147f; 
z = 4.667398f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53905); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(54032); 
X = -518.2673f; 
Y = 6.453244f; 
w = 1.079869f; 
color = 209.717f; 
break;
case 27:
x = -552.7902f; 
y = 10.25726f; 
z = 4.6674f; 
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(51603) + модель + StringTable.Instance.Get(53905); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(54032); 
X = -519.1884f; 
Y = -6.614945f; 
w = -1.900079f; 
color = 182.3879f; 
break;
case 28:
x = -552.5545f; 
y = 10.44466f; 
z = 4.667398f; 
// This case joins with 42430 and closes with 54155. Cases 26 and 27 use 51603 and 53905 at the
// same spot, so this site can produce two different dispatch messages.
message = StringTable.Instance.Get(40653) + количество + StringTable.Instance.Get(42430) + модель + StringTable.Instance.Get(54155); 
partikl = количество + StringTable.Instance.Get(42090) + модель + StringTable.Instance.Get(54032); 
X = -509.7007f; 
Y = -33.96749f; 
w = -7.673574f; 
color = 14.20493f; 
break;
}
} 
}} 
} 
