namespace thermograph
{
    partial class Form_Parent
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Parent));
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.TSDDB_DataLoad = new System.Windows.Forms.ToolStripDropDownButton();
            this.TSMI_USBDataLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_WIFIDataLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmi_SVFTPDown = new System.Windows.Forms.ToolStripMenuItem();
            this.tsb_CollectAnaly = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_ThermoMonitoring = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.TSDDBtn_ETC = new System.Windows.Forms.ToolStripDropDownButton();
            this.TSM_Report = new System.Windows.Forms.ToolStripMenuItem();
            this.TSM_TSExport = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_FileDelet = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_FPIS = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_DayRpt = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_InterVal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.TSDDBSet = new System.Windows.Forms.ToolStripDropDownButton();
            this.TSMI_DrvLimit = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_ETC = new System.Windows.Forms.ToolStripMenuItem();
            this.TSMI_SERVER = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsb_Ascenter = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_Help = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.TSB_About = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_Home = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabTitle = new System.Windows.Forms.TabControl();
            this.bkWork1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip
            // 
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSDDB_DataLoad,
            this.tsb_CollectAnaly,
            this.toolStripSeparator13,
            this.toolStripButton1,
            this.toolStripSeparator9,
            this.Tsb_ThermoMonitoring,
            this.toolStripSeparator1,
            this.TSDDBtn_ETC,
            this.toolStripSeparator14,
            this.TSDDBSet,
            this.toolStripSeparator10,
            this.tsb_Ascenter,
            this.toolStripSeparator11,
            this.TSB_Help,
            this.toolStripSeparator12,
            this.TSB_About,
            this.toolStripSeparator3,
            this.Tsb_Home});
            this.toolStrip.Location = new System.Drawing.Point(0, 0);
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip.Size = new System.Drawing.Size(1193, 39);
            this.toolStrip.TabIndex = 1;
            this.toolStrip.Text = "ToolStrip";
            // 
            // TSDDB_DataLoad
            // 
            this.TSDDB_DataLoad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_USBDataLoad,
            this.TSMI_WIFIDataLoad,
            this.tsmi_SVFTPDown});
            this.TSDDB_DataLoad.Image = ((System.Drawing.Image)(resources.GetObject("TSDDB_DataLoad.Image")));
            this.TSDDB_DataLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSDDB_DataLoad.Name = "TSDDB_DataLoad";
            this.TSDDB_DataLoad.Size = new System.Drawing.Size(116, 36);
            this.TSDDB_DataLoad.Text = "데이터 수집";
            this.TSDDB_DataLoad.Click += new System.EventHandler(this.TSDDB_DataLoad_Click);
            // 
            // TSMI_USBDataLoad
            // 
            this.TSMI_USBDataLoad.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_USBDataLoad.Image")));
            this.TSMI_USBDataLoad.Name = "TSMI_USBDataLoad";
            this.TSMI_USBDataLoad.Size = new System.Drawing.Size(194, 22);
            this.TSMI_USBDataLoad.Text = "USB 데이터 수집";
            this.TSMI_USBDataLoad.Click += new System.EventHandler(this.TSMI_USBDataLoad_Click);
            // 
            // TSMI_WIFIDataLoad
            // 
            this.TSMI_WIFIDataLoad.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_WIFIDataLoad.Image")));
            this.TSMI_WIFIDataLoad.Name = "TSMI_WIFIDataLoad";
            this.TSMI_WIFIDataLoad.Size = new System.Drawing.Size(194, 22);
            this.TSMI_WIFIDataLoad.Text = "서버데이터 수집";
            this.TSMI_WIFIDataLoad.Click += new System.EventHandler(this.TSMI_WIFIDataLoad_Click);
            // 
            // tsmi_SVFTPDown
            // 
            this.tsmi_SVFTPDown.Image = ((System.Drawing.Image)(resources.GetObject("tsmi_SVFTPDown.Image")));
            this.tsmi_SVFTPDown.Name = "tsmi_SVFTPDown";
            this.tsmi_SVFTPDown.Size = new System.Drawing.Size(194, 22);
            this.tsmi_SVFTPDown.Text = "서버데이터 수집(간편)";
            this.tsmi_SVFTPDown.Click += new System.EventHandler(this.tsmi_SVFTPDown_Click);
            // 
            // tsb_CollectAnaly
            // 
            this.tsb_CollectAnaly.Image = ((System.Drawing.Image)(resources.GetObject("tsb_CollectAnaly.Image")));
            this.tsb_CollectAnaly.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsb_CollectAnaly.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_CollectAnaly.Name = "tsb_CollectAnaly";
            this.tsb_CollectAnaly.Size = new System.Drawing.Size(107, 36);
            this.tsb_CollectAnaly.Text = " 데이터 분석   ";
            this.tsb_CollectAnaly.Click += new System.EventHandler(this.tsb_CollectAnaly_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 39);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(115, 36);
            this.toolStripButton1.Text = "  월간 운행   ";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 39);
            // 
            // Tsb_ThermoMonitoring
            // 
            this.Tsb_ThermoMonitoring.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ThermoMonitoring.Image")));
            this.Tsb_ThermoMonitoring.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ThermoMonitoring.Name = "Tsb_ThermoMonitoring";
            this.Tsb_ThermoMonitoring.Size = new System.Drawing.Size(103, 36);
            this.Tsb_ThermoMonitoring.Text = "일일운행   ";
            this.Tsb_ThermoMonitoring.ToolTipText = "일일운행      ";
            this.Tsb_ThermoMonitoring.Click += new System.EventHandler(this.Tsb_ThermoMonitoring_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // TSDDBtn_ETC
            // 
            this.TSDDBtn_ETC.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSM_Report,
            this.TSM_TSExport,
            this.TSMI_FileDelet,
            this.TSMI_FPIS,
            this.TSMI_DayRpt,
            this.TSMI_InterVal});
            this.TSDDBtn_ETC.Image = ((System.Drawing.Image)(resources.GetObject("TSDDBtn_ETC.Image")));
            this.TSDDBtn_ETC.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSDDBtn_ETC.Name = "TSDDBtn_ETC";
            this.TSDDBtn_ETC.Size = new System.Drawing.Size(128, 36);
            this.TSDDBtn_ETC.Text = "  편 의 기 능  ";
            // 
            // TSM_Report
            // 
            this.TSM_Report.Image = ((System.Drawing.Image)(resources.GetObject("TSM_Report.Image")));
            this.TSM_Report.Name = "TSM_Report";
            this.TSM_Report.Size = new System.Drawing.Size(158, 22);
            this.TSM_Report.Text = "  보  고  서   ";
            this.TSM_Report.Click += new System.EventHandler(this.TSM_Report_Click);
            // 
            // TSM_TSExport
            // 
            this.TSM_TSExport.Image = ((System.Drawing.Image)(resources.GetObject("TSM_TSExport.Image")));
            this.TSM_TSExport.Name = "TSM_TSExport";
            this.TSM_TSExport.Size = new System.Drawing.Size(158, 22);
            this.TSM_TSExport.Text = "  공단 파일변환";
            this.TSM_TSExport.Click += new System.EventHandler(this.TSM_TSExport_Click);
            // 
            // TSMI_FileDelet
            // 
            this.TSMI_FileDelet.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_FileDelet.Image")));
            this.TSMI_FileDelet.Name = "TSMI_FileDelet";
            this.TSMI_FileDelet.Size = new System.Drawing.Size(158, 22);
            this.TSMI_FileDelet.Text = "  파일정리  ";
            this.TSMI_FileDelet.Click += new System.EventHandler(this.TSMI_FileDelet_Click);
            // 
            // TSMI_FPIS
            // 
            this.TSMI_FPIS.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_FPIS.Image")));
            this.TSMI_FPIS.Name = "TSMI_FPIS";
            this.TSMI_FPIS.Size = new System.Drawing.Size(158, 22);
            this.TSMI_FPIS.Text = "  운행실적보고";
            this.TSMI_FPIS.Click += new System.EventHandler(this.TSMI_FPIS_Click);
            // 
            // TSMI_DayRpt
            // 
            this.TSMI_DayRpt.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_DayRpt.Image")));
            this.TSMI_DayRpt.Name = "TSMI_DayRpt";
            this.TSMI_DayRpt.Size = new System.Drawing.Size(158, 22);
            this.TSMI_DayRpt.Text = "  차량 운행일보";
            this.TSMI_DayRpt.Click += new System.EventHandler(this.TSMI_DayRpt_Click);
            // 
            // TSMI_InterVal
            // 
            this.TSMI_InterVal.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_InterVal.Image")));
            this.TSMI_InterVal.Name = "TSMI_InterVal";
            this.TSMI_InterVal.Size = new System.Drawing.Size(158, 22);
            this.TSMI_InterVal.Text = " 차량배차조회";
            this.TSMI_InterVal.Click += new System.EventHandler(this.TSMI_InterVal_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 39);
            // 
            // TSDDBSet
            // 
            this.TSDDBSet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSMI_DrvLimit,
            this.TSMI_ETC,
            this.TSMI_SERVER});
            this.TSDDBSet.Image = ((System.Drawing.Image)(resources.GetObject("TSDDBSet.Image")));
            this.TSDDBSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSDDBSet.Name = "TSDDBSet";
            this.TSDDBSet.Size = new System.Drawing.Size(96, 36);
            this.TSDDBSet.Text = " 설    정";
            this.TSDDBSet.Click += new System.EventHandler(this.TSDDBSet_Click);
            // 
            // TSMI_DrvLimit
            // 
            this.TSMI_DrvLimit.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_DrvLimit.Image")));
            this.TSMI_DrvLimit.Name = "TSMI_DrvLimit";
            this.TSMI_DrvLimit.Size = new System.Drawing.Size(150, 22);
            this.TSMI_DrvLimit.Text = "주행 환경설정";
            this.TSMI_DrvLimit.Click += new System.EventHandler(this.TSMI_DrvLimit_Click);
            // 
            // TSMI_ETC
            // 
            this.TSMI_ETC.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_ETC.Image")));
            this.TSMI_ETC.Name = "TSMI_ETC";
            this.TSMI_ETC.Size = new System.Drawing.Size(150, 22);
            this.TSMI_ETC.Text = "계정 환경설정";
            this.TSMI_ETC.Click += new System.EventHandler(this.TSMI_ETC_Click);
            // 
            // TSMI_SERVER
            // 
            this.TSMI_SERVER.Image = ((System.Drawing.Image)(resources.GetObject("TSMI_SERVER.Image")));
            this.TSMI_SERVER.Name = "TSMI_SERVER";
            this.TSMI_SERVER.Size = new System.Drawing.Size(150, 22);
            this.TSMI_SERVER.Text = "수신서버 선택";
            this.TSMI_SERVER.Click += new System.EventHandler(this.TSMI_SERVER_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 39);
            // 
            // tsb_Ascenter
            // 
            this.tsb_Ascenter.Image = ((System.Drawing.Image)(resources.GetObject("tsb_Ascenter.Image")));
            this.tsb_Ascenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_Ascenter.Name = "tsb_Ascenter";
            this.tsb_Ascenter.Size = new System.Drawing.Size(115, 36);
            this.tsb_Ascenter.Text = "고객센터문의";
            this.tsb_Ascenter.Click += new System.EventHandler(this.tsb_Ascenter_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 39);
            // 
            // TSB_Help
            // 
            this.TSB_Help.Image = ((System.Drawing.Image)(resources.GetObject("TSB_Help.Image")));
            this.TSB_Help.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_Help.Name = "TSB_Help";
            this.TSB_Help.Size = new System.Drawing.Size(107, 36);
            this.TSB_Help.Text = "도  움  말   ";
            this.TSB_Help.Click += new System.EventHandler(this.TSB_Help_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 39);
            // 
            // TSB_About
            // 
            this.TSB_About.Image = ((System.Drawing.Image)(resources.GetObject("TSB_About.Image")));
            this.TSB_About.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TSB_About.Name = "TSB_About";
            this.TSB_About.Size = new System.Drawing.Size(123, 36);
            this.TSB_About.Text = " 시스템 정보   ";
            this.TSB_About.Click += new System.EventHandler(this.TSB_About_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 39);
            // 
            // Tsb_Home
            // 
            this.Tsb_Home.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Home.Image")));
            this.Tsb_Home.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Home.Name = "Tsb_Home";
            this.Tsb_Home.Size = new System.Drawing.Size(103, 36);
            this.Tsb_Home.Text = " 홈페이지  ";
            this.Tsb_Home.Click += new System.EventHandler(this.Tsb_Home_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 556);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip.Size = new System.Drawing.Size(1193, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "StatusStrip";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(40, 17);
            this.toolStripStatusLabel.Text = "Status";
            // 
            // tabTitle
            // 
            this.tabTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.tabTitle.Font = new System.Drawing.Font("Arial", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.tabTitle.Location = new System.Drawing.Point(0, 39);
            this.tabTitle.Name = "tabTitle";
            this.tabTitle.SelectedIndex = 0;
            this.tabTitle.Size = new System.Drawing.Size(1193, 26);
            this.tabTitle.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
            this.tabTitle.TabIndex = 9;
            this.tabTitle.Visible = false;
            this.tabTitle.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabTitle_DrawItem);
            this.tabTitle.SelectedIndexChanged += new System.EventHandler(this.tabTitle_SelectedIndexChanged);
            this.tabTitle.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.tabTitle_ControlAdded);
            this.tabTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tabTitle_MouseDown);
            // 
            // bkWork1
            // 
            this.bkWork1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkWork1_DoWork);
            this.bkWork1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bkWork1_ProgressChanged);
            this.bkWork1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkWork1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_Parent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1193, 578);
            this.Controls.Add(this.tabTitle);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "Form_Parent";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form_Parent";
            this.Activated += new System.EventHandler(this.Form_Parent_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Parent_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Parent_FormClosed);
            this.Load += new System.EventHandler(this.Form_Parent_Load);
            this.Validated += new System.EventHandler(this.Form_Parent_Validated);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
