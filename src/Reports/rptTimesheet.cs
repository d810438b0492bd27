using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using timesheetslite.Classes;

namespace timesheetslite.Reports
{
    /// <summary>
    /// Timesheet of one employee for a block of days: one line per project and activity, one
    /// column per day and the total, with the day totals below.
    /// </summary>
    public class rptTimesheet : rptBase
    {
        public rptTimesheet(string sTitle, Employee pEmployee, DateTime pStart, int iDays, List<Time> pTimes, Projects pProjects)
            : base(pStart, pStart.AddDays(iDays - 1), false, pProjects)
        {
            DataTable dt = new DataSet().Tables.Add("TimesheetTable");
            dt.Columns.Add("Project", typeof(string));
            dt.Columns.Add("Activity", typeof(string));
            List<double> weights = new List<double> { 1.6, 1.0 };
            for (int i = 0; i < iDays; i++)
            {
                // Columns are named by position and captioned with the day, e.g. "Mon 3".
                dt.Columns.Add("Day " + (i + 1), typeof(double)).Caption = pStart.AddDays(i).ToString("ddd d");
                weights.Add(0.45);
            }
            dt.Columns.Add("Total", typeof(double));
            weights.Add(0.55);

            Dictionary<string, DataRow> dictRows = new Dictionary<string, DataRow>();
            foreach (Time time in pTimes.OrderBy(t => projectText(t.ProjectID)).ThenBy(t => t.CommonActivityID))
            {
                string sKey = time.ProjectID + "/" + time.CommonActivityID;
                if (!dictRows.ContainsKey(sKey))
                {
                    dictRows[sKey] = dt.Rows.Add(projectText(time.ProjectID), time.CommonActivityID == 0 ? "" : time.CommonActivity.ToString());
                }
                // Days without time stay empty rather than showing 0.00.
                foreach (string sColumn in new string[] { "Day " + ((time.Date.Date - pStart.Date).Days + 1), "Total" })
                {
                    dictRows[sKey][sColumn] = (dictRows[sKey].IsNull(sColumn) ? 0d : (double)dictRows[sKey][sColumn]) + time.Hours;
                }
            }
            buildReport(sTitle + " - " + pEmployee.ToString(), dt, weights.ToArray(),
                dt.Columns.Cast<DataColumn>().Skip(2).Select(c => c.ColumnName).ToArray());
        }
    }

    /// <summary>
    /// Timesheets of the chosen employees in blocks of whole weeks: for each employee, one
    /// rptTimesheet per block that has times in it. The range is widened to whole weeks.
    /// </summary>
    public class rptTimesheetParent : rptBase
    {
        protected rptTimesheetParent(string sTitle, int iWeeks, DateTime pStart, DateTime pEnd, bool pAllDates, Projects pProjects, Employees pEmployees, CommonActivity pActivity, Customer pCustomer)
            : base(pStart, pEnd, pAllDates, pProjects, pEmployees, pActivity, pCustomer)
        {
            DateTime datStart = Program.startOfWeek(_datStart).Date;
            DateTime datEnd = Program.endOfWeek(_datEnd).Date;
            int iDays = iWeeks * 7;
            foreach (Employee employee in _employees)
            {
                List<Time> times = loadEmployeeTimes(employee, datStart, datEnd).Cast<Time>().ToList();
                for (DateTime datBlock = datStart; datBlock <= datEnd; datBlock = datBlock.AddDays(iDays))
                {
                    // The last block is cut at the end of the range.
                    List<Time> block = times.FindAll(t => t.Date >= datBlock && t.Date < datBlock.AddDays(iDays) && t.Date.Date <= datEnd);
                    if (block.Count > 0)
                    {
                        appendReport(new rptTimesheet(sTitle, employee, datBlock, iDays, block, _projects));
                    }
                }
            }
        }
    }
}
