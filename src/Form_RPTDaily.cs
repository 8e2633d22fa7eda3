using System;

namespace thermograph
{
    /// <summary>
    /// 차량 운행일보: 하루의 운행 실적 (운행실적보고의 하루 조회)
    /// </summary>
    public class Form_RPTDaily : Form_FPIS
    {
        public Form_RPTDaily()
        {
            this.Text = "차량 운행일보";
            this.dtp_End.Visible = false;
            this.lb_Wave.Visible = false;
            this.dtp_Start.ValueChanged += delegate { this.dtp_End.Value = this.dtp_Start.Value; };
        }
    }
}
