using System.Windows.Forms;

namespace Popup
{
    /// <summary>
    /// The toast that PopupManager.ShowPopup(string) fills with its message and stacks.
    /// </summary>
    public partial class PopupMessage : Form
    {
        public PopupMessage()
        {
            InitializeComponent();
        }
    }
}
