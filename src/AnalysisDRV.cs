/*
 * Converts binary recorder files, each a 2048-byte head followed by 512-byte blocks, into
 * per-vehicle, per-day text files of fixed-width 101-character records. It then analyses each day
 * into a LOG file of event lists and rebuilds that date's DAILY summary. TalrimexFiledDRV collects
 * the files, and TalrimexFilesDRV walks their blocks, handing each decoded record to KeepRecord,
 * which appends it to _ArySaveData. When the record date changes or a file ends,
 * USBFileTXTFileSavingProcess writes the kept records and calls LogFileSavingProcess, which counts
 * events, clears _iSaveCnt and calls DailyResearchSpss; that method reads every LOG of the date
 * back through LoadDataInf. _StrSaveFileName and _StrFileHeader must be set before each flush, and
 * instance fields carry all of this state from one call to the next.
 */
using System;
using System.Text;
using System.IO ;
using System.Data ;
using MySql.Data.MySqlClient;
using System.Net.NetworkInformation ;
using Microsoft.Win32 ;
using System.Threading;


namespace thermograph
{
    /// <summary>
    /// Holds the buffers and counters that the conversion steps share: the kept records of the
    /// current day, the event lists of one day, the five limits, and the paths of files read and
    /// written. The counters of read and written paths are never reset, so they grow across calls.
    /// </summary>
    class AnalysisDRV
    {
        /// <summary>
        /// Per-day event lists that LogFileSavingProcess builds as ';'-terminated entries and then
        /// wraps into '^'-separated summary lines for the LOG file.
        /// </summary>
        string _strOspd = string.Empty;
        string _strQOspd = string.Empty;
        string _strQStp = string.Empty;
        string _strLong = string.Empty;
        string _strIdle = string.Empty;
        string _strDrving = string.Empty;
        string _strTrip = string.Empty;
        /// <summary>
        /// Base folder taken from the caller; the DATA, LOG and DAILY folders are placed beside it
        /// through a '..' step.
        /// </summary>
        protected string _strAppStartupPath = string.Empty;
        string _strGetFilePath = string.Empty;
        /// <summary>
        /// Thresholds from the five-part settings string: over-speed speed, speed rise and speed
        /// drop per step, the length of a long over-speed run in consecutive seconds, and the idle
        /// run length in seconds.
        /// </summary>
        protected int _intOverSpeedLimit = 0;
        protected int _intQuickSpdLimit = 0;
        protected int _intQuickStpLimit = 0;
        protected int _intLongOvrSpdLmt = 0;
        protected int _intIdleLimit = 0;
        /// <summary>
        /// Holds the file's first 2048 bytes. ReadBytes replaces the array, so a file shorter than
        /// 2048 bytes leaves it short and the fixed indexes that follow throw, which ends that file
        /// in the per-file catch.
        /// </summary>
        byte[] _BTBytes2K = new byte[2048];
        /// <summary>
        /// Current 512-byte block; each read replaces the array.
        /// </summary>
        byte[] _BTBytes = new Byte[512] ;
        /// <summary>
        /// First 79 bytes of the latest tag block. It is not cleared between files, so a file
        /// without its own tag block keeps the previous file's header.
        /// </summary>
        byte[] _btHeader = new byte[79];
        /// <summary>
        /// Platform default encoding, used to turn the tag, vehicle-name and header bytes into
        /// text.
        /// </summary>
        System.Text.Encoding en = System.Text.Encoding.Default;
        /// <summary>
        /// Number of records kept for the current day. KeepRecord raises it;
        /// USBFileTXTFileSavingProcess, LogFileSavingProcess and the start of each file set it back
        /// to zero.
        /// </summary>
        protected int _iSaveCnt = 0 ;
        /// <summary>
        /// Kept records of the current day. Storing past its 86400 slots throws
        /// IndexOutOfRangeException, which TalrimexFilesDRV's per-file catch turns into a dropped
        /// file and a false result.
        /// </summary>
        protected string[] _ArySaveData = new string[86400];
        protected string _StrFileHeader = "";
        /// <summary>
        /// Full path of each file whose blocks were all read without an exception. The count is
        /// never reset, so paths from every call accumulate, up to 10000.
        /// </summary>
        string[] _AryDelFile = new string[10000];
        int _IDelFileCnt = 0 ;
        protected string _StrSaveFileName = "";
        string[] _AryFolderResearch = new string[5000];
        int _ItAryFileSavePathCnt = 0;
        /// <summary>
        /// Path of each TXT file written, without the '.TXT' extension, counted by
        /// _ItAryFileSavePathCnt across all calls.
        /// </summary>
        string[] _AryFileSavePath = new string[50000];
        /// <summary>
        /// Lines of the DAILY file being rebuilt, one per LOG file, counted by _IntCnt. A date with
        /// more than 6000 LOG files throws while this array is filled.
        /// </summary>
        string[] _ArySpss = new string[6000];
        int _IntCnt = 0;

        /// <summary>
        /// Reads every file matching "*.&lt;extension&gt;" under _filePath, in all subfolders, and
        /// flushes one text file and one log per vehicle and date. _strSetInfData must hold five
        /// '|'-separated integers, or Convert throws before any file is read. An exception inside a
        /// file drops the day it was reading and the next file is processed; the result is then
        /// false.
        /// </summary>
        public Boolean TalrimexFiledDRV(string _filePath, string _strStartPoint, string _strExtention, string _strSetInfData, Boolean _strData)
        {
            // An extension such as "DRV" gives the pattern "*.DRV".
            string _strDATFileSearching = "*." + _strExtention;

            DirectoryInfo dir = new DirectoryInfo(_filePath);
            // The folder is created when missing, so GetFiles returns an empty list instead of
            // throwing; dir was built earlier and still refers to the same path.
            if (!Directory.Exists(_filePath)) Directory.CreateDirectory(_filePath);
            // Subfolders are searched too, and the files are converted in the order GetFiles
            // returns them.
            FileInfo[] f = dir.GetFiles(_strDATFileSearching, SearchOption.AllDirectories);
            return TalrimexFilesDRV(f, _filePath, _strStartPoint, _strSetInfData);
        }

        /// <summary>
        /// Converts the given DRV-block files in order (TalrimexFiledDRV's folder, or the one file
        /// of AnalysisUENC.TalrimexFiledivisionFTPiece). False when a file could not be read to its
        /// end.
        /// </summary>
        protected Boolean TalrimexFilesDRV(FileInfo[] f, string _filePath, string _strStartPoint, string _strSetInfData)
        {
            // Time of the last kept record, as the 8-digit number. KeepRecord compares against it
            // and raises it, and it is set back to zero at each new file and after each flushed
            // day.
            double _Timetmp = 0;

             //SetData 
             //OverSpeedLimit|QuickSpdLimit|QuickStopLimit|LongOverSpeedLimit|IdleLimit
             string[] stArr = _strSetInfData.Split('|');

            // These conversions run before the per-file try, so a missing or non-numeric part
            // throws out of this method rather than counting as an unreadable file.
            _intOverSpeedLimit  = Convert.ToInt32(stArr[0]);
            _intQuickSpdLimit   = Convert.ToInt32(stArr[1]) ;
            _intQuickStpLimit   = Convert.ToInt32(stArr[2]) ;
            _intLongOvrSpdLmt   = Convert.ToInt32(stArr[3]) ;
            _intIdleLimit       = Convert.ToInt32(stArr[4]);    

            // Kept in fields because USBFileTXTFileSavingProcess and LogFileSavingProcess build
            // their output paths from _strAppStartupPath.
            _strGetFilePath = _filePath;
            _strAppStartupPath = _strStartPoint;

            long _intFileSize = 0 ;

            // Set by the first tag block and never cleared. In later files, blocks that come
            // before the file's own tag block are therefore decoded as record blocks under the
            // earlier header and vehicle name.
            Boolean _boolGetHmc = false;
            Boolean _boolAllRead = true;

            string _getFileHeader = string.Empty;
            string _bkDate = "", _getTmp = "", _strSaveName = "";
            string _getCK = string.Empty;
            // The decoded field values are declared once for all files, so a value left by a
            // previous record, block or file stays until it is overwritten, and the date checks
            // below read whatever _getTmp holds last.
            string _Get4 = string.Empty, _Get9 = string.Empty, _Get13 = string.Empty, _Get19 = string.Empty, _Get21 = string.Empty;
            string _Get22 = string.Empty, _Get23 = string.Empty, _Get25 = string.Empty, _Get26 = string.Empty, _Get27 = string.Empty, _Get28 = string.Empty, _Get29 = string.Empty;
            string _Get11 = string.Empty, _Get14 = string.Empty, _Get15 = string.Empty, _Get16 = string.Empty;
            string _LonLat = string.Empty, _LonLong = string.Empty;

            // Each file is decoded inside its own try, so a file that throws does not stop the
            // rest of the list.
            for (int _intI = 0; _intI < f.Length; _intI++)
            {
                // Each file starts with no current day, no time limit and no records left over
                // from the file before.
                _bkDate = ""; _Timetmp = 0; _iSaveCnt = 0;
                try
                {
                    // Opened read-only; the inner finally disposes it even when decoding throws.
                    FileStream fs = new FileStream(f[_intI].FullName.ToString(), FileMode.Open, FileAccess.Read);
                    try
                    {
                        BinaryReader br = new BinaryReader(fs);
                        // 32-byte buffer reused for each record copied out of a data block.
                        Byte[] BTBytesHeader = new byte[32];
                        _intFileSize = fs.Length;

                        Int32 _intSizeBytes = 512;

                        // A file shorter than 2048 bytes gives a shorter array here, and the fixed
                        // indexes that follow throw, so the file counts as unread.
                        _BTBytes2K = br.ReadBytes(2048); // 앞에 byte 읽음

                        //1985~1988 HMC
                        byte[] _btTimestampTemp = new byte[] { _BTBytes2K[1985], _BTBytes2K[1986], _BTBytes2K[1987], _BTBytes2K[1988] };
                        byte[] _btHmsTemp = new byte[] { _BTBytes2K[16], _BTBytes2K[17], _BTBytes2K[18], _BTBytes2K[19] };
                        Int32 _intSec = _btHmsTemp[2] % 16;
                        Int32 _intSecOri = _btHmsTemp[2];
                        _btHmsTemp[2] = Convert.ToByte(_intSecOri - _intSec);
                        _btHmsTemp[3] = Convert.ToByte(0);
                        string hexValue1 = BitConverter.ToString(_btHmsTemp).Replace("-", "");
                        String _StrhHMS = string.Format("{0:00000000000000}", int.Parse(hexValue1, System.Globalization.NumberStyles.HexNumber).ToString());
                        _intSec = _intSec * 256 + _intSecOri;
                        byte[] _btHmsTemp1 = new byte[] { _BTBytes2K[1987], _BTBytes2K[1988] };
                        string _strGetHmsTemp1 = BitConverter.ToString(_btHmsTemp1).Replace("-", "");
                        _strGetHmsTemp1 = string.Format("{0:0000000}", int.Parse(_strGetHmsTemp1, System.Globalization.NumberStyles.HexNumber).ToString()).PadLeft(7, '0');
                        _intSecOri = Convert.ToInt32(_strGetHmsTemp1);
                        _intSecOri = _intSecOri - _intSec;
                        //T01 TIMESTAMP
                        String _getTimeStamp = (en.GetString(_btTimestampTemp));
                        string _strTimeStamp = BitConverter.ToString(_btTimestampTemp).Replace("-", "");
                        if (_Get9 == "FFFFFFFF") _Get9 = "00000000";
                        _getTimeStamp = string.Format("{0:00000000}", int.Parse(_strTimeStamp, System.Globalization.NumberStyles.HexNumber).ToString());



                        byte[] _btHName = new Byte[] { _BTBytes2K[1989], _BTBytes2K[1990], _BTBytes2K[1991],_BTBytes2K[1992], _BTBytes2K[1993], _BTBytes2K[1994],
                                                        _BTBytes2K[1995], _BTBytes2K[1996], _BTBytes2K[1997], _BTBytes2K[1998],_BTBytes2K[1999],_BTBytes2K[2000], _BTBytes2K[2001],
                                                        _BTBytes2K[2002], _BTBytes2K[2003], _BTBytes2K[2004],_BTBytes2K[2005]} ;
                        string _getFileHeaderTmp = (en.GetString(_btHName));

                        // The blocks after the 2048-byte head; integer division, so a trailing part
                        // shorter than 512 bytes never forms a block.
                        int _intBlockCnt = (int)(_intFileSize - 2048) / _intSizeBytes;
                        for (int _inFSI = 0; _inFSI < _intBlockCnt; _inFSI++)
                        {
                            _BTBytes = br.ReadBytes(_intSizeBytes); // 앞에 byte 읽음
                            // The first three bytes decide the block kind: a tag block when they
                            // decode to "HMC" under the default encoding, a data block otherwise.
                            byte[] _bthmc = new byte[3] { _BTBytes[0], _BTBytes[1], _BTBytes[2] }; // if MHC in Stamp 0,1,2
                            // Bytes 39 to 50 of a tag block hold the 12-byte vehicle name used in
                            // output file names.
                            byte[] _btVehicleName = new byte[12] { _BTBytes[39], _BTBytes[40], _BTBytes[41], _BTBytes[42], _BTBytes[43], _BTBytes[44], _BTBytes[45], _BTBytes[46],
                                                            _BTBytes[47], _BTBytes[48], _BTBytes[49], _BTBytes[50]};

                            byte[] BT13 = new byte[2] { _BTBytes[291], _BTBytes[292] };
                            byte[] BT19 = new byte[2] { _BTBytes[298], _BTBytes[299] };
                            string _strBlockTag = en.GetString(_bthmc);
                            if (_strBlockTag == "HMC") //HMC == "HMC" cmp
                            {
                                _boolGetHmc = true;
                                // After this loop, _btHeader equals the first 79 bytes of the
                                // block; the comparison only skips writing bytes that are already
                                // equal.
                                for (int _intIK = 0; _intIK < _btHeader.Length; _intIK++)
                                {
                                    if (_btHeader[_intIK] != _BTBytes[_intIK])
                                    {
                                        _btHeader[_intIK] = _BTBytes[_intIK];
                                    }
                                }
                                // Trim('\0') strips NUL padding from both ends. This text becomes
                                // the first line of each TXT and LOG file written after it.
                                _getFileHeader = en.GetString(_btHeader).Trim('\0');
                                 
                                // '#' is removed, and every character that Path rejects in a file
                                // name becomes '_'; for example, "AB/12" becomes "AB_12".
                                _strSaveName = ToFileNamePart(en.GetString(_btVehicleName).Replace("#", ""));

                                // Each byte is written with ToString("00"), which gives two digits
                                // up to 99 and three above. Bytes 7, 12 and 105, for example, give
                                // "0712105", and seven-character values like that fail the length
                                // check below. The tag block's value stays in _getTmp until a data
                                // record replaces it.
                                _getTmp = string.Format("{0}{1}{2}", _BTBytes[288].ToString("00"), _BTBytes[289].ToString("00"), _BTBytes[290].ToString("00"));
                                _Get13 = string.Format("{0}{1}", _BTBytes[291].ToString("00"), _BTBytes[292].ToString("00"));
                                _Get19 = string.Format("{0}{1}", _BTBytes[298].ToString("00"), _BTBytes[299].ToString("00"));
                            }

                            // Record blocks are decoded only after some tag block has been seen;
                            // blocks before that are read and ignored.
                            if (_boolGetHmc == true)
                            {
                                // The tag block itself carries no records.
                                if (_strBlockTag != "HMC")
                                {
                                    // 512 바이트 블록당 32바이트 데이타 16개
                                    int _intI2 = 0;
                                    for (int _intRec = 0; _intRec < 16; _intRec++)
                                    {
                                        // Record n occupies bytes n*32 to n*32+31 of the block;
                                        // record 3, for example, is bytes 96 to 127. The inner
                                        // loop copies it into BTBytesHeader.
                                        _intI2 = _intRec * 32;
                                        for (int _intI1 = 0; _intI1 < 32; _intI1++)
                                        {
                                            BTBytesHeader[_intI1] = _BTBytes[_intI2];
                                            _intI2 = _intI2 + 1;
                                        }
                                        byte[] BT9 = new byte[2] { BTBytesHeader[0], BTBytesHeader[1] };
                                        byte[] BT10 = new byte[3] { BTBytesHeader[2], BTBytesHeader[3], BTBytesHeader[4] };
                                        byte[] BT15 = new byte[1] { BTBytesHeader[13] };
                                        byte[] BT16 = new byte[2] { BTBytesHeader[14], BTBytesHeader[15] };
                                        byte[] BT17 = new byte[1] { BTBytesHeader[16] };
                                        byte[] BT20 = new byte[4] { BTBytesHeader[17], BTBytesHeader[18], BTBytesHeader[19], BTBytesHeader[20] };
                                        byte[] BT201 = new byte[4] { BTBytesHeader[21], BTBytesHeader[22], BTBytesHeader[23], BTBytesHeader[24] };
                                        byte[] BT25 = new byte[2] { BTBytesHeader[25], BTBytesHeader[26] };
                                        byte[] BT26 = new byte[2] { BTBytesHeader[27], BTBytesHeader[28] };
                                        byte[] BT27 = new byte[2] { BTBytesHeader[29], BTBytesHeader[30] };
                                        byte[] BT12 = new byte[1] { BTBytesHeader[12] };
                                        // BitConverter.ToString writes the bytes in array order,
                                        // so each multi-byte field is read big-endian: bytes 0x01
                                        // and 0x2C give "012C", which parses to 300.
                                        string strResult = System.BitConverter.ToString(BT9);
                                        strResult = strResult.Replace("-", "");
                                        if (strResult == "FFFF") strResult = "0000";
                                        // string.Format ignores a numeric format when its argument
                                        // is already a string, so only PadLeft sets the width.
                                        // Values above 9999 give five digits, which makes the
                                        // record longer than 101 characters, and KeepRecord then
                                        // does not store it.
                                        _Get9 = string.Format("{0:0000}", int.Parse(strResult, System.Globalization.NumberStyles.HexNumber).ToString()).PadLeft(4, '0');
                                        // A record whose value here is 43960 is skipped whole, so
                                        // it neither updates the other fields nor reaches
                                        // KeepRecord.
                                        if (_Get9 == "43960")
                                        {
                                        }
                                        else
                                        {
                                            // 부스트
                                            _Get11 = System.BitConverter.ToString(BT10);
                                            _Get11 = _Get11.Replace("-", "");
                                            if (_Get11 == "FFFFFF") _Get11 = "000000";
                                            // A three-byte field can reach 16777215; only values
                                            // of at most seven decimal digits keep the record at
                                            // its fixed width.
                                            _Get11 = string.Format("{0:0000000}", int.Parse(_Get11, System.Globalization.NumberStyles.HexNumber).ToString()).PadLeft(7, '0');

                                            _Get14 = System.BitConverter.ToString(BT15).Replace("-", "");
                                            if (_Get14 == "FF") _Get14 = "00";
                                            // This one-byte value is read as speed in the
                                            // analysis. 0xFF counts as zero, and every other value
                                            // fits in three digits; 0x50, for example, gives
                                            // "080".
                                            _Get14 = string.Format("{0:000}", int.Parse(_Get14, System.Globalization.NumberStyles.HexNumber).ToString()).PadLeft(3, '0');

                                            _Get15 = System.BitConverter.ToString(BT16).Replace("-", "");
                                            if (_Get15 == "FFFF") _Get15 = "0000";
                                            _Get15 = string.Format("{0:0000}", int.Parse(_Get15, System.Globalization.NumberStyles.HexNumber).ToString()).PadLeft(4, '0');

                                            _Get16 = System.BitConverter.ToString(BT17).Replace("-", "");
                                            if (_Get16 == "FF") _Get16 = "00";
                                            // This field is left unpadded. The record reaches 101
                                            // characters only when it is a single digit, so any
                                            // value of 10 or more makes KeepRecord drop the
                                            // record.
                                            _Get16 = int.Parse(_Get16, System.Globalization.NumberStyles.HexNumber).ToString();

                                            // Date and time come from record bytes 5 to 7 and 8 to
                                            // 11, each byte written as at least two decimal
                                            // digits. This gives a six-character date and an
                                            // eight-character time when every byte is below 100.
                                            _getTmp = string.Format("{0}{1}{2}", BTBytesHeader[5].ToString("00"), BTBytesHeader[6].ToString("00"), BTBytesHeader[7].ToString("00"));
                                            _Get4 = BTBytesHeader[8].ToString("00") + BTBytesHeader[9].ToString("00") + BTBytesHeader[10].ToString("00") + BTBytesHeader[11].ToString("00");

                                            //위도
                                            _LonLat = System.BitConverter.ToString(BT20).Replace("-", "");
                                            if (_LonLat == "FFFFFFFF") _LonLat = "00000000";
                                            // All-FF becomes zero. As with the other fields, the
                                            // nine-character width comes from PadLeft, not from
                                            // the ignored format.
                                            _LonLat = string.Format("{0:000000000}", int.Parse(_LonLat, System.Globalization.NumberStyles.HexNumber).ToString()).PadLeft(9, '0');

                                            //경도
                                            _LonLong = System.BitConverter.ToString(BT201).Replace("-", "");
                                            if (_LonLong == "FFFFFFFF") _LonLong = "00000000";
                                            _LonLong = string.Format("{0:000000000}", int.Parse(_LonLong, System.Globalization.NumberStyles.HexNumber).ToString()).PadLeft(9, '0');

                                            _Get22 = System.BitConverter.ToString(BT25).Replace("-", "");
                                            if (_Get22 == "FFFF") _Get22 = "0000";
                                            else if (_Get22 == "03E7") _Get22 = "0000"; // 오류
                                            // Only 0xFFFF and the value marked as an error become
                                            // zero. A whole-number double prints without a decimal
                                            // point, so 42 becomes "042".
                                            _Get22 = string.Format("{0:000}", ((double)int.Parse(_Get22, System.Globalization.NumberStyles.HexNumber)).ToString()).PadLeft(3, '0');

                                            //가속도
                                            double BTHexU2 = 65536.0 ;
                                            _Get23 = System.BitConverter.ToString(BT26).Replace("-", "");
                                            double _dblGvX = (int.Parse(_Get23, System.Globalization.NumberStyles.HexNumber));
                                            _Get25 = string.Format("{0:000.0}", Math.Abs(_dblGvX));

                                            _Get26 = "";
                                            // A raw value above 32767 is taken as a negative
                                            // 16-bit number: 0xFFF6 is 65526, 65536 - 65526 = 10,
                                            // and dividing by 10 gives "-001.0", while 0x0019
                                            // gives "+002.5". Magnitudes of 100.0 or more print
                                            // with an extra digit and push the record past 101
                                            // characters.
                                            if (_dblGvX > 32767)
                                            {
                                                _dblGvX = BTHexU2 - _dblGvX;
                                                _dblGvX = _dblGvX / 10;
                                                _Get26 = "-" + string.Format("{0:000.0}", Math.Abs(_dblGvX));
                                            }
                                            else
                                            {
                                                _dblGvX = _dblGvX / 10;
                                                _Get26 = "+" + string.Format("{0:000.0}", (_dblGvX));
                                            }
                                            _Get19 = _Get26;
                                            //횡가속도
                                            _Get23 = System.BitConverter.ToString(BT27).Replace("-", "");
                                            double _dblGvY = (int.Parse(_Get23, System.Globalization.NumberStyles.HexNumber));
                                            _Get23 = null;

                                            _Get26 = "";
                                            _Get27 = string.Format("{0:000.0}", Math.Abs(_dblGvY));
                                            // The same signed conversion is applied to the second
                                            // two-byte value, and its result goes to _Get21.
                                            if (_dblGvY > 32767)
                                            {
                                                _dblGvY = BTHexU2 - _dblGvY;
                                                _dblGvY = _dblGvY / 10;
                                                _Get26 = "-" + string.Format("{0:000.0}", Math.Abs(_dblGvY));
                                            }
                                            else
                                            {
                                                _dblGvY = _dblGvY / 10;
                                                _Get26 = "+" + string.Format("{0:000.0}", (_dblGvY));
                                            }
                                            _Get21 = _Get26;

                                            // Converts a degrees-and-minutes value to decimal
                                            // degrees. For "037301234", integer division gives 37;
                                            // 37.301234 - 37 = 0.301234, and multiplying by 100/60
                                            // gives 0.502057. The result, 37.502057 degrees, is
                                            // then scaled back by 1,000,000.
                                            double _dblLatDeg = Convert.ToInt32(_LonLat) / 1000000;
                                            double _dblLat = _dblLatDeg + ((double.Parse(_LonLat) / 1000000) - _dblLatDeg) * 100 / 60;
                                            double _dblLongDeg = Convert.ToInt32(_LonLong) / 1000000;
                                            double _dblLong = _dblLongDeg + ((double.Parse(_LonLong) / 1000000) - _dblLongDeg) * 100 / 60;
                                            _dblLat = _dblLat * 1000000;
                                            _dblLong = _dblLong * 1000000;
                                            // The scaled value usually prints with a fraction,
                                            // such as "37502056.6666667". It is cut to nine
                                            // characters, the point is removed and the text is
                                            // padded, giving "037502056".
                                            _LonLat = string.Format("{0:000000000}", (_dblLat.ToString())).PadLeft(9, '0');
                                            _LonLong = string.Format("{0:000000000}", (_dblLong.ToString())).PadLeft(9, '0');
                                            if (_LonLat.Length > 9) _LonLat = _LonLat.Substring(0, 9).Replace(".", "").PadLeft(9, '0');
                                            if (_LonLong.Length > 9) _LonLong = _LonLong.Substring(0, 9).Replace(".", "").PadLeft(9, '0');

                                            // One byte, with 0xFF taken as zero. PadLeft gives two
                                            // characters, and values above 99 make the record
                                            // longer than 101.
                                            _getCK = System.BitConverter.ToString(BT12).Replace("-", "");
                                            if (_getCK == "FF") _getCK = "00";
                                            _getCK = (int.Parse(_getCK, System.Globalization.NumberStyles.HexNumber).ToString());
                                            _Get28 = _getCK.PadLeft(2, '0');
                                            //FF(10진수 255) 무시해야 할 값으로 처리

                                            if (_getTmp.Length > 6)
                                            {
                                            }
                                            else
                                            {
                                                if (Convert.ToInt32(_getTmp.Substring(2, 2)) == 0) { } 
                                                else if (Convert.ToInt32(_getTmp.Substring(2, 2)) > 12) {}
                                                else if (_getTmp == "170170170" || _getTmp == "193193193" || _getTmp == "20626262") { }
                                                else
                                                {
                                                    // The fixed layout is date(6) time(8) _Get9(4)
                                                    // _Get11(7) _Get14(3) _Get15(4) _Get16, then the
                                                    // fixed text and the remaining fields. The analysis
                                                    // in LogFileSavingProcess reads these fixed
                                                    // offsets.
                                                    _Get29 = (_getTmp + _Get4 + _Get9 + _Get11 + _Get14 + _Get15 + _Get16 + "01.2" + _LonLong + _LonLat + _Get22 + _Get19 + _Get21 + _Get28 + 
                                                        "+99.9+99.905.7+000099.9110000");

                                                    // The fixed widths add up to 100 characters:
                                                    // 6+8+4+7+3+4, the 4-character text, 9+9+3, two
                                                    // signed 6-character values, 2, and the 29-character
                                                    // tail. With _Get16 that makes 101, so KeepRecord's
                                                    // length test accepts only records where every field
                                                    // kept its padded width.
                                                    KeepRecord(_Get29, _Get4, _Get14, _Get15, _LonLat, _LonLong, ref _Timetmp);
                                                }
                                            }
                                        }
                                    }
                                }
                                // The first non-empty _getTmp seen in a file becomes the current
                                // day. It may still hold a value left from an earlier file or from
                                // a tag block.
                                if (_bkDate == "")
                                {
                                    if (_getTmp != "") _bkDate = _getTmp;
                                }

                                // This check runs once per block, after its 16 records, using the
                                // values left by the last decoded record; when those are all zero,
                                // the block cannot change the day. Records of a new date that come
                                // earlier in the same block were already kept under the current
                                // day.
                                if (_Get9 == "0000" && _Get11 == "0000000" && _Get14 == "000" && _Get15 == "0000" && _LonLat == "000000000" && _LonLong == "000000000") { }
                                else
                                {
                                    if (_getTmp.Length > 6) { }
                                    else
                                    {
                                        if (Convert.ToInt32(_getTmp.Substring(2, 2)) == 0) { }
                                        else if (Convert.ToInt32(_getTmp.Substring(2, 2)) > 12) {}
                                        else if (_getTmp == "170170170" || _getTmp == "193193193" || _getTmp == "20626262") { }
                                        else
                                        {
                                            // A different date closes the current day, and header
                                            // and name are set for _bkDate as "20" + six digits +
                                            // "-" + vehicle name. The day is flushed, and _bkDate
                                            // and _Timetmp moved on, only when at least one record
                                            // is kept; resetting _Timetmp keeps KeepRecord from
                                            // rejecting the new day's earlier times.
                                            if (_bkDate != _getTmp)
                                            {
                                                _StrFileHeader = _getFileHeader;
                                                _StrSaveFileName = "20" + _bkDate + "-" + _strSaveName.Replace("#", "");
                                                if (_iSaveCnt < 1) { }
                                                else
                                                {
                                                    USBFileTXTFileSavingProcess(_bkDate, _strSetInfData);
                                                    _bkDate = _getTmp;
                                                    _Timetmp = 0;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Reached only when every block was read without an exception.
                        _AryDelFile[_IDelFileCnt] = f[_intI].FullName.ToString();
                        _IDelFileCnt = _IDelFileCnt + 1;
                        br.Close();
                    }
                    finally
                    {
                        // The stream is disposed whether or not decoding threw.
                        if (fs != null) fs.Dispose();
                    }

                    // Records left at the end of the file are flushed under the file's current
                    // day. The next file starts a fresh count, so one day spread over two files
                    // gives two flushes with the same file name, and the second replaces the
                    // first.
                    if (_iSaveCnt > 0)
                    {
                        _StrSaveFileName = "20" + _bkDate + "-" + _strSaveName.Replace("#", "");
                        _StrFileHeader = _getFileHeader ;
                        USBFileTXTFileSavingProcess(_bkDate, _strSetInfData);
                    }
                }
                catch (Exception)
                {
                    // _iSaveCnt is reset at the top of the next file, so the records kept from the
                    // failed file are never written.
                    _boolAllRead = false;
                }
                
            }
            _LonLong = null;
            _LonLat = null;
            _Get16 = null;
            _Get15 = null;
            _Get14 = null;
            _Get4 = null;
            _getTmp = null;
            _Get11 = null;
            _Get9 = null;
            _getFileHeader = null;
            _Get19 = null;
            _Get13 = null;
            _strSaveName = null;
            _bkDate = null;
            _Get25 = null;
            _Get27 = null;
            _getCK = null;
            _Get28 = null;
            _Get21 = null;
            _Get22 = null;
            f = null;
            stArr = null;
            return _boolAllRead;
        }
        /// <summary>
        /// Keeps one 101-char record in _ArySaveData. _strTime is the 8-digit HHmmsscc time,
        /// _LonLat and _LonLong the 9-char GPS fields.
        /// </summary>
        protected void KeepRecord(string _Rec, string _strTime, string _strSpeed, string _strRpm, string _LonLat, string _LonLong, ref double _Timetmp)
        {
            // Records older than the last kept one are dropped, while equal times pass; with
            // _Timetmp at 12000000, for example, a record at "11595999" is ignored.
            if (_Timetmp > Convert.ToInt32(_strTime))
            {
            }
            else
            {
                // Records whose GPS fields are all zeros or hold the listed value are skipped, and
                // they do not move _Timetmp.
                if ((_strSpeed != "0" && _strRpm != "0" && _LonLat != "000000000" && _LonLong != "000000000" && _LonLat != "-10444442") &&
                       _LonLong != "-10444442")
                {
                    // Only records of exactly 101 characters are stored, yet _Timetmp advances
                    // even when the record is not stored.
                    if (_Rec.Length == 101)
                    {
                        _ArySaveData[_iSaveCnt] = _Rec;
                        _iSaveCnt = _iSaveCnt + 1;
                    }
                    _Timetmp = Convert.ToInt32(_strTime);
                }
            }
        }

        /// <summary>
        /// Replaces each character that Path.GetInvalidFileNameChars reports for this platform with
        /// '_'; an empty name stays empty.
        /// </summary>
        protected static string ToFileNamePart(string name)
        {
            foreach (char c in Path.GetInvalidFileNameChars()) name = name.Replace(c, '_');
            return name;
        }

        protected void USBFileTXTFileSavingProcess(string _strtmp, string _strSetInfData)
        {
            // A day with fewer than 10 kept records is discarded: the count is cleared, and no
            // TXT, LOG or DAILY file is written. The date "626262" is discarded the same way.
            if (_iSaveCnt < 10) { _iSaveCnt = 0; }
            else if (_strtmp == "626262") { _iSaveCnt = 0; }
            else
            {
                string _getCmp = "20" + _strtmp;

                string _strAppPath = _strAppStartupPath ;
                // The text file goes to <start>\..\DATA\20<six date digits>\<name>.TXT.
                string strPath1 = _strAppPath + "\\..\\DATA\\" + _getCmp + "\\" + _StrSaveFileName.ToString();

                try
                {
                    // CreateDirectory does nothing when the folder already exists.
                    Directory.CreateDirectory(_strAppPath +  "\\..\\DATA\\" + _getCmp);
                    // FileMode.Create replaces an existing file of the same name.
                    using (FileStream fsGetDataFile = new FileStream((strPath1.ToString()) + ".TXT", FileMode.Create, FileAccess.Write))
                    {
                        using (StreamWriter m_streamWriter = new StreamWriter(fsGetDataFile, System.Text.Encoding.Default)) // 한글 되도록 인코딩 처리 
                        {
                            // The header line comes first, then every kept record in the order
                            // KeepRecord stored them.
                            m_streamWriter.WriteLine(_StrFileHeader.ToString());
                            for (int it = 0; it < _iSaveCnt; it++)
                            {
                                if(_ArySaveData[it] != "" || _ArySaveData[it] != null )
                                m_streamWriter.WriteLine(_ArySaveData[it].ToString()) ; 
                            }
                            m_streamWriter.Close();
                        }
                    }
                    // Recorded only when the write succeeded. A failure is swallowed, and the LOG
                    // is still built from the same records.
                    _AryFileSavePath[_ItAryFileSavePathCnt]  = strPath1 ;
                    _ItAryFileSavePathCnt = _ItAryFileSavePathCnt + 1;
                }
                catch
                {
                        
                }
                // Runs after the TXT attempt, while _ArySaveData still holds the day;
                // LogFileSavingProcess sets _iSaveCnt to zero once its LOG is written.
                LogFileSavingProcess(_getCmp, _strSetInfData);
            }
        }

        /// <summary>
        /// The event analysis of the day's records in _ArySaveData (_iSaveCnt of them): writes
        /// LOG\&lt;_getCmp&gt;\&lt;_StrSaveFileName&gt;.LOG with the header _StrFileHeader, then
        /// rebuilds DAILY\&lt;_getCmp&gt;.DAT. _getCmp is the 8-digit date.
        /// </summary>
        protected void LogFileSavingProcess(string _getCmp, string _strSetInfData)
        {
            {
                string _strAppPath = _strAppStartupPath ;
                // The LOG file sits in LOG\<date> beside the start folder and repeats the TXT
                // file's name.
                string _strLogFolder = _strAppPath + "\\..\\LOG\\" + _getCmp;
                string _strFpath =  _strLogFolder + "\\" + _StrSaveFileName.ToString() + ".LOG";

                int _intOspd = 0;
                int _intQOspd = 0;
                int _intQStp = 0;
                int _intLong = 0;
                int _intIdle = 0;
                int _intIdleCnt = 0;
                int _intIdleTime = 0;
                // Driving periods start at one, and each gap of more than 120 seconds adds one
                // more.
                int _intDrv = 1;

                // "non" keeps the limits already in the fields; any other value must again hold
                // five integers, or the conversion throws.
                if (_strSetInfData != "non")
                {
                   // 80|15|15|5|3
                    string _strSet = _strSetInfData;
                    string[] _strSetInf = _strSet.Split('|');
                    _intOverSpeedLimit = Convert.ToInt32( _strSetInf[0]);
                    _intQuickSpdLimit = Convert.ToInt32( _strSetInf[1]);
                    _intQuickStpLimit = Convert.ToInt32( _strSetInf[2]);
                    _intLongOvrSpdLmt = Convert.ToInt32( _strSetInf[3]);
                    _intIdleLimit = Convert.ToInt32( _strSetInf[4]);
                }
                int _intNowTM = 0;
                int _intBackTM = 0;
                int _intDrvStTime = 0;
                int _intRecCnt = 0;

                double _dblBackSpeed = 0;
                double _dblBackRpm = 0;

                double _dblGetSpeed1 = 0;
                double _dblGetRpm = 0;
                double _dblGetTrip = 0;

                // Only these three lists are cleared here; the other three were set to null at the
                // end of the previous call.
                _strOspd = "";
                _strQOspd = "";
                _strLong = "";

                int _intOspdRun = 0;

                // Walks the day's records in stored order. Every "previous" value starts at zero,
                // so the first record is compared against time 0 and speed 0.
                for (int _intI = 0; _intI < _iSaveCnt; _intI++)
                {
                    string strRec = _ArySaveData[_intI].ToString();
                    // These offsets follow the record layout built in TalrimexFilesDRV: 14..17 =
                    // _Get9, 25..27 = _Get14 (speed), 28..31 = _Get15.
                    string strGetDrvTm = strRec.Substring(6, 2) + strRec.Substring(8, 2) + strRec.Substring(10, 2);
                    // Read for every record, so only the last record's value reaches the TRP line.
                    _dblGetTrip = System.Convert.ToDouble(strRec.Substring(14, 4).ToString());
                    _dblGetSpeed1 = System.Convert.ToDouble(strRec.Substring(25, 3).ToString());
                    _dblGetRpm = System.Convert.ToDouble(strRec.Substring(28, 4).ToString());
                    //시간초 변환

                    _intNowTM = System.Convert.ToInt32(strGetDrvTm.Substring(0, 2)) * 3600 + Convert.ToInt32(strGetDrvTm.Substring(2, 2)) * 60 + Convert.ToInt32(strGetDrvTm.Substring(4, 2));

                    //과속알림
                    if (_dblGetSpeed1 > _intOverSpeedLimit && _intOverSpeedLimit < 181 && _intBackTM + 1 == _intNowTM)  
                    {
                        //과속알림 _intBackTM 이전초 _intNowTM 현재초
                        ++_intOspd;
                        // Counts as over speed only when the speed exceeds the limit, the limit is
                        // at most 180 and the record is exactly one second after the previous one.
                        // With limit 80, a previous speed of 79 at 48604 and 85 at 48605 add
                        // "48604|79|48605|85;", and the run grows by one.
                        ++_intOspdRun;
                        _strOspd = _strOspd + Convert.ToString(_intBackTM) + "|" + Convert.ToString(_dblBackSpeed) + "|" + Convert.ToString(_intNowTM) + "|" + Convert.ToString(Convert.ToDouble(strRec.Substring(25, 3).ToString())) + ";";

                    }
                    else
                    {
                        // A run ends at the first record that is not a one-second over-speed step,
                        // and it counts as long when it is longer than _intLongOvrSpdLmt: limit 5
                        // and run 6 add "<previous time>|6;". A run still open at the last record
                        // is not counted.
                        if (_intOspdRun > _intLongOvrSpdLmt)
                        {
                            _strLong = _strLong + Convert.ToString(_intBackTM) + "|" + Convert.ToString(_intOspdRun) + ";";
                            ++_intLong;
                        }
                        _intOspdRun = 0;

                    }

                    //급가속
                    if (Convert.ToDouble(strRec.Substring(25, 3).ToString()) >= _dblBackSpeed + _intQuickSpdLimit && Convert.ToDouble(strRec.Substring(25, 3).ToString()) < _dblBackSpeed + _intQuickSpdLimit + 15) // 백업속도
                    {
                        // A rise of at least the limit, but less than the limit plus 15, counts,
                        // with no check on the time gap; with limit 15 and a previous speed of 40,
                        // speeds 55 to 69 count but 70 does not.
                        ++_intQOspd;
                        _strQOspd = _strQOspd + Convert.ToString(_intBackTM) + "|" + Convert.ToString(_dblBackSpeed) +
                            "|" + Convert.ToString(_intNowTM) + "|" + Convert.ToString(Convert.ToDouble(strRec.Substring(25, 3).ToString())) + ";";
                    }

                    // 급감속
                    if (Convert.ToDouble(strRec.Substring(25, 3).ToString()) <= _dblBackSpeed - _intQuickStpLimit ) //백업속도
                    {
                        // A drop of at least the limit from the previous record counts, again
                        // regardless of the time gap; with limit 15, a previous speed of 50 and a
                        // current speed of 35 count.
                        ++_intQStp;
                        _strQStp = _strQStp + Convert.ToString(_intBackTM) + "|" + Convert.ToString(_dblBackSpeed) + "|" + Convert.ToString(_intNowTM) + "|" + Convert.ToString(Convert.ToDouble(strRec.Substring(25, 3).ToString())) + ";";
                    }

                    //공회전  
                    if (_intNowTM - _intBackTM == 1 && Convert.ToDouble(strRec.Substring(25, 3).ToString()) == 0 && Convert.ToDouble(strRec.Substring(28, 4).ToString()) > 0)
                    {
                        // Idle seconds are counted while the speed is zero, the value at
                        // characters 28 to 31 is above zero and records are one second apart.
                        ++_intIdleCnt;
                    }
                    else
                    {

                        // An idle run is reported when it reaches _intIdleLimit seconds, and its
                        // length is added to the total idle time; with a limit of 0, even an empty
                        // run is reported.
                        if (_intIdleCnt >= _intIdleLimit)
                        {
                            _strIdle = _strIdle + Convert.ToString(_intBackTM) + "|" + Convert.ToString(_intIdleCnt) + ";";
                            ++_intIdle;
                            _intIdleTime = _intIdleTime + _intIdleCnt;
                        }
                        _intIdleCnt = 0;
                       
                    }

                    if (_intRecCnt == 0 )
                    {
                        // The first record opens the first driving period.
                        _intDrvStTime = _intNowTM;
                    }

                    //핵심 DRV 측정하기
                    if (_intRecCnt != 0)
                    {

                        // A gap of more than 120 seconds closes the period at the previous record:
                        // a previous time of 48605 and a current time of 48800 add
                        // "<start>|48605;" and open a new period at 48800.
                        if (_intNowTM - _intBackTM > 120)
                        {
                            ++_intDrv;
                            _strDrving = _strDrving + Convert.ToString(_intDrvStTime) + "|" + Convert.ToString(_intBackTM ) + ";";
                            _intDrvStTime = _intNowTM; // 최종시
                        }

                    }
                    ++_intRecCnt;
                    // _intRecCnt was just raised, so this fires after the second-to-last record
                    // and closes the open period at that record's time plus one second. Because
                    // USBFileTXTFileSavingProcess passes at least 10 records, it fires exactly
                    // once per call from there.
                    if (_intRecCnt == _iSaveCnt - 1)
                    {
                        _strDrving = _strDrving + Convert.ToString(_intDrvStTime) + "|" + Convert.ToString(_intNowTM + 1) + ";";
                    }
                    _intBackTM = _intNowTM;
                    _dblBackRpm = _dblGetRpm;
                    _dblBackSpeed = _dblGetSpeed1;
                }

                // Summary_

                _strOspd = "OSP^" + Convert.ToString(_intOspd) + "^" + _strOspd + "^";
                // Each summary line has the form TAG^count^entries^, such as
                // "QST^1^48604|40|48605|58;^", and LoadDataInf splits these lines on '^'. The IDL
                // line carries the total idle seconds as an extra field.
                _strQOspd = "QST^" + Convert.ToString(_intQOspd) + "^" + _strQOspd + "^";
                _strQStp = "QSP^" + Convert.ToString(_intQStp) + "^" + _strQStp + "^";
                _strLong = "LOS^" + Convert.ToString(_intLong) + "^" + _strLong + "^";
                _strIdle = "IDL^" + Convert.ToString(_intIdle) + "^" + Convert.ToString(_intIdleTime) + "^" + _strIdle + "^";
                _strDrving = "DRV^" + Convert.ToString(_intDrv) + "^" + _strDrving + "^";

                // The distance comes from the last record's value; 42, for example, gives
                // "TRP^042.0^".
                _strTrip = "TRP^" + string.Format("{0:000.0}", _dblGetTrip)  + "^";
                if (!Directory.Exists(_strLogFolder)) Directory.CreateDirectory(_strLogFolder);
                // FileMode.Create replaces a LOG of the same name. An exception in the loop above
                // leaves _iSaveCnt set and travels up to TalrimexFilesDRV's per-file catch.
                using (FileStream fsMsgFile = new FileStream((_strFpath.ToString()), FileMode.Create, FileAccess.Write))
                {
                    using (StreamWriter m_streamWriter1 = new StreamWriter(fsMsgFile, System.Text.Encoding.Default)) // 한글 되도록 인코딩 처리 
                    {
                        m_streamWriter1.WriteLine(_StrFileHeader.ToString());
                        m_streamWriter1.WriteLine(_strOspd.ToString());
                        m_streamWriter1.WriteLine(_strQOspd.ToString());
                        m_streamWriter1.WriteLine(_strQStp.ToString());
                        m_streamWriter1.WriteLine(_strLong.ToString());
                        m_streamWriter1.WriteLine(_strIdle.ToString());
                        m_streamWriter1.WriteLine(_strDrving.ToString());
                        m_streamWriter1.WriteLine(_strTrip.ToString());
                        m_streamWriter1.Close();
                        // Clearing the count ends the day; the records stay in the array until the
                        // next day overwrites them.
                        _iSaveCnt = 0;
                    }
                }
                // Waits 200 ms before the LOG folder is listed again.
                Thread.Sleep(200);
                // Rebuilds the daily summary from every log for this date.
                if (DailyResearchSpss(_strAppPath, _getCmp)) _IntCnt = 0;
                else
                {
                }
                // Setting the lists to null is enough to empty them, because string concatenation
                // treats null as an empty string.
                _strTrip = null;
                _strDrving = null;
                _strIdle = null;
                _strLong = null;
                _strQStp = null;
                _strQOspd = null;
                _strOspd = null;
            }
        }
        /// <summary>
        /// Builds DAILY\&lt;Date&gt;.DAT with one line per LOG file under LOG\&lt;Date&gt;. A
        /// failure while writing returns false.
        /// </summary>
        public Boolean DailyResearchSpss(string _strStartPath, string Date)
        {
            string appStartPoint = _strStartPath ;
            // DAILY and LOG sit beside the start folder, and the output is DAILY\<Date>.DAT.
            string strdaliyDataName = appStartPoint + "\\..\\DAILY";
            string strlogDataName = appStartPoint + "\\..\\LOG";
            string striFileName = strdaliyDataName + "\\" + Date + ".DAT";
            // Creating the date's LOG folder when it is missing lets GetFiles return an empty
            // list, so a DAT file with no lines is written.
            if (!Directory.Exists(strlogDataName + "\\" + Date)) Directory.CreateDirectory(strlogDataName + "\\" + Date);
            System.IO.DirectoryInfo dir = new System.IO.DirectoryInfo(strlogDataName + "\\" + Date) ;
            // Subfolders are included, and the lines follow the order GetFiles returns.
            System.IO.FileInfo[] f = dir.GetFiles("*.LOG", System.IO.SearchOption.AllDirectories);

            // A call that failed before leaves its lines counted; this date's list starts empty.
            _IntCnt = 0;
            for (int i = 0; i < f.Length; i++)
            {
                // One summary line per LOG file; an exception thrown by LoadDataInf here is not
                // caught in this method.
                _ArySpss[_IntCnt] = (LoadDataInf(f[i].FullName.ToString(), f[i].Name.ToString(), strlogDataName));
                _IntCnt = _IntCnt + 1;
            }

            if (!Directory.Exists(strdaliyDataName)) Directory.CreateDirectory(strdaliyDataName);
            try
            {
                // FileMode.Create replaces the earlier DAT for this date, so each call rewrites it
                // from all LOG files.
                using (FileStream fsDaliFile = new FileStream((striFileName), FileMode.Create, FileAccess.Write))
                {
                    using (StreamWriter m_streamWriter = new StreamWriter(fsDaliFile, System.Text.Encoding.Default))
                    {
                        for (int it = 0; it < _IntCnt; it++)
                        {
                            m_streamWriter.WriteLine(_ArySpss[it].ToString());
                        }
                        
                    }
                    fsDaliFile.Close();
                }
            }
            catch
            {
                // On failure _ArySpss keeps its lines; _IntCnt is zeroed again on the next call.
                return false;
            }
            // A new array is ready for the next date, and the caller then zeros _IntCnt.
            _ArySpss = new string[6000];
            return true;
        }

        /// <summary>
        /// XORs every byte of the current block with the code of '&gt;' (62); applying it twice
        /// restores the block.
        /// </summary>
        public void EncData()
        {
            for (int _intI = 0; _intI < _BTBytes.Length; ++_intI)
            {
                _BTBytes[_intI] = (byte)(_BTBytes[_intI] ^ '>');
            }
        }

        /// <summary>
        /// Reads one LOG written by LogFileSavingProcess and returns its '|'-separated summary
        /// line: header name and header date, file-name date, first start and last end of driving,
        /// total driving time, period count, distance, the four event counts, and idle count and
        /// time. Fields that cannot be read stay empty.
        /// </summary>
        public string LoadDataInf(string strFilePath, string strFileName, string strStartPath)
        {
            string _str = "";
            string tmp = "";
            string strDate = "";
            string strDate1 = "";
            string strBarnm1 = "";
            string strBarNm = "";
            string strIdleTime = "";
            string strDrvCnt = "";
            string strDrvTime = "";
            string strDriver = "";
            string strBarCode = "";
            string strOSPD = "";
            string strQST = "";
            string strQSP = "";
            string strLong = "";
            string strIdle = "";
            string strDrvStart = "";
            string strDrvEnd = "";
            string strTRP = "";
            int _intHour = 0;
            int _intM = 0;
            int _intS = 0;
            int _intC = 0;

            // The file name starts with "20" and the six date digits, so its first 8 characters
            // are the date. A shorter name throws before the try and out of DailyResearchSpss.
            strDate = strFileName.Substring(0, 8);
            string readfiled = string.Empty;

            try
            {
                StreamReader outStreamFile = new StreamReader(strFilePath.ToString(), System.Text.Encoding.Default);
                outStreamFile.BaseStream.Seek(0, SeekOrigin.Begin);
                // The first line is the header copied from the tag block.
                readfiled = outStreamFile.ReadLine();
                // A header shorter than 70 characters leaves all header fields empty.
                if (readfiled.Length < 70) { }
                else
                {
                    // For a 79-character header, tmp is characters 39 to 78; strBarNm is its first
                    // 12 characters (39 to 50, with '#' removed), and strDate1 is characters 61 to
                    // 78.
                    strBarnm1 = readfiled.Substring(0, 20).ToString();
                    strBarCode = readfiled.Substring(20, 17).ToString();
                    strDriver = readfiled.Substring(37, 2).ToString();
                    tmp = readfiled.Substring(39, readfiled.Length - 39).ToString();
                    strBarNm = tmp.Substring(0, tmp.Length - 28).Replace("#", "").ToString();
                    strDate1 = readfiled.Substring(readfiled.Length - 18, 18).Replace("#", "").ToString();
                }

                // Reads the remaining summary lines; an exception in one line only skips that
                // line.
                while (outStreamFile.Peek() > -1)
                {

                    try
                    {
                        readfiled = outStreamFile.ReadLine();
                        string[] stArr = readfiled.Split('^');

                        if (stArr.Length >= 2)
                        {
                            if (stArr[0] == "DRV")
                            {
                                strDrvCnt = stArr[1].ToString();
                                // Entries end with ';', so the split leaves an empty last item,
                                // which the loop bound excludes.
                                string[] strHHDE = stArr[2].Split(';');
                                _intC = 0;
                                for (int st = 0; st < strHHDE.Length - 1; st++)
                                {
                                    string[] Times = strHHDE[st].Split('|');
                                    // Seconds become hh:mm:ss: 48605 / 60 gives 810 minutes and 5
                                    // seconds, and 810 minutes give 13 hours and 30 minutes, so
                                    // "13:30:05".
                                    _intHour = System.Convert.ToInt32(Times[0]) / 60;
                                    _intS = System.Convert.ToInt32(Times[0]) % 60;
                                    _intM = _intHour % 60;
                                    _intHour = _intHour / 60;
                                    string _strHHD = System.Convert.ToInt32(_intHour).ToString().PadLeft(2, '0') + ":" + System.Convert.ToInt32(_intM).ToString().PadLeft(2, '0') + ":" + System.Convert.ToInt32(_intS).ToString().PadLeft(2, '0');

                                    string _strHHE = "";
                                    // Start of the first driving period, while strDrvEnd below ends
                                    // up as the end of the last one.
                                    if (st == 0) strDrvStart = _strHHD;
                                    _intHour = System.Convert.ToInt32(Times[1]) / 60;
                                    _intS = System.Convert.ToInt32(Times[1]) % 60;
                                    _intM = _intHour % 60;
                                    _intHour = _intHour / 60;
                                    _strHHE = System.Convert.ToInt32(_intHour).ToString().PadLeft(2, '0') + ":" + System.Convert.ToInt32(_intM).ToString().PadLeft(2, '0') + ":" + System.Convert.ToInt32(_intS).ToString().PadLeft(2, '0');
                                    strDrvEnd = _strHHE;
                                    // Total driving seconds are the sum of end minus start over
                                    // all periods, formatted the same way below.
                                    _intC = _intC + (Convert.ToInt32(Times[1]) - Convert.ToInt32(Times[0]));
                                }
                                _intHour = _intC / 60;
                                _intS = _intC % 60;
                                _intM = _intHour % 60;
                                _intHour = _intHour / 60;
                                strDrvTime = System.Convert.ToInt32(_intHour).ToString().PadLeft(2, '0') + ":" + System.Convert.ToInt32(_intM).ToString().PadLeft(2, '0') + ":" + System.Convert.ToInt32(_intS).ToString().PadLeft(2, '0');
                            }
                            if (stArr[0] == "OSP") strOSPD = stArr[1].ToString();
                            if (stArr[0] == "QST") strQST = stArr[1].ToString();
                            if (stArr[0] == "QSP") strQSP = stArr[1].ToString();
                            if (stArr[0] == "LOS")
                            {
                                strLong = stArr[1].ToString();
                                // An empty count is shown as "0".
                                if (strLong == "") strLong = "0";
                            }
                            if (stArr[0] == "TRP") strTRP = stArr[1].ToString();
                            if (stArr[0] == "IDL")
                            {
                                strIdle = stArr[1].ToString();
                                // A zero idle count skips stArr[2]; otherwise that field holds the
                                // total idle seconds written by LogFileSavingProcess.
                                if (strIdle == "0")
                                {
                                    strIdleTime = "00:00:00";
                                }
                                else
                                {
                                    int _intIdleSec = Convert.ToInt32(stArr[2].ToString());
                                    _intHour = _intIdleSec / 60;
                                    _intS = _intIdleSec % 60;
                                    _intM = _intHour % 60;
                                    _intHour = _intHour / 60;
                                    string _strHHD = System.Convert.ToInt32(_intHour).ToString().PadLeft(2, '0') + ":" + System.Convert.ToInt32(_intM).ToString().PadLeft(2, '0') + ":" + System.Convert.ToInt32(_intS).ToString().PadLeft(2, '0');
                                    strIdleTime = _strHHD;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }

                }
                outStreamFile.Close();
            }
            catch
            {
            }
            // Each field ends with '|', the last one included, giving 14 fields. A file that
            // cannot be opened still yields a line in which only the file-name date is filled.
            _str = strBarNm + "|";  //차량번호판
            _str = _str + strDate1 + "|";
            _str = _str + strDate + "|";
            _str = _str + strDrvStart + "|";    //운행 시작
            _str = _str + strDrvEnd + "|";    //운행 종료
            _str = _str + strDrvTime + "|"; //총 운행시간
            _str = _str + strDrvCnt + "|";  //운행 횟수
            _str = _str + strTRP + "|";    //주행거리
            _str = _str + strOSPD + "|";  //OSPEED 과속
            _str = _str + strQST + "|";   //QSTPD   급가속
            _str = _str + strQSP + "|";   //QSPD 급감속
            _str = _str + strLong + "|";  //장기 과속
            _str = _str + strIdle + "|";  //공회전  횟수
            _str = _str + strIdleTime + "|";   //공회전 시간
            return _str;
        }
    }
}
