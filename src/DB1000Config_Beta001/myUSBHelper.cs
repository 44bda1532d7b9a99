/*
 * Talks to a pressure device over an FTDI USB serial link, where one device holds two selectable
 * units, DB and SDB. openDevice opens a device by index. Each operation then writes a short
 * command from dict, reads a reply whose size comes from dictReplyLength, and checks it in
 * checkReadValue, often against the acknowledgment byte in dictMap. A reply that passes is kept in
 * the shared readBytes buffer, and the calling method decodes it into properties or string arrays.
 * Unit-specific operations first ask the device which unit is selected (command t) and toggle with
 * command s when needed. All calls block, with fixed sleeps that give the device time to answer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using FTD2XX_NET;
using System.Globalization;


namespace DB1000Config_Beta001
{
    /// <summary>
    /// Filled by getSchaltVerhalten from the one-byte reply to command u; it stays unknown until
    /// such a read succeeds.
    /// </summary>
    enum schaltVerhalten { unknown, steigend, fallend, freiFallend, freiSteigend }

    /// <summary>
    /// getActiveUnit maps a reply of 's' to SDB and every other reply to DB.
    /// </summary>
    enum activeUnitEnum { DB, SDB }

    /// <summary>
    /// Klasse zum Verwalten der Verbindung von PC per USB und den DB1000
    /// using FTD2XX_NET;
    /// </summary>
    internal class myUSBHelper
    {
        /// <summary>
        /// Command identifiers. dict holds the bytes sent for each command, dictReplyLength the
        /// expected reply size, and dictMap the acknowledgment byte where one is checked. kAlt, k6
        /// and km have no entry in dict, so they are never sent and serve only to read or check
        /// replies.
        /// </summary>
        private enum mKommandos
        {
            t,            //ermitteln ob DB oder SDB
            s,            //schwitchen zwischen DB und SDB
            h,            //hauptinformationen
            hOld,
            m,            //maximaldruck und zeit vom DB
            n,            //löscht MaximalDruck
            f,            //Test Unit
            a,            //ermittelt den Schaltschwellwert
            b,            //setzt den Schaltschwellwert
            c,            //ermittelt den Schaltverzögerung
            d,            //setzt Schaltverzögerung
            u,            //ermittle Schaltverhalten
            k,            //startet Unter und  Oberkalibrierung (für SDB duch warten auf UKal. durch HKal) das länmgste Kommando!!ca 7 sec.
            kAlt,            //wie oben aber nur als Status
            k1,           //setzt UnterKalibrierungsPunkt 
            k3,           //setzt OberKalibrierungsPunkt 
            k5,           //Kalibrierung mit schreiben zum SDB z.bsp. 100 200 50 00
            k6,           //nach erfolgreiche Kalibrierung, liefert das kommando a bzw 5
            km            //aktuelle Druck

        }

        /// <summary>
        /// Holds the status of the most recent FTDI call; every call overwrites it.
        /// </summary>
        FTD2XX_NET.FTDI.FT_STATUS ftStatus = FTD2XX_NET.FTDI.FT_STATUS.FT_OK;
        FTD2XX_NET.FTDI myFtdiDevice = new FTD2XX_NET.FTDI();
        /// <summary>
        /// Zero, so the Sleep(writeTimeout) calls after commands add no fixed wait.
        /// </summary>
        int writeTimeout = 0;
        FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[0];
        /// <summary>
        /// Refers to the last buffer written; for value commands this is the same array that dict
        /// holds.
        /// </summary>
        byte[] debugSendBytes = new byte[12];
        /// <summary>
        /// Holds the buffer of the last read that passed checkReadValue; a failed read leaves the
        /// earlier contents in place.
        /// </summary>
        byte[] readBytes = new byte[12];
        /// <summary>
        /// Set by getDeviceCount and used by getDevicesSerials to size the device list.
        /// </summary>
        uint ftdiDeviceCount = 0;
        string[] sHauptInfo = new string[12];
        string[] sDruckMax = new string[12];
        int mSchaltVerzDB = 0;
        int mSchaltVerzSDB = 0;
        int mSchaltSchwDB = 0;
        int mSchaltSchwSDB = 0;
        /// <summary>
        /// 48 is the character '0', the acknowledgment that dictMap holds for command k, so the
        /// initial value matches a successful calibration start.
        /// </summary>
        byte mKalibReplyDB = 48;
        byte mKalibReplySDB = 48;
        double momentanDruck = 0;
        /// <summary>
        /// Written only by setActiveUnit when swapActiveUnit sees the unit change; the command
        /// methods ask the device directly instead of reading this field.
        /// </summary>
        private activeUnitEnum mActiveUnit;
        /// <summary>
        /// Each command is one ASCII character followed by carriage return 0x0D. The five-byte
        /// entries b, d, k1 and k3 reserve bytes 1 to 3 for a value, and writeToUsb(Kommando,
        /// Value) fills only bytes 2 and 3, so byte 1 stays 0x00.
        /// </summary>
        Dictionary<mKommandos, byte[]> dict = new Dictionary<mKommandos, byte[]>()
                    {
                        {mKommandos.t, new byte[] {0x74, 0x0D}},
                        {mKommandos.s, new byte[] { 0x73, 0x0D } },
                        {mKommandos.h, new byte[] { 0x68, 0x0D } },
                        {mKommandos.hOld, new byte[] {0x68, 0x0D } },
                        {mKommandos.m, new byte[] { 0x6D, 0x0D } },
                        {mKommandos.n, new byte[] { 0x6E, 0x0D } },
                        {mKommandos.f, new byte[] { 0x66, 0x0D } },
                        {mKommandos.a, new byte[] { 0x61, 0x0D } },
                        {mKommandos.b, new byte[] { 0x62,0x00, 0x00, 0x00, 0x0D }},//00 00 00 -> platz für zahl!!
                        {mKommandos.c, new byte[] { 0x63, 0x0D } },
                        {mKommandos.d, new byte[] { 0x64, 0x00, 0x00, 0x00, 0x0D } },//00 00 00 -> platz für zahl!!
                        {mKommandos.u, new byte[] { 0x75, 0x0D } },
                        {mKommandos.k, new byte[] { 0x6B, 0x0D } },
                        {mKommandos.k1, new byte[] { 0x31, 0x00, 0x00, 0x00, 0x0D } },
                        {mKommandos.k3, new byte[] { 0x33, 0x00, 0x00, 0x00, 0x0D } },
                        {mKommandos.k5, new byte[] { 0x35, 0x0D } }
                    };

        /// <summary>
        /// Expected first reply byte for acknowledged commands. Each letter command is answered by
        /// the next letter: n by o, f by g, b by c, d by e. k1 and k3 are answered by '2' and '4',
        /// and k by '0', or by '-' while the device is busy.
        /// </summary>
        Dictionary<mKommandos, byte> dictMap = new Dictionary<mKommandos, byte>()
                    {
                        {mKommandos.n, 0x6F},
                        { mKommandos.f, 0x67 },
                        { mKommandos.b, 0x63 },
                        { mKommandos.d, 0x65 },
                        { mKommandos.k, 0x30 }, //0
                        { mKommandos.kAlt, 0x2D }, //-
                        { mKommandos.k1, 0x32 }, //2
                        { mKommandos.k3, 0x34 }, //4

                    };
        /// <summary>
        /// Number of bytes that readFromUsbBool requests for each command; all fit its 12-byte
        /// buffer, the largest being 10 for k5. s has 0 because swapActiveUnit sends it without
        /// reading a reply.
        /// </summary>
        Dictionary<mKommandos, uint> dictReplyLength = new Dictionary<mKommandos, uint>()
                    {
                        {mKommandos.t, 1},
                        {mKommandos.s, 0},
                        {mKommandos.h, 8},
                        {mKommandos.hOld, 6},
                        { mKommandos.m, 6 },
                        { mKommandos.n, 1 },
                        { mKommandos.f, 1 },
                        { mKommandos.a, 2 },
                        { mKommandos.b, 1 },
                        { mKommandos.c, 2 },
                        { mKommandos.d, 1 },
                        { mKommandos.u, 1 },
                        { mKommandos.k, 1 },
                        { mKommandos.kAlt, 1 },
                        { mKommandos.k1, 1 },
                        { mKommandos.k3, 1 },
                        { mKommandos.k5, 10 },
                        { mKommandos.k6, 1 }, //gut
                        { mKommandos.km, 4 }, //Momentandruck
                    };
        schaltVerhalten mSchaltVerhalten = schaltVerhalten.unknown;

        #region sonst Methoden



        /// <summary>
        /// The four threshold and delay values are a local cache filled by getSchaltVerz and
        /// getSchaltSchwelle; setting them does not talk to the device.
        /// </summary>
        internal int SchaltVerzDB
        {
            get { return mSchaltVerzDB; }
            set { mSchaltVerzDB = value; }
        }

        internal int SchaltVerzSDB
        {
            get { return mSchaltVerzSDB; }
            set { mSchaltVerzSDB = value; }
        }

        internal int SchaltSchwDB
        {
            get { return mSchaltSchwDB; }
            set { mSchaltSchwDB = value; }
        }

        internal int SchaltSchwSDB
        {
            get { return mSchaltSchwSDB; }
            set { mSchaltSchwSDB = value; }
        }

        private void setReadBytes(byte[] rBytes)
        {
            readBytes = rBytes;
        }

        private byte[] getReadBytes
        {
            get { return readBytes; }
        }

        internal byte KalibReplyDB
        {
            get { return mKalibReplyDB; }
            set { mKalibReplyDB = value; }
        }

        internal byte KalibReplySDB
        {
            get { return mKalibReplySDB; }
            set { mKalibReplySDB = value; }
        }
        private void setSHauptInfo(string[] s)
        {
            sHauptInfo = s;
        }

        /// <summary>
        /// Returns the strings stored by the last successful getHauptInfo; before the first one it
        /// is an array of 12 nulls.
        /// </summary>
        internal string[] getSHauptInfo()
        {

            return sHauptInfo;
        }

        private void setSDruckMax(string[] s)
        {
            sDruckMax = s;
        }

        /// <summary>
        /// Returns the three strings stored by the last successful getDruckMaxima; before the first
        /// one it is an array of 12 nulls.
        /// </summary>
        internal string[] getSDruckMax()
        {

            return sDruckMax;
        }

        /// <summary>
        /// Set by getMomentanDruck to the two-byte reply value divided by 10.
        /// </summary>
        internal double MomentanDruck
        {
            get { return momentanDruck; }
            set { momentanDruck = value; }
        }
        public schaltVerhalten SchaltVerhalten { get => mSchaltVerhalten; set => mSchaltVerhalten = value; }

        /// <summary>
        /// The status of the close is kept only in ftStatus.
        /// </summary>
        internal void closeDevice()
        {

            ftStatus = myFtdiDevice.Close(); //verindung beenden
        }
        #endregion

        /// <summary>
        /// Returns true only when both opening and setting the baud rate succeed.
        /// </summary>
        internal bool openDevice(int index)
        {
            bool  isReady = false;

            // Closing first lets the same instance move to a different device index.
            if (myFtdiDevice.IsOpen) myFtdiDevice.Close();

            ftStatus = myFtdiDevice.OpenByIndex((uint)index);
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                return isReady;
            }
            else
            {
                // The link runs at 4800 baud.
                ftStatus = myFtdiDevice.SetBaudRate(4800);
                if (ftStatus != FTDI.FT_STATUS.FT_OK)
                {
                    return isReady;
                }
                else
                {
                    // Readiness is decided before the timeouts are set, and the status of
                    // SetTimeouts goes only into ftStatus. The 1000 ms read timeout makes Read
                    // return with fewer bytes when the device stays silent, which checkReadValue
                    // then judges.
                    isReady = true;
                    ftStatus = myFtdiDevice.SetTimeouts(1000, 0);
                }
            }
            return isReady;
        }

        /// <summary>
        /// Sends the stored bytes for the command. The FTDI status goes into ftStatus, and callers
        /// ignore the returned flag and rely on the following read to detect problems.
        /// </summary>
        private bool writeToUsb(mKommandos Kommando) //mit data als Nutzdaten
        {
            UInt32 byteswritten = 0;
            bool rw = false;

            byte[] in_write_data_buffer = dict[Kommando];

            ftStatus = myFtdiDevice.Write(in_write_data_buffer, in_write_data_buffer.Length, ref byteswritten);

            debugSendBytes = in_write_data_buffer;
            return rw;
        }
        /// <summary>
        /// Splits Value into a high and a low byte. For example, 300 gives ra 1 and rb 44, so
        /// command b sends 0x62 0x00 0x01 0x2C 0x0D. The (byte) casts keep only the low eight bits
        /// of each part, so only 0 to 65535 is sent intact.
        /// </summary>
        private bool writeToUsb(mKommandos Kommando, int Value) //mit data als Nutzdaten 
        {
            UInt32 byteswritten = 0;
            int ra = Value / 256;
            int rb = Value % 256;

            bool rw = false;

            // The value bytes are written into the array that dict stores, so they stay there
            // until the next value call for the same command.
            byte[] in_write_data_buffer = dict[Kommando];
            in_write_data_buffer[2] = (byte)ra;
            in_write_data_buffer[3] = (byte)rb;



            ftStatus = myFtdiDevice.Write(in_write_data_buffer, in_write_data_buffer.Length, ref byteswritten);
            debugSendBytes = in_write_data_buffer;

            return rw;
        }
        /// <summary>
        /// Reads up to dictReplyLength bytes into a fresh 12-byte buffer, waiting at most the read
        /// timeout set by openDevice. The buffer is published to readBytes only if checkReadValue
        /// and the FTDI status both accept it.
        /// </summary>
        private bool readFromUsbBool(mKommandos Kommando) //als bool ausgabe ob erflogreich oder nicht
        {
            
            bool readOK = false;

            byte[] rData = new byte[12];
            UInt32 numBytesRead = 0;

           

            ftStatus = myFtdiDevice.Read(rData, dictReplyLength[Kommando], ref numBytesRead);

            if (checkReadValue(rData,numBytesRead, Kommando) && ftStatus == FTDI.FT_STATUS.FT_OK)
            {
                readOK = true;
                setReadBytes(rData);
            }


            return readOK;
        }
        /// <summary>
        /// prüft die erfogrleiche Ausführung der vorher gesendeten Bytes 
        /// </summary>
        /// <param name="retValue">byte[] werden gechekct</param>
        /// <param name="numBytesRead"></param>
        /// <param name="Kommando"></param>
        /// <returns></returns>
        private bool checkReadValue(byte[] retValue,UInt32 numBytesRead,mKommandos Kommando)
        {
           
            bool readOK = false;
            // Data replies (h, hOld, m, a, c) are judged only by their length, and acknowledgments
            // by their first byte. A failed k-family, k6 or km check waits 1 ms before returning
            // false.
            switch (Kommando)
            {
                case mKommandos.t:
                    // Because the buffer starts zeroed, an empty read leaves 0 here and fails.
                    if (retValue[0] == 0x64 || retValue[0] == 0x73 || retValue[0] == 0x2D) readOK = true; //d oder s, - wenn beschäftigt
                    break;
                // s has no reply to check, so a read of it always passes here.
                case mKommandos.s:
                    readOK = true;
                    break;
                case mKommandos.h:
                    if (numBytesRead >= dictReplyLength[mKommandos.h]) readOK = true;
                    break;
                case mKommandos.hOld:
                    if (numBytesRead >= dictReplyLength[mKommandos.hOld]) readOK = true;
                    break;
                case mKommandos.m:
                    if (numBytesRead >= dictReplyLength[mKommandos.m]) readOK = true;
                    break;
                case mKommandos.n:
                    if (retValue[0] == dictMap[mKommandos.n]) readOK = true;
                    break;
                case mKommandos.f:
                    if (retValue[0] == dictMap[mKommandos.f]) readOK = true;
                    break;
                case mKommandos.a:
                    if (numBytesRead >= dictReplyLength[mKommandos.a]) readOK = true;
                    break;
                case mKommandos.b:
                    if (retValue[0] == dictMap[mKommandos.b]) readOK = true;
                    break;
                case mKommandos.c:
                    if (numBytesRead >= dictReplyLength[mKommandos.c]) readOK = true;
                    break;
                case mKommandos.d:
                    if (retValue[0] == dictMap[mKommandos.d]) readOK = true;
                    break;
                case mKommandos.u:
                    // u also requires the first byte to be one of the four behaviour codes that
                    // getSchaltVerhalten decodes.
                    if ((retValue[0] == 1 || retValue[0] == 2 || retValue[0] == 0x11 || retValue[0] == 0x12) &&
                        numBytesRead >= dictReplyLength[mKommandos.u]) readOK = true;
                    break;
                case mKommandos.k:
                    if (retValue[0] == dictMap[mKommandos.k] || retValue[0] == dictMap[mKommandos.kAlt]) readOK = true;
                    else { Sleep(1); }
                    if (retValue[0] == dictMap[mKommandos.kAlt]) Sleep(1);//bremse nach dem starten für SDB 
                    break;
                case mKommandos.k1:
                    if (retValue[0] == dictMap[mKommandos.k1]) readOK = true;
                    else { Sleep(1); }
                    break;
                case mKommandos.k3:
                    if (retValue[0] == dictMap[mKommandos.k3]) readOK = true;
                    else { Sleep(1); }
                    break;
                // k5 accepts either unit's letter here; endKalib then demands the letter of the
                // requested unit.
                case mKommandos.k5:
                    if (retValue[0] == 0x64 || retValue[0] == 0x73) readOK = true;
                    else { Sleep(1); }
                    break;
                case mKommandos.k6:
                    if (retValue[0] == 0x36) readOK = true;
                    else { Sleep(1); }
                    break;
                case mKommandos.km:
                    // km expects two value bytes followed by the line ending 0x0A 0x0D at
                    // positions 2 and 3.
                    if (numBytesRead >= dictReplyLength[mKommandos.km])
                    {
                        if (retValue[2] == 0x0A && retValue[3] == 0x0D) readOK = true;
                    }
                    else
                    {
                        Sleep(1);
                    }
                    break;
              
                // Only kAlt reaches this case, since it has no case of its own.
                default:
                    readOK = false;
                    break;
            }

            return readOK;
        }

        /// <summary>
        /// Also stores the count in ftdiDeviceCount, which getDevicesSerials needs, so this must be
        /// called first.
        /// </summary>
        internal int getDeviceCount()
        {
            ftStatus = myFtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);
            return (int)ftdiDeviceCount;
        }

        /// <summary>
        /// Retourniert ein Array mit Seriennummern der angeschlossenen geräte
        /// </summary>
        /// <returns></returns>
        internal string[] getDevicesSerials()
        {
           
                // Sized by the count from the last getDeviceCount; without that call the array has
                // length 0 and the result is empty.
                ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];
                ftStatus = myFtdiDevice.GetDeviceList(ftdiDeviceList);

                string[] rString;
                List<string> listString = new List<string>();
                for (int i = 0; i < ftdiDeviceList.Length; i++)
                {
                    listString.Add(ftdiDeviceList[i].SerialNumber.ToString());
                }
                rString = listString.ToArray();
            
            return rString;
        }

        /// <summary>
        /// Sends h or hOld, chosen by the static flag DB1000ConfigMain.isOldFirmWare. The reply is
        /// decoded into four strings: two pressures with two decimals, then two channel values, the
        /// second one prefixed with "00". The strings are stored for getSHauptInfo, and the method
        /// returns false if the read fails.
        /// </summary>
        internal bool getHauptInfo()
        {
            bool isOK = false;
            string[] rString = new string[] { "" };
            List<string> listString = new List<string>();
            mKommandos mK;
            if (DB1000ConfigMain.isOldFirmWare) mK = mKommandos.hOld; else mK = mKommandos.h;

            writeToUsb(mK);
            Sleep(writeTimeout);
            byte[] readBytes = new byte[12];

            if (DB1000ConfigMain.isOldFirmWare)
            {
                if (readFromUsbBool(mK))
                {
                    // einlesen der rohen bytes und konvertieren in echte werte.
                    readBytes = getReadBytes;


                    int counter = 0;

                  
                

                    // In the old format, bytes 0 and 1 are single-byte pressures in tenths, so 25
                    // becomes "2.50". Bytes 2-3 and 4-5 are big-endian channel values, which fills
                    // the 6-byte reply.
                    double druckAktuell = readBytes[counter++]; // DMSB
                     druckAktuell /= 10; //in mbar 
                    double druckAktuellSDB = readBytes[counter++];// DMIG
                    druckAktuellSDB /= 10;
                    

                    // The en-US number format fixes the decimal point as '.' whatever the culture
                    // of the PC.
                    listString.Add(druckAktuell.ToString("0.00",(CultureInfo.GetCultureInfo("en-US").NumberFormat)));//DMSR
                    listString.Add(druckAktuellSDB.ToString("0.00",(CultureInfo.GetCultureInfo("en-US").NumberFormat)));//DMIR

                    double dMSKanal = readBytes[counter++] * 256 + readBytes[counter++]; // 0
                    double dMSKanalSDB = readBytes[counter++] * 256 + readBytes[counter]; // 0

                    listString.Add(dMSKanal.ToString()); 
                    // For example, bytes 0x01 0x2C give 300, stored as "00300".
                    listString.Add("00" + dMSKanalSDB.ToString());


                    rString = listString.ToArray();

                    setSHauptInfo(rString);
                    isOK = true;


                }
            }
            else
            {
                if (readFromUsbBool(mK))
                {
                    // einlesen der rohen bytes und konvertieren in echte werte.
                    readBytes = getReadBytes;


                    // In the new format, each pressure is two big-endian bytes in hundredths, so
                    // 0x03 0xE8 gives 1000 and "10.00". Bytes 4-5 and 6-7 are the channels, which
                    // fills the 8-byte reply. C# evaluates operands left to right, so the first
                    // counter++ reads the high byte.
                    int counter = 0;

                    //druck*100  , int16=> höchst bittige bytefolge steht UNTEN 

                    double druckAktuell = readBytes[counter++]*256+readBytes[counter++];
                    druckAktuell /= 100;
                    double druckAktuellSDB = readBytes[counter++] * 256 + readBytes[counter++];
                    druckAktuellSDB /= 100;


                    listString.Add(druckAktuell.ToString("0.00", (CultureInfo.GetCultureInfo("en-US").NumberFormat)));
                    listString.Add(druckAktuellSDB.ToString("0.00", (CultureInfo.GetCultureInfo("en-US").NumberFormat)));

                    double dMSKanal = readBytes[counter++] * 256 + readBytes[counter++]; // 0
                    double dMSKanalSDB = readBytes[counter++] * 256 + readBytes[counter]; // 0

                    listString.Add(dMSKanal.ToString());
                    listString.Add("00" + dMSKanalSDB.ToString());


                    rString = listString.ToArray();

                    setSHauptInfo(rString);
                    isOK = true;


                }
            }

            return isOK;
        }
        /// <summary>
        /// Reads the stored maximum pressure of the requested unit and when it occurred, and stores
        /// three strings for getSDruckMax: the value with one decimal, the date, and the time as
        /// HH:mm.
        /// </summary>
        internal bool getDruckMaxima(activeUnitEnum activeUnit)
        {
            bool isOK = false;
            string[] rString = new string[] { "" };
            List<string> listString = new List<string>();
            activeUnitEnum aUnit = getActiveUnit();            
            // If the requested unit is already selected it is queried directly; otherwise the
            // method toggles first. After a successful read, the SDB case and the case that
            // toggled away from DB each toggle once more, so DB is selected afterwards. A failed
            // read leaves the selection as it is.
            if (aUnit == activeUnit)
            {
                writeToUsb(mKommandos.m);
                byte[] readBytes = new byte[12];
                if (readFromUsbBool(mKommandos.m))
                {
                    readBytes = getReadBytes;

                    // einlesen der rohen bytes und konvertieren in echte werte.
                    // immer so....    aber teilweise variablen umbenannt und nach bedarf in die (if DB else)


                    double dMDruck = (readBytes[0] * 256 + readBytes[1]) / 10.0;
                    // Bytes 0-1 give the pressure in tenths, so 0x01 0xF4 gives 50.0. Bytes 2-5
                    // are a big-endian count of minutes before now; for example, 1440 places the
                    // timestamp one day before the current PC time.
                    double iMDruckZeit = readBytes[2] * 256.0 * 256 * 256 + readBytes[3] * 256 * 256 + readBytes[4] * 256 + readBytes[5];

                    DateTime dt = DateTime.Now;
                    DateTime drDatum = dt.AddMinutes(-iMDruckZeit);

                    listString.Add(String.Format("{0:0.0}", dMDruck));
                    listString.Add(drDatum.Date.ToShortDateString());
                    listString.Add(drDatum.ToString("HH:mm"));


                    rString = listString.ToArray();

                    setSDruckMax(rString);
                    if (aUnit == activeUnitEnum.SDB) swapActiveUnit();
                    isOK = true;
                }
            }
            else //wenn DB DMIG ReS wenn SB   DMSB ReS herzustellen
            {

                // Toggles to the requested unit first; the reply is decoded the same way as in the
                // branch above.
                swapActiveUnit();
                writeToUsb(mKommandos.m);
                byte[] readBytes = new byte[12];
                if (readFromUsbBool(mKommandos.m))
                {
                    readBytes = getReadBytes;

                    // einlesen der rohen bytes und konvertieren in echte werte.
                    // immer so....    aber teilweise variablen umbenannt und nach bedarf in die (if DB else)


                    double dMDruck = (readBytes[0] * 256 + readBytes[1]) / 10.0;
                    double iMDruckZeit = readBytes[2] * 256.0 * 256 * 256 + readBytes[3] * 256 * 256 + readBytes[4] * 256 + readBytes[5];

                    DateTime dt = DateTime.Now;
                    DateTime drDatum = dt.AddMinutes(-iMDruckZeit);

                    listString.Add(String.Format("{0:0.0}", dMDruck));
                    listString.Add(drDatum.Date.ToShortDateString());
                    listString.Add(drDatum.ToString("HH:mm"));


                    rString = listString.ToArray();

                    setSDruckMax(rString);
                    if (aUnit == activeUnitEnum.DB) swapActiveUnit();
                    isOK = true;
                }
            }
    

            return isOK;
        }

        /// <summary>
        /// Sends n to clear the stored maximum of the requested unit and expects 'o' back,
        /// selecting and restoring the unit the same way as getDruckMaxima.
        /// </summary>
        internal bool deleteDruck(activeUnitEnum activeUnit)
        {
            bool isOK = false;
            activeUnitEnum aUnit = getActiveUnit();

         

            if (aUnit == activeUnit)
            {
                writeToUsb(mKommandos.n);
                byte[] readBytes = new byte[12];
                if (readFromUsbBool(mKommandos.n))
                {
                    readBytes = getReadBytes;
                    
                    isOK = true;
                    if (aUnit == activeUnitEnum.SDB) swapActiveUnit();
                }
            }
            else
            {
                swapActiveUnit();
                writeToUsb(mKommandos.n);
                byte[] readBytes = new byte[12];
                if (readFromUsbBool(mKommandos.n))
                {
                    readBytes = getReadBytes;
                    isOK = true;
                    if (aUnit == activeUnitEnum.DB) swapActiveUnit();
                }
            }
            return isOK;
        }
        /// <summary>
        /// Checks that the device answers t with 'd' or 's'. It tries twice, pausing 1 s after a
        /// failed first try, and a busy '-' reply counts as a failure.
        /// </summary>
        internal bool test()
        {
            bool isOK = false;
            var readBytes = new byte[12];
            for(int i= 0; i< 2;i++)
            {

                writeToUsb(mKommandos.t);
                Sleep(200);
                if (readFromUsbBool(mKommandos.t))
                {
                    readBytes = getReadBytes;
                }
               if(readBytes[0]==0x73 | readBytes[0]==0x64)
                {
                    isOK = true;
                    break;
                }
                else if (i == 0)
                {
                    Sleep(1000);
                }
            }
           

            return isOK;
        }

        /// <summary>
        /// Sends f to the requested unit and expects 'g'; the unit is selected and restored as in
        /// getDruckMaxima.
        /// </summary>
        internal bool testUnit(activeUnitEnum activeUnit)
        {
            bool isOK = false;
            activeUnitEnum aUnit = getActiveUnit();

            if (aUnit == activeUnit)
            {
                
                {
                    writeToUsb(mKommandos.f);
                    Sleep(writeTimeout);
                    byte[] readBytes = new byte[12];
                    if (readFromUsbBool(mKommandos.f))
                    {
                        readBytes = getReadBytes;
                        isOK = true;

                        if (aUnit == activeUnitEnum.SDB) swapActiveUnit();
                    }
                }
            }
            else
            {
                swapActiveUnit();
                activeUnitEnum aUnit2 = getActiveUnit();
                
                
                    
                    writeToUsb(mKommandos.f);
                    Sleep(writeTimeout);
                    byte[] readBytes = new byte[12];
                    if (readFromUsbBool(mKommandos.f))
                    {
                        readBytes = getReadBytes;
                        isOK = true;
                        

                        if (aUnit == activeUnitEnum.DB) swapActiveUnit();
                    }
                
            }


            return isOK;
        }
        /// <summary>
        /// liest aktuelle verzögerung am DB beim letzten setzen wurde beide genutzt
        /// </summary>
        /// <param name="activeUnit">welche Einheit wird abgefragt DB oder SDB </param>
        /// <returns>true falls Kommunikation erflogreich</returns>
        internal bool getSchaltVerz(activeUnitEnum activeUnit)
        {
            bool isOK = false;
            int value = 0;
            
            
           
            // The delay reply is two big-endian bytes, so 0x01 0xF4 gives 500. The unit is
            // selected and restored as in getDruckMaxima, and the value is cached in SchaltVerzDB
            // or SchaltVerzSDB.
            activeUnitEnum aUnit = getActiveUnit();

            if (aUnit == activeUnit)
            {

                {
                    writeToUsb(mKommandos.c);
                    Sleep(writeTimeout);
                    byte[] readBytes = new byte[12];
                    if (readFromUsbBool(mKommandos.c))
                    {
                        readBytes = getReadBytes;
                        value = readBytes[0] * 256 + readBytes[1];
                        isOK = true;
                        if (aUnit == activeUnitEnum.SDB) swapActiveUnit();
                        //sonst noch setzten DB oder SDB Value
                        if (activeUnit == activeUnitEnum.DB) SchaltVerzDB = value;
                        else SchaltVerzSDB = value;
                        
                    }
                }
            }
            else
            {
                swapActiveUnit();
                // aUnit2 is read after the toggle and decides which cached field receives the
                // value, so the value is filed under the unit the device reports.
                activeUnitEnum aUnit2 = getActiveUnit();
                //bei änderung hier auch bei getSchaltSchwelle ändern
                {
                   
                    writeToUsb(mKommandos.c);
                    Sleep(writeTimeout);
                    byte[] readBytes = new byte[12];
                    if (readFromUsbBool(mKommandos.c))
                    {
                        readBytes = getReadBytes;
                        value = readBytes[0] * 256 + readBytes[1];
                        isOK = true;

                        if (aUnit == activeUnitEnum.DB) swapActiveUnit();
                        if (aUnit2 == activeUnitEnum.DB) SchaltVerzDB = value;
                        else SchaltVerzSDB = value;

                    }
                }
            }
     
            return isOK;
        }

        /// <summary>
        /// Writes the value as two bytes with command d and expects 'e'. The cached SchaltVerzDB
        /// and SchaltVerzSDB are not updated; getSchaltVerz refreshes them.
        /// </summary>
        internal bool setSchaltVerz(activeUnitEnum activeUnit, int value)
        {
            bool isOK = false;

            activeUnitEnum aUnit = getActiveUnit();

            if (aUnit == activeUnit)
            {
                writeToUsb(mKommandos.d, value);
                Sleep(writeTimeout);
                byte[] readBytes = new byte[12];
                if (readFromUsbBool(mKommandos.d))
                {
                    readBytes = getReadBytes;
                    isOK = true;

                    if (aUnit == activeUnitEnum.SDB) swapActiveUnit();
                    
                }
            }
            else
            {
                swapActiveUnit();
                activeUnitEnum aUnit2 = getActiveUnit();
                
                    writeToUsb(mKommandos.d, value);
                    Sleep(writeTimeout);
                    byte[] readBytes = new byte[12];
                    if (readFromUsbBool(mKommandos.d))
                    {
                        readBytes = getReadBytes;
                        isOK = true;

                        if (aUnit == activeUnitEnum.DB) swapActiveUnit();

                    }
                
            }


            return isOK;
        }
        /// <summary>
        /// Liest aktuelle Schaltschwelle
        /// </summary>
        /// <param name="activeUnit"></param>
        /// <returns></returns>
        internal bool getSchaltSchwelle(activeUnitEnum activeUnit)
        {
            bool isOK = false;
            int value = 0;
            
            
            // Works the same way as getSchaltVerz but with command a, caching the two-byte value
            // in SchaltSchwDB or SchaltSchwSDB.
            activeUnitEnum aUnit = getActiveUnit();

            if (aUnit == activeUnit)
            {
                writeToUsb(mKommandos.a);
                Sleep(writeTimeout);
                byte[] readBytes = new byte[12];
                if (readFromUsbBool(mKommandos.a))
                {
                    readBytes = getReadBytes;
                    value = readBytes[0] * 256 + readBytes[1];
                    if (aUnit == activeUnitEnum.SDB) swapActiveUnit();
                    isOK = true;
                    if (activeUnit == activeUnitEnum.DB) SchaltSchwDB = value;
                    else SchaltSchwSDB = value;

                }
            }
            else
            {
                swapActiveUnit();
                activeUnitEnum aUnit2 = getActiveUnit();

                writeToUsb(mKommandos.a);
                Sleep(writeTimeout);
                byte[] readBytes = new byte[12];

                if (readFromUsbBool(mKommandos.a))
                {
                    readBytes = getReadBytes;
                    value = readBytes[0] * 256 + readBytes[1];
                    if (aUnit == activeUnitEnum.DB) swapActiveUnit();
                    isOK = true;

                    if (aUnit2 == activeUnitEnum.DB) SchaltSchwDB = value;
                    else SchaltSchwSDB = value;
                }
            }


            return isOK;
        }

        /// <summary>
        /// Writes the value with command b, whose acknowledgment is 'c'. The value is split into
        /// two bytes as writeToUsb describes, and the cached threshold fields are left unchanged.
        /// </summary>
        internal bool setSchaltSchwelle(activeUnitEnum activeUnit, int value)
        {
            bool isOK = false;

            activeUnitEnum aUnit = getActiveUnit();

            if (aUnit == activeUnit)
            {
                writeToUsb(mKommandos.b, value);
                Sleep(writeTimeout);
                byte[] readBytes = new byte[12];
                if (readFromUsbBool(mKommandos.b))
                {
                    readBytes = getReadBytes;
                    isOK = true;

                    if (aUnit == activeUnitEnum.SDB) swapActiveUnit();
                    
                }
            }
            else
            {
                swapActiveUnit();
                activeUnitEnum aUnit2 = getActiveUnit();

                writeToUsb(mKommandos.b, value);
                Sleep(writeTimeout);
                byte[] readBytes = new byte[12];

                if (readFromUsbBool(mKommandos.b))
                {
                    readBytes = getReadBytes;
                    isOK = true;

                    if (aUnit == activeUnitEnum.DB) swapActiveUnit();

                }
            }
            return isOK;
        }
        /// <summary>
        /// Sends k to start calibration. Its first reply byte, '0' or the busy '-', is stored in
        /// KalibReplyDB whichever unit was requested.
        /// </summary>
        internal bool startKalibDB(activeUnitEnum activeUnit)
        {

            bool isOK = false;
            activeUnitEnum aUnit = getActiveUnit();

            if (aUnit == activeUnit)
            {
                if(aUnit== activeUnitEnum.SDB)
                {   Sleep(1);
                }
                {
                    writeToUsb(mKommandos.k);
                    byte[] readBytes = new byte[12];
                    if (readFromUsbBool(mKommandos.k))
                    {
                        readBytes = getReadBytes;

                        KalibReplyDB = readBytes[0];
                        isOK = true;
                        if (aUnit == activeUnitEnum.SDB) swapActiveUnit();
                    }
                }
            }
            else
            {
                // This branch does not toggle back, so after it the requested unit stays selected
                // for commands that follow.
                swapActiveUnit();
                activeUnitEnum aUnit2 = getActiveUnit();
                if (aUnit2 == activeUnitEnum.DB)
                {
                    Sleep(1);
                }
                {
                    writeToUsb(mKommandos.k);
                    Sleep(writeTimeout);
                    byte[] readBytes = new byte[12];
                    
                    if (readFromUsbBool(mKommandos.k))
                    {
                        readBytes = getReadBytes;
                        isOK = true;

                        KalibReplyDB = readBytes[0];
                    }
                }
            }
           
                

            return isOK;
        }

        /// <summary>
        /// Setzten des Unterkalibrierpunktes
        /// </summary>
        /// <param name="activeUnit"></param>
        /// <param name="unterKalibValue"></param>
        /// <returns></returns>
        internal bool setUnterKalibPnkt(activeUnitEnum activeUnit, int unterKalibValue)
        {
            // Both branches send k1 with the value, wait 500 ms and need '2' back. activeUnit only
            // picks the branch, so the command reaches whichever unit is currently selected.
            bool isOK = false;
                if (activeUnit == activeUnitEnum.DB)
                {
                    writeToUsb(mKommandos.k1, unterKalibValue);
                    Sleep(500);                         // die Zeit bis der DB kalibriert 
                    byte[] readBytes = new byte[12];
                    if (readFromUsbBool(mKommandos.k1))
                    {
                        readBytes = getReadBytes;
                        isOK = true;
                    }
                }
                else
                {
                    writeToUsb(mKommandos.k1, unterKalibValue);
                    Sleep(500);// die zeit bis der SDB kalibriert
                    byte[] readBytes = new byte[12];
                    if (readFromUsbBool(mKommandos.k1))
                    {
                        readBytes = getReadBytes;
                        isOK = true;
                    }
                }


            return isOK;
        }

        internal bool setOberKalibPnkt(activeUnitEnum activeUnit, int oberKalibValue)
        {
            bool isOK = false;

            // Sends k3 with the value, waits 100 ms and needs '4' back. activeUnit picks the
            // branch only; the command goes to the selected unit.
            if (activeUnit == activeUnitEnum.DB)
                {
                    writeToUsb(mKommandos.k3, oberKalibValue);
                    Sleep(100);
                    byte[] readBytes = new byte[12];
                    if (readFromUsbBool(mKommandos.k3))
                    {
                        readBytes = getReadBytes;
                        isOK = true;
                    }
                }
                else
                {
                    writeToUsb(mKommandos.k3, oberKalibValue);
                    Sleep(100);
                    byte[] readBytes = new byte[12];
                    if (readFromUsbBool(mKommandos.k3))
                    {
                        readBytes = getReadBytes;
                        isOK = true;
                    }
                }



            

            return isOK;
        }

        /// <summary>
        /// endet die Kalibrierung
        /// </summary>
        /// <param name="activeUnit">passende Einheit für den Befehle aussuchen</param>
        /// <returns>True bei erflogreichen Befehl</returns>
        internal bool endKalib(activeUnitEnum activeUnit)
        {
            // Sends k5, waits 1 s, then reads up to 10 bytes. checkReadValue accepts 'd' or 's',
            // and this method then requires the letter of the requested unit, so a reply from the
            // other unit returns false.
            bool isOK = false;

            if (activeUnit == activeUnitEnum.DB)
            {
                writeToUsb(mKommandos.k5); //falls d kurzer neustart
                Sleep(1000);
                byte[] readBytes = new byte[12];
                if (readFromUsbBool(mKommandos.k5))
                {
                    readBytes = getReadBytes;
                    if (readBytes[0] == 0x64) isOK = true;// d falls d
                }

            }
            else
            {
                writeToUsb(mKommandos.k5); //falls s kurzer neustart
                Sleep(1000);
                byte[] readBytes = new byte[12];
                if (readFromUsbBool(mKommandos.k5))
                {
                        readBytes = getReadBytes;
                    if (readBytes[0] == 0x73) isOK = true; //falls s
                }
            }


                return isOK;
        }
        /// <summary>
        /// Only reads, without sending a command; success needs the byte 0x36 within the read
        /// timeout.
        /// </summary>
        internal bool get6()
        {
            bool isOK = false;
            if (readFromUsbBool(mKommandos.k6)) isOK = true;
                
            
            return isOK;
        }

        /// <summary>
        /// Only reads, without sending a command. The four bytes are the value's high byte, its low
        /// byte, 0x0A and 0x0D; for example, 0x00 0xFA gives 250 and a MomentanDruck of 25.0.
        /// </summary>
        internal bool getMomentanDruck()
        {
            bool isOK = false;
            double rD = 0.0;
            byte[] readBytes = new byte[12];
            if (readFromUsbBool(mKommandos.km))
            {
                readBytes = getReadBytes;
                rD = (readBytes[0]) * 256 + readBytes[1];
                isOK = true;
                MomentanDruck = rD / 10;
            }
            return isOK;
        }
        /// <summary>
        /// Liest das Schaltverhalten vom Gerät (m7, h7, g7, n7,b7 ....)
        /// </summary> 
        /// <returns>True falls Erfolgreich</returns>
        internal bool getSchaltVerhalten()
        {
            bool isOk = false;
            writeToUsb(mKommandos.u);
            byte[] readBytes = new byte[12];

            if (readFromUsbBool(mKommandos.u))
            {
                readBytes = getReadBytes;
                isOk = true;

                // checkReadValue admits only these four codes, so every successful read sets one
                // of them. The codes with high nibble 1 map to the "frei" variants.
                switch (readBytes[0])
                {
                    case 0x01: SchaltVerhalten = schaltVerhalten.steigend; break;
                    case 0x02: SchaltVerhalten = schaltVerhalten.fallend; break;
                    case 0x11: SchaltVerhalten = schaltVerhalten.freiSteigend; break;
                    case 0x12: SchaltVerhalten = schaltVerhalten.freiFallend; break;

                }

            }

            return isOk;
        }

       
        /// <summary>
        /// macht Aktiv MS Dos pauß wartet gewünschte ms
        /// </summary>
        /// <param name="p">wie viel ms wird gepausst</param>
        private void Sleep(int p)//schlafen 
        {
            // Blocks the calling thread for p milliseconds.
            System.Threading.Thread.Sleep(p);
        }

        /// <summary>
        /// Sends t and reads one byte. Only 's' maps to SDB, so 'd', the busy '-' and a failed
        /// read, which leaves the fresh zero buffer, all give DB.
        /// </summary>
        private activeUnitEnum getActiveUnit()
        {
            activeUnitEnum aUnit = activeUnitEnum.DB;
            writeToUsb(mKommandos.t);
            Sleep(writeTimeout);
            byte[] readBytes = new byte[12];
            if (readFromUsbBool(mKommandos.t))
            {
                readBytes = getReadBytes;
            }


            if (readBytes[0] == 0x73) aUnit = activeUnitEnum.SDB;

            return aUnit;
        }


        /// <summary>
        /// Reads the current unit, toggles with s, waits 20 ms, then sends t and reads the reply
        /// here. Each call costs two or three t round trips, counting the one in setActiveUnit.
        /// </summary>
        private bool swapActiveUnit()
        {
            bool isOK = false;
            activeUnitEnum actUnit = getActiveUnit(); //activeUnit ermittlen

            writeToUsb(mKommandos.s);
            Sleep(20);

            writeToUsb(mKommandos.t);
            activeUnitEnum uNew;
            byte[] readBytes = new byte[12];
            if (readFromUsbBool(mKommandos.t))
            {
                readBytes = getReadBytes;
            }
            
            // A busy '-' reply ends the method before mActiveUnit is updated.
            if (readBytes[0] == 0x2D) return isOK;
            if (readBytes[0] == 0x73) uNew = activeUnitEnum.SDB;
            else uNew = activeUnitEnum.DB;

            // The new unit is compared with the unit read before the toggle.
            if (uNew != actUnit) setActiveUnit(); // falls unit gewechselt auch intern gewechselt.

            return isOK;
        }

        /// <summary>
        /// setzt ActiveUnit auf aktuellen wert. wird auch in SwapActiveUnit geändert
        /// </summary>
        private void setActiveUnit()
        {
            // Asks the device again with another t query instead of reusing the reply that
            // swapActiveUnit has already read.
            mActiveUnit = getActiveUnit();
        }

       
        
    }
}
