using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using FirebirdSql.Data.Isql;
using Xunit;
using ZenmeTix.Termina.Common;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenmeTix.Termina.Tests
{
    /// <summary>
    /// Makes a fresh database from the schema script that ships with 003 and points Globals at
    /// it; fbclient.dll is linked into the current directory, where Common.ConnectionString looks.
    /// </summary>
    public class TestDb
    {
        public TestDb() { Create(); }

        public static void Create()
        {
            string lib = Path.Combine(Environment.CurrentDirectory, "fbclient.dll");
            if (!File.Exists(lib))
            {
                string so = Directory.GetDirectories("/usr/lib", "*-linux-gnu").Select(d => Path.Combine(d, "libfbclient.so.2")).First(File.Exists);
                Process.Start("ln", string.Format("-sf {0} {1}", so, lib)).WaitForExit();
            }
            Globals.strDbFile = Path.Combine(Path.GetTempPath(), "termina-test-" + Guid.NewGuid().ToString("N") + ".fdb");
            string cs = DataAdapter.Common.ConnectionString;
            FbConnection.CreateDatabase(cs, 4096, true, true);
            FbScript script = new FbScript(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(TestDb).Assembly.Location), "termina.sql")));
            script.Parse();
            using (FbConnection cn = new FbConnection(cs))
            {
                FbBatchExecution batch = new FbBatchExecution(cn);
                batch.AppendSqlStatements(script);
                batch.Execute(true);
            }
        }

        public static object Scalar(string sql)
        {
            using (FbConnection cn = new FbConnection(DataAdapter.Common.ConnectionString))
            {
                cn.Open();
                return new FbCommand(sql, cn).ExecuteScalar();
            }
        }

        /// <summary>
        /// Runs a call whose database error goes to Common.HandleDatabaseError: the handler's
        /// messages are closed and its error report gets no valid address, the one answer after
        /// which the handler comes back to the failed call.
        /// </summary>
        public static T AfterErrorReport<T>(Func<T> call)
        {
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        ErrorMail report = form as ErrorMail;
                        if (report == null)
                            form.Close();
                        else
                        {
                            report.txtMail.Text = "no address";
                            report.DialogResult = DialogResult.OK;
                        }
                    }
                };
                timer.Start();
                return call();
            }
        }

        public static void Execute(string sql)
        {
            using (FbConnection cn = new FbConnection(DataAdapter.Common.ConnectionString))
            {
                cn.Open();
                new FbCommand(sql, cn).ExecuteNonQuery();
            }
        }
    }
}
