using System.Windows.Forms;

namespace ZenmeTix.Termina.Common
{
    /// <summary>
    /// Asks for the name and mail address that a database error report is sent from.
    /// </summary>
    public partial class ErrorMail : Form
    {
        public ErrorMail()
        {
            InitializeComponent();
        }
    }
}
