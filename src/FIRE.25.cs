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
        /// Undoes what OntickActor sets up: the drawing and key handlers, the two native calls on
        /// the stored handle and the marker. The call flags are cleared here so the next call
        /// starts fresh.
        /// </summary>
        void c202ef00ae8ef1d5e5dd3c831277175e2()
        {
            PerFrameDrawing -= c5f3dffb5a29498c0ea5ddfa6a1993052;

            ca40ae7eaa8ee858f8bfc965b9413ccce = false;
            KeyDown -= c0955840f35281faa8bee67e0e538e91b;
            sceneFireStarted = false;

            Function.Call("LEARN_TO_READ", roomHandle);

            Function.Call("Ponyisfine", roomHandle);

            c3a2698c260db1ea667ab3440bfa27027 = false;
            c9f5bc6ce279a8bf0bb3a7fadead26367 = false;
            cc10f56ee0239f5d276fc7efa771c927c = false;
            cf3b38a6fdb8d0646422030ed042ba533 = true;
            // The marker may never have been created, or may already be gone, so it is only
            // deleted when it still exists.
            if (Game.Exists(c1e69ca3fcb1068a8215eccc2293765f6)) c1e69ca3fcb1068a8215eccc2293765f6.Delete();
        }
        void c2d54aef3fead22802b1880ca5459e0f1()
        {
            if (onMission)
            {
                if (c3a2698c260db1ea667ab3440bfa27027)
                {
                    KeyDown -= c0955840f35281faa8bee67e0e538e91b;
                    KeyDown += c0955840f35281faa8bee67e0e538e91b;
                    // The station name depends on two values. A value of 5 in
                    // cc2466cce5a5dab554c6848e7da8a599a always gives Abbot Street, whatever
                    // cd4ffc3a00a5d8764348d0b6d127ee5b3 holds. Any combination not listed falls
                    // back to the last name in its branch.
                    if (cd4ffc3a00a5d8764348d0b6d127ee5b3 == 0)
                    {
                        if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                        {
                            unitPhrase = "BZNRD Bellintegrate";
                        }
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                        {
                            unitPhrase = "BZNRD Gromholzweg";
                        }
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                        {
                            unitPhrase = "BZNRD Abbot Street";
                        }
                        else
                        {
                            unitPhrase = "FD Sandy B";
                        }
                    }
                    else if (cd4ffc3a00a5d8764348d0b6d127ee5b3 == 1)
                    {
                        if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                        {
                            unitPhrase = "BZNRD Bellintegrate Altdamm";
                        }
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                        {
                            unitPhrase = "BZNRD Gromholzweg West";
                        }
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                        {
                            unitPhrase = "BZNRD Abbot Street";
                        }
                        else
                        {
                            unitPhrase = "FD Sandy B";
                        }
                    }
                    else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                    {
                        unitPhrase = "BZNRD Abbot Street";
                    }
                    else
                    {
                        unitPhrase = "BZNRD Grapeseed";
                    }

                    // This flag is set true further down once the marker is placed, so the
                    // location, announcement, marker and drawing run only on the first pass of a
                    // call until stop clears the flag.
                    if (!c9f5bc6ce279a8bf0bb3a7fadead26367)
                    {
                        ChooseFireLocation(unitPhrase, "Ziel");
                        var vect75 = Player.Character.Position;
                        // These are three fixed points, each with a 45-unit radius. Inside any of them
                        // the station-specific tone sequence plays; elsewhere the shorter sequence
                        // plays.
                        if (vect75.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45f
                            || vect75.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45f
                            || vect75.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45f)
                        {

                            if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                            {
                                ce6b1e8bd16f7439043d517188b3457ac.Play();
                                // The blocking wait lets the tone play out before the speech starts
                                // over it.
                                Wait(1005);
                                TTS_call.SpeakAsync("ENNUL " + locationText);
                                TTS_call.Rate = -3;
                            }
                            else
                            {
                                c13867f6dcbe8cd5e98a1ba23f4bfb3ae.Play();
                                // The first tone needs 2020 ms before the station tone chosen below;
                                // 1080 ms more pass before speaking.
                                Wait(2020);
                                // Values 1 to 3 each have their own sound; every other value,
                                // including 0, uses the default.
                                switch (cc2466cce5a5dab554c6848e7da8a599a)
                                {
                                    case 1:
                                        cc7f92d15df51fda53df04f55aa5273f7.Play();
                                        break;
                                    case 2:
                                        ceee5606292eb7cb5cba057ca86016c43.Play();
                                        break;
                                    case 3:
                                        c06fd0098300d1a579f8cc22f2659b5e0.Play();
                                        break;
                                    default:
                                        cb011bff493f1fdfc0275d4aa0e8686e0.Play();
                                        break;
                                }
                                Wait(1080);
                                TTS_call.SpeakAsync(locationText);
                                TTS_call.Rate = -3;
                            }

                        }
                        else
                        {
                            ce6b1e8bd16f7439043d517188b3457ac.Play();
                            Wait(1005);
                            TTS_call.SpeakAsync("OPPfff" + locationText);
                            TTS_call.Rate = -3;
                        }

                        // The marker is placed at the stored call coordinates, and the route to it is
                        // switched on. stop deletes it through this same field.
                        c1e69ca3fcb1068a8215eccc2293765f6 = Blip.AddBlip(new Vector3(x, y, z));
                        c1e69ca3fcb1068a8215eccc2293765f6.Icon = (BlipIcon)3;
                        c1e69ca3fcb1068a8215eccc2293765f6.Color = (BlipColor)9;
                        c1e69ca3fcb1068a8215eccc2293765f6.Name = "Ziel";
                        c1e69ca3fcb1068a8215eccc2293765f6.Friendly = true;
                        c1e69ca3fcb1068a8215eccc2293765f6.RouteActive = true;
                        c9f5bc6ce279a8bf0bb3a7fadead26367 = true;
                        PerFrameDrawing += c5f3dffb5a29498c0ea5ddfa6a1993052;
                        ca40ae7eaa8ee858f8bfc965b9413ccce = true;
                    }
                }
            }
            // This runs on every tick, outside both flag checks. The handle is kept in a field so
            // that stop can pass the same value to its two native calls.
            roomHandle = Function.Call<int>(Strings.Get(5084));
            Function.Call(Strings.Get(15760), roomHandle, Strings.Get(15809), x, y, z);

            // A 10 ms interval makes the script poll roughly every frame. Removing the tick
            // handler first keeps one copy, as with the key handler above.
            Interval = 10;
            Tick -= ontickActorIgnore;
            Tick += ontickActorIgnore;
        }
    }
}
