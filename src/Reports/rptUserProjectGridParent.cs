using System;

namespace timesheetslite.Reports
{
    /// <summary>
    /// One rptUserProjectGrid per block of seven employees, the child's number of columns, over the
    /// projects with time in the period. Employees without time on them are left out.
    /// </summary>
    public class rptUserProjectGridParent : rptBase
    {
        public rptUserProjectGridParent(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer)
            : base(pStart, pEnd, pAllDates, pProjects, pEmployees, pActivity, pCustomer)
        {
            Projects active = new Projects();
            foreach (Project project in _projects)
            {
                if (project.activityInPeriod(_datStart, _datEnd))
                {
                    active.Add(project);
                }
            }
            Employees block = new Employees();
            foreach (Employee employee in _employees)
            {
                if (active.Count > 0 && employee.activityInPeriod(_datStart, _datEnd, active))
                {
                    block.Add(employee);
                }
                if (block.Count == 7)
                {
                    appendReport(new rptUserProjectGrid(_datStart, _datEnd, _bAllDates, active, block, _activity, _customer));
                    block = new Employees();
                }
            }
            if (block.Count > 0)
            {
                appendReport(new rptUserProjectGrid(_datStart, _datEnd, _bAllDates, active, block, _activity, _customer));
            }
        }
    }
}
