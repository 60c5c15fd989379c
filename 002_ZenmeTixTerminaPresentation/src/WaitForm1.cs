using DevExpress.XtraEditors;

namespace ZenmeTix.Termina.Presentation
{
    /// <summary>
    /// Shown while a view of the main window opens.
    /// </summary>
    public partial class WaitForm1 : XtraForm
    {
        public WaitForm1()
        {
            InitializeComponent();
        }
    }
}
