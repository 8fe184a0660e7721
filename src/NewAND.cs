using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace garretor
{
    /// <summary>
    /// A small top-most notice window listing the lines of the sign-in: progress, errors and
    /// warnings. It stays open until Hide closes it.
    /// </summary>
    public static class NewAND
    {
        private static Form window;
        private static FlowLayoutPanel lines;

        /// <summary>
        /// Opens the window, or empties the open one, and lists these lines.
        /// </summary>
        public static void Show(string[] items)
        {
            Open();
            lines.Controls.Clear();
            foreach (string item in items)
            {
                Add(item, SystemColors.ControlText);
            }
        }

        public static void Show(string item)
        {
            Show(new string[] { item });
        }

        public static void Hide()
        {
            if (Opened())
            {
                window.Close();
            }
        }

        public static void ShowItemError(string item)
        {
            Open();
            Add(item, Color.Red);
        }

        public static void ShowItemWarning(string item)
        {
            Open();
            Add(item, Color.DarkOrange);
        }

        private static void Open()
        {
            if (Opened())
            {
                return;
            }
            window = new Form();
            window.Name = "NewAND";
            window.Text = "提示";
            window.TopMost = true;
            window.ShowInTaskbar = false;
            window.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            // Beside the dialogs, not over them: in the lower right of the screen.
            window.StartPosition = FormStartPosition.Manual;
            window.Location = new Point(Screen.PrimaryScreen.WorkingArea.Right - 420, Screen.PrimaryScreen.WorkingArea.Bottom - 180);
            window.AutoSize = true;
            window.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            lines = new FlowLayoutPanel();
            lines.FlowDirection = FlowDirection.TopDown;
            lines.AutoSize = true;
            lines.MinimumSize = new Size(240, 40);
            lines.Padding = new Padding(10);
            window.Controls.Add(lines);
            window.Show();
        }

        // Closing the window disposes it, whether Hide or Application.Exit closes it.
        private static bool Opened()
        {
            return window != null && !window.IsDisposed;
        }

        private static void Add(string item, Color color)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.MaximumSize = new Size(360, 0);
            label.ForeColor = color;
            // The lines may carry markup such as <b>; the window shows their text.
            label.Text = Regex.Replace(item ?? "", "<[^>]+>", "");
            lines.Controls.Add(label);
            window.Refresh();
        }
    }
}
