/*
 * Downloads data files from an FTP server for a chosen span of days into
 * C:\TACHO_DATA\<type>\<yyyyMMdd>, analyses each local file and then deletes it. The Collect
 * button sets the span from the track bar, grows the form and starts a BackgroundWorker. On the
 * worker, btaWork_Download loads the server settings from two masked config files, calls
 * LoadFTPFile once per data type and then walks every type and day folder, passing files to
 * User_ReadData and User_FileDelete. Progress returns as "status,message" strings through
 * ReportProgress. When the worker completes, LoadMsgEnd runs a daily analysis if any file arrived
 * and DownDataSectorClose shrinks the form. The day span, the server fields and
 * _downloadedFileCount are shared by the UI thread and the worker.
 */
namespace thermograph
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public class Form_FTPDownLoad : Form
    {
        /// <summary>
        /// Analyses GRV and GRX files in User_ReadData. btaWork_Download uses its own separate
        /// instance only to obtain the setData string.
        /// </summary>
        private AnalysisUENC _analysisUENC = new AnalysisUENC();
        /// <summary>
        /// Last day of the inclusive span, always today's date as set by SetCollectRange. The loops
        /// in LoadFTPFile, btaWork_Download and LoadMsgEnd all step one day at a time from _dtStart
        /// up to this value.
        /// </summary>
        private DateTime _dtEnd;
        private DateTime _dtStart;
        private DownloadFTP _ftp = new DownloadFTP();
        private AnalysisG3T _analysisG3T = new AnalysisG3T();
        private AnalysisDaily _analysisDaily = new AnalysisDaily();
        /// <summary>
        /// A single 1024-byte buffer that FileLoadIP and FileLoadUser each fill and then unmask in
        /// place. The two loaders must therefore not run at the same time.
        /// </summary>
        private byte[] _BTBytes = new byte[1024];
        private bool _BLCHK = true;
        /// <summary>
        /// True from the Collect click until LoadMsgEnd. While it is set, btnClose asks for
        /// confirmation before closing.
        /// </summary>
        private bool _BLChkFTPLoad = false;
        private int _ITByteCnt = 0;
        private string _strSetDataInf = string.Empty;
        private string _strSetStartPathInf = string.Empty;
        private IContainer components = null;
        private int cnt = 0;
        private int cnt1 = 0;
        /// <summary>
        /// Counts files that downloaded completely during a run. LoadMsgEnd reads it to choose the
        /// "nothing collected" branch and resets it in the other branch.
        /// </summary>
        private int _downloadedFileCount = 0;
        private Button btnClose;
        private Button btnCollect;
        private BackgroundWorker btaWork;
        private Button Btn_Download;
        private bool blTestServer = false;
        /// <summary>
        /// Config strings are decoded with the system's default ANSI code page.
        /// </summary>
        private Encoding en = Encoding.Default;
        private ImageList imageList1;
        private Label lb_Date;
        private Label lb_Msg;
        private Label lb_Object;
        private Label lb_ProgMsg;
        private Label lb_Ment;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private PictureBox pictureBox1;
        private ProgressBar Pg_bar;
        private string Msg = string.Empty;
        private Label stStatus;
        private string StrAnalyDate = string.Empty;
        private string StrDownPath = string.Empty;
        private string StrSVAddress = string.Empty;
        private string StrSVID = string.Empty;
        /// <summary>
        /// Server-side base path. It keeps this value until field 0 of User.G3C replaces it.
        /// </summary>
        private string StrSVPath = @"\";
        private string StrSVPort = string.Empty;
        private string StrSVPW = string.Empty;
        /// <summary>
        /// Local root folder. Files are stored beneath it as
        /// &lt;type&gt;\&lt;yyyyMMdd&gt;\&lt;name&gt;.
        /// </summary>
        private string strRootPath = Path.GetFullPath(@"C:\TACHO_DATA");
        private TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Timer timer1;
        private TrackBar trackBar1;

        public Form_FTPDownLoad()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs on a thread-pool thread. The argument passed to RunWorkerAsync is ignored here, and
        /// the field is used instead.
        /// </summary>
        private void btaWork_DoWork(object sender, DoWorkEventArgs e)
        {
            this.btaWork_Download(this.btaWork);
        }

        private void btaWork_Download(BackgroundWorker bWork)
        {
            // Both config files must load before LoadFTPFile runs, because it builds the URL and
            // credentials from StrSVAddress, StrSVPort, StrSVID, StrSVPW and StrSVPath.
            this.FileLoadUser();
            this.FileLoadIP();
            string startPath = Application.StartupPath;
            AnalysisUENC unenc = new AnalysisUENC();
            // This one string is passed unchanged to every analysis call made in User_ReadData.
            string setData = unenc.SetInfLoading(startPath);
            string[] dataTypes = new string[] { "MDAT", "UDAT", "MON", "TDAT" };
            // For these two fixed addresses only TDAT is downloaded. The analysis loop below still
            // walks all four local type folders, so files left from earlier runs in those folders
            // are analysed as well.
            if ((this.StrSVAddress == "203.0.113.10") || (this.StrSVAddress == "203.0.113.20"))
            {
                this.LoadFTPFile("TDAT");
            }
            else
            {
                for (int typeIndex = 0; typeIndex < dataTypes.Length; typeIndex++)
                {
                    this.LoadFTPFile(dataTypes[typeIndex].ToString());
                }
            }
            // Analysis starts only after every type and day has been downloaded. StrAnalyDate is
            // set per day because User_ReadData reads it to build its status message.
            for (DateTime day = this._dtStart; day <= this._dtEnd; day = day.AddDays(1.0))
            {
                string dayText = day.ToString("yyyyMMdd");
                this.StrAnalyDate = dayText;
                for (int typeIndex = 0; typeIndex < dataTypes.Length; typeIndex++)
                {
                    // Overwrites the StrDownPath value that LoadFTPFile left behind.
                    this.StrDownPath = this.strRootPath + @"\" + dataTypes[typeIndex];
                    string exten = "GRV";
                    string dayPath = this.StrDownPath + @"\" + dayText;
                    DirectoryInfo dayDirectory = new DirectoryInfo(dayPath);
                    // Each extension is processed and then its files are deleted, whatever the
                    // analysis result. The order is bin, then GRV and GRX, then TXT. "GRV" is
                    // passed as the extension for all of them.
                    if (Directory.Exists(dayPath))
                    {
                        // Extensions match without regard to case (GetFiles' pattern does on
                        // Windows, not on Mono), in subfolders as well.
                        FileInfo[] binFiles = Array.FindAll(dayDirectory.GetFiles("*", SearchOption.AllDirectories), f => f.Extension.ToUpper() == ".BIN");
                        // Analysis comes before deletion. A file whose analysis reports failure is
                        // still deleted by the next line.
                        this.User_ReadData(binFiles, startPath, exten, setData);
                        this.User_FileDelete(binFiles);
                    }
                    if (Directory.Exists(dayPath))
                    {
                        FileInfo[] grvFiles = Array.FindAll(dayDirectory.GetFiles("*", SearchOption.AllDirectories), f => f.Extension.ToUpper() == ".GRV" || f.Extension.ToUpper() == ".GRX");
                        this.User_ReadData(grvFiles, startPath, exten, setData);
                        this.User_FileDelete(grvFiles);
                    }
                    if (Directory.Exists(dayPath))
                    {
                        FileInfo[] txtFiles = Array.FindAll(dayDirectory.GetFiles("*", SearchOption.AllDirectories), f => f.Extension.ToUpper() == ".TXT");
                        this.User_ReadData(txtFiles, startPath, exten, setData);
                        this.User_FileDelete(txtFiles);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread. UserState is split on commas: part 0 goes to stStatus and part 1
        /// to lb_ProgMsg, and any further parts are ignored. For example, "37% 다운,&lt;message&gt;"
        /// puts "37% 다운" in stStatus. Every sender computes a percentage from 0 to 100, which keeps
        /// Pg_bar.Value in range.
        /// </summary>
        private void btaWork_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            this.Pg_bar.Value = e.ProgressPercentage;
            if (e.UserState.ToString() != null)
            {
                string state = e.UserState.ToString();
                char[] separators = new char[] { ',' };
                string[] parts = state.Split(separators);
                this.stStatus.Text = parts[0];
                if (parts.Length > 1)
                {
                    this.lb_ProgMsg.Text = parts[1];
                }
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork returns. LoadMsgEnd may show a modal message box, so
        /// the shrink animation waits until that box is dismissed.
        /// </summary>
        private void btaWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.LoadMsgEnd();
            this.DownDataSectorClose();
        }

        /// <summary>
        /// Confirmation is needed only while a collection is running. OK clears the flag and closes
        /// the form, and Cancel leaves everything as it is.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            string message = string.Empty;
            message = "종료하면, 데이터를 가져올 수 없습니다. \r\n데이터 수집을 중단할까요?";
            if (this._BLChkFTPLoad)
            {
                DialogResult result;
                result = MessageBox.Show(message.ToString(), "Information", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                switch (result)
                {
                    case DialogResult.OK:
                    {
                        this._BLChkFTPLoad = false;
                        this.Close();
                        break;
                    }
                    case DialogResult.Cancel:
                    {
                        break;
                    }
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// The order of steps matters. Disabling the button first prevents a second RunWorkerAsync
        /// while the worker is busy, which BackgroundWorker rejects. The span must be set before
        /// the worker reads it. DoEvents lets the grown form paint before the work starts.
        /// </summary>
        private void btnCollect_Click(object sender, EventArgs e)
        {
            this.btnCollect.Enabled = false;
            this._BLChkFTPLoad = true;
            this.SetCollectRange();
            this.DownDataSector();
            Application.DoEvents();
            this.btaWork.RunWorkerAsync(this.btaWork);
        }

        /// <summary>
        /// Btn_Download is hidden in Form_FTPDownLoad_Load. Its only effect is to recompute the
        /// span and show the collecting message.
        /// </summary>
        private void Btn_Download_Click(object sender, EventArgs e)
        {
            this.SetCollectRange();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Animates the form open on the UI thread. It sets each client height from the table in
        /// turn, pumping messages and sleeping 50 ms between steps. The UI is therefore blocked for
        /// about 200 + 21 × 50 = 1250 ms in total.
        /// </summary>
        private void DownDataSector()
        {
            this.Pg_bar.Show();
            string[] heights = new string[] { 
                "195", "212", "222", "232", "242", "252", "262", "272", "282", "292", "302", "312", "322", "332", "342", "352", 
                "362", "372", "392", "412", "422"
             };
            // Load limits the height to 172, the minimum height, so the form
            // cannot grow until this point.
            this.MaximumSize = new Size(460, 445);
            // Thread.Sleep runs on the UI thread. The DoEvents call after it repaints the form
            // before resizing starts.
            Thread.Sleep(200);
            Application.DoEvents();
            for (int i = 0; i < heights.Length; i++)
            {
                int height = Convert.ToInt32(heights[i]);
                this.ClientSize = new Size(460, height);
                Application.DoEvents();
                Thread.Sleep(50);
            }
            this.ClientSize = new Size(460, 460);
            this.lb_Ment.Text = "GR-3300 신제품 출시";
            this.lb_Object.Text = "공단 자동제출 단말기";
        }

        /// <summary>
        /// The reverse of DownDataSector with 70 ms steps. It ends at a height of 172, the same
        /// height as MinimumSize, and leaves MaximumSize at 445 for the next run.
        /// </summary>
        private void DownDataSectorClose()
        {
            string[] heights = new string[] { 
                "422", "412", "392", "372", "362", "352", "332", "322", "312", "302", "292", "282", "272", "262", "252", "242", 
                "232", "222", "212", "195", "172"
             };
            this.MaximumSize = new Size(460, 445);
            Thread.Sleep(200);
            Application.DoEvents();
            for (int i = 0; i < heights.Length; i++)
            {
                int height = Convert.ToInt32(heights[i]);
                this.ClientSize = new Size(460, height);
                Application.DoEvents();
                Thread.Sleep(70);
            }
            this.lb_Ment.Text = "GR-3300 신제품 출시";
            this.lb_Object.Text = "편리한 데이터 수집";
        }

        /// <summary>
        /// XORs every byte of _BTBytes with a fixed constant, in place. Applying it a second time
        /// restores the original bytes. Each loader calls it exactly once after copying in the
        /// file.
        /// </summary>
        private void EncData()
        {
            for (int i = 0; i < this._BTBytes.Length; i++)
            {
                this._BTBytes[i] = (byte)(this._BTBytes[i] ^ 62);
            }
        }

        /// <summary>
        /// Reads Config.G3C from the start folder. After unmasking, the data holds four
        /// length-prefixed fields in order: address, port, user name and password. Any exception is
        /// swallowed, and the settings then keep their previous values.
        /// </summary>
        private void FileLoadIP()
        {
            string path = Application.StartupPath;
            path = path + @"\Config.G3C";
            try
            {
                FileInfo fileInfo = null;
                fileInfo = new FileInfo(path);
                using (FileStream fileStream = new FileStream(fileInfo.FullName, FileMode.Open, FileAccess.Read))
                {
                    BinaryReader fileReader = new BinaryReader(fileStream);
                    // ReadBytes returns fewer than 1024 bytes when the file is shorter. The
                    // MemoryStream constructor on the next line then throws, and the catch below
                    // swallows the error.
                    byte[] buffer = fileReader.ReadBytes(1024);
                    MemoryStream memoryStream = new MemoryStream(buffer, 0, 1024);
                    BinaryReader memoryReader = new BinaryReader(memoryStream);
                    for (int i = 0; i < buffer.Length; i++)
                    {
                        this._BTBytes[i] = buffer[i];
                    }
                    this.EncData();
                    int pos = 0;
                    int length = 0;
                    // Each field is one length byte followed by that many bytes. For example,
                    // unmasked bytes 3,'a','b','c',2,'2','1' give field 0 = "abc" and field 1 =
                    // "21", with pos then at 7. Lengths run from 0 to 255. Reading past byte 1023
                    // throws, and the catch swallows it.
                    for (int field = 0; field < 4; field++)
                    {
                        length = this._BTBytes[pos];
                        byte[] value = new byte[length];
                        for (int j = 0; j < length; j++)
                        {
                            pos++;
                            value[j] = this._BTBytes[pos];
                        }
                        pos++;
                        if (field == 0)
                        {
                            this.StrSVAddress = this.en.GetString(value);
                            continue;
                        }
                        if (field == 1)
                        {
                            this.StrSVPort = this.en.GetString(value);
                            continue;
                        }
                        if (field == 2)
                        {
                            this.StrSVID = this.en.GetString(value);
                            continue;
                        }
                        if (field == 3)
                        {
                            this.StrSVPW = this.en.GetString(value);
                            continue;
                        }
                    }
                    fileReader.Close();
                    memoryReader.Close();
                    memoryStream.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same masked, length-prefixed layout as FileLoadIP, read from User.G3C. Only
        /// field 0 is kept, as StrSVPath. The loop stops after it has walked field 3.
        /// </summary>
        private void FileLoadUser()
        {
            string path = Application.StartupPath;
            path = path + @"\User.G3C";
            try
            {
                FileInfo fileInfo = null;
                fileInfo = new FileInfo(path);
                using (FileStream fileStream = new FileStream(fileInfo.FullName, FileMode.Open, FileAccess.Read))
                {
                    BinaryReader fileReader = new BinaryReader(fileStream);
                    byte[] buffer = fileReader.ReadBytes(1024);
                    MemoryStream memoryStream = new MemoryStream(buffer, 0, 1024);
                    BinaryReader memoryReader = new BinaryReader(memoryStream);
                    for (int i = 0; i < buffer.Length; i++)
                    {
                        this._BTBytes[i] = buffer[i];
                    }
                    this.EncData();
                    int pos = 0;
                    int length = 0;
                    for (int field = 0; field < 4; field++)
                    {
                        length = this._BTBytes[pos];
                        byte[] value = new byte[length];
                        for (int j = 0; j < length; j++)
                        {
                            pos++;
                            value[j] = this._BTBytes[pos];
                        }
                        pos++;
                        if (field == 0)
                        {
                            this.StrSVPath = this.en.GetString(value);
                            continue;
                        }
                        if (field == 3)
                        {
                            break;
                        }
                    }
                    fileReader.Close();
                    memoryReader.Close();
                    memoryStream.Close();
                }
            }
            catch
            {
            }
        }

        private void ThreadProc()
        {
        }

        private void ThreadStart()
        {
        }

        /// <summary>
        /// Keeps column widths fixed by cancelling each change and putting back the current width.
        /// It has no effect when the sender is not a ListView.
        /// </summary>
        private void LV_DownLoad_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView listView = sender as ListView;
            if (listView != null)
            {
                e.NewWidth = listView.Columns[e.ColumnIndex].Width;
                e.Cancel = true;
            }
        }

        private void LVAddFileSector(string _tmp)
        {
        }

        /// <summary>
        /// The try surrounds the whole loop, so the first file that fails to delete stops the
        /// deletion of all files after it.
        /// </summary>
        private void User_FileDelete(FileInfo[] fiGetFiles)
        {
            try
            {
                for (int i = 0; i < fiGetFiles.Length; i++)
                {
                    File.Delete(fiGetFiles[i].FullName.ToString());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Dispatches each file by the last three characters of its name. BIN files go to
        /// _analysisG3T, GRV and GRX files go to _analysisUENC, and TXT files are copied and then
        /// processed. Progress is index / count × 100, so four files report 0, 25, 50 and 75. For
        /// BIN, GRV and GRX files, progress is reported only when the analysis returns true.
        /// </summary>
        private void User_ReadData(FileInfo[] fiGetFiles, string _strAppStartPath, string _strExten, string _strsetdata)
        {
            string startPath = Application.StartupPath;
            try
            {
                string analyDate = this.StrAnalyDate;
                // Requires StrAnalyDate in the 8-digit yyyyMMdd form. A shorter value makes
                // Substring throw, and the outer catch then skips the whole batch.
                string analyMsg = "분석중:" + analyDate.Substring(0, 4) + "년" + analyDate.Substring(4, 2) + "월" + analyDate.Substring(6, 2) + "일";
                for (int index = 0; index < fiGetFiles.Length; index++)
                {
                    // Takes the last three characters, upper-cased, so "a.BIN" and "a.bin" are
                    // both analysed before the caller deletes them.
                    string extension = fiGetFiles[index].Name.Substring(fiGetFiles[index].Name.Length - 3, 3).ToUpper();
                    if (extension == "BIN")
                    {
                        if (this._analysisG3T.G3TFileProcess(fiGetFiles[index].FullName.ToString(), _strAppStartPath, _strExten, _strsetdata, true))
                        {
                            if (this.btaWork != null)
                            {
                                this.btaWork.ReportProgress((int)((((double)index) / ((double)fiGetFiles.Length)) * 100.0), ("분석중," + analyMsg));
                            }
                        }
                    }
                    else if ((extension == "GRV") || (extension == "GRX"))
                    {
                        if (this._analysisUENC.TalrimexFiledivisionFTPiece(fiGetFiles[index].FullName.ToString(), _strAppStartPath, _strExten, _strsetdata, true))
                        {
                            if (this.btaWork != null)
                            {
                                this.btaWork.ReportProgress((int)((((double)index) / ((double)fiGetFiles.Length)) * 100.0), ("분석중," + analyMsg));
                            }
                        }
                    }
                    else if (extension == "TXT")
                    {
                        try
                        {
                            // Copies the file into <start>\..\DATA\<prefix>\, where prefix is the
                            // text before the first '-'. For example, "ABC-1.TXT" becomes
                            // DATA\ABC\ABC-1.TXT. Names without a '-' are not processed, but the
                            // caller still deletes them.
                            string dataPath = Application.StartupPath + @"\..\DATA\";
                            string[] nameParts = fiGetFiles[index].Name.Split(new char[] { '-' });
                            string targetFile = dataPath + nameParts[0] + @"\" + fiGetFiles[index].Name.ToString();
                            if (nameParts.Length > 1)
                            {
                                if (!Directory.Exists(dataPath + nameParts[0] + @"\"))
                                {
                                    Directory.CreateDirectory(dataPath + nameParts[0]);
                                }
                                File.Copy(fiGetFiles[index].FullName.ToString(), targetFile, true);
                                this._analysisG3T.DataProCess(targetFile, _strsetdata, startPath, nameParts[0] + @"\" + fiGetFiles[index].Name.ToString());
                                if (this.btaWork != null)
                                {
                                    this.btaWork.ReportProgress((int)((((double)index) / ((double)fiGetFiles.Length)) * 100.0), ("분석중," + analyMsg));
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sets the track bar to a range of 0 to 30 days and caps the form at height 172, so only
        /// the top and bottom panels show until DownDataSector raises the cap. It also hides the
        /// progress bar and blanks the labels.
        /// </summary>
        private void Form_FTPDownLoad_Load(object sender, EventArgs e)
        {
            this.trackBar1.Minimum = 0;
            this.trackBar1.Maximum = 30;
            this.lb_Msg.Text = "0일";
            this.MaximumSize = new Size(480, 172);
            this.Pg_bar.Hide();
            this.lb_Ment.Text = "";
            this.lb_Object.Text = "";
            this.stStatus.Text = "";
            this.lb_ProgMsg.Text = "";
            this.Btn_Download.Visible = false;
            this.lb_Date.Text = "";
        }

        private void Form_FTPDownLoad_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Downloads one data type for every day in the span. For each day it lists the remote day
        /// folder, creates the local day folder, downloads each matching name and reports progress.
        /// A day whose listing fails is skipped, and its local folder is not created.
        /// </summary>
        private void LoadFTPFile(string dataType)
        {
            string dayText = string.Empty;
            string remotePath = string.Empty;
            // Builds the remote base path. The first fixed server uses "TACHO_DATA/<type>/<path>"
            // and the second uses "<type>/<path>". Any other server uses "<path>/<type>".
            if (this.StrSVAddress == "203.0.113.10")
            {
                remotePath = "TACHO_DATA/" + dataType + @"/" + this.StrSVPath;
            }
            else
            {
                if (this.StrSVAddress == "203.0.113.20")
                {
                    remotePath = dataType + @"/" + this.StrSVPath;
                    this.blTestServer = true;
                    // Replaces the host for the rest of this run, so the encoding test below takes
                    // its else branch. FileLoadIP reloads the configured address at the start of
                    // the next run.
                    this.StrSVAddress = "203.0.113.21";
                }
                else
                {
                    remotePath = this.StrSVPath + "/" + dataType;
                }
            }
            try
            {
                FtpWebRequest listRequest = null;
                StreamReader listReader = null;
                for (DateTime day = this._dtStart; day <= this._dtEnd; day = day.AddDays(1.0))
                {
                    listRequest = null;
                    string listing = string.Empty;
                    bool failed = false;
                    try
                    {
                        dayText = day.ToString("yyyyMMdd");
                        listRequest = (FtpWebRequest)WebRequest.Create(("ftp://" + this.StrSVAddress + ":" + this.StrSVPort + @"/" + remotePath + @"/" + dayText));
                        listRequest.Credentials = new NetworkCredential(this.StrSVID, this.StrSVPW);
                        // 10 seconds per listing request.
                        listRequest.Timeout = 10000;
                        listRequest.UseBinary = true;
                        listRequest.UsePassive = true;
                        listRequest.Method = WebRequestMethods.Ftp.ListDirectory;
                        if (this.StrSVAddress == "203.0.113.10")
                        {
                            listReader = new StreamReader(listRequest.GetResponse().GetResponseStream());
                        }
                        else
                        {
                            // Listing bytes are read as Korean code page 949 (ks_c_5601-1987),
                            // except on the first fixed server, where StreamReader's default UTF-8
                            // is used.
                            listReader = new StreamReader(listRequest.GetResponse().GetResponseStream(), Encoding.GetEncoding("ks_c_5601-1987"));
                        }
                        listing = listReader.ReadToEnd();
                        failed = false;
                        if (!Directory.Exists(this.strRootPath + @"\" + dataType + @"\" + dayText))
                        {
                            Directory.CreateDirectory(this.strRootPath + @"\" + dataType + @"\" + dayText);
                        }
                    }
                    catch
                    {
                        failed = true;
                    }
                    if (failed)
                    {
                        continue;
                    }
                    // The name listing arrives one name per line. A name that contains a comma is
                    // split into two entries, and a trailing line break leaves an empty final
                    // entry.
                    listing = listing.Replace("\r\n", ",");
                    string[] fileNames = listing.Split(new char[] { ',' });
                    for (int index = 0; index < fileNames.Length; index++)
                    {
                        string fileName = fileNames[index];
                        // IndexOf > 0 accepts a listed extension anywhere after the first
                        // character. For example, "x.bin.bak" matches, while ".bin" alone does
                        // not. DRV files are downloaded here, but btaWork_Download never passes
                        // them to analysis.
                        if ((fileName.ToUpper().IndexOf(".BIN") > 0) || (fileName.ToUpper().IndexOf(".TXT") > 0) || (fileName.ToUpper().IndexOf(".DRV") > 0) || (fileName.ToUpper().IndexOf(".GRV") > 0) || (fileName.ToUpper().IndexOf(".GRX") > 0))
                        {
                            // Names that resolve outside the local day folder return null and are
                            // skipped without being downloaded.
                            string localPath = GetLocalFilePath(this.strRootPath + @"\" + dataType + @"\" + dayText, fileName);
                            if (localPath == null)
                            {
                                continue;
                            }
                            FtpWebRequest fileRequest = null;
                            FtpWebResponse fileResponse = null;
                            FileStream localStream = null;
                            Stream remoteStream = null;
                            try
                            {
                                try
                                {
                                    fileRequest = (FtpWebRequest)WebRequest.Create(("ftp://" + this.StrSVAddress + ":" + this.StrSVPort + @"/" + remotePath + @"/" + dayText + @"/" + fileName));
                                    fileRequest.UsePassive = true;
                                    fileRequest.Credentials = new NetworkCredential(this.StrSVID, this.StrSVPW);
                                    fileRequest.Method = WebRequestMethods.Ftp.DownloadFile;
                                    fileResponse = (FtpWebResponse)fileRequest.GetResponse();
                                    remoteStream = fileResponse.GetResponseStream();
                                    // FileMode.Create truncates a file left by an earlier run. The
                                    // counter rises once the whole file has arrived. LoadMsgEnd
                                    // treats zero as nothing collected.
                                    localStream = new FileStream(localPath, FileMode.Create);
                                    int bufferSize = 2048;
                                    byte[] buffer = new byte[bufferSize];
                                    int readCount = remoteStream.Read(buffer, 0, bufferSize);
                                    while (readCount > 0)
                                    {
                                        localStream.Write(buffer, 0, readCount);
                                        readCount = remoteStream.Read(buffer, 0, bufferSize);
                                    }
                                    this._downloadedFileCount++;
                                }
                                catch (Exception)
                                {
                                    // A file cut off by the failure is removed, so it is not
                                    // analysed as if complete.
                                    if (localStream != null)
                                    {
                                        localStream.Close();
                                        File.Delete(localPath);
                                    }
                                }
                            }
                            finally
                            {
                                if (localStream != null)
                                {
                                    localStream.Close();
                                }
                                if (remoteStream != null)
                                {
                                    remoteStream.Close();
                                }
                                fileRequest = null;
                                fileResponse = null;
                            }
                            // dayText is always 8 digits here because it comes from
                            // ToString("yyyyMMdd").
                            string progressMsg = "다운로드(" + dataType + "):" + dayText.Substring(0, 4) + "년" + dayText.Substring(4, 2) + "월" + dayText.Substring(6, 2) + "일";
                            if (this.btaWork != null)
                            {
                                // Divides by Length - 1, so the last entry of the split listing
                                // reaches 100. A listing "a.bin\r\nb.bin\r\n" becomes three parts,
                                // because of the trailing empty one, and b.bin reports 50. A listing
                                // of one name without a line break divides by 1, not 0.
                                int percent = (int)((((double)index) / ((double)Math.Max(fileNames.Length - 1, 1))) * 100.0);
                                this.btaWork.ReportProgress(percent, (percent.ToString() + "% 다운," + progressMsg));
                            }
                        }
                    }
                    listRequest = null;
                    // Closes the listing reader once for each day that succeeded. The next day
                    // opens a new request and reader.
                    listReader.Close();
                    listReader = null;
                    this.Msg = "분석중";
                }
            }
            catch
            {
                // Reached only for an exception outside the per-day try. It ends processing of all
                // remaining days for this data type.
                this.Msg = "알수없는 원인에 의하여 데이터 수집 실패하였습니다.";
            }
            // StrDownPath is set even when the download failed. btaWork_Download overwrites it
            // before using it.
            this.StrDownPath = this.strRootPath + @"\" + dataType;
        }

        /// <summary>
        /// Normalises the directory so it ends with exactly one separator, combines it with the
        /// name and resolves the result. The path is accepted only if it lies strictly inside the
        /// directory. For example, "a.bin" gives base\a.bin, while "..\a.bin", a rooted name or an
        /// empty name (which resolves to base itself) give null. A name that makes GetFullPath
        /// throw also gives null.
        /// </summary>
        private static string GetLocalFilePath(string directory, string fileName)
        {
            try
            {
                string baseFull = Path.GetFullPath(directory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(Path.Combine(baseFull, fileName));
                if (fullPath.StartsWith(baseFull, StringComparison.OrdinalIgnoreCase) && (fullPath.Length > baseFull.Length))
                {
                    return fullPath;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// With zero downloads it shows a notice and resets the controls. Otherwise it runs
        /// DailyResearchSpss for each day in the span. Each day overwrites lb_ProgMsg, so the label
        /// shows only the last day's result.
        /// </summary>
        private void LoadMsgEnd()
        {
            this._BLChkFTPLoad = false;
            if (this._downloadedFileCount == 0)
            {
                MessageBox.Show("수집할 파일이 없거나 수집에 실패하였습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.btnCollect.Enabled = true;
                this.Pg_bar.Value = 0;
                this.stStatus.Text = "";
                this.lb_ProgMsg.Text = "완료";
            }
            else
            {
                this._downloadedFileCount = 0;
                this.btnCollect.Enabled = true;
                this.Pg_bar.Value = 0;
                this.stStatus.Text = "";
                string startPath = Application.StartupPath;
                string dayText = string.Empty;
                for (DateTime day = this._dtStart; day <= this._dtEnd; day = day.AddDays(1.0))
                {
                    dayText = day.ToString("yyyyMMdd");
                    if (this._analysisDaily.DailyResearchSpss(startPath, dayText))
                    {
                        this.lb_ProgMsg.Text = "완료";
                    }
                    else
                    {
                        this.lb_ProgMsg.Text = "일부완료";
                    }
                }
            }
        }

        /// <summary>
        /// A track value N gives the inclusive span today−N to today, which is N+1 days. For
        /// example, N = 3 with today being the 10th covers the 7th through the 10th, and N = 0
        /// covers only today.
        /// </summary>
        private void SetCollectRange()
        {
            int days = this.trackBar1.Value;
            if (days > 0)
            {
                days *= -1;
            }
            DateTime today = DateTime.Today;
            DateTime startDay = DateTime.Today.AddDays(days);
            this.lb_ProgMsg.Text = "서버데이터 수집 중.....";
            this._dtStart = startDay;
            this._dtEnd = today;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A value of 0 shows the today label and clears the date label. Any other value shows "N일"
        /// and the date span as "(start ~ end)".
        /// </summary>
        private void trackBar1_Scroll(object sender, EventArgs e)
        {
            // Mirrors the range SetCollectRange computes, for display only.
            int days = this.trackBar1.Value;
            if (days == 0)
            {
                this.lb_Msg.Text = "오늘";
                this.lb_Date.Text = "";
            }
            else
            {
                this.lb_Msg.Text = days.ToString() + "일";
                if (days > 0)
                {
                    days *= -1;
                }
                DateTime today = DateTime.Today;
                DateTime startDay = DateTime.Today.AddDays(days);
                string startText = startDay.ToString("yyyy년MM월dd일");
                string endText = today.ToString("yyyy년MM월dd일");
                this.lb_Date.Text = "(" + startText + " ~ " + endText + ")";
            }
        }

        /// <summary>
        /// Builds a three-row layout: a fixed 75 px top row with the track bar, a middle row that
        /// fills the rest with the picture and two overlay labels, and a fixed 90 px bottom row
        /// with the buttons, status labels and progress bar. It enables progress reporting and
        /// connects the worker's three events. The timer fires every second with an empty handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(thermograph.Form_FTPDownLoad));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnCollect = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_Date = new System.Windows.Forms.Label();
            this.Btn_Download = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.stStatus = new System.Windows.Forms.Label();
            this.lb_ProgMsg = new System.Windows.Forms.Label();
            this.Pg_bar = new System.Windows.Forms.ProgressBar();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lb_Ment = new System.Windows.Forms.Label();
            this.lb_Object = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btaWork = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "add_menu_2.png");
            this.imageList1.Images.SetKeyName(1, "add_menu_1.png");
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
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.BackColor = System.Drawing.Color.White;
            this.lb_Msg.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Msg.ForeColor = System.Drawing.Color.DarkGray;
            this.lb_Msg.Location = new System.Drawing.Point(19, 34);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_Msg.Size = new System.Drawing.Size(61, 19);
            this.lb_Msg.TabIndex = 11;
            this.lb_Msg.Text = "label1";
            // 
            // trackBar1
            // 
            this.trackBar1.BackColor = System.Drawing.Color.White;
            this.trackBar1.Location = new System.Drawing.Point(96, 13);
            this.trackBar1.Name = "trackBar1";
            this.trackBar1.Size = new System.Drawing.Size(320, 45);
            this.trackBar1.TabIndex = 13;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.lb_Date);
            this.panel1.Controls.Add(this.trackBar1);
            this.panel1.Controls.Add(this.lb_Msg);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(438, 69);
            this.panel1.TabIndex = 14;
            // 
            // lb_Date
            // 
            this.lb_Date.AutoSize = true;
            this.lb_Date.BackColor = System.Drawing.Color.White;
            this.lb_Date.Location = new System.Drawing.Point(107, 46);
            this.lb_Date.Name = "lb_Date";
            this.lb_Date.Size = new System.Drawing.Size(38, 12);
            this.lb_Date.TabIndex = 14;
            this.lb_Date.Text = "label1";
            // 
            // Btn_Download
            // 
            this.Btn_Download.Location = new System.Drawing.Point(19, 46);
            this.Btn_Download.Name = "Btn_Download";
            this.Btn_Download.Size = new System.Drawing.Size(101, 28);
            this.Btn_Download.TabIndex = 15;
            this.Btn_Download.Text = "수    집";
            this.Btn_Download.UseVisualStyleBackColor = true;
            this.Btn_Download.Click += new System.EventHandler(this.Btn_Download_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.stStatus);
            this.panel2.Controls.Add(this.lb_ProgMsg);
            this.panel2.Controls.Add(this.btnCollect);
            this.panel2.Controls.Add(this.Btn_Download);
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
            // Pg_bar
            // 
            this.Pg_bar.Location = new System.Drawing.Point(22, 20);
            this.Pg_bar.Name = "Pg_bar";
            this.Pg_bar.Size = new System.Drawing.Size(397, 18);
            this.Pg_bar.TabIndex = 17;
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
            // lb_Ment
            // 
            this.lb_Ment.AutoSize = true;
            this.lb_Ment.BackColor = System.Drawing.Color.Black;
            this.lb_Ment.ForeColor = System.Drawing.Color.White;
            this.lb_Ment.Location = new System.Drawing.Point(96, 113);
            this.lb_Ment.Name = "lb_Ment";
            this.lb_Ment.Size = new System.Drawing.Size(49, 12);
            this.lb_Ment.TabIndex = 18;
            this.lb_Ment.Text = "lb_Ment";
            // 
            // lb_Object
            // 
            this.lb_Object.AutoSize = true;
            this.lb_Object.BackColor = System.Drawing.Color.Black;
            this.lb_Object.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lb_Object.ForeColor = System.Drawing.Color.White;
            this.lb_Object.Location = new System.Drawing.Point(94, 83);
            this.lb_Object.Name = "lb_Object";
            this.lb_Object.Size = new System.Drawing.Size(51, 15);
            this.lb_Object.TabIndex = 19;
            this.lb_Object.Text = "label1";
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
            this.tableLayoutPanel1.TabIndex = 20;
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
            // panel5
            // 
            this.panel5.Controls.Add(this.panel2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 320);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(438, 84);
            this.panel5.TabIndex = 2;
            // 
            // btaWork
            // 
            this.btaWork.WorkerReportsProgress = true;
            this.btaWork.WorkerSupportsCancellation = true;
            this.btaWork.DoWork += new System.ComponentModel.DoWorkEventHandler(this.btaWork_DoWork);
            this.btaWork.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.btaWork_ProgressChanged);
            this.btaWork.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.btaWork_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Form_FTPDownLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 407);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(460, 172);
            this.Name = "Form_FTPDownLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "서버 데이터 수집";
            this.Load += new System.EventHandler(this.Form_FTPDownLoad_Load);
            this.Resize += new System.EventHandler(this.Form_FTPDownLoad_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wraps a delegate and its FileInfo argument so they can run on a new thread. CreateThread
        /// returns the thread unstarted, so the caller must call Start.
        /// </summary>
        public class UploadThread
        {
            public static Thread CreateThread(MyThreadProcType proc, FileInfo arg)
            {
                ParamProc paramProc = new ParamProc();
                paramProc.param = arg;
                paramProc.proc = proc;
                Thread thread = new Thread(new System.Threading.ThreadStart(paramProc.work));
                return thread;
            }

            /// <summary>
            /// Holds the argument because ThreadStart takes no parameters. work() passes param to
            /// proc when the thread runs.
            /// </summary>
            private class ParamProc
            {
                public FileInfo param;
                public UploadThread.MyThreadProcType proc;

                public void work()
                {
                    this.proc(this.param);
                }
            }

            /// <summary>
            /// Signature for the work that CreateThread runs, taking the FileInfo passed to
            /// CreateThread.
            /// </summary>
            public delegate void MyThreadProcType(FileInfo o);
        }
    }
}
