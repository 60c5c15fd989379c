/*
 * Reads and writes values through Firebird stored procedures and database metadata, and each
 * working method opens its own connection and closes it in finally. LoadCP, LoadCL and LoadCN
 * return nothing and store output parameters on the object from JVInfoBE.Create. The other Load
 * methods hand their value back to the caller. A caught FbException goes to
 * Common.HandleDatabaseError, after which the int methods return their fallback of 0 or -1. StopTr
 * and StartTr deactivate and reactivate the trigger tr_scheduleiteminsert, so statements run
 * between the two calls run without it.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using ZenmeTix.Termina.BusinessEntities;
using ZenmeTix.Termina.Common;
using System.Data;

namespace ZenmeTix.Termina.DataAdapter
{
    public class JVInfoDA
    {
        /// <summary>
        /// Read from JVInfoBE.Create once when the adapter is constructed. LoadCP writes through
        /// this field, while LoadCL and LoadCN read JVInfoBE.Create again on each call.
        /// </summary>
        JVInfoBE _infoBE = JVInfoBE.Create;
        
        public void LoadCP()
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            try
            {
                FbCommand cmd = new FbCommand("SP_CP", cn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // The procedure gets no inputs. All three parameters are output only and are
                    // read after ExecuteNonQuery.
                    FbParameter p = cmd.Parameters.Add("@PID", FbDbType.VarChar);
                    p.Direction = ParameterDirection.Output;
                    p = cmd.Parameters.Add("@KID",FbDbType.Integer);
                    p.Direction = ParameterDirection.Output;
                    p = cmd.Parameters.Add("@VID", FbDbType.VarChar);
                    p.Direction = ParameterDirection.Output;
                    cn.Open();
                    cmd.ExecuteNonQuery();

                    _infoBE.FIELD3= Convert.ToInt32(cmd.Parameters["@KID"].Value);
                    // FIELD4 becomes -1 when @PID and @VID both come back empty. It becomes 0 when
                    // @PID equals Crypt of Globals.strPi and @VID equals Crypt of Globals.strPv,
                    // and 2 in every other case, including when only one of them is empty. The
                    // comparisons are case-sensitive, and a DBNull output prints as an empty
                    // string. For example, an empty PID with an empty VID gives -1, and a matching
                    // PID with a differing VID gives 2.
                    _infoBE.FIELD4 = string.Compare(cmd.Parameters["@PID"].Value.ToString(), "", false) == 0 && string.Compare(cmd.Parameters["@VID"].Value.ToString(), "", false) == 0 ? -1 : string.Compare(cmd.Parameters["@PID"].Value.ToString(), ZenmeTix.Termina.Common.Common.Crypt(Globals.strPi, "256", false), false) == 0 && string.Compare(cmd.Parameters["@VID"].Value.ToString(), ZenmeTix.Termina.Common.Common.Crypt(Globals.strPv, "256", false), false) == 0 ? 0 : 2;
            }
            catch (FbException f)
            {
                // On a database error FIELD4 gets 2, the same value as a mismatch, and FIELD3
                // keeps whatever value it already had.
                _infoBE.FIELD4 = 2;
                Common.HandleDatabaseError(f, f.Message, f.StackTrace);
            }
            finally
            {
                cn.Close();
            }
        }
        public void LoadCL()
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            try
            {
                FbCommand cmd = new FbCommand("SP_CL", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                FbParameter p = cmd.Parameters.Add("@LID", FbDbType.VarChar);
                p.Direction = ParameterDirection.Output;
                p = cmd.Parameters.Add("@AID", FbDbType.VarChar);
                p.Direction = ParameterDirection.Output;
                cn.Open();
                cmd.ExecuteNonQuery();

                // Both outputs are stored as strings via ToString, so a DBNull output becomes an
                // empty string.
                JVInfoBE.Create.FIELD5 = cmd.Parameters["@AID"].Value.ToString();
                JVInfoBE.Create.FIELD1 = cmd.Parameters["@LID"].Value.ToString();
            }
            catch (FbException f)
            {
                Common.HandleDatabaseError(f, f.Message, f.StackTrace);
            }
            finally
            {
                cn.Close();
            }
        }
        public void LoadCN()
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            try
            {
                FbCommand cmd = new FbCommand("SP_CN", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                FbParameter p = cmd.Parameters.Add("@NID", FbDbType.VarChar);
                p.Direction = ParameterDirection.Output;
                cn.Open();
                cmd.ExecuteNonQuery();

                // The same ToString conversion applies here: a DBNull @NID is stored as an empty
                // string.
                JVInfoBE.Create.FIELD2 = cmd.Parameters["@NID"].Value.ToString();
            }
            catch (FbException f)
            {
                Common.HandleDatabaseError(f, f.Message, f.StackTrace);
            }
            finally
            {
                cn.Close();
            }
        }
        /// <summary>
        /// The command is created before the try block so that its output parameter can still be
        /// read after finally has closed the connection. The returned string comes from the
        /// parameter object, not from the connection.
        /// </summary>
        public string LoadCF()
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            FbCommand cmd = new FbCommand("SP_CF", cn);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                FbParameter p = cmd.Parameters.Add("@FID", FbDbType.VarChar);
                p.Direction = ParameterDirection.Output;
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (FbException f)
            {
                Common.HandleDatabaseError(f, f.Message, f.StackTrace);
            }
            finally
            {
                cn.Close();
            }
            return cmd.Parameters["@FID"].Value.ToString();
        }
        public int LoadCK()
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            try
            {
                FbCommand cmd = new FbCommand("SP_CK", cn);
                cmd.CommandType = CommandType.StoredProcedure;
                FbParameter p = cmd.Parameters.Add("@KID", FbDbType.VarChar);
                p.Direction = ParameterDirection.Output;
                cn.Open();
                cmd.ExecuteNonQuery();
                // The return inside try still runs finally, so the connection is closed before the
                // caller gets the value. @KID is declared VarChar and parsed by Convert.ToInt32,
                // so an output text of "12" yields 12. On a caught error the method returns 0
                // instead.
                return Convert.ToInt32(cmd.Parameters["@KID"].Value);
            }
            catch (FbException f)
            {
                Common.HandleDatabaseError(f, f.Message, f.StackTrace);
            }
            finally
            {
                cn.Close();
            }
            return 0;
        }
        public int LoadCD()
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            FbCommand cmd = new FbCommand("SP_CD", cn);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                FbParameter p = cmd.Parameters.Add("@DID", FbDbType.VarChar);
                p.Direction = ParameterDirection.Output;
                cn.Open();
                cmd.ExecuteNonQuery();
                // Follows the same pattern as LoadCK: @DID arrives as text and is parsed to an
                // int, and a caught database error returns 0.
                return Convert.ToInt32(cmd.Parameters["@DID"].Value);
            }
            catch (FbException f)
            {
                Common.HandleDatabaseError(f, f.Message, f.StackTrace);
            }
            finally
            {
                cn.Close();
            }
            return 0;
        }
        public int LoadUC() //UserCount
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            // FbDatabaseInfo reads server metadata through cn, and GetActiveUsers is called while
            // cn itself is open.
            FbDatabaseInfo cmd = new FbDatabaseInfo(cn);
            try
            {

                    cn.Open();
                    int _users = cmd.GetActiveUsers().Count;
                    return _users;
            }
            catch (FbException f)
            {
                Common.HandleDatabaseError(f, f.Message, f.StackTrace);
            }
            finally
            {
                cn.Close();
            }
            // Reached only after a caught FbException. Since no list count can be negative, -1
            // lets callers tell a failure apart from a real count.
            return -1;
        }


        /// <summary>
        /// Passes key unchanged as the procedure's only input and reads nothing back.
        /// </summary>
        public void SaveSK(string key)
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            FbCommand cmd = new FbCommand("SP_SK", cn);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                FbParameter p = cmd.Parameters.Add("@KEY", FbDbType.VarChar);
                p.Direction = ParameterDirection.Input;
                p.Value = key;
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (FbException f)
            {
                Common.HandleDatabaseError(f, f.Message, f.StackTrace);
            }
            finally
            {
                cn.Close();
            }
        }
        public void SaveSF(int ftype)
        {
            SaveSF(ftype, -1);
        }
        /// <summary>
        /// Sends both integers as inputs to SP_SF, with no output read back.
        /// </summary>
        public void SaveSF(int ftype, int fk)
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            FbCommand cmd = new FbCommand("SP_SF", cn);
            try
            {
                cmd.CommandType = CommandType.StoredProcedure;
                FbParameter p = cmd.Parameters.Add("@FTYPE", FbDbType.Integer);
                p.Direction = ParameterDirection.Input;
                p.Value = ftype;
                p = cmd.Parameters.Add("@FK", FbDbType.Integer);
                p.Direction = ParameterDirection.Input;
                p.Value = fk;
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (FbException f)
            {
                Common.HandleDatabaseError(f, f.Message, f.StackTrace);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// The ALTER TRIGGER statement runs in its own transaction and takes effect at Commit. The
        /// trigger stays inactive until StartTr reactivates it.
        /// </summary>
        public void StopTr()
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            cn.Open();
            FbTransaction trans = cn.BeginTransaction();
            using (FbCommand cmd = new FbCommand())
            {
                try
                {

                    string _SQL = "ALTER TRIGGER tr_scheduleiteminsert INACTIVE;";

                    cmd.CommandText = _SQL;
                    cmd.Connection = cn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    trans.Commit();

                }
                catch (FbException f)
                {
                    Common.HandleDatabaseError(f, f.Message, f.StackTrace);
                }
                finally
                {
                    cn.Close();
                }
            }
        }

        /// <summary>
        /// Mirrors StopTr with the same transaction and commit steps, and sets the trigger back to
        /// ACTIVE.
        /// </summary>
        public void StartTr()
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            cn.Open();
            FbTransaction trans = cn.BeginTransaction();
            using (FbCommand cmd = new FbCommand())
            {
                try
                {
                    
                    string _SQL = "ALTER TRIGGER tr_scheduleiteminsert ACTIVE;";

                    cmd.CommandText = _SQL;
                    cmd.Connection = cn;
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    trans.Commit();

                }
                catch (FbException f)
                {
                    Common.HandleDatabaseError(f, f.Message, f.StackTrace);
                }
                finally
                {
                    cn.Close();
                }
            }
        }
    }


}
