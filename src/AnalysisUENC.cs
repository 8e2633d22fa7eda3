using System;
using System.IO;

namespace thermograph
{
    /// <summary>
    /// The driving thresholds, the DRV-block conversion of one file (.GRV from the server, USB
    /// .bin before the cut-off) and the re-analysis of DATA text files. The conversion, the event
    /// analysis, LoadDataInf and DailyResearchSpss are AnalysisDRV's.
    /// </summary>
    class AnalysisUENC : AnalysisDRV
    {
        /// <summary>
        /// Reads the thresholds from the first bytes of Driving.G3C in _strStartPath and returns
        /// "over|quickAcc|quickStop|longOver|idle". Long over-speed is stored in minutes (x60 =
        /// seconds) and idle in units of 40 seconds. Any failure, including a missing file, is
        /// swallowed and the earlier values (0 at first) are returned.
        /// </summary>
        public string SetInfLoading(string _strStartPath)
        {
            try
            {
                using (FileStream strm = new FileStream(_strStartPath + "\\Driving.G3C", FileMode.Open, FileAccess.Read))
                {
                    BinaryReader reader = new BinaryReader(strm);
                    byte[] buffer = reader.ReadBytes(512);
                    // A short file throws here, before any threshold is set.
                    System.IO.MemoryStream strmMemory = new MemoryStream(buffer, 0, 512);

                    _intOverSpeedLimit = buffer[0];
                    _intQuickSpdLimit = buffer[1];
                    _intQuickStpLimit = buffer[2];
                    _intLongOvrSpdLmt = buffer[3] * 60;
                    _intIdleLimit = buffer[4] * 40;
                }
            }
            catch
            {
            }
            return _intOverSpeedLimit + "|" + _intQuickSpdLimit + "|" + _intQuickStpLimit + "|" + _intLongOvrSpdLmt + "|" + _intIdleLimit;
        }

        /// <summary>"HHmmss" → "HH:mm:ss".</summary>
        public static string Str2Time(string _strTime)
        {
            return _strTime.Substring(0, 2) + ":" + _strTime.Substring(2, 2) + ":" + _strTime.Substring(4, 2);
        }

        /// <summary>
        /// Converts one recorder file in the DRV block format into DATA/LOG/DAILY, as
        /// TalrimexFiledDRV does for every file of a folder. False when the file could not be read
        /// to its end.
        /// </summary>
        public Boolean TalrimexFiledivisionFTPiece(string _filePath, string _strStartPoint, string _strExtention, string _strSetInfData, Boolean _strData)
        {
            return TalrimexFilesDRV(new FileInfo[] { new FileInfo(_filePath) }, _filePath, _strStartPoint, _strSetInfData);
        }

        /// <summary>
        /// Analyses a DATA\yyyyMMdd\name.TXT file again into its LOG and the day's DAILY.
        /// </summary>
        public void DataProCess(string _strTxtPath, string _strSetInfData)
        {
            new AnalysisG3T().DataProCessBool(_strTxtPath, _strSetInfData);
        }
    }
}
