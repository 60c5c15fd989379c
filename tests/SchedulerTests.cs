/*
 * Tests the Scheduler as it is wired to a MainForm, against a fresh database built by TestDb. Each
 * test checks one path: appointment edits in the storage reaching SCHEDULEITEMS, the paste,
 * row-height, weekend and list-delete handlers updating the view and the settings, and labels,
 * statuses and holidays loaded at start. The constructor prepares one resource and default
 * settings, then calls InitScheduler before any test touches the storage. Private handlers and
 * fields are reached through reflection. Count reads the table directly, so every check sees the
 * database rather than the storage.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using Xunit;
using ZenmeTix.Termina.BusinessEntities;
using ZenmeTix.Termina.DataAdapter;
using ZenmeTix.Termina.Presentation;

namespace ZenmeTix.Termina.Tests
{
    /// <summary>
    /// The scheduler as MainForm joins it, on a registered database with one resource; nothing is
    /// shown, and no path here opens a dialog.
    /// </summary>
    public class SchedulerTests : TestDb
    {
        private readonly SystemSettingsBE _settings;
        private readonly MainForm _main;
        private readonly Scheduler _scheduler;
        private readonly SchedulerStorage _storage;

        public SchedulerTests()
        {
            // Sets INFO on every SYSTEM row before the Scheduler is built, so it starts on a
            // registered database.
            TestDb.Execute("UPDATE SYSTEM SET INFO = '1'");
            // On the fresh database this is the only resource, and the tests refer to it as
            // resource 1.
            new RessourceDA().InsertRessource(new RessourceBE { LABEL = "Anna", COLOR = "-1", PICTURE = "" });
            _settings = SystemDA.FillDefaultSettings(new SystemSettingsBE());
            // WarnOnDelete is cleared before the Scheduler is constructed, so the settings object
            // it receives already has it off.
            _settings.SetGenerell.WarnOnDelete = 0;
            _main = new MainForm();
            _scheduler = new Scheduler(_main, _settings);
            _scheduler.InitScheduler();
            // The storage is taken after InitScheduler, so the tests work on the initialised
            // instance.
            _storage = _scheduler.schedulerStorage1;
        }

        /// <summary>
        /// The caller's text is appended unescaped after WHERE; callers pass fixed literals, and "1
        /// = 1" counts every row.
        /// </summary>
        private static int Count(string where)
        {
            return Convert.ToInt32(TestDb.Scalar("SELECT COUNT(*) FROM SCHEDULEITEMS WHERE " + where));
        }

        [Fact]
        public void AppointmentsAreSavedChangedAndDeletedThroughTheStorage()
        {
            Appointment a = _storage.CreateAppointment(AppointmentType.Normal);
            a.Subject = "Meeting";
            a.Start = new DateTime(2026, 12, 14, 9, 30, 0);
            a.End = new DateTime(2026, 12, 14, 11, 0, 0);
            a.ResourceId = 1;
            a.LabelId = 2;
            _storage.Appointments.Items.Add(a);
            // Adding to Items is enough to write the row; no separate save is called.
            Assert.Equal(1, Count("SUBJECT = 'Meeting' AND RESID = 1 AND SCHEDULELABEL = 2"));

            // The storage is reloaded from the database, with the key of the new row.
            Appointment stored = _storage.Appointments.Items.Single();
            Assert.NotNull(stored.CustomFields["SCHEDITEMID"]);
            // Changing only the subject of the reloaded appointment updates its row.
            stored.Subject = "Meeting moved";
            Assert.Equal(1, Count("SUBJECT = 'Meeting moved'"));
            // One row in total shows the change was an update, not a second insert.
            Assert.Equal(1, Count("1 = 1"));

            _storage.Appointments.Items.Remove(_storage.Appointments.Items.Single());
            Assert.Equal(0, Count("1 = 1"));
        }

        [Fact]
        public void PastedCopyKeepsItsLength()
        {
            Appointment a = _storage.CreateAppointment(AppointmentType.Normal);
            a.Subject = "Night shift";
            a.Start = new DateTime(2026, 12, 14, 22, 0, 0);
            a.End = new DateTime(2026, 12, 15, 6, 0, 0);
            a.ResourceId = 1;
            _storage.Appointments.Items.Add(a);
            // These private fields stand in for a copy: the appointment to copy, the target day at
            // midnight, and resource 1.
            Set("m_CopyAppointment", _storage.Appointments.Items.Single());
            Set("m_CopyStartTime", new DateTime(2026, 12, 20));
            Set("m_CopyRessource", 1);

            // The copy keeps its time of day and its 8-hour length. From 22:00 on the 14th to
            // 06:00 on the 15th, the paste on the 20th starts at 22:00 and ends at 06:00 on the
            // 21st, across midnight.
            _scheduler.PasteAppointment(null, null);
            Assert.Equal(1, Count("STARTDATE = '2026-12-20 22:00' AND ENDDATE = '2026-12-21 06:00'"));
        }

        [Fact]
        public void DayPopupAppliesItsRowHeight()
        {
            _scheduler.btnZeilenhoeheTag.EditValue = 40;
            // The close-up handler of the day popup is invoked with null sender and arguments.
            _scheduler.GetType().GetMethod("pmTag_CloseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_scheduler, new object[] { null, null });
            Assert.Equal(40, _scheduler.scScheduler.Views.DayView.RowHeight);
            // The row height goes both to the live day view and to the stored day settings.
            Assert.Equal(40, _settings.SetSchedule.ActiveScheduleDay.RowHeight);
        }

        private void Set(string field, object value)
        {
            // GetField returns null for an unknown name, so a misspelt field ends in a
            // NullReferenceException here.
            typeof(Scheduler).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(_scheduler, value);
        }

        [Fact]
        public void DeletingTheLastListRowKeepsTheShorterList()
        {
            for (int i = 0; i < 3; i++)
                new ScheduleItemsDA().InsertScheduleItem(new ScheduleItemBE { SUBJECT = "Item " + i, STARTDATE = new DateTime(2026, 12, 14, 9 + i, 0, 0), ENDDATE = new DateTime(2026, 12, 14, 10 + i, 0, 0), RESID = 1, DESCRIPTION = "", LOCATION = "", RECCURENCEINFO = "" });
            // The panel is placed on MainForm's scheduler tab and the form is shown before the
            // list is refreshed; it is hidden again at the end.
            _scheduler.MainPanel.Parent = _main.tabPageScheduler;
            _main.Show();
            _scheduler.CheckExportButtons();
            _scheduler.tbcSchedule.SelectedTabPage = _scheduler.tpScheduleList;
            _scheduler.GetType().GetMethod("btnRefreshData_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_scheduler, new object[] { null, null });
            // The grid sits one level below the list tab page; Single fails unless exactly one
            // grid is found.
            DataGridView grid = _scheduler.tpScheduleList.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<DataGridView>()).Single();
            // Selects the last of the three rows, index 2.
            grid.CurrentCell = grid.Rows[2].Cells[0];

            _scheduler.GetType().GetMethod("btnPlanungLoeschen_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_scheduler, new object[] { null, null });
            Assert.Equal(2, Count("1 = 1"));
            Assert.Equal(2, grid.Rows.Count);
            // After the delete, the selection moves to the new last row, index 1, and both edit
            // and delete stay enabled.
            Assert.Equal(1, grid.CurrentRow.Index);
            Assert.True(_scheduler.btnPlanungBearbeiten.Enabled && _scheduler.btnPlanungLoeschen.Enabled);
            _main.Hide();
        }

        [Fact]
        public void MonthWeekendOptionsAreAppliedAndStored()
        {
            // After InitScheduler, the month view shows weekends uncompressed, and the buttons
            // match.
            Assert.True(_scheduler.btnWochenendeMonat.Checked && _scheduler.scScheduler.Views.MonthView.ShowWeekend);
            Assert.False(_scheduler.btnVerkuerztesWochenendeMonat.Checked || _scheduler.scScheduler.Views.MonthView.CompressWeekend);

            _scheduler.scScheduler.Views.MonthView.ShowWeekend = false;
            // The month button handler copies the view's ShowWeekend into the stored month
            // settings.
            _scheduler.btnMonat_ItemClick(null, null);
            Assert.False(_settings.SetSchedule.ActiveScheduleMonth.Weekend);
        }

        [Fact]
        public void LabelsAndStatusesComeFromTheSelectLists()
        {
            SelectListDA lists = new SelectListDA();
            // There is one label per row of the "ScheduleType" list and one status per row of the
            // "ScheduleState" list.
            Assert.Equal(lists.LoadSelectListByID("ScheduleType").Rows.Count, _storage.Appointments.Labels.Count);
            Assert.Equal(lists.LoadSelectListByID("ScheduleState").Rows.Count, _storage.Appointments.Statuses.Count);
        }

        [Fact]
        public void HolidaysAreInTheWorkDays()
        {
            // Single requires exactly one holiday on 25 December of the current year.
            DevExpress.Schedule.Holiday christmas = _scheduler.scScheduler.WorkDays.OfType<DevExpress.Schedule.Holiday>()
                .Single(h => h.Date == new DateTime(DateTime.Today.Year, 12, 25));
            Assert.Equal("1. Weihnachtstag", christmas.DisplayName);
            // A variable holiday of the next year is also present, so the work days reach beyond
            // the current year.
            Assert.Contains(_scheduler.scScheduler.WorkDays.OfType<DevExpress.Schedule.Holiday>(), h => h.Date == ZenmeTix.Termina.BusinessLogic.FeiertagLogic.GetInstance(DateTime.Today.Year + 1).VariableFeiertage[1].Datum);
        }
    }
}
