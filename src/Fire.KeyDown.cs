/*
 * Handles every key press of a fire and rescue shift by running one long series of independent key
 * tests, so one press can pass through several blocks. It starts and ends the mission, picks
 * station, unit and vehicle through camera menus, and runs patient assessment, treatment and
 * loading. It also hands out, carries, drops and stores equipment props. Nearly all state lives in
 * shared flags, indexes and object fields of the partial class, and a key's effect depends on
 * which flags are set. Long-running modes are started here by subscribing Tick, KeyUp or
 * PerFrameDrawing handlers and ended here by unsubscribing them, so every add needs a matching
 * remove.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Speech;
using GTA;
using GTA.Native;
using System.Speech.Synthesis;

namespace fire
{
    public partial class Fire : Script
    {
        /// <summary>
        /// Handles every key press for the shift. The key checks are separate ifs rather than an
        /// else chain, so one key (arrows, Return, useEquipmentKey) can drive several branches in
        /// the same call. Every Wait here blocks the script until it returns.
        /// </summary>
        private void OnKeyDown(object sender, GTA.KeyEventArgs e)
        {
            #region Load_Spawns
            // The mission key is a toggle on onMission. When it is false, the key builds six map
            // blips and starts the spawn and credits overlays. When it is true, the key tears down
            // what that start built.
            if (e.Key == missionKey)
            {
                if (!onMission)
                {
                    // All six blips are built the same way: add at a fixed world point, set icon
                    // and name, mark friendly, and switch the route off. The three garage
                    // positions are reused as teleport targets when a vehicle is confirmed.
                    Blip blip_FD = GTA.Blip.AddBlip(new GTA.Vector3(-271.885f, 1542.18f, 20.4199f));
                    blip_FD.Icon = BlipIcon.Building_Garage;
                    blip_FD.Name = Strings.FDSpawnName;
                    blip_FD.Friendly = true;
                    blip_FD.RouteActive = false;
                    Blip blip_LSFD = GTA.Blip.AddBlip(new GTA.Vector3(286.831f, -335.313f, 4.95749f));
                    blip_LSFD.Icon = BlipIcon.Building_Garage;
                    blip_LSFD.Name = Strings.LSFDSpawnName;
                    blip_LSFD.Friendly = true;
                    blip_LSFD.RouteActive = false;
                    Blip blip_SBFD = GTA.Blip.AddBlip(new GTA.Vector3(-380.26f, 224.97f, 14.7691f));
                    blip_SBFD.Icon = BlipIcon.Building_Garage;
                    blip_SBFD.Name = Strings.SBFDSpawnName;
                    blip_SBFD.Friendly = true;
                    blip_SBFD.RouteActive = false;
                    Blip blip_FDHos = GTA.Blip.AddBlip(new GTA.Vector3(-414.941f, 1319.78f, 17.1158f));
                    blip_FDHos.Icon = BlipIcon.Building_Ambulance_Station;
                    blip_FDHos.Name = Strings.FDSpawnName;
                    blip_FDHos.Friendly = true;
                    blip_FDHos.RouteActive = false;
                    Blip blip_LSHos = GTA.Blip.AddBlip(new GTA.Vector3(-188.587f, -570.077f, 4.93811f));
                    blip_LSHos.Icon = BlipIcon.Building_Ambulance_Station;
                    blip_LSHos.Name = Strings.LSFDSpawnName;
                    blip_LSHos.Friendly = true;
                    blip_LSHos.RouteActive = false;
                    Blip blip_SBHos = GTA.Blip.AddBlip(new GTA.Vector3(59.3688f, 181.742f, 14.7552f));
                    blip_SBHos.Icon = BlipIcon.Building_Ambulance_Station;
                    blip_SBHos.Name = Strings.SBFDSpawnName;
                    blip_SBHos.Friendly = true;
                    blip_SBHos.RouteActive = false;
                    // dutyBlips holds the six blips so the stop branch can delete them in one
                    // loop. Each start assigns a new array, and the stop branch deletes only the
                    // blips in the latest one.
                    dutyBlips = new Blip[] { blip_FD, blip_LSFD, blip_SBFD, blip_FDHos, blip_LSHos, blip_SBHos };
                    // Subscribing with += adds one more copy of the delegate each time. The single
                    // -= after the wait removes exactly one copy, so this overlay must not already
                    // be attached when the start runs.
                    PerFrameDrawing += OnPerFrameDrawingSpawns;
                    // The spawn overlay stays on screen for 6.5 seconds. No other key is handled
                    // during that time, because Wait blocks this handler.
                    Wait(6500);
                    // The spawn overlay must be unsubscribed before the mission overlay is added,
                    // so the two are never drawn in the same frame.
                    PerFrameDrawing -= OnPerFrameDrawingSpawns;
                    // onMission is raised only after the spawn overlay has been removed. From here
                    // on, the mission key takes the stop branch, and the other mission keys start
                    // to respond.
                    onMission = true;
                    // The credits overlay stays subscribed for the whole mission. Only the stop
                    // branch of the mission key removes it.
                    PerFrameDrawing += OnPerFrameDrawingCredits;
                    // OnDutyMarkersTick is added only when no shift is running, so a mission
                    // started mid-shift does not show the markers again.
                    if (!onShift)
                    {
                        // OnDutyMarkersTick then runs every 10 ms until a duty type, station or paramedic
                        // choice removes it again.
                        Interval = 10;
                        // Tick is one event per script, and all handlers on it share the script's
                        // single Interval. Whatever value this handler assigned last (10, 1200,
                        // 2000 or 795 ms) sets the rate for every Tick handler attached at that
                        // moment, not only the one just added.
                        Tick += new EventHandler(OnDutyMarkersTick);
                    }
                }
                else
                {
                    // Leaving the mission clears all four state flags together, so no shift, CAD
                    // or call state carries over into the next start.
                    Game.DisplayText(Strings.FormDisabled);
                    onMission = false;
                    onShift = false;
                    cad_mode = false;
                    calloutActive = false;
                    // The three station vehicles in stationVehicles are removed, and with them what the
                    // start added: the mission overlay, the off-shift tick and the six blips, so a
                    // new start adds each of them once.
                    if (Game.Exists(stationVehicles[0])) stationVehicles[0].Delete();
                    // The three fixed indexes need stationVehicles to hold at least three slots.
                    // Each slot is checked with Game.Exists first, so a vehicle that is already
                    // gone is skipped rather than deleted twice.
                    if (Game.Exists(stationVehicles[1])) stationVehicles[1].Delete();
                    if (Game.Exists(stationVehicles[2])) stationVehicles[2].Delete();
                    // Removing a delegate that is not in an event's list does nothing in C#. Both
                    // removals are therefore harmless even if the credits overlay or the markers
                    // tick was never added during this mission.
                    PerFrameDrawing -= OnPerFrameDrawingCredits;
                    Tick -= new EventHandler(OnDutyMarkersTick);
                    // The loop uses the dutyBlips array assigned by the most recent start.
                    // Stopping therefore depends on a start having run first to fill it.
                    foreach (Blip blip in dutyBlips) if (Game.Exists(blip)) blip.Delete();
                }
            }
            #endregion
            #region Duty_Type
            // The subtract key picks the next station and puts the unit on shift in the same
            // press. Outside a mission it only plays a front-end sound as feedback and changes no
            // state.
            if (e.Key == Keys.Subtract)
            {
                if (!onMission)
                {
                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", "HUD_FREEMODE_SOUNDSET", 3000, 1);
                }
                else
                {
                    // Worked example: with stationIndex at 2, the increment gives 3, and the wrap
                    // on the next line turns it back to 0.
                    stationIndex++;
                    // Cycles the station index through 0, 1, 2 and back to 0. Each value picks one
                    // station and one confirmation sound below.
                    stationIndex = stationIndex > 2 ? 0 : stationIndex;
                    // The three sound sets only confirm which station is now selected. Nothing
                    // later in the handler reads which sound was played.
                    if (stationIndex == 0)
                    {
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", "DLC_HEIST_PLANNING_BOARD_NAVIGATE_SOUNDS", 3000, 1);
                    }
                    else if (stationIndex == 1)
                    {
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", "DLC_SR_TR_Visualfx_Sounds", 3000, 1);
                    }
                    else
                    {
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", "HUD_SUMMER_GAMES_KART_AMBIENT_SOUNDSET", 3000, 1);
                    }
                    // Every press of this key, including the first, marks the unit on shift,
                    // available and off scene. That is the state the callout key requires before
                    // it starts a new callout.
                    onShift = true;
                    unitAvailable = true;
                    calloutAssigned = false;
                    // Removing a newly built delegate still detaches the handler. Delegate
                    // equality compares target and method, not the instance.
                    Tick -= new EventHandler(OnDutyMarkersTick);
                }
            }
            #endregion
            #region Select_Vehicle
            // The add key cycles the unit model for the current station, swaps the outfit and
            // announces the resulting unit label. It spawns no vehicle and does not change the
            // station.
            if (e.Key == Keys.Add)
            {
                if (!onMission)
                {
                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.StartMissionFirst, 3000, 1);
                }
                else
                {
                    // Model 5 is the paramedic unit set in the paramedic menu. While it is set,
                    // unit changes are refused and the outfit is left alone.
                    if (unitType != 5)
                    {
                        if (stationIndex == 0)
                        {
                            // Worked example at station 0: unitType 2 becomes 3 here, and the
                            // range test on the next line wraps it back to 0.
                            unitType++;
                            // Station 0 cycles models 0, 1, 2, 0.
                            unitType = unitType > 2 ? 0 : unitType;
                        }
                        else if (stationIndex == 1)
                        {
                            // Station 1 skips model 3, so the order is 0, 1, 2, 4, 0.
                            unitType++;
                            // Worked example at station 1: from 2 the increment gives 3, which
                            // this test lifts to 4. From 4 the increment gives 5, which the range
                            // test below wraps to 0. Model 5 itself is never reached here, because
                            // the outer check excludes it.
                            if (unitType == 3)
                            {
                                unitType = 4;
                            }
                            unitType = unitType > 4 ? 0 : unitType;
                        }
                        else if (stationIndex == 2)
                        {
                            // Station 2 has only model 2, so the value is pinned rather than
                            // cycled.
                            unitType = 2;
                        }
                        // Changing Player.Model replaces the character. The skin template is
                        // therefore read back from the new character before the jacket is set.
                        Player.Model = new Model(Strings.FirefighterModel);
                        // Both component changes are made on the template read from the new
                        // character and then written back in one assignment. The result is
                        // UpperBody at 0, 0 and Jacket at 1, 1.
                        SkinTemplate Template = Player.Character.Skin.Template;
                        Template.SetComponent(PedComponent.UpperBody, 0, 0);
                        Template.SetComponent(PedComponent.Jacket, 1, 1);
                        Player.Character.Skin.Template = Template;
                    }
                    else
                    {
                        // With unitType 5 this locked message plays, but the label code below
                        // still runs. At stations 0 and 1 the heli label is then announced as a
                        // second sound, and at station 2 the locked message plays again.
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.UnitChangeLocked, 3000, 1);
                    }
                    // Builds the unit label from the station and the model. The same mapping is
                    // repeated for the spoken reports at 911 and 999.
                    if (stationIndex == 0)
                    {
                        // Only models 1, 2 and 5 get their own labels at this station. Models 0, 3
                        // and 4 all fall through to the plain station label.
                        if (unitType == 1)
                        {
                            unitPhrase = Strings.FDInside1;
                        }
                        else if (unitType == 2)
                        {
                            unitPhrase = Strings.FDInside2;
                        }
                        else if (unitType == 5)
                        {
                            unitPhrase = Strings.HELIInside;
                        }
                        else
                        {
                            unitPhrase = Strings.FDInside;
                        }
                    }
                    else if (stationIndex == 1)
                    {
                        if (unitType == 1)
                        {
                            unitPhrase = Strings.LSFDInside1;
                        }
                        else if (unitType == 2)
                        {
                            unitPhrase = Strings.LSFDInside2;
                        }
                        else if (unitType == 5)
                        {
                            unitPhrase = Strings.HELIInside;
                        }
                        else
                        {
                            unitPhrase = Strings.LSFDInside;
                        }
                    }
                    else if (unitType == 5)
                    {
                        // At any station other than 0 and 1, the model only chooses between the
                        // heli label for 5 and the single SBFD label for everything else.
                        unitPhrase = Strings.HELIInside;
                    }
                    else
                    {
                        unitPhrase = Strings.SBFDInside;
                    }
                    // The non-short-circuit OR is false only when the model is 5 and the station
                    // is 2 at once; every other pair announces the unit.
                    if (!(unitType == 5) | !(stationIndex == 2))
                    {
                        // The announced text is the prefix, the unit label and the suffix joined
                        // into one string. It is passed as the sound-set argument of the front-end
                        // call, with the same 3000 and 1 values the other feedback calls use.
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.UnitPrefix + unitPhrase + Strings.UnitSuffix, 3000, 1);
                    }
                    else
                    {
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.UnitChangeLocked, 3000, 1);
                    }
                }
            }
            #endregion
            #region Select_Ped
            // patientCareBusy blocks re-entry while an assessment or ladder sequence is running. It
            // is cleared again by the cancel paths and at 491.
            if (e.Key == assessKey && !patientCareBusy)
            {
                // The info panel is hidden first so it does not overlap the assessment menu.
                if (calloutInfoVisible)
                {
                    // The drawer is unsubscribed and the flag is cleared together. This keeps
                    // calloutInfoVisible in step with the subscription, so the info key's next
                    // press still toggles correctly.
                    PerFrameDrawing -= OnPerFrameDrawingCalloutInfo;
                    calloutInfoVisible = false;
                }
                // A previously selected ped takes priority over the nearest ped within 5 units.
                if (Game.Exists(selectedPed))
                {
                    // selectedPed is not cleared anywhere in this handler. Once it is set and
                    // still exists, it is chosen over any nearer ped on every press.
                    ped_target = selectedPed;
                }
                else
                {
                    Ped closestPed = World.GetClosestPed(Player.Character.Position, 5f);
                    if (Game.Exists(closestPed))
                    {
                        ped_target = closestPed;
                    }
                    else
                    {
                        // When no ped is found, ped_target is left as it was. A target from an
                        // earlier press can therefore still pass the existence and distance checks
                        // that follow.
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.NoPatientNearby, 3000, 1);
                    }
                }
                if (Game.Exists(ped_target))
                {
                    // Assessment starts only within 2 units. A target further away is kept but
                    // nothing else happens.
                    if (Player.Character.Position.DistanceTo(ped_target.Position) < 2f)
                    {
                        // patientVitalsRolled keeps the rolled vitals fixed for the same patient. It is
                        // cleared only when the patient is loaded into a vehicle, so repeated
                        // assessments do not re-roll.
                        if (!patientVitalsRolled)
                        {
                            // The flag is raised before any roll. This keeps the health, pulse and
                            // reading computed exactly once for the current patient, however many
                            // times the assess key is pressed.
                            patientVitalsRolled = true;
                            // Random.Next excludes its upper bound, so health is 2 to 79 and the
                            // pulse at 239 is 50 to 74.
                            int health = randomSource.Next(2, 80);
                            // The rolled health is written onto the ped itself. The critical or
                            // stable choice in the spoken report later reads it back from
                            // ped_target.Health, not from a separate field.
                            ped_target.Health = health;
                            // evacuationPercent is the number appended at the end of every spoken
                            // report. It therefore stays fixed between reports until new vitals
                            // are rolled.
                            evacuationPercent = randomSource.Next(50, 75);
                            // Reading bands follow health. For example, health 12 falls under the
                            // below-15 test and gives 210 to 229.
                            if (health < 5)
                            {
                                // The bands are tested from the lowest health upward, and the
                                // first match wins. Worked example: a roll of 3 passes the below-5
                                // test and gives a reading from 180 to 189.
                                patientReading = randomSource.Next(180, 190);
                            }
                            else if (health < 10)
                            {
                                patientReading = randomSource.Next(195, 210);
                            }
                            else if (health < 15)
                            {
                                patientReading = randomSource.Next(210, 230);
                            }
                            else if (health < 20)
                            {
                                // Worked example: a roll of 17 fails the tests for 5, 10 and 15
                                // and lands here with a reading from 230 to 249.
                                patientReading = randomSource.Next(230, 250);
                            }
                            else if (health < 40)
                            {
                                // Health 40 to 49 does not match this band or the exact 50 test,
                                // so it falls through to the below-60 band (290 to 319).
                                patientReading = randomSource.Next(250, 270);
                            }
                            else if (health == 50)
                            {
                                // Only health exactly 50 gets the fixed reading 287; 51 to 59 use
                                // the random band below.
                                patientReading = 287;
                            }
                            else if (health < 60)
                            {
                                // Worked example: a roll of 55 passes neither the below-40 test
                                // nor the exact-50 test, and lands here with a reading from 290 to
                                // 319.
                                patientReading = randomSource.Next(290, 320);
                            }
                            else if (health < 80)
                            {
                                // The health roll is at most 79. Any value from 60 to 79 therefore
                                // ends in this band, with a reading from 330 to 359.
                                patientReading = randomSource.Next(330, 360);
                            }
                            else
                            {
                                patientReading = randomSource.Next(360, 395);
                            }
                        }
                        // patientCareBusy is raised before the waits and animations that follow.
                        // It stays set until a cancel path or the ladder sequence clears it, and
                        // while it is set the assess key and the ladder key are both ignored.
                        patientCareBusy = true;
                        // Setting this flag makes the assessMenuOpen branch at 867 handle the
                        // arrow and Return keys from the next press.
                        assessMenuOpen = true;
                        Player.Character.Task.GoTo(ped_target, 0.4f, 0f);
                        // The short wait lets the GoTo task begin before TurnTo replaces it as the
                        // active task.
                        Wait(50);
                        Player.Character.Task.TurnTo(ped_target);
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.AssessingPatient, 4000, 1);
                        // The assess menu drawer stays subscribed until Return confirms option 0,
                        // 1 or 2 in the assessMenuOpen branch. Each of those options unsubscribes
                        // it.
                        PerFrameDrawing += OnPerFrameDrawingAssessMenu;
                        // The enter clip plays first, and the looping clip is queued after it to
                        // hold the pose.
                        Player.Character.Task.PlayAnimation(new AnimationSet(Strings.AssessAnimSet), Strings.AssessAnimEnter, 2f);
                        Player.Character.Task.PlayAnimation(new AnimationSet(Strings.AssessAnimSet), Strings.AssessAnimLoop, 1f, AnimationFlags.Unknown05);
                    }
                }
            }
            #endregion
            // The hood key works only on foot during a mission. It turns toward the nearest
            // vehicle within 5 units, plays the hood clip and opens the hood. It never closes the
            // hood; later CloseAllDoors calls do that.
            if (e.Key == hoodKey && onMission)
            {
                if (!Player.Character.isInVehicle())
                {
                    Vehicle hoodVeh = World.GetClosestVehicle(Player.Character.Position, 5f);
                    if (Game.Exists(hoodVeh))
                    {
                        Player.Character.Task.TurnTo(hoodVeh.Position);
                        Player.Character.Task.PlayAnimation(new AnimationSet(Strings.HoodAnimSet), Strings.HoodAnimName, 4f);
                        hoodVeh.Door(VehicleDoor.Hood).Open();
                    }
                }
            }
            #region Remove_Peds
            if (e.Key == clearPedsKey && onMission)
            {
                Ped[] peds = World.GetPeds(Game.LocalPlayer.Character.Position, 60f);
                foreach (Ped ped in peds)
                {
                    // The player and mission-required peds are skipped. Every other ped within 60
                    // units is sent to a random point up to 40 units from the player.
                    if (!(Game.Exists(ped))) continue;
                    if (ped.isRequiredForMission) continue;
                    if (ped == Player.Character)
                        continue;
                    // The ped's task list is cleared first, so the run order becomes its only task
                    // instead of queuing behind whatever it was doing before.
                    ped.Task.ClearAll();
                    ped.Task.RunTo(Player.Character.Position.Around(40f), false);
                }
            }
            #endregion
            #region Place_Ladder
            // The stretcher key drives the case prop kept in FD_Ladder at the ladder truck, not
            // the stretcher object. It responds only while the player is on foot during a mission.
            if (e.Key == stretcherKey && onMission)
            {
                if (!Player.Character.isInVehicle())
                {
                    // Only the ladder truck model within 10 units counts; any other vehicle leaves
                    // this key with no effect.
                    Vehicle veh = World.GetClosestVehicle(Player.Character.Position, 10f, new Model(ladderTruckModel));
                    if (Game.Exists(veh))
                    {
                        // LadderMode makes this key a toggle: the first press takes the case out,
                        // the second loads the patient and puts it away.
                        if (!LadderMode)
                        {
                            veh.Door(VehicleDoor.LeftRear).Open();
                            veh.Door(VehicleDoor.RightRear).Open();
                            // The short wait gives the rear doors time to start opening before the
                            // player is moved behind the truck.
                            Wait(120);
                            // The offset places the player 7.1 units behind the truck centre, just
                            // past the rear doors.
                            Player.Character.Position = veh.GetOffsetPosition(new Vector3(0.2f, -7.1f, 0f).ToGround());
                            // An existing case is reused, so pressing again never creates a second
                            // one.
                            if (!Game.Exists(FD_Ladder))
                            {
                                // The case is created 5.9 units behind the truck centre. That puts
                                // it between the rear doors and the spot 7.1 units back where the
                                // player has just been placed.
                                FD_Ladder = World.CreateObject(new Model("ex_prop_adv_case"), veh.GetOffsetPosition(new Vector3(0.1f, -5.9f, 0f)));
                            }
                            // Polls up to 600 times at 5 ms, about 3 seconds, for the spawned
                            // object to exist before giving up.
                            for (int i = 0; i < 600; i++)
                            {
                                if (Game.Exists(FD_Ladder))
                                {
                                    break;
                                }
                                Wait(5);
                            }
                            if (!Game.Exists(FD_Ladder))
                            {
                                Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.FormError, 3000, 1);
                            }
                            else
                            {
                                // The attach offset places the case about 1.41 units in front of
                                // the player's root.
                                FD_Ladder.AttachToPed(Player.Character, Bone.Root, new Vector3(0.05f, 1.41f, -0.257f), new Vector3(6.28f, 6.28f, 1.57f));
                                FD_Ladder.Collision = true;
                                Wait(500);
                                // The work light runs only when workLightEnabled is set. The same check
                                // guards its deactivation at 412.
                                if (workLightEnabled)
                                {
                                    workLight.LookAt(FD_Ladder);
                                    Function.Call("SET_LIGHT_USE_ENTITY_VISUALS", workLight, Player.Character);
                                    Function.Call("SET_LIGHT_DIRECTION", workLight, 0.16f, 0.3f, 0.55f);
                                    Function.Call("SET_LIGHT_INTENSITY", workLight, 1);
                                    workLight.Activate();
                                }
                                // itemInHand and LadderMode are set only after a successful
                                // attach. After a failed spawn, the next press takes this same
                                // take-out path again rather than the put-away path.
                                itemInHand = true;
                                LadderMode = true;
                            }
                            // A patient still seated in a vehicle is pulled out and fixed to the
                            // case here. A patient already on foot is left alone by this press and
                            // can be fixed to the case later with useEquipmentKey while LadderMode
                            // is set.
                            if (Game.Exists(ped_target))
                            {
                                if (ped_target.isInVehicle())
                                {
                                    // The exit loop polls every 5 ms and has no time limit, so the
                                    // handler stays here until the ped is out of its vehicle.
                                    ped_target.Task.LeaveVehicleImmediately(ped_target.CurrentVehicle);
                                    while (ped_target.isInVehicle()) Wait(5);
                                    // The patient plays petting_franklin from
                                    // creatures@rottweiler@tricks@ with flag Unknown05 and keeps
                                    // that task. The same clip and flag are used wherever a
                                    // patient is fixed to the case or the stretcher.
                                    ped_target.Task.PlayAnimation(new AnimationSet("creatures@rottweiler@tricks@"), "petting_franklin", 5f, AnimationFlags.Unknown05);
                                    ped_target.Task.AlwaysKeepTask = true;
                                    // The patient is attached to the case, then frozen, so it
                                    // follows the carried object rather than walking off.
                                    Function.Call("ATTACH_ENTITY_TO_ENTITY", ped_target, FD_Ladder, 0, -0.05f, -0.02f, 1.06f, 4.71f, 0f, false, false);
                                    ped_target.FreezePosition = true;
                                }
                            }
                            // The carry pose is the base clip of
                            // amb@medic@standing@tendtodead@base with flags Unknown11, Unknown09
                            // and Unknown05 combined. The same call is used for every carried case
                            // and push-carried stretcher in this handler.
                            Player.Character.Task.PlayAnimation(new AnimationSet("amb@medic@standing@tendtodead@base"), "base", 5f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                            // AlwaysKeepTask stops the game from replacing the carry animation
                            // with ambient behaviour.
                            Player.Character.Task.AlwaysKeepTask = true;
                        }
                        else
                        {
                            // ClearAll ends the carry pose before the patient is detached and
                            // moved into the truck.
                            Player.Character.Task.ClearAll();
                            if (Game.Exists(ped_target))
                            {
                                // The patient must be detached from the case before the warp, or
                                // it stays bound to the object that is deleted at 410.
                                ped_target.Detach();
                                Wait(10);
                                // The patient is placed in the left rear seat of the truck found
                                // by this key press, and the doors are closed after the warp.
                                ped_target.WarpIntoVehicle(veh, VehicleSeat.LeftRear);
                                veh.CloseAllDoors();
                                Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.TargetInVeh, 3000, 1);
                            }
                            // Any ambulance crew left outside are put back into their seats so the
                            // ambulance can leave with everyone aboard.
                            if (Game.Exists(calledAmbulance))
                            {
                                if (Game.Exists(ambulancePassenger))
                                {
                                    if (!ambulancePassenger.isInVehicle())
                                    {
                                        ambulancePassenger.WarpIntoVehicle(calledAmbulance, VehicleSeat.RightRear);
                                    }
                                }
                                if (Game.Exists(ambulanceDriver))
                                {
                                    if (!ambulanceDriver.isInVehicle())
                                    {
                                        ambulanceDriver.WarpIntoVehicle(calledAmbulance, VehicleSeat.Driver);
                                    }
                                }
                            }
                            // Clearing patientVitalsRolled lets the next assessment roll fresh vitals.
                            patientVitalsRolled = false;
                            // A 30 ms pause separates the seat warps from deleting the case prop.
                            Wait(30);
                            if (Game.Exists(FD_Ladder))
                            {
                                FD_Ladder.Delete();
                            }
                            // The work light is switched off only when workLightEnabled is set,
                            // the same condition under which the take-out path switched it on.
                            if (workLightEnabled)
                            {
                                workLight.Deactivate();
                            }
                            // All four ladder flags are reset together, so the next press starts
                            // from the take-out path.
                            LadderMode = false;
                            itemInHand = false;
                            ladderInPlace = false;
                            ladderRaised = false;
                            veh.CloseAllDoors();
                        }
                    }
                }
            }
            #endregion
            #region LM_Switch
            // Loading via the ladder needs the target inside a vehicle and the player on foot.
            // Each failed check plays its own message.
            if (e.Key == ladderKey && onMission && !patientCareBusy)
            {
                if (Game.Exists(ped_target))
                {
                    if (ped_target.isInVehicle())
                    {
                        if (!Player.Character.isInVehicle())
                        {
                            // The search is limited to ladderTruckModel within 10 units. With no
                            // vehicle returned at all, nothing plays. With a vehicle returned that
                            // no longer exists, NoLadderAvailable plays.
                            Vehicle veh = World.GetClosestVehicle(Player.Character.Position, 10f, new Model(ladderTruckModel));
                            if (veh != null)
                            {
                                if (Game.Exists(veh))
                                {
                                    // The truck is stopped and its hazards are turned on before
                                    // the player boards the rear seat.
                                    veh.Speed = 0f;
                                    veh.HazardLightsOn = true;
                                    // Raising patientCareBusy here blocks both the assess key and
                                    // this ladder key until the sequence below finishes and clears
                                    // it again.
                                    patientCareBusy = true;
                                    Player.Character.Task.EnterVehicle(veh, VehicleSeat.RightRear);
                                    // Entering is given 1.3 seconds. After that the player is
                                    // warped into the seat so the sequence can go on.
                                    Wait(1300);
                                    if (!Player.Character.isInVehicle())
                                    {
                                        Player.Character.WarpIntoVehicle(veh, VehicleSeat.RightRear);
                                    }
                                    // ladderRescueLight is aimed at the patient and tied to the
                                    // player's visuals. It uses direction 0.16, 0.3, 0.55 and
                                    // intensity 1, the same settings the work light uses.
                                    ladderRescueLight.LookAt(ped_target);
                                    Function.Call("SET_LIGHT_USE_ENTITY_VISUALS", ladderRescueLight, Player.Character);
                                    Function.Call("SET_LIGHT_DIRECTION", ladderRescueLight, 0.16f, 0.3f, 0.55f);
                                    Function.Call("SET_LIGHT_INTENSITY", ladderRescueLight, 1);
                                    ladderRescueLight.Activate();
                                    // The prop is spawned at the player's position and attached to
                                    // the right hand at 470.
                                    GTA.Object rescueLadder = World.CreateObject(new Model("ex_prop_offroad_ladder_01"), new Vector3(Player.Character.Position.X, Player.Character.Position.Y, Player.Character.Position.Z));
                                    for (int i = 0; i < 600; i++)
                                    {
                                        if (Game.Exists(rescueLadder))
                                        {
                                            break;
                                        }
                                        Wait(5);
                                    }
                                    if (!Game.Exists(rescueLadder))
                                    {
                                        // A failed ladder spawn skips the treatment run. The
                                        // player is still taken out of the vehicle, the light is
                                        // switched off and patientCareBusy is released below.
                                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.LadderError, 3000, 1);
                                    }
                                    else
                                    {
                                        // The ladder is fixed to the right hand with a small
                                        // offset and no rotation. It therefore follows the arm
                                        // during the pickup_box clip from arm_wrestling.
                                        rescueLadder.AttachToPed(Player.Character, Bone.RightHand, new Vector3(0.03f, -0.02f, 0f), new Vector3(0f, 0f, 0f));
                                        Player.Character.Task.PlayAnimation(new AnimationSet("arm_wrestling"), "pickup_box", 1f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                                        // treatmentRunning stays true for the whole 14.5-second
                                        // wait. It is cleared only after the treatment tick and
                                        // panel have been removed.
                                        treatmentRunning = true;
                                        PerFrameDrawing += OnPerFrameDrawingTreatmentPanel;
                                        // OnTreatmentTick then ticks every 1.2 seconds. The
                                        // 14.5-second wait at 476 lets it run about 12 times
                                        // before it is removed.
                                        Interval = 1200;
                                        Tick += OnTreatmentTick;
                                        Wait(14500);
                                        // The ladder is checked again after the long wait before
                                        // it is detached and deleted, in case it no longer exists
                                        // by then.
                                        if (Game.Exists(rescueLadder))
                                        {
                                            rescueLadder.Detach();
                                            rescueLadder.Delete();
                                        }
                                        Wait(50);
                                        PerFrameDrawing -= OnPerFrameDrawingTreatmentPanel;
                                        // OnTreatmentTick is removed only after the prop is gone, so
                                        // the ladder tick never sees a deleted prop.
                                        Tick -= OnTreatmentTick;
                                        treatmentRunning = false;
                                    }
                                    // LeaveVehicle is followed by a 5 ms poll with no time limit,
                                    // which ends only once the player is out of the vehicle.
                                    Player.Character.Task.LeaveVehicle();
                                    while (Player.Character.isInVehicle()) Wait(5);
                                    // The rescue light is switched off only after the player has
                                    // left the vehicle, then a 200 ms pause follows before the
                                    // flags are released.
                                    ladderRescueLight.Deactivate();
                                    Wait(200);
                                    // patientCareBusy is released only after leaving the vehicle,
                                    // so the assess key stays blocked for the whole ladder
                                    // sequence.
                                    patientCareBusy = false;
                                    veh.HazardLightsOn = false;
                                    veh.CloseAllDoors();
                                    // PlacingLadder plays at the very end, after the truck's
                                    // hazards are off and its doors are closed.
                                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.PlacingLadder, 3000, 1);
                                }
                                else
                                {
                                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.NoLadderAvailable, 3000, 1);
                                }
                            }
                        }
                        else
                        {
                            // Played when the player is still inside a vehicle, since the sequence
                            // starts with the player boarding the truck's rear seat.
                            Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.LadderOnBoard, 3000, 1);
                        }
                    }
                    else
                    {
                        // Played when the target is on foot, because this sequence works only on a
                        // patient seated in a vehicle.
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.TargetWrongPlace, 3000, 1);
                    }
                }
                else
                {
                    // Played when there is no existing ped_target, for example before any
                    // assessment has picked one.
                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.NoTarget, 3000, 1);
                }
            }
            #endregion
            // The info panel can be toggled only while on scene.
            if (e.Key == infoKey && onMission && calloutAssigned)
            {
                // calloutInfoVisible always changes together with the drawer subscription, so this
                // toggle never subscribes OnPerFrameDrawingCalloutInfo twice.
                if (calloutInfoVisible)
                {
                    PerFrameDrawing -= OnPerFrameDrawingCalloutInfo;
                    calloutInfoVisible = false;
                }
                else
                {
                    calloutInfoVisible = true;
                    PerFrameDrawing += OnPerFrameDrawingCalloutInfo;
                }
            }
            // overlayVisible plays the same role for OnPerFrameDrawingOverlay and is flipped on
            // every press during a mission.
            if (e.Key == overlayKey && onMission)
            {
                if (!overlayVisible)
                {
                    overlayVisible = true;
                    PerFrameDrawing += OnPerFrameDrawingOverlay;
                }
                else
                {
                    overlayVisible = false;
                    PerFrameDrawing -= OnPerFrameDrawingOverlay;
                }
            }
            if (e.Key == ladderControlKey && onMission)
            {
                // The ladder control camera works only near a vehicle of ladderTruckModel within 11 units.
                Vehicle closestVeh = World.GetClosestVehicle(Player.Character.Position, 11f);
                // Only the single closest vehicle is examined. A different vehicle standing closer
                // than the truck therefore keeps the camera from starting.
                if (Game.Exists(closestVeh) && closestVeh.Model == ladderTruckModel)
                {
                    // The player is frozen and loses control before the camera starts. Only the
                    // Return branch under ladderControlActive gives both back.
                    Player.Character.FreezePosition = true;
                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.FallbackCamActive, 3000, 1);
                    Player.CanControlCharacter = false;
                    ladderControlActive = true;
                    // ladderProp is created once at the truck's position and reused on later
                    // sessions. This handler never deletes it.
                    if (!Game.Exists(ladderProp)) ladderProp = World.CreateObject(new Model("ex_prop_offroad_ladder_01"), closestVeh.Position);
                    // KeyUp is subscribed only while a held-key mode is active. Each exit path
                    // unsubscribes it again.
                    KeyUp += new GTA.KeyEventHandler(OnKeyUp);
                    // This branch sets no Interval, so OnLadderControlTick runs at whatever rate
                    // was assigned last by another branch.
                    Tick += new EventHandler(OnLadderControlTick);
                    // The camera sits 7 units behind and 1.8 units above the vehicle and faces the
                    // way it points.
                    ladderControlCam.Position = closestVeh.GetOffsetPosition(new Vector3(0f, -7f, 1.8f));
                    ladderControlCam.Direction = closestVeh.Direction;
                    ladderControlCam.Activate();
                }
            }
            // The arrow keys set flags that stay true until the key is released. They are read by
            // the tick handler that is active.
            if (doorCuttingActive)
            {
                // The held flags are only ever set here, never cleared. Each arrow press also
                // restarts jawsLoopSound looping, and pressing both arrows sets both flags.
                if (e.Key == Keys.Left)
                {
                    leftFrontDoorKeyHeld = true;
                    jawsLoopSound.PlayLooping();
                }
                if (e.Key == Keys.Right)
                {
                    rightFrontDoorKeyHeld = true;
                    jawsLoopSound.PlayLooping();
                }
                // Return ends the oxygen session. The nearest vehicle's driver becomes the target
                // unless the player is already on scene.
                if (e.Key == Keys.Return)
                {
                    doorCuttingActive = false;
                    Player.CanControlCharacter = true;
                    Player.Character.Task.ClearAllImmediately();
                    KeyUp -= new GTA.KeyEventHandler(OnKeyUp);
                    Tick -= new EventHandler(OnFrontDoorsTick);
                    // Only a vehicle within 5 units is used. With none in range, the patient is
                    // neither moved nor cached, and only the player's freeze is lifted below.
                    Vehicle veh = World.GetClosestVehicle(Player.Character.Position, 5f);
                    if (Game.Exists(veh))
                    {
                        if (!calloutAssigned)
                        {
                            ped_target = veh.GetPedOnSeat(VehicleSeat.Driver);
                        }
                        if (ped_target != null)
                        {
                            if (Game.Exists(ped_target))
                            {
                                // Like 368, this waits with no time limit until the ped has left
                                // the vehicle.
                                ped_target.Task.LeaveVehicleImmediately(ped_target.CurrentVehicle);
                                while (ped_target.isInVehicle()) Wait(5);
                                // The ped is placed 2 units to the vehicle's left, on the ground.
                                ped_target.Position = veh.GetOffsetPosition(new Vector3(-2f, 0f, 0f)).ToGround();
                                ped_target.Task.PlayAnimation(new AnimationSet("creatures@rottweiler@tricks@"), "petting_franklin", 5f, AnimationFlags.Unknown05);
                                ped_target.Task.AlwaysKeepTask = true;
                            }
                            // The patient's position is cached in three fields, one per axis,
                            // after any move above.
                            ped_pos3d_x = ped_target.Position.X;
                            ped_pos3d_y = ped_target.Position.Y;
                            ped_pos3d_z = ped_target.Position.Z;
                        }
                    }
                    // The player is unfrozen only after the patient has been moved and the
                    // position cached.
                    Player.Character.FreezePosition = false;
                }
            }
            // While the ladder control camera is active, the four arrow keys set rotation flags that
            // OnLadderControlTick reads on each tick.
            if (ladderControlActive)
            {
                // Each arrow sets its own flag and restarts ladderLoopSound looping. Holding two
                // arrows sets two flags, so the tick can read combined directions.
                if (Keys.Left == e.Key)
                {
                    ladderLeftKeyHeld = true;
                    ladderLoopSound.PlayLooping();
                }
                if (Keys.Right == e.Key)
                {
                    ladderRightKeyHeld = true;
                    ladderLoopSound.PlayLooping();
                }
                if (Keys.Up == e.Key)
                {
                    ladderUpKeyHeld = true;
                    ladderLoopSound.PlayLooping();
                }
                if (Keys.Down == e.Key)
                {
                    ladderDownKeyHeld = true;
                    ladderLoopSound.PlayLooping();
                }
                // Return undoes everything 549 to 557 set up, in reverse, and gives control back.
                if (Keys.Return == e.Key)
                {
                    ladderControlCam.Deactivate();
                    ladderControlActive = false;
                    KeyUp -= new GTA.KeyEventHandler(OnKeyUp);
                    Tick -= new EventHandler(OnLadderControlTick);
                    Player.Character.FreezePosition = false;
                    Player.CanControlCharacter = true;
                }
            }
            // Arrow flags for the stretcher pull; OnStretcherPullTick reads them each tick until Return.
            if (stretcherPullActive)
            {
                // Unlike the other held-key modes, the pull arrows set their flags only and play
                // no loop sound.
                if (Keys.Left == e.Key)
                {
                    pullLeftKeyHeld = true;
                }
                if (Keys.Right == e.Key)
                {
                    pullRightKeyHeld = true;
                }
                if (Keys.Up == e.Key)
                {
                    pullUpKeyHeld = true;
                }
                if (Keys.Down == e.Key)
                {
                    pullDownKeyHeld = true;
                }
                if (Keys.Return == e.Key)
                {
                    stretcherPullActive = false;
                    KeyUp -= new GTA.KeyEventHandler(OnKeyUp);
                    Tick -= new EventHandler(OnStretcherPullTick);
                    // The freeze is lifted and all tasks are cleared before the stretcher and the
                    // carry pose are set up again below.
                    Player.Character.FreezePosition = false;
                    Player.Character.Task.ClearAll();
                    if (Game.Exists(stretcher))
                    {
                        // On Return the stretcher returns to the front carry position, then the
                        // patient is attached and frozen on it.
                        stretcher.AttachToPed(Player.Character, Bone.Root, new Vector3(0.05f, 1.41f, -0.257f), new Vector3(6.28f, 6.28f, 3.14f));
                        stretcher.Collision = true;
                        Player.Character.Task.PlayAnimation(new AnimationSet("amb@medic@standing@tendtodead@base"), "base", 5f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                        Player.Character.Task.AlwaysKeepTask = true;
                    }
                    if (Game.Exists(ped_target))
                    {
                        // The patient clip is requested through RequestAnimsNative before it is
                        // played. The same request comes before every use of this clip outside the
                        // case paths.
                        Function.Call(Strings.RequestAnimsNative, "petting_franklin");
                        ped_target.Task.PlayAnimation(new AnimationSet("creatures@rottweiler@tricks@"), "petting_franklin", 5f, AnimationFlags.Unknown05);
                        ped_target.Task.AlwaysKeepTask = true;
                        // The patient is fixed to the stretcher at offset -0.05, -0.02, 1.06 with
                        // rotation 6.28. The case attach elsewhere uses 4.71 for the same
                        // argument, and the remaining arguments are passed as they stand.
                        Function.Call("ATTACH_ENTITY_TO_ENTITY", ped_target, stretcher, 0, -0.05f, -0.02f, 1.06f, 6.28f, 0f, false, false);
                        Player.Character.Task.PlayAnimation(new AnimationSet("amb@medic@standing@tendtodead@base"), "base", 5f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                        Player.Character.Task.AlwaysKeepTask = true;
                        ped_target.FreezePosition = true;
                    }
                }
            }
            // An ambulance is called only for an existing target, and only once while calledAmbulance
            // exists.
            if (e.Key == callEmsKey && onMission)
            {
                if (Game.Exists(ped_target))
                {
                    // While calledAmbulance exists, further presses only play EMSAlreadyCalled. A
                    // new CallAmbulance call happens only after that vehicle is gone.
                    if (!Game.Exists(calledAmbulance))
                    {
                        CallAmbulance();
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.EMSCalled, 3000, 1);
                    }
                    else
                    {
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.EMSAlreadyCalled, 3000, 1);
                    }
                }
                else
                {
                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.NoPatientForEMS, 3000, 1);
                }
            }
            if (e.Key == stationMenuKey)
            {
                if (onMission)
                {
                    // The station and paramedic menus open only before a shift starts. Opening one
                    // stops the OnDutyMarkersTick tick.
                    if (!onShift)
                    {
                        Tick -= new EventHandler(OnDutyMarkersTick);
                        // Radar is set to 0 for the menu. The Return branches of the station,
                        // paramedic and vehicle menus set it back to 1, and HudNative is switched
                        // off again after the menu has been built.
                        Game.FadeScreenIn(450, true);
                        Function.Call(Strings.HudNative, true);
                        Function.Call(Strings.RadarNative, 0);
                        // The five-second wait covers the fade before the menu camera is set up.
                        Wait(5000);
                        // The same update call runs again on each arrow press while
                        // stationMenuCamera is active, so the menu is redrawn from
                        // stationMenuIndex every time.
                        UpdateStationMenu();
                        Function.Call(Strings.HudNative, false);
                    }
                    else
                    {
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.AlreadyOnShift, 3000, 1);
                    }
                }
                else
                {
                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.NotOnMission, 3000, 1);
                }
            }
            // The paramedic menu key mirrors the station menu key step for step. It builds the
            // paramedic menu instead, and its confirm starts the shift directly.
            if (e.Key == paramedicMenuKey)
            {
                if (onMission)
                {
                    if (!onShift)
                    {
                        Tick -= new EventHandler(OnDutyMarkersTick);
                        Game.FadeScreenIn(450, true);
                        Function.Call(Strings.HudNative, true);
                        Function.Call(Strings.RadarNative, 0);
                        Wait(5000);
                        UpdateParamedicMenu();
                        Function.Call(Strings.HudNative, false);
                    }
                    else
                    {
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.AlreadyOnShift, 3000, 1);
                    }
                }
                else
                {
                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.NotOnMission, 3000, 1);
                }
            }
            // The menus form an else-if chain, so one key press is handled by at most one of them,
            // checked in this order.
            if (stationMenuCamera.isActive)
            {
                if (Keys.Left == e.Key)
                {
                    // Worked example: Left at index 0 gives -1, and the next line wraps it to 2.
                    stationMenuIndex--;
                    // All three menus wrap their index through 0 to 2 in both directions.
                    stationMenuIndex = stationMenuIndex < 0 ? 2 : stationMenuIndex;
                    // The menu is rebuilt after every index change so that it always shows the
                    // current choice.
                    UpdateStationMenu();
                }
                if (Keys.Right == e.Key)
                {
                    stationMenuIndex++;
                    stationMenuIndex = stationMenuIndex > 2 ? 0 : stationMenuIndex;
                    UpdateStationMenu();
                }
                if (Keys.Return == e.Key)
                {
                    // The menu index becomes the station index that the spawn and teleport code
                    // use.
                    stationIndex = stationMenuIndex;
                    stationMenuCamera.Deactivate();
                    Function.Call(Strings.RadarNative, 1);
                    PerFrameDrawing -= OnPerFrameDrawingStationMenu;
                    stationOrParamedicCaptionVisible = false;
                    // Confirming a station continues straight into OpenVehicleMenu. onShift is not
                    // set here; that happens when the vehicle menu is confirmed.
                    OpenVehicleMenu();
                }
            }
            else if (paramedicMenuCamera.isActive)
            {
                if (Keys.Left == e.Key)
                {
                    paramedicMenuIndex--;
                    paramedicMenuIndex = paramedicMenuIndex < 0 ? 2 : paramedicMenuIndex;
                    UpdateParamedicMenu();
                }
                if (Keys.Right == e.Key)
                {
                    paramedicMenuIndex++;
                    paramedicMenuIndex = paramedicMenuIndex > 2 ? 0 : paramedicMenuIndex;
                    UpdateParamedicMenu();
                }
                if (Keys.Return == e.Key)
                {
                    // The paramedic choice sets the station index and marks the shift started in
                    // one step, skipping the vehicle menu entirely.
                    stationIndex = paramedicMenuIndex;
                    onShift = true;
                    paramedicMenuCamera.Deactivate();
                    Function.Call(Strings.RadarNative, 1);
                    PerFrameDrawing -= OnPerFrameDrawingParamedicMenu;
                    stationOrParamedicCaptionVisible = false;
                    Player.Character.Visible = true;
                    // Model 5 marks the paramedic unit. It locks unit changes at 118 and selects
                    // the oxygen path at 1167.
                    unitType = 5;
                    // A 15 ms pause separates the unit change from StartParamedicShift.
                    Wait(15);
                    StartParamedicShift();
                }
            }
            else if (vehicleMenuCamera.isActive)
            {
                if (Keys.Left == e.Key)
                {
                    vehicleMenuIndex--;
                    vehicleMenuIndex = vehicleMenuIndex < 0 ? 2 : vehicleMenuIndex;
                    UpdateVehicleMenu();
                }
                if (Keys.Right == e.Key)
                {
                    vehicleMenuIndex++;
                    vehicleMenuIndex = vehicleMenuIndex > 2 ? 0 : vehicleMenuIndex;
                    UpdateVehicleMenu();
                }
                if (Keys.Return == e.Key)
                {
                    // The chosen vehicle's model decides the unit number and outfit. unit1VehicleModel
                    // gives the paramedic model without the jacket template.
                    if (stationVehicles[vehicleMenuIndex].Model == unit1VehicleModel)
                    {
                        unitType = 1;
                        Player.Model = new Model(Strings.ParamedicModel);
                    }
                    else if (stationVehicles[vehicleMenuIndex].Model == unit2VehicleModel)
                    {
                        unitType = 2;
                        Player.Model = new Model(Strings.FirefighterModel);
                        SkinTemplate Template = Player.Character.Skin.Template;
                        Template.SetComponent(PedComponent.UpperBody, 0, 0);
                        Template.SetComponent(PedComponent.Jacket, 1, 1);
                        Player.Character.Skin.Template = Template;
                    }
                    else if (stationVehicles[vehicleMenuIndex].Model == ladderTruckModel)
                    {
                        // The ladder truck maps to unitType 3, a value the add key never produces
                        // by itself at any station.
                        unitType = 3;
                        Player.Model = new Model(Strings.FirefighterModel);
                        SkinTemplate Template = Player.Character.Skin.Template;
                        Template.SetComponent(PedComponent.UpperBody, 0, 0);
                        Template.SetComponent(PedComponent.Jacket, 1, 1);
                        Player.Character.Skin.Template = Template;
                    }
                    else if (stationVehicles[vehicleMenuIndex].Model == unit4VehicleModel)
                    {
                        unitType = 4;
                        Player.Model = new Model(Strings.FirefighterModel);
                        SkinTemplate Template = Player.Character.Skin.Template;
                        Template.SetComponent(PedComponent.UpperBody, 0, 0);
                        Template.SetComponent(PedComponent.Jacket, 1, 1);
                        Player.Character.Skin.Template = Template;
                    }
                    // If the chosen vehicle matches none of the four models, unitType and the
                    // character stay as they were, but the menu still closes and the shift still
                    // starts.
                    PerFrameDrawing -= OnPerFrameDrawingVehicleMenu;
                    vehicleMenuCaptionVisible = false;
                    onShift = true;
                    // Only stations 0, 1 and 2 teleport. Each target point is dropped to the
                    // ground before the teleport.
                    if (stationIndex == 0)
                    {
                        // These teleport targets are the same coordinates as the station blips at
                        // 25, 30 and 35.
                        Player.TeleportTo(new Vector3(-271.885f, 1542.18f, 20.4199f).ToGround());
                    }
                    else if (stationIndex == 1)
                    {
                        Player.TeleportTo(new Vector3(286.831f, -335.313f, 4.95749f).ToGround());
                    }
                    else if (stationIndex == 2)
                    {
                        Player.TeleportTo(new Vector3(-380.26f, 224.97f, 14.7691f).ToGround());
                    }
                    vehicleMenuCamera.Deactivate();
                    Function.Call(Strings.RadarNative, 1);
                    // Starting a shift always marks the unit available and off scene.
                    unitAvailable = true;
                    calloutAssigned = false;
                }
            }
            else if (assessMenuOpen)
            {
                // Up and Down move through three options and wrap at both ends. Unlike the camera
                // menus, no update call follows the index change.
                if (e.Key == Keys.Up)
                {
                    assessMenuIndex--;
                    assessMenuIndex = assessMenuIndex < 0 ? 2 : assessMenuIndex;
                }
                if (e.Key == Keys.Down)
                {
                    assessMenuIndex++;
                    assessMenuIndex = assessMenuIndex > 2 ? 0 : assessMenuIndex;
                }
                if (e.Key == Keys.Return)
                {
                    // Option 0 opens the hatch view, option 1 starts treatment straight away, and
                    // option 2 cancels and frees the player.
                    if (assessMenuIndex == 0)
                    {
                        // Option 0 swaps the assess menu drawer for the patient panel and sets
                        // conditionViewOpen. That routes the report, action, continue and cancel
                        // keys to the condition view branch.
                        PerFrameDrawing -= OnPerFrameDrawingAssessMenu;
                        conditionViewOpen = true;
                        assessMenuOpen = false;
                        PerFrameDrawing += OnPerFrameDrawingPatientPanel;
                    }
                    else if (assessMenuIndex == 1)
                    {
                        PerFrameDrawing -= OnPerFrameDrawingAssessMenu;
                        treatmentRunning = true;
                        // patientCareBusy stays set through the treatment. It is released only
                        // when the treatment branch's cancel key is pressed.
                        assessMenuOpen = false;
                        PerFrameDrawing += OnPerFrameDrawingTreatmentPanel;
                        // Treatment ticks every 2 seconds, slower than the 1.2 seconds used in the
                        // ladder sequence at 474.
                        Interval = 2000;
                        Tick += OnTreatmentTick;
                    }
                    else
                    {
                        // ClearAllImmediately stops the kneeling enter and loop clips at once
                        // instead of letting them finish.
                        PerFrameDrawing -= OnPerFrameDrawingAssessMenu;
                        assessMenuOpen = false;
                        patientCareBusy = false;
                        Player.Character.Task.ClearAllImmediately();
                    }
                }
            }
            else
            {
                // Only reached when no menu camera or ladder menu is active.
                if (conditionViewOpen)
                {
                    if (e.Key == reportKey)
                    {
                        // unitText is filled from stationIndex and unitType with the same mapping
                        // the add key uses. Every branch below assigns it.
                        string unitText = "";
                        if (stationIndex == 0)
                        {
                            if (unitType == 1)
                            {
                                unitText = Strings.FDInside1;
                            }
                            else if (unitType == 2)
                            {
                                unitText = Strings.FDInside2;
                            }
                            else if (unitType == 5)
                            {
                                unitText = Strings.HELIInside;
                            }
                            else
                            {
                                unitText = Strings.FDInside;
                            }
                        }
                        else if (stationIndex == 1)
                        {
                            if (unitType == 1)
                            {
                                unitText = Strings.LSFDInside1;
                            }
                            else if (unitType == 2)
                            {
                                unitText = Strings.LSFDInside2;
                            }
                            else if (unitType == 5)
                            {
                                unitText = Strings.HELIInside;
                            }
                            else
                            {
                                unitText = Strings.LSFDInside;
                            }
                        }
                        else if (unitType == 5)
                        {
                            unitText = Strings.HELIInside;
                        }
                        else
                        {
                            unitText = Strings.SBFDInside;
                        }
                        string condition;
                        string conditionDetail;
                        // A patient below 20 health is reported as critical; 20 or more as stable.
                        if (ped_target.Health < 20)
                        {
                            // Worked example: a rolled health of 12 gives the critical phrases,
                            // while 45 gives the stable ones.
                            condition = Strings.CriticalCondition;
                            conditionDetail = Strings.CriticalDetail;
                        }
                        else
                        {
                            condition = Strings.StableCondition;
                            conditionDetail = Strings.StableDetail;
                        }
                        // The pulse is the value rolled during assessment, so it stays the same
                        // across repeated reports.
                        TTS_call.SpeakAsync(unitText + Strings.ReportPart1 + condition + Strings.ReportPart2 + conditionDetail + Strings.ReportPart3 + evacuationPercent);
                        // Rate is set after SpeakAsync has been called. The value set here is what
                        // the next report starts with.
                        TTS_call.Rate = -3;
                    }
                    else if (e.Key == actionKey)
                    {
                        // In the condition view, the action key only plays ActionUnavailable and
                        // changes no state.
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.ActionUnavailable, 4000, 1);
                    }
                    else if (e.Key == continueKey)
                    {
                        // Continue moves from the patient panel to the treatment panel. The
                        // treatment branch below then takes the next report, action and cancel
                        // keys.
                        PerFrameDrawing -= OnPerFrameDrawingPatientPanel;
                        treatmentRunning = true;
                        conditionViewOpen = false;
                        PerFrameDrawing += OnPerFrameDrawingTreatmentPanel;
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.TreatmentStarted, 4000, 1);
                        // Treatment ticks every 2000 ms, the same rate as option 1 of the assess
                        // menu.
                        Interval = 2000;
                        Tick += OnTreatmentTick;
                    }
                    else if (e.Key == cancelKey)
                    {
                        // Cancel closes the panel and frees the player. patientVitalsRolled is not
                        // cleared, so the next assessment of this patient keeps the same vitals.
                        PerFrameDrawing -= OnPerFrameDrawingPatientPanel;
                        conditionViewOpen = false;
                        Player.Character.Task.ClearAllImmediately();
                        patientCareBusy = false;
                    }
                }
                else if (treatmentRunning)
                {
                    // The report in the treatment branch is built exactly as in the condition
                    // view. The two copies of the mapping must be kept in step when changed.
                    if (e.Key == reportKey)
                    {
                        string unitText = "";
                        if (stationIndex == 0)
                        {
                            if (unitType == 1)
                            {
                                unitText = Strings.FDInside1;
                            }
                            else if (unitType == 2)
                            {
                                unitText = Strings.FDInside2;
                            }
                            else if (unitType == 5)
                            {
                                unitText = Strings.HELIInside;
                            }
                            else
                            {
                                unitText = Strings.FDInside;
                            }
                        }
                        else if (stationIndex == 1)
                        {
                            if (unitType == 1)
                            {
                                unitText = Strings.LSFDInside1;
                            }
                            else if (unitType == 2)
                            {
                                unitText = Strings.LSFDInside2;
                            }
                            else if (unitType == 5)
                            {
                                unitText = Strings.HELIInside;
                            }
                            else
                            {
                                unitText = Strings.LSFDInside;
                            }
                        }
                        else if (unitType == 5)
                        {
                            unitText = Strings.HELIInside;
                        }
                        else
                        {
                            unitText = Strings.SBFDInside;
                        }
                        string condition;
                        string conditionDetail;
                        if (ped_target.Health < 20)
                        {
                            condition = Strings.CriticalCondition;
                            conditionDetail = Strings.CriticalDetail;
                        }
                        else
                        {
                            condition = Strings.StableCondition;
                            conditionDetail = Strings.StableDetail;
                        }
                        TTS_call.SpeakAsync(unitText + Strings.ReportPart1 + condition + Strings.ReportPart2 + conditionDetail + Strings.ReportPart3 + evacuationPercent);
                        TTS_call.Rate = -3;
                    }
                    else if (e.Key == actionKey)
                    {
                        if (treatmentRunning)
                        {
                            // aedSound plays on every action press while treatment runs.
                            aedSound.Play();
                        }
                        else
                        {
                            Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.ActionUnavailable, 4000, 1);
                        }
                    }
                    else if (e.Key == cancelKey)
                    {
                        // Cancel removes the panel and the treatment tick together, clears
                        // treatmentRunning, frees the player and releases patientCareBusy, then
                        // plays TreatmentCancelled.
                        PerFrameDrawing -= OnPerFrameDrawingTreatmentPanel;
                        Tick -= OnTreatmentTick;
                        treatmentRunning = false;
                        Player.Character.Task.ClearAllImmediately();
                        patientCareBusy = false;
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.TreatmentCancelled, 4000, 1);
                    }
                }
            }
            // flashlightOn picks between two paths. Switching on builds a new Light every time,
            // while switching off only disables the current one and removes its tick.
            if (e.Key == flashlightKey && onMission)
            {
                if (!flashlightOn)
                {
                    flashlightOn = true;
                    // The light is WhiteSmoke, with the 8 and 15 constructor values passed as they
                    // stand. It starts 1 unit ahead of the player and 1 unit up.
                    flashlight = new Light(Color.WhiteSmoke, 8f, 15f);
                    flashlight.Position = Player.Character.GetOffsetPosition(new Vector3(0f, 1f, 1f));
                    flashlight.Enabled = true;
                    // FlashlightTick runs at the script's current Interval, because this branch
                    // does not set one.
                    Tick += new EventHandler(FlashlightTick);
                }
                else
                {
                    flashlightOn = false;
                    flashlight.Disable();
                    Tick -= new EventHandler(FlashlightTick);
                }
            }
            if (e.Key == availabilityKey && onMission)
            {
                // Acts as a toggle. Any state other than available and off scene is reset to
                // available and off scene.
                if (unitAvailable && !calloutAssigned)
                {
                    // Going busy sets both flags at once, so the callout key refuses new callouts
                    // until this key is pressed again.
                    unitAvailable = false;
                    calloutAssigned = true;
                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.StatusBusy, 4000, 1);
                }
                else
                {
                    unitAvailable = true;
                    calloutAssigned = false;
                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.StatusAvailable, 4000, 1);
                }
            }
            // The callout key needs an active mission. Each refusal plays its own message, so the
            // player can tell not-on-mission apart from not-available.
            if (e.Key == calloutKey)
            {
                if (onMission)
                {
                    // A callout starts only when the unit is available and not on scene.
                    if (unitAvailable && !calloutAssigned)
                    {
                        PickRandomEncounter();
                    }
                    else
                    {
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.NotAvailableForCallout, 4000, 1);
                    }
                }
                else
                {
                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.CalloutNotOnMission, 4000, 1);
                }
            }
            #region MRS_Switch
            if (e.Key == dropEquipmentKey && onMission)
            {
                // Only the first held item in this order is dropped. itemInHand tracks whether
                // anything is in hand.
                if (fireext_mode)
                {
                    // Each drop clears its mode flag and itemInHand, deletes the prop only if it
                    // exists, and clears the player's tasks.
                    fireext_mode = false;
                    if (extinguisher.Exists())
                    {
                        extinguisher.Delete();
                    }
                    itemInHand = false;
                    Player.Character.Task.ClearAllImmediately();
                }
                else if (fireax_mode)
                {
                    fireax_mode = false;
                    if (axe.Exists())
                    {
                        axe.Delete();
                    }
                    itemInHand = false;
                    Player.Character.Task.ClearAllImmediately();
                }
                else if (stretcherInUse)
                {
                    stretcherInUse = false;
                    if (stretcher.Exists())
                    {
                        stretcher.Delete();
                    }
                    itemInHand = false;
                    Player.Character.Task.ClearAllImmediately();
                }
                else if (oxygen_mask | attached_oxyg)
                {
                    // The non-short-circuit OR here just tests model 1 or 2. Those units use the
                    // bat weapon in place of the oxygen prop.
                    if (unitType == 1 | unitType == 2)
                    {
                        // Units 1 and 2 hold the bat weapon as the mask, so dropping it removes
                        // all weapons and unblocks weapon switching and gestures. No object is
                        // deleted.
                        itemInHand = false;
                        oxygen_mask = false;
                        Player.Character.Weapons.RemoveAll();
                        Player.Character.BlockWeaponSwitching = false;
                        Player.Character.BlockGestures = false;
                    }
                    else
                    {
                        // Other units carry the oxygen prop in oxyg, which is deleted if it still
                        // exists.
                        itemInHand = false;
                        attached_oxyg = false;
                        if (oxyg.Exists())
                        {
                            oxyg.Delete();
                        }
                        Player.Character.Task.ClearAllImmediately();
                    }
                }
                // EquipmentDropped plays on every press of this key during a mission, even when no
                // item mode was active.
                Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.EquipmentDropped, 4000, 1);
            }
            #endregion
            #region MRS_Call
            // The equipment key works on foot only. Its effect depends first on a service vehicle
            // being within 8 units, and then on which item mode is active.
            if (e.Key == equipmentKey && onMission)
            {
                if (!Player.Character.isInVehicle())
                {
                    Vehicle lastVeh = Player.LastVehicle;
                    // The last matching service vehicle in the list wins. With no match, the
                    // player's last vehicle is used if it is within 8 units.
                    foreach (Vehicle nearVeh in World.GetVehicles(Player.Character.Position, 8f))
                    {
                        if (nearVeh != null)
                        {
                            if (nearVeh.Model == new Model(Strings.LadderTruckModel))
                            {
                                lastVeh = nearVeh;
                            }
                            else if (nearVeh.Model == unit1VehicleModel)
                            {
                                lastVeh = nearVeh;
                            }
                            else if (nearVeh.Model == unit2VehicleModel)
                            {
                                lastVeh = nearVeh;
                            }
                            else if (nearVeh.Model == ladderTruckModel)
                            {
                                lastVeh = nearVeh;
                            }
                            else if (nearVeh.Model == unit4VehicleModel)
                            {
                                lastVeh = nearVeh;
                            }
                        }
                    }
                    // The 8-unit distance check applies both to a found service vehicle and to the
                    // fallback last vehicle.
                    if (Game.Exists(lastVeh) && Player.Character.Position.DistanceTo(lastVeh.Position) < 8f)
                    {
                        // The ladder truck branch loads the patient if a stretcher is carried, or
                        // otherwise toggles the case the same way as the stretcher key.
                        if (lastVeh.Model == new Model(ladderTruckModel))
                        {
                            // With a stretcher in use, the patient is detached and put in the
                            // truck's left rear seat. The stretcher then goes back to the side
                            // carry on (Bone)1224.
                            if (stretcherInUse)
                            {
                                if (Game.Exists(ped_target))
                                {
                                    ped_target.Detach();
                                    ped_target.WarpIntoVehicle(lastVeh, VehicleSeat.LeftRear);
                                    lastVeh.CloseAllDoors();
                                }
                                Player.Character.Task.ClearAll();
                                patientVitalsRolled = false;
                                // (Bone)1224 is used as it stands; the offset hangs the stretcher
                                // at the side for carrying.
                                stretcher.AttachToPed(Player.Character, (Bone)1224, new Vector3(0.88f, -0.1f, 0.18f), new Vector3(3.14f, 6.28f, 1.57f));
                            }
                            else if (!LadderMode)
                            {
                                // This take-out path sets LadderMode before the case is spawned,
                                // while the stretcher key path sets it only after a successful
                                // attach.
                                LadderMode = true;
                                Player.Character.BlockGestures = true;
                                Player.Character.Task.TurnTo(lastVeh.Position);
                                // The base clip and the ex_prop_adv_case model are requested
                                // through natives named in Strings before the case is created.
                                Function.Call(Strings.RequestAnimsNative, "base");
                                Function.Call(Strings.RequestModelNative, "ex_prop_adv_case");
                                lastVeh.Door(VehicleDoor.LeftRear).Open();
                                lastVeh.Door(VehicleDoor.RightRear).Open();
                                Wait(20);
                                Player.Character.Position = lastVeh.GetOffsetPosition(new Vector3(0.2f, -7.1f, 0f).ToGround());
                                FD_Ladder = World.CreateObject(new Model("ex_prop_adv_case"), lastVeh.GetOffsetPosition(new Vector3(0.1f, -5.9f, 0f)));
                                for (int i = 0; i < 600; i++)
                                {
                                    if (Game.Exists(FD_Ladder))
                                    {
                                        break;
                                    }
                                    Wait(5);
                                }
                                if (!Game.Exists(FD_Ladder))
                                {
                                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.FormError, 3000, 1);
                                }
                                else
                                {
                                    FD_Ladder.AttachToPed(Player.Character, Bone.Root, new Vector3(0.05f, 1.41f, -0.257f), new Vector3(6.28f, 6.28f, 1.57f));
                                    FD_Ladder.Collision = true;
                                    Wait(500);
                                    if (workLightEnabled)
                                    {
                                        workLight.LookAt(FD_Ladder);
                                        Function.Call("SET_LIGHT_USE_ENTITY_VISUALS", workLight, Player.Character);
                                        Function.Call("SET_LIGHT_DIRECTION", workLight, 0.16f, 0.3f, 0.55f);
                                        Function.Call("SET_LIGHT_INTENSITY", workLight, 1);
                                        workLight.Activate();
                                    }
                                    Player.Character.Task.PlayAnimation(new AnimationSet("amb@medic@standing@tendtodead@base"), "base", 5f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                                    Player.Character.Task.AlwaysKeepTask = true;
                                }
                            }
                            else if (LadderMode)
                            {
                                Player.Character.Task.ClearAll();
                                if (Game.Exists(ped_target))
                                {
                                    // With an ambulance present, the patient goes into the
                                    // ambulance rather than the truck.
                                    if (Game.Exists(calledAmbulance))
                                    {
                                        ped_target.Detach();
                                        Wait(10);
                                        ped_target.WarpIntoVehicle(calledAmbulance, VehicleSeat.LeftRear);
                                        calledAmbulance.CloseAllDoors();
                                    }
                                    else
                                    {
                                        ped_target.Detach();
                                        Wait(10);
                                        ped_target.WarpIntoVehicle(lastVeh, VehicleSeat.LeftRear);
                                        lastVeh.CloseAllDoors();
                                    }
                                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.TargetInVeh, 3000, 1);
                                }
                                patientVitalsRolled = false;
                                Wait(30);
                                if (Game.Exists(FD_Ladder))
                                {
                                    FD_Ladder.Delete();
                                }
                                if (workLightEnabled)
                                {
                                    // Before the light is deactivated, it is also passed to
                                    // LightNative.
                                    Function.Call(Strings.LightNative, workLight);
                                    workLight.Deactivate();
                                }
                                // Gestures are unblocked and the three ladder flags are reset
                                // here. itemInHand is left as it was.
                                Player.Character.BlockGestures = false;
                                LadderMode = false;
                                ladderInPlace = false;
                                ladderRaised = false;
                                lastVeh.CloseAllDoors();
                            }
                        }
                        else if (lastVeh.Model == unit1VehicleModel | lastVeh.Model == unit2VehicleModel | lastVeh.Model == ladderTruckModel | lastVeh.Model == unit4VehicleModel)
                        {
                            // With nothing in hand the key opens or closes the equipment menu;
                            // with something in hand it stores that item.
                            if (!itemInHand)
                            {
                                if (!equipmentMenuOpen)
                                {
                                    // Opening the menu takes four steps: subscribe the drawer,
                                    // call MenuNative with true, freeze the player and remove
                                    // control. The menu's Return branch undoes the same four
                                    // steps.
                                    equipmentMenuOpen = true;
                                    PerFrameDrawing += OnPerFrameDrawingEquipmentMenu;
                                    Function.Call(Strings.MenuNative, true);
                                    Player.Character.FreezePosition = true;
                                    Player.CanControlCharacter = false;
                                }
                                else
                                {
                                    equipmentMenuOpen = false;
                                    PerFrameDrawing -= OnPerFrameDrawingEquipmentMenu;
                                    Function.Call(Strings.MenuNative, false);
                                    Player.Character.FreezePosition = false;
                                    Player.CanControlCharacter = true;
                                }
                            }
                            else
                            {
                                // The item of the first active mode in this order is stored.
                                // EquipmentStored then plays even when no mode matched.
                                if (fireext_mode)
                                {
                                    fireext_mode = false;
                                    extinguisher.Delete();
                                    itemInHand = false;
                                    Player.Character.Task.ClearAllImmediately();
                                    // The sound id from 1639 or 1667 is released when the
                                    // extinguisher or hose is stored.
                                    Function.Call(Strings.ReleaseSoundNative, soundId);
                                }
                                else if (fireax_mode)
                                {
                                    fireax_mode = false;
                                    axe.Delete();
                                    itemInHand = false;
                                    Player.Character.Task.ClearAllImmediately();
                                }
                                else if (stretcherInUse)
                                {
                                    stretcherInUse = false;
                                    stretcher.Delete();
                                    itemInHand = false;
                                    Player.Character.Task.ClearAllImmediately();
                                }
                                else if (oxygen_mask | attached_oxyg)
                                {
                                    if (unitType == 1 | unitType == 2)
                                    {
                                        itemInHand = false;
                                        oxygen_mask = false;
                                        Player.Character.Weapons.RemoveAll();
                                        Player.Character.BlockWeaponSwitching = false;
                                        Player.Character.BlockGestures = false;
                                    }
                                    else
                                    {
                                        itemInHand = false;
                                        attached_oxyg = false;
                                        oxyg.Delete();
                                        Player.Character.Task.ClearAllImmediately();
                                    }
                                }
                                else if (axehaz_mode)
                                {
                                    // axehaz and the hose can only be stored at a vehicle. The
                                    // drop key has no branch for either of them.
                                    axehaz_mode = false;
                                    axehaz.Delete();
                                    itemInHand = false;
                                    Player.Character.Task.ClearAllImmediately();
                                }
                                else if (hose_mode)
                                {
                                    hose_mode = false;
                                    hose.Delete();
                                    itemInHand = false;
                                    Player.Character.Task.ClearAllImmediately();
                                    Function.Call(Strings.ReleaseSoundNative, soundId);
                                }
                                Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.EquipmentStored, 4000, 1);
                            }
                        }
                        else
                        {
                            // Reached when the vehicle within 8 units is not one of the service
                            // models, for example a fallback last vehicle of another model.
                            Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.NoEquipmentVehicle, 4000, 1);
                        }
                    }
                    else if (fireext_mode)
                    {
                        // With no vehicle nearby, the key picks up or puts down the current item.
                        // Picking up needs the item within 2 units.
                        if (Function.Call<bool>(Strings.IsAttachedNative, extinguisher))
                        {
                            extinguisher.Detach();
                            itemInHand = false;
                        }
                        else if (Player.Character.Position.DistanceTo(extinguisher.Position) < 2f)
                        {
                            // Re-attaching uses the same right-hand offset and rotation as the
                            // first pick-up from the equipment menu.
                            extinguisher.AttachToPed(Player.Character, Bone.RightHand, new Vector3(0.09f, 0.03f, -0.66f), new Vector3(0f, 0f, 3.035f));
                            itemInHand = true;
                        }
                    }
                    else if (LadderMode)
                    {
                        // IsAttachedNative decides the direction. An attached case is put down,
                        // and a loose case within 2 units is picked up.
                        if (Function.Call<bool>(Strings.IsAttachedNative, FD_Ladder))
                        {
                            Player.Character.Task.ClearAll();
                            // Putting the case down clears the carry pose and switches off the
                            // work light. LadderMode stays true, so the case can be picked up
                            // again.
                            FD_Ladder.Detach();
                            if (workLightEnabled)
                            {
                                workLight.Deactivate();
                            }
                            itemInHand = false;
                        }
                        else if (Player.Character.Position.DistanceTo(FD_Ladder.Position) < 2f)
                        {
                            FD_Ladder.AttachToPed(Player.Character, Bone.Root, new Vector3(0.05f, 1.41f, -0.257f), new Vector3(6.28f, 6.28f, 1.57f));
                            Player.Character.Task.PlayAnimation(new AnimationSet("amb@medic@standing@tendtodead@base"), "base", 5f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                            Player.Character.Task.AlwaysKeepTask = true;
                            if (workLightEnabled)
                            {
                                workLight.LookAt(FD_Ladder);
                                Function.Call("SET_LIGHT_USE_ENTITY_VISUALS", workLight, Player.Character);
                                Function.Call("SET_LIGHT_DIRECTION", workLight, 0.16f, 0.3f, 0.55f);
                                Function.Call("SET_LIGHT_INTENSITY", workLight, 1);
                                workLight.Activate();
                            }
                            itemInHand = true;
                        }
                    }
                    else if (stretcherInUse)
                    {
                        if (Function.Call<bool>(Strings.IsAttachedNative, stretcher))
                        {
                            // The stretcher is first moved to the front position so the drop lands
                            // in front of the player. It is then detached and lowered by 0.78.
                            stretcher.AttachToPed(Player.Character, Bone.Root, new Vector3(0.05f, 1.42f, -0.25f), new Vector3(6.28f, 6.28f, 1.57f));
                            Wait(5);
                            stretcher.Detach();
                            stretcher.Position = stretcher.GetOffsetPosition(new Vector3(0f, 0f, -0.78f));
                            Wait(3);
                            // Freezing keeps the dropped stretcher where it landed. Both pick-up
                            // paths below lift the freeze again.
                            stretcher.FreezePosition = true;
                            Player.Character.Task.ClearAll();
                            itemInHand = false;
                        }
                        else if (Player.Character.Position.DistanceTo(stretcher.Position) < 2f)
                        {
                            // If the patient is touching the stretcher, it is picked up in the
                            // push pose; otherwise in the side carry pose.
                            if (Game.Exists(ped_target) && Function.Call<bool>(Strings.IsTouchingNative, ped_target, stretcher))
                            {
                                stretcher.AttachToPed(Player.Character, Bone.Root, new Vector3(0.05f, 1.42f, -0.25f), new Vector3(6.28f, 6.28f, 1.57f));
                                Player.Character.Task.PlayAnimation(new AnimationSet("amb@medic@standing@tendtodead@base"), "base", 5f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                                Player.Character.Task.AlwaysKeepTask = true;
                                stretcher.FreezePosition = false;
                                itemInHand = true;
                            }
                            else
                            {
                                stretcher.AttachToPed(Player.Character, (Bone)1224, new Vector3(0.88f, -0.1f, 0.18f), new Vector3(3.14f, 6.28f, 1.57f));
                                stretcher.FreezePosition = false;
                                itemInHand = true;
                            }
                        }
                    }
                    else if (fireax_mode)
                    {
                        if (Function.Call<bool>(Strings.IsAttachedNative, axe))
                        {
                            axe.Detach();
                            itemInHand = false;
                        }
                        else if (Player.Character.Position.DistanceTo(axe.Position) < 2f)
                        {
                            axe.AttachToPed(Player.Character, Bone.RightHand, new Vector3(0.235f, -0.04f, -0.03f), new Vector3(0.93f, -1.08f, -1.47f));
                            itemInHand = true;
                        }
                    }
                    else if (oxygen_mask | attached_oxyg)
                    {
                        // Units 1 and 2 toggle the bat weapon in place of a prop. Other units pick
                        // up or put down the oxygen object held in oxyg.
                        if (unitType == 1 | unitType == 2)
                        {
                            // Compares the current weapon with the bat name to decide whether to
                            // drop or equip it.
                            if (Player.Character.Weapons.Current.Equals(Strings.BaseballBatName))
                            {
                                itemInHand = false;
                                Player.Character.DropCurrentWeapon();
                                Player.Character.BlockGestures = false;
                                Player.Character.BlockWeaponSwitching = false;
                            }
                            else
                            {
                                itemInHand = true;
                                Player.Character.BlockGestures = true;
                                Player.Character.Weapons.BaseballBat.Select();
                                Player.Character.BlockWeaponSwitching = true;
                            }
                        }
                        else
                        {
                            if (Function.Call<bool>(Strings.IsAttachedNative, oxyg))
                            {
                                // A detached oxygen prop is dropped to the ground and frozen, the
                                // same way the stretcher is set down.
                                oxyg.Detach();
                                oxyg.Position = oxyg.Position.ToGround();
                                oxyg.FreezePosition = true;
                                itemInHand = false;
                            }
                            else if (Player.Character.Position.DistanceTo(oxyg.Position) < 2f)
                            {
                                oxyg.AttachToPed(Player.Character, Bone.RightHand, new Vector3(-0.29f, -0.05f, -0.17f), new Vector3(6.28f, 6.28f, 3.14f));
                                itemInHand = true;
                            }
                        }
                    }
                    else if (axehaz_mode)
                    {
                        if (Function.Call<bool>(Strings.IsAttachedNative, axehaz))
                        {
                            // A detached axehaz is placed on the ground and the carry clip is
                            // cleared from the player.
                            axehaz.Detach();
                            axehaz.Position = axehaz.Position.ToGround();
                            itemInHand = false;
                            Player.Character.Task.ClearAll();
                        }
                        else if (Player.Character.Position.DistanceTo(axehaz.Position) < 2f)
                        {
                            // Picking axehaz up replays the carry clip before attaching it at the
                            // root, the same steps used when it is taken from the menu.
                            Player.Character.Task.PlayAnimation(new AnimationSet(Strings.CarryAnimSet), Strings.CarryAnimName, 3f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                            Player.Character.Task.AlwaysKeepTask = true;
                            axehaz.AttachToPed(Player.Character, Bone.Root, new Vector3(0.03f, 0.43f, 0.08f), new Vector3(6.28f, 6.28f, 1.57f));
                            itemInHand = true;
                        }
                    }
                    else
                    {
                        // NothingToPickUp plays only when no service vehicle is in range and no
                        // item mode is active.
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.NothingToPickUp, 4000, 1);
                    }
                }
            }
            #endregion
            if (equipmentMenuOpen)
            {
                if (Keys.Left == e.Key)
                {
                    equipmentMenuIndex--;
                    // The equipment menu wraps through 0 to 6: axe, stretcher, extinguisher, hose,
                    // helmet, oxygen, axehaz.
                    equipmentMenuIndex = equipmentMenuIndex < 0 ? 6 : equipmentMenuIndex;
                }
                if (Keys.Right == e.Key)
                {
                    // Worked example: Right at index 6 gives 7, which the next line wraps to 0.
                    equipmentMenuIndex++;
                    equipmentMenuIndex = equipmentMenuIndex > 6 ? 0 : equipmentMenuIndex;
                }
                if (Keys.Return == e.Key)
                {
                    // Control comes back before the item spawns, so a failed spawn does not leave
                    // the player frozen.
                    Player.Character.FreezePosition = false;
                    Player.CanControlCharacter = true;
                    equipmentMenuOpen = false;
                    PerFrameDrawing -= OnPerFrameDrawingEquipmentMenu;
                    Function.Call(Strings.MenuNative, false);
                    // Each spawn option follows one pattern: create the prop at the player or the
                    // right hand, poll until it exists, and play an error sound on failure. On
                    // success it sets the mode flag and itemInHand and attaches the prop.
                    if (equipmentMenuIndex == 0)
                    {
                        axe = World.CreateObject(new Model(Strings.FireAxeModel), Player.Character.Position);
                        for (int i = 0; i < 600; i++)
                        {
                            if (Game.Exists(axe))
                            {
                                break;
                            }
                            Wait(5);
                        }
                        if (!Game.Exists(axe))
                        {
                            Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.FireAxeError, 3000, 1);
                        }
                        else
                        {
                            fireax_mode = true;
                            itemInHand = true;
                            axe.AttachToPed(Player.Character, Bone.RightHand, new Vector3(0.235f, -0.04f, -0.03f), new Vector3(0.93f, -1.08f, -1.47f));
                            // HoldPropNativeA and HoldPropNativeB are called with the player and 1
                            // after every successful prop attach from this menu.
                            Function.Call(Strings.HoldPropNativeA, Player.Character, 1);
                            Function.Call(Strings.HoldPropNativeB, Player.Character, 1);
                        }
                    }
                    else if (equipmentMenuIndex == 1)
                    {
                        // The stretcher starts in the side carry on (Bone)1224, with gestures
                        // blocked while it is held.
                        stretcher = World.CreateObject(new Model(492625572), Player.Character.GetBonePosition(Bone.RightHand));
                        for (int i = 0; i < 600; i++)
                        {
                            if (Game.Exists(stretcher))
                            {
                                break;
                            }
                            Wait(5);
                        }
                        if (!Game.Exists(stretcher))
                        {
                            Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.StretcherError, 3000, 1);
                        }
                        else
                        {
                            stretcherInUse = true;
                            itemInHand = true;
                            stretcher.AttachToPed(Player.Character, (Bone)1224, new Vector3(0.88f, -0.1f, 0.18f), new Vector3(3.14f, 6.28f, 1.57f));
                            Function.Call(Strings.HoldPropNativeA, Player.Character, 1);
                            Function.Call(Strings.HoldPropNativeB, Player.Character, 1);
                            Player.Character.BlockGestures = true;
                        }
                    }
                    else if (equipmentMenuIndex == 2)
                    {
                        extinguisher = World.CreateObject(new Model(341672853), Player.Character.GetBonePosition(Bone.RightHand));
                        for (int i = 0; i < 600; i++)
                        {
                            if (Game.Exists(extinguisher))
                            {
                                break;
                            }
                            Wait(5);
                        }
                        if (!Game.Exists(extinguisher))
                        {
                            Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.ExtinguisherError, 3000, 1);
                        }
                        else
                        {
                            fireext_mode = true;
                            itemInHand = true;
                            extinguisher.AttachToPed(Player.Character, Bone.RightHand, new Vector3(0.09f, 0.03f, -0.66f), new Vector3(0f, 0f, 3.035f));
                            Function.Call(Strings.HoldPropNativeA, Player.Character, 1);
                            Function.Call(Strings.HoldPropNativeB, Player.Character, 1);
                            Function.Call(Strings.RequestAnimsNative, Strings.CarryAnimSet);
                            // The audio bank is requested before a sound id is taken. The spray
                            // toggle then plays its sound from this extinguisher through soundId.
                            Function.Call(Strings.RequestAudioNative, Strings.AudioBankName);
                            // The sound id is kept for the spray toggle at 1945 and is released
                            // when the item is stored.
                            soundId = Function.Call<int>(Strings.GetSoundIdNative);
                        }
                    }
                    else if (equipmentMenuIndex == 3)
                    {
                        hose = World.CreateObject(new Model(3864413947u), Player.Character.GetBonePosition(Bone.RightHand));
                        for (int i = 0; i < 600; i++)
                        {
                            if (Game.Exists(hose))
                            {
                                break;
                            }
                            Wait(5);
                        }
                        if (!Game.Exists(hose))
                        {
                            Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.HoseError, 3000, 1);
                        }
                        else
                        {
                            hose_mode = true;
                            itemInHand = true;
                            hose.AttachToPed(Player.Character, Bone.RightHand, new Vector3(-0.07f, -0.22f, -0.01f), new Vector3(6.28f, 6.28f, 3.14f));
                            Function.Call(Strings.HoldPropNativeA, Player.Character, 1);
                            Function.Call(Strings.HoldPropNativeB, Player.Character, 1);
                            // Unlike the extinguisher, the hose starts its carry clip as soon as
                            // it is attached.
                            Player.Character.Task.PlayAnimation(new AnimationSet(Strings.CarryAnimSet), Strings.CarryAnimName, 2f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                            Player.Character.Task.AlwaysKeepTask = true;
                            Function.Call(Strings.RequestAudioNative, Strings.AudioBankName);
                            soundId = Function.Call<int>(Strings.GetSoundIdNative);
                        }
                    }
                    else if (equipmentMenuIndex == 4)
                    {
                        // Option 4 spawns nothing. It toggles the helmet through the skin template
                        // and leaves itemInHand unchanged.
                        if (!helmetOn)
                        {
                            helmetOn = true;
                            SkinTemplate Template = Player.Character.Skin.Template;
                            Template.SetComponent(PedComponent.UpperBody, 0, 0);
                            // The helmet uses prop index 2 in slot 0 together with ForceHelmet.
                            Template.SetPropIndex((PedProp)0, 2);
                            Template.SetComponent(PedComponent.Jacket, 1, 1);
                            Player.Character.ForceHelmet(true);
                            Player.Character.Skin.Template = Template;
                        }
                        else
                        {
                            // Taking the helmet off sets the Suse2 component to 0, 1 and stops
                            // forcing the helmet before the template is written back.
                            helmetOn = false;
                            SkinTemplate Template = Player.Character.Skin.Template;
                            Template.SetComponent(PedComponent.Suse2, 0, 1);
                            Player.Character.ForceHelmet(false);
                            Player.Character.Skin.Template = Template;
                        }
                    }
                    else if (equipmentMenuIndex == 5)
                    {
                        // Units 1 and 2 receive the bat weapon as the oxygen item, with no prop
                        // spawned. Other units get the oxygen object attached to the right hand.
                        if (unitType == 1 | unitType == 2)
                        {
                            itemInHand = true;
                            oxygen_mask = true;
                            Player.Character.BlockGestures = true;
                            Player.Character.Weapons.BaseballBat.Select();
                            Player.Character.BlockWeaponSwitching = true;
                        }
                        else
                        {
                            oxyg = World.CreateObject(new Model(365130266), Player.Character.GetBonePosition(Bone.RightHand));
                            for (int i = 0; i < 600; i++)
                            {
                                if (Game.Exists(oxyg))
                                {
                                    break;
                                }
                                Wait(5);
                            }
                            if (!Game.Exists(oxyg))
                            {
                                Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.OxygenError, 3000, 1);
                            }
                            else
                            {
                                attached_oxyg = true;
                                itemInHand = true;
                                oxyg.AttachToPed(Player.Character, Bone.RightHand, new Vector3(-0.29f, -0.05f, -0.17f), new Vector3(6.28f, 6.28f, 3.14f));
                                Function.Call(Strings.HoldPropNativeA, Player.Character, 1);
                                Function.Call(Strings.HoldPropNativeB, Player.Character, 1);
                                Function.Call(Strings.RequestAnimsNative, Strings.CarryAnimSet);
                            }
                        }
                    }
                    else if (equipmentMenuIndex == 6)
                    {
                        // axehaz is spawned at the right hand, then given the carry clip and the
                        // root attach used when it is picked up from the ground.
                        axehaz = World.CreateObject(new Model(2986666124u), Player.Character.GetBonePosition(Bone.RightHand));
                        for (int i = 0; i < 600; i++)
                        {
                            if (Game.Exists(axehaz))
                            {
                                break;
                            }
                            Wait(5);
                        }
                        if (!Game.Exists(axehaz))
                        {
                            Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.AxeHazError, 3000, 1);
                        }
                        else
                        {
                            axehaz_mode = true;
                            itemInHand = true;
                            Player.Character.Task.PlayAnimation(new AnimationSet(Strings.CarryAnimSet), Strings.CarryAnimName, 3f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                            Player.Character.Task.AlwaysKeepTask = true;
                            axehaz.AttachToPed(Player.Character, Bone.Root, new Vector3(0.03f, 0.43f, 0.08f), new Vector3(6.28f, 6.28f, 1.57f));
                            Function.Call(Strings.HoldPropNativeA, Player.Character, 1);
                            Function.Call(Strings.HoldPropNativeB, Player.Character, 1);
                            Player.Character.BlockGestures = true;
                        }
                    }
                }
            }
            // While LadderMode is set, useEquipmentKey fixes a patient within 4 units onto the
            // case with the same clip, attach offset and freeze as the take-out path.
            if (LadderMode)
            {
                if (useEquipmentKey == e.Key)
                {
                    if (Game.Exists(ped_target))
                    {
                        if (Player.Character.Position.DistanceTo(ped_target.Position) < 4f)
                        {
                            Function.Call(Strings.RequestAnimsNative, "petting_franklin");
                            ped_target.Task.PlayAnimation(new AnimationSet("creatures@rottweiler@tricks@"), "petting_franklin", 5f, AnimationFlags.Unknown05);
                            ped_target.Task.AlwaysKeepTask = true;
                            Function.Call("ATTACH_ENTITY_TO_ENTITY", ped_target, FD_Ladder, 0, -0.05f, -0.02f, 1.06f, 4.71f, 0f, false, false);
                            ped_target.FreezePosition = true;
                        }
                        else
                        {
                            // NoPatientNearby plays when the target exists but is 4 units or more
                            // from the player.
                            Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.NoPatientNearby, 3000, 1);
                        }
                    }
                    else
                    {
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.TargetMissing, 3000, 1);
                    }
                }
            }
            // The same key starts and stops the oxygen session. doorCuttingActive marks a
            // running session.
            if (attached_oxyg && useEquipmentKey == e.Key)
            {
                // Stopping undoes the start: the key-up and door ticks are removed, tasks are
                // cleared, freeze and control are restored, and the work light is switched off.
                if (doorCuttingActive)
                {
                    doorCuttingActive = false;
                    KeyUp -= new GTA.KeyEventHandler(OnKeyUp);
                    Tick -= new EventHandler(OnFrontDoorsTick);
                    Player.Character.Task.ClearAll();
                    Player.Character.FreezePosition = false;
                    Player.CanControlCharacter = true;
                    if (workLightEnabled)
                    {
                        workLight.Deactivate();
                    }
                }
                else
                {
                    // Starting plays the carry clip, freezes the player and removes control. The
                    // arrow and Return keys are then handled by the doorCuttingActive block
                    // earlier in this handler.
                    Player.Character.Task.PlayAnimation(new AnimationSet(Strings.CarryAnimSet), Strings.CarryAnimName, 2f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                    Player.Character.Task.AlwaysKeepTask = true;
                    Player.Character.FreezePosition = true;
                    Player.CanControlCharacter = false;
                    doorCuttingActive = true;
                    if (workLightEnabled)
                    {
                        workLight.LookAt(oxyg);
                        Function.Call("SET_LIGHT_USE_ENTITY_VISUALS", workLight, Player.Character);
                        Function.Call("SET_LIGHT_DIRECTION", workLight, 0.16f, 0.3f, 0.55f);
                        Function.Call("SET_LIGHT_INTENSITY", workLight, 1);
                        workLight.Activate();
                    }
                    Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.OxygenApplied, 4000, 1);
                    KeyUp += new GTA.KeyEventHandler(OnKeyUp);
                    // OnFrontDoorsTick ticks about every 0.8 seconds while oxygen is applied.
                    Interval = 795;
                    Tick += new EventHandler(OnFrontDoorsTick);
                }
            }
            if (stretcherInUse)
            {
                if (useEquipmentKey == e.Key)
                {
                    // useEquipmentKey toggles the stretcher menu and freezes the player while it
                    // is open. Left, Right and Return then act in the stretcherMenuOpen block that
                    // follows.
                    if (!stretcherMenuOpen)
                    {
                        stretcherMenuOpen = true;
                        PerFrameDrawing += OnPerFrameDrawingStretcherMenu;
                        Function.Call(Strings.MenuNative, true);
                        Player.Character.FreezePosition = true;
                        Player.CanControlCharacter = false;
                    }
                    else
                    {
                        stretcherMenuOpen = false;
                        PerFrameDrawing -= OnPerFrameDrawingStretcherMenu;
                        Function.Call(Strings.MenuNative, false);
                        Player.Character.FreezePosition = false;
                        Player.CanControlCharacter = true;
                    }
                }
            }
            if (stretcherMenuOpen)
            {
                if (Keys.Left == e.Key)
                {
                    stretcherMenuIndex--;
                    // The stretcher menu has two entries: 0 loads the patient for pushing, 1
                    // starts the pull mode.
                    stretcherMenuIndex = stretcherMenuIndex < 0 ? 1 : stretcherMenuIndex;
                }
                if (Keys.Right == e.Key)
                {
                    stretcherMenuIndex++;
                    stretcherMenuIndex = stretcherMenuIndex > 1 ? 0 : stretcherMenuIndex;
                }
                if (Keys.Return == e.Key)
                {
                    // Confirming closes the menu and restores control before the chosen option
                    // runs, so the freeze is lifted on both paths.
                    stretcherMenuOpen = false;
                    PerFrameDrawing -= OnPerFrameDrawingStretcherMenu;
                    Function.Call(Strings.MenuNative, false);
                    Player.Character.FreezePosition = false;
                    Player.CanControlCharacter = true;
                    if (stretcherMenuIndex == 0)
                    {
                        if (Game.Exists(stretcher))
                        {
                            // Option 0 moves the stretcher to the front push position and plays
                            // the carry pose, even when no patient ends up attached.
                            stretcher.AttachToPed(Player.Character, Bone.Root, new Vector3(0.05f, 1.42f, -0.25f), new Vector3(6.28f, 6.28f, 1.57f));
                            stretcher.Collision = true;
                            Player.Character.Task.PlayAnimation(new AnimationSet("amb@medic@standing@tendtodead@base"), "base", 5f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                            Player.Character.Task.AlwaysKeepTask = true;
                        }
                        if (Game.Exists(ped_target))
                        {
                            // The patient is attached only within 2.5 units of the stretcher.
                            if (stretcher.Position.DistanceTo(ped_target.Position) < 2.5f)
                            {
                                Function.Call(Strings.RequestAnimsNative, "petting_franklin");
                                ped_target.Task.PlayAnimation(new AnimationSet("creatures@rottweiler@tricks@"), "petting_franklin", 5f, AnimationFlags.Unknown05);
                                ped_target.Task.AlwaysKeepTask = true;
                                // The patient is laid on the stretcher with rotation 1.57 here,
                                // while the pull path uses a slightly different offset along the
                                // first axis.
                                Function.Call("ATTACH_ENTITY_TO_ENTITY", ped_target, stretcher, 0, -0.06f, 0.04f, 1.06f, 1.57f, 0f, false, false);
                                ped_target.FreezePosition = true;
                            }
                            else
                            {
                                Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.TargetTooFarFromStretcher, 4000, 1);
                            }
                        }
                    }
                    else
                    {
                        // Option 1 holds the stretcher close, 0.45 units ahead of the root, turned
                        // by 3.14, ready for the pull.
                        stretcher.AttachToPed(Player.Character, Bone.Root, new Vector3(0.05f, 0.45f, 0.09f), new Vector3(6.28f, 6.28f, 3.14f));
                        stretcher.Collision = true;
                        // The player is moved 3 units, then 2 more at 1896, to the side so the
                        // stretcher lines up for pulling.
                        Player.Character.Position = Player.Character.GetOffsetPosition(new Vector3(3f, 0f, 0f));
                        Player.Character.Task.PlayAnimation(new AnimationSet(Strings.PullAnimSet), Strings.PullAnimName, 5f, AnimationFlags.Unknown05);
                        Player.Character.Task.AlwaysKeepTask = true;
                        if (Game.Exists(ped_target))
                        {
                            Function.Call(Strings.RequestAnimsNative, "petting_franklin");
                            ped_target.Task.PlayAnimation(new AnimationSet("creatures@rottweiler@tricks@"), "petting_franklin", 5f, AnimationFlags.Unknown05);
                            ped_target.Task.AlwaysKeepTask = true;
                            Function.Call("ATTACH_ENTITY_TO_ENTITY", ped_target, stretcher, 0, -0.05f, 0.04f, 1.06f, 1.57f, 0f, false, false);
                            ped_target.FreezePosition = true;
                        }
                        Player.Character.Position = Player.Character.GetOffsetPosition(new Vector3(2f, 0f, 0f));
                        stretcherPullActive = true;
                        // pullMovesPlayer is set together with stretcherPullActive. This handler
                        // does not read it; it is left for the pull tick.
                        pullMovesPlayer = true;
                        KeyUp += new GTA.KeyEventHandler(OnKeyUp);
                        Tick += new EventHandler(OnStretcherPullTick);
                    }
                }
            }
            if (axehaz_mode)
            {
                if (useEquipmentKey == e.Key)
                {
                    // Each press places one more frozen axehaz copy 1 unit ahead on the ground.
                    // These copies are not tracked.
                    GTA.Object placedAxe = World.CreateObject(new Model(2986666124u), Player.Character.GetOffsetPosition(new Vector3(0f, 1f, 0f)));
                    // Each copy is dropped to the ground and frozen so it stays where it was
                    // placed.
                    placedAxe.Position = placedAxe.Position.ToGround();
                    placedAxe.FreezePosition = true;
                }
                else if (Keys.RButton == e.Key)
                {
                    // The right mouse button replaces the held axehaz. The old object is deleted
                    // first, then a new one is spawned, polled for, and attached with the carry
                    // clip.
                    if (axehaz.Exists())
                    {
                        axehaz.Delete();
                    }
                    axehaz = World.CreateObject(new Model(2986666124u), Player.Character.GetBonePosition(Bone.RightHand));
                    for (int i = 0; i < 600; i++)
                    {
                        if (Game.Exists(axehaz))
                        {
                            break;
                        }
                        Wait(5);
                    }
                    if (!Game.Exists(axehaz))
                    {
                        Function.Call("PLAY_SOUND_FRONTEND", "NAV_UP_DOWN", Strings.AxeHazError, 3000, 1);
                    }
                    else
                    {
                        Player.Character.Task.PlayAnimation(new AnimationSet(Strings.CarryAnimSet), Strings.CarryAnimName, 3f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                        Player.Character.Task.AlwaysKeepTask = true;
                        axehaz.AttachToPed(Player.Character, Bone.Root, new Vector3(0.03f, 0.43f, 0.08f), new Vector3(6.28f, 6.28f, 1.57f));
                    }
                }
            }
            if (fireext_mode && useEquipmentKey == e.Key)
            {
                // The spraying flag is shared with the hose, so one key press either starts or
                // stops the effect, sound and OnSprayTick.
                if (!spraying)
                {
                    spraying = true;
                    Tick += new EventHandler(OnSprayTick);
                    // The spray sound plays from the extinguisher, using the sound id taken when
                    // the extinguisher came from the menu.
                    Function.Call(Strings.PlaySoundFromObjectNative, soundId, Strings.SpraySoundName, extinguisher);
                    // The effect is started on the extinguisher with its own offset and rotation,
                    // and ptfxId keeps its id for the matching stop call.
                    ptfxId = Function.Call<int>(Strings.StartPtfxNative, Strings.SprayPtfxName, extinguisher, 0f, 0.08f, 0.65f, -6f, 25f, 0f, 4f);
                    Player.Character.Task.PlayAnimation(new AnimationSet(Strings.CarryAnimSet), Strings.CarryAnimName, 2f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                    Player.Character.Task.AlwaysKeepTask = true;
                }
                else
                {
                    Player.Character.Task.ClearAll();
                    spraying = false;
                    Tick -= new EventHandler(OnSprayTick);
                    // The particle id from the start call is needed to stop this effect; the sound
                    // stops by its sound id.
                    Function.Call(Strings.StopPtfxNative, ptfxId);
                    Function.Call(Strings.StopSoundNative, soundId);
                }
            }
            // The hose toggle works like the extinguisher's but uses the hose as the source, with
            // its own effect offset. Both share spraying, ptfxId and soundId, so only one spray
            // can run at a time.
            if (hose_mode)
            {
                if (useEquipmentKey == e.Key)
                {
                    if (!spraying)
                    {
                        spraying = true;
                        Tick += new EventHandler(OnSprayTick);
                        Function.Call(Strings.PlaySoundFromObjectNative, soundId, Strings.SpraySoundName, hose);
                        ptfxId = Function.Call<int>(Strings.StartPtfxNative, Strings.SprayPtfxName, hose, -0.16f, 0.03f, -0.05f, -6f, 25f, 0f, 4f);
                        Player.Character.Task.PlayAnimation(new AnimationSet(Strings.CarryAnimSet), Strings.CarryAnimName, 2f, AnimationFlags.Unknown11 | AnimationFlags.Unknown09 | AnimationFlags.Unknown05);
                        Player.Character.Task.AlwaysKeepTask = true;
                    }
                    else
                    {
                        Player.Character.Task.ClearAll();
                        spraying = false;
                        Tick -= new EventHandler(OnSprayTick);
                        Function.Call(Strings.StopPtfxNative, ptfxId);
                        Function.Call(Strings.StopSoundNative, soundId);
                    }
                }
            }
        }
    }
}
