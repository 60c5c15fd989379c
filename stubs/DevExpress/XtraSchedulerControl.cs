// Stand-in for the DevExpress WinForms controls, because no package registry serves them.
// Written from the calls of this project's forms (002_ZenmeTixTerminaPresentation/src);
// it is not DevExpress code.

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler.Drawing;
using DevExpress.XtraScheduler.Printing;

namespace DevExpress.XtraScheduler.Drawing
{
    public enum SchedulerHitTest { None, AppointmentContent, ResourceHeader }

    // Something the scheduler drew, with the place it was drawn, its time interval and resource.
    public class ElementViewInfo
    {
        public Rectangle Bounds { get; internal set; }
        public TimeInterval Interval { get; internal set; }
        public Resource Resource { get; internal set; }
        internal SchedulerHitTest HitTest { get; set; }
    }

    // A day header (Resource null) or a resource header.
    public class SchedulerHeader : ElementViewInfo
    {
        public string Caption { get; set; } = "";
        // The header at the left of a resource's row (the others are day headers).
        internal bool RowHeader { get; set; }
    }

    public class TimeScaleHeader : ElementViewInfo
    {
        public string Caption { get; set; } = "";
        public TimeScale Scale { get; internal set; }
    }

    public class ViewInfoItem
    {
        public Rectangle Bounds { get; internal set; }
    }

    public class ViewInfoImageItem : ViewInfoItem { }

    public class AppointmentViewInfoClockImageItem : ViewInfoImageItem { }

    public class AppointmentViewInfo : ElementViewInfo
    {
        public Appointment Appointment { get; internal set; }
        public List<ViewInfoItem> Items { get; } = new List<ViewInfoItem>();
    }

    public class SchedulerHitInfo
    {
        internal SchedulerHitInfo(ElementViewInfo viewInfo)
        {
            ViewInfo = viewInfo;
            HitTest = viewInfo != null ? viewInfo.HitTest : SchedulerHitTest.None;
        }

        public SchedulerHitTest HitTest { get; }
        public ElementViewInfo ViewInfo { get; }
    }

    // What the active view drew last: the headers and appointment boxes with their bounds.
    public class SchedulerViewInfo
    {
        private readonly SchedulerControl _control;

        internal SchedulerViewInfo(SchedulerControl control) { _control = control; }

        internal List<ElementViewInfo> Elements { get; } = new List<ElementViewInfo>();

        // The appointment box or resource header at the point (appointments first), or a hit
        // of SchedulerHitTest.None.
        public SchedulerHitInfo CalcHitInfo(Point point, bool layoutOnly)
        {
            _control.EnsureLayout();
            ElementViewInfo hit = Elements.OfType<AppointmentViewInfo>().LastOrDefault(e => e.Bounds.Contains(point))
                ?? Elements.LastOrDefault(e => e.HitTest != SchedulerHitTest.None && e.Bounds.Contains(point));
            return new SchedulerHitInfo(hit);
        }
    }
}

namespace DevExpress.XtraScheduler
{
    public enum SchedulerMenuItemId { DefaultMenu, EditSeries, NewAllDayEvent }

    public class AppointmentDisplayTextEventArgs : EventArgs
    {
        public AppointmentDisplayTextEventArgs(Appointment appointment, string description)
        {
            Appointment = appointment;
            Description = description;
        }

        public Appointment Appointment { get; }
        public string Description { get; set; }
    }

    public delegate void AppointmentDisplayTextEventHandler(object sender, AppointmentDisplayTextEventArgs e);

    public class AppointmentViewInfoCustomizingEventArgs : EventArgs
    {
        public AppointmentViewInfoCustomizingEventArgs(AppointmentViewInfo viewInfo) { ViewInfo = viewInfo; }
        public AppointmentViewInfo ViewInfo { get; }
    }

    public delegate void AppointmentViewInfoCustomizingEventHandler(object sender, AppointmentViewInfoCustomizingEventArgs e);

    public class CustomDrawObjectEventArgs : EventArgs
    {
        public CustomDrawObjectEventArgs(object objectInfo) { ObjectInfo = objectInfo; }
        public object ObjectInfo { get; }
        public bool Handled { get; set; }
    }

    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

    public class SchedulerPopupMenu
    {
        internal SchedulerPopupMenu(SchedulerMenuItemId id, params SchedulerMenuItemId[] items)
        {
            Id = id;
            Items = new List<SchedulerMenuItemId>(items);
        }

        public SchedulerMenuItemId Id { get; }
        internal List<SchedulerMenuItemId> Items { get; }

        public void RemoveMenuItem(SchedulerMenuItemId id) { Items.Remove(id); }
    }

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(SchedulerPopupMenu menu) { Menu = menu; }
        public SchedulerPopupMenu Menu { get; }
    }

    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
        public bool Handled { get; set; }
    }

    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class SchedulerOptionsBehavior
    {
        /// <summary>
        /// Only stored in this stub, so no reminders window ever appears. In DevExpress, while this
        /// is true, a reminders window opens when an appointment's reminder comes due.
        /// </summary>
        public bool ShowRemindersForm { get; set; } = true;
    }

    public class SchedulerOptionsCustomization
    {
        /// <summary>
        /// Never checked in this stub, so every appointment can be opened and changed by double
        /// click or the menu. In DevExpress, this setting keeps the user from editing the
        /// appointment types it leaves out.
        /// </summary>
        public UsedAppointmentType AllowAppointmentEdit { get; set; }
    }

    public class SchedulerOptionsPrint
    {
        public SchedulerPrintStyleKind PrintStyle { get; set; }
    }

    public class ResourceHeaderOptions
    {
        public int Height { get; set; }
        public Size ImageSize { get; set; }
        public HeaderImageSizeMode ImageSizeMode { get; set; }
    }

    public class SchedulerOptionsView
    {
        public ResourceHeaderOptions ResourceHeaders { get; } = new ResourceHeaderOptions();
        /// <summary>
        /// Only stored in this stub, and no tooltips are shown. In DevExpress, this setting decides
        /// when appointment tooltips appear.
        /// </summary>
        public ToolTipVisibility ToolTipVisibility { get; set; }
    }

    // A calendar of the appointments of Storage, drawn as a plain table: one column per day of
    // the active view (a day from Start; a work week or week from the Monday of Start's week; a
    // month of MonthView.WeekCount weeks; a timeline of 7 days), under day headers, and one row
    // per visible resource (at most ResourcesPerPage) when GroupType is Resource, with the
    // resource's header at its left. Each appointment is a box in its day cells, coloured by
    // its label and status. A left click selects the appointment under the mouse (or clears the
    // selection) and raises SelectionChanged; a double click on one calls
    // ShowEditAppointmentForm; a right click raises PopupMenuShowing and shows what is left of
    // the menu. Before a day header is drawn CustomDrawDayHeader is raised, before an appointment
    // box AppointmentViewInfoCustomizing and InitAppointmentDisplayText. The last layout is kept
    // in ActiveView.ViewInfo for hit testing.
    public class SchedulerControl : Control, ISupportInitialize
    {
        private const int ResourceHeaderWidth = 120;
        private const int DayHeaderHeight = 22;
        private const int BoxHeight = 18;
        private const int CellHeaderHeight = 18;

        private SchedulerStorage _storage;
        private DateTime _start = DateTime.Today;
        private SchedulerViewType _activeViewType = SchedulerViewType.Day;
        private SchedulerGroupType _groupType;
        private bool _layoutValid;
        private Point _lastMouse;
        private DateTime? _selectedDay;
        private Resource _selectedResource;

        public SchedulerControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.Selectable, true);
            Views = new SchedulerViewRepository(this);
            _scroll.ValueChanged += delegate
            {
                if (_scrolling) return;
                if (TimeView) _topTime = _rangeStart + TimeSpan.FromMinutes(_scroll.Value * ((DayView)ActiveView).TimeScale.TotalMinutes); else _topRow = _scroll.Value;
                Relayout();
            };
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (_scroll.Visible && _scroll.Enabled)
                _scroll.Value = Math.Max(0, Math.Min(_scroll.Maximum - _scroll.LargeChange + 1, _scroll.Value - Math.Sign(e.Delta) * (TimeView ? 3 : 1)));
        }

        /// <summary>
        /// BorderStyle and MenuManager are only stored in this stub. No border is ever drawn, while
        /// DevExpress draws the border that BorderStyle names.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public object MenuManager { get; set; }
        public SchedulerOptionsBehavior OptionsBehavior { get; } = new SchedulerOptionsBehavior();
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerOptionsPrint OptionsPrint { get; } = new SchedulerOptionsPrint();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public SchedulerPrintStyleCollection PrintStyles { get; } = new SchedulerPrintStyleCollection();
        public SchedulerViewRepository Views { get; }
        public TimelineView TimelineView { get { return Views.TimelineView; } }
        public AppointmentBaseCollection SelectedAppointments { get; } = new AppointmentBaseCollection();
        public WorkDaysCollection WorkDays { get; } = new WorkDaysCollection();

        public SchedulerGroupType GroupType
        {
            get { return _groupType; }
            set { _groupType = value; Relayout(); }
        }

        public DateTime Start
        {
            get { return _start; }
            set
            {
                if (_start == value) return;
                _start = value;
                Relayout();
                StartChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public SchedulerStorage Storage
        {
            get { return _storage; }
            set
            {
                if (_storage != null) _storage.DataChanged -= OnStorageDataChanged;
                _storage = value;
                if (_storage != null) _storage.DataChanged += OnStorageDataChanged;
                OnStorageDataChanged(this, EventArgs.Empty);
            }
        }

        public SchedulerViewType ActiveViewType
        {
            get { return _activeViewType; }
            set
            {
                if (_activeViewType == value) return;
                _activeViewType = value;
                Relayout();
                ActiveViewChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public SchedulerViewBase ActiveView { get { return Views[_activeViewType]; } }

        public event EventHandler SelectionChanged;
        public event EventHandler ActiveViewChanged;
        public event AppointmentDisplayTextEventHandler InitAppointmentDisplayText;
        public event AppointmentViewInfoCustomizingEventHandler AppointmentViewInfoCustomizing;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;
        public event CustomDrawObjectEventHandler CustomDrawDayHeader;

        // For the date navigator and the resource list.
        internal event EventHandler StartChanged;
        internal event EventHandler DataChanged;

        // Raises EditAppointmentFormShowing and, unless handled, shows the edit dialog. On OK a
        // new appointment is added to the storage (AppointmentsInserted) and a stored one gets
        // all its changes at once (one AppointmentsChanged).
        public void ShowEditAppointmentForm(Appointment apt)
        {
            AppointmentFormEventArgs e = new AppointmentFormEventArgs(apt);
            EditAppointmentFormShowing?.Invoke(this, e);
            if (e.Handled || apt == null || _storage == null) return;
            bool stored = _storage.Appointments.Items.Contains(apt);
            if (!stored && apt.Start == default(DateTime))
            {
                bool picked = _selectedDay.HasValue && VisibleDays().Contains(_selectedDay.Value);
                DateTime day = picked ? _selectedDay.Value : _start.Date;
                apt.Start = day + (picked && TimeView && _selectedTime.HasValue ? _selectedTime.Value : Views.DayView.WorkTime.Start);
                apt.End = apt.Start + (picked && TimeView && _selectedTime.HasValue && ((DayView)ActiveView).TimeScale.TotalMinutes >= 30 ? ((DayView)ActiveView).TimeScale : TimeSpan.FromMinutes(30));
            }
            if (!stored && apt.ResourceId == null)
                apt.ResourceId = _selectedResource != null ? _selectedResource.Id : _storage.Resources.Items.Where(r => r.Visible).Select(r => r.Id).FirstOrDefault();
            using (AppointmentForm form = new AppointmentForm(_storage, apt))
            {
                if (form.ShowDialog(FindForm()) != DialogResult.OK) return;
                apt.Silent = stored;
                try { form.Apply(); }
                finally { apt.Silent = false; }
                if (stored) apt.OnChanged();
                else _storage.Appointments.Items.Add(apt);
            }
            Relayout();
        }

        // Asks for a date in a small dialog and makes it the Start.
        public void ShowGotoDateForm()
        {
            // This dialog asks only for a date, and the active view stays as it is. The DevExpress
            // Go To Date dialog also lets the user choose the view to show that date in.
            using (Form form = new Form { Text = "Go to date", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(240, 80), MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
            {
                DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Short, Value = Start, Bounds = new Rectangle(12, 12, 216, 24) };
                Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(72, 46, 75, 24) };
                Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(153, 46, 75, 24) };
                form.Controls.AddRange(new Control[] { picker, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                if (form.ShowDialog(FindForm()) == DialogResult.OK) Start = picker.Value.Date;
            }
        }

        // Removes the appointment from the storage, which raises AppointmentsDeleted.
        public void DeleteAppointment(Appointment apt)
        {
            if (_storage != null) _storage.Appointments.Items.Remove(apt);
            if (SelectedAppointments.Remove(apt)) SelectionChanged?.Invoke(this, EventArgs.Empty);
            Relayout();
        }

        /// <summary>
        /// BeginInit does nothing in this stub, so each property set between it and EndInit lays
        /// out and repaints at once. EndInit only forces one more layout. In DevExpress, BeginInit
        /// holds back updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { Relayout(); }

        // Drops the last layout and repaints.
        internal void Relayout()
        {
            _layoutValid = false;
            Invalidate();
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            _layoutValid = false;
            base.OnInvalidated(e);
        }

        protected override void OnResize(EventArgs e)
        {
            _layoutValid = false;
            base.OnResize(e);
        }

        private void OnStorageDataChanged(object sender, EventArgs e)
        {
            // A reload drops the selection of appointments that are no longer in the storage.
            List<Appointment> gone = _storage == null ? new List<Appointment>() : SelectedAppointments.Where(a => !_storage.Appointments.Items.Contains(a)).ToList();
            foreach (Appointment a in gone) SelectedAppointments.Remove(a);
            Relayout();
            DataChanged?.Invoke(this, EventArgs.Empty);
            if (gone.Count > 0) SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        // ---- Layout and painting ----

        private static DateTime Monday(DateTime d)
        {
            // In this stub, weeks always start on Monday, whatever the culture. In DevExpress, the
            // first day of the week follows the view option for it, which defaults to the system
            // culture.
            return d.Date.AddDays(-(((int)d.DayOfWeek + 6) % 7));
        }

        internal List<DateTime> VisibleDays()
        {
            List<DateTime> days = new List<DateTime>();
            DateTime first;
            int count;
            switch (_activeViewType)
            {
                case SchedulerViewType.WorkWeek:
                    first = Monday(_start);
                    // The work week here is always Monday to Friday, or the whole week with
                    // ShowFullWeek. WorkDays plays no part in choosing the days; only its holidays
                    // are used, to colour cells. The DevExpress work week view shows the days that
                    // WorkDays marks as work days.
                    count = Views.WorkWeekView.ShowFullWeek ? 7 : 5;
                    break;
                case SchedulerViewType.Week:
                    first = Monday(_start);
                    count = 7;
                    break;
                case SchedulerViewType.Month:
                    first = Monday(_start);
                    count = Math.Max(1, Views.MonthView.WeekCount) * 7;
                    break;
                // The timeline here is always seven day columns from Start's date. The DevExpress
                // timeline view lays out its columns by its time scales instead.
                case SchedulerViewType.Timeline:
                    first = _start.Date;
                    count = 7;
                    break;
                default:
                    first = _start.Date;
                    // The day view here always shows the single day of Start. The DevExpress day
                    // view can show several days through its day count.
                    count = 1;
                    break;
            }
            for (int i = 0; i < count; i++)
            {
                DateTime d = first.AddDays(i);
                bool weekend = d.DayOfWeek == DayOfWeek.Saturday || d.DayOfWeek == DayOfWeek.Sunday;
                if (_activeViewType == SchedulerViewType.Month && weekend && !Views.MonthView.ShowWeekend) continue;
                days.Add(d);
            }
            return days;
        }

        internal List<Resource> VisibleResources()
        {
            List<Resource> rows = new List<Resource>();
            if (_groupType == SchedulerGroupType.Resource && _storage != null)
                rows.AddRange(_storage.Resources.Items.Where(r => r.Visible));
            int perPage = ActiveView.ResourcesPerPage;
            if (perPage > 0 && rows.Count > perPage) rows = rows.Take(perPage).ToList();
            if (rows.Count == 0) rows.Add(null);
            return rows;
        }

        // A place where appointments of one resource and day are drawn; for the day and work
        // week views with the time of day at its top (its slots run from there downwards).
        private sealed class Cell
        {
            internal Rectangle Bounds;
            internal Resource Resource;
            internal DateTime Day;
            internal int More;  // appointments of the day that don't fit in the cell
        }

        private readonly List<Cell> _cells = new List<Cell>();
        private readonly VScrollBar _scroll = new VScrollBar { Dock = DockStyle.Right, Visible = false };
        private TimeSpan _topTime = TimeSpan.FromHours(8);
        private int _topRow;
        private TimeSpan _rangeStart, _rangeEnd;
        private int _timeTop, _slotHeight, _areaTop;
        private bool _scrolling;
        private TimeSpan? _selectedTime;

        private bool TimeView { get { return _activeViewType == SchedulerViewType.Day || _activeViewType == SchedulerViewType.WorkWeek; } }

        internal void EnsureLayout()
        {
            if (_layoutValid) return;
            List<ElementViewInfo> elements = ActiveView.ViewInfo.Elements;
            elements.Clear();
            _cells.Clear();
            if (_scroll.Parent != this) Controls.Add(_scroll);
            if (TimeView && !_scroll.Visible) _scroll.Visible = true;
            if (TimeView) LayoutTimeView(elements); else LayoutTable(elements);
            _layoutValid = true;
        }

        private List<Appointment> Appointments()
        {
            return _storage != null ? _storage.Appointments.Items.ToList() : new List<Appointment>();
        }

        // Week, month and timeline: rows per resource (a month's weeks one below the other) with
        // the resource's header at the left, a column per weekday (per day for week and timeline)
        // under the day headers; in each cell the resource's header of that day and the
        // appointments of the day one below the other.
        private void LayoutTable(List<ElementViewInfo> elements)
        {
            List<DateTime> days = VisibleDays();
            List<Resource> rows = VisibleResources();
            bool grouped = rows[0] != null;
            bool month = _activeViewType == SchedulerViewType.Month;
            int perRow = month ? Math.Min(days.Count, Views.MonthView.ShowWeekend ? 7 : 5) : days.Count;
            int weeks = (days.Count + perRow - 1) / perRow;
            int left = grouped ? ResourceHeaderWidth : 0;
            int area = ClientSize.Height - DayHeaderHeight, minHeight = BoxHeight + CellHeaderHeight, total = rows.Count * weeks;
            // Rows that don't fit at their least height are scrolled by the bar at the right.
            bool scroll = total > area / minHeight;
            _scroll.Visible = scroll;
            int colWidth = Math.Max(1, (ClientSize.Width - left - (scroll ? _scroll.Width : 0)) / perRow);
            int rowHeight = Math.Max(minHeight, area / total);
            _topRow = SetScroll(total, Math.Max(1, area / rowHeight), _topRow);
            for (int i = 0; i < perRow; i++)
                elements.Add(new SchedulerHeader
                {
                    Bounds = new Rectangle(left + i * colWidth, 0, colWidth, DayHeaderHeight),
                    Interval = new TimeInterval(days[i], days[i].AddDays(1)),
                    Caption = days[i].ToString(month ? "dddd" : "ddd, dd. MMM yyyy")
                });
            List<Appointment> appointments = Appointments();
            for (int r = 0; r < rows.Count; r++)
            {
                Resource resource = rows[r];
                int blockTop = DayHeaderHeight + (r * weeks - _topRow) * rowHeight, headerTop = Math.Max(DayHeaderHeight, blockTop);
                if (grouped && blockTop + weeks * rowHeight > headerTop) elements.Add(RowHeader(resource, new Rectangle(0, headerTop, left, blockTop + weeks * rowHeight - headerTop), days[0]));
                for (int n = 0; n < days.Count; n++)
                {
                    int i = n % perRow, top = blockTop + n / perRow * rowHeight;
                    if (top < DayHeaderHeight) continue;
                    TimeInterval day = new TimeInterval(days[n], days[n].AddDays(1));
                    int y = top + 2;
                    if (grouped || month)
                    {
                        elements.Add(DayHeader(resource, new Rectangle(left + i * colWidth, top, colWidth, CellHeaderHeight), days[n], "ddd dd.MM."));
                        y += CellHeaderHeight;
                    }
                    Cell cell = new Cell { Bounds = new Rectangle(left + i * colWidth, y, colWidth, top + rowHeight - y), Resource = resource, Day = days[n] };
                    _cells.Add(cell);
                    List<Appointment> inDay = appointments.Where(a => day.Overlaps(a.Start, a.End) && Shows(resource, a)).OrderBy(a => a.Start).ToList();
                    for (int k = 0; k < inDay.Count; k++)
                    {
                        // A box is lowered to the room left in the cell, down to one line of text.
                        int height = Math.Min(BoxHeight, top + rowHeight - y);
                        if (height < Font.Height) { cell.More = inDay.Count - k; break; }
                        elements.Add(Box(inDay[k], resource, new Rectangle(left + i * colWidth + 2, y, colWidth - 4, height)));
                        y += height + 2;
                    }
                }
            }
        }

        // Day and work week: a column per resource and day (resource headers over their days'
        // headers), the all-day area, then the time slots of the visible time (the working time
        // with ShowWorkTimeOnly) at TimeScale, scrolled by the bar at the right, with the time
        // ruler at the left.
        private void LayoutTimeView(List<ElementViewInfo> elements)
        {
            DayView view = (DayView)ActiveView;
            List<DateTime> days = VisibleDays();
            List<Resource> resources = VisibleResources();
            bool grouped = resources[0] != null;
            TimeOfDayInterval range = view.ShowWorkTimeOnly ? view.WorkTime : view.VisibleTime;
            _rangeStart = range.Start;
            _rangeEnd = range.End > range.Start ? range.End : TimeSpan.FromDays(1);
            double scale = Math.Max(1, view.TimeScale.TotalMinutes);
            int slots = Math.Max(1, (int)Math.Ceiling((_rangeEnd - _rangeStart).TotalMinutes / scale));
            _slotHeight = view.RowHeight >= 12 && view.RowHeight <= 80 ? view.RowHeight : 20;
            int ruler = view.TimeRulers.Count == 0 || view.TimeRulers[0].Visible ? 60 : 0;
            int width = ClientSize.Width - (_scroll.Visible ? _scroll.Width : 0) - ruler;
            int colWidth = Math.Max(1, width / (resources.Count * days.Count));
            int y = 0;
            List<Appointment> appointments = Appointments();
            if (grouped)
            {
                for (int r = 0; r < resources.Count; r++)
                    elements.Add(RowHeader(resources[r], new Rectangle(ruler + r * days.Count * colWidth, 0, days.Count * colWidth, DayHeaderHeight), days[0]));
                y += DayHeaderHeight;
            }
            int dayHeaders = view.ShowDayHeaders ? DayHeaderHeight : 0;
            int allDayRows = 0;
            if (view.ShowAllDayArea)
                foreach (Resource res in resources)
                    foreach (DateTime d in days)
                        allDayRows = Math.Max(allDayRows, appointments.Count(a => IsAllDay(a) && new TimeInterval(d, d.AddDays(1)).Overlaps(a.Start, a.End) && Shows(res, a)));
            int allDay = view.ShowAllDayArea ? Math.Max(1, allDayRows) * (BoxHeight + 2) + 4 : 0;
            _timeTop = _areaTop = y + dayHeaders + allDay;
            int visibleSlots = Math.Max(1, (ClientSize.Height - _timeTop) / _slotHeight);
            int topSlot = SetScroll(slots, visibleSlots, (int)((_topTime - _rangeStart).TotalMinutes / scale));
            _timeTop -= topSlot * _slotHeight;

            for (int r = 0; r < resources.Count; r++)
                for (int i = 0; i < days.Count; i++)
                {
                    Resource resource = resources[r];
                    int x = ruler + (r * days.Count + i) * colWidth;
                    if (view.ShowDayHeaders) elements.Add(DayHeader(resource, new Rectangle(x, y, colWidth, DayHeaderHeight), days[i], days.Count > 1 ? "ddd dd.MM." : "dddd, dd. MMMM yyyy"));
                    TimeInterval day = new TimeInterval(days[i], days[i].AddDays(1));
                    int ay = y + dayHeaders + 2;
                    foreach (Appointment a in appointments.Where(a => IsAllDay(a) && day.Overlaps(a.Start, a.End) && Shows(resource, a)).OrderBy(a => a.Start))
                    {
                        if (!view.ShowAllDayArea) break;
                        elements.Add(Box(a, resource, new Rectangle(x + 2, ay, colWidth - 4, BoxHeight)));
                        ay += BoxHeight + 2;
                    }
                    _cells.Add(new Cell { Bounds = new Rectangle(x, _timeTop, colWidth, slots * _slotHeight), Resource = resource, Day = days[i] });
                    // Appointments side by side where they overlap, each in the first free lane.
                    List<Appointment> timed = appointments.Where(a => !IsAllDay(a) && a.Start < days[i] + _rangeEnd && a.End > days[i] + _rangeStart && Shows(resource, a)).OrderBy(a => a.Start).ToList();
                    List<DateTime> lanes = new List<DateTime>();
                    List<int> laneOf = new List<int>();
                    foreach (Appointment a in timed)
                    {
                        int lane = lanes.FindIndex(end => end <= a.Start);
                        if (lane < 0) { lane = lanes.Count; lanes.Add(a.End); } else lanes[lane] = a.End;
                        laneOf.Add(lane);
                    }
                    for (int k = 0; k < timed.Count; k++)
                    {
                        Appointment a = timed[k];
                        int laneWidth = (colWidth - 4) / Math.Max(1, lanes.Count);
                        int top = YOf(days[i], a.Start), bottom = Math.Max(top + 6, YOf(days[i], a.End));
                        Rectangle bounds = Rectangle.Intersect(new Rectangle(x + 2 + laneOf[k] * laneWidth, top, laneWidth - 1, bottom - top), new Rectangle(x, _areaTop, colWidth, ClientSize.Height - _areaTop));
                        if (bounds.Height > 0) elements.Add(Box(a, resource, bounds));
                    }
                }
        }

        // Sets the bar to count rows (or slots) of which visible show at once, the first shown as
        // near top as fits, and returns that first one. The bar's own moves while it is set (Mono
        // moves its value when the maximum gets lower) don't scroll the view.
        private int SetScroll(int count, int visible, int top)
        {
            top = Math.Max(0, Math.Min(count - visible, top));
            _scrolling = true;
            _scroll.Maximum = Math.Max(0, count - 1);
            _scroll.LargeChange = Math.Min(count, visible);
            _scroll.Enabled = count > visible;
            if (_scroll.Value != top) _scroll.Value = top;
            _scrolling = false;
            return top;
        }

        private int YOf(DateTime day, DateTime time)
        {
            TimeSpan t = time < day + _rangeStart ? _rangeStart : time > day + _rangeEnd ? _rangeEnd : time - day;
            return _timeTop + (int)((t - _rangeStart).TotalMinutes / ((DayView)ActiveView).TimeScale.TotalMinutes * _slotHeight);
        }

        private static bool IsAllDay(Appointment a)
        {
            return a.AllDay || a.End - a.Start >= TimeSpan.FromDays(1);
        }

        private static bool Shows(Resource resource, Appointment a)
        {
            return resource == null || a.ResourceId != null && resource.Id != null && Convert.ToString(a.ResourceId) == Convert.ToString(resource.Id);
        }

        private static SchedulerHeader RowHeader(Resource resource, Rectangle bounds, DateTime day)
        {
            return new SchedulerHeader { Bounds = bounds, Interval = new TimeInterval(day, day.AddDays(1)), Resource = resource, Caption = resource.Caption, HitTest = SchedulerHitTest.ResourceHeader, RowHeader = true };
        }

        // A day header; one under a resource answers a hit test as that resource's header of the day.
        private static SchedulerHeader DayHeader(Resource resource, Rectangle bounds, DateTime day, string format)
        {
            return new SchedulerHeader { Bounds = bounds, Interval = new TimeInterval(day, day.AddDays(1)), Resource = resource, Caption = day.ToString(format), HitTest = resource != null ? SchedulerHitTest.ResourceHeader : SchedulerHitTest.None };
        }

        private static AppointmentViewInfo Box(Appointment a, Resource resource, Rectangle bounds)
        {
            return new AppointmentViewInfo { Bounds = bounds, Interval = new TimeInterval(a.Start, a.End), Resource = resource, Appointment = a, HitTest = SchedulerHitTest.AppointmentContent };
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            EnsureLayout();
            Graphics g = e.Graphics;
            g.Clear(BackColor);
            HashSet<DateTime> holidays = new HashSet<DateTime>(WorkDays.OfType<Schedule.Holiday>().Select(h => h.Date.Date));
            foreach (Cell cell in _cells)
            {
                Color back = holidays.Contains(cell.Day) ? Color.MistyRose : cell.Day.DayOfWeek == DayOfWeek.Saturday || cell.Day.DayOfWeek == DayOfWeek.Sunday ? Color.WhiteSmoke : Color.White;
                using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, cell.Bounds);
                if (cell.Resource == _selectedResource && cell.Day == _selectedDay && !TimeView)
                    g.DrawRectangle(Pens.SteelBlue, cell.Bounds.X + 1, cell.Bounds.Y, cell.Bounds.Width - 3, cell.Bounds.Height - 1);
                g.DrawRectangle(SystemPens.ControlLight, cell.Bounds.X, cell.Bounds.Y, cell.Bounds.Width - 1, cell.Bounds.Height - 1);
            }
            if (TimeView) PaintSlots(g, holidays);
            foreach (ElementViewInfo element in ActiveView.ViewInfo.Elements)
            {
                SchedulerHeader header = element as SchedulerHeader;
                AppointmentViewInfo box = element as AppointmentViewInfo;
                if (header != null && !header.RowHeader)
                {
                    CustomDrawObjectEventArgs args = new CustomDrawObjectEventArgs(header);
                    CustomDrawDayHeader?.Invoke(this, args);
                    bool picked = header.Resource != null && header.Resource == _selectedResource && header.Interval.Start == _selectedDay;
                    if (!args.Handled) DrawHeader(g, header, picked ? Color.SteelBlue : (Color?)null);
                }
                else if (header != null)
                {
                    DrawHeader(g, header, header.Resource.Color);
                }
                else if (box != null)
                {
                    AppointmentViewInfoCustomizing?.Invoke(this, new AppointmentViewInfoCustomizingEventArgs(box));
                    AppointmentDisplayTextEventArgs text = new AppointmentDisplayTextEventArgs(box.Appointment, box.Appointment.Description);
                    InitAppointmentDisplayText?.Invoke(this, text);
                    DrawAppointment(g, box, text.Description);
                }
            }
            // A cell that can't hold all its appointments tells how many more it has in its lower right corner.
            foreach (Cell cell in _cells.Where(c => c.More > 0))
            {
                string more = "+" + cell.More;
                Size size = TextRenderer.MeasureText(more, Font);
                Rectangle r = new Rectangle(cell.Bounds.Right - size.Width - 3, cell.Bounds.Bottom - size.Height - 1, size.Width, size.Height);
                g.FillRectangle(Brushes.White, r);
                g.DrawRectangle(Pens.Gray, r);
                TextRenderer.DrawText(g, more, Font, r, Color.Black);
            }
        }

        // The slot lines (working time white, the rest grey), the picked slot, the time ruler and
        // the current time line, below the headers and the all-day area.
        private void PaintSlots(Graphics g, HashSet<DateTime> holidays)
        {
            DayView view = (DayView)ActiveView;
            int areaTop = _areaTop;
            g.SetClip(new Rectangle(0, areaTop, ClientSize.Width, ClientSize.Height - areaTop));
            TimeRuler tr = view.TimeRulers.Count > 0 ? view.TimeRulers[0] : null;
            for (TimeSpan t = _rangeStart; t < _rangeEnd; t += view.TimeScale)
            {
                int y = _timeTop + (int)((t - _rangeStart).TotalMinutes / view.TimeScale.TotalMinutes * _slotHeight);
                if (y + _slotHeight < areaTop || y > ClientSize.Height) continue;
                bool work = t >= view.WorkTime.Start && t < view.WorkTime.End;
                foreach (Cell cell in _cells)
                {
                    Rectangle slot = new Rectangle(cell.Bounds.X, y, cell.Bounds.Width, _slotHeight);
                    Color back = holidays.Contains(cell.Day) ? Color.MistyRose : work ? Color.White : Color.Gainsboro;
                    if (cell.Resource == _selectedResource && cell.Day == _selectedDay && t == _selectedTime) back = Color.LightSteelBlue;
                    using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, slot);
                    g.DrawLine(t.Minutes == 0 ? SystemPens.ControlDark : SystemPens.ControlLight, slot.Left, y, slot.Right, y);
                    g.DrawLine(SystemPens.ControlDark, slot.Right - 1, y, slot.Right - 1, y + _slotHeight);
                }
                if (tr == null || tr.Visible)
                {
                    string label = t.Minutes == 0 ? t.ToString(@"hh\:mm") : tr == null || tr.ShowMinutes ? t.ToString(@"\:mm") : "";
                    TextRenderer.DrawText(g, label, Font, new Rectangle(0, y, 56, _slotHeight), SystemColors.ControlText, TextFormatFlags.Right | TextFormatFlags.Top);
                    g.DrawLine(SystemPens.ControlDark, 0, y, 58, y);
                }
            }
            if (tr != null && tr.Visible && tr.ShowCurrentTime)
                foreach (Cell cell in _cells.Where(c => c.Day == DateTime.Today))
                {
                    int y = YOf(cell.Day, DateTime.Now);
                    g.DrawLine(Pens.OrangeRed, 0, y, cell.Bounds.Right, y);
                }
            g.ResetClip();
        }

        private void DrawHeader(Graphics g, SchedulerHeader header, Color? stripe)
        {
            g.FillRectangle(SystemBrushes.ControlLight, header.Bounds);
            g.DrawRectangle(SystemPens.ControlDark, header.Bounds.X, header.Bounds.Y, header.Bounds.Width - 1, header.Bounds.Height - 1);
            if (stripe.HasValue && stripe.Value != Color.Empty)
                using (SolidBrush b = new SolidBrush(stripe.Value)) g.FillRectangle(b, header.Bounds.X, header.Bounds.Y, 4, header.Bounds.Height);
            TextRenderer.DrawText(g, header.Caption, Font, header.Bounds, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        private void DrawAppointment(Graphics g, AppointmentViewInfo box, string description)
        {
            Appointment a = box.Appointment;
            AppointmentLabelCollection labels = _storage.Appointments.Labels;
            AppointmentStatusCollection statuses = _storage.Appointments.Statuses;
            Color fill = a.LabelId >= 0 && a.LabelId < labels.Count ? labels[a.LabelId].Color : Color.White;
            using (SolidBrush b = new SolidBrush(fill)) g.FillRectangle(b, box.Bounds);
            if (a.StatusId >= 0 && a.StatusId < statuses.Count)
                using (SolidBrush b = new SolidBrush(statuses[a.StatusId].Color)) g.FillRectangle(b, box.Bounds.X, box.Bounds.Y, 5, box.Bounds.Height);
            bool selected = SelectedAppointments.Contains(a);
            using (Pen p = new Pen(selected ? Color.Black : Color.Gray, selected ? 2 : 1))
                g.DrawRectangle(p, box.Bounds.X, box.Bounds.Y, box.Bounds.Width - 1, box.Bounds.Height - 1);
            string time = a.AllDay ? "" : a.Start.ToString("HH:mm") + "-" + a.End.ToString("HH:mm") + " ";
            string shown = (description ?? "").Replace(Environment.NewLine, " ").Trim();
            string text = time + a.Subject + (shown.Length == 0 ? "" : " - " + shown);
            Rectangle r = new Rectangle(box.Bounds.X + 7, box.Bounds.Y, box.Bounds.Width - 9, box.Bounds.Height);
            TextRenderer.DrawText(g, text, Font, r, Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
        }

        // ---- Mouse ----

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            _lastMouse = e.Location;
            // In this stub, a left click selects at most one appointment, and Ctrl does not add to
            // the selection. Appointments can't be dragged or resized with the mouse. DevExpress
            // supports Ctrl+click multi-selection and moving and resizing appointments by
            // dragging.
            if (e.Button != MouseButtons.Left) return;
            PickCell(e.Location);
            AppointmentViewInfo box = ActiveView.ViewInfo.CalcHitInfo(e.Location, false).ViewInfo as AppointmentViewInfo;
            if (box != null && SelectedAppointments.Count == 1 && SelectedAppointments[0] == box.Appointment) return;
            if (box == null && SelectedAppointments.Count == 0) return;
            SelectedAppointments.Clear();
            if (box != null) SelectedAppointments.Add(box.Appointment);
            Relayout();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        // Remembers the resource, day (and in the day and work week views the time slot) under
        // the point for a new appointment; a resource's day header picks that resource and day.
        private void PickCell(Point at)
        {
            EnsureLayout();
            SchedulerHeader header = ActiveView.ViewInfo.Elements.OfType<SchedulerHeader>().LastOrDefault(h => h.Bounds.Contains(at));
            Cell cell = _cells.FirstOrDefault(c => c.Bounds.Contains(at) && (!TimeView || at.Y >= _areaTop));
            if (header != null && !header.RowHeader)
            {
                _selectedDay = header.Interval.Start;
                if (header.Resource != null) _selectedResource = header.Resource;
                _selectedTime = null;
            }
            else if (cell != null)
            {
                _selectedDay = cell.Day;
                _selectedResource = cell.Resource;
                _selectedTime = TimeView ? _rangeStart + TimeSpan.FromMinutes((at.Y - _timeTop) / _slotHeight * ((DayView)ActiveView).TimeScale.TotalMinutes) : (TimeSpan?)null;
            }
            Relayout();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            // Here only a double click on an appointment box opens the edit form; a double click
            // on an empty cell does nothing. By default, DevExpress opens the form for a new
            // appointment in that cell.
            AppointmentViewInfo box = ActiveView.ViewInfo.CalcHitInfo(_lastMouse, false).ViewInfo as AppointmentViewInfo;
            if (box != null) ShowEditAppointmentForm(box.Appointment);
        }

        // A right click shows the menu: "New appointment", the items PopupMenuShowing leaves of
        // the default menu, "Today" and "Go to date".
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Right) return;
            PickCell(e.Location);
            // The default menu in this stub holds only these two items, framed by the fixed "New
            // appointment", "Today" and "Go to date" entries. The DevExpress default menu has more
            // items, such as a new recurring appointment and a change of view.
            SchedulerPopupMenu menu = new SchedulerPopupMenu(SchedulerMenuItemId.DefaultMenu, SchedulerMenuItemId.NewAllDayEvent, SchedulerMenuItemId.EditSeries);
            PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu));
            ContextMenuStrip strip = new ContextMenuStrip();
            strip.Items.Add("New appointment", null, delegate { ShowEditAppointmentForm(_storage != null ? _storage.CreateAppointment(AppointmentType.Normal) : null); });
            foreach (SchedulerMenuItemId id in menu.Items)
            {
                SchedulerMenuItemId itemId = id;
                strip.Items.Add(itemId == SchedulerMenuItemId.NewAllDayEvent ? "New all day event" : "Edit series", null, delegate { OnMenuItem(itemId); });
            }
            strip.Items.Add("Today", null, delegate { Start = DateTime.Today; });
            strip.Items.Add("Go to date", null, delegate { ShowGotoDateForm(); });
            strip.Closed += delegate { BeginInvoke(new MethodInvoker(strip.Dispose)); };
            strip.Show(this, e.Location);
        }

        private void OnMenuItem(SchedulerMenuItemId id)
        {
            if (id == SchedulerMenuItemId.EditSeries)
            {
                if (SelectedAppointments.Count > 0) ShowEditAppointmentForm(SelectedAppointments[0]);
                return;
            }
            if (_storage == null) return;
            DateTime start = _selectedDay ?? _start.Date;
            Appointment apt = _storage.CreateAppointment(AppointmentType.Normal);
            apt.AllDay = true;
            apt.Start = start;
            apt.End = start.AddDays(1);
            ShowEditAppointmentForm(apt);
        }
    }

    // The edit dialog of an appointment: subject, location, start, end, all day, resource,
    // label, status and description. Apply writes the fields back into the appointment.
    internal class AppointmentForm : Form
    {
        private readonly Appointment _apt;
        private readonly List<Resource> _resources;
        private readonly TextBox _subject = new TextBox();
        private readonly TextBox _location = new TextBox();
        private readonly DateTimePicker _start = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm" };
        private readonly DateTimePicker _end = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "dd.MM.yyyy HH:mm" };
        private readonly CheckBox _allDay = new CheckBox { Text = "All day" };
        private readonly ComboBox _resource = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly ComboBox _label = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed };
        private readonly ComboBox _status = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed };
        private readonly TextBox _description = new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, AcceptsReturn = true };
        private readonly List<Color> _labelColors = new List<Color>();
        private readonly List<Color> _statusColors = new List<Color>();

        internal AppointmentForm(SchedulerStorage storage, Appointment apt)
        {
            _apt = apt;
            Text = string.IsNullOrEmpty(apt.Subject) ? "Appointment" : apt.Subject + " - Appointment";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(460, 400);
            Control[] fields = { _subject, _location, _start, _end, _allDay, _resource, _label, _status };
            string[] captions = { "Subject:", "Location:", "Start:", "End:", "", "Resource:", "Label:", "Status:" };
            for (int i = 0; i < fields.Length; i++)
            {
                Controls.Add(new Label { Text = captions[i], Bounds = new Rectangle(12, 15 + i * 30, 80, 20) });
                fields[i].Bounds = new Rectangle(100, 12 + i * 30, 348, 24);
                Controls.Add(fields[i]);
            }
            Controls.Add(new Label { Text = "Description:", Bounds = new Rectangle(12, 255, 80, 20) });
            _description.Bounds = new Rectangle(100, 252, 348, 100);
            Controls.Add(_description);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Bounds = new Rectangle(292, 364, 75, 26) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Bounds = new Rectangle(373, 364, 75, 26) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;

            _resources = storage.Resources.Items.ToList();
            foreach (Resource r in _resources) _resource.Items.Add(r.Caption);
            _resource.SelectedIndex = _resources.FindIndex(r => r.Id != null && apt.ResourceId != null && Convert.ToString(r.Id) == Convert.ToString(apt.ResourceId));
            foreach (AppointmentLabel l in storage.Appointments.Labels) { _label.Items.Add(l.DisplayName); _labelColors.Add(l.Color); }
            foreach (AppointmentStatus st in storage.Appointments.Statuses) { _status.Items.Add(st.DisplayName); _statusColors.Add(st.Color); }
            if (apt.LabelId >= 0 && apt.LabelId < _label.Items.Count) _label.SelectedIndex = apt.LabelId;
            if (apt.StatusId >= 0 && apt.StatusId < _status.Items.Count) _status.SelectedIndex = apt.StatusId;
            _label.DrawItem += delegate(object s, DrawItemEventArgs e) { DrawColorItem(_label, _labelColors, e); };
            _status.DrawItem += delegate(object s, DrawItemEventArgs e) { DrawColorItem(_status, _statusColors, e); };

            _subject.Text = apt.Subject;
            _location.Text = apt.Location;
            _description.Text = apt.Description;
            _allDay.Checked = apt.AllDay;
            _start.Value = Clamp(apt.Start);
            // An all-day appointment ends at midnight after its last day; the dialog shows that day.
            _end.Value = Clamp(apt.AllDay && apt.End > apt.Start ? apt.End.AddDays(-1) : apt.End);
            _allDay.CheckedChanged += delegate { ShowAllDay(); };
            ShowAllDay();
        }

        private static DateTime Clamp(DateTime d)
        {
            return d < DateTimePicker.MinimumDateTime ? DateTime.Today : d > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : d;
        }

        private void ShowAllDay()
        {
            _start.CustomFormat = _end.CustomFormat = _allDay.Checked ? "dd.MM.yyyy" : "dd.MM.yyyy HH:mm";
        }

        private static void DrawColorItem(ComboBox box, List<Color> colors, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0) return;
            using (SolidBrush b = new SolidBrush(colors[e.Index])) e.Graphics.FillRectangle(b, e.Bounds.X + 2, e.Bounds.Y + 2, 14, e.Bounds.Height - 4);
            e.Graphics.DrawRectangle(Pens.Gray, e.Bounds.X + 2, e.Bounds.Y + 2, 14, e.Bounds.Height - 4);
            TextRenderer.DrawText(e.Graphics, Convert.ToString(box.Items[e.Index]), e.Font, new Rectangle(e.Bounds.X + 20, e.Bounds.Y, e.Bounds.Width - 20, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }

        internal void Apply()
        {
            DateTime start = _start.Value, end = _end.Value;
            if (_allDay.Checked)
            {
                start = start.Date;
                end = end.Date < start ? start.AddDays(1) : end.Date.AddDays(1);
            }
            else if (end < start)
            {
                end = start;
            }
            _apt.Subject = _subject.Text;
            _apt.Location = _location.Text;
            _apt.Description = _description.Text;
            _apt.AllDay = _allDay.Checked;
            _apt.Start = start;
            _apt.End = end;
            if (_resource.SelectedIndex >= 0) _apt.ResourceId = _resources[_resource.SelectedIndex].Id;
            if (_label.SelectedIndex >= 0) _apt.LabelId = _label.SelectedIndex;
            if (_status.SelectedIndex >= 0) _apt.StatusId = _status.SelectedIndex;
        }
    }

    // A month calendar that follows the scheduler's Start and moves it to the date picked.
    public class DateNavigator : MonthCalendar, ISupportInitialize
    {
        private SchedulerControl _scheduler;
        private bool _syncing;

        // Mono draws a day name or number only where a whole line of the font fits into its cell,
        // which is a font height high less a pixel; the default 8.25 pt font does not fit, 8 pt does.
        public DateNavigator() { Font = new Font(Font.FontFamily, 8f); }

        public DateTime? HotDate { get; set; }

        public SchedulerControl SchedulerControl
        {
            get { return _scheduler; }
            set
            {
                if (_scheduler != null) _scheduler.StartChanged -= OnStartChanged;
                _scheduler = value;
                if (_scheduler != null) _scheduler.StartChanged += OnStartChanged;
                OnStartChanged(this, EventArgs.Empty);
            }
        }

        private void OnStartChanged(object sender, EventArgs e)
        {
            if (_scheduler == null || _syncing) return;
            _syncing = true;
            try { SetDate(_scheduler.Start.Date); }
            finally { _syncing = false; }
        }

        protected override void OnDateChanged(DateRangeEventArgs drevent)
        {
            base.OnDateChanged(drevent);
            if (_scheduler == null || _syncing) return;
            _syncing = true;
            try { _scheduler.Start = drevent.Start.Date; }
            finally { _syncing = false; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraScheduler.UI
{
    // Lists the resources of the scheduler's storage; unchecking one hides it in the scheduler.
    public class ResourcesCheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        private SchedulerControl _scheduler;
        private bool _filling;

        public ResourcesCheckedListBoxControl() { CheckOnClick = true; }

        public SchedulerControl SchedulerControl
        {
            get { return _scheduler; }
            set
            {
                if (_scheduler != null) _scheduler.DataChanged -= OnDataChanged;
                _scheduler = value;
                if (_scheduler != null) _scheduler.DataChanged += OnDataChanged;
                Fill();
            }
        }

        private void OnDataChanged(object sender, EventArgs e) { Fill(); }

        private void Fill()
        {
            _filling = true;
            BeginUpdate();
            try
            {
                Items.Clear();
                if (_scheduler == null || _scheduler.Storage == null) return;
                foreach (Resource r in _scheduler.Storage.Resources.Items) Items.Add(new Entry(r), r.Visible);
            }
            finally
            {
                EndUpdate();
                _filling = false;
                Invalidate();
            }
        }

        protected override void OnItemCheck(ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (_filling) return;
            Entry entry = Items[ice.Index] as Entry;
            if (entry == null) return;
            entry.Resource.Visible = ice.NewValue == CheckState.Checked;
            if (_scheduler != null) _scheduler.Relayout();
        }

        public void BeginInit() { }
        public void EndInit() { }

        private sealed class Entry
        {
            internal Entry(Resource resource) { Resource = resource; }
            internal Resource Resource { get; }
            public override string ToString() { return Resource.Caption; }
        }
    }
}
