using System;
using System.Windows.Forms;

namespace garretor
{
    static class Program
    {
        /// <summary>
        /// Shows the sign-in; once it has opened the main window, runs until that closes.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AuthorizeForm2 authorize = new AuthorizeForm2(Convert.ToInt32(Soft.IniRead("soft", "id")), "");
            authorize.ShowDialog();
            foreach (Form form in Application.OpenForms)
            {
                if (form is NewForm)
                {
                    Application.Run(form);
                    break;
                }
            }
            // The dialog's Dispose ends the program, so it must not be finalized while the main
            // window runs.
            GC.KeepAlive(authorize);
        }
    }
}
