/*
 * Builds a landscape report of each employee's hours on up to seven common activities for one
 * project, with a totals row at the end. The constructor stores its arguments and calls
 * setupReport, which has createDataSet build a new in-memory DataSet and rebinds the report to it
 * in place of the designer's dataset. createDataSet also reshapes the designer-built tables,
 * hiding unused cells and moving the total into the first free column. Label texts are set in
 * BeforePrint, so a title assigned through sReportTitle after construction still appears.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;

using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using timesheetslite.Classes;

namespace timesheetslite.Reports {
  public partial class rptCommonActivity : DevExpress.XtraReports.UI.XtraReport {
    private String _sReportTitle = "Common Activity Report";
    private DateTime _datStart = DateTime.Now;
    private DateTime _datEnd = DateTime.Now;
    private DataSet _ds;
    private bool _bAllDates;
    private Font _baseFont = new Font("Verdana", 8);
    private Project _project;
    private Employees _employees;
    private CommonActivities _activities;
    private appClass app;

    public rptCommonActivity(DateTime pStart,
                             DateTime pEnd,
                             bool pAllDates,
                             Project pProject,
                             Employees pEmployees,
                             CommonActivities pActivities) {
      InitializeComponent();
      app = appClass.Instance;
      // The handler fills the heading, period and footer labels at print time rather than at
      // construction.
      this.BeforePrint += new PrintEventHandler(rptCommonActivity_BeforePrint);
      _datStart = pStart;
      _datEnd = pEnd;
      _bAllDates = pAllDates;
      _project = new Project();
      _project = pProject;
      _employees = new Employees();
      _employees = pEmployees;
      _activities = new CommonActivities();
      _activities = pActivities;
      setupReport();
    }

    /// <summary>
    /// Must run after InitializeComponent, because createDataSet changes cells that
    /// InitializeComponent creates.
    /// </summary>
    private void setupReport() {
      createDataSet();
      this.DataSource = _ds;
      // The table name is "CommonActivityTable", which matches the "CommonActivityTable.*" binding
      // paths set by the designer.
      this.DataMember = _ds.Tables[0].TableName;
      this.Font = _baseFont;
    }

    private void createDataSet() {
      _ds = new DataSet(); //Create a new dataset
      DataTable tbl = _ds.Tables.Add("CommonActivityTable"); //Add a table named CommonActivityTable to the dataset
      //**********************************************************************************************************
      //  Create the columns and format them to appear properly on the reports.
      //**********************************************************************************************************
      DataColumn col;
      DataRow row;
      int iRows = 0;
      int iCount = 0;
      string sExpression = string.Empty;

      col = tbl.Columns.Add("Employee", Type.GetType("System.String"));

      // Adds one hours column for every activity, but only the first seven go into the total
      // expression. For example, three activities give "[Activity Hours1]+ [Activity Hours2]+
      // [Activity Hours3]".
      for (int i = 1; i <= _activities.Count; i++) {
        col = tbl.Columns.Add("Activity Hours" + i.ToString(), Type.GetType("System.Single"));
        if (i == 1) {
          sExpression = "[Activity Hours" + i.ToString() + "]";
        }
        else if (i <= 7) {
          sExpression = sExpression + "+ [Activity Hours" + i.ToString() + "]";
        }
      }

      col = tbl.Columns.Add("Total Hours", Type.GetType("System.Single"));
      // The total is computed by the DataTable from this expression, so rows never set "Total
      // Hours" directly.
      col.Expression = sExpression;

      if (_activities.Count < 7) {
        // Hides cells from 8 down to Count+2. With three activities, cells 5 to 8 are hidden and
        // cell 4 is kept for the total.
        for (int i = 8; i > _activities.Count + 1; i--) {
          this.tblHeader.Rows.FirstRow.Cells["cellHeader" + i.ToString()].Visible = false;
          this.tblDetail.Rows.FirstRow.Cells["cellDetail" + i.ToString()].Visible = false;
          this.tblFooter.Rows.FirstRow.Cells["cellFooter" + i.ToString()].Visible = false;
        }
      }

      // The first cell after the activity columns becomes the total column. Its header reads
      // "Total", and its detail and footer bindings are replaced with cell 8's "Total Hours"
      // binding. With exactly seven activities this is skipped, because cell 8 already holds the
      // total.
      if (_activities.Count < 7) {
        this.tblHeader.Rows.FirstRow.Cells["cellHeader" + (_activities.Count + 1).ToString()].Text = "Total";
        this.tblDetail.Rows.FirstRow.Cells["cellDetail" + (_activities.Count + 1).ToString()].DataBindings.Remove(this.tblDetail.Rows.FirstRow.Cells["cellDetail" + (_activities.Count + 1).ToString()].DataBindings[0]);
        this.tblDetail.Rows.FirstRow.Cells["cellDetail" + (_activities.Count + 1).ToString()].DataBindings.Add(this.tblDetail.Rows.FirstRow.Cells["cellDetail8"].DataBindings[0]);
        this.tblFooter.Rows.FirstRow.Cells["cellFooter" + (_activities.Count + 1).ToString()].DataBindings.Remove(this.tblFooter.Rows.FirstRow.Cells["cellFooter" + (_activities.Count + 1).ToString()].DataBindings[0]);
        this.tblFooter.Rows.FirstRow.Cells["cellFooter" + (_activities.Count + 1).ToString()].DataBindings.Add(this.tblFooter.Rows.FirstRow.Cells["cellFooter8"].DataBindings[0]);
      }

      this.lblProject.Text = _project.ProjectNumber + " " + _project.ProjectName;

      foreach (Employee e in _employees) {
        // Only employees for whom activityInPeriod returns true get a row.
        if (e.activityInPeriod(_datStart, _datEnd, _activities, _project)) {
          row = tbl.NewRow();
          row["Employee"] = e.ToString();
          iCount = 0;
          foreach (CommonActivity ca in _activities) {
            // Only the first seven activities get a value, because the layout has seven activity
            // cells. Any further activity is skipped, and the total column's expression leaves
            // its column out.
            if (iCount < 7) {
              // Header captions come from the first row added. If no employee qualifies, the
              // headers keep their designer text.
              if (iRows == 0) {
                this.tblHeader.Rows.FirstRow.Cells["cellHeader" + (iCount + 1).ToString()].Text = ca.ToString();
              }
              Times t = new Times();
              t.loadDays(_project,
                         e,
                         ca,
                         _datStart,
                         _datEnd);
              // Each cell holds billable plus non-billable hours for this employee and activity
              // over the period.
              row["Activity Hours" + (iCount + 1).ToString()] = t.BillableHours + t.NonBillableHours;
              iCount++;
            }
          }
          tbl.Rows.Add(row);
          iRows++;
        }
      }
    }

    void rptCommonActivity_BeforePrint(object sender, PrintEventArgs e) {
      this.lblHeading.Text = _sReportTitle;

      if (_bAllDates) {
        this.lblReportPeriod.Text = "Report Period : All Dates";
      }
      else {
        // When _bAllDates is false, the label shows the start and end dates in short date form.
        this.lblReportPeriod.Text = "Report Period : " + _datStart.ToShortDateString() +
          " to " + _datEnd.ToShortDateString();
      }

      // The date uses Program.sRegionalDateFormat, and the time uses the "t" (short time) format.
      this.lblFooter.Text = "Report Generated by Timesheets Lite - " + System.DateTime.Now.ToString(Program.sRegionalDateFormat)
        + " " + System.DateTime.Now.ToString("t");
    }

    public string sReportTitle {
      get {
        return _sReportTitle;
      }
      set {
        _sReportTitle = value;
      }
    }
  }
}
