/*
 * Builds a vehicle driving report from analysed log files and exports it to a desktop Excel copy.
 * A search walks numeric date folders under the LOG directory beside the program and runs each
 * in-range .LOG file through AnalysisUENC.LoadDataInf. Each '|'-split result is kept in AryData,
 * with ItAryDataCnt as the count. AddListViewerData merges those rows per vehicle and driver into
 * summary lines for LV_Grid and the vehicle combo, and picking one vehicle shows its raw rows
 * instead. The export copies a template workbook and writes the title, the current headers and
 * every list row into Sheet1 through the Jet OLE DB provider. The search has to run first, because
 * selection and export read the data it fills.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;


namespace thermograph
{
    public class Form_ExcelExp : Form
    {
        /// <summary>
        /// Set by SelDataLoad to the start and end yyyyMMdd numbers joined as one 16-character
        /// string. ExcelExportFile splits it at Length/2 (8) with a hyphen to build a title of the
        /// form "AAAAAAAA-BBBBBBBB".
        /// </summary>
        private string _StrExcelSaveData = string.Empty;
        private string _strFilePath = ""; //파일명 가져 오기 위하여
        private string _strFileDate = ""; //파일 날짜 
        private string _strType = ""; //파일구분자
        private string _strRTimeList = ""; //출입차량 시간
        private string _strHeaderInfo = ""; //헤더 정보

        private DataTable _dtSource = null; //출입차량정보

        private string _strDate = string.Empty;

        private string strStartDate = string.Empty;
        private string strEndDate = string.Empty;

        private string _strCarName = string.Empty;
        private string _strDrvNume = string.Empty;
        private string _strStartim = string.Empty;
        private string _strEndtime = string.Empty;
        private string _strDayTrip = string.Empty;
        private string _strReturnData = string.Empty;

        /// <summary>
        /// Holds one parsed analysis result per log file, filled from index 0 by FileReSearch and
        /// capped at 50000 rows. By use, field 0 is matched against the vehicle number, field 1 is
        /// cut to 7 characters as the driver, field 2 is a date, and fields 7–13 are summed into
        /// summaries.
        /// </summary>
        string[][] AryData = new string[50000][];
        /// <summary>
        /// Number of filled AryData slots. SelDataLoad resets it to 0, so each search replaces the
        /// previous data and does not append to it.
        /// </summary>
        int ItAryDataCnt = 0;

        private System.ComponentModel.IContainer components = null;

        public Form_ExcelExp()
        {
            InitializeComponent();
        }

        
        /// <summary>
        /// Clears the two status labels and starts the list with the 14-column per-record header.
        /// </summary>
        private void Form_ExcelExp_Load(object sender, EventArgs e)
        {
            label3.Text = "";
            label5.Text = "";
            LVSizeClear();
        }


        #region 디폴트 리스트 설정
       
        /// <summary>
        /// Builds the ten-column summary header and gives every column an equal share of the list
        /// width. For example, a width of 1002 gives 1002 / 10 = 100 pixels each.
        /// </summary>
        private void LVTotalColumnResize()
        {
            // LV_Clear replaces the row-height image list and clears items, but the old columns
            // still have to be removed separately.
            LV_Clear();
            LV_Grid.Items.Clear();
            LV_Grid.Columns.Clear();
            string h_string = "차량번호|";
            h_string += "운전자번호|";
            h_string += "운행거리|";
            h_string += "운행일|";            
            h_string += "과속|";
            h_string += "급가속|";
            h_string += "급제동|";
            h_string += "장기과속|";
            h_string += "공회전 횟수|";
            h_string += "공회전 시간";

            // The last name has no trailing '|', so Split yields exactly ten names.
            string[] string_arr = h_string.Split('|');

            int width = LV_Grid.Width;
            int w = width / string_arr.Length;

            try
            {
                for (int i = 0; i < string_arr.Length; i++)
                {
                    LV_Grid.Columns.Add(string_arr[i], w, HorizontalAlignment.Center);
                }  
            }
            catch { }
        }

        /// <summary>
        /// Resets the filter labels, hides the progress panel and rebuilds the 14-column header
        /// used for single-vehicle rows.
        /// </summary>
        private void LVSizeClear()
        {
            // Names are separated by "; ", so every name after the first keeps a leading space.
            // The trailing ';' makes Split return a 15th, empty entry, which the loop below never
            // reads because it stops at 14.
            string h_string = "차량번호; 운전자번호; 운행일; 운행시작시간; 운행종료시간; 운행시간; 운행횟수; 일일운행거리; 과속횟수; 급가속 횟수; 급제동 횟수; 장기과속 횟수; 공회전 횟수; 공회전 시간;";        

            label1.Text = "시작일";
            label2.Text = "종료일";            
            label4.Text = "차량번호";

            PN_Progless.Visible = false;
                        
            #region 리스트 초기화
            LV_Clear();
            
            LV_Grid.Items.Clear();
            LV_Grid.Columns.Clear();

            int width = LV_Grid.Width;
            int w = width / 13;

            string[] string_arr = h_string.Split(';');
            for (int i = 0, count = 14; i < count; i++)
            {
                LV_Grid.Columns.Add(string_arr[i], w, HorizontalAlignment.Center);
            }
            #endregion
        }
        
        /// <summary>
        /// Runs on every list resize and spreads the current width evenly over however many columns
        /// exist.
        /// </summary>
        private void ListViewSize()
        {
            try
            {
                if (LV_Grid != null)
                {
                    int clumcnt = LV_Grid.Columns.Count;
                    int width = LV_Grid.Width;
                    // With no columns this divides by zero, and the empty catch absorbs the
                    // exception, so the resize does nothing.
                    int w = width / clumcnt;

                    for (int i = 0; i < clumcnt; i++)
                    {
                        LV_Grid.Columns[i].Width = w;
                    }
                }
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// A fresh 1×20 ImageList is assigned as the small image list, which in details view sets
        /// each row to 20 pixels high. The list from the previous call is disposed first so that
        /// its handle is released.
        /// </summary>
        private void LV_Clear()
        {
            ImageList imgList = new ImageList();
            imgList.ImageSize = new Size(1, 20);
            if (LV_Grid.SmallImageList != null) LV_Grid.SmallImageList.Dispose();   // the previous call's list
            LV_Grid.SmallImageList = imgList;

            LV_Grid.Items.Clear();
        }
        #endregion


        #region 폼 크기 조절 이벤트
        private void Form_ExcelExp_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void Form_ExcelExp_AutoSizeChanged(object sender, EventArgs e)
        {
        }

        private void Form_ExcelExp_SizeChanged(object sender, EventArgs e)
        {
        }
        #endregion


       

        #region refresh 정보 얻어오기

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // The export runs whether or not the list has rows. With an empty list it still writes
            // the title and headers, and the error message is shown after that.
            if(LV_Grid.Items.Count > 0)
            {

                ExcelExportFile();

            }
            else
            {
                ExcelExportFile();

                MessageBox.Show("조회된 파일이 없거나 분석되지 않았습니다. 분석 후 사용하세요.", "분석실패"
                                      , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

       
        #region 엑셀특정 열 순서를 알파벳으로 변경
        /// <summary>
        /// Maps a 0-based column index to a single spreadsheet letter (0 → "A", 25 → "Z"). Any
        /// index above 25 throws IndexOutOfRangeException.
        /// </summary>
        private string ColumnLetter(int cnt)
        {
            string[] aryLetters = { "A", "B", "C", "D", "E","F","G","H","I","J","K",
            "L","M","N","O","P","Q","R","S","T","U","V","W","X","Y","Z"};

            return aryLetters[cnt];
        }
        #endregion

        #region 선택정보에 맞게 엑셀 자료 생성

        /// <summary>
        /// 엑셀 파일로 저장
        /// </summary>
        private void ExcelExportFile()
        {
            // strFileName becomes the desktop file name without extension, and strFileName2
            // becomes the title written into row 3.
            string strFileName = string.Empty; //바탕화면에 파일명
            string strFileName2 = string.Empty; //폴더 파일명
            // The current combo text decides the template, the file name and the suffix below.
            label3.Text = cbVehicleRegNO.Text;

            // Lets the label repaint before the file work blocks the UI thread.
            Application.DoEvents();
            #region 파일 생성
            string strSavePath;
            #region 엑셀에  컬럼 갯수 별로 자르기
            // Captured before any rows are written, and used by the header loop below.
            int count = LV_Grid.Columns.Count;
            #endregion
            #region 엑셀 경로 설정
            #region 윈도우7 엑셀
            //바탕화면 폴더경로를 얻어옴
            string desktop = Registry.CurrentUser.OpenSubKey("Software").OpenSubKey("Microsoft")
                .OpenSubKey("Windows").OpenSubKey("CurrentVersion").OpenSubKey("Explorer").OpenSubKey("Shell Folders")
                .GetValue("Desktop", Application.StartupPath) as string;

            //Data Source=에서 원본이 되는 파일의 위치 지정(현재 프로그램 위치로)
            string strFilePath = Application.StartupPath;

            // "전체" or an empty selection uses SimpleReport1.xls. Any specific vehicle uses
            // SimpleReport.xls. Both templates are taken from the Conf folder beside the startup
            // folder.
            if (label3.Text == "전체" || label3.Text == "")
            {
                strFilePath += @"\..\Conf\SimpleReport1.xls";
            }
            else
            {
                strFilePath += @"\..\Conf\SimpleReport.xls";
            }
            #endregion 

            #region 화면 데이터 get
            DateTime date_from = dtStartDt.Value.Date;
            DateTime date_to = dtEndDt.Value.Date;
            string strVehicle = cbVehicleRegNO.Text;
            
            // Short-date strings follow the current culture's pattern.
            string strDateF = date_from.ToShortDateString();
            string strDateT = date_to.ToShortDateString();
            #endregion
           
            int checkint;

            // The name source is chosen in this order: a label longer than 4 characters (a vehicle
            // number) is used whole, then the date pair stored by the last search, and only when
            // neither exists, the picker dates.
            if (label3.Text.Length > 4)
            {
                strFileName = label3.Text.Substring(0, label3.Text.Length);
                strFileName2 = strFileName;
            }
            else if (_StrExcelSaveData.Length > 0)
            {
                strFileName = _StrExcelSaveData;
                strFileName2 = _StrExcelSaveData;

                // For a 16-character value, the first 8 and last 8 characters are joined with '-'.
                strFileName2 = strFileName2.Substring(0, strFileName2.Length / 2) + "-" + strFileName2.Substring(strFileName2.Length / 2, strFileName2.Length / 2);
            }
            else
            {

                // The slices at 0–3, 5–6 and 8–9 assume a short date with the four-digit year
                // first and one-character separators, so "yyyy-MM-dd" becomes "yyyyMMdd".
                strDateF = strDateF.Substring(0, 4) + strDateF.Substring(5, 2) + strDateF.Substring(8, 2);
                strDateT = strDateT.Substring(0, 4) + strDateT.Substring(5, 2) + strDateT.Substring(8, 2);

                // The same start and end day gives a single 8-digit name. Otherwise the name is
                // "from-to".
                if (strDateF.ToString() == strDateT.ToString())
                {
                    strFileName = strDateF.ToString();
                    strFileName2 = strDateF.ToString();

                }
                else
                {
                    strFileName = strDateF.ToString() + "-" + strDateT.ToString();
                    strFileName2 = strDateF.ToString() + "-" + strDateT.ToString();
                }              
            }

            checkint = strVehicle.Length;

            // Empty or "전체" appends the full-report suffix, and a vehicle text longer than 4
            // characters appends the simple-report suffix. Text of 1–4 characters returns at once,
            // with no file and no message.
            if (strVehicle == "")
            {
                strFileName += "-전체-보고서"; 
            }
            else if (strVehicle == "전체")
            {
                strFileName += "-전체-보고서";        
            }
            else if (checkint > 4)
            {
                strFileName += "-간편보고서";   
            }
            else
            {
                return;
            }

            // The desktop folder comes from the Explorer Shell Folders registry value. When that
            // value is absent, the startup path is used instead.
            strSavePath = desktop.ToString() + @"\" + strFileName.ToString();

            //원본 파일을 복사해 바탕화면으로 옮기고 원본파일 복사본(바탕화면)을 수정한다.
            FileInfo fi = new FileInfo(strFilePath);

            // The template is copied only when no file of that name exists. An existing export is
            // never overwritten; the user is told to delete it and the method stops.
            if (!File.Exists(strSavePath + ".xls"))
            {
                fi.CopyTo(desktop.ToString() + @"\" + strFileName.ToString() + ".xls");
            }
            else
            {
                MessageBox.Show("\r\n바탕화면에 저장하고자 하는 엑셀파일과 동일한 파일명이 있습니다.    \r\n\r\n" + strFileName.ToString()
                                         + ".xls" + " 파일을 삭제 후 사용하세요"
                                        , "파일중복에러", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            //엑셀 조작을 위한 설정
            string strcon = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strSavePath + ".xls" + ";Extended Properties='Excel 8.0;HDR=No'";
                        
            // The connection is opened before the try block, so a failed Open leaves the copied
            // but unfilled workbook on the desktop.
            System.Data.OleDb.OleDbConnection objcon = new System.Data.OleDb.OleDbConnection(strcon);
            objcon.Open();
            // Any failure below still closes (and so releases) the workbook.
            try
            {
                System.Data.OleDb.OleDbCommand objCom = new System.Data.OleDb.OleDbCommand("SELECT * FROM [Sheet1$]", objcon);
                System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(objCom);
                System.Data.DataSet ds = new System.Data.DataSet();
                da.Fill(ds);
            #endregion
                  
                // With HDR=No the provider names the columns of the addressed range F1, F2 and so
                // on, so F2 in A3:C3 is cell B3, which receives the title.
                objCom = new System.Data.OleDb.OleDbCommand("UPDATE [Sheet1$A3:C3] SET F2=?", objcon);
                // OleDb binds '?' parameters by position, so the name given here only labels the
                // value.
                objCom.Parameters.AddWithValue("F2", strFileName2.ToString());
                objCom.ExecuteNonQuery(); // 엑셀파일 sheet 제목 삽입

            #region 리스트뷰 컬럼 명 엑셀에 넣기
                string columnname = string.Empty;

                for (int i = 0; i < count; i++)
                {
                    // Column i is written as F(i+1) of a range starting at A, so it lands in
                    // letter ColumnLetter(i); for example, i = 0 writes A4.
                    columnname = LV_Grid.Columns[i].Text;
                    // The range end letter comes from index count+1, e.g. 14 columns give "P" and 10
                    // give "L". ColumnLetter throws past index 25, so at most 24 columns fit.
                    objCom = new System.Data.OleDb.OleDbCommand("UPDATE [Sheet1$A4:"+ ColumnLetter(count+1) +"4] SET F" + Convert.ToString(i + 1) + "=?", objcon);
                    objCom.Parameters.AddWithValue("F" + Convert.ToString(i + 1), columnname.ToString());
                    objCom.ExecuteNonQuery(); // 엑셀파일 sheet 제목 삽입
                }
                       
            #endregion

            #region 리스트뷰 항목까지 다 넣기
                // Reused for every row. It has 40 slots, so the list can have at most 40 columns.
                // Each row needs a sub-item for every column, or SubItems[j] throws.
                string[] arritems = new string[40];

                if (LV_Grid.Items.Count > 0)
                {
                    for (int i = 0; i < LV_Grid.Items.Count; i++)
                        {
                            for (int j = 0; j < LV_Grid.Columns.Count; j++)
                            {
                                arritems[j] = LV_Grid.Items[i].SubItems[j].Text;
                            }

                            //excel 저장
                            string strInsertIntoDATA = string.Empty;
                            // Builds one statement per row. With three columns it reads "INSERT
                            // INTO [Sheet1$](F1,F2,F3) VALUES (?,?,?)".
                            strInsertIntoDATA = "INSERT INTO [Sheet1$](";

                            for (int k = 0; k < LV_Grid.Columns.Count; k++)
                            {
                                strInsertIntoDATA += "F" + Convert.ToString(k + 1) + ",";
                            }
                            // Removes the comma left after the last column name.
                            strInsertIntoDATA = strInsertIntoDATA.Substring(0, strInsertIntoDATA.Length - 1);
                            strInsertIntoDATA += ") VALUES (";
                            for (int l = 0; l < LV_Grid.Columns.Count; l++)
                            {
                                if (l == LV_Grid.Columns.Count - 1)
                                    strInsertIntoDATA += "?";
                                else
                                    strInsertIntoDATA += "?,";
                            }
                            strInsertIntoDATA += ")";
                            objCom = new System.Data.OleDb.OleDbCommand(strInsertIntoDATA, objcon);
                            for (int m = 0; m < LV_Grid.Columns.Count; m++)
                            {
                                // Values are bound as text in column order, matching the ?
                                // placeholders.
                                objCom.Parameters.AddWithValue("F" + Convert.ToString(m + 1), arritems[m].ToString());
                            }
                            objCom.ExecuteNonQuery();
                        }
                }
            #endregion
            }
            finally
            {
                #region 연결 끊기
                //연결끊기
                objcon.Close();

                #endregion
            }
            // Reached only when every command succeeded and the connection has been closed.
            MessageBox.Show("변환이 완료되어 바탕화면에 저장되었습니다.", "완료", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        

        #endregion
        #endregion
        #region 선택정보에 맞게 리스트뷰 자료 생성

        #region 조회버튼 클릭
        /// <summary>
        /// 검색
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Switches to the 14-column header and clears the vehicle label, so a later export is
            // named from the searched date pair and not from an old selection.
            LVSizeClear();
            label3.Text = "";
            SelDataLoad();
        }
        #endregion

        #region 선택된 정보로 리스트 만들기

        private void SelDataLoad()
        {
            PN_Progless.Visible = true;
            #region - 쓰레드 정지

            // Sleep blocks the UI thread for 10 ms. It does not yield to other work.
            System.Threading.Thread.Sleep(10);
            #endregion
            #region - splash

            Pg_Bar_Sum.Visible = true;
            Pg_Bar_Sum.Value = 0;
            // Only a starting value; the folder count replaces it once the LOG folders are listed.
            Pg_Bar_Sum.Maximum = 2;

            System.Threading.Thread.Sleep(10);
            #endregion


            lb_pgroglessum.Text = "Process : 0 / 1day";

            LV_Grid.Items.Clear();

            // Discards earlier results, so the scan fills AryData again from index 0.
            ItAryDataCnt = 0;

            // The button is disabled while the scan pumps messages with DoEvents, so a second
            // click cannot start a nested search. AddListViewerData turns it back on at the end.
            btnSearch.Enabled = false;

            #region 날짜 가져오기
            string strLogPath = Application.StartupPath;
            strLogPath += @"\..\LOG";
            #endregion

            int cnt = 0;
            PN_Progless.Show();
            lb_Msg.Text = "파일 검색 중......";
            Application.DoEvents();

            // Both dates become yyyyMMdd integers, so folder and file names can be range-checked
            // numerically.
            int fromday = Convert.ToInt32(dtStartDt.Value.ToString("yyyyMMdd"));
            int today = Convert.ToInt32(dtEndDt.Value.ToString("yyyyMMdd"));

            _StrExcelSaveData = Convert.ToString(fromday) + Convert.ToString(today);

            int minday = 0;
            int maxday = 0;

            // Ordering the bounds lets a start date later than the end date still select the same
            // range.
            if (fromday < today)
            {
                minday = fromday;
                maxday = today;
            }
            else
            {
                minday = today;
                maxday = fromday;
            }

            // A missing LOG folder makes GetDirectories throw DirectoryNotFoundException, which
            // nothing here catches.
            DirectoryInfo Loop_dir = new DirectoryInfo(strLogPath);
            DirectoryInfo[] Loop_subdir = Loop_dir.GetDirectories();
            
            Pg_Bar_Sum.Maximum = Loop_subdir.Length;
            
            for (int p = 0; p < Loop_subdir.Length; p++)
            {
                Pg_Bar_Sum.Value = p;
                // The value runs from 0 to Length − 1, so the bar and percentage stop just short
                // of full; for example, folder 3 of 10 shows 30%.
                lb_pgroglessum.Text = "진행률 : " + ((int)((double)p / Loop_subdir.Length*100)).ToString() + "%";
                System.Threading.Thread.Sleep(10);
                Application.DoEvents();
                // Only folders with numeric names inside [minday, maxday] are scanned. cnt counts
                // those folders, and zero later triggers the "no analysed files" message.
                if (CheckIsNum(Loop_subdir[p].Name.ToString()))
                {

                    int chknum = Convert.ToInt32(Loop_subdir[p].Name);

                    if (minday <= chknum && chknum <= maxday)
                    {
                        FileReSearch(Loop_subdir[p].FullName.ToString(), minday, maxday);
                        cnt++;
                    }

                }
            }

            #region 차종 리스트 초기화
            // The combo is reset to "전체" only. AddListViewerData then adds one entry per merged
            // summary record.
            cbVehicleRegNO.Items.Clear();
            cbVehicleRegNO.Items.Add("전체");
            
            #endregion

            #region 리스트 초기화
            LVTotalColumnResize();
            #endregion

            // fillCombo is true here, because the combo was just cleared and needs its vehicle
            // entries.
            AddListViewerData(cnt, true);

        }

        /// <summary>
        /// Merges AryData rows into summary records held as '|' strings in strData, with cntinput
        /// as the count. Each record is then added to LV_Grid, optionally with its vehicle in the
        /// combo. The cnt argument is used only to decide whether to show the "nothing found"
        /// message.
        /// </summary>
        private void AddListViewerData(int cnt, bool fillCombo)
        {

            double geoLength = 0.0;
            double geoLengthSum = 0.0;
            int geoTrip = 0;
            int geoOverSpeedCnt = 0;
            int geoRapidAccelCnt = 0;
            int geoRapidDecelCnt = 0;
            int geoLongOverSpeedCnt = 0;

            int geoNoneWork = 0;
            string strGeoWorkTime = "";
            int cntinput = 0;

            string[] strData = new string[500000];

            string strSetData ="";
            string strDriverNo = string.Empty;
            bool isAdd = false;
            #region 자료 출력
            if (ItAryDataCnt > 0)
            {
                for (int i = 0; i < ItAryDataCnt; i++)
                {
                    #region 입력 데이터 셋팅

                    strDriverNo = AryData[i][1];

                    if(strDriverNo.Length >7)
                        strDriverNo = strDriverNo.Substring(strDriverNo.Length-7, 7);

                    // Summary record layout is vehicle | last 7 chars of field 1 | distance | trip
                    // count starting at 1 | four event counts | idle count | idle time | 0 |.
                    // Fields 0–9 line up with the ten columns set by LVTotalColumnResize.
                    strSetData = AryData[i][0] + "|" + strDriverNo + "|" + AryData[i][7] + "|1|";
                    strSetData += AryData[i][8] + "|" + AryData[i][9] + "|" + AryData[i][10] + "|" + AryData[i][11] + "|" + AryData[i][12] + "|" + AryData[i][13] + "|0|";
                    #endregion
                        // The first row is stored as it is. Every later row is compared against
                        // every stored record.
                        if (cntinput > 0)
                        {
                            for (int l = 0; l < cntinput; l++)
                            {
                                string[] strSearchData = strData[l].ToString().Split('|');

                                // A source row merges into a stored record when its field 0 and its
                                // 7-char driver copy equal the record's first two fields. Distance
                                // and counts are added, and the trip count goes up by one.
                                if ((AryData[i][0] == strSearchData[0]) && (strDriverNo == strSearchData[1]))
                                {
                                    isAdd = true;

                                    #region 운행거리 합산
                                    geoLength = Convert.ToDouble(AryData[i][7].ToString());
                                    geoLengthSum = Convert.ToDouble(strSearchData[2].ToString());
                                    geoLength += geoLengthSum;
                                    #endregion

                                    #region 운행횟수 합산
                                    geoTrip = Convert.ToInt32(strSearchData[3]);
                                    geoTrip++;
                                    #endregion

                                    #region 과속횟수
                                    // Each event count adds the row's field (8–11) to the record's
                                    // field (4–7). Non-numeric text throws FormatException, which
                                    // is not caught in this method.
                                    geoOverSpeedCnt = Convert.ToInt32(AryData[i][8]);
                                    geoOverSpeedCnt += Convert.ToInt32(strSearchData[4]);
                                    #endregion

                                    #region 급가속
                                    geoRapidAccelCnt = Convert.ToInt32(AryData[i][9]);
                                    geoRapidAccelCnt += Convert.ToInt32(strSearchData[5]);
                                    #endregion

                                    #region 급제동
                                    geoRapidDecelCnt = Convert.ToInt32(AryData[i][10]);
                                    geoRapidDecelCnt += Convert.ToInt32(strSearchData[6]);
                                    #endregion

                                    #region 장기과속
                                    geoLongOverSpeedCnt = Convert.ToInt32(AryData[i][11]);
                                    geoLongOverSpeedCnt += Convert.ToInt32(strSearchData[7]);
                                    #endregion

                                    #region 공회전 합산
                                    geoNoneWork = Convert.ToInt32(AryData[i][12]);
                                    geoNoneWork += Convert.ToInt32(strSearchData[8]);
                                    #endregion
                                    
                                    #region 공회전 시간 계산

                                    // Idle times are "h:m:s" strings. Both parts are added field
                                    // by field, then seconds carry into minutes and minutes into
                                    // hours. An empty part counts as 0:0:0.
                                    string[] strWorkTime = (AryData[i][13] == "" ? "0:0:0" : AryData[i][13]).ToString().Split(':');

                                    // Worked example: "01:50:40" plus "00:20:30" gives a=1, b=70,
                                    // c=70. The carry makes b=71, c=10, then a=2, b=11, so the
                                    // result is "02:11:10".
                                    int a = 0;
                                    int b = 0;
                                    int c = 0;

                                    if (strWorkTime[0] == "")
                                        a = 0;
                                    else
                                    {
                                        a = Convert.ToInt32(strWorkTime[0]);
                                        b = Convert.ToInt32(strWorkTime[1]);
                                        c = Convert.ToInt32(strWorkTime[2]);

                                        // The stored record's idle time is field 9 of the split
                                        // record. It is parsed the same way and added to the row's
                                        // values.
                                        strWorkTime = (strSearchData[9] == "" ? "0:0:0" : strSearchData[9]).ToString().Split(':');
                                        
                                        if (strWorkTime[0] == "")
                                            a = 0;
                                        else
                                        {
                                            a += Convert.ToInt32(strWorkTime[0]);
                                            b += Convert.ToInt32(strWorkTime[1]);
                                            c += Convert.ToInt32(strWorkTime[2]);
                                        }

                                        b += c / 60;
                                        c = c % 60;
                                        a += b / 60;
                                        b = b % 60;
                                    }


                                    // PadLeft only guarantees at least two digits, so hours above
                                    // 99 keep all their digits (123 stays "123").
                                    strGeoWorkTime = a.ToString().PadLeft(2,'0') + ":";
                                    strGeoWorkTime += b.ToString().PadLeft(2, '0') + ":";
                                    strGeoWorkTime += c.ToString().PadLeft(2, '0');
                                    #endregion                    

                                    #region 리스트뷰 배열 작성
                                    // The rebuilt record replaces slot l. The vehicle comes from
                                    // the stored record and the driver from the row, and the match
                                    // test made these equal.
                                    strSetData = strSearchData[0] + "|" + strDriverNo + "|" + Convert.ToString(geoLength) + "|" + Convert.ToString(geoTrip) + "|" + Convert.ToString(geoOverSpeedCnt) + "|";
                                    strSetData += Convert.ToString(geoRapidAccelCnt) + "|" + Convert.ToString(geoRapidDecelCnt) + "|" + Convert.ToString(geoLongOverSpeedCnt) + "|" + Convert.ToString(geoNoneWork) + "|" + strGeoWorkTime + "|";

                                    strData[l] = strSetData.ToString(); 
                                    #endregion
                                    
                                }
                               
                            }

                            // A row that matched no stored record is appended with its own values
                            // and a trip count of 1. After a match the flag is reset so the next
                            // row starts clear.
                            if(!isAdd)
                            {
                                strData[cntinput] = strSetData.ToString();
                                cntinput++;
                            }
                            else
                            {
                                isAdd = false;
                            }
                        }
                        else
                        {
                            strData[cntinput] = strSetData.ToString();
                            cntinput++;
                        }
                    }

                }

            #region 리스트뷰 자료 출력
            if (ItAryDataCnt > 0)
            {
                for (int l = 0; l < cntinput; l++)
                {
                    string[] stroutput = strData[l].ToString().Split('|');
                    // After a search the combo gets one entry per merged record, so a vehicle with
                    // several drivers appears several times. The combo path passes false so that
                    // re-showing totals does not duplicate entries.
                    if (fillCombo)
                        cbVehicleRegNO.Items.Add(stroutput[0].ToString());

                    #region 리스트뷰에 파생변수계산
                    // LV_Grid.Sorting is Ascending, so items are ordered by their first-column
                    // text as they are added.
                    ListViewItem value = new ListViewItem(stroutput);
                    LV_Grid.Items.Add(value);
                    #endregion
                }
            }
            #endregion

            #endregion
            PN_Progless.Hide();

            // The combo path passes 1 for cnt, so this message shows only after a search that
            // scanned no folders.
            if (cnt ==0)
                MessageBox.Show("조회된 기간동안 분석된 파일이 없습니다.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

            btnSearch.Enabled = true;
        }



        /// <summary>
        /// Returns true when the trimmed text holds only numeric characters plus at most one '.'.
        /// For example, "123" and "1.2" pass, while "1.2.3", "12a", an empty string and a
        /// whitespace-only string fail; an empty loop leaves the result false.
        /// </summary>
        public static bool CheckIsNum(string value)
        {
            string num = value.Trim();
            bool isAllDigits = false;
            int dotcount = 0;
            for (int i = 0; i < num.Length; i++)
            {
                if (Char.IsNumber(num, i))
                    isAllDigits = true;
                else
                {
                    if (num.Substring(i, 1) == ".")
                    {
                        isAllDigits = true;
                        dotcount += 1;
                    }
                    else
                    {
                        isAllDigits = false;
                        break;
                    }
                }
            }


            if (dotcount > 1)
                isAllDigits = false;

            return isAllDigits;
        }


        //폴더안의 모든 파일명 뽑기
        private void FileReSearch(string strFilePath, int inMin, int inMax)
        {
            string strRtnValue = string.Empty;
            #region
            // The DATA folder beside the startup folder is passed to the analyser as its third
            // argument.
            string strDataPath = System.Windows.Forms.Application.StartupPath;
            strDataPath += @"\..\DATA";
            
            FileInfo[] logFiles = null;

            DirectoryInfo di = new DirectoryInfo(strFilePath);
            // Finds .LOG files in the date folder and in all of its subfolders.
            logFiles = di.GetFiles("*.LOG", SearchOption.AllDirectories); // 모든 서브폴더

            AnalysisUENC analysis = new AnalysisUENC();

            for (int i = 0; i < logFiles.Length; i++)
            {
                try
                {
                    // The first 8 characters of the file name are read as a yyyyMMdd number, and
                    // only files inside the range are analysed. A shorter name, a non-numeric
                    // prefix or an analyser exception lands in the empty catch, and that file is
                    // skipped silently.
                    int chknum = Convert.ToInt32(logFiles[i].Name.Substring(0, 8));
                    if (inMin <= chknum && chknum <= inMax)
                    {
                        strRtnValue = analysis.LoadDataInf(logFiles[i].FullName, logFiles[i].Name, strDataPath);

                        // Past 50000 results the index throws IndexOutOfRangeException, which is
                        // caught, so any further files are dropped without notice.
                        AryData[ItAryDataCnt] = strRtnValue.Split('|');
                        ItAryDataCnt++;
                    }
                }
                catch
                {

                }
            }

            #endregion
        }

        private void Form_ExcelExp_Activated(object sender, EventArgs e)
        {

        }


        private void LV_Grid_SizeChanged(object sender, EventArgs e)
        {
        }

        private void LV_Grid_Resize(object sender, EventArgs e)
        {
            // Keeps the columns at equal widths whenever the list is resized.
            ListViewSize();
        }
        #endregion
        #endregion
        #region 리스트뷰 셀렉트 인덱스
        /// <summary>
        /// 리스트 뷰에서 차량번호로 셀렉트 index를 잡으면 그에 해당되는 정보들이 뿌려진다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbVehicleRegNO_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selection is copied to label3, and ExcelExportFile reads that label to pick the
            // template and the file name.
            string strRegNo = cbVehicleRegNO.Text;
            label3.Text = strRegNo;
            System.Windows.Forms.Application.DoEvents();
            // "전체" rebuilds the summary from AryData without refilling the combo. Passing 1 for
            // cnt suppresses the empty-result message.
            if (strRegNo == "전체")
            {
                LVTotalColumnResize();
                AddListViewerData(1, false);
            }
            else
            {
                // Any other text switches to the 14-column header and lists the raw rows whose
                // field 0 equals the selection exactly.
                LVSizeClear(); 
                if (ItAryDataCnt > 0)
                {
                    for (int ReadLVCnt = 0; ReadLVCnt < ItAryDataCnt; ReadLVCnt++)
                    {
                        string[] strAryData = AryData[ReadLVCnt];
                        if (strAryData[0] == strRegNo)
                        {
                            string strInsertDt = strAryData[2];
                            // An 8-character date is rewritten in place inside AryData, so
                            // "12345678" becomes "1234-56-78". Later selections see 10 characters
                            // and leave it alone until the next search reloads the data.
                            if (strInsertDt.Length == 8)
                            {
                                strInsertDt = strInsertDt.Substring(0, 4) + "-" + strInsertDt.Substring(4, 2)
                                    + "-" + strInsertDt.Substring(6, 2);

                                strAryData[2] = strInsertDt;
                            }
                            ListViewItem value2 = new ListViewItem(strAryData);
                            LV_Grid.Items.Add(value2);
                        }
                    }
                }
            }
        }
        #endregion
        #region 리스트뷰 정렬
        private void LV_Grid_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // sortedAsc toggles on every header click, whichever column is clicked, so the direction
            // alternates between ascending and descending.
            if (!sortedAsc)
            {
                // The comparer is given the clicked column index and compares that sub-item of
                // each row.
                LV_Grid.ListViewItemSorter = new ListViewItemComparerASC(e.Column);
                LV_Grid.Sort();
                sortedAsc = true;
            }
            else
            {
                LV_Grid.ListViewItemSorter = new ListViewItemComparerDESC(e.Column);
                LV_Grid.Sort();
                sortedAsc = false;
            }
        }
        #endregion
        #region ListViewItemComparer
        /// <summary>
        /// 정렬을 하기 위해서 만들어진 class 경우에 따라(1.숫자정렬 2.영문정렬 등등) 고칠 필요 없음
        /// </summary>
        class ListViewItemComparerASC : IComparer
        {
            /// <summary>
            /// The column whose sub-item text is compared. The parameterless constructor uses
            /// column 0.
            /// </summary>
            private int col;
            public ListViewItemComparerASC()
            {
                col = 0;
            }
            public ListViewItemComparerASC(int column)
            {
                col = column;
            }
            /// <summary>
            /// Compares as Int32 when both texts parse. The larger value gives 1, and anything
            /// else, including equal values, gives -1. Text that does not parse, such as "12.5",
            /// falls back to culture-sensitive String.Compare, where "100" sorts before "9".
            /// </summary>
            public int Compare(object x, object y)
            {
                try
                {
                    if (Convert.ToInt32(((ListViewItem)x).SubItems[col].Text)
                     > Convert.ToInt32(((ListViewItem)y).SubItems[col].Text))
                    {
                        return 1;
                    }
                    else
                    {
                        return -1;
                    }
                }
                catch (System.Exception)
                {
                    return String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
                }
            }
        }
        class ListViewItemComparerDESC : IComparer
        {
            private int col;
            public ListViewItemComparerDESC()
            {
                col = 0;
            }
            public ListViewItemComparerDESC(int column)
            {
                col = column;
            }
            /// <summary>
            /// Mirror of the ascending comparer. Integers put the larger value first. For text, a
            /// String.Compare result of 1 returns -1 and any other result returns 1, so equal text
            /// is never reported as equal.
            /// </summary>
            public int Compare(object x, object y)
            {
                try
                {
                    if (Convert.ToInt32(((ListViewItem)x).SubItems[col].Text)
                    < Convert.ToInt32(((ListViewItem)y).SubItems[col].Text))
                    {
                        return 1;
                    }
                    else
                    {
                        return -1;
                    }
                }
                catch (System.Exception)
                {
                    if (String.Compare(((ListViewItem)x).SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text) == 1)
                    {
                        return -1;
                    }
                    else
                    {
                        return 1;
                    }
                }
            }
        }
        #endregion
        
        private void LV_Grid_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // The system draws the column headers in their default style.
            e.DrawDefault = true;
        }

        /// <summary>
        /// Copies the first column of the selected rows into the combo text and label3. With
        /// several rows selected, the last one wins, and a later export is named after that
        /// vehicle.
        /// </summary>
        private void LV_Grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            string strRegNo = string.Empty;

            foreach (ListViewItem eachItem in LV_Grid.SelectedItems)
            {
                strRegNo = eachItem.SubItems[0].Text;             
                cbVehicleRegNO.Text = strRegNo;
                label3.Text = strRegNo;
            }
        }

        private void Form_ExcelExp_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing on close releases the form and its controls as soon as the window shuts.
            this.Dispose();
        }
        

        #region UI 설정
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a one-column table holds the filter and button panel in a 125-pixel top
        /// row and the docked list below it. The combo starts with "전체", and the list sorts
        /// ascending in details view.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ExcelExp));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.PN_Progless = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_pgroglessum = new System.Windows.Forms.Label();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.Pg_Bar_Sum = new System.Windows.Forms.ProgressBar();
            this.label5 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnSearch = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cbVehicleRegNO = new System.Windows.Forms.ComboBox();
            this.dtStartDt = new System.Windows.Forms.DateTimePicker();
            this.dtEndDt = new System.Windows.Forms.DateTimePicker();
            this.LV_Grid = new System.Windows.Forms.ListView();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.PN_Progless.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.LV_Grid, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1008, 730);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.PN_Progless);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.groupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1002, 119);
            this.panel2.TabIndex = 1;
            // 
            // PN_Progless
            // 
            this.PN_Progless.BackColor = System.Drawing.Color.Gainsboro;
            this.PN_Progless.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.PN_Progless.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PN_Progless.Controls.Add(this.panel1);
            this.PN_Progless.Controls.Add(this.lb_Msg);
            this.PN_Progless.Controls.Add(this.Pg_Bar_Sum);
            this.PN_Progless.Location = new System.Drawing.Point(12, 66);
            this.PN_Progless.Name = "PN_Progless";
            this.PN_Progless.Size = new System.Drawing.Size(637, 50);
            this.PN_Progless.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lb_pgroglessum);
            this.panel1.Location = new System.Drawing.Point(515, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(108, 32);
            this.panel1.TabIndex = 5;
            // 
            // lb_pgroglessum
            // 
            this.lb_pgroglessum.AutoSize = true;
            this.lb_pgroglessum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_pgroglessum.Location = new System.Drawing.Point(26, 11);
            this.lb_pgroglessum.Name = "lb_pgroglessum";
            this.lb_pgroglessum.Size = new System.Drawing.Size(41, 12);
            this.lb_pgroglessum.TabIndex = 3;
            this.lb_pgroglessum.Text = "진행률";
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lb_Msg.Location = new System.Drawing.Point(17, 18);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(85, 12);
            this.lb_Msg.TabIndex = 4;
            this.lb_Msg.Text = "파일 검색중....";
            // 
            // Pg_Bar_Sum
            // 
            this.Pg_Bar_Sum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Pg_Bar_Sum.Location = new System.Drawing.Point(120, 13);
            this.Pg_Bar_Sum.Name = "Pg_Bar_Sum";
            this.Pg_Bar_Sum.Size = new System.Drawing.Size(389, 20);
            this.Pg_Bar_Sum.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(25, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 98;
            this.label5.Text = "Report";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnExcel);
            this.groupBox1.Controls.Add(this.btnSearch);
            this.groupBox1.Location = new System.Drawing.Point(655, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(217, 66);
            this.groupBox1.TabIndex = 99;
            this.groupBox1.TabStop = false;
            // 
            // btnExcel
            // 
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnExcel.Location = new System.Drawing.Point(111, 25);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(94, 27);
            this.btnExcel.TabIndex = 93;
            this.btnExcel.UseVisualStyleBackColor = true;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject("btnSearch.Image")));
            this.btnSearch.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnSearch.Location = new System.Drawing.Point(11, 24);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(94, 28);
            this.btnSearch.TabIndex = 85;
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(655, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(38, 12);
            this.label3.TabIndex = 85;
            this.label3.Text = "label3";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.cbVehicleRegNO);
            this.groupBox3.Controls.Add(this.dtStartDt);
            this.groupBox3.Controls.Add(this.dtEndDt);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(637, 51);
            this.groupBox3.TabIndex = 84;
            this.groupBox3.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(429, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 90;
            this.label4.Text = "차량번호";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(211, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 87;
            this.label2.Text = "종료일";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(16, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 86;
            this.label1.Text = "시작일";
            // 
            // cbVehicleRegNO
            // 
            this.cbVehicleRegNO.FormattingEnabled = true;
            this.cbVehicleRegNO.Items.AddRange(new object[] {
            "전체"});
            this.cbVehicleRegNO.Location = new System.Drawing.Point(516, 20);
            this.cbVehicleRegNO.Name = "cbVehicleRegNO";
            this.cbVehicleRegNO.Size = new System.Drawing.Size(107, 20);
            this.cbVehicleRegNO.TabIndex = 84;
            this.cbVehicleRegNO.Text = "전체";
            this.cbVehicleRegNO.SelectedIndexChanged += new System.EventHandler(this.cbVehicleRegNO_SelectedIndexChanged);
            // 
            // dtStartDt
            // 
            this.dtStartDt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtStartDt.Location = new System.Drawing.Point(97, 19);
            this.dtStartDt.Name = "dtStartDt";
            this.dtStartDt.Size = new System.Drawing.Size(85, 21);
            this.dtStartDt.TabIndex = 81;
            // 
            // dtEndDt
            // 
            this.dtEndDt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtEndDt.Location = new System.Drawing.Point(287, 20);
            this.dtEndDt.Name = "dtEndDt";
            this.dtEndDt.Size = new System.Drawing.Size(89, 21);
            this.dtEndDt.TabIndex = 81;
            // 
            // LV_Grid
            // 
            this.LV_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LV_Grid.FullRowSelect = true;
            this.LV_Grid.GridLines = true;
            this.LV_Grid.HideSelection = false;
            this.LV_Grid.Location = new System.Drawing.Point(3, 128);
            this.LV_Grid.Name = "LV_Grid";
            this.LV_Grid.Size = new System.Drawing.Size(1002, 599);
            this.LV_Grid.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.LV_Grid.TabIndex = 0;
            this.LV_Grid.UseCompatibleStateImageBehavior = false;
            this.LV_Grid.View = System.Windows.Forms.View.Details;
            this.LV_Grid.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.LV_Grid_ColumnClick);
            this.LV_Grid.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.LV_Grid_DrawColumnHeader);
            this.LV_Grid.SizeChanged += new System.EventHandler(this.LV_Grid_SizeChanged);
            this.LV_Grid.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LV_Grid_MouseDoubleClick);
            this.LV_Grid.Resize += new System.EventHandler(this.LV_Grid_Resize);
            // 
            // Form_ExcelExp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 730);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1024, 768);
            this.Name = "Form_ExcelExp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "보  고  서";
            this.AutoSizeChanged += new System.EventHandler(this.Form_ExcelExp_AutoSizeChanged);
            this.Activated += new System.EventHandler(this.Form_ExcelExp_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_ExcelExp_FormClosed);
            this.Load += new System.EventHandler(this.Form_ExcelExp_Load);
            this.SizeChanged += new System.EventHandler(this.Form_ExcelExp_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.Form_ExcelExp_VisibleChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.PN_Progless.ResumeLayout(false);
            this.PN_Progless.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Starts false, so the first header click sorts ascending. Each click flips it.
        /// </summary>
        private bool sortedAsc;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel2;
        private Label label5;
        private GroupBox groupBox1;
        private Button btnExcel;
        private Button btnSearch;
        private Label label3;
        private GroupBox groupBox3;
        private Label label4;
        private Label label2;
        private Label label1;
        /// <summary>
        /// Its text drives filtering, template choice and export naming, and it is refilled after
        /// each search.
        /// </summary>
        private ComboBox cbVehicleRegNO;
        private DateTimePicker dtStartDt;
        private DateTimePicker dtEndDt;
        /// <summary>
        /// Shows either summary records or raw per-vehicle rows, depending on which header builder
        /// ran last. Export copies whatever it currently holds.
        /// </summary>
        private ListView LV_Grid;
        private Panel PN_Progless;
        private Label lb_Msg;
        private Label lb_pgroglessum;
        private ProgressBar Pg_Bar_Sum;
        private Panel panel1;

    }
}
