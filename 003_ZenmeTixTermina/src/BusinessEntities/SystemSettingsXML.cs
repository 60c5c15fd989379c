/*
 * Converts a settings object to an XML string and back. FillSettings parses the text and walks it
 * exactly two levels below the first node: section elements, then leaf elements. It picks the
 * target property by section name and leaf name, converts the leaf text with int.Parse,
 * bool.Parse, DateTime.Parse or the Font type converter, and writes it into the caller's object,
 * which it returns. SetXMLDocument does the reverse: it builds a Settings root holding 14 section
 * elements, writes one leaf per property, and returns the document text. Both methods are static
 * and share no state, so they stay compatible only while their element names and text formats
 * agree.
 */
using System;

using System.Xml;
using System.Xml.XPath;
using System.Xml.Xsl;

namespace ZenmeTix.Termina.BusinessEntities
{
	/// <summary>
	/// Holds no fields, so calls need no setup and may come in any order. Text produced by
	/// SetXMLDocument is the format FillSettings reads, and each element name used on one side must
	/// appear verbatim on the other.
	/// </summary>
	public class SystemSettingsXML
	{
		/// <summary>
		/// Writes values from settings onto the object passed in and returns that same reference
		/// rather than a new one. Any property whose element is absent keeps the value it already
		/// had, so the caller's object acts as the set of defaults. The object and its nested
		/// SetGenerell and SetSchedule members must already exist, because every assignment
		/// dereferences them. Any exception inside the try, including a null there, ends the walk.
		/// Assignments already made stay in place, and the caller gets the object back with no sign
		/// that reading stopped early.
		/// </summary>
		public static SystemSettingsBE FillSettings(string settings, SystemSettingsBE _systemSettingsBE)
		{
			// A new document is parsed on each call, and nothing is cached between calls.
			XmlDocument xmlDoc = new XmlDocument();
			// TypeDescriptor returns the converter registered for System.Drawing.Font. It is
			// created once here, before the try, and reused for every HeadingsFont and
			// AppointmentFont leaf in the six font-bearing print sections below.
			System.ComponentModel.TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(System.Drawing.Font));

			try
			{
				
				// Setting InnerXml parses the whole string at once. Malformed or empty text throws
				// here, before any property is touched, so the catch returns the caller's object
				// completely unchanged.
				xmlDoc.InnerXml = settings;

				// FirstChild is the first node of any kind, not necessarily the root element, and
				// its name is never checked, so any root name is accepted. If another node comes
				// first, such as an XML declaration or a comment, that node has no children. The
				// block below is then skipped and nothing is read.
				XmlNode Settings = xmlDoc.FirstChild;

				// A childless root such as "<Settings/>" skips the loops and returns the object
				// untouched.
				if (Settings.HasChildNodes)
				{

					// The foreach casts each child node to XmlElement. A comment or other
					// non-element node among the sections throws InvalidCastException, which the
					// catch turns into an early return. Whitespace between elements is dropped
					// when the document is loaded, because PreserveWhitespace is false by default,
					// so indented XML still reads.
					foreach (System.Xml.XmlElement subNode in Settings.ChildNodes)
					{
						// The same cast applies at leaf level. A section whose content is bare
						// text rather than child elements yields a text node here, which aborts
						// the rest of the read. Elements nested deeper than the leaf are never
						// visited.
						foreach (System.Xml.XmlElement subLeaf in subNode.ChildNodes)
						{
							#region General
							// Each leaf runs past every section test in turn with no else, but
							// only the block whose name matches does anything. Unknown section
							// names and unknown leaf names fall through every test and are
							// ignored. String.Compare with two strings is case-sensitive, so
							// "settingsgenerell" matches nothing. A repeated leaf overwrites the
							// earlier value, so the last occurrence wins.
							if (String.Compare(subNode.Name, "SettingsGenerell") == 0)
							{
								if (String.Compare(subLeaf.Name, "UserAccountActive") == 0)
									_systemSettingsBE.SetGenerell.UserAccountActive = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "AutomaticUpdateCheck") == 0)
									_systemSettingsBE.SetGenerell.AutomaticUpdateCheck = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "UpdateCheckDayIntervall") == 0)
									_systemSettingsBE.SetGenerell.UpdateCheckDayIntervall = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "LetzterSkin") == 0)
									_systemSettingsBE.SetGenerell.LetzterSkin = subLeaf.InnerText;
								if (String.Compare(subLeaf.Name, "LocationX") == 0)
									_systemSettingsBE.SetGenerell.LocationX = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "LocationY") == 0)
									_systemSettingsBE.SetGenerell.LocationY = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "SizeHeight") == 0)
									_systemSettingsBE.SetGenerell.SizeHeight = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "SizeWidth") == 0)
									_systemSettingsBE.SetGenerell.SizeWidth = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "WindowState") == 0)
									_systemSettingsBE.SetGenerell.WindowState = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "WarnOnDelete") == 0)
									_systemSettingsBE.SetGenerell.WarnOnDelete = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "LastUpdateCheck") == 0)
									_systemSettingsBE.SetGenerell.LastUpdateCheck = DateTime.Parse(subLeaf.InnerText);
							}
							#endregion
							#region ScheduleGlobal
							// This section mixes four ints, a string, a bool and four DateTime
							// values. A bad value in any of them stops the read for every later
							// leaf, including those in later sections.
							if (String.Compare(subNode.Name, "ScheduleGlobal") == 0)
							{
								if (String.Compare(subLeaf.Name, "LastView") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastView = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "LastTimeIntervall") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastTimeIntervall = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "LastScheduleItemType") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastScheduleItemType = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "LastScheduleItemStatus") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastScheduleItemStatus = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "HolidayCountry") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.HolidayCountry = subLeaf.InnerText;
								if (String.Compare(subLeaf.Name, "UseHolidays") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.UseHolidays = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "StartWorkingTime") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime = DateTime.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "EndWorkingTime") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime = DateTime.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "StartVisibleTime") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime = DateTime.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "EndVisibleTime") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime = DateTime.Parse(subLeaf.InnerText);
							}
							#endregion
							#region ScheduleDay
							// ScheduleDay and ScheduleWorkingWeek share most leaf names, such as
							// CurrentTime, Minutes and RowHeight. Because dispatch goes through
							// the section name first, each leaf lands only in the object of the
							// section it sits in.
							if (String.Compare(subNode.Name, "ScheduleDay") == 0)
							{
								if (String.Compare(subLeaf.Name, "CurrentTime") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleDay.CurrentTime = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "AreaEveryDay") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleDay.AreaEveryDay = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "DateTimeScrollBar") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleDay.DateTimeScrollBar = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "Minutes") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleDay.Minutes = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "Navigator") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleDay.Navigator = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "OnlyWorkingTime") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleDay.OnlyWorkingTime = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "Caption") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleDay.Caption = bool.Parse(subLeaf.InnerText);
								// RowHeight is an int with no bounds check, so zero or negative
								// text is stored as parsed.
								if (String.Compare(subLeaf.Name, "RowHeight") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleDay.RowHeight = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "Timeline") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleDay.Timeline = bool.Parse(subLeaf.InnerText);
								// NumberRessources appears in all five view sections, and each
								// copy is stored on its own view object.
								if (String.Compare(subLeaf.Name, "NumberRessources") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleDay.NumberRessources = int.Parse(subLeaf.InnerText);
							}
							#endregion
							#region ScheduleWeek
							// Only three leaves are read for the week view. Other names that
							// appear under ScheduleDay, such as CurrentTime, are ignored if they
							// show up here.
							if (String.Compare(subNode.Name, "ScheduleWeek") == 0)
							{
								if (String.Compare(subLeaf.Name, "DateTimeScrollBar") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleWeek.DateTimeScrollBar = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "Navigator") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleWeek.Navigator = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "NumberRessources") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleWeek.NumberRessources = int.Parse(subLeaf.InnerText);
							}
							#endregion
							#region ScheduleWorkingWeek
							// This section reads the same ten leaves as ScheduleDay plus
							// WholeWeek, eleven in all, each into the working-week object.
							if (String.Compare(subNode.Name, "ScheduleWorkingWeek") == 0)
							{
								if (String.Compare(subLeaf.Name, "CurrentTime") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.CurrentTime = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "AreaEveryDay") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.AreaEveryDay = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "DateTimeScrollBar") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.DateTimeScrollBar = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "WholeWeek") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.WholeWeek = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "Minutes") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Minutes = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "Navigator") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Navigator = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "OnlyWorkingTime") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.OnlyWorkingTime = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "Caption") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Caption = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "RowHeight") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.RowHeight = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "Timeline") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Timeline = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "NumberRessources") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.NumberRessources = int.Parse(subLeaf.InnerText);
							}
							#endregion
							#region ScheduleMonth
							// NumberWeeks is the only month-specific int besides NumberRessources,
							// and it is taken without a range check.
							if (String.Compare(subNode.Name, "ScheduleMonth") == 0)
							{
								if (String.Compare(subLeaf.Name, "NumberWeeks") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleMonth.NumberWeeks = int.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "DateTimeScrollBar") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleMonth.DateTimeScrollBar = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "ShortWeekend") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleMonth.ShortWeekend = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "Weekend") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleMonth.Weekend = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "Navigator") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleMonth.Navigator = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "NumberRessources") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleMonth.NumberRessources = int.Parse(subLeaf.InnerText);
							}
							#endregion
							#region ScheduleTimeline
							// SelectBar is read only for the timeline view; the other three leaves
							// mirror names used by the other views.
							if (String.Compare(subNode.Name, "ScheduleTimeline") == 0)
							{
								if (String.Compare(subLeaf.Name, "DateTimeScrollBar") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleTimeline.DateTimeScrollBar = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "Navigator") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleTimeline.Navigator = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "SelectBar") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleTimeline.SelectBar = bool.Parse(subLeaf.InnerText);
								if (String.Compare(subLeaf.Name, "NumberRessources") == 0)
									_systemSettingsBE.SetSchedule.ActiveScheduleTimeline.NumberRessources = int.Parse(subLeaf.InnerText);
							}
							#endregion
							#region SchedulePrintGlobal
							// From here on, leaf names are compared with ==, which is ordinal.
							// Like String.Compare it still requires exact case, but it ignores
							// culture rules. Only LastPrintView is read from this section.
							if (String.Compare(subNode.Name, "SchedulePrintGlobal") == 0)
							{
								if (subLeaf.Name == "LastPrintView")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.LastPrintView = int.Parse(subLeaf.InnerText);
							}
							#endregion
							#region SchedulePrintDay
							if (String.Compare(subNode.Name, "SchedulePrintDay") == 0)
							{
								// ConvertFromString parses the converter's text form of a Font, a
								// family name followed by a size, using the current culture. The
								// result is cast to Font. Text the converter cannot parse throws
								// and ends the read.
								if (subLeaf.Name == "HeadingsFont")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.HeadingsFont = (System.Drawing.Font)converter.ConvertFromString(subLeaf.InnerText);
								if (subLeaf.Name == "AppointmentFont")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.AppointmentFont = (System.Drawing.Font)converter.ConvertFromString(subLeaf.InnerText);
								// The seven leaves from HeadingsFont through RessourceType fill
								// the PrintGlobal sub-object of the day print settings. The same
								// seven-leaf block repeats for week, month, triple, calendar and
								// memo, each writing into its own PrintGlobal.
								if (subLeaf.Name == "PrintAllRessourcesOnOnePage")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.PrintAllRessourcesOnOnePage = bool.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "UseActiveViewGroupType")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.UseActiveViewGroupType = bool.Parse(subLeaf.InnerText);
								// RessourcesPerPage, GroupType and RessourceType are stored as
								// plain ints, with no check that they fit the options offered
								// elsewhere.
								if (subLeaf.Name == "RessourcesPerPage")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourcesPerPage = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "GroupType")
                                    _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.GroupType = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "RessourceType")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourceType = int.Parse(subLeaf.InnerText);
								// PrintAllAppointments belongs to the day print object itself, not
								// to its PrintGlobal, so it is the only day leaf outside the
								// shared block.
								if (subLeaf.Name == "PrintAllAppointments")
                                    _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintAllAppointments = bool.Parse(subLeaf.InnerText);
							}
							#endregion
							#region SchedulePrintWeek
							if (String.Compare(subNode.Name, "SchedulePrintWeek") == 0)
							{
								// The week fonts go through the same converter as the day fonts,
								// but into the week's own PrintGlobal, so the two can differ.
								if (subLeaf.Name == "HeadingsFont")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.HeadingsFont = (System.Drawing.Font)converter.ConvertFromString(subLeaf.InnerText);
								if (subLeaf.Name == "AppointmentFont")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.AppointmentFont = (System.Drawing.Font)converter.ConvertFromString(subLeaf.InnerText);
								if (subLeaf.Name == "PrintAllRessourcesOnOnePage")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.PrintAllRessourcesOnOnePage = bool.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "UseActiveViewGroupType")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.UseActiveViewGroupType = bool.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "RessourcesPerPage")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourcesPerPage = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "GroupType")
                                    _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.GroupType = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "RessourceType")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourceType = int.Parse(subLeaf.InnerText);
								// Layout and ArrangeDays are taken as raw ints without any range
								// check.
								if (subLeaf.Name == "Layout")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.Layout = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "ArrangeDays")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.ArrangeDays = int.Parse(subLeaf.InnerText);
                                // PrintWeekends also exists under SchedulePrintMonth. The section
                                // test keeps the week value and the month value separate.
                                if (subLeaf.Name == "PrintWeekends")
                                    _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintWeekends = bool.Parse(subLeaf.InnerText);
							}
							#endregion
							#region SchedulePrintMonth
							if (String.Compare(subNode.Name, "SchedulePrintMonth") == 0)
							{
								if (subLeaf.Name == "HeadingsFont")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.HeadingsFont = (System.Drawing.Font)converter.ConvertFromString(subLeaf.InnerText);
								if (subLeaf.Name == "AppointmentFont")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.AppointmentFont = (System.Drawing.Font)converter.ConvertFromString(subLeaf.InnerText);
								if (subLeaf.Name == "PrintAllRessourcesOnOnePage")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.PrintAllRessourcesOnOnePage = bool.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "UseActiveViewGroupType")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.UseActiveViewGroupType = bool.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "RessourcesPerPage")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourcesPerPage = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "GroupType")
                                    _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.GroupType = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "RessourceType")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourceType = int.Parse(subLeaf.InnerText);
								// Month printing reads four properties of its own after the shared
								// block: Layout, PrintWeekends, OneMonthPerPage and
								// CompressWeekends.
								if (subLeaf.Name == "Layout")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.Layout = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "PrintWeekends")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintWeekends = bool.Parse(subLeaf.InnerText);
								// OneMonthPerPage and CompressWeekends are independent bools, and
								// no rule here ties CompressWeekends to PrintWeekends.
								if (subLeaf.Name == "OneMonthPerPage")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.OneMonthPerPage = bool.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "CompressWeekends")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.CompressWeekends = bool.Parse(subLeaf.InnerText);
							}
							#endregion
							#region SchedulePrintTriple
							if (String.Compare(subNode.Name, "SchedulePrintTriple") == 0)
							{
								if (subLeaf.Name == "HeadingsFont")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.HeadingsFont = (System.Drawing.Font)converter.ConvertFromString(subLeaf.InnerText);
								if (subLeaf.Name == "AppointmentFont")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.AppointmentFont = (System.Drawing.Font)converter.ConvertFromString(subLeaf.InnerText);
								if (subLeaf.Name == "PrintAllRessourcesOnOnePage")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.PrintAllRessourcesOnOnePage = bool.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "UseActiveViewGroupType")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.UseActiveViewGroupType = bool.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "RessourcesPerPage")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourcesPerPage = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "GroupType")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.GroupType = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "RessourceType")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourceType = int.Parse(subLeaf.InnerText);
								// The three section numbers are read independently, so nothing
								// prevents two of them from holding the same value.
								if (subLeaf.Name == "LeftSection")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.LeftSection = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "MiddleSection")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.MiddleSection = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "RightSection")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.RightSection = int.Parse(subLeaf.InnerText);
							}
							#endregion
							#region SchedulePrintCalendar
							if (String.Compare(subNode.Name, "SchedulePrintCalendar") == 0)
							{
								if (subLeaf.Name == "HeadingsFont")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.HeadingsFont = (System.Drawing.Font)converter.ConvertFromString(subLeaf.InnerText);
								if (subLeaf.Name == "AppointmentFont")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.AppointmentFont = (System.Drawing.Font)converter.ConvertFromString(subLeaf.InnerText);
								if (subLeaf.Name == "PrintAllRessourcesOnOnePage")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.PrintAllRessourcesOnOnePage = bool.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "UseActiveViewGroupType")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.UseActiveViewGroupType = bool.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "RessourcesPerPage")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.RessourcesPerPage = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "GroupType")
                                    _systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.GroupType = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "RessourceType")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.RessourceType = int.Parse(subLeaf.InnerText);
								// UseNewPagePeriod and StartNewPagePeriod are read separately.
								// StartNewPagePeriod is stored even when UseNewPagePeriod is
								// false.
								if (subLeaf.Name == "UseNewPagePeriod")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.UseNewPagePeriod = bool.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "StartNewPagePeriod")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.StartNewPagePeriod = int.Parse(subLeaf.InnerText);
							}
							#endregion
							#region SchedulePrintMemo
							if (String.Compare(subNode.Name, "SchedulePrintMemo") == 0)
							{
								if (subLeaf.Name == "HeadingsFont")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.HeadingsFont = (System.Drawing.Font)converter.ConvertFromString(subLeaf.InnerText);
								if (subLeaf.Name == "AppointmentFont")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.AppointmentFont = (System.Drawing.Font)converter.ConvertFromString(subLeaf.InnerText);
								if (subLeaf.Name == "PrintAllRessourcesOnOnePage")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.PrintAllRessourcesOnOnePage = bool.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "UseActiveViewGroupType")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.UseActiveViewGroupType = bool.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "RessourcesPerPage")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.RessourcesPerPage = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "GroupType")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.GroupType = int.Parse(subLeaf.InnerText);
								if (subLeaf.Name == "RessourceType")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.RessourceType = int.Parse(subLeaf.InnerText);
								// BreakPageAfterEachItem is the only memo property outside the
								// shared PrintGlobal block.
								if (subLeaf.Name == "BreakPageAfterEachItem")
									_systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.BreakPageAfterEachItem = bool.Parse(subLeaf.InnerText);
							}
							#endregion
						}
					}

				}



				// Normal completion returns the same reference the caller passed in, now carrying
				// every value the text supplied.
				return _systemSettingsBE;


			}
			catch
			{
				// The bare catch swallows every exception type, including parse, cast, overflow
				// and null-reference errors, and returns the partly updated object. The return
				// value alone cannot tell a full read from an aborted one.
				return _systemSettingsBE;
			}
		}

		/// <summary>
		/// Serialises the whole settings object. Every section and every leaf is written on each
		/// call, so the output always has the same shape: a Settings root, 14 sections, and a fixed
		/// leaf list per section. Each leaf written here has a matching branch in FillSettings, so
		/// feeding the result back restores every value under the same culture. There is no try
		/// here, so a null nested object or a null LetzterSkin throws to the caller.
		/// </summary>
		public static string SetXMLDocument(SystemSettingsBE systemSettingsBE)
		{
			// FillSettings reads only the document's first node. The returned text reads back only
			// if the Settings element appended below ends up as that first node.
			XmlDocument xmlDoc = XMLUtility.createDoc();
			// This converter writes the Font text that the matching converter in FillSettings
			// parses back with ConvertFromString.
			System.ComponentModel.TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(System.Drawing.Font));

			// The root's name is never checked by the reader; only its position and its section
			// children matter.
			XmlElement elemSettingsBase = xmlDoc.CreateElement("Settings");
			xmlDoc.AppendChild(elemSettingsBase);

			// Each section is appended to the root first, and its leaves are added afterwards.
			// Reading depends only on the root, section, leaf nesting, not on the order of
			// sections or of leaves within a section.
			XmlElement Generell = xmlDoc.CreateElement("SettingsGenerell");

			elemSettingsBase.AppendChild(Generell);

			// CreateNode with an element type and an empty namespace URI makes an unprefixed
			// element, so its Name equals the plain string the reader compares against. A prefixed
			// name would no longer match.
			XmlNode tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "UserAccountActive", "");
			// int.ToString uses the current culture. For example, 1 is written as "1", which
			// int.Parse reads back under the same culture.
			tempNode.InnerText = systemSettingsBE.SetGenerell.UserAccountActive.ToString();
			Generell.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "AutomaticUpdateCheck", "");
            tempNode.InnerText = systemSettingsBE.SetGenerell.AutomaticUpdateCheck.ToString();
            Generell.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "UpdateCheckDayIntervall", "");
            tempNode.InnerText = systemSettingsBE.SetGenerell.UpdateCheckDayIntervall.ToString();
            Generell.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LetzterSkin", "");
            // LetzterSkin is already a string, so ToString returns the same text. A null value
            // throws NullReferenceException here and aborts the whole call.
            tempNode.InnerText = systemSettingsBE.SetGenerell.LetzterSkin.ToString();
            Generell.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LocationX", "");
            tempNode.InnerText = systemSettingsBE.SetGenerell.LocationX.ToString();
            Generell.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LocationY", "");
            tempNode.InnerText = systemSettingsBE.SetGenerell.LocationY.ToString();
            Generell.AppendChild(tempNode);

            // Width is written before height here, while the reader tests height first. Matching
            // by name makes the order irrelevant.
            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "SizeWidth", "");
            tempNode.InnerText = systemSettingsBE.SetGenerell.SizeWidth.ToString();
            Generell.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "SizeHeight", "");
            tempNode.InnerText = systemSettingsBE.SetGenerell.SizeHeight.ToString();
            Generell.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "WindowState", "");
            tempNode.InnerText = systemSettingsBE.SetGenerell.WindowState.ToString();
            Generell.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "WarnOnDelete", "");
            tempNode.InnerText = systemSettingsBE.SetGenerell.WarnOnDelete.ToString();
            Generell.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LastUpdateCheck", "");
			// DateTime.ToString uses the current culture's general pattern. That pattern keeps
			// whole seconds but drops fractions, so the value read back can differ from the one
			// written by less than a second.
			tempNode.InnerText = systemSettingsBE.SetGenerell.LastUpdateCheck.ToString();
			Generell.AppendChild(tempNode);

			// The ScheduleGlobal section holds the nine shared schedule values, read back by the
			// ScheduleGlobal block of FillSettings.
			XmlElement ScheduleGlobal = xmlDoc.CreateElement("ScheduleGlobal");
			elemSettingsBase.AppendChild(ScheduleGlobal);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LastView", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastView.ToString();
			ScheduleGlobal.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LastTimeIntervall", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastTimeIntervall.ToString();
			ScheduleGlobal.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LastScheduleItemType", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastScheduleItemType.ToString();
			ScheduleGlobal.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LastScheduleItemStatus", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastScheduleItemStatus.ToString();
			ScheduleGlobal.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "HolidayCountry", "");
            // HolidayCountry is assigned directly, without ToString, so its text goes out
            // unchanged.
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleGlobal.HolidayCountry;
            ScheduleGlobal.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "UseHolidays", "");
            // bool.ToString writes "True" or "False", which bool.Parse in the reader accepts.
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleGlobal.UseHolidays.ToString();
            ScheduleGlobal.AppendChild(tempNode);

            // The four time values come out interleaved as start working, start visible, end
            // working and end visible. The reader matches them by name, so this order carries no
            // meaning.
            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "StartWorkingTime", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.ToString();
            ScheduleGlobal.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "StartVisibleTime", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime.ToString();
            ScheduleGlobal.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "EndWorkingTime", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime.ToString();
            ScheduleGlobal.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "EndVisibleTime", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime.ToString();
            ScheduleGlobal.AppendChild(tempNode);


			// ScheduleDay writes ten leaves. Each name must match the reader's ScheduleDay block
			// exactly, including the spelling of NumberRessources.
			XmlElement ScheduleDay = xmlDoc.CreateElement("ScheduleDay");
			elemSettingsBase.AppendChild(ScheduleDay);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "CurrentTime", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleDay.CurrentTime.ToString();
			ScheduleDay.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "AreaEveryDay", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleDay.AreaEveryDay.ToString();
			ScheduleDay.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "DateTimeScrollBar", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleDay.DateTimeScrollBar.ToString();
			ScheduleDay.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Minutes", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleDay.Minutes.ToString();
			ScheduleDay.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Navigator", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleDay.Navigator.ToString();
			ScheduleDay.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "OnlyWorkingTime", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleDay.OnlyWorkingTime.ToString();
			ScheduleDay.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RowHeight", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleDay.RowHeight.ToString();
			ScheduleDay.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Timeline", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleDay.Timeline.ToString();
			ScheduleDay.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "NumberRessources", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleDay.NumberRessources.ToString();
            ScheduleDay.AppendChild(tempNode);

			// Caption is written last in this section although the reader tests it earlier.
			// Position within a section does not matter.
			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Caption", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleDay.Caption.ToString();
            ScheduleDay.AppendChild(tempNode);



			// The week view writes only three leaves, the same three the reader's ScheduleWeek
			// block handles.
			XmlElement ScheduleWeek = xmlDoc.CreateElement("ScheduleWeek");
			elemSettingsBase.AppendChild(ScheduleWeek);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "DateTimeScrollBar", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleWeek.DateTimeScrollBar.ToString();
			ScheduleWeek.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Navigator", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleWeek.Navigator.ToString();
			ScheduleWeek.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "NumberRessources", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleWeek.NumberRessources.ToString();
            ScheduleWeek.AppendChild(tempNode);



			// ScheduleWorkingWeek repeats the day view's ten leaf names and adds WholeWeek. The
			// section name alone tells the reader which object they belong to.
			XmlElement ScheduleWorkingWeek = xmlDoc.CreateElement("ScheduleWorkingWeek");
			elemSettingsBase.AppendChild(ScheduleWorkingWeek);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "CurrentTime", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.CurrentTime.ToString();
			ScheduleWorkingWeek.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "AreaEveryDay", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.AreaEveryDay.ToString();
			ScheduleWorkingWeek.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "DateTimeScrollBar", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.DateTimeScrollBar.ToString();
			ScheduleWorkingWeek.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "WholeWeek", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.WholeWeek.ToString();
			ScheduleWorkingWeek.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Minutes", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Minutes.ToString();
			ScheduleWorkingWeek.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Navigator", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Navigator.ToString();
			ScheduleWorkingWeek.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "OnlyWorkingTime", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.OnlyWorkingTime.ToString();
			ScheduleWorkingWeek.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Caption", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Caption.ToString();
			ScheduleWorkingWeek.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RowHeight", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.RowHeight.ToString();
			ScheduleWorkingWeek.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Timeline", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Timeline.ToString();
			ScheduleWorkingWeek.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "NumberRessources", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.NumberRessources.ToString();
            ScheduleWorkingWeek.AppendChild(tempNode);

			// The month view writes six leaves, led by NumberWeeks.
			XmlElement ScheduleMonth = xmlDoc.CreateElement("ScheduleMonth");
			elemSettingsBase.AppendChild(ScheduleMonth);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "NumberWeeks", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleMonth.NumberWeeks.ToString();
			ScheduleMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "DateTimeScrollBar", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleMonth.DateTimeScrollBar.ToString();
			ScheduleMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "ShortWeekend", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleMonth.ShortWeekend.ToString();
			ScheduleMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Weekend", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleMonth.Weekend.ToString();
			ScheduleMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Navigator", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleMonth.Navigator.ToString();
			ScheduleMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "NumberRessources", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleMonth.NumberRessources.ToString();
			ScheduleMonth.AppendChild(tempNode);

			// The timeline view writes four leaves, including SelectBar, which no other view has.
			XmlElement ScheduleTimeline = xmlDoc.CreateElement("ScheduleTimeline");
			elemSettingsBase.AppendChild(ScheduleTimeline);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "DateTimeScrollBar", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleTimeline.DateTimeScrollBar.ToString();
			ScheduleTimeline.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Navigator", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleTimeline.Navigator.ToString();
			ScheduleTimeline.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "SelectBar", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleTimeline.SelectBar.ToString();
			ScheduleTimeline.AppendChild(tempNode);

            tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "NumberRessources", "");
            tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveScheduleTimeline.NumberRessources.ToString();
            ScheduleTimeline.AppendChild(tempNode);

			// The print sections below read from SetSchedule.ActiveSchedulePrint. Their element names must match
			// the reader's section names exactly, because FillSettings dispatches on those names.
			XmlElement SchedulePrintGlobal = xmlDoc.CreateElement("SchedulePrintGlobal");
			// Only LastPrintView sits in this section. The per-view print settings follow in
			// separate sections.
			elemSettingsBase.AppendChild(SchedulePrintGlobal);
			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LastPrintView", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.LastPrintView.ToString();
			SchedulePrintGlobal.AppendChild(tempNode);

			// Day printing writes the seven shared PrintGlobal leaves, then PrintAllAppointments
			// from the day object itself.
			XmlElement SchedulePrintDay = xmlDoc.CreateElement("SchedulePrintDay");
			elemSettingsBase.AppendChild(SchedulePrintDay);
			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "HeadingsFont", "");
			// ConvertToString produces the Font's text form under the current culture. A change of
			// decimal or list separator between writing and reading can stop ConvertFromString
			// from parsing it.
			tempNode.InnerText = converter.ConvertToString(systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.HeadingsFont);
			SchedulePrintDay.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "AppointmentFont", "");
			tempNode.InnerText = converter.ConvertToString(systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.AppointmentFont);
			SchedulePrintDay.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "PrintAllRessourcesOnOnePage", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.PrintAllRessourcesOnOnePage.ToString();
			SchedulePrintDay.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "UseActiveViewGroupType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.UseActiveViewGroupType.ToString();
			SchedulePrintDay.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RessourcesPerPage", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourcesPerPage.ToString();
			SchedulePrintDay.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "GroupType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.GroupType.ToString();
			SchedulePrintDay.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RessourceType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourceType.ToString();
			SchedulePrintDay.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "PrintAllAppointments", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintAllAppointments.ToString();
			SchedulePrintDay.AppendChild(tempNode);


			// Week printing adds Layout, ArrangeDays and PrintWeekends after the shared block, ten
			// leaves in all.
			XmlElement SchedulePrintWeek = xmlDoc.CreateElement("SchedulePrintWeek");
			elemSettingsBase.AppendChild(SchedulePrintWeek);
			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "HeadingsFont", "");
			tempNode.InnerText = converter.ConvertToString(systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.HeadingsFont);
			SchedulePrintWeek.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "AppointmentFont", "");
			tempNode.InnerText = converter.ConvertToString(systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.AppointmentFont);
			SchedulePrintWeek.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "PrintAllRessourcesOnOnePage", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.PrintAllRessourcesOnOnePage.ToString();
			SchedulePrintWeek.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "UseActiveViewGroupType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.UseActiveViewGroupType.ToString();
			SchedulePrintWeek.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RessourcesPerPage", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourcesPerPage.ToString();
			SchedulePrintWeek.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "GroupType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.GroupType.ToString();
			SchedulePrintWeek.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RessourceType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourceType.ToString();
			SchedulePrintWeek.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Layout", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.Layout.ToString();
			SchedulePrintWeek.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "ArrangeDays", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.ArrangeDays.ToString();
			SchedulePrintWeek.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "PrintWeekends", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintWeekends.ToString();
			SchedulePrintWeek.AppendChild(tempNode);

			// Month printing adds Layout, PrintWeekends, OneMonthPerPage and CompressWeekends
			// after the shared block, eleven leaves in all.
			XmlElement SchedulePrintMonth = xmlDoc.CreateElement("SchedulePrintMonth");
			elemSettingsBase.AppendChild(SchedulePrintMonth);
			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "HeadingsFont", "");
			tempNode.InnerText = converter.ConvertToString(systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.HeadingsFont);
			SchedulePrintMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "AppointmentFont", "");
			tempNode.InnerText = converter.ConvertToString(systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.AppointmentFont);
			SchedulePrintMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "PrintAllRessourcesOnOnePage", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.PrintAllRessourcesOnOnePage.ToString();
			SchedulePrintMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "UseActiveViewGroupType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.UseActiveViewGroupType.ToString();
			SchedulePrintMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RessourcesPerPage", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourcesPerPage.ToString();
			SchedulePrintMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "GroupType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.GroupType.ToString();
			SchedulePrintMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RessourceType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourceType.ToString();
			SchedulePrintMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "Layout", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.Layout.ToString();
			SchedulePrintMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "PrintWeekends", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintWeekends.ToString();
			SchedulePrintMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "OneMonthPerPage", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.OneMonthPerPage.ToString();
			SchedulePrintMonth.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "CompressWeekends", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.CompressWeekends.ToString();
			SchedulePrintMonth.AppendChild(tempNode);

			// Triple printing adds the three section ints after the shared block.
			XmlElement SchedulePrintTriple = xmlDoc.CreateElement("SchedulePrintTriple");
			elemSettingsBase.AppendChild(SchedulePrintTriple);
			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "HeadingsFont", "");
			tempNode.InnerText = converter.ConvertToString(systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.HeadingsFont);
			SchedulePrintTriple.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "AppointmentFont", "");
			tempNode.InnerText = converter.ConvertToString(systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.AppointmentFont);
			SchedulePrintTriple.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "PrintAllRessourcesOnOnePage", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.PrintAllRessourcesOnOnePage.ToString();
			SchedulePrintTriple.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "UseActiveViewGroupType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.UseActiveViewGroupType.ToString();
			SchedulePrintTriple.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RessourcesPerPage", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourcesPerPage.ToString();
			SchedulePrintTriple.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "GroupType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.GroupType.ToString();
			SchedulePrintTriple.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RessourceType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourceType.ToString();
			SchedulePrintTriple.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "LeftSection", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.LeftSection.ToString();
			SchedulePrintTriple.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "MiddleSection", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.MiddleSection.ToString();
			SchedulePrintTriple.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RightSection", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.RightSection.ToString();
			SchedulePrintTriple.AppendChild(tempNode);

			// Calendar printing adds UseNewPagePeriod and StartNewPagePeriod after the shared
			// block.
			XmlElement SchedulePrintCalendar = xmlDoc.CreateElement("SchedulePrintCalendar");
			elemSettingsBase.AppendChild(SchedulePrintCalendar);
			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "HeadingsFont", "");
			tempNode.InnerText = converter.ConvertToString(systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.HeadingsFont);
			SchedulePrintCalendar.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "AppointmentFont", "");
			tempNode.InnerText = converter.ConvertToString(systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.AppointmentFont);
			SchedulePrintCalendar.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "PrintAllRessourcesOnOnePage", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.PrintAllRessourcesOnOnePage.ToString();
			SchedulePrintCalendar.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "UseActiveViewGroupType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.UseActiveViewGroupType.ToString();
			SchedulePrintCalendar.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RessourcesPerPage", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.RessourcesPerPage.ToString();
			SchedulePrintCalendar.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "GroupType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.GroupType.ToString();
			SchedulePrintCalendar.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RessourceType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.RessourceType.ToString();
			SchedulePrintCalendar.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "UseNewPagePeriod", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.UseNewPagePeriod.ToString();
			SchedulePrintCalendar.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "StartNewPagePeriod", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.StartNewPagePeriod.ToString();
			SchedulePrintCalendar.AppendChild(tempNode);

			// Memo printing adds BreakPageAfterEachItem after the shared block, which makes it the
			// last section in the document.
			XmlElement SchedulePrintMemo = xmlDoc.CreateElement("SchedulePrintMemo");
			elemSettingsBase.AppendChild(SchedulePrintMemo);
			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "HeadingsFont", "");
			tempNode.InnerText = converter.ConvertToString(systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.HeadingsFont);
			SchedulePrintMemo.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "AppointmentFont", "");
			tempNode.InnerText = converter.ConvertToString(systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.AppointmentFont);
			SchedulePrintMemo.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "PrintAllRessourcesOnOnePage", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.PrintAllRessourcesOnOnePage.ToString();
			SchedulePrintMemo.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "UseActiveViewGroupType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.UseActiveViewGroupType.ToString();
			SchedulePrintMemo.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RessourcesPerPage", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.RessourcesPerPage.ToString();
			SchedulePrintMemo.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "GroupType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.GroupType.ToString();
			SchedulePrintMemo.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "RessourceType", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.RessourceType.ToString();
			SchedulePrintMemo.AppendChild(tempNode);

			tempNode = xmlDoc.CreateNode(System.Xml.XmlNodeType.Element, "BreakPageAfterEachItem", "");
			tempNode.InnerText = systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.BreakPageAfterEachItem.ToString();
			SchedulePrintMemo.AppendChild(tempNode);

			// InnerXml serialises every node of the document, including anything placed before the
			// root, with no added indentation. This string is what FillSettings takes as its
			// settings argument.
			return xmlDoc.InnerXml;
		}
	}
}
