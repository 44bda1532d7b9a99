using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace DB1000Config_Beta001
{
    /// <summary>
    /// Anmeldung (Administrator: Modus 0, Benutzer: Modus 2)
    /// </summary>
    public partial class FormUser : Form
    {
        internal static bool TryAgain = false;

        internal FormUser(string title, int mode, int attempt, ResourceManager res_man, CultureInfo cul)
        {
        }
    }
}
