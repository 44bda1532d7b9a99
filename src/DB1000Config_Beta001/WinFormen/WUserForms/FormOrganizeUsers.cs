using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace DB1000Config_Beta001.WinFormen.WUserForms
{
    /// <summary>
    /// Benutzerverwaltung
    /// </summary>
    public partial class FormOrganizeUsers : Form
    {
        internal FormOrganizeUsers(ResourceManager res_man, CultureInfo cul)
        {
        }
    }
}
