/*
 * Checks the log-file menu entry of the main window, and the info dialog in German and English.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using DB1000Config_Beta001;
using Xunit;

namespace DB1000Config.Tests
{
    public class InfoLogTests
    {
        [Fact]
        public void LogFileCopiedOnFirstClick()
        {
            string dir = TestEnvironment.Fresh(TestEnvironment.NewSerial() + ":16");
            using (var main = new DB1000ConfigMain())
            {
                main.Show();
                // Before the click, no Protokoll.txt exists in the fresh directory; the click
                // creates it.
                Assert.False(File.Exists(Path.Combine(dir, "Protokoll.txt")));
                // Process.Start(path) scheitert unter Mono erst nach dem Kopieren
                var ex = Assert.Throws<TargetInvocationException>(() => Dialogs.Call(main, "logDateiToolStripMenuItem_Click", null, EventArgs.Empty));
                // Dialogs.Call invokes the handler by reflection, so its exception comes wrapped,
                // and only the inner type is checked.
                Assert.IsType<Win32Exception>(ex.InnerException);
                string txt = File.ReadAllText(Path.Combine(dir, "Protokoll.txt"));
                Assert.Contains("Programm gestartet", txt);
                // The copy must match the collected log text exactly, start message included.
                Assert.Equal(TestEnvironment.LogText, txt);
                main.Close();
            }
        }

        [Theory]
        [InlineData("de", "SW-Version: 3.00", "Sicherheits-Druckbegrenzer DORLETO DB 1000/2")]
        [InlineData("en", "SW version: 3.00", "safety pressure limiter DORLETO DB 1000/2")]
        public void InfoShowsTexts(string lang, string version, string device)
        {
            // The resource manager reads the program assembly's Languages.Res, so the dialog is
            // checked with the program's own strings for each culture.
            var res_man = new ResourceManager("DB1000Config_Beta001.Languages.Res", typeof(DB1000ConfigMain).Assembly);
            using (var info = new FormInfo(res_man, CultureInfo.CreateSpecificCulture(lang)))
            {
                info.Show();
                // Only the start of the program line is checked, while the version and device
                // texts come from the culture's resources.
                Assert.StartsWith("DB1000 soft", Dialogs.Field<Label>(info, "lblProgramm").Text);
                Assert.Equal(version, Dialogs.Field<Label>(info, "lblVersion").Text);
                Assert.Contains(device, Dialogs.Field<Label>(info, "lblGeraet").Text);
                // btnOK must hide the dialog.
                Dialogs.Field<Button>(info, "btnOK").PerformClick();
                Assert.False(info.Visible);
            }
        }
    }
}
