/*
 * Builds one printable weekly-hours document from a date range that may be too long for a single
 * child report. The constructor stores the range and filter objects, and widens the range when all
 * dates are requested. It then calls setupReport, whose createReport reads those fields.
 * createReport aligns the range to weeks, splits it into blocks of up to seven weeks (49 days),
 * renders an rptWeeklyHours for each block and appends that report's pages here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;

namespace timesheetslite.Reports
{
    public class rptWeeklyHoursParent : DevExpress.XtraReports.UI.XtraReport
    {
        private DateTime _datStart = DateTime.Now;
        private DateTime _datEnd = DateTime.Now;
        private bool _bAllDates = false;
        private Projects _projects;
        private Employees _employees;
        private CommonActivity _activity;
        private Customer _customer;
        private appClass app;
        private System.Drawing.Font _baseFont = new System.Drawing.Font("Verdana", 8f);
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;

        public rptWeeklyHoursParent(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects
            , Employees pEmployees, CommonActivity pActivity, Customer pCustomer)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            app = appClass.Instance;
            _datStart = pStart;
            _datEnd = pEnd;
            _bAllDates = pAllDates;
            // With all dates requested, the passed start and end are ignored: the range runs from
            // the app's first activity to now.
            if (pAllDates)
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
            this.Font = _baseFont;
        }

        private void createReport()
        {
            // The 49-day block arithmetic below counts from _datStart, so it relies on these
            // Program helpers having moved the range onto week boundaries.
            _datStart = Program.startOfWeek(_datStart);
            _datEnd = Program.endOfWeek(_datEnd);

            DateTime endDate;

            TimeSpan dif = _datEnd - _datStart;
            // With 69 days between start and end, 69 / 7 = 9 plus 1 gives 10 weeks.
            int intWeeks = dif.Days / 7 + 1;
            // Integer division again: 10 weeks gives (10 - 1) / 7 = 1, plus 1 makes 2 blocks.
            int intReports = (intWeeks - 1) / 7 + 1;
            
            for (int i = 0; i < intReports; i++)
            {
                // Block i covers days i*49 through i*49+48 inclusive. For example, i = 1 gives
                // days 49 to 97, and the last block is clamped to _datEnd.
                endDate = _datStart.AddDays(i * 49 + 48);
                if (endDate > _datEnd)
                {
                    endDate = _datEnd;
                }
                rptWeeklyHours rep = new rptWeeklyHours(_datStart.AddDays(i * 49), endDate, _bAllDates, _projects, _employees, _activity, _customer);
                rep.CreateDocument();
                // Pages are appended in block order, so the combined document reads
                // chronologically.
                Pages.AddRange(rep.Pages);
                // Page numbers then run on across the appended child pages instead of restarting
                // for each block.
                PrintingSystem.ContinuousPageNumbering = true;
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.Name = "Detail";
            this.Detail.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(((DevExpress.XtraPrinting.TextAlignment.TopLeft | DevExpress.XtraPrinting.TextAlignment.MiddleLeft) 
            | DevExpress.XtraPrinting.TextAlignment.BottomLeft)));
            // 
            // TopMargin
            // 
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)(((DevExpress.XtraPrinting.TextAlignment.TopLeft | DevExpress.XtraPrinting.TextAlignment.MiddleLeft) 
            | DevExpress.XtraPrinting.TextAlignment.BottomLeft)));
            // 
            // BottomMargin
            // 
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.TextAlignment = ((DevExpress.XtraPrinting.TextAlignment)((DevExpress.XtraPrinting.TextAlignment.TopLeft | DevExpress.XtraPrinting.TextAlignment.MiddleLeft)));
            // 
            // rptWeeklyHoursParent
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin});
            this.Landscape = true;
            this.PageHeight = 850;
            this.PageWidth = 1100;
            this.Version = "11.1";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
