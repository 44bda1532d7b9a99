using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DB1000Config_Beta001;
using Xunit;

namespace DB1000Config.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void StartListsDevicesWithoutPrefix()
        {
            string s1 = TestEnvironment.NewSerial(), s2 = TestEnvironment.NewSerial();
            TestEnvironment.Fresh(s1 + ":16," + s2 + ":40");
            using (var main = new DB1000ConfigMain())
            {
                main.Show();
                var list = Dialogs.Field<ListBox>(main, "lBSeriennummern");
                Assert.Equal(new object[] { s1.Substring(3), s2.Substring(3) }, list.Items.Cast<object>());
                main.Close();
            }
            Assert.Contains("Programm gestartet", TestEnvironment.LogText);
            Assert.Contains("Programm beendet", TestEnvironment.LogText);
        }
    }
}
