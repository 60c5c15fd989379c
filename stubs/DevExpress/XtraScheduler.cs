// Stand-in for the DevExpress WinForms controls, because no package registry serves them.
// Written from the calls of this project's forms (002_ZenmeTixTerminaPresentation/src);
// it is not DevExpress code.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Schedule;

namespace DevExpress.Schedule
{
    public abstract class WorkDay { }

    public class Holiday : WorkDay
    {
        public Holiday(DateTime date, string displayName)
        {
            Date = date;
            DisplayName = displayName;
        }

        public DateTime Date { get; }
        public string DisplayName { get; }
    }

    public class HolidayBaseCollection : List<Holiday> { }
}

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, Week, Month, WorkWeek, Timeline }
    /// <summary>
    /// Only Normal exists in this stub; DevExpress also has pattern, occurrence and exception types
    /// for recurring appointments.
    /// </summary>
    public enum AppointmentType { Normal }
    public enum SchedulerGroupType { None, Date, Resource }
    public enum NavigationButtonVisibility { Auto, Always, Never }
    public enum AppointmentTimeVisibility { Auto, Always, Never }
    public enum AppointmentStatusDisplayType { Never, Gantt }
    public enum AppointmentStatusType { Custom, Tentative }
    public enum ColorSavingType { ApplicationColor }
    public enum FieldValueType { String }
    public enum HeaderImageSizeMode { MaintainAspectRatio }
    public enum ToolTipVisibility { Standard, Always }
    public enum UsedAppointmentType { All, None }

    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end)
        {
            Start = start;
            End = end;
        }

        public DateTime Start { get; }
        public DateTime End { get; }

        internal bool Overlaps(DateTime start, DateTime end)
        {
            return start < End && end > Start || start == Start;
        }
    }

    // A span of the day. A view copies the interval it is given, so changing one view's interval
    // later leaves the others as they are.
    public class TimeOfDayInterval
    {
        public TimeOfDayInterval(TimeSpan start, TimeSpan end)
        {
            Start = start;
            End = end;
        }

        private TimeSpan _start, _end;

        public TimeSpan Start { get { return _start; } set { _start = value; Owner?.Relayout(); } }
        public TimeSpan End { get { return _end; } set { _end = value; Owner?.Relayout(); } }

        // The control a view's copy repaints when it changes.
        internal SchedulerControl Owner { get; set; }

        internal static TimeOfDayInterval Copy(TimeOfDayInterval value, SchedulerControl owner)
        {
            return value == null ? null : new TimeOfDayInterval(value.Start, value.End) { Owner = owner };
        }
    }

    // The custom fields of an appointment by name; an unknown name reads as null.
    public class CustomFieldCollection
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
        private readonly Appointment _owner;

        internal CustomFieldCollection(Appointment owner) { _owner = owner; }

        public object this[string name]
        {
            get { object v; return _values.TryGetValue(name, out v) ? v : null; }
            set { _values[name] = value; _owner.OnChanged(); }
        }
    }

    // An appointment. While it belongs to a storage, every change of a property raises the
    // storage's AppointmentsChanged with it.
    public class Appointment
    {
        private DateTime _start;
        private DateTime _end;
        private bool _allDay;
        private string _subject = "";
        private string _description = "";
        private string _location = "";
        private int _labelId;
        private int _statusId;
        private object _resourceId;
        private object _recurrenceInfo;

        public Appointment() { CustomFields = new CustomFieldCollection(this); }

        public AppointmentType Type { get; internal set; }
        public CustomFieldCollection CustomFields { get; }

        public DateTime Start { get { return _start; } set { _start = value; OnChanged(); } }
        public DateTime End { get { return _end; } set { _end = value; OnChanged(); } }
        public bool AllDay { get { return _allDay; } set { _allDay = value; OnChanged(); } }
        public string Subject { get { return _subject; } set { _subject = value; OnChanged(); } }
        public string Description { get { return _description; } set { _description = value; OnChanged(); } }
        public string Location { get { return _location; } set { _location = value; OnChanged(); } }
        public int LabelId { get { return _labelId; } set { _labelId = value; OnChanged(); } }
        public int StatusId { get { return _statusId; } set { _statusId = value; OnChanged(); } }
        public object ResourceId { get { return _resourceId; } set { _resourceId = value; OnChanged(); } }
        /// <summary>
        /// RecurrenceInfo holds whatever raw value the mapped field gave; DevExpress exposes a
        /// parsed recurrence object here instead.
        /// </summary>
        public object RecurrenceInfo { get { return _recurrenceInfo; } set { _recurrenceInfo = value; OnChanged(); } }

        // The storage holding the appointment and the data source row it was read from.
        internal SchedulerStorage Storage { get; set; }
        internal object SourceObject { get; set; }

        // While Silent, changes raise nothing; the edit form sets all fields and then raises one
        // AppointmentsChanged for them.
        internal bool Silent { get; set; }

        internal void OnChanged()
        {
            if (Storage != null && !Silent) Storage.OnAppointmentChanged(this);
        }
    }

    public class AppointmentBaseCollection : Collection<Appointment> { }

    // The appointments of a storage. Adding one raises AppointmentsInserted and removing one
    // AppointmentsDeleted (a removed appointment also leaves its data source row); a reload from
    // the data source raises neither.
    public class AppointmentCollection : AppointmentBaseCollection
    {
        private readonly SchedulerStorage _storage;

        internal AppointmentCollection(SchedulerStorage storage) { _storage = storage; }

        internal bool Loading { get; set; }

        // The appointments that overlap the interval or start at its start.
        public AppointmentBaseCollection GetAppointments(TimeInterval interval)
        {
            // The result holds only the stored appointments in this stub; DevExpress also expands
            // recurring patterns into the occurrences that fall in the interval.
            AppointmentBaseCollection result = new AppointmentBaseCollection();
            foreach (Appointment a in this)
                if (interval.Overlaps(a.Start, a.End)) result.Add(a);
            return result;
        }

        protected override void InsertItem(int index, Appointment item)
        {
            base.InsertItem(index, item);
            item.Storage = _storage;
            if (!Loading) _storage.OnAppointmentsInserted(item);
        }

        protected override void RemoveItem(int index)
        {
            Appointment item = this[index];
            base.RemoveItem(index);
            item.Storage = null;
            if (Loading) return;
            IList source = _storage.Appointments.SourceList;
            if (source != null && item.SourceObject != null && source.Contains(item.SourceObject) && !source.IsReadOnly && !source.IsFixedSize)
                source.Remove(item.SourceObject);
            _storage.OnAppointmentsDeleted(item);
        }

        protected override void ClearItems()
        {
            foreach (Appointment a in this) a.Storage = null;
            base.ClearItems();
        }
    }

    public class AppointmentMappingInfo
    {
        public string AllDay { get; set; } = "";
        public string Description { get; set; } = "";
        public string End { get; set; } = "";
        public string Label { get; set; } = "";
        public string Location { get; set; } = "";
        public string RecurrenceInfo { get; set; } = "";
        public string ReminderInfo { get; set; } = "";
        public string ResourceId { get; set; } = "";
        public string Start { get; set; } = "";
        public string Status { get; set; } = "";
        public string Subject { get; set; } = "";
        public string Type { get; set; } = "";
    }

    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping(string name, string member, FieldValueType valueType)
        {
            Name = name;
            Member = member;
            ValueType = valueType;
        }

        public string Name { get; }
        public string Member { get; }
        public FieldValueType ValueType { get; }
    }

    public class AppointmentLabel
    {
        public AppointmentLabel(Color color, string displayName)
        {
            Color = color;
            DisplayName = displayName;
        }

        public Color Color { get; }
        public string DisplayName { get; }
    }

    public class AppointmentLabelCollection : Collection<AppointmentLabel>
    {
        public AppointmentLabel Add(Color color, string displayName)
        {
            AppointmentLabel label = new AppointmentLabel(color, displayName);
            Add(label);
            return label;
        }
    }

    public class AppointmentStatus
    {
        public AppointmentStatus(AppointmentStatusType type, Color color, string displayName)
        {
            Type = type;
            Color = color;
            DisplayName = displayName;
        }

        public AppointmentStatusType Type { get; }
        public Color Color { get; }
        public string DisplayName { get; }
    }

    public class AppointmentStatusCollection : Collection<AppointmentStatus>
    {
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub; in DevExpress they hold back the
        /// collection's change notifications until the update ends.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    // Reads a data source through mappings: each item of the list (a DataRowView, an object)
    // gives its values by the mapped member names.
    public abstract class DataStorageBase
    {
        private object _dataSource;
        private IBindingList _watched;

        internal DataStorageBase(SchedulerStorage storage) { Storage = storage; }

        internal SchedulerStorage Storage { get; }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                if (_watched != null) _watched.ListChanged -= OnListChanged;
                _dataSource = value;
                _watched = value as IBindingList;
                if (_watched != null) _watched.ListChanged += OnListChanged;
                Storage.RefreshData();
            }
        }

        internal IList SourceList
        {
            get { return _dataSource == null ? null : ListBindingHelper.GetList(_dataSource) as IList; }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e) { Storage.RefreshData(); }

        internal abstract void Load();

        internal static object Read(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(member, true);
            object value = p != null ? p.GetValue(row) : null;
            return value == DBNull.Value ? null : value;
        }

        internal static int ToInt(object value)
        {
            try { return value == null ? 0 : Convert.ToInt32(value); }
            catch (FormatException) { return 0; }
            catch (InvalidCastException) { return 0; }
            catch (OverflowException) { return 0; }
        }

        internal static bool ToBool(object value)
        {
            if (value == null) return false;
            if (value is bool) return (bool)value;
            string s = Convert.ToString(value).Trim();
            bool b;
            return bool.TryParse(s, out b) ? b : ToInt(value) != 0;
        }
    }

    public class AppointmentStorage : DataStorageBase
    {
        internal AppointmentStorage(SchedulerStorage storage) : base(storage)
        {
            Items = new AppointmentCollection(storage);
        }

        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public List<AppointmentCustomFieldMapping> CustomFieldMappings { get; } = new List<AppointmentCustomFieldMapping>();
        /// <summary>
        /// Labels and Statuses start empty in this stub, whereas DevExpress fills them with its
        /// default labels and statuses.
        /// </summary>
        public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();
        public AppointmentStatusCollection Statuses { get; } = new AppointmentStatusCollection();
        public AppointmentCollection Items { get; }

        /// <summary>
        /// The ReminderInfo mapping is never read by this Load, so appointments carry no reminders;
        /// DevExpress reads reminders through that mapping.
        /// </summary>
        internal override void Load()
        {
            Items.Loading = true;
            try
            {
                Items.Clear();
                IList list = SourceList;
                if (list == null) return;
                foreach (object row in list)
                {
                    Appointment a = new Appointment { SourceObject = row };
                    object start = Read(row, Mappings.Start);
                    object end = Read(row, Mappings.End);
                    if (start != null) a.Start = Convert.ToDateTime(start);
                    if (end != null) a.End = Convert.ToDateTime(end);
                    a.AllDay = ToBool(Read(row, Mappings.AllDay));
                    a.Subject = Convert.ToString(Read(row, Mappings.Subject));
                    a.Description = Convert.ToString(Read(row, Mappings.Description));
                    a.Location = Convert.ToString(Read(row, Mappings.Location));
                    a.LabelId = ToInt(Read(row, Mappings.Label));
                    a.StatusId = ToInt(Read(row, Mappings.Status));
                    a.ResourceId = Read(row, Mappings.ResourceId);
                    a.RecurrenceInfo = Read(row, Mappings.RecurrenceInfo);
                    a.Type = (AppointmentType)ToInt(Read(row, Mappings.Type));
                    foreach (AppointmentCustomFieldMapping m in CustomFieldMappings)
                    {
                        object value = Read(row, m.Member);
                        a.CustomFields[m.Name] = value != null && m.ValueType == FieldValueType.String ? Convert.ToString(value) : value;
                    }
                    Items.Add(a);
                }
            }
            finally
            {
                Items.Loading = false;
            }
        }
    }

    public class Resource
    {
        public object Id { get; internal set; }
        public string Caption { get; internal set; } = "";
        public Color Color { get; internal set; } = Color.Empty;
        public Image Image { get; internal set; }
        public bool Visible { get; set; } = true;
    }

    public class ResourceMappingInfo
    {
        public string Caption { get; set; } = "";
        public string Color { get; set; } = "";
        public string Id { get; set; } = "";
        public string Image { get; set; } = "";
    }

    // The resources read from DataSource. A reload keeps the Visible flag of each Id.
    public class ResourceStorage : DataStorageBase
    {
        internal ResourceStorage(SchedulerStorage storage) : base(storage) { }

        /// <summary>
        /// ColorSaving is not consulted when this stub reads colors, which accepts a Color or an
        /// integer ARGB value alike; DevExpress uses it to choose how the mapped color is stored.
        /// </summary>
        public ColorSavingType ColorSaving { get; set; }
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
        public Collection<Resource> Items { get; } = new Collection<Resource>();

        internal override void Load()
        {
            Dictionary<string, bool> hidden = new Dictionary<string, bool>();
            foreach (Resource r in Items) if (!r.Visible) hidden[Convert.ToString(r.Id)] = true;
            Items.Clear();
            IList list = SourceList;
            if (list == null) return;
            foreach (object row in list)
            {
                Resource r = new Resource
                {
                    Id = Read(row, Mappings.Id),
                    Caption = Convert.ToString(Read(row, Mappings.Caption)),
                    Color = ToColor(Read(row, Mappings.Color)),
                    Image = ToImage(Read(row, Mappings.Image))
                };
                r.Visible = !hidden.ContainsKey(Convert.ToString(r.Id));
                Items.Add(r);
            }
        }

        private static Color ToColor(object value)
        {
            if (value == null) return Color.Empty;
            if (value is Color) return (Color)value;
            int argb;
            return int.TryParse(Convert.ToString(value), out argb) ? Color.FromArgb(argb) : Color.Empty;
        }

        private static Image ToImage(object value)
        {
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0) return value as Image;
            try { return Image.FromStream(new MemoryStream(bytes)); }
            catch (ArgumentException) { return null; }
        }
    }

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(AppointmentBaseCollection objects) { Objects = objects; }
        public AppointmentBaseCollection Objects { get; }
    }

    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    // Holds appointments and resources read from their data sources (again on RefreshData, on a
    // new DataSource and whenever a bound list reports a change) and raises
    // AppointmentsInserted, AppointmentsChanged and AppointmentsDeleted for changes made to its
    // appointments.
    public class SchedulerStorage : Component, ISupportInitialize
    {
        private int _init;

        public SchedulerStorage()
        {
            Appointments = new AppointmentStorage(this);
            Resources = new ResourceStorage(this);
        }

        public SchedulerStorage(IContainer container) : this()
        {
            if (container != null) container.Add(this);
        }

        public AppointmentStorage Appointments { get; }
        public ResourceStorage Resources { get; }

        public event PersistentObjectsEventHandler AppointmentsInserted;
        public event PersistentObjectsEventHandler AppointmentsChanged;
        public event PersistentObjectsEventHandler AppointmentsDeleted;

        // Raised after a reload and after any change to an appointment, for the controls that
        // show the storage.
        internal event EventHandler DataChanged;

        // A new appointment of the type; it joins the storage only when added to its Items.
        public Appointment CreateAppointment(AppointmentType type)
        {
            return new Appointment { Type = type };
        }

        public void RefreshData()
        {
            if (_init > 0) return;
            Resources.Load();
            Appointments.Load();
            OnDataChanged();
        }

        public void BeginInit() { _init++; }
        public void EndInit() { if (--_init <= 0) { _init = 0; RefreshData(); } }

        internal void OnAppointmentsInserted(Appointment a) { Raise(AppointmentsInserted, a); }
        internal void OnAppointmentChanged(Appointment a) { Raise(AppointmentsChanged, a); }
        internal void OnAppointmentsDeleted(Appointment a) { Raise(AppointmentsDeleted, a); }
        internal void OnDataChanged() { DataChanged?.Invoke(this, EventArgs.Empty); }

        private void Raise(PersistentObjectsEventHandler handler, Appointment a)
        {
            handler?.Invoke(this, new PersistentObjectsEventArgs(new AppointmentBaseCollection { a }));
            OnDataChanged();
        }
    }

    // ---- Views ----

    public class AppointmentDisplayOptions
    {
        public AppointmentTimeVisibility StartTimeVisibility { get; set; }
        public AppointmentTimeVisibility EndTimeVisibility { get; set; }
        public bool ShowReminder { get; set; } = true;
        public AppointmentStatusDisplayType StatusDisplayType { get; set; }
        public bool AppointmentAutoHeight { get; set; }
    }

    public class TimeRuler
    {
        public bool ShowMinutes { get; set; }
        public bool ShowCurrentTime { get; set; }
        public bool Visible { get; set; } = true;
    }

    public abstract class TimeScale
    {
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
    }

    public class TimeScaleDay : TimeScale { }

    public class TimeScaleCollection : List<TimeScale>
    {
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing in this stub; in DevExpress they batch the
        /// collection's changes into one update.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
    }

    public class SelectionBarOptions
    {
        public bool Visible { get; set; } = true;
    }

    // The settings of one view of a SchedulerControl. Changing a setting the painting uses
    // repaints the control.
    public abstract class SchedulerViewBase
    {
        private int _resourcesPerPage;

        internal SchedulerViewBase(SchedulerControl control, SchedulerViewType type)
        {
            Control = control;
            Type = type;
            ViewInfo = new Drawing.SchedulerViewInfo(control);
        }

        internal SchedulerControl Control { get; }
        internal SchedulerViewType Type { get; }

        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
        public bool DateTimeScrollbarVisible { get; set; }
        public NavigationButtonVisibility NavigationButtonVisibility { get; set; }
        public Drawing.SchedulerViewInfo ViewInfo { get; }

        public int ResourcesPerPage
        {
            get { return _resourcesPerPage; }
            set { _resourcesPerPage = value; Control.Relayout(); }
        }

        public virtual void ZoomIn() { }
        public virtual void ZoomOut() { }
    }

    public class DayView : SchedulerViewBase
    {
        private TimeSpan _timeScale = TimeSpan.FromMinutes(30);
        private TimeOfDayInterval _visibleTime = new TimeOfDayInterval(TimeSpan.Zero, TimeSpan.FromDays(1));
        private TimeOfDayInterval _workTime = new TimeOfDayInterval(TimeSpan.FromHours(8), TimeSpan.FromHours(17));

        internal DayView(SchedulerControl control) : this(control, SchedulerViewType.Day) { }
        internal DayView(SchedulerControl control, SchedulerViewType type) : base(control, type)
        {
            _visibleTime.Owner = _workTime.Owner = control;
        }

        private bool _showWorkTimeOnly, _showAllDayArea = true, _showDayHeaders = true;
        private int _rowHeight;

        public List<TimeRuler> TimeRulers { get; } = new List<TimeRuler>();
        public bool ShowWorkTimeOnly { get { return _showWorkTimeOnly; } set { _showWorkTimeOnly = value; Control.Relayout(); } }
        public bool ShowAllDayArea { get { return _showAllDayArea; } set { _showAllDayArea = value; Control.Relayout(); } }
        public bool ShowDayHeaders { get { return _showDayHeaders; } set { _showDayHeaders = value; Control.Relayout(); } }
        public int RowHeight { get { return _rowHeight; } set { _rowHeight = value; Control.Relayout(); } }

        public TimeSpan TimeScale
        {
            get { return _timeScale; }
            set { _timeScale = value; Control.Relayout(); }
        }

        public TimeOfDayInterval VisibleTime
        {
            get { return _visibleTime; }
            set { _visibleTime = TimeOfDayInterval.Copy(value, Control); Control.Relayout(); }
        }

        public TimeOfDayInterval WorkTime
        {
            get { return _workTime; }
            set { _workTime = TimeOfDayInterval.Copy(value, Control); Control.Relayout(); }
        }

        // Zooming in takes the next finer time scale of 5, 10, 15, 30 and 60 minutes, zooming
        // out the next coarser one.
        private static readonly int[] Scales = { 5, 10, 15, 30, 60 };

        public override void ZoomIn()
        {
            int next = Scales.LastOrDefault(m => m < TimeScale.TotalMinutes);
            if (next > 0) TimeScale = TimeSpan.FromMinutes(next);
        }

        public override void ZoomOut()
        {
            int next = Scales.FirstOrDefault(m => m > TimeScale.TotalMinutes);
            if (next > 0) TimeScale = TimeSpan.FromMinutes(next);
        }
    }

    public class WorkWeekView : DayView
    {
        private bool _showFullWeek;

        internal WorkWeekView(SchedulerControl control) : base(control, SchedulerViewType.WorkWeek) { }

        public bool ShowFullWeek
        {
            get { return _showFullWeek; }
            set { _showFullWeek = value; Control.Relayout(); }
        }
    }

    public class WeekView : SchedulerViewBase
    {
        internal WeekView(SchedulerControl control) : this(control, SchedulerViewType.Week) { }
        internal WeekView(SchedulerControl control, SchedulerViewType type) : base(control, type) { }
    }

    public class MonthView : WeekView
    {
        private int _weekCount = 4;
        private bool _showWeekend = true;

        internal MonthView(SchedulerControl control) : base(control, SchedulerViewType.Month) { }

        public bool CompressWeekend { get; set; } = true;

        public int WeekCount
        {
            get { return _weekCount; }
            set { _weekCount = value; Control.Relayout(); }
        }

        public bool ShowWeekend
        {
            get { return _showWeekend; }
            set { _showWeekend = value; Control.Relayout(); }
        }
    }

    public class TimelineView : SchedulerViewBase
    {
        private TimeOfDayInterval _workTime = new TimeOfDayInterval(TimeSpan.FromHours(8), TimeSpan.FromHours(17));

        internal TimelineView(SchedulerControl control) : base(control, SchedulerViewType.Timeline) { }

        /// <summary>
        /// Scales starts empty in this stub; DevExpress gives a timeline view its default time
        /// scales.
        /// </summary>
        public TimeScaleCollection Scales { get; } = new TimeScaleCollection();
        public SelectionBarOptions SelectionBar { get; } = new SelectionBarOptions();

        public TimeOfDayInterval WorkTime
        {
            get { return _workTime; }
            set { _workTime = TimeOfDayInterval.Copy(value, Control); }
        }
    }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository(SchedulerControl control)
        {
            DayView = new DayView(control);
            WorkWeekView = new WorkWeekView(control);
            WeekView = new WeekView(control);
            MonthView = new MonthView(control);
            TimelineView = new TimelineView(control);
        }

        public DayView DayView { get; }
        public WorkWeekView WorkWeekView { get; }
        public WeekView WeekView { get; }
        public MonthView MonthView { get; }
        public TimelineView TimelineView { get; }

        internal SchedulerViewBase this[SchedulerViewType type]
        {
            get
            {
                switch (type)
                {
                    case SchedulerViewType.WorkWeek: return WorkWeekView;
                    case SchedulerViewType.Week: return WeekView;
                    case SchedulerViewType.Month: return MonthView;
                    case SchedulerViewType.Timeline: return TimelineView;
                    default: return DayView;
                }
            }
        }
    }

    public class WorkDaysCollection : List<WorkDay> { }
}
