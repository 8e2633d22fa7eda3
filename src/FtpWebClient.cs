/*
 * Moves files between a local folder tree and an FTP server, reporting status text and percentages
 * through an optional BackgroundWorker. The constructor stores the server, port, credentials, type
 * folder and encoding flag, and both transfer methods read them when building each request URL. A
 * download lists a remote folder, filters the names by extension and saves each match under the
 * root, type and date folder. An upload sends every file of a local date folder to a remote
 * corporation and date folder. Per-file failures are reported and skipped, so one bad file does
 * not stop the rest.
 */
using System;
using System.Text;
using System.Net;
using System.IO;
using System.ComponentModel;
using System.Threading;

namespace thermograph
{
	/// <summary>
	/// FtpWebClient에 대한 요약 설명입니다.
	/// </summary>
	internal class FtpWebClient
	{
		/// <summary>
		/// Stores the connection settings without contacting the server; an encoding of "U" later
		/// makes the listing reader use its default encoding.
		/// </summary>
		public FtpWebClient(string server, string strPort, string strType, string username, string password, string strEncoding, bool bSftp=false)
		{
			this._strAddress = server;
			this._strUserID = username;
			this._strUserPass = password;
			this._strPort = strPort;
			this._strType = strType;
			this._strEncoding = strEncoding;
			this._bSftp = bSftp;
		}
		public void FtpWebDownload(string strCorp, string strDate, string strRootPath, string strDownPath, BackgroundWorker bkFtp)
		{
            // The date becomes the last segment of the remote folder, and this joined path is
            // placed directly into the FTP URL.
            strDownPath = strDownPath + "\\" + strDate;

			if (bkFtp != null) bkFtp.ReportProgress(0, "수신준비");

			Thread.Sleep(1000);

			System.IO.StreamReader strm = null;

			try
			{
				//동기화 폴더 생성
				if (!Directory.Exists(strRootPath + "\\" + this._strType + "\\" + strDate)) Directory.CreateDirectory(strRootPath + "\\" + this._strType + "\\" + strDate);

				//다운할 목록
				System.Net.FtpWebRequest req = (FtpWebRequest)System.Net.WebRequest.Create("ftp://" + this._strAddress + ":" + this._strPort + "/" + strDownPath);
				req.Credentials = new System.Net.NetworkCredential(this._strUserID, this._strUserPass);

				req.Timeout = 10000;
				req.UseBinary = true;
				req.UsePassive = true;
				req.Method = System.Net.WebRequestMethods.Ftp.ListDirectory;

				// Any value other than "U" reads the listing with the ks_c_5601-1987 code page, so
				// non-ASCII file names decode with that encoding.
				if (this._strEncoding == "U")
				{
					strm = new System.IO.StreamReader(req.GetResponse().GetResponseStream());
				}
				else
				{
					strm = new System.IO.StreamReader(req.GetResponse().GetResponseStream(), System.Text.Encoding.GetEncoding("ks_c_5601-1987"));
				}
				req = null;

				string strTmp = strm.ReadToEnd();
				// The listing has one name per CRLF line; commas are used as the split separator,
				// and a trailing CRLF leaves an empty last entry that fails the filter below.
				strTmp = strTmp.Replace("\r\n", ",");

				string[] sDownFilesList = strTmp.Split(','); //다운할 파일 목록.

				for (int idx = 0; idx < sDownFilesList.Length; idx++)
				{
					string sDownFile = sDownFilesList[idx];

					// A name is taken when .BIN, .TXT, .DRV, .GRV or .GRX appears after its first
					// character: "a.bin" has ".BIN" at index 1 and is downloaded, while ".txt" has
					// it at index 0 and is skipped.
					if (!(sDownFile.ToUpper().IndexOf(".BIN") <= 0 && sDownFile.ToUpper().IndexOf(".TXT") <= 0 && sDownFile.ToUpper().IndexOf(".DRV") <= 0 && sDownFile.ToUpper().IndexOf(".GRV") <= 0) || sDownFile.ToUpper().IndexOf(".GRX") > 0)
					{
						FtpWebRequest clsRequest = null;
						FtpWebResponse ftpRes = null;
						FileStream outputStream = null;
						Stream ftpStream = null;
						try
						{
							string strLocalDir = Path.GetFullPath(strRootPath + "\\" + this._strType + "\\" + strDate);
							string strLocalFile = Path.GetFullPath(Path.Combine(strLocalDir, sDownFile));
							// Resolves the name against the local folder and refuses any result
							// outside it, so a listed name such as "..\x.bin" throws and is
							// reported as a server error instead of being written.
							if (!strLocalFile.StartsWith(strLocalDir.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
								throw new IOException("Invalid file name: " + sDownFile);

							clsRequest = (FtpWebRequest)System.Net.WebRequest.Create("ftp://" + this._strAddress + ":" + this._strPort + "/" + strDownPath + "/" + sDownFile);
							clsRequest.UsePassive = true;
							clsRequest.Credentials = new System.Net.NetworkCredential(this._strUserID, this._strUserPass);
							//ftp 서버에서 해당 파일을 다운로드할것을 요청
							clsRequest.Method = System.Net.WebRequestMethods.Ftp.DownloadFile;

							ftpRes = (FtpWebResponse)clsRequest.GetResponse(); //도착한 응답 개체에 담기
							ftpStream = ftpRes.GetResponseStream(); //FTP의 응답 스트림을 파일에 저장

							// FileMode.Create overwrites an existing local copy from an earlier
							// run.
							outputStream = new FileStream(strLocalFile, FileMode.Create);
							int bufferSize = 2048;
							byte[] buffer = new byte[bufferSize];
							// Copies in 2048-byte chunks until Read returns 0 at the end of the
							// response stream.
							int readCount = ftpStream.Read(buffer, 0, bufferSize);
							while (readCount > 0)
							{
								outputStream.Write(buffer, 0, readCount);
								readCount = ftpStream.Read(buffer, 0, bufferSize);
							}
						}
						catch(Exception)
						{
							// A failed file is reported as a server error, and the loop moves on
							// to the next name.
							if (bkFtp != null) bkFtp.ReportProgress(0, "서버에러");
						}
						finally
						{
							if (outputStream != null)
								outputStream.Close();
							if (ftpStream != null)
								ftpStream.Close();

							clsRequest = null;
							ftpRes = null;
						}

						// Progress is the index over the last index: with five listed names, idx 2
						// gives 2/4*100 = 50, sent both as the percentage and as the status text.
						if (bkFtp != null) bkFtp.ReportProgress((int)((double)idx / (double)((sDownFilesList.Length) - 1) * 100), ((int)((double)idx / (double)((sDownFilesList.Length) - 1) * 100)).ToString() + "%다운");
					}
				}

				req = null;
				// Nulling the reader after closing keeps the finally block from closing it a
				// second time.
				strm.Close();
				strm = null;

			}

			catch
			{
				if (bkFtp != null) bkFtp.ReportProgress(0, "서버에러");
			}
			finally
			{
				// The listing reader is closed on every path, so its connection is released.
				if (strm != null) strm.Close();
				// The completion status is sent after any error status too, so a listener always
				// receives it last.
				if (bkFtp != null) bkFtp.ReportProgress(0, "수신완료");
			}
		}
		public void FtpWebUpload(string strCorp, string strDate, string strRootPath, string strUploadPath, BackgroundWorker bkFtp, string strText="N")
		{
			gFtpWebUpload(strCorp, strDate, strRootPath, strUploadPath, bkFtp);
		}
        #region 사업자등록번호
        public void gFtpWebUpload(string strCorp, string strDate, string strRootPath, string strUploadPath, BackgroundWorker bkFtp)
		{
			// The remote target is the given path, then the corporation, then the date, while
			// files are read locally from the root and date folder without the type folder.
			strUploadPath = strUploadPath + "\\" + strCorp + "\\" + strDate;

			if (bkFtp != null) bkFtp.ReportProgress(0, "송신준비");

			Thread.Sleep(1000);

			try
			{
				DirectoryInfo di = new DirectoryInfo(strRootPath + "\\" + strDate);
				FileInfo[] fi = di.GetFiles();

				// Every file in the folder is sent, with no extension filter, each under its own
				// name.
				foreach (FileInfo f in fi)
				{
					//업로드할 파일: 파일마다 제 이름으로, 설정한 포트로 요청
					System.Net.FtpWebRequest req = (FtpWebRequest)System.Net.WebRequest.Create("ftp://" + this._strAddress + ":" + this._strPort + "/" + strUploadPath + "/" + f.Name);
					req.Credentials = new System.Net.NetworkCredential(this._strUserID, this._strUserPass);

					req.Timeout = 10000;
					req.UseBinary = true;
					req.UsePassive = true;
					req.Method = System.Net.WebRequestMethods.Ftp.UploadFile;

					FileStream fs = f.OpenRead();
					Stream upStream = null;
					byte[] buffer = new byte[2048];

					int readbytes = 0;

					try
					{
						upStream = req.GetRequestStream();

						readbytes = fs.Read(buffer, 0, 2048);

						while (readbytes != 0)
						{
							upStream.Write(buffer, 0, readbytes);

							readbytes = fs.Read(buffer, 0, 2048);

						}
					}
					catch (Exception)
					{
						// A failed file is reported and the loop continues with the next one.
						if (bkFtp != null) bkFtp.ReportProgress(0, "서버에러");
					}
					finally
					{
						// The local file and the request stream are released here whether or not
						// the write succeeded.
						fs.Dispose();
						if (upStream != null) upStream.Dispose();
					}
				}
			}
			catch
			{
				if (bkFtp != null) bkFtp.ReportProgress(0, "서버에러");
			}
			finally
			{
				if (bkFtp != null) bkFtp.ReportProgress(0, "송신완료");
			}
		}
        #endregion
		/// <summary>
		/// Returns the same fixed folder whatever path is passed in.
		/// </summary>
		private string User_SaveGeneralFile(string strFilePath)
		{
            string strSourcePath = @"C:\TACHO_DATA";

			return strSourcePath;
		}
		private string _strAddress = "203.0.113.10";
		private string _strPort = "21";
		private string _strUserID = "FTP_USER_PLACEHOLDER";
		private string _strUserPass = "FTP_PASSWORD_PLACEHOLDER";
		private string _strType = "";
		private string _strEncoding = "euc-kr";
		private bool _bSftp = false;
	}
}
