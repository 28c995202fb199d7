/*
 * Runs a reporting-person fire callout. StartReportingPersonCall spawns a frozen vehicle and an
 * injured ped near the chosen point, marks the ped with a routed blip, announces the call by sound
 * and speech, and attaches onKeyDown and OnReportingPersonTick. OnReportingPersonTick acts once,
 * when the player comes within 15 units of the ped: it speaks the unit phrase and detaches itself.
 * Both branches of onKeyDown detach the arrival ticks and end in abort(), except the first key
 * with unitType 5, which routes the player to a fixed return point and hands over to
 * OnStationWalkThroughArrivalTick. State lives in shared fields such as calloutAssigned,
 * calloutActive, arrivedOnScene and unitAvailable, which abort() and the spawn-failure paths
 * reset.
 */
using GTA;
using GTA.Native;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Speech.Synthesis;

namespace fire
{
    public partial class Fire : Script
    {
        #region abort

        /// <summary>
        /// StartReportingPersonCall attaches this key handler. It compares e.Key with firstCallKey
        /// and secondCallKey in two separate ifs, so if both fields hold the same key, both
        /// branches run on one press.
        /// </summary>
        private void onKeyDown(object sender, GTA.KeyEventArgs e)
        {

// ------------------ OPTION TO CANCEL ------------------


            if (firstCallKey == e.Key)
            {
                // With unitType 5 the first key does not call abort(). It clears the overlay, the
                // key handler and the arrival flags itself, leaves calloutAssigned and
                // unitAvailable as they are, and moves on to the return-to-fireport stage.
                if (unitType == 5)
                {
                    PerFrameDrawing -= new GraphicsEventHandler(OnPerFrameDrawingCalloutInfo);
                    calloutInfoVisible = false;
                    KeyDown -= new GTA.KeyEventHandler(onKeyDown);
                    arrivedOnScene = false;
                    calloutActive = false;
                    if (Game.Exists(calloutBlip))
                        calloutBlip.Delete();
                    // A new blip is created with its route switched on, so the player gets a GPS
                    // route to this fixed point while OnStationWalkThroughArrivalTick runs.
                    followUpDestinationBlip = Blip.AddBlip(new Vector3(-1304.94f, 1260.04f, 22.2502f));
                    followUpDestinationBlip.Icon = BlipIcon.Building_Hospital;
                    followUpDestinationBlip.Color = BlipColor.White;
                    followUpDestinationBlip.Name = "Fly back to a fireport";
                    followUpDestinationBlip.Friendly = true;
                    followUpDestinationBlip.RouteActive = true;
                    // Interval 10 makes the script tick about every 10 ms, so OnStationWalkThroughArrivalTick notices
                    // arrival quickly.
                    Interval = 10;
                    // OnStationWalkThroughArrivalTick is attached only after
                    // followUpDestinationBlip is fully set up.
                    Tick += new EventHandler(OnStationWalkThroughArrivalTick);
                    beepSound.Play();
                    // The speech is queued about one second after the beep starts.
                    Wait(1005);
                    Prompt TTS =TTS_call.SpeakAsync("Let's hope the fire went well. Drive back to a fireport to finish the callout.");
                    TTS_call.Rate = -2;
                    // NoLongerNeeded hands these entities back to the game. The Game.Exists guards
                    // skip any entity that was never created or is already gone.
                    if (Game.Exists(calloutVehicle))
                        calloutVehicle.NoLongerNeeded();
                    if (Game.Exists(cfebda20b9c9137af7776c8699889a25a))
                        cfebda20b9c9137af7776c8699889a25a.NoLongerNeeded();
                }
                else
                {
                    // This two-key table (the first selector, then call type 1, 2, 5 or other) is
                    // repeated word for word in onKeyDown, StartReportingPersonCall and OnReportingPersonTick. A change to one
                    // copy must be made in all of them, or the spoken phrase will differ between
                    // announcing, aborting and arriving.
                    if (stationIndex == 0)
                    {
                        // Worked example: stationIndex 0 with unitType 3 falls to the last else
                        // and gives "for probable car fire in ". unitType 1 and unitType 2 both
                        // give the house-fire phrase.
                        if (unitType == 1)
                            unitPhrase = "for probable house fire in ";
                        else if (unitType == 2)
                            unitPhrase = "for probable house fire in ";
                        else if (unitType == 5)
                            unitPhrase = "for probable engine fire at ";
                        else
                            unitPhrase = "for probable car fire in ";
                    }
                    else if (stationIndex == 1)
                    {
                        // With stationIndex 1 and unitType 2 the phrase is "The closest boat dock
                        // to ". The abort speech below then reads "The closest boat dock to  was
                        // not needed.", with a double space from the phrase's trailing space plus
                        // the literal's leading one.
                        if (unitType == 1)
                            unitPhrase = "The closest heli pad to ";
                        else if (unitType == 2)
                            unitPhrase = "The closest boat dock to ";
                        else if (unitType == 5)
                            unitPhrase = "for probable engine fire at ";
                        else
                            unitPhrase = "The heli pad in ";
                    }
                    else
                    {
                        // Any stationIndex other than 0 or 1 gives the engine-fire phrase, because
                        // both arms of this if assign the same text.
                        if (unitType == 5)
                            unitPhrase = "for probable engine fire at ";
                        else
                            unitPhrase = "for probable engine fire at ";
                    }

                    Prompt TTS =TTS_call.SpeakAsync(unitPhrase + " was not needed.");
                    TTS_call.Rate = -2;
                    // abort() also detaches onKeyDown, so a second press of either key does
                    // nothing until StartReportingPersonCall attaches the handler again. The arrival ticks go first,
                    // as on the activate path.
                    Tick -= new EventHandler(OnVehicleArrivalTick);
                    Tick -= new EventHandler(OnReportingPersonTick);
                    abort();
                }
            }
// ------------------ OPTION TO ACTIVATE ------------------
            if (secondCallKey == e.Key)
            {
                // The activate key does not reuse unitPhrase; it recomputes the phrase from the
                // current stationIndex and unitType. It then speaks the phrase on its own and, for
                // every unitType, ends the call through abort() just as the cancel path does.
                if (stationIndex == 0)
                {
                    if (unitType == 1)
                        unitPhrase = "for probable house fire in ";
                    else if (unitType == 2)
                        unitPhrase = "for probable house fire in ";
                    else if (unitType == 5)
                        unitPhrase = "for probable engine fire at ";
                    else
                        unitPhrase = "for probable car fire in ";
                }
                else if (stationIndex == 1)
                {
                    if (unitType == 1)
                        unitPhrase = "The closest heli pad to ";
                    else if (unitType == 2)
                        unitPhrase = "The closest boat dock to ";
                    else if (unitType == 5)
                        unitPhrase = "for probable engine fire at ";
                    else
                        unitPhrase = "The heli pad in ";
                }
                else
                {
                    if (unitType == 5)
                        unitPhrase = "for probable engine fire at ";
                    else
                        unitPhrase = "for probable engine fire at ";
                }

                Prompt TTS =TTS_call.SpeakAsync(unitPhrase + "");
                TTS_call.Rate = -2;
                Tick -= new EventHandler(OnVehicleArrivalTick);
                Tick -= new EventHandler(OnReportingPersonTick);
                abort();
            }
        }
        #endregion abort
        #region StartReportingPersonCall
        /// <summary>
        /// abort() shares its tear-down flags with the failure paths in StartReportingPersonCall;
        /// unitAvailable = true is set on every exit path.
        /// </summary>
        private void abort()
        {
            // abort() detaches the info overlay and the key handler first. It then clears
            // calloutAssigned, calloutActive and arrivedOnScene, so a later
            // StartReportingPersonCall finds the unit free and starts from a clean state.
            PerFrameDrawing -= new GraphicsEventHandler(OnPerFrameDrawingCalloutInfo);
            calloutInfoVisible = false;
            KeyDown -= new GTA.KeyEventHandler(onKeyDown);
            calloutAssigned = false;
            calloutActive = false;
            arrivedOnScene = false;
            unitAvailable = true;
            // Each entity is checked with Game.Exists before use, so abort() can run after a spawn
            // failed or after an entity is already gone. The blip is deleted, while the vehicle
            // and ped_target are only released to the game.
            if ( Game.Exists(calloutBlip ))
                calloutBlip.Delete();
            if (Game.Exists(calloutVehicle))
                calloutVehicle.NoLongerNeeded();
            if (Game.Exists(ped_target))
                ped_target.NoLongerNeeded();
        }
        /// <summary>
        /// Sets up and announces the call in one blocking pass. This pass includes two spawn polls
        /// of up to 600 short waits each, plus the waits of the dispatch audio.
        /// </summary>
        private void StartReportingPersonCall()
        {
            // StartReportingPersonCall acts only when both flags are set. It attaches onKeyDown first, so the player
            // can abort while the spawn loops below are still waiting; removing it first keeps one
            // copy when the call is drawn again.
            if (onMission)
            {
                if (calloutAssigned)
                {
                    KeyDown -= new GTA.KeyEventHandler(onKeyDown);
                    KeyDown += new GTA.KeyEventHandler(onKeyDown);
                    // The phrase is computed before anything spawns, so PickCalloutPoint and both
                    // failure speeches can use it.
                    if (stationIndex == 0)
                    {
                        if (unitType == 1)
                            unitPhrase = "for probable house fire in ";
                        else if (unitType == 2)
                            unitPhrase = "for probable house fire in ";
                        else if (unitType == 5)
                            unitPhrase = "for probable engine fire at ";
                        else
                            unitPhrase = "for probable car fire in ";
                    }
                    else if (stationIndex == 1)
                    {
                        if (unitType == 1)
                            unitPhrase = "The closest heli pad to ";
                        else if (unitType == 2)
                            unitPhrase = "The closest boat dock to ";
                        else if (unitType == 5)
                            unitPhrase = "for probable engine fire at ";
                        else
                            unitPhrase = "The heli pad in ";
                    }
                    else
                    {
                        if (unitType == 5)
                            unitPhrase = "for probable engine fire at ";
                        else
                            unitPhrase = "for probable engine fire at ";
                    }
                    // The notification, the spawns, the blip, the announcement and OnReportingPersonTick come
                    // only when this flag is false. The flag becomes true once the caller's blip is
                    // placed, so a repeat setup call does not show them again.
                    if (!calloutActive)
                    {
                        // PickCalloutPoint receives the phrase and the key hint. The vehicle below
                        // is requested around calloutX, calloutY and calloutZ as they stand after
                        // this call.
                        PickCalloutPoint(unitPhrase, "Activate: F8, Abort: F7");
                        // Around(80f) asks for a point within about 80 units of the callout point
                        // rather than exactly on it.
                        calloutVehicle = World.CreateVehicle(new Vector3(calloutX, calloutY, calloutZ).Around(80f));
                        // The loop polls up to 600 times with Wait(5), so the vehicle has at least
                        // about 3000 ms to appear before the failure branch runs.
                        for (int i = 0; i < 600; i++)
                        {
                            if (Game.Exists(calloutVehicle)) break;
                            Wait(5);
                        }
                        // A call aborted during the wait is over: abort() has reset it.
                        if (!calloutAssigned) return;
                        if (!Game.Exists(calloutVehicle))
                        {
                            // Spawn failure: it shows a 3000 ms notification, resets the call
                            // flags by hand and speaks the not-needed phrase. The flags include
                            // sceneFireStarted, which abort() does not touch. No blip, overlay or
                            // tick has been added at this point.
                            Function.Call(Strings.Get(167), Strings.Get(240), "[92,164,240,242,17,29]", 3000, 1);
                            calloutAssigned = false;
                            sceneFireStarted = false;
                            calloutActive = false;
                            arrivedOnScene = false;
                            unitAvailable = true;
                            TTS_call.SpeakAsync(unitPhrase + " was not needed.");
                            TTS_call.Rate = -2;
                            return;
                        }
                        // The vehicle stays mission-required until abort() releases it with
                        // NoLongerNeeded.
                        calloutVehicle.isRequiredForMission = true;
                        calloutVehicle.HazardLightsOn = true;
                        // The vehicle is frozen and then snapped to the next street and onto the
                        // ground.
                        calloutVehicle.FreezePosition = true;
                        calloutVehicle.PlaceOnNextStreetProperly();
                        calloutVehicle.PlaceOnGroundProperly();
                        // The front-left door is opened and its Angle is set to 80f, so the
                        // vehicle looks left in a hurry.
                        calloutVehicle.Door(VehicleDoor.LeftFront).Open();
                        calloutVehicle.Door(VehicleDoor.LeftFront).Angle = 80f;
                        // The ped is spawned at the vehicle's ground position. After the wait loop
                        // it is moved 5 units along the vehicle's local Y axis so it stands apart
                        // from the car.
                        victimPed = World.CreatePed(calloutVehicle.Position.ToGround());
                        for (int i = 0; i < 600; i++)
                        {
                            if (Game.Exists(victimPed)) break;
                            Wait(5);
                        }
                        if (!calloutAssigned) return;
                        // If the ped never appears, the frozen vehicle is deleted too, as nothing else
                        // would release it.
                        if (!Game.Exists(victimPed))
                        {
                            Function.Call(Strings.Get(167), Strings.Get(240), "[38,97,240,242,17,29]", 3000, 1);
                            calloutVehicle.Delete();
                            calloutAssigned = false;
                            sceneFireStarted = false;
                            calloutActive = false;
                            arrivedOnScene = false;
                            unitAvailable = true;
                            TTS_call.SpeakAsync(unitPhrase + " was not needed.");
                            TTS_call.Rate = -2;
                            return;
                        }
                        victimPed.isRequiredForMission = true;
                        // GetOffsetPosition works in the vehicle's own frame, so the ped's spot
                        // follows the vehicle's heading after placement.
                        victimPed.Position = calloutVehicle.GetOffsetPosition(new Vector3(0f, 5f, 0f)).ToGround();
                        Wait(5);
                        // Health is set to 25 after a 5 ms wait that follows the move.
                        // AlwaysKeepTask keeps the head_nod animation as the ped's task.
                        victimPed.Health = 25;
                        victimPed.Task.PlayAnimation(new AnimationSet("cover@jaywalking@crash@male"), "head_nod", 5f, AnimationFlags.Unknown05);
                        victimPed.Task.AlwaysKeepTask = true;
                        // Both texts take the street name from the vehicle's settled position.
                        // locationText is the text the dispatch speech below reads out.
                        calloutDescription = "The residents house is on fire. The fire is behind a gate in front of the reporting party, in " + unitPhrase + "" + World.GetStreetName(calloutVehicle.Position) + "";
                        locationText = "Dispatch sent to " + unitPhrase + ". The fire is on " + World.GetStreetName(calloutVehicle.Position);
                        // The blip marks the ped, not the vehicle, and its route guides the player
                        // there. OnReportingPersonTick deletes the blip on arrival.
                        calloutBlip = Blip.AddBlip(victimPed.Position);
                        calloutBlip.Icon = BlipIcon.Misc_Objective;
                        calloutBlip.Color = BlipColor.Red;
                        calloutBlip.Name = "Reporting Person";
                        calloutBlip.Friendly = true;
                        calloutBlip.RouteActive = true;
                        calloutActive = true;
                        // Both onKeyDown branches and abort() detach this overlay again.
                        PerFrameDrawing += new GraphicsEventHandler(OnPerFrameDrawingCalloutInfo);
                        calloutInfoVisible = true;
                        // The stored callout point is replaced by the vehicle's final position
                        // after street and ground placement.
                        calloutX = calloutVehicle.Position.X;
                        calloutY = calloutVehicle.Position.Y;
                        calloutZ = calloutVehicle.Position.Z;
                        // The station-style dispatch plays only when the player is within 45 units
                        // of one of three fixed points. Everywhere else the call gets a beep and
                        // spoken text.
                        if ((Player.Character.Position.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45) || (Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45) || (Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45))
                        {
                            // Near those points unitType 5 still gets only a beep and speech, at
                            // rate -3.
                            if (unitType == 5)
                            {
                                beepSound.Play();
                                Wait(1005);
                                Prompt TTS =TTS_call.SpeakAsync(
                                    "Dispatch from La Mesa Fire and rescue 501, respond to a " + locationText);
                                TTS_call.Rate = -3;
                            }
                            else
                            {
                                // Sequence: dispatch tone, about 2 s pause, a unit sound chosen by
                                // unitType, about 1 s pause, then locationText. Example: unitType
                                // 4 takes the last else and plays rescueDispatchSound; unitType 5
                                // never reaches this branch.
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

                                Prompt TTS =TTS_call.SpeakAsync(locationText);
                                TTS_call.Rate = -3;
                            }
                        }
                        else
                        {
                            // Away from the three points, every unitType, 5 included, gets the
                            // beep and the speech prefixed with the dispatch line.
                            beepSound.Play();
                            Wait(1005);
                            TTS_call.SpeakAsync("Dispatch from La Mesa Fire and rescue 501, respond to " + locationText);
                            TTS_call.Rate = -3;
                        }
                        Interval = 10;
                        // OnReportingPersonTick is attached last, after the ped and the blip exist, because it
                        // reads the ped's position and deletes the blip.
                        Tick += new EventHandler(OnReportingPersonTick);
                    }
                }
            }
        }
        #endregion StartReportingPersonCall
        /// <summary>
        /// Runs every tick after StartReportingPersonCall attaches it. It does nothing until the
        /// player is within 15 units of victimPed, then acts once and removes itself.
        /// </summary>
        private void OnReportingPersonTick(object sender, EventArgs e)
        {
            if ((Player.Character.Position.DistanceTo(victimPed.Position) < 15) && !arrivedOnScene)
            {
                // The blip is deleted without a Game.Exists check, so it must still exist here;
                // both call keys remove this handler before abort() deletes it.
                calloutBlip.Delete();
                // arrivedOnScene is set before the waits below, so the check above fails from here
                // on, even before the handler is detached at the end.
                arrivedOnScene = true;
                beepSound.Play();
                Wait(1005);
                // The phrase is recomputed from the current stationIndex and unitType. It matches
                // the one used when the call started unless those fields have changed since.
                if (stationIndex == 0)
                {
                    if (unitType == 1)
                        unitPhrase = "for probable house fire in ";
                    else if (unitType == 2)
                        unitPhrase = "for probable house fire in ";
                    else if (unitType == 5)
                        unitPhrase = "for probable engine fire at ";
                    else
                        unitPhrase = "for probable car fire in ";
                }
                else if (stationIndex == 1)
                {
                    if (unitType == 1)
                        unitPhrase = "The closest heli pad to ";
                    else if (unitType == 2)
                        unitPhrase = "The closest boat dock to ";
                    else if (unitType == 5)
                        unitPhrase = "for probable engine fire at ";
                    else
                        unitPhrase = "The heli pad in ";
                }
                else
                {
                    if (unitType == 5)
                        unitPhrase = "for probable engine fire at ";
                    else
                        unitPhrase = "for probable engine fire at ";
                }
                Prompt TTS =TTS_call.SpeakAsync(unitPhrase + "");
                TTS_call.Rate = -3;
                // A 4000 ms notification appears alongside the spoken phrase.
                Function.Call(Strings.Get(167), Strings.Get(240), "[34,118,242,17,28,107]", 4000, 1);
                Tick -= new EventHandler(OnReportingPersonTick);
            }
        }

    }
}
