using System;
using System.Windows.Forms;
using System.Resources;                 //Für ResourceManager
using System.Globalization;             //Für CultureInfo
using DB1000Config_Beta001.WinFormen;   //Für FormConfirm

namespace DB1000Config_Beta001
{
    /// <summary>
    /// Druckmaxima von DB und SDB anzeigen und löschen
    /// </summary>
    public partial class FormDruckMaxima : Form
    {
        internal ResourceManager res_man;                                               //Resourcemanager
        internal CultureInfo cul;                                                       //Kulture Info 

        private myUSBHelper USBHelper;                                                  //Instanz von myUSBHelper

        internal FormDruckMaxima(myUSBHelper USBHelper, ResourceManager res_man, CultureInfo cul)
        {
            InitializeComponent();
            this.USBHelper = USBHelper;
            this.res_man = res_man;                                                     //ResourceManager
            this.cul = cul;                                                             //CultureInfo
        }

        private void FormDruckMaxima_Load(object sender, EventArgs e)
        {
            initStrings();

            // The static event keeps a reference to this form as long as the handler stays
            // subscribed. FormClosed must remove it again.
            DB1000ConfigMain.endTimeSpanEvent += new DB1000ConfigMain.endTimeSpan(setSSlbl);

            tSS_SerienNummer.Text = "SN: " + DB1000ConfigMain.serienNummer;
            tSS_Druck.Text = "pmax: " + DB1000ConfigMain.nennDruck;

            // Reading happens already during Load. If communication fails, the form closes right
            // away with an error.
            readMaxima();                                                               //Druckmaxima lesen
        }

        private void FormDruckMaxima_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing works with a new delegate instance, because delegates compare equal on
            // target and method.
            DB1000ConfigMain.endTimeSpanEvent -= new DB1000ConfigMain.endTimeSpan(setSSlbl); //Geschlossene Form erhält kein TimerEvent mehr
        }

        /// <summary>
        /// Übersetzung ändern
        /// </summary>
        private void initStrings()
        {
            this.Text = res_man.GetString("FrmDrckMaxName", cul);                       //Form
            lblDB.Text = res_man.GetString("FrmDrckMaxLblDB", cul);                     //DB
            lblSDB.Text = res_man.GetString("FrmDrckMaxLblSDB", cul);                   //SDB
            btnDelDB.Text = res_man.GetString("FrmDrckMaxBtnDel", cul);                 //Löschen
            btnDelSDB.Text = res_man.GetString("FrmDrckMaxBtnDel", cul);                //Löschen
            btnRead.Text = res_man.GetString("FrmDrckMaxBtnRead", cul);                 //Lesen
            btnEnd.Text = res_man.GetString("FrmDrckMaxBtnEnd", cul);                   //Zurück
        }

        private void btnRead_Click(object sender, EventArgs e)                          //Druckmaxima neu lesen
        {
            readMaxima();
        }

        private void btnEnd_Click(object sender, EventArgs e)                           //Button zur Rückgabe
        {
            closeForm(false);
        }

        /// <summary>
        /// Liest die Druckmaxima von DB und SDB, zeigt sie an und schreibt sie ins Protokoll
        /// </summary>
        private void readMaxima()
        {
            // The USB reads run blocking on the UI thread. The wait cursor shows that.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            string[] maxDB = showDruckMax(activeUnitEnum.DB, lblDruckDB, lblDatumDB);
            string[] maxSDB = null;
            // SDB is only read if DB succeeded. If DB succeeds and SDB fails, the DB labels are
            // already updated before the form closes.
            if (maxDB != null) maxSDB = showDruckMax(activeUnitEnum.SDB, lblDruckSDB, lblDatumSDB);

            if (maxSDB != null)
            {
                // The resource text needs six placeholders: {0}-{2} pressure, date and time of DB,
                // {3}-{5} the same for SDB.
                string message = String.Format(res_man.GetString("LgDrckMaxRead", cul), maxDB[0], maxDB[1], maxDB[2], maxSDB[0], maxSDB[1], maxSDB[2]);

                Logger.writeMessage(message);
            }
            else closeForm(true);                                                       //Wenn Druckmaxima nicht gelesen werden können Form schließen
            // Also runs after closeForm(true), that is, after the modal error dialog was
            // dismissed.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Zeigt Druckmaximum (bar), Datum und Uhrzeit einer Einheit an
        /// </summary>
        /// <returns>{ Druck, Datum, Uhrzeit } oder null falls Kommunikation fehlerhaft</returns>
        private string[] showDruckMax(activeUnitEnum activeUnit, Label lblDruck, Label lblDatum)
        {
            if (!USBHelper.getDruckMaxima(activeUnit)) return null;

            // Index 0 is pressure, 1 date, 2 time. The array must have at least three elements.
            string[] druckMax = USBHelper.getSDruckMax();
            lblDruck.Text = String.Format(res_man.GetString("FrmDrckMaxValue", cul), druckMax[0]);
            lblDatum.Text = String.Format(res_man.GetString("FrmDrckMaxDate", cul), druckMax[1], druckMax[2]);
            return druckMax;
        }

        private void btnDelDB_Click(object sender, EventArgs e)                         //Druckmaximum DB löschen
        {
            deleteMaximum(activeUnitEnum.DB);
        }

        private void btnDelSDB_Click(object sender, EventArgs e)                        //Druckmaximum SDB löschen
        {
            deleteMaximum(activeUnitEnum.SDB);
        }

        /// <summary>
        /// Löscht nach Bestätigung das Druckmaximum einer Einheit und liest danach neu
        /// </summary>
        private void deleteMaximum(activeUnitEnum activeUnit)
        {
            using FormConfirm formConfirm = new FormConfirm(res_man, cul, res_man.GetString("FrmDrckMaxQsTitleDel", cul), String.Format(res_man.GetString("FrmDrckMaxQsDel", cul), activeUnit), this.Name);      //Initialisierung einer neuen Instanz von FormConfirm

            // Only Yes deletes. Any other dialog result leaves the maximum unchanged.
            if (formConfirm.ShowDialog() == DialogResult.Yes)
            {
                if (USBHelper.deleteDruck(activeUnit))
                {
                    // activeUnit is formatted with its enum name, so DB or SDB.
                    string message = String.Format(res_man.GetString("LgDrckMaxDeleted", cul), activeUnit);

                    Logger.writeMessage(message);
                    // Reads both units again so the display shows the deleted value. A read
                    // failure here also closes the form.
                    readMaxima();
                }
                else closeForm(true);                                                   //Wenn Druckmaximum nicht gelöscht werden kann Form schließen
            }
        }

        private void closeForm(bool error)
        {
            if (error)
            {
                using FormError formError = new FormError(res_man, cul);                        //Warnung beim schreiben werden von Logger geschrieben
                // ShowDialog blocks, so setError and Close only run after the user confirms.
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
