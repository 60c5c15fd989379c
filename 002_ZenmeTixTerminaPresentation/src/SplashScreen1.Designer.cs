namespace ZenmeTix.Termina.Presentation
{
    partial class SplashScreen1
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
            this.lblText = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblText.Location = new System.Drawing.Point(15, 15);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(330, 60);
            this.lblText.Text = "Termina is starting ...";
            // 
            // SplashScreen1
            // 
            this.ClientSize = new System.Drawing.Size(360, 120);
            this.Controls.Add(this.lblText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SplashScreen1";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Termina";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblText;
    }
}
