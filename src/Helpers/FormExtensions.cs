using System.Windows.Forms;

namespace MovieCollection
{
    public static class FormExtensions
    {
        /// <summary>Hides the owner while the dialog is open, then brings it back.</summary>
        public static DialogResult ShowDialogAndHideOwner(this Form form, Form owner)
        {
            // The finally block shows the owner again even if ShowDialog throws.
            owner.Hide();
            try
            {
                return form.ShowDialog(owner);
            }
            finally
            {
                owner.Show();
            }
        }
    }
}
