using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace timesheetslite
{
    /// <summary>
    /// Modal dialog for adding or editing one Employee: names, abbreviation, security level,
    /// password, weekly time requirement and the disabled flag. Set objectForm before showing it;
    /// an employee with ID 0 is added, any other is saved.
    /// </summary>
    public partial class dlgEmployees : XtraForm
    {
        private appClass app;
        /// <summary>
        /// Starts as a new Employee, which carries the default password from Settings.
        /// </summary>
        private Employee _objectForm = new Employee();

        public dlgEmployees()
        {
            InitializeComponent();
            app = appClass.Instance;
            // Levels 1 to 4 of globals.SecurityLevels; None (0) is nobody logged in.
            for (byte bLevel = (byte)globals.SecurityLevels.Employee; bLevel <= (byte)globals.SecurityLevels.Administrator; bLevel++)
            {
                cboSecurityLevel.Properties.Items.Add(new SecurityLevel(bLevel));
            }
            this.HelpRequested += new HelpEventHandler(this.dlg_HelpRequested);
        }

        private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            Program.showHelp(this, this.Name);
        }

        /// <summary>The employee shown on the form.</summary>
        public Employee objectForm
        {
            get { return _objectForm; }
            set { _objectForm = value; }
        }

        /// <summary>
        /// Copies the employee into the controls; a level outside 1 to 4 selects Employee.
        /// </summary>
        internal void displayObject()
        {
            try
            {
                txtFirstName.Text = _objectForm.FirstName;
                txtLastName.Text = _objectForm.LastName;
                txtAbbreviation.Text = _objectForm.Abbreviation;
                cboSecurityLevel.SelectedIndex = 0;
                for (int iIndex = 0; iIndex < cboSecurityLevel.Properties.Items.Count; iIndex++)
                {
                    if (((SecurityLevel)cboSecurityLevel.Properties.Items[iIndex]).bSecurityLevel == _objectForm.SecurityLevel)
                    {
                        cboSecurityLevel.SelectedIndex = iIndex;
                    }
                }
                txtPassword.Text = _objectForm.Password;
                txtTimeRequirement.Text = string.Format("{0:0.0}", _objectForm.TimeRequirement);
                chkDisabled.Checked = _objectForm.Disabled;
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        }

        /// <summary>Copies the controls into the employee.</summary>
        private void mapData()
        {
            try
            {
                _objectForm.FirstName = txtFirstName.Text.Trim();
                _objectForm.LastName = txtLastName.Text.Trim();
                _objectForm.Abbreviation = txtAbbreviation.Text.Trim();
                _objectForm.SecurityLevel = ((SecurityLevel)cboSecurityLevel.SelectedItem).bSecurityLevel;
                _objectForm.setPassword(txtPassword.Text.Trim());
                _objectForm.TimeRequirement = txtTimeRequirement.dblValue;
                _objectForm.Disabled = chkDisabled.Checked;
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        }

        /// <summary>
        /// The message for the first field that fails, or an empty string when all pass.
        /// </summary>
        internal string sValidationMessage()
        {
            if (txtFirstName.Text.Trim().Length == 0)
            {
                return "You must give the employee a first name";
            }
            if (txtLastName.Text.Trim().Length == 0)
            {
                return "You must give the employee a last name";
            }
            if (txtPassword.Text.Trim().Length == 0)
            {
                return "You must give the employee a password";
            }
            if (!txtTimeRequirement.isNumeric)
            {
                return "Employee time requirement must be a number";
            }
            if (txtTimeRequirement.dblValue < 0.0)
            {
                return "Employee time requirement cannot be negative";
            }
            return string.Empty;
        }

        /// <summary>Shows the first validation message, if any; true when all fields pass.</summary>
        private bool validateData()
        {
            string sMessage = sValidationMessage();
            if (sMessage.Length > 0)
            {
                XtraMessageBox.Show(sMessage);
                return false;
            }
            return true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Hides without saving, so the form fields are not copied to the object.
            this.Hide();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Program.showHelp(this, this.Name);
        }

        /// <summary>
        /// An ID above zero updates the record, otherwise a new one is added; the dialog hides
        /// only after a successful call.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (validateData())
                {
                    mapData();
                    if (_objectForm.ID > 0)
                    {
                        _objectForm.save();
                    }
                    else
                    {
                        _objectForm.add();
                    }
                    this.Hide();
                }
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        }

        private void dlgEmployees_Load(object sender, EventArgs e)
        {
            frmMain f = frmMain.Instance;
            // The main window's 24-pixel icons are copied once and looked up by key.
            if (ilsIcons24.Images.Count == 0)
            {
                foreach (string sKey in f.ilsIcons24.Images.Keys)
                {
                    ilsIcons24.Images.Add(sKey, f.ilsIcons24.Images[sKey]);
                }
            }
            btnHelp.Image = ilsIcons24.Images["help"];
            btnSave.Image = ilsIcons24.Images["disk"];
            btnExit.Image = ilsIcons24.Images["delete"];
            displayObject();
            this.Text = _objectForm.ID == 0 ? "Add Employee" : "Edit Employee";
        }
    }
}
