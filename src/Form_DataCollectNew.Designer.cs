namespace thermograph
{
    partial class Form_DataCollectNew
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_DataCollectNew));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.edFilePath = new System.Windows.Forms.TextBox();
            this.Btn_Download = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lb_Object = new System.Windows.Forms.Label();
            this.lb_Ment = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.stStatus = new System.Windows.Forms.Label();
            this.lb_ProgMsg = new System.Windows.Forms.Label();
            this.btnCollect = new System.Windows.Forms.Button();
            this.Pg_bar = new System.Windows.Forms.ProgressBar();
            this.btnClose = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bkReader = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 75F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(444, 407);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(438, 69);
            this.panel3.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.edFilePath);
            this.panel1.Controls.Add(this.Btn_Download);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 69);
            this.panel1.TabIndex = 14;
            // 
            // edFilePath
            // 
            this.edFilePath.Location = new System.Drawing.Point(92, 26);
            this.edFilePath.Name = "edFilePath";
            this.edFilePath.ReadOnly = true;
            this.edFilePath.Size = new System.Drawing.Size(231, 21);
            this.edFilePath.TabIndex = 16;
            // 
            // Btn_Download
            // 
            this.Btn_Download.Image = ((System.Drawing.Image)(resources.GetObject("Btn_Download.Image")));
            this.Btn_Download.Location = new System.Drawing.Point(341, 21);
            this.Btn_Download.Name = "Btn_Download";
            this.Btn_Download.Size = new System.Drawing.Size(78, 28);
            this.Btn_Download.TabIndex = 15;
            this.Btn_Download.UseVisualStyleBackColor = true;
            this.Btn_Download.Click += new System.EventHandler(this.Btn_Download_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lb_Object);
            this.panel4.Controls.Add(this.lb_Ment);
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 78);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(438, 236);
            this.panel4.TabIndex = 1;
            // 
            // lb_Object
            // 
            this.lb_Object.AutoSize = true;
            this.lb_Object.BackColor = System.Drawing.Color.Black;
            this.lb_Object.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Object.ForeColor = System.Drawing.Color.White;
            this.lb_Object.Location = new System.Drawing.Point(101, 85);
            this.lb_Object.Name = "lb_Object";
            this.lb_Object.Size = new System.Drawing.Size(51, 15);
            this.lb_Object.TabIndex = 19;
            this.lb_Object.Text = "label1";
            // 
            // lb_Ment
            // 
            this.lb_Ment.AutoSize = true;
            this.lb_Ment.BackColor = System.Drawing.Color.Black;
            this.lb_Ment.ForeColor = System.Drawing.Color.White;
            this.lb_Ment.Location = new System.Drawing.Point(102, 111);
            this.lb_Ment.Name = "lb_Ment";
            this.lb_Ment.Size = new System.Drawing.Size(49, 12);
            this.lb_Ment.TabIndex = 18;
            this.lb_Ment.Text = "lb_Ment";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(438, 236);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 320);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(438, 84);
            this.panel5.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.stStatus);
            this.panel2.Controls.Add(this.lb_ProgMsg);
            this.panel2.Controls.Add(this.btnCollect);
            this.panel2.Controls.Add(this.Pg_bar);
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(438, 84);
            this.panel2.TabIndex = 16;
            // 
            // stStatus
            // 
            this.stStatus.AutoSize = true;
            this.stStatus.BackColor = System.Drawing.Color.Transparent;
            this.stStatus.Location = new System.Drawing.Point(349, 5);
            this.stStatus.Name = "stStatus";
            this.stStatus.Size = new System.Drawing.Size(38, 12);
            this.stStatus.TabIndex = 21;
            this.stStatus.Text = "label1";
            // 
            // lb_ProgMsg
            // 
            this.lb_ProgMsg.AutoSize = true;
            this.lb_ProgMsg.BackColor = System.Drawing.Color.Transparent;
            this.lb_ProgMsg.Location = new System.Drawing.Point(21, 5);
            this.lb_ProgMsg.Name = "lb_ProgMsg";
            this.lb_ProgMsg.Size = new System.Drawing.Size(38, 12);
            this.lb_ProgMsg.TabIndex = 20;
            this.lb_ProgMsg.Text = "label1";
            // 
            // btnCollect
            // 
            this.btnCollect.Image = ((System.Drawing.Image)(resources.GetObject("btnCollect.Image")));
            this.btnCollect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCollect.Location = new System.Drawing.Point(209, 43);
            this.btnCollect.Name = "btnCollect";
            this.btnCollect.Size = new System.Drawing.Size(100, 33);
            this.btnCollect.TabIndex = 10;
            this.btnCollect.UseVisualStyleBackColor = true;
            this.btnCollect.Click += new System.EventHandler(this.btnCollect_Click);
            // 
            // Pg_bar
            // 
            this.Pg_bar.Location = new System.Drawing.Point(22, 20);
            this.Pg_bar.Name = "Pg_bar";
            this.Pg_bar.Size = new System.Drawing.Size(397, 18);
            this.Pg_bar.TabIndex = 17;
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(329, 43);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 33);
            this.btnClose.TabIndex = 9;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bkReader
            // 
            this.bkReader.WorkerReportsProgress = true;
            this.bkReader.WorkerSupportsCancellation = true;
            this.bkReader.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkReader_DoWork);
            this.bkReader.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bkReader_ProgressChanged);
            this.bkReader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkReader_RunWorkerCompleted);
            // 
            // Form_DataCollectNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 407);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_DataCollectNew";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = " 파일 데이터 수집";
            this.Load += new System.EventHandler(this.Form_DataCollectNew_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox edFilePath;
        private System.Windows.Forms.Button Btn_Download;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lb_Object;
        private System.Windows.Forms.Label lb_Ment;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label stStatus;
        private System.Windows.Forms.Label lb_ProgMsg;
        private System.Windows.Forms.Button btnCollect;
        private System.Windows.Forms.ProgressBar Pg_bar;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker bkReader;
    }
}
