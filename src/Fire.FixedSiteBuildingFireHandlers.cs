/*
 * Drives an active building-fire callout through three event handlers that share the callout
 * position, the station and unit indices and a set of flags. On each tick, the player's distance
 * to the callout point sets the stage. Within 40 units the fires are lit once, if the incident has
 * fire. Within 15 units the marker is removed and an arrival message is spoken once, after which
 * the tick handler unsubscribes itself. Either of two keys speaks a closing message and ends the
 * call, and the end routine clears the flags, overlay and key handler so another callout can
 * start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Speech.Synthesis;
using GTA;
using GTA.Native;

namespace fire
{
    public partial class Fire : Script
    {

        // Here are all key events

        private void OnFixedSiteBuildingFireKeyDown(object sender, GTA.KeyEventArgs e)
        {

            // This key repeats the call: it rebuilds the same text chosen on arrival and speaks it
            // again, then ends the mission through EndFixedSiteBuildingFireCall.
            if (firstCallKey == e.Key)
            {

                // Starts empty but is always overwritten below, because every branch of the
                // station and unit checks assigns it.
                string unitLabel = "";
                
                // Stations 0 and 1 each pick a key by unit type. Any other stationIndex skips the
                // per-unit keys and only tells unitType 5 apart from everything else, so
                // stationIndex 2 with unitType 1 ends in the final else.
                if (stationIndex == 0)
                {
                    if (unitType == 1)
                    {
                        unitLabel = A._("$misn_OK_02_s");
                    }
                    else if (unitType == 2)
                    {
                        unitLabel = A._("$misn_OK_02_f");
                    }
                    else if (unitType == 5)
                    {
                        unitLabel = A._("$misn_OK_02_d");
                    }
                    else
                    {
                        // Any unitType other than 1, 2 or 5, including 0 or a negative value,
                        // lands here.
                        unitLabel = A._("$misn_OK_02_m");

                    }
                }
                else if(stationIndex == 1)
                {
                    if (unitType == 1)
                    {
                        unitLabel = A._("$misn_OK_01_s");
                    }
                    else if (unitType == 2)
                    {
                        unitLabel = A._("$misn_OK_01_f");
                    }
                    else if (unitType == 5)
                    {
                        // Unit type 5 gets the same key here as at station 0 and at any other
                        // station, so its label never depends on stationIndex.
                        unitLabel = A._("$misn_OK_02_d");
                    }
                    else
                    {
                        unitLabel = A._("$misn_OK_01_m");

                    }
                }
                else if (unitType == 5)
                {
                    unitLabel = A._("$misn_OK_02_d");
                }
                else
                {

                    // Reached for any station other than 0 or 1 when unitType is not 5.
                    unitLabel = A._("$misn_OK_02_n");

                }

                // Which ending is added depends on whether the fire stage is active, the same flag
                // that gates fire lighting in OnFixedSiteBuildingFireTick.
                if (incidentHasFire == false)
                {
                    // The label is joined to the second piece of text with no separator, so any
                    // spacing has to come from the values A._ returns.
                    Prompt s = TTS_call.SpeakAsync(unitLabel + A._("$misn_OK_02_list_01"));
                }
                else
                {
                    // With incidentHasFire true a different closing text is appended; the opening
                    // label is the same either way.
                    Prompt s = TTS_call.SpeakAsync(unitLabel + A._("$misn_OK_02_list_02"));
                }
                // -2 lies inside the synthesizer's allowed Rate range of -10 to 10, and it is
                // assigned only after SpeakAsync has already queued the prompt.
                TTS_call.Rate = -2;

                // EndFixedSiteBuildingFireCall removes the key handler, so once a key has been handled no later key
                // press is seen until the handler is added again. OnFixedSiteBuildingFireTick is removed first, as the
                // cancel key does, so nothing more happens at the site.
                this.Tick -= new EventHandler(this.OnFixedSiteBuildingFireTick);
                EndFixedSiteBuildingFireCall();
            }


            // This key cancels the call: besides speaking, it stops OnFixedSiteBuildingFireTick so no fires are lit and
            // no arrival step runs.
            if (secondCallKey == e.Key)
            {
     
                // Built with the same station and unit rules as the first key, so for a given call
                // both keys speak the same opening label and differ only in the text appended
                // after it.
                string unitLabel = "";

                if (stationIndex == 0)
                {
                    if (unitType == 1)
                    {
                        unitLabel = A._("$misn_OK_02_s");
                    }
                    else if (unitType == 2)
                    {
                        unitLabel = A._("$misn_OK_02_f");
                    }
                    else if (unitType == 5)
                    {
                        unitLabel = A._("$misn_OK_02_d");
                    }
                    else
                    {
                        unitLabel = A._("$misn_OK_02_m");

                    }
                }
                else if (stationIndex == 1)
                {
                    if (unitType == 1)
                    {
                        unitLabel = A._("$misn_OK_01_s");
                    }
                    else if (unitType == 2)
                    {
                        unitLabel = A._("$misn_OK_01_f");
                    }
                    else if (unitType == 5)
                    {
                        unitLabel = A._("$misn_OK_02_d");
                    }
                    else
                    {
                        unitLabel = A._("$misn_OK_01_m");

                    }
                }
                else if (unitType == 5)
                {
                    unitLabel = A._("$misn_OK_02_d");
                }
                else
                {

                    unitLabel = A._("$misn_OK_02_n");

                }
                    // SpeakAsync returns at once, so the call is ended below while the sentence is
                    // still being spoken.
                    TTS_call.SpeakAsync(unitLabel + A._("$misn_OK_03"));
                    TTS_call.Rate = -2;

                    // The tick handler is removed before EndFixedSiteBuildingFireCall runs; the key handler and
                    // overlay are removed inside EndFixedSiteBuildingFireCall.
                    this.Tick -= new EventHandler(this.OnFixedSiteBuildingFireTick);
                    EndFixedSiteBuildingFireCall();
                
            }
        }


        /// <summary>
        /// Runs on every script tick while subscribed and makes two distance checks against the
        /// same callout point, in order: the fire stage first, then arrival. A player who appears
        /// inside 15 units in a single tick therefore gets both in that tick, with the fires
        /// started before the arrival speech.
        /// </summary>
        private void OnFixedSiteBuildingFireTick(object sender, EventArgs e)
        {
            Vector3 playerPosition;

            // When incidentHasFire is false the whole fire stage is skipped and only the arrival
            // check further down runs.
            if (incidentHasFire == true)
            {
                // sceneFireStarted keeps the lighting to a single pass per call;
                // EndFixedSiteBuildingFireCall clears it for the next one.
                if (sceneFireStarted != true)
                {

                    // Checking for player reaching target select fire blip

                    playerPosition = Player.Character.Position;

                    // Example: at 45 units nothing happens; at 39 units this block runs, while
                    // arrival, which needs under 15, is still pending.
                    if (playerPosition.DistanceTo(new Vector3(calloutX, calloutY, calloutZ)) < 40)
                    {
                        // Set before the loop, so the lighting is never retried, even when no
                        // object lies within 30 units. In that case no fire is started at all,
                        // because every StartFire call sits inside the loop.
                        sceneFireStarted = true;
                        // Scans every object in the world and keeps those within 30 units of the
                        // callout point; each one kept gets its own entity fire plus the full set
                        // of fires below.
                        foreach (GTA.Object obj in World.GetAllObjects())
                        {
                            
                            if (obj.Position.DistanceTo(new Vector3(calloutX, calloutY, calloutZ)) <= 30f)
                            {
                                obj.isOnFire = true;
                                // entityFireHandle is overwritten for each matching object, so
                                // after the loop it holds only the handle from the last one.
                                entityFireHandle = Function.Call<int>(A._("START_ENTITY_FIRE"), A._("$fire_01"), obj, 0f, 0.02f, 0.03f, 10f, 40f, 5f);
                                // Eighteen fires are placed around the current object, at radii
                                // falling from 10.5 down to 0.1.
                                World.StartFire(obj.Position.Around(10.5f), 20, 40);
                                World.StartFire(obj.Position.Around(5f), 35, 50);
                                World.StartFire(obj.Position.Around(4.5f), 20, 50);
                                World.StartFire(obj.Position.Around(4f), 20, 50);
                                World.StartFire(obj.Position.Around(3.5f), 20, 50);
                                World.StartFire(obj.Position.Around(3f), 20, 40);
                                World.StartFire(obj.Position.Around(2.5f), 20, 40);
                                World.StartFire(obj.Position.Around(2f), 20, 40);
                                World.StartFire(obj.Position.Around(1.5f), 20, 40);
                                World.StartFire(obj.Position.Around(1.3f), 20, 40);
                                World.StartFire(obj.Position.Around(1f), 20, 40);
                                World.StartFire(obj.Position.Around(0.8f), 20, 40);
                                World.StartFire(obj.Position.Around(0.7f), 20, 40);
                                World.StartFire(obj.Position.Around(0.5f), 20, 40);
                                World.StartFire(obj.Position.Around(0.3f), 20, 40);
                                World.StartFire(obj.Position.Around(0.2f), 20, 40);
                                World.StartFire(obj.Position.Around(0.15f), 20, 40);
                                World.StartFire(obj.Position.Around(0.1f), 35, 40);


                                // These forty-four fires are centred on the callout point rather
                                // than on the object, yet they sit inside the loop, so they are
                                // started again for each matching object. With three objects in
                                // range, 132 fires land around the centre.
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(5f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(4.5f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(4f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(3.6f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(3.5f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(3.3f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(3f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(2.8f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(2.7f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(2.6f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(2.5f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(2.4f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(2.3f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(2.2f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(2.1f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(2f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(1.9f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(1.8f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(1.7f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(1.6f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(1.5f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(1.4f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(1.3f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(1.2f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(1.1f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(1f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.95f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.9f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.85f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.8f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.75f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.7f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.65f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.6f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.55f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.5f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.45f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.4f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.35f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.3f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.25f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.2f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.15f), 35, 40);
                                World.StartFire(new Vector3(calloutX, calloutY, calloutZ).Around(0.1f), 35, 40);
                            }
                        }
                    }
                }
            }

            // Read again here because the arrival check runs whether or not incidentHasFire is
            // set.
            playerPosition = Player.Character.Position;

            // Arrival uses a tighter 15-unit radius than the 40 units used for lighting, so on a
            // normal approach the fire stage has already run by the time this passes.
            if (playerPosition.DistanceTo(new Vector3(calloutX, calloutY, calloutZ)) < 15)
            {
                // The marker is deleted on every tick while the player is within 15 units, not
                // just the first, and Game.Exists is not checked here as it is in EndFixedSiteBuildingFireCall.
                calloutBlip.Delete();
                // This flag makes the arrival sound and speech play only once; EndFixedSiteBuildingFireCall sets it
                // back to false for the next call.
                if (arrivedOnScene == false)
                {
                    // Set before the Wait and the speech, so this block cannot run a second time
                    // for the same call.
                    arrivedOnScene = true;
                    beepSound.Play();
                    // Pauses this script for 1005 milliseconds so the beep plays before the speech
                    // starts.
                    Wait(1005);
                    // Same station and unit selection as in the key handler, but stored in the
                    // field unitPhrase instead of a local, so the value outlives this handler.
                    if (stationIndex == 0)
                    {
                        if (unitType == 1)
                        {
                            unitPhrase = A._("$misn_OK_02_s");
                        }
                        else if (unitType == 2)
                        {
                            unitPhrase = A._("$misn_OK_02_f");
                        }
                        else if (unitType == 5)
                        {
                            unitPhrase = A._("$misn_OK_02_d");
                        }
                        else
                        {
                            unitPhrase = A._("$misn_OK_02_m");

                        }
                    }
                    else if (stationIndex == 1)
                    {
                        if (unitType == 1)
                        {
                            unitPhrase = A._("$misn_OK_01_s");
                        }
                        else if (unitType == 2)
                        {
                            unitPhrase = A._("$misn_OK_01_f");
                        }
                        else if (unitType == 5)
                        {
                            unitPhrase = A._("$misn_OK_02_d");
                        }
                        else
                        {
                            unitPhrase = A._("$misn_OK_01_m");

                        }
                    }
                    else if (unitType == 5)
                    {
                        unitPhrase = A._("$misn_OK_02_d");
                    }
                    else
                    {

                        unitPhrase = A._("$misn_OK_02_n");

                    }
                            // The arrival sentence uses a Rate of -3, one step slower than the -2
                            // set by the key handler; as there, the rate is assigned after
                            // SpeakAsync has queued the prompt.
                            Prompt s = TTS_call.SpeakAsync(unitPhrase + A._("$misn_OK_05"));
                    TTS_call.Rate = -3;

                    
                    // A frontend sound is played through a native call right after the speech is
                    // queued, while the prompt is still being spoken.
                    Function.Call(A._("PLAY_SOUND_FRONTEND"), A._("$snd_01"), A._("$misn_ob_09"), 4000, 1);
                    // Unsubscribing ends this handler's per-tick work; OnFixedSiteBuildingFireTick will not run again
                    // until it is subscribed anew.
                    this.Tick -= new EventHandler(this.OnFixedSiteBuildingFireTick);
                }
            }
        }


        /// <summary>
        /// Ends the mission: removes the overlay and key handler, resets the state flags so a new
        /// call can start, and deletes the marker if it still exists. It does not unsubscribe
        /// OnFixedSiteBuildingFireTick, so each caller that needs that does it itself.
        /// </summary>
        private void EndFixedSiteBuildingFireCall()
        {
            Function.Call(A._("DELETE_ROOM"), roomHandle);
            Function.Call(A._("DELETE_ROOM"), roomHandle);
            // Detaching the handler is what stops the overlay being drawn on later frames.
            PerFrameDrawing -= OnPerFrameDrawingCalloutInfo;
            // calloutInfoVisible is cleared together with the detach so the flag and the
            // subscription agree that the overlay is gone.
            calloutInfoVisible = false;
            // With the key handler removed, neither call key does anything until a new callout
            // subscribes it again.
            KeyDown -= OnFixedSiteBuildingFireKeyDown;
            // These five assignments return the shared flags to their starting values: no fire
            // started, no call assigned or active, not arrived, and the unit free again. A new
            // callout depends on this, since the tick handler skips lighting while
            // sceneFireStarted is true and skips the arrival speech while arrivedOnScene is true.
            sceneFireStarted = false;
            calloutAssigned = false;
            calloutActive = false;
            arrivedOnScene = false;
            unitAvailable = true;
            // The marker may already be gone after OnFixedSiteBuildingFireTick deleted it on arrival, so Game.Exists
            // guards the second delete.
            if (Game.Exists(calloutBlip))
            {
                
                calloutBlip.Delete();
                
            }
        }


        /// <summary>
        /// Runs every frame while subscribed; EndFixedSiteBuildingFireCall removes it, which is what clears the
        /// overlay when the mission ends.
        /// </summary>
        private void OnPerFrameDrawingCalloutInfo(object sender, GraphicsEventArgs e)
        {
            // Draws a rectangle behind the text on each frame, with its position, size and last
            // value passed straight to the native.
            Function.Call(A._("DRAW_RECT"), 0.02, 0.1, 0.41, 0.2, 210);
            // The text starts 35 pixels from the left and at one ninth of the screen height, so a
            // 1080-pixel-high screen puts it at 120 pixels. Height / 9f is float division, so a
            // height not divisible by 9 keeps its fraction.
            e.Graphics.DrawText(calloutDescription, (float)35, Game.Resolution.Height / 9f, Color.White);
        } 

    }

}
