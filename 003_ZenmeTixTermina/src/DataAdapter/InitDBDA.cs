/*
 * Detects the first start of the database from the DBINITIAL flag in the SYSTEM row whose SYSID is
 * '1'. On that first detection it sets the flag, so later checks report false. CheckIsFirstStartDB
 * calls UpdateInitDBFlag itself, so a caller needs only the check. Each method opens and closes
 * its own connection.
 */
using System;
using FirebirdSql.Data.FirebirdClient;

namespace ZenmeTix.Termina.DataAdapter
{
    public class InitDBDA
    {
        public bool CheckIsFirstStartDB()
        {
            int ret = 0;
            FbConnection cn = new FbConnection(Common.ConnectionString);
            cn.Open();
            FbCommand cmd = new FbCommand();
            try
            {
                cmd.CommandText = "SELECT DBINITIAL FROM SYSTEM WHERE SYSID = '1'";
                cmd.Connection = cn;
                ret = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (FbException f)
            {
                Common.HandleDatabaseError(f, f.Message, f.StackTrace);
            }
            finally
            {
                cmd.Dispose();
                cn.Close();
            }
            // ret stays 0 when the flag is 0, when no row exists (ExecuteScalar gives null, which
            // Convert.ToInt32 turns into 0), or when a caught FbException skipped the read. Each
            // of these counts as a first start and leads to the flag update below.
            if (ret != 0)
                return false;
            UpdateInitDBFlag();
            return true;
        }

        public void UpdateInitDBFlag()
        {
            FbConnection cn = new FbConnection(Common.ConnectionString);
            cn.Open();
            using (FbCommand cmd = new FbCommand())
            {
                try
                {
                    cmd.CommandText = "UPDATE SYSTEM SET DBINITIAL = 1 WHERE SYSID = '1'";
                    cmd.Connection = cn;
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
        }
    }
}
