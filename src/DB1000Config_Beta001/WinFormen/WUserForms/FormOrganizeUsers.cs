/*
 * Administrator dialog that lists, adds, overwrites and removes user entries in the user section
 * of dorletoPW.ini, and replaces the administrator password. It uses FormUser's file, section
 * names and passphrase, so logins there accept what is stored here. Every change is written to the
 * file at once, and the list is then reloaded from the file. However the form closes, the
 * administrator login ends.
 */
using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using DB1000Config_Beta001.Classes;     //Für IniFile und Encryption

namespace DB1000Config_Beta001.WinFormen.WUserForms
{
    /// <summary>
    /// Benutzerverwaltung
    /// </summary>
    public partial class FormOrganizeUsers : Form
    {
        private ResourceManager res_man;                                                //Resourcemanager
        private CultureInfo cul;                                                        //Kulture Info
        /// <summary>
        /// The field initializer runs at construction, which already creates the folder. The path
        /// stays fixed for the form's lifetime.
        /// </summary>
        private IniFile ini = FormUser.getPWIni();                                      //dorletoPW.ini

        internal FormOrganizeUsers(ResourceManager res_man, CultureInfo cul)
        {
            InitializeComponent();
            this.res_man = res_man;
            this.cul = cul;
        }

        /// <summary>
        /// Captions and the list are filled at Load, after InitializeComponent has created the
        /// controls.
        /// </summary>
        private void FormOrganizeUsers_Load(object sender, EventArgs e)
        {
            initStrings();
            showUsers();
        }

        private void initStrings()
        {
            this.Text = res_man.GetString("FrmOrgUsrName", cul);
            gbUsers.Text = res_man.GetString("FrmOrgUsrGbUsers", cul);
            gbAdmin.Text = res_man.GetString("FrmOrgUsrGbAdmin", cul);
            lblUser.Text = res_man.GetString("FrmUserLblUser", cul);
            lblPassword.Text = res_man.GetString("FrmUserLblPassword", cul);
            lblAdminPW.Text = res_man.GetString("FrmUserLblPassword", cul);
            btnAdd.Text = res_man.GetString("FrmOrgUsrBtnAdd", cul);
            btnRemove.Text = res_man.GetString("FrmOrgUsrBtnRemove", cul);
            btnChangeAdmin.Text = res_man.GetString("FrmOrgUsrBtnChangeAdmin", cul);
            btnClose.Text = res_man.GetString("FrmOrgUsrBtnClose", cul);
        }

        /// <summary>
        /// Benutzer aus dorletoPW.ini auflisten
        /// </summary>
        private void showUsers()
        {
            lBUsers.Items.Clear();
            // Names appear in file order. Clearing first keeps a reload from adding duplicates.
            lBUsers.Items.AddRange(ini.IniReadKeys(FormUser.secUsers));
        }

        private void showEmptyField()
        {
            MessageBox.Show(res_man.GetString("FrmUserEmptyField", cul), res_man.GetString("sInformation", cul), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnAdd_Click(object sender, EventArgs e)                           //Benutzer hinzufügen, vorhandener Name bekommt das neue Passwort
        {
            if (txtUser.Text == "" || txtPassword.Text == "")
            {
                showEmptyField();
                return;
            }
            // The name is trimmed when written and trimmed again when looked up, so " x " and "x"
            // are the same entry.
            ini.IniWriteValue(FormUser.secUsers, txtUser.Text, Encryption.EncryptString(txtPassword.Text, FormUser.passPhrase));
            txtUser.Text = "";
            txtPassword.Text = "";
            showUsers();
        }

        private void btnRemove_Click(object sender, EventArgs e)                        //markierten Benutzer entfernen
        {
            if (lBUsers.SelectedItem == null) return;
            // A null value deletes the key. The list item is the key exactly as IniReadKeys
            // returned it, so the lookup finds it.
            ini.IniWriteValue(FormUser.secUsers, lBUsers.SelectedItem.ToString(), null);
            showUsers();
        }

        private void btnChangeAdmin_Click(object sender, EventArgs e)                   //Administrator-Passwort ändern
        {
            if (txtAdminPW.Text == "")
            {
                showEmptyField();
                return;
            }
            // This replaces the stored password directly. The next mode-0 login in FormUser
            // compares against this value.
            ini.IniWriteValue(FormUser.secAdmin, FormUser.keyAdmin, Encryption.EncryptString(txtAdminPW.Text, FormUser.passPhrase));
            txtAdminPW.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FormOrganizeUsers_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed fires for the Close button and the title bar alike, so the flag is
            // cleared on every way out.
            DB1000ConfigMain.ActiveAdmin = false;                                       //Administrator-Anmeldung endet
        }
    }
}
