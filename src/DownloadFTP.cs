/*
 * Fetches an FTP directory listing and reads and writes two small binary settings files,
 * Config.G3C and User.G3C. Both files hold four records, each a length byte followed by that many
 * bytes in the default encoding, and the whole 1024-byte block is XORed with one constant byte.
 * The load and save methods share the _BTBytes buffer. Each fills it, calls EncData to flip it in
 * place, then parses or writes it, so calls on one instance must not overlap.
 */
using System;
using System.Text;
using System.Net;
using System.IO;

namespace thermograph
{
    class DownloadFTP
    {
        /// <summary>
        /// FileSaveG3C encodes with this, and the load methods decode with Encoding.Default, so
        /// both sides agree.
        /// </summary>
        private Encoding en = Encoding.Default;
        private byte[] _BTBytes = new byte[1024];
        private int _ITByteCnt = 0;

        /// <summary>
        /// Sends an FTP list-directory request with the given login, passive mode and a 10-second
        /// timeout. It returns the raw listing text decoded with the named code page. Any failure,
        /// such as a refused login or a timeout, yields an empty string.
        /// </summary>
        public String FileDownloadDataPath(string StrSVPath, string StrSVAddress, string StrSVID, string StrSVPW)
        {
            string result = string.Empty;
            string strPath = StrSVPath;

            try
            {
                FtpWebRequest FTPRequest = (FtpWebRequest)WebRequest.Create("ftp://" + StrSVAddress + "/" + strPath);
                FTPRequest.Credentials = new NetworkCredential(StrSVID, StrSVPW);
                FTPRequest.Timeout = 10000;

                FTPRequest.UseBinary = true;
                FTPRequest.UsePassive = true;
                FTPRequest.Method = WebRequestMethods.Ftp.ListDirectory;

                StreamReader Reader = new StreamReader(FTPRequest.GetResponse().GetResponseStream(), Encoding.GetEncoding("ks_c_5601-1987"));
                FTPRequest = null;

                result = Reader.ReadToEnd();

                FTPRequest = null;
                Reader.Close();
                Reader = null;
            }
            catch { }
            return result;
        }

        /// <summary> 
        /// Data 배열 암호화 함수 
        ///</summary> 
        private void EncData()
        {
            // XOR with the same byte is its own inverse, so running this twice restores the
            // buffer. That is why one routine both encodes and decodes.
            for (int iLoop = 0; iLoop < this._BTBytes.Length; iLoop++)
            {
                this._BTBytes[iLoop] = (byte)(this._BTBytes[iLoop] ^ (byte)0x3e);
            }
        }

        /// <summary> 
        /// Config.G3C 파일로드 함수 
        ///</summary> 
        public string FileLoadIP(String startPath)
        {
            string rString;
            string strServerIP = string.Empty;
            string strServerPath = string.Empty;
            string strServerAdd = string.Empty;
            string strServerAddPort = string.Empty;

            System.Text.Encoding encoding = System.Text.Encoding.Default;

            String AbsPathName = startPath;
            AbsPathName += "\\Config.G3C";

            try
            {
                FileInfo finfo = null;
                finfo = new FileInfo(AbsPathName);
                using (FileStream fileStream = new FileStream(finfo.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    System.IO.BinaryReader reader = new BinaryReader(fileStream);
                    Byte[] lstrm = reader.ReadBytes(1024);
                    System.IO.MemoryStream mem = new MemoryStream(lstrm, 0, 1024);
                    System.IO.BinaryReader buffreader = new BinaryReader(mem);

                    int i, len; //index     
                    for (int k = 0; k < lstrm.Length; k++)
                    {
                        _BTBytes[k] = lstrm[k];
                    }

                    this.EncData();      //데이터 복호화     

                    i = 0;
                    len = 0;

                    // i points at a record's length byte. The inner loop walks i through the
                    // content, and the following i++ moves it to the next length byte. Example:
                    // decoded bytes 03 'a' 'b' 'c' 02 'x' 'y' give "abc" for record 0, then i is 4
                    // and record 1 is "xy".
                    for (int k = 0; k < 4; k++)
                    {
                        len = this._BTBytes[i];

                        byte[] cName = new byte[len];

                        for (int j = 0; j < len; j++)
                        {
                            i++;
                            cName[j] = this._BTBytes[i];
                        }

                        i++;

                        if (k == 0)
                        {
                            strServerIP = encoding.GetString(cName);
                        }
                        else if (k == 1)
                        {
                            strServerPath = encoding.GetString(cName);
                        }
                        else if (k == 2)
                        {
                            strServerAdd = encoding.GetString(cName);
                        }
                        else if (k == 3)
                        {
                            strServerAddPort = encoding.GetString(cName);
                        }
                        else
                        {
                        }
                    }
                    reader.Close();
                }
            }
            catch
            {
            }
            // If reading failed before any record was parsed, the result is "???".
            rString = strServerIP + "?" + strServerPath + "?" + strServerAdd + "?" + strServerAddPort;

            return rString;
        }
        /// <summary>
        /// Uses the same layout and parsing as FileLoadIP, but only record 0 is kept. Any failure
        /// returns an empty string.
        /// </summary>
        public string FileLoadUser(String startPath)
        {
            System.Text.Encoding encoding = System.Text.Encoding.Default;

            String AbsPathName = startPath;
            AbsPathName += "\\User.G3C";

            string userName = string.Empty;
            try
            {
                FileInfo finfo = null;
                finfo = new FileInfo(AbsPathName);
                using (FileStream fileStream = new FileStream(finfo.FullName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    System.IO.BinaryReader reader = new BinaryReader(fileStream);
                    Byte[] lstrm = reader.ReadBytes(1024);
                    System.IO.MemoryStream mem = new MemoryStream(lstrm, 0, 1024);
                    System.IO.BinaryReader buffreader = new BinaryReader(mem);

                    int i, len; //index     
                    for (int k = 0; k < lstrm.Length; k++)
                    {
                        _BTBytes[k] = lstrm[k];
                    }

                    this.EncData();      //데이터 복호화     

                    i = 0;
                    len = 0;

                    for (int k = 0; k < 4; k++)
                    {
                        len = this._BTBytes[i];

                        byte[] cName = new byte[len];

                        for (int j = 0; j < len; j++)
                        {
                            i++;
                            cName[j] = this._BTBytes[i];
                        }

                        i++;

                        if (k == 0)
                        {
                            userName = encoding.GetString(cName);
                        }
                    }
                    reader.Close();
                }
            }
            catch
            {
            }


            return userName;
        }

        /// <summary> 
        /// Config.G3C / User.G3C 파일저장 함수 
        /// 네 레코드 [길이][문자열]을 0번지부터 기록 (1024바이트, 0x3e 암호화). null 인 레코드는 파일에 있던 값을 유지
        ///</summary> 
        public void FileSaveG3C(String startPath, String fileName, string[] records)
        {
            String AbsPathName = startPath + "\\" + fileName;

            // Bytes the file does not supply stay zero, so a missing or short file reads as empty
            // records.
            byte[] old = new byte[2048];     //파일의 레코드 (네 레코드는 1024바이트를 넘지 않음)
            if (File.Exists(AbsPathName))
            {
                Byte[] lstrm = File.ReadAllBytes(AbsPathName);
                for (int k = 0; k < lstrm.Length && k < 1024; k++)
                {
                    old[k] = (byte)(lstrm[k] ^ (byte)0x3e);      //데이터 복호화
                }
            }

            Array.Clear(this._BTBytes, 0, this._BTBytes.Length);
            int i = 0, o = 0;
            // A null entry in records keeps the record read from the old file, and a non-null
            // entry replaces it. records needs at least four elements. Example: {"abc", null,
            // null, null} rewrites record 0 and copies records 1 to 3 unchanged.
            for (int k = 0; k < 4; k++)
            {
                byte[] cName = new byte[old[i]];
                Array.Copy(old, i + 1, cName, 0, cName.Length);
                i += cName.Length + 1;

                if (records[k] != null) cName = en.GetBytes(records[k]);
                // The cast keeps only the low 8 bits of the length, so a 300-byte record is stored
                // with length 44.
                this._BTBytes[o++] = (byte)cName.Length;
                cName.CopyTo(this._BTBytes, o);
                o += cName.Length;
            }

            this.EncData();      //데이터 암호화
            // Writes the full 1024-byte block. Errors here are not caught and reach the caller.
            File.WriteAllBytes(AbsPathName, this._BTBytes);
        }
    }
}
