// Stand-in (siehe README): ersetzt FTDIs D2XX-.NET-Wrapper FTD2XX_NET samt dem DORLETO DB 1000/2,
// mit dem er spricht. Ein Gerät wird nicht nachgebaut: dies ist nur ein schlichter Ersatz, damit das
// Programm ohne Treiber und Hardware läuft. Nur die Mitglieder, die myUSBHelper aufruft.
// Geräte: Umgebungsvariable FTD2XX_STUB_DEVICES = "Seriennummer:Nenndruck,..." (bei jedem Aufruf gelesen;
// ungesetzt: ein 16-bar-Gerät, leer: keines). Ein Gerät, das nicht mehr aufgeführt ist, ist abgezogen.
using System;
using System.Collections.Generic;
using System.Linq;

namespace FTD2XX_NET
{
    public class FTDI
    {
        public enum FT_STATUS { FT_OK, FT_INVALID_HANDLE, FT_DEVICE_NOT_FOUND, FT_DEVICE_NOT_OPENED, FT_IO_ERROR }

        public class FT_DEVICE_INFO_NODE
        {
            public string SerialNumber;
        }

        // Gerätezustand gilt für alle FTDI-Objekte des Prozesses, so lange er läuft
        private static readonly Dictionary<string, Device> devices = new Dictionary<string, Device>();

        private Device device;

        public bool IsOpen
        {
            get { return device != null; }
        }

        public FT_STATUS GetNumberOfDevices(ref uint devcount)
        {
            devcount = (uint)listedDevices().Count;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            List<Device> list = listedDevices();
            for (int i = 0; i < devicelist.Length && i < list.Count; i++)
                devicelist[i] = new FT_DEVICE_INFO_NODE { SerialNumber = list[i].Serial };
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS OpenByIndex(uint index)
        {
            List<Device> list = listedDevices();
            if (index >= list.Count) return FT_STATUS.FT_DEVICE_NOT_FOUND;
            device = list[(int)index];
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// The baud rate is ignored here; only whether a device is open is reported. FTD2XX_NET
        /// actually sets the chip's rate.
        /// </summary>
        public FT_STATUS SetBaudRate(uint baudRate)
        {
            return IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
        }

        /// <summary>
        /// Both timeouts are ignored in this stub, whereas FTD2XX_NET passes them to the driver.
        /// </summary>
        public FT_STATUS SetTimeouts(uint readTimeout, uint writeTimeout)
        {
            return IsOpen ? FT_STATUS.FT_OK : FT_STATUS.FT_DEVICE_NOT_OPENED;
        }

        public FT_STATUS Write(byte[] dataBuffer, int numBytesToWrite, ref uint numBytesWritten)
        {
            numBytesWritten = 0;
            if (!connected()) return FT_STATUS.FT_IO_ERROR;
            device.Command(dataBuffer.Take(numBytesToWrite).ToArray());
            numBytesWritten = (uint)numBytesToWrite;
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// This returns at once with whatever answer bytes are queued, possibly none. FTD2XX_NET
        /// waits for the requested count until the read timeout runs out.
        /// </summary>
        public FT_STATUS Read(byte[] dataBuffer, uint numBytesToRead, ref uint numBytesRead)
        {
            numBytesRead = 0;
            if (!connected()) return FT_STATUS.FT_IO_ERROR;
            byte[] answer = device.Answer((int)Math.Min(numBytesToRead, (uint)dataBuffer.Length));
            answer.CopyTo(dataBuffer, 0);
            numBytesRead = (uint)answer.Length;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Close()
        {
            device = null;
            return FT_STATUS.FT_OK;
        }

        private bool connected()
        {
            return device != null && listedDevices().Contains(device);
        }

        private static List<Device> listedDevices()
        {
            string setting = Environment.GetEnvironmentVariable("FTD2XX_STUB_DEVICES") ?? "DB1000101:16";
            var list = new List<Device>();
            lock (devices)
            {
                foreach (string entry in setting.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = entry.Trim().Split(':');
                    if (!devices.TryGetValue(parts[0], out Device dev))
                        devices[parts[0]] = dev = new Device(parts[0], parts.Length > 1 ? int.Parse(parts[1]) : 16);
                    list.Add(dev);
                }
            }
            return list;
        }

        /// <summary>
        /// Das Gerät mit seinen zwei Einheiten DB und SDB; beantwortet die Kommandos von myUSBHelper
        /// (Werte big-endian, zwei Bytes).
        /// </summary>
        private class Device
        {
            internal readonly string Serial;
            private readonly int nennDruck;
            private int active;                                     // 0 = DB, 1 = SDB
            private readonly int[] schaltSchwelle;                  // bar * 10
            private readonly int[] schaltVerz = { 60, 80 };         // 1/200 s
            private readonly int[] maxDruck;                        // bar * 10
            private readonly int[] maxMinuten = { 90, 1500 };
            private int unterKalib, oberKalib;
            private bool messen;
            private readonly List<byte> antwort = new List<byte>();

            internal Device(string serial, int nennDruck)
            {
                Serial = serial;
                this.nennDruck = nennDruck;
                schaltSchwelle = new[] { nennDruck * 6, nennDruck * 7 };
                maxDruck = new[] { nennDruck * 8, nennDruck * 9 };
            }

            internal void Command(byte[] data)
            {
                lock (this)
                {
                    int value = data.Length >= 4 ? data[2] * 256 + data[3] : 0;
                    switch ((char)data[0])
                    {
                        case 't': send(active == 0 ? 'd' : 's'); break;
                        case 's': active = 1 - active; break;
                        case 'h': send2(100); send2(300); send2(nennDruck); send2(serialNumber()); break;
                        case 'u': antwort.Add(0x01); break;
                        case 'm':
                            send2(maxDruck[active]);
                            send2(maxMinuten[active] >> 16);
                            send2(maxMinuten[active] & 0xFFFF);
                            break;
                        case 'n': maxDruck[active] = 0; maxMinuten[active] = 0; send('o'); break;
                        case 'f': send('g'); break;
                        case 'a': send2(schaltSchwelle[active]); break;
                        case 'b': schaltSchwelle[active] = value; send('c'); break;
                        case 'c': send2(schaltVerz[active]); break;
                        case 'd': schaltVerz[active] = value; send('e'); break;
                        case 'k': antwort.Clear(); send('0'); break;
                        case '1': unterKalib = value; send('2'); break;
                        case '3': oberKalib = value; send('4'); send('6'); messen = true; break;
                        case '5':
                            messen = false;
                            antwort.Clear();
                            send(active == 0 ? 'd' : 's');
                            send2(unterKalib);
                            send2(oberKalib);
                            antwort.AddRange(new byte[] { 0, 0, 0, 0x0A, 0x0D });
                            break;
                    }
                }
            }

            internal byte[] Answer(int count)
            {
                lock (this)
                {
                    // während der Kalibrierung misst das Gerät den oberen Kalibrierpunkt
                    if (antwort.Count == 0 && messen)
                    {
                        send2(oberKalib);
                        antwort.Add(0x0A);
                        antwort.Add(0x0D);
                    }
                    byte[] result = antwort.Take(count).ToArray();
                    antwort.RemoveRange(0, result.Length);
                    return result;
                }
            }

            private int serialNumber()
            {
                string digits = new string(Serial.Skip(3).Where(char.IsDigit).ToArray());
                return digits.Length == 0 ? 0 : (int)(long.Parse(digits) % 65536);
            }

            private void send(char c)
            {
                antwort.Add((byte)c);
            }

            private void send2(int value)
            {
                antwort.Add((byte)(value >> 8));
                antwort.Add((byte)(value & 0xFF));
            }
        }
    }
}
