/*
 * Tests SystemDA and InitDBDA against a database that TestDb creates anew for each test, since
 * xUnit constructs the class once per test. They check the stored version number, the
 * free-registration flag kept in SYSTEM.INFO, the defaults and round trip of the global settings,
 * and the first-start check.
 */
using Xunit;
using ZenmeTix.Termina.BusinessEntities;
using ZenmeTix.Termina.DataAdapter;

namespace ZenmeTix.Termina.Tests
{
    public class SystemDATests : TestDb
    {
        [Fact]
        public void DbVersionIsStoredAndRead()
        {
            SystemDA da = new SystemDA();
            // A database built from the schema script starts at version 1.
            Assert.Equal(1, da.LoadDBVersion());
            da.UpdateDBVersion(7);
            Assert.Equal(7, da.LoadDBVersion());
        }

        [Fact]
        public void FreeRegistrationIsRecorded()
        {
            SystemDA da = new SystemDA();
            // A fresh database has no free registration until UpdateFreeReg records it.
            Assert.False(da.IsFreeReg());
            da.UpdateFreeReg();
            Assert.True(da.IsFreeReg());
        }

        [Fact]
        public void OtherInfoValuesAreNoFreeRegistration()
        {
            // Only the row with SYSID 1 is changed; neither 'x' nor '2' counts as free
            // registration.
            TestDb.Execute("UPDATE SYSTEM SET INFO = 'x' WHERE SYSID = 1");
            Assert.False(new SystemDA().IsFreeReg());
            TestDb.Execute("UPDATE SYSTEM SET INFO = '2' WHERE SYSID = 1");
            Assert.False(new SystemDA().IsFreeReg());
        }

        [Fact]
        public void EmptySettingsGiveTheDefaults()
        {
            // With nothing saved, LoadGlobalSettings fills in defaults for the general, schedule
            // and print settings.
            SystemSettingsBE s = new SystemDA().LoadGlobalSettings();
            Assert.Equal("Office 2007 Blue", s.SetGenerell.LetzterSkin);
            Assert.Equal(800, s.SetGenerell.SizeWidth);
            Assert.Equal(1, s.SetGenerell.WarnOnDelete);
            Assert.Equal(8, s.SetSchedule.ActiveScheduleGlobal.StartWorkingTime.Hour);
            Assert.Equal(CalendarEnums.enumGroupType.PER_DAY, s.SetSchedule.ActiveSchedulePrint.SchedulePrintDay.PrintGlobal.GroupType);
        }

        [Fact]
        public void GlobalSettingsAreSavedAndReadBack()
        {
            SystemSettingsBE s = new SystemDA().LoadGlobalSettings();
            s.SetGenerell.WarnOnDelete = 0;
            s.SetGenerell.LetzterSkin = "Coffee";
            s.SetGenerell.SizeWidth = 1024;
            s.SetGenerell.WindowState = 2;
            s.SetSchedule.ActiveScheduleGlobal.LastView = 3;
            s.SetSchedule.ActiveScheduleGlobal.LastTimeIntervall = 2;
            s.SetSchedule.ActiveScheduleGlobal.LastScheduleItemType = 4;
            s.SetSchedule.ActiveScheduleMonth.NumberWeeks = 6;
            s.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourcesPerPage = 3;
            // Settings are saved through one SystemDA instance and read back with another, so the
            // values must come from the database, not from the object.
            new SystemDA().UpdateGlobalSettings(s);

            SystemSettingsBE r = new SystemDA().LoadGlobalSettings();
            Assert.Equal(0, r.SetGenerell.WarnOnDelete);
            Assert.Equal("Coffee", r.SetGenerell.LetzterSkin);
            Assert.Equal(1024, r.SetGenerell.SizeWidth);
            Assert.Equal(2, r.SetGenerell.WindowState);
            Assert.Equal(3, r.SetSchedule.ActiveScheduleGlobal.LastView);
            Assert.Equal(2, r.SetSchedule.ActiveScheduleGlobal.LastTimeIntervall);
            Assert.Equal(4, r.SetSchedule.ActiveScheduleGlobal.LastScheduleItemType);
            Assert.Equal(6, r.SetSchedule.ActiveScheduleMonth.NumberWeeks);
            Assert.Equal(3, r.SetSchedule.ActiveSchedulePrint.SchedulePrintWeek.PrintGlobal.RessourcesPerPage);
        }

        [Fact]
        public void FirstStartIsReportedOnce()
        {
            InitDBDA da = new InitDBDA();
            // The check records the first start itself, so a second call on the same database
            // returns false.
            Assert.True(da.CheckIsFirstStartDB());
            Assert.False(da.CheckIsFirstStartDB());
        }
    }
}
