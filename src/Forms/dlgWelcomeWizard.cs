/*
 * Runs the first-run setup as a DevExpress wizard that follows one of two paths through its pages.
 * The default path collects an administrator account and optional sample records. The customize
 * path collects a database type and then either an Access file or server login details.
 * wizardControl1_SelectedPageChanging chooses the page order and blocks moving forward when a
 * page's input is rejected. The Finish handler either creates the records or connects to the
 * chosen database, then closes the form. The _bConnectionTested, _bWizardComplete and _bCancel
 * flags are shared across the handlers, and Cancelled exposes _bCancel to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraWizard;

namespace timesheetslite.Forms
{
	/// <summary>
	/// First-run setup wizard.
	/// </summary>
	public class dlgWelcomeWizard : DevExpress.XtraEditors.XtraForm
	{
		#region Private variables
		// ----- Global data objects -----
		private bool        _bConnectionTested;
		/// <summary>
		/// Set only by a successful Finish and set just before Close, so the closing handler can
		/// tell a completed wizard from any other close and skip its confirmation prompt.
		/// </summary>
		private bool        _bWizardComplete;
		/// <summary>
		/// Set by the wizard's Cancel button and reset to false by a successful Finish; callers
		/// read it through Cancelled.
		/// </summary>
		private bool        _bCancel;
		/// <summary>
		/// Shared application object used here to connect, switch, test and disconnect databases,
		/// list tables and show caught exceptions.
		/// </summary>
		private appClass    app;
		/// <summary>
		/// Holds the Access database location that connectAccessDatabase swaps in memory and saves
		/// once a connection is kept.
		/// </summary>
		private Settings    settings;
		private IContainer components;
		#endregion

		/// <summary>
		/// The Pages order is welcome, installation type, account, sample data, database type,
		/// Access location, server details, complete; page routing overrides this order where the
		/// two paths diverge.
		/// </summary>
		private WizardControl wizardControl1;
		private WelcomeWizardPage wizWelcome;
		private CompletionWizardPage wizComplete;
		private WizardPage wizChooseInstallationType;
		/// <summary>
		/// These two radio buttons choose the path; optDefaultSettings is checked at design time,
		/// so the default path applies until the user changes it.
		/// </summary>
		private System.Windows.Forms.RadioButton optCustomizeSettings;
		private System.Windows.Forms.RadioButton optDefaultSettings;
		private WizardPage wizAccountDetails;
		private TextEdit txtPassword;
		private TextEdit txtLastName;
		private TextEdit txtFirstName;
		private LabelControl labelControl3;
		private LabelControl labelControl2;
		private LabelControl labelControl1;
		private WizardPage wizSampleData;
		/// <summary>
		/// The sample-data check boxes are read only by the Finish handler, and only on the default
		/// path.
		/// </summary>
		private CheckEdit chkSampleActivity;
		private CheckEdit chkSampleCustomer;
		private CheckEdit chkSampleEmployee;
		private CheckEdit chkSampleProject;
		private WizardPage wizDatabaseType;
		/// <summary>
		/// Filled by setupCombos; its item text is compared exactly ("Access") during page routing
		/// and lowercased in Finish and in the connection test.
		/// </summary>
		private ComboBoxEdit cboDatabaseType;
		private TransparentLabel transparentLabel1;
		private WizardPage wizAccessLocation;
		private SimpleButton btnConnectDatabase;
		private TextEdit txtDatabaseLocation;
		private TransparentLabel transparentLabel2;
		private WizardPage wizDatabaseServerDetails;
		private LabelControl labelControl4;
		private SimpleButton btnTestConnection;
		private TextEdit txtDatabasePassword;
		private TextEdit txtDatabaseUser;
		private TextEdit txtDatabaseName;
		private TextEdit txtDatabaseServer;
		private TransparentLabel transparentLabel6;
		private TransparentLabel transparentLabel5;
		private TransparentLabel transparentLabel4;
		private TransparentLabel transparentLabel3;
		/// <summary>
		/// The ForeColor of each feedback label doubles as its field's validation state, which
		/// accountDetailsOK reads.
		/// </summary>
		private LabelControl lblPasswordFeedback;
		private LabelControl lblLastNameFeedback;
		private LabelControl lblFirstNameFeedback;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;

		#region --- Constructor ---
		/// <summary>
		/// InitializeComponent must run first, because setupCombos and the default assignments
		/// below touch the controls it creates.
		/// </summary>
		public dlgWelcomeWizard()
		{
			InitializeComponent();
			app      = appClass.Instance;
			settings = Settings.Instance;
			setupCombos();

			// ----- Setup defaults -----
			txtFirstName.Text          = "";
			txtLastName.Text           = "";
			txtPassword.Text           = "";
			wizardControl1.FinishClick += new System.ComponentModel.CancelEventHandler(wizardControl1_FinishClick);
			wizardControl1.CancelClick += new System.ComponentModel.CancelEventHandler(wizardControl1_CancelClick);

			// ----- Setup Events -----
			this.FormClosing  += new System.Windows.Forms.FormClosingEventHandler(dlgWelcomeWizard_Closing);
			// F1 on the form opens help keyed by the form's Name.
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(dlg_HelpRequested);
		}
		#endregion

		private void dlg_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs helpevent)
		{
			Program.showHelp(this, this.Name);
		}

		private void wizardControl1_CancelClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only records the choice; Cancelled reports it, and a later successful Finish clears
			// it again.
			_bCancel = true;
		}

		/// <summary>
		/// Setting e.Cancel on any failure keeps the wizard open on its final page so the user can
		/// go back. Only when every step succeeds does the handler mark completion and close the
		/// form.
		/// </summary>
		private void wizardControl1_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// ----- Check for default setting install -----
			if(optDefaultSettings.Checked)
			{
				// The names are trimmed here and also by the edit handlers' checks, so "  Ann " is
				// stored and looked up as "Ann".
				string  sFirstName = txtFirstName.Text.Trim();
				string  sLastName  = txtLastName.Text.Trim();
				// ----- Check if employee account already exists -----
				Employee newEmployee = new Employee();
				// Looks up an employee by first and last name; an ID above zero means a matching
				// record was found.
				newEmployee.load(sFirstName, sLastName);
				if(newEmployee.ID > 0)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("An employee with the name " + sFirstName + " " + sLastName + " already exists.  Please go back and choose a new name", "Employee Exists");
					e.Cancel = true;
					return;
				}

				// ----- The employee doesn't exist, add them -----
				newEmployee.FirstName = sFirstName;
				newEmployee.LastName  = sLastName;
				// The password is trimmed before it is stored, matching the 4-20 character check
				// in txtPassword_EditValueChanged.
				newEmployee.setPassword(txtPassword.Text.Trim());
				// The Administrator enum value is cast to byte, and the byte form kept in
				// bSecurityLevel is what the employee record stores.
				SecurityLevel employeeSecurity = new SecurityLevel((byte)globals.SecurityLevels.Administrator);
				newEmployee.SecurityLevel = employeeSecurity.bSecurityLevel;
				// The employee is added before any sample data, because the sample project names
				// this employee as both manager and creator.
				newEmployee.add();

				// ----- Add sample project -----
				if(chkSampleProject.Checked)
				{
					Project sampleProject                    = new Project();
					sampleProject.ProjectNumber              = "Sample 1";
					sampleProject.ProjectName                = "Sample Project";
					sampleProject.Manager                    = newEmployee;
					sampleProject.CreatedBy                  = newEmployee;
					sampleProject.ProjectDescription         = "This is a sample project description";
					sampleProject.add();
				}

				// ----- Add sample employee -----
				if(chkSampleEmployee.Checked)
				{
					// The sample employee gets the Employee level and settings.DefaultPassword
					// rather than a password typed into the wizard.
					Employee sampleEmployee = new Employee("Sample First Name", "Sample Last Name", "SAM", (byte)globals.SecurityLevels.Employee, settings.DefaultPassword, 0.00F, false);
					sampleEmployee.add();
				}

				// ----- Add sample customer -----
				if(chkSampleCustomer.Checked)
				{
					Customer sampleCustomer = new Customer("Sample Customer", "This is a sample customer");
					sampleCustomer.add();
				}

				// ----- Add sample activity -----
				if(chkSampleActivity.Checked)
				{
					CommonActivity sampleActivity = new CommonActivity("Sample Activity", "This is a sample activity description");
					sampleActivity.add();
				}
			}

			// ----- Check for Customize install types & setup database -----
			else
			{
				// The combo items "Access", "MySQL" and "SQL Server" lowercase to these case
				// labels; any other text matches no case, and the wizard finishes without
				// connecting.
				switch(cboDatabaseType.SelectedItem.ToString().ToLower())
				{
					case "access":
						// ----- connect to access database -----
						if(!connectAccessDatabase())
						{
							// connectAccessDatabase also returns true when it fell back to the
							// previous location, so in that case the wizard finishes on the old
							// database after the fallback message.
							DevExpress.XtraEditors.XtraMessageBox.Show("Unable to connect to a Timesheets Lite database at " + txtDatabaseLocation.Text.Trim() + ".  Please go back and try again.", "Cannot Connect to Database");
							e.Cancel = true;
							return;
						} 
						break;
					case "sql server":
						// ----- connect to sql server database -----
						if(!connectDatabase(cboDatabaseType.SelectedItem.ToString().ToLower(), txtDatabaseServer.Text.Trim(),
							txtDatabaseName.Text.Trim(), txtDatabaseUser.Text.Trim(), txtDatabasePassword.Text.Trim()))
						{
							DevExpress.XtraEditors.XtraMessageBox.Show("Unable to connect database server  " + txtDatabaseServer.Text.Trim() + ".  Please go back and adjust your database server settings.", "Cannot Connect to Database");
							e.Cancel = true;
							return;
						}
						break;
					case "mysql":
						// ----- connect to mysql database -----
						if(!connectDatabase(cboDatabaseType.SelectedItem.ToString().ToLower(), txtDatabaseServer.Text.Trim(),
							txtDatabaseName.Text.Trim(), txtDatabaseUser.Text.Trim(), txtDatabasePassword.Text.Trim()))
						{
							DevExpress.XtraEditors.XtraMessageBox.Show("Unable to connect database server  " + txtDatabaseServer.Text.Trim() + ".  Please go back and adjust your database server settings.", "Cannot Connect to Database");
							e.Cancel = true;
							return;
						} 
						break;
				}
			}

			// ----- Close wizard -----
			_bWizardComplete = true;
			_bCancel         = false;
			this.Close();
		}

		/// <summary>
		/// Any close that does not come from a completed Finish asks for confirmation; answering No
		/// cancels the close. ControlBox is false, so the title bar offers no close button.
		/// </summary>
		private void dlgWelcomeWizard_Closing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// ----- check if we intentially closed dialog -----
			if(_bWizardComplete)
			{
				// ----- User intended to close -----
				return;
			}

			// ----- Check that user's sure they want to quit with requiring a dialog result -----
			if(DevExpress.XtraEditors.XtraMessageBox.Show(this, "You have not completed the setup wizard, are you sure you want to quit?", "Setup Wizard Not Complete",
				System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
			{
				// ----- User decided not to quit -----
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Every check runs in order, and later assignments to e.Page override earlier ones;
		/// e.Cancel, once set, still blocks the move. Example for Customize with SQL Server:
		/// installation type, then database type, then server details (only after a passed test),
		/// then complete. Going back from complete returns to server details, then database type,
		/// then installation type. Moves that set no page follow the Pages order, which is how
		/// account details leads to sample data on the default path.
		/// </summary>
		private void wizardControl1_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
		{
			// ----- Process install selection to certain details -----
			if(e.PrevPage == wizChooseInstallationType && e.Direction == Direction.Forward && optDefaultSettings.Checked)
			{
				e.Page = wizAccountDetails;
			}
			if(e.PrevPage == wizChooseInstallationType && e.Direction == Direction.Forward && optCustomizeSettings.Checked)
			{
				e.Page = wizDatabaseType;
			}

			// ----- Check page details -----
			if(e.PrevPage == wizAccountDetails && e.Direction == Direction.Forward && !accountDetailsOK())
			{
				// ----- one or more details are not OK, inform user and cancel page change -----
				DevExpress.XtraEditors.XtraMessageBox.Show("Account details are not complete", "Account Details Not Complete");
				e.Cancel = true;
			}
			// ----- decide to go to database location -----
			if(e.PrevPage == wizDatabaseType && e.Direction == Direction.Forward)
			{
				// ----- Handle Access dataase location page -----
				if(cboDatabaseType.SelectedItem.ToString() == "Access")
				{
					e.Page = this.wizAccessLocation;
				}
				else
				{
					e.Page = this.wizDatabaseServerDetails;
				}
			}
			if(e.PrevPage == wizDatabaseType && e.Direction == Direction.Backward)
			{
				// ----- Go back to previous page -----
				e.Page = wizChooseInstallationType;
			}
			// ----- Check database details -----
			if(e.PrevPage == wizAccessLocation && e.Direction == Direction.Backward)
			{
				// ----- Go back to previous page -----
				e.Page = wizDatabaseType;
			}
			// This check runs before the forward redirect to wizComplete further down; if it sets
			// e.Cancel, that redirect does not take effect.
			if(e.PrevPage == wizAccessLocation && e.Direction == Direction.Forward && !databaseLocationOK())
			{
				// ----- database location is invalid, inform user and cancel page change -----
				DevExpress.XtraEditors.XtraMessageBox.Show("MS Access database location is invalid", "Database Does Not Exist");
				e.Cancel = true;
			}
			if(e.PrevPage == wizDatabaseServerDetails && e.Direction == Direction.Backward)
			{
				// ----- Goback to previous page -----
				e.Page = wizDatabaseType;
			}
			// The page cannot be left forward until btnTestConnection_Click has recorded a passed
			// test with the current values.
			if(e.PrevPage == wizDatabaseServerDetails && e.Direction == Direction.Forward && !_bConnectionTested)
			{
				// ----- need to test connection, inform user and cancel page change -----
				DevExpress.XtraEditors.XtraMessageBox.Show("You must test the database connection before proceeding", "Connection not tested");
				e.Cancel = true;
			}

			// ----- Decide if sample data page is shown -----
			if(e.PrevPage == wizComplete && e.Direction == Direction.Backward && optDefaultSettings.Checked)
			{
				// ----- show sample data page -----
				e.Page = wizSampleData;
			}
			if(e.PrevPage == wizComplete && e.Direction == Direction.Backward && optCustomizeSettings.Checked)
			{
				// ----- Go back to database location -----
				if(cboDatabaseType.SelectedItem.ToString() == "Access")
				{
					e.Page = this.wizAccessLocation;
				}
				else
				{
					e.Page = wizDatabaseServerDetails;
				}
			}
			if(e.PrevPage == wizSampleData && e.Direction == Direction.Forward)
			{
				// ----- Go to final install page -----
				e.Page = wizComplete;
			}
			if(e.PrevPage == wizAccessLocation && e.Direction == Direction.Forward)
			{
				// ----- Go to final install page -----
				e.Page = wizComplete;
			}
			if(e.PrevPage == wizDatabaseServerDetails && e.Direction == Direction.Forward)
			{
				// ----- Go to final install page -----
				e.Page = wizComplete;
			}
		}

		/// <summary>
		/// Rejects only fields whose label an EditValueChanged handler has turned red, so a field
		/// is refused only after its handler has marked it.
		/// </summary>
		private bool accountDetailsOK()
		{
			bool    bOK = true;
			// ----- Check name and password feedback -----
			if(lblFirstNameFeedback.ForeColor == System.Drawing.Color.Red ||
			   lblLastNameFeedback.ForeColor  == System.Drawing.Color.Red ||
			   lblPasswordFeedback.ForeColor  == System.Drawing.Color.Red)
			{
				// ----- one of the details isn't OK -----
				bOK = false;
			}
			return bOK;
		}

		/// <summary>
		/// A missing file gives false, and any exception raised while checking is also treated as
		/// an invalid location.
		/// </summary>
		private bool databaseLocationOK()
		{
			bool bOK = false;
			try
			{
				// ----- Decide if the file exists -----
				bOK = System.IO.File.Exists(txtDatabaseLocation.Text);
			}
			catch
			{
				// ----- Couldn't check the file so assume its bad -----
				bOK = false;
			}
			return bOK;
		}

		/// <summary>
		/// The item texts are matched literally elsewhere, so renaming an item means changing the
		/// routing comparisons and the Finish switch too. Index 0 makes Access the initial
		/// selection.
		/// </summary>
		private void setupCombos()
		{
			// ----- Setup the database type combo box -----
			this.cboDatabaseType.Properties.Items.Clear();
			this.cboDatabaseType.Properties.Items.Add("Access");
			this.cboDatabaseType.Properties.Items.Add("MySQL");
			this.cboDatabaseType.Properties.Items.Add("SQL Server");
			this.cboDatabaseType.SelectedIndex = 0;
		}

		/// <summary>
		/// An empty or whitespace-only first name sets the label red, which blocks moving forward
		/// from the account page.
		/// </summary>
		private void txtFirstName_EditValueChanged(object sender, System.EventArgs e)
		{
			// ----- check first name -----
			if(txtFirstName.Text.Trim().Length > 0)
			{
				// ----- first name has 1 or more character -----
				setFeedbackString(lblFirstNameFeedback, "First name OK!", true);
			}
			else
			{
				// ----- The name is empty, tell the user -----
				setFeedbackString(lblFirstNameFeedback, "You must provide a first name", false);
			}
		}

		/// <summary>
		/// Green means accepted and red means rejected; accountDetailsOK tests only for red.
		/// </summary>
		private void setFeedbackString(DevExpress.XtraEditors.LabelControl pLabel, string pMessage, bool pCondition)
		{
			pLabel.Text = pMessage;
			if(pCondition)
			{
				pLabel.ForeColor = System.Drawing.Color.Green;
			}
			else
			{
				pLabel.ForeColor = System.Drawing.Color.Red;
			}
		}

		private void txtLastName_EditValueChanged(object sender, System.EventArgs e)
		{
			// ----- check last name -----
			if(txtLastName.Text.Trim().Length > 0)
			{
				// ----- last name has 1 or more character -----
				setFeedbackString(lblLastNameFeedback, "Last name OK!", true);
			}
			else
			{
				// ----- The name is empty, tell the user -----
				setFeedbackString(lblLastNameFeedback, "You must provide a last name", false);
			}
		}

		private void txtPassword_EditValueChanged(object sender, System.EventArgs e)
		{
			// The trimmed length must be between 4 and 20 inclusive: "abc" (3) is rejected, "abcd"
			// passes, and "  abcd  " trims to 4 and passes.
			if(txtPassword.Text.Trim().Length >= 4 && txtPassword.Text.Trim().Length <= 20)
			{
				// ----- password length ok -----
				setFeedbackString(lblPasswordFeedback, "Password OK!", true);
			}
			else
			{
				// ----- invalid password length -----
				setFeedbackString(lblPasswordFeedback, "Password must be 4-20 characters ", false);
			}
		}

		/// <summary>
		/// Does nothing unless Access is selected. The dialog opens in the common app-data Database
		/// folder when the text box is empty or no connection is open. Otherwise it opens in the
		/// folder of settings.DatabaseLocation; for example, C:\Data\ts.mdb opens C:\Data.
		/// </summary>
		private void btnConnectDatabase_Click(object sender, System.EventArgs e)
		{
			string      sDatabaseLocation = string.Empty;

			// ----- Check for Access database type -----
			if(cboDatabaseType.SelectedItem.ToString().ToLower() != "access") return;

			// ----- Find last database directory to make them get to it quicker -----
			if(txtDatabaseLocation.Text.Length == 0 || app.connectionState() != System.Data.ConnectionState.Open)
			{
				// ----- Connection string is blank, need to guess the default location -----
				sDatabaseLocation = Program.sCommonAppDataDirectory + "\\Database";
			}
			else
			{
				// ----- we're connected so we have to get the installed directory -----
				sDatabaseLocation = System.IO.Path.GetDirectoryName(settings.DatabaseLocation);
			}

			// ----- Setup the dialog box -----
			openFileDialog1.InitialDirectory = sDatabaseLocation;
			openFileDialog1.Title            = "Find the Timesheets Lite Database";
			// The filter alternates description and pattern, so the dialog offers .mdb files first
			// and all files second.
			openFileDialog1.Filter           = "Database Files (*.mdb) | *.mdb|All Files (*.*) | *.*";
			openFileDialog1.FileName         = "";
			openFileDialog1.Multiselect      = false;

			// ----- Show a dialog to determine database location -----
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// ----- Check a file was chosen -----
				if(openFileDialog1.FileName.Length == 0)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("No Database Selected, please select a database", "No Database Connected");
					return;
				}

				// ----- record the database location -----
				txtDatabaseLocation.Text = openFileDialog1.FileName;
			}
		}

		/// <summary>
		/// Any exception from switchDatabaseConnection is shown through showErrorHandler and turned
		/// into a false result.
		/// </summary>
		private bool connectDatabase(string pDatabaseType, string pDatabaseServer, string pDatabaseName, string pDatabaseUser, string pDatabasePassword)
		{
			bool bConnected = false;

			// ----- Connect the database -----
			try
			{
				// ----- Switch database connections -----
				bConnected = app.switchDatabaseConnection(pDatabaseType, pDatabaseServer, pDatabaseName, pDatabaseUser, pDatabasePassword);
			}
			catch(Exception e)
			{
				app.showErrorHandler(e);
			}
			return bConnected;
		}

		/// <summary>
		/// Returns true at once when the trimmed path equals the saved location and a connection is
		/// open. Otherwise it disconnects, tries the new path, and rejects databases that contain
		/// old-version tables. If the new path fails to connect, it tries the old path again.
		/// Success is judged by connectionState after each attempt, because exceptions are caught
		/// and only displayed.
		/// </summary>
		private bool connectAccessDatabase()
		{
			string      sNewDatabaseLocation = txtDatabaseLocation.Text.Trim();
			string      sOldDatabaseLocation = settings.DatabaseLocation;
			bool        bConnected   = false;

			// ----- check database we want isn't already the chosen one, and connected -----
			if(sNewDatabaseLocation == sOldDatabaseLocation && app.connectionState() == ConnectionState.Open)
			{
				// ----- we're already connected -----
				return true;
			}

			// ----- Switch database locations -----
			if(app.connectionState() == ConnectionState.Open)
			{
				// ----- disconnect first -----
				app.disconnectDatabase();
			}
			// app.connectDatabase takes no path, so the new location is put into settings before
			// it is called.
			settings.DatabaseLocation = sNewDatabaseLocation;

			// ----- Connect with the new location -----
			logging.writeMessage(this.Name + "::connectAccessDatabase trying to connect to " + sNewDatabaseLocation);
			try
			{
				app.connectDatabase();
			}
			catch(Exception e)
			{
				app.showErrorHandler(e);
			}
			// After an old-version database is detected, the connection stays open and the new
			// path stays in memory, but it is not saved and the result is false.
			if(app.connectionState() == ConnectionState.Open)
			{
				// ----- check database is a v3 one -----
				if(checkOldVersionDatabase())
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("You cannot connect to a Timesheets Lite database from before Version 3.  Import data from the old databases using the Tools->Import Data menu.", "Cannot Connect to Old Database Version");
					bConnected = false;
				}
				else
				{
					// ----- The new database connected ok, record -----
					settings.saveDatabaseLocation(sNewDatabaseLocation);
					bConnected = true;
				}
			}
			else
			{
				// ----- We failed to connect with the new location -----

				// ----- Try back connect with old location -----
				settings.DatabaseLocation = sOldDatabaseLocation;
				logging.writeMessage(this.Name + "::connectedToAccessDatabase failed trying to connect to old database at " + settings.DatabaseLocation);
				try
				{
					app.connectDatabase();
				}
				catch(Exception e)
				{
					app.showErrorHandler(e);
				}

				// ----- Inform user of our choice -----
				if(app.connectionState() == ConnectionState.Open)
				{
					// ----- Connected to old database, keep it for the next start -----
					settings.saveDatabaseLocation(sOldDatabaseLocation);
					DevExpress.XtraEditors.XtraMessageBox.Show("Connection to new database failed, re-connected to default database at " + sOldDatabaseLocation, "Connected to Default Database");
					bConnected = true;
				}
				else
				{
					// ----- Dammit we can't reconnect, save user's choice -----
					settings.DatabaseLocation = "";
					settings.saveDatabaseLocation(sNewDatabaseLocation);
					DevExpress.XtraEditors.XtraMessageBox.Show("Ugh we're going to need a bigger boat.  Cannot connect to any database at all, please close the program and contact support@helpdesk.example",
						"BIG Failure!");
				}
			}
			return bConnected;
		}

		/// <summary>
		/// The result is stored in _bConnectionTested whether it passes or fails, and any later
		/// edit to a server field or the database type clears it again.
		/// </summary>
		private void btnTestConnection_Click(object sender, System.EventArgs e)
		{
			// ----- Try to connect to the server -----
			bool bTested = app.testConnection(cboDatabaseType.SelectedItem.ToString().ToLower(), txtDatabaseServer.Text.Trim(),
				txtDatabaseName.Text.Trim(), txtDatabaseUser.Text.Trim(), txtDatabasePassword.Text.Trim());
			if(bTested)
			{
				// ----- Success - tell the user -----
				DevExpress.XtraEditors.XtraMessageBox.Show("Connection OK!", cboDatabaseType.SelectedItem.ToString() + " Connection OK", MessageBoxButtons.OK);
			}
			else
			{
				// ----- Failed - tell the user -----
				DevExpress.XtraEditors.XtraMessageBox.Show("Connection Failed", cboDatabaseType.SelectedItem.ToString() + " Connection Failed", MessageBoxButtons.OK);
			}
			// ----- Record the test results -----
			_bConnectionTested = bTested;
		}

		/// <summary>
		/// Each server-detail edit invalidates an earlier passed test, so a test must be repeated
		/// after every change.
		/// </summary>
		private void txtDatabaseServer_EditValueChanged(object sender, System.EventArgs e)
		{
			_bConnectionTested = false;
		}

		private void txtDatabaseName_EditValueChanged(object sender, System.EventArgs e)
		{
			_bConnectionTested = false;
		}

		private void txtDatabaseUser_EditValueChanged(object sender, System.EventArgs e)
		{
			_bConnectionTested = false;
		}

		private void txtDatabasePassword_EditValueChanged(object sender, System.EventArgs e)
		{
			_bConnectionTested = false;
		}

		/// <summary>
		/// Changing the database type also invalidates the test, since the same details may fail
		/// against another server type.
		/// </summary>
		private void cboDatabaseType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_bConnectionTested = false;
		}

		private void wizWelcome_Click(object sender, System.EventArgs e)
		{
		
		}

		#region Public properties
		/// <summary>
		/// True after the Cancel button is pressed and false again after a successful Finish.
		/// </summary>
		public bool Cancelled
		{
			get
			{
				return _bCancel;
			}
		}
		#endregion

		/// <summary>
		/// Reports whether the connected database contains any table named "Project Details",
		/// "Times" or "Users Logged In". Only the dictionary's keys are consulted, and names match
		/// case-sensitively. The loop stops at the first match. If no TABLE_NAME column exists,
		/// IndexOf returns -1 and indexing the row throws; that exception, like any other, is shown
		/// and the database is treated as current.
		/// </summary>
		private bool checkOldVersionDatabase()
		{
			string			sTable = string.Empty;
			DataTable		tables;
			Dictionary      <string, bool> oldTables = new Dictionary<string,bool>();
			int				i;
			bool			bOldVersion = false;

			// ----- Build list of old version tables -----
			oldTables.Add("Project Details", false);
			oldTables.Add("Times", false);
			oldTables.Add("Users Logged In", false);

			// ----- Retrieve table list -----
			try
			{
				tables = app.getTables();
				i      = tables.Columns.IndexOf("TABLE_NAME");

				// ----- check each table name against the old version tables -----
				foreach(DataRow dr in tables.Rows)
				{
					sTable = dr[i].ToString();
					if(oldTables.ContainsKey(sTable))
					{
						// ----- old version -----
						bOldVersion = true;
						break;
					}
				}
			}
			catch(Exception ex)
			{
				app.showErrorHandler(ex);
				bOldVersion = false;
			}
			return bOldVersion;
		}

		#region --- Dispose ---
		/// <summary>
		/// The designer container is disposed only on explicit disposal, before the base form
		/// releases its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the pages and controls and wires the page-changing, edit-value and button
		/// handlers that the logic above depends on.
		/// </summary>
		private void InitializeComponent()
		{
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgWelcomeWizard));
      this.wizardControl1 = new DevExpress.XtraWizard.WizardControl();
      this.wizWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
      this.wizComplete = new DevExpress.XtraWizard.CompletionWizardPage();
      this.wizChooseInstallationType = new DevExpress.XtraWizard.WizardPage();
      this.optCustomizeSettings = new System.Windows.Forms.RadioButton();
      this.optDefaultSettings = new System.Windows.Forms.RadioButton();
      this.wizAccountDetails = new DevExpress.XtraWizard.WizardPage();
      this.lblPasswordFeedback = new DevExpress.XtraEditors.LabelControl();
      this.lblLastNameFeedback = new DevExpress.XtraEditors.LabelControl();
      this.lblFirstNameFeedback = new DevExpress.XtraEditors.LabelControl();
      this.txtPassword = new DevExpress.XtraEditors.TextEdit();
      this.txtLastName = new DevExpress.XtraEditors.TextEdit();
      this.txtFirstName = new DevExpress.XtraEditors.TextEdit();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.wizSampleData = new DevExpress.XtraWizard.WizardPage();
      this.chkSampleActivity = new DevExpress.XtraEditors.CheckEdit();
      this.chkSampleCustomer = new DevExpress.XtraEditors.CheckEdit();
      this.chkSampleEmployee = new DevExpress.XtraEditors.CheckEdit();
      this.chkSampleProject = new DevExpress.XtraEditors.CheckEdit();
      this.wizDatabaseType = new DevExpress.XtraWizard.WizardPage();
      this.cboDatabaseType = new DevExpress.XtraEditors.ComboBoxEdit();
      this.transparentLabel1 = new TransparentLabel();
      this.wizAccessLocation = new DevExpress.XtraWizard.WizardPage();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.btnConnectDatabase = new DevExpress.XtraEditors.SimpleButton();
      this.txtDatabaseLocation = new DevExpress.XtraEditors.TextEdit();
      this.transparentLabel2 = new TransparentLabel();
      this.wizDatabaseServerDetails = new DevExpress.XtraWizard.WizardPage();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.btnTestConnection = new DevExpress.XtraEditors.SimpleButton();
      this.txtDatabasePassword = new DevExpress.XtraEditors.TextEdit();
      this.txtDatabaseUser = new DevExpress.XtraEditors.TextEdit();
      this.txtDatabaseName = new DevExpress.XtraEditors.TextEdit();
      this.txtDatabaseServer = new DevExpress.XtraEditors.TextEdit();
      this.transparentLabel6 = new TransparentLabel();
      this.transparentLabel5 = new TransparentLabel();
      this.transparentLabel4 = new TransparentLabel();
      this.transparentLabel3 = new TransparentLabel();
      this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
      ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).BeginInit();
      this.wizardControl1.SuspendLayout();
      this.wizChooseInstallationType.SuspendLayout();
      this.wizAccountDetails.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).BeginInit();
      this.wizSampleData.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkSampleActivity.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSampleCustomer.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSampleEmployee.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSampleProject.Properties)).BeginInit();
      this.wizDatabaseType.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cboDatabaseType.Properties)).BeginInit();
      this.wizAccessLocation.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseLocation.Properties)).BeginInit();
      this.wizDatabaseServerDetails.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtDatabasePassword.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseUser.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseServer.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // wizardControl1
      // 
      this.wizardControl1.Controls.Add(this.wizWelcome);
      this.wizardControl1.Controls.Add(this.wizComplete);
      this.wizardControl1.Controls.Add(this.wizChooseInstallationType);
      this.wizardControl1.Controls.Add(this.wizAccountDetails);
      this.wizardControl1.Controls.Add(this.wizSampleData);
      this.wizardControl1.Controls.Add(this.wizDatabaseType);
      this.wizardControl1.Controls.Add(this.wizAccessLocation);
      this.wizardControl1.Controls.Add(this.wizDatabaseServerDetails);
      this.wizardControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wizardControl1.Image = ((System.Drawing.Image)(resources.GetObject("wizardControl1.Image")));
      this.wizardControl1.Location = new System.Drawing.Point(0, 0);
      this.wizardControl1.Name = "wizardControl1";
      this.wizardControl1.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizWelcome,
            this.wizChooseInstallationType,
            this.wizAccountDetails,
            this.wizSampleData,
            this.wizDatabaseType,
            this.wizAccessLocation,
            this.wizDatabaseServerDetails,
            this.wizComplete});
      this.wizardControl1.Size = new System.Drawing.Size(559, 309);
      this.wizardControl1.Text = "Welcome to Timesheets Lite";
      this.wizardControl1.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
      // 
      // wizWelcome
      // 
      this.wizWelcome.IntroductionText = resources.GetString("wizWelcome.IntroductionText");
      this.wizWelcome.Name = "wizWelcome";
      this.wizWelcome.Size = new System.Drawing.Size(342, 176);
      this.wizWelcome.Text = "Welcome to Timesheets Lite";
      this.wizWelcome.Click += new System.EventHandler(this.wizWelcome_Click);
      // 
      // wizComplete
      // 
      this.wizComplete.FinishText = "You have successfully completed the Timesheets Lite Setup Wizard.   When you click" +
          " the Finish button the Wizard will apply the settings you\'ve chose and start Time" +
          "sheets Lite.";
      this.wizComplete.Name = "wizComplete";
      this.wizComplete.ProceedText = "To complete the Timesheets Lite Setup Wizard click the Finish button.";
      this.wizComplete.Size = new System.Drawing.Size(342, 153);
      this.wizComplete.Text = "Timesheets Lite Setup Wizard Complete";
      // 
      // wizChooseInstallationType
      // 
      this.wizChooseInstallationType.Controls.Add(this.optCustomizeSettings);
      this.wizChooseInstallationType.Controls.Add(this.optDefaultSettings);
      this.wizChooseInstallationType.DescriptionText = "Please choose if you want to setup Timesheets Lite with the default settings or if" +
          " you\'d like to customize the setup.";
      this.wizChooseInstallationType.Name = "wizChooseInstallationType";
      this.wizChooseInstallationType.Size = new System.Drawing.Size(527, 164);
      this.wizChooseInstallationType.Text = "Choose Installation Type";
      // 
      // optCustomizeSettings
      // 
      this.optCustomizeSettings.AutoSize = true;
      this.optCustomizeSettings.Font = new System.Drawing.Font("Arial", 9F);
      this.optCustomizeSettings.Location = new System.Drawing.Point(44, 61);
      this.optCustomizeSettings.Name = "optCustomizeSettings";
      this.optCustomizeSettings.Size = new System.Drawing.Size(296, 19);
      this.optCustomizeSettings.TabIndex = 1;
      this.optCustomizeSettings.Text = "Customize Settings (For Experienced Users Only)";
      this.optCustomizeSettings.UseVisualStyleBackColor = true;
      // 
      // optDefaultSettings
      // 
      this.optDefaultSettings.AutoSize = true;
      this.optDefaultSettings.Checked = true;
      this.optDefaultSettings.Font = new System.Drawing.Font("Arial", 9F);
      this.optDefaultSettings.Location = new System.Drawing.Point(44, 36);
      this.optDefaultSettings.Name = "optDefaultSettings";
      this.optDefaultSettings.Size = new System.Drawing.Size(282, 19);
      this.optDefaultSettings.TabIndex = 0;
      this.optDefaultSettings.TabStop = true;
      this.optDefaultSettings.Text = "Default Settings (Choose this if you\'re not sure)";
      this.optDefaultSettings.UseVisualStyleBackColor = true;
      // 
      // wizAccountDetails
      // 
      this.wizAccountDetails.Controls.Add(this.lblPasswordFeedback);
      this.wizAccountDetails.Controls.Add(this.lblLastNameFeedback);
      this.wizAccountDetails.Controls.Add(this.lblFirstNameFeedback);
      this.wizAccountDetails.Controls.Add(this.txtPassword);
      this.wizAccountDetails.Controls.Add(this.txtLastName);
      this.wizAccountDetails.Controls.Add(this.txtFirstName);
      this.wizAccountDetails.Controls.Add(this.labelControl3);
      this.wizAccountDetails.Controls.Add(this.labelControl2);
      this.wizAccountDetails.Controls.Add(this.labelControl1);
      this.wizAccountDetails.DescriptionText = "This step of the wizard allows you to enter your name and a password you\'d like to" +
          " use for Timesheets Lite.  You must have at least one employee account to log i" +
          "nto Timesheets Lite.";
      this.wizAccountDetails.Name = "wizAccountDetails";
      this.wizAccountDetails.Size = new System.Drawing.Size(527, 164);
      this.wizAccountDetails.Text = "Enter your Timesheets Lite Employee Account Details";
      // 
      // lblPasswordFeedback
      // 
      this.lblPasswordFeedback.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.lblPasswordFeedback.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblPasswordFeedback.Location = new System.Drawing.Point(322, 87);
      this.lblPasswordFeedback.Name = "lblPasswordFeedback";
      this.lblPasswordFeedback.Size = new System.Drawing.Size(198, 15);
      this.lblPasswordFeedback.TabIndex = 8;
      this.lblPasswordFeedback.Text = "Password";
      // 
      // lblLastNameFeedback
      // 
      this.lblLastNameFeedback.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.lblLastNameFeedback.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblLastNameFeedback.Location = new System.Drawing.Point(322, 60);
      this.lblLastNameFeedback.Name = "lblLastNameFeedback";
      this.lblLastNameFeedback.Size = new System.Drawing.Size(198, 15);
      this.lblLastNameFeedback.TabIndex = 7;
      this.lblLastNameFeedback.Text = "Last Name";
      // 
      // lblFirstNameFeedback
      // 
      this.lblFirstNameFeedback.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.lblFirstNameFeedback.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.lblFirstNameFeedback.Location = new System.Drawing.Point(322, 33);
      this.lblFirstNameFeedback.Name = "lblFirstNameFeedback";
      this.lblFirstNameFeedback.Size = new System.Drawing.Size(198, 15);
      this.lblFirstNameFeedback.TabIndex = 6;
      this.lblFirstNameFeedback.Text = "First Name";
      // 
      // txtPassword
      // 
      this.txtPassword.Location = new System.Drawing.Point(129, 84);
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.txtPassword.Properties.Appearance.Options.UseFont = true;
      this.txtPassword.Size = new System.Drawing.Size(175, 21);
      this.txtPassword.TabIndex = 5;
      this.txtPassword.EditValueChanged += new System.EventHandler(this.txtPassword_EditValueChanged);
      // 
      // txtLastName
      // 
      this.txtLastName.Location = new System.Drawing.Point(129, 57);
      this.txtLastName.Name = "txtLastName";
      this.txtLastName.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.txtLastName.Properties.Appearance.Options.UseFont = true;
      this.txtLastName.Size = new System.Drawing.Size(175, 21);
      this.txtLastName.TabIndex = 4;
      this.txtLastName.EditValueChanged += new System.EventHandler(this.txtLastName_EditValueChanged);
      // 
      // txtFirstName
      // 
      this.txtFirstName.Location = new System.Drawing.Point(129, 30);
      this.txtFirstName.Name = "txtFirstName";
      this.txtFirstName.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.txtFirstName.Properties.Appearance.Options.UseFont = true;
      this.txtFirstName.Size = new System.Drawing.Size(175, 21);
      this.txtFirstName.TabIndex = 3;
      this.txtFirstName.EditValueChanged += new System.EventHandler(this.txtFirstName_EditValueChanged);
      // 
      // labelControl3
      // 
      this.labelControl3.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.labelControl3.Location = new System.Drawing.Point(34, 87);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(56, 15);
      this.labelControl3.TabIndex = 2;
      this.labelControl3.Text = "Password";
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.labelControl2.Location = new System.Drawing.Point(34, 60);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(61, 15);
      this.labelControl2.TabIndex = 1;
      this.labelControl2.Text = "Last Name";
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.labelControl1.Location = new System.Drawing.Point(34, 33);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(61, 15);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "First Name";
      // 
      // wizSampleData
      // 
      this.wizSampleData.Controls.Add(this.chkSampleActivity);
      this.wizSampleData.Controls.Add(this.chkSampleCustomer);
      this.wizSampleData.Controls.Add(this.chkSampleEmployee);
      this.wizSampleData.Controls.Add(this.chkSampleProject);
      this.wizSampleData.DescriptionText = "It can be easier to learn how to use Timesheets Lite if you create some sample da" +
          "ta.";
      this.wizSampleData.Name = "wizSampleData";
      this.wizSampleData.Size = new System.Drawing.Size(527, 164);
      this.wizSampleData.Text = "Create Sample Data";
      // 
      // chkSampleActivity
      // 
      this.chkSampleActivity.Location = new System.Drawing.Point(26, 107);
      this.chkSampleActivity.Name = "chkSampleActivity";
      this.chkSampleActivity.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.chkSampleActivity.Properties.Appearance.Options.UseFont = true;
      this.chkSampleActivity.Properties.Caption = "Create Sample Activity";
      this.chkSampleActivity.Size = new System.Drawing.Size(204, 20);
      this.chkSampleActivity.TabIndex = 3;
      // 
      // chkSampleCustomer
      // 
      this.chkSampleCustomer.Location = new System.Drawing.Point(26, 81);
      this.chkSampleCustomer.Name = "chkSampleCustomer";
      this.chkSampleCustomer.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.chkSampleCustomer.Properties.Appearance.Options.UseFont = true;
      this.chkSampleCustomer.Properties.Caption = "Create Sample Customer";
      this.chkSampleCustomer.Size = new System.Drawing.Size(204, 20);
      this.chkSampleCustomer.TabIndex = 2;
      // 
      // chkSampleEmployee
      // 
      this.chkSampleEmployee.Location = new System.Drawing.Point(26, 55);
      this.chkSampleEmployee.Name = "chkSampleEmployee";
      this.chkSampleEmployee.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.chkSampleEmployee.Properties.Appearance.Options.UseFont = true;
      this.chkSampleEmployee.Properties.Caption = "Create Sample Employee";
      this.chkSampleEmployee.Size = new System.Drawing.Size(204, 20);
      this.chkSampleEmployee.TabIndex = 1;
      // 
      // chkSampleProject
      // 
      this.chkSampleProject.Location = new System.Drawing.Point(26, 29);
      this.chkSampleProject.Name = "chkSampleProject";
      this.chkSampleProject.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.chkSampleProject.Properties.Appearance.Options.UseFont = true;
      this.chkSampleProject.Properties.Caption = "Create Sample Project";
      this.chkSampleProject.Size = new System.Drawing.Size(204, 20);
      this.chkSampleProject.TabIndex = 0;
      // 
      // wizDatabaseType
      // 
      this.wizDatabaseType.Controls.Add(this.cboDatabaseType);
      this.wizDatabaseType.Controls.Add(this.transparentLabel1);
      this.wizDatabaseType.DescriptionText = "Timesheets Lite can connect to either a MS Access database backend or a database " +
          "server hosted on SQL Server or MySQL. ";
      this.wizDatabaseType.Name = "wizDatabaseType";
      this.wizDatabaseType.Size = new System.Drawing.Size(527, 164);
      this.wizDatabaseType.Text = "Database Type";
      // 
      // cboDatabaseType
      // 
      this.cboDatabaseType.Location = new System.Drawing.Point(113, 8);
      this.cboDatabaseType.Name = "cboDatabaseType";
      this.cboDatabaseType.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.cboDatabaseType.Properties.Appearance.Options.UseFont = true;
      this.cboDatabaseType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cboDatabaseType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.cboDatabaseType.Size = new System.Drawing.Size(263, 21);
      this.cboDatabaseType.TabIndex = 8;
      this.cboDatabaseType.SelectedIndexChanged += new System.EventHandler(this.cboDatabaseType_SelectedIndexChanged);
      // 
      // transparentLabel1
      // 
      this.transparentLabel1.AutoSize = true;
      this.transparentLabel1.Font = new System.Drawing.Font("Arial", 9F);
      this.transparentLabel1.Location = new System.Drawing.Point(18, 11);
      this.transparentLabel1.Name = "transparentLabel1";
      this.transparentLabel1.Size = new System.Drawing.Size(89, 15);
      this.transparentLabel1.TabIndex = 7;
      this.transparentLabel1.Text = "Database Type";
      // 
      // wizAccessLocation
      // 
      this.wizAccessLocation.Controls.Add(this.labelControl5);
      this.wizAccessLocation.Controls.Add(this.btnConnectDatabase);
      this.wizAccessLocation.Controls.Add(this.txtDatabaseLocation);
      this.wizAccessLocation.Controls.Add(this.transparentLabel2);
      this.wizAccessLocation.DescriptionText = "When connecting to an MS Access database all you need to do is location the file o" +
          "n your network or computer.";
      this.wizAccessLocation.Name = "wizAccessLocation";
      this.wizAccessLocation.Size = new System.Drawing.Size(527, 164);
      this.wizAccessLocation.Text = "MS Access Location";
      // 
      // labelControl5
      // 
      this.labelControl5.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl5.Location = new System.Drawing.Point(11, 3);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(532, 64);
      this.labelControl5.TabIndex = 25;
      this.labelControl5.Text = resources.GetString("labelControl5.Text");
      // 
      // btnConnectDatabase
      // 
      this.btnConnectDatabase.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.btnConnectDatabase.Appearance.Options.UseFont = true;
      this.btnConnectDatabase.Appearance.Options.UseTextOptions = true;
      this.btnConnectDatabase.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnConnectDatabase.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
      this.btnConnectDatabase.Location = new System.Drawing.Point(448, 81);
      this.btnConnectDatabase.Name = "btnConnectDatabase";
      this.btnConnectDatabase.Size = new System.Drawing.Size(87, 21);
      this.btnConnectDatabase.TabIndex = 16;
      this.btnConnectDatabase.Text = "&Browse";
      this.btnConnectDatabase.Click += new System.EventHandler(this.btnConnectDatabase_Click);
      // 
      // txtDatabaseLocation
      // 
      this.txtDatabaseLocation.Location = new System.Drawing.Point(135, 81);
      this.txtDatabaseLocation.Name = "txtDatabaseLocation";
      this.txtDatabaseLocation.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.txtDatabaseLocation.Properties.Appearance.Options.UseFont = true;
      this.txtDatabaseLocation.Size = new System.Drawing.Size(307, 21);
      this.txtDatabaseLocation.TabIndex = 15;
      // 
      // transparentLabel2
      // 
      this.transparentLabel2.AutoSize = true;
      this.transparentLabel2.Font = new System.Drawing.Font("Arial", 9F);
      this.transparentLabel2.Location = new System.Drawing.Point(18, 84);
      this.transparentLabel2.Name = "transparentLabel2";
      this.transparentLabel2.Size = new System.Drawing.Size(111, 15);
      this.transparentLabel2.TabIndex = 14;
      this.transparentLabel2.Text = "Database Location";
      // 
      // wizDatabaseServerDetails
      // 
      this.wizDatabaseServerDetails.Controls.Add(this.labelControl4);
      this.wizDatabaseServerDetails.Controls.Add(this.btnTestConnection);
      this.wizDatabaseServerDetails.Controls.Add(this.txtDatabasePassword);
      this.wizDatabaseServerDetails.Controls.Add(this.txtDatabaseUser);
      this.wizDatabaseServerDetails.Controls.Add(this.txtDatabaseName);
      this.wizDatabaseServerDetails.Controls.Add(this.txtDatabaseServer);
      this.wizDatabaseServerDetails.Controls.Add(this.transparentLabel6);
      this.wizDatabaseServerDetails.Controls.Add(this.transparentLabel5);
      this.wizDatabaseServerDetails.Controls.Add(this.transparentLabel4);
      this.wizDatabaseServerDetails.Controls.Add(this.transparentLabel3);
      this.wizDatabaseServerDetails.DescriptionText = "When connecting to a SQL Server or MySQL server you need to tell Timesheets Lite " +
          "the details of the server such as the server name and login details.";
      this.wizDatabaseServerDetails.Name = "wizDatabaseServerDetails";
      this.wizDatabaseServerDetails.Size = new System.Drawing.Size(527, 164);
      this.wizDatabaseServerDetails.Text = "SQL Server / MySQL Connection Details";
      // 
      // labelControl4
      // 
      this.labelControl4.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.labelControl4.Location = new System.Drawing.Point(178, 120);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(314, 45);
      this.labelControl4.TabIndex = 24;
      this.labelControl4.Text = "Before continuing you will need to click the Test Connection button to make sure " +
          "you\'ve entered the database details correctly.";
      // 
      // btnTestConnection
      // 
      this.btnTestConnection.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.btnTestConnection.Appearance.Options.UseFont = true;
      this.btnTestConnection.Appearance.Options.UseTextOptions = true;
      this.btnTestConnection.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnTestConnection.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleRight;
      this.btnTestConnection.Location = new System.Drawing.Point(48, 120);
      this.btnTestConnection.Name = "btnTestConnection";
      this.btnTestConnection.Size = new System.Drawing.Size(103, 45);
      this.btnTestConnection.TabIndex = 23;
      this.btnTestConnection.Text = "Test Connection";
      this.btnTestConnection.Click += new System.EventHandler(this.btnTestConnection_Click);
      // 
      // txtDatabasePassword
      // 
      this.txtDatabasePassword.Location = new System.Drawing.Point(119, 82);
      this.txtDatabasePassword.Name = "txtDatabasePassword";
      this.txtDatabasePassword.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.txtDatabasePassword.Properties.Appearance.Options.UseFont = true;
      this.txtDatabasePassword.Properties.PasswordChar = '*';
      this.txtDatabasePassword.Size = new System.Drawing.Size(240, 21);
      this.txtDatabasePassword.TabIndex = 22;
      this.txtDatabasePassword.EditValueChanged += new System.EventHandler(this.txtDatabasePassword_EditValueChanged);
      // 
      // txtDatabaseUser
      // 
      this.txtDatabaseUser.Location = new System.Drawing.Point(119, 56);
      this.txtDatabaseUser.Name = "txtDatabaseUser";
      this.txtDatabaseUser.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.txtDatabaseUser.Properties.Appearance.Options.UseFont = true;
      this.txtDatabaseUser.Size = new System.Drawing.Size(240, 21);
      this.txtDatabaseUser.TabIndex = 21;
      this.txtDatabaseUser.EditValueChanged += new System.EventHandler(this.txtDatabaseUser_EditValueChanged);
      // 
      // txtDatabaseName
      // 
      this.txtDatabaseName.Location = new System.Drawing.Point(119, 30);
      this.txtDatabaseName.Name = "txtDatabaseName";
      this.txtDatabaseName.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.txtDatabaseName.Properties.Appearance.Options.UseFont = true;
      this.txtDatabaseName.Size = new System.Drawing.Size(240, 21);
      this.txtDatabaseName.TabIndex = 20;
      this.txtDatabaseName.EditValueChanged += new System.EventHandler(this.txtDatabaseName_EditValueChanged);
      // 
      // txtDatabaseServer
      // 
      this.txtDatabaseServer.Location = new System.Drawing.Point(119, 5);
      this.txtDatabaseServer.Name = "txtDatabaseServer";
      this.txtDatabaseServer.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9F);
      this.txtDatabaseServer.Properties.Appearance.Options.UseFont = true;
      this.txtDatabaseServer.Size = new System.Drawing.Size(240, 21);
      this.txtDatabaseServer.TabIndex = 19;
      this.txtDatabaseServer.EditValueChanged += new System.EventHandler(this.txtDatabaseServer_EditValueChanged);
      // 
      // transparentLabel6
      // 
      this.transparentLabel6.AutoSize = true;
      this.transparentLabel6.Font = new System.Drawing.Font("Arial", 9F);
      this.transparentLabel6.Location = new System.Drawing.Point(11, 85);
      this.transparentLabel6.Name = "transparentLabel6";
      this.transparentLabel6.Size = new System.Drawing.Size(63, 15);
      this.transparentLabel6.TabIndex = 18;
      this.transparentLabel6.Text = "Password";
      // 
      // transparentLabel5
      // 
      this.transparentLabel5.AutoSize = true;
      this.transparentLabel5.Font = new System.Drawing.Font("Arial", 9F);
      this.transparentLabel5.Location = new System.Drawing.Point(11, 59);
      this.transparentLabel5.Name = "transparentLabel5";
      this.transparentLabel5.Size = new System.Drawing.Size(34, 15);
      this.transparentLabel5.TabIndex = 17;
      this.transparentLabel5.Text = "User";
      // 
      // transparentLabel4
      // 
      this.transparentLabel4.AutoSize = true;
      this.transparentLabel4.Font = new System.Drawing.Font("Arial", 9F);
      this.transparentLabel4.Location = new System.Drawing.Point(11, 33);
      this.transparentLabel4.Name = "transparentLabel4";
      this.transparentLabel4.Size = new System.Drawing.Size(98, 15);
      this.transparentLabel4.TabIndex = 16;
      this.transparentLabel4.Text = "Database Name";
      // 
      // transparentLabel3
      // 
      this.transparentLabel3.AutoSize = true;
      this.transparentLabel3.Font = new System.Drawing.Font("Arial", 9F);
      this.transparentLabel3.Location = new System.Drawing.Point(11, 8);
      this.transparentLabel3.Name = "transparentLabel3";
      this.transparentLabel3.Size = new System.Drawing.Size(99, 15);
      this.transparentLabel3.TabIndex = 15;
      this.transparentLabel3.Text = "Database Server";
      // 
      // openFileDialog1
      // 
      this.openFileDialog1.FileName = "openFileDialog1";
      // 
      // dlgWelcomeWizard
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(559, 309);
      this.ControlBox = false;
      this.Controls.Add(this.wizardControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.LookAndFeel.SkinName = "Money Twins";
      this.LookAndFeel.UseDefaultLookAndFeel = false;
      this.Name = "dlgWelcomeWizard";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Welcome to Timesheets Lite";
      ((System.ComponentModel.ISupportInitialize)(this.wizardControl1)).EndInit();
      this.wizardControl1.ResumeLayout(false);
      this.wizChooseInstallationType.ResumeLayout(false);
      this.wizChooseInstallationType.PerformLayout();
      this.wizAccountDetails.ResumeLayout(false);
      this.wizAccountDetails.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtLastName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtFirstName.Properties)).EndInit();
      this.wizSampleData.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.chkSampleActivity.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSampleCustomer.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSampleEmployee.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkSampleProject.Properties)).EndInit();
      this.wizDatabaseType.ResumeLayout(false);
      this.wizDatabaseType.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cboDatabaseType.Properties)).EndInit();
      this.wizAccessLocation.ResumeLayout(false);
      this.wizAccessLocation.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseLocation.Properties)).EndInit();
      this.wizDatabaseServerDetails.ResumeLayout(false);
      this.wizDatabaseServerDetails.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.txtDatabasePassword.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseUser.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseName.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDatabaseServer.Properties)).EndInit();
      this.ResumeLayout(false);

		}
    #endregion

    /// <summary>
    /// Wrapping label on the Access location page; its text is loaded from the form's resources.
    /// </summary>
    private DevExpress.XtraEditors.LabelControl labelControl5;
	}
}
