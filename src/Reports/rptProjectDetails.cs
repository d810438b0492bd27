/*
 * For each report project, loads its times with loadProjectTimes and adds a row of the project's
 * stored fields plus the booked hours, but only when at least one time was loaded. buildReport
 * then lays out the eight columns and sums budget and booked hours on the totals line.
 */
using System;
using System.Data;
using timesheetslite.Classes;

namespace timesheetslite.Reports
{
    /// <summary>
    /// The stored details of each project with time in the period, with the hours the chosen
    /// employees booked on it.
    /// </summary>
    public class rptProjectDetails : rptBase
    {
        public rptProjectDetails(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer)
            : base(pStart, pEnd, pAllDates, pProjects, pEmployees, pActivity, pCustomer)
        {
            DataTable dt = new DataSet().Tables.Add("ProjectDetailsTable");
            dt.Columns.Add("Project Number", typeof(string));
            dt.Columns.Add("Project Name", typeof(string));
            dt.Columns.Add("Customer", typeof(string));
            dt.Columns.Add("Manager", typeof(string));
            dt.Columns.Add("Created", typeof(DateTime));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Budget Hours", typeof(double));
            dt.Columns.Add("Hours", typeof(double));
            foreach (Project project in _projects)
            {
                Times times = loadProjectTimes(project);
                // This check is what drops projects without time, so their budget hours also stay
                // out of the totals line.
                if (times.Count > 0)
                {
                    // Hours adds billable and non-billable, so every loaded time counts whatever
                    // its flag. Created is a DateTime column, so buildReport prints it as a short
                    // date.
                    dt.Rows.Add(project.ProjectNumber, project.ProjectName, project.Customer.ToString(), project.Manager.ToString(),
                        project.Created, project.ProjectDescription, project.BudgetHours, times.BillableHours + times.NonBillableHours);
                }
            }
            buildReport("Project Details Report", dt, new double[] { 0.8, 1.3, 1.0, 1.0, 0.6, 1.8, 0.6, 0.6 }, "Budget Hours", "Hours");
        }
    }
}
