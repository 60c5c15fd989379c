/*
 * Runs startup status checks through a JVInfoDA adapter and a shared JVInfoBE instance, shows an
 * SWPrompt dialog with a resource message when a check fails, and ends the process with exit code
 * -1 unless the user answers OK. GetP branches on FIELD4, read from the shared instance right
 * after LoadCP, and either prompts or loads further data and calls GetUC. GetUC compares a loaded
 * count with a limit chosen by a two-character code in cha. GetK verifies single characters of
 * FIELD1 against Common.Crypt results. Each prompting path replaces the static fSWPrompt with a
 * new dialog.
 */
using System;
using System.Windows.Forms;
using ZenmeTix.Termina.BusinessEntities;
using ZenmeTix.Termina.Common;
using ZenmeTix.Termina.DataAdapter;

namespace ZenmeTix.Termina.Presentation
{
    class JVInfo
    {
        /// <summary>
        /// Static adapters and the JVInfoBE.Create instance are shared by every method, so state
        /// read in one call is seen by the next.
        /// </summary>
        static JVInfoDA _JVInfoDA = new JVInfoDA();
        static ScheduleItemsDA _ScheduleItemsDA = new ScheduleItemsDA();
        static JVInfoBE _infoBE = JVInfoBE.Create;

        public static SWPrompt fSWPrompt;

        public static void GetF()
        {
            string f = _JVInfoDA.LoadCF();

            // The dialog is created even when f matches neither value, and is then disposed
            // without being shown.
            fSWPrompt = new SWPrompt();
            DialogResult dr;
            // The comparison is ordinal and case-sensitive, and a null f matches neither branch.
            if (string.Compare(f, "1", false) == 0)
            {
                fSWPrompt.lblText.Text = Common.JVHelper.ResourceHandler.GetMessage("msg10001");
                dr = fSWPrompt.ShowDialog();
                if (dr != DialogResult.OK)
                {
                    // Any result other than OK, including closing the dialog, ends the process.
                    Environment.Exit(-1);
                }
            }
            if (string.Compare(f, "2", false) == 0)
            {
                // SaveSF(2) runs before the dialog, so the value is stored even if the user then
                // exits.
                _JVInfoDA.SaveSF(2);
                fSWPrompt.lblText.Text = Common.JVHelper.ResourceHandler.GetMessage("msg10002");
                dr = fSWPrompt.ShowDialog();
                if (dr != DialogResult.OK)
                {
                    Environment.Exit(-1);
                }
            }
            fSWPrompt.Dispose();
        }

        public static void GetP()
        {
            _JVInfoDA.LoadCP();
            int s = _infoBE.FIELD4;

            // A status of 0 skips the prompts. -1 and 2 each show a dialog. Any other nonzero
            // value creates and disposes a dialog without showing it.
            if (s != 0)
            {
                fSWPrompt = new SWPrompt();
                if (s == -1)
                {
                    int d = _JVInfoDA.LoadCD(); //days
                    // When d is not -1, the message receives 30 - d. For example, d = 12 passes
                    // "18".
                    if (d == -1)
                    {
                        _JVInfoDA.SaveSF(1);
                        fSWPrompt.lblText.Text = Common.JVHelper.ResourceHandler.GetMessage("msg10001");

                        DialogResult dr;
                        dr = fSWPrompt.ShowDialog();
                        if (dr != DialogResult.OK)
                        {
                            Environment.Exit(-1);
                        }
                    }
                    else
                    {
                        // btnTest is enabled only while this dialog is shown and is disabled again
                        // after OK.
                        fSWPrompt.btnTest.Enabled = true;
                        fSWPrompt.lblText.Text = Common.JVHelper.ResourceHandler.GetMessage("msg10003", (30 - d).ToString());

                        DialogResult dr;
                        dr = fSWPrompt.ShowDialog();
                        if (dr != DialogResult.OK)
                        {
                            Environment.Exit(-1);
                        }

                        fSWPrompt.btnTest.Enabled = false;
                    }
                }
                if (s == 2)
                {
                    _JVInfoDA.SaveSF(2);
                    fSWPrompt.lblText.Text = Common.JVHelper.ResourceHandler.GetMessage("msg10002");
                    DialogResult dr;
                    dr = fSWPrompt.ShowDialog();
                    if (dr != DialogResult.OK)
                    {
                        Environment.Exit(-1);
                    }
                }
                fSWPrompt.Dispose();
            }
            else
            {
                _JVInfoDA.LoadCL();
                _JVInfoDA.LoadCN();
                GetUC();
            }
        }

        public static void GetUC()
        {
            int c = _JVInfoDA.LoadUC();
            // A count of -1 skips the limit check entirely.
            if (c != -1)
            {
                bool b = cha(c);
                if (!b)
                {
                    fSWPrompt = new SWPrompt();
                    fSWPrompt.lblText.Text = Common.JVHelper.ResourceHandler.GetMessage("msg10006");

                    DialogResult dr;
                    dr = fSWPrompt.ShowDialog();
                    if (dr != DialogResult.OK)
                    {
                        Environment.Exit(-1);
                    }
                    fSWPrompt.Dispose();
                }
            }
        }

        public static int GetUCCount()
        {
            // Returns the raw loaded count, including -1.
            int c = _JVInfoDA.LoadUC();
            return c;
        }

        public static void GetK()
        {
            // Runs only when FIELD3 is -1, FIELD4 is 0 and LoadCK returns exactly 1.
            if (_infoBE.FIELD3 != -1) return;
            if (_infoBE.FIELD4 != 0) return;

            int n = _JVInfoDA.LoadCK();
            if (n != 1) return;

            if (!CheckK())
            {
                fSWPrompt = new SWPrompt();
                _JVInfoDA.SaveSF(2);
                fSWPrompt.lblText.Text = Common.JVHelper.ResourceHandler.GetMessage("msg10004");

                DialogResult dr;
                dr = fSWPrompt.ShowDialog();
                if (dr != DialogResult.OK)
                {
                    Environment.Exit(-1);
                }
                fSWPrompt.Dispose();
            }
            else
            {
                // On success it saves SF(0, 0) and then calls StopTr through SetTOFF.
                _JVInfoDA.SaveSF(0, 0);
                SetTOFF();
            }
        }

        private static bool cha(int t)
        {
            // Uses the code in FIELD2 of the shared instance.
            return cha(_infoBE.FIELD2, t);
        }

        private static bool cha(string f2, int t)
        {
            // Each known code sets an inclusive upper limit on t: 1, 4, 6, 11 or 21. "3D" accepts
            // any t, and an unknown or null code returns false. For example, "OY" gives true for t
            // = 4 and false for t = 5.
            if (string.Compare(f2, "BZ", false) == 0)
            {
                return (t > 1) ? false : true;
            }
            else if (string.Compare(f2, "OY", false) == 0)
            {
                return (t > 4) ? false : true;
            }
            else if (string.Compare(f2, "5E", false) == 0)
            {
                return (t > 6) ? false : true;
            }
            else if (string.Compare(f2, "L7", false) == 0)
            {
                return (t > 11) ? false : true;
            }
            else if (string.Compare(f2, "JV", false) == 0)
            {
                return (t > 21) ? false : true;
            }
            else if (f2 == "3D")
            {   // Registered ! 
                return true;
            }
            return false;
        }

        public static void SetTOFF()
        {
            _JVInfoDA.StopTr();
        }

        public static void SetTON()
        {
            _JVInfoDA.StartTr();
        }

        public static void SetL(string value)
        {
            _JVInfoDA.SaveSK(value);
        }

        public static bool CheckN(string inp)
        {
            int c = _JVInfoDA.LoadUC();
            if (c != -1)
            {
                // Reads the code at positions 19–20, so inp must be at least 21 characters long or
                // Substring throws.
                bool b = cha(inp.Substring(19, 2), c);
                return b;
            }
            return false;
        }

        public static bool CheckP(string inp)
        {
            // Compares the five characters at index 5 with the Crypt result, so inp needs at least
            // 10 characters.
            return (string.Compare(inp.Substring(5, 5), Common.Common.Crypt(Globals.strPi, "256", false), false) == 0) ? true : false;
        }

        public static bool CheckV(string inp)
        {
            // Compares the single character at index 12, so inp needs at least 13 characters.
            return (string.Compare(inp.Substring(12, 1), Common.Common.Crypt(Globals.strPv, "256", false), false) == 0) ? true : false;
        }

        public static bool CheckK()
        {
            // Both characters at indexes 22 and 24 of FIELD1 must match, so FIELD1 needs at least
            // 25 characters.
            return (string.Compare(_infoBE.FIELD1.Substring(22, 1), Common.Common.Crypt(Globals.strK1, "256", false), false) == 0 && string.Compare(_infoBE.FIELD1.Substring(24, 1), Common.Common.Crypt(Globals.strK2, "256", false), false) == 0) ? true : false;
        }
    }

}
