using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace timesheetslite.Forms
{
    /// <summary>
    /// Lists the rows of tblConnections (who is signed in on which computer, since when, last
    /// activity, stale or not) and removes selected ones, e.g. a login left by a crashed computer.
    /// </summary>
    public partial class dlgManageConnections : DevExpress.XtraEditors.XtraForm
    {
        private appClass app;

        public dlgManageConnections()
        {
            InitializeComponent();
            app = appClass.Instance;
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.dlg_HelpRequested);
        }

        private void dlg_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs helpevent)
        {
            Program.showHelp(this, this.Name);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Program.showHelp(this, this.Name);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void dlgManageConnections_Load(object sender, EventArgs e)
        {
            fillConnections();
        }

        /// <summary>
        /// Reloads the list from the database, oldest activity first; each item's Tag is its
        /// Connection.
        /// </summary>
        private void fillConnections()
        {
            try
            {
                lvwConnections.Items.Clear();
                Connections connections = new Connections();
                connections.load();
                foreach (Connection connection in connections)
                {
                    ListViewItem item = new ListViewItem(connection.Employee.ToString());
                    item.SubItems.Add(connection.ComputerName);
                    item.SubItems.Add(connection.Login.ToString("g"));
                    item.SubItems.Add(connection.Activity.ToString("g"));
                    item.SubItems.Add(connection.Stale ? "Yes" : "No");
                    item.SubItems.Add(connection.connectedHours.ToString("0.00"));
                    item.SubItems.Add(connection.idleHours.ToString("0.00"));
                    item.Tag = connection;
                    lvwConnections.Items.Add(item);
                }
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        }

        /// <summary>
        /// Deletes the selected connections after confirmation and reloads the list.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (lvwConnections.SelectedItems.Count == 0)
            {
                XtraMessageBox.Show("Select the connections to remove first.", "Remove Connections");
                return;
            }
            if (XtraMessageBox.Show("Remove the " + lvwConnections.SelectedItems.Count + " selected connection(s)?  An employee still working there will no longer be shown as logged in.",
                "Confirm Removal", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            foreach (ListViewItem item in lvwConnections.SelectedItems)
            {
                ((Connection)item.Tag).delete();
            }
            fillConnections();
        }
    }
}
