/*
 * Lets the user pick projects, employees, a date range, a common activity, a customer and a
 * report, then builds the chosen report and shows its preview. On load it fills two checkbox list
 * views and three combos, restores the last dates and combo choices from the "Report Settings" ini
 * section, and writes them back when the form closes. Paired radio buttons enable or disable the
 * list views, their links and the date controls, and the check-all, check-none and invert helpers
 * do nothing while their list is disabled. Create Report checks the selection, gathers the Tag
 * objects of the chosen items, and picks a report class by matching the report combo's text. A
 * user at the Employee security level gets a shorter report list and an employee list locked to
 * their own entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace timesheetslite.Forms
{
  /// <summary>
  /// Summary description for dlgReportConfiguration.
  /// </summary>
  public partial class dlgReportConfiguration : DevExpress.XtraEditors.XtraForm
  {
    /// <summary>
    /// Shared singleton from appClass.Instance; it supplies LoggedInEmployee for the security
    /// checks, shows errors, and receives the last report dates.
    /// </summary>
    private appClass app;
    /// <summary>
    /// Each sorter keeps the current sort column and order of its list; column clicks change them,
    /// and every Sort() call on the list uses them, including the ones made after a refill.
    /// </summary>
    private ListViewColumnSorter lvwEmployeesColumnSorter;
    private ListViewColumnSorter lvwProjectsColumnSorter;

    /// <summary>
    /// Replaced on each refill; the list view items' Tag values point at objects in these
    /// collections, and btnCreateReport casts them back.
    /// </summary>
    private Employees _employees;
    private Projects _projects;

    public dlgReportConfiguration()
    {
      //
      // Required for Windows Form Designer support
      //
      InitializeComponent();

      app = appClass.Instance;
      // Column-click, closing and resize handlers are attached here in code, not in
      // InitializeComponent.
      lvwEmployees.ColumnClick += new ColumnClickEventHandler(lvwEmployees_ColumnClick);
      lvwProjects.ColumnClick += new ColumnClickEventHandler(lvwProjects_ColumnClick);
      this.FormClosing += new FormClosingEventHandler(dlgReportConfiguration_FormClosing);
      this.Resize += new EventHandler(dlgReportConfiguration_Resize);

      frmMain mdi = frmMain.Instance;
      // Replicate imagelist keys to local form imagelists
      if (ilsIcons16.Images.Count == 0)
      {
        // Copies each image by key from the main form's lists, so Load can find "help", "delete"
        // and "edit" by key; the guard checks only the 16-pixel list, so if it already holds
        // images none of the three lists is copied.
        foreach (string key in mdi.ilsIcons16.Images.Keys)
        {
          ilsIcons16.Images.Add(key, mdi.ilsIcons16.Images[key]);
        }
        foreach (string key in mdi.ilsIcons24.Images.Keys)
        {
          ilsIcons24.Images.Add(key, mdi.ilsIcons24.Images[key]);
        }
        foreach (string key in mdi.ilsIcons32.Images.Keys)
        {
          ilsIcons32.Images.Add(key, mdi.ilsIcons32.Images[key]);
        }
      }

      // Set custom sorters
      lvwEmployeesColumnSorter = new ListViewColumnSorter();
      // The fill methods call Sort() after adding items, so the comparer set here decides the
      // initial order.
      lvwEmployees.ListViewItemSorter = lvwEmployeesColumnSorter;
      lvwProjectsColumnSorter = new ListViewColumnSorter();
      lvwProjects.ListViewItemSorter = lvwProjectsColumnSorter;

      // F1 opens the same help as the Help button.
      this.HelpRequested += new HelpEventHandler(dlg_HelpRequested);
    }

    private void dlg_HelpRequested(object sender, HelpEventArgs helpevent)
    {
      // Passes the form's Name as the help key.
      Program.showHelp(this, this.Name);
    }
    

    // Resize form here to take account of all Windows DPI Settings
    // And to allow user to resize form
    private void dlgReportConfiguration_Resize(object sender, EventArgs e)
    {
      // The buttons are bottom-anchored and move with the form, so this stretches the table panel
      // to end 24 pixels above the Help button's top; with the design values (Help top 436) the
      // height becomes 412, and with the panel's top at 12 its bottom lands 12 pixels above the
      // button.
      tableLayoutPanel1.Height = btnHelp.Top - 24;
    }

    #region EmployeeListView events
    /// <summary>
    /// Clicking the current sort column flips between ascending and descending; clicking any other
    /// column makes it the sort column and starts it ascending, so two clicks on a new column give
    /// ascending and then descending.
    /// </summary>
    private void lvwEmployees_ColumnClick(object parent, ColumnClickEventArgs e)
    {
      if (e.Column == lvwEmployeesColumnSorter.SortColumn)
      {
        if (lvwEmployeesColumnSorter.Order == SortOrder.Ascending)
        {
          lvwEmployeesColumnSorter.Order = SortOrder.Descending;
        }
        else
        {
          lvwEmployeesColumnSorter.Order = SortOrder.Ascending;
        }
      }
      else
      {
        lvwEmployeesColumnSorter.SortColumn = e.Column;
        lvwEmployeesColumnSorter.Order = SortOrder.Ascending;
      }
      lvwEmployees.Sort();
    }
    #endregion

    #region ProjectListView events
    /// <summary>
    /// Same toggle as the employee list, applied to the project sorter.
    /// </summary>
    private void lvwProjects_ColumnClick(object parent, ColumnClickEventArgs e)
    {
      if (e.Column == lvwProjectsColumnSorter.SortColumn)
      {
        if (lvwProjectsColumnSorter.Order == SortOrder.Ascending)
        {
          lvwProjectsColumnSorter.Order = SortOrder.Descending;
        }
        else
        {
          lvwProjectsColumnSorter.Order = SortOrder.Ascending;
        }
      }
      else
      {
        lvwProjectsColumnSorter.SortColumn = e.Column;
        lvwProjectsColumnSorter.Order = SortOrder.Ascending;
      }
      lvwProjects.Sort();
    }
    #endregion
    
    #region Check All,None and Invert Links
    /// <summary>
    /// All six link handlers pass their list to the shared helpers, which do nothing while that
    /// list is disabled.
    /// </summary>
    private void linkCheckAllProjects_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      checkAll(lvwProjects);
    }
    private void linkCheckNoneProjects_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      checkNone(lvwProjects);
    }
    private void linkInvertSelectionProjects_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      invertSelection(lvwProjects);
    }

    private void linkCheckAllEmployees_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      checkAll(lvwEmployees);
    }
    private void linkCheckNoneEmployees_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      checkNone(lvwEmployees);
    }
    private void linkInvertSelectionEmployees_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      invertSelection(lvwEmployees);
    }
    #endregion

    #region Methods

    /// <summary>
    /// Fills the customer, common activity and report combos in that order, each with its
    /// placeholder items first, so index 0 is always the default. A saved ini value is matched
    /// against each item's ToString(); an empty value or no match leaves index 0. Any exception
    /// goes to app.showErrorHandler, which leaves the combos after the failing one unfilled.
    /// </summary>
    public void fillCombos()
    {
      int selectedIndex = 0;
      Customers customers = new Customers();
      try
      {
        #region Fill Customer Combo
        customers.load();
        cboCustomer.Properties.Items.Clear();

        // Two placeholder Customer objects with IDs -1 and 0 are placed ahead of the loaded
        // customers; btnCreateReport hands whichever Customer is selected to the report unchanged.
        Customer index;
        index = new Customer();
        index.Name = "All Customers";
        index.ID = -1;
        this.cboCustomer.Properties.Items.Add(index);
        index = new Customer();
        index.Name = "None";
        index.ID = 0;
        this.cboCustomer.Properties.Items.Add(index);
        if (customers.Count > 0)
        {
          this.cboCustomer.Properties.Items.AddRange(customers);
        }
        // An empty saved value skips the lookup and keeps index 0.
        if (Program.sReadIniValue("Report Settings", "ReportCustomer").Length > 0)
        {
          selectedIndex = findExactStringInItems(this.cboCustomer, Program.sReadIniValue("Report Settings", "ReportCustomer"));
          // -1 means the saved text matches no current item, for example a name that is no longer
          // loaded.
          if (selectedIndex == -1)
          {
            selectedIndex = 0;
          }
        }
        this.cboCustomer.SelectedIndex = selectedIndex;
        #endregion Fill Customer Combo

        #region Fill Common Activities Combo
        CommonActivities activities = new CommonActivities();
        activities.load();
        cboCommonActivities.Properties.Items.Clear();

        // The placeholder activity at index 0 has only its Activity text set.
        CommonActivity dummyActivity = new CommonActivity();
        dummyActivity.Activity = "All Activities";
        this.cboCommonActivities.Properties.Items.Add(dummyActivity);
        if (activities.Count > 0)
        {
          this.cboCommonActivities.Properties.Items.AddRange(activities);
        }
        // Reset, because selectedIndex still holds the customer combo's index.
        selectedIndex = 0;
        if (Program.sReadIniValue("Report Settings", "ReportActivity").Length > 0)
        {
          selectedIndex = findExactStringInItems(this.cboCommonActivities, Program.sReadIniValue("Report Settings", "ReportActivity"));
          if (selectedIndex == -1)
          {
            selectedIndex = 0;
          }
        }
        this.cboCommonActivities.SelectedIndex = selectedIndex;
        #endregion Fill Common Activities Combo

        #region Fill Report Combo
        // Users above the Employee level get all twelve reports; Employee-level users get three:
        // Detailed Activity Report, Employee Timesheet and Two Week Timesheet. These strings must
        // match the case labels in btnCreateReport exactly. A saved report name the current level
        // does not offer falls back to index 0.
        cboReports.Properties.Items.Clear();
        if (app.LoggedInEmployee.SecurityLevel > (byte)globals.SecurityLevels.Employee)
        {
          this.cboReports.Properties.Items.Add("Common Activity Report");
        }
        this.cboReports.Properties.Items.Add("Detailed Activity Report");
        this.cboReports.Properties.Items.Add("Employee Timesheet");
        if (app.LoggedInEmployee.SecurityLevel > (byte)globals.SecurityLevels.Employee)
        {
          this.cboReports.Properties.Items.Add("Internal External Time Report");
          this.cboReports.Properties.Items.Add("Non Billable Ratio Report");
          this.cboReports.Properties.Items.Add("Project Activity Summary Report");
          this.cboReports.Properties.Items.Add("Project Completion Report");
          this.cboReports.Properties.Items.Add("Project Details Report");
          this.cboReports.Properties.Items.Add("Time Requirement Report");
        }
        this.cboReports.Properties.Items.Add("Two Week Timesheet");
        
        if (app.LoggedInEmployee.SecurityLevel > (byte)globals.SecurityLevels.Employee)
        {
          this.cboReports.Properties.Items.Add("User Project Grid");
          this.cboReports.Properties.Items.Add("Weekly Hours Report");
        }
        selectedIndex = 0;
        if (Program.sReadIniValue("Report Settings", "Report").Length > 0)
        {
          selectedIndex = findExactStringInItems(this.cboReports, Program.sReadIniValue("Report Settings", "Report"));
          if (selectedIndex == -1)
          {
            selectedIndex = 0;
          }
        }
        this.cboReports.SelectedIndex = selectedIndex;
        #endregion
      }
      catch (Exception err)
      {
        app.showErrorHandler(err);
      }
    }

    /// <summary>
    /// Rebuilds the project list from a new Projects collection, loading all projects or only open
    /// ones according to the checkbox. Every item starts checked, so toggling the closed-projects
    /// box discards earlier unchecking.
    /// </summary>
    private void fillProjectListView()
    {
      ColumnHeader chdNumber, chdName;
      ListViewItem lvi;
      int itemcount = 0;
      lvwProjects.BeginUpdate();
      lvwProjects.Items.Clear();

      // Columns are created only on the first fill. Number takes 30% of the list width, and a
      // width of -2 sizes Name automatically.
      if (lvwProjects.Columns.Count == 0)
      {
        chdNumber = new ColumnHeader();
        chdNumber.Text = "Number";
        lvwProjects.Columns.Add(chdNumber);
        chdNumber.Width = (int)Math.Round(lvwProjects.Width * 0.30);
        chdName = new ColumnHeader();
        chdName.Text = "Name";
        lvwProjects.Columns.Add(chdName);
        chdName.Width = -2;
      }

      this._projects = new Projects();
      if (chkIncludeClosedProjects.Checked)
      {
        this._projects.loadAll();
      }
      else
      {
        this._projects.loadOpen();
      }
      // The array is sized from Count and filled in order, then added in one AddRange between
      // BeginUpdate and EndUpdate, so the list is not redrawn for each item.
      ListViewItem[] allitems = new ListViewItem[_projects.Count];
      foreach (Project pro in this._projects)
      {
        lvi = new ListViewItem(pro.ProjectNumber);
        lvi.Tag = pro;
        lvi.SubItems.Add(pro.ProjectName);
        lvi.Checked = true;
        allitems[itemcount] = lvi;
        itemcount++;
      }
      lvwProjects.Items.AddRange(allitems);

      // Applies the sorter's current column and order to the new items.
      lvwProjects.Sort();
      lvwProjects.EndUpdate();

    }

    /// <summary>
    /// Loads all employees, each item checked, except that an Employee-level user has only their
    /// own entry (matched by ID) checked. Load also disables this list for such a user, so reports
    /// for them cover only themselves.
    /// </summary>
    private void fillEmployeeListView()
    {
      ColumnHeader chdName;
      ListViewItem lvi;
      int itemcount = 0;
      lvwEmployees.BeginUpdate();
      lvwEmployees.Items.Clear();

      if (lvwEmployees.Columns.Count == 0)
      {
        chdName = new ColumnHeader();
        chdName.Text = "Name";
        lvwEmployees.Columns.Add(chdName);
        chdName.ImageKey = "employee";
        chdName.Width = -2;
      }

      // Always loads all employees, with no open or closed filter.
      this._employees = new Employees();
      this._employees.loadAll();
      ListViewItem[] allitems = new ListViewItem[_employees.Count];
      foreach (Employee emp in this._employees)
      {
        lvi = new ListViewItem(emp.ToString());
        lvi.Tag = emp;
        lvi.Checked = true;
        lvi.ToolTipText = emp.ListViewToolTip;
        if (app.LoggedInEmployee.SecurityLevel == (byte)globals.SecurityLevels.Employee)
        {
          if (app.LoggedInEmployee.ID == emp.ID)
          {
            lvi.Checked = true;
          }
          else
          {
            lvi.Checked = false;
          }
        }
        allitems[itemcount] = lvi;
        itemcount++;
      }
      lvwEmployees.Items.AddRange(allitems);
      lvwEmployees.Sort();
      lvwEmployees.EndUpdate();
    }
    /// <summary>
    /// checkAll, checkNone and invertSelection change check states only when the list is enabled,
    /// so they have no effect while the matching "All" radio is chosen.
    /// </summary>
    private void checkAll(ListView pListView)
    {
      if (pListView.Enabled)
      {
        foreach (ListViewItem lvi in pListView.Items)
        {
          lvi.Checked = true;
        }
      }
    }
    private void checkNone(ListView pListView)
    {
      if (pListView.Enabled)
      {
        foreach (ListViewItem lvi in pListView.Items)
        {
          lvi.Checked = false;
        }
      }
    }
    private void invertSelection(ListView pListView)
    {
      if (pListView.Enabled)
      {
        foreach (ListViewItem lvi in pListView.Items)
        {
          lvi.Checked = (!lvi.Checked);
        }
      }
    }
    /// <summary>
    /// Scans the items in order and compares each ToString() exactly (case-sensitive), returning
    /// the first matching index or -1. For example, with the full report list "Employee Timesheet"
    /// returns 2; with an empty combo the loop does not run and the result is -1.
    /// </summary>
    private int findExactStringInItems(DevExpress.XtraEditors.ComboBoxEdit combo, string item)
    {
      int i = 0;
      foreach (object temp in combo.Properties.Items)
      {
        if (temp.ToString() == item)
        {
          return i;
        }
        i = i + 1;
      }
      return -1;
    }


    #endregion

    /// <summary>
    /// The order matters: the radios are set before the lists fill, the combos fill before the
    /// settings are read back, and security rules are applied last so they override the defaults.
    /// </summary>
    private void dlgReportConfiguration_Load(object sender, EventArgs e)
    {
      DateTime loadStart = DateTime.Now;
      Cursor.Current = Cursors.WaitCursor;

      // Set button images
      this.btnHelp.Image = ilsIcons24.Images["help"];
      // These keys must exist in the copied image list; a missing key leaves the button with no
      // image.
      this.btnExit.Image = ilsIcons24.Images["delete"];
      this.btnCreateReport.Image = ilsIcons24.Images["edit"];

      // Setting these fires their CheckedChanged handlers, which disable the lists and their links
      // until "Select" is chosen.
      optAllProjects.Checked = true;
      optAllEmployees.Checked = true;
      fillProjectListView();
      // Ticks are 100-nanosecond units, so dividing by 1e7 gives seconds; 15,000,000 ticks prints
      // 1.5 s.
      Console.WriteLine("dlgReportConfiguration::Load 1 Time :: " + ((DateTime.Now.Ticks - loadStart.Ticks) / 1e+07) + " s");
      fillEmployeeListView();
      Console.WriteLine("dlgReportConfiguration::Load 2 Time :: " + ((DateTime.Now.Ticks - loadStart.Ticks) / 1e+07) + " s");
      fillCombos();
      Console.WriteLine("dlgReportConfiguration::Load 3 Time :: " + ((DateTime.Now.Ticks - loadStart.Ticks) / 1e+07) + " s");

      DateTime report_start, report_end;
      try
      {
        // Saved dates use the MMddyyyy layout written in FormClosing: characters 4–7 hold the
        // year, 0–1 the month and 2–3 the day. The ini value is read again for each part.
        report_start = new DateTime(Convert.ToInt32(Program.sReadIniValue("Report Settings", "ReportStartDate").Substring(4, 4)), Convert.ToInt32(Program.sReadIniValue("Report Settings", "ReportStartDate").Substring(0, 2)), Convert.ToInt32(Program.sReadIniValue("Report Settings", "ReportStartDate").Substring(2, 2)));
        report_end = new DateTime(Convert.ToInt32(Program.sReadIniValue("Report Settings", "ReportEndDate").Substring(4, 4)), Convert.ToInt32(Program.sReadIniValue("Report Settings", "ReportEndDate").Substring(0, 2)), Convert.ToInt32(Program.sReadIniValue("Report Settings", "ReportEndDate").Substring(2, 2)));
      }
      catch
      {
        // Any failure, such as an empty or short value making Substring throw, non-digits, or an
        // impossible day, sets both dates to today.
        report_start = DateTime.Today;
        report_end = DateTime.Today;
      }
      // All Dates is never restored from settings; each load starts in date-range mode.
      datStart.DateTime = report_start;
      datEnd.DateTime = report_end;
      // Do last so we don't trigger date events
      optSelectDateRange.Checked = true;

      // For an Employee-level user, checking Select Employees unchecks All Employees, and both
      // handlers enable the list and links. The list is then disabled here, so the links stay
      // clickable but the helpers ignore them, and the single pre-checked entry cannot change.
      if (app.LoggedInEmployee.SecurityLevel == (byte)globals.SecurityLevels.Employee)
      {
        optSelectEmployees.Checked = true;
        optAllEmployees.Enabled = false;
        lvwEmployees.Enabled = false;
      }
      else
      {
        // Other levels start with All Employees, which disables the list through its handler.
        optAllEmployees.Checked = true;
        optAllEmployees.Enabled = true;
        lvwEmployees.Enabled = true;
      }

      // Set Min & Max sizes for this form
      this.MinimumSize = new Size(tableLayoutPanel1.Width + 15 + grpDateRange.Width + 20, grpReportOptions.Top + grpReportOptions.Height + 20 + btnHelp.Height + 40);
      // The minimum and maximum widths are equal, so the form resizes only vertically, up to the
      // primary screen height. With design sizes the width is 475 + 15 + 255 + 20 = 765 and the
      // minimum height is 282 + 54 + 20 + 51 + 40 = 447.
      this.MaximumSize = new Size(tableLayoutPanel1.Width + 15 + grpDateRange.Width + 20, Screen.PrimaryScreen.Bounds.Height);

      Cursor.Current = Cursors.Default;
      Console.WriteLine("dlgReportConfiguration::Load 4 Time :: " + ((DateTime.Now.Ticks - loadStart.Ticks) / 1e+07) + " s");
    }

    /// <summary>
    /// Saves the dates and the three combo texts for the next open; dates are saved even when All
    /// Dates is chosen. An exception, such as a null SelectedItem, is shown, and any values already
    /// written before it stay saved.
    /// </summary>
    private void dlgReportConfiguration_FormClosing(object sender, FormClosingEventArgs e)
    {
      try
      {
        Program.writeIniValue("Report Settings", "ReportStartDate", datStart.DateTime.ToString("MMddyyyy"));
        Program.writeIniValue("Report Settings", "ReportEndDate", datEnd.DateTime.ToString("MMddyyyy"));
        // These ToString() values are what fillCombos matches against on the next load.
        Program.writeIniValue("Report Settings", "ReportActivity", this.cboCommonActivities.SelectedItem.ToString());
        Program.writeIniValue("Report Settings", "ReportCustomer", this.cboCustomer.SelectedItem.ToString());
        Program.writeIniValue("Report Settings", "Report", this.cboReports.SelectedItem.ToString());
      }
      catch (Exception ex)
      {
        app.showErrorHandler(ex);
      }
    }
    
    /// <summary>
    /// Each radio handler runs on both check and uncheck, and both handlers of a pair set the same
    /// state, so the list and links follow whichever radio is checked.
    /// </summary>
    private void optAllProjects_CheckedChanged(object sender, EventArgs e)
    {
      if (optAllProjects.Checked)
      {
        lvwProjects.Enabled = false;
        linkCheckAllProjects.Enabled = false;
        linkCheckNoneProjects.Enabled = false;
        linkInvertSelectionProjects.Enabled = false;
      }
      else
      {
        lvwProjects.Enabled = true;
        linkCheckAllProjects.Enabled = true;
        linkCheckNoneProjects.Enabled = true;
        linkInvertSelectionProjects.Enabled = true;
      }
    }

    private void optSelectProjects_CheckedChanged(object sender, EventArgs e)
    {
      if (optSelectProjects.Checked)
      {
        lvwProjects.Enabled = true;
        linkCheckAllProjects.Enabled = true;
        linkCheckNoneProjects.Enabled = true;
        linkInvertSelectionProjects.Enabled = true;
      }
      else
      {
        lvwProjects.Enabled = false;
        linkCheckAllProjects.Enabled = false;
        linkCheckNoneProjects.Enabled = false;
        linkInvertSelectionProjects.Enabled = false;
      }
    }

    private void optAllEmployees_CheckedChanged(object sender, EventArgs e)
    {
      if (optAllEmployees.Checked)
      {
        lvwEmployees.Enabled = false;
        linkCheckAllEmployees.Enabled = false;
        linkCheckNoneEmployees.Enabled = false;
        linkInvertSelectionEmployees.Enabled = false;
      }
      else
      {
        lvwEmployees.Enabled = true;
        linkCheckAllEmployees.Enabled = true;
        linkCheckNoneEmployees.Enabled = true;
        linkInvertSelectionEmployees.Enabled = true;
      }
    }

    private void optSelectEmployees_CheckedChanged(object sender, EventArgs e)
    {
      if (optSelectEmployees.Checked)
      {
        lvwEmployees.Enabled = true;
        linkCheckAllEmployees.Enabled = true;
        linkCheckNoneEmployees.Enabled = true;
        linkInvertSelectionEmployees.Enabled = true;
      }
      else
      {
        lvwEmployees.Enabled = false;
        linkCheckAllEmployees.Enabled = false;
        linkCheckNoneEmployees.Enabled = false;
        linkInvertSelectionEmployees.Enabled = false;
      }
    }

    /// <summary>
    /// Refilling reloads the projects and re-checks every item.
    /// </summary>
    private void chkIncludeClosedProjects_CheckedChanged(object sender, EventArgs e)
    {
      fillProjectListView();
    }

    private void btnExit_Click(object sender, EventArgs e)
    {
      // Hide does not raise FormClosing, so the settings are saved only when the form is actually
      // closed.
      this.Hide();
    }

    private void btnHelp_Click(object sender, EventArgs e)
    {
      Program.showHelp(this, this.Name);
    }

    private void btnThisWeek_Click(object sender, EventArgs e)
    {
      DateTime wkstart = new DateTime();
      DateTime wkend = new DateTime();
      // Program.thisWeek fills both dates by reference; the other three range buttons follow the
      // same pattern with their own Program helpers.
      Program.thisWeek(ref wkstart, ref wkend);
      this.datEnd.DateTime = wkend;
      this.datStart.DateTime = wkstart;
    }

    private void btnLastWeek_Click(object sender, EventArgs e)
    {
      DateTime wkstart = new DateTime();
      DateTime wkend = new DateTime();
      Program.lastWeek(ref wkstart, ref wkend);
      this.datEnd.DateTime = wkend;
      this.datStart.DateTime = wkstart;
    }

    private void btnThisMonth_Click(object sender, EventArgs e)
    {
      DateTime monthstart, monthend;
      monthstart = new DateTime();
      monthend = new DateTime();
      Program.thisMonth(ref monthstart, ref monthend);
      this.datEnd.DateTime = monthend;
      this.datStart.DateTime = monthstart;
    }

    private void btnLastMonth_Click(object sender, EventArgs e)
    {
      DateTime monthstart, monthend;
      monthstart = new DateTime();
      monthend = new DateTime();
      Program.lastMonth(ref monthstart, ref monthend);
      this.datEnd.DateTime = monthend;
      this.datStart.DateTime = monthstart;
    }

    /// <summary>
    /// Checks projects, then employees, then date order, and stops at the first failure with a
    /// message. If all pass, it stores the dates on app, collects the chosen Project and Employee
    /// objects, and shows the selected report. Any exception resets the cursor and goes to
    /// app.showErrorHandler.
    /// </summary>
    private void btnCreateReport_Click(object sender, EventArgs e)
    {
      try
      {
        // With All Projects, the list only needs at least one item, whatever its check state: five
        // unchecked items pass. With Select Projects, at least one item must be checked.
        if ((!optAllProjects.Checked && (lvwProjects.CheckedItems.Count == 0)) || (optAllProjects.Checked && (lvwProjects.Items.Count == 0)))
        {
          DevExpress.XtraEditors.XtraMessageBox.Show("There are no projects selected", "No Projects Selected");
        }
        else
        {
          if ((!optAllEmployees.Checked && (lvwEmployees.CheckedItems.Count == 0)) || (optAllEmployees.Checked && (lvwEmployees.Items.Count == 0)))
          {
            DevExpress.XtraEditors.XtraMessageBox.Show("There are no employees selected", "No Employees Selected");
          }
          else
          {
            // Only a start date strictly after the end date is rejected, so equal dates pass; the
            // check is skipped when All Dates is chosen.
            if ((this.datStart.DateTime > datEnd.DateTime) && optSelectDateRange.Checked)
            {
              DevExpress.XtraEditors.XtraMessageBox.Show("Report start date must be before report end date", "Invalid Report Dates");
            }
            else
            {
              // Recorded on the shared app object even when All Dates is chosen.
              app.lastReportStartDate = datStart.DateTime;
              app.lastReportEndDate = datEnd.DateTime;

              Employees employeesToProcess;
              Projects projectsToProcess = new Projects();

              employeesToProcess = new Employees();

              // Get projects to process
              foreach (ListViewItem lvi in lvwProjects.Items)
              {
                // With the All radio, every item is taken whatever its check state; otherwise only
                // checked items are. An Employee-level user is never in All Employees mode, so
                // only their own checked entry is taken.
                if (optAllProjects.Checked || lvi.Checked)
                {
                  projectsToProcess.Add((Project)lvi.Tag);
                }
              }

              // Get employees to process
              foreach (ListViewItem lvi in lvwEmployees.Items)
              {
                if (optAllEmployees.Checked || lvi.Checked)
                {
                  employeesToProcess.Add((Employee)lvi.Tag);
                }
              }
              // The placeholder items from fillCombos ("All Activities", "All Customers", "None")
              // come through here as ordinary objects.
              CommonActivity selectedActivity = (CommonActivity)cboCommonActivities.SelectedItem;
              Customer selectedCustomer = (Customer)cboCustomer.SelectedItem;

              Cursor.Current = Cursors.WaitCursor;
              // Chooses by display text; a value matching no case creates no report and shows no
              // message.
              switch (this.cboReports.SelectedItem.ToString())
              {
                case "Common Activity Report":
                  // Every report gets the same seven arguments; the dates are passed even when the
                  // all-dates flag is true.
                  Reports.rptCommonActivityParent carp = new Reports.rptCommonActivityParent(datStart.DateTime, datEnd.DateTime,
                                                                                optAllDates.Checked,
                                                                                projectsToProcess, employeesToProcess,
                                                                                selectedActivity, selectedCustomer);
                  carp.ShowPreview();
                  break;
                case "Detailed Activity Report":
                  Reports.rptDetailedActivity dar = new Reports.rptDetailedActivity(datStart.DateTime, datEnd.DateTime,
                                                                                optAllDates.Checked,
                                                                                projectsToProcess, employeesToProcess,
                                                                                selectedActivity, selectedCustomer);
                  dar.ShowPreview();
                  break;
                case "Employee Timesheet":
                  Reports.rptWeeklyTimesheetParent wtsp = new Reports.rptWeeklyTimesheetParent(datStart.DateTime, datEnd.DateTime,
                                                                                optAllDates.Checked,
                                                                                projectsToProcess, employeesToProcess,
                                                                                selectedActivity, selectedCustomer);
                  wtsp.ShowPreview();
                  break;
                case "Internal External Time Report":
                  Reports.rptInternalExternalParent rptparent = new Reports.rptInternalExternalParent(datStart.DateTime, datEnd.DateTime, optAllDates.Checked, projectsToProcess, employeesToProcess, selectedActivity, selectedCustomer);
                  rptparent.ShowPreview();
                  break;
                case "Non Billable Ratio Report":
                  Reports.rptNonBillableRatioParent rptnbratioparent = new Reports.rptNonBillableRatioParent(datStart.DateTime, datEnd.DateTime, optAllDates.Checked, projectsToProcess, employeesToProcess, selectedActivity, selectedCustomer);
                  rptnbratioparent.ShowPreview();
                  break;

                case "Project Activity Summary Report":

                  Reports.rptProjectActivitySummary pro = new Reports.rptProjectActivitySummary(datStart.DateTime, datEnd.DateTime,
                                                                                optAllDates.Checked,
                                                                                projectsToProcess, employeesToProcess,
                                                                                selectedActivity, selectedCustomer);
                  pro.ShowPreview();
                  break;
                case "Project Completion Report":
                  Reports.rptProjectCompletion prc = new Reports.rptProjectCompletion(datStart.DateTime, datEnd.DateTime,
                                                                                optAllDates.Checked,
                                                                                projectsToProcess, employeesToProcess,
                                                                                selectedActivity, selectedCustomer);
                  prc.ShowPreview();
                  break;
                case "Project Details Report":
                  Reports.rptProjectDetails rptparentProjDetails = new Reports.rptProjectDetails(datStart.DateTime, datEnd.DateTime, optAllDates.Checked, projectsToProcess, employeesToProcess, selectedActivity, selectedCustomer);
                  rptparentProjDetails.ShowPreview();
                  break;
                case "Time Requirement Report":
                  Reports.rptTimeRequirement tr = new Reports.rptTimeRequirement(datStart.DateTime, datEnd.DateTime, optAllDates.Checked, projectsToProcess, employeesToProcess, selectedActivity, selectedCustomer);
                  tr.ShowPreview();
                  break;
                case "Two Week Timesheet":
                  Reports.rptTwoWeekTimesheetParent rpttwtsparent = new Reports.rptTwoWeekTimesheetParent(datStart.DateTime, datEnd.DateTime,optAllDates.Checked,projectsToProcess, employeesToProcess, selectedActivity, selectedCustomer);
                  rpttwtsparent.ShowPreview();
                  break;
                case "User Project Grid":
                  Reports.rptUserProjectGridParent rptup = new Reports.rptUserProjectGridParent(datStart.DateTime, datEnd.DateTime, optAllDates.Checked, projectsToProcess, employeesToProcess, selectedActivity, selectedCustomer);
                  rptup.ShowPreview();
                  break;
                case "Weekly Hours Report":
                  Reports.rptWeeklyHoursParent rptWH = new Reports.rptWeeklyHoursParent(datStart.DateTime, datEnd.DateTime, optAllDates.Checked, projectsToProcess, employeesToProcess, selectedActivity, selectedCustomer);
                  rptWH.ShowPreview();
                  break;
              }
              // Restored after ShowPreview returns; the catch block restores it on failure.
              Cursor.Current = Cursors.Default;
            }
          }
        }
      }
      catch (Exception err)
      {
        Cursor.Current = Cursors.Default;
        app.showErrorHandler(err);
      }
    }

    /// <summary>
    /// Handles only the checked case; unchecking is handled by optAllDates_CheckedChanged, which
    /// disables the same controls.
    /// </summary>
    private void optSelectDateRange_CheckedChanged(object sender, EventArgs e)
    {
      if (optSelectDateRange.Checked)
      {
        datStart.Enabled = true;
        datEnd.Enabled = true;
        btnThisWeek.Enabled = true;
        btnLastWeek.Enabled = true;
        btnThisMonth.Enabled = true;
        btnLastMonth.Enabled = true;
      }
    }

    private void optAllDates_CheckedChanged(object sender, EventArgs e)
    {
      if (optAllDates.Checked)
      {
        datStart.Enabled = false;
        datEnd.Enabled = false;
        btnThisWeek.Enabled = false;
        btnLastWeek.Enabled = false;
        btnThisMonth.Enabled = false;
        btnLastMonth.Enabled = false;
      }
    }
  }
}
