/*
 * Maps one row of the tblTimes table to an object holding an employee, project, activity, date,
 * hours, description and invoice state, and reads and writes that row through the shared appClass
 * helpers. A row enters through load or loadFromRow, or through loadFromOldRow for rows with
 * another column layout. It leaves through add, save, saveTimeOnly or delete, and ID links the
 * object to its row. Employee, project and activity are each kept as an ID and as an optional
 * object. Hours are stored unrounded, while Hours and TimeUnits round them with the Settings
 * instance held in the settings field. TimedTime derives from this class and drives RawHours and
 * saveTimeOnly while a timer runs.
 */
using System;
using System.CodeDom;
using System.Data;
using System.Data.SqlTypes;
using System.Text;
using System.Data.Common;
using System.Globalization;


namespace timesheetslite.Classes
{
    public class Time
    {
        private int _id;
        private int _iProjectiD;
        private int _iCommonActivityID;
        private int _iEmployeeID;
        /// <summary>
        /// Each related object is paired with its ID field above. The setters fill both, while
        /// loadFromRow fills only the IDs and clears the objects, so the getters build objects from
        /// the IDs.
        /// </summary>
        private Employee _employee;
        private Project _project;
        private CommonActivity _commonActivity;
        private double _dHours;
        private bool _bInvoiced;
        private int _iInvoice;
        private bool _bNonBillable;
        /// <summary>
        /// Set to true only by loadFromRow when the result set carries the project columns; reading
        /// or setting Project clears it.
        /// </summary>
        private bool _bCachedProjectProperties;
        private bool _bCachedProjectInternal;
        private bool _bCachedProjectNonBillable;
        /// <summary>
        /// Filled only by loadFromOldRow, which leaves the current employee and project IDs as they
        /// are.
        /// </summary>
        private int _iOldEmployeeID;
        private int _iOldProjectID;
        private appClass app;
        private Settings settings;
        private string _sDescription = string.Empty;

        /// <summary>
        /// Hours is not set here, so a new record keeps 0 hours until Hours, HoursAndMinutes or
        /// TimeUnits is assigned.
        /// </summary>
        public Time(Employee pEmployee, Project pProject, CommonActivity pCommonActivity, DateTime pDate, string pDescription, bool pNonBillable)
		{
            app = appClass.Instance;
            settings = Settings.Instance;

			Employee = pEmployee;
			Project = pProject;
			CommonActivity = pCommonActivity;
			Date = pDate;
			Description = pDescription;
			NonBillable = pNonBillable;
			Invoiced = false;
			Invoice = 0;
		}
		
		/// <summary>
		/// Loads the row with this ID; if none is found, ID stays 0 and a message is logged.
		/// </summary>
		public Time(int pID)
		{
            app = appClass.Instance;
            settings = Settings.Instance;
			load(pID);
		}

        /// <summary>
        /// The reader must already be on a row, since loadFromRow is called without reading. The
        /// given settings are used for rounding and display instead of the shared instance.
        /// </summary>
        public Time(DbDataReader dataReader, Settings pSettings)
        {
            app = appClass.Instance;
            settings = pSettings;
            loadFromRow(dataReader);
        }

        public Time(DbDataReader dataReader)
        {
            app = appClass.Instance;
            settings = Settings.Instance;
            loadFromRow(dataReader);
        }

        /// <summary>
        /// Fills the fields with new placeholder objects and the current time; hours and ID stay 0
        /// until a value is assigned, add or load.
        /// </summary>
        public Time()
		{
            app = appClass.Instance;
            settings = Settings.Instance;

			Employee = new Employee();
			Project = new Project();
			CommonActivity = new CommonActivity();
			Date = DateTime.Now; 
			Description = string.Empty;
			NonBillable = false;
			Invoiced = false;
			Invoice = 0;
		}

        /// <summary>
        /// Uses the same defaults as the parameterless constructor, but also loads the shared
        /// settings with loadAll unless the argument is true.
        /// </summary>
        public Time(bool bDontLoadSettings)
        {
            app = appClass.Instance;
            settings = Settings.Instance;

            if (!bDontLoadSettings)
            {
                settings.loadAll();
            }

            Employee = new Employee();
            Project = new Project();
            CommonActivity = new CommonActivity();
            Date = DateTime.Now;
            Description = string.Empty;
            NonBillable = false;
            Invoiced = false;
            Invoice = 0;
        }

        /// <summary>
        /// Adds this time record to the database
        /// </summary>
        public void add()
		{		
			using (DbConnection myConnection = app.createDatabaseConnection())
			{
                // Selecting lngID=-1 returns no rows but keeps the table's columns, so NewRow gets
                // the right schema for the insert.
                using (DataSet myDataSet = app.returnDataSet("select * from tblTimes where lngID=-1",null, myConnection))
                {
                    DataRow myRow = myDataSet.Tables[0].NewRow();
                    myRow["lngEmployeeID"] = EmployeeID;
                    myRow["lngProjectID"] = ProjectID;
                    myRow["lngCommonActivityID"] = CommonActivityID;
                    myRow["datDate"] = Date;
                    // sngHours is single precision, so hours are narrowed to float; 1.1 hours is
                    // stored as the nearest float value, not exactly 1.1.
                    myRow["sngHours"] = (float)Hours;
                    // An empty description is written as a single space, and one over 255
                    // characters is cut to its first 255. Both changes are made to the field
                    // itself, so Description returns the stored text afterwards.
                    if (_sDescription.Length == 0)
                    {
                        _sDescription = " ";
                    }
                    if (_sDescription.Length > 255)
                    {
                        _sDescription = Program.Left(_sDescription, 255);
                    }
                    myRow["strDescription"] = _sDescription;
                    myRow["blnInvoiced"] = Invoiced;
                    myRow["lngInvoiceID"] = Invoice;
                    myRow["blnNonBillable"] = NonBillable;
                    myDataSet.Tables[0].Rows.Add(myRow);
                    app.saveDataSet(myDataSet);
                }
			}

			// The new ID is read as the highest lngID of this employee after the insert, so a time
			// that another employee adds at the same moment is not taken as this one.
			_id = app.iExecuteScalarQuery("select max(lngID) as max_id from tblTimes where lngEmployeeID=@Parm0", new object[] { EmployeeID });
		}
		
		/// <summary>
		/// Updates this time record
		/// </summary>
		public void save(bool pDoNotSaveTime = false)
		{
			// When pDoNotSaveTime is true, sngHours is left as it is, so hours already written by
			// saveTimeOnly (as TimedTime does) are not overwritten. Errors go to
			// app.showErrorHandler instead of being thrown.
			using (DbConnection myConnection = app.createDatabaseConnection())
			{
				 
				try
				{
                    using (DataSet myDataSet = app.returnDataSet("select * from tblTimes where lngID=" + _id, null, myConnection))
                    {
                        // If no row has this ID, nothing is written and the miss is only logged;
                        // sf[0] is this method and sf[1] its caller.
                        if (myDataSet.Tables[0].Rows.Count > 0)
                        {
                            DataRow myRow = myDataSet.Tables[0].Rows[0];

                            // BeginEdit and EndEdit group the column changes into one edit of the
                            // row before saveDataSet writes it.
                            myRow.BeginEdit();
                            myRow["lngEmployeeID"] = EmployeeID;
                            myRow["lngProjectID"] = ProjectID;
                            myRow["lngCommonActivityID"] = CommonActivityID;
                            myRow["datDate"] = Date;
                            if (!pDoNotSaveTime)
                            {
                                myRow["sngHours"] = (float)Hours;
                            }
                            if (_sDescription.Length == 0)
                            {
                                _sDescription = " ";
                            }
                            if (_sDescription.Length > 255)
                            {
                                _sDescription = Program.Left(_sDescription, 255);
                            }
                            myRow["strDescription"] = _sDescription;
                            myRow["blnInvoiced"] = Invoiced;
                            myRow["lngInvoiceID"] = Invoice;
                            myRow["blnNonBillable"] = NonBillable;
                            myRow.EndEdit();
                            app.saveDataSet(myDataSet);
                        }
                        else
                        {
                            System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                            System.Diagnostics.StackFrame[] sf = t.GetFrames();
                            string sMessage = GetType().ToString() + "::" + sf[0].GetMethod() + "::" + sf[1].GetMethod() + " cannot find record for time ID" + _id;
                            logging.writeMessage(sMessage);
                        }
                    } // end using myDataSet
				}
				catch (Exception e)
				{
					app.showErrorHandler(e);					
				}
			} // end using myconnection 
		} // end save()

        /// <summary>
        /// Writes only sngHours with one UPDATE and returns true only when at least one row
        /// changed, so a missing row or an error gives false. TimedTime uses that false to take
        /// back the time it just added.
        /// </summary>
        protected bool saveTimeOnly()
        {
            bool result = false;
            int iRowsAffected = 0;
            try
            {
                // Invariant formatting keeps the decimal separator a dot in the SQL text whatever
                // the current culture, so 1.25 hours is never written as 1,25.
                iRowsAffected = app.executeNonQuery("update tblTimes set sngHours=" + ((float)Hours).ToString(CultureInfo.InvariantCulture.NumberFormat) + " where lngID=" + _id, null);
                if (iRowsAffected > 0)
                {
                    result = true;
                }
            }
            catch (Exception e)
            {
                app.showErrorHandler(e);
            }
            return result;
        }
		
		/// <summary>
		/// Reads a row with another column layout: lngUserID, strActivity, memDescription and two
		/// hours columns. The old user and project IDs go only into OldEmployeeID and OldProjectID,
		/// and the activity is built from its name.
		/// </summary>
		public void loadFromOldRow(DbDataReader datareader, bool bNonBillable = false)
		{
            _iOldEmployeeID = datareader.IsDBNull(datareader.GetOrdinal("lngUserID")) ? 0 : datareader.GetInt32(datareader.GetOrdinal("lngUserID"));
            _iOldProjectID = datareader.IsDBNull(datareader.GetOrdinal("lngProjectID")) ? 0 : datareader.GetInt32(datareader.GetOrdinal("lngProjectID"));

            CommonActivity = datareader.IsDBNull(datareader.GetOrdinal("strActivity")) ? new CommonActivity(0, true) : new CommonActivity(datareader.GetString(datareader.GetOrdinal("strActivity")).Trim(), true);

            Description = datareader.IsDBNull(datareader.GetOrdinal("memDescription")) ? "" : datareader.GetString(datareader.GetOrdinal("memDescription")).Trim();
            Date = datareader.IsDBNull(datareader.GetOrdinal("datDate")) ? DateTime.Now : datareader.GetDateTime(datareader.GetOrdinal("datDate"));

            double dBillableHours;
            double dNonBillableHours;

            dBillableHours = datareader.IsDBNull(datareader.GetOrdinal("dblHours")) ? 0 : datareader.GetDouble(datareader.GetOrdinal("dblHours"));
            dNonBillableHours = datareader.IsDBNull(datareader.GetOrdinal("dblNonBillableHours")) ? 0 : datareader.GetDouble(datareader.GetOrdinal("dblNonBillableHours"));

            // bNonBillable picks the hours column. With dblHours 3 and dblNonBillableHours 1,
            // false gives Hours 3 and NonBillable false, and true gives Hours 1 and NonBillable
            // true. If the picked column is null or 0, Hours and NonBillable keep their earlier
            // values.
            if (dBillableHours > 0 && !bNonBillable)
            {
                Hours = dBillableHours; 
                NonBillable = false;
            }

            if (dNonBillableHours > 0)
            {
                if (bNonBillable)
                {
                    Hours = dNonBillableHours;
                    NonBillable = true;
                }
            }

            Invoiced = datareader.IsDBNull(datareader.GetOrdinal("blnInvoiced")) ? false : datareader.GetBoolean(datareader.GetOrdinal("blnInvoiced"));
            Invoice = datareader.IsDBNull(datareader.GetOrdinal("lngInvoiceID")) ? 0 : datareader.GetInt32(datareader.GetOrdinal("lngInvoiceID"));
        } 
        /// <summary>
        /// When bRead is true the reader is advanced here; load reads first and passes false. lngID
        /// is read without a null check, so it must be present and non-null.
        /// </summary>
        public void loadFromRow(DbDataReader datareader, bool bRead = false)
		{
            if (bRead)
            {
                datareader.Read();
            }

            _id = datareader.GetInt32(datareader.GetOrdinal("lngID"));
            _iEmployeeID = datareader.IsDBNull(datareader.GetOrdinal("lngEmployeeID")) ? 0 : datareader.GetInt32(datareader.GetOrdinal("lngEmployeeID"));
            _iProjectiD = datareader.IsDBNull(datareader.GetOrdinal("lngProjectID")) ? 0 : datareader.GetInt32(datareader.GetOrdinal("lngProjectID"));
            _iCommonActivityID = datareader.IsDBNull(datareader.GetOrdinal("lngCommonActivityID")) ? 0 : datareader.GetInt32(datareader.GetOrdinal("lngCommonActivityID"));
            // Objects and hours kept from before (a reused Time, as TimedTime is) are dropped, so this row's are used.
            _employee = null; _project = null; _commonActivity = null; _dHours = 0;
            Date = datareader.IsDBNull(datareader.GetOrdinal("datDate")) ? DateTime.Now : datareader.GetDateTime(datareader.GetOrdinal("datDate"));
            // Hours ignores zero and negative values, so a zero in the database leaves the hours at 0.
            Hours = datareader.IsDBNull(datareader.GetOrdinal("sngHours")) ? 0 : datareader.GetFloat(datareader.GetOrdinal("sngHours"));
            Description = datareader.IsDBNull(datareader.GetOrdinal("strDescription")) ? "" : datareader.GetString(datareader.GetOrdinal("strDescription")).Trim();
            Invoiced = datareader.IsDBNull(datareader.GetOrdinal("blnInvoiced")) ? false : datareader.GetBoolean(datareader.GetOrdinal("blnInvoiced"));
            Invoice = datareader.IsDBNull(datareader.GetOrdinal("lngInvoiceID")) ? 0 : datareader.GetInt32(datareader.GetOrdinal("lngInvoiceID"));
            NonBillable = datareader.IsDBNull(datareader.GetOrdinal("blnNonBillable")) ? false : datareader.GetBoolean(datareader.GetOrdinal("blnNonBillable"));

            // The cached project flags are filled only when the query joined the project columns.
            // blnProjectNonBillable and blnProjectInternal must then both be present, because
            // GetBoolean is called on each.
            if (app.columnInDataReader(datareader, "blnProjectNonBillable"))
            {
                _bCachedProjectInternal = datareader.GetBoolean(datareader.GetOrdinal("blnProjectInternal"));
                _bCachedProjectNonBillable = datareader.GetBoolean(datareader.GetOrdinal("blnProjectNonBillable"));
                _bCachedProjectProperties = true;
            }
            else
            {
                _bCachedProjectInternal = false;
                _bCachedProjectNonBillable = false;
                _bCachedProjectProperties = false;
            }

        } // end loadFromRow()

    
		/// <summary>
		/// Gets the time record data from the database
		/// and loads it into this object
		/// </summary>
		public void load(int pID = 0)
		{
			// A pID of 0 reloads the row for the current ID.
			int _time_id = 0;
			
			if (pID == 0)
			{
				_time_id = ID;
			}
			else
			{ // otherwise override it
				_time_id = pID;
			}
			
			// ID is cleared before the query, so after a missing row or an error it stays 0.
			// TimedTime.StartTiming checks ID > 0 after calling load to learn whether the row was
			// found.
			_id = 0;

			string sqlSelect  = "select * from tblTimes where lngID=" + _time_id;
			using (DbConnection myConnection = app.createDatabaseConnection())
			{
				try
				{
                    using (DbDataReader myDataReader = app.returnDataReader(sqlSelect, null, myConnection))
                    {
                        if (myDataReader.HasRows)
                        {
                            myDataReader.Read();
                            loadFromRow(myDataReader, false);
                        }
                        else
                        {
                            System.Diagnostics.StackTrace t = new System.Diagnostics.StackTrace();
                            System.Diagnostics.StackFrame[] sf = t.GetFrames();
                            string sMessage = GetType().ToString() + "::" + sf[0].GetMethod() + "::" + sf[1].GetMethod() + " cannot find record for time ID" + _id;
                            logging.writeMessage(sMessage);
                        }
                    }
				}
				catch (Exception e)
				{
					app.showErrorHandler(e);					
				}
			} // end using myconnection
			
		} // end load()
        

		/// <summary>
		/// Removes the row by ID. The object keeps its fields and its ID, and errors go to
		/// app.showErrorHandler.
		/// </summary>
		public void delete()
		{
			string query = "delete from tblTimes where lngID=" + ID;
			try
			{
                app.executeNonQuery(query, null);
			}
			catch (Exception e)
			{
				app.showErrorHandler(e);
			}
		}
		
		/// <summary>
		/// Copies every value except ID, so calling add afterwards inserts a new row. Hours is
		/// copied in rounded form, and a source with 0 hours leaves this object's hours unchanged,
		/// since the Hours setter ignores 0.
		/// </summary>
		public void copy(Time pTime)
		{
			Employee = pTime.Employee;
			Project = pTime.Project;
			CommonActivity = pTime.CommonActivity;
			Date = pTime.Date;
			Hours = pTime.Hours;
			Description = pTime.Description;
			Invoiced = pTime.Invoiced;
			Invoice = pTime.Invoice;
			NonBillable = pTime.NonBillable;
		}
		
		public int ID 
		{
			get {
				return _id;
			}
			set {
				_id = value;
			}
		} // end ID prop
		
		private int EmployeeID
		{
			get {
				return _iEmployeeID;
			}
		} // end EmployeeId Prop
		
		public Employee Employee
		{
			get {
                // Without a set object, each read with a positive ID builds a new Employee from
                // that ID, so changes made to a returned instance are not kept here. With no
                // object and an ID of 0 or less, an empty Employee is returned.
                if ((_employee == null) && (_iEmployeeID <= 0))
                {
                    return new Employee();
                }
                if (_employee != null)
                {
                    return _employee;
                }
                else
                {
                    return new Employee(_iEmployeeID);
                }
			}
			// The value must not be null, because its ID is copied into the ID field at once.
			set {
				_employee = value;
				_iEmployeeID = _employee.ID;
			}
		} // end Employee prop
		
		public int ProjectID
		{
			get {
				return _iProjectiD;
			}
		} // end ProjectID property

        public int OldProjectID
        {
            get
            {
                return _iOldProjectID;
            }
        }
        public int OldEmployeeID
        {
            get {
                return _iOldEmployeeID;
            }
        } // end OldEmployeeID Prop
        
        public Project Project
		{
			get {
                // Any read of Project clears CachedProjectProperties, so the flags from
                // loadFromRow must be checked before Project is read. Otherwise the lookup follows
                // the same rules as Employee.
                _bCachedProjectProperties = false;
                if ((_project == null) && (_iProjectiD <= 0))
                {
                    return new Project();
                }
                if (_project != null)
                {
                    return _project;
                }
                else
                {
                    return new Project(_iProjectiD);
                }
            }
			set {
				_project = value;
				_iProjectiD = _project.ID;
                _bCachedProjectProperties = false;
			}
		} // end Project prop

        public int CommonActivityID
        {
            get
            {
                return _iCommonActivityID;
            }
        } // end CommonActivityID prop
		
		public CommonActivity CommonActivity
		{
			get {
                // Follows the same lookup rules as Employee.
                if ((_commonActivity == null) && (_iCommonActivityID <= 0))
                {
                    return new CommonActivity();
                }
                if (_commonActivity != null)
                {
                    return _commonActivity;
                }
                else
                {
                    return new CommonActivity(_iCommonActivityID);
                }
            }
			set {
				_commonActivity = value;
				_iCommonActivityID = _commonActivity.ID;
			}
		} // end CommonActivity
		
		public DateTime Date 
		{
			get {
				return _date;
			}
			set {
					_date = value;
			}	
		} // end Date prop

        /// <summary>
        /// Starts at the object's creation time and keeps it when load finds no row.
        /// </summary>
        private DateTime _date = DateTime.Now;
		
		public double Hours 
		{
			get {
                // Rounds the stored value to settings.NumericalPrecision places; with 2 places,
                // 1.23456 hours reads as 1.23.
                return Convert.ToDouble(Math.Round((decimal)_dHours, settings.NumericalPrecision));
			}
			// Zero and negative values are ignored, so Hours cannot be set back to 0.
			set {
                double d = value;
				if (d > 0) {
					_dHours = d;
				}
			}
		} // end Hours prop

        /// <summary>
        /// Gives subclasses the unrounded hours, with the same rule of ignoring non-positive
        /// values. TimedTime adds elapsed fractions of an hour here, where adding through Hours
        /// would round each small step.
        /// </summary>
        protected double RawHours
        {
            get
            {
                return _dHours;
            }
            set
            {
                double d = value;
                if (d > 0)
                {
                    _dHours = d;
                }
            }
        }// end RawHours prop

        public TimeSpan HoursAndMinutes
        {
            get
            {
                Int64 lHoursTicks = 0;
                TimeSpan result;
                try
                {
                    // Hours are turned into 100-nanosecond ticks: 1.5 hours gives 1.5 × 3600 ×
                    // 10,000,000 = 54,000,000,000 ticks, shown as 1:30:00. If the conversion
                    // throws, for example for a value beyond decimal range, a zero TimeSpan is
                    // returned.
                    lHoursTicks = Convert.ToInt64(Math.Round((Decimal)(_dHours * 60 * 60 * 10000000),0));
                    result = new TimeSpan(lHoursTicks);
                }
                catch
                {
                    result = new TimeSpan(0, 0, 0);
                }
                return result;
            }
            set
            {
                TimeSpan hoursAndMinutes = value;
                // Negative spans are ignored. Unlike Hours, 0 is accepted here, and the value is
                // kept to four decimal places of an hour.
                if (hoursAndMinutes.TotalHours >= 0)
                {
                    _dHours = Math.Round(hoursAndMinutes.TotalHours,4);
                }
            }
        }
        public double TimeUnits
        {
            get
            {
                double dTimeUnits = 0;
                // Units are UnitSize minutes each. With UnitSize 15, 0.5 hours reads as 0.5 × 60 /
                // 15 = 2 units, rounded to NumericalPrecision; a UnitSize of 0 or less gives 0.
                if (settings.UnitSize > 0)
                {
                    dTimeUnits = _dHours * 60 / settings.UnitSize;
                }
                else
                {
                    dTimeUnits = 0;
                }
                return (double)Math.Round((Decimal)dTimeUnits, settings.NumericalPrecision);
            }
            set
            {
                double d = value;
                if ((d >= 0))
                {
                    // Reverses the getter: 2 units with UnitSize 15 give 2 × 15 × 60 / 3600 = 0.5
                    // hours, kept to four decimal places. Zero is accepted.
                    _dHours = (double)Math.Round(((Decimal)d * (Decimal)settings.UnitSize * 60) / 3600, 4);
                }
            }
        }
		
		public string Description 
		{
			get {
				return _sDescription;
			}
			set {
				// The value is trimmed, so a null value throws; add and save later apply the
				// single-space and 255-character rules.
				_sDescription = value.Trim();
			}
		} // end Description prop
		
		public bool Invoiced
		{
			get {
				return _bInvoiced;
			}
			set {
				_bInvoiced = value;
			}
		} // end Invoiced prop

		public int Invoice
		{
			get {
				return _iInvoice;
			}
			set {
				_iInvoice = value;
			}
		} // end Invoice prop

		public int NextInvoice
		{
			get {
                // Queries the database on every read and returns one more than the highest invoice
                // number in tblTimes. A maximum of 41 gives 42, and an empty table or an all-null
                // column gives 1.
                using (DbConnection myConnection = app.createDatabaseConnection())
                {
                    string sqlSelect = "select max(lngInvoiceID) as max_id from tblTimes";
                    DbDataReader myDataReader = app.returnDataReader(sqlSelect, null, myConnection);
                    if (myDataReader.HasRows)
                    {
                        myDataReader.Read();
                        if (myDataReader["max_id"] == DBNull.Value)
                        {
                            return 1;
                        }
                        return ((int)myDataReader["max_id"] + 1);
                    }
                    else
                    {
                        return 1;
                    }
                }
			}
		}

		public bool NonBillable
		{
			get {
				return _bNonBillable;
			}
			set {
				_bNonBillable = value;
			}
		} // end NonBillable prop

        public bool CachedProjectProperties
        {
            get
            {
                // These report values that loadFromRow took from the project columns of a joined
                // query, not from Project; they are false when those columns were absent.
                return _bCachedProjectProperties;
            }
        } // end CachedProjectProperties prop

        public bool CachedProjectInternal
        {
            get
            {
                return _bCachedProjectInternal;
            }
        } // end CachedProjectInternal prop

        public bool CachedProjectNonBillable
        {
            get
            {
                return _bCachedProjectNonBillable;
            }
        } // end CachedProjectNonBillable prop

        public override string ToString()
        {
            string result = string.Empty;

            // Picks the text form from settings.TimeDisplayFormat; any other format falls back to
            // decimal hours.
            switch (settings.TimeDisplayFormat.DisplayFormat)
            {
                case TimeDisplayFormat.DisplayFormatType.DecimalHours:
                    result = Hours.ToString("F" + settings.NumericalPrecision);

                    break;
                case TimeDisplayFormat.DisplayFormatType.HoursAndMinutes:
                    string sSeconds = string.Empty;
                    // Seconds are rounded half up by the milliseconds and padded to two digits, so
                    // 1:05:07.600 is shown as 01:05:08.
                    sSeconds = HoursAndMinutes.Milliseconds >= 500 ? (HoursAndMinutes.Seconds + 1).ToString() : HoursAndMinutes.Seconds.ToString();
                    if (sSeconds.Length == 1)
                    {
                        sSeconds = "0" + sSeconds;
                    }
                    result = HoursAndMinutes.Hours.ToString("D2") + ":" + HoursAndMinutes.Minutes.ToString("D2") + ":" + sSeconds;
                    break;
                case TimeDisplayFormat.DisplayFormatType.TimeUnits:
                    result = TimeUnits.ToString("F" + settings.NumericalPrecision);
                    break;
                default:
                    result = Hours.ToString("F" + settings.NumericalPrecision);
                    break;
            }
            return result;
        }
    } // end class
}
