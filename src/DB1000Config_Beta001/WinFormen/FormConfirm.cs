/*
 * Yes/No dialog whose Yes also sets the static customDialogResult of FormSchaltschwellen or
 * FormSchaltVerz. The form is chosen by comparing callerName with the class name as text; any
 * other name changes only DialogResult.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace DB1000Config_Beta001.WinFormen
{
    /// <summary>
    /// Sicherheitsabfrage mit Ja/Nein. Bei Ja wird customDialogResult der aufrufenden Form gesetzt.
    /// </summary>
    public partial class FormConfirm : Form
    {
        private string callerName;                                                      //Name der aufrufenden Form

        internal FormConfirm(ResourceManager res_man, CultureInfo cul, string title, string message, string callerName)
        {
            InitializeComponent();
            this.callerName = callerName;
            this.Text = title;
            lblMessage.Text = message;
            btnYes.Text = res_man.GetString("FrmConfirmBtnYes", cul);
            btnNo.Text = res_man.GetString("FrmConfirmBtnNo", cul);
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            // The flag is only ever set to true here, never back to false.
            if (callerName == "FormSchaltschwellen") FormSchaltschwellen.customDialogResult = true;
            else if (callerName == "FormSchaltVerz") FormSchaltVerz.customDialogResult = true;
            // Setting DialogResult closes a modally shown dialog, so neither button calls Close.
            DialogResult = DialogResult.Yes;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }
    }
}
