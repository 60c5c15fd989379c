using DevExpress.XtraEditors;

namespace ZenmeTix.Termina.Presentation
{
    /// <summary>
    /// Shown while the main window starts.
    /// </summary>
    public partial class SplashScreen1 : XtraForm
    {
        public SplashScreen1()
        {
            InitializeComponent();
        }
    }
}
