namespace thermograph
{
    partial class Form_Update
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Update));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LbCount = new System.Windows.Forms.Label();
            this.LbFileName = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listDownLoad = new System.Windows.Forms.ListBox();
            this.UpdateProgress = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new System.Windows.Forms.Button();
            this.BtnStart = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(13, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(396, 74);
            this.panel1.TabIndex = 17;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.ErrorImage")));
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(156, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(72, 72);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // LbCount
            // 
            this.LbCount.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LbCount.Location = new System.Drawing.Point(367, 83);
            this.LbCount.Name = "LbCount";
            this.LbCount.Size = new System.Drawing.Size(41, 12);
            this.LbCount.TabIndex = 14;
            this.LbCount.Text = "0/0";
            this.LbCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // LbFileName
            // 
            this.LbFileName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.LbFileName.Location = new System.Drawing.Point(8, 83);
            this.LbFileName.Name = "LbFileName";
            this.LbFileName.Size = new System.Drawing.Size(332, 12);
            this.LbFileName.TabIndex = 13;
            this.LbFileName.Text = "업데이트 항목이 발견되었습니다. 시작버튼을 눌러주세요.";
            this.LbFileName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listDownLoad);
            this.groupBox1.Controls.Add(this.UpdateProgress);
            this.groupBox1.Location = new System.Drawing.Point(4, 92);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(411, 160);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // listDownLoad
            // 
            this.listDownLoad.FormattingEnabled = true;
            this.listDownLoad.ItemHeight = 12;
            this.listDownLoad.Location = new System.Drawing.Point(7, 14);
            this.listDownLoad.Name = "listDownLoad";
            this.listDownLoad.Size = new System.Drawing.Size(397, 124);
            this.listDownLoad.TabIndex = 6;
            // 
            // UpdateProgress
            // 
            this.UpdateProgress.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UpdateProgress.Location = new System.Drawing.Point(7, 141);
            this.UpdateProgress.Name = "UpdateProgress";
            this.UpdateProgress.Size = new System.Drawing.Size(397, 14);
            this.UpdateProgress.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(214, 258);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(105, 25);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Close";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // BtnStart
            // 
            this.BtnStart.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnStart.Location = new System.Drawing.Point(103, 258);
            this.BtnStart.Name = "BtnStart";
            this.BtnStart.Size = new System.Drawing.Size(105, 25);
            this.BtnStart.TabIndex = 12;
            this.BtnStart.Text = "Update";
            this.BtnStart.UseVisualStyleBackColor = true;
            this.BtnStart.Click += new System.EventHandler(this.BtnStart_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // Form_Update
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(423, 292);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.LbCount);
            this.Controls.Add(this.LbFileName);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.BtnStart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Update";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "자동업그레이드";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Update_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Update_FormClosed);
            this.Load += new System.EventHandler(this.Form_Update_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label LbCount;
        private System.Windows.Forms.Label LbFileName;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox listDownLoad;
        private System.Windows.Forms.ProgressBar UpdateProgress;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button BtnStart;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
