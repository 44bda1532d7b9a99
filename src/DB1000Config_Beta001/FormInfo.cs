using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace DB1000Config_Beta001
{
    /// <summary>
    /// Info über das Programm
    /// </summary>
    public partial class FormInfo : Form
    {
        internal FormInfo(ResourceManager res_man, CultureInfo cul)
        {
        }
    }
}
