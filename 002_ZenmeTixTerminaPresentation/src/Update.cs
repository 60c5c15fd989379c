using DevExpress.XtraEditors;

namespace ZenmeTix.Termina.Presentation
{
    /// <summary>
    /// The update dialog of the full edition; the free edition shows FreePrompt instead, so here
    /// it is only the type of MainForm.fUpdate.
    /// </summary>
    public class Update : XtraForm
    {
    }
}
