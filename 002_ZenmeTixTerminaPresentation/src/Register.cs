using System;
using DevExpress.XtraEditors;

namespace ZenmeTix.Termina.Presentation
{
    /// <summary>
    /// Takes a licence key and stores it only when JVInfo's checks all pass; then it answers OK,
    /// else Cancel.
    /// </summary>
    public partial class Register : XtraForm
    {
        public Register()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string key = txtKey.Text.Trim();
            // The checks read up to character 21 of the key.
            if (key.Length >= 21 && JVInfo.CheckP(key) && JVInfo.CheckV(key) && JVInfo.CheckN(key))
            {
                JVInfo.SetL(key);
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }
    }
}
