namespace thermograph
{
    partial class Form_FileDelete
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.ComponentModel.BackgroundWorker btWorker;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsb_FileDel;
        private System.Windows.Forms.ToolStripButton tsb_FileSearch;
        private System.Windows.Forms.RadioButton rb_MonAll;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rb_DaySel;
        private System.Windows.Forms.RadioButton rb_CarSel;
        private System.Windows.Forms.TextBox tb_SearchTxt;
        private System.Windows.Forms.Label lb_Msg;
        private System.Windows.Forms.ListView Lv_List;
        private System.Windows.Forms.ToolStripButton tsb_SelAll;
        private System.Windows.Forms.ToolStripButton tsb_NonSelAll;
        private System.Windows.Forms.Label lb_status;
        private System.Windows.Forms.ProgressBar progressBarFiles;
        private System.ComponentModel.BackgroundWorker bDWorker;
        private System.Windows.Forms.Button btn_TEst;
        
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_FileDelete));
            this.btWorker = new System.ComponentModel.BackgroundWorker();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_status = new System.Windows.Forms.Label();
            this.progressBarFiles = new System.Windows.Forms.ProgressBar();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.rb_MonAll = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rb_DaySel = new System.Windows.Forms.RadioButton();
            this.rb_CarSel = new System.Windows.Forms.RadioButton();
            this.tb_SearchTxt = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsb_FileSearch = new System.Windows.Forms.ToolStripButton();
            this.tsb_SelAll = new System.Windows.Forms.ToolStripButton();
            this.tsb_NonSelAll = new System.Windows.Forms.ToolStripButton();
            this.tsb_FileDel = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Lv_List = new System.Windows.Forms.ListView();
            this.bDWorker = new System.ComponentModel.BackgroundWorker();
            this.btn_TEst = new System.Windows.Forms.Button();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btWorker
            // 
            this.btWorker.WorkerReportsProgress = true;
            this.btWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.btWorker_DoWork);
            this.btWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.btWorker_ProgressChanged);
            this.btWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.btWorker_RunWorkerCompleted);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.6383F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 69.3617F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(705, 484);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lb_status);
            this.panel1.Controls.Add(this.progressBarFiles);
            this.panel1.Controls.Add(this.lb_Msg);
            this.panel1.Controls.Add(this.rb_MonAll);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.rb_DaySel);
            this.panel1.Controls.Add(this.rb_CarSel);
            this.panel1.Controls.Add(this.tb_SearchTxt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(210, 478);
            this.panel1.TabIndex = 0;
            // 
            // lb_status
            // 
            this.lb_status.BackColor = System.Drawing.SystemColors.Control;
            this.lb_status.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_status.Location = new System.Drawing.Point(3, 425);
            this.lb_status.Name = "lb_status";
            this.lb_status.Size = new System.Drawing.Size(202, 23);
            this.lb_status.TabIndex = 1;
            this.lb_status.Text = "label2";
            this.lb_status.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressBarFiles
            // 
            this.progressBarFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarFiles.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progressBarFiles.Location = new System.Drawing.Point(3, 451);
            this.progressBarFiles.Name = "progressBarFiles";
            this.progressBarFiles.Size = new System.Drawing.Size(204, 18);
            this.progressBarFiles.TabIndex = 4;
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(25, 212);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(57, 12);
            this.lb_Msg.TabIndex = 0;
            this.lb_Msg.Text = "※ 설명 : ";
            // 
            // rb_MonAll
            // 
            this.rb_MonAll.AutoSize = true;
            this.rb_MonAll.Location = new System.Drawing.Point(27, 125);
            this.rb_MonAll.Name = "rb_MonAll";
            this.rb_MonAll.Size = new System.Drawing.Size(137, 16);
            this.rb_MonAll.TabIndex = 2;
            this.rb_MonAll.TabStop = true;
            this.rb_MonAll.Text = "3개월 전 데이터 검색";
            this.rb_MonAll.UseVisualStyleBackColor = true;
            this.rb_MonAll.CheckedChanged += new System.EventHandler(this.rb_MonAll_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("NanumGothic", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new System.Drawing.Point(23, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "작업선택";
            // 
            // rb_DaySel
            // 
            this.rb_DaySel.AutoSize = true;
            this.rb_DaySel.Location = new System.Drawing.Point(27, 92);
            this.rb_DaySel.Name = "rb_DaySel";
            this.rb_DaySel.Size = new System.Drawing.Size(127, 16);
            this.rb_DaySel.TabIndex = 1;
            this.rb_DaySel.TabStop = true;
            this.rb_DaySel.Text = "선택날짜 이전 검색";
            this.rb_DaySel.UseVisualStyleBackColor = true;
            this.rb_DaySel.CheckedChanged += new System.EventHandler(this.rb_DaySel_CheckedChanged);
            // 
            // rb_CarSel
            // 
            this.rb_CarSel.AutoSize = true;
            this.rb_CarSel.Location = new System.Drawing.Point(27, 59);
            this.rb_CarSel.Name = "rb_CarSel";
            this.rb_CarSel.Size = new System.Drawing.Size(111, 16);
            this.rb_CarSel.TabIndex = 0;
            this.rb_CarSel.TabStop = true;
            this.rb_CarSel.Text = "차량번호로 검색";
            this.rb_CarSel.UseVisualStyleBackColor = true;
            this.rb_CarSel.CheckedChanged += new System.EventHandler(this.rb_CarSel_CheckedChanged);
            // 
            // tb_SearchTxt
            // 
            this.tb_SearchTxt.Font = new System.Drawing.Font("NanumGothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tb_SearchTxt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.tb_SearchTxt.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tb_SearchTxt.Location = new System.Drawing.Point(27, 164);
            this.tb_SearchTxt.Multiline = true;
            this.tb_SearchTxt.Name = "tb_SearchTxt";
            this.tb_SearchTxt.Size = new System.Drawing.Size(155, 31);
            this.tb_SearchTxt.TabIndex = 0;
            this.tb_SearchTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tb_SearchTxt.TextChanged += new System.EventHandler(this.tb_SearchTxt_TextChanged);
            this.tb_SearchTxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tb_SearchTxt_KeyPress);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(219, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(483, 478);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_TEst);
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(477, 94);
            this.panel2.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(64, 64);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsb_FileSearch,
            this.tsb_SelAll,
            this.tsb_NonSelAll,
            this.tsb_FileDel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(477, 86);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsb_FileSearch
            // 
            this.tsb_FileSearch.ForeColor = System.Drawing.Color.Black;
            this.tsb_FileSearch.Image = ((System.Drawing.Image)(resources.GetObject("tsb_FileSearch.Image")));
            this.tsb_FileSearch.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsb_FileSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_FileSearch.Name = "tsb_FileSearch";
            this.tsb_FileSearch.Size = new System.Drawing.Size(68, 83);
            this.tsb_FileSearch.Text = "파일검색";
            this.tsb_FileSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_FileSearch.Click += new System.EventHandler(this.tsb_FileSearch_Click);
            // 
            // tsb_SelAll
            // 
            this.tsb_SelAll.ForeColor = System.Drawing.Color.Black;
            this.tsb_SelAll.Image = ((System.Drawing.Image)(resources.GetObject("tsb_SelAll.Image")));
            this.tsb_SelAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsb_SelAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_SelAll.Name = "tsb_SelAll";
            this.tsb_SelAll.Size = new System.Drawing.Size(68, 83);
            this.tsb_SelAll.Text = "전체선택";
            this.tsb_SelAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_SelAll.Click += new System.EventHandler(this.tsb_SelAll_Click);
            // 
            // tsb_NonSelAll
            // 
            this.tsb_NonSelAll.ForeColor = System.Drawing.Color.Black;
            this.tsb_NonSelAll.Image = ((System.Drawing.Image)(resources.GetObject("tsb_NonSelAll.Image")));
            this.tsb_NonSelAll.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsb_NonSelAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_NonSelAll.Name = "tsb_NonSelAll";
            this.tsb_NonSelAll.Size = new System.Drawing.Size(68, 83);
            this.tsb_NonSelAll.Text = "선택해제";
            this.tsb_NonSelAll.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_NonSelAll.Click += new System.EventHandler(this.tsb_NonSelAll_Click);
            // 
            // tsb_FileDel
            // 
            this.tsb_FileDel.ForeColor = System.Drawing.Color.Black;
            this.tsb_FileDel.Image = ((System.Drawing.Image)(resources.GetObject("tsb_FileDel.Image")));
            this.tsb_FileDel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tsb_FileDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsb_FileDel.Name = "tsb_FileDel";
            this.tsb_FileDel.Size = new System.Drawing.Size(68, 83);
            this.tsb_FileDel.Text = "파일삭제";
            this.tsb_FileDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsb_FileDel.Click += new System.EventHandler(this.tsb_FileDel_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.Lv_List);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 103);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(477, 372);
            this.panel3.TabIndex = 1;
            // 
            // Lv_List
            // 
            this.Lv_List.CheckBoxes = true;
            this.Lv_List.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lv_List.FullRowSelect = true;
            this.Lv_List.Location = new System.Drawing.Point(0, 0);
            this.Lv_List.Name = "Lv_List";
            this.Lv_List.Size = new System.Drawing.Size(477, 372);
            this.Lv_List.TabIndex = 0;
            this.Lv_List.UseCompatibleStateImageBehavior = false;
            this.Lv_List.View = System.Windows.Forms.View.Details;
            // 
            // bDWorker
            // 
            this.bDWorker.WorkerReportsProgress = true;
            this.bDWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bDWorker_DoWork);
            this.bDWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bDWorker_ProgressChanged);
            this.bDWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bDWorker_RunWorkerCompleted);
            // 
            // btn_TEst
            // 
            this.btn_TEst.Location = new System.Drawing.Point(303, 23);
            this.btn_TEst.Name = "btn_TEst";
            this.btn_TEst.Size = new System.Drawing.Size(88, 48);
            this.btn_TEst.TabIndex = 1;
            this.btn_TEst.Text = "테스트";
            this.btn_TEst.UseVisualStyleBackColor = true;
            this.btn_TEst.Click += new System.EventHandler(this.btn_TEst_Click);
            // 
            // Form_FileDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 484);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_FileDelete";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "운행파일삭제";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form_FileDelete_FormClosed);
            this.Load += new System.EventHandler(this.Form_FileDelete_Load);
            this.SizeChanged += new System.EventHandler(this.Form_FileDelete_SizeChanged);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
