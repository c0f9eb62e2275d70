using System.Windows.Forms;

namespace SPHelper
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            Text = "About " + Application.ProductName;
            aboutLabel.Text = Application.ProductName + "\r\nVersion " + Application.ProductVersion;
        }
    }
}
