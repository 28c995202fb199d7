/*
 * Sets up two kinds of fire call: a burning vehicle at one of three fixed scenes, and a fire at a
 * street position. It also watches the vehicle scene until the player arrives. Each start method
 * needs the mission and assignment flags, rebinds the shared key handler and picks a spoken unit
 * phrase from stationIndex and unitType. Only while calloutActive is false does it fill the shared
 * callout coordinates and texts, play a dispatch announcement, add a red route blip and hook the
 * per-frame info drawing. The vehicle call then spawns and ignites a car and attaches
 * OnVehicleFireSceneTick, which sets off explosions within 30 units and, within 15, announces
 * arrival and detaches itself; the street call attaches OnStreetFireSceneTick instead. All flags,
 * coordinates, texts, the blip and the vehicle live in fields of the partial Fire class.
 */
using System;
using GTA;
using System.Windows.Forms;
using GTA.Native;
using System.Media;
using System.Speech.Synthesis;
namespace fire
{
    public partial class Fire : GTA.Script
    {
        /// <summary>
        /// Starts a vehicle fire call by writing the shared fields unitPhrase, calloutX/Y/Z,
        /// calloutHeading, the two texts, calloutBlip and calloutVehicle. The tick handler attached
        /// at the end reads these fields, so they must be filled before it first runs.
        /// </summary>
        private void StartVehicleFireCall()
        {
            // Runs only when both flags are set. Each branch below picks the unit phrase from two
            // selectors: the outer one is stationIndex, the inner one is unitType. Selector value 5
            // always maps to the same phrase (824), whatever the outer value is.
            if(this.onMission && this.calloutAssigned)
            {
                // Removing the key handler first keeps one copy when the call is drawn again.
                this.KeyDown -= new GTA.KeyEventHandler(this.OnFireCallKeyDown);
                this.KeyDown += new GTA.KeyEventHandler(this.OnFireCallKeyDown);
                // Example: stationIndex 1 with unitType 3 falls to the last inner else and gives
                // text 900. stationIndex 2, or any other value such as 7, skips the inner tables,
                // so unitType 1 there gives 919.
                if(this.stationIndex == 0)
                {
                    if(this.unitType == 1)
                    {
                        this.unitPhrase = A.Texts.Get(780);
                    }
                    else if(this.unitType == 2)
                    {
                        this.unitPhrase = A.Texts.Get(805);
                    }
                    else if(this.unitType == 5)
                    {
                        this.unitPhrase = A.Texts.Get(824);
                    }
                    else
                    {
                        this.unitPhrase = A.Texts.Get(841);
                    }
                }
                else if(this.stationIndex == 1)
                {
                    if(this.unitType == 1)
                    {
                        this.unitPhrase = A.Texts.Get(858);
                    }
                    else if(this.unitType == 2)
                    {
                        this.unitPhrase = A.Texts.Get(881);
                    }
                    else if(this.unitType == 5)
                    {
                        this.unitPhrase = A.Texts.Get(824);
                    }
                    else
                    {
                        this.unitPhrase = A.Texts.Get(900);
                    }
                }
                else if(this.unitType == 5)
                {
                    this.unitPhrase = A.Texts.Get(824);
                }
                else
                {
                    this.unitPhrase = A.Texts.Get(919);
                }

                // The scene coordinates, heading and announcement texts are assigned, and the call
                // is announced, marked and its vehicle spawned, only while no call is active. When
                // a call is active, the values from the previous call are reused. An outer
                // selector value other than 0, 1 or 2 leaves the coordinates as they were before.
                if(this.calloutActive == false)
                {
                    // Each known station index fixes one scene point and heading. Both texts are
                    // built as a shared prefix (58957 or 59299), then unitPhrase, then a
                    // scene-specific suffix. For an unknown index the two texts also keep their
                    // previous values, like the coordinates.
                    if(this.stationIndex == 0)
                    {
                        this.calloutX = 106.538f;
                        this.calloutY = 1142.18f;
                        this.calloutZ = 14.3066f;
                        this.calloutHeading = 184.15f;
                        this.calloutDescription = A.Texts.Get(58957) +  unitPhrase + A.Texts.Get(59129);
                        this.locationText = A.Texts.Get(59299) +  unitPhrase + A.Texts.Get(59328);
                    }
                    else
                    {
                        if(this.stationIndex == 1)
                        {
                            this.calloutX = -478.079f;
                            this.calloutY = -211.991f;
                            this.calloutZ = 7.5021f;
                            this.calloutHeading = 359.3f;
                            this.calloutDescription = A.Texts.Get(58957) +  unitPhrase + A.Texts.Get(59468);
                            this.locationText = A.Texts.Get(59299) +  unitPhrase + A.Texts.Get(59648);
                        }
                        else if(this.stationIndex == 2)
                        {
                            this.calloutX = -434.243f;
                            this.calloutY = -23.2606f;
                            this.calloutZ = 9.61618f;
                            this.calloutHeading = 359.17f;
                            this.calloutDescription = A.Texts.Get(58957) +  unitPhrase + A.Texts.Get(59798);
                            this.locationText = A.Texts.Get(59299) +  unitPhrase + A.Texts.Get(59978);
                        }
                    }
                    // Three fixed points decide the announcement style. Within 45 units of any of
                    // them, units other than 5 get the full dispatch tone sequence, while unit 5
                    // gets a beep and prefix 15676. A player farther than 45 from all three gets a
                    // beep and prefix 54443. The | operator evaluates all three distances every
                    // time. Example: a player 40 units from the second point takes the near
                    // branch.
                    Vector3 playerpos = Player.Character.Position;
                    if(playerpos.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45 | Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45 | Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45)
                    {
                        if(this.unitType == 5)
                        {
                            this.beepSound.Play();
                            Wait(1005);
                            TTS_call.SpeakAsync(A.Texts.Get(15676) +  this.locationText);
                            // The rate of -3 is set on the shared synthesizer after the speech
                            // request and stays set for later speech.
                            TTS_call.Rate = -3;

                        }else{
                            // Dispatch timing: start tone, a 2020 ms wait, then a unit tone chosen
                            // by unitType (1, 2, 3, or the rescue tone for any other value), then
                            // 1080 ms more. Speech therefore begins about 3.1 s after the first
                            // tone, and this method is held by Wait for that whole time.
                            this.dispatchStartSound.Play();
                            Wait(2020);
                            if(this.unitType == 1)
                            {
                                this.batDispatchSound.Play();
                            }
                            else if(this.unitType == 2)
                            {
                                this.engineDispatchSound.Play();
                            }
                            else if(this.unitType == 3)
                            {
                                this.ladderDispatchSound.Play();
                            }
                            else
                            {
                                this.rescueDispatchSound.Play();
                            }
                            Wait(1080);
                            this.TTS_call.SpeakAsync(locationText);
                            this.TTS_call.Rate = -3;

                        }
                    }
                    else
                    {
                        this.beepSound.Play();
                        Wait(1005);
                        TTS_call.SpeakAsync(A.Texts.Get(54443) +  this.locationText);
                        TTS_call.Rate = -3;
                    }

                    // The blip marks the stored scene point with a route. It is the same blip
                    // OnVehicleFireSceneTick deletes when the player arrives.
                    this.calloutBlip = GTA.Blip.AddBlip(new Vector3(this.calloutX, this.calloutY, this.calloutZ));
                    this.calloutBlip.Icon = BlipIcon.Misc_Objective;
                    this.calloutBlip.Color = BlipColor.Red;
                    this.calloutBlip.Name = A.Texts.Get(60128);
                    this.calloutBlip.Friendly = true;
                    this.calloutBlip.RouteActive = true;
                    // From here on, a repeat call only refreshes unitPhrase and the handlers,
                    // because this whole block is skipped while calloutActive is true.
                    this.calloutActive = true;
                    int attempt;
                    this.calloutVehicle = World.CreateVehicle(new Vector3(this.calloutX, this.calloutY, this.calloutZ));
                    // Polls up to 600 times with a 5 ms wait between checks, about 3000 ms of
                    // waiting in all, and stops at the first check where the vehicle exists.
                    for (attempt = 0; attempt < 600; attempt++)
                    {
                        if(Game.Exists(this.calloutVehicle))
                        {
                            break;
                        }
                        else
                        {
                            Wait(5);
                        }
                    }

                    if(!Game.Exists(this.calloutVehicle))
                    {
                        // If the vehicle did not appear, a message shows for 3000 ms and the call is
                        // called off through EndFireCall, which clears its flags and removes its blip and
                        // key handler. No drawing or tick handler is set up for it.
                        Function.Call(A.Texts.Get(167), A.Texts.Get(240), A.Texts.Get(40326), 3000, 1);
                        this.EndFireCall();
                        return;
                    }
                    else
                    {
                        // Heading and ground placement are applied before any fire is started.
                        // This way the three GetOffsetPosition fires at the end are taken in the
                        // vehicle's final local frame: offset (0, 0.5, 0.2) is half a unit along
                        // its local Y axis and 0.2 up.
                        this.calloutVehicle.isRequiredForMission = true;
                        this.calloutVehicle.Heading = this.calloutHeading;
                        this.calloutVehicle.PlaceOnGroundProperly();
                        this.calloutVehicle.isOnFire = true;
                        // One fire starts at the exact vehicle position, then fifteen more at
                        // points from Around with radii between 0.01 and 1.0. All of them start
                        // within about one unit of the vehicle.
                        World.StartFire(this.calloutVehicle.Position);
                        World.StartFire(this.calloutVehicle.Position.Around(0.01f), 20, 25);
                        World.StartFire(this.calloutVehicle.Position.Around(0.02f), 20, 25);
                        World.StartFire(this.calloutVehicle.Position.Around(0.03f), 20, 25);
                        World.StartFire(this.calloutVehicle.Position.Around(0.08f), 20, 25);
                        World.StartFire(this.calloutVehicle.Position.Around(0.03f), 20, 25);
                        World.StartFire(this.calloutVehicle.Position.Around(0.04f), 20, 25);
                        World.StartFire(this.calloutVehicle.Position.Around(0.05f), 20, 25);
                        World.StartFire(this.calloutVehicle.Position.Around(0.06f), 20, 25);
                        World.StartFire(this.calloutVehicle.Position.Around(0.07f), 20, 25);
                        World.StartFire(this.calloutVehicle.Position.Around(0.1f), 20, 25);
                        World.StartFire(this.calloutVehicle.Position.Around(0.2f), 20, 25);
                        World.StartFire(this.calloutVehicle.Position.Around(0.25f), 20, 25);
                        World.StartFire(this.calloutVehicle.Position.Around(0.5f), 20, 25);
                        World.StartFire(this.calloutVehicle.Position.Around(0.6f), 20, 25);
                        World.StartFire(this.calloutVehicle.Position.Around(1.0f), 20, 25);
                        World.StartFire(this.calloutVehicle.GetOffsetPosition(new Vector3(0.0f, 0.5f, 0.2f)), 20, 25);
                        World.StartFire(this.calloutVehicle.GetOffsetPosition(new Vector3(0.0f, 0.3f, 0.3f)), 35, 35);
                        World.StartFire(this.calloutVehicle.GetOffsetPosition(new Vector3(0.0f, 0.1f, 0.2f)), 35, 35);
                    }

                    this.PerFrameDrawing += new GTA.GraphicsEventHandler(this.OnPerFrameDrawingCalloutInfo);
                    this.calloutInfoVisible = true;
                }
            }
            // The tick handler is attached with a 10 ms interval, whether or not the call was
            // started above; one copy is kept.
            this.Interval = 10;
            this.Tick -= new System.EventHandler(this.OnVehicleFireSceneTick);
            this.Tick += new System.EventHandler(this.OnVehicleFireSceneTick);
        }

        /// <summary>
        /// Runs every 10 ms tick after StartVehicleFireCall, using two distance stages against the
        /// stored scene point. Within 30 units it sets off four explosions once, guarded by
        /// sceneFireStarted. Within 15 units it handles arrival once, guarded by arrivedOnScene,
        /// and then detaches itself. Example: a player moving from 40 to 12 units in a single tick
        /// passes both tests in the same run, explosions first.
        /// </summary>
        private void OnVehicleFireSceneTick(object sender, EventArgs e)
        {
            if( this.sceneFireStarted == false)
            {
                Vector3 playerpos = Player.Character.Position;
                if(playerpos.DistanceTo(new Vector3(this.calloutX, this.calloutY, this.calloutZ)) < 30)
                {
                    this.sceneFireStarted = true;
                    // The explosions centre on the vehicle's current position, not the stored
                    // scene point. One is at the vehicle itself and three are at points from
                    // Around with radii 0.3, 0.6 and 0.9.
                    World.AddExplosion(this.calloutVehicle.Position, ExplosionType.Default, 98.0f);
                    World.AddExplosion(this.calloutVehicle.Position.Around(0.3f), ExplosionType.Default, 98.0f);
                    World.AddExplosion(this.calloutVehicle.Position.Around(0.6f), ExplosionType.Default, 98.0f);
                    World.AddExplosion(this.calloutVehicle.Position.Around(0.9f), ExplosionType.Default, 98.0f);
                }
            }
            // This check runs whether or not the first stage fired in this tick. The flag stops it
            // from repeating while the handler is still attached.
            if(Player.Character.Position.DistanceTo(new Vector3(this.calloutX, this.calloutY, this.calloutZ)) < 15 && this.arrivedOnScene == false)
            {
                this.calloutBlip.Delete();
                this.arrivedOnScene = true;
                this.beepSound.Play();
                Wait(1005);
                // The unit phrase is rebuilt with the same table as StartVehicleFireCall. Any
                // change to unitType or stationIndex since the start therefore shows in the
                // arrival line.
                if(this.stationIndex == 0)
                {
                    if(this.unitType == 1)
                    {
                        this.unitPhrase = A.Texts.Get(780);
                    }
                    else if(this.unitType == 2)
                    {
                        this.unitPhrase = A.Texts.Get(805);
                    }
                    else if(this.unitType == 5)
                    {
                        this.unitPhrase = A.Texts.Get(824);
                    }
                    else
                    {
                        this.unitPhrase = A.Texts.Get(841);
                    }
                }
                else if(this.stationIndex == 1)
                {
                    if(this.unitType == 1)
                    {
                        this.unitPhrase = A.Texts.Get(858);
                    }
                    else if(this.unitType == 2)
                    {
                        this.unitPhrase = A.Texts.Get(881);
                    }
                    else if(this.unitType == 5)
                    {
                        this.unitPhrase = A.Texts.Get(824);
                    }
                    else
                    {
                        this.unitPhrase = A.Texts.Get(900);
                    }
                }
                else if(this.unitType == 5)
                {
                    this.unitPhrase = A.Texts.Get(824);
                }
                else
                {
                    this.unitPhrase = A.Texts.Get(919);
                }
                this.TTS_call.SpeakAsync(this.unitPhrase + A.Texts.Get(58537));
                this.TTS_call.Rate = -3;
                // Shows text 58600 for 4000 ms through the same native call used for the spawn
                // failure message.
                Function.Call(A.Texts.Get(167), A.Texts.Get(240), A.Texts.Get(58600), 4000, 1);
                // Detaching here ends the tick work. sceneFireStarted and arrivedOnScene stay
                // true, and StartVehicleFireCall does not reset them. A later vehicle call runs
                // neither stage unless they are reset elsewhere first.
                this.Tick -= new System.EventHandler(this.OnVehicleFireSceneTick);
            }
        }

        /// <summary>
        /// Starts a street fire call. Unlike the vehicle call, the two flag checks are nested and
        /// no vehicle or fire is created here. OnStreetFireSceneTick is attached only inside the
        /// calloutActive block, so a repeat call while a call is active adds no tick handler.
        /// </summary>
        private void StartStreetFireCall()
        {
            if(this.onMission)
            {
                if(this.calloutAssigned)
                {
                    // Removing the key handler first keeps one copy when the call is drawn again.
                    this.KeyDown -= new GTA.KeyEventHandler(this.OnFireCallKeyDown);
                    this.KeyDown += new GTA.KeyEventHandler(this.OnFireCallKeyDown);
                    if(this.stationIndex == 0)
                    {
                        // Same selector layout as the vehicle call, except that unitType 1 gives
                        // text 54282 for stations 0 and 1. Any other station still gives 824 or
                        // 919.
                        if(this.unitType == 1)
                        {
                            this.unitPhrase = A.Texts.Get(54282);
                        }
                        else if(this.unitType == 2)
                        {
                            this.unitPhrase = A.Texts.Get(805);
                        }
                        else if(this.unitType == 5)
                        {
                            this.unitPhrase = A.Texts.Get(824);
                        }
                        else
                        {
                            this.unitPhrase = A.Texts.Get(841);
                        }
                    }
                    else if(this.stationIndex == 1)
                    {
                        if(this.unitType == 1)
                        {
                            this.unitPhrase = A.Texts.Get(54282);
                        }
                        else if(this.unitType == 2)
                        {
                            this.unitPhrase = A.Texts.Get(881);
                        }
                        else if(this.unitType == 5)
                        {
                            this.unitPhrase = A.Texts.Get(824);
                        }
                        else
                        {
                            this.unitPhrase = A.Texts.Get(900);
                        }
                    }
                    else if(this.unitType == 5)
                    {
                        this.unitPhrase = A.Texts.Get(824);
                    }
                    else
                    {
                        this.unitPhrase = A.Texts.Get(919);
                    }
                    if(this.calloutActive == false)
                    {
                        // Called only while no call is active, before the location is moved to the
                        // street. The street, blip, drawing, announcement and tick handler below
                        // are set up only then too.
                        this.PickCalloutPoint(unitPhrase, A.Texts.Get(60151));
                        // GetNextPositionOnStreet is asked for a street point near the current
                        // calloutX, calloutY and calloutZ. The result then overwrites those three
                        // fields, so the street tick handler and any later distance check use the
                        // street point rather than the first one.
                        this.calloutStreetPosition = World.GetNextPositionOnStreet(new Vector3(this.calloutX, this.calloutY, this.calloutZ));
                        Wait(100);
                        this.calloutX = this.calloutStreetPosition.X;
                        this.calloutY = this.calloutStreetPosition.Y;
                        this.calloutZ = this.calloutStreetPosition.Z;
                        // Both texts embed the street name of the chosen point, looked up once for
                        // each text. The description and the spoken location therefore name the
                        // same street.
                        this.calloutDescription = A.Texts.Get(60176) +  unitPhrase + A.Texts.Get(58169) + World.GetStreetName(calloutStreetPosition) + A.Texts.Get(58232);
                        this.locationText = A.Texts.Get(60352) +  unitPhrase + A.Texts.Get(58237) + World.GetStreetName(calloutStreetPosition);
                        this.calloutBlip = GTA.Blip.AddBlip(calloutStreetPosition);
                        this.calloutBlip.Icon = BlipIcon.Misc_Objective;
                        this.calloutBlip.Color = BlipColor.Red;
                        this.calloutBlip.Name = A.Texts.Get(60151);
                        this.calloutBlip.Friendly = true;
                        this.calloutBlip.RouteActive = true;
                        this.calloutActive = true;
                        // A draw handler is added once per call.
                        this.PerFrameDrawing += new GTA.GraphicsEventHandler(this.OnPerFrameDrawingCalloutInfo);
                        this.calloutInfoVisible = true;
                        Vector3 playerpos = Player.Character.Position;
                        // Same announcement choice and timing as the vehicle call. Unit 5 near any
                        // of the three fixed points, or any unit farther than 45 units from all of
                        // them, gets the beep path; other units near a point get the dispatch
                        // tones.
                        if(playerpos.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45 | Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45 | Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45)
                        {
                            if(this.unitType == 5)
                            {
                                this.beepSound.Play();
                                Wait(1005);
                                TTS_call.SpeakAsync(A.Texts.Get(15676) +  this.locationText);
                                TTS_call.Rate = -3;

                            }else{
                                this.dispatchStartSound.Play();
                                Wait(2020);
                                if(this.unitType == 1)
                                {
                                    this.batDispatchSound.Play();
                                }
                                else if(this.unitType == 2)
                                {
                                    this.engineDispatchSound.Play();
                                }
                                else if(this.unitType == 3)
                                {
                                    this.ladderDispatchSound.Play();
                                }
                                else
                                {
                                    this.rescueDispatchSound.Play();
                                }
                                Wait(1080);
                                this.TTS_call.SpeakAsync(this.locationText);
                                this.TTS_call.Rate = -3;

                            }
                        }
                        else
                        {
                            this.beepSound.Play();
                            Wait(1005);
                            this.TTS_call.SpeakAsync(A.Texts.Get(54443) +  locationText);
                            this.TTS_call.Rate = -3;
                        }
                        // The 10 ms interval matches the vehicle call. The street tick handler is
                        // added here with a plain +=, once per started call, since this block runs
                        // only when calloutActive was false.
                        this.Interval = 10;
                        this.Tick += new System.EventHandler(this.OnStreetFireSceneTick);
                    }
                }
            }
        }
    }
}
