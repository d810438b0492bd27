/*
 * Checks a password for one Employee in a modal dialog. The caller sets objectForm and calls
 * showForm, which returns 1 when Login is pressed with a matching password, -1 when it does not
 * match, and 0 when Exit is pressed. Both buttons hide the form rather than close it, so one
 * instance can be shown again. The button icons are copied from the main form's image list the
 * first time the dialog loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace timesheetslite
{
    public partial class dlgEnterPassword : DevExpress.XtraEditors.XtraForm
    {
        appClass app;
        /// <summary>
        /// Holds the result showForm returns: 1 for a match, -1 for a mismatch, 0 when Exit was
        /// pressed.
        /// </summary>
        int _iPasswordsMatch;
        /// <summary>
        /// A blank Employee until the caller assigns objectForm; the password is checked against
        /// whichever Employee is set.
        /// </summary>
        Employee _objectForm = new Employee();

        public dlgEnterPassword()
        {
            InitializeComponent();
            HelpRequested += new HelpEventHandler(dlg_HelpRequested);
        }

        void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            Program.showHelp(this, this.Name);
        }

        public int showForm()
        {
            // Reset at the start of each call, so a reused dialog closed by Exit returns 0.
            _iPasswordsMatch = 0;
            txtPassword.Text = "";
            txtPassword.Focus();
            ShowDialog();
            return _iPasswordsMatch;
        }
        public Employee objectForm
        {
            get
            {
                return _objectForm;
            }
            set
            {
                _objectForm = value;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Hide();
        }

        private void dlgEnterPassword_Load(object sender, EventArgs e)
        {
            frmMain objectFormMain = frmMain.Instance;
            // Copies the icons only while the list is empty, so loading the dialog again does not
            // add them twice.
            if (ilsIcons24.Images.Count == 0)
            {
                foreach (string sImageKey in objectFormMain.ilsIcons24.Images.Keys)
                {
                    ilsIcons24.Images.Add(sImageKey, objectFormMain.ilsIcons24.Images[sImageKey]);
                }
            }

            btnLogin.Image = ilsIcons24.Images["lock"];
            btnExit.Image = ilsIcons24.Images["delete"];
            txtPassword.Focus();
            app = appClass.Instance;
        }

        /// <summary>
        /// Records the result and then hides the form, which ends ShowDialog in showForm so it can
        /// return the value.
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (_objectForm.passwordsMatch(txtPassword.Text))
            {
                _iPasswordsMatch = 1;
            }
            else
            {
                _iPasswordsMatch = -1;
            }
            Hide();
        }

    }
}
