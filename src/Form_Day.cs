/*
 * Form_Day runs a one-day data collection for the date chosen in dtpDays. btnUpdate asks for
 * confirmation, shows the loading panels and starts bkReader, whose DoWork handler calls
 * bkReader_Download on a worker thread. That method reads server settings from two XOR-masked
 * files next to the executable and has LoadFTPFile called for one or more folder types. It then
 * hands each local BIN, GRV/GRX or TXT file under C:\TACHO_DATA to the matching analysis object
 * and deletes the processed files. Progress flows back through ReportProgress to the bars and
 * labels, and on completion the day list is rebuilt and the daily summary analysis runs.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Threading;
using System.Data;

namespace thermograph
{
    public partial class Form_Day : Form
    {
        #region 파일서버 접속시 
		private double xval;
		private string[] _AryCruz;
		
        private TabControl tabCtrl;
        private TabPage tabPag;
        private TableLayoutPanel tableLayoutPanel3;
        private DataGridView dgvLoadDrive;
        private SplitContainer splitContainer1;
        private TableLayoutPanel tableLayoutPanel17;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel1;
        private Button btnUpdate;
        private DateTimePicker dtpDays;
        private Button btnPrev;
        private Button btnNext;
        private Label stStatus;
        private ProgressBar progressBarFiles;
        private ProgressBar progressBar2;
        private TabControl tabDetail;
        private TabPage tabPage3;
        private TabControl tabDriveDetail;
        private TabPage tabPage6;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel panel4;
        private TableLayoutPanel tableLayoutPanel6;
        private Panel panel10;
        private TableLayoutPanel tableLayoutPanel12;
        private Panel panel17;
        private ListView LV_SudenStop;
        private Panel panel12;
        private Label lb__SudenStop;
        private Panel panel9;
        private TableLayoutPanel tableLayoutPanel11;
        private Panel panel13;
        private Label lb_QStart;
        private Panel panel11;
        private ListView LV_QStart;
        private Panel panel3;
        private TableLayoutPanel tableLayoutPanel7;
        private Panel panel8;
        private TableLayoutPanel tableLayoutPanel10;
        private Panel panel16;
        private Label lb_Idling;
        private ListView LV_Idling;
        private Panel panel7;
        private TableLayoutPanel tableLayoutPanel9;
        private Panel panel15;
        private Label lb_LongOvrspd;
        private ListView LV_LongOvrSpd;
        private Panel panel6;
        private TableLayoutPanel tableLayoutPanel8;
        private Panel panel14;
        private Label lb_Overspd;
        private ListView LV_OverSpd;
        private Panel panel5;
        private TableLayoutPanel tableLayoutPanel13;
        private Panel panel19;
        private ListView LV_DrvList;
        private Panel panel18;
        private Label lb_FileName;
        private Label lb_DrvDay;
        private Label lb_Model;
        private Label lb_DrvNum;
        private Label lb_CarName;
        private Label lb_Type;
        private Label lb_PlateNo;
        private Label label7;
        private TabPage tabPage5;
        private TableLayoutPanel tableLayoutPanel5;
        private Panel panel2;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private ComboBox cbCourse;
        private Label label2;
        private ListView Lv_List;
        private ListView Lv_ListDetail;
        private WebBrowser WebDrive;
        private TabPage tabPage1;
        private GroupBox groupBox3;
        private Button btnCourseExport;
        private DataGridView dgvCourseDtl;
        private DataGridViewTextBoxColumn clmCourseCorpNO;
        private DataGridViewTextBoxColumn clmCourseRootNo;
        private DataGridViewTextBoxColumn clmCourseSubNo;
        private DataGridViewTextBoxColumn clmCourseName;
        private DataGridViewTextBoxColumn clmCourseGPS_X;
        private DataGridViewTextBoxColumn clmCourseGPS_Y;
        private DataGridViewTextBoxColumn clmCourseTemp;
        private DataGridViewTextBoxColumn Column5;
        private TrackBar trackChart;
        private CheckBox chkAllData;
        private System.ComponentModel.BackgroundWorker bkResearchWork;
        private Panel PN_Load;
        private Label label6;
        private Panel PN_Load2;
        private Label lb_Msg;
        private ProgressBar progressBar1;
        private TabPage tabPage9;
        private Panel panelStatus;
        private Label label1;
        private TabPage tabPage11;
        private string strHtpURL = "http://203.0.113.10:8080/map/index_v3HD.jsp";
        private string strHtpURL1 = "http://203.0.113.10:8080/map/index_v3_point.jsp";
        private AccessConnect _myConnect = null;
        private int nInterval = 5;
        private bool _blDeletePending = false;
        /// <summary>
        /// Analysis object for GRV and GRX files; bkReader_Download also asks it for the settings
        /// string that is passed along with every file analysed in a run.
        /// </summary>
        private AnalysisUENC _analysisUENC = new AnalysisUENC();
        /// <summary>
        /// Analysis object for BIN files, and for TXT files after User_ReadData copies them into
        /// the data folder.
        /// </summary>
        private AnalysisG3T _analysisG3T = new AnalysisG3T();
        #endregion
        #region 파일서버 접속시#2
        /// <summary>
        /// Server address, port, account ID and password, filled in that order from the four
        /// records of Config.G3C by FileLoadIP; they stay at their previous values when that file
        /// cannot be read.
        /// </summary>
        private String StrSVAddress = String.Empty;
        private String StrSVPort = String.Empty;
        private String StrSVID = String.Empty;
        private String StrSVPW = String.Empty;
        /// <summary>
        /// Remote root for FTP paths, overwritten by the first record of User.G3C; FileDownloadData
        /// puts it in front of the folder type and date, and bkReader_Download compares it against
        /// a fixed value to detect an unset account.
        /// </summary>
        private String StrSVPath = "\\";
        /// <summary>
        /// Local root for downloads; each folder type and day gets its own directory,
        /// strRootPath\&lt;type&gt;\&lt;yyyyMMdd&gt;, which is where bkReader_Download later looks
        /// for files to analyse.
        /// </summary>
        private String strRootPath = Path.GetFullPath(@"C:\TACHO_DATA");
        #endregion
        #region 변수설정
        /// <summary>
        /// Decodes the config strings with the system default code page.
        /// </summary>
        Encoding en = Encoding.Default;
        /// <summary>
        /// Day picked in dtpDays as yyyyMMdd; set on load and after each run, and read by
        /// FileDownloadData to build both the remote and the local folder name.
        /// </summary>
        private string _strDate = "";
        private string Msg = string.Empty;
        AnalysisDaily _analysisDaily = new AnalysisDaily();
        /// <summary>
        /// Shared 1024-byte work buffer: FileLoadUser and FileLoadIP copy file bytes into it and
        /// EncData unmasks it in place, so those calls must not overlap.
        /// </summary>
        private byte[] _BTBytes = new Byte[1024];
        Encoding en11 = Encoding.Default;
        /// <summary>
        /// Both bkReader_Download and FileDownloadData overwrite this, so it holds whichever local
        /// folder was set last.
        /// </summary>
        private string StrDownPath = string.Empty;//자동백업경로
        /// <summary>
        /// Analysis date as yyyyMMdd, assigned in bkReader_Download before any file is analysed so
        /// that User_ReadData reads the current run's date.
        /// </summary>
        private string StrAnalyDate = string.Empty;
        private byte[] _btHeader = new byte[79];
        private string[] _ArySaveData = new string[86400];
        private string[] _AryDelFile = new string[10000];
        private string StrCarName = string.Empty;
        private String strStartTime = String.Empty;
        private String strEndTime = String.Empty;
        private int _intOverSpeedLimit = 0;
        private int _intQuickSpdLimit = 0;
        private int _intQuickStpLimit = 0;
        private int _intLongOvrSpdLmt = 0;
        private int _intIdleLimit = 0;
        private bool _blTALRIMEX = false;
        private bool _blLoadChk = false;
        private bool _blLoadChkDrvDetailMap = false;
        private bool _blLoadChkDrvDetailChart = false;
        private bool _blAnalChrCrzDataMatch = false;

        #region 컨트롤러 추가
        private Steema.TeeChart.TChart tChart1;
        private Steema.TeeChart.Styles.Line line1;
        private Steema.TeeChart.Styles.Line line2;
        private Steema.TeeChart.Axis axis1;
        private Steema.TeeChart.Axis axis2;
        private Steema.TeeChart.Tools.CursorTool cursorTool1;
        private Steema.TeeChart.Tools.CursorTool cursorTool2;
        #endregion

        /// <summary>
        /// Built from the folder one level above the startup folder joined directly with the
        /// DataSet app setting, so that setting has to begin with a backslash to form a valid path.
        /// </summary>
        XmlController _dbXC = new XmlController(System.Windows.Forms.Application.StartupPath + @"\.." + System.Configuration.ConfigurationSettings.AppSettings["DataSet"]);

        #region 코스설정변수
        private TabPage tabPage2;
        private TabPage tabPage4;
        #endregion

        #region 노선설정변수
        private TabPage tabPage7;
        private TableLayoutPanel tableLayoutPanel14;
        private Panel panel20;
        private WebBrowser webBrowser1;
        private Panel panel21;
        private Panel panel23;
        private Panel panel22;
        private Label label20;
        private Button Btn_T3_Add;
        private GroupBox groupBox4;
        private Button Btn_T3_Del;
        private Button Btn_T3_Save;
        private Label label17;
        private Label label18;
        private Label label19;
        private TextBox tbGPSY;
        private TextBox tbName;
        private TextBox tbGPSX;
        private ListView LV_CouseAddList;
        private TableLayoutPanel tbLyOutPanel;
        private ListView LV_CruzName;
        private Panel panel24;
        private TableLayoutPanel tableLayoutPanel15;
        private Panel panel25;
        private GroupBox groupBox5;
        private Button BTN_ADDP2;
        private Button BTN_ADDP1;
        private Label label21;
        private Label label22;
        private TextBox TB_ADD22;
        private TextBox TB_ADD12;
        private TextBox TB_ADD21;
        private TextBox TB_ADD11;
        private TextBox TB_ADD20;
        private TextBox TB_ADD10;
        private Button Btn_NewCruzCacle;
        private Label label23;
        private Panel panel26;
        private Button Btn_CrzSave;
        private Label lb_CruzAddMsg;
        private Button Btn_NewCruz;
        private Label label25;
        private TextBox TB_CrzName;
        private Panel panel27;
        private ListView LV_CruzInf;
        private Panel panel28;
        private ListView LV_CruzDB;
        private Panel panel29;
        private Button BTN_CruzAdd;
        private RadioButton RB_500M;
        private RadioButton RB_100M;
        private RadioButton RB_50M;
        private Button BTN_AlysisHelpMsg;
        private WebBrowser webCruz;
        #endregion

        private bool _blCrznamechek = false;
        private bool _listvewClResult = false;
        private Panel PN_CruzInQuire;
        private ListView LV_CruzList;
        private Panel panel30;
        private Label lb_CruzDeatilMsg;
        private Label label3;
        private TabPage tabPage8;
        private TableLayoutPanel tableLayoutPanel16;
        private Panel panel32;
        private Panel panel31;
        private Panel panel34;
        private ListView LV_CruzName_Analy;
        private Panel panel33;
        private TabControl tabControl1;
        private TabPage tabPage10;
        private TabPage tabPage12;
        private Panel panel36;
        private Panel panel35;
        private Panel panel37;
        private BackgroundWorker bkReader;
        private Panel panel38;
        private Panel panel39;
        private Label lb_Download;
        private ProgressBar prgb_Download;
        private Label label4;
        private Label lb_MsgData;
        private Button BTN_EXPORT_EXCEL;
        private double _dblGPSArea = 0;
        private int _IntSecSelCnt = 9;
        private bool _blReturnChk = false;
        private string strGPSPath = string.Empty;
        private string _strHeaderInfo = string.Empty;
        /// <summary>
        /// Set only when the settings name the second fixed server in bkReader_Download; nothing in
        /// this file clears it again.
        /// </summary>
        private bool blTestServer = false;
        private int _downloadedFileCount = 0;
        private System.ComponentModel.IContainer components = null;



        #endregion

        /// <summary>
        /// Only builds the controls; data loading waits for the Load event.
        /// </summary>
        public Form_Day()
        {
            InitializeComponent();

        }
        /// <summary>
        /// Shows or hides PN_Load and PN_Load2 as a pair: true shows both, false hides both.
        /// </summary>
        private void PN_ShowChk(bool chk)
        {
            if (chk) PN_Load.Show(); else PN_Load.Hide();
            if (chk) PN_Load2.Show(); else PN_Load2.Hide();
        }
        /// <summary>
        /// Resets the detail labels and panels, fills the day list for the picked date and loads
        /// the route and location data, all inside one try whose empty catch hides any failure.
        /// </summary>
        private void Form_Day_Load(object sender, EventArgs e)
        {
            lb_MsgData.Text = "";
            try
            {
                lb_Download.Text = "";
                prgb_Download.Visible = false;
                listViewerClear();
                lb_Model.Text = "";
                lb_PlateNo.Text = "";
                lb_Type.Text = "";
                lb_DrvNum.Text = "";
                lb_CarName.Text = "";
                PN_ShowChk(false);
                btnUpdate.Text = "";
                // The picker's date is stored before Lv_ListDataAdd so the list and the later FTP
                // paths use the same yyyyMMdd string.
                _strDate = dtpDays.Value.ToString("yyyyMMdd");
                Lv_List.Items.Clear();
                Lv_ListDataAdd(_strDate);
                LoadCruz();
                LoadingLocation();
                // Removes the seventh detail tab when its caption is the route analysis title;
                // with fewer than seven tabs the indexer throws and the empty catch absorbs it,
                // and since that catch wraps the whole block any earlier exception also skips
                // every later step.
                if (tabDriveDetail.TabPages[6].Text == "노선(경유지) 분석") tabDriveDetail.TabPages[6].Dispose();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Appends a fixed set of plate numbers to Lv_List, one row each, without clearing rows
        /// already there.
        /// </summary>
        private void AddFixedPlates()
        {
            string strSTR = "제주96아6950,제주96아6952,제주96아6955,제주96아6956,제주96아6957,제주96아6958,제주96아6959,제주96아3057,제주96아3063,제주96아7810,제주96아9186,제주96아9188,제주96아3728,제주98바6960," +
                "제주98바6961,제주98바8070,제주98바8222,제주98바8227,제주98바8228,제주98바8229,제주98바8230,제주98바8231";
            // Each comma-separated entry becomes a one-column ListViewItem; an empty entry would
            // add an empty row.
            string[] _StrArry = strSTR.ToString().Split(',');
            for (int k = 0; k < _StrArry.Length; k++)
            {
                string[] arrayTest = { _StrArry[k].ToString()};
                ListViewItem lvItem = new ListViewItem(arrayTest);
                Lv_List.Items.Add(lvItem);
            }
        }
        /// <summary>
        /// Runs on a thread-pool thread, so everything below bkReader_Download must reach the UI
        /// only through ReportProgress.
        /// </summary>
        private void bkReader_DoWork(object sender, DoWorkEventArgs e)
        {
            bkReader_Download(bkReader);
        }
        /// <summary>
        /// Runs on the UI thread for each ReportProgress call from the download and analysis steps.
        /// </summary>
        private void bkReader_ProgressChanged(object sender,ProgressChangedEventArgs e)
        {
            string strValue = string.Empty;
            // Both bars take the same percentage; the callers send i/n*100 with i below n, or
            // zero, so the value stays inside the 0 to 100 range the ProgressBar setter accepts.
            prgb_Download.Value = progressBar2.Value = e.ProgressPercentage;
            lb_Download.Text = e.ProgressPercentage + "%";
            // Every ReportProgress call in this file passes a string as UserState, which becomes
            // the status text and the second line of the loading message.
            if (e.UserState.ToString() != null)
            {
                stStatus.Text = e.UserState.ToString();
                strValue = e.UserState.ToString();
            }
            lb_Msg.Text = "    데이터 수집 중입니다.\r\n\r\n    " + strValue;
        }
        /// <summary>
        /// Runs on the UI thread once DoWork has returned, and also when it ended in an exception,
        /// so the button and panels are always restored here.
        /// </summary>
        private void bkReader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            prgb_Download.Visible = false;
            lb_Download.Text = "";
            btnUpdate.Enabled = true;
            progressBar2.Value = 0;
            PN_ShowChk(false);
            // The date is reread from the picker and the day list rebuilt so rows for newly
            // analysed files appear.
            _strDate = dtpDays.Value.ToString("yyyyMMdd");
            Lv_List.Items.Clear();
            Lv_ListDataAdd(_strDate);
            string StrAppStartPath = System.Windows.Forms.Application.StartupPath;
            // DailyResearchSpss runs the day summary for the startup folder and date; true shows
            // the completed status text, false the partial one.
            if (_analysisDaily.DailyResearchSpss(StrAppStartPath, _strDate)) stStatus.Text = "완료"; else stStatus.Text = "일부완료";
        }
        /// <summary>
        /// Asks whether to collect from the server; only a Yes answer starts the background run,
        /// and No leaves the form unchanged for users who load data another way.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            string StrMsg = "서버에서 데이터를 수집할까요?\r\n\r\n비통신형(USB를 통한 데이터 수집) 고객은 취소버튼을 눌러주세요.";
            if (MessageBox.Show(StrMsg.ToString(), "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                prgb_Download.Visible = true;
                lb_Download.Text = "0%";
                prgb_Download.Value = 0;
                // Disabling the button keeps a second click from calling RunWorkerAsync while the
                // worker is busy, which would throw; RunWorkerCompleted enables it again.
                btnUpdate.Enabled = false;
                lb_Msg.Text = "    데이터 수집 중입니다.";
                PN_ShowChk(true);
                bkReader.RunWorkerAsync();
            }
        }



        #region 유저환경설정(웹서버연결 정보) 불러오기
        /// <summary>
        /// 유저 환경 설정 정보 불러오기
        /// 웹서버에서 데이터 정보 가져오기 위하여 사용
        /// </summary>
        private void FileLoadUser()
        {
            // Reads User.G3C from the startup folder: up to 1024 bytes are copied into _BTBytes,
            // unmasked by EncData and parsed as four length-prefixed records, of which only the
            // first is kept, as StrSVPath.
            string StrAppStartPath = System.Windows.Forms.Application.StartupPath;
            StrAppStartPath += @"\User.G3C";

            try
            {
                FileInfo FileLoad = null;
                FileLoad = new FileInfo(StrAppStartPath);
                using (System.IO.FileStream fs = new System.IO.FileStream(FileLoad.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    BinaryReader br = new BinaryReader(fs);
                    byte[] Btbyte;
                    Btbyte = br.ReadBytes(1024);
                    // The MemoryStream constructor requires all 1024 bytes, so a shorter file
                    // throws here; the empty catch then leaves StrSVPath unchanged, as it does for
                    // a missing file.
                    System.IO.MemoryStream Memory = new System.IO.MemoryStream(Btbyte, 0, 1024);
                    System.IO.BinaryReader EncReader = new System.IO.BinaryReader(Memory);
                    // With a full 1024-byte read this overwrites the whole shared buffer.
                    for (int k = 0; k < Btbyte.Length; k++)
                    {
                        _BTBytes[k] = Btbyte[k];
                    }
                    EncData();
                    int iOFFSET = 0;
                    int iLength = 0;
                    // Each record is one length byte followed by that many bytes. Example: bytes
                    // 3,a,b,c,2,d,e give record 0 = abc with the offset moving from 0 to 4, then
                    // record 1 = de ending at offset 7. Lengths are at most 255, so four records
                    // never read past index 1023.
                    for (int IntCout = 0; IntCout < 4; IntCout++)
                    {
                        iLength = _BTBytes[iOFFSET];
                        byte[] Data = new byte[iLength];
                        for (int j = 0; j < iLength; j++)
                        {
                            iOFFSET++;
                            Data[j] = _BTBytes[iOFFSET];
                        }
                        iOFFSET++;

                        if (IntCout == 0)
                        {
                            StrSVPath = en.GetString(Data);
                        }
                    }
                    br.Close();
                    Memory.Close();
                    EncReader.Close();
                }
            }
            catch
            {
                
            }
        }
        #endregion
        #region 유저환경설정(웹서버연결 정보) 불러오기
        /// <summary>
        /// 유저 환경 설정 정보 불러오기
        /// 웹서버에서 데이터 정보 가져오기 위하여 사용
        /// </summary>
        private void FileLoadIP()
        {
            // Same file layout, unmasking and parsing as FileLoadUser, but reads Config.G3C and
            // keeps all four records.
            string StrAppStartPath = System.Windows.Forms.Application.StartupPath;
            StrAppStartPath += @"\Config.G3C";

            try
            {
                FileInfo FileLoad = null;
                FileLoad = new FileInfo(StrAppStartPath);
                using (System.IO.FileStream fs = new System.IO.FileStream(FileLoad.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    BinaryReader br = new BinaryReader(fs);
                    byte[] Btbyte;
                    Btbyte = br.ReadBytes(1024);
                    System.IO.MemoryStream Memory = new System.IO.MemoryStream(Btbyte, 0, 1024);
                    System.IO.BinaryReader EncReader = new System.IO.BinaryReader(Memory);
                    for (int k = 0; k < Btbyte.Length; k++)
                    {
                        _BTBytes[k] = Btbyte[k];
                    }
                    EncData();
                    int iOFFSET = 0;
                    int iLength = 0;
                    for (int IntCout = 0; IntCout < 4; IntCout++)
                    {
                        iLength = _BTBytes[iOFFSET];
                        byte[] Data = new byte[iLength];
                        for (int j = 0; j < iLength; j++)
                        {
                            iOFFSET++;
                            Data[j] = _BTBytes[iOFFSET];
                        }
                        iOFFSET++;

                        // Records 0 to 3 become address, port, account ID and password, each
                        // decoded with the default code page.
                        if (IntCout == 0)
                        {
                            StrSVAddress = en.GetString(Data);
                        }
                        else if (IntCout == 1)
                        {
                            StrSVPort = en.GetString(Data);
                        }
                        else if (IntCout == 2)
                        {
                            StrSVID = en.GetString(Data);
                        }
                        else if (IntCout == 3)
                        {
                            StrSVPW = en.GetString(Data);
                        }
                    }
                    br.Close();
                    EncReader.Close();
                    Memory.Close();
                }
                FileLoad = null;
            }
            catch
            {
            }
            StrAppStartPath = null;
        }
        #endregion
        #region 데이터 암호화
        /// <summary>
        /// 데이터 암호화
        /// </summary>
        private void EncData()
        {
            // XORs every byte of _BTBytes with one fixed constant in place; applying it twice
            // restores the input, so one routine both masks and unmasks. It always covers all 1024
            // bytes, including any not filled from the file.
            for (int x = 0; x < _BTBytes.Length; x++)
            {
                _BTBytes[x] = (byte)(_BTBytes[x] ^ 0x3e);
            }
        }
        #endregion
        #region FTP데이터 읽기
        /// <summary>
        /// FTP로 바이너리 및 파일 서버로 GRV 데이터 다운 처리후 분석처리
        /// </summary>
        private void bkReader_Download(BackgroundWorker bWork)
        {
            // Settings are loaded first because every branch below depends on StrSVPath and
            // StrSVAddress; if either file cannot be read those fields keep their earlier values.
            FileLoadUser();     //유저 접속 정보 로딩
            string[] StrPath = { "MDAT", "UDAT", "MON", "TDAT" };
            FileLoadIP();       //파일서버 접속 정보 로딩
            Application.DoEvents();

            //====================================================
            //TALRIMEX 설정 로딩----- 호환성 문제 - F8 한 데이터 처리위하여 로딩
            //====================================================
            string _strExten = @"GRV";//확장자
            string StrAppStartPath = System.Windows.Forms.Application.StartupPath;       /*분석시 적용되는 소프트웨어 경로*/
            // SetInfLoading returns a settings string read relative to the startup folder; it is
            // passed unchanged to every analysis call in this run.
            string _SetData = _analysisUENC.SetInfLoading(StrAppStartPath);
            //====================================================

            #region 통합웹서버 연결설정
            if (StrSVPath == "1234567890")
            {
                // Reached when the path from User.G3C equals the fixed value tested above; nothing
                // is downloaded or analysed in this case.
                MessageBox.Show("계정아이디가 설정되지 않았습니다.\r\n계정아이디를 등록후에 사용하세요.", "에러", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else if (StrSVAddress == "203.0.113.20")
            {
                try
                {
                    // Only the TDAT folder is requested in this branch. A missing local
                    // TDAT\<yyyyMMdd> folder makes GetFiles throw, which lands in the catch below.
                    LoadFTPFile("TDAT");
                    DateTime dtDateTime = dtpDays.Value;
                    String StrAnalyDateTime = dtDateTime.ToString("yyyyMMdd");
                    string _strDataDay = string.Empty;
                    // StrAnalyDate must be set before User_ReadData runs, since that method reads
                    // the field.
                    StrAnalyDate = StrAnalyDateTime;
                    _strDataDay = "데이터 분석 : " + StrAnalyDateTime.Substring(0, 4) + "년" + StrAnalyDateTime.Substring(4, 2) + "월" + StrAnalyDateTime.Substring(6, 2) + "일";
                    StrDownPath = strRootPath + @"\TDAT";
                    _strExten = @"GRV";//확장자
                    System.IO.DirectoryInfo diFolderInfo = new System.IO.DirectoryInfo(StrDownPath + @"\" + StrAnalyDateTime);
                    System.IO.FileInfo[] fiGetFiles = diFolderInfo.GetFiles(@"*.bin", System.IO.SearchOption.AllDirectories);
                    User_ReadData(fiGetFiles, StrAppStartPath, _strExten, _SetData);
                    // Files are deleted after the whole batch is analysed, whether or not each
                    // analysis succeeded.
                    User_FileDelete(fiGetFiles);
                    fiGetFiles = null;
                }
                catch
                {
                    // Reports 0% with a no-data message and waits three seconds so the message
                    // stays visible before the worker completes.
                    if (bkReader != null) bkReader.ReportProgress(0, "서버 데이터 없음.");
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(3000);
                }
            }
            else if (StrSVAddress == "203.0.113.10")
            {
                // Second fixed server: marks blTestServer and, unlike the first branch, also
                // analyses .GRV files after the .bin batch.
                blTestServer = true;
                try
                {
                    LoadFTPFile("TDAT");
                    DateTime dtDateTime = dtpDays.Value;
                    String StrAnalyDateTime = dtDateTime.ToString("yyyyMMdd");
                    string _strDataDay = string.Empty;
                    StrAnalyDate = StrAnalyDateTime;
                    _strDataDay = "데이터 분석 : " + StrAnalyDateTime.Substring(0, 4) + "년" + StrAnalyDateTime.Substring(4, 2) + "월" + StrAnalyDateTime.Substring(6, 2) + "일";
                    StrDownPath = strRootPath + @"\TDAT";
                    _strExten = @"GRV";//확장자
                    System.IO.DirectoryInfo diFolderInfo = new System.IO.DirectoryInfo(StrDownPath + @"\" + StrAnalyDateTime);
                    System.IO.FileInfo[] fiGetFiles = diFolderInfo.GetFiles(@"*.bin", System.IO.SearchOption.AllDirectories);
                    User_ReadData(fiGetFiles, StrAppStartPath, _strExten, _SetData);
                    User_FileDelete(fiGetFiles);
                    fiGetFiles = diFolderInfo.GetFiles(@"*.GRV", System.IO.SearchOption.AllDirectories);
                    User_ReadData(fiGetFiles, StrAppStartPath, _strExten, _SetData);
                    User_FileDelete(fiGetFiles);
                    fiGetFiles = null;
                }
                catch
                {
                    if (bkReader != null) bkReader.ReportProgress(0, "서버 데이터 없음.");
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(3000);
                }
            }
            #endregion
            #region 개별서버 연결설정
            else
            {
                // Any other address: all four folder types are requested, then each local date
                // folder is processed in three passes, first BIN, then GRV and GRX, then TXT.
                string[] StrFilePath = { "MDAT", "UDAT", "MON", "TDAT" };
                for (int i = 0; i < StrFilePath.Length; i++)
                {
                    LoadFTPFile(StrFilePath[i].ToString());
                }
                DateTime dtDateTime = dtpDays.Value;
                String StrAnalyDateTime = dtDateTime.ToString("yyyyMMdd");
                string _strDataDay = string.Empty;
                StrAnalyDate = StrAnalyDateTime;
                _strDataDay = "데이터 분석 : " + StrAnalyDateTime.Substring(0, 4) + "년" + StrAnalyDateTime.Substring(4, 2) + "월" + StrAnalyDateTime.Substring(6, 2) + "일";
                for (int i = 0; i < StrFilePath.Length; i++)
                {
                    StrDownPath = strRootPath + @"\" + StrFilePath[i].ToString();
                    _strExten = @"GRV";//확장자
                    System.IO.DirectoryInfo diFolderInfo = new System.IO.DirectoryInfo(StrDownPath + @"\" + StrAnalyDateTime);
                    // The existence check takes the place of the exception path used by the other
                    // branches, so a missing folder is simply skipped. Extensions are compared
                    // upper-cased, so .bin and .Bin both match.
                    if (System.IO.Directory.Exists(StrDownPath + @"\" + StrAnalyDateTime))
                    {
                        System.IO.FileInfo[] fiGetFiles = Array.FindAll(diFolderInfo.GetFiles("*", System.IO.SearchOption.AllDirectories), f => f.Extension.ToUpper() == ".BIN");
                        User_ReadData(fiGetFiles, StrAppStartPath, _strExten, _SetData);
                        User_FileDelete(fiGetFiles);
                        fiGetFiles = null;
                    }
                    if (System.IO.Directory.Exists(StrDownPath + @"\" + StrAnalyDateTime))
                    {
                        System.IO.FileInfo[] fiGetFiles = Array.FindAll(diFolderInfo.GetFiles("*", System.IO.SearchOption.AllDirectories), f => f.Extension.ToUpper() == ".GRV" || f.Extension.ToUpper() == ".GRX");
                        User_ReadData(fiGetFiles, StrAppStartPath, _strExten, _SetData);
                        User_FileDelete(fiGetFiles);
                        fiGetFiles = null;
                    }
                    if (System.IO.Directory.Exists(StrDownPath + @"\" + StrAnalyDateTime))
                    {
                        // TXT files come last; User_ReadData copies them into the data folder
                        // before they are deleted here.
                        System.IO.FileInfo[] fiGetFiles = Array.FindAll(diFolderInfo.GetFiles("*", System.IO.SearchOption.AllDirectories), f => f.Extension.ToUpper() == ".TXT");
                        User_ReadData(fiGetFiles, StrAppStartPath, _strExten, _SetData);
                        User_FileDelete(fiGetFiles);
                        fiGetFiles = null;
                    }
                }
            }
            #endregion

            StrPath = null;
        }
        /// <summary>
        /// Deletes the files in order inside one try, so the first failure, such as a locked file,
        /// silently stops the rest and leaves them on disk; a null array is absorbed the same way.
        /// </summary>
        private void User_FileDelete(System.IO.FileInfo[] fiGetFiles)
        {
            try
            {
                for (int k = 0; k < fiGetFiles.Length; k++)
                {
                    System.IO.File.Delete(fiGetFiles[k].FullName.ToString());
                }
            }
            catch { }
        }
        /// <summary>
        /// Routes each file by the last three characters of its name, upper-cased: BIN to the G3T
        /// analyser, GRV or GRX to the UENC analyser, TXT to a copy-and-process step; any other
        /// name is ignored.
        /// </summary>
        private void User_ReadData(System.IO.FileInfo[] fiGetFiles, string _strAppStartPath, string _strExten, string _strsetdata)
        {
            // The TXT branch builds its data folder from this startup path, while the analysers
            // receive the _strAppStartPath argument.
            string StrAppStartPath = Application.StartupPath;
            #region 다운받은 GRV파일 처리
            try
            {
                string strAnalyDate = this.StrAnalyDate;
                string strStrexplain = "% 분석중.....";
                for (int i = 0; i < fiGetFiles.Length; i++)
                {
                    // A name shorter than three characters makes Substring throw; the outer catch
                    // then ends the loop and later files stay unanalysed.
                    if (fiGetFiles[i].Name.Substring(fiGetFiles[i].Name.Length - 3, 3).ToUpper() == "BIN")        //MDAT만 있을경우 체크
                    {
                        if (_analysisG3T.G3TFileProcess(fiGetFiles[i].FullName.ToString(), _strAppStartPath, _strExten, _strsetdata, true))
                        {
                            // Progress is i/n*100 truncated: with 10 files, index 3 reports 30 and
                            // the last file 90, never 100. It is sent only when the analyser
                            // returns true.
                            if (bkReader != null) bkReader.ReportProgress((int)((Convert.ToDouble(i) / Convert.ToDouble(fiGetFiles.Length)) * 100), (((int)((Convert.ToDouble(i) / Convert.ToDouble(fiGetFiles.Length)) * 100)).ToString() + strStrexplain));
                        }
                    }
                    else if (fiGetFiles[i].Name.Substring(fiGetFiles[i].Name.Length - 3, 3).ToUpper() == "GRV" || fiGetFiles[i].Name.Substring(fiGetFiles[i].Name.Length - 3, 3).ToUpper() == "GRX")//UDAY만 있을경우 체크
                    {
                        if (_analysisUENC.TalrimexFiledivisionFTPiece(fiGetFiles[i].FullName.ToString(), _strAppStartPath, _strExten, _strsetdata,true))
                        {
                            if (bkReader != null) bkReader.ReportProgress((int)((Convert.ToDouble(i) / Convert.ToDouble(fiGetFiles.Length)) * 100), (((int)((Convert.ToDouble(i) / Convert.ToDouble(fiGetFiles.Length)) * 100)).ToString() + strStrexplain));
                        }
                    }
                    else if (fiGetFiles[i].Name.Substring(fiGetFiles[i].Name.Length - 3, 3).ToUpper() == "TXT")
                    {
                        try
                        {
                            // The data folder sits one level above the startup folder.
                            string strDataDir = StrAppStartPath + @"\..\DATA\";
                            // The text before the first hyphen names the subfolder: for AB-01.TXT
                            // the copy goes to ..\DATA\AB\AB-01.TXT and DataProCess receives the
                            // relative name AB\AB-01.TXT.
                            string[] strNameParts = fiGetFiles[i].Name.Split('-');
                            string strDestFile = strDataDir + strNameParts[0] + @"\" + fiGetFiles[i].Name.ToString();
                            // Names without a hyphen are skipped, as are names whose resolved
                            // destination would fall outside the data folder.
                            if (strNameParts.Length > 1 && IsPathInside(strDataDir, strDestFile))
                            {
                                if (!System.IO.Directory.Exists(strDataDir + strNameParts[0] + @"\")) System.IO.Directory.CreateDirectory(strDataDir + strNameParts[0]);
                                // The copy overwrites an existing file of the same name; any
                                // failure in this block is swallowed for this file only and the
                                // loop goes on.
                                System.IO.File.Copy(fiGetFiles[i].FullName.ToString(), strDestFile, true);
                                _analysisG3T.DataProCess(strDestFile, _strsetdata, StrAppStartPath, strNameParts[0] + @"\" + fiGetFiles[i].Name.ToString());                                
                                if (bkReader != null) bkReader.ReportProgress((int)((Convert.ToDouble(i) / Convert.ToDouble(fiGetFiles.Length)) * 100), (((int)((Convert.ToDouble(i) / Convert.ToDouble(fiGetFiles.Length)) * 100)).ToString() + strStrexplain));
                            }
                        }
                        catch (Exception) { }
                    }
                }

            }
            catch
            {
            }
            #endregion 
        }
        /// <summary>
        /// Resolves both paths and checks that path starts with the base plus one trailing
        /// separator, ignoring case. The added separator keeps C:\DATA2\x from matching base
        /// C:\DATA, and resolving removes .. segments so a name like ..\x is judged by where it
        /// really points.
        /// </summary>
        private static bool IsPathInside(string basePath, string path)
        {
            string fullBase = Path.GetFullPath(basePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Lists one remote folder, StrSVPath/&lt;type&gt;/&lt;_strDate&gt;, and downloads each
        /// data file in it to the matching local folder under strRootPath. The local StrAnalyDate
        /// holds the folder type and hides the field of the same name.
        /// </summary>
        private void FileDownloadData(string _strTypex)
        {
            int nPro;
            string StrAnalyDate = _strTypex;
            string StrDate = _strDate;

            string strDir = StrSVPath + "/" + StrAnalyDate + "/" + _strDate;
            try
            {
                // The listing request uses a 10-second timeout, passive mode and the account from
                // Config.G3C; a failure before the download loop lands in the outer catch, which
                // only sets Msg.
                FtpWebRequest requestDir = (FtpWebRequest)FtpWebRequest.Create("ftp://" + StrSVAddress + "/" + strDir);
                requestDir.Credentials = new NetworkCredential(StrSVID, StrSVPW);
                requestDir.Timeout = 10000;
                requestDir.UseBinary = true;
                requestDir.UsePassive = true;
                requestDir.Method = WebRequestMethods.Ftp.ListDirectory;

                // The listing is decoded with the Korean code page ks_c_5601-1987.
                StreamReader readerDir = new StreamReader(requestDir.GetResponse().GetResponseStream(), Encoding.GetEncoding("ks_c_5601-1987"));
                bool retval = true;
                requestDir = null;
                string names;
                bool _blErroChk = false;
                
                string[] _StrArry = { };
                try
                {
                    // The local date folder is created before the listing is read, so it exists
                    // even when the listing turns out empty.
                    if (!Directory.Exists(strRootPath + @"\" + StrAnalyDate + @"\" + StrDate)) Directory.CreateDirectory(strRootPath + @"\" + StrAnalyDate + @"\" + StrDate);
                    names = readerDir.ReadToEnd();
                    // Line breaks become commas and the text is split into one entry per name; a
                    // trailing line break leaves an empty last entry, which the extension filter
                    // passes over.
                    names = names.Replace("\r\n", ",");
                    _StrArry = names.Split(',');
                    _blErroChk = false;
                }
                catch
                {
                    _blErroChk = true;
                }
                // A failed read closes the reader and returns early, which skips the final
                // assignments of Msg and StrDownPath.
                if (_blErroChk) 
                {
                    _blErroChk = false;
                    readerDir.Close();
                    return;
                }
                for (int i = 0; i < _StrArry.Length; i++)
                {
                    // The percentage counts every listing entry, including ones that are not
                    // downloaded: entry 5 of 20 gives 25.
                    nPro = (int)((Convert.ToDouble(i) / Convert.ToDouble(_StrArry.Length)) * 100);
                    string strValues = _StrArry[i];

                    // An entry is downloaded when one of the five extensions appears after its
                    // first character, matched case-insensitively; IndexOf > 0 means a name that
                    // begins with the extension text is not taken, and the text may sit anywhere
                    // in the name.
                    if (strValues.ToUpper().IndexOf(".BIN") > 0 || strValues.ToUpper().IndexOf(".TXT") > 0 || strValues.ToUpper().IndexOf(".DRV") > 0 || strValues.ToUpper().IndexOf(".GRV") > 0 || strValues.ToUpper().IndexOf(".GRX") > 0)
                    {
                        FtpWebRequest requestFileDownload = null;
                        FtpWebResponse responseFileDownload = null;
                        FileStream writeStream = null;
                        Stream responseStream = null;
                        try
                        {
                            string strLocalDir = strRootPath + @"\" + StrAnalyDate + @"\" + _strDate;
                            string strLocalFile = strLocalDir + @"\" + strValues;
                            // Names that would resolve outside the local date folder are skipped;
                            // continue still runs the finally block but sends no progress for that
                            // entry.
                            if (!IsPathInside(strLocalDir, strLocalFile)) continue;
                            requestFileDownload = (FtpWebRequest)FtpWebRequest.Create("ftp://" + StrSVAddress + "/" + strDir + "/" + strValues);
                            requestFileDownload.UsePassive = true;
                            requestFileDownload.Credentials = new NetworkCredential(StrSVID, StrSVPW);
                            requestFileDownload.Method = WebRequestMethods.Ftp.DownloadFile;
                            responseFileDownload = (FtpWebResponse)requestFileDownload.GetResponse();
                            responseStream = responseFileDownload.GetResponseStream();
                            // FileMode.Create replaces any earlier local copy of the same name.
                            writeStream = new FileStream(strLocalFile, FileMode.Create);
                            int Length = 2048;
                            Byte[] buffer = new Byte[Length];
                            // Copies in 2048-byte chunks until Read returns 0 at the end of the
                            // stream.
                            int bytesRead = responseStream.Read(buffer, 0, Length);

                            while (bytesRead > 0)
                            {
                                writeStream.Write(buffer, 0, bytesRead);
                                bytesRead = responseStream.Read(buffer, 0, Length);

                            }
                        }
                        catch (Exception StrErro)
                        {
                            string StrErroMsg = StrErro.Message.ToString();
                            // A file cut off by the error is not left to be analysed as whole.
                            if (writeStream != null) { writeStream.Close(); File.Delete(writeStream.Name); }
                        }
                        finally
                        {
                            // Closing an already closed FileStream has no effect, so this second
                            // Close after the catch does not throw.
                            if (writeStream != null) writeStream.Close();
                            if (responseStream != null) responseStream.Close();
                            requestFileDownload = null;
                            responseFileDownload = null;
                        }
                        // Progress is sent after every matching entry, whether its download
                        // succeeded or not.
                        if (bkReader != null) bkReader.ReportProgress(nPro, nPro.ToString() + "%다운");
                    }
                }
                requestDir = null;
                readerDir.Close();
                readerDir = null;
                Msg = "분석중";
            }
            catch
            {
                Msg = "알수없는 원인에 의하여 데이터 수집 실패하였습니다.";
            }
            // Runs on every path except the early return, including after an outer failure, and
            // points StrDownPath at this type's local date folder.
            StrDownPath = strRootPath + @"\" + StrAnalyDate + @"\" + StrDate;
        }
        #endregion
    }
}
