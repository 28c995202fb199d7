/*
 * Runs one call flow in a game script. StartInjuredPersonCall announces the call, marks it on the
 * map and subscribes a key handler and a per-tick handler. OnCallKeyDown then acts on the player's
 * key choice and removes those subscriptions on the paths that end or drop the call. Both methods
 * share the call flags (calloutAssigned, calloutActive, arrivedOnScene, sceneFireStarted),
 * unitType, stationIndex, the TTS_call voice and the calloutBlip marker. The spoken phrase is
 * chosen by the same station and unit-type cascade in four places, so a wording change has to be
 * made in every copy.
 */
namespace fire
{
    #region

    using System.Media;

    #endregion

    #region

    using GTA;

    #endregion

    public partial class Fire : Script
    {
        /// <summary>
        /// Does nothing unless onMission and calloutAssigned are both true. There is no else path,
        /// so a call with either flag false leaves every flag and subscription as it was.
        /// </summary>
        private void StartInjuredPersonCall()
        {
            if (this.onMission)
            {
                if (this.calloutAssigned)
                {
                    // The key handler is attached on every pass through this branch. Each exit
                    // path detaches it once with -=, so it is removed first: a second StartInjuredPersonCall
                    // while the call is active keeps one subscription.
                    this.KeyDown -= this.OnCallKeyDown;
                    this.KeyDown += this.OnCallKeyDown;

                    // stationIndex 0 and 1 each choose a phrase by unitType, while any other
                    // station only tells unitType 5 apart from the rest. Example: stationIndex 2
                    // with unitType 1 falls to the last else and gets the suspect-on-foot phrase.
                    // stationIndex 1 with unitType 3 gets the armed-person phrase, which ends with
                    // a trailing space.
                    if (this.stationIndex == 0)
                    {
                        if (this.unitType == 1)
                        {
                            this.unitPhrase = "A fire has been caused by ";
                        }
                        else if (this.unitType == 2)
                        {
                            this.unitPhrase = "There is an ambulance needed for an incident that has been caused by ";
                        }
                        else if (this.unitType == 5)
                        {
                            this.unitPhrase = "There is police needed for an incident that has been caused by ";
                        }
                        else
                        {
                            this.unitPhrase = "There is an incident that has been caused by ";
                        }
                    }
                    else if (this.stationIndex == 1)
                    {
                        if (this.unitType == 1)
                        {
                            this.unitPhrase = "A fire has been caused by ";
                        }
                        else if (this.unitType == 2)
                        {
                            this.unitPhrase = "There is an ambulance needed for an incident that has been caused by an armed person driving a ";
                        }
                        else if (this.unitType == 5)
                        {
                            this.unitPhrase = "There is police needed for an incident that has been caused by ";
                        }
                        else
                        {
                            this.unitPhrase = "There is an incident that has been caused by an armed person driving a ";
                        }
                    }
                    else if (this.unitType == 5)
                    {
                        this.unitPhrase = "There is police needed for an incident that has been caused by ";
                    }
                    else
                    {
                        this.unitPhrase = "There is an suspect on foot, with weapons engaging ";
                    }

                    // This flag is set below once the marker exists, so the intro, sounds and
                    // marker are created only once per call even if StartInjuredPersonCall runs again.
                    if (!this.calloutActive)
                    {
                        // locationText, calloutDescription and calloutX/Y/Z are read right after
                        // this call, so this call has to stay ahead of the announcement and marker
                        // code. The 911 line is appended after it, so it follows whatever text the
                        // call leaves in calloutDescription.
                        PickFireLocation(this.unitPhrase, "You are located in ");
                        this.calloutDescription += "There is a 911 call from ";

                        // The non-short-circuit | on bool computes all three distances. The branch
                        // is taken when the player is within 45 units of any one of the three
                        // points.
                        if (this.Player.Character.Position.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45.0f
                            | this.Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) <
                            45.0f
                            | this.Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) <
                            45.0f)
                        {
                            // Near one of those points, unitType 5 gets a beep and a coded phrase.
                            // Other unit types get the dispatch-start tone followed by a tone
                            // chosen by unit type.
                            if (this.unitType == 5)
                            {
                                this.beepSound.Play();

                                // Holds this handler for the given milliseconds so the sound is
                                // heard before the speech starts.
                                this.Wait(1005);

                                this.TTS_call.SpeakAsync("There is a 10 100 in the areas at " + this.locationText);
                                this.TTS_call.Rate = -3;
                            }
                            else
                            {
                                this.dispatchStartSound.Play();
                                this.Wait(2020);
                                
                                // unitType 1, 2 and 3 each get their own tone. Any other value,
                                // such as 0 or 4, plays the rescue tone. unitType 5 never reaches
                                // here because the branch above takes it.
                                if (this.unitType == 1)
                                {
                                    this.batDispatchSound.Play();
                                }
                                else if (this.unitType == 2)
                                {
                                    this.engineDispatchSound.Play();
                                }
                                else if (this.unitType == 3)
                                {
                                    this.ladderDispatchSound.Play();
                                }
                                else
                                {
                                    this.rescueDispatchSound.Play();
                                }
                                
                                // On this path, 2020 + 1080 = 3100 ms pass before the location is
                                // spoken, against 1005 ms after a beep on the other paths.
                                this.Wait(1080);

                                this.TTS_call.SpeakAsync(this.locationText);
                                this.TTS_call.Rate = -3;
                            }
                        }
                        else
                        {
                            this.beepSound.Play();
                            this.Wait(1005);

                            this.TTS_call.SpeakAsync("There is a 911 call from " + this.locationText);
                            this.TTS_call.Rate = -3;
                        }

                        // The marker is placed at calloutX/Y/Z with a route turned on. It is
                        // stored in calloutBlip so that the key handler can delete it.
                        this.calloutBlip =
                            Blip.AddBlip(
                                new Vector3(
                                    this.calloutX,
                                    this.calloutY,
                                    this.calloutZ));
                        this.calloutBlip.Icon = BlipIcon.Misc_Objective;
                        this.calloutBlip.Color = BlipColor.White;
                        this.calloutBlip.Name = "Something Happened Here";
                        this.calloutBlip.Friendly = true;
                        this.calloutBlip.RouteActive = true;

                        // Set after the marker is created so that a later StartInjuredPersonCall skips the
                        // announcement block. Dropping the call with F5 is what clears it again.
                        this.calloutActive = true;
                        // The info overlay is subscribed once here, inside the calloutActive
                        // guard. The first-key path for unitType 5 and the F5 path remove it, and
                        // calloutInfoVisible follows that subscription.
                        this.PerFrameDrawing += this.OnPerFrameDrawingCalloutInfo;
                        this.calloutInfoVisible = true;
                    }

                    this.Interval = 10;
                    // The tick handler is attached with += here, and the accept and drop paths
                    // detach it; as with the key handler, one copy is kept. Interval 10 is the
                    // tick period the script is switched to for the duration of the call.
                    this.Tick -= this.OnInjuredPersonTick;
                    this.Tick += this.OnInjuredPersonTick;
                }
            }
        }

        /// <summary>
        /// The three key checks are separate ifs, not else-ifs. If one key matched more than one of
        /// firstCallKey, secondCallKey and F5, each matching branch would run in that order.
        /// </summary>
        private void OnCallKeyDown(object sender, KeyEventArgs e)
        {
            // firstCallKey splits by unit type. unitType 5 tears down the call here and routes the
            // player to a follow-up point, while other types speak the phrase and hand off to
            // EndCallout.
            if (this.firstCallKey == e.Key)
            {
                if (this.unitType == 5)
                {
                    this.PerFrameDrawing -= this.OnPerFrameDrawingCalloutInfo;
                    this.calloutInfoVisible = false;

                    // All five call-stage tick handlers and this key handler are removed. Removing
                    // a delegate that is not attached leaves the event unchanged, so this works at
                    // whichever stage the call has reached.
                    this.sceneFireStarted = false;
                    this.Tick -= this.OnInjuredPersonTick;
                    this.Tick -= this.OnRedispatchedVictimTick;
                    this.Tick -= this.OnVictimInBuildingTick;
                    this.Tick -= this.OnStreetPatientTick;
                    this.Tick -= this.OnNavigationPointTick;
                    this.KeyDown -= this.OnCallKeyDown;

                    this.arrivedOnScene = false;
                    // Game.Exists guards the delete so that a marker which no longer exists is not
                    // deleted again.
                    if (Game.Exists(this.calloutBlip))
                    {
                        this.calloutBlip.Delete();
                    }

                    this.beepSound.Play();

                    this.Wait(1005);

                    this.TTS_call.SpeakAsync("Transmiting back to you");
                    this.TTS_call.Rate = -2;
                    Vector3 music_coords = new Vector3(-1304.94f, 1260.04f, 22.2502f);
                    Vector3 lists_coords = new Vector3(1187.7f, 191.096f, 29f);

                    // Picks whichever of the two fixed points is closer to the player. Example:
                    // standing on the first point gives a distance of 0 there against a larger
                    // distance to the second, so the first branch runs.
                    if (this.Player.Character.Position.DistanceTo(music_coords) < this.Player.Character.Position.DistanceTo(lists_coords))
                    {
                        // Both branches build the same kind of marker and differ only in position,
                        // spoken text and the arrival tick handler they attach. The marker is kept
                        // in followUpDestinationBlip, apart from calloutBlip, which was deleted
                        // above.
                        this.followUpDestinationBlip =
                            Blip.AddBlip(new Vector3(-1304.94f, 1260.04f, 22.2502f));
                        this.followUpDestinationBlip.Icon = (BlipIcon)62;
                        this.followUpDestinationBlip.Color = BlipColor.White;
                        this.followUpDestinationBlip.Name = "TEST ZONE";
                        this.followUpDestinationBlip.Friendly = true;
                        this.followUpDestinationBlip.RouteActive = true;
                        // With the route shown, 4800 ms pass, then a beep and another 1005 ms
                        // before the instruction is spoken. Counting the earlier 1005 ms wait,
                        // this key press holds the handler for 1005 + 4800 + 1005 = 6810 ms.
                        this.Wait(4800);
                        this.beepSound.Play();
                        this.Wait(1005);
                        this.TTS_call.SpeakAsync("You are viewing the listing for the Test Drive");
                        this.TTS_call.Rate = -2;
                        // Interval is set to 10 again before the arrival handler is attached, so
                        // it runs on the same tick period that the call used.
                        this.Interval = 10;
                        this.Tick += this.OnStationWalkThroughArrivalTick;
                    }
                    else
                    {
                        this.followUpDestinationBlip =
                            Blip.AddBlip(new Vector3(1187.7f, 191.096f, 29f));
                        this.followUpDestinationBlip.Icon = (BlipIcon)62;
                        this.followUpDestinationBlip.Color = BlipColor.White;
                        this.followUpDestinationBlip.Name = "TEST ZONE";
                        this.followUpDestinationBlip.Friendly = true;
                        this.followUpDestinationBlip.RouteActive = true;
                        this.Wait(4800);
                        this.beepSound.Play();
                        this.Wait(1005);
                        this.TTS_call.SpeakAsync("You now have to drive this Car and 0swap the exhaust, and replace the stock wheels");
                        this.TTS_call.Rate = -2;
                        this.Interval = 10;
                        this.Tick += this.OnGarageWalkThroughArrivalTick;
                    }
                }
                else
                {
                    // The phrase is recomputed from the current stationIndex and unitType rather
                    // than read back from the stored field. A change to either value since the
                    // call started is reflected in what is spoken.
                    if (this.stationIndex == 0)
                    {
                        if (this.unitType == 1)
                        {
                            this.unitPhrase = "A fire has been caused by ";
                        }
                        else if (this.unitType == 2)
                        {
                            this.unitPhrase = "There is an ambulance needed for an incident that has been caused by ";
                        }
                        else if (this.unitType == 5)
                        {
                            this.unitPhrase = "There is police needed for an incident that has been caused by ";
                        }
                        else
                        {
                            this.unitPhrase = "There is an incident that has been caused by ";
                        }
                    }
                    else if (this.stationIndex == 1)
                    {
                        if (this.unitType == 1)
                        {
                            this.unitPhrase = "A fire has been caused by ";
                        }
                        else if (this.unitType == 2)
                        {
                            this.unitPhrase = "There is an ambulance needed for an incident that has been caused by an armed person driving a ";
                        }
                        else if (this.unitType == 5)
                        {
                            this.unitPhrase = "There is police needed for an incident that has been caused by ";
                        }
                        else
                        {
                            this.unitPhrase = "There is an incident that has been caused by an armed person driving a ";
                        }
                    }
                    else if (this.unitType == 5)
                    {
                        this.unitPhrase = "There is police needed for an incident that has been caused by ";
                    }
                    else
                    {
                        this.unitPhrase = "There is an suspect on foot, with weapons engaging ";
                    }

                    // No beep or SpeakAsyncCancelAll precedes this, so the phrase is queued behind
                    // any speech still playing from the announcement.
                    this.TTS_call.SpeakAsync(this.unitPhrase + ".");
                    this.TTS_call.Rate = -2;
                    // Unlike the unitType 5 path and F5, this path does not remove subscriptions
                    // or reset flags here. Whatever cleanup happens is left to EndCallout.
                    this.EndCallout();
                }
            }
            
            // secondCallKey acts the same for every unit type. It builds the phrase, cancels
            // speech still queued or playing, says the unit stays assigned and then calls
            // EndCallout.
            if (this.secondCallKey == e.Key)
            {
                if (this.stationIndex == 0)
                {
                    if (this.unitType == 1)
                    {
                        this.unitPhrase = "A fire has been caused by ";
                    }
                    else if (this.unitType == 2)
                    {
                        this.unitPhrase = "There is an ambulance needed for an incident that has been caused by ";
                    }
                    else if (this.unitType == 5)
                    {
                        this.unitPhrase = "There is police needed for an incident that has been caused by ";
                    }
                    else
                    {
                        this.unitPhrase = "There is an incident that has been caused by ";
                    }
                }
                else if (this.stationIndex == 1)
                {
                    if (this.unitType == 1)
                    {
                        this.unitPhrase = "A fire has been caused by ";
                    }
                    else if (this.unitType == 2)
                    {
                        this.unitPhrase = "There is an ambulance needed for an incident that has been caused by an armed person driving a ";
                    }
                    else if (this.unitType == 5)
                    {
                        this.unitPhrase = "There is police needed for an incident that has been caused by ";
                    }
                    else
                    {
                        this.unitPhrase = "There is an incident that has been caused by an armed person driving a ";
                    }
                }
                else if (this.unitType == 5)
                {
                    this.unitPhrase = "There is police needed for an incident that has been caused by ";
                }
                else
                {
                    this.unitPhrase = "There is an suspect on foot, with weapons engaging ";
                }

                this.TTS_call.SpeakAsyncCancelAll();
                this.TTS_call.SpeakAsync(this.unitPhrase + ". You are still assigned to this call.");
                this.TTS_call.Rate = -2;
                this.EndCallout();
            }

            // F5 drops the call whatever the unit type. It speaks after a beep and a 1005 ms wait,
            // then removes the overlay, the five tick handlers and this key handler.
            if (e.Key == System.Windows.Forms.Keys.F5)
            {
                if (this.stationIndex == 0)
                {
                    if (this.unitType == 1)
                    {
                        this.unitPhrase = "A fire has been caused by ";
                    }
                    else if (this.unitType == 2)
                    {
                        this.unitPhrase = "There is an ambulance needed for an incident that has been caused by ";
                    }
                    else if (this.unitType == 5)
                    {
                        this.unitPhrase = "There is police needed for an incident that has been caused by ";
                    }
                    else
                    {
                        this.unitPhrase = "There is an incident that has been caused by ";
                    }
                }
                else if (this.stationIndex == 1)
                {
                    if (this.unitType == 1)
                    {
                        this.unitPhrase = "A fire has been caused by ";
                    }
                    else if (this.unitType == 2)
                    {
                        this.unitPhrase = "There is an ambulance needed for an incident that has been caused by an armed person driving a ";
                    }
                    else if (this.unitType == 5)
                    {
                        this.unitPhrase = "There is police needed for an incident that has been caused by ";
                    }
                    else
                    {
                        this.unitPhrase = "There is an incident that has been caused by an armed person driving a ";
                    }
                }
                else if (this.unitType == 5)
                {
                    this.unitPhrase = "There is police needed for an incident that has been caused by ";
                }
                else
                {
                    this.unitPhrase = "There is an suspect on foot, with weapons engaging ";
                }

                this.beepSound.Play();

                this.Wait(1005);
                this.TTS_call.SpeakAsync(this.unitPhrase +
                                    ", you are now unassigned to this call.");
                this.TTS_call.Rate = -2;
                this.PerFrameDrawing -= this.OnPerFrameDrawingCalloutInfo;
                this.calloutInfoVisible = false;

                this.Tick -= this.OnInjuredPersonTick;
                this.Tick -= this.OnRedispatchedVictimTick;
                this.Tick -= this.OnVictimInBuildingTick;
                this.Tick -= this.OnStreetPatientTick;
                this.Tick -= this.OnNavigationPointTick;
                this.KeyDown -= this.OnCallKeyDown;

                // Clearing these flags resets the call so that StartInjuredPersonCall can announce a new one.
                // Setting the last flag true marks the call as abandoned for code that checks it.
                this.calloutAssigned = false;
                this.sceneFireStarted = false;
                this.calloutActive = false;
                this.arrivedOnScene = false;
                // calloutAssigned is now false, so StartInjuredPersonCall skips its whole body
                // until calloutAssigned is set true again. Clearing calloutActive also means the
                // next call gets a full announcement and a new marker.
                this.unitAvailable = true;
                if (Game.Exists(this.calloutBlip))
                {
                    this.calloutBlip.Delete();
                }

                // If a target ped exists, it is first taken out of any vehicle it is in, then
                // released with NoLongerNeeded so this script no longer holds it.
                if (Game.Exists(this.ped_target))
                {
                    if (this.ped_target.isInVehicle())
                    {
                        this.ped_target.LeaveVehicle();
                    }

                    this.ped_target.NoLongerNeeded();
                }
            }
        }
    }
}
