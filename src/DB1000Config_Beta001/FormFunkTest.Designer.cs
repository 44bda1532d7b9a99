namespace DB1000Config_Beta001
{
    partial class FormFunkTest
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
            this.gbDB = new System.Windows.Forms.GroupBox();
            this.lblResultDB = new System.Windows.Forms.Label();
            this.btnTestDB = new System.Windows.Forms.Button();
            this.lblDB = new System.Windows.Forms.Label();
            this.gbSDB = new System.Windows.Forms.GroupBox();
            this.lblResultSDB = new System.Windows.Forms.Label();
            this.btnTestSDB = new System.Windows.Forms.Button();
            this.lblSDB = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnEnd = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSS_User = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSS_SerienNummer = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSS_Druck = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbDB.SuspendLayout();
            this.gbSDB.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDB
            // 
            this.gbDB.Controls.Add(this.lblResultDB);
            this.gbDB.Controls.Add(this.btnTestDB);
            this.gbDB.Controls.Add(this.lblDB);
            this.gbDB.Location = new System.Drawing.Point(4, 4);
            this.gbDB.Name = "gbDB";
            this.gbDB.Size = new System.Drawing.Size(200, 120);
            this.gbDB.TabIndex = 1;
            this.gbDB.TabStop = false;
            // 
            // lblResultDB
            // 
            this.lblResultDB.Location = new System.Drawing.Point(6, 86);
            this.lblResultDB.Name = "lblResultDB";
            this.lblResultDB.Size = new System.Drawing.Size(188, 28);
            this.lblResultDB.TabIndex = 2;
            this.lblResultDB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTestDB
            // 
            this.btnTestDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTestDB.Image = global::DB1000Config_Beta001.Properties.Resources.Categories_applications_system_icon;
            this.btnTestDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTestDB.Location = new System.Drawing.Point(14, 45);
            this.btnTestDB.Name = "btnTestDB";
            this.btnTestDB.Size = new System.Drawing.Size(172, 36);
            this.btnTestDB.TabIndex = 0;
            this.btnTestDB.Text = "Test starten";
            this.btnTestDB.UseVisualStyleBackColor = true;
            this.btnTestDB.Click += new System.EventHandler(this.btnTestDB_Click);
            // 
            // lblDB
            // 
            this.lblDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDB.ForeColor = System.Drawing.Color.Blue;
            this.lblDB.Location = new System.Drawing.Point(6, 16);
            this.lblDB.Name = "lblDB";
            this.lblDB.Size = new System.Drawing.Size(188, 23);
            this.lblDB.TabIndex = 1;
            this.lblDB.Text = "DB (Druckbegrenzer)";
            // 
            // gbSDB
            // 
            this.gbSDB.Controls.Add(this.lblResultSDB);
            this.gbSDB.Controls.Add(this.btnTestSDB);
            this.gbSDB.Controls.Add(this.lblSDB);
            this.gbSDB.Location = new System.Drawing.Point(4, 130);
            this.gbSDB.Name = "gbSDB";
            this.gbSDB.Size = new System.Drawing.Size(200, 120);
            this.gbSDB.TabIndex = 2;
            this.gbSDB.TabStop = false;
            // 
            // lblResultSDB
            // 
            this.lblResultSDB.Location = new System.Drawing.Point(6, 86);
            this.lblResultSDB.Name = "lblResultSDB";
            this.lblResultSDB.Size = new System.Drawing.Size(188, 28);
            this.lblResultSDB.TabIndex = 2;
            this.lblResultSDB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTestSDB
            // 
            this.btnTestSDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTestSDB.Image = global::DB1000Config_Beta001.Properties.Resources.Categories_applications_system_icon;
            this.btnTestSDB.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTestSDB.Location = new System.Drawing.Point(14, 45);
            this.btnTestSDB.Name = "btnTestSDB";
            this.btnTestSDB.Size = new System.Drawing.Size(172, 36);
            this.btnTestSDB.TabIndex = 0;
            this.btnTestSDB.Text = "Test starten";
            this.btnTestSDB.UseVisualStyleBackColor = true;
            this.btnTestSDB.Click += new System.EventHandler(this.btnTestSDB_Click);
            // 
            // lblSDB
            // 
            this.lblSDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSDB.ForeColor = System.Drawing.Color.Red;
            this.lblSDB.Location = new System.Drawing.Point(6, 16);
            this.lblSDB.Name = "lblSDB";
            this.lblSDB.Size = new System.Drawing.Size(188, 23);
            this.lblSDB.TabIndex = 1;
            this.lblSDB.Text = "SDB (Sicherheits-DB)";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnEnd);
            this.groupBox3.Location = new System.Drawing.Point(209, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 246);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnd.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.btnEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnd.Location = new System.Drawing.Point(14, 204);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(172, 36);
            this.btnEnd.TabIndex = 0;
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 256);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(414, 25);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSS_User
            // 
            this.tSS_User.AutoSize = false;
            this.tSS_User.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tSS_User.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tSS_User.Name = "tSS_User";
            this.tSS_User.Size = new System.Drawing.Size(130, 20);
            // 
            // tSS_SerienNummer
            // 
            this.tSS_SerienNummer.AutoSize = false;
            this.tSS_SerienNummer.Name = "tSS_SerienNummer";
            this.tSS_SerienNummer.Size = new System.Drawing.Size(130, 20);
            // 
            // tSS_Druck
            // 
            this.tSS_Druck.AutoSize = false;
            this.tSS_Druck.Name = "tSS_Druck";
            this.tSS_Druck.Size = new System.Drawing.Size(120, 20);
            // 
            // FormFunkTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 281);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.gbSDB);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gbDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFunkTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Funktionstest";
            this.Load += new System.EventHandler(this.FormFunkTest_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormFunkTest_FormClosed);
            this.gbDB.ResumeLayout(false);
            this.gbSDB.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox gbDB;
        private System.Windows.Forms.GroupBox gbSDB;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Button btnTestDB;
        private System.Windows.Forms.Button btnTestSDB;
        private System.Windows.Forms.Label lblDB;
        private System.Windows.Forms.Label lblSDB;
        private System.Windows.Forms.Label lblResultDB;
        private System.Windows.Forms.Label lblResultSDB;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tSS_User;
        private System.Windows.Forms.ToolStripStatusLabel tSS_SerienNummer;
        private System.Windows.Forms.ToolStripStatusLabel tSS_Druck;
    }
}
