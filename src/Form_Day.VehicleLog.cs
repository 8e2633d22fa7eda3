/*
 * Drives the daily vehicle-log view of Form_Day. Picking a day lists the vehicle LOG files in that
 * day's folder. Clicking a vehicle parses its LOG into the summary and event lists, then loads the
 * map, chart or route analysis for the trip bounds it found, depending on the selected tabs.
 * LoadDataInf sets the shared fields strStartTime, strEndTime and _blTALRIMEX, which Lv_List_Click
 * and tabDetail_SelectedIndexChanged read afterwards, and the _blLoadChk flags make the detail tab
 * load once per vehicle selection. listViewerClear rebuilds all list columns from the current
 * control widths, and User_LoadGpsInfo turns grid rows into a route string that it posts to a web
 * map page shown in WebDrive.
 */
using System;
using System.Text;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Net.NetworkInformation;
using System.Data.OleDb;

using System.Threading;

namespace thermograph
{
    public partial class Form_Day : System.Windows.Forms.Form
    {
        #region addEvent
        /// <summary>
        /// Gets the "DAY"/"D0" query template from QueryManage, puts the start date into its {0}
        /// placeholder, runs it on _myConnect and shows a message box only when a DataSet comes
        /// back.
        /// </summary>
        private void User_SetDayInfo(string strStartDate)
        {
            QueryManage querymanage = new QueryManage();
            String strQuery = String.Empty;
            String strInterInfo = String.Empty;
            System.Data.DataSet getDS = null;
            strInterInfo = querymanage.User_GetQuery("DAY", "D0");
            strQuery = String.Format(strInterInfo, strStartDate);
            getDS = this._myConnect.ExecuteQuery(strQuery);
            if (getDS != null)
            {
                System.Windows.Forms.MessageBox.Show("Null 아님");
            }
        }
        /// <summary>
        /// Runs on every change of the picker's value, including the one-day steps from
        /// btnPrev_Click and btnNext_Click, so the vehicle list always matches the picked day;
        /// _strDate keeps the yyyyMMdd form that later file paths are built from.
        /// </summary>
        private void dtpDays_ValueChanged(object sender, EventArgs e)
        {
            _strDate = dtpDays.Value.ToString("yyyyMMdd");
            // Clearing first is needed because Lv_ListDataAdd only appends items.
            Lv_List.Items.Clear();
            Lv_ListDataAdd(_strDate);
            
        }

        /// <summary>
        /// Resets the detail views so nothing from the previous day stays on screen: the browser
        /// returns to the start map page, the raw-data grid loses its source and both chart series
        /// are emptied.
        /// </summary>
        private void ReInit()
        {
            WebDrive.Navigate("http://www.maker.example/manualyr/mapbegin.html");
            dgvLoadDrive.DataSource = null;
            tChart1[0].Clear();
            tChart1[1].Clear();
        }

        
        /// <summary>
        /// ReInit runs before the date change, because setting dtpDays.Value raises
        /// dtpDays_ValueChanged, which reloads the vehicle list for the new day.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            ReInit();

            dtpDays.Value = dtpDays.Value.AddDays(-1);


        }

        /// <summary>
        /// Same order as btnPrev_Click, one day forward.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {

            ReInit();

            dtpDays.Value = dtpDays.Value.AddDays(+1);

        }





        #endregion
        /// <summary>
        /// Rebuilds the columns of every list view from the controls' current widths, so it runs on
        /// each resize and before each vehicle load. Columns are cleared first; without that each
        /// call would append another set of headers.
        /// </summary>
        private void listViewerClear()
        {
            Lv_List.Columns.Clear();
            Lv_ListDetail.Columns.Clear();

            LV_DrvList.Columns.Clear();
            LV_OverSpd.Columns.Clear();
            LV_QStart.Columns.Clear();
            LV_SudenStop.Columns.Clear();
            LV_LongOvrSpd.Columns.Clear();
            LV_Idling.Columns.Clear();
            LV_CouseAddList.Columns.Clear();
            LV_CruzName.Columns.Clear();
            LV_CruzName_Analy.Columns.Clear();
            LV_CruzInf.Columns.Clear();
            LV_CruzDB.Columns.Clear();
            LV_CruzList.Columns.Clear();
            
            // An ImageList whose images are 1 pixel wide sets the row height in Details view
            // without showing an icon: 25 pixels for the vehicle list and 20 for the others.
            ImageList iml = new ImageList();
            iml.ImageSize = new Size(1, 20);

            ImageList iml2 = new ImageList();
            iml2.ImageSize = new Size(1, 25);
            Lv_List.SmallImageList = iml2;

            this.Lv_ListDetail.SmallImageList = iml;


            this.LV_CouseAddList.SmallImageList = iml;
            this.LV_CruzName.SmallImageList = iml;
            this.LV_CruzName_Analy.SmallImageList = iml;
            this.LV_CruzInf.SmallImageList = iml;
            this.LV_CruzDB.SmallImageList = iml;
            this.LV_CruzList.SmallImageList = iml;

            int i = Lv_List.Width;

            // One column filling the vehicle list less 5 pixels.
            Lv_List.Columns.Add("차량번호", i - 5, HorizontalAlignment.Center);

            i = Lv_ListDetail.Width / 2 - 4;
            Lv_ListDetail.Columns.Add("운행시작시간", i, HorizontalAlignment.Center);
            Lv_ListDetail.Columns.Add("운행종료시간", i, HorizontalAlignment.Center);


            // The same 20-pixel ImageList instance is shared by all the event lists.
            this.LV_DrvList.SmallImageList = iml;
            this.LV_OverSpd.SmallImageList = iml;
            this.LV_QStart.SmallImageList = iml;
            this.LV_SudenStop.SmallImageList = iml;
            this.LV_LongOvrSpd.SmallImageList = iml;
            this.LV_Idling.SmallImageList = iml;


            // The width is split in fifths, three for the item name and two for the value; a width
            // of 500 gives columns of 298 and 198 pixels.
            i = LV_DrvList.Width / 5;

            LV_DrvList.Columns.Add("항    목", i * 3 - 2, HorizontalAlignment.Center);
            LV_DrvList.Columns.Add("값", i * 2 - 2, HorizontalAlignment.Center);



            i = LV_OverSpd.Width / 4;
            LV_OverSpd.Columns.Add("운행시간", i * 2 - 2, HorizontalAlignment.Center);
            LV_OverSpd.Columns.Add("속도", i * 2 - 2, HorizontalAlignment.Center);

            // Each title label is sized 5 pixels narrower than the list under it.
            lb_Overspd.Width = LV_OverSpd.Width - 5;
            lb_Overspd.Text = "과  속";

            i = LV_LongOvrSpd.Width / 3;
            LV_LongOvrSpd.Columns.Add("시작시간", i - 1, HorizontalAlignment.Center);
            LV_LongOvrSpd.Columns.Add("종료시간", i - 1, HorizontalAlignment.Center);
            LV_LongOvrSpd.Columns.Add("운행시간", i - 1, HorizontalAlignment.Center);

            lb_LongOvrspd.Width = LV_LongOvrSpd.Width - 5;
            lb_LongOvrspd.Text = "장기과속";

            i = LV_Idling.Width / 3;
            LV_Idling.Columns.Add("시작시간", i - 1, HorizontalAlignment.Center);
            LV_Idling.Columns.Add("종료시간", i - 1, HorizontalAlignment.Center);
            LV_Idling.Columns.Add("운행시간", i - 1, HorizontalAlignment.Center);

            lb_Idling.Width = LV_Idling.Width - 5;
            lb_Idling.Text = "공회전";


            // An eighth of the width less one, doubled, gives four equal columns with a small
            // margin; a width of 400 gives i = 49 and four columns of 98 pixels, 392 in all.
            i = LV_QStart.Width / 8;
            i--;
            LV_QStart.Columns.Add("이전시간", i * 2, HorizontalAlignment.Center);
            LV_QStart.Columns.Add("속도", i * 2, HorizontalAlignment.Center);
            LV_QStart.Columns.Add("이후시간", i * 2, HorizontalAlignment.Center);
            LV_QStart.Columns.Add("속도", i * 2, HorizontalAlignment.Center);

            lb_QStart.Width = LV_QStart.Width - 5;
            lb_QStart.Text = "급가속";

            i = LV_SudenStop.Width / 8;
            i--;
            LV_SudenStop.Columns.Add("이전시간", i * 2, HorizontalAlignment.Center);
            LV_SudenStop.Columns.Add("속도", i * 2, HorizontalAlignment.Center);
            LV_SudenStop.Columns.Add("이후시간", i * 2, HorizontalAlignment.Center);
            LV_SudenStop.Columns.Add("속도", i * 2, HorizontalAlignment.Center);

            lb__SudenStop.Width = LV_SudenStop.Width - 5;
            lb__SudenStop.Text = "급제동";


            i = LV_CouseAddList.Width / 3;
            i--;
            LV_CouseAddList.Columns.Add("경로명(지점명)", i, HorizontalAlignment.Center);
            LV_CouseAddList.Columns.Add("위도(GPS X)", i, HorizontalAlignment.Center);
            LV_CouseAddList.Columns.Add("경도(GPS Y)", i, HorizontalAlignment.Center);


            i = LV_CruzName.Width;
            LV_CruzName.Columns.Add("경유지(노선)코드", i, HorizontalAlignment.Center);


            i = LV_CruzName_Analy.Width;
            LV_CruzName_Analy.Columns.Add("경유(노선)코드", i, HorizontalAlignment.Center);


            i = LV_CruzInf.Width / 3;
            i--;
            LV_CruzInf.Columns.Add("경로(등록지점)명", i, HorizontalAlignment.Center);
            LV_CruzInf.Columns.Add("위도정보", i, HorizontalAlignment.Center);
            LV_CruzInf.Columns.Add("경도정보", i, HorizontalAlignment.Center);


            i = LV_CruzDB.Width / 3;
            i--;
            LV_CruzDB.Columns.Add("경로(지점)명", i, HorizontalAlignment.Center);
            LV_CruzDB.Columns.Add("위도정보", i, HorizontalAlignment.Center);
            LV_CruzDB.Columns.Add("경도정보", i, HorizontalAlignment.Center);

            // Ninths split the route list 5:2:2:1:1, each column less one pixel; a width of 450
            // gives 249, 99, 99, 49 and 49.
            i = LV_CruzList.Width / 9;
            LV_CruzList.Columns.Add("경로(지점)명", i * 5 - 1, HorizontalAlignment.Center);
            LV_CruzList.Columns.Add("통과시간", i * 2 - 1, HorizontalAlignment.Center);
            LV_CruzList.Columns.Add("위치정보", i * 2 - 1, HorizontalAlignment.Center);
            LV_CruzList.Columns.Add("위도", i - 1, HorizontalAlignment.Center);
            LV_CruzList.Columns.Add("경도", i - 1, HorizontalAlignment.Center);



        }


      


        /// <summary>
        /// Lists the vehicles that have a log for the given yyyyMMdd day. It scans the LOG folder
        /// beside the application folder, subfolders included, for *.LOG files.
        /// </summary>
        private void Lv_ListDataAdd(String _strDay)
        {



            String _dir = Application.StartupPath;


            // CreateDirectory does nothing when the folder exists and creates it otherwise, so for
            // a day with no logs GetFiles finds an empty folder instead of throwing.
            Directory.CreateDirectory(_dir + @"\..\LOG\" + _strDay);

            DirectoryInfo dir = new DirectoryInfo(_dir + @"\..\LOG\" + _strDay);
            FileInfo[] info = null;

            info = dir.GetFiles("*.LOG", SearchOption.AllDirectories);

            for (int i = 0; i < info.Length; i++)
            {
                String _file = info[i].Name;
                // File names are read as date-vehicle.LOG. The piece after the first '-', with its
                // last four characters removed, becomes the item, so "yyyyMMdd-ABC.LOG" lists
                // "ABC". Names without a '-' are skipped.
                String[] split = _file.Split(new Char[] { '-' });

                if (split.Length > 1)
                {
                    _file = split[1].Substring(0, split[1].Length - 4);
                    String[] lvData = { _file };

                    ListViewItem lvItem = new ListViewItem(lvData);
                    Lv_List.Items.Add(lvItem);
                }
            }
            info = null;
            dir = null;
            _dir = null;

        }


        /// <summary>
        /// Reads the driving thresholds from the first bytes of Driving.G3C in the application
        /// folder and stores them in the form's limit fields.
        /// </summary>
        private void SetInfLoading()
        {
            System.Text.Encoding _encode = System.Text.Encoding.Default;

            String FPath = System.Windows.Forms.Application.StartupPath;
            FPath += "\\Driving.G3C";

            try
            {

                FileInfo fInfo = null;

                fInfo = new FileInfo(FPath);
                using (System.IO.FileStream strm = new FileStream(fInfo.FullName, FileMode.Open, FileAccess.Read))
                {
                    BinaryReader reader = new BinaryReader(strm);
                    // On a file shorter than 512 bytes, ReadBytes returns fewer bytes and the
                    // MemoryStream constructor throws because it still asks for 512. The empty
                    // catch swallows that, so all five limit fields keep their previous values.
                    byte[] buffer = reader.ReadBytes(512);
                    System.IO.MemoryStream strmMemory = new MemoryStream(buffer, 0, 512);
                    BinaryReader reader2 = new BinaryReader(strmMemory);


                    int _strLimitSpeed = buffer[0];
                    int _strQuikSpeed = buffer[1];
                    int _strQuikStop = buffer[2];
                    int _strLongSpeed = buffer[3];
                    int _strIdling = buffer[4];

                    _intOverSpeedLimit = _strLimitSpeed;
                    _intQuickSpdLimit = _strQuikSpeed;
                    _intQuickStpLimit = _strQuikStop;
                    // Two of the stored bytes are scaled: a long-overspeed byte of 5 becomes 300
                    // and an idling byte of 5 becomes 200. The other three are used as stored.
                    _intLongOvrSpdLmt = _strLongSpeed * 60;
                    _intIdleLimit = _strIdling * 40;


                    reader.Close();
                    Application.DoEvents();
                    strm.Close();

                }
                fInfo = null;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Loads the clicked vehicle's day. It resets the lazy-load flags and lists, parses the
        /// LOG, then loads the map data file and whichever detail view is open.
        /// </summary>
        private void Lv_List_Click(object sender, EventArgs e)
        {
            


            // Clearing these flags lets tabDetail_SelectedIndexChanged load the detail tab again
            // for this vehicle.
            _blLoadChk = false;
            _blLoadChkDrvDetailMap = false;
            _blLoadChkDrvDetailChart = false;
            _blAnalChrCrzDataMatch = false;
            lb_Msg.Text = "운행정보를 불러오고 있습니다.";
            Lv_ListDetail.Items.Clear();
            LV_Idling.Items.Clear();

            LV_DrvList.Items.Clear();
            LV_LongOvrSpd.Items.Clear();
            LV_QStart.Items.Clear();
            LV_SudenStop.Items.Clear();
            LV_OverSpd.Items.Clear();
            listViewerClear();
            String _strCarN = String.Empty;
            // With several items selected the last one wins; with none, _strCarN stays empty and
            // the file name becomes just the date followed by '-'.
            foreach (ListViewItem i in Lv_List.SelectedItems)
            {
               
                _strCarN = i.SubItems[0].Text;
                StrCarName = _strCarN.ToString();
            }
            PN_ShowChk(true); 
            _strDate = dtpDays.Value.ToString("yyyyMMdd");
            String FileName = _strDate + "-" + _strCarN;
            // LoadDataInf must run first. It sets _blTALRIMEX, strStartTime and strEndTime, which
            // the branch below depends on.
            LoadDataInf(FileName + ".LOG");
            
            Application.DoEvents();
            // A header ending in "150" or "300" leaves _blTALRIMEX false, and that record type
            // loads straight away.
            if (_blTALRIMEX == false)
            {
                MapDataLoad(_strDate, FileName + ".TXT");
                PN_ShowChk(false);
                Application.DoEvents();
           

            // Only the open detail sub-tab is filled by this click: 0 is the map, 1 the chart and
            // 2 the route analysis.
            if (tabDetail.SelectedIndex == 1)
            {
                if (tabDriveDetail.SelectedIndex == 0)
                {
                    User_LoadGpsInfoSelect(strStartTime, strEndTime);
                        Application.DoEvents();
                    WaitAndHideMapStatus();
                }
                if (tabDriveDetail.SelectedIndex == 1)
                    chartView(strStartTime, strEndTime);

                if (tabDriveDetail.SelectedIndex == 2)
                    AnalysisCrzDataMatching();
            }
            PN_ShowChk(false);
            Application.DoEvents();
            }
            else
            {
                // For the other record types, today's date as a yyyyMMdd integer is compared with
                // a fixed constant. On or after it, Form_Cupon is shown modally and no map data or
                // detail view is loaded for this click.
                DateTime strOrderDate = DateTime.Now;
                String _strOrderDate = strOrderDate.ToString("yyyyMMdd");
                if( int.Parse(_strOrderDate) >= 20230530)
                {
                    Form_Cupon frm = new Form_Cupon();
                    frm.ShowDialog();
                }
                else
                {
                    MapDataLoad(_strDate, FileName + ".TXT");
                    PN_ShowChk(false);
                    Application.DoEvents();


                    if (tabDetail.SelectedIndex == 1)
                    {
                        if (tabDriveDetail.SelectedIndex == 0)
                        {
                            User_LoadGpsInfoSelect(strStartTime, strEndTime);
                            Application.DoEvents();
                            WaitAndHideMapStatus();

                        }
                        if (tabDriveDetail.SelectedIndex == 1)
                            chartView(strStartTime, strEndTime);

                        if (tabDriveDetail.SelectedIndex == 2)
                            AnalysisCrzDataMatching();
                    }
                }
                // Both paths of this branch end by hiding the progress panel.
                PN_ShowChk(false);
                Application.DoEvents();
            }
        }
        /// <summary>
        /// Parses one vehicle LOG. A fixed-width header line fills the vehicle labels and sets
        /// _blTALRIMEX, and each following record line adds summary rows to LV_DrvList and event
        /// rows to the matching list. It also sets strStartTime and strEndTime, which the map and
        /// chart calls read.
        /// </summary>
        private void LoadDataInf(String _strLogName)
        {

            lb_Model.Text = "";
            lb_PlateNo.Text = "";
            lb_Type.Text = "";
            lb_DrvNum.Text = "";
            lb_CarName.Text = "";
            // The trip bounds are the previous vehicle's until this LOG sets them.
            strStartTime = strEndTime = "";

            String dCarName = "";

            String fPath = _strLogName;


            String _strDate = dtpDays.Value.ToString("yyyyMMdd");

            String linTmp = string.Empty;
            String FPath = System.Windows.Forms.Application.StartupPath;
            System.IO.StreamReader SR = null;
            try
            {
                // The file is read relative to the application folder in the system default code
                // page. If it is missing or its first line is null, the outer catch closes the
                // reader and the labels and trip bounds stay blank.
                SR = new System.IO.StreamReader(FPath + "\\..\\LOG\\" + _strDate + "\\" + fPath.ToString(), System.Text.Encoding.Default);
                SR.BaseStream.Seek(0, SeekOrigin.Begin);
                linTmp = SR.ReadLine();
                // A header shorter than 70 characters leaves the labels blank and leaves
                // _blTALRIMEX as it was from the previous file. The records below are still read.
                if (linTmp.Length < 70)
                {
                }
                else
                {

                    lb_Model.Text = linTmp.Substring(0, 20).ToString();

                    String str = linTmp.Substring(0, 20).ToString();



                    // The last three characters of the 20-character model field pick the record
                    // type. "150" and "300" give full map loading without the date check
                    // (_blTALRIMEX false). "000" and any other value set _blTALRIMEX true.
                    if (str.Substring(str.Length - 3, 3) == "000")
                    {
                        _blTALRIMEX = true; // 주행전용버젼
                    }
                    else if (str.Substring(str.Length - 3, 3) == "150")
                    {
                        _blTALRIMEX = false;// 기본 기록지 버젼
                    }
                    else if (str.Substring(str.Length - 3, 3) == "300")
                    {
                        _blTALRIMEX = false;// 실버 버젼
                    }
                    else
                    {
                        _blTALRIMEX = true;// 2020년 변경된 주행전용 기록지 버젼
                    }


                    // Header fields by position: 0-19 model, 20-36 plate, 37-38 type, then from 39
                    // the name followed by 28 trailing characters, the last 18 of which are the
                    // driver number. '#' padding is removed. In a 100-character header the name is
                    // characters 39 to 71.
                    lb_PlateNo.Text = linTmp.Substring(20, 17).ToString();
                    lb_Type.Text = linTmp.Substring(37, 2).ToString();
                    dCarName = linTmp.Substring(39, linTmp.Length - 39).ToString();
                    lb_CarName.Text = dCarName.Substring(0, dCarName.Length - 28).Replace("#", "").ToString();
                    lb_DrvNum.Text = linTmp.Substring(linTmp.Length - 18, 18).Replace("#", "").ToString();
                    lb_DrvDay.Text = _strDate.ToString();
                    // Drops the four-character ".LOG" extension.
                    lb_FileName.Text = _strLogName.ToString().Substring(0, _strLogName.Length - 4);

                }
                // Peek returns -1 only at the end of the stream, so every remaining line is read
                // as a record.
                while (SR.Peek() > -1)
                {
                    try
                    {
                        linTmp = SR.ReadLine();

                        // Record lines are TAG^count^entries, with entries split by ';' and fields
                        // by '|'. An exception inside one line is caught below, so that line stops
                        // where it failed and the next line is read; rows already added from it
                        // stay, such as the count row of a DRV line with no entries part.
                        String[] split = linTmp.Split(new Char[] { '^' });

                        if (split.Length >= 2)
                        {
                            // DRV entries are start|end second pairs, and each one becomes a trip
                            // row in Lv_ListDetail.
                            if (split[0] == "DRV")
                            {
                                String[] lvItemDrive = { "운행횟수", split[1] };
                                ListViewItem lvItem2 = new ListViewItem(lvItemDrive);
                                LV_DrvList.Items.Add(lvItem2);


                                String[] tmpSplit = split[2].Split(new Char[] { ';' });

                                for (int tmp = 0; tmp < tmpSplit.Length; tmp++)
                                {
                                    String[] Sp = tmpSplit[tmp].Split(new Char[] { '|' });

                                    // Log times are seconds of the day. Hour first holds the whole
                                    // minutes and ends up as whole hours. 3725 becomes "01:02:05".
                                    // The same pattern repeats in every block below.
                                    int Hour = Convert.ToInt32(Sp[0]) / 60;
                                    int Second = Convert.ToInt32(Sp[0]) % 60;
                                    int Minute = Hour % 60;
                                    Hour = Hour / 60;
                                    String _startTime = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');

                                    Hour = Convert.ToInt32(Sp[1]) / 60;
                                    Second = Convert.ToInt32(Sp[1]) % 60;
                                    Minute = Hour % 60;
                                    Hour = Hour / 60;
                                    String _endTime = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');

                                    String[] lvItemDrive2 = { _startTime, _endTime };
                                    ListViewItem lvItem3 = new ListViewItem(lvItemDrive2);

                                    
                                    Lv_ListDetail.Items.Add(lvItem3);

                                    // The trip bounds span the whole day: the start of the first
                                    // entry and the end of the last.
                                    if (tmp == 0)
                                        strStartTime = _startTime;

                                    strEndTime = _endTime;
                                }
                            }
                            if (split[0] == "IDL")
                            {
                                String[] lvItemDrive = { "공회전횟수", split[1] };
                                ListViewItem lvItem2 = new ListViewItem(lvItemDrive);
                                LV_DrvList.Items.Add(lvItem2);

                                int Hour = Convert.ToInt32(split[2]) / 60;
                                int Second = Convert.ToInt32(split[2]) % 60;
                                int Minute = Hour % 60;
                                Hour = Hour / 60;

                                String _totalIdling = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');

                                String[] lvItemDrive3 = { "공회전시간", _totalIdling };
                                ListViewItem lvItem3 = new ListViewItem(lvItemDrive3);

                                LV_DrvList.Items.Add(lvItem3);


                                String[] tmpSplit = split[3].Split(new Char[] { ';' });

                                for (int tmp = 0; tmp < tmpSplit.Length; tmp++)
                                {
                                    String[] Sp = tmpSplit[tmp].Split(new Char[] { '|' });

                                    // An entry holds the end second and the run length in seconds.
                                    // The row is start (end minus run), end, run, under the
                                    // columns 시작시간, 종료시간, 운행시간.
                                    int second = Convert.ToInt32(Sp[0]);
                                    // An entry "4000|300" gives the row "01:01:40", "01:06:40",
                                    // "00:05:00".
                                    int Second1 = second;
                                    int SecondE = Convert.ToInt32(Sp[1]);
                                    second = second - SecondE;

                                    Hour = second / 60;
                                    Second = second % 60;
                                    Minute = Hour % 60;
                                    Hour = Hour / 60;

                                    String _totalIdling2 = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');


                                    Hour = Second1 / 60;
                                    Second = Second1 % 60;
                                    Minute = Hour % 60;
                                    Hour = Hour / 60;

                                    String _startIdling = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');



                                    Hour = SecondE / 60;
                                    Second = SecondE % 60;
                                    Minute = Hour % 60;
                                    Hour = Hour / 60;

                                    String _endIdling = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');


                                    String[] lvItemDrive4 = { _totalIdling2, _startIdling, _endIdling };
                                    ListViewItem lvItem4 = new ListViewItem(lvItemDrive4);
                                    LV_Idling.Items.Add(lvItem4);
                                }

                            }
                            // OSP entries have four fields; the listed row shows only the third as
                            // a time and the fourth with "km/h" added.
                            if (split[0] == "OSP")
                            {
                                String[] lvItemDrive = { "과속횟수", split[1] };
                                ListViewItem lvItem2 = new ListViewItem(lvItemDrive);


                                try
                                {
                                    int _intLVC = Convert.ToInt32(split[1]);
                                    // A count above 50 sets the note that the excess entries are
                                    // not listed. A count that fails to parse leaves the note as
                                    // it was.
                                    if (_intLVC > 50)
                                        lb_MsgData.Text = "과속,급가속 횟수 50개 초과 내역은\r\n\r\n화면에 표시되지 않습니다.";
                                    else
                                        lb_MsgData.Text = "";

                                }
                                catch
                                {
                                }
                                LV_DrvList.Items.Add(lvItem2);

                                String[] tmpSplit = split[2].Split(new Char[] { ';' });

                                for (int tmp = 0; tmp < tmpSplit.Length; tmp++)
                                {
                                    String[] Sp = tmpSplit[tmp].Split(new Char[] { '|' });

                                    int Hour = Convert.ToInt32(Sp[0]) / 60;
                                    int Second = Convert.ToInt32(Sp[0]) % 60;
                                    int Minute = Hour % 60;
                                    Hour = Hour / 60;

                                    String _totalIdling = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');
                                    String _OverSpeed = Convert.ToString(Sp[1].ToString()) + "km/h";


                                    Hour = Convert.ToInt32(Sp[2]) / 60;
                                    Second = Convert.ToInt32(Sp[2]) % 60;
                                    Minute = Hour % 60;
                                    Hour = Hour / 60;

                                    String _totalIdlingE = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');


                                    String _OverSpeedE = Convert.ToString(Sp[3].ToString()) + "km/h";

                                    String[] lvItemDrive4 = { _totalIdlingE, _OverSpeedE };
                                    ListViewItem lvItem4 = new ListViewItem(lvItemDrive4);

                                    // tmp < 51 lists entries 0 through 50, so at most 51 rows are
                                    // shown.
                                    if (tmp < 51)
                                        LV_OverSpd.Items.Add(lvItem4);
                                }

                            }
                            // QST rows show all four fields, the first time and speed and then the
                            // second, capped the same way as OSP.
                            if (split[0] == "QST")// Quick Start
                            {
                                String[] lvItemDrive = { "급가속횟수", split[1] };
                                ListViewItem lvItem2 = new ListViewItem(lvItemDrive);

                                LV_DrvList.Items.Add(lvItem2);
                                try
                                {
                                    int _intLVC = Convert.ToInt32(split[1]);
                                    if (_intLVC > 50)
                                        lb_MsgData.Text = "과속,급가속 횟수 50개 초과 내역은\r\n\r\n화면에 표시되지 않습니다.";
                                    else
                                        lb_MsgData.Text = "";

                                }
                                catch
                                {
                                }

                                String[] tmpSplit = split[2].Split(new Char[] { ';' });

                                for (int tmp = 0; tmp < tmpSplit.Length; tmp++)
                                {
                                    String[] Sp = tmpSplit[tmp].Split(new Char[] { '|' });

                                    int Hour = Convert.ToInt32(Sp[0]) / 60;
                                    int Second = Convert.ToInt32(Sp[0]) % 60;
                                    int Minute = Hour % 60;
                                    Hour = Hour / 60;

                                    String _totalIdling = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');
                                    String _OverSpeed = Convert.ToString(Sp[1].ToString()) + "km/h";


                                    Hour = Convert.ToInt32(Sp[2]) / 60;
                                    Second = Convert.ToInt32(Sp[2]) % 60;
                                    Minute = Hour % 60;
                                    Hour = Hour / 60;

                                    String _totalIdlingE = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');


                                    String _OverSpeedE = Convert.ToString(Sp[3].ToString()) + "km/h";

                                    String[] lvItemDrive4 = { _totalIdling, _OverSpeed, _totalIdlingE, _OverSpeedE };
                                    ListViewItem lvItem4 = new ListViewItem(lvItemDrive4);

                                    if (tmp < 51)
                                        LV_QStart.Items.Add(lvItem4);
                                }
                            }
                            // QSP uses the same four-field rows as QST, but adds every entry and
                            // does not touch the over-50 note.
                            if (split[0] == "QSP")
                            {
                                String[] lvItemDrive = { "급제동횟수", split[1] };
                                ListViewItem lvItem2 = new ListViewItem(lvItemDrive);

                                LV_DrvList.Items.Add(lvItem2);

                                String[] tmpSplit = split[2].Split(new Char[] { ';' });

                                for (int tmp = 0; tmp < tmpSplit.Length; tmp++)
                                {
                                    String[] Sp = tmpSplit[tmp].Split(new Char[] { '|' });

                                    int Hour = Convert.ToInt32(Sp[0]) / 60;
                                    int Second = Convert.ToInt32(Sp[0]) % 60;
                                    int Minute = Hour % 60;
                                    Hour = Hour / 60;

                                    String _totalIdling = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');
                                    String _OverSpeed = Convert.ToString(Sp[1].ToString()) + "km/h";


                                    Hour = Convert.ToInt32(Sp[2]) / 60;
                                    Second = Convert.ToInt32(Sp[2]) % 60;
                                    Minute = Hour % 60;
                                    Hour = Hour / 60;

                                    String _totalIdlingE = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');


                                    String _OverSpeedE = Convert.ToString(Sp[3].ToString()) + "km/h";

                                    String[] lvItemDrive4 = { _totalIdling, _OverSpeed, _totalIdlingE, _OverSpeedE };
                                    ListViewItem lvItem4 = new ListViewItem(lvItemDrive4);

                                    LV_SudenStop.Items.Add(lvItem4);
                                }


                            }
                            // Long-overspeed rows go to LV_LongOvrSpd with no cap on their number.
                            if (split[0] == "LOS")
                            {
                                String[] lvItemDrive = { "장기과속횟수", split[1] };
                                ListViewItem lvItem2 = new ListViewItem(lvItemDrive);


                                LV_DrvList.Items.Add(lvItem2);

                                String[] tmpSplit = split[2].Split(new Char[] { ';' });

                                for (int tmp = 0; tmp < tmpSplit.Length; tmp++)
                                {
                                    String[] Sp = tmpSplit[tmp].Split(new Char[] { '|' });

                                    // Same layout as the idle entries: end second and run length,
                                    // shown as start (end minus run), end, run.
                                    int second = Convert.ToInt32(Sp[0]);
                                    int Second1 = second;
                                    int SecondE = Convert.ToInt32(Sp[1]);
                                    second = second - SecondE;

                                    int Hour = second / 60;
                                    int Second = second % 60;
                                    int Minute = Hour % 60;
                                    Hour = Hour / 60;

                                    String _totalIdling = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');

                                    Hour = Second1 / 60;
                                    Second = Second1 % 60;
                                    Minute = Hour % 60;
                                    Hour = Hour / 60;

                                    String _startIdling = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');



                                    Hour = SecondE / 60;
                                    Second = SecondE % 60;
                                    Minute = Hour % 60;
                                    Hour = Hour / 60;

                                    String _endIdling = Hour.ToString().PadLeft(2, '0') + ":" + Minute.ToString().PadLeft(2, '0') + ":" + Second.ToString().PadLeft(2, '0');

                                    String[] lvItemDrive4 = { _totalIdling, _startIdling, _endIdling };
                                    ListViewItem lvItem4 = new ListViewItem(lvItemDrive4);

                                    LV_LongOvrSpd.Items.Add(lvItem4);
                                }


                            }
                            // TRP adds only the day's distance value as given; it has no entries
                            // part.
                            if (split[0] == "TRP")
                            {
                                String[] lvItemDrive = { "일일운행거리", split[1] };
                                ListViewItem lvItem2 = new ListViewItem(lvItemDrive);


                                LV_DrvList.Items.Add(lvItem2);
                            }
                        }




                    }
                    catch
                    {
                    }
                }
                SR.Close();
            }
            catch
            {
                if (SR != null) SR.Close();
            }

        }

        /// <summary>
        /// Column widths follow control widths, so every resize rebuilds them.
        /// </summary>
        private void Form_Day_SizeChanged(object sender, EventArgs e)
        {
            listViewerClear();
        }

        /// <summary>
        /// Shows the tab control's TabIndex property, its tab-order position, in the status bar;
        /// that property does not change when the selected page changes.
        /// </summary>
        private void tabDetail_TabIndexChanged(object sender, EventArgs e)
        {
            stStatus.Text = Convert.ToString(tabDetail.TabIndex);
        }

        /// <summary>
        /// Loads the map, chart and route analysis once per vehicle selection, the first time page
        /// 1 is opened. _blLoadChk then stops reloads on later switches until Lv_List_Click clears
        /// it.
        /// </summary>
        private void tabDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabDetail.SelectedIndex == 1)
            {
                if (_blLoadChk == false)
                {
                    User_LoadGpsInfoSelect(strStartTime, strEndTime);
                    WaitAndHideMapStatus();
                    this.chartView(strStartTime, strEndTime);
                    // The per-view flags are set together because all three views were just
                    // loaded.
                    _blLoadChkDrvDetailMap = true;
                    _blLoadChkDrvDetailChart = true;
                    _blAnalChrCrzDataMatch = true;
                    AnalysisCrzDataMatching();

                    _blLoadChk = true;
                }
            }
        }

        /// <summary>
        /// Blocks the UI thread for 700 ms, then hides the panel that User_LoadGpsInfo shows when
        /// it posts a route. DoEvents lets the form repaint without the panel.
        /// </summary>
        private void WaitAndHideMapStatus()
        {
            System.Threading.Thread.Sleep(700);
                                panelStatus.Visible = false;
                    Application.DoEvents();
        }
        /// <summary>
        /// Turns the rows of dgvLoadDrive into a route string and posts it to a web map page in
        /// WebDrive. It reads column 1 as time, 4 as speed, 5 as rotation, and 7 and 8 as raw
        /// coordinates.
        /// </summary>
        private void User_LoadGpsInfo()
        {
            String Temp = string.Empty;
            int cnt = 0;

            for (int i = 0; i < dgvLoadDrive.Rows.Count; i++)
            {

                

                String _time = dgvLoadDrive[1, i].Value.ToString();
                



                



                String _Speed = dgvLoadDrive[4, i].Value.ToString();
                String _Rotation = dgvLoadDrive[5, i].Value.ToString();
                String _GpsX = dgvLoadDrive[7, i].Value.ToString();
                String _GpsY = dgvLoadDrive[8, i].Value.ToString();

                // Rows where either coordinate is all zeros are skipped.
                if (_GpsX == "000000000" || _GpsY == "000000000")
                {
                }
                else
                {
                    try
                    {
                        // Raw coordinates are divided by one million, so "126635607" becomes
                        // 126.635607. A value that fails to parse leaves both fields empty, but
                        // the row is still added.
                        _GpsX = (double.Parse(_GpsX) / 1000000).ToString();
                        _GpsY = (double.Parse(_GpsY) / 1000000).ToString();
                    }
                    catch (Exception)
                    {
                        _GpsX = "";
                        _GpsY = "";
                    }

                    // Sampling goes by row index and counts skipped rows: with nInterval 5, only
                    // fixed rows among 0, 5, 10 and so on are added. Each point is
                    // time|x|y|speed|rotation followed by two "00.0" fields.
                    if (i % nInterval == 0)
                    {
                        Temp += _time + "|" + _GpsX + "|" + _GpsY + "|" + _Speed + "|" + _Rotation
                              + "|00.0|00.0" + ";";
                        cnt++;

                    }

                }


            }
            Application.DoEvents();
            // With no points Temp is emptied, which leads to the not-found page below.
            if (cnt < 1)
                Temp = "";

            
            // This removes the final ';', so the route is posted as it stands.
            if (Temp.Length > 0)
                Temp = Temp.Substring(0, Temp.Length - 1);

            String strTemp2 = this.strHtpURL.ToString();
            String gotoUrl = "";
            
            String strSendMessage = "";

            // The Course field is a fixed list of three named points, each written name|x|y| and
            // separated by ';'.
            String strCouse = "송현치안센터|126.63560711910965|37.480876222310144|;" + "서흥초등학교사거리|126.64546787107842|37.48047374017996|;" + "서흥 오차로|126.63555085242177|37.48082198850811|";
            if (Temp.Length > 0) 
            {
                string _strSendUrl = string.Empty;

                // With the trailing ';' gone, the split count equals the number of points, so
                // routes of one or two points go to the single-point map page and longer routes go
                // to strHtpURL.
                if (Temp.Split(new Char[] { ';' }).Length <= 2)
                {
                    _strSendUrl = "http://203.0.113.10:8080/map/index_v3_point.jsp";
                    if (strCouse == "")
                        strCouse = "송현치안센터|126.63560711910965|37.480876222310144|;" + "서흥초등학교사거리|126.64546787107842|37.48047374017996|;" + "서흥 오차로|126.63555085242177|37.48082198850811|";
                    strSendMessage = string.Format("message={0}&Course={1}", Temp, strCouse);
                    Byte[] strSendMessage2 = System.Text.Encoding.UTF8.GetBytes(strSendMessage);
                    // The body is form-encoded text in UTF-8 sent as a POST. The status panel
                    // stays visible until WaitAndHideMapStatus hides it.
                    WebDrive.Navigate(_strSendUrl, null, strSendMessage2, "Content-Type: application/x-www-form-urlencoded");
                    panelStatus.Visible = true;
                }
                else
                {
                    _strSendUrl = strHtpURL;
                    strSendMessage = string.Format("message={0}&Course={1}", Temp, strCouse);
                    Byte[] strSendMessage2 = System.Text.Encoding.UTF8.GetBytes(strSendMessage); 
                    // strTemp2 holds the value of strHtpURL taken above, so this posts to the same
                    // address as _strSendUrl.
                    WebDrive.Navigate(strTemp2, null, strSendMessage2, "Content-Type: application/x-www-form-urlencoded");
                    panelStatus.Visible = true;
                }
            }
            else
            {
                // With no usable points, a static not-found page is shown and nothing is posted.
                WebDrive.Navigate("http://www.maker.example/map/notfoundgps.html"); 
            }
        }

    }
}
