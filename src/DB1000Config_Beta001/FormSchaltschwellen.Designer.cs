namespace DB1000Config_Beta001
{
    partial class FormSchaltschwellen
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSchaltschwellen));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.lblTitle = new System.Windows.Forms.Label();
            this.tbDB = new System.Windows.Forms.TrackBar();
            this.pBMinusDB = new System.Windows.Forms.PictureBox();
            this.pBPlusDB = new System.Windows.Forms.PictureBox();
            this.pBPlusSDB = new System.Windows.Forms.PictureBox();
            this.pBMinusSDB = new System.Windows.Forms.PictureBox();
            this.tbSDB = new System.Windows.Forms.TrackBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnEnd = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tSS_User = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSS_SerienNummer = new System.Windows.Forms.ToolStripStatusLabel();
            this.tSS_Druck = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chart1 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.lblDBName = new System.Windows.Forms.Label();
            this.lblSDBName = new System.Windows.Forms.Label();
            this.lblDB = new System.Windows.Forms.Label();
            this.lblSDB = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.speichernToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.tbDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBMinusDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBPlusDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBPlusSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBMinusSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSDB)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblTitle.Location = new System.Drawing.Point(4, 43);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(145, 14);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "AUS- Schaltpunkte (OFF)";
            // 
            // tbDB
            // 
            this.tbDB.Location = new System.Drawing.Point(42, 84);
            this.tbDB.Maximum = 1350;
            this.tbDB.Minimum = 75;
            this.tbDB.Name = "tbDB";
            this.tbDB.Size = new System.Drawing.Size(548, 45);
            this.tbDB.TabIndex = 1;
            this.tbDB.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbDB.Value = 75;
            this.tbDB.Scroll += new System.EventHandler(this.tbDB_Scroll);
            // 
            // pBMinusDB
            // 
            this.pBMinusDB.Image = ((System.Drawing.Image)(resources.GetObject("pBMinusDB.Image")));
            this.pBMinusDB.Location = new System.Drawing.Point(12, 81);
            this.pBMinusDB.Name = "pBMinusDB";
            this.pBMinusDB.Size = new System.Drawing.Size(24, 24);
            this.pBMinusDB.TabIndex = 3;
            this.pBMinusDB.TabStop = false;
            this.pBMinusDB.Click += new System.EventHandler(this.pBPlusDB_Click);
            this.pBMinusDB.MouseLeave += new System.EventHandler(this.pBMinusDB_MouseLeave);
            this.pBMinusDB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBMinusDB_MouseMove);
            // 
            // pBPlusDB
            // 
            this.pBPlusDB.Image = ((System.Drawing.Image)(resources.GetObject("pBPlusDB.Image")));
            this.pBPlusDB.InitialImage = null;
            this.pBPlusDB.Location = new System.Drawing.Point(596, 81);
            this.pBPlusDB.Name = "pBPlusDB";
            this.pBPlusDB.Size = new System.Drawing.Size(24, 24);
            this.pBPlusDB.TabIndex = 4;
            this.pBPlusDB.TabStop = false;
            this.pBPlusDB.Click += new System.EventHandler(this.pBPlusDB_Click);
            this.pBPlusDB.MouseLeave += new System.EventHandler(this.pBMinusDB_MouseLeave);
            this.pBPlusDB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBMinusDB_MouseMove);
            // 
            // pBPlusSDB
            // 
            this.pBPlusSDB.Image = ((System.Drawing.Image)(resources.GetObject("pBPlusSDB.Image")));
            this.pBPlusSDB.Location = new System.Drawing.Point(596, 410);
            this.pBPlusSDB.Name = "pBPlusSDB";
            this.pBPlusSDB.Size = new System.Drawing.Size(24, 24);
            this.pBPlusSDB.TabIndex = 7;
            this.pBPlusSDB.TabStop = false;
            this.pBPlusSDB.Click += new System.EventHandler(this.pBPlusSDB_Click);
            this.pBPlusSDB.MouseEnter += new System.EventHandler(this.pBPlusSDB_MouseEnter);
            this.pBPlusSDB.MouseLeave += new System.EventHandler(this.pBMinusDB_MouseLeave);
            this.pBPlusSDB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBMinusDB_MouseMove);
            // 
            // pBMinusSDB
            // 
            this.pBMinusSDB.Image = ((System.Drawing.Image)(resources.GetObject("pBMinusSDB.Image")));
            this.pBMinusSDB.Location = new System.Drawing.Point(12, 410);
            this.pBMinusSDB.Name = "pBMinusSDB";
            this.pBMinusSDB.Size = new System.Drawing.Size(24, 24);
            this.pBMinusSDB.TabIndex = 6;
            this.pBMinusSDB.TabStop = false;
            this.pBMinusSDB.Click += new System.EventHandler(this.pBPlusSDB_Click);
            this.pBMinusSDB.MouseLeave += new System.EventHandler(this.pBMinusDB_MouseLeave);
            this.pBMinusSDB.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pBMinusDB_MouseMove);
            // 
            // tbSDB
            // 
            this.tbSDB.Location = new System.Drawing.Point(43, 409);
            this.tbSDB.Maximum = 1350;
            this.tbSDB.Minimum = 76;
            this.tbSDB.Name = "tbSDB";
            this.tbSDB.Size = new System.Drawing.Size(548, 45);
            this.tbSDB.TabIndex = 2;
            this.tbSDB.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tbSDB.Value = 76;
            this.tbSDB.Scroll += new System.EventHandler(this.tbSDB_Scroll);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.btnEnd);
            this.groupBox1.Controls.Add(this.btnWrite);
            this.groupBox1.Controls.Add(this.btnRead);
            this.groupBox1.Location = new System.Drawing.Point(0, 450);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(632, 71);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            // 
            // btnEnd
            // 
            this.btnEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnd.Image = ((System.Drawing.Image)(resources.GetObject("btnEnd.Image")));
            this.btnEnd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEnd.Location = new System.Drawing.Point(425, 16);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(200, 44);
            this.btnEnd.TabIndex = 2;
            this.btnEnd.Text = "Zurück";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new System.EventHandler(this.btnEnd_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Enabled = false;
            this.btnWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.Image = ((System.Drawing.Image)(resources.GetObject("btnWrite.Image")));
            this.btnWrite.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnWrite.Location = new System.Drawing.Point(217, 16);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(200, 44);
            this.btnWrite.TabIndex = 1;
            this.btnWrite.Text = "Schaltpunkte SCHREIBEN";
            this.btnWrite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // btnRead
            // 
            this.btnRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRead.Image = ((System.Drawing.Image)(resources.GetObject("btnRead.Image")));
            this.btnRead.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRead.Location = new System.Drawing.Point(9, 16);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(200, 44);
            this.btnRead.TabIndex = 0;
            this.btnRead.Text = "Schaltpunkte LESEN";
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 527);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(632, 25);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tSS_User
            // 
            this.tSS_User.AutoSize = false;
            this.tSS_User.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tSS_User.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tSS_User.Name = "tSS_User";
            this.tSS_User.Size = new System.Drawing.Size(220, 20);
            // 
            // tSS_SerienNummer
            // 
            this.tSS_SerienNummer.AutoSize = false;
            this.tSS_SerienNummer.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tSS_SerienNummer.BorderStyle = System.Windows.Forms.Border3DStyle.Sunken;
            this.tSS_SerienNummer.Name = "tSS_SerienNummer";
            this.tSS_SerienNummer.Size = new System.Drawing.Size(220, 20);
            // 
            // tSS_Druck
            // 
            this.tSS_Druck.AutoSize = false;
            this.tSS_Druck.Name = "tSS_Druck";
            this.tSS_Druck.Size = new System.Drawing.Size(170, 20);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chart1);
            this.panel1.Location = new System.Drawing.Point(8, 131);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(616, 258);
            this.panel1.TabIndex = 5;
            // 
            // chart1
            // 
            chartArea1.AxisX.Interval = 10D;
            chartArea1.AxisX.MajorGrid.LineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Dash;
            chartArea1.AxisX.Maximum = 100D;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisY.Interval = 1D;
            chartArea1.AxisY.LabelStyle.Enabled = false;
            chartArea1.AxisY.Maximum = 1D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Location = new System.Drawing.Point(1, 0);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(615, 258);
            this.chart1.TabIndex = 0;
            this.chart1.Text = "chart1";
            // 
            // lblDBName
            // 
            this.lblDBName.AutoSize = true;
            this.lblDBName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBName.ForeColor = System.Drawing.Color.Blue;
            this.lblDBName.Location = new System.Drawing.Point(5, 65);
            this.lblDBName.Name = "lblDBName";
            this.lblDBName.Size = new System.Drawing.Size(158, 18);
            this.lblDBName.TabIndex = 6;
            this.lblDBName.Text = "Druckbegrenzer (PZH)";
            // 
            // lblSDBName
            // 
            this.lblSDBName.AutoSize = true;
            this.lblSDBName.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSDBName.ForeColor = System.Drawing.Color.Red;
            this.lblSDBName.Location = new System.Drawing.Point(5, 391);
            this.lblSDBName.Name = "lblSDBName";
            this.lblSDBName.Size = new System.Drawing.Size(251, 18);
            this.lblSDBName.TabIndex = 8;
            this.lblSDBName.Text = "Sicherheits- Druckbegrenzer (PZHH)";
            // 
            // lblDB
            // 
            this.lblDB.AutoSize = true;
            this.lblDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDB.ForeColor = System.Drawing.Color.Blue;
            this.lblDB.Location = new System.Drawing.Point(428, 65);
            this.lblDB.Name = "lblDB";
            this.lblDB.Size = new System.Drawing.Size(155, 17);
            this.lblDB.TabIndex = 7;
            this.lblDB.Text = "120,0 bar ( 80,0 % )";
            // 
            // lblSDB
            // 
            this.lblSDB.AutoSize = true;
            this.lblSDB.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSDB.ForeColor = System.Drawing.Color.Red;
            this.lblSDB.Location = new System.Drawing.Point(428, 391);
            this.lblSDB.Name = "lblSDB";
            this.lblSDB.Size = new System.Drawing.Size(155, 17);
            this.lblSDB.TabIndex = 9;
            this.lblSDB.Text = "123,0 bar ( 82,0 % )";
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.speichernToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(5, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(632, 28);
            this.menuStrip1.TabIndex = 10;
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
            // FormSchaltschwellen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(632, 552);
            this.Controls.Add(this.lblSDB);
            this.Controls.Add(this.lblDB);
            this.Controls.Add(this.lblSDBName);
            this.Controls.Add(this.lblDBName);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.pBPlusSDB);
            this.Controls.Add(this.pBMinusSDB);
            this.Controls.Add(this.tbSDB);
            this.Controls.Add(this.pBPlusDB);
            this.Controls.Add(this.pBMinusDB);
            this.Controls.Add(this.tbDB);
            this.Controls.Add(this.lblTitle);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(648, 590);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(648, 590);
            this.Name = "FormSchaltschwellen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Druckbegrenzer (PZH) / Sicherheitsdruckbegrenzer (PZHH) Schaltschwellen ändern";
            this.Load += new System.EventHandler(this.FormSchaltschwellen_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSchaltschwellen_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.tbDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBMinusDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBPlusDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBPlusSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBMinusSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSDB)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TrackBar tbDB;
        private System.Windows.Forms.PictureBox pBMinusDB;
        private System.Windows.Forms.PictureBox pBPlusDB;
        private System.Windows.Forms.PictureBox pBPlusSDB;
        private System.Windows.Forms.PictureBox pBMinusSDB;
        private System.Windows.Forms.TrackBar tbSDB;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnEnd;
        private System.Windows.Forms.Button btnWrite;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tSS_User;
        private System.Windows.Forms.ToolStripStatusLabel tSS_Druck;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblDBName;
        private System.Windows.Forms.Label lblSDBName;
        private System.Windows.Forms.Label lblDB;
        private System.Windows.Forms.Label lblSDB;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart1;
        private System.Windows.Forms.ToolStripStatusLabel tSS_SerienNummer;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem speichernToolStripMenuItem;
    }
}
