// Stand-in for the DevComponents.DotNetBar control library, which no package registry serves.
// Each class is the plain Windows Forms type it mirrors: the forms use inherited members only.
namespace DevComponents.DotNetBar
{
    public class OfficeForm : System.Windows.Forms.Form { }

    public class LabelX : System.Windows.Forms.Label { }

    public class ButtonX : System.Windows.Forms.Button { }

    public class BalloonTip : System.ComponentModel.Component { }
}

namespace DevComponents.DotNetBar.Controls
{
    public class CheckBoxX : System.Windows.Forms.CheckBox { }

    public class TextBoxX : System.Windows.Forms.TextBox { }
}
