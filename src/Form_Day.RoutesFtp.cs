/*
 * Keeps named routes as semicolon-separated lines in cruz.cuz, in a Conf folder one level above
 * the startup folder, and matches a loaded drive log against the route picked in cbCourse. Each
 * route line reads name;point;x;y;kind, where kind "1" is an end point and "2" a waypoint.
 * Btn_NewCruz_Click or LV_CruzName_Click must put the form into edit mode (Btn_NewCruz disabled)
 * before Btn_CrzSave_Click writes. LoadCruz refreshes the route lists after saving or cancelling.
 * AnalysisCrzDataMatching calls LoadCruzData, which fills the shared _AryCruz and strGPSPath that
 * the matching loop and LV_CruzList_Click read. LoadFTPFile downloads the drive files for the day
 * chosen in dtpDays.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Threading;
using System.IO;
using MySql.Data.MySqlClient;

using System.Text;

using System.Drawing;
using System.Net;


///-------------------------------------------------------------------------------------
/// <history>
/// 2009-09-24    차량분석화면의 csv화일쓰기작업을 엑실화일이 아닌 클립보드로 전달외 수정작업 진행
/// </history>
///-------------------------------------------------------------------------------------


namespace thermograph
{
    public partial class Form_Day : Form
    {

        # region " 일반입력폼에서 버튼클릭 이벤트 "
        // 버튼클릭
        private void Btn_CrzSave_Click(object sender, EventArgs e)
        {
            String line = "";
            String itemText = "";
            String routeName = TB_CrzName.Text;
            String cruzLine = "";

            int intIndent1 = 0;
            int intIndent2 = 0;

            String CruzPath = "";
            // Saving is allowed only in edit mode, that is while Btn_NewCruz is disabled.
            // Btn_NewCruz_Click enters edit mode after the name passes its checks, and
            // LV_CruzName_Click enters it when a stored route is loaded. Otherwise the else branch
            // shows an error and returns before anything is written.
            if (Btn_NewCruz.Enabled == false)
            {
                //리턴
            }
            else
            {
                MessageBox.Show("경로명이 입력되지 않았거나\r\n\r\n바르지 않습니다.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); return;
            }
            // 경로명 체크_End
            if (TB_ADD10.Text == "" && TB_ADD20.Text == "")
            {
                MessageBox.Show("종점등록을 한 곳 이상 하여야 합니다.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // 경로 추가모드일때 경유지 내역폴더 일부 삭제하여 삽입 Start
            intIndent1 = 0;
            Boolean Check1 = false;
            // Pass 0 looks for the start name (TB_ADD10) among the waypoint rows and pass 1 looks
            // for the end name (TB_ADD20). Each pass removes at most one row, the last match, so
            // that a point is not written both as an end point and as a waypoint. Example: rows
            // [A,B,C] with TB_ADD10 = B; pass 0 finds index 1 and removes it, leaving [A,C].
            for (int j = 0; j < 2; j++)
            {
                foreach (ListViewItem lvi1 in LV_CruzInf.Items)
                {
                    // intIndent1 tracks the position of lvi1 so the row can be read by index.
                    // Removal waits until the foreach ends, so the collection is not changed while
                    // it is being enumerated.
                    itemText = LV_CruzInf.Items[intIndent1].Text;
                    if (j == 0)
                    {
                        if (TB_ADD10.Text == itemText.ToString())
                        {
                            intIndent2 = intIndent1;
                            Check1 = true;
                        }
                    }
                    else if (j == 1)
                    {
                        if (TB_ADD20.Text == itemText.ToString())
                        {
                            intIndent2 = intIndent1;
                            Check1 = true;
                        }
                    }
                    else
                    {
                    }
                    intIndent1++;
                }
                if (Check1)
                {
                    Check1 = false;
                    // Check1 is reset here so that a match found in pass 0 does not trigger a
                    // removal in pass 1.
                    LV_CruzInf.Items[intIndent2].Remove();
                }
                intIndent1 = 0;
            }
            // 경로 추가모드일때 경유지 내역폴더 일부 삭제하여 삽입 End
            // 경로 수정
            // 앱설정파일에서 전체삭제
            string StrPath = Application.StartupPath;
            StrPath = StrPath + @"\..\Conf\";

            DirectoryInfo dir = new DirectoryInfo(StrPath);
            // Directory.GetFiles throws if the Conf folder does not exist. Nothing here catches
            // that.
            String[] fileList = Directory.GetFiles(StrPath);
            String[] fileList1 = null;
            String[] fileList2 = null;
            String tp = "";

            // The directory listing is scanned for a file named exactly cruz.cuz, whose lines are
            // kept. If no such file exists yet, the writer below creates it.
            for (int i = 0; i < fileList.Length; i++)
            {
                // The name is split on both slash kinds so the last element is the bare file name.
                // The comparison with cruz.cuz is exact and case-sensitive.
                fileList2 = fileList[i].Split(new char[] { '\\', '/' });
                if (fileList2[fileList2.Length - 1] == "cruz.cuz")
                {
                    CruzPath = fileList[i].ToString();
                    StreamReader objReader = new StreamReader(fileList[i].ToString(), System.Text.Encoding.Default);
                    objReader.BaseStream.Seek(0, SeekOrigin.Begin);

                    while (objReader.Peek() > -1)
                    {
                        line = objReader.ReadLine();
                        // Lines shorter than 10 characters, blank lines included, are skipped, so
                        // they drop out of the rewritten file.
                        if (line.Length < 10)
                        {
                            // 아무일 없음.
                        }
                        else
                        {
                            String[] CruzLines = line.Split(new char[] { ';' });
                            // Lines of the route being saved are left out. The route's fresh lines
                            // are appended below, so saving replaces the route instead of adding a
                            // second copy.
                            if (routeName == CruzLines[0].ToString())
                            {

                            }
                            else
                            {
                                // Kept lines are joined with '$' as a separator, because the whole
                                // file is rebuilt into a single string before it is overwritten.
                                tp = tp + line.ToString() + "$" ;
                            }
                        }
                    }
                    objReader.Close();
                }
            }
            // tp ends with '$', so the split leaves an empty last element, which is written as a
            // blank line. Example: "a$b$" becomes ["a","b",""]. With no kept lines, tp is "" and
            // one blank line is written. The length checks on read skip these lines.
            fileList1 = tp.Split(new char[] { '$' });
            int tp1 = fileList1.Length;

            // The false argument overwrites the file, or creates it if absent, using the same
            // Encoding.Default that the readers use.
            StreamWriter sw = new StreamWriter(StrPath + "cruz.cuz", false, Encoding.Default);

            for (int i = 0; i < tp1; i++)
            {
                sw.WriteLine(fileList1[i].ToString());
            }

            // An end point is written only if its name has more than one character. The start line
            // goes out before the end line. LV_CruzName_Click relies on this order, because it
            // fills the start boxes from the first kind-1 line it meets and the end boxes from the
            // second.
            if (TB_ADD10.Text.Length > 1)
            {
                // 경로명(시작), 호선(1), 경도, 위도
                cruzLine = TB_CrzName.Text + ";" +
                    TB_ADD10.Text + ";" +
                    TB_ADD11.Text + ";" +
                    TB_ADD12.Text + ";" + "1";
                // If only the end point is filled, this line is the route's first kind-1 line. On
                // reload it therefore appears in the start boxes.
                sw.WriteLine(cruzLine.ToString());
            }
            if (TB_ADD20.Text.Length > 1)
            {
                // 경로명(종료), 호선(1), 경도, 위도
                cruzLine = TB_CrzName.Text + ";" +
                    TB_ADD20.Text + ";" +
                    TB_ADD21.Text + ";" +
                    TB_ADD22.Text + ";" + "1";
                sw.WriteLine(cruzLine.ToString());
            }

            int cntrow = 0;
            foreach (ListViewItem lvi in LV_CruzInf.Items)
            {
                //작성할 ListView 현재 아이템 순번(아이템 순번은 1에서 부터 시작함)
                String[] asdf = { lvi.SubItems[0].Text, lvi.SubItems[1].Text, lvi.SubItems[2].Text };
                // Waypoint rows with an empty name are not written. Every other row becomes a line
                // of kind "2" in list order.
                if (lvi.SubItems[0].Text.Length < 1)
                {
                }
                else
                {
                    cruzLine = TB_CrzName.Text + ";" +
                    lvi.SubItems[0].Text + ";" +
                    lvi.SubItems[1].Text + ";" +
                    lvi.SubItems[2].Text + ";" + "2";
                    cntrow++;
                    sw.WriteLine(cruzLine.ToString());
                }
            }
            sw.Close();
            fileList1 = null;
            tp1 = 0;
            cntrow = 0;
            // After the save the inputs are cleared and edit mode is left. LoadCruz then rebuilds
            // the name lists and the combo box from the new file.
            MessageBox.Show("저장이 완료되었습니다.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            TB_CrzName.Text = "";
            TB_ADD10.Text = "";
            TB_ADD11.Text = "";
            TB_ADD12.Text = "";
            TB_ADD20.Text = "";
            TB_ADD21.Text = "";
            TB_ADD22.Text = "";
            LV_CruzInf.Items.Clear();
            lb_CruzAddMsg.Text = "경로 내역 : 경로가 저장되었습니다.";
            Btn_NewCruz.Enabled = true;
            TB_CrzName.Enabled = true;
            label6.Text = "";
            Btn_NewCruzCacle.Enabled = false;
            LoadCruz();
        }

        // 경로수정 클릭시 버튼이벤트
        private void Btn_NewCruz_Click(object sender, EventArgs e)
        {
            // 경로명 시작
            //경로명 체크
            String routeName = TB_CrzName.Text;

            // The name is split on single spaces and rebuilt below with one space after each
            // non-empty word. Example: "  ab  cd" becomes "ab cd ". This collapses runs of spaces
            // and drops leading ones.
            String[] nameParts = routeName.Split(' ');
            routeName = "";
            // The 4-character minimum is checked on the raw text, spaces included; a name of
            // spaces alone is refused too.
            if (TB_CrzName.Text.Length < 4 || TB_CrzName.Text.Trim(' ').Length == 0)
            {
                MessageBox.Show("경로명은 최소 4자 이상이어야 합니다.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            for (int i = 0; i < nameParts.Length; i++)
            {
                if (nameParts[i].Length > 0)
                {
                    routeName = routeName + nameParts[i].ToString() + " ";
                }
            }
            // 아이디에 [;] 체크로직
            nameParts = routeName.Split(new char[] { ';' });
            if (nameParts.Length > 1)
            {
                routeName = "";
                for (int j = 0; j < nameParts.Length; j++)
                {
                    routeName += nameParts[j].ToString();
                }
                TB_CrzName.Text = routeName.ToString();
                MessageBox.Show("들어가서는 안되는 문자가 포함되어 있습니다.\r\n\r\n표시는 넣을 수 없습니다.", "에러", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // 경로명이 중복이 되지 않도록 
                Cruzcheck(routeName.Substring(0, routeName.Length - 1));
                if (_blCrznamechek)
                { //이중ID오류
                    // Cruzcheck only ever sets this flag to true, so both branches clear it here
                    // for the next check.
                    _blCrznamechek = false;
                    MessageBox.Show("중복된 경로명이 존재합니다.", "에러", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    _blCrznamechek = false;
                    lb_CruzAddMsg.Text = "노선을 등록하려면, 경로를 추가하고 저장하세요.";
                    label6.Text = routeName.Substring(0, routeName.Length - 1);
                    // The box takes the checked name, which Save writes.
                    TB_CrzName.Text = label6.Text;
                    // Disabling the button is the edit-mode marker that Btn_CrzSave_Click checks.
                    // Locking the name box keeps the saved name equal to the one checked here.
                    Btn_NewCruz.Enabled = false;
                    TB_CrzName.Enabled = false;
                    Btn_NewCruzCacle.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Sets _blCrznamechek to true if any line of 10 or more characters in cruz.cuz has a first
        /// field exactly equal to Crzname. It never clears the flag itself, and it leaves the flag
        /// unchanged when the file is absent.
        /// </summary>
        private void Cruzcheck(String Crzname)
        {

            string StrPath = Application.StartupPath + @"\..\Conf\";

            DirectoryInfo dir = new DirectoryInfo(StrPath);
            String[] fileList = Directory.GetFiles(StrPath);
            String tp;
            String vis = Crzname;
            String[] st;
            String[] fileList1;

            for (int i = 0; i < fileList.Length; i++)
            {
                fileList1 = fileList[i].Split(new char[] { '\\', '/' });

                if (fileList1[fileList1.Length - 1] == "cruz.cuz")
                {
                    StreamReader objReader = new StreamReader(fileList[i].ToString(), System.Text.Encoding.Default);
                    objReader.BaseStream.Seek(0, SeekOrigin.Begin);

                    while (objReader.Peek() > -1)
                    {
                        tp = objReader.ReadLine();
                        if (tp.Length < 10)
                        {
                            // 아무일 없음.
                        }
                        else
                        {
                            st = tp.Split(new char[] { ';' });
                            if (vis == st[0].ToString())
                            {
                                _blCrznamechek = true;
                            }
                        }
                    }
                    objReader.Close();
                }
            }
        }

        // 경로수정중지
        private void Btn_NewCruzCacle_Click(object sender, EventArgs e)
        {
            // Leaves edit mode.
            TB_CrzName.Enabled = true;
            label6.Text = "";
            Btn_NewCruz.Enabled = true;
            Btn_NewCruzCacle.Enabled = false;
            // _listvewClResult is set when a stored route was loaded from LV_CruzName. Only in
            // that case are the boxes and the waypoint list cleared. Cancelling a new name keeps
            // the points already typed in.
            if (_listvewClResult)
            {
                _listvewClResult = false;
                TB_CrzName.Text = "";
                TB_ADD10.Text = "";
                TB_ADD11.Text = "";
                TB_ADD12.Text = "";
                TB_ADD20.Text = "";
                TB_ADD21.Text = "";
                TB_ADD22.Text = "";
                LV_CruzInf.Items.Clear();
            }
            LoadCruz();
        }

        //메인그리드뷰 경로명 클릭 이벤트
        private void LV_CruzName_Click(object sender, EventArgs e)
        {
            // The flag is set even when no line matches, so a later cancel clears the inputs.
            _listvewClResult = true;
            String CruzPath = "";
            String Crzname = "";

            // With several rows selected, the last one wins. With none selected, Crzname stays "".
            foreach (ListViewItem lvi in LV_CruzName.SelectedItems)
            {
                Crzname = lvi.SubItems[0].Text;
            }
            string StrPath = Application.StartupPath;
            StrPath += "\\..\\Conf\\";

            DirectoryInfo dir = new DirectoryInfo(StrPath);
            String[] fileList = Directory.GetFiles(StrPath.ToString());
            String tp;
            String[] fileList1;
            String[] st;
            bool CrzCheck = false;
            int CrzCheckNum = 0;
            string sump = "";

            for (int i = 0; i < fileList.Length; i++)
            {

                fileList1 = fileList[i].Split(new char[] { '\\', '/' });

                if (fileList1[fileList1.Length - 1] == "cruz.cuz")
                {
                    CruzPath = fileList[i].ToString();
                    StreamReader objReader = new StreamReader(CruzPath.ToString(), System.Text.Encoding.Default);
                    objReader.BaseStream.Seek(0, SeekOrigin.Begin);
                    // The waypoint list and the end point boxes are cleared once the file is found,
                    // so points from a previously loaded route do not remain.
                    LV_CruzInf.Items.Clear();
                    TB_ADD10.Text = TB_ADD11.Text = TB_ADD12.Text = TB_ADD20.Text = TB_ADD21.Text = TB_ADD22.Text = "";

                    while (objReader.Peek() > -1)
                    {
                        tp = objReader.ReadLine();

                        // This reader skips only lines under 5 characters, while the other readers
                        // skip lines under 10.
                        if (tp.Length < 5)
                        {
                            // 아무일 없음.
                        }
                        else
                        {
                            st = tp.Split(new char[] { ';' });

                            if (st[0].ToString() == Crzname.ToString())
                            {
                                // The last field is the kind. A route line must have at least four
                                // fields for st[1] through st[3] to exist.
                                if (st[st.Length - 1].ToString() == "1")
                                {
                                    // CrzCheckNum counts kind-1 lines: the first fills the start
                                    // boxes and the second fills the end boxes. Any further kind-1
                                    // lines are ignored.
                                    if (CrzCheckNum == 0)
                                    {
                                        TB_ADD10.Text = st[1].ToString();
                                        TB_ADD11.Text = st[2].ToString();
                                        TB_ADD12.Text = st[3].ToString();
                                    }
                                    else if (CrzCheckNum == 1)
                                    {
                                        TB_ADD20.Text = st[1].ToString();
                                        TB_ADD21.Text = st[2].ToString();
                                        TB_ADD22.Text = st[3].ToString();
                                    }
                                    else
                                    {
                                    }
                                    CrzCheckNum++;
                                }
                                else if (st[st.Length - 1].ToString() == "2")
                                {
                                    // A waypoint line becomes a three-column row (point, x, y),
                                    // the same layout Btn_CrzSave_Click writes back.
                                    String[] FormAry = { st[1].ToString(), st[2].ToString(), st[3].ToString() };
                                    ListViewItem pointItem = new ListViewItem(FormAry);
                                    LV_CruzInf.Items.Add(pointItem);
                                }
                                else
                                {
                                }
                                // Any matching line puts the form into edit mode, which lets
                                // Btn_CrzSave_Click overwrite this route.
                                TB_CrzName.Text = Crzname.ToString();
                                Btn_NewCruz.Enabled = false;
                                Btn_NewCruzCacle.Enabled = true;
                            }
                        }
                    }
                    objReader.Close();
                }
            }
        }

        // 노선경로 로딩
        private void LoadCruz()
        {
            // All three lists are rebuilt from scratch, so a deleted or renamed route disappears
            // from them.
            LV_CruzName.Items.Clear();
            LV_CruzName_Analy.Items.Clear();
            cbCourse.Items.Clear();
            string StrPath = Application.StartupPath;
            StrPath += "\\..\\Conf\\";

            DirectoryInfo dir1 = new DirectoryInfo(StrPath);
            String[] fileList = Directory.GetFiles(StrPath.ToString());
            String line;
            String _CruzPath;

            String[] CruzStpCheck;

            string Crzname = "";
            bool CruzCheck = false;

            for (int i = 0; i < fileList.Length; i++)
            {
                // Cruz.cuz input RowData Set
                CruzStpCheck = fileList[i].Split(new char[] { '\\', '/' });
                if (CruzStpCheck[CruzStpCheck.Length - 1] == "cruz.cuz")
                {
                    _CruzPath = fileList[i].ToString();
                    StreamReader objReader = new StreamReader(_CruzPath.ToString(), System.Text.Encoding.Default);
                    objReader.BaseStream.Seek(0, SeekOrigin.Begin);

                    while (objReader.Peek() > -1)
                    {
                        line = objReader.ReadLine();
                        if (line.Length < 10)
                        {
                            // 아무일 없음.
                        }
                        else
                        {
                            CruzStpCheck = line.Split(new char[] { ';' });

                            // 리스트뷰 경로명 추가
                            foreach (ListViewItem lvi in LV_CruzName.Items)
                            {
                                Crzname = lvi.SubItems[0].Text;
                                if (CruzStpCheck[0].ToString() == Crzname.ToString())
                                {
                                    CruzCheck = true;
                                }
                            }
                            if (CruzCheck)
                            {
                                CruzCheck = false;
                            }
                            else
                            {
                                // The item is built from all fields of that first line, so column
                                // 0 shows the route name and the other columns show that line's
                                // point data. Separate items go to the two lists because one
                                // ListViewItem cannot belong to two lists at once.
                                ListViewItem nameItem = new ListViewItem(CruzStpCheck);
                                LV_CruzName.Items.Add(nameItem);
                                ListViewItem analyItem = new ListViewItem(CruzStpCheck);

                                LV_CruzName_Analy.Items.Add(analyItem);
                                // Combobox Add
                                cbCourse.Items.Add(CruzStpCheck[0].ToString());
                            }
                        }
                    } // While
                    objReader.Close();
                }
                else
                {
                }
            }
        }

        /// <summary>
        /// Posts a fixed coordinate string with an empty Course as url-encoded form data to the
        /// WebDrive browser.
        /// </summary>
        private void GoogleMapTest()
        {
            Uri url = new Uri("http://dtg.vendor.example:8080/googletest.jsp");
            String latLon = "127.482/36.620/";  // Lat/Lon
            String strCourse = "";
            String postData = string.Format("message={0}&Course={1}", latLon, strCourse);

            // The form body is UTF-8 encoded, matching the Content-Type header passed with it.
            byte[] bytes2 = Encoding.UTF8.GetBytes(postData);

            WebDrive.Navigate(url, null, bytes2, "Content-Type: application/x-www-form-urlencoded");
        }

        /// <summary>
        /// Shows a fixed help text describing the three analysis modes.
        /// </summary>
        private void BTN_AlysisHelpMsg_Click(object sender, EventArgs e)
        {

            string helpText = "정밀분석 :  5초단위 운행데이터 분석(정밀도 300m)\r\n";
            helpText += "           -> 주행중 선택지점 통과 시 분석됨\r\n\r\n";
            helpText += "일반분석 : 10초단위 운행데이터 분석(정밀도 300m)\r\n";
            helpText += "          -> 시내버스 등 지점,종점 서행 후 출발시 분석됨\r\n\r\n";
            helpText += "시차분석 : 1분 단위 운행데이터 분석(정밀도 300m)\r\n";
            helpText += "          -> 목적지 방문등 최소 30초 이상 정차 후 출발 시 분석됨\r\n";

            MessageBox.Show(helpText.ToString(), "분석설명", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // 노선경로 분석
        private void AnalysisCrzDataMatching()
        {
            // Without a DataTable bound to dgvLoadDrive there is nothing to match, so the method
            // returns early.
            DataTable QryTable = (DataTable)dgvLoadDrive.DataSource;
            if (QryTable == null) return;

            // LoadCruzData sets _blReturnChk when no course is chosen, and it refreshes _AryCruz
            // and strGPSPath for the chosen course.
            LoadCruzData();
            LV_CruzList.Items.Clear();
            // DoEvents lets the cleared list repaint before the matching loop runs.
            Application.DoEvents();
            if (_blReturnChk)
            {
                lb_CruzDeatilMsg.Text = "노선정보가 지정되지 않아 분석되지 않았습니다.";
                _blReturnChk = false;
                return;
            }
            lb_CruzDeatilMsg.Text = "";
            // 라디오 버튼설정여부에 따른 GPS지점 상,하 범위
            if (RB_50M.Checked)
            {
                _dblGPSArea = 0.00025;
                _IntSecSelCnt = 1;
            }
            else if (RB_100M.Checked)
            {
                _dblGPSArea = 0.0003;
                _IntSecSelCnt = 15;
            }
            else
            {
                _dblGPSArea = 0.0004;
                _IntSecSelCnt = 30;
            }

            Int32 IntSecCnt = 0;

            string StrCarLat = string.Empty;
            double CarX, CarY;

            // LoadCruzData leaves an empty last element after the final '$', so that element is
            // excluded. Example: 3 route lines give an array of length 4 and 3 rows.
            int IntMaxRow = _AryCruz.Length - 1;
            int IntMaxCol = 4;
            String[] _AryStra;
            String[,] _AryChk = new string[IntMaxRow, IntMaxCol];
            string GPSCheckCruz = string.Empty;

            for (int i = 0; i < IntMaxRow; i++)
            {
                _AryStra = _AryCruz[i].Split(new char[] { ';' });
                for (int j = 0; j < IntMaxCol; j++)
                {
                    // Fields 1 to 4 of each route line go to columns 0 to 3 (point name, x, y,
                    // kind). Each line therefore needs at least five fields.
                    _AryChk[i, j] = _AryStra[j + 1].ToString();
                }
            }

            for (int cntChkrow = 0; cntChkrow < QryTable.Rows.Count; cntChkrow++)
            {
                // The counter starts at 0 and counts up once per row, so the first row is tested
                // when the count reaches _IntSecSelCnt. With 15 that is row 15, then rows 30, 45
                // and so on. With 1 it is every row from row 1 on.
                if (_IntSecSelCnt == IntSecCnt)
                {
                    IntSecCnt = 0;
                    String Drivetime = dgvLoadDrive[1, cntChkrow].Value.ToString();
                    // Only the first five characters of the time are kept. For example, "12:34:56"
                    // becomes "12:34".
                    if (Drivetime.Length > 5) Drivetime = Drivetime.Substring(0, 5);

                    String strSpeed = dgvLoadDrive[4, cntChkrow].Value.ToString();
                    String strRpm = dgvLoadDrive[5, cntChkrow].Value.ToString();

                    // Columns 7 and 8 hold coordinates scaled by one million. For example,
                    // 127500000 becomes 127.5.
                    CarX = (Convert.ToDouble(dgvLoadDrive[7, cntChkrow].Value.ToString()) / 1000000);
                    CarY = (Convert.ToDouble(dgvLoadDrive[8, cntChkrow].Value.ToString()) / 1000000);

                    // Rows whose coordinates fall outside this box are skipped. The counter was
                    // reset just before, and continue skips the increment at the loop's end, so
                    // the next tested row comes one row later than usual.
                    if (CarY > 38.1 || CarY < 33)
                    {
                        continue;
                    }
                    if (CarX > 131 || CarX < 123.9)
                    {
                        continue;
                    }
                    for (int Strcnt = 0; Strcnt < IntMaxRow; Strcnt++)
                    {
                        // Route field x (column 1) is compared with CarX, and field y (column 2)
                        // with CarY.
                        double RouteX = double.Parse(_AryChk[Strcnt, 1]);
                        double RouteY = double.Parse(_AryChk[Strcnt, 2]);
                        // Both coordinates must lie within the box. Example: with CarX 127.5 and
                        // an area of 0.00025, RouteX must lie between 127.49975 and 127.50025.
                        if (CarX - _dblGPSArea <= RouteX && RouteX <= CarX + _dblGPSArea && CarY - _dblGPSArea <= RouteY && RouteY <= CarY + _dblGPSArea)
                        {
                            // GPSCheckCruz holds the point name last added. Repeated hits on the
                            // same point in a row add one entry only, but the point is listed
                            // again once another point has been hit in between.
                            if (GPSCheckCruz == _AryChk[Strcnt, 0])
                            {

                            }
                            else
                            {
                                // 경로결과에 데이터를 리스트뷰에 리스트업
                                String GCL = _AryChk[Strcnt, 0].ToString() + ";";
                                // The built string name;time;;Y;X; splits into six columns: name,
                                // time, empty, y, x, empty. LV_CruzList_Click reads the time from
                                // column 1, x from column 4 and y from column 3.
                                GCL = GCL + Drivetime + ";;" + RouteY.ToString() + ";" + RouteX.ToString() + ";";
                                String[] CruzCheck = GCL.Split(new char[] { ';' });
                                // End point hits are shown in blue on white. Waypoint hits use the
                                // default colours.
                                if (_AryChk[Strcnt, 3] == "1")
                                {
                                    ListViewItem lvl = new ListViewItem(CruzCheck, 0, Color.Blue, Color.White, this.Font);
                                    LV_CruzList.Items.Add(lvl);
                                    GPSCheckCruz = _AryChk[Strcnt, 0].ToString();
                                }
                                else
                                {
                                    ListViewItem lvl = new ListViewItem(CruzCheck);
                                    LV_CruzList.Items.Add(lvl);
                                    GPSCheckCruz = _AryChk[Strcnt, 0].ToString();
                                }
                            }
                        }
                    }
                }
                IntSecCnt++;
            }
        }


        // Cruz.cuz 로딩
        private void LoadCruzData()
        {
            // When no course is chosen, the flag tells AnalysisCrzDataMatching to stop, and the
            // map is left as it was.
            if (cbCourse.Text == "")
            {
                _blReturnChk = true;
            }
            else
            {
                // strGPSPath is rebuilt from empty for each course. LV_CruzList_Click reuses the
                // last value built here.
                strGPSPath = "";
                String Crzname = "";

                String[] CruzStpCheck;
                String _CruzPath;
                string line = string.Empty;
                string tp = string.Empty;
                string _arydata1 = string.Empty;

                string Course = cbCourse.Text;

                string StrPath = Application.StartupPath;
                StrPath += "\\..\\Conf\\";

                DirectoryInfo dir1 = new DirectoryInfo(StrPath);
                String[] fileList = Directory.GetFiles(StrPath.ToString());


                for (int i = 0; i < fileList.Length; i++)
                {
                    // Cruz.cuz input RowData Set
                    CruzStpCheck = fileList[i].Split(new char[] { '\\', '/' });
                    if (CruzStpCheck[CruzStpCheck.Length - 1] == "cruz.cuz")
                    {
                        _CruzPath = fileList[i].ToString();
                        StreamReader objReader = new StreamReader(_CruzPath.ToString(), System.Text.Encoding.Default);
                        objReader.BaseStream.Seek(0, SeekOrigin.Begin);

                        while (objReader.Peek() > -1)
                        {
                            tp = objReader.ReadLine();

                            // _AryCruz serves as a scratch split of each line while reading. After
                            // the file closes, it is replaced by the course's matching lines.
                            _AryCruz = tp.Split(new char[] { ';' });

                            if (Course.ToString() == _AryCruz[0].ToString())
                            {
                                _arydata1 = _arydata1 + tp.ToString() + "$";
                                // Each matching line adds "point|x|y|kind|;" to the path string
                                // that is posted to the map page.
                                strGPSPath = strGPSPath +
                                    _AryCruz[1].ToString() + "|" +
                                    _AryCruz[2].ToString() + "|" +
                                    _AryCruz[3].ToString() + "|" +
                                    _AryCruz[4].ToString() + "|" + ";";
                            }
                        }
                        objReader.Close();
                        // Lines are joined with '$' and split here, which leaves the empty last
                        // element that AnalysisCrzDataMatching skips.
                        _AryCruz = _arydata1.Split(new char[] { '$' });
                    }
                }

                string postData = "";
                Uri urlr = new Uri("http://203.0.113.10:8080/index_v3_cruze.jsp");

                // 경로 데이터가 있으면 지도로딩
                if (strGPSPath.Length > 0)
                {
                    // Substring drops the final ';' of the path before it is posted.
                    postData = string.Format("message={0}&Course={1}", strGPSPath.Substring(0, strGPSPath.Length - 1), Crzname);

                    byte[] bytev = Encoding.UTF8.GetBytes(postData);
                    webCruz.Navigate(urlr, null, bytev, "Content-Type: application/x-www-form-urlencoded");
                }
                else
                {
                    // With no points for the course, a fixed map page is loaded instead.
                    webCruz.Navigate("Http://map.daum.net");
                }
                Crzname = "";
            }
        }
        
        // 경로명 로딩
        private void cbCourse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the route or the match radius reruns the whole analysis over the loaded
            // log.
            AnalysisCrzDataMatching();
        }

        private void RB_50M_CheckedChanged(object sender, EventArgs e)
        {
            // Switching radio buttons raises CheckedChanged on both the button losing the check
            // and the one gaining it, so the analysis can run twice per switch.
            AnalysisCrzDataMatching();
        }

        private void RB_100M_CheckedChanged(object sender, EventArgs e)
        {
            AnalysisCrzDataMatching();
        }

        private void RB_500M_CheckedChanged(object sender, EventArgs e)
        {
            AnalysisCrzDataMatching();
        }

        private void LV_CruzList_Click(object sender, EventArgs e)
        {
            String Course = "";
            string sDet = string.Empty;
            String _SelRPath;
            double coord;
            string data2 = string.Empty;

            // The selected hit becomes an extra point "time|x|y|3|;", and kind 3 sets it apart
            // from the route's own points. Example: time 12:34, x 127.5, y 36.6 gives
            // "12:34|127.5|36.6|3|;".
            foreach (ListViewItem lvi in LV_CruzList.SelectedItems)
            {
                sDet = lvi.SubItems[1].Text + "|";
                // Parsing and reformatting passes each coordinate through double.Parse and
                // Convert.ToString before it is sent.
                coord = double.Parse(lvi.SubItems[4].Text);
                sDet = sDet + Convert.ToString(coord) + "|";
                coord = double.Parse(lvi.SubItems[3].Text);
                sDet = sDet + Convert.ToString(coord) + "|";
                sDet += "3|;";
            }
            // The selected point goes in front of the route path from LoadCruzData. With no
            // selection, only the route is posted.
            _SelRPath = sDet + strGPSPath;
            Uri urlr = new Uri("http://203.0.113.10:8080/index_v3_cruze.jsp");
            if (strGPSPath.Length > 0)
            {
                // The trailing ';' is removed before the route and selection are wrapped into the
                // form body.
                _SelRPath = string.Format("message={0}&Course={1}", _SelRPath.Substring(0, _SelRPath.Length - 1), Course);

                byte[] bytes3 = Encoding.UTF8.GetBytes(_SelRPath);
                webCruz.Navigate(urlr, null, bytes3, "Content-Type: application/x-www-form-urlencoded");
            }
            else
            {
                webCruz.Navigate("Http://map.daum.net");
            }
            Course = null;
            sDet = null;
        }

        #endregion

        #region " FTP 드라이브 데이터 리스트 받아오기 "
        private void Lv_List_ChangeUICues(object sender, UICuesEventArgs e)
        {

        }

        private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Cancels any user resize by setting the new width back to the current one, so the columns
        /// keep their designed widths.
        /// </summary>
        private void Lv_ListDetail_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView lv = sender as ListView;
            if (lv != null)
            {
                e.NewWidth = lv.Columns[e.ColumnIndex].Width;
                e.Cancel = true;
            }
        }

        private void LoadFTPFile(String _strTypex)
        {
            string strYMD = string.Empty;       //받을 폴더 YMD
            int nProgress;                  //백분율

            string strType = _strTypex;
            //GPS 저장 Path
            string strPath = string.Empty;
            // The remote folder layout depends on the server. For one fixed address the path
            // starts with TACHO_DATA/type. For others it is type/StrSVPath on the test server and
            // StrSVPath/type otherwise.
            if (StrSVAddress == "203.0.113.20") strPath = "TACHO_DATA/" + strType + "/" + StrSVPath;
            else
            {
                // testServer
                if (blTestServer)
                {
                    // When blTestServer is set, StrSVAddress is overwritten, and later calls use the
                    // new address.
                    StrSVAddress = "203.0.113.10";
                    strPath = strType + "/" + StrSVPath;
                }
                else strPath = StrSVPath + "/" + strType;
            }

            FileStream outStream = null;
            Stream ftpStream = null;

            try
            {
                // STEP 1. Make File ListBox from FTP            
                FtpWebRequest fReq = null;
                StreamReader stmReader = null;

                // The remote day folder is named by the date chosen in dtpDays in yyyyMMdd form,
                // and the same name is used for the local folder.
                strYMD = dtpDays.Value.ToString("yyyyMMdd");
                fReq = (FtpWebRequest)WebRequest.Create("ftp://" + StrSVAddress + ":" + StrSVPort + "/" + strPath + "/" + strYMD);
                fReq.Credentials = new NetworkCredential(StrSVID, StrSVPW);
                // The 4000 ms timeout is set only on the listing request. The per-file downloads
                // keep the default timeout.
                fReq.Timeout = 4000;
                fReq.UseBinary = true;
                fReq.UsePassive = true;
                fReq.Method = WebRequestMethods.Ftp.ListDirectory;
                // The listing from the first server is read with the reader's default encoding.
                // Other servers' listings are decoded with code page 949.
                if (StrSVAddress == "203.0.113.20") stmReader = new StreamReader(fReq.GetResponse().
GetResponseStream());
                else stmReader = new StreamReader(fReq.GetResponse().
                                GetResponseStream(),
                                Encoding.GetEncoding(949)
                                );
                fReq = null;
                string strLine = string.Empty;
                bool blChk = false;
                try
                {
                    strLine = stmReader.ReadToEnd();
                    blChk = false;

                    // The local type\date folder is created before any download, so each file can
                    // be opened directly inside it.
                    if (!Directory.Exists(strRootPath + "\\" + strType + "\\" + strYMD))
                        Directory.CreateDirectory(strRootPath + "\\" + strType + "\\" + strYMD);

                }
                catch
                {
                    blChk = true;
                }

                // If the listing cannot be read or the local folder cannot be created, the method
                // closes the listing and returns before StrDownPath and Msg are set.
                if (blChk) { stmReader.Close(); return; }
                blChk = false;
                // Listing lines are turned into comma-separated names and then split. The empty
                // entry left after the last line break does not pass the extension test below.
                strLine = strLine.Replace("\r\n", ",");

                string[] arFile = strLine.Split(',');
                for (int i = 0; i < arFile.Length; i++)
                {
                    // The percentage comes from the position in the listing, not from bytes. For
                    // example, entry 3 of 12 reports 25.
                    nProgress = (int)((double)i / (double)arFile.Length * 100);
                    string sFile = arFile[i];
                    //파일 확장명이 bin, txt, drv, grv, grx

                    if (sFile.ToUpper().IndexOf(".BIN") > 0 ||
                        sFile.ToUpper().IndexOf(".TXT") > 0 ||
                        sFile.ToUpper().IndexOf(".DRV") > 0 ||
                        sFile.ToUpper().IndexOf(".GRV") > 0 ||
                        sFile.ToUpper().IndexOf(".GRX") > 0)
                    {
                        FtpWebRequest ftp = null;
                        FtpWebResponse ftpResp = null;

                        try
                        {
                            string localDir = Path.GetFullPath(strRootPath + "\\" + strType + "\\" + strYMD + "\\");
                            string localFile = Path.GetFullPath(Path.Combine(localDir, sFile));
                            // Entries whose resolved local path would fall outside the day folder
                            // are skipped. The finally block below still runs for them.
                            if (!localFile.StartsWith(localDir, StringComparison.OrdinalIgnoreCase))
                                continue;

                            // STEP 2. Loaded Files from Current Directory
                            ftp = (FtpWebRequest)WebRequest.Create("ftp://" + StrSVAddress + ":" +
                                StrSVPort + "/" + strPath + "/" + strYMD + "/" +
                                sFile);
                            ftp.UsePassive = true;
                            ftp.Credentials = new NetworkCredential(StrSVID, StrSVPW);
                            ftp.Method = WebRequestMethods.Ftp.DownloadFile;

                            ftpResp = (FtpWebResponse)ftp.GetResponse();
                            ftpStream = ftpResp.GetResponseStream();
                            // FileMode.Create overwrites a file downloaded earlier for the same
                            // day.
                            outStream = new FileStream(localFile, FileMode.Create);

                            // The count goes up once the local file is open, before any bytes are
                            // copied.
                            _downloadedFileCount++;
                            int length = 2048;
                            byte[] buffer = new byte[length];
                            // Bytes are copied in 2048-byte chunks until Read returns 0 at the end
                            // of the stream.
                            int bytesRead = ftpStream.Read(buffer, 0, length);
                            while (bytesRead > 0)
                            {
                                outStream.Write(buffer, 0, bytesRead);
                                bytesRead = ftpStream.Read(buffer, 0, length);
                            }
                        }
                        catch (System.Exception ex1)
                        {
                            // A failure on one file is swallowed, so the remaining files are still
                            // attempted. A file cut off by the error is not left to be analysed
                            // as whole.
                            string ex12 = ex1.Message.ToString();
                            if (outStream != null) { outStream.Close(); File.Delete(outStream.Name); }
                        }
                        finally
                        {

                            if (outStream != null)
                                outStream.Close();
                            // Clearing the reference stops the outer catch from closing a stream
                            // that belongs to an earlier file.
                            outStream = null;

                            if (ftpStream != null)
                                ftpStream.Close();

                            ftp = null;
                            ftpResp = null;
                        }
                        // Progress is reported only when a background worker is running this
                        // method, and only after files that passed the extension test.
                        if (bkReader != null)
                            bkReader.ReportProgress(nProgress, nProgress.ToString() + "% 수집중...");
                    }
                }

                fReq = null;
                stmReader.Close();
                stmReader = null;

                // Msg signals success, after every listed file was tried.
                Msg = "분석중";
            }
            catch (System.Exception)
            {
                if (outStream != null)
                    outStream.Close();

                if (ftpStream != null)
                    ftpStream.Close();

                // This message replaces the success text if the listing or any step outside the
                // per-file loop throws.
                Msg = "알수없는 원인에 의하여 데이터 수집 실패하였습니다.";
            }

            // StrDownPath is set on success and after the outer catch.
            StrDownPath = strRootPath + "\\" + strType;

        }



        // GPS 드라이브 리스트 보여주기! ok
        private void LV_DrvList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion

        private void PN_Load2_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel37_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel38_Paint(object sender, PaintEventArgs e)
        {

        }

        private void lb_Msg_Click(object sender, EventArgs e)
        {

        }

        private void tableLayoutPanel17_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Holds the column widths fixed, like Lv_ListDetail_ColumnWidthChanging.
        /// </summary>
        private void LV_DrvList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView lv = sender as ListView;
            if (lv != null)
            {
                e.NewWidth = lv.Columns[e.ColumnIndex].Width;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Holds the column widths fixed by cancelling every resize.
        /// </summary>
        private void Lv_List_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView lv = sender as ListView;
            if (lv != null)
            {
                e.NewWidth = lv.Columns[e.ColumnIndex].Width;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Holds the column widths fixed by cancelling every resize.
        /// </summary>
        private void LV_CruzList_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView lv = sender as ListView;
            if (lv != null)
            {
                e.NewWidth = lv.Columns[e.ColumnIndex].Width;
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Holds the column widths fixed by cancelling every resize.
        /// </summary>
        private void LV_CruzName_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView lv = sender as ListView;
            if (lv != null)
            {
                e.NewWidth = lv.Columns[e.ColumnIndex].Width;
                e.Cancel = true;
            }
        }

        private void LV_CruzList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void Lv_ListDetail_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void OleDBLVListAdd()
        {

            // Stores the chosen day as yyyyMMdd in the shared _strDate, which
            // BTN_EXPORT_EXCEL_Click also sets and reads.
            _strDate = dtpDays.Value.ToString("yyyyMMdd");
            QueryManage qm = new QueryManage();
            string _CarSN = string.Empty;
            string Query = string.Empty;
            DataSet ds = null;
        }

        private void BTN_EXPORT_EXCEL_Click(object sender, EventArgs e)
        {

            String _carnum = string.Empty;
            // The vehicle number comes from the last selected row. StrCarName is set only when a
            // row is selected, so with none the method stops at the check below.
            foreach (ListViewItem lvi in Lv_List.SelectedItems)
            {
                _carnum = lvi.SubItems[0].Text;
                StrCarName = _carnum.ToString();
            }
            _strDate = dtpDays.Value.ToString("yyyyMMdd");
            String Strck = _strDate + "-" + _carnum;
            if (_carnum.ToString() == "")
            {
                MessageBox.Show("차량을 선택하지 않았습니다.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string str = string.Empty;
            string Str1 = string.Empty;
            string Str2 = string.Empty;
            string Str3 = string.Empty;
            string Str4 = string.Empty;
            string Str5 = string.Empty;
            string Str6 = string.Empty;

            String TableOfDate = _strDate.ToString();

            string StrPath = Application.StartupPath;
            string line = string.Empty;
            // The log is read from DATA\date\date-vehicle.TXT one level above the startup folder.
            StrPath = StrPath + @"\..\DATA\" + TableOfDate + "\\" + TableOfDate + "-" + StrCarName.ToString() + ".TXT";
            DataTable tap = new DataTable();
            String SpName = "년월일\t운행시간\tTRIP\tODOMETER\tSPEED\tRPM\tBRAKE IO\tGPS_X\tGPS_Y\tANGLE\tACC X\tACC Y\tERR\tRTime\n";

            string[] AryName = SpName.Split(new char[] { '/' });
            for (int QryColumnRow = 0; QryColumnRow < AryName.Length; QryColumnRow++)
            {
                tap.Columns.Add(AryName[QryColumnRow].ToString());
            }

            DataRow QryRow = null;
            QryRow = tap.NewRow();

            try
            {
                str = "해더정보\t";
                StreamReader objReader = new StreamReader(StrPath, System.Text.Encoding.Default);
                objReader.BaseStream.Seek(0, SeekOrigin.Begin);

                // The file's first line is a header, copied unchanged after a label. The
                // tab-separated column names follow it.
                line = objReader.ReadLine();
                str = str + line + "\n";
                str += SpName;

                while (!objReader.EndOfStream)
                {
                    //년월일
                    line = objReader.ReadLine();
                    // Each record is fixed-width and needs at least 72 characters. A shorter line
                    // is skipped.
                    if (line.Length < 72) continue;
                    str = str + line.Substring(0, 6) + "\t";
                    //운행시간
                    str = str + line.Substring(6, 2) + ":" + line.Substring(8, 2) + ":" + line.Substring(10, 2) + "\t";
                    //TRIP 총 주행거리
                    str = str + line.Substring(14, 4) + "\t"; // 총 주행 거리
                    //ODO 차량의 총 주행 거리(analog)
                    str = str + line.Substring(18, 7) + "\t"; // 총 누적거리
                    //SPEED 지상에서의 속도
                    str = str + line.Substring(25, 3) + "\t"; // 차량속도
                    //RPM 엔진회전수
                    str = str + line.Substring(28, 4) + "\t"; // 엔진 RPM
                    //BRAKE IO
                    str = str + line.Substring(32, 1) + "\t"; // 브레이크 ON/OFF
                    //GPS 분 단위 측정
                    str = str + line.Substring(37, 9) + "\t"; // LAT
                    str = str + line.Substring(46, 9) + "\t"; // LON
                    // 북 방위각
                    str = str + line.Substring(55, 3) + "\t"; // 북방위각
                    // 전후좌우 가속도
                    str = str + line.Substring(58, 6) + "\t"; // 전/후 축 가속도
                    str = str + line.Substring(64, 6) + "\t"; // 좌/우 축 가속도
                    // 상세정보 코드
                    str = str + line.Substring(70, 2) + "\t";
                    // 운행(절대)시간
                    str = str + line.Substring(6, 2) + line.Substring(8, 2) + line.Substring(10, 2) + "\n"; // 절대적 운행시간
                }
                objReader.Close();

                // The clipboard receives tab-separated columns and newline-separated rows, which a
                // spreadsheet splits into cells on paste.
                Clipboard.SetText(str);
                MessageBox.Show("변환복사가 되었습니다.\r\n엑셀시트에서 붙여넣기를 해보세요.", "완료", MessageBoxButtons.OK, MessageBoxIcon.Information); ;
                // V1.4.0 엑실화일로 변경 작업을 클립보드로 변경함 09.09.24
            }
            catch
            {
            }
        }

    }
}
