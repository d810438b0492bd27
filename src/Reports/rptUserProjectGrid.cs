/*
 * Builds a landscape report of hours per project and employee. The constructor stores the date
 * range and the project, employee, activity and customer inputs, then setupReport calls
 * createDataSet to fill an in-memory DataSet and binds the report to it instead of the designer's
 * data set. createDataSet adds one row per project that passes the customer filter and one hours
 * column for each of at most seven employees, plus a computed total. It also reshapes the
 * designer's eight-column header, detail and footer tables to match. The title, period and footer
 * labels are filled only when printing starts, in the BeforePrint handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using timesheetslite.Classes;

namespace timesheetslite.Reports
{
	public class rptUserProjectGrid : DevExpress.XtraReports.UI.XtraReport
	{
        #region Private Variables
        
        private DataSet _ds;
		private string _sReportTitle = "Project User Grid Report";
		private DateTime _datStart = DateTime.Now;
		private DateTime _datEnd = DateTime.Now;
		/// <summary>
		/// Only changes the period label text; _datStart and _datEnd are still passed to loadDays
		/// either way.
		/// </summary>
		private bool _bAllDates = false;
		private Projects _projects;
		private Employees _employees;
		/// <summary>
		/// An ID of zero or less loads hours for all activities; a positive ID makes createDataSet
		/// call the loadDays overload that takes this activity.
		/// </summary>
		private CommonActivity _activity;
		/// <summary>
		/// A negative ID turns off the customer filter so every project gets a row; otherwise only
		/// projects whose Customer.ID equals this ID are kept.
		/// </summary>
		private Customer _customer;
        private appClass app;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.GroupFooterBand GroupFooter1;
        private DevExpress.XtraReports.UI.XRLabel lblReportPeriod;
        private DevExpress.XtraReports.UI.XRLabel lblHeading;
        private DevExpress.XtraReports.UI.XRTable tblHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private DevExpress.XtraReports.UI.XRTableCell cellEmployee1;
        private DevExpress.XtraReports.UI.XRTableCell cellEmployee2;
        private DevExpress.XtraReports.UI.XRTableCell cellEmployee3;
        private DevExpress.XtraReports.UI.XRTableCell cellEmployee4;
        private DevExpress.XtraReports.UI.XRTableCell cellEmployee5;
        private DevExpress.XtraReports.UI.XRTableCell cellEmployee6;
        private DevExpress.XtraReports.UI.XRTableCell cellEmployee7;
        private DevExpress.XtraReports.UI.XRTableCell cellEmployee8;
        private DevExpress.XtraReports.UI.XRTable tblDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell cellDetailEmployee1;
        private DevExpress.XtraReports.UI.XRTableCell cellDetailEmployee2;
        private DevExpress.XtraReports.UI.XRTableCell cellDetailEmployee3;
        private DevExpress.XtraReports.UI.XRTableCell cellDetailEmployee4;
        private DevExpress.XtraReports.UI.XRTableCell cellDetailEmployee5;
        private DevExpress.XtraReports.UI.XRTableCell cellDetailEmployee6;
        private DevExpress.XtraReports.UI.XRTableCell cellDetailEmployee7;
        private DevExpress.XtraReports.UI.XRTableCell cellDetailEmployee8;
        private DevExpress.XtraReports.UI.XRTable tblFooter;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableCell cellFooterEmployee1;
        private DevExpress.XtraReports.UI.XRTableCell cellFooterEmployee2;
        private DevExpress.XtraReports.UI.XRTableCell cellFooterEmployee3;
        private DevExpress.XtraReports.UI.XRTableCell cellFooterEmployee4;
        private DevExpress.XtraReports.UI.XRTableCell cellFooterEmployee5;
        private DevExpress.XtraReports.UI.XRTableCell cellFooterEmployee6;
        private DevExpress.XtraReports.UI.XRTableCell cellFooterEmployee7;
        private DevExpress.XtraReports.UI.XRTableCell cellFooterEmployee8;
        private DevExpress.XtraReports.UI.XRLabel lblFooter;
        private timesheetslite.DataSets.ReportDataSet reportDataSet1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Private Methods

        private void setupReport()
		{			
			createDataSet();
			this.DataSource = _ds;
			// Replaces the designer's reportDataSet1 source with the table built above.
			this.DataMember = _ds.Tables[0].TableName;
            this.Font = _baseFont;
		}

		private void createDataSet()
		{
			_ds = new DataSet();
			DataTable dt;
			DataRow dr;
			DataColumn dc;
			int iRow = 0;
			int iEmp = 0;
			string sTotalExpression = string.Empty;
			
			// This name must match the prefix of every designer binding path, such as
			// "UserProjectGridTable.Employee Hours 1"; renaming it would unbind every cell.
			dt = _ds.Tables.Add("UserProjectGridTable");

			dt.Columns.Add("Project Number",System.Type.GetType("System.String"));
			dt.Columns.Add("Project Name",System.Type.GetType("System.String"));
			// Adds one column per employee, numbered from 1, for the first seven employees (the
			// ones loaded below), and builds the sum for Total Hours. With 3 employees the
			// expression is "[Employee Hours 1]+ [Employee Hours 2]+ [Employee Hours 3]".
			for (int i = 1; i < _employees.Count + 1 && i <= 7; i++)
			{
				dt.Columns.Add("Employee Hours " + i.ToString(), System.Type.GetType("System.Single"));				
				if (i == 1)
				{
					sTotalExpression = "[Employee Hours " + i.ToString() + "]";
				}
				else
				{
					sTotalExpression = sTotalExpression + "+ [Employee Hours " + i.ToString() + "]";
				}
			}
			// DataTable evaluates this expression for each row, so rows only fill the employee
			// columns and Total Hours follows from them.
			dc = dt.Columns.Add("Total Hours",System.Type.GetType("System.Single"));
			dc.Expression = sTotalExpression;

			// Set up Header/Footer/Detail tables
			if (_employees.Count < 7)
			{
                // With 3 employees the loop hides cells 8, 7, 6 and 5 (each i > 4) in all three
                // tables, leaving cells 1 to 3 for employees and cell 4 for the total. With
                // exactly 7 nothing is hidden and cell 8 keeps its own Total binding; with more
                // than 7 only the first seven are shown.
                for (int i = 8; i > _employees.Count + 1 ; i--)
				{
					tblHeader.Rows[0].Cells["cellEmployee" + i.ToString()].Visible = false;
					tblDetail.Rows[0].Cells["cellDetailEmployee" + i.ToString()].Visible = false;
					tblFooter.Rows[0].Cells["cellFooterEmployee" + i.ToString()].Visible = false;
				}
			}

			// The cell just after the last employee becomes the Total column. Its designer binding
			// points at an hours column the table lacks, for example "Employee Hours 4" with 3
			// employees, so it is swapped for the Total Hours binding of cell 8.
			if (_employees.Count < 7) // add Total banner
			{
				tblHeader.Rows[0].Cells["cellEmployee" + (_employees.Count + 1).ToString()].Text = "Total";
				// remove binding from 2 table rows
				tblDetail.Rows[0].Cells["cellDetailEmployee" + (_employees.Count + 1).ToString()].DataBindings.Remove(tblDetail.Rows[0].Cells["cellDetailEmployee" + (_employees.Count + 1).ToString()].DataBindings[0]);
				tblDetail.Rows[0].Cells["cellDetailEmployee" + (_employees.Count + 1).ToString()].DataBindings.Add(tblDetail.Rows[0].Cells["cellDetailEmployee8"].DataBindings[0]);
				tblFooter.Rows[0].Cells["cellFooterEmployee" + (_employees.Count + 1).ToString()].DataBindings.Remove(tblFooter.Rows[0].Cells["cellFooterEmployee" + (_employees.Count + 1).ToString()].DataBindings[0]);
				tblFooter.Rows[0].Cells["cellFooterEmployee" + (_employees.Count + 1).ToString()].DataBindings.Add(tblFooter.Rows[0].Cells["cellFooterEmployee8"].DataBindings[0]);
			}

			foreach (Project _project in _projects)
			{
				// Keeps the project when its customer matches, or when _customer has a negative
				// ID, meaning all customers.
				if (_project.Customer.ID == _customer.ID || _customer.ID < 0)
				{
					dr = dt.NewRow();
					dr["Project Number"] = _project.ProjectNumber;
					dr["Project Name"] = _project.ProjectName;
					iEmp = 0;

					foreach (Employee _employee in _employees) 
					{
						// Matches the seven-column limit above; later employees are still iterated
						// but get no column.
						if (iEmp < 7)
						{
							// Header names are written only while filling the first kept row, so
							// if no project passes the filter the header cells keep their designer
							// text.
							if (iRow == 0)
							{
								tblHeader.Rows[0].Cells["cellEmployee" + (iEmp + 1).ToString()].Text = _employee.ToString();
							}
							
							Times df1 = new Times();
							if (_activity.ID <= 0)
							{
								df1.loadDays(_project,_employee,_datStart,_datEnd);
							}
							else
							{
								df1.loadDays(_project,_employee,_activity,_datStart,_datEnd);
							}
							
						    // Column number is iEmp + 1, so an employee's column follows its
						    // position in _employees, the same order used for the header names.
						    dr["Employee Hours " + (iEmp + 1).ToString()] = df1.BillableHours + df1.NonBillableHours;
						    iEmp++;
						}
					}	

					dt.Rows.Add(dr);
					iRow++;
				}
			}

		}

		/// <summary>
		/// Runs when printing starts, so the heading uses whatever sReportTitle holds at that
		/// moment, not at construction.
		/// </summary>
		private void rptUserProjectGrid_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
            lblHeading.Text = _sReportTitle;
			if (_bAllDates)
			{
                lblReportPeriod.Text = "Report Period : All Dates";
			}
			else
			{
                lblReportPeriod.Text = "Report Period : " + _datStart.ToShortDateString() + " to " + _datEnd.ToShortDateString();
			}
            // Stamps the time of printing, with the date in Program.sRegionalDateFormat and the
            // time in the short "t" pattern.
            lblFooter.Text = "Report Generated by Timesheets Lite - " + System.DateTime.Now.ToString(Program.sRegionalDateFormat) + " " + System.DateTime.Now.ToString("t");
		}
        #endregion

        #region Constructor

        public rptUserProjectGrid(DateTime pStart, 
                                    DateTime pEnd, 
                                    bool pAllDates, 
                                    Projects pProjects, 
                                    Employees pEmployees,
                                    CommonActivity pActivity, 
                                    Customer pCustomer)
		{		
			// Must come first: createDataSet looks up and edits the cells this creates, by name.
			InitializeComponent();
            app = appClass.Instance;
            BeforePrint += new PrintEventHandler(rptUserProjectGrid_BeforePrint);

			_datStart = pStart;
			_datEnd = pEnd;
			_bAllDates = pAllDates;
			
			_projects = new Projects();
			_projects = pProjects;

			_employees = new Employees();
			_employees = pEmployees;

			_activity = new CommonActivity();
			_activity = pActivity;

			_customer = new Customer();
			_customer = pCustomer;

			// Runs last because createDataSet reads every field assigned above.
			setupReport();
		}

		#endregion

		#region Properties

		/// <summary>
		/// Can be set after construction and still reach the heading, since lblHeading is assigned
		/// in the BeforePrint handler.
		/// </summary>
		public string sReportTitle 
		{
			get { return _sReportTitle; }
			set { _sReportTitle = value; }
		}

		#endregion

        /// <summary>
        /// Field initializers run before the constructor body, so this font already exists when
        /// setupReport assigns it.
        /// </summary>
        Font _baseFont = new System.Drawing.Font("Verdana", 8f);
        #region Designer Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose call, then always hands
            // over to the XtraReport base.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetailEmployee1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetailEmployee2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetailEmployee3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetailEmployee4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetailEmployee5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetailEmployee6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetailEmployee7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellDetailEmployee8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.tblHeader = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEmployee1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEmployee2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEmployee3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEmployee4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEmployee5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEmployee6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEmployee7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellEmployee8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblReportPeriod = new DevExpress.XtraReports.UI.XRLabel();
            this.lblHeading = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.lblFooter = new DevExpress.XtraReports.UI.XRLabel();
            this.GroupFooter1 = new DevExpress.XtraReports.UI.GroupFooterBand();
            this.tblFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooterEmployee1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooterEmployee2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooterEmployee3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooterEmployee4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooterEmployee5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooterEmployee6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooterEmployee7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.cellFooterEmployee8 = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.Detail.HeightF = 29.68996F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tblDetail
            // 
            this.tblDetail.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblDetail.Font = new System.Drawing.Font("Arial", 8.25F);
            this.tblDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tblDetail.Name = "tblDetail";
            this.tblDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.tblDetail.SizeF = new System.Drawing.SizeF(945.9165F, 29.68995F);
            this.tblDetail.StylePriority.UseBorders = false;
            this.tblDetail.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.cellDetailEmployee1,
            this.cellDetailEmployee2,
            this.cellDetailEmployee3,
            this.cellDetailEmployee4,
            this.cellDetailEmployee5,
            this.cellDetailEmployee6,
            this.cellDetailEmployee7,
            this.cellDetailEmployee8});
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Project Number", "{0}")});
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell1.StylePriority.UsePadding = false;
            this.xrTableCell1.StylePriority.UseTextAlignment = false;
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell1.Weight = 0.28273103509858131;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Project Name")});
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell2.StylePriority.UsePadding = false;
            this.xrTableCell2.StylePriority.UseTextAlignment = false;
            this.xrTableCell2.Text = "xrTableCell2";
            this.xrTableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell2.Weight = 0.43120262083281608;
            // 
            // cellDetailEmployee1
            // 
            this.cellDetailEmployee1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Employee Hours 1", "{0:#0.00}")});
            this.cellDetailEmployee1.Name = "cellDetailEmployee1";
            this.cellDetailEmployee1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellDetailEmployee1.StylePriority.UsePadding = false;
            this.cellDetailEmployee1.StylePriority.UseTextAlignment = false;
            this.cellDetailEmployee1.Text = "cellDetailEmployee1";
            this.cellDetailEmployee1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellDetailEmployee1.Weight = 0.24902666590917244;
            // 
            // cellDetailEmployee2
            // 
            this.cellDetailEmployee2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Employee Hours 2", "{0:#0.00}")});
            this.cellDetailEmployee2.Name = "cellDetailEmployee2";
            this.cellDetailEmployee2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellDetailEmployee2.StylePriority.UsePadding = false;
            this.cellDetailEmployee2.StylePriority.UseTextAlignment = false;
            this.cellDetailEmployee2.Text = "cellDetailEmployee2";
            this.cellDetailEmployee2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellDetailEmployee2.Weight = 0.24902715309829338;
            // 
            // cellDetailEmployee3
            // 
            this.cellDetailEmployee3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Employee Hours 3", "{0:#0.00}")});
            this.cellDetailEmployee3.Name = "cellDetailEmployee3";
            this.cellDetailEmployee3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellDetailEmployee3.StylePriority.UsePadding = false;
            this.cellDetailEmployee3.StylePriority.UseTextAlignment = false;
            this.cellDetailEmployee3.Text = "cellDetailEmployee3";
            this.cellDetailEmployee3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellDetailEmployee3.Weight = 0.24902679262627313;
            // 
            // cellDetailEmployee4
            // 
            this.cellDetailEmployee4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Employee Hours 4", "{0:#0.00}")});
            this.cellDetailEmployee4.Name = "cellDetailEmployee4";
            this.cellDetailEmployee4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellDetailEmployee4.StylePriority.UsePadding = false;
            this.cellDetailEmployee4.StylePriority.UseTextAlignment = false;
            this.cellDetailEmployee4.Text = "cellDetailEmployee4";
            this.cellDetailEmployee4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellDetailEmployee4.Weight = 0.2233008720859458;
            // 
            // cellDetailEmployee5
            // 
            this.cellDetailEmployee5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Employee Hours 5", "{0:#0.00}")});
            this.cellDetailEmployee5.Name = "cellDetailEmployee5";
            this.cellDetailEmployee5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellDetailEmployee5.StylePriority.UsePadding = false;
            this.cellDetailEmployee5.StylePriority.UseTextAlignment = false;
            this.cellDetailEmployee5.Text = "cellDetailEmployee5";
            this.cellDetailEmployee5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellDetailEmployee5.Weight = 0.24902662449035185;
            // 
            // cellDetailEmployee6
            // 
            this.cellDetailEmployee6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Employee Hours 6", "{0:#0.00}")});
            this.cellDetailEmployee6.Name = "cellDetailEmployee6";
            this.cellDetailEmployee6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellDetailEmployee6.StylePriority.UsePadding = false;
            this.cellDetailEmployee6.StylePriority.UseTextAlignment = false;
            this.cellDetailEmployee6.Text = "cellDetailEmployee6";
            this.cellDetailEmployee6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellDetailEmployee6.Weight = 0.24902685971964536;
            // 
            // cellDetailEmployee7
            // 
            this.cellDetailEmployee7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Employee Hours 7", "{0:#0.00}")});
            this.cellDetailEmployee7.Name = "cellDetailEmployee7";
            this.cellDetailEmployee7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellDetailEmployee7.StylePriority.UsePadding = false;
            this.cellDetailEmployee7.StylePriority.UseTextAlignment = false;
            this.cellDetailEmployee7.Text = "cellDetailEmployee7";
            this.cellDetailEmployee7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellDetailEmployee7.Weight = 0.24902635488408487;
            // 
            // cellDetailEmployee8
            // 
            this.cellDetailEmployee8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Total Hours", "{0:#0.00}")});
            this.cellDetailEmployee8.Name = "cellDetailEmployee8";
            this.cellDetailEmployee8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellDetailEmployee8.StylePriority.UsePadding = false;
            this.cellDetailEmployee8.StylePriority.UseTextAlignment = false;
            this.cellDetailEmployee8.Text = "cellDetailEmployee8";
            this.cellDetailEmployee8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellDetailEmployee8.Weight = 0.27617333945635311;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tblHeader,
            this.lblReportPeriod,
            this.lblHeading});
            this.TopMargin.HeightF = 166F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // tblHeader
            // 
            this.tblHeader.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblHeader.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.tblHeader.LocationFloat = new DevExpress.Utils.PointFloat(0F, 136.31F);
            this.tblHeader.Name = "tblHeader";
            this.tblHeader.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.tblHeader.SizeF = new System.Drawing.SizeF(945.9165F, 29.68996F);
            this.tblHeader.StylePriority.UseBorders = false;
            this.tblHeader.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18,
            this.cellEmployee1,
            this.cellEmployee2,
            this.cellEmployee3,
            this.cellEmployee4,
            this.cellEmployee5,
            this.cellEmployee6,
            this.cellEmployee7,
            this.cellEmployee8});
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell18.StylePriority.UsePadding = false;
            this.xrTableCell18.StylePriority.UseTextAlignment = false;
            this.xrTableCell18.Text = "Project";
            this.xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell18.Weight = 0.71474021035278537;
            // 
            // cellEmployee1
            // 
            this.cellEmployee1.Name = "cellEmployee1";
            this.cellEmployee1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellEmployee1.StylePriority.UsePadding = false;
            this.cellEmployee1.StylePriority.UseTextAlignment = false;
            this.cellEmployee1.Text = "xrTableCell3";
            this.cellEmployee1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellEmployee1.Weight = 0.249305926140154;
            // 
            // cellEmployee2
            // 
            this.cellEmployee2.Name = "cellEmployee2";
            this.cellEmployee2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellEmployee2.StylePriority.UsePadding = false;
            this.cellEmployee2.StylePriority.UseTextAlignment = false;
            this.cellEmployee2.Text = "xrTableCell4";
            this.cellEmployee2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellEmployee2.Weight = 0.24930591180017621;
            // 
            // cellEmployee3
            // 
            this.cellEmployee3.Name = "cellEmployee3";
            this.cellEmployee3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellEmployee3.StylePriority.UsePadding = false;
            this.cellEmployee3.StylePriority.UseTextAlignment = false;
            this.cellEmployee3.Text = "xrTableCell5";
            this.cellEmployee3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellEmployee3.Weight = 0.24930642650022254;
            // 
            // cellEmployee4
            // 
            this.cellEmployee4.Name = "cellEmployee4";
            this.cellEmployee4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellEmployee4.StylePriority.UsePadding = false;
            this.cellEmployee4.StylePriority.UseTextAlignment = false;
            this.cellEmployee4.Text = "ce";
            this.cellEmployee4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellEmployee4.Weight = 0.2235533566690629;
            // 
            // cellEmployee5
            // 
            this.cellEmployee5.Name = "cellEmployee5";
            this.cellEmployee5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellEmployee5.StylePriority.UsePadding = false;
            this.cellEmployee5.StylePriority.UseTextAlignment = false;
            this.cellEmployee5.Text = "xrTableCell7";
            this.cellEmployee5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellEmployee5.Weight = 0.24930766100865324;
            // 
            // cellEmployee6
            // 
            this.cellEmployee6.Name = "cellEmployee6";
            this.cellEmployee6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellEmployee6.StylePriority.UsePadding = false;
            this.cellEmployee6.StylePriority.UseTextAlignment = false;
            this.cellEmployee6.Text = "xrTableCell14";
            this.cellEmployee6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellEmployee6.Weight = 0.24930687124022574;
            // 
            // cellEmployee7
            // 
            this.cellEmployee7.Name = "cellEmployee7";
            this.cellEmployee7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellEmployee7.StylePriority.UsePadding = false;
            this.cellEmployee7.StylePriority.UseTextAlignment = false;
            this.cellEmployee7.Text = "xrTableCell7";
            this.cellEmployee7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellEmployee7.Weight = 0.24930688079956076;
            // 
            // cellEmployee8
            // 
            this.cellEmployee8.Name = "cellEmployee8";
            this.cellEmployee8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 3, 0, 0, 100F);
            this.cellEmployee8.StylePriority.UsePadding = false;
            this.cellEmployee8.StylePriority.UseTextAlignment = false;
            this.cellEmployee8.Text = "Total";
            this.cellEmployee8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellEmployee8.Weight = 0.2769184219541531;
            // 
            // lblReportPeriod
            // 
            this.lblReportPeriod.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblReportPeriod.LocationFloat = new DevExpress.Utils.PointFloat(0F, 104.375F);
            this.lblReportPeriod.Name = "lblReportPeriod";
            this.lblReportPeriod.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblReportPeriod.SizeF = new System.Drawing.SizeF(950F, 18.75F);
            this.lblReportPeriod.StylePriority.UseFont = false;
            this.lblReportPeriod.StylePriority.UseTextAlignment = false;
            this.lblReportPeriod.Text = "Period";
            this.lblReportPeriod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // lblHeading
            // 
            this.lblHeading.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold);
            this.lblHeading.LocationFloat = new DevExpress.Utils.PointFloat(0F, 70F);
            this.lblHeading.Name = "lblHeading";
            this.lblHeading.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblHeading.SizeF = new System.Drawing.SizeF(946.9842F, 23.95833F);
            this.lblHeading.StylePriority.UseFont = false;
            this.lblHeading.StylePriority.UseTextAlignment = false;
            this.lblHeading.Text = "Project User Grid Report";
            this.lblHeading.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblFooter});
            this.BottomMargin.HeightF = 88F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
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
            this.GroupFooter1.HeightF = 29.68995F;
            this.GroupFooter1.Name = "GroupFooter1";
            // 
            // tblFooter
            // 
            this.tblFooter.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tblFooter.Font = new System.Drawing.Font("Arial", 8.25F);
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
            this.cellFooterEmployee1,
            this.cellFooterEmployee2,
            this.cellFooterEmployee3,
            this.cellFooterEmployee4,
            this.cellFooterEmployee5,
            this.cellFooterEmployee6,
            this.cellFooterEmployee7,
            this.cellFooterEmployee8});
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 0, 0, 0, 100F);
            this.xrTableCell20.StylePriority.UseFont = false;
            this.xrTableCell20.StylePriority.UsePadding = false;
            this.xrTableCell20.StylePriority.UseTextAlignment = false;
            this.xrTableCell20.Text = "Totals:";
            this.xrTableCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            this.xrTableCell20.Weight = 0.71242763342736874;
            // 
            // cellFooterEmployee1
            // 
            this.cellFooterEmployee1.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Employee Hours 1")});
            this.cellFooterEmployee1.Name = "cellFooterEmployee1";
            this.cellFooterEmployee1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellFooterEmployee1.StylePriority.UsePadding = false;
            this.cellFooterEmployee1.StylePriority.UseTextAlignment = false;
            xrSummary1.FormatString = "{0:#0.00}";
            xrSummary1.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooterEmployee1.Summary = xrSummary1;
            this.cellFooterEmployee1.Text = "cellFooterEmployee1";
            this.cellFooterEmployee1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellFooterEmployee1.Weight = 0.24850113455746342;
            // 
            // cellFooterEmployee2
            // 
            this.cellFooterEmployee2.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Employee Hours 2")});
            this.cellFooterEmployee2.Name = "cellFooterEmployee2";
            this.cellFooterEmployee2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellFooterEmployee2.StylePriority.UsePadding = false;
            this.cellFooterEmployee2.StylePriority.UseTextAlignment = false;
            xrSummary2.FormatString = "{0:#0.00}";
            xrSummary2.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooterEmployee2.Summary = xrSummary2;
            this.cellFooterEmployee2.Text = "cellFooterEmployee2";
            this.cellFooterEmployee2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellFooterEmployee2.Weight = 0.24850113594399801;
            // 
            // cellFooterEmployee3
            // 
            this.cellFooterEmployee3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Employee Hours 3")});
            this.cellFooterEmployee3.Name = "cellFooterEmployee3";
            this.cellFooterEmployee3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellFooterEmployee3.StylePriority.UsePadding = false;
            this.cellFooterEmployee3.StylePriority.UseTextAlignment = false;
            xrSummary3.FormatString = "{0:#0.00}";
            xrSummary3.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooterEmployee3.Summary = xrSummary3;
            this.cellFooterEmployee3.Text = "cellFooterEmployee3";
            this.cellFooterEmployee3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellFooterEmployee3.Weight = 0.24850106196156747;
            // 
            // cellFooterEmployee4
            // 
            this.cellFooterEmployee4.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Employee Hours 4")});
            this.cellFooterEmployee4.Name = "cellFooterEmployee4";
            this.cellFooterEmployee4.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellFooterEmployee4.StylePriority.UsePadding = false;
            this.cellFooterEmployee4.StylePriority.UseTextAlignment = false;
            xrSummary4.FormatString = "{0:#0.00}";
            xrSummary4.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooterEmployee4.Summary = xrSummary4;
            this.cellFooterEmployee4.Text = "cellFooterEmployee4";
            this.cellFooterEmployee4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellFooterEmployee4.Weight = 0.22391002128124729;
            // 
            // cellFooterEmployee5
            // 
            this.cellFooterEmployee5.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Employee Hours 5")});
            this.cellFooterEmployee5.Name = "cellFooterEmployee5";
            this.cellFooterEmployee5.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellFooterEmployee5.StylePriority.UsePadding = false;
            this.cellFooterEmployee5.StylePriority.UseTextAlignment = false;
            xrSummary5.FormatString = "{0:#0.00}";
            xrSummary5.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooterEmployee5.Summary = xrSummary5;
            this.cellFooterEmployee5.Text = "cellFooterEmployee5";
            this.cellFooterEmployee5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellFooterEmployee5.Weight = 0.24850103521435526;
            // 
            // cellFooterEmployee6
            // 
            this.cellFooterEmployee6.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Employee Hours 6")});
            this.cellFooterEmployee6.Name = "cellFooterEmployee6";
            this.cellFooterEmployee6.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellFooterEmployee6.StylePriority.UsePadding = false;
            this.cellFooterEmployee6.StylePriority.UseTextAlignment = false;
            xrSummary6.FormatString = "{0:#0.00}";
            xrSummary6.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooterEmployee6.Summary = xrSummary6;
            this.cellFooterEmployee6.Text = "cellFooterEmployee6";
            this.cellFooterEmployee6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellFooterEmployee6.Weight = 0.24850125320173747;
            // 
            // cellFooterEmployee7
            // 
            this.cellFooterEmployee7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Employee Hours 7")});
            this.cellFooterEmployee7.Name = "cellFooterEmployee7";
            this.cellFooterEmployee7.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellFooterEmployee7.StylePriority.UsePadding = false;
            this.cellFooterEmployee7.StylePriority.UseTextAlignment = false;
            xrSummary7.FormatString = "{0:#0.00}";
            xrSummary7.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooterEmployee7.Summary = xrSummary7;
            this.cellFooterEmployee7.Text = "cellFooterEmployee7";
            this.cellFooterEmployee7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellFooterEmployee7.Weight = 0.24850106079028621;
            // 
            // cellFooterEmployee8
            // 
            this.cellFooterEmployee8.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserProjectGridTable.Total Hours")});
            this.cellFooterEmployee8.Name = "cellFooterEmployee8";
            this.cellFooterEmployee8.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 4, 0, 0, 100F);
            this.cellFooterEmployee8.StylePriority.UsePadding = false;
            this.cellFooterEmployee8.StylePriority.UseTextAlignment = false;
            xrSummary8.FormatString = "{0:#0.00}";
            xrSummary8.Running = DevExpress.XtraReports.UI.SummaryRunning.Group;
            this.cellFooterEmployee8.Summary = xrSummary8;
            this.cellFooterEmployee8.Text = "cellFooterEmployee8";
            this.cellFooterEmployee8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.cellFooterEmployee8.Weight = 0.2755795249982542;
            // 
            // reportDataSet1
            // 
            this.reportDataSet1.DataSetName = "ReportDataSet";
            this.reportDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // rptUserProjectGrid
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.GroupFooter1});
            this.DataMember = "UserProjectGridTable";
            this.DataSource = this.reportDataSet1;
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(74, 76, 166, 88);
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
	}
}
