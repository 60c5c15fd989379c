namespace ZenmeTix.Termina.Presentation
{
    partial class SelectRessource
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
            this.gridRessources = new DevExpress.XtraGrid.GridControl();
            this.gridViewRessources = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLABEL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESSCHEDID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblLabel = new DevExpress.XtraEditors.LabelControl();
            this.txtLabel = new DevExpress.XtraEditors.TextEdit();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.cmbColor = new DevExpress.XtraEditors.ColorEdit();
            this.lblPicture = new DevExpress.XtraEditors.LabelControl();
            this.txtPicture = new DevExpress.XtraEditors.TextEdit();
            this.btnPicture = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // gridRessources
            // 
            this.gridRessources.Location = new System.Drawing.Point(12, 12);
            this.gridRessources.MainView = this.gridViewRessources;
            this.gridRessources.Name = "gridRessources";
            this.gridRessources.Size = new System.Drawing.Size(300, 230);
            // 
            // gridViewRessources
            // 
            this.gridViewRessources.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRESSCHEDID,
            this.colLABEL});
            this.gridViewRessources.GridControl = this.gridRessources;
            this.gridViewRessources.Name = "gridViewRessources";
            this.gridViewRessources.OptionsBehavior.Editable = false;
            this.gridViewRessources.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewRessources_FocusedRowChanged);
            // 
            // colRESSCHEDID
            // 
            this.colRESSCHEDID.Caption = "No.";
            this.colRESSCHEDID.FieldName = "RESSCHEDID";
            this.colRESSCHEDID.Name = "colRESSCHEDID";
            this.colRESSCHEDID.Visible = true;
            this.colRESSCHEDID.VisibleIndex = 0;
            // 
            // colLABEL
            // 
            this.colLABEL.Caption = "Resource";
            this.colLABEL.FieldName = "LABEL";
            this.colLABEL.Name = "colLABEL";
            this.colLABEL.Visible = true;
            this.colLABEL.VisibleIndex = 1;
            // 
            // lblLabel
            // 
            this.lblLabel.Location = new System.Drawing.Point(325, 15);
            this.lblLabel.Name = "lblLabel";
            this.lblLabel.Text = "Name:";
            // 
            // txtLabel
            // 
            this.txtLabel.Location = new System.Drawing.Point(325, 33);
            this.txtLabel.Name = "txtLabel";
            this.txtLabel.Size = new System.Drawing.Size(220, 20);
            // 
            // lblColor
            // 
            this.lblColor.Location = new System.Drawing.Point(325, 63);
            this.lblColor.Name = "lblColor";
            this.lblColor.Text = "Color:";
            // 
            // cmbColor
            // 
            this.cmbColor.Location = new System.Drawing.Point(325, 81);
            this.cmbColor.Name = "cmbColor";
            this.cmbColor.Size = new System.Drawing.Size(100, 22);
            // 
            // lblPicture
            // 
            this.lblPicture.Location = new System.Drawing.Point(325, 113);
            this.lblPicture.Name = "lblPicture";
            this.lblPicture.Text = "Picture:";
            // 
            // txtPicture
            // 
            this.txtPicture.Location = new System.Drawing.Point(325, 131);
            this.txtPicture.Name = "txtPicture";
            this.txtPicture.Size = new System.Drawing.Size(185, 20);
            // 
            // btnPicture
            // 
            this.btnPicture.Location = new System.Drawing.Point(515, 129);
            this.btnPicture.Name = "btnPicture";
            this.btnPicture.Size = new System.Drawing.Size(30, 24);
            this.btnPicture.Text = "...";
            this.btnPicture.Click += new System.EventHandler(this.btnPicture_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(325, 170);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(70, 25);
            this.btnNew.Text = "Add";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(400, 170);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(70, 25);
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(475, 170);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 25);
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(470, 217);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "OK";
            // 
            // SelectRessource
            // 
            this.ClientSize = new System.Drawing.Size(560, 255);
            this.Controls.Add(this.gridRessources);
            this.Controls.Add(this.lblLabel);
            this.Controls.Add(this.txtLabel);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.cmbColor);
            this.Controls.Add(this.lblPicture);
            this.Controls.Add(this.txtPicture);
            this.Controls.Add(this.btnPicture);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectRessource";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Resources";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridRessources;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRessources;
        private DevExpress.XtraGrid.Columns.GridColumn colLABEL;
        private DevExpress.XtraGrid.Columns.GridColumn colRESSCHEDID;
        private DevExpress.XtraEditors.LabelControl lblLabel;
        private DevExpress.XtraEditors.TextEdit txtLabel;
        private DevExpress.XtraEditors.LabelControl lblColor;
        private DevExpress.XtraEditors.ColorEdit cmbColor;
        private DevExpress.XtraEditors.LabelControl lblPicture;
        private DevExpress.XtraEditors.TextEdit txtPicture;
        private DevExpress.XtraEditors.SimpleButton btnPicture;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
