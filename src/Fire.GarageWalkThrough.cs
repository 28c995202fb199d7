/*
 * Runs a scripted garage scene as a chain of Tick handlers. Each handler draws a marker and waits
 * until the player is within a radius of a fixed point. It then removes itself, plays its step
 * with blocking Waits and subscribes the next handler, in the order arrival, meeting, cut-scene,
 * phone call. The peds, stretcher, camera and speech synthesizer are fields shared across steps,
 * and the calloutAssigned, calloutActive, arrivedOnScene and unitAvailable flags are reset where
 * the chain ends so OnDispatchTimerTick can roll for a new random call.
 */
using System; 
using System.Windows.Forms;
using GTA;
using GTA.Native;
using System.Media;
using System.Speech.Synthesis;

namespace fire
{
    public partial class Fire : Script
    {
        /// <summary>
        /// First step of the chain. The marker is drawn on every tick before the distance test, so
        /// it stays visible until the player arrives. DistanceTo measures in 3D, so the 2-unit gap
        /// between the marker height (29) and the test point (31) uses up part of the 4-unit
        /// radius.
        /// </summary>
        private void OnGarageWalkThroughArrivalTick(object sender, EventArgs e)
        {
            Function.Call("SET_EXTRA_CROORD_TEST_LOCATION", 1187.7f, 191.096f, 29f, 7f, 255, 255, 255);
            if (Player.Character.Position.DistanceTo(new GTA.Vector3(1187.7f, 191.096f, 31.0f)) < 4.0f)
            {
                // The handler removes itself before any Wait, so the arrival branch runs once and
                // no later tick can enter it again while this call is still inside its Waits.
                this.Tick -= new System.EventHandler(this.OnGarageWalkThroughArrivalTick);
                followUpDestinationBlip.Delete();
                beepSound.Play();
                Wait(1005);
                
                TTS_call.SpeakAsync("Привет, если кто - то меня слышит, срочно приезжай!");
                TTS_call.Rate = -3;

                // Spawning may not finish at once, so the loop polls up to 600 times with 5 ms
                // Waits, about 3 seconds in all, and breaks as soon as the ped exists.
                cutscenePed = World.CreatePed(new Model("Car3Guy1"), (new Vector3(1215.04f, 184.585f, 33.5534f)).ToGround());
                for (int i = 0; i < 600; i++)
                {
                    if (Game.Exists(cutscenePed)) break;
                    Wait(5);
                }
                // On a failed spawn the mission stops here. The flags are reset to the same values
                // as at the end of OnGarageWalkThroughPhoneCallTick, so OnDispatchTimerTick can start random calls again.
                if (!Game.Exists(cutscenePed))
                {
                    Function.Call("PRINT_HELP_FOREVER_WITH_NUMBER", "CPO_009", "MSG_SPAWN_FAILED", 3000, 1);
                    TTS_call.SpeakAsync("Какого хера, почему меня никто не слышит?");
                    TTS_call.Rate = -3;
                    calloutAssigned = false;
                    calloutActive = false;
                    arrivedOnScene = false;
                    unitAvailable = true;
                    // ped_target is only released to the game here, not deleted, unlike the
                    // phone-call step, which deletes it.
                    if (Game.Exists(ped_target))  ped_target.NoLongerNeeded();
                    
                    // The stretcher is detached before it is deleted. stretcherInUse and
                    // itemInHand are cleared only when a stretcher existed, so they keep their
                    // values otherwise.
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
                    Function.Call("PRINT_HELP_FOREVER_WITH_NUMBER", "CPO_009", "MSG_STEP_1", 4000, 1);
                    cutscenePed.isRequiredForMission = true;
                    cutscenePed.Heading = 355.0f;
                    // Interval is the script's tick period in milliseconds, so the next step's
                    // distance test runs about every 10 ms.
                    Interval = 10;
                    // OnGarageWalkThroughMeetingTick is subscribed only when the spawn succeeded, because it uses
                    // cutscenePed without checking it first.
                    this.Tick += new System.EventHandler(this.OnGarageWalkThroughMeetingTick);
                }
            }
        }

        /// <summary>
        /// Second step. It waits until the player is within 0.8 units of the point at height 33.5
        /// next to the ped spawned in the first step.
        /// </summary>
        private void OnGarageWalkThroughMeetingTick(object sender, EventArgs e)
        {
            Function.Call("SET_EXTRA_CROORD_TEST_LOCATION", 1215.45f, 186.544f, 32.0f, -2, 0.8, 255, 0, 0, 0);
            // The player's room is copied to the ped on every tick while waiting, so the ped stays
            // in the same interior room as the player.
            cutscenePed.CurrentRoom = Player.Character.CurrentRoom;


            if (Player.Character.Position.DistanceTo(new GTA.Vector3(1215.45f, 186.544f, 33.5f)) < 0.8f) 
            {
                // Unsubscribing comes before the Waits, for the same reason as in OnGarageWalkThroughArrivalTick. If
                // cutscenePed is gone here, no later step is subscribed and the chain ends with the
                // flags reset, so random calls are rolled again.
                this.Tick -= new System.EventHandler(this.OnGarageWalkThroughMeetingTick);
                if (Game.Exists(cutscenePed))
                {
                    // The exchange runs on fixed Waits. The player turns and starts the intro, the
                    // ped starts its intro after 3.05 s, both are cleared after another 3.05 s,
                    // and the ped plays outro then idle for 0.6 s and 0.2 s. That totals about
                    // 50+3050+3050+40+600+200 = 6990 ms, during which the script does nothing
                    // else.
                    Player.Character.Task.TurnTo(cutscenePed);
                    Wait(50);
                    Player.Character.Task.PlayAnimation(new AnimationSet("anim@amb@lacey_jones_apt@bedroom@tv@collection_lying_down"), "tv_watch_massage_intro_lj", 1, AnimationFlags.Unknown05);
                    Wait(3050);
                    cutscenePed.Task.PlayAnimation(new AnimationSet("anim@amb@lacey_jones_apt@bedroom@tv@collection_lying_down"), "tv_watch_massage_intro_male", 1, AnimationFlags.Unknown05);
                    Wait(3050);
                    // Both peds are cleared at the same moment, so the ped's outro and idle play
                    // on their own after the shared intro.
                    Player.Character.Task.ClearAllImmediately();
                    cutscenePed.Task.ClearAllImmediately();
                    Wait(40);
                    cutscenePed.Task.PlayAnimation(new AnimationSet("anim@amb@lacey_jones_apt@bedroom@tv@collection_lying_down"), "tv_watch_massage_outro_male", 1);
                    Wait(600);
                    cutscenePed.Task.PlayAnimation(new AnimationSet("anim@amb@lacey_jones_apt@bedroom@tv@collection_lying_down"), "tv_watch_massage_idle_male", 1);
                    Wait(200);
                    cutscenePed.Task.ClearAll();
                
                    Interval = 10;
                    this.Tick += new System.EventHandler(this.OnGarageWalkThroughCutsceneTick);
                    Function.Call("PRINT_HELP_FOREVER_WITH_NUMBER", "CPO_009", "MSG_STEP_2", 4000, 1);
                }
                else
                {
                    // The chain ends here, so the flags are reset as at the end of OnGarageWalkThroughPhoneCallTick.
                    calloutAssigned = false;
                    calloutActive = false;
                    arrivedOnScene = false;
                    unitAvailable = true;
                }
            }
        }

        /// <summary>
        /// Third step, with a 1.1-unit radius. It rebuilds the scene with fresh peds, poses
        /// ped_target and runs a fixed-camera shot of about 12.5 seconds.
        /// </summary>
        private void OnGarageWalkThroughCutsceneTick(object sender, EventArgs e)
        {
            Function.Call("SET_EXTRA_CROORD_TEST_LOCATION", 1246.49f, 187.742f, 32.0f, -2, 0.8, 255, 0, 0, 0);
            if (Player.Character.Position.DistanceTo(new GTA.Vector3(1246.49f, 187.742f, 33.5f)) < 1.1f)
            {
                if (Game.Exists(cutscenePed))
                {
                    // The old cutscenePed is removed before the field is overwritten by the new
                    // spawn below, so the earlier ped is not left in the world without a
                    // reference.
                    cutscenePed.NoLongerNeeded(); cutscenePed.Delete();
                }
                this.Tick -= new System.EventHandler(this.OnGarageWalkThroughCutsceneTick);
                // The screen fades in over 450 ms and the HUD is turned on before the scene is
                // rebuilt.
                Game.FadeScreenIn(450, true);
                Function.Call("_SET_HUD_COMPONENT_VISIBLE", true);
                Wait(50);
                if (Game.Exists(stretcher))
                {
                    // The stretcher is only detached here and remains in the world. Later steps in
                    // this chain do not touch it.
                    stretcher.Detach(); Wait(10);
                } Wait(50);
                // This is the same 3-second spawn poll as in OnGarageWalkThroughArrivalTick. A failure here only
                // shows a message and the scene carries on.
                cutscenePed = World.CreatePed(new Model("Car3Guy1"), (new Vector3(1243.31f, 188.076f, 33.2f)).ToGround());
                for (int i = 0; i < 600; i++)
                {
                    if (Game.Exists(cutscenePed)) break;
                    Wait(5);
                }
                if (!Game.Exists(cutscenePed))
                {
                    Function.Call("PRINT_HELP_FOREVER_WITH_NUMBER", "CPO_009", "MSG_SPAWN_FAILED", 3000, 1);
                }
                else
                {
                    cutscenePed.isRequiredForMission = true;
                    cutscenePed.Heading = 281.0f;
                    cutscenePed.CurrentRoom = Player.Character.CurrentRoom;
                }
                // The second ped uses the same 3-second poll. Its failure gets its own message
                // key, and the scene still goes on without it.
                secondCutscenePed = World.CreatePed(new Model("Car3Guy2"), (new Vector3(1243.66f, 185.464f, 33.5533f)).ToGround());
                for (int i = 0; i < 600; i++)
                {
                    if (Game.Exists(secondCutscenePed)) break;
                    Wait(5);
                }
                if (!Game.Exists(secondCutscenePed))
                {
                    Function.Call("PRINT_HELP_FOREVER_WITH_NUMBER", "CPO_009", "MSG_HELPER_FAILED", 3000, 1);
                }
                else
                {
                    secondCutscenePed.isRequiredForMission = true;
                    secondCutscenePed.Heading = 270.0f;
                    secondCutscenePed.CurrentRoom = Player.Character.CurrentRoom;
                    secondCutscenePed.Task.PlayAnimation(new AnimationSet("anim@amb@lacey_jones_apt@bedroom@tv@collection_lying_down"), "tv_watch_massage_intro_male", 1, AnimationFlags.Unknown05);
                }
                // ped_target is detached and its tasks are cleared before it is moved, so the new
                // position and seated pose are not overridden by whatever held it before. The
                // short Waits space out each change.
                if (Game.Exists(ped_target))
                {
                    ped_target.Detach();
                    ped_target.Task.ClearAll(); Wait(10);
                    ped_target.Position = (new Vector3(1244.48f, 187.867f, 33.478f));
                    Wait(5);
                    ped_target.Heading = 356.0f;
                    Wait(5);
                    ped_target.Task.PlayAnimation(new AnimationSet("amb@prop_human_seat_bus@male@elbows_on_knees@idle_a"), "idle_a", 5, AnimationFlags.Unknown05);
                    ped_target.CurrentRoom = Player.Character.CurrentRoom;
                }
                // The player is detached first so the teleport takes effect. ToGround places the
                // target point on the ground below the given height.
                Player.Character.Detach();
                Player.Character.Position = (new Vector3(1244.78f, 185.433f, 33.5534f)).ToGround();
                if (Game.Exists(secondCutscenePed)) Player.Character.Task.TurnTo(secondCutscenePed);
                Player.Character.Task.PlayAnimation(new AnimationSet("anim@amb@lacey_jones_apt@bedroom@tv@collection_lying_down"), "tv_watch_massage_intro_lj", 1, AnimationFlags.Unknown05);
                Wait(250);

                // The camera sits at a fixed point above and beside the player and keeps looking
                // at the player during the shot.
                cutsceneCamera.Position = new Vector3(1247.23f, 184.566f, 35.0f);
                cutsceneCamera.LookAt(Player.Character);
                cutsceneCamera.Activate();
                // The camera holds for 2.5 s with the HUD shown, then the HUD is hidden for the
                // remaining 10 s of the cut-scene and shown again after it.
                Wait(2500);

                Function.Call("_SET_HUD_COMPONENT_VISIBLE", false);
                Wait(10000);
                Player.Character.Task.ClearAllImmediately();
                Wait(50);
                // secondCutscenePed is checked here as the other peds in this method are, since its spawn
                // may have failed; the HUD comes back once the camera is off.
                if (Game.Exists(secondCutscenePed)) secondCutscenePed.Task.ClearAllImmediately();
                cutsceneCamera.Deactivate();
                Function.Call("_SET_HUD_COMPONENT_VISIBLE", true);

                Interval = 10;
                this.Tick += new System.EventHandler(this.OnGarageWalkThroughPhoneCallTick);
                Function.Call("PRINT_HELP_FOREVER_WITH_NUMBER", "CPO_009", "MSG_STEP_3", 4000, 1);
            }

                
        }

        /// <summary>
        /// Last step. It removes all scene peds, plays an 11-second phone call with a spawned phone
        /// prop, then resets the mission flags whatever happened to the peds or the phone.
        /// </summary>
        private void OnGarageWalkThroughPhoneCallTick(object sender, EventArgs e)
        {
            Function.Call("SET_EXTRA_CROORD_TEST_LOCATION", 1212.86f, 200.482f, 32.0f, -2, 0.8, 255, 0, 0, 0);
            if (Player.Character.Position.DistanceTo(new GTA.Vector3(1212.86f, 200.482f, 33.5f)) < 0.8f)
            {
                // The handler removes itself first, so the flag reset at the end happens only
                // once.
                this.Tick -= new System.EventHandler(this.OnGarageWalkThroughPhoneCallTick); 
                if (Game.Exists(cutscenePed))
                {
                    cutscenePed.NoLongerNeeded(); cutscenePed.Delete();
                }
                if (Game.Exists(secondCutscenePed))
                {
                    secondCutscenePed.NoLongerNeeded(); secondCutscenePed.Delete();
                }
                if (Game.Exists(ped_target))
                {
                    ped_target.NoLongerNeeded(); ped_target.Delete();
                }

                // The phone is created at the player's current position and then attached to the
                // right hand. The same 3-second poll applies, and on failure only a message is
                // shown.
                GTA.Object phone = World.CreateObject(new Model("Cellphone"), new Vector3(Player.Character.Position.X, Player.Character.Position.Y, Player.Character.Position.Z));
                for (int i = 0; i < 600; i++)
                {
                    if (Game.Exists(phone)) break;
                    Wait(5);
                }
                if (!Game.Exists(phone))
                {
                    Function.Call("PRINT_HELP_FOREVER_WITH_NUMBER", "CPO_009", "MSG_PHONE_FAILED", 3000, 1);
                }
                else
                {
                    // The offset (0.03, -0.02, 0) places the prop in the hand, with no rotation.
                    phone.AttachToPed(Player.Character, Bone.RightHand, new GTA.Vector3(0.03f, -0.02f, 0f), new GTA.Vector3(0.0f, 0.0f, 0.0f));
                    Player.Character.Task.PlayAnimation(new AnimationSet("cellphone@in_car@d"), "cellphone_call_out", 1);
                    
                    Wait(11000);
                    // The phone is checked again after the 11-second call before it is detached
                    // and deleted.
                    if (Game.Exists(phone))
                    {
                        phone.Detach();
                        phone.Delete();
                    }
                }
                // The closing line is spoken whether or not the phone prop was created.
                TTS_call.SpeakAsync("Какого хера, почему меня никто не слышит?");
                TTS_call.Rate = -3;
                // These flag values let OnDispatchTimerTick roll for random calls again.
                calloutAssigned = false;
                calloutActive = false;
                arrivedOnScene = false;
                unitAvailable = true;
            }
        }

        /// <summary>
        /// Rolls for a new encounter on each tick where the conditions hold. It is the entry point
        /// that starts encounters such as the one handled above.
        /// </summary>
        private void OnDispatchTimerTick(object sender, EventArgs e)
        {
            if (onMission)
            {
                if (unitAvailable && (calloutAssigned == false))
                {
                    // Next(20) returns 0–19, so values 0–5 pass: a 6 in 20 (30%) chance per tick.
                    // The roll only happens while onMission and unitAvailable are set and
                    // calloutAssigned is false.
                    if (randomSource.Next(20) < 6)
                    {
                        // This handler does not set calloutAssigned itself, so while it stays
                        // false and unitAvailable stays true, the roll repeats on every tick.
                        PickRandomEncounter();
                    }
                }
            }
        }
    }
}
