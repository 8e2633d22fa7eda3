using System;
using System.Data;
using System.Windows.Forms;

namespace thermograph
{
    /// <summary>
    /// 이벤트 안내. "오늘 하루 보지 않기"를 체크하고 닫으면 Event.Xml EventDate 에 오늘(yyMMdd)을 기록한다.
    /// </summary>
    public partial class EventForm : Form
    {
        public EventForm()
        {
            InitializeComponent();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void EventForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!chk_Today.Checked) return;
            DataTable dt = new DataTable();
            dt.Columns.Add("EventDate");
            dt.Rows.Add(DateTime.Now.ToString("yyMMdd"));
            ConfXmlAgent.confWrite(ConfXmlAgent.ConfType.EVENT, "EventAct", dt);
        }
    }
}
