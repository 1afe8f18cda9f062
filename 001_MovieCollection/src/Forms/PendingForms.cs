// Empty shells of the forms that the main window and the options open and that later issues
// write; each shell is removed when its issue brings the real form in.
namespace MovieCollection.Forms
{
    public class ExportForm : BaseForm { }
}
