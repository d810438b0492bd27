/*
 * Lets a user change an employee's password. The caller assigns the Employee through objectForm,
 * and the change button then checks the old password against that record, validates the new one,
 * stores it and saves the record. On load the dialog fills its own icon list from the main form's
 * list when it is empty. Both buttons hide the form rather than close it.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using System.Text.RegularExpressions;
using DevExpress.XtraWizard;
using System.Xml.Serialization;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;


namespace timesheetslite
{
	public partial class dlgChangePassword : DevExpress.XtraEditors.XtraForm
	{
		private appClass				app;
		private bool					_bPasswordsMatch;
        /// <summary>
        /// Starts as a new Employee, so callers must assign the real record before the change
        /// button is used, or the check and save act on this blank one.
        /// </summary>
        private Employee                _objectForm = new Employee();


        public dlgChangePassword()
		{
			InitializeComponent();

            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(dlg_HelpRequested);
		}

        private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            Program.showHelp(this, this.Name);
        }

        public Employee objectForm
        {
            get { return _objectForm; }
            set { _objectForm = value; }
        }

        private void btnExit_Click(object sender, System.EventArgs e)
		{
			// Hiding keeps this instance and its fields, so the caller can show it again.
			this.Hide();
		}

		private void dlgEnterPassword_Load(object sender, System.EventArgs e)
		{
			frmMain	oMain = frmMain.Instance;

			// Copies only when empty, so reloading a reused dialog adds no duplicate keys.
			if (ilsIcons24.Images.Count == 0)
				foreach (string sName in oMain.ilsIcons24.Images.Keys)
					ilsIcons24.Images.Add(sName, oMain.ilsIcons24.Images[sName]);

			btnChangePassword.Image = (Image)ilsIcons24.Images["lock"];
			btnExit.Image = (Image)ilsIcons24.Images["delete"];

			txtPassword.Focus();

			app = (appClass)appClass.Instance;
		}

		private void btnChangePassword_Click(object sender, System.EventArgs e)
		{
			_bPasswordsMatch = _objectForm.passwordsMatch(txtPassword.Text);

			if (_bPasswordsMatch)
			{
				// Checks run in order (match, length 4 to 20, characters), and only the first
				// failure is reported.
				if (txtNewPassword.Text != txtConfirmNewPassword.Text)
				{
					XtraMessageBox.Show(
						"Your new passwords do not match", 
						"Passwords Do Not Match");
				} 
				else if (txtNewPassword.Text.Length < 4 || 
					txtNewPassword.Text.Length > 20) 
				{
					XtraMessageBox.Show(
						"Your new password must be between 4 and 20 characters long", 
						"Password Too Short or Long");
				} 
				else 
				{
					// Matches any character other than a letter, digit or underscore, so "pass-1"
					// is rejected for its hyphen.
					Regex oRegex = new Regex("[^A-Za-z0-9_]");
					
					if (oRegex.IsMatch(txtNewPassword.Text)) 
					{
						XtraMessageBox.Show(
							"Passwords can only contain letters, numbers, and the _ character", 
							"Invalid Password Characters");
					}
					else 
					{
						// all good, change the password and save the employee
						// record
						_objectForm.setPassword(txtNewPassword.Text);
						_objectForm.save();
						this.Hide();
					}
				}
			} 
			else 
			{
				XtraMessageBox.Show(
					"Your old password is not correct", 
					"Password Not Correct");
			}			
		}
	}
}
