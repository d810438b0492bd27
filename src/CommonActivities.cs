/*
 * Loads, caches and edits activity records from tblCommonActivities. CommonActivities is a typed
 * list of CommonActivity objects, filled either with every non-deleted activity or with the
 * distinct activities referenced by tblTimes rows in a date range; the range loaders can also
 * narrow to one employee or project, and each one clears the list first. An ID-to-position
 * dictionary kept beside the list lets callers test for and fetch an activity by its ID.
 * CommonActivity holds one record's text, deleted flag and colours, reads them from a data reader
 * row, and writes them back through add (insert), save (update) or delete (set the deleted flag).
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Text;
using System.Timers;

namespace timesheetslite
{
    /// <summary>
    /// Items must be exactly CommonActivity (see OnValidate). Lookups by ID go through dictID, so
    /// dictID matches the list only while items enter through Add and leave through Remove or
    /// Clear.
    /// </summary>
    public class CommonActivities : System.Collections.CollectionBase
    {
        /// <summary>
        /// Shared application object taken from appClass.Instance, used for every connection and
        /// query in the collection.
        /// </summary>
        private appClass app;
        // constructor
        public CommonActivities()
        {
           app = appClass.Instance;
        }

        /// <summary>
        /// Positional access straight into the underlying list; setting an item through here does
        /// not touch dictID.
        /// </summary>
        public CommonActivity this[int index]
        {
            get
            {
                return (CommonActivity)List[index];
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Maps activity ID to the list index returned by List.Add. Add fills it, Remove rebuilds it
        /// from the list so later positions stay current, and OnClear empties it.
        /// </summary>
        System.Collections.Generic.Dictionary<int, int> dictID = new System.Collections.Generic.Dictionary<int, int>();
        /// load all records
        public void load()
        {
            // Rows are appended to whatever the collection already holds, in strActivity order,
            // and only rows with blnDeleted=0 are read. Each CommonActivity is built from the
            // current row, because the loop has already called Read.
            CommonActivity pu;
            using (DbConnection database = app.createDatabaseConnection())
            {
                string sSQLQuery = "select * from tblCommonActivities where blnDeleted=0 order by strActivity";
                using (DbDataReader datareader = app.returnDataReader(sSQLQuery, null, database))
                {
                    if (datareader.HasRows)
                    {
                        while (datareader.Read())
                        {
                            pu = new CommonActivity(datareader);
                            // A row whose lngID could not be read leaves the object's ID at 0, so
                            // that object is skipped rather than added.
                            if (pu.ID > 0)
                            {
                                this.Add(pu);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills the list with each activity the employee booked time against on pDate. The day is
        /// widened to run from 00:00:00 to 23:59:59, so any time of day matches. Each ID is looked
        /// up separately on a new connection while this reader is still open. That lookup has no
        /// deleted filter, so deleted activities booked that day are included.
        /// </summary>
        public void loadWithActivityOnDay(DateTime pDate, Employee pEmployee)
        {
            CommonActivity ca;

            string sSQLQuery = String.Empty;
            DateTime[] dParms = new DateTime[2];
            dParms[0] = getStartOfDay(pDate);
            dParms[1] = getEndOfDay(pDate);

            // The employee ID is joined into the query text, while dParms supplies the values for
            // @Parm0 and @Parm1.
            sSQLQuery = "SELECT distinct(lngCommonActivityID) from tblTimes where datDate>=@Parm0 and datDate<=@Parm1 and lngEmployeeID=" + pEmployee.ID.ToString();
            using (DbConnection database = app.createDatabaseConnection())
            {
                using (DbDataReader datareader = app.returnDataReader(sSQLQuery, dParms, database))
                {
                    // make sure the list is cleared
                    this.Clear();
                    if (datareader.HasRows)
                    {
                        while (datareader.Read())
                        {
                            // build an object
                            ca = new CommonActivity(datareader.GetInt32(datareader.GetOrdinal("lngCommonActivityID")));

                            // An activity ID of 0 in tblTimes, or an ID with no matching record,
                            // leaves the built object's ID at 0, so it is not added.
                            if (ca.ID > 0)
                            {
                                this.Add(ca);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Works like loadWithActivityOnDay but over a span, from midnight on pStart's date to
        /// 23:59:59 on pEnd's date. A range from a day to that same day covers exactly that day. If
        /// pEnd falls before pStart, no rows match and the list is left empty.
        /// </summary>
        public void loadWithActivityOnDays(DateTime pStart, DateTime pEnd, Employee pEmployee)
        {
            CommonActivity ca;

            string sSQLQuery = String.Empty;
            DateTime[] dParms = new DateTime[2];
            dParms[0] = getStartOfDay(pStart);
            dParms[1] = getEndOfDay(pEnd);

            sSQLQuery = "SELECT distinct(lngCommonActivityID) from tblTimes where datDate>=@Parm0 and datDate<=@Parm1 and lngEmployeeID="+pEmployee.ID.ToString();
            using (DbConnection database = app.createDatabaseConnection())
            {
                using (DbDataReader datareader = app.returnDataReader(sSQLQuery, dParms, database))
                {
                    // make sure the list is cleared
                    this.Clear();
                    if (datareader.HasRows)
                    {
                        while (datareader.Read())
                        {
                            // build an object
                            ca = new CommonActivity(datareader.GetInt32(datareader.GetOrdinal("lngCommonActivityID")));

                            if (ca.ID > 0)
                            {
                                this.Add(ca);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same date-range load with no employee filter, so it gathers each activity that anyone
        /// booked time against in the range.
        /// </summary>
        public void loadWithActivityOnDays(DateTime pStart, DateTime pEnd)
        {
            CommonActivity ca;

            string sSQLQuery = String.Empty;
            DateTime[] dParms = new DateTime[2];
            dParms[0] = getStartOfDay(pStart);
            dParms[1] = getEndOfDay(pEnd);

            sSQLQuery = "SELECT distinct(lngCommonActivityID) from tblTimes where datDate>=@Parm0 and datDate<=@Parm1";
            using (DbConnection database = app.createDatabaseConnection())
            {
                using (DbDataReader datareader = app.returnDataReader(sSQLQuery, dParms, database))
                {
                    // make sure the list is cleared
                    this.Clear();
                    if (datareader.HasRows)
                    {
                        while (datareader.Read())
                        {
                            // build an object
                            ca = new CommonActivity(datareader.GetInt32(datareader.GetOrdinal("lngCommonActivityID")));

                            if (ca.ID > 0)
                            {
                                this.Add(ca);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same date-range load, narrowed by lngProjectID instead of by employee, so it gathers the
        /// activities used on one project across all employees.
        /// </summary>
        public void loadWithActivityOnDays(DateTime pStart, DateTime pEnd, Project project)
        {
            CommonActivity ca;

            string sSQLQuery = String.Empty;
            DateTime[] dParms = new DateTime[2];
            dParms[0] = getStartOfDay(pStart);
            dParms[1] = getEndOfDay(pEnd);

            sSQLQuery = "SELECT distinct(lngCommonActivityID) from tblTimes where datDate>=@Parm0 and datDate<=@Parm1 and lngProjectID="+project.ID.ToString();
            using (DbConnection database = app.createDatabaseConnection())
            {
                using (DbDataReader datareader = app.returnDataReader(sSQLQuery, dParms, database))
                {
                    // make sure the list is cleared
                    this.Clear();
                    if (datareader.HasRows)
                    {
                        while (datareader.Read())
                        {
                            // build an object
                            ca = new CommonActivity(datareader.GetInt32(datareader.GetOrdinal("lngCommonActivityID")));

                            if (ca.ID > 0)
                            {
                                this.Add(ca);
                            }
                        }
                    }
                }
            }
        }
 
        /// add a record
        public int Add(CommonActivity value)
        {
            // List.Add runs OnValidate first, so a wrong type throws before dictID is touched. If
            // an ID is already indexed, its earlier position is kept. Example: adding IDs 7, 9, 7
            // gives positions 0, 1, 2 and dictID {7:0, 9:1}, so activityWithID(7) returns the
            // first copy.
            int result = 0;
            result = List.Add(value);
            // store an index on the dictionaries with the unique ID
            if (!dictID.ContainsKey(value.ID))
            {
                dictID.Add(value.ID, result);
            }
            return result;
        }

        /// find index for a record
        public int IndexOf(CommonActivity value)
        {
            // Matches by object reference, since CommonActivity does not override Equals, so a
            // separately loaded copy of the same activity returns -1.
            return (List.IndexOf(value));
        }

        /// remove a record
        public void Remove(CommonActivity value)
        {
            // The ID entry goes before the list item; the index is then rebuilt from the list so
            // positions after the removed item are shifted down as well.
            if (dictID.ContainsKey(value.ID))
            {
                dictID.Remove(value.ID);
            }
            List.Remove(value);
            // Example: IDs 7, 9, 12 sit at positions 0 to 2; removing 9 rebuilds dictID as {7:0,
            // 12:1}.
            dictID.Clear();
            for (int i = 0; i < List.Count; i++)
            {
                int iID = ((CommonActivity)List[i]).ID;
                if (!dictID.ContainsKey(iID))
                {
                    dictID.Add(iID, i);
                }
            }
        }

        /// check whether a record exists in the collection
        public bool Contains(CommonActivity value)
        {
            // Matches by reference, as in IndexOf; use Contains(int) to test by ID.
            return (List.Contains(value));
        }

        /// check whether a record exists in the collection using ID index
        public bool Contains(int id)
        {
            // Answers from dictID without scanning the list.
            return (dictID.ContainsKey(id));
        }

        /// return a record using ID index 
        public CommonActivity activityWithID(int id)
        {
            // The dictionary throws KeyNotFoundException when id is not indexed, so check
            // Contains(id) first.
            return (this[dictID[id]]);
        }

        /// <summary>
        /// CollectionBase calls this during Clear, which keeps dictID empty along with the list;
        /// each range loader relies on this when it clears.
        /// </summary>
        protected override void OnClear()
        {
            dictID.Clear();
        }

        protected override void OnInsert(int index, Object value)
        {
        }

        protected override void OnRemove(int index, Object value)
        {
        }

        protected override void OnSet(int index, Object oldValue, Object newValue)
        {
        }

        /// <summary>
        /// The comparison is on the exact type, so an instance of a class derived from
        /// CommonActivity is rejected as well.
        /// </summary>
        protected override void OnValidate(Object value)
        {
            if (value.GetType() != typeof(CommonActivity))
            {
                throw new ArgumentException("value must be of type CommonActivity.", "value");
            }
        }

        /// <summary>
        /// Keeps only the date and sets the time to midnight, e.g. 14:30:15 becomes 00:00:00 on the
        /// same day. It is the inclusive lower bound of the range queries.
        /// </summary>
        private DateTime getStartOfDay(DateTime pDateTime)
        {
            DateTime dtReturn = new DateTime(pDateTime.Year, pDateTime.Month, pDateTime.Day, 0, 0, 0);

            return (dtReturn);
        }

        /// change the time to the end of day, i.e. 23:59:59
        private DateTime getEndOfDay(DateTime pDateTime)
        {
            // Inclusive upper bound of the range queries, e.g. 14:30:15 becomes 23:59:59 on the
            // same day.
            DateTime dtReturn = new DateTime(pDateTime.Year, pDateTime.Month, pDateTime.Day, 23, 59, 59);

            return (dtReturn);
        }
    }

    // CommonActivity class
    public class CommonActivity
    {
        /// <summary>
        /// Record key, where 0 means not stored yet or not found. It is set only by load,
        /// loadFromRow, add and the constructor that skips loading.
        /// </summary>
        private int _id;
        private string _sActivity = String.Empty;
        private string _sDescription = String.Empty;
        private bool _bDeleted;
        private appClass app;
        /// <summary>
        /// Colours are kept as ARGB integers, the same form that is written to lngForeColor and
        /// lngBackColor. A new object defaults to black text on white.
        /// </summary>
        private int _iForeColour = Color.Black.ToArgb();
        private int _iBackColour = Color.White.ToArgb();

        // constructor
        public CommonActivity(string pActivity, string pDescription)
        {
            this.Activity = pActivity;
            this.Description = pDescription;
            this.Deleted = false;
            app = appClass.Instance;
        }

        /// <summary>
        /// Loads the record at once. If no row has this ID, ID ends at 0 and the other fields keep
        /// their defaults.
        /// </summary>
        public CommonActivity(int pID)
        {
            app = appClass.Instance;
            load(pID);
        }

        /// <summary>
        /// Same as the ID constructor, but uses the supplied application object instead of the
        /// shared instance.
        /// </summary>
        public CommonActivity(int pID, appClass pApp)
        {
            app = pApp;
            load(pID);
        }

        /// <summary>
        /// When bDontLoad is true, no query runs and only the ID is stored, so name and description
        /// stay empty.
        /// </summary>
        public CommonActivity(int pID, Boolean bDontLoad)
        {
            app = appClass.Instance;
            if (!bDontLoad)
            {
                load(pID);
            }
            else
            {
                _id = pID;
            }
        }

        /// <summary>
        /// Loads by activity name when bDontLoad is false. When it is true, only the name is stored
        /// and ID stays 0, as it is for an unsaved record.
        /// </summary>
        public CommonActivity(string pActivity, Boolean bDontLoad)
        {
            app = appClass.Instance;
            if (!bDontLoad)
            {
                load(pActivity);
            }
            else
            {
                this.Activity = pActivity;
            }
        }

        // constructor
        public CommonActivity()
        {
            // Prompt text for a new record; ID stays 0 until add runs.
            this.Activity = "Enter an activity name";
            this.Description = "Enter an activity description";
            this.Deleted = false;
            app = appClass.Instance;
        }

        // constructor
        public CommonActivity(appClass pApp)
        {
            this.Activity = "Enter an activity name";
            this.Description = "Enter an activity description";
            this.Deleted = false;
            app = pApp;
        }

        // constructor with paramater
        public CommonActivity(DbDataReader dataReader)
        {
            // bDontRead is true because the caller has already moved the reader onto the row, as
            // the collection's load loop does.
            app = appClass.Instance;
            loadFromRow(dataReader, true);
        }

        /// method to add a record to the database
        public void add()
        {
            // The lngID=-1 query is used for its table schema, so NewRow gets the right columns
            // for the insert.
            DataRow dr;
            using (DbConnection database = app.createDatabaseConnection())
            {
                using (DataSet dataset = app.returnDataSet("select * from tblCommonActivities where lngID=-1", null, database))
                {
                    dr = dataset.Tables[0].NewRow();

                    // be sure descriptions are not zero length
                    if (this.Activity.Length == 0)
                        this.Activity = " ";
                    dr["strActivity"] = this.Activity;
                    if (this.Description.Length == 0)
                        this.Description = " ";
                    dr["strDescription"] = this.Description;
                    dr["blnDeleted"] = this.Deleted;
                    dr["lngForeColor"] = this.ForeColor.ToArgb();
                    dr["lngBackColor"] = this.BackColor.ToArgb();
                    dataset.Tables[0].Rows.Add(dr);
                    app.saveDataSet(dataset);
                }
            }
            // The new ID is read back as the largest ID with this activity name after the insert,
            // so an activity that another user adds at the same time is not taken as this one.
            _id = app.iExecuteScalarQuery("select max(lngID) as max_id from tblCommonActivities where strActivity=@Parm0", new object[] { this.Activity });
        }

        /// method to save a record into the database
        public void save()
        {
            using (DbConnection database = app.createDatabaseConnection())
            {
                try
                {
                    using (DataSet dataset = app.returnDataSet("select * from tblCommonActivities where lngID=" + _id, null, database))
                    {
                        if (dataset.Tables[0].Rows.Count > 0)
                        {
                            DataRow dr;
                            dr = dataset.Tables[ 0 ].Rows[ 0 ];
                            dr.BeginEdit();

                            // be sure descriptions are not zero length
                            if (this.Activity.Length == 0)
                                this.Activity = " ";
                            dr["strActivity"] = this.Activity;
                            if (this.Description.Length == 0)
                                this.Description = " ";
                            dr["strDescription"] = this.Description;
                            dr["blnDeleted"] = this.Deleted;
                            dr["lngForeColor"] = this.ForeColor.ToArgb();
                            dr["lngBackColor"] = this.BackColor.ToArgb();
                            dr.EndEdit();
                            app.saveDataSet(dataset);
                        }
                        else
                        {
                            // Frame 0 is this method and frame 1 is its caller, so the logged text
                            // names both.
                            System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                            System.Diagnostics.StackFrame[] fr = t.GetFrames();
                            string sMessage = this.GetType().ToString() + "::" + fr[0].GetMethod() + "::" + fr[1].GetMethod() + " cannot find record for activity ID" + _id;
                            logging.writeMessage(sMessage);
                        }
                    }
                }
                catch (Exception ex)
                {
                    app.showErrorHandler(ex);
                }
            }
        }

        /// method to load details of an object using activity
        public void load(string pActivity)
        {
            // An empty name returns at once and leaves every field as it was.
            if (pActivity.Length == 0)
                return;

            // Apostrophes are doubled to keep the SQL literal intact, so it's becomes it''s. The
            // match is on the exact stored text, and if several rows match, only the first one
            // read is used.
            string sSQLQuery = "select * from tblCommonActivities where strActivity='" + pActivity.Replace("'", "''") + "'";
            using (DbConnection database = app.createDatabaseConnection())
            {
                try
                {
                    using (DbDataReader datareader = app.returnDataReader(sSQLQuery, null, database))
                    {
                        if (datareader.HasRows)
                        {
                            loadFromRow(datareader, false);
                        }
                        else
                        {
                            System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                            System.Diagnostics.StackFrame[] fr = t.GetFrames();
                            string sMessage = this.GetType().ToString() + "::" + fr[0].GetMethod() + "::" + fr[1].GetMethod() + " cannot find record for Activity ID" + _id;
                            logging.writeMessage(sMessage);
                        }
                    }
                }
                catch (Exception ex)
                {
                    app.showErrorHandler(ex);
                }
            }
        }

        /// method to load details of an object
        public void load(int pID = 0)
        {
            // A pID of 0, the default, reloads the current ID; e.g. load() on an object with ID 12
            // re-reads row 12.
            int iUseID = 0;
            if (pID == 0)
            {
                iUseID = this.ID;
            }
            else
            {
                iUseID = pID;
            }

            // ID is cleared before the lookup, so it stays 0 when the record is missing; the
            // collection's ID > 0 checks depend on this. iUseID was taken above, before this
            // reset.
            _id = 0;
            string sSQLQuery = "select * from tblCommonActivities where lngID=" + iUseID;
            // jump out of method if ID=0
            if (iUseID == 0)
                return;

            using (DbConnection database = app.createDatabaseConnection())
            {
                try
                {
                    using (DbDataReader datareader = app.returnDataReader(sSQLQuery, null, database))
                    {
                        if (datareader.HasRows)
                        {
                            loadFromRow(datareader, false);
                        }
                        else
                        {
                            System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                            System.Diagnostics.StackFrame[] fr = t.GetFrames();
                            string sMessage = this.GetType().ToString() + "::" + fr[0].GetMethod() + "::" + fr[1].GetMethod() + " cannot find record for Activity ID" + _id;
                            logging.writeMessage(sMessage);
                        }
                    }
                }
                catch (Exception ex)
                {
                    app.showErrorHandler(ex);
                }
            }
        }

        /// method to load details of an object from a datareader
        public void loadFromRow(DbDataReader datareader, bool bDontRead = false)
        {
            // Every failure here is caught and logged, including a reader with no current row or a
            // missing column, so callers see no exception. Fields set before the failure keep
            // their new values.
            try
            {
                // When bDontRead is false, the default, this method reads one row itself, which
                // suits load(int) and load(string) because they pass in a reader that has not been
                // read yet.
                if (!bDontRead)
                {
                    datareader.Read();
                }
                // lngID is read first, so a failure on a later column still leaves the ID set.
                _id = datareader.GetInt32(datareader.GetOrdinal("lngID"));
                // Null columns fall back to defaults: empty text, not deleted, black text and a
                // white background. Text is trimmed, so the single space that add and save store
                // for blank text comes back as empty.
                if (datareader.IsDBNull(datareader.GetOrdinal("strActivity")))
                {
                    this.Activity = "";
                }
                else
                {
                    this.Activity = datareader.GetString(datareader.GetOrdinal("strActivity")).Trim();
                }
                if (datareader.IsDBNull(datareader.GetOrdinal("strDescription")))
                {
                    this.Description = "";
                }
                else
                {
                    this.Description = datareader.GetString(datareader.GetOrdinal("strDescription")).Trim();
                }
                if (datareader.IsDBNull(datareader.GetOrdinal("blnDeleted")))
                {
                    this.Deleted = false;
                }
                else
                {
                    this.Deleted = datareader.GetBoolean(datareader.GetOrdinal("blnDeleted"));
                }
                if (datareader.IsDBNull(datareader.GetOrdinal("lngForeColor")))
                {
                    this.ForeColor = Color.Black;
                }
                else
                {
                    this.ForeColor = Color.FromArgb(datareader.GetInt32(datareader.GetOrdinal("lngForeColor")));
                }
                if (datareader.IsDBNull(datareader.GetOrdinal("lngBackColor")))
                {
                    this.BackColor = Color.White;
                }
                else
                {
                    this.BackColor = Color.FromArgb(datareader.GetInt32(datareader.GetOrdinal("lngBackColor")));
                }
            }
            catch
            {
                System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                System.Diagnostics.StackFrame[] fr = t.GetFrames();
                string sMessage = this.GetType().ToString() + "::" + fr[0].GetMethod() + "::" + fr[1].GetMethod() + " cannot find record for project ID" + _id;
                logging.writeMessage(sMessage);
            }
        }

        /// method to delete a record
        public void delete()
        {
            // Only sets blnDeleted=1 on the row. The row stays in the table, the in-memory Deleted
            // property is not changed, and the collection's load skips the row from then on.
            string sSQLQuery = "update tblCommonActivities set blnDeleted=1 where lngID=" + this.ID;

            try
            {
                app.executeNonQuery(sSQLQuery, null);
            }
            catch (Exception ex)
            {
                app.showErrorHandler(ex);
            }
        }

        /// method to copy a record
        public void copy(CommonActivity pCommonActivity)
        {
            // Copies name, description and the deleted flag only; this object's ID and colours are
            // left as they were. Both texts get a "Copy of " prefix and are passed through
            // Program.Left with 255 when they run longer than that.
            this.Activity = "Copy of " + pCommonActivity.Activity;
            if (this.Activity.Length > 255)
                this.Activity = Program.Left(this.Activity, 255);
            this.Description = "Copy of " + pCommonActivity.Description;
            if (this.Description.Length > 255)
                this.Description = Program.Left(this.Description, 255);
            this.Deleted = pCommonActivity.Deleted;
         }

        /// method to return the ID of the latest record
        public int getLatestID()
        {
            // Returns the highest lngID in the whole table, whatever this object holds and
            // whatever the deleted flags are.
            return (app.iExecuteScalarQuery("select max(lngID) from tblCommonActivities", null));
        }

        // read only ID
        public int ID
        {
            get { return (_id); }
        }

        public String Activity
        {
            get { return _sActivity; }
            // Every name passes through Program.Left with 255, the same limit that copy uses; the
            // Description setter has no such limit.
            set { _sActivity = Program.Left(value, 255); }
        }

        public String Description
        {
            get { return _sDescription; }
            set { _sDescription = value; }
        }

        public Boolean Deleted
        {
            get { return _bDeleted; }
            set { _bDeleted = value; }
        }

        /// <summary>
        /// The getter builds a new Color from the stored ARGB value on each call, so compare
        /// colours with ToArgb rather than with Color equality against named colours such as
        /// Color.Black.
        /// </summary>
        public Color ForeColor
        {
            get { return (Color.FromArgb(_iForeColour)); }
            set { _iForeColour = value.ToArgb(); }
        }
        public Color BackColor
        {
            get { return (Color.FromArgb(_iBackColour)); }
            set { _iBackColour = value.ToArgb(); }
        }

        // write out the activity as a string
        public override string ToString()
        {
            // Generate a string representation.
            return this.Activity;
        }
    }
}
