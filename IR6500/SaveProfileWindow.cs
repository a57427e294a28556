using System.Windows.Forms;

namespace IR6500
{
    /// <summary>
    /// Asks for the name a profile is stored under. OK and Cancel close it with their
    /// DialogResult; the caller reads ProfileNameBox.
    /// </summary>
    public partial class SaveProfileWindow : Form
    {
        public SaveProfileWindow()
        {
            InitializeComponent();
        }
    }
}
