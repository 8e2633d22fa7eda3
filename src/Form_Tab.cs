/*
 * Base for windows that each own a page in the parent's tab control. Activating a window selects
 * its page and shows the control; closing it notifies the parent, disposes the page and hides the
 * control once no pages remain. TabCtrl and TabPag must be set before the window is first
 * activated, and its parent form must be a Form_Parent.
 */
using System;
using System.Windows.Forms;

namespace thermograph
{
    /// <summary>
    /// 탭으로 열리는 창(월간운행, 운행실적보고, 운행일보)의 탭 처리: Form_Help와 같은 동작
    /// </summary>
    public class Form_Tab : Form
    {
        private TabControl tabCtrl;
        private TabPage tabPag;

        public Form_Tab()
        {
            this.Activated += new EventHandler(this.Form_Tab_Activated);
            this.FormClosing += new FormClosingEventHandler(this.Form_Tab_FormClosing);
        }

        public TabPage TabPag
        {
            get { return tabPag; }
            set { tabPag = value; }
        }

        public TabControl TabCtrl
        {
            set { tabCtrl = value; }
        }

        private void Form_Tab_Activated(object sender, EventArgs e)
        {
            this.tabCtrl.SelectedTab = this.tabPag;
            if (!tabCtrl.Visible)
            {
                tabCtrl.Visible = true;
            }
        }

        private void Form_Tab_FormClosing(object sender, FormClosingEventArgs e)
        {
            Form_Parent fparent = (Form_Parent)this.ParentForm;
            fparent.User_DeleteTabWindows();
            tabPag.Dispose();
            if (!tabCtrl.HasChildren)
            {
                tabCtrl.Visible = false;
            }
        }

        /// <summary>
        /// "HH:mm:ss" 를 초로
        /// </summary>
        protected static int ToSec(string hms)
        {
            string[] t = hms.Split(':');
            // Fewer than three parts gives 0, and a non-numeric part throws FormatException.
            // Example: "01:02:03" gives 3723.
            return t.Length < 3 ? 0 : Convert.ToInt32(t[0]) * 3600 + Convert.ToInt32(t[1]) * 60 + Convert.ToInt32(t[2]);
        }

        /// <summary>
        /// 초를 "HH:mm:ss" 로 (24시간 이상도 시간으로)
        /// </summary>
        protected static string ToHms(int sec)
        {
            // Example: 90061 seconds gives "25:01:01".
            return (sec / 3600).ToString("00") + ":" + (sec / 60 % 60).ToString("00") + ":" + (sec % 60).ToString("00");
        }
    }
}
