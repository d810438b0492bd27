/*
 * Holds one tblCustomers row in memory and moves it to and from the database through an appClass
 * helper. Constructors either start a blank customer, load one by ID through load, or fill it from
 * an open reader through loadFromRow. add inserts a new row and only then learns its ID. save and
 * delete work on the row that ID already points to. Name is passed through Program.Left with 255
 * on every assignment, and add and save write an empty Name or Description as a single space.
 */
using System;
using System.Data;
using System.Data.Common;
namespace timesheetslite
{
	public class Customer
	{
		private int _id;
		private string _sName = string.Empty;
		private string _sDescription = string.Empty;
		private bool _bDeleted;
		/// <summary>
		/// Database helper used by every data method; each constructor sets it, either from
		/// appClass.Instance or from the caller.
		/// </summary>
		private appClass app;

		public Customer(string pName, string pDescription)
		{
			Name = pName;
			Description = pDescription;
			Deleted = false;
			app = appClass.Instance;
		}

		public Customer(int pID)
		{
			app = appClass.Instance;
			this.load(pID);
		}

		public Customer(int pID, appClass pApp)
		{
			app = pApp;
			this.load(pID);
		}

		/// <summary>
		/// With bDontLoad true only the ID is stored, so Name, Description and Deleted keep their
		/// field defaults (empty strings and false) and no database read happens.
		/// </summary>
		public Customer(int pID, bool bDontLoad)
		{
			app = appClass.Instance;
			if (!bDontLoad) {
				this.load(pID);
			} else {
				_id = pID;
			}
		}

		/// <summary>
		/// The reader must already be on a row, because loadFromRow reads the current row and never
		/// calls Read.
		/// </summary>
		public Customer(DbDataReader reader)
		{
			app = appClass.Instance;
			this.loadFromRow(reader);
		}

		/// <summary>
		/// ID stays 0 here until add sets it, and the prompt texts are real values that add would
		/// write if left unchanged.
		/// </summary>
		public Customer()
		{
			Name = "Enter an Customer Name";
			Description = "Enter a Customer Description";
			Deleted = false;
			app = appClass.Instance;
		}

		public Customer(appClass pApp)
		{
			Name = "Enter an Customer Name";
			Description = "Enter a Customer Description";
			Deleted = false;
			app = pApp;
		}
		/// <summary>
		/// Inserts a new row built on an empty result set so the table schema is available, then
		/// reads back the highest ID with this name.
		/// </summary>
		public void add()
		{
			using (DbConnection cn = app.createDatabaseConnection()) {
				using (DataSet ds = app.returnDataSet("select * from tblCustomers where lngID=-1",null, cn)) {
					DataRow datarow = ds.Tables[0].NewRow();
					
					// The property itself is changed, so after add an empty Name reads back as " "
					// on this object, not as an empty string.
					if (Name.Length == 0) {
						Name = " ";
					}
					datarow["strName"] = Name;
					
					if (Description.Length == 0) {
						Description = " ";
					}
					datarow["strDescription"] = Description;
					datarow["blnDeleted"] = Deleted;
					
					ds.Tables[0].Rows.Add(datarow);
					// No lngID is set on the new row, so ID is only known after the query below.
					app.saveDataSet(ds);
				}
			}
			
			// determine latest ID with this name, so a customer that another user adds at the same
			// time is not taken as this one
			this._id = app.iExecuteScalarQuery("select max(lngID) as max_id from tblCustomers where strName=@Parm0", new object[] { Name });
		}

		public void save()
		{
			using (DbConnection cn = app.createDatabaseConnection()) {
				try {
					// If ID is 0 or no row matches, nothing is written and a message is logged
					// instead.
					using (DataSet ds = app.returnDataSet("select * from tblCustomers where lngID=" + _id,null, cn)) {
						if (ds.Tables[0].Rows.Count > 0) {
							DataRow datarow = ds.Tables[0].Rows[0];
							
							// BeginEdit and EndEdit group the three column changes into one edit
							// of the row before saveDataSet writes it.
							datarow.BeginEdit();
							
							if (Name.Length == 0) {
								Name = " ";
							}
							datarow["strName"] = Name;
							
							if (Description.Length == 0) {
								Description = " ";
							}
							datarow["strDescription"] = Description;
							datarow["blnDeleted"] = Deleted;
							
							datarow.EndEdit();
							app.saveDataSet(ds);
						} else {
							// Frame 0 is save itself and frame 1 its caller, so the log reads
							// TypeName::save::caller followed by the missing ID.
							System.Diagnostics.StackTrace f = new System.Diagnostics.StackTrace();
							System.Diagnostics.StackFrame[] objFrames = f.GetFrames();
							string sFunction;
							sFunction = this.GetType().ToString();
							sFunction = sFunction + "::" + objFrames[0].GetMethod() + "::";
							sFunction = sFunction + objFrames[1].GetMethod() + " cannot find record for Customer ID";
							sFunction = sFunction + _id;
							logging.writeMessage(sFunction);
						}
					}
				} catch (Exception ex) {
					// Errors go to the app's error handler instead of being thrown, so the caller
					// carries on without an exception.
					app.showErrorHandler(ex);
				}
			}
		}

		/// <summary>
		/// A pID of 0 reloads the current ID. _id is reset to 0 first, so when no row is found the
		/// ID ends up 0: new Customer(7) with no row 7 gives ID 0 and logs a message.
		/// </summary>
		public void load(int pID = 0)
		{
			int id = 0;
			if (pID == 0) {
				id = this.ID;
			} else {
				id = pID;
			}
			
			this._id = 0;
			
			if (id == 0) {
				return;
			}
			
			using (DbConnection cn = app.createDatabaseConnection()) {
				string strSQL = "select * from tblCustomers where lngID=" + id;
				try {
					using (DbDataReader r = app.returnDataReader(strSQL, null, cn)) {
						// Only the first matching row is read.
						if (r.HasRows) {
							r.Read();
							this.loadFromRow(r);
						} else {
							System.Diagnostics.StackTrace objTrace = new System.Diagnostics.StackTrace();
							System.Diagnostics.StackFrame[] objFrames = objTrace.GetFrames();
							string sFunction;
							sFunction = this.GetType().ToString();
							sFunction = sFunction + "::" + objFrames[0].GetMethod() + "::";
							sFunction = sFunction + objFrames[1].GetMethod() + " cannot find record for Customer ID ";
							sFunction = sFunction + id;
							logging.writeMessage(sFunction);
						}
					}
				} catch (Exception e) {
					app.showErrorHandler(e);
				}
			}
			
		}

		public void loadFromRow(DbDataReader datareader)
		{
			// Columns are found by name, so any select that includes these four columns works.
			// Trim turns the " " stored by add and save back into an empty string.
			this._id = datareader.GetInt32(datareader.GetOrdinal("lngID"));
			
			if (datareader.IsDBNull(datareader.GetOrdinal("strName"))) {
				Name = "";
			} else {
				Name = datareader.GetString(datareader.GetOrdinal("strName")).Trim();
			}
			
			if (datareader.IsDBNull(datareader.GetOrdinal("strDescription"))) {
				Description = "";
			} else {
				Description = datareader.GetString(datareader.GetOrdinal("strDescription")).Trim();
			}
			
			if (datareader.IsDBNull(datareader.GetOrdinal("blnDeleted"))) {
				Deleted = false;
			} else {
				Deleted = datareader.GetBoolean(datareader.GetOrdinal("blnDeleted"));
			}
		}

		public void delete()
		{
			// The row is kept and only blnDeleted is set to 1, which the Customers load query
			// filters out; the in-memory Deleted property is not changed.
			string sql = "update tblCustomers set blnDeleted=1 where lngID=" + this.ID;
			try {
				app.executeNonQuery(sql);
			} catch (Exception ex) {
				app.showErrorHandler(ex);
			}
		}

		public void copy(Customer pCustomer)
		{
			// The prefix adds 8 characters: a 250-character description becomes 258 and is cut to
			// 255. ID is not copied and stays as it was on this object.
			Name = "Copy of " + pCustomer.Name;
			if (Name.Length > 255) {
				Name = Program.Left(Name, 255);
			}
			
			Description = "Copy of " + pCustomer.Description;
			if (Description.Length > 255) {
				Description = Program.Left(Description, 255);
			}
			
			Deleted = pCustomer.Deleted;
		}
		public int getLatestID()
		{
			// Takes the highest lngID over all rows, including deleted ones, with no name filter.
			return app.iExecuteScalarQuery("select max(lngID) from tblCustomers");
		}
		// Properties

		public int ID {
			get { return _id; }
			set { _id = value; }
		}

		public string Name {
			get { return _sName; }
			// Every value, including those from loadFromRow, goes through Program.Left with 255,
			// the same limit that copy applies.
			set { _sName = Program.Left(value,255); }
		}

		public string Description {
			get { return _sDescription; }
			set { _sDescription = value; }
		}

		public bool Deleted {
			get { return _bDeleted; }
			set { _bDeleted = value; }
		}
		
				// Methods
		
		public override string ToString()
		{
			// Controls that show items through ToString display the customer's Name.
			return Name;
		}
	}
}
