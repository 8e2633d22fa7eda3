namespace thermograph
{
    partial class Form_Report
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Report));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.Btn_ClipboardCopy = new System.Windows.Forms.Button();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.Btn_Excel = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.RB_2ch = new System.Windows.Forms.RadioButton();
            this.RB_1ch = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Btn_Right = new System.Windows.Forms.Button();
            this.Btn_Left = new System.Windows.Forms.Button();
            this.dtStartDt = new System.Windows.Forms.DateTimePicker();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Lv_AnalData = new System.Windows.Forms.ListView();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Lv_List = new System.Windows.Forms.ListView();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1115, 641);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox3);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1109, 92);
            this.panel1.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.Btn_ClipboardCopy);
            this.groupBox3.Controls.Add(this.Btn_Close);
            this.groupBox3.Controls.Add(this.Btn_Excel);
            this.groupBox3.Location = new System.Drawing.Point(789, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(311, 65);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            // 
            // Btn_ClipboardCopy
            // 
            this.Btn_ClipboardCopy.Location = new System.Drawing.Point(112, 20);
            this.Btn_ClipboardCopy.Name = "Btn_ClipboardCopy";
            this.Btn_ClipboardCopy.Size = new System.Drawing.Size(84, 31);
            this.Btn_ClipboardCopy.TabIndex = 4;
            this.Btn_ClipboardCopy.Text = "복    사";
            this.Btn_ClipboardCopy.UseVisualStyleBackColor = true;
            this.Btn_ClipboardCopy.Click += new System.EventHandler(this.Btn_ClipboardCopy_Click);
            // 
            // Btn_Close
            // 
            this.Btn_Close.Location = new System.Drawing.Point(202, 20);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(84, 31);
            this.Btn_Close.TabIndex = 5;
            this.Btn_Close.Text = "닫    기";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // Btn_Excel
            // 
            this.Btn_Excel.Location = new System.Drawing.Point(22, 20);
            this.Btn_Excel.Name = "Btn_Excel";
            this.Btn_Excel.Size = new System.Drawing.Size(84, 31);
            this.Btn_Excel.TabIndex = 3;
            this.Btn_Excel.Text = "엑셀저장";
            this.Btn_Excel.UseVisualStyleBackColor = true;
            this.Btn_Excel.Click += new System.EventHandler(this.button1_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.RB_2ch);
            this.groupBox2.Controls.Add(this.RB_1ch);
            this.groupBox2.Location = new System.Drawing.Point(259, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(229, 50);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "온도 채널 분석";
            // 
            // RB_2ch
            // 
            this.RB_2ch.AutoSize = true;
            this.RB_2ch.Checked = true;
            this.RB_2ch.Location = new System.Drawing.Point(121, 22);
            this.RB_2ch.Name = "RB_2ch";
            this.RB_2ch.Size = new System.Drawing.Size(81, 16);
            this.RB_2ch.TabIndex = 1;
            this.RB_2ch.TabStop = true;
            this.RB_2ch.Text = "2채널 사용";
            this.RB_2ch.UseVisualStyleBackColor = true;
            // 
            // RB_1ch
            // 
            this.RB_1ch.AutoSize = true;
            this.RB_1ch.Location = new System.Drawing.Point(15, 22);
            this.RB_1ch.Name = "RB_1ch";
            this.RB_1ch.Size = new System.Drawing.Size(93, 16);
            this.RB_1ch.TabIndex = 0;
            this.RB_1ch.Text = "1채널만 사용";
            this.RB_1ch.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Btn_Right);
            this.groupBox1.Controls.Add(this.Btn_Left);
            this.groupBox1.Controls.Add(this.dtStartDt);
            this.groupBox1.Location = new System.Drawing.Point(9, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(235, 65);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // Btn_Right
            // 
            this.Btn_Right.Location = new System.Drawing.Point(173, 24);
            this.Btn_Right.Name = "Btn_Right";
            this.Btn_Right.Size = new System.Drawing.Size(40, 22);
            this.Btn_Right.TabIndex = 2;
            this.Btn_Right.Text = "▶";
            this.Btn_Right.UseVisualStyleBackColor = true;
            this.Btn_Right.Click += new System.EventHandler(this.Btn_Right_Click);
            // 
            // Btn_Left
            // 
            this.Btn_Left.Location = new System.Drawing.Point(6, 24);
            this.Btn_Left.Name = "Btn_Left";
            this.Btn_Left.Size = new System.Drawing.Size(40, 22);
            this.Btn_Left.TabIndex = 1;
            this.Btn_Left.Text = "◀";
            this.Btn_Left.UseVisualStyleBackColor = true;
            this.Btn_Left.Click += new System.EventHandler(this.Btn_Left_Click);
            // 
            // dtStartDt
            // 
            this.dtStartDt.Location = new System.Drawing.Point(52, 25);
            this.dtStartDt.MaxDate = new System.DateTime(2298, 12, 31, 0, 0, 0, 0);
            this.dtStartDt.MinDate = new System.DateTime(2014, 1, 1, 0, 0, 0, 0);
            this.dtStartDt.Name = "dtStartDt";
            this.dtStartDt.Size = new System.Drawing.Size(115, 21);
            this.dtStartDt.TabIndex = 0;
            this.dtStartDt.ValueChanged += new System.EventHandler(this.dtStartDt_ValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 101);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1109, 537);
            this.panel2.TabIndex = 1;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel3, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1109, 537);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Lv_AnalData);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(203, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(903, 531);
            this.panel3.TabIndex = 0;
            // 
            // Lv_AnalData
            // 
            this.Lv_AnalData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lv_AnalData.FullRowSelect = true;
            this.Lv_AnalData.GridLines = true;
            this.Lv_AnalData.Location = new System.Drawing.Point(0, 0);
            this.Lv_AnalData.Name = "Lv_AnalData";
            this.Lv_AnalData.Size = new System.Drawing.Size(903, 531);
            this.Lv_AnalData.TabIndex = 2;
            this.Lv_AnalData.UseCompatibleStateImageBehavior = false;
            this.Lv_AnalData.View = System.Windows.Forms.View.Details;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.Lv_List);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(194, 531);
            this.panel4.TabIndex = 1;
            // 
            // Lv_List
            // 
            this.Lv_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lv_List.FullRowSelect = true;
            this.Lv_List.GridLines = true;
            this.Lv_List.Location = new System.Drawing.Point(0, 0);
            this.Lv_List.Name = "Lv_List";
            this.Lv_List.Size = new System.Drawing.Size(194, 531);
            this.Lv_List.TabIndex = 1;
            this.Lv_List.UseCompatibleStateImageBehavior = false;
            this.Lv_List.View = System.Windows.Forms.View.Details;
            this.Lv_List.DoubleClick += new System.EventHandler(this.Lv_List_DoubleClick);
            // 
            // Form_Report
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1115, 641);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1131, 990);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1131, 400);
            this.Name = "Form_Report";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "온도보고서";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_Report_FormClosed);
            this.Load += new System.EventHandler(this.Form_Report_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button Btn_Close;
        private System.Windows.Forms.Button Btn_ClipboardCopy;
        private System.Windows.Forms.Button Btn_Excel;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton RB_2ch;
        private System.Windows.Forms.RadioButton RB_1ch;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DateTimePicker dtStartDt;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ListView Lv_AnalData;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ListView Lv_List;
        private System.Windows.Forms.Button Btn_Right;
        private System.Windows.Forms.Button Btn_Left;
        private System.Windows.Forms.GroupBox groupBox3;
    }
}
