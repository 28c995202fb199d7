using System;
using System.Drawing;
using System.Windows.Forms;
using System.Speech.Synthesis;
using GTA;
using GTA.Native;
using System.IO.Ports;

namespace fire
{
    public partial class Fire : Script
    {
        void ce7204854fd4a519f49d1573500ac0606(object sender, EventArgs e)
        {
            int index;
            var position = this.Player.Character.Position;
            // Arrival at the call location: this block runs only once per call, because the flag
            // set below stays true until the failure path clears it.
            if (position.DistanceTo(new Vector3(x, y, z)) < 15)
            {
                if (!cc10f56ee0239f5d276fc7efa771c927c)
                {
                    // The call-location blip is deleted before the same field is reused for the
                    // injured person's blip, so the old marker does not stay on the map.
                    c1e69ca3fcb1068a8215eccc2293765f6.Delete();
                    // The flag is set before the Wait calls so that later ticks do not re-enter
                    // this block while this one is still waiting.
                    cc10f56ee0239f5d276fc7efa771c927c = true;
                    ce6b1e8bd16f7439043d517188b3457ac.Play();
                    Wait(1005);
                    // The text chosen here depends on two selectors. For selector values 0 and 1
                    // the inner value picks among 1, 2, 5 and a fallback. Any other outer value
                    // only tells 5 apart from the rest.
                    if (cd4ffc3a00a5d8764348d0b6d127ee5b3 == 0)
                    {
                        if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                        {
                            unitPhrase = Strings.Get(54282);
                        }
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                        {
                            unitPhrase = Strings.Get(805);
                        }
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                        {
                            unitPhrase = Strings.Get(824);
                        }
                        else
                        {
                            unitPhrase = Strings.Get(841);
                        }

                    }
                    else if (cd4ffc3a00a5d8764348d0b6d127ee5b3 == 1)
                    {
                        if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                        {
                            unitPhrase = Strings.Get(54282);
                        }
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                        {
                            unitPhrase = Strings.Get(881);
                        }
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                        {
                            unitPhrase = Strings.Get(824);
                        }
                        else
                        {
                            unitPhrase = Strings.Get(900);
                        }
                    }
                    else
                    {
                        if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                        {
                            unitPhrase = Strings.Get(824);
                        }
                        else
                        {
                            unitPhrase = Strings.Get(919);
                        }
                    }

                    // The speech is queued asynchronously, so the Rate set on the next line
                    // applies to later prompts, not necessarily to this one.
                    var arrivalPrompt = TTS_call.SpeakAsync(unitPhrase + Strings.Get(40551));
                    TTS_call.Rate = -3;
                    string function = Strings.Get(167);
                    Function.Call(function, Strings.Get(240), Strings.Get(57640), 4000, 1);
                    // The ped is placed on the ground at the stored victim coordinates.
                    victimPed = World.CreatePed(new Vector3(fireX, fireY, fireZ).ToGround());
                    // This polls up to 600 times with a 5 ms wait each, so it waits at least about
                    // 3 seconds for the ped to exist before giving up.
                    for (index = 0; index < 600; index++)
                    {
                        if (Game.Exists(victimPed))
                            break;

                        Wait(5);
                    }

                    // If the ped never appears, the call is reset. Several state flags are cleared
                    // and another is set, the failure is shown and spoken, EndCallout detaches this
                    // tick handler, and the method returns before any blip is attached.
                    if (!Game.Exists(victimPed))
                    {
                        string errorFunction = Strings.Get(167);
                        Function.Call(errorFunction, Strings.Get(240), Strings.Get(55392), 3000, 1);
                        c3a2698c260db1ea667ab3440bfa27027 = false;
                        sceneFireStarted = false;
                        c9f5bc6ce279a8bf0bb3a7fadead26367 = false;
                        // Clearing the arrival flag allows this block to run again on the next
                        // call.
                        cc10f56ee0239f5d276fc7efa771c927c = false;
                        cf3b38a6fdb8d0646422030ed042ba533 = true;
                        var failPrompt = TTS_call.SpeakAsync(unitPhrase + Strings.Get(54967));
                        TTS_call.Rate = -2;
                        cd34e9453665926feca1de22f006c6684();
                        return;
                    }

                    // Marking the ped as required for the mission keeps the game from removing it
                    // while the call is running.
                    victimPed.isRequiredForMission = true;
                    victimPed.Visible = true;
                    // The blip follows the ped, so the route leads to the victim rather than to
                    // the fixed call point.
                    c1e69ca3fcb1068a8215eccc2293765f6 = Blip.AddBlip(victimPed);
                    c1e69ca3fcb1068a8215eccc2293765f6.Icon = BlipIcon.Health_Heart_Box;
                    c1e69ca3fcb1068a8215eccc2293765f6.Color = BlipColor.White;
                    c1e69ca3fcb1068a8215eccc2293765f6.Name = Strings.Get(55447);
                    c1e69ca3fcb1068a8215eccc2293765f6.Friendly = true;
                    c1e69ca3fcb1068a8215eccc2293765f6.RouteActive = true;
                    // A low health value makes the victim read as injured. The ped is frozen and
                    // kept on its looping animation so it stays where it was placed.
                    victimPed.Health = 25;
                    victimPed.Task.PlayAnimation(new AnimationSet(Strings.Get(1588)), Strings.Get(1603), 5.0f, AnimationFlags.Loop);
                    victimPed.Task.AlwaysKeepTask = true;
                    victimPed.FreezePosition = true;

                }
            }

            // This runs every tick, whether or not the player has just arrived.
            if (Game.Exists(victimPed))
            {
                if (Player.Character.Position.DistanceTo(victimPed.Position) < 6.5f)
                {
                    // Within 6.5 units the ped is moved into the player's current room, so it
                    // stays visible and reachable when the scene is indoors.
                    victimPed.CurrentRoom = Game.LocalPlayer.Character.CurrentRoom;
                }
            }
        }
        /// <summary>
        /// Sets up a new fire call when both enabling flags are true: it announces the call, adds
        /// the call-location blip and starts per-frame drawing. The tick handler is always
        /// attached, even when no call is started.
        /// </summary>
        void c59b66c267b49b6ac39349f75af2f84f0()
        {
            if (onMission)
            {
                if (c3a2698c260db1ea667ab3440bfa27027)
                {
                    // The key handler is added on every call that starts; removing it first
                    // keeps one copy.
                    KeyDown -= c0955840f35281faa8bee67e0e538e91b;
                    KeyDown += c0955840f35281faa8bee67e0e538e91b;
                    if (cd4ffc3a00a5d8764348d0b6d127ee5b3 == 0)
                    {

                        if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                        {
                            unitPhrase = Strings.Get(780);
                        }
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                        {
                            unitPhrase = Strings.Get(805);
                        }
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                        {
                            unitPhrase = Strings.Get(824);
                        }
                        else
                        {
                            unitPhrase = Strings.Get(841);
                        }
                    }
                    else if (cd4ffc3a00a5d8764348d0b6d127ee5b3 == 1)
                    {
                        if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                        {
                            unitPhrase = Strings.Get(858);
                        }
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                        {
                            unitPhrase = Strings.Get(881);
                        }
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                        {
                            unitPhrase = Strings.Get(824);
                        }
                        else
                        {
                            unitPhrase = Strings.Get(900);
                        }
                    }
                    else
                    {
                        if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                        {
                            unitPhrase = Strings.Get(824);
                        }
                        else
                        {
                            unitPhrase = Strings.Get(919);
                        }
                    }
                    // The callout box, announcement and blip come only once per call. The flag is
                    // set true after the blip is created and cleared again by the failure reset in
                    // tick.
                    if (!c9f5bc6ce279a8bf0bb3a7fadead26367)
                    {
                        ChooseFireLocation(unitPhrase, Strings.Get(58484));

                        var playerPosition = Player.Character.Position;
                        // Being within 45 units of any of these three fixed points selects a different
                        // announcement path from the generic radio prompt. The non-short-circuit |
                        // evaluates all three distance checks.
                        if (playerPosition.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45 | Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45 | Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45)
                        {
                            // Inner value 5 always uses the short tone followed by a spoken prompt,
                            // even near these points.
                            if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                            {
                                ce6b1e8bd16f7439043d517188b3457ac.Play();
                                Wait(1005);
                                var dispatchPrompt = TTS_call.SpeakAsync(Strings.Get(15676) + locationText);
                                TTS_call.Rate = -3;
                            }
                            else
                            {
                                c13867f6dcbe8cd5e98a1ba23f4bfb3ae.Play();
                                // The Wait calls space the sound clips so they play one after another
                                // before the speech starts.
                                Wait(2020);
                                if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                                {
                                    cc7f92d15df51fda53df04f55aa5273f7.Play();
                                }
                                else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                                {
                                    ceee5606292eb7cb5cba057ca86016c43.Play();
                                }
                                else if (cc2466cce5a5dab554c6848e7da8a599a == 3)
                                {
                                    c06fd0098300d1a579f8cc22f2659b5e0.Play();
                                }
                                else
                                {
                                    cb011bff493f1fdfc0275d4aa0e8686e0.Play();
                                }
                                Wait(1080);
                                var stationPrompt = TTS_call.SpeakAsync(locationText);
                                TTS_call.Rate = -3;
                            }
                        }

                        else
                        {
                            ce6b1e8bd16f7439043d517188b3457ac.Play();
                            Wait(1005);
                            var radioPrompt = TTS_call.SpeakAsync(Strings.Get(54443) + locationText);
                            TTS_call.Rate = -3;
                        }
                        // The call-location blip is placed at the same coordinates that tick checks
                        // with its 15-unit arrival radius.
                        c1e69ca3fcb1068a8215eccc2293765f6 = Blip.AddBlip(new Vector3(x, y, z));
                        c1e69ca3fcb1068a8215eccc2293765f6.Icon = BlipIcon.Building_Garage;
                        c1e69ca3fcb1068a8215eccc2293765f6.Color = BlipColor.Red;
                        c1e69ca3fcb1068a8215eccc2293765f6.Name = Strings.Get(58484);
                        c1e69ca3fcb1068a8215eccc2293765f6.Friendly = true;
                        c1e69ca3fcb1068a8215eccc2293765f6.RouteActive = true;
                        c9f5bc6ce279a8bf0bb3a7fadead26367 = true;
                        PerFrameDrawing += c5f3dffb5a29498c0ea5ddfa6a1993052;
                        ca40ae7eaa8ee858f8bfc965b9413ccce = true;
                    }
                }
            }

            // The tick interval is set to 10 ms here, each time this method runs; one copy of
            // the tick handler is kept.
            Interval = 10;
            Tick -= c37cbb564bb170210b8b034f6836f19ae;
            Tick += c37cbb564bb170210b8b034f6836f19ae;
        }
    }
}
