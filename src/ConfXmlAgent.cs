/*
 * Reads and writes XML configuration files. Each file's path is an app setting named after a
 * ConfType, joined onto the parent of a startup directory. confWrite loads a whole document,
 * overwrites element text in one section from the first row of a DataTable, and saves it back.
 * confRead streams through the file instead: findSection positions a reader on the section, then
 * valueReturn searches that section's subtree for the key. The XPath helpers build and trim
 * slash-separated paths, and XpathCheck tests one against a loaded document.
 */
using System;
using System.Xml;
using System.IO;
using System.Data;

namespace thermograph
{
    public class ConfXmlAgent
    {
        /// <summary>
        /// Each member's ToString() is the app-settings key whose value holds that file's path.
        /// </summary>
        public enum ConfType { Agent, MdbSchema, Version, EVENT };

        public bool xmlExists(ConfType eConfType)
        {
            DirectoryInfo DirInfo = null;
            DirInfo = new DirectoryInfo(System.Configuration.ConfigurationSettings.AppSettings["StartupPath"]);

            FileInfo fi = null;
            fi = new FileInfo(DirInfo.Parent.FullName + System.Configuration.ConfigurationSettings.AppSettings[eConfType.ToString()]);

            if (fi.Exists)
            {
                return true;
            }
            else
            { return false; }
        }

        ///<summary> 
        /// Config XML 저장 
        /// 공유함수 
        ///</summary> 
        ///<param name="pConfType">확인하고자 하는 설정 파일</param>
        ///<param name="pSection">설정 파일 Section</param>
        ///<param name="dt">설정 파일 value</param>
        public static void confWrite(ConfType pConfType, String pSection, DataTable dt)
        {
            XmlDocument xDoc = new XmlDocument();
            DirectoryInfo DirInfo = null;
            try
            {
                DirInfo = new DirectoryInfo(System.Configuration.ConfigurationSettings.AppSettings["StartupPath"]);
                xDoc.Load(DirInfo.Parent.FullName + System.Configuration.ConfigurationSettings.AppSettings[pConfType.ToString()]);
                XmlNode xNode = xDoc.DocumentElement;
                // Only direct children of the root element are compared with pSection, and the
                // outer break stops at the first match. If no child matches, the document is saved
                // back unchanged.
                foreach (XmlNode node in xNode.ChildNodes)
                {
                    if (node.Name == pSection)
                    {
                        // Each column is matched by name to a child element of the section, and
                        // only row 0 supplies values. Example: columns IP and Port against
                        // elements IP, Port and Name update IP and Port and leave Name as it was.
                        // Columns with no same-named element are skipped.
                        for (int i = 0; i < dt.Columns.Count; i++)
                        {
                            for (int j = 0; j < node.ChildNodes.Count; j++)
                            {
                                if (node.ChildNodes[j].Name == dt.Columns[i].ColumnName)
                                {
                                    node.ChildNodes[j].InnerText = dt.Rows[0][i].ToString();
                                    // Stops at the first element with this name, so a later
                                    // duplicate keeps its old text.
                                    break;
                                }
                            }
                        }
                        break;
                    }
                }
                xDoc.Save(DirInfo.Parent.FullName + System.Configuration.ConfigurationSettings.AppSettings[pConfType.ToString()]);
            }
            catch (System.Exception e)
            {
                throw e;
            }
            finally
            {
                xDoc = null;
                DirInfo = null;
            }
        }

        ///<summary> 
        /// Config XML 읽기 함수 
        /// 공유함수 
        ///</summary> 
        ///<param name="pConfType">확인하고자 하는 설정 파일</param>
        ///<param name="pSection">설정 파일 Section</param>
        ///<param name="pKey">설정 파일 key</param>
        public string confRead(ConfType pConfType, String pSection, String pKey)
        {
            DirectoryInfo di = new DirectoryInfo(System.Windows.Forms.Application.StartupPath + "\\..\\Conf\\");
            XmlTextReader xReader = new XmlTextReader(di.Parent.FullName + System.Configuration.ConfigurationSettings.AppSettings[pConfType.ToString()]);
            // Both helpers advance the same reader: findSection moves it to the section, and
            // valueReturn reads on from there. The two calls therefore have to happen in this
            // order, before the reader is closed.
            String strReturn = valueReturn(findSection(xReader, pSection), pKey);
            xReader.Close();
            di = null;
            return strReturn;
        }

        /// <summary>
        /// Returns the text of the first element named pKey anywhere inside the section, nested
        /// elements included. If the section was missing, the null reader throws inside the try,
        /// and the catch turns that, like any read error, into an empty string.
        /// </summary>
        private String valueReturn(XmlReader xReader, String pKey)
        {
            try
            {
                while (xReader.Read())
                {
                    if (xReader.NodeType == XmlNodeType.Element)
                    {
                        if (xReader.Name == pKey)
                            return xReader.ReadString();
                    }
                }
            }
            catch { }
            return String.Empty;
        }

        /// <summary>
        /// Whitespace nodes are dropped, so the walk sees only markup. The first element named
        /// pSection at any depth wins. Returns null if the document ends without one or the read
        /// fails.
        /// </summary>
        private XmlReader findSection(XmlTextReader xReader, String pSection)
        {
            xReader.WhitespaceHandling = WhitespaceHandling.None;
            try
            {
                while (xReader.Read())
                {
                    if (xReader.NodeType == XmlNodeType.Element)
                    {
                        if (xReader.Name == pSection)
                            return xReader.ReadSubtree();
                    }
                }
            }
            catch { }
            return null;
        }

        /// <summary>
        /// 경로를 하나씩 자르는 함수
        /// </summary>
        /// <param name="strXPath">"/root/Section/j1"</param>
        private string XPathMngDel(string strXPath, int DelNum)
        {
            // Each pass cuts the path at its last slash. Example: "/root/Section/j1" with DelNum 2
            // gives "/root/Section" and then "/root". A path with no slash left makes Substring
            // throw.
            for (int i = 0; i < DelNum; i++)
            {
                strXPath = strXPath.Substring(0, strXPath.LastIndexOf('/'));
            }
            return strXPath;
        }

        /// <summary>
        /// 경로의 마지막 노드를 바꾸는 함수
        /// </summary>
        /// <param name="strXPath">"/root/Section/j1"</param>
        /// <param name="strNodeName">"j2"</param>
        private string XPathMngChg(string strXPath, string strNodeName)
        {
            // Example: "/root/Section/j1" with "j2" becomes "/root/Section/j2".
            strXPath = XPathMngDel(strXPath, 1);
            strXPath = XPathMngAdd(strXPath, strNodeName);
            return strXPath;
        }
        private string XPathMngAdd(string strXPath, string strNodeName)
        {
            strXPath = strXPath + "/" + strNodeName;
            return strXPath;
        }

        private string XpathValue(string strXPath)
        {
            return "a";
        }

        /// <summary>
        /// 경로가 유효한지 체크 하는 함수 (노드 체크)
        /// </summary>
        /// <param name="strXPath">ConfType=>"/Conf/Version/"</param>
        private bool XpathCheck(ConfType pConfType, string strXPath)
        {
            DirectoryInfo DirInfo = new DirectoryInfo(System.Configuration.ConfigurationSettings.AppSettings["StartupPath"]);

            XmlDocument xDoc = new XmlDocument();

            try
            {
                xDoc.Load(DirInfo.Parent.FullName + System.Configuration.ConfigurationSettings.AppSettings[pConfType.ToString()]);
                XmlElement xE = xDoc.DocumentElement;

                XmlNode element = xE;

                element = xE.SelectSingleNode(strXPath);

                if (element != null)
                {
                    return true;
                }
            }
            catch { }
            // Reached when no node matched, the file failed to load or the XPath was invalid.
            return false;
        }
        private bool XpathChdrCheck(string strXPath)
        {
            return true;
        }
    }
}
