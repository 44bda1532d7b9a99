/*
 * Login dialog. Mode 0 checks the administrator password alone, and mode 2 checks a user name plus
 * password. Both are checked against encrypted entries in dorletoPW.ini, which getPWIni also
 * supplies to FormOrganizeUsers. A valid OK sets DB1000ConfigMain.ActiveAdmin or ActiveUser, then
 * sets TryAgain to the opposite and closes the form. An empty field keeps the form open, and
 * Cancel closes it with TryAgain false.
 */
using System;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using DB1000Config_Beta001.Classes;     //Für IniFile und Encryption

namespace DB1000Config_Beta001
{
    /// <summary>
    /// Anmeldung (Administrator: Modus 0, Benutzer: Modus 2)
    /// </summary>
    public partial class FormUser : Form
    {
        /// <summary>
        /// Because this is static, the result of one dialog outlives the dialog. initForm resets it
        /// on every load.
        /// </summary>
        internal static bool TryAgain = false;                                          //Anmeldung fehlgeschlagen, Aufrufer fragt erneut

        /// <summary>
        /// Every stored password is encrypted and decrypted with this one constant, here and in
        /// FormOrganizeUsers. A changed value makes the existing entries decrypt to "", so they no
        /// longer match any typed password.
        /// </summary>
        internal const string passPhrase = "DB1000soft-Benutzer";                       //Schlüssel für die Benutzer-Passwörter
        internal const string secAdmin = "Administrator";                               //Sektion des Administrator-Passworts in dorletoPW.ini
        internal const string keyAdmin = "Passwort";
        internal const string secUsers = "Benutzer";                                    //Sektion der Benutzer (Name=Passwort)

        private ResourceManager res_man;                                                //Resourcemanager
        private CultureInfo cul;                                                        //Kulture Info
        private int mode;                                                               //0: Administrator, 2: Benutzer
        private int attempt;                                                            //Versuch 1 bis 3

        internal FormUser(string title, int mode, int attempt, ResourceManager res_man, CultureInfo cul)
        {
            InitializeComponent();
            this.Text = title;
            this.mode = mode;
            this.attempt = attempt;
            this.res_man = res_man;
            this.cul = cul;
        }

        /// <summary>
        /// dorletoPW.ini im Ordner DORLETO unter ApplicationData
        /// </summary>
        internal static IniFile getPWIni()
        {
            // CreateDirectory also returns a folder that already exists, so the folder is there
            // before IniFile writes into it.
            DirectoryInfo dir = Directory.CreateDirectory(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DORLETO"));
            return new IniFile(Path.Combine(dir.FullName, "dorletoPW.ini"));
        }

        private void FormUser_Load(object sender, EventArgs e)
        {
            initForm();
        }

        private void initForm()
        {
            TryAgain = false;
            if (mode == 0)
            {
                // Because the flag is cleared before any check, Cancel or a wrong password leaves
                // no administrator rights.
                DB1000ConfigMain.ActiveAdmin = false;                                   //frühere Administrator-Anmeldung aufheben
                lblUser.Visible = false;                                                //Administrator nur mit Passwort
                txtUser.Visible = false;
            }
            initStrings();
        }

        private void initStrings()
        {
            // The attempt number is placed into the {0} placeholder of the localized text.
            lblAttempt.Text = string.Format(res_man.GetString("FrmUserLblAttempt", cul), attempt);
            lblUser.Text = res_man.GetString("FrmUserLblUser", cul);
            lblPassword.Text = res_man.GetString("FrmUserLblPassword", cul);
            btnOK.Text = res_man.GetString("FrmUserBtnOK", cul);
            btnCancel.Text = res_man.GetString("FrmUserBtnCancel", cul);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // A name is required only outside mode 0, where the name box is visible. An empty
            // password is always refused, which also means an entry that is missing or
            // undecryptable, and so decrypts to "", can never match.
            if ((mode != 0 && txtUser.Text == "") || txtPassword.Text == "")
            {
                MessageBox.Show(res_man.GetString("FrmUserEmptyField", cul), res_man.GetString("sInformation", cul), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            IniFile ini = getPWIni();
            if (mode == 0)
            {
                // On first use there is no stored password, so the typed one is saved. The
                // comparison below then decrypts the value just written and succeeds, so the first
                // administrator login is always accepted.
                if (ini.IniReadValue(secAdmin, keyAdmin) == "")                         //Erste Verwendung: Passwort wird Administrator-Passwort
                    ini.IniWriteValue(secAdmin, keyAdmin, Encryption.EncryptString(txtPassword.Text, passPhrase));
                DB1000ConfigMain.ActiveAdmin = Encryption.DecryptString(ini.IniReadValue(secAdmin, keyAdmin), passPhrase) == txtPassword.Text;
                TryAgain = !DB1000ConfigMain.ActiveAdmin;
            }
            else
            {
                // The typed name is recorded even if the password check below fails.
                DB1000ConfigMain.SActiveUser = txtUser.Text;
                // For an unknown name, IniReadValue gives "", DecryptString("") gives "", and ""
                // never equals the non-empty password. ActiveUser becomes false and TryAgain
                // becomes true. Names are matched case-sensitively.
                DB1000ConfigMain.ActiveUser = Encryption.DecryptString(ini.IniReadValue(secUsers, txtUser.Text), passPhrase) == txtPassword.Text;
                TryAgain = !DB1000ConfigMain.ActiveUser;
            }
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            TryAgain = false;
            this.Close();
        }
    }
}
