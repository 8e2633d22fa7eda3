/*
 * Edits the account id. Load shows FileLoadUser's result. Save writes the trimmed id to User.G3C
 * through FileSaveG3C with null in the other three slots, then closes.
 */
using System;
using System.Windows.Forms;

namespace thermograph
{
    /// <summary>
    /// 계정 환경설정: User.G3C 의 첫 레코드(계정 아이디)를 읽고 저장한다. 나머지 레코드는 파일에 있던 값을 유지.
    /// </summary>
    public partial class Form_Setup : Form
    {
        private DownloadFTP _ftp = new DownloadFTP();

        public Form_Setup()
        {
            InitializeComponent();
        }

        private void Form_Setup_Load(object sender, EventArgs e)
        {
            // The value from FileLoadUser is shown as it is, without trimming.
            tb_UserID.Text = _ftp.FileLoadUser(Application.StartupPath);
        }

        private void Btn_Save_Click(object sender, EventArgs e)
        {
            // A blank or all-space id shows an error and returns before anything is written.
            if (tb_UserID.Text.Trim() == "")
            {
                MessageBox.Show("계정아이디를 입력하세요.", "에러", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            _ftp.FileSaveG3C(Application.StartupPath, "User.G3C", new string[] { tb_UserID.Text.Trim(), null, null, null });
            MessageBox.Show("저장이 완료되었습니다.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            this.Close();
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
