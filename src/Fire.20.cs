using GTA;
using System.Windows.Forms;
using System.Drawing;
using System.Speech.Synthesis;

namespace fire
{
    public partial class Fire : Script
    {   
		/// <summary>
		/// Runs only when navigation is both enabled and ready. The handler subscriptions below are
		/// added again on every call that gets past this check, and nothing here removes them.
		/// </summary>
		private void SetNavigationPoint() {
			if (navigationEnabled && navigationReady)
			{
				// Subscribing here, and not once at startup, ties key handling to a started
				// navigation. Calling this method again adds the same handler a second time, so it
				// would then run twice per key press.
				KeyDown += NavigationKeyDown;
				string s = "";
				string m = "";
				// m is the phrase spliced into both the map text and the spoken text. It depends
				// on radarMapMode and language together. Mode 0 and mode 1 differ only in the
				// fallback wording, and any other mode handles only language 5 separately.
				if (radarMapMode == 0)
				{
					if (language == 1)
					{
						m = "vinewood boulevard";
					}
					else if (language == 2) {
						m = "la zeta";
					}
					else if (language == 5) {
						m = "цнр";
					}
					else {
						m = "любых знаков";
					}
				}
				else if (radarMapMode == 1)
				{
					if (language == 1)
					{
						m = "vinewood boulevard";
					}
					else if (language == 2)
					{
						m = "la zeta";
					}
					else if (language == 5)
					{
						m = "цнр";
					}
					else
					{
						m = "знаков дорожного движения";
					}
				}
				else if (language == 5)
				{
					m = "цнр";
				}
				else
				{
					m = "любых знаков";
				}
				// The point is chosen, announced and marked only once, until navigationPointSet is
				// cleared elsewhere. Later calls skip to the tick setup at the end.
				if (!navigationPointSet)
				{
					// rand and radarmap always hold the same value. The switch reads radarmap.
					int rand, radarmap;
					// For any radarMapMode other than 0, no case runs. The target, spawn and text
					// fields keep whatever values they already had, and s stays empty.
					if (radarMapMode == 0)
					{
						// Next(27) returns 0 through 26 inclusive. Each case maps that index to
						// one fixed target point, with a map description, a spoken line and a
						// spawn position and heading.
						rand = rnd.Next(27);
						radarmap = rand;
						switch (radarmap)
						{
							// Cases 0 to 3 share one target and differ only in spawn position and
							// heading. Picking the same target with a different approach keeps
							// repeated calls from looking identical.
							case 0:
								targetX = -444.81f;
								targetY = 1440.193f;
								targetZ = 15.78104f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " дальше!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " дальше!";
								spawnX = -428.5388f;
								spawnY = 1434.312f;
								spawnZ = 36.89872f;
								spawnHeading = 102.3861f;
								break;
							case 1:
								targetX = -444.81f;
								targetY = 1440.193f;
								targetZ = 15.78104f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " прямо!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " дальше!";
								spawnX = -432.359f;
								spawnY = 1435.718f;
								spawnZ = 36.89927f;
								spawnHeading = 70.78197f;
								break;
							case 2:
								targetX = -444.81f;
								targetY = 1440.193f;
								targetZ = 15.78104f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " прямо!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " дальше!";
								spawnX = -437.2046f;
								spawnY = 1434.805f;
								spawnZ = 36.89891f;
								spawnHeading = 52.90654f;
								break;
							case 3:
								targetX = -444.81f;
								targetY = 1440.193f;
								targetZ = 15.78104f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " прямо!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " дальше!";
								spawnX = -437.1288f;
								spawnY = 1437.224f;
								spawnZ = 36.89998f;
								spawnHeading = 339.6246f;
								break;
							// Several consecutive cases share each target. 4 to 8, 9 to 11, 12 to
							// 16, 17 to 20, 21 and 22, 23 and 24, and 25 onward each reuse one
							// point with different spawns. When you move a target, update every
							// case in its group.
							case 4:
								targetX = -424.6128f;
								targetY = 1411.558f;
								targetZ = 14.33559f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " слева!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " прямо!";
								spawnX = -426.1957f;
								spawnY = 1390.84f;
								spawnZ = 37.26328f;
								spawnHeading = 90.0052f;
								break;
							case 5:
								targetX = -424.6128f;
								targetY = 1411.558f;
								targetZ = 14.33559f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " слева!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " прямо!";
								spawnX = -431.6189f;
								spawnY = 1387.101f;
								spawnZ = 37.26394f;
								spawnHeading = 133.1811f;
								break;
							case 6:
								targetX = -424.6128f;
								targetY = 1411.558f;
								targetZ = 14.33559f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " слева!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " прямо!";
								spawnX = -437.1839f;
								spawnY = 1400.792f;
								spawnZ = 37.26372f;
								spawnHeading = 359.207f;
								break;
							case 7:
								targetX = -424.6128f;
								targetY = 1411.558f;
								targetZ = 14.33559f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " слева!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " прямо!";
								spawnX = -431.001f;
								spawnY = 1402.739f;
								spawnZ = 37.26458f;
								spawnHeading = 279.7861f;
								break;
							case 8:
								targetX = -424.6128f;
								targetY = 1411.558f;
								targetZ = 14.33559f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " слева!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " прямо!";
								spawnX = -423.1201f;
								spawnY = 1403.058f;
								spawnZ = 37.26512f;
								spawnHeading = 278.8303f;
								break;
							case 9:
								targetX = -326.7838f;
								targetY = 1182.791f;
								targetZ = 14.77219f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " дальше прямо!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " через мост!";
								spawnX = -324.4659f;
								spawnY = 1190.484f;
								spawnZ = 36.75621f;
								spawnHeading = 58.05049f;
								break;
							case 10:
								targetX = -326.7838f;
								targetY = 1182.791f;
								targetZ = 14.77219f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " дальше прямо!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " через мост!";
								spawnX = -328.6252f;
								spawnY = 1190.334f;
								spawnZ = 36.75478f;
								spawnHeading = 85.84576f;
								break;
							case 11:
								targetX = -326.7838f;
								targetY = 1182.791f;
								targetZ = 14.77219f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " дальше прямо!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " через мост!";
								spawnX = -323.3185f;
								spawnY = 1203.74f;
								spawnZ = 36.75287f;
								spawnHeading = 2.513526f;
								break;
							case 12:
								targetX = -313.1956f;
								targetY = 1427.852f;
								targetZ = 15.45823f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " справа!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " дальше прямо!";
								spawnX = -310.6494f;
								spawnY = 1435.447f;
								spawnZ = 37.07811f;
								spawnHeading = 316.9421f;
								break;
							case 13:
								targetX = -313.1956f;
								targetY = 1427.852f;
								targetZ = 15.45823f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " справа!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " дальше прямо!";
								spawnX = -310.1034f;
								spawnY = 1437.601f;
								spawnZ = 37.0779f;
								spawnHeading = 359.1664f;
								break;
							case 14:
								targetX = -313.1956f;
								targetY = 1427.852f;
								targetZ = 15.45823f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " справа!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " дальше прямо!";
								spawnX = -309.6788f;
								spawnY = 1442.48f;
								spawnZ = 37.0774f;
								spawnHeading = 348.8328f;
								break;
							case 15:
								targetX = -313.1956f;
								targetY = 1427.852f;
								targetZ = 15.45823f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " справа!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " дальше прямо!";
								spawnX = -302.3674f;
								spawnY = 1435.738f;
								spawnZ = 38.65244f;
								spawnHeading = 209.4657f;
								break;
							case 16:
								targetX = -313.1956f;
								targetY = 1427.852f;
								targetZ = 15.45823f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " справа!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " дальше прямо!";
								spawnX = -303.2243f;
								spawnY = 1444.956f;
								spawnZ = 38.65359f;
								spawnHeading = 0.413594f;
								break;
							case 17:
								targetX = -196.7149f;
								targetY = 1409.422f;
								targetZ = 20.43459f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " слева!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " дальше!";
								spawnX = -202.6299f;
								spawnY = 1394.928f;
								spawnZ = 38.02897f;
								spawnHeading = 2.446437f;
								break;
							case 18:
								targetX = -196.7149f;
								targetY = 1409.422f;
								targetZ = 20.43459f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " слева!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " дальше!";
								spawnX = -201.2803f;
								spawnY = 1400.277f;
								spawnZ = 38.02534f;
								spawnHeading = 338.063f;
								break;
							case 19:
								targetX = -196.7149f;
								targetY = 1409.422f;
								targetZ = 20.43459f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " слева!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " дальше!";
								spawnX = -191.2962f;
								spawnY = 1403.882f;
								spawnZ = 38.02765f;
								spawnHeading = 262.7774f;
								break;
							case 20:
								targetX = -196.7149f;
								targetY = 1409.422f;
								targetZ = 20.43459f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " слева!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " дальше!";
								spawnX = -190.6281f;
								spawnY = 1399.389f;
								spawnZ = 38.02763f;
								spawnHeading = 196.0183f;
								break;
							case 21:
								targetX = -159.007f;
								targetY = 1374.736f;
								targetZ = 20.43457f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " справа через мост!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " слева назад!";
								spawnX = -167.3163f;
								spawnY = 1376.835f;
								spawnZ = 41.63381f;
								spawnHeading = 70.18142f;
								break;
							case 22:
								targetX = -159.007f;
								targetY = 1374.736f;
								targetZ = 20.43457f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " справа через мост!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " слева назад!";
								spawnX = -169.4728f;
								spawnY = 1384.573f;
								spawnZ = 41.63492f;
								spawnHeading = 244.423f;
								break;
							case 23:
								targetX = -143.1461f;
								targetY = 1383.271f;
								targetZ = 20.43457f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " прямо через мост!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " справа назад!";
								spawnX = -123.197f;
								spawnY = 1378.431f;
								spawnZ = 41.60818f;
								spawnHeading = 97.31429f;
								break;
							case 24:
								targetX = -143.1461f;
								targetY = 1383.271f;
								targetZ = 20.43457f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " прямо через мост!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " справа назад!";
								spawnX = -132.4774f;
								spawnY = 1379.135f;
								spawnZ = 41.60734f;
								spawnHeading = 79.27105f;
								break;
							case 25:
								targetX = -115.8375f;
								targetY = 1349.408f;
								targetZ = 20.41991f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " прямо прямо!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " налево!";
								spawnX = -111.8232f;
								spawnY = 1364.539f;
								spawnZ = 41.60561f;
								spawnHeading = 180.2081f;
								break;
							case 26:
								targetX = -115.8375f;
								targetY = 1349.408f;
								targetZ = 20.41991f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " прямо прямо!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " налево!";
								spawnX = -111.3373f;
								spawnY = 1358.022f;
								spawnZ = 41.60538f;
								spawnHeading = 201.1626f;
								break;
							// Case labels above 26 lie outside the range rnd.Next(27) produces.
							case 27:
								targetX = -115.8375f;
								targetY = 1349.408f;
								targetZ = 20.41991f;
								targetDescription = "точка в канале 1.0. Ули, знак пробегите. " + m + " прямо прямо!";
								s = "возле знака 1.0. Ули, знак пробегите. " + m + " налево!";
								spawnX = -104.2558f;
								spawnY = 1356.795f;
								spawnZ = 41.60425f;
								spawnHeading = 17.71673f;
								break;
							case 28:
								targetX = -359.5116f;
								targetY = 18.16685f;
								targetZ = 14.22037f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " назад налево!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " назад не прямо!";
								spawnX = -356.9028f;
								spawnY = 3.796266f;
								spawnZ = 60.8913f;
								spawnHeading = 328.841f;
								break;
							case 29:
								targetX = -359.5116f;
								targetY = 18.16685f;
								targetZ = 14.22037f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " назад налево!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " назад не прямо!";
								spawnX = -354.7939f;
								spawnY = 7.096277f;
								spawnZ = 60.8913f;
								spawnHeading = 328.1766f;
								break;
							case 30:
								targetX = -359.5116f;
								targetY = 18.16685f;
								targetZ = 14.22037f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " назад налево!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " назад не прямо!";
								spawnX = -348.1801f;
								spawnY = 17.00498f;
								spawnZ = 60.8913f;
								spawnHeading = 227.5034f;
								break;
							case 31:
								targetX = -359.5116f;
								targetY = 18.16685f;
								targetZ = 14.22037f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " назад налево!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " назад не прямо!";
								spawnX = -370.4332f;
								spawnY = -18.07376f;
								spawnZ = 60.65279f;
								spawnHeading = 343.3112f;
								break;
							case 32:
								targetX = -46.86188f;
								targetY = 128.4458f;
								targetZ = 14.22146f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " слева!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " прямо трио!";
								spawnX = -57.35882f;
								spawnY = 114.8942f;
								spawnZ = 12.20385f;
								spawnHeading = 179.3283f;
								break;
							case 33:
								targetX = -46.86188f;
								targetY = 128.4458f;
								targetZ = 14.22146f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " слева!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " прямо трио!";
								spawnX = -57.23183f;
								spawnY = 109.9395f;
								spawnZ = 11.87427f;
								spawnHeading = 174.4204f;
								break;
							case 34:
								targetX = -46.86188f;
								targetY = 128.4458f;
								targetZ = 14.22146f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " слева!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " прямо трио!";
								spawnX = -57.15124f;
								spawnY = 106.3521f;
								spawnZ = 11.9546f;
								spawnHeading = 182.4243f;
								break;
							case 35:
								targetX = -46.86188f;
								targetY = 128.4458f;
								targetZ = 14.22146f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " слева!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " прямо трио!";
								spawnX = -57.24795f;
								spawnY = 99.5873f;
								spawnZ = 12.1003f;
								spawnHeading = 180.1568f;
								break;
							case 36:
								targetX = -46.86188f;
								targetY = 128.4458f;
								targetZ = 14.22146f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " слева!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " прямо трио!";
								spawnX = -57.22238f;
								spawnY = 89.79849f;
								spawnZ = 12.33599f;
								spawnHeading = 180.1458f;
								break;
							case 37:
								targetX = -46.86188f;
								targetY = 128.4458f;
								targetZ = 14.22146f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " слева!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " прямо трио!";
								spawnX = -57.52049f;
								spawnY = 84.43986f;
								spawnZ = 12.60597f;
								spawnHeading = 167.5702f;
								break;
							case 38:
								targetX = -42.95578f;
								targetY = 88.56985f;
								targetZ = 60.97714f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " прямо!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " прямо!";
								spawnX = -42.95578f;
								spawnY = 88.56985f;
								spawnZ = 60.97714f;
								spawnHeading = 192.8425f;
								break;
							case 39:
								targetX = -42.95578f;
								targetY = 88.56985f;
								targetZ = 60.97714f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " прямо!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " прямо!";
								spawnX = -41.82619f;
								spawnY = 83.96516f;
								spawnZ = 60.97713f;
								spawnHeading = 194.7627f;
								break;
							case 40:
								targetX = -42.95578f;
								targetY = 88.56985f;
								targetZ = 60.97714f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " прямо!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " прямо!";
								spawnX = -40.57178f;
								spawnY = 78.68512f;
								spawnZ = 60.9771f;
								spawnHeading = 196.169f;
								break;
							case 41:
								targetX = -42.95578f;
								targetY = 88.56985f;
								targetZ = 60.97714f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " прямо!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " прямо!";
								spawnX = -38.50174f;
								spawnY = 69.08191f;
								spawnZ = 60.97713f;
								spawnHeading = 100.3545f;
								break;
							case 42:
								targetX = -42.95578f;
								targetY = 88.56985f;
								targetZ = 60.97714f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " прямо!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " прямо!";
								spawnX = -45.53395f;
								spawnY = 100.6671f;
								spawnZ = 60.73862f;
								spawnHeading = 12.69087f;
								break;
							case 43:
								targetX = -42.95578f;
								targetY = 88.56985f;
								targetZ = 60.97714f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " прямо!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " прямо!";
								spawnX = -46.99599f;
								spawnY = 106.6024f;
								spawnZ = 60.73862f;
								spawnHeading = 18.80967f;
								break;
							case 44:
								targetX = -42.95578f;
								targetY = 88.56985f;
								targetZ = 60.97714f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " прямо!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " прямо!";
								spawnX = -48.33759f;
								spawnY = 112.2808f;
								spawnZ = 60.73863f;
								spawnHeading = 13.27602f;
								break;
							case 45:
								targetX = -42.95578f;
								targetY = 88.56985f;
								targetZ = 60.97714f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " прямо!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " прямо!";
								spawnX = -50.32136f;
								spawnY = 120.4279f;
								spawnZ = 60.73861f;
								spawnHeading = 13.71953f;
								break;
							case 46:
								targetX = 44.54369f;
								targetY = 606.4151f;
								targetZ = 13.96342f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " дальше назад!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " назад направо!";
								spawnX = 78.18566f;
								spawnY = 588.5701f;
								spawnZ = 60.90482f;
								spawnHeading = 267.0245f;
								break;
							case 47:
								targetX = 44.54369f;
								targetY = 606.4151f;
								targetZ = 13.96342f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " дальше назад!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " назад направо!";
								spawnX = 83.13573f;
								spawnY = 588.403f;
								spawnZ = 60.90481f;
								spawnHeading = 268.2791f;
								break;
							case 48:
								targetX = 44.54369f;
								targetY = 606.4151f;
								targetZ = 13.96342f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " дальше назад!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " назад направо!";
								spawnX = 88.55869f;
								spawnY = 588.4788f;
								spawnZ = 60.90481f;
								spawnHeading = 269.6947f;
								break;
							case 49:
								targetX = 44.54369f;
								targetY = 606.4151f;
								targetZ = 13.96342f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " дальше назад!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " назад направо!";
								spawnX = 98.46664f;
								spawnY = 588.5055f;
								spawnZ = 60.90482f;
								spawnHeading = 187.444f;
								break;
							case 50:
								targetX = 44.54369f;
								targetY = 606.4151f;
								targetZ = 13.96342f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " дальше назад!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " назад направо!";
								spawnX = 60.78725f;
								spawnY = 588.688f;
								spawnZ = 60.66628f;
								spawnHeading = 88.89679f;
								break;
							case 51:
								targetX = 44.54369f;
								targetY = 606.4151f;
								targetZ = 13.96342f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " дальше назад!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " назад направо!";
								spawnX = 49.65665f;
								spawnY = 588.6706f;
								spawnZ = 60.66631f;
								spawnHeading = 88.80402f;
								break;
							case 52:
								targetX = 44.54369f;
								targetY = 606.4151f;
								targetZ = 13.96342f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " дальше назад!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " назад направо!";
								spawnX = 43.16299f;
								spawnY = 588.853f;
								spawnZ = 60.66632f;
								spawnHeading = 86.62969f;
								break;
							case 53:
								targetX = 67.64849f;
								targetY = -843.1655f;
								targetZ = 4.374829f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " дальше назад!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " дальше на выезд!";
								spawnX = 69.97485f;
								spawnY = -876.2385f;
								spawnZ = 51.24683f;
								spawnHeading = 167.9845f;
								break;
							case 54:
								targetX = 67.64849f;
								targetY = -843.1655f;
								targetZ = 4.374829f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " дальше назад!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " дальше на выезд!";
								spawnX = 69.23402f;
								spawnY = -882.2758f;
								spawnZ = 51.24683f;
								spawnHeading = 173.8331f;
								break;
							case 55:
								targetX = 67.64849f;
								targetY = -843.1655f;
								targetZ = 4.374829f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " дальше назад!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " дальше на выезд!";
								spawnX = 67.72231f;
								spawnY = -895.8371f;
								spawnZ = 51.24683f;
								spawnHeading = 85.6272f;
								break;
							case 56:
								targetX = 67.64849f;
								targetY = -843.1655f;
								targetZ = 4.374829f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " дальше назад!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " дальше на выезд!";
								spawnX = 111.7524f;
								spawnY = -908.8709f;
								spawnZ = 53.46872f;
								spawnHeading = 280.2152f;
								break;
							case 57:
								targetX = 67.64849f;
								targetY = -843.1655f;
								targetZ = 4.374829f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " дальше назад!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " дальше на выезд!";
								spawnX = 111.3286f;
								spawnY = -903.2766f;
								spawnZ = 54.00924f;
								spawnHeading = 29.7998f;
								break;
							case 58:
								targetX = 67.64849f;
								targetY = -843.1655f;
								targetZ = 4.374829f;
								targetDescription = "точка на высокогруже. Ули, знак пробегите. " + m + " дальше назад!";
								s = "возле высокогружья. Ули, знак пробегите. " + m + " дальше на выезд!";
								spawnX = 106.6951f;
								spawnY = -895.0616f;
								spawnZ = 54.00926f;
								spawnHeading = 206.0862f;
								break;
						}
					}
					// The trailing "... " is appended after the switch, so it also lands on a
					// description left over from an earlier call when no case ran.
					targetDescription += "... ";
					// Three fixed spots pick the announcement style. The player counts as near one
					// of them within 45 units. Otherwise the shorter radio announcement further
					// down is used.
					Vector3 loc = base.Player.Character.Position;
					// The non-short-circuit | means all three distances are computed every time,
					// even when the first one already matches. The result is the same as with ||.
					if (loc.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45f
						| base.Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45f
						| base.Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45f)
					{
						// Language 5 near a fixed spot uses the radio tone and a synthesized
						// prefix. All other languages play the alarm, then a recorded voice clip,
						// then the synthesized line.
						if (language == 5)
						{
							radioSound.Play();
							// Wait blocks this script for about one second, so the tone can play
							// before speech begins. SpeakAsync itself returns immediately.
							base.Wait(1005);
							// The prefix is joined to s with no separator, so s is spoken directly
							// after the fixed phrase.
							Prompt neverstop = TTS_call.SpeakAsync("Сообщение об успешной навигации" + s);
							// Rate is set after the SpeakAsync call. The prompt already queued may
							// not use this value, but later prompts on TTS_call will.
							TTS_call.Rate = -3;
						}
						else
						{
							alarmSound.Play();
							// About 2 seconds lets the alarm sound before the recorded voice clip
							// starts.
							base.Wait(2020);

							// Languages 1, 2 and 3 each have their own recorded clip. Every other
							// value, including 5 if it ever reached this branch, falls back to
							// voiceSoundDefault.
							if (language == 1)
							{
								voiceSoundLanguage1.Play();
							}
							else if (language == 2)
							{
								voiceSoundLanguage2.Play();
							}
							else if (language == 3)
							{
								voiceSoundLanguage3.Play();
							}
							else
							{
								voiceSoundDefault.Play();       
							}
							// About 1 second gap between the recorded clip and the synthesized
							// line. SoundPlayer.Play returns at once, so without this wait the two
							// would overlap.
							base.Wait(1080);
							// Only s is spoken here, with no fixed prefix, unlike the other two
							// branches.
							TTS_call.SpeakAsync(s);
							TTS_call.Rate = -3;
						}
					}
					else
					{
						// This is the default announcement away from the three fixed spots. It
						// uses the same one-second tone lead-in as the language 5 branch.
						radioSound.Play();
						base.Wait(1005);
						Prompt neverstop2 = TTS_call.SpeakAsync("Новая позиция нав." + s);
						TTS_call.Rate = -3;
					}
					// The blip goes on the target coordinates, not the spawn coordinates. The
					// route leads to the point itself.
					targetBlip = Blip.AddBlip(new Vector3(targetX, targetY, targetZ));
					targetBlip.Icon = BlipIcon.Misc_Objective;
					targetBlip.Color = BlipColor.White;
					targetBlip.Name = "Навигационная точка";
					targetBlip.Friendly = true;
            		// RouteActive draws the in-game route to the blip.
            		targetBlip.RouteActive = true;
					// The flag is set only after the blip exists. That stops a second call from
					// announcing again or adding another blip.
					navigationPointSet = true;
					// The draw subscription sits inside the one-time block, so it is added once
					// per point set. drawingActive mirrors that state for other code.
					PerFrameDrawing += draw;
					drawingActive = true;
				}
				// Interval and the tick handler are set on every call that passes the enable
				// check, even when a point was already set. Each such call adds another
				// NavigationTick subscription.
				Interval = 10;
				// A 10 ms interval makes NavigationTick run close to every frame.
				Tick += NavigationTick;
			}
		}
    }
}
