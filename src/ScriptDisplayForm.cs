using System.Windows.Forms;

namespace SPHelper
{
    /// <summary>
    /// Shows a generated script, read-only, for the user to select and copy.
    /// </summary>
    public partial class ScriptDisplayForm : Form
    {
        public ScriptDisplayForm()
        {
            InitializeComponent();
        }

        public string Script
        {
            get { return scriptTB.Text; }
            set { scriptTB.Text = value; }
        }
    }
}
