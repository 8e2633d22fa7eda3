/*
 * About dialog that, on load, shows "버전 " followed by Application.ProductVersion in a label; its
 * close button only closes it.
 */
using System;
using System.Windows.Forms;

namespace thermograph
{
    public partial class Form_About : Form
    {
        public Form_About()
        {
            InitializeComponent();
        }

        private void Form_About_Load(object sender, EventArgs e)
        {
            lb_Version.Text = "버전 " + Application.ProductVersion;
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
