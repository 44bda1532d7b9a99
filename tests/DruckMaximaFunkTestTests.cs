/*
 * Drives the pressure-maxima and radio-test dialogs through the main window with one device whose
 * nominal pressure is given as 16. Each test opens the main window and selects the first listed
 * device. It then sets up the dialog's clicks with Dialogs.InForm or Dialogs.Answer, and only then
 * calls the private button handler by name, because the dialog is opened and finished inside that
 * call. Results are copied into locals inside the callbacks and asserted after the window is
 * disposed, together with the collected log text from TestEnvironment.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DB1000Config_Beta001;
using DB1000Config_Beta001.WinFormen;
using Xunit;

namespace DB1000Config.Tests
{
    public class DruckMaximaFunkTestTests
    {
        /// <summary>
        /// Every test here needs a selected device before a function button is pressed, so the
        /// helper selects the first and only listed entry after Show.
        /// </summary>
        private static DB1000ConfigMain open()
        {
            TestEnvironment.Fresh(TestEnvironment.NewSerial() + ":16");
            var main = new DB1000ConfigMain();
            main.Show();
            Dialogs.Field<ListBox>(main, "lBSeriennummern").SelectedIndex = 0;
            return main;
        }

        private static string text(Form form, string label)
        {
            return Dialogs.Field<Label>(form, label).Text;
        }

        private static void click(Form form, string button)
        {
            Dialogs.Field<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Builds the date text the dialog shows for a maximum recorded the given number of minutes
        /// before now. For example, 90 minutes before 14:30 gives the time part "um 13:00 Uhr"; the
        /// date part follows the current culture.
        /// </summary>
        private static string datum(DateTime now, int minuten)
        {
            DateTime t = now.AddMinutes(-minuten);
            return "am " + t.ToShortDateString() + " um " + t.ToString("HH:mm") + " Uhr";
        }

        [Fact]
        public void DruckMaximaShowsDBAndSDBAndDeletesDB()
        {
            string[] before = null, after = null;
            DateTime start = DateTime.Now;
            using (var main = open())
            {
                // While FormDruckMaxima is shown, the callback reads the four labels, deletes the
                // DB maximum and ends the dialog; the FormConfirm answer set up next answers the
                // question that comes during this sequence.
                Dialogs.InForm<FormDruckMaxima>(f =>
                {
                    before = new[] { text(f, "lblDruckDB"), text(f, "lblDatumDB"), text(f, "lblDruckSDB"), text(f, "lblDatumSDB") };
                    click(f, "btnDelDB");
                    after = new[] { text(f, "lblDruckDB"), text(f, "lblDruckSDB"), text(f, "lblDatumSDB") };
                    click(f, "btnEnd");
                });
                Dialogs.Answer<FormConfirm>("btnYes");
                Dialogs.Call(main, "btnDruck_Click", null, EventArgs.Empty);
                main.Close();
            }
            DateTime end = DateTime.Now;
            // The expected strings use ToString("0.0"), so the decimal separator follows the
            // current culture, as it does in the dialog.
            Assert.Equal(12.8.ToString("0.0") + " bar", before[0]);
            Assert.Equal(14.4.ToString("0.0") + " bar", before[2]);
            // The time is taken both before and after the run, and either resulting date is
            // accepted, so crossing a minute boundary during the test does not fail it; 90 and
            // 1500 are the expected ages in minutes of the DB and SDB maxima.
            Assert.Contains(before[1], new[] { datum(start, 90), datum(end, 90) });
            Assert.Contains(before[3], new[] { datum(start, 1500), datum(end, 1500) });
            // After the delete, only the DB value drops to 0.0 bar, and the SDB value and date
            // must stay as before; the log must hold one read before the delete and one after it.
            Assert.Equal(new[] { 0.0.ToString("0.0") + " bar", before[2], before[3] }, after);
            string log = TestEnvironment.LogText;
            Assert.Contains("Druckmaxima gelesen: DB " + before[0] + " (", log);
            Assert.Contains("Druckmaximum DB gelöscht", log);
            Assert.Contains("Druckmaxima gelesen: DB " + after[0] + " (", log);
        }

        [Fact]
        public void FunkTestReportsSuccessForDBAndSDB()
        {
            string db = null, sdb = null;
            using (var main = open())
            {
                // The radio test is opened with a logged-in user, and because ActiveUser is static
                // the finally block resets it for later tests.
                DB1000ConfigMain.ActiveUser = true;
                // The dialog is answered with btnEnd after the callback has pressed both test
                // buttons and copied their result labels.
                Dialogs.Answer<FormFunkTest>("btnEnd", f =>
                {
                    click(f, "btnTestDB");
                    click(f, "btnTestSDB");
                    db = text(f, "lblResultDB");
                    sdb = text(f, "lblResultSDB");
                });
                try { Dialogs.Call(main, "btnFTest_Click", null, EventArgs.Empty); }
                finally { DB1000ConfigMain.ActiveUser = false; }
                main.Close();
            }
            Assert.Equal("Funktionstest DB erfolgreich", db);
            Assert.Equal("Funktionstest SDB erfolgreich", sdb);
            Assert.Contains(db, TestEnvironment.LogText);
            Assert.Contains(sdb, TestEnvironment.LogText);
        }

        [Fact]
        public void FunkTestWithUnpluggedDeviceShowsErrorAndRefreshesList()
        {
            using (var main = open())
            {
                // The current device list is kept so the second half of the test can plug the
                // device back in.
                string device = Environment.GetEnvironmentVariable("FTD2XX_STUB_DEVICES");
                Environment.SetEnvironmentVariable("FTD2XX_STUB_DEVICES", ",");      // Gerät abgezogen ("" würde die Variable löschen)
                DB1000ConfigMain.ActiveUser = true;
                try
                {
                    // One press of btnTestDB without a device must lead to exactly two FormError
                    // dialogs; Pending being zero afterwards shows that both answers were used and
                    // that no further dialog was expected.
                    Dialogs.InForm<FormFunkTest>(f => click(f, "btnTestDB"));
                    Dialogs.Answer<FormError>("btnOK");             // Kommunikationsfehler
                    Dialogs.Answer<FormError>("btnOK");             // handleError: kein Gerät mehr
                    Dialogs.Call(main, "btnFTest_Click", null, EventArgs.Empty);
                    Assert.Equal(0, Dialogs.Pending);
                    // The failed communication also refreshes the main list, which is then empty.
                    Assert.Empty(Dialogs.Field<ListBox>(main, "lBSeriennummern").Items);

                    // wieder eingesteckt: ein fehlerfreier Funktionstest behält Liste und Funktionen
                    Environment.SetEnvironmentVariable("FTD2XX_STUB_DEVICES", device);
                    // After the variable is restored, the list is refreshed directly and the first
                    // device is selected again, as in open.
                    Dialogs.Call(main, "refreshDeviceList");
                    Dialogs.Field<ListBox>(main, "lBSeriennummern").SelectedIndex = 0;
                    // This time the dialog opens without any test button being pressed.
                    Dialogs.InForm<FormFunkTest>(f => { });
                    Dialogs.Call(main, "btnFTest_Click", null, EventArgs.Empty);
                    // gBFuncts must still be visible after a radio test without errors.
                    Assert.True(Dialogs.Field<GroupBox>(main, "gBFuncts").Visible);
                }
                finally { DB1000ConfigMain.ActiveUser = false; }
                main.Close();
            }
            Assert.Contains("Fehler bei der Kommunikation", TestEnvironment.LogText);
            // Only the failed DB test ran, so no success line may appear in the log.
            Assert.DoesNotContain("Funktionstest DB erfolgreich", TestEnvironment.LogText);
        }
    }
}
