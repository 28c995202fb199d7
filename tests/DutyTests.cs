/*
 * Drives the duty toggle, the station and paramedic menus, the unit, station and status keys, the
 * info overlay and the flashlight by pressing keys through the test host, then checks the log
 * lines written since a Mark. Taking Mark just before an action and passing it to Saw or Since
 * keeps earlier output of the same test from satisfying a later check. Texts appear as the stub's
 * placeholders, "#" followed by an id or name, so an expected line such as
 * "#UnitPrefix#858#UnitSuffix" is several placeholders joined.
 */
using System.Linq;
using System.Windows.Forms;
using GTA;
using Xunit;

namespace tests
{
    public class DutyTests : ScriptTest
    {
        [Fact]
        public void DutyOnAddsSixBlipsAndMarkersAndOffClearsTheDutyState()
        {
            // Before duty is on, these keys only answer with the refusal texts StartMissionFirst
            // and NotOnMission.
            Key(Keys.Add, Keys.F7);
            Assert.True(Saw("#StartMissionFirst") && Saw("#NotOnMission"));

            int mark = Mark;
            Key(Keys.M);
            // Going on duty adds all six blips in the one key press.
            Assert.Equal(6, Since(mark).Count(line => line.StartsWith("blip") && line.Contains(" added at ")));
            Tick();
            // The station lights are created on a tick, not on the key press, so Tick must come
            // before they are looked for.
            Assert.True(Saw("_CREATE_LIGHT(-271.885, 1542.18, 19.4199", mark) && Saw("_CREATE_LIGHT(59.3688, 181.742, 14", mark));

            // This spot has the same X and Y as the first station's light and sits one unit
            // higher; one tick there creates that station's three showcase vehicles.
            Host.Goto(-271.885f, 1542.18f, 20.42f);
            Tick();
            Assert.Equal(3, Since(mark).Count(line => line.StartsWith("vehicle") && line.Contains(" created ")));

            mark = Mark;
            // Going off duty shows FormDisabled and undoes the duty state: it deletes the three
            // showcase vehicles and removes all six blips.
            Key(Keys.M);
            Assert.True(Saw("#FormDisabled", mark));
            Assert.Equal(3, Since(mark).Count(line => line.StartsWith("vehicle") && line.EndsWith(" deleted")));
            Assert.Equal(6, Since(mark).Count(line => line.StartsWith("blip") && line.EndsWith(" removed")));
            // Once off duty, the station menu and the callout key refuse again.
            Key(Keys.F7, Keys.C);
            Assert.True(Saw("#NotOnMission", mark) && Saw("#CalloutNotOnMission", mark));

            // On, off before a shift is taken, and on again: one overlay and one markers' tick, as the first time.
            Key(Keys.M, Keys.M, Keys.M);
            mark = Mark;
            Tick();
            Host.Frame();
            // One tick after duty comes back on gives six light calls, the same number as the six
            // blips.
            Assert.Equal(6, Since(mark).Count(line => line.Contains("_CREATE_LIGHT")));
            Assert.Single(Since(mark), line => line.StartsWith("text \"Presents"));
        }

        [Fact]
        public void StationMenuShowsPicturesThenTheShowcaseAndStartsTheShift()
        {
            // Camera 3 belongs to the picture menu; its first frame draws sprite 61624 with
            // caption 7895.
            Key(Keys.M, Keys.F7);
            Assert.True(Saw("camera 3 activated"));
            Host.Frame();
            Assert.True(Saw("sprite \"#61624\"") && Saw("text \"#7895\""));

            // Right turns to the next picture, whose caption 8177 only shows on the following
            // frame.
            Key(Keys.Right);
            int mark = Mark;
            Host.Frame();
            Assert.True(Saw("text \"#8177\"", mark));

            // Return swaps picture camera 3 for showcase camera 2, and the showcase caption is
            // three texts joined: 7854, 7736 and 7885.
            Key(Keys.Return);
            Assert.True(Saw("camera 3 deactivated", mark) && Saw("camera 2 activated", mark));
            Host.Frame();
            Assert.True(Saw("text \"#7854#7736#7885\"", mark));

            // Right then Return picks the next showcase vehicle and starts the shift, so F7 now
            // answers AlreadyOnShift and the first B sets the status to busy.
            Key(Keys.Right, Keys.Return);
            Assert.True(Saw("player model #FirefighterModel", mark) && Saw("player teleported to (286.8, -335.3, 5)", mark));
            Key(Keys.F7, Keys.B);
            Assert.True(Saw("#AlreadyOnShift", mark) && Saw("#StatusBusy", mark));
        }

        [Fact]
        public void ParamedicMenuShowsTheHospitalAndGivesTheAmbulanceUnit()
        {
            Key(Keys.M, Keys.F8);
            Assert.True(Saw("camera 4 activated"));
            Host.Frame();
            // The paramedic menu's frame draws a 1280 by 125 band in the colour #AA000000.
            Assert.True(Saw("size (1280, 125) #AA000000"));

            // Right on its own already moves the player to the hospital view point, before
            // anything is chosen.
            Key(Keys.Right);
            Assert.True(Saw("player teleported to (-219.7, -567.9, 7.2)"));
            int mark = Mark;
            Key(Keys.Return);
            // Return sets the paramedic model and creates the unit's vehicle #1332, after which
            // Add refuses with UnitChangeLocked.
            Assert.True(Saw("player model s_m_y_dealer_01", mark) && Saw("created #1332 at (-208.9, -548.1, 4.7)", mark));
            Key(Keys.Add);
            Assert.True(Saw("#UnitChangeLocked", mark));
        }

        [Fact]
        public void SubtractCyclesTheStationAddTheUnitAndBTheStatus()
        {
            Key(Keys.M, Keys.Subtract);
            Assert.True(Saw("DLC_SR_TR_Visualfx_Sounds"));
            // After Subtract has changed the station, two Add presses give two unit labels, each a
            // prefix, a text id and a suffix: ids 858 and 881, the same ids the stub uses for
            // LSFDInside1 and LSFDInside2.
            Key(Keys.Add, Keys.Add);
            Assert.True(Saw("#UnitPrefix#858#UnitSuffix") && Saw("#UnitPrefix#881#UnitSuffix"));
            // B toggles the status, so the first press gives busy and the second gives available.
            Key(Keys.B, Keys.B);
            Assert.True(Saw("#StatusBusy") && Saw("#StatusAvailable"));
        }

        [Fact]
        public void InfoOverlayAndFlashlightToggle()
        {
            Key(Keys.M, Keys.Subtract, Keys.I, Keys.O);
            int mark = Mark;
            Host.Frame();
            Assert.False(Saw("DRAW_RECT", mark));
            Assert.True(Saw("sprite \"#61714\"", mark));

            Key(Keys.B, Keys.I, Keys.O);
            mark = Mark;
            Host.Frame();
            Assert.True(Saw("DRAW_RECT", mark));
            Assert.False(Saw("sprite \"#61714\"", mark));

            Key(Keys.F);
            // F puts the light at (0, 1, 1), and after the walk to (10, 10, 0) one tick moves it
            // to (10, 11, 1), keeping the same offset of +1 in Y and +1 in Z; the second F
            // switches it off.
            Host.Goto(10f, 10f, 0f);
            Tick();
            Key(Keys.F);
            Assert.True(Saw("on at (0, 1, 1)", mark) && Saw("moved to (10, 11, 1)", mark));
            Assert.Contains(Since(mark), line => line.StartsWith("light") && line.EndsWith(" off"));
        }

        [Fact]
        public void MenusShowTheirCaptionsAgainOnALaterVisit()
        {
            // A shift is started, duty goes off and on, and then F8 is pressed: the paramedic band
            // is drawn again on the first frame of this new visit.
            Key(Keys.M, Keys.F7, Keys.Return, Keys.Return, Keys.M, Keys.M, Keys.F8);
            int mark = Mark;
            Host.Frame();
            Assert.True(Saw("#AA000000", mark));

            // The station menu likewise shows caption 7895 again, and after Return its showcase
            // caption is shown again, starting with 7854.
            Key(Keys.Return, Keys.M, Keys.M, Keys.F7);
            mark = Mark;
            Host.Frame();
            Assert.True(Saw("text \"#7895\"", mark));
            Key(Keys.Return);
            mark = Mark;
            Host.Frame();
            Assert.True(Saw("text \"#7854", mark));
        }

        [Fact]
        public void StationTwoShowcaseStaysOnItsOnlyVehicle()
        {
            // The first visit leaves the vehicle menu on slot 2 of station 0.
            Key(Keys.M, Keys.F7, Keys.Return, Keys.Left, Keys.Return, Keys.M, Keys.M, Keys.F7, Keys.Left);
            int mark = Mark;
            // On station two, Right and Left leave the camera at the only vehicle's position, so
            // no move to a position beginning at X -2 may appear.
            Key(Keys.Return, Keys.Right, Keys.Left);
            Assert.True(Saw("camera 2 moved to (-369.6, 221.6, 15.6)", mark));
            Assert.False(Saw("camera 2 moved to (-2", mark));
            // Return then starts the shift at station two's spot, (-380.3, 225, 14.8).
            Key(Keys.Return);
            Assert.True(Saw("player teleported to (-380.3, 225, 14.8)", mark));
        }
    }
}
