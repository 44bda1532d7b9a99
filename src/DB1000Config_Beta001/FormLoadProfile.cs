/*
 * Lists the .ini profiles in the user's application data folder under DORLETO\Profile and shows
 * the thresholds and delays of the selected profile. After confirmation, it writes those four
 * values to the DB and SDB units through the caller's USB helper. It then reads them back from the
 * device and shows them next to the profile values. A failed write or read shows an error dialog,
 * calls setError on a new main-window instance and closes the form. While open, the form shows the
 * main window's timer status through a static event.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Resources;                 //Für ResourceManager
using System.Globalization;             //Für CultureInfo
using DB1000Config_Beta001.Classes;     //Für IniFile
using DB1000Config_Beta001.WinFormen;   //Für FormConfirm

namespace DB1000Config_Beta001
{
    /// <summary>
    /// Listet die gespeicherten Profile und schreibt ein Profil in das Gerät
    /// </summary>
    public partial class FormLoadProfile : Form
    {
        internal ResourceManager res_man;                                               //Resourcemanager
        internal CultureInfo cul;                                                       //Kulture Info 

        /// <summary>
        /// The constructor replaces this instance with the caller's helper, so every device call
        /// goes through the shared one.
        /// </summary>
        private myUSBHelper USBHelper = new myUSBHelper();                              //Instanz von myUSBHelper
        /// <summary>
        /// Set on each list selection and read again by btnWrite_Click, which can only run after a
        /// selection because btnWrite is enabled there.
        /// </summary>
        private IniFile ini;                                                            //Gewähltes Profil

        internal FormLoadProfile(myUSBHelper usbHelper, ResourceManager res_man, CultureInfo cul)
        {
            InitializeComponent();
            this.USBHelper = usbHelper;
            this.res_man = res_man;                                                     //ResourceManager
            this.cul = cul;                                                             //CultureInfo
        }

        private void FormLoadProfile_Load(object sender, EventArgs e)
        {
            initForm();                                                                 //Profile auflisten

            // Must be paired with the removal in FormClosed; otherwise the static event keeps
            // calling setSSlbl on the closed form.
            DB1000ConfigMain.endTimeSpanEvent += new DB1000ConfigMain.endTimeSpan(setSSlbl);

            tSS_SerienNummer.Text = "SN: " + DB1000ConfigMain.serienNummer;
            tSS_Druck.Text = "pmax: " + DB1000ConfigMain.nennDruck;
        }

        private void FormLoadProfile_FormClosed(object sender, FormClosedEventArgs e)
        {
            DB1000ConfigMain.endTimeSpanEvent -= new DB1000ConfigMain.endTimeSpan(setSSlbl); //Geschlossene Form erhält kein TimerEvent mehr
        }

        private void initForm()
        {
            // CreateDirectory returns the existing folder or creates it, so GetFiles does not fail
            // on a first run with no folder yet.
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORLETO", "Profile"));
            string[] files = Directory.GetFiles(dir.FullName, "*.ini");
            // All paths share one folder, so sorting full paths orders the list by file name;
            // entries are shown without the .ini extension.
            Array.Sort(files);
            foreach (string file in files)
                lBProfile.Items.Add(Path.GetFileNameWithoutExtension(file));

            btnWrite.Enabled = false;
            initStrings();
        }

        /// <summary>
        /// Übersetzung ändern
        /// </summary>
        private void initStrings()
        {
            this.Text = res_man.GetString("FrmLdPrfName", cul);                 //Form
            lblProfile.Text = res_man.GetString("FrmLdPrfLblProfile", cul);     //Gespeicherte Profile
            gBProfile.Text = res_man.GetString("FrmLdPrfGbProfile", cul);       //Werte des Profils
            gBDevice.Text = res_man.GetString("FrmLdPrfGbDevice", cul);         //Werte im Gerät
            btnWrite.Text = res_man.GetString("FrmLdPrfBtnWrite", cul);         //Schreiben
            btnEnd.Text = res_man.GetString("FrmLdPrfBtnEnd", cul);             //Zurück
        }

        /// <summary>
        /// Text der Werte: Schaltschwellen in bar * 10, Schaltverzögerungen in 1/200 s
        /// </summary>
        private string valuesText(string nennDruck, int schwDB, int schwSDB, int verzDB, int verzSDB)
        {
            // Thresholds are stored in tenths of a bar and delays in 1/200 s: schwDB 45 shows as
            // 4.5 and verzDB 30 as 0.15, and the decimal division keeps the delay exact.
            return String.Format(res_man.GetString("FrmLdPrfValues", cul), nennDruck, schwDB / 10d, schwSDB / 10d, (decimal)verzDB / 200, (decimal)verzSDB / 200);
        }

        private int iniValue(string key)
        {
            // A stored value that is not an integer string makes Convert.ToInt32 throw a
            // FormatException.
            return Convert.ToInt32(ini.IniReadValue("Profil", key));
        }

        private void lBProfile_SelectedIndexChanged(object sender, EventArgs e)         //Werte des gewählten Profils zeigen
        {
            // Rebuilds the full path by adding back the .ini extension that initForm stripped for
            // display.
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORLETO", "Profile", lBProfile.SelectedItem + ".ini");
            ini = new IniFile(path);
            lblValues.Text = valuesText(ini.IniReadValue("Profil", "Nenndruck"), iniValue("SchaltSchwDB"), iniValue("SchaltSchwSDB"), iniValue("SchaltVerzDB"), iniValue("SchaltVerzSDB"));
            btnWrite.Enabled = true;
        }

        private void btnWrite_Click(object sender, EventArgs e)                         //Profil in das Gerät schreiben
        {
            using FormConfirm formConfirm = new FormConfirm(res_man, cul, res_man.GetString("FrmLdPrfQsTitle", cul), String.Format(res_man.GetString("FrmLdPrfQsWrite", cul), lBProfile.SelectedItem), this.Name);
            // Any result other than Yes, including closing the dialog, returns without touching
            // the device.
            if (formConfirm.ShowDialog() != DialogResult.Yes) return;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The && chain runs in order (DB threshold, SDB threshold, DB delay, SDB delay) and
            // stops at the first failure, so earlier values may already be written when the form
            // closes with an error.
            if (USBHelper.setSchaltSchwelle(activeUnitEnum.DB, iniValue("SchaltSchwDB")) && USBHelper.setSchaltSchwelle(activeUnitEnum.SDB, iniValue("SchaltSchwSDB"))
                && USBHelper.setSchaltVerz(activeUnitEnum.DB, iniValue("SchaltVerzDB")) && USBHelper.setSchaltVerz(activeUnitEnum.SDB, iniValue("SchaltVerzSDB")))
            {
                // Uses the same scaling as valuesText, so the log matches the profile display.
                string message = String.Format(res_man.GetString("LgPrflLoaded", cul), lBProfile.SelectedItem, iniValue("SchaltSchwDB") / 10d, iniValue("SchaltSchwSDB") / 10d,
                    (decimal)iniValue("SchaltVerzDB") / 200, (decimal)iniValue("SchaltVerzSDB") / 200);
                Logger.writeMessage(message);

                //Werte zurücklesen und zeigen
                if (USBHelper.getSchaltSchwelle(activeUnitEnum.DB) && USBHelper.getSchaltSchwelle(activeUnitEnum.SDB)
                    && USBHelper.getSchaltVerz(activeUnitEnum.DB) && USBHelper.getSchaltVerz(activeUnitEnum.SDB))
                {
                    // The get calls store the read values in the helper's properties. The first
                    // argument is the main window's nominal pressure, not the profile's.
                    lblDevice.Text = valuesText(DB1000ConfigMain.nennDruck, USBHelper.SchaltSchwDB, USBHelper.SchaltSchwSDB, USBHelper.SchaltVerzDB, USBHelper.SchaltVerzSDB);
                }
                else closeForm(true);                                                   //Wenn Werte nicht gelesen werden können Form schließen
            }
            else closeForm(true);                                                       //Wenn Werte nicht geschrieben werden können Form schließen
            // Also reached after closeForm(true), so the wait cursor is reset on every path.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void btnEnd_Click(object sender, EventArgs e)                           //Button zur Rückgabe
        {
            closeForm(false);
        }

        private void closeForm(bool error)
        {
            if (error)
            {
                using FormError formError = new FormError(res_man, cul);                //Warnung wird vom Logger geschrieben
                formError.ShowDialog();

                // A fresh DB1000ConfigMain instance is created here only to call setError.
                DB1000ConfigMain configMain = new DB1000ConfigMain();
                configMain.setError();
            }
            this.Close();
        }

        /// <summary>
        /// TimerEvent wird entgegengenommen und in StatusStrip ausgegeben
        /// </summary>
        /// <param name="status"></param>
        internal void setSSlbl(string status)
        {
            tSS_User.Text = status;
        }
    }
}
