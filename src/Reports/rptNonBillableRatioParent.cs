/*
 * Produces one report over a date range by splitting the range into four-week blocks, rendering a
 * separate rptNonBillableRatio for each block and appending its pages here in block order. The
 * constructor stores the dates and filters, and swaps in app.datFirstActivity through now when
 * every date is wanted. It then calls setupReport, which runs createReport before setting the base
 * font.
 */
namespace timesheetslite.Reports {
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;

    public class rptNonBillableRatioParent : XtraReport {
        private bool _bAllDates;
        private DateTime _datEnd = DateTime.Now;
        private DateTime _datStart = DateTime.Now;
        private Employees _employees;
        private Font _baseFont = new Font("Verdana", 8F);
        private IContainer components;
        private DetailBand Detail;
        private Projects _projects;
        private CommonActivity _activity;
        private Customer _customer;
        private appClass app;
        private BottomMarginBand BottomMargin;
        private TopMarginBand TopMargin;

        public rptNonBillableRatioParent(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer) {
            this.InitializeComponent();
            this.app = appClass.Instance;
            this._datStart = pStart;
            this._datEnd = pEnd;
            this._bAllDates = pAllDates;
            // When pAllDates is set, the passed start and end are ignored, and the range runs from
            // the application's first activity date up to the moment of construction.
            if (this._bAllDates) {
                this._datStart = this.app.datFirstActivity;
                this._datEnd = DateTime.Now;
            }
            this._projects = new Projects();
            this._projects = pProjects;
            this._employees = new Employees();
            this._employees = pEmployees;
            this._activity = new CommonActivity();
            this._activity = pActivity;
            this._customer = new Customer();
            this._customer = pCustomer;
            this.setupReport();
        }

        private void createReport() {
            // Both ends pass through Program.startOfWeek and Program.endOfWeek, and the results
            // overwrite the fields, so the week and block counts below use these adjusted dates.
            this._datStart = Program.startOfWeek(this._datStart);
            this._datEnd = Program.endOfWeek(this._datEnd);
            DateTime datBlockEnd;
            // Whole weeks in the aligned range, by integer division. For example, 62 days gives
            // 62/7 = 8, so 9 weeks.
            int iWeeks = (this._datEnd - this._datStart).Days / 7 + 1;
            // Number of four-week blocks, rounded up. For example, 9 weeks gives
            // (9+3)/4 = 3 blocks.
            int iBlocks = (iWeeks + 3) / 4;
            for (int i = 0; i < iBlocks; i++) {
                // Block i covers days i*28 through i*28+27 from the start, and the last block is
                // cut at _datEnd. With 9 weeks, block 2 would run from day 56 to day 83 but is
                // clamped to day 62.
                datBlockEnd = this._datStart.AddDays(i * 28 + 27);
                if (datBlockEnd > this._datEnd) {
                    datBlockEnd = this._datEnd;
                }
                rptNonBillableRatio ratio = new rptNonBillableRatio(this._datStart.AddDays(i * 28), datBlockEnd, 
                    this._bAllDates, this._projects, this._employees, this._activity, this._customer);
                ratio.CreateDocument();
                // Each child's pages are appended in loop order, with page numbering set to run on
                // across all added pages.
                base.Pages.AddRange((ICollection)ratio.Pages);
                base.PrintingSystem.ContinuousPageNumbering = true;
            }
        }

        private void setupReport() {
            this.createReport();
            // The font is set only after createReport has already built every page.
            base.Font = this._baseFont;
        }

        #region Windows Form Designer generated code
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.Detail = new DetailBand();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            ((ISupportInitialize)this).BeginInit();
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 100F);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            base.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin });
            base.Landscape = true;
            base.Margins = new Margins(0x4c, 0x49, 100, 100);
            base.PageHeight = 850;
            base.PageWidth = 1100;
            base.Version = "11.1";
            ((ISupportInitialize)this).EndInit();
        }
        #endregion
    }
}
