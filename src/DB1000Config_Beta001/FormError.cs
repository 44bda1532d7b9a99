using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace DB1000Config_Beta001
{
    /// <summary>
    /// Zeigt eine Fehlermeldung mit OK und schreibt sie ins Protokoll
    /// </summary>
    public partial class FormError : Form
    {
        internal FormError(string message, ResourceManager res_man, CultureInfo cul)
        {
            InitializeComponent();
            this.Text = res_man.GetString("FrmErrTitle", cul);
            showMessage(message);
        }

        // Fehler bei der Kommunikation mit dem Gerät
        internal FormError(ResourceManager res_man, CultureInfo cul)
            : this(res_man.GetString("FrmErrCommunication", cul), res_man, cul)
        {
        }

        // nur Deutsch (Kalibrierung)
        internal FormError(string message)
        {
            InitializeComponent();
            showMessage(message);
        }

        private void showMessage(string message)
        {
            lblMessage.Text = message;
            Logger.writeMessage(message);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
