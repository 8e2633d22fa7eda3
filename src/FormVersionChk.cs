/*
 * Checks whether newer client components are available by comparing a local version list with a
 * copy downloaded from an update server. CheckVersion first needs a network, then reads a
 * skip-once "OnceCancel" flag from the agent configuration. If the check goes ahead, it downloads
 * the remote VersionConfig.xml into the sibling Update folder and replaces the updater executable
 * when the remote copy is newer. It then stores the remote download URL in the version
 * configuration and reports whether any listed component is newer or missing locally.
 * UpdateVersionFile separately records one file's path and version in the VersionConfig.xml beside
 * the executable, creating the entry if it is absent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using System.Data;
using System.Xml;
using System.IO;

namespace thermograph
{
    class FormVersionChk
    {
        /// <summary>
        /// Returns true only when a remote list entry is newer than, or absent from, the local
        /// list. A skip, an error or an up-to-date state all yield false, and download or parse
        /// errors also show a message box.
        /// </summary>
        public static bool CheckVersion()
        {

            #region 네트워크 연결 확인
            if (!NetworkInterface.GetIsNetworkAvailable())
            {
                return false;
            }
            else
            {
                #endregion
                string strVersionFileName = "VersionConfig.xml", strHttpPath = "http://update-server.example/",
                   strHttpFolder = "ClientUpdateCD";

                ConfXmlAgent OnceAgent = new ConfXmlAgent();
                // The flag acts as a skip-once switch that the next block consumes.
                string strCheck = OnceAgent.confRead(ConfXmlAgent.ConfType.Agent, "AgentUpdate", "OnceCancel");

                // Any value other than "F" cancels this one check and writes "F" back, so the next
                // call goes on to the server.
                if (strCheck != "F")
                {
                    DataTable Inforparamtable = new DataTable();
                    Inforparamtable.Columns.Add("OnceCancel");
                    DataRow row;
                    row = Inforparamtable.NewRow();
                    row["OnceCancel"] = "F";
                    Inforparamtable.Rows.Add(row);

                    // The single-row table's column name is the key stored under the AgentUpdate
                    // section.
                    ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Agent, "AgentUpdate", Inforparamtable);
                    return false;
                }

                WebClient webClient = new WebClient();

                try
                {
                    // CreateDirectory does nothing if the folder already exists, and the download
                    // overwrites any earlier copy.
                    Directory.CreateDirectory(Application.StartupPath + @"\..\Update");
                    webClient.DownloadFile(strHttpPath + strHttpFolder + "/Conf/" + strVersionFileName,
                        Application.StartupPath + @"\..\Update\" + strVersionFileName);
                }
                catch (Exception)
                {
                    MessageBox.Show("업데이트 정보를 내려받을 수 없습니다.\r\n인터넷 연결 또는 보안설정을 확인바랍니다.");
                    return false;
                }

                string strSelectPath = "/Version/List";

                XmlDocument xmlDoc = new XmlDocument();
                XmlDocument xmlDocUpt = new XmlDocument();
                DirectoryInfo di = null;

                try
                {
                    // Both lists are found from the StartupPath app setting, so the downloaded
                    // copy is found again only if that setting names the same folder as
                    // Application.StartupPath.
                    di = new DirectoryInfo(@System.Configuration.ConfigurationSettings.AppSettings["StartupPath"]);
                    xmlDoc.Load(di.Parent.FullName + "\\Conf\\" + strVersionFileName);
                    xmlDocUpt.Load(di.Parent.FullName + "\\Update\\" + strVersionFileName);

                    XmlElement elemUpt = xmlDocUpt.DocumentElement;
                    XmlElement elem = xmlDoc.DocumentElement;

                    // The updater entry is handled before and apart from the list loop, so it can
                    // be replaced even when the method later returns false.
                    XmlNode nodeUpt = elemUpt.SelectSingleNode("/Version/List/TrusUpdate.exe");
                    XmlNode node = elem.SelectSingleNode("/Version/List/TrusUpdate.exe");


                    if (nodeUpt != null)
                    {
                        string UptVer = nodeUpt.Attributes.GetNamedItem("ver").Value;
                        string UptPath = nodeUpt.Attributes.GetNamedItem("path").Value.Replace("\\", "/");
                        string sVer = string.Empty;

                        // A missing local entry or a missing ver attribute counts as version "0",
                        // so any remote version above zero triggers a replacement.
                        if (node == null)
                        {
                            sVer = "0";
                        }
                        else
                        {
                            try
                            {
                                sVer = node.Attributes.GetNamedItem("ver").Value;
                            }
                            catch
                            {
                                sVer = "0";
                            }
                        }

                        // Versions are compared as whole integers: remote "105" against local "99"
                        // gives 105 > 99, where a string comparison would not. A non-numeric ver
                        // throws into the outer catch.
                        if (long.Parse(UptVer) > long.Parse(sVer))
                        {
                            try
                            {
                                // UptPath had its backslashes turned into slashes so it can be
                                // appended to the server base URL.
                                webClient.DownloadFile(strHttpPath + UptPath,
                                    Application.StartupPath + @"\..\Update\RENNELIA.UPDATE.exe");
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.ToString());
                                return false;
                            }

                            // File.Move throws if the target exists, so the old TACHO.UPDATE.exe
                            // is deleted first and the temporary download is then moved into its
                            // place.
                            if (File.Exists(Application.StartupPath + @"\TACHO.UPDATE.exe"))
                                File.Delete(Application.StartupPath + @"\TACHO.UPDATE.exe");

                            File.Move(Application.StartupPath + @"\..\Update\RENNELIA.UPDATE.exe",
                                Application.StartupPath + @"\TACHO.UPDATE.exe");

                            if (File.Exists(Application.StartupPath + @"\..\Update\RENNELIA.UPDATE.exe"))
                                File.Delete(Application.StartupPath + @"\..\Update\RENNELIA.UPDATE.exe");
                        }
                    }

                    // A remote list without a DownLoad/URL node makes downUrlNode null, so the
                    // InnerText access throws and the check ends through the catch below.
                    XmlNode downUrlNode = elemUpt.SelectSingleNode("/Version/DownLoad/URL");
                    DataTable Urlparamtable = new DataTable();
                    Urlparamtable.Columns.Add("URL");
                    DataRow rowparam;
                    rowparam = Urlparamtable.NewRow();
                    rowparam["URL"] = downUrlNode.InnerText;
                    Urlparamtable.Rows.Add(rowparam);

                    ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.Version, "DownLoad", Urlparamtable);

                    XmlNode SelectUpt = elemUpt.SelectSingleNode(strSelectPath);
                    XmlNode SelectNode = elem.SelectSingleNode(strSelectPath);

                    //Agent DLL 버전체크
                    foreach (XmlNode nodeCh in SelectUpt.ChildNodes)
                    {
                        // Each remote child is looked up by its element name in the local list.
                        node = elem.SelectSingleNode(strSelectPath + "/" + nodeCh.Name);

                        //DLL명이 존재 하면 버전비교, 존재하지 않으면 업데이트
                        if (node != null)
                        {
                            if (nodeCh.Name == node.Name)
                            {
                                string UptVer = nodeCh.Attributes.GetNamedItem("ver").Value;
                                string sVer = node.Attributes.GetNamedItem("ver").Value;
                                // The first remote entry newer than its local match returns true
                                // at once, and later entries are not examined. A local entry
                                // without a ver attribute throws into the catch.
                                if (long.Parse(UptVer) > long.Parse(sVer))
                                {
                                    return true;
                                }
                            }
                        }
                        else
                        {
                            // A component that is missing locally also counts as needing an
                            // update.
                            return true;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // An exception from loading, parsing or comparing shows this message, and
                    // control falls through to return false.
                    MessageBox.Show("Error : Fail to version check.\r\n" + ex.Message);
                }
                finally
                {
                    xmlDocUpt = null;
                    xmlDoc = null;
                    di = null;
                }
            }
            return false;
        }

        /// <summary>
        /// Updates or adds the list entry named after the part of strFilePath after its last
        /// backslash. For example, "bin\Agent.dll" targets /Version/List/Agent.dll, while the full
        /// given path goes into the path attribute.
        /// </summary>
        private static void UpdateVersionFile(string strFilePath, string strUptVer)
        {
            string strSrcPath = "VersionConfig.xml",
            strSelectPath = "/Version/List";
            string strFile = strFilePath.Substring(strFilePath.LastIndexOf('\\') + 1),
                strPath = strSelectPath + "/" + strFile;
            XmlDocument xmlDoc = new XmlDocument();
            string strFullPath = Application.StartupPath + "\\" + strSrcPath;

            try
            {
                xmlDoc.Load(strFullPath);
                XmlElement elem = xmlDoc.DocumentElement;
                XmlNode node = null;

                node = elem.SelectSingleNode(strPath);

                if (node != null)
                {
                    XmlNode nodepath = node.Attributes.GetNamedItem("path");
                    XmlNode nodever = node.Attributes.GetNamedItem("ver");

                    // When an attribute is absent, GetNamedItem returns null and setting Value
                    // throws, so the catch creates a new attribute instead.
                    try
                    {
                        nodepath.Value = strFilePath;
                    }
                    catch
                    {
                        nodepath = xmlDoc.CreateNode("attribute", "path", "");
                        nodepath.Value = strFilePath;
                    }
                    try
                    {
                        nodever.Value = strUptVer;
                    }
                    catch
                    {
                        nodever = xmlDoc.CreateNode("attribute", "ver", "");
                        nodever.Value = strUptVer;
                    }

                    // SetNamedItem replaces an existing attribute of the same name, or adds the
                    // new one.
                    node.Attributes.SetNamedItem(nodepath);
                    node.Attributes.SetNamedItem(nodever);
                }
                else
                {
                    // For a new entry, an element is appended under /Version/List and then
                    // selected again so its attributes can be set.
                    node = elem.SelectSingleNode(strSelectPath);
                    XmlNode subnode = xmlDoc.CreateNode("element", strFile, "");
                    node.AppendChild(subnode);

                    node = elem.SelectSingleNode(strPath);
                    XmlNode attrpath = xmlDoc.CreateNode("attribute", "path", "");
                    XmlNode attrver = xmlDoc.CreateNode("attribute", "ver", "");

                    attrpath.Value = strFilePath;
                    attrver.Value = strUptVer;
                    node.Attributes.SetNamedItem(attrpath);
                    node.Attributes.SetNamedItem(attrver);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // Save sits outside the try, so it runs even after a caught exception and writes
            // whatever state the document has reached.
            xmlDoc.Save(strFullPath);
        }
    }
}
