using System;

namespace timesheetslite.Reports
{
    /// <summary>
    /// Employee Timesheet: each employee's times week by week.
    /// </summary>
    public class rptWeeklyTimesheetParent : rptTimesheetParent
    {
        public rptWeeklyTimesheetParent(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer)
            : base("Employee Timesheet", 1, pStart, pEnd, pAllDates, pProjects, pEmployees, pActivity, pCustomer)
        {
        }
    }
}
