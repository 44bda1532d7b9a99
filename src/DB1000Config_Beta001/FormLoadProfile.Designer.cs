namespace DB1000Config_Beta001
{
    partial class FormLoadProfile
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblProfile = new System.Windows.Forms.Label();
            this.lBProfile = new System.Windows.Forms.ListBox();
            this.gBProfile = new System.Windows.Forms.GroupBox();
            this.lblValues = new System.Windows.Forms.Label();
            this.gBDevice = new System.Windows.Forms.GroupBox();
            this.lblDevice = new System.Windows.Forms.Label();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnEnd = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSS_User = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSS_SerienNummer = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSS_Druck = new System.Windows.Forms.ToolStripStatusLabel();
            this.gBProfile.SuspendLayout();
            this.gBDevice.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblProfile
            // 
            this.lblProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProfile.Location = new System.Drawing.Point(8, 9);
            this.lblProfile.Name = "lblProfile";
            this.lblProfile.Size = new System.Drawing.Size(180, 20);
            this.lblProfile.TabIndex = 4;
            this.lblProfile.Text = "Gespeicherte Profile";
            // 
            // lBProfile
            // 
            this.lBProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.lBProfile.FormattingEnabled = true;
            this.lBProfile.ItemHeight = 16;
            this.lBProfile.Location = new System.Drawing.Point(8, 32);
            this.lBProfile.Name = "lBProfile";
            this.lBProfile.Size = new System.Drawing.Size(180, 212);
            this.lBProfile.TabIndex = 0;
            this.lBProfile.SelectedIndexChanged += new System.EventHandler(this.lBProfile_SelectedIndexChanged);
            // 
            // gBProfile
            // 
            this.gBProfile.Controls.Add(this.lblValues);
            this.gBProfile.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gBProfile.Location = new System.Drawing.Point(196, 26);
            this.gBProfile.Name = "gBProfile";
            this.gBProfile.Size = new System.Drawing.Size(290, 110);
            this.gBProfile.TabIndex = 5;
            this.gBProfile.TabStop = false;
            this.gBProfile.Text = "Werte des Profils";
            // 
            // lblValues
            // 
            this.lblValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblValues.ForeColor = System.Drawing.Color.Blue;
            this.lblValues.Location = new System.Drawing.Point(6, 20);
            this.lblValues.Name = "lblValues";
            this.lblValues.Size = new System.Drawing.Size(278, 84);
            this.lblValues.TabIndex = 0;
            // 
            // gBDevice
            // 
            this.gBDevice.Controls.Add(this.lblDevice);
            this.gBDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gBDevice.Location = new System.Drawing.Point(196, 140);
            this.gBDevice.Name = "gBDevice";
            this.gBDevice.Size = new System.Drawing.Size(290, 110);
            this.gBDevice.TabIndex = 6;
            this.gBDevice.TabStop = false;
            this.gBDevice.Text = "Werte im Gerät";
            // 
            // lblDevice
            // 
            this.lblDevice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDevice.ForeColor = System.Drawing.Color.Red;
            this.lblDevice.Location = new System.Drawing.Point(6, 20);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(278, 84);
            this.lblDevice.TabIndex = 0;
            // 
            // btnWrite
            // 
            this.btnWrite.Enabled = false;
            this.btnWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_ok_apply_icon;
            this.btnWrite.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWrite.Location = new System.Drawing.Point(8, 258);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(235, 36);
            this.btnWrite.TabIndex = 1;
            this.btnWrite.Text = "Profil schreiben";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnd.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.btnEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnd.Location = new System.Drawing.Point(251, 258);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(235, 36);
            this.btnEnd.TabIndex = 2;
            this.btnEnd.Text = "Zurück";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSS_User,
            this.tSS_SerienNummer,
            this.tSS_Druck});
            this.statusStrip1.Location = new System.Drawing.Point(0, 304);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(494, 25);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSS_User
            // 
            this.tSS_User.AutoSize = false;
            this.tSS_User.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tSS_User.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tSS_User.Name = "tSS_User";
            this.tSS_User.Size = new System.Drawing.Size(170, 20);
            // 
            // tSS_SerienNummer
            // 
            this.tSS_SerienNummer.AutoSize = false;
            this.tSS_SerienNummer.Name = "tSS_SerienNummer";
            this.tSS_SerienNummer.Size = new System.Drawing.Size(170, 20);
            // 
            // tSS_Druck
            // 
            this.tSS_Druck.AutoSize = false;
            this.tSS_Druck.Name = "tSS_Druck";
            this.tSS_Druck.Size = new System.Drawing.Size(120, 20);
            // 
            // FormLoadProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 329);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.gBDevice);
            this.Controls.Add(this.gBProfile);
            this.Controls.Add(this.lBProfile);
            this.Controls.Add(this.lblProfile);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLoadProfile";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Geräte-Profile";
            this.Load += new System.EventHandler(this.FormLoadProfile_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormLoadProfile_FormClosed);
            this.gBProfile.ResumeLayout(false);
            this.gBDevice.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProfile;
        private System.Windows.Forms.ListBox lBProfile;
        private System.Windows.Forms.GroupBox gBProfile;
        private System.Windows.Forms.Label lblValues;
        private System.Windows.Forms.GroupBox gBDevice;
        private System.Windows.Forms.Label lblDevice;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tSS_User;
        private System.Windows.Forms.ToolStripStatusLabel tSS_SerienNummer;
        private System.Windows.Forms.ToolStripStatusLabel tSS_Druck;
    }
}
