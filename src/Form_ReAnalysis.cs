/*
 * Analyses every .TXT file found under a DATA folder one level above the startup path, on a
 * BackgroundWorker started when the form loads. Settings are read once through AnalysisUENC and
 * passed to each DataProCess call. Progress reaches the UI thread as a "percent%/total/index"
 * string that ProgressChanged splits into the labels. On completion the bar is set to 100, the
 * outcome and end time are shown, and the close button appears.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace thermograph
{
    public partial class Form_ReAnalysis : Form
    {
        public Form_ReAnalysis()
        {
            InitializeComponent();
        }

        private void Form_ReAnalysis_Load(object sender, EventArgs e)
        {
            this.lb_StrTime.Text = "분석 시작시간 : " + System.DateTime.Now.ToString();
            // The close button stays hidden until RunWorkerCompleted shows it.
            this.Btn_Close.Visible = false;
            this.bkReader.RunWorkerAsync();
        }

        private void bkReader_DoWork(object sender, DoWorkEventArgs e)
        {
            bkReader_DataExportWoks(bkReader);
        }

        private void bkReader_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBarFiles.Value = e.ProgressPercentage;
            // For a state of "40%/5/2" the parts are "40%", "5" and "2", so 3 files remain; the
            // index is zero-based.
            string[] sTmp = e.UserState.ToString().Split('/');
            int Remains = Convert.ToInt32(sTmp[1].ToString()) - Convert.ToInt32(sTmp[2].ToString());
            this.lb_Pst.Text = sTmp[0].ToString();
            this.lb_AllFileN.Text = "전체 파일수 : " + sTmp[1].ToString() + "/남은 파일 : " + Convert.ToString(Remains) + "개";
            this.lb_NoWProcess.Text = "현재 분석중 : " + sTmp[2].ToString() + "번째 진행중...";
        }

        private void bkReader_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string strComp = "완료";
            // A failure of the work (for example a missing DATA folder) is shown, not completion.
            if (e.Error != null)
            {
                strComp = "실패";
                MessageBox.Show("분석 중 오류가 발생했습니다.\r\n\r\n" + e.Error.Message, "에러", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            progressBarFiles.Value = 100;
            lb_Pst.Text = strComp;
            lb_AllFileN.Text = "전체 파일수 : " + strComp;
            lb_NoWProcess.Text = "현재 분석중 : " + strComp;
            DateTime fnshTime = System.DateTime.Now;
            lb_FnshTime.Text = "분석 종료시간 : " + fnshTime.ToString();
            this.Btn_Close.Visible = true;
        }
        private void bkReader_DataExportWoks(BackgroundWorker bAWoker)
        {
            int Nper;
            string strState = String.Empty;
            string nFile = String.Empty;
            string sExtention = "*.TXT";
            string spath = Application.StartupPath; // 스타트 경로는 debug 폴더이므로 DATA 는 debug상 상위로 가야 나옴. 
            AnalysisUENC _AsUENC = new AnalysisUENC();
            // Settings are read from the startup path before spath is changed, and the same result
            // is reused for every file.
            var strSetInfData = _AsUENC.SetInfLoading(spath);
            spath = spath + "//..//DATA//";
            System.IO.DirectoryInfo dirByRoot = new System.IO.DirectoryInfo(spath);
            FileInfo[] fileInfos = null;
            // AllDirectories also takes files from subfolders of DATA.
            fileInfos = dirByRoot.GetFiles(sExtention.ToString(), SearchOption.AllDirectories);
            nFile = System.Convert.ToString(fileInfos.Length);

            for (int i = 0; i < fileInfos.Length; i++)
            {
                // Progress is reported before each file is processed, so 5 files give 0, 20, 40,
                // 60 and 80; the cast truncates, so 1 of 3 gives 33. With no files nothing is
                // reported, and completion still sets 100.
                Nper = (int)(((double)i / fileInfos.Length) * 100);
                strState = System.Convert.ToString(Nper);
                strState = strState + "%" + "/" + nFile + "/" + System.Convert.ToString(i);
                this.bkReader.ReportProgress(Nper, strState);
                _AsUENC.DataProCess(fileInfos[i].FullName.ToString(), strSetInfData);
            }
        }
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Form_ReAnalysis_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
    }
}
