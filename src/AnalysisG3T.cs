using System;
using System.IO;

namespace thermograph
{
    /// <summary>
    /// Converts .G3T (USB) and .bin (server) recorder files, and DATA text files (.TXT from USB
    /// or the server), into DATA/LOG/DAILY. Keeping records, saving a day, the event analysis and
    /// the daily summary are AnalysisDRV's.
    /// </summary>
    class AnalysisG3T : AnalysisDRV
    {
        /// <summary>
        /// Converts one .G3T/.bin file: a 128-byte head (type_GRT1000_HEAD_File), then 39-byte
        /// records of 7 date and time bytes (yy MM dd HH mm ss cc) and the 32 bytes that
        /// type_GRT1000_DATA_File reads. Each date becomes DATA\20yyMMdd\20yyMMdd-vehicle.TXT with
        /// its LOG and DAILY. Returns false when the file can't be read.
        /// </summary>
        public Boolean G3TFileProcess(string _filePath, string _strStartPoint, string _strExtention, string _strSetInfData, Boolean _strData)
        {
            type_GRT1000_HEAD_File _head = new type_GRT1000_HEAD_File();
            type_GRT1000_DATA_File _data = new type_GRT1000_DATA_File();
            double _Timetmp = 0;
            string _bkDate = "";
            string _strSaveName = "";
            _strAppStartupPath = _strStartPoint;
            _iSaveCnt = 0;
            try
            {
                using (FileStream fs = new FileStream(_filePath, FileMode.Open, FileAccess.Read))
                {
                    BinaryReader br = new BinaryReader(fs);
                    if (!_head.SetData(br)) return false;
                    _StrFileHeader = _head.Get_Header();
                    _strSaveName = ToFileNamePart(_head.Get_VehicleNO());

                    while (fs.Length - fs.Position >= 39)
                    {
                        byte[] _btTime = br.ReadBytes(7);
                        _data.SetData(br);
                        string _getTmp = _btTime[0].ToString("00") + _btTime[1].ToString("00") + _btTime[2].ToString("00");
                        string _Get4 = _btTime[3].ToString("00") + _btTime[4].ToString("00") + _btTime[5].ToString("00") + _btTime[6].ToString("00");

                        // A new date writes the records gathered so far under the previous date.
                        if (_bkDate != _getTmp)
                        {
                            if (_iSaveCnt > 0)
                            {
                                _StrSaveFileName = "20" + _bkDate + "-" + _strSaveName;
                                USBFileTXTFileSavingProcess(_bkDate, _strSetInfData);
                            }
                            _bkDate = _getTmp;
                            _Timetmp = 0;
                        }

                        string _strSpeed = _data.Get_Speed().ToString("000");
                        string _strRpm = _data.Get_RPM().ToString("0000");
                        string _LonLong = _data.Get_GPS_X().PadLeft(9, '0');
                        string _LonLat = _data.Get_GPS_Y().PadLeft(9, '0');
                        string _Rec = _getTmp + _Get4 + _data.Get_ODO().PadLeft(4, '0') + _data.Get_TODO().PadLeft(7, '0') + _strSpeed + _strRpm + _data.Get_Break()
                            + "01.2" + _LonLong + _LonLat + _data.Get_GPS_ANGLE().PadLeft(3, '0') + _data.Get_Gv_X() + _data.Get_Gv_Y() + _data.Get_ErrorBit()
                            + "+99.9+99.905.7+000099.9110000";
                        KeepRecord(_Rec, _Get4, _strSpeed, _strRpm, _LonLat, _LonLong, ref _Timetmp);
                    }
                }
                if (_iSaveCnt > 0)
                {
                    _StrSaveFileName = "20" + _bkDate + "-" + _strSaveName;
                    USBFileTXTFileSavingProcess(_bkDate, _strSetInfData);
                }
            }
            catch
            {
                _iSaveCnt = 0;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Analyses a DATA text file (header + records) into LOG\&lt;_strRelName without
        /// .TXT&gt;.LOG and rebuilds that day's DAILY. _strRelName is "yyyyMMdd\name.TXT".
        /// </summary>
        public void DataProCess(string _strTxtPath, string _strSetInfData, string _strStartPath, string _strRelName)
        {
            string[] _strLines = File.ReadAllLines(_strTxtPath, System.Text.Encoding.Default);
            string[] _strRel = _strRelName.Split('\\');
            string _strName = _strRel[_strRel.Length - 1];

            _strAppStartupPath = _strStartPath;
            _StrFileHeader = _strLines[0];
            _StrSaveFileName = _strName.Substring(0, _strName.LastIndexOf('.'));
            _iSaveCnt = 0;
            for (int i = 1; i < _strLines.Length; i++)
            {
                _ArySaveData[_iSaveCnt] = _strLines[i];
                _iSaveCnt = _iSaveCnt + 1;
            }
            LogFileSavingProcess(_strRel[0], _strSetInfData);
        }

        /// <summary>
        /// DataProCess for a file in DATA\yyyyMMdd\; false when it fails.
        /// </summary>
        public Boolean DataProCessBool(string _strTxtPath, string _strSetInfData)
        {
            try
            {
                FileInfo _fi = new FileInfo(_strTxtPath);
                DataProCess(_strTxtPath, _strSetInfData, System.Windows.Forms.Application.StartupPath, _fi.Directory.Name + "\\" + _fi.Name);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A DATA text file named yyyyMMdd-vehicle.TXT (USB): copied into DATA\yyyyMMdd\ and
        /// analysed, as the server collection does. False when it fails.
        /// </summary>
        public Boolean DATA_TXT_FILE(string _filePath, string _strStartPoint, string _strExtention, string _strSetInfData, Boolean _strData, string _strFileName)
        {
            try
            {
                string _strBTASavePath = _strStartPoint + @"\..\DATA\";
                string[] _strBTAFileName = _strFileName.Split('-');
                string _strSaveFullPath = _strBTASavePath + _strBTAFileName[0] + @"\" + _strFileName;

                if (!Directory.Exists(_strBTASavePath + _strBTAFileName[0] + @"\"))
                    Directory.CreateDirectory(_strBTASavePath + _strBTAFileName[0]);
                File.Copy(_filePath, _strSaveFullPath, true);
                DataProCess(_strSaveFullPath, _strSetInfData, _strStartPoint, _strBTAFileName[0] + @"\" + _strFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }
    }
}
