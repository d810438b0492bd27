using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace timesheetslite
{
    /// <summary>
    /// Login dialog: the user picks an active employee, gives that employee's password in
    /// dlgEnterPassword, and is logged in through appClass.login. Exit leaves nobody logged in.
    /// </summary>
    public partial class dlgLogin : DevExpress.XtraEditors.XtraForm
    {
        private static dlgLogin _instance;
        private appClass app;

        public dlgLogin()
        {
            InitializeComponent();
            app = appClass.Instance;
            frmMain f = frmMain.Instance;
            // Copies the main form's 24-pixel icons the first time, as the other dialogs do.
            if (ilsIcons24.Images.Count == 0)
            {
                foreach (string sKey in f.ilsIcons24.Images.Keys)
                {
                    ilsIcons24.Images.Add(sKey, f.ilsIcons24.Images[sKey]);
                }
            }
            btnHelp.Image = ilsIcons24.Images["help"];
            btnLogin.Image = ilsIcons24.Images["lock"];
            btnExit.Image = ilsIcons24.Images["delete"];
            HelpRequested += new HelpEventHandler(dlg_HelpRequested);
        }

        /// <summary>
        /// The single login dialog; a new one is made if the last was disposed.
        /// </summary>
        public static dlgLogin Instance
        {
            get
            {
                if (_instance == null || _instance.IsDisposed)
                {
                    _instance = new dlgLogin();
                }
                return _instance;
            }
        }

        private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            Program.showHelp(this, this.Name);
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Program.showHelp(this, this.Name);
        }

        /// <summary>
        /// Refills the employee list each time the dialog is shown, so employees added, disabled or
        /// deleted since the last login are taken into account.
        /// </summary>
        private void dlgLogin_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            try
            {
                Employees oEmployees = new Employees();
                oEmployees.loadActive();
                cboEmployee.Properties.Items.Clear();
                cboEmployee.Properties.Items.AddRange(oEmployees);
                if (cboEmployee.Properties.Items.Count > 0) cboEmployee.SelectedIndex = 0;
                btnLogin.Enabled = cboEmployee.Properties.Items.Count > 0;
                cboEmployee.Focus();
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                Employee oEmployee = cboEmployee.SelectedItem as Employee;
                if (oEmployee == null)
                {
                    XtraMessageBox.Show("Choose your name from the list", "Login");
                    return;
                }
                int iPasswordResult;
                // A new password dialog each time: a reused one would return the previous
                // attempt's result when its Exit button is used.
                using (dlgEnterPassword dlg = new dlgEnterPassword())
                {
                    dlg.objectForm = oEmployee;
                    iPasswordResult = dlg.showForm();
                }
                if (iPasswordResult == 0) return;
                if (iPasswordResult < 0)
                {
                    logging.writeMessage("dlgLogin::btnLogin_Click wrong password for employee ID " + oEmployee.ID);
                    XtraMessageBox.Show("The password is not correct", "Login");
                    return;
                }
                if (!bReleaseLoginElsewhere(oEmployee)) return;

                app.login(oEmployee);
                logging.writeMessage("dlgLogin::btnLogin_Click employee ID " + oEmployee.ID + " logged in");
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        }

        /// <summary>
        /// A login the employee holds on another computer blocks this one while it is in use. Once
        /// it is stale (no activity for more than 15 minutes) the user may take it over, which
        /// removes the other computer's connection.
        /// </summary>
        /// <returns>true if the employee may log in here</returns>
        private bool bReleaseLoginElsewhere(Employee pEmployee)
        {
            if (!pEmployee.loggedInElseWhere) return true;
            Connection oConnection = pEmployee.Connection;
            if (!oConnection.Stale)
            {
                XtraMessageBox.Show(pEmployee.ToString() + " is logged in on the computer " + oConnection.ComputerName
                    + ".  Log out there first, or ask an administrator to clear the connection.", "Already Logged In");
                return false;
            }
            if (XtraMessageBox.Show(pEmployee.ToString() + " is still logged in on the computer " + oConnection.ComputerName
                + ", with no activity since " + oConnection.Activity.ToString("g")
                + ".  Do you want to end that login and log in here?", "Already Logged In", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return false;
            }
            oConnection.delete();
            return true;
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
