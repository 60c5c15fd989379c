/*
 * Runs the data adapters against a Firebird database through TestDb. Each adapter stores, loads,
 * updates and deletes its rows through its own methods. Failing statements are run through
 * TestDb.AfterErrorReport, and the tests check what the adapter returns then: false, null or an
 * empty table, not an exception. The JVInfoDA tests check the trial state, which is read into the
 * shared JVInfoBE.Create. They also check the database trigger that limits SCHEDULEITEMS to 30
 * rows until StopTr.
 */
using System;
using System.Data;
using System.Linq;
using FirebirdSql.Data.FirebirdClient;
using Xunit;
using ZenmeTix.Termina.BusinessEntities;
using ZenmeTix.Termina.DataAdapter;

namespace ZenmeTix.Termina.Tests
{
    public class RessourceDATests : TestDb
    {
        [Fact]
        public void RessourcesAreAddedChangedAndDeleted()
        {
            RessourceDA da = new RessourceDA();
            da.InsertRessource(new RessourceBE { LABEL = "Anna", COLOR = "-65536", PICTURE = "" });
            da.InsertRessource(new RessourceBE { LABEL = "Ben", COLOR = "-16776961", PICTURE = "" });
            DataTable all = da.LoadAll();
            // This count of 2 holds only if the database starts with no ressources.
            Assert.Equal(2, all.Rows.Count);
            // LoadAll returns an IMAGE column, which is not among the fields that were inserted.
            Assert.True(all.Columns.Contains("IMAGE"));
            DataRow anna = all.Rows.Cast<DataRow>().Single(r => (string)r["LABEL"] == "Anna");
            // Each ressource has two keys, RESID and RESSCHEDID. LoadRessourceBySchedID takes the
            // second as a string and returns a BE whose RESID matches the row.
            int schedId = Convert.ToInt32(anna["RESSCHEDID"]);

            RessourceBE be = new RessourceDA().LoadRessourceBySchedID(schedId.ToString());
            Assert.Equal("Anna", be.LABEL);
            Assert.Equal(anna["RESID"].ToString(), be.RESID);

            be.LABEL = "Anna B.";
            da.UpdateRessource(be);
            Assert.Equal("Anna B.", new RessourceDA().LoadRessourceByID(be.RESID).LABEL);
            // An update changes the label but keeps the RESSCHEDID the ressource got when it was
            // inserted.
            Assert.Equal(schedId, new RessourceDA().LoadRessourceByID(be.RESID).RESSCHEDID);

            da.DeleteRessource(be.RESID);
            // DeleteRessource removes only the row with that RESID, so 2 rows become 1.
            Assert.Equal(1, da.LoadAll().Rows.Count);
        }

        [Fact]
        public void EachLoadGivesItsOwnRessource()
        {
            string picture = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
            // A real 2x2 PNG file gives Anna a picture that loading can turn into IMAGE. Ben's
            // empty PICTURE must load as a null IMAGE.
            new System.Drawing.Bitmap(2, 2).Save(picture, System.Drawing.Imaging.ImageFormat.Png);
            RessourceDA da = new RessourceDA();
            da.InsertRessource(new RessourceBE { LABEL = "Anna", COLOR = "", PICTURE = picture });
            da.InsertRessource(new RessourceBE { LABEL = "Ben", COLOR = "", PICTURE = "" });
            // Ordering by LABEL puts Anna at index 0 and Ben at index 1.
            DataRow[] rows = da.LoadAll().Rows.Cast<DataRow>().OrderBy(r => r["LABEL"]).ToArray();

            RessourceBE anna = da.LoadRessourceByID(rows[0]["RESID"].ToString());
            RessourceBE ben = da.LoadRessourceByID(rows[1]["RESID"].ToString());
            Assert.Equal("Anna", anna.LABEL);
            Assert.NotNull(anna.IMAGE);
            Assert.Equal("Ben", ben.LABEL);
            Assert.Null(ben.IMAGE);
            // An unknown ID gives a BE whose LABEL is null, not a null result or an exception.
            Assert.Null(da.LoadRessourceByID("no such id").LABEL);
        }
    }

    public class ScheduleItemsDATests : TestDb
    {
        /// <summary>
        /// Builds an item that runs from 9:00 to 10:30 on one day, with every text field filled, so
        /// both inserts and updates write all columns.
        /// </summary>
        static ScheduleItemBE Item(int resId, string subject)
        {
            return new ScheduleItemBE
            {
                RESID = resId, SUBJECT = subject, STARTDATE = new DateTime(2026, 12, 14, 9, 0, 0),
                ENDDATE = new DateTime(2026, 12, 14, 10, 30, 0), SCHEDULELABEL = 2, SCHEDULESTATE = 1,
                DESCRIPTION = "notes", LOCATION = "Room 1", RECCURENCEINFO = "", REMINDERINFO = "", OPTID = "", EXCHANGEID = ""
            };
        }

        /// <summary>
        /// Inserts a ressource and returns its RESSCHEDID. Items store this number as their RESID,
        /// which is how LoadAll finds RESNAME.
        /// </summary>
        int AddRessource(string label)
        {
            new RessourceDA().InsertRessource(new RessourceBE { LABEL = label, COLOR = "", PICTURE = "" });
            return new RessourceDA().LoadAll().Rows.Cast<DataRow>().Where(r => (string)r["LABEL"] == label).Select(r => Convert.ToInt32(r["RESSCHEDID"])).Single();
        }

        [Fact]
        public void ItemsAreStoredAndListedWithTheirRessource()
        {
            int res = AddRessource("Anna");
            ScheduleItemsDA da = new ScheduleItemsDA();
            string id = da.InsertScheduleItem(Item(res, "Meeting"));
            // RESID res+100 matches no ressource, so LoadAll leaves this item out.
            da.InsertScheduleItem(Item(res + 100, "Orphan"));

            DataTable all = da.LoadAll();
            // Single proves that only the Meeting row is listed, yet GetCoC at 450 counts both
            // items, so it counts the whole table.
            DataRow row = all.Rows.Cast<DataRow>().Single();
            Assert.Equal(id, row["SCHEDITEMID"].ToString());
            Assert.Equal("Anna", row["RESNAME"].ToString());
            Assert.Equal(new DateTime(2026, 12, 14, 10, 30, 0), Convert.ToDateTime(row["ENDDATE"]));
            Assert.Equal(2, da.GetCoC());

            ScheduleItemBE changed = Item(res, "Meeting moved");
            changed.SCHEDITEMID = id;
            changed.STARTDATE = changed.STARTDATE.AddDays(1);
            da.UpdateScheduleItem(changed);
            row = da.LoadAll().Rows[0];
            Assert.Equal("Meeting moved", row["SUBJECT"].ToString());
            // The start moved from 14 December to 15 December, so the update rewrote STARTDATE as
            // well as SUBJECT.
            Assert.Equal(15, Convert.ToDateTime(row["STARTDATE"]).Day);

            da.DeleteScheduleItem(id);
            Assert.Equal(1, da.GetCoC());
            // Items are deleted by RESID even when no ressource has that number, which brings the
            // count from 1 to 0.
            da.DeleteScheduleItemsOfRessource(res + 100);
            Assert.Equal(0, da.GetCoC());
        }

        [Fact]
        public void FailedStatementsAreNotReportedAsDone()
        {
            ScheduleItemsDA da = new ScheduleItemsDA();
            string id = da.InsertScheduleItem(Item(1, "Meeting"));
            // A 300-character subject makes the UPDATE fail, and UpdateScheduleItem must then
            // return false.
            ScheduleItemBE changed = Item(1, new string('x', 300));
            changed.SCHEDITEMID = id;
            Assert.False(TestDb.AfterErrorReport(() => da.UpdateScheduleItem(changed)));

            // This loop adds items 1 to 29, which with the item inserted above makes 30. The 30th
            // insert call is therefore the 31st row, and InsertScheduleItem returns null instead
            // of an ID.
            for (int i = 1; i < 30; i++)
                da.InsertScheduleItem(Item(1, "Item " + i));
            Assert.Null(TestDb.AfterErrorReport(() => da.InsertScheduleItem(Item(1, "Item 30"))));

            // With the table gone, every later statement fails. LoadAll must still return an empty
            // table, not null, and DeleteScheduleItem must return false.
            TestDb.Execute("DROP TABLE SCHEDULEITEMS");
            Assert.Equal(0, TestDb.AfterErrorReport(() => da.LoadAll()).Rows.Count);
            Assert.False(TestDb.AfterErrorReport(() => da.DeleteScheduleItem(id)));
        }

        [Fact]
        public void GetCoTurnsAtThirtyItems()
        {
            ScheduleItemsDA da = new ScheduleItemsDA();
            for (int i = 0; i < 29; i++)
                da.InsertScheduleItem(Item(1, "Item " + i));
            // GetCo is false with 29 items and turns true at exactly 30, the same number at which
            // the trigger starts refusing inserts.
            Assert.False(da.GetCo());
            da.InsertScheduleItem(Item(1, "Item 29"));
            Assert.True(da.GetCo());
            Assert.Equal(30, da.GetCoC());
        }
    }

    public class SelectListDATests : TestDb
    {
        [Fact]
        public void NewDatabaseHoldsTypesAndStatuses()
        {
            SelectListDA da = new SelectListDA();
            // The name of the AuswahllistenId value serves as the AREAID of the list.
            DataTable types = da.LoadSelectListByID(ZenmeTix.Termina.Common.AuswahllistenId.ScheduleType.ToString());
            DataTable states = da.LoadSelectListByID(ZenmeTix.Termina.Common.AuswahllistenId.ScheduleState.ToString());
            Assert.True(types.Rows.Count > 0);
            Assert.Contains(states.Rows.Cast<DataRow>(), r => r["VALUE2"].ToString() == "Tentative");
            foreach (DataRow r in types.Rows.Cast<DataRow>().Concat(states.Rows.Cast<DataRow>()))
                Convert.ToInt32(r["VALUE1"].ToString());
        }

        [Fact]
        public void EntriesAreAddedChangedAndDeleted()
        {
            SelectListDA da = new SelectListDA();
            da.InsertSelectList(new SelectListBE { AREAID = "ScheduleGroup", TEXT = "Team A", VALUE1 = "-65536", VALUE2 = "" });
            // GetSelectListID looks an entry up by text and area. It returns 0 when nothing
            // matches, as the check after the rename at 525 shows.
            int id = da.GetSelectListID("Team A", "ScheduleGroup");
            Assert.NotEqual(0, id);
            Assert.Equal("Team A", da.GetSelectListText(id));

            SelectListBE be = da.LoadSingleSelectListByID(id);
            be.TEXT = "Team B";
            be.VALUE2 = "Tentative";
            da.UpdateSelectList(be);
            Assert.Equal("Tentative", new SelectListDA().LoadSingleSelectListByID(id).VALUE2);
            Assert.Equal(0, da.GetSelectListID("Team A", "ScheduleGroup"));
            // GetSelectListText returns "" for an ID that does not exist.
            Assert.Equal("", da.GetSelectListText(-5));

            Assert.False(da.GetSelectListIsCardEntryPossibleID("Team B", "ScheduleGroup"));
            // The card-entry check reads VALUE3; the flag is set to '1' directly, as an SQL UPDATE
            // on SELECTLISTS.
            TestDb.Execute("UPDATE SELECTLISTS SET VALUE3 = '1' WHERE SELID = " + id);
            Assert.True(da.GetSelectListIsCardEntryPossibleID("Team B", "ScheduleGroup"));

            da.DeleteSelectList(id);
            Assert.Equal(0, da.LoadSelectListByID("ScheduleGroup").Rows.Count);
        }

        [Fact]
        public void MissingEntriesAndFailedLoadsGiveEmptyResults()
        {
            SelectListDA da = new SelectListDA();
            // The first ScheduleState row of a new database is "Free". An ID 1000 higher matches
            // nothing and gives a BE with a null TEXT.
            int id = Convert.ToInt32(da.LoadSelectListByID("ScheduleState").Rows[0]["SELID"]);
            SelectListBE free = da.LoadSingleSelectListByID(id);
            Assert.Null(da.LoadSingleSelectListByID(id + 1000).TEXT);
            Assert.Equal("Free", free.TEXT);

            TestDb.Execute("DROP TABLE SELECTLISTS");
            Assert.Equal(0, TestDb.AfterErrorReport(() => da.LoadAll()).Rows.Count);
            // After the drop, both loads must return empty tables rather than throw.
            Assert.Equal(0, TestDb.AfterErrorReport(() => da.LoadSelectListByID("ScheduleState")).Rows.Count);
        }

        [Fact]
        public void ListsComeInTheOrderTheirEntriesWereMade()
        {
            SelectListDA da = new SelectListDA();
            DataTable states = da.LoadSelectListByID("ScheduleState");
            // Deleting the first entry and then inserting a new one checks that a new row goes to
            // the end.
            da.DeleteSelectList(Convert.ToInt32(states.Rows[0]["SELID"]));
            Assert.Equal(states.Rows.Count - 1, da.LoadSelectListByID("ScheduleState").Rows.Count);
            da.InsertSelectList(new SelectListBE { AREAID = "ScheduleState", TEXT = "Reserviert", VALUE1 = "-1", VALUE2 = "" });

            DataTable loaded = da.LoadSelectListByID("ScheduleState");
            Assert.Equal("Reserviert", loaded.Rows[loaded.Rows.Count - 1]["TEXT"].ToString());
            int[] ids = loaded.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["SELID"])).ToArray();
            // The rows come sorted by ascending SELID, so the order of entry is the order of
            // insertion.
            Assert.Equal(ids.OrderBy(i => i), ids);
        }
    }

    public class OptionalDATests : TestDb
    {
        [Fact]
        public void OptionalRowsAreAddedChangedAndDeleted()
        {
            OptionalDA da = new OptionalDA();
            da.InsertOptional(new OptionalBE { TEXT1 = "one", DATE1 = new DateTime(2026, 1, 2), INT1 = 5, DOUBLE1 = 1.5, NOTE = "n" });
            DataTable all = da.LoadAll();
            Assert.Equal(1, all.Rows.Count);
            string id = all.Rows[0]["OPTID"].ToString();
            // OPTID is created on insert and is 36 characters long, the length of a hyphenated
            // GUID string.
            Assert.Equal(36, id.Length);

            da.UpdateOptional(new OptionalBE { OPTID = id, TEXT1 = "two", DATE1 = new DateTime(2026, 1, 3), INT1 = 6, DOUBLE1 = 2.5, NOTE = "m" });
            DataRow row = da.LoadOptionalByID(id).Rows[0];
            Assert.Equal("two", row["TEXT1"].ToString());
            Assert.Equal(6, Convert.ToInt32(row["INT1"]));
            Assert.Equal(2.5, Convert.ToDouble(row["DOUBLE1"]));

            da.DeleteOptional(id);
            Assert.Equal(0, da.LoadOptionalByID(id).Rows.Count);
        }

        [Fact]
        public void FailedStatementsAreNotReportedAsDone()
        {
            OptionalDA da = new OptionalDA();
            // A 300-character TEXT1 makes both the INSERT and the UPDATE fail. Both methods must
            // then return false.
            Assert.False(TestDb.AfterErrorReport(() => da.InsertOptional(new OptionalBE { TEXT1 = new string('x', 300) })));
            da.InsertOptional(new OptionalBE { TEXT1 = "one" });
            string id = da.LoadAll().Rows[0]["OPTID"].ToString();
            Assert.False(TestDb.AfterErrorReport(() => da.UpdateOptional(new OptionalBE { OPTID = id, TEXT1 = new string('x', 300) })));

            TestDb.Execute("DROP TABLE OPTIONAL");
            Assert.Equal(0, TestDb.AfterErrorReport(() => da.LoadAll()).Rows.Count);
            Assert.Equal(0, TestDb.AfterErrorReport(() => da.LoadOptionalByID(id)).Rows.Count);
        }
    }

    public class JVInfoDATests : TestDb
    {
        [Fact]
        public void NewDatabaseIsOnTheTrialPath()
        {
            JVInfoDA da = new JVInfoDA();
            // LoadCP fills FIELD3 and FIELD4 of the shared JVInfoBE.Create, so the checks that
            // follow read that object, not a return value.
            da.LoadCP();
            Assert.Equal(-1, JVInfoBE.Create.FIELD4);
            Assert.Equal(0, JVInfoBE.Create.FIELD3);
            // On a new database, LoadCD gives 0, LoadCF gives "", LoadCK gives 0 and LoadUC gives
            // at least 1.
            Assert.Equal(0, da.LoadCD());
            Assert.Equal("", da.LoadCF());
            Assert.Equal(0, da.LoadCK());
            Assert.True(da.LoadUC() >= 1);
        }

        [Fact]
        public void TrialEndsAfterThirtyDays()
        {
            // CREATED 29 days back gives 29 days. At 30 days back, LoadCD returns -1 instead of
            // 30.
            TestDb.Execute("UPDATE SYSTEM SET CREATED = DATEADD(-29 DAY TO CURRENT_TIMESTAMP)");
            Assert.Equal(29, new JVInfoDA().LoadCD());
            TestDb.Execute("UPDATE SYSTEM SET CREATED = DATEADD(-30 DAY TO CURRENT_TIMESTAMP)");
            Assert.Equal(-1, new JVInfoDA().LoadCD());
        }

        [Fact]
        public void FlagAndKeyRoundTrip()
        {
            JVInfoDA da = new JVInfoDA();
            da.SaveSF(1);
            Assert.Equal("1", da.LoadCF());
            // Saving the flag alone leaves LoadCK at 0. It becomes 1 only once SaveSK has stored a
            // key.
            Assert.Equal(0, da.LoadCK());

            string key = "AAAAAPPPPPBBVCCCCCCOYDEFGH";
            da.SaveSK(key);
            // LoadCL and LoadCN read the stored key into FIELD1 and FIELD2 of JVInfoBE.Create.
            da.LoadCL();
            da.LoadCN();
            Assert.Equal(key, JVInfoBE.Create.FIELD1);
            Assert.Equal("OY", JVInfoBE.Create.FIELD2);
            Assert.Equal(1, da.LoadCK());

            // A stored key that does not match the product is no longer the trial path.
            da.LoadCP();
            Assert.Equal(-1, JVInfoBE.Create.FIELD3);
            Assert.Equal(2, JVInfoBE.Create.FIELD4);

            // SaveSF(0, 0) sets the flag back to "0" and LoadCK back to 0.
            da.SaveSF(0, 0);
            Assert.Equal("0", da.LoadCF());
            Assert.Equal(0, da.LoadCK());
        }

        [Fact]
        public void TriggerRefusesTheThirtyFirstItemUntilStopped()
        {
            // Thirty direct inserts pass the trigger, and the 31st raises FbException.
            for (int i = 0; i < 30; i++)
                TestDb.Execute("INSERT INTO SCHEDULEITEMS (SCHEDITEMID, RESID) VALUES ('" + i + "', 1)");
            Assert.Throws<FbException>(() => TestDb.Execute("INSERT INTO SCHEDULEITEMS (SCHEDITEMID, RESID) VALUES ('30', 1)"));

            JVInfoDA da = new JVInfoDA();
            // StopTr lets one more row in. After StartTr the table holds 31 rows, so the next
            // insert is refused again.
            da.StopTr();
            TestDb.Execute("INSERT INTO SCHEDULEITEMS (SCHEDITEMID, RESID) VALUES ('30', 1)");
            da.StartTr();
            Assert.Throws<FbException>(() => TestDb.Execute("INSERT INTO SCHEDULEITEMS (SCHEDITEMID, RESID) VALUES ('31', 1)"));
        }
    }
}
