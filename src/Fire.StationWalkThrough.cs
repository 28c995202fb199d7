/*
 * Runs a station walkthrough as a chain of Tick handlers: arrival, meeting, cutscene, then phone
 * call. Each stage polls the player's distance to one fixed point. When the player gets close
 * enough, the stage removes itself from Tick, plays its blocking sequence with Wait calls, sets
 * Interval to 10 and subscribes the next stage. The stages share the cutscenePed,
 * secondCutscenePed, ped_target and stretcher fields, plus the callout flags that the final stage,
 * or an early failure, resets. Two separate drawing handlers render menu overlays chosen by
 * vehicleMenuIndex and stationMenuIndex.
 */
using System;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Drawing;
using GTA;
using GTA.Native;
using System.IO.Ports;

namespace fire
{
    public partial class Fire : Script
    {
        /// <summary>
        /// Picks the caption's model text by comparing the selected vehicle's model against four
        /// model fields in order, so the first match wins. If none match, the default text is kept.
        /// vehicleMenuIndex must be within the range of stationVehicles.
        /// </summary>
        private void OnPerFrameDrawingVehicleMenu(object sender, GraphicsEventArgs e)
        {
            string carModel = A.Texts.Get(985);

            if (stationVehicles[vehicleMenuIndex].Model == unit1VehicleModel)
            {
                carModel = A.Texts.Get(7736);
            }
            else if (stationVehicles[vehicleMenuIndex].Model == unit2VehicleModel)
            {
                carModel = A.Texts.Get(7767);
            }
            else if (stationVehicles[vehicleMenuIndex].Model == ladderTruckModel)
            {
                carModel = A.Texts.Get(7796);
            }
            else if (stationVehicles[vehicleMenuIndex].Model == unit4VehicleModel)
            {
                carModel = A.Texts.Get(7825);
            }

            // The caption is three text entries joined together, with the model text in the
            // middle.
            string vehicleMenuCaption = A.Texts.Get(7854) + carModel + A.Texts.Get(7885);


            // Positions are fractions of the resolution, so the overlay scales with screen size.
            // At 1920x1080 the band's y is 1080/1.05 ≈ 1028.6 and the text sits at about (834.8,
            // 981.8). The band is black with alpha 100, full width and 125 pixels high.
            e.Graphics.DrawRectangle(Game.Resolution.Width / 2f, Game.Resolution.Height / 1.05f, Game.Resolution.Width, 125, Color.FromArgb(100, 0, 0, 0));
            e.Graphics.DrawText(vehicleMenuCaption, Game.Resolution.Width / 2.3f, Game.Resolution.Height / 1.1f, Color.White);
        }

        /// <summary>
        /// Only indexes 0, 1 and 2 set a caption and pictures; any other value leaves the default
        /// caption and draws no sprites. Pictures share x = Width/7.7 and stack at Height/3.9, /2.1
        /// and /1.43, which is about 277, 514 and 755 at 1080 pixels high. Indexes 0 and 1 differ
        /// only in the bottom slot, and index 2 shows a single picture in the top slot.
        /// </summary>
        private void OnPerFrameDrawingStationMenu(object sender, GraphicsEventArgs e)
        {
            string stationMenuCaption = A.Texts.Get(7890);
            if (stationMenuIndex == 0)
            {
                stationMenuCaption = A.Texts.Get(7895);
                e.Graphics.DrawSprite(unit1VehiclePicture, Game.Resolution.Width / 7.7f, Game.Resolution.Height / 3.9f, 335, 150, 0.0f);
                e.Graphics.DrawSprite(unit2VehiclePicture, Game.Resolution.Width / 7.7f, Game.Resolution.Height / 2.1f, 335, 150, 0.0f);
                e.Graphics.DrawSprite(unit4VehiclePicture, Game.Resolution.Width / 7.7f, Game.Resolution.Height / 1.43f, 335, 150, 0.0f);
            }
            else if (stationMenuIndex == 1)
            {
                stationMenuCaption = A.Texts.Get(8177);
                e.Graphics.DrawSprite(unit1VehiclePicture, Game.Resolution.Width / 7.7f, Game.Resolution.Height / 3.9f, 335, 150, 0.0f);
                e.Graphics.DrawSprite(unit2VehiclePicture, Game.Resolution.Width / 7.7f, Game.Resolution.Height / 2.1f, 335, 150, 0.0f);
                e.Graphics.DrawSprite(ladderTruckPicture, Game.Resolution.Width / 7.7f, Game.Resolution.Height / 1.43f, 335, 150, 0.0f);
            }
            else if (stationMenuIndex == 2)
            {
                stationMenuCaption = A.Texts.Get(8459);
                e.Graphics.DrawSprite(unit2VehiclePicture, Game.Resolution.Width / 7.7f, Game.Resolution.Height / 3.9f, 335, 150, 0.0f);
            }

            e.Graphics.DrawRectangle(0.0f, Game.Resolution.Height / 2.01f, Game.Resolution.Width / 2f, Game.Resolution.Height, Color.FromArgb(100, 0, 0, 0));
            // The caption is fixed 20 pixels from the left edge, at Height/9, which is 120 at 1080
            // pixels high.
            e.Graphics.DrawText(stationMenuCaption, 20, Game.Resolution.Height / 9f, Color.White);
        }

        #region Code 01
        private void OnStationWalkThroughArrivalTick(object sender, EventArgs e)
        {
            // This native call runs on every tick until the player arrives, not just once.
            Function.Call(A.Texts.Get(8623), new Parameter[] { -1313.15f, 1281.06f, 19.0f, 5.0f, 255, 255, 255 });

            // The trigger radius here is 4 units, while the later stages use 0.4 or 1.
            if (Player.Character.Position.DistanceTo(new Vector3(-1313.15f, 1281.06f, 22.2507f)) < 4)
            {
                // The handler is removed before the blocking Waits, so once the player has arrived
                // this sequence runs a single time.
                Tick -= new EventHandler(OnStationWalkThroughArrivalTick);
                followUpDestinationBlip.Delete();
                beepSound.Play();
                Wait(1005);
                TTS_call.SpeakAsync(A.Texts.Get(8654));
                TTS_call.Rate = -3;
                cutscenePed = World.CreatePed(new Model(A.Texts.Get(8747)), new Vector3(-1339.19f, 1275.69f, 23.3752f).ToGround());

                // Polls Game.Exists up to 600 times with 5 ms waits, roughly three seconds, before
                // giving up on the spawn.
                int pedSpawnPolls = 0;
                while (true)
                {
                    if (Game.Exists(cutscenePed))
                    {
                        break;
                    }

                    if (pedSpawnPolls == 600)
                    {
                        break;
                    }

                    Wait(5);
                    pedSpawnPolls = pedSpawnPolls + 1;
                }

                // If the ped never appears, the walkthrough ends here: no next stage is
                // subscribed. The four callout flags are reset so the unit shows as available
                // again, ped_target is released, and any stretcher is removed with its held-item
                // flags cleared.
                if (Game.Exists(cutscenePed) == false)
                {
                    Function.Call(A.Texts.Get(167), new Parameter[] { A.Texts.Get(240), A.Texts.Get(8766), 3000, 1 });

                    TTS_call.SpeakAsync(A.Texts.Get(8819));
                    TTS_call.Rate = -3;

                    calloutAssigned = false;
                    calloutActive = false;
                    arrivedOnScene = false;
                    unitAvailable = true;

                    if (Game.Exists(ped_target))
                    {
                        ped_target.NoLongerNeeded();
                    }

                    if (Game.Exists(stretcher))
                    {
                        stretcher.Detach();
                        stretcher.Delete();
                        stretcherInUse = false;
                        itemInHand = false;
                    }
                }
                else
                {
                    Function.Call(A.Texts.Get(167), new Parameter[] { A.Texts.Get(240), A.Texts.Get(8922), 4000, 1 });

                    // Heading 221 is set here; the meeting stage depends on cutscenePed existing.
                    cutscenePed.isRequiredForMission = true;
                    cutscenePed.Heading = 221.0f;

                    // Interval is the script's tick period in milliseconds, so the next stage's
                    // distance check runs every 10 ms.
                    Interval = 10;
                    Tick += new EventHandler(OnStationWalkThroughMeetingTick);
                }
            }
        }
        #endregion

        #region Code 02
        private void OnStationWalkThroughMeetingTick(object sender, EventArgs e)
        {
            Function.Call(A.Texts.Get(7461), new Parameter[] { -1338.0f, 1274.08f, 22.0f, -2, 0.8, 255, 0, 0, 0 });

            // This runs on every tick, so the ped keeps following the player's current room while
            // the player approaches.
            cutscenePed.CurrentRoom = Player.Character.CurrentRoom;
            if (Player.Character.Position.DistanceTo(new Vector3(-1338.0f, 1274.08f, 23.3752f)) < 0.4f)
            {
                Tick -= new EventHandler(OnStationWalkThroughMeetingTick);
                if (Game.Exists(cutscenePed))
                {
                    // The sequence blocks for about 7 seconds (50 + 3050 + 3050 + 40 + 600 + 200
                    // ms). Both tasks are cleared at once before the ped's two shorter animations
                    // are played.
                    Player.Character.Task.TurnTo(cutscenePed);
                    Wait(50);
                    Player.Character.Task.PlayAnimation(new AnimationSet(A.Texts.Get(9056)), A.Texts.Get(9083), 1.0f, AnimationFlags.Unknown05);
                    Wait(3050);
                    cutscenePed.Task.PlayAnimation(new AnimationSet(A.Texts.Get(9108)), A.Texts.Get(9139), 1.0f, AnimationFlags.Unknown05);
                    Wait(3050);
                    Player.Character.Task.ClearAllImmediately();
                    cutscenePed.Task.ClearAllImmediately();
                    Wait(40);
                    cutscenePed.Task.PlayAnimation(new AnimationSet(A.Texts.Get(9108)), A.Texts.Get(9158), 1.0f);
                    Wait(600);
                    cutscenePed.Task.PlayAnimation(new AnimationSet(A.Texts.Get(9108)), A.Texts.Get(9185), 1.0f);
                    Wait(200);
                    cutscenePed.Task.ClearAll();
                }

                // The next stage is subscribed even when cutscenePed no longer exists.
                Interval = 10;
                Tick += new EventHandler(OnStationWalkThroughCutsceneTick);
                Function.Call(A.Texts.Get(167), new Parameter[] { A.Texts.Get(240), A.Texts.Get(9214), 4000, 1 });
            }
        }
        #endregion

        #region Code 03
        private void OnStationWalkThroughCutsceneTick(object sender, EventArgs e)
        {
            Function.Call(A.Texts.Get(7461), new Parameter[] { -1361.05f, 1253.16f, 22.0f, -2, 0.8, 255, 0, 0, 0 });

            if (Player.Character.Position.DistanceTo(new Vector3(-1361.05f, 1253.16f, 23.3751f)) < 1)
            {
                // The earlier ped is deleted so the field can hold the newly spawned cutscene ped
                // below.
                if (Game.Exists(cutscenePed))
                {
                    cutscenePed.NoLongerNeeded();
                    cutscenePed.Delete();
                }

                Tick -= new EventHandler(OnStationWalkThroughCutsceneTick);
                Game.FadeScreenIn(450, true);

                // This native call is made with true here and with false after the camera has been
                // active for 2500 ms, bracketing the staging of the scene.
                Function.Call(A.Texts.Get(2856), new Parameter[] { true });

                Wait(50);
                if (Game.Exists(stretcher))
                {
                    // The stretcher is only detached, not deleted, so it stays in the world.
                    stretcher.Detach();
                    Wait(10);
                }

                Wait(50);

                cutscenePed = World.CreatePed(new Model(A.Texts.Get(8747)), new Vector3(-1358.72f, 1255.16f, 23.3751f).ToGround());

                int pedSpawnPolls = 0;
                while (true)
                {
                    if (Game.Exists(cutscenePed))
                    {
                        break;
                    }

                    if (pedSpawnPolls == 600)
                    {
                        break;
                    }

                    Wait(5);
                    pedSpawnPolls = pedSpawnPolls + 1;
                }

                #region Animations
                // Unlike the arrival stage, a failed spawn here only shows a message; the scene
                // continues and the flags stay set.
                if (Game.Exists(cutscenePed) == false)
                {
                    Function.Call(A.Texts.Get(167), new Parameter[] { A.Texts.Get(240), A.Texts.Get(8766), 3000, 1 });
                }
                else
                {
                    cutscenePed.isRequiredForMission = true;
                    // Both cutscene peds face heading 140 and take the player's current room.
                    cutscenePed.Heading = 140.0f;
                    cutscenePed.CurrentRoom = Player.Character.CurrentRoom;
                }

                // The second ped uses the same 600-step poll; on failure the scene goes on
                // without it, and the Task calls later in this method skip it.
                secondCutscenePed = World.CreatePed(new Model(A.Texts.Get(9273)), new Vector3(-1360.64f, 1256.21f, 23.3751f).ToGround());

                int secondPedSpawnPolls = 0;
                while (true)
                {
                    if (Game.Exists(secondCutscenePed))
                    {
                        break;
                    }

                    if (secondPedSpawnPolls == 600)
                    {
                        break;
                    }

                    Wait(5);
                    secondPedSpawnPolls = secondPedSpawnPolls + 1;
                }

                if (Game.Exists(secondCutscenePed) == false)
                {
                    Function.Call(A.Texts.Get(167), new Parameter[] { A.Texts.Get(240), A.Texts.Get(9300), 3000, 1 });
                }
                else
                {
                    secondCutscenePed.isRequiredForMission = true;
                    secondCutscenePed.Heading = 140.0f;
                    secondCutscenePed.CurrentRoom = Player.Character.CurrentRoom;

                    secondCutscenePed.Task.PlayAnimation(new AnimationSet(A.Texts.Get(9108)), A.Texts.Get(9139), 1.0f, AnimationFlags.Unknown05);
                }

                // ped_target is detached and its tasks are cleared before it is repositioned,
                // turned to 221 and given a looping animation. Short waits separate each step.
                if (Game.Exists(ped_target))
                {
                    ped_target.Detach();
                    ped_target.Task.ClearAll();
                    Wait(10);
                    ped_target.Position = new Vector3(-1359.38f, 1254.31f, 23.2f);
                    Wait(5);
                    ped_target.Heading = 221.0f;
                    Wait(5);
                    ped_target.Task.PlayAnimation(new AnimationSet(A.Texts.Get(1588)), A.Texts.Get(1603), 5.0f, AnimationFlags.Unknown05);
                }

                // The player is detached before being teleported; ToGround snaps the height to the
                // ground at that spot.
                Player.Character.Detach();

                Player.Character.Position = new Vector3(-1361.35f, 1255.35f, 23.3751f).ToGround();
                if (Game.Exists(secondCutscenePed))
                {
                    Player.Character.Task.TurnTo(secondCutscenePed);
                }

                Player.Character.Task.PlayAnimation(new AnimationSet(A.Texts.Get(9056)), A.Texts.Get(9083), 1.0f, AnimationFlags.Unknown05);
                Wait(250);
                #endregion



                // The camera holds a fixed position while tracking the player: 2500 ms before the
                // closing native call, then 10 more seconds before tasks are cleared and the
                // camera is released.
                cutsceneCamera.Position = new Vector3(-1361.55f, 1252.93f, 24.8f);
                cutsceneCamera.LookAt(Player.Character);
                cutsceneCamera.Activate();
                Wait(2500);

                Function.Call(A.Texts.Get(2856), new Parameter[] { false });

                Wait(10000);
                Player.Character.Task.ClearAllImmediately();
                Wait(50);
                if (Game.Exists(secondCutscenePed))
                {
                    secondCutscenePed.Task.ClearAllImmediately();
                }
                // The camera is deactivated after the tasks are cleared, which returns the normal
                // view for the walk to the last point.
                cutsceneCamera.Deactivate();

                Interval = 10;
                Tick += new EventHandler(OnStationWalkThroughPhoneCallTick);
                Function.Call(A.Texts.Get(167), new Parameter[] { A.Texts.Get(240), A.Texts.Get(9355), 4000, 1 });
            }
        }
        #endregion

        #region Code 04
        /// <summary>
        /// This is the final stage. Within 0.4 units of its point, it deletes all three peds if
        /// they exist, plays a phone animation with a prop in the right hand, and then resets the
        /// callout flags.
        /// </summary>
        private void OnStationWalkThroughPhoneCallTick(object sender, EventArgs e)
        {
            Function.Call(A.Texts.Get(7461), new Parameter[] { -1327.07f, 1264.95f, 22.0f, -2, 0.8, 255, 0, 0, 0 });

            if (Player.Character.Position.DistanceTo(new Vector3(-1327.07f, 1264.95f, 23.3752f)) < 0.4f)
            {
                Tick -= new EventHandler(OnStationWalkThroughPhoneCallTick);
                if (Game.Exists(cutscenePed))
                {
                    cutscenePed.NoLongerNeeded();
                    cutscenePed.Delete();
                }

                if (Game.Exists(secondCutscenePed))
                {
                    secondCutscenePed.NoLongerNeeded();
                    secondCutscenePed.Delete();
                }

                if (Game.Exists(ped_target))
                {
                    ped_target.NoLongerNeeded();
                    ped_target.Delete();
                }

                // The prop spawns at the player's current position and is then attached to the
                // right hand with a small offset.
                GTA.Object phone = World.CreateObject(new Model(A.Texts.Get(1834)), new Vector3(Player.Character.Position.X, Player.Character.Position.Y, Player.Character.Position.Z));


                int phoneSpawnPolls = 0;
                while (true)
                {
                    if (Game.Exists(phone))
                    {
                        break;
                    }

                    if (phoneSpawnPolls == 600)
                    {
                        break;
                    }


                    Wait(5);
                    phoneSpawnPolls = phoneSpawnPolls + 1;
                }


                // A failed prop spawn only skips the animation; the flag reset below still runs.
                if (Game.Exists(phone) == false)
                {
                    Function.Call(A.Texts.Get(167), new Parameter[] { A.Texts.Get(240), A.Texts.Get(1861), 3000, 1 });
                }
                else
                {
                    phone.AttachToPed(Player.Character, Bone.RightHand, new Vector3(0.03f, -0.02f, 0.0f), new Vector3(0.0f, 0.0f, 0.0f));
                    Player.Character.Task.PlayAnimation(new AnimationSet(A.Texts.Get(1924)), A.Texts.Get(1959), 1.0f);

                    // This holds the animation for 11 seconds before removing the prop; it is
                    // checked again because the object could be gone by then.
                    Wait(11000);
                    if (Game.Exists(phone))
                    {
                        phone.Detach();
                        phone.Delete();
                    }
                }

                TTS_call.SpeakAsync(A.Texts.Get(8819));
                TTS_call.Rate = -3;

                // Resetting these four flags ends the walkthrough and marks the unit as available
                // again, matching the arrival stage's failure path.
                calloutAssigned = false;
                calloutActive = false;
                arrivedOnScene = false;
                unitAvailable = true;
            }
        }
        #endregion
    }
}
