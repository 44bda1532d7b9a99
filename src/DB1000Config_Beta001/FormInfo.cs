/*
 * Shows the program's info dialog, with captions looked up for the given culture.
 */
using System;
using System.Globalization;             //Für CultureInfo
using System.Resources;                 //Für ResourceManager
using System.Windows.Forms;

namespace DB1000Config_Beta001
{
    /// <summary>
    /// Info über das Programm
    /// </summary>
    public partial class FormInfo : Form
    {
        internal ResourceManager res_man;                                               //Resourcemanager
        internal CultureInfo cul;                                                       //Kulture Info 

        /// <summary>
        /// res_man and cul are stored before initStrings runs, because initStrings reads them for
        /// every caption.
        /// </summary>
        internal FormInfo(ResourceManager res_man, CultureInfo cul)
        {
            InitializeComponent();
            this.res_man = res_man;                                                     //ResourceManager
            this.cul = cul;                                                             //CultureInfo
            initStrings();
        }

        /// <summary>
        /// Übersetzung setzen
        /// </summary>
        private void initStrings()
        {
            this.Text = res_man.GetString("FrmInfoName", cul);                          //Form
            lblProgramm.Text = res_man.GetString("FrmInfoLblProgramm", cul);            //Programmname
            lblVersion.Text = res_man.GetString("FrmInfoLblVersion", cul);              //SW-Version wie in der Statusleiste
            lblGeraet.Text = res_man.GetString("FrmInfoLblGeraet", cul);                //Gerätefamilie
            btnOK.Text = res_man.GetString("FrmInfoBtnOK", cul);                        //OK
        }

        /// <summary>
        /// Closing the dialog is all that OK does; no result is set.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
