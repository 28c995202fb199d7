using System;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GTA;
using Xunit;

namespace tests
{
    /// <summary>
    /// The medical and person calls (Fire.InjuredPersonCall/Fire.InjuredPersonScene, Fire.VictimInBuildingCall/Fire.StreetPatientCall/Fire.VictimSceneAndBuildingFireStart, Fire.NavigationPointCall) as the dispatcher starts them,
    /// and the walk-throughs (Fire.StationWalkThrough, Fire.GarageWalkThrough) the paramedic's accept key starts.
    /// </summary>
    public class MedicalCallTests : ScriptTest
    {
        // Duty as a paramedic (unit 5, all medical calls) at hospital 0, 1 or 2 (district).
        private static void Paramedic(int hospital = 0)
        {
            Key(Keys.M, Keys.F8);
            for (int i = 0; i < hospital; i++)
            {
                Key(Keys.Right);
            }
            Key(Keys.Return);
        }

        // The ped the script placed at this point (not the player's).
        private static Ped VictimAt(float x, float y, float z)
        {
            Ped ped = World.GetClosestPed(new Vector3(x, y, z), 0.1f);
            Assert.NotNull(ped);
            return ped;
        }

        // Where the first blip since the mark was added.
        private static float[] BlipAt(int mark)
        {
            Match m = Since(mark).Select(l => Regex.Match(l, @"blip \d+ added at \(([-\d.]+), ([-\d.]+), ([-\d.]+)\)")).First(x => x.Success);
            return new[] { 1, 2, 3 }.Select(i => float.Parse(m.Groups[i].Value, CultureInfo.InvariantCulture)).ToArray();
        }

        [Fact]
        public void InjuredPersonCallRunsToItsVictimAndF5DropsIt()
        {
            Paramedic();
            Roll(1, 0); // pool case 1: Fire.InjuredPersonCall start; Fire.FireIncidentSites site 0
            Key(Keys.C);
            Assert.True(Saw("added at (-422.1, 1492.2, 18.2)") && Saw("name \"Something Happened Here\"") && Saw("route on"));
            Host.Frame();
            Assert.True(Saw("There is a 911 call from \" at"));
            DrawnAgain(1, 1);

            Host.Goto(-422.1335f, 1492.223f, 18.17426f);
            Tick();
            Assert.True(Saw("#55333") && Saw("added on ped") && Saw("plays #1588/#1603"));
            Ped victim = VictimAt(-423.5143f, 1474.742f, 18.1656f); // the second point, 2 lower
            Assert.Equal(25, victim.Health);
            Game.LocalPlayer.Character.CurrentRoom = 7;
            Host.Goto(-423.5f, 1470f, 18.17f);
            Tick();
            Assert.Equal(7, victim.CurrentRoom);

            int mark = Mark;
            Key(Keys.F5);
            Host.Frame();
            Assert.True(Saw("you are now unassigned", mark) && Saw("removed", mark) && !Saw("DRAW_RECT", mark));
            Assert.Single(Since(mark), line => line.Contains("you are now unassigned"));
            Host.Goto(-422.1335f, 1492.223f, 18.17426f);
            Tick(); // back at the dropped call's site: nothing of it comes again
            Assert.False(Saw("#55333", mark));
            Roll(3);
            Key(Keys.C);
            Assert.True(Saw("name \"#54323\"", mark));
        }

        [Theory]
        [InlineData(1, 0)] // Fire.InjuredPersonCall start, Fire.InjuredPersonScene arrival
        [InlineData(3, 0)] // Fire.StreetPatientCall dispatch and arrival
        [InlineData(4, 1)] // Fire.StreetPatientCall redispatch, Fire.VictimSceneAndBuildingFireStart arrival
        public void AVictimTheWorldHasNoRoomForCallsTheCallOffOnce(int pick, int site)
        {
            Paramedic();
            Roll(pick, site);
            int mark = Mark;
            Key(Keys.C);
            float[] at = BlipAt(mark);
            Host.PedRoom = 0;
            Host.Goto(at[0], at[1], at[2]);
            Tick(3);
            Assert.Single(Since(mark), line => line.Contains("#55392"));
            Host.PedRoom = -1;
            Roll(2, 0);
            Key(Keys.C);
            Assert.True(Saw("name \"#57905\"", mark));
        }

        [Fact]
        public void VictimInBuildingCallsReachTheirVictimAndF6EndsThem()
        {
            Paramedic();
            Roll(2, 0); // Fire.VictimInBuildingCall start; Fire.VictimInBuildingSites site 0
            Key(Keys.C);
            Assert.True(Saw("added at (-343.7, 1432.5, 12.3)") && Saw("name \"#57905\"") && Saw("route on"));
            Host.Frame();
            Assert.True(Saw("#57804\" at"));
            DrawnAgain(2, 2);
            Host.Goto(-343.694f, 1432.541f, 12.27693f);
            Tick();
            Assert.True(Saw("#57640") && Saw("icon Medical_Hospital") && Saw("StayInEndFrame"));
            Ped victim = VictimAt(-346.9279f, 1451.611f, 21.28218f);
            Assert.Equal(25, victim.Health);
            Game.LocalPlayer.Character.CurrentRoom = 3;
            Host.Goto(-346.9f, 1448f, 21.28f);
            Tick();
            Assert.Equal(3, victim.CurrentRoom);

            int mark = Mark;
            Key(Keys.F6);
            Assert.True(Saw("still assigned", mark) && Saw("removed", mark));
            Assert.Single(Since(mark), line => line.Contains("still assigned"));
            Host.Goto(-343.694f, 1432.541f, 12.27693f);
            Tick(); // back at the ended call's site: nothing of it comes again
            Assert.False(Saw("#57640", mark));
            Roll(4, 1); // Fire.StreetPatientCall redispatch start; Fire.VictimInBuildingSites site 1
            Key(Keys.C);
            Assert.True(Saw("added at (-344.2, 1434.4, 12.3)", mark) && Saw("name \"#58393\"", mark));
            DrawnAgain(4, 4);
            Host.Goto(-344.152f, 1434.416f, 12.29755f);
            Tick();
            Assert.True(Saw("icon Health_Heart_Box", mark) && Saw("plays #1588/#1603 Loop", mark));
            Assert.Equal(25, VictimAt(-362.612f, 1449.835f, 21.28234f).Health);
            mark = Mark;
            Key(Keys.F6);
            Host.Frame();
            Assert.True(Saw("removed", mark) && !Saw("DRAW_RECT", mark));
            Assert.Single(Since(mark), line => line.Contains("still assigned"));
            Tick(); // still at the ended call's site: nothing of it comes again
            Assert.False(Saw("icon Health_Heart_Box", mark));
        }

        [Fact]
        public void PatientOnTheStreetCallAtAFireUnitEndsWithControlKey()
        {
            Key(Keys.M);
            Host.Goto(-271.885f, 1542.18f, 20.42f);
            Tick();
            Key(Keys.Return); // station 0, unit 1
            int mark = Mark;
            Roll(4, 0); // unit 1 pool case 4: Fire.StreetPatientCall dispatch; Fire.StreetIncidentPoints point 0
            Key(Keys.C);
            Assert.True(Saw("name \"#54323\"", mark) && Saw("route on", mark) && Saw("#58237street", mark));
            float[] at = BlipAt(mark);
            DrawnAgain(4, 4);
            Host.Goto(at[0], at[1], at[2]);
            Tick();
            Assert.True(Saw("#57640", mark) && Saw("added on ped", mark) && Saw("plays #1588/#1603", mark));
            Assert.Equal(25, VictimAt(at[0], at[1], at[2]).Health);

            mark = Mark;
            Key(Keys.ControlKey);
            Host.Frame();
            Assert.True(Saw("speech \"A fire has been caused by .\"", mark) && Saw("removed", mark) && !Saw("DRAW_RECT", mark));
            Assert.Single(Since(mark), line => line.Contains("A fire has been caused by"));
            Tick(); // still at the ended call's site: nothing of it comes again
            Assert.False(Saw("#57640", mark));
            Roll(2);
            Key(Keys.C);
            Assert.True(Saw("name \"Something Happened Here\"", mark));
        }

        [Fact]
        public void NavigationPointCallReachesItsLastSiteAndF6EndsIt()
        {
            Paramedic(1); // the second district uses the same points
            RollTop(); // pool case 5: Fire.NavigationPointCall start; its last site, 58
            Key(Keys.C);
            Assert.True(Saw("added at (67.6, -843.2, 4.4)") && Saw("name \"Навигационная точка\"") && Saw("route on"));
            Host.Frame();
            Assert.True(Saw("дальше назад!... \" at"));
            DrawnAgain(5, 5);
            RollTop();
            Host.Goto(67.64849f, -843.1655f, 4.374829f);
            Tick();
            Assert.True(Saw("#57640") && Saw("added on ped") && Saw("StayInEndFrame"));
            Assert.Equal(25, VictimAt(106.6951f, -895.0616f, 54.00926f).Health);

            int mark = Mark;
            Key(Keys.F6);
            Host.Frame();
            Assert.True(Saw("still assigned", mark) && Saw("removed", mark) && !Saw("DRAW_RECT", mark));
            Assert.Single(Since(mark), line => line.Contains("still assigned"));
            Tick(); // still at the ended call's site: nothing of it comes again
            Assert.False(Saw("#57640", mark));
        }

        [Fact]
        public void VictimInBuildingCallInTheSecondDistrictReachesItsLastSite()
        {
            Paramedic(1);
            RollTop(2); // Fire.VictimInBuildingCall start; Fire.VictimInBuildingSites district 1, last site (20)
            Key(Keys.C);
            Assert.True(Saw("added at (68.3, -727.3, 5)") && Saw("#15260"));
        }

        // Room -1: every helper comes; room 1: the third stage's second helper does not, and the scene still ends.
        [Theory]
        [InlineData(-1)]
        [InlineData(1)]
        public void ParamedicAcceptLeadsThroughTheStationWalkThrough(int room)
        {
            Paramedic();
            Roll(2, 0);
            Key(Keys.C);
            int mark = Mark;
            Key(Keys.ControlKey); // nearer the first follow-up point
            Assert.True(Saw("Transmiting back to you", mark) && Saw("added at (-1304.9, 1260, 22.3)", mark) && Saw("name \"TEST ZONE\"", mark));
            Tick();
            Assert.True(Saw("native #8623(-1313.15, 1281.06, 19", mark));

            Host.Goto(-1313.15f, 1281.06f, 22.2507f);
            Tick(2); // the stage, then the next stage's marker
            Assert.True(Saw("speech \"#8654\"", mark) && Saw("created #8747", mark) && Saw("#8922", mark) && Saw("#7461(-1338, 1274.08", mark));
            Host.Goto(-1338.0f, 1274.08f, 23.3752f);
            Tick(2); // the stage, then the next stage's marker
            Assert.True(Saw("plays #9056/#9083", mark) && Saw("#9214", mark) && Saw("#7461(-1361.05, 1253.16", mark));
            Host.PedRoom = room;
            Host.Goto(-1361.05f, 1253.16f, 23.3751f);
            Tick(2); // the stage, then the next stage's marker
            Assert.True(Saw(room < 0 ? "created #9273" : "#9300", mark) && Saw("activated", mark) && Saw("deactivated", mark) && Saw("#9355", mark));
            Host.PedRoom = -1;
            mark = Mark;
            Roll(0, 3); // the dispatcher's timer rolls at the end of this tick: a call, the street one
            Host.Goto(-1327.07f, 1264.95f, 23.3752f);
            Tick();
            Assert.True(Saw("attached to ped 1", mark) && Saw("speech \"#8819\"", mark) && Saw("name \"#54323\"", mark));
        }

        [Theory]
        [InlineData(-1)]
        [InlineData(1)]
        public void ParamedicAcceptLeadsThroughTheGarageWalkThrough(int room)
        {
            Paramedic(1);
            Roll(3);
            Key(Keys.C);
            int mark = Mark;
            Key(Keys.ControlKey); // nearer the second follow-up point
            Assert.True(Saw("added at (1187.7, 191.1, 29)", mark) && Saw("name \"TEST ZONE\"", mark));
            Tick();
            Assert.True(Saw("SET_EXTRA_CROORD_TEST_LOCATION(1187.7, 191.096", mark));

            Host.Goto(1187.7f, 191.096f, 31.0f);
            Tick(2); // the stage, then the next stage's marker
            Assert.True(Saw("created Car3Guy1", mark) && Saw("MSG_STEP_1", mark) && Saw("LOCATION(1215.45, 186.544", mark));
            Host.Goto(1215.45f, 186.544f, 33.5f);
            Tick(2); // the stage, then the next stage's marker
            Assert.True(Saw("tv_watch_massage_intro_male", mark) && Saw("MSG_STEP_2", mark) && Saw("LOCATION(1246.49, 187.742", mark));
            Host.PedRoom = room;
            Host.Goto(1246.49f, 187.742f, 33.5f);
            Tick(2); // the stage, then the next stage's marker
            Assert.True(Saw(room < 0 ? "created Car3Guy2" : "MSG_HELPER_FAILED", mark) && Saw("activated", mark) && Saw("MSG_STEP_3", mark) && Saw("LOCATION(1212.86, 200.482", mark));
            Assert.EndsWith("(true)", Host.Log.Last(line => line.Contains("_SET_HUD_COMPONENT_VISIBLE")));
            Host.PedRoom = -1;
            mark = Mark;
            Roll(0, 2); // the dispatcher's timer: a call, the building victim
            Host.Goto(1212.86f, 200.482f, 33.5f);
            Tick();
            Assert.True(Saw("created Cellphone", mark) && Saw("никто не слышит", mark) && Saw("name \"#57905\"", mark));
        }

        [Fact]
        public void TheGarageWalkThroughEndsWhenItsHelperIsGoneAndCallsComeAgain()
        {
            Paramedic(1);
            Roll(3);
            Key(Keys.C, Keys.ControlKey);
            Host.Goto(1187.7f, 191.096f, 31.0f);
            Tick(2);
            VictimAt(1215.04f, 184.585f, 33.5534f).Delete(); // the game removed the helper
            Host.Goto(1215.45f, 186.544f, 33.5f);
            Tick();
            int mark = Mark;
            Roll(2);
            Key(Keys.C);
            Assert.True(Saw("name \"#57905\"", mark));
        }
    }
}
