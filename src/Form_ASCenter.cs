/*
 * Help-centre dialog: on load it shows a fixed web address in a label, its home button opens that
 * address through explorer.exe, and its close button closes it.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace thermograph
{
    public partial class Form_ASCenter : Form
    {
        /// <summary>
        /// One field feeds both the label and the home button, so editing it changes both.
        /// </summary>
        private string _strHomeURL = "http://www.vendor-home.example/";

        public Form_ASCenter()
        {
            InitializeComponent();
        }

        private void Form_ASCenter_Load(object sender, EventArgs e)
        {
            lb_Home.Text = _strHomeURL;
        }

        private void Btn_Home_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", _strHomeURL);
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
