/*
 * Dialog for adding or editing one Customer. The caller sets objectForm before showing the dialog;
 * the Load handler copies its name and description into the text boxes and titles the dialog Add
 * or Edit depending on whether the ID is 0. Save validates the name, maps the trimmed text back
 * onto the object, calls save for an existing ID or add for a new one, and then hides the dialog.
 * Exit hides it without saving.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Configuration;
using System.Data.Common;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace timesheetslite
{
    public partial class dlgCustomers : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Assigned only in the Load handler, so the error handlers below rely on Load having run.
        /// </summary>
        private appClass app;
        /// <summary>
        /// Starts as a new Customer; callers replace it through objectForm before showing the
        /// dialog to edit an existing record.
        /// </summary>
        private Customer _objectForm = new Customer();
        public dlgCustomers()
        {
            InitializeComponent();
            frmMain f = frmMain.Instance;
            // Copies each keyed image from the main form's 24-pixel list so the buttons below can
            // pick theirs by key.
            if (ilsIcons24.Images.Count == 0)
            {
                foreach (string strKey in f.ilsIcons24.Images.Keys)
                {
                    ilsIcons24.Images.Add(strKey, f.ilsIcons24.Images[strKey]);
                }
            }
            btnHelp.Image = ilsIcons24.Images["help"];
            btnSave.Image = ilsIcons24.Images["disk"];
            btnExit.Image = ilsIcons24.Images["delete"];
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.dlg_HelpRequested);
        }

        private void dlg_HelpRequested(object sender, System.Windows.Forms.HelpEventArgs helpevent)
        {
            Program.showHelp(this, this.Name);
        }

        /// <summary>
        /// Shows the dialog modally with the main form as owner.
        /// </summary>
        public void showForm()
        {
            this.ShowDialog(frmMain.Instance);
        }

        /// the customer shown on the form
        public Customer objectForm
        {
            get
            {
                return (_objectForm);
            }
            set
            {
                _objectForm = (Customer)value;
            }
        }

        /// method to display an object
        private void displayObject()
        {
            try
            {
                txtName.Text = _objectForm.Name;
                txtDescription.Text = _objectForm.Description;
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        }

        /// method to map data from the form to the object
        private void mapData()
        {
            try
            {
                // Text is trimmed before it reaches the object, so leading and trailing spaces are
                // never saved.
                _objectForm.Name = txtName.Text.Trim();
                _objectForm.Description = txtDescription.Text.Trim();
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        }

        /// method to validate form data
        private Boolean validateData()
        {
            // A name made only of spaces counts as empty; the description is not checked.
            Boolean bReturn = false;
            // assume failure!
            // is there a name?
            if (txtName.Text.Trim().Length == 0)
            {
                XtraMessageBox.Show("You must give the customer a name");
                return (bReturn);
            }

            bReturn = true;

            return (bReturn);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Hides without calling mapData, so edits in the text boxes are not applied to
            // objectForm.
            this.Hide();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Program.showHelp(this, this.Name);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // When validation fails, the dialog stays open and keeps the typed text.
                if (validateData())
                {
                    // update the object
                    mapData();
                    // if the ID is not zero then update
                    if (_objectForm.ID > 0)
                    {
                        _objectForm.save();
                        this.Hide();
                    }
                    else
                    {
                        // add a record
                        _objectForm.add();
                        // close the form
                        this.Hide();
                    }
                }
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        }

        private void dlgCustomers_Load(object sender, EventArgs e)
        {
            // app is first assigned here, before displayObject may need it for error reporting.
            app = appClass.Instance;
            displayObject();
            // make sure edit mode / insert mode is detected
            if (_objectForm.ID == 0)
            {
                this.Text = "Add Customer";
            }
            else
            {
                this.Text = "Edit Customer";
            }
        }
    }
}
