using System;
using System.Data;
using System.Linq;
using timesheetslite.Classes;

namespace timesheetslite.Reports
{
    /// <summary>
    /// Every time entry of the chosen employees in the period, employee by employee in date order,
    /// with the total hours.
    /// </summary>
    public class rptDetailedActivity : rptBase
    {
        public rptDetailedActivity(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer)
            : base(pStart, pEnd, pAllDates, pProjects, pEmployees, pActivity, pCustomer)
        {
            DataTable dt = new DataSet().Tables.Add("DetailedActivityTable");
            dt.Columns.Add("Employee", typeof(string));
            dt.Columns.Add("Date", typeof(DateTime));
            dt.Columns.Add("Project", typeof(string));
            dt.Columns.Add("Activity", typeof(string));
            dt.Columns.Add("Description", typeof(string));
            dt.Columns.Add("Hours", typeof(double));
            foreach (Employee employee in _employees)
            {
                // Each employee's entries are listed in date order.
                foreach (Time time in loadEmployeeTimes(employee, _datStart, _datEnd).Cast<Time>().OrderBy(t => t.Date))
                {
                    dt.Rows.Add(employee.ToString(), time.Date, projectText(time.ProjectID), time.CommonActivityID == 0 ? "" : time.CommonActivity.ToString(), time.Description, time.Hours);
                }
            }
            buildReport("Detailed Activity Report", dt, new double[] { 1.2, 0.6, 1.5, 1.0, 2.2, 0.5 }, "Hours");
        }
    }
}
