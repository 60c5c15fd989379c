using DevExpress.XtraEditors;

namespace ZenmeTix.Termina.Presentation
{
    /// <summary>
    /// Edits one select list entry for Settings: its text, its colour and, for statuses, whether
    /// it is shown as tentative.
    /// </summary>
    public partial class EditSelectList : XtraForm
    {
        public EditSelectList()
        {
            InitializeComponent();
        }
    }
}
