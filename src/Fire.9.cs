using GTA;
using GTA.Native;
using System.Windows.Forms;
using System.Speech;

namespace fire
{
   public partial class Fire : Script
    {
        /// <summary>
        /// Picks one event from the pool for the current difficulty (1 to 5), avoiding an immediate
        /// repeat of the last pick where a single reroll allows, then starts that event.
        /// </summary>
        private void PickRandomEncounter()
        {
            // This runs only while the first flag is set and the second is clear. Setting the
            // second flag and clearing the first below keeps a later call from firing again until
            // other code resets both.
            if ((cf3b38a6fdb8d0646422030ed042ba533 == true) && (c3a2698c260db1ea667ab3440bfa27027 == false))
            {
                // Both flags change before the difficulty is checked, so a difficulty value
                // outside 1 to 5 still uses up the trigger without starting anything.
                c3a2698c260db1ea667ab3440bfa27027 = true;
                cf3b38a6fdb8d0646422030ed042ba533 = false;
                // Each difficulty level has its own draw range and case table. The upper bound of
                // Next must stay one above the highest case, or the top case can never be chosen.
                if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                {
                    // Next(1, 10) returns 1 to 9, so every draw matches a case.
                    encounterPick = cbbe60c28b18abd69942516b3cad67e9f.Next(1, 10);
                    if (encounterPick == lastEncounterPick)
                    {
                        // The second draw is not compared again, so the same value can still come
                        // up twice in a row. It is also not stored as the last pick, so the next
                        // call compares against the earlier value.
                        encounterPick = cbbe60c28b18abd69942516b3cad67e9f.Next(1, 10);
                    }
                    else
                    {
                        // The last pick is recorded only when the first draw differs from it. A
                        // rerolled value never replaces it.
                        lastEncounterPick = encounterPick;
                    }
                    switch (encounterPick)
                    {
                        // Cases 1, 7, 8 and 9 call the same method, so it runs on 4 of the 9
                        // possible draws. The other five methods get 1 in 9 each.
                        case 1:
                            c1f41804c9786158cff11cc6f830eae02();
                            break;
                        case 2:
                            c992218ae68d704529c9ad20aa9e313e3();
                            break;
                        case 3:
                            c098f47b557e181612fe51567d809e8a8();
                            break;
                        case 4:
                            c8d3205485a049895d37dd66febe16344();
                            break;
                        case 5:
                            c6794aae33d6120f0ae2a35b9e60dfe34();
                            break;
                        case 6:
                            c85addf8a914f75b543e6e360f1491910();
                            break;
                        case 7:
                            c1f41804c9786158cff11cc6f830eae02();
                            break;
                        case 8:
                            c1f41804c9786158cff11cc6f830eae02();
                            break;
                        case 9:
                            c1f41804c9786158cff11cc6f830eae02();
                            break;
                    }
                }
                else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                {
                    // Next(1, 19) gives 1 to 18. Cases 1 to 18 cover every value, and several
                    // methods appear twice, which doubles their chance.
                    encounterPick = cbbe60c28b18abd69942516b3cad67e9f.Next(1, 19);
                    if (encounterPick == lastEncounterPick)
                    {
                        encounterPick = cbbe60c28b18abd69942516b3cad67e9f.Next(1, 19);
                    }
                    else
                    {
                        lastEncounterPick = encounterPick;
                    }
                    switch (encounterPick)
                    {
                        case 1:
                            cc43fb0d2805d8fe8f00df950559abb20();
                            break;
                        case 2:
                            c992218ae68d704529c9ad20aa9e313e3();
                            break;
                        case 3:
                            c098f47b557e181612fe51567d809e8a8();
                            break;
                        case 4:
                            c8d3205485a049895d37dd66febe16344();
                            break;
                        case 5:
                            c59b66c267b49b6ac39349f75af2f84f0();
                            break;
                        case 6:
                            c2794cea5e662755b005fb78541756535();
                            break;
                        case 7:
                            c6794aae33d6120f0ae2a35b9e60dfe34();
                            break;
                        case 8:
                            c85addf8a914f75b543e6e360f1491910();
                            break;
                        case 9:
                            c9da15c20b1be95c113bc6d2e164801d8();
                            break;
                        case 10:
                            c59b66c267b49b6ac39349f75af2f84f0();
                            break;
                        case 11:
                            c2794cea5e662755b005fb78541756535();
                            break;
                        case 12:
                            c9da15c20b1be95c113bc6d2e164801d8();
                            break;
                        case 13:
                            c1f41804c9786158cff11cc6f830eae02();
                            break;
                        case 14:
                            c1f41804c9786158cff11cc6f830eae02();
                            break;
                        case 15:
                            c5060910df699503cecd766e6d583e236();
                            break;
                        case 16:
                            c5060910df699503cecd766e6d583e236();
                            break;
                        case 17:
                            c2d54aef3fead22802b1880ca5459e0f1();
                            break;
                        case 18:
                            c2d54aef3fead22802b1880ca5459e0f1();
                            break;
                    }
                }
                else if (cc2466cce5a5dab554c6848e7da8a599a == 3)
                {
                    // Next(1, 8) gives 1 to 7, and cases 1 to 7 are covered.
                    encounterPick = cbbe60c28b18abd69942516b3cad67e9f.Next(1, 8);
                    if (encounterPick == lastEncounterPick)
                    {
                        encounterPick = cbbe60c28b18abd69942516b3cad67e9f.Next(1, 8);
                    }
                    else
                    {
                        lastEncounterPick = encounterPick;
                    }
                    switch (encounterPick)
                    {
                        case 1:
                            cc43fb0d2805d8fe8f00df950559abb20();
                            break;
                        case 2:
                            c59b66c267b49b6ac39349f75af2f84f0();
                            break;
                        case 3:
                            c2794cea5e662755b005fb78541756535();
                            break;
                        case 4:
                            cd25c1b545cb30e57e48eab2f2d3abcb7();
                            break;
                        case 5:
                            c9da15c20b1be95c113bc6d2e164801d8();
                            break;
                        case 6:
                            c1f41804c9786158cff11cc6f830eae02();
                            break;
                        case 7:
                            c5060910df699503cecd766e6d583e236();
                            break;
                    }
                }
                else if (cc2466cce5a5dab554c6848e7da8a599a == 4)
                {
                    // The range is the same as the level above, but with a different pool. Two
                    // methods appear twice here, so each has 2 chances in 7.
                    encounterPick = cbbe60c28b18abd69942516b3cad67e9f.Next(1, 8);
                    if (encounterPick == lastEncounterPick)
                    {
                        encounterPick = cbbe60c28b18abd69942516b3cad67e9f.Next(1, 8);
                    }
                    else
                    {
                        lastEncounterPick = encounterPick;
                    }
                    switch (encounterPick)
                    {
                        case 1:
                            c481974d6bacc525134f3bb7e9a6ac639();
                            break;
                        case 2:
                            cd25c1b545cb30e57e48eab2f2d3abcb7();
                            break;
                        case 3:
                            c59b66c267b49b6ac39349f75af2f84f0();
                            break;
                        case 4:
                            c9da15c20b1be95c113bc6d2e164801d8();
                            break;
                        case 5:
                            cd25c1b545cb30e57e48eab2f2d3abcb7();
                            break;
                        case 6:
                            c59b66c267b49b6ac39349f75af2f84f0();
                            break;
                        case 7:
                            c5060910df699503cecd766e6d583e236();
                            break;
                    }
                }
                else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                {
                    // Next(1, 6) gives 1 to 5. Cases 1 to 5 are the same five methods the first
                    // level uses for its cases 2 to 6, each with equal odds.
                    encounterPick = cbbe60c28b18abd69942516b3cad67e9f.Next(1, 6);
                    if (encounterPick == lastEncounterPick)
                    {
                        encounterPick = cbbe60c28b18abd69942516b3cad67e9f.Next(1, 6);
                    }
                    else
                    {
                        lastEncounterPick = encounterPick;
                    }
                    switch (encounterPick)
                    {
                        case 1:
                            c992218ae68d704529c9ad20aa9e313e3();
                            break;
                        case 2:
                            c098f47b557e181612fe51567d809e8a8();
                            break;
                        case 3:
                            c8d3205485a049895d37dd66febe16344();
                            break;
                        case 4:
                            c6794aae33d6120f0ae2a35b9e60dfe34();
                            break;
                        case 5:
                            c85addf8a914f75b543e6e360f1491910();
                            break;
                    }
                }
            }

        }
    }
}
