/*
 * Asks for a profile name, reads the switching thresholds and switching delays of both units, DB
 * and SDB, from the device through the shared myUSBHelper, and writes them with the nominal
 * pressure into an INI file under the user's application data folder. On load it translates its
 * texts and subscribes to the main form's endTimeSpanEvent so the status strip shows the timer
 * text; on close it unsubscribes again. If any device read fails, an error dialog is shown and
 * setError is called on a DB1000ConfigMain before the form closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Resources;                 //Für ResourceManager
using System.Globalization;             //Für CultureInfo
using DB1000Config_Beta001.Classes;     //Für IniFile

namespace DB1000Config_Beta001
{
    /// <summary>
    /// Speichert die Schaltschwellen und Schaltverzögerungen des Gerätes als Profil
    /// </summary>
    public partial class FormProfileName : Form
    {
        internal ResourceManager res_man;                                               //Resourcemanager
        internal CultureInfo cul;                                                       //Kulture Info 

        /// <summary>
        /// The constructor replaces this instance with the helper passed in, so all reads go
        /// through the caller's helper and its stored values.
        /// </summary>
        private myUSBHelper USBHelper = new myUSBHelper();                              //Instanz von myUSBHelper

        internal FormProfileName(myUSBHelper usbHelper, ResourceManager res_man, CultureInfo cul)
        {
            InitializeComponent();
            this.USBHelper = usbHelper;
            this.res_man = res_man;                                                     //ResourceManager
            this.cul = cul;                                                             //CultureInfo
        }

        private void FormProfileName_Load(object sender, EventArgs e)
        {
            initStrings();

            DB1000ConfigMain.endTimeSpanEvent += new DB1000ConfigMain.endTimeSpan(setSSlbl);

            tSS_SerienNummer.Text = "SN: " + DB1000ConfigMain.serienNummer;
            tSS_Druck.Text = "pmax: " + DB1000ConfigMain.nennDruck;
        }

        private void FormProfileName_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A fresh delegate still removes the subscription because delegates compare equal by
            // target and method; without this the event keeps the closed form reachable and keeps
            // calling setSSlbl on it.
            DB1000ConfigMain.endTimeSpanEvent -= new DB1000ConfigMain.endTimeSpan(setSSlbl); //Geschlossene Form erhält kein TimerEvent mehr
        }

        /// <summary>
        /// Übersetzung ändern
        /// </summary>
        private void initStrings()
        {
            this.Text = res_man.GetString("FrmPrfNameName", cul);              //Form
            lblName.Text = res_man.GetString("FrmPrfNameLblName", cul);        //Profilname
            btnOK.Text = res_man.GetString("FrmPrfNameBtnOK", cul);            //Speichern
            btnEnd.Text = res_man.GetString("FrmPrfNameBtnEnd", cul);          //Abbrechen
        }

        private void btnOK_Click(object sender, EventArgs e)                            //Werte vom Gerät lesen und unter dem Namen speichern
        {
            string name = tBName.Text.Trim();
            // A name such as "a/b" contains a character from GetInvalidFileNameChars, so it is
            // rejected, as is a name made only of spaces, which Trim turns into "".
            if (name == "" || name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)     //Ohne gültigen Dateinamen kein Profil (bleibt im Ordner Profile)
            {
                MessageBox.Show(res_man.GetString("FrmPrfNameEmpty", cul), res_man.GetString("sInformation", cul), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // The && chain stops at the first failed read, so the file is written only when all
            // four values were read.
            if (USBHelper.getSchaltSchwelle(activeUnitEnum.DB) && USBHelper.getSchaltSchwelle(activeUnitEnum.SDB)
                && USBHelper.getSchaltVerz(activeUnitEnum.DB) && USBHelper.getSchaltVerz(activeUnitEnum.SDB))
            {
                // CreateDirectory also returns the folder when it already exists, so repeated
                // saves need no existence check.
                DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORLETO", "Profile"));
                IniFile ini = new IniFile(Path.Combine(dir.FullName, name + ".ini"));
                ini.IniWriteValue("Profil", "Nenndruck", DB1000ConfigMain.nennDruck);
                ini.IniWriteValue("Profil", "SchaltSchwDB", USBHelper.SchaltSchwDB.ToString());     //bar * 10
                ini.IniWriteValue("Profil", "SchaltSchwSDB", USBHelper.SchaltSchwSDB.ToString());
                ini.IniWriteValue("Profil", "SchaltVerzDB", USBHelper.SchaltVerzDB.ToString());     //1/200 s
                ini.IniWriteValue("Profil", "SchaltVerzSDB", USBHelper.SchaltVerzSDB.ToString());

                // Raw integers are scaled for the log only: SchaltSchwDB 125 gives 12.5 bar, and
                // SchaltVerzDB 30 gives 0.15 s, where the decimal cast avoids integer division to
                // 0.
                string message = String.Format(res_man.GetString("LgPrflSaved", cul), name, USBHelper.SchaltSchwDB / 10d, USBHelper.SchaltSchwSDB / 10d,
                    (decimal)USBHelper.SchaltVerzDB / 200, (decimal)USBHelper.SchaltVerzSDB / 200);
                Logger.writeMessage(message);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                closeForm(false);
            }
            else closeForm(true);                                                       //Wenn Werte nicht gelesen werden können Form schließen
        }

        private void btnEnd_Click(object sender, EventArgs e)                           //Abbrechen
        {
            closeForm(false);
        }

        /// <summary>
        /// With error set, the modal FormError must be closed before setError runs and this form
        /// closes; otherwise the form closes at once.
        /// </summary>
        private void closeForm(bool error)
        {
            if (error)
            {
                using FormError formError = new FormError(res_man, cul);                //Warnung wird vom Logger geschrieben
                formError.ShowDialog();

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
