/*
 * Handles the ribbon and popup commands of the scheduler form: toggling timeline scales and their
 * labels, jumping to dates, creating, editing and deleting appointments or schedule list rows, and
 * applying view options. Each view popup's items only set a per-view dirty flag. When that popup
 * closes, its CloseUp handler returns at once unless the flag is set; otherwise it copies the
 * checked states into the matching view, calls that view's button handler and clears the flag.
 * Edit and delete branch on the selected tab page, working on scScheduler's selection on one page
 * and on grdScheduleView's focused row on the other. Time-interval and working-time changes are
 * written into _systemSettingsBE and persisted through _scheduleSettingsHelper.SaveUserSettings,
 * which also runs when the form closes or raises Leave.
 */
#region Using directives
using System;
using System.Globalization;
using System.Resources;
using System.Data;
using System.Drawing.Imaging;
using System.Windows.Forms;

using ZenmeTix.Termina.BusinessEntities;
using ZenmeTix.Termina.Common;
using ZenmeTix.Termina.DataAdapter;
using ZenmeTix.Termina.BusinessLogic;

using DevExpress.Schedule;
using DevExpress.XtraBars;
using DevExpress.XtraScheduler;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
#endregion

namespace ZenmeTix.Termina.Presentation
{
    public partial class Scheduler : DevExpress.XtraEditors.XtraForm
    {
        #region Event Handlers

        /// <summary>
        /// Flips Scales[2].Visible on each click; unlike the handlers for scales 3 to 6, it touches
        /// no Enabled state and no companion button.
        /// </summary>
        private void btnSkalaBeschrMonat_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[2].Visible = !scScheduler.Views.TimelineView.Scales[2].Visible;
        }

        private void btnSkalaWoche_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The scale follows the toggle button. Its label button is usable only while the scale
            // is enabled, and re-enabling the scale shows that label button pressed while the
            // labels show.
            scScheduler.Views.TimelineView.Scales[3].Enabled = btnSkalaWoche.Down;
            btnSkalaBeschrWoche.Enabled = scScheduler.Views.TimelineView.Scales[3].Enabled;
            // When the scale is disabled, the label button's Down state is left as it was and is
            // brought back in line with Visible only on the next enable.
            if (btnSkalaBeschrWoche.Enabled) btnSkalaBeschrWoche.Down = scScheduler.Views.TimelineView.Scales[3].Visible;

        }

        /// <summary>
        /// Flips Scales[3].Visible independently of Enabled. Labels hidden while the scale was
        /// enabled therefore stay hidden after a disable and re-enable, and btnSkalaWoche's handler
        /// then shows this button up.
        /// </summary>
        private void btnSkalaBeschrWoche_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[3].Visible = !scScheduler.Views.TimelineView.Scales[3].Visible;
        }

        /// <summary>
        /// Same pattern as the week scale, for Scales[4]: Enabled follows btnSkalaTag.Down, and the
        /// label button is enabled with it and, if enabled, pressed to match Visible. For example,
        /// enabling the scale while Scales[4].Visible is false leaves btnSkalaBeschrTag enabled but
        /// up.
        /// </summary>
        private void btnSkalaTag_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[4].Enabled = btnSkalaTag.Down;
            btnSkalaBeschrTag.Enabled = scScheduler.Views.TimelineView.Scales[4].Enabled;
            if (btnSkalaBeschrTag.Enabled) btnSkalaBeschrTag.Down = scScheduler.Views.TimelineView.Scales[4].Visible;
        }

        /// <summary>
        /// Scales[5] version of the same enable pattern, paired with btnSkalaBeschrStunde.
        /// </summary>
        private void btnSkalaStunde_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[5].Enabled = btnSkalaStunde.Down;
            btnSkalaBeschrStunde.Enabled = scScheduler.Views.TimelineView.Scales[5].Enabled;
            if (btnSkalaBeschrStunde.Enabled) btnSkalaBeschrStunde.Down = scScheduler.Views.TimelineView.Scales[5].Visible;
        }

        /// <summary>
        /// Toggles Scales[4].Visible; btnSkalaTag's handler mirrors this value into the button's
        /// Down state on the next enable.
        /// </summary>
        private void btnSkalaBeschrTag_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[4].Visible = !scScheduler.Views.TimelineView.Scales[4].Visible;
        }

        private void btnSkalaBeschrStunde_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[5].Visible = !scScheduler.Views.TimelineView.Scales[5].Visible;
        }

        /// <summary>
        /// Scales[6] version of the enable pattern, paired with btnSkalaBeschrViertelstunde.
        /// </summary>
        private void btnSkalaViertelstunde_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[6].Enabled = btnSkalaViertelstunde.Down;
            btnSkalaBeschrViertelstunde.Enabled = scScheduler.Views.TimelineView.Scales[6].Enabled;
            if (btnSkalaBeschrViertelstunde.Enabled) btnSkalaBeschrViertelstunde.Down = scScheduler.Views.TimelineView.Scales[6].Visible;
        }

        private void btnSkalaBeschrViertelstunde_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.Views.TimelineView.Scales[6].Visible = !scScheduler.Views.TimelineView.Scales[6].Visible;
        }

        private void btnHeute_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DateTime.Today carries a midnight time, so the view starts at the beginning of the
            // current day.
            scScheduler.Start = DateTime.Today;
        }

        private void btnDatum_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.ShowGotoDateForm();
        }

        /// <summary>
        /// The appointment is created through schedulerStorage1 as AppointmentType.Normal and
        /// handed straight to the scheduler's edit form.
        /// </summary>
        public void btnPlanungNeu_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            scScheduler.ShowEditAppointmentForm(schedulerStorage1.CreateAppointment(AppointmentType.Normal));
        }

        private void btnPlanungBearbeiten_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts on whichever tab page is selected; if neither tpScheduler nor tpScheduleList is
            // selected, nothing happens.
            if (tbcSchedule.SelectedTabPage == tpScheduler)
            {
                // Only the first selected appointment is edited when several are selected; with
                // none selected, the message under resource key msg1023 is shown instead.
                if (scScheduler.SelectedAppointments.Count > 0)
                    scScheduler.ShowEditAppointmentForm(scScheduler.SelectedAppointments[0]);
                else
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1023"),
                                               4, 1);
            }
            else if (tbcSchedule.SelectedTabPage == tpScheduleList)
            {
                // The list page reuses the grid's double-click handler with null event args, so
                // that handler must not read its EventArgs.
                grdScheduleView_DoubleClick(sender, null);
            }
        }

        private void btnPlanungLoeschen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (tbcSchedule.SelectedTabPage == tpScheduler)
            {
                // Only SelectedAppointments[0] is deleted, even if more are selected; with none,
                // the msg1025 message is shown.
                if (scScheduler.SelectedAppointments.Count > 0)
                    scScheduler.DeleteAppointment(scScheduler.SelectedAppointments[0]);
                else
                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1025"),
                                               4, 1);   
            }
            else if (tbcSchedule.SelectedTabPage == tpScheduleList)
            {
                // GetDataRow returns null when no row is focused, for example on an empty list;
                // then nothing is deleted and the list is not reloaded.
                DataRow row = grdScheduleView.GetDataRow(grdScheduleView.FocusedRowHandle);
                if (row != null)
                {
                    // Only a WarnOnDelete value of exactly 1 asks for confirmation; any other
                    // value deletes at once.
                    if (_systemSettingsBE.SetGenerell.WarnOnDelete == 1)
                    {
                        if (JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1003"),
                                                       3, 4) ==
                            DialogResult.OK)
                        {
                            // Reached only on a DialogResult.OK answer; the item is deleted by its
                            // SCHEDITEMID column converted to string.
                            _scheduleItemsDA.DeleteScheduleItem(row["SCHEDITEMID"].ToString());
                        }
                    }
                    else
                    {
                        _scheduleItemsDA.DeleteScheduleItem(row["SCHEDITEMID"].ToString());
                    }
                    // Reloads the list after either branch, including when the confirmation was
                    // declined.
                    GetData();
                }
            }
        }

        private void pmTag_CloseUp(object sender, EventArgs e)
        {
            // Closing the popup without having changed any item returns here, so the view is
            // neither reconfigured nor switched.
            if (!blnTagPopupChanged) return;

            // Like the other popups, the day options are applied and then the view button's
            // handler switches to the day view and saves the user settings.
            if (btnZeilenhoeheTag.EditValue != null)
                scScheduler.Views.DayView.RowHeight = Convert.ToInt32(btnZeilenhoeheTag.EditValue);
            // A null row height value, checked just above, keeps the current RowHeight; a
            // non-numeric one makes Convert.ToInt32 throw before any of these options are applied.
            scScheduler.Views.DayView.ShowWorkTimeOnly = btnNurArbeitszeitTag.Checked;
            scScheduler.Views.DayView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenTag.Checked;
            // Only the first time ruler is configured; any further rulers of the day view keep
            // their settings.
            scScheduler.Views.DayView.TimeRulers[0].Visible = btnZeitleisteTag.Checked;
            scScheduler.Views.DayView.TimeRulers[0].ShowCurrentTime = btnAktuelleUhrzeitTag.Checked;
            scScheduler.Views.DayView.ShowAllDayArea = btnBereichJederTagTag.Checked;
            scScheduler.Views.DayView.TimeRulers[0].ShowMinutes = btnMinutenTag.Checked;
            // The navigator check box maps only to Always or Never; no other visibility value is
            // chosen here.
            scScheduler.Views.DayView.NavigationButtonVisibility = btnNavigatorTag.Checked
                                                                       ? NavigationButtonVisibility.Always
                                                                       : NavigationButtonVisibility.Never;
            scScheduler.Views.DayView.ShowDayHeaders = btnTagTag.Checked;
            btnTag_ItemClick(sender, null);

            // Cleared after the view's button handler has run, so the next close without changes
            // returns early.
            blnTagPopupChanged = false;
        }

        private void pmArbeitswoche_CloseUp(object sender, EventArgs e)
        {
            if (!blnArbeitsWochePopupChanged) return;

            // A null row height keeps the current value, as in the day popup.
            if (btnZeilenhoeheArbeitswoche.EditValue != null)
                scScheduler.Views.WorkWeekView.RowHeight = Convert.ToInt32(btnZeilenhoeheArbeitswoche.EditValue);
            scScheduler.Views.WorkWeekView.ShowWorkTimeOnly = btnNurArbeitszeitArbeitswoche.Checked;
            scScheduler.Views.WorkWeekView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenArbeitswoche.Checked;
            scScheduler.Views.WorkWeekView.TimeRulers[0].Visible = btnZeitleisteArbeitswoche.Checked;
            scScheduler.Views.WorkWeekView.TimeRulers[0].ShowCurrentTime = btnAktuelleUhrzeitArbeitswoche.Checked;
            scScheduler.Views.WorkWeekView.ShowAllDayArea = btnBereichJederTagArbeitswoche.Checked;
            scScheduler.Views.WorkWeekView.TimeRulers[0].ShowMinutes = btnMinutenArbeitswoche.Checked;
            scScheduler.Views.WorkWeekView.NavigationButtonVisibility = btnNavigatorArbeitswoche.Checked
                                                                            ? NavigationButtonVisibility.Always
                                                                            : NavigationButtonVisibility.Never;
            scScheduler.Views.WorkWeekView.ShowDayHeaders = btnTagArbeitswoche.Checked;
            // ShowFullWeek is set only by this popup.
            scScheduler.Views.WorkWeekView.ShowFullWeek = btnGanzeWocheArbeitswoche.Checked;

            // Here the flag is cleared before btnArbeitswoche_ItemClick runs, the reverse of the
            // day popup's order, so a later close returns early even if that handler throws.
            blnArbeitsWochePopupChanged = false;
            btnArbeitswoche_ItemClick(sender, null);
        }

        private void pmWoche_CloseUp(object sender, EventArgs e)
        {
            if (!blnWochePopupChanged) return;

            // The week popup applies only the scrollbar and navigator options.
            scScheduler.Views.WeekView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenWoche.Checked;
            scScheduler.Views.WeekView.NavigationButtonVisibility = btnNavigatorWoche.Checked
                                                                        ? NavigationButtonVisibility.Always
                                                                        : NavigationButtonVisibility.Never;
            btnWoche_ItemClick(sender, null);
            blnWochePopupChanged = false;
        }

        private void pmMonat_CloseUp(object sender, EventArgs e)
        {
            if (!blnMonatPopupChanged) return;

            // WeekCount takes the editor's value as an integer; null leaves the count unchanged.
            if (btnAnzahlWochenMonat.EditValue != null)
                scScheduler.Views.MonthView.WeekCount = Convert.ToInt32(btnAnzahlWochenMonat.EditValue);
            scScheduler.Views.MonthView.CompressWeekend = btnVerkuerztesWochenendeMonat.Checked;
            scScheduler.Views.MonthView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenMonat.Checked;
            scScheduler.Views.MonthView.ShowWeekend = btnWochenendeMonat.Checked;
            scScheduler.Views.MonthView.NavigationButtonVisibility = btnNavigatorMonat.Checked
                                                                         ? NavigationButtonVisibility.Always
                                                                         : NavigationButtonVisibility.Never;
            btnMonat_ItemClick(sender, null);
            blnMonatPopupChanged = false;
        }

        private void pmZeitskala_CloseUp(object sender, EventArgs e)
        {
            if (!blnZeitleistePopupChanged) return;

            // SelectionBar visibility is set only by the timeline popup.
            scScheduler.Views.TimelineView.SelectionBar.Visible = btnAuswahlleisteZeitleiste.Checked;
            scScheduler.Views.TimelineView.DateTimeScrollbarVisible = btnDatumZeitRollbalkenZeitleiste.Checked;
            scScheduler.Views.TimelineView.NavigationButtonVisibility = btnNavigatorZeitleiste.Checked
                                                                            ? NavigationButtonVisibility.Always
                                                                            : NavigationButtonVisibility.Never;
            // Reapplies through btnChronologisch_ItemClick with null args before clearing the
            // flag, as the week and month popups do.
            btnChronologisch_ItemClick(sender, null);
            blnZeitleistePopupChanged = false;
        }

        public void SetStatusBar()
        {
            // Cleared first, so an active view type matching none of the five checks below leaves
            // the label empty.
            fMainform.barLabelView.Caption = "";
            // The checks are independent ifs, but ActiveViewType holds a single value, so at most
            // one caption is set.
            if (scScheduler.ActiveViewType == SchedulerViewType.Day)
            {
                fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvdaily");
            }
            if (scScheduler.ActiveViewType == SchedulerViewType.Month)
            {
                fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvmonthly");
            }
            if (scScheduler.ActiveViewType == SchedulerViewType.Week)
            {
                fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvweekly");
            }
            if (scScheduler.ActiveViewType == SchedulerViewType.WorkWeek)
            {
                fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvworkingweek");
            }
            if (scScheduler.ActiveViewType == SchedulerViewType.Timeline)
            {
                fMainform.barLabelView.Caption = JVHelper.ResourceHandler.GetString("cvtimeline");
            }
            // The filter indicator changes only when Tag is non-null and, unboxed as int, equals
            // 1; otherwise its image and caption keep their previous values. A non-int Tag makes
            // the cast throw.
            if (fMainform.barFilterzustand.Tag!=null)
            {
                if ((int)fMainform.barFilterzustand.Tag == 1)
                {
                    fMainform.barFilterzustand.ImageIndex = 4;
                    fMainform.barFilterzustand.Caption = JVHelper.ResourceHandler.GetString("Filter");
                }
            }
            // The zoom item is made visible whenever this method runs, whatever the active view.
            fMainform.barZoom.Visibility = BarItemVisibility.Always;
            // Repaints the status bar so the new captions show at once.
            fMainform.ribbonStatusBar1.Refresh();
        }

        private void btnPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Shows FreePrompt modally and disposes it once ShowDialog returns; the disposed
            // instance stays referenced by fFreePrompt.
            fFreePrompt = new FreePrompt();
            fFreePrompt.ShowDialog();
            fFreePrompt.Dispose();
            
        }

        private void btnPrintPreviw_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same modal FreePrompt sequence as the print command.
            fFreePrompt = new FreePrompt();
            fFreePrompt.ShowDialog();
            fFreePrompt.Dispose();
        }

        private void btnPrintSettings_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Same modal FreePrompt sequence as the print command.
            fFreePrompt = new FreePrompt();
            fFreePrompt.ShowDialog();
            fFreePrompt.Dispose();
        }

        /// <summary>
        /// Gets called whenever TimeIntervall is changed in Ribbon
        /// </summary>
        private void repositoryItemRadioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The sender is cast with as, so this handler relies on being attached only to a
            // RadioGroup. The index is stored and saved before it is applied to the views.
            _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastTimeIntervall = (sender as DevExpress.XtraEditors.RadioGroup).SelectedIndex;
            _scheduleSettingsHelper.SaveUserSettings(_systemSettingsBE);
            setTimeScale((sender as DevExpress.XtraEditors.RadioGroup).SelectedIndex);
        }

        /// <summary>
        /// Maps an interval index to the slot length of both the day and work-week views: 0 gives 5
        /// minutes, 1 gives 10, 2 gives 15, 3 gives 30 and 4 one hour. Any other value, such as -1
        /// or a stored 7, falls back to 15 minutes like index 2.
        /// </summary>
        public void setTimeScale(int Scale)
        {

            switch (Scale)
            {
                case 0:
                    {
                        // TimeSpan.Parse reads the text as hours, minutes and seconds, so
                        // "00:05:00" yields five minutes.
                        scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:05:00");
                        scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:05:00");
                        break;
                    }
                case 1:
                    {
                        scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:10:00");
                        scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:10:00");
                        break;
                    }
                case 2:
                    {
                        scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:15:00");
                        scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:15:00");
                        break;
                    }
                case 3:
                    {
                        scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:30:00");
                        scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:30:00");
                        break;
                    }
                case 4:
                    {
                        scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("01:00:00");
                        scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("01:00:00");
                        break;
                    }
                // Covers out-of-range indexes, including a LastTimeIntervall value outside 0 to 4.
                default:
                    {
                        scScheduler.Views.DayView.TimeScale = TimeSpan.Parse("00:15:00");
                        scScheduler.Views.WorkWeekView.TimeScale = TimeSpan.Parse("00:15:00");
                        break;
                    }
            }
        }

        private void Scheduler_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the current _systemSettingsBE on every close, whatever the close reason; the
            // close is never cancelled here.
            _scheduleSettingsHelper.SaveUserSettings(_systemSettingsBE);
        }

        private void Scheduler_Leave(object sender, EventArgs e)
        {
            // Saves the same settings object again, so they are written each time Leave fires, not
            // only on close.
            _scheduleSettingsHelper.SaveUserSettings(_systemSettingsBE);
        }

        #endregion Event Handlers
        #region Private Members

        /// <summary>
        /// Walks scScheduler.WorkDays and returns the first Holiday whose Date equals the argument,
        /// or null if none does. DateTime equality compares the time as well, so a date at 10:00
        /// does not match a holiday stored at midnight.
        /// </summary>
        private Holiday FindHoliday(DateTime date)
        {
            foreach (WorkDay day in scScheduler.WorkDays)
            {
                if (day is Holiday)
                {
                    Holiday nws = (Holiday)day;
                    if (nws.Date == date) return nws;
                }
            }
            return null;
        }

        #endregion Private Members
        #region Popup-Gestalt

        /// <summary>
        /// Any click on a day popup item marks it changed; the options themselves are read only
        /// when the popup closes.
        /// </summary>
        private void pmTagChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            blnTagPopupChanged = true;
        }

        /// <summary>
        /// Row height edits mark the day popup changed just as item clicks do.
        /// </summary>
        private void btnZeilenhoeheTag_EditValueChanged(object sender, EventArgs e)
        {
            blnTagPopupChanged = true;
        }

        /// <summary>
        /// Marks the work-week popup changed for pmArbeitswoche_CloseUp.
        /// </summary>
        private void pmArbeitswocheChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            blnArbeitsWochePopupChanged = true;
        }

        private void btnZeilenhoeheArbeitswoche_EditValueChanged(object sender, EventArgs e)
        {
            blnArbeitsWochePopupChanged = true;
        }

        /// <summary>
        /// Marks the timeline popup changed for pmZeitskala_CloseUp.
        /// </summary>
        private void pmZeitleisteChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            blnZeitleistePopupChanged = true;
        }

        private void pmWocheChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            blnWochePopupChanged = true;
        }

        /// <summary>
        /// Week count edits mark the month popup changed just as item clicks do.
        /// </summary>
        private void btnAnzahlWochenMonat_EditValueChanged(object sender, EventArgs e)
        {
            blnMonatPopupChanged = true;
        }

        private void pmMonatChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            blnMonatPopupChanged = true;
        }

        #endregion
        private void tbcSchedule_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Export buttons are refreshed each time the user switches tab page.
            CheckExportButtons();
        }

        /// <summary>
        /// Calls the selection or focus handler of the visible page with null arguments to refresh
        /// that page's dependent state, so both handlers must accept null sender and args. It then
        /// enables Excel export only off the scheduler page and the iCal buttons only on it; any
        /// page other than tpScheduler takes the list branch.
        /// </summary>
        public void CheckExportButtons()
        {
            if (tbcSchedule.SelectedTabPage == tpScheduler)
            {
                scScheduler_SelectionChanged(null, null);
                btnExportExcel.Enabled = false;
                btnExpiCal.Enabled = true;
                btnImpiCal.Enabled = true;
            }
            else
            {
                grdScheduleView_FocusedRowChanged(null, null);
                btnExportExcel.Enabled = true;
                btnExpiCal.Enabled = false;
                btnImpiCal.Enabled = false;
            }
        }

        private void repositoryItemRadioGroup1_Modified(object sender, EventArgs e)
        {
            // Saves when the radio group reports a modification, in addition to the save in its
            // SelectedIndexChanged handler.
            _scheduleSettingsHelper.SaveUserSettings(_systemSettingsBE);
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Times are parsed with the culture from Globals.GetCulture. Every exception in
                // this block is swallowed: if the end time fails to parse, the new start is
                // already stored in the settings, no view is updated, and the settings are still
                // saved below.
                _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime = Convert.ToDateTime(tmWorkStart.EditValue,
                                                                                                         CultureInfo.
                                                                                                             CreateSpecificCulture
                                                                                                             (Globals.
                                                                                                                  GetCulture()));
                // A midnight end, found by an ordinal comparison of the TimeSpan text with
                // "00:00:00", becomes 23:59:59 on the same date. For example, an end of 00:00
                // gives a work time ending at 23:59:59 instead of at the start of the day.
                _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime = (string.Compare(Convert.ToDateTime(tmEndArbeitszeit.EditValue, CultureInfo.CreateSpecificCulture(Globals.GetCulture())).TimeOfDay.ToString(), "00:00:00", false) == 0) ?
                    new DateTime(
                        Convert.ToDateTime(tmEndArbeitszeit.EditValue, CultureInfo.CreateSpecificCulture(Globals.GetCulture())).Year,
                        Convert.ToDateTime(tmEndArbeitszeit.EditValue, CultureInfo.CreateSpecificCulture(Globals.GetCulture())).Month,
                        Convert.ToDateTime(tmEndArbeitszeit.EditValue, CultureInfo.CreateSpecificCulture(Globals.GetCulture())).Day,
                        23, 59, 59)
                    :
                    Convert.ToDateTime(tmEndArbeitszeit.EditValue, CultureInfo.CreateSpecificCulture(Globals.GetCulture()));
             
                // Only hour, minute and second are copied, so milliseconds are dropped. The day,
                // timeline and work-week views get the same range; the week and month views are
                // not touched.
                scScheduler.Views.DayView.WorkTime.Start = new TimeSpan(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.Hour,
                                                                           _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.Minute,
                                                                           _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.Second);
                scScheduler.Views.TimelineView.WorkTime.Start = new TimeSpan(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.Hour,
                                                                           _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.Minute,
                                                                           _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.Second);
                scScheduler.Views.WorkWeekView.WorkTime.Start = new TimeSpan(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.Hour,
                                                                           _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.Minute,
                                                                           _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.Second);
                scScheduler.Views.DayView.WorkTime.End = new TimeSpan(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime.Hour,
                                                                           _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime.Minute,
                                                                           _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime.Second);
                scScheduler.Views.TimelineView.WorkTime.End = new TimeSpan(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime.Hour,
                                                                       _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime.Minute,
                                                                       _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime.Second);
                scScheduler.Views.WorkWeekView.WorkTime.End = new TimeSpan(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime.Hour,
                                                                           _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime.Minute,
                                                                           _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime.Second);
            }
            catch 
            { }
            // Runs after the try block whether or not parsing succeeded, so partly updated
            // settings are saved too.
            _scheduleSettingsHelper.SaveUserSettings(_systemSettingsBE);
        }
    }
}
