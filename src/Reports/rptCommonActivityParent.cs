using System;

namespace timesheetslite.Reports
{
    /// <summary>
    /// One rptCommonActivity per project, for the activities booked on it in the period (only the
    /// chosen one if an activity is chosen), in blocks of seven, the child's number of columns.
    /// </summary>
    public class rptCommonActivityParent : rptBase
    {
        public rptCommonActivityParent(DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer)
            : base(pStart, pEnd, pAllDates, pProjects, pEmployees, pActivity, pCustomer)
        {
            foreach (Project project in _projects)
            {
                CommonActivities booked = new CommonActivities();
                booked.loadWithActivityOnDays(_datStart, _datEnd, project);
                CommonActivities block = new CommonActivities();
                foreach (CommonActivity activity in booked)
                {
                    if (_activity.ID <= 0 || activity.ID == _activity.ID)
                    {
                        block.Add(activity);
                    }
                    if (block.Count == 7)
                    {
                        appendReport(new rptCommonActivity(_datStart, _datEnd, _bAllDates, project, _employees, block));
                        block = new CommonActivities();
                    }
                }
                if (block.Count > 0)
                {
                    appendReport(new rptCommonActivity(_datStart, _datEnd, _bAllDates, project, _employees, block));
                }
            }
        }
    }
}
