using System;
using System.Drawing;
using System.Windows.Forms;

namespace MovieCollection.Forms
{
    public class BaseForm : Form
    {
        protected static readonly string NewLine = Environment.NewLine;

        protected Color AccentColor => Program.UserSettings.Current.Application.AccentColor;

        protected DialogResult ShowRightAlignedMessageBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return ShowRightAlignedMessageBox(this, text, caption, buttons, icon);
        }

        protected DialogResult ShowRightAlignedMessageBox(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }
    }
}
