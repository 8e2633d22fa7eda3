namespace thermograph
{
    partial class Form_ChartTee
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
            this.SuspendLayout();
            // 
            // Form_ChartTee
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "Form_ChartTee";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "차트";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
