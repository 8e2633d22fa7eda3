/*
 * Lists the data files for a chosen day, decodes one file's per-minute temperatures from two
 * channels into a table, flags readings outside limits read from a config file, and exports that
 * table. On Load the columns are built, the limits are read by SetInfLoading and the file list is
 * filled for the picker's date. The arrow buttons move the picker a day at a time, and each change
 * of the picker refills the list. Double-clicking a file parses it into Lv_AnalData, and the copy
 * and Excel actions then read their rows from that list. IntSetMax and IntSetMin are set once at
 * load and compared during every later analysis.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Data.OleDb;

using Microsoft.Win32;

namespace thermograph
 {
    /// <summary>
    /// 온도 보고서 Form 클래스 입니다.
    /// </summary>
    public partial class Form_Report : Form
    {
        /// <summary>
        /// Whole-degree limits filled by SetInfLoading. If Config.G3C can't be read they stay 0,
        /// and every reading other than 0.0 then counts as outside the range.
        /// </summary>
        int IntSetMax = 0;  //Set 최고온도
        int IntSetMin = 0;  //Set 최저온도

        /// <summary>
        /// 비고 text for the row being built. It is set to "설정초과" just before an out-of-range row is
        /// added and cleared after each minute.
        /// </summary>
        string StrResult = string.Empty;

        public Form_Report()
        {
            InitializeComponent();
        }

        private void Form_Report_Load(object sender, EventArgs e)
        {
            // Columns have to exist before any rows are added, and the limits are read here,
            // before any file can be analysed.
            LV_Resource();
            SetInfLoading();
            Btn_Excel.Enabled = false;

            // CreateDirectory does nothing when the folder already exists; it makes sure
            // Directory.GetFiles in DataLoad_Loding finds the DATA folder.
            string TStrPath = Application.StartupPath;
            Directory.CreateDirectory(TStrPath + "\\..\\DATA");
            Lv_List.Items.Clear();

            string TStrDate = dtStartDt.Value.ToString("yyyyMMdd");
            DataLoad_Loding(TStrDate);
        }

        private void LV_Resource()
        {
            // Images of 1x20 pixels are set only to force a row height of 20 pixels in both lists.
            ImageList image = new ImageList();
            image.ImageSize = new System.Drawing.Size(1, 20); //리스트박스의 세로 폭을 변경 시키기 위해서 사용 
            Lv_List.SmallImageList = image;
            Lv_AnalData.SmallImageList = image;  // Listview 행높이 조정

            string[] TLst_Title = { "운행시간", "1채널 온도", " 2채널 온도", "설정기준", "비    고" };
            string[] TLstWidth = { "70", "80", "100", "110", "100", "100", "100", "100", "80", "80", "110", "180", "150", "150", "80", "80", "80", "110", "80", "80", "80" };
            int WidthOffset = (Lv_List.Width);

            // 리스트뷰에 헤드에 들어가는 컬럼 추가
            Lv_List.Columns.Add("기기번호", WidthOffset, HorizontalAlignment.Center);
            // The five analysis columns share the list width by integer division; a width of 903
            // gives 180 pixels each.
            WidthOffset = (Lv_AnalData.Width);

            for (int i = 0; i <= 4; i++)
            {
                Lv_AnalData.Columns.Add(TLst_Title[i], WidthOffset / 5, HorizontalAlignment.Center);
            }
        }

        private void Btn_Left_Click(object sender, EventArgs e)
        {
            Lv_List.Items.Clear();
            // Setting Value raises dtStartDt_ValueChanged, which refills the list. The picker
            // rejects any value earlier than its MinDate or later than its MaxDate with an
            // exception.
            this.dtStartDt.Value = dtStartDt.Value.AddDays(-1);
        }

        private void Btn_Right_Click(object sender, EventArgs e)
        {
            Lv_List.Items.Clear();
            this.dtStartDt.Value = dtStartDt.Value.AddDays(1);
        }

        /// <summary>
        /// Runs the same folder and reload steps as Form_Report_Load for the newly picked date.
        /// </summary>
        private void dtStartDt_ValueChanged(object sender, EventArgs e)
        {
            string TStrPath = Application.StartupPath;
            Directory.CreateDirectory(TStrPath + "\\..\\DATA");
            Lv_List.Items.Clear();

            string TStrDate = dtStartDt.Value.ToString("yyyyMMdd");
            DataLoad_Loding(TStrDate);
        }

        /// <summary>
        /// Lists every file in DATA, of any extension, whose name starts with the eight-character
        /// date. A file named "yyyyMMddXYZ.GTT" is shown as "yyyyMMddXYZ".
        /// </summary>
        private void DataLoad_Loding(string _strDate)
        {
            String Filepath = Application.StartupPath;
            Filepath += "\\..\\DATA\\";
            string[] StrFindFile = Directory.GetFiles(Filepath);

            Lv_List.Items.Clear();

            for (int i = 0; i < StrFindFile.Length; i++)
            {
                string[] TStrPathParts;
                TStrPathParts = StrFindFile[i].Split('\\');  //파일 명만 빼오기 


                string TStrFileName = TStrPathParts[TStrPathParts.Length - 1];
                // Names shorter than 8 characters are skipped so that Substring(0, 8) can't throw.
                if (TStrFileName.Length < 8)
                {
                    continue;
                }
                if (_strDate == TStrFileName.Substring(0, 8))  //검색 날짜 체크 
                {
                    // Strips the last four characters, meant as a dot and a three-letter
                    // extension. A name of exactly 8 characters would be cut to its first 4.
                    TStrFileName = TStrFileName.Substring(0, TStrFileName.Length - 4);

                    string[] row ={ TStrFileName };
                    ListViewItem itm = new ListViewItem(row);
                    Lv_List.Items.Add(itm);
                }
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Parses the selected file into one row per minute that has a channel 1 reading. With
        /// several selected items the last one wins; with none, TStrName stays empty.
        /// </summary>
        private void Lv_List_DoubleClick(object sender, EventArgs e)
        {
            Lv_AnalData.Items.Clear();

            string TStrName = string.Empty;

            foreach (ListViewItem lvItem in Lv_List.SelectedItems)
            {
                TStrName = lvItem.SubItems[0].Text;  //데이터 설정
            }

            string TStrCH1 = string.Empty;
            string TStrCH2 = string.Empty;

            String Filepath = Application.StartupPath;
            DirectoryInfo DInfo = new DirectoryInfo(Filepath + "\\..\\DATA");

            // Searches subfolders too, so same-named .GTT files in different folders each add
            // their rows.
            FileInfo[] file = DInfo.GetFiles("*.GTT", SearchOption.AllDirectories);

            foreach (FileInfo TFileInfo in file)
            {
                if (TFileInfo.Name == (TStrName + ".GTT"))
                {
                    /* ----------------- 파일을 불러 오는 방식 ----------- */
                    FileStream TFileStream = new FileStream(TFileInfo.FullName, FileMode.Open, FileAccess.Read);
                    BinaryReader TBinaryReader = new BinaryReader(TFileStream);
                    // Channel 1 is stored as 1440 big-endian 16-bit values from offset 16, one per
                    // minute of the day, and channel 2 starts 2896 bytes after channel 1.
                    byte[] bt = TBinaryReader.ReadBytes(8656);
                    // A file shorter than 8656 bytes throws in the loop; the finally still closes it.
                    try
                    {
                        int n = 0;
                        int hh = 0;
                        int mm = 0;
                        string hhhmm;
                        for (int i = 0; i < 1440; i++)
                        {
                            // The minute index becomes an hour and minute label; i = 75 gives "1시
                            // 15분".
                            hh = i / 60;
                            mm = i % 60;

                            hhhmm = Convert.ToString(hh) + "시  " + Convert.ToString(mm) + "분";

                            // For i = 75, n = 166: channel 1 uses bytes 166 and 167, and channel 2
                            // uses bytes 3062 and 3063.
                            n = i * 2;
                            n = n + 16;

                            //CH1온도의 온도 변화
                            double dblpow = 65536;

                            byte[] ch1Bytes = new byte[2] { bt[n], bt[n + 1] };
                            // The first byte becomes the high hex digits: bytes 0x01, 0x2C give
                            // "012C", which is 300 tenths of a degree and formats as "+030.0".
                            String d1 = BitConverter.ToString(ch1Bytes).Replace("-", "");
                            double dd1 = int.Parse(d1, System.Globalization.NumberStyles.HexNumber);


                            // Values above 32767 are negative in two's complement: 0xFF38 is
                            // 65336, 65536 - 65336 = 200, which formats as "-020.0".
                            if (dd1 > 32767)
                            {
                                dd1 = dblpow - dd1;
                                TStrCH1 = "-" + string.Format("{0:000.0}", Math.Abs(dd1) / 10);
                            }
                            else
                            {
                                TStrCH1 = "+" + string.Format("{0:000.0}", dd1 / 10);
                            }

                            byte[] ch2Bytes = new byte[2] { bt[n + 2896], bt[n + 2897] };
                            d1 = BitConverter.ToString(ch2Bytes).Replace("-", "");
                            dd1 = int.Parse(d1, System.Globalization.NumberStyles.HexNumber);

                            if (dd1 > 32767)
                            {
                                dd1 = dblpow - dd1;
                                TStrCH2 = "-" + string.Format("{0:000.0}", Math.Abs(dd1) / 10);
                            }
                            else
                            {
                                TStrCH2 = "+" + string.Format("{0:000.0}", dd1 / 10);
                            }

                            // 0xFFFF in channel 1 marks a minute with no reading, and no row is
                            // added for it. Channel 2 is not tested this way, so there 0xFFFF
                            // formats as "-000.1".
                            if (ch1Bytes[0] == 255 && ch1Bytes[1] == 255)
                            {
                            }
                            else
                            {
                                /* ----------------- 설정 온도와 비교 ----------- */

                                if (RB_1ch.Checked == true)//1채널
                                {
                                    // TStrCH1 is formatted and parsed with the current culture, so the
                                    // decimal separator matches both ways. A reading outside the limits
                                    // read by SetInfLoading gets "설정초과" in the 설정기준 column.
                                    if (Convert.ToDouble(TStrCH1) > IntSetMax || Convert.ToDouble(TStrCH1) < IntSetMin)
                                    {
                                        //결과 확인
                                        TStrCH2 = "";
                                        StrResult = "설정초과";

                                        string[] row ={ hhhmm, TStrCH1, TStrCH2, StrResult };
                                        ListViewItem itm = new ListViewItem(row);
                                        Lv_AnalData.Items.Add(itm);
                                    }
                                    else
                                    {

                                        // In 1-channel mode the channel 2 column is left blank and
                                        // only channel 1 is compared.
                                        TStrCH2 = "";

                                        string[] row ={ hhhmm, TStrCH1, TStrCH2 };
                                        ListViewItem itm = new ListViewItem(row);
                                        Lv_AnalData.Items.Add(itm);
                                    }
                                }
                                else  //2채널
                                {
                                    // Either channel outside the limits flags the row. One-decimal
                                    // readings are compared with whole-degree limits, so with a
                                    // maximum of 5, +005.1 is flagged and +005.0 is not.
                                    if (Convert.ToDouble(TStrCH1) > IntSetMax || Convert.ToDouble(TStrCH1) < IntSetMin
                                        || Convert.ToDouble(TStrCH2) > IntSetMax || Convert.ToDouble(TStrCH2) < IntSetMin)
                                    {
                                        StrResult = "설정초과";
                                        string[] row ={ hhhmm, TStrCH1, TStrCH2, StrResult };
                                        ListViewItem itm = new ListViewItem(row);
                                        Lv_AnalData.Items.Add(itm);
                                    }
                                    else
                                    {
                                        string[] row ={ hhhmm, TStrCH1, TStrCH2 };
                                        ListViewItem itm = new ListViewItem(row);
                                        Lv_AnalData.Items.Add(itm);
                                    }

                                }

                                // Cleared so the next minute's row starts without the previous
                                // result.
                                StrResult = "";

                            }

                        }
                    }
                    finally
                    {
                        TBinaryReader.Close();
                    }

                    // Lets the window repaint and handle input after each matching file has been
                    // parsed.
                    Application.DoEvents();
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            ExcelExport();
        }

        /// <summary>
        /// Builds tab-separated text, one line per row, from the columns each row actually has: 3,
        /// or 4 when 설정초과 is present.
        /// </summary>
        private void Btn_ClipboardCopy_Click(object sender, EventArgs e)
        {
            string strTemp = string.Empty;
            foreach (ListViewItem item in Lv_AnalData.Items)
            {
                for (int col = 0; col < item.SubItems.Count; col++)
                {
                    strTemp = strTemp + item.SubItems[col].Text + "\t";
                }

                strTemp = strTemp + "\n";
            }

            // An empty table leaves strTemp empty, and Clipboard.SetText does not accept an empty
            // string, so a message is shown instead.
            if (strTemp.Length < 1)
            {
                MessageBox.Show("조회 후 실행하세요.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                Clipboard.SetText(strTemp);
                MessageBox.Show("클립보드로 복사되었습니다. 엑셀시트에 붙여넣기 해보세요.");
            }
        }

        /// <summary>
        /// Copies the template Thermograph.xls from the startup folder to the desktop as
        /// "yyyyMMdd-Thermograph.xls", then writes to the copy through the Jet OLE DB provider.
        /// </summary>
        private void ExcelExport()
        {
            string StrFileName = string.Empty;
            string StrSavePath = string.Empty;
            // The desktop folder comes from the user's Shell Folders registry key; if its Desktop
            // value is missing, the startup folder is used.
            string DeskTop_Path = Microsoft.Win32.Registry.CurrentUser
                                .OpenSubKey("Software")
                                .OpenSubKey("Microsoft")
                                .OpenSubKey("Windows")
                                .OpenSubKey("CurrentVersion")
                                .OpenSubKey("Explorer")
                                .OpenSubKey("Shell Folders")
                                .GetValue("Desktop", System.Windows.Forms.Application.StartupPath) as string;
            string BasePath = Application.StartupPath + "//";
            string TStrTempDate = dtStartDt.Value.ToString("yyyyMMdd");
            BasePath += "Thermograph.xls";

            string TargetfilePath = DeskTop_Path + "\\" + TStrTempDate + "-Thermograph.xls";


            FileInfo finfo = new FileInfo(BasePath);
            // An existing export for the same date is never overwritten; the method returns before
            // opening any connection.
            if (File.Exists(TargetfilePath) == false)
            {
                finfo.CopyTo(TargetfilePath);   //생성된 파일로 복사 하기 
            }
            else  //파일이 있다면 작업을 실행 하지 않음 
            {
                MessageBox.Show("중복된 파일이 있어서 저장하지 못했습니다.");
                return;
            }


            // HDR=No makes the provider name the sheet columns F1, F2 and so on, which the UPDATE
            // and INSERT statements below rely on.
            string StrConnect = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + TargetfilePath
                             + ";Extended Properties='Excel 8.0;HDR=No'";
            OleDbConnection TOleDb = new OleDbConnection(StrConnect);

            TOleDb.Open();
            // Any failure below still closes (and so releases) the workbook.
            try
            {
                OleDbCommand TOleDbCommand;
                OleDbDataAdapter TOleDbAdapter = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", TOleDb);
                System.Data.DataSet TDataSet = new System.Data.DataSet();
                TOleDbAdapter.Fill(TDataSet);


                string[] TStrTextOutTitle = { "번호", "차량번호", "운전자이름", "근무시작일자", "근무시작시간", "근무종료일시", " 근무종료시간" };


                for (int i = 0; i < 7; i++)
                {
                    // Each pass updates one column, F1 through F7, in the row range A4:G4, writing
                    // the seven titles across row 4.
                    TOleDbCommand = new System.Data.OleDb.OleDbCommand("UPDATE [Sheet1$A4:G4] SET F" + Convert.ToString(i + 1) + "=?", TOleDb);
                    TOleDbCommand.Parameters.AddWithValue("?", TStrTextOutTitle[i]);
                    TOleDbCommand.ExecuteNonQuery();
                }


                string[] TStrDatas = new string[40];

                if (Lv_AnalData.Items.Count > 0)
                {
                    for (int i = 0; i < Lv_AnalData.Items.Count; i++)
                    {
                        TStrDatas[0] = Lv_AnalData.Items[i].SubItems[0].Text;  //운행시간 
                        TStrDatas[1] = Lv_AnalData.Items[i].SubItems[1].Text;  //1채널 온도 
                        TStrDatas[2] = Lv_AnalData.Items[i].SubItems[2].Text;  //2채널 온도


                        // Each row is appended below the sheet's used range with only time,
                        // channel 1 and channel 2; the 설정기준 column is not exported.
                        TOleDbCommand = new OleDbCommand("INSERT INTO [Sheet1$](F1,F2,F3) VALUES (?,?,?)", TOleDb);
                        TOleDbCommand.Parameters.AddWithValue("?", TStrDatas[0]);
                        TOleDbCommand.Parameters.AddWithValue("?", TStrDatas[1]);
                        TOleDbCommand.Parameters.AddWithValue("?", TStrDatas[2]);
                        TOleDbCommand.ExecuteNonQuery();
                    }
                }
            }
            finally
            {
                TOleDb.Close();
            }
        }

        /// <summary>
        /// Reads the limits from Config.G3C in the startup folder. Byte 0 is the sign of the
        /// maximum and byte 2 the sign of the minimum, where 0x2D ('-') means negative. Bytes 1 and
        /// 3 hold the magnitudes, from 0 to 255.
        /// </summary>
        private void SetInfLoading()
        {
            String Filepath = Application.StartupPath;
            Filepath = Filepath + "\\Config.G3C";

            int maxSign = 1;
            int minSign = 1;

            try
            {
                FileInfo fileInfo = null;
                fileInfo = new FileInfo(Filepath);

                using (FileStream TFileStream = new FileStream(fileInfo.FullName, FileMode.Open, FileAccess.Read))
                {
                    BinaryReader TBinaryReader = new BinaryReader(TFileStream);
                    byte[] bt = TBinaryReader.ReadBytes(1024);

                    // MemoryStream needs 1024 bytes here, so a config file shorter than that
                    // throws, the catch swallows it, and the limits keep their previous values.
                    MemoryStream mstream = new MemoryStream(bt, 0, 1024);
                    BinaryReader mbinary = new BinaryReader(mstream);

                    int maxDegrees = Convert.ToInt32(bt[0x01]);//최고온도
                    int minDegrees = Convert.ToInt32(bt[0x03]);//최저온도

                    // bt[0] = 0x2D with bt[1] = 5 gives a maximum of -5; any other sign byte keeps
                    // the value positive.
                    if (bt[0x00] == 0x2d) { maxSign *= -1; }
                    else { maxSign = 1; }
                    if (bt[0x02] == 0x2d) { minSign *= -1; }
                    else { minSign = 1; }


                    IntSetMax = maxDegrees * maxSign;
                    IntSetMin = minDegrees * minSign;

                    
                    TBinaryReader.Close();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Counts how many of the two channel strings fall outside the inclusive range IntSetMin to
        /// IntSetMax, and sets StrResult to "설정초과" if any does.
        /// </summary>
        private void SetCheck(string _str1chdata, string _str2chdata)
        {
            int SetCount = 0;

            try
            {
                // Both values are parsed before either is compared. A string that is not a whole
                // number, such as "+030.0", throws, and the catch leaves SetCount at 0 and
                // StrResult unchanged.
                int ch1Value = Convert.ToInt32(_str1chdata);
                int ch2Value = Convert.ToInt32(_str2chdata);

                if (IntSetMax >= ch1Value && IntSetMin <= ch1Value) //1채널 기준 max min 값 비교)
                {

                }
                else
                {
                    SetCount = SetCount + 1;
                }


                if (IntSetMax >= ch2Value && IntSetMin <= ch2Value)   //2채널 기준 max min 값 비교)
                {

                }
                else
                {
                    SetCount = SetCount + 1;
                }
            }
            catch
            {

            }
            
            if (SetCount > 0)
            {
                StrResult = "설정초과";
            }
        }

        private void Form_Report_FormClosed(object sender, FormClosedEventArgs e)
        {
        
            // Disposes the form and its components as soon as it has closed.
            this.Dispose();

        }

    }
}
