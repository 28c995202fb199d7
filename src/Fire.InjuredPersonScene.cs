/*
 * Runs an injured-person call from the script tick. Each tick checks whether the player is within
 * 15 units of the callout point. On first arrival it removes the callout blip, beeps, speaks a
 * unit phrase chosen by station and unit type, and spawns a ped at the fire coordinates. If the
 * ped appears, it is lowered, frozen in an animation at low health and given a route blip; if not,
 * the call is reset and ended. EndCallout detaches this and the other scene tick handlers, clears
 * the shared call flags and releases the blip and peds.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Speech;
using System.Speech.Synthesis;
using GTA;
using GTA.Native;

namespace fire
{
    public partial class Fire : Script
    {

        /// <summary>
        /// The arrival block is guarded by arrivedOnScene, so it runs once per call, while the room
        /// copy at the end runs on every tick.
        /// </summary>
        private void OnInjuredPersonTick(object sender, EventArgs e)

        {
            int counter;

            // The arrival test uses the callout coordinates, but the victim is spawned at the
            // separate fire coordinates.
            if (Player.Character.Position.DistanceTo(new Vector3(calloutX, calloutY, calloutZ)) < 15)
                {

                    // The flag is set before the waits below, so ticks that run during those waits
                    // skip this block.
                    if (arrivedOnScene == false)
                    {

                        calloutBlip.Delete();
                        arrivedOnScene = true;
                        beepSound.Play();
                        Wait(1005);
                        // The phrase depends on stationIndex first, then unitType; unitType 5
                        // gives text 824 for any station, and any station other than 0 or 1 gives
                        // 919 for every unit type except 5, e.g. stationIndex 2 with unitType 2
                        // gives 919.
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
                        }else if(unitType == 5)
                        {

                            unitPhrase = A.Texts.Get(824);

                        }
                        else
                        {
                            unitPhrase = A.Texts.Get(919);
                        }

                        TTS_call.SpeakAsync(unitPhrase+A.Texts.Get(40551));
                        TTS_call.Rate = -3;

                        Function.Call(A.Texts.Get(167), A.Texts.Get(240), A.Texts.Get(55333), 4000, 1);
                        victimPed = World.CreatePed(new Vector3(fireX, fireY, fireZ));

                        // Polls up to 600 times, waiting 5 ms between checks (at least about 3
                        // seconds in total), and stops as soon as the ped exists.
                        for(counter = 0; counter < 600; counter++){
                            if(Game.Exists(victimPed)){
                                break;
                            }
                            Wait(5);}

                        // The ped never appeared, so the call is called off. The flags are reset
                        // and EndCallout detaches this tick handler, so the arrival does not run
                        // again.
                        if(!Game.Exists(victimPed)){

                            Function.Call(A.Texts.Get(167), A.Texts.Get(240), A.Texts.Get(55392), 3000,1);
                            calloutAssigned = false;
                            sceneFireStarted = false;
                            calloutActive = false;
                            arrivedOnScene = false;
                            unitAvailable = true;
                            TTS_call.SpeakAsync(unitPhrase+A.Texts.Get(54967));
                            TTS_call.Rate = -2;
                            EndCallout();


                        }else{

                            // Moves the ped 2 units down from its own position, using its offset
                            // frame.
                            victimPed.Position = victimPed.GetOffsetPosition(new Vector3(0, 0, -2));
                            victimPed.isRequiredForMission = true;
                            victimPed.Visible = true;
                            calloutBlip = Blip.AddBlip(victimPed);
                            calloutBlip.Icon = (BlipIcon)63;
                            calloutBlip.Color = BlipColor.White;
                            calloutBlip.Name = A.Texts.Get(55447);
                            calloutBlip.Friendly = true;
                            calloutBlip.RouteActive = true;
                            // Low health, AlwaysKeepTask and FreezePosition together keep the ped
                            // in place playing the animation.
                            victimPed.Health = 25;
                            victimPed.Task.PlayAnimation(new AnimationSet(A.Texts.Get(1588)), A.Texts.Get(1603), 5, AnimationFlags.Unknown05);
                            victimPed.Task.AlwaysKeepTask = true;
                            victimPed.FreezePosition = true;


                        }


                    }
                }

            // Copies the player's room to the victim whenever the player is within 10 units, so
            // both are placed in the same interior room.
            if (Game.Exists(victimPed)){
    			if(base.Player.Character.Position.DistanceTo(victimPed.Position) < 10){victimPed.CurrentRoom = Game.LocalPlayer.Character.CurrentRoom;}
    		}
        }

        /// <summary>
        /// Detaches every scene tick handler and the call key handler, so any scene can end the
        /// call through this one method; afterwards unitAvailable is true, so the unit can take a
        /// new call.
        /// </summary>
        private void EndCallout()
        {
            PerFrameDrawing -= new GraphicsEventHandler(OnPerFrameDrawingCalloutInfo);
            calloutInfoVisible = false;
            Tick -= new EventHandler(OnInjuredPersonTick);
            Tick -= new EventHandler(OnRedispatchedVictimTick);
            Tick -= new EventHandler(OnVictimInBuildingTick);
            Tick -= new EventHandler(OnStreetPatientTick);
            Tick -= new EventHandler(OnNavigationPointTick);
            KeyDown -= new GTA.KeyEventHandler(OnCallKeyDown);
            calloutAssigned = false;
            sceneFireStarted = false;
            calloutActive = false;
            arrivedOnScene = false;
            unitAvailable = true;
            // The existence checks let this run after a failed spawn, when no victim exists and
            // the blip was already deleted on arrival.
            if (Game.Exists(calloutBlip))
            {
                calloutBlip.Delete();
            }
            if (Game.Exists(victimPed))
            {
                victimPed.NoLongerNeeded();
            }
            // ped_target is released here even though this file never assigns it.
            if (Game.Exists(ped_target))
            {
                ped_target.NoLongerNeeded();
            }
        }

    }
}
