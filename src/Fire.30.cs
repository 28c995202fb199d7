using GTA;
using GTA.Native;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Speech.Synthesis;

namespace fire
{
    public partial class Fire : Script
    {
        #region abort

        private void onKeyDown(object sender, GTA.KeyEventArgs e)
        {

// ------------------ OPTION TO CANCEL ------------------


            if (firstCallKey == e.Key)
            {
                // Selector value 5 is the engine-fire call (the phrase tables map 5 to "engine
                // fire"). For it the abort key does not drop the call; it switches to the
                // drive-back phase instead.
                if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                {
                    // The draw and key handlers are detached first so that no further key press or
                    // per-frame draw can run against a call that is being wound down.
                    PerFrameDrawing -= new GraphicsEventHandler(c5f3dffb5a29498c0ea5ddfa6a1993052);
                    ca40ae7eaa8ee858f8bfc965b9413ccce = false;
                    KeyDown -= new GTA.KeyEventHandler(onKeyDown);
                    cc10f56ee0239f5d276fc7efa771c927c = false;
                    c9f5bc6ce279a8bf0bb3a7fadead26367 = false;
                    // Game.Exists guards every handle because the game can remove entities on its
                    // own; calling Delete or NoLongerNeeded on a gone handle is not assumed to be
                    // harmless.
                    if (Game.Exists(c1e69ca3fcb1068a8215eccc2293765f6))
                        c1e69ca3fcb1068a8215eccc2293765f6.Delete();
                    // A new blip is created with its route switched on, so the player gets a GPS
                    // route to this fixed point while ReturnTick runs.
                    followUpDestinationBlip = Blip.AddBlip(new Vector3(-1304.94f, 1260.04f, 22.2502f));
                    followUpDestinationBlip.Icon = BlipIcon.Building_Hospital;
                    followUpDestinationBlip.Color = BlipColor.White;
                    followUpDestinationBlip.Name = "Fly back to a fireport";
                    followUpDestinationBlip.Friendly = true;
                    followUpDestinationBlip.RouteActive = true;
                    // Interval 10 makes the script tick about every 10 ms, so ReturnTick notices
                    // arrival quickly.
                    Interval = 10;
                    Tick += new EventHandler(OnInteriorTickCode01);
                    // The radio sound plays first and Wait(1005) lets it finish, so the speech
                    // does not talk over it.
                    ce6b1e8bd16f7439043d517188b3457ac.Play();
                    Wait(1005);
                    Prompt TTS =TTS_call.SpeakAsync("Let's hope the fire went well. Drive back to a fireport to finish the callout.");
                    // Rate is set only after SpeakAsync is called, so it is not shown here to
                    // affect the prompt just queued; it applies to later prompts.
                    TTS_call.Rate = -2;
                    // NoLongerNeeded hands the vehicle and ped back to the game to clean up,
                    // rather than deleting them while the player may still see them.
                    if (Game.Exists(c859df27690e3cc552240a5421d8aa1eb))
                        c859df27690e3cc552240a5421d8aa1eb.NoLongerNeeded();
                    if (Game.Exists(cfebda20b9c9137af7776c8699889a25a))
                        cfebda20b9c9137af7776c8699889a25a.NoLongerNeeded();
                }
                else
                {
                    // This two-key table (the first selector, then call type 1, 2, 5 or other) is
                    // repeated word for word in onKeyDown, setup and CruiserTick. A change to one
                    // copy must be made in all of them, or the spoken phrase will differ between
                    // announcing, aborting and arriving.
                    if (cd4ffc3a00a5d8764348d0b6d127ee5b3 == 0)
                    {
                        if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                            unitPhrase = "for probable house fire in ";
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                            unitPhrase = "for probable house fire in ";
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                            unitPhrase = "for probable engine fire at ";
                        else
                            unitPhrase = "for probable car fire in ";
                    }
                    else if (cd4ffc3a00a5d8764348d0b6d127ee5b3 == 1)
                    {
                        if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                            unitPhrase = "The closest heli pad to ";
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                            unitPhrase = "The closest boat dock to ";
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                            unitPhrase = "for probable engine fire at ";
                        else
                            unitPhrase = "The heli pad in ";
                    }
                    else
                    {
                        if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                            unitPhrase = "for probable engine fire at ";
                        else
                            unitPhrase = "for probable engine fire at ";
                    }

                    // The spoken text is the selected phrase plus " was not needed.", for example
                    // "for probable car fire in  was not needed." when the first selector is 0 and
                    // the call type is 4.
                    Prompt TTS =TTS_call.SpeakAsync(unitPhrase + " was not needed.");
                    TTS_call.Rate = -2;
                    // abort() also detaches onKeyDown, so a second press of either key does
                    // nothing until setup attaches the handler again. The arrival ticks go first,
                    // as on the activate path.
                    Tick -= new EventHandler(OnVehicleArrivalTick);
                    Tick -= new EventHandler(CruiserTick);
                    abort();
                }
            }
// ------------------ OPTION TO ACTIVATE ------------------
            if (secondCallKey == e.Key)
            {
                if (cd4ffc3a00a5d8764348d0b6d127ee5b3 == 0)
                {
                    if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                        unitPhrase = "for probable house fire in ";
                    else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                        unitPhrase = "for probable house fire in ";
                    else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                        unitPhrase = "for probable engine fire at ";
                    else
                        unitPhrase = "for probable car fire in ";
                }
                else if (cd4ffc3a00a5d8764348d0b6d127ee5b3 == 1)
                {
                    if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                        unitPhrase = "The closest heli pad to ";
                    else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                        unitPhrase = "The closest boat dock to ";
                    else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                        unitPhrase = "for probable engine fire at ";
                    else
                        unitPhrase = "The heli pad in ";
                }
                else
                {
                    if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                        unitPhrase = "for probable engine fire at ";
                    else
                        unitPhrase = "for probable engine fire at ";
                }

                Prompt TTS =TTS_call.SpeakAsync(unitPhrase + "");
                TTS_call.Rate = -2;
                // Both tick handlers are removed before abort(), so no per-tick logic touches the
                // entities that abort() deletes or releases.
                Tick -= new EventHandler(OnVehicleArrivalTick);
                Tick -= new EventHandler(CruiserTick);
                abort();
            }
        }
        #endregion abort
        #region c481974d6bacc525134f3bb7e9a6ac639
        /// <summary>
        /// abort() shares its tear-down flags with the failure paths in setup;
        /// cf3b38a6fdb8d0646422030ed042ba533 = true is set on every exit path.
        /// </summary>
        private void abort()
        {
            PerFrameDrawing -= new GraphicsEventHandler(c5f3dffb5a29498c0ea5ddfa6a1993052);
            ca40ae7eaa8ee858f8bfc965b9413ccce = false;
            KeyDown -= new GTA.KeyEventHandler(onKeyDown);
            c3a2698c260db1ea667ab3440bfa27027 = false;
            c9f5bc6ce279a8bf0bb3a7fadead26367 = false;
            cc10f56ee0239f5d276fc7efa771c927c = false;
            cf3b38a6fdb8d0646422030ed042ba533 = true;
            if ( Game.Exists(c1e69ca3fcb1068a8215eccc2293765f6 ))
                c1e69ca3fcb1068a8215eccc2293765f6.Delete();
            if (Game.Exists(c859df27690e3cc552240a5421d8aa1eb))
                c859df27690e3cc552240a5421d8aa1eb.NoLongerNeeded();
            if (Game.Exists(ped_target))
                ped_target.NoLongerNeeded();
        }
        private void c481974d6bacc525134f3bb7e9a6ac639()
        {
            // setup acts only when both flags are set. It attaches onKeyDown first, so the player
            // can abort while the spawn loops below are still waiting; removing it first keeps one
            // copy when the call is drawn again.
            if (onMission)
            {
                if (c3a2698c260db1ea667ab3440bfa27027)
                {
                    KeyDown -= new GTA.KeyEventHandler(onKeyDown);
                    KeyDown += new GTA.KeyEventHandler(onKeyDown);
                    if (cd4ffc3a00a5d8764348d0b6d127ee5b3 == 0)
                    {
                        if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                            unitPhrase = "for probable house fire in ";
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                            unitPhrase = "for probable house fire in ";
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                            unitPhrase = "for probable engine fire at ";
                        else
                            unitPhrase = "for probable car fire in ";
                    }
                    else if (cd4ffc3a00a5d8764348d0b6d127ee5b3 == 1)
                    {
                        if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                            unitPhrase = "The closest heli pad to ";
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                            unitPhrase = "The closest boat dock to ";
                        else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                            unitPhrase = "for probable engine fire at ";
                        else
                            unitPhrase = "The heli pad in ";
                    }
                    else
                    {
                        if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                            unitPhrase = "for probable engine fire at ";
                        else
                            unitPhrase = "for probable engine fire at ";
                    }
                    // The notification, the spawns, the blip, the announcement and CruiserTick come
                    // only when this flag is false. The flag becomes true once the caller's blip is
                    // placed, so a repeat setup call does not show them again.
                    if (!c9f5bc6ce279a8bf0bb3a7fadead26367)
                    {
                        cb649414ea1d4afae299b4175663f7dfc(unitPhrase, "Activate: F8, Abort: F7");
                        // The vehicle is spawned at a random point within 80 units of the stored
                        // coordinates. The game may create it a few frames later, so it is polled
                        // below.
                        c859df27690e3cc552240a5421d8aa1eb = World.CreateVehicle(new Vector3(x, y, z).Around(80f));
                        // The loop polls up to 600 times with 5 ms waits, about 3 seconds at least,
                        // and stops as soon as the vehicle exists.
                        for (int i = 0; i < 600; i++)
                        {
                            if (Game.Exists(c859df27690e3cc552240a5421d8aa1eb)) break;
                            Wait(5);
                        }
                        // A call aborted during the wait is over: abort() has reset it.
                        if (!c3a2698c260db1ea667ab3440bfa27027) return;
                        // If the vehicle never appears, the flags are reset the same way abort()
                        // resets them and the call is spoken as not needed. onKeyDown stays attached
                        // on this path.
                        if (!Game.Exists(c859df27690e3cc552240a5421d8aa1eb))
                        {
                            Function.Call(Strings.Get(167), Strings.Get(240), "[92,164,240,242,17,29]", 3000, 1);
                            c3a2698c260db1ea667ab3440bfa27027 = false;
                            sceneFireStarted = false;
                            c9f5bc6ce279a8bf0bb3a7fadead26367 = false;
                            cc10f56ee0239f5d276fc7efa771c927c = false;
                            cf3b38a6fdb8d0646422030ed042ba533 = true;
                            TTS_call.SpeakAsync(unitPhrase + " was not needed.");
                            TTS_call.Rate = -2;
                            return;
                        }
                        c859df27690e3cc552240a5421d8aa1eb.isRequiredForMission = true;
                        c859df27690e3cc552240a5421d8aa1eb.HazardLightsOn = true;
                        // The vehicle is frozen before it is placed on the street and ground, so
                        // physics does not move it between the two placement calls.
                        c859df27690e3cc552240a5421d8aa1eb.FreezePosition = true;
                        c859df27690e3cc552240a5421d8aa1eb.PlaceOnNextStreetProperly();
                        c859df27690e3cc552240a5421d8aa1eb.PlaceOnGroundProperly();
                        c859df27690e3cc552240a5421d8aa1eb.Door(VehicleDoor.LeftFront).Open();
                        c859df27690e3cc552240a5421d8aa1eb.Door(VehicleDoor.LeftFront).Angle = 80f;
                        // The ped is spawned at ground level under the vehicle and moved to a 5-unit
                        // offset from it once it exists.
                        victimPed = World.CreatePed(c859df27690e3cc552240a5421d8aa1eb.Position.ToGround());
                        for (int i = 0; i < 600; i++)
                        {
                            if (Game.Exists(victimPed)) break;
                            Wait(5);
                        }
                        if (!c3a2698c260db1ea667ab3440bfa27027) return;
                        // If the ped never appears, the frozen vehicle is deleted too, as nothing else
                        // would release it.
                        if (!Game.Exists(victimPed))
                        {
                            Function.Call(Strings.Get(167), Strings.Get(240), "[38,97,240,242,17,29]", 3000, 1);
                            c859df27690e3cc552240a5421d8aa1eb.Delete();
                            c3a2698c260db1ea667ab3440bfa27027 = false;
                            sceneFireStarted = false;
                            c9f5bc6ce279a8bf0bb3a7fadead26367 = false;
                            cc10f56ee0239f5d276fc7efa771c927c = false;
                            cf3b38a6fdb8d0646422030ed042ba533 = true;
                            TTS_call.SpeakAsync(unitPhrase + " was not needed.");
                            TTS_call.Rate = -2;
                            return;
                        }
                        victimPed.isRequiredForMission = true;
                        victimPed.Position = c859df27690e3cc552240a5421d8aa1eb.GetOffsetPosition(new Vector3(0f, 5f, 0f)).ToGround();
                        Wait(5);
                        // Health 25 together with the kept animation task makes the caller look
                        // injured and stay in place until the player arrives.
                        victimPed.Health = 25;
                        victimPed.Task.PlayAnimation(new AnimationSet("cover@jaywalking@crash@male"), "head_nod", 5f, AnimationFlags.Unknown05);
                        victimPed.Task.AlwaysKeepTask = true;
                        calloutDescription = "The residents house is on fire. The fire is behind a gate in front of the reporting party, in " + unitPhrase + "" + World.GetStreetName(c859df27690e3cc552240a5421d8aa1eb.Position) + "";
                        locationText = "Dispatch sent to " + unitPhrase + ". The fire is on " + World.GetStreetName(c859df27690e3cc552240a5421d8aa1eb.Position);
                        c1e69ca3fcb1068a8215eccc2293765f6 = Blip.AddBlip(victimPed.Position);
                        c1e69ca3fcb1068a8215eccc2293765f6.Icon = BlipIcon.Misc_Objective;
                        c1e69ca3fcb1068a8215eccc2293765f6.Color = BlipColor.Red;
                        c1e69ca3fcb1068a8215eccc2293765f6.Name = "Reporting Person";
                        c1e69ca3fcb1068a8215eccc2293765f6.Friendly = true;
                        c1e69ca3fcb1068a8215eccc2293765f6.RouteActive = true;
                        c9f5bc6ce279a8bf0bb3a7fadead26367 = true;
                        PerFrameDrawing += new GraphicsEventHandler(c5f3dffb5a29498c0ea5ddfa6a1993052);
                        ca40ae7eaa8ee858f8bfc965b9413ccce = true;
                        // The stored coordinates are overwritten with the vehicle's snapped position,
                        // so later code that reads them uses where the vehicle really ended up.
                        x = c859df27690e3cc552240a5421d8aa1eb.Position.X;
                        y = c859df27690e3cc552240a5421d8aa1eb.Position.Y;
                        z = c859df27690e3cc552240a5421d8aa1eb.Position.Z;
                        // The player counts as at a station when within 45 units of any of these three
                        // points. Only there do the call-type-specific radio sounds play; everywhere
                        // else one generic sound is used.
                        if ((Player.Character.Position.DistanceTo(new Vector3(-271.885f, 1542.18f, 20.4199f)) < 45) || (Player.Character.Position.DistanceTo(new Vector3(286.831f, -335.313f, 4.95749f)) < 45) || (Player.Character.Position.DistanceTo(new Vector3(-380.26f, 224.97f, 14.7691f)) < 45))
                        {
                            if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                            {
                                ce6b1e8bd16f7439043d517188b3457ac.Play();
                                Wait(1005);
                                Prompt TTS =TTS_call.SpeakAsync(
                                    "Dispatch from La Mesa Fire and rescue 501, respond to a " + locationText);
                                TTS_call.Rate = -3;
                            }
                            else
                            {
                                c13867f6dcbe8cd5e98a1ba23f4bfb3ae.Play();
                                // Each Wait length matches the sound before it (2020 ms, then 1080
                                // ms), so the tones and the speech play one after another instead of
                                // overlapping.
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

                                Prompt TTS =TTS_call.SpeakAsync(locationText);
                                TTS_call.Rate = -3;
                            }
                        }
                        else
                        {
                            ce6b1e8bd16f7439043d517188b3457ac.Play();
                            Wait(1005);
                            TTS_call.SpeakAsync("Dispatch from La Mesa Fire and rescue 501, respond to " + locationText);
                            TTS_call.Rate = -3;
                        }
                        Interval = 10;
                        // CruiserTick is attached last, after the ped and the blip exist, because it
                        // reads the ped's position and deletes the blip.
                        Tick += new EventHandler(CruiserTick);
                    }
                }
            }
        }
        #endregion c481974d6bacc525134f3bb7e9a6ac639
        private void CruiserTick(object sender, EventArgs e)
        {
            // A 15-unit radius counts as arrival. The flag ensures the arrival block runs once
            // even if the handler fires again before it is detached.
            if ((Player.Character.Position.DistanceTo(victimPed.Position) < 15) && !cc10f56ee0239f5d276fc7efa771c927c)
            {
                // The blip is deleted without a Game.Exists check, so it must still exist here;
                // both call keys remove this handler before abort() deletes it.
                c1e69ca3fcb1068a8215eccc2293765f6.Delete();
                cc10f56ee0239f5d276fc7efa771c927c = true;
                ce6b1e8bd16f7439043d517188b3457ac.Play();
                Wait(1005);
                if (cd4ffc3a00a5d8764348d0b6d127ee5b3 == 0)
                {
                    if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                        unitPhrase = "for probable house fire in ";
                    else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                        unitPhrase = "for probable house fire in ";
                    else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                        unitPhrase = "for probable engine fire at ";
                    else
                        unitPhrase = "for probable car fire in ";
                }
                else if (cd4ffc3a00a5d8764348d0b6d127ee5b3 == 1)
                {
                    if (cc2466cce5a5dab554c6848e7da8a599a == 1)
                        unitPhrase = "The closest heli pad to ";
                    else if (cc2466cce5a5dab554c6848e7da8a599a == 2)
                        unitPhrase = "The closest boat dock to ";
                    else if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                        unitPhrase = "for probable engine fire at ";
                    else
                        unitPhrase = "The heli pad in ";
                }
                else
                {
                    if (cc2466cce5a5dab554c6848e7da8a599a == 5)
                        unitPhrase = "for probable engine fire at ";
                    else
                        unitPhrase = "for probable engine fire at ";
                }
                Prompt TTS =TTS_call.SpeakAsync(unitPhrase + "");
                TTS_call.Rate = -3;
                Function.Call(Strings.Get(167), Strings.Get(240), "[34,118,242,17,28,107]", 4000, 1);
                // The handler detaches itself after the one-time arrival, so the arrival sound and
                // speech are not repeated on later ticks.
                Tick -= new EventHandler(CruiserTick);
            }
        }

    }
}
