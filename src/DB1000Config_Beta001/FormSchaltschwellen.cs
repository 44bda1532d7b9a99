using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Timer = System.Timers.Timer;
using ElapsedEventArgs = System.Timers.ElapsedEventArgs;

namespace DB1000Config_Beta001
{
    public partial class FormSchaltschwellen : Form
    {

        myUSBHelper USBHelper = new myUSBHelper();
        internal System.Resources.ResourceManager res_man;
        internal System.Globalization.CultureInfo cul;
        internal static schaltVerhalten schaltVerh;
        /// <summary>
        /// Static and read when the form loads. It decides which trackbar gets the +1 minimum,
        /// which slider yields in the scroll handlers, the label wording and the chart direction.
        /// </summary>
        internal static Boolean steigenderDruck;
        /// <summary>
        /// Static. It is set to false before each confirm dialog and checked after the dialog
        /// closes; only true leads to a write.
        /// </summary>
        internal static Boolean customDialogResult = false;
       
        
        // Konstruktor
        internal FormSchaltschwellen(myUSBHelper USBHelper, System.Resources.ResourceManager res_man, System.Globalization.CultureInfo cul)
        {
            InitializeComponent(); // Baut alle in VS 2012 eingelegten GUI-Elemente auf
            this.USBHelper = USBHelper;  // Instanz myUSBHelper
            this.res_man = res_man;
            this.cul = cul;
        }

        // Event Handler, wird einmalig zu Beginn aufgerufen.
        private void FormSchaltschwellen_Load(object sender, EventArgs e)
        {
            // setLbl looks up "DBSeries" and "SDBSeries" by name, and the chart's series indexer
            // throws for a missing name. So the series must exist before initForm draws the
            // thresholds.
            initChart(); // muss zuerst aufgerufen werden
            initForm(); //Initialisiere die Form
            // endTimeSpanEvent is static and keeps a reference to this form as long as the handler
            // is attached. It is removed again in FormClosed.
            DB1000ConfigMain.endTimeSpanEvent += setSSlbl;
            tSS_SerienNummer.Text = "SN: " + DB1000ConfigMain.serienNummer;
            tSS_Druck.Text = "pmax: " + DB1000ConfigMain.nennDruck;
        }

        private void FormSchaltschwellen_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this, a later raise would still call setSSlbl on the closed form.
            DB1000ConfigMain.endTimeSpanEvent -= setSSlbl;                                  //Geschlossene Form erhält kein TimerEvent mehr
        }

        private void initChart()
        {
            System.Windows.Forms.DataVisualization.Charting.Series seriesSDB = new System.Windows.Forms.DataVisualization.Charting.Series("SDBSeries");
            System.Windows.Forms.DataVisualization.Charting.Series seriesDB = new System.Windows.Forms.DataVisualization.Charting.Series("DBSeries");
          
            chart1.Series.Add(seriesSDB);
            chart1.Series.Add(seriesDB);
            

            seriesSDB.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesSDB.Color = System.Drawing.Color.Red;
           
            seriesDB.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            seriesDB.Color = System.Drawing.Color.Blue;

            seriesDB.BorderWidth = 2;
            seriesSDB.BorderWidth = 2;

        }

        #region private Methods

        // Initialisierung der Form
        // Liest den Wert der SchaltSchwwellen aus und schreibt die Werte in die Labels+Trackbars
        private Boolean initForm()
        {
            // Ranges must be set before the values are read, since setTbValues clamps against
            // them. They depend on steigenderDruck, so a change of that flag takes effect only on
            // the next initForm.
            if (steigenderDruck)
            {
                // Trackbar units are 0.1 bar. Maximum is the nominal pressure minus a tenth of it,
                // times ten, with integer division. iNennDruck 10 gives 90 (9.0 bar); iNennDruck
                // 16 gives (16 - 1) * 10 = 150 (15.0 bar). Minimum is iNennDruck / 2 steps, e.g. 8
                // steps = 0.8 bar for 16.
                tbDB.Maximum = ((DB1000ConfigMain.iNennDruck - ((DB1000ConfigMain.iNennDruck / 10)))) * 10;
                tbDB.Minimum = (DB1000ConfigMain.iNennDruck / 2);
                tbSDB.Maximum = ((DB1000ConfigMain.iNennDruck - ((DB1000ConfigMain.iNennDruck / 10)))) * 10;
                // SDB's minimum is one step above DB's, so SDB can always sit above DB as the
                // scroll handlers require.
                tbSDB.Minimum = ((DB1000ConfigMain.iNennDruck / 2) + 1);
            }
            else 
            {
                tbSDB.Maximum = ((DB1000ConfigMain.iNennDruck - ((DB1000ConfigMain.iNennDruck / 10)))) * 10;
                // Falling pressure swaps the ranges. DB gets the +1 minimum here because in this
                // mode DB must stay above SDB.
                tbSDB.Minimum = (DB1000ConfigMain.iNennDruck / 2);
                tbDB.Maximum = ((DB1000ConfigMain.iNennDruck - ((DB1000ConfigMain.iNennDruck / 10)))) * 10;
                tbDB.Minimum = (DB1000ConfigMain.iNennDruck / 2)+1;            
            }

            Boolean getSS = false;
            // After a calibration both thresholds are fetched once more before the normal read.
            // Their return values are not used here. Clearing the flag makes later calls (Read
            // button, after a write) skip this step.
            if (DB1000ConfigMain.kalibriert)
            {
                // Nach einer Kalibrierung erstmal die aktuellen Parameter lesen
                USBHelper.getSchaltSchwelle(activeUnitEnum.DB);
                USBHelper.getSchaltSchwelle(activeUnitEnum.SDB);

                DB1000ConfigMain.kalibriert = false;
            }
          

            // Für die DB
            if (showSchaltSchwelle(activeUnitEnum.DB))
            {
                // Für die SDB
                if (!showSchaltSchwelle(activeUnitEnum.SDB))
                {
                    closeForm(true);
                    return getSS;
                }
                // getSS is true only when both DB and SDB were read. Any failed read shows the
                // error dialog and closes the form.
                getSS = true;
                // Freshly read values match the device, so writing is offered again only after a
                // slider or +/- change.
                btnWrite.Enabled = false;
                // Runs after every successful read, so the labels always carry the wording for the
                // current rising/falling mode.
                initStrings();
            }
            else
            {
                closeForm(true);
                return getSS;
            }

            if (cul.Name == "en-US")
                btnWrite.TextAlign = ContentAlignment.MiddleCenter;

            return getSS;
        }//end initForm


        private void initStrings()
        {
            this.Text = res_man.GetString("FrmSchltSchwName", cul); // "Schaltschwellen"
            lblDBName.Text = res_man.GetString("FrmSchltSchwLblDB", cul); // "DB (Betriebsdruck)"
            lblSDBName.Text = res_man.GetString("FrmSchltSchwLblSDB", cul);  // "SDB (strömungsloser Druck)")
            lblTitle.Text = res_man.GetString("FrmSchltSchwLblTitle", cul);  // "AUS- Schaltpunkte (OFF)")
            btnEnd.Text = res_man.GetString("FrmSchltSchwBtnEnd", cul); // "Zurück" (Back)
            btnRead.Text = res_man.GetString("FrmSchltSchwBtnRead", cul);  // "Schaltschwellen LESEN"
            btnWrite.Text = res_man.GetString("FrmSchltSchwBtnWrite", cul); // "Schaltschwellen SCHREIBEN"
            speichernToolStripMenuItem.Text = res_man.GetString("menuItemSave", cul);

            // Falls fallende Druckkurve ausgewählt wurde sind die Bezeichnungen anders
            if (!steigenderDruck)
            {
                this.Text = res_man.GetString("FrmSchltSchwNamePZL", cul); // "Schaltschwellen"
                lblDBName.Text = res_man.GetString("FrmSchltSchwLblDBPZL", cul); // "DB (Betriebsdruck)"
                lblSDBName.Text = res_man.GetString("FrmSchltSchwLblSDBPZL", cul);  // "SDB (strömungsloser Druck)")
            }
        }

        // Zeige die aktuelle Schaltschwelle an
        private Boolean showSchaltSchwelle(activeUnitEnum activeUnit)
        {
            Boolean bReturn = false;
            int SchaltSchwDB = 0, SchaltSchwSDB = 0;

            // Lese die Aktuell vorhandene Schaltschwelle aus
            if (USBHelper.getSchaltSchwelle(activeUnit))
            {
                SchaltSchwDB = USBHelper.SchaltSchwDB;
                SchaltSchwSDB = USBHelper.SchaltSchwSDB;

                // setze die Trackbar- Values. übergebe die Schaltschwelle der jeweiligen einheit! 
                if (activeUnit == activeUnitEnum.DB)
                {
                    setTbValues(activeUnitEnum.DB, SchaltSchwDB);
                }
                else
                {
                    setTbValues(activeUnitEnum.SDB, SchaltSchwSDB);
                }

                bReturn = true;
            }

            return bReturn;
        }//end showSchaltSchwelle


        // Setzen der Trackbarvalues, wird Schaltschwelle in bar überschreitet/unterschreitet
        // wird das Maximum, Minimum gesetzt
        private void setTbValues(activeUnitEnum activeUnit, int SchaltSchwelle)
        {
            // Wertet die Unit aus
            if (activeUnit == activeUnitEnum.DB)
            {
                //Wegen Genauigkeit des double SchaltSchwelle / 10d
                if (SchaltSchwelle <= tbDB.Maximum && SchaltSchwelle >= tbDB.Minimum)
                {
                    tbDB.Value = SchaltSchwelle;
                }
                else if (SchaltSchwelle > tbDB.Maximum)
                    tbDB.Value = tbDB.Maximum;
                else if (SchaltSchwelle < tbDB.Minimum)
                    tbDB.Value = tbDB.Minimum;
            }
            else
            {
                // Wegen Genauigkeit des double SchaltSchwelle / 10d
                if (SchaltSchwelle <= tbSDB.Maximum && SchaltSchwelle >= tbSDB.Minimum)
                {
                    tbSDB.Value = SchaltSchwelle;
                }
                else if (SchaltSchwelle > tbSDB.Maximum)
                    tbSDB.Value = tbSDB.Maximum;
                else if (SchaltSchwelle < tbSDB.Minimum)
                    tbSDB.Value = tbSDB.Minimum;

            }//end else

            // Label and chart get the unclamped device value, so a threshold outside the trackbar
            // range is still shown as read, while the trackbar shows the clamped position.
            setLbl(activeUnit, SchaltSchwelle);

        }//end setTbValues


        // Setzen der richtigen Label, mit setLbl prozentual u. 100% Druck
        private void setLbl(activeUnitEnum activeUnit, int SchaltSchwelle)
        {
            // SchaltSchwelle kommt als int in bar/10 
            double SchaltSchwInBar = SchaltSchwelle / 10d;
            // The value arrives in 0.1 bar. Example: 123 with iNennDruck 16 gives 12.3 bar and
            // 76.875 %, shown as "76.9 % ( 12.3 bar )". Values above nominal are shown as 100 %,
            // negative ones as 0.
            double SchaltSchwInProzent = (SchaltSchwInBar * 100) / DB1000ConfigMain.iNennDruck;

            // Falls SchaltSchwInBar > als der Nenndruck
            if (SchaltSchwInBar > DB1000ConfigMain.iNennDruck)
            {
                SchaltSchwInBar = DB1000ConfigMain.iNennDruck;
                SchaltSchwInProzent = 100;
            }
            else if (SchaltSchwInBar < 0)
            {
                SchaltSchwInBar = 0;
                SchaltSchwInProzent = 0;
            }

            // Runden auf eine Stellen
            SchaltSchwInProzent = System.Math.Round(SchaltSchwInProzent, 1, MidpointRounding.AwayFromZero);
            // AwayFromZero rounds a midpoint such as 12.25 up to 12.3, where the default midpoint
            // rule would give 12.2.
            SchaltSchwInBar = System.Math.Round(SchaltSchwInBar, 1, MidpointRounding.AwayFromZero);

            if (steigenderDruck)
            {
                if (activeUnit == activeUnitEnum.DB)
                {
                    lblDB.Text = String.Format("{0:f1}", SchaltSchwInProzent) + " % ( " + String.Format("{0:f1}", SchaltSchwInBar) + " bar ) ";

                    chart1.Series["DBSeries"].Points.Clear();
                    // Step line from 0 % at the high level to the threshold, then at the low level
                    // up to the right end of the X axis. In this mode DB uses 0.89/0.09 and SDB
                    // 0.9/0.1, so both lines stay visible where they run together.
                    chart1.Series["DBSeries"].Points.AddXY(0, 0.89);
                    chart1.Series["DBSeries"].Points.AddXY(SchaltSchwInProzent, 0.89);
                    chart1.Series["DBSeries"].Points.AddXY(SchaltSchwInProzent, 0.09);
                    chart1.Series["DBSeries"].Points.AddXY(chart1.ChartAreas[0].AxisX.Maximum, 0.09);

                }
                else
                {
                    lblSDB.Text = String.Format("{0:f1}", SchaltSchwInProzent) + " % ( " + String.Format("{0:f1}", SchaltSchwInBar) + " bar ) ";

                    chart1.Series["SDBSeries"].Points.Clear();
                    chart1.Series["SDBSeries"].Points.AddXY(0, 0.9);
                    chart1.Series["SDBSeries"].Points.AddXY(SchaltSchwInProzent, 0.9);
                    chart1.Series["SDBSeries"].Points.AddXY(SchaltSchwInProzent, 0.1);
                    chart1.Series["SDBSeries"].Points.AddXY(chart1.ChartAreas[0].AxisX.Maximum, 0.1);
                }
            }
            else
            {

                if (activeUnit == activeUnitEnum.DB)
                {
                    lblDB.Text = String.Format("{0:f1}", SchaltSchwInProzent) + " % ( " + String.Format("{0:f1}", SchaltSchwInBar) + " bar ) ";

                    chart1.Series["DBSeries"].Points.Clear();
                    // Falling pressure draws the step mirrored, from the axis maximum at the high
                    // level down to the threshold, then low to 0 %. Here SDB takes the lower
                    // 0.89/0.09 levels.
                    chart1.Series["DBSeries"].Points.AddXY(chart1.ChartAreas[0].AxisX.Maximum, 0.9);
                    chart1.Series["DBSeries"].Points.AddXY(SchaltSchwInProzent, 0.9);
                    chart1.Series["DBSeries"].Points.AddXY(SchaltSchwInProzent, 0.1);
                    chart1.Series["DBSeries"].Points.AddXY(0, 0.1);

                }
                else
                {
                    lblSDB.Text = String.Format("{0:f1}", SchaltSchwInProzent) + " % ( " + String.Format("{0:f1}", SchaltSchwInBar) + " bar ) ";

                    chart1.Series["SDBSeries"].Points.Clear();
                    chart1.Series["SDBSeries"].Points.AddXY(chart1.ChartAreas[0].AxisX.Maximum, 0.89);
                    chart1.Series["SDBSeries"].Points.AddXY(SchaltSchwInProzent, 0.89);
                    chart1.Series["SDBSeries"].Points.AddXY(SchaltSchwInProzent, 0.09);
                    chart1.Series["SDBSeries"].Points.AddXY(0, 0.09);
                }
            }
        }//end setLbl

        #endregion
        /* Event - tbDB_Scroll.
         * Aktualisiert die Trackbar, je nachdem ob der Wert des UpDB - DownDB da ist DIRECT OER HOLD Funktion
         */
        //Event - Click. Falls Up PB gedrückt. Übergebe alles an  tbDB_Scroll
        private void pBPlusDB_Click(object sender, EventArgs e)
        {
            // The picture box is passed on as sender, so tbDB_Scroll steps by one instead of
            // treating it as a drag.
            tbDB_Scroll(sender, e);
        }

        private void pBPlusSDB_Click(object sender, EventArgs e)
        {
            tbSDB_Scroll(sender, e);
        }

        private void tbDB_Scroll(object sender, EventArgs e)
        {
            //genau 0.1 bar entspricht 1 bei der Tb!
            int genauigkeit = 1;
            // überprüfe sender, falls einer der buttons gedrückt wird!
            if (sender == pBPlusDB)
            {
                // The sender tells a +/- picture box click apart from a trackbar drag. Stepping
                // stops at the range limits because TrackBar throws ArgumentOutOfRangeException
                // for a Value outside Minimum..Maximum.
                if (tbDB.Value < tbDB.Maximum)
                    tbDB.Value = tbDB.Value + genauigkeit; // Erhöhe um X. Löst scroll Event wieder aus.
            }
            else if (sender == pBMinusDB)
            {
                if (tbDB.Value > tbDB.Minimum)
                    tbDB.Value = tbDB.Value - genauigkeit;
            }
            if (steigenderDruck)
            {
                // With rising pressure SDB is the ceiling for DB. Whenever DB comes within one
                // step of SDB or passes it, DB is pulled to SDB - 1, so DB stays at least 0.1 bar
                // below SDB. Example: SDB at 80, DB dragged to 85, DB becomes 79. The else branch
                // is reached only when SDB sits on its own minimum, and then DB goes to
                // SDB.Minimum - 1, which in this mode is exactly tbDB.Minimum.
                if ((tbSDB.Value - 2 < tbDB.Value) && tbSDB.Value - 1 >= tbSDB.Minimum)
                {
                    tbDB.Value = tbSDB.Value - 1;
                }
                else if (tbSDB.Value == tbSDB.Minimum)
                {
                    tbDB.Value = tbSDB.Minimum - 1;
                }
            }
            else 
            {
                // With falling pressure the roles swap and DB is the ceiling for SDB. SDB is
                // pulled to DB - 1 whenever it comes within one step of DB. Example: DB at 60, SDB
                // dragged to 62, SDB becomes 59.
                if ((tbDB.Value - tbSDB.Value<2) && tbDB.Value-1>=tbDB.Minimum)
                {
                    tbSDB.Value = tbDB.Value-1;
                }
                else if (tbDB.Value == tbDB.Minimum)
                {
                    tbSDB.Value = tbDB.Minimum - 1;
                }
            }
            // Both sliders are redrawn because the rule above may have moved the other one as
            // well.
            setTbValues(activeUnitEnum.DB, tbDB.Value);
            setTbValues(activeUnitEnum.SDB, tbSDB.Value);
            //LabelButton aktiv
            btnWrite.Enabled = true;


        }//end tbDB_Scroll

        // TBSDB Scroll
        private void tbSDB_Scroll(object sender, EventArgs e)
        {
            //genau 0.1 bar entspricht 1 bei der Tb!
            int genauigkeit = 1;
            // überprüfe sender, falls einer der buttons gedrückt wird!
            if (sender == pBPlusSDB)
            {
                if (tbSDB.Value < tbSDB.Maximum)
                    tbSDB.Value = tbSDB.Value + genauigkeit;
                
                    
            }
            else if (sender == pBMinusSDB)
            {
                if (tbSDB.Value > tbSDB.Minimum)
                    tbSDB.Value = tbSDB.Value - genauigkeit;
            }
            // Same rule as in tbDB_Scroll, so the result does not depend on which slider moved. In
            // rising mode DB always yields, even when SDB was the one dragged down onto it.
            if (steigenderDruck)
            {
                // Falls die Sdb unter der Db liegt aktiviere sowohl die sdb seite als auch die db seite
                if ((tbSDB.Value - 2 < tbDB.Value) && tbSDB.Value - 1 >= tbSDB.Minimum)
                {
                    tbDB.Value = tbSDB.Value - 1;
                }
                else if (tbSDB.Value == tbSDB.Minimum)
                {
                    tbDB.Value = tbSDB.Minimum - 1 ;
                }
            }
            else 
            {
                if ((tbDB.Value - tbSDB.Value<2) && tbDB.Value-1>=tbDB.Minimum)
                {
                    tbSDB.Value = tbDB.Value - 1;
                }
                else if (tbDB.Value == tbDB.Minimum)
                {
                    tbSDB.Value = tbDB.Minimum - 1;
                }

            }
            setTbValues(activeUnitEnum.SDB, tbSDB.Value);
            setTbValues(activeUnitEnum.DB, tbDB.Value);
            //LabelButton aktiv
            btnWrite.Enabled = true;




        }//end tbSDB_Scroll

        private void btnEnd_Click(object sender, EventArgs e)
        {
            closeForm(false);
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            // initForm re-reads the device and disables btnWrite, so unsaved slider changes are
            // dropped.
            if (initForm())
            {
                // Schreibe in Log das alle gut gelaufen ist // +
                String message = res_man.GetString("LgSchltSchwRead", cul);
                Logger.writeMessage(message);
            }
            this.Cursor = Cursors.Default;
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            FormUser formUser;
            DB1000Config_Beta001.WinFormen.FormConfirm confirm;
            int valueDB, valueSDB;
            double valueDBbar, valueSDBbar;
            String message;

            // Falls nicht Fertigungsversion ist Avtiv, benötigen wir ein PAsswort
            if (!DB1000ConfigMain.werkVersion)
            {

                // Up to three password attempts. The loop ends early once a user is active, when
                // FormUser.TryAgain is false, or when werkVersion has been set. Each failed
                // attempt is logged with its attempt number 1 to 3.
                if (!DB1000ConfigMain.ActiveUser)
                {
                    // Frage Passwort // in der DB wird dann der Aktive User gesetzt!!!
                    for (int i = 0; i < 3; i++)
                    {

                        // kein active User also frag ihn nach passwort // 5.4 Berechtigungsnachweis
                        formUser = new FormUser(res_man.GetString("FrmUserNameBlckFnkt", cul), 2, i + 1, res_man, cul);
                        formUser.ShowDialog();
                        formUser.Dispose();
                        // falsch Passwort schreibe ein LOgEntry
                        if (FormUser.TryAgain)
                        {
                            // versuche zu schreiben. // // 5.8.4 Versuche fehlgeschlagen
                            Logger.writeLoginAttemptEntry(DB1000ConfigMain.SActiveUser, res_man.GetString("LgSchltSchwName", cul), ( i + 1));
                        }

                        // falls wir root sind sollten wir auch aus der Schleife kommen
                        if (DB1000ConfigMain.ActiveUser || !FormUser.TryAgain || DB1000ConfigMain.werkVersion)
                            break; // Raus aus der Schleife
                    }

                    // TryAgain is static, so clearing it keeps a leftover true from reaching the
                    // next call.
                    FormUser.TryAgain = false;
                    // active user egal ob root oder user muss gesetzt sein!
                    if (DB1000ConfigMain.ActiveUser)
                    {
                        // falls active user starte den Timer neu
                        DB1000ConfigMain.beginTimer();
                        // Cool // Schreib im Log das wir uns eingeloggt haben // 5.8.1 Assignment of authorizations
                        Logger.writeLoginEntry(DB1000ConfigMain.SActiveUser, res_man.GetString("LgSchltSchwName", cul));
                        // ändern der aktuellen Schalteinstellungen // 5.4.1 Assigning Authorizations
                        customDialogResult = false;
                        // customDialogResult is cleared just before the dialog, so only an answer
                        // given in this dialog can lead to a write.
                        confirm = new DB1000Config_Beta001.WinFormen.FormConfirm(res_man, cul, res_man.GetString("FrmSchltSchwQsTitleChange", cul), res_man.GetString("FrmSchltSchwQsChangeValues", cul), this.Name);
                        confirm.ShowDialog();
                        confirm.Dispose();

                        // Falls Ja gedrückt wurde und der entsprehcende Button gesetzt wurde !
                        if (customDialogResult)
                        {
                            // DB is written before SDB. If the DB write fails, nothing more is
                            // sent. If the SDB write fails, the new DB value is already on the
                            // device.
                            this.Cursor = Cursors.WaitCursor;

                            // Auslesen der vorhandenen Einheit!
                            valueDB = tbDB.Value;
                            // setze Schaltschwelle DB
                            if (!USBHelper.setSchaltSchwelle(activeUnitEnum.DB, valueDB))
                            {
                                closeForm(true);
                                return;
                            }


                            // Auslesen der vorhandenen Einheit!
                            valueSDB = tbSDB.Value;

                            // setze Schaltschwelle SDB
                            if (!USBHelper.setSchaltSchwelle(activeUnitEnum.SDB, valueSDB))
                            {
                                closeForm(true);
                                return;
                            }

                            // The device is read back before logging. The log holds the values
                            // sent, in bar (123 is logged as 12.3), and is written only if the
                            // read-back succeeded.
                            if (initForm())
                            {
                                // schreibe in Logger ins log // Schaltschwellen geändert
                                valueDBbar = valueDB / 10d;
                                valueSDBbar = valueSDB / 10d;
                                // round auf eine Stelle.
                                valueDBbar = Math.Round(valueDBbar, 1, MidpointRounding.AwayFromZero);
                                valueSDBbar = Math.Round(valueSDBbar, 1, MidpointRounding.AwayFromZero);
                                // String
                                message = String.Format(res_man.GetString("LgSchltSchwChanged", cul), valueDBbar, valueSDBbar);
                                Logger.writeMessage(message);
                            }

                            this.Cursor = Cursors.Default;
                        } // end if (customDialogResult)
                        else
                        {
                            // After a declined confirmation, reloading from the device puts the
                            // sliders back to the stored thresholds.
                            initForm();
                        }

                    }
                    // ely active user kam aus der schleife egal ob root oder user muss active user gesetzt sein!
                    else
                        closeForm(false);
                }
                else
                {
                    // ändern der aktuellen Schalteinstellungen // 5.4.1 Assigning Authorizations
                    customDialogResult = false;
                    // Same confirm, write and read-back sequence as above, for a user who is
                    // already logged in.
                    confirm = new DB1000Config_Beta001.WinFormen.FormConfirm(res_man, cul, res_man.GetString("FrmSchltSchwQsTitleChange", cul), res_man.GetString("FrmSchltSchwQsChangeValues", cul), this.Name);
                    confirm.ShowDialog();
                    confirm.Dispose();

                    // Falls Ja gedrückt wurde und der entsprehcende Button gesetzt wurde !
                    if (customDialogResult)
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // Auslesen der vorhandenen Einheit!
                        valueDB = tbDB.Value;
                        // setze Schaltschwelle DB
                        if (!USBHelper.setSchaltSchwelle(activeUnitEnum.DB, valueDB))
                        {
                            closeForm(true);
                            return;
                        }


                        // Auslesen der vorhandenen Einheit!
                        valueSDB = tbSDB.Value;

                        // setze Schaltschwelle SDB
                        if (!USBHelper.setSchaltSchwelle(activeUnitEnum.SDB, valueSDB))
                        {
                            closeForm(true);
                            return;
                        }

                        if (initForm())
                        {
                            // schreibe in Logger ins log // Schaltschwellen geändert
                            valueDBbar = valueDB / 10d;
                            valueSDBbar = valueSDB / 10d;
                            // round auf eine Stelle.
                            valueDBbar = Math.Round(valueDBbar, 1, MidpointRounding.AwayFromZero);
                            valueSDBbar = Math.Round(valueSDBbar, 1, MidpointRounding.AwayFromZero);
                            // String
                            message = String.Format(res_man.GetString("LgSchltSchwChanged", cul), valueDBbar, valueSDBbar);
                            Logger.writeMessage(message);
                        }

                        this.Cursor = Cursors.Default;
                    } // end if (customDialogResult)
                    else
                    {
                        initForm();
                    }

                }
            }// keines der USerLogin Fenste aufrufen, da Fertigungsversion Aktive! Dafür alles wie sonst!
            // Checked on its own rather than as an else, so this block runs whenever werkVersion
            // is set at this point, without any password dialog, also if the flag became set
            // during the password loop above.
            if (DB1000ConfigMain.werkVersion)
            {
                // ändern der aktuellen Schalteinstellungen // 5.4.1 Assigning Authorizations
                customDialogResult = false;
                confirm = new DB1000Config_Beta001.WinFormen.FormConfirm(res_man, cul, res_man.GetString("FrmSchltSchwQsTitleChange", cul), res_man.GetString("FrmSchltSchwQsChangeValues", cul), this.Name);
                confirm.ShowDialog();
                confirm.Dispose();

                // Falls Ja gedrückt wurde und der entsprehcende Button gesetzt wurde !
                if (customDialogResult)
                {
                    this.Cursor = Cursors.WaitCursor;

                    // Auslesen der vorhandenen Einheit!
                    valueDB = tbDB.Value;
                    // setze Schaltschwelle DB
                    if (!USBHelper.setSchaltSchwelle(activeUnitEnum.DB, valueDB))
                    {
                        closeForm(true);
                        return;
                    }


                    // Auslesen der vorhandenen Einheit!
                    valueSDB = tbSDB.Value;

                    // setze Schaltschwelle SDB
                    if (!USBHelper.setSchaltSchwelle(activeUnitEnum.SDB, valueSDB))
                    {
                        closeForm(true);
                        return;
                    }

                    if (initForm())
                    {
                        // schreibe in Logger ins log // Schaltschwellen geändert
                        valueDBbar = valueDB / 10d;
                        valueSDBbar = valueSDB / 10d;
                        // round auf eine Stelle.
                        valueDBbar = Math.Round(valueDBbar, 1, MidpointRounding.AwayFromZero);
                        valueSDBbar = Math.Round(valueSDBbar, 1, MidpointRounding.AwayFromZero);
                        // String
                        message = String.Format(res_man.GetString("LgSchltSchwChanged", cul), valueDBbar, valueSDBbar);
                        Logger.writeMessage(message);
                    }

                    this.Cursor = Cursors.Default;
                } // end if (customDialogResult)
                else
                {
                    initForm();
                }
            }
        }

        // Error oder beenden
        private void closeForm(Boolean error)
        {
            // The error dialog is modal, so Close runs only after it has been dismissed.
            if (error)
            {
                // schreibe in Logger ins log // Error
                using FormError frmError = new FormError(res_man, cul);
                frmError.ShowDialog();
                DB1000ConfigMain mainForm = new DB1000ConfigMain();
                mainForm.setError();
            }
            Close();
        }

        internal void setSSlbl(String status)
        {
            tSS_User.Text = status;
        }

        // 1. Maus enter something
        private void pBPlusSDB_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void pBPlusSDB_MouseEnter(object sender, EventArgs e)
        {
            pBPlusSDB.Focus();
        }


        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using FormProfileName frmEingabeProfilName = new FormProfileName(USBHelper, res_man, cul);
            // The using declaration disposes the dialog once this handler returns.
            frmEingabeProfilName.ShowDialog();
        }

        private void pBMinusDB_MouseMove(object sender, MouseEventArgs e)
        {
            ((PictureBox)sender).BackColor = Color.DimGray;
        }

        private void pBMinusDB_MouseLeave(object sender, EventArgs e)
        {
            ((PictureBox)sender).BackColor = Color.Empty;
        }





     



    }//end class
}//end Namespace
