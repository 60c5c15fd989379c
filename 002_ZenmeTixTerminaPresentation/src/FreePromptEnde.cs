using DevExpress.XtraEditors;

namespace ZenmeTix.Termina.Presentation
{
    /// <summary>
    /// The notice shown as the program closes.
    /// </summary>
    public partial class FreePromptEnde : XtraForm
    {
        public FreePromptEnde()
        {
            InitializeComponent();
        }
    }
}
