using System;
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
            DB1000ConfigMain.lastIndex = 0;
            DB1000ConfigMain.iNennDruck = 16;
            return usb;
        }

        private static void enter(FormKalibrierung form, string field, decimal value)
        {
            Dialogs.Field<NumericUpDown>(form, field).Value = value;
            Dialogs.Call(form, field + "_KeyPress", null, new KeyPressEventArgs((char)Keys.Enter));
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
                Assert.True(Dialogs.Field<NumericUpDown>(form, "nmrcUpDnUKDB").Visible);
                enter(form, "nmrcUpDnUKDB", 2.0m);
                Assert.Contains("DB unterer Kalibrierpunkt -> " + 2.0m + " bar...OK", info.Text);
                Assert.True(Dialogs.Field<NumericUpDown>(form, "nmrcUpDnOKDB").Visible);
                enter(form, "nmrcUpDnOKDB", 12.8m);
                Assert.Equal(12.8.ToString("0.0") + " bar", Dialogs.Field<TextBox>(form, "tBDB").Text);
                Dialogs.Call(form, "btnEndDB_Click", null, EventArgs.Empty);
                Assert.EndsWith("Kalibreierung beendet", info.Text);
                Assert.True(Dialogs.Field<Button>(form, "btnKalibDB").Enabled);
                Assert.True(DB1000ConfigMain.kalibriert && DB1000ConfigMain.kalibriertSchaltVerz);
                form.Close();
            }
            DB1000ConfigMain.kalibriert = DB1000ConfigMain.kalibriertSchaltVerz = false;
        }

        [Fact]
        public void UnpluggedDeviceAtStartShowsErrorAndResets()
        {
            myUSBHelper usb = openDevice(TestEnvironment.NewSerial() + ":16");
            Environment.SetEnvironmentVariable("FTD2XX_STUB_DEVICES", "");
            using (var form = new FormKalibrierung(usb))
            {
                form.Show();
                Dialogs.Call(form, "btnKalibDB_Click", null, EventArgs.Empty);
                Assert.Contains("DB Kalibreierung gestartet...Fehler", Dialogs.Field<TextBox>(form, "tBoxInfo").Text);
                Assert.False(Dialogs.Field<NumericUpDown>(form, "nmrcUpDnUKDB").Visible);
                Assert.False(Dialogs.Field<PictureBox>(form, "pBKalibFehlerDB").Visible);
                Assert.True(Dialogs.Field<Button>(form, "btnKalibDB").Enabled);
                form.Close();
            }
        }
    }
}
