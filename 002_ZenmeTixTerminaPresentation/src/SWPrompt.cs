using DevExpress.XtraEditors;

namespace ZenmeTix.Termina.Presentation
{
    /// <summary>
    /// The licence prompt of JVInfo: lblText shows the message. btnTest answers OK and is off
    /// unless JVInfo turns it on; closing the prompt answers Cancel.
    /// </summary>
    public partial class SWPrompt : XtraForm
    {
        public SWPrompt()
        {
            InitializeComponent();
        }
    }
}
