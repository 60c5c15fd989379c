/*
 * Organizes program settings as a tree of plain objects: general window and update values, display
 * options for each schedule view, and print options. Most classes are get/set properties over
 * private fields that start at zero, false, null or default(DateTime), and the setters do no
 * validation, so any value a caller assigns is kept as is. The print branch works differently: its
 * child objects are created on first read and implement IDisposable, so disposing a print object
 * walks down to the SchedulePrintGlobal instances that hold Font objects. The root and
 * ScheduleSettingsBE each create their own SchedulePrint, and the two stay separate objects unless
 * a caller assigns one to the other.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZenmeTix.Termina.BusinessEntities
{
	/// <summary>
	/// Root of the settings tree, with one eagerly created object for each branch, so the getters
	/// never return null unless a caller has stored null through a setter.
	/// </summary>
	public class SystemSettingsBE
	{
		private SettingsGenerell SettGenerell = new SettingsGenerell();
		private ScheduleSettingsBE SettSchedule = new ScheduleSettingsBE();
		/// <summary>
		/// This SchedulePrint is created separately from the one inside ScheduleSettingsBE, so a
		/// change made through SetSchedulePrint does not show up through
		/// SetSchedule.ActiveSchedulePrint.
		/// </summary>
		private SchedulePrint SettSchedulePrint = new SchedulePrint();

		/// <summary>
		/// Nothing happens here because the field initializers above have already built every
		/// branch before this body runs.
		/// </summary>
		public SystemSettingsBE()
		{

		}

		/// <summary>
		/// The setter replaces the whole branch object, and any code still holding the old instance
		/// keeps reading and writing that old instance.
		/// </summary>
		public SettingsGenerell SetGenerell
		{
            get { return SettGenerell; }
            set { SettGenerell = value; }
        }

        public ScheduleSettingsBE SetSchedule
		{
			get { return SettSchedule; }
			set { SettSchedule = value; }
		}

		public SchedulePrint SetSchedulePrint
		{
			get { return SettSchedulePrint; }
			set { SettSchedulePrint = value; }
		}

		#region "Classes"

		/// <summary>
		/// General values are stored mostly as ints. The class does not limit them, so on/off
		/// values are not checked to be 0 or 1.
		/// </summary>
		public class SettingsGenerell
		{
			/// <summary>
			/// Zero by default, and the class applies no meaning or range to it.
			/// </summary>
			private int iUserAccountActive = 0;
			private int iAutomaticUpdateCheck = 0;
			private int iUpdateCheckDayIntervall = 0;
			private string sLastSkin = null;
			/// <summary>
			/// Window position and size start at 0 and are not checked against any screen or
			/// minimum size.
			/// </summary>
			private int iLocationX = 0;
			private int iLocationY = 0;
			private int iSizeWidth = 0;
			private int iSizeHeight = 0;
			/// <summary>
			/// Kept as an int and not as the Windows Forms enum, so any integer is accepted here.
			/// </summary>
			private int iWindowState = 0;
			private int iWarnOnDelete = 0;
			/// <summary>
			/// Not initialized, so reads before the first assignment return DateTime.MinValue,
			/// which any elapsed-time comparison treats as far in the past.
			/// </summary>
			private DateTime dtLastUpdateCheck;

			public int UserAccountActive
			{
				get { return iUserAccountActive; }
				set { iUserAccountActive = value; }
			}

			public int AutomaticUpdateCheck
			{
				get { return iAutomaticUpdateCheck; }
				set { iAutomaticUpdateCheck = value; }
			}

			public int UpdateCheckDayIntervall
			{
				get { return iUpdateCheckDayIntervall; }
				set { iUpdateCheckDayIntervall = value; }
			}

			/// <summary>
			/// Null until assigned, so callers reading it before a value is set get null and not an
			/// empty string.
			/// </summary>
			public string LetzterSkin
			{
				get { return sLastSkin; }
				set { sLastSkin = value; }
			}

			public int LocationX
			{
				get { return iLocationX; }
				set { iLocationX = value; }
			}

			public int LocationY
			{
				get { return iLocationY; }
				set { iLocationY = value; }
			}

			public int SizeWidth
			{
				get { return iSizeWidth; }
				set { iSizeWidth = value; }
			}

			public int SizeHeight
			{
				get { return iSizeHeight; }
				set { iSizeHeight = value; }
			}

			public int WindowState
			{
				get { return iWindowState; }
				set { iWindowState = value; }
			}

			public int WarnOnDelete
			{
				get { return iWarnOnDelete; }
				set { iWarnOnDelete = value; }
			}

			public DateTime LastUpdateCheck
			{
				get { return dtLastUpdateCheck; }
				set { dtLastUpdateCheck = value; }
			}
		}

		/// <summary>
		/// Groups the options for each schedule view into one object per view, all created when
		/// this object is constructed.
		/// </summary>
		public class ScheduleSettingsBE
		{
			private ScheduleGlobal SettScheduleGlobal = new ScheduleGlobal();
			private ScheduleDay SettScheduleDay = new ScheduleDay();
			private ScheduleWeek SettScheduleWeek = new ScheduleWeek();
			private ScheduleWorkingWeek SettScheduleWorkingWeek = new ScheduleWorkingWeek();
			private ScheduleMonth SettScheduleMonth = new ScheduleMonth();
			private ScheduleTimeline SettScheduleTimeline = new ScheduleTimeline();
			private SchedulePrint SettSchedulePrint = new SchedulePrint();

			private XMLUtility xmlUtility = new XMLUtility();

			/// <summary>
			/// The constructor body is empty, and every sub-object comes from the field
			/// initializers above.
			/// </summary>
			public ScheduleSettingsBE()
			{

            }

            public ScheduleGlobal ActiveScheduleGlobal
            {
                get { return SettScheduleGlobal; }
                set { SettScheduleGlobal = value; }
            }

            public ScheduleDay ActiveScheduleDay
            {
                get { return SettScheduleDay; }
                set { SettScheduleDay = value; }
            }

            public ScheduleWeek ActiveScheduleWeek
            {
                get { return SettScheduleWeek; }
                set { SettScheduleWeek = value; }
            }

            public ScheduleWorkingWeek ActiveScheduleWorkingWeek
            {
                get { return SettScheduleWorkingWeek; }
                set { SettScheduleWorkingWeek = value; }
            }

            public ScheduleMonth ActiveScheduleMonth
            {
                get { return SettScheduleMonth; }
                set { SettScheduleMonth = value; }
            }

            public ScheduleTimeline ActiveScheduleTimeline
            {
                get { return SettScheduleTimeline; }
                set { SettScheduleTimeline = value; }
            }

            /// <summary>
            /// Returns this object's own SchedulePrint, which is a separate instance from the
            /// root's SetSchedulePrint unless a caller makes both refer to the same object.
            /// </summary>
            public SchedulePrint ActiveSchedulePrint
            {
                get { return SettSchedulePrint; }
                set { SettSchedulePrint = value; }
            }

			#region classes

			/// <summary>
			/// Values shared by all views: the last chosen view and interval, holiday settings, and
			/// the working and visible time ranges.
			/// </summary>
			public class ScheduleGlobal
			{
				internal int m_LastScheduleItemType = 0;
				/// <summary>
				/// The last-used selections are plain ints with no range check, so how they map to
				/// views or items is left to whoever reads them.
				/// </summary>
				private int iLastView = 0;
				private int iLastTimeIntervall = 0;
				private int iLastScheduleItemType = 0;
				private int iLastScheduleItemStatus = 0;
				/// <summary>
				/// HolidayCountry starts as null and UseHolidays starts as false, and the class
				/// does not tie the two together.
				/// </summary>
				private string sHolidayCountry = null;
				private bool bUseHolidays = false;
				private DateTime dtStartWorkingTime;
				/// <summary>
				/// The four time bounds default to DateTime.MinValue, and nothing checks that a
				/// start comes before its matching end.
				/// </summary>
				private DateTime dtEndWorkingTime;
				private DateTime dtStartVisibleTime;
				private DateTime dtEndVisibleTime;

				public int LastView
				{
					get { return iLastView; }
					set { iLastView = value; }
				}

				public int LastTimeIntervall
				{
					get { return iLastTimeIntervall; }
					set { iLastTimeIntervall = value; }
				}

				public int LastScheduleItemType
				{
					get { return iLastScheduleItemType; }
					set { iLastScheduleItemType = value; }
				}

				public int LastScheduleItemStatus
				{
					get { return iLastScheduleItemStatus; }
					set { iLastScheduleItemStatus = value; }
				}

				public string HolidayCountry
				{
					get { return sHolidayCountry; }
					set { sHolidayCountry = value; }
				}

				public bool UseHolidays
				{
					get { return bUseHolidays; }
					set { bUseHolidays = value; }
				}

				public DateTime StartWorkingTime
				{
					get { return dtStartWorkingTime; }
					set { dtStartWorkingTime = value; }
				}

				public DateTime EndWorkingTime
				{
					get { return dtEndWorkingTime; }
					set { dtEndWorkingTime = value; }
				}

				public DateTime StartVisibleTime
				{
					get { return dtStartVisibleTime; }
					set { dtStartVisibleTime = value; }
				}

				public DateTime EndVisibleTime
				{
					get { return dtEndVisibleTime; }
					set { dtEndVisibleTime = value; }
				}
			}

			/// <summary>
			/// Display options for the day view. The flags start as false and the two counts start
			/// at 0.
			/// </summary>
			public class ScheduleDay
			{
				private bool bOnlyWorkingTime = false;
				private bool bDateTimeScrollBar = false;
				private bool bTimeline = false;
				private bool bCurrentTime = false;
				private bool bAreaEveryDay = false;
				private bool bMinutes = false;
				private bool bNavigator = false;
				private bool bCaption = false;
				/// <summary>
				/// RowHeight and NumberRessources have no lower bound, so 0 or a negative number is
				/// stored as given.
				/// </summary>
				private int iRowHeight = 0;
				private int iNumberRessources = 0;

				public bool OnlyWorkingTime
				{
					get { return bOnlyWorkingTime; }
					set { bOnlyWorkingTime = value; }
				}

				public bool DateTimeScrollBar
				{
					get { return bDateTimeScrollBar; }
					set { bDateTimeScrollBar = value; }
				}

				public bool Timeline
				{
					get { return bTimeline; }
					set { bTimeline = value; }
				}

				public bool CurrentTime
				{
					get { return bCurrentTime; }
					set { bCurrentTime = value; }
				}

				public bool AreaEveryDay
				{
					get { return bAreaEveryDay; }
					set { bAreaEveryDay = value; }
				}

				public bool Minutes
				{
					get { return bMinutes; }
					set { bMinutes = value; }
				}

				public bool Navigator
				{
					get { return bNavigator; }
					set { bNavigator = value; }
				}

				public bool Caption
				{
					get { return bCaption; }
					set { bCaption = value; }
				}

				public int RowHeight
				{
					get { return iRowHeight; }
					set { iRowHeight = value; }
				}

				public int NumberRessources
				{
					get { return iNumberRessources; }
					set { iNumberRessources = value; }
				}
			}

			/// <summary>
			/// Week view options, a smaller set than the day view: the scroll bar flag, the
			/// navigator flag and the resource count.
			/// </summary>
			public class ScheduleWeek
			{
				private bool bDateTimeScrollBar = false;
				private bool bNavigator = false;
				private int iNumberRessources = 0;

				public bool DateTimeScrollBar
				{
					get { return bDateTimeScrollBar; }
					set { bDateTimeScrollBar = value; }
				}

				public bool Navigator
				{
					get { return bNavigator; }
					set { bNavigator = value; }
				}

				public int NumberRessources
				{
					get { return iNumberRessources; }
					set { iNumberRessources = value; }
				}
			}

			/// <summary>
			/// Working-week options are the day-view set plus WholeWeek, kept in separate fields,
			/// so changing the day view does not change these values.
			/// </summary>
			public class ScheduleWorkingWeek
			{
				private bool bOnlyWorkingTime = false;
				private bool bDateTimeScrollBar = false;
				private bool bTimeline = false;
				private bool bCurrentTime = false;
				private bool bAreaEveryDay = false;
				private bool bMinutes = false;
				private bool bNavigator = false;
				private bool bCaption = false;
				private bool bWholeWeek = false;
				private int iRowHeight = 0;
				private int iNumberRessources = 0;

				public bool OnlyWorkingTime
				{
					get { return bOnlyWorkingTime; }
					set { bOnlyWorkingTime = value; }
				}

				public bool DateTimeScrollBar
				{
					get { return bDateTimeScrollBar; }
					set { bDateTimeScrollBar = value; }
				}

				public bool Timeline
				{
					get { return bTimeline; }
					set { bTimeline = value; }
				}

				public bool CurrentTime
				{
					get { return bCurrentTime; }
					set { bCurrentTime = value; }
				}

				public bool AreaEveryDay
				{
					get { return bAreaEveryDay; }
					set { bAreaEveryDay = value; }
				}

				public bool Minutes
				{
					get { return bMinutes; }
					set { bMinutes = value; }
				}

				public bool Navigator
				{
					get { return bNavigator; }
					set { bNavigator = value; }
				}

				public bool Caption
				{
					get { return bCaption; }
					set { bCaption = value; }
				}

				public bool WholeWeek
				{
					get { return bWholeWeek; }
					set { bWholeWeek = value; }
				}

				public int RowHeight
				{
					get { return iRowHeight; }
					set { iRowHeight = value; }
				}

				public int NumberRessources
				{
					get { return iNumberRessources; }
					set { iNumberRessources = value; }
				}
			}

			/// <summary>
			/// Month view options. NumberWeeks starts at 0 and has no range check.
			/// </summary>
			public class ScheduleMonth
			{
				private bool bShortWeekend = false;
				private bool bDateTimeScrollBar = false;
				private bool bWeekend = false;
				private bool bNavigator = false;
				private int iNumberWeeks = 0;
				private int iNumberRessources = 0;

				public bool ShortWeekend
				{
					get { return bShortWeekend; }
					set { bShortWeekend = value; }
				}

				public bool DateTimeScrollBar
				{
					get { return bDateTimeScrollBar; }
					set { bDateTimeScrollBar = value; }
				}

				public bool Weekend
				{
					get { return bWeekend; }
					set { bWeekend = value; }
				}

				public bool Navigator
				{
					get { return bNavigator; }
					set { bNavigator = value; }
				}

				public int NumberWeeks
				{
					get { return iNumberWeeks; }
					set { iNumberWeeks = value; }
				}

				public int NumberRessources
				{
					get { return iNumberRessources; }
					set { iNumberRessources = value; }
				}
			}

			/// <summary>
			/// Timeline view options, the same as the week view plus SelectBar.
			/// </summary>
			public class ScheduleTimeline
			{
				private bool bDateTimeScrollBar = false;
				private bool bNavigator = false;
				private bool bSelectBar = false;
				private int iNumberRessources = 0;

				public bool DateTimeScrollBar
				{
					get { return bDateTimeScrollBar; }
					set { bDateTimeScrollBar = value; }
				}

				public bool Navigator
				{
					get { return bNavigator; }
					set { bNavigator = value; }
				}

				public bool SelectBar
				{
					get { return bSelectBar; }
					set { bSelectBar = value; }
				}

				public int NumberRessources
				{
					get { return iNumberRessources; }
					set { iNumberRessources = value; }
				}
			}

			#endregion
		}

		/// <summary>
		/// Holds one print-settings object for each print layout. Each one stays null until its
		/// property is first read, and then a default instance is created and kept.
		/// </summary>
		public class SchedulePrint : IDisposable
		{
			internal SchedulePrintDay m_SchedulePrintDay = null;
			internal SchedulePrintWeek m_SchedulePrintWeek = null;
			internal SchedulePrintMonth m_SchedulePrintMonth = null;
			internal SchedulePrintTriple m_SchedulePrintTriple = null;
			internal SchedulePrintCalendar m_SchedulePrintCalendar = null;
			internal SchedulePrintMemo m_SchedulePrintMemo = null;

			/// <summary>
			/// Standard dispose pattern: releases the child objects, then tells the garbage
			/// collector to skip this object's finalizer.
			/// </summary>
			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}
			/// <summary>
			/// All the work happens in the disposing branch, so a call from the finalizer with
			/// false does nothing and touches no other managed objects.
			/// </summary>
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					// After disposing, the field is reset to null, so a later read of the
					// SchedulePrintDay property creates a fresh default instance.
					if (m_SchedulePrintDay != null)
					{
						m_SchedulePrintDay.Dispose();
						m_SchedulePrintDay = null;
					}
					// When the week object was never created, the method returns here. Otherwise
					// the week settings are disposed and cleared the same way as the day settings.
					if (m_SchedulePrintWeek == null)
						return;
					m_SchedulePrintWeek.Dispose();
					m_SchedulePrintWeek = null;
				}
			}
			/// <summary>
			/// Runs only if Dispose was not called, and passes false, so nothing is released from
			/// the finalizer thread.
			/// </summary>
			~SchedulePrint()
			{
				this.Dispose(false);
			}

			/// <summary>
			/// Last chosen print view as an int, zero by default and not checked.
			/// </summary>
			private int iLastPrintView = 0;

			public int LastPrintView
			{
				get { return iLastPrintView; }
				set { iLastPrintView = value; }
			}

			/// <summary>
			/// Lazy getter: the first read creates a default SchedulePrintDay and later reads
			/// return that same instance.
			/// </summary>
			public SchedulePrintDay SchedulePrintDay
			{
				get
				{
					if (m_SchedulePrintDay == null)
					{
						m_SchedulePrintDay = new SchedulePrintDay();
					}
					return m_SchedulePrintDay;
				}
				// Assigning null is allowed, and the next read then creates a new default instance
				// in place of null.
				set { m_SchedulePrintDay = value; }
			}

			public SchedulePrintWeek SchedulePrintWeek
			{
				get
				{
					if (m_SchedulePrintWeek == null)
					{
						m_SchedulePrintWeek = new SchedulePrintWeek();
					}
					return m_SchedulePrintWeek;
				}
				set { m_SchedulePrintWeek = value; }
			}

			public SchedulePrintMonth SchedulePrintMonth
			{
				get
				{
					if (m_SchedulePrintMonth == null)
					{
						m_SchedulePrintMonth = new SchedulePrintMonth();
					}
					return m_SchedulePrintMonth;
				}
				set { m_SchedulePrintMonth = value; }
			}

			public SchedulePrintTriple SchedulePrintTriple
			{
				get
				{
					if (m_SchedulePrintTriple == null)
					{
						m_SchedulePrintTriple = new SchedulePrintTriple();
					}
					return m_SchedulePrintTriple;
				}
				set { m_SchedulePrintTriple = value; }
			}

			public SchedulePrintCalendar SchedulePrintCalendar
			{
				get
				{
					if (m_SchedulePrintCalendar == null)
					{
						m_SchedulePrintCalendar = new SchedulePrintCalendar();
					}
					return m_SchedulePrintCalendar;
				}
				set { m_SchedulePrintCalendar = value; }
			}

			public SchedulePrintMemo SchedulePrintMemo
			{
				get
				{
					if (m_SchedulePrintMemo == null)
					{
						m_SchedulePrintMemo = new SchedulePrintMemo();
					}
					return m_SchedulePrintMemo;
				}
				set { m_SchedulePrintMemo = value; }
			}
		}

		/// <summary>
		/// Day print options plus a shared block of global print settings, which is created lazily
		/// and released in Dispose.
		/// </summary>
		public class SchedulePrintDay : IDisposable
		{
			internal SchedulePrintGlobal m_PrintGlobal = null;

			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}
			/// <summary>
			/// The disposing branch releases PrintGlobal, and with it the fonts that object holds.
			/// </summary>
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (m_PrintGlobal != null)
					{
						m_PrintGlobal.Dispose();
						m_PrintGlobal = null;
					}
				}
			}
			~SchedulePrintDay()
			{
				this.Dispose(false);
			}

			/// <summary>
			/// The first read creates a default SchedulePrintGlobal with 14- and 12-point
			/// sans-serif font defaults available on demand.
			/// </summary>
			public SchedulePrintGlobal PrintGlobal
			{
				get
				{
					if (m_PrintGlobal == null)
					{
						m_PrintGlobal = new SchedulePrintGlobal();
					}
					return m_PrintGlobal;
				}
				set { m_PrintGlobal = value; }
			}

			/// <summary>
			/// False by default, and kept separate from any matching setting on the other layouts.
			/// </summary>
			private bool bPrintAllAppointments = false;

			public bool PrintAllAppointments
			{
				get { return bPrintAllAppointments; }
				set { bPrintAllAppointments = value; }
			}
		}

		/// <summary>
		/// Week print options. Same lifetime pattern as the day class: PrintGlobal is lazily
		/// created and released on Dispose(true).
		/// </summary>
		public class SchedulePrintWeek : IDisposable
		{
			internal SchedulePrintGlobal m_PrintGlobal = null;

			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (m_PrintGlobal != null)
					{
						m_PrintGlobal.Dispose();
						m_PrintGlobal = null;
					}
				}
			}
			~SchedulePrintWeek()
			{
				this.Dispose(false);
			}

			public SchedulePrintGlobal PrintGlobal
			{
				get
				{
					if (m_PrintGlobal == null)
					{
						m_PrintGlobal = new SchedulePrintGlobal();
					}
					return m_PrintGlobal;
				}
				set { m_PrintGlobal = value; }
			}

			/// <summary>
			/// Layout and ArrangeDays are ints with no fixed set of allowed values in this class.
			/// </summary>
			private int iLayout = 0;

			public int Layout
			{
				get { return iLayout; }
				set { iLayout = value; }
			}

			private int iArrangeDays = 0;

			public int ArrangeDays
			{
				get { return iArrangeDays; }
				set { iArrangeDays = value; }
			}

			private bool bPrintWeekends = false;

			public bool PrintWeekends
			{
				get { return bPrintWeekends; }
				set { bPrintWeekends = value; }
			}
		}

		/// <summary>
		/// Month print options with their own PrintGlobal, which is not shared with the week or day
		/// layouts unless a caller assigns the same instance.
		/// </summary>
		public class SchedulePrintMonth : IDisposable
		{
			internal SchedulePrintGlobal m_PrintGlobal = null;

			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (m_PrintGlobal != null)
					{
						m_PrintGlobal.Dispose();
						m_PrintGlobal = null;
					}
				}
			}
			~SchedulePrintMonth()
			{
				this.Dispose(false);
			}

			public SchedulePrintGlobal PrintGlobal
			{
				get
				{
					if (m_PrintGlobal == null)
					{
						m_PrintGlobal = new SchedulePrintGlobal();
					}
					return m_PrintGlobal;
				}
				set { m_PrintGlobal = value; }
			}

			private int iLayout = 0;

			public int Layout
			{
				get { return iLayout; }
				set { iLayout = value; }
			}

			private bool bPrintWeekends = false;

			public bool PrintWeekends
			{
				get { return bPrintWeekends; }
				set { bPrintWeekends = value; }
			}

			/// <summary>
			/// OneMonthPerPage and CompressWeekends start as false and can be set independently of
			/// PrintWeekends.
			/// </summary>
			private bool bOneMonthPerPage = false;

			public bool OneMonthPerPage
			{
				get { return bOneMonthPerPage; }
				set { bOneMonthPerPage = value; }
			}

			private bool bCompressWeekends = false;

			public bool CompressWeekends
			{
				get { return bCompressWeekends; }
				set { bCompressWeekends = value; }
			}
		}

		/// <summary>
		/// Print options for a three-section layout, with its own lazily created PrintGlobal.
		/// </summary>
		public class SchedulePrintTriple : IDisposable
		{
			internal SchedulePrintGlobal m_PrintGlobal = null;

			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (m_PrintGlobal != null)
					{
						m_PrintGlobal.Dispose();
						m_PrintGlobal = null;
					}
				}
			}
			~SchedulePrintTriple()
			{
				this.Dispose(false);
			}

			public SchedulePrintGlobal PrintGlobal
			{
				get
				{
					if (m_PrintGlobal == null)
					{
						m_PrintGlobal = new SchedulePrintGlobal();
					}
					return m_PrintGlobal;
				}
				set { m_PrintGlobal = value; }
			}

			/// <summary>
			/// Each section is an int selector starting at 0, and the class does not prevent two
			/// sections from holding the same value.
			/// </summary>
			private int iLeftSection = 0;

			public int LeftSection
			{
				get { return iLeftSection; }
				set { iLeftSection = value; }
			}

			private int iMiddleSection = 0;

			public int MiddleSection
			{
				get { return iMiddleSection; }
				set { iMiddleSection = value; }
			}

			private int iRightSection = 0;

			public int RightSection
			{
				get { return iRightSection; }
				set { iRightSection = value; }
			}
		}

		/// <summary>
		/// Calendar print options. The page-break settings are stored next to a lazily created
		/// PrintGlobal.
		/// </summary>
		public class SchedulePrintCalendar : IDisposable
		{
			internal SchedulePrintGlobal m_PrintGlobal = null;

			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (m_PrintGlobal != null)
					{
						m_PrintGlobal.Dispose();
						m_PrintGlobal = null;
					}
				}
			}
			~SchedulePrintCalendar()
			{
				this.Dispose(false);
			}

			public SchedulePrintGlobal PrintGlobal
			{
				get
				{
					if (m_PrintGlobal == null)
					{
						m_PrintGlobal = new SchedulePrintGlobal();
					}
					return m_PrintGlobal;
				}
				set { m_PrintGlobal = value; }
			}

			/// <summary>
			/// UseNewPagePeriod and StartNewPagePeriod are separate fields, so the period value
			/// stays stored even while the flag is false.
			/// </summary>
			private bool bUseNewPagePeriod = false;

			public bool UseNewPagePeriod
			{
				get { return bUseNewPagePeriod; }
				set { bUseNewPagePeriod = value; }
			}

			private int iStartNewPagePeriod = 0;

			public int StartNewPagePeriod
			{
				get { return iStartNewPagePeriod; }
				set { iStartNewPagePeriod = value; }
			}
		}

		/// <summary>
		/// Memo print options: one page-break flag plus a lazily created PrintGlobal.
		/// </summary>
		public class SchedulePrintMemo : IDisposable
		{
			internal SchedulePrintGlobal m_PrintGlobal = null;

			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (m_PrintGlobal != null)
					{
						m_PrintGlobal.Dispose();
						m_PrintGlobal = null;
					}
				}
			}
			~SchedulePrintMemo()
			{
				this.Dispose(false);
			}

			public SchedulePrintGlobal PrintGlobal
			{
				get
				{
					if (m_PrintGlobal == null)
					{
						m_PrintGlobal = new SchedulePrintGlobal();
					}
					return m_PrintGlobal;
				}
				set { m_PrintGlobal = value; }
			}

			private bool bBreakPageAfterEachItem = false;

			public bool BreakPageAfterEachItem
			{
				get { return bBreakPageAfterEachItem; }
				set { bBreakPageAfterEachItem = value; }
			}
		}

		/// <summary>
		/// Holds the print fonts and resource grouping options, and owns the Font objects it stores
		/// because Dispose(true) disposes both of them.
		/// </summary>
		public class SchedulePrintGlobal : IDisposable
		{
			internal Font m_HeadingsFont = null;
			internal Font m_AppointmentFont = null;

			public void Dispose()
			{
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}
			/// <summary>
			/// Disposes each font that has been created or assigned and resets it to null, so a
			/// later property read creates a new default font.
			/// </summary>
			protected virtual void Dispose(bool disposing)
			{
				if (disposing)
				{
					if (m_HeadingsFont != null)
					{
						m_HeadingsFont.Dispose();
						m_HeadingsFont = null;
					}
					// If no appointment font exists, the method ends here. The headings font has
					// already been handled above.
					if (m_AppointmentFont == null)
						return;
					m_AppointmentFont.Dispose();
					m_AppointmentFont = null;
				}
			}
			~SchedulePrintGlobal()
			{
				this.Dispose(false);
			}

			/// <summary>
			/// Lazily creates the heading font, so a Font object exists only once this property has
			/// been read or set.
			/// </summary>
			public Font HeadingsFont
			{
				get
				{
					if (m_HeadingsFont == null)
					{
						// Uses the two-argument Font constructor, whose size is in points: 14 for
						// headings here and 12 for appointments below.
						m_HeadingsFont = new Font(FontFamily.GenericSansSerif, 14);
					}
					// Returns the stored instance and not a copy, so a caller that disposes it
					// leaves this object holding a disposed font until the property is set again.
					return m_HeadingsFont;
				}
				// Stores the given reference and leaves the replaced font untouched, and the font
				// that is assigned is disposed later by Dispose(true).
				set { m_HeadingsFont = value; }
			}

			public Font AppointmentFont
			{
				get
				{
					if (m_AppointmentFont == null)
					{
						m_AppointmentFont = new Font(FontFamily.GenericSansSerif, 12);
					}
					return m_AppointmentFont;
				}
				set { m_AppointmentFont = value; }
			}

			/// <summary>
			/// These flags and counts are independent fields, so RessourcesPerPage keeps its value
			/// even when PrintAllRessourcesOnOnePage is true.
			/// </summary>
			private bool bPrintAllRessourcesOnOnePage = false;

			public bool PrintAllRessourcesOnOnePage
			{
				get { return bPrintAllRessourcesOnOnePage; }
				set { bPrintAllRessourcesOnOnePage = value; }
			}

			private bool bUseActiveViewGroupType = false;

			public bool UseActiveViewGroupType
			{
				get { return bUseActiveViewGroupType; }
				set { bUseActiveViewGroupType = value; }
			}

			private int iRessourcesPerPage = 0;

			public int RessourcesPerPage
			{
				get { return iRessourcesPerPage; }
				set { iRessourcesPerPage = value; }
			}

			/// <summary>
			/// GroupType and RessourceType are unvalidated ints starting at 0.
			/// </summary>
			private int iGroupType = 0;

			public int GroupType
			{
				get { return iGroupType; }
				set { iGroupType = value; }
			}

			private int iRessourceType = 0;

			public int RessourceType
			{
				get { return iRessourceType; }
				set { iRessourceType = value; }
			}
		}

		#endregion
	}
}
