/*
 * Tests the switching thresholds, switching delays and device profiles of one connected device.
 * Each dialog is opened from a logged-in main window that xUnit builds anew for every test through
 * the constructor and removes in Dispose. The dialogs run inside the main window's handlers, so
 * their actions are set up first with Dialogs.InForm or Dialogs.Answer, and the handler is called
 * afterwards. Outcomes are checked on the device through a separate myUSBHelper, in the log text
 * and in the profile files under TestEnvironment.DorletoDir. A fresh device reports 96 and 112 as
 * thresholds and 60 and 80 as delays.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DB1000Config_Beta001;
using DB1000Config_Beta001.Classes;
using DB1000Config_Beta001.WinFormen;
using Xunit;

namespace DB1000Config.Tests
{
    /// <summary>
    /// Schaltschwellen, Schaltverzögerung und Geräte-Profile am Stand-in-Gerät, mit angemeldetem Benutzer
    /// </summary>
    public class SchaltwerteTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test draws its own serial.
        /// </summary>
        private readonly string serial = TestEnvironment.NewSerial();
        private readonly DB1000ConfigMain main;

        public SchaltwerteTests()
        {
            TestEnvironment.Fresh(serial + ":16");
            DB1000ConfigMain.ActiveUser = true;                 // Anmeldung gehört zu einem anderen Issue
            main = new DB1000ConfigMain();
            main.Show();
            // The first and only device is selected so that the function buttons act on it.
            Dialogs.Field<ListBox>(main, "lBSeriennummern").SelectedIndex = 0;
        }

        public void Dispose()
        {
            // The main window's timer is stopped before Close and Dispose, and the static
            // ActiveUser is reset last for the next test.
            main.stopTimer();
            main.Close();
            main.Dispose();
            DB1000ConfigMain.ActiveUser = false;
        }

        // Werte des Geräts über einen eigenen myUSBHelper
        private static int[] device()
        {
            // A second helper opens device 0 apart from the main window and returns the DB
            // threshold, the SDB threshold, the DB delay and the SDB delay, in that order.
            var h = new myUSBHelper();
            h.openDevice(0);
            h.getSchaltSchwelle(activeUnitEnum.DB);
            h.getSchaltSchwelle(activeUnitEnum.SDB);
            h.getSchaltVerz(activeUnitEnum.DB);
            h.getSchaltVerz(activeUnitEnum.SDB);
            h.closeDevice();
            return new[] { h.SchaltSchwDB, h.SchaltSchwSDB, h.SchaltVerzDB, h.SchaltVerzSDB };
        }

        /// <summary>
        /// The minus icon uses the pBPlusDB_Click handler and is told apart by its sender, so each
        /// call passes pBMinusDB; five clicks lower the DB threshold from 96 to 91.
        /// </summary>
        private static void minusDB(Form f, int clicks)
        {
            for (int i = 0; i < clicks; i++)
                Dialogs.Call(f, "pBPlusDB_Click", Dialogs.Field<PictureBox>(f, "pBMinusDB"), EventArgs.Empty);
        }

        /// <summary>
        /// Set by saveProfile, so a test can check after the dialog has closed whether the
        /// profile-name dialog was disposed.
        /// </summary>
        private bool profileNameDisposed;

        private void saveProfile(Form f, string name)
        {
            FormProfileName answered = null;
            // The name is typed before btnOK is pressed, and the dialog is kept in answered so
            // that its disposal can be read once the menu handler returns.
            Dialogs.Answer<FormProfileName>("btnOK", p => Dialogs.Field<TextBox>(answered = p, "tBName").Text = name);
            Dialogs.Call(f, "speichernToolStripMenuItem_Click", null, EventArgs.Empty);
            profileNameDisposed = answered.IsDisposed;          // sonst finalisiert der GC den Dialog mit seiner geschlossenen Form
        }

        [Fact]
        public void SchaltschwellenWriteDB()
        {
            string lbl = null;
            double[] points = null;
            // Inside the dialog: lower DB by five steps, confirm the write with btnYes, then read
            // the label and the X values of the DB chart series.
            Dialogs.InForm<FormSchaltschwellen>(f =>
            {
                minusDB(f, 5);
                Dialogs.Answer<FormConfirm>("btnYes");
                Dialogs.Call(f, "btnWrite_Click", null, EventArgs.Empty);
                lbl = Dialogs.Field<Label>(f, "lblDB").Text;
                points = Dialogs.Field<System.Windows.Forms.DataVisualization.Charting.Chart>(f, "chart1").Series["DBSeries"].Points.Select(p => p.XValue).ToArray();
            });
            Dialogs.Call(main, "btnSchaltSchw_Click", null, EventArgs.Empty);
            // On the device, only the DB threshold changed, from 96 to 91, which the label shows
            // as 9.1 bar.
            Assert.Equal(new[] { 91, 112, 60, 80 }, device());
            Assert.Contains(string.Format("{0:f1} bar", 9.1), lbl);
            // 56.9 matches 9.1 bar as a share of the 16 bar nominal pressure, 56.875 percent, to
            // one decimal place.
            Assert.Equal(new[] { 0, 56.9, 56.9, 100 }, points);
            Assert.Contains(string.Format("Schaltschwellen geändert: DB {0} bar, SDB {1} bar", 9.1, 11.2), TestEnvironment.LogText);
        }

        [Fact]
        public void SchaltVerzWrite()
        {
            Dialogs.InForm<FormSchaltVerz>(f =>
            {
                // The delays are given in seconds; the device then holds 0.5 s as 100 and 0.2 s as
                // 40, one unit being 5 ms.
                Dialogs.Field<NumericUpDown>(f, "nUDDB").Value = 0.5m;
                Dialogs.Field<NumericUpDown>(f, "nUDSDB").Value = 0.2m;
                Dialogs.Answer<FormConfirm>("btnYes");
                Dialogs.Call(f, "btnWrite_Click", null, EventArgs.Empty);
            });
            Dialogs.Call(main, "btnSchaltVer_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { 96, 112, 100, 40 }, device());
            Assert.Contains(string.Format("Schaltverzögerung geändert: DB {0} s, SDB {1} s", 0.5m, 0.2m), TestEnvironment.LogText);
        }

        [Fact]
        public void SchaltVerzNeinReadsAgainAndClosedFormGetsNoSessionStatus()
        {
            FormSchaltVerz form = null;
            decimal shown = 0;
            // Answering btnNo must drop the entry: the dialog reads the device again and shows 0.3
            // s, the stored 60, instead of 0.5.
            Dialogs.InForm<FormSchaltVerz>(f =>
            {
                form = f;
                Dialogs.Field<NumericUpDown>(f, "nUDDB").Value = 0.5m;
                Dialogs.Answer<FormConfirm>("btnNo");
                Dialogs.Call(f, "btnWrite_Click", null, EventArgs.Empty);
                shown = Dialogs.Field<NumericUpDown>(f, "nUDDB").Value;
            });
            Dialogs.Call(main, "btnSchaltVer_Click", null, EventArgs.Empty);
            // After the dialog has closed, beginTimer starts the main window's timer again, and
            // the closed form's tSS_User label must not be set to a single space.
            DB1000ConfigMain.beginTimer();
            Assert.Equal(0.3m, shown);
            Assert.NotEqual(" ", Dialogs.Field<ToolStripStatusLabel>(form, "tSS_User").Text);
        }

        [Fact]
        public void FailedReadOfInactiveUnitKeepsStoredSchaltSchwellen()
        {
            // With the device gone, the SDB read must return false and keep the values 96 and 112
            // read before.
            var h = new myUSBHelper();
            h.openDevice(0);
            h.getSchaltSchwelle(activeUnitEnum.DB);
            h.getSchaltSchwelle(activeUnitEnum.SDB);
            Environment.SetEnvironmentVariable("FTD2XX_STUB_DEVICES", TestEnvironment.None);     // Gerät abgezogen
            Assert.False(h.getSchaltSchwelle(activeUnitEnum.SDB));
            Assert.Equal(new[] { 96, 112 }, new[] { h.SchaltSchwDB, h.SchaltSchwSDB });
        }

        [Fact]
        public void ProfileSave()
        {
            // Saving from the delay dialog writes P1.ini under Profile, with the nominal pressure
            // and the four unchanged device values in section Profil.
            Dialogs.InForm<FormSchaltVerz>(f => saveProfile(f, "P1"));
            Dialogs.Call(main, "btnSchaltVer_Click", null, EventArgs.Empty);
            var ini = new IniFile(Path.Combine(TestEnvironment.DorletoDir, "Profile", "P1.ini"));
            Assert.Equal(new[] { "16", "96", "112", "60", "80" }, new[] { "Nenndruck", "SchaltSchwDB", "SchaltSchwSDB", "SchaltVerzDB", "SchaltVerzSDB" }.Select(k => ini.IniReadValue("Profil", k)));
            Assert.Contains("Geräte-Profil P1 gespeichert", TestEnvironment.LogText);
            Assert.True(profileNameDisposed);
        }

        [Fact]
        public void ProfileLoad()
        {
            // After saving, the device is changed directly to a DB threshold of 50 and an SDB
            // delay of 20, so loading P1 has something to restore.
            Dialogs.InForm<FormSchaltschwellen>(f => saveProfile(f, "P1"));
            Dialogs.Call(main, "btnSchaltSchw_Click", null, EventArgs.Empty);
            var h = new myUSBHelper();
            h.openDevice(0);
            h.setSchaltSchwelle(activeUnitEnum.DB, 50);
            h.setSchaltVerz(activeUnitEnum.SDB, 20);
            string shown = null;
            Dialogs.InForm<FormLoadProfile>(f =>
            {
                Dialogs.Field<ListBox>(f, "lBProfile").SelectedItem = "P1";
                Dialogs.Answer<FormConfirm>("btnYes");
                Dialogs.Call(f, "btnWrite_Click", null, EventArgs.Empty);
                shown = Dialogs.Field<Label>(f, "lblDevice").Text;
            });
            Dialogs.Call(main, "deviceProfileTSMI_Click", null, EventArgs.Empty);
            // Loading with btnYes writes 96, 112, 60 and 80 back, and lblDevice shows the DB
            // threshold as 9.6 bar.
            Assert.Equal(new[] { 96, 112, 60, 80 }, device());
            Assert.Contains(string.Format("Schaltschwelle DB: {0:f1} bar", 9.6), shown);
            Assert.Contains("Geräte-Profil P1 geschrieben", TestEnvironment.LogText);
            Assert.True(profileNameDisposed);
        }

        [Fact]
        public void SteigenderDruckDBStaysBelowSDB()
        {
            // Raising DB to 120 is held at 111, one below the SDB threshold of 112; lowering SDB
            // to 90 then pushes DB down to 89, again one below.
            int[] values = null;
            Dialogs.InForm<FormSchaltschwellen>(f =>
            {
                TrackBar db = Dialogs.Field<TrackBar>(f, "tbDB"), sdb = Dialogs.Field<TrackBar>(f, "tbSDB");
                db.Value = 120;
                Dialogs.Call(f, "tbDB_Scroll", db, EventArgs.Empty);
                int dbRaised = db.Value;
                sdb.Value = 90;
                Dialogs.Call(f, "tbSDB_Scroll", sdb, EventArgs.Empty);
                values = new[] { dbRaised, db.Value, sdb.Value };
            });
            Dialogs.Call(main, "btnSchaltSchw_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { 111, 89, 90 }, values);
        }

        [Fact]
        public void NeinChangesNothing()
        {
            // Same five steps as the write test, but with btnNo: the device keeps its values and
            // nothing is logged.
            Dialogs.InForm<FormSchaltschwellen>(f =>
            {
                minusDB(f, 5);
                Dialogs.Answer<FormConfirm>("btnNo");
                Dialogs.Call(f, "btnWrite_Click", null, EventArgs.Empty);
            });
            Dialogs.Call(main, "btnSchaltSchw_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { 96, 112, 60, 80 }, device());
            Assert.DoesNotContain("Schaltschwellen geändert", TestEnvironment.LogText);
        }

        [Theory]
        [InlineData("")]
        [InlineData("../P1")]
        public void EmptyOrPathProfileNameRefused(string name)
        {
            // An empty name and a name holding a path must both be refused with a message, and no
            // Profile directory may be created.
            string text = null;
            Dialogs.InForm<FormProfileName>(p =>
            {
                Dialogs.Field<TextBox>(p, "tBName").Text = name;
                // AnswerMessageBox captures the message text that the OK handler shows.
                Dialogs.AnswerMessageBox(t => text = t);
                Dialogs.Call(p, "btnOK_Click", null, EventArgs.Empty);
            });
            // The profile-name dialog is opened directly here, with the main window's helper and
            // its static resources and culture.
            new FormProfileName(Dialogs.Field<myUSBHelper>(main, "usbHelper"), DB1000ConfigMain.res_man, DB1000ConfigMain.cul).ShowDialog();
            Assert.Equal("Bitte einen gültigen Namen für das Profil eingeben.", text);
            Assert.False(Directory.Exists(Path.Combine(TestEnvironment.DorletoDir, "Profile")));
        }
    }
}
