/*
 * When a mission is running and a callout has been assigned, this method sets up a building-fire
 * incident at one of a fixed list of map coordinates. It first builds a unit label from the
 * district index and unit type. If no callout is active yet, it picks a random site for the
 * district and fills the shared callout coordinates and description. It then plays dispatch audio
 * and a spoken announcement, places a route blip, turns on per-frame info drawing and randomly
 * decides whether there is a fire. On every qualifying call it then passes the coordinates to two
 * native calls and hooks the key and tick handlers, which work from the state set here.
 */
using System;
using GTA;
using GTA.Native;
using System.Windows.Forms;
using System.Drawing;
using System.Media;
using System.Resources;
using System.Speech.Synthesis;

namespace fire
{
    public partial class Fire : Script
    {
        /// <summary>
        /// This method does nothing unless both onMission and calloutAssigned are true. Calling it
        /// again while a callout is active skips site selection and audio, but still repeats the
        /// native calls and re-hooks both handlers.
        /// </summary>
        private void StartFixedSiteBuildingFireCall()
        {
            // There is no else branch for either flag, so a call made outside a mission or before
            // assignment returns without touching any field.
            if (onMission)
            {
                if (calloutAssigned)
                {
                    // This subscription sits outside the one-incident guard, so it runs on every
                    // call that passes both outer checks; removing it first keeps one copy.
                    KeyDown -= new GTA.KeyEventHandler(OnFixedSiteBuildingFireKeyDown);
                    KeyDown += new GTA.KeyEventHandler(OnFixedSiteBuildingFireKeyDown);

                    // Both locals start empty. If no site branch assigns them, for example when
                    // stationIndex is 3 or more, the announcement is spoken as an empty tail after
                    // any prefix.
                    string announcementText = "";
                    string unitLabel = "";

                    // The unit label depends on both the district and the second selector.
                    // Selector value 5 maps to the same entry in every district, so a call with
                    // that value sounds the same wherever it happens. District 2 and any other
                    // district only use the fallback entry unless the selector is 5.
                    if (stationIndex == 0)
                    {
                        // unitType 3 and 4 fall through to the default label for the district,
                        // unlike the dispatch sound further down, which gives 3 its own sound.
                        if (unitType == 1)
                        {
                            unitLabel = Strings.Get(780);
                        }
                        else if (unitType == 2)
                        {
                            unitLabel = Strings.Get(805);
                        }
                        else if (unitType == 5)
                        {
                            unitLabel = Strings.Get(9509);
                        }
                        else
                        {
                            unitLabel = Strings.Get(841);
                        }
                    }
                    else if (stationIndex == 1)
                    {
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
                    else if (unitType == 5)
                    {
                        unitLabel = Strings.Get(9509);
                    }
                    else
                    {
                        unitLabel = Strings.Get(919);
                    }

                    // Only the first call for an incident reaches this branch, because
                    // calloutActive is set to true near its end. Everything inside it, including
                    // the random draws and the audio, runs once per incident.
                    if (!calloutActive)
                    {
                        // Only districts 0, 1 and 2 have site lists. For any other stationIndex,
                        // calloutX, calloutY, calloutZ and calloutDescription keep the values they
                        // already held, and the blip is placed there.
                        if (stationIndex == 0)
                        {
                            // Next(14) yields 0 to 13, so each of the fourteen locations is picked
                            // with a chance of 1 in 14.
                            int siteChoice = randomSource.Next(14);
                            if (siteChoice == 0)
                            {
                                calloutX = -436.215f;
                                calloutY = 1193.91f;
                                calloutZ = 13.052f;
                                // Each description is a site-specific prefix, then the unit label,
                                // then a site-specific suffix. Sites 0, 6 and 13 use their own
                                // prefix, and every other site in both lists shares entry 10085.
                                // Every announcement starts with entry 9872 followed by the label.
                                calloutDescription = Strings.Get(9526)
                                        + unitLabel
                                        + Strings.Get(9714);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(9939);
                            }
                            else if (siteChoice == 1)
                            {
                                calloutX = -334.5793f;
                                calloutY = 1393.891f;
                                calloutZ = 12.91819f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(10283);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(10445);
                            }
                            else if (siteChoice == 2)
                            {
                                calloutX = -423.6433f;
                                calloutY = 1473.618f;
                                calloutZ = 20.16426f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(10579);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(10731);
                            }
                            else if (siteChoice == 3)
                            {
                                calloutX = -281.053f;
                                calloutY = 1354.422f;
                                calloutZ = 25.63556f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(10852);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(11016);
                            }
                            else if (siteChoice == 4)
                            {
                                calloutX = 20.09381f;
                                calloutY = 981.6256f;
                                calloutZ = 15.64396f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(11152);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(11330);
                            }
                            else if (siteChoice == 5)
                            {
                                calloutX = 6.258862f;
                                calloutY = 864.5046f;
                                calloutZ = 13.18503f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(11478);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(11593);
                            }
                            else if (siteChoice == 6)
                            {
                                calloutX = 68.05548f;
                                calloutY = 799.1118f;
                                calloutZ = 15.16314f;
                                calloutDescription = Strings.Get(11676)
                                + unitLabel
                                + Strings.Get(11876);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(12024);
                            }
                            else if (siteChoice == 7)
                            {
                                calloutX = 22.7133f;
                                calloutY = 810.4003f;
                                calloutZ = 14.71802f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(12139);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(12305);
                            }
                            else if (siteChoice == 8)
                            {
                                calloutX = -165.4155f;
                                calloutY = 595.9675f;
                                calloutZ = 14.71446f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(12443);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(12623);
                            }
                            else if (siteChoice == 9)
                            {
                                calloutX = -174.307f;
                                calloutY = 288.1329f;
                                calloutZ = 14.82508f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(12781);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(12969);
                            }
                            else if (siteChoice == 10)
                            {
                                calloutX = -435.3445f;
                                calloutY = 453.5059f;
                                calloutZ = 10.39997f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(13127);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(13269);
                            }
                            else if (siteChoice == 11)
                            {
                                calloutX = 101.3039f;
                                calloutY = 845.1044f;
                                calloutZ = 15.79323f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(13378);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(13524);
                            }
                            else if (siteChoice == 12)
                            {
                                calloutX = 113.2665f;
                                calloutY = 641.0382f;
                                calloutZ = 14.82164f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(13635);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(13779);
                            }
                            else if (siteChoice == 13)
                            {
                                calloutX = -389.4873f;
                                calloutY = 244.1571f;
                                calloutZ = 15.34682f;
                                calloutDescription = Strings.Get(13890)
                                + unitLabel
                                + Strings.Get(14090);

                                announcementText = Strings.Get(9872)
                                        + unitLabel
                                        + Strings.Get(14244);
                            }
                        }
                        else if (stationIndex == 1 | stationIndex == 2)
                        {
                            // Districts 1 and 2 share these six sites, and Next(6) gives 0 to 5,
                            // each with a chance of 1 in 6. Site 0 lies within about a quarter
                            // unit of site 10 in the district 0 list.
                            int siteChoice = randomSource.Next(6);
                            if (siteChoice == 0)
                            {
                                calloutX = -435.5181f;
                                calloutY = 453.737f;
                                calloutZ = 10.39999f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(14363);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(14503);
                            }
                            else if (siteChoice == 1)
                            {
                                calloutX = -123.0201f;
                                calloutY = 63.05987f;
                                calloutZ = 14.80825f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(14612);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(14742);
                            }
                            else if (siteChoice == 2)
                            {
                                calloutX = -234.5613f;
                                calloutY = 47.28554f;
                                calloutZ = 15.6936f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(14841);

                                announcementText = Strings.Get(9872)
                                        + unitLabel
                                        + Strings.Get(14993);
                            }
                            else if (siteChoice == 3)
                            {
                                calloutX = 93.63678f;
                                calloutY = -692.1331f;
                                calloutZ = 14.77908f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(15114);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(15260);
                            }
                            else if (siteChoice == 4)
                            {
                                calloutX = -587.8139f;
                                calloutY = 79.77171f;
                                calloutZ = 5.222072f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(15375);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(15488);
                            }
                            else if (siteChoice == 5)
                            {
                                // This site reuses announcement suffix 15488 from site 4, so the
                                // two sites speak the same tail even though their descriptions
                                // differ.
                                calloutX = -616.8261f;
                                calloutY = 136.1083f;
                                calloutZ = 4.816168f;
                                calloutDescription = Strings.Get(10085)
                                + unitLabel
                                + Strings.Get(15571);

                                announcementText = Strings.Get(9872) + unitLabel
                                        + Strings.Get(15488);
                            }
                        }

                        // The position is read after the site has been chosen. It is used only to
                        // pick the audio style, not to choose the site.
                        Vector3 playerPosition = base.Player.Character.Position;

                        // Each test is a 3D distance under 45 units to one of three fixed points.
                        // A player at (-271.885, 1542.18, 40.42) is 20 units above the first
                        // point, so atStation is true. A player 50 units away from all three takes
                        // the beep-only path.
                        bool atStation = (playerPosition.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45f)
                            || (playerPosition.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45f)
                            || (playerPosition.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45f);

                        if (atStation)
                        {
                            // A unit type of 5 gets the same beep, pause and prefixed speech as a
                            // player away from the stations, so type 5 never hears the district
                            // dispatch tones.
                            if (unitType == 5)
                            {
                                beepSound.Play();
                                Wait(1005);
                                // The speech starts asynchronously, so the script moves on to set
                                // the rate and add the blip while the text is still being spoken.
                                TTS_call.SpeakAsync(Strings.Get(15676) + announcementText);
                                TTS_call.Rate = -3;
                            }
                            else
                            {
                                // The pauses space the sounds in time: the start tone, then 2020
                                // ms, then the unit-specific sound, then 1080 ms before the speech
                                // begins. Removing a Wait would let the sounds overlap.
                                dispatchStartSound.Play();
                                Wait(2020);
                                // Type 1, 2 and 3 each have their own sound. Any other value,
                                // including 4 and out-of-range values, plays the rescue sound.
                                if (unitType == 1)
                                {
                                    batDispatchSound.Play();
                                }
                                else if (unitType == 2)
                                {
                                    engineDispatchSound.Play();
                                }
                                else if (unitType == 3)
                                {
                                    ladderDispatchSound.Play();
                                }
                                else
                                {
                                    rescueDispatchSound.Play();
                                }
                                Wait(1080);
                                TTS_call.SpeakAsync(announcementText);
                                TTS_call.Rate = -3;
                            }
                        }
                        else
                        {
                            beepSound.Play();
                            Wait(1005);
                            // Unlike the station branch, this spoken text gets the extra prefix
                            // entry in front of the announcement text.
                            TTS_call.SpeakAsync(Strings.Get(15676) + announcementText);
                            TTS_call.Rate = -3;
                        }

                        // The blip is placed at whatever coordinates the fields hold at this
                        // point, and the active route leads the player to the incident.
                        calloutBlip = Blip.AddBlip(new Vector3(calloutX, calloutY, calloutZ));
                        calloutBlip.Icon = BlipIcon.Misc_Objective;
                        calloutBlip.Color = BlipColor.Cyan;
                        calloutBlip.Name = Strings.Get(15719);
                        calloutBlip.Friendly = true;
                        calloutBlip.RouteActive = true;
                        calloutActive = true;

                        // This handler is added without first being removed. It is guarded only by
                        // calloutActive, so each new incident adds one more subscription unless
                        // other code removes it.
                        base.PerFrameDrawing += new GraphicsEventHandler(OnPerFrameDrawingCalloutInfo);

                        calloutInfoVisible = true;

                        // Next(5, 100) returns 5 to 99, which is 95 values. The 45 values from 5
                        // to 49 pass the test, so the chance of a fire is 45/95, about 47%. This
                        // draw uses a fresh Random instead of randomSource.
                        if (new Random().Next(5, 100) < 50)
                        {
                            incidentHasFire = true;
                        }
                        else
                        {
                            incidentHasFire = false;
                        }
                    }

                    // The first native is called with no arguments. Its integer result is kept in
                    // roomHandle and passed as the first argument to the second native, together
                    // with a string entry and the callout coordinates. Because this runs on every
                    // qualifying call, the handle is replaced each time.
                    roomHandle = Function.Call<int>(Strings.Get(5084), new Parameter[0]);
                    Function.Call(Strings.Get(15760), new Parameter[] { roomHandle, Strings.Get(15809), calloutX, calloutY, calloutZ });

                    // A 10 ms interval makes OnFixedSiteBuildingFireTick run close to every frame once it is
                    // subscribed.
                    base.Interval = 10;
                    // The tick handler is hooked last, after the coordinates and the native state
                    // above exist, so its first run sees a complete incident. As with the key
                    // handler, one copy is kept.
                    base.Tick -= new EventHandler(OnFixedSiteBuildingFireTick);
                    base.Tick += new EventHandler(OnFixedSiteBuildingFireTick);
                }
            }
        }
    }
}
