/*
 * Load and save both walk Fields() by index, so the box order, the byte positions and _intScale
 * must stay in step. Save rewrites only the first five bytes and keeps the rest of the file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace thermograph
{
    /// <summary>
    /// 주행 환경설정: Driving.G3C 의 0~4번 바이트(과속, 급가속, 급감속, 장기과속, 공회전 기준)를 읽고 저장한다.
    /// 화면에는 분석(Form_Day SetInfLoading)이 쓰는 값으로 보인다: 장기과속은 바이트 x 60초, 공회전은 바이트 x 40초.
    /// </summary>
    public partial class Form_SetupDrving : Form
    {
        /// <summary>
        /// The shown value is the stored byte times this scale: a stored 3 in the fourth slot shows
        /// as 180.
        /// </summary>
        private int[] _intScale = { 1, 1, 1, 60, 40 };

        public Form_SetupDrving()
        {
            InitializeComponent();
        }

        private TextBox[] Fields()
        {
            return new TextBox[] { tb_OverSpeed, tb_QuickAcc, tb_QuickStop, tb_LongOver, tb_Idle };
        }

        private void Form_SetupDrving_Load(object sender, EventArgs e)
        {
            string FPath = Application.StartupPath + "\\Driving.G3C";
            if (!File.Exists(FPath)) return;
            byte[] buffer = File.ReadAllBytes(FPath);
            // A missing or shorter file leaves the boxes blank, and Save then refuses until all
            // five are filled.
            if (buffer.Length < 512) return;
            TextBox[] tbs = Fields();
            for (int i = 0; i < tbs.Length; i++)
            {
                tbs[i].Text = (buffer[i] * _intScale[i]).ToString();
            }
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            TextBox[] tbs = Fields();
            Label[] lbs = { label1, label2, label3, label4, label5 };
            byte[] values = new byte[tbs.Length];
            for (int i = 0; i < tbs.Length; i++)
            {
                int val;
                if (tbs[i].Text.Trim() == "")
                {
                    MessageBox.Show(lbs[i].Text + " 기준을 입력하세요.", "에러", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbs[i].Focus();
                    return;
                }
                // Integer division rounds down, so a value that is not a multiple of the scale is
                // stored smaller: 150 long-overspeed seconds stores 2, which loads back as 120.
                if (!int.TryParse(tbs[i].Text.Trim(), out val) || val < 0 || val / _intScale[i] > 255)
                {
                    MessageBox.Show(lbs[i].Text + " 기준은 0 ~ " + (255 * _intScale[i]) + " 사이의 숫자로 입력하세요.", "에러", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbs[i].Focus();
                    return;
                }
                values[i] = (byte)(val / _intScale[i]);
            }

            string FPath = Application.StartupPath + "\\Driving.G3C";
            // Bytes past the fifth are kept; a new or short file is zero-padded to 512 bytes so
            // Load will accept it.
            byte[] buffer = File.Exists(FPath) ? File.ReadAllBytes(FPath) : new byte[512];
            if (buffer.Length < 512) Array.Resize(ref buffer, 512);
            values.CopyTo(buffer, 0);
            File.WriteAllBytes(FPath, buffer);
            MessageBox.Show("저장이 완료되었습니다.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
