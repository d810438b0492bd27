/*
 * Options dialog that loads the shared Settings object into its editors, lets the user change
 * them, and writes them back on Save, with three panels (interface, report, system) switched by a
 * list on the left. The list items are built from the logged-in employee's security level, and
 * each item's image key doubles as the panel name that the activeTab property uses to show one
 * group box and hide the other two. The system panel can also switch the database type, point the
 * program at another Access file, or copy the current Access file to a new folder, each going
 * through appClass connection calls and falling back to the previous database when the new one
 * fails. The caller reads LogOUt after the form is hidden to learn whether any connection change
 * happened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraEditors;

namespace timesheetslite
{
    public partial class dlgOptions : XtraForm
    {
        /// <summary>
        /// Shared application and settings singletons; both are assigned in dlgOptions_Load, so
        /// every method that touches them depends on Load having run first.
        /// </summary>
        private appClass app;
        private Settings settings;
        /// <summary>
        /// Key of the panel being shown: "interfaceOptions", "reportOptions" or "systemOptions". It
        /// also picks the help topic in btnHelp_Click.
        /// </summary>
        private string _sActiveTab;
        /// <summary>
        /// Becomes true after any database connection attempt that did not throw, and is read by
        /// the caller through LogOUt.
        /// </summary>
        private bool _bLogOut;

        public dlgOptions()
        {
            InitializeComponent();
            // Default panel; dlgOptions_Load tries to select the list item with this key before
            // anything else.
            _sActiveTab = "systemOptions";

            frmMain mainForm = frmMain.Instance;
            // Copies every image from the main form's three lists, keeping the keys, so the button
            // images below and the list item images added in setupListView resolve by name.
            if (ilsIcons16.Images.Count == 0)
            {
                foreach (string key in mainForm.ilsIcons16.Images.Keys)
                {
                    ilsIcons16.Images.Add(key, mainForm.ilsIcons16.Images[key]);
                }
                foreach (string key in mainForm.ilsIcons24.Images.Keys)
                {
                    ilsIcons24.Images.Add(key, mainForm.ilsIcons24.Images[key]);
                }
                foreach (string key in mainForm.ilsIcons32.Images.Keys)
                {
                    ilsIcons32.Images.Add(key, mainForm.ilsIcons32.Images[key]);
                }
            }

            btnHelp.Image = ilsIcons24.Images["help"];
            btnSave.Image = ilsIcons24.Images["disk"];
            btnExit.Image = ilsIcons24.Images["delete"];

            // F1 help uses the form's Name as the topic, while the Help button uses the active
            // panel key instead.
            this.HelpRequested += new HelpEventHandler(dlg_HelpRequested);
        }

        private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            Program.showHelp(this, this.Name);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// Pushes the current Settings values into the editors. setupCombos must have run first,
        /// because several combos are positioned by index or by matching item text.
        /// </summary>
        private void displaySettings()
        {
            chkActivityColumnOnTimesheet.Checked = settings.ActivityColumnOnTimesheet;
            chkDisplayTipsAtStartup.Checked = settings.DisplayTipsAtStartup;
            chkEnableAutoLogin.Checked = settings.EnableAutoLogin;
            chkUseNonBillable.Checked = settings.UseNonBillable;
            // Works because setupCombos fills the list from DayNames, which starts at Sunday just
            // as DayOfWeek does, so index 0 is Sunday and index 6 is Saturday.
            cboFirstDayOfWeek.SelectedIndex = (int)settings.FirstDayOfWeek;
            // Precision items are "1" to "4", so a stored precision of 2 selects index 1, whose
            // text is "2".
            cboNumericalPrecision.SelectedIndex = settings.NumericalPrecision - 1;
            cboProjectSortKey.SelectedIndex = findExactStringInItems(cboProjectSortKey, settings.ProjectSortKey);
            chkRequireConfirmationOfTimerStop.Checked = settings.RequireConfirmationOfTimerStop;
            // Format items are added for types 1 to 3, so a stored format whose ToInt32 is 3 lands
            // at index 2.
            cboTimeDisplayFormat.SelectedIndex = settings.TimeDisplayFormat.ToInt32 - 1;
            txtTimeUnits.Text = settings.UnitSize.ToString();
            // A skin name with no match in the list falls back to index 0, the first skin the
            // SkinManager reported.
            cboSkin.SelectedIndex = findExactStringInItems(cboSkin, app.SkinName);

            txtRecentProjectPeriod.Text = settings.RecentProjectPeriod.ToString();
            txtAgedDebtorsPeriod1.Text = settings.AgedDebtorsPeriod1.ToString();
            txtAgedDebtorsPeriod2.Text = settings.AgedDebtorsPeriod2.ToString();
            txtAgedDebtorsPeriod3.Text = settings.AgedDebtorsPeriod3.ToString();
            txtAgedDebtorsPeriod4.Text = settings.AgedDebtorsPeriod4.ToString();
            txtReportHeader.Text = settings.ReportHeader;

            txtDefaultPassword.Text = settings.DefaultPassword;
            // Setting this index raises cboDatabaseType_SelectedIndexChanged; since the chosen
            // text equals settings.DatabaseType, that handler finds no change and does not try to
            // reconnect.
            cboDatabaseType.SelectedIndex = findExactStringInItems(cboDatabaseType, settings.DatabaseType);
            // The read-only flag is lifted only around the assignment, so the box always ends up
            // read-only and the path changes only through the connect and move buttons.
            txtDatabaseLocation.Properties.ReadOnly = false;
            txtDatabaseLocation.Text = settings.DatabaseLocation;
            txtDatabaseLocation.Properties.ReadOnly = true;
            txtDatabaseServer.Text = settings.DatabaseServer;
            txtDatabaseName.Text = settings.DatabaseName;
            txtDatabaseUser.Text = settings.DatabaseUser;
            txtDatabasePassword.Text = settings.DatabasePassword;
        }

        /// <summary>
        /// Copies the editors back into Settings without saving; btnSave_Click calls settings.save
        /// afterwards. An exception partway leaves the earlier fields assigned and the later ones
        /// untouched, is reported through showErrorHandler, and is not rethrown, so the save still
        /// goes ahead.
        /// </summary>
        private void mapSettings()
        {
            try
            {
                settings.ActivityColumnOnTimesheet = chkActivityColumnOnTimesheet.Checked;
                settings.DisplayTipsAtStartup = chkDisplayTipsAtStartup.Checked;
                settings.EnableAutoLogin = chkEnableAutoLogin.Checked;
                settings.UseNonBillable = chkUseNonBillable.Checked;

                // A combo with nothing selected is forced to its first item before SelectedItem is
                // read, so the conversion below never sees a null item.
                if (cboFirstDayOfWeek.SelectedIndex == -1) cboFirstDayOfWeek.SelectedIndex = 0;
                settings.FirstDayOfWeek = (DayOfWeek)cboFirstDayOfWeek.SelectedIndex;

                if (cboNumericalPrecision.SelectedIndex == -1) cboNumericalPrecision.SelectedIndex = 0;
                // The stored precision comes from the item's text rather than its index, so "3"
                // stores 3.
                settings.NumericalPrecision = Convert.ToInt32(cboNumericalPrecision.SelectedItem.ToString());

                if (cboProjectSortKey.SelectedIndex == -1) cboProjectSortKey.SelectedIndex = 0;
                settings.ProjectSortKey = cboProjectSortKey.SelectedItem.ToString();

                settings.RequireConfirmationOfTimerStop = chkRequireConfirmationOfTimerStop.Checked;

                if (cboTimeDisplayFormat.SelectedIndex == -1) cboTimeDisplayFormat.SelectedIndex = 0;
                // The inverse of displaySettings: index 0 maps back to format type 1, index 2 to
                // type 3.
                settings.TimeDisplayFormat.DisplayFormat = (TimeDisplayFormat.DisplayFormatType)(cboTimeDisplayFormat.SelectedIndex + 1);

                // iValue is read only after validateSettings has accepted these boxes as non-empty
                // numbers.
                settings.UnitSize = txtTimeUnits.iValue;
                settings.SkinName = cboSkin.SelectedItem.ToString();

                settings.RecentProjectPeriod = txtRecentProjectPeriod.iValue;
                settings.AgedDebtorsPeriod1 = txtAgedDebtorsPeriod1.iValue;
                settings.AgedDebtorsPeriod2 = txtAgedDebtorsPeriod2.iValue;
                settings.AgedDebtorsPeriod3 = txtAgedDebtorsPeriod3.iValue;
                settings.AgedDebtorsPeriod4 = txtAgedDebtorsPeriod4.iValue;
                settings.ReportHeader = txtReportHeader.Text;

                settings.DefaultPassword = txtDefaultPassword.Text;
                settings.DatabaseType = cboDatabaseType.SelectedItem.ToString();
                settings.DatabaseLocation = txtDatabaseLocation.Text;
                settings.DatabaseServer = txtDatabaseServer.Text;
                settings.DatabaseName = txtDatabaseName.Text;
                settings.DatabaseUser = txtDatabaseUser.Text;
                settings.DatabasePassword = txtDatabasePassword.Text;
            }
            catch (Exception x)
            {
                app.showErrorHandler(x);
            }
        }

        /// <summary>
        /// Fills every combo in the same order and with the same text that displaySettings and
        /// mapSettings rely on; clearing first keeps the item lists from doubling if the method
        /// runs again.
        /// </summary>
        private void setupCombos()
        {
            int i;
            TimeDisplayFormat displayFormat = new TimeDisplayFormat();
            CultureInfo culture = CultureInfo.CurrentCulture;

            cboFirstDayOfWeek.Properties.Items.Clear();
            for (i = 0; i < 7; i++)
            {
                cboFirstDayOfWeek.Properties.Items.Add(culture.DateTimeFormat.DayNames[i]);
            }

            cboNumericalPrecision.Properties.Items.Clear();
            for (i = 1; i <= 4; i++)
            {
                cboNumericalPrecision.Properties.Items.Add(i.ToString());
            }

            cboProjectSortKey.Properties.Items.Clear();
            cboProjectSortKey.Properties.Items.Add("Project Number");
            cboProjectSortKey.Properties.Items.Add("Project Name");

            cboTimeDisplayFormat.Properties.Items.Clear();
            // Each item's text is whatever TimeDisplayFormat.ToString returns for types 1, 2 and
            // 3, so combo index i-1 always stands for type i.
            for (i = 1; i <= 3; i++)
            {
                displayFormat.DisplayFormat = (TimeDisplayFormat.DisplayFormatType)i;
                cboTimeDisplayFormat.Properties.Items.Add(displayFormat.ToString());
            }

            cboSkin.Properties.Items.Clear();
            foreach (SkinContainer skin in SkinManager.Default.Skins)
            {
                cboSkin.Properties.Items.Add(skin.SkinName);
            }

            // These three strings are compared in lower case elsewhere ("access", "mysql", "sql
            // server"), so changing their spelling changes which branch the connection code takes.
            cboDatabaseType.Properties.Items.Clear();
            cboDatabaseType.Properties.Items.Add("Access");
            cboDatabaseType.Properties.Items.Add("MySQL");
            cboDatabaseType.Properties.Items.Add("SQL Server");
        }

        /// <summary>
        /// Checks the numeric boxes and the default password in a fixed order and stops at the
        /// first failure, showing one message and returning false; true is returned only when all
        /// seven checks pass.
        /// </summary>
        private bool validateSettings()
        {
            bool bValid = false;

            if (txtTimeUnits.Text.Trim().Length == 0 || !txtTimeUnits.isNumeric)
            {
                XtraMessageBox.Show("Time unit size must be a number");
                return bValid;
            }
            if (txtRecentProjectPeriod.Text.Trim().Length == 0 || !txtRecentProjectPeriod.isNumeric)
            {
                XtraMessageBox.Show("Recent project period must be a number");
                return bValid;
            }
            if (txtAgedDebtorsPeriod1.Text.Trim().Length == 0 || !txtAgedDebtorsPeriod1.isNumeric)
            {
                XtraMessageBox.Show("Aged debtors period 1 must be a number");
                return bValid;
            }
            if (txtAgedDebtorsPeriod2.Text.Trim().Length == 0 || !txtAgedDebtorsPeriod2.isNumeric)
            {
                XtraMessageBox.Show("Aged debtors period 2 must be a number");
                return bValid;
            }
            if (txtAgedDebtorsPeriod3.Text.Trim().Length == 0 || !txtAgedDebtorsPeriod3.isNumeric)
            {
                XtraMessageBox.Show("Aged debtors period 3 must be a number");
                return bValid;
            }
            if (txtAgedDebtorsPeriod4.Text.Trim().Length == 0 || !txtAgedDebtorsPeriod4.isNumeric)
            {
                XtraMessageBox.Show("Aged debtors period 4 must be a number");
                return bValid;
            }
            if (txtDefaultPassword.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("You must provide a default employee password");
                return bValid;
            }

            bValid = true;
            return bValid;
        }

        /// <summary>
        /// Setting a key shows its group box and hides the other two, but only while the form is
        /// visible; otherwise only the stored key changes.
        /// </summary>
        public string activeTab
        {
            get { return _sActiveTab; }
            set
            {
                _sActiveTab = value;
                if (this.Visible)
                {
                    switch (_sActiveTab)
                    {
                        case "interfaceOptions":
                            grpReportOptions.Visible = false;
                            grpInterfaceOptions.Visible = true;
                            grpSystemOptions.Visible = false;
                            break;
                        case "reportOptions":
                            grpReportOptions.Visible = true;
                            grpInterfaceOptions.Visible = false;
                            grpSystemOptions.Visible = false;
                            break;
                        case "systemOptions":
                            grpReportOptions.Visible = false;
                            grpInterfaceOptions.Visible = false;
                            grpSystemOptions.Visible = true;
                            break;
                        // An unknown key is replaced by "systemOptions" and the setter runs again
                        // with it, which then hits the systemOptions case, so the recursion stops
                        // after one extra call.
                        default:
                            _sActiveTab = "systemOptions";
                            activeTab = "systemOptions";
                            break;
                    }
                }
                this.Refresh();
            }
        }

        /// <summary>
        /// Order matters here: the singletons must be set before setupListView reads the logged-in
        /// employee, and setupCombos must fill the combos before displaySettings selects entries in
        /// them.
        /// </summary>
        private void dlgOptions_Load(object sender, EventArgs e)
        {
            app = appClass.Instance;
            settings = Settings.Instance;
            settings.loadAll();

            setupListView();
            lvwOptions.Focus();
            try
            {
                // Items[key] gives null when the key is not in the list, for example
                // "systemOptions" for someone who is not an administrator, and the resulting
                // exception sends control to the fallback that selects the first item. Selecting
                // an item raises lvwOptions_SelectedIndexChanged, which sets activeTab.
                lvwOptions.Items[activeTab].Selected = true;
            }
            catch
            {
                lvwOptions.Items[0].Selected = true;
            }

            // The three groups sit apart at design time on a 1080 by 654 surface; moving the other
            // two onto grpSystemOptions's position makes them share one spot, and activeTab shows
            // one at a time.
            grpInterfaceOptions.Top = grpSystemOptions.Top;
            grpReportOptions.Top = grpSystemOptions.Top;
            grpInterfaceOptions.Left = grpSystemOptions.Left;
            grpReportOptions.Left = grpSystemOptions.Left;
            this.Refresh();

            setupCombos();
            displaySettings();

            this.CenterToParent();
            // The form is then shrunk to fit that one spot, for example 377 + 53 + 40 = 470 high
            // and 213 + 375 + 20 = 608 wide with the designer values.
            this.Height = btnHelp.Top + btnHelp.Height + 40;
            this.Width = grpSystemOptions.Left + grpSystemOptions.Width + 20;
        }

        /// <summary>
        /// Builds the panel list from the logged-in employee: an ID of 0 or less gives an empty
        /// list, any positive ID gets Interface Options, a level above Employee adds Report
        /// Options, and only Administrator adds System Options. Each item uses the same string for
        /// key, image key and panel name.
        /// </summary>
        private void setupListView()
        {
            lvwOptions.Items.Clear();
            if (app.LoggedInEmployee.ID > 0)
            {
                lvwOptions.Items.Add("interfaceOptions", "Interface Options", "interfaceOptions");
                if (app.LoggedInEmployee.SecurityLevel > (byte)globals.SecurityLevels.Employee)
                {
                    lvwOptions.Items.Add("reportOptions", "Report Options", "reportOptions");
                }
                if (app.LoggedInEmployee.SecurityLevel == (byte)globals.SecurityLevels.Administrator)
                {
                    lvwOptions.Items.Add("systemOptions", "System Options", "systemOptions");
                }
            }
        }

        /// <summary>
        /// Finds the first item whose text equals the given string, ignoring case. When nothing
        /// matches it returns 0, so a miss and a match on the first item look the same to the
        /// caller.
        /// </summary>
        private int findExactStringInItems(ComboBoxEdit combo, string item)
        {
            int index = 0;
            foreach (object comboItem in combo.Properties.Items)
            {
                if (comboItem.ToString().ToLower() == item.ToLower())
                {
                    return index;
                }
                index++;
            }
            return 0;
        }

        /// <summary>
        /// The form is hidden rather than closed, so the caller can still read LogOUt; any unsaved
        /// edits are dropped because nothing is copied into Settings here.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void lvwOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwOptions.SelectedItems.Count > 0)
            {
                ListViewItem item = lvwOptions.SelectedItems[0];
                // The image key carries the panel name, since setupListView gives each item the
                // same string for its key and its image.
                activeTab = item.ImageKey;
                this.Refresh();
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Program.showHelp(this, _sActiveTab);
        }

        /// <summary>
        /// Settings are written and the form hidden only when validation passes; on a validation
        /// failure the form stays open with the user's edits in place.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (validateSettings())
                {
                    mapSettings();
                    settings.save();
                    this.Hide();
                }
            }
            catch (Exception x)
            {
                app.showErrorHandler(x);
            }
        }

        private void btnOpenDatabaseFolder_Click(object sender, EventArgs e)
        {
            // Uses the stored database location, not the text box, so it shows the folder of the
            // path held in Settings.
            string sFolder = Path.GetDirectoryName(settings.DatabaseLocation);
            // The "/e," argument makes Explorer open on that folder.
            Process.Start("explorer.exe", "/e," + sFolder);
        }

        /// <summary>
        /// Lets the user pick a database file, starting in the folder of the current database when
        /// one is open, or in the common application data Database folder otherwise.
        /// </summary>
        private void browseDatabase()
        {
            string sPath = string.Empty;

            if (txtDatabaseLocation.Text.Length == 0 || app.connectionState() != ConnectionState.Open)
            {
                sPath = Program.sCommonAppDataDirectory + "\\Database";
            }
            else
            {
                sPath = Path.GetDirectoryName(settings.DatabaseLocation);
            }

            openFileDialog1.InitialDirectory = sPath;
            openFileDialog1.Title = "Find the Timesheets Lite Database";
            openFileDialog1.Filter = "Database Files (*.mdb) | *.mdb|All Files (*.*) | *.*";
            openFileDialog1.FileName = "";
            openFileDialog1.Multiselect = false;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName.Length == 0)
                {
                    XtraMessageBox.Show("No Database Selected", "No Database Selected");
                    return;
                }

                // For the Access type the chosen file goes through connectAccessDatabase. For the
                // other types no connection is made, and only when Program.bFileExists accepts
                // sPath is that path shown and saved as the location.
                if (cboDatabaseType.SelectedItem.ToString().ToLower() != "access")
                {
                    if (Program.bFileExists(sPath))
                    {
                        txtDatabaseLocation.Text = sPath;
                        settings.saveDatabaseLocation(sPath);
                        return;
                    }
                }
                else
                {
                    connectAccessDatabase(openFileDialog1.FileName);
                }
            }
        }

        /// <summary>
        /// Copies the current Access file into a folder the user picks, keeping its file name, and
        /// then connects to the copy. When no database is open the name timesheets.mdb is assumed.
        /// File.Copy leaves the original file where it was.
        /// </summary>
        private void moveAccessDatabase()
        {
            string sPath = string.Empty;
            string sFileName = string.Empty;

            if (cboDatabaseType.SelectedItem.ToString().ToLower() != "access")
            {
                XtraMessageBox.Show("You are not currently connected to an Access database", "Cannot Move Database");
                return;
            }

            XtraMessageBox.Show("Choose a directory to move the database file to");

            if (txtDatabaseLocation.Text.Length == 0 || app.connectionState() != ConnectionState.Open)
            {
                sPath = Program.sCommonAppDataDirectory + "\\Database";
                sFileName = "timesheets.mdb";
            }
            else
            {
                sPath = Path.GetDirectoryName(settings.DatabaseLocation);
                sFileName = Path.GetFileName(settings.DatabaseLocation);
            }

            folderBrowserDialog1.SelectedPath = sPath;
            folderBrowserDialog1.Description = "Choose a Location for the Timesheets Lite Database";
            folderBrowserDialog1.ShowNewFolderButton = false;

            if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
            {
                // For example, folder C:\Data with file timesheets.mdb gives
                // C:\Data\timesheets.mdb.
                sPath = folderBrowserDialog1.SelectedPath + "\\" + sFileName;

                // This check stops the copy from running into an existing file of the same name,
                // which File.Copy would refuse anyway.
                if (Program.bFileExists(sPath))
                {
                    XtraMessageBox.Show("A Timesheets Lite database with the same name exists in that location.  Cannot move database", "Move Failed");
                    return;
                }

                // The database is disconnected before copying so that the program's own connection
                // does not hold the file while it is copied.
                if (app.connectionState() == ConnectionState.Open)
                {
                    app.disconnectDatabase();
                }

                try
                {
                    File.Copy(txtDatabaseLocation.Text, sPath);
                    connectAccessDatabase(sPath);
                }
                catch
                {
                    XtraMessageBox.Show("It appears someone else is currently using the Timesheets Lite database.  Make sure no-one else has the file open before trying to move it again", "Move Failed");
                    app.connectDatabase();
                    if (app.connectionState() != ConnectionState.Open)
                    {
                        XtraMessageBox.Show("Ugh we're going to need a bigger boat.  Cannot connect to any database at all, please close the program and contact support@vendor.example", "BIG Failure!");
                    }
                }
            }
        }

        /// <summary>
        /// Switches to an Access file and keeps the program connected to something. First it tries
        /// the new path and checks its tables. If that fails, it restores the previous path, which
        /// is still in txtDatabaseLocation because that box is updated only on success. If nothing
        /// can be opened, the in-memory location is emptied and the new path is saved through
        /// saveDatabaseLocation.
        /// </summary>
        private void connectAccessDatabase(string sPath)
        {
            if (app.connectionState() == ConnectionState.Open)
            {
                app.disconnectDatabase();
            }

            // connectDatabase reads the location from Settings, so the path must be set here
            // before the call.
            settings.DatabaseLocation = sPath;
            logging.writeMessage("dlgOptions::connectedToAccessDatabase trying to connect to " + sPath);

            try
            {
                // Exceptions are reported but not rethrown; connectionState below decides which
                // branch follows.
                app.connectDatabase();
            }
            catch (Exception x)
            {
                app.showErrorHandler(x);
            }

            if (app.connectionState() == ConnectionState.Open)
            {
                if (checkValidDatabase())
                {
                    txtDatabaseLocation.Text = sPath;
                    settings.saveDatabaseLocation(sPath);
                    displaySettings();
                    XtraMessageBox.Show("Connected to database at " + sPath, "Success!");
                    // Only a connection that passes checkValidDatabase sets the log-out flag in
                    // this method.
                    _bLogOut = true;
                    return;
                }

                XtraMessageBox.Show("Not a valid Timesheets Lite database.  Remember you can import data from old versions of Timesheets Lite using the Import Data menu.", "Invalid Database");
                // The rejected file is closed and the location is put back to the previous path
                // still shown in txtDatabaseLocation before the reconnect.
                app.disconnectDatabase();
                settings.DatabaseLocation = txtDatabaseLocation.Text;
                try
                {
                    app.connectDatabase();
                }
                catch (Exception x)
                {
                    app.showErrorHandler(x);
                }

                if (app.connectionState() == ConnectionState.Open)
                {
                    settings.saveDatabaseLocation(settings.DatabaseLocation);
                    XtraMessageBox.Show("Re-connected to old database", "Failure!");
                    return;
                }

                settings.DatabaseLocation = "";
                settings.saveDatabaseLocation(sPath);
                XtraMessageBox.Show("Ugh we're going to need a bigger boat.  Cannot connect to any database at all, please close the program and contact support@vendor.example", "BIG Failure!");
                return;
            }

            // Reached when the new file would not open at all; the same fallback as the
            // invalid-database branch follows, with a different message.
            settings.DatabaseLocation = txtDatabaseLocation.Text;
            logging.writeMessage("dlgOptions::connectedToAccessDatabase failed trying to connect to old database at " + settings.DatabaseLocation);

            try
            {
                app.connectDatabase();
            }
            catch (Exception x)
            {
                app.showErrorHandler(x);
            }

            if (app.connectionState() == ConnectionState.Open)
            {
                settings.saveDatabaseLocation(settings.DatabaseLocation);
                XtraMessageBox.Show("Connection to new database failed, re-connected to old database", "Failure!");
                return;
            }

            settings.DatabaseLocation = "";
            settings.saveDatabaseLocation(sPath);
            XtraMessageBox.Show("Ugh we're going to need a bigger boat.  Cannot connect to any database at all, please close the program and contact support@vendor.example", "BIG Failure!");
        }

        /// <summary>
        /// Treats the open database as valid only when every one of the six listed table names
        /// appears in the TABLE_NAME column returned by getTables. Extra tables are ignored.
        /// Matching is case-sensitive because the dictionary uses its default comparer. Any
        /// exception gives false.
        /// </summary>
        private bool checkValidDatabase()
        {
            bool bValid = false;
            string sTableName = string.Empty;
            Dictionary<string, bool> requiredTables = new Dictionary<string, bool>();

            requiredTables.Add("tblCommonActivities", false);
            requiredTables.Add("tblConnections", false);
            requiredTables.Add("tblEmployees", false);
            requiredTables.Add("tblProjects", false);
            requiredTables.Add("tblSettings", false);
            requiredTables.Add("tblTimes", false);

            try
            {
                DataTable tables = app.getTables();
                int nameColumn = tables.Columns.IndexOf("TABLE_NAME");

                foreach (DataRow row in tables.Rows)
                {
                    sTableName = row[nameColumn].ToString();
                    if (requiredTables.ContainsKey(sTableName))
                    {
                        requiredTables[sTableName] = true;
                    }
                }

                // The starting value true is ANDed with each flag, so a single missing table such
                // as tblTimes makes the result false.
                bValid = true;
                foreach (KeyValuePair<string, bool> table in requiredTables)
                {
                    bValid = bValid && table.Value;
                }
            }
            catch (Exception x)
            {
                app.showErrorHandler(x);
            }

            return bValid;
        }

        private void btnConnectDatabase_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you want to connect to a new Timesheets Lite database?  You will automatically be logged out.", "Confirm Connection", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                browseDatabase();
            }
        }

        private void btnMoveDatabase_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("This will move the Microsoft Access database that contains all of the Timesheets Lite data.  Do you wish to proceed?", "Move Database Warning", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                moveAccessDatabase();
            }
        }

        /// <summary>
        /// Asks for confirmation only when auto login is off in Settings and the box has just been
        /// ticked. Answering No unticks it, which raises this handler again with Checked false, so
        /// no second prompt appears. displaySettings loading a stored true value does not prompt,
        /// because the Settings value is already true.
        /// </summary>
        private void chkEnableAutoLogin_CheckedChanged(object sender, EventArgs e)
        {
            if (!settings.EnableAutoLogin && chkEnableAutoLogin.Checked)
            {
                if (XtraMessageBox.Show("Enabling auto login will allow anyone on this computer to log into your Timesheets Lite account.  Are you sure you want to proceed?", "Confirm Autologin", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    chkEnableAutoLogin.Checked = false;
                }
            }
        }

        /// <summary>
        /// Reacts only when the chosen type differs from settings.DatabaseType, ignoring case, so
        /// reselecting the current type does nothing. Access connects by the file location. The two
        /// server types pass their lower-case type name and the four server fields, trimmed.
        /// </summary>
        private void cboDatabaseType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string sCurrentType = settings.DatabaseType;
            bool bConnected = false;

            if (sCurrentType.ToLower() != cboDatabaseType.SelectedItem.ToString().ToLower())
            {
                switch (cboDatabaseType.SelectedItem.ToString().ToLower())
                {
                    case "access":
                        bConnected = connectDatabase(txtDatabaseLocation.Text.Trim(), "");
                        break;
                    case "sql server":
                    case "mysql":
                        bConnected = connectDatabase(cboDatabaseType.SelectedItem.ToString().ToLower(), txtDatabaseServer.Text.Trim(), txtDatabaseName.Text.Trim(), txtDatabaseUser.Text.Trim(), txtDatabasePassword.Text.Trim());
                        break;
                }

                // A successful switch reloads every editor from Settings and shows the status
                // string from appClass.
                if (bConnected)
                {
                    displaySettings();
                    XtraMessageBox.Show(app.DatabaseStatusString);
                }
            }
        }

        /// <summary>
        /// Server-type switch; the log-out flag is set whenever switchDatabaseConnection returns
        /// without throwing, even if it returned false.
        /// </summary>
        private bool connectDatabase(string pDatabaseType, string pDatabaseServer, string pDatabaseName, string pDatabaseUser, string pDatabasePassword)
        {
            bool bConnected = false;
            try
            {
                bConnected = app.switchDatabaseConnection(pDatabaseType, pDatabaseServer, pDatabaseName, pDatabaseUser, pDatabasePassword);
                _bLogOut = true;
            }
            catch (Exception x)
            {
                app.showErrorHandler(x);
            }
            return bConnected;
        }

        /// <summary>
        /// File-based switch used for Access; it follows the same flag and error rules as the
        /// server overload.
        /// </summary>
        private bool connectDatabase(string pDatabaseLocation, string pDatabasePassword)
        {
            bool bConnected = false;
            try
            {
                bConnected = app.switchDatabaseConnection(pDatabaseLocation, pDatabasePassword);
                _bLogOut = true;
            }
            catch (Exception x)
            {
                app.showErrorHandler(x);
            }
            return bConnected;
        }

        /// <summary>
        /// Only tests the typed server settings through testConnection; nothing is saved and the
        /// current connection is not changed.
        /// </summary>
        private void btnTextSQLServerConnection_Click(object sender, EventArgs e)
        {
            bool bConnected = app.testConnection("sql server", txtDatabaseServer.Text.Trim(), txtDatabaseName.Text.Trim(), txtDatabaseUser.Text.Trim(), txtDatabasePassword.Text.Trim());
            if (bConnected)
            {
                XtraMessageBox.Show("Connection OK!", "SQL Server Connection OK", MessageBoxButtons.OK);
                return;
            }
            XtraMessageBox.Show("Connection Failed", "SQL Server Connection Failed", MessageBoxButtons.OK);
        }

        private void btnTextMySQLConnection_Click(object sender, EventArgs e)
        {
            bool bConnected = app.testConnection("mysql", txtDatabaseServer.Text.Trim(), txtDatabaseName.Text.Trim(), txtDatabaseUser.Text.Trim(), txtDatabasePassword.Text.Trim());
            if (bConnected)
            {
                XtraMessageBox.Show("Connection OK!", "MySQL Connection OK", MessageBoxButtons.OK);
                return;
            }
            XtraMessageBox.Show("Connection Failed", "MySQL Connection Failed", MessageBoxButtons.OK);
        }

        /// <summary>
        /// True after this dialog has changed or tried to change the database connection; the
        /// dialog itself never logs the user out.
        /// </summary>
        public bool LogOUt
        {
            get { return _bLogOut; }
        }
    }
}
