/*
 * Hosts the ribbon main window. The constructor checks folders, the database and registration, and
 * exits the process when a check fails. It then restores the skin, position, size and window state
 * from the stored global settings. Once the window is shown, the scheduler view is opened a single
 * time: its ribbon groups are moved onto the shared active page and its panel is hosted in the
 * scheduler tab. m_SystemSettingsBE is the one settings object shared by the constructor, the skin
 * gallery, the scheduler and the settings dialog, and the closing handler writes it back. The
 * nested localizer translates the skin names shown in the gallery.
 */
using ZenmeTix.Termina.BusinessEntities;
using ZenmeTix.Termina.Common;
using ZenmeTix.Termina.DataAdapter;
using Microsoft.Win32;
using System;
using System.Diagnostics;

namespace ZenmeTix.Termina.Presentation
{

    public partial class MainForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {

        /// <summary>
        /// Dialog forms kept as fields. All but fScheduler are created anew on each use; fScheduler
        /// is built once by OpenForm and reused afterwards, and the zoom handler expects it to
        /// exist.
        /// </summary>
        public Scheduler fScheduler;
        public About fAbout;
        public OrderMain fOrderMain;
        public Register fRegister;
        public FreePrompt fFreePrompt;
        public FreeReg fFreeReg;
        public FreePromptEnde fFreePromptEnde;        
        public Settings fSettings;
        public Update fUpdate;

        /// <summary>
        /// The object from this initializer is replaced in the constructor by the one
        /// LoadGlobalSettings returns. Later edits go to that loaded object, which FormClosing
        /// saves.
        /// </summary>
        public SystemDA m_SystemDA = new SystemDA();
        public SystemSettingsBE m_SystemSettingsBE = new SystemSettingsBE();

        private InitDBDA _initDBDA = new InitDBDA();
        private ScheduleItemsDA _scheduleItemsDA = new ScheduleItemsDA();

        /// <summary>
        /// One Process object, reused by btnInternet_ItemClick on each click.
        /// </summary>
        Process p = new Process();
        /// <summary>
        /// Set by MainForm_Shown and cleared by MainForm_Activated, so the first view opens once
        /// and not on every activation.
        /// </summary>
        public bool _FirstStart;

        public MainForm()
        {
            // The splash screen stays up only while the designer controls are built. It is closed
            // before the checks below, which can show message dialogs.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(typeof(SplashScreen1));
            _FirstStart = false;

            this.InitializeComponent();

            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm();

            Common.Common.CheckDirectories();

            // A failed database check shows a message containing the database file path and ends
            // the process with exit code -1, so the form is never shown.
            if (DataAdapter.Common.CheckDatabase() == false)
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10008", string.Format("\r\n{0}\r\n", Common.Globals.strDbFile)), 2, 1);

                Environment.Exit(-1);
            }

            // When not registered, the FreeReg dialog must return OK and its flag must be true. OK
            // with a true flag goes on; OK with a false flag, or any other result, shows msg10004
            // and exits with -1.
            if (m_SystemDA.IsFreeReg() == false)
            {
                fFreeReg = new FreeReg();
                fFreeReg.ShowDialog();
                if (fFreeReg.DialogResult == System.Windows.Forms.DialogResult.OK)
                {
                    if (fFreeReg.GetFlag() == false)
                    {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10004"), 2, 1);

                        Environment.Exit(-1);
                    }
                }
                else
                {
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10004"), 2, 1);

                    Environment.Exit(-1);
                }

            }
            // Runs before the settings are loaded; building the gallery doesn't use them.
            this.InitSkinGallery();

            m_SystemSettingsBE = m_SystemDA.LoadGlobalSettings();

            // The skin stored last is applied to the default look and feel.
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(m_SystemSettingsBE.SetGenerell.LetzterSkin);

            // Location is always applied, which StartPosition Manual in the designer lets take
            // effect. Size is applied only when both stored values are positive, so a zero width
            // or height keeps the designer size.
            this.Location = new System.Drawing.Point(m_SystemSettingsBE.SetGenerell.LocationX, m_SystemSettingsBE.SetGenerell.LocationY);
            if ((m_SystemSettingsBE.SetGenerell.SizeWidth > 0) && (m_SystemSettingsBE.SetGenerell.SizeHeight > 0))
            {
                this.Size = new System.Drawing.Size(m_SystemSettingsBE.SetGenerell.SizeWidth, m_SystemSettingsBE.SetGenerell.SizeHeight);
            }
            // Stored codes 0, 1 and 2 map to Normal, Minimized and Maximized; any other value
            // leaves the designer's window state.
            if (m_SystemSettingsBE.SetGenerell.WindowState == 0)
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            }
            else if (m_SystemSettingsBE.SetGenerell.WindowState == 1)
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            }
            else if (m_SystemSettingsBE.SetGenerell.WindowState == 2)
            {
                this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            }
            SetFormText();
        }

        public void SetFormText()
        {
            // Builds the title from the program name and version, joined by one space.
            this.Text = string.Format("{0} {1}", Common.Globals.strProgramname, Common.Globals.strVersion);
        }

        /// <summary>
        /// Erstellt eine Galerie für die Skins
        /// </summary>
        private void InitSkinGallery()
        {
            // The localizer is installed before the gallery is built, so the skin captions
            // SkinHelper creates pass through MyBarLocalizer.
            DevExpress.XtraBars.Localization.BarLocalizer.Active = new MyBarLocalizer();

            // Setup our logo
            DevExpress.Utils.ImageCollection diLarge = DevExpress.Skins.SkinCollectionHelper.SkinIconsLarge;
            // Entries 1 and 4 of the large and small skin icon collections get the first image of
            // imgLogo and imgLogoSmall before InitSkinGallery runs.
            diLarge.Images[1] = imgLogo.Images[0];
            diLarge.Images[4] = imgLogo.Images[0];

            DevExpress.Utils.ImageCollection diSmall = DevExpress.Skins.SkinCollectionHelper.SkinIconsSmall;
            diSmall.Images[1] = imgLogoSmall.Images[0];
            diSmall.Images[4] = imgLogoSmall.Images[0];

            // Adds skins gallery to the bar item
            DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(rgbiSkins, true);
        }

        private void rgbiSkins_GalleryItemClick(object sender, DevExpress.XtraBars.Ribbon.GalleryItemClickEventArgs e)
        {
            try
            {
                // The gallery item's Tag holds the skin name; a name that throws is ignored, and
                // the current skin stays.
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle(e.Item.Tag.ToString());
            }
            catch
            {
                // Skin not found
            }
            // The name is stored even when applying it threw, and FormClosing saves it, so the
            // next start passes the same name to SetSkinStyle.
            m_SystemSettingsBE.SetGenerell.LetzterSkin = e.Item.Tag.ToString();
        }

        /// <summary>
        /// Erstellt ein Vorschaufenster für die Skins
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rgbiSkins_GalleryInitDropDownGallery(object sender, DevExpress.XtraBars.Ribbon.InplaceGalleryEventArgs e)
        {
            // The drop-down starts as a copy of the ribbon gallery. Each item's Image is then
            // replaced by its HoverImage and hover images are turned off, so the popup shows the
            // hover pictures in two columns at 70 by 36 pixels.
            e.PopupGallery.CreateFrom(rgbiSkins.Gallery);
            e.PopupGallery.AllowFilter = false;
            e.PopupGallery.ShowItemText = true;
            e.PopupGallery.ShowGroupCaption = true;
            e.PopupGallery.AllowHoverImages = false;

            foreach (DevExpress.XtraBars.Ribbon.GalleryItemGroup group in e.PopupGallery.Groups)
            {
                foreach (DevExpress.XtraBars.Ribbon.GalleryItem galleryItem in group.Items)
                    galleryItem.Image = galleryItem.HoverImage;
            }
            e.PopupGallery.ColumnCount = 2;
            e.PopupGallery.AutoSize = DevExpress.XtraBars.Ribbon.GallerySizeMode.Both;
            e.PopupGallery.ImageSize = new System.Drawing.Size(70, 36);
        }

        #region MainForm Events

        private void MainForm_Shown(object sender, EventArgs e)
        {
            // Refresh paints the form before OpenForm's work. The flag is then set and Activated
            // is called directly, so the first view opens from Shown even if no further activation
            // follows.
            this.Refresh();
            this._FirstStart = true;
            this.MainForm_Activated(sender, e);
       }
        private void MainForm_Activated(object sender, EventArgs e)
        {
            // Every later activation returns here, because the flag is cleared before OpenForm
            // runs. Clearing it first also makes an activation raised during OpenForm's DoEvents
            // return here instead of opening the view twice.
            if (this._FirstStart == false)
            {
                return;
            }
            this._FirstStart = false;

            this.OpenForm("Termine");
            this.InitSettings();
        }

        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // A minimized window keeps the place and size it had before, not its minimized ones.
            System.Drawing.Rectangle bounds = this.WindowState == System.Windows.Forms.FormWindowState.Minimized ? this.RestoreBounds : this.Bounds;
            m_SystemSettingsBE.SetGenerell.LocationX = bounds.X;
            m_SystemSettingsBE.SetGenerell.LocationY = bounds.Y;
            m_SystemSettingsBE.SetGenerell.SizeHeight = bounds.Height;
            m_SystemSettingsBE.SetGenerell.SizeWidth = bounds.Width;
            
            // Encodes the window state with the same 0, 1 and 2 codes the constructor reads back.
            if (this.WindowState == System.Windows.Forms.FormWindowState.Normal)
            {
                m_SystemSettingsBE.SetGenerell.WindowState = 0;
            }
            else if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                m_SystemSettingsBE.SetGenerell.WindowState = 1;
            }
            else if (this.WindowState == System.Windows.Forms.FormWindowState.Maximized)
            {
                m_SystemSettingsBE.SetGenerell.WindowState = 2;
            }
            // Settings are written before the closing dialog appears. The close is not cancelled
            // here, so FreePromptEnde is shown while the form is closing.
            m_SystemDA.UpdateGlobalSettings(m_SystemSettingsBE);

            fFreePromptEnde = new FreePromptEnde();
            fFreePromptEnde.ShowDialog();
        }        

        private void OpenForm(string fensterName)
        {
            // Zeitintensiver Vorgang
            try
            {
                // The wait form is shown before the ribbon pages are hidden, and both the try path
                // and the catch path close it again.
                this.splashScreenManagerWait.ShowWaitForm();

                barLabelView.Caption = "";
                rpMainEinstellungen.Visible = false;
                rpMainHilfe.Visible = false;
                
                // Zoom stays hidden unless the scheduler branch shows it again. DoEvents lets the
                // cleared label and hidden pages repaint before the slower work.
                barZoom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                System.Windows.Forms.Application.DoEvents();

                // Both active pages are emptied so that they hold only the groups of the view
                // being opened; the scheduler groups are added back on each call.
                rpgCurrentActive.Groups.Clear();
                rpgCurrentActive2.Groups.Clear();
                
                // The comparison is case-sensitive. "Termine" opens the scheduler, while any other
                // name, such as "termine" or "Mitarbeiter", only clears the pages and is recorded
                // as the last form.
                if (string.Compare(fensterName, "Termine", false) == 0)
                {
                    rpgCurrentActive.Text = "Termine";
                    
                    // The scheduler form is built once, with this form and the shared settings.
                    // Later calls reuse it and only run InitScheduler again.
                    if (this.fScheduler == null)
                    {
                        this.fScheduler = new Scheduler(this, this.m_SystemSettingsBE);
                    }                                
                    // Its panel is moved into the scheduler tab, so the scheduler's own window
                    // isn't what the user sees; its ribbon groups move onto rpgCurrentActive.
                    this.fScheduler.MainPanel.Parent = this.tabPageScheduler;
  
                    rpgCurrentActive.Groups.Add(this.fScheduler.rpgEditSchedule);
                    rpgCurrentActive.Groups.Add(this.fScheduler.rpgDateScheduler);
                    rpgCurrentActive.Groups.Add(this.fScheduler.rpgDisplayScheduler);
                    rpgCurrentActive.Groups.Add(this.fScheduler.rpgZeitskalaScheduler);    
                    rpgCurrentActive.Groups.Add(this.fScheduler.rpgVisibleTime);    
                    this.fScheduler.InitScheduler();
                    this.fScheduler.MainPanel.Visible = true;    
                    tbcMain.SelectedTabPage = this.tabPageScheduler;
                    barZoom.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }

                // letztes offenes Fenster wird gespeichert
                Common.Globals.LastForm = fensterName;
                    
                rpMainEinstellungen.Visible = true;
                rpMainHilfe.Visible = true;
                
                this.splashScreenManagerWait.CloseWaitForm();
            }
            catch (Exception ex)
            {
                // The pages come back and the wait form closes, and the error is shown.
                rpMainEinstellungen.Visible = true;
                rpMainHilfe.Visible = true;
                this.splashScreenManagerWait.CloseWaitForm();
                JVHelper.ShowMessageDialog(ex.Message, 2, 1);
            }
        }
        #endregion

        /// <summary>
        /// Any ribbon page change clears the status bar, including the zoom bar, which comes back
        /// only when OpenForm opens the scheduler again.
        /// </summary>
        private void rbcMain_SelectedPageChanged(object sender, EventArgs e)
        {
            this.ClearStatusBar();
        }

        private void ClearStatusBar()
        {
            barLabelView.Caption = "";
            barFilterzustand.Caption = "";
            // ImageIndex -1 shows no image.
            barFilterzustand.ImageIndex = -1;
            barLabelClient.Caption = "";
            barZoom.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

        }

        private void btnUeber_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            fAbout = new About();
            fAbout.ShowDialog();
        }

        private void btnInternet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The same Process is started again on each click, with the site string as its file
            // name.
            p.StartInfo.FileName = Common.Globals.strInternetseite;
            p.Start();
        }

        private void btnHilfe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the help file whose path is in Globals.strHelpfile, with this form as its
            // parent.
            System.Windows.Forms.Help.ShowHelp(this, Common.Globals.strHelpfile);
        }

        private void btnOrder_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            fOrderMain = new OrderMain();
            fOrderMain.ShowDialog();
        }

        private void btnInputRegistrationKey_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            fRegister = new Register();
            // OK shows the msg10013 text; any other result, including closing the dialog, shows
            // msg10004.
            System.Windows.Forms.DialogResult result = fRegister.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10013"), 4, 1);
            }
            else
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10004"), 2, 1);
            }
        }


        private void btnSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The settings dialog receives this form and the shared settings object that
            // FormClosing later saves.
            fSettings = new Settings(m_SystemSettingsBE, "", this, 0);
            fSettings.ShowDialog();
        }

        private void btnQuit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Close raises FormClosing, so quitting through this button saves the settings like
            // any other close.
            this.Close();
        }

        private void repositoryItemZoomTrackBar1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // A null old or new value does nothing.
            if ((e.NewValue == null || e.OldValue == null))
            {
                return;
            }

            // Only the direction counts, so each change calls ZoomIn or ZoomOut once, whatever its
            // size. For example, 4 to 5 zooms in once, and 4 to 2 (a large change of 2) zooms out
            // once, not twice.
            if (Convert.ToInt32(e.NewValue) > Convert.ToInt32(e.OldValue))
            {
                // fScheduler must already exist; it is created by OpenForm("Termine"), which also
                // makes the zoom bar visible.
                this.fScheduler.scScheduler.ActiveView.ZoomIn();
            }
            else
            {
                this.fScheduler.scScheduler.ActiveView.ZoomOut();
            }
        }

        private void InitSettings()
        {
            // neues Aussehen
            rpMainEinstellungen.Visible = true;
                // Shows the settings page and the appearance group, which the designer starts
                // hidden.
                rpgAussehen.Visible = true;
        }

        private void btnUpdates_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            fFreePrompt = new FreePrompt();
            fFreePrompt.ShowDialog();
            // A form opened with ShowDialog isn't disposed when it closes, so the prompt is
            // disposed here after it returns.
            fFreePrompt.Dispose();
        }

        #region Events für ausgewählte Custumers
        /// <summary>
        /// Erlaubt die direkte Auswahl aus dem NavigatorBar
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nbRessource_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // "Mitarbeiter" doesn't match the scheduler branch of OpenForm, so this call only
            // clears the active pages and records the name as the last form.
            this.OpenForm("Mitarbeiter");
        }

        #endregion

        private void btnRessourcen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens and disposes the same prompt dialog as btnUpdates_ItemClick.
            fFreePrompt = new FreePrompt();
            fFreePrompt.ShowDialog();
            fFreePrompt.Dispose();
        }

        private void btnChangePassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            fFreePrompt = new FreePrompt();
            fFreePrompt.ShowDialog();
            fFreePrompt.Dispose();
        }

        /// <summary>
        /// Übersetzt die Namen der Skins in der Galerie
        /// </summary>
        public class MyBarLocalizer : DevExpress.XtraBars.Localization.BarLocalizer
        {
            // Skinname in der Galerie, Ressourcenschlüssel der Übersetzung
            private static readonly string[,] _skinNames = new string[,]
            {
                { "DevExpress Style", "DevExpressStyle" },
                { "Caramel", "Caramel" },
                { "Money Twins", "MoneyTwins" },
                { "Lilian", "Lilian" },
                { "The Asphalt World", "TheAsphaltWorld" },
                { "iMaginary", "iMaginary" },
                { "Black", "Black" },
                { "Blue", "Blue" },
                { "Office 2007 Blue", "Office2007Blue" },
                { "Office 2007 Black", "Office2007Black" },
                { "Office 2007 Silver", "Office2007Silver" },
                { "Office 2007 Green", "Office2007Green" },
                { "Office 2007 Pink", "Office2007Pink" },
                { "Office 2010 Blue", "Office2010Blue" },
                { "Office 2010 Black", "Office2010Black" },
                { "Office 2010 Silver", "Office2010Silver" },
                { "Coffee", "Coffee" },
                { "Liquid Sky", "LiquidSky" },
                { "London Liquid Sky", "LondonLiquidSky" },
                { "Glass Oceans", "GlassOceans" },
                { "Stardust", "Stardust" },
                { "Xmas (Blue)", "Xmas2008Blue" },
                { "Valentine", "Valentine" },
                { "McSkin", "McSkin" },
                { "Summer", "Summer2008" },
                { "Pumpkin", "Pumpkin" },
                { "Dark Side", "DarkSide" },
                { "Springtime", "Springtime" },
                { "Darkroom", "Darkroom" },
                { "Foggy", "Foggy" },
                { "High Contrast", "HighContrast" },
                { "Seven", "Seven" },
                { "Seven Classic", "SevenClassic" },
                { "Sharp", "Sharp" },
                { "Sharp Plus", "SharpPlus" },
                { "Whiteprint", "Whiteprint" },
                { "Blueprint", "Blueprint" },
                { "DevExpress Dark Style", "DevExpressDarkStyle" },
                { "VS2010", "VS2010" }
            };

            public override string GetLocalizedString(DevExpress.XtraBars.Localization.BarString id)
            {
                // Only the skin caption string is rewritten; every other id gets the base text.
                if (id != DevExpress.XtraBars.Localization.BarString.SkinCaptions)
                {
                    return base.GetLocalizedString(id);
                }

                string captions = base.GetLocalizedString(id);
                for (int i = 0; i < _skinNames.GetLength(0); i++)
                {
                    // Each name is matched with a bar on both sides. So "|Blue|" becomes the
                    // translation of the "Blue" key, while "|Office 2007 Blue|" is left for its
                    // own entry, and a name lacking a bar on either side stays untranslated.
                    captions = captions.Replace(string.Format("|{0}|", _skinNames[i, 0]),
                        string.Format("|{0}|", JVHelper.ResourceHandler.GetString(_skinNames[i, 1])));
                }
                // Returns the base caption list with each matched name swapped in place, keeping
                // the bar separators.
                return captions;
            }
        }
    }
}
