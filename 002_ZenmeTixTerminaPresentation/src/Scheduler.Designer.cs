namespace ZenmeTix.Termina.Presentation
{
    partial class Scheduler
    {
        /// <summary>
        /// Initialisiert den Designer Support.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Scheduler));
            DevExpress.XtraScheduler.Printing.DailyPrintStyle schedulerPrintStyle1 = new DevExpress.XtraScheduler.Printing.DailyPrintStyle();
            DevExpress.XtraScheduler.Printing.WeeklyPrintStyle schedulerPrintStyle2 = new DevExpress.XtraScheduler.Printing.WeeklyPrintStyle();
            DevExpress.XtraScheduler.Printing.MonthlyPrintStyle schedulerPrintStyle3 = new DevExpress.XtraScheduler.Printing.MonthlyPrintStyle();
            DevExpress.XtraScheduler.Printing.TriFoldPrintStyle schedulerPrintStyle4 = new DevExpress.XtraScheduler.Printing.TriFoldPrintStyle();
            DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle schedulerPrintStyle5 = new DevExpress.XtraScheduler.Printing.CalendarDetailsPrintStyle();
            DevExpress.XtraScheduler.Printing.MemoPrintStyle schedulerPrintStyle6 = new DevExpress.XtraScheduler.Printing.MemoPrintStyle();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.rbcPlanung = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnPlanungNeu = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanungBearbeiten = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanungLoeschen = new DevExpress.XtraBars.BarButtonItem();
            this.btnHeute = new DevExpress.XtraBars.BarButtonItem();
            this.btnDatum = new DevExpress.XtraBars.BarButtonItem();
            this.btnTag = new DevExpress.XtraBars.BarButtonItem();
            this.pmTag = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnNurArbeitszeitTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnDatumZeitRollbalkenTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnZeitleisteTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnBereichJederTagTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnAktuelleUhrzeitTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnTagTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnMinutenTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnNavigatorTag = new DevExpress.XtraBars.BarCheckItem();
            this.btnZeilenhoeheTag = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.btnArbeitswoche = new DevExpress.XtraBars.BarButtonItem();
            this.pmArbeitswoche = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnDatumZeitRollbalkenArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnNavigatorArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnBereichJederTagArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnTagArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnGanzeWocheArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnNurArbeitszeitArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnAktuelleUhrzeitArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnMinutenArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnZeitleisteArbeitswoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnZeilenhoeheArbeitswoche = new DevExpress.XtraBars.BarEditItem();
            this.btnWoche = new DevExpress.XtraBars.BarButtonItem();
            this.pmWoche = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnNavigatorWoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnDatumZeitRollbalkenWoche = new DevExpress.XtraBars.BarCheckItem();
            this.btnMonat = new DevExpress.XtraBars.BarButtonItem();
            this.pmMonat = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnVerkuerztesWochenendeMonat = new DevExpress.XtraBars.BarCheckItem();
            this.btnDatumZeitRollbalkenMonat = new DevExpress.XtraBars.BarCheckItem();
            this.btnNavigatorMonat = new DevExpress.XtraBars.BarCheckItem();
            this.btnWochenendeMonat = new DevExpress.XtraBars.BarCheckItem();
            this.btnAnzahlWochenMonat = new DevExpress.XtraBars.BarEditItem();
            this.btnSkalaJahr = new DevExpress.XtraBars.BarButtonItem();
            this.mnuSkala = new DevExpress.XtraBars.BarSubItem();
            this.btnSkalaQuartal = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaMonat = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaWoche = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaTag = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaStunde = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaViertelstunde = new DevExpress.XtraBars.BarButtonItem();
            this.mnuSkalaBeschriftung = new DevExpress.XtraBars.BarSubItem();
            this.btnSkalaBeschrJahr = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrQuartal = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrMonat = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrWoche = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrTag = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrStunde = new DevExpress.XtraBars.BarButtonItem();
            this.btnSkalaBeschrViertelstunde = new DevExpress.XtraBars.BarButtonItem();
            this.cmbZeitskala = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnChronologisch = new DevExpress.XtraBars.BarButtonItem();
            this.pmZeitskala = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnDatumZeitRollbalkenZeitleiste = new DevExpress.XtraBars.BarCheckItem();
            this.btnNavigatorZeitleiste = new DevExpress.XtraBars.BarCheckItem();
            this.btnAuswahlleisteZeitleiste = new DevExpress.XtraBars.BarCheckItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPreviw = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintSettings = new DevExpress.XtraBars.BarButtonItem();
            this.rgZeitskala = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.btnSerienplanung = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanungsTypen = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanungsstatus = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanungsbeschriftungen = new DevExpress.XtraBars.BarButtonItem();
            this.btnRessourcen = new DevExpress.XtraBars.BarButtonItem();
            this.btnResourcegroupMapping = new DevExpress.XtraBars.BarButtonItem();
            this.btnGroups = new DevExpress.XtraBars.BarButtonItem();
            this.tmWorkStart = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.tmEndArbeitszeit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTimeEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSettings = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonGroup1 = new DevExpress.XtraBars.BarButtonGroup();
            this.tmStartVisibleTime = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTimeEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.tmEndVisibleTime = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTimeEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnExpiCal = new DevExpress.XtraBars.BarButtonItem();
            this.btnImpiCal = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportExcel = new DevExpress.XtraBars.BarButtonItem();
            this.rpPlanungPlanung = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgEditSchedule = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDateScheduler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgDisplayScheduler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgZeitskalaScheduler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgVisibleTime = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgWorkingTime = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgPrintScheduler = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgExchange = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemTimeEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemTimeEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.schedulerStorage1 = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.scheduleItemBEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ressourceBEBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MainPanel = new DevExpress.XtraEditors.PanelControl();
            this.tbcSchedule = new DevExpress.XtraTab.XtraTabControl();
            this.tpScheduler = new DevExpress.XtraTab.XtraTabPage();
            this.SchedulePanel = new DevExpress.XtraEditors.PanelControl();
            this.scScheduler = new DevExpress.XtraScheduler.SchedulerControl();
            this.splitterControl2 = new DevExpress.XtraEditors.SplitterControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.pnlMitarbeiter = new DevExpress.XtraEditors.PanelControl();
            this.resourcesCheckedListBoxControl1 = new DevExpress.XtraScheduler.UI.ResourcesCheckedListBoxControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.tpScheduleList = new DevExpress.XtraTab.XtraTabPage();
            this.grdSchedule = new DevExpress.XtraGrid.GridControl();
            this.grdScheduleView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSCHEDITEMID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRESID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colCAPTION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSTARTDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colENDDATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWHOLEDAY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSCHEDULETYPE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.typesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colSCHEDULESTATE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.statusesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colLOCATION = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemLookUpEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.groupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.splitterControl4 = new DevExpress.XtraEditors.SplitterControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.ressourceInfoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.rbcPlanung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmTag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmArbeitswoche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmWoche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmMonat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmZeitskala)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleItemBEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceBEBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).BeginInit();
            this.MainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbcSchedule)).BeginInit();
            this.tbcSchedule.SuspendLayout();
            this.tpScheduler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SchedulePanel)).BeginInit();
            this.SchedulePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scScheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMitarbeiter)).BeginInit();
            this.pnlMitarbeiter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.resourcesCheckedListBoxControl1)).BeginInit();
            this.tpScheduleList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdScheduleView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceInfoBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // rbcPlanung
            // 
            resources.ApplyResources(this.rbcPlanung, "rbcPlanung");
            // 
            // 
            // 
            this.rbcPlanung.ExpandCollapseItem.Id = 0;
            this.rbcPlanung.ExpandCollapseItem.Name = "";
            this.rbcPlanung.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbcPlanung.ExpandCollapseItem,
            this.btnPlanungNeu,
            this.btnPlanungBearbeiten,
            this.btnPlanungLoeschen,
            this.btnHeute,
            this.btnDatum,
            this.btnTag,
            this.btnArbeitswoche,
            this.btnWoche,
            this.btnMonat,
            this.btnSkalaJahr,
            this.mnuSkala,
            this.mnuSkalaBeschriftung,
            this.btnSkalaQuartal,
            this.btnSkalaMonat,
            this.btnSkalaWoche,
            this.btnSkalaTag,
            this.btnSkalaStunde,
            this.btnSkalaBeschrJahr,
            this.btnSkalaBeschrQuartal,
            this.btnSkalaBeschrMonat,
            this.btnSkalaBeschrWoche,
            this.btnSkalaBeschrTag,
            this.btnSkalaBeschrStunde,
            this.btnSkalaBeschrViertelstunde,
            this.cmbZeitskala,
            this.btnSkalaViertelstunde,
            this.btnZeilenhoeheTag,
            this.btnNurArbeitszeitTag,
            this.btnDatumZeitRollbalkenTag,
            this.btnZeitleisteTag,
            this.btnAktuelleUhrzeitTag,
            this.btnMinutenTag,
            this.btnBereichJederTagTag,
            this.btnTagTag,
            this.btnNavigatorTag,
            this.btnChronologisch,
            this.btnZeilenhoeheArbeitswoche,
            this.btnDatumZeitRollbalkenArbeitswoche,
            this.btnNavigatorArbeitswoche,
            this.btnBereichJederTagArbeitswoche,
            this.btnTagArbeitswoche,
            this.btnGanzeWocheArbeitswoche,
            this.btnNurArbeitszeitArbeitswoche,
            this.btnAktuelleUhrzeitArbeitswoche,
            this.btnMinutenArbeitswoche,
            this.btnZeitleisteArbeitswoche,
            this.btnNavigatorWoche,
            this.btnVerkuerztesWochenendeMonat,
            this.btnDatumZeitRollbalkenMonat,
            this.btnNavigatorMonat,
            this.btnWochenendeMonat,
            this.btnAnzahlWochenMonat,
            this.btnDatumZeitRollbalkenZeitleiste,
            this.btnNavigatorZeitleiste,
            this.btnAuswahlleisteZeitleiste,
            this.btnDatumZeitRollbalkenWoche,
            this.btnPrint,
            this.btnPrintPreviw,
            this.btnPrintSettings,
            this.rgZeitskala,
            this.btnSerienplanung,
            this.btnPlanungsTypen,
            this.btnPlanungsstatus,
            this.btnPlanungsbeschriftungen,
            this.btnRessourcen,
            this.btnResourcegroupMapping,
            this.btnGroups,
            this.tmWorkStart,
            this.tmEndArbeitszeit,
            this.barButtonItem1,
            this.btnSettings,
            this.barButtonGroup1,
            this.tmStartVisibleTime,
            this.tmEndVisibleTime,
            this.barButtonItem2,
            this.btnExpiCal,
            this.btnImpiCal,
            this.btnExportExcel});
            this.rbcPlanung.MaxItemId = 122;
            this.rbcPlanung.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.Always;
            this.rbcPlanung.Name = "rbcPlanung";
            this.rbcPlanung.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpPlanungPlanung,
            this.ribbonPage1});
            this.rbcPlanung.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemRadioGroup1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemTimeEdit2,
            this.repositoryItemTimeEdit3,
            this.repositoryItemTimeEdit4,
            this.repositoryItemTimeEdit5,
            this.repositoryItemTimeEdit6});
            // 
            // btnPlanungNeu
            // 
            resources.ApplyResources(this.btnPlanungNeu, "btnPlanungNeu");
            this.btnPlanungNeu.Id = 0;
            this.btnPlanungNeu.ImageIndex = 1;
            this.btnPlanungNeu.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPlanungNeu.LargeGlyph")));
            this.btnPlanungNeu.LargeImageIndex = 1;
            this.btnPlanungNeu.Name = "btnPlanungNeu";
            this.btnPlanungNeu.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungNeu_ItemClick);
            // 
            // btnPlanungBearbeiten
            // 
            resources.ApplyResources(this.btnPlanungBearbeiten, "btnPlanungBearbeiten");
            this.btnPlanungBearbeiten.Id = 1;
            this.btnPlanungBearbeiten.ImageIndex = 0;
            this.btnPlanungBearbeiten.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPlanungBearbeiten.LargeGlyph")));
            this.btnPlanungBearbeiten.LargeImageIndex = 0;
            this.btnPlanungBearbeiten.Name = "btnPlanungBearbeiten";
            this.btnPlanungBearbeiten.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungBearbeiten_ItemClick);
            // 
            // btnPlanungLoeschen
            // 
            resources.ApplyResources(this.btnPlanungLoeschen, "btnPlanungLoeschen");
            this.btnPlanungLoeschen.Id = 2;
            this.btnPlanungLoeschen.ImageIndex = 2;
            this.btnPlanungLoeschen.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPlanungLoeschen.LargeGlyph")));
            this.btnPlanungLoeschen.LargeImageIndex = 2;
            this.btnPlanungLoeschen.Name = "btnPlanungLoeschen";
            this.btnPlanungLoeschen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungLoeschen_ItemClick);
            // 
            // btnHeute
            // 
            resources.ApplyResources(this.btnHeute, "btnHeute");
            this.btnHeute.Id = 4;
            this.btnHeute.ImageIndex = 8;
            this.btnHeute.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnHeute.LargeGlyph")));
            this.btnHeute.LargeImageIndex = 8;
            this.btnHeute.Name = "btnHeute";
            this.btnHeute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHeute_ItemClick);
            // 
            // btnDatum
            // 
            resources.ApplyResources(this.btnDatum, "btnDatum");
            this.btnDatum.Id = 5;
            this.btnDatum.ImageIndex = 7;
            this.btnDatum.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDatum.LargeGlyph")));
            this.btnDatum.LargeImageIndex = 7;
            this.btnDatum.Name = "btnDatum";
            this.btnDatum.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatum_ItemClick);
            // 
            // btnTag
            // 
            this.btnTag.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnTag, "btnTag");
            this.btnTag.CloseSubMenuOnClick = false;
            this.btnTag.DropDownControl = this.pmTag;
            this.btnTag.Id = 6;
            this.btnTag.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnTag.LargeGlyph")));
            this.btnTag.Name = "btnTag";
            this.btnTag.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            this.btnTag.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTag_ItemClick);
            // 
            // pmTag
            // 
            this.pmTag.ItemLinks.Add(this.btnNurArbeitszeitTag);
            this.pmTag.ItemLinks.Add(this.btnDatumZeitRollbalkenTag);
            this.pmTag.ItemLinks.Add(this.btnZeitleisteTag);
            this.pmTag.ItemLinks.Add(this.btnBereichJederTagTag);
            this.pmTag.ItemLinks.Add(this.btnAktuelleUhrzeitTag);
            this.pmTag.ItemLinks.Add(this.btnTagTag);
            this.pmTag.ItemLinks.Add(this.btnMinutenTag);
            this.pmTag.ItemLinks.Add(this.btnNavigatorTag);
            this.pmTag.ItemLinks.Add(this.btnZeilenhoeheTag);
            this.pmTag.MenuCaption = "Settings day view";
            this.pmTag.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmartCaption;
            this.pmTag.Name = "pmTag";
            this.pmTag.Ribbon = this.rbcPlanung;
            this.pmTag.ShowCaption = true;
            this.pmTag.CloseUp += new System.EventHandler(this.pmTag_CloseUp);
            // 
            // btnNurArbeitszeitTag
            // 
            resources.ApplyResources(this.btnNurArbeitszeitTag, "btnNurArbeitszeitTag");
            this.btnNurArbeitszeitTag.CloseSubMenuOnClick = false;
            this.btnNurArbeitszeitTag.Id = 51;
            this.btnNurArbeitszeitTag.Name = "btnNurArbeitszeitTag";
            this.btnNurArbeitszeitTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnDatumZeitRollbalkenTag
            // 
            resources.ApplyResources(this.btnDatumZeitRollbalkenTag, "btnDatumZeitRollbalkenTag");
            this.btnDatumZeitRollbalkenTag.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenTag.Id = 52;
            this.btnDatumZeitRollbalkenTag.Name = "btnDatumZeitRollbalkenTag";
            this.btnDatumZeitRollbalkenTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnZeitleisteTag
            // 
            resources.ApplyResources(this.btnZeitleisteTag, "btnZeitleisteTag");
            this.btnZeitleisteTag.CloseSubMenuOnClick = false;
            this.btnZeitleisteTag.Id = 53;
            this.btnZeitleisteTag.Name = "btnZeitleisteTag";
            this.btnZeitleisteTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnBereichJederTagTag
            // 
            resources.ApplyResources(this.btnBereichJederTagTag, "btnBereichJederTagTag");
            this.btnBereichJederTagTag.CloseSubMenuOnClick = false;
            this.btnBereichJederTagTag.Id = 57;
            this.btnBereichJederTagTag.Name = "btnBereichJederTagTag";
            this.btnBereichJederTagTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnAktuelleUhrzeitTag
            // 
            resources.ApplyResources(this.btnAktuelleUhrzeitTag, "btnAktuelleUhrzeitTag");
            this.btnAktuelleUhrzeitTag.CloseSubMenuOnClick = false;
            this.btnAktuelleUhrzeitTag.Id = 54;
            this.btnAktuelleUhrzeitTag.Name = "btnAktuelleUhrzeitTag";
            this.btnAktuelleUhrzeitTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnTagTag
            // 
            resources.ApplyResources(this.btnTagTag, "btnTagTag");
            this.btnTagTag.CloseSubMenuOnClick = false;
            this.btnTagTag.Id = 58;
            this.btnTagTag.Name = "btnTagTag";
            this.btnTagTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnMinutenTag
            // 
            resources.ApplyResources(this.btnMinutenTag, "btnMinutenTag");
            this.btnMinutenTag.CloseSubMenuOnClick = false;
            this.btnMinutenTag.Id = 55;
            this.btnMinutenTag.Name = "btnMinutenTag";
            this.btnMinutenTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnNavigatorTag
            // 
            resources.ApplyResources(this.btnNavigatorTag, "btnNavigatorTag");
            this.btnNavigatorTag.CloseSubMenuOnClick = false;
            this.btnNavigatorTag.Id = 59;
            this.btnNavigatorTag.Name = "btnNavigatorTag";
            this.btnNavigatorTag.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmTagChanged);
            // 
            // btnZeilenhoeheTag
            // 
            this.btnZeilenhoeheTag.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.btnZeilenhoeheTag, "btnZeilenhoeheTag");
            this.btnZeilenhoeheTag.Edit = this.repositoryItemSpinEdit1;
            this.btnZeilenhoeheTag.EditValue = "20";
            this.btnZeilenhoeheTag.Id = 39;
            this.btnZeilenhoeheTag.Name = "btnZeilenhoeheTag";
            this.btnZeilenhoeheTag.EditValueChanged += new System.EventHandler(this.btnZeilenhoeheTag_EditValueChanged);
            // 
            // repositoryItemSpinEdit1
            // 
            resources.ApplyResources(this.repositoryItemSpinEdit1, "repositoryItemSpinEdit1");
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Mask.EditMask = resources.GetString("repositoryItemSpinEdit1.Mask.EditMask");
            this.repositoryItemSpinEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemSpinEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemSpinEdit1.Mask.MaskType")));
            this.repositoryItemSpinEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.SaveLiteral")));
            this.repositoryItemSpinEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemSpinEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // btnArbeitswoche
            // 
            this.btnArbeitswoche.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnArbeitswoche, "btnArbeitswoche");
            this.btnArbeitswoche.CloseSubMenuOnClick = false;
            this.btnArbeitswoche.DropDownControl = this.pmArbeitswoche;
            this.btnArbeitswoche.Id = 7;
            this.btnArbeitswoche.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnArbeitswoche.LargeGlyph")));
            this.btnArbeitswoche.Name = "btnArbeitswoche";
            this.btnArbeitswoche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArbeitswoche_ItemClick);
            // 
            // pmArbeitswoche
            // 
            this.pmArbeitswoche.ItemLinks.Add(this.btnDatumZeitRollbalkenArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnNavigatorArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnBereichJederTagArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnTagArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnGanzeWocheArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnNurArbeitszeitArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnAktuelleUhrzeitArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnMinutenArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnZeitleisteArbeitswoche);
            this.pmArbeitswoche.ItemLinks.Add(this.btnZeilenhoeheArbeitswoche);
            this.pmArbeitswoche.MenuCaption = "Settings working week view";
            this.pmArbeitswoche.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmartCaption;
            this.pmArbeitswoche.Name = "pmArbeitswoche";
            this.pmArbeitswoche.Ribbon = this.rbcPlanung;
            this.pmArbeitswoche.ShowCaption = true;
            this.pmArbeitswoche.CloseUp += new System.EventHandler(this.pmArbeitswoche_CloseUp);
            // 
            // btnDatumZeitRollbalkenArbeitswoche
            // 
            resources.ApplyResources(this.btnDatumZeitRollbalkenArbeitswoche, "btnDatumZeitRollbalkenArbeitswoche");
            this.btnDatumZeitRollbalkenArbeitswoche.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenArbeitswoche.Id = 66;
            this.btnDatumZeitRollbalkenArbeitswoche.Name = "btnDatumZeitRollbalkenArbeitswoche";
            this.btnDatumZeitRollbalkenArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnNavigatorArbeitswoche
            // 
            resources.ApplyResources(this.btnNavigatorArbeitswoche, "btnNavigatorArbeitswoche");
            this.btnNavigatorArbeitswoche.CloseSubMenuOnClick = false;
            this.btnNavigatorArbeitswoche.Id = 67;
            this.btnNavigatorArbeitswoche.Name = "btnNavigatorArbeitswoche";
            this.btnNavigatorArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnBereichJederTagArbeitswoche
            // 
            resources.ApplyResources(this.btnBereichJederTagArbeitswoche, "btnBereichJederTagArbeitswoche");
            this.btnBereichJederTagArbeitswoche.CloseSubMenuOnClick = false;
            this.btnBereichJederTagArbeitswoche.Id = 68;
            this.btnBereichJederTagArbeitswoche.Name = "btnBereichJederTagArbeitswoche";
            this.btnBereichJederTagArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnTagArbeitswoche
            // 
            resources.ApplyResources(this.btnTagArbeitswoche, "btnTagArbeitswoche");
            this.btnTagArbeitswoche.CloseSubMenuOnClick = false;
            this.btnTagArbeitswoche.Id = 69;
            this.btnTagArbeitswoche.Name = "btnTagArbeitswoche";
            this.btnTagArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnGanzeWocheArbeitswoche
            // 
            resources.ApplyResources(this.btnGanzeWocheArbeitswoche, "btnGanzeWocheArbeitswoche");
            this.btnGanzeWocheArbeitswoche.CloseSubMenuOnClick = false;
            this.btnGanzeWocheArbeitswoche.Id = 70;
            this.btnGanzeWocheArbeitswoche.Name = "btnGanzeWocheArbeitswoche";
            this.btnGanzeWocheArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnNurArbeitszeitArbeitswoche
            // 
            resources.ApplyResources(this.btnNurArbeitszeitArbeitswoche, "btnNurArbeitszeitArbeitswoche");
            this.btnNurArbeitszeitArbeitswoche.CloseSubMenuOnClick = false;
            this.btnNurArbeitszeitArbeitswoche.Id = 71;
            this.btnNurArbeitszeitArbeitswoche.Name = "btnNurArbeitszeitArbeitswoche";
            this.btnNurArbeitszeitArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnAktuelleUhrzeitArbeitswoche
            // 
            resources.ApplyResources(this.btnAktuelleUhrzeitArbeitswoche, "btnAktuelleUhrzeitArbeitswoche");
            this.btnAktuelleUhrzeitArbeitswoche.CloseSubMenuOnClick = false;
            this.btnAktuelleUhrzeitArbeitswoche.Id = 72;
            this.btnAktuelleUhrzeitArbeitswoche.Name = "btnAktuelleUhrzeitArbeitswoche";
            this.btnAktuelleUhrzeitArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnMinutenArbeitswoche
            // 
            resources.ApplyResources(this.btnMinutenArbeitswoche, "btnMinutenArbeitswoche");
            this.btnMinutenArbeitswoche.CloseSubMenuOnClick = false;
            this.btnMinutenArbeitswoche.Id = 73;
            this.btnMinutenArbeitswoche.Name = "btnMinutenArbeitswoche";
            this.btnMinutenArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnZeitleisteArbeitswoche
            // 
            resources.ApplyResources(this.btnZeitleisteArbeitswoche, "btnZeitleisteArbeitswoche");
            this.btnZeitleisteArbeitswoche.CloseSubMenuOnClick = false;
            this.btnZeitleisteArbeitswoche.Id = 74;
            this.btnZeitleisteArbeitswoche.Name = "btnZeitleisteArbeitswoche";
            this.btnZeitleisteArbeitswoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmArbeitswocheChanged);
            // 
            // btnZeilenhoeheArbeitswoche
            // 
            resources.ApplyResources(this.btnZeilenhoeheArbeitswoche, "btnZeilenhoeheArbeitswoche");
            this.btnZeilenhoeheArbeitswoche.Edit = this.repositoryItemSpinEdit1;
            this.btnZeilenhoeheArbeitswoche.EditValue = "20";
            this.btnZeilenhoeheArbeitswoche.Id = 63;
            this.btnZeilenhoeheArbeitswoche.Name = "btnZeilenhoeheArbeitswoche";
            this.btnZeilenhoeheArbeitswoche.EditValueChanged += new System.EventHandler(this.btnZeilenhoeheArbeitswoche_EditValueChanged);
            // 
            // btnWoche
            // 
            this.btnWoche.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnWoche, "btnWoche");
            this.btnWoche.CloseSubMenuOnClick = false;
            this.btnWoche.DropDownControl = this.pmWoche;
            this.btnWoche.Id = 8;
            this.btnWoche.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnWoche.LargeGlyph")));
            this.btnWoche.Name = "btnWoche";
            this.btnWoche.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWoche_ItemClick);
            // 
            // pmWoche
            // 
            this.pmWoche.ItemLinks.Add(this.btnNavigatorWoche);
            this.pmWoche.ItemLinks.Add(this.btnDatumZeitRollbalkenWoche);
            this.pmWoche.MenuCaption = "Settings weekly view";
            this.pmWoche.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmartCaption;
            this.pmWoche.Name = "pmWoche";
            this.pmWoche.Ribbon = this.rbcPlanung;
            this.pmWoche.ShowCaption = true;
            this.pmWoche.CloseUp += new System.EventHandler(this.pmWoche_CloseUp);
            // 
            // btnNavigatorWoche
            // 
            resources.ApplyResources(this.btnNavigatorWoche, "btnNavigatorWoche");
            this.btnNavigatorWoche.CloseSubMenuOnClick = false;
            this.btnNavigatorWoche.Id = 77;
            this.btnNavigatorWoche.Name = "btnNavigatorWoche";
            this.btnNavigatorWoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmWocheChanged);
            // 
            // btnDatumZeitRollbalkenWoche
            // 
            resources.ApplyResources(this.btnDatumZeitRollbalkenWoche, "btnDatumZeitRollbalkenWoche");
            this.btnDatumZeitRollbalkenWoche.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenWoche.Id = 89;
            this.btnDatumZeitRollbalkenWoche.Name = "btnDatumZeitRollbalkenWoche";
            this.btnDatumZeitRollbalkenWoche.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmWocheChanged);
            // 
            // btnMonat
            // 
            this.btnMonat.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnMonat, "btnMonat");
            this.btnMonat.CloseSubMenuOnClick = false;
            this.btnMonat.DropDownControl = this.pmMonat;
            this.btnMonat.Id = 9;
            this.btnMonat.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnMonat.LargeGlyph")));
            this.btnMonat.Name = "btnMonat";
            this.btnMonat.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMonat_ItemClick);
            // 
            // pmMonat
            // 
            this.pmMonat.ItemLinks.Add(this.btnVerkuerztesWochenendeMonat);
            this.pmMonat.ItemLinks.Add(this.btnDatumZeitRollbalkenMonat);
            this.pmMonat.ItemLinks.Add(this.btnNavigatorMonat);
            this.pmMonat.ItemLinks.Add(this.btnWochenendeMonat);
            this.pmMonat.ItemLinks.Add(this.btnAnzahlWochenMonat);
            this.pmMonat.MenuCaption = "Settings month view";
            this.pmMonat.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmartCaption;
            this.pmMonat.Name = "pmMonat";
            this.pmMonat.Ribbon = this.rbcPlanung;
            this.pmMonat.ShowCaption = true;
            this.pmMonat.CloseUp += new System.EventHandler(this.pmMonat_CloseUp);
            // 
            // btnVerkuerztesWochenendeMonat
            // 
            resources.ApplyResources(this.btnVerkuerztesWochenendeMonat, "btnVerkuerztesWochenendeMonat");
            this.btnVerkuerztesWochenendeMonat.CloseSubMenuOnClick = false;
            this.btnVerkuerztesWochenendeMonat.Id = 79;
            this.btnVerkuerztesWochenendeMonat.Name = "btnVerkuerztesWochenendeMonat";
            this.btnVerkuerztesWochenendeMonat.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmMonatChanged);
            // 
            // btnDatumZeitRollbalkenMonat
            // 
            resources.ApplyResources(this.btnDatumZeitRollbalkenMonat, "btnDatumZeitRollbalkenMonat");
            this.btnDatumZeitRollbalkenMonat.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenMonat.Id = 80;
            this.btnDatumZeitRollbalkenMonat.Name = "btnDatumZeitRollbalkenMonat";
            this.btnDatumZeitRollbalkenMonat.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmMonatChanged);
            // 
            // btnNavigatorMonat
            // 
            resources.ApplyResources(this.btnNavigatorMonat, "btnNavigatorMonat");
            this.btnNavigatorMonat.CloseSubMenuOnClick = false;
            this.btnNavigatorMonat.Id = 81;
            this.btnNavigatorMonat.Name = "btnNavigatorMonat";
            this.btnNavigatorMonat.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmMonatChanged);
            // 
            // btnWochenendeMonat
            // 
            resources.ApplyResources(this.btnWochenendeMonat, "btnWochenendeMonat");
            this.btnWochenendeMonat.CloseSubMenuOnClick = false;
            this.btnWochenendeMonat.Id = 82;
            this.btnWochenendeMonat.Name = "btnWochenendeMonat";
            this.btnWochenendeMonat.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmMonatChanged);
            // 
            // btnAnzahlWochenMonat
            // 
            resources.ApplyResources(this.btnAnzahlWochenMonat, "btnAnzahlWochenMonat");
            this.btnAnzahlWochenMonat.Edit = this.repositoryItemSpinEdit1;
            this.btnAnzahlWochenMonat.EditValue = "4";
            this.btnAnzahlWochenMonat.Id = 83;
            this.btnAnzahlWochenMonat.Name = "btnAnzahlWochenMonat";
            this.btnAnzahlWochenMonat.EditValueChanged += new System.EventHandler(this.btnAnzahlWochenMonat_EditValueChanged);
            // 
            // btnSkalaJahr
            // 
            this.btnSkalaJahr.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaJahr, "btnSkalaJahr");
            this.btnSkalaJahr.CloseSubMenuOnClick = false;
            this.btnSkalaJahr.Id = 13;
            this.btnSkalaJahr.Name = "btnSkalaJahr";
            // 
            // mnuSkala
            // 
            resources.ApplyResources(this.mnuSkala, "mnuSkala");
            this.mnuSkala.Id = 14;
            this.mnuSkala.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaJahr),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaQuartal),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaMonat),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaWoche),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaTag),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaStunde),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaViertelstunde)});
            this.mnuSkala.Name = "mnuSkala";
            // 
            // btnSkalaQuartal
            // 
            this.btnSkalaQuartal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaQuartal, "btnSkalaQuartal");
            this.btnSkalaQuartal.CloseSubMenuOnClick = false;
            this.btnSkalaQuartal.Id = 17;
            this.btnSkalaQuartal.Name = "btnSkalaQuartal";
            // 
            // btnSkalaMonat
            // 
            this.btnSkalaMonat.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaMonat, "btnSkalaMonat");
            this.btnSkalaMonat.CloseSubMenuOnClick = false;
            this.btnSkalaMonat.Id = 18;
            this.btnSkalaMonat.Name = "btnSkalaMonat";
            // 
            // btnSkalaWoche
            // 
            this.btnSkalaWoche.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaWoche, "btnSkalaWoche");
            this.btnSkalaWoche.CloseSubMenuOnClick = false;
            this.btnSkalaWoche.Id = 19;
            this.btnSkalaWoche.Name = "btnSkalaWoche";
            // 
            // btnSkalaTag
            // 
            this.btnSkalaTag.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaTag, "btnSkalaTag");
            this.btnSkalaTag.CloseSubMenuOnClick = false;
            this.btnSkalaTag.Id = 20;
            this.btnSkalaTag.Name = "btnSkalaTag";
            // 
            // btnSkalaStunde
            // 
            this.btnSkalaStunde.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaStunde, "btnSkalaStunde");
            this.btnSkalaStunde.CloseSubMenuOnClick = false;
            this.btnSkalaStunde.Id = 21;
            this.btnSkalaStunde.Name = "btnSkalaStunde";
            // 
            // btnSkalaViertelstunde
            // 
            this.btnSkalaViertelstunde.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaViertelstunde, "btnSkalaViertelstunde");
            this.btnSkalaViertelstunde.CloseSubMenuOnClick = false;
            this.btnSkalaViertelstunde.Id = 32;
            this.btnSkalaViertelstunde.Name = "btnSkalaViertelstunde";
            // 
            // mnuSkalaBeschriftung
            // 
            resources.ApplyResources(this.mnuSkalaBeschriftung, "mnuSkalaBeschriftung");
            this.mnuSkalaBeschriftung.Id = 15;
            this.mnuSkalaBeschriftung.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrJahr),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrQuartal),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrMonat),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrWoche),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrTag),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrStunde),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSkalaBeschrViertelstunde)});
            this.mnuSkalaBeschriftung.Name = "mnuSkalaBeschriftung";
            // 
            // btnSkalaBeschrJahr
            // 
            this.btnSkalaBeschrJahr.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaBeschrJahr, "btnSkalaBeschrJahr");
            this.btnSkalaBeschrJahr.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrJahr.Id = 23;
            this.btnSkalaBeschrJahr.Name = "btnSkalaBeschrJahr";
            // 
            // btnSkalaBeschrQuartal
            // 
            this.btnSkalaBeschrQuartal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaBeschrQuartal, "btnSkalaBeschrQuartal");
            this.btnSkalaBeschrQuartal.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrQuartal.Id = 24;
            this.btnSkalaBeschrQuartal.Name = "btnSkalaBeschrQuartal";
            // 
            // btnSkalaBeschrMonat
            // 
            this.btnSkalaBeschrMonat.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaBeschrMonat, "btnSkalaBeschrMonat");
            this.btnSkalaBeschrMonat.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrMonat.Id = 25;
            this.btnSkalaBeschrMonat.Name = "btnSkalaBeschrMonat";
            // 
            // btnSkalaBeschrWoche
            // 
            this.btnSkalaBeschrWoche.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaBeschrWoche, "btnSkalaBeschrWoche");
            this.btnSkalaBeschrWoche.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrWoche.Id = 26;
            this.btnSkalaBeschrWoche.Name = "btnSkalaBeschrWoche";
            // 
            // btnSkalaBeschrTag
            // 
            this.btnSkalaBeschrTag.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaBeschrTag, "btnSkalaBeschrTag");
            this.btnSkalaBeschrTag.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrTag.Id = 27;
            this.btnSkalaBeschrTag.Name = "btnSkalaBeschrTag";
            // 
            // btnSkalaBeschrStunde
            // 
            this.btnSkalaBeschrStunde.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaBeschrStunde, "btnSkalaBeschrStunde");
            this.btnSkalaBeschrStunde.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrStunde.Id = 28;
            this.btnSkalaBeschrStunde.Name = "btnSkalaBeschrStunde";
            // 
            // btnSkalaBeschrViertelstunde
            // 
            this.btnSkalaBeschrViertelstunde.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSkalaBeschrViertelstunde, "btnSkalaBeschrViertelstunde");
            this.btnSkalaBeschrViertelstunde.CloseSubMenuOnClick = false;
            this.btnSkalaBeschrViertelstunde.Id = 29;
            this.btnSkalaBeschrViertelstunde.Name = "btnSkalaBeschrViertelstunde";
            // 
            // cmbZeitskala
            // 
            resources.ApplyResources(this.cmbZeitskala, "cmbZeitskala");
            this.cmbZeitskala.Edit = this.repositoryItemComboBox1;
            this.cmbZeitskala.Id = 31;
            this.cmbZeitskala.Name = "cmbZeitskala";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox1.Buttons"))))});
            this.repositoryItemComboBox1.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox1.Items"),
            resources.GetString("repositoryItemComboBox1.Items1"),
            resources.GetString("repositoryItemComboBox1.Items2"),
            resources.GetString("repositoryItemComboBox1.Items3"),
            resources.GetString("repositoryItemComboBox1.Items4")});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // btnChronologisch
            // 
            this.btnChronologisch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            resources.ApplyResources(this.btnChronologisch, "btnChronologisch");
            this.btnChronologisch.CloseSubMenuOnClick = false;
            this.btnChronologisch.DropDownControl = this.pmZeitskala;
            this.btnChronologisch.Id = 60;
            this.btnChronologisch.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnChronologisch.LargeGlyph")));
            this.btnChronologisch.Name = "btnChronologisch";
            this.btnChronologisch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnChronologisch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChronologisch_ItemClick);
            // 
            // pmZeitskala
            // 
            this.pmZeitskala.ItemLinks.Add(this.btnDatumZeitRollbalkenZeitleiste);
            this.pmZeitskala.ItemLinks.Add(this.btnNavigatorZeitleiste);
            this.pmZeitskala.ItemLinks.Add(this.btnAuswahlleisteZeitleiste);
            this.pmZeitskala.MenuCaption = "Settings chronological view";
            this.pmZeitskala.MenuDrawMode = DevExpress.XtraBars.MenuDrawMode.SmartCaption;
            this.pmZeitskala.Name = "pmZeitskala";
            this.pmZeitskala.Ribbon = this.rbcPlanung;
            this.pmZeitskala.ShowCaption = true;
            this.pmZeitskala.CloseUp += new System.EventHandler(this.pmZeitskala_CloseUp);
            // 
            // btnDatumZeitRollbalkenZeitleiste
            // 
            resources.ApplyResources(this.btnDatumZeitRollbalkenZeitleiste, "btnDatumZeitRollbalkenZeitleiste");
            this.btnDatumZeitRollbalkenZeitleiste.CloseSubMenuOnClick = false;
            this.btnDatumZeitRollbalkenZeitleiste.Id = 86;
            this.btnDatumZeitRollbalkenZeitleiste.Name = "btnDatumZeitRollbalkenZeitleiste";
            this.btnDatumZeitRollbalkenZeitleiste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmZeitleisteChanged);
            // 
            // btnNavigatorZeitleiste
            // 
            resources.ApplyResources(this.btnNavigatorZeitleiste, "btnNavigatorZeitleiste");
            this.btnNavigatorZeitleiste.CloseSubMenuOnClick = false;
            this.btnNavigatorZeitleiste.Id = 87;
            this.btnNavigatorZeitleiste.Name = "btnNavigatorZeitleiste";
            this.btnNavigatorZeitleiste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmZeitleisteChanged);
            // 
            // btnAuswahlleisteZeitleiste
            // 
            resources.ApplyResources(this.btnAuswahlleisteZeitleiste, "btnAuswahlleisteZeitleiste");
            this.btnAuswahlleisteZeitleiste.CloseSubMenuOnClick = false;
            this.btnAuswahlleisteZeitleiste.Id = 88;
            this.btnAuswahlleisteZeitleiste.Name = "btnAuswahlleisteZeitleiste";
            this.btnAuswahlleisteZeitleiste.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.pmZeitleisteChanged);
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.Id = 92;
            this.btnPrint.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrint.LargeGlyph")));
            this.btnPrint.LargeImageIndex = 0;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnPrintPreviw
            // 
            resources.ApplyResources(this.btnPrintPreviw, "btnPrintPreviw");
            this.btnPrintPreviw.Id = 93;
            this.btnPrintPreviw.ImageIndex = 0;
            this.btnPrintPreviw.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrintPreviw.LargeGlyph")));
            this.btnPrintPreviw.LargeImageIndex = 0;
            this.btnPrintPreviw.Name = "btnPrintPreviw";
            this.btnPrintPreviw.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintPreviw_ItemClick);
            // 
            // btnPrintSettings
            // 
            resources.ApplyResources(this.btnPrintSettings, "btnPrintSettings");
            this.btnPrintSettings.Id = 94;
            this.btnPrintSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPrintSettings.LargeGlyph")));
            this.btnPrintSettings.LargeImageIndex = 0;
            this.btnPrintSettings.Name = "btnPrintSettings";
            this.btnPrintSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintSettings_ItemClick);
            // 
            // rgZeitskala
            // 
            this.rgZeitskala.Edit = this.repositoryItemRadioGroup1;
            this.rgZeitskala.EditHeight = 100;
            this.rgZeitskala.EditValue = 0;
            this.rgZeitskala.Id = 95;
            this.rgZeitskala.Name = "rgZeitskala";
            resources.ApplyResources(this.rgZeitskala, "rgZeitskala");
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("repositoryItemRadioGroup1.Appearance.BackColor")));
            this.repositoryItemRadioGroup1.Appearance.Options.UseBackColor = true;
            this.repositoryItemRadioGroup1.AppearanceFocused.BackColor = ((System.Drawing.Color)(resources.GetObject("repositoryItemRadioGroup1.AppearanceFocused.BackColor")));
            this.repositoryItemRadioGroup1.AppearanceFocused.Options.UseBackColor = true;
            this.repositoryItemRadioGroup1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemRadioGroup1.Columns = 2;
            this.repositoryItemRadioGroup1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemRadioGroup1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup1.Items"))), resources.GetString("repositoryItemRadioGroup1.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup1.Items2"))), resources.GetString("repositoryItemRadioGroup1.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup1.Items4"))), resources.GetString("repositoryItemRadioGroup1.Items5")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup1.Items6"))), resources.GetString("repositoryItemRadioGroup1.Items7")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("repositoryItemRadioGroup1.Items8"))), resources.GetString("repositoryItemRadioGroup1.Items9"))});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            this.repositoryItemRadioGroup1.SelectedIndexChanged += new System.EventHandler(this.repositoryItemRadioGroup1_SelectedIndexChanged);
            this.repositoryItemRadioGroup1.Modified += new System.EventHandler(this.repositoryItemRadioGroup1_Modified);
            // 
            // btnSerienplanung
            // 
            resources.ApplyResources(this.btnSerienplanung, "btnSerienplanung");
            this.btnSerienplanung.Id = 98;
            this.btnSerienplanung.ImageIndex = 1;
            this.btnSerienplanung.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSerienplanung.LargeGlyph")));
            this.btnSerienplanung.LargeImageIndex = 1;
            this.btnSerienplanung.Name = "btnSerienplanung";
            this.btnSerienplanung.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnPlanungsTypen
            // 
            resources.ApplyResources(this.btnPlanungsTypen, "btnPlanungsTypen");
            this.btnPlanungsTypen.Id = 99;
            this.btnPlanungsTypen.ImageIndex = 0;
            this.btnPlanungsTypen.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPlanungsTypen.LargeGlyph")));
            this.btnPlanungsTypen.LargeImageIndex = 0;
            this.btnPlanungsTypen.Name = "btnPlanungsTypen";
            this.btnPlanungsTypen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungsTypen_ItemClick);
            // 
            // btnPlanungsstatus
            // 
            resources.ApplyResources(this.btnPlanungsstatus, "btnPlanungsstatus");
            this.btnPlanungsstatus.Id = 100;
            this.btnPlanungsstatus.ImageIndex = 0;
            this.btnPlanungsstatus.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPlanungsstatus.LargeGlyph")));
            this.btnPlanungsstatus.LargeImageIndex = 0;
            this.btnPlanungsstatus.Name = "btnPlanungsstatus";
            this.btnPlanungsstatus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungsstatus_ItemClick);
            // 
            // btnPlanungsbeschriftungen
            // 
            resources.ApplyResources(this.btnPlanungsbeschriftungen, "btnPlanungsbeschriftungen");
            this.btnPlanungsbeschriftungen.Id = 101;
            this.btnPlanungsbeschriftungen.ImageIndex = 0;
            this.btnPlanungsbeschriftungen.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnPlanungsbeschriftungen.LargeGlyph")));
            this.btnPlanungsbeschriftungen.LargeImageIndex = 0;
            this.btnPlanungsbeschriftungen.Name = "btnPlanungsbeschriftungen";
            this.btnPlanungsbeschriftungen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanungsbeschriftungen_ItemClick);
            // 
            // btnRessourcen
            // 
            resources.ApplyResources(this.btnRessourcen, "btnRessourcen");
            this.btnRessourcen.Id = 102;
            this.btnRessourcen.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRessourcen.LargeGlyph")));
            this.btnRessourcen.Name = "btnRessourcen";
            // 
            // btnResourcegroupMapping
            // 
            resources.ApplyResources(this.btnResourcegroupMapping, "btnResourcegroupMapping");
            this.btnResourcegroupMapping.Id = 104;
            this.btnResourcegroupMapping.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnResourcegroupMapping.LargeGlyph")));
            this.btnResourcegroupMapping.Name = "btnResourcegroupMapping";
            // 
            // btnGroups
            // 
            resources.ApplyResources(this.btnGroups, "btnGroups");
            this.btnGroups.Id = 105;
            this.btnGroups.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnGroups.LargeGlyph")));
            this.btnGroups.Name = "btnGroups";
            this.btnGroups.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnGroups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGroups_ItemClick);
            // 
            // tmWorkStart
            // 
            this.tmWorkStart.Edit = this.repositoryItemTimeEdit1;
            this.tmWorkStart.EditValue = "07:00";
            this.tmWorkStart.Id = 106;
            this.tmWorkStart.Name = "tmWorkStart";
            resources.ApplyResources(this.tmWorkStart, "tmWorkStart");
            // 
            // repositoryItemTimeEdit1
            // 
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.repositoryItemTimeEdit1.Mask.EditMask = resources.GetString("repositoryItemTimeEdit1.Mask.EditMask");
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            // 
            // tmEndArbeitszeit
            // 
            this.tmEndArbeitszeit.Edit = this.repositoryItemTimeEdit2;
            this.tmEndArbeitszeit.EditValue = "17:00";
            this.tmEndArbeitszeit.Id = 107;
            this.tmEndArbeitszeit.Name = "tmEndArbeitszeit";
            resources.ApplyResources(this.tmEndArbeitszeit, "tmEndArbeitszeit");
            // 
            // repositoryItemTimeEdit2
            // 
            this.repositoryItemTimeEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit2.Mask.EditMask = resources.GetString("repositoryItemTimeEdit2.Mask.EditMask");
            this.repositoryItemTimeEdit2.Name = "repositoryItemTimeEdit2";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem1.Glyph")));
            this.barButtonItem1.Id = 110;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnSettings
            // 
            resources.ApplyResources(this.btnSettings, "btnSettings");
            this.btnSettings.Id = 111;
            this.btnSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSettings.LargeGlyph")));
            this.btnSettings.Name = "btnSettings";
            // 
            // barButtonGroup1
            // 
            resources.ApplyResources(this.barButtonGroup1, "barButtonGroup1");
            this.barButtonGroup1.Id = 112;
            this.barButtonGroup1.Name = "barButtonGroup1";
            // 
            // tmStartVisibleTime
            // 
            this.tmStartVisibleTime.Edit = this.repositoryItemTimeEdit5;
            this.tmStartVisibleTime.EditValue = new System.DateTime(2012, 7, 4, 7, 0, 0, 0);
            this.tmStartVisibleTime.Id = 113;
            this.tmStartVisibleTime.Name = "tmStartVisibleTime";
            resources.ApplyResources(this.tmStartVisibleTime, "tmStartVisibleTime");
            // 
            // repositoryItemTimeEdit5
            // 
            resources.ApplyResources(this.repositoryItemTimeEdit5, "repositoryItemTimeEdit5");
            this.repositoryItemTimeEdit5.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit5.DisplayFormat.FormatString = "t";
            this.repositoryItemTimeEdit5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.repositoryItemTimeEdit5.Mask.EditMask = resources.GetString("repositoryItemTimeEdit5.Mask.EditMask");
            this.repositoryItemTimeEdit5.Name = "repositoryItemTimeEdit5";
            // 
            // tmEndVisibleTime
            // 
            this.tmEndVisibleTime.Edit = this.repositoryItemTimeEdit6;
            this.tmEndVisibleTime.EditValue = new System.DateTime(2012, 7, 4, 17, 0, 0, 0);
            this.tmEndVisibleTime.Id = 114;
            this.tmEndVisibleTime.Name = "tmEndVisibleTime";
            resources.ApplyResources(this.tmEndVisibleTime, "tmEndVisibleTime");
            // 
            // repositoryItemTimeEdit6
            // 
            resources.ApplyResources(this.repositoryItemTimeEdit6, "repositoryItemTimeEdit6");
            this.repositoryItemTimeEdit6.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit6.Mask.EditMask = resources.GetString("repositoryItemTimeEdit6.Mask.EditMask");
            this.repositoryItemTimeEdit6.Name = "repositoryItemTimeEdit6";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Glyph = ((System.Drawing.Image)(resources.GetObject("barButtonItem2.Glyph")));
            this.barButtonItem2.Id = 116;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // btnExpiCal
            // 
            resources.ApplyResources(this.btnExpiCal, "btnExpiCal");
            this.btnExpiCal.Enabled = false;
            this.btnExpiCal.Id = 119;
            this.btnExpiCal.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExpiCal.LargeGlyph")));
            this.btnExpiCal.Name = "btnExpiCal";
            this.btnExpiCal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExpiCal_ItemClick);
            // 
            // btnImpiCal
            // 
            resources.ApplyResources(this.btnImpiCal, "btnImpiCal");
            this.btnImpiCal.Enabled = false;
            this.btnImpiCal.Id = 120;
            this.btnImpiCal.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnImpiCal.LargeGlyph")));
            this.btnImpiCal.Name = "btnImpiCal";
            this.btnImpiCal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImpiCal_ItemClick);
            // 
            // btnExportExcel
            // 
            resources.ApplyResources(this.btnExportExcel, "btnExportExcel");
            this.btnExportExcel.Enabled = false;
            this.btnExportExcel.Id = 121;
            this.btnExportExcel.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnExportExcel.LargeGlyph")));
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportExcel_ItemClick);
            // 
            // rpPlanungPlanung
            // 
            this.rpPlanungPlanung.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgEditSchedule,
            this.rpgDateScheduler,
            this.rpgDisplayScheduler,
            this.rpgZeitskalaScheduler,
            this.rpgVisibleTime,
            this.rpgWorkingTime});
            this.rpPlanungPlanung.Name = "rpPlanungPlanung";
            resources.ApplyResources(this.rpPlanungPlanung, "rpPlanungPlanung");
            // 
            // rpgEditSchedule
            // 
            this.rpgEditSchedule.ItemLinks.Add(this.btnPlanungNeu);
            this.rpgEditSchedule.ItemLinks.Add(this.btnSerienplanung);
            this.rpgEditSchedule.ItemLinks.Add(this.btnPlanungBearbeiten);
            this.rpgEditSchedule.ItemLinks.Add(this.btnPlanungLoeschen);
            this.rpgEditSchedule.Name = "rpgEditSchedule";
            this.rpgEditSchedule.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgEditSchedule, "rpgEditSchedule");
            // 
            // rpgDateScheduler
            // 
            this.rpgDateScheduler.ItemLinks.Add(this.btnHeute);
            this.rpgDateScheduler.ItemLinks.Add(this.btnDatum);
            this.rpgDateScheduler.Name = "rpgDateScheduler";
            this.rpgDateScheduler.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgDateScheduler, "rpgDateScheduler");
            // 
            // rpgDisplayScheduler
            // 
            this.rpgDisplayScheduler.ItemLinks.Add(this.btnTag);
            this.rpgDisplayScheduler.ItemLinks.Add(this.btnArbeitswoche);
            this.rpgDisplayScheduler.ItemLinks.Add(this.btnWoche);
            this.rpgDisplayScheduler.ItemLinks.Add(this.btnMonat);
            this.rpgDisplayScheduler.ItemLinks.Add(this.btnChronologisch);
            this.rpgDisplayScheduler.Name = "rpgDisplayScheduler";
            this.rpgDisplayScheduler.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgDisplayScheduler, "rpgDisplayScheduler");
            // 
            // rpgZeitskalaScheduler
            // 
            this.rpgZeitskalaScheduler.ItemLinks.Add(this.rgZeitskala);
            this.rpgZeitskalaScheduler.Name = "rpgZeitskalaScheduler";
            this.rpgZeitskalaScheduler.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgZeitskalaScheduler, "rpgZeitskalaScheduler");
            // 
            // rpgVisibleTime
            // 
            this.rpgVisibleTime.AllowTextClipping = false;
            this.rpgVisibleTime.ItemLinks.Add(this.tmStartVisibleTime);
            this.rpgVisibleTime.ItemLinks.Add(this.tmEndVisibleTime);
            this.rpgVisibleTime.ItemLinks.Add(this.barButtonItem2);
            this.rpgVisibleTime.Name = "rpgVisibleTime";
            this.rpgVisibleTime.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgVisibleTime, "rpgVisibleTime");
            // 
            // rpgWorkingTime
            // 
            this.rpgWorkingTime.AllowTextClipping = false;
            this.rpgWorkingTime.ItemLinks.Add(this.tmWorkStart);
            this.rpgWorkingTime.ItemLinks.Add(this.tmEndArbeitszeit);
            this.rpgWorkingTime.ItemLinks.Add(this.barButtonItem1);
            this.rpgWorkingTime.Name = "rpgWorkingTime";
            this.rpgWorkingTime.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgWorkingTime, "rpgWorkingTime");
            this.rpgWorkingTime.Visible = false;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgPrintScheduler,
            this.rpgExchange});
            this.ribbonPage1.Name = "ribbonPage1";
            resources.ApplyResources(this.ribbonPage1, "ribbonPage1");
            // 
            // rpgPrintScheduler
            // 
            this.rpgPrintScheduler.ItemLinks.Add(this.btnPrint);
            this.rpgPrintScheduler.ItemLinks.Add(this.btnPrintPreviw);
            this.rpgPrintScheduler.ItemLinks.Add(this.btnPrintSettings);
            this.rpgPrintScheduler.Name = "rpgPrintScheduler";
            this.rpgPrintScheduler.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgPrintScheduler, "rpgPrintScheduler");
            this.rpgPrintScheduler.Visible = false;
            // 
            // rpgExchange
            // 
            this.rpgExchange.ItemLinks.Add(this.btnExpiCal);
            this.rpgExchange.ItemLinks.Add(this.btnImpiCal);
            this.rpgExchange.ItemLinks.Add(this.btnExportExcel);
            this.rpgExchange.Name = "rpgExchange";
            this.rpgExchange.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgExchange, "rpgExchange");
            this.rpgExchange.Visible = false;
            // 
            // repositoryItemTimeEdit3
            // 
            resources.ApplyResources(this.repositoryItemTimeEdit3, "repositoryItemTimeEdit3");
            this.repositoryItemTimeEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit3.Name = "repositoryItemTimeEdit3";
            // 
            // repositoryItemTimeEdit4
            // 
            resources.ApplyResources(this.repositoryItemTimeEdit4, "repositoryItemTimeEdit4");
            this.repositoryItemTimeEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit4.Name = "repositoryItemTimeEdit4";
            // 
            // schedulerStorage1
            // 
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("RESNAME", "RESNAME", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("OPTID", "OPTID", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("EXCHANGEID", "EXCHANGEID", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("SCHEDITEMID", "SCHEDITEMID", DevExpress.XtraScheduler.FieldValueType.String));
            this.schedulerStorage1.Appointments.DataSource = this.scheduleItemBEBindingSource;
            this.schedulerStorage1.Appointments.Mappings.AllDay = "ALLDAY";
            this.schedulerStorage1.Appointments.Mappings.Description = "DESCRIPTION";
            this.schedulerStorage1.Appointments.Mappings.End = "ENDDATE";
            this.schedulerStorage1.Appointments.Mappings.Label = "SCHEDULELABEL";
            this.schedulerStorage1.Appointments.Mappings.Location = "LOCATION";
            this.schedulerStorage1.Appointments.Mappings.RecurrenceInfo = "RECCURENCEINFO";
            this.schedulerStorage1.Appointments.Mappings.ReminderInfo = "REMINDERINFO";
            this.schedulerStorage1.Appointments.Mappings.ResourceId = "RESID";
            this.schedulerStorage1.Appointments.Mappings.Start = "STARTDATE";
            this.schedulerStorage1.Appointments.Mappings.Status = "SCHEDULESTATE";
            this.schedulerStorage1.Appointments.Mappings.Subject = "SUBJECT";
            this.schedulerStorage1.Appointments.Mappings.Type = "TYPE";
            this.schedulerStorage1.Resources.ColorSaving = DevExpress.XtraScheduler.ColorSavingType.ApplicationColor;
            this.schedulerStorage1.Resources.DataSource = this.ressourceBEBindingSource;
            this.schedulerStorage1.Resources.Mappings.Caption = "LABEL";
            this.schedulerStorage1.Resources.Mappings.Color = "COLOR";
            this.schedulerStorage1.Resources.Mappings.Id = "RESSCHEDID";
            this.schedulerStorage1.Resources.Mappings.Image = "IMAGE";
            this.schedulerStorage1.AppointmentsInserted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsInserted);
            this.schedulerStorage1.AppointmentsChanged += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsChanged);
            this.schedulerStorage1.AppointmentsDeleted += new DevExpress.XtraScheduler.PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsDeleted);
            // 
            // scheduleItemBEBindingSource
            // 
            this.scheduleItemBEBindingSource.AllowNew = false;
            this.scheduleItemBEBindingSource.DataSource = typeof(ZenmeTix.Termina.BusinessEntities.ScheduleItemBE);
            // 
            // ressourceBEBindingSource
            // 
            this.ressourceBEBindingSource.DataSource = typeof(ZenmeTix.Termina.BusinessEntities.RessourceBE);
            // 
            // MainPanel
            // 
            this.MainPanel.Controls.Add(this.tbcSchedule);
            resources.ApplyResources(this.MainPanel, "MainPanel");
            this.MainPanel.Name = "MainPanel";
            // 
            // tbcSchedule
            // 
            resources.ApplyResources(this.tbcSchedule, "tbcSchedule");
            this.tbcSchedule.Name = "tbcSchedule";
            this.tbcSchedule.SelectedTabPage = this.tpScheduler;
            this.tbcSchedule.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpScheduler,
            this.tpScheduleList});
            this.tbcSchedule.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tbcSchedule_SelectedPageChanged);
            // 
            // tpScheduler
            // 
            this.tpScheduler.Controls.Add(this.SchedulePanel);
            this.tpScheduler.Name = "tpScheduler";
            resources.ApplyResources(this.tpScheduler, "tpScheduler");
            // 
            // SchedulePanel
            // 
            this.SchedulePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.SchedulePanel.Controls.Add(this.scScheduler);
            this.SchedulePanel.Controls.Add(this.splitterControl2);
            this.SchedulePanel.Controls.Add(this.panelControl5);
            resources.ApplyResources(this.SchedulePanel, "SchedulePanel");
            this.SchedulePanel.Name = "SchedulePanel";
            // 
            // scScheduler
            // 
            this.scScheduler.BackColor = System.Drawing.SystemColors.Control;
            this.scScheduler.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.scScheduler, "scScheduler");
            this.scScheduler.GroupType = DevExpress.XtraScheduler.SchedulerGroupType.Resource;
            this.scScheduler.MenuManager = this.rbcPlanung;
            this.scScheduler.Name = "scScheduler";
            this.scScheduler.OptionsBehavior.ShowRemindersForm = false;
            this.scScheduler.OptionsCustomization.AllowAppointmentEdit = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.scScheduler.OptionsPrint.PrintStyle = DevExpress.XtraScheduler.Printing.SchedulerPrintStyleKind.Daily;
            this.scScheduler.OptionsView.ResourceHeaders.Height = 60;
            this.scScheduler.OptionsView.ResourceHeaders.ImageSize = new System.Drawing.Size(50, 50);
            this.scScheduler.OptionsView.ResourceHeaders.ImageSizeMode = DevExpress.XtraScheduler.HeaderImageSizeMode.MaintainAspectRatio;
            this.scScheduler.OptionsView.ToolTipVisibility = DevExpress.XtraScheduler.ToolTipVisibility.Always;
            schedulerPrintStyle1.PrintAllAppointments = false;
            schedulerPrintStyle2.PrintAllAppointments = false;
            this.scScheduler.PrintStyles.Add(schedulerPrintStyle1);
            this.scScheduler.PrintStyles.Add(schedulerPrintStyle2);
            this.scScheduler.PrintStyles.Add(schedulerPrintStyle3);
            this.scScheduler.PrintStyles.Add(schedulerPrintStyle4);
            this.scScheduler.PrintStyles.Add(schedulerPrintStyle5);
            this.scScheduler.PrintStyles.Add(schedulerPrintStyle6);
            this.scScheduler.Start = new System.DateTime(2010, 5, 21, 0, 0, 0, 0);
            this.scScheduler.Storage = this.schedulerStorage1;
            this.scScheduler.Views.DayView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.DayView.AppointmentDisplayOptions.ShowReminder = false;
            this.scScheduler.Views.DayView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.DayView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Gantt;
            this.scScheduler.Views.DayView.ResourcesPerPage = 10;
            timeRuler1.ShowMinutes = true;
            this.scScheduler.Views.DayView.TimeRulers.Add(timeRuler1);
            this.scScheduler.Views.DayView.TimeScale = System.TimeSpan.Parse("00:05:00");
            this.scScheduler.Views.MonthView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.MonthView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.MonthView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Gantt;
            this.scScheduler.Views.MonthView.ResourcesPerPage = 10;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.AppointmentAutoHeight = true;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.ShowReminder = false;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.TimelineView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Gantt;
            this.scScheduler.Views.TimelineView.ResourcesPerPage = 10;
            this.scScheduler.Views.WeekView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.WeekView.AppointmentDisplayOptions.ShowReminder = false;
            this.scScheduler.Views.WeekView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.WeekView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Gantt;
            this.scScheduler.Views.WeekView.ResourcesPerPage = 10;
            this.scScheduler.Views.WorkWeekView.AppointmentDisplayOptions.EndTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.WorkWeekView.AppointmentDisplayOptions.ShowReminder = false;
            this.scScheduler.Views.WorkWeekView.AppointmentDisplayOptions.StartTimeVisibility = DevExpress.XtraScheduler.AppointmentTimeVisibility.Always;
            this.scScheduler.Views.WorkWeekView.AppointmentDisplayOptions.StatusDisplayType = DevExpress.XtraScheduler.AppointmentStatusDisplayType.Gantt;
            this.scScheduler.Views.WorkWeekView.ResourcesPerPage = 10;
            timeRuler2.ShowMinutes = true;
            this.scScheduler.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.scScheduler.SelectionChanged += new System.EventHandler(this.scScheduler_SelectionChanged);
            this.scScheduler.ActiveViewChanged += new System.EventHandler(this.scScheduler_ActiveViewChanged);
            this.scScheduler.InitAppointmentDisplayText += new DevExpress.XtraScheduler.AppointmentDisplayTextEventHandler(this.scScheduler_InitAppointmentDisplayText);
            this.scScheduler.AppointmentViewInfoCustomizing += new DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventHandler(this.scScheduler_AppointmentViewInfoCustomizing);
            this.scScheduler.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.scScheduler_PopupMenuShowing);
            this.scScheduler.EditAppointmentFormShowing += new DevExpress.XtraScheduler.AppointmentFormEventHandler(this.schedulerControl1_EditAppointmentFormShowing);
            this.scScheduler.CustomDrawDayHeader += new DevExpress.XtraScheduler.CustomDrawObjectEventHandler(this.scScheduler_CustomDrawDayHeader);
            this.scScheduler.Click += new System.EventHandler(this.scScheduler_Click);
            this.scScheduler.KeyDown += new System.Windows.Forms.KeyEventHandler(this.scScheduler_KeyDown);
            this.scScheduler.MouseUp += new System.Windows.Forms.MouseEventHandler(this.scScheduler_MouseUp);
            // 
            // splitterControl2
            // 
            resources.ApplyResources(this.splitterControl2, "splitterControl2");
            this.splitterControl2.Name = "splitterControl2";
            this.splitterControl2.TabStop = false;
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.dateNavigator1);
            this.panelControl5.Controls.Add(this.splitterControl1);
            this.panelControl5.Controls.Add(this.pnlMitarbeiter);
            resources.ApplyResources(this.panelControl5, "panelControl5");
            this.panelControl5.Name = "panelControl5";
            // 
            // dateNavigator1
            // 
            resources.ApplyResources(this.dateNavigator1, "dateNavigator1");
            this.dateNavigator1.HotDate = null;
            this.dateNavigator1.Name = "dateNavigator1";
            this.dateNavigator1.SchedulerControl = this.scScheduler;
            // 
            // splitterControl1
            // 
            resources.ApplyResources(this.splitterControl1, "splitterControl1");
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.TabStop = false;
            // 
            // pnlMitarbeiter
            // 
            this.pnlMitarbeiter.Controls.Add(this.resourcesCheckedListBoxControl1);
            this.pnlMitarbeiter.Controls.Add(this.labelControl5);
            resources.ApplyResources(this.pnlMitarbeiter, "pnlMitarbeiter");
            this.pnlMitarbeiter.Name = "pnlMitarbeiter";
            // 
            // resourcesCheckedListBoxControl1
            // 
            resources.ApplyResources(this.resourcesCheckedListBoxControl1, "resourcesCheckedListBoxControl1");
            this.resourcesCheckedListBoxControl1.Name = "resourcesCheckedListBoxControl1";
            this.resourcesCheckedListBoxControl1.SchedulerControl = this.scScheduler;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl5.Appearance.Font")));
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // tpScheduleList
            // 
            this.tpScheduleList.Controls.Add(this.grdSchedule);
            this.tpScheduleList.Controls.Add(this.splitterControl4);
            this.tpScheduleList.Controls.Add(this.memoEdit1);
            this.tpScheduleList.Name = "tpScheduleList";
            resources.ApplyResources(this.tpScheduleList, "tpScheduleList");
            // 
            // grdSchedule
            // 
            this.grdSchedule.DataSource = this.scheduleItemBEBindingSource;
            resources.ApplyResources(this.grdSchedule, "grdSchedule");
            // 
            // grdSchedule.EmbeddedNavigator
            // 
            this.grdSchedule.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("grdSchedule.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.grdSchedule.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grdSchedule.EmbeddedNavigator.Anchor")));
            this.grdSchedule.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("grdSchedule.EmbeddedNavigator.BackgroundImageLayout")));
            this.grdSchedule.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grdSchedule.EmbeddedNavigator.ImeMode")));
            this.grdSchedule.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("grdSchedule.EmbeddedNavigator.TextLocation")));
            this.grdSchedule.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("grdSchedule.EmbeddedNavigator.ToolTipIconType")));
            this.grdSchedule.MainView = this.grdScheduleView;
            this.grdSchedule.Name = "grdSchedule";
            this.grdSchedule.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemLookUpEdit3,
            this.repositoryItemLookUpEdit4});
            this.grdSchedule.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdScheduleView});
            // 
            // grdScheduleView
            // 
            this.grdScheduleView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSCHEDITEMID,
            this.colRESID,
            this.colCAPTION,
            this.colSTARTDATE,
            this.colENDDATE,
            this.colWHOLEDAY,
            this.colSCHEDULETYPE,
            this.colSCHEDULESTATE,
            this.colLOCATION});
            this.grdScheduleView.GridControl = this.grdSchedule;
            this.grdScheduleView.GroupCount = 1;
            this.grdScheduleView.Name = "grdScheduleView";
            this.grdScheduleView.OptionsBehavior.AutoExpandAllGroups = true;
            this.grdScheduleView.OptionsBehavior.Editable = false;
            this.grdScheduleView.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdScheduleView.OptionsView.ColumnAutoWidth = false;
            this.grdScheduleView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdScheduleView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colRESID, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grdScheduleView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grdScheduleView_FocusedRowChanged);
            this.grdScheduleView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grdScheduleView_CustomDrawCell);
            this.grdScheduleView.DoubleClick += new System.EventHandler(this.grdScheduleView_DoubleClick);
            // 
            // colSCHEDITEMID
            // 
            resources.ApplyResources(this.colSCHEDITEMID, "colSCHEDITEMID");
            this.colSCHEDITEMID.FieldName = "SCHEDITEMID";
            this.colSCHEDITEMID.Name = "colSCHEDITEMID";
            this.colSCHEDITEMID.OptionsColumn.ShowCaption = false;
            this.colSCHEDITEMID.OptionsColumn.ShowInCustomizationForm = false;
            this.colSCHEDITEMID.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colRESID
            // 
            resources.ApplyResources(this.colRESID, "colRESID");
            this.colRESID.ColumnEdit = this.repositoryItemLookUpEdit1;
            this.colRESID.FieldName = "RESID";
            this.colRESID.Name = "colRESID";
            // 
            // repositoryItemLookUpEdit1
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit1, "repositoryItemLookUpEdit1");
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit1.Buttons"))))});
            this.repositoryItemLookUpEdit1.DataSource = this.ressourceBEBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "LABEL";
            this.repositoryItemLookUpEdit1.LookAndFeel.SkinName = "Blue";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.ValueMember = "RESSCHEDID";
            // 
            // colCAPTION
            // 
            this.colCAPTION.AppearanceCell.ForeColor = ((System.Drawing.Color)(resources.GetObject("colCAPTION.AppearanceCell.ForeColor")));
            resources.ApplyResources(this.colCAPTION, "colCAPTION");
            this.colCAPTION.FieldName = "SUBJECT";
            this.colCAPTION.Name = "colCAPTION";
            // 
            // colSTARTDATE
            // 
            resources.ApplyResources(this.colSTARTDATE, "colSTARTDATE");
            this.colSTARTDATE.DisplayFormat.FormatString = "g";
            this.colSTARTDATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colSTARTDATE.FieldName = "STARTDATE";
            this.colSTARTDATE.Name = "colSTARTDATE";
            // 
            // colENDDATE
            // 
            resources.ApplyResources(this.colENDDATE, "colENDDATE");
            this.colENDDATE.DisplayFormat.FormatString = "g";
            this.colENDDATE.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colENDDATE.FieldName = "ENDDATE";
            this.colENDDATE.Name = "colENDDATE";
            // 
            // colWHOLEDAY
            // 
            resources.ApplyResources(this.colWHOLEDAY, "colWHOLEDAY");
            this.colWHOLEDAY.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colWHOLEDAY.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colWHOLEDAY.FieldName = "ALLDAY";
            this.colWHOLEDAY.Name = "colWHOLEDAY";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemCheckEdit1.LookAndFeel.SkinName = "Blue";
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = 1;
            this.repositoryItemCheckEdit1.ValueUnchecked = 0;
            // 
            // colSCHEDULETYPE
            // 
            resources.ApplyResources(this.colSCHEDULETYPE, "colSCHEDULETYPE");
            this.colSCHEDULETYPE.ColumnEdit = this.repositoryItemLookUpEdit2;
            this.colSCHEDULETYPE.FieldName = "SCHEDULELABEL";
            this.colSCHEDULETYPE.Name = "colSCHEDULETYPE";
            // 
            // repositoryItemLookUpEdit2
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit2, "repositoryItemLookUpEdit2");
            this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit2.Buttons"))))});
            this.repositoryItemLookUpEdit2.DataSource = this.typesBindingSource;
            this.repositoryItemLookUpEdit2.DisplayMember = "TEXT";
            this.repositoryItemLookUpEdit2.LookAndFeel.SkinName = "Blue";
            this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
            this.repositoryItemLookUpEdit2.ValueMember = "SELID";
            // 
            // typesBindingSource
            // 
            this.typesBindingSource.DataSource = typeof(ZenmeTix.Termina.BusinessEntities.SelectListBE);
            // 
            // colSCHEDULESTATE
            // 
            resources.ApplyResources(this.colSCHEDULESTATE, "colSCHEDULESTATE");
            this.colSCHEDULESTATE.ColumnEdit = this.repositoryItemLookUpEdit3;
            this.colSCHEDULESTATE.FieldName = "SCHEDULESTATE";
            this.colSCHEDULESTATE.Name = "colSCHEDULESTATE";
            // 
            // repositoryItemLookUpEdit3
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit3, "repositoryItemLookUpEdit3");
            this.repositoryItemLookUpEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit3.Buttons"))))});
            this.repositoryItemLookUpEdit3.DataSource = this.statusesBindingSource;
            this.repositoryItemLookUpEdit3.DisplayMember = "TEXT";
            this.repositoryItemLookUpEdit3.LookAndFeel.SkinName = "Blue";
            this.repositoryItemLookUpEdit3.Name = "repositoryItemLookUpEdit3";
            this.repositoryItemLookUpEdit3.ValueMember = "SELID";
            // 
            // statusesBindingSource
            // 
            this.statusesBindingSource.DataSource = typeof(ZenmeTix.Termina.BusinessEntities.SelectListBE);
            // 
            // colLOCATION
            // 
            resources.ApplyResources(this.colLOCATION, "colLOCATION");
            this.colLOCATION.FieldName = "LOCATION";
            this.colLOCATION.Name = "colLOCATION";
            // 
            // repositoryItemLookUpEdit4
            // 
            resources.ApplyResources(this.repositoryItemLookUpEdit4, "repositoryItemLookUpEdit4");
            this.repositoryItemLookUpEdit4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemLookUpEdit4.Buttons"))))});
            this.repositoryItemLookUpEdit4.DataSource = this.groupsBindingSource;
            this.repositoryItemLookUpEdit4.DisplayMember = "TEXT";
            this.repositoryItemLookUpEdit4.LookAndFeel.SkinName = "Blue";
            this.repositoryItemLookUpEdit4.Name = "repositoryItemLookUpEdit4";
            this.repositoryItemLookUpEdit4.ValueMember = "SELID";
            // 
            // groupsBindingSource
            // 
            this.groupsBindingSource.DataSource = typeof(ZenmeTix.Termina.BusinessEntities.SelectListBE);
            // 
            // splitterControl4
            // 
            resources.ApplyResources(this.splitterControl4, "splitterControl4");
            this.splitterControl4.Name = "splitterControl4";
            this.splitterControl4.TabStop = false;
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.scheduleItemBEBindingSource, "DESCRIPTION", true));
            resources.ApplyResources(this.memoEdit1, "memoEdit1");
            this.memoEdit1.MenuManager = this.rbcPlanung;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.NullValuePrompt = resources.GetString("memoEdit1.Properties.NullValuePrompt");
            this.memoEdit1.Properties.ReadOnly = true;
            // 
            // dlgOpenFile
            // 
            this.dlgOpenFile.CheckFileExists = false;
            this.dlgOpenFile.DefaultExt = "*.vcs";
            this.dlgOpenFile.ReadOnlyChecked = true;
            // 
            // Scheduler
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainPanel);
            this.Controls.Add(this.rbcPlanung);
            this.Name = "Scheduler";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Scheduler_FormClosing);
            this.Leave += new System.EventHandler(this.Scheduler_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.rbcPlanung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmTag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmArbeitswoche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmWoche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmMonat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pmZeitskala)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schedulerStorage1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scheduleItemBEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceBEBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainPanel)).EndInit();
            this.MainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tbcSchedule)).EndInit();
            this.tbcSchedule.ResumeLayout(false);
            this.tpScheduler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SchedulePanel)).EndInit();
            this.SchedulePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scScheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMitarbeiter)).EndInit();
            this.pnlMitarbeiter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.resourcesCheckedListBoxControl1)).EndInit();
            this.tpScheduleList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdScheduleView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ressourceInfoBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
