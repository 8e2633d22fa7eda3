/*
 * For one date, turns each LOG file under LOG\<Date>, one level above the start path, into a
 * single line through AnalysisUENC.LoadDataInf. Those lines are written to DAILY\<Date>.DAT. The
 * lines are gathered in a fixed array and counted by _IntCnt, which is reset to zero whenever the
 * method returns.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
namespace thermograph
{
    class AnalysisDaily
    {
        System.Text.Encoding en11 = System.Text.Encoding.Default;
        #region Member variables
        AnalysisUENC _analysisUENC = new AnalysisUENC();
        #endregion
        /// <summary>
        /// 하루의 데이터를 ARRY 에 담아주기 위해 사용
        /// </summary>
        string[] _ArySpss = new string[6000];
        /// <summary>
        /// Number of filled entries in _ArySpss, one per LOG file; the array has room for 6000.
        /// </summary>
        int _IntCnt = 0;
        /// <summary>
        /// SPSS의 하루 데이터 분석
        /// </summary>
        public bool DailyResearchSpss(String _strStartPath, String Date)
        {
            string strPath = _strStartPath;
            string strFolder = strPath + @"\..\DAILY";
            string strFolderLog = strPath + @"\..\LOG";
            String strFileName = strFolder + @"\" + Date + @".DAT";

            //현재 분석 하는 폴더가 없을시에 생성
            if (!Directory.Exists(strFolderLog + "\\" + Date))
                Directory.CreateDirectory(strFolderLog + "\\" + Date);


            System.IO.DirectoryInfo di = new DirectoryInfo(strFolderLog + "\\" + Date);
            // Subfolders are searched too. GetFiles gives no sort order, so the output lines
            // follow the order the file system returns.
            FileInfo[] files = di.GetFiles("*.LOG", SearchOption.AllDirectories);

            // A call that threw in this loop left its lines counted; this date's list starts empty.
            _IntCnt = 0;
            foreach (FileInfo file in files)
            {
                // This loop is outside the try, so an exception from LoadDataInf leaves the method
                // instead of returning false.
                _ArySpss[_IntCnt] = _analysisUENC.LoadDataInf(file.FullName.ToString(), file.Name.ToString(), strFolderLog);
                _IntCnt++;

            }

            //DAILY 폴더가 없으면 만든다.
            if (!Directory.Exists(strFolder))
                Directory.CreateDirectory(strFolder);
            try
            {
                // FileMode.Create empties any existing file for the date, so a rerun replaces the
                // file rather than appending to it.
                using (FileStream fs = new FileStream(strFileName, FileMode.Create, FileAccess.Write))
                {
                    using (StreamWriter wr = new StreamWriter(fs, System.Text.Encoding.Default))
                    {

                        for (int i = 0; i < _IntCnt; i++)
                        {

                            // A null line throws here; that case and any write error return false.
                            wr.WriteLine(_ArySpss[i].ToString());

                        }

                    }
                    fs.Close();

                }
            }
            catch
            {
                _IntCnt = 0;
                return false;
            }
            _IntCnt = 0;
            return true;
        }

        public String AddbLog(String strData)
        {

            DataTable dt = new DataTable();
            DataRow dr = null;
            dr = dt.NewRow();
            string[] fd = "CARNAME/DRVDATE/Header/OSP/QST/QSP/LOS/IDL/DRV/FILEPATH/ETC/MODEL".Split('/');

            for (int i = 0; i < fd.Length; i++)
            {

                dt.Columns.Add(fd[i].ToString());

            }
            return strData;
        }
    }
}
