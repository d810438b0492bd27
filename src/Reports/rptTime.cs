/*
 * Loads every time of one invoice batch, keeps those inside the date range unless all dates is
 * set, and sorts them by date. It then walks the customers and projects in the given order,
 * writing detail rows, a total line per project and a total line per customer into one table for
 * buildReport. The two public constructors differ only in whether a range is applied.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using timesheetslite.Classes;

namespace timesheetslite.Reports
{
    /// <summary>
    /// Invoicing report: the times of one invoice batch, customer by customer and project by
    /// project, each project and customer closed by a line with its total, and the batch total at
    /// the end. A negative batch is a preview of times not yet invoiced.
    /// </summary>
    public class rptTime : rptBase
    {
        /// <summary>
        /// With all dates the two Now values only fill the signature: the base constructor replaces
        /// them with the first activity and now, and the date filter below is skipped.
        /// </summary>
        public rptTime(bool pAllDates, Projects pProjects, Customers pCustomers, int pInvoiceID)
            : this(DateTime.Now, DateTime.Now, pAllDates, pProjects, pCustomers, pInvoiceID)
        {
        }

        public rptTime(DateTime pStart, DateTime pEnd, Projects pProjects, Customers pCustomers, int pInvoiceID)
            : this(pStart, pEnd, false, pProjects, pCustomers, pInvoiceID)
        {
        }

        private rptTime(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Customers pCustomers, int pInvoiceID)
            : base(pStart, pEnd, pAllDates, pProjects)
        {
            DataTable dt = new DataSet().Tables.Add("TimeTable");
            dt.Columns.Add("Customer", typeof(string));
            dt.Columns.Add("Project", typeof(string));
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("Employee", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Hours", typeof(double));
            dt.Columns.Add("Total", typeof(double));
            Times batch = new Times();
            batch.loadDays(pInvoiceID);
            // Dates are compared by day, so a time late on the end date is kept. FindAll keeps
            // list order, so each project's rows stay in date order.
            List<Time> times = batch.Cast<Time>().Where(t => pAllDates || (t.Date.Date >= pStart.Date && t.Date.Date <= pEnd.Date)).OrderBy(t => t.Date).ToList();
            foreach (Customer customer in pCustomers)
            {
                double dCustomerHours = 0;
                foreach (Project project in pProjects)
                {
                    List<Time> projectTimes = times.FindAll(t => t.ProjectID == project.ID);
                    // A project is listed only under its own customer; a project without times in
                    // the batch gets neither rows nor a total line.
                    if (projectTimes.Count == 0 || project.Customer.ID != customer.ID)
                    {
                        continue;
                    }
                    foreach (Time time in projectTimes)
                    {
                        dt.Rows.Add(customer.ToString(), project.ToString(), time.Date, time.Employee.ToString(), time.Description, time.Hours);
                    }
                    double dProjectHours = projectTimes.Sum(t => t.Hours);
                    // Total lines leave Hours empty and carry the sum in Total, which buildReport
                    // does not sum, so subtotals are not counted twice; times of 2 and 1.5 give
                    // 3.5.
                    dt.Rows.Add(null, "Total for " + project.ToString(), null, null, null, null, dProjectHours);
                    dCustomerHours += dProjectHours;
                }
                // A customer with no listed times keeps a sum of zero and gets no total line.
                if (dCustomerHours > 0)
                {
                    dt.Rows.Add("Total for " + customer.ToString(), null, null, null, null, null, dCustomerHours);
                }
            }
            // Only a positive invoice ID is named in the title.
            buildReport("Invoicing Report" + (pInvoiceID > 0 ? " - Invoice " + pInvoiceID : ""), dt, new double[] { 1.0, 1.4, 0.6, 1.0, 2.0, 0.5, 0.6 }, "Hours");
        }
    }
}
