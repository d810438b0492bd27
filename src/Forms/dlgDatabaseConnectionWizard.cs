/*
 * Runs a wizard that points the program at a database: either an Access file or a SQL Server or
 * MySQL server. wizardControl1_SelectedPageChanging routes the pages. From the type page it jumps
 * to the Access page or the server page, both of those go forward to the completion page, and
 * going back from either returns to the type page. On the server path the user must pass Test
 * Connection first, and any edit to a server field or the type clears that result. Finish performs
 * the real switch. Only after it succeeds is _bWizardComplete set, which lets the FormClosing
 * handler close without asking.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace timesheetslite.Forms
{
    public partial class dlgDatabaseConnectionWizard : XtraForm
    {
        /// <summary>
        /// True only after the latest Test Connection succeeded and no server field or the database
        /// type has changed since; it is the gate for leaving the server details page forward.
        /// </summary>
        bool _bConnectionTested;
        /// <summary>
        /// Set just before the dialog closes itself after a successful Finish, so the closing
        /// handler skips its "are you sure" prompt.
        /// </summary>
        bool _bWizardComplete;

        /// <summary>
        /// Shared application and settings singletons. Every connect, disconnect and test goes
        /// through app, and settings holds the Access location.
        /// </summary>
        appClass app;
        Settings settings;

        /// <summary>
        /// The combo must be filled after InitializeComponent creates it. setupCombos also selects
        /// Access, which fires SelectedIndexChanged and leaves _bConnectionTested false.
        /// </summary>
        public dlgDatabaseConnectionWizard()
        {
            InitializeComponent();
            app = appClass.Instance;
            settings = Settings.Instance;

            setupCombos();

            // Finish and closing are wired here in code rather than in the designer.
            wizardControl1.FinishClick += new CancelEventHandler(wizardControl1_FinishClick);

            this.FormClosing += new FormClosingEventHandler(dlDatabaseConnectionWizard_Closing);

            /* Add Help to this Forms */
            this.HelpRequested += new HelpEventHandler(dlg_HelpRequested);
        }

        /// <summary>
        /// Opens help keyed by this form's Name.
        /// </summary>
        private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            Program.showHelp(this, this.Name);
        }

        //------ EVENT HANDLERS -----------

        void wizardControl1_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // When moving forward from the type page, the chosen item picks the next page.
            // "Access" goes to the file page, and both "MySQL" and "SQL Server" share the server
            // details page.
            if (e.PrevPage == wizDatabaseType && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                if (cboDatabaseType.SelectedItem.ToString() == "Access")
                {
                    e.Page = wizAccessLocation;
                }
                else
                {
                    e.Page = wizDatabaseServerDetails;
                }
            }

            // Going back from either branch page returns straight to the type page, skipping the
            // other branch that follows it in the Pages list.
            if (e.PrevPage == wizAccessLocation && e.Direction == DevExpress.XtraWizard.Direction.Backward)
            {
                e.Page = wizDatabaseType;
            }

            // Leaving the Access page forward is cancelled unless the typed path names an existing
            // file.
            if (e.PrevPage == wizAccessLocation && e.Direction == DevExpress.XtraWizard.Direction.Forward && (!databaseLocationOK()))
            {
                XtraMessageBox.Show("MS Access database location is invalid", "Database Does Not Exist");
                e.Cancel = true;
            }

            if (e.PrevPage == wizDatabaseServerDetails && e.Direction == DevExpress.XtraWizard.Direction.Backward)
            {
                e.Page = wizDatabaseType;
            }

            // The server page cannot be left forward until a test has passed. For example, a
            // passed test followed by editing the password puts the user back here.
            if (e.PrevPage == wizDatabaseServerDetails && e.Direction == DevExpress.XtraWizard.Direction.Forward && !_bConnectionTested)
            {
                XtraMessageBox.Show("You must test the database connection before proceeding", "Connection not tested");
                e.Cancel = true;
            } 

            // Going back from the completion page returns to whichever branch page the current
            // type selects.
            if (e.PrevPage == wizComplete && e.Direction == DevExpress.XtraWizard.Direction.Backward)
            {
                if (cboDatabaseType.SelectedItem.ToString() == "Access")
                {
                    e.Page = wizAccessLocation;
                }
                else
                {
                    e.Page = wizDatabaseServerDetails;
                }
            }

            // Both branch pages go forward directly to the completion page, so the user never
            // walks into the other branch.
            if (e.PrevPage == wizAccessLocation && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                e.Page = wizComplete;
            }

            if (e.PrevPage == wizDatabaseServerDetails && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                e.Page = wizComplete;
            } 
        }

        void wizardControl1_FinishClick(object sender, CancelEventArgs e)
        {
            // The lowercased item text matches the three case labels. "Access", "MySQL" and "SQL
            // Server" become "access", "mysql" and "sql server".
            switch (cboDatabaseType.SelectedItem.ToString().ToLower())
            {
                case "access" :
                    if (!connectAccessDatabase())
                    {
                        XtraMessageBox.Show("Unable to connect to a Timesheets Lite database at " + txtDatabaseLocation.Text.Trim() + ".  Please go back and try again.", "Cannot Connect to Database");
                        // Cancelling keeps the wizard open on the completion page so the user can
                        // go back and fix the details.
                        e.Cancel = true;
                        return;
                    } 
                    break;

                case "sql server":
                    // The server is connected again here even though it was already tested. The
                    // test only checks the details, while this call switches the app's live
                    // connection.
                    if (!connectDatabase(cboDatabaseType.SelectedItem.ToString().ToLower(), txtDatabaseServer.Text.Trim(), txtDatabaseName.Text.Trim(), txtDatabaseUser.Text.Trim(), txtDatabasePassword.Text.Trim()))
                    {
                        XtraMessageBox.Show("Unable to connect database server  " + txtDatabaseServer.Text.Trim() + ".  Please go back and adjust your database server settings.", "Cannot Connect to Database");
                        e.Cancel = true;
                        return;
                    } 
                    break;

                case "mysql":
                    if (!connectDatabase(cboDatabaseType.SelectedItem.ToString().ToLower(), txtDatabaseServer.Text.Trim(), txtDatabaseName.Text.Trim(), txtDatabaseUser.Text.Trim(), txtDatabasePassword.Text.Trim()))
                    {
                        XtraMessageBox.Show("Unable to connect database server  " + txtDatabaseServer.Text.Trim() + ".  Please go back and adjust your database server settings.", "Cannot Connect to Database");
                        e.Cancel = true;
                        return;
                    } 
                    break; 
            }

            // This must be set before Close, because Close raises FormClosing, which checks the
            // flag.
            _bWizardComplete = true;

            // close down this dialog
            this.Close();
        }

        /// <summary>
        /// The dialog has no control box, so this catches any other way of closing it, such as
        /// Alt+F4 or the wizard's Cancel. Answering No keeps it open.
        /// </summary>
        void dlDatabaseConnectionWizard_Closing(object sender, FormClosingEventArgs e)
        {
            if (_bWizardComplete)
            {
                return;
            }

            if (XtraMessageBox.Show(this, "You have not completed the Database Connection Wizard, are you sure you want to quit?", "Database Connection Wizard Not Complete", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                e.Cancel = true;
            } 
        }

        /// <summary>
        /// File.Exists returns false for an empty or malformed path. The catch also turns any other
        /// exception into false.
        /// </summary>
        private bool databaseLocationOK()
        {
            // if database location exists
            try {
                return (System.IO.File.Exists(txtDatabaseLocation.Text));
            }
            catch {
                return false;
            }
        }

        /// <summary>
        /// These item texts are compared literally elsewhere, so renaming one also means changing
        /// the page routing and the Finish cases.
        /// </summary>
        private void setupCombos()
        {
            // combo with database type Access MySQL or SQL Server

            cboDatabaseType.Properties.Items.Clear();
            cboDatabaseType.Properties.Items.Add("Access");
            cboDatabaseType.Properties.Items.Add("MySQL");
            cboDatabaseType.Properties.Items.Add("SQL Server");

            // default to access
            cboDatabaseType.SelectedIndex = 0;
        }

        /// <summary>
        /// Editing any server field, or changing the type below, invalidates the last test so a
        /// stale success cannot unlock the next page.
        /// </summary>
        private void txtDatabaseServer_EditValueChanged(object sender, EventArgs e)
        {
            _bConnectionTested = false;
        }

        private void txtDatabaseName_EditValueChanged(object sender, EventArgs e)
        {
            _bConnectionTested = false;
        }

        private void txtDatabaseUser_EditValueChanged(object sender, EventArgs e)
        {
            _bConnectionTested = false;
        }

        private void txtDatabasePassword_EditValueChanged(object sender, EventArgs e)
        {
            _bConnectionTested = false;
        }

        private void cboDatabaseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            _bConnectionTested = false;
        }

        /// <summary>
        /// The test uses trimmed field values, the same form that Finish later passes to
        /// connectDatabase.
        /// </summary>
        private void btnTestConnection_Click(object sender, EventArgs e)
        {
            // test connectivity to the database server
            bool bConnectionTested = app.testConnection(cboDatabaseType.SelectedItem.ToString().ToLower(), txtDatabaseServer.Text.Trim(),
                txtDatabaseName.Text.Trim(), txtDatabaseUser.Text.Trim(), txtDatabasePassword.Text.Trim());

            if (bConnectionTested)
            {
                XtraMessageBox.Show("Connection OK!", cboDatabaseType.SelectedItem.ToString() + " Connection OK", MessageBoxButtons.OK);
            }
            else
            {
                XtraMessageBox.Show("Connection Failed", cboDatabaseType.SelectedItem.ToString() + " Connection Failed", MessageBoxButtons.OK);
            }

            // A failed test also resets the flag to false, not just a successful one setting it.
            _bConnectionTested = bConnectionTested;
        }

        /// <summary>
        /// Any exception from the switch is shown through the app's error handler and reported as
        /// false, so the caller only has to handle a bool.
        /// </summary>
        private bool connectDatabase(string pDatabaseType, string pDatabaseServer, string pDatabaseName, string pDatabaseUser, string pDatabasePassword)
        {
            // attempt to connect to the new database
            bool bConnectedOK = false;

            try
            {
                // connect to the new database
                bConnectedOK = app.switchDatabaseConnection(pDatabaseType, pDatabaseServer, pDatabaseName, pDatabaseUser, pDatabasePassword);
            }

            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }

            // return result
            return bConnectedOK;

        }

        /// <summary>
        /// The new path is tried first. If that fails, the previously configured location is
        /// reconnected, and true is still returned when that fallback connects. The caller
        /// therefore sees false only when both attempts fail.
        /// </summary>
        private bool connectAccessDatabase()
        {
            // attempt to connect to the new database
            string sNewDatabaseLocation = txtDatabaseLocation.Text.Trim();
            // The old location is captured before settings.DatabaseLocation is overwritten so that
            // it can be restored on failure.
            string sOldDatabaseLocation = settings.DatabaseLocation;
            bool bConnectedOK = false;

            // Picking the Access file already in use, with its connection open, succeeds at once,
            // without disconnecting or reconnecting.
            if (sNewDatabaseLocation == sOldDatabaseLocation && app.connectionState() == System.Data.ConnectionState.Open)
            {
                return true;
            }

            // Any open connection is closed before the location changes, so connectDatabase opens
            // a fresh one against the new file.
            if (app.connectionState() == System.Data.ConnectionState.Open)
            {
                app.disconnectDatabase();
            }

            // set database connection as new database connection
            settings.DatabaseLocation = sNewDatabaseLocation;

            // attempt to connect to the new database
            logging.writeMessage(this.Name + "::connectAccessDatabase trying to connect to " + sNewDatabaseLocation);

            // The outcome is judged afterwards by connectionState, not by whether this call threw.
            try
            {
                
                // connect to the new database
                app.connectDatabase();
            }

            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }

            // check successful database connection
            if (app.connectionState() == System.Data.ConnectionState.Open)
            {
                // new database saved as connetion
                settings.saveDatabaseLocation(sNewDatabaseLocation);

                // mark as OK
                bConnectedOK = true;
            }
            else
            {
                // if restart with standard database
                settings.DatabaseLocation = sOldDatabaseLocation;
                logging.writeMessage(this.Name + "::connectedToAccessDatabase failed trying to connect to old database at " + settings.DatabaseLocation);

                // Fallback: this reconnects to the location that was configured before the wizard
                // ran.
                try
                {
                    // connect to the database from the settings
                    app.connectDatabase();
                }

                catch (Exception ex)
                {
                    app.showErrorHandler(ex);
                }

                // For example, if the new path fails but the old one opens, the old path is saved
                // again and the user is told the fallback was used.
                if (app.connectionState() == System.Data.ConnectionState.Open)
                {
                    settings.saveDatabaseLocation(sOldDatabaseLocation);

                    XtraMessageBox.Show("Connection to new database failed, re-connected to default database at " + sOldDatabaseLocation, "Connected to Default Database");

                    // mark as OK
                    bConnectedOK = true;
                }
                else
                {
                    // When neither location opens, the in-memory location is cleared, the new path
                    // is saved, and false is returned, so Finish stays cancelled.
                    settings.DatabaseLocation = "";
                    settings.saveDatabaseLocation(sNewDatabaseLocation);

                    XtraMessageBox.Show("Ugh we're going to need a bigger boat.  Cannot connect to any database at all, please close the program and contact support@helpdesk.example", "BIG Failure!");
                }
            }

            // return result
            return bConnectedOK;
        }

        // browse network for database on btnConnectDatabase_Click
        private void btnConnectDatabase_Click(object sender, EventArgs e)
        {
            // list for database file
            string sDirectory = string.Empty;

            // check type of database
            if (cboDatabaseType.SelectedItem.ToString().ToLower() != "access")
            {
                // Browsing only applies to the Access type. For any other selection the button
                // does nothing.
                return;
            }

            // check database location field is empty or not connected
            if (txtDatabaseLocation.Text.Length == 0 || app.connectionState() != ConnectionState.Open)
            {
                // for now use when database is not set or connected
                sDirectory = Program.sCommonAppDataDirectory + "\\Database";
            }
            else
            {
                // database connected, use as start of search
                sDirectory = System.IO.Path.GetDirectoryName(settings.DatabaseLocation);
            }
            
            
            // clear dialog, set default location
            openFileDialog1.InitialDirectory = sDirectory;
            openFileDialog1.Title = "Find the Timesheets Lite Database";
            openFileDialog1.Filter = "Database Files (*.mdb) | *.mdb|All Files (*.*) | *.*";
            // FileName is cleared so the dialog does not show the designer's placeholder name.
            openFileDialog1.FileName = "";
            openFileDialog1.Multiselect = false;

            // show dialog to user
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // confirm selection
                if (openFileDialog1.FileName.Length == 0)
                {
                    // An OK result with an empty file name leaves the location field unchanged.
                    XtraMessageBox.Show("No Database Selected, please select a database", "No Database Connected");
                    return;
                }

                // set result
                txtDatabaseLocation.Text = openFileDialog1.FileName;
            }
        }

        //----- END EVENT HANDLERS --------
    }
}
