using DevExpress.XtraEditors;
using ZenmeTix.Termina.Common;

namespace ZenmeTix.Termina.Presentation
{
    /// <summary>
    /// Where a licence of the full edition is ordered.
    /// </summary>
    public partial class OrderMain : XtraForm
    {
        public OrderMain()
        {
            InitializeComponent();
            lblText.Text = string.Format("The full edition of {0} is ordered on the internet page:\r\n{1}", Globals.strProgramname, Globals.strInternetseite);
        }
    }
}
