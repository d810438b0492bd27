using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace timesheetslite
{
    /// <summary>
    /// The program's options. The database connection, the skin and the start-up tips are kept
    /// per computer in the INI [Settings] section; every other option is kept in the database,
    /// one tblSettings row (strSetting, strValue) per option, so everyone using that database
    /// shares it. The INI values are read when the instance is built; the database values when
    /// appClass connects, and both again by loadAll.
    /// </summary>
    public class Settings
    {
        private static Settings instance = null;
        private static readonly object padlock = new object();

        private string _sDefaultPassword = "password";
        private readonly TimeDisplayFormat _timeDisplayFormat = new TimeDisplayFormat();

        private Settings()
        {
            applyDatabaseValues(new Dictionary<string, string>());
            loadIniSettings();
        }

        /// <summary>
        /// Building the instance reads only the INI, never the database, so it is safe while
        /// appClass is connecting.
        /// </summary>
        public static Settings Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                    {
                        instance = new Settings();
                    }
                    return instance;
                }
            }
        }

        #region "Persistence"

        /// <summary>
        /// Re-reads every option: the INI values, and the tblSettings values when the database is
        /// connected. In-memory database connection values are replaced by the saved ones.
        /// </summary>
        public void loadAll()
        {
            loadIniSettings();
            if (appClass.Instance.connectionState() == ConnectionState.Open)
            {
                loadDatabaseSettings();
            }
        }

        /// <summary>
        /// Writes every option: the INI values, then the tblSettings rows. Throws when the
        /// database cannot be written; the INI values are saved by then.
        /// </summary>
        public void save()
        {
            saveDatabaseConnection();
            Program.writeIniValue("Settings", "SkinName", SkinName);
            saveDisplayTipsAtStartup();
            saveDatabaseValues(dictDatabaseValues());
        }

        /// <summary>
        /// Writes the values to their tblSettings rows, adding the rows that are missing. Throws
        /// when the database cannot be written.
        /// </summary>
        internal void saveDatabaseValues(Dictionary<string, string> dictValues)
        {
            appClass app = appClass.Instance;
            using (DbConnection conn = app.createDatabaseConnection())
            {
                using (DataSet ds = app.returnDataSet("select * from tblSettings", null, conn))
                {
                    DataTable table = ds.Tables[0];
                    foreach (KeyValuePair<string, string> setting in dictValues)
                    {
                        DataRow[] rows = table.Select("strSetting = '" + setting.Key + "'");
                        DataRow row = rows.Length > 0 ? rows[0] : table.NewRow();
                        row["strSetting"] = setting.Key;
                        row["strValue"] = setting.Value;
                        if (rows.Length == 0)
                        {
                            table.Rows.Add(row);
                        }
                    }
                    app.saveDataSet(ds);
                }
            }
        }

        /// <summary>
        /// Saves only the Access file location; the in-memory DatabaseLocation is not changed.
        /// </summary>
        public void saveDatabaseLocation(string pDatabaseLocation)
        {
            Program.writeIniValue("Settings", "DatabaseLocation", pDatabaseLocation);
        }

        public void saveDisplayTipsAtStartup()
        {
            Program.writeIniValue("Settings", "ShowTips", DisplayTipsAtStartup ? "1" : "0");
        }

        /// <summary>
        /// Saves the six database connection values to the INI.
        /// </summary>
        internal void saveDatabaseConnection()
        {
            Program.writeIniValue("Settings", "DatabaseType", DatabaseType);
            Program.writeIniValue("Settings", "DatabaseLocation", DatabaseLocation);
            Program.writeIniValue("Settings", "DatabaseServer", DatabaseServer);
            Program.writeIniValue("Settings", "DatabaseName", DatabaseName);
            Program.writeIniValue("Settings", "DatabaseUser", DatabaseUser);
            Program.writeIniValue("Settings", "DatabasePassword", DatabasePassword);
        }

        /// <summary>
        /// Reads the tblSettings rows; an option without a row takes its default. When the table
        /// cannot be read (not connected, or a database without tblSettings yet) the options are
        /// left as they are.
        /// </summary>
        internal void loadDatabaseSettings()
        {
            appClass app = appClass.Instance;
            Dictionary<string, string> dictValues = new Dictionary<string, string>();
            try
            {
                using (DbConnection conn = app.createDatabaseConnection())
                {
                    using (DbDataReader reader = app.returnDataReader("select strSetting, strValue from tblSettings", null, conn))
                    {
                        while (reader.Read())
                        {
                            if (!reader.IsDBNull(0))
                            {
                                dictValues[reader.GetString(0).Trim()] = reader.IsDBNull(1) ? "" : reader.GetString(1);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                logging.writeMessage("Settings::loadDatabaseSettings tblSettings not read: " + ex.Message);
                return;
            }
            applyDatabaseValues(dictValues);
        }

        private void loadIniSettings()
        {
            DatabaseType = Program.sReadIniValue("Settings", "DatabaseType");
            DatabaseLocation = Program.sReadIniValue("Settings", "DatabaseLocation");
            DatabaseServer = Program.sReadIniValue("Settings", "DatabaseServer");
            DatabaseName = Program.sReadIniValue("Settings", "DatabaseName");
            DatabaseUser = Program.sReadIniValue("Settings", "DatabaseUser");
            DatabasePassword = Program.sReadIniValue("Settings", "DatabasePassword");
            SkinName = Program.sReadIniValue("Settings", "SkinName");
            DisplayTipsAtStartup = Program.sReadIniValue("Settings", "ShowTips") != "0";
        }

        /// <summary>
        /// Sets the database options from stored text; a missing or unreadable value gives the
        /// option's default (the second argument).
        /// </summary>
        private void applyDatabaseValues(Dictionary<string, string> dictValues)
        {
            ActivityColumnOnTimesheet = sValue(dictValues, "ActivityColumnOnTimesheet", "1") == "1";
            EnableAutoLogin = sValue(dictValues, "EnableAutoLogin", "0") == "1";
            UseNonBillable = sValue(dictValues, "UseNonBillable", "0") == "1";
            RequireConfirmationOfTimerStop = sValue(dictValues, "RequireConfirmationOfTimerStop", "1") == "1";
            FirstDayOfWeek = (DayOfWeek)iValue(dictValues, "FirstDayOfWeek", (int)DayOfWeek.Monday);
            NumericalPrecision = iValue(dictValues, "NumericalPrecision", 2);
            ProjectSortKey = sValue(dictValues, "ProjectSortKey", "Project Number");
            _timeDisplayFormat.DisplayFormat = (TimeDisplayFormat.DisplayFormatType)iValue(dictValues, "TimeDisplayFormat", (int)TimeDisplayFormat.DisplayFormatType.DecimalHours);
            UnitSize = iValue(dictValues, "UnitSize", 15);
            RecentProjectPeriod = iValue(dictValues, "RecentProjectPeriod", 30);
            AgedDebtorsPeriod1 = iValue(dictValues, "AgedDebtorsPeriod1", 30);
            AgedDebtorsPeriod2 = iValue(dictValues, "AgedDebtorsPeriod2", 60);
            AgedDebtorsPeriod3 = iValue(dictValues, "AgedDebtorsPeriod3", 90);
            AgedDebtorsPeriod4 = iValue(dictValues, "AgedDebtorsPeriod4", 120);
            ReportHeader = sValue(dictValues, "ReportHeader", "");
            DefaultPassword = sValue(dictValues, "DefaultPassword", "password");
        }

        /// <summary>
        /// The database options as stored text, keyed by their tblSettings names.
        /// </summary>
        private Dictionary<string, string> dictDatabaseValues()
        {
            Dictionary<string, string> d = new Dictionary<string, string>();
            d.Add("ActivityColumnOnTimesheet", ActivityColumnOnTimesheet ? "1" : "0");
            d.Add("EnableAutoLogin", EnableAutoLogin ? "1" : "0");
            d.Add("UseNonBillable", UseNonBillable ? "1" : "0");
            d.Add("RequireConfirmationOfTimerStop", RequireConfirmationOfTimerStop ? "1" : "0");
            d.Add("FirstDayOfWeek", ((int)FirstDayOfWeek).ToString());
            d.Add("NumericalPrecision", NumericalPrecision.ToString());
            d.Add("ProjectSortKey", ProjectSortKey);
            d.Add("TimeDisplayFormat", _timeDisplayFormat.ToInt32.ToString());
            d.Add("UnitSize", UnitSize.ToString());
            d.Add("RecentProjectPeriod", RecentProjectPeriod.ToString());
            d.Add("AgedDebtorsPeriod1", AgedDebtorsPeriod1.ToString());
            d.Add("AgedDebtorsPeriod2", AgedDebtorsPeriod2.ToString());
            d.Add("AgedDebtorsPeriod3", AgedDebtorsPeriod3.ToString());
            d.Add("AgedDebtorsPeriod4", AgedDebtorsPeriod4.ToString());
            d.Add("ReportHeader", ReportHeader);
            d.Add("DefaultPassword", DefaultPassword);
            return d;
        }

        private static string sValue(Dictionary<string, string> dictValues, string sKey, string sDefault)
        {
            string sTmp;
            return dictValues.TryGetValue(sKey, out sTmp) ? sTmp : sDefault;
        }

        private static int iValue(Dictionary<string, string> dictValues, string sKey, int iDefault)
        {
            int iTmp;
            return int.TryParse(sValue(dictValues, sKey, ""), out iTmp) ? iTmp : iDefault;
        }

        #endregion

        #region "Database connection (INI)"

        /// <summary>"Access", "MySQL" or "SQL Server", compared without case.</summary>
        public string DatabaseType { get; set; }
        /// <summary>The Access (.mdb) file; connectDatabase opens this in-memory value.</summary>
        public string DatabaseLocation { get; set; }
        public string DatabaseServer { get; set; }
        public string DatabaseName { get; set; }
        public string DatabaseUser { get; set; }
        public string DatabasePassword { get; set; }

        #endregion

        #region "Interface options"

        /// <summary>Saved to the INI; the skin in use is appClass.SkinName.</summary>
        public string SkinName { get; set; }
        /// <summary>Saved to the INI key ShowTips.</summary>
        public bool DisplayTipsAtStartup { get; set; }
        public bool ActivityColumnOnTimesheet { get; set; }
        public bool EnableAutoLogin { get; set; }
        public bool UseNonBillable { get; set; }
        public bool RequireConfirmationOfTimerStop { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        /// <summary>Decimal places of displayed hours, 1 to 4.</summary>
        public int NumericalPrecision { get; set; }
        /// <summary>"Project Number" or "Project Name".</summary>
        public string ProjectSortKey { get; set; }
        /// <summary>Minutes per time unit.</summary>
        public int UnitSize { get; set; }

        /// <summary>
        /// The stored instance itself, so setting its DisplayFormat changes the option.
        /// </summary>
        public TimeDisplayFormat TimeDisplayFormat
        {
            get { return _timeDisplayFormat; }
        }

        #endregion

        #region "Report and system options"

        /// <summary>Days counted back for the most-used projects.</summary>
        public int RecentProjectPeriod { get; set; }
        public int AgedDebtorsPeriod1 { get; set; }
        public int AgedDebtorsPeriod2 { get; set; }
        public int AgedDebtorsPeriod3 { get; set; }
        public int AgedDebtorsPeriod4 { get; set; }
        public string ReportHeader { get; set; }

        /// <summary>
        /// The password new employees get; never null.
        /// </summary>
        public string DefaultPassword
        {
            get { return _sDefaultPassword; }
            set { _sDefaultPassword = value ?? ""; }
        }

        /// <summary>The licensed seats, copied from the licence at start-up; not saved.</summary>
        public int Licenses { get; set; }

        #endregion
    }
}
