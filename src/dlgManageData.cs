/*
 * Shows a left list of four record kinds and a right list of the records of the chosen kind.
 * _sActiveTab is the shared state: it is the kind's key, the name of its lvwKinds item and the
 * help key. Load selects that kind and fills the list. Picking another kind goes through
 * activeTab, which refills the list. Add, Edit, Copy and Delete work on the selected item's Tag
 * through showRecord, copyOf and deleteRecord, and each ends by refilling the list. Exit only
 * hides the dialog, so the same instance can be shown again with the kind it last showed.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace timesheetslite
{
    /// <summary>
    /// Lists the records of one kind (employees, projects, customers or common activities; the
    /// kind is chosen in the left list, as dlgOptions chooses its page) and adds, edits, copies
    /// and deletes them through the one-record dialogs and the model classes.
    /// </summary>
    public partial class dlgManageData : XtraForm
    {
        private appClass app;
        /// <summary>
        /// Must be one of the four item keys added in the constructor, because Load and
        /// fillListView look up the lvwKinds item by this name.
        /// </summary>
        private string _sActiveTab = "employees";

        public dlgManageData()
        {
            InitializeComponent();
            app = appClass.Instance;
            // Arguments are key, text and image key. The key is the item Name that
            // lvwKinds_SelectedIndexChanged reads back. The image key names an icon in ilsIcons32,
            // which gets its images only when Load copies them.
            lvwKinds.Items.Add("employees", "Employees", "employees");
            lvwKinds.Items.Add("projects", "Projects", "projects");
            lvwKinds.Items.Add("customers", "Customers", "customers");
            lvwKinds.Items.Add("commonActivities", "Common Activities", "commonActivities");
            // F1 passes the active kind as the help key, so each kind opens its own help topic.
            this.HelpRequested += new HelpEventHandler(this.dlg_HelpRequested);
        }

        private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            Program.showHelp(this, _sActiveTab);
        }

        public void showForm()
        {
            // Modal, owned by the main window; it returns when Exit hides the dialog.
            this.ShowDialog(frmMain.Instance);
        }

        /// <summary>
        /// The kind shown: "employees", "projects", "customers" or "commonActivities" (also the
        /// help key). Set it before showing the dialog; once visible a change refills the list.
        /// </summary>
        public string activeTab
        {
            get { return _sActiveTab; }
            set
            {
                // The equality check keeps a click on the kind already shown from reloading the
                // list. Before the dialog is visible, the value is only stored, and Load does the
                // first fill.
                if (value != _sActiveTab)
                {
                    _sActiveTab = value;
                    if (this.Visible)
                    {
                        fillListView();
                    }
                }
            }
        }

        /// <summary>
        /// Loads the undeleted records of the active kind, ordered as the model orders them.
        /// </summary>
        internal CollectionBase loadRecords()
        {
            // Anything other than the first three keys falls to common activities.
            switch (_sActiveTab)
            {
                case "employees":
                    Employees employees = new Employees();
                    // loadAll rather than the active-only load, so disabled employees are listed
                    // too and sDetails marks them.
                    employees.loadAll();
                    return employees;
                case "projects":
                    return new Projects(true);
                case "customers":
                    return new Customers(true);
                default:
                    CommonActivities activities = new CommonActivities();
                    activities.load();
                    return activities;
            }
        }

        /// <summary>
        /// Refills the record list; each item's Tag is its model object.
        /// </summary>
        private void fillListView()
        {
            try
            {
                // Looked up by key. If _sActiveTab matched no item, kind would be null and the
                // catch below would report it.
                ListViewItem kind = lvwKinds.Items[_sActiveTab];
                this.Text = "Manage " + kind.Text;
                colName.Text = kind.Text;
                // Only employees get "Details", because their second column holds the tooltip text
                // rather than a description.
                colDetails.Text = _sActiveTab == "employees" ? "Details" : "Description";
                // BeginUpdate and EndUpdate keep the list from redrawing for each added item.
                lvwRecords.BeginUpdate();
                lvwRecords.Items.Clear();
                foreach (object oRecord in loadRecords())
                {
                    ListViewItem item = new ListViewItem(oRecord.ToString());
                    item.SubItems.Add(sDetails(oRecord));
                    // The model object rides on the item, so Edit, Copy and Delete act on the
                    // object itself rather than on its text.
                    item.Tag = oRecord;
                    lvwRecords.Items.Add(item);
                }
                lvwRecords.EndUpdate();
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        }

        /// <summary>
        /// Builds the second-column text. For example, a closed project described as "Build" shows
        /// "Build (closed)". Any type not tested above is cast to CommonActivity, and the cast
        /// throws if it is something else.
        /// </summary>
        private static string sDetails(object oRecord)
        {
            Employee employee = oRecord as Employee;
            if (employee != null)
            {
                return employee.ListViewToolTip + (employee.Disabled ? " // Disabled" : "");
            }
            Project project = oRecord as Project;
            if (project != null)
            {
                return project.ProjectDescription + (project.Closed ? " (closed)" : "");
            }
            Customer customer = oRecord as Customer;
            if (customer != null)
            {
                return customer.Description;
            }
            return ((CommonActivity)oRecord).Description;
        }

        /// <summary>
        /// A new unsaved record of the same kind holding the model's copy of oRecord ("Copy of
        /// ..."); saving it in the record dialog adds it.
        /// </summary>
        internal object copyOf(object oRecord)
        {
            // A type not matched above is taken as a CommonActivity, as in sDetails.
            if (oRecord is Employee)
            {
                Employee employee = new Employee();
                employee.copy((Employee)oRecord);
                return employee;
            }
            if (oRecord is Project)
            {
                Project project = new Project();
                project.copy((Project)oRecord);
                return project;
            }
            if (oRecord is Customer)
            {
                Customer customer = new Customer();
                customer.copy((Customer)oRecord);
                return customer;
            }
            CommonActivity activity = new CommonActivity();
            activity.copy((CommonActivity)oRecord);
            return activity;
        }

        /// <summary>
        /// Deletes the record through its model. Only Employee.delete can refuse (the employee is
        /// logged in, or is the only administrator), and then false is returned.
        /// </summary>
        internal bool deleteRecord(object oRecord)
        {
            // The employee's own result is passed on; the other kinds always report success.
            if (oRecord is Employee)
            {
                return ((Employee)oRecord).delete();
            }
            if (oRecord is Project)
            {
                ((Project)oRecord).delete();
            }
            else if (oRecord is Customer)
            {
                ((Customer)oRecord).delete();
            }
            else
            {
                ((CommonActivity)oRecord).delete();
            }
            return true;
        }

        /// <summary>
        /// Shows the record in the one-record dialog of its kind, which saves or adds it, then
        /// refills the list.
        /// </summary>
        private void showRecord(object oRecord)
        {
            try
            {
                // Each dialog is created fresh, given its record through objectForm before
                // showing, and disposed by using once closed.
                if (oRecord is Employee)
                {
                    using (dlgEmployees dlg = new dlgEmployees())
                    {
                        dlg.objectForm = (Employee)oRecord;
                        dlg.ShowDialog(this);
                    }
                }
                else if (oRecord is Project)
                {
                    using (dlgProjects dlg = new dlgProjects())
                    {
                        dlg.objectForm = (Project)oRecord;
                        dlg.ShowDialog(this);
                    }
                }
                else if (oRecord is Customer)
                {
                    using (dlgCustomers dlg = new dlgCustomers())
                    {
                        dlg.objectForm = (Customer)oRecord;
                        dlg.ShowDialog(this);
                    }
                }
                else
                {
                    using (dlgCommonActivities dlg = new dlgCommonActivities())
                    {
                        dlg.objectForm = (CommonActivity)oRecord;
                        dlg.ShowDialog(this);
                    }
                }
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
            // Runs whether the dialog saved, was cancelled or threw, so the list always shows what
            // is now stored.
            fillListView();
        }

        /// <summary>
        /// The selected record, or null when nothing is selected.
        /// </summary>
        private object selectedRecord()
        {
            // MultiSelect is off, so at most one item can be selected and item 0 is the whole
            // selection.
            return lvwRecords.SelectedItems.Count > 0 ? lvwRecords.SelectedItems[0].Tag : null;
        }

        /// <summary>
        /// Passes an empty record of the active kind; it is added only if the record dialog saves
        /// it.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            switch (_sActiveTab)
            {
                case "employees":
                    showRecord(new Employee());
                    break;
                case "projects":
                    showRecord(new Project());
                    break;
                case "customers":
                    showRecord(new Customer());
                    break;
                default:
                    showRecord(new CommonActivity());
                    break;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Nothing selected means nothing happens, with no message.
            object oRecord = selectedRecord();
            if (oRecord != null)
            {
                showRecord(oRecord);
            }
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            object oRecord = selectedRecord();
            if (oRecord != null)
            {
                // The copy is a separate object, so the listed record stays as it was whether or
                // not the copy is saved.
                showRecord(copyOf(oRecord));
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            object oRecord = selectedRecord();
            if (oRecord == null)
            {
                return;
            }
            // Anything but Yes leaves the record untouched and the list unchanged.
            if (XtraMessageBox.Show("Are you sure you want to delete " + oRecord.ToString() + "?", "Confirm Delete", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Only an employee can come back false here. The message names both reasons
            // Employee.delete gives.
            if (!deleteRecord(oRecord))
            {
                XtraMessageBox.Show(oRecord.ToString() + " cannot be deleted: an employee who is logged in, or the only administrator, cannot be deleted.", "Delete Employee");
            }
            // The list is refilled even after a refused delete.
            fillListView();
        }

        private void lvwRecords_DoubleClick(object sender, EventArgs e)
        {
            // Double-click follows the same path as Edit, including doing nothing when no item is
            // selected.
            btnEdit_Click(sender, e);
        }

        private void lvwKinds_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event also fires while the selection is briefly empty, as one item is deselected
            // before the next is selected; this check skips that call.
            if (lvwKinds.SelectedItems.Count > 0)
            {
                activeTab = lvwKinds.SelectedItems[0].Name;
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Program.showHelp(this, _sActiveTab);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Hiding ends the modal ShowDialog without disposing the form, so its state is still
            // there the next time it is shown.
            this.Hide();
        }

        /// <summary>
        /// Copies the main window's icons once, then selects the active kind and fills the list.
        /// </summary>
        private void dlgManageData_Load(object sender, EventArgs e)
        {
            frmMain f = frmMain.Instance;
            // The count check keeps the main window's icons from being added a second time if Load
            // runs again.
            if (ilsIcons24.Images.Count == 0)
            {
                foreach (string sKey in f.ilsIcons24.Images.Keys)
                {
                    ilsIcons24.Images.Add(sKey, f.ilsIcons24.Images[sKey]);
                }
                foreach (string sKey in f.ilsIcons32.Images.Keys)
                {
                    ilsIcons32.Images.Add(sKey, f.ilsIcons32.Images[sKey]);
                }
            }
            // These keys must exist in the main window's 24-pixel list; a missing key leaves the
            // button without an image.
            btnHelp.Image = ilsIcons24.Images["help"];
            btnAdd.Image = ilsIcons24.Images["new"];
            btnEdit.Image = ilsIcons24.Images["edit"];
            btnCopy.Image = ilsIcons24.Images["copy"];
            btnDelete.Image = ilsIcons24.Images["delete"];
            btnExit.Image = ilsIcons24.Images["greenTick"];
            // Selecting the item raises SelectedIndexChanged, which sets activeTab to the value it
            // already holds, so no refill happens there; the next line fills the list instead.
            lvwKinds.Items[_sActiveTab].Selected = true;
            fillListView();
            lvwRecords.Focus();
        }
    }
}
