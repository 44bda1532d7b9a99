/*
 * Runs the calibration form against one freshly opened device. Each test opens the device the way
 * the main window does on selection and sets the static state beside it, then drives the form by
 * calling its private click and key handlers by name. A point is entered by setting a
 * NumericUpDown and sending Enter to its KeyPress handler. The upper point starts a timer and a
 * BackgroundWorker measurement, so some tests pump Windows messages for a while to let them run.
 * Tests that set the static kalibriert flags clear them at the end, because later tests share
 * them.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DB1000Config_Beta001;
using Xunit;

namespace DB1000Config.Tests
{
    public class KalibrierungTests
    {
        // Gerät öffnen wie das Hauptfenster bei der Auswahl
        private static myUSBHelper openDevice(string devices)
        {
            TestEnvironment.Fresh(devices);
            var usb = new myUSBHelper();
            usb.openDevice(0);
            // FormKalibrierung gets no main window here, so the static selection index and the
            // nominal pressure of 16 are set by hand to match the opened device.
            DB1000ConfigMain.lastIndex = 0;
            DB1000ConfigMain.iNennDruck = 16;
            return usb;
        }

        private static void enter(FormKalibrierung form, string field, decimal value)
        {
            Dialogs.Field<NumericUpDown>(form, field).Value = value;
            // The point is confirmed by delivering Enter to the KeyPress handler named after the
            // field plus _KeyPress, as a key press in the form would.
            Dialogs.Call(form, field + "_KeyPress", null, new KeyPressEventArgs((char)Keys.Enter));
        }

        // bis zur Messung des oberen Kalibrierpunkts
        private static void upperPoint(FormKalibrierung form, string unit)
        {
            // unit is "DB" or "SDB" and picks the matching handler and fields, for example
            // btnKalibDB_Click, nmrcUpDnUKDB and nmrcUpDnOKDB; 2.0 and 12.8 bar are the lower and
            // upper points.
            Dialogs.Call(form, "btnKalib" + unit + "_Click", null, EventArgs.Empty);
            enter(form, "nmrcUpDnUK" + unit, 2.0m);
            enter(form, "nmrcUpDnOK" + unit, 12.8m);
        }

        // Nachrichten verarbeiten, damit Timer und Hintergrundmessung laufen
        private static void pump(int ms)
        {
            // DoEvents lets the timer ticks and the BackgroundWorker callbacks run on this thread,
            // and the 20 ms sleep keeps the loop from spinning, so 1200 ms gives about 60 rounds.
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(20); }
        }

        [Fact]
        public void FullDBCalibration()
        {
            myUSBHelper usb = openDevice(TestEnvironment.NewSerial() + ":16");
            using (var form = new FormKalibrierung(usb))
            {
                form.Show();
                var info = Dialogs.Field<TextBox>(form, "tBoxInfo");
                Dialogs.Call(form, "btnKalibDB_Click", null, EventArgs.Empty);
                // Starting the DB calibration shows the lower-point field, and confirming that
                // point brings up the upper-point field.
                Assert.True(Dialogs.Field<NumericUpDown>(form, "nmrcUpDnUKDB").Visible);
                enter(form, "nmrcUpDnUKDB", 2.0m);
                // 2.0m is joined as a decimal, so the expected text uses the current culture's
                // separator.
                Assert.Contains("DB unterer Kalibrierpunkt -> " + 2.0m + " bar...OK", info.Text);
                Assert.True(Dialogs.Field<NumericUpDown>(form, "nmrcUpDnOKDB").Visible);
                enter(form, "nmrcUpDnOKDB", 12.8m);
                // After the upper point, tBDB must show the measured pressure as 12.8 bar.
                Assert.Equal(12.8.ToString("0.0") + " bar", Dialogs.Field<TextBox>(form, "tBDB").Text);
                Dialogs.Call(form, "btnEndDB_Click", null, EventArgs.Empty);
                // "Kalibreierung" is spelled as the form writes it; ending must enable btnKalibDB
                // again and set both static flags.
                Assert.EndsWith("Kalibreierung beendet", info.Text);
                Assert.True(Dialogs.Field<Button>(form, "btnKalibDB").Enabled);
                Assert.True(DB1000ConfigMain.kalibriert && DB1000ConfigMain.kalibriertSchaltVerz);
                form.Close();
            }
            // The flags are static, so they are cleared for the tests that follow.
            DB1000ConfigMain.kalibriert = DB1000ConfigMain.kalibriertSchaltVerz = false;
        }

        [Fact]
        public void FailedEndLeavesCalibratedFlagsUnset()
        {
            myUSBHelper usb = openDevice(TestEnvironment.NewSerial() + ":16");
            using (var form = new FormKalibrierung(usb))
            {
                form.Show();
                upperPoint(form, "DB");
                // Before the end, the device list is replaced by TestEnvironment.None, so ending
                // must report an error and set neither flag.
                Environment.SetEnvironmentVariable("FTD2XX_STUB_DEVICES", TestEnvironment.None);
                Dialogs.Call(form, "btnEndDB_Click", null, EventArgs.Empty);
                Assert.Contains("Kalibreierung beendet ...Fehler", Dialogs.Field<TextBox>(form, "tBoxInfo").Text);
                Assert.False(DB1000ConfigMain.kalibriert || DB1000ConfigMain.kalibriertSchaltVerz);
                form.Close();
            }
        }

        [Fact]
        public void ClosedFormsStopMeasuringAndRefreshing()
        {
            myUSBHelper usb = openDevice(TestEnvironment.NewSerial() + ":16");
            // A first form is shown and closed at once, and then a second form on the same helper
            // starts the measurement of the upper point.
            var closed = new FormKalibrierung(usb);
            closed.Show();
            closed.Close();
            var form = new FormKalibrierung(usb);
            form.Show();
            upperPoint(form, "DB");
            pump(1200);
            Assert.Equal("", Dialogs.Field<TextBox>(closed, "tBDB").Text);      // Timer ruft die geschlossene Form nicht mehr auf
            form.Close();                                                       // ohne "Beenden"
            pump(1200);
            // Closing the second form without btnEndDB must still stop its BackgroundWorker and
            // the timer, and the second 1200 ms of pumping give the worker time to finish.
            Assert.False(Dialogs.Field<BackgroundWorker>(form, "backgroundWorker1").IsBusy);
            // timer1 is a static field of FormKalibrierung and is shared by all its instances, so
            // it is read by reflection on the type with a null target.
            var timer = (System.Windows.Forms.Timer)typeof(FormKalibrierung).GetField("timer1", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Assert.False(timer.Enabled);
        }

        [Fact]
        public void StartingSDBAtDBUpperPointStopsDBMeasurement()
        {
            myUSBHelper usb = openDevice(TestEnvironment.NewSerial() + ":16");
            using (var form = new FormKalibrierung(usb))
            {
                form.Show();
                upperPoint(form, "DB");
                Dialogs.Answer<FormError>("btnOK");         // darf nicht kommen: die weiterlaufende DB-Messung stört die des SDB
                // Starting SDB while the DB upper-point measurement still runs must stop that
                // measurement first, and pumping gives any error dialog time to appear.
                Dialogs.Call(form, "btnKalibSDB_Click", null, EventArgs.Empty);
                pump(1200);
                enter(form, "nmrcUpDnUKSDB", 2.0m);
                enter(form, "nmrcUpDnOKSDB", 12.8m);
                Assert.Equal(12.8.ToString("0.0") + " bar", Dialogs.Field<TextBox>(form, "tBSDB").Text);
                // The SDB calibration is ended through btnEndDB_Click, the same handler the DB
                // test uses.
                Dialogs.Call(form, "btnEndDB_Click", null, EventArgs.Empty);
                Assert.EndsWith("Kalibreierung beendet", Dialogs.Field<TextBox>(form, "tBoxInfo").Text);
                form.Close();
            }
            DB1000ConfigMain.kalibriert = DB1000ConfigMain.kalibriertSchaltVerz = false;
            // The FormError answer queued earlier must remain unused, so exactly one answer is
            // still pending; Clear removes it so that it cannot answer a dialog in a later test.
            int unanswered = Dialogs.Pending;
            Dialogs.Clear();
            Assert.Equal(1, unanswered);
        }

        [Fact]
        public void UnpluggedDeviceAtStartShowsErrorAndResets()
        {
            myUSBHelper usb = openDevice(TestEnvironment.NewSerial() + ":16");
            // The variable is emptied only after openDevice succeeded, so the failure first shows
            // up in btnKalibDB_Click.
            Environment.SetEnvironmentVariable("FTD2XX_STUB_DEVICES", "");
            using (var form = new FormKalibrierung(usb))
            {
                form.Show();
                Dialogs.Call(form, "btnKalibDB_Click", null, EventArgs.Empty);
                Assert.Contains("DB Kalibreierung gestartet...Fehler", Dialogs.Field<TextBox>(form, "tBoxInfo").Text);
                // A failed start must reset the form: no lower-point field, no error icon, and the
                // start button enabled again.
                Assert.False(Dialogs.Field<NumericUpDown>(form, "nmrcUpDnUKDB").Visible);
                Assert.False(Dialogs.Field<PictureBox>(form, "pBKalibFehlerDB").Visible);
                Assert.True(Dialogs.Field<Button>(form, "btnKalibDB").Enabled);
                form.Close();
            }
        }
    }
}
