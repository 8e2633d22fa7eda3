namespace thermograph
{
    partial class Form_SetupDrving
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_OverSpeed = new System.Windows.Forms.TextBox();
            this.lb_Unit1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_QuickAcc = new System.Windows.Forms.TextBox();
            this.lb_Unit2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_QuickStop = new System.Windows.Forms.TextBox();
            this.lb_Unit3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tb_LongOver = new System.Windows.Forms.TextBox();
            this.lb_Unit4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_Idle = new System.Windows.Forms.TextBox();
            this.lb_Unit5 = new System.Windows.Forms.Label();
            this.Btn_Save = new System.Windows.Forms.Button();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tb_OverSpeed);
            this.groupBox1.Controls.Add(this.lb_Unit1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_QuickAcc);
            this.groupBox1.Controls.Add(this.lb_Unit2);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tb_QuickStop);
            this.groupBox1.Controls.Add(this.lb_Unit3);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.tb_LongOver);
            this.groupBox1.Controls.Add(this.lb_Unit4);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tb_Idle);
            this.groupBox1.Controls.Add(this.lb_Unit5);
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 165);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "주행 분석 기준";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 29);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "과속";
            // 
            // tb_OverSpeed
            // 
            this.tb_OverSpeed.Location = new System.Drawing.Point(90, 25);
            this.tb_OverSpeed.MaxLength = 5;
            this.tb_OverSpeed.Name = "tb_OverSpeed";
            this.tb_OverSpeed.Size = new System.Drawing.Size(70, 21);
            this.tb_OverSpeed.TabIndex = 1;
            this.tb_OverSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_Unit1
            // 
            this.lb_Unit1.AutoSize = true;
            this.lb_Unit1.Location = new System.Drawing.Point(166, 29);
            this.lb_Unit1.Name = "lb_Unit1";
            this.lb_Unit1.TabIndex = 2;
            this.lb_Unit1.Text = "km/h";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 57);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "급가속";
            // 
            // tb_QuickAcc
            // 
            this.tb_QuickAcc.Location = new System.Drawing.Point(90, 53);
            this.tb_QuickAcc.MaxLength = 5;
            this.tb_QuickAcc.Name = "tb_QuickAcc";
            this.tb_QuickAcc.Size = new System.Drawing.Size(70, 21);
            this.tb_QuickAcc.TabIndex = 4;
            this.tb_QuickAcc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_Unit2
            // 
            this.lb_Unit2.AutoSize = true;
            this.lb_Unit2.Location = new System.Drawing.Point(166, 57);
            this.lb_Unit2.Name = "lb_Unit2";
            this.lb_Unit2.TabIndex = 5;
            this.lb_Unit2.Text = "km/h/초";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 85);
            this.label3.Name = "label3";
            this.label3.TabIndex = 6;
            this.label3.Text = "급감속";
            // 
            // tb_QuickStop
            // 
            this.tb_QuickStop.Location = new System.Drawing.Point(90, 81);
            this.tb_QuickStop.MaxLength = 5;
            this.tb_QuickStop.Name = "tb_QuickStop";
            this.tb_QuickStop.Size = new System.Drawing.Size(70, 21);
            this.tb_QuickStop.TabIndex = 7;
            this.tb_QuickStop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_Unit3
            // 
            this.lb_Unit3.AutoSize = true;
            this.lb_Unit3.Location = new System.Drawing.Point(166, 85);
            this.lb_Unit3.Name = "lb_Unit3";
            this.lb_Unit3.TabIndex = 8;
            this.lb_Unit3.Text = "km/h/초";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 113);
            this.label4.Name = "label4";
            this.label4.TabIndex = 9;
            this.label4.Text = "장기과속";
            // 
            // tb_LongOver
            // 
            this.tb_LongOver.Location = new System.Drawing.Point(90, 109);
            this.tb_LongOver.MaxLength = 5;
            this.tb_LongOver.Name = "tb_LongOver";
            this.tb_LongOver.Size = new System.Drawing.Size(70, 21);
            this.tb_LongOver.TabIndex = 10;
            this.tb_LongOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_Unit4
            // 
            this.lb_Unit4.AutoSize = true;
            this.lb_Unit4.Location = new System.Drawing.Point(166, 113);
            this.lb_Unit4.Name = "lb_Unit4";
            this.lb_Unit4.TabIndex = 11;
            this.lb_Unit4.Text = "초 (60초 단위)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 141);
            this.label5.Name = "label5";
            this.label5.TabIndex = 12;
            this.label5.Text = "공회전";
            // 
            // tb_Idle
            // 
            this.tb_Idle.Location = new System.Drawing.Point(90, 137);
            this.tb_Idle.MaxLength = 5;
            this.tb_Idle.Name = "tb_Idle";
            this.tb_Idle.Size = new System.Drawing.Size(70, 21);
            this.tb_Idle.TabIndex = 13;
            this.tb_Idle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lb_Unit5
            // 
            this.lb_Unit5.AutoSize = true;
            this.lb_Unit5.Location = new System.Drawing.Point(166, 141);
            this.lb_Unit5.Name = "lb_Unit5";
            this.lb_Unit5.TabIndex = 14;
            this.lb_Unit5.Text = "초 (40초 단위)";
            // 
            // Btn_Save
            // 
            this.Btn_Save.Location = new System.Drawing.Point(156, 181);
            this.Btn_Save.Name = "Btn_Save";
            this.Btn_Save.Size = new System.Drawing.Size(75, 23);
            this.Btn_Save.TabIndex = 1;
            this.Btn_Save.Text = "저장";
            this.Btn_Save.UseVisualStyleBackColor = true;
            this.Btn_Save.Click += new System.EventHandler(this.Btn_Save_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(237, 181);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 23);
            this.Btn_Close.TabIndex = 2;
            this.Btn_Close.Text = "닫기";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Form_SetupDrving
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 214);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Btn_Save);
            this.Controls.Add(this.Btn_Close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_SetupDrving";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "주행 환경설정";
            this.Load += new System.EventHandler(this.Form_SetupDrving_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_OverSpeed;
        private System.Windows.Forms.Label lb_Unit1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_QuickAcc;
        private System.Windows.Forms.Label lb_Unit2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_QuickStop;
        private System.Windows.Forms.Label lb_Unit3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_LongOver;
        private System.Windows.Forms.Label lb_Unit4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tb_Idle;
        private System.Windows.Forms.Label lb_Unit5;
        private System.Windows.Forms.Button Btn_Save;
        private System.Windows.Forms.Button Btn_Close;
    }
}
