// Stand-in for the DevExpress WinForms controls, because no package registry serves them.
// Written from the calls of this project's forms (002_ZenmeTixTerminaPresentation/src);
// it is not DevExpress code.

using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraScheduler;

namespace DevExpress.XtraScheduler.Printing
{
    public enum SchedulerPrintStyleKind { Default, Daily, Weekly, Monthly, TriFold, CalendarDetails, Memo }
    public enum PageLayout { OnePage, TwoPages }
    public enum ArrangeDaysKind { TopToBottom, LeftToRight }
    public enum PrintStyleSectionKind { DailyCalendar, WeeklyCalendar, MonthlyCalendar }
    public enum ResourcesKind { All, Visible, OnScreen }
    public enum PeriodKind { Day, Week, Month }

    public class PrintResourceOptions
    {
        public SchedulerGroupType GroupType { get; set; }
        public bool PrintAllResourcesOnOnePage { get; set; }
        public ResourcesKind ResourcesKind { get; set; }
        public bool UseActiveViewGroupType { get; set; }
    }

    // The settings of one way of printing the scheduler. They are only kept: this stand-in does
    // not print.
    public abstract class SchedulerPrintStyle
    {
        /// <summary>
        /// Kind is internal in this stub, so code outside the assembly cannot read it; in
        /// DevExpress, SchedulerPrintStyle.Kind is a public read-only property.
        /// </summary>
        internal abstract SchedulerPrintStyleKind Kind { get; }

        public Font AppointmentFont { get; set; }
        public Font HeadingsFont { get; set; }
        public bool PrintAllAppointments { get; set; } = true;
        public PrintResourceOptions ResourceOptions { get; } = new PrintResourceOptions();
        public DateTime StartRangeDate { get; set; }
        public DateTime EndRangeDate { get; set; }
    }

    public class DailyPrintStyle : SchedulerPrintStyle
    {
        internal override SchedulerPrintStyleKind Kind { get { return SchedulerPrintStyleKind.Daily; } }
    }

    public class WeeklyPrintStyle : SchedulerPrintStyle
    {
        internal override SchedulerPrintStyleKind Kind { get { return SchedulerPrintStyleKind.Weekly; } }
        public PageLayout Layout { get; set; }
        public ArrangeDaysKind ArrangeDays { get; set; }
        public bool PrintWeekends { get; set; } = true;
    }

    public class MonthlyPrintStyle : SchedulerPrintStyle
    {
        internal override SchedulerPrintStyleKind Kind { get { return SchedulerPrintStyleKind.Monthly; } }
        public PageLayout Layout { get; set; }
        public bool PrintWeekends { get; set; } = true;
        public bool OneMonthPerPage { get; set; }
        public bool CompressWeekend { get; set; }
    }

    public class TriFoldPrintStyle : SchedulerPrintStyle
    {
        internal override SchedulerPrintStyleKind Kind { get { return SchedulerPrintStyleKind.TriFold; } }
        public PrintStyleSectionKind LeftSection { get; set; }
        public PrintStyleSectionKind MiddleSection { get; set; }
        public PrintStyleSectionKind RightSection { get; set; }
    }

    public class CalendarDetailsPrintStyle : SchedulerPrintStyle
    {
        internal override SchedulerPrintStyleKind Kind { get { return SchedulerPrintStyleKind.CalendarDetails; } }
        public bool UseNewPagePeriod { get; set; }
        public PeriodKind StartNewPagePeriod { get; set; }
    }

    public class MemoPrintStyle : SchedulerPrintStyle
    {
        internal override SchedulerPrintStyleKind Kind { get { return SchedulerPrintStyleKind.Memo; } }
        public bool BreakPageAfterEachItem { get; set; }
    }

    public class SchedulerPrintStyleCollection : List<SchedulerPrintStyle>
    {
        // The first style of the given kind, or null.
        public SchedulerPrintStyle this[SchedulerPrintStyleKind kind]
        {
            get { return Find(s => s.Kind == kind); }
        }
    }
}
