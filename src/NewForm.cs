using System.Windows.Forms;

namespace garretor
{
    /// <summary>
    /// The program's main window, opened once the sign-in has passed.
    /// </summary>
    public class NewForm : Form
    {
        public NewForm()
        {
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Name = "NewForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "主界面";
        }
    }
}
