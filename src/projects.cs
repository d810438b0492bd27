/*
 * Holds a typed list of Project objects and fills it from queries over tblProjects and tblTimes.
 * Each load method builds its SQL, opens a connection and reader through appClass, clears the
 * list, and adds every row's project whose ID is above zero. A dictionary of IDs is kept beside
 * the list so that Contains answers by project ID rather than by reference. Add, Insert and Remove
 * keep that dictionary in step, and OnClear empties it. Date filters are widened to whole days by
 * getStartOfDay and getEndOfDay.
 */
using System;
using System.Collections.Generic;

namespace timesheetslite
{
    public class Projects : System.Collections.CollectionBase
    {
        /// <summary>
        /// Both singletons are captured once at construction and used by every later load.
        /// </summary>
        private appClass app;
        private Settings settings;
        /// <summary>
        /// Used as a set of IDs: key and value are both the project ID. Only Add, Insert, Remove
        /// and OnClear update it, and the indexer setter writes List directly.
        /// </summary>
        private Dictionary<int, int> dictID = new Dictionary<int, int>();

        public Project this[int index] 
        {
            get { return((Project)List[index]); } 
            set { List[index]=value; }
        }

        public Projects()
        {
            app = appClass.Instance;
            settings = Settings.Instance;
        }
        /// <summary>
        /// Passing true fills the list at once through loadAll; false leaves it empty, like the
        /// parameterless constructor.
        /// </summary>
        public Projects(bool bLoadAll) 
        {
            app = appClass.Instance;
            settings = Settings.Instance;
            if (bLoadAll) loadAll();
        }

        public void loadAll()
        {
            string sSQL = "select * from tblProjects where blnDeleted=0 order by strProjectNumber ASC";
            load(sSQL);
        }
        /// <summary>
        /// Differs from loadAll and loadActive only by also requiring blnClosed=0; those two run
        /// the same query.
        /// </summary>
        public void loadOpen()
        {
            string sSQL = "select * from tblProjects where blnClosed=0 and blnDeleted=0 order by strProjectNumber ASC";
            load(sSQL);
        }
        public void loadActive()
        {
            string sSQL = "select * from tblProjects where blnDeleted=0 order by strProjectNumber ASC";
            load(sSQL);
        }
        /// <summary>
        /// Fills the list with at most five projects on which the employee logged time since the
        /// cutoff, the most-used first. Only project IDs are selected, so each Project is built
        /// from its ID rather than from the reader row.
        /// </summary>
        public void loadRecent(Employee pEmployee)
        {
            Project oProject;
            string sSQL=string.Empty;
            DateTime[] parameters = new DateTime[1];
            // Midnight at the start of today, less the period. With RecentProjectPeriod 7 and
            // today the 20th, the cutoff is the 13th at 00:00.
            var datCutoff=getStartOfDay(DateTime.Now);
            datCutoff = datCutoff.AddDays(-1 * settings.RecentProjectPeriod);
            parameters[0] = datCutoff;
            // The case-insensitive check picks the row-limit syntax: LIMIT 5 for MySQL, TOP 5 for
            // any other database type.
            if (settings.DatabaseType.ToLower() == "mysql")
            {
                sSQL = "SELECT tblTimes.lngProjectID, Count(tblTimes.lngProjectID) AS CountOflngProjectID FROM tblProjects INNER JOIN tblTimes ON tblProjects.lngID = tblTimes.lngProjectID Where tblTimes.datDate >= @Parm0 And tblTimes.lngEmployeeID = " + pEmployee.ID + " GROUP BY tblTimes.lngProjectID ORDER BY Count(tblTimes.lngProjectID) DESC LIMIT 5;";
            }
            else
            {
                sSQL = "SELECT top 5 tblTimes.lngProjectID, Count(tblTimes.lngProjectID) AS CountOflngProjectID FROM tblProjects INNER JOIN tblTimes ON tblProjects.lngID = tblTimes.lngProjectID Where tblTimes.datDate >= @Parm0 And tblTimes.lngEmployeeID = " + pEmployee.ID + " GROUP BY tblTimes.lngProjectID ORDER BY Count(tblTimes.lngProjectID) DESC;";
            }
            using (var dbConn = app.createDatabaseConnection())
            {
                using (var drReader = app.returnDataReader(sSQL, parameters, dbConn))
                {
                    // Clear runs only after the reader is returned, so if the query throws, the
                    // earlier contents remain untouched.
                    Clear();

                    if (drReader.HasRows)
                    {
                        while (drReader.Read())
                        {
                            oProject = new Project(drReader.GetInt32(drReader.GetOrdinal("lngProjectID")));
                            if (oProject.ID > 0)
                            {
                                Add(oProject);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Shared by loadAll, loadOpen and loadActive, none of which pass parameters. Each row
        /// carries the full tblProjects columns, so the Project is built from the reader itself.
        /// </summary>
        private void load(string pSQL,DateTime[] parameters=null)
        {
            Project oProject;

            using (var dbConn = app.createDatabaseConnection())
            {
                using (var drReader = app.returnDataReader(pSQL, parameters, dbConn))
                {
                    Clear();

                    if (drReader.HasRows)
                    {
                        while (drReader.Read())
                        {
                            oProject = new Project(drReader);
                            // Rows that give an ID of zero or less are skipped, here and in every
                            // other loader.
                            if (oProject.ID > 0)
                            {
                                Add(oProject);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses a one-day window: for the 5th, the window runs from the 5th at 00:00:00 to the 5th
        /// at 23:59:59. It returns each project the employee logged time against in that window.
        /// </summary>
        public void loadWithActivityOnDay(DateTime pDate, Employee pEmployee)
        {
            Project oProject;
            string sSQL = string.Empty;
            DateTime[] parameters = new DateTime[2];
            parameters[0] = getStartOfDay(pDate);
            parameters[1] = getEndOfDay(pDate);
            sSQL = "SELECT distinct(lngProjectID),tblProjects.* from tblTimes inner join tblProjects on tblTimes.lngProjectID=tblProjects.lngID where datDate>=@Parm0 and datDate<=@Parm1 and lngEmployeeID=" + pEmployee.ID.ToString();

            using (var dbConn = app.createDatabaseConnection())
            {
                using (var drReader = app.returnDataReader(sSQL, parameters, dbConn))
                {
                    Clear();

                    if (drReader.HasRows)
                    {
                        while (drReader.Read())
                        {
                            oProject = new Project(drReader);
                            if (oProject.ID > 0)
                            {
                                Add(oProject);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Like the overload above, but limited to the IDs in pProjects. The IDs are sent in
        /// batches of up to 40 OR-ed terms per query. With 90 projects, three queries run, with 40,
        /// 40 and 10 IDs.
        /// </summary>
        public void loadWithActivityOnDay(DateTime pDate, Employee pEmployee,Projects pProjects)
        {
            string sSQL = string.Empty;
            DateTime[] parameters = new DateTime[2];
            string sWhere = string.Empty;
            int count = 0;
            int iInner = 0;
            int iInnerMax = 40;

            parameters[0] = getStartOfDay(pDate);
            parameters[1] = getEndOfDay(pDate);
            // Cleared once before the batches, so the results of all batches accumulate. An empty
            // pProjects leaves the list empty and runs no query.
            Clear();
            if (pProjects.Count > 0)
            {
                
                foreach (Project pJob in pProjects)
                {
                    if (iInner == 0) 
                    {
                        sWhere = " AND (";
                    }
                    sWhere += "lngProjectID=" + pJob.ID.ToString();
                    count++;
                    iInner++;
                    // An OR is appended only between IDs in the same batch. The 40th ID of a
                    // batch, and the last ID overall, get none.
                    if ((count != pProjects.Count) && (iInner < iInnerMax)) 
                    {
                        sWhere += " OR ";
                    }
                    // Closing the batch adds the parenthesis, appends sWhere to the query, and
                    // resets iInner so the next ID opens a new " AND (".
                    if ((iInner == iInnerMax) || (count >= pProjects.Count)) 
                    {
                        iInner = 0;
                        sWhere += ") ";
                        sSQL = "SELECT distinct(lngProjectID),tblProjects.* from tblTimes inner join tblProjects on tblTimes.lngProjectID=tblProjects.lngID where datDate>=@Parm0 and datDate<=@Parm1 and lngEmployeeID=" + pEmployee.ID.ToString() + sWhere;

                        // Each batch opens and disposes its own connection and reader.
                        using (var dbConn = app.createDatabaseConnection())
                        {
                            using (var drReader = app.returnDataReader(sSQL, parameters, dbConn))
                            {
                                if (drReader.HasRows)
                                {
                                    while (drReader.Read())
                                    {
                                        var oProject = new Project(drReader);
                                        if (oProject.ID > 0)
                                        {
                                            Add(oProject);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
           
        }

        /// <summary>
        /// The range starts at midnight of pStart and ends at 23:59:59 of pEnd, so both end days
        /// are included in full.
        /// </summary>
        public void loadWithActivityOnDays(DateTime pStart,DateTime pEnd, Employee pEmployee)
        {
            Project oProject;
            string sSQL = string.Empty;
            DateTime[] parameters = new DateTime[2];
            parameters[0] = getStartOfDay(pStart);
            parameters[1] = getEndOfDay(pEnd);
            sSQL = "SELECT distinct(lngProjectID),tblProjects.* from tblTimes inner join tblProjects on tblTimes.lngProjectID=tblProjects.lngID where datDate>=@Parm0 and datDate<=@Parm1 and lngEmployeeID=" + pEmployee.ID.ToString();
            using (var dbConn = app.createDatabaseConnection())
            {
                using (var drReader = app.returnDataReader(sSQL, parameters, dbConn))
                {
                    Clear();

                    if (drReader.HasRows)
                    {
                        while (drReader.Read())
                        {
                            oProject = new Project(drReader);
                            if (oProject.ID > 0)
                            {
                                Add(oProject);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Covers time entries by every employee. Only distinct project IDs are read, so each
        /// Project is built from its ID.
        /// </summary>
        public void loadWithActivityOnDays(DateTime pStart, DateTime pEnd)
        {
            Project oProject;
            string sSQL = string.Empty;
            DateTime[] parameters = new DateTime[2];
            parameters[0] = getStartOfDay(pStart);
            parameters[1] = getEndOfDay(pEnd);
            sSQL = "SELECT distinct(lngProjectID) from tblTimes where datDate>=@Parm0 and datDate<=@Parm1";
            using (var dbConn = app.createDatabaseConnection())
            {
                using (var drReader = app.returnDataReader(sSQL, parameters, dbConn))
                {
                    Clear();

                    if (drReader.HasRows)
                    {
                        while (drReader.Read())
                        {
                            oProject = new Project(drReader.GetInt32(drReader.GetOrdinal("lngProjectID")));
                            if (oProject.ID > 0)
                            {
                                Add(oProject);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// The ID is recorded once, but List.Add still appends a second object with the same ID.
        /// The list can therefore hold duplicates while dictID holds one entry.
        /// </summary>
        public int Add(Project value)
        {
            if (!dictID.ContainsKey(value.ID))
            {
                dictID.Add(value.ID, value.ID);
            }

            return(List.Add(value));
        }
        public int IndexOf(Project value)
        {
            return(List.IndexOf(value));
        }
        public void Insert(int index, Project value)
        {
            if (!dictID.ContainsKey(value.ID))
            {
                dictID.Add(value.ID, value.ID);
            }
            List.Insert(index, value);
        }
        public void Remove(Project value)
        {
           
            // The ID leaves dictID even when another element with the same ID stays in the list,
            // so Contains(id) then returns false for it.
            if (dictID.ContainsKey(value.ID)) {
               dictID.Remove(value.ID);
            }
            List.Remove(value);
        }
        /// <summary>
        /// Matches by ID alone, so a different Project instance with the same ID counts as
        /// contained.
        /// </summary>
        public bool Contains(Project value)
        {
            return(dictID.ContainsKey(value.ID));
        }

        public bool Contains(int id)
        {
            return (dictID.ContainsKey(id));
        }

        protected override void OnInsert(int index, Object value)
        {
        }
        /// <summary>
        /// CollectionBase calls this on Clear, which every loader runs, so the ID set is reset
        /// along with the list.
        /// </summary>
        protected override void OnClear()
        {
            dictID.Clear();
        }
        protected override void OnRemove(int index, Object value)
        {
        }
        protected override void OnSet(int index, Object oldValue, Object newValue)
        {
        }
        /// <summary>
        /// The exact type check rejects subclasses of Project as well as other types. It runs on
        /// every insert, set and remove done through List.
        /// </summary>
        protected override void OnValidate(Object value)
        {
            if (value.GetType() != typeof(Project))
                throw new ArgumentException("value must be of type Project.", "value");
        }

           /// <summary>
           /// Keeps the date and sets the time to 00:00:00, so the 5th at 14:30 becomes the 5th at
           /// 00:00:00.
           /// </summary>
           private DateTime getStartOfDay(DateTime pDateTime) {
            DateTime resultDateTime= new DateTime(pDateTime.Year, pDateTime.Month, pDateTime.Day, 0, 0, 0);
            return resultDateTime;
        }
        /// <summary>
        /// The bound is the whole second 23:59:59 with zero milliseconds, and the queries compare
        /// against it with &lt;=.
        /// </summary>
        private DateTime getEndOfDay(DateTime pDateTime)
        {
            DateTime resultDateTime = new DateTime(pDateTime.Year, pDateTime.Month, pDateTime.Day, 23, 59, 59);
            return resultDateTime;
        }
    }
}
