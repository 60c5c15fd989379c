/*
 * Reads and writes the single SYSTEM row with SYSID 1 in a Firebird database, which carries a
 * schema version number, an INFO flag and a serialized settings document. Each public method opens
 * its own connection from Common.ConnectionString, runs one statement and closes the connection in
 * a finally block. FbExceptions are passed to Common.HandleDatabaseError; if that handler returns,
 * the readers give their default result and the version and settings writers return false. Loading
 * settings flows from LoadGlobalSettings through FillUserGroupObject to FillSettings. FillSettings
 * either deserializes the stored text through SystemSettingsXML or, when the column is empty,
 * applies FillDefaultSettings. The result is kept in an instance field, so repeated loads on one
 * SystemDA work on that field.
 */
namespace ZenmeTix.Termina.DataAdapter
{
    using ZenmeTix.Termina.BusinessEntities;
    using System;
    using System.Data;
    using System.Data.Common;
    using FirebirdSql.Data.FirebirdClient;
    
    public class SystemDA
    {
        private ZenmeTix.Termina.BusinessEntities.SystemSettingsXML _systemSettingsXML = new ZenmeTix.Termina.BusinessEntities.SystemSettingsXML();
        /// <summary>
        /// Settings object that LoadGlobalSettings returns; it starts as a new SystemSettingsBE and
        /// is replaced by whatever FillSettings assigns, so a failed load returns the last value
        /// held here.
        /// </summary>
        private SystemSettingsBE _systemSettingsBE = new ZenmeTix.Termina.BusinessEntities.SystemSettingsBE();

        #region DB

        /// <summary>
        /// Returns the DBVERSION value of row SYSID 1, or 0 when an FbException was reported and
        /// the handler returned.
        /// </summary>
        public int LoadDBVersion()
        {
            FbConnection connection = new FbConnection(ZenmeTix.Termina.DataAdapter.Common.ConnectionString);
            string strSQL;

            using (DataSet ds = new DataSet())
            {
                using (FbCommand cmd = new FbCommand())
                {
                    int DBVersion = 0;

                    try
                    {
                        connection.Open();
                        strSQL = "SELECT DBVERSION FROM SYSTEM WHERE SYSID = 1";

                        cmd.CommandText = strSQL;
                        cmd.Connection = connection;
                        FbDataAdapter da = new FbDataAdapter(cmd);
                        da.Fill(ds, "Param");
                        // Fill creates the "Param" table when the query succeeds. Rows[0] then
                        // expects the SYSID 1 row to exist, and only FbException is caught around
                        // it.
                        if (ds.Tables.Count == 1)
                        {
                            DataRow dr = ds.Tables[0].Rows[0];

                            DBVersion = Convert.ToInt32(dr["DBVERSION"]);
                        }
                    }
                    catch (FbException ex)
                    {
                        ZenmeTix.Termina.DataAdapter.Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                    }
                    finally
                    {
                        // Runs on success and on a handled FbException alike, so the connection is
                        // closed before either result is returned.
                        connection.Close();
                    }

                    return DBVersion;
                }
            }
        }


        /// <summary>
        /// Returns true only when the INFO column of row SYSID 1 converts to the integer 1; every
        /// other outcome, including a handled FbException, gives false.
        /// </summary>
        public bool IsFreeReg()
        {
            FbConnection connection = new FbConnection(ZenmeTix.Termina.DataAdapter.Common.ConnectionString);
            string strSQL;
            bool IsFreeReg = false;

            using (DataSet ds = new DataSet())
            {
                using (FbCommand cmd = new FbCommand())
                {
                    try
                    {
                        connection.Open();
                        strSQL = "SELECT INFO FROM SYSTEM WHERE SYSID = 1";

                        cmd.CommandText = strSQL;
                        cmd.Connection = connection;
                        FbDataAdapter da = new FbDataAdapter(cmd);
                        da.Fill(ds, "Param");
                        if (ds.Tables.Count == 1)
                        {
                            DataRow dr = ds.Tables[0].Rows[0];

                            if (dr["INFO"] != null)
                            {
                                // Any failed conversion counts as false. For example, INFO "1"
                                // gives 1 and true, "2" gives false, and "x" throws
                                // FormatException and also gives false.
                                try
                                {
                                    int test = Convert.ToInt32(dr["INFO"]);
                                    if (test == 1)
                                    {
                                        IsFreeReg = true;
                                    }
                                }
                                catch
                                {
                                    IsFreeReg = false;
                                }
                            }
                        }
                    }
                    catch (FbException ex)
                    {
                        ZenmeTix.Termina.DataAdapter.Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                    }
                    finally
                    {
                        connection.Close();
                    }
                }
                return IsFreeReg;
            }
        }

        /// <summary>
        /// Sets INFO to "1" inside a transaction, which makes later IsFreeReg calls return true.
        /// The method returns nothing, so the caller cannot tell whether the update was stored.
        /// </summary>
        public void UpdateFreeReg()
        {
            FbConnection connection = new FbConnection(ZenmeTix.Termina.DataAdapter.Common.ConnectionString);
            // Open and BeginTransaction run before the try block, so an FbException from them
            // reaches the caller instead of HandleDatabaseError, and the finally block does not
            // run for them.
            connection.Open();
            string strSQL;
            FbTransaction transaction = connection.BeginTransaction();
            FbCommand cmd = new FbCommand();

            try
            {
                strSQL = "UPDATE SYSTEM SET ";
                strSQL = strSQL + "INFO = @INFO";
                strSQL = strSQL + " WHERE SYSID = 1";

                cmd.CommandText = strSQL;
                // Passed as the string "1"; IsFreeReg reads it back through Convert.ToInt32, which
                // turns it into 1.
                cmd.Parameters.AddWithValue("@INFO", "1");
                cmd.Connection = connection;
                cmd.Transaction = transaction;
                cmd.ExecuteNonQuery();
                // Commit is reached only after ExecuteNonQuery succeeds; when it throws, control
                // goes to the catch without committing.
                transaction.Commit();
            }
            catch (FbException ex)
            {
                ZenmeTix.Termina.DataAdapter.Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                cmd.Dispose();
                connection.Close();
            }
        }


        /// <summary>
        /// Returns false when an FbException has been passed to HandleDatabaseError and the
        /// handler came back, so the return value shows whether the version was stored.
        /// </summary>
        public bool UpdateDBVersion(int version)
        {
            FbConnection connection = new FbConnection(ZenmeTix.Termina.DataAdapter.Common.ConnectionString);
            connection.Open();
            string strSQL;
            FbTransaction transaction = connection.BeginTransaction();
            FbCommand cmd = new FbCommand();

            try
            {
                strSQL = "UPDATE SYSTEM SET ";
                strSQL = strSQL + "DBVERSION = @DBVERSION";
                strSQL = strSQL + " WHERE SYSID = 1";

                cmd.CommandText = strSQL;
                cmd.Parameters.AddWithValue("@DBVERSION", version);
                cmd.Connection = connection;
                cmd.Transaction = transaction;
                // If no row has SYSID 1, zero rows are updated without an exception, and the
                // method still returns true.
                cmd.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (FbException ex)
            {
                ZenmeTix.Termina.DataAdapter.Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                // The finally block still disposes the command and closes the connection before
                // this false is returned.
                return false;
            }
            finally
            {
                cmd.Dispose();
                connection.Close();
            }
            return true;
        }

        #endregion


        #region SystemSettings


        /// <summary>
        /// Reads the SETTINGS text of row SYSID 1 into _systemSettingsBE and returns that field.
        /// When an FbException is handled, the field keeps its earlier value, which is a blank
        /// SystemSettingsBE on a new SystemDA.
        /// </summary>
        public SystemSettingsBE LoadGlobalSettings()
        {
            FbConnection connection = new FbConnection(ZenmeTix.Termina.DataAdapter.Common.ConnectionString);
            string strSQL;

            using (DataSet ds = new DataSet())
            {
                using (FbCommand cmd = new FbCommand())
                {
                    try
                    {
                        connection.Open();
                        strSQL = "SELECT SETTINGS FROM SYSTEM WHERE SYSID = 1";

                        cmd.CommandText = strSQL;
                        cmd.Connection = connection;
                        FbDataAdapter da = new FbDataAdapter(cmd);
                        da.Fill(ds, "Settings");
                        if (ds.Tables.Count == 1)
                        {
                            // The settings table only feeds FillUserGroupObject, which reads its
                            // first row and hands the text on to FillSettings.
                            FillUserGroupObject(ds);
                        }
                    }
                    catch (FbException ex)
                    {
                        ZenmeTix.Termina.DataAdapter.Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                    }
                    finally
                    {
                        connection.Close();
                    }

                    // The returned object is the instance field itself, so later loads on the same
                    // SystemDA replace what this reference points to only if FillSettings assigns
                    // a new object.
                    return this._systemSettingsBE;
                }
            }
        }


        /// <summary>
        /// Replaces the whole settings document with the serialized form of systemSettingsBE.
        /// Returns false when the update failed and HandleDatabaseError came back.
        /// </summary>
        public bool UpdateGlobalSettings(SystemSettingsBE systemSettingsBE)
        {
            FbConnection connection = new FbConnection(ZenmeTix.Termina.DataAdapter.Common.ConnectionString);
            // As in the other writers, opening the connection and starting the transaction happen
            // outside the try, so failures there are not passed to HandleDatabaseError.
            connection.Open();
            string strSQL;
            FbTransaction transaction = connection.BeginTransaction();
            FbCommand cmd = new FbCommand();

            try
            {
                strSQL = "UPDATE SYSTEM SET ";
                strSQL = strSQL + "SETTINGS = @SETTINGS";
                strSQL = strSQL + " WHERE SYSID = 1";

                cmd.CommandText = strSQL;
                // Serialization runs while the parameter is built, inside the try. Only
                // FbException is caught, so other exceptions from SetXMLDocument propagate after
                // the finally block runs.
                cmd.Parameters.AddWithValue("@SETTINGS", ZenmeTix.Termina.BusinessEntities.SystemSettingsXML.SetXMLDocument(systemSettingsBE));
                cmd.Connection = connection;
                cmd.Transaction = transaction;
                cmd.ExecuteNonQuery();
                // Unlike LoadGlobalSettings, a successful save does not update _systemSettingsBE;
                // a later load on this instance reads the stored text back.
                transaction.Commit();
            }
            catch (FbException ex)
            {
                ZenmeTix.Termina.DataAdapter.Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                cmd.Dispose();
                connection.Close();
            }

            return true;
        }


        #region private methods

        /// <summary>
        /// Takes the first row of the filled table. ToString on a DBNull column value yields an
        /// empty string, so a NULL SETTINGS column leads FillSettings to the defaults.
        /// </summary>
        private void FillUserGroupObject(DataSet ds)
        {
            DataRow dr = ds.Tables[0].Rows[0];

            FillSettings(dr["SETTINGS"].ToString());
        }


        /// <summary>
        /// Chooses between the stored document and the built-in defaults by length alone. For
        /// example, "" gives FillDefaultSettings, while any non-empty text, even whitespace, goes
        /// to SystemSettingsXML.FillSettings.
        /// </summary>
        private void FillSettings(string settings)
        {
            if (settings.Length > 0)
            {
                this._systemSettingsBE = ZenmeTix.Termina.BusinessEntities.SystemSettingsXML.FillSettings(settings, this._systemSettingsBE);
            }
            else
            {
                this._systemSettingsBE = SystemDA.FillDefaultSettings(this._systemSettingsBE);
            }
        }


        /// <summary>
        /// Writes default values into the given object and returns the same reference, so the
        /// caller's object is changed in place. Every nested settings object it reaches, such as
        /// SetGenerell and the print sections, must already exist.
        /// </summary>
        public static SystemSettingsBE FillDefaultSettings(SystemSettingsBE systemSettingsBE)
        {
            systemSettingsBE.SetGenerell.UserAccountActive = 0;
            systemSettingsBE.SetGenerell.AutomaticUpdateCheck = 1;
            // With AutomaticUpdateCheck 1, the interval of 30 is measured from LastUpdateCheck,
            // which is set to today below.
            systemSettingsBE.SetGenerell.UpdateCheckDayIntervall = 30;
            systemSettingsBE.SetGenerell.LetzterSkin = "Office 2007 Blue";
            systemSettingsBE.SetGenerell.LocationX = 0;
            systemSettingsBE.SetGenerell.LocationY = 0;
            // Default window geometry is an 800 by 600 size at location 0,0.
            systemSettingsBE.SetGenerell.SizeWidth = 800;
            systemSettingsBE.SetGenerell.SizeHeight = 600;
            systemSettingsBE.SetGenerell.WindowState = 0;
            systemSettingsBE.SetGenerell.WarnOnDelete = 1;
            // Uses the current date, so default settings created on different days differ in this
            // value.
            systemSettingsBE.SetGenerell.LastUpdateCheck = DateTime.Today;

            systemSettingsBE.SetSchedule.ActiveScheduleGlobal.LastView = 1;
            // All four times share the date 1900-01-01. The visible window, from 6:00 to 22:00,
            // encloses the working window, from 8:00 to 17:00.
            systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartWorkingTime = new DateTime(1900, 1, 1, 8, 0, 0);
            systemSettingsBE.SetSchedule.ActiveScheduleGlobal.StartVisibleTime = new DateTime(1900, 1, 1, 6, 0, 0);
            systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndWorkingTime = new DateTime(1900, 1, 1, 17, 0, 0);
            systemSettingsBE.SetSchedule.ActiveScheduleGlobal.EndVisibleTime = new DateTime(1900, 1, 1, 22, 0, 0);

            // The day view, the working-week view and the other views each get their own copy of
            // flags such as Navigator and DateTimeScrollBar, so changing one view's flag leaves
            // the others as they are.
            systemSettingsBE.SetSchedule.ActiveScheduleDay.CurrentTime = true;
            systemSettingsBE.SetSchedule.ActiveScheduleDay.AreaEveryDay = true;
            systemSettingsBE.SetSchedule.ActiveScheduleDay.DateTimeScrollBar = true;
            systemSettingsBE.SetSchedule.ActiveScheduleDay.Minutes = true;
            systemSettingsBE.SetSchedule.ActiveScheduleDay.Navigator = true;
            systemSettingsBE.SetSchedule.ActiveScheduleDay.OnlyWorkingTime = false;
            systemSettingsBE.SetSchedule.ActiveScheduleDay.Caption = true;
            systemSettingsBE.SetSchedule.ActiveScheduleDay.RowHeight = 0;
            systemSettingsBE.SetSchedule.ActiveScheduleDay.Timeline = true;
            systemSettingsBE.SetSchedule.ActiveScheduleDay.NumberRessources = 10;

            systemSettingsBE.SetSchedule.ActiveScheduleWeek.DateTimeScrollBar = true;
            systemSettingsBE.SetSchedule.ActiveScheduleWeek.Navigator = true;
            systemSettingsBE.SetSchedule.ActiveScheduleWeek.NumberRessources = 10;

            systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.CurrentTime = true;
            systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.AreaEveryDay = true;
            systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.DateTimeScrollBar = true;
            systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.WholeWeek = true;
            systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Minutes = true;
            systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Navigator = true;
            systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.OnlyWorkingTime = false;
            systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Caption = true;
            systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.RowHeight = 0;
            systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.Timeline = true;
            systemSettingsBE.SetSchedule.ActiveScheduleWorkingWeek.NumberRessources = 10;

            // The month view shows 4 weeks by default, with weekends shown and not shortened.
            systemSettingsBE.SetSchedule.ActiveScheduleMonth.NumberWeeks = 4;
            systemSettingsBE.SetSchedule.ActiveScheduleMonth.DateTimeScrollBar = true;
            systemSettingsBE.SetSchedule.ActiveScheduleMonth.ShortWeekend = false;
            systemSettingsBE.SetSchedule.ActiveScheduleMonth.Weekend = true;
            systemSettingsBE.SetSchedule.ActiveScheduleMonth.Navigator = true;
            systemSettingsBE.SetSchedule.ActiveScheduleMonth.NumberRessources = 10;

            systemSettingsBE.SetSchedule.ActiveScheduleTimeline.DateTimeScrollBar = true;
            systemSettingsBE.SetSchedule.ActiveScheduleTimeline.Navigator = true;
            systemSettingsBE.SetSchedule.ActiveScheduleTimeline.SelectBar = true;
            systemSettingsBE.SetSchedule.ActiveScheduleTimeline.NumberRessources = 10;

            // SchedulePrint
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.LastPrintView = 0;
            // PrintDay
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.HeadingsFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14);
            // Each print style gets its own new Font objects rather than a shared one: 14 point
            // for headings and 12 point for appointments, since the Font(FontFamily, float)
            // constructor measures in points.
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.AppointmentFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12);
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.PrintAllRessourcesOnOnePage = true;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.UseActiveViewGroupType = true;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourcesPerPage = 1;
            // All print styles start with identical PrintGlobal values, namely grouping per day,
            // RESOURCE_A, and one resource per page with all resources printed on one page.
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.GroupType = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumGroupType.PER_DAY;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.RessourceType = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumRessourceType.RESOURCE_A;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintAllAppointments = false;
            // PrintWeek
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.HeadingsFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14);
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.AppointmentFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12);
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.PrintAllRessourcesOnOnePage = true;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.UseActiveViewGroupType = true;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourcesPerPage = 1;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.GroupType = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumGroupType.PER_DAY;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourceType = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumRessourceType.RESOURCE_A;
            // Week and month printing both default to TWO_WEEKS_PER_PAGE, and the week style also
            // arranges days by column.
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.Layout = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumLayoutType.TWO_WEEKS_PER_PAGE;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.ArrangeDays = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumArrangeDaysType.BY_COLUMN;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintWeekends = true;
            // PrintMonth
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.HeadingsFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14);
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.AppointmentFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12);
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.PrintAllRessourcesOnOnePage = true;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.UseActiveViewGroupType = true;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourcesPerPage = 1;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.GroupType = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumGroupType.PER_DAY;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintGlobal.RessourceType = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumRessourceType.RESOURCE_A;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.Layout = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumLayoutType.TWO_WEEKS_PER_PAGE;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.PrintWeekends = true;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.OneMonthPerPage = true;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMonth.CompressWeekends = true;
            // PrintTriple
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.HeadingsFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14);
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.AppointmentFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12);
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.PrintAllRessourcesOnOnePage = true;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.UseActiveViewGroupType = true;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourcesPerPage = 1;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.GroupType = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumGroupType.PER_DAY;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.PrintGlobal.RessourceType = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumRessourceType.RESOURCE_A;
            // The triple print style fills its left, middle and right sections with the day, week
            // and month sections, in that order.
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.LeftSection = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumTripleSectionType.SECTION_DAY;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.MiddleSection = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumTripleSectionType.SECTION_WEEK;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintTriple.RightSection = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumTripleSectionType.SECTION_MONTH;
            // PrintCalendar
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.HeadingsFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14);
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.AppointmentFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12);
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.PrintAllRessourcesOnOnePage = true;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.UseActiveViewGroupType = true;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.RessourcesPerPage = 1;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.GroupType = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumGroupType.PER_DAY;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.PrintGlobal.RessourceType = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumRessourceType.RESOURCE_A;
            // StartNewPagePeriod is stored as NEW_PAGE_MONTH even though UseNewPagePeriod starts
            // as false.
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.UseNewPagePeriod = false;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintCalendar.StartNewPagePeriod = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumUseNewPagePeriodType.NEW_PAGE_MONTH;
            // PrintMemo
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.HeadingsFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 14);
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.AppointmentFont = new System.Drawing.Font(System.Drawing.FontFamily.GenericSansSerif, 12);
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.PrintAllRessourcesOnOnePage = true;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.UseActiveViewGroupType = true;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.RessourcesPerPage = 1;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.GroupType = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumGroupType.PER_DAY;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.PrintGlobal.RessourceType = ZenmeTix.Termina.BusinessEntities.CalendarEnums.enumRessourceType.RESOURCE_A;
            systemSettingsBE.SetSchedule.ActiveSchedulePrint.SchedulePrintMemo.BreakPageAfterEachItem = false;
            // Returns the same object that was passed in, now filled; FillSettings stores it back
            // into _systemSettingsBE.
            return systemSettingsBE;
        }
        #endregion
        #endregion
    }
}
