namespace DB1000Config_Beta001
{
    partial class FormProfileName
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
            this.lblName = new System.Windows.Forms.Label();
            this.tBName = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnEnd = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSS_User = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSS_SerienNummer = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSS_Druck = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(12, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(330, 20);
            this.lblName.TabIndex = 3;
            this.lblName.Text = "Profilname";
            // 
            // tBName
            // 
            this.tBName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tBName.Location = new System.Drawing.Point(12, 36);
            this.tBName.MaxLength = 50;
            this.tBName.Name = "tBName";
            this.tBName.Size = new System.Drawing.Size(330, 26);
            this.tBName.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_ok_apply_icon;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(12, 76);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(160, 36);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Speichern";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnd.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.btnEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnd.Location = new System.Drawing.Point(182, 76);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(160, 36);
            this.btnEnd.TabIndex = 2;
            this.btnEnd.Text = "Abbrechen";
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 124);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(354, 25);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSS_User
            // 
            this.tSS_User.AutoSize = false;
            this.tSS_User.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tSS_User.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tSS_User.Name = "tSS_User";
            this.tSS_User.Size = new System.Drawing.Size(110, 20);
            // 
            // tSS_SerienNummer
            // 
            this.tSS_SerienNummer.AutoSize = false;
            this.tSS_SerienNummer.Name = "tSS_SerienNummer";
            this.tSS_SerienNummer.Size = new System.Drawing.Size(120, 20);
            // 
            // tSS_Druck
            // 
            this.tSS_Druck.AutoSize = false;
            this.tSS_Druck.Name = "tSS_Druck";
            this.tSS_Druck.Size = new System.Drawing.Size(100, 20);
            // 
            // FormProfileName
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnEnd;
            this.ClientSize = new System.Drawing.Size(354, 149);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.btnEnd);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tBName);
            this.Controls.Add(this.lblName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormProfileName";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Profil speichern";
            this.Load += new System.EventHandler(this.FormProfileName_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormProfileName_FormClosed);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tBName;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tSS_User;
        private System.Windows.Forms.ToolStripStatusLabel tSS_SerienNummer;
        private System.Windows.Forms.ToolStripStatusLabel tSS_Druck;
    }
}
