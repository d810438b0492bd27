/*
 * Loads each report project's times through loadProjectTimes, which already applies the chosen
 * employees and activity, and groups them by common activity ID, one table row per group.
 * buildReport then lays out the five columns and sums the three hour columns on the totals line.
 */
using System;
using System.Data;
using System.Linq;
using timesheetslite.Classes;

namespace timesheetslite.Reports
{
    /// <summary>
    /// Hours per project by common activity in the period, billable and non-billable, for the
    /// chosen employees. Projects and activities without time are left out.
    /// </summary>
    public class rptProjectActivitySummary : rptBase
    {
        public rptProjectActivitySummary(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer)
            : base(pStart, pEnd, pAllDates, pProjects, pEmployees, pActivity, pCustomer)
        {
            DataTable dt = new DataSet().Tables.Add("ProjectActivitySummaryTable");
            dt.Columns.Add("Project", typeof(string));
            dt.Columns.Add("Activity", typeof(string));
            dt.Columns.Add("Billable Hours", typeof(double));
            dt.Columns.Add("Non Billable Hours", typeof(double));
            dt.Columns.Add("Total Hours", typeof(double));
            foreach (Project project in _projects)
            {
                // GroupBy only yields groups holding at least one time, so a project whose load
                // returns nothing adds no row, and activities keep the order of their first time.
                foreach (IGrouping<int, Time> activity in loadProjectTimes(project).Cast<Time>().GroupBy(t => t.CommonActivityID))
                {
                    // Each time falls into exactly one of the two sums, so Total Hours always
                    // equals their sum; for example 3.5 billable and 1.0 non-billable give 4.5.
                    double dBillable = activity.Where(t => !t.NonBillable).Sum(t => t.Hours);
                    double dNonBillable = activity.Where(t => t.NonBillable).Sum(t => t.Hours);
                    // Key 0 is time booked without a common activity, shown as a blank; otherwise
                    // the name comes from the group's first time, since every time in a group
                    // shares the ID.
                    dt.Rows.Add(project.ToString(), activity.Key == 0 ? "" : activity.First().CommonActivity.ToString(), dBillable, dNonBillable, dBillable + dNonBillable);
                }
            }
            buildReport("Project Activity Summary Report", dt, new double[] { 2.0, 1.5, 0.7, 0.7, 0.7 }, "Billable Hours", "Non Billable Hours", "Total Hours");
        }
    }
}
