/*
 * Builds one printable report over a date range by widening the range to whole weeks, cutting it
 * into 28-day blocks and rendering an rptInternalExternal for each block. All blocks get the same
 * project, employee, activity and customer filters. Each child's pages are appended to this
 * report's pages, which are numbered continuously.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace timesheetslite.Reports
{
	public class rptInternalExternalParent : XtraReport
	{
		private bool _bAllDates;

		private DateTime _datStart = DateTime.Now;

		private DateTime _datEnd = DateTime.Now;

		private Font _baseFont = new Font("Verdana", 8f);

		private Projects _projects;

		private Employees _employees;

		private CommonActivity _activity;

		private Customer _customer;

		private appClass app;

		private IContainer components;

		private DetailBand Detail;

		private TopMarginBand TopMargin;

		private BottomMarginBand BottomMargin;

		public rptInternalExternalParent(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer)
		{
			InitializeComponent();
			app = appClass.Instance;
			_datStart = pStart;
			_datEnd = pEnd;
			_bAllDates = pAllDates;
			// With all dates requested, the caller's range is replaced by the first recorded
			// activity through now.
			if (_bAllDates)
			{
				_datStart = app.datFirstActivity;
				_datEnd = DateTime.Now;
			}
			_projects = new Projects();
			_projects = pProjects;
			_employees = new Employees();
			_employees = pEmployees;
			_activity = new CommonActivity();
			_activity = pActivity;
			_customer = new Customer();
			_customer = pCustomer;
			setupReport();
		}

		private void setupReport()
		{
			createReport();
			base.Font = _baseFont;
		}

		private void createReport()
		{
			_datStart = Program.startOfWeek(_datStart);
			_datEnd = Program.endOfWeek(_datEnd);
			// Integer division counts whole weeks plus one; a 13-day span gives 13 / 7 = 1, then
			// 2 weeks.
			int iWeeks = (_datEnd - _datStart).Days / 7 + 1;
			// Block count is weeks / 4 rounded up; 8 weeks gives (8 + 3) / 4 = 2 blocks.
			for (int i = 0; i < (iWeeks + 3) / 4; i++)
			{
				// Block i covers days 28i to 28i+27 from the week-aligned start, clipped to
				// _datEnd; for a 42-day span, block 0 covers days 0–27 and block 1 covers days
				// 28–41.
				DateTime datBlockEnd = _datStart.AddDays(i * 28 + 27);
				if (datBlockEnd > _datEnd)
				{
					datBlockEnd = _datEnd;
				}
				rptInternalExternal report = new rptInternalExternal(_datStart.AddDays(i * 28), datBlockEnd, _bAllDates, _projects, _employees, _activity, _customer);
				report.CreateDocument();
				// Appending rendered pages keeps the blocks in date order within one document.
				base.Pages.AddRange((ICollection)report.Pages);
				base.PrintingSystem.ContinuousPageNumbering = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			Detail = new DetailBand();
			TopMargin = new TopMarginBand();
			BottomMargin = new BottomMarginBand();
			((ISupportInitialize)this).BeginInit();
			Detail.Name = "Detail";
			Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
			Detail.TextAlignment = TextAlignment.TopLeft;
			TopMargin.Name = "TopMargin";
			TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
			TopMargin.TextAlignment = TextAlignment.TopLeft;
			BottomMargin.Name = "BottomMargin";
			BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100f);
			BottomMargin.TextAlignment = TextAlignment.TopLeft;
			base.Bands.AddRange(new Band[3] { Detail, TopMargin, BottomMargin });
			base.Landscape = true;
			base.Margins = new Margins(76, 73, 100, 100);
			base.PageHeight = 850;
			base.PageWidth = 1100;
			base.Version = "11.1";
			((ISupportInitialize)this).EndInit();
		}
	}
}
