/*
 * Holds one tblProjects row in memory and copies it to and from the database through an appClass
 * instance. Every constructor first fills all fields with the same defaults. It then either sets
 * prompt text, loads a row by ID with load, or reads the current row of a caller's reader with
 * loadFromRow. add inserts a new row and then looks up its ID, save rewrites the row with that ID,
 * and delete only flags the row. The linked customer and employees are held as objects but written
 * as their IDs, and their getters build fresh objects from those IDs. loadFromOldRow maps a
 * differently named column set into the same fields.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.Data.Common;
using System.Drawing;
using timesheetslite.Classes;


namespace timesheetslite
{
	/// <summary>
	/// A project record whose fields mirror the tblProjects columns; save, delete and Filtered all
	/// act through ID, which stays 0 until add or a load sets it.
	/// </summary>
	public class Project
	{
		#region "Class Variables"
		/// <summary>
		/// The lngID key. ID has no setter, so only add, the loaders and the bDontLoad constructor
		/// change it.
		/// </summary>
		int _id;
		string _sProjectNumber;
		string _sProjectName;
		string _sProjectDescription;
		/// <summary>
		/// The customer as assigned; only its ID is read back out, through CustomerID, and
		/// persisted.
		/// </summary>
		Customer _customer;
		/// <summary>
		/// Both dates default to the time of construction, and a null column loads as the time of
		/// loading.
		/// </summary>
		DateTime _datCreated;	
		DateTime _datClosed;
		/// <summary>
		/// Creator and manager objects; as with the customer, only their IDs are written, with 0
		/// when the object is null.
		/// </summary>
		Employee _createdBy;
		Employee _manager;
		/// <summary>
		/// Budgets are held as double but written to single-precision columns, so they come back
		/// narrowed after a save and reload.
		/// </summary>
		double _dBudgetLabour;
		double _dBudgetMaterial;
        double _dBudgetTravel;
		bool _bClosed;  
		string _sPONumber;
		/// <summary>
		/// Held as a double but stored in the text column strPOPercent.
		/// </summary>
		double _dPOPercent;
		double _dBudgetHours;
		double _dBudgetHourlyRate;
		double _dPercentComplete;
		double _dPOValue;
		double _dNettRevenue;
		bool _bInternal;
		/// <summary>
		/// Colours are kept as ARGB integers so they go straight into lngForeColour and
		/// lngBackColour.
		/// </summary>
		int _iForeColour;
		int _iBackColour;
		bool _bNonBillable;
		bool _bDeleted;
		/// <summary>
		/// Six slots of user-defined text. The accessors, loaders and writers use indices 0 to 4,
		/// mapped to strUserDefined1 to strUserDefined5.
		/// </summary>
		string[] _sUserDefined;
		/// <summary>
		/// Raw creator ID, manager ID and customer name, filled only by loadFromOldRow and kept as
		/// plain values rather than linked objects.
		/// </summary>
		int _iOldManagerID;
		int _iOldCreatedByID;
		string _sOldCustomerName;
		/// <summary>
		/// Affects only what ToString returns; it is neither loaded nor saved.
		/// </summary>
		bool _bHideProjectNumbers;
        bool _bNoEmployeePosting;
        /// <summary>
        /// app supplies the connections and query helpers for every data method, so a constructor
        /// must assign it before load runs.
        /// </summary>
        appClass app;
        Settings settings;
		#endregion

		#region "Constructors"
  	/// <summary>
  	/// Builds an unsaved project from the given values, and ID stays 0 until add. Number and name
  	/// pass through Program.Left with 255 in their setters.
  	/// </summary>
  	public Project(string pProjectNumber, string pProjectName, string pProjectDescription, Customer pCustomer)
  	{
			// These defaults are repeated in every constructor, so no text field or array is null
			// before the setters or loaders write to it.
			_sProjectNumber = string.Empty;
			_sProjectName = string.Empty; 
			_sProjectDescription = string.Empty; 
			_datCreated = DateTime.Now; 
			_datClosed = DateTime.Now; 
			_sPONumber = string.Empty;
			_iForeColour = Color.Black.ToArgb(); 
			_iBackColour = Color.White.ToArgb(); 
			_sUserDefined = new string[6] {"", "", "", "", "", ""};
			_sOldCustomerName = string.Empty;

			this.ProjectNumber = pProjectNumber;
			this.ProjectName = pProjectName;
			this.ProjectDescription = pProjectDescription;
			this.Customer = pCustomer;
			this.Created = DateTime.Now;

			// app is assigned after the property setters here, which do not use it; the load-based
			// constructors must set it first.
			this.app = appClass.Instance;
            this.settings = Settings.Instance;
  	}

  	/// <summary>
  	/// Loads the project with the given ID immediately. An ID of 0, or one with no matching row,
  	/// leaves ID at 0.
  	/// </summary>
  	public Project(int pID)
  	{
			_sProjectNumber = string.Empty;
			_sProjectName = string.Empty; 
			_sProjectDescription = string.Empty; 
			_datCreated = DateTime.Now; 
			_datClosed = DateTime.Now; 
			_sPONumber = string.Empty;
			_iForeColour = Color.Black.ToArgb(); 
			_iBackColour = Color.White.ToArgb(); 
			_sUserDefined = new string[6] {"", "", "", "", "", ""};
			_sOldCustomerName = string.Empty;

			// app has to be set before load, which opens its connection through it.
			this.app = appClass.Instance;
            this.settings = Settings.Instance;
			this.load(pID);
  	}
  
    /// <summary>
    /// Wraps the reader's current row. Passing true makes loadFromRow skip Read, so the caller must
    /// already have advanced the reader onto a row, as when walking a result set.
    /// </summary>
    public Project(DbDataReader dataReader, Settings pSettings)
    {
      _sProjectNumber = string.Empty;
			_sProjectName = string.Empty; 
			_sProjectDescription = string.Empty; 
			_datCreated = DateTime.Now; 
			_datClosed = DateTime.Now; 
			_sPONumber = string.Empty;
			_iForeColour = Color.Black.ToArgb(); 
			_iBackColour = Color.White.ToArgb(); 
			_sUserDefined = new string[6] {"", "", "", "", "", ""};
			_sOldCustomerName = string.Empty;

			this.app = appClass.Instance;
      this.settings = pSettings;
			this.loadFromRow(dataReader, true);
    }

		/// <summary>
		/// Same as the previous constructor, but uses the settings singleton.
		/// </summary>
		public Project(DbDataReader dataReader)
  	{
			_sProjectNumber = string.Empty;
			_sProjectName = string.Empty; 
			_sProjectDescription = string.Empty; 
			_datCreated = DateTime.Now; 
			_datClosed = DateTime.Now; 
			_sPONumber = string.Empty;
			_iForeColour = Color.Black.ToArgb(); 
			_iBackColour = Color.White.ToArgb(); 
			_sUserDefined = new string[6] {"", "", "", "", "", ""};
			_sOldCustomerName = string.Empty;

			this.app = appClass.Instance;
            this.settings = Settings.Instance;
			this.loadFromRow(dataReader, true);
  	}

    /// <summary>
    /// Loads by ID through the given app instance rather than the singleton.
    /// </summary>
    public Project(int pID, appClass pApp)
    {
        _sProjectNumber = string.Empty;
        _sProjectName = string.Empty;
        _sProjectDescription = string.Empty;
        _datCreated = DateTime.Now;
        _datClosed = DateTime.Now;
        _sPONumber = string.Empty;
        _iForeColour = Color.Black.ToArgb();
        _iBackColour = Color.White.ToArgb();
        _sUserDefined = new string[6] { "", "", "", "", "", "" };
        _sOldCustomerName = string.Empty;

        this.app = pApp;
        this.load(pID);
    }
    
    public Project(int pID, appClass pApp, Settings pSettings)
    {
      _sProjectNumber = string.Empty;
			_sProjectName = string.Empty; 
			_sProjectDescription = string.Empty; 
			_datCreated = DateTime.Now; 
			_datClosed = DateTime.Now; 
			_sPONumber = string.Empty;
			_iForeColour = Color.Black.ToArgb(); 
			_iBackColour = Color.White.ToArgb(); 
			_sUserDefined = new string[6] {"", "", "", "", "", ""};
			_sOldCustomerName = string.Empty;

			this.app = appClass.Instance;
      this.settings = Settings.Instance;
      this.load(pID);
    }

    /// <summary>
    /// With bDontLoad true, only the ID is set and no query runs; every other field keeps its
    /// default. This lets a caller refer to an existing project, for delete or Filtered, without a
    /// database read.
    /// </summary>
    public Project(int pID, bool bDontLoad)
  	{
			_sProjectNumber = string.Empty;
			_sProjectName = string.Empty; 
			_sProjectDescription = string.Empty; 
			_datCreated = DateTime.Now; 
			_datClosed = DateTime.Now; 
			_sPONumber = string.Empty;
			_iForeColour = Color.Black.ToArgb(); 
			_iBackColour = Color.White.ToArgb(); 
			_sUserDefined = new string[6] {"", "", "", "", "", ""};
			_sOldCustomerName = string.Empty;

			this.app = appClass.Instance;
            this.settings = Settings.Instance;
			
            if (!bDontLoad)
            {
                this.load(pID);
            }
            else
            { 
                this._id = pID;
            }
  	}

  	/// <summary>
  	/// A blank project with prompt text in number, name and description and a new Customer; ID
  	/// stays 0 until add.
  	/// </summary>
  	public Project()
    {
      _sProjectNumber = string.Empty;
      _sProjectName = string.Empty; 
      _sProjectDescription = string.Empty; 
      _datCreated = DateTime.Now; 
      _datClosed = DateTime.Now; 
      _sPONumber = string.Empty;
      _iForeColour = Color.Black.ToArgb(); 
      _iBackColour = Color.White.ToArgb(); 
      _sUserDefined = new string[6] {"", "", "", "", "", ""};
      _sOldCustomerName = string.Empty;

      this.ProjectNumber = "Enter a Project Number";
			this.ProjectName = "Enter a Project Name";
			this.ProjectDescription = "Enter a Project Description";
			this.Customer = new Customer();
			this.Created = DateTime.Now;
			
      this.app = appClass.Instance;
      this.settings = Settings.Instance;
    }

		/// <summary>
		/// The same blank project, but using the given app instance.
		/// </summary>
		public Project(appClass pApp)
  	{
			_sProjectNumber = string.Empty;
			_sProjectName = string.Empty; 
			_sProjectDescription = string.Empty; 
			_datCreated = DateTime.Now; 
			_datClosed = DateTime.Now; 
			_sPONumber = string.Empty;
			_iForeColour = Color.Black.ToArgb(); 
			_iBackColour = Color.White.ToArgb(); 
			_sUserDefined = new string[6] {"", "", "", "", "", ""};
			_sOldCustomerName = string.Empty;

			this.ProjectNumber = "Enter a Project Number";
			this.ProjectName = "Enter a Project Name";
			this.ProjectDescription = "Enter a Project Description";
			this.Customer = new Customer();
			this.Created = DateTime.Now;
			
			this.app = pApp;
            this.settings = Settings.Instance;
  	}

		public Project(appClass pApp, Settings pSettings)
  	{
			_sProjectNumber = string.Empty;
			_sProjectName = string.Empty; 
			_sProjectDescription = string.Empty; 
			_datCreated = DateTime.Now; 
			_datClosed = DateTime.Now; 
			_sPONumber = string.Empty;
			_iForeColour = Color.Black.ToArgb(); 
			_iBackColour = Color.White.ToArgb(); 
			_sUserDefined = new string[6] {"", "", "", "", "", ""};
			_sOldCustomerName = string.Empty;

			this.ProjectNumber = "Enter a Project Number";
			this.ProjectName = "Enter a Project Name";
			this.ProjectDescription = "Enter a Project Description";
			this.Customer = new Customer();
			this.Created = DateTime.Now;

			this.app = pApp;
      this.settings = pSettings;
  	}
		#endregion
		
		#region "Data accesses"
		/// <summary>
		/// Inserts this project as a new row through a data set, then sets ID by querying for it.
		/// </summary>
		public void add()
		{
			// The lngID=-1 filter returns the tblProjects columns for NewRow to build on; the new
			// row is added to that table and saved.
			string sSQL="select * from tblProjects where lngID=-1";
			DataRow drNewRow;
			
			using (DbConnection conn = app.createDatabaseConnection())
			{
                using (DataSet dataSet = app.returnDataSet(sSQL, null, conn))
                {
                    drNewRow = dataSet.Tables[0].NewRow();

                    // Empty text is replaced by a single space, both in the row and in this
                    // object, so some text is always written. PONumber and the user strings below
                    // get the same treatment.
                    if (this.ProjectNumber.Length == 0) {this.ProjectNumber = " ";}
                    drNewRow["strProjectNumber"] = this.ProjectNumber;
                    if (this.ProjectName.Length == 0) {this.ProjectName = " ";}
                    drNewRow["strProjectName"] = this.ProjectName;
                    if (this.ProjectDescription.Length == 0) {this.ProjectDescription = " ";}
                    drNewRow["strProjectDescription"] = this.ProjectDescription;
                    drNewRow["lngCustomerID"] = this.CustomerID;
                    drNewRow["datCreated"] = this.Created;
                    drNewRow["blnNonBillable"] = this.NonBillable;
                    drNewRow["blnDeleted"] = this.Deleted;
                    drNewRow["datClosed"] = this.DateClosed;
                    drNewRow["lngCreatedByID"] = this.CreatedByID;
                    drNewRow["lngManagerID"] = this.ManagerID;
                    // The doubles are narrowed to float for the single-precision columns, so
                    // 1234567.89 is stored as 1234567.875.
                    drNewRow["sngBudgetLabour"] = (float)this.BudgetLabor;
                    drNewRow["sngBudgetMaterial"] = (float)this.BudgetMaterial;
                    drNewRow["sngBudgetTravel"] = (float)this.BudgetTravel;
                    drNewRow["blnClosed"] = this.Closed;
                    if (this.PONumber.Length == 0) {this.PONumber = " ";}
                    drNewRow["strPONumber"] = this.PONumber;
                    drNewRow["strPOPercent"] = this.POPercent.ToString();
                    drNewRow["sngBudgetHours"] = (float)this.BudgetHours;
                    drNewRow["sngBudgetHourlyRate"] = (float)this.BudgetHourlyRate;
                    drNewRow["sngPercentComplete"] = (float)this.PercentComplete;
                    drNewRow["sngPOValue"] = (float)this.POValue;
                    drNewRow["sngNettRevenue"] = (float)this.NettRevenue;
                    drNewRow["blnInternal"] = this.Internal;
                    // Colours are written as ARGB integers, which loadFromRow turns back into
                    // colours with Color.FromArgb.
                    drNewRow["lngForeColour"] = this.ForeColor.ToArgb();
                    drNewRow["lngBackColour"] = this.BackColor.ToArgb();
                    drNewRow["blnNoEmployeePosting"] = this.NoEmployeePosting;
                    // Writes slots 0 to 4 to strUserDefined1 to strUserDefined5; the sixth array
                    // slot is not written.
                    for (int iLoop = 0; iLoop < 5; iLoop++)
                    {
                        if (_sUserDefined[iLoop].Length == 0) { _sUserDefined[iLoop] = " "; };
                        drNewRow["strUserDefined" + (iLoop + 1)] = _sUserDefined[iLoop];
                    }

                    dataSet.Tables[0].Rows.Add(drNewRow);
                    // saveDataSet pushes the added row to the database. ID is still 0 until the
                    // lookup below runs.
                    app.saveDataSet(dataSet);
                }
			}

			//and grab the id, the highest with this number and name, so a project that another user
			//adds at the same time is not taken as this one
			this._id = app.iExecuteScalarQuery("select max(lngID) as max_id from tblProjects where strProjectNumber=@Parm0 and strProjectName=@Parm1",
				new object[] { this.ProjectNumber, this.ProjectName });
		}

    /// <summary>
    /// Rewrites every column of the row whose lngID equals ID. It never inserts: if no row has this
    /// ID, nothing is written and a message is logged, so a new project needs add first.
    /// </summary>
    public void save()
		{
            using (DbConnection conn = app.createDatabaseConnection())
            {
                try
                {
                    // ID is an int, so the SQL gets a plain number, for example lngID=42.
                    using (DataSet dataSet = app.returnDataSet("select * from tblProjects where lngID=" + this._id, null, conn))
                    {
                        if (dataSet.Tables[0].Rows.Count > 0)
                        {
                            DataRow dataRow = dataSet.Tables[0].Rows[0];

                            // BeginEdit and EndEdit bracket the field changes so the row carries
                            // them as one edit before saveDataSet sends it.
                            dataRow.BeginEdit();
                            // Same substitutions as add: empty text becomes a single space, and
                            // the doubles are narrowed to float.
                            if (this.ProjectNumber.Length == 0) { this.ProjectNumber = " "; }
                            dataRow["strProjectNumber"] = this.ProjectNumber;
                            if (this.ProjectName.Length == 0) { this.ProjectName = " "; }
                            dataRow["strProjectName"] = this.ProjectName;
                            if (this.ProjectDescription.Length == 0) { this.ProjectDescription = " "; }
                            dataRow["strProjectDescription"] = this.ProjectDescription;
                            dataRow["lngCustomerID"] = this.CustomerID;
                            dataRow["datCreated"] = this.Created;
                            dataRow["blnNonBillable"] = this.NonBillable;
                            dataRow["blnDeleted"] = this.Deleted;
                            dataRow["datClosed"] = this.DateClosed;
                            dataRow["lngCreatedByID"] = this.CreatedByID;
                            dataRow["lngManagerID"] = this.ManagerID;
                            dataRow["sngBudgetLabour"] = (float)this.BudgetLabor;
                            dataRow["sngBudgetMaterial"] = (float)this.BudgetMaterial;
                            dataRow["sngBudgetTravel"] = (float)this.BudgetTravel;
                            dataRow["blnClosed"] = this.Closed;
                            if (this.PONumber.Length == 0) { this.PONumber = " "; }
                            dataRow["strPONumber"] = this.PONumber;
                            dataRow["strPOPercent"] = this.POPercent.ToString();
                            dataRow["sngBudgetHours"] = (float)this.BudgetHours;
                            dataRow["sngBudgetHourlyRate"] = (float)this.BudgetHourlyRate;
                            dataRow["sngPercentComplete"] = (float)this.PercentComplete;
                            dataRow["sngPOValue"] = (float)this.POValue;
                            dataRow["sngNettRevenue"] = (float)this.NettRevenue;
                            dataRow["blnInternal"] = this.Internal;
                            dataRow["lngForeColour"] = this.ForeColor.ToArgb();
                            dataRow["lngBackColour"] = this.BackColor.ToArgb();
                            dataRow["blnNoEmployeePosting"] = this.NoEmployeePosting;
                            for (int iLoop = 0; iLoop < 5; iLoop++)
                            {
                                if (_sUserDefined[iLoop].Length == 0) { _sUserDefined[iLoop] = " "; };
                                dataRow["strUserDefined" + (iLoop + 1)] = _sUserDefined[iLoop];
                            }
                            dataRow.EndEdit();

                            app.saveDataSet(dataSet);
                        }
                        else
                        {
                            // Frame 0 is this method and frame 1 is its caller, so the log line
                            // names who asked to save a project that has no row.
                            StackTrace stackTrace = new StackTrace();
                            StackFrame[] stackFrames = stackTrace.GetFrames();
                            string sMessage = GetType().ToString() + "::" + stackFrames[0].GetMethod() + "::" + stackFrames[1].GetMethod() + " cannot find record for project ID" + this._id;
                            logging.writeMessage(sMessage);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any error, including one from saveDataSet, goes to the app's error handler
                    // and is not rethrown.
                    app.showErrorHandler(ex);
                }
            }
		}

		/// <summary>
		/// Fills this project from a reader row with a different column layout. The key is
		/// lngProjectID, the description is memProjectDescription, money columns are decimals, and
		/// the customer, creator and manager arrive as a name and two raw IDs stored in the Old
		/// fields. It does not call Read or catch errors. It never sets Customer, Deleted or
		/// NoEmployeePosting.
		/// </summary>
		public void loadFromOldRow(DbDataReader datareader)
		{
			this._id = datareader.GetInt32(datareader.GetOrdinal("lngProjectID"));
			if (datareader.IsDBNull(datareader.GetOrdinal("strProjectNumber"))) { this.ProjectNumber = ""; } else { this.ProjectNumber = datareader.GetString(datareader.GetOrdinal("strProjectNumber")).Trim(); }
			if (datareader.IsDBNull(datareader.GetOrdinal("strProjectName"))) { this.ProjectName = ""; } else { this.ProjectName = datareader.GetString(datareader.GetOrdinal("strProjectName")).Trim(); }
			// The customer arrives as text and goes into OldCustomerName; the Customer object is
			// left unchanged.
			if (datareader.IsDBNull(datareader.GetOrdinal("strCustomer"))) { this._sOldCustomerName = string.Empty; } else { this._sOldCustomerName = datareader.GetString(datareader.GetOrdinal("strCustomer")).Trim(); }
			if (datareader.IsDBNull(datareader.GetOrdinal("memProjectDescription"))) { this.ProjectDescription = ""; } else { this.ProjectDescription = datareader.GetString(datareader.GetOrdinal("memProjectDescription")).Trim(); }
			if (datareader.IsDBNull(datareader.GetOrdinal("datCreated"))) { this.Created = DateTime.Now; } else { this.Created = datareader.GetDateTime(datareader.GetOrdinal("datCreated")); }
			if (datareader.IsDBNull(datareader.GetOrdinal("blnNonBillable"))) { this.NonBillable = false; } else { this.NonBillable = datareader.GetBoolean(datareader.GetOrdinal("blnNonBillable")); }
			if (datareader.IsDBNull(datareader.GetOrdinal("datClosed"))) { this.DateClosed = DateTime.Now; } else { this.DateClosed = datareader.GetDateTime(datareader.GetOrdinal("datClosed")); }
			if (datareader.IsDBNull(datareader.GetOrdinal("lngCreatedByID"))) { this._iOldCreatedByID = 0; } else { this._iOldCreatedByID = datareader.GetInt32(datareader.GetOrdinal("lngCreatedByID")); }
			if (datareader.IsDBNull(datareader.GetOrdinal("lngManagerID"))) { this._iOldManagerID = 0; } else { this._iOldManagerID = datareader.GetInt32(datareader.GetOrdinal("lngManagerID")); }
			// The currency columns are read as decimal and converted to double.
			if (datareader.IsDBNull(datareader.GetOrdinal("curBudgetLabour"))) { this.BudgetLabor = 0; } else { this.BudgetLabor = (double)datareader.GetDecimal(datareader.GetOrdinal("curBudgetLabour")); }
			if (datareader.IsDBNull(datareader.GetOrdinal("curBudgetMaterial"))) { this.BudgetMaterial = 0; } else { this.BudgetMaterial = (double)datareader.GetDecimal(datareader.GetOrdinal("curBudgetMaterial")); }
			if (datareader.IsDBNull(datareader.GetOrdinal("curBudgetTravel"))) { this.BudgetTravel = 0; } else { this.BudgetTravel = (double)datareader.GetDecimal(datareader.GetOrdinal("curBudgetTravel")); }
			if (datareader.IsDBNull(datareader.GetOrdinal("blnClosed"))) { this.Closed = false; } else { this.Closed = datareader.GetBoolean(datareader.GetOrdinal("blnClosed")); }
			if (datareader.IsDBNull(datareader.GetOrdinal("strPONumber"))) { this.PONumber = ""; } else { this.PONumber = datareader.GetString(datareader.GetOrdinal("strPONumber")).Trim(); }
			if (datareader.IsDBNull(datareader.GetOrdinal("strPOPercent"))) { this.POPercent = 0; }
			else
			{
                if (datareader.GetString(datareader.GetOrdinal("strPOPercent")).Trim().Length == 0) { this.POPercent = 0; }
                else { this.POPercent = Convert.ToDouble(datareader.GetString(datareader.GetOrdinal("strPOPercent")).Trim()); }
			}
			if (datareader.IsDBNull(datareader.GetOrdinal("sngBudgetHours"))) { this.BudgetHours = 0; } else { this.BudgetHours = datareader.GetFloat(datareader.GetOrdinal("sngBudgetHours")); }
			if (datareader.IsDBNull(datareader.GetOrdinal("curBudgetHourlyRate"))) { this.BudgetHourlyRate = 0; } else { this.BudgetHourlyRate = (double)datareader.GetDecimal(datareader.GetOrdinal("curBudgetHourlyRate")); }
			if (datareader.IsDBNull(datareader.GetOrdinal("sngPercentComplete"))) { this.PercentComplete = 0; } else { this.PercentComplete = datareader.GetFloat(datareader.GetOrdinal("sngPercentComplete")); }
			if (datareader.IsDBNull(datareader.GetOrdinal("curPOValue"))) { this.POValue = 0; } else { this.POValue = (double)datareader.GetDecimal(datareader.GetOrdinal("curPOValue")); }
			if (datareader.IsDBNull(datareader.GetOrdinal("curNettRevenue"))) { this.NettRevenue = 0; } else { this.NettRevenue = (double)datareader.GetDecimal(datareader.GetOrdinal("curNettRevenue")); }
			if (datareader.IsDBNull(datareader.GetOrdinal("blnInternal"))) { this.Internal = false; } else { this.Internal = datareader.GetBoolean(datareader.GetOrdinal("blnInternal")); }
			if (datareader.IsDBNull(datareader.GetOrdinal("lngForeColour"))) { this.ForeColor = Color.Black; } else { this.ForeColor = Color.FromArgb(datareader.GetInt32(datareader.GetOrdinal("lngForeColour"))); }
			if (datareader.IsDBNull(datareader.GetOrdinal("lngBackColour"))) { this.BackColor = Color.White; } else { this.BackColor = Color.FromArgb(datareader.GetInt32(datareader.GetOrdinal("lngBackColour"))); }
			// Reads strUserDefined1 to strUserDefined5 into slots 0 to 4, turning null into an
			// empty string.
			for (int loopCounter = 0; loopCounter < 5; loopCounter++)
			{
				if (datareader.IsDBNull(datareader.GetOrdinal("strUserDefined" + (loopCounter + 1).ToString()))) { this._sUserDefined[loopCounter] = ""; } else { this._sUserDefined[loopCounter] = datareader.GetString(datareader.GetOrdinal("strUserDefined" + (loopCounter + 1).ToString())).Trim(); }
			}
		}

    /// <summary>
    /// Fills every field from the current row of a tblProjects reader. With bDontRead false it
    /// first advances the reader itself, as load relies on with a fresh reader; constructors given
    /// a reader that is already on a row pass true.
    /// </summary>
    public void loadFromRow(DbDataReader datareader, bool bDontRead = false)
    {
        try
        {
            if (!bDontRead) { datareader.Read(); }
            // lngID has no null check, so a null or missing key throws into the catch below and ID
            // keeps its earlier value.
            this._id = datareader.GetInt32(datareader.GetOrdinal("lngID"));
            if (datareader.IsDBNull(datareader.GetOrdinal("strProjectNumber"))) { this.ProjectNumber = ""; } else { this.ProjectNumber = datareader.GetString(datareader.GetOrdinal("strProjectNumber")).Trim(); }
            if (datareader.IsDBNull(datareader.GetOrdinal("strProjectName"))) { this.ProjectName = ""; } else { this.ProjectName = datareader.GetString(datareader.GetOrdinal("strProjectName")).Trim(); }
            if (datareader.IsDBNull(datareader.GetOrdinal("strProjectDescription"))) { this.ProjectDescription = ""; } else { this.ProjectDescription = datareader.GetString(datareader.GetOrdinal("strProjectDescription")).Trim(); }
            // A customer ID builds a Customer through its (int, bool) constructor, and null gives
            // an empty Customer. The creator and manager below follow the same pattern with
            // Employee.
            if (datareader.IsDBNull(datareader.GetOrdinal("lngCustomerID"))) { this.Customer = new Customer(); } else { this.Customer = new Customer(datareader.GetInt32(datareader.GetOrdinal("lngCustomerID")), true); }
            // Null dates fall back to the current time.
            if (datareader.IsDBNull(datareader.GetOrdinal("datCreated"))) { this.Created = DateTime.Now; } else { this.Created = datareader.GetDateTime(datareader.GetOrdinal("datCreated")); }
            if (datareader.IsDBNull(datareader.GetOrdinal("blnNonBillable"))) { this.NonBillable = false; } else { this.NonBillable = datareader.GetBoolean(datareader.GetOrdinal("blnNonBillable")); }
            if (datareader.IsDBNull(datareader.GetOrdinal("blnDeleted"))) { this.Deleted = false; } else { this.Deleted = datareader.GetBoolean(datareader.GetOrdinal("blnDeleted")); }
            if (datareader.IsDBNull(datareader.GetOrdinal("datClosed"))) { this.DateClosed = DateTime.Now; } else { this.DateClosed = datareader.GetDateTime(datareader.GetOrdinal("datClosed")); }
            if (datareader.IsDBNull(datareader.GetOrdinal("lngCreatedByID"))) { this.CreatedBy = new Employee(); } else { this.CreatedBy = new Employee(datareader.GetInt32(datareader.GetOrdinal("lngCreatedByID")), true); }
            if (datareader.IsDBNull(datareader.GetOrdinal("lngManagerID"))) { this.Manager = new Employee(); } else { this.Manager = new Employee(datareader.GetInt32(datareader.GetOrdinal("lngManagerID")), true); }
            if (datareader.IsDBNull(datareader.GetOrdinal("sngBudgetLabour"))) { this.BudgetLabor = 0; } else { this.BudgetLabor = datareader.GetFloat(datareader.GetOrdinal("sngBudgetLabour")); }
            if (datareader.IsDBNull(datareader.GetOrdinal("sngBudgetMaterial"))) { this.BudgetMaterial = 0; } else { this.BudgetMaterial = datareader.GetFloat(datareader.GetOrdinal("sngBudgetMaterial")); }
            if (datareader.IsDBNull(datareader.GetOrdinal("sngBudgetTravel"))) { this.BudgetTravel = 0; } else { this.BudgetTravel = datareader.GetFloat(datareader.GetOrdinal("sngBudgetTravel")); }
            if (datareader.IsDBNull(datareader.GetOrdinal("blnClosed"))) { this.Closed = false; } else { this.Closed = datareader.GetBoolean(datareader.GetOrdinal("blnClosed")); }
            if (datareader.IsDBNull(datareader.GetOrdinal("strPONumber"))) { this.PONumber = ""; } else { this.PONumber = datareader.GetString(datareader.GetOrdinal("strPONumber")).Trim(); }
            if (datareader.IsDBNull(datareader.GetOrdinal("strPOPercent"))) { this.POPercent = 0; } else { this.POPercent = Convert.ToDouble(datareader.GetString(datareader.GetOrdinal("strPOPercent")).Trim()); }
            if (datareader.IsDBNull(datareader.GetOrdinal("sngBudgetHours"))) { this.BudgetHours = 0; } else { this.BudgetHours = datareader.GetFloat(datareader.GetOrdinal("sngBudgetHours")); }
            if (datareader.IsDBNull(datareader.GetOrdinal("sngBudgetHourlyRate"))) { this.BudgetHourlyRate = 0; } else { this.BudgetHourlyRate = datareader.GetFloat(datareader.GetOrdinal("sngBudgetHourlyRate")); }
            if (datareader.IsDBNull(datareader.GetOrdinal("sngPercentComplete"))) { this.PercentComplete = 0; } else { this.PercentComplete = datareader.GetFloat(datareader.GetOrdinal("sngPercentComplete")); }
            if (datareader.IsDBNull(datareader.GetOrdinal("sngPOValue"))) { this.POValue = 0; } else { this.POValue = datareader.GetFloat(datareader.GetOrdinal("sngPOValue")); }
            if (datareader.IsDBNull(datareader.GetOrdinal("sngNettRevenue"))) { this.NettRevenue = 0; } else { this.NettRevenue = datareader.GetFloat(datareader.GetOrdinal("sngNettRevenue")); }
            if (datareader.IsDBNull(datareader.GetOrdinal("blnInternal"))) { this.Internal = false; } else { this.Internal = datareader.GetBoolean(datareader.GetOrdinal("blnInternal")); }
            if (datareader.IsDBNull(datareader.GetOrdinal("lngForeColour"))) { this.ForeColor = Color.Black; } else { this.ForeColor = Color.FromArgb(datareader.GetInt32(datareader.GetOrdinal("lngForeColour"))); }
            if (datareader.IsDBNull(datareader.GetOrdinal("lngBackColour"))) { this.BackColor = Color.White; } else { this.BackColor = Color.FromArgb(datareader.GetInt32(datareader.GetOrdinal("lngBackColour"))); }
            if (datareader.IsDBNull(datareader.GetOrdinal("blnNoEmployeePosting"))) { this.NoEmployeePosting = false; } else { this.NoEmployeePosting = datareader.GetBoolean(datareader.GetOrdinal("blnNoEmployeePosting")); }
            for (int iLoop = 0; iLoop < 5; iLoop++)
            {
                if (datareader.IsDBNull(datareader.GetOrdinal("strUserDefined" + (iLoop + 1).ToString()))) { this._sUserDefined[iLoop] = ""; } else { this._sUserDefined[iLoop] = datareader.GetString(datareader.GetOrdinal("strUserDefined" + (iLoop + 1).ToString())).Trim(); }
            }
        }
        catch
        {
            // Any failure, including a reader with no current row, is logged with this method and
            // its caller and then swallowed. Fields read before the failure keep their new values,
            // and the rest keep their earlier ones.
            StackTrace stackTrace = new StackTrace();
            StackFrame[] stackFrames = stackTrace.GetFrames();
            string sMessage = GetType().ToString() + "::" + stackFrames[0].GetMethod() + "::" + stackFrames[1].GetMethod() + " cannot find record for project ID" + this._id;
            logging.writeMessage(sMessage);
        }
    }	

		/// <summary>
		/// Reloads from tblProjects. With pID 0 it reloads this object's own ID.
		/// </summary>
		public void load(int pID=0) 
		{
			int pID1 = 0;
			// For example, load() on a project with ID 42 queries lngID=42, while load(7) queries
			// 7 instead.
			if (pID == 0) {pID1 = this.ID;} else {pID1 = pID;}

			// ID is cleared before the query, so an empty or failed lookup leaves it at 0; only
			// loadFromRow sets it again.
			_id = 0;
			string sSQL = "select * from tblProjects where lngID=" + pID1;
			
			// There is nothing to look up when both the argument and the current ID are 0.
			if (pID1 == 0) {return;}

			using (DbConnection conn = app.createDatabaseConnection())
			{
				try
				{
					using (DbDataReader dataReader = app.returnDataReader(sSQL, null, conn))
					{
						// HasRows is checked here, and loadFromRow then calls Read to move onto
						// the first row.
						if (dataReader.HasRows)
						{
							this.loadFromRow(dataReader);
						}
						else
						{
							StackTrace stackTrace = new StackTrace();
							StackFrame[] stackFrames = stackTrace.GetFrames();
							string sMessage = GetType().ToString() + "::" + stackFrames[0].GetMethod() + "::" + stackFrames[1].GetMethod() + " cannot find record for project ID" + this._id;
							logging.writeMessage(sMessage);
						}
					}
				}
				catch (Exception ex)
				{
					// Errors opening the connection or the reader go to the app's handler, and ID
					// stays 0.
					app.showErrorHandler(ex);
				}
			}
		}

		/// <summary>
		/// A soft delete: the row stays and only its blnDeleted flag is set to 1. This object's
		/// Deleted property is not changed, and any error goes to the app's handler.
		/// </summary>
		public void delete()
		{
			//mark this project as deleted in tblProjects
			string sDelete = "update tblProjects set blnDeleted=1 where lngID=" + this.ID;

			try
			{
				app.executeNonQuery(sDelete, null);
			}
			catch (Exception ex)
			{
                app.showErrorHandler(ex);
			}
		}

    /// <summary>
    /// Copies another project's values into this one but not its ID, so the result is an unsaved
    /// project until add is called.
    /// </summary>
    public void copy(Project pProject)
    {
      // The prefix can push the text past 255 characters, which the check catches. For example, a
      // 250-character number plus the 8-character prefix is 258 characters.
      this.ProjectNumber = "Copy of " + pProject.ProjectNumber;
      if (this.ProjectNumber.Length > 255) { this.ProjectNumber = Program.Left(this.ProjectNumber, 255); }
      this.ProjectName = "Copy of " + pProject.ProjectName;
      if (this.ProjectName.Length > 255) { this.ProjectName = Program.Left(this.ProjectName, 255); }

      this.ProjectDescription = pProject.ProjectDescription;
      // The creation date is copied from the source, not reset to now.
      this.Created = pProject.Created;
      // The source's Customer getter returns a new Customer built from its ID, so the two projects
      // do not share that object. CreatedBy and Manager below work the same way.
      this.Customer = pProject.Customer;
      this.NonBillable = pProject.NonBillable;
      this.Deleted = pProject.Deleted;
      this.DateClosed = pProject.DateClosed;
      this.CreatedBy = pProject.CreatedBy;
      this.Manager = pProject.Manager;
      this.BudgetLabor = pProject.BudgetLabor;
      this.BudgetMaterial = pProject.BudgetMaterial;
      this.BudgetTravel = pProject.BudgetTravel;
      this.Closed = pProject.Closed;
      this.PONumber = pProject.PONumber;
      this.POPercent = pProject.POPercent;
      this.BudgetHours = pProject.BudgetHours;
      this.BudgetHourlyRate = pProject.BudgetHourlyRate;
      this.PercentComplete = pProject.PercentComplete;
      this.POValue = pProject.POValue;
      this.NettRevenue = pProject.NettRevenue;
      this.Internal = pProject.Internal;
      this.ForeColor = pProject.ForeColor;
      this.BackColor = pProject.BackColor;
      // The UserDefined setter accepts only a five-element array and otherwise keeps this
      // project's array. Either way, the loop below copies indices 0 to 4 one at a time.
      this.UserDefined = pProject.UserDefined;
      this.NoEmployeePosting = pProject.NoEmployeePosting;
      for (int iLoop = 0; iLoop < 5; iLoop++) { this.setUserString(iLoop, pProject.getUserString(iLoop)); }
    }

		/// <summary>
		/// Returns true when Times.loadDays, given this project and the two dates, leaves at least
		/// one entry. Errors go to the handler and the method returns false.
		/// </summary>
		public bool activityInPeriod(DateTime pStart, DateTime pEnd)
		{
			//returns true if the project has any activity between the 2 dates

			bool bRetVal = false;
			Times times = new Times();

			try
			{
				times.loadDays(this, pStart, pEnd);
				if (times.Count> 0)
					{bRetVal = true;}
			}
			catch (Exception ex)
			{
				app.showErrorHandler(ex);
			}

			return bRetVal;
			
		}

    /// <summary>
    /// The same test, with no date range passed to loadDays.
    /// </summary>
    public bool activityInPeriod()
    {
      //returns true if the project has any activity in any period

      bool bRetVal = false;
      Times times = new Times();

      try
      {
        times.loadDays(this);
        if (times.Count > 0) { bRetVal = true; }
      }
      catch (Exception ex)
      {
          app.showErrorHandler(ex);
      }

      return bRetVal;
    }

		/// <summary>
		/// Returns the highest lngID in tblProjects, which is not necessarily this project's ID.
		/// </summary>
		public int getLatestID()
		{
			return app.iExecuteScalarQuery("select max(lngID) from tblProjects", null);
		}
		#endregion

		#region "Properties"
    public int ID
    {
        get { return this._id; }
    }

    public string ProjectNumber
    {
        get { return this._sProjectNumber; }
        // Number and name both go through Program.Left with 255, the same limit that copy checks.
        set { this._sProjectNumber = Program.Left(value, 255); }
    }

    public string ProjectName
    {
        get { return this._sProjectName; }
        set { this._sProjectName = Program.Left(value, 255); }
    }

    public string ProjectDescription
    {
        get { return this._sProjectDescription; }
        // Description and PO number have no length limit in their setters.
        set { this._sProjectDescription = value; }
    }

    public string PONumber
    {
        get { return this._sPONumber; }
        set { this._sPONumber = value; }
    }

    public double POPercent
    {
        get { return this._dPOPercent; }
        set { this._dPOPercent = value; }
    }

    /// <summary>
    /// The getter returns the internal array itself, so a caller's changes alter this project. The
    /// setter ignores any array whose length is not five.
    /// </summary>
    public string[] UserDefined
    {
        get { return this._sUserDefined; }
        set { if (value.Length == 5) {this._sUserDefined = value; }; }
    }

		/// <summary>
		/// Accepts indices 0 to 4. Any other index, such as 5, returns false and leaves the array
		/// unchanged.
		/// </summary>
		public bool setUserString(int iIndex = 0, string pValue = "")
		{
			if (iIndex < 0 || iIndex > 4) { return false; }
			this._sUserDefined[iIndex] = pValue;
			return true;
		}
    
    public string getUserString(int iIndex)
		{
			// An out-of-range index returns the literal text "invalid index" instead of throwing,
			// and a caller could read that as a stored value.
			if (iIndex < 0 || iIndex > 4) { return "invalid index"; }
			return this._sUserDefined[iIndex];
		}

    /// <summary>
    /// The colour is rebuilt from its ARGB integer. It therefore equals a colour made from the same
    /// ARGB value, but not a named colour such as Color.Black, which System.Drawing.Color equality
    /// treats as different.
    /// </summary>
    public Color ForeColor
    {
        get { return Color.FromArgb(this._iForeColour); }
        set { this._iForeColour = value.ToArgb(); }
    }

    public Color BackColor
    {
        get { return Color.FromArgb(this._iBackColour); }
        set { this._iBackColour = value.ToArgb(); }
    }

    /// <summary>
    /// 0 stands for no customer; add and save write this value to lngCustomerID.
    /// </summary>
    private int CustomerID
    { 
      get 
      {
        if (this._customer != null)
          return this._customer.ID ;
        else
          return 0;
      } 
    }

    /// <summary>
    /// Set only by loadFromOldRow, and 0 otherwise; the same holds for the two properties below.
    /// </summary>
    public int OldManagerID
	  {
		  get {return this._iOldManagerID;}
	  }

    public int OldCreatedByID
    {
		  get {return this._iOldCreatedByID;}
	  }

    public string OldCustomerName 
    {
		  get {return this._sOldCustomerName;}
	  }
		
		/// <summary>
		/// 0 when there is no creator; add and save write it to lngCreatedByID, as ManagerID is
		/// written to lngManagerID.
		/// </summary>
		private int CreatedByID
		{
			get 
			{
				if (this._createdBy != null)
          return this._createdBy.ID ;
        else
          return 0;
			}
		}

		private int ManagerID
		{
			get 
			{
        if (this._manager != null)
          return this._manager.ID ;
        else
          return 0;
			}
		}

    /// <summary>
    /// Each read constructs a new Customer from the stored ID, so edits to the returned object do
    /// not reach _customer; assign the property to replace the customer.
    /// </summary>
    public Customer Customer
    {
      get
      {
        Customer customer = new Customer(this.CustomerID);
        return customer;
      }
      set { this._customer = value; }
    }

    /// <summary>
    /// Each read constructs a new Employee from the stored ID; Manager below works the same way.
    /// </summary>
    public Employee CreatedBy
    {
      get
      {
        Employee employee = new Employee(this.CreatedByID);
        return employee;
      }
      set { this._createdBy = value; }
    }

    public Employee Manager
    {
      get
      {
        Employee employee = new Employee(this.ManagerID);
        return employee;
      }
      set { this._manager = value; }
    }

		public DateTime Created
		{
        get { return this._datCreated; }
        set { this._datCreated = value; }
		}

    public DateTime DateClosed
		{
        get { return this._datClosed; }
        set { this._datClosed = value; }
		}

    public bool Closed
		{
        get { return this._bClosed; }
        set { this._bClosed = value; }
		}

    public bool NoEmployeePosting
    {
        get { return this._bNoEmployeePosting; }
        set { this._bNoEmployeePosting = value; }
    }

    public bool NonBillable
		{
        get { return this._bNonBillable; }
        set { this._bNonBillable = value; }
		}

    public bool Internal
		{
        get { return this._bInternal; }
        set { this._bInternal = value; }
		}

    public bool Deleted
    {
        get { return this._bDeleted; }
        set { this._bDeleted = value; }
    }

    public double BudgetLabor
		{
        get { return this._dBudgetLabour; }
        set { this._dBudgetLabour = value; }
		}

    public double BudgetMaterial
		{
        get { return this._dBudgetMaterial; }
        set { this._dBudgetMaterial = value; }
		}

    public double BudgetTravel
		{
        get { return this._dBudgetTravel; }
        set { this._dBudgetTravel = value; }
		}

    public double BudgetHours
		{
        get { return this._dBudgetHours; }
				set { this._dBudgetHours = value; }
		}

    public double BudgetHourlyRate
		{
        get { return this._dBudgetHourlyRate; }
				set { this._dBudgetHourlyRate = value; }
		}

    public double PercentComplete
		{
        get { return this._dPercentComplete; }
				set { this._dPercentComplete = value; }
		}

    public double POValue
    {
        get { return this._dPOValue; }
        set { this._dPOValue = value; }
    }

    public double NettRevenue
		{
        get { return this._dNettRevenue; }
				set { this._dNettRevenue = value; }
		}

    /// <summary>
    /// The filter state is kept by app per project ID. Setting it also records the choice through
    /// Program.writeIniValue; for example, employee 7 filtering project 42 passes "Filter7",
    /// "Project42" and "1".
    /// </summary>
    public bool Filtered
    {
      get
      {
        return app.projectFiltered(this.ID);
      }
      set
      {
        string sValue;
        if (value == true)
        {
          app.filterProject(this.ID);
          sValue = "1";
        }
        else
        {
          app.unFilterProject(this.ID);
          sValue = "0";
        }
        Program.writeIniValue("Filter" + app.LoggedInEmployee.ID.ToString(), "Project" + this.ID.ToString(), sValue);
      }
    }

	/// <summary>
	/// Builds text such as "Customer: X // Internal // Non Billable // Manager:Y", including the
	/// middle parts only when their flags are set. Each read constructs new Customer and Employee
	/// objects for the names.
	/// </summary>
	public string ListViewToolTip
	{
		  get
		  {
			string sRetVal = string.Empty;

        sRetVal = "Customer: " + this.Customer.ToString();
        if (this.Internal) { sRetVal = sRetVal + " // Internal"; }
        if (this.NonBillable) { sRetVal = sRetVal + " // Non Billable"; }
        sRetVal = sRetVal + " // Manager:" + this.Manager.ToString();

			return sRetVal;
		  }
		}
		#endregion
		
		/// <summary>
		/// Returns the name alone when HideProjectNumbers is set, and otherwise the number, a space
		/// and the name; for example "P100 Build", or "Build" when hidden.
		/// </summary>
		public override string ToString()
		{
			if (this._bHideProjectNumbers==true)
				{return this.ProjectName;}
			else
				{return this.ProjectNumber + " " +  this.ProjectName;}
		}

		public bool HideProjectNumbers
		{
			get {return this._bHideProjectNumbers;}
			set {this._bHideProjectNumbers = value;}
		}
  }
}
