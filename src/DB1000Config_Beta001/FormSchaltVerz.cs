/*
 * Reads the DB and SDB switching delays from the device through myUSBHelper, shows them in seconds
 * in two read-only spin boxes, and writes edited values back after an optional login and a
 * confirmation dialog. Load runs initForm and subscribes setSSlbl to the main form's timer event,
 * and FormClosed removes that subscription again. Raw device values are divided by 200 for display
 * and multiplied by 200 for writing. Any failed read or write goes through closeForm(true), which
 * shows FormError, flags the error and closes the form. The static fields are shared with other
 * forms.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Resources;                 //Für ResourceManager
using System.Globalization;             //Für CultureInfo
using DB1000Config_Beta001.WinFormen;   //Für FormConfirm

namespace DB1000Config_Beta001
{
    public partial class FormSchaltVerz : Form
    {
        internal static decimal SchaltVerzValueDB = 0;                                  //Schaltverzögerung des SKDBH
        internal static decimal SchaltVerzValueSDB = 0;                                 //Sichterheits-Schaltverzögerung
        /// <summary>
        /// Reset to false before each FormConfirm dialog and read after it closes. This class never
        /// sets it to true, so a write only proceeds if code outside this class sets it while the
        /// dialog is open.
        /// </summary>
        internal static bool customDialogResult = false;                                //CustomDialogResult zur Prüfung ob Nutzer Bestätigt auf Form FormConfirm hat

        internal ResourceManager res_man;                                               //Resourcemanager
        internal CultureInfo cul;                                                       //Kulture Info 

        /// <summary>
        /// The instance created here is replaced in the constructor, so all device traffic uses the
        /// helper passed in by the caller.
        /// </summary>
        private myUSBHelper USBHelper = new myUSBHelper();                              //Instanz von myUSBHelper

        internal FormSchaltVerz(myUSBHelper USBHelper, ResourceManager res_man, CultureInfo cul)    //Aufruf im Initialisierung der Komponenten
        {
            InitializeComponent();
            this.USBHelper = USBHelper;
            this.res_man = res_man;                                                     //ResourceManager
            this.cul = cul;                                                             //CultureInfo
        }

        private void btnEnd_Click(object sender, EventArgs e)                           //Button zur Rückgabe
        {
            closeForm(false);
        }

        private void FormSchaltVerz_Load(object sender, EventArgs e)
        {
            initForm();                                                                 //Schaltverzögerungswerte lesen

            // Each Load adds one subscription. The matching removal in FormClosed keeps the closed
            // form from receiving timer text.
            DB1000ConfigMain.endTimeSpanEvent += new DB1000ConfigMain.endTimeSpan(setSSlbl);

            tSS_SerienNummer.Text = "SN: " + DB1000ConfigMain.serienNummer;
            tSS_Druck.Text = "pmax: " + DB1000ConfigMain.nennDruck;
        }

        private void FormSchaltVerz_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Delegate removal matches by target and method, so a new delegate instance removes
            // the one added in Load.
            DB1000ConfigMain.endTimeSpanEvent -= new DB1000ConfigMain.endTimeSpan(setSSlbl); //Geschlossene Form erhält kein TimerEvent mehr
        }

        /// <summary>
        /// Returns true only when both the DB and SDB values were read and shown. On either failure
        /// closeForm(true) has already closed the form, and the caller gets false.
        /// </summary>
        private bool initForm()
        {
            bool result = false;

            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // After a calibration, both units are queried once and the flag is cleared, so later
            // calls to initForm skip this extra read.
            if (DB1000ConfigMain.kalibriertSchaltVerz)                                  //Wenn kalibriert wird Wert für DB und SDB vom DB1000 lesen und auf der globalen Variable speichern
            {
                USBHelper.getSchaltVerz(activeUnitEnum.DB);
                USBHelper.getSchaltVerz(activeUnitEnum.SDB);
                DB1000ConfigMain.kalibriertSchaltVerz = false;
            }
            // DB is shown first. SDB is only attempted when DB succeeded, so a DB failure closes
            // the form without touching SDB.
            if (showSchaltVerz(activeUnitEnum.DB))
            {
                if (!showSchaltVerz(activeUnitEnum.SDB)) closeForm(true);               //Wenn Verzögerung nicht gezeigt werden kann Programm schließen
                else
                {
                    result = true;
                    // Setting the spin box values fires nUDDB_ValueChanged, which enables
                    // Schreiben. Disabling it only after both values are shown leaves the button
                    // off until the user edits something.
                    btnWrite.Enabled = false;
                    initStrings();
                }
            }
            else closeForm(true);                                                       //Wenn Verzögerung nicht gezeigt werden kann Programm schließen
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;

            return result;
        }
        /// <summary>
        /// Übersetzung ändern
        /// </summary>
        private void initStrings()
        {
            lblSekDB.Text = res_man.GetString("FrmSchVerUnit", cul);
            lblSekSDB.Text = res_man.GetString("FrmSchVerUnit", cul);

            this.Text = res_man.GetString("FrmSchVerName", cul);       //Form
            btnEnd.Text = res_man.GetString("FrmSchVerbtnEnd", cul);        //Zurück
            btnRead.Text = res_man.GetString("FrmSchVerbtnRead", cul);      //Lesen
            btnWrite.Text = res_man.GetString("FrmSchVerbtnWrite", cul);    //Schreiben
            lblDB.Text = res_man.GetString("FrmSchVerLblDB", cul);          //Schaltverz DB
            lblSDB.Text = res_man.GetString("FrmSchVerLblSDB", cul);        //Schaltverz SDB

            speichernToolStripMenuItem.Text = res_man.GetString("menuItemSave", cul);       //Menuleiste

            // Without rising pressure, the PZL label texts replace the ones set just above, so
            // this check must stay after the default assignments.
            if (!FormSchaltschwellen.steigenderDruck)       //In absteigender Kalibrierung
            {
                lblDB.Text = res_man.GetString("FrmSchVerLblDBPZL", cul);          //Schaltverz DB
                lblSDB.Text = res_man.GetString("FrmSchVerLblSDBPZL", cul);        //Schaltverz SDB
            }
        }

        /// <summary>
        /// Re-reads both values in the same DB-then-SDB order as initForm. It disables writing and
        /// logs the read only when both succeed.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)                          //Schaltverzögerungszeit(-en) neu lesen
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            if (showSchaltVerz(activeUnitEnum.DB))
            {
                if (showSchaltVerz(activeUnitEnum.SDB))
                {
                    btnWrite.Enabled = false;                                   //Schreiben Button wird gesperrt

                    string message = res_man.GetString("LgSchltVrzRead", cul);  //Wert aus Resources holen

                    Logger.writeMessage(message);
                }
                else closeForm(true);                                               //Wenn Verzögerung nicht gezeigt werden kann Programm schließen
            }
            else closeForm(true);                                                   //Wenn Verzögerung nicht gezeigt werden kann Programm schließen
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// getSchaltVerz fills both SchaltVerzDB and SchaltVerzSDB on the helper, but only the
        /// field matching activeUnit is shown. A raw value of 140 becomes 140 / 200 = 0.7 s. Any
        /// value at or above 200 is clamped to the spin box maximum of 1, so 300 is shown as 1.0 s.
        /// </summary>
        private bool showSchaltVerz(activeUnitEnum activeUnit)                                     //Zeigt die Schaltverzögerungzeiten DB und SDB an
        {
            bool result = false;

            if (USBHelper.getSchaltVerz(activeUnit))
            {
                int bitValueDB = 0;
                int bitValueSDB = 0;

                bitValueDB = USBHelper.SchaltVerzDB;
                bitValueSDB = USBHelper.SchaltVerzSDB;

                if (activeUnit == activeUnitEnum.DB)
                {
                    if ((decimal)bitValueDB / 200 < nUDDB.Maximum) nUDDB.Value = (decimal)bitValueDB / 200;
                    else nUDDB.Value = nUDDB.Maximum;
                    // The shown value, after clamping, is stored in the shared static.
                    SchaltVerzValueDB = nUDDB.Value;
                }

                else
                {
                    if ((decimal)bitValueSDB / 200 < nUDSDB.Maximum) nUDSDB.Value = (decimal)bitValueSDB / 200;
                    else nUDSDB.Value = nUDSDB.Maximum;

                    SchaltVerzValueSDB = nUDSDB.Value;
                }
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Both spin boxes are wired to this handler, so a change in either one enables writing.
        /// </summary>
        private void nUDDB_ValueChanged(object sender, EventArgs e)                     //Wenn Wert geändert wird kann Wert geschreiben werden
        {
            btnWrite.Enabled = true;
        }

        /// <summary>
        /// Three paths are possible. Without the works version and with no active user, the user
        /// must log in first. With an active user, only the confirmation is needed. The
        /// works-version block is checked separately afterwards and asks only for confirmation.
        /// Every path writes DB before SDB and then reads both back through initForm.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)                         //Neue Schaltverzögerungszeit(-en) schreiben
        {
            if (!DB1000ConfigMain.werkVersion)
            {
                if (DB1000ConfigMain.ActiveUser == false)
                {
                    // Allows at most three login attempts. Each attempt is logged while
                    // FormUser.TryAgain is set, and the loop stops early once a user is logged in,
                    // TryAgain is cleared, or the works version is active.
                    for (int i = 0; i < 3; i++)
                    {
                        using FormUser formUser = new FormUser(res_man.GetString("FrmUserNameBlckFnkt", cul), 2, i + 1, res_man, cul);              //Nutzer anmelden Form initialisieren
                        formUser.ShowDialog();
                        if (FormUser.TryAgain)
                            Logger.writeLoginAttemptEntry(DB1000ConfigMain.SActiveUser, res_man.GetString("LgSchltVrzName", cul), i + 1);

                        if (DB1000ConfigMain.ActiveUser || !FormUser.TryAgain || DB1000ConfigMain.werkVersion)            //Wenn Nutzer angemeldet oder kein FormUser mehr aufgerufen werden soll oder Werkversion
                        {
                            break;                                                          //For Schleife unterbrechen
                        }
                    }
                    // Cleared so a later call starts with no stale retry request.
                    FormUser.TryAgain = false;
                    if (DB1000ConfigMain.ActiveUser)
                    {
                        // A successful login starts the session timer, whose events reach setSSlbl
                        // through endTimeSpanEvent.
                        DB1000ConfigMain.beginTimer();
                        Logger.writeLoginEntry(DB1000ConfigMain.SActiveUser, res_man.GetString("LgSchltVrzName", cul));
                        customDialogResult = false;
                        using FormConfirm formConfirm = new FormConfirm(res_man, cul, res_man.GetString("FrmSchVerQsTitleChange", cul), res_man.GetString("FrmSchVerQsChangeValues", cul), this.Name);      //Initialisierung einer neuen Instanz von FormConfirm
                        formConfirm.ShowDialog();

                        if (customDialogResult)
                        {
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                            // The cast truncates toward zero. For example, 0.7 s × 200 = 140 is
                            // written as 140.
                            int bitValueDB = (int)(nUDDB.Value * 200);
                            // If the DB write fails, SDB is not written and the form closes with
                            // an error.
                            if (USBHelper.setSchaltVerz(activeUnitEnum.DB, bitValueDB))
                            {
                                int bitValueSDB = (int)(nUDSDB.Value * 200);
                                if (USBHelper.setSchaltVerz(activeUnitEnum.SDB, bitValueSDB))
                                {
                                    // Reads both values back from the device, so the logged
                                    // message shows what the device now reports, not what was
                                    // typed.
                                    if (initForm())
                                    {
                                        string message = String.Format(res_man.GetString("LgSchltVrzChanged", cul), nUDDB.Value, nUDSDB.Value);

                                        Logger.writeMessage(message);
                                    }
                                }
                                else closeForm(true);                                   //Wenn SDB-Verzögerung nicht geschrieben werden kann Programm schließen
                            }
                            else closeForm(true);                                       //Wenn Verzögerung nicht geschieben werden kann Programm schließen
                            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                        }
                        else
                        {
                            // When not confirmed, the device values are reloaded, which discards
                            // the edits and disables Schreiben again.
                            initForm();                                                 //Werte neu lesen
                        }
                    }
                    else closeForm(false);
                }
                else
                {
                    // The user is already logged in, so the same confirm, write and read-back
                    // sequence runs without a login prompt.
                    customDialogResult = false;
                    using FormConfirm formConfirm = new FormConfirm(res_man, cul, res_man.GetString("FrmSchVerQsTitleChange", cul), res_man.GetString("FrmSchVerQsChangeValues", cul), this.Name);      //Initialisierung einer neuen Instanz von FormConfirm
                    formConfirm.ShowDialog();

                    if (customDialogResult)
                    {
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                        int bitValueDB = (int)(nUDDB.Value * 200);
                        if (USBHelper.setSchaltVerz(activeUnitEnum.DB, bitValueDB))
                        {
                            int bitValueSDB = (int)(nUDSDB.Value * 200);
                            if (USBHelper.setSchaltVerz(activeUnitEnum.SDB, bitValueSDB))
                            {
                                if (initForm())
                                {
                                    string message = String.Format(res_man.GetString("LgSchltVrzChanged", cul), nUDDB.Value, nUDSDB.Value);

                                    Logger.writeMessage(message);
                                }
                            }
                            else closeForm(true);                                   //Wenn SDB-Verzögerung nicht geschrieben werden kann Programm schließen
                        }
                        else closeForm(true);                                       //Wenn Verzögerung nicht geschieben werden kann Programm schließen
                        System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    }
                    else
                    {
                        initForm();                                                 //Werte neu lesen
                    }
                }
            }
            // This check runs after the branch above instead of as its else, so it is evaluated
            // even after that branch has finished.
            if (DB1000ConfigMain.werkVersion)
            {
                customDialogResult = false;
                using FormConfirm formConfirm = new FormConfirm(res_man, cul, res_man.GetString("FrmSchVerQsTitleChange", cul), res_man.GetString("FrmSchVerQsChangeValues", cul), this.Name);      //Initialisierung einer neuen Instanz von FormConfirm
                formConfirm.ShowDialog();
                
                if (customDialogResult)
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    // Same write order as the other paths: DB first, and SDB only after DB
                    // succeeded.
                    int bitValueDB = (int)(nUDDB.Value * 200);
                    if (USBHelper.setSchaltVerz(activeUnitEnum.DB, bitValueDB))
                    {
                        int bitValueSDB = (int)(nUDSDB.Value * 200);
                        if (USBHelper.setSchaltVerz(activeUnitEnum.SDB, bitValueSDB))
                        {
                            if (initForm())
                            {
                                string message = String.Format(res_man.GetString("LgSchltVrzChanged", cul), nUDDB.Value, nUDSDB.Value);

                                Logger.writeMessage(message);
                            }
                        }
                        else closeForm(true);                                   //Wenn SDB-Verzögerung nicht geschrieben werden kann Programm schließen
                    }
                    else closeForm(true);                                       //Wenn Verzögerung nicht geschieben werden kann Programm schließen
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
                else
                {
                    initForm();                                                 //Werte neu lesen
                }
            }
        }

        /// <summary>
        /// With error set, FormError is shown modally and setError is called on a new
        /// DB1000ConfigMain before the form closes. With error cleared, the form just closes.
        /// </summary>
        private void closeForm(bool error)
        {
            if (error)
            {
                using FormError formError = new FormError(res_man, cul);                        //Warnung beim schreiben werden von Logger geschrieben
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
            // Receives the status text raised with each main-form timer event and puts it in the
            // user field of the status bar.
            tSS_User.Text = status;
        }

        /// <summary>
        /// Opens the profile-name dialog modally and hands it this form's USB helper, resource
        /// manager and culture.
        /// </summary>
        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using FormProfileName formProfileName = new FormProfileName(USBHelper, res_man, cul);
            formProfileName.ShowDialog();
        }


    }
}
