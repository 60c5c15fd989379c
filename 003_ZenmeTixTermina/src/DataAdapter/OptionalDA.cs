/*
 * Reads and writes rows of the Firebird Optional table. Each public method opens its own
 * connection from Common.ConnectionString, runs one parameterized statement and closes the
 * connection in a finally block, so no connection is shared between calls. Reads fill a DataSet
 * through FbDataAdapter and return its first table; writes run in a transaction committed only
 * after ExecuteNonQuery succeeds, and report the outcome as a bool. FbException goes to
 * Common.HandleDatabaseError instead of being thrown, and an empty table or false is returned
 * afterwards; other exception types reach the caller. FillOptionalObject copies one row into the
 * instance's OptionalBE, which the constructor creates.
 */
using System;
using System.Data;
using ZenmeTix.Termina.BusinessEntities;
using FirebirdSql.Data.FirebirdClient;

namespace ZenmeTix.Termina.DataAdapter
{
    public class OptionalDA
    {
        /// <summary>
        /// The object FillOptionalObject writes into; one per OptionalDA, so each fill overwrites
        /// values from the previous one.
        /// </summary>
        OptionalBE _optionalBE = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public OptionalDA()
        {
            // A new instance always has a null field here, so the check always passes and each
            // OptionalDA gets its own OptionalBE.
            if (_optionalBE == null)
            {
                _optionalBE = new OptionalBE();
            }
        }

        /// <summary>
        /// Load all OptionalTable
        /// </summary>
        /// <returns>DataTable containing a Optional Event</returns>
        public DataTable LoadAll()
        {
            // An FbException is passed to Common.HandleDatabaseError and not rethrown; when the
            // handler comes back, the caller gets an empty table.
            FbConnection connection = new FbConnection(Common.ConnectionString);
            DataSet dataSet = new DataSet();
            String loadCommand;
            FbCommand selectCommand = new FbCommand();

            try
            {
                connection.Open();
                loadCommand = "SELECT * FROM Optional";
                selectCommand.CommandText = loadCommand;
                selectCommand.Connection = connection;
                FbDataAdapter dataAdapter = new FbDataAdapter(selectCommand);
                // The DataSet names the table "ID", but the method returns it by index, so the
                // name does not matter to callers.
                dataAdapter.Fill(dataSet, "ID");

            }
            catch (FbException fbEx)
            {
                // Handle the database error
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
                return new DataTable();
            }
            finally
            {
                // Runs on both the success path and the error path, after the catch has produced
                // its empty table.
                connection.Close();
            }

            // Return DataTable
            return dataSet.Tables[0];
        }

        /// <summary>
        /// Load Optional event with matching ID
        /// </summary>
        /// <param name="strOptionalListID">Guid as a String of Optional ID</param>
        /// <returns>DataTable with populated Optional events</returns>
        public DataTable LoadOptionalByID(String strOptionalListID)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            String loadCommand;
            DataSet optionalDataSet = new DataSet();
            FbCommand selectCommand = new FbCommand();

            try
            {
                connection.Open();

                // The key is bound as a parameter rather than joined into the SQL text; a key
                // matching no row yields a table with the Optional columns and zero rows.
                loadCommand = "SELECT * FROM Optional WHERE OPTID = @OPTID";
                selectCommand.CommandText = loadCommand;

                selectCommand.Parameters.AddWithValue("@OPTID", strOptionalListID);

                selectCommand.Connection = connection;

                FbDataAdapter dataAdapter = new FbDataAdapter(selectCommand);
                dataAdapter.Fill(optionalDataSet, "Optional");
            }
            catch (FbException fbEx)
            {
                // Handle the database error
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
                return new DataTable();
            }
            finally
            {
                connection.Close();
            }
            // Tables[0] is the "Optional" table just filled; the error path returns before this
            // line.
            return optionalDataSet.Tables[0];
        }

        /// <summary>
        /// Update existing Optional event
        /// </summary>
        /// <param name="optionalBE">OptionalBE containing data to update Optional event with</param>
        /// <returns>Boolean indicating success</returns>
        public bool UpdateOptional(OptionalBE optionalBE)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            // Open and BeginTransaction run before the try, so an FbException from either reaches
            // the caller rather than HandleDatabaseError, and the finally does not run for it.
            connection.Open();

            String updateCommand;
            // The transaction is bound to the command below and committed only after the statement
            // runs.
            FbTransaction transaction = connection.BeginTransaction();
            FbCommand command = new FbCommand();

            try
            {
                updateCommand = "UPDATE Optional SET ";
                // The same @OPTID value is used in both SET and WHERE, so OPTID is set to its own
                // value and the key never changes through this method.
                updateCommand+="OPTID = @OPTID,";
                updateCommand+="TEXT1 = @TEXT1,";
                updateCommand+="TEXT2 = @TEXT2,";
                updateCommand += "TEXT3 = @TEXT3,";
                updateCommand += "TEXT4 = @TEXT4,";
                updateCommand += "TEXT5 = @TEXT5,";
                updateCommand += "DATE1 = @DATE1,";
                updateCommand += "DATE2 = @DATE2,";
                updateCommand += "INT1 = @INT1,";
                updateCommand += "INT2 = @INT2,";
                updateCommand += "DOUBLE1 = @DOUBLE1,";
                updateCommand += "DOUBLE2 = @DOUBLE2,";
                updateCommand += "NOTE = @NOTE";
                updateCommand +=" WHERE OPTID = @OPTID";

                command.CommandText = updateCommand;

                // Each property maps to one column parameter; DATE1 and DATE2 never set on the
                // OptionalBE are sent as DateTime.MinValue, and unset numbers as 0.
                command.Parameters.AddWithValue("@OPTID", optionalBE.OPTID);
                command.Parameters.AddWithValue("@TEXT1", optionalBE.TEXT1);
                command.Parameters.AddWithValue("@TEXT2", optionalBE.TEXT2);
                command.Parameters.AddWithValue("@TEXT3", optionalBE.TEXT3);
                command.Parameters.AddWithValue("@TEXT4", optionalBE.TEXT4);
                command.Parameters.AddWithValue("@TEXT5", optionalBE.TEXT5);
                command.Parameters.AddWithValue("@DATE1", optionalBE.DATE1);
                command.Parameters.AddWithValue("@DATE2", optionalBE.DATE2);
                command.Parameters.AddWithValue("@INT1", optionalBE.INT1);
                command.Parameters.AddWithValue("@INT2", optionalBE.INT2);
                command.Parameters.AddWithValue("@DOUBLE1", optionalBE.DOUBLE1);
                command.Parameters.AddWithValue("@DOUBLE2", optionalBE.DOUBLE2);
                command.Parameters.AddWithValue("@NOTE", optionalBE.NOTE);

               

                command.Connection = connection;
                command.Transaction = transaction;
                command.ExecuteNonQuery();
                // Commit follows ExecuteNonQuery, so a statement that throws FbException leaves
                // nothing committed.
                transaction.Commit();
            }
            catch (FbException fbEx)
            {
                // Handle the database error
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
                return false;
            }
            finally
            {
                // The command is disposed and the connection closed on every path through the try,
                // including the early return false.
                command.Dispose();
                connection.Close();
            }
            // Returns true also when no row matched the key; a database error returns false.
            return true;
        }

        /// <summary>
        /// Insert a new Optional event
        /// </summary>
        /// <param name="optionalBE">OptionalBE containing Optional event details</param>
        /// <returns>Boolean indicating success</returns>
        public bool InsertOptional(OptionalBE optionalBE)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            String insertCommand, strID;
            // The key comes from Common.CreateOID, so any OPTID already on optionalBE is ignored,
            // and this method does not give the new key back to the caller.
            strID = ZenmeTix.Termina.Common.Common.CreateOID();

            connection.Open();
            FbTransaction transaction = connection.BeginTransaction();
            FbCommand command = new FbCommand();
            try
            {
                insertCommand = "INSERT INTO Optional (";
                insertCommand += "OPTID,";
                insertCommand += "TEXT1,";
                insertCommand += "TEXT2,";
                insertCommand += "TEXT3,";
                insertCommand += "TEXT4,";
                insertCommand += "TEXT5,";
                insertCommand += "DATE1,";
                insertCommand += "DATE2,";
                insertCommand += "INT1,";
                insertCommand += "INT2,";
                insertCommand += "DOUBLE1,";
                insertCommand += "DOUBLE2,";
                insertCommand += "NOTE";
                // Thirteen columns are listed, one per value placeholder, in the order the
                // parameters are added below.
                insertCommand += ") VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)";
                command.CommandText = insertCommand;

                // Parameters go in column order: key, five texts, two dates, two integers, two
                // doubles, note.
                command.Parameters.AddWithValue("@OPTID", strID);
                command.Parameters.AddWithValue("@TEXT1", optionalBE.TEXT1);
                command.Parameters.AddWithValue("@TEXT2", optionalBE.TEXT2);
                command.Parameters.AddWithValue("@TEXT3", optionalBE.TEXT3);
                command.Parameters.AddWithValue("@TEXT4", optionalBE.TEXT4);
                command.Parameters.AddWithValue("@TEXT5", optionalBE.TEXT5);
                command.Parameters.AddWithValue("@DATE1", optionalBE.DATE1);
                command.Parameters.AddWithValue("@DATE2", optionalBE.DATE2);
                command.Parameters.AddWithValue("@INT1", optionalBE.INT1);
                command.Parameters.AddWithValue("@INT2", optionalBE.INT2);
                command.Parameters.AddWithValue("@DOUBLE1", optionalBE.DOUBLE1);
                command.Parameters.AddWithValue("@DOUBLE2", optionalBE.DOUBLE2);
                command.Parameters.AddWithValue("@NOTE", optionalBE.NOTE);
               
                command.Connection = connection;
                command.Transaction = transaction;

                command.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (FbException fbEx)
            {
                // Handle the database error
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
                // On this path the generated key is discarded along with the insert.
                return false;
            }
            finally
            {
                command.Dispose();
                connection.Close();
            }
            return true;
        }

        /// <summary>
        /// Delete Optional event from the database
        /// </summary>
        /// <param name="strID">Optional event ID to delete</param>
        /// <returns>Boolean indicating success</returns>
        public bool DeleteOptional(String strID)
        {
            FbConnection connection = new FbConnection(Common.ConnectionString);
            connection.Open();
            String deleteCommand;
            FbTransaction transaction = connection.BeginTransaction();
            FbCommand command = new FbCommand();
            try
            {
                // Deleting a key that matches no row runs without error and still returns true.
                deleteCommand = "DELETE FROM Optional WHERE OPTID = @OPTID";

                command.CommandText = deleteCommand;
                command.Parameters.AddWithValue("@OPTID", strID);
                command.Connection = connection;
                command.Transaction = transaction;
                command.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (FbException fbEx)
            {
                // Handle the database error
                Common.HandleDatabaseError(fbEx, fbEx.Message, fbEx.StackTrace);
                return false;
            }
            finally
            {
                command.Dispose();
                connection.Close();
            }
            return true;
        }

        /// <summary>
        /// Fill OptionalBE with Optional Table informations
        /// </summary>
        /// <param name="row">OptionalTable row containing Optional event data</param>
        private void FillOptionalObject(DataRow row)
        {
            // Text columns use ToString, so a DBNull value becomes an empty string rather than
            // null.
            _optionalBE.OPTID = row["OPTID"].ToString();
            _optionalBE.TEXT1 = row["TEXT1"].ToString();
            _optionalBE.TEXT2 = row["TEXT2"].ToString();
            _optionalBE.TEXT3 = row["TEXT3"].ToString();
            _optionalBE.TEXT4 = row["TEXT4"].ToString();
            _optionalBE.TEXT5 = row["TEXT5"].ToString();
            // Non-text columns are copied only when not null; a null column leaves whatever value
            // _optionalBE already held, possibly from an earlier call.
            if (!row.IsNull("DATE1"))
            {
                _optionalBE.DATE1 = Convert.ToDateTime(row["DATE1"]);
            }
            if (!row.IsNull("DATE2"))
            {
                _optionalBE.DATE2 = Convert.ToDateTime(row["DATE2"]);
            }
            if (!row.IsNull("INT1"))
            {
                _optionalBE.INT1 = Convert.ToInt32(row["INT1"]);
            }
            if (!row.IsNull("INT2"))
            {
                _optionalBE.INT2 = Convert.ToInt32(row["INT2"]);
            }
            if (!row.IsNull("DOUBLE1"))
            {
                // Example: a row with DOUBLE1 = 2.5 followed by a row with NULL DOUBLE1 leaves 2.5
                // in place, since only non-null values are assigned.
                _optionalBE.DOUBLE1 = Convert.ToDouble(row["DOUBLE1"]);
            }
            if (!row.IsNull("DOUBLE2"))
            {
                _optionalBE.DOUBLE2 = Convert.ToDouble(row["DOUBLE2"]);
            }
            // NOTE follows the text-column rule: NULL becomes an empty string.
            _optionalBE.NOTE = row["NOTE"].ToString();
        }
    }
}
