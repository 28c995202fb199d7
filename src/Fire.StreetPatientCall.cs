using System;
using System.Media;
using System.Speech.Synthesis;
using GTA;
using GTA.Native;
using System.Runtime.CompilerServices;
namespace fire
{
    public partial class Fire : Script
    {
        /// <summary>
        /// Announces a new callout. It picks a street point near the stored coordinates, marks it
        /// with a routed blip, and plays radio audio followed by speech. The Tick hookup at the end
        /// runs whether or not the guard passes.
        /// </summary>
        private void StartStreetPatientCall()
        {
            // Both flags must be set for a callout to go out. If either is false, only the tick
            // interval and the arrival handler are set up.
            if (onMission && calloutAssigned)
            {
                // Removing the key handler first keeps one copy when the call is drawn again.
                base.KeyDown -= new KeyEventHandler(OnCallKeyDown);
                base.KeyDown += new KeyEventHandler(OnCallKeyDown);
                // This chooses the spoken unit text from two fields. When the second field is 5,
                // the same text is used whatever the first field holds, so that branch is repeated
                // in every outer case.
                if (stationIndex == 0)
                {
                    if (unitType == 1)
                    {
                        unitPhrase = A.Texts.Get(54282);
                    }
                    else if (unitType == 2)
                    {
                        unitPhrase = A.Texts.Get(805);
                    }
                    else if (unitType == 5)
                    {
                        unitPhrase = A.Texts.Get(824);
                    }
                    else
                    {
                        unitPhrase = A.Texts.Get(841);
                    }
                }
                else if (stationIndex == 1)
                {
                    if (unitType == 1)
                    {
                        unitPhrase = A.Texts.Get(54282);
                    }
                    else if (unitType == 2)
                    {
                        unitPhrase = A.Texts.Get(881);
                    }
                    else if (unitType == 5)
                    {
                        unitPhrase = A.Texts.Get(824);
                    }
                    else
                    {
                        unitPhrase = A.Texts.Get(900);
                    }
                }
                else if (unitType == 5)
                {
                    unitPhrase = A.Texts.Get(824);
                }
                else
                {
                    unitPhrase = A.Texts.Get(919);
                }
                // This call, and the street, texts, blip, drawing and announcement below, run only
                // while the flag is false. The flag is set true further down, so later dispatches
                // skip them until the flag is cleared, as the no-show path in OnStreetPatientTick does.
                if (!calloutActive)
                {
                    PickCalloutPoint(unitPhrase, A.Texts.Get(57972));
                    // Around(60f) moves the stored point by up to 60 units before it is snapped to the
                    // next street position. The same base point can therefore give a different street
                    // on each dispatch.
                    calloutStreetPosition = World.GetNextPositionOnStreet(new Vector3(calloutX, calloutY, calloutZ).Around(60f));
                    Wait(100);
                    // The snapped position is written back into the three stored floats.
                    // StartRedispatchedVictimCall rebuilds its blip from these, so it marks this same spot.
                    calloutX = calloutStreetPosition.X;
                    calloutY = calloutStreetPosition.Y;
                    calloutZ = calloutStreetPosition.Z;
                    // Both texts are built from the unit text chosen above and the street name at the
                    // snapped point. The first text is extended later by StartRedispatchedVictimCall.
                    calloutDescription = A.Texts.Get(57995) + unitPhrase + A.Texts.Get(58169) + World.GetStreetName(calloutStreetPosition) + A.Texts.Get(58232);
                    locationText = A.Texts.Get(55759) + unitPhrase + A.Texts.Get(58237) + World.GetStreetName(calloutStreetPosition);
                    // This blip marks the call location until arrival. OnStreetPatientTick deletes it when
                    // the player comes within 20 units.
                    calloutBlip = Blip.AddBlip(calloutStreetPosition);
                    calloutBlip.Icon = (BlipIcon)3;
                    calloutBlip.Color = (BlipColor)9;
                    calloutBlip.Name = A.Texts.Get(54323);
                    calloutBlip.Friendly = true;
                    calloutBlip.RouteActive = true;
                    calloutActive = true;
                    // The drawing handler is attached here and the flag beside it is set.
                    // StartRedispatchedVictimCall does the same, each once per call.
                    base.PerFrameDrawing += new GraphicsEventHandler(OnPerFrameDrawingCalloutInfo);
                    calloutInfoVisible = true;
                    // Being within 45 units of any of these three fixed points selects the full radio
                    // sequence. Anywhere else, only the short tone and the speech play.
                    if (Player.Character.Position.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45f || Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45f || Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45f)
                    {
                        // A value of 5 uses the short tone and a spoken prefix instead of the longer
                        // sound sequence.
                        if (unitType == 5)
                        {
                            beepSound.Play();
                            // The pause is roughly the length of the tone, so the speech starts after
                            // it rather than over it.
                            Wait(1005);
                            Prompt prompt = TTS_call.SpeakAsync(A.Texts.Get(15676) + locationText);
                            TTS_call.Rate = -3;
                        }
                        else
                        {
                            dispatchStartSound.Play();
                            // This waits 2020 ms for the first clip before the clip for this value
                            // starts. Each Wait suspends this script, but not the game.
                            Wait(2020);
                            // Values 1, 2 and 3 each have their own clip. Any other value, except 5
                            // which is handled above, falls through to the last clip.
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
                            Prompt prompt = TTS_call.SpeakAsync(locationText);
                            TTS_call.Rate = -3;
                        }
                    }
                    else
                    {
                        // Away from the three points every value, including 5, gets the short tone and
                        // the spoken prefix.
                        beepSound.Play();
                        Wait(1005);
                        Prompt prompt = TTS_call.SpeakAsync(A.Texts.Get(54443) + locationText);
                        TTS_call.Rate = -3;
                    }
                }
            }
            // A 10 ms interval makes OnStreetPatientTick run about every 10 ms once it is attached.
            base.Interval = 10;
            base.Tick -= new EventHandler(OnStreetPatientTick);
            base.Tick += new EventHandler(OnStreetPatientTick);
        }
        /// <summary>
        /// Runs on each tick. On the first tick with the player within 20 units of the call point,
        /// it announces arrival and tries to spawn the patient. If no ped appears, it cancels the
        /// call.
        /// </summary>
        private void OnStreetPatientTick(object sender, EventArgs e)
        {
            int i;
            // The flag makes this a one-shot. It is set before any Wait inside the block, so ticks
            // that run during those waits do not enter the block again.
            if (Player.Character.Position.DistanceTo(calloutStreetPosition) < 20f && !arrivedOnScene)
            {
                // The location blip is removed here. On success a new blip is later placed on the
                // ped, and on failure the call ends with no blip.
                calloutBlip.Delete();
                arrivedOnScene = true;
                beepSound.Play();
                Wait(1005);
                // The unit text is chosen again with the same rules as in StartStreetPatientCall. The
                // spoken line therefore matches the current field values even if they changed
                // after dispatch.
                if (stationIndex == 0)
                {
                    if (unitType == 1)
                    {
                        unitPhrase = A.Texts.Get(54282);
                    }
                    else if (unitType == 2)
                    {
                        unitPhrase = A.Texts.Get(805);
                    }
                    else if (unitType == 5)
                    {
                        unitPhrase = A.Texts.Get(824);
                    }
                    else
                    {
                        unitPhrase = A.Texts.Get(841);
                    }
                }
                else if (stationIndex == 1)
                {
                    if (unitType == 1)
                    {
                        unitPhrase = A.Texts.Get(54282);
                    }
                    else if (unitType == 2)
                    {
                        unitPhrase = A.Texts.Get(881);
                    }
                    else if (unitType == 5)
                    {
                        unitPhrase = A.Texts.Get(824);
                    }
                    else
                    {
                        unitPhrase = A.Texts.Get(900);
                    }
                }
                else if (unitType == 5)
                {
                    unitPhrase = A.Texts.Get(824);
                }
                else
                {
                    unitPhrase = A.Texts.Get(919);
                }
                Prompt prompt = TTS_call.SpeakAsync(unitPhrase + A.Texts.Get(40551));
                TTS_call.Rate = -3;
                Function.Call(A.Texts.Get(167), new Parameter[4]{(Parameter)A.Texts.Get(240)
                , (Parameter)A.Texts.Get(57640), (Parameter)4000, (Parameter)1});
                // The ped is placed on the pavement nearest the call point rather than on the
                // street point itself.
                victimPed = World.CreatePed(World.GetNextPositionOnPavement(calloutStreetPosition));
                // This polls for up to 600 × 5 ms, about 3 s plus scheduling delay, until the ped
                // exists. It stops early as soon as the ped does.
                for (i = 0; i < 600; i++)
                {
                    if (Game.Exists(victimPed))
                    {
                        break;
                    }
                    Wait(5);
                }
                // If no ped exists after the wait, the call is cancelled. The flags below are
                // cleared so a new dispatch can run its one-time setup again and pass the arrival
                // check again.
                if (!Game.Exists(victimPed))
                {
                    Function.Call(A.Texts.Get(167), new Parameter[4]{(Parameter)A.Texts.Get(240)
                    , (Parameter)A.Texts.Get(55392), (Parameter)3000, (Parameter)1});
                    // Clearing this flag makes the guard in StartStreetPatientCall and StartRedispatchedVictimCall
                    // fail until something sets it again.
                    calloutAssigned = false;
                    sceneFireStarted = false;
                    calloutActive = false;
                    arrivedOnScene = false;
                    // This is the only flag set true on cancel. Code outside this method reads it.
                    unitAvailable = true;
                    Prompt cancelPrompt = TTS_call.SpeakAsync(unitPhrase + A.Texts.Get(54967));
                    TTS_call.Rate = -2;
                    // EndCallout detaches this tick handler, so the arrival does not run again
                    // while the player stays near the call point.
                    EndCallout();
                }
                else
                {
                    // Marking the ped as required for the mission keeps it from being removed
                    // while the call is active.
                    victimPed.isRequiredForMission = true;
                    // The ped is snapped to the ground so the animation below does not start while
                    // it is floating or below the surface.
                    victimPed.Position = victimPed.Position.ToGround();
                    // Health is set to 25 so the ped starts out injured.
                    victimPed.Health = 25;
                    victimPed.Task.PlayAnimation(new AnimationSet(A.Texts.Get(1588)), A.Texts.Get(1603), 5f, AnimationFlags.Unknown05);
                    // AlwaysKeepTask stops the ped from dropping the animation task when other
                    // events happen around it.
                    victimPed.Task.AlwaysKeepTask = true;
                    // This Delete targets the same blip object already deleted above, before the
                    // field is reassigned. The short Wait follows it before the new blip is added.
                    calloutBlip.Delete();
                    Wait(5);
                    // From here on, the routed blip follows the ped instead of a fixed point.
                    calloutBlip = Blip.AddBlip(victimPed);
                    calloutBlip.Icon = (BlipIcon)63;
                    calloutBlip.Color = BlipColor.White;
                    calloutBlip.Name = A.Texts.Get(55447);
                    calloutBlip.Friendly = true;
                    calloutBlip.RouteActive = true;
                }
            }
        }
        /// <summary>
        /// Announces the call. It rebuilds the unit text, extends the first call text and plays the
        /// audio. It then places a blip on the stored coordinates and hooks a different tick
        /// handler than StartStreetPatientCall uses. Drawn again during its call, it only renews its key
        /// and tick handlers.
        /// </summary>
        private void StartRedispatchedVictimCall()
        {
            // This checks the same two flags as StartStreetPatientCall, nested instead of combined with
            // &&. When either is false, only the interval and handler at the end run.
            if (onMission)
            {
                if (calloutAssigned)
                {
                    // Removing the key handler first keeps one copy when the call is drawn again.
                    base.KeyDown -= new KeyEventHandler(OnCallKeyDown);
                    base.KeyDown += new KeyEventHandler(OnCallKeyDown);
                    if (stationIndex == 0)
                    {
                        if (unitType == 1)
                        {
                            unitPhrase = A.Texts.Get(54282);
                        }
                        else if (unitType == 2)
                        {
                            unitPhrase = A.Texts.Get(805);
                        }
                        else if (unitType == 5)
                        {
                            unitPhrase = A.Texts.Get(824);
                        }
                        else
                        {
                            unitPhrase = A.Texts.Get(841);
                        }
                    }
                    else if (stationIndex == 1)
                    {
                        if (unitType == 1)
                        {
                            unitPhrase = A.Texts.Get(54282);
                        }
                        else if (unitType == 2)
                        {
                            unitPhrase = A.Texts.Get(881);
                        }
                        else if (unitType == 5)
                        {
                            unitPhrase = A.Texts.Get(824);
                        }
                        else
                        {
                            unitPhrase = A.Texts.Get(900);
                        }
                    }
                    else if (unitType == 5)
                    {
                        unitPhrase = A.Texts.Get(824);
                    }
                    else
                    {
                        unitPhrase = A.Texts.Get(919);
                    }
                    // This uses the same one-time flag as StartStreetPatientCall, but calls a different
                    // method with a different second text. The text, announcement, blip and
                    // drawing below come only while the flag is false too.
                    if (!calloutActive)
                    {
                        PickBuildingVictimLocation(unitPhrase, A.Texts.Get(54323));
                        // The first call text is appended to, not replaced.
                        calloutDescription += A.Texts.Get(58270);
                        // The radius test and the audio are the same as in StartStreetPatientCall, so both
                        // announcements sound alike.
                        if (Player.Character.Position.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45f || Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45f || Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45f)
                        {
                            if (unitType == 5)
                            {
                                beepSound.Play();
                                Wait(1005);
                                Prompt prompt = TTS_call.SpeakAsync(A.Texts.Get(15676) + locationText);
                                TTS_call.Rate = -3;
                            }
                            else
                            {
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
                                Prompt prompt = TTS_call.SpeakAsync(locationText);
                                TTS_call.Rate = -3;
                            }
                        }
                        else
                        {
                            beepSound.Play();
                            Wait(1005);
                            Prompt prompt = TTS_call.SpeakAsync(A.Texts.Get(54443) + locationText);
                            TTS_call.Rate = -3;
                        }
                        // The blip is built from the stored coordinates, which StartStreetPatientCall set to
                        // the snapped street point. No new street lookup happens here.
                        calloutBlip = Blip.AddBlip(new Vector3(calloutX, calloutY, calloutZ));
                        calloutBlip.Icon = (BlipIcon)3;
                        // Unlike the blip set in StartStreetPatientCall, this one uses colour 0 and a
                        // different name.
                        calloutBlip.Color = BlipColor.White;
                        calloutBlip.Name = A.Texts.Get(58393);
                        calloutBlip.Friendly = true;
                        calloutBlip.RouteActive = true;
                        calloutActive = true;
                        base.PerFrameDrawing += new GraphicsEventHandler(OnPerFrameDrawingCalloutInfo);
                        calloutInfoVisible = true;
                    }
                }
            }
            base.Interval = 10;
            // This attaches a handler other than OnStreetPatientTick. The 20-unit arrival check is not
            // hooked up by this method.
            base.Tick -= new EventHandler(OnRedispatchedVictimTick);
            base.Tick += new EventHandler(OnRedispatchedVictimTick);
        }
    }
}
