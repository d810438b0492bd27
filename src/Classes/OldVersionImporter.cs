using System;
using System.Collections.Generic;
using System.Data.Common;
using MySqlConnector;

namespace timesheetslite.Classes
{
    /// <summary>
    /// Copies a database from before version 3 into the connected database. The old tables are
    /// read through any DbConnection: "Users" (employees; the name is inferred from the column
    /// lngUserID and the table "Users Logged In"), "Project Details" and "Times". Old IDs are
    /// mapped to the new ones; customers and common activities are matched by name or added.
    /// </summary>
    public class OldVersionImporter
    {
        private appClass app;
        private Dictionary<int, int> dictEmployees = new Dictionary<int, int>();
        private Dictionary<int, int> dictProjects = new Dictionary<int, int>();
        private Dictionary<string, int> dictCustomers = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private Dictionary<string, int> dictActivities = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);

        private int iEmployees;
        private int iProjects;
        private int iTimes;
        private int iCustomersAdded;
        private int iActivitiesAdded;

        public OldVersionImporter()
        {
            app = appClass.Instance;
        }

        /// <summary>
        /// Imports employees, then projects, then times from the open old database.
        /// </summary>
        public void import(DbConnection oldDatabase)
        {
            foreach (Customer customer in new Customers(true))
            {
                dictCustomers[customer.Name] = customer.ID;
            }
            CommonActivities activities = new CommonActivities();
            activities.load();
            foreach (CommonActivity activity in activities)
            {
                dictActivities[activity.Activity] = activity.ID;
            }

            using (DbDataReader reader = oldTable(oldDatabase, "Users"))
            {
                while (reader.Read())
                {
                    Employee employee = new Employee();
                    employee.loadFromOldRow(reader);
                    int iOldID = employee.ID;
                    employee.add();
                    dictEmployees[iOldID] = employee.ID;
                    iEmployees++;
                }
            }

            using (DbDataReader reader = oldTable(oldDatabase, "Project Details"))
            {
                while (reader.Read())
                {
                    Project project = new Project();
                    project.loadFromOldRow(reader);
                    int iOldID = project.ID;
                    project.Customer = new Customer(iCustomerID(project.OldCustomerName), true);
                    project.Manager = new Employee(iNewID(dictEmployees, project.OldManagerID), true);
                    project.CreatedBy = new Employee(iNewID(dictEmployees, project.OldCreatedByID), true);
                    project.add();
                    dictProjects[iOldID] = project.ID;
                    iProjects++;
                }
            }

            using (DbDataReader reader = oldTable(oldDatabase, "Times"))
            {
                while (reader.Read())
                {
                    // One old row holds billable and non-billable hours; each becomes its own time.
                    if (dColumn(reader, "dblHours") > 0)
                    {
                        addOldTime(reader, false);
                    }
                    if (dColumn(reader, "dblNonBillableHours") > 0)
                    {
                        addOldTime(reader, true);
                    }
                }
            }
        }

        /// <summary>
        /// What was imported, for the message shown to the user.
        /// </summary>
        public string Summary
        {
            get
            {
                return "Imported " + iEmployees + " employees, " + iProjects + " projects and " + iTimes + " times; added " +
                    iCustomersAdded + " customers and " + iActivitiesAdded + " common activities.";
            }
        }

        private void addOldTime(DbDataReader reader, bool bNonBillable)
        {
            Time time = new Time();
            time.loadFromOldRow(reader, bNonBillable);
            time.Employee = new Employee(iNewID(dictEmployees, time.OldEmployeeID), true);
            time.Project = new Project(iNewID(dictProjects, time.OldProjectID), true);
            time.CommonActivity = new CommonActivity(iActivityID(time.CommonActivity.Activity), true);
            time.add();
            iTimes++;
        }

        /// <summary>
        /// The customer with this name, added when there is none; 0 for no name.
        /// </summary>
        private int iCustomerID(string sName)
        {
            if (sName.Length == 0)
            {
                return 0;
            }
            if (!dictCustomers.ContainsKey(sName))
            {
                Customer customer = new Customer(sName, "");
                customer.add();
                dictCustomers[sName] = customer.ID;
                iCustomersAdded++;
            }
            return dictCustomers[sName];
        }

        /// <summary>
        /// The common activity with this name, added when there is none; 0 for no name.
        /// </summary>
        private int iActivityID(string sName)
        {
            if (sName.Length == 0)
            {
                return 0;
            }
            if (!dictActivities.ContainsKey(sName))
            {
                CommonActivity activity = new CommonActivity(sName, "");
                activity.add();
                dictActivities[sName] = activity.ID;
                iActivitiesAdded++;
            }
            return dictActivities[sName];
        }

        /// <summary>
        /// The new ID of an old one; 0 when the old database had no such row.
        /// </summary>
        private static int iNewID(Dictionary<int, int> dictIDs, int iOldID)
        {
            int iNew;
            return dictIDs.TryGetValue(iOldID, out iNew) ? iNew : 0;
        }

        private static double dColumn(DbDataReader reader, string sColumn)
        {
            int i = reader.GetOrdinal(sColumn);
            return reader.IsDBNull(i) ? 0 : reader.GetDouble(i);
        }

        /// <summary>
        /// All rows of an old table. The names hold spaces, so they are quoted the way the
        /// connection's server expects (backticks for MySQL, brackets for Access and SQL Server).
        /// </summary>
        private static DbDataReader oldTable(DbConnection oldDatabase, string sTable)
        {
            DbCommand cmd = oldDatabase.CreateCommand();
            cmd.CommandText = oldDatabase is MySqlConnection ? "select * from `" + sTable + "`" : "select * from [" + sTable + "]";
            return cmd.ExecuteReader();
        }
    }
}
