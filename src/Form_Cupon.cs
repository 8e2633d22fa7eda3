using System;
using System.Windows.Forms;

namespace thermograph
{
    /// <summary>
    /// 주행 전용 운행기록계의 지도·차트 분석은 쿠폰이 필요하다는 안내 (Form_Day 에서 ShowDialog).
    /// </summary>
    public partial class Form_Cupon : Form
    {
        public Form_Cupon()
        {
            InitializeComponent();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
