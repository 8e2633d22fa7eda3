/*
 * Lists daily records for the chosen date range. Each search clears the list and adds one row per
 * record that DailyReader.Read returns from the startup folder.
 */
using System;
using System.Windows.Forms;

namespace thermograph
{
    /// <summary>
    /// 차량배차조회: 기간의 DAILY 줄마다 날짜, 차량번호, 운전자번호, 운행시작, 운행종료.
    /// </summary>
    public partial class Form_MngDrver : Form
    {
        public Form_MngDrver()
        {
            InitializeComponent();
        }

        private void Btn_Search_Click(object sender, EventArgs e)
        {
            // Cleared first so a repeated search replaces the rows instead of appending to them.
            Lv_List.Items.Clear();
            foreach (string[] fields in DailyReader.Read(Application.StartupPath, dtpStart.Value, dtpEnd.Value))
            {
                // Field 2 fills the first column, followed by fields 0, 1, 3 and 4, so the column
                // order differs from the field order.
                ListViewItem item = new ListViewItem(fields[2]);
                item.SubItems.Add(fields[0]);
                item.SubItems.Add(fields[1]);
                item.SubItems.Add(fields[3]);
                item.SubItems.Add(fields[4]);
                Lv_List.Items.Add(item);
            }
        }

        private void Btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
