using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using GTA;
using Xunit;

namespace tests
{
    /// <summary>
    /// Dispatch (timer and call key) and the fire calls, each started the way the program starts it and run from its
    /// announcement to its end. Station 0's showcase gives unit 1 (no arrow), unit 4 (one Right) or unit 2 (two).
    /// </summary>
    public class FireCallTests : ScriptTest
    {
        [Fact]
        public void TheTimerStartsACallOnItsRollButNotDuringOne()
        {
            OnShift(0);
            Roll(6, 5, 1, 0); // a roll of 6 starts nothing, 5 does: unit 1's case 1, building fire site 0
            Assert.True(TickUntil("route on", 2000));
            Assert.True(Saw("added at (-436.2, 1193.9"));
            int mark = Mark;
            Tick(1000); // ten seconds: the timer runs again during the call
            Assert.False(Saw("added at", mark));
        }

        [Fact]
        public void TheCallKeyStartsACallAtOnceUnlessTheUnitIsBusy()
        {
            OnShift(0);
            Key(Keys.B);
            int mark = Mark;
            Key(Keys.C);
            Assert.True(Saw("#NotAvailableForCallout", mark));
            Key(Keys.B);
            Roll(1, 0);
            mark = Mark;
            Key(Keys.C);
            Assert.True(Saw("added at (-436.2, 1193.9", mark));
            mark = Mark;
            Key(Keys.C);
            Assert.True(Saw("#NotAvailableForCallout", mark));
            Assert.False(Saw("added at", mark));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        [InlineData(2)]
        public void ThePoolsLowestDrawStartsACall(int rights)
        {
            OnShift(rights);
            RollLowest();
            int mark = Mark;
            Key(Keys.C);
            Assert.True(Saw("route on", mark));
        }

        [Fact]
        public void BuildingFireAtAFixedSite()
        {
            OnShift(2);
            Host.Goto(-271.55f, 1532.66f, 20.192f);
            Key(Keys.E, Keys.Return); // the axe in hand: an object the fire can catch
            Host.Goto(-271.885f, 1542.18f, 20.42f);
            Start("speech \"#9872#805#9939\"", "#15719", "#9526#805#9714", 13, 0);
            // Made available during the call, the call key draws the same call again: its keys still act once.
            DrawnAgain(13, 13);
            int again = Mark;
            // A call ended with the repeat key before arrival does nothing more at its site.
            End(Keys.ControlKey, "#$misn_OK_02_list_0");
            Assert.Single(Since(again), line => line.Contains("#$misn_OK_02_list_0"));
            int ended = Mark;
            GotoBlip(0f);
            Assert.False(Saw("#$misn_OK_05", ended));
            Start("speech \"#15676#9872#805#9939\"", "#15719", "#9526", 13, 13, 0);
            // Whether a site really burns is the call's own roll; the next call of a lit one must light its scene.
            bool lit = false;
            for (int i = 0; i < 40 && !lit; i++)
            {
                int mark = Mark;
                GotoBlip(20f);
                lit = Saw("fire started", mark);
                GotoBlip(0f);
                Assert.True(Saw("speech \"#$misn_OK_02_f#$misn_OK_05\"", mark));
                End(Keys.ControlKey, lit ? "#$misn_OK_02_list_02" : "#$misn_OK_02_list_01");
                Start("speech \"#15676#9872#805#9939\"", "#15719", "#9526", 13, 13, 0);
            }
            End(Keys.F6, "speech \"#$misn_OK_02_f#$misn_OK_03\"");
            Start("speech \"#54443#60352#805#58237", "#60151", "#60176", 15, 0);
            int approach = Mark;
            GotoBlip(20f);
            Assert.True(lit && Saw("created 2703142519", approach));
        }

        [Fact]
        public void VehicleFire()
        {
            OnShift(2);
            Start("speech \"#16827#805#16858\"", "#40295", "#16520#805#16700", 1, 1);
            Assert.True(Saw("on fire"));
            int mark = Mark;
            GotoBlip(0f);
            Assert.True(Saw("speech \"#805#40551\"", mark) && Saw("#167(#240, #40614, 4000, 1)", mark));
            End(Keys.ControlKey, "speech \"#805#40383\"");
            Start("#16858\"", "#40295", "#16700", 1, 1, 1);
            // Made available during the call, the call key draws the same call again: its keys still act once.
            DrawnAgain(1, 1);
            mark = Mark;
            End(Keys.F6, "speech \"#805#16190\"");
            Assert.Single(Since(mark), line => line.Contains("#805#16190"));
            NextCallStarts();
        }

        [Fact]
        public void VehicleFireWithExplosions()
        {
            OnShift(2);
            Start("speech \"#59299#805#59328\"", "#60128", "#58957#805#59129", 9);
            DrawnAgain(9, 9);
            int mark = Mark;
            GotoBlip(20f);
            Assert.Equal(4, Since(mark).Count(line => line.StartsWith("explosion")));
            GotoBlip(0f);
            Assert.True(Saw("speech \"#805#58537\"", mark) && Saw("#167(#240, #58600, 4000, 1)", mark));
            End(Keys.ControlKey, "speech \"#805#58709\"");
            Assert.Single(Since(mark), line => line.Contains("#805#58709"));
            mark = Mark;
            GotoBlip(20f); // near the ended call's site: nothing of it comes again
            Assert.False(Saw("explosion", mark));
            Start("#59328\"", "#60128", "#59129", 9, 9);
            End(Keys.F6, "speech \"#805#55088\"");
            // A vehicle the world has no room for calls the call off at once: nothing happens at its site.
            Host.VehicleRoom = 0;
            Roll(9, 9);
            mark = Mark;
            Key(Keys.C);
            Assert.True(Saw("#167(#240, #40326, 3000, 1)", mark));
            GotoBlip(20f);
            Host.VehicleRoom = -1;
            NextCallStarts();
        }

        [Theory]
        [InlineData(5, "#58484#40932#805#40941", "#58484", false)]
        [InlineData(6, "#58926#40932#805#40941", "#58926", true)]
        [InlineData(17, "Ziel#40932BZNRD Gromholzweg#40941", "Ziel", true)]
        public void BuildingFireWithAFireCentre(int pick, string speech, string blip, bool room)
        {
            OnShift(2);
            Start("speech \"" + speech + "\"", blip, "#40653" + blip + "#40712", pick, 0);
            Assert.Equal(room, Saw("native #15760(0, #15809, -346.7289, 1391.621, 12.54323)"));
            // Made available during the call, the call key draws the same call again: it is run and ended once.
            DrawnAgain(pick, pick);
            int mark = Mark;
            GotoBlip(20f);
            Assert.True(Saw("fire started at (-33", mark)); // around the fire centre (-335.9, 1393.4)
            GotoBlip(0f);
            Assert.Single(Since(mark), line => line.Contains("speech \"#805#58537\""));
            Assert.True(Saw("#167(#240, #58600, 4000, 1)", mark));
            End(Keys.ControlKey, "speech \"#805#58709\"");
            Assert.Single(Since(mark), line => line.Contains("#805#58709"));
            mark = Mark;
            Tick(); // still at the site: its arrival does not come again
            Assert.False(Saw("#805#58537", mark));
            Start(speech + "\"", blip, "#40653", pick, pick, 0);
            End(Keys.F6, "speech \"#805#55088\"");
            NextCallStarts();
        }

        [Fact]
        public void StreetFire()
        {
            OnShift(2);
            Start("speech \"#60352#805#58237street (-373, 1509)\"", "#60151", "#60176#805#58169street (-373, 1509)#58232", 15, 0);
            DrawnAgain(15, 15);
            int mark = Mark;
            GotoBlip(20f);
            Assert.True(Saw("created 2703142519 at (-372.6, 1509.3", mark) && Saw("explosion", mark) && Saw("fire started", mark));
            GotoBlip(0f);
            Assert.True(Saw("speech \"#805#58537\"", mark) && Saw("PRINT_BIG(#240, NAS_MIS1, 4000, 1)", mark));
            End(Keys.ControlKey, "speech \"#805#58709\"");
            Assert.Single(Since(mark), line => line.Contains("#805#58709"));
            Start("#58237street", "#60151", "#60176", 15, 15, 0);
            End(Keys.F6, "speech \"#805#55088\"");
            NextCallStarts();
        }

        [Fact]
        public void BreakdownThenReportingPerson()
        {
            OnShift(1);
            Start("#841#58237street", "#c_2c7ec651", "#c_1c256171", 2, 0);
            Assert.True(Saw("tyre FrontLeft burst") && Saw("warped into"));
            DrawnAgain(2, 2);
            int mark = Mark;
            GotoBlip(0f);
            Assert.True(Saw("speech \"#841#c_d175ed", mark) && Saw("NAS_MIS1", mark));
            End(Keys.ControlKey, "speech \"for probable car fire in  was not needed.\"");
            Assert.Single(Since(mark), line => line.Contains("was not needed"));
            Start("#841#58237street", "#c_2c7ec651", "#c_1c256171", 2, 2, 0);
            End(Keys.F6, "speech \"for probable car fire in \"");
            // The reporting person, after a breakdown ended with F6: its arrival is its own.
            Start("respond to Dispatch sent to for probable car fire in . The fire is on street", "Reporting Person",
                "The residents house is on fire.", 1, 0);
            Assert.True(Saw("plays cover@jaywalking@crash@male/head_nod"));
            DrawnAgain(1, 1);
            mark = Mark;
            GotoBlip(0f);
            Assert.True(Saw("#167(#240, [34,118,242,17,28,107], 4000, 1)", mark));
            Assert.False(Saw("c_d175ed", mark));
            End(Keys.ControlKey, "speech \"for probable car fire in  was not needed.\"");
            Assert.Single(Since(mark), line => line.Contains("was not needed"));
            Start("The fire is on street", "Reporting Person", "The residents house", 1, 1, 0);
            End(Keys.F6, "speech \"for probable car fire in \"");
            // Aborted before arrival, the reporting person's call does nothing more at its blip.
            Start("The fire is on street", "Reporting Person", "The residents house", 1, 1, 0);
            End(Keys.ControlKey, "speech \"for probable car fire in  was not needed.\"");
            mark = Mark;
            GotoBlip(0f);
            Assert.False(Saw("[34,118,242,17,28,107]", mark));
            // A driver the world has no room for calls the breakdown off at once.
            Roll(2, 0);
            Host.PedRoom = 0;
            Key(Keys.C);
            Assert.True(Saw("NAS_MIS0", mark));
            Host.PedRoom = -1;
            NextCallStarts();
        }

        /// <summary>
        /// Goes on duty, walks onto station 0's red marker and takes the showcase vehicle that many Rights along.
        /// </summary>
        private static void OnShift(int rights)
        {
            Key(Keys.M);
            Host.Goto(-271.885f, 1542.18f, 20.42f);
            Tick();
            for (int i = 0; i < rights; i++)
            {
                Key(Keys.Right);
            }
            Key(Keys.Return);
        }

        /// <summary>
        /// Rolls, takes a call with the call key, draws a frame and checks the announcement, the blip with its
        /// route and the overlay.
        /// </summary>
        private void Start(string speech, string blip, string overlay, params int[] rolls)
        {
            Roll(rolls);
            int mark = Mark;
            Key(Keys.C);
            Host.Frame();
            Assert.True(Saw(speech, mark), speech);
            Assert.True(Saw("name \"" + blip, mark) && Saw("route on", mark), blip);
            Assert.True(Saw("native #DRAW_RECT", mark) && Since(mark).Any(line => line.StartsWith("text \"") && line.Contains(overlay)), overlay);
        }

        /// <summary>
        /// Presses a call key: it says its line, and the overlay and the call's blip are gone.
        /// </summary>
        private static void End(Keys key, string speech)
        {
            int mark = Mark;
            Key(key);
            Host.Frame();
            Assert.True(Saw(speech, mark), speech);
            Assert.False(Saw("DRAW_RECT", mark));
            string blip = Host.Log.Last(line => line.StartsWith("blip ") && line.Contains(" added at ("));
            Assert.True(Saw(blip.Substring(0, blip.IndexOf(" added")) + " removed"));
        }

        private static void NextCallStarts()
        {
            int mark = Mark;
            Key(Keys.C);
            Assert.True(Saw("route on", mark));
        }

        /// <summary>
        /// Goes dx east of the last blip added, then one tick.
        /// </summary>
        private static void GotoBlip(float dx)
        {
            string added = Host.Log.Last(line => line.StartsWith("blip ") && line.Contains(" added at ("));
            float[] at = added.Substring(added.IndexOf('(') + 1).TrimEnd(')').Split(',')
                .Select(number => float.Parse(number, CultureInfo.InvariantCulture)).ToArray();
            Host.Goto(at[0] + dx, at[1], at[2]);
            Tick();
        }
    }
}
