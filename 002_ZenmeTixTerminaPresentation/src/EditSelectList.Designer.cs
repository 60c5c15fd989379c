namespace ZenmeTix.Termina.Presentation
{
    partial class EditSelectList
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
            this.txtText = new DevExpress.XtraEditors.TextEdit();
            this.lblFarbe = new DevExpress.XtraEditors.LabelControl();
            this.cmbFarbe = new DevExpress.XtraEditors.ColorEdit();
            this.chkSchraffiert = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblText
            // 
            this.lblText.Location = new System.Drawing.Point(15, 18);
            this.lblText.Name = "lblText";
            this.lblText.Text = "Text:";
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(90, 15);
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(250, 20);
            // 
            // lblFarbe
            // 
            this.lblFarbe.Location = new System.Drawing.Point(15, 48);
            this.lblFarbe.Name = "lblFarbe";
            this.lblFarbe.Text = "Color:";
            // 
            // cmbFarbe
            // 
            this.cmbFarbe.Location = new System.Drawing.Point(90, 45);
            this.cmbFarbe.Name = "cmbFarbe";
            this.cmbFarbe.Size = new System.Drawing.Size(100, 22);
            // 
            // chkSchraffiert
            // 
            this.chkSchraffiert.Location = new System.Drawing.Point(90, 75);
            this.chkSchraffiert.Name = "chkSchraffiert";
            this.chkSchraffiert.Properties.Caption = "Tentative";
            this.chkSchraffiert.Properties.ValueChecked = "Tentative";
            this.chkSchraffiert.Properties.ValueUnchecked = "";
            this.chkSchraffiert.Size = new System.Drawing.Size(150, 20);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(184, 110);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(265, 110);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // EditSelectList
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(355, 150);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.lblFarbe);
            this.Controls.Add(this.cmbFarbe);
            this.Controls.Add(this.chkSchraffiert);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditSelectList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Entry";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblText;
        public DevExpress.XtraEditors.TextEdit txtText;
        public DevExpress.XtraEditors.LabelControl lblFarbe;
        public DevExpress.XtraEditors.ColorEdit cmbFarbe;
        public DevExpress.XtraEditors.CheckEdit chkSchraffiert;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
