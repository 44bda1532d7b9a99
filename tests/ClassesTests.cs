/*
 * Tests for two helper classes that need no window: IniFile is written and read back in a fresh
 * directory, and Encryption encrypts a string with a key and decrypts it again.
 */
using System.IO;
using DB1000Config_Beta001.Classes;
using Xunit;

namespace DB1000Config.Tests
{
    public class ClassesTests
    {
        [Fact]
        public void IniFileWritesReadsAndGivesEmptyForMissing()
        {
            string path = Path.Combine(Directory.CreateDirectory(TestEnvironment.Fresh(TestEnvironment.None)).FullName, "test.ini");
            var ini = new IniFile(path);
            Assert.Equal("", ini.IniReadValue("A", "x"));

            ini.IniWriteValue("A", "x", "1");
            ini.IniWriteValue("B", "x", "2");
            ini.IniWriteValue("A", "y", "3");
            // Writing x in section A a second time must replace the first value, not add a second
            // key, so the key list of A below holds x and y once each, in write order.
            ini.IniWriteValue("A", "x", "4");

            Assert.Equal("4", ini.IniReadValue("A", "x"));
            Assert.Equal("2", ini.IniReadValue("B", "x"));
            Assert.Equal(new[] { "x", "y" }, ini.IniReadKeys("A"));
            Assert.Equal("", ini.IniReadValue("C", "x"));
            Assert.Equal("", ini.IniReadValue("B", "y"));

            // A null value removes the key: x reads back empty while its neighbour y in the same
            // section survives.
            ini.IniWriteValue("A", "x", null);
            Assert.Equal("", ini.IniReadValue("A", "x"));
            Assert.Equal("3", ini.IniReadValue("A", "y"));
        }

        [Fact]
        public void EncryptionRoundTripsAndUndecryptableGivesEmpty()
        {
            string secret = Encryption.EncryptString("Passwort äö 123", "schlüssel");
            Assert.NotEqual("Passwort äö 123", secret);
            Assert.Equal("Passwort äö 123", Encryption.DecryptString(secret, "schlüssel"));

            // A wrong key, text that is not Base64 and an empty string each give an empty result
            // rather than an exception.
            Assert.Equal("", Encryption.DecryptString(secret, "anderer"));
            Assert.Equal("", Encryption.DecryptString("kein base64!", "schlüssel"));
            Assert.Equal("", Encryption.DecryptString("", "schlüssel"));
        }
    }
}
