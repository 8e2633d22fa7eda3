namespace thermograph
{
    partial class Form_FTPLoad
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_FTPLoad));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.progressBarFiles = new System.Windows.Forms.ProgressBar();
            this.stStatus = new System.Windows.Forms.Label();
            this.btnCollect = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dtpEnd = new System.Windows.Forms.DateTimePicker();
            this.dtpStart = new System.Windows.Forms.DateTimePicker();
            this.bkReader = new System.ComponentModel.BackgroundWorker();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.lb_MsgInf = new System.Windows.Forms.Label();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.progressBarFiles);
            this.groupBox2.Controls.Add(this.stStatus);
            this.groupBox2.Location = new System.Drawing.Point(12, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(353, 36);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            // 
            // progressBarFiles
            // 
            this.progressBarFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progressBarFiles.Location = new System.Drawing.Point(113, 12);
            this.progressBarFiles.Name = "progressBarFiles";
            this.progressBarFiles.Size = new System.Drawing.Size(223, 18);
            this.progressBarFiles.TabIndex = 3;
            // 
            // stStatus
            // 
            this.stStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.stStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.stStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stStatus.Location = new System.Drawing.Point(13, 12);
            this.stStatus.Name = "stStatus";
            this.stStatus.Size = new System.Drawing.Size(94, 18);
            this.stStatus.TabIndex = 4;
            this.stStatus.Text = "준비";
            this.stStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCollect
            // 
            this.btnCollect.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCollect.Location = new System.Drawing.Point(208, 128);
            this.btnCollect.Name = "btnCollect";
            this.btnCollect.Size = new System.Drawing.Size(75, 23);
            this.btnCollect.TabIndex = 8;
            this.btnCollect.Text = "수집";
            this.btnCollect.UseVisualStyleBackColor = true;
            this.btnCollect.Click += new System.EventHandler(this.btnCollect_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(289, 128);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "종료";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.dtpEnd);
            this.groupBox1.Controls.Add(this.dtpStart);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(353, 59);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(200, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "~";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(11, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "수집 기간";
            // 
            // dtpEnd
            // 
            this.dtpEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpEnd.Location = new System.Drawing.Point(232, 21);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(98, 21);
            this.dtpEnd.TabIndex = 1;
            this.dtpEnd.ValueChanged += new System.EventHandler(this.dtpEnd_ValueChanged);
            // 
            // dtpStart
            // 
            this.dtpStart.CustomFormat = "";
            this.dtpStart.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpStart.Location = new System.Drawing.Point(86, 21);
            this.dtpStart.Name = "dtpStart";
            this.dtpStart.Size = new System.Drawing.Size(98, 21);
            this.dtpStart.TabIndex = 0;
            this.dtpStart.ValueChanged += new System.EventHandler(this.dtpStart_ValueChanged);
            // 
            // bkReader
            // 
            this.bkReader.WorkerReportsProgress = true;
            this.bkReader.WorkerSupportsCancellation = true;
            this.bkReader.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkReader_DoWork);
            this.bkReader.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bkReader_ProgressChanged);
            this.bkReader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkReader_RunWorkerCompleted);
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(23, 113);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(38, 12);
            this.lb_Msg.TabIndex = 10;
            this.lb_Msg.Text = "label3";
            // 
            // lb_MsgInf
            // 
            this.lb_MsgInf.AutoSize = true;
            this.lb_MsgInf.Location = new System.Drawing.Point(23, 162);
            this.lb_MsgInf.Name = "lb_MsgInf";
            this.lb_MsgInf.Size = new System.Drawing.Size(59, 12);
            this.lb_MsgInf.TabIndex = 11;
            this.lb_MsgInf.Text = "lb_MsgInf";
            // 
            // Form_FTPLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(383, 184);
            this.Controls.Add(this.lb_MsgInf);
            this.Controls.Add(this.lb_Msg);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnCollect);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(399, 223);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(399, 223);
            this.Name = "Form_FTPLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "통신형 운행 데이터 수집";
            this.Load += new System.EventHandler(this.Form_FTPLoad_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ProgressBar progressBarFiles;
        private System.Windows.Forms.Label stStatus;
        private System.Windows.Forms.Button btnCollect;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dtpEnd;
        private System.Windows.Forms.DateTimePicker dtpStart;
        private System.ComponentModel.BackgroundWorker bkReader;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_MsgInf;
    }
}
