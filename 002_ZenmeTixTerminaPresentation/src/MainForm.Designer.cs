namespace ZenmeTix.Termina.Presentation
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup1 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            this.defaultLookAndFeel1 = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.rbcMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.imgSmall = new DevExpress.Utils.ImageCollection(this.components);
            this.rgbiSkins = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.btnCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.btnHilfe = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanung = new DevExpress.XtraBars.BarButtonItem();
            this.btnUeber = new DevExpress.XtraBars.BarButtonItem();
            this.barLabelView = new DevExpress.XtraBars.BarStaticItem();
            this.barFilterzustand = new DevExpress.XtraBars.BarStaticItem();
            this.barLabelClient = new DevExpress.XtraBars.BarStaticItem();
            this.btnOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnInputRegistrationKey = new DevExpress.XtraBars.BarButtonItem();
            this.btnInternet = new DevExpress.XtraBars.BarButtonItem();
            this.btnChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.btnSettings = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuit = new DevExpress.XtraBars.BarButtonItem();
            this.barZoom = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemZoomTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.btnUpdates = new DevExpress.XtraBars.BarButtonItem();
            this.printPreviewStaticItem1 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.printPreviewStaticItem2 = new DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem();
            this.btnRessourcen = new DevExpress.XtraBars.BarButtonItem();
            this.imgLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.ribbonPageCategory2 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.rpMainEinstellungen = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgUser = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgRessourcen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSettings = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgAussehen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageCategory1 = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.rpMainHilfe = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgRegistration = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgInternetLinks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgUpdates = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgCurrentActive = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgCurrentActive2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.repositoryItemMarqueeProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.repositoryItemZoomTrackBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.imgMenuesSmall = new DevExpress.Utils.ImageCollection(this.components);
            this.imgMenuesLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.tbcMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageScheduler = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageNotizen = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageKunden = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageTodo = new DevExpress.XtraTab.XtraTabPage();
            this.tabPagePin = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageArtikel = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageMarketing = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageProjekte = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageStart = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageAuswListen = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageUmsatzGrafik = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageRessource = new DevExpress.XtraTab.XtraTabPage();
            this.imgLogoSmall = new DevExpress.Utils.ImageCollection(this.components);
            this.imgLogo = new DevExpress.Utils.ImageCollection(this.components);
            this.splashScreenManagerWait = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.rbcMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMenuesSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMenuesLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMain)).BeginInit();
            this.tbcMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoSmall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // defaultLookAndFeel1
            // 
            this.defaultLookAndFeel1.LookAndFeel.SkinName = "Blue";
            // 
            // rbcMain
            // 
            resources.ApplyResources(this.rbcMain, "rbcMain");
            this.rbcMain.ColorScheme = DevExpress.XtraBars.Ribbon.RibbonControlColorScheme.Yellow;
            this.rbcMain.ExpandCollapseItem.Id = 0;
            this.rbcMain.ExpandCollapseItem.Name = "";
            this.rbcMain.Images = this.imgSmall;
            this.rbcMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbcMain.ExpandCollapseItem,
            this.rgbiSkins,
            this.btnCustomer,
            this.btnHilfe,
            this.btnPlanung,
            this.btnUeber,
            this.barLabelView,
            this.barFilterzustand,
            this.barLabelClient,
            this.btnOrder,
            this.btnInputRegistrationKey,
            this.btnInternet,
            this.btnChangePassword,
            this.btnSettings,
            this.btnQuit,
            this.barZoom,
            this.btnUpdates,
            this.printPreviewStaticItem1,
            this.barStaticItem1,
            this.barButtonItem1,
            this.printPreviewStaticItem2,
            this.btnRessourcen});
            this.rbcMain.LargeImages = this.imgLarge;
            this.rbcMain.MaxItemId = 101;
            this.rbcMain.Name = "rbcMain";
            this.rbcMain.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[] {
            this.ribbonPageCategory2,
            this.ribbonPageCategory1});
            this.rbcMain.PageCategoryAlignment = DevExpress.XtraBars.Ribbon.RibbonPageCategoryAlignment.Right;
            this.rbcMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpgCurrentActive,
            this.rpgCurrentActive2});
            this.rbcMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMarqueeProgressBar1,
            this.repositoryItemZoomTrackBar1,
            this.repositoryItemProgressBar1,
            this.repositoryItemZoomTrackBar2});
            this.rbcMain.ShowCategoryInCaption = false;
            this.rbcMain.ShowToolbarCustomizeItem = false;
            this.rbcMain.StatusBar = this.ribbonStatusBar1;
            this.rbcMain.Toolbar.ItemLinks.Add(this.btnHilfe, true);
            this.rbcMain.Toolbar.ItemLinks.Add(this.btnQuit, true);
            this.rbcMain.Toolbar.ShowCustomizeItem = false;
            this.rbcMain.TransparentEditors = true;
            this.rbcMain.SelectedPageChanged += new System.EventHandler(this.rbcMain_SelectedPageChanged);
            // 
            // imgSmall
            // 
            this.imgSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgSmall.ImageStream")));
            // 
            // rgbiSkins
            // 
            resources.ApplyResources(this.rgbiSkins, "rgbiSkins");
            resources.ApplyResources(galleryItemGroup1, "galleryItemGroup1");
            this.rgbiSkins.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup1});
            this.rgbiSkins.Id = 14;
            this.rgbiSkins.Name = "rgbiSkins";
            this.rgbiSkins.GalleryItemClick += new DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler(this.rgbiSkins_GalleryItemClick);
            this.rgbiSkins.GalleryInitDropDownGallery += new DevExpress.XtraBars.Ribbon.InplaceGalleryEventHandler(this.rgbiSkins_GalleryInitDropDownGallery);
            // 
            // btnCustomer
            // 
            this.btnCustomer.Id = 20;
            this.btnCustomer.Name = "btnCustomer";
            // 
            // btnHilfe
            // 
            resources.ApplyResources(this.btnHilfe, "btnHilfe");
            this.btnHilfe.Glyph = ((System.Drawing.Image)(resources.GetObject("btnHilfe.Glyph")));
            this.btnHilfe.Id = 4;
            this.btnHilfe.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnHilfe.LargeGlyph")));
            this.btnHilfe.Name = "btnHilfe";
            this.btnHilfe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHilfe_ItemClick);
            // 
            // btnPlanung
            // 
            this.btnPlanung.Id = 21;
            this.btnPlanung.Name = "btnPlanung";
            // 
            // btnUeber
            // 
            resources.ApplyResources(this.btnUeber, "btnUeber");
            this.btnUeber.Id = 5;
            this.btnUeber.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnUeber.LargeGlyph")));
            this.btnUeber.Name = "btnUeber";
            this.btnUeber.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUeber_ItemClick);
            // 
            // barLabelView
            // 
            this.barLabelView.Id = 17;
            this.barLabelView.Name = "barLabelView";
            this.barLabelView.TextAlignment = System.Drawing.StringAlignment.Near;
            resources.ApplyResources(this.barLabelView, "barLabelView");
            // 
            // barFilterzustand
            // 
            this.barFilterzustand.Id = 18;
            this.barFilterzustand.Name = "barFilterzustand";
            this.barFilterzustand.TextAlignment = System.Drawing.StringAlignment.Near;
            resources.ApplyResources(this.barFilterzustand, "barFilterzustand");
            // 
            // barLabelClient
            // 
            this.barLabelClient.Id = 23;
            this.barLabelClient.Name = "barLabelClient";
            this.barLabelClient.TextAlignment = System.Drawing.StringAlignment.Near;
            resources.ApplyResources(this.barLabelClient, "barLabelClient");
            // 
            // btnOrder
            // 
            resources.ApplyResources(this.btnOrder, "btnOrder");
            this.btnOrder.Id = 26;
            this.btnOrder.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnOrder.LargeGlyph")));
            this.btnOrder.Name = "btnOrder";
            this.btnOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOrder_ItemClick);
            // 
            // btnInputRegistrationKey
            // 
            resources.ApplyResources(this.btnInputRegistrationKey, "btnInputRegistrationKey");
            this.btnInputRegistrationKey.Id = 27;
            this.btnInputRegistrationKey.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnInputRegistrationKey.LargeGlyph")));
            this.btnInputRegistrationKey.Name = "btnInputRegistrationKey";
            this.btnInputRegistrationKey.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInputRegistrationKey_ItemClick);
            // 
            // btnInternet
            // 
            resources.ApplyResources(this.btnInternet, "btnInternet");
            this.btnInternet.Id = 28;
            this.btnInternet.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnInternet.LargeGlyph")));
            this.btnInternet.Name = "btnInternet";
            this.btnInternet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInternet_ItemClick);
            // 
            // btnChangePassword
            // 
            resources.ApplyResources(this.btnChangePassword, "btnChangePassword");
            this.btnChangePassword.Id = 33;
            this.btnChangePassword.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnChangePassword.LargeGlyph")));
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangePassword_ItemClick);
            // 
            // btnSettings
            // 
            resources.ApplyResources(this.btnSettings, "btnSettings");
            this.btnSettings.Id = 34;
            this.btnSettings.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnSettings.LargeGlyph")));
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSettings_ItemClick);
            // 
            // btnQuit
            // 
            resources.ApplyResources(this.btnQuit, "btnQuit");
            this.btnQuit.Glyph = ((System.Drawing.Image)(resources.GetObject("btnQuit.Glyph")));
            this.btnQuit.Id = 35;
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuit_ItemClick);
            // 
            // barZoom
            // 
            this.barZoom.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            resources.ApplyResources(this.barZoom, "barZoom");
            this.barZoom.Edit = this.repositoryItemZoomTrackBar1;
            this.barZoom.EditValue = "4";
            this.barZoom.Id = 40;
            this.barZoom.Name = "barZoom";
            // 
            // repositoryItemZoomTrackBar1
            // 
            this.repositoryItemZoomTrackBar1.LargeChange = 2;
            this.repositoryItemZoomTrackBar1.Maximum = 7;
            this.repositoryItemZoomTrackBar1.Minimum = 1;
            this.repositoryItemZoomTrackBar1.Name = "repositoryItemZoomTrackBar1";
            this.repositoryItemZoomTrackBar1.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            this.repositoryItemZoomTrackBar1.UseParentBackground = true;
            this.repositoryItemZoomTrackBar1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemZoomTrackBar1_EditValueChanging);
            // 
            // btnUpdates
            // 
            resources.ApplyResources(this.btnUpdates, "btnUpdates");
            this.btnUpdates.Id = 42;
            this.btnUpdates.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnUpdates.LargeGlyph")));
            this.btnUpdates.Name = "btnUpdates";
            this.btnUpdates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdates_ItemClick);
            // 
            // printPreviewStaticItem1
            // 
            this.printPreviewStaticItem1.Id = 91;
            this.printPreviewStaticItem1.LeftIndent = 1;
            this.printPreviewStaticItem1.Name = "printPreviewStaticItem1";
            this.printPreviewStaticItem1.RightIndent = 1;
            this.printPreviewStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.printPreviewStaticItem1.Type = "PageOfPages";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Id = 92;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            this.barStaticItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Left;
            this.barButtonItem1.Enabled = false;
            this.barButtonItem1.Id = 95;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            // 
            // printPreviewStaticItem2
            // 
            this.printPreviewStaticItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.printPreviewStaticItem2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.None;
            resources.ApplyResources(this.printPreviewStaticItem2, "printPreviewStaticItem2");
            this.printPreviewStaticItem2.Id = 96;
            this.printPreviewStaticItem2.Name = "printPreviewStaticItem2";
            this.printPreviewStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            this.printPreviewStaticItem2.Type = "ZoomFactorText";
            // 
            // btnRessourcen
            // 
            resources.ApplyResources(this.btnRessourcen, "btnRessourcen");
            this.btnRessourcen.Id = 100;
            this.btnRessourcen.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnRessourcen.LargeGlyph")));
            this.btnRessourcen.Name = "btnRessourcen";
            this.btnRessourcen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRessourcen_ItemClick);
            // 
            // imgLarge
            // 
            resources.ApplyResources(this.imgLarge, "imgLarge");
            this.imgLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgLarge.ImageStream")));
            // 
            // ribbonPageCategory2
            // 
            resources.ApplyResources(this.ribbonPageCategory2, "ribbonPageCategory2");
            this.ribbonPageCategory2.Name = "ribbonPageCategory2";
            this.ribbonPageCategory2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpMainEinstellungen});
            // 
            // rpMainEinstellungen
            // 
            this.rpMainEinstellungen.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgUser,
            this.rpgRessourcen,
            this.rpgSettings,
            this.rpgAussehen});
            this.rpMainEinstellungen.Name = "rpMainEinstellungen";
            resources.ApplyResources(this.rpMainEinstellungen, "rpMainEinstellungen");
            // 
            // rpgUser
            // 
            this.rpgUser.ItemLinks.Add(this.btnChangePassword);
            this.rpgUser.Name = "rpgUser";
            this.rpgUser.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgUser, "rpgUser");
            this.rpgUser.Visible = false;
            // 
            // rpgRessourcen
            // 
            this.rpgRessourcen.ItemLinks.Add(this.btnRessourcen);
            this.rpgRessourcen.Name = "rpgRessourcen";
            this.rpgRessourcen.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgRessourcen, "rpgRessourcen");
            this.rpgRessourcen.Visible = false;
            // 
            // rpgSettings
            // 
            this.rpgSettings.ItemLinks.Add(this.btnSettings);
            this.rpgSettings.Name = "rpgSettings";
            this.rpgSettings.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgSettings, "rpgSettings");
            // 
            // rpgAussehen
            // 
            this.rpgAussehen.AllowTextClipping = false;
            this.rpgAussehen.ItemLinks.Add(this.rgbiSkins, true);
            this.rpgAussehen.Name = "rpgAussehen";
            this.rpgAussehen.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgAussehen, "rpgAussehen");
            this.rpgAussehen.Visible = false;
            // 
            // ribbonPageCategory1
            // 
            resources.ApplyResources(this.ribbonPageCategory1, "ribbonPageCategory1");
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpMainHilfe});
            // 
            // rpMainHilfe
            // 
            this.rpMainHilfe.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgHelp,
            this.rpgRegistration,
            this.rpgInternetLinks,
            this.rpgUpdates});
            this.rpMainHilfe.Name = "rpMainHilfe";
            resources.ApplyResources(this.rpMainHilfe, "rpMainHilfe");
            // 
            // rpgHelp
            // 
            this.rpgHelp.ItemLinks.Add(this.btnHilfe);
            this.rpgHelp.ItemLinks.Add(this.btnUeber);
            this.rpgHelp.Name = "rpgHelp";
            this.rpgHelp.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgHelp, "rpgHelp");
            // 
            // rpgRegistration
            // 
            this.rpgRegistration.ItemLinks.Add(this.btnOrder);
            this.rpgRegistration.ItemLinks.Add(this.btnInputRegistrationKey);
            this.rpgRegistration.Name = "rpgRegistration";
            this.rpgRegistration.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgRegistration, "rpgRegistration");
            this.rpgRegistration.Visible = false;
            // 
            // rpgInternetLinks
            // 
            this.rpgInternetLinks.ItemLinks.Add(this.btnInternet);
            this.rpgInternetLinks.Name = "rpgInternetLinks";
            this.rpgInternetLinks.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgInternetLinks, "rpgInternetLinks");
            // 
            // rpgUpdates
            // 
            this.rpgUpdates.ItemLinks.Add(this.btnUpdates);
            this.rpgUpdates.Name = "rpgUpdates";
            this.rpgUpdates.ShowCaptionButton = false;
            resources.ApplyResources(this.rpgUpdates, "rpgUpdates");
            this.rpgUpdates.Visible = false;
            // 
            // rpgCurrentActive
            // 
            this.rpgCurrentActive.Name = "rpgCurrentActive";
            // 
            // rpgCurrentActive2
            // 
            this.rpgCurrentActive2.Name = "rpgCurrentActive2";
            this.rpgCurrentActive2.Visible = false;
            // 
            // repositoryItemMarqueeProgressBar1
            // 
            this.repositoryItemMarqueeProgressBar1.Name = "repositoryItemMarqueeProgressBar1";
            resources.ApplyResources(this.repositoryItemMarqueeProgressBar1, "repositoryItemMarqueeProgressBar1");
            this.repositoryItemMarqueeProgressBar1.ShowTitle = true;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            // 
            // repositoryItemZoomTrackBar2
            // 
            this.repositoryItemZoomTrackBar2.Alignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemZoomTrackBar2.AllowFocused = false;
            this.repositoryItemZoomTrackBar2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemZoomTrackBar2.Maximum = 180;
            this.repositoryItemZoomTrackBar2.Name = "repositoryItemZoomTrackBar2";
            this.repositoryItemZoomTrackBar2.ScrollThumbStyle = DevExpress.XtraEditors.Repository.ScrollThumbStyle.ArrowDownRight;
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.ItemLinks.Add(this.barLabelView, true);
            this.ribbonStatusBar1.ItemLinks.Add(this.barFilterzustand, true);
            this.ribbonStatusBar1.ItemLinks.Add(this.barZoom, true);
            this.ribbonStatusBar1.ItemLinks.Add(this.printPreviewStaticItem1);
            this.ribbonStatusBar1.ItemLinks.Add(this.barStaticItem1, true);
            this.ribbonStatusBar1.ItemLinks.Add(this.barButtonItem1);
            this.ribbonStatusBar1.ItemLinks.Add(this.printPreviewStaticItem2);
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.rbcMain;
            // 
            // imageCollection1
            // 
            resources.ApplyResources(this.imageCollection1, "imageCollection1");
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            // 
            // imgMenuesSmall
            // 
            this.imgMenuesSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgMenuesSmall.ImageStream")));
            this.imgMenuesSmall.Images.SetKeyName(0, "Start.png");
            this.imgMenuesSmall.Images.SetKeyName(1, "Termine.png");
            this.imgMenuesSmall.Images.SetKeyName(2, "Kunden.png");
            this.imgMenuesSmall.Images.SetKeyName(3, "Aufgaben.png");
            this.imgMenuesSmall.Images.SetKeyName(4, "Notizen.png");
            this.imgMenuesSmall.Images.SetKeyName(5, "Clock2.png");
            this.imgMenuesSmall.Images.SetKeyName(6, "Order.png");
            this.imgMenuesSmall.Images.SetKeyName(7, "Chart.png");
            this.imgMenuesSmall.Images.SetKeyName(8, "email.png");
            this.imgMenuesSmall.Images.SetKeyName(9, "Default.png");
            this.imgMenuesSmall.Images.SetKeyName(10, "AuswertungListe.png");
            this.imgMenuesSmall.Images.SetKeyName(11, "Artikel.png");
            this.imgMenuesSmall.Images.SetKeyName(12, "User.png");
            // 
            // imgMenuesLarge
            // 
            resources.ApplyResources(this.imgMenuesLarge, "imgMenuesLarge");
            this.imgMenuesLarge.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgMenuesLarge.ImageStream")));
            this.imgMenuesLarge.Images.SetKeyName(0, "Start.png");
            this.imgMenuesLarge.Images.SetKeyName(1, "Termine.png");
            this.imgMenuesLarge.Images.SetKeyName(2, "Kunden.png");
            this.imgMenuesLarge.Images.SetKeyName(3, "Aufgaben2.png");
            this.imgMenuesLarge.Images.SetKeyName(4, "Notizen2.png");
            this.imgMenuesLarge.Images.SetKeyName(5, "Clock2.png");
            this.imgMenuesLarge.Images.SetKeyName(6, "Order 1.png");
            this.imgMenuesLarge.Images.SetKeyName(7, "Chart.png");
            this.imgMenuesLarge.Images.SetKeyName(8, "EMail.png");
            this.imgMenuesLarge.Images.SetKeyName(9, "Ressourcen.png");
            this.imgMenuesLarge.Images.SetKeyName(10, "AuswertungListe.png");
            this.imgMenuesLarge.Images.SetKeyName(11, "Artikel.png");
            this.imgMenuesLarge.Images.SetKeyName(12, "User.png");
            // 
            // tbcMain
            // 
            resources.ApplyResources(this.tbcMain, "tbcMain");
            this.tbcMain.Name = "tbcMain";
            this.tbcMain.SelectedTabPage = this.tabPageScheduler;
            this.tbcMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageScheduler,
            this.tabPageNotizen,
            this.tabPageKunden,
            this.tabPageTodo,
            this.tabPagePin,
            this.tabPageArtikel,
            this.tabPageMarketing,
            this.tabPageProjekte,
            this.tabPageStart,
            this.tabPageAuswListen,
            this.tabPageUmsatzGrafik,
            this.tabPageRessource});
            // 
            // tabPageScheduler
            // 
            this.tabPageScheduler.Name = "tabPageScheduler";
            resources.ApplyResources(this.tabPageScheduler, "tabPageScheduler");
            // 
            // tabPageNotizen
            // 
            this.tabPageNotizen.Name = "tabPageNotizen";
            resources.ApplyResources(this.tabPageNotizen, "tabPageNotizen");
            // 
            // tabPageKunden
            // 
            this.tabPageKunden.Name = "tabPageKunden";
            resources.ApplyResources(this.tabPageKunden, "tabPageKunden");
            // 
            // tabPageTodo
            // 
            this.tabPageTodo.Name = "tabPageTodo";
            resources.ApplyResources(this.tabPageTodo, "tabPageTodo");
            // 
            // tabPagePin
            // 
            this.tabPagePin.Name = "tabPagePin";
            resources.ApplyResources(this.tabPagePin, "tabPagePin");
            // 
            // tabPageArtikel
            // 
            this.tabPageArtikel.Name = "tabPageArtikel";
            resources.ApplyResources(this.tabPageArtikel, "tabPageArtikel");
            // 
            // tabPageMarketing
            // 
            this.tabPageMarketing.Name = "tabPageMarketing";
            resources.ApplyResources(this.tabPageMarketing, "tabPageMarketing");
            // 
            // tabPageProjekte
            // 
            this.tabPageProjekte.Name = "tabPageProjekte";
            resources.ApplyResources(this.tabPageProjekte, "tabPageProjekte");
            // 
            // tabPageStart
            // 
            this.tabPageStart.Name = "tabPageStart";
            resources.ApplyResources(this.tabPageStart, "tabPageStart");
            // 
            // tabPageAuswListen
            // 
            this.tabPageAuswListen.Name = "tabPageAuswListen";
            resources.ApplyResources(this.tabPageAuswListen, "tabPageAuswListen");
            // 
            // tabPageUmsatzGrafik
            // 
            this.tabPageUmsatzGrafik.Name = "tabPageUmsatzGrafik";
            resources.ApplyResources(this.tabPageUmsatzGrafik, "tabPageUmsatzGrafik");
            // 
            // tabPageRessource
            // 
            this.tabPageRessource.Name = "tabPageRessource";
            resources.ApplyResources(this.tabPageRessource, "tabPageRessource");
            // 
            // imgLogoSmall
            // 
            this.imgLogoSmall.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgLogoSmall.ImageStream")));
            this.imgLogoSmall.Images.SetKeyName(0, "ProgrammIcon-oben-links_small.png");
            // 
            // imgLogo
            // 
            resources.ApplyResources(this.imgLogo, "imgLogo");
            this.imgLogo.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imgLogo.ImageStream")));
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbcMain);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.rbcMain);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Ribbon = this.rbcMain;
            this.StatusBar = this.ribbonStatusBar1;
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.rbcMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMarqueeProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZoomTrackBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMenuesSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgMenuesLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbcMain)).EndInit();
            this.tbcMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLogoSmall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgLogo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpMainHilfe;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory1;
        private DevExpress.XtraBars.Ribbon.RibbonPageCategory ribbonPageCategory2;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpMainEinstellungen;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgAussehen;
        private DevExpress.XtraEditors.Repository.RepositoryItemMarqueeProgressBar repositoryItemMarqueeProgressBar1;
        private DevExpress.XtraBars.BarButtonItem btnPlanung;
        private DevExpress.XtraBars.BarButtonItem btnCustomer;
        private DevExpress.XtraBars.BarButtonItem btnHilfe;
        private DevExpress.XtraBars.BarButtonItem btnUeber;
        private DevExpress.Utils.ImageCollection imgSmall;
        private DevExpress.Utils.ImageCollection imgLarge;
        private DevExpress.XtraBars.RibbonGalleryBarItem rgbiSkins;
        public DevExpress.XtraBars.BarStaticItem barLabelView;
        public DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        public DevExpress.XtraBars.BarStaticItem barFilterzustand;
        public DevExpress.XtraBars.Ribbon.RibbonControl rbcMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUser;
        public DevExpress.XtraBars.BarStaticItem barLabelClient;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRegistration;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgInternetLinks;
        private DevExpress.XtraBars.BarButtonItem btnOrder;
        private DevExpress.XtraBars.BarButtonItem btnInputRegistrationKey;
        private DevExpress.XtraBars.BarButtonItem btnInternet;
        private DevExpress.XtraBars.BarButtonItem btnChangePassword;
        private DevExpress.XtraBars.BarButtonItem btnSettings;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSettings;
        private DevExpress.XtraBars.BarButtonItem btnQuit;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar1;
        public DevExpress.XtraBars.BarEditItem barZoom;
        public DevExpress.XtraBars.Ribbon.RibbonPage rpgCurrentActive;
        public DevExpress.XtraTab.XtraTabControl tbcMain;
        public DevExpress.XtraTab.XtraTabPage tabPageScheduler;
        private DevExpress.XtraTab.XtraTabPage tabPageNotizen;
        private DevExpress.XtraTab.XtraTabPage tabPageKunden;
        private DevExpress.XtraTab.XtraTabPage tabPageTodo;
        private DevExpress.XtraTab.XtraTabPage tabPagePin;
        private DevExpress.XtraTab.XtraTabPage tabPageArtikel;
        private DevExpress.XtraTab.XtraTabPage tabPageMarketing;
        private DevExpress.XtraTab.XtraTabPage tabPageProjekte;
        private DevExpress.XtraTab.XtraTabPage tabPageStart;
        private DevExpress.XtraBars.BarButtonItem btnUpdates;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgUpdates;
        private DevExpress.Utils.ImageCollection imgLogoSmall;
        private DevExpress.Utils.ImageCollection imgLogo;
        private DevExpress.Utils.ImageCollection imgMenuesLarge;
        private DevExpress.Utils.ImageCollection imgMenuesSmall;
        private DevExpress.XtraTab.XtraTabPage tabPageAuswListen;
        private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraPrinting.Preview.PrintPreviewStaticItem printPreviewStaticItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemZoomTrackBar repositoryItemZoomTrackBar2;
        private DevExpress.XtraTab.XtraTabPage tabPageUmsatzGrafik;
        private DevExpress.XtraTab.XtraTabPage tabPageRessource;
        private DevExpress.XtraBars.BarButtonItem btnRessourcen;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgRessourcen;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpgCurrentActive2;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManagerWait;
    }
}
