using System;
using System.Data;
using timesheetslite.Classes;

namespace timesheetslite.Reports
{
    /// <summary>
    /// Each project with time in the period: its budget hours, the hours booked by the chosen
    /// employees, the share of the budget they use and the project's recorded percent complete.
    /// </summary>
    public class rptProjectCompletion : rptBase
    {
        public rptProjectCompletion(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer)
            : base(pStart, pEnd, pAllDates, pProjects, pEmployees, pActivity, pCustomer)
        {
            DataTable dt = new DataSet().Tables.Add("ProjectCompletionTable");
            dt.Columns.Add("Project", typeof(string));
            dt.Columns.Add("Budget Hours", typeof(double));
            dt.Columns.Add("Hours Booked", typeof(double));
            dt.Columns.Add("% of Budget", typeof(double));
            dt.Columns.Add("% Complete", typeof(double));
            foreach (Project project in _projects)
            {
                Times times = loadProjectTimes(project);
                if (times.Count > 0)
                {
                    double dBooked = times.BillableHours + times.NonBillableHours;
                    // A project without budget hours has no share to show.
                    dt.Rows.Add(project.ToString(), project.BudgetHours, dBooked,
                        project.BudgetHours > 0 ? (object)(100 * dBooked / project.BudgetHours) : DBNull.Value, project.PercentComplete);
                }
            }
            buildReport("Project Completion Report", dt, new double[] { 2.4, 0.7, 0.7, 0.7, 0.7 }, "Budget Hours", "Hours Booked");
        }
    }
}
