using System;

namespace timesheetslite.Reports
{
    /// <summary>
    /// Two Week Timesheet: each employee's times in blocks of two weeks.
    /// </summary>
    public class rptTwoWeekTimesheetParent : rptTimesheetParent
    {
        public rptTwoWeekTimesheetParent(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer)
            : base("Two Week Timesheet", 2, pStart, pEnd, pAllDates, pProjects, pEmployees, pActivity, pCustomer)
        {
        }
    }
}
