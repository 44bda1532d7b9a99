/*
 * Drives the main window and the user dialogs through login, administrator first use, user
 * administration and the session countdown. Results are checked in the static DB1000ConfigMain
 * flags, the password ini, the log text and the status strips. A test first queues answers with
 * Dialogs, then calls a private click or tick handler by reflection, so the queued timer callbacks
 * answer each modal dialog while the handler runs. Dialogs.Pending counts unused answers and so
 * shows whether a dialog ever opened.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using DB1000Config_Beta001;
using DB1000Config_Beta001.Classes;
using DB1000Config_Beta001.WinFormen.WUserForms;
using Xunit;

namespace DB1000Config.Tests
{
    public class UserTests
    {
        // Hauptfenster auf frischem ApplicationData-Ordner, Gerät gewählt, niemand angemeldet
        private static DB1000ConfigMain openMain()
        {
            // One device with a new serial, in a new ApplicationData folder, so no ini or log
            // carries over from another test.
            TestEnvironment.Fresh(TestEnvironment.NewSerial() + ":16");
            // The flags are static and survive earlier tests, so they are reset before the window
            // is built.
            DB1000ConfigMain.werkVersion = false;
            DB1000ConfigMain.ActiveUser = false;
            DB1000ConfigMain.ActiveAdmin = false;
            var main = new DB1000ConfigMain();
            main.Show();
            // Index 0 is the only device passed to Fresh.
            Dialogs.Field<ListBox>(main, "lBSeriennummern").SelectedIndex = 0;
            return main;
        }

        /// <summary>
        /// Expected texts come from the main window's resources and culture, so the assertions
        /// follow its language.
        /// </summary>
        private static string text(string key) => DB1000ConfigMain.res_man.GetString(key, DB1000ConfigMain.cul);

        private static string strip(Form form) => Dialogs.Field<ToolStripStatusLabel>(form, "tSS_User").Text;

        private static void setText(Form form, string field, string value) => Dialogs.Field<TextBox>(form, field).Text = value;

        private static void login(string user, string password, string button = "btnOK")
        {
            // Answers the next unanswered FormUser. Answers for the same type are taken in queue
            // order, so repeated calls answer successive prompts.
            Dialogs.Answer<FormUser>(button, f => { setText(f, "txtUser", user); setText(f, "txtPassword", password); });
        }

        /// <summary>
        /// The ini keeps passwords encrypted with FormUser.passPhrase, so tests write and compare
        /// values through the same call.
        /// </summary>
        private static string encrypted(string password) => Encryption.EncryptString(password, FormUser.passPhrase);

        [Fact]
        public void UserLoginWrongThreeTimesThenRight()
        {
            var main = openMain();
            FormUser.getPWIni().IniWriteValue(FormUser.secUsers, "anna", encrypted("geheim"));
            // This answer is used only if the function test form really opens, which makes Pending
            // show whether the login let it through.
            Dialogs.InForm<FormFunkTest>(f => { });
            // Three wrong answers: the handler prompts three times, and the test expects three
            // failure lines in the log.
            for (int i = 0; i < 3; i++) login("anna", "falsch");
            Dialogs.Call(main, "btnFTest_Click", null, EventArgs.Empty);
            Assert.Equal(1, Dialogs.Pending);                       // Funktionstest nicht geöffnet
            Assert.False(DB1000ConfigMain.ActiveUser);
            Assert.Equal(3, TestEnvironment.LogText.Split('\n').Count(l => l.Contains("fehlgeschlagen: Benutzer anna, Funktionstest")));

            // A fresh answer for a new prompt, this time with the password stored above.
            login("anna", "geheim");
            Dialogs.Call(main, "btnFTest_Click", null, EventArgs.Empty);
            Assert.Equal(0, Dialogs.Pending);
            Assert.True(DB1000ConfigMain.ActiveUser);
            Assert.Contains("Benutzer anna angemeldet: Funktionstest", TestEnvironment.LogText);
            // Polls up to 60 times at 50 ms, pumping messages, until the session timer has written
            // its text.
            for (int i = 0; i < 60 && !strip(main).StartsWith(text("tSS_User_TimerValid")); i++) { Application.DoEvents(); Thread.Sleep(50); }
            // The remaining time must start with minute 03 or 04.
            Assert.Matches(text("tSS_User_TimerValid") + @"0[34]:\d\d", strip(main));
            main.stopTimer();
            main.Close();
        }

        [Fact]
        public void AdminFirstUseAndUserAdministration()
        {
            var main = openMain();
            string message = null;
            // On a fresh ini the first step is the first-use message box; its text is captured for
            // the assertion below.
            Dialogs.AnswerMessageBox(t => message = t);
            // The test expects the password admin to be accepted when no administrator entry
            // exists yet.
            Dialogs.Answer<FormUser>("btnOK", f => setText(f, "txtPassword", "admin"));
            // All administration steps run inside one answer, which finally clicks btnClose.
            Dialogs.Answer<FormOrganizeUsers>("btnClose", f =>
            {
                foreach (string name in new[] { "anna", "ben" })
                {
                    setText(f, "txtUser", name);
                    setText(f, "txtPassword", name + "pw");
                    Dialogs.Call(f, "btnAdd_Click", null, EventArgs.Empty);
                }
                // Selecting by the string assumes the list holds the plain user names.
                Dialogs.Field<ListBox>(f, "lBUsers").SelectedItem = "ben";
                Dialogs.Call(f, "btnRemove_Click", null, EventArgs.Empty);
                setText(f, "txtAdminPW", "neu");
                Dialogs.Call(f, "btnChangeAdmin_Click", null, EventArgs.Empty);
            });
            Dialogs.Call(main, "benutzerToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(text("FrstUse"), message);
            Assert.Contains("Administrator angemeldet", TestEnvironment.LogText);
            // The administrator flag is cleared again once the administration dialog returns.
            Assert.False(DB1000ConfigMain.ActiveAdmin);
            IniFile ini = FormUser.getPWIni();
            Assert.Equal(new[] { "anna" }, ini.IniReadKeys(FormUser.secUsers));
            Assert.Equal("annapw", Encryption.DecryptString(ini.IniReadValue(FormUser.secUsers, "anna"), FormUser.passPhrase));
            Assert.Equal("neu", Encryption.DecryptString(ini.IniReadValue(FormUser.secAdmin, FormUser.keyAdmin), FormUser.passPhrase));
            main.Close();
        }

        [Fact]
        public void WrongAdminPasswordThenCancel()
        {
            var main = openMain();
            FormUser.getPWIni().IniWriteValue(FormUser.secAdmin, FormUser.keyAdmin, encrypted("admin"));
            // Even with the flag set, a password prompt appears here, and after the failed attempt
            // the flag must be false.
            DB1000ConfigMain.ActiveAdmin = true;                    // frühere Anmeldung
            Dialogs.InForm<FormOrganizeUsers>(f => { });
            login("", "falsch");
            // The second prompt is cancelled, so only attempt 1 may show up in the log.
            login("", "", "btnCancel");
            Dialogs.Call(main, "benutzerToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal(1, Dialogs.Pending);                       // Benutzerverwaltung nicht geöffnet
            // The answer list is static, so the unused FormOrganizeUsers answer is removed before
            // it can catch a form in a later test.
            Dialogs.Clear();
            Assert.Contains("Anmeldung als Administrator fehlgeschlagen, Versuch 1", TestEnvironment.LogText);
            Assert.DoesNotContain("Versuch 2", TestEnvironment.LogText);
            Assert.DoesNotContain("Administrator angemeldet", TestEnvironment.LogText);
            Assert.False(DB1000ConfigMain.ActiveAdmin);
            main.Close();
        }

        [Fact]
        public void EmptyFieldIsRefusedAndFormStaysOpen()
        {
            TestEnvironment.Fresh("");
            // Builds its own resources and German culture, because no main window exists in this
            // test.
            var res = new ResourceManager("DB1000Config_Beta001.Languages.Res", typeof(DB1000ConfigMain).Assembly);
            var cul = new CultureInfo("de");
            var messages = new string[2];
            using (var user = new FormUser("Anmeldung", 2, 1, res, cul))
            using (var admin = new FormOrganizeUsers(res, cul))
            {
                user.Show();
                setText(user, "txtUser", "anna");
                Dialogs.AnswerMessageBox(t => messages[0] = t);
                // The password is empty, so OK shows the message and the form must stay visible.
                Dialogs.Call(user, "btnOK_Click", null, EventArgs.Empty);
                Assert.True(user.Visible);
                admin.Show();
                setText(admin, "txtPassword", "pw");
                Dialogs.AnswerMessageBox(t => messages[1] = t);
                // A password without a user name is refused as well, and no user key is written.
                Dialogs.Call(admin, "btnAdd_Click", null, EventArgs.Empty);
                Assert.Empty(FormUser.getPWIni().IniReadKeys(FormUser.secUsers));
            }
            Assert.All(messages, m => Assert.Equal(res.GetString("FrmUserEmptyField", cul), m));
        }

        [Fact]
        public void SessionEndsAtZeroInBothStatusStrips()
        {
            var main = openMain();
            var form = new FormSchaltVerz(Dialogs.Field<myUSBHelper>(main, "usbHelper"), DB1000ConfigMain.res_man, DB1000ConfigMain.cul);
            form.Show();
            DB1000ConfigMain.ActiveUser = true;
            // beginTimer starts the session, and span is then shortened to 2 seconds. The first
            // tick leaves 00:01, and the second reaches zero, ending the session.
            DB1000ConfigMain.beginTimer();
            typeof(DB1000ConfigMain).GetField("span", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, TimeSpan.FromSeconds(2));
            Dialogs.Call(main, "timer2_Tick", null, EventArgs.Empty);
            // One tick writes the same text to the strip of every open form.
            Assert.Equal(text("tSS_User_TimerValid") + "00:01", strip(form));
            Assert.Equal(strip(form), strip(main));
            Dialogs.Call(main, "timer2_Tick", null, EventArgs.Empty);
            Assert.False(DB1000ConfigMain.ActiveUser);
            Assert.Equal(text("tSS_User"), strip(form));
            Assert.Equal(text("tSS_User"), strip(main));
            form.Close();
            main.stopTimer();
            main.Close();
        }

        [Fact]
        public void ClosedFormsGetNoSessionStatus()
        {
            var main = openMain();
            var usb = Dialogs.Field<myUSBHelper>(main, "usbHelper");
            ResourceManager res = DB1000ConfigMain.res_man;
            CultureInfo cul = DB1000ConfigMain.cul;
            // Every form is shown and closed again before the session starts.
            Form[] forms = { new FormSchaltVerz(usb, res, cul), new FormSchaltschwellen(usb, res, cul), new FormDruckMaxima(usb, res, cul),
                new FormFunkTest(usb, res, cul), new FormLoadProfile(usb, res, cul), new FormProfileName(usb, res, cul) };
            foreach (Form form in forms)
            {
                form.Show();
                form.Close();
            }
            DB1000ConfigMain.ActiveUser = true;
            DB1000ConfigMain.beginTimer();                          // " " erreicht nur noch das Hauptfenster
            Assert.Equal(" ", strip(main));
            // A closed form keeps its earlier strip text; beginTimer writes the blank only to the
            // open main window.
            Assert.All(forms, f => Assert.NotEqual(" ", strip(f)));
            main.stopTimer();
            main.Close();
        }
    }
}
