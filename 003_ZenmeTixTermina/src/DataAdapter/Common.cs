/*
 * Builds the Firebird connection string that the data access classes share, and handles their
 * database errors. ConnectionString is rebuilt on every read from Globals.strDbServer and
 * Globals.strDbFile, so both must be set before any connection is made. CheckDatabase uses it to
 * test that the file exists and can be opened. HandleDatabaseError is the common target of the
 * catch blocks: one specific error code shows a message and exits, and any other shows an
 * error-report form, may mail the report, and then exits. Apart from exceptions thrown inside it,
 * it returns to its caller only when a mail address cannot be parsed.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.Net.Mail;
using ZenmeTix.Termina.Common;
using FirebirdSql.Data.FirebirdClient;

namespace ZenmeTix.Termina.DataAdapter
{
    public class Common
    {
        private static SystemDA _systemDA = new SystemDA();
        private static ErrorMail _errorMail;
        private static MailMessage message;
        public static string ConnectionString
        {
            get
            {
                // A new builder on each read means changed Globals paths take effect on the next
                // connection opened.
                FbConnectionStringBuilder csBuilder = new FbConnectionStringBuilder();
                csBuilder.DataSource = Globals.strDbServer;
                csBuilder.Database = Globals.strDbFile;
                csBuilder.Charset = "WIN1252";
                csBuilder.UserID = "SYSDBA";
                csBuilder.Password = "masterkey";
                csBuilder.Port = 3050;
                // Embedded mode loads the client library named below from
                // Environment.CurrentDirectory, the process working directory, so a changed
                // working directory changes which fbclient.dll is found.
                csBuilder.ServerType = FbServerType.Embedded;
                csBuilder.ClientLibrary = System.IO.Path.Combine(Environment.CurrentDirectory, "fbclient.dll");
                // Every call opens and closes its own connection; a pool of embedded attachments
                // is pruned by a timer that deadlocks with closing connections under Mono.
                csBuilder.Pooling = false;
                return csBuilder.ToString();
            }
        }

        /// <summary>
        /// Returns false when the database file is missing, or if the error handler comes back
        /// without ending the process.
        /// </summary>
        public static bool CheckDatabase()
        {
            // A missing file returns false before any open is tried, so it never reaches
            // HandleDatabaseError and its exit.
            if (!System.IO.File.Exists(Globals.strDbFile))
                return false;
            using (FbConnection conn = new FbConnection())
            {
                try
                {
                    conn.ConnectionString = ConnectionString;
                    conn.Open();
                    return true;
                }
                catch (FbException ex)
                {
                    HandleDatabaseError(ex, ex.Message, ex.StackTrace);
                    // Reached only when HandleDatabaseError returns instead of exiting the
                    // process.
                    return false;
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        public static void HandleDatabaseError(FbException e, string strMessage, string strStackTrace)
        {
            string strMsg = "";




            // One specific Firebird error code gets only a message and an exit code of -1, with no
            // report form.
            if (e.ErrorCode == 335544344)
            {

                JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg10007"), (int)Resources.Icons.error, (int)Buttons.OK);

                Environment.Exit(-1);
            }
            else
            {
                

                // Frame 0 is this method and frame 1 its caller, so when ScheduleItemsDA.LoadAll
                // fails the report names ScheduleItemsDA and LoadAll rather than this handler.
                StackTrace st = new StackTrace();
                string strExceptionMethode = st.GetFrame(1).GetMethod().Name;
                string strExceptionClass = st.GetFrame(1).GetMethod().ReflectedType.Name;

                    JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1037"), (int)Resources.Icons.error, (int)Buttons.OK);

                    _errorMail = new ErrorMail();
                    // The report is built and mailed only when the form closes with OK; any other
                    // result shows the not-sent message before the exit.
                    if (_errorMail.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        strMsg += string.Format("Gesendet von Name: {0}\r\n\r\n", _errorMail.txtName.Text);
                        strMsg += string.Format("Gesendet von EMail: {0}\r\n\r\n", _errorMail.txtMail.Text);
                        strMsg += string.Format("Klasse: {0}\r\n\r\n", strExceptionClass);
                        strMsg += string.Format("Methode: {0}\r\n\r\n", strExceptionMethode);
                        strMsg += string.Format("Message: {0}\r\n\r\n", strMessage);
                        strMsg += string.Format("StackTrace: {0}\r\n\r\n", strStackTrace);


                        // Host, login name and password come from Globals values passed through
                        // Crypt with the flag false; the strE value serves both as the login name
                        // and as the recipient below.
                        SmtpClient SmtpServer = new SmtpClient(ZenmeTix.Termina.Common.Common.Crypt(Globals.strS, "{CRYPT-KEY-PLACEHOLDER}", false));
                        SmtpServer.Port = 587;
                        SmtpServer.Credentials = new System.Net.NetworkCredential(ZenmeTix.Termina.Common.Common.Crypt(Globals.strE, "{CRYPT-KEY-PLACEHOLDER}", false), ZenmeTix.Termina.Common.Common.Crypt(Globals.strPE, "{CRYPT-KEY-PLACEHOLDER}", false));
                        try
                        {
                            // The sender is the address the user typed; if it or the recipient
                            // cannot be parsed, the user is told and the method returns without
                            // exiting, so the caller goes on with its fallback value.
                            MailAddress From = new MailAddress(_errorMail.txtMail.Text);
                            MailAddress To = new MailAddress(ZenmeTix.Termina.Common.Common.Crypt(Globals.strE, "{CRYPT-KEY-PLACEHOLDER}", false));

                            message = new MailMessage(From, To);
                        }
                        catch
                        {
                            JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1035"), (int)Resources.Icons.error, (int)Buttons.OK);
                            return;
                        }

                        message.Subject = "!! Error !!";
                        message.Body = strMsg;
                        // A report that cannot be sent is told as not sent, and the final exit
                        // still follows.
                        try
                        {
                            SmtpServer.Send(message);

                            JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1038"), (int)Resources.Icons.error, (int)Buttons.OK);
                        }
                        catch
                        {
                            JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1039"), (int)Resources.Icons.error, (int)Buttons.OK);
                        }
                    }
                    else
                    {
                        JVHelper.ShowMessageDialog(JVHelper.ResourceHandler.GetMessage("msg1039"), (int)Resources.Icons.error, (int)Buttons.OK);
                    }

                Environment.Exit(-1);
            }
        }
    }
}
