/*
 * Reads a 128-byte header record and exposes its fields. SetData decodes six fixed-width text
 * fields with the system default code page and trims NULs from them. It takes an 8-character read
 * date from a 40-byte block and a time from two raw bytes, then skips two bytes. It replaces the
 * model with one of two fixed '#'-padded values and joins the fields into _strHeader. The getters
 * strip '#', except Get_Header. IsValid changes the model, body and corp fields in place.
 */
using System;
using System.Text;

using System.IO;
namespace thermograph
{
    /// <summary>
    /// ทะเบียนรถ
    /// </summary>
    public class type_GRT1000_HEAD_File
    {
        string _strHeader;
        string _strModel;
        string _strBodyNo;
        string _strCorpNo;
        string _strVehicleNO;
        string _strType;
        string _strFirmware;
        string _strDriverNO;
        string _strReadDate;
        string _strReadTime;
        Encoding en = Encoding.Default;
        public type_GRT1000_HEAD_File()
        {
            _strModel = "";
            _strBodyNo = "";
            _strCorpNo = "";
            _strVehicleNO = "";
            _strType = "";
            _strReadDate = "";
            _strFirmware = "";
            _strDriverNO = "";
            _strReadTime = "";
        }
        public Boolean SetData(BinaryReader myData)
        {
            try
            {
                _strModel = en.GetString(myData.ReadBytes(20)).Trim('\0');
                _strBodyNo = en.GetString(myData.ReadBytes(17)).Trim('\0');
                _strType = en.GetString(myData.ReadBytes(2)).Trim('\0');
                _strVehicleNO = en.GetString(myData.ReadBytes(12)).Trim('\0');
                _strCorpNo = en.GetString(myData.ReadBytes(10)).Trim('\0');
                _strDriverNO = en.GetString(myData.ReadBytes(18)).Trim('\0');
                _strFirmware = "";
                string strTime = en.GetString(myData.ReadBytes(40)).Trim('\0');
                // Throws if the trimmed block is shorter than 8 characters; the catch turns that
                // into false.
                _strReadDate = strTime.Substring(0, 8);
                byte[] byteTime;
                byteTime = myData.ReadBytes(7);

                // Only the first two of the seven bytes are used, each written as two decimal
                // digits: 0x09 and 0x1E give "0930". FF counts as 0.
                string strRH = BitConverter.ToString(byteTime, 0, 1).Replace("-", "");
                if (strRH == "FF")
                    strRH = "00";
                strRH = string.Format("{0:00}", Int32.Parse(strRH, System.Globalization.NumberStyles.HexNumber));
                string strRM = BitConverter.ToString(byteTime, 1, 1).Replace("-", "");
                if (strRM == "FF")
                    strRM = "00";
                strRM = string.Format("{0:00}", Int32.Parse(strRM, System.Globalization.NumberStyles.HexNumber));

                myData.ReadBytes(2);
                _strReadTime = strRH + strRM;
                // Text containing '?' or U+F8F7 is swapped for fixed values. For the model, the
                // check below then picks the GR-1000 string, because the replacement ends in
                // "000".
                if (_strModel.IndexOf('?') > -1 || _strModel.IndexOf((char)63735) > -1)
                    _strModel = "#############GR-1000";
                if (_strBodyNo.IndexOf('?') > -1 || _strBodyNo.IndexOf((char)63735) > -1)
                    _strBodyNo = "12345678901234567";
                if (_strCorpNo.IndexOf('?') > -1 || _strCorpNo.IndexOf((char)63735) > -1)
                    _strCorpNo = "1234567890";
                // A model shorter than 3 characters makes Substring throw, and SetData returns
                // false. Otherwise only the last three characters decide between the two fixed
                // model strings.
                if (_strModel.Substring(_strModel.Length - 3, 3) == "000")
                {
                    _strModel = "#############GR-1000";
                }
                else
                {
                    _strModel = "############SVMS-150";
                }
                _strHeader = _strModel + _strBodyNo + _strType + _strVehicleNO + _strCorpNo + _strDriverNO;
            }
            catch
            {
                return false;
            }
            return true;
        }
        public string Get_Header()
        {
            return _strHeader;
        }
        public string Get_Model()
        {
            return _strModel.Replace("#", "");
        }
        public string Get_BodyNo()
        {
            return _strBodyNo.Replace("#", "");
        }
        public string Get_CorpNo()
        {
            return _strCorpNo.Replace("#", "");
        }
        public string Get_VehicleNO()
        {
            return _strVehicleNO.Replace("#", "");
        }
        public string Get_Type()
        {
            return _strType.Replace("#", "");
        }
        public string Get_ReadDate()
        {
            return _strReadDate.Replace("#", "");
        }
        public string Get_ReadTime()
        {
            return _strReadTime.Replace("#", "");
        }
        public string Get_Firmware()
        {
            return _strFirmware.Replace("#", "");
        }
        public string Get_DriverNO()
        {
            return _strDriverNO.Replace("#", "");
        }
        public Boolean IsValid()
        {
            Boolean bValid = true;

            // U+F8F7 is removed before the emptiness check, so a field made only of that character
            // counts as empty and makes the result false.
            _strModel = _strModel.Replace("\uF8F7", "");
            _strBodyNo = _strBodyNo.Replace("\uF8F7", "");
            _strCorpNo = _strCorpNo.Replace("\uF8F7", "");

            if ((_strModel == "") || (_strBodyNo == "") || (_strCorpNo == ""))
                bValid = false;
            return bValid;
        }
    }
}
