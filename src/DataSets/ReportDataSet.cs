using System;
using System.Data;

namespace timesheetslite.DataSets
{
    /// <summary>
    /// The data set the report designers bind to, with the tables and columns their bindings
    /// name. Each report replaces it at run time with a data set it builds itself.
    /// </summary>
    public class ReportDataSet : DataSet
    {
        public ReportDataSet()
        {
            DataSetName = "ReportDataSet";
            addTable("CommonActivityTable", "Activity Hours", "", 7, "Total Hours");
            addTable("WeeklyHoursTable", "Week Hours ", "", 7, "Total Hours");
            addTable("InternalExternalTable", "Week Hours Internal ", "Week Hours External ", 4, "Total Internal Hours", "Total External Hours", "Total Hours Percent");
            addTable("NonBillableTable", "Week Hours Billable ", "Week Hours Non Billable ", 4, "Total Billable Hours", "Total Non Billable Hours", "Total Hours Percent");

            DataTable grid = addTable("UserProjectGridTable", "Employee Hours ", "", 7, "Total Hours");
            grid.Columns["Employee"].ColumnName = "Project Number";
            grid.Columns.Add("Project Name", typeof(string)).SetOrdinal(1);
        }

        /// <summary>
        /// A table with a string column Employee, iCount numbered Single columns per prefix (and
        /// a percent column per number when there are two prefixes), then the total columns.
        /// </summary>
        private DataTable addTable(string sName, string sPrefix1, string sPrefix2, int iCount, params string[] sTotals)
        {
            DataTable table = Tables.Add(sName);
            table.Columns.Add("Employee", typeof(string));
            foreach (string sPrefix in new string[] { sPrefix1, sPrefix2, sPrefix2.Length > 0 ? "Week Hours Percent " : "" })
            {
                for (int i = 1; sPrefix.Length > 0 && i <= iCount; i++)
                {
                    table.Columns.Add(sPrefix + i, typeof(float));
                }
            }
            foreach (string sTotal in sTotals)
            {
                table.Columns.Add(sTotal, typeof(float));
            }
            return table;
        }
    }
}

namespace timesheetslite.Collections
{
    /// <summary>
    /// Placeholder that gives the namespace timesheetslite.Collections, which
    /// Reports/rptTimeRequirement.cs imports, a type; the collections live in timesheetslite.
    /// </summary>
    internal static class namespacePlaceholder
    {
    }
}
