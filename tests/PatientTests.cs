/*
 * Tests the patient's assessment and treatment and the call for an ambulance, using the breakdown
 * call from ShiftTest whose driver is the patient. Roll fixes the numbers the patient is given,
 * and these come back in the expected health texts and in the spoken report.
 */
using System.Windows.Forms;
using GTA;
using Xunit;

namespace tests
{
    public class PatientTests : ShiftTest
    {
        [Fact]
        public void AssessmentReportsAndTreatmentRaisesHealth()
        {
            OnShift();
            Key(Keys.T);
            Assert.True(Saw("#NoPatientNearby"));
            Breakdown();
            // The 30 comes back as "30 HP" and the 60 at the end of the spoken report, so Roll
            // must come before T.
            Roll(30, 60, 260);
            int mark = Mark;
            Key(Keys.T);
            Host.Frame();
            Key(Keys.Return);
            Host.Frame();
            Key(Keys.NumPad1, Keys.NumPad0, Keys.NumPad3);
            Tick(3);
            Host.Frame();
            Assert.True(Saw("#AssessingPatient", mark) && Saw("Выберите режим игры", mark) && Saw("text \"30 HP\"", mark));
            // The report is placeholders joined in order: 841, ReportPart1, StableCondition,
            // ReportPart2, StableDetail, ReportPart3, and then the rolled 60.
            Assert.True(Saw("speech \"#841#ReportPart1#StableCondition#ReportPart2#StableDetail#ReportPart360\"", mark) && Saw("#ActionUnavailable", mark));
            // Three ticks of treatment take the 30 HP shown at assessment to 33.
            Assert.True(Saw("#TreatmentStarted", mark) && Saw("text \"33 HP\"", mark) && Saw("Эвакуация: 63%", mark));

            // Cancelling treatment, then the menu's third entry, frees the key for the same patient's vitals.
            mark = Mark;
            Key(Keys.NumPad2, Keys.T, Keys.Up, Keys.Return, Keys.T, Keys.Down, Keys.Down, Keys.Return);
            Tick();
            Host.Frame();
            Assert.True(Saw("#TreatmentCancelled", mark) && Saw("text \"34 HP\"", mark));
            // Each of the two T presses in the sequence logs AssessingPatient once, so exactly two
            // are expected.
            Assert.Equal(2, Since(mark).FindAll(line => line.Contains("#AssessingPatient")).Count);
        }

        [Fact]
        public void AnAmbulanceMeetsThePatientAndLeavesWithIt()
        {
            OnShift();
            Key(Keys.NumPad4);
            // Before there is a call, NumPad4 refuses because there is no patient.
            Assert.True(Saw("#NoPatientForEMS"));
            Key(Keys.E);
            Breakdown();
            int mark = Mark;
            Key(Keys.NumPad4);
            Tick();
            Key(Keys.NumPad4);
            Tick(3);
            // The first NumPad4 creates the ambulance #1332 and its crew walks to the patient; the
            // second press only answers EMSAlreadyCalled.
            Assert.True(Saw("created #1332", mark) && Saw("#EMSCalled", mark) && Saw("walks to ped", mark) && Saw("#EMSAlreadyCalled", mark));
            Assert.True(Saw("plays #1219/#6112", mark) && Saw("enters vehicle", mark));
            mark = Mark;
            Host.Goto(StationX, StationY, StationZ);
            Key(Keys.E);
            Tick();
            // At the station, the equipment key puts the patient in the left rear seat, the
            // ambulance drives to (-430.4, 1312, 17.4) and is deleted.
            Assert.True(Saw("seat LeftRear", mark) && Saw("drives to (-430.4, 1312, 17.4)", mark) && Saw("deleted", mark));
        }
    }
}
