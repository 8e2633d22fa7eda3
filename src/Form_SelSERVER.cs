/*
 * Edits the receiving-server settings. Load splits the string from FileLoadIP into four text
 * boxes. Save checks that none is blank, writes all four to Config.G3C through FileSaveG3C, and
 * closes.
 */
using System;
using System.Windows.Forms;

namespace thermograph
{
    /// <summary>
    /// 수신서버 선택: Config.G3C 의 네 레코드(서버주소, 포트, 아이디, 비밀번호)를 읽고 저장한다.
    /// </summary>
    public partial class Form_SelSERVER : Form
    {
        private DownloadFTP _ftp = new DownloadFTP();

        public Form_SelSERVER()
        {
            InitializeComponent();
        }

        private void Form_SelSERVER_Load(object sender, EventArgs e)
        {
            // 주소?포트?아이디?비밀번호 (파일이 없으면 빈 값)
            string[] StrInfo = _ftp.FileLoadIP(Application.StartupPath).Split(new char[] { '?' }, 4);
            // Split with a count of 4 keeps any later '?' inside the password part; the string
            // needs at least three '?' or these indexes throw.
            tb_Address.Text = StrInfo[0];
            tb_Port.Text = StrInfo[1];
            tb_UserID.Text = StrInfo[2];
            tb_Password.Text = StrInfo[3];
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // Boxes and labels are paired by index, so the error names the blank field's label and
            // focuses that box.
            TextBox[] tbs = { tb_Address, tb_Port, tb_UserID, tb_Password };
            Label[] lbs = { label1, label2, label3, label4 };
            for (int i = 0; i < tbs.Length; i++)
            {
                if (tbs[i].Text.Trim() == "")
                {
                    MessageBox.Show(lbs[i].Text + "을(를) 입력하세요.", "에러", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tbs[i].Focus();
                    return;
                }
            }
            // The password is saved untrimmed, although an all-space password was already rejected
            // by the trimmed check above.
            _ftp.FileSaveG3C(Application.StartupPath, "Config.G3C", new string[] { tb_Address.Text.Trim(), tb_Port.Text.Trim(), tb_UserID.Text.Trim(), tb_Password.Text });
            MessageBox.Show("저장이 완료되었습니다.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
