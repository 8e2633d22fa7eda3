namespace thermograph
{
    partial class Form_ASCenter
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
            this.lb_Home = new System.Windows.Forms.Label();
            this.Btn_Home = new System.Windows.Forms.Button();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_Msg
            // 
            this.lb_Msg.Location = new System.Drawing.Point(12, 15);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(320, 20);
            this.lb_Msg.TabIndex = 0;
            this.lb_Msg.Text = "제품 사용 중 문의사항은 고객센터 홈페이지를 이용하세요.";
            this.lb_Msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_Home
            // 
            this.lb_Home.Location = new System.Drawing.Point(12, 40);
            this.lb_Home.Name = "lb_Home";
            this.lb_Home.Size = new System.Drawing.Size(320, 20);
            this.lb_Home.TabIndex = 1;
            this.lb_Home.Text = "";
            this.lb_Home.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Home
            // 
            this.Btn_Home.Location = new System.Drawing.Point(168, 72);
            this.Btn_Home.Name = "Btn_Home";
            this.Btn_Home.Size = new System.Drawing.Size(75, 23);
            this.Btn_Home.TabIndex = 2;
            this.Btn_Home.Text = "홈페이지";
            this.Btn_Home.UseVisualStyleBackColor = true;
            this.Btn_Home.Click += new System.EventHandler(this.Btn_Home_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(257, 72);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 23);
            this.Btn_Close.TabIndex = 3;
            this.Btn_Close.Text = "닫기";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Form_ASCenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 105);
            this.Controls.Add(this.lb_Msg);
            this.Controls.Add(this.lb_Home);
            this.Controls.Add(this.Btn_Home);
            this.Controls.Add(this.Btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_ASCenter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "고객센터문의";
            this.Load += new System.EventHandler(this.Form_ASCenter_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.Label lb_Home;
        private System.Windows.Forms.Button Btn_Home;
        private System.Windows.Forms.Button Btn_Close;
    }
}
