/*
 * Reads and writes rows of the SCHEDULEITEMS table, each call opening its own connection from
 * Common.ConnectionString and closing it in a finally block. LoadAll and the two count queries
 * fill a DataSet through an FbDataAdapter, while the insert, the update and the two deletes each
 * run one statement in their own transaction and commit it. An FbException inside a try goes to
 * Common.HandleDatabaseError, which normally ends the process, so the fallback values returned
 * after it are only seen when that handler returns.
 */
using System;
using System.Data;
using System.Diagnostics;
using FirebirdSql.Data.FirebirdClient;

namespace ZenmeTix.Termina.DataAdapter
{
    public class ScheduleItemsDA
    {
        ZenmeTix.Termina.BusinessEntities.ScheduleItemBE _scheduleItemBE;

        public ScheduleItemsDA()
        {
            if (_scheduleItemBE == null)
            {
                _scheduleItemBE = new ZenmeTix.Termina.BusinessEntities.ScheduleItemBE();
            }
        }

        /// <summary>
        /// Returns one row per schedule item with its resource label added as RESNAME; the DataSet
        /// holds only the table filled below, so Tables[0] is that result.
        /// </summary>
        public DataTable LoadAll()
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            DataSet ds = new DataSet();

            try
            {
                conn.Open();
                string strSELECT;
                strSELECT = "SELECT a.RESID, a.SCHEDITEMID, a.STARTDATE, a.ENDDATE, a.ALLDAY,";
                strSELECT += " a.SCHEDULELABEL, a.SCHEDULESTATE, a.RECCURENCEINFO, a.SERIESID, a.DESCRIPTION, a.TYPE, ";
                strSELECT += " a.REMINDERINFO, a.LOCATION, a.OPTID, a.EXCHANGEID, a.SUBJECT, ";
                strSELECT += " b.LABEL AS RESNAME";
                strSELECT += " FROM SCHEDULEITEMS AS a ";
                // The inner join drops items whose RESID matches no RESSCHEDID in RESSOURCES, so
                // such an item stays stored but is never loaded here.
                strSELECT += "INNER JOIN RESSOURCES  as b ON (a.RESID = b.RESSCHEDID) ";

                FbCommand cmd = new FbCommand();
                cmd.CommandText = strSELECT;
                cmd.Connection = conn;

                FbDataAdapter da = new FbDataAdapter(cmd);

                da.Fill(ds, "ID");
            }

            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                // Fallback when HandleDatabaseError returns: an empty table with no columns, not
                // one shaped like the query result.
                return new DataTable();
            }
            finally
            {
                // Close runs on both paths, including after the empty-table return above.
                conn.Close();
            }

            return ds.Tables[0];
        }

        /// <summary>
        /// Tells whether the table holds at least 30 items, counting rows with a non-null
        /// SCHEDITEMID across all resources; e.g. a count of 29 gives false and 30 gives true.
        /// </summary>
        public bool GetCo()
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            // Starts false, so the value after a returned-from error is false, the same as for a
            // table with fewer than 30 items.
            bool intReturn = false;
            DataSet ds = new DataSet();

            string strSELECT;

            FbCommand cmd = new FbCommand();

            try
            {
                conn.Open();


                strSELECT = "SELECT COUNT(SCHEDITEMID) As co FROM SCHEDULEITEMS";

                cmd.CommandText = strSELECT;
                cmd.Connection = conn;

                FbDataAdapter da = new FbDataAdapter(cmd);

                da.Fill(ds, "ID");

                // Rows[0] always exists because a COUNT without GROUP BY returns exactly one row,
                // holding zero for an empty table.
                intReturn = Convert.ToInt32(ds.Tables[0].Rows[0]["co"]) >= 30;
            }

            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                conn.Close();
            }

            return intReturn;
        }

        /// <summary>
        /// Returns the same count GetCo tests, as a number; e.g. 12 stored items return 12.
        /// </summary>
        public int GetCoC()
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            // Starts at 30, so when HandleDatabaseError returns the caller gets 30 rather than the
            // real count, a value that would pass the >= 30 test GetCo applies.
            int intReturn = 30;
            DataSet ds = new DataSet();

            string strSELECT;

            FbCommand cmd = new FbCommand();

            try
            {
                conn.Open();


                strSELECT = "SELECT COUNT(SCHEDITEMID) As co FROM SCHEDULEITEMS";

                cmd.CommandText = strSELECT;
                cmd.Connection = conn;

                FbDataAdapter da = new FbDataAdapter(cmd);

                da.Fill(ds, "ID");

                intReturn = Convert.ToInt32(ds.Tables[0].Rows[0]["co"]);
            }

            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }
            finally
            {
                conn.Close();
            }

            return intReturn;
        }

        /// <summary>
        /// Overwrites every listed column of the row with the entity's values, so a field left
        /// unset on the entity is written with whatever value it holds.
        /// </summary>
        public bool UpdateScheduleItem(ZenmeTix.Termina.BusinessEntities.ScheduleItemBE scheduleItemBE)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);


            // Open and BeginTransaction run before the try, so a failure there is thrown to the
            // caller rather than passed to HandleDatabaseError; the same holds for the insert and
            // both deletes.
            conn.Open();
            string strUPDATE;
            FbTransaction trans = conn.BeginTransaction();
            FbCommand cmd = new FbCommand();
            try
            {
                strUPDATE = "UPDATE ScheduleItems SET ";
                // SCHEDITEMID is set from the same parameter the WHERE clause matches on, so the
                // key is written back unchanged and cannot be changed through this method.
                strUPDATE += "SCHEDITEMID = @SCHEDITEMID,";
                strUPDATE += "RESID = @RESID,";
                strUPDATE += "SUBJECT = @SUBJECT,";
                strUPDATE += "STARTDATE = @STARTDATE,";
                strUPDATE += "ENDDATE = @ENDDATE,";
                strUPDATE += "ALLDAY = @ALLDAY,";
                strUPDATE += "SCHEDULESTATE = @SCHEDULESTATE,";
                strUPDATE += "SCHEDULELABEL = @SCHEDULELABEL,";
                strUPDATE += "RECCURENCEINFO = @RECCURENCEINFO,";
                strUPDATE += "DESCRIPTION = @DESCRIPTION,";
                strUPDATE += "TYPE = @TYPE,";
                strUPDATE += "REMINDERINFO = @REMINDERINFO,";
                strUPDATE += "LOCATION = @LOCATION,";
                strUPDATE += "OPTID = @OPTID,";
                strUPDATE += "EXCHANGEID = @EXCHANGEID";
                // The statement matches on SCHEDITEMID; an unknown id updates no rows and still
                // returns true, while a database error returns false.
                strUPDATE += " WHERE SCHEDITEMID = @SCHEDITEMID";

                cmd.CommandText = strUPDATE;
                // Parameters are named here, so the order they are added in does not have to
                // follow the SET list.
                cmd.Parameters.AddWithValue("@SCHEDITEMID", scheduleItemBE.SCHEDITEMID);
                cmd.Parameters.AddWithValue("@RESID", scheduleItemBE.RESID);
                cmd.Parameters.AddWithValue("@SUBJECT", scheduleItemBE.SUBJECT);
                cmd.Parameters.AddWithValue("@STARTDATE", scheduleItemBE.STARTDATE);
                cmd.Parameters.AddWithValue("@ENDDATE", scheduleItemBE.ENDDATE);
                cmd.Parameters.AddWithValue("@ALLDAY", scheduleItemBE.ALLDAY);
                cmd.Parameters.AddWithValue("@SCHEDULESTATE", scheduleItemBE.SCHEDULESTATE);
                cmd.Parameters.AddWithValue("@SCHEDULELABEL", scheduleItemBE.SCHEDULELABEL);
                cmd.Parameters.AddWithValue("@RECCURENCEINFO", scheduleItemBE.RECCURENCEINFO);
                cmd.Parameters.AddWithValue("@DESCRIPTION", scheduleItemBE.DESCRIPTION);
                cmd.Parameters.AddWithValue("@TYPE", scheduleItemBE.TYPE);
                cmd.Parameters.AddWithValue("@REMINDERINFO", scheduleItemBE.REMINDERINFO);
                cmd.Parameters.AddWithValue("@LOCATION", scheduleItemBE.LOCATION);
                cmd.Parameters.AddWithValue("@OPTID", scheduleItemBE.OPTID);
                cmd.Parameters.AddWithValue("@EXCHANGEID", scheduleItemBE.EXCHANGEID);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
                trans.Commit();
            }

            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }

            return true;
        }

        /// <summary>
        /// The id is generated here and any SCHEDITEMID on the passed entity is ignored; callers
        /// must use the returned id, which is null when the insert failed.
        /// </summary>
        public string InsertScheduleItem(ZenmeTix.Termina.BusinessEntities.ScheduleItemBE scheduleItemBE)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            string strInsert;

            // The new id comes from Common.CreateOID before the connection is opened and is bound
            // as the first value, the same string returned on success.
            string strNewOID = ZenmeTix.Termina.Common.Common.CreateOID();

            conn.Open();


            FbTransaction trans = conn.BeginTransaction();

            FbCommand cmd = new FbCommand();
            try
            {
                strInsert = "INSERT INTO ScheduleItems (";
                strInsert += "SCHEDITEMID,";
                strInsert += "RESID,";
                strInsert += "SUBJECT,";
                strInsert += "STARTDATE,";
                strInsert += "ENDDATE,";
                strInsert += "ALLDAY,";
                strInsert += "SCHEDULESTATE,";
                strInsert += "SCHEDULELABEL,";
                strInsert += "RECCURENCEINFO,";
                strInsert += "DESCRIPTION,";
                strInsert += "TYPE,";
                strInsert += "REMINDERINFO,";
                strInsert += "LOCATION,";
                strInsert += "OPTID,";
                strInsert += "EXCHANGEID";
                // The VALUES list uses positional markers, so the parameters below bind in the
                // order they are added and must stay in the column order above; the order, not the
                // @ names, decides which column each value fills.
                strInsert += ") VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)";

                cmd.CommandText = strInsert;
                cmd.Parameters.AddWithValue("@SCHEDITEMID", strNewOID);
                cmd.Parameters.AddWithValue("@RESID", scheduleItemBE.RESID);
                cmd.Parameters.AddWithValue("@SUBJECT", scheduleItemBE.SUBJECT);
                cmd.Parameters.AddWithValue("@STARTDATE", scheduleItemBE.STARTDATE);
                cmd.Parameters.AddWithValue("@ENDDATE", scheduleItemBE.ENDDATE);
                cmd.Parameters.AddWithValue("@ALLDAY", scheduleItemBE.ALLDAY);
                cmd.Parameters.AddWithValue("@SCHEDULESTATE", scheduleItemBE.SCHEDULESTATE);
                cmd.Parameters.AddWithValue("@SCHEDULELABEL", scheduleItemBE.SCHEDULELABEL);
                cmd.Parameters.AddWithValue("@RECCURENCEINFO", scheduleItemBE.RECCURENCEINFO);
                cmd.Parameters.AddWithValue("@DESCRIPTION", scheduleItemBE.DESCRIPTION);
                cmd.Parameters.AddWithValue("@TYPE", scheduleItemBE.TYPE);
                cmd.Parameters.AddWithValue("@REMINDERINFO", scheduleItemBE.REMINDERINFO);
                cmd.Parameters.AddWithValue("@LOCATION", scheduleItemBE.LOCATION);
                cmd.Parameters.AddWithValue("@OPTID", scheduleItemBE.OPTID);
                cmd.Parameters.AddWithValue("@EXCHANGEID", scheduleItemBE.EXCHANGEID);

                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
                trans.Commit();
            }

            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                // null tells the caller no row was stored; the generated id is dropped.
                return null;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }

            return strNewOID;
        }



        /// <summary>
        /// Deletes a single item by id; an id that matches nothing is not an error and still
        /// returns true, while a database error returns false.
        /// </summary>
        public bool DeleteScheduleItem(string strID)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);


            conn.Open();


            string strDELETE;
            FbTransaction trans = conn.BeginTransaction();

            FbCommand cmd = new FbCommand();

            try
            {
                strDELETE = "DELETE FROM ScheduleItems WHERE SCHEDITEMID = @SCHEDITEMID";
                cmd.CommandText = strDELETE;
                cmd.Parameters.AddWithValue("@SCHEDITEMID", strID);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
                trans.Commit();
            }

            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }
            return true;
        }

        /// <summary>
        /// Removes every schedule item of one resource in a single transaction, so either all of
        /// them go or, on an error, none are committed; a resource with no items still returns
        /// true.
        /// </summary>
        public bool DeleteScheduleItemsOfRessource(int intRESID)
        {
            FbConnection conn = new FbConnection(Common.ConnectionString);
            conn.Open();
            string strDELETE;
            FbTransaction trans = conn.BeginTransaction();

            FbCommand cmd = new FbCommand();

            try
            {
                // RESID is bound as an int here, the same column LoadAll joins to RESSCHEDID in
                // RESSOURCES.
                strDELETE = "DELETE FROM ScheduleItems WHERE RESID = @RESID";
                cmd.CommandText = strDELETE;
                cmd.Parameters.AddWithValue("@RESID", intRESID);
                cmd.Connection = conn;
                cmd.Transaction = trans;
                cmd.ExecuteNonQuery();
                trans.Commit();
            }

            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }
            finally
            {
                cmd.Dispose();
                conn.Close();
            }
            return true;
        }
    }
}
