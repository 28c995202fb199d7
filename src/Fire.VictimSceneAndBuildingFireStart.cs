/*
 * Runs a fire callout from dispatch to arrival. StartLargeBuildingFireCall acts only while a
 * mission is on and a call is assigned. It picks a spoken unit phrase from stationIndex and
 * unitType. On the first pass of a call it chooses a location, plays dispatch audio and speech,
 * puts a route blip at calloutX/Y/Z and hooks the info drawing. It then always attaches
 * OnLargeBuildingFireSceneTick at a 10 ms interval. OnRedispatchedVictimTick waits for the player
 * to reach that point, swaps the location blip for a spawned, immobile victim, and then keeps the
 * victim in the player's room.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Speech.Synthesis;
using GTA;
using GTA.Native;
using System.IO.Ports;

namespace fire
{
    public partial class Fire : Script
    {
        /// <summary>
        /// Does its arrival work once, guarded by arrivedOnScene. The room sync at the end runs on
        /// every tick, whether or not the player has arrived.
        /// </summary>
        void OnRedispatchedVictimTick(object sender, EventArgs e)
        {
            int index;
            // Checked on every tick, even after arrival. The arrivedOnScene guard below keeps the
            // spawn from happening again.
            if (this.Player.Character.Position.DistanceTo(new Vector3(calloutX, calloutY, calloutZ)) < 15)
            {
                if (!arrivedOnScene)
                {
                    // calloutBlip is later reassigned to the victim's blip, so the location blip
                    // has to be deleted here or its reference is lost.
                    calloutBlip.Delete();
                    arrivedOnScene = true;
                    beepSound.Play();
                    // Pauses the script about one second between the beep and the spoken arrival
                    // message.
                    Wait(1005);
                    // Station 0 and station 1 give separate phrases for unit types 1, 2, 5 and all
                    // others; any other station only tells type 5 apart. For example, stationIndex
                    // 1 with unitType 3 gives Strings.Get(900). Unlike in
                    // StartLargeBuildingFireCall, type 1 uses the same phrase for both stations
                    // here.
                    if (stationIndex == 0)
                    {
                        if (unitType == 1)
                        {
                            unitPhrase = Strings.Get(54282);
                        }
                        else if (unitType == 2)
                        {
                            unitPhrase = Strings.Get(805);
                        }
                        else if (unitType == 5)
                        {
                            unitPhrase = Strings.Get(824);
                        }
                        else
                        {
                            unitPhrase = Strings.Get(841);
                        }

                    }
                    else if (stationIndex == 1)
                    {
                        if (unitType == 1)
                        {
                            unitPhrase = Strings.Get(54282);
                        }
                        else if (unitType == 2)
                        {
                            unitPhrase = Strings.Get(881);
                        }
                        else if (unitType == 5)
                        {
                            unitPhrase = Strings.Get(824);
                        }
                        else
                        {
                            unitPhrase = Strings.Get(900);
                        }
                    }
                    else
                    {
                        if (unitType == 5)
                        {
                            unitPhrase = Strings.Get(824);
                        }
                        else
                        {
                            unitPhrase = Strings.Get(919);
                        }
                    }

                    // SpeakAsync returns at once, so the spawn below goes ahead while the message
                    // is still being spoken.
                    var arrivalPrompt = TTS_call.SpeakAsync(unitPhrase + Strings.Get(40551));
                    TTS_call.Rate = -3;
                    Function.Call(Strings.Get(167), Strings.Get(240), Strings.Get(57640), 4000, 1);
                    // The victim is created at ground level under the fire coordinates, not at the
                    // call point the player drove to.
                    victimPed = World.CreatePed(new Vector3(fireX, fireY, fireZ).ToGround());
                    // Polls up to 600 times with a 5 ms wait each time, so it waits at least about
                    // three seconds before treating the spawn as failed.
                    for (index = 0; index < 600; index++)
                    {
                        if (Game.Exists(victimPed))
                            break;

                        Wait(5);
                    }

                    // If the ped never appears, the call is reset. Several state flags are cleared
                    // and another is set, the failure is shown and spoken, EndCallout detaches this
                    // tick handler, and the method returns before any blip is attached.
                    if (!Game.Exists(victimPed))
                    {
                        Function.Call(Strings.Get(167), Strings.Get(240), Strings.Get(55392), 3000, 1);
                        calloutAssigned = false;
                        sceneFireStarted = false;
                        calloutActive = false;
                        arrivedOnScene = false;
                        unitAvailable = true;
                        var failPrompt = TTS_call.SpeakAsync(unitPhrase + Strings.Get(54967));
                        TTS_call.Rate = -2;
                        EndCallout();
                        return;
                    }

                    // From here the ped is known to exist. Its health is set to 25, it is given a
                    // looping animation that it keeps, and its position is frozen, so it stays put
                    // where the new blip routes the player.
                    victimPed.isRequiredForMission = true;
                    victimPed.Visible = true;
                    calloutBlip = Blip.AddBlip(victimPed);
                    calloutBlip.Icon = BlipIcon.Health_Heart_Box;
                    calloutBlip.Color = BlipColor.White;
                    calloutBlip.Name = Strings.Get(55447);
                    calloutBlip.Friendly = true;
                    calloutBlip.RouteActive = true;
                    victimPed.Health = 25;
                    victimPed.Task.PlayAnimation(new AnimationSet(Strings.Get(1588)), Strings.Get(1603), 5.0f, AnimationFlags.Loop);
                    victimPed.Task.AlwaysKeepTask = true;
                    victimPed.FreezePosition = true;

                }
            }

            // Only once the player is within 6.5 units is the victim's room copied from the
            // player's. A farther player leaves the victim's room as it is.
            if (Game.Exists(victimPed))
            {
                if (Player.Character.Position.DistanceTo(victimPed.Position) < 6.5f)
                {
                    victimPed.CurrentRoom = Game.LocalPlayer.Character.CurrentRoom;
                }
            }
        }
        /// <summary>
        /// Starts or resumes the large building fire call. Repeated calls are harmless for the
        /// handlers, because each is removed before being added. Dispatch itself happens only while
        /// calloutActive is false.
        /// </summary>
        void StartLargeBuildingFireCall()
        {
            // If no mission is on, or no call is assigned, all dispatch work is skipped, but the
            // tick setup at the end of the method still runs.
            if (onMission)
            {
                if (calloutAssigned)
                {
                    // The key handler is added on every call that starts; removing it first
                    // keeps one copy.
                    KeyDown -= OnFireCallKeyDown;
                    KeyDown += OnFireCallKeyDown;
                    // Uses the same table as the arrival phrase, except that unit type 1 gets its
                    // own phrase per station here: Strings.Get(780) for station 0 and
                    // Strings.Get(858) for station 1.
                    if (stationIndex == 0)
                    {

                        if (unitType == 1)
                        {
                            unitPhrase = Strings.Get(780);
                        }
                        else if (unitType == 2)
                        {
                            unitPhrase = Strings.Get(805);
                        }
                        else if (unitType == 5)
                        {
                            unitPhrase = Strings.Get(824);
                        }
                        else
                        {
                            unitPhrase = Strings.Get(841);
                        }
                    }
                    else if (stationIndex == 1)
                    {
                        if (unitType == 1)
                        {
                            unitPhrase = Strings.Get(858);
                        }
                        else if (unitType == 2)
                        {
                            unitPhrase = Strings.Get(881);
                        }
                        else if (unitType == 5)
                        {
                            unitPhrase = Strings.Get(824);
                        }
                        else
                        {
                            unitPhrase = Strings.Get(900);
                        }
                    }
                    else
                    {
                        if (unitType == 5)
                        {
                            unitPhrase = Strings.Get(824);
                        }
                        else
                        {
                            unitPhrase = Strings.Get(919);
                        }
                    }
                    // The callout box, announcement and blip come only once per call. The flag is
                    // set true after the blip is created and cleared again by the failure reset in
                    // OnRedispatchedVictimTick.
                    if (!calloutActive)
                    {
                        // The announcement and blip below read locationText and calloutX/Y/Z after
                        // this call.
                        ChooseFireLocation(unitPhrase, Strings.Get(58484));

                        // Uses the non-short-circuit |, so all three distances are computed. Being
                        // within 45 units of any of these three fixed points selects the
                        // tone-based dispatch; anywhere else gets a beep and a prefixed radio
                        // message.
                        if (Player.Character.Position.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45 | Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45 | Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45)
                        {
                            // Unit type 5 gets the beep and the prefixed text even near these
                            // points, and never hears a unit-specific tone.
                            if (unitType == 5)
                            {
                                beepSound.Play();
                                Wait(1005);
                                var dispatchPrompt = TTS_call.SpeakAsync(Strings.Get(15676) + locationText);
                                TTS_call.Rate = -3;
                            }
                            else
                            {
                                // The start tone, a wait of about 2 s, a unit tone, then about 1 s
                                // before the location is spoken without a prefix. Type 5 cannot
                                // reach this branch, so the final else is heard by every type
                                // other than 1, 2 and 3.
                                dispatchStartSound.Play();
                                Wait(2020);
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
                                var stationPrompt = TTS_call.SpeakAsync(locationText);
                                TTS_call.Rate = -3;
                            }
                        }

                        else
                        {
                            beepSound.Play();
                            Wait(1005);
                            var radioPrompt = TTS_call.SpeakAsync(Strings.Get(54443) + locationText);
                            TTS_call.Rate = -3;
                        }
                        // The call-location blip is placed at the same coordinates that OnRedispatchedVictimTick checks
                        // with its 15-unit arrival radius.
                        calloutBlip = Blip.AddBlip(new Vector3(calloutX, calloutY, calloutZ));
                        // Unlike the victim blip, it is red with a garage icon and its route is
                        // turned on, so the player is led to the call point first.
                        calloutBlip.Icon = BlipIcon.Building_Garage;
                        calloutBlip.Color = BlipColor.Red;
                        calloutBlip.Name = Strings.Get(58484);
                        calloutBlip.Friendly = true;
                        calloutBlip.RouteActive = true;
                        calloutActive = true;
                        // calloutInfoVisible is set together with the drawing handler so that both
                        // record that the info box is shown.
                        PerFrameDrawing += OnPerFrameDrawingCalloutInfo;
                        calloutInfoVisible = true;
                    }
                }
            }

            // The tick interval is set to 10 ms here, each time this method runs; one copy of
            // the tick handler is kept.
            Interval = 10;
            // This code runs whether or not the guards above passed, so the scene tick is attached
            // even when no call was dispatched in this run.
            Tick -= OnLargeBuildingFireSceneTick;
            Tick += OnLargeBuildingFireSceneTick;
        }
    }
}
