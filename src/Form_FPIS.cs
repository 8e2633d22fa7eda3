using System;
using System.Windows.Forms;

namespace thermograph
{
    /// <summary>
    /// 운행실적보고: 기간의 DAILY 로 차량별 일별 운행 실적
    /// </summary>
    public partial class Form_FPIS : Form_Tab
    {
        public Form_FPIS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 조회: 차량, 운행일, 시작, 종료, 운행시간, 운행횟수, 운행거리
        /// </summary>
        private void Btn_Search_Click(object sender, EventArgs e)
        {
            Lv_List.Items.Clear();
            foreach (string[] f in DailyReader.Read(Application.StartupPath, dtp_Start.Value, dtp_End.Value))
            {
                Lv_List.Items.Add(new ListViewItem(new string[] { f[0], f[2], f[3], f[4], f[5], f[6], f[7] }));
            }
            lb_Msg.Text = Lv_List.Items.Count == 0 ? "운행 데이터가 없습니다." : Lv_List.Items.Count + "건";
        }
    }
}
