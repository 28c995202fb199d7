using System.Drawing;
using System.Media;
using System.Windows.Forms;
using GTA;
using GTA.Native;

namespace fire
{
    public partial class Fire : GTA.Script
    {
        /// <summary>
        /// Undoes what StartNamedUnitBuildingFireCall sets up: the drawing and key handlers, the two native calls on
        /// the stored handle and the marker. The call flags are cleared here so the next call
        /// starts fresh.
        /// </summary>
        void EndFireCall()
        {
            PerFrameDrawing -= OnPerFrameDrawingCalloutInfo;

            calloutInfoVisible = false;
            KeyDown -= OnFireCallKeyDown;
            sceneFireStarted = false;

            Function.Call("LEARN_TO_READ", roomHandle);

            Function.Call("Ponyisfine", roomHandle);

            calloutAssigned = false;
            calloutActive = false;
            arrivedOnScene = false;
            unitAvailable = true;
            // The marker may never have been created, or may already be gone, so it is only
            // deleted when it still exists.
            if (Game.Exists(calloutBlip)) calloutBlip.Delete();
        }
        void StartNamedUnitBuildingFireCall()
        {
            if (onMission)
            {
                if (calloutAssigned)
                {
                    KeyDown -= OnFireCallKeyDown;
                    KeyDown += OnFireCallKeyDown;
                    // The station name depends on two values. A value of 5 in
                    // unitType always gives Abbot Street, whatever
                    // stationIndex holds. Any combination not listed falls
                    // back to the last name in its branch.
                    if (stationIndex == 0)
                    {
                        if (unitType == 1)
                        {
                            unitPhrase = "BZNRD Bellintegrate";
                        }
                        else if (unitType == 2)
                        {
                            unitPhrase = "BZNRD Gromholzweg";
                        }
                        else if (unitType == 5)
                        {
                            unitPhrase = "BZNRD Abbot Street";
                        }
                        else
                        {
                            unitPhrase = "FD Sandy B";
                        }
                    }
                    else if (stationIndex == 1)
                    {
                        if (unitType == 1)
                        {
                            unitPhrase = "BZNRD Bellintegrate Altdamm";
                        }
                        else if (unitType == 2)
                        {
                            unitPhrase = "BZNRD Gromholzweg West";
                        }
                        else if (unitType == 5)
                        {
                            unitPhrase = "BZNRD Abbot Street";
                        }
                        else
                        {
                            unitPhrase = "FD Sandy B";
                        }
                    }
                    else if (unitType == 5)
                    {
                        unitPhrase = "BZNRD Abbot Street";
                    }
                    else
                    {
                        unitPhrase = "BZNRD Grapeseed";
                    }

                    // This flag is set true further down once the marker is placed, so the
                    // location, announcement, marker and drawing run only on the first pass of a
                    // call until EndFireCall clears the flag.
                    if (!calloutActive)
                    {
                        ChooseFireLocation(unitPhrase, "Ziel");
                        var playerPosition = Player.Character.Position;
                        // These are three fixed points, each with a 45-unit radius. Inside any of them
                        // the station-specific tone sequence plays; elsewhere the shorter sequence
                        // plays.
                        if (playerPosition.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45f
                            || playerPosition.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45f
                            || playerPosition.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45f)
                        {

                            if (unitType == 5)
                            {
                                beepSound.Play();
                                // The blocking wait lets the tone play out before the speech starts
                                // over it.
                                Wait(1005);
                                TTS_call.SpeakAsync("ENNUL " + locationText);
                                TTS_call.Rate = -3;
                            }
                            else
                            {
                                dispatchStartSound.Play();
                                // The first tone needs 2020 ms before the station tone chosen below;
                                // 1080 ms more pass before speaking.
                                Wait(2020);
                                // Values 1 to 3 each have their own sound; every other value,
                                // including 0, uses the default.
                                switch (unitType)
                                {
                                    case 1:
                                        batDispatchSound.Play();
                                        break;
                                    case 2:
                                        engineDispatchSound.Play();
                                        break;
                                    case 3:
                                        ladderDispatchSound.Play();
                                        break;
                                    default:
                                        rescueDispatchSound.Play();
                                        break;
                                }
                                Wait(1080);
                                TTS_call.SpeakAsync(locationText);
                                TTS_call.Rate = -3;
                            }

                        }
                        else
                        {
                            beepSound.Play();
                            Wait(1005);
                            TTS_call.SpeakAsync("OPPfff" + locationText);
                            TTS_call.Rate = -3;
                        }

                        // The marker is placed at the stored call coordinates, and the route to it is
                        // switched on. EndFireCall deletes it through this same field.
                        calloutBlip = Blip.AddBlip(new Vector3(calloutX, calloutY, calloutZ));
                        calloutBlip.Icon = (BlipIcon)3;
                        calloutBlip.Color = (BlipColor)9;
                        calloutBlip.Name = "Ziel";
                        calloutBlip.Friendly = true;
                        calloutBlip.RouteActive = true;
                        calloutActive = true;
                        PerFrameDrawing += OnPerFrameDrawingCalloutInfo;
                        calloutInfoVisible = true;
                    }
                }
            }
            // This runs on every tick, outside both flag checks. The handle is kept in a field so
            // that EndFireCall can pass the same value to its two native calls.
            roomHandle = Function.Call<int>(Strings.Get(5084));
            Function.Call(Strings.Get(15760), roomHandle, Strings.Get(15809), calloutX, calloutY, calloutZ);

            // A 10 ms interval makes the script poll roughly every frame. Removing the tick
            // handler first keeps one copy, as with the key handler above.
            Interval = 10;
            Tick -= OnNamedUnitBuildingFireSceneTick;
            Tick += OnNamedUnitBuildingFireSceneTick;
        }
    }
}
