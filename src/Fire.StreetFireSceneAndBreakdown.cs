/*
 * Runs two callout scenes: a street fire and a broken-down vehicle. StartBreakdownCall works only
 * when a callout is assigned and none is active yet; it spawns a damaged vehicle with a driver
 * near the callout point, marks it with a routed blip, announces the dispatch with sounds and
 * speech, and subscribes OnVehicleArrivalTick. Both tick handlers watch the player's distance to
 * the scene. On arrival each deletes the blip, speaks a unit phrase plus an arrival line, shows a
 * message and unsubscribes itself. The fire handler also spawns a prop on first approach and
 * lights fires around it, and all steps share fields of the partial Fire class such as
 * calloutX/Y/Z, calloutBlip, arrivedOnScene and unitPhrase.
 */
using System;
using GTA;
using GTA.Native;
using System.Speech.Synthesis;
using System.Drawing;
using System.Media;  

namespace fire
{
    public partial class Fire : Script
    {
        /// <summary>
        /// Tick handler with two independent checks in the same tick: a one-time fire spawn within
        /// 26 units, and arrival within 15 units.
        /// </summary>
        private void OnStreetFireSceneTick(System.Object sender, System.EventArgs e)
        {
            // sceneFireStarted is set only after the prop exists, so while the player stays
            // between 15 and 26 units away, a failed spawn is tried again on each tick.
            if (sceneFireStarted == false) {
                int i;
                if (Player.Character.Position.DistanceTo(new Vector3(calloutX, calloutY, calloutZ)) < 26) {
                    // The prop goes on the pavement position nearest the ground-snapped callout
                    // point; the model is given by its numeric hash.
                    streetFireProp = World.CreateObject(new Model(2703142519), World.GetNextPositionOnPavement(new Vector3(calloutX, calloutY, calloutZ).ToGround()));
                    // Polls up to 600 times with 5 ms waits, about 3 seconds, for the object to
                    // appear; Wait blocks this script meanwhile.
                    for (i = 0; i < 600; i++) {
                        if (streetFireProp.Exists()) { break; }
                        Wait(5);
                    }
                    if (!streetFireProp.Exists()) {
                        // On timeout only a message is shown and sceneFireStarted stays false.
                        Function.Call("PRINT_BIG", new Parameter[] { A.Texts.Get(240), "NAS_MIS0", 3000, 1 });
                    } else {
                        // The explosion and the fires all take their positions from the prop, so
                        // it must exist before this point.
                        World.AddExplosion(streetFireProp.Position, ExplosionType.Default, 10f);
                        streetFireProp.Collision = true;
                        sceneFireStarted = true;
                        ScriptedFire scri = World.StartFire(streetFireProp.Position);
                        // Around picks a point within the given radius, here 0.01 to 0.6, which
                        // spreads these fires in a small ring around the prop.
                        World.StartFire(streetFireProp.Position.Around(0.01f), 20, 25);
                        World.StartFire(streetFireProp.Position.Around(0.02f), 20, 25);
                        World.StartFire(streetFireProp.Position.Around(0.03f), 20, 25);
                        World.StartFire(streetFireProp.Position.Around(0.08f), 20, 25);
                        World.StartFire(streetFireProp.Position.Around(0.03f), 20, 25);
                        World.StartFire(streetFireProp.Position.Around(0.04f), 20, 25);
                        World.StartFire(streetFireProp.Position.Around(0.05f), 20, 25);
                        World.StartFire(streetFireProp.Position.Around(0.06f), 20, 25);
                        World.StartFire(streetFireProp.Position.Around(0.07f), 20, 25);
                        World.StartFire(streetFireProp.Position.Around(0.1f), 20, 25);
                        World.StartFire(streetFireProp.Position.Around(0.2f), 20, 25);
                        World.StartFire(streetFireProp.Position.Around(0.25f), 20, 25);
                        World.StartFire(streetFireProp.Position.Around(0.5f), 20, 25);
                        World.StartFire(streetFireProp.Position.Around(0.6f), 20, 25);
                        // GetOffsetPosition uses the prop's own axes, so these fires rise up to
                        // 0.9 above it whatever its heading.
                        World.StartFire(streetFireProp.GetOffsetPosition(new Vector3(0, 0.2f, 0.2f)), 20, 25);
                        World.StartFire(streetFireProp.GetOffsetPosition(new Vector3(0, 0.3f, 0.3f)), 35, 35);
                        World.StartFire(streetFireProp.GetOffsetPosition(new Vector3(0, 0.1f, 0.5f)), 35, 35);
                        World.StartFire(streetFireProp.GetOffsetPosition(new Vector3(0, 0.1f, 0.9f)), 35, 35);
                        World.StartFire(streetFireProp.GetOffsetPosition(new Vector3(0.1f, 0.2f, 0.8f)), 35, 35);
                        World.StartFire(streetFireProp.GetOffsetPosition(new Vector3(0.1f, 0.1f, 0.7f)), 35, 35);
                    }
                }
            }


            // Reaching 15 units also satisfies the 26-unit check, so the spawn attempt above
            // always runs earlier in the same tick; arrivedOnScene keeps this block from
            // repeating.
            if (Player.Character.Position.DistanceTo(new Vector3(calloutX, calloutY, calloutZ)) < 15f && arrivedOnScene == false) {
			   calloutBlip.Delete();
               arrivedOnScene = true;
               beepSound.Play();
               // Spaces the speech about one second after the beep.
               Wait(1005);
               // Picks the spoken unit name from stationIndex and unitType. For example, station 1
               // with unitType 3 gives station1OtherUnitPhrase, and stationIndex 4 with unitType 1
               // falls to the last branch and gives station2UnitPhrase.
               if (stationIndex == 0) {
					if (unitType == 1) {
                         unitPhrase = station0Unit1Phrase;
					} else if (unitType == 2) {
                         unitPhrase = station0Unit2Phrase;
                    } else if (unitType == 5) {
                         unitPhrase = paramedicUnitPhrase;
                    }else {
                         unitPhrase = station0OtherUnitPhrase;
                    }
		   } else if (stationIndex == 1) {
					if (unitType == 1) {
                         unitPhrase = station1Unit1Phrase;
					} else if (unitType == 2) {
                         unitPhrase = station1Unit2Phrase;
                    } else if (unitType == 5) {
                         unitPhrase = paramedicUnitPhrase;
                    } else {
                         unitPhrase = station1OtherUnitPhrase;
                    }
			   } else {
				    if (unitType == 5) {
                         unitPhrase = paramedicUnitPhrase;
                    }else {
                         unitPhrase = station2UnitPhrase;
                    }
			   }

			  // SpeakAsync returns at once, so the message below appears while the speech plays.
			  Prompt prompt = TTS_call.SpeakAsync(unitPhrase + streetFireArrivalText);

			  // A rate of -3 is slower than the SpeechSynthesizer default of 0 on its -10 to 10
			  // scale.
			  TTS_call.Rate = (-3);

               Function.Call("PRINT_BIG", new Parameter[] { A.Texts.Get(240), "NAS_MIS1", 4000, 1 });
               // Removing the handler makes arrival run once and ends any further spawn attempts
               // from this handler.
               Tick -= new System.EventHandler(OnStreetFireSceneTick);
            }

        }

        /// <summary>
        /// Does nothing unless both onMission and calloutAssigned are true. After the setup has
        /// succeeded, later calls only re-register the key handler and refresh unitPhrase.
        /// </summary>
        private void StartBreakdownCall()
        {
			if (onMission) {
                if (calloutAssigned) {
                    // Removing the key handler first keeps one copy when the call is drawn again.
                    KeyDown -= new KeyEventHandler(onKeyDown);
                    KeyDown += new KeyEventHandler(onKeyDown);
                    if (stationIndex == 0) {
                        if (unitType == 1) {
                            unitPhrase = station0Unit1Phrase;
                        } else if (unitType == 2) {
                            unitPhrase = station0Unit2Phrase;
                        } else if (unitType == 5) {
                            unitPhrase = paramedicUnitPhrase;
                        } else {
                            unitPhrase = station0OtherUnitPhrase;
                        }
                    } else if (stationIndex == 1) {
                        if (unitType == 1) {
                            unitPhrase = station1Unit1Phrase;
                        } else if (unitType == 2) {
                            unitPhrase = station1Unit2Phrase;
                        } else if (unitType == 5) {
                            unitPhrase = paramedicUnitPhrase;
                        } else {
                            unitPhrase = station1OtherUnitPhrase;
                        }
                    } else {
                        if (unitType == 5) {
                            unitPhrase = paramedicUnitPhrase;
                        } else {
                            unitPhrase = station2UnitPhrase;
                        }
                    }
                    
                    // The helper, the spawns, the blip, the announcement and the arrival handler run
                    // only while this flag is false. The flag is set true further down, once the
                    // call is fully set up.
                    if (calloutActive == false) {
				        // The vehicle below is created within 100 units of calloutX/Y/Z right
				        // after this call, so those coordinates must be set by then.
				        PickCalloutPoint(unitPhrase, breakdownDescriptionPrefix);
                        calloutVehicle = World.CreateVehicle(new Vector3(calloutX, calloutY, calloutZ).Around(100f));
                        int i;
                        // Same 3-second poll as for the fire prop: 600 tries with 5 ms between
                        // them.
                        for (i = 0; i < 600; i++) {
                            if (Game.Exists(calloutVehicle)) { break; }
                            Wait(5);
                        }
                        if (!Game.Exists(calloutVehicle)) {
                            Function.Call("PRINT_BIG", new Parameter[] { A.Texts.Get(240), "NAS_MIS0", 3000, 1 });
                            // Clears the call state and marks the unit available before speaking
                            // the failure line, so nothing else of the call is left set up.
                            calloutAssigned = false;
                            sceneFireStarted = false;
                            calloutActive = false;
                            arrivedOnScene = false;
                            unitAvailable = true;
                            Prompt prompt = TTS_call.SpeakAsync(unitPhrase + breakdownVehicleSpawnFailedText);
                            TTS_call.Rate = (-2);
                            return;
                        }
                        calloutVehicle.isRequiredForMission = true;
                        calloutVehicle.HazardLightsOn = true;
                        // A burst front tyre, health 18, hazard lights and open hood and trunk
                        // make the vehicle look broken down.
                        calloutVehicle.BurstTire(VehicleWheel.FrontLeft);
                        calloutVehicle.Health = 18;
                        // Placement comes first because the driver, both texts and the blip all
                        // read the vehicle's position afterwards.
                        calloutVehicle.PlaceOnNextStreetProperly();
                        calloutVehicle.PlaceOnGroundProperly();
                        // Next(100) returns 0 to 99, so the door angle varies from call to call.
                        int hoodAngle = randomSource.Next(100); // rand
    					calloutVehicle.Door(VehicleDoor.Hood).Angle = hoodAngle;
                        int trunkAngle = randomSource.Next(100); // rand
    					calloutVehicle.Door(VehicleDoor.Trunk).Angle = trunkAngle;
                        // The driver spawns at the vehicle's position and is then warped into the
                        // driver's seat once it exists.
                        ped_target = World.CreatePed(calloutVehicle.Position);
                        int pedAttempt; for (pedAttempt = 0; pedAttempt < 600; pedAttempt++) {if (Game.Exists(ped_target)) { break; } Wait(5);}
                        // Same failure handling as for the vehicle. The vehicle already created is
                        // deleted, as nothing else would release it.
                        if (!Game.Exists(ped_target)) {
                            Function.Call("PRINT_BIG", new Parameter[] { A.Texts.Get(240), "NAS_MIS0", 3000, 1 });
                            calloutVehicle.Delete();
                            calloutAssigned = false;
                            sceneFireStarted = false;
                            calloutActive = false;
                            arrivedOnScene = false;
                            unitAvailable = true;
                            TTS_call.SpeakAsync(unitPhrase + breakdownDriverSpawnFailedText);
                            TTS_call.Rate = (-2);
                            return;
                        }
                        ped_target.isRequiredForMission = true;
                        ped_target.WarpIntoVehicle(calloutVehicle, VehicleSeat.Driver);
                        // The street name is read at the vehicle's placed position, so the texts
                        // name the street where it ended up, not the raw callout point.
                        calloutDescription = breakdownDescriptionPrefix + unitPhrase + breakdownDescriptionBeforeStreet + World.GetStreetName(calloutVehicle.Position) + breakdownDescriptionAfterStreet;
                        locationText = breakdownLocationPrefix + unitPhrase + breakdownLocationBeforeStreet + World.GetStreetName(calloutVehicle.Position);;
                        calloutBlip = Blip.AddBlip(calloutVehicle.Position);
                        calloutBlip.Icon = BlipIcon.Building_Garage;
                        calloutBlip.Color = BlipColor.Blue;
                        calloutBlip.Name = breakdownBlipName;
                        calloutBlip.Friendly = true;
                        calloutBlip.RouteActive = true;
                        // Set only after every spawn has succeeded; from here on, calls skip this
                        // whole setup block.
                        calloutActive = true;
                        PerFrameDrawing += new GraphicsEventHandler(OnPerFrameDrawingCalloutInfo);
                        calloutInfoVisible = true;
                        // | is the non-short-circuit OR, so all three distances are always
                        // computed, but the result equals ||. Being within 45 units of any of the
                        // three fixed points selects the sound-based dispatch.
                        if (Player.Character.Position.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45f | Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45f | Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45f) {
                            // unitType 5 gets a beep and the paramedic prefix instead of the
                            // dispatch tones.
                            if (unitType == 5) {
                                beepSound.Play();
                                Wait(1005);
                                TTS_call.SpeakAsync(nearStationParamedicDispatchPrefix + locationText);
                                TTS_call.Rate = (-3);
                            } else {
                                dispatchStartSound.Play();
                                // Waits about two seconds so the start sound is heard before the
                                // unit tone.
                                Wait(2020);
                                // Types 1, 2 and 3 each have their own tone. Any other type plays
                                // the rescue tone, for example 4; 5 never reaches here.
                                if (unitType == 1) {
                                    batDispatchSound.Play();
                                } else if (unitType == 2) {
                                    engineDispatchSound.Play();
                                } else if (unitType == 3) {
                                    ladderDispatchSound.Play();
                                } else {
                                    rescueDispatchSound.Play();
                                }
                                Wait(1080);
                                Prompt prompt = TTS_call.SpeakAsync(locationText);
                                TTS_call.Rate = (-3);
                            }
                        } else {
                            // Away from all three points, every unit type gets the beep and the
                            // away prefix in front of the location text.
                            beepSound.Play();
                            Wait(1005);
                            Prompt prompt = TTS_call.SpeakAsync(awayFromStationDispatchPrefix + locationText);
                            TTS_call.Rate = (-3);
                        }
                        // Sets this script's tick period to 10 ms, so the arrival handler below
                        // checks often.
                        Interval = 10;
                        Tick += new EventHandler(OnVehicleArrivalTick);
                    }
                }
            }

        }

        /// <summary>
        /// Reads calloutVehicle.Position on each tick, so arrival follows the vehicle if it moves,
        /// unlike the fixed point used by the street fire.
        /// </summary>
        private void OnVehicleArrivalTick(System.Object sender, System.EventArgs e)
        {
			if (Player.Character.Position.DistanceTo(this.calloutVehicle.Position) < 15f) {
				    if (arrivedOnScene == false) {
			           calloutBlip.Delete();
                       arrivedOnScene = true;
                       beepSound.Play();
                       Wait(1005);
                        // The phrase is chosen again from the current stationIndex and unitType,
                        // using the same mapping as at dispatch.
                        if (stationIndex == 0) {
					        if (unitType == 1) {
                                 unitPhrase = station0Unit1Phrase;
					        } else if (unitType == 2) {
                                 unitPhrase = station0Unit2Phrase;
                            } else if (unitType == 5) {
                                 unitPhrase = paramedicUnitPhrase;
                            }else {
                                 unitPhrase = station0OtherUnitPhrase;
                            }
		                } else if (stationIndex == 1) {
					        if (unitType == 1) {
                                 unitPhrase = station1Unit1Phrase;
					        } else if (unitType == 2) {
                                 unitPhrase = station1Unit2Phrase;
                            } else if (unitType == 5) {
                                 unitPhrase = paramedicUnitPhrase;
                            }else {
                                 unitPhrase = station1OtherUnitPhrase;
                            }
		                } else {
			                 if (unitType == 5) {
                                 unitPhrase = paramedicUnitPhrase;
                             }else {
                                 unitPhrase = station2UnitPhrase;
                             }
		                }

			          // The spoken line is the unit phrase followed by the breakdown arrival text.
			          Prompt prompt = TTS_call.SpeakAsync(unitPhrase + breakdownArrivalText);

			          TTS_call.Rate = (-3);

                       Function.Call("PRINT_BIG", new Parameter[] { A.Texts.Get(240), "NAS_MIS1", 4000, 1 });
                       // Removing the handler makes this arrival sequence run only once per call.
                       Tick -= new System.EventHandler(OnVehicleArrivalTick);

				    }
			   
		     }

        }
    }




}
