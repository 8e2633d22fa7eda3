/*
 * Runs the client update on a background worker: Start launches DoWork, which disables the buttons
 * through Invoke, checks that a named process is not running, and reads the download base URL from
 * the local version file under ..\Conf. It then saves the server's version file under ..\Update
 * and asks CheckVersion for every entry whose "ver" is newer or that is new. Each listed file is
 * downloaded into ..\Update and recorded in the local file by UpdateVersionFile, while the list
 * and progress bar are updated. Afterwards UpdateVersionFinish writes the new agent version and
 * StartSetup launches the installer. Because every method rebuilds its paths from
 * _VersionInfoFileName, the server copy must be saved before CheckVersion reads it.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Net;
using System.Diagnostics;
using System.IO;
using System.Data;
using System.Text;
using System.Threading;

namespace thermograph
{
    public partial class Form_Update : Form
    {
        private string _AgentInfoFileName = "AgentConfig.xml";
        /// <summary>
        /// Shared by the local copy under ..\Conf and the server copy under ..\Update. DoWork,
        /// CheckVersion, UpdateVersionFile and UpdateVersionFinish all build their paths from it,
        /// so changing it moves both copies.
        /// </summary>
        private string _VersionInfoFileName = "VersionConfig.xml";

        /// <summary>
        /// 차후에 업그레이드를 할 변경될 버전 파일의 XPath
        /// </summary>
        private string _ListNodePath = "/Version/List";
        private string _OnceCancelPath = "/Agent/AgentUpdate/OnceCancel";
        /// <summary>
        /// Full path of the local version file in ..\Conf. DoWork sets it before anything else
        /// reads it.
        /// </summary>
        private string _VersionSavedPath;
        /// <summary>
        /// Where the server's version file is saved in ..\Update. CheckVersion builds the same path
        /// from _VersionInfoFileName rather than reading this field.
        /// </summary>
        private string _VersionBringPath;

        /// <summary>
        /// 다운로드 경로 Node Path
        /// </summary>
        private string _DownNodePath = "/Version/DownLoad/URL";
        /// <summary>
        /// Its inner text in the server file becomes the version segment of every per-file download
        /// URL, and UpdateVersionFinish writes it back into the local file.
        /// </summary>
        private string _AgentVerPath = "/Version/Agent/Version";
        /// <summary>
        /// UpdateVersionFinish sets this node to the same version string when the node exists.
        /// </summary>
        private string _AgentUpgradePath = "/Version/UPGRADER/Version";

        /// <summary>
        /// 다운로드 경로 Reference
        /// </summary>
        private string _StrDownloadConfPath = "/Conf/";

        /// <summary>
        /// 다운로드 경로
        /// </summary>
        private string _StrDownloadFolder = "ClientUpdateCD";
        /// <summary>
        /// setup 파일 이름
        /// </summary>
        private string _StrSetupFileName = "setup.exe";

        /// <summary>
        /// Install File Path
        /// </summary>
        private string _StrSetupFilePath;

        /// <summary>
        /// TRUS의 실행여부에 대한 Falg
        /// </summary>
        private bool _bStarted = false;

        public Form_Update()
        {
            // Builds the controls and wires the worker events. The worker's completion handler is
            // what ends the application after a run.
            InitializeComponent();

        }

        /// <summary>
        /// 폼에 파일이름/파일 총개수/내려받은 개수 를 표시한다.
        /// </summary>
        /// <param name="FileName">파일이름</param>
        /// <param name="TotCount">파일 총 개수</param>
        /// <param name="NowCount">업로드 된 개수</param>
        public void dgSetFormData(string FileName, int TotCount, int NowCount)
        {
            // Each call appends a row, so the list acts as a running log of processed files.
            listDownLoad.Items.Add(FileName);
            // Shown as "done/total": the third of five files gives "3/5".
            LbCount.Text = NowCount.ToString() + "/" + TotCount.ToString();

            UpdateProgress.Minimum = 0;
            // Maximum is set before Value so that Value stays within range. DoWork passes either
            // i+1 or i, and both lie in 0..TotCount.
            UpdateProgress.Maximum = TotCount;
            UpdateProgress.Value = NowCount;
        }

        /// <summary>
        /// Start버튼을 Enable/Disable 시킨다.
        /// </summary>
        /// <param name="boolEnable"></param>
        public void dgSetStartButton(bool boolEnable)
        {
            // Both buttons change together, so Close is unavailable while the worker runs. DoWork
            // reaches this method only through Invoke, because it runs off the UI thread.
            BtnStart.Enabled = boolEnable;
            btnCancel.Enabled = boolEnable;

        }


        /// <summary>
        /// 업드레이드를 시작한다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void BtnStart_Click(object sender, EventArgs e)
        {
            _bStarted = true;
            // Runs DoWork on a pool thread. However DoWork ends, RunWorkerCompleted then exits the
            // application.
            backgroundWorker1.RunWorkerAsync();
        }

        /// <summary>
        /// 업데이트를 진행하는 Thread
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Wraps dgSetStartButton for Invoke. This same instance re-enables the buttons on
            // every early return.
            Form_Update.dgSetBtn dgSetButton = new Form_Update.dgSetBtn(dgSetStartButton);
            this.Invoke(dgSetButton, false);

            // TRUS 실행여부 체크
            if (IsTrusAgentRunning())
            {
                MessageBox.Show("BlackBox Agent가 실행중입니다. 종료 후 Update를 진행해 주세요.");
                this.Invoke(dgSetButton, true);
                return;
            }

            XmlDocument xmlMetaData = new XmlDocument();
            // Paths are relative to the parent of the executable's folder: Conf holds the
            // installed version file, and Update receives the downloads.
            string FullPath = Application.StartupPath + "\\..\\Conf\\" + _VersionInfoFileName;
            _VersionSavedPath = FullPath;
            _VersionBringPath = Application.StartupPath + "\\..\\Update\\" + _VersionInfoFileName;

            // 최초 버전정보 XML 파일 경로 체크위한 파일 카피
            if (!File.Exists(FullPath))
            {
                _VersionInfoFileName = "VersionConfig.xml";
                FullPath = _VersionSavedPath;
            }

            // Nothing here catches a missing or malformed file. The exception ends the worker, and
            // the completion handler then exits.
            xmlMetaData.Load(FullPath);
            XmlElement xmlRootVersion = xmlMetaData.DocumentElement;

            // Down Load Path 를 읽어온 후 
            XmlNode xmlDownLoadPath = xmlRootVersion.SelectSingleNode(_DownNodePath);
            // This URL is used only to fetch the server's version file. The URL node inside that
            // server file then decides where the listed files come from.
            string DownLoadPath = xmlDownLoadPath.InnerText;

            // Update 임시 폴더 생성
            Directory.CreateDirectory(Application.StartupPath + "\\..\\Update");

            // 버전의 정보를 내려받는다.
            WebClient webBringVersionFile = new WebClient();
            try
            {
                // Overwrites any earlier server copy. The pieces are joined without separators, so
                // the base URL must end in a slash.
                webBringVersionFile.DownloadFile(DownLoadPath + _StrDownloadFolder + _StrDownloadConfPath + _VersionInfoFileName, _VersionBringPath);
            }
            catch
            {
                MessageBox.Show("버전 정보를 내려받을 수 없습니다.\r\n업데이트 시도가 반복되면, 프로그램을 삭제 후 \r\n홈페이지에서 다운받아 다시 설치하세요.");
                this.Invoke(dgSetButton, true);
                return;
            }

            XmlDocument xmlBringMetaData = new XmlDocument();

            // Reads back the copy just saved.
            xmlBringMetaData.Load(_VersionBringPath);
            XmlElement xmlBringRootVersion = xmlBringMetaData.DocumentElement;
            // Down Load Path 를 읽어온 후 
            XmlNode xmlBringDownLoadPath = xmlBringRootVersion.SelectSingleNode(_DownNodePath);
            string bringFileDownLoadPath = xmlBringDownLoadPath.InnerText;
            // TRUS 프로그램 버전정보를 읽어온다.
            xmlBringDownLoadPath = xmlBringRootVersion.SelectSingleNode(_AgentVerPath);
            string bringAgentVersion = xmlBringDownLoadPath.InnerText;
            // Prefix for every listed file: server base + "ClientUpdateCD/" + the agent version
            // from the server file.
            bringFileDownLoadPath += _StrDownloadFolder + "/" + bringAgentVersion;

            DataTable dt = null;

            // CheckVersion reads both version files from disk, which is why the download above
            // must come first.
            dt = CheckVersion();

            // A null result means CheckVersion has already shown its error.
            if (dt == null)
            {
                this.Invoke(dgSetButton, true);
                return;
            }
            // Nothing newer was found. The code exits right away, and the completion handler would
            // exit anyway.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("최신 버전입니다. 업데이트 대상이 없습니다.");
                this.Invoke(dgSetButton, true);
                CloseTrusUpdate();
                return;
            }
            // 서버로부터 변화된 파일 내려받는 부분
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                // Backslashes become slashes. For version "12" and path "\bin\a.dll" the URL is
                // prefix ".../ClientUpdateCD/12" + "/bin/a.dll".
                string DownLoadURl = bringFileDownLoadPath + dt.Rows[i]["FilePath"].ToString().Replace('\\', '/');
                // Only the last URL segment is kept. Two entries with the same file name in
                // different folders therefore share one target in ..\Update, and the later one
                // overwrites it.
                string UpdatePath = Application.StartupPath + "\\..\\Update\\" +
                    DownLoadURl.Substring(DownLoadURl.LastIndexOf('/') + 1);

                // 파일 내려받기
                try
                {
                    // On a failed download the version is not recorded. The local "ver" stays old,
                    // so CheckVersion lists the file again on the next run.
                    if (!UptFileDownLoad(DownLoadURl, UpdatePath)) continue;
                }
                catch
                {
                    continue;
                }


                try
                {
                    // 버전 파일에 업데이트 완료한 버전을 갱신
                    string FilePath = dt.Rows[i]["FilePath"].ToString();
                    string UptVer = dt.Rows[i]["Version"].ToString();
                    // Runs only after a successful download, so the local file records just what
                    // was fetched.
                    UpdateVersionFile(FilePath, UptVer);

                    // 폼 업데이트
                    Form_Update.dgSetFrm dgSetForm = new Form_Update.dgSetFrm(dgSetFormData);
                    // Passes i+1, so the bar is full once the last file succeeds.
                    object[] controlData = { dt.Rows[i]["FilePath"].ToString(), dt.Rows.Count, i + 1 };
                    this.Invoke(dgSetForm, controlData);
                }
                catch
                {
                    Form_Update.dgSetFrm dgSetFormDataError = new Form_Update.dgSetFrm(dgSetFormData);
                    // The error row passes i, which leaves the bar one step short for that file.
                    object[] controlDataError = { dt.Rows[i]["FilePath"].ToString() + "   -    Update Error", dt.Rows.Count, i };
                    this.Invoke(dgSetFormDataError, controlDataError);
                    continue;
                }

            }

            // Runs even when some files failed, so the agent version in Conf moves forward
            // regardless.
            UpdateVersionFinish(bringAgentVersion);
            this.Invoke(dgSetButton, true);
            // Called on the worker thread once the buttons are enabled again.
            StartSetup();
        }

        /// <summary>
        /// 프로그램 실행여부 체크
        /// </summary>
        /// <returns></returns>
        private bool IsTrusAgentRunning()
        {
            // Checks every running process by name.
            Process[] myProcesses = Process.GetProcesses();
            foreach (Process pTmp in myProcesses)
            {
                // Mono reads the name only now and throws for a process that has exited since
                // the list was taken (Windows reads the names with the list).
                try { if (pTmp.ProcessName == "BlackBox.Agent") return true; } catch (InvalidOperationException) { }
            }
            return false;
        }

        /// <summary>
        /// 서버로부터 버전정보를 XML 로 받은 후 업데이트 항목을 DataTable 구성 후 Return
        /// </summary>
        /// <returns>업데이트 항목 DataTable (버전 체크 중 오류 시 null)</returns>
        private DataTable CheckVersion()
        {
            // Both columns hold strings. Each row is one file to download, with the version to
            // record for it.
            DataTable dtUptList = new DataTable();
            // DataTable에 새로운 Row 추가
            DataRow xmlRow = null;
            // 추가 할 때 컬럼 정의
            dtUptList.Columns.Add("FilePath");
            dtUptList.Columns.Add("Version");
            // 새로운 Row 의 인스턴스 생성
            xmlRow = dtUptList.NewRow();
            XmlDocument xmlNewMetaData = new XmlDocument();
            XmlDocument xmlSaveMetaData = new XmlDocument();
            // The same two locations DoWork used: the server copy and the installed copy.
            string GetFullPath = Application.StartupPath + "\\..\\Update\\" + _VersionInfoFileName;
            string SaveFullPath = Application.StartupPath + "\\..\\Conf\\" + _VersionInfoFileName;
            try
            {
                // 변경 된 버전 정보 파일
                xmlNewMetaData.Load(GetFullPath);

                // 현재 버전 정보 파일
                xmlSaveMetaData.Load(SaveFullPath);
                XmlElement xmlNewRootVersion = xmlNewMetaData.DocumentElement;
                XmlElement xmlSaveRootVersion = xmlSaveMetaData.DocumentElement;

                // 버전이 변화된 파일 List
                XmlNode xmlVersionList = xmlNewRootVersion.SelectSingleNode(_ListNodePath);
                XmlNode xmlSaveVersionList = xmlSaveRootVersion.SelectSingleNode(_ListNodePath);

                // Compares only the direct children of /Version/List, and the element name is the
                // key that pairs server and local entries.
                foreach (XmlNode pChildXmlNode in xmlVersionList.ChildNodes)
                {
                    // 현재 버전 파일의 같은 이름 노드
                    xmlSaveVersionList = xmlSaveRootVersion.SelectSingleNode(_ListNodePath + "/" + pChildXmlNode.Name);
                    if (xmlSaveVersionList != null)
                    {
                        if (pChildXmlNode.Name == xmlSaveVersionList.Name)
                        {

                            string NewVersion = pChildXmlNode.Attributes.GetNamedItem("ver").Value;
                            string SaveVersion = xmlSaveVersionList.Attributes.GetNamedItem("ver").Value;


                            // Versions are compared as whole numbers, so "10" beats "9", which a
                            // string comparison would not. A non-numeric or missing "ver" throws,
                            // and the catch then returns null, stopping the whole update.
                            if (long.Parse(NewVersion) > long.Parse(SaveVersion))
                            {
                                xmlRow = dtUptList.NewRow();
                                xmlRow["Version"] = NewVersion;
                                xmlRow["FilePath"] = pChildXmlNode.Attributes.GetNamedItem("path").Value;
                                dtUptList.Rows.Add(xmlRow);
                            }
                        }
                    }
                    else
                    {
                        //■ 새로운 파일이 생겼을 경우를 위한 코딩 강화 부분
                        xmlRow = dtUptList.NewRow();
                        // An entry absent from the local list is always queued, whatever its
                        // version.
                        xmlRow["Version"] = pChildXmlNode.Attributes.GetNamedItem("ver").Value;
                        xmlRow["FilePath"] = pChildXmlNode.Attributes.GetNamedItem("path").Value;
                        dtUptList.Rows.Add(xmlRow);
                    }


                }

            }
            catch (Exception ex)
            {
                // Any failure in either file, including a missing node, ends with null instead of
                // a partial list.
                MessageBox.Show("버전 체크 중 오류가 발생하였습니다.\r\n" + ex.Message);
                return null;
            }
            finally
            {
                xmlNewMetaData = null;
                xmlSaveMetaData = null;
            }
            return dtUptList;
        }

        /// <summary>
        /// XML 파일 Update
        /// </summary>
        /// <param name="sourcePath">XML파일 원본 경로</param>
        /// <param name="updatePath">업데이트 된 XML파일 경로</param>
        private bool UptFileXml(string sourcePath, string updatePath)
        {

            string xPath = "";

            // 파일 Path
            string FileName = sourcePath.Substring(sourcePath.LastIndexOf('\\') + 1);
            XmlDocument xmlSaveMetaData = new XmlDocument();
            XmlDocument xmlNewMetaData = new XmlDocument();
            try
            {
                // The update-path document is the one changed and saved, while the source document
                // is only walked.
                xmlSaveMetaData.Load(updatePath);
                xmlNewMetaData.Load(sourcePath);

                XmlElement xmlSaveRootVersion = xmlSaveMetaData.DocumentElement;
                XmlElement xmlNewRootVersion = xmlNewMetaData.DocumentElement;

                XmlNode xmlSaveList = xmlSaveRootVersion;
                XmlNode xmlNewList = xmlNewRootVersion;
                // The walk is depth first and keeps xPath in step with the current source node. A
                // root R with child A and grandchild B gives "/R", then "/R/A", then "/R/A/B".
                xPath = XPathMngAdd(xPath, xmlNewRootVersion.Name);
                while (xmlNewList != null)
                {
                    // SelectSingleNode returns the first match, so repeated sibling names in the
                    // source all map onto the first target node of that name.
                    xmlSaveList = xmlSaveRootVersion.SelectSingleNode(xPath);
                    if (xmlSaveList == null)
                    {
                        // For a missing path, each step is checked in turn. An absent step is
                        // created under the last node found, and the current source node's
                        // attributes are copied onto it.
                        string[] Vars = xPath.Split('/');
                        string Xp = "";
                        for (int i = 0; i < Vars.Length; i++)
                        {
                            Xp += "/" + Vars[i];
                            XmlNode xmlCheck = xmlSaveRootVersion.SelectSingleNode(Xp);
                            if (xmlCheck == null)
                            {
                                XmlNode xmlRow = xmlSaveMetaData.CreateNode("element", Vars[i], "");
                                xmlSaveList.AppendChild(xmlRow);
                                xmlSaveList = xmlSaveRootVersion.SelectSingleNode(Xp);
                                xmlSaveList.InnerText = "";
                                for (int j = 0; j < xmlNewList.Attributes.Count; j++)
                                {
                                    XmlAttribute Attri = xmlSaveMetaData.CreateAttribute(xmlNewList.Attributes[j].Name);
                                    Attri.Value = xmlNewList.Attributes[j].Value;
                                    xmlSaveList.Attributes.Append(Attri);
                                }
                            }
                            else
                            {
                                xmlSaveList = xmlCheck;
                            }
                        }


                    }
                    if (xmlNewList.HasChildNodes)
                    {
                        if (xmlNewList.FirstChild.NodeType == XmlNodeType.Text)
                        {
                            // When the first child is text, the element's whole text replaces the
                            // target node's text.
                            xmlSaveList.InnerText = xmlNewList.InnerText;
                        }
                    }
                    //■ InnerText 를 Update 하기 위한 Logic
                    // 최하위(child)노드에 있는 경우
                    if (xmlNewList.HasChildNodes)
                    {
                        if (xmlNewList.FirstChild.NodeType == XmlNodeType.Element)
                        {
                            // Descends into the first child element and extends the path by one
                            // step.
                            xmlNewList = xmlNewList.FirstChild;
                            xPath = XPathMngAdd(xPath, xmlNewList.Name);
                            continue;
                        }
                    }
                    // 자신의 부모가 다른 자식을 가지고 있을 때
                    if (xmlNewList.NextSibling != null)
                    {
                        xmlNewList = xmlNewList.NextSibling;
                        // Moving to a sibling swaps only the last path step.
                        xPath = XPathMngChg(xPath, xmlNewList.Name);
                    }
                    // 최하위(child) 노드에 있지 않는 경우
                    else
                    {
                        // Climbs one level and moves on to the parent's next sibling. Because it
                        // climbs only once, the loop ends when both a node and its parent are last
                        // children.
                        xmlNewList = xmlNewList.ParentNode;
                        xPath = XPathMngDel(xPath, 1);
                        xmlNewList = xmlNewList.NextSibling;
                        if (xmlNewList != null)
                            xPath = XPathMngChg(xPath, xmlNewList.Name);
                    }

                }
            }
            catch
            {
                // The target is saved after an error too, with whatever changes were made, and the
                // method returns true in every case.
                MessageBox.Show(FileName + " 업데이트 중 오류가 발생하였습니다.");
            }

            xmlSaveMetaData.Save(updatePath);

            return true;
        }

        /// <summary>
        /// TRUS 프로그램을 실행시킨다.
        /// </summary>
        private void StartSetup()
        {
            MessageBox.Show("다운로드가 완료되었습니다. \r\n\r\n업데이트를 위해 다음 실행되는 파일을 설치해주세요.");

            // Process.Start throws if setup.exe is not in ..\Update.
            string filePath = Application.StartupPath + "\\..\\Update\\" + _StrSetupFileName;

            ProcessStartInfo installApp = new ProcessStartInfo(filePath);

            // Does not wait for the installer; the application goes on to exit when the worker
            // completes.
            Process.Start(installApp);
        }

        /// <summary>
        /// Update program 종료
        /// </summary>
        private void CloseTrusUpdate()
        {
            // Reached both when nothing is newer and from the worker's completion handler.
            Application.Exit();
        }

        /// <summary>
        ///  XPath 를 설정해준다. (파라미터) XPath string,  Add할 Node의 이름
        /// </summary>
        /// <param name="strXPath"></param>
        /// <param name="strNodeName"></param>
        /// <returns></returns>
        private string XPathMngAdd(string strXPath, string strNodeName)
        {
            // ("/R", "A") gives "/R/A". An empty path with "R" gives "/R", which is how UptFileXml
            // starts.
            strXPath = strXPath + "/" + strNodeName;

            return strXPath;
        }

        /// <summary>
        /// XPath 를 설정해준다. (파라미터) XPath string,  Del할 Node의 개수
        /// </summary>
        /// <param name="strXPath"></param>
        /// <param name="DelNum"></param>
        /// <returns></returns>
        private string XPathMngDel(string strXPath, int DelNum)
        {
            for (int i = 0; i < DelNum; i++)
            {
                // Cuts at the last slash, so "/R/A" becomes "/R". A path with no slash makes
                // LastIndexOf return -1, and Substring then throws.
                strXPath = strXPath.Substring(0, strXPath.LastIndexOf('/'));
            }
            return strXPath;
        }

        /// <summary>
        /// XPath를 설정해준다. (파라미터) XPath string, Chg할 Node의 이름
        /// </summary>
        /// <param name="strXPath"></param>
        /// <param name="strNodeName"></param>
        /// <returns></returns>
        private string XPathMngChg(string strXPath, string strNodeName)
        {
            // Replaces the last step: "/R/A" with "B" gives "/R/B".
            strXPath = XPathMngDel(strXPath, 1);

            strXPath = XPathMngAdd(strXPath, strNodeName);

            return strXPath;

        }

        /// <summary>
        /// 닫기버튼 클릭 이벤트 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises the closing events first, then Exit ends the message loop.
            this.Close();
            Application.Exit();
        }

        /// <summary>
        /// *.bat 파일이 Update 될 때 풀 경로를 유지하기 위하여 add
        /// </summary>
        /// <param name="UpdatePath"></param>
        /// <param name="SourcePath"></param>
        public void RunbatUpdate(string UpdatePath, string SourcePath)
        {
            // Falls back to the update file when the source is missing, in which case both reads
            // below use the same file.
            FileInfo f = new FileInfo(SourcePath);
            if (!f.Exists)
            {
                f = new FileInfo(UpdatePath);
            }
            string[] Lines = null;
            Lines = File.ReadAllLines(f.FullName, Encoding.UTF8);

            // Keeps the original last line up to one character past "java.exe". For "X\java.exe
            // -cp a" it keeps "X\java.exe ".
            string strOrg = Lines[Lines.Length - 1].Substring(0,
                Lines[Lines.Length - 1].IndexOf("java.exe") + 9);


            
            FileInfo f2 = new FileInfo(UpdatePath);
            if (!f2.Exists)
            {
                // Returns before anything is deleted when the update file is missing.
                return;
            }
            string[] Lines2 = null;

            Lines2 = File.ReadAllLines(f2.FullName, Encoding.UTF8);
            // Takes the rest of the update file's last line after that same point, so the original
            // prefix and the new arguments are joined.
            string strUpd = Lines2[Lines2.Length - 1].Substring(
                Lines2[Lines2.Length - 1].IndexOf("java.exe") + 9);
            // The original file is deleted before a new one is created at SourcePath.
            f.Delete();


            FileStream fs = File.Create(SourcePath);

            string strPlus = string.Empty;

            // The joined text replaces the second line, which is the last line only for a two-line
            // file. A file with fewer than two lines throws here, after the original is gone.
            Lines[1] = strOrg + strUpd;

            // Every line, the last included, is written with CRLF.
            for (int k = 0; k < Lines.Length; k++) strPlus += Lines[k] + "\r\n";

            Byte[] b = (new UTF8Encoding(true)).GetBytes(strPlus);

            fs.Write(b, 0, b.Length);
            fs.Flush();
            fs.Close();
        }


        /// <summary>
        /// Xml Version File을 Update한다.
        /// </summary>
        /// <param name="strFilePath">갱신될 파일의 XPath</param>
        /// <param name="strUptVer">갱신될 파일의 Version</param>
        private void UpdateVersionFile(string strFilePath, string strUptVer)
        {

            // 파일 이르므로 XPath 설정
            string FileName = strFilePath.Substring(strFilePath.LastIndexOf('\\') + 1);

            string strXpath = _ListNodePath + "/" + FileName;


            XmlDocument xmlMetaData = new XmlDocument();
            string FullPath = Application.StartupPath + "\\..\\Conf\\" + _VersionInfoFileName;

            try
            {
                // 버전정보 파일 load
                xmlMetaData.Load(FullPath);
                XmlElement xmlRootVersion = xmlMetaData.DocumentElement;

                // 기존의 파일에 그 버전 체크 한 항목을 업그레이드
                XmlNode xmlSetVersion = null;
                xmlSetVersion = xmlRootVersion.SelectSingleNode(strXpath);

                if (xmlSetVersion != null)
                {
                    XmlNode xmlPath = xmlSetVersion.Attributes.GetNamedItem("path");
                    XmlNode xmlVer = xmlSetVersion.Attributes.GetNamedItem("ver");

                    try
                    {
                        // A missing attribute makes GetNamedItem return null, so setting Value
                        // throws and the catch creates the attribute. SetNamedItem below then
                        // attaches it either way.
                        xmlPath.Value = strFilePath;
                    }
                    catch
                    {
                        xmlPath = xmlMetaData.CreateNode("attribute", "path", "");
                        xmlPath.Value = strFilePath;
                    }

                    try
                    {
                        xmlVer.Value = strUptVer;

                    }
                    catch
                    {
                        xmlVer = xmlMetaData.CreateNode("attribute", "ver", "");
                        xmlVer.Value = strUptVer;
                    }
                    xmlSetVersion.Attributes.SetNamedItem(xmlPath);
                    xmlSetVersion.Attributes.SetNamedItem(xmlVer);
                }
                // 만약 서버에 있는 Version 파일에 있는 항목이 기존 버전 파일에 없으면
                else
                {
                    // An unknown entry gets a new element under the list node, which is looked up
                    // again so its attributes can be set.
                    xmlSetVersion = xmlRootVersion.SelectSingleNode(_ListNodePath);
                    // 먼저 껍데기를 생성하고
                    XmlNode xmlRow = xmlMetaData.CreateNode(XmlNodeType.Element, FileName, "");
                    xmlSetVersion.AppendChild(xmlRow);

                    // 정보를 추가해 준다.
                    xmlSetVersion = xmlRootVersion.SelectSingleNode(strXpath);
                    XmlNode xmlPath = xmlMetaData.CreateNode(XmlNodeType.Attribute, "path", "");
                    XmlNode xmlVer = xmlMetaData.CreateNode(XmlNodeType.Attribute, "ver", "");

                    xmlPath.Value = strFilePath;
                    xmlVer.Value = strUptVer;

                    xmlSetVersion.Attributes.SetNamedItem(xmlPath);
                    xmlSetVersion.Attributes.SetNamedItem(xmlVer);

                }



            }
            catch
            {
                MessageBox.Show("파일 업데이트는 성공이나 버전정보 갱신 중 오류가 발생하였습니다.");
            }
            // Save sits outside the try, so it also runs after the catch has reported an error.
            xmlMetaData.Save(FullPath);

        }

        /// <summary>
        /// Writes the server's agent version into both version nodes of the local file and skips a
        /// node that is absent.
        /// </summary>
        private void UpdateVersionFinish(string strVersion)
        {

            XmlDocument xmlMetaData = new XmlDocument();
            string FullPath = Application.StartupPath + "\\..\\Conf\\" + _VersionInfoFileName;

            try
            {
                // 버전정보 파일 load
                xmlMetaData.Load(FullPath);
                XmlElement xmlRootVersion = xmlMetaData.DocumentElement;

                // TRUS 버전 정보 갱신
                XmlNode xmlSetVersion = null;

                // TRUS version
                xmlSetVersion = xmlRootVersion.SelectSingleNode(_AgentVerPath);

                if (xmlSetVersion != null)
                {
                    xmlSetVersion.InnerText = strVersion;
                }

                // Upgrade Version
                xmlSetVersion = xmlRootVersion.SelectSingleNode(_AgentUpgradePath);
                if (xmlSetVersion != null)
                {
                    xmlSetVersion.InnerText = strVersion;
                }
            }
            catch
            {
                MessageBox.Show("파일 업데이트는 성공이나 버전정보 갱신 중 오류가 발생하였습니다.");
            }
            xmlMetaData.Save(FullPath);

        }

        /// <summary>
        /// 파일 내려받는다.
        /// </summary>
        /// <param name="strDownURL">내려받을 file의 XPath</param>
        /// <param name="FileName">내려받아 저장될 file의 XPath</param>
        /// <returns>내려받았는지 여부</returns>
        private bool UptFileDownLoad(string strDownURL, string FileName)
        {
            WebClient webBring = new WebClient();
            try
            {
                // DownloadFile overwrites an existing file at the target path.
                webBring.DownloadFile(strDownURL, FileName);
            }
            catch
            {
                MessageBox.Show("파일을 내려받는 중 오류가 발생하였습니다.");
                // Returning false makes DoWork skip recording this file's version.
                return false;
            }
            finally
            {
                if (webBring != null)
                {
                    webBring.Dispose();
                }
            }
            return true;
        }

        private void pbTitle_Click(object sender, EventArgs e)
        {
            // Starts the browser executable with a fixed address as its only argument.
            ProcessStartInfo ProIni = new ProcessStartInfo("IExplore.exe");
            ProIni.WindowStyle = ProcessWindowStyle.Normal;
            ProIni.Arguments = "http://www.vendor.example";
            System.Diagnostics.Process.Start(ProIni);
        }

        private void backgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Update program 종료
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork ends by any route, including an exception, so
            // every worker run ends the application.
            CloseTrusUpdate();
        }


        private void Form_Update_Load(object sender, EventArgs e)
        {

        }

        private void Form_Update_FormClosing(object sender, FormClosingEventArgs e)
        {
            Dispose(false);
            this.Close();
        }

        private void Form_Update_FormClosed(object sender, FormClosedEventArgs e)
        {
            
            this.Dispose();
        }



        /// <summary>
        /// These signatures let Invoke reach dgSetStartButton and dgSetFormData from the worker
        /// thread.
        /// </summary>
        public delegate void dgSetBtn(bool boolEnable);
        public delegate void dgSetFrm(string FileName, int TotCount, int NowCount);

    }
}
