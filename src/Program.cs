/*
 * Runs exactly one message loop: the update form when FormVersionChk.CheckVersion returns true,
 * otherwise Form_Parent built from DownloadFTP().FileLoadUser for the startup folder.
 */
using System;
using System.Windows.Forms;

namespace thermograph
{
    static class Program
    {
        /// <summary>
        /// 프로그램 시작: 업데이트 확인 후 업데이트 또는 메인 화면
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must come before any window is created.
            Application.SetCompatibleTextRenderingDefault(false);

            if (FormVersionChk.CheckVersion())
            {
                Application.Run(new Form_Update());
            }
            else
            {
                Application.Run(new Form_Parent(new DownloadFTP().FileLoadUser(Application.StartupPath)));
            }
        }
    }
}
