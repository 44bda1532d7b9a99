/*
 * Exercises the main window: listing devices, the notice about a missing driver, device details,
 * language switching, and USB arrival and removal. Each test first prepares the device list with
 * TestEnvironment.Fresh, then creates and shows DB1000ConfigMain and reads its private controls
 * through Dialogs.Field. Device changes are simulated by changing FTD2XX_STUB_DEVICES and passing
 * a WM_DEVICECHANGE message straight to WndProc.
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
    public class MainWindowTests
    {
        private static DB1000ConfigMain start(string devices)
        {
            TestEnvironment.Fresh(devices);
            var main = new DB1000ConfigMain();
            main.Show();
            return main;
        }

        private static string[] listed(DB1000ConfigMain main)
        {
            return Dialogs.Field<ListBox>(main, "lBSeriennummern").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void StartListsDevicesWithoutPrefixAndLogsStartAndClose()
        {
            string s1 = TestEnvironment.NewSerial(), s2 = TestEnvironment.NewSerial();
            using (var main = start(s1 + ":16," + s2 + ":40"))
            {
                // The list shows each serial without its first three characters, so the
                // expectations strip them with Substring(3).
                Assert.Equal(new[] { s1.Substring(3), s2.Substring(3) }, listed(main));
                // Ending through btnEnd_Click must log the end message besides the start message.
                Dialogs.Call(main, "btnEnd_Click", null, EventArgs.Empty);
            }
            Assert.Contains("Programm gestartet", TestEnvironment.LogText);
            Assert.Contains("Programm beendet", TestEnvironment.LogText);
        }

        [Fact]
        public void StartWithoutDriverAndDeviceShowsDriverNoticeThenConnectNotice()
        {
            // With no device listed and WMI_STUB_DRIVERS set to TestEnvironment.None, the driver
            // query finds no driver; the FormConfirm about it is answered with btnNo and its title
            // is captured.
            TestEnvironment.Fresh(TestEnvironment.None);
            Environment.SetEnvironmentVariable("WMI_STUB_DRIVERS", TestEnvironment.None);
            string title = null;
            Dialogs.Answer<FormConfirm>("btnNo", f => title = f.Text);
            using (var main = new DB1000ConfigMain())
            {
                main.Show();
                Assert.Equal("FTDI USB-Treiber nicht installiert", title);
                // After that answer, the window still starts and asks for a device to be
                // connected.
                Assert.Equal("Bitte DORLETO DB 1000/2 mit USB-Port verbinden...", Dialogs.Field<Label>(main, "lblNotify").Text);
                main.Close();
            }
        }

        [Fact]
        public void SelectingDeviceShowsItsInfoAndFunctions()
        {
            using (var main = start(TestEnvironment.NewSerial() + ":16," + TestEnvironment.NewSerial() + ":40"))
            {
                // Selecting the second entry must load that device's details, including its 40 bar
                // nominal pressure in the static iNennDruck.
                Dialogs.Field<ListBox>(main, "lBSeriennummern").SelectedIndex = 1;
                string info = Dialogs.Field<Label>(main, "lblDeviceInfo").Text;
                Assert.Contains("Hardware-Version  : 1.00", info);
                Assert.Contains("Firmware-Version  : 3.00", info);
                Assert.Contains("Nenndruck  : 40 Bar", info);
                Assert.Equal(40, DB1000ConfigMain.iNennDruck);
                Assert.True(Dialogs.Field<GroupBox>(main, "gBFuncts").Visible);
                main.Close();
            }
        }

        [Fact]
        public void LanguageSwitchTranslatesAndIsKeptForNextStart()
        {
            using (var main = start(TestEnvironment.NewSerial() + ":16"))
            {
                // The same handler serves both language items and receives the chosen item as
                // sender.
                Dialogs.Call(main, "languageToolStripMenuItem_Click", Dialogs.Field<ToolStripMenuItem>(main, "englishToolStripMenuItem"), EventArgs.Empty);
                Assert.Equal("Exit", Dialogs.Field<Button>(main, "btnEnd").Text);
                main.Close();
            }
            // The choice is saved to Language.txt in the Dorleto directory, and a new window
            // starts in English.
            Assert.Equal("english", File.ReadAllText(Path.Combine(TestEnvironment.DorletoDir, "Language.txt")).Trim());
            using (var main = new DB1000ConfigMain())
            {
                main.Show();
                Assert.Equal("Pressure maxima", Dialogs.Field<Button>(main, "btnDruck").Text);
                // Switching back to German stores German again before this window closes.
                Dialogs.Call(main, "languageToolStripMenuItem_Click", Dialogs.Field<ToolStripMenuItem>(main, "deutschToolStripMenuItem"), EventArgs.Empty);
                main.Close();
            }
        }

        [Fact]
        public void DeviceChangeMessagesRefreshTheList()
        {
            string s1 = TestEnvironment.NewSerial(), s2 = TestEnvironment.NewSerial();
            using (var main = start(s1 + ":16," + s2 + ":16"))
            {
                // The variable is changed before each message, so the refresh in WndProc sees the
                // new device set: s1 is removed first and then returns in front of s2.
                Environment.SetEnvironmentVariable("FTD2XX_STUB_DEVICES", s2 + ":16");
                deviceChange(main, UsbNotification.DbtDeviceremovecomplete);
                Assert.Equal(new[] { s2.Substring(3) }, listed(main));

                Environment.SetEnvironmentVariable("FTD2XX_STUB_DEVICES", s1 + ":16," + s2 + ":16");
                deviceChange(main, UsbNotification.DbtDevicearrival);
                Assert.Equal(new[] { s1.Substring(3), s2.Substring(3) }, listed(main));
                main.Close();
            }
        }

        private static void deviceChange(DB1000ConfigMain main, int kind)
        {
            // Message.Create puts the event kind in WParam, and WndProc is protected, so
            // Dialogs.Call reaches it by reflection.
            Message m = Message.Create(main.Handle, UsbNotification.WmDevicechange, (IntPtr)kind, IntPtr.Zero);
            Dialogs.Call(main, "WndProc", m);
        }
    }
}
