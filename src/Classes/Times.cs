/*
 * Holds a list of Time entries read from tblTimes, along with running hour totals and the set of
 * calendar days that have entries. Most loadDays overloads build a SELECT for one filter
 * combination and pass it to fillCollection. fillCollection clears the list and zeroes the totals,
 * then turns each row into a Time. It adds that Time's hours to the billable or non-billable,
 * invoiced and internal or external totals, and keeps rows with an ID above zero through Add. Add
 * and Clear keep the day set in step with the list, so DateHasActivity answers from whatever was
 * last loaded. The remaining methods invoice, delete, copy or move the loaded entries, and the
 * display members turn the totals into text according to Settings.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;

namespace timesheetslite.Classes
{
	/// <summary>
	/// Typed collection over CollectionBase; OnValidate compares the exact runtime type, so even a
	/// subclass of Time is refused.
	/// </summary>
	public class Times : CollectionBase
	{
		/// <summary>
		/// Shared application object used for every connection, reader and update in this class.
		/// </summary>
		private appClass app;
		/// <summary>
		/// Settings singleton consulted for unit size, numerical precision and display format.
		/// </summary>
		private Settings settings;
		/// <summary>
		/// Running totals reset by each fill method. Each row's Hours lands in exactly one of
		/// billable or non-billable, and is counted again in invoiced if its Invoice is above zero,
		/// so invoiced overlaps the other two.
		/// </summary>
		private double	_dBillableHours;
		private double _dNonBillableHours;
		private double _dInvoicedHours;
		/// <summary>
		/// Internal and external split of the same hours, decided per row by the project's internal
		/// flag in the fill methods.
		/// </summary>
		private double _dInternalHours;
		private double _dExternalHours;

		/// <summary>
		/// The cast on read means an index outside 0..Count-1 throws from the underlying list;
		/// writes go through OnValidate and OnSet but not through Add, so the day set is not
		/// touched.
		/// </summary>
		public Time this[int index]
		{
			// The C# keyword 'this' is used to create an indexer.
			get	{return(Time) List[index];}
			set {List[index] = value;}
		}

		/// <summary>
		/// Scratch field reused by the fill methods for the row being read; after a load it refers
		/// to the last row read, whether or not that row was added.
		/// </summary>
		private Time _time = new Time();
		/// <summary>
		/// Calendar days, keyed at midnight, of entries added through Add; DateHasActivity checks
		/// only the keys.
		/// </summary>
		private Dictionary<DateTime,bool> dictDaysWithActivity=new Dictionary<DateTime,bool>();

		/// <summary>
		/// Captures both singletons once; every query and display member below depends on them.
		/// </summary>
		public Times()
		{
			app = appClass.Instance;
			settings = Settings.Instance;
		}
       
        /// <summary>
        /// Loads every employee's entries for the one calendar day of pDay: a pDay at 14:30
        /// searches from that day's 00:00:00 to its 23:59:59, both ends inclusive.
        /// </summary>
        public void loadDays(DateTime pDay)
        {
            DateTime[] parameters = new System.DateTime[2];
            string strSQL = @"SELECT * from tblTimes where datDate>=@Parm0 and datDate<=@Parm1";
            parameters[0] = getStartOfDay(pDay);
            parameters[1] = getEndOfDay(pDay);
            this.fillCollection(strSQL, parameters);
        }
        /// <summary>
        /// Joins tblProjects so each row also carries the project's non-billable and internal flags
        /// under the aliases blnProjectNonBillable and blnProjectInternal.
        /// </summary>
        public void loadDays(Employee pEmployee, DateTime pDay)
        {
            DateTime[] parameters = new System.DateTime[2];
            string strSQL = @"SELECT tblTimes.*,tblProjects.blnNonBillable as blnProjectNonBillable,tblProjects.blnInternal as blnProjectInternal from tblTimes inner join tblProjects on tblTimes.lngProjectID=tblProjects.lngID where datDate>=@Parm0 and datDate<=@Parm1 and lngEmployeeID=" + pEmployee.ID;						
            parameters[0] = getStartOfDay(pDay);
            parameters[1] = getEndOfDay(pDay);
            this.fillCollection(strSQL, parameters);
        }

        /// <summary>
        /// Range form: the start moves to its day's midnight and the end to 23:59:59 of its day, so
        /// both boundary days are included whole.
        /// </summary>
        public void loadDays(Employee pEmployee, DateTime pStart, DateTime pEnd)
        {
            DateTime[] parameters = new System.DateTime[2];
            string strSQL = @"SELECT * from tblTimes where datDate>=@Parm0 and datDate<=@Parm1 and lngEmployeeID=" + pEmployee.ID;
            parameters[0] = getStartOfDay(pStart);
            parameters[1] = getEndOfDay(pEnd);
            this.fillCollection(strSQL, parameters);
        }

		public void loadDays(Project pProject, Employee pEmployee, DateTime pDay)
		{
			DateTime[] parameters = new System.DateTime[2];
			string strSQL = @"SELECT tblTimes.*,tblProjects.blnNonBillable as blnProjectNonBillable,tblProjects.blnInternal as blnProjectInternal from tblTimes inner join tblProjects on tblTimes.lngProjectID=tblProjects.lngID "
							+" where datDate>=@Parm0 and datDate<=@Parm1 and lngEmployeeID=" + pEmployee.ID
							+" and lngProjectID=" + pProject.ID;						
			parameters[0] = getStartOfDay(pDay);
			parameters[1] = getEndOfDay(pDay);
			this.fillCollection(strSQL, parameters);
		}

        /// <summary>
        /// Adds an activity filter; an activity ID of 0 is matched literally here rather than
        /// meaning any activity.
        /// </summary>
        public void loadDays(Project pProject, Employee pEmployee, CommonActivity pActivity, DateTime pDay)
        {
            DateTime[] parameters = new System.DateTime[2];
            string strSQL = @"SELECT tblTimes.*,tblProjects.blnNonBillable as blnProjectNonBillable,tblProjects.blnInternal as blnProjectInternal from tblTimes inner join tblProjects on tblTimes.lngProjectID=tblProjects.lngID "
                            + " where datDate>=@Parm0 and datDate<=@Parm1 and lngEmployeeID=" + pEmployee.ID
                            + " and lngProjectID=" + pProject.ID
                            + " and lngCommonActivityID=" + pActivity.ID;
            parameters[0] = getStartOfDay(pDay);
            parameters[1] = getEndOfDay(pDay);
            this.fillCollection(strSQL, parameters);
        }

        /// <summary>
        /// Project, employee and activity over an inclusive day range, without the project join.
        /// </summary>
        public void loadDays(Project pProject, Employee pEmployee, CommonActivity pActivity, DateTime pStart, DateTime pEnd)
        {
			DateTime[] parameters = new System.DateTime[2];
            string strSQL = "SELECT * from tblTimes where lngProjectID=" + pProject.ID 
                            + " AND lngEmployeeID=" + pEmployee.ID 
                            + " AND lngCommonActivityID=" + pActivity.ID 
                            + " AND datDate>=@Parm0 and datDate<=@Parm1";
			parameters[0] = getStartOfDay(pStart);
			parameters[1] = getEndOfDay(pEnd);
			this.fillCollection(strSQL, parameters);
		}

		/// <summary>
		/// All employees' entries for one project over an inclusive day range.
		/// </summary>
		public void loadDays(Project pProject, DateTime pStart, DateTime pEnd)
		{
			DateTime[] parameters = new System.DateTime[2];
			string strSQL = "SELECT * from tblTimes where lngProjectID=" + pProject.ID + " AND datDate>=@Parm0 and datDate<=@Parm1";
			parameters[0] = getStartOfDay(pStart);
			parameters[1] = getEndOfDay(pEnd);
			this.fillCollection(strSQL, parameters);
		}

        /// <summary>
        /// Builds an OR group of employee IDs joined on with AND: for IDs 3 and 7 the fragment is "
        /// AND (lngEmployeeID=3 OR lngEmployeeID=7) ". An empty employee list leaves the fragment
        /// empty, so every employee's rows for the project come back.
        /// </summary>
        public void loadDays(Project pProject, Employees pEmployees, DateTime pStart, DateTime pEnd)
        {
            DateTime[] parameters = new System.DateTime[2];
            string strEmployeeSQL = string.Empty;
            foreach (Employee _employee in pEmployees)
            {
                // The first ID opens the parenthesis; later IDs extend the group with OR.
                if (strEmployeeSQL.Length == 0)
                {
                    strEmployeeSQL = " AND (lngEmployeeID=" + _employee.ID;
                }
                else
                {
                    strEmployeeSQL += " OR lngEmployeeID=" + _employee.ID;
                }
            }
            // Close the group only if it was opened, so no lone parenthesis reaches the SQL.
            if (strEmployeeSQL.Length > 0)
            {
                strEmployeeSQL += ") ";
            }
            {
                string strSQL = "SELECT * from tblTimes where lngProjectID=" + pProject.ID + " AND datDate>=@Parm0 and datDate<=@Parm1 " + strEmployeeSQL;
                parameters[0] = getStartOfDay(pStart);
                parameters[1] = getEndOfDay(pEnd);
                this.fillCollection(strSQL, parameters);
            }
        }

		/// <summary>
		/// Here an activity or customer ID of 0 or less means no filter on that field, and an empty
		/// project list adds no project restriction.
		/// </summary>
		public void loadDays(Projects pProjects, Employee pEmployee, CommonActivity pActivity, Customer pCustomer, DateTime pStart, DateTime pEnd)
		{
			DateTime[] parameters = new System.DateTime[2];
			string strProjectSQL = string.Empty;
            string strSQL = string.Empty;
            foreach (Project _project in pProjects)
			{
				if (strProjectSQL.Length == 0)
				{
					strProjectSQL = " AND (lngProjectID=" + _project.ID;
				}
				else
				{
					strProjectSQL += " OR lngProjectID=" + _project.ID;
				}
			}
			if (strProjectSQL.Length > 0)
			{
				strProjectSQL += ") ";
			}
            // Appended after the closed project group, so the activity filter applies across all
            // chosen projects.
            if (pActivity.ID > 0)
            {
                strProjectSQL = strProjectSQL + " AND tblTimes.lngCommonActivityID=" + pActivity.ID.ToString() + " ";
            }
            // Filtering by customer needs tblProjects.lngCustomerID, so this branch joins
            // tblProjects and qualifies the tblTimes columns; only tblTimes columns are selected,
            // so the project flag aliases are absent.
            if (pCustomer.ID > 0)
            {
                strSQL = "select tblTimes.* from tblTimes INNER JOIN tblProjects on tblTimes.lngProjectID=tblProjects.lngID WHERE tblTimes.datDate>=@Parm0 and tblTimes.datDate<=@Parm1 and tblTimes.lngEmployeeID=" + pEmployee.ID + " and tblProjects.lngCustomerID=" + pCustomer.ID.ToString() + strProjectSQL;
            }
            else
            {
                strSQL = "select * from tblTimes WHERE datDate>=@Parm0 and datDate<=@Parm1 and lngEmployeeID=" + pEmployee.ID + strProjectSQL;
            }
            parameters[0] = getStartOfDay(pStart);
            parameters[1] = getEndOfDay(pEnd);
            this.fillCollection(strSQL, parameters);
		}

        /// <summary>
        /// One project and activity for all employees over an inclusive day range.
        /// </summary>
        public void loadDays(Project pProject, CommonActivity pActivity, DateTime pStart, DateTime pEnd)
        {
            DateTime[] parameters = new System.DateTime[2];
            string strSQL = "SELECT * from tblTimes where lngProjectID=" + pProject.ID + " AND lngCommonActivityID=" + pActivity.ID + " AND datDate>=@Parm0 and datDate<=@Parm1";
            parameters[0] = getStartOfDay(pStart);
            parameters[1] = getEndOfDay(pEnd);
            this.fillCollection(strSQL, parameters);
        }
        /// <summary>
        /// Same employee OR group as the project-and-employees overload, with an activity filter
        /// added; an empty list again means all employees.
        /// </summary>
        public void loadDays(Project pProject, CommonActivity pActivity, Employees pEmployees, DateTime pStart, DateTime pEnd)
        {
            DateTime[] parameters = new System.DateTime[2];
            string strEmployeeSQL = string.Empty;
            foreach (Employee _employee in pEmployees)
            {
                if (strEmployeeSQL.Length == 0)
                {
                    strEmployeeSQL = " AND (lngEmployeeID=" + _employee.ID;
                }
                else
                {
                    strEmployeeSQL += " OR lngEmployeeID=" + _employee.ID;
                }
            }
            if (strEmployeeSQL.Length > 0)
            {
                strEmployeeSQL += ") ";
            }
            {
                string strSQL = "SELECT * from tblTimes where lngProjectID=" + pProject.ID + " AND lngCommonActivityID=" + pActivity.ID + " AND datDate>=@Parm0 and datDate<=@Parm1 " + strEmployeeSQL;
                parameters[0] = getStartOfDay(pStart);
                parameters[1] = getEndOfDay(pEnd);
                this.fillCollection(strSQL, parameters);
            }
        }

		/// <summary>
		/// Overloads without dates call the one-argument fillCollection, which passes null
		/// parameters, so rows from every date are included.
		/// </summary>
		public void loadDays(Project pProject)
		{
			string strSQL = "SELECT * from tblTimes where lngProjectID=" + pProject.ID ;
			this.fillCollection(strSQL);
		}

		public void loadDays(Employee pEmployee)
		{
			string strSQL = "SELECT * from tblTimes where lngEmployeeID=" + pEmployee.ID ;
			this.fillCollection(strSQL);
		}

		/// <summary>
		/// Passing 0 loads entries whose invoice field is 0, the value unMarkAsInvoiced writes
		/// back.
		/// </summary>
		public void loadDays(int pInvoiceID)
		{
			string strSQL = "SELECT * from tblTimes where lngInvoiceID=" + pInvoiceID ;
			this.fillCollection(strSQL);
		}

		public void loadDays(Project pProject, Employee pEmployee)
		{
			string strSQL = "SELECT * from tblTimes where lngProjectID=" + pProject.ID 
				+ " AND lngEmployeeID=" + pEmployee.ID;
			this.fillCollection(strSQL);
		}

		public void loadDays(Project pProject, Employee pEmployee, int pInvoiceID)
		{
			string strSQL = "SELECT * from tblTimes where lngProjectID=" + pProject.ID 
				+ " AND lngEmployeeID=" + pEmployee.ID
				+ " and lngInvoiceID=" + pInvoiceID ;
			this.fillCollection(strSQL);
		}

		/// <summary>
		/// Every employee and project over an inclusive day range.
		/// </summary>
		public void loadDays(DateTime pStart, DateTime pEnd)
		{
			DateTime[] parameters = new System.DateTime[2];
			string strSQL = @"SELECT * from tblTimes where datDate>=@Parm0 and datDate<=@Parm1";
			parameters[0] = getStartOfDay(pStart);
			parameters[1] = getEndOfDay(pEnd);
			this.fillCollection(strSQL, parameters);
		}
		/// <summary>
		/// Range version of the joined employee query, filled through fillCollection like the other
		/// overloads.
		/// </summary>
		public void loadDaysTest(Employee pEmployee, DateTime pStart, DateTime pEnd)
		{
			DateTime[] parameters = new System.DateTime[2];
			string strSQL = @"SELECT tblTimes.*,tblProjects.blnNonBillable as blnProjectNonBillable,tblProjects.blnInternal as blnProjectInternal from tblTimes inner join tblProjects on tblTimes.lngProjectID=tblProjects.lngID where datDate>=@Parm0 and datDate<=@Parm1 and lngEmployeeID=" + pEmployee.ID;
			parameters[0] = getStartOfDay(pStart);
			parameters[1] = getEndOfDay(pEnd);
			this.fillCollection(strSQL, parameters);
		}


        public void loadDays(Project pProject, Employee pEmployee, DateTime pStart, DateTime pEnd)
        {
            DateTime[] parameters = new System.DateTime[2];
            string strSQL = @"SELECT * from tblTimes where datDate>=@Parm0 and datDate<=@Parm1 and lngProjectID=" + pProject.ID + " AND lngEmployeeID=" + pEmployee.ID;
            parameters[0] = getStartOfDay(pStart);
            parameters[1] = getEndOfDay(pEnd);
            this.fillCollection(strSQL, parameters);
        }

        public void loadDays(Project pProject, Employee pEmployee, int pInvoiceID, DateTime pStart, DateTime pEnd)
        {
            DateTime[] parameters = new System.DateTime[2];
            string strSQL = @"SELECT * from tblTimes where datDate>=@Parm0 and datDate<=@Parm1 and lngProjectID=" + pProject.ID + " AND lngEmployeeID=" + pEmployee.ID + " and lngINvoiceID=" + pInvoiceID;
            parameters[0] = getStartOfDay(pStart);
            parameters[1] = getEndOfDay(pEnd);
            this.fillCollection(strSQL, parameters);
        }
        /// <summary>
        /// Builds the list by running a separate Times load for each customer and project pair
        /// whose Customer ID matches, and for each employee returned by Employees.loadAll. Totals
        /// are summed here from the inner collections' items rather than by this collection's own
        /// fill.
        /// </summary>
        public void loadDays(bool pAllDates, DateTime datStart, DateTime datEnd, Customers pCustomers, Projects pProjects)
        {
            // Clear also empties the day set through OnClear, so dates from an earlier load do not
            // linger.
            Clear();
            _dBillableHours = 0;
            _dNonBillableHours = 0;
            _dInvoicedHours = 0;
            foreach (Customer _customer in pCustomers)
            {
                foreach (Project _project in pProjects)
                {
                    // A project is used only under its own customer, so a project whose customer
                    // is not in pCustomers contributes nothing.
                    if (_project.Customer.ID == _customer.ID)
                    {
                        Employees _employees = new Employees();
                        _employees.loadAll();
                        foreach (Employee _employee in _employees)
                        {
                            // Each inner Times runs its own fillCollection; its rows are then
                            // added here through Add so this collection's day set is updated.
                            Times _times = new Times();
                            // pAllDates ignores datStart and datEnd and uses the undated
                            // project-and-employee query.
                            if (pAllDates)
                            {
                                _times.loadDays(_project, _employee);
                            }
                            else
                            {
                                _times.loadDays(_project, _employee, datStart, datEnd);
                            }
                            foreach (Time _time in _times)
                            {
                                if (_time.NonBillable == false)
                                {
                                    _dBillableHours += _time.Hours;
                                }
                                else
                                {
                                    _dNonBillableHours += _time.Hours;
                                }
                                if (_time.Invoice > 0)
                                {
                                    this._dInvoicedHours += _time.Hours;
                                }
                                if (_time.ID > 0)
                                {
                                    this.Add(_time);
                                }
                            }
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Takes one new invoice number from Time.NextInvoice and stamps it on each loaded entry
		/// whose Invoice is 0 or less, saving each with save(false). Returns that number only if at
		/// least one entry was stamped; with an empty list, or all entries already invoiced, it
		/// returns 0.
		/// </summary>
		public int markAsInvoiced()
		{
			Time _time = new Time();
			int intInvoice = _time.NextInvoice;
			int intReturn = 0;
			foreach (Time _t in this)
			{
				if (_t.Invoice <= 0)
				{
					_t.Invoice = intInvoice;
					intReturn = intInvoice;
					_t.save(false);
				}
			}
			return intReturn;
		}

		/// <summary>
		/// Assigns a caller-chosen invoice ID to entries not yet invoiced and returns that ID even
		/// when no entry changed.
		/// </summary>
		public int markAsInvoiced(int pInvoiceID)
		{
			foreach (Time _t in this)
			{
				if (_t.Invoice <= 0)
				{
					_t.Invoice = pInvoiceID;
					_t.save(false);
				}
			}
			return pInvoiceID;
		}

		/// <summary>
		/// Clears the invoice in the database for every row carrying that ID, including rows not
		/// loaded here, then resets matching in-memory entries to 0 so they agree.
		/// </summary>
		public void unMarkAsInvoiced(int pInvoiceID)
		{

			string strSQL = "update tblTimes set lngInvoiceID=0 where lngInvoiceID=" + pInvoiceID ;
			// A database failure is reported through showErrorHandler rather than thrown, and the
			// in-memory loop below still runs.
			try
			{
				app.executeNonQuery(strSQL, null);
			}
			catch (Exception _exception)
			{
				app.showErrorHandler(_exception);
			}
			foreach (Time _t in this)
			{
				if (_t.Invoice == pInvoiceID)
				{
					_t.Invoice = 0;
				}
			}
		}

		/// <summary>
		/// Variant of fillCollection that builds each Time with the settings object and reads the
		/// internal flag from each Time's Project.
		/// </summary>
		private void fillCollectionTest(string pSQL, DateTime[] parameters)
		{
            Clear();
            _dBillableHours = 0;
			_dNonBillableHours = 0;
			_dInternalHours = 0;
			_dExternalHours = 0;
			_dInvoicedHours = 0;
            // The reader and its connection are both disposed at block end, so all row data is
            // read while the loop runs.
            using (DbConnection _cnn = app.createDatabaseConnection())
			{
				string strSQL = pSQL;
				using (DbDataReader _dr = app.returnDataReader(strSQL, parameters, _cnn))
				{
					if (_dr.HasRows == true)
					{
						while (_dr.Read() == true)
						{
							_time = new Time(_dr, settings);
							if (_time.NonBillable == false)
							{
								_dBillableHours += _time.Hours; 
							}
							else
							{
								_dNonBillableHours += _time.Hours;
							}
							if (_time.Invoice > 0)
							{
								this._dInvoicedHours += _time.Hours;
							}
							if (_time.Project.Internal)
							{
								this._dInternalHours += _time.Hours;
							}
							else
							{
								this._dExternalHours += _time.Hours;
							}
							if (_time.ID > 0)
							{
								this.Add(_time);
							}
						}
					}
				} 
			} 
		 }

        /// <summary>
        /// Main loader: resets the list, the day set and all five totals before reading, so each
        /// loadDays call replaces the previous contents rather than adding to them.
        /// </summary>
        private void fillCollection(string pSQL, DateTime[] parameters)
        {
            Clear();
            _dBillableHours = 0;
            _dNonBillableHours = 0;
            _dInternalHours = 0;
            _dExternalHours = 0;
            _dInvoicedHours = 0;
            using (DbConnection _cnn = app.createDatabaseConnection())
            {
                string strSQL = pSQL;
                using (DbDataReader _dr = app.returnDataReader(strSQL, parameters, _cnn))
                {
                    if (_dr.HasRows == true)
                    {
                        while (_dr.Read() == true)
                        {
                            _time = new Time(_dr);
                            // For one billable row of 2 hours and one non-billable invoiced row of
                            // 1 hour, billable, non-billable and invoiced come to 2, 1 and 1.
                            if (_time.NonBillable == false)
                            {
                                _dBillableHours += _time.Hours;
                            }
                            else
                            {
                                _dNonBillableHours += _time.Hours;
                            }
                            if (_time.Invoice > 0)
                            {
                                this._dInvoicedHours += _time.Hours;
                            }
                            // When the Time reports cached project properties, its cached internal
                            // flag decides the split; otherwise the flag is read from the Time's
                            // Project.
                            if (_time.CachedProjectProperties)
                            {
                                if (_time.CachedProjectInternal)
                                {
                                    this._dInternalHours += _time.Hours;
                                }
                                else
                                {
                                    this._dExternalHours += _time.Hours;
                                }
                            }
                            else
                            {
                                if (_time.Project.Internal)
                                {
                                    this._dInternalHours += _time.Hours;
                                }
                                else
                                {
                                    this._dExternalHours += _time.Hours;
                                }
                            }

                            // Totals above are added before this check, so a row with an ID of 0
                            // or less still counts in the hours but is not kept in the list.
                            if (_time.ID > 0)
                            {
                                this.Add(_time);
                            }
                        }
                    }
                }
            }
        }



        /// <summary>
        /// Undated counterpart: passes null parameters to returnDataReader and reads the internal
        /// flag from each Time's Project.
        /// </summary>
        private void fillCollection(string pSQL)
		{
			Clear();
			_dBillableHours = 0;
			_dNonBillableHours = 0;
			_dInternalHours = 0;
			_dExternalHours = 0;
			_dInvoicedHours = 0;
            using (DbConnection _cnn = app.createDatabaseConnection())
			{
				string strSQL = pSQL;
				using (DbDataReader _dr = app.returnDataReader(strSQL, null, _cnn))
				{
					if (_dr.HasRows == true)
					{
						while (_dr.Read() == true)
						{
							_time = new Time(_dr);
							if (_time.NonBillable == false)
							{
								_dBillableHours += _time.Hours; 
							}
							else
							{
								_dNonBillableHours += _time.Hours;
							}
							if (_time.Invoice > 0)
							{
								this._dInvoicedHours += _time.Hours;
							}
							if (_time.Project.Internal)
							{
								this._dInternalHours += _time.Hours;
							}
							else
							{
								this._dExternalHours += _time.Hours;
							}

                            if (_time.ID > 0)
                            {
                                this.Add(_time);
                            }
                        }
					}
				}
			}
		 }

		/// <summary>
		/// Same per-row handling as fillCollection but without Clear or zeroing, so rows and hours
		/// are added on top of what is already loaded.
		/// </summary>
		private void appendCollection(string pSQL)
		{
            using (DbConnection _cnn = app.createDatabaseConnection())
			{
				string strSQL = pSQL;
				using (DbDataReader _dr = app.returnDataReader(strSQL, null, _cnn))
				{
					if (_dr.HasRows == true)
					{
						while (_dr.Read() == true)
						{
							_time = new Time(_dr);
							if (_time.NonBillable == false)
							{
								_dBillableHours += _time.Hours; 
							}
							else
							{
								_dNonBillableHours += _time.Hours;
							}
							if (_time.Invoice > 0)
							{
								this._dInvoicedHours += _time.Hours;
							}
							if (_time.Project.Internal)
							{
								this._dInternalHours += _time.Hours;
							}
							else
							{
								this._dExternalHours += _time.Hours;
							}
							if (_time.ID >0)
							{
								this.Add(_time);
							}
						}
					}
				} 
			 } 
		 }


        /// <summary>
        /// Drops the time of day, so 14:30:15 becomes 00:00:00 of the same day; this constructor
        /// gives Kind Unspecified whatever the input's Kind.
        /// </summary>
        private DateTime getStartOfDay(DateTime pDateTime)
        {
            DateTime newDateTime = new DateTime(pDateTime.Year, pDateTime.Month, pDateTime.Day, 0, 0, 0);
            return newDateTime;
        }


        /// <summary>
        /// Last whole second of the day, used as the inclusive upper bound; 08:00 becomes 23:59:59
        /// of the same day.
        /// </summary>
        private DateTime getEndOfDay(DateTime pDateTime)
        {
            DateTime newDateTime = new DateTime(pDateTime.Year, pDateTime.Month, pDateTime.Day, 23, 59, 59);
            return newDateTime;
        }



        /// <summary>
        /// Records the item's calendar day before adding it; the ContainsKey check avoids the
        /// exception Dictionary.Add throws on a repeated day. A null value throws at value.Date
        /// before anything changes.
        /// </summary>
        public int Add(Time value)
		{
			DateTime dt = new DateTime(value.Date.Year, value.Date.Month, value.Date.Day);
			if (!this.dictDaysWithActivity.ContainsKey(dt))
			{
				this.dictDaysWithActivity.Add(dt, true);
			}
			return List.Add(value);
		}

		public int IndexOf(Time value)
		{
			return List.IndexOf(value);
		}

		/// <summary>
		/// Goes straight to the list without recording the day, so DateHasActivity reflects only
		/// items added through Add.
		/// </summary>
		public void Insert(int index, Time value)
		{
			List.Insert(index, value);
		}

		/// <summary>
		/// Drops the key for this item's day, then removes the item; List.Remove throws
		/// ArgumentException when the item is not in the list.
		/// </summary>
		public void Remove(Time value)
		{	
			DateTime dt = new DateTime(value.Date.Year, value.Date.Month, value.Date.Day);
			if (this.dictDaysWithActivity.ContainsKey(dt))
			{
				this.dictDaysWithActivity.Remove(dt);
			}
			List.Remove(value);
		}

		public bool Contains(Time value)
		{
			return List.Contains(value);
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
		/// CollectionBase.Clear calls this before emptying the list, keeping the day set in step
		/// with it.
		/// </summary>
		protected override void OnClear()
		{
			this.dictDaysWithActivity.Clear();
		}

		/// <summary>
		/// A null value fails on GetType before the type comparison is made.
		/// </summary>
		protected override void OnValidate(Object value)
		{
			if (value.GetType() != typeof(Time)) 
				throw new ArgumentException("value must be of type Time.","value");
		}

		#region Properties
		public double BillableHours
		{
			get{return this._dBillableHours;}
		}
		public double NonBillableHours
		{
			get{return this._dNonBillableHours;}
		}
		public double InvoicedHours
		{
			get{return this._dInvoicedHours;}
		}
		public double InternalHours
		{
			get{return this._dInternalHours;}
		}
		public double ExternalHours
		{
			get{return this._dExternalHours;}
		}
		/// <summary>
		/// Matches on calendar day only, so any time on a day with an added entry returns true;
		/// DateTime equality compares ticks, so the Kind does not matter.
		/// </summary>
		public bool  DateHasActivity(DateTime date)
		{
			DateTime dt = new DateTime(date.Date.Year, date.Date.Month, date.Date.Day);
			return this.dictDaysWithActivity.ContainsKey(dt);
		}
		/// <summary>
		/// Returns the live dictionary, not a copy; changes made through it alter what
		/// DateHasActivity reports.
		/// </summary>
		public Dictionary<DateTime,bool>  DatesWithActivity
		{
			get { return this.dictDaysWithActivity; }
		}
		#endregion

		/// <summary>
		/// Deletes each loaded entry from storage through Time.delete; a failure is logged and the
		/// loop moves on, and the entries stay in this list either way.
		/// </summary>
		public void  deleteAll()
		{

			foreach (Time _time in this)
			{
				try
				{
					_time.delete();
				}
				catch
				{
					logging.writeMessage("Times::deleteAll failed to delete time");
				}
			}
		}

		/// <summary>
		/// Makes a copy of each entry with its date set to the given value and stores it through
		/// add; the originals and this list are left unchanged, and failures are only logged.
		/// </summary>
		public void  copyTimes(DateTime date)
		{
			
			foreach (Time _time in this)
			{
				Time _newTime = new Time();
				_newTime.copy(_time);
				_newTime.Date = date;
				try
				{
					_newTime.add();
				}
				catch
				{
					logging.writeMessage("Times::copyTimes failed to add time");
				}
			}
		}
		/// <summary>
		/// Re-dates each entry in place and saves it; if the save fails, the failure is logged but
		/// the entry keeps the new date in memory.
		/// </summary>
		public void  moveTimes(DateTime date)
		{
			
			foreach (Time _time in this)
			{
				try
				{
					_time.Date = date;
					_time.save(false);
				}
				catch
				{
					logging.writeMessage("Times::moveTimes failed to move time");
				}
			}
		}
		/// <summary>
		/// Turns the decimal billable total into a TimeSpan: hours times 3600 seconds times
		/// 10,000,000 ticks per second, rounded to whole ticks. 1.5 hours gives 54,000,000,000
		/// ticks, which is 1:30:00. A value too large for Int64 or TimeSpan is caught and yields
		/// zero.
		/// </summary>
		public TimeSpan BillableHoursAndMinutes
		{
			
			get
			{
				
				long intTicks = 0;
				TimeSpan ts;
				ts = new TimeSpan();
				try
				{
					
					intTicks = Convert.ToInt64(Math.Round(this._dBillableHours * 60 * 60 * 10000000));
					ts = new TimeSpan(intTicks);
				}
				catch
				{
					ts = new TimeSpan();
				}


				return ts;
			}
		}

		/// <summary>
		/// Same tick conversion for the non-billable total.
		/// </summary>
		public TimeSpan NonBillableHoursAndMinutes
		{
			get
			{
				long intTicks = 0;
				TimeSpan ts;
				ts = new TimeSpan();
				try
				{
					intTicks = Convert.ToInt64(Math.Round(this._dNonBillableHours * 60 * 60 * 10000000));
					ts = new TimeSpan(intTicks);
				}
				catch
				{
					ts = new TimeSpan();
				}
				return ts;
			}
		}
		/// <summary>
		/// Converts billable hours into units of UnitSize minutes: 1.5 hours with a unit of 15
		/// gives 90 / 15 = 6. A unit size of zero or less gives 0 instead of dividing, and the
		/// result is rounded through decimal to NumericalPrecision places.
		/// </summary>
		public double BillableTimeUnits
		{
			get
			{
				double dbl = 0;
				if (this.settings.UnitSize > 0)
				{
					dbl = ((this._dBillableHours * 60) / settings.UnitSize);
				}
				else
				{
					dbl = 0;
				}
				return (double)Math.Round((decimal)dbl, settings.NumericalPrecision);
			}
		}
		/// <summary>
		/// Same unit conversion for non-billable hours.
		/// </summary>
		public double NonBillableTimeUnits
		{
			get
			{
				double dbl = 0;
				if (this.settings.UnitSize > 0)
				{
					dbl = ((this._dNonBillableHours * 60) / settings.UnitSize);
				}
				else
				{
					dbl = 0;
				}
				return (double)Math.Round((decimal)dbl, settings.NumericalPrecision);
			}
		}
		/// <summary>
		/// Formats the billable total per the configured display format; DecimalHours, TimeUnits
		/// and any other value use F with NumericalPrecision decimals, so 2.5 at precision 2 shows
		/// as "2.50".
		/// </summary>
		public string ToStringBillable()
		{
			string strReturn = string.Empty;
			TimeDisplayFormat.DisplayFormatType displayformattype = this.settings.TimeDisplayFormat.DisplayFormat;
			switch (displayformattype)
			{
				case TimeDisplayFormat.DisplayFormatType.DecimalHours:
					strReturn = this.BillableHours.ToString("F" + this.settings.NumericalPrecision);
					break;
				// Hours come from TotalHours, so totals past 24 are not wrapped into days; D2 pads
				// to two digits but keeps longer values, so 125.5 hours shows as "125:30:00".
				// Seconds are rounded up when the leftover milliseconds are 500 or more.
				case TimeDisplayFormat.DisplayFormatType.HoursAndMinutes:
					string strSeconds = String.Empty;
					if (this.BillableHoursAndMinutes.Milliseconds >= 500)
					{
						strSeconds = (Convert.ToInt32(this.BillableHoursAndMinutes.Seconds) + 1).ToString("D2");
					}
					else
					{
						strSeconds = (this.BillableHoursAndMinutes.Seconds).ToString("D2");
					}
					strReturn = (Convert.ToInt32(Math.Floor(this.BillableHoursAndMinutes.TotalHours))).ToString("D2") + ":" + (this.BillableHoursAndMinutes.Minutes).ToString("D2") + ":" + strSeconds;
					break;
				case TimeDisplayFormat.DisplayFormatType.TimeUnits:
					strReturn = this.BillableTimeUnits.ToString("F" + this.settings.NumericalPrecision);
					break;
				default:
					strReturn = this.BillableHours.ToString("F" + this.settings.NumericalPrecision);
					break;
			}
			
			return strReturn ;
		}

		/// <summary>
		/// Non-billable counterpart following the same format rules.
		/// </summary>
		public string ToStringNonBillable()
		{
			string strReturn = string.Empty;
			TimeDisplayFormat.DisplayFormatType displayformattype = this.settings.TimeDisplayFormat.DisplayFormat;
			switch (displayformattype)
			{
				case TimeDisplayFormat.DisplayFormatType.DecimalHours:
					strReturn = this.NonBillableHours.ToString("F" + this.settings.NumericalPrecision);
					break;
				case TimeDisplayFormat.DisplayFormatType.HoursAndMinutes:
					string strSeconds = String.Empty;
					if (this.NonBillableHoursAndMinutes.Milliseconds >= 500)
					{
						strSeconds = (Convert.ToInt32(this.NonBillableHoursAndMinutes.Seconds) + 1).ToString("D2");
					}
					else
					{
						strSeconds = (this.NonBillableHoursAndMinutes.Seconds).ToString("D2");
					}
					strReturn = (Convert.ToInt32(Math.Floor(this.NonBillableHoursAndMinutes.TotalHours))).ToString("D2") + ":" + (this.NonBillableHoursAndMinutes.Minutes).ToString("D2") + ":" + strSeconds;
					break;
				case TimeDisplayFormat.DisplayFormatType.TimeUnits:
					strReturn = this.NonBillableTimeUnits.ToString("F" + this.settings.NumericalPrecision);
					break;
				default:
					strReturn = this.NonBillableHours.ToString("F" + this.settings.NumericalPrecision);
					break;
			}

			return strReturn ;
		}

	}
}
