/*
 * Runs the large building fire callout once the player gets close, and handles the two keys that
 * close a fire call. A tick handler sets the scene on fire when the player comes within 40 units
 * of the callout point. Within 15 units it removes the callout blip, plays a beep, speaks the
 * unit's arrival phrase and detaches itself. The key handler builds the same station- and
 * unit-dependent phrase, speaks one of two replies and calls EndFireCall; the second key first
 * detaches five scene tick handlers. The handlers share sceneFireStarted, arrivedOnScene,
 * unitPhrase, stationIndex, unitType and TTS_call.
 */
using GTA;
using GTA.Native;
using System;
using System.Windows.Forms;
using System.Speech.Synthesis;
using System.Media;

namespace fire
{
    public partial class Fire : Script
    {
        /// <summary>
        /// Runs every tick while attached. The two distance checks are independent, and because 15
        /// is below 40, the ignition block has always run by the time the arrival block detaches
        /// the handler.
        /// </summary>
        private void OnLargeBuildingFireSceneTick(object sender, EventArgs e)
        {
            // The trigger distance is measured to the callout point, while the fires are placed
            // around the separate fireX/fireY/fireZ point.
            if (!sceneFireStarted &&
                Player.Character.Position.DistanceTo(new Vector3(calloutX, calloutY, calloutZ)) < 40f)
            {
                // The flag is set before the loop so the scene ignites exactly once, even though
                // this handler keeps ticking until the player arrives.
                sceneFireStarted = true;
                // Find objects near the center and set on fire
                foreach (GTA.Object obj in World.GetAllObjects())
                {
                    // Only objects within 20 units of the fire centre burn, and each match gets 18
                    // extra fires, so the number of fires grows with the number of objects in
                    // range. When no object is in range, only the centre fires below are started.
                    if (obj.Position.DistanceTo(new Vector3(fireX, fireY, fireZ)) <= 20f)
                    {
                        obj.isOnFire = true;
                        // The radii step down from 10.5 to 0.1 so the fires crowd close to the
                        // object, with one wider ring at 10.5 and a heavier fire at 5 and at 0.1.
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
                    }
                }
                // Start additional fires around the center
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(5f), 35, 40);
                // Together with the line above, this run starts 54 fires at radii shrinking from 5
                // to 0.05, which fills the centre even when no object was in range.
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(4f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.9f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.8f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.7f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.6f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.5f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.4f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.3f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3.1f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(3f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.9f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.8f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.7f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.6f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.5f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.4f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.3f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.2f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2.1f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(2f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.9f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.8f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.7f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.6f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.5f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.4f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.3f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.2f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1.1f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(1f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.9f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.85f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.8f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.75f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.7f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.65f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.6f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.55f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.5f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.45f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.43f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.4f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.38f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.35f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.33f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.3f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.25f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.22f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.2f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.15f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.13f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.1f), 35, 40);
                World.StartFire(new Vector3(fireX, fireY, fireZ).Around(0.05f), 35, 40);
            }
            // Handle intro event
            if (Player.Character.Position.DistanceTo(new Vector3(calloutX, calloutY, calloutZ)) < 15f &&
                !arrivedOnScene)
            {
                // arrivedOnScene keeps this block from running a second time if the handler ticks
                // again before it is detached at the end.
                calloutBlip.Delete();
                arrivedOnScene = true;
                beepSound.Play();
                // Pauses this script for about one second so the beep plays before the speech
                // starts.
                Wait(1005);
                // stationIndex 0 and 1 each map unitType 1 and 2 to their own texts, and any other
                // type except 5 to a station default. unitType 5 gets text 824 at every station,
                // and other stations tell apart only type 5. Example: stationIndex 1 with unitType
                // 2 gives text 881, while stationIndex 2 with unitType 1 falls through to 919.
                if (stationIndex == 0)
                {
                    unitPhrase = (unitType == 1) ? A.Texts.Get(780) :
                                                         (unitType == 2) ? A.Texts.Get(805) :
                                                         (unitType == 5) ? A.Texts.Get(824) :
                                                         A.Texts.Get(841);
                }
                else if (stationIndex == 1)
                {
                    unitPhrase = (unitType == 1) ? A.Texts.Get(858) :
                                                         (unitType == 2) ? A.Texts.Get(881) :
                                                         (unitType == 5) ? A.Texts.Get(824) :
                                                         A.Texts.Get(900);
                }
                else
                {
                    unitPhrase = (unitType == 5) ? A.Texts.Get(824) :
                                                         A.Texts.Get(919);
                }
                // SpeakAsync returns at once, so the lines after it run while the phrase is still
                // being spoken.
                TTS_call.SpeakAsync(unitPhrase + A.Texts.Get(58537));
                TTS_call.Rate = -3;
                Function.Call(A.Texts.Get(167), A.Texts.Get(240), A.Texts.Get(58600), 4000, 1);
                // Detaching here ends both the ignition check and the arrival check for this
                // callout, so neither runs again unless the handler is attached anew.
                Tick -= OnLargeBuildingFireSceneTick;
            }
        }

        /// <summary>
        /// Handles both closing keys. The key checks are separate ifs, so if firstCallKey and
        /// secondCallKey are bound to the same key, both branches run and EndFireCall is called
        /// twice.
        /// </summary>
        private void OnFireCallKeyDown(object sender, GTA.KeyEventArgs e)
        {
            if (firstCallKey == e.Key)
            {
                // Uses the same station and unit lookup as the arrival block and overwrites
                // unitPhrase with the result each time a closing key is pressed.
                if (stationIndex == 0)
                {
                    unitPhrase = (unitType == 1) ? A.Texts.Get(780) :
                                                         (unitType == 2) ? A.Texts.Get(805) :
                                                         (unitType == 5) ? A.Texts.Get(824) :
                                                         A.Texts.Get(841);
                }
                else if (stationIndex == 1)
                {
                    unitPhrase = (unitType == 1) ? A.Texts.Get(858) :
                                                         (unitType == 2) ? A.Texts.Get(881) :
                                                         (unitType == 5) ? A.Texts.Get(824) :
                                                         A.Texts.Get(900);
                }
                else
                {
                    unitPhrase = (unitType == 5) ? A.Texts.Get(824) :
                                                         A.Texts.Get(919);
                }
                // Cancelling first drops any phrase still queued, such as the arrival message, so
                // the reply is spoken without waiting behind it.
                TTS_call.SpeakAsyncCancelAll();
                TTS_call.SpeakAsync(unitPhrase + A.Texts.Get(58709));
                TTS_call.Rate = -2;
                // This branch detaches no tick handlers itself before calling EndFireCall.
                EndFireCall();
            }
            // Builds the same unit phrase but speaks a different reply text, then clears the scene
            // handlers before the call ends.
            if (secondCallKey == e.Key)
            {
                if (stationIndex == 0)
                {
                    unitPhrase = (unitType == 1) ? A.Texts.Get(780) :
                                                         (unitType == 2) ? A.Texts.Get(805) :
                                                         (unitType == 5) ? A.Texts.Get(824) :
                                                         A.Texts.Get(841);
                }
                else if (stationIndex == 1)
                {
                    unitPhrase = (unitType == 1) ? A.Texts.Get(858) :
                                                         (unitType == 2) ? A.Texts.Get(881) :
                                                         (unitType == 5) ? A.Texts.Get(824) :
                                                         A.Texts.Get(900);
                }
                else
                {
                    unitPhrase = (unitType == 5) ? A.Texts.Get(824) :
                                                         A.Texts.Get(919);
                }
                // Same cancel-then-speak order as the first key, so the reply is heard
                // immediately.
                TTS_call.SpeakAsyncCancelAll();
                TTS_call.SpeakAsync(unitPhrase + A.Texts.Get(55088));
                TTS_call.Rate = -2;
                // Detaches all five scene tick handlers, whichever scene is active, so no scene
                // logic keeps running once EndFireCall has finished the call.
                Tick -= OnLargeBuildingFireSceneTick;
                Tick -= OnBuildingFireSceneTick;
                Tick -= OnNamedUnitBuildingFireSceneTick;
                Tick -= OnVehicleFireSceneTick;
                Tick -= OnStreetFireSceneTick;
                EndFireCall();
            }
        }
    }
}
