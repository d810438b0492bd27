/*
 * Builds the report's data at run time and binds the report to it. The data is one row per
 * employee, one hour column per week of the chosen period (at most seven), and a computed total
 * column. createDataSet also writes each week's start and end dates into the two header rows,
 * hides the designer columns it does not need, and moves the total binding left to sit beside the
 * last week. BeforePrint fills the heading, period and footer labels. The constructor must call
 * InitializeComponent before setupReport, because createDataSet changes the designer's tables.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Playback;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using timesheetslite.Classes;

namespace timesheetslite.Reports {
    public partial class rptWeeklyHours : DevExpress.XtraReports.UI.XtraReport {
        #region Declarations
        /// <summary>
        /// Filled by createDataSet and set as DataSource in place of the designer's reportDataSet1.
        /// </summary>
        private DataSet _ds = null;

        private string _sReportTitle = "Weekly Hours Report";

        private DateTime _datStart = DateTime.Now;
        private DateTime _datEnd = DateTime.Now;
        private bool _bAllDates = false;

        private Projects _projects;
        private Employees _employees;
        private CommonActivity _activity;
        private Customer _customer;

        Font _baseFont = new Font("Verdana", 8f);

        private appClass app;
        #endregion

        #region Constructors
        public rptWeeklyHours(DateTime pStart, DateTime pEnd, bool pAllDates,
                                Projects pProjects, Employees pEmployees,
                                CommonActivity pActivity, Customer pCustomer) {
            InitializeComponent();

            this.app = appClass.Instance;

            // Stores the arguments before setupReport runs, because createDataSet reads the dates,
            // filters and employee list.
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rptWeeklyHours_BeforePrint);

            _datStart = pStart;
            _datEnd = pEnd;
            _bAllDates = pAllDates;

            _projects = new Projects();
            _projects = pProjects;

            _employees = new Employees();
            _employees = pEmployees;

            _activity = new CommonActivity();
            _activity = pActivity;

            _customer = pCustomer;

            setupReport();
        }
        #endregion

        #region Methods
        private void setupReport() {
            createDataSet();

            this.DataSource = _ds;
            // The first table is "WeeklyHoursTable", which matches the "WeeklyHoursTable." prefix
            // of every designer binding.
            this.DataMember = _ds.Tables[0].TableName;

            this.Font = _baseFont;
        }

        private void createDataSet() {
            // define our DataSet on the fly (data is passed via the constructor)
            _ds = new DataSet();

            // create our structure
            DataTable dtMain = _ds.Tables.Add("WeeklyHoursTable");
            DataColumn dcFormula = new DataColumn();
            DataRow drCur;

            // evaluate the number of weeks in the selected period and create
            // our necessary columns
            TimeSpan tsRange = _datEnd - _datStart;
            // Counts the whole weeks in the span, plus one. A 20-day span gives 20/7 = 2, so 3
            // weeks; a 0-day span gives 1. The count is capped at seven because the designer has
            // only seven week cells.
            int iWeeks = Convert.ToInt32(Math.Floor(Convert.ToDouble((tsRange.Days / 7))) + 1);
            if (iWeeks > 7) { iWeeks = 7; }

            string sTotalFormula = string.Empty;
            dtMain.Columns.Add("Employee", Type.GetType("System.String"));

            Classes.Times _t;

            for (int j = 1; j <= iWeeks; j++) {
                // add column for the data
                dtMain.Columns.Add("Week Hours " + j.ToString(), Type.GetType("System.Single"));

                // build the total formula
                if (j == 1) {
                    sTotalFormula = "[Week Hours " + j.ToString() + "]";
                } else {
                    // For three weeks this builds "[Week Hours 1]+ [Week Hours 2]+ [Week Hours
                    // 3]".
                    sTotalFormula = sTotalFormula + "+ [Week Hours " + j.ToString() + "]";
                }

                // set up the header table cells
                tblHeader.Rows[0].Cells["cellTopHeader" + j.ToString()].Text = _datStart.AddDays(Convert.ToDouble((j - 1) * 7)).ToShortDateString();
                // Header row 0 shows the date each week starts and row 1 the date it ends, six
                // days later.
                tblHeader.Rows[1].Cells["cellHeader" + j.ToString()].Text = _datStart.AddDays(Convert.ToDouble(((j - 1) * 7) + 6)).ToShortDateString();
            }

            dcFormula = dtMain.Columns.Add("Total Hours", Type.GetType("System.Single"));
            // "Total Hours" is a DataTable expression column, so rows get their total from the
            // week columns without it being set per row.
            dcFormula.Expression = sTotalFormula;

            // adjust columns as necessary for total columns in the header
            if (iWeeks < 7) {
                // With iWeeks = 3 this hides cells 8, 7, 6 and 5 in every table. Cells 1 to 3 keep
                // the weeks and cell 4 stays visible for the total.
                for (int k = 8; k > iWeeks + 1; k--) {
                    tblHeader.Rows[0].Cells["cellTopHeader" + k.ToString()].Visible = false;
                    tblHeader.Rows[1].Cells["cellHeader" + k.ToString()].Visible = false;
                    tblDetail.Rows.FirstRow.Cells["cellDetail" + k.ToString()].Visible = false;
                    tblFooter.Rows.FirstRow.Cells["cellFooter" + k.ToString()].Visible = false;
                }

                // move the total binding into the first unused column
                tblHeader.Rows[1].Cells["cellHeader" + (iWeeks + 1).ToString()].Text = "Total";
                tblHeader.Rows[0].Cells["cellTopHeader" + (iWeeks + 1).ToString()].Text = "";
                // Cell iWeeks+1 drops its week binding and takes the "Total Hours" binding object
                // from cell 8.
                tblDetail.Rows.FirstRow.Cells["cellDetail" + (iWeeks + 1).ToString()].DataBindings.Remove(tblDetail.Rows.FirstRow.Cells["cellDetail" + (iWeeks + 1).ToString()].DataBindings[0]);
                tblDetail.Rows.FirstRow.Cells["cellDetail" + (iWeeks + 1).ToString()].DataBindings.Add(tblDetail.Rows.FirstRow.Cells["cellDetail8"].DataBindings[0]);
                tblFooter.Rows.FirstRow.Cells["cellFooter" + (iWeeks + 1).ToString()].DataBindings.Remove(tblFooter.Rows.FirstRow.Cells["cellFooter" + (iWeeks + 1).ToString()].DataBindings[0]);
                // The footer cell keeps its own group summary, so it now totals "Total Hours".
                tblFooter.Rows.FirstRow.Cells["cellFooter" + (iWeeks + 1).ToString()].DataBindings.Add(tblFooter.Rows.FirstRow.Cells["cellFooter8"].DataBindings[0]);
            }

            // For each employee, week k loads times from start+7k through start+7k+6 and stores
            // billable plus non-billable hours in that week's column.
            foreach (Employee emp in _employees) {
                drCur = dtMain.NewRow();
                drCur["Employee"] = emp.ToString();
                for (int k = 0; k < iWeeks; k++) {
                    if (k < 7) {
                        _t = new Classes.Times();
                        _t.loadDays(_projects, emp, _activity, _customer, _datStart.AddDays(Convert.ToDouble((k) * 7)), _datStart.AddDays(Convert.ToDouble((k) * 7) + 6));
                        drCur["Week Hours " + (k + 1).ToString()] = _t.BillableHours + _t.NonBillableHours;
                    }
                }
                dtMain.Rows.Add(drCur);
            }
        }

        /// <summary>
        /// Runs just before printing, so a title set through sReportTitle after construction still
        /// appears.
        /// </summary>
        private void rptWeeklyHours_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            lblHeading.Text = _sReportTitle;

            if (this._bAllDates) {
                // When the all-dates flag is set, the stored dates are not shown.
                lblReportPeriod.Text = "Report Period : All Dates";
            } else {
                lblReportPeriod.Text = "Report Period : " + _datStart.ToShortDateString() + " to " + _datEnd.ToShortDateString();
            }

            // Formats the generation date with Program.sRegionalDateFormat, followed by the short
            // time pattern "t".
            lblFooter.Text = "Report Generated by Timesheets Lite - " + DateTime.Now.ToString(Program.sRegionalDateFormat) + " " + DateTime.Now.ToString("t");
        }
        #endregion

        #region Properties
        /// <summary>
        /// Read only at BeforePrint, so it can be changed any time before printing.
        /// </summary>
        public string sReportTitle {
            get { return _sReportTitle; }
            set { _sReportTitle = value; }
        }
        #endregion    
    }
}
