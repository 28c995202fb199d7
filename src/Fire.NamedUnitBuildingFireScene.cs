/*
 * Runs a fire callout scene from the script's per-frame Tick. Once the player is within 50 m of
 * the callout point, it sets a fixed pattern of fires around the fire point and the objects near
 * it. Once the player is within 15 m, it deletes the callout blip, plays a beep, speaks the
 * responding unit's phrase and makes one native call. Progress lives in fields shared with the
 * rest of the partial Fire class: sceneFireStarted guards the fire burst and arrivedOnScene guards
 * arrival, so each runs at most once. After arrival the handler removes itself from Tick; until
 * then it re-checks both distances every frame.
 */
namespace fire
{
    using GTA;
    using GTA.Native;
    using System;

    public partial class Fire : Script
    {
        /// <summary>
        /// Both blocks measure the player's distance to the callout point, not to the fire point.
        /// Because 15 m lies inside the 50 m radius, a player who first appears within 15 m trips
        /// both blocks in the same call. In that case the fires are still started before the
        /// arrival steps run and the handler unsubscribes.
        /// </summary>
        private void OnNamedUnitBuildingFireSceneTick(object sender, EventArgs e)
        {
            if (!sceneFireStarted)
            {
                // The fire burst is triggered by nearness to the callout point, but the fires
                // themselves are placed around the separate fireX/fireY/fireZ point.
                if (Player.Character.Position.DistanceTo(new Vector3(calloutX, calloutY, calloutZ)) < 50f)
                {
                    // The flag is set before any fire is started, so the burst happens once even
                    // though this handler keeps running on later frames until arrival.
                    sceneFireStarted = true;
                    // Scans every object in the world and treats those at most 15 m from the fire
                    // point as fuel; the test is !(d > 15), so an object at exactly 15 m counts.
                    // Each match gets 18 fires at radii shrinking from 10.5 down to 0.1. Example:
                    // with three objects in range, this loop starts 3 × 18 = 54 fires, and the
                    // fixed block after it adds 54 more, 108 in all.
                    foreach (GTA.Object o in World.GetAllObjects())
                    {
                        if (!(o.Position.DistanceTo(new Vector3(fireX, fireY, fireZ)) > 15f))
                        {
                            // Sets the object itself burning, in addition to the fires placed
                            // around its position.
                            o.isOnFire = true;
                            Vector3 position2 = o.Position;
                            // Most calls here pass 20 and 40. The radius 5 and radius 0.1 calls
                            // pass 0x23 (35) instead of 20, and the radius 5, 4.5, 4 and 3.5 calls
                            // pass 50 instead of 40.
                            World.StartFire(position2.Around(10.5f), 20, 40);
                            Vector3 position3 = o.Position;
                            World.StartFire(position3.Around(5f), 0x23, 50);
                            Vector3 position4 = o.Position;
                            World.StartFire(position4.Around(4.5f), 20, 50);
                            Vector3 position5 = o.Position;
                            World.StartFire(position5.Around(4f), 20, 50);
                            Vector3 position6 = o.Position;
                            World.StartFire(position6.Around(3.5f), 20, 50);
                            Vector3 position7 = o.Position;
                            World.StartFire(position7.Around(3f), 20, 40);
                            Vector3 position8 = o.Position;
                            World.StartFire(position8.Around(2.5f), 20, 40);
                            Vector3 position9 = o.Position;
                            World.StartFire(position9.Around(2f), 20, 40);
                            Vector3 position10 = o.Position;
                            World.StartFire(position10.Around(1.5f), 20, 40);
                            Vector3 position11 = o.Position;
                            World.StartFire(position11.Around(1.3f), 20, 40);
                            Vector3 position12 = o.Position;
                            World.StartFire(position12.Around(1f), 20, 40);
                            Vector3 position13 = o.Position;
                            World.StartFire(position13.Around(0.8f), 20, 40);
                            Vector3 position14 = o.Position;
                            World.StartFire(position14.Around(0.7f), 20, 40);
                            Vector3 position15 = o.Position;
                            World.StartFire(position15.Around(0.5f), 20, 40);
                            Vector3 position16 = o.Position;
                            World.StartFire(position16.Around(0.3f), 20, 40);
                            Vector3 position17 = o.Position;
                            World.StartFire(position17.Around(0.2f), 20, 40);
                            Vector3 position18 = o.Position;
                            World.StartFire(position18.Around(0.15f), 20, 40);
                            Vector3 position19 = o.Position;
                            World.StartFire(position19.Around(0.1f), 0x23, 40);
                        }
                    }
                    // Regardless of how many objects matched, 54 more fires are placed around the
                    // fire point itself, with radii stepping down from 5 to 0.05 and all using
                    // 0x23 and 40. This means the spot burns even when no object lies within 15 m.
                    Vector3 vector = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector.Around(5f), 0x23, 40);
                    Vector3 vector2 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector2.Around(4f), 0x23, 40);
                    Vector3 vector3 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector3.Around(3.9f), 0x23, 40);
                    Vector3 vector4 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector4.Around(3.8f), 0x23, 40);
                    Vector3 vector5 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector5.Around(3.7f), 0x23, 40);
                    Vector3 vector6 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector6.Around(3.6f), 0x23, 40);
                    Vector3 vector7 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector7.Around(3.5f), 0x23, 40);
                    Vector3 vector8 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector8.Around(3.4f), 0x23, 40);
                    Vector3 vector9 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector9.Around(3.3f), 0x23, 40);
                    Vector3 vector10 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector10.Around(3.1f), 0x23, 40);
                    Vector3 vector11 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector11.Around(3f), 0x23, 40);
                    Vector3 vector12 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector12.Around(2.9f), 0x23, 40);
                    Vector3 vector13 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector13.Around(2.8f), 0x23, 40);
                    Vector3 vector14 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector14.Around(2.7f), 0x23, 40);
                    Vector3 vector15 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector15.Around(2.6f), 0x23, 40);
                    Vector3 vector16 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector16.Around(2.5f), 0x23, 40);
                    Vector3 vector17 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector17.Around(2.4f), 0x23, 40);
                    Vector3 vector18 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector18.Around(2.3f), 0x23, 40);
                    Vector3 vector19 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector19.Around(2.2f), 0x23, 40);
                    Vector3 vector20 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector20.Around(2.1f), 0x23, 40);
                    Vector3 vector21 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector21.Around(2f), 0x23, 40);
                    Vector3 vector22 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector22.Around(1.9f), 0x23, 40);
                    Vector3 vector23 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector23.Around(1.8f), 0x23, 40);
                    Vector3 vector24 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector24.Around(1.7f), 0x23, 40);
                    Vector3 vector25 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector25.Around(1.6f), 0x23, 40);
                    Vector3 vector26 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector26.Around(1.5f), 0x23, 40);
                    Vector3 vector27 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector27.Around(1.4f), 0x23, 40);
                    Vector3 vector28 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector28.Around(1.3f), 0x23, 40);
                    Vector3 vector29 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector29.Around(1.2f), 0x23, 40);
                    Vector3 vector30 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector30.Around(1.1f), 0x23, 40);
                    Vector3 vector31 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector31.Around(1f), 0x23, 40);
                    Vector3 vector32 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector32.Around(0.9f), 0x23, 40);
                    Vector3 vector33 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector33.Around(0.85f), 0x23, 40);
                    Vector3 vector34 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector34.Around(0.8f), 0x23, 40);
                    Vector3 vector35 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector35.Around(0.75f), 0x23, 40);
                    Vector3 vector36 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector36.Around(0.7f), 0x23, 40);
                    Vector3 vector37 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector37.Around(0.65f), 0x23, 40);
                    Vector3 vector38 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector38.Around(0.6f), 0x23, 40);
                    Vector3 vector39 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector39.Around(0.55f), 0x23, 40);
                    Vector3 vector40 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector40.Around(0.5f), 0x23, 40);
                    Vector3 vector41 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector41.Around(0.45f), 0x23, 40);
                    Vector3 vector42 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector42.Around(0.43f), 0x23, 40);
                    Vector3 vector43 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector43.Around(0.4f), 0x23, 40);
                    Vector3 vector44 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector44.Around(0.38f), 0x23, 40);
                    Vector3 vector45 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector45.Around(0.35f), 0x23, 40);
                    Vector3 vector46 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector46.Around(0.33f), 0x23, 40);
                    Vector3 vector47 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector47.Around(0.3f), 0x23, 40);
                    Vector3 vector48 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector48.Around(0.25f), 0x23, 40);
                    Vector3 vector49 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector49.Around(0.22f), 0x23, 40);
                    Vector3 vector50 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector50.Around(0.2f), 0x23, 40);
                    Vector3 vector51 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector51.Around(0.15f), 0x23, 40);
                    Vector3 vector52 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector52.Around(0.13f), 0x23, 40);
                    Vector3 vector53 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector53.Around(0.1f), 0x23, 40);
                    Vector3 vector54 = new Vector3(fireX, fireY, fireZ);
                    World.StartFire(vector54.Around(0.05f), 0x23, 40);
                }
            }
            // Arrival needs the player within 15 m and arrivedOnScene still false. The flag set
            // below and the unsubscribe at the end together keep this block to a single run.
            if ((Player.Character.Position.DistanceTo(new Vector3(calloutX, calloutY, calloutZ)) < 15f) && !arrivedOnScene)
            {
                // Deletes calloutBlip before marking arrival, so the marker is removed exactly
                // once, together with the rest of the arrival steps.
                calloutBlip.Delete();
                arrivedOnScene = true;
                beepSound.Play();
                // 0x3ed is 1005 ms, so Wait pauses this script about a second between the beep and
                // the spoken announcement.
                base.Wait(0x3ed);
                // Picks the string-table id for the unit phrase from stationIndex (0, 1 or
                // anything else) and unitType (1, 2, 5 or anything else). unitType 5 maps to 0x338
                // for every station. Any stationIndex other than 0 or 1 treats unitType 1 and 2
                // like the rest and uses 0x397. Example: stationIndex 1 with unitType 3 falls to
                // the last inner else and reads id 0x384.
                if (stationIndex == 0)
                {
                    if (unitType == 1)
                    {
                        unitPhrase = StringTable.Instance.Get(0x30c);
                    }
                    else if (unitType == 2)
                    {
                        unitPhrase = StringTable.Instance.Get(0x325);
                    }
                    else if (unitType == 5)
                    {
                        unitPhrase = StringTable.Instance.Get(0x338);
                    }
                    else
                    {
                        unitPhrase = StringTable.Instance.Get(0x349);
                    }
                }
                else if (stationIndex == 1)
                {
                    if (unitType == 1)
                    {
                        unitPhrase = StringTable.Instance.Get(0x35a);
                    }
                    else if (unitType == 2)
                    {
                        unitPhrase = StringTable.Instance.Get(0x371);
                    }
                    else if (unitType == 5)
                    {
                        unitPhrase = StringTable.Instance.Get(0x338);
                    }
                    else
                    {
                        unitPhrase = StringTable.Instance.Get(0x384);
                    }
                }
                else if (unitType == 5)
                {
                    unitPhrase = StringTable.Instance.Get(0x338);
                }
                else
                {
                    unitPhrase = StringTable.Instance.Get(0x397);
                }
                // Speaks unitPhrase through TTS_call with table string 0xe4a9 appended directly;
                // this code adds no separator between the two parts.
                TTS_call.SpeakAsync(unitPhrase + StringTable.Instance.Get(0xe4a9));
                // Rate is assigned after SpeakAsync has already been called with the announcement.
                TTS_call.Rate = -3;
                // Builds a native call whose function name and first two arguments are read from
                // the string table. The last two arguments are the integers 4000 (0xfa0) and 1.
                string functionName = StringTable.Instance.Get(167);
                Parameter[] arguments = new Parameter[4];
                arguments[0] = StringTable.Instance.Get(240);
                arguments[1] = StringTable.Instance.Get(0xe4e8);
                arguments[2] = 0xfa0;
                arguments[3] = 1;
                Function.Call(functionName, arguments);
                // Removing the handler ends the scene, so neither the fire check nor the arrival
                // check runs again. If the player never comes within 15 m, the handler stays on
                // Tick and keeps measuring the distance every frame, while the fire block stays
                // skipped after its first run.
                base.Tick -= new EventHandler(OnNamedUnitBuildingFireSceneTick);
            }
        }
    }
}
