/*
 * Lets the user pick a date range (or all dates), a set of projects and a set of customers, then
 * either mark the matching times as invoiced or preview an invoicing report. On load both
 * check-box list views are filled from freshly loaded Projects and Customers collections, each
 * item's Tag holding the domain object. Both action handlers validate the choices, copy the chosen
 * Tags into new collections, load the matching days into a Times object and mark them with a batch
 * number that the report also receives. A negative batch number marks times only for the preview
 * and is unmarked afterwards. The chosen dates are kept on the shared appClass instance, and the
 * window height is written through Program.writeIniValue when the form closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using timesheetslite.Classes;
using timesheetslite.Forms;
using timesheetslite.Reports;

namespace timesheetslite.Forms
{
	/// <summary>
	/// Dialog form whose list views, radio buttons and date editors are the only inputs that the
	/// two action handlers read.
	/// </summary>
	public class dlgInvoicing : DevExpress.XtraEditors.XtraForm
	{
        #region "   global vars"
        /// <summary>
        /// Shared application object that holds the last report dates between uses of the dialog
        /// and provides the error handler.
        /// </summary>
        appClass app;
        /// <summary>
        /// Replaced with a new collection on every fillCustomerListView call; the list items keep
        /// their own references through Tag.
        /// </summary>
        Customers _customers;
        /// <summary>
        /// Replaced on every fillProjectListView call, including each toggle of the closed-projects
        /// check box.
        /// </summary>
        Projects _projects;
        /// <summary>
        /// Assigned as the list's ListViewItemSorter in the constructor, so the Sort calls in the
        /// fill methods order items through it.
        /// </summary>
        private ListViewColumnSorter lvwCustomersColumnSorter;
        private ListViewColumnSorter lvwProjectsColumnSorter;
        #endregion

        #region "   controls"
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.DateEdit dateStart;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.RadioButton optAllDates;
        private System.Windows.Forms.RadioButton optSelectDateRange;
        private TransparentLabel transparentLabel2;
        private TransparentLabel transparentLabel1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ImageList ilsIcons24;
        private DevExpress.XtraEditors.SimpleButton btnThisWeek;
        private DevExpress.XtraEditors.SimpleButton btnLastMonth;
        private DevExpress.XtraEditors.SimpleButton btnThisMonth;
        private DevExpress.XtraEditors.SimpleButton btnLastWeek;
        private DevExpress.XtraEditors.GroupControl grpProjects;
        private System.Windows.Forms.RadioButton optSelectAllProjects;
        private System.Windows.Forms.RadioButton optSelectProjects;
        private DevExpress.XtraEditors.CheckEdit chkIncludeClosedProjects;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkInvertProjectSelection;
        private System.Windows.Forms.ListView lvwProjects;
        private DevExpress.XtraEditors.GroupControl grpCustomers;
        private System.Windows.Forms.ListView lvwCustomers;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkInvertCustomerSelection;
        private System.Windows.Forms.RadioButton optSelectCustomers;
        private System.Windows.Forms.RadioButton optSelectAllCustomers;
        private DevExpress.XtraEditors.SimpleButton btnMarkAsInvoiced;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.SimpleButton btnViewInvoicingReport;
        #endregion

		#region   Windows Menu Code
        /// <summary>
        /// InitializeComponent must run first, because every later step reads controls it creates.
        /// </summary>
        public dlgInvoicing()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();

            // Closing is where the current height is stored, so the stored value is updated only
            // when the form actually closes.
            this.FormClosing += new FormClosingEventHandler(dlgInvoicing_Closing);
            app = appClass.Instance;

            // Borrows the main form's 24-pixel icons so the buttons that use ilsIcons24 show the
            // same images; the count check copies them only while this list is still empty.
            frmMain _dlg = frmMain.Instance;
            if (this.ilsIcons24.Images.Count == 0)
            {
                foreach (string key in _dlg.ilsIcons24.Images.Keys)
                {
                    this.ilsIcons24.Images.Add(key, _dlg.ilsIcons24.Images[key]);
                }
            }

            // Each list view gets its own sorter instance so their sort states stay independent.
            lvwCustomersColumnSorter = new ListViewColumnSorter();
            this.lvwCustomers.ListViewItemSorter = lvwCustomersColumnSorter;

            lvwProjectsColumnSorter = new ListViewColumnSorter();
            this.lvwProjects.ListViewItemSorter = lvwProjectsColumnSorter;


            this.StartPosition = FormStartPosition.CenterParent;

            // When no height is stored yet under this form's name, the form's current minimum
            // height is written as the default.
            if (Program.sReadIniValue(this.Name, "height") == "")             //missing, set default
            {
                Program.writeIniValue(this.Name, "height", this.MinimumSize.Height.ToString());
            }

            this.Resize +=new EventHandler(dlgInvoicing_Resize);
            this.HelpRequested +=new HelpEventHandler(dlg_HelpRequested);
        }

        /// <summary>
        /// F1 and the Help button both open help keyed by the form's Name.
        /// </summary>
        private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
        {
            Program.showHelp(this, this.Name);
        }

        /// <summary>
        /// Persists the height the user left the dialog at, under the same key the constructor
        /// defaults.
        /// </summary>
        private void dlgInvoicing_Closing(object parent, FormClosingEventArgs e)
        {
            Program.writeIniValue(this.Name, "height", this.Height.ToString());

        }

        void dlgInvoicing_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the customer list from scratch: clears items, creates the single column on
        /// first use only, adds a "None" entry, then every loaded customer, and finally sorts.
        /// </summary>
        void fillCustomerListView()
        {
            lvwCustomers.BeginUpdate();
            lvwCustomers.CheckBoxes = true;
            lvwCustomers.Items.Clear();

            ListViewItem item;

            //add columns first time only
            if (lvwCustomers.Columns.Count == 0)
            {
                // Width -2 makes the column size itself to its header text, or fill the remaining
                // width as the last column.
                ColumnHeader c1 = new ColumnHeader();
                c1.Text = "Customer";
                lvwCustomers.Columns.Add(c1);
                c1.ImageKey = "dollar";
                c1.Width = -2;
            }

            //load customers
            _customers = new Customers();

            Customer cust;
            // The "None" entry is added before loading, so the list always has at least one item;
            // as a result the "no customers" check under Select All Customers cannot trigger.
            cust = new Customer("None", "");
            item = lvwCustomers.Items.Add(cust.ToString());
            // Tag carries the Customer object that the action handlers cast back and pass into the
            // report collections.
            item.Tag = cust;

            _customers.load();
            foreach (Customer c in _customers)
            {
                item = lvwCustomers.Items.Add(c.ToString());
                item.Tag = c;
            }

            lvwCustomers.Sort();
            lvwCustomers.EndUpdate();

        }

        /// <summary>
        /// Rebuilds the project list, loading either all projects or only open ones depending on
        /// the check box; checked states are lost because items are cleared.
        /// </summary>
        void fillProjectListView()
        {
            lvwProjects.BeginUpdate();
            lvwProjects.Items.Clear();

            // add columns
            ColumnHeader c;
            if (lvwProjects.Columns.Count == 0)
            {
                c = new ColumnHeader();
                c.Text = "Number";
                lvwProjects.Columns.Add(c);
                // The Number column takes 60% of the list width, e.g. a 287-pixel list gives
                // Math.Round(172.2) = 172 pixels, and Name fills the rest.
                c.Width = (int)Math.Round((double)lvwProjects.Width * .6, 0);

                c = new ColumnHeader();
                c.Text = "Name";
                lvwProjects.Columns.Add(c);
                c.Width = -2;
            }


            //load project list
            _projects = new Projects();
            if (chkIncludeClosedProjects.Checked)
                _projects.loadAll();
            else
                _projects.loadOpen();

            //fill listview
            ListViewItem item;

            // Number is the item text and Name its subitem, so the sorter sees both columns; Tag
            // holds the Project for later casting.
            foreach (Project proj in _projects)
            {
                item = lvwProjects.Items.Add(proj.ProjectNumber);
                item.Tag = proj;
                item.SubItems.Add(proj.ProjectName);
            }

            lvwProjects.Sort();
            lvwProjects.EndUpdate();
        }

		/// <summary>
		/// Restores the last used dates, selects the date-range, all-projects and all-customers
		/// modes, fills both lists, then fixes the size limits.
		/// </summary>
		private void dlgInvoicing_Load(System.Object sender, System.EventArgs e)
		{
			//set up initial values
            this.Width = 628;
            dateStart.DateTime = app.lastReportStartDate;
            dateEnd.DateTime = app.lastReportEndDate;
            // Checking this radio raises its CheckedChanged handler, which enables the date
            // editors and quick-range buttons.
            optSelectDateRange.Checked = true;

            optSelectAllProjects.Checked = true;
            optSelectAllCustomers.Checked = true;
            this.chkIncludeClosedProjects.Checked = false;
            
            //fill listviews
            this.fillProjectListView();
            this.fillCustomerListView();

            this.Refresh();

            // Minimum and maximum widths are the same, so only the height can change; with the
            // designer values the width is 315 + 297 + 20 = 632 and the minimum height 144 + 100 +
            // 240/5 + 40 = 332.
            this.MinimumSize = new Size(this.grpCustomers.Left + this.grpProjects.Width + 20, this.grpProjects.Top + 100 + this.grpProjects.Height / 5 + 40);
            // Height may grow up to the primary screen's full height.
            this.MaximumSize = new Size(this.grpCustomers.Left + this.grpProjects.Width + 20, Screen.PrimaryScreen.Bounds.Height);

        }

		/// <summary>
		/// CheckedChanged fires on both the radio losing and the one gaining the check, so each
		/// handler acts only when its own radio becomes checked.
		/// </summary>
		private void optSelectDateRange_CheckedChanged(System.Object sender, System.EventArgs e)
		{
            if (optSelectDateRange.Checked)
            {
                dateStart.Enabled = true;
                dateEnd.Enabled = true;
                btnThisWeek.Enabled = true;
                btnLastWeek.Enabled = true;
                btnThisMonth.Enabled = true;
                btnLastMonth.Enabled = true;
            }
		}

		/// <summary>
		/// Disables the dates and quick-range buttons; their values are still saved and passed on
		/// by the action handlers, together with the all-dates flag.
		/// </summary>
		private void optAllDates_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			if (optAllDates.Checked)
            {
                dateStart.Enabled = false;
                dateEnd.Enabled = false;
                btnThisWeek.Enabled = false;
                btnLastWeek.Enabled = false;
                btnThisMonth.Enabled = false;
                btnLastMonth.Enabled = false;
            }
        }
        /// <summary>
        /// Both dates are seeded with now and passed by ref, so Program.thisWeek decides the range
        /// from the current date and writes the start and end back.
        /// </summary>
        private void btnThisWeek_Click(object sender, EventArgs e)
        {
            DateTime st = DateTime.Now;
            DateTime en = DateTime.Now;
            Program.thisWeek(ref st, ref en);
            dateStart.DateTime = st;
            dateEnd.DateTime = en;

        }

        private void btnLastWeek_Click(object sender, EventArgs e)
        {
            DateTime st = DateTime.Now;
            DateTime en = DateTime.Now;
            Program.lastWeek(ref st, ref en);
            dateStart.DateTime = st;
            dateEnd.DateTime = en;

        }

        private void btnThisMonth_Click(object sender, EventArgs e)
        {
            DateTime st = DateTime.Now;
            DateTime en = DateTime.Now;
            Program.thisMonth(ref st, ref en);
            dateStart.DateTime = st;
            dateEnd.DateTime = en;

        }

        private void btnLastMonth_Click(object sender, EventArgs e)
        {
            DateTime st = DateTime.Now;
            DateTime en = DateTime.Now;
            Program.lastMonth(ref st, ref en);
            dateStart.DateTime = st;
            dateEnd.DateTime = en;

        }

        /// <summary>
        /// Validates the selection, asks for confirmation, marks the matching times under the batch
        /// number returned by markAsInvoiced, then optionally previews the report for that batch.
        /// </summary>
        private void btnMarkAsInvoiced_Click(object sender, EventArgs e)
        {
            try
            {
                //instantiate Times here as we need it for marking and the actual report
                Times _times = new Times();

                //create random batchNumber to be used to mark times as invoiced
                int batchNumber = 0;
                Random random = new Random();
                // Random.Next(1, 20000) returns 1 to 19999, so the starting batch is between -1
                // and -19999.
                batchNumber = random.Next(1, 20000) * -1;		//negative numbers mark times only temporarily

                //check that at least one project is selected
                if ((!optSelectAllProjects.Checked && lvwProjects.CheckedItems.Count == 0)
                || (optSelectAllProjects.Checked && lvwProjects.Items.Count == 0))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("There are no projects selected", "No Projects Selected");
                    return;
                }

                //check that at least one customer is selected
                if ((!optSelectAllCustomers.Checked && lvwCustomers.CheckedItems.Count == 0)
                || (optSelectAllCustomers.Checked && lvwCustomers.Items.Count == 0))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("There are no customers selected", "No Customers Selected");
                    return;
                }


                //if date range selection, check that start date is less than end date
                if ((dateStart.DateTime > dateEnd.DateTime) && (!optAllDates.Checked))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Report start date must be before report end date", "Invalid Report Dates");
                    return;
                }

                //change cursor
                Cursor.Current = Cursors.WaitCursor;

                //save report dates
                app.lastReportStartDate = dateStart.DateTime;
                app.lastReportEndDate = dateEnd.DateTime;

                //set up collections
                Projects reportProjects = new Projects();
                Customers reportCustomers = new Customers();

                //get projects
                foreach (ListViewItem item in lvwProjects.Items)
                {
                    // Reduces to "select-all or item checked"; the unchecked items are skipped
                    // only in pick mode.
                    if (optSelectAllProjects.Checked || (!optSelectAllProjects.Checked && item.Checked))
                    {
                        reportProjects.Add((Project)item.Tag);
                    }
                }

                //get customers
                foreach (ListViewItem item in lvwCustomers.Items)
                {
                    if (optSelectAllCustomers.Checked || (!optSelectAllCustomers.Checked && item.Checked))
                    {
                        reportCustomers.Add((Customer)item.Tag);
                    }
                }

                //mark as invoiced?
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Are you sure you want to mark these times as invoiced?", "Confirm Mark as Invoiced", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // A failure while loading or marking shows the error, restores the cursor and
                    // skips the report prompt.
                    try
                    {
                        _times.loadDays(optAllDates.Checked, dateStart.DateTime, dateEnd.DateTime, reportCustomers, reportProjects);
                        // markAsInvoiced with no argument returns the batch number actually used,
                        // replacing the random negative one.
                        batchNumber = _times.markAsInvoiced();
                    }
                    catch (Exception er)
                    {
                        app.showErrorHandler(er);
                        Cursor.Current = Cursors.Default;
                        return;
                    }
                }
                else
                {
                    Cursor.Current = Cursors.Default;
                    return;
                }

                //view a report?
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to view an invoicing report?", "View Invoicing Report", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The temporary re-marking runs only if the returned batch is negative; a
                    // permanent batch is passed to the report directly.
                    if (batchNumber < 0)
                    {
                        _times.loadDays(optAllDates.Checked, dateStart.DateTime, dateEnd.DateTime, reportCustomers, reportProjects);
                        _times.markAsInvoiced(batchNumber);
                    }

                    rptTime daySummary;
                    // send as parameters to report
                    if (optAllDates.Checked)
                    {
                        // The all-dates overload takes the flag instead of dates; the other
                        // overload takes the date range.
                        daySummary = new rptTime(optAllDates.Checked, reportProjects, reportCustomers, batchNumber);
                    }
                    else
                    {
                        daySummary = new rptTime(dateStart.DateTime, dateEnd.DateTime, reportProjects, reportCustomers, batchNumber);
                    }

                    daySummary.ShowPreview();

                    // unMarkAsInvoiced runs after ShowPreview returns, clearing only the marks
                    // made with this negative batch number.
                    if (batchNumber < 0)		//if not an actual report, unmark as invoiced
                    {
                        _times.unMarkAsInvoiced(batchNumber);
                    }
                }

                //reset cursor
                Cursor.Current = Cursors.Default;
            }
            catch (Exception er)
            {
                Cursor.Current = Cursors.Default;
                app.showErrorHandler(er);
            }
        }

        /// <summary>
        /// Reloads the project list so closed projects appear or disappear; any previous check
        /// marks are discarded.
        /// </summary>
        private void chkIncludeClosedProjects_CheckedChanged(object sender, EventArgs e)
        {
            fillProjectListView();
        }

        /// <summary>
        /// Flips every item's check state, whichever project mode is selected.
        /// </summary>
        private void hyperLinkInvertProjectSelection_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            foreach (ListViewItem item in lvwProjects.Items)
            {
                item.Checked = !item.Checked;
            }
        }

        private void hyperLinkInvertCustomerSelection_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            foreach (ListViewItem item in lvwCustomers.Items)
            {
                item.Checked = !item.Checked;
            }
        }

        /// <summary>
        /// Hiding does not raise FormClosing, so the height is not saved here and the same instance
        /// can be shown again.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Program.showHelp(this, this.Name);

        }

        /// <summary>
        /// Previews the invoicing report without marking anything permanently: it validates like
        /// the mark handler, marks the matching times under a random negative batch, previews, then
        /// unmarks them.
        /// </summary>
        private void btnViewInvoicingReport_Click(object sender, EventArgs e)
        {
            try
            {
                //instantiate Times here as we need it for marking and the actual report
                Times _times = new Times();

                //create random batchNumber to be used to mark times as invoiced
                int batchNumber = 0;
                Random random = new Random();
                batchNumber = random.Next(1, 20000) * -1;		//negative numbers mark times only temporarily

                //check that at least one project is selected
                if ((!optSelectAllProjects.Checked && lvwProjects.CheckedItems.Count == 0)
                || (optSelectAllProjects.Checked && lvwProjects.Items.Count == 0))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("There are no projects selected", "No Projects Selected");
                    return;
                }

                //check that at least one customer is selected
                if ((!optSelectAllCustomers.Checked && lvwCustomers.CheckedItems.Count == 0)
                || (optSelectAllCustomers.Checked && lvwCustomers.Items.Count == 0))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("There are no customers selected", "No Customers Selected");
                    return;
                }

                //if date range selection, check that start date is less than end date
                if ((dateStart.DateTime > dateEnd.DateTime) && (!optAllDates.Checked))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Report start date must be before report end date", "Invalid Report Dates");
                    return;
                }

                //change cursor
                Cursor.Current = Cursors.WaitCursor;

                //save report dates
                app.lastReportStartDate = dateStart.DateTime;
                app.lastReportEndDate = dateEnd.DateTime;

                //set up collections
                Projects reportProjects = new Projects();
                Customers reportCustomers = new Customers();

                //get projects
                foreach (ListViewItem item in lvwProjects.Items)
                {
                    if (optSelectAllProjects.Checked || (!optSelectAllProjects.Checked && item.Checked))
                    {
                        reportProjects.Add((Project)item.Tag);
                    }
                }

                //get customers
                foreach (ListViewItem item in lvwCustomers.Items)
                {
                    if (optSelectAllCustomers.Checked || (!optSelectAllCustomers.Checked && item.Checked))
                    {
                        reportCustomers.Add((Customer)item.Tag);
                    }
                }

                // need to load the days in order for the marking routines to work
                _times.loadDays(optAllDates.Checked, dateStart.DateTime, dateEnd.DateTime, reportCustomers, reportProjects);
                // mark all as pending by using a negative batch number
                _times.markAsInvoiced(batchNumber);


                rptTime daySummary;
                // send the report
                if (optAllDates.Checked)
                {
                    daySummary = new rptTime(optAllDates.Checked, reportProjects, reportCustomers, batchNumber);
                }
                else
                {
                    daySummary = new rptTime(dateStart.DateTime, dateEnd.DateTime, reportProjects, reportCustomers, batchNumber);
                }

                daySummary.ShowPreview();

                //if not an actual report, unmark as invoiced
                if (batchNumber < 0)		
                {
                    _times.unMarkAsInvoiced(batchNumber);
                }

                //reset cursor
                Cursor.Current = Cursors.Default;
            }
            catch (Exception er)
            {
                Cursor.Current = Cursors.Default;
                app.showErrorHandler(er);
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the designer container, which owns the image list and tooltip, before the base
        /// form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: creates the controls, positions them in the date, project and
        /// customer groups, sets the tab order and tooltips, and wires the click, CheckedChanged,
        /// OpenLink and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnLastMonth = new DevExpress.XtraEditors.SimpleButton();
            this.ilsIcons24 = new System.Windows.Forms.ImageList(this.components);
            this.btnThisMonth = new DevExpress.XtraEditors.SimpleButton();
            this.btnLastWeek = new DevExpress.XtraEditors.SimpleButton();
            this.btnThisWeek = new DevExpress.XtraEditors.SimpleButton();
            this.optAllDates = new System.Windows.Forms.RadioButton();
            this.optSelectDateRange = new System.Windows.Forms.RadioButton();
            this.transparentLabel2 = new TransparentLabel();
            this.transparentLabel1 = new TransparentLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.optSelectAllProjects = new System.Windows.Forms.RadioButton();
            this.optSelectProjects = new System.Windows.Forms.RadioButton();
            this.chkIncludeClosedProjects = new DevExpress.XtraEditors.CheckEdit();
            this.hyperLinkInvertProjectSelection = new DevExpress.XtraEditors.HyperLinkEdit();
            this.hyperLinkInvertCustomerSelection = new DevExpress.XtraEditors.HyperLinkEdit();
            this.optSelectCustomers = new System.Windows.Forms.RadioButton();
            this.optSelectAllCustomers = new System.Windows.Forms.RadioButton();
            this.btnMarkAsInvoiced = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewInvoicingReport = new DevExpress.XtraEditors.SimpleButton();
            this.grpProjects = new DevExpress.XtraEditors.GroupControl();
            this.lvwProjects = new System.Windows.Forms.ListView();
            this.grpCustomers = new DevExpress.XtraEditors.GroupControl();
            this.lvwCustomers = new System.Windows.Forms.ListView();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeClosedProjects.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkInvertProjectSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkInvertCustomerSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProjects)).BeginInit();
            this.grpProjects.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomers)).BeginInit();
            this.grpCustomers.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateStart
            // 
            this.dateStart.EditValue = null;
            this.dateStart.Location = new System.Drawing.Point(83, 49);
            this.dateStart.Name = "dateStart";
            this.dateStart.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateStart.Properties.Appearance.Options.UseFont = true;
            this.dateStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateStart.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateStart.Size = new System.Drawing.Size(119, 22);
            this.dateStart.TabIndex = 50;
            this.toolTip1.SetToolTip(this.dateStart, "The report start date");
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(83, 75);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateEnd.Properties.Appearance.Options.UseFont = true;
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(119, 22);
            this.dateEnd.TabIndex = 51;
            this.toolTip1.SetToolTip(this.dateEnd, "The report end date");
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnLastMonth);
            this.groupControl1.Controls.Add(this.btnThisMonth);
            this.groupControl1.Controls.Add(this.btnLastWeek);
            this.groupControl1.Controls.Add(this.btnThisWeek);
            this.groupControl1.Controls.Add(this.optAllDates);
            this.groupControl1.Controls.Add(this.optSelectDateRange);
            this.groupControl1.Controls.Add(this.transparentLabel2);
            this.groupControl1.Controls.Add(this.transparentLabel1);
            this.groupControl1.Controls.Add(this.dateStart);
            this.groupControl1.Controls.Add(this.dateEnd);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(297, 126);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Date Range";
            // 
            // btnLastMonth
            // 
            this.btnLastMonth.Appearance.Font = new System.Drawing.Font("Arial", 8F);
            this.btnLastMonth.Appearance.Options.UseFont = true;
            this.btnLastMonth.ImageList = this.ilsIcons24;
            this.btnLastMonth.Location = new System.Drawing.Point(207, 100);
            this.btnLastMonth.Name = "btnLastMonth";
            this.btnLastMonth.Size = new System.Drawing.Size(84, 20);
            this.btnLastMonth.TabIndex = 5;
            this.btnLastMonth.Text = "Last Month";
            this.toolTip1.SetToolTip(this.btnLastMonth, "Click to set date range to last month");
            this.btnLastMonth.Click += new System.EventHandler(this.btnLastMonth_Click);
            // 
            // ilsIcons24
            // 
            this.ilsIcons24.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.ilsIcons24.ImageSize = new System.Drawing.Size(24, 24);
            this.ilsIcons24.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btnThisMonth
            // 
            this.btnThisMonth.Appearance.Font = new System.Drawing.Font("Arial", 8F);
            this.btnThisMonth.Appearance.Options.UseFont = true;
            this.btnThisMonth.ImageList = this.ilsIcons24;
            this.btnThisMonth.Location = new System.Drawing.Point(207, 74);
            this.btnThisMonth.Name = "btnThisMonth";
            this.btnThisMonth.Size = new System.Drawing.Size(84, 20);
            this.btnThisMonth.TabIndex = 4;
            this.btnThisMonth.Text = "This Month";
            this.toolTip1.SetToolTip(this.btnThisMonth, "Click to set date range to this month");
            this.btnThisMonth.Click += new System.EventHandler(this.btnThisMonth_Click);
            // 
            // btnLastWeek
            // 
            this.btnLastWeek.Appearance.Font = new System.Drawing.Font("Arial", 8F);
            this.btnLastWeek.Appearance.Options.UseFont = true;
            this.btnLastWeek.ImageList = this.ilsIcons24;
            this.btnLastWeek.Location = new System.Drawing.Point(207, 48);
            this.btnLastWeek.Name = "btnLastWeek";
            this.btnLastWeek.Size = new System.Drawing.Size(84, 20);
            this.btnLastWeek.TabIndex = 3;
            this.btnLastWeek.Text = "Last Week";
            this.toolTip1.SetToolTip(this.btnLastWeek, "Click to set date range to last week");
            this.btnLastWeek.Click += new System.EventHandler(this.btnLastWeek_Click);
            // 
            // btnThisWeek
            // 
            this.btnThisWeek.Appearance.Font = new System.Drawing.Font("Arial", 8F);
            this.btnThisWeek.Appearance.Options.UseFont = true;
            this.btnThisWeek.ImageList = this.ilsIcons24;
            this.btnThisWeek.Location = new System.Drawing.Point(207, 22);
            this.btnThisWeek.Name = "btnThisWeek";
            this.btnThisWeek.Size = new System.Drawing.Size(84, 20);
            this.btnThisWeek.TabIndex = 2;
            this.btnThisWeek.Text = "This Week";
            this.toolTip1.SetToolTip(this.btnThisWeek, "Click to set date range to this week");
            this.btnThisWeek.Click += new System.EventHandler(this.btnThisWeek_Click);
            // 
            // optAllDates
            // 
            this.optAllDates.AutoSize = true;
            this.optAllDates.Font = new System.Drawing.Font("Arial", 9.75F);
            this.optAllDates.Location = new System.Drawing.Point(5, 100);
            this.optAllDates.Name = "optAllDates";
            this.optAllDates.Size = new System.Drawing.Size(79, 20);
            this.optAllDates.TabIndex = 6;
            this.optAllDates.TabStop = true;
            this.optAllDates.Text = "All Dates";
            this.toolTip1.SetToolTip(this.optAllDates, "Click to report on all dates");
            this.optAllDates.UseVisualStyleBackColor = true;
            this.optAllDates.CheckedChanged += new System.EventHandler(this.optAllDates_CheckedChanged);
            // 
            // optSelectDateRange
            // 
            this.optSelectDateRange.AutoSize = true;
            this.optSelectDateRange.Font = new System.Drawing.Font("Arial", 9.75F);
            this.optSelectDateRange.Location = new System.Drawing.Point(5, 28);
            this.optSelectDateRange.Name = "optSelectDateRange";
            this.optSelectDateRange.Size = new System.Drawing.Size(135, 20);
            this.optSelectDateRange.TabIndex = 1;
            this.optSelectDateRange.TabStop = true;
            this.optSelectDateRange.Text = "Select Date Range";
            this.toolTip1.SetToolTip(this.optSelectDateRange, "Click to select a date range");
            this.optSelectDateRange.UseVisualStyleBackColor = true;
            this.optSelectDateRange.CheckedChanged += new System.EventHandler(this.optSelectDateRange_CheckedChanged);
            // 
            // transparentLabel2
            // 
            this.transparentLabel2.AutoSize = true;
            this.transparentLabel2.Font = new System.Drawing.Font("Arial", 9.75F);
            this.transparentLabel2.Location = new System.Drawing.Point(46, 78);
            this.transparentLabel2.Name = "transparentLabel2";
            this.transparentLabel2.Size = new System.Drawing.Size(31, 16);
            this.transparentLabel2.TabIndex = 53;
            this.transparentLabel2.Text = "End";
            // 
            // transparentLabel1
            // 
            this.transparentLabel1.AutoSize = true;
            this.transparentLabel1.Font = new System.Drawing.Font("Arial", 9.75F);
            this.transparentLabel1.Location = new System.Drawing.Point(46, 52);
            this.transparentLabel1.Name = "transparentLabel1";
            this.transparentLabel1.Size = new System.Drawing.Size(36, 16);
            this.transparentLabel1.TabIndex = 52;
            this.transparentLabel1.Text = "Start";
            // 
            // optSelectAllProjects
            // 
            this.optSelectAllProjects.AutoSize = true;
            this.optSelectAllProjects.Font = new System.Drawing.Font("Arial", 8F);
            this.optSelectAllProjects.Location = new System.Drawing.Point(5, 25);
            this.optSelectAllProjects.Name = "optSelectAllProjects";
            this.optSelectAllProjects.Size = new System.Drawing.Size(111, 18);
            this.optSelectAllProjects.TabIndex = 7;
            this.optSelectAllProjects.TabStop = true;
            this.optSelectAllProjects.Text = "Select All Projects";
            this.toolTip1.SetToolTip(this.optSelectAllProjects, "Click to select all projects");
            this.optSelectAllProjects.UseVisualStyleBackColor = true;
            // 
            // optSelectProjects
            // 
            this.optSelectProjects.AutoSize = true;
            this.optSelectProjects.Font = new System.Drawing.Font("Arial", 8F);
            this.optSelectProjects.Location = new System.Drawing.Point(5, 49);
            this.optSelectProjects.Name = "optSelectProjects";
            this.optSelectProjects.Size = new System.Drawing.Size(97, 18);
            this.optSelectProjects.TabIndex = 8;
            this.optSelectProjects.TabStop = true;
            this.optSelectProjects.Text = "Select Projects";
            this.toolTip1.SetToolTip(this.optSelectProjects, "Click to select projects from the project list");
            this.optSelectProjects.UseVisualStyleBackColor = true;
            // 
            // chkIncludeClosedProjects
            // 
            this.chkIncludeClosedProjects.Location = new System.Drawing.Point(3, 73);
            this.chkIncludeClosedProjects.Name = "chkIncludeClosedProjects";
            this.chkIncludeClosedProjects.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8F);
            this.chkIncludeClosedProjects.Properties.Appearance.Options.UseFont = true;
            this.chkIncludeClosedProjects.Properties.Caption = "Include Closed Projects";
            this.chkIncludeClosedProjects.Size = new System.Drawing.Size(137, 19);
            this.chkIncludeClosedProjects.TabIndex = 9;
            this.toolTip1.SetToolTip(this.chkIncludeClosedProjects, "Check to include closed projects in the project list");
            this.chkIncludeClosedProjects.CheckedChanged += new System.EventHandler(this.chkIncludeClosedProjects_CheckedChanged);
            // 
            // hyperLinkInvertProjectSelection
            // 
            this.hyperLinkInvertProjectSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hyperLinkInvertProjectSelection.EditValue = "Invert Selection";
            this.hyperLinkInvertProjectSelection.Location = new System.Drawing.Point(200, 73);
            this.hyperLinkInvertProjectSelection.Name = "hyperLinkInvertProjectSelection";
            this.hyperLinkInvertProjectSelection.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkInvertProjectSelection.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.hyperLinkInvertProjectSelection.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkInvertProjectSelection.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkInvertProjectSelection.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkInvertProjectSelection.Size = new System.Drawing.Size(92, 18);
            this.hyperLinkInvertProjectSelection.TabIndex = 58;
            this.toolTip1.SetToolTip(this.hyperLinkInvertProjectSelection, "Click to invert the project selection");
            this.hyperLinkInvertProjectSelection.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkInvertProjectSelection_OpenLink);
            // 
            // hyperLinkInvertCustomerSelection
            // 
            this.hyperLinkInvertCustomerSelection.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.hyperLinkInvertCustomerSelection.EditValue = "Invert Selection";
            this.hyperLinkInvertCustomerSelection.Location = new System.Drawing.Point(200, 73);
            this.hyperLinkInvertCustomerSelection.Name = "hyperLinkInvertCustomerSelection";
            this.hyperLinkInvertCustomerSelection.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.hyperLinkInvertCustomerSelection.Properties.Appearance.Font = new System.Drawing.Font("Arial", 8.25F);
            this.hyperLinkInvertCustomerSelection.Properties.Appearance.Options.UseBackColor = true;
            this.hyperLinkInvertCustomerSelection.Properties.Appearance.Options.UseFont = true;
            this.hyperLinkInvertCustomerSelection.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.hyperLinkInvertCustomerSelection.Size = new System.Drawing.Size(92, 18);
            this.hyperLinkInvertCustomerSelection.TabIndex = 58;
            this.toolTip1.SetToolTip(this.hyperLinkInvertCustomerSelection, "Click to invert the selection");
            this.hyperLinkInvertCustomerSelection.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.hyperLinkInvertCustomerSelection_OpenLink);
            // 
            // optSelectCustomers
            // 
            this.optSelectCustomers.AutoSize = true;
            this.optSelectCustomers.Font = new System.Drawing.Font("Arial", 8F);
            this.optSelectCustomers.Location = new System.Drawing.Point(5, 49);
            this.optSelectCustomers.Name = "optSelectCustomers";
            this.optSelectCustomers.Size = new System.Drawing.Size(110, 18);
            this.optSelectCustomers.TabIndex = 12;
            this.optSelectCustomers.TabStop = true;
            this.optSelectCustomers.Text = "Select Customers";
            this.toolTip1.SetToolTip(this.optSelectCustomers, "Click to select customers from the customer list");
            this.optSelectCustomers.UseVisualStyleBackColor = true;
            // 
            // optSelectAllCustomers
            // 
            this.optSelectAllCustomers.AutoSize = true;
            this.optSelectAllCustomers.Font = new System.Drawing.Font("Arial", 8F);
            this.optSelectAllCustomers.Location = new System.Drawing.Point(5, 25);
            this.optSelectAllCustomers.Name = "optSelectAllCustomers";
            this.optSelectAllCustomers.Size = new System.Drawing.Size(124, 18);
            this.optSelectAllCustomers.TabIndex = 11;
            this.optSelectAllCustomers.TabStop = true;
            this.optSelectAllCustomers.Text = "Select All Customers";
            this.toolTip1.SetToolTip(this.optSelectAllCustomers, "Click to select all customers");
            this.optSelectAllCustomers.UseVisualStyleBackColor = true;
            // 
            // btnMarkAsInvoiced
            // 
            this.btnMarkAsInvoiced.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnMarkAsInvoiced.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnMarkAsInvoiced.Appearance.Options.UseFont = true;
            this.btnMarkAsInvoiced.Appearance.Options.UseTextOptions = true;
            this.btnMarkAsInvoiced.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMarkAsInvoiced.ImageList = this.ilsIcons24;
            this.btnMarkAsInvoiced.Location = new System.Drawing.Point(172, 390);
            this.btnMarkAsInvoiced.Name = "btnMarkAsInvoiced";
            this.btnMarkAsInvoiced.Size = new System.Drawing.Size(116, 55);
            this.btnMarkAsInvoiced.TabIndex = 15;
            this.btnMarkAsInvoiced.Text = "&Mark Selected Times As Invoiced";
            this.toolTip1.SetToolTip(this.btnMarkAsInvoiced, "Click to mark any times with the selected criteria as invoiced");
            this.btnMarkAsInvoiced.Click += new System.EventHandler(this.btnMarkAsInvoiced_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHelp.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Appearance.Options.UseFont = true;
            this.btnHelp.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnHelp.Location = new System.Drawing.Point(12, 390);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(116, 55);
            this.btnHelp.TabIndex = 14;
            this.btnHelp.Text = "&Help";
            this.toolTip1.SetToolTip(this.btnHelp, "Click for help");
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Appearance.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(496, 390);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(116, 55);
            this.btnExit.TabIndex = 17;
            this.btnExit.Text = "E&xit";
            this.toolTip1.SetToolTip(this.btnExit, "Click to exit");
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnViewInvoicingReport
            // 
            this.btnViewInvoicingReport.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnViewInvoicingReport.Appearance.Font = new System.Drawing.Font("Arial", 9.75F);
            this.btnViewInvoicingReport.Appearance.Options.UseFont = true;
            this.btnViewInvoicingReport.Appearance.Options.UseTextOptions = true;
            this.btnViewInvoicingReport.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnViewInvoicingReport.ImageList = this.ilsIcons24;
            this.btnViewInvoicingReport.Location = new System.Drawing.Point(338, 390);
            this.btnViewInvoicingReport.Name = "btnViewInvoicingReport";
            this.btnViewInvoicingReport.Size = new System.Drawing.Size(116, 55);
            this.btnViewInvoicingReport.TabIndex = 16;
            this.btnViewInvoicingReport.Text = "&View Invoicing Report";
            this.toolTip1.SetToolTip(this.btnViewInvoicingReport, "Click to view an invoicing report");
            this.btnViewInvoicingReport.Click += new System.EventHandler(this.btnViewInvoicingReport_Click);
            // 
            // grpProjects
            // 
            this.grpProjects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpProjects.Controls.Add(this.lvwProjects);
            this.grpProjects.Controls.Add(this.hyperLinkInvertProjectSelection);
            this.grpProjects.Controls.Add(this.chkIncludeClosedProjects);
            this.grpProjects.Controls.Add(this.optSelectProjects);
            this.grpProjects.Controls.Add(this.optSelectAllProjects);
            this.grpProjects.Location = new System.Drawing.Point(12, 144);
            this.grpProjects.Name = "grpProjects";
            this.grpProjects.Size = new System.Drawing.Size(297, 240);
            this.grpProjects.TabIndex = 53;
            this.grpProjects.Text = "Select Projects";
            // 
            // lvwProjects
            // 
            this.lvwProjects.AllowColumnReorder = true;
            this.lvwProjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwProjects.CheckBoxes = true;
            this.lvwProjects.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwProjects.FullRowSelect = true;
            this.lvwProjects.GridLines = true;
            this.lvwProjects.HideSelection = false;
            this.lvwProjects.Location = new System.Drawing.Point(5, 98);
            this.lvwProjects.MultiSelect = false;
            this.lvwProjects.Name = "lvwProjects";
            this.lvwProjects.Size = new System.Drawing.Size(287, 137);
            this.lvwProjects.TabIndex = 10;
            this.lvwProjects.UseCompatibleStateImageBehavior = false;
            this.lvwProjects.View = System.Windows.Forms.View.Details;
            // 
            // grpCustomers
            // 
            this.grpCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grpCustomers.Controls.Add(this.lvwCustomers);
            this.grpCustomers.Controls.Add(this.hyperLinkInvertCustomerSelection);
            this.grpCustomers.Controls.Add(this.optSelectCustomers);
            this.grpCustomers.Controls.Add(this.optSelectAllCustomers);
            this.grpCustomers.Location = new System.Drawing.Point(315, 144);
            this.grpCustomers.Name = "grpCustomers";
            this.grpCustomers.Size = new System.Drawing.Size(297, 240);
            this.grpCustomers.TabIndex = 54;
            this.grpCustomers.Text = "Select Customers";
            // 
            // lvwCustomers
            // 
            this.lvwCustomers.AllowColumnReorder = true;
            this.lvwCustomers.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvwCustomers.CheckBoxes = true;
            this.lvwCustomers.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvwCustomers.FullRowSelect = true;
            this.lvwCustomers.GridLines = true;
            this.lvwCustomers.HideSelection = false;
            this.lvwCustomers.Location = new System.Drawing.Point(5, 98);
            this.lvwCustomers.MultiSelect = false;
            this.lvwCustomers.Name = "lvwCustomers";
            this.lvwCustomers.Size = new System.Drawing.Size(287, 137);
            this.lvwCustomers.TabIndex = 13;
            this.lvwCustomers.UseCompatibleStateImageBehavior = false;
            this.lvwCustomers.View = System.Windows.Forms.View.Details;
            // 
            // dlgInvoicing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 473);
            this.ControlBox = false;
            this.Controls.Add(this.btnViewInvoicingReport);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnMarkAsInvoiced);
            this.Controls.Add(this.grpCustomers);
            this.Controls.Add(this.grpProjects);
            this.Controls.Add(this.groupControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "dlgInvoicing";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Invoicing";
            this.Load += new System.EventHandler(this.dlgInvoicing_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeClosedProjects.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkInvertProjectSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hyperLinkInvertCustomerSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpProjects)).EndInit();
            this.grpProjects.ResumeLayout(false);
            this.grpProjects.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCustomers)).EndInit();
            this.grpCustomers.ResumeLayout(false);
            this.grpCustomers.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
