/*
 * A fixed-size dialog whose label text is built once, at construction, from Globals.
 */
using DevExpress.XtraEditors;
using ZenmeTix.Termina.Common;

namespace ZenmeTix.Termina.Presentation
{
    /// <summary>
    /// The program's name and version.
    /// </summary>
    public partial class About : XtraForm
    {
        public About()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates lblText without text.
            lblText.Text = string.Format("{0} {1}\r\nA scheduling program for appointments and resources.", Globals.strProgramname, Globals.strVersion);
        }
    }
}
