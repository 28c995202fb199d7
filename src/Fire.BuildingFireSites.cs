/*
 * Sets up a fire callout by choosing one preset scene and storing it in fields of the partial Fire
 * class. ChooseFireLocation first branches on stationIndex to pick one of three scene lists, then
 * draws an index from randomSource and runs the matching case. That case writes every one of
 * calloutX/Y/Z, fireX/Y/Z, calloutHeading, calloutDescription and locationText. Both texts are
 * built from numbered StringTable.Instance pieces placed around the caller's zone and place, so
 * the names change with each call while the pieces change with the spot. Each call replaces
 * whatever an earlier call left, so code that reads these fields sees the new scene only after the
 * method returns.
 */
using GTA;
using GTA.Native;
using System.Windows.Forms;
using System.Speech;
using System;

namespace fire
{
	public partial class Fire : Script
	{
		/// <summary>
		/// Fills the mission fields from one preset scene picked at random for the current
		/// stationIndex. calloutX/Y/Z is where the responder is sent, fireX/Y/Z and calloutHeading are
		/// where the fire is placed and which way it faces, and calloutDescription and locationText are
		/// built from place and zone. Nothing is returned; the result lives only in these fields.
		/// </summary>
		private void ChooseFireLocation(string place, string zone)
		{
			// Only 0 and 1 get their own lists. Any other stationIndex value, including negative ones
			// or values above 1, falls through to the final else list.
			if (stationIndex == 0)
			{
				// Each case is one fire point, and several cases share the same target spot, so a
				// spot with more fire points is drawn more often. Every case 0 to 17 exists, so
				// the bound of 18 and the case list must change together. A bound higher than the
				// last case would let a draw match nothing, leaving every field as the previous
				// call set it. A case past the bound would never be picked.
				switch (randomSource.Next(18))
				{
					// Cases 0 to 2 share one target spot, so it is chosen 3 times in 18, about
					// 17%. Only the fire point and heading change between them.
					case 0:
						{
							// Target coordinates are written out again in every case of a spot
							// rather than stored once. Moving this spot means changing the same
							// three numbers in cases 0, 1 and 2 alike. A mismatch would split one
							// spot into two, each with smaller odds.
							calloutX = -346.7289f;
							calloutY = 1391.621f;
							calloutZ = 12.54323f;
							// Every dispatch text has the same five-part shape: piece 40653, the
							// zone, a middle piece, the place, then a suffix tied to the spot.
							// String.Concat treats a null zone or place as empty, so a missing
							// name shortens the text instead of throwing.
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(40807) };
							// The description is rebuilt on every call, so the same case run with
							// another zone or place gives different text while the coordinates
							// stay identical.
							this.calloutDescription = String.Concat(parts);
							// The location text uses the same two names in the same order but with
							// its own pieces (40932 and the spot's own suffix). Changing one text
							// does not change the other.
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(40941);
							// The fire point is offset from the target. Here it is 10.85 further
							// along X and 1.81 along Y, about 11 units from where the responder is
							// sent.
							fireX = -335.8808f;
							fireY = 1393.431f;
							// Here the fire sits 0.37 above the target, 12.92 against 12.54.
							fireZ = 12.91816f;
							// Heading is set per fire point, not per spot. Cases 0 to 2 share one
							// target but use 281.96, 345.73 and 280.03. All headings in the three
							// lists lie between 0 and 360.
							calloutHeading = 281.9567f;
							// C# does not let one non-empty case run on into the next, so each
							// case must end with break. Leaving one out fails to compile instead
							// of merging two scenes.
							break;
						}
					// This fire point is 15.67 east and 2.20 north of the target, about 15.8 units
					// away, further out than case 0's 11.
					case 1:
						{
							calloutX = -346.7289f;
							calloutY = 1391.621f;
							calloutZ = 12.54323f;
							// Each case is wrapped in braces so it has its own scope. Without them
							// every case would declare parts in the one switch block, and the code
							// would not compile.
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(40807) };
							this.calloutDescription = String.Concat(parts);
							// The + operator, like String.Concat, treats a null zone or place as
							// empty, so locationText drops the same name the description does.
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(40941);
							fireX = -331.0564f;
							fireY = 1393.818f;
							fireZ = 12.41822f;
							calloutHeading = 345.7282f;
							break;
						}
					// This fire point is 20.09 east of the target and only 0.30 north. Across
					// cases 0 to 2 the fire moves further east: about 11, 15.8 and 20.1 units out.
					case 2:
						{
							calloutX = -346.7289f;
							calloutY = 1391.621f;
							calloutZ = 12.54323f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(40807) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(40941);
							fireX = -326.643f;
							fireY = 1391.916f;
							fireZ = 12.41835f;
							calloutHeading = 280.0322f;
							break;
						}
					// Cases 3 to 6 share the second target spot, 4 in 18 draws, about 22%. All
					// four use suffixes 41060 and 41181.
					case 3:
						{
							// The second spot's target is at -448.81, 1194.42. Case 3 puts the
							// fire 10.49 east and 0.28 south of it, and 0.63 higher.
							calloutX = -448.806f;
							calloutY = 1194.418f;
							calloutZ = 12.42271f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41060) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(41181);
							fireX = -438.3184f;
							fireY = 1194.143f;
							// Cases 3, 4 and 5 use exactly 13.05202 for fireZ and case 6 uses
							// 13.0521, so all four fires here share one height.
							fireZ = 13.05202f;
							calloutHeading = 270.3192f;
							break;
						}
					case 4:
						{
							calloutX = -448.806f;
							calloutY = 1194.418f;
							calloutZ = 12.42271f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41060) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(41181);
							fireX = -438.064f;
							fireY = 1196.034f;
							fireZ = 13.05202f;
							// Case 4's fire is only 1.9 units from case 3's, just north of it, but
							// the heading changes from 270.32 to 354.64.
							calloutHeading = 354.6409f;
							break;
						}
					case 5:
						{
							calloutX = -448.806f;
							calloutY = 1194.418f;
							calloutZ = 12.42271f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41060) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(41181);
							fireX = -437.6808f;
							fireY = 1191.793f;
							fireZ = 13.05202f;
							// Case 5's fire lies 2.63 south of the target, further south than any
							// other fire at this spot.
							calloutHeading = 171.659f;
							break;
						}
					case 6:
						{
							calloutX = -448.806f;
							calloutY = 1194.418f;
							calloutZ = 12.42271f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41060) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(41181);
							// At 18.87 east of the target, case 6 is the furthest fire at this
							// spot. The other three are 10.49 to 11.13 east.
							fireX = -429.9321f;
							fireY = 1193.797f;
							fireZ = 13.0521f;
							calloutHeading = 359.0423f;
							break;
						}
					// Cases 7 to 12 share the third spot. With 6 of the 18 cases it is the most
					// likely spot in this area, one draw in three.
					case 7:
						{
							// All six fire points at this spot lie west of the target, with X from
							// 15.12 to 24.21 against a target X of 34.60. The fires at the two
							// spots above lie to the east of their targets.
							calloutX = 34.59843f;
							calloutY = 980.8677f;
							calloutZ = 13.95849f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41296) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(41413);
							fireX = 24.20864f;
							fireY = 981.709f;
							fireZ = 14.65284f;
							calloutHeading = 38.88245f;
							break;
						}
					case 8:
						{
							calloutX = 34.59843f;
							calloutY = 980.8677f;
							calloutZ = 13.95849f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41296) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(41413);
							fireX = 23.40437f;
							// Case 8's fire is 11.19 west and 3.67 south of the target.
							fireY = 977.2013f;
							fireZ = 14.65278f;
							calloutHeading = 192.9625f;
							break;
						}
					case 9:
						{
							calloutX = 34.59843f;
							calloutY = 980.8677f;
							calloutZ = 13.95849f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41296) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(41413);
							fireX = 19.04429f;
							fireY = 981.6874f;
							// Case 9 raises the fire to Z 15.65, 1.69 above the target. That is
							// higher than the 14.65 of cases 7 and 8 but lower than the 19.66 of
							// cases 11 and 12.
							fireZ = 15.64587f;
							calloutHeading = 359.4601f;
							break;
						}
					case 10:
						{
							calloutX = 34.59843f;
							calloutY = 980.8677f;
							calloutZ = 13.95849f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41296) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(41413);
							// Case 10 is the furthest fire at this spot: 19.48 west and 6.59
							// south, about 20.6 units from the target, at Z 15.96.
							fireX = 15.12197f;
							fireY = 974.277f;
							fireZ = 15.95837f;
							calloutHeading = 293.3296f;
							break;
						}
					case 11:
						{
							calloutX = 34.59843f;
							calloutY = 980.8677f;
							calloutZ = 13.95849f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41296) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(41413);
							// This fire point and the next sit at Z 19.66, 5.7 above the target's
							// 13.96, so fireZ is set per point and not taken from the target
							// height.
							fireX = 21.64811f;
							// Case 11's fire is 9.24 north of the target, the furthest north of
							// the six fires here.
							fireY = 990.1121f;
							fireZ = 19.65934f;
							calloutHeading = 318.5344f;
							break;
						}
					case 12:
						{
							calloutX = 34.59843f;
							calloutY = 980.8677f;
							calloutZ = 13.95849f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41296) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(41413);
							// Case 12's fire is 2.09 east and 6.37 south of case 11's, so the two
							// raised fires are about 6.7 units apart.
							fireX = 23.74096f;
							fireY = 983.7409f;
							fireZ = 19.65934f;
							calloutHeading = 194.8905f;
							break;
						}
					// Cases 13 to 16 share the fourth spot, 4 in 18 draws. Their fire points lie
					// 13 to 20 units south of the target, for example 616.47 down to 596.63 in
					// case 15.
					case 13:
						{
							// The fourth spot's target is at -166.27, 616.47, Z 14.12. Case 13's
							// fire is 15.17 south and 2.61 east of it, and 0.59 higher.
							calloutX = -166.2671f;
							calloutY = 616.4663f;
							calloutZ = 14.12065f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41524) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(41656);
							fireX = -163.6594f;
							fireY = 601.2943f;
							fireZ = 14.71451f;
							calloutHeading = 265.4413f;
							break;
						}
					case 14:
						{
							calloutX = -166.2671f;
							calloutY = 616.4663f;
							calloutZ = 14.12065f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41524) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(41656);
							// Case 14 moves the fire 11.06 east of the target and up to Z 15.38,
							// 1.26 above it. Case 16 uses almost the same height on the west side.
							fireX = -155.2113f;
							fireY = 603.6682f;
							fireZ = 15.38392f;
							calloutHeading = 336.4593f;
							break;
						}
					case 15:
						{
							calloutX = -166.2671f;
							calloutY = 616.4663f;
							calloutZ = 14.12065f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41524) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(41656);
							// Case 15's fire is 2.54 west and 19.84 south, about 20.0 units out,
							// the furthest of the four fires from the target.
							fireX = -168.8028f;
							fireY = 596.6286f;
							fireZ = 14.71442f;
							calloutHeading = 83.26957f;
							break;
						}
					case 16:
						{
							calloutX = -166.2671f;
							calloutY = 616.4663f;
							calloutZ = 14.12065f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41524) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(41656);
							// Case 16's fire is 11.48 west and 13.97 south of the target, roughly
							// mirroring case 14's 11.06 east and 12.80 south.
							fireX = -177.7452f;
							fireY = 602.4997f;
							fireZ = 15.38395f;
							calloutHeading = 9.213262f;
							break;
						}
					// The fifth spot has only this one fire point, so it comes up once in 18
					// draws, about 6%. Its location suffix is piece 10731.
					case 17:
						{
							// This target is 4.05 higher than any other in the stationIndex 0
							// list: Z 18.17, against at most 14.12.
							calloutX = -420.8868f;
							calloutY = 1492.252f;
							calloutZ = 18.17473f;
							// Dispatch suffix 41781 and location suffix 10731 appear nowhere else
							// in the three lists.
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(41781) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(10731);
							// The fire is 2.01 west, 16.99 south and 1.99 above the target, about
							// 17.1 units away along the ground.
							fireX = -422.8939f;
							fireY = 1475.262f;
							fireZ = 20.16549f;
							calloutHeading = 137.5961f;
							break;
						}
				}
			}
			else if (stationIndex == 1)
			{
				// The list for stationIndex 1 has 30 cases, 0 to 29, and the bound must match them as
				// above. This area uses 41908 and 42090 as the middle pieces, not the 40712 and
				// 40932 used by the other two lists.
				switch (randomSource.Next(30))
				{
					// Cases 0 to 3 share this spot. The same coordinates, texts and headings
					// appear again as cases 22 to 25 of the final list, so edits here must be
					// repeated there for the two areas to stay alike.
					case 0:
						{
							// Target Z here is 4.37, well below the 12 to 18 of the stationIndex 0
							// targets. All four fires at this spot sit at Z 4.82, 0.45 above it.
							calloutX = -621.8527f;
							calloutY = 155.7192f;
							calloutZ = 4.365953f;
							// The location text for every case in this area ends with the spot's
							// suffix, 15488 for the first two spots. The dispatch suffix can still
							// change from case to case within a spot.
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							// The fire lies 3.91 east and 12.23 south of the target, about 12.8
							// units away.
							fireX = -617.9395f;
							fireY = 143.4873f;
							fireZ = 4.816165f;
							calloutHeading = 171.1582f;
							break;
						}
					case 1:
						{
							calloutX = -621.8527f;
							calloutY = 155.7192f;
							calloutZ = 4.365953f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -617.6005f;
							// Case 1 keeps nearly the same X as case 0 but moves the fire 4.5
							// units further south, 16.73 south of the target.
							fireY = 138.9879f;
							fireZ = 4.816169f;
							calloutHeading = 176.9658f;
							break;
						}
					case 2:
						{
							calloutX = -621.8527f;
							calloutY = 155.7192f;
							calloutZ = 4.365953f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							// Case 2's fire is 7.10 east and 19.96 south, about 21.2 units from
							// the target, and the heading changes to 271.19.
							fireX = -614.7502f;
							fireY = 135.7632f;
							fireZ = 4.816169f;
							calloutHeading = 271.1874f;
							break;
						}
					case 3:
						{
							calloutX = -621.8527f;
							calloutY = 155.7192f;
							calloutZ = 4.365953f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							// Case 3 is the only fire here west of the target, by 1.13, and it is
							// the furthest south at 20.41.
							fireX = -620.726f;
							fireY = 135.3047f;
							fireZ = 4.816309f;
							calloutHeading = 86.85601f;
							break;
						}
					// Cases 4 to 12 share the second spot, 9 of 30 draws, 30%. They are copied as
					// cases 26 to 34 of the final list.
					case 4:
						{
							// This target is 54.57 east and 76.53 south of the first spot's, about
							// 94 units apart. Even so, both spots use 41908, 42090 and 15488, and
							// all but case 12 use 42001.
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -576.3936f;
							// All nine fire points here lie west of the target, with X from
							// -576.33 to -593.41 against -567.28. Case 4's fire is 9.11 west and
							// 3.18 south.
							fireY = 76.00777f;
							fireZ = 4.822114f;
							calloutHeading = 171.7037f;
							break;
						}
					case 5:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -576.3293f;
							fireY = 69.25419f;
							// Fires at this spot use three heights: 4.82 in cases 4, 7 and 8, 4.92
							// in cases 5, 6, 9 and 10, and 5.22 in cases 11 and 12. All are a
							// little above the target's 4.37.
							fireZ = 4.915325f;
							calloutHeading = 181.1711f;
							break;
						}
					case 6:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -579.6203f;
							fireY = 68.99073f;
							fireZ = 4.915255f;
							calloutHeading = 132.6248f;
							break;
						}
					case 7:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -577.982f;
							fireY = 76.88976f;
							fireZ = 4.822116f;
							// Case 7's fire is only 1.8 units from case 4's, but its heading of
							// 339.47 differs from case 4's 171.70 by about 168.
							calloutHeading = 339.4662f;
							break;
						}
					case 8:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -582.2044f;
							fireY = 74.85138f;
							fireZ = 4.822113f;
							calloutHeading = 104.8486f;
							break;
						}
					case 9:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -587.4177f;
							fireY = 69.2882f;
							fireZ = 4.915254f;
							calloutHeading = 163.2059f;
							break;
						}
					case 10:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							// Case 10's fire is the furthest west at this spot, 26.12 west and
							// 10.33 south, about 28.1 units from the target.
							fireX = -593.4053f;
							fireY = 68.85276f;
							fireZ = 4.915255f;
							calloutHeading = 150.5067f;
							break;
						}
					case 11:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -591.5352f;
							fireY = 78.11872f;
							// Case 11's fire is 24.25 west and 1.07 south of the target at Z 5.22.
							// Case 12 uses the same height 5.95 units further east.
							fireZ = 5.222072f;
							calloutHeading = 268.5435f;
							break;
						}
					case 12:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							// Only this case in the spot uses dispatch suffix 42097. The location
							// text stays on 15488, so the two texts can differ in wording for one
							// fire.
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42097) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -585.5894f;
							fireY = 78.42317f;
							fireZ = 5.222075f;
							calloutHeading = 266.4116f;
							break;
						}
					// Cases 13 to 25 share this spot, 13 of 30 draws, about 43%, the most likely
					// spot in any list. Its dispatch suffixes vary between 42184, 42525, 42650 and
					// 42777 by case, while the location suffix is always 42311.
					case 13:
						{
							calloutX = 76.3522f;
							calloutY = -651.5958f;
							calloutZ = 12.30735f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42184) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(42311);
							// The fire is 32 units south of the target here (-651.60 to -683.60)
							// and 2.46 higher. The responder is sent to a point away from the fire
							// itself.
							fireX = 73.47549f;
							fireY = -683.5981f;
							fireZ = 14.77029f;
							calloutHeading = 116.8117f;
							break;
						}
					case 14:
						{
							calloutX = 76.3522f;
							calloutY = -651.5958f;
							calloutZ = 12.30735f;
							// Here the middle piece of the dispatch text is 42430 instead of
							// 41908, while the location text still uses 42090.
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(42430), place, StringTable.Instance.Get(42525) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(42311);
							// Case 14's fire is 5.52 east and 31.28 south of the target, 8.39 east
							// of case 13's fire.
							fireX = 81.86788f;
							fireY = -682.8754f;
							fireZ = 14.77121f;
							calloutHeading = 259.9934f;
							break;
						}
					case 15:
						{
							calloutX = 76.3522f;
							calloutY = -651.5958f;
							calloutZ = 12.30735f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42525) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(42311);
							// Case 15's fire is 14.73 east and 33.28 south of the target, about
							// 36.4 units away.
							fireX = 91.08183f;
							fireY = -684.871f;
							fireZ = 14.77399f;
							calloutHeading = 306.5547f;
							break;
						}
					case 16:
						{
							calloutX = 76.3522f;
							calloutY = -651.5958f;
							calloutZ = 12.30735f;
							// Only case 16 uses 42650 as its dispatch suffix. 42184 (case 13) and
							// 42777 (case 19) are also each used by one case, and the other ten
							// cases at this spot use 42525.
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42650) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(42311);
							fireX = 92.39661f;
							fireY = -688.6227f;
							fireZ = 14.77967f;
							calloutHeading = 162.2003f;
							break;
						}
					case 17:
						{
							calloutX = 76.3522f;
							calloutY = -651.5958f;
							calloutZ = 12.30735f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42525) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(42311);
							// Case 17's fire is 21.85 east and 41.80 south, about 47.2 units from
							// the target. Its X of 98.20 is the furthest east of any fire at this
							// spot.
							fireX = 98.20364f;
							fireY = -693.3973f;
							fireZ = 14.77893f;
							calloutHeading = 185.8463f;
							break;
						}
					case 18:
						{
							calloutX = 76.3522f;
							calloutY = -651.5958f;
							calloutZ = 12.30735f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42525) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(42311);
							fireX = 89.30318f;
							fireY = -697.4384f;
							fireZ = 14.77928f;
							calloutHeading = 162.197f;
							break;
						}
					case 19:
						{
							calloutX = 76.3522f;
							calloutY = -651.5958f;
							calloutZ = 12.30735f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42777) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(42311);
							fireX = 82.57655f;
							// Case 19's fire is 6.22 east and 55.90 south of the target, about
							// 56.2 units away, the furthest of the fires near Z 14.77.
							fireY = -707.4976f;
							fireZ = 14.76612f;
							calloutHeading = 139.5222f;
							break;
						}
					case 20:
						{
							calloutX = 76.3522f;
							calloutY = -651.5958f;
							calloutZ = 12.30735f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42525) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(42311);
							// Fire points at this spot use three height bands: about 14.77 for
							// cases 13 to 19, 9.60 for cases 20 to 23, and 4.39 to 5.00 for cases
							// 24 and 25. All are measured against one target at Z 12.31.
							fireX = 73.79582f;
							fireY = -691.5017f;
							fireZ = 9.59759f;
							calloutHeading = 1.696057f;
							break;
						}
					case 21:
						{
							calloutX = 76.3522f;
							calloutY = -651.5958f;
							calloutZ = 12.30735f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42525) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(42311);
							fireX = 79.89346f;
							// Case 21 is at the same Z as case 20, 9.60, but 6.10 east and 7.15
							// north of it.
							fireY = -684.3535f;
							fireZ = 9.597592f;
							calloutHeading = 263.1623f;
							break;
						}
					case 22:
						{
							calloutX = 76.3522f;
							calloutY = -651.5958f;
							calloutZ = 12.30735f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42525) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(42311);
							fireX = 86.22186f;
							// Case 22's fire is 3.08 west of case 18's at almost the same Y, but
							// 5.18 lower: 9.60 against 14.78.
							fireY = -697.3148f;
							fireZ = 9.597595f;
							calloutHeading = 181.5325f;
							break;
						}
					case 23:
						{
							calloutX = 76.3522f;
							calloutY = -651.5958f;
							calloutZ = 12.30735f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42525) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(42311);
							fireX = 78.37637f;
							fireY = -707.4174f;
							fireZ = 9.597592f;
							calloutHeading = 89.49516f;
							break;
						}
					case 24:
						{
							calloutX = 76.3522f;
							calloutY = -651.5958f;
							calloutZ = 12.30735f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42525) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(42311);
							fireX = 77.98161f;
							fireY = -697.8808f;
							// Case 24's fire is 7.92 below the target, Z 4.39 against 12.31, the
							// lowest fire at this spot.
							fireZ = 4.392219f;
							calloutHeading = 166.5766f;
							break;
						}
					case 25:
						{
							calloutX = 76.3522f;
							calloutY = -651.5958f;
							calloutZ = 12.30735f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42525) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(42311);
							fireX = 77.874f;
							fireY = -709.2181f;
							// Case 25's fire is 57.62 south of the target, the furthest south of
							// any fire at this spot.
							fireZ = 5.001526f;
							calloutHeading = 102.2281f;
							break;
						}
					// Cases 26 to 29 share the last spot of this area, 4 in 30 draws. The fire
					// points lie well away from the target. In this case dx is 33.31 and dy is
					// 27.63, about 43 units, and later cases reach Z 17.69 against the target's
					// 4.27.
					case 26:
						{
							calloutX = 341.6928f;
							calloutY = -512.1069f;
							calloutZ = 4.268363f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42904) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(31166);
							fireX = 375.0015f;
							fireY = -484.4724f;
							fireZ = 10.8857f;
							calloutHeading = 338.3198f;
							break;
						}
					case 27:
						{
							calloutX = 341.6928f;
							calloutY = -512.1069f;
							calloutZ = 4.268363f;
							// This case alone uses dispatch suffix 43031. The others at this spot
							// use 42904, and all four keep location suffix 31166.
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(43031) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(31166);
							// Case 27's fire is 39.41 east and 1.19 north of the target, and 10.34
							// above it.
							fireX = 381.1064f;
							fireY = -510.9132f;
							fireZ = 14.6088f;
							calloutHeading = 242.1665f;
							break;
						}
					case 28:
						{
							calloutX = 341.6928f;
							calloutY = -512.1069f;
							calloutZ = 4.268363f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42904) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(31166);
							// Case 28's fire is 63.35 east and 7.26 north of the target, about
							// 63.8 units away along the ground, and 13.42 higher.
							fireX = 405.0393f;
							fireY = -504.8444f;
							fireZ = 17.68523f;
							calloutHeading = 244.9148f;
							break;
						}
					case 29:
						{
							calloutX = 341.6928f;
							calloutY = -512.1069f;
							calloutZ = 4.268363f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42904) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(31166);
							// Case 29's fire is 73.58 east and 6.63 north, about 73.9 units from
							// its target, the largest such gap in all three lists. It has the same
							// Z as case 28, 17.69.
							fireX = 415.2722f;
							fireY = -505.4792f;
							fireZ = 17.68523f;
							calloutHeading = 264.1873f;
							break;
						}
				}
			}
			else
			{
				// This list serves every stationIndex other than 0 and 1 and has 35 cases, 0 to 34.
				// Cases 22 to 34 repeat cases 0 to 12 of the stationIndex 1 list, so 13 of 35 draws,
				// about 37%, land on spots that area also uses.
				switch (randomSource.Next(35))
				{
					// Cases 0 to 3 share the first spot of this list, 4 in 35 draws. Like stationIndex
					// 0, it uses 40712 and 40932 as the middle pieces.
					case 0:
						{
							// The target here is at Z 9.14, and cases 0 to 3 put every fire at Z
							// 10.40, about 1.26 above it.
							calloutX = -448.7711f;
							calloutY = 454.1627f;
							calloutZ = 9.144201f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43161) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(43276);
							// All four fires lie east of the target, with X from -439.87 to
							// -430.67 against -448.77, and all are within 0.35 of its Y. Case 0's
							// fire is 9.88 east.
							fireX = -438.8926f;
							fireY = 453.816f;
							fireZ = 10.40009f;
							calloutHeading = 266.6987f;
							break;
						}
					case 1:
						{
							calloutX = -448.7711f;
							calloutY = 454.1627f;
							calloutZ = 9.144201f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43161) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(43276);
							fireX = -434.4806f;
							fireY = 453.821f;
							fireZ = 10.39995f;
							calloutHeading = 270.869f;
							break;
						}
					case 2:
						{
							calloutX = -448.7711f;
							calloutY = 454.1627f;
							calloutZ = 9.144201f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43161) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(43276);
							// Case 2 is the furthest east here at 18.10, and the only fire at this
							// spot north of the target's Y, by 0.26.
							fireX = -430.6671f;
							fireY = 454.4198f;
							fireZ = 10.39979f;
							calloutHeading = 287.913f;
							break;
						}
					case 3:
						{
							calloutX = -448.7711f;
							calloutY = 454.1627f;
							calloutZ = 9.144201f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43161) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(43276);
							fireX = -439.8708f;
							fireY = 453.9742f;
							fireZ = 10.40009f;
							// Case 3's fire is 0.98 west of case 0's at the same height, but its
							// heading is 2.13 instead of 266.70.
							calloutHeading = 2.131181f;
							break;
						}
					// Cases 4 to 10 share this spot, 7 of 35 draws, 20%. Cases 7 and 8 sit at Z
					// 19.72, about 5.7 above the target, and the rest sit near 14.71.
					case 4:
						{
							// This spot's target is 213.64 east and 421.89 south of the first
							// spot's. Every one of its fires lies north of it, with Y from 43.25
							// to 48.62 against 32.27.
							calloutX = -235.1318f;
							calloutY = 32.27373f;
							calloutZ = 14.01913f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43385) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(43512);
							// Case 4's fire is 1.76 east and 10.98 north of the target, about 11.1
							// units away, at Z 14.71, 0.69 above it.
							fireX = -233.3697f;
							fireY = 43.25249f;
							fireZ = 14.71199f;
							calloutHeading = 323.6457f;
							break;
						}
					case 5:
						{
							calloutX = -235.1318f;
							calloutY = 32.27373f;
							calloutZ = 14.01913f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43385) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(43512);
							fireX = -230.0184f;
							fireY = 43.63876f;
							fireZ = 14.71193f;
							calloutHeading = 273.5675f;
							break;
						}
					case 6:
						{
							calloutX = -235.1318f;
							calloutY = 32.27373f;
							calloutZ = 14.01913f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43385) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(43512);
							fireX = -224.5731f;
							fireY = 44.52565f;
							fireZ = 14.7119f;
							calloutHeading = 345.1282f;
							break;
						}
					case 7:
						{
							calloutX = -235.1318f;
							calloutY = 32.27373f;
							calloutZ = 14.01913f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43385) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(43512);
							// Case 7's fire is about 1.2 units from case 6's along the ground but
							// 5.01 higher.
							fireX = -225.0353f;
							fireY = 45.6715f;
							fireZ = 19.7185f;
							calloutHeading = 226.8736f;
							break;
						}
					case 8:
						{
							calloutX = -235.1318f;
							calloutY = 32.27373f;
							calloutZ = 14.01913f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43385) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(43512);
							// Case 8's fire is likewise about 1.8 units from case 4's along the
							// ground and 5.01 above it.
							fireX = -231.6155f;
							fireY = 43.52473f;
							fireZ = 19.71848f;
							calloutHeading = 95.95349f;
							break;
						}
					case 9:
						{
							calloutX = -235.1318f;
							calloutY = 32.27373f;
							calloutZ = 14.01913f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43385) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(43512);
							fireX = -238.8882f;
							fireY = 48.62388f;
							// Case 9's fire is the furthest north here, 16.35 north of the target,
							// and the only fire at this spot at Z 15.71.
							fireZ = 15.70514f;
							calloutHeading = 74.01213f;
							break;
						}
					case 10:
						{
							calloutX = -235.1318f;
							calloutY = 32.27373f;
							calloutZ = 14.01913f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43385) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(43512);
							// Case 10's fire is 3.19 west and 12.07 north of the target, at the
							// common height of 14.71.
							fireX = -238.3184f;
							fireY = 44.34578f;
							fireZ = 14.71193f;
							calloutHeading = 128.6082f;
							break;
						}
					// Cases 11 to 15 share this spot, 5 of 35 draws. The location suffix here is
					// 39243.
					case 11:
						{
							// This target is 42.50 east and 257.23 north of the previous spot's.
							// Its five fires sit at Z 14.83, 0.68 above it.
							calloutX = -192.6289f;
							calloutY = 289.5086f;
							calloutZ = 14.14738f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43633) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(39243);
							// Case 11's fire is 10.07 east and 2.11 south of the target.
							fireX = -182.5614f;
							fireY = 287.3968f;
							fireZ = 14.82507f;
							calloutHeading = 271.2276f;
							break;
						}
					case 12:
						{
							calloutX = -192.6289f;
							calloutY = 289.5086f;
							calloutZ = 14.14738f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43633) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(39243);
							// Case 12's fire is 4.51 further east than case 11's, at nearly the
							// same Y.
							fireX = -178.0564f;
							fireY = 287.4671f;
							fireZ = 14.82508f;
							calloutHeading = 269.9113f;
							break;
						}
					case 13:
						{
							calloutX = -192.6289f;
							calloutY = 289.5086f;
							calloutZ = 14.14738f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43633) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(39243);
							// Case 13's fire is 18.74 east and 4.31 south of the target, about
							// 19.2 units away, just further out than case 14's 18.9.
							fireX = -173.8855f;
							fireY = 285.1964f;
							fireZ = 14.82526f;
							calloutHeading = 184.7674f;
							break;
						}
					case 14:
						{
							calloutX = -192.6289f;
							calloutY = 289.5086f;
							calloutZ = 14.14738f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43633) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(39243);
							fireX = -173.6944f;
							fireY = 289.8214f;
							fireZ = 14.82508f;
							calloutHeading = 4.534234f;
							break;
						}
					case 15:
						{
							calloutX = -192.6289f;
							calloutY = 289.5086f;
							calloutZ = 14.14738f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43633) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(39243);
							// Case 15's fire is 10.44 east and 0.90 north of the target. That is
							// close to case 11's X but 3.01 further north.
							fireX = -182.1879f;
							fireY = 290.4077f;
							fireZ = 14.82508f;
							calloutHeading = 163.4332f;
							break;
						}
					// Cases 16 to 21 share this spot, 6 of 35 draws, with location suffix 38587.
					// The fire points lie 14 to 23 units east of the target's X of -147.64.
					case 16:
						{
							// This target is 44.99 east and 216.53 south of the previous spot's.
							// Its fires sit at Z 14.81, except case 21 at 15.81.
							calloutX = -147.6362f;
							calloutY = 72.97858f;
							calloutZ = 14.10311f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43756) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(38587);
							fireX = -133.3562f;
							// Case 16's fire is 14.28 east and 0.95 north of the target, and 0.70
							// above it.
							fireY = 73.93201f;
							fireZ = 14.80768f;
							calloutHeading = 279.9437f;
							break;
						}
					case 17:
						{
							calloutX = -147.6362f;
							calloutY = 72.97858f;
							calloutZ = 14.10311f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43756) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(38587);
							fireX = -127.4007f;
							fireY = 74.26133f;
							fireZ = 14.80805f;
							calloutHeading = 248.4004f;
							break;
						}
					case 18:
						{
							calloutX = -147.6362f;
							calloutY = 72.97858f;
							calloutZ = 14.10311f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43756) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(38587);
							// Case 18's fire is 21.37 east and 3.50 south of the target.
							fireX = -126.2657f;
							fireY = 69.48056f;
							fireZ = 14.80804f;
							calloutHeading = 201.979f;
							break;
						}
					case 19:
						{
							calloutX = -147.6362f;
							calloutY = 72.97858f;
							calloutZ = 14.10311f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43756) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(38587);
							// Case 19's fire is 20.11 east and 8.89 south of the target, with
							// heading 103.59.
							fireX = -127.5283f;
							fireY = 64.08824f;
							fireZ = 14.80806f;
							calloutHeading = 103.5869f;
							break;
						}
					case 20:
						{
							calloutX = -147.6362f;
							calloutY = 72.97858f;
							calloutZ = 14.10311f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43756) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(38587);
							fireX = -130.5596f;
							fireY = 68.0134f;
							fireZ = 14.80804f;
							calloutHeading = 17.29907f;
							break;
						}
					case 21:
						{
							calloutX = -147.6362f;
							calloutY = 72.97858f;
							calloutZ = 14.10311f;
							// Only this case at the spot uses dispatch suffix 43833. The location
							// suffix stays 38587, as in cases 16 to 20.
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(40712), place, StringTable.Instance.Get(43833) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(40932) + place + StringTable.Instance.Get(38587);
							// Case 21's fire is 22.84 east and 12.92 south, about 26.2 units from
							// the target. It is 1.71 above the target, 1.00 above the other fires
							// at this spot.
							fireX = -124.7956f;
							fireY = 60.05508f;
							fireZ = 15.80923f;
							calloutHeading = 116.8633f;
							break;
						}
					// From here to case 34, every case copies stationIndex 1 cases 0 to 12 field for
					// field, including the 41908 and 42090 pieces. A change to either copy has to
					// be made in both places for the shared spots to match.
					case 22:
						{
							// Case 22 repeats stationIndex 1 case 0. In general, case k here
							// equals case k minus 22 there, so a scene changed in one list can be
							// found in the other by that offset.
							calloutX = -621.8527f;
							calloutY = 155.7192f;
							calloutZ = 4.365953f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							// This list otherwise uses 40932 in locationText, but these repeated
							// cases use 42090, so the location wording follows the spot rather
							// than the stationIndex.
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -617.9395f;
							fireY = 143.4873f;
							fireZ = 4.816165f;
							calloutHeading = 171.1582f;
							break;
						}
					case 23:
						{
							calloutX = -621.8527f;
							calloutY = 155.7192f;
							calloutZ = 4.365953f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -617.6005f;
							fireY = 138.9879f;
							fireZ = 4.816169f;
							calloutHeading = 176.9658f;
							break;
						}
					case 24:
						{
							calloutX = -621.8527f;
							calloutY = 155.7192f;
							calloutZ = 4.365953f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -614.7502f;
							fireY = 135.7632f;
							fireZ = 4.816169f;
							calloutHeading = 271.1874f;
							break;
						}
					case 25:
						{
							calloutX = -621.8527f;
							calloutY = 155.7192f;
							calloutZ = 4.365953f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -620.726f;
							fireY = 135.3047f;
							fireZ = 4.816309f;
							calloutHeading = 86.85601f;
							break;
						}
					// Cases 26 to 34 copy the second stationIndex 1 spot. These nine cases make it the
					// most likely spot in this list, 9 of 35 draws, about 26%.
					case 26:
						{
							// Case 26 here is stationIndex 1 case 4. Changes made by case number
							// in either list must be carried over with the offset of 22.
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -576.3936f;
							fireY = 76.00777f;
							fireZ = 4.822114f;
							calloutHeading = 171.7037f;
							break;
						}
					case 27:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -576.3293f;
							fireY = 69.25419f;
							fireZ = 4.915325f;
							calloutHeading = 181.1711f;
							break;
						}
					case 28:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -579.6203f;
							fireY = 68.99073f;
							fireZ = 4.915255f;
							calloutHeading = 132.6248f;
							break;
						}
					case 29:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -577.982f;
							fireY = 76.88976f;
							fireZ = 4.822116f;
							calloutHeading = 339.4662f;
							break;
						}
					case 30:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							// Case 30 matches stationIndex 1 case 8: the fire is 14.92 west and
							// 4.33 south of the target.
							fireX = -582.2044f;
							fireY = 74.85138f;
							fireZ = 4.822113f;
							calloutHeading = 104.8486f;
							break;
						}
					case 31:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -587.4177f;
							fireY = 69.2882f;
							fireZ = 4.915254f;
							calloutHeading = 163.2059f;
							break;
						}
					case 32:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							fireX = -593.4053f;
							fireY = 68.85276f;
							fireZ = 4.915255f;
							calloutHeading = 150.5067f;
							break;
						}
					case 33:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42001) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							// Case 33 matches stationIndex 1 case 11, one of the two fires at Z
							// 5.22 for this target.
							fireX = -591.5352f;
							fireY = 78.11872f;
							fireZ = 5.222072f;
							calloutHeading = 268.5435f;
							break;
						}
					case 34:
						{
							calloutX = -567.2837f;
							calloutY = 79.1853f;
							calloutZ = 4.366143f;
							// This case keeps the 42097 dispatch suffix of its stationIndex 1 twin
							// (case 12) so that both copies produce the same text.
							string[] parts = new string[5]{ StringTable.Instance.Get(40653), zone, StringTable.Instance.Get(41908), place, StringTable.Instance.Get(42097) };
							this.calloutDescription = String.Concat(parts);
							locationText = zone + StringTable.Instance.Get(42090) + place + StringTable.Instance.Get(15488);
							// Case 34 is the highest value the draw of 35 can return, so a new
							// case 35 here would also need that bound raised to 36.
							fireX = -585.5894f;
							fireY = 78.42317f;
							fireZ = 5.222075f;
							calloutHeading = 266.4116f;
							break;
						}
				}
			}
		}
	}
}
