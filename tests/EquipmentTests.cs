/*
 * Tests the equipment wheel, the stretcher, the ladder truck, the ladder rescue, the door tool and
 * the hood and clearing keys, all through key presses and log checks. ShiftTest gives them the
 * shared setup: OnShift starts a shift at the first station, AtWheel stands the player where the
 * equipment key opens the wheel, and Breakdown takes a fixed call and walks to its vehicle.
 * Breakdown takes its destination from the call's own log line, so no coordinates are fixed in the
 * tests.
 */
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GTA;
using Xunit;

namespace tests
{
    /// <summary>
    /// On shift the program's way: duty on, the first station's red marker, the second showcase vehicle (unit 4, whose
    /// calls include the breakdown with a driver, the patient). Its showcase (vehicle 17) has the ladder truck's model.
    /// </summary>
    public abstract class ShiftTest : ScriptTest
    {
        /// <summary>
        /// This is the first station's marker, one unit above the light the duty test sees at Z
        /// 19.4199.
        /// </summary>
        protected const float StationX = -271.885f, StationY = 1542.18f, StationZ = 20.42f;

        protected static void OnShift()
        {
            Key(Keys.M);
            Host.Goto(StationX, StationY, StationZ);
            // The tick lets the marker act on the player's arrival before Right and Return choose
            // the showcase vehicle.
            Tick();
            Key(Keys.Right, Keys.Return);
        }

        /// <summary>
        /// Near the first showcase vehicle only, where the equipment key opens the wheel.
        /// </summary>
        protected static void AtWheel()
        {
            Host.Goto(-272.5f, 1521f, 20f);
        }

        /// <summary>
        /// Takes a breakdown call (draw 2 of unit 4) and walks to its vehicle, whose driver is the patient.
        /// </summary>
        protected void Breakdown()
        {
            // Roll(2) has to come before C, so that the call taken is the breakdown and not some
            // other draw.
            Roll(2);
            int mark = Mark;
            Key(Keys.C);
            // Only lines written since the mark are searched, so this finds the place of this
            // call; if no line matches, First throws and the test fails.
            Match place = Since(mark).Select(line => Regex.Match(line, @"created random at \((\S+), (\S+), (\S+)\)")).First(m => m.Success);
            Host.Goto(Number(place.Groups[1].Value), Number(place.Groups[2].Value), Number(place.Groups[3].Value));
            Tick();
        }

        private static float Number(string text)
        {
            // The invariant culture reads the logged numbers with a dot as the decimal point,
            // whatever the machine's culture, so "1542.18" parses the same everywhere.
            return float.Parse(text, CultureInfo.InvariantCulture);
        }
    }

    public class EquipmentTests : ShiftTest
    {
        [Fact]
        public void TheWheelGivesEachItemThatIsStoredDroppedOrSprayed()
        {
            OnShift();
            AtWheel();
            int mark = Mark;
            Key(Keys.E);
            Host.Frame();
            // Opening the wheel turns on the menu native and draws the wheel sprite 61928.
            Assert.True(Saw("#MenuNative(true)", mark) && Saw("sprite \"#61928\"", mark));
            // These are the log lines each wheel entry gives, in order. Entry 4 is the helmet,
            // which is worn rather than held, so the loop skips storing it with E.
            string[] items = { "created #FireAxeModel", "created 492625572", "created 341672853", "created 3864413947", "helmet on", "created 365130266", "created 2986666124" };
            for (int i = 0; i < items.Length; i++)
            {
                mark = Mark;
                // The first entry is chosen at once; every later one reopens the wheel and moves
                // one step right before Return.
                if (i > 0)
                {
                    Key(Keys.E, Keys.Right);
                }
                Key(Keys.Return);
                Assert.True(Saw(items[i], mark), items[i]);
                if (i != 4)
                {
                    Key(Keys.E);
                    Assert.True(Saw("#EquipmentStored", mark), items[i]);
                }
            }

            mark = Mark;
            // One use of MButton, a tick, then MButton again both starts and stops the spray, and
            // fires out within 3 is logged in between.
            Key(Keys.E, Keys.Right, Keys.Right, Keys.Right, Keys.Return, Keys.MButton);
            Tick();
            Key(Keys.MButton);
            Assert.True(Saw("#StartPtfxNative(#SprayPtfxName, object", mark) && Saw("fires out within 3", mark) && Saw("#StopPtfxNative", mark));
            Key(Keys.X);
            Assert.True(Saw("deleted", mark) && Saw("#EquipmentDropped", mark));
            // This unit's oxygen is a prop in hand: the drop key deletes it too.
            Key(Keys.E, Keys.Right, Keys.Right, Keys.Right, Keys.Return);
            // The prefix before " created" names this prop, so the delete check matches this
            // oxygen prop and not some earlier deletion.
            string oxygen = Host.Log.Last(line => line.Contains(" created 365130266"));
            Key(Keys.X);
            Assert.True(Saw(oxygen.Substring(0, oxygen.IndexOf(" created")) + " deleted", mark));
            // Away from every vehicle, the equipment key finds nothing to pick up.
            Host.Goto(0f, 0f, 0f);
            Key(Keys.E);
            Assert.True(Saw("#NothingToPickUp", mark));
        }

        [Fact]
        public void TheStretcherPushesPullsAndLoadsThePatientAndTheCaseTakesItOut()
        {
            OnShift();
            AtWheel();
            Key(Keys.E, Keys.Right, Keys.Return);
            Breakdown();
            int mark = Mark;
            Key(Keys.MButton);
            Host.Frame();
            Key(Keys.Return);
            // Using the stretcher by the patient draws sprite 62327 and attaches the patient to
            // it.
            Assert.True(Saw("sprite \"#62327\"", mark) && Saw("native ATTACH_ENTITY_TO_ENTITY(ped", mark));
            Key(Keys.MButton, Keys.Right, Keys.Return);
            // Z is read just before Up is held for two ticks, and after the final Return and a
            // tick the player must be 2.2 higher, checked to 3 decimal places.
            float z = script.Player.Character.Position.Z;
            Host.KeyDown(Keys.Up);
            Tick(2);
            Host.KeyUp(Keys.Up);
            Tick();
            Key(Keys.Return);
            Tick();
            Assert.Equal(z + 2.2f, script.Player.Character.Position.Z, 3);

            mark = Mark;
            Host.Goto(StationX, StationY, StationZ);
            Key(Keys.E);
            // At the station, the equipment key puts the patient in vehicle 17's left rear seat. N
            // then creates the case and logs a leave from vehicle 17, and a second N puts the
            // patient back and answers TargetInVeh.
            Assert.True(Saw("warped into vehicle 17 seat LeftRear", mark));
            Key(Keys.N);
            Assert.True(Saw("created ex_prop_adv_case", mark) && Saw("leaves vehicle 17", mark));
            mark = Mark;
            Key(Keys.N);
            Assert.True(Saw("warped into vehicle 17 seat LeftRear", mark) && Saw("#TargetInVeh", mark) && Saw("deleted", mark));
        }

        [Fact]
        public void TheLadderTruckMovesItsLadderWhileAnArrowIsHeld()
        {
            Key(Keys.M);
            // This test does not call OnShift: it goes on duty, walks to the station at (286.831,
            // -335.313, 4.957) and picks the third showcase vehicle, then stands beside it for F4.
            Host.Goto(286.831f, -335.313f, 4.957f);
            Tick();
            Key(Keys.Right, Keys.Right, Keys.Return);
            Host.Goto(290.8f, -343f, 4.9f);
            int mark = Mark;
            Key(Keys.F4);
            Host.KeyDown(Keys.Left);
            Tick(2);
            Host.KeyUp(Keys.Left);
            Tick();
            Key(Keys.Return);
            Assert.True(Saw("camera 6 activated", mark) && Saw("created ex_prop_offroad_ladder_01", mark));
            // Left is held for two ticks and the hood angle is logged exactly twice, so the tick
            // after release does not move the ladder.
            Assert.Equal(2, Since(mark).Count(line => line.Contains("door Hood angle")));
            // Return ends the ladder control: camera 6 is switched off and the player gets control
            // back.
            Assert.True(Saw("camera 6 deactivated", mark) && Saw("player control on", mark));
        }

        [Fact]
        public void TheLadderRescueRunsForATargetInAVehicleAndRefusesOtherwise()
        {
            OnShift();
            Key(Keys.L);
            // Without a call there is no target, so L refuses.
            Assert.True(Saw("#NoTarget"));
            Breakdown();
            Host.Goto(StationX, StationY, StationZ);
            int mark = Mark;
            Key(Keys.L);
            // After the breakdown, L at the station puts someone in vehicle 17's right rear seat,
            // creates the ladder and shows PlacingLadder.
            Assert.True(Saw("enters vehicle 17 seat RightRear", mark) && Saw("created ex_prop_offroad_ladder_01", mark) && Saw("#PlacingLadder", mark));
            Key(Keys.N, Keys.L);
            // After N, a second L refuses with TargetWrongPlace.
            Assert.True(Saw("#TargetWrongPlace", mark));
        }

        [Fact]
        public void TheToolOpensTheCallVehicleDoorsAndTakesTheDriverOut()
        {
            OnShift();
            AtWheel();
            // Two steps left on the wheel pick the tool this test uses on the call vehicle.
            Key(Keys.E, Keys.Left, Keys.Left, Keys.Return);
            Breakdown();
            // A second press ends a session; the next one then opens the door by one step a tick, not two.
            Key(Keys.MButton, Keys.MButton, Keys.MButton);
            int mark = Mark;
            Host.KeyDown(Keys.Left);
            Tick(2);
            Host.KeyUp(Keys.Left);
            Host.KeyDown(Keys.Right);
            Tick();
            Host.KeyUp(Keys.Right);
            Key(Keys.Return);
            // The doors open 0.01 for each held tick: two ticks of Left give 0.02 on the left
            // front door and one tick of Right gives 0.01 on the right front door. A reading of
            // 0.03 would mean a tick was counted twice.
            Assert.True(Saw("door LeftFront angle 0.02", mark) && !Saw("door LeftFront angle 0.03", mark) && Saw("door RightFront angle 0.01", mark));
            // Return finishes the job: the driver leaves the vehicle and petting_franklin appears
            // in the log.
            Assert.True(Saw("leaves vehicle", mark) && Saw("petting_franklin", mark));
        }

        [Fact]
        public void TheHoodOpensAndClearingSendsAwayOnlyBystanders()
        {
            OnShift();
            Breakdown();
            int mark = Mark;
            Key(Keys.H, Keys.Divide);
            Assert.True(Saw("door Hood opened", mark));
            // H then Divide opens the hood, but clearing sends no one away, since the only one
            // near is the driver, who is the patient.
            Assert.False(Saw("runs to", mark));

            Key(Keys.ControlKey, Keys.Divide);
            // With ControlKey pressed before it, Divide does send someone running.
            Assert.True(Saw("runs to", mark));
        }
    }
}
