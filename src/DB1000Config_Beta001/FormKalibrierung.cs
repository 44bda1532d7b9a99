/*
 * Runs a calibration sequence for two units, DB and SDB, through the shared USB helper: start,
 * lower point, upper point, then end. Each stage is triggered by a start button, by Enter in a
 * numeric box, or by an End button. On success it shows a marker, advances a per-unit step code
 * and logs a line through populateLB; on failure it shows an error marker and resets that unit.
 * After the upper point, a background worker polls the current pressure into momentanDruck and a
 * UI timer shows it every 500 ms until the end step or form close. mActiveUnit, set by the start
 * buttons, picks the unit for every later handler.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Windows;


namespace DB1000Config_Beta001
{
    public partial class FormKalibrierung : Form
    {
        
        
        /// <summary>
        /// Static fields, so the nominal pressure and the timer are shared by every instance of
        /// this form; the timer outlives the form, which is why its Tick handler is detached on
        /// close.
        /// </summary>
        private static int                       iNennDruck = 0;
        private static System.Windows.Forms.Timer timer1    = new System.Windows.Forms.Timer();
        /// <summary>
        /// The instance created here is replaced in the constructor by the helper passed in, so all
        /// device calls go through the caller's connection.
        /// </summary>
        myUSBHelper         USBHelper       = new myUSBHelper();
        /// <summary>
        /// Set only by the two start buttons; the key and End handlers read it instead of checking
        /// which control fired, so they act on whichever unit was started last.
        /// </summary>
        activeUnitEnum      mActiveUnit;
        /// <summary>
        /// Step codes double as populateLB message codes: 0 idle or reset, 1 started, 3 lower point
        /// accepted, 5 upper point accepted, 8 finished; 2, 4, 6 and 9 are the matching failures,
        /// and 7 marks the stop.
        /// </summary>
        int                 processStepDB   = 0;
        int                 processStepSDB  = 0;
        /// <summary>
        /// Written by the background worker thread and read by the timer on the UI thread.
        /// </summary>
        double              momentanDruck   = 0;

        internal FormKalibrierung(myUSBHelper mainUSBHelper)
        {
            USBHelper = mainUSBHelper;
            InitializeComponent();
        }

        private void FormKalibrierung_Load(object sender, EventArgs e)
        {
            initForm();
        }

        /// <summary>
        /// Stops the live display: the static timer must lose this form's Tick handler, or later
        /// ticks would still call into this closed form; the worker is asked to cancel and exits
        /// after its current 500 ms sleep.
        /// </summary>
        private void FormKalibrierung_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Stop();
            timer1.Tick -= new EventHandler(this.timer1_Tick);
            backgroundWorker1.CancelAsync();
        }

        private void initForm()
        {
            // Copies the nominal pressure from the main form and makes it the upper limit of all
            // four inputs, e.g. 16 gives a range of 0 to 16; a nominal pressure of 0 pins every
            // input to 0.
            iNennDruck                  = DB1000ConfigMain.iNennDruck;
            nmrcUpDnUKDB.Maximum        = nmrcUpDnOKDB.Maximum      = nmrcUpDnUKSDB.Maximum      = nmrcUpDnOKSDB.Maximum      = iNennDruck;
            nmrcUpDnUKDB.Minimum        = nmrcUpDnOKDB.Minimum      = nmrcUpDnUKSDB.Minimum      = nmrcUpDnOKSDB.Minimum      = 0;
            timer1.Interval             = 500;
            // Attached on each Load and detached on FormClosed, so a new form does not stack a
            // second handler on the shared timer.
            timer1.Tick                += new EventHandler(this.timer1_Tick);
        }

       
        private void button1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        

        /// <summary>
        /// Starts DB calibration; success needs both a true result from startKalibDB and a
        /// KalibReplyDB other than 45. A reply of 45 is logged with message 0 instead of message 2,
        /// and only the other failure path tries to reopen the device at DB1000ConfigMain.lastIndex
        /// (skipped when it is -1). The start button stays disabled until a failure resets it or
        /// the end step re-enables it.
        /// </summary>
        private void btnKalibDB_Click(object sender, EventArgs e)
        {
            mActiveUnit = activeUnitEnum.DB;
            btnKalibDB.Enabled = false;
            setUnvisible(mActiveUnit);
            // Re-enables inputs that an earlier run left disabled, before only the needed ones are
            // made visible again.
            enableControls();
            if (USBHelper.startKalibDB(mActiveUnit) && USBHelper.KalibReplyDB != 45)
            {
                Cursor.Current = Cursors.WaitCursor;
                pBKalibDB.Visible       = true;
                nmrcUpDnUKDB.Visible    = true;
                processStepDB           = 1;
                populateLB(mActiveUnit, processStepDB);
                // Blocks the UI thread for 2 s with the wait cursor shown, then gives focus to the
                // lower-point input so Enter can submit it.
                Thread.Sleep(2000);
                nmrcUpDnUKDB.Focus();
                Cursor.Current = Cursors.Default;
            }
            else
            {
                if(USBHelper.KalibReplyDB == 45)
                {
                    populateLB(mActiveUnit, 0);
                }
                else
                {
                    processStepDB = 2;
                    populateLB(mActiveUnit, processStepDB);
                    if (!(DB1000ConfigMain.lastIndex == -1))
                    {
                        if (USBHelper.openDevice(DB1000ConfigMain.lastIndex))
                        {
                            USBHelper.test();
                            USBHelper.getHauptInfo();
                        }

                    }
                }
                pBKalibFehlerDB.Visible = true;
                Cursor.Current = Cursors.WaitCursor;
                // resetForm runs only after this 2 s pause, and it hides every marker, including
                // the error marker set just above.
                Thread.Sleep(2000);
                resetForm(mActiveUnit);
                btnKalibDB.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Enables the inputs and End buttons of both units at once; visibility, not Enabled,
        /// decides what the user can reach.
        /// </summary>
        private void enableControls()
        {
            nmrcUpDnOKDB.Enabled    = nmrcUpDnOKSDB.Enabled = nmrcUpDnUKDB.Enabled  = nmrcUpDnUKSDB.Enabled    = btnEndDB.Enabled  = btnEndSDB.Enabled = true; 
        }

        /// <summary>
        /// Hides every marker, input, label and live-pressure box of both units, whatever the
        /// argument.
        /// </summary>
        private void setUnvisible(activeUnitEnum activeUnit)
        {
            timer1.Stop();                                  // Messung anhalten, ihre Anzeige wird ausgeblendet
            backgroundWorker1.CancelAsync();
            pBKalibDB.Visible       = pBUKDB.Visible        = pBOKDB.Visible        = pBEndDB.Visible           = false;
            pBKalibFehlerDB.Visible = pBOKFehlerDB.Visible  = pBUKFehlerDB.Visible  = pBEndFehlerDB.Visible     = false;
            nmrcUpDnUKDB.Visible    = nmrcUpDnOKDB.Visible  = tBDB.Visible          = btnEndDB.Visible          = false;
            lblUKDB.Visible         = lblOKDB.Visible       = false;
            pBKalibSDB.Visible      = pBUKSDB.Visible       = pBOKSDB.Visible       = pBEndSDB.Visible          = false;
            pBKalibFehlerSDB.Visible= pBOKFehlerSDB.Visible = pBUKFehlerSDB.Visible = pBEndFehlerSDB.Visible    = false;
            nmrcUpDnUKSDB.Visible   = nmrcUpDnOKSDB.Visible = tBSDB.Visible         = btnEndSDB.Visible         = false;
            lblUKSDB.Visible         = lblOKSDB.Visible = false;
        }

        /// <summary>
        /// Sends the lower calibration point in tenths of a bar: 12.8 gives 128, and the int cast
        /// drops any further decimals. On success the lower input is frozen and the upper input
        /// appears, preset to 80 % of the nominal pressure; on failure the unit is reset after 1.5
        /// s.
        /// </summary>
        private void setUnterKalibPnkt(object sender, activeUnitEnum activeUnit)
        {
            int Pressure = 0;
            if (activeUnit == activeUnitEnum.DB)
            {
                Pressure = (int)(nmrcUpDnUKDB.Value * 10);
                if (USBHelper.setUnterKalibPnkt(activeUnit, Pressure))
                {
                    nmrcUpDnUKDB.Enabled    = false;
                    pBUKDB.Visible          = true;
                    lblUKDB.Visible         = true;
                    nmrcUpDnOKDB.Visible    = true;
                    // Preset example: a nominal pressure of 250 gives 250 / 100 * 80 = 200.0;
                    // decimal division keeps fractions, so 16 gives 12.8.
                    nmrcUpDnOKDB.Value      = (decimal)iNennDruck / 100 * 80;
                    processStepDB           = 3;
                    populateLB(activeUnit, processStepDB);
                    nmrcUpDnOKDB.Focus();
                }
                else
                {
                    pBUKFehlerDB.Visible = true;
                    processStepDB = 4;
                    populateLB(activeUnit, processStepDB);
                    Thread.Sleep(1500);
                    resetForm(mActiveUnit);
                }
            }
            else
            {
                // SDB branch, the same sequence applied to the SDB controls and step counter.
                Pressure = (int)(nmrcUpDnUKSDB.Value * 10);
                if (USBHelper.setUnterKalibPnkt(activeUnit, Pressure))
                {
                    nmrcUpDnUKSDB.Enabled = false;
                    pBUKSDB.Visible = true;
                    lblUKSDB.Visible = true;
                    nmrcUpDnOKSDB.Visible = true;
                    nmrcUpDnOKSDB.Value = (decimal)iNennDruck / 100 * 80;
                    processStepSDB = 3;
                    populateLB(activeUnit, processStepSDB);
                    nmrcUpDnOKSDB.Focus();
                }
                else
                {
                    pBUKFehlerSDB.Visible = true;
                    processStepSDB = 4;
                    populateLB(activeUnit, processStepSDB);
                    Thread.Sleep(1500);
                    resetForm(mActiveUnit);
                }
            }
        }

        

        /// <summary>
        /// Returns one unit to its idle state: hides everything of both units, re-enables inputs,
        /// then re-enables and focuses only that unit's start button and sets its step to 0.
        /// </summary>
        private void resetForm(activeUnitEnum activeUnit)
        {
            setUnvisible(activeUnit);
            enableControls();
            if (activeUnit == activeUnitEnum.DB)
            {
                btnKalibDB.Enabled  = true;
                btnKalibDB.Focus();
                processStepDB       = 0;
            }
            if (activeUnit == activeUnitEnum.SDB)
            {
                btnKalibSDB.Enabled = true;
                btnKalibSDB.Focus();
                processStepSDB      = 0;
            }
        }

        /// <summary>
        /// Sends the upper point in tenths of a bar, like the lower point. On success it shows the
        /// live-pressure box and End button and calls refreshTextBox with counter 0, which runs one
        /// more device call and starts the polling; on failure the unit is reset after 1.5 s.
        /// </summary>
        private void setOberKalibPnkt(object sender, activeUnitEnum activeUnit)
        {
            int Pressure = 0;
            if (activeUnit == activeUnitEnum.DB)
            {
                Pressure = (int)(nmrcUpDnOKDB.Value * 10);
                if (USBHelper.setOberKalibPnkt(activeUnit, Pressure))
                {
                    nmrcUpDnOKDB.Enabled    = false;
                    pBOKDB.Visible          = true;
                    lblOKDB.Visible         = true;
                    tBDB.Visible            = true;
                    processStepDB           = 5;
                    populateLB(activeUnit, processStepDB);
                    btnEndDB.Visible        = true;
                    btnEndDB.Focus();
                    // The return has no further effect, as the branch ends here either way.
                    if (!refreshTextBox(activeUnit, 0)) return;
                }
                else
                {
                    pBOKFehlerDB.Visible    = true;
                    processStepDB           = 6;
                    populateLB(activeUnit, processStepDB);
                    Thread.Sleep(1500);
                    resetForm(mActiveUnit);
                }
            }
            else
            {
                Pressure = (int)(nmrcUpDnOKSDB.Value * 10);
                if (USBHelper.setOberKalibPnkt(activeUnit, Pressure))
                {
                    nmrcUpDnOKSDB.Enabled   = false;
                    pBOKSDB.Visible         = true;
                    lblOKSDB.Visible        = true;
                    tBSDB.Visible           = true;
                    processStepSDB          = 5;
                    populateLB(activeUnit, processStepSDB);
                    btnEndSDB.Visible       = true;
                    btnEndSDB.Focus();
                    if (!refreshTextBox(activeUnit, 0)) return;
                }
                else
                {
                    pBOKFehlerSDB.Visible   = true;
                    processStepSDB          = 6;
                    populateLB(activeUnit, processStepSDB);
                    Thread.Sleep(1500);
                    resetForm(mActiveUnit);
                }
            }
        }

        /// <summary>
        /// Counter 0 is the first call after the upper point: after 300 ms it requires get6 to
        /// succeed, else it shows an error dialog and returns false; then it reads the pressure
        /// once, starts timer and worker, and shows the value. Any other counter only formats the
        /// worker's latest momentanDruck. Returns true only when text was written.
        /// </summary>
        private bool refreshTextBox(activeUnitEnum activeUnit, int counter)
        {
            bool    res = false;
            double  druck = 0;
            string  druckText;
            if (activeUnit == activeUnitEnum.DB)
            {
                if (counter == 0)
                {
                    Thread.Sleep(300);
                    if (!USBHelper.get6())
                    {
                        using FormError error = new FormError("Berechnung/ Speicherung Kalibrierung fehlgeschlagen");
                        error.ShowDialog();
                        return res;
                    }
                    if (USBHelper.getMomentanDruck())
                    {
                        timer1.Start();
                        // Both the timer and the worker run only while the live display is needed;
                        // endKalib, setUnvisible and FormClosed stop them.
                        backgroundWorker1.RunWorkerAsync();
                        druck = USBHelper.MomentanDruck;
                        // Truncates to one decimal instead of rounding: 12.37 becomes 123.7, then
                        // 123, then 12.3. The format uses the current culture, so the separator
                        // may be a comma.
                        druckText = string.Format("{0:0.0}", (Math.Truncate(druck * 10) / 10));
                        tBDB.Text = druckText + " bar";
                        res = true;
                    }
                }
                else
                {
                    druckText = string.Format("{0:0.0}", (Math.Truncate(momentanDruck * 10) / 10));
                    tBDB.Text = druckText + " bar";
                    res = true;
                    // Forces an immediate repaint of the box.
                    tBDB.Update();
                }
            }
            else
            {
                if (counter == 0)
                {
                    Thread.Sleep(300);
                    if (!USBHelper.get6())
                    {
                        using FormError error = new FormError("Berechnung/ Speicherung Kalibrierung fehlgeschlagen");
                        error.ShowDialog();
                        return res;
                    }
                    if (USBHelper.getMomentanDruck())
                    {
                        timer1.Start();
                        backgroundWorker1.RunWorkerAsync();
                        druck = USBHelper.MomentanDruck;
                        druckText = string.Format("{0:0.0}", (Math.Truncate(druck * 10) / 10));
                        tBSDB.Text = druckText + " bar";
                        res = true;
                    }
                }
                else
                {
                    druckText = string.Format("{0:0.0}", (Math.Truncate(momentanDruck * 10) / 10));
                    tBSDB.Text = druckText + " bar";
                    res = true;
                    tBSDB.Update();
                }
            }
            
           return res;
        }

        /// <summary>
        /// Stops the live display, logs step 7, waits 1.5 s, then asks the device to end
        /// calibration for mActiveUnit. Success logs step 8, sets the step back to 0 and re-enables
        /// the start button; failure logs step 9 and resets the unit. Either way that unit's End
        /// button is disabled. The returned flag drives btnEndDB_Click.
        /// </summary>
        private bool endKalib(activeUnitEnum activeUnit)
        {
            bool res = false;
            Cursor.Current = Cursors.WaitCursor;
            timer1.Stop();
            backgroundWorker1.CancelAsync();
            populateLB(activeUnit, 7);
            Thread.Sleep(1500);
            Cursor.Current = Cursors.Default;
            if (activeUnit == activeUnitEnum.DB)
            {
                if (USBHelper.endKalib(mActiveUnit))
                {
                    pBEndDB.Visible     = true;
                    res                 = true;
                    btnKalibDB.Enabled  = true;
                    processStepDB       = 8;
                    populateLB(activeUnit, processStepDB);
                    // The step returns to 0 here, but the success markers stay visible until the
                    // next start hides them.
                    processStepDB = 0;
                }
                else
                {
                    pBEndFehlerDB.Visible   = true;
                    processStepDB           = 9;
                    populateLB(activeUnit, processStepDB);
                    Thread.Sleep(1500);
                    resetForm(mActiveUnit);
                }
                btnEndDB.Enabled    = false;
                btnKalibDB.Focus();
            }
            if (activeUnit == activeUnitEnum.SDB)
            {
                if (USBHelper.endKalib(mActiveUnit))
                {
                    pBEndSDB.Visible    = true;
                    res                 = true;
                    btnKalibSDB.Enabled = true;
                    processStepSDB      = 8;
                    populateLB(activeUnit, processStepSDB);
                    processStepSDB = 0;
                }
                else
                {
                    pBEndFehlerSDB.Visible  = true;
                    processStepSDB          = 9;
                    populateLB(activeUnit, processStepSDB);
                    Thread.Sleep(1500);
                    resetForm(mActiveUnit);
                }
                btnEndSDB.Enabled   = false;
                btnKalibSDB.Focus();
            }
            return res;
        }

        /// <summary>
        /// Runs every 500 ms on the UI thread and only displays the value the worker last stored.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            refreshTextBox(mActiveUnit, 1);
            
        }

        /// <summary>
        /// SDB counterpart of btnKalibDB_Click with the SDB controls and step counter; startKalibDB
        /// and KalibReplyDB are used the same way for both units.
        /// </summary>
        private void btnKalibSDB_Click(object sender, EventArgs e)
        {
            mActiveUnit = activeUnitEnum.SDB;
            btnKalibSDB.Enabled = false;
            setUnvisible(mActiveUnit);
            enableControls();
            if (USBHelper.startKalibDB(mActiveUnit) && USBHelper.KalibReplyDB != 45)
            {
                Cursor.Current = Cursors.WaitCursor;
                pBKalibSDB.Visible      = true;
                nmrcUpDnUKSDB.Visible   = true;
                processStepSDB          = 1;
                populateLB(mActiveUnit, processStepSDB);
                Thread.Sleep(2000);
                nmrcUpDnUKSDB.Focus();
                Cursor.Current = Cursors.Default;
            }
            else
            {
                if (USBHelper.KalibReplyDB == 45)
                {
                    populateLB(mActiveUnit, 0);
                }
                else
                {
                    processStepSDB = 2;
                    populateLB(mActiveUnit, processStepSDB);
                    if (!(DB1000ConfigMain.lastIndex == -1))
                    {
                        if (USBHelper.openDevice(DB1000ConfigMain.lastIndex))
                        {
                            USBHelper.test();
                            USBHelper.getHauptInfo();
                        }

                    }
                }
                pBKalibFehlerSDB.Visible    = true;
                Cursor.Current              = Cursors.WaitCursor;
                Thread.Sleep(2000);
                resetForm(mActiveUnit);
                btnKalibSDB.Enabled         = true;
                Cursor.Current              = Cursors.Default;
            }

        }

        /// <summary>
        /// Builds one German log line for the step code and appends it to the info box. The lower
        /// and upper point texts are the current input values via decimal.ToString, so they must be
        /// read before any reset changes them. Codes outside 0–9 leave the line empty.
        /// </summary>
        private void populateLB(activeUnitEnum activeUnit, int processStep)
        {
            string UnitString       = (activeUnit == activeUnitEnum.DB) ? "DB" : "SDB";
            string UKString         = (activeUnit == activeUnitEnum.DB) ? nmrcUpDnUKDB.Value.ToString() : nmrcUpDnUKSDB.Value.ToString();
            string OKString         = (activeUnit == activeUnitEnum.DB) ? nmrcUpDnOKDB.Value.ToString() : nmrcUpDnOKSDB.Value.ToString();
            string infoPrefix       = "[I]- ";
            string zeile            = "";
            string space            = " ";
            string unterKalibString = "unterer Kalibrierpunkt";
            string oberKalibString  = "oberer Kalibrierpunkt";
            string bar              = "bar";
            string gestartetString  = "gestartet";
            string okString         = "...OK";
            string fehlerString     = "...Fehler";
            string pfeil            = "->";
            string anhaltenString   = "anhalten";
            string beendetString    = "beendet";
            string kal              = "Kalibreierung";
            string wiederholString  = Environment.NewLine+"Widerholung des Kalibriervorgangns notwendig";
            string lotMessage       = "Lötbrücke ist nicht geschlossen...";

            switch (processStep)
            {
                case 1:
                zeile   = infoPrefix + UnitString + space + kal + space + gestartetString; 
                break;

                case 2:
                    zeile = infoPrefix + UnitString + space + kal + space + gestartetString + fehlerString + wiederholString;
                break;

                case 3:
                    zeile = UnitString + space + unterKalibString + space + pfeil + space + UKString + space + bar + okString;
                break;

                case 4:
                    zeile = UnitString + space + unterKalibString + space + pfeil + space + UKString + space + bar + fehlerString + wiederholString;
                break;

                case 5:
                    zeile = UnitString + space + oberKalibString + space +pfeil + space + OKString + space + bar + okString;
                break;

                case 6:
                    zeile = UnitString + space + oberKalibString + space +pfeil + space + OKString + space + bar + fehlerString + wiederholString;
                break;

                case 7:
                    zeile = infoPrefix + kal + space + anhaltenString;
                break;

                case 8:
                    zeile = infoPrefix + kal + space + beendetString;
                break;

                case 9:
                    zeile = infoPrefix + kal + space + beendetString + space+ fehlerString + wiederholString;
                break;

                case 0:
                    zeile = infoPrefix + UnitString + space + lotMessage + Environment.NewLine+"Schließen Sie die Lötbrücke, und wiederholen Sie den Vorgang";
                break;
            }
            // A newline is added only between lines, so the box never starts with an empty line;
            // messages 2, 4, 6, 9 and 0 contain their own newline as well.
            if (tBoxInfo.Text.Length == 0) tBoxInfo.AppendText(zeile);
            else                           tBoxInfo.AppendText(Environment.NewLine + zeile);
            
        }

        /// <summary>
        /// Polls the device pressure about twice a second until cancelled; a failed read keeps the
        /// previous value. Cancellation is checked only after each sleep, so stopping can take up
        /// to one full cycle.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                if (USBHelper.getMomentanDruck())
                    momentanDruck = USBHelper.MomentanDruck;
                Thread.Sleep(500);
                if (backgroundWorker1.CancellationPending)
                {
                    e.Cancel = true;
                    backgroundWorker1.ReportProgress(0);
                    return;
                }
            }
        }

        /// <summary>
        /// Wired to both End buttons, so the unit comes from mActiveUnit, not from the button. Only
        /// a successful end sets both calibration flags on the main form.
        /// </summary>
        private void btnEndDB_Click(object sender, EventArgs e)
        {
            if (endKalib(mActiveUnit))
                DB1000ConfigMain.kalibriert = DB1000ConfigMain.kalibriertSchaltVerz = true;
        }

        #region KeyPressEventHandler

        private void nmrcUpDnUKDB_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as character 13, the same code as Keys.Enter; other keys are ignored,
            // and the read-only box keeps them from being typed in.
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
            {
                // Uses mActiveUnit, so pressing Enter here submits the lower point for the unit
                // that was started last.
                setUnterKalibPnkt(sender, mActiveUnit);
            }
        }

        private void nmrcUpDnOKDB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
            {
                // Upper-point counterpart: Enter submits the value through setOberKalibPnkt for
                // mActiveUnit.
                setOberKalibPnkt(sender, mActiveUnit);
            }
        }

        private void nmrcUpDnUKSDB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
            {
                // SDB lower-point box, handled by the same method as the DB box, with the unit
                // taken from mActiveUnit.
                setUnterKalibPnkt(sender, mActiveUnit);
            }
        }

        private void nmrcUpDnOKSDB_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
            {
                // SDB upper-point box; as with the others, mActiveUnit decides which unit's value
                // is sent.
                setOberKalibPnkt(sender, mActiveUnit);
            }
        }
        #endregion
    }
}
