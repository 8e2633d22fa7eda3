namespace thermograph
{
    partial class EventForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lb_Msg = new System.Windows.Forms.Label();
            this.chk_Today = new System.Windows.Forms.CheckBox();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_Msg
            // 
            this.lb_Msg.Location = new System.Drawing.Point(12, 15);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(320, 60);
            this.lb_Msg.TabIndex = 0;
            this.lb_Msg.Text = "디지털운행기록계 분석시스템 이벤트 안내\r\n\r\n자세한 내용은 홈페이지를 확인하세요.";
            this.lb_Msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chk_Today
            // 
            this.chk_Today.AutoSize = true;
            this.chk_Today.Location = new System.Drawing.Point(12, 88);
            this.chk_Today.Name = "chk_Today";
            this.chk_Today.TabIndex = 1;
            this.chk_Today.Text = "오늘 하루 보지 않기";
            this.chk_Today.UseVisualStyleBackColor = true;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(257, 84);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 23);
            this.Btn_Close.TabIndex = 2;
            this.Btn_Close.Text = "닫기";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // EventForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 117);
            this.Controls.Add(this.lb_Msg);
            this.Controls.Add(this.chk_Today);
            this.Controls.Add(this.Btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EventForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "이벤트 안내";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EventForm_FormClosed);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.CheckBox chk_Today;
        private System.Windows.Forms.Button Btn_Close;
    }
}
