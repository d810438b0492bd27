using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using MySqlConnector;

namespace timesheetslite
{
    /// <summary>
    /// The application object: the data layer over Access (OLE DB), SQL Server or MySQL, the
    /// logged-in session, the INI and project-filter caches and the error display. Every query
    /// opens its own pooled connection, so the layer can be used from worker threads; the main
    /// connection only tells whether the database is reachable. Values go into the SQL as the
    /// parameters @Parm0, @Parm1... bound in the order of the parameter array.
    /// </summary>
    public sealed class appClass
    {
        private static appClass instance = null;
        private static readonly object padlock = new object();

        private readonly object _oConnectionLock = new object();
        private DbConnection _mainConnection;
        private DbProviderFactory _providerFactory;
        private string _sConnectionString = string.Empty;
        private string _sDatabaseType = string.Empty;
        private bool _bConnectAttempted;

        private readonly ConditionalWeakTable<DataSet, DbDataAdapter> _dataSetAdapters = new ConditionalWeakTable<DataSet, DbDataAdapter>();
        private readonly ConcurrentDictionary<string, string> dictIniCache = new ConcurrentDictionary<string, string>();
        private readonly ConcurrentDictionary<int, bool> dictProjectFilters = new ConcurrentDictionary<int, bool>();

        private Employee _loggedInEmployee;
        private Connection _connection;
        private string _sSkinName = string.Empty;

        /// <summary>
        /// Builds nothing that reads the INI, the settings or the database, because
        /// Program.sReadIniValue fetches this instance on every call.
        /// </summary>
        private appClass()
        {
            lastReportStartDate = DateTime.Today;
            lastReportEndDate = DateTime.Today;
        }

        public static appClass Instance
        {
            get
            {
                lock (padlock)
                {
                    if (instance == null)
                    {
                        instance = new appClass();
                    }
                    return instance;
                }
            }
        }

        #region "Connections"

        /// <summary>
        /// The state of the main connection. The first call connects from the settings; after
        /// that it only reports, so a disconnect stays closed until connectDatabase.
        /// </summary>
        public ConnectionState connectionState()
        {
            lock (_oConnectionLock)
            {
                if (!_bConnectAttempted)
                {
                    try
                    {
                        connectDatabase();
                    }
                    catch (Exception ex)
                    {
                        logging.writeMessage("appClass::connectionState cannot connect: " + ex.Message);
                    }
                }
                return _mainConnection == null ? ConnectionState.Closed : _mainConnection.State;
            }
        }

        /// <summary>
        /// (Re)opens the main connection from the in-memory Settings and then reads the options
        /// kept in the database. Throws when the connection cannot be opened.
        /// </summary>
        public void connectDatabase()
        {
            Settings settings = Settings.Instance;
            lock (_oConnectionLock)
            {
                _bConnectAttempted = true;
                closeMainConnection();
                _providerFactory = null;
                _sConnectionString = string.Empty;
                _sDatabaseType = settings.DatabaseType.ToLower();
                string sAccessPassword = Program.sReadIniValue("Settings", "UseAccessPassword") == "1" ? Program.sReadIniValue("Settings", "AccessPassword") : "";
                DbProviderFactory factory = factoryFor(_sDatabaseType);
                _sConnectionString = sBuildConnectionString(_sDatabaseType, _sDatabaseType == "access" ? settings.DatabaseLocation : settings.DatabaseServer,
                    settings.DatabaseName, settings.DatabaseUser, settings.DatabasePassword, sAccessPassword);
                _providerFactory = factory;
                _mainConnection = _providerFactory.CreateConnection();
                _mainConnection.ConnectionString = _sConnectionString;
                _mainConnection.Open();
            }
            logging.writeMessage("appClass::connectDatabase connected: " + DatabaseStatusString);
            settings.loadDatabaseSettings();
        }

        public void disconnectDatabase()
        {
            lock (_oConnectionLock)
            {
                _bConnectAttempted = true;
                closeMainConnection();
            }
        }

        /// <summary>
        /// Switches to a SQL Server or MySQL database ("sql server" or "mysql"). On success the
        /// values are in Settings and saved to the INI; on failure the previous connection values
        /// are put back and reconnected.
        /// </summary>
        public bool switchDatabaseConnection(string pDatabaseType, string pDatabaseServer, string pDatabaseName, string pDatabaseUser, string pDatabasePassword)
        {
            Settings settings = Settings.Instance;
            string[] sPrevious = { settings.DatabaseType, settings.DatabaseServer, settings.DatabaseName, settings.DatabaseUser, settings.DatabasePassword };

            settings.DatabaseType = pDatabaseType.ToLower() == "mysql" ? "MySQL" : "SQL Server";
            settings.DatabaseServer = pDatabaseServer;
            settings.DatabaseName = pDatabaseName;
            settings.DatabaseUser = pDatabaseUser;
            settings.DatabasePassword = pDatabasePassword;
            if (bConnectFromSettings(true))
            {
                return true;
            }
            settings.DatabaseType = sPrevious[0];
            settings.DatabaseServer = sPrevious[1];
            settings.DatabaseName = sPrevious[2];
            settings.DatabaseUser = sPrevious[3];
            settings.DatabasePassword = sPrevious[4];
            bConnectFromSettings(false);
            return false;
        }

        /// <summary>
        /// Switches to an Access file. A non-empty password is saved to the INI as the file's
        /// password; an empty one keeps the saved password setting.
        /// </summary>
        public bool switchDatabaseConnection(string pDatabaseLocation, string pAccessPassword)
        {
            Settings settings = Settings.Instance;
            string sPreviousType = settings.DatabaseType;
            string sPreviousLocation = settings.DatabaseLocation;

            if (!string.IsNullOrEmpty(pAccessPassword))
            {
                Program.writeIniValue("Settings", "UseAccessPassword", "1");
                Program.writeIniValue("Settings", "AccessPassword", pAccessPassword);
            }
            settings.DatabaseType = "Access";
            settings.DatabaseLocation = pDatabaseLocation;
            if (bConnectFromSettings(true))
            {
                return true;
            }
            settings.DatabaseType = sPreviousType;
            settings.DatabaseLocation = sPreviousLocation;
            bConnectFromSettings(false);
            return false;
        }

        /// <summary>
        /// Opens a throw-away connection with these values; Settings and the main connection are
        /// not touched. False instead of an exception.
        /// </summary>
        public bool testConnection(string pDatabaseType, string pDatabaseServer, string pDatabaseName, string pDatabaseUser, string pDatabasePassword)
        {
            try
            {
                using (DbConnection conn = factoryFor(pDatabaseType.ToLower()).CreateConnection())
                {
                    conn.ConnectionString = sBuildConnectionString(pDatabaseType.ToLower(), pDatabaseServer, pDatabaseName, pDatabaseUser, pDatabasePassword, "");
                    conn.Open();
                    return conn.State == ConnectionState.Open;
                }
            }
            catch (Exception ex)
            {
                logging.writeMessage("appClass::testConnection failed: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// A new, open connection to the current database, for the caller to dispose.
        /// </summary>
        public DbConnection createDatabaseConnection()
        {
            DbConnection conn = newConnection();
            conn.Open();
            return conn;
        }

        /// <summary>
        /// A new, open connection to another Access file (e.g. an old database to import), built
        /// as connectDatabase builds one; the current connection is not touched.
        /// </summary>
        public DbConnection createAccessConnection(string pDatabaseLocation, string pAccessPassword)
        {
            DbConnection conn = OleDbFactory.Instance.CreateConnection();
            conn.ConnectionString = sBuildConnectionString("access", pDatabaseLocation, "", "", "", pAccessPassword);
            conn.Open();
            return conn;
        }

        public string DatabaseStatusString
        {
            get
            {
                Settings settings = Settings.Instance;
                if (connectionState() != ConnectionState.Open)
                {
                    return "Not connected to a database";
                }
                if (_sDatabaseType == "access")
                {
                    return "Connected to the Access database " + settings.DatabaseLocation;
                }
                return "Connected to the " + settings.DatabaseType + " database " + settings.DatabaseName + " on " + settings.DatabaseServer;
            }
        }

        /// <summary>
        /// Connects from the settings and, on success, saves the connection values to the INI.
        /// </summary>
        private bool bConnectFromSettings(bool bSaveOnSuccess)
        {
            try
            {
                connectDatabase();
            }
            catch (Exception ex)
            {
                logging.writeMessage("appClass::switchDatabaseConnection failed: " + ex.Message);
                return false;
            }
            if (bSaveOnSuccess)
            {
                Settings.Instance.saveDatabaseConnection();
            }
            return true;
        }

        /// <summary>
        /// A new connection to the current database, not yet opened.
        /// </summary>
        private DbConnection newConnection()
        {
            lock (_oConnectionLock)
            {
                DbConnection conn = providerFactory().CreateConnection();
                conn.ConnectionString = _sConnectionString;
                return conn;
            }
        }

        /// <summary>
        /// The provider of the current database; the first use connects from the settings.
        /// </summary>
        private DbProviderFactory providerFactory()
        {
            lock (_oConnectionLock)
            {
                if (!_bConnectAttempted)
                {
                    connectionState();
                }
                if (_providerFactory == null)
                {
                    throw new InvalidOperationException("No database connection has been set up");
                }
                return _providerFactory;
            }
        }

        private void closeMainConnection()
        {
            if (_mainConnection == null)
            {
                return;
            }
            try
            {
                bool bAccess = _mainConnection is OleDbConnection;
                _mainConnection.Dispose();
                // Pooled OLE DB connections keep the Access file open, so a file copy would fail.
                if (bAccess)
                {
                    OleDbConnection.ReleaseObjectPool();
                }
            }
            catch (Exception ex)
            {
                logging.writeMessage("appClass::disconnectDatabase " + ex.Message);
            }
            _mainConnection = null;
        }

        private static DbProviderFactory factoryFor(string sDatabaseType)
        {
            switch (sDatabaseType)
            {
                case "access":
                    return OleDbFactory.Instance;
                case "sql server":
                    return SqlClientFactory.Instance;
                case "mysql":
                    return MySqlConnectorFactory.Instance;
            }
            throw new ArgumentException("Unknown database type '" + sDatabaseType + "'");
        }

        /// <summary>
        /// For Access, pServer is the .mdb file and the provider is the INI's ADODBDriver. Zero
        /// MySQL dates (as in scripts made by DatabaseUpsizer) read as DateTime.MinValue.
        /// </summary>
        private static string sBuildConnectionString(string sDatabaseType, string sServer, string sName, string sUser, string sPassword, string sAccessPassword)
        {
            switch (sDatabaseType)
            {
                case "access":
                    OleDbConnectionStringBuilder oleDb = new OleDbConnectionStringBuilder();
                    oleDb.Provider = Program.sReadIniValue("Settings", "ADODBDriver");
                    oleDb.DataSource = sServer;
                    if (sAccessPassword.Length > 0)
                    {
                        oleDb["Jet OLEDB:Database Password"] = sAccessPassword;
                    }
                    return oleDb.ConnectionString;
                case "sql server":
                    SqlConnectionStringBuilder sql = new SqlConnectionStringBuilder();
                    sql.DataSource = sServer;
                    sql.InitialCatalog = sName;
                    sql.UserID = sUser;
                    sql.Password = sPassword;
                    return sql.ConnectionString;
                case "mysql":
                    MySqlConnectionStringBuilder mySql = new MySqlConnectionStringBuilder();
                    mySql.Server = sServer;
                    mySql.Database = sName;
                    mySql.UserID = sUser;
                    mySql.Password = sPassword;
                    mySql.ConvertZeroDateTime = true;
                    return mySql.ConnectionString;
            }
            throw new ArgumentException("Unknown database type '" + sDatabaseType + "'");
        }

        #endregion

        #region "Queries"

        /// <summary>
        /// Runs the query on conn, or on a connection of its own that closes with the reader when
        /// conn is null.
        /// </summary>
        public DbDataReader returnDataReader(string sSQL, DateTime[] parameters, DbConnection conn)
        {
            if (conn == null)
            {
                DbConnection ownConnection = createDatabaseConnection();
                try
                {
                    return createCommand(sSQL, parameters, ownConnection).ExecuteReader(CommandBehavior.CloseConnection);
                }
                catch
                {
                    ownConnection.Dispose();
                    throw;
                }
            }
            return createCommand(sSQL, parameters, conn).ExecuteReader();
        }

        /// <summary>
        /// Fills a data set (the result is Tables[0]) and remembers its adapter for saveDataSet.
        /// </summary>
        public DataSet returnDataSet(string sSQL, DateTime[] parameters, DbConnection conn)
        {
            DbDataAdapter adapter = providerFactory().CreateDataAdapter();
            adapter.SelectCommand = createCommand(sSQL, parameters, conn ?? newConnection());
            DataSet ds = new DataSet();
            adapter.Fill(ds);
            _dataSetAdapters.Add(ds, adapter);
            return ds;
        }

        /// <summary>
        /// Writes the added, changed and deleted rows of Tables[0] back through the adapter that
        /// filled the data set. Rows are matched by primary key only, so single-precision columns
        /// need not compare equal.
        /// </summary>
        public void saveDataSet(DataSet ds)
        {
            DbDataAdapter adapter;
            if (!_dataSetAdapters.TryGetValue(ds, out adapter))
            {
                throw new InvalidOperationException("The data set was not filled by returnDataSet");
            }
            using (DbCommandBuilder builder = providerFactory().CreateCommandBuilder())
            {
                builder.DataAdapter = adapter;
                builder.ConflictOption = ConflictOption.OverwriteChanges;
                adapter.Update(ds.Tables[0]);
            }
        }

        /// <summary>
        /// The first column of the first row as an int; 0 for no row or NULL.
        /// </summary>
        public int iExecuteScalarQuery(string sSQL, IList parameters = null)
        {
            object oValue = executeScalar(sSQL, parameters);
            return (oValue == null || oValue == DBNull.Value) ? 0 : Convert.ToInt32(oValue);
        }

        /// <summary>
        /// The first column of the first row as a date; throws for no row or NULL.
        /// </summary>
        public DateTime datExecuteScalarQuery(string sSQL, DateTime[] parameters = null)
        {
            return Convert.ToDateTime(executeScalar(sSQL, parameters));
        }

        /// <summary>
        /// Runs an update or delete and returns the number of rows it matched.
        /// </summary>
        public int executeNonQuery(string sSQL, DateTime[] parameters = null)
        {
            using (DbConnection conn = createDatabaseConnection())
            {
                return createCommand(sSQL, parameters, conn).ExecuteNonQuery();
            }
        }

        public bool columnInDataReader(DbDataReader reader, string sColumn)
        {
            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (string.Equals(reader.GetName(i), sColumn, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A date literal for the current database: #yyyy-MM-dd HH:mm:ss# for Access,
        /// 'yyyyMMdd HH:mm:ss' for SQL Server and 'yyyy-MM-dd HH:mm:ss' for MySQL.
        /// </summary>
        public string formatDateForSQL(DateTime datDate)
        {
            switch (_sDatabaseType)
            {
                case "access":
                    return "#" + datDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                case "sql server":
                    return "'" + datDate.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            }
            return "'" + datDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }

        /// <summary>
        /// The earliest entry date of all employees, or now when there are no entries.
        /// </summary>
        public DateTime datFirstActivity
        {
            get
            {
                try
                {
                    return datExecuteScalarQuery("select min(datDate) from tblTimes");
                }
                catch
                {
                    return DateTime.Now;
                }
            }
        }

        private object executeScalar(string sSQL, IList parameters)
        {
            using (DbConnection conn = createDatabaseConnection())
            {
                return createCommand(sSQL, parameters, conn).ExecuteScalar();
            }
        }

        /// <summary>
        /// Binds parameters[i] to @Parm{i}. OLE DB binds by position, which matches because the
        /// SQL names the parameters in order; Access dates go in as OleDbType.Date.
        /// </summary>
        private static DbCommand createCommand(string sSQL, IList parameters, DbConnection conn)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sSQL;
            if (parameters != null)
            {
                for (int i = 0; i < parameters.Count; i++)
                {
                    DbParameter parm = cmd.CreateParameter();
                    parm.ParameterName = "@Parm" + i;
                    parm.Value = parameters[i];
                    if (parm is OleDbParameter && parameters[i] is DateTime)
                    {
                        ((OleDbParameter)parm).OleDbType = OleDbType.Date;
                    }
                    cmd.Parameters.Add(parm);
                }
            }
            return cmd;
        }

        private DataTable dtQuery(string sSQL, params object[] parameters)
        {
            using (DbConnection conn = createDatabaseConnection())
            {
                using (DbDataReader reader = createCommand(sSQL, parameters, conn).ExecuteReader())
                {
                    DataTable table = new DataTable();
                    table.Load(reader);
                    return table;
                }
            }
        }

        #endregion

        #region "Schema"

        /// <summary>
        /// Names of the user tables (column TABLE_NAME), without system tables and views.
        /// </summary>
        public DataTable getTables()
        {
            switch (_sDatabaseType)
            {
                case "access":
                    using (OleDbConnection conn = (OleDbConnection)createDatabaseConnection())
                    {
                        return conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                    }
                case "sql server":
                    return dtQuery("select TABLE_NAME from INFORMATION_SCHEMA.TABLES where TABLE_TYPE='BASE TABLE' order by TABLE_NAME");
            }
            return dtQuery("select TABLE_NAME from information_schema.TABLES where TABLE_SCHEMA=DATABASE() and TABLE_TYPE='BASE TABLE' order by TABLE_NAME");
        }

        /// <summary>
        /// One row per column of the table, in column order, with COLUMN_NAME, DATA_TYPE (an
        /// Int32 OLE DB type code, see fieldIs*) and CHARACTER_MAXIMUM_LENGTH (0 for unbounded
        /// text), the layout Access gives. SQL Server and MySQL types are mapped to those codes.
        /// </summary>
        public DataTable getTableFields(string sTable)
        {
            DataTable fields = new DataTable();
            fields.Columns.Add("COLUMN_NAME", typeof(string));
            fields.Columns.Add("DATA_TYPE", typeof(int));
            fields.Columns.Add("CHARACTER_MAXIMUM_LENGTH", typeof(int));

            if (_sDatabaseType == "access")
            {
                using (OleDbConnection conn = (OleDbConnection)createDatabaseConnection())
                {
                    DataTable schema = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new object[] { null, null, sTable, null });
                    foreach (DataRow row in schema.Select("", "ORDINAL_POSITION"))
                    {
                        fields.Rows.Add(row["COLUMN_NAME"], Convert.ToInt32(row["DATA_TYPE"]), iLength(row["CHARACTER_MAXIMUM_LENGTH"]));
                    }
                }
                return fields;
            }

            string sSQL = _sDatabaseType == "sql server"
                ? "select COLUMN_NAME, DATA_TYPE, DATA_TYPE as COLUMN_TYPE, CHARACTER_MAXIMUM_LENGTH from INFORMATION_SCHEMA.COLUMNS where TABLE_NAME=@Parm0 order by ORDINAL_POSITION"
                : "select COLUMN_NAME, DATA_TYPE, COLUMN_TYPE, CHARACTER_MAXIMUM_LENGTH from information_schema.COLUMNS where TABLE_SCHEMA=DATABASE() and TABLE_NAME=@Parm0 order by ORDINAL_POSITION";
            foreach (DataRow row in dtQuery(sSQL, sTable).Rows)
            {
                int iType = iOleDbTypeCode(row["DATA_TYPE"].ToString().ToLower(), row["COLUMN_TYPE"].ToString().ToLower());
                fields.Rows.Add(row["COLUMN_NAME"], iType, iType == 130 ? iLength(row["CHARACTER_MAXIMUM_LENGTH"]) : 0);
            }
            return fields;
        }

        public string getSchemaDataTypeColumnName()
        {
            return "DATA_TYPE";
        }

        /// <summary>
        /// The table's primary-key column, or "" when it has none.
        /// </summary>
        public string getAccessPrimaryKeyName(string sTable)
        {
            DataTable keys;
            switch (_sDatabaseType)
            {
                case "access":
                    using (OleDbConnection conn = (OleDbConnection)createDatabaseConnection())
                    {
                        keys = conn.GetOleDbSchemaTable(OleDbSchemaGuid.Primary_Keys, new object[] { null, null, sTable });
                    }
                    break;
                case "sql server":
                    keys = dtQuery("select k.COLUMN_NAME from INFORMATION_SCHEMA.TABLE_CONSTRAINTS c inner join INFORMATION_SCHEMA.KEY_COLUMN_USAGE k on c.CONSTRAINT_NAME=k.CONSTRAINT_NAME where c.CONSTRAINT_TYPE='PRIMARY KEY' and c.TABLE_NAME=@Parm0", sTable);
                    break;
                default:
                    keys = dtQuery("select COLUMN_NAME from information_schema.KEY_COLUMN_USAGE where CONSTRAINT_NAME='PRIMARY' and TABLE_SCHEMA=DATABASE() and TABLE_NAME=@Parm0", sTable);
                    break;
            }
            return keys.Rows.Count > 0 ? keys.Rows[0]["COLUMN_NAME"].ToString() : "";
        }

        // OLE DB type codes: 11 Boolean; 7 Date, 133 DBDate, 134 DBTime, 135 DBTimeStamp;
        // 2 SmallInt, 3 Integer, 18-21 unsigned and big integers; 16 TinyInt, 17 UnsignedTinyInt;
        // 4 Single; 5 Double; 129 Char, 130 WChar, 200-203 (Var)Char, LongVar(W)Char.
        public bool fieldIsBoolean(object oType) { return bTypeIn(oType, 11); }
        public bool fieldIsDate(object oType) { return bTypeIn(oType, 7, 133, 134, 135); }
        public bool fieldIsInt(object oType) { return bTypeIn(oType, 2, 3, 18, 19, 20, 21); }
        public bool fieldIsByte(object oType) { return bTypeIn(oType, 16, 17); }
        public bool fieldIsSingle(object oType) { return bTypeIn(oType, 4); }
        public bool fieldIsDouble(object oType) { return bTypeIn(oType, 5); }
        public bool fieldIsString(object oType) { return bTypeIn(oType, 129, 130, 200, 201, 202, 203); }

        private static bool bTypeIn(object oType, params int[] iCodes)
        {
            int iType;
            try
            {
                iType = Convert.ToInt32(oType);
            }
            catch
            {
                return false;
            }
            return Array.IndexOf(iCodes, iType) >= 0;
        }

        /// <summary>
        /// OLE DB codes of the SQL Server and MySQL type names whose code does not depend on the
        /// back end; anything else that is not listed is 128 (Binary), which no fieldIs* matches.
        /// </summary>
        private static readonly Dictionary<string, int> dictTypeCodes = new Dictionary<string, int>
        {
            { "bit", 11 }, { "smallint", 2 }, { "mediumint", 3 }, { "int", 3 }, { "integer", 3 }, { "bigint", 20 }, { "double", 5 },
            { "date", 7 }, { "datetime", 7 }, { "datetime2", 7 }, { "smalldatetime", 7 }, { "timestamp", 7 },
            { "char", 130 }, { "varchar", 130 }, { "nchar", 130 }, { "nvarchar", 130 }, { "tinytext", 130 }, { "text", 130 },
            { "ntext", 130 }, { "mediumtext", 130 }, { "longtext", 130 }
        };

        /// <summary>
        /// Maps a SQL Server or MySQL type name to the OLE DB code Access would report. MySQL
        /// TINYINT(1) is the boolean type; SQL Server's tinyint is unsigned, its float double and
        /// its real single, the other way round from MySQL.
        /// </summary>
        private int iOleDbTypeCode(string sDataType, string sColumnType)
        {
            bool bSqlServer = _sDatabaseType == "sql server";
            int iCode;
            switch (sDataType)
            {
                case "tinyint":
                    if (sColumnType.StartsWith("tinyint(1)")) return 11;
                    return (bSqlServer || sColumnType.Contains("unsigned")) ? 17 : 16;
                case "float":
                    return bSqlServer ? 5 : 4;
                case "real":
                    return bSqlServer ? 4 : 5;
            }
            return dictTypeCodes.TryGetValue(sDataType, out iCode) ? iCode : 128;
        }

        /// <summary>
        /// A text length as Int32, with unbounded text (NULL, -1 or beyond Int32, as MySQL's
        /// TEXT types and SQL Server's max report) as 0.
        /// </summary>
        private static int iLength(object oLength)
        {
            if (oLength == null || oLength == DBNull.Value)
            {
                return 0;
            }
            long lLength = Convert.ToInt64(oLength);
            return (lLength <= 0 || lLength > 8000) ? 0 : (int)lLength;
        }

        #endregion

        #region "Database updates"

        /// <summary>
        /// Brings a MySQL database up to src/Database/schema.sql: creates the missing tables and
        /// adds the missing columns, so a new empty database becomes usable and an up-to-date one
        /// is left unchanged. Does nothing when not connected; Access and SQL Server databases
        /// are used as they are.
        /// </summary>
        public void doDatabaseUpdates()
        {
            if (connectionState() != ConnectionState.Open || _sDatabaseType != "mysql")
            {
                logging.writeMessage("appClass::doDatabaseUpdates nothing to do for " + _sDatabaseType);
                return;
            }
            try
            {
                string sScript;
                using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("timesheetslite.Database.schema.sql"))
                {
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        sScript = reader.ReadToEnd();
                    }
                }
                // Comment lines are dropped first, so each statement starts with its CREATE.
                sScript = Regex.Replace(sScript, "^\\s*--.*$", "", RegexOptions.Multiline);
                foreach (string sStatement in sScript.Split(';'))
                {
                    string sCreate = sStatement.Trim();
                    if (!sCreate.StartsWith("CREATE TABLE IF NOT EXISTS ", StringComparison.OrdinalIgnoreCase))
                    {
                        continue;
                    }
                    executeNonQuery(sCreate);
                    addMissingColumns(sCreate);
                }
            }
            catch (Exception ex)
            {
                showErrorHandler(ex);
            }
        }

        /// <summary>
        /// Each line of the CREATE statement between its parentheses that does not start with
        /// PRIMARY KEY defines one column; a column the table lacks is added with that definition.
        /// </summary>
        private void addMissingColumns(string sCreate)
        {
            string[] sLines = sCreate.Split('\n');
            string sTable = sLines[0].Substring("CREATE TABLE IF NOT EXISTS ".Length).Trim(' ', '(', '\r');
            DataTable existing = dtQuery("select COLUMN_NAME from information_schema.COLUMNS where TABLE_SCHEMA=DATABASE() and TABLE_NAME=@Parm0", sTable);
            HashSet<string> hsColumns = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow row in existing.Rows)
            {
                hsColumns.Add(row[0].ToString());
            }
            for (int i = 1; i < sLines.Length; i++)
            {
                string sDefinition = sLines[i].Trim().TrimEnd(',');
                if (sDefinition.Length == 0 || sDefinition.StartsWith(")") || sDefinition.StartsWith("PRIMARY KEY", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                if (!hsColumns.Contains(sDefinition.Split(' ')[0]))
                {
                    logging.writeMessage("appClass::doDatabaseUpdates adding " + sTable + "." + sDefinition);
                    executeNonQuery("ALTER TABLE " + sTable + " ADD COLUMN " + sDefinition);
                }
            }
        }

        #endregion

        #region "Session"

        /// <summary>
        /// The tblConnections row of the current session, or null when nobody is logged in.
        /// </summary>
        public Connection CurrentConnection
        {
            get { return _connection; }
        }

        /// <summary>
        /// The logged-in employee; with nobody logged in an employee with ID 0 and security
        /// level 0.
        /// </summary>
        public Employee LoggedInEmployee
        {
            get
            {
                if (_loggedInEmployee == null)
                {
                    _loggedInEmployee = new Employee(0, true);
                }
                return _loggedInEmployee;
            }
        }

        /// <summary>
        /// Ends any current session, makes pEmployee the logged-in employee and records the
        /// session as a tblConnections row for this computer.
        /// </summary>
        public void login(Employee pEmployee)
        {
            logout();
            _loggedInEmployee = pEmployee;
            try
            {
                Connection connection = new Connection(pEmployee);
                connection.add();
                _connection = connection;
            }
            catch (Exception ex)
            {
                showErrorHandler(ex);
            }
            logging.writeMessage("appClass::login employee " + pEmployee.ID);
        }

        /// <summary>
        /// Removes the session row and clears the employee and the project filters; does nothing
        /// more when nobody is logged in.
        /// </summary>
        public void logout()
        {
            if (_connection != null)
            {
                _connection.delete();
                _connection = null;
            }
            _loggedInEmployee = null;
            dictProjectFilters.Clear();
        }

        /// <summary>
        /// Whether the logged-in employee hides the project, read once from the INI section
        /// "Filter&lt;employee ID&gt;" (key "Project&lt;ID&gt;" = "1") and then kept in memory.
        /// </summary>
        public bool projectFiltered(int pProjectID)
        {
            return dictProjectFilters.GetOrAdd(pProjectID, id => Program.sReadIniValue("Filter" + LoggedInEmployee.ID, "Project" + id) == "1");
        }

        public void filterProject(int pProjectID)
        {
            dictProjectFilters[pProjectID] = true;
        }

        public void unFilterProject(int pProjectID)
        {
            dictProjectFilters[pProjectID] = false;
        }

        /// <summary>The date range of the last report run in this session; today at first.</summary>
        public DateTime lastReportStartDate { get; set; }
        public DateTime lastReportEndDate { get; set; }

        /// <summary>The skin in use; saved separately through Settings.SkinName.</summary>
        public string SkinName
        {
            get { return _sSkinName; }
            set { _sSkinName = value ?? string.Empty; }
        }

        #endregion

        #region "INI cache"

        /// <summary>Keys are "Section_Key".</summary>
        public void setIniCache(string sKey, string sValue)
        {
            dictIniCache[sKey] = sValue ?? "";
        }

        /// <summary>The last value known for the key, or "".</summary>
        public string getIniCache(string sKey)
        {
            string sValue;
            return dictIniCache.TryGetValue(sKey, out sValue) ? sValue : "";
        }

        #endregion

        #region "User interface"

        /// <summary>
        /// Logs the error and, when the program has an open form, shows it in a message box on
        /// that form's thread without waiting for it. Without a form (for example under tests)
        /// it only logs. Thread aborts, which end worker threads on purpose, are ignored. Never
        /// throws.
        /// </summary>
        public void showErrorHandler(Exception ex)
        {
            if (ex == null || ex is ThreadAbortException)
            {
                return;
            }
            try
            {
                logging.writeMessage("Error :: " + ex.ToString());
                Form frmOpen = null;
                foreach (Form frm in Application.OpenForms)
                {
                    if (frm.IsHandleCreated && !frm.IsDisposed)
                    {
                        frmOpen = frm;
                        break;
                    }
                }
                if (frmOpen != null)
                {
                    string sMessage = ex.Message;
                    frmOpen.BeginInvoke((MethodInvoker)delegate
                    {
                        MessageBox.Show(sMessage, Application.ProductName + " Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    });
                }
            }
            catch
            {
            }
        }

        /// <summary>Opens the address in the default browser.</summary>
        public void OpenLink(string sURL)
        {
            try
            {
                Process.Start(sURL);
            }
            catch (Exception ex)
            {
                showErrorHandler(ex);
            }
        }

        #endregion
    }
}
