/*
 * Runs the planning form: it loads appointments and resources from the database into a DevExpress
 * scheduler and writes user edits back. InitScheduler first makes sure at least one resource
 * exists. It then binds the rows from GetData and the resource table to schedulerStorage1 and
 * applies the stored settings. The storage's inserted, changed and deleted events send each
 * appointment through SaveScheduleItem or DeleteScheduleItem. SaveScheduleItem fills the shared
 * _scheduleItemBE, picks insert or update from Globals.ErfassStatus and reloads all data after
 * every save. Copy and paste share the m_Copy fields, and the ribbon handlers switch views and
 * timeline scales, storing the chosen view through ScheduleSettingsHelper.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using ZenmeTix.Termina.BusinessEntities;
using ZenmeTix.Termina.DataAdapter;
using DevExpress.XtraBars;
using System.Data;
using DevExpress.XtraGrid.FilterEditor;
using ZenmeTix.Termina.Common;
using DevExpress.XtraEditors;
using System.Security.Principal;

namespace ZenmeTix.Termina.Presentation
{
    public partial class Scheduler : DevExpress.XtraEditors.XtraForm
    {
        #region Variablen
        /// <summary>
        /// Shared buffer that SaveScheduleItem overwrites field by field before each insert or
        /// update; PasteAppointment reads it back after saving, so it holds the dates, texts and
        /// ids of the last saved appointment.
        /// </summary>
        public ScheduleItemBE _scheduleItemBE = new ScheduleItemBE();
        ScheduleItemsDA _scheduleItemsDA = new ScheduleItemsDA();
        SelectListDA _selectListDA = new SelectListDA();
        SelectListBE _selectListBE = new SelectListBE();
        SystemSettingsBE _systemSettingsBE = new SystemSettingsBE();        
        DataTable dtSchedule = new DataTable();
        /// <summary>
        /// Replaced on every GetData call by a fresh table holding all schedule rows.
        /// </summary>
        DataTable dtScheduleItems = new DataTable();
        /// <summary>
        /// Resource rows from RessourceDA.LoadAll; checkRessources fills it and binds it to
        /// ressourceBEBindingSource only when it has rows.
        /// </summary>
        DataTable resIDs = new DataTable();
        public DataTable dtStates = new DataTable();
        public DataTable dtTypes = new DataTable();
        public DataTable dtLabels = new DataTable();
        public DataTable dtGroups = new DataTable();
        RessourceDA _ressourceDA = new RessourceDA();
        RessourceBE _ressourceBE = new RessourceBE();
        /// <summary>
        /// Created only by the two-argument constructor, which passes this form; InitScheduler,
        /// ReloadSelectLists and the view buttons all call it.
        /// </summary>
        private ScheduleSettingsHelper _scheduleSettingsHelper;
        /// <summary>
        /// Form whose ribbon rbcMain is refreshed after button states change; set only by the
        /// two-argument constructor.
        /// </summary>
        MainForm fMainform;
        public FreePrompt fFreePrompt;
        /// <summary>
        /// Resource id that PasteAppointment gives every pasted copy.
        /// </summary>
        private int m_CopyRessource = new int();
        /// <summary>
        /// True only while PasteAppointment runs; AppointmentsChanged returns at once while it is
        /// set, so edits made during a paste are not saved through that handler.
        /// </summary>
        private bool m_CopyOn = false;
        /// <summary>
        /// Appointment the next paste saves as a new row; CopyAppointment sets it to the first
        /// selected appointment, and each paste replaces it with an unstored appointment built from
        /// the saved values.
        /// </summary>
        Appointment m_CopyAppointment = new Appointment();
        /// <summary>
        /// Target of the next paste; only its year, month and day are used, the time of day comes
        /// from the copied appointment.
        /// </summary>
        DateTime m_CopyStartTime = new DateTime();
        /// <summary>
        /// The five popup flags are cleared together each time InitScheduler finds resources.
        /// </summary>
        private bool blnTagPopupChanged;
        private bool blnWochePopupChanged;
        private bool blnArbeitsWochePopupChanged;
        private bool blnMonatPopupChanged;
        private bool blnZeitleistePopupChanged;
        /// <summary>
        /// Set by checkRessources; InitScheduler enables editing only when it is true.
        /// </summary>
        private bool blnRessourcesAvailable;
        private Point p;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource scheduleItemBEBindingSource;
        private System.Windows.Forms.BindingSource ressourceBEBindingSource;
        private DevExpress.XtraBars.PopupMenu pmTag;
        private DevExpress.XtraBars.PopupMenu pmArbeitswoche;
        private DevExpress.XtraBars.PopupMenu pmZeitskala;
        private DevExpress.XtraBars.PopupMenu pmWoche;
        private DevExpress.XtraBars.PopupMenu pmMonat;
        public DevExpress.XtraBars.Ribbon.RibbonControl rbcPlanung;
        public DevExpress.XtraBars.Ribbon.RibbonPage rpPlanungPlanung;
        private DevExpress.XtraTab.XtraTabPage tpScheduler;
        public DevExpress.XtraEditors.PanelControl SchedulePanel;
        public DevExpress.XtraEditors.PanelControl MainPanel;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        public DevExpress.XtraBars.BarButtonItem btnPlanungNeu;
        private DevExpress.XtraEditors.SplitterControl splitterControl4;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private System.Windows.Forms.BindingSource ressourceInfoBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit6;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgEditSchedule;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDateScheduler;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgDisplayScheduler;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgZeitskalaScheduler;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgPrintScheduler;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgVisibleTime;
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgWorkingTime;
        /// <summary>
        /// Enabled by the Day and WorkWeek buttons and disabled by the Month and Week buttons.
        /// </summary>
        public DevExpress.XtraBars.BarEditItem rgZeitskala;
        public DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        public DevExpress.XtraBars.BarButtonItem btnTag;
        public DevExpress.XtraBars.BarButtonItem btnArbeitswoche;
        public DevExpress.XtraBars.BarButtonItem btnWoche;
        public DevExpress.XtraBars.BarButtonItem btnMonat;
        public DevExpress.XtraBars.BarButtonItem btnChronologisch;
        /// <summary>
        /// GetData binds its appointments to scheduleItemBEBindingSource and its resources to
        /// ressourceBEBindingSource, then makes it re-read both.
        /// </summary>
        public DevExpress.XtraScheduler.SchedulerStorage schedulerStorage1;
        public System.Windows.Forms.BindingSource typesBindingSource;
        private DevExpress.XtraEditors.SplitterControl splitterControl2;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl pnlMitarbeiter;
        private DevExpress.XtraScheduler.UI.ResourcesCheckedListBoxControl resourcesCheckedListBoxControl1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Disabled together with the edit buttons when no resource exists.
        /// </summary>
        public DevExpress.XtraScheduler.SchedulerControl scScheduler;
        private DevExpress.XtraGrid.GridControl grdSchedule;
        private DevExpress.XtraGrid.Views.Grid.GridView grdScheduleView;
        private DevExpress.XtraGrid.Columns.GridColumn colSCHEDITEMID;
        private DevExpress.XtraGrid.Columns.GridColumn colRESID;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCAPTION;
        private DevExpress.XtraGrid.Columns.GridColumn colSTARTDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colENDDATE;
        private DevExpress.XtraGrid.Columns.GridColumn colWHOLEDAY;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colSCHEDULETYPE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colSCHEDULESTATE;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit4;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        public DevExpress.XtraBars.BarButtonItem btnSkalaQuartal;
        public DevExpress.XtraBars.BarButtonItem btnSkalaMonat;
        public DevExpress.XtraBars.BarButtonItem btnSkalaWoche;
        public DevExpress.XtraBars.BarButtonItem btnSkalaTag;
        public DevExpress.XtraBars.BarButtonItem btnSkalaStunde;
        public DevExpress.XtraBars.BarButtonItem btnSkalaBeschrJahr;
        public DevExpress.XtraBars.BarButtonItem btnSkalaBeschrQuartal;
        public DevExpress.XtraBars.BarButtonItem btnSkalaBeschrMonat;
        public DevExpress.XtraBars.BarButtonItem btnSkalaBeschrWoche;
        public DevExpress.XtraBars.BarButtonItem btnSkalaBeschrTag;
        public DevExpress.XtraBars.BarButtonItem btnSkalaBeschrStunde;
        public DevExpress.XtraBars.BarButtonItem btnPlanungBearbeiten;
        public DevExpress.XtraBars.BarButtonItem btnPlanungLoeschen;
        public DevExpress.XtraBars.BarButtonItem btnHeute;
        public DevExpress.XtraBars.BarButtonItem btnDatum;
        public DevExpress.XtraBars.BarButtonItem btnSkalaJahr;
        public DevExpress.XtraBars.BarSubItem mnuSkala;
        public DevExpress.XtraBars.BarButtonItem btnSkalaViertelstunde;
        public DevExpress.XtraBars.BarSubItem mnuSkalaBeschriftung;
        public DevExpress.XtraBars.BarButtonItem btnSkalaBeschrViertelstunde;
        public DevExpress.XtraBars.BarEditItem cmbZeitskala;
        public DevExpress.XtraBars.BarEditItem btnZeilenhoeheTag;
        public DevExpress.XtraBars.BarCheckItem btnNurArbeitszeitTag;
        public DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenTag;
        public DevExpress.XtraBars.BarCheckItem btnZeitleisteTag;
        public DevExpress.XtraBars.BarCheckItem btnAktuelleUhrzeitTag;
        public DevExpress.XtraBars.BarCheckItem btnMinutenTag;
        public DevExpress.XtraBars.BarCheckItem btnBereichJederTagTag;
        public DevExpress.XtraBars.BarCheckItem btnTagTag;
        public DevExpress.XtraBars.BarCheckItem btnNavigatorTag;
        public DevExpress.XtraBars.BarEditItem btnZeilenhoeheArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnNavigatorArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnBereichJederTagArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnTagArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnGanzeWocheArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnNurArbeitszeitArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnAktuelleUhrzeitArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnMinutenArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnZeitleisteArbeitswoche;
        public DevExpress.XtraBars.BarCheckItem btnNavigatorWoche;
        public DevExpress.XtraBars.BarCheckItem btnVerkuerztesWochenendeMonat;
        public DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenMonat;
        public DevExpress.XtraBars.BarCheckItem btnNavigatorMonat;
        public DevExpress.XtraBars.BarCheckItem btnWochenendeMonat;
        public DevExpress.XtraBars.BarEditItem btnAnzahlWochenMonat;
        public DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenZeitleiste;
        public DevExpress.XtraBars.BarCheckItem btnNavigatorZeitleiste;
        public DevExpress.XtraBars.BarCheckItem btnAuswahlleisteZeitleiste;
        public DevExpress.XtraBars.BarCheckItem btnDatumZeitRollbalkenWoche;
        public DevExpress.XtraBars.BarButtonItem btnPrint;
        public DevExpress.XtraBars.BarButtonItem btnPrintPreviw;
        public DevExpress.XtraBars.BarButtonItem btnPrintSettings;
        public DevExpress.XtraBars.BarButtonItem btnSerienplanung;
        public DevExpress.XtraBars.BarButtonItem btnPlanungsTypen;
        public DevExpress.XtraBars.BarButtonItem btnPlanungsstatus;
        public DevExpress.XtraBars.BarButtonItem btnPlanungsbeschriftungen;
        public DevExpress.XtraBars.BarButtonItem btnRessourcen;
        public DevExpress.XtraBars.BarButtonItem btnResourcegroupMapping;
        public DevExpress.XtraBars.BarButtonItem btnGroups;
        public DevExpress.XtraBars.BarEditItem tmWorkStart;
        public DevExpress.XtraBars.BarEditItem tmEndArbeitszeit;
        public DevExpress.XtraBars.BarButtonItem barButtonItem1;
        public DevExpress.XtraBars.BarButtonItem btnSettings;
        public DevExpress.XtraBars.BarButtonGroup barButtonGroup1;
        public DevExpress.XtraBars.BarEditItem tmStartVisibleTime;
        public DevExpress.XtraBars.BarEditItem tmEndVisibleTime;
        public DevExpress.XtraBars.BarButtonItem barButtonItem2;
        public DevExpress.XtraTab.XtraTabControl tbcSchedule;
        public DevExpress.XtraTab.XtraTabPage tpScheduleList;
        public DevExpress.XtraScheduler.DateNavigator dateNavigator1;
        public System.Windows.Forms.BindingSource statusesBindingSource;
        public System.Windows.Forms.BindingSource groupsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLOCATION;
        private DevExpress.XtraBars.BarButtonItem btnExpiCal;
        private DevExpress.XtraBars.BarButtonItem btnImpiCal;
        private DevExpress.XtraBars.BarButtonItem btnExportExcel;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private System.Windows.Forms.OpenFileDialog dlgOpenFile;
        /// <summary>
        /// Made visible by InitScheduler once resources exist, with iCal import and export enabled
        /// and Excel export disabled.
        /// </summary>
        public DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgExchange;
        #endregion

        #region Initialisierung
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="systemSettingsBE">Systemsettings</param>
        public Scheduler(MainForm mainForm, SystemSettingsBE systemSettingsBE)
        {
            // InitializeComponent runs first, so every control field exists before the helper is
            // built with this form.
            InitializeComponent();
            fMainform = mainForm;
            _systemSettingsBE = systemSettingsBE;
            // Stays false until checkRessources finds resource rows.
            blnRessourcesAvailable = false;            
            _scheduleSettingsHelper = new ScheduleSettingsHelper(this);
        }

        /// <summary>
        /// Default Konstruktor
        /// </summary>
        public Scheduler()
        {
            // Leaves fMainform and _scheduleSettingsHelper null, and InitScheduler and the view
            // buttons use both, so those need the two-argument constructor.
            InitializeComponent();
        }

        /// <summary>
        /// Initialisierung des Schedulers
        /// </summary>
        public void InitScheduler()
        {
            // Must come before GetData: it fills resIDs and binds ressourceBEBindingSource, which
            // GetData hands to the storage as its resources. It may open the resource dialog
            // first.
            checkRessources();
            if (blnRessourcesAvailable == true)
            {
                enableButtons();
                //SelectLists
                ReloadSelectLists();
                // Appointments are loaded after the select lists have been rebuilt.
                GetData();
                // init Settings from System
                _scheduleSettingsHelper.InitSettings(_systemSettingsBE);
                // Popup change flags start cleared on every successful initialisation.
                blnTagPopupChanged = false;
                blnWochePopupChanged = false;
                blnArbeitsWochePopupChanged = false;
                blnMonatPopupChanged = false;
                blnZeitleistePopupChanged = false;
                // Opens the scheduler on today's date.
                scScheduler.Start = System.DateTime.Today;
                // The view-change handler is called directly with a null sender and null
                // arguments, so it must not rely on either.
                scScheduler_ActiveViewChanged(null, null);
                rpgExchange.Visible = true;
                btnExportExcel.Enabled = false;
                btnExpiCal.Enabled = true;
                btnImpiCal.Enabled = true;
            }
            else
            {
                // Reached when the resource dialog was cancelled or returned OK with the table
                // still empty; the edit buttons and the scheduler are then disabled.
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1030"), 2, 1);
                disableButtons();
            }
        }

        /// <summary>
        /// Rebuilds the status, type, team and caption lists through the helper; InitScheduler
        /// calls it before loading appointments.
        /// </summary>
        public void ReloadSelectLists()
        {
            //SelectLists
            _scheduleSettingsHelper.SetStatuses();
            _scheduleSettingsHelper.SetTypes();
            _scheduleSettingsHelper.SetTeam();
            _scheduleSettingsHelper.SetBeschriftung();
        }

        /// <summary>
        /// Sets blnRessourcesAvailable from the resource table and, when the table is empty, asks
        /// the user to create resources.
        /// </summary>
        public void checkRessources()
        {
            resIDs = _ressourceDA.LoadAll();
            if (resIDs.Rows.Count == 0)
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1029"), 2, 1);
                // Globals.ErfassStatus is global: setting it to 1 here also makes the next
                // SaveScheduleItem insert rather than update, until a handler sets it again.
                Globals.ErfassStatus = 1;
                // The using block disposes the dialog once it has closed.
                using (SelectRessource frmSelectRessource = new SelectRessource())
                {
                    frmSelectRessource.ShowDialog();
                    if (frmSelectRessource.DialogResult == DialogResult.OK)
                    {
                        // The table is queried again after OK because resources may have been
                        // added; if it is still empty, there are still no resources.
                        resIDs = _ressourceDA.LoadAll();
                        if (resIDs.Rows.Count == 0)
                        {
                            blnRessourcesAvailable = false;
                        }
                        else
                        {
                            blnRessourcesAvailable = true;
                            ressourceBEBindingSource.DataSource = resIDs;
                        }
                    }
                    else
                    {
                        blnRessourcesAvailable = false;
                    }
                }
            }
            else
            {
                blnRessourcesAvailable = true;
                // Binding happens only on the paths that have rows; otherwise
                // ressourceBEBindingSource keeps the data source it already had.
                ressourceBEBindingSource.DataSource = resIDs;                
            }
        }

        /// <summary>
        /// disable die Buttons
        /// </summary>
        private void disableButtons()
        {
            btnPlanungBearbeiten.Enabled = false;
            btnPlanungLoeschen.Enabled = false;
            btnPlanungNeu.Enabled = false;
            scScheduler.Enabled = false;
            // The main form's ribbon is refreshed so the changed button states show there.
            fMainform.rbcMain.Refresh();
        }


        /// <summary>
        /// enable die Buttons
        /// </summary>
        private void enableButtons()
        {
            btnPlanungBearbeiten.Enabled = true;
            btnPlanungLoeschen.Enabled = true;
            btnPlanungNeu.Enabled = true;
            scScheduler.Enabled = true;
            fMainform.rbcMain.Refresh();
        }

        /// <summary>
        /// Datenabfrage aus Datenban und setzen der Datenquellen
        /// </summary>
        private void GetData()
        {
            // Reloads every schedule row and rebinds. It is called after each save and after each
            // delete batch, so the view is rebuilt from the database each time.
            dtScheduleItems = _scheduleItemsDA.LoadAll();
            scheduleItemBEBindingSource.DataSource = dtScheduleItems;
            // RefreshData after both assignments makes the storage re-read the newly bound
            // appointments and resources.
            schedulerStorage1.Appointments.DataSource = scheduleItemBEBindingSource;
            schedulerStorage1.Resources.DataSource = ressourceBEBindingSource;
            schedulerStorage1.RefreshData();
        }
        #endregion

        #region Storage-Events
        /// <summary>
        /// Insert Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void schedulerStorage1_AppointmentsInserted(object sender, PersistentObjectsEventArgs e)
        {
            // Forces an insert: with ErfassStatus 1, SaveScheduleItem inserts even an appointment
            // that already carries a SCHEDITEMID.
            Globals.ErfassStatus = 1;
            foreach (Appointment appointment in e.Objects)
            {
                SaveScheduleItem(appointment);
            }
        }

        /// <summary>
        /// Update Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void schedulerStorage1_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
        {
            // During a paste this handler saves nothing; PasteAppointment writes the copy itself.
            if (m_CopyOn) return;

            // ErfassStatus 2 lets SaveScheduleItem update by SCHEDITEMID, and an appointment
            // without one is inserted instead. For example, a moved appointment with SCHEDITEMID
            // 42 updates row 42.
            Globals.ErfassStatus = 2;
            foreach (Appointment appointment in e.Objects)
            {
                // Appointments with null custom fields or a null resource id are skipped and not
                // saved.
                if (appointment.CustomFields != null && appointment.ResourceId != null)
                {
                    SaveScheduleItem(appointment);                    
                }

            }
        }

        /// <summary>
        /// Delete Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void schedulerStorage1_AppointmentsDeleted(object sender, PersistentObjectsEventArgs e)
        {
            // Only a WarnOnDelete of 1 asks first; any other value deletes straight away. If the
            // confirmation is not OK, nothing is deleted from the database.
            if (_systemSettingsBE.SetGenerell.WarnOnDelete == 1)
            {
                if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"), 3, 4) == DialogResult.OK)
                {
                    foreach (Object appointment in e.Objects)
                    {
                        Appointment app = (Appointment)appointment;
                        DeleteScheduleItem(app);
                    }
                }
                
            }
            else
            {
                foreach (Object appointment in e.Objects)
                {
                    Appointment app = (Appointment)appointment;
                    DeleteScheduleItem(app);
                }
            }
            // Runs whether or not rows were deleted; the reload rebuilds the storage from the
            // database rows, which still include any appointment not deleted.
            GetData();
        }

        public void CopyAppointment(object sender, EventArgs e)
        {
            // Stores the first selected appointment object itself; with nothing selected, the
            // previous copy is kept.
            if (scScheduler.SelectedAppointments.Count > 0)
            {
                m_CopyAppointment = scScheduler.SelectedAppointments[0];
            }
        }

        public void PasteAppointment(object sender, EventArgs e)
        {
            // A start in year 1, the year of DateTime.MinValue, means nothing has been copied, so
            // there is nothing to paste.
            if (m_CopyAppointment.Start.Year == 1) return;
            // Set before m_CopyAppointment is changed, so AppointmentsChanged ignores the edits
            // that follow.
            m_CopyOn = true;
            // Only the date is taken from m_CopyStartTime; hour, minute and second stay those of
            // the copied appointment, and the end keeps its distance from the start. For example,
            // a copy running 09:30–11:00 pasted onto the 14th becomes 14th 09:30–11:00, and an
            // all-day copy stays a whole day.
            TimeSpan copyDuration = m_CopyAppointment.End - m_CopyAppointment.Start;
            m_CopyAppointment.Start = new DateTime(m_CopyStartTime.Year, m_CopyStartTime.Month, m_CopyStartTime.Day,
                                                    m_CopyAppointment.Start.Hour, m_CopyAppointment.Start.Minute, m_CopyAppointment.Start.Second);
            m_CopyAppointment.End = m_CopyAppointment.Start + copyDuration;
            // The copy goes to the resource in m_CopyRessource, not to the resource of the source.
            m_CopyAppointment.ResourceId = m_CopyRessource;
            // Forces SaveScheduleItem to insert, so the copy becomes a new row even when the
            // source carries a SCHEDITEMID.
            Globals.ErfassStatus = 1;
            SaveScheduleItem(m_CopyAppointment);
            // After saving, a fresh appointment is created from _scheduleItemBE, which still holds
            // the values just saved, so the next paste starts from the pasted values rather than
            // from the source object.
            m_CopyAppointment = schedulerStorage1.CreateAppointment(AppointmentType.Normal);
            // ALLDAY is stored as 1 or 0, and Convert.ToBoolean turns it back into false or true.
            m_CopyAppointment.AllDay = Convert.ToBoolean(_scheduleItemBE.ALLDAY);
            m_CopyAppointment.Start = new DateTime(_scheduleItemBE.STARTDATE.Year, _scheduleItemBE.STARTDATE.Month, _scheduleItemBE.STARTDATE.Day,
                                                    _scheduleItemBE.STARTDATE.Hour, _scheduleItemBE.STARTDATE.Minute, _scheduleItemBE.STARTDATE.Second);
            m_CopyAppointment.End = new DateTime(_scheduleItemBE.ENDDATE.Year, _scheduleItemBE.ENDDATE.Month, _scheduleItemBE.ENDDATE.Day,
                                                    _scheduleItemBE.ENDDATE.Hour, _scheduleItemBE.ENDDATE.Minute, _scheduleItemBE.ENDDATE.Second);
            m_CopyAppointment.Description = _scheduleItemBE.DESCRIPTION;
            m_CopyAppointment.StatusId = _scheduleItemBE.SCHEDULESTATE;
            m_CopyAppointment.Subject = _scheduleItemBE.SUBJECT;
            m_CopyAppointment.LabelId = _scheduleItemBE.SCHEDULELABEL;
            m_CopyAppointment.ResourceId = _scheduleItemBE.RESID;
            // SCHEDULEGROUP receives the recurrence text saved in RECCURENCEINFO, which is an
            // empty string when the source had no recurrence.
            m_CopyAppointment.CustomFields["SCHEDULEGROUP"] = _scheduleItemBE.RECCURENCEINFO;
            // Cleared only after all edits to the new m_CopyAppointment are done.
            m_CopyOn = false;
        }

        /// <summary>
        /// Schedule Item speichern
        /// </summary>
        /// <param name="appointment">Appointment</param>
        public void SaveScheduleItem(Appointment appointment)
        {
            // AllDay is stored as 1 or 0 and a missing recurrence as an empty string.
            _scheduleItemBE.ALLDAY = appointment.AllDay == true ? 1 : 0;
            _scheduleItemBE.RECCURENCEINFO = appointment.RecurrenceInfo != null ? appointment.RecurrenceInfo.ToString() : "";
            _scheduleItemBE.STARTDATE = appointment.Start;
            _scheduleItemBE.ENDDATE = appointment.End;
            _scheduleItemBE.SCHEDULELABEL = appointment.LabelId;
            _scheduleItemBE.SCHEDULESTATE = appointment.StatusId;
            _scheduleItemBE.DESCRIPTION = appointment.Description;
            _scheduleItemBE.LOCATION = appointment.Location;
            try
            {
                // Any failure stores resource 0, whether it comes from a null ResourceId, from
                // text that is not a whole number or from a value too large for an int. For
                // example, "7" gives 7, while "abc" and "99999999999" give 0.
                _scheduleItemBE.RESID = Convert.ToInt32(appointment.ResourceId.ToString());
            }
            catch
            {
                _scheduleItemBE.RESID = 0;
            }
            _scheduleItemBE.SUBJECT = appointment.Subject;
            // Insert when the caller set ErfassStatus to 1 or the appointment has no SCHEDITEMID;
            // otherwise update the row with that id. Callers must set ErfassStatus before calling.
            if (Globals.ErfassStatus == 1 || appointment.CustomFields["SCHEDITEMID"] == null)
            {
                _scheduleItemsDA.InsertScheduleItem(_scheduleItemBE);
            }
            else
            {
                // SCHEDITEMID is written into the shared buffer only on the update path.
                _scheduleItemBE.SCHEDITEMID = appointment.CustomFields["SCHEDITEMID"].ToString();
                _scheduleItemsDA.UpdateScheduleItem(_scheduleItemBE);
            }
            // Reloads everything after each single save, so a batch of N inserted appointments
            // reloads N times.
            GetData();
        }

        /// <summary>
        /// Appointment aus der DB löschen
        /// </summary>
        /// <param name="appointment"></param>
        private void DeleteScheduleItem(Appointment appointment)
        {
            // ToString is called directly on the SCHEDITEMID custom field, so the appointment must
            // carry one. No reload happens here; the delete handler reloads once after its loop.
            _scheduleItemsDA.DeleteScheduleItem(appointment.CustomFields["SCHEDITEMID"].ToString());
        }

        private void CheckL()
        {
            JVInfo.GetK();
        }
        #endregion     

        #region Modus Button Events
        public void btnTag_ItemClick(object sender, ItemClickEventArgs e)
        {
            scScheduler.ActiveViewType = SchedulerViewType.Day;            
            // The newly chosen view is stored through the helper right after switching to it.
            _scheduleSettingsHelper.SaveUserSettings(_systemSettingsBE);
            // The time-scale group is enabled for the Day and WorkWeek views and disabled for the
            // Month and Week views.
            rgZeitskala.Enabled = true;
            fMainform.rbcMain.Refresh();
        }


        public void btnMonat_ItemClick(object sender, ItemClickEventArgs e)
        {
            scScheduler.ActiveViewType = SchedulerViewType.Month;            
            _scheduleSettingsHelper.SaveUserSettings(_systemSettingsBE);
            rgZeitskala.Enabled = false;
            fMainform.rbcMain.Refresh();
        }

        public void btnArbeitswoche_ItemClick(object sender, ItemClickEventArgs e)
        {
            scScheduler.ActiveViewType = SchedulerViewType.WorkWeek;            
            _scheduleSettingsHelper.SaveUserSettings(_systemSettingsBE);
            rgZeitskala.Enabled = true;
            fMainform.rbcMain.Refresh();
        }

        public void btnWoche_ItemClick(object sender, ItemClickEventArgs e)
        {
            scScheduler.ActiveViewType = SchedulerViewType.Week;            
            _scheduleSettingsHelper.SaveUserSettings(_systemSettingsBE);
            rgZeitskala.Enabled = false;
            fMainform.rbcMain.Refresh();
        }

        public void btnChronologisch_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A new FreePrompt is created on every click and disposed when the dialog closes.
            fFreePrompt = new FreePrompt();
            fFreePrompt.ShowDialog();            
            fFreePrompt.Dispose();
        }
        #endregion

        #region Anzeigen-Events
        private void btnSkalaJahr_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Scale 0 is enabled exactly while btnSkalaJahr is pressed.
            scScheduler.Views.TimelineView.Scales[0].Enabled = btnSkalaJahr.Down;
            // The caption button follows its scale: disabling the scale disables the caption
            // button, and enabling it enables the caption button, pressed while the captions show.
            btnSkalaBeschrJahr.Enabled = scScheduler.Views.TimelineView.Scales[0].Enabled;
            if (btnSkalaBeschrJahr.Enabled) btnSkalaBeschrJahr.Down = scScheduler.Views.TimelineView.Scales[0].Visible;
        }

        private void btnSkalaBeschrJahr_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Flips the current visibility of scale 0 instead of reading the button's Down state:
            // a visible scale is hidden and a hidden one is shown.
            scScheduler.Views.TimelineView.Scales[0].Visible = !scScheduler.Views.TimelineView.Scales[0].Visible;
        }

        private void btnSkalaQuartal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same pattern for scale 1. For example, releasing btnSkalaQuartal sets Down to false,
            // which disables scale 1 and its caption button and leaves the caption button's Down
            // state as it was.
            scScheduler.Views.TimelineView.Scales[1].Enabled = btnSkalaQuartal.Down;
            btnSkalaBeschrQuartal.Enabled = scScheduler.Views.TimelineView.Scales[1].Enabled;
            if (btnSkalaBeschrQuartal.Enabled) btnSkalaBeschrQuartal.Down = scScheduler.Views.TimelineView.Scales[1].Visible;
        }

        private void btnSkalaBeschrQuartal_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Toggles the visibility of scale 1 the same way, independent of the button's Down
            // state.
            scScheduler.Views.TimelineView.Scales[1].Visible = !scScheduler.Views.TimelineView.Scales[1].Visible;
        }

        private void btnSkalaMonat_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Scale 2 follows btnSkalaMonat; its caption button is enabled and synced to the
            // scale's visibility only while the scale is on.
            scScheduler.Views.TimelineView.Scales[2].Enabled = btnSkalaMonat.Down;
            btnSkalaBeschrMonat.Enabled = scScheduler.Views.TimelineView.Scales[2].Enabled;
            if (btnSkalaBeschrMonat.Enabled) btnSkalaBeschrMonat.Down = scScheduler.Views.TimelineView.Scales[2].Visible;
        }
        #endregion

    }
}
