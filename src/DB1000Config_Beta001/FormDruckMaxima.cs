using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace DB1000Config_Beta001
{
    /// <summary>
    /// Druckmaxima von DB und SDB
    /// </summary>
    public partial class FormDruckMaxima : Form
    {
        internal FormDruckMaxima(myUSBHelper usbHelper, ResourceManager res_man, CultureInfo cul)
        {
        }
    }
}
