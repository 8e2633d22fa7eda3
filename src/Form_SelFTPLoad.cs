/*
 * Converts per-day sensor text logs into segment files in an Export folder under a chosen path.
 * The convert button resets the run state and starts a background worker. The worker walks the
 * dated subfolders of a DATA folder next to the application folder and hands each TXT file in the
 * picked date range to TalrimexFileExport. That method rewrites the header, slices each record
 * into shared fields through DataParsingProcess, buffers runs of consecutive-second records in a
 * shared array and flushes each run through TXTFileSavingProcess as a numbered file. Two further
 * methods XOR a file's bytes with a key taken from its name and write the result into an Enc
 * folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.Win32;

using System.Globalization; // 추가
using System.Text.RegularExpressions; // 추가

namespace thermograph
{
    /// <summary>
    /// 공단 제출 파일 변환
    /// </summary>
    public class Form_SelFTPLoad : System.Windows.Forms.Form
    {
        #region Local Defined
        //기존 센서 실시간 파일
        private string _StrTrip = string.Empty;
        /// <summary>
        /// These fields hold the slices of the most recent record line cut by DataParsingProcess.
        /// TalrimexFileExport reads them right after each call to build the saved record, so they
        /// are only valid for the line just parsed.
        /// </summary>
        private string _StrOdometer = string.Empty;
        private string _StrSpeed = string.Empty;
        private string _StrRPMBRAKE = string.Empty;
        private string _StrGPSEtc = string.Empty;
        //
        private string _StrDataDate = string.Empty;
        /// <summary>
        /// Holds the 8 characters starting at offset 6 of a record. The worker separately reads the
        /// first 6 of them as HHmmss.
        /// </summary>
        private string _StrDataTime = string.Empty;
        //
        private string _StrFileHeader = string.Empty;

        /// <summary>
        /// Copied from the path box when the worker starts. TXTFileSavingProcess and
        /// TalrimexFileExport both build the Export folder from it.
        /// </summary>
        private string _StrSavePath = string.Empty;
        /// <summary>
        /// Two-digit segment number used in output file names. It starts at 1 for each source file,
        /// only rises after a successful write, and is capped at 99 before use.
        /// </summary>
        private int _InTSegmentNo = 0;

        /// <summary>
        /// Shared record buffer for the current segment. A run of strictly consecutive seconds
        /// within one day holds at most 86400 lines, which is the array's size.
        /// </summary>
        private string[] _ArySaveData = new string[86400];

        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar Pg_Bar_Sum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edFilePath;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.DateTimePicker dtEndDt;
        private System.Windows.Forms.DateTimePicker dtStartDt;
        private System.ComponentModel.BackgroundWorker bWorker;
        private System.Windows.Forms.CheckBox cb_Default;

        //처리 파일 개수
        private double DBCnt = 0;
        //세그먼트 파일 저장 실패
        private bool _blSaveFail = false;
        #endregion

        #region 빌드함
        /// <summary>
        /// Container for designer-created components, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 폼로딩
        public Form_SelFTPLoad()
        {
            InitializeComponent();
        }

        private void Form_SelFTPLoad_Load(System.Object sender, System.EventArgs e)
        {
            // Clears the designer placeholder text so the status label starts empty.
            label5.Text = "";
        }
        #endregion

        #region 경로 찾기 버튼 클릭(폴더 찾기)
        /// <summary>
        /// 경로 찾기 버튼 클릭(폴더 찾기)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFind_Click(object sender, System.EventArgs e)
        {
            //저장할 위치 찾기
            FolderBrowserDialog findFolder = new FolderBrowserDialog();
            // The chosen folder only becomes the base. The Export subfolder is added when the
            // conversion runs.
            findFolder.Description = "공단 제출 파일 저장위치 설정";

            if (findFolder.ShowDialog() == DialogResult.OK)
            {
                edFilePath.Text = findFolder.SelectedPath;
            }
        }
        #endregion

        #region 백그라운드 작업(생성시 - 체인지 - 완료)
        /// <summary>
        /// 세부 쓰레드 프로세스(계산 처리)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the worker thread. All conversion happens inside this call, and the
            // completion handler fires after it returns.
            bWork_DataExportWorks(bWorker);
        }

        /// <summary>
        /// 화면 처리 쓰레드 프로세스(화면 표시)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bWorker_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            // Runs on the UI thread, so the worker's percentage and text can be shown safely here.
            Pg_Bar_Sum.Value = e.ProgressPercentage;
            label5.Text = e.UserState.ToString();
        }

        /// <summary>
        /// 쓰레드 완료 후
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bWorker_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            btnExport.Enabled = true;

            string StrGetMsg = string.Empty;
            
            // DBCnt counts TXT files handed to the converter. It and _blSaveFail (a segment file
            // that could not be written) are reset in btnExport_Click and decide which message is shown.
            if (DBCnt > 0 && !_blSaveFail)
            {
                StrGetMsg = "데이터 변환이 완료되었습니다.";

                label7.Text = "완료";
            }
            else
            {
                StrGetMsg = "데이터 변환을 하지 못했습니다.\r\n분석된 파일이 있는지 확인하세요.";

                label7.Text = "미처리";
            }
            // Progress is reported before each folder is processed, so the last report is below
            // 100. The bar is forced to full here.
            Pg_Bar_Sum.Value = 100;
            label5.Text = "";

            MessageBox.Show(StrGetMsg, "Msg", MessageBoxButtons.OK, MessageBoxIcon.None);
        }
        #endregion

        #region 데이터 쓰레드 메인 프로세스
        /// <summary>
        /// 데이터 변환 프로세스
        /// </summary>
        /// <param name="worker"></param>
        private void bWork_DataExportWorks(BackgroundWorker worker)
        {
            int i = 0;
            //저장위치 
            _StrSavePath = edFilePath.Text;
            DateTime zSelStDt = dtStartDt.Value;
            DateTime zSelEnDt = dtEndDt.Value;

            // yyyyMMdd integers compare in calendar order. This lets the folder filter below use
            // plain integer comparison, inclusive at both ends.
            string zStartDt = zSelStDt.ToString("yyyyMMdd");
            string zEndDt   = zSelEnDt.ToString("yyyyMMdd");
            int zStart_Dt   = Convert.ToInt32(zStartDt);
            int zEnd_Dt     = Convert.ToInt32(zEndDt);

            //데이터 읽어오기
            string zStrPath = Application.StartupPath;
            // The DATA folder is found relative to the startup folder. DirectoryInfo resolves the
            // "..", so the DATA folder sits next to the startup folder rather than inside it.
            zStrPath = zStrPath + "\\..\\DATA";

            DirectoryInfo diLogDir = new DirectoryInfo(zStrPath);

            // CreateSubdirectory creates DATA if it is missing and returns its full path. A fresh
            // install then simply finds no dated folders.
            string zStrDataPath = diLogDir.Parent.CreateSubdirectory("DATA").FullName;

            DirectoryInfo diFol = new DirectoryInfo(zStrDataPath);

            //파일 읽어오기
            System.IO.DirectoryInfo[] saPart = diFol.GetDirectories();

            //제출파일 저장 위치
            string strDirPath = edFilePath.Text;
            strDirPath = strDirPath + "\\Export\\";
            // Creates the Export folder up front. TXTFileSavingProcess creates it again before
            // each write, which has no effect if it exists.
            System.IO.Directory.CreateDirectory(strDirPath);

            for (int Sub_loop = 0; Sub_loop < saPart.Length; Sub_loop++)
            {
                //ProgressBar - 현재 폴더의 Position
                i = (int)(((double)Sub_loop / saPart.Length) * 100);
                bWorker.ReportProgress(i, i.ToString() + "% 변환");

                // Any exception while handling one folder is swallowed. That includes a folder
                // name under two characters, a non-numeric name or a failing file. The rest of
                // that folder's files are skipped and the loop moves on.
                try 
                { 
                    // Only folder names starting with "20" are treated as yyyyMMdd dates. Other
                    // folders are ignored.
                    if (saPart[Sub_loop].Name.Substring(0, 2) == "20")
                    {
                        Int32 DirDt = Convert.ToInt32(saPart[Sub_loop].Name);

                        //기준날짜
                        if (zStart_Dt <= DirDt && !(DirDt > zEnd_Dt))
                        {
                            DirectoryInfo diSubFol = new DirectoryInfo(saPart[Sub_loop].FullName);//폴더명
                            FileInfo[] diSubFile = diSubFol.GetFiles("*.*");  //서브폴더 안에 파일

                            foreach (FileInfo fi in diSubFile)
                            {
                                //TXT 파일만 찾기
                                if (fi.Name.Substring((fi.Name.Length - 3), 3) == "TXT")
                                {
                                    TalrimexFileExport(fi.FullName, fi.Name);
                                    // Counted per file handed over, whether or not any segment was
                                    // written. The completion message depends on this count.
                                    DBCnt += 1;
                                }
                            }
                        }                     
                    }
                }
                catch { }
            }
        }
        #endregion

        #region 데이터 변환 처리루틴
        private void EncTalrimexFileExport(string strFilePath, string strFileName)
        {
            // The ".." climbs out of the last folder in strFilePath, so the Enc folder is created
            // next to it.
            string strFullPathName = strFilePath + "\\..\\Enc\\";
            try
            {
                System.IO.Directory.CreateDirectory(strFullPathName);

                // strFileName is also opened directly below, so it must be a usable path.
                // FileInfo.Name keeps only its last part for the output name.
                FileInfo fi = new FileInfo(strFileName);//선택 파일명 받아오기

                string strConvertFile = fi.Name.Replace("-S-", "-X-");//변경할 파일명

                byte b = 0x01;

                // The key is derived from the output name, so the same name always gives the same
                // key.
                byte[] bytes = Encoding.Default.GetBytes(strConvertFile);//파일명 바이트로 변경
                int total = 0;

                foreach (byte charCode in bytes)
                {
                    Int32 d = Convert.ToInt32(charCode);
                    total += d;
                }

                byte[] span = new byte[2];
                // GetBytes is little-endian on the usual Windows platforms, and reversing puts the
                // low byte last. For example, a byte sum of 0x0A3C gives 3C 0A 00 00, reversed to
                // 00 00 0A 3C, so the key is 0x3C.
                span = BitConverter.GetBytes(total).Reverse().ToArray();
                b = span[span.Length - 1];

                // A zero key would leave every byte unchanged, so 0x01 is used instead.
                if (b == 0x00) b = 0x01;

                using (System.IO.FileStream infs = new System.IO.FileStream(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // CreateNew throws if the output already exists. The catch then returns with
                    // nothing written for that file.
                    using (System.IO.FileStream outfs = new System.IO.FileStream(strFullPathName + "\\" + strConvertFile, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write))
                    {
                        while (infs.Position < infs.Length)
                        {
                            // XOR with one key byte is its own inverse. Running the same step on
                            // the output restores the input.
                            outfs.WriteByte((byte)(infs.ReadByte() ^ b));
                        }
                        outfs.Close();
                    }
                    infs.Close();
                }
            }
            catch
            {
                return;
            }
        }

        private string TalrimexFileExport(string _strPathName, string _strFileName)
        {
            // Each source file starts its segments at 01.
            _InTSegmentNo = 1;
            // Output files are named from this prefix. For example, "A1.TXT" gives "A1-S-". Every
            // ".TXT" occurrence in the name is removed, not just the last.
            string zStrRFileName = _strFileName.Replace(".TXT", "") + "-S-" ;

            String zStrFileHeader     = string.Empty;
            String zStrLine           = string.Empty;
            String zStrSavePathEnd    = _StrSavePath + "\\Export\\";
            String zStrSaveFile       = string.Empty;

            Int32 Time_Old   = 0;

            Boolean Time_chk = false;

            System.IO.StreamReader sr = new System.IO.StreamReader(_strPathName, Encoding.Default);
            sr.BaseStream.Seek(0, SeekOrigin.Begin);

            string strDeviceType = string.Empty;

            // An empty file has no header line: it is read as an empty header and writes nothing.
            zStrLine = sr.ReadLine() ?? "";
            // The last three characters of the first 20 pick one of three fixed 20-character
            // labels. If none match, the original 20 characters are kept unchanged.
            if (zStrLine.Length == 76 || zStrLine.Length == 78)
            {
                strDeviceType = zStrLine.Substring(0, 20);
                if (strDeviceType.Substring(strDeviceType.Length - 3, 3) == "000")
                    strDeviceType = "#############GR-1000";
                else if (strDeviceType.Substring(strDeviceType.Length - 3, 3) == "150")
                    strDeviceType = "############SVMS-150";
                else if (strDeviceType.Substring(strDeviceType.Length - 3, 3) == "DS1")
                    strDeviceType = "#########BRILERA-DS1";

                zStrLine = strDeviceType + zStrLine.Substring(20, (zStrLine.Length - 20));
            }

            // The header is kept both locally, for the file name suffix, and in the field
            // TXTFileSavingProcess writes as each segment's first line.
            _StrFileHeader = zStrFileHeader = zStrLine;

            // This local counter hides the field of the same name. It counts records buffered in
            // _ArySaveData for the current segment, while the field counts files for the whole
            // run.
            Int32 DBCnt = 0;
            Int32 _ForTime = 0;

            while (sr.Peek() > -1)
            {
                try
                {
                    zStrLine = sr.ReadLine();

                    // Characters 6 to 11 are read as HHmmss and turned into seconds of the day.
                    // For example, "123045" gives 45 + 30*60 + 12*3600 = 45045.
                    Int32 _tmpHour = Convert.ToInt32(zStrLine.Substring(6, 2));
                    Int32 _tmpMin = Convert.ToInt32(zStrLine.Substring(8, 2));

                    _ForTime = Convert.ToInt32(zStrLine.Substring(10, 2));
                    _ForTime = _ForTime + (_tmpMin * 60);
                    _ForTime = _ForTime + (_tmpHour * 3600);

                    // Must run before the checks below, because they read the fields this call
                    // fills. A line shorter than 72 characters throws here, and the empty catch
                    // drops it without updating Time_Old.
                    DataParsingProcess(zStrLine);

                    // 시작위치 조정 (DB에서 최초 값이랑 비교할 값이 달라.... 비교 시 참조해야함.)
                    if (!Time_chk)
                    {
                        // Seeds the previous time one second earlier, so the first record counts
                        // as consecutive and is buffered.
                        Time_Old = _ForTime - 1;
                        Time_chk = true;
                    }

                    // A record is buffered only when it is exactly one second after the previous
                    // one. Any other step, backward, repeated or skipped, closes the current
                    // segment instead.
                    if ((Time_Old - _ForTime) == -1)
                    {
                        //데이터 값 체크 (GPS 위치 확인 - 위치값이 없으면 생성하지 않음)
                        Double dblCoY = Convert.ToDouble(zStrLine.Substring(37, 9));
                        Double dblCoX = Convert.ToDouble(zStrLine.Substring(46, 9));

                        if ((dblCoY <= 0) || (dblCoX <= 0))
                        {
                            // The continue skips the Time_Old update at the end of the loop. The
                            // next line is then compared against an older time, sees a gap and
                            // starts a new segment.
                            continue;
                        }

                        if (Convert.ToInt32(_StrOdometer) == 0)
                        {
                            continue;
                        }

                        // The record is rebuilt in a new field order. Characters 33 to 36 of the
                        // source line are not copied.
                        zStrSaveFile = _StrTrip + _StrOdometer + _StrDataDate + _StrDataTime + _StrSpeed + _StrRPMBRAKE + _StrGPSEtc;
                        _ArySaveData[DBCnt] = zStrSaveFile;

                        DBCnt++;
                    }
                    else
                    {
                        //txt 저장처리(Data만)
                        if (_InTSegmentNo > 99) _InTSegmentNo = 99;
                        // Flushes the run that just ended. For example, segment 2 of "A1.TXT"
                        // whose header ends in "XYZ1234" becomes "A1-S-02-XYZ1234.TXT". The line
                        // that broke the run is not stored itself.
                        TXTFileSavingProcess(DBCnt, zStrRFileName,
                                                    Convert.ToString(_InTSegmentNo).PadLeft(2, '0') + "-",
                                                    zStrFileHeader.Substring(zStrFileHeader.Length - 7, 7) + ".TXT");
                        // The buffer is reused from index 0. Entries past the new count are left
                        // in place but never written, since only cnt entries are saved.
                        DBCnt = 0;
                    }

                    // Remembers this line's time, so the next line is tested for a one-second
                    // step.
                    Time_Old = _ForTime;
                }
                catch { }
            }

            //남은 데이터 저장처리
            if (DBCnt > 0 && zStrFileHeader.Length >= 7)
            {
                if (_InTSegmentNo > 99) _InTSegmentNo = 99;
                TXTFileSavingProcess(DBCnt, zStrRFileName,
                                            Convert.ToString(_InTSegmentNo).PadLeft(2, '0') + "-",
                                            zStrFileHeader.Substring(zStrFileHeader.Length - 7, 7) + ".TXT");
            }
            sr.Close();
            // Resets the counter so the next source file starts at segment 01.
            _InTSegmentNo = 1;

            // Returns the Export folder plus the file name prefix, without any segment number.
            return zStrSavePathEnd + zStrRFileName;
        }

        private string DataParsingProcess(String _tmp)
        {
            string zGetStrData = _tmp;

            // Fixed-width slices. The line must be at least 72 characters long, or Substring
            // throws back into the caller's catch.
            _StrDataDate    = zGetStrData.Substring(0, 6);
            _StrDataTime    = zGetStrData.Substring(6, 8);
            _StrTrip        = zGetStrData.Substring(14, 4);
            _StrOdometer    = zGetStrData.Substring(18, 7);
            _StrSpeed       = zGetStrData.Substring(25, 3);
            _StrRPMBRAKE    = zGetStrData.Substring(28, 5);
            _StrGPSEtc   = zGetStrData.Substring(37, 35);

            // The returned string adds "00" after the time. TalrimexFileExport ignores this return
            // value and builds its own record from the fields.
            return _StrTrip + _StrOdometer + _StrDataDate + _StrDataTime + "00" + _StrSpeed + _StrRPMBRAKE + _StrGPSEtc;
        }

        private bool BodyChk(string _tmp)
        {
            bool bCheck = true;
            return bCheck;
        }
        #endregion

        #region 프로세스 시작/종료
        /// <summary>
        /// 시작
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, System.EventArgs e)
        {
            // Without a folder there is nowhere to put Export. Nothing is reset or started.
            if (edFilePath.Text == "")
            {
                MessageBox.Show("경로가 지정되지 않아 진행할 수 없습니다.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Disabled until the completion handler runs, so a second run cannot start while the
            // worker is busy.
            btnExport.Enabled = false;
            // Both values decide the completion message, so they must be cleared before each run.
            DBCnt = 0;
            _blSaveFail = false;
            //벡그라운드 작업 시작
            bWorker.RunWorkerAsync();
        }
        /// <summary>
        /// 종료
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 파일저장

        /// <summary>
        /// Writes nothing when cnt is 0. FileMode.Create overwrites a file of the same name. A
        /// failed write leaves the segment number unchanged, so the next segment reuses it, and
        /// sets _blSaveFail, so the run ends with the failure message.
        /// </summary>
        private void TXTFileSavingProcess(int cnt, string _StrSavePathFst, String _StrSavePathRst, String _StrSavePathDrv)
        {
            // The folder taken when the export started, not the box, which the desktop option can clear meanwhile.
            string zStrPathFile = _StrSavePath;
            // Segment names are appended directly to this folder.
            zStrPathFile = zStrPathFile + "\\Export\\";

            //파일 생성(패스 파일, 저장파일)
            if (cnt == 0)
            {
            }
            else
            {
                try
                {
                    System.IO.Directory.CreateDirectory(zStrPathFile);

                    // The full name is the Export folder, then prefix, segment number and header
                    // suffix, in the order TalrimexFileExport passes them.
                    using (System.IO.FileStream fs = new System.IO.FileStream(zStrPathFile + _StrSavePathFst.ToString() + _StrSavePathRst + _StrSavePathDrv, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                    {
                        using (System.IO.StreamWriter sw = new System.IO.StreamWriter(fs, Encoding.Default))
                        {
                            // Every segment file repeats the source file's converted header as its
                            // first line.
                            sw.WriteLine(_StrFileHeader.ToString());

                            for (int StrData_Save = 0; StrData_Save < cnt; StrData_Save++)
                            {
                                // Only the first cnt buffer entries belong to this segment. Later
                                // entries may be leftovers from a longer earlier run.
                                sw.WriteLine(_ArySaveData[StrData_Save].ToString());
                            }

                            sw.Close();
                        }
                        // Reached only after the writer closes without error, so the number
                        // advances only for files actually written.
                        _InTSegmentNo++;
                    }
                }

                catch { _blSaveFail = true; }
            }
        }
        #endregion

        #region 자체암호화
        private void user_EncFiles(string strFilePath, string strFileName)
        {
            // Unlike EncTalrimexFileExport, the Enc folder is created inside strFilePath rather
            // than next to it.
            string strFullPathName = strFilePath + "\\Enc\\";
            try
            {
                System.IO.Directory.CreateDirectory(strFullPathName);

                FileInfo fi = new FileInfo(strFileName);//선택 파일명 받아오기

                string strConvertFile = fi.Name.Replace("-S-", "-X-");//변경할 파일명

                byte b = 0x01;

                byte[] bytes = Encoding.Default.GetBytes(strConvertFile);//파일명 바이트로 변경
                int total = 0;

                foreach (byte charCode in bytes)
                {
                    Int32 d = Convert.ToInt32(charCode);
                    total += d;
                }

                byte[] span = new byte[2];
                span = BitConverter.GetBytes(total).Reverse().ToArray();
                // Same key rule as above: the low byte of the name's byte sum, with 0 replaced by
                // 1.
                b = span[span.Length - 1];

                if (b == 0x00) b = 0x01;

                using (System.IO.FileStream infs = new System.IO.FileStream(strFileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // CreateNew throws when the target exists. The empty catch leaves the existing
                    // file untouched.
                    using (System.IO.FileStream outfs = new System.IO.FileStream(strFullPathName + "\\" + strConvertFile, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write))
                    {
                        while (infs.Position < infs.Length)
                        {
                            outfs.WriteByte((byte)(infs.ReadByte() ^ b));
                        }
                        outfs.Close();
                    }
                    infs.Close();
                }
            }
            catch
            {
            }
        }
        #endregion
        
        #region 바탕화면 저장경로 설정
        private void cb_Default_CheckedChanged(object sender, System.EventArgs e)
        {
            // Reads the current user's Desktop folder from the Explorer Shell Folders key. If the
            // Desktop value is missing, the startup folder is used instead.
            string GetDeskTopPath = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software")
                                                                       .OpenSubKey("Microsoft")
                                                                       .OpenSubKey("Windows")
                                                                       .OpenSubKey("CurrentVersion")
                                                                       .OpenSubKey("Explorer")
                                                                       .OpenSubKey("Shell Folders")
                                                                       .GetValue("Desktop", Application.StartupPath) as string;

            if (cb_Default.Checked)
            {
                // While the box is checked, the folder dialog is blocked, so the desktop path
                // stays in the box.
                btnFind.Enabled = false;

                edFilePath.Text = GetDeskTopPath.ToString();
            }
            else
            {
                btnFind.Enabled = true;

                // Unchecking clears the path, so a folder must be chosen again before converting.
                edFilePath.Text = "";
            }
        }

        private void Form_SelFTPLoad_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Releases the form and its components once it has closed.
            this.Dispose();
        }
        #endregion

        #region 사용안함(무시하셔도됩니다.)
        /// <summary>
        /// 사용자가 사용하는 자원을 모두 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_SelFTPLoad));
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Pg_Bar_Sum = new System.Windows.Forms.ProgressBar();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cb_Default = new System.Windows.Forms.CheckBox();
            this.btnFind = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.edFilePath = new System.Windows.Forms.TextBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.dtEndDt = new System.Windows.Forms.DateTimePicker();
            this.dtStartDt = new System.Windows.Forms.DateTimePicker();
            this.bWorker = new System.ComponentModel.BackgroundWorker();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(72, 142);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 12);
            this.label5.TabIndex = 112;
            this.label5.Text = "label5";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(525, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 111;
            this.label7.Text = "전체";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(5, 123);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 12);
            this.label4.TabIndex = 110;
            this.label4.Text = "진행률";
            // 
            // Pg_Bar_Sum
            // 
            this.Pg_Bar_Sum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Pg_Bar_Sum.Location = new System.Drawing.Point(62, 121);
            this.Pg_Bar_Sum.Name = "Pg_Bar_Sum";
            this.Pg_Bar_Sum.Size = new System.Drawing.Size(446, 18);
            this.Pg_Bar_Sum.TabIndex = 109;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(154, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 12);
            this.label3.TabIndex = 108;
            this.label3.Text = "종 료 일";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(5, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 12);
            this.label2.TabIndex = 107;
            this.label2.Text = "시 작 일";
            // 
            // button2
            // 
            this.button2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button2.Location = new System.Drawing.Point(498, 14);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(85, 29);
            this.button2.TabIndex = 106;
            this.button2.Text = "화면닫기";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cb_Default);
            this.groupBox2.Controls.Add(this.btnFind);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.edFilePath);
            this.groupBox2.Location = new System.Drawing.Point(3, 49);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(584, 62);
            this.groupBox2.TabIndex = 105;
            this.groupBox2.TabStop = false;
            // 
            // cb_Default
            // 
            this.cb_Default.AutoSize = true;
            this.cb_Default.Location = new System.Drawing.Point(467, 27);
            this.cb_Default.Name = "cb_Default";
            this.cb_Default.Size = new System.Drawing.Size(112, 16);
            this.cb_Default.TabIndex = 5;
            this.cb_Default.Text = "바탕화면에 저장";
            this.cb_Default.UseVisualStyleBackColor = true;
            this.cb_Default.CheckedChanged += new System.EventHandler(this.cb_Default_CheckedChanged);
            // 
            // btnFind
            // 
            this.btnFind.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnFind.Location = new System.Drawing.Point(431, 23);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(30, 23);
            this.btnFind.TabIndex = 4;
            this.btnFind.Text = "...";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(12, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "저정위치";
            // 
            // edFilePath
            // 
            this.edFilePath.Location = new System.Drawing.Point(71, 23);
            this.edFilePath.Name = "edFilePath";
            this.edFilePath.ReadOnly = true;
            this.edFilePath.Size = new System.Drawing.Size(354, 21);
            this.edFilePath.TabIndex = 2;
            // 
            // btnExport
            // 
            this.btnExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExport.Location = new System.Drawing.Point(398, 14);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(85, 29);
            this.btnExport.TabIndex = 104;
            this.btnExport.Text = "변    환";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dtEndDt
            // 
            this.dtEndDt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEndDt.Location = new System.Drawing.Point(213, 18);
            this.dtEndDt.Name = "dtEndDt";
            this.dtEndDt.Size = new System.Drawing.Size(89, 21);
            this.dtEndDt.TabIndex = 103;
            // 
            // dtStartDt
            // 
            this.dtStartDt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStartDt.Location = new System.Drawing.Point(59, 18);
            this.dtStartDt.Name = "dtStartDt";
            this.dtStartDt.Size = new System.Drawing.Size(89, 21);
            this.dtStartDt.TabIndex = 102;
            // 
            // bWorker
            // 
            this.bWorker.WorkerReportsProgress = true;
            this.bWorker.WorkerSupportsCancellation = true;
            this.bWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWorker_DoWork);
            this.bWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bWorker_ProgressChanged);
            this.bWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWorker_RunWorkerCompleted);
            // 
            // Form_SelFTPLoad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 177);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.Pg_Bar_Sum);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.dtEndDt);
            this.Controls.Add(this.dtStartDt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(613, 215);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(613, 215);
            this.Name = "Form_SelFTPLoad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "공단파일변환";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_SelFTPLoad_FormClosed);
            this.Load += new System.EventHandler(this.Form_SelFTPLoad_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
