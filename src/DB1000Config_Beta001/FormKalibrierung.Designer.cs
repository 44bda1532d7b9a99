namespace DB1000Config_Beta001
{
    partial class FormKalibrierung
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKalibrierung));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pBMDDB = new System.Windows.Forms.PictureBox();
            this.pBMDFehlerDB = new System.Windows.Forms.PictureBox();
            this.pBUKFehlerDB = new System.Windows.Forms.PictureBox();
            this.pBUKDB = new System.Windows.Forms.PictureBox();
            this.pBEndFehlerDB = new System.Windows.Forms.PictureBox();
            this.pBEndDB = new System.Windows.Forms.PictureBox();
            this.pBOKFehlerDB = new System.Windows.Forms.PictureBox();
            this.pBOKDB = new System.Windows.Forms.PictureBox();
            this.pBKalibFehlerDB = new System.Windows.Forms.PictureBox();
            this.pBKalibDB = new System.Windows.Forms.PictureBox();
            this.lblOKDB = new System.Windows.Forms.Label();
            this.lblUKDB = new System.Windows.Forms.Label();
            this.btnEndDB = new System.Windows.Forms.Button();
            this.tBDB = new System.Windows.Forms.TextBox();
            this.nmrcUpDnOKDB = new System.Windows.Forms.NumericUpDown();
            this.nmrcUpDnUKDB = new System.Windows.Forms.NumericUpDown();
            this.btnKalibDB = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pBMDFehlerSDB = new System.Windows.Forms.PictureBox();
            this.pBMDSDB = new System.Windows.Forms.PictureBox();
            this.pBEndFehlerSDB = new System.Windows.Forms.PictureBox();
            this.pBOKFehlerSDB = new System.Windows.Forms.PictureBox();
            this.pBUKFehlerSDB = new System.Windows.Forms.PictureBox();
            this.pBKalibFehlerSDB = new System.Windows.Forms.PictureBox();
            this.lblOKSDB = new System.Windows.Forms.Label();
            this.lblUKSDB = new System.Windows.Forms.Label();
            this.pBEndSDB = new System.Windows.Forms.PictureBox();
            this.pBOKSDB = new System.Windows.Forms.PictureBox();
            this.pBUKSDB = new System.Windows.Forms.PictureBox();
            this.pBKalibSDB = new System.Windows.Forms.PictureBox();
            this.btnEndSDB = new System.Windows.Forms.Button();
            this.tBSDB = new System.Windows.Forms.TextBox();
            this.nmrcUpDnOKSDB = new System.Windows.Forms.NumericUpDown();
            this.nmrcUpDnUKSDB = new System.Windows.Forms.NumericUpDown();
            this.btnKalibSDB = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tBoxInfo = new System.Windows.Forms.TextBox();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBMDDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBMDFehlerDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBUKFehlerDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBUKDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBEndFehlerDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBEndDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBOKFehlerDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBOKDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBKalibFehlerDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBKalibDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcUpDnOKDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcUpDnUKDB)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBMDFehlerSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBMDSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBEndFehlerSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBOKFehlerSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBUKFehlerSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBKalibFehlerSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBEndSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBOKSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBUKSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBKalibSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcUpDnOKSDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcUpDnUKSDB)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pBMDDB);
            this.groupBox1.Controls.Add(this.pBMDFehlerDB);
            this.groupBox1.Controls.Add(this.pBUKFehlerDB);
            this.groupBox1.Controls.Add(this.pBUKDB);
            this.groupBox1.Controls.Add(this.pBEndFehlerDB);
            this.groupBox1.Controls.Add(this.pBEndDB);
            this.groupBox1.Controls.Add(this.pBOKFehlerDB);
            this.groupBox1.Controls.Add(this.pBOKDB);
            this.groupBox1.Controls.Add(this.pBKalibFehlerDB);
            this.groupBox1.Controls.Add(this.pBKalibDB);
            this.groupBox1.Controls.Add(this.lblOKDB);
            this.groupBox1.Controls.Add(this.lblUKDB);
            this.groupBox1.Controls.Add(this.btnEndDB);
            this.groupBox1.Controls.Add(this.tBDB);
            this.groupBox1.Controls.Add(this.nmrcUpDnOKDB);
            this.groupBox1.Controls.Add(this.nmrcUpDnUKDB);
            this.groupBox1.Controls.Add(this.btnKalibDB);
            this.groupBox1.Location = new System.Drawing.Point(326, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(278, 348);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // pBMDDB
            // 
            this.pBMDDB.Image = ((System.Drawing.Image)(resources.GetObject("pBMDDB.Image")));
            this.pBMDDB.InitialImage = ((System.Drawing.Image)(resources.GetObject("pBMDDB.InitialImage")));
            this.pBMDDB.Location = new System.Drawing.Point(220, 214);
            this.pBMDDB.Name = "pBMDDB";
            this.pBMDDB.Size = new System.Drawing.Size(52, 48);
            this.pBMDDB.TabIndex = 18;
            this.pBMDDB.TabStop = false;
            this.pBMDDB.Visible = false;
            // 
            // pBMDFehlerDB
            // 
            this.pBMDFehlerDB.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBMDFehlerDB.InitialImage = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBMDFehlerDB.Location = new System.Drawing.Point(220, 214);
            this.pBMDFehlerDB.Name = "pBMDFehlerDB";
            this.pBMDFehlerDB.Size = new System.Drawing.Size(52, 48);
            this.pBMDFehlerDB.TabIndex = 17;
            this.pBMDFehlerDB.TabStop = false;
            this.pBMDFehlerDB.Visible = false;
            // 
            // pBUKFehlerDB
            // 
            this.pBUKFehlerDB.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBUKFehlerDB.InitialImage = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBUKFehlerDB.Location = new System.Drawing.Point(220, 86);
            this.pBUKFehlerDB.Name = "pBUKFehlerDB";
            this.pBUKFehlerDB.Size = new System.Drawing.Size(52, 48);
            this.pBUKFehlerDB.TabIndex = 16;
            this.pBUKFehlerDB.TabStop = false;
            this.pBUKFehlerDB.Visible = false;
            // 
            // pBUKDB
            // 
            this.pBUKDB.Image = ((System.Drawing.Image)(resources.GetObject("pBUKDB.Image")));
            this.pBUKDB.InitialImage = ((System.Drawing.Image)(resources.GetObject("pBUKDB.InitialImage")));
            this.pBUKDB.Location = new System.Drawing.Point(220, 88);
            this.pBUKDB.Name = "pBUKDB";
            this.pBUKDB.Size = new System.Drawing.Size(52, 48);
            this.pBUKDB.TabIndex = 6;
            this.pBUKDB.TabStop = false;
            this.pBUKDB.Visible = false;
            // 
            // pBEndFehlerDB
            // 
            this.pBEndFehlerDB.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBEndFehlerDB.InitialImage = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBEndFehlerDB.Location = new System.Drawing.Point(220, 277);
            this.pBEndFehlerDB.Name = "pBEndFehlerDB";
            this.pBEndFehlerDB.Size = new System.Drawing.Size(52, 48);
            this.pBEndFehlerDB.TabIndex = 13;
            this.pBEndFehlerDB.TabStop = false;
            this.pBEndFehlerDB.Visible = false;
            // 
            // pBEndDB
            // 
            this.pBEndDB.Image = ((System.Drawing.Image)(resources.GetObject("pBEndDB.Image")));
            this.pBEndDB.InitialImage = ((System.Drawing.Image)(resources.GetObject("pBEndDB.InitialImage")));
            this.pBEndDB.Location = new System.Drawing.Point(220, 277);
            this.pBEndDB.Name = "pBEndDB";
            this.pBEndDB.Size = new System.Drawing.Size(52, 48);
            this.pBEndDB.TabIndex = 9;
            this.pBEndDB.TabStop = false;
            this.pBEndDB.Visible = false;
            // 
            // pBOKFehlerDB
            // 
            this.pBOKFehlerDB.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBOKFehlerDB.InitialImage = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBOKFehlerDB.Location = new System.Drawing.Point(220, 149);
            this.pBOKFehlerDB.Name = "pBOKFehlerDB";
            this.pBOKFehlerDB.Size = new System.Drawing.Size(52, 48);
            this.pBOKFehlerDB.TabIndex = 15;
            this.pBOKFehlerDB.TabStop = false;
            this.pBOKFehlerDB.Visible = false;
            // 
            // pBOKDB
            // 
            this.pBOKDB.Image = ((System.Drawing.Image)(resources.GetObject("pBOKDB.Image")));
            this.pBOKDB.InitialImage = ((System.Drawing.Image)(resources.GetObject("pBOKDB.InitialImage")));
            this.pBOKDB.Location = new System.Drawing.Point(220, 150);
            this.pBOKDB.Name = "pBOKDB";
            this.pBOKDB.Size = new System.Drawing.Size(52, 48);
            this.pBOKDB.TabIndex = 7;
            this.pBOKDB.TabStop = false;
            this.pBOKDB.Visible = false;
            // 
            // pBKalibFehlerDB
            // 
            this.pBKalibFehlerDB.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBKalibFehlerDB.InitialImage = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBKalibFehlerDB.Location = new System.Drawing.Point(220, 23);
            this.pBKalibFehlerDB.Name = "pBKalibFehlerDB";
            this.pBKalibFehlerDB.Size = new System.Drawing.Size(52, 48);
            this.pBKalibFehlerDB.TabIndex = 12;
            this.pBKalibFehlerDB.TabStop = false;
            this.pBKalibFehlerDB.Visible = false;
            // 
            // pBKalibDB
            // 
            this.pBKalibDB.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_ok_apply_icon;
            this.pBKalibDB.InitialImage = ((System.Drawing.Image)(resources.GetObject("pBKalibDB.InitialImage")));
            this.pBKalibDB.Location = new System.Drawing.Point(220, 23);
            this.pBKalibDB.Name = "pBKalibDB";
            this.pBKalibDB.Size = new System.Drawing.Size(52, 48);
            this.pBKalibDB.TabIndex = 5;
            this.pBKalibDB.TabStop = false;
            this.pBKalibDB.Visible = false;
            // 
            // lblOKDB
            // 
            this.lblOKDB.AutoSize = true;
            this.lblOKDB.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblOKDB.Location = new System.Drawing.Point(130, 152);
            this.lblOKDB.Name = "lblOKDB";
            this.lblOKDB.Size = new System.Drawing.Size(67, 41);
            this.lblOKDB.TabIndex = 11;
            this.lblOKDB.Text = "bar";
            this.lblOKDB.Visible = false;
            // 
            // lblUKDB
            // 
            this.lblUKDB.AutoSize = true;
            this.lblUKDB.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblUKDB.Location = new System.Drawing.Point(130, 88);
            this.lblUKDB.Name = "lblUKDB";
            this.lblUKDB.Size = new System.Drawing.Size(67, 41);
            this.lblUKDB.TabIndex = 10;
            this.lblUKDB.Text = "bar";
            this.lblUKDB.Visible = false;
            // 
            // btnEndDB
            // 
            this.btnEndDB.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnEndDB.Location = new System.Drawing.Point(6, 277);
            this.btnEndDB.Name = "btnEndDB";
            this.btnEndDB.Size = new System.Drawing.Size(183, 48);
            this.btnEndDB.TabIndex = 4;
            this.btnEndDB.Text = "Beenden";
            this.btnEndDB.UseVisualStyleBackColor = true;
            this.btnEndDB.Visible = false;
            this.btnEndDB.Click += new System.EventHandler(this.btnEndDB_Click);
            // 
            // tBDB
            // 
            this.tBDB.Font = new System.Drawing.Font("Tahoma", 20F);
            this.tBDB.Location = new System.Drawing.Point(6, 214);
            this.tBDB.Multiline = true;
            this.tBDB.Name = "tBDB";
            this.tBDB.ReadOnly = true;
            this.tBDB.Size = new System.Drawing.Size(183, 48);
            this.tBDB.TabIndex = 3;
            this.tBDB.Visible = false;
            // 
            // nmrcUpDnOKDB
            // 
            this.nmrcUpDnOKDB.DecimalPlaces = 1;
            this.nmrcUpDnOKDB.Font = new System.Drawing.Font("Tahoma", 20F);
            this.nmrcUpDnOKDB.Location = new System.Drawing.Point(6, 150);
            this.nmrcUpDnOKDB.Name = "nmrcUpDnOKDB";
            this.nmrcUpDnOKDB.ReadOnly = true;
            this.nmrcUpDnOKDB.Size = new System.Drawing.Size(118, 48);
            this.nmrcUpDnOKDB.TabIndex = 2;
            this.nmrcUpDnOKDB.Visible = false;
            this.nmrcUpDnOKDB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nmrcUpDnOKDB_KeyPress);
            // 
            // nmrcUpDnUKDB
            // 
            this.nmrcUpDnUKDB.DecimalPlaces = 1;
            this.nmrcUpDnUKDB.Font = new System.Drawing.Font("Tahoma", 20F);
            this.nmrcUpDnUKDB.Location = new System.Drawing.Point(6, 86);
            this.nmrcUpDnUKDB.Name = "nmrcUpDnUKDB";
            this.nmrcUpDnUKDB.ReadOnly = true;
            this.nmrcUpDnUKDB.Size = new System.Drawing.Size(118, 48);
            this.nmrcUpDnUKDB.TabIndex = 1;
            this.nmrcUpDnUKDB.Visible = false;
            this.nmrcUpDnUKDB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nmrcUpDnUKDB_KeyPress);
            // 
            // btnKalibDB
            // 
            this.btnKalibDB.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnKalibDB.Location = new System.Drawing.Point(6, 23);
            this.btnKalibDB.Name = "btnKalibDB";
            this.btnKalibDB.Size = new System.Drawing.Size(183, 48);
            this.btnKalibDB.TabIndex = 0;
            this.btnKalibDB.Text = "Kalibrierung DB";
            this.btnKalibDB.UseVisualStyleBackColor = true;
            this.btnKalibDB.Click += new System.EventHandler(this.btnKalibDB_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pBMDFehlerSDB);
            this.groupBox2.Controls.Add(this.pBMDSDB);
            this.groupBox2.Controls.Add(this.pBEndFehlerSDB);
            this.groupBox2.Controls.Add(this.pBOKFehlerSDB);
            this.groupBox2.Controls.Add(this.pBUKFehlerSDB);
            this.groupBox2.Controls.Add(this.pBKalibFehlerSDB);
            this.groupBox2.Controls.Add(this.lblOKSDB);
            this.groupBox2.Controls.Add(this.lblUKSDB);
            this.groupBox2.Controls.Add(this.pBEndSDB);
            this.groupBox2.Controls.Add(this.pBOKSDB);
            this.groupBox2.Controls.Add(this.pBUKSDB);
            this.groupBox2.Controls.Add(this.pBKalibSDB);
            this.groupBox2.Controls.Add(this.btnEndSDB);
            this.groupBox2.Controls.Add(this.tBSDB);
            this.groupBox2.Controls.Add(this.nmrcUpDnOKSDB);
            this.groupBox2.Controls.Add(this.nmrcUpDnUKSDB);
            this.groupBox2.Controls.Add(this.btnKalibSDB);
            this.groupBox2.Location = new System.Drawing.Point(626, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(278, 348);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            // 
            // pBMDFehlerSDB
            // 
            this.pBMDFehlerSDB.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBMDFehlerSDB.InitialImage = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBMDFehlerSDB.Location = new System.Drawing.Point(209, 212);
            this.pBMDFehlerSDB.Name = "pBMDFehlerSDB";
            this.pBMDFehlerSDB.Size = new System.Drawing.Size(52, 48);
            this.pBMDFehlerSDB.TabIndex = 19;
            this.pBMDFehlerSDB.TabStop = false;
            this.pBMDFehlerSDB.Visible = false;
            // 
            // pBMDSDB
            // 
            this.pBMDSDB.Image = ((System.Drawing.Image)(resources.GetObject("pBMDSDB.Image")));
            this.pBMDSDB.InitialImage = ((System.Drawing.Image)(resources.GetObject("pBMDSDB.InitialImage")));
            this.pBMDSDB.Location = new System.Drawing.Point(209, 212);
            this.pBMDSDB.Name = "pBMDSDB";
            this.pBMDSDB.Size = new System.Drawing.Size(52, 48);
            this.pBMDSDB.TabIndex = 18;
            this.pBMDSDB.TabStop = false;
            this.pBMDSDB.Visible = false;
            // 
            // pBEndFehlerSDB
            // 
            this.pBEndFehlerSDB.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBEndFehlerSDB.InitialImage = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBEndFehlerSDB.Location = new System.Drawing.Point(209, 277);
            this.pBEndFehlerSDB.Name = "pBEndFehlerSDB";
            this.pBEndFehlerSDB.Size = new System.Drawing.Size(52, 48);
            this.pBEndFehlerSDB.TabIndex = 17;
            this.pBEndFehlerSDB.TabStop = false;
            this.pBEndFehlerSDB.Visible = false;
            // 
            // pBOKFehlerSDB
            // 
            this.pBOKFehlerSDB.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBOKFehlerSDB.InitialImage = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBOKFehlerSDB.Location = new System.Drawing.Point(209, 149);
            this.pBOKFehlerSDB.Name = "pBOKFehlerSDB";
            this.pBOKFehlerSDB.Size = new System.Drawing.Size(52, 48);
            this.pBOKFehlerSDB.TabIndex = 17;
            this.pBOKFehlerSDB.TabStop = false;
            this.pBOKFehlerSDB.Visible = false;
            // 
            // pBUKFehlerSDB
            // 
            this.pBUKFehlerSDB.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBUKFehlerSDB.InitialImage = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBUKFehlerSDB.Location = new System.Drawing.Point(209, 86);
            this.pBUKFehlerSDB.Name = "pBUKFehlerSDB";
            this.pBUKFehlerSDB.Size = new System.Drawing.Size(52, 48);
            this.pBUKFehlerSDB.TabIndex = 17;
            this.pBUKFehlerSDB.TabStop = false;
            this.pBUKFehlerSDB.Visible = false;
            // 
            // pBKalibFehlerSDB
            // 
            this.pBKalibFehlerSDB.Image = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBKalibFehlerSDB.InitialImage = global::DB1000Config_Beta001.Properties.Resources.Actions_dialog_close_icon;
            this.pBKalibFehlerSDB.Location = new System.Drawing.Point(209, 23);
            this.pBKalibFehlerSDB.Name = "pBKalibFehlerSDB";
            this.pBKalibFehlerSDB.Size = new System.Drawing.Size(52, 48);
            this.pBKalibFehlerSDB.TabIndex = 17;
            this.pBKalibFehlerSDB.TabStop = false;
            this.pBKalibFehlerSDB.Visible = false;
            // 
            // lblOKSDB
            // 
            this.lblOKSDB.AutoSize = true;
            this.lblOKSDB.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblOKSDB.Location = new System.Drawing.Point(130, 151);
            this.lblOKSDB.Name = "lblOKSDB";
            this.lblOKSDB.Size = new System.Drawing.Size(67, 41);
            this.lblOKSDB.TabIndex = 15;
            this.lblOKSDB.Text = "bar";
            this.lblOKSDB.Visible = false;
            // 
            // lblUKSDB
            // 
            this.lblUKSDB.AutoSize = true;
            this.lblUKSDB.Font = new System.Drawing.Font("Tahoma", 20F);
            this.lblUKSDB.Location = new System.Drawing.Point(130, 88);
            this.lblUKSDB.Name = "lblUKSDB";
            this.lblUKSDB.Size = new System.Drawing.Size(67, 41);
            this.lblUKSDB.TabIndex = 12;
            this.lblUKSDB.Text = "bar";
            this.lblUKSDB.Visible = false;
            // 
            // pBEndSDB
            // 
            this.pBEndSDB.Image = ((System.Drawing.Image)(resources.GetObject("pBEndSDB.Image")));
            this.pBEndSDB.InitialImage = ((System.Drawing.Image)(resources.GetObject("pBEndSDB.InitialImage")));
            this.pBEndSDB.Location = new System.Drawing.Point(209, 277);
            this.pBEndSDB.Name = "pBEndSDB";
            this.pBEndSDB.Size = new System.Drawing.Size(52, 48);
            this.pBEndSDB.TabIndex = 14;
            this.pBEndSDB.TabStop = false;
            this.pBEndSDB.Visible = false;
            // 
            // pBOKSDB
            // 
            this.pBOKSDB.Image = ((System.Drawing.Image)(resources.GetObject("pBOKSDB.Image")));
            this.pBOKSDB.InitialImage = ((System.Drawing.Image)(resources.GetObject("pBOKSDB.InitialImage")));
            this.pBOKSDB.Location = new System.Drawing.Point(209, 149);
            this.pBOKSDB.Name = "pBOKSDB";
            this.pBOKSDB.Size = new System.Drawing.Size(52, 48);
            this.pBOKSDB.TabIndex = 12;
            this.pBOKSDB.TabStop = false;
            this.pBOKSDB.Visible = false;
            // 
            // pBUKSDB
            // 
            this.pBUKSDB.Image = ((System.Drawing.Image)(resources.GetObject("pBUKSDB.Image")));
            this.pBUKSDB.InitialImage = ((System.Drawing.Image)(resources.GetObject("pBUKSDB.InitialImage")));
            this.pBUKSDB.Location = new System.Drawing.Point(209, 86);
            this.pBUKSDB.Name = "pBUKSDB";
            this.pBUKSDB.Size = new System.Drawing.Size(52, 48);
            this.pBUKSDB.TabIndex = 11;
            this.pBUKSDB.TabStop = false;
            this.pBUKSDB.Visible = false;
            // 
            // pBKalibSDB
            // 
            this.pBKalibSDB.Image = ((System.Drawing.Image)(resources.GetObject("pBKalibSDB.Image")));
            this.pBKalibSDB.InitialImage = ((System.Drawing.Image)(resources.GetObject("pBKalibSDB.InitialImage")));
            this.pBKalibSDB.Location = new System.Drawing.Point(209, 23);
            this.pBKalibSDB.Name = "pBKalibSDB";
            this.pBKalibSDB.Size = new System.Drawing.Size(52, 48);
            this.pBKalibSDB.TabIndex = 10;
            this.pBKalibSDB.TabStop = false;
            this.pBKalibSDB.Visible = false;
            // 
            // btnEndSDB
            // 
            this.btnEndSDB.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.btnEndSDB.Location = new System.Drawing.Point(6, 275);
            this.btnEndSDB.Name = "btnEndSDB";
            this.btnEndSDB.Size = new System.Drawing.Size(183, 48);
            this.btnEndSDB.TabIndex = 5;
            this.btnEndSDB.Text = "Beenden";
            this.btnEndSDB.UseVisualStyleBackColor = true;
            this.btnEndSDB.Visible = false;
            this.btnEndSDB.Click += new System.EventHandler(this.btnEndDB_Click);
            // 
            // tBSDB
            // 
            this.tBSDB.Font = new System.Drawing.Font("Tahoma", 20F);
            this.tBSDB.Location = new System.Drawing.Point(6, 212);
            this.tBSDB.Multiline = true;
            this.tBSDB.Name = "tBSDB";
            this.tBSDB.ReadOnly = true;
            this.tBSDB.Size = new System.Drawing.Size(183, 48);
            this.tBSDB.TabIndex = 8;
            this.tBSDB.Visible = false;
            // 
            // nmrcUpDnOKSDB
            // 
            this.nmrcUpDnOKSDB.DecimalPlaces = 1;
            this.nmrcUpDnOKSDB.Font = new System.Drawing.Font("Tahoma", 20F);
            this.nmrcUpDnOKSDB.Location = new System.Drawing.Point(6, 149);
            this.nmrcUpDnOKSDB.Name = "nmrcUpDnOKSDB";
            this.nmrcUpDnOKSDB.ReadOnly = true;
            this.nmrcUpDnOKSDB.Size = new System.Drawing.Size(118, 48);
            this.nmrcUpDnOKSDB.TabIndex = 7;
            this.nmrcUpDnOKSDB.Visible = false;
            this.nmrcUpDnOKSDB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nmrcUpDnOKSDB_KeyPress);
            // 
            // nmrcUpDnUKSDB
            // 
            this.nmrcUpDnUKSDB.DecimalPlaces = 1;
            this.nmrcUpDnUKSDB.Font = new System.Drawing.Font("Tahoma", 20F);
            this.nmrcUpDnUKSDB.Location = new System.Drawing.Point(6, 86);
            this.nmrcUpDnUKSDB.Name = "nmrcUpDnUKSDB";
            this.nmrcUpDnUKSDB.ReadOnly = true;
            this.nmrcUpDnUKSDB.Size = new System.Drawing.Size(118, 48);
            this.nmrcUpDnUKSDB.TabIndex = 6;
            this.nmrcUpDnUKSDB.Visible = false;
            this.nmrcUpDnUKSDB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.nmrcUpDnUKSDB_KeyPress);
            // 
            // btnKalibSDB
            // 
            this.btnKalibSDB.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.btnKalibSDB.Location = new System.Drawing.Point(6, 23);
            this.btnKalibSDB.Name = "btnKalibSDB";
            this.btnKalibSDB.Size = new System.Drawing.Size(183, 48);
            this.btnKalibSDB.TabIndex = 1;
            this.btnKalibSDB.Text = "Kalibrierung SDB";
            this.btnKalibSDB.UseVisualStyleBackColor = true;
            this.btnKalibSDB.Click += new System.EventHandler(this.btnKalibSDB_Click);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(326, 366);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(734, 50);
            this.button1.TabIndex = 3;
            this.button1.Text = "Zurück";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label1.Location = new System.Drawing.Point(910, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(139, 21);
            this.label1.TabIndex = 4;
            this.label1.Text = "Kalibrierung Start";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label2.Location = new System.Drawing.Point(921, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 50);
            this.label2.TabIndex = 5;
            this.label2.Text = "Unterer Kalibrierpunkt";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label3.Location = new System.Drawing.Point(921, 165);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 50);
            this.label3.TabIndex = 6;
            this.label3.Text = "Oberer Kalibrierpunkt";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F);
            this.label4.Location = new System.Drawing.Point(910, 233);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(139, 39);
            this.label4.TabIndex = 7;
            this.label4.Text = "Momentandruck";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tBoxInfo
            // 
            this.tBoxInfo.Font = new System.Drawing.Font("Tahoma", 10F);
            this.tBoxInfo.Location = new System.Drawing.Point(12, 7);
            this.tBoxInfo.Multiline = true;
            this.tBoxInfo.Name = "tBoxInfo";
            this.tBoxInfo.ReadOnly = true;
            this.tBoxInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tBoxInfo.Size = new System.Drawing.Size(308, 404);
            this.tBoxInfo.TabIndex = 8;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // FormKalibrierung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1072, 423);
            this.Controls.Add(this.tBoxInfo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1090, 470);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1090, 470);
            this.Name = "FormKalibrierung";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kalibrierung";
            this.Load += new System.EventHandler(this.FormKalibrierung_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormKalibrierung_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBMDDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBMDFehlerDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBUKFehlerDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBUKDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBEndFehlerDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBEndDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBOKFehlerDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBOKDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBKalibFehlerDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBKalibDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcUpDnOKDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcUpDnUKDB)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBMDFehlerSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBMDSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBEndFehlerSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBOKFehlerSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBUKFehlerSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBKalibFehlerSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBEndSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBOKSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBUKSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBKalibSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcUpDnOKSDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmrcUpDnUKSDB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tBDB;
        private System.Windows.Forms.NumericUpDown nmrcUpDnOKDB;
        private System.Windows.Forms.NumericUpDown nmrcUpDnUKDB;
        private System.Windows.Forms.Button btnKalibDB;
        private System.Windows.Forms.TextBox tBSDB;
        private System.Windows.Forms.NumericUpDown nmrcUpDnOKSDB;
        private System.Windows.Forms.NumericUpDown nmrcUpDnUKSDB;
        private System.Windows.Forms.Button btnKalibSDB;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnEndDB;
        private System.Windows.Forms.Button btnEndSDB;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pBEndDB;
        private System.Windows.Forms.PictureBox pBOKDB;
        private System.Windows.Forms.PictureBox pBKalibDB;
        private System.Windows.Forms.PictureBox pBEndSDB;
        private System.Windows.Forms.PictureBox pBOKSDB;
        private System.Windows.Forms.PictureBox pBUKSDB;
        private System.Windows.Forms.PictureBox pBKalibSDB;
        private System.Windows.Forms.Label lblOKDB;
        private System.Windows.Forms.Label lblUKDB;
        private System.Windows.Forms.Label lblOKSDB;
        private System.Windows.Forms.Label lblUKSDB;
        private System.Windows.Forms.PictureBox pBKalibFehlerDB;
        private System.Windows.Forms.PictureBox pBOKFehlerDB;
        private System.Windows.Forms.PictureBox pBEndFehlerDB;
        private System.Windows.Forms.PictureBox pBUKFehlerDB;
        private System.Windows.Forms.PictureBox pBUKDB;
        private System.Windows.Forms.PictureBox pBEndFehlerSDB;
        private System.Windows.Forms.PictureBox pBOKFehlerSDB;
        private System.Windows.Forms.PictureBox pBUKFehlerSDB;
        private System.Windows.Forms.PictureBox pBKalibFehlerSDB;
        private System.Windows.Forms.TextBox tBoxInfo;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.PictureBox pBMDDB;
        private System.Windows.Forms.PictureBox pBMDFehlerDB;
        private System.Windows.Forms.PictureBox pBMDFehlerSDB;
        private System.Windows.Forms.PictureBox pBMDSDB;
    }
}
