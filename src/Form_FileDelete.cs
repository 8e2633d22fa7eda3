/*
 * Lists driving data files (.TXT) from the DATA folder next to the startup folder, filtered in one
 * of three modes, lets the user check rows, deletes the checked files together with their LOG and
 * DAILY files, removes emptied folders and then rebuilds the daily statistics. A search runs on
 * btWorker: BKReaderChk walks the folder, filters the files and reports each match's name through
 * ReportProgress. On the UI thread, btWorker_ProgressChanged splits each name into date and
 * vehicle columns and adds a row. Deletion runs on the UI thread and then starts bDWorker, which
 * calls AnalysisDaily.DailyResearchSpss for each LOG subfolder; its completion handler turns the
 * toolbar back on. The search text is copied into _StrTxTBox before a search starts, and the radio
 * handlers set intMaxLength, which limits the text box.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Threading;


namespace thermograph
{
    /// <summary>
    /// 운행파일 삭제 프로그램
    /// </summary>
    public partial class Form_FileDelete : Form
    {
        private Encoding en11 = Encoding.Default;        
        /// <summary>
        /// Limit enforced by tb_SearchTxt_TextChanged: 4 in vehicle mode, 6 in year-month mode, and
        /// 0 in three-month mode, where the box is disabled.
        /// </summary>
        private int intMaxLength = 0;      //글자수 제한
        /// <summary>
        /// Copy of the search box taken on the search click and read by BKReaderChk on the worker
        /// thread, either as the vehicle fragment or as the yyyymm bound; it is still empty for the
        /// search started from Load.
        /// </summary>
        private string _StrTxTBox = string.Empty;
        /// <summary>
        /// A single instance is reused for every DailyResearchSpss call, from both bDWorker_Process
        /// and btn_TEst_Click.
        /// </summary>
        AnalysisDaily _analysisDaily = new AnalysisDaily();



        public Form_FileDelete()
        {
            InitializeComponent();
        }

        private void Form_FileDelete_Load(object sender, EventArgs e)
        {
            // The toolbar buttons start disabled and are turned on by the first row a search
            // reports.
            lb_status.Width = panel1.Width;
            btn_TEst.Hide();
            progressBarFiles.Visible = false;
            tsb_FileDel.Enabled = false;
            tsb_SelAll.Enabled = false;
            tsb_NonSelAll.Enabled = false;
            lb_status.Text = "";
            LVClear();
            // The radio button starts unchecked, so this raises rb_MonAll_CheckedChanged, which
            // disables the text box; the search below therefore lists files older than 90 days.
            rb_MonAll.Checked = true;
            btWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 리스트뷰 초기화 함수
        /// </summary>
        private void LVClear()
        {
            // Only the columns are rebuilt; existing rows are kept, which lets the resize handler
            // call this safely.
            Lv_List.Columns.Clear();

            // 리스트뷰 행높이 조정
            ImageList imgList = new ImageList();
            // The images are 1 pixel wide and 18 tall; they exist only to force the row height to
            // 18 pixels.
            imgList.ImageSize = new Size(1, 18);
            Lv_List.SmallImageList = imgList;

            // 리스트뷰 폼 초기화
            int viewWidth = Lv_List.Width / 2;
            // Each column gets half the list width minus one pixel; for example, a 477-pixel list
            // gives 238 and then 237 per column.
            Lv_List.Columns.Add("년/월/일", viewWidth - 1, HorizontalAlignment.Center);
            Lv_List.Columns.Add("차량번호", viewWidth - 1, HorizontalAlignment.Center);
        }

        /// <summary>
        /// Runs on a pool thread; the search mode is read from the radio buttons inside
        /// BKReaderChk.
        /// </summary>
        private void btWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // 초기화면 시, 모든 항목을 검색하여 리스트뷰에 보여준다.
            bkReader_FileSearch(btWorker);
        }

        private void btWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // 백그라운드에서 처리되는 폼요소변경은 Reportyyprogress 을 이용한다.
            progressBarFiles.Value = e.ProgressPercentage;
            // UserState is the matching file name; the percentage is k / file count * 100, so it
            // stays between 0 and 99.
            lb_status.Text = e.UserState.ToString();

            // 리스트뷰 출력
            String[] getFileName;
            String dsplit;
            dsplit = e.UserState.ToString();
            
            try
            {
                // Drops the four-character extension and splits on '-'; a name of the form D-V.TXT
                // becomes the row (D, V). A name with more dashes adds extra subitems, and one
                // shorter than four characters throws and is skipped.
                dsplit = dsplit.Substring(0, dsplit.Length - 4);
                getFileName = dsplit.Split('-');
                ListViewItem items = new ListViewItem(getFileName);
                Lv_List.Items.Add(items);
            }
            catch  { }

            tsb_SelAll.Enabled = true;
            tsb_NonSelAll.Enabled = true;
            tsb_FileDel.Enabled = true;
        }

        /// <summary>
        /// Sets the bar to 99, lets DoEvents repaint, then blocks the UI thread for one second
        /// before hiding the bar and clearing the status text.
        /// </summary>
        private void btWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lb_status.Text = "검색완료";
            progressBarFiles.Value = 99;
            Application.DoEvents();
            System.Threading.Thread.Sleep(1000);
            progressBarFiles.Visible = false;
            lb_status.Text = "";
        }

        /// <summary>
        /// 차량번호로 검색 선택시
        /// </summary>
        private void rb_CarSel_CheckedChanged(object sender, EventArgs e)
        {
            // The radio handlers do not test Checked, so each one also runs when its own button
            // becomes unchecked.
            tb_SearchTxt.Enabled = true;
            intMaxLength = 4;
            lb_Msg.Text = "※ 설명 : 차량번호 뒷 4자리 \r\n             숫자를 입력하세요.";
            tb_SearchTxt.Text = "";
            // Rows found under the previous mode are dropped and the action buttons are disabled
            // until a new search reports a row.
            EnableOffLVClear();
        }

        /// <summary>
        /// 선택날짜 이전 검색 선택시
        /// </summary>
        private void rb_DaySel_CheckedChanged(object sender, EventArgs e)
        {
            tb_SearchTxt.Enabled = true;
            intMaxLength = 6;
            lb_Msg.Text = "※ 설명 : 년월을 입력하세요.\r\n             예)201404";
            tb_SearchTxt.Text = "";
            EnableOffLVClear();
        }

        /// <summary>
        /// 3개월 전 데이터 검색 선택시
        /// </summary>
        private void rb_MonAll_CheckedChanged(object sender, EventArgs e)
        {
            // The text is left as is, but in this mode BKReaderChk never reads _StrTxTBox.
            tb_SearchTxt.Enabled = false;
            intMaxLength = 0;
            lb_Msg.Text = "※ 설명 : ";
            EnableOffLVClear();
        }



        /// <summary>
        /// 파일검색(툴바)
        /// </summary>
        private void tsb_FileSearch_Click(object sender, EventArgs e)
        {
            // A click while the opening or previous search still runs is ignored (see RunWorkerAsync below).
            if (btWorker.IsBusy) return;

            // The snapshot, the list clearing and the visible progress bar all happen before
            // validation, so a rejected entry leaves an empty list and a visible bar.
            _StrTxTBox = tb_SearchTxt.Text;
            Lv_List.Items.Clear();
            progressBarFiles.Visible = true;

            int txtCnt = 0;         //텍스트박스 글자수

            // Only the length is checked here; the KeyPress handler keeps typed characters to
            // digits.
            if (rb_CarSel.Checked)
            {
                txtCnt = tb_SearchTxt.Text.Length;
                if (txtCnt != 4)
                {
                    MessageBox.Show("차량번호 4자리 숫자를 입력해야 합니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            if (rb_DaySel.Checked)
            {
                txtCnt = tb_SearchTxt.Text.Length;
                if (txtCnt != 6)
                {
                    MessageBox.Show("년월을 입력해야 합니다.\r\n\r\n예)2014년 12월 -> 201412", "오류", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            btWorker.RunWorkerAsync();
        }

        /// <summary>
        /// 글자수 제한(TextChanged)
        /// </summary>
        private void tb_SearchTxt_TextChanged(object sender, EventArgs e)
        {
            // Text over the limit is cut to its first intMaxLength characters; with a limit of 4,
            // "12345" becomes "1234".
            string retVal = "";

            if (tb_SearchTxt.Text.Length > intMaxLength)
            {
                retVal = tb_SearchTxt.Text.Substring(0, intMaxLength);
                // Clearing the text and appending raises TextChanged again, but the text is then
                // within the limit, so nothing more happens; AppendText also leaves the caret at
                // the end.
                tb_SearchTxt.Text = "";
                tb_SearchTxt.AppendText(retVal);
            }
        }

        /// <summary>
        /// 숫자만 입력하게
        /// </summary>
        private void tb_SearchTxt_KeyPress(object sender, KeyPressEventArgs e)
        {
            //백스페이스는 입력되게끔
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                // Any character other than a digit or backspace (code 8) is swallowed and a
                // message box is shown.
                e.Handled = true;
                MessageBox.Show("숫자만 입력하세요");
            }
        }



        private void Form_FileDelete_SizeChanged(object sender, EventArgs e)
        {
            // Rebuilds the columns so each stays half of the new list width.
            LVClear();
        }

        /// <summary>
        /// 운행파일을 찾아 리스트뷰에 뿌림
        /// </summary>
        private void bkReader_FileSearch(BackgroundWorker bAWoker)
        {
            // The worker argument is ignored; BKReaderChk reports progress through the btWorker
            // field directly.
            BKReaderChk();
        }

        /// <summary>
        /// 파일을 찾아 리스트뷰에 뿌리는 과정
        /// </summary>
        private void BKReaderChk()
        {
            string strDataPath = Application.StartupPath;
            // DATA is a sibling of the startup folder, reached through "..".
            strDataPath = strDataPath + @"\..\DATA";

            string fileext = "*.TXT";

            // With 1234 entered, the pattern *-*1234*.TXT matches any name with 1234 somewhere
            // after a dash, so names like D-12345.TXT match too.
            if (rb_CarSel.Checked)          //차량번호로 검색 선택시
                fileext = "*-*" + _StrTxTBox + "*.TXT";   // 날짜 뒤(차량번호)에서만 찾는다

            // These two modes list every .TXT file and filter by the date in the name inside the
            // loops below.
            if (rb_DaySel.Checked || rb_MonAll.Checked)
                fileext = "*.TXT";

            DirectoryInfo dirinfo = new DirectoryInfo(strDataPath);
            FileInfo[] fi = null;

            //가져온 폴더가 있는지
            FileAttributes attr = File.GetAttributes(strDataPath);
            
            // When the DATA path exists but is not a folder, a single "분석실패" report is sent
            // instead of searching.
            if ((attr & FileAttributes.Directory) != FileAttributes.Directory)
                btWorker.ReportProgress(0, "분석실패");
            else
            {
                Application.DoEvents();
                
                // Subfolders are searched as well, matching the DATA\D\D-V.TXT layout that the
                // delete code rebuilds from each row.
                fi = dirinfo.GetFiles(fileext.ToString(), SearchOption.AllDirectories); //경로로부터 가져온다.
                String[] getSubString;
                int iData = 0;
                DateTime cutoffDate = DateTime.Today;
                // A file qualifies only if its date is strictly earlier than today minus 90 days:
                // a file 91 days old is listed, one exactly 90 days old is not.
                cutoffDate = cutoffDate.AddDays(-90);

                if (rb_CarSel.Checked)          //차량번호로 검색 선택시
                {
                    // Here the try surrounds the whole loop, so one exception ends the listing;
                    // the date modes catch errors per file and keep going.
                    try
                    {
                        for (int k = 0; k < fi.Length; k++)
                        {
                            btWorker.ReportProgress((int)((double)k / fi.Length * 100), fi[k].Name);
                            // The 10 ms pause after each report spaces out the row additions that
                            // are queued to the UI thread.
                            System.Threading.Thread.Sleep(10);
                        }
                    }
                    catch { }
                }


                else if (rb_DaySel.Checked)     //선택날짜 이전 검색 선택시
                {
                    for (int k = 0; k < fi.Length; k++)
                    {
                        try
                        {
                            getSubString = fi[k].Name.ToString().Split('-');
                            // The box is parsed again for each file; non-numeric text makes every
                            // file throw and be skipped.
                            iData = Convert.ToInt32(_StrTxTBox);

                            // Compares yyyymm integers from the first six characters of the name;
                            // with 201412 entered, a name starting 201411 is listed and one
                            // starting 201412 is not.
                            if (iData > Convert.ToInt32(getSubString[0].Substring(0, 6).ToString()))
                            {
                                btWorker.ReportProgress((int)((double)k / fi.Length * 100), fi[k].Name);
                                System.Threading.Thread.Sleep(10);
                            }
                        }
                        catch { }
                    }
                }


                else if (rb_MonAll.Checked)     //3개월 전 데이터 검색 선택시
                {
                    for (int k = 0; k < fi.Length; k++)
                    {
                        try
                        {
                            getSubString = fi[k].Name.ToString().Split('-');

                            // The first eight characters before the dash are read as yyyyMMdd;
                            // names that do not fit this throw in Convert or DateTime and are
                            // skipped by the catch.
                            DateTime subFileDate = new DateTime(
                                Convert.ToInt32(getSubString[0].Substring(0, 4)),
                                Convert.ToInt32(getSubString[0].Substring(4, 2)),
                                Convert.ToInt32(getSubString[0].Substring(6, 2)));
                           
                            if (cutoffDate > subFileDate)
                            {
                                btWorker.ReportProgress((int)((double)k / fi.Length * 100), fi[k].Name);
                                System.Threading.Thread.Sleep(10);
                            }
                        }
                        catch { }
                    }
                }
            }
        }

        /// <summary>
        /// 리스트뷰 초기화 및
        /// 메뉴버튼 초기화
        /// </summary>
        private void EnableOffLVClear()
        {
            tsb_SelAll.Enabled = false;
            tsb_NonSelAll.Enabled = false;
            tsb_FileDel.Enabled = false;
            Lv_List.Items.Clear();
        }

        /// <summary>
        /// 전체선택 체크박스 선택
        /// </summary>
        private void tsb_SelAll_Click(object sender, EventArgs e)
        {
            // Checks every row; an empty list does nothing.
            int subcnt = Lv_List.Items.Count;

            for (int i = 0; i < subcnt; i++)
            {
                Lv_List.Items[i].Checked = true;
            }
        }

        /// <summary>
        /// 선택해제 체크박스 체크
        /// </summary>
        private void tsb_NonSelAll_Click(object sender, EventArgs e)
        {
            int subcnt = Lv_List.Items.Count;

            for (int i = 0; i < subcnt; i++)
            {
                Lv_List.Items[i].Checked = false;
            }
        }

        /// <summary>
        /// 파일삭제 작업 진행
        /// </summary>
        private void tsb_FileDel_Click(object sender, EventArgs e)
        {
            // These buttons are turned back on in bDWorker_RunWorkerCompleted (also called when nothing was checked).
            tsb_SelAll.Enabled = false;
            tsb_NonSelAll.Enabled = false;
            tsb_FileDel.Enabled = false;
            tsb_FileSearch.Enabled = false;
            lb_Msg.Text = "※ 설명 : 데이터 삭제중....";
            Application.DoEvents();

            // deleteCount goes up before the deletes, so a row whose deletion throws is still
            // counted; ncount goes up only after all three steps succeed.
            int deleteCount = 0;
            string startFolder = Application.StartupPath;
            string Logpath = startFolder;
            string Dailypath = startFolder;
            // DATA, LOG and DAILY are all siblings of the startup folder.
            Logpath += @"\..\LOG";
            startFolder += @"\..\DATA";
            Dailypath += @"\..\DAILY";

            int ncount = 0;
            //체크된 아이템들을 제거하자.
            foreach (ListViewItem item in Lv_List.Items)
            {
                if (item.Checked)
                {
                    try
                    {
                        //삭제함.
                        deleteCount++;
                        
                        // For the row (D, V), this deletes DATA\D\D-V.TXT and then LOG\D\D-V.LOG.
                        File.Delete(startFolder + @"\" + item.SubItems[0].Text + @"\" + item.SubItems[0].Text + @"-" + item.SubItems[1].Text + @".TXT");
                        File.Delete(Logpath + @"\" + item.SubItems[0].Text + @"\" + item.SubItems[0].Text + @"-" + item.SubItems[1].Text + @".LOG");
                        if (!File.Exists(Dailypath + @"\" + item.SubItems[0].Text))
                            File.Delete(Dailypath + @"\" + item.SubItems[0].Text + @".DAT");

                        ncount++;
                        // The denominator is the total number of rows, not the number of checked
                        // rows, so with half the rows checked the bar ends near 50.
                        progressBarFiles.Value = (int)((double)ncount / Lv_List.Items.Count * 100);
                        lb_status.Text = item.SubItems[0].Text;
                        Application.DoEvents();
                    }
                    catch { }
                }
            }

            //파일 목록
            // A copy: Mono's Items enumerator skips the row after a removed one.
            foreach (ListViewItem item in new System.Collections.ArrayList(Lv_List.Items))
            {
                if (item.Checked)
                {
                    // Every checked row is removed, whether or not its files were deleted.
                    item.Remove();
                }
            }

            // Runs after the file deletes so that date folders they have just emptied can be
            // removed.
            DeleteEmptyFolders();     

            // When files were deleted, the toolbar stays disabled until bDWorker finishes
            // rebuilding the statistics; otherwise the completion handler is called directly to
            // turn it back on.
            if (deleteCount > 0)
            {
                bDWorker.RunWorkerAsync();
                MessageBox.Show(Convert.ToString(deleteCount) + "개의 파일이 삭제되었습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                MessageBox.Show("선택한 파일이 없어 삭제되지 않았습니다.", "정보", MessageBoxButtons.OK, MessageBoxIcon.Information);
                bDWorker_RunWorkerCompleted(null, null);
            }

            Application.DoEvents();
        }

        /// <summary>
        /// 삭제된 파일이 있는 폴더까지 삭제(데이터 폴더, 로그 폴더)
        /// </summary>
        private void DeleteEmptyFolders()
        {
            // 데이터 폴더의 파일 삭제              
            string startFolderDATA = Application.StartupPath;
            // Only the direct subfolders of DATA and LOG are checked; the DAILY folder is left
            // alone.
            string startFolderLog = startFolderDATA + @"\..\LOG";
            startFolderDATA += @"\..\DATA";

            DirectoryInfo di = new DirectoryInfo(startFolderDATA);
            FileInfo[] fi = null;
            DirectoryInfo[] parent = di.GetDirectories();
            
            for (int i = 0; i < parent.Length; i++)
            {
                try
                {
                    DirectoryInfo diFileRd = new DirectoryInfo(parent[i].FullName.ToString());
                    fi = diFileRd.GetFiles("*.*", SearchOption.AllDirectories);

                    // Files are counted through all descendant folders; Directory.Delete is not
                    // recursive, so a folder that still holds empty subfolders throws, and the
                    // catch skips it.
                    if (fi.Length == 0)
                        Directory.Delete(parent[i].FullName.ToString());
                }
                catch { }
            }
                        
            // 로그 폴더의 파일 삭제 
            Application.DoEvents();
            di = new DirectoryInfo(startFolderLog);
            fi = null;
            parent = di.GetDirectories();
            for (int i = 0; i < parent.Length; i++)
            {
                try
                {
                    DirectoryInfo diFileRd = new DirectoryInfo(parent[i].FullName.ToString());
                    fi = diFileRd.GetFiles("*.*", SearchOption.AllDirectories);

                    if (fi.Length == 0)
                        Directory.Delete(parent[i].FullName.ToString());
                }
                catch { }
            }
            
            fi = null;
            di = null;

            Application.DoEvents();
        }

        /// <summary>
        /// 폼을 빠져나올 때 리소스 해제
        /// </summary>
        private void Form_FileDelete_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing here also disposes the designer components container.
            this.Dispose();
        }

        /// <summary>
        /// SPSS 분석 DB 데이터 생성 및 데이터 축적
        /// </summary>
        private void bDWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on a pool thread; bDWorker_Process ignores its argument and reports through the
            // bDWorker field.
            bDWorker_Process(bDWorker);
        }

        /// <summary>
        /// SPSS 분석 DB 데이터 생성 및 데이터 축적
        /// </summary>
        private void bDWorker_Process(BackgroundWorker bDTWorker)
        {
            string strStartPath = Application.StartupPath;
            string fpath = strStartPath;
            fpath += @"\..\LOG";


            DirectoryInfo di = new DirectoryInfo(fpath);
            // Each LOG subfolder name is passed as the day to rebuild.
            DirectoryInfo[] parent = di.GetDirectories();

            for (int j = 0; j < parent.Length; j++)
            {
                try
                {
                    // The daily statistics are rebuilt in every search mode: the delete removed
                    // each touched day's DAILY file, other vehicles' lines included. Called once
                    // per LOG subfolder, by its folder name, with the startup path as the base.
                    if (_analysisDaily.DailyResearchSpss(strStartPath, parent[j].Name.ToString()))
                        bDWorker.ReportProgress((int)((double)j / parent.Length * 100), parent[j].Name);
                }
                catch { }
            }
        }

        private void bDWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Each report shows the folder name just processed in the status label.
            lb_Msg.Text = "※ 설명 : 통계 분석중....";            
            progressBarFiles.Value = e.ProgressPercentage;
            lb_status.Text = e.UserState.ToString();
        }

        private void bDWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Also called with null arguments from tsb_FileDel_Click, so it reads neither sender
            // nor e.
            tsb_SelAll.Enabled = true;
            tsb_NonSelAll.Enabled = true;
            tsb_FileDel.Enabled = true;
            tsb_FileSearch.Enabled = true;
            lb_Msg.Text = "※ 설명 :";
            lb_status.Text = "";
        }

        /// <summary>
        /// Does the same walk as bDWorker_Process, on the UI thread.
        /// </summary>
        private void btn_TEst_Click(object sender, EventArgs e)
        {
            // The button is hidden in Load, so this runs only if it is shown again.
            string strStartPath = Application.StartupPath;
            string fpath = strStartPath;
            fpath += @"\..\LOG";


            DirectoryInfo di = new DirectoryInfo(fpath);
            DirectoryInfo[] parent = di.GetDirectories();

            for (int j = 0; j < parent.Length; j++)
            {
                try
                {
                    if (_analysisDaily.DailyResearchSpss(strStartPath, parent[j].Name.ToString()))
                        bDWorker.ReportProgress((int)((double)j / parent.Length * 100), parent[j].Name);
                }
                catch { }
            }
        }
    }
}
