using System;
using DevExpress.XtraEditors;
using ZenmeTix.Termina.DataAdapter;

namespace ZenmeTix.Termina.Presentation
{
    /// <summary>
    /// The free registration that MainForm asks for until SystemDA.IsFreeReg is true. OK with a
    /// name and a mail address records it; GetFlag tells whether it was recorded.
    /// </summary>
    public partial class FreeReg : XtraForm
    {
        private bool _flag = false;

        public FreeReg()
        {
            InitializeComponent();
        }

        public bool GetFlag()
        {
            return _flag;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length > 0 && txtMail.Text.Trim().Length > 0)
            {
                new SystemDA().UpdateFreeReg();
                _flag = true;
            }
        }
    }
}
