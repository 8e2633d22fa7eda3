namespace thermograph
{
    partial class Form_Day
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.dgvLoadDrive = new System.Windows.Forms.DataGridView();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.dtpDays = new System.Windows.Forms.DateTimePicker();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.stStatus = new System.Windows.Forms.Label();
            this.progressBarFiles = new System.Windows.Forms.ProgressBar();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.tabDetail = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabDriveDetail = new System.Windows.Forms.TabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.LV_SudenStop = new System.Windows.Forms.ListView();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lb__SudenStop = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.lb_QStart = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.LV_QStart = new System.Windows.Forms.ListView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.lb_Idling = new System.Windows.Forms.Label();
            this.LV_Idling = new System.Windows.Forms.ListView();
            this.panel7 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.lb_LongOvrspd = new System.Windows.Forms.Label();
            this.LV_LongOvrSpd = new System.Windows.Forms.ListView();
            this.panel6 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.lb_Overspd = new System.Windows.Forms.Label();
            this.LV_OverSpd = new System.Windows.Forms.ListView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.LV_DrvList = new System.Windows.Forms.ListView();
            this.panel18 = new System.Windows.Forms.Panel();
            this.lb_FileName = new System.Windows.Forms.Label();
            this.lb_DrvDay = new System.Windows.Forms.Label();
            this.lb_Model = new System.Windows.Forms.Label();
            this.lb_DrvNum = new System.Windows.Forms.Label();
            this.lb_CarName = new System.Windows.Forms.Label();
            this.lb_Type = new System.Windows.Forms.Label();
            this.lb_PlateNo = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbCourse = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Lv_List = new System.Windows.Forms.ListView();
            this.Lv_ListDetail = new System.Windows.Forms.ListView();
            this.WebDrive = new System.Windows.Forms.WebBrowser();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnCourseExport = new System.Windows.Forms.Button();
            this.dgvCourseDtl = new System.Windows.Forms.DataGridView();
            this.clmCourseCorpNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCourseRootNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCourseSubNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCourseName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCourseGPS_X = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCourseGPS_Y = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCourseTemp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.trackChart = new System.Windows.Forms.TrackBar();
            this.chkAllData = new System.Windows.Forms.CheckBox();
            this.bkResearchWork = new System.ComponentModel.BackgroundWorker();
            this.PN_Load = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.PN_Load2 = new System.Windows.Forms.Panel();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.panelStatus = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.tChart1 = new Steema.TeeChart.TChart();
            this.line1 = new Steema.TeeChart.Styles.Line();
            this.line2 = new Steema.TeeChart.Styles.Line();
            this.axis1 = new Steema.TeeChart.Axis();
            this.axis2 = new Steema.TeeChart.Axis();
            this.cursorTool1 = new Steema.TeeChart.Tools.CursorTool();
            this.cursorTool2 = new Steema.TeeChart.Tools.CursorTool();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.Btn_T3_Add = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.Btn_T3_Del = new System.Windows.Forms.Button();
            this.Btn_T3_Save = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.tbGPSY = new System.Windows.Forms.TextBox();
            this.tbName = new System.Windows.Forms.TextBox();
            this.tbGPSX = new System.Windows.Forms.TextBox();
            this.LV_CouseAddList = new System.Windows.Forms.ListView();
            this.tbLyOutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.LV_CruzName = new System.Windows.Forms.ListView();
            this.panel24 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.BTN_ADDP2 = new System.Windows.Forms.Button();
            this.BTN_ADDP1 = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.TB_ADD22 = new System.Windows.Forms.TextBox();
            this.TB_ADD12 = new System.Windows.Forms.TextBox();
            this.TB_ADD21 = new System.Windows.Forms.TextBox();
            this.TB_ADD11 = new System.Windows.Forms.TextBox();
            this.TB_ADD20 = new System.Windows.Forms.TextBox();
            this.TB_ADD10 = new System.Windows.Forms.TextBox();
            this.Btn_NewCruzCacle = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.panel26 = new System.Windows.Forms.Panel();
            this.Btn_CrzSave = new System.Windows.Forms.Button();
            this.lb_CruzAddMsg = new System.Windows.Forms.Label();
            this.Btn_NewCruz = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.TB_CrzName = new System.Windows.Forms.TextBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.LV_CruzInf = new System.Windows.Forms.ListView();
            this.panel28 = new System.Windows.Forms.Panel();
            this.LV_CruzDB = new System.Windows.Forms.ListView();
            this.panel29 = new System.Windows.Forms.Panel();
            this.BTN_CruzAdd = new System.Windows.Forms.Button();
            this.RB_500M = new System.Windows.Forms.RadioButton();
            this.RB_100M = new System.Windows.Forms.RadioButton();
            this.RB_50M = new System.Windows.Forms.RadioButton();
            this.BTN_AlysisHelpMsg = new System.Windows.Forms.Button();
            this.webCruz = new System.Windows.Forms.WebBrowser();
            this.PN_CruzInQuire = new System.Windows.Forms.Panel();
            this.LV_CruzList = new System.Windows.Forms.ListView();
            this.panel30 = new System.Windows.Forms.Panel();
            this.lb_CruzDeatilMsg = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.LV_CruzName_Analy = new System.Windows.Forms.ListView();
            this.panel33 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.panel36 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panel37 = new System.Windows.Forms.Panel();
            this.bkReader = new System.ComponentModel.BackgroundWorker();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.lb_Download = new System.Windows.Forms.Label();
            this.prgb_Download = new System.Windows.Forms.ProgressBar();
            this.label4 = new System.Windows.Forms.Label();
            this.lb_MsgData = new System.Windows.Forms.Label();
            this.BTN_EXPORT_EXCEL = new System.Windows.Forms.Button();
            this.tableLayoutPanel3.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabDetail.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabDriveDetail.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panel10.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel9.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel7.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.PN_Load.SuspendLayout();
            this.PN_Load2.SuspendLayout();
            this.tabPage9.SuspendLayout();
            this.panelStatus.SuspendLayout();
            this.tabPage11.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel22.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tbLyOutPanel.SuspendLayout();
            this.panel24.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.panel25.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel29.SuspendLayout();
            this.PN_CruzInQuire.SuspendLayout();
            this.panel30.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel33.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage10.SuspendLayout();
            this.tabPage12.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel39.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadDrive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCourseDtl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackChart)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.splitContainer1, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1264, 761);
            this.tableLayoutPanel3.TabIndex = 1;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // dgvLoadDrive
            // 
            this.dgvLoadDrive.AllowUserToAddRows = false;
            this.dgvLoadDrive.AllowUserToDeleteRows = false;
            this.dgvLoadDrive.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLoadDrive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLoadDrive.Name = "dgvLoadDrive";
            this.dgvLoadDrive.ReadOnly = true;
            this.dgvLoadDrive.RowTemplate.Height = 23;
            this.dgvLoadDrive.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLoadDrive.TabIndex = 0;
            this.dgvLoadDrive.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLoadDrive_CellMouseClick);
            this.dgvLoadDrive.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvLoadDrive_CellMouseDoubleClick);
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tableLayoutPanel17);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabDetail);
            this.splitContainer1.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer1_Panel2_Paint);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(1258, 715);
            this.splitContainer1.SplitterDistance = 230;
            this.splitContainer1.TabIndex = 1;
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.Size = new System.Drawing.Size(230, 715);
            this.tableLayoutPanel17.TabIndex = 0;
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.RowCount = 2;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel17.Paint += new System.Windows.Forms.PaintEventHandler(this.tableLayoutPanel17_Paint);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel39, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.TabIndex = 0;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 510F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dtpDays);
            this.panel1.Controls.Add(this.btnPrev);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.BTN_EXPORT_EXCEL);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 0;
            // 
            // btnUpdate
            // 
            this.btnUpdate.Location = new System.Drawing.Point(294, 6);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(100, 25);
            this.btnUpdate.TabIndex = 3;
            this.btnUpdate.Text = "데이터 수집";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // dtpDays
            // 
            this.dtpDays.Location = new System.Drawing.Point(6, 8);
            this.dtpDays.Name = "dtpDays";
            this.dtpDays.Size = new System.Drawing.Size(170, 21);
            this.dtpDays.TabIndex = 0;
            this.dtpDays.ValueChanged += new System.EventHandler(this.dtpDays_ValueChanged);
            // 
            // btnPrev
            // 
            this.btnPrev.Location = new System.Drawing.Point(182, 6);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(50, 25);
            this.btnPrev.TabIndex = 1;
            this.btnPrev.Text = "이전";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(236, 6);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(50, 25);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "다음";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // stStatus
            // 
            this.stStatus.AutoSize = true;
            this.stStatus.Location = new System.Drawing.Point(280, 13);
            this.stStatus.Name = "stStatus";
            this.stStatus.TabIndex = 3;
            this.stStatus.Text = "";
            // 
            // progressBarFiles
            // 
            this.progressBarFiles.Location = new System.Drawing.Point(600, 9);
            this.progressBarFiles.Name = "progressBarFiles";
            this.progressBarFiles.Size = new System.Drawing.Size(160, 20);
            this.progressBarFiles.TabIndex = 5;
            this.progressBarFiles.Visible = false;
            // 
            // progressBar2
            // 
            this.progressBar2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar2.Location = new System.Drawing.Point(600, 9);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(160, 20);
            this.progressBar2.TabIndex = 4;
            // 
            // tabDetail
            // 
            this.tabDetail.Controls.Add(this.tabPage6);
            this.tabDetail.Controls.Add(this.tabPage3);
            this.tabDetail.Controls.Add(this.tabPage9);
            this.tabDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetail.Name = "tabDetail";
            this.tabDetail.SelectedIndex = 0;
            this.tabDetail.Size = new System.Drawing.Size(1024, 715);
            this.tabDetail.TabIndex = 0;
            this.tabDetail.SelectedIndexChanged += new System.EventHandler(this.tabDetail_SelectedIndexChanged);
            this.tabDetail.TabIndexChanged += new System.EventHandler(this.tabDetail_TabIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tabDriveDetail);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(1017, 690);
            this.tabPage3.Text = "운행상세";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabDriveDetail
            // 
            this.tabDriveDetail.Controls.Add(this.tabPage5);
            this.tabDriveDetail.Controls.Add(this.tabPage1);
            this.tabDriveDetail.Controls.Add(this.tabPage11);
            this.tabDriveDetail.Controls.Add(this.tabPage2);
            this.tabDriveDetail.Controls.Add(this.tabPage4);
            this.tabDriveDetail.Controls.Add(this.tabPage7);
            this.tabDriveDetail.Controls.Add(this.tabPage8);
            this.tabDriveDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDriveDetail.Name = "tabDriveDetail";
            this.tabDriveDetail.SelectedIndex = 0;
            this.tabDriveDetail.Size = new System.Drawing.Size(1011, 684);
            this.tabDriveDetail.TabIndex = 0;
            this.tabDriveDetail.SelectedIndexChanged += new System.EventHandler(this.tabDriveDetail_SelectedIndexChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.tableLayoutPanel1);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(1017, 690);
            this.tabPage6.Text = "운행정보";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1011, 684);
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Controls.Add(this.panel3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel4, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.Size = new System.Drawing.Size(745, 678);
            this.tableLayoutPanel4.TabIndex = 1;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.tableLayoutPanel6);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(739, 333);
            this.panel4.TabIndex = 1;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Controls.Add(this.panel9, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.panel10, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.lb_MsgData, 2, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.Size = new System.Drawing.Size(739, 333);
            this.tableLayoutPanel6.TabIndex = 0;
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.tableLayoutPanel12);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(240, 327);
            this.panel10.TabIndex = 1;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.Controls.Add(this.panel12, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.panel17, 0, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.Size = new System.Drawing.Size(240, 327);
            this.tableLayoutPanel12.TabIndex = 0;
            this.tableLayoutPanel12.ColumnCount = 1;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.LV_SudenStop);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(234, 295);
            this.panel17.TabIndex = 1;
            // 
            // LV_SudenStop
            // 
            this.LV_SudenStop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_SudenStop.FullRowSelect = true;
            this.LV_SudenStop.GridLines = true;
            this.LV_SudenStop.HideSelection = false;
            this.LV_SudenStop.MultiSelect = false;
            this.LV_SudenStop.Name = "LV_SudenStop";
            this.LV_SudenStop.Size = new System.Drawing.Size(234, 295);
            this.LV_SudenStop.TabIndex = 0;
            this.LV_SudenStop.UseCompatibleStateImageBehavior = false;
            this.LV_SudenStop.View = System.Windows.Forms.View.Details;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.lb__SudenStop);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Name = "panel12";
            this.panel12.TabIndex = 0;
            // 
            // lb__SudenStop
            // 
            this.lb__SudenStop.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lb__SudenStop.Location = new System.Drawing.Point(0, 2);
            this.lb__SudenStop.Name = "lb__SudenStop";
            this.lb__SudenStop.Size = new System.Drawing.Size(150, 20);
            this.lb__SudenStop.TabIndex = 0;
            this.lb__SudenStop.Text = "급제동";
            this.lb__SudenStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.tableLayoutPanel11);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(240, 327);
            this.panel9.TabIndex = 0;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.Controls.Add(this.panel13, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.panel11, 0, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.Size = new System.Drawing.Size(240, 327);
            this.tableLayoutPanel11.TabIndex = 0;
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.lb_QStart);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Name = "panel13";
            this.panel13.TabIndex = 0;
            // 
            // lb_QStart
            // 
            this.lb_QStart.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lb_QStart.Location = new System.Drawing.Point(0, 2);
            this.lb_QStart.Name = "lb_QStart";
            this.lb_QStart.Size = new System.Drawing.Size(150, 20);
            this.lb_QStart.TabIndex = 0;
            this.lb_QStart.Text = "급가속";
            this.lb_QStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.LV_QStart);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(234, 295);
            this.panel11.TabIndex = 1;
            // 
            // LV_QStart
            // 
            this.LV_QStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_QStart.FullRowSelect = true;
            this.LV_QStart.GridLines = true;
            this.LV_QStart.HideSelection = false;
            this.LV_QStart.MultiSelect = false;
            this.LV_QStart.Name = "LV_QStart";
            this.LV_QStart.Size = new System.Drawing.Size(234, 295);
            this.LV_QStart.TabIndex = 0;
            this.LV_QStart.UseCompatibleStateImageBehavior = false;
            this.LV_QStart.View = System.Windows.Forms.View.Details;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tableLayoutPanel7);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(739, 333);
            this.panel3.TabIndex = 0;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.Controls.Add(this.panel6, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.panel7, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.panel8, 2, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.Size = new System.Drawing.Size(739, 333);
            this.tableLayoutPanel7.TabIndex = 0;
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.tableLayoutPanel10);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(241, 327);
            this.panel8.TabIndex = 2;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.Controls.Add(this.panel16, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.LV_Idling, 0, 1);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.Size = new System.Drawing.Size(241, 327);
            this.tableLayoutPanel10.TabIndex = 0;
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.lb_Idling);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Name = "panel16";
            this.panel16.TabIndex = 0;
            // 
            // lb_Idling
            // 
            this.lb_Idling.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lb_Idling.Location = new System.Drawing.Point(0, 2);
            this.lb_Idling.Name = "lb_Idling";
            this.lb_Idling.Size = new System.Drawing.Size(150, 20);
            this.lb_Idling.TabIndex = 0;
            this.lb_Idling.Text = "공회전";
            this.lb_Idling.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LV_Idling
            // 
            this.LV_Idling.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_Idling.FullRowSelect = true;
            this.LV_Idling.GridLines = true;
            this.LV_Idling.HideSelection = false;
            this.LV_Idling.MultiSelect = false;
            this.LV_Idling.Name = "LV_Idling";
            this.LV_Idling.Size = new System.Drawing.Size(235, 295);
            this.LV_Idling.TabIndex = 1;
            this.LV_Idling.UseCompatibleStateImageBehavior = false;
            this.LV_Idling.View = System.Windows.Forms.View.Details;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.tableLayoutPanel9);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(240, 327);
            this.panel7.TabIndex = 1;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.Controls.Add(this.panel15, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.LV_LongOvrSpd, 0, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.Size = new System.Drawing.Size(240, 327);
            this.tableLayoutPanel9.TabIndex = 0;
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.lb_LongOvrspd);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Name = "panel15";
            this.panel15.TabIndex = 0;
            // 
            // lb_LongOvrspd
            // 
            this.lb_LongOvrspd.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lb_LongOvrspd.Location = new System.Drawing.Point(0, 2);
            this.lb_LongOvrspd.Name = "lb_LongOvrspd";
            this.lb_LongOvrspd.Size = new System.Drawing.Size(150, 20);
            this.lb_LongOvrspd.TabIndex = 0;
            this.lb_LongOvrspd.Text = "장기과속";
            this.lb_LongOvrspd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LV_LongOvrSpd
            // 
            this.LV_LongOvrSpd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_LongOvrSpd.FullRowSelect = true;
            this.LV_LongOvrSpd.GridLines = true;
            this.LV_LongOvrSpd.HideSelection = false;
            this.LV_LongOvrSpd.MultiSelect = false;
            this.LV_LongOvrSpd.Name = "LV_LongOvrSpd";
            this.LV_LongOvrSpd.Size = new System.Drawing.Size(234, 295);
            this.LV_LongOvrSpd.TabIndex = 1;
            this.LV_LongOvrSpd.UseCompatibleStateImageBehavior = false;
            this.LV_LongOvrSpd.View = System.Windows.Forms.View.Details;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.tableLayoutPanel8);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(240, 327);
            this.panel6.TabIndex = 0;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.Controls.Add(this.panel14, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.LV_OverSpd, 0, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.Size = new System.Drawing.Size(240, 327);
            this.tableLayoutPanel8.TabIndex = 0;
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.lb_Overspd);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Name = "panel14";
            this.panel14.TabIndex = 0;
            // 
            // lb_Overspd
            // 
            this.lb_Overspd.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lb_Overspd.Location = new System.Drawing.Point(0, 2);
            this.lb_Overspd.Name = "lb_Overspd";
            this.lb_Overspd.Size = new System.Drawing.Size(150, 20);
            this.lb_Overspd.TabIndex = 0;
            this.lb_Overspd.Text = "과  속";
            this.lb_Overspd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LV_OverSpd
            // 
            this.LV_OverSpd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_OverSpd.FullRowSelect = true;
            this.LV_OverSpd.GridLines = true;
            this.LV_OverSpd.HideSelection = false;
            this.LV_OverSpd.MultiSelect = false;
            this.LV_OverSpd.Name = "LV_OverSpd";
            this.LV_OverSpd.Size = new System.Drawing.Size(234, 295);
            this.LV_OverSpd.TabIndex = 1;
            this.LV_OverSpd.UseCompatibleStateImageBehavior = false;
            this.LV_OverSpd.View = System.Windows.Forms.View.Details;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.tableLayoutPanel13);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(254, 678);
            this.panel5.TabIndex = 0;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.Controls.Add(this.panel18, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.panel19, 0, 1);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.Size = new System.Drawing.Size(254, 678);
            this.tableLayoutPanel13.TabIndex = 0;
            this.tableLayoutPanel13.ColumnCount = 1;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.RowCount = 2;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 230F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.LV_DrvList);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(248, 442);
            this.panel19.TabIndex = 1;
            // 
            // LV_DrvList
            // 
            this.LV_DrvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_DrvList.FullRowSelect = true;
            this.LV_DrvList.GridLines = true;
            this.LV_DrvList.HideSelection = false;
            this.LV_DrvList.MultiSelect = false;
            this.LV_DrvList.Name = "LV_DrvList";
            this.LV_DrvList.Size = new System.Drawing.Size(248, 442);
            this.LV_DrvList.TabIndex = 0;
            this.LV_DrvList.UseCompatibleStateImageBehavior = false;
            this.LV_DrvList.View = System.Windows.Forms.View.Details;
            this.LV_DrvList.SelectedIndexChanged += new System.EventHandler(this.LV_DrvList_SelectedIndexChanged);
            this.LV_DrvList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.LV_DrvList_ColumnWidthChanging);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label7);
            this.panel18.Controls.Add(this.lb_DrvDay);
            this.panel18.Controls.Add(this.lb_FileName);
            this.panel18.Controls.Add(this.lb_Model);
            this.panel18.Controls.Add(this.lb_PlateNo);
            this.panel18.Controls.Add(this.lb_Type);
            this.panel18.Controls.Add(this.lb_CarName);
            this.panel18.Controls.Add(this.lb_DrvNum);
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Name = "panel18";
            this.panel18.TabIndex = 0;
            // 
            // lb_FileName
            // 
            this.lb_FileName.AutoSize = true;
            this.lb_FileName.Location = new System.Drawing.Point(8, 56);
            this.lb_FileName.Name = "lb_FileName";
            this.lb_FileName.TabIndex = 2;
            this.lb_FileName.Text = "파 일 명";
            // 
            // lb_DrvDay
            // 
            this.lb_DrvDay.AutoSize = true;
            this.lb_DrvDay.Location = new System.Drawing.Point(8, 34);
            this.lb_DrvDay.Name = "lb_DrvDay";
            this.lb_DrvDay.TabIndex = 1;
            this.lb_DrvDay.Text = "운 행 일";
            // 
            // lb_Model
            // 
            this.lb_Model.AutoSize = true;
            this.lb_Model.Location = new System.Drawing.Point(8, 78);
            this.lb_Model.Name = "lb_Model";
            this.lb_Model.TabIndex = 3;
            this.lb_Model.Text = "모 델 명";
            // 
            // lb_DrvNum
            // 
            this.lb_DrvNum.AutoSize = true;
            this.lb_DrvNum.Location = new System.Drawing.Point(8, 166);
            this.lb_DrvNum.Name = "lb_DrvNum";
            this.lb_DrvNum.TabIndex = 7;
            this.lb_DrvNum.Text = "운전자번호";
            // 
            // lb_CarName
            // 
            this.lb_CarName.AutoSize = true;
            this.lb_CarName.Location = new System.Drawing.Point(8, 144);
            this.lb_CarName.Name = "lb_CarName";
            this.lb_CarName.TabIndex = 6;
            this.lb_CarName.Text = "차 량 명";
            // 
            // lb_Type
            // 
            this.lb_Type.AutoSize = true;
            this.lb_Type.Location = new System.Drawing.Point(8, 122);
            this.lb_Type.Name = "lb_Type";
            this.lb_Type.TabIndex = 5;
            this.lb_Type.Text = "차량유형";
            // 
            // lb_PlateNo
            // 
            this.lb_PlateNo.AutoSize = true;
            this.lb_PlateNo.Location = new System.Drawing.Point(8, 100);
            this.lb_PlateNo.Name = "lb_PlateNo";
            this.lb_PlateNo.TabIndex = 4;
            this.lb_PlateNo.Text = "차량번호";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(8, 8);
            this.label7.Name = "label7";
            this.label7.TabIndex = 0;
            this.label7.Text = "차량 정보";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.tableLayoutPanel5);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Text = "궤적정보";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.TabIndex = 0;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panelStatus);
            this.panel2.Controls.Add(this.WebDrive);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Name = "panel2";
            this.panel2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Lv_ListDetail);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(224, 352);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "운행 목록";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Lv_List);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(224, 351);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "차량 목록";
            // 
            // cbCourse
            // 
            this.cbCourse.FormattingEnabled = true;
            this.cbCourse.Location = new System.Drawing.Point(74, 8);
            this.cbCourse.Name = "cbCourse";
            this.cbCourse.Size = new System.Drawing.Size(200, 20);
            this.cbCourse.TabIndex = 1;
            this.cbCourse.SelectedIndexChanged += new System.EventHandler(this.cbCourse_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 12);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "노선 선택";
            // 
            // Lv_List
            // 
            this.Lv_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lv_List.FullRowSelect = true;
            this.Lv_List.GridLines = true;
            this.Lv_List.HideSelection = false;
            this.Lv_List.MultiSelect = false;
            this.Lv_List.Name = "Lv_List";
            this.Lv_List.Size = new System.Drawing.Size(218, 332);
            this.Lv_List.TabIndex = 0;
            this.Lv_List.UseCompatibleStateImageBehavior = false;
            this.Lv_List.View = System.Windows.Forms.View.Details;
            this.Lv_List.Click += new System.EventHandler(this.Lv_List_Click);
            this.Lv_List.SelectedIndexChanged += new System.EventHandler(this.Lv_List_SelectedIndexChanged);
            this.Lv_List.ChangeUICues += new System.Windows.Forms.UICuesEventHandler(this.Lv_List_ChangeUICues);
            this.Lv_List.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.Lv_List_ColumnWidthChanging);
            // 
            // Lv_ListDetail
            // 
            this.Lv_ListDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lv_ListDetail.FullRowSelect = true;
            this.Lv_ListDetail.GridLines = true;
            this.Lv_ListDetail.HideSelection = false;
            this.Lv_ListDetail.MultiSelect = false;
            this.Lv_ListDetail.Name = "Lv_ListDetail";
            this.Lv_ListDetail.Size = new System.Drawing.Size(218, 333);
            this.Lv_ListDetail.TabIndex = 0;
            this.Lv_ListDetail.UseCompatibleStateImageBehavior = false;
            this.Lv_ListDetail.View = System.Windows.Forms.View.Details;
            this.Lv_ListDetail.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Lv_ListDetail_MouseClick);
            this.Lv_ListDetail.SelectedIndexChanged += new System.EventHandler(this.Lv_ListDetail_SelectedIndexChanged);
            this.Lv_ListDetail.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.Lv_ListDetail_ColumnWidthChanging);
            // 
            // WebDrive
            // 
            this.WebDrive.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WebDrive.MinimumSize = new System.Drawing.Size(20, 20);
            this.WebDrive.Name = "WebDrive";
            this.WebDrive.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tChart1);
            this.tabPage1.Controls.Add(this.trackChart);
            this.tabPage1.Controls.Add(this.chkAllData);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Text = "운행차트";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvCourseDtl);
            this.groupBox3.Controls.Add(this.btnCourseExport);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabIndex = 0;
            this.groupBox3.Text = "코스 정보";
            // 
            // btnCourseExport
            // 
            this.btnCourseExport.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnCourseExport.Name = "btnCourseExport";
            this.btnCourseExport.Size = new System.Drawing.Size(400, 28);
            this.btnCourseExport.TabIndex = 1;
            this.btnCourseExport.Text = "내보내기";
            this.btnCourseExport.UseVisualStyleBackColor = true;
            // 
            // dgvCourseDtl
            // 
            this.dgvCourseDtl.AllowUserToAddRows = false;
            this.dgvCourseDtl.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCourseDtl.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmCourseCorpNO,
            this.clmCourseRootNo,
            this.clmCourseSubNo,
            this.clmCourseName,
            this.clmCourseGPS_X,
            this.clmCourseGPS_Y,
            this.clmCourseTemp,
            this.Column5});
            this.dgvCourseDtl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCourseDtl.Name = "dgvCourseDtl";
            this.dgvCourseDtl.RowTemplate.Height = 23;
            this.dgvCourseDtl.TabIndex = 0;
            // 
            // clmCourseCorpNO
            // 
            this.clmCourseCorpNO.HeaderText = "업체번호";
            this.clmCourseCorpNO.Name = "clmCourseCorpNO";
            // 
            // clmCourseRootNo
            // 
            this.clmCourseRootNo.HeaderText = "노선번호";
            this.clmCourseRootNo.Name = "clmCourseRootNo";
            // 
            // clmCourseSubNo
            // 
            this.clmCourseSubNo.HeaderText = "순번";
            this.clmCourseSubNo.Name = "clmCourseSubNo";
            // 
            // clmCourseName
            // 
            this.clmCourseName.HeaderText = "지점명";
            this.clmCourseName.Name = "clmCourseName";
            // 
            // clmCourseGPS_X
            // 
            this.clmCourseGPS_X.HeaderText = "위도(GPS X)";
            this.clmCourseGPS_X.Name = "clmCourseGPS_X";
            // 
            // clmCourseGPS_Y
            // 
            this.clmCourseGPS_Y.HeaderText = "경도(GPS Y)";
            this.clmCourseGPS_Y.Name = "clmCourseGPS_Y";
            // 
            // clmCourseTemp
            // 
            this.clmCourseTemp.HeaderText = "비고";
            this.clmCourseTemp.Name = "clmCourseTemp";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "예비";
            this.Column5.Name = "Column5";
            // 
            // trackChart
            // 
            this.trackChart.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.trackChart.Maximum = 1;
            this.trackChart.Minimum = 1;
            this.trackChart.Name = "trackChart";
            this.trackChart.Size = new System.Drawing.Size(700, 45);
            this.trackChart.TabIndex = 1;
            this.trackChart.Value = 1;
            this.trackChart.Scroll += new System.EventHandler(this.trackChart_Scroll);
            // 
            // chkAllData
            // 
            this.chkAllData.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkAllData.Name = "chkAllData";
            this.chkAllData.Size = new System.Drawing.Size(700, 20);
            this.chkAllData.TabIndex = 2;
            this.chkAllData.Text = "전체 데이터 보기(10초 단위)";
            this.chkAllData.UseVisualStyleBackColor = true;
            // 
            // bkResearchWork
            // 
            this.bkResearchWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkResearchWork_DoWork);
            this.bkResearchWork.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bkResearchWork_ProgressChanged);
            this.bkResearchWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkResearchWork_RunWorkerCompleted);
            // 
            // PN_Load
            // 
            this.PN_Load.Controls.Add(this.PN_Load2);
            this.PN_Load.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.PN_Load.BackColor = System.Drawing.Color.White;
            this.PN_Load.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PN_Load.Location = new System.Drawing.Point(432, 315);
            this.PN_Load.Name = "PN_Load";
            this.PN_Load.Size = new System.Drawing.Size(400, 130);
            this.PN_Load.TabIndex = 0;
            this.PN_Load.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(76, 54);
            this.label6.Name = "label6";
            this.label6.TabIndex = 5;
            this.label6.Text = "";
            // 
            // PN_Load2
            // 
            this.PN_Load2.Controls.Add(this.lb_Msg);
            this.PN_Load2.Controls.Add(this.progressBar1);
            this.PN_Load2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PN_Load2.Name = "PN_Load2";
            this.PN_Load2.Padding = new System.Windows.Forms.Padding(10);
            this.PN_Load2.TabIndex = 0;
            this.PN_Load2.Paint += new System.Windows.Forms.PaintEventHandler(this.PN_Load2_Paint);
            // 
            // lb_Msg
            // 
            this.lb_Msg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_Msg.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.TabIndex = 0;
            this.lb_Msg.Text = "운행정보를 불러오고 있습니다.";
            this.lb_Msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lb_Msg.Click += new System.EventHandler(this.lb_Msg_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(378, 20);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 1;
            // 
            // tabPage9
            // 
            this.tabPage9.Controls.Add(this.dgvLoadDrive);
            this.tabPage9.Name = "tabPage9";
            this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage9.Text = "운행데이터";
            this.tabPage9.UseVisualStyleBackColor = true;
            // 
            // panelStatus
            // 
            this.panelStatus.Controls.Add(this.label1);
            this.panelStatus.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panelStatus.BackColor = System.Drawing.Color.White;
            this.panelStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelStatus.Location = new System.Drawing.Point(300, 250);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(360, 60);
            this.panelStatus.TabIndex = 0;
            this.panelStatus.Visible = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "지도를 불러오고 있습니다. 잠시만 기다려 주세요.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabPage11
            // 
            this.tabPage11.Controls.Add(this.webCruz);
            this.tabPage11.Controls.Add(this.panel30);
            this.tabPage11.Controls.Add(this.PN_CruzInQuire);
            this.tabPage11.Name = "tabPage11";
            this.tabPage11.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage11.Size = new System.Drawing.Size(1004, 659);
            this.tabPage11.Text = "운행경로조회";
            this.tabPage11.UseVisualStyleBackColor = true;
            // 
            // tChart1
            // 
            this.tChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tChart1.Name = "tChart1";
            this.tChart1.Page.MaxPointsPerPage = 600;
            this.tChart1.TabIndex = 0;
            this.tChart1.Series.Add(this.line1);
            this.tChart1.Series.Add(this.line2);
            this.tChart1.Tools.Add(this.cursorTool1);
            this.tChart1.Tools.Add(this.cursorTool2);
            this.tChart1.Click += new System.EventHandler(this.tChart1_Click);
            this.tChart1.CursorChanged += new System.EventHandler(this.tChart1_CursorChanged);
            this.tChart1.AfterDraw += new Steema.TeeChart.PaintChartEventHandler(this.tChart1_AfterDraw);
            this.tChart1.Scroll += new System.EventHandler(this.tChart1_Scroll);
            this.tChart1.ClickAxis += new System.Windows.Forms.MouseEventHandler(this.tChart1_ClickAxis);
            this.tChart1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tChart1_MouseMove);
            // 
            // line1
            // 
            this.line1.Color = System.Drawing.Color.Red;
            // 
            // line2
            // 
            this.line2.Color = System.Drawing.Color.Blue;
            this.line2.CustomVertAxis = this.axis1;
            // 
            // axis1
            // 
            // 
            // axis2
            // 
            // 
            // cursorTool1
            // 
            this.cursorTool1.Color = System.Drawing.Color.Gray;
            this.cursorTool1.GetAxisRect += new Steema.TeeChart.Tools.CursorGetAxisRectEventHandler(this.cursorTool1_GetAxisRect);
            this.cursorTool1.Change += new Steema.TeeChart.Tools.CursorChangeEventHandler(this.cursorTool1_Change);
            // 
            // cursorTool2
            // 
            this.cursorTool2.Color = System.Drawing.Color.Gray;
            this.cursorTool2.Change += new Steema.TeeChart.Tools.CursorChangeEventHandler(this.cursorTool2_Change);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tbLyOutPanel);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1004, 659);
            this.tabPage2.Text = "운행코스관리";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox3);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Text = "배차(목적지)관리";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tabPage7
            // 
            this.tabPage7.Controls.Add(this.tableLayoutPanel14);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(1004, 659);
            this.tabPage7.Text = "경로(목적지)등록";
            this.tabPage7.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.Controls.Add(this.panel20, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.panel21, 1, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.Size = new System.Drawing.Size(998, 653);
            this.tableLayoutPanel14.TabIndex = 0;
            this.tableLayoutPanel14.ColumnCount = 2;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 330F));
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.webBrowser1);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Name = "panel20";
            this.panel20.TabIndex = 0;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.TabIndex = 0;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.panel22);
            this.panel21.Controls.Add(this.panel23);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(324, 647);
            this.panel21.TabIndex = 1;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.groupBox4);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(324, 150);
            this.panel23.TabIndex = 1;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.LV_CouseAddList);
            this.panel22.Controls.Add(this.label20);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(324, 497);
            this.panel22.TabIndex = 0;
            // 
            // label20
            // 
            this.label20.Dock = System.Windows.Forms.DockStyle.Top;
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(324, 22);
            this.label20.TabIndex = 1;
            this.label20.Text = "등록 지점 목록";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Btn_T3_Add
            // 
            this.Btn_T3_Add.Location = new System.Drawing.Point(10, 110);
            this.Btn_T3_Add.Name = "Btn_T3_Add";
            this.Btn_T3_Add.Size = new System.Drawing.Size(120, 25);
            this.Btn_T3_Add.TabIndex = 6;
            this.Btn_T3_Add.Text = "지도 좌표 가져오기";
            this.Btn_T3_Add.UseVisualStyleBackColor = true;
            this.Btn_T3_Add.Click += new System.EventHandler(this.Btn_T3_Add_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.tbName);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.tbGPSX);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.tbGPSY);
            this.groupBox4.Controls.Add(this.Btn_T3_Add);
            this.groupBox4.Controls.Add(this.Btn_T3_Save);
            this.groupBox4.Controls.Add(this.Btn_T3_Del);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabIndex = 0;
            this.groupBox4.Text = "지점 등록";
            // 
            // Btn_T3_Del
            // 
            this.Btn_T3_Del.Location = new System.Drawing.Point(231, 110);
            this.Btn_T3_Del.Name = "Btn_T3_Del";
            this.Btn_T3_Del.Size = new System.Drawing.Size(75, 25);
            this.Btn_T3_Del.TabIndex = 8;
            this.Btn_T3_Del.Text = "삭  제";
            this.Btn_T3_Del.UseVisualStyleBackColor = true;
            this.Btn_T3_Del.Visible = false;
            this.Btn_T3_Del.Click += new System.EventHandler(this.Btn_T3_Del_Click);
            // 
            // Btn_T3_Save
            // 
            this.Btn_T3_Save.Location = new System.Drawing.Point(150, 110);
            this.Btn_T3_Save.Name = "Btn_T3_Save";
            this.Btn_T3_Save.Size = new System.Drawing.Size(75, 25);
            this.Btn_T3_Save.TabIndex = 7;
            this.Btn_T3_Save.Text = "저  장";
            this.Btn_T3_Save.UseVisualStyleBackColor = true;
            this.Btn_T3_Save.Click += new System.EventHandler(this.Btn_T3_Save_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 26);
            this.label17.Name = "label17";
            this.label17.TabIndex = 0;
            this.label17.Text = "지 점 명";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 54);
            this.label18.Name = "label18";
            this.label18.TabIndex = 2;
            this.label18.Text = "위     도";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 82);
            this.label19.Name = "label19";
            this.label19.TabIndex = 4;
            this.label19.Text = "경     도";
            // 
            // tbGPSY
            // 
            this.tbGPSY.Location = new System.Drawing.Point(76, 78);
            this.tbGPSY.Name = "tbGPSY";
            this.tbGPSY.Size = new System.Drawing.Size(230, 21);
            this.tbGPSY.TabIndex = 5;
            // 
            // tbName
            // 
            this.tbName.Location = new System.Drawing.Point(76, 22);
            this.tbName.Name = "tbName";
            this.tbName.Size = new System.Drawing.Size(230, 21);
            this.tbName.TabIndex = 1;
            // 
            // tbGPSX
            // 
            this.tbGPSX.Location = new System.Drawing.Point(76, 50);
            this.tbGPSX.Name = "tbGPSX";
            this.tbGPSX.Size = new System.Drawing.Size(230, 21);
            this.tbGPSX.TabIndex = 3;
            // 
            // LV_CouseAddList
            // 
            this.LV_CouseAddList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_CouseAddList.FullRowSelect = true;
            this.LV_CouseAddList.GridLines = true;
            this.LV_CouseAddList.HideSelection = false;
            this.LV_CouseAddList.MultiSelect = false;
            this.LV_CouseAddList.Name = "LV_CouseAddList";
            this.LV_CouseAddList.Size = new System.Drawing.Size(324, 475);
            this.LV_CouseAddList.TabIndex = 0;
            this.LV_CouseAddList.UseCompatibleStateImageBehavior = false;
            this.LV_CouseAddList.View = System.Windows.Forms.View.Details;
            this.LV_CouseAddList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LV_CouseAddList_MouseDoubleClick);
            // 
            // tbLyOutPanel
            // 
            this.tbLyOutPanel.Controls.Add(this.LV_CruzName, 0, 0);
            this.tbLyOutPanel.Controls.Add(this.panel24, 1, 0);
            this.tbLyOutPanel.Controls.Add(this.panel28, 2, 0);
            this.tbLyOutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbLyOutPanel.Name = "tbLyOutPanel";
            this.tbLyOutPanel.Size = new System.Drawing.Size(998, 653);
            this.tbLyOutPanel.TabIndex = 0;
            this.tbLyOutPanel.ColumnCount = 3;
            this.tbLyOutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tbLyOutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 480F));
            this.tbLyOutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbLyOutPanel.RowCount = 1;
            this.tbLyOutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // LV_CruzName
            // 
            this.LV_CruzName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_CruzName.FullRowSelect = true;
            this.LV_CruzName.GridLines = true;
            this.LV_CruzName.HideSelection = false;
            this.LV_CruzName.MultiSelect = false;
            this.LV_CruzName.Name = "LV_CruzName";
            this.LV_CruzName.Size = new System.Drawing.Size(194, 647);
            this.LV_CruzName.TabIndex = 0;
            this.LV_CruzName.UseCompatibleStateImageBehavior = false;
            this.LV_CruzName.View = System.Windows.Forms.View.Details;
            this.LV_CruzName.Click += new System.EventHandler(this.LV_CruzName_Click);
            this.LV_CruzName.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.LV_CruzName_ColumnWidthChanging);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.tableLayoutPanel15);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(474, 647);
            this.panel24.TabIndex = 1;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.Controls.Add(this.panel25, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.panel27, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.panel29, 0, 2);
            this.tableLayoutPanel15.Controls.Add(this.panel26, 0, 3);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.Size = new System.Drawing.Size(474, 647);
            this.tableLayoutPanel15.TabIndex = 0;
            this.tableLayoutPanel15.ColumnCount = 1;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.RowCount = 4;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 185F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.groupBox5);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel25.Name = "panel25";
            this.panel25.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.TB_CrzName);
            this.groupBox5.Controls.Add(this.Btn_NewCruz);
            this.groupBox5.Controls.Add(this.Btn_NewCruzCacle);
            this.groupBox5.Controls.Add(this.label23);
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.label21);
            this.groupBox5.Controls.Add(this.TB_ADD10);
            this.groupBox5.Controls.Add(this.TB_ADD11);
            this.groupBox5.Controls.Add(this.TB_ADD12);
            this.groupBox5.Controls.Add(this.BTN_ADDP1);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Controls.Add(this.TB_ADD20);
            this.groupBox5.Controls.Add(this.TB_ADD21);
            this.groupBox5.Controls.Add(this.TB_ADD22);
            this.groupBox5.Controls.Add(this.BTN_ADDP2);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabIndex = 0;
            this.groupBox5.Text = "노선 정보";
            // 
            // BTN_ADDP2
            // 
            this.BTN_ADDP2.Location = new System.Drawing.Point(378, 109);
            this.BTN_ADDP2.Name = "BTN_ADDP2";
            this.BTN_ADDP2.Size = new System.Drawing.Size(50, 23);
            this.BTN_ADDP2.TabIndex = 15;
            this.BTN_ADDP2.Text = "지정";
            this.BTN_ADDP2.UseVisualStyleBackColor = true;
            this.BTN_ADDP2.Click += new System.EventHandler(this.BTN_ADDP2_Click);
            // 
            // BTN_ADDP1
            // 
            this.BTN_ADDP1.Location = new System.Drawing.Point(378, 79);
            this.BTN_ADDP1.Name = "BTN_ADDP1";
            this.BTN_ADDP1.Size = new System.Drawing.Size(50, 23);
            this.BTN_ADDP1.TabIndex = 10;
            this.BTN_ADDP1.Text = "지정";
            this.BTN_ADDP1.UseVisualStyleBackColor = true;
            this.BTN_ADDP1.Click += new System.EventHandler(this.BTN_ADDP1_Click);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 84);
            this.label21.Name = "label21";
            this.label21.TabIndex = 6;
            this.label21.Text = "출 발 지";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 114);
            this.label22.Name = "label22";
            this.label22.TabIndex = 11;
            this.label22.Text = "도 착 지";
            // 
            // TB_ADD22
            // 
            this.TB_ADD22.Location = new System.Drawing.Point(294, 110);
            this.TB_ADD22.Name = "TB_ADD22";
            this.TB_ADD22.Size = new System.Drawing.Size(80, 21);
            this.TB_ADD22.TabIndex = 14;
            // 
            // TB_ADD12
            // 
            this.TB_ADD12.Location = new System.Drawing.Point(294, 80);
            this.TB_ADD12.Name = "TB_ADD12";
            this.TB_ADD12.Size = new System.Drawing.Size(80, 21);
            this.TB_ADD12.TabIndex = 9;
            // 
            // TB_ADD21
            // 
            this.TB_ADD21.Location = new System.Drawing.Point(210, 110);
            this.TB_ADD21.Name = "TB_ADD21";
            this.TB_ADD21.Size = new System.Drawing.Size(80, 21);
            this.TB_ADD21.TabIndex = 13;
            // 
            // TB_ADD11
            // 
            this.TB_ADD11.Location = new System.Drawing.Point(210, 80);
            this.TB_ADD11.Name = "TB_ADD11";
            this.TB_ADD11.Size = new System.Drawing.Size(80, 21);
            this.TB_ADD11.TabIndex = 8;
            // 
            // TB_ADD20
            // 
            this.TB_ADD20.Location = new System.Drawing.Point(76, 110);
            this.TB_ADD20.Name = "TB_ADD20";
            this.TB_ADD20.Size = new System.Drawing.Size(130, 21);
            this.TB_ADD20.TabIndex = 12;
            // 
            // TB_ADD10
            // 
            this.TB_ADD10.Location = new System.Drawing.Point(76, 80);
            this.TB_ADD10.Name = "TB_ADD10";
            this.TB_ADD10.Size = new System.Drawing.Size(130, 21);
            this.TB_ADD10.TabIndex = 7;
            // 
            // Btn_NewCruzCacle
            // 
            this.Btn_NewCruzCacle.Enabled = false;
            this.Btn_NewCruzCacle.Location = new System.Drawing.Point(342, 18);
            this.Btn_NewCruzCacle.Name = "Btn_NewCruzCacle";
            this.Btn_NewCruzCacle.Size = new System.Drawing.Size(76, 25);
            this.Btn_NewCruzCacle.TabIndex = 3;
            this.Btn_NewCruzCacle.Text = "취  소";
            this.Btn_NewCruzCacle.UseVisualStyleBackColor = true;
            this.Btn_NewCruzCacle.Click += new System.EventHandler(this.Btn_NewCruzCacle_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 54);
            this.label23.Name = "label23";
            this.label23.TabIndex = 4;
            this.label23.Text = "편집 노선";
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.Btn_CrzSave);
            this.panel26.Controls.Add(this.lb_CruzAddMsg);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel26.Name = "panel26";
            this.panel26.TabIndex = 3;
            // 
            // Btn_CrzSave
            // 
            this.Btn_CrzSave.Location = new System.Drawing.Point(3, 4);
            this.Btn_CrzSave.Name = "Btn_CrzSave";
            this.Btn_CrzSave.Size = new System.Drawing.Size(120, 25);
            this.Btn_CrzSave.TabIndex = 0;
            this.Btn_CrzSave.Text = "노선 저장";
            this.Btn_CrzSave.UseVisualStyleBackColor = true;
            this.Btn_CrzSave.Click += new System.EventHandler(this.Btn_CrzSave_Click);
            // 
            // lb_CruzAddMsg
            // 
            this.lb_CruzAddMsg.AutoSize = true;
            this.lb_CruzAddMsg.ForeColor = System.Drawing.Color.Blue;
            this.lb_CruzAddMsg.Location = new System.Drawing.Point(130, 10);
            this.lb_CruzAddMsg.Name = "lb_CruzAddMsg";
            this.lb_CruzAddMsg.TabIndex = 1;
            this.lb_CruzAddMsg.Text = "";
            // 
            // Btn_NewCruz
            // 
            this.Btn_NewCruz.Location = new System.Drawing.Point(262, 18);
            this.Btn_NewCruz.Name = "Btn_NewCruz";
            this.Btn_NewCruz.Size = new System.Drawing.Size(76, 25);
            this.Btn_NewCruz.TabIndex = 2;
            this.Btn_NewCruz.Text = "신규등록";
            this.Btn_NewCruz.UseVisualStyleBackColor = true;
            this.Btn_NewCruz.Click += new System.EventHandler(this.Btn_NewCruz_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 24);
            this.label25.Name = "label25";
            this.label25.TabIndex = 0;
            this.label25.Text = "노 선 명";
            // 
            // TB_CrzName
            // 
            this.TB_CrzName.Location = new System.Drawing.Point(76, 20);
            this.TB_CrzName.Name = "TB_CrzName";
            this.TB_CrzName.Size = new System.Drawing.Size(180, 21);
            this.TB_CrzName.TabIndex = 1;
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.LV_CruzInf);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(468, 384);
            this.panel27.TabIndex = 1;
            // 
            // LV_CruzInf
            // 
            this.LV_CruzInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_CruzInf.FullRowSelect = true;
            this.LV_CruzInf.GridLines = true;
            this.LV_CruzInf.HideSelection = false;
            this.LV_CruzInf.MultiSelect = false;
            this.LV_CruzInf.Name = "LV_CruzInf";
            this.LV_CruzInf.Size = new System.Drawing.Size(468, 384);
            this.LV_CruzInf.TabIndex = 0;
            this.LV_CruzInf.UseCompatibleStateImageBehavior = false;
            this.LV_CruzInf.View = System.Windows.Forms.View.Details;
            this.LV_CruzInf.DoubleClick += new System.EventHandler(this.LV_CruzInf_DoubleClick);
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.LV_CruzDB);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(312, 647);
            this.panel28.TabIndex = 2;
            // 
            // LV_CruzDB
            // 
            this.LV_CruzDB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_CruzDB.FullRowSelect = true;
            this.LV_CruzDB.GridLines = true;
            this.LV_CruzDB.HideSelection = false;
            this.LV_CruzDB.MultiSelect = false;
            this.LV_CruzDB.Name = "LV_CruzDB";
            this.LV_CruzDB.Size = new System.Drawing.Size(312, 647);
            this.LV_CruzDB.TabIndex = 0;
            this.LV_CruzDB.UseCompatibleStateImageBehavior = false;
            this.LV_CruzDB.View = System.Windows.Forms.View.Details;
            this.LV_CruzDB.DoubleClick += new System.EventHandler(this.LV_CruzDB_DoubleClick);
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.BTN_CruzAdd);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel29.Name = "panel29";
            this.panel29.TabIndex = 2;
            // 
            // BTN_CruzAdd
            // 
            this.BTN_CruzAdd.Location = new System.Drawing.Point(3, 4);
            this.BTN_CruzAdd.Name = "BTN_CruzAdd";
            this.BTN_CruzAdd.Size = new System.Drawing.Size(120, 25);
            this.BTN_CruzAdd.TabIndex = 0;
            this.BTN_CruzAdd.Text = "경유지 추가";
            this.BTN_CruzAdd.UseVisualStyleBackColor = true;
            this.BTN_CruzAdd.Click += new System.EventHandler(this.BTN_CruzAdd_Click);
            // 
            // RB_500M
            // 
            this.RB_500M.AutoSize = true;
            this.RB_500M.Location = new System.Drawing.Point(556, 10);
            this.RB_500M.Name = "RB_500M";
            this.RB_500M.TabIndex = 5;
            this.RB_500M.Text = "시차분석";
            this.RB_500M.UseVisualStyleBackColor = true;
            this.RB_500M.CheckedChanged += new System.EventHandler(this.RB_500M_CheckedChanged);
            // 
            // RB_100M
            // 
            this.RB_100M.AutoSize = true;
            this.RB_100M.Checked = true;
            this.RB_100M.Location = new System.Drawing.Point(456, 10);
            this.RB_100M.Name = "RB_100M";
            this.RB_100M.TabIndex = 4;
            this.RB_100M.TabStop = true;
            this.RB_100M.Text = "일반분석";
            this.RB_100M.UseVisualStyleBackColor = true;
            this.RB_100M.CheckedChanged += new System.EventHandler(this.RB_100M_CheckedChanged);
            // 
            // RB_50M
            // 
            this.RB_50M.AutoSize = true;
            this.RB_50M.Location = new System.Drawing.Point(356, 10);
            this.RB_50M.Name = "RB_50M";
            this.RB_50M.TabIndex = 3;
            this.RB_50M.Text = "정밀분석";
            this.RB_50M.UseVisualStyleBackColor = true;
            this.RB_50M.CheckedChanged += new System.EventHandler(this.RB_50M_CheckedChanged);
            // 
            // BTN_AlysisHelpMsg
            // 
            this.BTN_AlysisHelpMsg.Location = new System.Drawing.Point(660, 6);
            this.BTN_AlysisHelpMsg.Name = "BTN_AlysisHelpMsg";
            this.BTN_AlysisHelpMsg.Size = new System.Drawing.Size(80, 25);
            this.BTN_AlysisHelpMsg.TabIndex = 6;
            this.BTN_AlysisHelpMsg.Text = "분석설명";
            this.BTN_AlysisHelpMsg.UseVisualStyleBackColor = true;
            this.BTN_AlysisHelpMsg.Click += new System.EventHandler(this.BTN_AlysisHelpMsg_Click);
            // 
            // webCruz
            // 
            this.webCruz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webCruz.MinimumSize = new System.Drawing.Size(20, 20);
            this.webCruz.Name = "webCruz";
            this.webCruz.TabIndex = 0;
            // 
            // PN_CruzInQuire
            // 
            this.PN_CruzInQuire.Controls.Add(this.label2);
            this.PN_CruzInQuire.Controls.Add(this.cbCourse);
            this.PN_CruzInQuire.Controls.Add(this.label3);
            this.PN_CruzInQuire.Controls.Add(this.RB_50M);
            this.PN_CruzInQuire.Controls.Add(this.RB_100M);
            this.PN_CruzInQuire.Controls.Add(this.RB_500M);
            this.PN_CruzInQuire.Controls.Add(this.BTN_AlysisHelpMsg);
            this.PN_CruzInQuire.Controls.Add(this.lb_CruzDeatilMsg);
            this.PN_CruzInQuire.Dock = System.Windows.Forms.DockStyle.Top;
            this.PN_CruzInQuire.Name = "PN_CruzInQuire";
            this.PN_CruzInQuire.Size = new System.Drawing.Size(900, 64);
            this.PN_CruzInQuire.TabIndex = 2;
            // 
            // LV_CruzList
            // 
            this.LV_CruzList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_CruzList.FullRowSelect = true;
            this.LV_CruzList.GridLines = true;
            this.LV_CruzList.HideSelection = false;
            this.LV_CruzList.MultiSelect = false;
            this.LV_CruzList.Name = "LV_CruzList";
            this.LV_CruzList.Size = new System.Drawing.Size(430, 589);
            this.LV_CruzList.TabIndex = 0;
            this.LV_CruzList.UseCompatibleStateImageBehavior = false;
            this.LV_CruzList.View = System.Windows.Forms.View.Details;
            this.LV_CruzList.Click += new System.EventHandler(this.LV_CruzList_Click);
            this.LV_CruzList.SelectedIndexChanged += new System.EventHandler(this.LV_CruzList_SelectedIndexChanged);
            this.LV_CruzList.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.LV_CruzList_ColumnWidthChanging);
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.LV_CruzList);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(430, 589);
            this.panel30.TabIndex = 1;
            // 
            // lb_CruzDeatilMsg
            // 
            this.lb_CruzDeatilMsg.AutoSize = true;
            this.lb_CruzDeatilMsg.ForeColor = System.Drawing.Color.Red;
            this.lb_CruzDeatilMsg.Location = new System.Drawing.Point(8, 42);
            this.lb_CruzDeatilMsg.Name = "lb_CruzDeatilMsg";
            this.lb_CruzDeatilMsg.TabIndex = 7;
            this.lb_CruzDeatilMsg.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(292, 12);
            this.label3.Name = "label3";
            this.label3.TabIndex = 2;
            this.label3.Text = "분석 방법";
            // 
            // tabPage8
            // 
            this.tabPage8.Controls.Add(this.tableLayoutPanel16);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage8.Size = new System.Drawing.Size(1004, 659);
            this.tabPage8.Text = "노선(경유지) 분석";
            this.tabPage8.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.Controls.Add(this.panel32, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.panel31, 1, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.Size = new System.Drawing.Size(998, 653);
            this.tableLayoutPanel16.TabIndex = 0;
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 220F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.panel34);
            this.panel32.Controls.Add(this.panel33);
            this.panel32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(214, 647);
            this.panel32.TabIndex = 0;
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.tabControl1);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel31.Name = "panel31";
            this.panel31.TabIndex = 1;
            // 
            // panel34
            // 
            this.panel34.Controls.Add(this.LV_CruzName_Analy);
            this.panel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel34.Name = "panel34";
            this.panel34.Size = new System.Drawing.Size(214, 617);
            this.panel34.TabIndex = 0;
            // 
            // LV_CruzName_Analy
            // 
            this.LV_CruzName_Analy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_CruzName_Analy.FullRowSelect = true;
            this.LV_CruzName_Analy.GridLines = true;
            this.LV_CruzName_Analy.HideSelection = false;
            this.LV_CruzName_Analy.MultiSelect = false;
            this.LV_CruzName_Analy.Name = "LV_CruzName_Analy";
            this.LV_CruzName_Analy.Size = new System.Drawing.Size(214, 617);
            this.LV_CruzName_Analy.TabIndex = 0;
            this.LV_CruzName_Analy.UseCompatibleStateImageBehavior = false;
            this.LV_CruzName_Analy.View = System.Windows.Forms.View.Details;
            // 
            // panel33
            // 
            this.panel33.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(214, 30);
            this.panel33.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage10);
            this.tabControl1.Controls.Add(this.tabPage12);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage10
            // 
            this.tabPage10.Controls.Add(this.panel36);
            this.tabPage10.Name = "tabPage10";
            this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage10.Text = "통과 내역";
            this.tabPage10.UseVisualStyleBackColor = true;
            // 
            // tabPage12
            // 
            this.tabPage12.Controls.Add(this.panel35);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Text = "지도";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // panel36
            // 
            this.panel36.Controls.Add(this.panel37);
            this.panel36.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel36.Name = "panel36";
            this.panel36.TabIndex = 0;
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.panel38);
            this.panel35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel35.Name = "panel35";
            this.panel35.TabIndex = 0;
            // 
            // panel37
            // 
            this.panel37.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel37.Name = "panel37";
            this.panel37.TabIndex = 0;
            this.panel37.Paint += new System.Windows.Forms.PaintEventHandler(this.panel37_Paint);
            // 
            // bkReader
            // 
            this.bkReader.WorkerReportsProgress = true;
            this.bkReader.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkReader_DoWork);
            this.bkReader.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bkReader_ProgressChanged);
            this.bkReader.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bkReader_RunWorkerCompleted);
            // 
            // panel38
            // 
            this.panel38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel38.Name = "panel38";
            this.panel38.TabIndex = 0;
            this.panel38.Paint += new System.Windows.Forms.PaintEventHandler(this.panel38_Paint);
            // 
            // panel39
            // 
            this.panel39.Controls.Add(this.label4);
            this.panel39.Controls.Add(this.prgb_Download);
            this.panel39.Controls.Add(this.lb_Download);
            this.panel39.Controls.Add(this.stStatus);
            this.panel39.Controls.Add(this.progressBar2);
            this.panel39.Controls.Add(this.progressBarFiles);
            this.panel39.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel39.Name = "panel39";
            this.panel39.TabIndex = 1;
            // 
            // lb_Download
            // 
            this.lb_Download.AutoSize = true;
            this.lb_Download.Location = new System.Drawing.Point(236, 13);
            this.lb_Download.Name = "lb_Download";
            this.lb_Download.TabIndex = 2;
            this.lb_Download.Text = "0%";
            // 
            // prgb_Download
            // 
            this.prgb_Download.Location = new System.Drawing.Point(70, 9);
            this.prgb_Download.Name = "prgb_Download";
            this.prgb_Download.Size = new System.Drawing.Size(160, 20);
            this.prgb_Download.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 13);
            this.label4.Name = "label4";
            this.label4.TabIndex = 0;
            this.label4.Text = "수집 진행";
            // 
            // lb_MsgData
            // 
            this.lb_MsgData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lb_MsgData.ForeColor = System.Drawing.Color.Red;
            this.lb_MsgData.Name = "lb_MsgData";
            this.lb_MsgData.TabIndex = 2;
            this.lb_MsgData.Text = "";
            this.lb_MsgData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BTN_EXPORT_EXCEL
            // 
            this.BTN_EXPORT_EXCEL.Location = new System.Drawing.Point(400, 6);
            this.BTN_EXPORT_EXCEL.Name = "BTN_EXPORT_EXCEL";
            this.BTN_EXPORT_EXCEL.Size = new System.Drawing.Size(100, 25);
            this.BTN_EXPORT_EXCEL.TabIndex = 4;
            this.BTN_EXPORT_EXCEL.Text = "엑셀 저장";
            this.BTN_EXPORT_EXCEL.UseVisualStyleBackColor = true;
            this.BTN_EXPORT_EXCEL.Click += new System.EventHandler(this.BTN_EXPORT_EXCEL_Click);
            // 
            // Form_Day
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 761);
            this.Controls.Add(this.PN_Load);
            this.Controls.Add(this.tableLayoutPanel3);
            this.Name = "Form_Day";
            this.Text = "일일운행";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.Form_Day_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Day_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Day_FormClosed);
            this.Load += new System.EventHandler(this.Form_Day_Load);
            this.SizeChanged += new System.EventHandler(this.Form_Day_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLoadDrive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCourseDtl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackChart)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabDetail.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabDriveDetail.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.PN_Load.ResumeLayout(false);
            this.PN_Load2.ResumeLayout(false);
            this.tabPage9.ResumeLayout(false);
            this.panelStatus.ResumeLayout(false);
            this.tabPage11.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tbLyOutPanel.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel27.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.PN_CruzInQuire.ResumeLayout(false);
            this.PN_CruzInQuire.PerformLayout();
            this.panel30.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.panel32.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel34.ResumeLayout(false);
            this.panel33.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage10.ResumeLayout(false);
            this.tabPage12.ResumeLayout(false);
            this.panel36.ResumeLayout(false);
            this.panel35.ResumeLayout(false);
            this.panel37.ResumeLayout(false);
            this.panel38.ResumeLayout(false);
            this.panel39.ResumeLayout(false);
            this.panel39.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
