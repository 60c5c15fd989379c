using System.Windows.Forms;

namespace ZenmeTix.Termina.Common
{
    /// <summary>
    /// The icon and button codes of Constants.cs, as the data layer casts them to int.
    /// </summary>
    public class Resources
    {
        public enum Icons
        {
            error = MessageType.mTypeError
        }
    }

    public enum Buttons
    {
        OK = ButtonType.bTypeOk
    }

    public class JVHelper
    {
        public enum enumDialogic
        {
            OKCancel = ButtonType.bTypeOkCance
        }

        public enum enumMessageBoxIcon
        {
            Question = MessageType.mTypeQuestion
        }

        /// <summary>
        /// The texts of the Strings and Messages resources of this assembly.
        /// </summary>
        public static ResourceHandler ResourceHandler = new ResourceHandler(typeof(JVHelper), "ZenmeTix.Termina.Common");

        public static DialogResult ShowMessageDialog(string text, enumDialogic buttons, enumMessageBoxIcon icon)
        {
            return ShowMessageDialog(text, (int)icon, (int)buttons);
        }

        /// <summary>
        /// Shows text with an icon of MessageType and the buttons of ButtonType. A yes answer
        /// comes back as DialogResult.OK, as the callers test it.
        /// </summary>
        public static DialogResult ShowMessageDialog(string text, int icon, int buttons)
        {
            MessageBoxIcon boxIcon = MessageBoxIcon.None;
            if (icon == MessageType.mTypeWarning) boxIcon = MessageBoxIcon.Warning;
            else if (icon == MessageType.mTypeError) boxIcon = MessageBoxIcon.Error;
            else if (icon == MessageType.mTypeQuestion) boxIcon = MessageBoxIcon.Question;
            else if (icon == MessageType.mTypeInformation) boxIcon = MessageBoxIcon.Information;

            MessageBoxButtons boxButtons = MessageBoxButtons.OK;
            if (buttons == ButtonType.bTypeOkCance) boxButtons = MessageBoxButtons.OKCancel;
            else if (buttons == ButtonType.bTypeYesNo) boxButtons = MessageBoxButtons.YesNo;

            DialogResult result = MessageBox.Show(text, Globals.strProgramname, boxButtons, boxIcon);
            return result == DialogResult.Yes ? DialogResult.OK : result;
        }
    }
}
