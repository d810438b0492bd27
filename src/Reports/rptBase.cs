using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using timesheetslite.Classes;

namespace timesheetslite.Reports
{
    /// <summary>
    /// Base of the reports built in code. It keeps the choices of the report dialog and lays out one
    /// table as a landscape list: heading, report period and column captions on every page, one line
    /// per row, and a totals line after the last row. Parent reports use it only to gather the pages
    /// of their children.
    /// </summary>
    public class rptBase : XtraReport
    {
        protected appClass app;
        protected DateTime _datStart;
        protected DateTime _datEnd;
        protected bool _bAllDates;
        protected Projects _projects;
        protected Employees _employees;
        protected CommonActivity _activity;
        protected Customer _customer;

        /// <summary>
        /// With all dates the range runs from the first recorded activity to now, as in the other
        /// reports. Projects are kept as given.
        /// </summary>
        protected rptBase(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects)
        {
            app = appClass.Instance;
            _bAllDates = pAllDates;
            _datStart = pAllDates ? app.datFirstActivity : pStart;
            _datEnd = pAllDates ? DateTime.Now : pEnd;
            _projects = pProjects;
            Landscape = true;
            PageWidth = 1100;
            PageHeight = 850;
            Margins = new Margins(75, 75, 150, 80);
            Font = new Font("Verdana", 8f);
        }

        /// <summary>
        /// Keeps only the projects of the chosen customer: ID 0 ("None") means projects without a
        /// customer and an ID below zero means all customers. An activity ID of zero or less means
        /// all activities.
        /// </summary>
        protected rptBase(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer)
            : this(pStart, pEnd, pAllDates, new Projects())
        {
            _employees = pEmployees;
            _activity = pActivity;
            _customer = pCustomer;
            foreach (Project project in pProjects)
            {
                if (pCustomer.ID < 0 || project.Customer.ID == pCustomer.ID)
                {
                    _projects.Add(project);
                }
            }
        }

        /// <summary>
        /// The employee's times in the range on the report's projects, for the chosen activity. No
        /// project left means no times (the loader would read every project).
        /// </summary>
        protected Times loadEmployeeTimes(Employee pEmployee, DateTime pStart, DateTime pEnd)
        {
            Times times = new Times();
            if (_projects.Count > 0)
            {
                times.loadDays(_projects, pEmployee, _activity, _customer, pStart, pEnd);
            }
            return times;
        }

        /// <summary>
        /// The project's times in the range for the chosen employees and activity.
        /// </summary>
        protected Times loadProjectTimes(Project pProject)
        {
            Times times = new Times();
            if (_activity.ID > 0)
            {
                times.loadDays(pProject, _activity, _employees, _datStart, _datEnd);
            }
            else
            {
                times.loadDays(pProject, _employees, _datStart, _datEnd);
            }
            return times;
        }

        /// <summary>
        /// Number and name of a project of the report, read from the database if it is not one of
        /// them.
        /// </summary>
        protected string projectText(int iProjectID)
        {
            foreach (Project project in _projects)
            {
                if (project.ID == iProjectID)
                {
                    return project.ToString();
                }
            }
            return new Project(iProjectID).ToString();
        }

        /// <summary>
        /// Builds a child report's document and appends its pages to this report.
        /// </summary>
        protected void appendReport(XtraReport pReport)
        {
            pReport.CreateDocument();
            Pages.AddRange(pReport.Pages);
            PrintingSystem.ContinuousPageNumbering = true;
        }

        /// <summary>
        /// Lays the report out for the table: one column per table column, as wide as its weight
        /// and headed by its Caption; numbers print with two decimals and dates as short dates. The
        /// columns named in asTotals are summed on the totals line, which is left out when the table
        /// has no rows.
        /// </summary>
        protected void buildReport(string sTitle, DataTable dt, double[] adWeights, params string[] asTotals)
        {
            DataSource = dt.DataSet;
            DataMember = dt.TableName;
            XRTableRow rowHeader = new XRTableRow();
            XRTableRow rowDetail = new XRTableRow();
            XRTableRow rowFooter = new XRTableRow();
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                DataColumn column = dt.Columns[i];
                bool bNumber = column.DataType == typeof(double);
                string sFormat = bNumber ? "{0:#0.00}" : column.DataType == typeof(DateTime) ? "{0:d}" : null;
                TextAlignment align = bNumber ? TextAlignment.MiddleRight : TextAlignment.MiddleLeft;
                XRTableCell cellHeader = new XRTableCell();
                cellHeader.Text = column.Caption;
                XRTableCell cellDetail = new XRTableCell();
                cellDetail.DataBindings.Add(new XRBinding("Text", null, dt.TableName + "." + column.ColumnName, sFormat));
                XRTableCell cellFooter = new XRTableCell();
                if (i == 0)
                {
                    cellFooter.Text = "Total";
                }
                if (Array.IndexOf(asTotals, column.ColumnName) >= 0)
                {
                    cellFooter.DataBindings.Add(cellDetail.DataBindings[0]);
                    cellFooter.Summary = new XRSummary();
                    cellFooter.Summary.Running = SummaryRunning.Report;
                }
                foreach (XRTableCell cell in new XRTableCell[] { cellHeader, cellDetail, cellFooter })
                {
                    cell.Weight = adWeights[i];
                    cell.TextAlignment = align;
                }
                rowHeader.Cells.Add(cellHeader);
                rowDetail.Cells.Add(cellDetail);
                rowFooter.Cells.Add(cellFooter);
            }

            TopMarginBand topMargin = new TopMarginBand();
            topMargin.Controls.AddRange(new XRControl[] {
                newLabel(sTitle, 30, new Font("Arial", 11f, FontStyle.Bold)),
                newLabel(_bAllDates ? "Report Period : All Dates"
                    : "Report Period : " + _datStart.ToShortDateString() + " to " + _datEnd.ToShortDateString(), 60, new Font("Arial", 9f, FontStyle.Bold)),
                newTable(rowHeader, 110, new Font("Arial", 9f, FontStyle.Bold)) });
            DetailBand detail = new DetailBand();
            detail.Controls.Add(newTable(rowDetail, 0, new Font("Arial", 8.25f)));
            BottomMarginBand bottomMargin = new BottomMarginBand();
            bottomMargin.Controls.Add(newLabel("Report Generated by " + System.Windows.Forms.Application.ProductName + " - " + DateTime.Now.ToString(Program.sRegionalDateFormat)
                + " " + DateTime.Now.ToString("t"), 0, new Font("Arial", 8.25f)));
            Bands.AddRange(new Band[] { topMargin, detail, bottomMargin });
            if (dt.Rows.Count > 0)
            {
                GroupFooterBand groupFooter = new GroupFooterBand();
                groupFooter.Controls.Add(newTable(rowFooter, 0, new Font("Arial", 9f, FontStyle.Bold)));
                Bands.Add(groupFooter);
            }
        }

        private XRLabel newLabel(string sText, float fTop, Font font)
        {
            XRLabel label = new XRLabel();
            label.Text = sText;
            label.Font = font;
            label.TextAlignment = TextAlignment.MiddleCenter;
            label.LocationFloat = new PointFloat(0f, fTop);
            label.SizeF = new SizeF(PageWidth - Margins.Left - Margins.Right, 20f);
            return label;
        }

        private XRTable newTable(XRTableRow row, float fTop, Font font)
        {
            XRTable table = new XRTable();
            table.Font = font;
            table.LocationFloat = new PointFloat(0f, fTop);
            table.SizeF = new SizeF(PageWidth - Margins.Left - Margins.Right, 25f);
            row.Weight = 1d;
            table.Rows.Add(row);
            return table;
        }
    }
}
