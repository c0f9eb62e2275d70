using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SPHelper
{
    /// <summary>
    /// The connect dialog: the server (its list is the server history) and the login.
    /// </summary>
    public partial class DBConnectForm : Form
    {
        public DBConnectForm()
        {
            InitializeComponent();
        }

        public string UserName
        {
            get { return userNameTB.Text.Trim(); }
        }

        /// <summary>
        /// A connection string with {0} where the database name goes; any other brace is doubled,
        /// so string.Format gives it back as it was.
        /// </summary>
        public string FormattedConnectionString
        {
            get
            {
                SqlConnectionStringBuilder sb = new SqlConnectionStringBuilder();
                sb.DataSource = serverNameCB.Text.Trim();
                sb.IntegratedSecurity = windowsAuthRB.Checked;
                if (sqlAuthRB.Checked)
                {
                    sb.UserID = UserName;
                    sb.Password = passwordTB.Text;
                }
                return sb.ConnectionString.Replace("{", "{{").Replace("}", "}}") + ";Initial Catalog={0}";
            }
        }

        private void DBConnectForm_Load(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.ServerHistory == null)
                return;

            foreach (string server in Properties.Settings.Default.ServerHistory)
                serverNameCB.Items.Add(server);
            if (serverNameCB.Items.Count > 0)
                serverNameCB.SelectedIndex = 0;
        }

        private void sqlAuthRB_CheckedChanged(object sender, EventArgs e)
        {
            userNameTB.Enabled = passwordTB.Enabled = sqlAuthRB.Checked;
        }
    }
}
