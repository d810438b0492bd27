/*
 * Builds a landscape DevExpress report that shows, for each employee, internal and external hours
 * and the external share for up to four consecutive seven-day weeks plus a total. The constructor
 * stores the date range and filters. createDataSet then builds an in-memory DataTable with columns
 * only for the weeks in range, fills one row per employee from Times.loadDays, and hides or
 * rebinds the designer's fixed five-slot layout to match. Footer percent cells use custom
 * summaries that add up hours in fields across rows, so the footer shows pooled percentages.
 * BeforePrint fills the title, period and generation-time labels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using timesheetslite.Classes;

namespace timesheetslite.Reports {
    public class rptInternalExternal : DevExpress.XtraReports.UI.XtraReport {

        #region Variable Declaration

        private System.Data.DataSet _ds;
        /// <summary>
        /// Default title. BeforePrint copies it into lblHeading, so it replaces the designer text,
        /// and a value set through sReportTitle before printing takes its place.
        /// </summary>
        private string _sReportTitle = "Internal/External Hours Report";
        private DateTime _datStart = System.DateTime.Now;
        private DateTime _datEnd = System.DateTime.Now;
        private bool _bAllDates;
        private Projects _projects;
        private Employees _employees;
        private CommonActivity _activity;
        private Customer _customer;
        /// <summary>
        /// Number of weekly column groups, set in createDataSet and capped at 4. The footer
        /// RowChanged handlers read it to know which slot has been turned into the total.
        /// </summary>
        private int iWeeks;
        private Font _baseFont = new Font("Verdana", 8);
        private appClass app;
        /// <summary>
        /// Running sums for the custom footer summaries. Each pair is zeroed by its SummaryReset
        /// handler, added to on every row by SummaryRowChanged, and read by SummaryGetResult.
        /// </summary>
        private double _dWeek1InternalHours;
        private double _dWeek1ExternalHours;
        private double _dWeek2InternalHours;
        private double _dWeek2ExternalHours;
        private double _dWeek3InternalHours;
        private double _dWeek3ExternalHours;
        private double _dWeek4InternalHours;
        private double _dWeek4ExternalHours;
        private double _dWeekTotalInternalHours;
        private double _dWeekTotalExternalHours;
        #endregion

        #region Constructor, Destructor, Except, Etc.

        /// <summary>
        /// Class Instantiation
        /// </summary>
        public rptInternalExternal(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer) {
            // InitializeComponent must run before setupReport, because createDataSet writes header
            // text, visibility and bindings on the designer's cells.
            InitializeComponent();
            app = appClass.Instance;
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rptInternalExternal_BeforePrint);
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
            // Runs last so createDataSet sees the stored dates and filters.
            setupReport();
        }
        #endregion



        /// <summary>
        /// Starts the week 1 footer percentage from zero hours. The summary's Running is set to
        /// Report, so the sums cover every row of the report.
        /// </summary>
        private void cellFooter3_SummaryReset(object sender, System.EventArgs e) {
          _dWeek1InternalHours = 0;
          _dWeek1ExternalHours = 0;
        }

        /// <summary>
        /// Adds this row's week 1 hours. The footer percentage is derived from these pooled sums,
        /// not from the per-row Percent column.
        /// </summary>
        private void cellFooter3_SummaryRowChanged(object sender, System.EventArgs e) {
          _dWeek1InternalHours = _dWeek1InternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours Internal 1"));
          _dWeek1ExternalHours = _dWeek1ExternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours External 1"));
        }

        /// <summary>
        /// Returns the external share of the pooled hours, rounded to one decimal, or 0 when no
        /// hours were booked, which also avoids dividing by zero. For example, rows of 30 internal
        /// and 10 external hours and of 0 internal and 10 external give 100*20/50 = 40.0, not the
        /// 62.5 that averaging their 25 and 100 would give.
        /// </summary>
        private void cellFooter3_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
          double dPercent = 0;
          if (_dWeek1InternalHours + _dWeek1ExternalHours > 0) {
            dPercent = 100 * _dWeek1ExternalHours / (_dWeek1InternalHours + _dWeek1ExternalHours);
          }
          e.Result = Math.Round(dPercent,1);
          e.Handled = true;
        }
        private void cellFooter6_SummaryReset(object sender, System.EventArgs e) {
          _dWeek2InternalHours = 0;
          _dWeek2ExternalHours = 0;
        }

        /// <summary>
        /// With a one-week range createDataSet rebinds footer cells 4 to 6 to the total columns, so
        /// this slot shows the total percentage. With one week the total equals week 1, so week 1
        /// values are summed.
        /// </summary>
        private void cellFooter6_SummaryRowChanged(object sender, System.EventArgs e) {
          if (iWeeks == 1) {
            _dWeek2InternalHours = _dWeek2InternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours Internal 1"));
            _dWeek2ExternalHours = _dWeek2ExternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours External 1"));
          } else {
            _dWeek2InternalHours = _dWeek2InternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours Internal 2"));
            _dWeek2ExternalHours = _dWeek2ExternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours External 2"));
          }
        }

        private void cellFooter6_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
          double dPercent = 0;
          if (_dWeek2InternalHours + _dWeek2ExternalHours > 0) {
            dPercent = 100 * _dWeek2ExternalHours / (_dWeek2InternalHours + _dWeek2ExternalHours);
          }
          e.Result = Math.Round(dPercent,1);
          e.Handled = true;
        }

        private void cellFooter9_SummaryReset(object sender, System.EventArgs e) {
          _dWeek3InternalHours = 0;
          _dWeek3ExternalHours = 0;
        }

        /// <summary>
        /// With two weeks slot 3 becomes the total, so weeks 1 and 2 are added together; otherwise
        /// week 3 is summed alone.
        /// </summary>
        private void cellFooter9_SummaryRowChanged(object sender, System.EventArgs e) {
          if (iWeeks == 2) {
            _dWeek3InternalHours = _dWeek3InternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours Internal 1")) + Convert.ToDouble(GetCurrentColumnValue("Week Hours Internal 2"));
            _dWeek3ExternalHours = _dWeek3ExternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours External 1")) + Convert.ToDouble(GetCurrentColumnValue("Week Hours External 2"));
          } else {
            _dWeek3InternalHours = _dWeek3InternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours Internal 3"));
            _dWeek3ExternalHours = _dWeek3ExternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours External 3"));
          }
        }

        private void cellFooter9_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
          double dPercent = 0;
          if (_dWeek3InternalHours + _dWeek3ExternalHours > 0) {
            dPercent = 100 * _dWeek3ExternalHours / (_dWeek3InternalHours + _dWeek3ExternalHours);
          }
          e.Result = Math.Round(dPercent,1);
          e.Handled = true;
        }

        private void cellFooter12_SummaryReset(object sender, System.EventArgs e) {
          _dWeek4InternalHours = 0;
          _dWeek4ExternalHours = 0;
        }

        /// <summary>
        /// With three weeks slot 4 becomes the total, so weeks 1 to 3 are added together; otherwise
        /// week 4 is summed alone.
        /// </summary>
        private void cellFooter12_SummaryRowChanged(object sender, System.EventArgs e) {
          if (iWeeks == 3) {
            _dWeek4InternalHours = _dWeek4InternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours Internal 1")) + Convert.ToDouble(GetCurrentColumnValue("Week Hours Internal 2")) + Convert.ToDouble(GetCurrentColumnValue("Week Hours Internal 3"));
            _dWeek4ExternalHours = _dWeek4ExternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours External 1")) + Convert.ToDouble(GetCurrentColumnValue("Week Hours External 2")) + Convert.ToDouble(GetCurrentColumnValue("Week Hours External 3"));
          } else {
            _dWeek4InternalHours = _dWeek4InternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours Internal 4"));
            _dWeek4ExternalHours = _dWeek4ExternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours External 4"));
          }
        }

        private void cellFooter12_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
          double dPercent = 0;
          if (_dWeek4InternalHours + _dWeek4ExternalHours > 0) {
            dPercent = 100 * _dWeek4ExternalHours / (_dWeek4InternalHours + _dWeek4ExternalHours);
          }
          e.Result = Math.Round(dPercent,1);
          e.Handled = true;
        }


        private void cellFooter15_SummaryReset(object sender, System.EventArgs e) {
          _dWeekTotalInternalHours = 0;
          _dWeekTotalExternalHours = 0;
        }

        /// <summary>
        /// Sums all four weeks. This slot is visible only for a four-week range, since
        /// createDataSet hides cells 13 to 15 whenever iWeeks is below 4.
        /// </summary>
        private void cellFooter15_SummaryRowChanged(object sender, System.EventArgs e) {
          _dWeekTotalInternalHours = _dWeekTotalInternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours Internal 1")) + Convert.ToDouble(GetCurrentColumnValue("Week Hours Internal 2")) + Convert.ToDouble(GetCurrentColumnValue("Week Hours Internal 3")) + Convert.ToDouble(GetCurrentColumnValue("Week Hours Internal 4"));
          _dWeekTotalExternalHours = _dWeekTotalExternalHours + Convert.ToDouble(GetCurrentColumnValue("Week Hours External 1")) + Convert.ToDouble(GetCurrentColumnValue("Week Hours External 2")) + Convert.ToDouble(GetCurrentColumnValue("Week Hours External 3")) + Convert.ToDouble(GetCurrentColumnValue("Week Hours External 4"));
        }

        /// <summary>
        /// Same pooled percentage as the weekly footers, taken over the four-week sums.
        /// </summary>
        private void cellFooter15_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
          double dPercent = 0;
          if (_dWeekTotalInternalHours + _dWeekTotalExternalHours > 0) {
            dPercent = 100 * _dWeekTotalExternalHours / (_dWeekTotalInternalHours + _dWeekTotalExternalHours);
          }
          e.Result = Math.Round(dPercent,1);
          e.Handled = true;
        }

        /// <summary>
        /// Replaces the designer's data source with the DataSet built here. DataMember becomes the
        /// table name InternalExternalTable, which matches the prefix in every cell binding.
        /// </summary>
        private void setupReport() {
            createDataSet();
            this.DataSource = _ds;
            this.DataMember = _ds.Tables[0].TableName;
            this.Font = _baseFont;
        }


        private void createDataSet() {
            _ds = new System.Data.DataSet();
            System.Data.DataTable _tblInternalExternalRpt = _ds.Tables.Add("InternalExternalTable");
            System.Data.DataColumn _column = new System.Data.DataColumn();
            System.Data.DataColumn _colSum = new System.Data.DataColumn();
            System.Data.DataRow _row;
           
            //how many weeks

            TimeSpan tsInitialRange = _datEnd - _datStart;
            // Days / 7 is integer division, so the range becomes whole weeks plus one. A range of
            // 6 days gives 1 week, 20 days gives 3, and 30 days gives 5, which the next check caps
            // at 4.
            iWeeks = (Convert.ToInt32(Math.Floor(Convert.ToDouble(tsInitialRange.Days / 7)))) + 1;
            if (iWeeks > 4) {
              iWeeks = 4;
            }

            // These hold the bracketed expressions for the total columns and grow as the loop adds
            // weeks.
            string sTotalInternal = string.Empty;
            string sTotalExternal = string.Empty;
            _tblInternalExternalRpt.Columns.Add("Employee", System.Type.GetType("System.String"));
            // For each week i, adds the External, Internal and Percent columns and writes the
            // week's first and seventh day into the two header rows.
            for (int i = 1; i <= iWeeks; i++) {
              _tblInternalExternalRpt.Columns.Add("Week Hours External " + i.ToString(), System.Type.GetType("System.Single"));
              _tblInternalExternalRpt.Columns.Add("Week Hours Internal " + i.ToString(), System.Type.GetType("System.Single"));
              // With three weeks the loop leaves sTotalInternal as [Week Hours Internal 1]+ [Week
              // Hours Internal 2]+ [Week Hours Internal 3].
              if (i == 1) {
                sTotalInternal = "[Week Hours Internal " + i.ToString() + "]";
                sTotalExternal = "[Week Hours External " + i.ToString() + "]";
              } else {
                sTotalInternal = sTotalInternal +"+ [Week Hours Internal " + i.ToString() + "]";
                sTotalExternal = sTotalExternal +"+ [Week Hours External " + i.ToString() + "]";
              }
              _colSum = new System.Data.DataColumn();
              _colSum = _tblInternalExternalRpt.Columns.Add("Week Hours Percent " + i.ToString(), System.Type.GetType("System.Single"));
              // The DataTable computes this per row. 3 external and 9 internal hours give 100*3/12
              // = 25, and a week with no hours gives 0.0 instead of dividing by zero.
              _colSum.Expression = "IIf([Week Hours External "+ i.ToString() + "]+[Week Hours Internal " +i.ToString()+ "]<=0,0.0,100*[Week Hours External "+ i.ToString() + "]/([Week Hours External "+ i.ToString() + "]+[Week Hours Internal " +i.ToString()+ "]))";
              ((XRTableCell)tblHeader.Rows[0].Cells["cellTopHeader" + i.ToString()]).Text = _datStart.AddDays(Convert.ToDouble((i-1)*7)).ToShortDateString();
              ((XRTableCell)tblHeader.Rows[1].Cells["cellHeader" + i.ToString() ]).Text = _datStart.AddDays(Convert.ToDouble((i-1)*7 + 6)).ToShortDateString();
            }
            // The total columns are added after the loop so their expressions can refer to every
            // week column already in the table.
            _column = _tblInternalExternalRpt.Columns.Add("Total Internal Hours", System.Type.GetType("System.Single"));
            _column.Expression = sTotalInternal;
            _column = new System.Data.DataColumn();
            _column = _tblInternalExternalRpt.Columns.Add("Total External Hours", System.Type.GetType("System.Single"));
            _column.Expression = sTotalExternal;
            _column = new System.Data.DataColumn();
            _column = _tblInternalExternalRpt.Columns.Add("Total Hours Percent", System.Type.GetType("System.Single"));
            // Same zero guard and formula as the weekly percentages, applied to the two total
            // columns.
            _column.Expression = "IIf([Total Internal Hours]+[Total External Hours]<=0,0.0,100*[Total External Hours]/([Total External Hours]+[Total Internal Hours]))";

            // The designer lays out four week slots plus a total slot. For fewer weeks the unused
            // slots are hidden and slot iWeeks+1 is turned into the total.
            if (iWeeks < 4) {
              // Hides slots from 5 down to iWeeks+2. With 2 weeks, slots 5 and 4 are hidden, which
              // leaves slot 3 for the total.
              for (int i = 5; i > iWeeks + 1; i--) {
                ((XRTableCell)tblHeader.Rows[0].Cells["cellTopHeader" + i.ToString()]).Visible = false;
                ((XRTableCell)tblHeader.Rows[1].Cells["cellHeader" + i.ToString()]).Visible = false;
                // Slot i owns cells i*3-2 to i*3 in the detail, footer and lower header rows; for
                // example, slot 4 is cells 10, 11 and 12.
                for (int c = 0; c < 3; c++) {
                  ((XRTableCell)tblHeaderBottom.Rows.FirstRow.Cells["cellBottomHeader" + (i * 3 - c).ToString()]).Visible = false;
                  ((XRTableCell)tblDetail.Rows.FirstRow.Cells["cellDetail" + (i * 3 - c).ToString()]).Visible = false;
                  ((XRTableCell)tblFooter.Rows.FirstRow.Cells["cellFooter" + (i * 3 - c).ToString()]).Visible = false;
                }
              }

              ((XRTableCell)tblHeader.Rows[1].Cells["cellHeader" + (iWeeks+1).ToString()]).Text = "Total";
              ((XRTableCell)tblHeader.Rows[0].Cells["cellTopHeader" + (iWeeks+1).ToString()]).Text = "";              

              // Points the three cells of the total slot at the bindings of cells 13 to 15, which
              // are the Total Internal, Total External and Total Hours Percent columns. With 2
              // weeks, cells 7, 8 and 9 take them. The footer percent handler for that slot checks
              // iWeeks to sum the matching weeks.
              for (int i = 0; i < 3; i++) {
                ((XRTableCell)tblDetail.Rows.FirstRow.Cells["cellDetail" + (iWeeks * 3 +1+i).ToString()]).DataBindings.Remove(((XRTableCell)tblDetail.Rows.FirstRow.Cells["cellDetail" + (iWeeks * 3 +1+i).ToString()]).DataBindings[0]);
                ((XRTableCell)tblDetail.Rows.FirstRow.Cells["cellDetail" + (iWeeks * 3 +1+i).ToString()]).DataBindings.Add(((XRTableCell)tblDetail.Rows.FirstRow.Cells["cellDetail" + (13+i).ToString() ]).DataBindings[0]);
                ((XRTableCell)tblFooter.Rows.FirstRow.Cells["cellFooter" + (iWeeks * 3 +1+i).ToString()]).DataBindings.Remove(((XRTableCell)tblFooter.Rows.FirstRow.Cells["cellFooter" + (iWeeks * 3 +1+i).ToString()]).DataBindings[0]);
                ((XRTableCell)tblFooter.Rows.FirstRow.Cells["cellFooter" + (iWeeks * 3 +1+i).ToString()]).DataBindings.Add(((XRTableCell)tblFooter.Rows.FirstRow.Cells["cellFooter" + (13+i).ToString() ]).DataBindings[0]);
              }
            }
            // Adds one row per employee. Each week is loaded with its own Times query over seven
            // inclusive days: the start date plus j*7 through the start date plus j*7 + 6, or
            // through the end date when that comes first.
            foreach (Employee _employee in _employees) {
              // One row per employee. loadDays is called once per employee per week, so 10
              // employees over 4 weeks make 40 calls.
              _row = _tblInternalExternalRpt.NewRow();
              // The employee's ToString text fills the Employee column, which xrTableCell19
              // displays.
              _row["Employee"] = _employee.ToString();
              for (int j = 0; j < iWeeks; j++) {
                if (j<4){
                  
                  Times _totalTimes = new Times();
                  _totalTimes.loadDays(_projects, _employee, _activity, _customer, _datStart.AddDays(Convert.ToDouble(j * 7)), _datStart.AddDays(Convert.ToDouble(j * 7) + 6) > _datEnd ? _datEnd : _datStart.AddDays(Convert.ToDouble(j * 7) + 6));
                  _row["Week Hours Internal " + (j+1).ToString()] = _totalTimes.InternalHours;
                  _row["Week Hours External " + (j+1).ToString()] = _totalTimes.ExternalHours;
                }
              }
              // The Percent and Total expression columns derive from the values just set, so they
              // need no assignment.
              _tblInternalExternalRpt.Rows.Add(_row);
            }
        }
     
        /// <summary>
        /// Runs at print time, after construction, so the label shows any title the caller set
        /// through sReportTitle.
        /// </summary>
        private void rptInternalExternal_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            this.lblHeading.Text = this._sReportTitle;
            // With _bAllDates the period label ignores the stored dates, though createDataSet
            // still used them to build the weeks.
            if(_bAllDates)
            {
                this.lblReportPeriod.Text = "Report Period : All Dates";
            }
            else
            {
                this.lblReportPeriod.Text = "Report Period : "+ _datStart.ToShortDateString() +" to "+ _datEnd.ToShortDateString();
            }
            // The generation time uses the application's regional date format followed by the
            // short time pattern.
            this.lblFooter.Text = "Report Generated by Timesheets Lite - " + DateTime.Now.ToString(Program.sRegionalDateFormat) + " " + DateTime.Now.ToString("t");
        }

        #region Get / Set Procedures

        /// <summary>
        /// Used to allow the Report Title to be changed from a presentation instance of the report
        /// </summary>
        public string sReportTitle {
            get { return _sReportTitle; }
            set { _sReportTitle = value; }
        }
        #endregion




        #region Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            // Disposes designer components only on an explicit Dispose call, not when disposing is
            // false.
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary cellFooter3_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cellFooter1_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cellFooter4_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cellFooter6_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cellFooter5_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cellFooter9_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cellFooter7_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cellFooter10_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cellFooter8_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cellFooter12_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cellFooter13_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cellFooter11_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cellFooter2_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cellFooter15_Summary = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary cellFooter14_Summary = new DevExpress.XtraReports.UI.XRSummary();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetail15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.tblHeaderBottom = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.cell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellBottomHeader15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTopHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTopHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTopHeader3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTopHeader4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellTopHeader5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellHeader5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblHeading = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportPeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lblFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell35 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooter15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.reportDataSet1 = new timesheetslite.DataSets.ReportDataSet();
            this.calculatedField1 = new DevExpress.XtraReports.UI.CalculatedField();
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblDetail});
            this.Detail.HeightF = 31.25002F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblDetail
            // 
            this.tblDetail.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow3});
            this.tblDetail.SizeF = new System.Drawing.SizeF(945.9165F, 31.25002F);
            this.tblDetail.StylePriority.UseFont = false;
            this.tblDetail.StylePriority.UsePadding = false;
            this.tblDetail.StylePriority.UseTextAlignment = false;
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell19,
            this.cellDetail1,
            this.cellDetail2,
            this.cellDetail3,
            this.cellDetail4,
            this.cellDetail5,
            this.cellDetail6,
            this.cellDetail7,
            this.cellDetail8,
            this.cellDetail9,
            this.cellDetail10,
            this.cellDetail11,
            this.cellDetail12,
            this.cellDetail13,
            this.cellDetail14,
            this.cellDetail15});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Employee", "{0}")});
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.Text = "xrTableCell19";
            this.xrTableCell19.Weight = 0.791042296967279;
            // 
            // cellDetail1
            // 
            this.cellDetail1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Internal 1", "{0:#0.00}")});
            this.cellDetail1.Name = "cellDetail1";
            this.cellDetail1.StylePriority.UseBorders = false;
            this.cellDetail1.Text = "cellDetail1";
            this.cellDetail1.Weight = 0.1458902590712959;
            // 
            // cellDetail2
            // 
            this.cellDetail2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours External 1", "{0:#0.00}")});
            this.cellDetail2.Name = "cellDetail2";
            this.cellDetail2.StylePriority.UseBorders = false;
            this.cellDetail2.Text = "cellDetail2";
            this.cellDetail2.Weight = 0.1458902570548931;
            // 
            // cellDetail3
            // 
            this.cellDetail3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Percent 1", "{0:#0.0}")});
            this.cellDetail3.Name = "cellDetail3";
            this.cellDetail3.StylePriority.UseBorders = false;
            this.cellDetail3.Text = "cellDetail3";
            this.cellDetail3.Weight = 0.14906183273200441;
            // 
            // cellDetail4
            // 
            this.cellDetail4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Internal 2", "{0:#0.00}")});
            this.cellDetail4.Name = "cellDetail4";
            this.cellDetail4.StylePriority.UseBorders = false;
            this.cellDetail4.Text = "cellDetail4";
            this.cellDetail4.Weight = 0.14589025705489314;
            // 
            // cellDetail5
            // 
            this.cellDetail5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours External 2", "{0:#0.00}")});
            this.cellDetail5.Name = "cellDetail5";
            this.cellDetail5.StylePriority.UseBorders = false;
            this.cellDetail5.Text = "cellDetail5";
            this.cellDetail5.Weight = 0.1458902570548931;
            // 
            // cellDetail6
            // 
            this.cellDetail6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Percent 2", "{0:#0.0}")});
            this.cellDetail6.Name = "cellDetail6";
            this.cellDetail6.StylePriority.UseBorders = false;
            this.cellDetail6.Text = "cellDetail6";
            this.cellDetail6.Weight = 0.14906178635474144;
            // 
            // cellDetail7
            // 
            this.cellDetail7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Internal 3", "{0:#0.00}")});
            this.cellDetail7.Name = "cellDetail7";
            this.cellDetail7.StylePriority.UseBorders = false;
            this.cellDetail7.Text = "cellDetail7";
            this.cellDetail7.Weight = 0.14589023890726843;
            // 
            // cellDetail8
            // 
            this.cellDetail8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours External 3", "{0:#0.00}")});
            this.cellDetail8.Name = "cellDetail8";
            this.cellDetail8.StylePriority.UseBorders = false;
            this.cellDetail8.Text = "cellDetail8";
            this.cellDetail8.Weight = 0.14589024697287947;
            // 
            // cellDetail9
            // 
            this.cellDetail9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Percent 3", "{0:#0.0}")});
            this.cellDetail9.Name = "cellDetail9";
            this.cellDetail9.StylePriority.UseBorders = false;
            this.cellDetail9.Text = "cellDetail9";
            this.cellDetail9.Weight = 0.14906177425632483;
            // 
            // cellDetail10
            // 
            this.cellDetail10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Internal 4", "{0:#0.00}")});
            this.cellDetail10.Name = "cellDetail10";
            this.cellDetail10.StylePriority.UseBorders = false;
            this.cellDetail10.Text = "cellDetail10";
            this.cellDetail10.Weight = 0.14589026310410138;
            // 
            // cellDetail11
            // 
            this.cellDetail11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours External 4", "{0:#0.00}")});
            this.cellDetail11.Name = "cellDetail11";
            this.cellDetail11.StylePriority.UseBorders = false;
            this.cellDetail11.Text = "cellDetail11";
            this.cellDetail11.Weight = 0.14589026310410136;
            // 
            // cellDetail12
            // 
            this.cellDetail12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Percent 4", "{0:#0.0}")});
            this.cellDetail12.Name = "cellDetail12";
            this.cellDetail12.StylePriority.UseBorders = false;
            this.cellDetail12.Text = "cellDetail12";
            this.cellDetail12.Weight = 0.14906178635474124;
            // 
            // cellDetail13
            // 
            this.cellDetail13.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Total Internal Hours", "{0:#0.00}")});
            this.cellDetail13.Name = "cellDetail13";
            this.cellDetail13.StylePriority.UseBorders = false;
            this.cellDetail13.Text = "cellDetail13";
            this.cellDetail13.Weight = 0.14589025302208765;
            // 
            // cellDetail14
            // 
            this.cellDetail14.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Total External Hours", "{0:#0.00}")});
            this.cellDetail14.Name = "cellDetail14";
            this.cellDetail14.StylePriority.UseBorders = false;
            this.cellDetail14.Text = "cellDetail14";
            this.cellDetail14.Weight = 0.1458902570548931;
            // 
            // cellDetail15
            // 
            this.cellDetail15.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellDetail15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Total Hours Percent", "{0:#0.0}")});
            this.cellDetail15.Name = "cellDetail15";
            this.cellDetail15.StylePriority.UseBorders = false;
            this.cellDetail15.Text = "cellDetail15";
            this.cellDetail15.Weight = 0.15380797093360288;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeaderBottom,
            this.tblHeader,
            this.lblHeading,
            this.lblReportPeriod});
            this.TopMargin.HeightF = 263.25F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // tblHeaderBottom
            // 
            this.tblHeaderBottom.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblHeaderBottom.LocationFloat = new DevExpress.Utils.PointFloat(0F, 232F);
            this.tblHeaderBottom.Name = "tblHeaderBottom";
            this.tblHeaderBottom.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tblHeaderBottom.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblHeaderBottom.SizeF = new System.Drawing.SizeF(945.9165F, 31.25002F);
            this.tblHeaderBottom.StylePriority.UseFont = false;
            this.tblHeaderBottom.StylePriority.UsePadding = false;
            this.tblHeaderBottom.StylePriority.UseTextAlignment = false;
            this.tblHeaderBottom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.cell1,
            this.cellBottomHeader1,
            this.cellBottomHeader2,
            this.cellBottomHeader3,
            this.cellBottomHeader4,
            this.cellBottomHeader5,
            this.cellBottomHeader6,
            this.cellBottomHeader7,
            this.cellBottomHeader8,
            this.cellBottomHeader9,
            this.cellBottomHeader10,
            this.cellBottomHeader11,
            this.cellBottomHeader12,
            this.cellBottomHeader13,
            this.cellBottomHeader14,
            this.cellBottomHeader15});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // cell1
            // 
            this.cell1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cell1.Name = "cell1";
            this.cell1.StylePriority.UseBorders = false;
            this.cell1.Weight = 0.791042296967279;
            // 
            // cellBottomHeader1
            // 
            this.cellBottomHeader1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader1.Name = "cellBottomHeader1";
            this.cellBottomHeader1.StylePriority.UseBorders = false;
            this.cellBottomHeader1.Text = "Int.";
            this.cellBottomHeader1.Weight = 0.1458902590712959;
            // 
            // cellBottomHeader2
            // 
            this.cellBottomHeader2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader2.Name = "cellBottomHeader2";
            this.cellBottomHeader2.StylePriority.UseBorders = false;
            this.cellBottomHeader2.Text = "Ext.";
            this.cellBottomHeader2.Weight = 0.1458902570548931;
            // 
            // cellBottomHeader3
            // 
            this.cellBottomHeader3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader3.Name = "cellBottomHeader3";
            this.cellBottomHeader3.StylePriority.UseBorders = false;
            this.cellBottomHeader3.Text = "% Ext.";
            this.cellBottomHeader3.Weight = 0.14906183273200441;
            // 
            // cellBottomHeader4
            // 
            this.cellBottomHeader4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader4.Name = "cellBottomHeader4";
            this.cellBottomHeader4.StylePriority.UseBorders = false;
            this.cellBottomHeader4.Text = "Int.";
            this.cellBottomHeader4.Weight = 0.14589025705489314;
            // 
            // cellBottomHeader5
            // 
            this.cellBottomHeader5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader5.Name = "cellBottomHeader5";
            this.cellBottomHeader5.StylePriority.UseBorders = false;
            this.cellBottomHeader5.Text = "Ext.";
            this.cellBottomHeader5.Weight = 0.1458902570548931;
            // 
            // cellBottomHeader6
            // 
            this.cellBottomHeader6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader6.Name = "cellBottomHeader6";
            this.cellBottomHeader6.StylePriority.UseBorders = false;
            this.cellBottomHeader6.Text = "% Ext.";
            this.cellBottomHeader6.Weight = 0.14906178635474144;
            // 
            // cellBottomHeader7
            // 
            this.cellBottomHeader7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader7.Name = "cellBottomHeader7";
            this.cellBottomHeader7.StylePriority.UseBorders = false;
            this.cellBottomHeader7.Text = "Int.";
            this.cellBottomHeader7.Weight = 0.14589023890726843;
            // 
            // cellBottomHeader8
            // 
            this.cellBottomHeader8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader8.Name = "cellBottomHeader8";
            this.cellBottomHeader8.StylePriority.UseBorders = false;
            this.cellBottomHeader8.Text = "Ext.";
            this.cellBottomHeader8.Weight = 0.14589024697287947;
            // 
            // cellBottomHeader9
            // 
            this.cellBottomHeader9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader9.Name = "cellBottomHeader9";
            this.cellBottomHeader9.StylePriority.UseBorders = false;
            this.cellBottomHeader9.Text = "% Ext.";
            this.cellBottomHeader9.Weight = 0.14906177425632483;
            // 
            // cellBottomHeader10
            // 
            this.cellBottomHeader10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader10.Name = "cellBottomHeader10";
            this.cellBottomHeader10.StylePriority.UseBorders = false;
            this.cellBottomHeader10.Text = "Int.";
            this.cellBottomHeader10.Weight = 0.14589026310410138;
            // 
            // cellBottomHeader11
            // 
            this.cellBottomHeader11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader11.Name = "cellBottomHeader11";
            this.cellBottomHeader11.StylePriority.UseBorders = false;
            this.cellBottomHeader11.Text = "Ext.";
            this.cellBottomHeader11.Weight = 0.14589026310410136;
            // 
            // cellBottomHeader12
            // 
            this.cellBottomHeader12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader12.Name = "cellBottomHeader12";
            this.cellBottomHeader12.StylePriority.UseBorders = false;
            this.cellBottomHeader12.Text = "% Ext.";
            this.cellBottomHeader12.Weight = 0.14906178635474124;
            // 
            // cellBottomHeader13
            // 
            this.cellBottomHeader13.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader13.Name = "cellBottomHeader13";
            this.cellBottomHeader13.StylePriority.UseBorders = false;
            this.cellBottomHeader13.Text = "Int.";
            this.cellBottomHeader13.Weight = 0.14589025302208765;
            // 
            // cellBottomHeader14
            // 
            this.cellBottomHeader14.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader14.Name = "cellBottomHeader14";
            this.cellBottomHeader14.StylePriority.UseBorders = false;
            this.cellBottomHeader14.Text = "Ext.";
            this.cellBottomHeader14.Weight = 0.1458902570548931;
            // 
            // cellBottomHeader15
            // 
            this.cellBottomHeader15.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellBottomHeader15.Name = "cellBottomHeader15";
            this.cellBottomHeader15.StylePriority.UseBorders = false;
            this.cellBottomHeader15.Text = "%Ext";
            this.cellBottomHeader15.Weight = 0.15380797093360288;
            // 
            // tblHeader
            // 
            this.tblHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tblHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 149.7034F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow2});
            this.tblHeader.SizeF = new System.Drawing.SizeF(945.9165F, 82.29664F);
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.cellTopHeader1,
            this.cellTopHeader2,
            this.cellTopHeader3,
            this.cellTopHeader4,
            this.cellTopHeader5});
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "Week Start";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 0.7147401979100808;
            // 
            // cellTopHeader1
            // 
            this.cellTopHeader1.Name = "cellTopHeader1";
            this.cellTopHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellTopHeader1.StylePriority.UsePadding = false;
            this.cellTopHeader1.Text = "cellTopHeader1";
            this.cellTopHeader1.Weight = 0.39831968223549696;
            // 
            // cellTopHeader2
            // 
            this.cellTopHeader2.Name = "cellTopHeader2";
            this.cellTopHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellTopHeader2.StylePriority.UsePadding = false;
            this.cellTopHeader2.Text = "cellTopHeader2";
            this.cellTopHeader2.Weight = 0.3983196842765951;
            // 
            // cellTopHeader3
            // 
            this.cellTopHeader3.Name = "cellTopHeader3";
            this.cellTopHeader3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellTopHeader3.StylePriority.UsePadding = false;
            this.cellTopHeader3.Text = "cellTopHeader3";
            this.cellTopHeader3.Weight = 0.3983196838511826;
            // 
            // cellTopHeader4
            // 
            this.cellTopHeader4.Name = "cellTopHeader4";
            this.cellTopHeader4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellTopHeader4.StylePriority.UsePadding = false;
            this.cellTopHeader4.Text = "cellTopHeader4";
            this.cellTopHeader4.Weight = 0.39831968370564774;
            // 
            // cellTopHeader5
            // 
            this.cellTopHeader5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellTopHeader5.Name = "cellTopHeader5";
            this.cellTopHeader5.StylePriority.UseBorders = false;
            this.cellTopHeader5.Weight = 0.4026081481108227;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.cellHeader1,
            this.cellHeader2,
            this.cellHeader3,
            this.cellHeader4,
            this.cellHeader5});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "Week End";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell18.Weight = 0.7147401979100808;
            // 
            // cellHeader1
            // 
            this.cellHeader1.Name = "cellHeader1";
            this.cellHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellHeader1.StylePriority.UsePadding = false;
            this.cellHeader1.StylePriority.UseTextAlignment = false;
            this.cellHeader1.Text = "xrTableCell3";
            this.cellHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader1.Weight = 0.3983196385097699;
            // 
            // cellHeader2
            // 
            this.cellHeader2.Name = "cellHeader2";
            this.cellHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellHeader2.StylePriority.UsePadding = false;
            this.cellHeader2.StylePriority.UseTextAlignment = false;
            this.cellHeader2.Text = "xrTableCell4";
            this.cellHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader2.Weight = 0.39831985917950321;
            // 
            // cellHeader3
            // 
            this.cellHeader3.Name = "cellHeader3";
            this.cellHeader3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellHeader3.StylePriority.UsePadding = false;
            this.cellHeader3.StylePriority.UseTextAlignment = false;
            this.cellHeader3.Text = "xrTableCell14";
            this.cellHeader3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader3.Weight = 0.3983196838511826;
            // 
            // cellHeader4
            // 
            this.cellHeader4.Name = "cellHeader4";
            this.cellHeader4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellHeader4.StylePriority.UsePadding = false;
            this.cellHeader4.StylePriority.UseTextAlignment = false;
            this.cellHeader4.Text = "xrTableCell7";
            this.cellHeader4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader4.Weight = 0.39831968370564763;
            // 
            // cellHeader5
            // 
            this.cellHeader5.Name = "cellHeader5";
            this.cellHeader5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellHeader5.StylePriority.UsePadding = false;
            this.cellHeader5.StylePriority.UseTextAlignment = false;
            this.cellHeader5.Text = "Total";
            this.cellHeader5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.cellHeader5.Weight = 0.40260801693364152;
            // 
            // lblHeading
            // 
            this.lblHeading.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lblHeading.LocationFloat = new DevExpress.Utils.PointFloat(0F, 77.08334F);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeading.SizeF = new System.Drawing.SizeF(946.9842F, 23.95833F);
            this.lblHeading.StylePriority.UseFont = false;
            this.lblHeading.StylePriority.UseTextAlignment = false;
            this.lblHeading.Text = "Internal/External TIme Report";
            this.lblHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // lblReportPeriod
            // 
            this.lblReportPeriod.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblReportPeriod.LocationFloat = new DevExpress.Utils.PointFloat(0F, 115.625F);
            this.lblReportPeriod.Name = "lblReportPeriod";
            this.lblReportPeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportPeriod.SizeF = new System.Drawing.SizeF(950F, 18.75F);
            this.lblReportPeriod.StylePriority.UseFont = false;
            this.lblReportPeriod.StylePriority.UseTextAlignment = false;
            this.lblReportPeriod.Text = "Period";
            this.lblReportPeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblFooter});
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // lblFooter
            // 
            this.lblFooter.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.lblFooter.Name = "lblFooter";
            this.lblFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblFooter.SizeF = new System.Drawing.SizeF(946.9842F, 21.875F);
            this.lblFooter.StylePriority.UseFont = false;
            this.lblFooter.StylePriority.UseTextAlignment = false;
            this.lblFooter.Text = "lblFooter";
            this.lblFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblFooter});
            this.GroupFooter1.HeightF = 31.25002F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // tblFooter
            // 
            this.tblFooter.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblFooter.Name = "tblFooter";
            this.tblFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 2, 0, 0, 100F);
            this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow5});
            this.tblFooter.SizeF = new System.Drawing.SizeF(945.9165F, 31.25002F);
            this.tblFooter.StylePriority.UseFont = false;
            this.tblFooter.StylePriority.UsePadding = false;
            this.tblFooter.StylePriority.UseTextAlignment = false;
            this.tblFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell35,
            this.cellFooter1,
            this.cellFooter2,
            this.cellFooter3,
            this.cellFooter4,
            this.cellFooter5,
            this.cellFooter6,
            this.cellFooter7,
            this.cellFooter8,
            this.cellFooter9,
            this.cellFooter10,
            this.cellFooter11,
            this.cellFooter12,
            this.cellFooter13,
            this.cellFooter14,
            this.cellFooter15});
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1;
            // 
            // xrTableCell35
            // 
            this.xrTableCell35.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.Weight = 0.7910422969672787;
            // 
            // cellFooter1
            // 
            this.cellFooter1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Internal 1")});
            this.cellFooter1.Name = "cellFooter1";
            this.cellFooter1.StylePriority.UseBorders = false;
            cellFooter3_Summary.FormatString = "{0:#0.00}";
            cellFooter3_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter1.Summary = cellFooter3_Summary;
            this.cellFooter1.Text = "cellFooter1";
            this.cellFooter1.Weight = 0.1458902590712959;
            // 
            // cellFooter2
            // 
            this.cellFooter2.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours External 1")});
            this.cellFooter2.Name = "cellFooter2";
            this.cellFooter2.StylePriority.UseBorders = false;
            cellFooter1_Summary.FormatString = "{0:#0.00}";
            cellFooter1_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter2.Summary = cellFooter1_Summary;
            this.cellFooter2.Text = "cellFooter2";
            this.cellFooter2.Weight = 0.1458902570548931;
            // 
            // cellFooter3
            // 
            this.cellFooter3.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Percent 1")});
            this.cellFooter3.Name = "cellFooter3";
            this.cellFooter3.StylePriority.UseBorders = false;
            cellFooter4_Summary.FormatString = "{0:#0.0}";
            cellFooter4_Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            cellFooter4_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter3.Summary = cellFooter4_Summary;
            this.cellFooter3.Text = "[Week Hours Percent 1]";
            this.cellFooter3.Weight = 0.14906183273200441;
            this.cellFooter3.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.cellFooter3_SummaryGetResult);
            this.cellFooter3.SummaryReset += new System.EventHandler(this.cellFooter3_SummaryReset);
            this.cellFooter3.SummaryRowChanged += new System.EventHandler(this.cellFooter3_SummaryRowChanged);
            // 
            // cellFooter4
            // 
            this.cellFooter4.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Internal 2")});
            this.cellFooter4.Name = "cellFooter4";
            this.cellFooter4.StylePriority.UseBorders = false;
            cellFooter6_Summary.FormatString = "{0:#0.00}";
            cellFooter6_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter4.Summary = cellFooter6_Summary;
            this.cellFooter4.Text = "cellFooter4";
            this.cellFooter4.Weight = 0.14589025705489314;
            // 
            // cellFooter5
            // 
            this.cellFooter5.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours External 2")});
            this.cellFooter5.Name = "cellFooter5";
            this.cellFooter5.StylePriority.UseBorders = false;
            cellFooter5_Summary.FormatString = "{0:#0.00}";
            cellFooter5_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter5.Summary = cellFooter5_Summary;
            this.cellFooter5.Text = "cellFooter5";
            this.cellFooter5.Weight = 0.1458902570548931;
            // 
            // cellFooter6
            // 
            this.cellFooter6.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Percent 2")});
            this.cellFooter6.Name = "cellFooter6";
            this.cellFooter6.StylePriority.UseBorders = false;
            cellFooter9_Summary.FormatString = "{0:#0.0}";
            cellFooter9_Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            cellFooter9_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter6.Summary = cellFooter9_Summary;
            this.cellFooter6.Text = "cellFooter6";
            this.cellFooter6.Weight = 0.14906178635474144;
            this.cellFooter6.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.cellFooter6_SummaryGetResult);
            this.cellFooter6.SummaryReset += new System.EventHandler(this.cellFooter6_SummaryReset);
            this.cellFooter6.SummaryRowChanged += new System.EventHandler(this.cellFooter6_SummaryRowChanged);
            // 
            // cellFooter7
            // 
            this.cellFooter7.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Internal 3")});
            this.cellFooter7.Name = "cellFooter7";
            this.cellFooter7.StylePriority.UseBorders = false;
            cellFooter7_Summary.FormatString = "{0:#0.00}";
            cellFooter7_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter7.Summary = cellFooter7_Summary;
            this.cellFooter7.Text = "cellFooter7";
            this.cellFooter7.Weight = 0.14589023890726843;
            // 
            // cellFooter8
            // 
            this.cellFooter8.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours External 3")});
            this.cellFooter8.Name = "cellFooter8";
            this.cellFooter8.StylePriority.UseBorders = false;
            cellFooter10_Summary.FormatString = "{0:#0.00}";
            cellFooter10_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter8.Summary = cellFooter10_Summary;
            this.cellFooter8.Text = "cellFooter8";
            this.cellFooter8.Weight = 0.14589024697287947;
            // 
            // cellFooter9
            // 
            this.cellFooter9.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Percent 3")});
            this.cellFooter9.Name = "cellFooter9";
            this.cellFooter9.StylePriority.UseBorders = false;
            cellFooter8_Summary.FormatString = "{0:#0.0}";
            cellFooter8_Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            cellFooter8_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter9.Summary = cellFooter8_Summary;
            this.cellFooter9.Text = "cellFooter9";
            this.cellFooter9.Weight = 0.14906177425632483;
            this.cellFooter9.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.cellFooter9_SummaryGetResult);
            this.cellFooter9.SummaryReset += new System.EventHandler(this.cellFooter9_SummaryReset);
            this.cellFooter9.SummaryRowChanged += new System.EventHandler(this.cellFooter9_SummaryRowChanged);
            // 
            // cellFooter10
            // 
            this.cellFooter10.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Internal 4")});
            this.cellFooter10.Name = "cellFooter10";
            this.cellFooter10.StylePriority.UseBorders = false;
            cellFooter12_Summary.FormatString = "{0:#0.00}";
            cellFooter12_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter10.Summary = cellFooter12_Summary;
            this.cellFooter10.Text = "cellFooter10";
            this.cellFooter10.Weight = 0.14589026310410138;
            // 
            // cellFooter11
            // 
            this.cellFooter11.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours External 4")});
            this.cellFooter11.Name = "cellFooter11";
            this.cellFooter11.StylePriority.UseBorders = false;
            cellFooter13_Summary.FormatString = "{0:#0.00}";
            cellFooter13_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter11.Summary = cellFooter13_Summary;
            this.cellFooter11.Text = "cellFooter11";
            this.cellFooter11.Weight = 0.14589026310410136;
            // 
            // cellFooter12
            // 
            this.cellFooter12.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Week Hours Percent 4")});
            this.cellFooter12.Name = "cellFooter12";
            this.cellFooter12.StylePriority.UseBorders = false;
            cellFooter11_Summary.FormatString = "{0:#0.0}";
            cellFooter11_Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            cellFooter11_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter12.Summary = cellFooter11_Summary;
            this.cellFooter12.Text = "cellFooter12";
            this.cellFooter12.Weight = 0.14906178635474124;
            this.cellFooter12.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.cellFooter12_SummaryGetResult);
            this.cellFooter12.SummaryReset += new System.EventHandler(this.cellFooter12_SummaryReset);
            this.cellFooter12.SummaryRowChanged += new System.EventHandler(this.cellFooter12_SummaryRowChanged);
            // 
            // cellFooter13
            // 
            this.cellFooter13.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Total Internal Hours")});
            this.cellFooter13.Name = "cellFooter13";
            this.cellFooter13.StylePriority.UseBorders = false;
            cellFooter2_Summary.FormatString = "{0:#0.00}";
            cellFooter2_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter13.Summary = cellFooter2_Summary;
            this.cellFooter13.Text = "cellFooter13";
            this.cellFooter13.Weight = 0.14589025302208765;
            // 
            // cellFooter14
            // 
            this.cellFooter14.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Total External Hours")});
            this.cellFooter14.Name = "cellFooter14";
            this.cellFooter14.StylePriority.UseBorders = false;
            cellFooter14_Summary.FormatString = "{0:#0.00}";
            cellFooter14_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter14.Summary = cellFooter14_Summary;
            this.cellFooter14.Text = "cellFooter14";
            this.cellFooter14.Weight = 0.1458902570548931;
            // 
            // cellFooter15
            // 
            this.cellFooter15.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.cellFooter15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "InternalExternalTable.Total Hours Percent")});
            this.cellFooter15.Name = "cellFooter15";
            this.cellFooter15.StylePriority.UseBorders = false;
            cellFooter15_Summary.FormatString = "{0:#0.0}";
            cellFooter15_Summary.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            cellFooter15_Summary.Running = DevExpress.XtraReports.UI.SummaryRunning.Report;
            this.cellFooter15.Summary = cellFooter15_Summary;
            this.cellFooter15.Text = "cellFooter15";
            this.cellFooter15.Weight = 0.15380797093360288;
            this.cellFooter15.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.cellFooter15_SummaryGetResult);
            this.cellFooter15.SummaryReset += new System.EventHandler(this.cellFooter15_SummaryReset);
            this.cellFooter15.SummaryRowChanged += new System.EventHandler(this.cellFooter15_SummaryRowChanged);
            // 
            // reportDataSet1
            // 
            this.reportDataSet1.DataSetName = "ReportDataSet";
            this.reportDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // calculatedField1
            // 
            this.calculatedField1.DataMember = "InternalExternalTable";
            this.calculatedField1.DataSource = this.reportDataSet1;
            this.calculatedField1.Name = "calculatedField1";
            // 
            // rptInternalExternal
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupFooter1});
            this.CalculatedFields.AddRange(new DevExpress.XtraReports.UI.CalculatedField[] {
            this.calculatedField1});
            this.DataMember = "InternalExternalTable";
            this.DataSource = this.reportDataSet1;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(75, 72, 263, 100);
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeaderBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel lblHeading;
        private DevExpress.XtraReports.UI.XRLabel lblReportPeriod;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel lblFooter;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell cellTopHeader1;
        private DevExpress.XtraReports.UI.XRTableCell cellTopHeader2;
        private DevExpress.XtraReports.UI.XRTableCell cellTopHeader3;
        private DevExpress.XtraReports.UI.XRTableCell cellTopHeader4;
        private DevExpress.XtraReports.UI.XRTableCell cellTopHeader5;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader1;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader2;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader3;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader4;
        private DevExpress.XtraReports.UI.XRTableCell cellHeader5;
        private DevExpress.XtraReports.UI.XRTable tblHeaderBottom;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader1;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader15;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail1;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail2;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail3;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail4;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail5;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail6;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail7;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail8;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail9;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail10;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail11;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail12;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail13;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail14;
        private DevExpress.XtraReports.UI.XRTableCell cellDetail15;
        private DevExpress.XtraReports.UI.XRTableCell cell1;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader2;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader3;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader4;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader5;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader6;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader7;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader8;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader9;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader10;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader11;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader12;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader13;
        private DevExpress.XtraReports.UI.XRTableCell cellBottomHeader14;
        private DevExpress.XtraReports.UI.XRTable tblFooter;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell35;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter1;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter2;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter3;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter4;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter5;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter6;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter7;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter8;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter9;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter10;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter11;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter12;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter13;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter14;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter15;
        /// <summary>
        /// Design-time data source. setupReport replaces the report's DataSource with the DataSet
        /// built in code, and bindings resolve as long as its table is named InternalExternalTable.
        /// </summary>
        private timesheetslite.DataSets.ReportDataSet reportDataSet1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
    }
}
