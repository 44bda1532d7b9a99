namespace DB1000Config_Beta001.WinFormen.WUserForms
{
    partial class FormOrganizeUsers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbUsers = new System.Windows.Forms.GroupBox();
            this.lBUsers = new System.Windows.Forms.ListBox();
            this.btnRemove = new System.Windows.Forms.Button();
            this.lblUser = new System.Windows.Forms.Label();
            this.txtUser = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.gbAdmin = new System.Windows.Forms.GroupBox();
            this.lblAdminPW = new System.Windows.Forms.Label();
            this.txtAdminPW = new System.Windows.Forms.TextBox();
            this.btnChangeAdmin = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.gbUsers.SuspendLayout();
            this.gbAdmin.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbUsers
            // 
            this.gbUsers.Controls.Add(this.lBUsers);
            this.gbUsers.Controls.Add(this.btnRemove);
            this.gbUsers.Controls.Add(this.lblUser);
            this.gbUsers.Controls.Add(this.txtUser);
            this.gbUsers.Controls.Add(this.lblPassword);
            this.gbUsers.Controls.Add(this.txtPassword);
            this.gbUsers.Controls.Add(this.btnAdd);
            this.gbUsers.Location = new System.Drawing.Point(12, 12);
            this.gbUsers.Name = "gbUsers";
            this.gbUsers.Size = new System.Drawing.Size(396, 200);
            this.gbUsers.TabIndex = 0;
            this.gbUsers.TabStop = false;
            this.gbUsers.Text = "Benutzer";
            // 
            // lBUsers
            // 
            this.lBUsers.FormattingEnabled = true;
            this.lBUsers.Location = new System.Drawing.Point(10, 20);
            this.lBUsers.Name = "lBUsers";
            this.lBUsers.Size = new System.Drawing.Size(150, 134);
            this.lBUsers.TabIndex = 0;
            // 
            // btnRemove
            // 
            this.btnRemove.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnRemove.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.btnRemove.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRemove.Location = new System.Drawing.Point(10, 156);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(150, 36);
            this.btnRemove.TabIndex = 1;
            this.btnRemove.Text = "Entfernen";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(175, 24);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(81, 13);
            this.lblUser.TabIndex = 5;
            this.lblUser.Text = "Benutzername:";
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(175, 42);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(210, 20);
            this.txtUser.TabIndex = 2;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(175, 72);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "Passwort:";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(175, 90);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(210, 20);
            this.txtPassword.TabIndex = 3;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnAdd
            // 
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnAdd.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_ok_apply_icon;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(175, 156);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(210, 36);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Hinzufügen";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // gbAdmin
            // 
            this.gbAdmin.Controls.Add(this.lblAdminPW);
            this.gbAdmin.Controls.Add(this.txtAdminPW);
            this.gbAdmin.Controls.Add(this.btnChangeAdmin);
            this.gbAdmin.Location = new System.Drawing.Point(12, 218);
            this.gbAdmin.Name = "gbAdmin";
            this.gbAdmin.Size = new System.Drawing.Size(396, 60);
            this.gbAdmin.TabIndex = 1;
            this.gbAdmin.TabStop = false;
            this.gbAdmin.Text = "Administrator-Passwort";
            // 
            // lblAdminPW
            // 
            this.lblAdminPW.AutoSize = true;
            this.lblAdminPW.Location = new System.Drawing.Point(10, 26);
            this.lblAdminPW.Name = "lblAdminPW";
            this.lblAdminPW.Size = new System.Drawing.Size(53, 13);
            this.lblAdminPW.TabIndex = 2;
            this.lblAdminPW.Text = "Passwort:";
            // 
            // txtAdminPW
            // 
            this.txtAdminPW.Location = new System.Drawing.Point(90, 23);
            this.txtAdminPW.Name = "txtAdminPW";
            this.txtAdminPW.Size = new System.Drawing.Size(150, 20);
            this.txtAdminPW.TabIndex = 0;
            this.txtAdminPW.UseSystemPasswordChar = true;
            // 
            // btnChangeAdmin
            // 
            this.btnChangeAdmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnChangeAdmin.Image = global::DB1000Config_Beta001.Properties.Resources.save16;
            this.btnChangeAdmin.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnChangeAdmin.Location = new System.Drawing.Point(250, 16);
            this.btnChangeAdmin.Name = "btnChangeAdmin";
            this.btnChangeAdmin.Size = new System.Drawing.Size(135, 36);
            this.btnChangeAdmin.TabIndex = 1;
            this.btnChangeAdmin.Text = "Ändern";
            this.btnChangeAdmin.UseVisualStyleBackColor = true;
            this.btnChangeAdmin.Click += new System.EventHandler(this.btnChangeAdmin_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold);
            this.btnClose.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(268, 286);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(140, 36);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Schließen";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormOrganizeUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 334);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.gbAdmin);
            this.Controls.Add(this.gbUsers);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOrganizeUsers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Benutzerverwaltung";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOrganizeUsers_FormClosed);
            this.Load += new System.EventHandler(this.FormOrganizeUsers_Load);
            this.gbUsers.ResumeLayout(false);
            this.gbUsers.PerformLayout();
            this.gbAdmin.ResumeLayout(false);
            this.gbAdmin.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gbUsers;
        private System.Windows.Forms.ListBox lBUsers;
        private System.Windows.Forms.Button btnRemove;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox txtUser;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.GroupBox gbAdmin;
        private System.Windows.Forms.Label lblAdminPW;
        private System.Windows.Forms.TextBox txtAdminPW;
        private System.Windows.Forms.Button btnChangeAdmin;
        private System.Windows.Forms.Button btnClose;
    }
}
