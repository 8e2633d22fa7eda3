/*
 * Loads one day's fixed-width drive log into the dgvLoadDrive grid, then shows a chosen time span
 * from that grid either as a route posted to a web map page or as speed and RPM series on a
 * TeeChart with a cursor readout. The grid's DataTable is the shared source: MapDataLoad has to
 * bind it before User_LoadGpsInfoSelect or chartView can filter it by the six-digit RTime text
 * column. Each detail tab loads at most once while its flag stays set. Named places live in
 * location.cuz under the Conf folder. Saving appends a line there, and double-clicks remove list
 * items and mark a rewrite as pending. CruzeDelete writes the list back, including when the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using MySql.Data;
using MySql.Data.MySqlClient;


using Steema.TeeChart;
using Steema.TeeChart.Export;
using Steema.TeeChart.Styles;
using Steema.TeeChart.Drawing;
using Steema.TeeChart.Tools;

namespace thermograph
{
    public partial class Form_Day : Form
    {
    
        /// <summary>
        /// Adds grid columns named "0" to "12", using the first 13 labels of the slash list as
        /// header text. The fourteenth label, RTime, and the empty entry after the final slash are
        /// not added here.
        /// </summary>
        private void MdiDBColumInit()
        {
            //년월일/운행시간/TRIP/ODOMETER/SPEED/RPM/BRAKE IO/GPS_X/GPS_Y/ANGLE/ACC X/ACC Y/ERR/RTime/
            string columns = string.Empty;
            columns = "년월일/운행시간/TRIP/ODOMETER/SPEED/RPM/BRAKE IO/GPS_X/GPS_Y/ANGLE/ACC X/ACC Y/ERR/RTime/";
            string[] colum = columns.Split('/');
            for (int i = 0; i < 13; i++)
            {
                dgvLoadDrive.Columns.Add(Convert.ToString(i), colum[i].ToString());
            }
        }


        //드라이버가 사용한 gps 데이터 로딩
        private void MapDataLoad(string _strDay, string _strName)
        {
            string date = string.Empty;
            string dtime = string.Empty;
            string Speed = string.Empty;
            string RPM = string.Empty;
            string xpost = string.Empty;
            string ypost = string.Empty;                        
           
            // Returns while either label still holds exactly its placeholder text. lb_DrvDay is
            // only checked here, because the day used in the path comes from _strDay.
            if (lb_DrvDay.Text == "운 행 일") return;
            if (lb_FileName.Text == "파 일 명") return;


            string DrvDay = _strDay.ToString();
            string FileName = lb_FileName.Text;                         
            string DebugPath = Application.StartupPath;                       

            string file = string.Empty;
            // The path is the DATA folder beside the startup folder, then the day folder, then the
            // file name, as in ...\DATA\<day>\<name>.
            DebugPath = DebugPath + "\\..\\DATA\\" + DrvDay + "\\" + _strName.ToString();                        
            
            

            // Columns are added without a type, so every column holds strings. The RTime filters
            // later compare text, which orders correctly because RTime is always six characters.
            DataTable dtable = new DataTable();
            string columns = "년월일/운행시간/TRIP/ODOMETER/SPEED/RPM/BRAKE IO/GPS_X/GPS_Y/ANGLE/ACC X/ACC Y/ERR/RTime";
            string[] colum = columns.Split('/');
            for (int i = 0; i < colum.Length; i++)
            {
                dtable.Columns.Add(colum[i].ToString());
            }

            DataRow dr = null;
            dr = dtable.NewRow();

            
           
            //시작 줄을 읽고
            StreamReader SR = null;
            try
            {
                // The whole read sits in one try. A line too short for a record is skipped; on a
                // missing file or another failure the catch closes the file and binds the rows read
                // so far, so the grid never keeps the previous vehicle's rows.
                SR = new StreamReader(DebugPath, System.Text.Encoding.Default);
                SR.BaseStream.Seek(0, SeekOrigin.Begin);
                // The first line is read and discarded as a header, so data starts on the second
                // line.
                file = SR.ReadLine();	//첫줄 읽기
                //주행정보 카운트 셋팅
                while (!SR.EndOfStream)
                {
                    file = SR.ReadLine();
                    if (file.Length < 72) continue;
                    
                    //Data Table 생성		차트 생성
                    dr = dtable.NewRow();
                    
                    // Each data line is fixed-width and cut by offset: date at 0-5, clock at 6-11,
                    // trip at 14-17, odometer at 18-24, speed at 25-27, RPM at 28-31, brake at 32,
                    // GPS X at 37-45, GPS Y at 46-54, angle at 55-57, the two ACC fields at 58-63
                    // and 64-69, error at 70-71. A line shorter than 72 characters was skipped above.
                    dr["년월일"] = file.Substring(0, 6);
                    // For clock characters 093015 this stores 09:30:15, and RTime below stores
                    // 093015.
                    dr["운행시간"] = file.Substring(6, 2) + ':' + file.Substring(8, 2) + ':' + file.Substring(10, 2);
                    dr["TRIP"] = file.Substring(14, 4);
                    dr["ODOMETER"] = file.Substring(18, 7);
                    dr["SPEED"] = file.Substring(25, 3);
                    dr["RPM"] = file.Substring(28, 4);
                    dr["BRAKE IO"] = file.Substring(32, 1);
                    dr["GPS_X"] = file.Substring(37, 9);
                    dr["GPS_Y"] = file.Substring(46, 9);
                    dr["ANGLE"] = file.Substring(55, 3);
                    dr["ACC X"] = file.Substring(58, 6);
                    dr["ACC Y"] = file.Substring(64, 6);
                    dr["ERR"] = file.Substring(70, 2);
                    dr["RTime"] = file.Substring(6, 2)+file.Substring(8, 2)+file.Substring(10, 2);
                    dtable.Rows.Add(dr);				
                }
                
                SR.Close();
                // Binding replaces whatever table the grid held. User_LoadGpsInfoSelect and
                // chartView read this table back through DataSource.
                dgvLoadDrive.DataSource = dtable;
            }
            catch
            {
                if (SR != null) SR.Close();
                dgvLoadDrive.DataSource = dtable;
            }
        }

            

        
        private void splitContainer3_Panel1_Paint(object sender, PaintEventArgs e)
        {

           
        }
 

        //[[[[[[[[ 운행일 우측 LISTVIEW STATUSBAR 구간 MOUSE 이벤트 ]]]]]]]]]
        private void Lv_ListDetail_MouseClick(object sender, MouseEventArgs e)
        {
            string _strStartTime = string.Empty;
            string _strEndTime = string.Empty;

            // With several rows selected, the last row's first two subitems win. With none
            // selected, both times stay empty and the method returns.
            foreach (ListViewItem lvi in Lv_ListDetail.SelectedItems)
            {
                _strStartTime = lvi.SubItems[0].Text;
                _strEndTime = lvi.SubItems[1].Text;
            } 
            if(_strStartTime.Length<1 && _strEndTime.Length<1)	return;

            // DoEvents lets queued window messages be processed before the possibly slow load
            // below.
            Application.DoEvents();

            // Only the active detail tab is refreshed: index 1 redraws the chart and index 0
            // reposts the map. Other tabs ignore the click.
            if( 1 == tabDriveDetail.SelectedIndex ) chartView(_strStartTime, _strEndTime);
            if (tabDriveDetail.SelectedIndex == 0)
            {
                User_LoadGpsInfoSelect(_strStartTime, _strEndTime);
                WaitAndHideMapStatus();
            }
        }

        //지도 데이터 로딩
        private void User_LoadGpsInfoSelect(string _strStartTime, string _strEndTime)
        {
            // Returns only when both times are shorter than three characters.
            if (_strStartTime.Length < 3 && _strEndTime.Length < 3) return;
            int SpanIndex = 10;
            // The spacing comes from the hour digits of the strStartTime and strEndTime fields,
            // not the parameters. Fields 09:10:00 and 12:30:00 give a span of 3, so SpanIndex is
            // 15. A span under 2 gives 10, and a span over 4 gives 20.
            int Spany = int.Parse(strEndTime.Substring(0, 2)) - int.Parse(strStartTime.Substring(0, 2));
            if (Spany < 2) SpanIndex = 10;
            else if (Spany >= 2 && Spany <= 4) SpanIndex = 15;
            else SpanIndex = 20;
            string StartCourse = string.Empty;         
            bool ynperiod = false;

            // The table comes from MapDataLoad. A null value means nothing has been bound yet.
            DataTable data = (DataTable)dgvLoadDrive.DataSource;
            if (data == null)
                return;          


            string StartTime = _strStartTime.Replace(":", "");
            string EndTime = _strEndTime.Replace(":", "");
            string filter;
            string Course = string.Empty;

            // Text comparison on six-digit RTime values, with both ends inclusive: 09:00:00 to
            // 09:30:00 selects '090000' through '093000'.
            filter = "RTime >= '" + StartTime + "' And RTime <= '" + EndTime + "'";
            
            DataRow[] dr1 = data.Select(filter);
            // A span that matches a single row produces no route.
            if (dr1.Length > 1)
            {
                // lastime starts at midnight of the first row's date, because only the yyMMdd
                // column is parsed here.
                DateTime lastime=DateTime.ParseExact(dr1[0]["년월일"].ToString(), "yyMMdd", System.Globalization.CultureInfo.CurrentCulture);                                
                for (int i = 0; i < dr1.Length; i++)
                {
                    DateTime curtime = DateTime.Today;
                    try
                    {
                        //주행 데이터 셋팅                            
                        curtime = DateTime.ParseExact((dr1[i]["년월일"].ToString() + dr1[i]["RTime"].ToString().Substring(0, 6)), "yyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
                        string dtime = AnalysisUENC.Str2Time(dr1[i]["RTime"].ToString().Substring(0, 6));
                        // A row counts as a fix only when both coordinate strings are at least
                        // nine characters long and neither is the all-zero text.
                        if ((dr1[i]["GPS_Y"].ToString().Length >= 9 && dr1[i]["GPS_X"].ToString().Length >= 9) && (dr1[i]["GPS_Y"].ToString() != "000000000") && (dr1[i]["GPS_X"].ToString() != "000000000"))
                        {
                            string gTime = dr1[i]["RTime"].ToString();
                            gTime = gTime.Substring(0, 2) + ":" + gTime.Substring(2, 2) + ":" + gTime.Substring(4, 2);
                            string gpx = dr1[i]["GPS_X"].ToString();
                            string gpy = dr1[i]["GPS_Y"].ToString();
                            string spd = dr1[i]["SPEED"].ToString();
                            string rpm = dr1[i]["RPM"].ToString();

                            try
                            {
                                // Coordinates are stored scaled by a million, so 126635607 becomes
                                // 126.635607, written with the current culture's decimal
                                // separator. A parse failure empties both coordinates.
                                gpx = ((double.Parse(gpx)) / 1000000).ToString();
                                gpy = ((double.Parse(gpy)) / 1000000).ToString();
                            }
                            catch (Exception) { gpx = ""; gpy = ""; }
                            

                            // The first fixed row becomes the start point, even if its coordinates
                            // failed to parse and are empty.
                            if (ynperiod == false)
                            {//Start
                                // Each point is time|x|y|speed km|rpm rpm|+000.0|000.0 followed by
                                // ';'.
                                StartCourse = gTime + "|" + gpx + "|" + gpy + "|" + spd + "km|" + rpm + "rpm|+000.0|000.0;";
                                ynperiod = true;
                            }


                            string cbpass = string.Empty;
                            // Measures the gap to the previous fixed row; more than 10 seconds
                            // sets cbpass to "/". lastime is updated only on fixed rows.
                            TimeSpan passTime = curtime - lastime;
                            if (passTime.TotalSeconds > 10d) 
                            {
                                cbpass = "/";
                            }
                            lastime = curtime;


                            if (gpx.Trim().Length > 0)
                            {
                                // i counts every matching row, fixed or not. With SpanIndex 15,
                                // only rows 0, 15, 30 and so on can become points, and only if
                                // they have a fix and parsed coordinates.
                                if ((i % SpanIndex) == 0)
                                {
                                    Course = Course + gTime + "|" + gpx + "|" + gpy + "|" + spd + "km|"+rpm+"rpm|+000.0|000.0;";
                                }
                            }

                            // The row whose RTime equals the end time closes the route with ';/'.
                            // If its index is also a multiple of SpanIndex, that point is appended
                            // twice.
                            if (EndTime == dr1[i]["RTime"].ToString())
                            {
                                Course = Course + gTime + "|" + gpx + "|" + gpy + "|" + spd + "km|" + rpm + "rpm|+000.0|000.0;/";
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception text is kept only in a local, and the row is skipped.
                        string msg = ex.ToString();
                    }
                }
            }            

            // With no route points, a fixed page is shown instead of posting anything.
            if (Course.Length < 1)
            {
                WebDrive.Navigate("http://drivelog.example/manualyr/nonmap.html");
            }
            else
            {            
                // The trailing "/" (there is none when the end-time row has no fix or no record)
                // is stripped and the start point put in front. The closing ';' becomes the last
                // character, and the post below removes it.
                Course = StartCourse + Course.TrimEnd('/');


                string tmphtpURL = strHtpURL;
                String post_data = "";
                // A fixed list of three entries, each name|number|number|, separated by ';', is
                // sent as the Course form field.
                String gpsInfo2 = "송현치안센터|126.63560711910965|37.480876222310144|;서흥초등학교사거리|126.64546787107842|37.48047374017996|;서흥오차로|126.63555085242177|37.48082198850811|;";
                //데이터가 있을경우
                
                if (Course.Length > 0)
                {                                                        
                    // Substring drops the final ';', so the posted route ends on the last point's
                    // fields.
                    post_data = string.Format("message={0}&Course={1}", Course.Substring(0, (Course.Length - 1)), gpsInfo2);                    
                    byte[] bytes = Encoding.UTF8.GetBytes(post_data);
                    WebDrive.Navigate(tmphtpURL, null, bytes, "Content-Type: application/x-www-form-urlencoded");
                    // panelStatus is left visible here. Both callers run WaitAndHideMapStatus
                    // right after this method.
                    panelStatus.Visible = true;
                }
                else //gps공백
                {
                    WebDrive.Navigate("Http://map.daum.net");
                }
                Application.DoEvents();                               
            }
        }


        #region BACKGROUND WORKER //Background Worker
        private void bkResearch_Process(BackgroundWorker bkRWork)
        {          

        }
        private void bkResearchWork_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on the worker thread and hands the worker itself to bkResearch_Process.
            this.bkResearch_Process(this.bkResearchWork);
        }

        private void bkResearchWork_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void bkResearchWork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }	
        #endregion


        //지도,chart탭 changed event
        private void tabDriveDetail_SelectedIndexChanged(object sender, EventArgs e)
        {
            //[[[[[[[TAP Driver DETAIL]]]]]]]				
            if (tabDriveDetail.SelectedIndex == 0)
            {
                // Each tab loads once per flag. While a flag is true, switching back does not
                // reload; a new selection reaches the map or chart only through
                // Lv_ListDetail_MouseClick.
                if (!_blLoadChkDrvDetailMap)
                {
                    // Uses the strStartTime and strEndTime fields rather than a row picked from
                    // the list.
                    User_LoadGpsInfoSelect(strStartTime, strEndTime);
                    WaitAndHideMapStatus();

                    _blLoadChkDrvDetailMap = true;
                }
            }
            if (tabDriveDetail.SelectedIndex == 1)
            {
                if (!_blLoadChkDrvDetailChart)
                {
                    chartView(strStartTime, strEndTime);
                    _blLoadChkDrvDetailChart = true;
                }
            }
            if (tabDriveDetail.SelectedIndex == 2)
            {
                if (!_blAnalChrCrzDataMatch)
                {
                    // Tab 2 runs AnalysisCrzDataMatching once, under its own flag.
                    AnalysisCrzDataMatching();
                    _blAnalChrCrzDataMatch = true;
                }
            }
        }


        public void ClearData()
        {
            
        }

        
        //차트 데이터 로딩
        private void chartView(string _strStartTime, string _strEndTime)
        {
            // Both series are emptied first. A missing table or an unmatched span therefore leaves
            // a blank chart, and the track bar range stays unchanged.
            tChart1[0].Clear();
            tChart1[1].Clear();
            
            
            DataTable data = (DataTable)dgvLoadDrive.DataSource;
           
            if (data == null)
                return;

            string StartTime = _strStartTime.Replace(":", "");
            string EndTime = _strEndTime.Replace(":", "");
            string strf = "RTime >= '" + StartTime + "' And RTime <= '" + EndTime + "'";
            DataRow[] dr1 = data.Select(strf);

            
            if (dr1.Length > 0)
            {
                // With chkAllData checked, the whole day is plotted on a 10-second grid whatever
                // the span. The span only has to match at least one row.
                if (chkAllData.Checked)
                {
                    DateTime dt = DateTime.Today;
                    // 8640 steps of 10 seconds cover 86400 seconds. Labels run from 00:00:10 to
                    // the next midnight, which is shown as 00:00:00.
                    for (int i = 0; i < 8640; i++)
                    {
                        DateTime datetime = DateTime.Today;
                        dt = dt.AddSeconds(10);
                        string timeValue = dt.ToString("HH:mm:ss").ToString();
                        // RTime values are six digits (HHmmss).
                        string Rtime = dt.ToString("HHmmss").ToString();
                        
                        // This is an exact text match, and each step scans the whole table. A row
                        // is plotted only if its seconds fall on the 10-second grid; any other
                        // step gets zero speed and zero RPM.
                        DataRow[] dr11 = data.Select("RTime = '" + Rtime + "'");
                        if (dr11.Length == 0)
                        {
                            tChart1[0].Add(0, timeValue);
                            tChart1[1].Add(0, timeValue);
                        }
                        else
                        {
                            // When several rows share an RTime, the first match is used.
                            tChart1[0].Add(int.Parse(dr11[0]["SPEED"].ToString()), timeValue);
                            tChart1[1].Add(double.Parse(dr11[0]["RPM"].ToString()), timeValue);
                        }
                        
                    }
                }
                else
                {
                    for (int i = 0; i < dr1.Length; i++)
                    {
                        DateTime datetime = DateTime.Today;
                        try
                        {                            
                            // A parse failure in the date, time, speed or RPM drops that row from
                            // both series.
                            string RTime = dr1[i]["RTime"].ToString().Replace(":", "");
                            datetime = DateTime.ParseExact((dr1[i]["년월일"].ToString() + RTime.Substring(0, 6)), "yyMMddHHmmss", System.Globalization.CultureInfo.CurrentCulture);
                            string dtime = AnalysisUENC.Str2Time(dr1[i]["RTime"].ToString().Substring(0, 6));                            
                            tChart1[0].Add(int.Parse(dr1[i]["SPEED"].ToString()), dtime);
                            tChart1[1].Add(double.Parse(dr1[i]["RPM"].ToString()), dtime);                           
                        }
                        catch { }
                    }
                }
                // The track bar spans chart pages 1 to Page.Count. Both scroll handlers below copy
                // its value into Page.Current.
                trackChart.Minimum = 1;
                trackChart.Maximum = tChart1.Page.Count;                
                // The export bitmap size is fixed at 1440 by 295 pixels.
                tChart1.Export.Image.Bitmap.Height = 295;
                tChart1.Export.Image.Bitmap.Width = 1440;
            }
        }

        private void tChart1_Click(object sender, EventArgs e)
        {

        }


        // tChart1 커서 변경 이벤트
        private void tChart1_CursorChanged(object sender, EventArgs e)
        {
        }

        private void tChart1_AfterDraw(object sender, Steema.TeeChart.Drawing.Graphics3D g)
        {
            // xval is the cursor's X value, stored by cursorTool2_Change. The markers are redrawn
            // after every chart paint.
            int x = tChart1.Axes.Bottom.CalcXPosValue(xval);
            g.Brush.Visible = true;
            g.Brush.Solid = true;
            for (int i = 0; i < tChart1.Series.Count; i++)
            {
                if (tChart1.Series[i] as Custom != null)
                {
                    // Each series is interpolated at xval and converted to pixels on that series'
                    // own vertical axis, so speed and RPM use their own scales. The 8-pixel circle
                    // is centred on x and y.
                    int y = tChart1.Series[i].GetVertAxis.CalcYPosValue(InterpolateLineSeries(tChart1.Series[i] as Steema.TeeChart.Styles.Custom, xval));
                    g.Brush.Color = tChart1.Series[i].Color;
                    g.Ellipse(new Rectangle(x - 4, y - 4, 8, 8));
                }
            }
        }


        private void tChart1_Scroll(object sender, EventArgs e)
        {
            // Scrolling either the chart or the track bar moves to the page number held by
            // trackChart.
            tChart1.Page.Current = trackChart.Value;
        }

        private void tChart1_ClickAxis(object sender, MouseEventArgs e)
        {

        }		
 

		private void cursorTool1_GetAxisRect(object sender, CursorGetAxisRectEventArgs e)
		{
			
		}

		private void trackChart_Scroll(object sender, EventArgs e)
		{
			tChart1.Page.Current = trackChart.Value;
		}
	
		private void cursorTool1_Change(object sender, CursorChangeEventArgs e)
		{
			
		}

		private void tChart1_MouseMove(object sender, MouseEventArgs e)
		{

		}		
		
		private void cursorTool2_Change(object sender, CursorChangeEventArgs e)
		{
			
				// xval is stored for tChart1_AfterDraw and is assigned the same value again below.
				xval = e.XValue;
				String carno = String.Empty;
				// The car number prefix is added only when StrCarName is non-empty.
				if (StrCarName.Length > 0) carno = "차량번호 : " + StrCarName.ToString()+"        ";
				
				String speedval = "";
				String rpmval = "";
				
				String showdata = "";
				
				xval = e.XValue;				
                ((TextShape)tChart1.Header).Text = "";
                
				 // Series 0 is read as speed and series 1 as RPM. The "000" and "0000" formats
				 // round and pad, so 62.4 shows as 062km/h and 1480.6 as 1481rpm.
				 if (tChart1.Series.Count > 0)
				{				
                    //속도
                    speedval = InterpolateLineSeries(tChart1.Series[0] as Steema.TeeChart.Styles.Custom, e.XValue).ToString("000") + "km/h" + "  ";                    
                    rpmval = InterpolateLineSeries(tChart1.Series[1] as Steema.TeeChart.Styles.Custom, e.XValue).ToString("0000") + "rpm" ;
                    
                    showdata = showdata + "속도 : " + speedval.ToString();
                    showdata = showdata + "    RPM : " + rpmval.ToString();
                    ((TextShape)tChart1.Header).Text = carno + showdata;
                    
				 }				
		}


		#region [[[[[[ Form Method ]]]]]]
		private void Form_Day_Activated(object sender, EventArgs e)
		{
			// Activation selects this form's page in tabCtrl and shows tabCtrl if it was hidden.
			this.tabCtrl.SelectedTab = this.tabPag;

			if( !tabCtrl.Visible ){ tabCtrl.Visible = true; }

		}

		private void Form_Day_FormClosing(object sender, FormClosingEventArgs e)
		{
            // Pending place deletions are written to location.cuz before the form goes away.
            CruzeDelete();

			// ParentForm must be a Form_Parent, or the cast throws.
			Form_Parent referForm = (Form_Parent)this.ParentForm;
			referForm.User_DeleteTabWindows();

			this.tabPag.Dispose();

			// tabCtrl is hidden once it has no child controls left.
			if( !tabCtrl.HasChildren ){ this.tabCtrl.Visible = false; }
		}

        private void Form_Day_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.Dispose();
		}
		#endregion



        private void Lv_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }        

        private void dgvLoadDrive_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
           
        }

      
      
        //dgLoadDrive 데이터그리드 선택
        private void dgvLoadDrive_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            string _date = string.Empty;
            string _time = string.Empty;
            string _speed = string.Empty;
            string _rpm = string.Empty;
            string _gpx = string.Empty;
            string _gpy = string.Empty;
            string _angle = string.Empty;

            int _index = 0;

            // Only a left double-click on a data row reads values. Otherwise every string stays
            // empty, the coordinate parse below empties them again, and the empty time ends the
            // method at the length check.
            if (e.Button.Equals(MouseButtons.Left))
            {
                if (e.RowIndex < 0)
                {
                    return;
                }
                _index = e.RowIndex;
                // _date takes column 0, the date, and _time takes column 1, the clock time.
                // _time is what goes into the point below.
                _date = dgvLoadDrive.Rows[_index].Cells[0].Value.ToString();
                _time = dgvLoadDrive.Rows[_index].Cells[1].Value.ToString();
                _speed = dgvLoadDrive.Rows[_index].Cells[4].Value.ToString();
                _rpm = dgvLoadDrive.Rows[_index].Cells[5].Value.ToString();
                _gpx = dgvLoadDrive.Rows[_index].Cells[7].Value.ToString();
                _gpy = dgvLoadDrive.Rows[_index].Cells[8].Value.ToString();

            }

            // An all-zero coordinate only shows an error box, and nothing is posted.
            if(_gpx=="000000000")
            {
                MessageBox.Show("GPS 좌표가 한국해 영역이 아닙니다.", "에러", MessageBoxButtons.OK, MessageBoxIcon.Error);                                       
            }
            else if(_gpy=="000000000")
            {                        
                MessageBox.Show("GPS 좌표가 한국해 영역이 아닙니다.", "에러", MessageBoxButtons.OK, MessageBoxIcon.Error);                                       
            }
            else
            {    

                try
                {
                    // Scaled the same way as in User_LoadGpsInfoSelect. A parse failure empties
                    // both coordinates.
                    _gpx = ((double.Parse(_gpx)) / 1000000).ToString();
                    _gpy = ((double.Parse(_gpy)) / 1000000).ToString();
                }
                catch { _gpx = ""; _gpy = ""; }

                // _time is HH:mm:ss, which is 8 characters; shorter values stop here.
                if (_time.Length < 6) return;
                String cou;
                // One point in the route format, except that speed and RPM carry no unit suffix
                // and the last two fields are 00.0.
                cou = _time + "|" + _gpx + "|" + _gpy + "|" + _speed + "|" + _rpm + "|00.0|00.0;";
                
                String Course = string.Empty;
                Course = Course + cou;

                if (Course.Length < 1)
                {
                    WebDrive.Navigate("http://vms.drivelog.example/manualcd/nonmap.html");
                }
                else
                {
                    string tmphtpURL = strHtpURL1;
                    // Dropping the trailing ';' leaves one point with no separator.
                    Course = Course.Substring(0, (Course.Length - 1));
                    string post_data = "";                    
                    String gpsInfo2 = "송현치안센터|126.63560711910965|37.480876222310144|;서흥초등학교사거리|126.64546787107842|37.48047374017996|;서흥 오차로|126.63555085242177|37.48082198850811|";

                    //데이터가 있을경우
                    if (Course.Length > 0)
                    {
                        //경로점갯수 체크
                        string[] Carr = Course.Split(';');
                        string maphtpURL = string.Empty;

                        // A single point splits into one element, so this branch posts to the
                        // point page. The other branch posts to tmphtpURL.
                        if (Carr.Length <= 2)
                        {
                            maphtpURL = "http://203.0.113.10:8080/map/index_v3_point.jsp";
                            if (gpsInfo2 == "") gpsInfo2 = "송현치안센터|126.63560711910965|37.480876222310144|;서흥초등학교사거리|126.64546787107842|37.48047374017996|;서흥 오차로|126.63555085242177|37.48082198850811|";

                            // Course has already lost its ';' and is posted as it stands.
                            post_data = string.Format("message={0}&Course={1}", Course, gpsInfo2);
                            byte[] bytes = Encoding.UTF8.GetBytes(post_data);
                            WebDrive.Navigate(maphtpURL, null, bytes, "Content-Type: application/x-www-form-urlencoded");
                            panelStatus.Visible = true;
                        }
                        else
                        {
                            maphtpURL = strHtpURL;
                            post_data = String.Format("message={0}&Course={1}", Course, gpsInfo2);
                            byte[] bytes = Encoding.UTF8.GetBytes(post_data);
                            WebDrive.Navigate(tmphtpURL, null, bytes, "Content-Type: application/x-www-form-urlencoded");
                            panelStatus.Visible = true;
                        }
                    }
                    else //gps공백
                    {
                        WebDrive.Navigate("http://www.drivelog.example/map/notfoundgps.html");
                    }

                    //도곽 선택시 경로확인 탭으로 이동
                    tabDetail.SelectedIndex = 1;
                    // Setting the index to 0 raises SelectedIndexChanged if the index actually
                    // changes. If the map flag is still false, that reloads the span route over
                    // this point.
                    tabDriveDetail.SelectedIndex = 0;

                    // The sleep blocks the UI thread for 800 ms before the status panel is hidden.
                    Thread.Sleep(800);
                    panelStatus.Visible = false;
                    Application.DoEvents();
                    Course = null;
                    cou = null;
                }

            }
		}

        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            
        }		

        #region 경로 관리
        private void Btn_T3_Del_Click(object sender, EventArgs e)
        {
            CruzeDelete();
        }

        private void Btn_T3_Save_Click(object sender, EventArgs e)
        {

            // Splitting on single spaces leaves empty entries for runs of spaces, and the loops
            // below drop them.
            string[] strAddSelect = tbName.Text.Split(' ');
            string str05 = "";
            string joinedName = "";
            string filename ="";
            string[] file;
            bool ynsub = false;
            //웹브라우져에서 추가 버튼 누를시 위치부분에 값 입력후 하단 위치명칭(REV001 등) 입력후 위치저장 명령
            if (tbName.Text.Length < 6)
            {
                MessageBox.Show("명칭이 너무 작습니다. \r\n\r\n6자 이상 사용하세요.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                // A leading space only rebuilds the name with single spaces, so "  ABC  DEF"
                // becomes "ABC DEF". Nothing is saved, and save has to be pressed again.
                if (tbName.Text.Substring(0, 1) == " ")
                {
                    MessageBox.Show("공란으로 명칭을 시작할 수 없습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    for (int a = 0; a < strAddSelect.Length; a++)
                    {
                        str05 = strAddSelect[a].ToString();
                        if (str05.Length == 0) { }
                        else
                        {
                            joinedName = joinedName + strAddSelect[a].ToString() + " ";
                        }
                    }
                    // If the name is all spaces, joinedName is empty and Substring(0, -1) throws.
                    tbName.Text = joinedName.Substring(0, (joinedName.Length - 1));
                }
                else
                {
                    // Both coordinate boxes need at least five characters.
                    if (tbGPSX.Text.Length < 5 || tbGPSY.Text.Length < 5)
                    {
                        MessageBox.Show("위치좌표가 반영되지 않았습니다.", "오류", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        for (int a = 0; a < strAddSelect.Length; a++)
                        {
                            str05 = strAddSelect[a].ToString();
                            if (str05.Length == 0) { }
                            else
                            {
                                joinedName = joinedName + strAddSelect[a].ToString() + " ";
                            }
                        }
                        // The saved name is normalised the same way, so "ABC  DEF" is stored as
                        // "ABC DEF". The first character is not a space here, so the joined name
                        // is never empty.
                        tbName.Text = joinedName.Substring(0, (joinedName.Length - 1));


                        string strfilename = Application.StartupPath;
                        strfilename += "\\..\\Conf\\";
                        DirectoryInfo di = new DirectoryInfo(strfilename);
                        // Directory.GetFiles throws if the Conf folder does not exist.
                        string[] fileEntries = Directory.GetFiles(strfilename.ToString());
                        for (int i = 0; i < fileEntries.Length; i++)
                        {
                            file = fileEntries[i].Split('\\', '/');
                            // The places file is found by its exact file name, location.cuz, in
                            // the ..\Conf folder. If it is missing, the StreamWriter below
                            // creates it.
                            if (file[file.Length - 1] == "location.cuz")
                            {
                                filename = fileEntries[i].ToString();
                                str05 = filename;

                                StreamReader SR = new StreamReader(filename.ToString(), System.Text.Encoding.Default);
                                SR.BaseStream.Seek(0, SeekOrigin.Begin);
                                while (SR.Peek() > -1)
                                {
                                    str05 = SR.ReadLine();
                                    // Lines under 10 characters are ignored. Otherwise the first
                                    // ';' field is the stored name, and it is compared exactly and
                                    // case-sensitively.
                                    if (str05.Length < 10) { }
                                    else
                                    {
                                        strAddSelect = str05.Split(';');
                                        if (tbName.Text == strAddSelect[0])
                                        {
                                            ynsub = true;
                                        }
                                    }
                                }
                                SR.Close();
                            }
                        }

                        if (ynsub)
                        {
                            ynsub = false;
                            MessageBox.Show("리스트에 동일한 명칭이 존재하여 저장할 수 없습니다.", "에러", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Opens in append mode and writes one line, name;x;y;, with a trailing
                            // ';'. It uses the system default encoding, which the readers also
                            // use.
                            StreamWriter SW = new StreamWriter(strfilename + "location.cuz", true, System.Text.Encoding.Default);
                            String StrList = tbName.Text + ";";
                            StrList = StrList + tbGPSX.Text + ";";
                            StrList = StrList + tbGPSY.Text + ";";
                            SW.WriteLine(StrList.ToString());
                            SW.Close();
                            StrList = null;

                            // Both lists are cleared here because LoadingLocation only appends.
                            LV_CouseAddList.Items.Clear();
                            LV_CruzDB.Items.Clear();
                            LoadingLocation();
                        }
                        str05 = null;
                    }
                }
            }
        }

        /// <summary>
        /// Fills LV_CouseAddList and LV_CruzDB from location.cuz without clearing them first. Each
        /// line of 10 or more characters is split on ';'. The trailing ';' yields an empty fourth
        /// subitem, so "ABC DEF;1.23;4.56;" gives ABC DEF, 1.23, 4.56 and an empty string.
        /// </summary>
        private void LoadingLocation()
        {
            string strfilename = Application.StartupPath;
            strfilename += "\\..\\Conf\\";
            DirectoryInfo di = new DirectoryInfo(strfilename);
            string[] fileEntries = Directory.GetFiles(strfilename.ToString());
            string line, filename;
            string[] strAddSelect, file;
            for (int i = 0; i < fileEntries.Length; i++)
            {
                file = fileEntries[i].Split('\\', '/');
                if (file[file.Length - 1] == "location.cuz")
                {
                    filename = fileEntries[i].ToString();

                    StreamReader SR = new StreamReader(filename.ToString(), System.Text.Encoding.Default);
                    SR.BaseStream.Seek(0, SeekOrigin.Begin);
                    while (SR.Peek() > -1)
                    {
                        line = SR.ReadLine();
                        if (line.Length < 10) { }
                        else
                        {
                            strAddSelect = line.Split(';');
                            ListViewItem itm = new ListViewItem(strAddSelect);
                            LV_CouseAddList.Items.Add(itm);

                            ListViewItem itms = new ListViewItem(strAddSelect);
                            LV_CruzDB.Items.Add(itms);
                        }
                    }
                    SR.Close();
                }
                else { }
            }
        }

        private void Btn_T3_Add_Click(object sender, EventArgs e)
        {
            // If all three boxes hold text, they are cleared before reading. Otherwise their text
            // stays unless an element below overwrites it.
            if (tbName.Text.Length > 0 && tbGPSX.Text.Length > 0 && tbGPSY.Text.Length > 0) { tbName.Text = tbGPSX.Text = tbGPSY.Text = ""; }
            else { }
            HtmlElementCollection elements = webBrowser1.Document.All;
            foreach (HtmlElement element in elements)
            {
                if (element.Id != null)
                {
                    // The value of element TextX goes into tbGPSY, and the value of TextY goes
                    // into tbGPSX. Elements with other ids are ignored.
                    if (element.Id == "TextX") tbGPSY.Text = element.GetAttribute("value").ToString();
                    if (element.Id == "TextY") tbGPSX.Text = (element.GetAttribute("value").ToString());

                }
            }
        }

        private void LV_CouseAddList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            //추가된 경로 삭제모드
            string placeName = "";
            foreach (ListViewItem lvi in LV_CouseAddList.SelectedItems)
            {
                tbName.Text = placeName = lvi.SubItems[0].Text;
                tbGPSX.Text = lvi.SubItems[1].Text;
                tbGPSY.Text = lvi.SubItems[2].Text;
            }
            // With nothing selected, placeName is empty and the Yes branch throws on SelectedItems[0].
            if (MessageBox.Show("'" + placeName.ToString() + "' 를 삭제하시겠습니까?", "경로삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                // Removal only touches the list. The file is rewritten by CruzeDelete when
                // Btn_T3_Del is clicked or the form closes.
                Btn_T3_Del.Show();
                _blDeletePending = true;

                int Index = LV_CouseAddList.SelectedItems[0].Index;
                LV_CouseAddList.Items[Index].Remove();
            }
        }

        /// <summary>
        /// Runs only while a deletion is pending and clears the flag first, so a second call does
        /// nothing until another removal. It overwrites location.cuz with the first three subitems
        /// of every LV_CouseAddList item. If no file of that exact name is in Conf, nothing is
        /// written.
        /// </summary>
        private void CruzeDelete()
        {
            if (_blDeletePending)
            {
                _blDeletePending = false;
                Btn_T3_Del.Hide();
                string strfilename = Application.StartupPath;
                strfilename += "\\..\\Conf\\";
                DirectoryInfo di = new DirectoryInfo(strfilename);
                string[] fileEntries = Directory.GetFiles(strfilename.ToString());
                string line, filename;
                string[] file;
                int Count = 0;
                for (int i = 0; i < fileEntries.Length; i++)
                {
                    file = fileEntries[i].Split('\\', '/');
                    if (file[file.Length - 1] == "location.cuz")
                    {
                        filename = fileEntries[i].ToString();
                        StreamWriter SW = new StreamWriter(filename.ToString(), false, System.Text.Encoding.Default);
                        foreach (ListViewItem itm in LV_CouseAddList.Items)
                        {
                            line = itm.SubItems[0].Text + ";";
                            line = line + itm.SubItems[1].Text + ";";
                            line = line + itm.SubItems[2].Text + ";";
                            Count++;
                            // Lines of 15 characters or fewer are not written. A 6-character name
                            // and two 5-character coordinates give 19, so entries saved through
                            // Btn_T3_Save_Click pass.
                            if (line.Length > 15)
                            {
                                SW.WriteLine(line.ToString());
                            }
                        }
                        SW.Close();
                    }
                }
                line = null;

            }
        }
        #endregion

        #region 분석코스
        
        private void BTN_CruzAdd_Click(object sender, EventArgs e)
        {
            //CruzDB 목록에서 선택한 항목을 분석코스 등급에 맞게 포멧변환하고 분석보드에 추가            
            CruzDataAdd();
        }

        private void LV_CruzDB_DoubleClick(object sender, EventArgs e)
        {                     
            CruzDataAdd();

        }

        /// <summary>
        /// Copies the first three subitems of each selected LV_CruzDB item into LV_CruzInf, unless
        /// an item with the same name is already there. The duplicate flag is reset for each
        /// selected item.
        /// </summary>
        private void CruzDataAdd()
        {
            //CruzDB 목록에서 선택한 항목을 분석코스 등급에 맞게 포멧변환하고 분석보드에 추가
            string strListviewName = "";
            string strListviewName1 = "";
            bool ynsub = false;
            foreach (ListViewItem lvi in LV_CruzDB.SelectedItems)
            {
                String[] row = { lvi.SubItems[0].Text, lvi.SubItems[1].Text, lvi.SubItems[2].Text };
                strListviewName = lvi.SubItems[0].Text;

                foreach (ListViewItem items in LV_CruzInf.Items)
                {
                    strListviewName1 = items.SubItems[0].Text;

                    if (strListviewName.ToString() == strListviewName1.ToString())
                    {
                        ynsub = true;
                    }
                }
                if (ynsub)
                {
                    ynsub = false;
                }
                else
                {
                    ListViewItem itm = new ListViewItem(row);
                    LV_CruzInf.Items.Add(itm);
                }
            }

        }

        private void LV_CruzInf_DoubleClick(object sender, EventArgs e)
        {
            string placeName = "";
            foreach (ListViewItem lvi in LV_CruzInf.SelectedItems)
            {
                tbName.Text = placeName = lvi.SubItems[0].Text;
                tbGPSX.Text = lvi.SubItems[1].Text;
                tbGPSY.Text = lvi.SubItems[2].Text;
            }
            // This also shows Btn_T3_Del and sets the pending flag. CruzeDelete rewrites the file
            // from LV_CouseAddList, so removing an item here does not change location.cuz.
            if (MessageBox.Show("'" + placeName.ToString() + "' 를 삭제하시겠습니까?", "경로삭제", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                Btn_T3_Del.Show();
                _blDeletePending = true;

                int Index = LV_CruzInf.SelectedItems[0].Index;
                LV_CruzInf.Items[Index].Remove();
            }

        }

        private void BTN_ADDP1_Click(object sender, EventArgs e)
        {
            // With several rows selected, the last one whose name differs from point 2 ends up in
            // the point 1 boxes. A matching name shows a warning and leaves the boxes as they
            // were.
            foreach (ListViewItem lvi in LV_CruzDB.SelectedItems)
            {
                if (TB_ADD20.Text == lvi.SubItems[0].Text)
                {
                    MessageBox.Show("지점이 중복되었습니다..\r\n\r\n최소 한 곳만 입력하시면 됩니다.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    TB_ADD10.Text = lvi.SubItems[0].Text;
                    TB_ADD11.Text = lvi.SubItems[1].Text;
                    TB_ADD12.Text = lvi.SubItems[2].Text;
                }
            }
        }

        private void BTN_ADDP2_Click(object sender, EventArgs e)
        {
            // Mirrors BTN_ADDP1_Click: fills the point 2 boxes unless the name equals point 1's
            // name.
            foreach (ListViewItem lvi in LV_CruzDB.SelectedItems)
            {
                if (TB_ADD10.Text == lvi.SubItems[0].Text)
                {
                    MessageBox.Show("지점이 중복되었습니다..\r\n\r\n최소 한 곳만 입력하시면 됩니다.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    TB_ADD20.Text = lvi.SubItems[0].Text;
                    TB_ADD21.Text = lvi.SubItems[1].Text;
                    TB_ADD22.Text = lvi.SubItems[2].Text;
                }
            }
        }
        
        #endregion
    }
}
