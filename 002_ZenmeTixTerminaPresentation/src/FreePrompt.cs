using DevExpress.XtraEditors;

namespace ZenmeTix.Termina.Presentation
{
    /// <summary>
    /// The notice for what this free edition leaves out.
    /// </summary>
    public partial class FreePrompt : XtraForm
    {
        public FreePrompt()
        {
            InitializeComponent();
        }
    }
}
