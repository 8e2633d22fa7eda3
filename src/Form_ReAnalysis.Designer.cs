namespace thermograph
{
    partial class Form_ReAnalysis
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ReAnalysis));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lb_Pst = new System.Windows.Forms.Label();
            this.lb_NoWProcess = new System.Windows.Forms.Label();
            this.lb_AllFileN = new System.Windows.Forms.Label();
            this.lb_FnshTime = new System.Windows.Forms.Label();
            this.lb_StrTime = new System.Windows.Forms.Label();
            this.progressBarFiles = new System.Windows.Forms.ProgressBar();
            this.bkReader = new System.ComponentModel.BackgroundWorker();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(679, 91);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 91);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(679, 200);
            this.panel2.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Btn_Close);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.lb_Pst);
            this.groupBox1.Controls.Add(this.lb_NoWProcess);
            this.groupBox1.Controls.Add(this.lb_AllFileN);
            this.groupBox1.Controls.Add(this.lb_FnshTime);
            this.groupBox1.Controls.Add(this.lb_StrTime);
            this.groupBox1.Controls.Add(this.progressBarFiles);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(655, 182);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(503, 122);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(118, 42);
            this.Btn_Close.TabIndex = 7;
            this.Btn_Close.Text = "닫    기";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(68, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 12);
            this.label1.TabIndex = 6;
            this.label1.Text = "진행률 :";
            // 
            // lb_Pst
            // 
            this.lb_Pst.AutoSize = true;
            this.lb_Pst.Location = new System.Drawing.Point(604, 26);
            this.lb_Pst.Name = "lb_Pst";
            this.lb_Pst.Size = new System.Drawing.Size(29, 12);
            this.lb_Pst.TabIndex = 5;
            this.lb_Pst.Text = "전체";
            // 
            // lb_NoWProcess
            // 
            this.lb_NoWProcess.AutoSize = true;
            this.lb_NoWProcess.Location = new System.Drawing.Point(68, 133);
            this.lb_NoWProcess.Name = "lb_NoWProcess";
            this.lb_NoWProcess.Size = new System.Drawing.Size(81, 12);
            this.lb_NoWProcess.TabIndex = 4;
            this.lb_NoWProcess.Text = "현재 분석중 : ";
            // 
            // lb_AllFileN
            // 
            this.lb_AllFileN.AutoSize = true;
            this.lb_AllFileN.Location = new System.Drawing.Point(68, 110);
            this.lb_AllFileN.Name = "lb_AllFileN";
            this.lb_AllFileN.Size = new System.Drawing.Size(77, 12);
            this.lb_AllFileN.TabIndex = 3;
            this.lb_AllFileN.Text = "전체 파일수 :";
            // 
            // lb_FnshTime
            // 
            this.lb_FnshTime.AutoSize = true;
            this.lb_FnshTime.Location = new System.Drawing.Point(68, 84);
            this.lb_FnshTime.Name = "lb_FnshTime";
            this.lb_FnshTime.Size = new System.Drawing.Size(93, 12);
            this.lb_FnshTime.TabIndex = 2;
            this.lb_FnshTime.Text = "분석 종료시간 : ";
            // 
            // lb_StrTime
            // 
            this.lb_StrTime.AutoSize = true;
            this.lb_StrTime.Location = new System.Drawing.Point(68, 59);
            this.lb_StrTime.Name = "lb_StrTime";
            this.lb_StrTime.Size = new System.Drawing.Size(93, 12);
            this.lb_StrTime.TabIndex = 1;
            this.lb_StrTime.Text = "분석 시작시간 : ";
            // 
            // progressBarFiles
            // 
            this.progressBarFiles.Location = new System.Drawing.Point(137, 23);
            this.progressBarFiles.Name = "progressBarFiles";
            this.progressBarFiles.Size = new System.Drawing.Size(454, 18);
            this.progressBarFiles.TabIndex = 0;
            // 
            // bkReader
            // 
            this.bkReader.WorkerReportsProgress = true;
            this.bkReader.WorkerSupportsCancellation = true;
            this.bkReader.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkReader_DoWork);
            this.bkReader.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bkReader_ProgressChanged);
            this.bkReader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkReader_RunWorkerCompleted);
            // 
            // Form_ReAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(679, 291);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(695, 342);
            this.MinimizeBox = false;
            this.Name = "Form_ReAnalysis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "운행데이터 재분석";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_ReAnalysis_FormClosed);
            this.Load += new System.EventHandler(this.Form_ReAnalysis_Load);
            this.panel2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lb_NoWProcess;
        private System.Windows.Forms.Label lb_AllFileN;
        private System.Windows.Forms.Label lb_FnshTime;
        private System.Windows.Forms.Label lb_StrTime;
        private System.Windows.Forms.ProgressBar progressBarFiles;
        private System.ComponentModel.BackgroundWorker bkReader;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_Pst;
        private System.Windows.Forms.Button Btn_Close;
    }
}
