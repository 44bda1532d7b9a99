using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace DB1000Config_Beta001
{
    /// <summary>
    /// Lädt ein Profil in das Gerät
    /// </summary>
    public partial class FormLoadProfile : Form
    {
        internal FormLoadProfile(myUSBHelper usbHelper, ResourceManager res_man, CultureInfo cul)
        {
        }
    }
}
