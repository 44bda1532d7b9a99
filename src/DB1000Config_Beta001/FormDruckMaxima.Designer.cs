namespace DB1000Config_Beta001
{
    partial class FormDruckMaxima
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
            this.btnDelDB = new System.Windows.Forms.Button();
            this.lblDatumDB = new System.Windows.Forms.Label();
            this.lblDruckDB = new System.Windows.Forms.Label();
            this.lblDB = new System.Windows.Forms.Label();
            this.gbSDB = new System.Windows.Forms.GroupBox();
            this.btnDelSDB = new System.Windows.Forms.Button();
            this.lblDatumSDB = new System.Windows.Forms.Label();
            this.lblDruckSDB = new System.Windows.Forms.Label();
            this.lblSDB = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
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
            this.gbDB.Controls.Add(this.btnDelDB);
            this.gbDB.Controls.Add(this.lblDatumDB);
            this.gbDB.Controls.Add(this.lblDruckDB);
            this.gbDB.Controls.Add(this.lblDB);
            this.gbDB.Location = new System.Drawing.Point(4, 4);
            this.gbDB.Name = "gbDB";
            this.gbDB.Size = new System.Drawing.Size(200, 150);
            this.gbDB.TabIndex = 1;
            this.gbDB.TabStop = false;
            // 
            // btnDelDB
            // 
            this.btnDelDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelDB.Location = new System.Drawing.Point(14, 110);
            this.btnDelDB.Name = "btnDelDB";
            this.btnDelDB.Size = new System.Drawing.Size(172, 32);
            this.btnDelDB.TabIndex = 0;
            this.btnDelDB.Text = "Löschen";
            this.btnDelDB.UseVisualStyleBackColor = true;
            this.btnDelDB.Click += new System.EventHandler(this.btnDelDB_Click);
            // 
            // lblDatumDB
            // 
            this.lblDatumDB.Location = new System.Drawing.Point(6, 86);
            this.lblDatumDB.Name = "lblDatumDB";
            this.lblDatumDB.Size = new System.Drawing.Size(188, 20);
            this.lblDatumDB.TabIndex = 3;
            this.lblDatumDB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDruckDB
            // 
            this.lblDruckDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDruckDB.Location = new System.Drawing.Point(6, 42);
            this.lblDruckDB.Name = "lblDruckDB";
            this.lblDruckDB.Size = new System.Drawing.Size(188, 40);
            this.lblDruckDB.TabIndex = 2;
            this.lblDruckDB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.gbSDB.Controls.Add(this.btnDelSDB);
            this.gbSDB.Controls.Add(this.lblDatumSDB);
            this.gbSDB.Controls.Add(this.lblDruckSDB);
            this.gbSDB.Controls.Add(this.lblSDB);
            this.gbSDB.Location = new System.Drawing.Point(4, 160);
            this.gbSDB.Name = "gbSDB";
            this.gbSDB.Size = new System.Drawing.Size(200, 150);
            this.gbSDB.TabIndex = 2;
            this.gbSDB.TabStop = false;
            // 
            // btnDelSDB
            // 
            this.btnDelSDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelSDB.Location = new System.Drawing.Point(14, 110);
            this.btnDelSDB.Name = "btnDelSDB";
            this.btnDelSDB.Size = new System.Drawing.Size(172, 32);
            this.btnDelSDB.TabIndex = 0;
            this.btnDelSDB.Text = "Löschen";
            this.btnDelSDB.UseVisualStyleBackColor = true;
            this.btnDelSDB.Click += new System.EventHandler(this.btnDelSDB_Click);
            // 
            // lblDatumSDB
            // 
            this.lblDatumSDB.Location = new System.Drawing.Point(6, 86);
            this.lblDatumSDB.Name = "lblDatumSDB";
            this.lblDatumSDB.Size = new System.Drawing.Size(188, 20);
            this.lblDatumSDB.TabIndex = 3;
            this.lblDatumSDB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDruckSDB
            // 
            this.lblDruckSDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDruckSDB.Location = new System.Drawing.Point(6, 42);
            this.lblDruckSDB.Name = "lblDruckSDB";
            this.lblDruckSDB.Size = new System.Drawing.Size(188, 40);
            this.lblDruckSDB.TabIndex = 2;
            this.lblDruckSDB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.groupBox3.Controls.Add(this.btnRead);
            this.groupBox3.Location = new System.Drawing.Point(209, 4);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(200, 306);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnd.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.btnEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnd.Location = new System.Drawing.Point(14, 264);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(172, 36);
            this.btnEnd.TabIndex = 1;
            this.btnEnd.Text = "Zurück";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnRead
            // 
            this.btnRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_ok_apply_icon;
            this.btnRead.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRead.Location = new System.Drawing.Point(14, 11);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(172, 36);
            this.btnRead.TabIndex = 0;
            this.btnRead.Text = "Lesen";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSS_User,
            this.tSS_SerienNummer,
            this.tSS_Druck});
            this.statusStrip1.Location = new System.Drawing.Point(0, 316);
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
            // FormDruckMaxima
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 341);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.gbSDB);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.gbDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDruckMaxima";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Druckmaxima";
            this.Load += new System.EventHandler(this.FormDruckMaxima_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDruckMaxima_FormClosed);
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
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.Button btnDelDB;
        private System.Windows.Forms.Button btnDelSDB;
        private System.Windows.Forms.Label lblDB;
        private System.Windows.Forms.Label lblSDB;
        private System.Windows.Forms.Label lblDruckDB;
        private System.Windows.Forms.Label lblDruckSDB;
        private System.Windows.Forms.Label lblDatumDB;
        private System.Windows.Forms.Label lblDatumSDB;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tSS_User;
        private System.Windows.Forms.ToolStripStatusLabel tSS_SerienNummer;
        private System.Windows.Forms.ToolStripStatusLabel tSS_Druck;
    }
}
