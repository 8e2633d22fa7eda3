namespace thermograph
{
    partial class Form_Monthly
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.Btn_Next = new System.Windows.Forms.Button();
            this.lb_Month = new System.Windows.Forms.Label();
            this.Btn_Prev = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Lv_Total = new System.Windows.Forms.ListView();
            this.Lv_Days = new System.Windows.Forms.ListView();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lb_Msg);
            this.panel1.Controls.Add(this.Btn_Next);
            this.panel1.Controls.Add(this.lb_Month);
            this.panel1.Controls.Add(this.Btn_Prev);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 40);
            this.panel1.TabIndex = 0;
            // 
            // Btn_Prev
            // 
            this.Btn_Prev.Location = new System.Drawing.Point(10, 8);
            this.Btn_Prev.Name = "Btn_Prev";
            this.Btn_Prev.Size = new System.Drawing.Size(60, 24);
            this.Btn_Prev.TabIndex = 0;
            this.Btn_Prev.Text = "◀ 이전";
            this.Btn_Prev.Click += new System.EventHandler(this.Btn_Prev_Click);
            // 
            // lb_Month
            // 
            this.lb_Month.Location = new System.Drawing.Point(80, 8);
            this.lb_Month.Name = "lb_Month";
            this.lb_Month.Size = new System.Drawing.Size(120, 24);
            this.lb_Month.TabIndex = 1;
            this.lb_Month.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Next
            // 
            this.Btn_Next.Location = new System.Drawing.Point(210, 8);
            this.Btn_Next.Name = "Btn_Next";
            this.Btn_Next.Size = new System.Drawing.Size(60, 24);
            this.Btn_Next.TabIndex = 2;
            this.Btn_Next.Text = "다음 ▶";
            this.Btn_Next.Click += new System.EventHandler(this.Btn_Next_Click);
            // 
            // lb_Msg
            // 
            this.lb_Msg.Location = new System.Drawing.Point(290, 8);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(300, 24);
            this.lb_Msg.TabIndex = 3;
            this.lb_Msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 40);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.Lv_Total);
            this.splitContainer1.Panel2.Controls.Add(this.Lv_Days);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 560);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 1;
            // 
            // Lv_Total
            // 
            this.Lv_Total.Columns.Add("차량번호", 120);
            this.Lv_Total.Columns.Add("운행일수", 70);
            this.Lv_Total.Columns.Add("운행시간", 90);
            this.Lv_Total.Columns.Add("운행횟수", 70);
            this.Lv_Total.Columns.Add("운행거리(km)", 90);
            this.Lv_Total.Columns.Add("과속", 60);
            this.Lv_Total.Columns.Add("급가속", 60);
            this.Lv_Total.Columns.Add("급제동", 60);
            this.Lv_Total.Columns.Add("장기과속", 70);
            this.Lv_Total.Columns.Add("공회전횟수", 80);
            this.Lv_Total.Columns.Add("공회전시간", 90);
            this.Lv_Total.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lv_Total.FullRowSelect = true;
            this.Lv_Total.GridLines = true;
            this.Lv_Total.HideSelection = false;
            this.Lv_Total.MultiSelect = false;
            this.Lv_Total.Name = "Lv_Total";
            this.Lv_Total.TabIndex = 0;
            this.Lv_Total.View = System.Windows.Forms.View.Details;
            this.Lv_Total.SelectedIndexChanged += new System.EventHandler(this.Lv_Total_SelectedIndexChanged);
            // 
            // Lv_Days
            // 
            this.Lv_Days.Columns.Add("운행일", 90);
            this.Lv_Days.Columns.Add("운전자", 150);
            this.Lv_Days.Columns.Add("운행시작", 80);
            this.Lv_Days.Columns.Add("운행종료", 80);
            this.Lv_Days.Columns.Add("운행시간", 80);
            this.Lv_Days.Columns.Add("운행횟수", 70);
            this.Lv_Days.Columns.Add("운행거리(km)", 90);
            this.Lv_Days.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lv_Days.FullRowSelect = true;
            this.Lv_Days.GridLines = true;
            this.Lv_Days.Name = "Lv_Days";
            this.Lv_Days.TabIndex = 0;
            this.Lv_Days.View = System.Windows.Forms.View.Details;
            // 
            // Form_Monthly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel1);
            this.Name = "Form_Monthly";
            this.Text = "월간운행";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form_Monthly_Load);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Btn_Prev;
        private System.Windows.Forms.Label lb_Month;
        private System.Windows.Forms.Button Btn_Next;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.ListView Lv_Total;
        private System.Windows.Forms.ListView Lv_Days;
    }
}
