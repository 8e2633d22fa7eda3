/*
 * Runs the main MDI window of the analysis program. Toolbar and menu handlers open forms either
 * modally with ShowDialog or as MDI children. User_NewTabWindows pairs each tabbed child form with
 * a TabPage in tabTitle and records the form in arrFormList, so the selected tab index finds its
 * form. On load the title is built from the constructor string, backed-up settings files are
 * copied back into place, and Event.Xml decides whether an event popup appears on a later
 * activation. A one-second timer runs a single data-folder check on its fifth tick, and closing
 * the window copies the settings files into Backup before the application exits.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Xml;
using System.Xml.XPath;
using Microsoft.Win32;

namespace thermograph
{
    public partial class Form_Parent : Form
    {
        private ToolStrip toolStrip;
        /// <summary>
        /// Counter appended to the "Window " titles made by ShowNewForm; it is post-incremented, so
        /// the first such window is "Window 0".
        /// </summary>
        private int childFormNumber = 0;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel toolStripStatusLabel;
        /// <summary>
        /// Holds one form per tab opened by User_NewTabWindows, added just before that tab's page,
        /// so position i here matches tabTitle.TabPages[i]. tabTitle_SelectedIndexChanged,
        /// User_DeleteTabWindows and tabTitle_MouseDown all depend on this alignment.
        /// </summary>
        private ArrayList arrFormList = new ArrayList();
        private ToolTip toolTip;
        private ToolStripButton tsb_CollectAnaly;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator1;

       /// <summary>
       /// 이벤트 처리 
       /// </summary>
        private bool _blPoPup = false;

        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton tsb_Ascenter;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripButton TSB_Help;
        private ToolStripSeparator toolStripSeparator12;
        private ToolStripButton TSB_About;
        private ToolStripButton Tsb_ThermoMonitoring;
        private ToolStripSeparator toolStripSeparator13;
        private ToolStripSeparator toolStripSeparator14;
        private ToolStripButton Tsb_Home;
        private ToolStripDropDownButton TSDDBSet;
        private ToolStripMenuItem TSMI_DrvLimit;
        private ToolStripMenuItem TSMI_ETC;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripDropDownButton TSDDB_DataLoad;
        private ToolStripMenuItem TSMI_USBDataLoad;
        private ToolStripMenuItem TSMI_WIFIDataLoad;

       /// <summary>
       /// Starts at 1 and is incremented once for each tab window opened by User_NewTabWindows.
       /// </summary>
       private int childCount = 1;
        private TabControl tabTitle;
        /// <summary>
        /// The constructor string; Form_Parent_Load appends it to the window title and splits it on
        /// spaces to fill StrCorpNum.
        /// </summary>
        string _CorpNO = "";
        private ToolStripDropDownButton TSDDBtn_ETC;
        private ToolStripMenuItem TSM_Report;
        private ToolStripMenuItem TSM_TSExport;
        private ToolStripMenuItem TSMI_FileDelet;
        private System.ComponentModel.BackgroundWorker bkWork1;
        private ToolStripMenuItem TSMI_FPIS;
        private ToolStripMenuItem TSMI_DayRpt;
        private ToolStripMenuItem tsmi_SVFTPDown;
        /// <summary>
        /// First space-separated token of _CorpNO, e.g. "1234 ABC" gives "1234"; empty when _CorpNO
        /// is empty.
        /// </summary>
        string StrCorpNum = string.Empty;

        /// <summary>
        /// 신규월 존재여부 Flag
        /// </summary>
        private int _NewMonthTabCount = 0;
        /// <summary>
        ///  폼 로드 실행 Flag
        /// </summary>
        private bool _blFormLoad = false;
        private Timer timer1;
        /// <summary>
        /// Counts timer1 ticks (Interval 1000 ms) to schedule one-off startup work by elapsed
        /// seconds.
        /// </summary>
        private int IntTimerCnt=0;
        private ToolStripMenuItem TSMI_InterVal;
        private ToolStripMenuItem TSMI_SERVER;
        /// <summary>
        /// The string is stored before InitializeComponent; Form_Parent_Load reads it later.
        /// InitializeComponent wires every handler below and enables timer1.
        /// </summary>
        public Form_Parent(string _strLoadMsg)
        {
            _CorpNO = _strLoadMsg;
            InitializeComponent();
        }
       
       
        /// <summary>
        /// Opens a blank MDI child that is not given a tab or an arrFormList entry.
        /// </summary>
        private void ShowNewForm(object sender, EventArgs e)
        {
            Form childForm = new Form();
            childForm.MdiParent = this;
            childForm.Text = "Window " + childFormNumber++;
            childForm.Show();
        }

        /// <summary>
        /// Starts in the user's documents folder with a .txt filter; the chosen path is kept only
        /// in the local FileName.
        /// </summary>
        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
            }
        }

        private void SaveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {
 
        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
  
        }

        private void ToolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
          
        }

        private void StatusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
     
        }

        /// <summary>
        /// LayoutMdi arranges the child windows only; the tab pages in tabTitle keep their order,
        /// so arrFormList stays aligned.
        /// </summary>
        private void CascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        /// <summary>
        /// Closes every MDI child, tabbed or not, in MdiChildren order.
        /// </summary>
        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        /// <summary>
        /// Settings are copied to Backup first, so the next startup's SetDatarepair can restore
        /// them; the form is then disposed and Application.Exit ends the message loop.
        /// </summary>
        private void Form_Parent_FormClosing(object sender, FormClosingEventArgs e)
        {
            SetDataBackupSave();
            this.Dispose();
            Application.Exit();
           
        }

        private void TSMI_Report_Click(object sender, EventArgs e)
        {

        }

        private void tsb_Report_Click(object sender, EventArgs e)
        {
          
        }
        /// <summary>
        /// Opens the Excel export form modally, as TSM_Report_Click does.
        /// </summary>
        private void TSMI_DailyReport_Click(object sender, EventArgs e)
        {
            FormReport();  
        }

        /// <summary>
        /// The daily-report menu item and the analysis button are hidden here at every load,
        /// whatever the designer sets.
        /// </summary>
        private void Form_Parent_Load(object sender, EventArgs e)
        {
            TSMI_DayRpt.Visible= false;
            tsb_CollectAnaly.Visible = false;
            this.Text = string.Concat("디지털운행기록계 분석시스템 - ", _CorpNO);

            // Splitting on a single space always yields at least one element, so strTmp[0] exists
            // even when _CorpNO is empty.
            string[] strTmp = _CorpNO.Split(' ');

            if (strTmp[0] == "")               StrCorpNum = strTmp[0];
            else               StrCorpNum = strTmp[0];

            
            // Restoring runs before the rest of startup, so the copies saved at the last close
            // replace the working settings files.
            SetDatarepair();

            // Only sets _blPoPup; the popup itself is shown by Form_Parent_Activated, which fires
            // after Load.
            Event_XmlLoad();
        }
        #region ┏━ Event ━━━━━━━┓
        /// <summary>
        /// Reads EVENT/EventAct/EventDate from Conf\Event.Xml, a folder beside the startup folder,
        /// and sets _blPoPup when the value is "0" or a yyMMdd number earlier than today.
        /// </summary>
        private void Event_XmlLoad()
        {
            DateTime DT = DateTime.Now;
            // Six-digit yyMMdd form, so Double.Parse comparison orders it like a date against an
            // EventDate in the same form.
            string strToday = DT.ToString("yyMMdd");
 
            try
            {
                string FileName = "Event.Xml";
                string FilePath = Application.StartupPath + "\\..\\Conf\\" + FileName;
                
                string StrSetVal = "";

                // With no file, StrSetVal stays "", which is not "0", and Double.Parse("") throws
                // into the empty catch, so the popup stays off.
                if (!File.Exists(FilePath))
                {
                   
                }
                else
                {
                    XmlDocument xDoc = new XmlDocument();
                    // A null resolver stops Load from fetching external resources such as DTDs
                    // named in the file.
                    xDoc.XmlResolver = null;
                    xDoc.Load(FilePath);
                    XmlElement xE = xDoc.DocumentElement;
                    // If the path is absent, SelectSingleNode returns null, reading InnerText
                    // throws, and the catch leaves _blPoPup false.
                    XmlNode xNode = xE.SelectSingleNode("/EVENT/EventAct/EventDate");
                    StrSetVal = xNode.InnerText;
                }
                // "0" forces the popup on any date; an EventDate equal to or later than today
                // leaves _blPoPup unchanged.
                if (StrSetVal == "0") { _blPoPup = true; }
                else if (Double.Parse(StrSetVal) < Double.Parse(strToday)) { _blPoPup = true; }
                else { }
            }
            catch { }
        }
        // 이벤트 체크 하기 
        private void EventCheck()
        { 
        
        }
        /// <summary>
        /// Shows the event form modally.
        /// </summary>
        private void EventMsg()
        {
            EventForm f = new EventForm();
            f.ShowDialog();
        }
        #endregion

        private void tsb_CollectAnaly_Click(object sender, EventArgs e)
        {
        }

        private void TSMI_Analy_Click(object sender, EventArgs e)
        {
            FormDataCollect();
        }
        private void TSB_About_Click(object sender, EventArgs e)
        {
            FormAbout();  
        }

        private void TSMI_About_Click(object sender, EventArgs e)
        {
            FormAbout();
        }

        /// <summary>
        /// Each click opens another daily tab; no check is made for one already open.
        /// </summary>
        private void Tsb_ThermoMonitoring_Click(object sender, EventArgs e)
        {
            User_NewTabWindows("DAY", "");
        }

        private void TSB_Help_Click(object sender, EventArgs e)
        {
            User_NewTabWindows("HELP", "");
        }

        private void TSMI_Help_Click(object sender, EventArgs e)
        {
            FormHelp();
        }
        private void tsb_Ascenter_Click(object sender, EventArgs e)
        {
            FormASCenter();
        }

        private void TSMI_ASCenter_Click(object sender, EventArgs e)
        {
            FormASCenter();
        }
        private void TSB_Setup_Click(object sender, EventArgs e)
        {
            FormSetup();
        }

        private void TSMI_Setup_Click(object sender, EventArgs e)
        {
            FormSetup();  
        }

        /// <summary>
        /// Opens the home page by passing the address to explorer.exe.
        /// </summary>
        private void Tsb_Home_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", "http://www.vendor-home.example/");
           
        }

        /// <summary>
        /// Counts monthly tabs opened from this button before adding the new one.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            _NewMonthTabCount++;

  
            User_NewTabWindows("MONTH","");
           
        }

        private void TSMI_Chart_Click(object sender, EventArgs e)
        {
            FormCharttee();
        }
        /// <summary>
        /// FormChart, FormDataAnalysis, FormHelp and FormCharttee show their form non-modally
        /// inside this window without a tab, so arrFormList does not hold them.
        /// </summary>
        private void FormChart()
        {
            Form_Chart frmChart = new Form_Chart();

            frmChart.MdiParent = this;
            frmChart.Show();        
        }
        private void FormDataAnalysis()
        {
            Form_DataCollectNew FrmDataAnalysis = new Form_DataCollectNew();

            FrmDataAnalysis.MdiParent = this;
            FrmDataAnalysis.Show();
        }
        /// <summary>
        /// FormReport, FormSetup, FormSetSerVer, FormASCenter, FormAbout, FormDataCollect and
        /// FormSetupDrving use ShowDialog, which blocks the main window until the dialog closes.
        /// </summary>
        private void FormReport()
        { 
           Form_ExcelExp frmExcelExp = new Form_ExcelExp();

           frmExcelExp.ShowDialog();
        }
        private void FormSetup()
        { 
              Form_Setup frmSetup = new Form_Setup();
              frmSetup.ShowDialog();
        }
        /// <summary>
        /// Opens the same receiving-server form that TSMI_SERVER_Click opens.
        /// </summary>
        private void FormSetSerVer()
        {
            Form_SelSERVER frmSetup = new Form_SelSERVER();
            frmSetup.ShowDialog();
        }
       
        private void FormASCenter()
        { 
            Form_ASCenter Frm = new Form_ASCenter();

            Frm.ShowDialog();
        }
        private void FormAbout()
        {
            Form_About frmAbout = new Form_About();

            frmAbout.ShowDialog();
        }
        private void FormHelp()
        { 
            Form_Help frmHelp = new Form_Help();
            frmHelp.MdiParent = this;
            frmHelp.Show();
        }
        private void FormCharttee()
        {
            Form_ChartTee frmChartTee = new Form_ChartTee();
            frmChartTee.MdiParent = this;
            frmChartTee.Show();
        }
        /// <summary>
        /// Same path as Tsb_ThermoMonitoring_Click: a new daily tab.
        /// </summary>
        private void FormDay()
        {
            User_NewTabWindows("DAY", "");
        }
        /// <summary>
        /// Opens Form_DataCollectNew modally; FormDataAnalysis shows the same type as an MDI child
        /// instead.
        /// </summary>
        private void FormDataCollect()
        {
          Form_DataCollectNew Frm = new Form_DataCollectNew();
          Frm.ShowDialog();
        }
        private void FormSetupDrving()
        {
            Form_SetupDrving Frm = new Form_SetupDrving();
            Frm.ShowDialog();
        }
        /// <summary>
        /// Shows Form_FPIS as an untabbed MDI child, unlike TSMI_FPIS_Click, which opens it in a
        /// tab.
        /// </summary>
        private void TSMI_WeeklyReport_Click(object sender, EventArgs e)
        {
            string Str = "아직은 지원되지 않습니다.";
            
            Form_FPIS frmFPIS = new Form_FPIS();
            frmFPIS.MdiParent = this;
            frmFPIS.Show();
        }
        /// <summary>
        /// Shared by TSMI_FileDelet_Click and the two cleanup prompts in FileChk.
        /// </summary>
        private void FileDel()
        { 
            
            Form_FileDelete Frm = new Form_FileDelete();

            Frm.ShowDialog();
        }
        /// <summary>
        /// 메세지 박스 
        /// </summary>
        /// <param name="_tmp"></param>
        private void MsgShow(string _tmp)
        {
            // Owner-less message box with the given text.
            MessageBox.Show(_tmp);
        }
        private void TSDDBSet_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 수신서버 지정 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TSMI_Guest_Click(object sender, EventArgs e)
        { 
            // Opens the receiving-server selection dialog.
            FormSetSerVer();
        }

        private void TSMI_ETC_Click(object sender, EventArgs e)
        {
            // The account settings menu item opens Form_Setup.
            FormSetup();
        }

        private void TSMI_Driver_Click(object sender, EventArgs e)
        { 
        }

        private void TSMI_DrvLimit_Click(object sender, EventArgs e)
        {
            // The driving settings menu item opens Form_SetupDrving modally.
            FormSetupDrving();
        }
        

        private void TSMI_dailyStatus_Click(object sender, EventArgs e)
        {
            FormDay();
        }

        private void TSB_FileDelet_Click(object sender, EventArgs e)
        {

        }

        private void TSMI_USBDataLoad_Click(object sender, EventArgs e)
        {
            // USB collection uses the same modal Form_DataCollectNew as FormDataCollect.
            FormDataCollect();
        }
      
        private void TSMI_WIFIDataLoad_Click(object sender, EventArgs e)
        {
            
            // Server data collection opens Form_FTPLoad modally.
            Form_FTPLoad Frm = new Form_FTPLoad();
            Frm.ShowDialog();
        }
         /// <summary>
         /// 신규 윈도우 탭 생성
         /// </summary>
         /// <param name="strName">Day,Month</param>
        private void User_NewTabWindows(string strName,string strDate)
        {


            // Matches on strName.ToUpper(), so case does not matter: "DAY", "MONTH", "FPIS",
            // "DAILY" and "HELP" each open a tabbed form, and any other name does nothing. Every
            // branch follows the same order: create, set MdiParent, hand over tabTitle, add to
            // arrFormList, create and link the page, show, select.
            if (strName.ToUpper() == "DAY")
            {
                Form_Day NewMdiForm = new Form_Day();

                NewMdiForm.MdiParent = this;
   
                // The child receives the tab control here and its own page through TabPag below.
                NewMdiForm.TabCtrl = tabTitle;

                // Adding before the page is created keeps the new form's arrFormList index equal
                // to the new page's index.
                arrFormList.Add(NewMdiForm);
               TabPage Page = new TabPage();
               // Setting Parent appends the page as the last tab of tabTitle.
               Page.Parent = this.tabTitle;
               // Page text is the form title, spaces and "x"; tabTitle_MouseDown treats a click in
               // a 9x7 box 15 pixels in from the tab's right edge as a close request.
               Page.Text = NewMdiForm.Text + "     x";
               Page.Show();

               // TabPag is set before Show, so the page link is already in place when the form is
               // shown.
               NewMdiForm.TabPag = Page;
               NewMdiForm.Show();
               childCount++;

               // When the index changes, tabTitle_SelectedIndexChanged activates the form at that
               // index, which is the one just added.
               this.tabTitle.SelectedTab = Page;

            }
            else if (strName.ToUpper() == "MONTH")
            {
                // Same steps as the DAY branch, for the monthly form.
                Form_Monthly NewMdiForm = new Form_Monthly();
                NewMdiForm.MdiParent = this;

                NewMdiForm.TabCtrl = tabTitle;
                arrFormList.Add(NewMdiForm);

                TabPage Page = new TabPage();
                Page.Parent = this.tabTitle;
                Page.Text = NewMdiForm.Text + "     x";
                Page.Show();

                NewMdiForm.TabPag = Page;
                NewMdiForm.Show();
                childCount++;

                this.tabTitle.SelectedTab = Page;
            }
            else if (strName.ToUpper() == "FPIS")
            {
                // Same steps, opening Form_FPIS in a tab.
                Form_FPIS NewMdiForm = new Form_FPIS();

                NewMdiForm.MdiParent = this;
                NewMdiForm.TabCtrl = tabTitle;
                arrFormList.Add(NewMdiForm);
                TabPage Page = new TabPage();
                Page.Parent = this.tabTitle;
                Page.Text = NewMdiForm.Text + "     x";
                Page.Show();

                NewMdiForm.TabPag = Page;
                NewMdiForm.Show();
                childCount++;

                this.tabTitle.SelectedTab = Page;
            }
            else if (strName.ToUpper() == "DAILY")
            {
                // Same steps for Form_RPTDaily, reachable from TSMI_DayRpt, which Form_Parent_Load
                // hides.
                Form_RPTDaily NewMdiForm = new Form_RPTDaily();

                NewMdiForm.MdiParent = this;
                NewMdiForm.TabCtrl = tabTitle;
                arrFormList.Add(NewMdiForm);
                TabPage Page = new TabPage();
                Page.Parent = this.tabTitle;
                Page.Text = NewMdiForm.Text + "     x";
                Page.Show();

                NewMdiForm.TabPag = Page;
                NewMdiForm.Show();
                childCount++;

                this.tabTitle.SelectedTab = Page;
            }
            else if (strName.ToUpper() == "HELP")
            {
                // Same steps for Form_Help in a tab; FormHelp opens the same type without one.
                Form_Help NewMdiForm = new Form_Help();

                NewMdiForm.MdiParent = this;
                NewMdiForm.TabCtrl = tabTitle;
                arrFormList.Add(NewMdiForm);
                TabPage Page = new TabPage();
                Page.Parent = this.tabTitle;
                Page.Text = NewMdiForm.Text + "     x";
                Page.Show();

                NewMdiForm.TabPag = Page;
                NewMdiForm.Show();
                childCount++;

                this.tabTitle.SelectedTab = Page;
            }
        }

        private void tabTitle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.tabTitle.SelectedIndex >= 0)
            {
                // The tab index is used directly as the arrFormList index, so the list must stay
                // in step with the pages; -1 (no tab) is skipped above.
                Form CrntFrm = (Form)arrFormList[(tabTitle.SelectedIndex)];
                CrntFrm.Select();
            }
        }

        public void User_DeleteTabWindows()
        {
            if (this.tabTitle.SelectedIndex >= 0)
            {
                // Removes the entry at the selected tab index, so this call has to come while the
                // closing form's page is still selected; otherwise another form's entry is dropped
                // and later indexes no longer match their pages.
                arrFormList.RemoveAt(tabTitle.SelectedIndex);
            }
        }
        /// <summary>
        /// 데이터 백업 하기 
        /// </summary>
        private void SetDataBackupSave()
        {
            // File names are appended to StartupPath; Conf is a sibling folder of the startup
            // folder, reached through "..".
            string StrConfigPath = "\\Config.G3C";
            string StrDrvPath = "\\Driving.G3C";
            string StrUserPath = "\\User.G3C";
            string StrCruzPath = "\\cruz.cuz";
            string StrLocationPath = "\\location.cuz";
            string StrConfPath = "\\..\\Conf";

            string StrDataPath = Application.StartupPath;

            string StrPath = Application.StartupPath + "\\Backup";
            
            // CreateDirectory leaves an existing Backup folder as it is, so the attribute check
            // below finds the folder on every run.
            Directory.CreateDirectory(Application.StartupPath + "\\Backup");

            FileAttributes attr = File.GetAttributes(StrPath);
            if ((attr & FileAttributes.Directory) != FileAttributes.Directory)
            {
                MessageBox.Show("파일을 백업하는데 문제가 생겼습니다. 고객센터에 문의바랍니다.");
            }
            else
            {
                // Each copy has its own try, so a file that cannot be copied (Config.G3C does not
                // exist until a receiving server is chosen) does not stop the others. The Conf
                // files cruz.cuz and location.cuz are stored directly in Backup, not in a Conf
                // subfolder.
                try { File.Copy(StrDataPath + StrConfigPath, StrDataPath + "\\Backup" + StrConfigPath, true); } catch { }
                // Overwrite is true, so each close replaces the previous backup copy.
                try { File.Copy(StrDataPath + StrDrvPath, StrDataPath + "\\Backup" + StrDrvPath, true); } catch { }
                try { File.Copy(StrDataPath + StrUserPath, StrDataPath + "\\Backup" + StrUserPath, true); } catch { }
                try { File.Copy(StrDataPath + StrConfPath + StrCruzPath, StrDataPath + "\\Backup" + StrCruzPath, true); } catch { }
                try { File.Copy(StrDataPath + StrConfPath + StrLocationPath, StrDataPath + "\\Backup" + StrLocationPath, true); } catch { }
    
            }
        }
        /// <summary>
        /// 데이터 복원하기 
        /// </summary>
        private void SetDatarepair()
        {
            // Mirror of SetDataBackupSave with source and target swapped; cruz.cuz and
            // location.cuz go from Backup back into Conf.
            string StrConfigPath = "\\Config.G3C";
            string StrDrvPath = "\\Driving.G3C";
            string StrUserPath = "\\User.G3C";
            string StrCruzPath = "\\cruz.cuz";
            string StrLocationPath = "\\location.cuz";
            string StrConfPath = "\\..\\Conf";

            string StrDataPath = Application.StartupPath;

            string StrPath = Application.StartupPath + "\\Backup";

       
            // Creating Backup here lets the directory check pass even before any backup has been
            // made.
            Directory.CreateDirectory(Application.StartupPath + "\\Backup");
          
            FileAttributes attr = File.GetAttributes(StrPath);
            if ((attr & FileAttributes.Directory) != FileAttributes.Directory)
            {
                MessageBox.Show("백업한 설정파일을 복원하는데 문제가 생겼습니다.\r\n\r\n사용중에 오류가 발생되면 고객센터에 문의바랍니다.");
            }
            else
            {
                // On a first run with no backup yet, every copy throws and nothing is restored.
                // Each copy has its own try, so a file missing from Backup does not stop the
                // others, and the catches keep startup going.
                try { File.Copy(StrDataPath + "\\Backup" + StrConfigPath, StrDataPath + StrConfigPath, true); } catch { }
                // Overwrite is true, so any change made to these working files since the last
                // close is replaced by the backed-up copy.
                try { File.Copy(StrDataPath + "\\Backup" + StrDrvPath, StrDataPath + StrDrvPath, true); } catch { }
                try { File.Copy(StrDataPath + "\\Backup" + StrUserPath, StrDataPath + StrUserPath, true); } catch { }
                try { File.Copy(StrDataPath + "\\Backup" + StrCruzPath, StrDataPath + StrConfPath + StrCruzPath, true); } catch { }
                try { File.Copy(StrDataPath + "\\Backup" + StrLocationPath, StrDataPath + StrConfPath + StrLocationPath, true); } catch { }

            }
        }

        private void TSM_Report_Click(object sender, EventArgs e)
        {
            FormReport();
        }

        private void TSMI_FileDelet_Click(object sender, EventArgs e)
        {
            FileDel();
        }

        private void TSM_TSExport_Click(object sender, EventArgs e)
        {
            // The file-conversion menu item opens Form_SelFTPLoad modally.
            Form_SelFTPLoad Frm = new Form_SelFTPLoad();
            Frm.ShowDialog();
        }



        private void FormCleaner()
        { 
            
            // Same form and modal display as FileDel.
            Form_FileDelete Frm = new Form_FileDelete();
            Frm.ShowDialog();
        
        }

        private void bkWork1_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a thread-pool thread, so code reached from here must not touch
            // controls directly.
            bkWork1_DataExportWorks(bkWork1);
        }

        /// <summary>
        /// This event is raised only when WorkerReportsProgress is true, which the designer does
        /// not set.
        /// </summary>
        private void bkWork1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            
        }

        private void bkWork1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }
        /// <summary>
        /// 백그라운드 작업
        /// </summary>
        /// <param name="bgWorker"></param>
        private void bkWork1_DataExportWorks(BackgroundWorker bgWorker)
        {
            
        }

        private void TSMI_FPIS_Click(object sender, EventArgs e)
        {           
            // Opens the operating-record report in a tab through User_NewTabWindows.
            User_NewTabWindows("FPIS", "");          
        }

        private void TSMI_DayRpt_Click(object sender, EventArgs e)
        {
            // Opens the daily report in a tab; the menu item is hidden at load.
            User_NewTabWindows("DAILY", "");
        }

        private void tabTitle_ControlAdded(object sender, ControlEventArgs e)
        {
        }

        private void tabTitle_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draws "x" 15 pixels from the right edge and the page text 12 pixels from the left;
            // DrawItem is raised only for owner-drawn tabs (DrawMode OwnerDrawFixed), which the
            // designer does not set.
            e.Graphics.DrawString("x", e.Font, Brushes.Black,
                e.Bounds.Right - 15, e.Bounds.Top + 4);
            e.Graphics.DrawString(tabTitle.TabPages[e.Index].Text, e.Font, Brushes.Black,
                e.Bounds.Left + 12, e.Bounds.Top + 4);
            e.DrawFocusRectangle();
        }

        private void tabTitle_MouseDown(object sender, MouseEventArgs e)
        {
            // Counts positions in the arrFormList walk below; it is declared once outside the tab
            // loop.
            int intIndex = 0;
            for (int i = 0; i < tabTitle.TabPages.Count; i++)
            {
                Rectangle r = tabTitle.GetTabRect(i);
                // Close box: 9 by 7 pixels, 15 in from the tab's right edge and 4 down from its
                // top.
                Rectangle closeButton = new Rectangle(r.Right - 15, r.Top + 4, 9, 7);
                if (closeButton.Contains(e.Location))
                {
                       // Confirmation text and caption come from resource strings Msg0001 and
                       // MsgMent001; answering No leaves the tab open.
                       if (MessageBox.Show(Talrimex.Properties.Resources.Msg0001,
                          Talrimex.Properties.Resources.MsgMent001, MessageBoxButtons.YesNo,
                          MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // The form closed is the one whose position in arrFormList (one entry per
                        // tab page, in page order) equals the selected tab's index. A copy is walked,
                        // since closing the form removes its entry from arrFormList.
                        foreach (Form childForm in arrFormList.ToArray())
                        {
                            if (intIndex == this.tabTitle.SelectedIndex)
                                childForm.Close();

                            intIndex++;
                        }
                    }
                }
            }
        }

        private void menuStrip_ItemRemoved(object sender, ToolStripItemEventArgs e)
        {

        }

        private void menuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void TSMI_ExDTGSet_Click(object sender, EventArgs e)
        {
            // Starts an external executable from the ExSW folder beside the startup folder;
            // Process.Start throws if the file is missing, and nothing here catches it.
            string StrPath = Application.StartupPath;
            StrPath += "\\..\\ExSW\\TalrimexDTG.exe";
            Process.Start(StrPath);
        }

        private void Form_Parent_Activated(object sender, EventArgs e)
        {
            // While _blFormLoad is true, EventForm is shown on every activation.
            if (_blFormLoad)
            {
                EventForm FrmEvent = new EventForm();
                FrmEvent.ShowDialog();
            }


            if (_blPoPup)
            {
                // Cleared before ShowDialog, because closing the modal dialog reactivates this
                // window and raises Activated again; with the flag still set the popup would
                // reopen.
                _blPoPup = false;
                EventForm FrmEvent = new EventForm();
                FrmEvent.ShowDialog();
            }
        }

        /// <summary>
        /// FTP DOWN
        /// </summary>
        private void tsmi_SVFTPDown_Click(object sender, EventArgs e)
        {
            // The simplified server download opens Form_FTPDownLoad modally.
            Form_FTPDownLoad Frm = new Form_FTPDownLoad();
            Frm.ShowDialog();
        }

        private void Form_Parent_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        private void TSDDB_DataLoad_Click(object sender, EventArgs e)
        {
        }

        private void Form_Parent_Validated(object sender, EventArgs e)
        {

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            
            // Ticks about once a second on the UI thread.
            IntTimerCnt++;
            // 1초마다 수행
            if (IntTimerCnt == 3)
            {
               
            }
            // FileChk runs once, about five seconds after the timer starts.
            if (IntTimerCnt == 5)
            {
                FileChk();
            }
            // The counter resets to 100, not 0, so it never returns to 3 or 5 and never overflows.
            if (IntTimerCnt == 1000) IntTimerCnt = 100;
        }

        /// <summary>
        /// Runs two checks. DAILY files whose names start with a yyyyMMdd date older than the
        /// cutoff lead to a prompt only when the folder holds more than 90 files. Only when no such
        /// file exists is the file count of the whole DATA tree checked against 3000.
        /// </summary>
        private void FileChk()
        {
            //블랙박스 제외 (ex) 블랙박스:20아로1234 / 운행기록:파일  
            DateTime dt = DateTime.Now;
            // Cutoff is 180 days before now; its eight-digit yyyyMMdd form fits in an Int32 for
            // comparison.
            dt = dt.AddDays(-180);
            string strCutoffDate = dt.ToString("yyyyMMdd"); 
            string strPath = Application.StartupPath;
            strPath += "\\..\\DAILY";
            // CreateDirectory returns a DirectoryInfo whether or not the folder existed, so an
            // absent DAILY gives an empty list.
            DirectoryInfo diDirectory = Directory.CreateDirectory(strPath);
            FileInfo[] fi = diDirectory.GetFiles("*.*");
            bool blOldFileFound = false;
            // With one file or none, no age check is made and blOldFileFound stays false.
            if (fi.Length > 1)
            {
                for (int i = 0; i < fi.Length; i++)
                {
                    string strFileName = fi[i].Name;
                    try
                    {
                        // Only names starting with "20" are compared; a name shorter than two
                        // characters throws in Substring, and one whose first eight characters are
                        // not digits throws in Convert, both swallowed by the catch.
                        if (strFileName.Substring(0, 2) == "20")
                        {
                            if (Convert.ToInt32(strCutoffDate) > Convert.ToInt32(strFileName.Substring(0, 8))) blOldFileFound = true;
                        }
                    }
                    catch { }
                }
            }

            if (blOldFileFound)
            { 
                // An old file alone is not enough: with 90 or fewer files no prompt appears, and
                // the DATA check in the else branch is skipped too.
                if (fi.Length > 90)
                    if (MessageBox.Show(
                       "운행데이터가 3개월 이상의 오래된 데이터가 존재합니다.\r\n파일정리를 원하시면 [예]를 눌러주세요.", "Info",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        FileDel();
                    }
            }
            else
            {
                // Reached only when no old DAILY file was found; counts files in DATA and all its
                // subfolders.
                strPath = Application.StartupPath + "\\..\\DATA";
                diDirectory = Directory.CreateDirectory(strPath);
                fi = diDirectory.GetFiles("*.*", SearchOption.AllDirectories);

                // 3000 files or fewer show no prompt.
                if (fi.Length > 3000)
                {
                    if (MessageBox.Show(
                       "운행데이터가 " + fi.Length.ToString() + "개 이상의 파일이 존재합니다.\r\n파일정리를 하시면 조금 더 빠르게 사용할 수 있습니다.\r\n파일정리를 원하시면 [예]를 눌러주세요.", "Info",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                    {
                        FileDel();
                    }
                }
            }

        }

        private void TSMI_InterVal_Click(object sender, EventArgs e)
        {
            // The dispatch query menu item opens Form_MngDrver modally.
            Form_MngDrver Frm = new Form_MngDrver();
            Frm.ShowDialog();
        }

        private void TSMI_SERVER_Click(object sender, EventArgs e)
        {
            // Opens the same receiving-server form as FormSetSerVer.
            Form_SelSERVER Frm = new Form_SelSERVER();
            Frm.ShowDialog();
        }

       
      
    }
}
