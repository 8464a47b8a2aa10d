// Stand-in for DevExpress (DevExpress.XtraScheduler and sub-namespaces): appointments read from the storage's data source by its
// mappings, drawn by a plain control as a day view (one column per resource, one row per time slot) or a month grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraScheduler.Drawing;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Imitates the DevExpress scheduler. AppointmentStorage and ResourceStorage build items from a
    /// bound list through their mapping member names. SchedulerControl paints them itself: one
    /// column per visible resource for the start day, or a month grid. Its own mouse handlers drive
    /// selection, drag-to-move and double-click hooks. Storage changes raise an internal event that
    /// the control answers with a repaint, and printing renders the screen view as a bitmap on one
    /// page; many options, events, print and report classes here only hold values.
    /// </summary>
    public enum SchedulerViewType { Day, Week, Month, Timeline, WorkWeek, Agenda, Gantt, FullWeek, Year }
    public enum SchedulerGroupType { None, Date, Resource }
    public enum AppointmentType { Normal, Pattern, Occurrence, ChangedOccurrence, DeletedOccurrence }
    [Flags] public enum WeekDays { Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64, WorkDays = 62, WeekendDays = 65, EveryDay = 127 }

    public interface IPersistentObject
    {
        object Id { get; }
        CustomFieldCollection CustomFields { get; }
    }

    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration => End - Start;
    }

    public class TimeIntervalCollection : List<TimeInterval>
    {
        public DateTime Start => Count > 0 ? this[0].Start : DateTime.MinValue;
        public DateTime End => Count > 0 ? this[Count - 1].End : DateTime.MinValue;
    }

    public class TimeOfDayInterval
    {
        public TimeOfDayInterval() { }
        public TimeOfDayInterval(TimeSpan start, TimeSpan end) { Start = start; End = end; }
        public TimeSpan Start { get; set; }
        public TimeSpan End { get; set; } = TimeSpan.FromDays(1);
    }

    public class CustomFieldCollection
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        public object this[string name] { get { values.TryGetValue(name, out var v); return v; } set => values[name] = value; }
        public int Count => values.Count;
    }

    public class Appointment : IPersistentObject
    {
        internal AppointmentStorage Storage;
        internal object Row;
        public Appointment() { }
        public Appointment(DateTime start, DateTime end, string subject = null) { Start = start; End = end; Subject = subject; }
        public object Id { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get => End - Start; set => End = Start + value; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public object ResourceId { get; set; }
        public object LabelKey { get; set; }
        public object StatusKey { get; set; }
        public bool AllDay { get; set; }
        public AppointmentType Type { get; set; }
        /// <summary>
        /// IsRecurring is fixed at false in this stub, unlike DevExpress, where it is true for
        /// recurrence patterns and their occurrences.
        /// </summary>
        public bool IsRecurring => false;
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();
        public void Delete() => Storage?.Remove(this);
        /// <summary>
        /// BeginUpdate and CancelUpdate do nothing here, so CancelUpdate does not undo edits as it
        /// does in DevExpress; EndUpdate only raises the storage's change event, which repaints the
        /// control.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => Storage?.Changed();
        public void CancelUpdate() { }
    }

    public class AppointmentCollection : List<Appointment> { }

    public class AppointmentMappingInfo
    {
        public string AppointmentId { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public string Location { get; set; }
        public string ResourceId { get; set; }
        public string Label { get; set; }
        public string Status { get; set; }
        public string AllDay { get; set; }
        public string Type { get; set; }
    }

    public class CustomFieldMapping
    {
        public CustomFieldMapping() { }
        public CustomFieldMapping(string name, string member) { Name = name; Member = member; }
        public string Name { get; set; }
        public string Member { get; set; }
    }

    public class CustomFieldMappingCollection : List<CustomFieldMapping>
    {
        public void Add(string name, string member) => Add(new CustomFieldMapping(name, member));
        public void AddRange(CustomFieldMapping[] items) => base.AddRange(items);
    }

    /// <summary>Appointments: made from DataSource rows by Mappings and CustomFieldMappings, or added in code.</summary>
    public class AppointmentStorage
    {
        object dataSource;
        IBindingList bound;
        readonly AppointmentCollection items = new AppointmentCollection();
        internal event EventHandler ChangedEvent;
        internal SchedulerDataStorage Owner;
        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public CustomFieldMappingCollection CustomFieldMappings { get; } = new CustomFieldMappingCollection();
        /// <summary>A bound list that tells of its changes (a BindingSource, a DataTable's view) is read again on each change.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (bound != null) bound.ListChanged -= Reload;
                bound = value == null ? null : ListBindingHelper.GetList(value, DataMember) as IBindingList;
                if (bound != null) bound.ListChanged += Reload;
                Load();
            }
        }
        void Reload(object sender, ListChangedEventArgs e) { if (AutoReload) Load(); }
        public string DataMember { get; set; }
        public AppointmentCollection Items => items;
        public int Count => items.Count;
        public Appointment this[int index] => items[index];
        public bool AutoReload { get; set; } = true;
        public bool IsNewAppointment(Appointment apt) => apt != null && apt.Row == null && !items.Contains(apt);
        public Appointment CreateAppointment(AppointmentType type) => new Appointment { Type = type, Storage = this };
        public void Add(Appointment apt) { apt.Storage = this; items.Add(apt); Changed(); }
        /// <summary>AppointmentDeleting may cancel the removal (Appointment.Delete comes here too).</summary>
        public void Remove(Appointment apt) { if (Owner != null && !Owner.Deleting(apt)) return; items.Remove(apt); Changed(); }
        public void Clear() { items.Clear(); Changed(); }
        internal void Changed() => ChangedEvent?.Invoke(this, EventArgs.Empty);

        public void Load()
        {
            items.Clear();
            // Load never reads Mappings.AllDay or Mappings.Type, unlike DevExpress, so loaded
            // appointments keep AllDay false and Type Normal. Start and End pass through text and
            // DateTime.TryParse, and a value that does not parse leaves DateTime.MinValue.
            var list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, DataMember) as IList;
            if (list != null)
                foreach (var row in list)
                {
                    var a = new Appointment { Storage = this, Row = row };
                    a.Id = Get(row, Mappings.AppointmentId);
                    if (Get(row, Mappings.Start) is object s && DateTime.TryParse(Convert.ToString(s), out var st)) a.Start = st;
                    if (Get(row, Mappings.End) is object e && DateTime.TryParse(Convert.ToString(e), out var en)) a.End = en;
                    a.Subject = Convert.ToString(Get(row, Mappings.Subject));
                    a.Description = Convert.ToString(Get(row, Mappings.Description));
                    a.Location = Convert.ToString(Get(row, Mappings.Location));
                    a.ResourceId = Get(row, Mappings.ResourceId);
                    a.LabelKey = Get(row, Mappings.Label);
                    a.StatusKey = Get(row, Mappings.Status);
                    foreach (var m in CustomFieldMappings) a.CustomFields[m.Name] = Get(row, m.Member);
                    items.Add(a);
                }
            Changed();
        }

        internal static object Get(object row, string member)
        {
            if (string.IsNullOrEmpty(member) || row == null) return null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(member) ? (drv[member] == DBNull.Value ? null : drv[member]) : null;
            return TypeDescriptor.GetProperties(row).Find(member, true)?.GetValue(row);
        }
    }

    public class ResourceBase : IPersistentObject
    {
        public object Id { get; set; }
        public string Caption { get; set; }
        public Color Color { get; set; }
        public bool Visible { get; set; } = true;
        public object RowHandle { get; set; }
        public CustomFieldCollection CustomFields { get; } = new CustomFieldCollection();
        public static Resource Empty { get; } = new Resource(EmptyResourceId.Id, "");
    }

    /// <summary>The Id of Resource.Empty, the one column a book with no resources shows.</summary>
    public sealed class EmptyResourceId
    {
        public static EmptyResourceId Id { get; } = new EmptyResourceId();
        public override string ToString() => "";
    }

    public class Resource : ResourceBase
    {
        public Resource() { }
        public Resource(object id, string caption) { Id = id; Caption = caption; }
    }

    public class ResourceMappingInfo
    {
        public string Id { get; set; }
        public string Caption { get; set; }
        public string Color { get; set; }
    }

    public class ResourceStorage
    {
        object dataSource;
        internal event EventHandler ChangedEvent;
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
        public CustomFieldMappingCollection CustomFieldMappings { get; } = new CustomFieldMappingCollection();
        public List<Resource> Items { get; } = new List<Resource>();
        public int Count => Items.Count;
        public Resource this[int index] => Items[index];
        public string DataMember { get; set; }
        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                if (value is IBindingList bl) bl.ListChanged += (s, e) => { if (dataSource == bl) Reload(); };
                Reload();
            }
        }
        void Reload()
        {
            Items.Clear();
            var list = dataSource == null ? null : ListBindingHelper.GetList(dataSource, DataMember) as IList;
            if (list != null)
                foreach (var row in list)
                {
                    // Mappings.Color is not read here, unlike DevExpress, so every loaded resource
                    // keeps an empty Color.
                    var r = new Resource(AppointmentStorage.Get(row, Mappings.Id), Convert.ToString(AppointmentStorage.Get(row, Mappings.Caption))) { RowHandle = Items.Count };
                    foreach (var m in CustomFieldMappings) r.CustomFields[m.Name] = AppointmentStorage.Get(row, m.Member);
                    Items.Add(r);
                }
            ChangedEvent?.Invoke(this, EventArgs.Empty);
        }
        public void Add(Resource r) { Items.Add(r); ChangedEvent?.Invoke(this, EventArgs.Empty); }
        public void Clear() { Items.Clear(); ChangedEvent?.Invoke(this, EventArgs.Empty); }
    }

    public class SchedulerDataStorage : Component, ISupportInitialize
    {
        public SchedulerDataStorage() { Appointments = new AppointmentStorage { Owner = this }; }
        public SchedulerDataStorage(IContainer container) : this() { container?.Add(this); }
        public AppointmentStorage Appointments { get; }
        public ResourceStorage Resources { get; } = new ResourceStorage();
        public event PersistentObjectCancelEventHandler AppointmentDeleting, AppointmentChanging;
        internal bool Changing(Appointment a) { var e = new PersistentObjectCancelEventArgs(a); AppointmentChanging?.Invoke(this, e); return !e.Cancel; }
        internal bool Deleting(Appointment a) { var e = new PersistentObjectCancelEventArgs(a); AppointmentDeleting?.Invoke(this, e); return !e.Cancel; }
        public void RefreshData() => Appointments.Load();
        /// <summary>
        /// These four do nothing in this stub, so no notifications are batched as in DevExpress;
        /// each change repaints at once.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class SchedulerStorage : SchedulerDataStorage
    {
        public SchedulerStorage() { }
        public SchedulerStorage(IContainer container) : base(container) { }
    }

    public class TimeSlot
    {
        public TimeSlot(TimeSpan value, string displayName) { Value = value; DisplayName = displayName; }
        public TimeSpan Value { get; }
        public string DisplayName { get; }
    }

    public class TimeSlotCollection : List<TimeSlot>
    {
        public void Add(TimeSpan value, string displayName) => Add(new TimeSlot(value, displayName));
    }

    public class TimeRuler
    {
        public bool Visible { get; set; } = true;
        public string Caption { get; set; }
    }

    public enum AppointmentTimeVisibility { Auto, Always, Never }
    public enum AppointmentStatusDisplayType { Never, Time, Bounds }

    public class AppointmentDisplayOptions
    {
        public AppointmentTimeVisibility StartTimeVisibility { get; set; }
        public AppointmentTimeVisibility EndTimeVisibility { get; set; }
        public AppointmentStatusDisplayType StatusDisplayType { get; set; }
        public bool SnapToCells { get; set; } = true;
        public bool AppointmentAutoHeight { get; set; }
        public bool ShowShadows { get; set; } = true;
        public bool ShowRecurrence { get; set; } = true;
        public bool ShowReminder { get; set; } = true;
        public int AppointmentHeight { get; set; }
    }

    public class SchedulerViewBase
    {
        internal SchedulerControl Control;
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
        public bool Enabled { get; set; } = true;
        public bool DateTimeScrollbarVisible { get; set; } = true;
        public int ResourcesPerPage { get; set; }
        public int FirstVisibleResourceIndex { get; set; }
        public string DisplayName { get; set; }
        public SchedulerViewInfoBase ViewInfo => new SchedulerViewInfoBase(Control);
        public TimeIntervalCollection GetVisibleIntervals() => Control.VisibleIntervals();
    }

    public class DayView : SchedulerViewBase
    {
        public TimeOfDayInterval VisibleTime { get; } = new TimeOfDayInterval(TimeSpan.Zero, TimeSpan.FromDays(1));
        public TimeOfDayInterval WorkTime { get; } = new TimeOfDayInterval(TimeSpan.FromHours(9), TimeSpan.FromHours(18));
        public TimeSlotCollection TimeSlots { get; } = new TimeSlotCollection();
        public List<TimeRuler> TimeRulers { get; } = new List<TimeRuler> { new TimeRuler(), new TimeRuler { Visible = false } };
        public TimeSpan TimeScale { get; set; } = TimeSpan.FromMinutes(30);
        public TimeSpan TopRowTime { get; set; }
        public int RowHeight { get; set; }
        public int DayCount { get; set; } = 1;
        public bool ShowWorkTimeOnly { get; set; }
        public bool ShowAllDayArea { get; set; }
    }

    public class MonthView : SchedulerViewBase
    {
        public int WeekCount { get; set; } = 5;
    }

    public class SchedulerViewRepository
    {
        public DayView DayView { get; } = new DayView();
        public DayView WorkWeekView { get; } = new DayView();
        public DayView WeekView { get; } = new DayView();
        public MonthView MonthView { get; } = new MonthView();
    }

    public class SchedulerColorSchema
    {
        public Color BaseColor { get; set; }
        public Color Cell { get; set; }
        public Color CellBorder { get; set; }
        public Color CellBorderDark { get; set; }
        public Color CellLight { get; set; }
        public Color CellLightBorder { get; set; }
        public Color CellLightBorderDark { get; set; }
    }

    public class SchedulerOptionsView
    {
        public ResourceHeaderOptions ResourceHeaders { get; } = new ResourceHeaderOptions();
        public bool ShowOnlyResourceAppointments { get; set; }
    }

    public class ResourceHeaderOptions
    {
        public int Height { get; set; }
        public int RotateCaption { get; set; }
    }

    public class WorkDaysCollection : List<object>
    {
        public void Add(WeekDays days) => base.Add(days);
        public void AddHoliday(DateTime date, string displayName) => base.Add(new KeyValuePair<DateTime, string>(date.Date, displayName));
        internal bool IsHoliday(DateTime d) => this.OfType<KeyValuePair<DateTime, string>>().Any(k => k.Key == d.Date);
    }

    public class AppointmentBaseCollection : List<Appointment> { }

    /// <summary>Draws the appointments of the visible days; the day view shows one column per resource.</summary>
    public class SchedulerControl : Control, ISupportInitialize
    {
        SchedulerDataStorage storage;
        readonly Dictionary<Type, object> services = new Dictionary<Type, object>();
        SchedulerViewType viewType;

        public SchedulerControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Views.DayView.Control = Views.MonthView.Control = Views.WorkWeekView.Control = Views.WeekView.Control = this;
            ResourceColorSchemas.Add(new SchedulerColorSchema { BaseColor = Color.White });
            ResourceColorSchemas.Add(new SchedulerColorSchema { BaseColor = Color.FromArgb(245, 245, 245) });
        }

        public SchedulerDataStorage DataStorage { get => storage; set { storage = value; if (value != null) { value.Appointments.ChangedEvent += (s, e) => Invalidate(); value.Resources.ChangedEvent += (s, e) => Invalidate(); } Invalidate(); } }
        public SchedulerDataStorage Storage { get => DataStorage; set => DataStorage = value; }
        public SchedulerViewRepository Views { get; } = new SchedulerViewRepository();
        public DayView DayView => Views.DayView;
        public MonthView MonthView => Views.MonthView;
        public SchedulerViewType ActiveViewType { get => viewType; set { viewType = value; Invalidate(); } }
        /// <summary>
        /// Month gives the month view and every other type gives the day view, so Week, WorkWeek,
        /// Timeline and the rest draw as one day; DevExpress returns the view that matches the
        /// active type.
        /// </summary>
        public SchedulerViewBase ActiveView => viewType == SchedulerViewType.Month ? (SchedulerViewBase)Views.MonthView : Views.DayView;
        /// <summary>
        /// GroupType is only stored here: the day view always draws one column per visible
        /// resource, while DevExpress with None draws no resource columns.
        /// </summary>
        public SchedulerGroupType GroupType { get; set; }
        public DateTime Start { get; set; } = DateTime.Today;
        public DateTime LimitIntervalStart { get; set; }
        public List<SchedulerColorSchema> ResourceColorSchemas { get; } = new List<SchedulerColorSchema>();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public WorkDaysCollection WorkDays { get; } = new WorkDaysCollection();
        public AppointmentBaseCollection SelectedAppointments { get; } = new AppointmentBaseCollection();
        public List<object> PrintStyles { get; } = new List<object>();
        public object ActivePrintStyle { get; set; }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }

        /// <summary>
        /// Of the CustomDraw events, this stub raises only CustomDrawAppointment. Of the events
        /// below, it raises only AppointmentViewInfoCustomizing, InitAppointmentDisplayText,
        /// PopupMenuShowing, EditAppointmentFormShowing, AppointmentDrag, AppointmentDrop and
        /// SelectionChanged. Deletion is asked through the storage's AppointmentDeleting, not this
        /// control's.
        /// </summary>
        public event CustomDrawObjectEventHandler CustomDrawAppointment, CustomDrawAppointmentBackground, CustomDrawTimeCell, CustomDrawResourceHeader, CustomDrawDayHeader, CustomDrawDayViewTimeRuler, CustomDrawDayViewAllDayArea;
        public event EventHandler<InplaceEditorEventArgs> InplaceEditorShowing;
        public event EventHandler<CustomizeAppointmentFlyoutEventArgs> CustomizeAppointmentFlyout;
        public event EventHandler<CustomDrawAppointmentFlyoutSubjectEventArgs> CustomDrawAppointmentFlyoutSubject;
        public event EventHandler<CustomizeDateNavigationBarCaptionEventArgs> CustomizeDateNavigationBarCaption;
        public DevExpress.Utils.ToolTipController ToolTipController { get; set; }
        public event AppointmentImagesEventHandler InitAppointmentImages;
        public event AppointmentDisplayTextEventHandler InitAppointmentDisplayText;
        public event AppointmentViewInfoCustomizingEventHandler AppointmentViewInfoCustomizing;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;
        public event AppointmentDragEventHandler AppointmentDrag, AppointmentDrop;
        public event PersistentObjectCancelEventHandler AppointmentDeleting;
        public event EventHandler VisibleIntervalChanged, SelectionChanged;

        public void BeginInit() { }
        public void EndInit() => Invalidate();
        public void BeginUpdate() { }
        public void EndUpdate() => Invalidate();
        public void RefreshData() { storage?.Appointments.Load(); Invalidate(); }
        public object GetService(Type serviceType) { services.TryGetValue(serviceType, out var s); return s; }
        public void AddService(Type serviceType, object service) => services[serviceType] = service;
        public void RemoveService(Type serviceType) => services.Remove(serviceType);
        /// <summary>
        /// Print and ShowPrintPreview output a bitmap of the current screen view on one A4 page and
        /// ignore PrintStyles and ActivePrintStyle, unlike DevExpress, which prints through the
        /// active print style.
        /// </summary>
        public void ShowPrintPreview() => DevExpress.XtraPrinting.DocumentOutput.ShowPreview(PrintedView(), false);
        public void Print() => DevExpress.XtraPrinting.DocumentOutput.Print(PrintedView(), null, false);

        /// <summary>One page holding the view as drawn on the screen, all its time rows, scaled to fit an A4 sheet.</summary>
        DevExpress.XtraPrinting.PrintingSystem PrintedView()
        {
            var vt = Views.DayView.VisibleTime;
            int rows = viewType == SchedulerViewType.Month ? 0 : (int)Math.Ceiling((vt.End - vt.Start).Ticks / (double)Scale.Ticks);
            var bmp = new Bitmap(Math.Max(1, Width), Math.Max(Math.Max(1, Height), Header + rows * SlotHeight));
            using (var g = Graphics.FromImage(bmp)) { g.Clear(BackColor); OnPaint(new PaintEventArgs(g, new Rectangle(Point.Empty, bmp.Size))); }
            var size = bmp.Width > bmp.Height ? new SizeF(1169, 827) : new SizeF(827, 1169);
            float k = Math.Min((size.Width - 100) / bmp.Width, (size.Height - 100) / bmp.Height);
            var page = new DevExpress.XtraPrinting.Page(size);
            page.Items.Add(new DevExpress.XtraPrinting.PageItem { Bounds = new RectangleF(50, 50, bmp.Width * k, bmp.Height * k), Paint = (g, i, n) => g.DrawImage(bmp, 50, 50, bmp.Width * k, bmp.Height * k) });
            var ps = new DevExpress.XtraPrinting.PrintingSystem();
            ps.Pages.Add(page);
            return ps;
        }
        public void GoToToday() { Start = DateTime.Today; Invalidate(); }

        internal TimeIntervalCollection VisibleIntervals()
        {
            var c = new TimeIntervalCollection();
            if (viewType == SchedulerViewType.Month)
                for (int i = 0; i < Views.MonthView.WeekCount * 7; i++) c.Add(new TimeInterval(Start.Date.AddDays(i), Start.Date.AddDays(i + 1)));
            else
                for (int i = 0; i < Math.Max(1, Views.DayView.DayCount); i++) c.Add(new TimeInterval(Start.Date.AddDays(i), Start.Date.AddDays(i + 1)));
            return c;
        }

        internal List<Resource> VisibleResources()
        {
            var all = storage?.Resources.Items.Where(r => r.Visible).ToList() ?? new List<Resource>();
            if (all.Count == 0) return new List<Resource> { Resource.Empty };
            int first = Math.Max(0, Math.Min(Views.DayView.FirstVisibleResourceIndex, all.Count - 1));
            int per = Views.DayView.ResourcesPerPage > 0 ? Views.DayView.ResourcesPerPage : all.Count;
            return all.Skip(first).Take(per).ToList();
        }

        internal const int Ruler = 50, Header = 24;
        internal int SlotHeight => Views.DayView.RowHeight > 0 ? Views.DayView.RowHeight : 22;
        internal TimeSpan Scale => Views.DayView.TimeScale.Ticks > 0 ? Views.DayView.TimeScale : TimeSpan.FromMinutes(30);

        /// <summary>The day-view cell (resource and time interval) at a point of the control.</summary>
        internal bool CellAt(Point pt, out Resource resource, out TimeInterval interval)
        {
            resource = null; interval = null;
            var res = VisibleResources();
            if (pt.X < Ruler || pt.Y < Header || res.Count == 0) return false;
            int colW = Math.Max(1, (Width - Ruler) / res.Count);
            int col = Math.Min(res.Count - 1, (pt.X - Ruler) / colW);
            int row = (pt.Y - Header) / SlotHeight;
            var start = Start.Date + Views.DayView.VisibleTime.Start + TimeSpan.FromTicks(Scale.Ticks * row);
            resource = res[col];
            interval = new TimeInterval(start, start + Scale);
            return true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var apts = storage?.Appointments.Items ?? new AppointmentCollection();
            if (viewType == SchedulerViewType.Month) { PaintMonth(g, apts); return; }
            var res = VisibleResources();
            int colW = Math.Max(1, (Width - Ruler) / res.Count);
            var vt = Views.DayView.VisibleTime;
            int rows = (int)Math.Ceiling((vt.End - vt.Start).Ticks / (double)Scale.Ticks);
            for (int c = 0; c < res.Count; c++)
            {
                var scheme = ResourceColorSchemas[c % ResourceColorSchemas.Count];
                var x = Ruler + c * colW;
                using (var b = new SolidBrush(scheme.BaseColor.IsEmpty ? BackColor : scheme.BaseColor)) g.FillRectangle(b, x, Header, colW, rows * SlotHeight);
                g.DrawRectangle(SystemPens.ControlDark, x, 0, colW, Header);
                TextRenderer.DrawText(g, res[c].Caption, Font, new Rectangle(x, 0, colW, Header), ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            }
            for (int r = 0; r < rows; r++)
            {
                int y = Header + r * SlotHeight;
                g.DrawLine(SystemPens.ControlLight, Ruler, y, Width, y);
                var t = vt.Start + TimeSpan.FromTicks(Scale.Ticks * r);
                if (Views.DayView.TimeRulers.Count == 0 || Views.DayView.TimeRulers[0].Visible)
                    TextRenderer.DrawText(g, t.ToString(@"hh\:mm"), Font, new Rectangle(0, y, Ruler, SlotHeight), ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
            foreach (var vi in DayLayout())
            {
                var a = vi.Appointment; var rect = vi.Bounds; var appearance = vi.Appearance;
                AppointmentViewInfoCustomizing?.Invoke(this, new AppointmentViewInfoCustomizingEventArgs(vi));
                var text = new AppointmentDisplayTextEventArgs(vi, a.Subject);
                InitAppointmentDisplayText?.Invoke(this, text);
                using (var b = new SolidBrush(appearance.BackColor)) g.FillRectangle(b, rect);
                if (vi.Status.Brush != null) g.FillRectangle(vi.Status.Brush, rect.Left, rect.Top, 5, rect.Height);
                var cd = new CustomDrawObjectEventArgs(new DevExpress.Utils.Drawing.GraphicsCache(g), rect, vi);
                CustomDrawAppointment?.Invoke(this, cd);
                // The fill and the status strip are painted before CustomDrawAppointment, so
                // Handled skips only the border and text here; in DevExpress a handled custom draw
                // replaces the default drawing.
                if (cd.Handled) continue;
                g.DrawRectangle(vi.Selected ? Pens.Blue : SystemPens.ControlDark, rect);
                TextRenderer.DrawText(g, text.Text, Font, rect, appearance.ForeColor.IsEmpty ? Color.Black : appearance.ForeColor, TextFormatFlags.WordBreak);
            }
        }

        /// <summary>The shown day's appointments as the day view lays them out: in a resource column, those whose drawn spans meet share
        /// its width side by side, each in the first part that the ones before it (by start, the longer first) leave free.</summary>
        internal List<AppointmentViewInfo> DayLayout()
        {
            var res = VisibleResources();
            int colW = Math.Max(1, (Width - Ruler) / res.Count);
            // Only appointments that start on Start's date are laid out, whatever DayView.DayCount
            // is, unlike DevExpress, which shows DayCount days. ShowWorkTimeOnly and
            // ShowAllDayArea are not consulted.
            var day = Start.Date; var vt = Views.DayView.VisibleTime;
            var laid = new List<AppointmentViewInfo>(); var parts = new List<int>();
            foreach (var col in (storage?.Appointments.Items ?? new AppointmentCollection()).Where(a => a.Start.Date == day)
                .GroupBy(a => res.FindIndex(r => r.Id == null || r.Id is EmptyResourceId ? true : Equals(Convert.ToString(r.Id), Convert.ToString(a.ResourceId)))).Where(g => g.Key >= 0))
            {
                int c = col.Key, first = laid.Count;
                var ends = new List<double>();   // how far down each part of the width is taken, in the group of spans that meet
                void Share()
                {   // the group's items, from first on, get their part of the column's width shared in as many
                    for (int i = first; i < laid.Count; i++)
                    {
                        int l = (colW - 4) * parts[i] / ends.Count, r = (colW - 4) * (parts[i] + 1) / ends.Count;
                        laid[i].Bounds = new Rectangle(Ruler + c * colW + 2 + l, laid[i].Bounds.Y, r - l - (parts[i] + 1 < ends.Count ? 2 : 0), laid[i].Bounds.Height);
                    }
                    first = laid.Count; ends.Clear();
                }
                foreach (var a in col.OrderBy(a => a.Start).ThenByDescending(a => a.End))
                {
                    double top = (a.Start - day - vt.Start).Ticks / (double)Scale.Ticks, h = Math.Max(1, (a.End - a.Start).Ticks / (double)Scale.Ticks);
                    if (ends.Count > 0 && ends.Max() <= top) Share();
                    int part = ends.FindIndex(e => e <= top);
                    if (part < 0) { part = ends.Count; ends.Add(0); }
                    ends[part] = top + h;
                    parts.Add(part);
                    var appearance = new AppearanceObject { BackColor = Color.FromArgb(220, 235, 255) };
                    laid.Add(new AppointmentViewInfo(a, appearance) { Bounds = new Rectangle(0, Header + (int)(top * SlotHeight), 0, (int)(h * SlotHeight) - 1), Resource = res[c], Selected = SelectedAppointments.Contains(a) });
                }
                Share();
            }
            return laid;
        }

        void PaintMonth(Graphics g, AppointmentCollection apts)
        {
            int weeks = Math.Max(1, Views.MonthView.WeekCount), cw = Math.Max(1, Width / 7), ch = Math.Max(1, (Height - Header) / weeks);
            var first = Start.Date.AddDays(-(int)Start.Date.DayOfWeek);
            for (int i = 0; i < weeks * 7; i++)
            {
                var d = first.AddDays(i);
                var rect = new Rectangle(i % 7 * cw, Header + i / 7 * ch, cw, ch);
                g.DrawRectangle(SystemPens.ControlDark, rect);
                var color = WorkDays.IsHoliday(d) || d.DayOfWeek == DayOfWeek.Sunday ? Color.Red : ForeColor;
                TextRenderer.DrawText(g, d.Day.ToString(), Font, rect, color, TextFormatFlags.Top | TextFormatFlags.Right);
                int y = rect.Top + 16;
                foreach (var a in apts.Where(a => a.Start.Date == d))
                {
                    TextRenderer.DrawText(g, a.Subject, Font, new Rectangle(rect.Left + 2, y, cw - 4, 16), ForeColor, TextFormatFlags.EndEllipsis);
                    y += 16;
                }
            }
        }

        int downTime; Point downAt; bool doubled;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // a double-click is a second press within the system's double-click time and distance of the last single one, as on
            // Windows; Mono counts every press as a second one while it has not seen the release of a double-click (a dialog took it)
            doubled = !doubled && e.Clicks > 1 && Environment.TickCount - downTime <= SystemInformation.DoubleClickTime
                && Math.Abs(e.X - downAt.X) * 2 <= SystemInformation.DoubleClickSize.Width && Math.Abs(e.Y - downAt.Y) * 2 <= SystemInformation.DoubleClickSize.Height;
            downTime = Environment.TickCount; downAt = e.Location;
            if (e.Clicks > 1 && !doubled) e = new MouseEventArgs(e.Button, 1, e.X, e.Y, e.Delta);
            var hit = Views.DayView.ViewInfo.CalcHitInfo(e.Location, false);
            SelectedAppointments.Clear();
            if (hit.ViewInfo is AppointmentViewInfo av) SelectedAppointments.Add(av.Appointment);
            dragged = e.Button == MouseButtons.Left ? SelectedAppointments.FirstOrDefault() : null;
            SelectionChanged?.Invoke(this, EventArgs.Empty);
            base.OnMouseDown(e);    // the MouseDown handlers see the clicked appointment selected
            Invalidate();
            // The event is only raised: no menu is shown afterwards, unlike DevExpress, which
            // shows e.Menu unless the handler cancels it.
            if (e.Button == MouseButtons.Right) PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(hit));
        }

        Appointment dragged;

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            Drop(e.Location);
            dragged = null;
        }

        /// <summary>The scheduler's mouse handler knows only presses, moves and releases: a press whose release went to a dialog opened
        /// from its MouseDown is still a drag, which the next move with no button held out of its cell drops there, as a drag begun
        /// with no button held drops at once.</summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (e.Button == MouseButtons.None) Drop(e.Location);
        }

        /// <summary>Dropping a dragged appointment on another cell moves it there (Drag/Drop events, then the storage's AppointmentChanging);
        /// one the storage no longer holds (it was read again) is not dragged.</summary>
        void Drop(Point pt)
        {
            var a = dragged;
            if (a == null || !storage.Appointments.Items.Contains(a) || !CellAt(pt, out var res, out var cell)) return;
            var start = cell.Start <= a.Start && a.Start < cell.End ? a.Start : cell.Start;
            if (start == a.Start && (res.Id == null || res.Id is EmptyResourceId || Equals(Convert.ToString(res.Id), Convert.ToString(a.ResourceId)))) return;
            dragged = null;
            var edited = new Appointment(start, start + a.Duration) { ResourceId = res.Id ?? a.ResourceId };
            var args = new AppointmentDragEventArgs(a, edited);
            AppointmentDrag?.Invoke(this, args);
            if (args.AllowAll && args.Allow) AppointmentDrop?.Invoke(this, args);
            if (!args.AllowAll || !args.Allow) { Invalidate(); return; }
            DateTime oldStart = a.Start, oldEnd = a.End; object oldRes = a.ResourceId;
            a.Start = edited.Start; a.End = edited.End; a.ResourceId = edited.ResourceId;
            if (storage != null && !storage.Changing(a)) { a.Start = oldStart; a.End = oldEnd; a.ResourceId = oldRes; }
            Invalidate();
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (!doubled) return;
            var apt = SelectedAppointments.FirstOrDefault();
            if (apt == null)
            {   // an empty cell opens the form for a new appointment in that cell
                if (!CellAt(e.Location, out var res, out var cell)) return;
                apt = new Appointment(cell.Start, cell.End) { ResourceId = res.Id };
            }
            // Only the event is raised: no built-in appointment form appears when no handler takes
            // it, as DevExpress would show.
            EditAppointmentFormShowing?.Invoke(this, new AppointmentFormEventArgs(apt) { Location = e.Location });
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); Invalidate(); }
    }

    // ---- event args ----
    public class CustomDrawObjectEventArgs : EventArgs
    {
        public CustomDrawObjectEventArgs(DevExpress.Utils.Drawing.GraphicsCache cache, Rectangle bounds, object objectInfo) { Cache = cache; Bounds = bounds; ObjectInfo = objectInfo; }
        public DevExpress.Utils.Drawing.GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public Rectangle Bounds { get; }
        public object ObjectInfo { get; }
        public bool Handled { get; set; }
        /// <summary>
        /// DrawDefault draws nothing in this stub, unlike DevExpress, where it paints the element's
        /// default look.
        /// </summary>
        public void DrawDefault() { }
    }
    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

    public class AppointmentImageInfo
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; } = -1;
    }
    public class AppointmentImageInfoCollection : List<AppointmentImageInfo>
    {
        public ImageList.ImageCollection Images { get; set; }
    }

    public class AppointmentImagesEventArgs : EventArgs
    {
        public AppointmentImagesEventArgs(Appointment appointment, object objectInfo) { Appointment = appointment; ObjectInfo = objectInfo; }
        public Appointment Appointment { get; }
        public object ObjectInfo { get; }
        public AppointmentImageInfoCollection ImageInfoList { get; } = new AppointmentImageInfoCollection();
        public string Text { get; set; }
    }
    public delegate void AppointmentImagesEventHandler(object sender, AppointmentImagesEventArgs e);

    public class AppointmentDisplayTextEventArgs : EventArgs
    {
        public AppointmentDisplayTextEventArgs(AppointmentViewInfo viewInfo, string text) { ViewInfo = viewInfo; Text = text; }
        public AppointmentViewInfo ViewInfo { get; }
        public Appointment Appointment => ViewInfo?.Appointment;
        public string Text { get; set; }
        public string Description { get; set; }
    }
    public delegate void AppointmentDisplayTextEventHandler(object sender, AppointmentDisplayTextEventArgs e);

    public class AppointmentViewInfoCustomizingEventArgs : EventArgs
    {
        public AppointmentViewInfoCustomizingEventArgs(AppointmentViewInfo viewInfo) { ViewInfo = viewInfo; }
        public AppointmentViewInfo ViewInfo { get; }
        public object ObjectInfo => ViewInfo;
        public string Text { get => ViewInfo.DisplayText; set => ViewInfo.DisplayText = value; }
    }
    public delegate void AppointmentViewInfoCustomizingEventHandler(object sender, AppointmentViewInfoCustomizingEventArgs e);

    public class PersistentObjectCancelEventArgs : CancelEventArgs
    {
        public PersistentObjectCancelEventArgs(IPersistentObject obj) { Object = obj; }
        public IPersistentObject Object { get; }
    }
    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);

    public class AppointmentDragEventArgs : EventArgs
    {
        public AppointmentDragEventArgs(Appointment source, Appointment edited) { SourceAppointment = source; EditedAppointment = edited; }
        public Appointment SourceAppointment { get; }
        public Appointment EditedAppointment { get; }
        public bool Allow { get; set; } = true;
        public bool AllowAll { get; set; } = true;
        public bool CopyEffect { get; set; }
    }
    public delegate void AppointmentDragEventHandler(object sender, AppointmentDragEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(SchedulerHitInfo hitInfo) { HitInfo = hitInfo; }
        public SchedulerHitInfo HitInfo { get; }
        public DevExpress.Utils.Menu.DXPopupMenu Menu { get; } = new DevExpress.Utils.Menu.DXPopupMenu();
        public bool Allow { get; set; } = true;
        public bool Cancel { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; }
        public Point Location { get; set; }
        public bool Allow { get; set; } = true;
        public bool Handled { get; set; }
    }
    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class InplaceEditorEventArgs : EventArgs
    {
        public bool Allow { get; set; } = true;
        public Point Location { get; set; }
    }

    public class CustomizeAppointmentFlyoutEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public class CustomDrawAppointmentFlyoutSubjectEventArgs : EventArgs
    {
        public bool Handled { get; set; }
    }

    public class CustomizeDateNavigationBarCaptionEventArgs : EventArgs
    {
        public string Caption { get; set; }
    }

    /// <summary>A month calendar bound to a scheduler: picking a date moves the scheduler's Start.</summary>
    public class DateNavigator : MonthCalendar, ISupportInitialize
    {
        SchedulerControl scheduler;
        public DateNavigator() { DateSelected += (s, e) => { if (scheduler != null) { scheduler.Start = e.Start; scheduler.Invalidate(); } }; }
        public event EventHandler TodayClick, EditDateModified;
        public SchedulerControl SchedulerControl { get => scheduler; set => scheduler = value; }
        public DateTime DateTime { get => SelectionStart; set => SetDate(value); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraScheduler.Drawing
{
    public class SchedulerViewCellBase
    {
        public Resource Resource { get; set; }
        public TimeInterval Interval { get; set; }
        public Rectangle Bounds { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTipText { get; set; }
    }

    public class AppointmentStatusViewInfo
    {
        public Brush Brush { get; private set; }
        public void SetBrush(Brush brush) => Brush = brush;
    }

    public class SelectableIntervalViewInfo : SchedulerViewCellBase { }
    public class AllDayAreaCell : SelectableIntervalViewInfo { }
    public class TimeCell : SelectableIntervalViewInfo { }

    public class ViewInfoTextItem
    {
        public string Text { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Rectangle Bounds { get; set; }
    }

    public class TimeRulerTickmarkTextItem : ViewInfoTextItem
    {
        public TimeSpan TimeOfDay { get; set; }
    }

    public class TimeRulerViewInfo : SchedulerViewCellBase
    {
        public List<ViewInfoTextItem> Items { get; } = new List<ViewInfoTextItem>();
    }

    public class AppointmentViewInfo : SchedulerViewCellBase
    {
        public AppointmentViewInfo(Appointment appointment, AppearanceObject appearance) { Appointment = appointment; Appearance2 = appearance; Interval = new TimeInterval(appointment.Start, appointment.End); }
        public Appointment Appointment { get; }
        internal AppearanceObject Appearance2;
        public new AppearanceObject Appearance => Appearance2;
        public string DisplayText { get; set; }
        public Rectangle InnerBounds => Rectangle.Inflate(Bounds, -1, -1);
        public AppointmentStatusViewInfo Status { get; } = new AppointmentStatusViewInfo();
        public bool Selected { get; set; }
    }

    public class ResourceHeader : SchedulerViewCellBase
    {
        public string Caption => Resource?.Caption;
    }

    public enum SchedulerHitTest { None, Cell, AppointmentContent, ResourceHeader, DayHeader }

    public class SchedulerHitInfo
    {
        public SchedulerViewCellBase ViewInfo { get; set; }
        public SchedulerHitTest HitTest { get; set; }
        public Point HitPoint { get; set; }
    }

    public class SchedulerViewInfoBase
    {
        readonly SchedulerControl control;
        public SchedulerViewInfoBase(SchedulerControl control) { this.control = control; }

        /// <summary>The appointment or day-view cell at a point.</summary>
        public SchedulerHitInfo CalcHitInfo(Point pt, bool layoutOnly)
        {
            var hi = new SchedulerHitInfo { HitPoint = pt };
            if (!control.CellAt(pt, out var res, out var interval)) return hi;
            // The hit test always uses the day-view layout, even while the month view is active,
            // and ignores layoutOnly; in DevExpress the hit test follows the view being shown.
            var apt = control.DayLayout().FirstOrDefault(a => a.Bounds.Contains(pt));
            if (apt != null) { hi.ViewInfo = apt; hi.HitTest = SchedulerHitTest.AppointmentContent; }
            else { hi.ViewInfo = new SchedulerViewCellBase { Resource = res, Interval = interval }; hi.HitTest = SchedulerHitTest.Cell; }
            return hi;
        }
    }
}

namespace DevExpress.XtraScheduler.Printing
{
    public class PrintPageMargins
    {
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int Left { get; set; }
        public int Right { get; set; }
    }

    public class PrintPageSettings
    {
        public PrintPageMargins Margins { get; } = new PrintPageMargins();
        public bool Landscape { get; set; }
    }

    public class PrintResourceOptions
    {
        public SchedulerGroupType GroupType { get; set; }
        public int ResourcesPerPage { get; set; }
        public bool PrintAllResourcesOnOnePage { get; set; }
    }

    public class SchedulerPrintStyle
    {
        public PrintPageSettings PageSettings { get; } = new PrintPageSettings();
        public PrintResourceOptions ResourceOptions { get; } = new PrintResourceOptions();
        public Font HeadingsFont { get; set; }
        public Font AppointmentFont { get; set; }
        public bool CalendarHeaderVisible { get; set; } = true;
    }

    public class DailyPrintStyle : SchedulerPrintStyle
    {
        public TimeOfDayInterval PrintTime { get; set; } = new TimeOfDayInterval();
        public bool PrintAllAppointments { get; set; }
    }
}

namespace DevExpress.XtraScheduler.Reporting
{
    public interface ISchedulerReportControl { }

    public class ReportViewBase : Component, ISupportInitialize
    {
        public SchedulerGroupType GroupType { get; set; }
        public int VisibleResourceCount { get; set; } = 1;
        public int VisibleDayCount { get; set; } = 1;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ReportDayView : ReportViewBase { }

    public class ReportViewControlBase : DevExpress.XtraReports.UI.XRControl, ISchedulerReportControl
    {
        public ReportViewBase View { get; set; }
    }

    public class HorizontalDateHeaders : ReportViewControlBase { }

    public class HorizontalResourceHeaders : ReportViewControlBase
    {
        public HorizontalDateHeaders HorizontalHeaders { get; set; }
    }

    public class ExtraCellsOptions
    {
        public bool Visible { get; set; }
    }

    public class DayViewTimeCells : ReportViewControlBase
    {
        public HorizontalResourceHeaders HorizontalHeaders { get; set; }
        public TimeOfDayInterval VisibleTime { get; set; } = new TimeOfDayInterval();
        public bool VisibleTimeSnapMode { get; set; }
        public bool ShowAllDayArea { get; set; }
        public TimeSpan TimeScale { get; set; } = TimeSpan.FromMinutes(30);
        public ExtraCellsOptions ExtraCells { get; } = new ExtraCellsOptions();
        public event AppointmentDisplayTextEventHandler InitAppointmentDisplayText;
        public event AppointmentViewInfoCustomizingEventHandler AppointmentViewInfoCustomizing;
        public event AppointmentImagesEventHandler InitAppointmentImages;
        public event CustomDrawObjectEventHandler CustomDrawAppointment, CustomDrawTimeCell;
    }

    public class TimeRulerCorners
    {
        public int Top { get; set; }
    }

    public class DayViewTimeRuler : ReportViewControlBase
    {
        public DayViewTimeCells TimeCells { get; set; }
        public TimeRulerCorners Corners { get; } = new TimeRulerCorners();
        public event CustomDrawObjectEventHandler CustomDrawDayViewTimeRuler;
    }

    public class ReportViewCollection : List<ReportViewBase>
    {
        public void AddRange(ReportViewBase[] views) => base.AddRange(views);
    }

    public class XtraSchedulerReport : DevExpress.XtraReports.UI.XtraReport
    {
        public ReportViewCollection Views { get; } = new ReportViewCollection();
        public object SchedulerAdapter { get; set; }
    }
}
