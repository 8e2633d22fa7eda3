/*
 * Holds one fixed-length binary record and decodes its fields on request. SetData reads 32 bytes
 * in a fixed order, with each field's length taken from the array sizes set in the constructor,
 * and keeps the bytes raw. The getters then turn them into numbers or text. Multi-byte fields are
 * stored low byte first: most getters reverse them into a big-endian hex string and parse it, and
 * an all-FF value decodes as 0. Date, time, GPS_RCV, Temper and IO are not read by SetData, so
 * their getters return what the constructor set.
 */
using System;
using System.Text;

using System.IO;
namespace thermograph
{
    public class type_GRT1000_DATA_File
    {
        string _strDate;
        string _strTime;
        string _strD_ODO;
        string _strT_ODO;
        string _strSpeed;
        string _strRPM;
        string _strBreak;
        string _strGPS_RCV;
        string _strGPS_X;
        string _strGPS_Y;
        string _strGPS_ANGLE;
        string _strGv_X;
        string _strGv_Y;
        string _strErrorBit;
        string _strTemper1;
        string _strTemper2;
        string _strVol;
        string _strTemper;
        string _strGas;
        string _strIO1;
        string _strIO2;
        string _strIO3;
        string _strIO4;
        byte[] _bDate;
        byte[] _bTime;
        byte[] _bD_ODO;
        byte[] _bT_ODO;
        byte[] _bSpeed;
        byte[] _bRPM;
        byte[] _bBreak;
        byte[] _bGPS_RCV;
        byte[] _bGPS_X;
        byte[] _bGPS_Y;
        byte[] _bGPS_ANGLE;
        byte[] _bGv_X;
        byte[] _bGv_Y;
        byte[] _bErrorBit;
        byte[] _bTemper1;
        byte[] _bTemper2;
        byte[] _bVol;
        byte[] _bTemper;
        byte[] _bGas;
        byte[] _bIO1;
        byte[] _bIO2;
        byte[] _bIO3;
        byte[] _bIO4;
        Encoding en = Encoding.ASCII;
        public type_GRT1000_DATA_File()
        {
            _strDate = "";
            _strTime = "";
            _strD_ODO = "";
            _strT_ODO = "";
            _strSpeed = "";
            _strRPM = "";
            _strBreak = "";
            _strGPS_RCV = "";
            _strGPS_X = "";
            _strGPS_Y = "";
            _strGPS_ANGLE = "";
            _strGv_X = "";
            _strGv_Y = "";
            _strErrorBit = "";
            _strTemper1 = "";
            _strTemper2 = "";
            _strVol = "";
            _strTemper = "";
            _strGas = "";
            _strIO1 = "";
            _strIO2 = "";
            _strIO3 = "";
            _strIO4 = "";
            // These lengths fix how many bytes SetData takes for each field. Changing one shifts
            // every field read after it.
            _bDate = new byte[2];
            _bTime = new byte[2];
            _bD_ODO = new byte[2];
            _bT_ODO = new byte[4];
            _bSpeed = new byte[1];
            _bRPM = new byte[2];
            _bBreak = new byte[1];
            _bGPS_RCV = new byte[4];
            _bGPS_X = new byte[4];
            _bGPS_Y = new byte[4];
            _bGPS_ANGLE = new byte[2];
            _bGv_X = new byte[2];
            _bGv_Y = new byte[2];
            _bErrorBit = new byte[1];
            _bGas = new byte[2];
            _bVol = new byte[2];
            _bTemper1 = new byte[2];
            _bTemper2 = new byte[1];
            _bTemper = new byte[2];
            _bIO1 = new byte[2];
            _bIO2 = new byte[2];
            _bIO3 = new byte[2];
            _bIO4 = new byte[2];
        }
        public Boolean SetData(BinaryReader myData)
        {
            try
            {
                // The read order must match the record layout. BinaryReader.ReadBytes returns a
                // shorter array at the end of the stream instead of throwing. A short final record
                // therefore still returns true, and getters that index past the shortened arrays
                // then throw.
                _bD_ODO = myData.ReadBytes(_bD_ODO.Length);
                _bT_ODO = myData.ReadBytes(_bT_ODO.Length);
                _bSpeed = myData.ReadBytes(_bSpeed.Length);
                _bRPM = myData.ReadBytes(_bRPM.Length);
                _bBreak = myData.ReadBytes(_bBreak.Length);
                _bGPS_X = myData.ReadBytes(_bGPS_X.Length);
                _bGPS_Y = myData.ReadBytes(_bGPS_Y.Length);
                _bGPS_ANGLE = myData.ReadBytes(_bGPS_ANGLE.Length);
                _bGv_X = myData.ReadBytes(_bGv_X.Length);
                _bGv_Y = myData.ReadBytes(_bGv_Y.Length);
                _bErrorBit = myData.ReadBytes(_bErrorBit.Length);
                _bGas = myData.ReadBytes(_bGas.Length);
                _bVol = myData.ReadBytes(_bVol.Length);
                _bTemper1 = myData.ReadBytes(_bTemper1.Length);
                _bTemper2 = myData.ReadBytes(_bTemper2.Length);
            }
            catch
            {
                return false;
            }
            return true;
        }
        public string Get_Date()
        {
            return "20" + _strDate;
        }
        public string Get_Time()
        {
            return _strTime;
        }
        public string Get_ODO()
        {
            if (_bD_ODO.Length < 1) return "0";
            // Stored bytes 0x34,0x12 become "1234", which parses to 4660; FFFF gives 0.
            byte[] bODO = { _bD_ODO[1], _bD_ODO[0] };
            string str = BitConverter.ToString(bODO).Replace("-", "");
            if (str == "FFFF")
                str = "0000";
            return Int32.Parse(str, System.Globalization.NumberStyles.HexNumber).ToString();
        }
        public string Get_TODO()
        {
            // Parsing 8 hex digits into Int32 is two's complement, so a top byte of 0x80 or more
            // gives a negative number. FFFFFFFF is replaced by 0 first.
            byte[] bODO = { _bT_ODO[3], _bT_ODO[2], _bT_ODO[1], _bT_ODO[0] };
            string str = BitConverter.ToString(bODO).Replace("-", "");
            if (str == "FFFFFFFF")
                str = "00000000";
            return Int32.Parse(str, System.Globalization.NumberStyles.HexNumber).ToString();
        }
        public double Get_Speed()
        {
            // A single byte, so the result is 0 to 254; FF maps to 0.
            string str = BitConverter.ToString(_bSpeed).Replace("-", "");
            if (str == "FF")
                str = "00";
            return Int32.Parse(str, System.Globalization.NumberStyles.HexNumber);
        }
        public double Get_RPM()
        {
            byte[] bODO ={ _bRPM[1], _bRPM[0] };
            string str = BitConverter.ToString(bODO).Replace("-", "");
            if (str == "FFFF")
                str = "0000";
            return Int32.Parse(str, System.Globalization.NumberStyles.HexNumber);
        }
        public string Get_Break()
        {
            string str = BitConverter.ToString(_bBreak).Replace("-", "");
            if (str == "FF")
                str = "00";
            return Int32.Parse(str, System.Globalization.NumberStyles.HexNumber).ToString();
        }
        public string Get_GPS_RCV()
        {
            return _strGPS_RCV;
        }
        public string Get_GPS_X()
        {
            // Decoded the same way as Get_TODO and returned as decimal text.
            byte[] bODO ={ _bGPS_X[3], _bGPS_X[2], _bGPS_X[1], _bGPS_X[0] };
            string str = BitConverter.ToString(bODO).Replace("-", "");
            if (str == "FFFFFFFF")
                str = "00000000";
            return Int32.Parse(str, System.Globalization.NumberStyles.HexNumber).ToString();
        }
        public string Get_GPS_Y()
        {
            byte[] bODO ={ _bGPS_Y[3], _bGPS_Y[2], _bGPS_Y[1], _bGPS_Y[0] };
            string str = BitConverter.ToString(bODO).Replace("-", "");
            if (str == "FFFFFFFF")
                str = "00000000";
            // A "0" is put in front of the decimal text: 1234567 becomes "01234567".
            return "0"+ Int32.Parse(str, System.Globalization.NumberStyles.HexNumber).ToString();
        }
        public string Get_GPS_ANGLE()
        {
            byte[] bODO ={ _bGPS_ANGLE[1], _bGPS_ANGLE[0] };
            string str = BitConverter.ToString(bODO).Replace("-", "");
            // Both 0xFFFF and 0x03E7 (999) come out as 0.
            if (str == "FFFF")
                str = "0000";
            else
                 if (str == "03E7") str = "0000"; 
            return ((double)Int32.Parse(str, System.Globalization.NumberStyles.HexNumber)).ToString();
        }
        public string Get_Gv_X()
        {
            // Decodes a 16-bit signed value by hand: raw values above 32767 are taken as raw -
            // 65536, then divided by 10. Stored bytes F6,FF give FFF6 = 65526, 65536 - 65526 = 10,
            // /10 = 1.0, so "-001.0". Bytes 0C,00 give 12, so "+001.2". FFFF is not treated
            // specially and gives "-000.1".
            double dMax = 65536;
            byte[] bODO ={ _bGv_X[1], _bGv_X[0] };
            string str = BitConverter.ToString(bODO).Replace("-", "");
            double dGv_X = Int32.Parse(str, System.Globalization.NumberStyles.HexNumber);
            string strGv_X = "";
            if (dGv_X > 32767)
            {
                dGv_X = dMax - dGv_X;
                dGv_X = dGv_X / 10;
                strGv_X = "-" + String.Format("{0:000.0}", Math.Abs(dGv_X));
            }
            else
            {
                dGv_X = dGv_X / 10;
                strGv_X = "+" + String.Format("{0:000.0}", dGv_X);
            }
            return strGv_X;
        }
        public string Get_Gv_Y()
        {
            // Same decoding as Get_Gv_X.
            double dMax = 65536;
            byte[] bODO ={ _bGv_Y[1], _bGv_Y[0] };
            string str = BitConverter.ToString(bODO).Replace("-", "");
            double dGv_Y = Int32.Parse(str, System.Globalization.NumberStyles.HexNumber);
            string strGv_Y = "";
            if (dGv_Y > 32767)
            {
                dGv_Y = dMax - dGv_Y;
                dGv_Y = dGv_Y / 10;
                strGv_Y = "-" + String.Format("{0:000.0}", Math.Abs(dGv_Y));
            }
            else
            {
                dGv_Y = dGv_Y / 10;
                strGv_Y = "+" + String.Format("{0:000.0}", dGv_Y);
            }
            return strGv_Y;
        }
        public string Get_ErrorBit()
        {
            string str = BitConverter.ToString(_bErrorBit).Replace("-", "");
            if (str == "FF")
                str = "00";
            str = Int32.Parse(str, System.Globalization.NumberStyles.HexNumber).ToString();
            // Padding only brings values up to two digits: 0x05 gives "05", 0xC8 gives "200".
            return str.PadLeft(2, '0');
        }
        public string Get_Temper1()
        {
            // Unlike the other getters, the bytes stay in stored order and BitConverter reads them
            // in the machine's byte order as a signed value. So FF,FF is -1, which gives -0.1 and
            // not 0. Results of 99.9 or more, such as raw 999, become "0".
            byte[] bODO = { _bTemper1[0], _bTemper1[1] };
            Int16 i16 = BitConverter.ToInt16(bODO, 0);
            double dTemp = (double)i16 / 10;
            string str = "";
            if (dTemp >= 99.9)
                str = "0";
            else
                str = dTemp.ToString();

            return str;

        }
        public string Get_Temper2()
        {

            string str = BitConverter.ToString(_bTemper2).Replace("-", "");
            if (str == "FF")
                str = "00";
            int iTemper2 = Int32.Parse(str, System.Globalization.NumberStyles.HexNumber);
            // Any value over 60 becomes "0"; FF has already become 0 above.
            if (iTemper2 > 60)
                str = "0";
            else
                str = iTemper2.ToString();
            return str;
        }
        public double Get_VOL()
        {
            byte[] bODO ={ _bVol[1], _bVol[0] };
            string str = BitConverter.ToString(bODO).Replace("-", "");
            if (str == "FFFF")
                str = "0000";
            // The value is in tenths: raw 0x0078 = 120 gives 12.
            return (double)(Int32.Parse(str, System.Globalization.NumberStyles.HexNumber)) / 10;
        }
        public string Get_Temper()
        {
            return _strTemper;
        }

        public string Get_Gas()
        {
            byte[] bODO ={ _bGas[1], _bGas[0] };
            string str = BitConverter.ToString(bODO).Replace("-", "");
            if (str == "FFFF")
                str = "0000";
            // Also in tenths, returned as text.
            return ((double)(Int32.Parse(str, System.Globalization.NumberStyles.HexNumber)) / 10).ToString();
        }
        public string Get_IO1()
        {
            return _strIO1;
        }
        public string Get_IO2()
        {
            return _strIO2;
        }
        public string Get_IO3()
        {
            return _strIO3;
        }
        public string Get_IO4()
        {
            return _strIO4;
        }
        public double Get_Distance()
        {
            return 0;
        }
    }
}
