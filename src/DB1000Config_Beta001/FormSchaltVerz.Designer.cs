namespace DB1000Config_Beta001
{
    partial class FormSchaltVerz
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSchaltVerz));
            this.gbDB = new System.Windows.Forms.GroupBox();
            this.lblSekDB = new System.Windows.Forms.Label();
            this.nUDDB = new System.Windows.Forms.NumericUpDown();
            this.lblDB = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSS_User = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSS_SerienNummer = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSS_Druck = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblSekSDB = new System.Windows.Forms.Label();
            this.nUDSDB = new System.Windows.Forms.NumericUpDown();
            this.lblSDB = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gbDB.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDDB)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDSDB)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDB
            // 
            this.gbDB.Controls.Add(this.lblSekDB);
            this.gbDB.Controls.Add(this.nUDDB);
            this.gbDB.Controls.Add(this.lblDB);
            this.gbDB.Location = new System.Drawing.Point(4, 26);
            this.gbDB.Name = "gbDB";
            this.gbDB.Size = new System.Drawing.Size(200, 114);
            this.gbDB.TabIndex = 1;
            this.gbDB.TabStop = false;
            // 
            // lblSekDB
            // 
            this.lblSekDB.AutoSize = true;
            this.lblSekDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblSekDB.Location = new System.Drawing.Point(139, 73);
            this.lblSekDB.Name = "lblSekDB";
            this.lblSekDB.Size = new System.Drawing.Size(42, 20);
            this.lblSekDB.TabIndex = 2;
            this.lblSekDB.Text = "sek.";
            // 
            // nUDDB
            // 
            this.nUDDB.DecimalPlaces = 1;
            this.nUDDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nUDDB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nUDDB.Location = new System.Drawing.Point(50, 58);
            this.nUDDB.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUDDB.Name = "nUDDB";
            this.nUDDB.ReadOnly = true;
            this.nUDDB.Size = new System.Drawing.Size(82, 50);
            this.nUDDB.TabIndex = 1;
            this.nUDDB.ValueChanged += new System.EventHandler(this.nUDDB_ValueChanged);
            // 
            // lblDB
            // 
            this.lblDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDB.ForeColor = System.Drawing.Color.Blue;
            this.lblDB.Location = new System.Drawing.Point(6, 11);
            this.lblDB.Name = "lblDB";
            this.lblDB.Size = new System.Drawing.Size(188, 23);
            this.lblDB.TabIndex = 0;
            this.lblDB.Text = "Druckbegrenzer (PZH)";
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSS_User,
            this.tSS_SerienNummer,
            this.tSS_Druck});
            this.statusStrip1.Location = new System.Drawing.Point(0, 272);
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
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblSekSDB);
            this.groupBox2.Controls.Add(this.nUDSDB);
            this.groupBox2.Controls.Add(this.lblSDB);
            this.groupBox2.Location = new System.Drawing.Point(4, 146);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 114);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // lblSekSDB
            // 
            this.lblSekSDB.AutoSize = true;
            this.lblSekSDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblSekSDB.Location = new System.Drawing.Point(139, 72);
            this.lblSekSDB.Name = "lblSekSDB";
            this.lblSekSDB.Size = new System.Drawing.Size(42, 20);
            this.lblSekSDB.TabIndex = 3;
            this.lblSekSDB.Text = "sek.";
            // 
            // nUDSDB
            // 
            this.nUDSDB.DecimalPlaces = 1;
            this.nUDSDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nUDSDB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nUDSDB.Location = new System.Drawing.Point(50, 58);
            this.nUDSDB.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUDSDB.Name = "nUDSDB";
            this.nUDSDB.ReadOnly = true;
            this.nUDSDB.Size = new System.Drawing.Size(82, 50);
            this.nUDSDB.TabIndex = 1;
            this.nUDSDB.ValueChanged += new System.EventHandler(this.nUDDB_ValueChanged);
            // 
            // lblSDB
            // 
            this.lblSDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSDB.ForeColor = System.Drawing.Color.Red;
            this.lblSDB.Location = new System.Drawing.Point(8, 16);
            this.lblSDB.Name = "lblSDB";
            this.lblSDB.Size = new System.Drawing.Size(186, 35);
            this.lblSDB.TabIndex = 0;
            this.lblSDB.Text = "Sicherheits-     Druckbegrenzer (PZHH)";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnEnd);
            this.groupBox3.Controls.Add(this.btnWrite);
            this.groupBox3.Controls.Add(this.btnRead);
            this.groupBox3.Location = new System.Drawing.Point(209, 26);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 234);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnd.Image = ((System.Drawing.Image)(resources.GetObject("btnEnd.Image")));
            this.btnEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnd.Location = new System.Drawing.Point(14, 192);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(172, 36);
            this.btnEnd.TabIndex = 2;
            this.btnEnd.Text = "Zurück";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Enabled = false;
            this.btnWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.Image = ((System.Drawing.Image)(resources.GetObject("btnWrite.Image")));
            this.btnWrite.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWrite.Location = new System.Drawing.Point(14, 63);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(172, 36);
            this.btnWrite.TabIndex = 1;
            this.btnWrite.Text = "Schreiben";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.Image = ((System.Drawing.Image)(resources.GetObject("btnRead.Image")));
            this.btnRead.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRead.Location = new System.Drawing.Point(14, 11);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(172, 36);
            this.btnRead.TabIndex = 0;
            this.btnRead.Text = "Lesen";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.speichernToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(414, 28);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // speichernToolStripMenuItem
            // 
            this.speichernToolStripMenuItem.Image = global::DB1000Config_Beta001.Properties.Resources.save16;
            this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
            this.speichernToolStripMenuItem.Size = new System.Drawing.Size(91, 24);
            this.speichernToolStripMenuItem.Text = "Speichern";
            this.speichernToolStripMenuItem.Click += new System.EventHandler(this.speichernToolStripMenuItem_Click);
            // 
            // FormSchaltVerz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 297);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.gbDB);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(430, 335);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(430, 335);
            this.Name = "FormSchaltVerz";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Einstellung der SchaltVerzögerungszeiten";
            this.Load += new System.EventHandler(this.FormSchaltVerz_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSchaltVerz_FormClosed);
            this.gbDB.ResumeLayout(false);
            this.gbDB.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDDB)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUDSDB)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.GroupBox gbDB;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Label lblDB;
        private System.Windows.Forms.Label lblSDB;
        private System.Windows.Forms.NumericUpDown nUDDB;
        private System.Windows.Forms.NumericUpDown nUDSDB;
        private System.Windows.Forms.ToolStripStatusLabel tSS_User;
        private System.Windows.Forms.ToolStripStatusLabel tSS_SerienNummer;
        private System.Windows.Forms.ToolStripStatusLabel tSS_Druck;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem speichernToolStripMenuItem;
        private System.Windows.Forms.Label lblSekDB;
        private System.Windows.Forms.Label lblSekSDB;
    }
}
