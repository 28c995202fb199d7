/*
 * Starts a navigation call when two flags allow it: it picks one of 59 fixed map points, announces
 * it by sound and synthesized speech, marks it with a routed blip, and arms the per-tick handler.
 * Control passes through four stages in order. A gate on onMission and calloutAssigned comes
 * first, then the choice of landmarkPhrase from stationIndex and unitType. Next is a one-time
 * block, guarded by calloutActive, that fills the shared callout and fire fields, speaks, adds the
 * blip and hooks the draw handler. Last, the key and tick handlers are re-subscribed. The switch
 * has to fill the shared fields before the blip is built, because the blip reads calloutX,
 * calloutY and calloutZ.
 */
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
		/// renewed on every call that gets past this check, one copy each.
		/// </summary>
		private void StartNavigationPointCall() {
			// If either flag is false the method returns without any side effect: no handler is
			// touched, no point is chosen and Interval is left as it was. For example, onMission
			// true with calloutAssigned false does nothing at all.
			if (onMission && calloutAssigned)
			{
				// Subscribing here, and not once at startup, ties key handling to a started
				// navigation. Calling this method again would add the same handler a second time,
				// so it is removed first.
				KeyDown -= OnCallKeyDown;
				// Removing a delegate that is not subscribed is a no-op for a C# event, so the
				// first call is harmless. After any number of calls from here there is exactly one
				// OnCallKeyDown subscription from this method.
				KeyDown += OnCallKeyDown;
				// Every case from 0 to 58 assigns spokenLocation, and Next(59) returns nothing
				// outside that range. So by the time it reaches SpeakAsync it always holds one of
				// the case strings, never this starting value.
				string spokenLocation = "";
				// Each branch of the chain below assigns landmarkPhrase, so this initial value
				// never reaches the strings built in the switch.
				string landmarkPhrase = "";
				// landmarkPhrase is the phrase spliced into both the map text and the spoken text. It depends
				// on stationIndex and unitType together. Mode 0 and mode 1 differ only in the
				// fallback wording, and any other mode handles only unitType 5 separately.
				if (stationIndex == 0)
				{
					// Under stationIndex 0, unitType 1, 2 and 5 each get their own phrase and
					// every other value falls to the else. For example, unitType 3 or 0 gets the
					// fallback phrase.
					if (unitType == 1)
					{
						// This string is repeated in the stationIndex 1 branch. Edit both places
						// together, or the two stations will describe unitType 1 differently.
						landmarkPhrase = "vinewood boulevard";
					}
					else if (unitType == 2) {
						// The same phrase is also used for unitType 2 under stationIndex 1. Only
						// stationIndex values 0 and 1 ever produce it.
						landmarkPhrase = "la zeta";
					}
					else if (unitType == 5) {
						// unitType 5 gets this same phrase in all three outer branches. For
						// unitType 5 the value of stationIndex therefore never changes
						// landmarkPhrase.
						landmarkPhrase = "цнр";
					}
					else {
						// This fallback string is the same as the final else. So for unitTypes
						// other than 1, 2 and 5, stationIndex 0 and any stationIndex other than 0
						// or 1 yield the same phrase.
						landmarkPhrase = "любых знаков";
					}
				}
				else if (stationIndex == 1)
				{
					// The stationIndex 1 branch repeats the stationIndex 0 mapping for unitType 1,
					// 2 and 5. Only its fallback differs.
					if (unitType == 1)
					{
						landmarkPhrase = "vinewood boulevard";
					}
					else if (unitType == 2)
					{
						landmarkPhrase = "la zeta";
					}
					else if (unitType == 5)
					{
						landmarkPhrase = "цнр";
					}
					else
					{
						// This is the one result that depends on stationIndex being 1 rather than
						// 0. For example, unitType 4 gets this phrase here, but gets the fallback
						// at the stationIndex 0 else.
						landmarkPhrase = "знаков дорожного движения";
					}
				}
				else if (unitType == 5)
				{
					// For any stationIndex other than 0 or 1, such as 2 or -1, only unitType 5 is
					// told apart. unitType 1 and 2 lose their street phrases in this branch.
					landmarkPhrase = "цнр";
				}
				else
				{
					// For example, stationIndex 2 with unitType 1 ends here and gets the generic
					// fallback. The same unitType under stationIndex 0 or 1 gets its street
					// phrase.
					landmarkPhrase = "любых знаков";
				}
				// The point is chosen, announced and marked only once, until calloutActive is
				// cleared elsewhere. Later calls skip to the tick setup at the end.
				if (!calloutActive)
				{
					// The one table of points serves every stationIndex; its points lie in the north,
					// the centre and the south of the map.
					{
						// Next(59) returns 0 through 58 inclusive. Each case maps that index to
						// one fixed target point, with a map description, a spoken line and a
						// spawn position and heading.
						switch (randomSource.Next(59))
						{
							// Cases 0 to 3 share one target and differ only in spawn position and
							// heading. Picking the same target with a different approach keeps
							// repeated calls from looking identical.
							case 0:
								// Each case assigns all nine fields (three callout coordinates,
								// two strings, three fire coordinates and the heading), so nothing
								// from an earlier point carries over. Every index has a 1-in-59
								// chance, so a group of cases sharing one target is picked in
								// proportion to its size. For example, this four-case group is
								// chosen with probability 4/59, about 6.8 percent.
								calloutX = -444.81f;
								calloutY = 1440.193f;
								calloutZ = 15.78104f;
								// The map text and the spoken text are built from different fixed
								// prefixes around the same landmarkPhrase, and each case sets its
								// suffix separately. Case 0 and cases 1 to 3 share the spoken line
								// but end the map text differently.
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше!";
								// The fire coordinates sit about 21 units above calloutZ here
								// (36.9 against 15.8). They are kept in their own fields and do
								// not feed the blip, which uses only the callout coordinates.
								fireX = -428.5388f;
								fireY = 1434.312f;
								fireZ = 36.89872f;
								// Across the table, headings are degree values between 0.41 and
								// 359.6. This method only assigns calloutHeading and never reads
								// it.
								calloutHeading = 102.3861f;
								break;
							case 1:
								calloutX = -444.81f;
								calloutY = 1440.193f;
								calloutZ = 15.78104f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше!";
								fireX = -432.359f;
								fireY = 1435.718f;
								fireZ = 36.89927f;
								calloutHeading = 70.78197f;
								break;
							case 2:
								calloutX = -444.81f;
								calloutY = 1440.193f;
								calloutZ = 15.78104f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше!";
								fireX = -437.2046f;
								fireY = 1434.805f;
								fireZ = 36.89891f;
								calloutHeading = 52.90654f;
								break;
							case 3:
								calloutX = -444.81f;
								calloutY = 1440.193f;
								calloutZ = 15.78104f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше!";
								fireX = -437.1288f;
								fireY = 1437.224f;
								fireZ = 36.89998f;
								calloutHeading = 339.6246f;
								break;
							// Several consecutive cases share each target. 4 to 8, 9 to 11, 12 to
							// 16, 17 to 20, 21 and 22, 23 and 24, and 25 onward each reuse one
							// point with different spawns. When you move a target, update every
							// case in its group.
							case 4:
								// Cases 4 to 8 share this target, which gives a 5/59 chance of
								// about 8.5 percent. Only the fire coordinates and heading change
								// from case to case.
								calloutX = -424.6128f;
								calloutY = 1411.558f;
								calloutZ = 14.33559f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								fireX = -426.1957f;
								fireY = 1390.84f;
								fireZ = 37.26328f;
								calloutHeading = 90.0052f;
								break;
							case 5:
								calloutX = -424.6128f;
								calloutY = 1411.558f;
								calloutZ = 14.33559f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								fireX = -431.6189f;
								fireY = 1387.101f;
								fireZ = 37.26394f;
								calloutHeading = 133.1811f;
								break;
							case 6:
								calloutX = -424.6128f;
								calloutY = 1411.558f;
								calloutZ = 14.33559f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								fireX = -437.1839f;
								fireY = 1400.792f;
								fireZ = 37.26372f;
								calloutHeading = 359.207f;
								break;
							case 7:
								calloutX = -424.6128f;
								calloutY = 1411.558f;
								calloutZ = 14.33559f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								fireX = -431.001f;
								fireY = 1402.739f;
								fireZ = 37.26458f;
								calloutHeading = 279.7861f;
								break;
							case 8:
								calloutX = -424.6128f;
								calloutY = 1411.558f;
								calloutZ = 14.33559f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								fireX = -423.1201f;
								fireY = 1403.058f;
								fireZ = 37.26512f;
								calloutHeading = 278.8303f;
								break;
							case 9:
								// Cases 9 to 11 share this target. Its map suffix differs from the
								// spoken suffix, and both stay the same across the three cases.
								calloutX = -326.7838f;
								calloutY = 1182.791f;
								calloutZ = 14.77219f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше прямо!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " через мост!";
								fireX = -324.4659f;
								fireY = 1190.484f;
								fireZ = 36.75621f;
								calloutHeading = 58.05049f;
								break;
							case 10:
								calloutX = -326.7838f;
								calloutY = 1182.791f;
								calloutZ = 14.77219f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше прямо!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " через мост!";
								fireX = -328.6252f;
								fireY = 1190.334f;
								fireZ = 36.75478f;
								calloutHeading = 85.84576f;
								break;
							case 11:
								calloutX = -326.7838f;
								calloutY = 1182.791f;
								calloutZ = 14.77219f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше прямо!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " через мост!";
								fireX = -323.3185f;
								fireY = 1203.74f;
								fireZ = 36.75287f;
								calloutHeading = 2.513526f;
								break;
							case 12:
								// Cases 12 to 16 share this target. In cases 15 and 16 fireZ rises
								// to about 38.65, against about 37.08 in cases 12 to 14.
								calloutX = -313.1956f;
								calloutY = 1427.852f;
								calloutZ = 15.45823f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " справа!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше прямо!";
								fireX = -310.6494f;
								fireY = 1435.447f;
								fireZ = 37.07811f;
								calloutHeading = 316.9421f;
								break;
							case 13:
								calloutX = -313.1956f;
								calloutY = 1427.852f;
								calloutZ = 15.45823f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " справа!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше прямо!";
								fireX = -310.1034f;
								fireY = 1437.601f;
								fireZ = 37.0779f;
								calloutHeading = 359.1664f;
								break;
							case 14:
								calloutX = -313.1956f;
								calloutY = 1427.852f;
								calloutZ = 15.45823f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " справа!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше прямо!";
								fireX = -309.6788f;
								fireY = 1442.48f;
								fireZ = 37.0774f;
								calloutHeading = 348.8328f;
								break;
							case 15:
								calloutX = -313.1956f;
								calloutY = 1427.852f;
								calloutZ = 15.45823f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " справа!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше прямо!";
								fireX = -302.3674f;
								fireY = 1435.738f;
								fireZ = 38.65244f;
								calloutHeading = 209.4657f;
								break;
							case 16:
								calloutX = -313.1956f;
								calloutY = 1427.852f;
								calloutZ = 15.45823f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " справа!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше прямо!";
								fireX = -303.2243f;
								fireY = 1444.956f;
								fireZ = 38.65359f;
								calloutHeading = 0.413594f;
								break;
							case 17:
								// Cases 17 to 20 share this target. It has a higher calloutZ
								// (20.43) than the groups before it.
								calloutX = -196.7149f;
								calloutY = 1409.422f;
								calloutZ = 20.43459f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше!";
								fireX = -202.6299f;
								fireY = 1394.928f;
								fireZ = 38.02897f;
								calloutHeading = 2.446437f;
								break;
							case 18:
								calloutX = -196.7149f;
								calloutY = 1409.422f;
								calloutZ = 20.43459f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше!";
								fireX = -201.2803f;
								fireY = 1400.277f;
								fireZ = 38.02534f;
								calloutHeading = 338.063f;
								break;
							case 19:
								calloutX = -196.7149f;
								calloutY = 1409.422f;
								calloutZ = 20.43459f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше!";
								fireX = -191.2962f;
								fireY = 1403.882f;
								fireZ = 38.02765f;
								calloutHeading = 262.7774f;
								break;
							case 20:
								calloutX = -196.7149f;
								calloutY = 1409.422f;
								calloutZ = 20.43459f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " дальше!";
								fireX = -190.6281f;
								fireY = 1399.389f;
								fireZ = 38.02763f;
								calloutHeading = 196.0183f;
								break;
							case 21:
								// Cases 21 and 22 share this target, the smallest group. Each of
								// its cases is picked with a 2/59 chance, about 3.4 percent.
								calloutX = -159.007f;
								calloutY = 1374.736f;
								calloutZ = 20.43457f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " справа через мост!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " слева назад!";
								fireX = -167.3163f;
								fireY = 1376.835f;
								fireZ = 41.63381f;
								calloutHeading = 70.18142f;
								break;
							case 22:
								calloutX = -159.007f;
								calloutY = 1374.736f;
								calloutZ = 20.43457f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " справа через мост!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " слева назад!";
								fireX = -169.4728f;
								fireY = 1384.573f;
								fireZ = 41.63492f;
								calloutHeading = 244.423f;
								break;
							case 23:
								// Cases 23 and 24 share this target. Its calloutZ (20.43457) is
								// the same as the one in cases 21 and 22, while its X and Y are
								// different.
								calloutX = -143.1461f;
								calloutY = 1383.271f;
								calloutZ = 20.43457f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " прямо через мост!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " справа назад!";
								fireX = -123.197f;
								fireY = 1378.431f;
								fireZ = 41.60818f;
								calloutHeading = 97.31429f;
								break;
							case 24:
								calloutX = -143.1461f;
								calloutY = 1383.271f;
								calloutZ = 20.43457f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " прямо через мост!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " справа назад!";
								fireX = -132.4774f;
								fireY = 1379.135f;
								fireZ = 41.60734f;
								calloutHeading = 79.27105f;
								break;
							case 25:
								// Cases 25 to 27 share this target. They are the last cases to use
								// the first map and speech prefixes.
								calloutX = -115.8375f;
								calloutY = 1349.408f;
								calloutZ = 20.41991f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " прямо прямо!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " налево!";
								fireX = -111.8232f;
								fireY = 1364.539f;
								fireZ = 41.60561f;
								calloutHeading = 180.2081f;
								break;
							case 26:
								calloutX = -115.8375f;
								calloutY = 1349.408f;
								calloutZ = 20.41991f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " прямо прямо!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " налево!";
								fireX = -111.3373f;
								fireY = 1358.022f;
								fireZ = 41.60538f;
								calloutHeading = 201.1626f;
								break;
							case 27:
								calloutX = -115.8375f;
								calloutY = 1349.408f;
								calloutZ = 20.41991f;
								calloutDescription = "точка в канале 1.0. Ули, знак пробегите. " + landmarkPhrase + " прямо прямо!";
								spokenLocation = "возле знака 1.0. Ули, знак пробегите. " + landmarkPhrase + " налево!";
								fireX = -104.2558f;
								fireY = 1356.795f;
								fireZ = 41.60425f;
								calloutHeading = 17.71673f;
								break;
							case 28:
								// From case 28 through case 58, both strings switch to a second
								// pair of fixed prefixes. Cases 28 to 31 share this target, with
								// fireZ near 60.9 against a calloutZ of 14.2.
								calloutX = -359.5116f;
								calloutY = 18.16685f;
								calloutZ = 14.22037f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " назад налево!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " назад не прямо!";
								fireX = -356.9028f;
								fireY = 3.796266f;
								fireZ = 60.8913f;
								calloutHeading = 328.841f;
								break;
							case 29:
								calloutX = -359.5116f;
								calloutY = 18.16685f;
								calloutZ = 14.22037f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " назад налево!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " назад не прямо!";
								fireX = -354.7939f;
								fireY = 7.096277f;
								fireZ = 60.8913f;
								calloutHeading = 328.1766f;
								break;
							case 30:
								calloutX = -359.5116f;
								calloutY = 18.16685f;
								calloutZ = 14.22037f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " назад налево!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " назад не прямо!";
								fireX = -348.1801f;
								fireY = 17.00498f;
								fireZ = 60.8913f;
								calloutHeading = 227.5034f;
								break;
							case 31:
								calloutX = -359.5116f;
								calloutY = 18.16685f;
								calloutZ = 14.22037f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " назад налево!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " назад не прямо!";
								// Case 31 is the only one in its group with a negative fireY. Its
								// fire point lies about 36 units south of the target, while the
								// other three lie within about 15 units.
								fireX = -370.4332f;
								fireY = -18.07376f;
								fireZ = 60.65279f;
								calloutHeading = 343.3112f;
								break;
							case 32:
								// Cases 32 to 37 share this target. Here fireZ (about 11.9 to
								// 12.6) is below calloutZ (14.22), unlike the groups before it.
								calloutX = -46.86188f;
								calloutY = 128.4458f;
								calloutZ = 14.22146f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " прямо трио!";
								fireX = -57.35882f;
								fireY = 114.8942f;
								fireZ = 12.20385f;
								calloutHeading = 179.3283f;
								break;
							case 33:
								calloutX = -46.86188f;
								calloutY = 128.4458f;
								calloutZ = 14.22146f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " прямо трио!";
								fireX = -57.23183f;
								fireY = 109.9395f;
								fireZ = 11.87427f;
								calloutHeading = 174.4204f;
								break;
							case 34:
								calloutX = -46.86188f;
								calloutY = 128.4458f;
								calloutZ = 14.22146f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " прямо трио!";
								fireX = -57.15124f;
								fireY = 106.3521f;
								fireZ = 11.9546f;
								calloutHeading = 182.4243f;
								break;
							case 35:
								calloutX = -46.86188f;
								calloutY = 128.4458f;
								calloutZ = 14.22146f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " прямо трио!";
								fireX = -57.24795f;
								fireY = 99.5873f;
								fireZ = 12.1003f;
								calloutHeading = 180.1568f;
								break;
							case 36:
								calloutX = -46.86188f;
								calloutY = 128.4458f;
								calloutZ = 14.22146f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " прямо трио!";
								fireX = -57.22238f;
								fireY = 89.79849f;
								fireZ = 12.33599f;
								calloutHeading = 180.1458f;
								break;
							case 37:
								calloutX = -46.86188f;
								calloutY = 128.4458f;
								calloutZ = 14.22146f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " слева!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " прямо трио!";
								fireX = -57.52049f;
								fireY = 84.43986f;
								fireZ = 12.60597f;
								calloutHeading = 167.5702f;
								break;
							case 38:
								// Cases 38 to 45 form the largest group, with an 8/59 chance of
								// about 13.6 percent. In case 38 the fire coordinates equal the
								// target exactly, so both sets name the same spot.
								calloutX = -42.95578f;
								calloutY = 88.56985f;
								calloutZ = 60.97714f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								fireX = -42.95578f;
								fireY = 88.56985f;
								fireZ = 60.97714f;
								calloutHeading = 192.8425f;
								break;
							case 39:
								calloutX = -42.95578f;
								calloutY = 88.56985f;
								calloutZ = 60.97714f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								fireX = -41.82619f;
								fireY = 83.96516f;
								fireZ = 60.97713f;
								calloutHeading = 194.7627f;
								break;
							case 40:
								calloutX = -42.95578f;
								calloutY = 88.56985f;
								calloutZ = 60.97714f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								fireX = -40.57178f;
								fireY = 78.68512f;
								fireZ = 60.9771f;
								calloutHeading = 196.169f;
								break;
							case 41:
								calloutX = -42.95578f;
								calloutY = 88.56985f;
								calloutZ = 60.97714f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								fireX = -38.50174f;
								fireY = 69.08191f;
								fireZ = 60.97713f;
								calloutHeading = 100.3545f;
								break;
							case 42:
								calloutX = -42.95578f;
								calloutY = 88.56985f;
								calloutZ = 60.97714f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								fireX = -45.53395f;
								fireY = 100.6671f;
								fireZ = 60.73862f;
								calloutHeading = 12.69087f;
								break;
							case 43:
								calloutX = -42.95578f;
								calloutY = 88.56985f;
								calloutZ = 60.97714f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								fireX = -46.99599f;
								fireY = 106.6024f;
								fireZ = 60.73862f;
								calloutHeading = 18.80967f;
								break;
							case 44:
								calloutX = -42.95578f;
								calloutY = 88.56985f;
								calloutZ = 60.97714f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								fireX = -48.33759f;
								fireY = 112.2808f;
								fireZ = 60.73863f;
								calloutHeading = 13.27602f;
								break;
							case 45:
								calloutX = -42.95578f;
								calloutY = 88.56985f;
								calloutZ = 60.97714f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " прямо!";
								fireX = -50.32136f;
								fireY = 120.4279f;
								fireZ = 60.73861f;
								calloutHeading = 13.71953f;
								break;
							case 46:
								// Cases 46 to 52 share this target. These are the first entries
								// with a positive calloutX, and every fireY in the group stays
								// near 588.5.
								calloutX = 44.54369f;
								calloutY = 606.4151f;
								calloutZ = 13.96342f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " дальше назад!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " назад направо!";
								fireX = 78.18566f;
								fireY = 588.5701f;
								fireZ = 60.90482f;
								calloutHeading = 267.0245f;
								break;
							case 47:
								calloutX = 44.54369f;
								calloutY = 606.4151f;
								calloutZ = 13.96342f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " дальше назад!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " назад направо!";
								fireX = 83.13573f;
								fireY = 588.403f;
								fireZ = 60.90481f;
								calloutHeading = 268.2791f;
								break;
							case 48:
								calloutX = 44.54369f;
								calloutY = 606.4151f;
								calloutZ = 13.96342f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " дальше назад!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " назад направо!";
								fireX = 88.55869f;
								fireY = 588.4788f;
								fireZ = 60.90481f;
								calloutHeading = 269.6947f;
								break;
							case 49:
								calloutX = 44.54369f;
								calloutY = 606.4151f;
								calloutZ = 13.96342f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " дальше назад!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " назад направо!";
								fireX = 98.46664f;
								fireY = 588.5055f;
								fireZ = 60.90482f;
								calloutHeading = 187.444f;
								break;
							case 50:
								calloutX = 44.54369f;
								calloutY = 606.4151f;
								calloutZ = 13.96342f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " дальше назад!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " назад направо!";
								fireX = 60.78725f;
								fireY = 588.688f;
								fireZ = 60.66628f;
								calloutHeading = 88.89679f;
								break;
							case 51:
								calloutX = 44.54369f;
								calloutY = 606.4151f;
								calloutZ = 13.96342f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " дальше назад!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " назад направо!";
								fireX = 49.65665f;
								fireY = 588.6706f;
								fireZ = 60.66631f;
								calloutHeading = 88.80402f;
								break;
							case 52:
								calloutX = 44.54369f;
								calloutY = 606.4151f;
								calloutZ = 13.96342f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " дальше назад!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " назад направо!";
								fireX = 43.16299f;
								fireY = 588.853f;
								fireZ = 60.66632f;
								calloutHeading = 86.62969f;
								break;
							case 53:
								// Cases 53 to 58 share this target, which has the only negative
								// calloutY and the lowest calloutZ (4.37) in the table.
								calloutX = 67.64849f;
								calloutY = -843.1655f;
								calloutZ = 4.374829f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " дальше назад!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " дальше на выезд!";
								fireX = 69.97485f;
								fireY = -876.2385f;
								fireZ = 51.24683f;
								calloutHeading = 167.9845f;
								break;
							case 54:
								calloutX = 67.64849f;
								calloutY = -843.1655f;
								calloutZ = 4.374829f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " дальше назад!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " дальше на выезд!";
								fireX = 69.23402f;
								fireY = -882.2758f;
								fireZ = 51.24683f;
								calloutHeading = 173.8331f;
								break;
							case 55:
								calloutX = 67.64849f;
								calloutY = -843.1655f;
								calloutZ = 4.374829f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " дальше назад!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " дальше на выезд!";
								fireX = 67.72231f;
								fireY = -895.8371f;
								fireZ = 51.24683f;
								calloutHeading = 85.6272f;
								break;
							case 56:
								calloutX = 67.64849f;
								calloutY = -843.1655f;
								calloutZ = 4.374829f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " дальше назад!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " дальше на выезд!";
								fireX = 111.7524f;
								fireY = -908.8709f;
								fireZ = 53.46872f;
								calloutHeading = 280.2152f;
								break;
							case 57:
								calloutX = 67.64849f;
								calloutY = -843.1655f;
								calloutZ = 4.374829f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " дальше назад!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " дальше на выезд!";
								fireX = 111.3286f;
								fireY = -903.2766f;
								fireZ = 54.00924f;
								calloutHeading = 29.7998f;
								break;
							case 58:
								calloutX = 67.64849f;
								calloutY = -843.1655f;
								calloutZ = 4.374829f;
								calloutDescription = "точка на высокогруже. Ули, знак пробегите. " + landmarkPhrase + " дальше назад!";
								spokenLocation = "возле высокогружья. Ули, знак пробегите. " + landmarkPhrase + " дальше на выезд!";
								fireX = 106.6951f;
								fireY = -895.0616f;
								fireZ = 54.00926f;
								calloutHeading = 206.0862f;
								// The switch has no default, so an index with no case would assign
								// nothing. If the argument to Next grows past 59, matching cases
								// must be added, or the callout fields keep their previous values
								// and spokenLocation stays at its starting value.
								break;
						}
					}
					// The trailing "... " is appended after the switch.
					calloutDescription += "... ";
					// Three fixed spots pick the announcement style. The player counts as near one
					// of them within 45 units. Otherwise the shorter radio announcement further
					// down is used.
					// The non-short-circuit | means all three distances are computed every time,
					// even when the first one already matches. The result is the same as with ||.
					if (base.Player.Character.Position.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45f
						| base.Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45f
						| base.Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45f)
					{
						// unitType 5 near a fixed spot uses the radio tone and a synthesized
						// prefix. All other languages play the alarm, then a recorded voice clip,
						// then the synthesized line.
						if (unitType == 5)
						{
							// In this branch the tone starts first, then the one-second wait, then
							// speech. With unitType 5, the total delay before speech starts is
							// 1005 ms.
							beepSound.Play();
							// Wait blocks this script for about one second, so the tone can play
							// before speech begins. SpeakAsync itself returns immediately.
							base.Wait(1005);
							// The prefix is joined to spokenLocation with no separator, so spokenLocation is spoken directly
							// after the fixed phrase.
							Prompt neverstop = TTS_call.SpeakAsync("Сообщение об успешной навигации" + spokenLocation);
							// Rate is set after the SpeakAsync call. The prompt already queued may
							// not use this value, but later prompts on TTS_call will.
							TTS_call.Rate = -3;
						}
						else
						{
							// This branch waits 2020 ms after the alarm and 1080 ms after the
							// clip. Speech starts about 3100 ms after the alarm, against 1005 ms
							// in the other two branches.
							dispatchStartSound.Play();
							// About 2 seconds lets the alarm sound before the recorded voice clip
							// starts.
							base.Wait(2020);

							// Languages 1, 2 and 3 each have their own recorded clip. Every other
							// value, including 5 if it ever reached this branch, falls back to
							// rescueDispatchSound.
							if (unitType == 1)
							{
								// unitType 5 never reaches this chain, because the outer if sends
								// it to the tone branch. The final else therefore serves 0, 4 and
								// any other unlisted value.
								batDispatchSound.Play();
							}
							else if (unitType == 2)
							{
								// unitType 2 plays engineDispatchSound in place of the unitType 1
								// clip. Either way, one clip plays before the 1080 ms gap.
								engineDispatchSound.Play();
							}
							else if (unitType == 3)
							{
								// unitType 3 has a clip of its own here, although the
								// landmarkPhrase chain gives it the fallback phrase.
								ladderDispatchSound.Play();
							}
							else
							{
								// For example, unitType 4 near one of the three spots plays
								// rescueDispatchSound, then hears spokenLocation.
								rescueDispatchSound.Play();       
							}
							// About 1 second gap between the recorded clip and the synthesized
							// line. SoundPlayer.Play returns at once, so without this wait the two
							// would overlap.
							base.Wait(1080);
							// Only spokenLocation is spoken here, with no fixed prefix, unlike the other two
							// branches.
							TTS_call.SpeakAsync(spokenLocation);
							// In System.Speech, Rate runs from -10 to 10 and negative values slow
							// the voice. All three branches set the same -3 right after queuing
							// speech.
							TTS_call.Rate = -3;
						}
					}
					else
					{
						// This is the default announcement away from the three fixed spots. It
						// uses the same one-second tone lead-in as the unitType 5 branch.
						beepSound.Play();
						// Every unitType, 5 included, takes this branch when the player is 45
						// units or more from all three spots. It waits the same 1005 ms as the
						// unitType 5 tone branch.
						base.Wait(1005);
						// This fixed prefix is different from the one in the unitType 5 branch. It
						// is joined to spokenLocation with no separator.
						Prompt neverstop2 = TTS_call.SpeakAsync("Новая позиция нав." + spokenLocation);
						// Setting Rate after SpeakAsync matches the other two branches, so the
						// rate of the synthesizer is the same whichever branch ran.
						TTS_call.Rate = -3;
					}
					// The blip goes on the target coordinates, not the spawn coordinates. The
					// route leads to the point itself.
					calloutBlip = Blip.AddBlip(new Vector3(calloutX, calloutY, calloutZ));
					// The blip is created only after the switch and the announcement, so it always
					// marks the point just chosen on this pass.
					calloutBlip.Icon = BlipIcon.Misc_Objective;
					// Icon and colour are fixed for every navigation point, whichever target group
					// was picked.
					calloutBlip.Color = BlipColor.White;
					// The blip name is a fixed string, independent of landmarkPhrase and of the
					// chosen case.
					calloutBlip.Name = "Навигационная точка";
					// Friendly is set before RouteActive, so the blip is fully set up before its
					// route is requested.
					calloutBlip.Friendly = true;
            		// RouteActive draws the in-game route to the blip.
            		calloutBlip.RouteActive = true;
					// The flag is set only after the blip exists. That stops a second call from
					// announcing again or adding another blip.
					calloutActive = true;
					// The draw subscription sits inside the one-time block, so it is added once
					// per point set. calloutInfoVisible mirrors that state for other code.
					PerFrameDrawing += OnPerFrameDrawingCalloutInfo;
					// Both the draw subscription and calloutInfoVisible sit in the same block as
					// calloutActive, so the three change together, once per chosen point. The draw
					// handler is added without a prior removal, unlike the key and tick handlers.
					calloutInfoVisible = true;
				}
				// Interval and the tick handler are set on every call that passes the enable
				// check, even when a point was already set; one OnNavigationPointTick subscription is
				// kept.
				Interval = 10;
				// A 10 ms interval makes OnNavigationPointTick run close to every frame.
				Tick -= OnNavigationPointTick;
				// Removing before adding keeps a single OnNavigationPointTick subscription across
				// repeated calls. This step sits outside the one-time block, so every call past
				// the gate sets Interval back to 10, even when a point already exists.
				Tick += OnNavigationPointTick;
			}
		}
    }
}
