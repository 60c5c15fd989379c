/*
 * Event handlers for a scheduler form built on the DevExpress scheduler and grid. The visible day
 * range is read from two time editors, applied to the day, work-week and timeline views, and saved
 * through _scheduleSettingsHelper. Each list dialog (types, states, labels, groups) edits
 * _systemSettingsBE; after it closes, the helper reloads the matching list. Header drawing shows
 * holiday names and ISO calendar weeks, and a grid of schedule rows is colored from the dtTypes
 * and dtStates tables. Selection and focus changes enable or disable ribbon buttons on fMainform.
 * A double-click on a grid row opens the matching scheduler appointment, found by SCHEDITEMID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraGrid.Export;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Utils;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Drawing;
using ZenmeTix.Termina.BusinessEntities;
using ZenmeTix.Termina.Common;
using DevExpress.XtraRichEdit;
using DevExpress.Schedule;

namespace ZenmeTix.Termina.Presentation
{
    public partial class Scheduler : XtraForm
    {
        #region Zugriff ohne Dialog
        /// <summary>
        /// Applies the start and end times from the two time editors to the views and then saves
        /// the user settings.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Einstellungen in Objekt lesen
            try
            {
                _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime = Convert.ToDateTime(this.tmStartVisibleTime.EditValue, CultureInfo.CreateSpecificCulture(Globals.GetCulture()));
                // An end time of exactly midnight becomes 23:59:59 on the same date, so the range
                // reaches the end of the day. For example, 00:00:00 becomes 23:59:59, while
                // 18:30:00 is kept as it is.
                _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime = (string.Compare(Convert.ToDateTime(this.tmEndVisibleTime.EditValue, CultureInfo.CreateSpecificCulture(Globals.GetCulture())).TimeOfDay.ToString(), "00:00:00") == 0) ? new DateTime(Convert.ToDateTime(this.tmEndVisibleTime.EditValue, CultureInfo.CreateSpecificCulture(Globals.GetCulture())).Year, Convert.ToDateTime(this.tmEndVisibleTime.EditValue, CultureInfo.CreateSpecificCulture(Globals.GetCulture())).Month, Convert.ToDateTime(this.tmEndVisibleTime.EditValue, CultureInfo.CreateSpecificCulture(Globals.GetCulture())).Day, 23, 59, 59) : Convert.ToDateTime(this.tmEndVisibleTime.EditValue, CultureInfo.CreateSpecificCulture(Globals.GetCulture()));
                // Only hour, minute and second are taken from the stored DateTime values, so the
                // date part has no effect on the view interval.
                this.scScheduler.Views.DayView.VisibleTime = new TimeOfDayInterval(new TimeSpan(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime.Hour, _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime.Minute, _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime.Second),
                                                                               new TimeSpan(_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime.Hour, _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime.Minute, _systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime.Second));
                // The same interval is used as the day view's work time and as the visible and
                // work time of the work-week view and the timeline's work time, so all views show
                // one range.
                this.scScheduler.Views.DayView.WorkTime = this.scScheduler.Views.DayView.VisibleTime;
                this.scScheduler.Views.WorkWeekView.VisibleTime = this.scScheduler.Views.DayView.VisibleTime;
                this.scScheduler.Views.WorkWeekView.WorkTime = this.scScheduler.Views.DayView.VisibleTime;
                this.scScheduler.Views.TimelineView.WorkTime = this.scScheduler.Views.DayView.VisibleTime;
            }
            catch
            {

            }
            // This runs after the try block, so the settings are saved even when the conversion
            // above throws and the catch discards the exception.
            _scheduleSettingsHelper.SaveUserSettings(_systemSettingsBE);
        }

        private void btnRefreshData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.GetData();
        }
        #endregion        

        #region Zugriff mit Dialog
        private void btnPlanungsTypen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The list id is passed as the enum name string. The dialog edits _systemSettingsBE,
            // which this form shares with the helper.
            using (Settings f = new Settings(_systemSettingsBE, AuswahllistenId.ScheduleType.ToString(), fMainform, 0))
            {
                f.ShowDialog();
            }
            // The types are reloaded only after the modal dialog has closed, so changes made in it
            // show in the scheduler. The three handlers below follow the same order for states,
            // labels and groups.
            _scheduleSettingsHelper.SetTypes();

        }

        private void btnPlanungsstatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (Settings f = new Settings(_systemSettingsBE, AuswahllistenId.ScheduleState.ToString(), fMainform, 0))
            {
                f.ShowDialog();
            }
            _scheduleSettingsHelper.SetStatuses();
        }

        private void btnPlanungsbeschriftungen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (Settings f = new Settings(_systemSettingsBE, AuswahllistenId.ScheduleLabel.ToString(), fMainform, 0))
            {
                f.ShowDialog();
            }
            _scheduleSettingsHelper.SetBeschriftung();
        }

        private void btnGroups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (Settings f = new Settings(_systemSettingsBE, AuswahllistenId.ScheduleGroup.ToString(), fMainform, 0))
            {
                f.ShowDialog();
            }
            _scheduleSettingsHelper.SetTeam();
            
        }
        #endregion        

        private void toolTipController2_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
        }

        private void toolTipController1_BeforeShow(object sender, ToolTipControllerShowEventArgs e)
        {
        }
        
        #region Anpassungen im Scheduler

        /// <summary>
        /// Changes header captions just before they are drawn: day columns on a holiday get the
        /// holiday name and date, and the first timeline scale gets a calendar-week suffix.
        /// </summary>
        private void scScheduler_CustomDrawDayHeader(object sender, CustomDrawObjectEventArgs e)
        {
            string headerCaption = "";

            SchedulerHeader header = e.ObjectInfo as SchedulerHeader; //Spalte
            if (header != null)
            {
                DateTime dt = header.Interval.Start;
                // FindHoliday is given the date without time. When it finds no holiday, the column
                // keeps its default caption.
                Holiday h = FindHoliday(dt.Date);
                if (h != null)
                {
                    header.Caption = String.Format("{0} ({1})", h.DisplayName, h.Date.ToShortDateString());
                }
            }

            // Day headers and time-scale headers are different objects, so a day header leaves the
            // method here.
            TimeScaleHeader timeScaleHeader = e.ObjectInfo as TimeScaleHeader;
            if (timeScaleHeader == null)
                return;
            headerCaption = timeScaleHeader.Caption;

            // Only headers of the first timeline scale get the week number. Headers of the other
            // scales keep their captions.
            if (timeScaleHeader.Scale == scScheduler.TimelineView.Scales[0])
            {
                timeScaleHeader.Caption = "";
                // The calendar week is that of ISO 8601: weeks start on Monday and belong to the
                // year of their Thursday. For example, Friday 1 January 2027 is in week 53 of 2026,
                // and Monday 4 January 2027 starts week 1.
                DateTime weekThursday = timeScaleHeader.Interval.Start.Date.AddDays(3 - ((int)timeScaleHeader.Interval.Start.DayOfWeek + 6) % 7);
                // The week number is the Thursday's day of year minus one, divided by seven, plus
                // one. For 31 December 2026, day 365 gives 364 / 7 + 1 = 53.
                headerCaption = string.Format("{0}, {1}: {2}", headerCaption, JVHelper.ResourceHandler.GetString("CW"), (weekThursday.DayOfYear - 1) / 7 + 1);
                timeScaleHeader.Caption = headerCaption;
                // Handled stays false so the control still draws the header itself, now with the
                // changed caption.
                e.Handled = false;
            }
        }

        private void scScheduler_AppointmentViewInfoCustomizing(object sender, DevExpress.XtraScheduler.AppointmentViewInfoCustomizingEventArgs e)
        {
            try
            {
            }
            catch
            {
            }
        }
        #endregion

        private void scScheduler_KeyDown(object sender, KeyEventArgs e)
        {
            // The comparison is exact, so Ctrl+C and Ctrl+V match, but Ctrl+Shift+C does not.
            if (e.Modifiers == Keys.Control)
            {
                switch(e.KeyCode)
                {
                    // The copy and paste methods are also menu handlers, so they are called with
                    // null for the sender and the arguments.
                    case Keys.C: CopyAppointment(null, null); break;
                    case Keys.V: PasteAppointment(null, null); break;
                }
            }
        }

        private void scScheduler_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only the scheduler's default context menu loses the Edit Series and New All Day
            // Event items. Other menus are left unchanged.
            if (e.Menu.Id == SchedulerMenuItemId.DefaultMenu)
            {
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.EditSeries);
                e.Menu.RemoveMenuItem(SchedulerMenuItemId.NewAllDayEvent);
            }
        }

        private void scScheduler_MouseUp(object sender, MouseEventArgs e)
        {
            // Mouse coordinates are relative to the control and are hit-tested in the active view.
            // The image items checked below leave out the clock image.
            DevExpress.XtraScheduler.Drawing.SchedulerHitInfo hInfo = scScheduler.ActiveView.ViewInfo.CalcHitInfo(new Point(e.X, e.Y), false);

            if (hInfo.HitTest == SchedulerHitTest.AppointmentContent)
            {
                DevExpress.XtraScheduler.Drawing.AppointmentViewInfo viewInfo = (DevExpress.XtraScheduler.Drawing.AppointmentViewInfo)hInfo.ViewInfo;
                for (int i = 0; i < viewInfo.Items.Count; i++)
                {
                    DevExpress.XtraScheduler.Drawing.ViewInfoImageItem imageViewInfo = viewInfo.Items[i] as DevExpress.XtraScheduler.Drawing.ViewInfoImageItem;
                    if (imageViewInfo != null && imageViewInfo.GetType() != typeof(DevExpress.XtraScheduler.Drawing.AppointmentViewInfoClockImageItem))
                    {
                        Rectangle rec = imageViewInfo.Bounds;
                        if (rec.Contains(new Point(e.X, e.Y)))
                        {
                        }
                    }
                }
            }
        }        

        /// <summary>
        /// New and series planning stay enabled at all times. Delete and edit are enabled only
        /// while at least one appointment is selected.
        /// </summary>
        private void scScheduler_SelectionChanged(object sender, EventArgs e)
        {
            this.btnPlanungNeu.Enabled = true;
            this.btnSerienplanung.Enabled = true;
            if (this.scScheduler.SelectedAppointments.Count > 0)
            {
                this.btnPlanungLoeschen.Enabled = true;
                this.btnPlanungBearbeiten.Enabled = true;
            }
            else
            {
                this.btnPlanungLoeschen.Enabled = false;
                this.btnPlanungBearbeiten.Enabled = false;
            }
            // The main ribbon is refreshed so that the changed Enabled states are redrawn at once.
            this.fMainform.rbcMain.Refresh();
        }

        private void scScheduler_ActiveViewChanged(object sender, EventArgs e)
        {
            this.SetStatusBar();
        }

        private void scScheduler_Click(object sender, EventArgs e)
        {
            // Click has no coordinates, so the cursor's screen position is converted to control
            // coordinates before the hit test.
            DevExpress.XtraScheduler.Drawing.SchedulerHitInfo hInfo = scScheduler.ActiveView.ViewInfo.CalcHitInfo(this.scScheduler.PointToClient(Cursor.Position), false);
            if (hInfo.HitTest == DevExpress.XtraScheduler.Drawing.SchedulerHitTest.ResourceHeader)
            {
                // For a click on a resource header, the resource id, converted to int, and the
                // start of its interval are kept in the m_Copy fields.
                m_CopyRessource = Convert.ToInt32(hInfo.ViewInfo.Resource.Id);
                m_CopyStartTime = hInfo.ViewInfo.Interval.Start;
            }
        }

        private void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            // The select lists are reloaded before every appointment edit form is shown, so the
            // form offers the current list entries.
            this.ReloadSelectLists();
        }

        private void scScheduler_InitAppointmentDisplayText(object sender, AppointmentDisplayTextEventArgs e)
        {
            string tmpDesc = e.Description;
            // The description is shown once, after a line break.
            e.Description = string.Format("{0}{1}", Environment.NewLine, tmpDesc);
        }

        #region GridSchedule

        /// <summary>
        /// Colors the type and state cells: the cell value is a row position in dtTypes or
        /// dtStates. That row's VALUE1 holds an ARGB integer for the background, and its TEXT holds
        /// the caption.
        /// </summary>
        private void grdScheduleView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            int index;
            DataRow dr;
            int iValXColor;

            if (string.Compare(e.Column.Name, "colSCHEDULETYPE") == 0)
            {
                // The type column takes its index from the SCHEDULELABEL field of the row.
                index = Convert.ToInt32(this.grdScheduleView.GetRowCellValue(e.RowHandle, "SCHEDULELABEL"));
                // A negative index shows "Not defined!". For 0 and above, row 0 is the first table
                // row.
                if (index > -1)
                {
                    dr = (DataRow)this.dtTypes.Rows[index];
                    if (dr != null)
                    {
                        try
                        {
                            // If VALUE1 cannot be converted to an int, the catch shows "Error!" in
                            // place of the text.
                            iValXColor = Convert.ToInt32(dr["VALUE1"].ToString());
                            e.Appearance.BackColor = Color.FromArgb(iValXColor);
                            e.DisplayText = dr["TEXT"].ToString();
                        }
                        catch
                        {
                            e.DisplayText = "Error!";
                        }
                    }
                }
                else
                {
                    e.DisplayText = "Not defined!";
                }
            }

            // Same lookup as for the type column, here with the SCHEDULESTATE value and the
            // dtStates table.
            if (string.Compare(e.Column.Name, "colSCHEDULESTATE") == 0) 
            {
                index = Convert.ToInt32(this.grdScheduleView.GetRowCellValue(e.RowHandle, "SCHEDULESTATE"));
                if (index > -1)
                {
                    dr = (DataRow)this.dtStates.Rows[index];
                    if (dr != null)
                    {
                        try
                        {
                            iValXColor = Convert.ToInt32(dr["VALUE1"].ToString());
                            e.Appearance.BackColor = Color.FromArgb(iValXColor);
                            e.DisplayText = dr["TEXT"].ToString();
                        }
                        catch
                        {
                            e.DisplayText = "Error!";
                        }
                    }
                }
                else
                {
                    e.DisplayText = "Not defined!";
                }
            }
        }

        private void grdScheduleView_DoubleClick(object sender, EventArgs e)
        {            
            // GetDataRow gives null when no data row is focused, which leads to the message below.
            DataRow dr = this.grdScheduleView.GetDataRow(this.grdScheduleView.FocusedRowHandle);

            if (dr != null)
            {
                // Appointments are first narrowed to those within the row's STARTDATE to ENDDATE
                // interval and then compared by the SCHEDITEMID custom field as strings.
                AppointmentBaseCollection apptBase = schedulerStorage1.Appointments.Items.GetAppointments(new TimeInterval((DateTime)dr["STARTDATE"],(DateTime)dr["ENDDATE"]));

                Appointment appt = null;
                foreach (Appointment item in apptBase)
                {
                    // The loop does not stop at a match, so with duplicate ids the last matching
                    // appointment is used.
                    if (String.Compare(item.CustomFields["SCHEDITEMID"].ToString(), dr["SCHEDITEMID"].ToString()) == 0)
                        appt = item;
                }
                if (appt != null)
                {
                    // The global ErfassStatus is set before the edit form opens.
                    Globals.ErfassStatus = 2;

                    ScheduleItemBE appointment = CreateNewAppointmentObject(appt);
                    scScheduler.ShowEditAppointmentForm(appt);
                }

                // The grid's data source is refreshed after the edit form has been shown.
                this.grdSchedule.RefreshDataSource();
            }
            else
            {
                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1023"), 4, 1); //appointment are not initilized   
            }
        }        

        private void grdScheduleView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Delete and edit need a focused row in the list.
            bool focused = this.grdScheduleView.GetDataRow(this.grdScheduleView.FocusedRowHandle) != null;
            // Both buttons follow one flag, so they are always enabled or disabled together.
            this.btnPlanungLoeschen.Enabled = focused;
            this.btnPlanungBearbeiten.Enabled = focused;
            this.fMainform.rbcMain.Refresh();
        }

        /// <summary>
        /// Copies one scheduler appointment into a new ScheduleItemBE: AllDay becomes 1 or 0, and
        /// missing custom fields become empty strings.
        /// </summary>
        public ScheduleItemBE CreateNewAppointmentObject(Appointment appointment)
        {
            ScheduleItemBE objAppointment = new ScheduleItemBE();
            objAppointment.ALLDAY = (appointment.AllDay) ? 1 : 0;
            objAppointment.RECCURENCEINFO = (appointment.RecurrenceInfo != null) ? appointment.RecurrenceInfo.ToString() : "";
            objAppointment.STARTDATE = appointment.Start;
            objAppointment.ENDDATE = appointment.End;
            objAppointment.SCHEDULELABEL = appointment.LabelId;
            objAppointment.SCHEDULESTATE = appointment.StatusId;
            objAppointment.DESCRIPTION = appointment.Description;
            try
            {
                // If ResourceId cannot be converted to an int, the exception is discarded and
                // RESID keeps its default value.
                objAppointment.RESID = Convert.ToInt32(appointment.ResourceId.ToString());
            }
            catch
            {
            }
            objAppointment.SUBJECT = appointment.Subject;
            objAppointment.RESNAME = (appointment.CustomFields["RESNAME"] != null) ? appointment.CustomFields["RESNAME"].ToString() : "";
            objAppointment.SCHEDITEMID = (appointment.CustomFields["SCHEDITEMID"] != null) ? appointment.CustomFields["SCHEDITEMID"].ToString() : "";
            // This assignment replaces the value taken from RecurrenceInfo above, so
            // RECCURENCEINFO comes from the custom field, or is empty when that field is null.
            objAppointment.RECCURENCEINFO = (appointment.CustomFields["RECCURENCEINFO"] != null) ? appointment.CustomFields["RECCURENCEINFO"].ToString() : "";
            return objAppointment;
        }
        #endregion         

        #region "Kommunikation"
        /// <summary>
        /// Each of the three communication buttons opens a new FreePrompt modally in the shared
        /// fFreePrompt field and disposes of it after it closes.
        /// </summary>
        private void btnExpiCal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
             fFreePrompt = new FreePrompt();
             fFreePrompt.ShowDialog();
             fFreePrompt.Dispose();
        }

        private void btnImpiCal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            fFreePrompt = new FreePrompt();
            fFreePrompt.ShowDialog();            
            fFreePrompt.Dispose();
        }

        private void btnExportExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            fFreePrompt = new FreePrompt();
            fFreePrompt.ShowDialog();
            fFreePrompt.Dispose();
        }
        #endregion

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // Components created by the form designer are disposed of only when disposing is true,
            // before the base form is disposed of.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
