/*
 * Base for the program's forms: it supplies the user's accent colour and message boxes laid out
 * for right-to-left text. AccentColor is read from the current settings on each access, so a
 * changed colour is picked up the next time a form reads it.
 */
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
            // RightAlign with RtlReading lays the whole box out right-to-left, and Button1 is the
            // default, so Enter picks OK in an OK/Cancel box.
            return MessageBox.Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
        }

        /// <summary>The main window's refusal when the licence allows no new movie, with its link on "OK".</summary>
        protected void ShowLicenseRequiredMessage()
        {
            // Only an OK answer opens the article; Cancel or closing the box does nothing.
            if (ShowRightAlignedMessageBox("برای ثبت فیلم جدید لازم است لایسنس نرم افزار را خریداری نمایید.‏\nبرای کسب اطلاعات بیشتر بر روی «تایید» کلیک کنید.‏", "نیازمند خرید لایسنس", MessageBoxButtons.OKCancel, MessageBoxIcon.Error) == DialogResult.OK)
                Providers.ProcessProvider.LaunchUrl(Constants.Articles.GetArticleUrl("how-to-buy-and-register"));
        }
    }
}
