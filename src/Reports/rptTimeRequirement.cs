/*
 * Builds a landscape report with one row per employee, showing hours worked each week minus that
 * employee's time requirement for up to seven weeks, followed by a total. The constructor stores
 * the date range and filters and then calls setupReport. setupReport builds a DataSet in code and
 * binds the report to it. While building the table, createDataSet also edits the designer's
 * header, detail and footer cells by name: it writes the week dates, hides unused week cells and
 * moves the total binding left. The BeforePrint handler fills the title, period and footer labels
 * when printing starts, and each footer cell shows a page-level summary of its column.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using timesheetslite.Classes;
using timesheetslite.Collections;

namespace timesheetslite.Reports {
	/// <summary>
	/// Summary description for TimeRequirementReport.
	/// </summary>
	public class rptTimeRequirement : DevExpress.XtraReports.UI.XtraReport {
		/// <summary>
		/// Built by createDataSet and used as the report's DataSource. It holds one table whose
		/// column names must match the cell bindings.
		/// </summary>
		private DataSet _ds;
		private string _sReportTitle = "Time Requirement Report";
		private bool _bAllDates;
		/// <summary>
		/// The constructor overwrites both dates, so these defaults only matter before it runs.
		/// </summary>
		private DateTime _datStart	=	System.DateTime.Now;
		private DateTime _datEnd		=	System.DateTime.Now;
		private Projects _projects;
		private Employees _employees;
		private CommonActivity _activity;
		private Customer _customer;
		Font _baseFont = new Font("Verdana",8F);
		private timesheetslite.DataSets.ReportDataSet reportDataSet1;
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
		private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
		private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
		private DevExpress.XtraReports.UI.XRLabel lblFooter;
		private DevExpress.XtraReports.UI.XRTable tblFooter;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
		private DevExpress.XtraReports.UI.XRTableCell cellFooter1;
		private DevExpress.XtraReports.UI.XRTableCell cellFooter2;
		private DevExpress.XtraReports.UI.XRTableCell cellFooter3;
		private DevExpress.XtraReports.UI.XRTableCell cellFooter4;
		private DevExpress.XtraReports.UI.XRTableCell cellFooter5;
		private DevExpress.XtraReports.UI.XRTableCell cellFooter6;
		private DevExpress.XtraReports.UI.XRTableCell cellFooter7;
		private DevExpress.XtraReports.UI.XRTableCell cellFooter8;
		private DevExpress.XtraReports.UI.XRTable tblDetail;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
		private DevExpress.XtraReports.UI.XRTableCell cellDetail1;
		private DevExpress.XtraReports.UI.XRTableCell cellDetail2;
		private DevExpress.XtraReports.UI.XRTableCell cellDetail3;
		private DevExpress.XtraReports.UI.XRTableCell cellDetail4;
		private DevExpress.XtraReports.UI.XRTableCell cellDetail5;
		private DevExpress.XtraReports.UI.XRTableCell cellDetail6;
		private DevExpress.XtraReports.UI.XRTableCell cellDetail7;
		private DevExpress.XtraReports.UI.XRTableCell cellDetail8;
		private DevExpress.XtraReports.UI.XRLabel lblReportPeriod;
		private DevExpress.XtraReports.UI.XRLabel lblHeading;
		private DevExpress.XtraReports.UI.XRTable tblHeader;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
		private DevExpress.XtraReports.UI.XRTableCell cellTopHeader1;
		private DevExpress.XtraReports.UI.XRTableCell cellTopHeader2;
		private DevExpress.XtraReports.UI.XRTableCell cellTopHeader3;
		private DevExpress.XtraReports.UI.XRTableCell cellTopHeader4;
		private DevExpress.XtraReports.UI.XRTableCell cellTopHeader5;
		private DevExpress.XtraReports.UI.XRTableCell cellTopHeader6;
		private DevExpress.XtraReports.UI.XRTableCell cellTopHeader7;
		private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
		private DevExpress.XtraReports.UI.XRTableCell cellHeader1;
		private DevExpress.XtraReports.UI.XRTableCell cellHeader2;
		private DevExpress.XtraReports.UI.XRTableCell cellHeader3;
		private DevExpress.XtraReports.UI.XRTableCell cellHeader4;
		private DevExpress.XtraReports.UI.XRTableCell cellHeader5;
		private DevExpress.XtraReports.UI.XRTableCell cellHeader6;
		private DevExpress.XtraReports.UI.XRTableCell cellHeader7;
		private DevExpress.XtraReports.UI.XRTableCell cellHeader8;
		private DevExpress.XtraReports.UI.XRTableCell cellTopHeader8; 
		private appClass app;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent has to run before setupReport, because createDataSet looks up and
		/// edits the designer cells and their bindings by name.
		/// </summary>
		public rptTimeRequirement(DateTime  pStart, DateTime  pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer) {
			//
			// Required for Designer support
			//
			InitializeComponent();

			app = appClass.Instance;

			this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.rptTimeRequirement_BeforePrint);
			this._datStart = pStart;
			this._datEnd = pEnd;
			this._bAllDates = pAllDates;
			this._projects = new Projects();
			this._projects = pProjects;
			this._employees = new Employees();
			this._employees = pEmployees;
			this._activity = new CommonActivity();
			this._activity = pActivity;
			this._customer = pCustomer;
			setupReport();
		}

		/// <summary>
		/// The table is built before it is assigned, so DataSource and DataMember point at a table
		/// that already has its full column set.
		/// </summary>
		private void setupReport() {
			createDataSet();
			this.DataSource = this._ds;
			// The data table built here replaces the designer data source and member. Its name
			// must stay "WeeklyHoursTable", the name the cell bindings use.
			this.DataMember = _ds.Tables[0].TableName;
			this.Font = this._baseFont;
		}

		private void createDataSet() {
			_ds = new DataSet();
			DataTable _dataTable = _ds.Tables.Add("WeeklyHoursTable");
			DataColumn _dataColumn = new DataColumn();
			DataRow _dataRow;
			// Integer division truncates before Floor, so the count is whole weeks plus one. A
			// 20-day span gives 20/7 = 2, so 3 weeks. A 7-day span gives 2 weeks, because it
			// covers an eighth day. Equal dates give 1 week.
			TimeSpan _timeSpan = _datEnd - _datStart;
			int iNumberOfWeeks = Convert.ToInt32(Math.Floor(Convert.ToDouble(_timeSpan.Days / 7))+1);
			// The layout has only seven week cells plus one total cell, so any later weeks are
			// dropped.
			if (iNumberOfWeeks > 7)
				iNumberOfWeeks = 7;
			string sTotalEquation = String.Empty;
			
			_dataTable.Columns.Add("Employee",System.Type.GetType("System.String"));
			
			for (int i = 1; i <= iNumberOfWeeks; i++)
			{
				// These names must match the designer bindings "WeeklyHoursTable.Week Hours n". A
				// renamed column leaves its cell blank.
				_dataTable.Columns.Add("Week Hours " + i.ToString(),System.Type.GetType("System.Single"));
				
				// With three weeks this builds "[Week Hours 1]+ [Week Hours 2]+ [Week Hours 3]",
				// which becomes the DataTable expression for Total Hours.
				if (i == 1)
					sTotalEquation = "[Week Hours " + i.ToString() + "]";
				else
					sTotalEquation = sTotalEquation + "+ [Week Hours " + i.ToString() + "]";
				
				((XRTableCell)this.tblHeader.Rows[0].Cells["cellTopHeader" + i.ToString()]).Text = _datStart.AddDays(Convert.ToDouble((i-1) * 7)).ToShortDateString();
				((XRTableCell)this.tblHeader.Rows[1].Cells["cellHeader" + i.ToString()]).Text = _datStart.AddDays(Convert.ToDouble((i-1) * 7 + 6)).ToShortDateString();
			}

			// A computed column: DataTable evaluates the expression for each row, so Total Hours
			// is never assigned directly.
			_dataColumn = _dataTable.Columns.Add("Total Hours",System.Type.GetType("System.Single"));
			_dataColumn.Expression = sTotalEquation;

			// if we have less than seven weeks worth of data
			// we need to update the formatting

			if (iNumberOfWeeks < 7)
			{
				// Hides every cell from 8 down to weeks+2 in all four rows and turns cell weeks+1
				// into the total. With 3 weeks, cells 5 to 8 are hidden, cell 4 is headed "Total",
				// and its detail and footer bindings are replaced with the Total Hours binding
				// taken from cellDetail8 and cellFooter8.
				for (int i = 8; i > iNumberOfWeeks + 1; i--)
				{
					((XRTableCell)this.tblHeader.Rows[0].Cells["cellTopHeader" + i.ToString()]).Visible = false;
					((XRTableCell)this.tblHeader.Rows[1].Cells["cellHeader" + i.ToString()]).Visible = false;
					((XRTableCell)tblDetail.Rows.FirstRow.Cells["cellDetail" + i.ToString()]).Visible = false;
					((XRTableCell)tblFooter.Rows.FirstRow.Cells["cellFooter" + i.ToString()]).Visible = false;
				}

				((XRTableCell)this.tblHeader.Rows[1].Cells["cellHeader" + (iNumberOfWeeks + 1).ToString()]).Text = "Total";
				((XRTableCell)this.tblHeader.Rows[0].Cells["cellTopHeader" + (iNumberOfWeeks + 1).ToString()]).Text = "";

				((XRTableCell)tblDetail.Rows.FirstRow.Cells["cellDetail" + (iNumberOfWeeks + 1).ToString()]).DataBindings.Remove(((XRTableCell)tblDetail.Rows.FirstRow.Cells["cellDetail" + (iNumberOfWeeks + 1).ToString()]).DataBindings[0]);
				((XRTableCell)tblDetail.Rows.FirstRow.Cells["cellDetail" + (iNumberOfWeeks + 1).ToString()]).DataBindings.Add(((XRTableCell)tblDetail.Rows.FirstRow.Cells["cellDetail8"]).DataBindings[0]);

				((XRTableCell)tblFooter.Rows.FirstRow.Cells["cellFooter" + (iNumberOfWeeks + 1).ToString()]).DataBindings.Remove(((XRTableCell)tblFooter.Rows.FirstRow.Cells["cellFooter" + (iNumberOfWeeks + 1).ToString()]).DataBindings[0]);
				((XRTableCell)tblFooter.Rows.FirstRow.Cells["cellFooter" + (iNumberOfWeeks + 1).ToString()]).DataBindings.Add(((XRTableCell)tblFooter.Rows.FirstRow.Cells["cellFooter8"]).DataBindings[0]);
			}

			// Each employee becomes one row. Week columns are filled here, and Total Hours follows
			// from the expression.
			foreach (Employee e in _employees)
			{
				_dataRow = _dataTable.NewRow();
				// The employee text carries the requirement with one decimal, for example "(40.0
				// hrs)".
				_dataRow["Employee"] = e.ToString() + "(" + e.TimeRequirement.ToString("F1") + " hrs)";

				for (int i = 0; i < iNumberOfWeeks; i++)
				{
					if (i < 7) 
					{
						Times t = new Times();
						// Week i covers start+7i through start+7i+6, the same dates shown in that
						// column's header cells.
						t.loadDays(this._projects, e, this._activity, this._customer, this._datStart.AddDays(Convert.ToDouble(i * 7)), this._datStart.AddDays(Convert.ToDouble(i * 7) + 6));
						// Stores the difference from the requirement, not raw hours. For example,
						// 32 billable plus 4 non-billable hours against a 40-hour requirement
						// stores -4.
						_dataRow["Week Hours " + (i + 1).ToString()] = t.BillableHours + t.NonBillableHours - e.TimeRequirement;
					}
				}
				_dataTable.Rows.Add(_dataRow);
			}
		}

		/// <summary>
		/// Runs once printing starts, so any title set through sReportTitle after construction
		/// still appears.
		/// </summary>
		private void rptTimeRequirement_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
			this.lblHeading.Text = this._sReportTitle;
			
			// When all dates are selected, the period label says so, but the week columns are
			// still built from _datStart and _datEnd.
			if (this._bAllDates)
				this.lblReportPeriod.Text = "Report Period : All Dates";
			else
				this.lblReportPeriod.Text = "Report Period : " + this._datStart.ToShortDateString() + " to " + this._datEnd.ToShortDateString();
			// The date uses the program-wide regional format string and the time uses the short
			// "t" pattern, both taken when printing starts.
			this.lblFooter.Text = "Report Generated by Timesheets Lite - " + DateTime.Now.ToString(Program.sRegionalDateFormat) + " " + DateTime.Now.ToString("t");
		}

		/// <summary>
		/// Only the heading label reads this value, and only in BeforePrint.
		/// </summary>
		public string sReportTitle
		{
			set { this._sReportTitle = value; }
			get { return this._sReportTitle; }
		}

		#region Component Designer generated code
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
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.tblDetail = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellDetail1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellDetail2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellDetail3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellDetail4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellDetail5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellDetail6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellDetail7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellDetail8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellTopHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellTopHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellTopHeader3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellTopHeader4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellTopHeader5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellTopHeader6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellTopHeader7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellTopHeader8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellHeader1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellHeader2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellHeader3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellHeader4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellHeader5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellHeader6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellHeader7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellHeader8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.lblReportPeriod = new DevExpress.XtraReports.UI.XRLabel();
			this.lblHeading = new DevExpress.XtraReports.UI.XRLabel();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.lblFooter = new DevExpress.XtraReports.UI.XRLabel();
			this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
			this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
			this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
			this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellFooter1 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellFooter2 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellFooter3 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellFooter4 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellFooter5 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellFooter6 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellFooter7 = new DevExpress.XtraReports.UI.XRTableCell();
			this.cellFooter8 = new DevExpress.XtraReports.UI.XRTableCell();
			this.reportDataSet1 = new timesheetslite.DataSets.ReportDataSet();
			((System.ComponentModel.ISupportInitialize)(this.tblDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tblHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tblFooter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.reportDataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						this.tblDetail});
			this.Detail.HeightF = 29.68995F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// tblDetail
			// 
			this.tblDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.tblDetail.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.tblDetail.Name = "tblDetail";
			this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {this.xrTableRow1});
			this.tblDetail.SizeF = new System.Drawing.SizeF(945.9165F, 29.68995F);
			this.tblDetail.StylePriority.UseBorders = false;
			this.tblDetail.StylePriority.UseFont = false;
			// 
			// xrTableRow1
			// 
			this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrTableCell2,
																							this.cellDetail1,
																							this.cellDetail2,
																							this.cellDetail3,
																							this.cellDetail4,
																							this.cellDetail5,
																							this.cellDetail6,
																							this.cellDetail7,
																							this.cellDetail8});
			this.xrTableRow1.Name = "xrTableRow1";
			this.xrTableRow1.Weight = 1;
			// 
			// xrTableCell2
			// 
			this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								  new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Employee")});
			this.xrTableCell2.Name = "xrTableCell2";
			this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.xrTableCell2.StylePriority.UsePadding = false;
			this.xrTableCell2.StylePriority.UseTextAlignment = false;
			this.xrTableCell2.Text = "xrTableCell2";
			this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell2.Weight = 0.71393364063815134;
			// 
			// cellDetail1
			// 
			this.cellDetail1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Week Hours 1", "{0:#0.00}")});
			this.cellDetail1.Name = "cellDetail1";
			this.cellDetail1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellDetail1.StylePriority.UsePadding = false;
			this.cellDetail1.StylePriority.UseTextAlignment = false;
			this.cellDetail1.Text = "cellDetail1";
			this.cellDetail1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellDetail1.Weight = 0.24902640074690946;
			// 
			// cellDetail2
			// 
			this.cellDetail2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Week Hours 2", "{0:#0.00}")});
			this.cellDetail2.Name = "cellDetail2";
			this.cellDetail2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellDetail2.StylePriority.UsePadding = false;
			this.cellDetail2.StylePriority.UseTextAlignment = false;
			this.cellDetail2.Text = "cellDetail2";
			this.cellDetail2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellDetail2.Weight = 0.24902670668397714;
			// 
			// cellDetail3
			// 
			this.cellDetail3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Week Hours 3", "{0:#0.00}")});
			this.cellDetail3.Name = "cellDetail3";
			this.cellDetail3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellDetail3.StylePriority.UsePadding = false;
			this.cellDetail3.StylePriority.UseTextAlignment = false;
			this.cellDetail3.Text = "cellDetail3";
			this.cellDetail3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellDetail3.Weight = 0.24902679262627322;
			// 
			// cellDetail4
			// 
			this.cellDetail4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Week Hours 4", "{0:#0.00}")});
			this.cellDetail4.Name = "cellDetail4";
			this.cellDetail4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellDetail4.StylePriority.UsePadding = false;
			this.cellDetail4.StylePriority.UseTextAlignment = false;
			this.cellDetail4.Text = "cellDetail4";
			this.cellDetail4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellDetail4.Weight = 0.22330079619847598;
			// 
			// cellDetail5
			// 
			this.cellDetail5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Week Hours 5", "{0:#0.00}")});
			this.cellDetail5.Name = "cellDetail5";
			this.cellDetail5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellDetail5.StylePriority.UsePadding = false;
			this.cellDetail5.StylePriority.UseTextAlignment = false;
			this.cellDetail5.Text = "cellDetail5";
			this.cellDetail5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellDetail5.Weight = 0.24902662449035173;
			// 
			// cellDetail6
			// 
			this.cellDetail6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Week Hours 6", "{0:#0.00}")});
			this.cellDetail6.Name = "cellDetail6";
			this.cellDetail6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellDetail6.StylePriority.UsePadding = false;
			this.cellDetail6.StylePriority.UseTextAlignment = false;
			this.cellDetail6.Text = "cellDetail6";
			this.cellDetail6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellDetail6.Weight = 0.24902678333726214;
			// 
			// cellDetail7
			// 
			this.cellDetail7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Week Hours 7", "{0:#0.00}")});
			this.cellDetail7.Name = "cellDetail7";
			this.cellDetail7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellDetail7.StylePriority.UsePadding = false;
			this.cellDetail7.StylePriority.UseTextAlignment = false;
			this.cellDetail7.Text = "cellDetail7";
			this.cellDetail7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellDetail7.Weight = 0.24902635488408487;
			// 
			// cellDetail8
			// 
			this.cellDetail8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Total Hours", "{0:#0.00}")});
			this.cellDetail8.Name = "cellDetail8";
			this.cellDetail8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellDetail8.StylePriority.UsePadding = false;
			this.cellDetail8.StylePriority.UseTextAlignment = false;
			this.cellDetail8.Text = "cellDetail8";
			this.cellDetail8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellDetail8.Weight = 0.27617357881556304;
			// 
			// TopMargin
			// 
			this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
																						   this.tblHeader,
																						   this.lblReportPeriod,
																						   this.lblHeading});
			this.TopMargin.HeightF = 230.7317F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// tblHeader
			// 
			this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.tblHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 148.435F);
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
																							this.cellTopHeader5,
																							this.cellTopHeader6,
																							this.cellTopHeader7,
																							this.cellTopHeader8});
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
			this.xrTableCell1.Weight = 0.71474019791008077;
			// 
			// cellTopHeader1
			// 
			this.cellTopHeader1.Name = "cellTopHeader1";
			this.cellTopHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellTopHeader1.StylePriority.UsePadding = false;
			this.cellTopHeader1.Text = "cellTopHeader1";
			this.cellTopHeader1.Weight = 0.24930800141314735;
			// 
			// cellTopHeader2
			// 
			this.cellTopHeader2.Name = "cellTopHeader2";
			this.cellTopHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellTopHeader2.StylePriority.UsePadding = false;
			this.cellTopHeader2.Text = "cellTopHeader2";
			this.cellTopHeader2.Weight = 0.24930800345424542;
			// 
			// cellTopHeader3
			// 
			this.cellTopHeader3.Name = "cellTopHeader3";
			this.cellTopHeader3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellTopHeader3.StylePriority.UsePadding = false;
			this.cellTopHeader3.Text = "cellTopHeader3";
			this.cellTopHeader3.Weight = 0.24930800204379114;
			// 
			// cellTopHeader4
			// 
			this.cellTopHeader4.Name = "cellTopHeader4";
			this.cellTopHeader4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellTopHeader4.StylePriority.UsePadding = false;
			this.cellTopHeader4.Text = "cellTopHeader4";
			this.cellTopHeader4.Weight = 0.22355315529206726;
			// 
			// cellTopHeader5
			// 
			this.cellTopHeader5.Name = "cellTopHeader5";
			this.cellTopHeader5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellTopHeader5.StylePriority.UsePadding = false;
			this.cellTopHeader5.Text = "cellTopHeader5";
			this.cellTopHeader5.Weight = 0.24930800861337027;
			// 
			// cellTopHeader6
			// 
			this.cellTopHeader6.Name = "cellTopHeader6";
			this.cellTopHeader6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellTopHeader6.StylePriority.UsePadding = false;
			this.cellTopHeader6.Text = "cellTopHeader6";
			this.cellTopHeader6.Weight = 0.24930800368621198;
			// 
			// cellTopHeader7
			// 
			this.cellTopHeader7.Name = "cellTopHeader7";
			this.cellTopHeader7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellTopHeader7.StylePriority.UsePadding = false;
			this.cellTopHeader7.Text = "cellTopHeader7";
			this.cellTopHeader7.Weight = 0.24930800288329805;
			// 
			// cellTopHeader8
			// 
			this.cellTopHeader8.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.cellTopHeader8.Name = "cellTopHeader8";
			this.cellTopHeader8.StylePriority.UseBorders = false;
			this.cellTopHeader8.Weight = 0.27648570479361345;
			// 
			// xrTableRow2
			// 
			this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrTableCell18,
																							this.cellHeader1,
																							this.cellHeader2,
																							this.cellHeader3,
																							this.cellHeader4,
																							this.cellHeader5,
																							this.cellHeader6,
																							this.cellHeader7,
																							this.cellHeader8});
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
			this.xrTableCell18.Weight = 0.71474019791008077;
			// 
			// cellHeader1
			// 
			this.cellHeader1.Name = "cellHeader1";
			this.cellHeader1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellHeader1.StylePriority.UsePadding = false;
			this.cellHeader1.StylePriority.UseTextAlignment = false;
			this.cellHeader1.Text = "xrTableCell3";
			this.cellHeader1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellHeader1.Weight = 0.24930800141314735;
			// 
			// cellHeader2
			// 
			this.cellHeader2.Name = "cellHeader2";
			this.cellHeader2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellHeader2.StylePriority.UsePadding = false;
			this.cellHeader2.StylePriority.UseTextAlignment = false;
			this.cellHeader2.Text = "xrTableCell4";
			this.cellHeader2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellHeader2.Weight = 0.24930800345424542;
			// 
			// cellHeader3
			// 
			this.cellHeader3.Name = "cellHeader3";
			this.cellHeader3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellHeader3.StylePriority.UsePadding = false;
			this.cellHeader3.StylePriority.UseTextAlignment = false;
			this.cellHeader3.Text = "xrTableCell5";
			this.cellHeader3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellHeader3.Weight = 0.24930800204379114;
			// 
			// cellHeader4
			// 
			this.cellHeader4.Name = "cellHeader4";
			this.cellHeader4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellHeader4.StylePriority.UsePadding = false;
			this.cellHeader4.StylePriority.UseTextAlignment = false;
			this.cellHeader4.Text = "ce";
			this.cellHeader4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellHeader4.Weight = 0.22355315529206726;
			// 
			// cellHeader5
			// 
			this.cellHeader5.Name = "cellHeader5";
			this.cellHeader5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellHeader5.StylePriority.UsePadding = false;
			this.cellHeader5.StylePriority.UseTextAlignment = false;
			this.cellHeader5.Text = "xrTableCell7";
			this.cellHeader5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellHeader5.Weight = 0.24930800861337027;
			// 
			// cellHeader6
			// 
			this.cellHeader6.Name = "cellHeader6";
			this.cellHeader6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellHeader6.StylePriority.UsePadding = false;
			this.cellHeader6.StylePriority.UseTextAlignment = false;
			this.cellHeader6.Text = "xrTableCell14";
			this.cellHeader6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellHeader6.Weight = 0.24930800368621198;
			// 
			// cellHeader7
			// 
			this.cellHeader7.Name = "cellHeader7";
			this.cellHeader7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellHeader7.StylePriority.UsePadding = false;
			this.cellHeader7.StylePriority.UseTextAlignment = false;
			this.cellHeader7.Text = "xrTableCell7";
			this.cellHeader7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellHeader7.Weight = 0.24930800288329805;
			// 
			// cellHeader8
			// 
			this.cellHeader8.Name = "cellHeader8";
			this.cellHeader8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
			this.cellHeader8.StylePriority.UsePadding = false;
			this.cellHeader8.StylePriority.UseTextAlignment = false;
			this.cellHeader8.Text = "Total";
			this.cellHeader8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellHeader8.Weight = 0.27648570479361345;
			// 
			// lblReportPeriod
			// 
			this.lblReportPeriod.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
			this.lblReportPeriod.LocationFloat = new DevExpress.Utils.PointFloat(0F, 112.5F);
			this.lblReportPeriod.Name = "lblReportPeriod";
			this.lblReportPeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblReportPeriod.SizeF = new System.Drawing.SizeF(950F, 18.75F);
			this.lblReportPeriod.StylePriority.UseFont = false;
			this.lblReportPeriod.StylePriority.UseTextAlignment = false;
			this.lblReportPeriod.Text = "Period";
			this.lblReportPeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// lblHeading
			// 
			this.lblHeading.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
			this.lblHeading.LocationFloat = new DevExpress.Utils.PointFloat(0F, 75F);
			this.lblHeading.Name = "lblHeading";
			this.lblHeading.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
			this.lblHeading.SizeF = new System.Drawing.SizeF(946.9842F, 23.95833F);
			this.lblHeading.StylePriority.UseFont = false;
			this.lblHeading.StylePriority.UseTextAlignment = false;
			this.lblHeading.Text = "Time Requirement Report";
			this.lblHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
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
			this.GroupFooter1.HeightF = 29.68995F;
			this.GroupFooter1.Name = "GroupFooter1";
			// 
			// tblFooter
			// 
			this.tblFooter.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.tblFooter.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.tblFooter.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.tblFooter.Name = "tblFooter";
			this.tblFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
																						this.xrTableRow3});
			this.tblFooter.SizeF = new System.Drawing.SizeF(945.9129F, 29.68995F);
			this.tblFooter.StylePriority.UseBorders = false;
			this.tblFooter.StylePriority.UseFont = false;
			// 
			// xrTableRow3
			// 
			this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
																							this.xrTableCell20,
																							this.cellFooter1,
																							this.cellFooter2,
																							this.cellFooter3,
																							this.cellFooter4,
																							this.cellFooter5,
																							this.cellFooter6,
																							this.cellFooter7,
																							this.cellFooter8});
			this.xrTableRow3.Name = "xrTableRow3";
			this.xrTableRow3.Weight = 1;
			// 
			// xrTableCell20
			// 
			this.xrTableCell20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.xrTableCell20.Name = "xrTableCell20";
			this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
			this.xrTableCell20.StylePriority.UseFont = false;
			this.xrTableCell20.StylePriority.UsePadding = false;
			this.xrTableCell20.StylePriority.UseTextAlignment = false;
			this.xrTableCell20.Text = "Totals:";
			this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			this.xrTableCell20.Weight = 0.71242712623859108;
			// 
			// cellFooter1
			// 
			this.cellFooter1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Week Hours 1")});
			this.cellFooter1.Name = "cellFooter1";
			this.cellFooter1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellFooter1.StylePriority.UsePadding = false;
			this.cellFooter1.StylePriority.UseTextAlignment = false;
			xrSummary1.FormatString = "{0:#0.00}";
			xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.cellFooter1.Summary = xrSummary1;
			this.cellFooter1.Text = "cellFooter1";
			this.cellFooter1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellFooter1.Weight = 0.24850116291831906;
			// 
			// cellFooter2
			// 
			this.cellFooter2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Week Hours 2")});
			this.cellFooter2.Name = "cellFooter2";
			this.cellFooter2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellFooter2.StylePriority.UsePadding = false;
			this.cellFooter2.StylePriority.UseTextAlignment = false;
			xrSummary2.FormatString = "{0:#0.00}";
			xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.cellFooter2.Summary = xrSummary2;
			this.cellFooter2.Text = "cellFooter2";
			this.cellFooter2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellFooter2.Weight = 0.24850125028919332;
			// 
			// cellFooter3
			// 
			this.cellFooter3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Week Hours 3")});
			this.cellFooter3.Name = "cellFooter3";
			this.cellFooter3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellFooter3.StylePriority.UsePadding = false;
			this.cellFooter3.StylePriority.UseTextAlignment = false;
			xrSummary3.FormatString = "{0:#0.00}";
			xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.cellFooter3.Summary = xrSummary3;
			this.cellFooter3.Text = "cellFooter3";
			this.cellFooter3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellFooter3.Weight = 0.24850116171030653;
			// 
			// cellFooter4
			// 
			this.cellFooter4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Week Hours 4")});
			this.cellFooter4.Name = "cellFooter4";
			this.cellFooter4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellFooter4.StylePriority.UsePadding = false;
			this.cellFooter4.StylePriority.UseTextAlignment = false;
			xrSummary4.FormatString = "{0:#0.00}";
			xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.cellFooter4.Summary = xrSummary4;
			this.cellFooter4.Text = "cellFooter4";
			this.cellFooter4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellFooter4.Weight = 0.22282962247421229;
			// 
			// cellFooter5
			// 
			this.cellFooter5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Week Hours 5")});
			this.cellFooter5.Name = "cellFooter5";
			this.cellFooter5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellFooter5.StylePriority.UsePadding = false;
			this.cellFooter5.StylePriority.UseTextAlignment = false;
			xrSummary5.FormatString = "{0:#0.00}";
			xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.cellFooter5.Summary = xrSummary5;
			this.cellFooter5.Text = "cellFooter5";
			this.cellFooter5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellFooter5.Weight = 0.24850115738383166;
			// 
			// cellFooter6
			// 
			this.cellFooter6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Week Hours 6")});
			this.cellFooter6.Name = "cellFooter6";
			this.cellFooter6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellFooter6.StylePriority.UsePadding = false;
			this.cellFooter6.StylePriority.UseTextAlignment = false;
			xrSummary6.FormatString = "{0:#0.00}";
			xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.cellFooter6.Summary = xrSummary6;
			this.cellFooter6.Text = "cellFooter6";
			this.cellFooter6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellFooter6.Weight = 0.24850133765421467;
			// 
			// cellFooter7
			// 
			this.cellFooter7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Week Hours 7")});
			this.cellFooter7.Name = "cellFooter7";
			this.cellFooter7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellFooter7.StylePriority.UsePadding = false;
			this.cellFooter7.StylePriority.UseTextAlignment = false;
			xrSummary7.FormatString = "{0:#0.00}";
			xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.cellFooter7.Summary = xrSummary7;
			this.cellFooter7.Text = "cellFooter7";
			this.cellFooter7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellFooter7.Weight = 0.24850116077284434;
			// 
			// cellFooter8
			// 
			this.cellFooter8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
																								 new DevExpress.XtraReports.UI.XRBinding("Text", null, "WeeklyHoursTable.Total Hours")});
			this.cellFooter8.Name = "cellFooter8";
			this.cellFooter8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
			this.cellFooter8.StylePriority.UsePadding = false;
			this.cellFooter8.StylePriority.UseTextAlignment = false;
			xrSummary8.FormatString = "{0:#0.00}";
			xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Page;
			this.cellFooter8.Summary = xrSummary8;
			this.cellFooter8.Text = "cellFooter8";
			this.cellFooter8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			this.cellFooter8.Weight = 0.27558033980668633;
			// 
			// reportDataSet1
			// 
			this.reportDataSet1.DataSetName = "ReportDataSet";
			this.reportDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// rptTimeRequirement
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
																		 this.Detail,
																		 this.TopMargin,
																		 this.BottomMargin,
																		 this.GroupFooter1});
			this.DataMember = "WeeklyHoursTable";
			this.DataSource = this.reportDataSet1;
			this.Landscape = true;
			this.Margins = new System.Drawing.Printing.Margins(75, 74, 231, 100);
			this.PageHeight = 850;
			this.PageWidth = 1100;
			this.Version = "11.1";
			((System.ComponentModel.ISupportInitialize)(this.tblDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tblHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tblFooter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.reportDataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion

		/// <summary>
		/// Disposes the designer container, if one was created, before the base report is disposed.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing )
				if (components != null)
					components.Dispose();

			base.Dispose( disposing );
		}
	}
}
