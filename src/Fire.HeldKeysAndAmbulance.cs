/*
 * Applies manual rescue controls and runs a called ambulance as a chain of tick handlers. OnKeyUp
 * clears held-key flags for three modes (ladder, stretcher pull, door cutting).
 * OnLadderControlTick, OnStretcherPullTick and OnFrontDoorsTick apply a small fixed step each tick
 * while a flag stays set, so motion lasts only as long as the key is held. CallAmbulance spawns
 * the crew and subscribes OnAmbulanceDrivingTick; each later stage removes its own handler before
 * adding the next. The chain runs OnMedicApproachTick, AttendPatient, OnPatientPickedUpTick and
 * then OnAmbulanceBoardingTick, so only one stage is ever active.
 */
using System;
using System.Windows.Forms;
using System.Media;
using GTA;
using GTA.Native;

namespace fire
{
    public partial class Fire : GTA.Script
    {
        /// <summary>
        /// The three modes are checked independently rather than as else-branches, so if more than
        /// one is active, a single key release clears the flags of every active mode.
        /// </summary>
        private void OnKeyUp(object sender, GTA.KeyEventArgs e)
        {
            // Each ladder key release stops the shared loop sound and plays the end sound, so
            // releasing one key silences the loop even if another ladder key is still held.
            if (ladderControlActive)
            {
                if (Keys.Left == e.Key)
                {
                    ladderLeftKeyHeld = false;
                    ladderLoopSound.Stop();
                    ladderEndSound.Play();
                }
                if (Keys.Right == e.Key)
                {
                    ladderRightKeyHeld = false;
                    ladderLoopSound.Stop();
                    ladderEndSound.Play();
                }

                if (Keys.Up == e.Key)
                {
                    ladderUpKeyHeld = false;
                    ladderLoopSound.Stop();
                    ladderEndSound.Play();
                }

                if (Keys.Down == e.Key)
                {
                    ladderDownKeyHeld = false;
                    ladderLoopSound.Stop();
                    ladderEndSound.Play();
                }
            }

            // Pull mode only clears flags and plays no sound; OnStretcherPullTick stops moving on
            // its next tick once a flag is false.
            if (stretcherPullActive)
            {
                if (Keys.Left == e.Key)
                {
                    pullLeftKeyHeld = false;
                }
                if (Keys.Right == e.Key)
                {
                    pullRightKeyHeld = false;
                }
                if (Keys.Up == e.Key)
                {
                    pullUpKeyHeld = false;
                }
                if (Keys.Down == e.Key)
                {
                    pullDownKeyHeld = false;
                }
            }
            // Only Left and Right matter in this mode. They map to the two front doors moved in
            // OnFrontDoorsTick.
            if (doorCuttingActive)
            {
                if (Keys.Left == e.Key)
                {
                    leftFrontDoorKeyHeld = false;
                    jawsLoopSound.Stop();
                    jawsEndSound.Play();
                }
                if (Keys.Right == e.Key)
                {
                    rightFrontDoorKeyHeld = false;
                    jawsLoopSound.Stop();
                    jawsEndSound.Play();
                }

            }
        }
        /// <summary>
        /// Each door's angle only increases, by 0.01 per tick while its key is held; 100 ticks add
        /// 1.0. Nothing here closes a door.
        /// </summary>
        private void OnFrontDoorsTick(object sender, EventArgs a)
        {
            Vehicle vehicle;
            // During a callout the callout's vehicle is used wherever it is; otherwise the nearest
            // vehicle within 5 units of the player is used.
            if (calloutAssigned)
            {
                vehicle = calloutVehicle;
            }
            else
            {
                vehicle = World.GetClosestVehicle(Player.Character.Position, 5f);
            }

            // If no vehicle is found, held keys have no effect on this tick.
            if (vehicle != null)
            {
                if (leftFrontDoorKeyHeld)
                {
                    vehicle.Door(VehicleDoor.LeftFront).Angle = vehicle.Door(VehicleDoor.LeftFront).Angle + 0.01f;
                }
                if (rightFrontDoorKeyHeld)
                {
                    vehicle.Door(VehicleDoor.RightFront).Angle = vehicle.Door(VehicleDoor.RightFront).Angle + 0.01f;
                }
            }
        }
        /// <summary>
        /// Only a vehicle of ladderTruckModel within 11 units is driven; if there is none,
        /// ladderProp is not touched either.
        /// </summary>
        private void OnLadderControlTick(object sender, EventArgs a)
        {
            Vehicle vehicle = World.GetClosestVehicle(Player.Character.Position, 11f, new Model(ladderTruckModel));
            if (vehicle != null)
            {
                // Left and Right move the hood angle by ±0.01 and the prop's Z rotation by ±0.3
                // per tick. Holding both cancels out; 10 ticks of Left alone add 0.1 and 3.0.
                if (ladderLeftKeyHeld)
                {
                    vehicle.Door(VehicleDoor.Hood).Angle = vehicle.Door(VehicleDoor.Hood).Angle + 0.01f;
                    ladderProp.Rotation = new Vector3(ladderProp.Rotation.X, ladderProp.Rotation.Y, ladderProp.Rotation.Z + 0.3f);
                }
                if (ladderRightKeyHeld)
                {
                    vehicle.Door(VehicleDoor.Hood).Angle = vehicle.Door(VehicleDoor.Hood).Angle - 0.01f;
                    ladderProp.Rotation = new Vector3(ladderProp.Rotation.X, ladderProp.Rotation.Y, ladderProp.Rotation.Z - 0.3f);
                }
                // Up and Down pair the trunk angle (±0.01) with the prop's X rotation (±0.02). Ten
                // ticks of Up raise X by 0.2.
                if (ladderUpKeyHeld)
                {
                    vehicle.Door(VehicleDoor.Trunk).Angle = vehicle.Door(VehicleDoor.Trunk).Angle + 0.01f;
                    ladderProp.Rotation = new Vector3(ladderProp.Rotation.X + 0.02f, ladderProp.Rotation.Y, ladderProp.Rotation.Z);
                }
                if (ladderDownKeyHeld)
                {
                    vehicle.Door(VehicleDoor.Trunk).Angle = vehicle.Door(VehicleDoor.Trunk).Angle - 0.01f;
                    ladderProp.Rotation = new Vector3(ladderProp.Rotation.X - 0.02f, ladderProp.Rotation.Y, ladderProp.Rotation.Z);
                }
            }
        }
        /// <summary>
        /// Tick handler for turning or lifting a person. The flag pullMovesPlayer
        /// picks the player instead of the other ped.
        /// </summary>
        private void OnStretcherPullTick(object sender, EventArgs a)
        {
            // Heading changes by 0.6 per tick, so 100 ticks of Left turn the chosen ped by 60.
            if (pullLeftKeyHeld)
            {
                if (!pullMovesPlayer)
                {
                    selectedPed.Heading = selectedPed.Heading + 0.6f;
                }
                else
                {
                    Player.Character.Heading = Player.Character.Heading + 0.6f;
                }
            }
            if (pullRightKeyHeld)
            {
                if (!pullMovesPlayer)
                {
                    selectedPed.Heading = selectedPed.Heading - 0.6f;
                }
                else
                {
                    Player.Character.Heading = Player.Character.Heading - 0.6f;
                }
            }
            // Each tick with Up or Down held shifts the chosen ped's height by a full 1.1 units,
            // so a key held for 10 ticks moves it 11 units.
            if (pullUpKeyHeld)
            {
                if (!pullMovesPlayer)
                {
                    selectedPed.Position = new Vector3(selectedPed.Position.X, selectedPed.Position.Y, selectedPed.Position.Z + 1.1f);
                }
                else
                {
                    Player.Character.Position = new Vector3(Player.Character.Position.X, Player.Character.Position.Y, Player.Character.Position.Z + 1.1f);
                }
            }
            if (pullDownKeyHeld)
            {
                if (!pullMovesPlayer)
                {
                    selectedPed.Position = new Vector3(selectedPed.Position.X, selectedPed.Position.Y, selectedPed.Position.Z - 1.1f);
                }
                else
                {
                    Player.Character.Position = new Vector3(Player.Character.Position.X, Player.Character.Position.Y, Player.Character.Position.Z - 1.1f);
                }
            }
            // These three steps run on every tick whether or not a key is held, keeping the player
            // frozen and re-issuing the same animation while the handler stays subscribed.
            Player.Character.FreezePosition = true;
            Player.Character.Task.PlayAnimation(new AnimationSet(StringTable.Get(5690)), StringTable.Get(5705), 5f, AnimationFlags.Unknown05);
            Player.Character.Task.AlwaysKeepTask = true;
        }
        /// <summary>
        /// Spawns the engine and its two crew, sends them to the scene, then starts the tick chain
        /// at OnAmbulanceDrivingTick.
        /// </summary>
        private void CallAmbulance()
        {
            try
            {
                // The vehicle spawns on the street point nearest a spot about 65 units from the
                // player.
                calledAmbulance = World.CreateVehicle(new Model(StringTable.Get(1332)), World.GetNextPositionOnStreet(Player.Character.Position.Around(65f)));
                // Polls up to 600 times with Wait(5), about 3 seconds at most, for the spawned
                // entity to exist. The same pattern follows for each crew ped.
                for (int i = 0; i < 600; i++)
                {
                    if (Game.Exists(calledAmbulance))
                    {
                        break;
                    }
                    Wait(5);
                }
                // On failure an on-screen message is shown for 3000 via the native call. The
                // method still continues to the crew spawns, which use calledAmbulance.Position.
                if (!Game.Exists(calledAmbulance))
                {
                    Function.Call(StringTable.Get(167), new Parameter[]
                    {
                        StringTable.Get(240),
                        StringTable.Get(5910),
                        3000,
                        1
                    });
                }
                else
                {
                    // Marking the entities as required for the mission keeps them alive until
                    // NoLongerNeeded is called in OnAmbulanceBoardingTick.
                    calledAmbulance.isRequiredForMission = true;
                    calledAmbulance.PlaceOnGroundProperly();
                    calledAmbulance.SirenActive = true;
                }
                // Driver and passenger use the same model and spawn at the vehicle's position,
                // then are warped into their seats.
                ambulanceDriver = World.CreatePed(new Model(StringTable.Get(5971)), calledAmbulance.Position);
                for (int i = 0; i < 600; i++)
                {
                    if (Game.Exists(ambulanceDriver))
                    {
                        break;
                    }
                    Wait(5);
                }
                if (!Game.Exists(ambulanceDriver))
                {
                    Function.Call(StringTable.Get(167), new Parameter[]
                    {
                        StringTable.Get(240),
                        StringTable.Get(5992),
                        3000,
                        1
                    });
                }
                else
                {
                    ambulanceDriver.isRequiredForMission = true;
                    ambulanceDriver.WarpIntoVehicle(calledAmbulance, VehicleSeat.Driver);
                }
                ambulancePassenger = World.CreatePed(new Model(StringTable.Get(5971)), calledAmbulance.Position);
                for (int i = 0; i < 600; i++)
                {
                    if (Game.Exists(ambulancePassenger))
                    {
                        break;
                    }
                    Wait(5);
                }
                if (!Game.Exists(ambulancePassenger))
                {
                    Function.Call(StringTable.Get(167), new Parameter[]
                    {
                        StringTable.Get(240),
                        StringTable.Get(5992),
                        3000,
                        1
                    });
                }
                else
                {
                    ambulancePassenger.isRequiredForMission = true;
                    ambulancePassenger.WarpIntoVehicle(calledAmbulance, VehicleSeat.RightFront);
                }
                // The destination decides the later arrival check: callout coordinates during a
                // callout, otherwise the street point nearest the player.
                if (calloutAssigned)
                {
                    ambulanceDriver.Task.DriveTo(new Vector3(calloutX, calloutY, calloutZ), 12f, false, true);
                }
                else
                {
                    ambulanceDriver.Task.DriveTo(World.GetNextPositionOnStreet(Player.Character.Position), 12f, false, true);
                }
                // Registers the first stage of the tick chain. OnAmbulanceDrivingTick stays
                // subscribed until the vehicle arrives.
                Interval = 10;
                Tick += new EventHandler(OnAmbulanceDrivingTick);
            }
            catch (Exception ex)
            {
                // Any exception in the spawn sequence is shown on screen for 4000 with its text
                // appended, and no tick stage is registered.
                Function.Call(StringTable.Get(167), new Parameter[]
                {
                    StringTable.Get(240),
                    StringTable.Get(6053) + ex,
                    4000,
                    1
                });
            }
        }
        /// <summary>
        /// Waits until the engine is within 18 units of the target, then unloads the crew and sends
        /// both to ped_target.
        /// </summary>
        private void OnAmbulanceDrivingTick(object sender, EventArgs a)
        {
            // If any of the three entities is gone, the handler does nothing, stays subscribed and
            // checks again on the next tick.
            if (calledAmbulance.Exists())
            {
                if (ambulanceDriver.Exists() && ambulancePassenger.Exists())
                {
                    if (calloutAssigned)
                    {
                        // The arrival check mirrors the DriveTo target chosen in CallAmbulance.
                        // For example, at 17.9 units from the callout point the branch fires; at
                        // 18.0 it does not.
                        if (calledAmbulance.Position.DistanceTo(new Vector3(calloutX, calloutY, calloutZ)) < 18f)
                        {
                            // Removing the handler first makes the unload steps run once only;
                            // delegate equality on the same target and method lets a fresh
                            // EventHandler match the subscribed one.
                            Tick -= new EventHandler(OnAmbulanceDrivingTick);
                            ambulanceDriver.Task.LeaveVehicle();
                            ambulancePassenger.Task.LeaveVehicle();
                            // Blocking permanent events keeps both crew on their scripted GoTo
                            // tasks instead of reacting to the world.
                            ambulanceDriver.BlockPermanentEvents = true;
                            ambulancePassenger.BlockPermanentEvents = true;
                            ambulancePassenger.Task.GoTo(ped_target, 3f, 3f);
                            ambulanceDriver.Task.GoTo(ped_target, -0.3f, 0f);
                            Interval = 10;
                            Tick += new EventHandler(OnMedicApproachTick);
                        }
                    }
                    else
                    {
                        if (calledAmbulance.Position.DistanceTo(Player.Character.Position) < 18f)
                        {
                            Tick -= new EventHandler(OnAmbulanceDrivingTick);
                            ambulanceDriver.Task.LeaveVehicle();
                            ambulancePassenger.Task.LeaveVehicle();
                            ambulanceDriver.BlockPermanentEvents = true;
                            ambulancePassenger.BlockPermanentEvents = true;
                            ambulancePassenger.Task.GoTo(ped_target, 3f, 3f);
                            ambulanceDriver.Task.GoTo(ped_target, -0.3f, 0f);
                            Interval = 10;
                            Tick += new EventHandler(OnMedicApproachTick);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Starts the next step once the driver is within 2.5 units of
        /// ped_target.
        /// </summary>
        private void OnMedicApproachTick(object sender, EventArgs a)
        {
            // The handoff to AttendPatient depends only on the driver's distance; the passenger's
            // position is not checked.
            if (ambulanceDriver.Position.DistanceTo(ped_target.Position) < 2.5f)
            {
                Tick -= new EventHandler(OnMedicApproachTick);
                AttendPatient();
            }
        }
        /// <summary>
        /// Runs once from OnMedicApproachTick. The short waits let each task start before the next
        /// one is issued; the second animation of the same set follows the first.
        /// </summary>
        private void AttendPatient()
        {
            ambulanceDriver.Task.GoTo(ped_target, -0.3f, 0f);
            Wait(10);
            ambulanceDriver.Task.TurnTo(ped_target);
            Wait(20);
            ambulanceDriver.Task.PlayAnimation(new AnimationSet(StringTable.Get(1219)), StringTable.Get(1230), 2f);
            ambulanceDriver.Task.PlayAnimation(new AnimationSet(StringTable.Get(1219)), StringTable.Get(1255), 1f, AnimationFlags.Unknown05);
            Interval = 10;
            // From here the chain waits for the patient to be moved by stretcher or ladder.
            Tick += new EventHandler(OnPatientPickedUpTick);
        }
        private void OnPatientPickedUpTick(object sender, EventArgs a)
        {
            // Stretcher use takes priority. In that case the handoff fires at under 2.5 units
            // between the stretcher and ped_target; without it, ladder mode uses FD_Ladder at
            // under 2.1.
            if (stretcherInUse)
            {
                if (Game.Exists(stretcher))
                {
                    if (stretcher.Position.DistanceTo(ped_target.Position) < 2.5f && !ambulanceHandoverDone)
                    {
                        // The ambulanceHandoverDone flag is set together with the unsubscribe, so
                        // even a tick already in flight cannot run the handoff twice.
                        ambulanceHandoverDone = true;
                        Tick -= new EventHandler(OnPatientPickedUpTick);
                        ambulanceDriver.Task.PlayAnimation(new AnimationSet(StringTable.Get(1219)), StringTable.Get(6112), 2f);
                        // Wait(3500) pauses the script for 3.5 seconds so the animation can play
                        // before both crew walk back to the vehicle.
                        Wait(3500);
                        ambulanceDriver.Task.GoTo(calledAmbulance.Position);
                        ambulanceDriver.Task.AlwaysKeepTask = true;
                        ambulancePassenger.Task.GoTo(calledAmbulance.Position);
                        ambulancePassenger.Task.AlwaysKeepTask = true;
                        Interval = 10;
                        Tick += new EventHandler(OnAmbulanceBoardingTick);
                    }
                }
            }
            else
            {
                // If neither the stretcher nor ladder mode is in use, this handler stays
                // subscribed and does nothing each tick.
                if (LadderMode)
                {
                    if (Game.Exists(FD_Ladder))
                    {
                        if (FD_Ladder.Position.DistanceTo(ped_target.Position) < 2.1f && !ambulanceHandoverDone)
                        {
                            ambulanceHandoverDone = true;
                            Tick -= new EventHandler(OnPatientPickedUpTick);
                            ambulanceDriver.Task.PlayAnimation(new AnimationSet(StringTable.Get(1219)), StringTable.Get(6112), 2f);
                            Wait(3500);
                            ambulanceDriver.Task.GoTo(calledAmbulance.Position);
                            ambulanceDriver.Task.AlwaysKeepTask = true;
                            ambulancePassenger.Task.GoTo(calledAmbulance.Position);
                            ambulancePassenger.Task.AlwaysKeepTask = true;
                            Interval = 10;
                            Tick += new EventHandler(OnAmbulanceBoardingTick);
                        }
                    }
                }

            }
        }
        /// <summary>
        /// Each crew member is given EnterVehicle only when within 4 units and not already inside
        /// or entering, so the task is not restarted every tick while boarding.
        /// </summary>
        private void OnAmbulanceBoardingTick(object sender, EventArgs a)
        {
            if (ambulanceDriver.Position.DistanceTo(calledAmbulance.Position) < 4f)
            {
                if (!ambulanceDriver.isInVehicle())
                {
                    if (!ambulanceDriver.isGettingIntoAVehicle)
                    {
                        ambulanceDriver.Task.EnterVehicle(calledAmbulance, VehicleSeat.Driver);
                    }
                }
            }
            if (ambulancePassenger.Position.DistanceTo(calledAmbulance.Position) < 4f)
            {
                if (!ambulancePassenger.isInVehicle() && !ambulancePassenger.isGettingIntoAVehicle)
                {
                    ambulancePassenger.Task.EnterVehicle(calledAmbulance, VehicleSeat.RightFront);
                }
            }
            // The engine leaves only once all three, including ped_target,
            // are inside this vehicle.
            if (ambulanceDriver.isInVehicle(calledAmbulance) && ambulancePassenger.isInVehicle(calledAmbulance) && ped_target.isInVehicle(calledAmbulance))
            {
                // After unsubscribing, the vehicle is sent to a fixed point at speed 18, and after
                // 19000 both crew are released and deleted. The vehicle is only released, not
                // deleted.
                Tick -= new EventHandler(OnAmbulanceBoardingTick);
                ambulanceDriver.Task.DriveTo(new Vector3(-430.397f, 1311.98f, 17.4243f), 18f, false);
                calledAmbulance.SirenActive = true;
                Wait(19000);
                calledAmbulance.NoLongerNeeded();
                ambulanceDriver.NoLongerNeeded();
                ambulancePassenger.NoLongerNeeded();
                ambulanceDriver.Delete();
                ambulancePassenger.Delete();
            }
        }
    }
}
