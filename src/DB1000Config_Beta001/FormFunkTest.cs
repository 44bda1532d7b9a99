using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace DB1000Config_Beta001
{
    /// <summary>
    /// Funktionstest von DB und SDB
    /// </summary>
    public partial class FormFunkTest : Form
    {
        internal FormFunkTest(myUSBHelper usbHelper, ResourceManager res_man, CultureInfo cul)
        {
        }
    }
}
