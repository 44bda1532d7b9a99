using System;
using System.Windows.Forms;
using System.Resources;                 //Für ResourceManager
using System.Globalization;             //Für CultureInfo

namespace DB1000Config_Beta001
{
    /// <summary>
    /// Funktionstest von DB und SDB
    /// </summary>
    public partial class FormFunkTest : Form
    {
        internal ResourceManager res_man;                                               //Resourcemanager
        internal CultureInfo cul;                                                       //Kulture Info 

        private myUSBHelper USBHelper;                                                  //Instanz von myUSBHelper

        internal FormFunkTest(myUSBHelper USBHelper, ResourceManager res_man, CultureInfo cul)
        {
            InitializeComponent();
            this.USBHelper = USBHelper;
            this.res_man = res_man;                                                     //ResourceManager
            this.cul = cul;                                                             //CultureInfo
        }

        private void FormFunkTest_Load(object sender, EventArgs e)
        {
            initStrings();

            // The static event keeps a reference to the form. FormFunkTest_FormClosed must remove
            // the handler again.
            DB1000ConfigMain.endTimeSpanEvent += new DB1000ConfigMain.endTimeSpan(setSSlbl);

            tSS_SerienNummer.Text = "SN: " + DB1000ConfigMain.serienNummer;
            tSS_Druck.Text = "pmax: " + DB1000ConfigMain.nennDruck;
        }

        private void FormFunkTest_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate instance is enough for removal, since delegates compare equal on
            // target and method.
            DB1000ConfigMain.endTimeSpanEvent -= new DB1000ConfigMain.endTimeSpan(setSSlbl); //Geschlossene Form erhält kein TimerEvent mehr
        }

        /// <summary>
        /// Übersetzung ändern
        /// </summary>
        private void initStrings()
        {
            this.Text = res_man.GetString("FrmFnkTstName", cul);                        //Form
            lblDB.Text = res_man.GetString("FrmFnkTstLblDB", cul);                      //DB
            lblSDB.Text = res_man.GetString("FrmFnkTstLblSDB", cul);                    //SDB
            btnTestDB.Text = res_man.GetString("FrmFnkTstBtnTest", cul);                //Test starten
            btnTestSDB.Text = res_man.GetString("FrmFnkTstBtnTest", cul);               //Test starten
            btnEnd.Text = res_man.GetString("FrmFnkTstBtnEnd", cul);                    //Zurück
        }

        private void btnEnd_Click(object sender, EventArgs e)                           //Button zur Rückgabe
        {
            closeForm(false);
        }

        private void btnTestDB_Click(object sender, EventArgs e)                        //Funktionstest DB
        {
            testUnit(activeUnitEnum.DB, lblResultDB);
        }

        private void btnTestSDB_Click(object sender, EventArgs e)                       //Funktionstest SDB
        {
            testUnit(activeUnitEnum.SDB, lblResultSDB);
        }

        /// <summary>
        /// Führt den Funktionstest einer Einheit aus, zeigt das Ergebnis und schreibt es ins Protokoll
        /// </summary>
        private void testUnit(activeUnitEnum activeUnit, Label lblResult)
        {
            // The test runs blocking on the UI thread. The wait cursor shows that.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            // On failure the result label stays unchanged and the form closes with an error.
            if (USBHelper.testUnit(activeUnit))
            {
                // The same text goes to the label and the log. activeUnit appears as its enum
                // name, DB or SDB.
                string message = String.Format(res_man.GetString("LgTestFctDone", cul), activeUnit);
                lblResult.Text = message;

                Logger.writeMessage(message);
            }
            else closeForm(true);                                                       //Wenn Test nicht ausgeführt werden kann Form schließen
            // Also runs after closeForm(true), once the modal error dialog was dismissed.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void closeForm(bool error)
        {
            if (error)
            {
                using FormError formError = new FormError(res_man, cul);                        //Warnung beim schreiben werden von Logger geschrieben
                // ShowDialog blocks, so setError and Close only follow after confirmation.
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
