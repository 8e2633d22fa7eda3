namespace thermograph
{
    partial class Form_FPIS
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
            this.Btn_Search = new System.Windows.Forms.Button();
            this.dtp_End = new System.Windows.Forms.DateTimePicker();
            this.lb_Wave = new System.Windows.Forms.Label();
            this.dtp_Start = new System.Windows.Forms.DateTimePicker();
            this.Lv_List = new System.Windows.Forms.ListView();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lb_Msg);
            this.panel1.Controls.Add(this.Btn_Search);
            this.panel1.Controls.Add(this.dtp_End);
            this.panel1.Controls.Add(this.lb_Wave);
            this.panel1.Controls.Add(this.dtp_Start);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 40);
            this.panel1.TabIndex = 0;
            // 
            // dtp_Start
            // 
            this.dtp_Start.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_Start.Location = new System.Drawing.Point(10, 9);
            this.dtp_Start.Name = "dtp_Start";
            this.dtp_Start.Size = new System.Drawing.Size(110, 21);
            this.dtp_Start.TabIndex = 0;
            // 
            // lb_Wave
            // 
            this.lb_Wave.Location = new System.Drawing.Point(125, 9);
            this.lb_Wave.Name = "lb_Wave";
            this.lb_Wave.Size = new System.Drawing.Size(20, 21);
            this.lb_Wave.TabIndex = 1;
            this.lb_Wave.Text = "~";
            this.lb_Wave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtp_End
            // 
            this.dtp_End.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_End.Location = new System.Drawing.Point(150, 9);
            this.dtp_End.Name = "dtp_End";
            this.dtp_End.Size = new System.Drawing.Size(110, 21);
            this.dtp_End.TabIndex = 2;
            // 
            // Btn_Search
            // 
            this.Btn_Search.Location = new System.Drawing.Point(270, 8);
            this.Btn_Search.Name = "Btn_Search";
            this.Btn_Search.Size = new System.Drawing.Size(70, 24);
            this.Btn_Search.TabIndex = 3;
            this.Btn_Search.Text = "조회";
            this.Btn_Search.Click += new System.EventHandler(this.Btn_Search_Click);
            // 
            // lb_Msg
            // 
            this.lb_Msg.Location = new System.Drawing.Point(350, 8);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(300, 24);
            this.lb_Msg.TabIndex = 4;
            this.lb_Msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lv_List
            // 
            this.Lv_List.Columns.Add("차량번호", 120);
            this.Lv_List.Columns.Add("운행일", 90);
            this.Lv_List.Columns.Add("운행시작", 80);
            this.Lv_List.Columns.Add("운행종료", 80);
            this.Lv_List.Columns.Add("운행시간", 80);
            this.Lv_List.Columns.Add("운행횟수", 70);
            this.Lv_List.Columns.Add("운행거리(km)", 90);
            this.Lv_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lv_List.FullRowSelect = true;
            this.Lv_List.GridLines = true;
            this.Lv_List.Name = "Lv_List";
            this.Lv_List.TabIndex = 1;
            this.Lv_List.View = System.Windows.Forms.View.Details;
            // 
            // Form_FPIS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.Lv_List);
            this.Controls.Add(this.panel1);
            this.Name = "Form_FPIS";
            this.Text = "운행실적보고";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        protected System.Windows.Forms.DateTimePicker dtp_Start;
        protected System.Windows.Forms.Label lb_Wave;
        protected System.Windows.Forms.DateTimePicker dtp_End;
        private System.Windows.Forms.Button Btn_Search;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.ListView Lv_List;
    }
}
