/*
 * Provides a help window whose tree of manual topics drives an embedded web browser, plus linear
 * interpolation helpers over a chart series. On Load, treeViewFill builds the topic tree, and
 * double-clicking a node makes treeViewNavigate pick a page by the node's exact text. The owner
 * hands in the hosting tab page and tab control through TabPag and TabCtrl. Activated then brings
 * that page forward, and FormClosing notifies the parent form, disposes the page and hides the tab
 * control once it has no pages left. InterpolateLineSeries estimates a Y value from the segment of
 * the series that brackets a given X.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Steema.TeeChart.Styles;

namespace thermograph
{
	/// <summary>
	/// Form_Help에 대한 요약 설명입니다.
	/// </summary>
	public class Form_Help : System.Windows.Forms.Form
	{
		/// <summary>
		/// Unlike the other controls, these two are not created in InitializeComponent; they come
		/// from the owner through TabPag and TabCtrl, so they must be set before Activated or
		/// FormClosing runs.
		/// </summary>
		private System.Windows.Forms.TabControl tabCtrl;
		private System.Windows.Forms.TabPage tabPag;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TreeView treeView1;
        /// <summary>
        /// Until a topic is double-clicked, the browser shows the Url assigned in
        /// InitializeComponent, which matches none of the addresses used in treeViewNavigate.
        /// </summary>
        private WebBrowser WebDrive;
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		public Form_Help()
		{
			// Windows Form 디자이너 지원에 필요합니다.
			InitializeComponent();
		}

        /// <summary>
        /// Selecting a node alone does not load anything; pages change only on double-click.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e) 
        {
           
        }

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            treeViewNavigate();
        }

        private void treeViewNavigate()
        {
            // A double-click can arrive with no node selected, for example on an empty tree area,
            // so the method returns before reading the text.
            if (this.treeView1.SelectedNode == null)
            {
                return;
            }

            string seltext = this.treeView1.SelectedNode.Text;

            // Matching is by exact node text, so renaming a node in treeViewFill needs the same
            // change here. Text that matches no branch leaves the browser on its current page.
            if (seltext =="업그레이드 정보")
            {
                this.WebDrive.Navigate("http://docs.example/manual/tss_manual_update.html");
            }
            else if (seltext == "프로그램사용설명서")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/tms_manual.html");
            }
            else if (seltext == "USB 데이터 수집")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_usbload.html");
            }
            else if (seltext == "서버데이터 수집")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_ftpload.html");
            }
            else if (seltext == "서버데이터 수집(간편)")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/tms_manual_ftpsimple.html");
            }
            else if (seltext == "월간운행")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_month.html");
            }
            else if (seltext == "일일운행")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_day.html");
            }
            else if (seltext == "일일운행-운행상세-궤적정보")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_day_detail.html");
            }
            else if (seltext == "일일운행-운행상세-운행차트")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_day_detailchart.html");
            }
            else if (seltext == "일일운행-운행상세-운행경로조회")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_day_detailcurzadd.html");
            }
            else if (seltext == "일일운행-운행상세-운행코스관리")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_day_detailcourz.html");
            }
            else if (seltext == "일일운행-운행상세-배차(목적지)관리")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_day_detaillocation.html");
            }
            else if (seltext == "일일운행-운행상세-경로(목적지)등록")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_day_cruzpontAdd.html");
            }
            else if (seltext == "일일운행-운행데이터")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_day_drvdata.html");
            }
            else if (seltext == "편의기능-보고서")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_report.html");
            }
            else if (seltext == "편의기능-공단파일변환")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_tsexport.html");
            }
            else if (seltext == "편의기능-파일정리")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_filemanager.html");
            }
            else if (seltext == "편의기능-운행실적보고")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_drvreport.html");
            }
            else if (seltext == "편의기능-DTG 설정")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/tms_manual_dtgset.html");
            }
            else if (seltext == "편의기능-배차정보조회")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/tms_manual_groupAnalysis.html");
            }
            else if (seltext == "편의기능-배차정보조회-차량그룹설정")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/tms_manual_groupCarSet.html");
            }
            else if (seltext == "편의기능-배차정보조회-운행코스등록")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/tms_manual_groupCourse.html");
            }
            else if (seltext == "설정-주행 환경설정")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_setdrv.html");
            }
            else if (seltext == "설정-계정 환경설정")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_setlogin.html");
            }
            else if (seltext == "고객센터문의-분석프로그램문의")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_mail.html");
            }
            else if (seltext == "고객센터문의-Wi-Fi DTG 이용 문의&신청")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/tms_manual_ascenter_oder.html");
            }
            else if (seltext == "고객센터문의-원격지원요청")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/tms_manual_ascenter_temviewer.html");
            }
            else if (seltext == "도움말")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_help.html");
            }
            else if (seltext == "시스템정보")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_about.html");
            }
            else if (seltext == "Wi-Fi DTG 이용안내")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/yr_manual_pr.html");
            }
            else if (seltext == "위치관제 서비스")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/yr_manual_pr_3g.html");
            }
            else if (seltext == "기업전용 LTE 무전기")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/yr_manual_pr_radger.html");
            }
            else if (seltext == "설정-수신 서버선택")
            {
                this.WebDrive.Navigate("http://vms.docs.example/manualcd/client_selserver.html");
            }
            
        }

        private void treeViewFill()
        {
            // Every topic goes under the node at index 0, which is the root added just above only
            // while the tree starts empty.
            int cnt = 0;

            this.treeView1.Nodes.Add("프로그램사용설명서");
            this.treeView1.Nodes[cnt].Nodes.Add("USB 데이터 수집");
            this.treeView1.Nodes[cnt].Nodes.Add("서버데이터 수집");
            this.treeView1.Nodes[cnt].Nodes.Add("서버데이터 수집(간편)");
            this.treeView1.Nodes[cnt].Nodes.Add("월간운행");
            this.treeView1.Nodes[cnt].Nodes.Add("일일운행");
            this.treeView1.Nodes[cnt].Nodes.Add("일일운행-운행상세-궤적정보");
            this.treeView1.Nodes[cnt].Nodes.Add("일일운행-운행상세-운행차트");
            this.treeView1.Nodes[cnt].Nodes.Add("일일운행-운행상세-운행경로조회");
            this.treeView1.Nodes[cnt].Nodes.Add("일일운행-운행상세-운행코스관리");
            this.treeView1.Nodes[cnt].Nodes.Add("일일운행-운행상세-배차(목적지)관리");
            this.treeView1.Nodes[cnt].Nodes.Add("일일운행-운행상세-경로(목적지)등록");
            this.treeView1.Nodes[cnt].Nodes.Add("일일운행-운행데이터");
            this.treeView1.Nodes[cnt].Nodes.Add("편의기능-보고서");
            this.treeView1.Nodes[cnt].Nodes.Add("편의기능-공단파일변환");
            this.treeView1.Nodes[cnt].Nodes.Add("편의기능-파일정리");
            this.treeView1.Nodes[cnt].Nodes.Add("편의기능-운행실적보고");
            this.treeView1.Nodes[cnt].Nodes.Add("편의기능-배차정보조회");
            this.treeView1.Nodes[cnt].Nodes.Add("편의기능-배차정보조회-차량그룹설정");
            this.treeView1.Nodes[cnt].Nodes.Add("편의기능-배차정보조회-운행코스등록");
            this.treeView1.Nodes[cnt].Nodes.Add("설정-주행 환경설정");
            this.treeView1.Nodes[cnt].Nodes.Add("설정-계정 환경설정");
            this.treeView1.Nodes[cnt].Nodes.Add("설정-수신 서버선택");
            this.treeView1.Nodes[cnt].Nodes.Add("고객센터문의-분석프로그램문의");
            this.treeView1.Nodes[cnt].Nodes.Add("고객센터문의-Wi-Fi DTG 이용 문의&신청");
            this.treeView1.Nodes[cnt].Nodes.Add("고객센터문의-원격지원요청");
        }

		private void Form_Help_Load(object sender, System.EventArgs e)
		{
            treeViewFill();
		}
		private void Form_Help_Activated(object sender, System.EventArgs e)
		{
			// Activated fires each time this form regains focus, so switching back to it also
			// brings its own tab page to the front.
			this.tabCtrl.SelectedTab = this.tabPag;
			if (!tabCtrl.Visible) 
			{
				tabCtrl.Visible = true;
			}			
		}
		private void Form_Help_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			Form_Parent fparent;
			// The direct cast requires the containing form to be a Form_Parent.
			fparent = (Form_Parent) this.ParentForm;
			fparent.User_DeleteTabWindows();
			// Disposing the page also removes it from tabCtrl, so HasChildren below sees the
			// remaining pages only.
			tabPag.Dispose();
			if (!tabCtrl.HasChildren)
			{	
				tabCtrl.Visible = false;
			}
		}
		
		/// <summary>
		/// Scans from firstindex for the first point whose X exceeds xvalue, clamps that index to
		/// [1, Count-1] and interpolates linearly between it and the point before. Example: X = {0,
		/// 10, 20}, Y = {0, 100, 50}, xvalue 15 stops at t = 2 and returns -50 * (15 - 10) / 10 +
		/// 100 = 75. An xvalue past either end extrapolates from the first or last segment, and two
		/// points with equal X give 0.0.
		/// </summary>
		private double InterpolateLineSeries(Custom series, int firstindex, int lastindex, double xvalue)
		{
			int	t;
			
			for (t = firstindex; t <= lastindex; t++)
			{
				// A firstindex of -1 ends the scan at once, and the clamp below then moves t to 1.
				if (t == -1 || series.XValues.Value[t] > xvalue)
					break;
			}
			
			// If no point's X exceeds xvalue, t ends at lastindex + 1, which this clamp pulls back
			// to the last valid index.
			if (t < 1)
				t = 1;
			else if (t >= series.Count)
				t = series.Count - 1;
			
			if (series.Count > 1)
			{
				double deltaX = series.XValues[t] - series.XValues[t-1];
				double deltaY = series.YValues[t] - series.YValues[t-1];
				
				if (deltaX != 0.0)
					return deltaY * (xvalue - series.XValues[t - 1])/deltaX + series.YValues[t-1];
				else
					return 0.0;
			}
			// A series with fewer than two points yields 0.0.
			return 0.0;
		}
		
		/// <summary>
		/// Restricts the scan to the series' visible range, so the bracketing search starts at the
		/// first visible point.
		/// </summary>
		private double InterpolateLineSeries(Custom series, double xvalue)
		{
			return InterpolateLineSeries(series, series.FirstVisibleIndex, series.LastVisibleIndex, xvalue);
		}

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The owner assigns the tab page that hosts this form; Activated selects it and
		/// FormClosing disposes it.
		/// </summary>
		public System.Windows.Forms.TabPage TabPag
		{
			get
			{
				return tabPag;
			}
			set
			{
				tabPag = value;
			}
		}

		/// <summary>
		/// Set-only: the owner supplies the tab control, which this form shows on activation and
		/// hides when it has no pages left.
		/// </summary>
		public System.Windows.Forms.TabControl TabCtrl
		{
			set
			{
				tabCtrl = value;
			}
		}

        /// <summary>
        /// Builds the layout from the resource file: a header row with two pictures and a body with
        /// the tree beside the browser. It also wires the tree's AfterSelect and DoubleClick
        /// handlers and the form's Load, Activated and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Help));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.WebDrive = new System.Windows.Forms.WebBrowser();
            this.panel4 = new System.Windows.Forms.Panel();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.panel6, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.WebDrive);
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // WebDrive
            // 
            resources.ApplyResources(this.WebDrive, "WebDrive");
            this.WebDrive.Name = "WebDrive";
            this.WebDrive.Url = new System.Uri("http://docs.example/manualyr/tms_manual.html", System.UriKind.Absolute);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.treeView1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // treeView1
            // 
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.Name = "treeView1";
            this.treeView1.ShowNodeToolTips = true;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.panel5, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel3, 1, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.pictureBox2);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.pictureBox1);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // Form_Help
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Form_Help";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.Form_Help_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Help_FormClosing);
            this.Load += new System.EventHandler(this.Form_Help_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
