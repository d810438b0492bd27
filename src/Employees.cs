/*
 * Keeps a typed list of Employee objects next to a dictionary of their IDs, filled from
 * tblEmployees in several ways. loadAll goes through load, which clears the list and builds each
 * Employee from the reader row. loadActive and loadSuperUsers select only IDs, build each Employee
 * from its ID, and append without clearing. Add, Insert, Remove and Clear keep the ID dictionary
 * in step with the list, and Contains checks by ID rather than by object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
namespace timesheetslite
{
	public class Employees : CollectionBase
	{
		public Employee this[int index] {
			get { return (Employee)(List[index]); }
			set { List[index] = value; }
		}
        /// <summary>
        /// Maps each ID to itself and serves as a set for Contains. When two list entries share an
        /// ID, removing one drops the key, and Contains then returns false for the other.
        /// </summary>
        private Dictionary<int,int> dictID = new Dictionary<int,int>();
		private appClass app;

		public Employees()
		{
			app = appClass.Instance;
		}

		public void loadAll()
		{
			string strSQL = "select * from tblEmployees where blnDeleted=0 order by strLastName";
			this.load(strSQL, null);
		}

		private void load(string pSQL,DateTime[] parameters=null)
		{
			using (DbConnection cn = app.createDatabaseConnection()) {
				using (DbDataReader r = app.returnDataReader(pSQL,parameters,cn)) {
					// Clear runs before any row is read, so the list ends up holding only this
					// query's rows; OnClear empties dictID at the same time.
					Clear();
					if (r.HasRows) {
						while (r.Read()) {
							Employee oEmployee = new Employee(r);
							if (oEmployee.ID > 0) {
								this.Add(oEmployee);
							}
						}
					}
				}
			}
		}

        public int recordCount()
        {
            int recCount = 0;
            try
            {
                
                // Any failure of the count query is swallowed and reported as 0.
                recCount = app.iExecuteScalarQuery("select count(lngID) as employee_count from tblEmployees where blnDeleted=0");
            }
            catch
            {
                recCount = 0;
            }
            return recCount;
        }

		public void loadActive()
		{
			using (DbConnection cn = app.createDatabaseConnection()) {
				using (DbDataReader r = app.returnDataReader("select lngID from tblEmployees where blnDisabled=0 and blnDeleted=0 order by strLastName",null,cn)) {
					if (r.HasRows) {
						while (r.Read()) {
							// Only lngID is selected, so the Employee is built from its ID alone,
							// unlike load, which passes the whole reader.
							Employee oEmployee = new Employee(r.GetInt32(r.GetOrdinal("lngID")));
							if (oEmployee.ID > 0) {
								this.Add(oEmployee);
							}
						}
					}
				}
			}
		}

		public void loadSuperUsers()
		{
			using (DbConnection cn = app.createDatabaseConnection()) {
				// Same as loadActive with an added bytSecurityLevel=4 filter; this one does not
				// clear the list first either.
				using (DbDataReader r = app.returnDataReader("select lngID from tblEmployees where blnDisabled=0 and blnDeleted=0 and bytSecurityLevel=4 order by strLastName",null,cn)) {
					if (r.HasRows) {
						while (r.Read()) {
							Employee oEmployee = new Employee(r.GetInt32(r.GetOrdinal("lngID")));
							if (oEmployee.ID > 0) {
								this.Add(oEmployee);
							}
						}
					}
				}
			}
		}

		public int Add(Employee value)
		{
            // The ID is registered once however many times an employee with it is added.
            if(!dictID.ContainsKey(value.ID))
            {
                dictID.Add(value.ID,value.ID);
            }
			return List.Add(value);
		}
		public int IndexOf(Employee value)
		{
			return List.IndexOf(value);
		}

		public void Insert(int index, Employee value)
		{
            if (!dictID.ContainsKey(value.ID))
            {
                dictID.Add(value.ID,value.ID);
            }
			List.Insert(index, value);
		}

		public void Remove(Employee value)
		{
            if(dictID.ContainsKey(value.ID))
            {
                dictID.Remove(value.ID);
            }
			List.Remove(value);
            
		}

		public bool Contains(Employee value)
		{
            // Any Employee object with the same ID counts as contained, and the lookup uses the
            // dictionary instead of scanning List.
            return dictID.ContainsKey(value.ID);
		}

		protected override void OnInsert(int index, object value)
		{
			
		}

		protected override void OnRemove(int index, object value)
		{
			
		}

		protected override void OnSet(int index, object oldValue, object newValue)
		{
			
		}

		/// <summary>
		/// CollectionBase.Clear calls this, which keeps dictID empty whenever the list is emptied,
		/// including at the start of load.
		/// </summary>
		protected override void OnClear()
		{
            dictID.Clear();
		}

		protected override void OnValidate(object value)
		{
			// The exact type is compared, so a subclass of Employee is rejected.
			if (value.GetType() != typeof(Employee)) {
				throw new ArgumentException("value must be of type Employee.", "value");
			}
		}

	}
}
