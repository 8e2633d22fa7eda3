using System;
using System.Xml;
using System.IO;
using System.Data;

namespace thermograph
{
    //설정 XML 파일:  파일생성(X), 파일쓰기(O), 파일읽기(O) 
    public class XmlController
    { 
        public XmlDocument XmlDoc;  //문서 객체
        public string XmlPath;      //파일 위치

        //[생성자]
        public XmlController()
        {
            XmlDoc = new XmlDocument();
        }
        //[생성자] - 파일위치를 넘겨 받음
        public XmlController(string XmlFilePath)
        {
            XmlPath = XmlFilePath;      //파일 위치
            XmlDoc = new XmlDocument();
            
            try
            {
                XmlDoc.Load(XmlPath);
            }
            catch{}
        }

        //[소멸자]
        ~XmlController()
        {

        }

        /// <summary>
        /// DataGridView Copy용 데이터테이블 반환
        /// </summary>
        public DataTable getDbTableDt(string strSheetName) { 

            DataTable dbDataTable = new DataTable();

            string strColumns = "년월일/운행시간/TRIP/ODOMETER/SPEED/RPM/BRAKE IO/GPSANT/GPS_X/GPS_Y/ANGLE/ACC X/ACC Y/ERR/RTime/";
            string[] strColumn = strColumns.Split('/');
            // Splitting on '/' gives 16 entries because of the trailing slash. The loop adds only
            // the first 14, from 년월일 through ERR, so RTime and the empty last entry never become
            // columns.
            for (int i = 0; i < 14; i++)
            { 
                dbDataTable.Columns.Add(strColumn[i]);    
            }

            return dbDataTable;
        }


        /// <summary>
        /// 1.1 XmlWrite - XML node 값을 수정한다(.XMl 변경)
        /// 1.2 파일을 읽어드리면서 원하는 Node값이 들어오면 변경 처리하고, 변경된 XML 내용으로 파일에 쓴다 (중복X)
        /// </summary>
        /// <param name="strLoc">파일 경로</param>
        /// <param name="pSection">변경할 섹션이름</param>
        /// <param name="pKey">변경할 키이름</param>
        /// <param name="strValue">변경할 키값</param>
        public void XmlWriteInfo(String strLoc, String pSection, String pKey, String strValue)
        {
            // This local document shadows the XmlDoc field, so the field is never updated here.
            XmlDocument XmlDoc = new XmlDocument();
            DirectoryInfo di = null;

            // Load, parse and save failures are all swallowed, so the caller gets no signal.
            try
            {
                //1. xml이 사용자의 계정에 파일 존재하는지 체크 
                di = new DirectoryInfo(strLoc);
                XmlDoc.Load(strLoc);    // xml 로드

                
                //2. 설정값 저장하기 
                //XML 최상위 노드자식들(<TANK>, <NEXT>) - strTank, strNext, strSave
                XmlNode xmlRoot = XmlDoc.DocumentElement;

                // Only direct children of the root are sections, and names match case-sensitively.
                foreach (XmlNode node in xmlRoot.ChildNodes)
                {
                    //3. 섹션 선택 "TANK"
                    if (node.Name == pSection)  // "TANK"
                    {
                        for (int i = 0; i < node.ChildNodes.Count; i++)
                        {
                            //4. 키이름 선택 "Capacity", "Value" ....
                            if (node.ChildNodes[i].Name == pKey)
                            {
                                node.ChildNodes[i].InnerText = strValue;
                                break;
                            }
                        }
                        // Only the first section with this name is handled.
                        break;
                    }
                }

                // The file is rewritten even when no key matched.
                XmlDoc.Save(strLoc);
            }
            catch (System.Exception)
            {
            }
        }
    }
}//end of namespace
