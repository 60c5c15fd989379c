/*
 * Moves schedule display and print preferences between a SystemSettingsBE object and the
 * DevExpress scheduler controls on one Scheduler form, and loads the select lists that feed
 * appointment statuses, labels and groups. InitSettings pushes the stored values into each
 * scheduler view and its matching ribbon control, fills the print styles through InitPrintStyles,
 * registers a century of holidays, and then restores the last time scale and view.
 * SaveUserSettings reads the same view properties back, adds the print options through
 * SavePrintStyles and persists the object through SystemDA. Enum values are stored as small
 * integers and converted by paired private AsType and AsInt methods. The helper keeps the form it
 * was given and disposes that form when the helper itself is disposed.
 */
namespace ZenmeTix.Termina.Presentation
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    using ZenmeTix.Termina.BusinessEntities;
    using ZenmeTix.Termina.DataAdapter;
    using ZenmeTix.Termina.BusinessLogic;

    using DevExpress.XtraBars;
    using DevExpress.XtraScheduler;
    using DevExpress.XtraScheduler.Printing;
    




    /// <summary>
    /// Works on the single Scheduler form passed to the constructor, and every public method reads
    /// or writes controls on that form, so each call needs a live, undisposed form. The holiday
    /// collection and the current holiday source are instance state that InitSettings builds up in
    /// its year loop.
    /// </summary>
    public class ScheduleSettingsHelper : IDisposable
    {

        /// <summary>
        /// The form that all methods read and write. Dispose disposes it and sets it to null, after
        /// which the other methods have no form to work on.
        /// </summary>
        private Scheduler _schedulerForm = new Scheduler();
        /// <summary>
        /// Loads a select list by its list ID for SetStatuses, SetTypes, SetBeschriftung and
        /// SetTeam; each call stores the resulting table on the form.
        /// </summary>
        private SelectListDA _selectListDA= new SelectListDA();
        /// <summary>
        /// Holds the holidays that CalcFeiertage collects across every year of the loop in
        /// InitSettings, which then adds the whole collection to the scheduler's work days. Within
        /// this class entries are only added to it, never removed.
        /// </summary>
        private DevExpress.Schedule.HolidayBaseCollection holidays = new DevExpress.Schedule.HolidayBaseCollection();
        /// <summary>
        /// Writes the complete settings object to storage at the end of SaveUserSettings.
        /// </summary>
        private SystemDA _systemDA = new SystemDA();



        #region IDisposable Members

        /// <summary>
        /// Holiday source for the year being processed. InitSettings sets it before each
        /// CalcFeiertage call, and CalcFeiertage reads its fixed and variable lists, so it must be
        /// set first.
        /// </summary>
        private FeiertagLogic _feiertage;

        #region Konstruktoren

        #region Public

        /// <summary>
        /// Only keeps the given form. Print styles, holidays, views and select lists stay untouched
        /// until InitSettings and the Set methods are called.
        /// </summary>
        public ScheduleSettingsHelper(Scheduler schedulerForm)
        {
            _schedulerForm = schedulerForm;
        }

        #endregion

        #endregion

        #region Public Methoden

        /// <summary>
        /// Applies the stored schedule settings to the form and returns the same settings object,
        /// which this call may change: an out-of-range time-scale index is reset to 0 and unset
        /// global times get defaults. The steps run in a fixed order: timeline scales, each view
        /// with its ribbon controls, print styles, holidays, tab and button visibility, time scale,
        /// last view, and finally the global time editors. The argument and its nested SetSchedule
        /// sections are used without null checks.
        /// </summary>
        public SystemSettingsBE InitSettings(SystemSettingsBE _systemSettingsBE)
        {
           #region Timelinencounter

            // BeginUpdate batches the clear and the two additions so the timeline view is not
            // rebuilt after each change. EndUpdate sits in the finally block so the batch is
            // closed even if adding a scale throws.
            _schedulerForm.scScheduler.TimelineView.Scales.BeginUpdate();
            try
            {
                _schedulerForm.scScheduler.TimelineView.Scales.Clear();
                // The week scale goes in before the day scale. After this block the timeline has
                // exactly these two scales, whatever was configured on it before.
                _schedulerForm.scScheduler.TimelineView.Scales.Add(new MyTimeScaleWeek());
                _schedulerForm.scScheduler.TimelineView.Scales.Add(new TimeScaleDay());
            }
            finally
            {
                _schedulerForm.scScheduler.TimelineView.Scales.EndUpdate();
            }
            // These four toggle buttons are set pressed without consulting the settings, so they
            // match the two scales installed just above.
            _schedulerForm.btnSkalaWoche.Down = true;
            _schedulerForm.btnSkalaBeschrWoche.Down = true;
            _schedulerForm.btnSkalaTag.Down = true;
            _schedulerForm.btnSkalaBeschrTag.Down = true;






            #endregion

            // Runs after the timeline scales are installed and before any view option is applied.
            _schedulerForm.SetStatusBar();
            
            #region Taganzeige

            //Aktuelle Uhrzeit
            _schedulerForm.scScheduler.Views.DayView.TimeRulers[0].ShowCurrentTime = _systemSettingsBE.SetSchedule.ActiveScheduleDay.CurrentTime;
            // Each day-view option below follows one pattern: the stored flag is written to the
            // view and to the ribbon control that toggles it, so the control's checked state
            // matches the view. Only the first time ruler, index 0, is configured.
            _schedulerForm.btnAktuelleUhrzeitTag.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleDay.CurrentTime;

            //sichbarer Bereich
            try
            {
                // The end of the visible range is built from the hour, minute and second of the
                // stored end time, dropping its date part: a stored 18:30:00 on any day gives a
                // TimeSpan of 18:30:00.
                _schedulerForm.scScheduler.Views.DayView.VisibleTime.End = new TimeSpan(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime.Hour,_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime.Minute,_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime.Second);
            }
            catch
            {
                // If reading the stored end time throws, the visible range runs to 23:59:59, the
                // last whole second of the day.
                _schedulerForm.scScheduler.Views.DayView.VisibleTime.End = new TimeSpan(23,59,59);
            }
            // The start is set after the end. If reading the stored start time fails, the range
            // starts at midnight. Once both ends are set, the day view's work time is copied from
            // this visible range, so the stored global working times play no part in the day view.
            try
            {
                _schedulerForm.scScheduler.Views.DayView.VisibleTime.Start = new TimeSpan(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime.Hour ,_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime.Minute ,_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime.Second );
            }
            catch
            {
                _schedulerForm.scScheduler.Views.DayView.VisibleTime.Start = new TimeSpan(0,0,0);
            }

            //Arbeitszeit
            _schedulerForm.scScheduler.Views.DayView.WorkTime = _schedulerForm.scScheduler.Views.DayView.VisibleTime;

            //Den ganzen Tag anzeigen
            _schedulerForm.scScheduler.Views.DayView.ShowAllDayArea = _systemSettingsBE.SetSchedule.ActiveScheduleDay.AreaEveryDay;
            // Shows or hides the all-day area and keeps its ribbon toggle in step;
            // SaveUserSettings later reads the flag back from the view.
            _schedulerForm.btnBereichJederTagTag.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleDay.AreaEveryDay;
            
            //DatumZeitrollbalken
            _schedulerForm.scScheduler.Views.DayView.DateTimeScrollbarVisible = _systemSettingsBE.SetSchedule.ActiveScheduleDay.DateTimeScrollBar;
            // The date-time scrollbar flag is written to both places here and saved back from the
            // view.
            _schedulerForm.btnDatumZeitRollbalkenTag.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleDay.DateTimeScrollBar;
            
            //Minuten
            _schedulerForm.scScheduler.Views.DayView.TimeRulers[0].ShowMinutes = _systemSettingsBE.SetSchedule.ActiveScheduleDay.Minutes;
            // The minutes flag affects only the first time ruler, the same ruler whose
            // current-time flag was set above.
            _schedulerForm.btnMinutenTag.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleDay.Minutes;
            
            //Navigator
            if (_systemSettingsBE.SetSchedule.ActiveScheduleDay.Navigator)
            {
                // The stored navigator flag is a boolean while the view takes a visibility value:
                // true maps to Always and false to Never. SaveUserSettings reverses this by
                // testing for Always, so any other visibility present at save time is stored as
                // false.
                _schedulerForm.scScheduler.Views.DayView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                _schedulerForm.btnNavigatorTag.Checked = true;
            }
            else
            {
                _schedulerForm.scScheduler.Views.DayView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                _schedulerForm.btnNavigatorTag.Checked = false;
            }

            //nur Arbeitszeit
            _schedulerForm.scScheduler.Views.DayView.ShowWorkTimeOnly = _systemSettingsBE.SetSchedule.ActiveScheduleDay.OnlyWorkingTime;
            // ShowWorkTimeOnly limits the day view to its work time, which here equals the visible
            // range copied from the global visible times.
            _schedulerForm.btnNurArbeitszeitTag.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleDay.OnlyWorkingTime;
            
            //Zeilenhöhe
            _schedulerForm.scScheduler.Views.DayView.RowHeight = _systemSettingsBE.SetSchedule.ActiveScheduleDay.RowHeight;
            // The row height goes to the view and to an edit value. SaveUserSettings reads the
            // height back from this edit value, not from the view, so the two must stay in step.
            _schedulerForm.btnZeilenhoeheTag.EditValue = _systemSettingsBE.SetSchedule.ActiveScheduleDay.RowHeight;

            //Zeitleiste
            _schedulerForm.scScheduler.Views.DayView.TimeRulers[0].Visible = _systemSettingsBE.SetSchedule.ActiveScheduleDay.Timeline;
            // The visibility flag applies to the first time ruler only.
            _schedulerForm.btnZeitleisteTag.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleDay.Timeline;
            
            //Tag
            _schedulerForm.scScheduler.Views.DayView.ShowDayHeaders = _systemSettingsBE.SetSchedule.ActiveScheduleDay.Caption;
            // Writes the day-header flag to view and toggle. The day view's resources per page,
            // set right after, has no ribbon control here and is saved back directly from the
            // view.
            _schedulerForm.btnTagTag.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleDay.Caption;
                       
            //Anzahl Ressourcen
            _schedulerForm.scScheduler.Views.DayView.ResourcesPerPage = _systemSettingsBE.SetSchedule.ActiveScheduleDay.NumberRessources;
            
            #endregion

                        
            #region Woche
            //DatumZeitrollbalken
            _schedulerForm.scScheduler.Views.WeekView.DateTimeScrollbarVisible = _systemSettingsBE.SetSchedule.ActiveScheduleWeek.DateTimeScrollBar;
            // The week view has fewer options: only the scrollbar, the navigator and resources per
            // page are applied here and saved in SaveUserSettings.
            _schedulerForm.btnDatumZeitRollbalkenWoche.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleWeek.DateTimeScrollBar;

            //Navigator
            if (_systemSettingsBE.SetSchedule.ActiveScheduleWeek.Navigator)
            {
                // Same mapping as the day view: true gives Always, false gives Never, and the
                // toggle is checked to match.
                _schedulerForm.scScheduler.Views.WeekView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                _schedulerForm.btnNavigatorWoche.Checked = true;
            }
            else
            {
                _schedulerForm.scScheduler.Views.WeekView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                _schedulerForm.btnNavigatorWoche.Checked = false;
            }
            //Anzahl Ressourcen
            _schedulerForm.scScheduler.Views.WeekView.ResourcesPerPage = _systemSettingsBE.SetSchedule.ActiveScheduleWeek.NumberRessources;
            #endregion

            #region Arbeitswoche

            //Aktuelle Uhrzeit
            _schedulerForm.scScheduler.Views.WorkWeekView.TimeRulers[0].ShowCurrentTime = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.CurrentTime;
            // The work-week view repeats the day-view sequence with its own settings section but
            // the same global visible times, and adds the full-week flag.
            _schedulerForm.btnAktuelleUhrzeitArbeitswoche.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.CurrentTime;

            //sichbarer Bereich
            try
            {
                // Built from the same global end time as the day view, so both views show one
                // shared visible range.
                _schedulerForm.scScheduler.Views.WorkWeekView.VisibleTime.End = new TimeSpan(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime.Hour, _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime.Minute, _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime.Second);
            }
            catch
            {
                // If the global end time cannot be read, the work-week range also runs to
                // 23:59:59.
                _schedulerForm.scScheduler.Views.WorkWeekView.VisibleTime.End = new TimeSpan(23, 59, 59);
            }
            try
            {
                // The start comes from the global start time, hour, minute and second only, and is
                // set after the end as in the day view.
                _schedulerForm.scScheduler.Views.WorkWeekView.VisibleTime.Start = new TimeSpan(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime.Hour, _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime.Minute, _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime.Second);
            }
            catch
            {
                // A failed read gives a start at midnight; the line after this block then copies
                // the visible range into the work-week view's work time.
                _schedulerForm.scScheduler.Views.WorkWeekView.VisibleTime.Start = new TimeSpan(0, 0, 0);
            }

            //Arbeitszeit
            _schedulerForm.scScheduler.Views.WorkWeekView.WorkTime = _schedulerForm.scScheduler.Views.WorkWeekView.VisibleTime;

            //Den ganzen Tag anzeigen
            _schedulerForm.scScheduler.Views.WorkWeekView.ShowAllDayArea = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.AreaEveryDay;
            // The all-day area flag of the work-week view is independent of the day view's flag.
            _schedulerForm.btnBereichJederTagArbeitswoche.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.AreaEveryDay;
            
            //DatumZeitrollbalken
            _schedulerForm.scScheduler.Views.WorkWeekView.DateTimeScrollbarVisible = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.DateTimeScrollBar;
            // Scrollbar flag, written to view and toggle and saved back from the view.
            _schedulerForm.btnDatumZeitRollbalkenArbeitswoche.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.DateTimeScrollBar;
            
            //Minuten
            _schedulerForm.scScheduler.Views.WorkWeekView.TimeRulers[0].ShowMinutes = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Minutes;
            // Affects only the first time ruler of the work-week view.
            _schedulerForm.btnMinutenArbeitswoche.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Minutes;
            
            //Navigator
            if (_systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Navigator)
            {
                // True gives Always with the toggle checked; false gives Never with it cleared.
                _schedulerForm.scScheduler.Views.WorkWeekView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                _schedulerForm.btnNavigatorArbeitswoche.Checked = true;
            }
            else
            {
                _schedulerForm.scScheduler.Views.WorkWeekView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                _schedulerForm.btnNavigatorArbeitswoche.Checked = false;
            }
            //nur Arbeitszeit
            _schedulerForm.scScheduler.Views.WorkWeekView.ShowWorkTimeOnly = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.OnlyWorkingTime;
            // Limits the work-week view to its work time, which equals the visible range set
            // above.
            _schedulerForm.btnNurArbeitszeitArbeitswoche.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.OnlyWorkingTime;
            
            //Zeilenhöhe
            _schedulerForm.scScheduler.Views.WorkWeekView.RowHeight = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.RowHeight;
            // As in the day view, the row height is also written to an edit value, and
            // SaveUserSettings reads it back from that edit value.
            _schedulerForm.btnZeilenhoeheArbeitswoche.EditValue = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.RowHeight;
            
            //Zeitleiste
            _schedulerForm.scScheduler.Views.WorkWeekView.TimeRulers[0].Visible = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Timeline;
            // Visibility of the work-week view's first time ruler.
            _schedulerForm.btnZeitleisteArbeitswoche.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Timeline;
            
            //Gsnze Woche
            _schedulerForm.scScheduler.Views.WorkWeekView.ShowFullWeek = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.WholeWeek;
            // ShowFullWeek switches the work-week view to all seven days of the week; the flag is
            // saved back from the view.
            _schedulerForm.btnGanzeWocheArbeitswoche.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.WholeWeek;
            
            //Tag
            _schedulerForm.scScheduler.Views.WorkWeekView.ShowDayHeaders = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Caption;
            // Day-header flag; the work-week view's resources per page, set after it, has no
            // ribbon control and is saved back from the view.
            _schedulerForm.btnTagArbeitswoche.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Caption;
            
            //Anzahl Ressourcen
            _schedulerForm.scScheduler.Views.WorkWeekView.ResourcesPerPage = _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.NumberRessources;
            #endregion

            #region Monat
            //DatumZeitrollbalken
            _schedulerForm.scScheduler.Views.MonthView.DateTimeScrollbarVisible = _systemSettingsBE.SetSchedule.ActiveScheduleMonth.DateTimeScrollBar;
            // The month view takes its scrollbar, navigator, resources per page, week count and
            // weekend options from the month section of the settings.
            _schedulerForm.btnDatumZeitRollbalkenMonat.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleMonth.DateTimeScrollBar;            

            //Navigator
            if (_systemSettingsBE.SetSchedule.ActiveScheduleMonth.Navigator)
            {
                // Same boolean-to-visibility mapping as the other views.
                _schedulerForm.scScheduler.Views.MonthView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                _schedulerForm.btnNavigatorMonat.Checked = true;
            }
            else
            {
                _schedulerForm.scScheduler.Views.MonthView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                _schedulerForm.btnNavigatorMonat.Checked = false;
            }
            //Anzahl Ressourcen
            _schedulerForm.scScheduler.Views.MonthView.ResourcesPerPage = _systemSettingsBE.SetSchedule.ActiveScheduleMonth.NumberRessources;

            //Anzahl Wochen
            _schedulerForm.scScheduler.Views.MonthView.WeekCount = _systemSettingsBE.SetSchedule.ActiveScheduleMonth.NumberWeeks;
            // The week count is written to the view and to an edit value, but SaveUserSettings
            // reads it back from the view's WeekCount, not from this editor.
            _schedulerForm.btnAnzahlWochenMonat.EditValue=_systemSettingsBE.SetSchedule.ActiveScheduleMonth.NumberWeeks;

            //Wochenende
            _schedulerForm.scScheduler.Views.MonthView.ShowWeekend = _systemSettingsBE.SetSchedule.ActiveScheduleMonth.Weekend;
            // Weekend and compressed-weekend flags are set independently and both are saved back
            // from the view.
            _schedulerForm.btnWochenendeMonat.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleMonth.Weekend;

            //Verkürztes Wochenende
            _schedulerForm.scScheduler.Views.MonthView.CompressWeekend = _systemSettingsBE.SetSchedule.ActiveScheduleMonth.ShortWeekend;
            _schedulerForm.btnVerkuerztesWochenendeMonat.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleMonth.ShortWeekend;

            #endregion

            #region Timeline

            //Auswahlleiste
            _schedulerForm.scScheduler.Views.TimelineView.SelectionBar.Visible = _systemSettingsBE.SetSchedule.ActiveScheduleTimeline.SelectBar;
            // Timeline options come from the timeline section, while its work time below comes
            // from the global working times, unlike the day and work-week views, which take the
            // global visible times.
            _schedulerForm.btnAuswahlleisteZeitleiste.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleTimeline.SelectBar;

            //DatumZeitrollbalken
            _schedulerForm.scScheduler.Views.TimelineView.DateTimeScrollbarVisible = _systemSettingsBE.SetSchedule.ActiveScheduleTimeline.DateTimeScrollBar;
            // Scrollbar flag for the timeline, saved back from the view.
            _schedulerForm.btnDatumZeitRollbalkenZeitleiste.Checked = _systemSettingsBE.SetSchedule.ActiveScheduleTimeline.DateTimeScrollBar;
            
            //Navigator
            if (_systemSettingsBE.SetSchedule.ActiveScheduleTimeline.Navigator)
            {
                // True gives Always with the toggle checked, false gives Never with it cleared.
                _schedulerForm.scScheduler.Views.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Always;
                _schedulerForm.btnNavigatorZeitleiste.Checked = true;
            }
            else
            {
                _schedulerForm.scScheduler.Views.TimelineView.NavigationButtonVisibility = NavigationButtonVisibility.Never;
                _schedulerForm.btnNavigatorZeitleiste.Checked = false;
            }

            //Arbeitszeit
            try
            {
                // The timeline's work-time end is built from the hour, minute and second of the
                // stored end working time.
                _schedulerForm.scScheduler.Views.TimelineView.WorkTime.End = new TimeSpan(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime.Hour,_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime.Minute,_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime.Second);
            }
            catch
            {
                // If the end working time cannot be read, the timeline's work time runs to
                // 23:59:59.
                _schedulerForm.scScheduler.Views.TimelineView.WorkTime.End = new TimeSpan(23,59,59);
            }
            // The start is set after the end, as in the other views. For example, stored working
            // times of 07:00 and 18:00 give a timeline work time from 07:00:00 to 18:00:00.
            try
            {
                _schedulerForm.scScheduler.Views.TimelineView.WorkTime.Start = new TimeSpan(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.Hour,_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.Minute,_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.Second);
            }
            catch
            {
                // A failed read of the start working time gives midnight.
                _schedulerForm.scScheduler.Views.TimelineView.WorkTime.Start = new TimeSpan(0,0,0);
            }
            
            //Anzahl Ressourcen
            _schedulerForm.scScheduler.Views.TimelineView.ResourcesPerPage = _systemSettingsBE.SetSchedule.ActiveScheduleTimeline.NumberRessources;
            #endregion
            #region Drucken

            
            // Print styles are configured after the views. Their date ranges come from the date
            // navigator's selection at the moment of this call.
            InitPrintStyles(_systemSettingsBE);
            #endregion

            #region Feiertage

            // Holidays are generated for 100 consecutive years starting 50 years before the
            // current year: with current year Y, the loop covers Y-50 through Y+49 inclusive.
            int nTotalJahre = 100;

            int nAnfangsJahr = DateTime.Now.Year - 50;

            // Each pass replaces the holiday source field with the instance for that year and then
            // calls CalcFeiertage, which reads that field, so the two calls must stay in this
            // order. After the loop the whole accumulated collection is added to the scheduler's
            // work days in a single call.
            for (int nJahr = nAnfangsJahr; nJahr < nAnfangsJahr + nTotalJahre; nJahr++)
            {
                this._feiertage = FeiertagLogic.GetInstance(nJahr);
                this.CalcFeiertage();
            }

            
            // Add holidays to the scheduler
            this._schedulerForm.scScheduler.WorkDays.AddRange(this.holidays);

        

            


            #endregion

            #region ScheduleListe
            // The schedule list tab is made visible and enabled, and the groups button shown,
            // unconditionally; no setting controls them.
            _schedulerForm.tpScheduleList.PageVisible = true;
            _schedulerForm.tpScheduleList.PageEnabled = true;
            #endregion
            _schedulerForm.btnGroups.Visibility = BarItemVisibility.Always;

            #region Zeitskala
            // The stored time-scale index must lie between 0 and 4 because it indexes the radio
            // group's items; for example 3 selects the value of the fourth item.
            if (_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastTimeIntervall >= 0 && _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastTimeIntervall <= 4 )
            {
                _schedulerForm.rgZeitskala.EditValue = _schedulerForm.repositoryItemRadioGroup1.Items[_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastTimeIntervall].Value;
                
            } 
            else
            {
                // Any other value, such as -1 or 7, selects the first item's value and writes 0
                // back into the settings, so the returned object carries the corrected index.
                _schedulerForm.rgZeitskala.EditValue = _schedulerForm.repositoryItemRadioGroup1.Items[0].Value;
                _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastTimeIntervall = 0;
            }
            // At this point the index is always between 0 and 4, and the form applies the matching
            // scale.
            _schedulerForm.setTimeScale(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastTimeIntervall );
            #endregion
            #region LetzteAnsicht
            // The stored view number uses the codes SaveUserSettings writes: 1 day, 2 week, 3 work
            // week, 4 month, 5 timeline. The click handlers are called directly with a null sender
            // and null arguments, so they must not rely on either.
            if (_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastView == 1)
            {
                _schedulerForm.btnTag_ItemClick(null,null);
            } else if (_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastView == 2)
            {
                _schedulerForm.btnWoche_ItemClick(null,null);
            } else if (_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastView == 3)
            {
                _schedulerForm.btnArbeitswoche_ItemClick(null,null);
            } else if (_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastView == 4)
            {
                // Code 4 opens the month view through the same handler that the fallback branch
                // below uses.
                _schedulerForm.btnMonat_ItemClick(null,null);
            } else if (_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastView == 5)
            {
            }else
            {
                // Code 5 leaves the current view unchanged; any other code, including 0 in
                // settings that were never saved, opens the month view.
                _schedulerForm.btnMonat_ItemClick(null,null);
            }
            #endregion
            
            #region GlobaleZeiten
            
            // A year of 1 marks a DateTime left at its default value. When the start working time
            // is unset, both start and end working times become 07:00 and 18:00 on today's date;
            // the end time is replaced even if it already had a value.
            if (_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.Year == 1) 
            {
                _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime = new DateTime(DateTime.Today.Year,DateTime.Today.Month,DateTime.Today.Day,7,0,0);
                _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime = new DateTime(DateTime.Today.Year,DateTime.Today.Month,DateTime.Today.Day,18,0,0);
            }

            // Same rule for the visible times. These defaults are applied after the views were
            // configured above, so during this call they reach the time editors and the returned
            // settings but not the view ranges already built.
            if (_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime.Year == 1)
            {
                _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime = new DateTime(DateTime.Today.Year,DateTime.Today.Month,DateTime.Today.Day,7,0,0);
                _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime = new DateTime(DateTime.Today.Year,DateTime.Today.Month,DateTime.Today.Day,18,0,0);
            }
            // The four time editors show the global times as they stand after the defaults above.
            _schedulerForm.tmEndVisibleTime.EditValue = _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime;
            _schedulerForm.tmStartVisibleTime.EditValue = _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime;
            _schedulerForm.tmEndArbeitszeit.EditValue = _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime;
            _schedulerForm.tmWorkStart.EditValue = _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime;
            #endregion

            // Returns the argument itself, including any values reset during this call.
            return _systemSettingsBE;
        }

        /// <summary>
        /// Calculates the feiertage.
        /// </summary>
        private void CalcFeiertage()
        {
            // Turns every fixed and then every variable holiday from the current year's source
            // into a scheduler holiday with its date and name and appends it. Nothing is filtered,
            // so a day present in both lists is added twice.
            this._feiertage.FesteFeiertage.ForEach(delegate(Feiertag f) { this.holidays.Add(new DevExpress.Schedule.Holiday(f.Datum, f.Name)); });
            this._feiertage.VariableFeiertage.ForEach(delegate(Feiertag f) { this.holidays.Add(new DevExpress.Schedule.Holiday(f.Datum, f.Name)); });
        }

        /// <summary>
        /// Reverses InitSettings for the view options: reads each view's current state into the
        /// settings object, adds the print options, persists the whole object through SystemDA and
        /// returns the same object. The global visible and working times and the time-scale index
        /// are not read here, so they are saved with whatever values the object already holds.
        /// </summary>
        public SystemSettingsBE SaveUserSettings(SystemSettingsBE _systemSettingsBE)
        {
            #region Global
            // Only these five view types set LastView; any other active view type leaves the
            // previous number in place.
            if (_schedulerForm.scScheduler.ActiveViewType == SchedulerViewType.Day)
            {
                _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastView = 1;
            }
            else if (_schedulerForm.scScheduler.ActiveViewType == SchedulerViewType.Week)
            {
                _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastView = 2;
            }
            else if (_schedulerForm.scScheduler.ActiveViewType == SchedulerViewType.WorkWeek)
            {
                _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastView = 3;
            }
            else if (_schedulerForm.scScheduler.ActiveViewType == SchedulerViewType.Month)
            {
                _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastView = 4;
            }
            else if (_schedulerForm.scScheduler.ActiveViewType == SchedulerViewType.Timeline)
            {
                _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastView = 5;
            }
            #endregion
            
            #region Day
            // Day settings are read from the view properties rather than from the ribbon toggles,
            // except for the row height.
            _systemSettingsBE.SetSchedule.ActiveScheduleDay.CurrentTime = _schedulerForm.scScheduler.Views.DayView.TimeRulers[0].ShowCurrentTime;
            _systemSettingsBE.SetSchedule.ActiveScheduleDay.AreaEveryDay = _schedulerForm.scScheduler.Views.DayView.ShowAllDayArea;
            _systemSettingsBE.SetSchedule.ActiveScheduleDay.DateTimeScrollBar = _schedulerForm.scScheduler.Views.DayView.DateTimeScrollbarVisible;
            _systemSettingsBE.SetSchedule.ActiveScheduleDay.Minutes = _schedulerForm.scScheduler.Views.DayView.TimeRulers[0].ShowMinutes;
            // True only when the navigation buttons are set to Always.
            _systemSettingsBE.SetSchedule.ActiveScheduleDay.Navigator = _schedulerForm.scScheduler.Views.DayView.NavigationButtonVisibility == NavigationButtonVisibility.Always ? true : false ;
            _systemSettingsBE.SetSchedule.ActiveScheduleDay.OnlyWorkingTime = _schedulerForm.scScheduler.Views.DayView.ShowWorkTimeOnly;
            _systemSettingsBE.SetSchedule.ActiveScheduleDay.Caption = _schedulerForm.scScheduler.Views.DayView.ShowDayHeaders;
            // Row height comes from the ribbon edit value, and only when it holds something; a
            // null edit value keeps the previous height. Convert.ToInt32 turns an edit value such
            // as the string "25" or a decimal 25 into 25 and throws if the value cannot be
            // converted.
            if (_schedulerForm.btnZeilenhoeheTag.EditValue != null)
            {
                _systemSettingsBE.SetSchedule.ActiveScheduleDay.RowHeight = Convert.ToInt32(_schedulerForm.btnZeilenhoeheTag.EditValue);
            }
            _systemSettingsBE.SetSchedule.ActiveScheduleDay.Timeline = _schedulerForm.scScheduler.Views.DayView.TimeRulers[0].Visible;
            // Resources per page is saved directly from the view.
            _systemSettingsBE.SetSchedule.ActiveScheduleDay.NumberRessources = _schedulerForm.scScheduler.Views.DayView.ResourcesPerPage;
            #endregion
            
            #region Week
            // The week view saves the same three options InitSettings applies to it.
            _systemSettingsBE.SetSchedule.ActiveScheduleWeek.DateTimeScrollBar = _schedulerForm.scScheduler.Views.WeekView.DateTimeScrollbarVisible;
            _systemSettingsBE.SetSchedule.ActiveScheduleWeek.Navigator = _schedulerForm.scScheduler.Views.WeekView.NavigationButtonVisibility == NavigationButtonVisibility.Always ? true : false;
            _systemSettingsBE.SetSchedule.ActiveScheduleWeek.NumberRessources = _schedulerForm.scScheduler.Views.WeekView.ResourcesPerPage;
            
            #endregion
            
            #region WorkWeek
            // Work-week options are read from the work-week view, in the same order as the day
            // view, plus the full-week flag.
            _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.CurrentTime = _schedulerForm.scScheduler.Views.WorkWeekView.TimeRulers[0].ShowCurrentTime;
            _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.AreaEveryDay = _schedulerForm.scScheduler.Views.WorkWeekView.ShowAllDayArea;
            _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.DateTimeScrollBar = _schedulerForm.scScheduler.Views.WorkWeekView.DateTimeScrollbarVisible;
            _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Minutes = _schedulerForm.scScheduler.Views.WorkWeekView.TimeRulers[0].ShowMinutes;
            _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Navigator = _schedulerForm.scScheduler.Views.WorkWeekView.NavigationButtonVisibility == NavigationButtonVisibility.Always ? true : false ;
            _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.OnlyWorkingTime = _schedulerForm.scScheduler.Views.WorkWeekView.ShowWorkTimeOnly;
            // Same null check and conversion as for the day row height, using the work-week edit
            // value.
            if (_schedulerForm.btnZeilenhoeheArbeitswoche.EditValue != null)
            {
                _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.RowHeight = Convert.ToInt32(_schedulerForm.btnZeilenhoeheArbeitswoche.EditValue);
            }
            _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Timeline = _schedulerForm.scScheduler.Views.WorkWeekView.TimeRulers[0].Visible;
            _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.WholeWeek = _schedulerForm.scScheduler.Views.WorkWeekView.ShowFullWeek;
            _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Caption = _schedulerForm.scScheduler.Views.WorkWeekView.ShowDayHeaders;
            _systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.NumberRessources = _schedulerForm.scScheduler.Views.WorkWeekView.ResourcesPerPage;
            #endregion
            
            #region Month
            // Month options, including week count and both weekend flags, are read from the month
            // view.
            _systemSettingsBE.SetSchedule.ActiveScheduleMonth.DateTimeScrollBar = _schedulerForm.scScheduler.Views.MonthView.DateTimeScrollbarVisible;
            _systemSettingsBE.SetSchedule.ActiveScheduleMonth.Navigator = _schedulerForm.scScheduler.Views.MonthView.NavigationButtonVisibility == NavigationButtonVisibility.Always ? true : false ;
            _systemSettingsBE.SetSchedule.ActiveScheduleMonth.NumberRessources = _schedulerForm.scScheduler.Views.MonthView.ResourcesPerPage;
            _systemSettingsBE.SetSchedule.ActiveScheduleMonth.NumberWeeks = _schedulerForm.scScheduler.Views.MonthView.WeekCount;
            _systemSettingsBE.SetSchedule.ActiveScheduleMonth.Weekend = _schedulerForm.scScheduler.Views.MonthView.ShowWeekend;
            _systemSettingsBE.SetSchedule.ActiveScheduleMonth.ShortWeekend = _schedulerForm.scScheduler.Views.MonthView.CompressWeekend;
            
            #endregion
            
            #region Timeline
            // Only the selection bar, scrollbar, navigator and resources per page are saved for
            // the timeline; its work time, taken from the global working times, is not read back.
            _systemSettingsBE.SetSchedule.ActiveScheduleTimeline.SelectBar = _schedulerForm.scScheduler.Views.TimelineView.SelectionBar.Visible;
            _systemSettingsBE.SetSchedule.ActiveScheduleTimeline.DateTimeScrollBar = _schedulerForm.scScheduler.Views.TimelineView.DateTimeScrollbarVisible;
            _systemSettingsBE.SetSchedule.ActiveScheduleTimeline.Navigator = _schedulerForm.scScheduler.Views.TimelineView.NavigationButtonVisibility == NavigationButtonVisibility.Always ? true : false ;
            _systemSettingsBE.SetSchedule.ActiveScheduleTimeline.NumberRessources = _schedulerForm.scScheduler.Views.TimelineView.ResourcesPerPage;
            
            #endregion
            #region Druck
            
            // Print options are copied into the object before it is persisted, so the stored
            // record holds both the view and the print parts.
            _systemSettingsBE = SavePrintStyles(_systemSettingsBE);
            #endregion
            // Persists the complete object. There is no try block, so an exception here reaches
            // the caller while the object keeps the values copied above.
            _systemDA.UpdateGlobalSettings(_systemSettingsBE);

            return _systemSettingsBE;
        }

        /// <summary>
        /// Selects the active print style from the stored number and copies the stored options into
        /// six print style objects held by the scheduler. Each style is looked up by kind and cast
        /// to its concrete type; an object of another type would throw an InvalidCastException.
        /// Stored integers pass through the AsType converters, which turn unknown numbers into
        /// fixed fallbacks.
        /// </summary>
        public void InitPrintStyles(SystemSettingsBE _systemSettingsBE)
        {
            // For example, a stored 4 selects the monthly style and a stored 9 falls back to
            // Default.
            _schedulerForm.scScheduler.OptionsPrint.PrintStyle = GetPrintStyleAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.LastPrintView);
            
            DailyPrintStyle daily = (DailyPrintStyle)_schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Daily];
            daily.AppointmentFont = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.AppointmentFont;
            daily.ResourceOptions.GroupType = this.GetSchedulerGroupTypeAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.GroupType);
            daily.HeadingsFont = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.HeadingsFont;
            daily.ResourceOptions.PrintAllResourcesOnOnePage = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.PrintAllRessourcesOnOnePage;
            daily.ResourceOptions.ResourcesKind = this.GetResourcesKindeAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourceType);
            daily.ResourceOptions.UseActiveViewGroupType = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.UseActiveViewGroupType;
            daily.PrintAllAppointments = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintAllAppointments;
            // The daily range is the date navigator's current selection, not a stored value;
            // SavePrintStyles does not save it.
            daily.StartRangeDate = _schedulerForm.dateNavigator1.SelectionStart;
            daily.EndRangeDate = _schedulerForm.dateNavigator1.SelectionEnd;
            
            // Besides the shared font and resource options, the weekly style takes page layout,
            // day arrangement and weekend printing.
            WeeklyPrintStyle weekly = (WeeklyPrintStyle)_schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Weekly];
            weekly.AppointmentFont = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.AppointmentFont;
            weekly.ResourceOptions.GroupType = this.GetSchedulerGroupTypeAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.GroupType);
            weekly.HeadingsFont = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.HeadingsFont;
            weekly.ResourceOptions.PrintAllResourcesOnOnePage = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.PrintAllRessourcesOnOnePage;
            weekly.ResourceOptions.ResourcesKind = this.GetResourcesKindeAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourceType);
            weekly.ResourceOptions.UseActiveViewGroupType = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.UseActiveViewGroupType;
            // Layout 0 gives one page and 1 two pages; any other number gives one page.
            weekly.Layout = this.GetLayoutAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.Layout);
            // Day arrangement 0 gives top to bottom; 1 and any other number give left to right.
            weekly.ArrangeDays = GetDaysKindAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.ArrangeDays);
            weekly.PrintWeekends = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintWeekends;
            weekly.StartRangeDate = _schedulerForm.dateNavigator1.SelectionStart;
            weekly.EndRangeDate = _schedulerForm.dateNavigator1.SelectionEnd;
            
            // The monthly style adds layout, weekend printing, one month per page and weekend
            // compression to the shared options.
            MonthlyPrintStyle monthly = (MonthlyPrintStyle)_schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Monthly];
            monthly.AppointmentFont = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.AppointmentFont;
            monthly.ResourceOptions.GroupType = this.GetSchedulerGroupTypeAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.GroupType);
            monthly.HeadingsFont = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.HeadingsFont;
            monthly.ResourceOptions.PrintAllResourcesOnOnePage = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.PrintAllRessourcesOnOnePage;
            monthly.ResourceOptions.ResourcesKind = this.GetResourcesKindeAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourceType);
            monthly.ResourceOptions.UseActiveViewGroupType = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.UseActiveViewGroupType;
            monthly.Layout = this.GetLayoutAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.Layout);
            monthly.PrintWeekends = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintWeekends;
            monthly.OneMonthPerPage = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.OneMonthPerPage;
            monthly.CompressWeekend = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.CompressWeekends;
            monthly.StartRangeDate = _schedulerForm.dateNavigator1.SelectionStart;
            monthly.EndRangeDate = _schedulerForm.dateNavigator1.SelectionEnd;
            
            // The tri-fold style gets a section kind for each of its three sections, each stored
            // as 0 daily, 1 weekly or 2 monthly.
            TriFoldPrintStyle triple = (TriFoldPrintStyle)_schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.TriFold];
            triple.AppointmentFont = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.AppointmentFont;
            triple.ResourceOptions.GroupType = this.GetSchedulerGroupTypeAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.GroupType);
            triple.HeadingsFont = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.HeadingsFont;
            triple.ResourceOptions.PrintAllResourcesOnOnePage = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.PrintAllRessourcesOnOnePage;
            triple.ResourceOptions.ResourcesKind = this.GetResourcesKindeAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourceType);
            triple.ResourceOptions.UseActiveViewGroupType = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.UseActiveViewGroupType;
            // An unknown section number, such as 3, prints a daily calendar in that section.
            triple.LeftSection = this.GetPrintStyleKindAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.LeftSection);
            triple.MiddleSection = this.GetPrintStyleKindAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.MiddleSection);
            triple.RightSection = this.GetPrintStyleKindAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.RightSection);
            triple.StartRangeDate = _schedulerForm.dateNavigator1.SelectionStart;
            triple.EndRangeDate = _schedulerForm.dateNavigator1.SelectionEnd;
            
            // The calendar details style takes only fonts and page-break options here; no resource
            // options are set on it.
            CalendarDetailsPrintStyle calendar = (CalendarDetailsPrintStyle)_schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.CalendarDetails];
            calendar.AppointmentFont = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.AppointmentFont;
            calendar.HeadingsFont = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.HeadingsFont;
            calendar.UseNewPagePeriod = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.UseNewPagePeriod;
            // The page period is stored as 0 day, 1 week or 2 month; any other number gives day.
            calendar.StartNewPagePeriod = this.GetPagePeriodAsType(_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.StartNewPagePeriod);
            calendar.StartRangeDate = _schedulerForm.dateNavigator1.SelectionStart;
            calendar.EndRangeDate = _schedulerForm.dateNavigator1.SelectionEnd;
            
            // The memo style gets fonts and the page-break flag only; unlike the other five styles
            // it gets no date range.
            MemoPrintStyle memo = (MemoPrintStyle)_schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Memo];
            memo.AppointmentFont = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.AppointmentFont;
            memo.HeadingsFont = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.HeadingsFont;
            memo.BreakPageAfterEachItem = _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.BreakPageAfterEachItem;
        }

        /// <summary>
        /// Mirrors InitPrintStyles: reads the same properties back from the six styles, converts
        /// enums with the AsInt methods and writes them into the settings object, which it returns.
        /// Date ranges are not saved, so the next InitPrintStyles takes them from the date
        /// navigator again. It persists nothing itself; SaveUserSettings does that after calling
        /// it.
        /// </summary>
        public SystemSettingsBE SavePrintStyles(SystemSettingsBE _systemSettingsBE)
        {
            // The active print style is stored as its number; for example Weekly is stored as 6.
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.LastPrintView = GetPrintStyleAsInt(_schedulerForm.scScheduler.OptionsPrint.PrintStyle);
            
            DailyPrintStyle daily = (DailyPrintStyle)_schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Daily];
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.AppointmentFont = daily.AppointmentFont;
            // Group type is stored as 0 none, 1 date or 2 resource.
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.GroupType = GetSchedulerGroupTypeAsInt(daily.ResourceOptions.GroupType);
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.HeadingsFont = daily.HeadingsFont;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.PrintAllRessourcesOnOnePage = daily.ResourceOptions.PrintAllResourcesOnOnePage;
            // Resource kind is stored as 0 all, 1 visible or 2 on-screen.
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourceType = GetResourcesKindeAsInt(daily.ResourceOptions.ResourcesKind);
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.UseActiveViewGroupType = daily.ResourceOptions.UseActiveViewGroupType;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintAllAppointments = daily.PrintAllAppointments;
            
            WeeklyPrintStyle weekly = (WeeklyPrintStyle)_schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Weekly];
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.AppointmentFont = weekly.AppointmentFont;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.GroupType = GetSchedulerGroupTypeAsInt(weekly.ResourceOptions.GroupType);
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.HeadingsFont = weekly.HeadingsFont;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.PrintAllRessourcesOnOnePage = weekly.ResourceOptions.PrintAllResourcesOnOnePage;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourceType = GetResourcesKindeAsInt(weekly.ResourceOptions.ResourcesKind);
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.UseActiveViewGroupType = weekly.ResourceOptions.UseActiveViewGroupType;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.Layout = GetLayoutAsInt(weekly.Layout);
            // Day arrangement is stored as 0 or 1. The converter pair treats unlisted values
            // differently: an unlisted enum value saves as 0, which reloads as top to bottom,
            // while an unknown stored number loads as left to right.
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.ArrangeDays = GetDaysKindAsInt(weekly.ArrangeDays);
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintWeekends = weekly.PrintWeekends;
            
            MonthlyPrintStyle monthly = (MonthlyPrintStyle)_schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Monthly];
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.AppointmentFont = monthly.AppointmentFont;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.GroupType = GetSchedulerGroupTypeAsInt(monthly.ResourceOptions.GroupType);
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.HeadingsFont = monthly.HeadingsFont;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.PrintAllRessourcesOnOnePage = monthly.ResourceOptions.PrintAllResourcesOnOnePage;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourceType = GetResourcesKindeAsInt(monthly.ResourceOptions.ResourcesKind);
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.UseActiveViewGroupType = monthly.ResourceOptions.UseActiveViewGroupType;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.Layout = GetLayoutAsInt(monthly.Layout);
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintWeekends = monthly.PrintWeekends;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.OneMonthPerPage = monthly.OneMonthPerPage;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.CompressWeekends = monthly.CompressWeekend;
            
            TriFoldPrintStyle triple = (TriFoldPrintStyle)_schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.TriFold];
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.AppointmentFont = triple.AppointmentFont;
            // An unlisted group type saves as 1, which reloads as Date, while an unknown stored
            // number loads as None.
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.GroupType = this.GetSchedulerGroupTypeAsInt(triple.ResourceOptions.GroupType);
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.HeadingsFont = triple.HeadingsFont;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.PrintAllRessourcesOnOnePage = triple.ResourceOptions.PrintAllResourcesOnOnePage;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourceType = GetResourcesKindeAsInt(triple.ResourceOptions.ResourcesKind);
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.UseActiveViewGroupType = triple.ResourceOptions.UseActiveViewGroupType;
            // Each section kind is stored as 0, 1 or 2 and reloads through
            // GetPrintStyleKindAsType.
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.LeftSection = GetPrintStyleKindAsInt(triple.LeftSection);
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.MiddleSection = GetPrintStyleKindAsInt(triple.MiddleSection);
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.RightSection = GetPrintStyleKindAsInt(triple.RightSection);
            
            CalendarDetailsPrintStyle calendar = (CalendarDetailsPrintStyle)_schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.CalendarDetails];
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.AppointmentFont = calendar.AppointmentFont;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.HeadingsFont = calendar.HeadingsFont;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.UseNewPagePeriod = calendar.UseNewPagePeriod;
            // The page period is stored as 0, 1 or 2 and reloads through GetPagePeriodAsType.
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.StartNewPagePeriod = GetPagePeriodAsInt(calendar.StartNewPagePeriod);
            
            MemoPrintStyle memo = (MemoPrintStyle)_schedulerForm.scScheduler.PrintStyles[SchedulerPrintStyleKind.Memo];
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.AppointmentFont = memo.AppointmentFont;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.HeadingsFont = memo.HeadingsFont;
            _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.BreakPageAfterEachItem = memo.BreakPageAfterEachItem;
            
            return _systemSettingsBE;
        }

        /// <summary>
        /// Maps stored numbers 0 to 6 to CalendarDetails, Daily, Default, Memo, Monthly, TriFold
        /// and Weekly; anything else gives Default. GetPrintStyleAsInt uses the same table, so each
        /// listed kind survives a save and reload unchanged.
        /// </summary>
        private SchedulerPrintStyleKind GetPrintStyleAsType(int styleID)
        {
            if (styleID == 0)
            {
                return SchedulerPrintStyleKind.CalendarDetails;
            }
            else if (styleID == 1)
            {
                return SchedulerPrintStyleKind.Daily;
            }
            else if (styleID == 2)
            {
                return SchedulerPrintStyleKind.Default;
            }
            else if (styleID == 3)
            {
                return SchedulerPrintStyleKind.Memo;
            }
            else if (styleID == 4)
            {
                return SchedulerPrintStyleKind.Monthly;
            }
            else if (styleID == 5)
            {
                return SchedulerPrintStyleKind.TriFold;
            }
            else if (styleID == 6)
            {
                return SchedulerPrintStyleKind.Weekly;
            }
            else
                return SchedulerPrintStyleKind.Default;
        }

        /// <summary>
        /// 0 is one page and 1 two pages; anything else, such as 5, gives one page.
        /// </summary>
        private PageLayout GetLayoutAsType(int layoutID)
        {
            if (layoutID == 0)
            {
                return PageLayout.OnePage;
            }
            else if (layoutID == 1)
            {
                return PageLayout.TwoPages;
            }
            else
                return PageLayout.OnePage;
        }

        /// <summary>
        /// 0 is top to bottom and 1 left to right; any other number also gives left to right.
        /// </summary>
        private ArrangeDaysKind GetDaysKindAsType(int dayID)
        {
            if (dayID == 0)
            {
                return ArrangeDaysKind.TopToBottom;
            }
            else if (dayID == 1)
            {
                return ArrangeDaysKind.LeftToRight;
            }
            else
                return ArrangeDaysKind.LeftToRight;
        }

        /// <summary>
        /// 0 daily, 1 weekly, 2 monthly calendar; other numbers give daily.
        /// </summary>
        private PrintStyleSectionKind GetPrintStyleKindAsType(int styleID)
        {
            if (styleID == 0)
            {
                return PrintStyleSectionKind.DailyCalendar;
            }
            else if (styleID == 1)
            {
                return PrintStyleSectionKind.WeeklyCalendar;
            }
            else if (styleID == 2)
            {
                return PrintStyleSectionKind.MonthlyCalendar;
            }
            else
                return PrintStyleSectionKind.DailyCalendar;
        }

        /// <summary>
        /// 0 none, 1 date, 2 resource grouping; other numbers give none.
        /// </summary>
        private SchedulerGroupType GetSchedulerGroupTypeAsType(int groupID)
        {
            if (groupID == 0)
            {
                return SchedulerGroupType.None;
            }
            else if (groupID == 1)
            {
                return SchedulerGroupType.Date;
            }
            else if (groupID == 2)
            {
                return SchedulerGroupType.Resource;
            }
            else
                return SchedulerGroupType.None;
        }

        /// <summary>
        /// 0 all, 1 visible, 2 on-screen resources; other numbers give all.
        /// </summary>
        private ResourcesKind GetResourcesKindeAsType(int kindID)
        {
            if (kindID == 0)
            {
                return ResourcesKind.All;
            }
            else if (kindID == 1)
            {
                return ResourcesKind.Visible;
            }
            else if (kindID == 2)
            {
                return ResourcesKind.OnScreen;
            }
            else
                return ResourcesKind.All;
        }

        /// <summary>
        /// 0 day, 1 week, 2 month; other numbers give day.
        /// </summary>
        private PeriodKind GetPagePeriodAsType(int kindID)
        {
            if (kindID == 0)
            {
                return PeriodKind.Day;
            }
            else if (kindID == 1)
            {
                return PeriodKind.Week;
            }
            else if (kindID == 2)
            {
                return PeriodKind.Month;
            }
            else
                return PeriodKind.Day;
        }

        /// <summary>
        /// Inverse of GetPrintStyleAsType. An unlisted kind is stored as 2, the number Default
        /// gets, so it reloads as Default.
        /// </summary>
        private int GetPrintStyleAsInt(SchedulerPrintStyleKind styleType)
        {
            if (styleType == SchedulerPrintStyleKind.CalendarDetails)
            {
                return 0;
            }
            else if (styleType == SchedulerPrintStyleKind.Daily)
            {
                return 1;
            }
            else if (styleType == SchedulerPrintStyleKind.Default)
            {
                return 2;
            }
            else if (styleType == SchedulerPrintStyleKind.Memo)
            {
                return 3;
            }
            else if (styleType == SchedulerPrintStyleKind.Monthly)
            {
                return 4;
            }
            else if (styleType == SchedulerPrintStyleKind.TriFold)
            {
                return 5;
            }
            else if (styleType == SchedulerPrintStyleKind.Weekly)
            {
                return 6;
            }
            else
                return 2;
        }

        /// <summary>
        /// Inverse of GetLayoutAsType. An unlisted layout is stored as 0 and reloads as one page.
        /// </summary>
        private int GetLayoutAsInt(PageLayout layoutType)
        {
            if (layoutType == PageLayout.OnePage)
            {
                return 0;
            }
            else if (layoutType == PageLayout.TwoPages)
            {
                return 1;
            }
            else
                return 0;
        }
        
        /// <summary>
        /// Inverse of GetDaysKindAsType for the two listed kinds. An unlisted kind is stored as 0,
        /// which reloads as top to bottom.
        /// </summary>
        private int GetDaysKindAsInt(ArrangeDaysKind dayType)
        {
            if (dayType == ArrangeDaysKind.TopToBottom)
            {
                return 0;
            }
            else if (dayType == ArrangeDaysKind.LeftToRight)
            {
                return 1;
            }
            else
                return 0;
        }

        /// <summary>
        /// Inverse of GetPrintStyleKindAsType. Unlisted kinds are stored as 0 and reload as daily.
        /// </summary>
        private int GetPrintStyleKindAsInt(PrintStyleSectionKind styleType)
        {
            if (styleType == PrintStyleSectionKind.DailyCalendar)
            {
                return 0;
            }
            else if (styleType == PrintStyleSectionKind.WeeklyCalendar)
            {
                return 1;
            }
            else if (styleType == PrintStyleSectionKind.MonthlyCalendar)
            {
                return 2;
            }
            else
                return 0;
        }

        /// <summary>
        /// Inverse of GetSchedulerGroupTypeAsType for none, date and resource. An unlisted type is
        /// stored as 1 and reloads as Date.
        /// </summary>
        private int GetSchedulerGroupTypeAsInt(SchedulerGroupType groupType)
        {
            if (groupType == SchedulerGroupType.None)
            {
                return 0;
            }
            else if (groupType == SchedulerGroupType.Date)
            {
                return 1;
            }
            else if (groupType == SchedulerGroupType.Resource)
            {
                return 2;
            }
            else
                return 1;
        }

        /// <summary>
        /// Inverse of GetResourcesKindeAsType. Unlisted kinds are stored as 0 and reload as all
        /// resources.
        /// </summary>
        private int GetResourcesKindeAsInt(ResourcesKind kindType)
        {
            if (kindType == ResourcesKind.All)
            {
                return 0;
            }
            else if (kindType == ResourcesKind.Visible)
            {
                return 1;
            }
            else if (kindType == ResourcesKind.OnScreen)
            {
                return 2;
            }
            else
                return 0;
        }

        /// <summary>
        /// Inverse of GetPagePeriodAsType. Unlisted periods are stored as 0 and reload as day.
        /// </summary>
        private int GetPagePeriodAsInt(PeriodKind kindType)
        {
            if (kindType == PeriodKind.Day)
            {
                return 0;
            }
            else if (kindType == PeriodKind.Week)
            {
                return 1;
            }
            else if (kindType == PeriodKind.Month)
            {
                return 2;
            }
            else
                return 0;
        }

        /// <summary>
        /// Rebuilds the appointment statuses from the schedule-state select list and binds the same
        /// table to the form's status binding source. Row order sets the order of the statuses in
        /// the storage collection. The list ID passed to the loader is the enum member's name as
        /// text.
        /// </summary>
        public void SetStatuses()
        {
            // The table is stored on the form first; the loop and the binding below both read it
            // from there.
            _schedulerForm.dtStates = _selectListDA.LoadSelectListByID(ZenmeTix.Termina.Common.AuswahllistenId.ScheduleState.ToString());
            // Existing statuses are removed before the batch starts, and each row then adds
            // exactly one status, in the try or in the catch branch.
            this._schedulerForm.schedulerStorage1.Appointments.Statuses.Clear();
            // BeginUpdate defers change notifications until EndUpdate after the loop, so the
            // scheduler updates once for the whole list.
            this._schedulerForm.schedulerStorage1.Appointments.Statuses.BeginUpdate();

            foreach(DataRow Label in _schedulerForm.dtStates.Rows )
            {
                try
                {
                    // A row whose VALUE2 is exactly "Tentative", compared case-sensitively,
                    // becomes a Tentative status; every other row becomes Custom, including one
                    // with "tentative" in lower case.
                    if (string.Compare(Label["VALUE2"].ToString(),"Tentative",false) == 0)
                    {
                        // VALUE1 holds the colour as a signed 32-bit ARGB number. A stored 255
                        // gives 0x000000FF, blue with alpha 0, so only values with the top byte
                        // set come out opaque.
                        this._schedulerForm.schedulerStorage1.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Tentative, System.Drawing.Color.FromArgb(Convert.ToInt32(Label["VALUE1"].ToString())), Label["TEXT"].ToString()));
                    }
                    else
                    {
                        this._schedulerForm.schedulerStorage1.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Custom, System.Drawing.Color.FromArgb( Convert.ToInt32(Label["VALUE1"].ToString())), Label["TEXT"].ToString()));
                    }
                }
                catch
                {
                    // If VALUE1 is empty, DBNull or not a number, Convert.ToInt32 throws and the
                    // status is added as Custom with ARGB -1, all bits set, which is opaque white.
                    // A DBNull VALUE1 turns into an empty string through ToString, which is what
                    // makes the conversion throw.
                    this._schedulerForm.schedulerStorage1.Appointments.Statuses.Add(new DevExpress.XtraScheduler.AppointmentStatus(DevExpress.XtraScheduler.AppointmentStatusType.Custom, System.Drawing.Color.FromArgb(-1),Label["TEXT"].ToString()));
                }
            }
            // Closes the batch opened before the loop.
            this._schedulerForm.schedulerStorage1.Appointments.Statuses.EndUpdate();
            // Binding happens after the statuses are rebuilt, using the same table.
            _schedulerForm.statusesBindingSource.DataSource = _schedulerForm.dtStates;
        }

        /// <summary>
        /// Rebuilds the appointment labels from the schedule-type select list in row order, using
        /// the same colour rule as SetStatuses, and binds the table to the types binding source.
        /// Unlike SetStatuses it adds labels without a BeginUpdate batch and has no tentative case.
        /// </summary>
        public void SetTypes()
        {
            _schedulerForm.dtTypes = _selectListDA.LoadSelectListByID(ZenmeTix.Termina.Common.AuswahllistenId.ScheduleType.ToString());
            this._schedulerForm.schedulerStorage1.Appointments.Labels.Clear();

                        

            foreach (DataRow Label in _schedulerForm.dtTypes.Rows)
            {   
                try
                {
                    // VALUE1 is parsed as a signed ARGB integer; a row holding "-1" gets opaque
                    // white.
                    this._schedulerForm.schedulerStorage1.Appointments.Labels.Add(System.Drawing.Color.FromArgb(Convert.ToInt32(Label["VALUE1"].ToString()) ), Label["TEXT"].ToString());
                }
                catch
                {
                    // A VALUE1 that cannot be converted also gives white, so each row still yields
                    // one label carrying its TEXT.
                    this._schedulerForm.schedulerStorage1.Appointments.Labels.Add(System.Drawing.Color.FromArgb(-1), Label["TEXT"].ToString());
                }
            }
            _schedulerForm.typesBindingSource.DataSource = _schedulerForm.dtTypes;
        }

        /// <summary>
        /// Loads the schedule-label select list into the form's table only; no binding source or
        /// storage collection is touched here.
        /// </summary>
        public void SetBeschriftung()
        {
            _schedulerForm.dtLabels = _selectListDA.LoadSelectListByID(ZenmeTix.Termina.Common.AuswahllistenId.ScheduleLabel.ToString());
        }

        /// <summary>
        /// Loads the schedule-group select list and binds it to the form's groups binding source.
        /// </summary>
        public void SetTeam()
        {
            _schedulerForm.dtGroups = _selectListDA.LoadSelectListByID(ZenmeTix.Termina.Common.AuswahllistenId.ScheduleGroup.ToString());
            _schedulerForm.groupsBindingSource.DataSource = _schedulerForm.dtGroups;

        }
        #endregion
        /// <summary>
        /// Disposes the form through the shared Dispose method and suppresses finalization, so the
        /// finalizer then never runs for this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Only an explicit Dispose, with disposing true, releases the form; the finalizer path
        /// does nothing. Setting the field to null makes a second call skip the work, and any later
        /// call to the other public methods fails with a NullReferenceException on the form.
        /// Disposing the helper disposes the form given to the constructor, so it should only be
        /// disposed once that form is no longer needed.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing && _schedulerForm != null)
            {
                _schedulerForm.Dispose();
                _schedulerForm = null;
            }
        }

        /// <summary>
        /// Finalizes an instance of the 
        /// <see cref="ScheduleSettingsHelper"/> class. This destructor will run only if the 
        /// Dispose method does not get called.
        /// </summary>
        ~ScheduleSettingsHelper()
        {
            // Release unmanaged resources here, never 
            // release managed resources in a finalizer.           
            Dispose(false);
        }

        #endregion
    }
}
