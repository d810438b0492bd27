/*
 * Builds a landscape report that shows, for each employee, non-billable hours, billable hours and
 * the billable percentage for up to four consecutive seven-day weeks, followed by a total. The
 * constructor runs the designer layout first. createDataSet then works out the week count and
 * builds an in-memory table whose column names match the designer bindings. It fills one row per
 * employee from Times.loadDays, then hides or rebinds cells so the Total block sits right after
 * the last week shown. The footer percentages are custom summaries whose reset, row-changed and
 * result handlers share accumulator fields and read iWeeks at print time, while BeforePrint fills
 * the heading, period and generated-on labels.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraPrinting; 
using DevExpress.XtraReports.UI;
using timesheetslite.Classes;

namespace timesheetslite.Reports
{
	/// <summary>
	/// The layout has fixed slots for four weeks plus a total, each three cells wide (non-billable,
	/// billable, percent). In the detail, footer and bottom header rows, cells 1-3 belong to week
	/// 1, 4-6 to week 2, 7-9 to week 3, 10-12 to week 4 and 13-15 to the total, and createDataSet
	/// relies on this numbering when it hides and rebinds cells by name.
	/// </summary>
	public class rptNonBillableRatio : DevExpress.XtraReports.UI.XtraReport
	{
        #region Private Variables
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel lblHeading;
        private DevExpress.XtraReports.UI.XRLabel lblReportPeriod;
        /// <summary>
        /// Two rows: the top row holds each week's start date and the second row holds its end
        /// date, both written by createDataSet; cell 5 of each row is the total slot.
        /// </summary>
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
        /// <summary>
        /// Single row bound per employee; createDataSet may hide or rebind its cells by name, so
        /// renaming a cell breaks the layout adjustment.
        /// </summary>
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
        /// <summary>
        /// Footer row of group summaries; cells 3, 6, 9, 12 and 15 use custom percent summaries
        /// driven by the handlers in this class.
        /// </summary>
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
        private DevExpress.XtraReports.UI.XRLabel lblFooter;
        /// <summary>
        /// Designer-time data source; setupReport replaces the report's DataSource and DataMember
        /// with the dataset built at run time.
        /// </summary>
        private timesheetslite.DataSets.ReportDataSet reportDataSet1;
        private DevExpress.XtraReports.UI.CalculatedField calculatedField1;
        private DevExpress.XtraReports.UI.XRTableCell cellFooter15;

        /// <summary>
        /// Copied into lblHeading in BeforePrint, so a change made through sReportTitle takes
        /// effect as long as it happens before printing.
        /// </summary>
        private string _sReportTitle = "Non Billable Ratio Report";
        /// <summary>
        /// Built by createDataSet and bound as the report's data source; it holds the single table
        /// NonBillableTable.
        /// </summary>
        private DataSet _ds;
        /// <summary>
        /// First day of week 1; week w covers _datStart + 7(w-1) days through _datStart + 7(w-1) +
        /// 6 days.
        /// </summary>
        private DateTime _datStart = DateTime.Now;
        /// <summary>
        /// Used only to count weeks and to print the period label; the loaded ranges come from
        /// _datStart and the week count.
        /// </summary>
        private DateTime _datEnd = DateTime.Now;
        /// <summary>
        /// Only switches the period label text; the week columns still follow the start and end
        /// dates.
        /// </summary>
        private bool _bAllDates = false;
        private Projects _projects;
        private Employees _employees;
        private CommonActivity _activity;
        private Customer _customer;
        private appClass app;

        /// <summary>
        /// Running sums for the custom footer percent summaries: each pair is zeroed by its
        /// SummaryReset handler, grown per detail row by SummaryRowChanged and turned into a
        /// percentage by SummaryGetResult.
        /// </summary>
        private double _dWeek1NonBillableHours;
        private double _dWeek1BillableHours;
        private double _dWeek2NonBillableHours;
        private double _dWeek2BillableHours;
        private double _dWeek3NonBillableHours;
        private double _dWeek3BillableHours;
        private double _dWeek4NonBillableHours;
        private double _dWeek4BillableHours;
        /// <summary>
        /// Pair used by the cellFooter15 handlers, summing all four weeks per row.
        /// </summary>
        private double _dWeekTotalNonBillableHours;
        private double _dWeekTotalBillableHours;

        /// <summary>
        /// Applied as the report font in setupReport.
        /// </summary>
        private Font _baseFont = new Font("Verdana", 8f);
        /// <summary>
        /// Number of week slots shown, 1 to 4 once createDataSet has run. The footer handlers read
        /// it at print time to tell which slot holds the totals, so it must be set before the
        /// report renders.
        /// </summary>
        private int iWeeks = 4;
        #endregion
		/// <summary>
        /// Constructor for the report
		/// </summary>
        public rptNonBillableRatio(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            app = appClass.Instance;

			// Label text is filled at render time, after setupReport has built the data.
			this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(rptNonBillableRatio_BeforePrint);
            // These values must be stored before setupReport runs, because createDataSet reads
            // them to size the table and load hours.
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

            // Needs InitializeComponent to have run first, since createDataSet writes header text
            // and rebinds the designer's cells by name.
            setupReport();
		}

        #region Week 1 Summaries and Calculations
        /// <summary>
        /// Zeroes the week-1 pair when the summary starts, so sums from an earlier pass don't carry
        /// over.
        /// </summary>
        private void cellFooter3_SummaryReset(object sender, System.EventArgs e) {
            _dWeek1NonBillableHours = 0;
            _dWeek1BillableHours = 0;
        }

        /// <summary>
        /// Adds this detail row's week-1 hours; the footer percent is derived from these sums
        /// rather than by averaging row percentages.
        /// </summary>
        private void cellFooter3_SummaryRowChanged(object sender, System.EventArgs e) {
            _dWeek1NonBillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Non Billable 1"));
            _dWeek1BillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Billable 1"));
        }

        /// <summary>
        /// Returns the billable share of all hours, rounded to one decimal: 10 non-billable and 30
        /// billable give 100*30/40 = 75.0. When both sums are zero it returns 0 rather than
        /// dividing by zero, and Handled=true makes the report show this value.
        /// </summary>
        private void cellFooter3_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            double dPercent = 0;
            if ((_dWeek1NonBillableHours + _dWeek1BillableHours) > 0) {
                dPercent = 100 * _dWeek1BillableHours / (_dWeek1NonBillableHours + _dWeek1BillableHours);
            }
            e.Result = Math.Round(dPercent, 1);
            e.Handled = true;
        } 
        #endregion        

        #region Week 2 Summaries and Calculations
        private void cellFooter6_SummaryReset(object sender, System.EventArgs e) {
            _dWeek2NonBillableHours = 0;
            _dWeek2BillableHours = 0;
        } 
        /// <summary>
        /// With one week shown, this cell's slot (cells 4-6) holds the totals, so it sums the
        /// week-1 columns, which then equal the total; otherwise it sums week 2.
        /// </summary>
        private void cellFooter6_SummaryRowChanged(object sender, System.EventArgs e) {
            if (iWeeks == 1) {
                _dWeek2NonBillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Non Billable 1"));
                _dWeek2BillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Billable 1"));
            } else {
                _dWeek2NonBillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Non Billable 2"));
                _dWeek2BillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Billable 2"));
            }
        }

        /// <summary>
        /// Same guarded formula as week 1, applied to the week-2 (or single-week total) sums.
        /// </summary>
        private void cellFooter6_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            double dPercent = 0;
            if ((_dWeek2NonBillableHours + _dWeek2BillableHours) > 0) {
                dPercent = 100 * _dWeek2BillableHours / (_dWeek2NonBillableHours + _dWeek2BillableHours);
            }
            e.Result = Math.Round(dPercent, 1);
            e.Handled = true;
        }
        #endregion

        #region Week 3 Summaries and Calculations
        private void cellFooter9_SummaryReset(object sender, System.EventArgs e) {
            _dWeek3NonBillableHours = 0;
            _dWeek3BillableHours = 0;
        }

        /// <summary>
        /// With two weeks shown, slot 3 (cells 7-9) is the total block, so weeks 1 and 2 are added
        /// together: a row with 2 and 3 non-billable hours adds 5.
        /// </summary>
        private void cellFooter9_SummaryRowChanged(object sender, System.EventArgs e) {
            if (iWeeks == 2) {
                _dWeek3NonBillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Non Billable 1")) + Convert.ToDouble(GetCurrentColumnValue("Week Hours Non Billable 2"));
                _dWeek3BillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Billable 1")) + Convert.ToDouble(GetCurrentColumnValue("Week Hours Billable 2"));
            } else {
                _dWeek3NonBillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Non Billable 3"));
                _dWeek3BillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Billable 3"));
            }
        }

        /// <summary>
        /// Same guarded percentage and one-decimal rounding as the other footer percent cells.
        /// </summary>
        private void cellFooter9_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            double dPercent = 0;
            if ((_dWeek3NonBillableHours + _dWeek3BillableHours) > 0) {
                dPercent = 100 * _dWeek3BillableHours / (_dWeek3NonBillableHours + _dWeek3BillableHours);
            }
            e.Result = Math.Round(dPercent, 1);
            e.Handled = true;
        }
        #endregion

        #region Week 4 Summaries and Calculations 
        private void cellFooter12_SummaryReset(object sender, System.EventArgs e) {
            _dWeek4NonBillableHours = 0;
            _dWeek4BillableHours = 0;
        }

        /// <summary>
        /// With three weeks shown, slot 4 (cells 10-12) is the total block, so weeks 1 to 3 are
        /// added together; otherwise only week 4 is summed.
        /// </summary>
        private void cellFooter12_SummaryRowChanged(object sender, System.EventArgs e) {
            if (iWeeks == 3) {
                _dWeek4NonBillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Non Billable 1")) + 
                    Convert.ToDouble(GetCurrentColumnValue("Week Hours Non Billable 2")) + 
                    Convert.ToDouble(GetCurrentColumnValue("Week Hours Non Billable 3"));
                _dWeek4BillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Billable 1")) + 
                    Convert.ToDouble(GetCurrentColumnValue("Week Hours Billable 2")) + 
                    Convert.ToDouble(GetCurrentColumnValue("Week Hours Billable 3"));
            } else {
                _dWeek4NonBillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Non Billable 4"));
                _dWeek4BillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Billable 4"));
            }
        }

        private void cellFooter12_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            double dPercent = 0;
            if ((_dWeek4NonBillableHours + _dWeek4BillableHours) > 0) {
                dPercent = 100 * _dWeek4BillableHours / (_dWeek4NonBillableHours + _dWeek4BillableHours);
            }
            e.Result = Math.Round(dPercent, 1);
            e.Handled = true;
        }
        #endregion

        #region Total Summaries and Calculations
        private void cellFooter15_SummaryReset(object sender, System.EventArgs e) {
            _dWeekTotalNonBillableHours = 0;
            _dWeekTotalBillableHours = 0;
        }

        /// <summary>
        /// Reads all four weeks' columns; this cell is left visible only when iWeeks is 4, where
        /// slot 5 holds the totals.
        /// </summary>
        private void cellFooter15_SummaryRowChanged(object sender, System.EventArgs e) {
            _dWeekTotalNonBillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Non Billable 1")) + 
                Convert.ToDouble(GetCurrentColumnValue("Week Hours Non Billable 2")) + 
                Convert.ToDouble(GetCurrentColumnValue("Week Hours Non Billable 3")) + 
                Convert.ToDouble(GetCurrentColumnValue("Week Hours Non Billable 4"));
            _dWeekTotalBillableHours += Convert.ToDouble(GetCurrentColumnValue("Week Hours Billable 1")) + 
                Convert.ToDouble(GetCurrentColumnValue("Week Hours Billable 2")) +
                Convert.ToDouble(GetCurrentColumnValue("Week Hours Billable 3")) +
                Convert.ToDouble(GetCurrentColumnValue("Week Hours Billable 4"));
        }

        /// <summary>
        /// Overall billable percentage from the summed hours, e.g. 20 non-billable and 60 billable
        /// give 75.0; it returns 0 when there are no hours.
        /// </summary>
        private void cellFooter15_SummaryGetResult(object sender, DevExpress.XtraReports.UI.SummaryGetResultEventArgs e) {
            double dPercent = 0;
            if ((_dWeekTotalNonBillableHours + _dWeekTotalBillableHours) > 0) {
                dPercent = 100 * _dWeekTotalBillableHours / (_dWeekTotalNonBillableHours + _dWeekTotalBillableHours);
            }
            e.Result = Math.Round(dPercent, 1);
            e.Handled = true;
        } 
        #endregion

        #region Setup and Dataset Creation
        /// <summary>
        /// Builds the data first, then binds to it; DataMember is NonBillableTable, the prefix of
        /// every cell binding path.
        /// </summary>
        private void setupReport() {
            createDataSet();

            this.DataSource = _ds;
            this.DataMember = _ds.Tables[0].TableName;
            this.Font = _baseFont;
        }

        /// <summary>
        /// Sizes, builds and fills the table and adapts the layout in one pass. Columns are added
        /// first so the total expressions and rebinding refer to columns that exist, and rows are
        /// added only after every expression column is in place.
        /// </summary>
        private void createDataSet() {
            DataRow dsRow;
            DataColumn dc = new DataColumn();
            DataColumn dcPercentage = new DataColumn();
            TimeSpan ts = _datEnd - _datStart;
            // ts.Days/7 is integer division, so Math.Floor has nothing left to round. A 19-day
            // span gives 19/7 = 2, hence 3 weeks, and a span of 0 to 6 days gives 1 week.
            iWeeks = Convert.ToInt32(Math.Floor(Convert.ToDouble(ts.Days / 7)) + 1);
            // Spans of 28 days or more are capped at four weeks, so hours after day 27 from the
            // start are not loaded.
            if (iWeeks > 4)
            {
                iWeeks = 4;
            }
            string sTotalNonBillableFormula = string.Empty; ;
            string sTotalBillableFormula = string.Empty;


            _ds = new DataSet();
            // The name must stay NonBillableTable, because the designer bindings use paths of the
            // form NonBillableTable.<column>.
            DataTable dtable = _ds.Tables.Add("NonBillableTable");

            // Bound to the first detail cell, showing employee.ToString().
            dtable.Columns.Add("Employee", Type.GetType("System.String"));

            Times _times;
            // Adds the non-billable, billable and percent columns for each week and writes the
            // week's start and end dates into the two header rows. A start on the 1st gives week 2
            // headers of the 8th and the 14th.
            for (int w = 1; w <= iWeeks; w++)
            {
                // Column names must match the binding strings exactly, spaces included, and the
                // suffix w is 1-based.
                dtable.Columns.Add("Week Hours Non Billable " + w.ToString(), Type.GetType("System.Single"));
                dtable.Columns.Add("Week Hours Billable " + w.ToString(), Type.GetType("System.Single"));

                // Chains one term per week; with three weeks the non-billable formula becomes
                // [Week Hours Non Billable 1]+ [Week Hours Non Billable 2]+ [Week Hours Non
                // Billable 3].
                if (w == 1)
                {
                    sTotalNonBillableFormula = "[Week Hours Non Billable " + w.ToString() + "]";
                    sTotalBillableFormula = "[Week Hours Billable " + w.ToString() + "]";
                }
                else
                {
                    sTotalNonBillableFormula = sTotalNonBillableFormula + "+ [Week Hours Non Billable " + w.ToString() + "]";
                    sTotalBillableFormula = sTotalBillableFormula + "+ [Week Hours Billable " + w.ToString() + "]";

                }

                dcPercentage = new DataColumn();
                dcPercentage = dtable.Columns.Add("Week Hours Percent " + w.ToString(), Type.GetType("System.Single"));
                // Computed by the DataTable from the row's own hours. IIf yields 0.0 when the week
                // has no hours so the division is skipped, and 6 billable with 2 non-billable give
                // 75.
                dcPercentage.Expression = "IIf([Week Hours Billable " + w.ToString() +
                "]+[Week Hours Non Billable " + w.ToString() +
                "]<=0,0.0,100*[Week Hours Billable " + w.ToString() +
                "]/([Week Hours Billable " + w.ToString() +
                "]+[Week Hours Non Billable " + w.ToString() +
                "]))";

                //Set the Dates on the Report
                ((XRControl)tblHeader.Rows[0].Cells["cellTopHeader" + w.ToString()]).Text = _datStart.AddDays(Convert.ToDouble((w - 1) * 7)).ToShortDateString();
                ((XRControl)tblHeader.Rows[1].Cells["cellHeader" + w.ToString()]).Text = _datStart.AddDays(Convert.ToDouble(((w - 1) * 7) + 6)).ToShortDateString();
            }

            // create the calculated fields for the totals
            dc = dtable.Columns.Add("Total Non Billable Hours", Type.GetType("System.Single"));
            // The totals sum only the weeks actually added, so with fewer than four weeks they
            // never name a missing column.
            dc.Expression = sTotalNonBillableFormula;

            dc = new DataColumn();
            dc = dtable.Columns.Add("Total Billable Hours", Type.GetType("System.Single"));
            dc.Expression = sTotalBillableFormula;

            dc = new DataColumn();
            dc = dtable.Columns.Add("Total Hours Percent", Type.GetType("System.Single"));
            // Same zero guard as the weekly percent, applied to the row totals.
            dc.Expression = "IIf(([Total Non Billable Hours]+[Total Billable Hours])" +
                "<=0,0.0,100*[Total Billable Hours]" +
                "/([Total Billable Hours]+[Total Non Billable Hours]))";

            // Reduce the number of columns on the report depending on the dates entered.
            if (iWeeks < 4)
            {
                #region Clean up of the Report.
                // Hides every slot after slot iWeeks+1, which stays visible to hold the totals.
                // Slot n uses header cell n and cells 3n-2 to 3n, so iWeeks 2 hides slots 5 and 4
                // (cells 10-15) and keeps slot 3 (cells 7-9).
                for (int iCol = 5; iCol > iWeeks + 1; iCol--)
                {
                    ((XRControl)tblHeader.Rows[0].Cells["cellTopHeader" + iCol.ToString()]).Visible = false;
                    ((XRControl)tblHeader.Rows[1].Cells["cellHeader" + iCol.ToString()]).Visible = false;

                    // iColInner 0 to 2 selects cells 3n, 3n-1 and 3n-2; for slot 4 these are 12,
                    // 11 and 10.
                    for (int iColInner = 0; iColInner < 3; iColInner++)
                    {
                        ((XRControl)tblHeaderBottom.Rows.FirstRow.Cells["cellBottomHeader" + ((iCol * 3) - iColInner).ToString()]).Visible = false;
                        ((XRControl)tblDetail.Rows.FirstRow.Cells["cellDetail" + ((iCol * 3) - iColInner).ToString()]).Visible = false;
                        ((XRControl)tblFooter.Rows.FirstRow.Cells["cellFooter" + ((iCol * 3) - iColInner).ToString()]).Visible = false;
                    }
                }
                #endregion
                #region Clean up of the Total column
                //Now that we removed the Total, it needs to be put back on the report
                //and take some columns from the detail to put into the total.
                ((XRControl)tblHeader.Rows[1].Cells["cellHeader" + (iWeeks + 1).ToString()]).Text = "Total";
                ((XRControl)tblHeader.Rows[0].Cells["cellTopHeader" + (iWeeks + 1).ToString()]).Text = "";  //Dates Hidden for Totals


                // Slot iWeeks+1 first gets Total in its second header row and a blank top date.
                // Each of its three detail and footer cells then drops its week binding and takes
                // the binding from total cell 13, 14 or 15, so iWeeks 1 rebinds cells 4-6 to the
                // total columns. The footer cells keep their own summaries, which is why the
                // cellFooter6, 9 and 12 handlers sum earlier weeks.
                for (int iCol = 0; iCol < 3; iCol++)
                {
                    ((XRControl)tblDetail.Rows.FirstRow.Cells["cellDetail" + ((iWeeks * 3) + 1 + iCol).ToString()]).DataBindings.Remove(((XRControl)tblDetail.Rows.FirstRow.Cells["cellDetail" + ((iWeeks * 3) + 1 + iCol).ToString()]).DataBindings[0]);
                    ((XRControl)tblDetail.Rows.FirstRow.Cells["cellDetail" + ((iWeeks * 3) + 1 + iCol).ToString()]).DataBindings.Add(((XRControl)tblDetail.Rows.FirstRow.Cells["cellDetail" + (13 + iCol).ToString()]).DataBindings[0]);

                    ((XRControl)tblFooter.Rows.FirstRow.Cells["cellFooter" + ((iWeeks * 3) + 1 + iCol).ToString()]).DataBindings.Remove(((XRControl)tblFooter.Rows.FirstRow.Cells["cellFooter" + ((iWeeks * 3) + 1 + iCol).ToString()]).DataBindings[0]);
                    ((XRControl)tblFooter.Rows.FirstRow.Cells["cellFooter" + ((iWeeks * 3) + 1 + iCol).ToString()]).DataBindings.Add(((XRControl)tblFooter.Rows.FirstRow.Cells["cellFooter" + (13 + iCol).ToString()]).DataBindings[0]);
                }
                #endregion
            }
            #region Data Add to the Table
            // One row per employee, in the order Employees enumerates them; the expression columns
            // need no values set here.
            foreach (Employee employee in _employees)
            {
                dsRow = dtable.NewRow();

                dsRow["Employee"] = employee.ToString();

                // w is 0-based here while the column suffixes are 1-based, hence w + 1.
                for (int w = 0; w < iWeeks; w++)
                {
                    if (w < 4)
                    {
                        _times = new Times();
                        // Loads one seven-day window from start + 7w through start + 7w + 6,
                        // filtered by the project, activity and customer passed in; w = 1 covers
                        // days 7 to 13.
                        _times.loadDays(_projects, employee, _activity,
                            _customer,
                            _datStart.AddDays(Convert.ToDouble(w * 7)),
                            _datStart.AddDays((Convert.ToDouble(w * 7) + 6)));

                        // Hours go into System.Single columns, which feed both the expression
                        // columns and the footer summaries.
                        dsRow["Week Hours Non Billable " + (w + 1).ToString()] = _times.NonBillableHours;
                        dsRow["Week Hours Billable " + (w + 1).ToString()] = _times.BillableHours;
                    }
                }

                // Rows whose hours are all zero are still added, and their percent columns read 0.
                dtable.Rows.Add(dsRow);
            }
            #endregion
        }


        #endregion
		
		#region Code
        /// <summary>
        /// Runs when printing starts, so the label text reflects the title and the clock at render
        /// time rather than at construction.
        /// </summary>
        private void rptNonBillableRatio_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            this.lblHeading.Text = _sReportTitle;
            // Only the label changes here; the columns still span the dates that were passed in.
            if (_bAllDates)
            {
                lblReportPeriod.Text = "Report Period : All Dates";
            }
            else
            {
                this.lblReportPeriod.Text = "Report Period : " +
                _datStart.ToShortDateString() +
                " to " +
                _datEnd.ToShortDateString();
            }

            // The date uses the application's format from Program.sRegionalDateFormat and the time
            // uses the short time pattern "t".
            lblFooter.Text = "Report Generated by Timesheets Lite - " + DateTime.Now.ToString(Program.sRegionalDateFormat) + " " + DateTime.Now.ToString("t");
        }
		#endregion
		#region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) 
        {
            // Only the container is disposed here; the base class handles the report's own
            // resources.
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#endregion
		#region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            DevExpress.XtraReports.UI.XRSummary xrSummary1 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary2 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary3 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary4 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary5 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary6 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary7 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary8 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary9 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary10 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary11 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary12 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary13 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary14 = new DevExpress.XtraReports.UI.XRSummary();
            DevExpress.XtraReports.UI.XRSummary xrSummary15 = new DevExpress.XtraReports.UI.XRSummary();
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
            this.reportDataSet1 = new timesheetslite.DataSets.ReportDataSet();
            this.calculatedField1 = new DevExpress.XtraReports.UI.CalculatedField();
            this.cellFooter15 = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.tblDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.xrTableCell19.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell19.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Employee", "{0}")});
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.StylePriority.UseBorders = false;
            this.xrTableCell19.Text = "xrTableCell19";
            this.xrTableCell19.Weight = 0.79104229696727871D;
            // 
            // cellDetail1
            // 
            this.cellDetail1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Non Billable 1", "{0:#0.00}")});
            this.cellDetail1.Name = "cellDetail1";
            this.cellDetail1.StylePriority.UseBorders = false;
            this.cellDetail1.Text = "cellDetail1";
            this.cellDetail1.Weight = 0.14589025907129588D;
            // 
            // cellDetail2
            // 
            this.cellDetail2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Billable 1", "{0:#0.00}")});
            this.cellDetail2.Name = "cellDetail2";
            this.cellDetail2.StylePriority.UseBorders = false;
            this.cellDetail2.Text = "cellDetail2";
            this.cellDetail2.Weight = 0.1458902570548931D;
            // 
            // cellDetail3
            // 
            this.cellDetail3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Percent 1", "{0:#0.0}")});
            this.cellDetail3.Name = "cellDetail3";
            this.cellDetail3.StylePriority.UseBorders = false;
            this.cellDetail3.Text = "cellDetail3";
            this.cellDetail3.Weight = 0.1490618327320044D;
            // 
            // cellDetail4
            // 
            this.cellDetail4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Non Billable 2", "{0:#0.00}")});
            this.cellDetail4.Name = "cellDetail4";
            this.cellDetail4.StylePriority.UseBorders = false;
            this.cellDetail4.Text = "cellDetail4";
            this.cellDetail4.Weight = 0.14589025705489314D;
            // 
            // cellDetail5
            // 
            this.cellDetail5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Billable 2", "{0:#0.00}")});
            this.cellDetail5.Name = "cellDetail5";
            this.cellDetail5.StylePriority.UseBorders = false;
            this.cellDetail5.Text = "cellDetail5";
            this.cellDetail5.Weight = 0.1458902570548931D;
            // 
            // cellDetail6
            // 
            this.cellDetail6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Percent 2", "{0:#0.0}")});
            this.cellDetail6.Name = "cellDetail6";
            this.cellDetail6.StylePriority.UseBorders = false;
            this.cellDetail6.Text = "cellDetail6";
            this.cellDetail6.Weight = 0.14906178635474138D;
            // 
            // cellDetail7
            // 
            this.cellDetail7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Non Billable 3", "{0:#0.00}")});
            this.cellDetail7.Name = "cellDetail7";
            this.cellDetail7.StylePriority.UseBorders = false;
            this.cellDetail7.Text = "cellDetail7";
            this.cellDetail7.Weight = 0.14589023890726843D;
            // 
            // cellDetail8
            // 
            this.cellDetail8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Billable 3", "{0:#0.00}")});
            this.cellDetail8.Name = "cellDetail8";
            this.cellDetail8.StylePriority.UseBorders = false;
            this.cellDetail8.Text = "cellDetail8";
            this.cellDetail8.Weight = 0.14589024697287942D;
            // 
            // cellDetail9
            // 
            this.cellDetail9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Percent 3", "{0:#0.0}")});
            this.cellDetail9.Name = "cellDetail9";
            this.cellDetail9.StylePriority.UseBorders = false;
            this.cellDetail9.Text = "cellDetail9";
            this.cellDetail9.Weight = 0.14906177425632489D;
            // 
            // cellDetail10
            // 
            this.cellDetail10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Non Billable 4", "{0:#0.00}")});
            this.cellDetail10.Name = "cellDetail10";
            this.cellDetail10.StylePriority.UseBorders = false;
            this.cellDetail10.Text = "cellDetail10";
            this.cellDetail10.Weight = 0.14589026310410136D;
            // 
            // cellDetail11
            // 
            this.cellDetail11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Billable 4", "{0:#0.00}")});
            this.cellDetail11.Name = "cellDetail11";
            this.cellDetail11.StylePriority.UseBorders = false;
            this.cellDetail11.Text = "cellDetail11";
            this.cellDetail11.Weight = 0.14589026310410136D;
            // 
            // cellDetail12
            // 
            this.cellDetail12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Percent 4", "{0:#0.0}")});
            this.cellDetail12.Name = "cellDetail12";
            this.cellDetail12.StylePriority.UseBorders = false;
            this.cellDetail12.Text = "cellDetail12";
            this.cellDetail12.Weight = 0.14906178635474132D;
            // 
            // cellDetail13
            // 
            this.cellDetail13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Total Non Billable Hours", "{0:#0.00}")});
            this.cellDetail13.Name = "cellDetail13";
            this.cellDetail13.StylePriority.UseBorders = false;
            this.cellDetail13.Text = "cellDetail13";
            this.cellDetail13.Weight = 0.14589025302208763D;
            // 
            // cellDetail14
            // 
            this.cellDetail14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Total Billable Hours", "{0:#0.00}")});
            this.cellDetail14.Name = "cellDetail14";
            this.cellDetail14.StylePriority.UseBorders = false;
            this.cellDetail14.Text = "cellDetail14";
            this.cellDetail14.Weight = 0.1458902570548931D;
            // 
            // cellDetail15
            // 
            this.cellDetail15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellDetail15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Total Hours Percent", "{0:#0.0}")});
            this.cellDetail15.Name = "cellDetail15";
            this.cellDetail15.StylePriority.UseBorders = false;
            this.cellDetail15.Text = "cellDetail15";
            this.cellDetail15.Weight = 0.15380797093360285D;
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
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.tblHeaderBottom.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.cell1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cell1.Name = "cell1";
            this.cell1.StylePriority.UseBorders = false;
            this.cell1.Weight = 0.79104229696727871D;
            // 
            // cellBottomHeader1
            // 
            this.cellBottomHeader1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader1.Name = "cellBottomHeader1";
            this.cellBottomHeader1.StylePriority.UseBorders = false;
            this.cellBottomHeader1.Text = "Non Bill";
            this.cellBottomHeader1.Weight = 0.14589025907129588D;
            // 
            // cellBottomHeader2
            // 
            this.cellBottomHeader2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader2.Name = "cellBottomHeader2";
            this.cellBottomHeader2.StylePriority.UseBorders = false;
            this.cellBottomHeader2.Text = "Bill";
            this.cellBottomHeader2.Weight = 0.1458902570548931D;
            // 
            // cellBottomHeader3
            // 
            this.cellBottomHeader3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader3.Name = "cellBottomHeader3";
            this.cellBottomHeader3.StylePriority.UseBorders = false;
            this.cellBottomHeader3.Text = "% Bill";
            this.cellBottomHeader3.Weight = 0.1490618327320044D;
            // 
            // cellBottomHeader4
            // 
            this.cellBottomHeader4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader4.Name = "cellBottomHeader4";
            this.cellBottomHeader4.StylePriority.UseBorders = false;
            this.cellBottomHeader4.Text = "Non Bill";
            this.cellBottomHeader4.Weight = 0.14589025705489314D;
            // 
            // cellBottomHeader5
            // 
            this.cellBottomHeader5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader5.Name = "cellBottomHeader5";
            this.cellBottomHeader5.StylePriority.UseBorders = false;
            this.cellBottomHeader5.Text = "Bill";
            this.cellBottomHeader5.Weight = 0.1458902570548931D;
            // 
            // cellBottomHeader6
            // 
            this.cellBottomHeader6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader6.Name = "cellBottomHeader6";
            this.cellBottomHeader6.StylePriority.UseBorders = false;
            this.cellBottomHeader6.Text = "% Bill";
            this.cellBottomHeader6.Weight = 0.14906178635474138D;
            // 
            // cellBottomHeader7
            // 
            this.cellBottomHeader7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader7.Name = "cellBottomHeader7";
            this.cellBottomHeader7.StylePriority.UseBorders = false;
            this.cellBottomHeader7.Text = "Non Bill";
            this.cellBottomHeader7.Weight = 0.14589023890726843D;
            // 
            // cellBottomHeader8
            // 
            this.cellBottomHeader8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader8.Name = "cellBottomHeader8";
            this.cellBottomHeader8.StylePriority.UseBorders = false;
            this.cellBottomHeader8.Text = "Bill";
            this.cellBottomHeader8.Weight = 0.14589024697287942D;
            // 
            // cellBottomHeader9
            // 
            this.cellBottomHeader9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader9.Name = "cellBottomHeader9";
            this.cellBottomHeader9.StylePriority.UseBorders = false;
            this.cellBottomHeader9.Text = "% Bill";
            this.cellBottomHeader9.Weight = 0.14906177425632489D;
            // 
            // cellBottomHeader10
            // 
            this.cellBottomHeader10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader10.Name = "cellBottomHeader10";
            this.cellBottomHeader10.StylePriority.UseBorders = false;
            this.cellBottomHeader10.Text = "Non Bill";
            this.cellBottomHeader10.Weight = 0.14589026310410136D;
            // 
            // cellBottomHeader11
            // 
            this.cellBottomHeader11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader11.Name = "cellBottomHeader11";
            this.cellBottomHeader11.StylePriority.UseBorders = false;
            this.cellBottomHeader11.Text = "Bill";
            this.cellBottomHeader11.Weight = 0.14589026310410136D;
            // 
            // cellBottomHeader12
            // 
            this.cellBottomHeader12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader12.Name = "cellBottomHeader12";
            this.cellBottomHeader12.StylePriority.UseBorders = false;
            this.cellBottomHeader12.Text = "% Bill";
            this.cellBottomHeader12.Weight = 0.14906178635474132D;
            // 
            // cellBottomHeader13
            // 
            this.cellBottomHeader13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader13.Name = "cellBottomHeader13";
            this.cellBottomHeader13.StylePriority.UseBorders = false;
            this.cellBottomHeader13.Text = "Non Bill";
            this.cellBottomHeader13.Weight = 0.14589025302208763D;
            // 
            // cellBottomHeader14
            // 
            this.cellBottomHeader14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader14.Name = "cellBottomHeader14";
            this.cellBottomHeader14.StylePriority.UseBorders = false;
            this.cellBottomHeader14.Text = "Bill";
            this.cellBottomHeader14.Weight = 0.1458902570548931D;
            // 
            // cellBottomHeader15
            // 
            this.cellBottomHeader15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellBottomHeader15.Name = "cellBottomHeader15";
            this.cellBottomHeader15.StylePriority.UseBorders = false;
            this.cellBottomHeader15.Text = "% Bill";
            this.cellBottomHeader15.Weight = 0.15380797093360285D;
            // 
            // tblHeader
            // 
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 149.7034F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow4,
            this.xrTableRow2});
            this.tblHeader.SizeF = new System.Drawing.SizeF(945.9165F, 82.29664F);
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            this.tblHeader.StylePriority.UseTextAlignment = false;
            this.tblHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.xrTableCell1.Weight = 0.7147401979100808D;
            // 
            // cellTopHeader1
            // 
            this.cellTopHeader1.Name = "cellTopHeader1";
            this.cellTopHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellTopHeader1.StylePriority.UsePadding = false;
            this.cellTopHeader1.Text = "cellTopHeader1";
            this.cellTopHeader1.Weight = 0.39831968223549696D;
            // 
            // cellTopHeader2
            // 
            this.cellTopHeader2.Name = "cellTopHeader2";
            this.cellTopHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellTopHeader2.StylePriority.UsePadding = false;
            this.cellTopHeader2.Text = "cellTopHeader2";
            this.cellTopHeader2.Weight = 0.39831968427659503D;
            // 
            // cellTopHeader3
            // 
            this.cellTopHeader3.Name = "cellTopHeader3";
            this.cellTopHeader3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellTopHeader3.StylePriority.UsePadding = false;
            this.cellTopHeader3.Text = "cellTopHeader3";
            this.cellTopHeader3.Weight = 0.3983196838511826D;
            // 
            // cellTopHeader4
            // 
            this.cellTopHeader4.Name = "cellTopHeader4";
            this.cellTopHeader4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellTopHeader4.StylePriority.UsePadding = false;
            this.cellTopHeader4.Text = "cellTopHeader4";
            this.cellTopHeader4.Weight = 0.39831968370564763D;
            // 
            // cellTopHeader5
            // 
            this.cellTopHeader5.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.cellTopHeader5.Name = "cellTopHeader5";
            this.cellTopHeader5.StylePriority.UseBorders = false;
            this.cellTopHeader5.Weight = 0.4026081481108227D;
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
            this.xrTableCell18.Weight = 0.7147401979100808D;
            // 
            // cellHeader1
            // 
            this.cellHeader1.Name = "cellHeader1";
            this.cellHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellHeader1.StylePriority.UsePadding = false;
            this.cellHeader1.StylePriority.UseTextAlignment = false;
            this.cellHeader1.Text = "xrTableCell3";
            this.cellHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellHeader1.Weight = 0.3983196385097699D;
            // 
            // cellHeader2
            // 
            this.cellHeader2.Name = "cellHeader2";
            this.cellHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellHeader2.StylePriority.UsePadding = false;
            this.cellHeader2.StylePriority.UseTextAlignment = false;
            this.cellHeader2.Text = "xrTableCell4";
            this.cellHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellHeader2.Weight = 0.3983198591795032D;
            // 
            // cellHeader3
            // 
            this.cellHeader3.Name = "cellHeader3";
            this.cellHeader3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellHeader3.StylePriority.UsePadding = false;
            this.cellHeader3.StylePriority.UseTextAlignment = false;
            this.cellHeader3.Text = "xrTableCell14";
            this.cellHeader3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellHeader3.Weight = 0.3983196838511826D;
            // 
            // cellHeader4
            // 
            this.cellHeader4.Name = "cellHeader4";
            this.cellHeader4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellHeader4.StylePriority.UsePadding = false;
            this.cellHeader4.StylePriority.UseTextAlignment = false;
            this.cellHeader4.Text = "xrTableCell7";
            this.cellHeader4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellHeader4.Weight = 0.39831968370564763D;
            // 
            // cellHeader5
            // 
            this.cellHeader5.Name = "cellHeader5";
            this.cellHeader5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellHeader5.StylePriority.UsePadding = false;
            this.cellHeader5.StylePriority.UseTextAlignment = false;
            this.cellHeader5.Text = "Total";
            this.cellHeader5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.cellHeader5.Weight = 0.40260801693364157D;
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
            this.lblHeading.Text = "Non Billable Ratio Report";
            this.lblHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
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
            this.lblReportPeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblFooter});
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
            this.lblFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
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
            this.tblFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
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
            this.xrTableCell35.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCell35.Name = "xrTableCell35";
            this.xrTableCell35.StylePriority.UseBorders = false;
            this.xrTableCell35.Weight = 0.79104229696727871D;
            // 
            // cellFooter1
            // 
            this.cellFooter1.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Non Billable 1")});
            this.cellFooter1.Name = "cellFooter1";
            this.cellFooter1.StylePriority.UseBorders = false;
            xrSummary1.FormatString = "{0:#0.00}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter1.Summary = xrSummary1;
            this.cellFooter1.Text = "cellFooter1";
            this.cellFooter1.Weight = 0.14589025907129588D;
            // 
            // cellFooter2
            // 
            this.cellFooter2.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Billable 1")});
            this.cellFooter2.Name = "cellFooter2";
            this.cellFooter2.StylePriority.UseBorders = false;
            xrSummary2.FormatString = "{0:#0.00}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter2.Summary = xrSummary2;
            this.cellFooter2.Text = "cellFooter2";
            this.cellFooter2.Weight = 0.1458902570548931D;
            // 
            // cellFooter3
            // 
            this.cellFooter3.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Percent 1")});
            this.cellFooter3.Name = "cellFooter3";
            this.cellFooter3.StylePriority.UseBorders = false;
            xrSummary3.FormatString = "{0:#0.0}";
            xrSummary3.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter3.Summary = xrSummary3;
            this.cellFooter3.Text = "cellFooter3";
            this.cellFooter3.Weight = 0.1490618327320044D;
            this.cellFooter3.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.cellFooter3_SummaryGetResult);
            this.cellFooter3.SummaryReset += new System.EventHandler(this.cellFooter3_SummaryReset);
            this.cellFooter3.SummaryRowChanged += new System.EventHandler(this.cellFooter3_SummaryRowChanged);
            // 
            // cellFooter4
            // 
            this.cellFooter4.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Non Billable 2")});
            this.cellFooter4.Name = "cellFooter4";
            this.cellFooter4.StylePriority.UseBorders = false;
            xrSummary4.FormatString = "{0:#0.00}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter4.Summary = xrSummary4;
            this.cellFooter4.Text = "cellFooter4";
            this.cellFooter4.Weight = 0.14589025705489314D;
            // 
            // cellFooter5
            // 
            this.cellFooter5.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Billable 2")});
            this.cellFooter5.Name = "cellFooter5";
            this.cellFooter5.StylePriority.UseBorders = false;
            xrSummary5.FormatString = "{0:#0.00}";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter5.Summary = xrSummary5;
            this.cellFooter5.Text = "cellFooter5";
            this.cellFooter5.Weight = 0.1458902570548931D;
            // 
            // cellFooter6
            // 
            this.cellFooter6.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Percent 2")});
            this.cellFooter6.Name = "cellFooter6";
            this.cellFooter6.StylePriority.UseBorders = false;
            xrSummary6.FormatString = "{0:#0.0}";
            xrSummary6.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter6.Summary = xrSummary6;
            this.cellFooter6.Text = "cellFooter6";
            this.cellFooter6.Weight = 0.14906178635474138D;
            this.cellFooter6.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.cellFooter6_SummaryGetResult);
            this.cellFooter6.SummaryReset += new System.EventHandler(this.cellFooter6_SummaryReset);
            this.cellFooter6.SummaryRowChanged += new System.EventHandler(this.cellFooter6_SummaryRowChanged);
            // 
            // cellFooter7
            // 
            this.cellFooter7.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Non Billable 3")});
            this.cellFooter7.Name = "cellFooter7";
            this.cellFooter7.StylePriority.UseBorders = false;
            xrSummary7.FormatString = "{0:#0.00}";
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter7.Summary = xrSummary7;
            this.cellFooter7.Text = "cellFooter7";
            this.cellFooter7.Weight = 0.14589023890726843D;
            // 
            // cellFooter8
            // 
            this.cellFooter8.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Billable 3")});
            this.cellFooter8.Name = "cellFooter8";
            this.cellFooter8.StylePriority.UseBorders = false;
            xrSummary8.FormatString = "{0:#0.00}";
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter8.Summary = xrSummary8;
            this.cellFooter8.Text = "cellFooter8";
            this.cellFooter8.Weight = 0.14589024697287942D;
            // 
            // cellFooter9
            // 
            this.cellFooter9.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Percent 3")});
            this.cellFooter9.Name = "cellFooter9";
            this.cellFooter9.StylePriority.UseBorders = false;
            xrSummary9.FormatString = "{0:#0.0}";
            xrSummary9.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary9.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter9.Summary = xrSummary9;
            this.cellFooter9.Text = "cellFooter9";
            this.cellFooter9.Weight = 0.14906177425632489D;
            this.cellFooter9.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.cellFooter9_SummaryGetResult);
            this.cellFooter9.SummaryReset += new System.EventHandler(this.cellFooter9_SummaryReset);
            this.cellFooter9.SummaryRowChanged += new System.EventHandler(this.cellFooter9_SummaryRowChanged);
            // 
            // cellFooter10
            // 
            this.cellFooter10.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter10.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Non Billable 4")});
            this.cellFooter10.Name = "cellFooter10";
            this.cellFooter10.StylePriority.UseBorders = false;
            xrSummary10.FormatString = "{0:#0.00}";
            xrSummary10.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter10.Summary = xrSummary10;
            this.cellFooter10.Text = "cellFooter10";
            this.cellFooter10.Weight = 0.14589026310410136D;
            // 
            // cellFooter11
            // 
            this.cellFooter11.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter11.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Billable 4")});
            this.cellFooter11.Name = "cellFooter11";
            this.cellFooter11.StylePriority.UseBorders = false;
            xrSummary11.FormatString = "{0:#0.00}";
            xrSummary11.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter11.Summary = xrSummary11;
            this.cellFooter11.Text = "cellFooter11";
            this.cellFooter11.Weight = 0.14589026310410136D;
            // 
            // cellFooter12
            // 
            this.cellFooter12.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Week Hours Percent 4")});
            this.cellFooter12.Name = "cellFooter12";
            this.cellFooter12.StylePriority.UseBorders = false;
            xrSummary12.FormatString = "{0:#0.0}";
            xrSummary12.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary12.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter12.Summary = xrSummary12;
            this.cellFooter12.Text = "[NonBillableTable.Week Hours Percent 4]";
            this.cellFooter12.Weight = 0.14906178635474132D;
            this.cellFooter12.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.cellFooter12_SummaryGetResult);
            this.cellFooter12.SummaryReset += new System.EventHandler(this.cellFooter12_SummaryReset);
            this.cellFooter12.SummaryRowChanged += new System.EventHandler(this.cellFooter12_SummaryRowChanged);
            // 
            // cellFooter13
            // 
            this.cellFooter13.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter13.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Total Non Billable Hours")});
            this.cellFooter13.Name = "cellFooter13";
            this.cellFooter13.StylePriority.UseBorders = false;
            xrSummary13.FormatString = "{0:#0.00}";
            xrSummary13.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter13.Summary = xrSummary13;
            this.cellFooter13.Text = "cellFooter13";
            this.cellFooter13.Weight = 0.14589025302208763D;
            // 
            // cellFooter14
            // 
            this.cellFooter14.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Total Billable Hours")});
            this.cellFooter14.Name = "cellFooter14";
            this.cellFooter14.StylePriority.UseBorders = false;
            xrSummary14.FormatString = "{0:#0.00}";
            xrSummary14.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter14.Summary = xrSummary14;
            this.cellFooter14.Text = "cellFooter14";
            this.cellFooter14.Weight = 0.1458902570548931D;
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
            // cellFooter15
            // 
            this.cellFooter15.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.cellFooter15.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "NonBillableTable.Total Hours Percent")});
            this.cellFooter15.Name = "cellFooter15";
            this.cellFooter15.StylePriority.UseBorders = false;
            xrSummary15.FormatString = "{0:#0.0}";
            xrSummary15.Func = DevExpress.XtraReports.UI.SummaryFunc.Custom;
            xrSummary15.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooter15.Summary = xrSummary15;
            this.cellFooter15.Text = "cellFooter15";
            this.cellFooter15.Weight = 0.15380797093360285D;
            this.cellFooter15.SummaryGetResult += new DevExpress.XtraReports.UI.SummaryGetResultHandler(this.cellFooter15_SummaryGetResult);
            this.cellFooter15.SummaryReset += new System.EventHandler(this.cellFooter15_SummaryReset);
            this.cellFooter15.SummaryRowChanged += new System.EventHandler(this.cellFooter15_SummaryRowChanged);
            // 
            // rptNonBillableRatio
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
        #region Properties

        /// <summary>
        /// Title shown in lblHeading; it is read only in BeforePrint, so set it before the report
        /// is previewed or printed.
        /// </summary>
        public string sReportTitle
        {
            get { return _sReportTitle; }
            set { _sReportTitle = value; }
        }
		#endregion
	}
}
