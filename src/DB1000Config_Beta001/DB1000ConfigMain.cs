/*
 * Runs the main window of a configuration tool for pressure devices attached over USB. It lists
 * the connected devices by serial number, opens the one picked in the list, reads its info and
 * then opens a modal dialog for each device function. The fields shared with other code are
 * internal static: culture, resource manager, device info, login flags and an error flag. Unless
 * werkVersion is set, each function asks for a user login of up to three tries, and a successful
 * login starts a 300-second countdown that clears the login when it runs out. Device arrival and
 * removal reach WndProc and rebuild the list, and the chosen language is saved in a text file
 * under the roaming app-data folder and applied to every label.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Management;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DB1000Config_Beta001.Classes;
using DB1000Config_Beta001.WinFormen;
using DB1000Config_Beta001.WinFormen.WUserForms;

namespace DB1000Config_Beta001
{
    public class DB1000ConfigMain : Form
    {
        #region instanz variablen

        /// <summary>
        /// One helper instance is handed to every device dialog, so all of them work on the device
        /// opened in lBSeriennummern_SelectedIndexChanged.
        /// </summary>
        private myUSBHelper usbHelper = new myUSBHelper();

        /// <summary>
        /// Read after each login dialog closes to decide whether the function may open;
        /// OnTimeSpanChanged clears it when the countdown reaches zero.
        /// </summary>
        private static bool activeUser = false;
        
        /// <summary>
        /// User name passed to the Logger login and login-attempt entries.
        /// </summary>
        private static string sActiveUser = "";

        /// <summary>
        /// Checked after each admin login dialog in benutzerToolStripMenuItem_Click; nothing in
        /// this form resets it.
        /// </summary>
        private static bool activeAdmin = false;

        #endregion

        #region statische variablen

        /// <summary>
        /// Set through setError and read through getError after each device dialog closes;
        /// handleError clears it before rebuilding the device list.
        /// </summary>
        private static bool errorFlag;
        internal static bool LangGerman;
        /// <summary>
        /// Created in initForm, so it is null until the Load event has run; every localized text on
        /// this form comes from it.
        /// </summary>
        internal static ResourceManager res_man;
        /// <summary>
        /// Set by switch_language to "de" or "en" from the checked language menu item, and copied
        /// to Logger.cul.
        /// </summary>
        internal static CultureInfo cul;
        /// <summary>
        /// Filled by lblDeviceInfoSetInfo from the fourth info entry of the opened device, cut
        /// before the first "DB".
        /// </summary>
        internal static string serienNummer;
        /// <summary>
        /// Third info entry of the opened device as text; iNennDruck holds the same value parsed as
        /// an integer.
        /// </summary>
        internal static string nennDruck;
        /// <summary>
        /// Second info entry of the opened device, as shown in the device label.
        /// </summary>
        internal static string SWVersion;

        /// <summary>
        /// True once a list entry has been chosen and false again after a device removal; the
        /// language switch uses it to reopen the same device so its info label is rebuilt in the
        /// new language.
        /// </summary>
        private static bool itemSelected = false;
        /// <summary>
        /// Index last chosen in the device list; -1 means none has been chosen yet, which the range
        /// check in the selection handler rejects.
        /// </summary>
        internal static int lastIndex = -1;
        /// <summary>
        /// Factory mode: when true the login steps are skipped, the calibration button is shown and
        /// the user-admin menu is disabled.
        /// </summary>
        internal static bool werkVersion = false;
        internal static bool kalibriert = false;

        public static bool kalibriertSchaltVerz = false;

        internal static bool ftdiDriverInstalled = false;

        /// <summary>
        /// Set when the device does not answer the switching-behaviour query; nothing in this form
        /// resets it.
        /// </summary>
        internal static bool isOldFirmWare = false;

        /// <summary>
        /// Parsed with Convert.ToInt32 from the same entry as nennDruck.
        /// </summary>
        internal static int iNennDruck = 0;

        #endregion

        #region Events

        /// <summary>
        /// Remaining login time; TimeSpan.Zero means no countdown is running, and OnTimeSpanChanged
        /// treats zero as the logout signal.
        /// </summary>
        private static TimeSpan span = new TimeSpan(0,0,0);
        private static TimeSpan sekunde = TimeSpan.FromSeconds(1);
        /// <summary>
        /// Static WinForms timer, so its Tick runs on the UI thread; the 1000 ms interval is set in
        /// the constructor and the Tick handler is attached in initForm.
        /// </summary>
        private static System.Windows.Forms.Timer timer2 = new System.Windows.Forms.Timer();
        /// <summary>
        /// Countdown length in seconds; 300 gives 05:00 at the start of a login.
        /// </summary>
        private static int benutzerZeit = 300;

        /// <summary>
        /// Carries the status text shown for the login countdown.
        /// </summary>
        public delegate void endTimeSpan(string status);

        /// <summary>
        /// Static so the static beginTimer and OnTimeSpanChanged can raise it without an instance.
        /// </summary>
        public static event endTimeSpan endTimeSpanEvent;

        #endregion

        #region Konstruktor
        /// <summary>
        /// Subscribes setSSlbl so every countdown status reaches the user label in the status
        /// strip; without a subscriber OnTimeSpanChanged neither stops the timer nor clears the
        /// login.
        /// </summary>
        public DB1000ConfigMain()
        {
            this.InitializeComponent();

            timer2.Interval = 1000;

            endTimeSpanEvent += setSSlbl;
        }

        private void setSSlbl(string status)
        {
            this.tSS_User.Text = status;
        }
        #endregion

        #region main form events
        /// <summary>
        /// initForm must run first, because it creates res_man and sets cul, which the driver
        /// prompt, the device list and the title all read.
        /// </summary>
        private void DB1000ConfigMain_Load(object sender, EventArgs e)
        {
            this.initForm();
            this.checkFTDI_Driver();

            if (!ftdiDriverInstalled)
            {
                // The path of the setup under the start folder is inserted into the localized
                // prompt text through string.Format.
                string path = Path.Combine(Application.StartupPath, @"res\CDM20824_Setup");

                var fc = new FormConfirm(
                    res_man,
                    cul,
                    res_man.GetString("FormConfirmInstallFtdiDriverTitle",cul),
                    string.Format(res_man.GetString("FormConfirmInstallFtdiDriver",cul),path),
                    Name);
                fc.ShowDialog();
            }

            this.refreshDeviceList();
            Text = res_man.GetString("MainFormName", cul);

            Logger.startAppEntry();
        }

        /// <summary>
        /// Asks WMI for Win32_SystemDriver entries named FTDIBUS; any match counts as installed and
        /// none counts as missing.
        /// </summary>
        private void checkFTDI_Driver()
        {
            // setzt den Filter für die ManagementObjectSearcher Abfrage
            SelectQuery serialQuery = new SelectQuery("Win32_SystemDriver");
            //filter für den Treiber
            serialQuery.Condition = "Name = 'FTDIBUS'";
            //Manager initialisieren
            ManagementObjectSearcher opSearcher = new ManagementObjectSearcher(serialQuery);
            //Geräte suchen lassen
            ManagementObjectCollection collection = opSearcher.Get();

            if(collection.Count > 0)        ftdiDriverInstalled = true;
            else                            ftdiDriverInstalled = false;
        }

        /// <summary>
        /// Registers this window for device notifications so WndProc receives WM_DEVICECHANGE, then
        /// sets up language, defaults, resources and the factory flag in that order.
        /// </summary>
        private void initForm()
        {
            //startet die Geräteerkennung
            UsbNotification.RegisterUsbDeviceNotification(this.Handle);
            timer2.Tick += timer2_Tick;
            // PROCESSOR_ARCHITEW6432 exists only for a 32-bit process running under WOW64, so a
            // non-empty value makes the label read "64 Bit".
            bool is64 = !string.IsNullOrEmpty(Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432"));
            if (is64)   tSS_SystemInfo.Text = "64 Bit";
            else        tSS_SystemInfo.Text = "32 Bit";

            // Reads the saved language before the menu checks are set, and switch_language later
            // picks the culture from those checks.
            this.getLangFlag();

            if (LangGerman)
            {
                deutschToolStripMenuItem.Checked = true;
                englishToolStripMenuItem.Checked = false;
            }
            else
            {
                deutschToolStripMenuItem.Checked = false;
                englishToolStripMenuItem.Checked = true;
            }

            this.initSchaltVerhaltenInSchltSchw();

            // The resource base name must match the embedded Languages.Res resources; it is
            // created here, before switch_language reads texts from it.
            res_man = new ResourceManager("DB1000Config_Beta001.Languages.Res", typeof(DB1000ConfigMain).Assembly);
            switch_language();
            Logger.res_man = res_man;

            // CreateDirectory returns the existing folder if it is already there, so this is also
            // the lookup of the folder.
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORLETO"));
            string iniPath = Path.Combine(dir.FullName, "dorleto.ini");
            if (File.Exists(iniPath))
            {
                IniFile ini = new IniFile(Path.Combine(dir.FullName, "dorleto.ini"));
                string passwordEncr = ini.IniReadValue("WerkVersion", "Password: ");
                string passwordDecr = Encryption.DecryptString(passwordEncr, "<encryption-key>");
                if (passwordDecr == "<factory-password>")
                {
                    // Same effect as setWerkVersion: calibration is shown and user management is
                    // disabled for the rest of the session.
                    werkVersion = true;
                    this.btnKalibrierung.Visible = true;
                    this.benutzerToolStripMenuItem.Enabled = false;
                }
            }
        }

        /// <summary>
        /// On first run creates Language.txt holding "deutsch". Only a first line of exactly
        /// "english" or "deutsch" changes LangGerman; any other text leaves its current value,
        /// which is false at start, so the menu starts on English.
        /// </summary>
        private void getLangFlag()
        {
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORLETO"));
            string pathLanguage = Path.Combine(dir.FullName, "Language.txt");
            bool fileExist = File.Exists(pathLanguage);
            if (!fileExist)
            {
                // The append argument is fileExist, which is false inside this branch, so the file
                // is created fresh.
                using (StreamWriter sw = new StreamWriter(pathLanguage, fileExist))
                {
                    sw.WriteLine("deutsch");
                }
            }
            using (StreamReader sr = new StreamReader(pathLanguage))
            {
                string language = sr.ReadLine();
                if (language == "english") LangGerman = false;
                else if (language == "deutsch") LangGerman = true;
            }
        }

        /// <summary>
        /// Puts the threshold form into rising mode until a device reports its own behaviour in
        /// setSchaltSchwellenVerhalten.
        /// </summary>
        private void initSchaltVerhaltenInSchltSchw()
        {
            FormSchaltschwellen.schaltVerh = schaltVerhalten.steigend;  // Voreinstellung für steigendes Verhalten der Schaltschwelle
            FormSchaltschwellen.steigenderDruck = true;
        }

        /// <summary>
        /// Rebuilds the list from the helper's count and serial numbers and returns whether any
        /// device was found. Both branches hide the function group and disable the profile menu, so
        /// the user must pick a device again after every refresh.
        /// </summary>
        private bool refreshDeviceList()
        {
            bool sts = false;
            int devCount = usbHelper.getDeviceCount();
            string[] devSn = usbHelper.getDevicesSerials();
            lBSeriennummern.Items.Clear();

            // The list was just cleared, so only devCount decides which branch runs.
            if (devCount == 0 && lBSeriennummern.Items.Count == 0)
            {
                lblNotify.Text = res_man.GetString("lblNotify_NoDevice", cul);
                gBFuncts.Visible = false;
                deviceProfileTSMI.Enabled = false;
                sts = false;
            }
            else
            {
                for (int i = 0; i < devCount; i++)
                {
                    string str_sn = devSn[i];

                    // Drops the first three characters of each serial before listing it; for
                    // example "ABC1234" is listed as "1234".
                    string devList = str_sn.Remove(0, 3);
                    lBSeriennummern.Items.Add(devList);
                }

                lblNotify.Text = res_man.GetString("lblNotify_Device", cul);
                gBFuncts.Visible = false;
                deviceProfileTSMI.Enabled = false;
                lblDeviceInfo.Text = "";
                sts = true;
            }
            return sts;
        }

        /// <summary>
        /// Chooses the culture from whichever language item is checked and keeps the previous
        /// culture if neither is. It then relabels every control and refreshes the device list,
        /// which also hides the functions again.
        /// </summary>
        private void switch_language()
        {
            //Sprache setzen      
            if (deutschToolStripMenuItem.Checked)
            {
                cul = CultureInfo.CreateSpecificCulture("de");
                Logger.cul = cul;
            }
            else if (englishToolStripMenuItem.Checked)
            {
                cul = CultureInfo.CreateSpecificCulture("en");
                Logger.cul = cul;
            }
            Text = res_man.GetString("MainFormName", cul);
            this.btnDruck.Text = res_man.GetString("btnDruck", cul);
            this.btnEnd.Text = res_man.GetString("btnEnd", cul);
            this.btnFTest.Text = res_man.GetString("btnTest", cul);
            this.btnSchaltSchw.Text = res_man.GetString("btnSchaltschwe", cul);
            this.btnSchaltVer.Text = res_man.GetString("btnSchalverz", cul);
            this.lblSeriennummer.Text = res_man.GetString("lblDeviceInfo_SerialNumber", cul);
            this.logDateiToolStripMenuItem.Text = res_man.GetString("logDateiToolStripMenuItem", cul);
            this.infoToolStripMenuItem.Text = res_man.GetString("infoToolStripMenuItem", cul);
            this.spracheToolStripMenuItem.Text = res_man.GetString("spracheToolStripMenuItem", cul);
            this.benutzerToolStripMenuItem.Text = res_man.GetString("benutzerToolStripMenuItem", cul);
            this.hilfeToolStripMenuItem.Text = res_man.GetString("hilfeToolStripMenuItem", cul);
            this.deutschToolStripMenuItem.Text = res_man.GetString("spracheToolStripMenuItem_german", cul);
            this.englishToolStripMenuItem.Text = res_man.GetString("spracheToolStripMenuItem_english", cul);
            
            this.tSS_User.Text = res_man.GetString("tSS_User", cul);
            this.deviceProfileTSMI.Text = res_man.GetString("deviceProfileTSMI_Name", cul);

            this.refreshDeviceList();
        }

        /// <summary>
        /// Looks for a signed PnP driver whose device name is "USB Serial Converter"; if WMI
        /// returns none, it starts the installer from a folder under Program Files (x86), creating
        /// that folder first if needed.
        /// </summary>
        private void detectAndInstallDriver()
        {
            SelectQuery serialQuery = new SelectQuery("Win32_PnPSignedDriver");
            serialQuery.Condition = "DeviceName = 'USB Serial Converter'";

            ManagementObjectSearcher opSearcher = new ManagementObjectSearcher(serialQuery);
            ManagementObjectCollection collection = opSearcher.Get();
            if (collection.Count < 1)
            {
                DirectoryInfo di;
                di = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86), "DORLETO//FTDI_Driver"));
                string exeName = "CDM v2.12.00 WHQL Certified.exe";
                string path = Path.Combine(di.FullName, exeName);
                Process.Start(path);
            }
        }

        /// <summary>
        /// Windows-Messages abfangen
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // The base handler runs first so the form keeps its normal message handling; only
            // device-change messages with arrival or remove-complete codes go on.
            base.WndProc(ref m);

            if (m.Msg != UsbNotification.WmDevicechange) return;

            switch ((int)m.WParam)
            {
                // Gerät wurde entfernt!
                case UsbNotification.DbtDeviceremovecomplete:
                    Usb_DeviceRemoved();
                    break;
                // Gerät wurde hinzugefügt!
                case UsbNotification.DbtDevicearrival:
                    Usb_DeviceAdded();
                    break;
            }
        }

        /// <summary>
        /// Nach hinzufügen eines Gerätes wird die Gerätelist aktualisiert.
        /// </summary>
        private void Usb_DeviceAdded()
        {
            refreshDeviceList();
        }

        /// <summary>
        /// Nach dem Entfernen des Gerätes, 
        /// wird die Geräteliste aktualisiert.
        /// </summary>
        private void Usb_DeviceRemoved()
        {
            // Stopping the timer zeroes the span, which also logs the user out through
            // OnTimeSpanChanged.
            stopTimer();
            itemSelected = false;
            // If other devices remain, the list is rebuilt; otherwise the device area is cleared
            // by hand with the no-device message.
            if (usbHelper.getDeviceCount() != 0)
                refreshDeviceList();
            else
            {
                lblNotify.Text = res_man.GetString("lblNotify_NoDevice", cul);
                gBFuncts.Visible = false;
                deviceProfileTSMI.Enabled = false;
                lBSeriennummern.Items.Clear();
                lblDeviceInfo.Text = "";
            }
        } 
        internal static string SActiveUser
        {
            get { return sActiveUser; }
            set { sActiveUser = value; }
        }

        internal static bool ActiveUser
        {
            get { return activeUser; }
            set { activeUser = value; }
        }

        internal static bool ActiveAdmin
        {
            get { return activeAdmin; }
            set { activeAdmin = value; }
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Zum starten der Drucktestfenster 
        /// wird hier die Instant der Klasse FormDruckMaxima erzeugt
        /// bzw. aufgerufen (show()) 
        /// </summary>
        private void btnDruck_Click(object sender, EventArgs e)
        {
            // The pressure-maxima dialog needs no login; after it closes, an error it flagged
            // triggers a list rebuild.
            Cursor.Current = Cursors.WaitCursor;
            var frmDruckMaxima = new FormDruckMaxima(usbHelper,res_man,cul);
            frmDruckMaxima.ShowDialog();
            Cursor.Current = Cursors.Default;

            if (getError())       handleError();

        }
        
        /// <summary>
        /// Zum starten der Funktionstestfenster 
        /// wird hier die Instant der Klasse FormFunktionsTest erzeugt
        /// bzw. aufgerufen (show()) 
        /// </summary>
        private void btnFTest_Click(object sender, EventArgs e)
        {
            // Without factory mode and no active user, up to three login dialogs are shown; the
            // attempt number i + 1 is passed to each. A dialog that set TryAgain is logged as a
            // failed attempt, and the loop stops on success, when no retry is asked for, or once
            // werkVersion is true.
            if (!werkVersion)
            {
                if (!ActiveUser)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        var log = new FormUser(res_man.GetString("FrmUserNameBlckFnkt",cul), 2, i + 1, res_man, cul);
                        log.ShowDialog();
                        if (FormUser.TryAgain)
                            Logger.writeLoginAttemptEntry(SActiveUser, res_man.GetString("LgTestFctName", cul), i + 1);
                        if (ActiveUser || !FormUser.TryAgain || werkVersion) break;
                    }
                    // Reset so the next login sequence starts without a stale retry request.
                    FormUser.TryAgain = false;

                    if (ActiveUser)
                    {
                        // A fresh login starts the 300-second countdown; a user who is already
                        // logged in opens the dialog without restarting it.
                        beginTimer();
                        var frmFTest = new FormFunkTest(usbHelper,res_man,cul); //Instanz von der MainForm
                        Logger.writeLoginEntry(SActiveUser, res_man.GetString("LgTestFctName",cul));
                        frmFTest.ShowDialog();

                        if (getError())       handleError();
                    }
                }
                else
                {
                    if(ActiveUser)
                    { 
                        var frmFTest = new FormFunkTest(usbHelper,res_man,cul); //Instanz von der MainForm
                        frmFTest.ShowDialog();

                        if (getError())       handleError();
                    }
                }
            }
            // Checked on its own after the block above, so a werkVersion that turns true during
            // the login loop still reaches the factory path.
            if (werkVersion)
            {
                this.setWerkVersion();
                var frmFTest = new FormFunkTest(usbHelper,res_man,cul); //Instanz von der MainForm
                frmFTest.ShowDialog();

                if (getError())     handleError();
            }
        }
        
        /// <summary>
        /// Zum starten der FormSchaltschwellen-Fenster 
        /// wird hier die Instant der Klasse FormSchaltschwellen erzeugt
        /// bzw. aufgerufen (show()) 
        /// </summary>
        private void btnSchaltSchw_Click(object sender, EventArgs e)
        {
            // Same login sequence as the function test, with the threshold log name; the wait
            // cursor is set only on the non-factory path.
            if (!werkVersion)
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!ActiveUser)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        var log = new FormUser(res_man.GetString("FrmUserNameBlckFnkt",cul), 2, i + 1, res_man, cul);
                        log.ShowDialog();
                        if (FormUser.TryAgain)
                            Logger.writeLoginAttemptEntry(SActiveUser, res_man.GetString("LgSchltSchwName", cul), i + 1);
                        if (ActiveUser || !FormUser.TryAgain || werkVersion) break;
                    }
                    FormUser.TryAgain = false;

                    if (ActiveUser)
                    {
                        beginTimer();
                        var frmSchSch = new FormSchaltschwellen(usbHelper,res_man,cul); //Instanz von der MainForm
                        Logger.writeLoginEntry(SActiveUser, res_man.GetString("LgSchltSchwName",cul));
                        frmSchSch.ShowDialog();

                        if (getError())         handleError();
                    }
                }
                else if(ActiveUser)
                {
                    var frmSchSch = new FormSchaltschwellen(usbHelper,res_man,cul);
                    frmSchSch.ShowDialog();

                    if (getError())         handleError();
                }
                Cursor.Current = Cursors.Default;
            }
            if (werkVersion)
            {
                setWerkVersion();
                var frmSchSch = new FormSchaltschwellen(usbHelper,res_man,cul); //Instanz von der MainForm
                frmSchSch.ShowDialog();

                if (getError()) handleError();
            }
        }
        
        /// <summary>
        /// Zum starten der FormSchaltverzögerung-Fenster 
        /// wird hier die Instant der Klasse FormSchaltVerz erzeugt
        /// bzw. aufgerufen (show()) 
        /// </summary>
        private void btnSchaltVer_Click(object sender, EventArgs e)
        {
            // Same login sequence as the function test, applied to the switching-delay dialog.
            if (!werkVersion)
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!ActiveUser)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        var log = new FormUser(res_man.GetString("FrmUserNameBlckFnkt",cul), 2, i + 1, res_man, cul);
                        log.ShowDialog();
                        if (FormUser.TryAgain)
                            Logger.writeLoginAttemptEntry(SActiveUser, res_man.GetString("LgSchltVrzName", cul), i + 1);
                        if (ActiveUser || !FormUser.TryAgain || werkVersion) break;
                    }
                    FormUser.TryAgain = false;

                    if (ActiveUser)
                    {
                        beginTimer();
                        var frmSchVer = new FormSchaltVerz(usbHelper,res_man,cul); //Instanz von der MainForm
                        Logger.writeLoginEntry(SActiveUser, res_man.GetString("LgSchltVrzName",cul));
                        frmSchVer.ShowDialog();

                        if (getError())         handleError();
                    }
                }
                else if (ActiveUser || werkVersion)
                {
                    var frmSchVer = new FormSchaltVerz(usbHelper,res_man,cul); //Instanz von der MainForm
                    frmSchVer.ShowDialog();

                    if (getError()) handleError();
                }
                Cursor.Current = Cursors.Default;
            }
            if (werkVersion)
            {
                setWerkVersion();
                var frmSchVer = new FormSchaltVerz(usbHelper,res_man,cul); //Instanz von der MainForm
                frmSchVer.ShowDialog();

                if (getError()) handleError();
            }
        }

        /// <summary>
        /// When the list raises the event, the new index is stored in lastIndex; when the language
        /// switch calls it with a menu item as sender, lastIndex is reused to reopen the same
        /// device.
        /// </summary>
        private void lBSeriennummern_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!itemSelected)
            {
                itemSelected = true;
            }
            if (sender == lBSeriennummern)
                if (lastIndex != lBSeriennummern.SelectedIndex) lastIndex = lBSeriennummern.SelectedIndex;
            int indAktuell = lastIndex;

            this.lBSeriennummern.SelectedIndex = lastIndex;
            // The range check stops the handler when nothing was chosen yet (lastIndex -1).
            if (lBSeriennummern.SelectedIndex < lBSeriennummern.Items.Count && lBSeriennummern.SelectedIndex > -1)
            {
                Cursor.Current = Cursors.WaitCursor;

                // The device must both open and pass usbHelper.test before the functions appear;
                // the switching behaviour is read before the info label is built.
                if (usbHelper.openDevice(indAktuell))
                {
                    if (usbHelper.test())
                    {
                        gBFuncts.Visible = true;
                        deviceProfileTSMI.Enabled = true;
                        this.setSchaltSchwellenVerhalten();
                        this.lblDeviceInfoSetInfo();
                    }
                    else
                    {
                        lblNotify.Text = res_man.GetString("lblNotify_NoConnection", cul);
                        lblNotify.Refresh();
                        // Blocks the UI thread for five seconds so the no-connection message stays
                        // visible, then closes this form.
                        Thread.Sleep(5000);
                        Close();
                    }
                }
                else
                {
                    lblNotify.Text = res_man.GetString("lblNotify_NoConnection", cul);
                    lblNotify.Refresh();
                    Thread.Sleep(5000);
                    Close();
                }
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Saves the chosen language, relabels the form, and reopens the selected device so its
        /// info text is rebuilt in the new language.
        /// </summary>
        private void languageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender == deutschToolStripMenuItem)
            {
                englishToolStripMenuItem.Checked = false;
                deutschToolStripMenuItem.Checked = true;
                setLangFlag("deutsch");
            }
            else if (sender == englishToolStripMenuItem)
            {
                englishToolStripMenuItem.Checked = true;
                deutschToolStripMenuItem.Checked = false;
                setLangFlag("english");
            }
            this.switch_language();
            if(itemSelected) this.lBSeriennummern_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Shows a first-use notice when dorletoPW.ini does not exist yet, then allows up to three
        /// admin login dialogs with the same retry and attempt logging as the user login.
        /// </summary>
        private void benutzerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORLETO"));
            IniFile ini = new IniFile(Path.Combine(dir.FullName, "dorletoPW.ini"));
            string pathToIni = Path.Combine(dir.FullName, "dorletoPW.ini");
            if (!File.Exists(pathToIni))
            {
                MessageBox.Show(res_man.GetString("FrstUse", cul), res_man.GetString("sInformation", cul), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            for (int i = 0; i < 3; i++)
            {
                var log = new FormUser(res_man.GetString("FrmUserNameAdminLogin",cul), 0, i + 1, res_man, cul);
                log.ShowDialog();
                if (FormUser.TryAgain) Logger.writeLoginAttemptEntryAdmin(i + 1);
                if (ActiveAdmin || !FormUser.TryAgain) break;
            }
            FormUser.TryAgain = false;

            if (ActiveAdmin)
            {
                var frmAdm = new FormOrganizeUsers(res_man,cul);
                Logger.writeLoginEntryAdmin();
                // Opening user management stops the user countdown, which also logs out any active
                // user.
                stopTimer();
                frmAdm.ShowDialog();
            }
        }

        /// <summary>
        /// Same login sequence as the other functions, except that the loop does not stop early on
        /// werkVersion; no error check follows this dialog.
        /// </summary>
        private void deviceProfileTSMI_Click(object sender, EventArgs e)
        {
            if (!werkVersion)
            {
                if (!ActiveUser)
                {
                    for (int i = 0; i < 3; i++)
                    {
                        var log = new FormUser(res_man.GetString("FrmUserNameBlckFnkt",cul), 2, i + 1, res_man, cul);
                        log.ShowDialog();
                        if (FormUser.TryAgain)
                            Logger.writeLoginAttemptEntry(SActiveUser, res_man.GetString("LgLdPrflName", cul), i + 1);
                        if (ActiveUser || !FormUser.TryAgain) break;
                    }
                    FormUser.TryAgain = false;

                    if (ActiveUser)
                    {
                        beginTimer();
                        var frmPrf = new FormLoadProfile(usbHelper,res_man,cul);
                        Logger.writeLoginEntry(SActiveUser,res_man.GetString("LgLdPrflName",cul));
                        frmPrf.ShowDialog();
                    }
                }
                else
                {
                    var frmPrf = new FormLoadProfile(usbHelper,res_man,cul);
                    frmPrf.ShowDialog();
                }
            }
            if (werkVersion)
            {
                setWerkVersion();
                var frmPrf = new FormLoadProfile(usbHelper,res_man,cul);
                frmPrf.ShowDialog();
            }
        }

        /// <summary>
        /// Copies the whole content of Protokoll.LOG into Protokoll.txt, replacing what was there,
        /// and opens the copy with the shell's default program for .txt files. Both branches leave
        /// the same content.
        /// </summary>
        private void logDateiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORLETO"));
            string path = Path.Combine(dir.FullName, "Protokoll.txt");
            string pathLog = Path.Combine(dir.FullName, "Protokoll.LOG");
            if (!File.Exists(path))
            {
                File.WriteAllText(path, File.ReadAllText(pathLog));
            }
            else 
            {
                // Delete old content in Txt-File
                File.WriteAllText(path, string.Empty);
                // Read-Write Log-File
                string copyFromLog = File.ReadAllText(pathLog);
                File.WriteAllText(path, copyFromLog);
            }
            Process.Start(path);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Opens the vendor website in the checked menu language through the shell.
            if (deutschToolStripMenuItem.Checked) Process.Start("http://www.dorleto.example");
            else if (englishToolStripMenuItem.Checked) Process.Start("http://dorleto.example/en/");
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormInfo frmInfo= new FormInfo(res_man,cul);
            frmInfo.ShowDialog();
        }

        private void hilfeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string path;
            // Chooses the German help PDF when German is checked and the English one otherwise,
            // both under the doc folder of the start path.
            if (deutschToolStripMenuItem.Checked)
                path = Path.Combine(Application.StartupPath, @"doc\Hilfe.pdf");
            else
                path = Path.Combine(Application.StartupPath, @"doc\Help.pdf");
            Process.Start(path);
        }

        private void btnKalibrierung_Click(object sender, EventArgs e)
        {
            FormKalibrierung frmKal = new FormKalibrierung(usbHelper);
            frmKal.ShowDialog();
        }

        /// <summary>
        /// If the device reports its switching behaviour, the threshold form takes it, with rising
        /// pressure set for both rising kinds (steigend and freiSteigend). If the query fails, the
        /// device counts as old firmware and the form falls back to rising.
        /// </summary>
        private void setSchaltSchwellenVerhalten()
        {
            if (usbHelper.getSchaltVerhalten())
            {
                FormSchaltschwellen.schaltVerh = usbHelper.SchaltVerhalten;
                if (FormSchaltschwellen.schaltVerh == schaltVerhalten.steigend || FormSchaltschwellen.schaltVerh == schaltVerhalten.freiSteigend)
                    FormSchaltschwellen.steigenderDruck = true;
                else
                    FormSchaltschwellen.steigenderDruck = false;
            }
            else
            {
                isOldFirmWare = true;
                FormSchaltschwellen.schaltVerh = schaltVerhalten.steigend;  // Voreinstellung für steigendes Verhalten der Schaltschwelle
                FormSchaltschwellen.steigenderDruck = true;
            }
        }

        /// <summary>
        /// Builds the device label from up to four info entries: 0 hardware version, 1 firmware
        /// version, 2 rated pressure, 3 serial number. Further entries are ignored, and the label
        /// is left unchanged if the info query fails.
        /// </summary>
        private void lblDeviceInfoSetInfo()
        {
            StringBuilder devInfo = new StringBuilder();
            // AppendLine after an embedded "\n" leaves a blank line under the heading.
            devInfo.AppendLine("DORLETO DB1000/2 \n");

            if (usbHelper.getHauptInfo())
            {
                string[] devInfos = usbHelper.getSHauptInfo();
                for (int i = 0; i < devInfos.Length; i++)
                {
                    if (i == 0) devInfo.AppendLine("Hardware-Version  : " + devInfos[i]);
                    if (i == 1)
                    {
                        devInfo.AppendLine("Firmware-Version  : " + devInfos[i]);
                        SWVersion = devInfos[i];
                    }
                    if (i == 2)
                    {
                        devInfo.AppendLine(res_man.GetString("lblDeviceInfo_Pressure", cul) + "  : " + devInfos[i] + " Bar");
                        nennDruck = devInfos[i];
                        iNennDruck = Convert.ToInt32(devInfos[i]);
                    }
                    if (i == 3)
                    {
                        string[] splitter = { "DB" };
                        // Keeps the text before the first "DB"; for example "12345DB01" gives
                        // "12345", and a value without "DB" is kept whole.
                        string[] split = devInfos[i].Split(splitter, StringSplitOptions.None);
                        devInfo.AppendLine(res_man.GetString("lblDeviceInfo_SerialNumber", cul) + "\t: " + split[0]);
                        serienNummer = split[0];
                    }
                }
                lblDeviceInfo.Text = devInfo.ToString();
            }
        }

        /// <summary>
        /// Overwrites Language.txt with the given word, which getLangFlag reads at the next start.
        /// </summary>
        private void setLangFlag(string language)
        {
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORLETO"));
            string pathLanguage = Path.Combine(dir.FullName, "Language.txt");
            
            using (StreamWriter sw = new StreamWriter(pathLanguage,false))
            {
                sw.WriteLine(language);
            }
        }

        /// <summary>
        /// Reapplies the factory-mode controls; it does nothing while werkVersion is false.
        /// </summary>
        internal void setWerkVersion()
        {
            if (werkVersion)
            {
                this.btnKalibrierung.Visible = true;
                this.benutzerToolStripMenuItem.Enabled = false;
            }
        }

        /// <summary>
        /// Internal so other code in the assembly can flag a device error, which is handled after
        /// the current dialog closes.
        /// </summary>
        internal void setError()
        {
            errorFlag = true;
        }

        private void clearError()
        {
            errorFlag = false;
        }

        private bool getError()
        {
            return errorFlag;
        }

        /// <summary>
        /// Clears the flag first so the error is handled only once; if the rebuilt list holds no
        /// device, an end-of-program error dialog is shown.
        /// </summary>
        private void handleError()
        {
            clearError();
            if (!refreshDeviceList())
            {
                FormError frmErr = new FormError(res_man.GetString("FrmErrEndOfProg",cul),res_man,cul);
                frmErr.ShowDialog();
            }
        }
        #endregion

        #region Timer

        //startet Timer (bei successfuller Anmeldung hat USER 5 min. Zeit die Seite zu verwenden)
        internal static void beginTimer()
        {
            span = TimeSpan.FromSeconds(benutzerZeit);
            timer2.Start();
            OnTimeSpanChanged(" ");
        }

        /// <summary>
        /// Zeroing the span before raising the event makes OnTimeSpanChanged stop the timer and
        /// clear ActiveUser, so this also logs the user out.
        /// </summary>
        internal void stopTimer()
        {
            timer2.Stop();
            span = TimeSpan.Zero;
            OnTimeSpanChanged(res_man.GetString("tSS_User", cul));
        }

        /// <summary>
        /// Subtracts one second each tick; for example 300 s becomes 299 s and shows the
        /// valid-login text followed by "04:59". When 1 s becomes zero, the plain user label is
        /// raised, and the zero span ends the countdown and the login.
        /// </summary>
        private void timer2_Tick(object sender, EventArgs e)
        {
            span = span.Subtract(sekunde);
            if (span != TimeSpan.Zero) OnTimeSpanChanged(res_man.GetString("tSS_User_TimerValid", cul) + span.ToString("mm\\:ss"));
            if (span == TimeSpan.Zero) OnTimeSpanChanged(res_man.GetString("tSS_User", cul));
        }

        /// <summary>
        /// With a subscriber, a zero span stops the timer and clears ActiveUser before the status
        /// is passed on; a non-zero span only passes the text.
        /// </summary>
        private static void OnTimeSpanChanged(string status)
        {
            if (endTimeSpanEvent != null)
            {
                if (span == TimeSpan.Zero)
                {
                    timer2.Stop();
                    ActiveUser = false;
                    endTimeSpanEvent(status);
                }
                else endTimeSpanEvent(status);
            }
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Writes the closing log entry and closes the device; this also runs when the selection
        /// handler closes the form after a connection failure.
        /// </summary>
        private void DB1000ConfigMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Logger.closeAppEntry();
            usbHelper.closeDevice();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for components the designer creates with it, here timer1; it is disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem benutzerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logDateiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.Label lblNotify;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.GroupBox gBFuncts;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tSS_User;
        private System.Windows.Forms.ToolStripStatusLabel tSS_SWInfo;
        private System.Windows.Forms.ToolStripStatusLabel tSS_SystemInfo;
        private System.Windows.Forms.Button btnSchaltVer;
        private System.Windows.Forms.Button btnSchaltSchw;
        private System.Windows.Forms.Button btnFTest;
        private System.Windows.Forms.Button btnDruck;
        private System.Windows.Forms.Label lblDeviceInfo;
        private System.Windows.Forms.Label lblSeriennummer;
        private System.Windows.Forms.ListBox lBSeriennummern;
        private System.Windows.Forms.ToolStripMenuItem spracheToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deutschToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem englishToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnKalibrierung;
        private System.Windows.Forms.ToolStripMenuItem deviceProfileTSMI;
        private System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// Designer layout: the function group and calibration button start hidden, and equal
        /// minimum and maximum sizes keep the window at one fixed size. Button images and the icon
        /// come from the form's resources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DB1000ConfigMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.benutzerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logDateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceProfileTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.spracheToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deutschToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.englishToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblNotify = new System.Windows.Forms.Label();
            this.gBFuncts = new System.Windows.Forms.GroupBox();
            this.btnKalibrierung = new System.Windows.Forms.Button();
            this.btnSchaltVer = new System.Windows.Forms.Button();
            this.btnSchaltSchw = new System.Windows.Forms.Button();
            this.btnFTest = new System.Windows.Forms.Button();
            this.btnDruck = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSS_User = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSS_SWInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSS_SystemInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblDeviceInfo = new System.Windows.Forms.Label();
            this.lblSeriennummer = new System.Windows.Forms.Label();
            this.lBSeriennummern = new System.Windows.Forms.ListBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.btnEnd = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.gBFuncts.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.benutzerToolStripMenuItem,
            this.deviceProfileTSMI,
            this.logDateiToolStripMenuItem,
            this.hilfeToolStripMenuItem,
            this.infoToolStripMenuItem,
            this.spracheToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(561, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // benutzerToolStripMenuItem
            // 
            this.benutzerToolStripMenuItem.Name = "benutzerToolStripMenuItem";
            this.benutzerToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            this.benutzerToolStripMenuItem.Text = "Benutzer";
            this.benutzerToolStripMenuItem.Click += new System.EventHandler(this.benutzerToolStripMenuItem_Click);
            // 
            // logDateiToolStripMenuItem
            // 
            this.logDateiToolStripMenuItem.Name = "logDateiToolStripMenuItem";
            this.logDateiToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.logDateiToolStripMenuItem.Text = "Log-Datei";
            this.logDateiToolStripMenuItem.Click += new System.EventHandler(this.logDateiToolStripMenuItem_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // deviceProfileTSMI
            // 
            this.deviceProfileTSMI.Name = "deviceProfileTSMI";
            this.deviceProfileTSMI.Size = new System.Drawing.Size(92, 20);
            this.deviceProfileTSMI.Text = "Geräte-Profile";
            this.deviceProfileTSMI.Click += new System.EventHandler(this.deviceProfileTSMI_Click);
            // 
            // spracheToolStripMenuItem
            // 
            this.spracheToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deutschToolStripMenuItem,
            this.englishToolStripMenuItem});
            this.spracheToolStripMenuItem.Name = "spracheToolStripMenuItem";
            this.spracheToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.spracheToolStripMenuItem.Text = "Sprache";
            // 
            // deutschToolStripMenuItem
            // 
            this.deutschToolStripMenuItem.Name = "deutschToolStripMenuItem";
            this.deutschToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.deutschToolStripMenuItem.Text = "Deutsch";
            this.deutschToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
            // 
            // englishToolStripMenuItem
            // 
            this.englishToolStripMenuItem.Name = "englishToolStripMenuItem";
            this.englishToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.englishToolStripMenuItem.Text = "English";
            this.englishToolStripMenuItem.Click += new System.EventHandler(this.languageToolStripMenuItem_Click);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.hilfeToolStripMenuItem.Text = "Hilfe";
            this.hilfeToolStripMenuItem.Click += new System.EventHandler(this.hilfeToolStripMenuItem_Click);
            // 
            // lblNotify
            // 
            this.lblNotify.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotify.ForeColor = System.Drawing.Color.Red;
            this.lblNotify.Location = new System.Drawing.Point(12, 26);
            this.lblNotify.Name = "lblNotify";
            this.lblNotify.Size = new System.Drawing.Size(257, 37);
            this.lblNotify.TabIndex = 1;
            this.lblNotify.Text = "Bitte DORLETO DB 1000/2 mit USB-Port verbinden...";
            // 
            // gBFuncts
            // 
            this.gBFuncts.Controls.Add(this.btnKalibrierung);
            this.gBFuncts.Controls.Add(this.btnSchaltVer);
            this.gBFuncts.Controls.Add(this.btnSchaltSchw);
            this.gBFuncts.Controls.Add(this.btnFTest);
            this.gBFuncts.Controls.Add(this.btnDruck);
            this.gBFuncts.Location = new System.Drawing.Point(291, 27);
            this.gBFuncts.Name = "gBFuncts";
            this.gBFuncts.Size = new System.Drawing.Size(251, 218);
            this.gBFuncts.TabIndex = 4;
            this.gBFuncts.TabStop = false;
            this.gBFuncts.Visible = false;
            // 
            // btnKalibrierung
            // 
            this.btnKalibrierung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKalibrierung.Image = global::DB1000Config_Beta001.Properties.Resources.Categories_applications_system_icon;
            this.btnKalibrierung.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKalibrierung.Location = new System.Drawing.Point(0, 176);
            this.btnKalibrierung.Name = "btnKalibrierung";
            this.btnKalibrierung.Size = new System.Drawing.Size(251, 35);
            this.btnKalibrierung.TabIndex = 4;
            this.btnKalibrierung.Text = "Kalibrierung";
            this.btnKalibrierung.UseVisualStyleBackColor = true;
            this.btnKalibrierung.Visible = false;
            this.btnKalibrierung.Click += new System.EventHandler(this.btnKalibrierung_Click);
            // 
            // btnSchaltVer
            // 
            this.btnSchaltVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchaltVer.Image = ((System.Drawing.Image)(resources.GetObject("btnSchaltVer.Image")));
            this.btnSchaltVer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSchaltVer.Location = new System.Drawing.Point(0, 134);
            this.btnSchaltVer.Name = "btnSchaltVer";
            this.btnSchaltVer.Size = new System.Drawing.Size(251, 35);
            this.btnSchaltVer.TabIndex = 3;
            this.btnSchaltVer.Text = "Schaltverzögerung";
            this.btnSchaltVer.UseVisualStyleBackColor = true;
            this.btnSchaltVer.Click += new System.EventHandler(this.btnSchaltVer_Click);
            // 
            // btnSchaltSchw
            // 
            this.btnSchaltSchw.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSchaltSchw.Image = ((System.Drawing.Image)(resources.GetObject("btnSchaltSchw.Image")));
            this.btnSchaltSchw.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSchaltSchw.Location = new System.Drawing.Point(0, 93);
            this.btnSchaltSchw.Name = "btnSchaltSchw";
            this.btnSchaltSchw.Size = new System.Drawing.Size(251, 35);
            this.btnSchaltSchw.TabIndex = 2;
            this.btnSchaltSchw.Text = "Schaltschwellen";
            this.btnSchaltSchw.UseVisualStyleBackColor = true;
            this.btnSchaltSchw.Click += new System.EventHandler(this.btnSchaltSchw_Click);
            // 
            // btnFTest
            // 
            this.btnFTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFTest.Image = ((System.Drawing.Image)(resources.GetObject("btnFTest.Image")));
            this.btnFTest.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFTest.Location = new System.Drawing.Point(0, 52);
            this.btnFTest.Name = "btnFTest";
            this.btnFTest.Size = new System.Drawing.Size(251, 35);
            this.btnFTest.TabIndex = 1;
            this.btnFTest.Text = "Funktionstest";
            this.btnFTest.UseVisualStyleBackColor = true;
            this.btnFTest.Click += new System.EventHandler(this.btnFTest_Click);
            // 
            // btnDruck
            // 
            this.btnDruck.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDruck.Image = ((System.Drawing.Image)(resources.GetObject("btnDruck.Image")));
            this.btnDruck.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDruck.Location = new System.Drawing.Point(0, 11);
            this.btnDruck.Name = "btnDruck";
            this.btnDruck.Size = new System.Drawing.Size(251, 35);
            this.btnDruck.TabIndex = 0;
            this.btnDruck.Text = "Druckmaxima";
            this.btnDruck.UseVisualStyleBackColor = true;
            this.btnDruck.Click += new System.EventHandler(this.btnDruck_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSS_User,
            this.tSS_SWInfo,
            this.tSS_SystemInfo});
            this.statusStrip1.Location = new System.Drawing.Point(0, 303);
            this.statusStrip1.Margin = new System.Windows.Forms.Padding(1);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            this.statusStrip1.Size = new System.Drawing.Size(561, 24);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSS_User
            // 
            this.tSS_User.AutoSize = false;
            this.tSS_User.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tSS_User.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tSS_User.Name = "tSS_User";
            this.tSS_User.Size = new System.Drawing.Size(250, 19);
            this.tSS_User.Text = "User Status";
            // 
            // tSS_SWInfo
            // 
            this.tSS_SWInfo.AutoSize = false;
            this.tSS_SWInfo.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tSS_SWInfo.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tSS_SWInfo.Name = "tSS_SWInfo";
            this.tSS_SWInfo.Size = new System.Drawing.Size(190, 19);
            this.tSS_SWInfo.Text = "SW-Version: 3.00";
            // 
            // tSS_SystemInfo
            // 
            this.tSS_SystemInfo.AutoSize = false;
            this.tSS_SystemInfo.Name = "tSS_SystemInfo";
            this.tSS_SystemInfo.Size = new System.Drawing.Size(60, 19);
            this.tSS_SystemInfo.Text = "Systemtyp";
            // 
            // lblDeviceInfo
            // 
            this.lblDeviceInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceInfo.Location = new System.Drawing.Point(12, 159);
            this.lblDeviceInfo.MaximumSize = new System.Drawing.Size(257, 160);
            this.lblDeviceInfo.MinimumSize = new System.Drawing.Size(257, 140);
            this.lblDeviceInfo.Name = "lblDeviceInfo";
            this.lblDeviceInfo.Size = new System.Drawing.Size(257, 140);
            this.lblDeviceInfo.TabIndex = 6;
            this.lblDeviceInfo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblSeriennummer
            // 
            this.lblSeriennummer.AutoSize = true;
            this.lblSeriennummer.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblSeriennummer.Location = new System.Drawing.Point(147, 60);
            this.lblSeriennummer.Name = "lblSeriennummer";
            this.lblSeriennummer.Size = new System.Drawing.Size(93, 17);
            this.lblSeriennummer.TabIndex = 7;
            this.lblSeriennummer.Text = "Seriennumern";
            // 
            // lBSeriennummern
            // 
            this.lBSeriennummern.FormattingEnabled = true;
            this.lBSeriennummern.Location = new System.Drawing.Point(150, 77);
            this.lBSeriennummern.Name = "lBSeriennummern";
            this.lBSeriennummern.Size = new System.Drawing.Size(120, 56);
            this.lBSeriennummern.TabIndex = 12;
            this.lBSeriennummern.SelectedIndexChanged += new System.EventHandler(this.lBSeriennummern_SelectedIndexChanged);
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnd.Image = ((System.Drawing.Image)(resources.GetObject("btnEnd.Image")));
            this.btnEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnd.Location = new System.Drawing.Point(291, 251);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(251, 35);
            this.btnEnd.TabIndex = 3;
            this.btnEnd.Text = "Beenden";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::DB1000Config_Beta001.Properties.Resources.Logo_blau_neu;
            this.pictureBox1.Location = new System.Drawing.Point(0, 66);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(142, 67);
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // DB1000ConfigMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 327);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lBSeriennummern);
            this.Controls.Add(this.lblSeriennummer);
            this.Controls.Add(this.lblDeviceInfo);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gBFuncts);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.lblNotify);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(577, 365);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(577, 365);
            this.Name = "DB1000ConfigMain";
            this.Text = "DB1000 soft - Sicherheits- Druckbegrenzer DORLETO DB 1000/2 Parametrierung";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DB1000ConfigMain_FormClosing);
            this.Load += new System.EventHandler(this.DB1000ConfigMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gBFuncts.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
