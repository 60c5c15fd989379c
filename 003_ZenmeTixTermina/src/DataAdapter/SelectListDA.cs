/*
 * Reads and writes rows of the SelectLists table in a Firebird database, where each row holds a
 * SELID key, an AREAID group, five TEXT columns, VALUE columns and a NOTE. Each query method opens
 * its own connection from Common.ConnectionString, runs one parameterized statement and closes the
 * connection, so calls can come in any order and share no open connection. Lookups return
 * DataTables, a single SelectListBE, an id, a text or a flag; writes wrap one statement in a
 * transaction and report success as a bool. An FbException goes to Common.HandleDatabaseError and
 * becomes an empty or default result instead of being thrown. The only state kept between calls is
 * the _selectListBE field, which LoadSingleSelectListByID rebuilds and FillSelectListObject fills.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.Termina.BusinessEntities;

namespace ZenmeTix.Termina.DataAdapter
{
	public class SelectListDA
	{
        //declare objects
        private SelectListBE _selectListBE;

        /// <summary>
        /// The field is always null at this point, so the check always passes and every instance
        /// starts with one empty SelectListBE; LoadSingleSelectListByID replaces it on every call.
        /// </summary>
        public SelectListDA()
        {
            if (_selectListBE == null)
                _selectListBE = new SelectListBE();      
        }
        
		#region select selectLists table

        /// <summary>
        /// Return all rows of SelectList.
        /// 
        /// </summary>
        /// <returns>Return all SelectLists in a data table </returns>
        public DataTable LoadAll() 
        {
            // The connection is opened explicitly, so Fill leaves it open, and the finally block
            // closes it after a normal end, a handled error or a return alike.
            FbConnection cn = new FbConnection(Common.ConnectionString);
            DataSet ds = new DataSet();
            try
            {
                cn.Open();
                string strQuery = "SELECT * FROM SelectLists";

                FbCommand cmd = new FbCommand();
                cmd.CommandText = strQuery;
                cmd.Connection = cn;

                FbDataAdapter da = new FbDataAdapter(cmd);
                // The filled table is named "ID", but the method returns it by position as
                // Tables[0], so the name has no effect on the result.
                da.Fill(ds, "ID");
            }


            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                // On an error the method returns a new DataTable with no rows and no columns,
                // which a caller cannot tell apart from an empty result by its row count alone.
                return new DataTable();
            }

            finally
            {
                cn.Close();
            }
            return ds.Tables[0];
        }

        /// <summary>
        /// Return a given SelectList
        /// 
        /// </summary>
        /// <returns>Return a list of all SelectLists belonging to a given list </returns>
        public DataTable LoadSelectListByID(string strSelectListID) 
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            DataSet ds = new DataSet();

            try
            {
                cn.Open();
                
                // The argument is matched against AREAID, not SELID, so the result is every entry
                // of one area rather than a single entry.
                string strQuery = "SELECT * FROM SelectLists WHERE AREAID = @AREAID";


                FbCommand cmd = new FbCommand();
                cmd.CommandText = strQuery;
                cmd.Parameters.AddWithValue("@AREAID", strSelectListID);
                cmd.Connection = cn;

                FbDataAdapter da = new FbDataAdapter(cmd);

                da.Fill(ds, "SelectList");

            }


            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return new DataTable();
            }

            finally
            {
                cn.Close();
            }
            // When no row has this area id, an empty table is returned. Appointments keep an
            // entry as its position in its list, so the rows come in the order the entries were
            // made.
            ds.Tables[0].DefaultView.Sort = "SELID";
            // Sort acts only on the view, so ToTable is needed to copy the rows into a new table
            // in SELID order; returning ds.Tables[0] itself would keep the order in which the rows
            // were filled.
            return ds.Tables[0].DefaultView.ToTable();
        }


        /// <summary>
        /// loads a SelectList from SelectLists using the SelectList ID.
        /// </summary>
        /// <param name="intSelectListID">SelectList to load from database</param>
        /// <returns>Return a SelectList class instance</returns>
        public SelectListBE LoadSingleSelectListByID(int intSelectListID) 
        {

            FbConnection cn = new FbConnection(Common.ConnectionString);
            // A fresh entry is made before the query so that nothing from a previous call carries
            // over; FillSelectListObject writes into this field and so must run after this
            // assignment.
            _selectListBE = new SelectListBE();

            try
            {
                cn.Open();

                string strQuery = "SELECT * FROM SelectLists WHERE SELID = @SELID";

                FbCommand cmd = new FbCommand();
                cmd.CommandText = strQuery;
                cmd.Parameters.AddWithValue("@SELID", intSelectListID);
                cmd.Connection = cn;

                FbDataAdapter da = new FbDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds, "SelectList");
               
                // An id that does not exist gives no row and leaves the entry empty.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    // Exactly one row is required, so if two rows ever shared a SELID the entry
                    // would also stay empty.
                    FillSelectListObject(ds);
                }

            }


            catch (FbException ex)
            {
                // The error is only reported here, and the empty entry made above is still
                // returned to the caller.
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }

            finally
            {
                cn.Close();
            }
            // Every call returns a new entry, so a caller that keeps one does not see it change on
            // the next load, and a failed load returns an empty entry.
            return _selectListBE;
        }

        /// <summary>
        /// Returns the ID of  a given SelectList value
        /// </summary>
        /// <returns> Number from List SelectLists  </returns>
        public int GetSelectListID(string strText, string strArea) 
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            
            try
            {
                // Both AREAID and TEXT must match; if several rows match, ExecuteScalar takes
                // SELID from the first row returned.
                string strQuery = "SELECT SELID FROM SelectLists WHERE AREAID = @AREAID and TEXT = @TEXT";

                FbCommand cmd = new FbCommand();
                cmd.CommandText = strQuery;
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@AREAID", strArea);
                cmd.Parameters.AddWithValue("@TEXT", strText);
                FbParameter p1 = cmd.Parameters.Add("@SELID", FbDbType.Integer);
                p1.Direction = ParameterDirection.Output;
                cmd.Connection = cn;
                cn.Open();

                // ExecuteScalar returns null when no row matches, and Convert.ToInt32(null) gives
                // 0, so a missing text and a handled error both yield 0. Returning from inside try
                // still runs the finally block, which closes the connection.
                return Convert.ToInt32(cmd.ExecuteScalar());

            }


            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }


            finally
            {
                   
                cn.Close();
            }
            return 0;
        }

        /// <summary>
        /// Returns if CatdEntry is possible
        /// </summary>
        /// <returns>True or False</returns>
        public bool GetSelectListIsCardEntryPossibleID(string strText, string strArea)
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);

            // The using block disposes the filled table once the flag has been read from it.
            using (DataTable r = new DataTable())
            {
                bool isPossible = false;
                try
                {

                    string strQuery = "SELECT * FROM SelectLists WHERE AREAID = @AREAID and TEXT = @TEXT";

                    FbCommand cmd = new FbCommand();
                    cmd.CommandText = strQuery;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@AREAID", strArea);
                    cmd.Parameters.AddWithValue("@TEXT", strText);
                    cmd.Connection = cn;
                    cn.Open();

                    FbDataAdapter da = new FbDataAdapter(cmd);
                    da.Fill(r);

                    // Zero matching rows or several matching rows both give false. With one row,
                    // VALUE3 must read exactly "1", so a NULL VALUE3 (which ToString turns into an
                    // empty string) or any other text gives false.
                    if (r.Rows.Count == 1 && r.Rows[0]["VALUE3"].ToString() == "1")
                        isPossible = true;

                }


                catch (FbException ex)
                {
                    Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                }

                cn.Close();
                // isPossible is set only after a successful fill, so it stays false when the query
                // fails.
                return isPossible;
            }
        }

        /// <summary>
        /// Returns the TEXT of  a given SelectList ID
        /// </summary>
        /// <returns> SelectListvalue  </returns>
        public string GetSelectListText(int intID)
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            
            try
            {
                string strQuery = "SELECT TEXT FROM SelectLists WHERE SELID = @SELID";

                FbCommand cmd = new FbCommand();
                cmd.CommandText = strQuery;
                cmd.Parameters.AddWithValue("@SELID", intID);
                cmd.CommandType = CommandType.Text;
                FbParameter p1 = cmd.Parameters.Add("@TEXT", FbDbType.VarChar);
                p1.Direction = ParameterDirection.Output;
                cmd.Connection = cn;
                cn.Open();

                // When no row matches, ExecuteScalar gives null and Convert.ToString turns it into
                // an empty string, the same result as a handled error. A NULL TEXT column also
                // comes back empty.
                return Convert.ToString(cmd.ExecuteScalar());

            }


            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
            }


            finally
            {
                cn.Close();
            }
            return "";
        }
		#endregion

		#region Update, Delete and Insert from SelectLists table

        /// <summary>
        /// Writes every listed column of selectListBE into the row whose SELID matches. SELID is
        /// set to its own value, so the key stays the same, and a SELID with no row updates nothing
        /// yet still returns true.
        /// </summary>
        public bool UpdateSelectList(SelectListBE selectListBE) 
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            // The connection must be open before BeginTransaction is called on it, which is why it
            // is opened ahead of the try block.
            cn.Open();

            string strQuery;
            FbTransaction dbTrans = cn.BeginTransaction();
            
            FbCommand cmd = new FbCommand();
            
            try
            {

                strQuery = "UPDATE SelectLists SET ";
                strQuery += "SELID = @SELID,";
                strQuery += "AREAID = @AREAID,";
                strQuery += "TEXT = @TEXT,";
                strQuery += "TEXT2 = @TEXT2,";
                strQuery += "TEXT3 = @TEXT3,";
                strQuery += "TEXT4 = @TEXT4,";
                strQuery += "TEXT5 = @TEXT5,";
                strQuery += "VALUE1 = @VALUE1,";
                strQuery += "VALUE2 = @VALUE2,";
                strQuery += "NOTE = @NOTE";
                strQuery += " WHERE SELID = @SELID";

                cmd.CommandText = strQuery;
                cmd.Parameters.AddWithValue("@SELID", selectListBE.SELID);
                cmd.Parameters.AddWithValue("@AREAID", selectListBE.AREAID);
                cmd.Parameters.AddWithValue("@TEXT", selectListBE.TEXT);
                cmd.Parameters.AddWithValue("@TEXT2", selectListBE.TEXT2);
                cmd.Parameters.AddWithValue("@TEXT3", selectListBE.TEXT3);
                cmd.Parameters.AddWithValue("@TEXT4", selectListBE.TEXT4);
                cmd.Parameters.AddWithValue("@TEXT5", selectListBE.TEXT5);
                cmd.Parameters.AddWithValue("@VALUE1", selectListBE.VALUE1);
                cmd.Parameters.AddWithValue("@VALUE2", selectListBE.VALUE2);
                cmd.Parameters.AddWithValue("@NOTE", selectListBE.NOTE);
                cmd.Connection = cn;
                cmd.Transaction = dbTrans;
                cmd.ExecuteNonQuery();
                dbTrans.Commit();
            }


            catch (FbException ex)
            {

                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }


            finally
            {
                // The command is disposed and the connection closed on success and on a handled
                // error alike.
                cmd.Dispose();
                cn.Close();
            }
        // A handled database error returns false. The transaction is then left uncommitted and
        // ends when the connection closes.
        return true;
    } 

        /// <summary>
        /// Adds a new row built from selectListBE. SELID is not in the column list, so the value in
        /// selectListBE.SELID is never written. A handled database error returns false.
        /// </summary>
        public bool InsertSelectList(SelectListBE selectListBE) 
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            cn.Open();

            string strQuery;
            FbTransaction dbTrans = cn.BeginTransaction();
            
            FbCommand cmd = new FbCommand();
            
            try
            {

                strQuery = "INSERT INTO SelectLists (";
                strQuery += "AREAID,";
                strQuery += "TEXT,";
                strQuery += "TEXT2,";
                strQuery += "TEXT3,";
                strQuery += "TEXT4,";
                strQuery += "TEXT5,";
                strQuery += "VALUE1,";
                strQuery += "VALUE2,";
                strQuery += "NOTE";
                strQuery += ") VALUES (?,?,?,?,?,?,?,?,?)";


                
                cmd.CommandText = strQuery;
                // The values bind to the nine ? placeholders by position, so the parameters are
                // added in the same order as the columns. A new column must go into both lists at
                // the same place.
                cmd.Parameters.AddWithValue("@AREAID", selectListBE.AREAID);
                cmd.Parameters.AddWithValue("@TEXT", selectListBE.TEXT);
                cmd.Parameters.AddWithValue("@TEXT2", selectListBE.TEXT2);
                cmd.Parameters.AddWithValue("@TEXT3", selectListBE.TEXT3);
                cmd.Parameters.AddWithValue("@TEXT4", selectListBE.TEXT4);
                cmd.Parameters.AddWithValue("@TEXT5", selectListBE.TEXT5);
                cmd.Parameters.AddWithValue("@VALUE1", selectListBE.VALUE1);
                cmd.Parameters.AddWithValue("@VALUE2", selectListBE.VALUE2);
                cmd.Parameters.AddWithValue("@NOTE", selectListBE.NOTE);
                cmd.Connection = cn;
                cmd.Transaction = dbTrans;
                cmd.ExecuteNonQuery();
                dbTrans.Commit();
            }


            catch (FbException ex)
            {

                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }


            finally
            {
                cmd.Dispose();
                cn.Close();
            }
        return true;
    } 

        /// <summary>
        /// Deletes the entry with this SELID. An id that does not exist deletes nothing and still
        /// returns true; a handled error returns false.
        /// </summary>
        public bool DeleteSelectList(int intID) 
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            cn.Open();

            string strQuery;
            FbTransaction dbTrans = cn.BeginTransaction();
            
            FbCommand cmd = new FbCommand();
            
            try
            {

                // The delete runs in its own transaction and takes effect only at the Commit
                // below.
                strQuery = "DELETE FROM SelectLists WHERE SELID = @SELID";
                cmd.CommandText = strQuery;
                cmd.Parameters.AddWithValue("@SELID", intID);
                cmd.Connection = cn;
                cmd.Transaction = dbTrans;
                cmd.ExecuteNonQuery();
                dbTrans.Commit();
            }


            catch (FbException ex)
            {
                Common.HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                return false;
            }


            finally
            {
                cmd.Dispose();
                cn.Close();
            }
        return true;
    } 
		#endregion

        /// <summary>
        /// Copies the first row of the result into _selectListBE. LoadSingleSelectListByID calls
        /// this only after checking that there is exactly one row, so Rows[0] always exists here.
        /// </summary>
        private void FillSelectListObject(DataSet ds)
        {
            DataRow dr = ds.Tables[0].Rows[0];

            // SELID is set only when it is not NULL, otherwise the entry keeps its default value.
            // The other columns use ToString, so a NULL column becomes an empty string.
            if (!dr.IsNull("SELID"))
                _selectListBE.SELID = Convert.ToInt32(dr["SELID"]);
            _selectListBE.AREAID = dr["AREAID"].ToString();
            _selectListBE.TEXT = dr["TEXT"].ToString();
            _selectListBE.TEXT2 = dr["TEXT2"].ToString();
            _selectListBE.TEXT3 = dr["TEXT3"].ToString();
            _selectListBE.TEXT4 = dr["TEXT4"].ToString();
            _selectListBE.TEXT5 = dr["TEXT5"].ToString();
            _selectListBE.VALUE1 = dr["VALUE1"].ToString();
            _selectListBE.VALUE2 = dr["VALUE2"].ToString();
            _selectListBE.NOTE = dr["NOTE"].ToString();
        }
    }

}
