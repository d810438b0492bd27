/*
 * Represents one row of tblEmployees and moves it between the database, this object and the
 * auto-login settings in the ini file. Constructors either fill placeholder defaults, read a row
 * through load and loadFromRow, or only record an ID; add inserts a new row and save writes an
 * existing one back by ID. The password is held only in encrypted form and decrypted whenever
 * Password is read. The remaining members query other tables for this ID: the Connection record
 * shows whether and where the employee is logged in, and tblTimes shows whether they have any
 * recorded time within a date range.
 */
using System;
using System.Diagnostics;
using System.Data;
using System.Text;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.Common;

namespace timesheetslite {
	
	public class Employee {
			
		private int			  _id;
		private string         _sFirstName = string.Empty;
		private string         _sLastName = string.Empty;
		private string         _sAbbreviation = string.Empty;
		private byte           _bytSecurityLevel;
		private double         _dTimeRequirement;
		private bool           _bDisabled;
		private bool _bDeleted;
		/// <summary>
		/// Ciphertext of the password exactly as it is stored in strPassword; Password encrypts on
		/// set and decrypts on get.
		/// </summary>
		private string         _sEncryptedPassword = string.Empty;

		/// <summary>
		/// Written only by the Connection property getter, which replaces it with a freshly loaded
		/// record on every read.
		/// </summary>
		private Connection	   _connection;

		private appClass		app;
		private Settings		settings;		
		

		// Create a new employee record with these properties
		public Employee(string pFirstName, string pLastName, string pAbbreviation, 
										byte pSecurityLevel, string pPassword,
										float pTimeRequirement, bool pDisabled){
			
			// The parameters go through the property setters, so FirstName and Abbreviation pass
			// through Program.Left, and the password is encrypted before it is stored in the
			// field.
			FirstName = pFirstName;
			LastName = pLastName;
			Abbreviation = pAbbreviation;
			SecurityLevel = pSecurityLevel;
			Password = pPassword;
			TimeRequirement = pTimeRequirement;
			Disabled = pDisabled;
			Deleted = false;

			app = appClass.Instance;
			settings = Settings.Instance;
		}


		/// <summary>
		/// Loads the row with this ID straight away; an ID of 0 loads nothing and leaves ID at 0.
		/// </summary>
		public Employee(int pID) {
			app = appClass.Instance;
			load(pID);
		}


		public Employee(int pID, appClass pApp){
			
			
			app = appClass.Instance;		
			settings = Settings.Instance;
			// The default password is set before load, so it stays in place only when no row is
			// found; a loaded row replaces it with the stored strPassword.
			Password = settings.DefaultPassword;

			load(pID);
		}
		

		public Employee(int pID, bool bDontLoad) {
			
			app = appClass.Instance;		
			settings = Settings.Instance;
			
			// With bDontLoad true no query runs: only ID is set, which is enough for the members
			// that query by ID.
			if (bDontLoad) {
				_id = pID;
			} else {
				load(pID);
			}
		}
		
			
		public Employee(DbDataReader dataReader) {

			app = appClass.Instance;		
			settings = Settings.Instance;
			
			// The reader must already be positioned on a row, because loadFromRow is told not to
			// call Read and reads the current row as it is.
			loadFromRow(dataReader, true);
		}
		

		// Create a blank employee (used for import)
		public Employee() {

			app = appClass.Instance;		
			settings = Settings.Instance;
			
			// Placeholder values for a new employee: Employee security level, the default password
			// and a 40-hour time requirement.
			FirstName = "Enter a first name";
			LastName = "Enter a last name";
			Abbreviation = "Enter an Abbreviation";
			SecurityLevel = (byte)globals.SecurityLevels.Employee;
			Password = settings.DefaultPassword;
			TimeRequirement = 40;
			Disabled = false;
			Deleted = false;
		}
		
		
		public Employee(appClass pApp) {
			
			// The same defaults as the parameterless constructor, except that the given appClass
			// is used instead of appClass.Instance.
			app = pApp;
			settings = Settings.Instance;
			
			FirstName = "Enter a first name";
			LastName = "Enter a last name";
			Abbreviation = "Enter an Abbreviation";
			SecurityLevel = (byte)globals.SecurityLevels.Employee;
			Password = settings.DefaultPassword;
			TimeRequirement = 40;
			Disabled = false;
			Deleted = false;
		}


		public void add(){

			DataRow datarow;

			using (DbConnection conn = app.createDatabaseConnection()) {
				// No row has lngID -1, so this returns an empty table whose only use is its column
				// layout for the new row.
				using (DataSet dataset = app.returnDataSet("select * from tblEmployees where lngID=-1", null, conn)) {
					datarow = dataset.Tables[0].NewRow();
					
					// Each empty text field is replaced with a single space before it is written,
					// and the property itself keeps that space afterwards.
					if(FirstName.Length==0){
						FirstName=" ";
					}
					datarow["strFirstName"] = FirstName;
						
					if(LastName.Length==0){
						LastName=" ";
					}
					datarow["strLastName"] = LastName;
						
					if(Abbreviation.Length==0){
						Abbreviation=" ";
					}
					datarow["strAbbreviation"] = Abbreviation;
						
					datarow["bytSecurityLevel"] = SecurityLevel;
						
					if(_sEncryptedPassword.Length==0){
						_sEncryptedPassword=" ";
					}
					datarow["strPassword"] = _sEncryptedPassword;
						
					datarow["sngTimeRequirement"] = (float)TimeRequirement;						
					datarow["blnDisabled"] = Disabled;						
					datarow["blnDeleted"] = Deleted;						
					dataset.Tables[0].Rows.Add(datarow);

					app.saveDataSet(dataset);
				}
			}

			// get the ID for the employee just created: the highest with this name, so an employee
			// that another user adds at the same time is not taken as this one
			_id = app.iExecuteScalarQuery("select max(lngID) as max_id from tblEmployees where strFirstName=@Parm0 and strLastName=@Parm1",
				new object[] { FirstName, LastName });
		}


		public void save(){

			using (DbConnection conn = app.createDatabaseConnection()) {
				try {
					// Concatenating _id is enough to select the row; when no row matches, nothing
					// is written and the only result is a log message.
					using (DataSet SingleEmployeeDataSet = app.returnDataSet("select * from " +
										"tblEmployees where lngID=" + _id, null, conn)) {
						if(SingleEmployeeDataSet.Tables[0].Rows.Count>0){
							
							DataRow employeeRow = SingleEmployeeDataSet.Tables[0].Rows[0];
							
							employeeRow.BeginEdit();
							
							if(FirstName.Length==0){
								FirstName=" ";
							}
							employeeRow["strFirstName"] = FirstName;
								
							if(LastName.Length==0){
								LastName=" ";
							}
							employeeRow["strLastName"] = LastName;
								
							if(Abbreviation.Length==0){
								Abbreviation=" ";
							}
							employeeRow["strAbbreviation"] = Abbreviation;
								
							employeeRow["bytSecurityLevel"] = (byte)SecurityLevel;
								
							if(_sEncryptedPassword.Length==0){
								_sEncryptedPassword=" ";
							}
							employeeRow["strPassword"] = _sEncryptedPassword;
								
							employeeRow["sngTimeRequirement"] = (double)TimeRequirement;
							employeeRow["blnDisabled"] = Disabled;
							employeeRow["blnDeleted"] = Deleted;
							employeeRow.EndEdit();

							app.saveDataSet(SingleEmployeeDataSet);
						}else{
							
							// Frame 0 is this method and frame 1 its caller, so the message names
							// the class, this method and who called it.
							StackTrace stackTrace = new StackTrace();
							StackFrame[] stackFrames = stackTrace.GetFrames();
							string m="" + this.GetType().ToString() + "::" + stackFrames[0].GetMethod() + "::" + stackFrames[1].GetMethod() + " cannot find record for employee ID" + _id;
							logging.writeMessage(m);

						}
					}
				}catch (Exception e){
					// Exceptions are passed to showErrorHandler rather than rethrown, so callers
					// cannot tell from this method whether the save succeeded.
					app.showErrorHandler(e);
				}
			}
		}
		
		
		public void load(string pFirstName, string pLastName) {

			// Single quotes are doubled so a name such as O'Neil stays inside the SQL string
			// literal; when several employees share the name, loadFromRow reads only the first row
			// returned.
			string query = "select * from tblEmployees where strFirstName='" + pFirstName.Replace("'","''") +
										"' and strLastName='" + pLastName.Replace("'","''") + "'";

			using (DbConnection conn = app.createDatabaseConnection()) {
				try {
					using (DbDataReader singleEmployee = app.returnDataReader(query, null, conn)) {
						if (singleEmployee.HasRows) {
							loadFromRow(singleEmployee);
						} else {
							StackTrace stackTrace = new StackTrace();
							StackFrame[] stackFrames = stackTrace.GetFrames();
							string m="" + this.GetType().ToString() + "::" + stackFrames[0].GetMethod() + "::" + stackFrames[1].GetMethod() + " cannot find record for employee ID" + _id;
							logging.writeMessage(m);
						}
					}
				}catch (Exception e){
					app.showErrorHandler(e);
				}
			}
		}

		
		/// <summary>
		/// Passing 0, or nothing, reloads the ID this object already has.
		/// </summary>
		public void load(int pID = 0) {
			
			int loadingID=0;
			DbDataReader EmployeeReader;

			
			if(pID==0) {
				loadingID = ID;
			} else {
				loadingID = pID;
			}

			// ID is cleared before querying so that it stays 0 when no row is found or the query
			// throws; loadFromRow sets it again on success.
			_id = 0;
			
			if(loadingID==0){
				return;
			}

			var SQL = "select * from tblEmployees where lngID=" + loadingID;

			using (DbConnection conn = app.createDatabaseConnection()) {
				try {
					using (EmployeeReader = app.returnDataReader(SQL, null, conn)) {
						if (EmployeeReader.HasRows) {

							loadFromRow(EmployeeReader);

						} else {

							StackTrace stack = new StackTrace();
							StackFrame[] stackframes = stack.GetFrames();
							string mymessage="" + this.GetType().ToString() + "::" + stackframes[0].GetMethod() + "::" + stackframes[1].GetMethod() + " cannot find record for employee ID" + _id;
							logging.writeMessage(mymessage);

						}
					}
				}catch (Exception e) {
					app.showErrorHandler(e);
				}
			}
		}


		/// <summary>
		/// Reads a row laid out differently: the ID comes from lngUserID, the disabled flag from
		/// blnEmployeeDisabled, and there is no password column, so the password is reset to the
		/// default and Deleted is left unchanged.
		/// </summary>
		public void loadFromOldRow(DbDataReader datareader) {

			_id = datareader.GetInt32(datareader.GetOrdinal("lngUserID"));

			if(datareader.IsDBNull(datareader.GetOrdinal("strFirstName"))){
				FirstName="";
			}else{
				FirstName = datareader.GetString(datareader.GetOrdinal("strFirstName")).Trim();
			}
			
			if(datareader.IsDBNull(datareader.GetOrdinal("strLastName"))){
				LastName="";
			}else{
				LastName = datareader.GetString(datareader.GetOrdinal("strLastName")).Trim();
			}
			
			if(datareader.IsDBNull(datareader.GetOrdinal("strAbbreviation"))){
				Abbreviation="";
			}else{
				Abbreviation = datareader.GetString(datareader.GetOrdinal("strAbbreviation")).Trim();
			}
			
			if(datareader.IsDBNull(datareader.GetOrdinal("bytSecurityLevel"))){
				SecurityLevel = (byte)globals.SecurityLevels.Employee;
			}else{
				if(datareader["bytSecurityLevel"].GetType()==Type.GetType("System.Int16")){
					if(datareader.GetOrdinal("bytSecurityLevel")<123){
						SecurityLevel = (Convert.ToByte(datareader["bytSecurityLevel"]));
					}else{
						SecurityLevel = (byte)globals.SecurityLevels.None;
					}
				} else {
					SecurityLevel = datareader.GetByte(datareader.GetOrdinal("bytSecurityLevel"));
				}
			}
			
			Password = settings.DefaultPassword;
			
			if(datareader.IsDBNull(datareader.GetOrdinal("sngTimeRequirement"))){
				TimeRequirement = 40;
			} else {
				TimeRequirement = (double)datareader.GetFloat(datareader.GetOrdinal("sngTimeRequirement"));
			}
			
			if(datareader.IsDBNull(datareader.GetOrdinal("blnEmployeeDisabled"))){
				Disabled = false;
			} else {
				Disabled = datareader.GetBoolean(datareader.GetOrdinal("blnEmployeeDisabled"));
			}
			
		}
		
		/// <summary>
		/// Fills every stored property from the reader's current row, calling Read first unless
		/// bDontRead is true. Each NULL column gets a default: empty strings, the Employee security
		/// level, 40 hours, not disabled and not deleted.
		/// </summary>
		private void loadFromRow(DbDataReader datareader, bool bDontRead = false) {
			
			if(bDontRead==false){
				datareader.Read();
			}
			
			_id = datareader.GetInt32(datareader.GetOrdinal("lngID"));

			if(datareader.IsDBNull(datareader.GetOrdinal("strFirstName"))){
				FirstName="";
			}else{
				FirstName = datareader.GetString(datareader.GetOrdinal("strFirstName")).Trim();
			}
			
			if(datareader.IsDBNull(datareader.GetOrdinal("strLastName"))){
				LastName="";
			}else{
				LastName = datareader.GetString(datareader.GetOrdinal("strLastName")).Trim();
			}
			
			if(datareader.IsDBNull(datareader.GetOrdinal("strAbbreviation"))){
				Abbreviation="";
			}else{
				Abbreviation = datareader.GetString(datareader.GetOrdinal("strAbbreviation")).Trim();
			}
			
			if(datareader.IsDBNull(datareader.GetOrdinal("bytSecurityLevel"))){
				SecurityLevel = (byte)globals.SecurityLevels.Employee;
			}else{
				// Some data sources return this column as Int16 rather than a byte, so that case
				// goes through Convert.ToByte instead of GetByte.
				if(datareader["bytSecurityLevel"].GetType()==Type.GetType("System.Int16")){
					if(datareader.GetOrdinal("bytSecurityLevel")<123){
						SecurityLevel = (Convert.ToByte(datareader["bytSecurityLevel"]));
					}else{
						SecurityLevel = (byte)globals.SecurityLevels.None;
					}
				} else {
					SecurityLevel = datareader.GetByte(datareader.GetOrdinal("bytSecurityLevel"));
				}
			}
			
			if(datareader.IsDBNull(datareader.GetOrdinal("strPassword"))){
				_sEncryptedPassword="";
			}else{
				// The encrypted text is copied directly into the field; going through the Password
				// setter would encrypt it a second time.
				_sEncryptedPassword = datareader.GetString(datareader.GetOrdinal("strPassword")).Trim();
			}
			
			if(datareader.IsDBNull(datareader.GetOrdinal("sngTimeRequirement"))){
				TimeRequirement = 40;
			} else {
				TimeRequirement = (double)datareader.GetFloat(datareader.GetOrdinal("sngTimeRequirement"));
			}
			
			if(datareader.IsDBNull(datareader.GetOrdinal("blnDisabled"))){
				Disabled = false;
			} else {
				Disabled = datareader.GetBoolean(datareader.GetOrdinal("blnDisabled"));
			}
			
			if(datareader.IsDBNull(datareader.GetOrdinal("blnDeleted"))){
				Deleted = false;
			} else {
				Deleted = (bool)datareader.GetBoolean(datareader.GetOrdinal("blnDeleted"));
			}
		}


		/// <summary>
		/// Soft delete: only blnDeleted is set to 1, and the row stays in the table. Returns false
		/// without changing anything when this is the logged-in employee, when this is an
		/// administrator and loadSuperUsers finds exactly one, or when a Connection record exists
		/// for this ID.
		/// </summary>
		public bool delete(){
			bool returnit=false;

			if(app.LoggedInEmployee.ID==ID){
				return false;
			}
			
			if(SecurityLevel==(byte)globals.SecurityLevels.Administrator){
				Employees all=new Employees();
				all.loadSuperUsers();
				if(all.Count==1){
					return false;
				}
			}
			
			Connection C=new Connection();
			C.load(0, this.ID);
			if(C.ID>0){
				return false;
			}
			
			// This object's Deleted property is not updated here, so it keeps its old value until
			// the row is loaded again.
			string SQL="update tblEmployees set blnDeleted=1 where lngID=" + this.ID;
			try{
				app.executeNonQuery(SQL, null);			
				returnit=true;
			}catch(Exception e){
				app.showErrorHandler(e);
			}
			return returnit;
		}


		public void copy(Employee pEmployee) {

			// Prefixing "Copy of " can push a name past 255 characters, so it is cut back with
			// Program.Left. ID and password are not copied, so the copy becomes a new row only
			// through add.
			FirstName = "Copy of " + pEmployee.FirstName;
			if(FirstName.Length>255){
				FirstName=Program.Left(FirstName, 255);
			}

			LastName = "Copy of " + pEmployee.LastName;
			if(LastName.Length>255){
				LastName=Program.Left(LastName,255);
			}

			Abbreviation = pEmployee.Abbreviation;
			TimeRequirement = pEmployee.TimeRequirement;
			SecurityLevel = pEmployee.SecurityLevel;
			Disabled = pEmployee.Disabled;
			Deleted = pEmployee.Deleted;
		}
		

		public Connection Connection {
			get {
				// Every read runs a new query, so the result shows the current login state rather
				// than a cached one.
				_connection=new Connection();
				_connection.load(0, ID);
				return _connection;
			}
		}
		
		
		public bool loggedInHere {
			get {
				bool returnIt=false;

				// A Connection record counts as present when its loaded ID is above 0;
				// loggedInHere also requires that record's ComputerName to equal this machine's
				// name.
				Connection C=new Connection();
				C.load(0, ID);
				if(C.ID>0){
					if(C.ComputerName==Environment.MachineName){
						returnIt=true;
					}
				}
				return returnIt;
			}
		}
		
		
		public bool loggedInElseWhere {
			get {
				bool returnIt=false;

				Connection C=new Connection();
				C.load(0, ID);
				if(C.ID>0){
					// True only when a Connection record exists and was made on a different
					// machine; with no record at all, both this and loggedInHere are false.
					if(C.ComputerName!=Environment.MachineName){
						returnIt=true;
					}
				}
				return returnIt;
			}
		}
		

		public bool loggedInHereOrElswhere {
			get {
				bool returnIt=false;

				Connection C=new Connection();
				C.load(0, ID);
				if( C.ID > 0){
					returnIt = true;
				}
				
				return returnIt;
			}
		}


		public int getLatestID(){
			// Returns the highest ID of any employee in the table and does not depend on this
			// object's own ID.
			return app.iExecuteScalarQuery("select max(lngID) from tblEmployees", null);
		}
		
		
		public int ID
		{
			get { return _id; }
		}							  
		     
		     
		public string FirstName
		{   
			get { return _sFirstName; }
			// FirstName and Abbreviation go through Program.Left with a limit of 255; LastName is
			// stored as given.
			set { _sFirstName = Program.Left(value,255); }
		}

		
		public string LastName
		{   
			get { return _sLastName; }
			set { _sLastName = value; }
		}


		public string Abbreviation
		{   
			get { return _sAbbreviation; }
			set { _sAbbreviation= Program.Left(value,255); }
		}


		public byte SecurityLevel
		{   
			get { return _bytSecurityLevel; }
			set { _bytSecurityLevel = value; }
		}


		public double TimeRequirement
		{   
			get { return _dTimeRequirement; }
			set { _dTimeRequirement = value; }
		}


		public bool Disabled
		{   
			get { return _bDisabled; }
			set { _bDisabled = value; }
		}


		public bool Deleted
		{   
			get { return _bDeleted; }
			set { _bDeleted = value; }
		}


		public string Password
		{   
			get 
			{ 
				string returnvalue="";
		
				// An empty field reads back as an empty string without calling Decrypt.
				if(_sEncryptedPassword.Length>0){
					returnvalue = EncodeDecode.Decrypt(_sEncryptedPassword, globals.sEncryptionKey);
				}
				
				return returnvalue;
			}
			
			set 
			{ 
				// The plain text is passed through Program.Left with a limit of 20 before it is
				// encrypted, so passwordsMatch compares against that shortened value.
				_sEncryptedPassword = EncodeDecode.Encrypt(Program.Left(value,20), globals.sEncryptionKey); 
			}
		}
		
		
		public string ListViewToolTip {
			get {
				string tooltip = string.Empty;
				SecurityLevel security=new SecurityLevel(SecurityLevel);
				
				tooltip = "Abbreviation: " + Abbreviation;
				tooltip = tooltip + " // Security: " + security.ToString();                                     
				// F1 gives one decimal place, so a requirement of 40 shows as "Requirement: 40.0
				// hrs".
				tooltip = tooltip + " // Requirement: " + TimeRequirement.ToString("F1") + " hrs";
				
				return tooltip;                                     
			}
		}


		public void setPassword(string pPassword){
			Password = pPassword;
		}
		
	
		public string EncryptedPassword {
			get { 
				return _sEncryptedPassword; 
			}
		}


		public DateTime datFirstActivity {
			
			get { 
				// If the query throws, the current time is returned instead of an error.
				DateTime dtReturn = DateTime.Now;
				string SQL="select min(datDate) from tblTimes where lngEmployeeID=" + ID;
				
				try{
					dtReturn = app.datExecuteScalarQuery(SQL, null);
				}catch{
					dtReturn = DateTime.Now;
				}

				return dtReturn;
			}
		}


	public bool activityInPeriod(DateTime pStart, DateTime pEnd)
	{
		string sSQL=string.Empty;
	    DateTime[] parms = new DateTime[2];
	    int count=0;

		// The range is widened to whole days: a start at 14:30 becomes 00:00:00 on that day and an
		// end at 09:15 becomes 23:59:59 on its own day.
		parms[0] = getStartOfDay(pStart);
		parms[1] = getEndOfDay(pEnd);
		
		sSQL = "SELECT count(lngID) as time_records from tblTimes where " +
				"datDate>=@Parm0" +
				" and datDate<=@Parm1" +
				" and lngEmployeeID=" + ID.ToString();
				
		count = app.iExecuteScalarQuery(sSQL, parms);

		// True when at least one time record for this employee falls in the range, with no filter
		// on activity or project.
		if(count>0){
			return true;
		}

		return false;
	}

	public bool activityInPeriod(DateTime pStart, DateTime pEnd, CommonActivities activities)
	{
		string sSQL=string.Empty;
		string sCommonActivities=string.Empty;
		int counter=0;
	    DateTime[] parms = new DateTime[2];
	    int count=0;

		parms[0] = getStartOfDay(pStart);
		parms[1] = getEndOfDay(pEnd);
		
		// The activity IDs become one OR group, for example " AND (lngCommonActivityID=3 OR
		// lngCommonActivityID=7) ". An empty list adds no filter, so every time record in the
		// range counts.
		if(activities.Count>0)
		{
			sCommonActivities= " AND (";
			foreach(CommonActivity ca in activities)
			{
				sCommonActivities = sCommonActivities + 
					"lngCommonActivityID=" + ca.ID.ToString();
				counter++;	
				if(counter!=activities.Count){
					sCommonActivities=sCommonActivities + " OR ";
				}
			}
			sCommonActivities = sCommonActivities + ") ";
		}
		
		sSQL = "SELECT count(lngID) as time_records from tblTimes where " +
				"datDate>=@Parm0" +
				" and datDate<=@Parm1" +
				" and lngEmployeeID=" + ID.ToString() +
				sCommonActivities;
				
		count = app.iExecuteScalarQuery(sSQL, parms);

		if(count>0){
			return true;
		}

		return false;
	}


	public bool activityInPeriod(DateTime pStart, DateTime pEnd, Projects projects)
	{
		string sSQL=string.Empty;
		string sProjects=string.Empty;
		int counter=0;
	    DateTime[] parms = new DateTime[2];
	    int count=0;
		int subCount=0;
		// Project IDs are sent in groups of at most 40 per query. With 90 projects the loop runs
		// three queries, for 40, 40 and 10 IDs, and returns true as soon as one of them counts a
		// record. An empty list runs no query and returns false.
		int projectsPerSQL = 40;

		parms[0] = getStartOfDay(pStart);
		parms[1] = getEndOfDay(pEnd);
		
		if(projects.Count>0)
		{
			foreach(Project p in projects)
			{
				// subCount is reset to 0 after each query, so the next project opens a new " AND
				// (" group rather than extending the last one.
				if(subCount==0){
					sProjects= " AND (";
				}
				sProjects = sProjects + 
					"lngProjectID=" + p.ID.ToString();
				counter++;	
				subCount++;
				// No " OR " is added after the last project or after the fortieth project in a
				// group, because that group is about to be closed with ")".
				if((counter!=projects.Count)&&(subCount<projectsPerSQL)){
					sProjects=sProjects + " OR ";
				}
				
				if((subCount==projectsPerSQL)||(counter>=projects.Count))
				{
					subCount=0;
					sProjects = sProjects + ") ";
					
					sSQL = "SELECT count(lngID) as time_records from tblTimes where " +
							"datDate>=@Parm0" +
							" and datDate<=@Parm1" +
							" and lngEmployeeID=" + ID.ToString() +
							sProjects;
							
					count = app.iExecuteScalarQuery(sSQL, parms);
						
					if(count>0){
						return true;
					}
				}
			}

			sProjects = sProjects + ") ";
		}

		return false;
	}
	
	

	public bool activityInPeriod(DateTime pStart, DateTime pEnd, CommonActivities activities, Project project)
	{
		string sSQL=string.Empty;
		string sCommonActivities=string.Empty;
		int counter=0;
	    DateTime[] parms = new DateTime[2];
	    int count=0;

		parms[0] = getStartOfDay(pStart);
		parms[1] = getEndOfDay(pEnd);
		
		if(activities.Count>0)
		{
			sCommonActivities= " AND (";
			foreach(CommonActivity ca in activities)
			{
				sCommonActivities = sCommonActivities + 
					"lngCommonActivityID=" + ca.ID.ToString();
				counter++;	
				if(counter!=activities.Count){
					sCommonActivities=sCommonActivities + " OR ";
				}
			}
			sCommonActivities = sCommonActivities + ") ";
		}
		
		// Records must match this employee and the given project; the activity OR group, when
		// present, narrows them further.
		sSQL = "SELECT count(lngID) as time_records from tblTimes where " +
				"datDate>=@Parm0" +
				" and datDate<=@Parm1" +
				" and lngEmployeeID=" + ID.ToString() +
				" AND lngProjectID=" + project.ID.ToString() + 
				sCommonActivities;
				
		count = app.iExecuteScalarQuery(sSQL, parms);

		if(count>0){
			return true;
		}

		return false;
	}

		public bool passwordsMatch(string pPassword){
			// Compares against the decrypted Password with ordinary string equality, which is
			// case-sensitive.
			return (pPassword==Password);
		}


		public void setAutoLogin(){
			// The ID is encrypted before it is written to the ini file; getAutoLogin decrypts it
			// again with the same key.
			string sEncryptedID = EncodeDecode.Encrypt(ID.ToString(),globals.sEncryptionKey);

			Program.writeIniValue("Auto Login", "ID", sEncryptedID);
			Program.writeIniValue("Auto Login", "Auto Login", "1");
		}
		
		
		/// <summary>
		/// The ID is blanked as well as the flag, so a later getAutoLogin finds nothing to load
		/// even if the flag is changed back to "1".
		/// </summary>
		public void clearAutoLogin(){
			Program.writeIniValue("Auto Login", "ID", "");
			Program.writeIniValue("Auto Login", "Auto Login", "0");
		}
			
			
		public void getAutoLogin() {

			string sAutoLoginSetting = Program.sReadIniValue("Auto Login", "Auto Login");
			
			int iEmployeeID = 0;
			
			if( sAutoLoginSetting == "" ){
				// set up (to no) the default if not already done
				Program.writeIniValue("Auto Login", "Auto Login", "0");
			} else {
				// Only the value "1" triggers a load; any other non-empty value does nothing.
				if(sAutoLoginSetting == "1"){

					string sUnencryptedID = EncodeDecode.Decrypt(Program.sReadIniValue("Auto Login", "ID"), globals.sEncryptionKey);

					try {
						iEmployeeID = Convert.ToInt32(sUnencryptedID);
					} catch {
						iEmployeeID = 0;
					}
					
					if (iEmployeeID > 0 ) {
						load(iEmployeeID);
					}
				}
			}
		}

			
			
		private DateTime getStartOfDay(DateTime pDateTime)
		{
			DateTime startOfDay=new DateTime(pDateTime.Year,
				pDateTime.Month,
				pDateTime.Day,
				0, 0, 0);
			return startOfDay;
		}


		private DateTime getEndOfDay(DateTime pDateTime)
		{
			DateTime endOfDay=new DateTime(pDateTime.Year,
				pDateTime.Month,
				pDateTime.Day,
				23, 59, 59);
			return endOfDay;
		}


        /// <summary>
        /// Gives "Last, First" when both names are present; otherwise the two are joined with no
        /// separator, so only a last name of "Doe" gives "Doe".
        /// </summary>
        public override string ToString() {
			if((FirstName.Length>0)&&(LastName.Length>0))
			{
				return LastName + ", " + FirstName;
			} 
			return LastName + FirstName;
		}
		



	}
        
}
