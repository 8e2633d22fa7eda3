/*
 * Lets the user pick a folder, then runs a background worker that walks the whole folder tree and
 * hands each bin, G3T, DRV and TXT file to the analysis objects, reporting progress to the bar and
 * status label. The usual order is Btn_Download_Click to set the path, then btnCollect_Click,
 * which grows the window through DownDataSector and starts bkReader, then
 * bkReader_RunWorkerCompleted, which shrinks the window through DownDataSectorClose, deletes TXT
 * files starting with OLD_ and shows a completion message. blAnalysed is set by the worker and
 * read by the completion handler to choose the message box. A separate timer rotates tip texts in
 * the two black labels while the form is open.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Compression;
using System.Data.OleDb;
using MySql.Data.MySqlClient;
using MySql.Data.Types;

namespace thermograph
{
    public partial class Form_DataCollectNew : Form
    {
        /// <summary>
        /// Counts one-second timer ticks; at 10 it resets and the next tip is shown, so tips change
        /// every ten seconds.
        /// </summary>
        int tickCnt = 0;
        int bannerIdx = 0;
        bool blAnalysed = false;
        /// <summary>
        /// These three analysers are created once with the form and reused on every collection run.
        /// </summary>
        AnalysisUENC _analysisUENC = new AnalysisUENC();
        AnalysisG3T _analysisG3T = new AnalysisG3T();
        AnalysisDRV _analysisDRV = new AnalysisDRV();

        public Form_DataCollectNew()
        {
            InitializeComponent();
        }

        private void Form_DataCollectNew_Load(object sender, EventArgs e)
        {
            // Setting the minimum and maximum to the same size locks the window at its collapsed
            // height until a collection run widens the limits.
            Pg_bar.Hide();
            this.MaximumSize = new Size(460, 172);
            this.MinimumSize = new Size(460, 172);
            lb_Ment.Text = "";
            lb_Object.Text = "";
            stStatus.Text = "";
            lb_ProgMsg.Text = "";
        }

        /// <summary>
        /// 읽기용 메인 프로그램
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bkReader_DoWork(object sender, DoWorkEventArgs e)
        {
            //데이터 읽기
            bkReader_DataExportWoks(sender as System.ComponentModel.BackgroundWorker);
        }

        private void bkReader_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Values reach the bar only from the worker's ReportProgress calls: 30 at the start,
            // then a file index share between 0 and 99, all inside the bar's default 0 to 100
            // range.
            Pg_bar.Value = e.ProgressPercentage;
            stStatus.Text = e.UserState.ToString();
        }

        private void bkReader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The path is read again here because the completion handler only cleans up TXT files
            // when the folder exists.
            string strWorkPath = edFilePath.Text.ToString();

            stStatus.Text = "분석완료";
            Application.DoEvents();

            DirectoryInfo di = new DirectoryInfo(strWorkPath);
            System.IO.FileInfo[] rgFiles = null;
            System.IO.FileInfo[] rgDelFiles = null;

            // The screen is put back first, also for a missing folder or a file (the worker has
            // shown the path error), so another try can start.
            lb_ProgMsg.Text = "";
            Pg_bar.Value = 0;
            btnCollect.Enabled = true;
            Pg_bar.Hide();
            DownDataSectorClose();

            this.MaximumSize = new Size(460, 172);
            this.MinimumSize = new Size(460, 172);

            if (!Directory.Exists(strWorkPath))
            {
            }
            else
            {
                //루트폴더에 전체폴더 파일 읽기
                //삭제파일
                rgFiles = di.GetFiles("*.TXT", System.IO.SearchOption.AllDirectories);
                // Every TXT file under the folder is checked; a name starting with OLD_ is
                // deleted, and a failed delete is ignored so the loop goes on to the next file.
                rgDelFiles = di.GetFiles("*.TXT", System.IO.SearchOption.AllDirectories);
                for (int i_DelOld = 0; i_DelOld < rgDelFiles.Length; i_DelOld++)
                {
                    //삭제 구문 
                    try
                    {
                        if (rgDelFiles[i_DelOld].Name.Substring(0, 4).ToString() == "OLD_")
                        {
                            File.Delete(rgDelFiles[i_DelOld].FullName.ToString());
                        }
                    }
                    catch { }
                }

                // Without any analysed bin or G3T file the plain OK box leaves the status text
                // showing the finished state; otherwise both answers of the OK/Cancel box clear
                // it.
                if (!blAnalysed)
                {
                    MessageBox.Show("데이터 수집이 완료되었습니다.", "분석완료", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    DialogResult dlgResult = MessageBox.Show("데이터 수집이 완료되었습니다.", "Information", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                    switch (dlgResult)
                    {
                        case DialogResult.OK:
                            stStatus.Text = "";
                            break;

                        case DialogResult.Cancel:
                            stStatus.Text = "";
                            break;
                    }
                }

            }
        }

        private void Btn_Download_Click(object sender, EventArgs e)
        {
            // The chosen folder is only copied into the read-only text box on OK, so cancelling
            // keeps the previous path.
            FolderBrowserDialog _folderDialog = new FolderBrowserDialog();
            _folderDialog.Description = "파일열기";
            if (_folderDialog.ShowDialog() == DialogResult.OK) edFilePath.Text = _folderDialog.SelectedPath;

        }

        private void btnCollect_Click(object sender, EventArgs e)
        {

            // Only an empty string is refused here; a path that does not exist passes and is
            // reported later by the worker or skipped by the completion handler.
            if (edFilePath.Text.ToString() == "")
            {
                MessageBox.Show("파일 경로 설정을 하지 않았습니다.", "에러", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                lb_ProgMsg.Text = "파일크기에 따라 오랜시간 소요될 수 있습니다.";
                Pg_bar.Show();
                Pg_bar.Visible = true;
                // The grow animation blocks the UI thread for about a second before the worker
                // starts. Disabling the button stops a second RunWorkerAsync while the worker is
                // busy, and the completion handler turns it back on.
                DownDataSector();

                bkReader.RunWorkerAsync();
                btnCollect.Enabled = false;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            Dispose();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Both arrays are rebuilt on each tick and are paired by index: entry n of the long
            // texts goes with entry n of the titles.
            string[] strStState = new string[7] { 
                "Wi-Fi 형 디지털 운행기록계를 통하여\r\n\r\n보다 쉽고, 편리하게 운행 데이터 수집을 할 수 있습니다.",
                "실시간 위치관제를 원할 경우,이동통신모듈만\r\n\r\n연결하면 실시간 위치 및 운행데이터 관리까지 \r\n\r\n더욱 더 편리해집니다.",
                "기존 운행기록계에 Wi-Fi모듈러만 구매하면\r\n\r\n와이파이형 운행기록계로 활용할 수 있습니다.",
                "Wi-Fi형 운행기록계와 스마트폰 테더링으로\r\n\r\n와이파이존(기지국)을 대체할 수 있습니다.",
                "Wi-Fi형 모듈러로 이동통신가입없이\r\n\r\n실시간 위치관제단말로도 활용할 수 있습니다.",
                "Wi-Fi모듈러 + 온도기록모듈을 추가하면\r\n\r\n위치관제,온도관제,운행기록계를 한번에 구현할 수 있습니다.",
                "회사의 ERP,TIS, TMS 등 전사적 자원을\r\n\r\n통합하는데 지원이 가능합니다."

            };
            string[] strStObject = new string[7] { 
                                 "편리한 데이터 수집",
                                 "실시간 위치관제",
                                 "기존 운행기록계도 Wi-Fi형 단말기로...",
                                 "스마트폰을 통한 편리한 데이터전송",
                                 "저렴한 가격에 위치관제",
                                 "냉온차량을 위한 컨버전기능",
                                 "회사 전사적자원화 지원"
                                 };
            try
            {
                tickCnt++;
                if (tickCnt == 10)
                {
                    tickCnt = 0;
                    lb_Ment.Text = strStState[bannerIdx].ToString();
                    lb_Object.Text = strStObject[bannerIdx].ToString();

                    // bannerIdx runs from 0 to 6 and indexes both tip arrays, which must stay at seven
                    // entries each. Index 6 is shown before the index wraps to 0.
                    if (bannerIdx == 6)
                    {
                        lb_Ment.Text = strStState[bannerIdx].ToString();
                        lb_Object.Text = strStObject[bannerIdx].ToString();
                        bannerIdx = 0;
                    }
                    else
                    {
                        bannerIdx++;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs on the worker thread. The three file kinds are handled in a fixed order (bin, then
        /// G3T, then DRV), and TXT files come last, so any TXT output written by the earlier steps
        /// is already present when the TXT pass searches the folder.
        /// </summary>
        private void bkReader_DataExportWoks(System.ComponentModel.BackgroundWorker bAWoker)
        {
            long Getcount = 0;

            if (edFilePath.Text.ToString() == "")
            {
                MessageBox.Show("데이터 위치설정이 잘 못 되었습니다.");
            }
            else
            {
                blAnalysed = false;

                string _modiFilePath = edFilePath.Text.ToString();
                string _strLoadPath = Application.StartupPath; //경로
                // The settings text loaded from the program's start folder is passed unchanged to
                // every analysis call below.
                string _strSetInfData = _analysisUENC.SetInfLoading(_strLoadPath);
                bkReader.ReportProgress(30, "변환중");
                string strBin = "bin";
                DirectoryInfo di = new DirectoryInfo(_modiFilePath);
                try
                {
                    //루트폴더에 전체폴더 파일 읽기
                    System.IO.FileInfo[] rgFiles = di.GetFiles("*." + strBin, System.IO.SearchOption.AllDirectories);
                    DateTime dt = DateTime.Now;
                    string sdt = dt.ToString("yyyyMMdd");

                    // The date as a yyyyMMdd number compares like the calendar, so before the
                    // fixed cutoff day bin files are analysed one by one, and from that day on
                    // they are only counted.
                    if (int.Parse(sdt) < 20230930)
                    {
                        for (int i_uen = 0; i_uen < rgFiles.Length; i_uen++)
                        {
                            if (_analysisUENC.TalrimexFiledivisionFTPiece(rgFiles[i_uen].FullName.ToString(), _strLoadPath, strBin, _strSetInfData, true))
                            {
                                // Progress is the file's share before it is handled: with 12 files
                                // the fourth (index 3) reports 25 and the last reports 91, never
                                // 100.
                                if (bAWoker != null) bAWoker.ReportProgress((int)((double)i_uen / (double)rgFiles.Length * 100), "분석중");
                                blAnalysed = true;
                            }
                        }
                    }
                    else
                    {
                        Getcount = rgFiles.Length;
                    }

                    di = new DirectoryInfo(_modiFilePath);
                    rgFiles = di.GetFiles("*.G3T", System.IO.SearchOption.AllDirectories);

                    for (int k = 0; k < rgFiles.Length; k++)
                    {

                        // Only names whose last three characters are exactly upper-case G3T are
                        // processed, even though the search pattern itself matches regardless of
                        // case on Windows.
                        if (rgFiles[k].Name.Substring(rgFiles[k].Name.Length - 3, 3) == "G3T")
                        {
                            if (_analysisG3T.G3TFileProcess(rgFiles[k].FullName.ToString(), _strLoadPath, strBin, _strSetInfData, true))
                            {
                                if (bAWoker != null) bAWoker.ReportProgress((int)((double)k / (double)rgFiles.Length * 100), "분석중");
                                blAnalysed = true;
                            }
                        }

                    }

                    rgFiles = di.GetFiles("*.DRV", System.IO.SearchOption.AllDirectories);
                    // strBin stays DRV from here on, so the TXT pass below also receives DRV.
                    strBin = "DRV";
                    if (int.Parse(sdt) < 20230930)
                    {
                        if (rgFiles.Length != 0)
                        {
                            // The DRV analyser gets the folder, not single files, and is called
                            // once when at least one DRV file exists; its result changes nothing
                            // here.
                            if (_analysisDRV.TalrimexFiledDRV(_modiFilePath, _strLoadPath, strBin, _strSetInfData, true))
                            {

                            }
                        }
                    }
                    else
                    {
                        Getcount += rgFiles.Length;
                    }
                    //파일삭제
                    if (blAnalysed) LoadFileDelete(_modiFilePath);

                    // Getcount is non-zero only on or after the cutoff day, when bin or DRV files
                    // were found but not analysed; the user is then told those devices are no
                    // longer supported.
                    if (Getcount > 0)
                    {
                        MessageBox.Show("유라코퍼레이션에서 제조한 디지털 운행기록계는\r\n서비스종료되어 지원하지 않습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // The inner catch keeps a failing TXT file from reaching the outer catch and
                    // its path error message.
                    try
                    {
                        di = new DirectoryInfo(_modiFilePath);
                        rgFiles = di.GetFiles("*.TXT", System.IO.SearchOption.AllDirectories);
                        for (int k = 0; k < rgFiles.Length; k++)
                        {
                            if (_analysisG3T.DATA_TXT_FILE(rgFiles[k].FullName.ToString(), _strLoadPath, strBin, _strSetInfData, true, rgFiles[k].Name.ToString()))
                            {
                            }
                            else
                            {
                            }
                        }
                    }
                    catch { }
                }
                catch
                {
                    // Any exception from the searches or the bin, G3T and DRV analysis calls ends
                    // the run here with the path message; the completion handler still runs
                    // afterwards.
                    System.Windows.Forms.MessageBox.Show("경로지정이 잘못되었거나 파일을 찾지 못했습니다.");
                }
            }
        }


        #region 로직    
        private void LoadFileDelete(string _strLoadPath)
        {
            string strPath = _strLoadPath;
        }

        /// <summary>
        /// Raises the height limit, then steps the client height through the listed values with
        /// short pauses and DoEvents so each size is painted, giving a roughly one-second opening
        /// animation that ends at 460.
        /// </summary>
        private void DownDataSector()
        {
            Pg_bar.Show();
            string[] h = new string[] { "195", "212", "222", "232", "242", "252", "262", "272", "282", "292",
                    "302", "312", "322", "332", "342", "352", "362", "372", "392", "412", "422" };
            this.MaximumSize = new Size(460, 445);
            System.Threading.Thread.Sleep(200);
            Application.DoEvents();

            for (int i1 = 0; i1 < h.Length; i1++)
            {
                int intH = System.Convert.ToInt32(h[i1]);
                ClientSize = new Size(460, intH);
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            ClientSize = new Size(460, 460);
            lb_Ment.Text = "Wi-Fi 형 디지털 운행기록계를 통하여,\r\n\r\n보다 쉽고, 편리하게 운행 데이터 수집을 할 수 있습니다.";
            lb_Object.Text = "편리한 데이터 수집";
        }
        /// <summary>
        /// Steps the height back down to 172 in 21 stages of 70 ms; the completion handler then
        /// locks the size again with equal minimum and maximum.
        /// </summary>
        private void DownDataSectorClose()
        {
            string[] h = new string[] {"422", "412", "392", "372", "362", "352", "332", "322", "312", "302", 
                                       "292", "282", "272", "262", "252", "242", "232", "222", "212", "195", "172"};
            this.MaximumSize = new Size(460, 445);
            System.Threading.Thread.Sleep(200);
            Application.DoEvents();

            for (int i1 = 0; i1 < h.Length; i1++)
            {
                int intH = System.Convert.ToInt32(h[i1]);
                ClientSize = new Size(460, intH);
                Application.DoEvents();
                System.Threading.Thread.Sleep(70);
            }
            lb_Ment.Text = "Wi-Fi 형 디지털 운행기록계를 통하여,\r\n\r\n보다 쉽고, 편리하게 운행 데이터 수집을 할 수 있습니다.";
            lb_Object.Text = "편리한 데이터 수집";
        }
        #endregion
    }
}
