/*
 * Collects data files from an FTP server over a chosen span of days and hands them to the
 * AnalysisG3T and AnalysisUENC classes. The collect button checks the span and starts a
 * BackgroundWorker. Its DoWork reads the remote base folder and the server address, port and login
 * from two XOR-masked settings files, then downloads each day's folder under each type folder into
 * a local root, then analyses and deletes every downloaded BIN, GRV/GRX and TXT file. Progress
 * reaches the UI as a comma-separated string that ProgressChanged splits between the status box
 * and the message label. When the worker ends, LoadMsgEnd re-enables the inputs and runs the daily
 * analysis when files were downloaded. The dates, server settings and download counter are form
 * fields shared by all these steps, so the settings must be loaded before any download method
 * runs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Threading;

namespace thermograph
{
    public partial class Form_FTPLoad : Form
    {
        #region 변수
        /// <summary>
        /// First and last day of the collection span. Every day loop runs from here up to and
        /// including _dtEnd, so a difference of 30 days yields 31 daily folders. The picker
        /// handlers store full values with their time of day, and btnCollect_Click cuts both down
        /// to dates before the worker starts.
        /// </summary>
        DateTime _dtStart;
        DateTime _dtEnd;

        /// <summary>
        /// Decodes the fields parsed from the settings files. On .NET Framework, Encoding.Default
        /// is the system's default code page.
        /// </summary>
        System.Text.Encoding en = System.Text.Encoding.Default;

        /// <summary>
        /// Server address, port, login name and password, filled by FileLoadIP. They stay empty
        /// when Config.G3C cannot be read, because that method swallows every exception.
        /// </summary>
        string StrSVAddress = string.Empty;
        string StrSVPort = string.Empty; 
        string StrSVID = string.Empty;
        string StrSVPW = string.Empty;
        /// <summary>
        /// Remote base folder, replaced by the first field of User.G3C. LoadFTPFile combines it
        /// with the type folder name in an order that depends on the server address.
        /// </summary>
        string StrSVPath = @"\";
        string _CorpNO = "1234567890"; // 사업자 번호
        string strRootPath = Path.GetFullPath(@"C:\TACHO_DATA");
        AnalysisDaily _analysisDaily = new AnalysisDaily();
        /// <summary>
        /// Settings string from AnalysisUENC.SetInfLoading and the startup path. DoStart sets both,
        /// and LoadFTPFileThread passes them to the per-file analysis.
        /// </summary>
        string _strSetDataInf = string.Empty;
        string _strSetStartPathInf = string.Empty;
        /// <summary>
        /// Folder of the type being processed. Each download method leaves it at the root plus its
        /// own type, and bkReader_Download resets it for every folder before scanning a day
        /// directory.
        /// </summary>
        string StrDownPath = string.Empty;
        AnalysisUENC _analysisUENC = new AnalysisUENC();
        AnalysisG3T _analysisG3T = new AnalysisG3T();

        /// <summary>
        /// Day in yyyyMMdd form, set by bkReader_Download before each User_ReadData call.
        /// User_ReadData cuts its status text from it, so it must hold eight characters by then.
        /// </summary>
        string StrAnalyDate = string.Empty;

        /// <summary>
        /// Shared 1024-byte work buffer for the two settings loaders. Each loader copies its file's
        /// bytes in, unmasks them with EncData and parses from index 0, so the loaders must not run
        /// at the same time.
        /// </summary>
        byte[] _BTBytes = new byte[1024];
        int _ITByteCnt = 0;

        string Msg = string.Empty;

        /// <summary>
        /// Set from the collect click until LoadMsgEnd runs. While it is set, btnClose_Click asks
        /// for confirmation before closing.
        /// </summary>
        bool _BLChkFTPLoad = false;
        ///<summary>
        /// checking a file exist or not
        ///</summary>
        int _downloadedFileCount = 0;
        #endregion
        #region 생성자
        public Form_FTPLoad()
        {
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Empties the message label and shows the hint that collection covers at most 30 days from
        /// the start date.
        /// </summary>
        private void Form_FTPLoad_Load(object sender, EventArgs e)
        {
            lb_Msg.Text = "";
            lb_MsgInf.Text = "시작일 기준으로 +30일까지 수집할 수 있습니다.";
        }

        /// <summary>
        /// With no collection running, the form closes at once. Otherwise the user gets an
        /// OK/Cancel prompt: OK clears the running flag and closes, while Cancel leaves the form
        /// and the worker as they are.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            string _strMsg=string.Empty;

            _strMsg="종료하면, 데이터를 가져올 수 없습니다. \r\n데이터 수집을 중단할까요?";

            if (_BLChkFTPLoad)
            {
                DialogResult dialogResult = MessageBox.Show(_strMsg.ToString(), "Information", MessageBoxButtons.OKCancel, MessageBoxIcon.Information);

                switch (dialogResult)
                {
                    case DialogResult.OK:
                        _BLChkFTPLoad = false;
                        Close();
                        break;
                    case DialogResult.Cancel:
                        break;
                }
            }
            else
            {
                Close();
            }                              
        }

        /// <summary>
        /// Runs on the worker's thread, so all code below it must reach controls only through
        /// ReportProgress or Invoke.
        /// </summary>
        private void bkReader_DoWork(object sender, DoWorkEventArgs e)
        {
            bkReader_Download(bkReader);
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call. The state string is split on commas:
        /// the part before the first comma goes to the status box, and the second part, if present,
        /// goes to the message label. For example, "50% 다운,&lt;message&gt;" shows the percentage as
        /// the status and the message below it.
        /// </summary>
        private void bkReader_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarFiles.Value = e.ProgressPercentage;
            if (e.UserState.ToString() != null)
            {
                string[] astrUserState = e.UserState.ToString().Split(',');
                stStatus.Text = astrUserState[0];

                if (astrUserState.Length > 1)
                    lb_Msg.Text = astrUserState[1];
            }
        }

        /// <summary>
        /// Runs on the UI thread once DoWork has returned, whether it finished normally or not.
        /// </summary>
        private void bkReader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            LoadMsgEnd();          
        }

        /// <summary>
        /// Returns the form to its idle state. The count of downloaded files decides whether only a
        /// notice is shown or the daily analysis runs. The count is reset in the second branch so
        /// that the next collection starts from zero.
        /// </summary>
        private void LoadMsgEnd()
        {
             _BLChkFTPLoad = false;

            dtpEnd.Enabled = true;
            dtpStart.Enabled = true;

            // Zero means nothing matched on the server or every counted download failed, so the
            // form only shows the notice and resets its controls.
            if (_downloadedFileCount == 0)
            {
                MessageBox.Show("수집할 파일이 없거나 수집에 실패하였습니다.", "알림", MessageBoxButtons.OK, MessageBoxIcon.Information);
                btnCollect.Enabled = true;

                progressBarFiles.Value = 0;
                stStatus.Text = "준비";
                lb_Msg.Text = "";
            }
            else
            {
                _downloadedFileCount = 0;
                btnCollect.Enabled = true;

                progressBarFiles.Value = 0;
                stStatus.Text = "완료";
                lb_Msg.Text = "";
                    
                string startPath;
                startPath = Application.StartupPath;

                string _strAddDate = string.Empty;
                // The daily analysis runs once per day of the span. The status text is overwritten
                // on every pass, so it shows only the last day's result. For three days where the
                // second fails and the third succeeds, it ends at "완료".
                for (DateTime dt = _dtStart; dt <= _dtEnd; dt = dt.AddDays(1))
                {
                    _strAddDate = dt.ToString("yyyyMMdd");
                    if(_analysisDaily.DailyResearchSpss(startPath, _strAddDate))
                        stStatus.Text = "완료";
                    else
                        stStatus.Text = "일부완료";
                }                
            }
        }

        /// <summary>
        /// 파일 Load
        /// </summary>
        private void DoStart()
        {                          
            // Loads the server path and connection settings before any thread starts, because all
            // four threads read these fields.
            FileLoadUser();
            FileLoadIP();

            string _strApplicationStartupPath = Application.StartupPath;

            _strSetStartPathInf = _strApplicationStartupPath;

            AnalysisUENC _clFileProcess = new AnalysisUENC();
            // Computed once and stored in a field, so every thread passes the same settings string
            // to the analysis classes.
            string _strsetdata = _clFileProcess.SetInfLoading(_strApplicationStartupPath);
            _strSetDataInf = _strsetdata;

            //병립작업이 가능하도록 수정
            
            Thread[] thParallelTasks = new Thread[4];

            // One thread per type folder, each running LoadFTPFileThread over the whole date span
            // on its own.
            thParallelTasks[0] = new Thread(new ThreadStart(this.DoFTPLoadMDAT));
            thParallelTasks[1] = new Thread(new ThreadStart(this.DoFTPLoadUDAT));
            thParallelTasks[2] = new Thread(new ThreadStart(this.DoFTPLoadMON));
            thParallelTasks[3] = new Thread(new ThreadStart(this.DoFTPLoadTDAT));

            //병렬 시작
            for(int i = 0; i < thParallelTasks.Length; i++)
            {
                thParallelTasks[i].Start();
            }

            // Join blocks until each thread has ended, so LoadMsgEnd sees the final download
            // count.
            for(int i = 0; i < thParallelTasks.Length; i++)
            {
                thParallelTasks[i].Join();
            }

            LoadMsgEnd();
        }
        
        /// <summary>
        /// Processes the four type folders one after another on the calling thread, using the same
        /// per-folder routine that DoStart runs in parallel.
        /// </summary>
        private void DoFTPLoad()
        {
            string[] _strFolder= { "MDAT", "UDAT" ,"MON","TDAT"};
            
            for (int i = 0; i < _strFolder.Length; i++)
            {
                LoadFTPFileThread(_strFolder[i].ToString());
            }
        }

        /// <summary>
        /// Thread entry points, one per type folder, because ThreadStart takes no argument.
        /// </summary>
        private void DoFTPLoadMDAT()
        {
            LoadFTPFileThread("MDAT");
        }
        private void DoFTPLoadUDAT()
        {
            LoadFTPFileThread("UDAT");
        }
        private void DoFTPLoadMON()
        {
            LoadFTPFileThread("MON");
        }
        private void DoFTPLoadTDAT()
        {
            LoadFTPFileThread("TDAT");
        }

        /// <summary>
        /// Lists and downloads one type folder for each day, and analyses each file right after it
        /// is saved. Unlike LoadFTPFile, it leaves the port out of its URLs, decodes listings only
        /// as ks_c_5601-1987, updates the label through Invoke, and creates its own analysis
        /// objects, so parallel calls do not share them.
        /// </summary>
        private void LoadFTPFileThread(string _strType)
        {
            AnalysisUENC _clProcessUENC = new AnalysisUENC();
            AnalysisG3T _clProcessG3T = new AnalysisG3T();

            string _strAdDate = string.Empty;

            string _strTypepath = StrSVPath + @"/" + _strType;

            try
            {
                FtpWebRequest ftpReq = null;
                StreamReader strRead = null;

                for (DateTime dt = _dtStart; dt <= _dtEnd; dt = dt.AddDays(1))
                {
                    _strAdDate = dt.ToString("yyyyMMdd");

                    // ListDirectory sends NLST, which returns bare entry names, one per line.
                    ftpReq = (FtpWebRequest)WebRequest.Create("ftp://" + StrSVAddress + @"/" + _strTypepath + @"/" + _strAdDate);

                    ftpReq.Credentials = new NetworkCredential(StrSVID, StrSVPW);
                    ftpReq.Timeout = 10000;

                    ftpReq.UseBinary = true;
                    ftpReq.UsePassive = true;
                    ftpReq.Method = WebRequestMethods.Ftp.ListDirectory;

                    // The listing text is decoded with the ks_c_5601-1987 code page.
                    strRead = new StreamReader(ftpReq.GetResponse().GetResponseStream(), System.Text.Encoding.GetEncoding("ks_c_5601-1987"));

                    ftpReq = null;

                    string strListing = string.Empty;

                    bool _bFlag = false;

                    //remote site에 해당 folder가 없을 y 다음으로 skip
                    try
                    {
                        // Reading the listing and creating the local folder are guarded together,
                        // and a failure here marks the day to be skipped.
                        strListing = strRead.ReadToEnd();

                        _bFlag = false;

                        // The local day folder must exist before the downloads below, because
                        // FileMode.Create does not create missing directories.
                        if (!Directory.Exists(strRootPath + "\\" + _strType + "\\" + _strAdDate))
                            Directory.CreateDirectory(strRootPath + "\\" + _strType + "\\" + _strAdDate);
                    }
                    catch
                    {
                        _bFlag = true;
                    }

                    if (_bFlag)
                    {
                    }
                    else
                    {
                        _bFlag = false;

                        // Each CRLF becomes a comma so that one Split yields the names. A trailing
                        // line break leaves an empty last entry, which IsPlainFileName discards.
                        strListing = strListing.Replace("\r\n", ",");

                        string[] _strFileNames = strListing.Split(',');
                        // 파일들을 순차적으로 돌면서.
                        for (int i = 0; i < _strFileNames.Length; i++)
                        {
                            string _strFileName = _strFileNames[i];

                            // Listed names become local file names, so entries that are empty, dot
                            // entries or hold invalid file-name characters are passed over.
                            if (!IsPlainFileName(_strFileName))
                                continue;

                            //File Extention이  bin, txt, drv
                            if ((_strFileName.ToUpper().IndexOf(".BIN") > 0) || (_strFileName.ToUpper().IndexOf(".TXT") > 0) || (_strFileName.ToUpper().IndexOf(".DRV") > 0) || (_strFileName.ToUpper().IndexOf(".GRV") > 0) || _strFileName.ToUpper().IndexOf(".GRX") > 0)
                            {
                                // Declared outside the try so that the finally block can close
                                // whatever was opened.
                                FtpWebRequest request = null;
                                FtpWebResponse response = null;
                                FileStream file = null;
                                Stream rStream = null;
                                try
                                {
                                    request = (FtpWebRequest)FtpWebRequest.Create("ftp://" + StrSVAddress + @"/" + _strTypepath + @"/" + _strAdDate + @"/" + _strFileName);
                                    //바이너리로 서버와 데이터를 교환한다.

                                    request.UsePassive = true;
                                    request.Credentials = new NetworkCredential(StrSVID, StrSVPW);
                                    // request의 명령어를 정한다. RETR : 서버로부터 다운로드한다.

                                    request.Method = WebRequestMethods.Ftp.DownloadFile;

                                    response = (FtpWebResponse)request.GetResponse();

                                    rStream = response.GetResponseStream();//파일 하나씩 넘겨준다

                                    // FileMode.Create overwrites a copy of the same file left by
                                    // an earlier run.
                                    file = new FileStream(strRootPath + "\\" + _strType + "\\" + _strAdDate + "\\" + _strFileName, FileMode.Create);

                                    // The file is counted as soon as its local file is created.
                                    // LoadMsgEnd only checks whether the count is zero.
                                    _downloadedFileCount++;

                                    //서버읽을 스트림 크기( 받아올 크기 )
                                    int iBufferSize = 2048;

                                    byte[] bytes = new byte[iBufferSize];

                                    // Copies in 2048-byte chunks until Read returns 0 at the end
                                    // of the stream.
                                    int _nread = rStream.Read(bytes, 0, iBufferSize);

                                    while (_nread > 0)   // read를 해서 읽은 수가 0보다 크다면 읽은 수만큼 file을 씁니다
                                    {
                                        file.Write(bytes, 0, _nread);
                                        _nread = rStream.Read(bytes, 0, iBufferSize);
                                    }
                                }
                                catch (Exception)
                                {
                                }
                                finally
                                {
                                    // The local file is closed here, before the analysis below
                                    // opens it again by path.
                                    if (file != null)
                                        file.Close();

                                    if (rStream != null)
                                        rStream.Close();

                                    request = null;
                                    response = null;
                                }


                                // Status text built from the year, month and day cut from the
                                // yyyyMMdd string at offsets 0, 4 and 6.
                                string _strMsg = "다운로드(" + _strType + "):" + _strAdDate.Substring(0, 4) + "년" + _strAdDate.Substring(4, 2) + "월" + _strAdDate.Substring(6, 2) + "일";
                                // Invoke runs the assignment on the UI thread and blocks this
                                // thread until it is done.
                                this.Invoke(new MethodInvoker(delegate
                                {
                                    lb_Msg.Text = _strMsg;
                                }));

                                string _strLoadBinPath = strRootPath + "\\" + _strType + "\\" + _strAdDate + "\\" + _strFileName;

                                //파일 읽어서 DB insert.
                                //TIC 파일일 경우
                                if (_strFileName.ToUpper().IndexOf(".BIN") > 0 || _strFileName.ToUpper().IndexOf(".bin") > 0)
                                {
                                    // The local copy is deleted only when the analysis reports
                                    // success, so a failed file stays in its day folder.
                                    if (_clProcessG3T.G3TFileProcess(_strLoadBinPath, _strSetStartPathInf, "BIN", _strSetDataInf, true))
                                    {
                                        File.Delete(_strLoadBinPath);
                                    }
                                }
                                //BTA파일일 경우
                                else if (_strFileName.ToUpper().IndexOf(".TXT") > 0)
                                {
                                    try
                                    {
                                        string _strBTASavePath = Application.StartupPath + @"\..\DATA\";


                                        // The whole local path is split on '-', so the copy and
                                        // analysis happen only when the path holds a hyphen
                                        // somewhere. The copy goes to a folder named by the day
                                        // under DATA beside the startup folder. This File.Copy
                                        // does not overwrite, so an existing target throws, and
                                        // the catch leaves the downloaded file in place.
                                        string[] _strBTAFileName = _strLoadBinPath.Split('-');
                                        if (_strBTAFileName.Length > 1)
                                        {
                                            Directory.CreateDirectory(_strBTASavePath + _strAdDate);
                                            File.Copy(_strLoadBinPath, _strBTASavePath + _strAdDate + @"\" + _strFileName);

                                            if (_clProcessG3T.DataProCessBool(_strBTASavePath + _strAdDate + @"\" + _strFileName, _strSetDataInf))
                                            {
                                            }

                                            File.Delete(_strLoadBinPath);

                                        }
                                    }
                                    catch
                                    {
                                    }
                                }
                                else if ((_strFileName.ToUpper().IndexOf(".GRV") > 0) || (_strFileName.ToUpper().IndexOf(".GRX") > 0))
                                {
                                    // GRV and GRX files go to the AnalysisUENC routine, and the
                                    // local copy is deleted only on success.
                                    if (_clProcessUENC.TalrimexFiledivisionFTPiece(_strLoadBinPath, _strSetStartPathInf, "BIN", _strSetDataInf,true))
                                    {
                                        File.Delete(_strLoadBinPath);
                                    }
                                }
                            }
                        }

                        ftpReq = null;

                        // The listing reader is closed only after every file of the day has been
                        // handled.
                        strRead.Close();
                        strRead = null;

                        Msg = "분석중";
                    }
                }
            }
            catch
            {
                // Reached by a failure outside the per-day guard, which also ends the remaining
                // days for this type.
                Msg = "알수없는 원인에 의하여 데이터 수집 실패하였습니다.";
            }

            StrDownPath = strRootPath + "\\" + _strType;
        }

        private void SetStrAdd(string _strStr)
        {
            if (lb_Msg.InvokeRequired)
            {
                this.Invoke(new SetStrCallBack(this.SetTextValue), new object[] { _strStr });
            }
            else
            {
                lb_Msg.Text = _strStr;
            }
        }

        private delegate void SetStrCallBack(string _strStr);

        private void SetTextValue(string _strStr)
        {
            lb_Msg.Text = _strStr;
        }

        /// <summary>
        /// Worker body with two separate phases. First it loads the settings and downloads every
        /// day of the span for the chosen type folders. Then it analyses the local day folders. All
        /// files are therefore on disk before any analysis starts.
        /// </summary>
        private void bkReader_Download(BackgroundWorker bWork)
        {
            FileLoadUser();
            FileLoadIP();

            string _strApplicationStartupPath = Application.StartupPath;

            AnalysisUENC _clFileProcess = new AnalysisUENC();
            // Settings string passed to every User_ReadData call below.
            string _strsetdata = _clFileProcess.SetInfLoading(_strApplicationStartupPath);
            
            string[] _strLoadFolder={"MDAT", "UDAT" ,"MON","TDAT"};

            // For these two server addresses only the TDAT folder is fetched, while every other
            // address fetches all four type folders in order. The analysis loop below still scans
            // all four local folders, so it also picks up files left there by earlier runs.
            if (StrSVAddress == "203.0.113.10" || StrSVAddress == "203.0.113.20")
            {
                LoadFTPFile("TDAT");
            }
            else
            {
                for (int i = 0; i < _strLoadFolder.Length; i++)
                {
                    LoadFTPFile(_strLoadFolder[i].ToString());
                }
            }

            // Scans each of the four local folders three times per day, in fixed order: BIN first,
            // then GRV/GRX, then TXT. Each pass analyses its files and then deletes them all,
            // whether or not the analysis succeeded.
            for (DateTime dt = _dtStart; dt <= _dtEnd; dt = dt.AddDays(1))
            {
                string _strAdDate = dt.ToString("yyyyMMdd");

                // Published for User_ReadData, which builds its status text from this field.
                StrAnalyDate = _strAdDate;

                for (int i = 0; i < _strLoadFolder.Length; i++)
                {
                    StrDownPath = strRootPath + @"\" + _strLoadFolder[i];

                    // This same extension string is passed for every file type.
                    string _strExten = "GRV";

                    // A DirectoryInfo can be made for a missing folder. The Exists checks below
                    // guard GetFiles, which would throw on one.
                    DirectoryInfo dayDirectory = new DirectoryInfo(StrDownPath + @"\" + _strAdDate);

                    //bin (확장자 대소문자 무시: Mono의 GetFiles 패턴은 대소문자를 구분)
                    if (Directory.Exists(StrDownPath + @"\" + _strAdDate))
                    {
                        // AllDirectories also takes files from subfolders of the day folder. The
                        // extension is compared upper-cased, so ".bin" and ".Bin" both match.
                        FileInfo[] fiGetFiles = Array.FindAll(dayDirectory.GetFiles("*", SearchOption.AllDirectories), f => f.Extension.ToUpper() == ".BIN");
                        User_ReadData(fiGetFiles, _strApplicationStartupPath, _strExten, _strsetdata);
                        User_FileDelete(fiGetFiles);
                    }


                    //grv, grx
                    if (Directory.Exists(StrDownPath + @"\" + _strAdDate))
                    {
                        FileInfo[] fiGetFiles = Array.FindAll(dayDirectory.GetFiles("*", SearchOption.AllDirectories), f => f.Extension.ToUpper() == ".GRV" || f.Extension.ToUpper() == ".GRX");
                        User_ReadData(fiGetFiles, _strApplicationStartupPath, _strExten, _strsetdata);
                        User_FileDelete(fiGetFiles);
                    }


                    //txt
                    if (Directory.Exists(StrDownPath + @"\" + _strAdDate))
                    {
                        FileInfo[] fiGetFiles = Array.FindAll(dayDirectory.GetFiles("*", SearchOption.AllDirectories), f => f.Extension.ToUpper() == ".TXT");
                        User_ReadData(fiGetFiles, _strApplicationStartupPath, _strExten, _strsetdata);
                        User_FileDelete(fiGetFiles);
                    }

                }
            }
        }

        /// <summary>
        /// Deletes each given file. The loop sits inside a single try, so the first file that
        /// cannot be deleted silently stops the deletion of the rest.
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
        /// Sends each file to its handler by the last three characters of its name, upper-cased.
        /// Progress is ii divided by the file count, times 100 and truncated, and it is reported
        /// only after a successful analysis. For four files the reports are 0, 25, 50 and 75, never
        /// 100. ProgressChanged shows the part before the comma as the status and the dated text as
        /// the message.
        /// </summary>
        private void User_ReadData(FileInfo[] fiGetFiles, string _strAppStartPath, string _strExten,string _strsetdata)
        {

            string _strStartupPath = Application.StartupPath;
            try
            {
                string _strAddDate = StrAnalyDate;
                // Status text built from StrAnalyDate at offsets 0, 4 and 6.
                string _strRegDate = "분석중:" + _strAddDate.Substring(0, 4) + "년" + _strAddDate.Substring(4, 2) + "월" + _strAddDate.Substring(6, 2) + "일";


                for (int ii = 0; ii < fiGetFiles.Length; ii++)
                {
                    // Only the last three characters decide the handler. A name ending in "bin"
                    // with any case goes to G3TFileProcess.
                    if (fiGetFiles[ii].Name.Substring(fiGetFiles[ii].Name.Length - 3, 3).ToUpper() == "BIN")
                    {
                        if (_analysisG3T.G3TFileProcess(fiGetFiles[ii].FullName.ToString(), _strAppStartPath, _strExten, _strsetdata, true))
                        {
                            if (bkReader != null)
                                bkReader.ReportProgress((int)((double)ii / (double)(fiGetFiles.Length) * 100), "분석중," + _strRegDate);
                        }                       
                    }
                    else if (fiGetFiles[ii].Name.Substring(fiGetFiles[ii].Name.Length - 3, 3).ToUpper() == "GRV" || fiGetFiles[ii].Name.Substring(fiGetFiles[ii].Name.Length - 3, 3).ToUpper() == "GRX")
                    {
                        if (_analysisUENC.TalrimexFiledivisionFTPiece(fiGetFiles[ii].FullName.ToString(), _strAppStartPath, _strExten, _strsetdata, true))
                        {
                            if (bkReader != null)
                                bkReader.ReportProgress((int)((double)ii / (double)(fiGetFiles.Length) * 100), "분석중," + _strRegDate);
                        } 
                    }
                    else if (fiGetFiles[ii].Name.Substring(fiGetFiles[ii].Name.Length - 3, 3).ToUpper() == "TXT")
                    {
                        try
                        {
                            string _strBTASavePath = Application.StartupPath + @"\..\DATA\";

                            // The name is split on '-', and the part before the first hyphen names
                            // the subfolder under DATA beside the startup folder. For example,
                            // "ABC-01.TXT" is copied to DATA\ABC\ABC-01.TXT, overwriting any
                            // earlier copy. A name with no hyphen is neither copied nor analysed,
                            // and the caller's delete pass then removes it.
                            string[] _strBTAFileName = fiGetFiles[ii].Name.Split('-');

                            string _strSaveFullPath = _strBTASavePath + _strBTAFileName[0] + @"\" + fiGetFiles[ii].Name.ToString();


                            if (_strBTAFileName.Length > 1)
                            {

                                if (!Directory.Exists(_strBTASavePath + _strBTAFileName[0] + @"\"))
                                    Directory.CreateDirectory(_strBTASavePath + _strBTAFileName[0]);

                                File.Copy(fiGetFiles[ii].FullName.ToString(), _strSaveFullPath, true);

                                // The analysis reads the copy, and the last argument is that
                                // copy's path relative to DATA (folder\name).
                                _analysisG3T.DataProCess(_strSaveFullPath, _strsetdata, _strStartupPath, _strBTAFileName[0] + @"\" + fiGetFiles[ii].Name.ToString());

                                if (bkReader != null)
                                    bkReader.ReportProgress((int)((double)ii / (double)(fiGetFiles.Length) * 100), "분석중," + _strRegDate);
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


        #region 사업장 번호 및 FTP SERVER IP 가져오기

        /// <summary>
        /// Reads User.G3C from the startup folder, unmasks it, and takes the first of its
        /// length-prefixed fields as the remote base folder. Every exception is swallowed, so a
        /// missing or unreadable file leaves StrSVPath at its earlier value.
        /// </summary>
        private void FileLoadUser()
        {
            ///User.G3C 사업장 번호 들어오는 파일
            string _strFilePath;
            _strFilePath = Application.StartupPath;
            _strFilePath += @"\User.G3C";
            try
            {
                FileInfo fi = null;
                fi = new FileInfo(_strFilePath);

                using (FileStream fileStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read))
                {
                    BinaryReader brHeader = new BinaryReader(fileStream);

                    // ReadBytes returns at most 1024 bytes, which is the size of the shared
                    // buffer.
                    byte[] byt = brHeader.ReadBytes(1024);

                    MemoryStream ms = new MemoryStream(byt, 0, 1024);
                    BinaryReader br = new BinaryReader(ms);

                    // Copies into the shared buffer, because EncData and the parser below work
                    // only on _BTBytes.
                    for (int i = 0; i < byt.Length; i++)
                    {
                        _BTBytes[i] = byt[i];
                    }

                    EncData();

                    int _cnt = 0;
                    int _cntByte = 0;

                    // Each field is one length byte followed by that many bytes, and _cnt moves
                    // past both. For example, unmasked bytes 3, 'a', 'b', 'c', 2, … give field 0 =
                    // "abc" and leave _cnt at 4, the next length byte.
                    for (int i = 0; i < 4; i++)
                    {
                        _cntByte = _BTBytes[_cnt];

                        byte[] _btValue = new byte[_cntByte];
                        for (int ii = 0; ii < _cntByte; ii++)
                        {

                            _cnt++;

                            _btValue[ii] = _BTBytes[_cnt];
                        }

                        _cnt++;

                        // Only field 0 is kept. Field 1 is skipped, and fields 2 and 3 are read
                        // past without being used.
                        if (i == 0)
                            StrSVPath = en.GetString(_btValue);
                        /// CompanyNumber
                        else if (i == 1)
                            continue;
                    }

                    brHeader.Close();       //StreamReader Close

                    ms.Close();
                    br.Close();
                }
            }
            catch
            {
                // File이 없을 시 조치 코드 => 없음
            }
        }

        /// <summary>
        /// XORs every byte of the whole 1024-byte buffer with the fixed key 0x3E. XOR undoes
        /// itself, so one call unmasks a file that was masked the same way.
        /// </summary>
        private void EncData()
        {
            for (int i = 0; i < _BTBytes.Length; i++)
            {
                _BTBytes[i] = (byte)(_BTBytes[i] ^ 0x3E);
            }
        }

        /// <summary>
        /// True only for a non-empty name that holds none of the characters reported by
        /// Path.GetInvalidFileNameChars and is not "." or "..". That set includes the directory
        /// separator, so an accepted name is a single path segment.
        /// </summary>
        private static bool IsPlainFileName(string _strName)
        {
            return !string.IsNullOrEmpty(_strName)
                && _strName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && _strName != "." && _strName != "..";
        }

        /// <summary>
        /// Reads Config.G3C from the startup folder in the same masked, length-prefixed layout as
        /// User.G3C. Every exception is swallowed, so on failure the connection fields keep their
        /// earlier values.
        /// </summary>
        private void FileLoadIP()
        {
            ///Config.G3C
            string _strFilePath;
            _strFilePath = Application.StartupPath;
            _strFilePath += @"\Config.G3C";
            try
            {
                FileInfo fi = null;
                fi = new FileInfo(_strFilePath);

                using (FileStream fileStream = new FileStream(fi.FullName, FileMode.Open, FileAccess.Read))
                {
                    BinaryReader brHeader = new BinaryReader(fileStream);

                    byte[] byt = brHeader.ReadBytes(1024);

                    MemoryStream ms = new MemoryStream(byt, 0, 1024);
                    BinaryReader br = new BinaryReader(ms);

                    for (int i = 0; i < byt.Length; i++)
                    {
                        _BTBytes[i] = byt[i];
                    }

                    EncData();

                    int _cnt = 0;
                    int _cntByte = 0;

                    // The four fields fill, in order, the address, the port, the login name and
                    // the password.
                    for (int i = 0; i < 4; i++)
                    {
                        _cntByte = _BTBytes[_cnt];

                        byte[] _btValue = new byte[_cntByte];
                        for (int ii = 0; ii < _cntByte; ii++)
                        {

                            _cnt++;

                            _btValue[ii] = _BTBytes[_cnt];
                        }

                        _cnt++;

                        if (i == 0)
                            StrSVAddress = en.GetString(_btValue);
                        else if (i == 1)
                            StrSVPort = en.GetString(_btValue);
                        else if (i == 2)
                            StrSVID = en.GetString(_btValue);
                        else if (i == 3)
                            StrSVPW = en.GetString(_btValue);
                        else
                            break;
                    }

                    brHeader.Close();       //StreamReader Close

                    ms.Close();
                    br.Close();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Lists and downloads one type folder for one given day, creating the local day folder
        /// first and reporting progress through bkReader. Any failure, including a remote folder
        /// that is missing, only sets Msg.
        /// </summary>
        private void FileDownloadData(string _strDate, string _strType)
        {
            string _strAdDate = _strDate;
            string _strTypepath = StrSVPath + @"/" + _strType + @"/" + _strDate;

            try
            {
                //MDAT Polder Make-----> Foloder 존재 유무 확인 후

                if (!Directory.Exists(strRootPath + "\\" + _strType + "\\" + _strAdDate))
                    Directory.CreateDirectory(strRootPath + "\\" + _strType + "\\" + _strAdDate);

                FtpWebRequest ftpReq = (FtpWebRequest)WebRequest.Create("ftp://" + StrSVAddress + @"/" + _strTypepath);

                ftpReq.Credentials = new NetworkCredential(StrSVID, StrSVPW);
                ftpReq.Timeout = 10000;
                ftpReq.UseBinary = true;
                ftpReq.UsePassive = true;
                ftpReq.Method = WebRequestMethods.Ftp.ListDirectory;

                StreamReader strRead = new StreamReader(ftpReq.GetResponse().GetResponseStream(), System.Text.Encoding.GetEncoding("ks_c_5601-1987"));

                ftpReq = null;


                string strListing = strRead.ReadToEnd();

                strListing = strListing.Replace("\r\n", ",");

                string[] _strFileNames = strListing.Split(',');

                // 파일들을 순차적으로 돌면서.
                for (int i = 0; i < _strFileNames.Length; i++)
                {
                    string strDownLoadFileName = _strFileNames[i];

                    if (!IsPlainFileName(strDownLoadFileName))
                        continue;

                    //File Extention이  bin, txt, drv
                    if ((strDownLoadFileName.ToUpper().IndexOf(".BIN") > 0) || (strDownLoadFileName.ToUpper().IndexOf(".TXT") > 0) || (strDownLoadFileName.ToUpper().IndexOf(".DRV") > 0) || (strDownLoadFileName.ToUpper().IndexOf(".GRV") > 0) || strDownLoadFileName.ToUpper().IndexOf(".GRX") > 0)
                    {
                        FtpWebRequest request = null;
                        FtpWebResponse response = null;
                        FileStream file = null;
                        Stream rStream = null;
                        try
                        {
                            request = (FtpWebRequest)FtpWebRequest.Create("ftp://" + StrSVAddress + @"/" + _strTypepath + @"/" + strDownLoadFileName);
                            //바이너리로 서버와 데이터를 교환한다.


                            request.UsePassive = true;
                            request.Credentials = new NetworkCredential(StrSVID, StrSVPW);
                            // request의 명령어를 정한다. RETR : 서버로부터 다운로드한다.


                            request.Method = WebRequestMethods.Ftp.DownloadFile;

                            response = (FtpWebResponse)request.GetResponse();

                            // The file is counted as soon as the server answers the download
                            // request.
                            _downloadedFileCount++;

                            rStream = response.GetResponseStream();//파일 하나씩 넘겨준다

                            //MDAT Polder Make-----> Foloder 존재 유무 확인 후
                            file = new FileStream(strRootPath + "\\" + _strType + "\\" + _strAdDate + "\\" + strDownLoadFileName, FileMode.Create);

                            //서버읽을 스트림 크기.
                            int iBufferSize = 2048;

                            byte[] bytes = new byte[iBufferSize];

                            int readln = rStream.Read(bytes, 0, iBufferSize);

                            while (readln > 0)   // read를 해서 읽은 수가 0보다 크다면 읽은 수만큼 file을 씁니다
                            {
                                file.Write(bytes, 0, readln);
                                readln = rStream.Read(bytes, 0, iBufferSize);
                            }
                        }
                        catch (Exception)
                        {
                        }
                        finally
                        {
                            if (file != null)
                                file.Close();

                            if (rStream != null)
                                rStream.Close();
                            request = null;
                            response = null;
                        }

                        // Progress is i measured against the last entry index. With five listed
                        // entries, i = 2 reports 50.
                        if (bkReader != null)
                            bkReader.ReportProgress(((int)(((double)i / (double)(_strFileNames.Length - 1)) * 100)), ((int)(((double)i / (double)(_strFileNames.Length - 1)) * 100)).ToString() + "%다운");
                    }
                }

                ftpReq = null;

                strRead.Close();
                strRead = null;

                Msg = "분석중";
            }
            catch
            {
                Msg = "알수없는 원인에 의하여 데이터 수집 실패하였습니다.";
            }

            StrDownPath = strRootPath + "\\" + _strType;
        }
        #endregion
        /// <summary>
        /// Takes the date parts of both pickers so that the day loops step whole days. A span of
        /// more than 30 days, in either direction, is refused. Otherwise the pickers and the button
        /// stay disabled until LoadMsgEnd, which also stops a second RunWorkerAsync while the
        /// worker is busy.
        /// </summary>
        private void btnCollect_Click(object sender, EventArgs e)
        {
            _BLChkFTPLoad = true;
            _dtStart = dtpStart.Value.Date;
            _dtEnd = dtpEnd.Value.Date;

            // Math.Abs makes the check ignore direction. An end within 30 days before the start
            // passes, but then every day loop runs zero times, nothing is counted, and LoadMsgEnd
            // shows the no-file notice.
            if (Math.Abs((_dtStart - _dtEnd).Days) > 30)
            {
                MessageBox.Show("기간은 30일 이내로만 수집할 수 있습니다.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                btnCollect.Enabled = false;

                dtpEnd.Enabled = false;
                dtpStart.Enabled = false;

                bkReader.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Download method used by the worker. For each day of the span it lists one type folder on
        /// the server and saves the matching files into the local day folder. It reports progress
        /// after each matching entry. Unlike LoadFTPFileThread, it puts the port in its URLs,
        /// analyses nothing, and counts a file only after it has been fully copied.
        /// </summary>
        private void LoadFTPFile(string _strType)
        {
            string _strAdDate = string.Empty;

            string _strTypepath = string.Empty;

            

            // Three remote layouts are used. The first address takes TACHO_DATA/<type>/<base>, the
            // second <type>/<base>, and any other address <base>/<type>. With base "data" and type
            // "MDAT" these give "TACHO_DATA/MDAT/data", "MDAT/data" and "data/MDAT".
            if (StrSVAddress == "203.0.113.10")
                _strTypepath = "TACHO_DATA/" + _strType + @"/" + StrSVPath;
            else if (StrSVAddress == "203.0.113.20")
            {
                _strTypepath = _strType + @"/" + StrSVPath;
                // The address field itself is replaced, so the rest of this run connects to the
                // replacement host. FileLoadIP reloads the configured value at the start of the
                // next collection.
                StrSVAddress = "203.0.113.21";
            }
            else
            {
                _strTypepath = StrSVPath + @"/" + _strType;
            }

            try
            {
                FtpWebRequest ftpReq = null;
                StreamReader strRead = null;

                for (DateTime dt = _dtStart; dt <= _dtEnd; dt = dt.AddDays(1))
                {
                    _strAdDate = dt.ToString("yyyyMMdd");

                    ftpReq = (FtpWebRequest)WebRequest.Create("ftp://" + StrSVAddress + ":" + StrSVPort + @"/" + _strTypepath + @"/" + _strAdDate);

                    ftpReq.Credentials = new NetworkCredential(StrSVID, StrSVPW);
                    ftpReq.Timeout = 10000;

                    ftpReq.UseBinary = true;
                    ftpReq.UsePassive = true;
                    ftpReq.Method = WebRequestMethods.Ftp.ListDirectory;

                    string strListing = string.Empty;

                    bool _bFlag = false;

                    //remote site에 해당 folder가 없을 y 다음으로 skip
                    try
                    {
                        // For the first address the listing is read with StreamReader's default
                        // UTF-8. Every other server is decoded as ks_c_5601-1987.
                        if (StrSVAddress == "203.0.113.10")
                            strRead = new StreamReader(ftpReq.GetResponse().GetResponseStream());
                        else
                            strRead = new StreamReader(ftpReq.GetResponse().GetResponseStream(), System.Text.Encoding.GetEncoding("ks_c_5601-1987"));

                        ftpReq = null;

                        strListing = strRead.ReadToEnd();

                        _bFlag = false;
                        
                        //여기에서 try  처리로 ... 널 에러
                        if (!Directory.Exists(strRootPath + "\\" + _strType + "\\" + _strAdDate))
                            Directory.CreateDirectory(strRootPath + "\\" + _strType + "\\" + _strAdDate);
                    }
                    catch
                    {
                        // Any failure to list the day or to create its local folder, such as a day
                        // folder missing on the server, skips only that day.
                        _bFlag = true;
                    }

                    if (_bFlag)
                    {

                    }
                    else
                    {
                        _bFlag = false;
                        
                        // Same CRLF-to-comma split as in LoadFTPFileThread, and its empty trailing
                        // entry is likewise discarded by IsPlainFileName.
                        strListing = strListing.Replace("\r\n", ",");

                        string[] _strFileNames = strListing.Split(',');

                        // 파일들을 순차적으로 돌면서.
                        for (int i = 0; i < _strFileNames.Length; i++)
                        {
                            string _strFileName = _strFileNames[i];

                            if (!IsPlainFileName(_strFileName))
                                continue;

                            //File Extention이  bin, txt, drv
                            if ((_strFileName.ToUpper().IndexOf(".BIN") > 0) || (_strFileName.ToUpper().IndexOf(".TXT") > 0) || (_strFileName.ToUpper().IndexOf(".DRV") > 0) || (_strFileName.ToUpper().IndexOf(".GRV") > 0) || _strFileName.ToUpper().IndexOf(".GRX") > 0)
                            {
                                FtpWebRequest request = null;
                                FtpWebResponse response = null;
                                FileStream file = null;
                                Stream rStream = null;
                                try
                                {


                                    // Download URL: the listing URL plus the entry name.
                                    request = (FtpWebRequest)FtpWebRequest.Create("ftp://" + StrSVAddress + ":" + StrSVPort + @"/" + _strTypepath + @"/" + _strAdDate + @"/" + _strFileName);
                                    //바이너리로 서버와 데이터를 교환한다.


                                    request.UsePassive = true;
                                    request.Credentials = new NetworkCredential(StrSVID, StrSVPW);
                                    // request의 명령어를 정한다. RETR : 서버로부터 다운로드한다.


                                    request.Method = WebRequestMethods.Ftp.DownloadFile;

                                    response = (FtpWebResponse)request.GetResponse();

                                    rStream = response.GetResponseStream();//파일 하나씩 넘겨준다

                                    //MDAT Polder Make-----> Foloder 존재 유무 확인 후
                                    file = new FileStream(strRootPath + "\\" + _strType + "\\" + _strAdDate + "\\" + _strFileName, FileMode.Create);

                                    //서버읽을 스트림 크기( 받아올 크기 )
                                    int iBufferSize = 2048;

                                    byte[] bytes = new byte[iBufferSize];

                                    int readln = rStream.Read(bytes, 0, iBufferSize);

                                    while (readln > 0)   // read를 해서 읽은 수가 0보다 크다면 읽은 수만큼 file을 씁니다
                                    {
                                        file.Write(bytes, 0, readln);
                                        readln = rStream.Read(bytes, 0, iBufferSize);
                                    }

                                    _downloadedFileCount++;    // 다 받은 파일만 수집으로 센다
                                }
                                catch (Exception)
                                {
                                    // 받다 끊긴 파일은 완전한 것처럼 분석되지 않도록 지운다
                                    if (file != null)
                                    {
                                        // The stream is closed first because Windows will not
                                        // delete a file that is still open. The second Close in
                                        // finally then has no effect.
                                        file.Close();
                                        File.Delete(strRootPath + "\\" + _strType + "\\" + _strAdDate + "\\" + _strFileName);
                                    }
                                }
                                finally
                                {
                                    if (file != null)
                                        file.Close();

                                    if (rStream != null)
                                        rStream.Close();

                                    request = null;
                                    response = null;
                                }

                                
                                // Message cut from the yyyyMMdd day at offsets 0, 4 and 6. It
                                // becomes the second comma-separated part of the progress state.
                                string _strMsg = "다운로드(" + _strType + "):" + _strAdDate.Substring(0, 4) + "년" + _strAdDate.Substring(4, 2) + "월" + _strAdDate.Substring(6, 2) + "일";
                                // Percentage is i over the last index, with the divisor floored at
                                // 1. The listing "a.bin\r\nb.bin\r\n" splits into three entries,
                                // so b.bin at i = 1 reports 1/2 × 100 = 50. While the empty
                                // trailing entry exists, the value never reaches 100.
                                if (bkReader != null)
                                    bkReader.ReportProgress(((int)(((double)i / (double)Math.Max(_strFileNames.Length - 1, 1)) * 100)), ((int)(((double)i / (double)Math.Max(_strFileNames.Length - 1, 1)) * 100)).ToString() + "% 다운" + "," + _strMsg);
                            }
                        }

                        ftpReq = null;

                        // The listing reader is closed after every entry of the day has been
                        // handled.
                        strRead.Close();
                        strRead = null;

                        Msg = "분석중";
                    }

                }
            }
            catch
            {
                // Reached only by a failure outside the per-day guard, and it ends all remaining
                // days for this type.
                Msg = "알수없는 원인에 의하여 데이터 수집 실패하였습니다.";
            }

            StrDownPath = strRootPath + "\\" + _strType;
        }
        /// <summary>
        /// Keeps the pickers within 30 days of each other by moving the end picker to the start
        /// plus 30 when the gap grows beyond 30 in either direction. For example, an end 40 days
        /// before the start becomes 30 days after it. Setting dtpEnd.Value raises
        /// dtpEnd_ValueChanged, which then sees a gap of 30 and changes nothing.
        /// </summary>
        private void dtpStart_ValueChanged(object sender, EventArgs e)
        {
            _dtStart = dtpStart.Value;
            _dtEnd = dtpEnd.Value;

            if (Math.Abs((_dtStart - _dtEnd).Days) > 30)
            {
                dtpEnd.Value = _dtStart.AddDays(30);
            }
        }

        /// <summary>
        /// Mirror of the start handler: when the gap grows beyond 30 days in either direction, the
        /// start picker moves to the end minus 30. The ValueChanged event that follows finds a gap
        /// of exactly 30 and stops there.
        /// </summary>
        private void dtpEnd_ValueChanged(object sender, EventArgs e)
        {
            _dtStart = dtpStart.Value;
            _dtEnd = dtpEnd.Value;

            if (Math.Abs((_dtStart - _dtEnd).Days) > 30)
            {
                dtpStart.Value = _dtEnd.AddDays(-30);
            }
        }


    }
}
