using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace DB1000Config_Beta001
{
    /// <summary>
    /// Speichert die Werte des Gerätes als Profil
    /// </summary>
    public partial class FormProfileName : Form
    {
        internal FormProfileName(myUSBHelper usbHelper, ResourceManager res_man, CultureInfo cul)
        {
        }
    }
}
