/*
 * Checks several parts of the program. FeiertagLogic's fixed and Easter-based holidays are checked
 * for given years, and the skin captions come from MainForm's bar localizer. A Settings grid cell
 * for a label without a colour is drawn through private members reached by reflection. The last
 * tests cover the database check on a missing file and the JVInfo licence-key checks.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;
using ZenmeTix.Termina.BusinessLogic;
using ZenmeTix.Termina.Common;
using ZenmeTix.Termina.Presentation;

namespace ZenmeTix.Termina.Tests
{
    public class FeiertagLogicTests
    {
        [Fact]
        public void HolidaysOfAYear()
        {
            FeiertagLogic f = FeiertagLogic.GetInstance(2026);
            Assert.Equal(new[] { "01-01", "05-01", "10-03", "12-25", "12-26" }, f.FesteFeiertage.Select(h => h.Datum.ToString("MM-dd")));
            // Easter Sunday 2026 is 5 April.
            Assert.Equal(new[] { "04-03", "04-06", "05-14", "05-25" }, f.VariableFeiertage.Select(h => h.Datum.ToString("MM-dd")));
            Assert.All(f.FesteFeiertage.Concat(f.VariableFeiertage), h => Assert.Equal(2026, h.Datum.Year));
            // Easter Sunday 2019 was 21 April, 2038 is 25 April.
            Assert.Equal(new DateTime(2019, 4, 22), FeiertagLogic.GetInstance(2019).VariableFeiertage[1].Datum);
            Assert.Equal(new DateTime(2038, 4, 26), FeiertagLogic.GetInstance(2038).VariableFeiertage[1].Datum);
        }
    }

    public class SkinCaptionTests
    {
        [Fact]
        public void GalleryCaptionsComeFromTheResources()
        {
            string captions = new MainForm.MyBarLocalizer().GetLocalizedString(DevExpress.XtraBars.Localization.BarString.SkinCaptions);
            // SkinCaptions is one string with the captions separated by "|". The resource text
            // "Christmas (Blue)" must appear in it where "Xmas" does not.
            Assert.Contains("|Christmas (Blue)|Valentine|", captions);
            Assert.Contains("|Visual Studio 2010|", captions);
            Assert.DoesNotContain("Xmas", captions);
        }
    }

    public class SettingsTests : TestDb
    {
        [Fact]
        public void ALabelWithoutColourIsDrawn()
        {
            // The inserted row has no VALUE1, so it is a label with no colour.
            TestDb.Execute("INSERT INTO SELECTLISTS (AREAID, TEXT) VALUES ('ScheduleType', 'No colour')");
            Settings settings = new Settings(new DataAdapter.SystemDA().LoadGlobalSettings(), "ScheduleType", null, 0);
            BindingFlags field = BindingFlags.NonPublic | BindingFlags.Instance;
            GridView grid = (GridView)typeof(Settings).GetField("grdSelectList", field).GetValue(settings);
            int last = new DataAdapter.SelectListDA().LoadSelectListByID("ScheduleType").Rows.Count - 1;
            // The new row is the last one loaded, so `last` points the draw at it.
            RowCellCustomDrawEventArgs args = new RowCellCustomDrawEventArgs(last, grid.Columns["VALUE1"], "");

            typeof(Settings).GetMethod("grdSelectList_CustomDrawCell_1", field).Invoke(settings, new object[] { grid, args });
            // A missing colour is drawn as ARGB 0 rather than making the drawing fail.
            Assert.Equal(Color.FromArgb(0), args.Appearance.BackColor);
        }
    }

    public class StartTests : TestDb
    {
        [Fact]
        public void MissingDatabaseFileIsReportedWithoutTheErrorHandler()
        {
            Assert.True(DataAdapter.Common.CheckDatabase());
            Globals.strDbFile = Globals.strDbFile + ".missing";
            // Pointing Globals.strDbFile at a file that does not exist makes CheckDatabase return
            // false.
            Assert.False(DataAdapter.Common.CheckDatabase());
        }

        [Fact]
        public void NoLicenceKeyPasses()
        {
            // A key of the right shape with a licence code that allows any number of users.
            string key = "12345ABCDE12V4567893DXYZW";
            Assert.False(JVInfo.CheckP(key));
            Assert.False(JVInfo.CheckV(key));
            Assert.True(JVInfo.CheckN(key));
            JVInfo.SetL(key);
            new DataAdapter.JVInfoDA().LoadCL();
            // Once the key has been set and read back through LoadCL, CheckK returns false.
            Assert.False(JVInfo.CheckK());
        }
    }
}
