namespace ZenmeTix.Termina.Presentation
{
    partial class Settings
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.lblMessageType = new DevExpress.XtraEditors.LabelControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.nbgAllgemein = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbAllgemein = new DevExpress.XtraNavBar.NavBarItem();
            this.nbgTermine = new DevExpress.XtraNavBar.NavBarGroup();
            this.nbTerminTypen = new DevExpress.XtraNavBar.NavBarItem();
            this.nbTerminStatus = new DevExpress.XtraNavBar.NavBarItem();
            this.nbSteuersätze = new DevExpress.XtraNavBar.NavBarItem();
            this.nbAbsender = new DevExpress.XtraNavBar.NavBarItem();
            this.nbEMail = new DevExpress.XtraNavBar.NavBarItem();
            this.nbRechnungsnummern = new DevExpress.XtraNavBar.NavBarItem();
            this.nbZahlungsweisen = new DevExpress.XtraNavBar.NavBarItem();
            this.nbKundenAnrede = new DevExpress.XtraNavBar.NavBarItem();
            this.nbKundenTitel = new DevExpress.XtraNavBar.NavBarItem();
            this.nbKundenLaender = new DevExpress.XtraNavBar.NavBarItem();
            this.nbAufgabenPrios = new DevExpress.XtraNavBar.NavBarItem();
            this.nbAufgabenTypen = new DevExpress.XtraNavBar.NavBarItem();
            this.nbNotizenTypen = new DevExpress.XtraNavBar.NavBarItem();
            this.nbArtikelTypen = new DevExpress.XtraNavBar.NavBarItem();
            this.nbArtikelEinheiten = new DevExpress.XtraNavBar.NavBarItem();
            this.nbRechnungsdruck = new DevExpress.XtraNavBar.NavBarItem();
            this.bindingSourceSelectList = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.lblAreaLabel = new DevExpress.XtraEditors.LabelControl();
            this.bindingSourceReports = new System.Windows.Forms.BindingSource(this.components);
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.imgLogo = new DevExpress.Utils.ImageCollection(this.components);
            this.tbpSelectLists = new DevExpress.XtraTab.XtraTabPage();
            this.gridControlSelectList = new DevExpress.XtraGrid.GridControl();
            this.grdSelectList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTEXT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALUE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALUE2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSELID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAREAID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVALUE3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCREDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCREUSER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMODDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMODUSER = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNOTE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTEXT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTEXT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTEXT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTEXT5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnSelectListNeu = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectListEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectListDelete = new DevExpress.XtraEditors.SimpleButton();
            this.tbpAllgemein = new DevExpress.XtraTab.XtraTabPage();
            this.grpUpdates = new DevExpress.XtraEditors.GroupControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spUpdateCheckDays = new DevExpress.XtraEditors.SpinEdit();
            this.chkActivateAutomaticUpdate = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.chkWarnOnDelete = new DevExpress.XtraEditors.CheckEdit();
            this.tbcMain = new DevExpress.XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSelectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            this.tbpSelectLists.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.tbpAllgemein.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpUpdates)).BeginInit();
            this.grpUpdates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spUpdateCheckDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivateAutomaticUpdate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWarnOnDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMain)).BeginInit();
            this.tbcMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnOK);
            this.panelControl1.Controls.Add(this.btnCancel);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 390);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(711, 36);
            this.panelControl1.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.Location = new System.Drawing.Point(625, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(82, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(543, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Cancel";
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.panelControl2.Appearance.BackColor2 = System.Drawing.SystemColors.ActiveCaption;
            this.panelControl2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.Appearance.Options.UseForeColor = true;
            this.panelControl2.Controls.Add(this.pictureEdit1);
            this.panelControl2.Controls.Add(this.lblMessageType);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.panelControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(711, 43);
            this.panelControl2.TabIndex = 4;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.pictureEdit1.EditValue = ((object)(resources.GetObject("pictureEdit1.EditValue")));
            this.pictureEdit1.Location = new System.Drawing.Point(668, 6);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEdit1.Size = new System.Drawing.Size(32, 32);
            this.pictureEdit1.TabIndex = 2;
            // 
            // lblMessageType
            // 
            this.lblMessageType.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessageType.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblMessageType.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMessageType.Location = new System.Drawing.Point(12, 12);
            this.lblMessageType.Name = "lblMessageType";
            this.lblMessageType.Size = new System.Drawing.Size(379, 20);
            this.lblMessageType.TabIndex = 1;
            this.lblMessageType.Text = "Edit program settings";
            // 
            // navBarControl1
            // 
            this.navBarControl1.ActiveGroup = this.nbgAllgemein;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.nbgAllgemein,
            this.nbgTermine});
            this.navBarControl1.Items.AddRange(new DevExpress.XtraNavBar.NavBarItem[] {
            this.nbAllgemein,
            this.nbSteuersätze,
            this.nbAbsender,
            this.nbEMail,
            this.nbRechnungsnummern,
            this.nbZahlungsweisen,
            this.nbTerminTypen,
            this.nbTerminStatus,
            this.nbKundenAnrede,
            this.nbKundenTitel,
            this.nbKundenLaender,
            this.nbAufgabenPrios,
            this.nbAufgabenTypen,
            this.nbNotizenTypen,
            this.nbArtikelTypen,
            this.nbArtikelEinheiten,
            this.nbRechnungsdruck});
            this.navBarControl1.Location = new System.Drawing.Point(0, 43);
            this.navBarControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.OptionsNavPane.ExpandedWidth = 146;
            this.navBarControl1.Size = new System.Drawing.Size(146, 347);
            this.navBarControl1.TabIndex = 18;
            this.navBarControl1.Text = "navBarControl1";
            // 
            // nbgAllgemein
            // 
            this.nbgAllgemein.Caption = "Common";
            this.nbgAllgemein.Expanded = true;
            this.nbgAllgemein.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbAllgemein)});
            this.nbgAllgemein.Name = "nbgAllgemein";
            this.nbgAllgemein.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbgAllgemein.SmallImage")));
            // 
            // nbAllgemein
            // 
            this.nbAllgemein.Caption = "Common";
            this.nbAllgemein.Name = "nbAllgemein";
            this.nbAllgemein.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbAllgemein_LinkClicked);
            // 
            // nbgTermine
            // 
            this.nbgTermine.Caption = "Schedules";
            this.nbgTermine.Expanded = true;
            this.nbgTermine.ItemLinks.AddRange(new DevExpress.XtraNavBar.NavBarItemLink[] {
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbTerminTypen),
            new DevExpress.XtraNavBar.NavBarItemLink(this.nbTerminStatus)});
            this.nbgTermine.Name = "nbgTermine";
            this.nbgTermine.SmallImage = ((System.Drawing.Image)(resources.GetObject("nbgTermine.SmallImage")));
            // 
            // nbTerminTypen
            // 
            this.nbTerminTypen.Caption = "Label";
            this.nbTerminTypen.Name = "nbTerminTypen";
            this.nbTerminTypen.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbTerminTypen_LinkClicked);
            // 
            // nbTerminStatus
            // 
            this.nbTerminStatus.Caption = "Show as";
            this.nbTerminStatus.Name = "nbTerminStatus";
            this.nbTerminStatus.LinkClicked += new DevExpress.XtraNavBar.NavBarLinkEventHandler(this.nbTerminStatus_LinkClicked);
            // 
            // nbSteuersätze
            // 
            this.nbSteuersätze.Caption = "Steuersätze";
            this.nbSteuersätze.Name = "nbSteuersätze";
            // 
            // nbAbsender
            // 
            this.nbAbsender.Caption = "Formularkopf/-fuss";
            this.nbAbsender.Name = "nbAbsender";
            // 
            // nbEMail
            // 
            this.nbEMail.Caption = "EMail-Einstellungen";
            this.nbEMail.Name = "nbEMail";
            // 
            // nbRechnungsnummern
            // 
            this.nbRechnungsnummern.Caption = "Rechnungsnummern";
            this.nbRechnungsnummern.Name = "nbRechnungsnummern";
            // 
            // nbZahlungsweisen
            // 
            this.nbZahlungsweisen.Caption = "Zahlungsweisen";
            this.nbZahlungsweisen.Name = "nbZahlungsweisen";
            // 
            // nbKundenAnrede
            // 
            this.nbKundenAnrede.Caption = "Anreden";
            this.nbKundenAnrede.Name = "nbKundenAnrede";
            // 
            // nbKundenTitel
            // 
            this.nbKundenTitel.Caption = "Titel";
            this.nbKundenTitel.Name = "nbKundenTitel";
            // 
            // nbKundenLaender
            // 
            this.nbKundenLaender.Caption = "Länder";
            this.nbKundenLaender.Name = "nbKundenLaender";
            // 
            // nbAufgabenPrios
            // 
            this.nbAufgabenPrios.Caption = "Prioritäten";
            this.nbAufgabenPrios.Name = "nbAufgabenPrios";
            // 
            // nbAufgabenTypen
            // 
            this.nbAufgabenTypen.Caption = "Typen";
            this.nbAufgabenTypen.Name = "nbAufgabenTypen";
            // 
            // nbNotizenTypen
            // 
            this.nbNotizenTypen.Caption = "Typen";
            this.nbNotizenTypen.Name = "nbNotizenTypen";
            // 
            // nbArtikelTypen
            // 
            this.nbArtikelTypen.Caption = "Typen";
            this.nbArtikelTypen.Name = "nbArtikelTypen";
            // 
            // nbArtikelEinheiten
            // 
            this.nbArtikelEinheiten.Caption = "Einheiten";
            this.nbArtikelEinheiten.Name = "nbArtikelEinheiten";
            // 
            // nbRechnungsdruck
            // 
            this.nbRechnungsdruck.Caption = "Rechnungsdruck";
            this.nbRechnungsdruck.Name = "nbRechnungsdruck";
            // 
            // bindingSourceSelectList
            // 
            this.bindingSourceSelectList.DataSource = typeof(ZenmeTix.Termina.BusinessEntities.SelectListBE);
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.lblAreaLabel);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(146, 43);
            this.panelControl4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(565, 34);
            this.panelControl4.TabIndex = 20;
            // 
            // lblAreaLabel
            // 
            this.lblAreaLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAreaLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.lblAreaLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAreaLabel.Location = new System.Drawing.Point(5, 6);
            this.lblAreaLabel.Name = "lblAreaLabel";
            this.lblAreaLabel.Size = new System.Drawing.Size(555, 20);
            this.lblAreaLabel.TabIndex = 2;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            // 
            // imgLogo
            // 
            this.imgLogo.ImageSize = new System.Drawing.Size(48, 48);
            this.imgLogo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgLogo.ImageStream")));
            this.imgLogo.Images.SetKeyName(0, "ProgrammIcon-oben-links.png");
            // 
            // tbpSelectLists
            // 
            this.tbpSelectLists.Controls.Add(this.gridControlSelectList);
            this.tbpSelectLists.Controls.Add(this.panelControl3);
            this.tbpSelectLists.Name = "tbpSelectLists";
            this.tbpSelectLists.Size = new System.Drawing.Size(559, 307);
            this.tbpSelectLists.Text = "SelectLists";
            // 
            // gridControlSelectList
            // 
            this.gridControlSelectList.DataSource = this.bindingSourceSelectList;
            this.gridControlSelectList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSelectList.Location = new System.Drawing.Point(0, 0);
            this.gridControlSelectList.MainView = this.grdSelectList;
            this.gridControlSelectList.Name = "gridControlSelectList";
            this.gridControlSelectList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2});
            this.gridControlSelectList.Size = new System.Drawing.Size(559, 274);
            this.gridControlSelectList.TabIndex = 10;
            this.gridControlSelectList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSelectList,
            this.gridView2,
            this.gridView1});
            // 
            // grdSelectList
            // 
            this.grdSelectList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTEXT,
            this.colVALUE1,
            this.colVALUE2,
            this.colSELID});
            this.grdSelectList.GridControl = this.gridControlSelectList;
            this.grdSelectList.Name = "grdSelectList";
            this.grdSelectList.OptionsBehavior.Editable = false;
            this.grdSelectList.OptionsCustomization.AllowColumnMoving = false;
            this.grdSelectList.OptionsCustomization.AllowColumnResizing = false;
            this.grdSelectList.OptionsCustomization.AllowFilter = false;
            this.grdSelectList.OptionsCustomization.AllowGroup = false;
            this.grdSelectList.OptionsCustomization.AllowSort = false;
            this.grdSelectList.OptionsFilter.AllowColumnMRUFilterList = false;
            this.grdSelectList.OptionsFilter.AllowFilterEditor = false;
            this.grdSelectList.OptionsFilter.AllowMRUFilterList = false;
            this.grdSelectList.OptionsView.ShowGroupPanel = false;
            this.grdSelectList.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdSelectList_CustomDrawCell_1);
            this.grdSelectList.DoubleClick += new System.EventHandler(this.grdSelectList_DoubleClick);
            // 
            // colTEXT
            // 
            this.colTEXT.Caption = "Text";
            this.colTEXT.FieldName = "TEXT";
            this.colTEXT.Name = "colTEXT";
            this.colTEXT.Visible = true;
            this.colTEXT.VisibleIndex = 0;
            this.colTEXT.Width = 350;
            // 
            // colVALUE1
            // 
            this.colVALUE1.AppearanceCell.Options.UseTextOptions = true;
            this.colVALUE1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVALUE1.Caption = "Color";
            this.colVALUE1.FieldName = "VALUE1";
            this.colVALUE1.MaxWidth = 80;
            this.colVALUE1.Name = "colVALUE1";
            this.colVALUE1.Visible = true;
            this.colVALUE1.VisibleIndex = 1;
            this.colVALUE1.Width = 80;
            // 
            // colVALUE2
            // 
            this.colVALUE2.Caption = "Tentative";
            this.colVALUE2.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colVALUE2.FieldName = "VALUE2";
            this.colVALUE2.MaxWidth = 80;
            this.colVALUE2.Name = "colVALUE2";
            this.colVALUE2.Visible = true;
            this.colVALUE2.VisibleIndex = 2;
            this.colVALUE2.Width = 80;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "Tentative";
            this.repositoryItemCheckEdit1.ValueUnchecked = "";
            // 
            // colSELID
            // 
            this.colSELID.Caption = "SELID";
            this.colSELID.FieldName = "SELID";
            this.colSELID.Name = "colSELID";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemCheckEdit2.ValueChecked = "1";
            this.repositoryItemCheckEdit2.ValueUnchecked = "0";
            // 
            // gridView2
            // 
            this.gridView2.GridControl = this.gridControlSelectList;
            this.gridView2.Name = "gridView2";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSELID,
            this.colAREAID,
            this.colTEXT,
            this.colVALUE1,
            this.colVALUE2,
            this.colVALUE3,
            this.colCREDATE,
            this.colCREUSER,
            this.colMODDATE,
            this.colMODUSER,
            this.colNOTE,
            this.colTEXT2,
            this.colTEXT3,
            this.colTEXT4,
            this.colTEXT5});
            this.gridView1.GridControl = this.gridControlSelectList;
            this.gridView1.Name = "gridView1";
            // 
            // colAREAID
            // 
            this.colAREAID.FieldName = "AREAID";
            this.colAREAID.Name = "colAREAID";
            this.colAREAID.Visible = true;
            this.colAREAID.VisibleIndex = 3;
            // 
            // colVALUE3
            // 
            this.colVALUE3.FieldName = "VALUE3";
            this.colVALUE3.Name = "colVALUE3";
            this.colVALUE3.Visible = true;
            this.colVALUE3.VisibleIndex = 4;
            // 
            // colCREDATE
            // 
            this.colCREDATE.FieldName = "CREDATE";
            this.colCREDATE.Name = "colCREDATE";
            this.colCREDATE.Visible = true;
            this.colCREDATE.VisibleIndex = 5;
            // 
            // colCREUSER
            // 
            this.colCREUSER.FieldName = "CREUSER";
            this.colCREUSER.Name = "colCREUSER";
            this.colCREUSER.Visible = true;
            this.colCREUSER.VisibleIndex = 6;
            // 
            // colMODDATE
            // 
            this.colMODDATE.FieldName = "MODDATE";
            this.colMODDATE.Name = "colMODDATE";
            this.colMODDATE.Visible = true;
            this.colMODDATE.VisibleIndex = 7;
            // 
            // colMODUSER
            // 
            this.colMODUSER.FieldName = "MODUSER";
            this.colMODUSER.Name = "colMODUSER";
            this.colMODUSER.Visible = true;
            this.colMODUSER.VisibleIndex = 8;
            // 
            // colNOTE
            // 
            this.colNOTE.FieldName = "NOTE";
            this.colNOTE.Name = "colNOTE";
            this.colNOTE.Visible = true;
            this.colNOTE.VisibleIndex = 9;
            // 
            // colTEXT2
            // 
            this.colTEXT2.FieldName = "TEXT2";
            this.colTEXT2.Name = "colTEXT2";
            this.colTEXT2.Visible = true;
            this.colTEXT2.VisibleIndex = 10;
            // 
            // colTEXT3
            // 
            this.colTEXT3.FieldName = "TEXT3";
            this.colTEXT3.Name = "colTEXT3";
            this.colTEXT3.Visible = true;
            this.colTEXT3.VisibleIndex = 11;
            // 
            // colTEXT4
            // 
            this.colTEXT4.FieldName = "TEXT4";
            this.colTEXT4.Name = "colTEXT4";
            this.colTEXT4.Visible = true;
            this.colTEXT4.VisibleIndex = 12;
            // 
            // colTEXT5
            // 
            this.colTEXT5.FieldName = "TEXT5";
            this.colTEXT5.Name = "colTEXT5";
            this.colTEXT5.Visible = true;
            this.colTEXT5.VisibleIndex = 13;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnSelectListNeu);
            this.panelControl3.Controls.Add(this.btnSelectListEdit);
            this.panelControl3.Controls.Add(this.btnSelectListDelete);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 274);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(559, 33);
            this.panelControl3.TabIndex = 9;
            // 
            // btnSelectListNeu
            // 
            this.btnSelectListNeu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSelectListNeu.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectListNeu.Image")));
            this.btnSelectListNeu.ImageIndex = 1;
            this.btnSelectListNeu.Location = new System.Drawing.Point(248, 5);
            this.btnSelectListNeu.Name = "btnSelectListNeu";
            this.btnSelectListNeu.Size = new System.Drawing.Size(98, 23);
            this.btnSelectListNeu.TabIndex = 1;
            this.btnSelectListNeu.Text = "New...";
            this.btnSelectListNeu.Click += new System.EventHandler(this.btnSelectListNeu_Click);
            // 
            // btnSelectListEdit
            // 
            this.btnSelectListEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSelectListEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectListEdit.Image")));
            this.btnSelectListEdit.ImageIndex = 0;
            this.btnSelectListEdit.Location = new System.Drawing.Point(352, 5);
            this.btnSelectListEdit.Name = "btnSelectListEdit";
            this.btnSelectListEdit.Size = new System.Drawing.Size(98, 23);
            this.btnSelectListEdit.TabIndex = 1;
            this.btnSelectListEdit.Text = "Edit...";
            this.btnSelectListEdit.Click += new System.EventHandler(this.btnSelectListEdit_Click);
            // 
            // btnSelectListDelete
            // 
            this.btnSelectListDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSelectListDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectListDelete.Image")));
            this.btnSelectListDelete.ImageIndex = 2;
            this.btnSelectListDelete.Location = new System.Drawing.Point(455, 5);
            this.btnSelectListDelete.Name = "btnSelectListDelete";
            this.btnSelectListDelete.Size = new System.Drawing.Size(98, 23);
            this.btnSelectListDelete.TabIndex = 0;
            this.btnSelectListDelete.Text = "Delete";
            this.btnSelectListDelete.Click += new System.EventHandler(this.btnSelectListDelete_Click);
            // 
            // tbpAllgemein
            // 
            this.tbpAllgemein.Controls.Add(this.grpUpdates);
            this.tbpAllgemein.Controls.Add(this.groupControl1);
            this.tbpAllgemein.Name = "tbpAllgemein";
            this.tbpAllgemein.Size = new System.Drawing.Size(559, 307);
            this.tbpAllgemein.Text = "Allgemein";
            // 
            // grpUpdates
            // 
            this.grpUpdates.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.grpUpdates.Appearance.Options.UseBackColor = true;
            this.grpUpdates.Controls.Add(this.labelControl2);
            this.grpUpdates.Controls.Add(this.labelControl1);
            this.grpUpdates.Controls.Add(this.spUpdateCheckDays);
            this.grpUpdates.Controls.Add(this.chkActivateAutomaticUpdate);
            this.grpUpdates.Location = new System.Drawing.Point(5, 92);
            this.grpUpdates.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpUpdates.Name = "grpUpdates";
            this.grpUpdates.Size = new System.Drawing.Size(547, 214);
            this.grpUpdates.TabIndex = 19;
            this.grpUpdates.Text = "Automatic software updates";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(159, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(23, 13);
            this.labelControl2.TabIndex = 16;
            this.labelControl2.Text = "days";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(41, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(60, 13);
            this.labelControl1.TabIndex = 15;
            this.labelControl1.Text = "Check every";
            // 
            // spUpdateCheckDays
            // 
            this.spUpdateCheckDays.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spUpdateCheckDays.Location = new System.Drawing.Point(107, 55);
            this.spUpdateCheckDays.Name = "spUpdateCheckDays";
            this.spUpdateCheckDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spUpdateCheckDays.Size = new System.Drawing.Size(46, 20);
            this.spUpdateCheckDays.TabIndex = 14;
            // 
            // chkActivateAutomaticUpdate
            // 
            this.chkActivateAutomaticUpdate.Location = new System.Drawing.Point(17, 32);
            this.chkActivateAutomaticUpdate.Name = "chkActivateAutomaticUpdate";
            this.chkActivateAutomaticUpdate.Properties.Caption = "Activate automatic software updates?";
            this.chkActivateAutomaticUpdate.Size = new System.Drawing.Size(240, 19);
            this.chkActivateAutomaticUpdate.TabIndex = 13;
            // 
            // groupControl1
            // 
            this.groupControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.groupControl1.Appearance.Options.UseBackColor = true;
            this.groupControl1.Controls.Add(this.chkWarnOnDelete);
            this.groupControl1.Location = new System.Drawing.Point(5, 2);
            this.groupControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(547, 86);
            this.groupControl1.TabIndex = 18;
            this.groupControl1.Text = "Common";
            // 
            // chkWarnOnDelete
            // 
            this.chkWarnOnDelete.Location = new System.Drawing.Point(22, 50);
            this.chkWarnOnDelete.Name = "chkWarnOnDelete";
            this.chkWarnOnDelete.Properties.Caption = "Show warning before delete of data?";
            this.chkWarnOnDelete.Size = new System.Drawing.Size(312, 19);
            this.chkWarnOnDelete.TabIndex = 9;
            // 
            // tbcMain
            // 
            this.tbcMain.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tbcMain.Appearance.Options.UseBackColor = true;
            this.tbcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMain.Location = new System.Drawing.Point(146, 77);
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedTabPage = this.tbpAllgemein;
            this.tbcMain.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tbcMain.Size = new System.Drawing.Size(565, 313);
            this.tbcMain.TabIndex = 21;
            this.tbcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tbpAllgemein,
            this.tbpSelectLists});
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 426);
            this.Controls.Add(this.tbcMain);
            this.Controls.Add(this.panelControl4);
            this.Controls.Add(this.navBarControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelControl2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Program settings";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.navBarControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceSelectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            this.tbpSelectLists.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSelectList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.tbpAllgemein.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpUpdates)).EndInit();
            this.grpUpdates.ResumeLayout(false);
            this.grpUpdates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spUpdateCheckDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkActivateAutomaticUpdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkWarnOnDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMain)).EndInit();
            this.tbcMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl lblMessageType;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarItem nbEMail;
        private DevExpress.XtraNavBar.NavBarGroup nbgAllgemein;
        private DevExpress.XtraNavBar.NavBarItem nbAllgemein;
        private DevExpress.XtraNavBar.NavBarItem nbAbsender;
        private DevExpress.XtraNavBar.NavBarItem nbSteuersätze;
        private DevExpress.XtraNavBar.NavBarItem nbRechnungsnummern;
        private DevExpress.XtraNavBar.NavBarGroup nbgTermine;
        private DevExpress.XtraNavBar.NavBarItem nbTerminTypen;
        private DevExpress.XtraNavBar.NavBarItem nbZahlungsweisen;
        private DevExpress.XtraNavBar.NavBarItem nbTerminStatus;
        private DevExpress.XtraNavBar.NavBarItem nbKundenAnrede;
        private DevExpress.XtraNavBar.NavBarItem nbKundenTitel;
        private DevExpress.XtraNavBar.NavBarItem nbKundenLaender;
        private DevExpress.XtraNavBar.NavBarItem nbAufgabenPrios;
        private DevExpress.XtraNavBar.NavBarItem nbAufgabenTypen;
        private DevExpress.XtraNavBar.NavBarItem nbNotizenTypen;
        private DevExpress.XtraNavBar.NavBarItem nbArtikelTypen;
        private DevExpress.XtraNavBar.NavBarItem nbArtikelEinheiten;
        private System.Windows.Forms.BindingSource bindingSourceSelectList;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.LabelControl lblAreaLabel;
        private System.Windows.Forms.BindingSource bindingSourceReports;
        private DevExpress.XtraNavBar.NavBarItem nbRechnungsdruck;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.Utils.ImageCollection imgLogo;
        private DevExpress.XtraTab.XtraTabPage tbpSelectLists;
        private DevExpress.XtraGrid.GridControl gridControlSelectList;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSelectList;
        private DevExpress.XtraGrid.Columns.GridColumn colTEXT;
        private DevExpress.XtraGrid.Columns.GridColumn colVALUE1;
        private DevExpress.XtraGrid.Columns.GridColumn colVALUE2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSELID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnSelectListNeu;
        private DevExpress.XtraEditors.SimpleButton btnSelectListEdit;
        private DevExpress.XtraEditors.SimpleButton btnSelectListDelete;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAREAID;
        private DevExpress.XtraGrid.Columns.GridColumn colVALUE3;
        private DevExpress.XtraGrid.Columns.GridColumn colCREDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colCREUSER;
        private DevExpress.XtraGrid.Columns.GridColumn colMODDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colMODUSER;
        private DevExpress.XtraGrid.Columns.GridColumn colNOTE;
        private DevExpress.XtraGrid.Columns.GridColumn colTEXT2;
        private DevExpress.XtraGrid.Columns.GridColumn colTEXT3;
        private DevExpress.XtraGrid.Columns.GridColumn colTEXT4;
        private DevExpress.XtraGrid.Columns.GridColumn colTEXT5;
        private DevExpress.XtraTab.XtraTabPage tbpAllgemein;
        private DevExpress.XtraEditors.GroupControl grpUpdates;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spUpdateCheckDays;
        private DevExpress.XtraEditors.CheckEdit chkActivateAutomaticUpdate;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit chkWarnOnDelete;
        private DevExpress.XtraTab.XtraTabControl tbcMain;
    }
}
