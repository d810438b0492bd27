using System;
using System.IO;
using MySqlConnector;
using Xunit;

// appClass, Settings and licensing are singletons, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace timesheetslite.Tests
{
    /// <summary>
    /// The shared test database. Built once per test run: it makes the program's data folder and
    /// INI file, drops and creates the MariaDB database timesheets_test (server localhost, user
    /// and password timesheets, as setup.sh grants), points Settings.Instance at it, connects
    /// appClass and runs doDatabaseUpdates, so every table of src/Database/schema.sql is there,
    /// empty. Under tests the data folder is the program's own (CommonApplicationData/timesheetslite),
    /// so the INI file is put back as it was when the run ends, and a folder the run created is
    /// removed again.
    /// Use: mark the test class [Collection(TestDatabase.Name)] and take a TestDatabase in its
    /// constructor. Rows stay from test to test, so a test makes its own rows and finds them by
    /// their IDs.
    /// </summary>
    public class TestDatabase : IDisposable
    {
        public const string Name = "Test database";
        public const string sServer = "localhost";
        public const string sDatabase = "timesheets_test";
        public const string sUser = "timesheets";
        public const string sPassword = "timesheets";

        private readonly string _sFolder = Program.sCommonAppDataDirectory;
        private readonly string _sIniFile = Program.sCommonAppDataDirectory + "\\" + globals.sBaseFileName + ".ini";
        private readonly bool _bFolderExisted;
        private readonly byte[] _bytIniBefore;

        public TestDatabase()
        {
            _bFolderExisted = Directory.Exists(_sFolder);
            _bytIniBefore = File.Exists(_sIniFile) ? File.ReadAllBytes(_sIniFile) : null;
            Program.createApplicationDirectories();
            Program.createINIFile();
            createEmptyDatabase(sDatabase);
            Settings settings = Settings.Instance;
            settings.DatabaseType = "MySQL";
            settings.DatabaseServer = sServer;
            settings.DatabaseName = sDatabase;
            settings.DatabaseUser = sUser;
            settings.DatabasePassword = sPassword;
            appClass.Instance.connectDatabase();
            appClass.Instance.doDatabaseUpdates();
        }

        /// <summary>
        /// Drops the database sName on the test server, if there, and creates it empty.
        /// </summary>
        public static void createEmptyDatabase(string sName)
        {
            using (MySqlConnection conn = new MySqlConnection("Server=" + sServer + ";User ID=" + sUser + ";Password=" + sPassword))
            {
                conn.Open();
                new MySqlCommand("DROP DATABASE IF EXISTS " + sName + "; CREATE DATABASE " + sName, conn).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            appClass.Instance.logout();
            appClass.Instance.disconnectDatabase();
            logging.closeLogFile();
            if (!_bFolderExisted)
            {
                Directory.Delete(_sFolder, true);
            }
            else if (_bytIniBefore != null)
            {
                File.WriteAllBytes(_sIniFile, _bytIniBefore);
            }
            else
            {
                File.Delete(_sIniFile);
            }
        }
    }

    [CollectionDefinition(TestDatabase.Name)]
    public class TestDatabaseCollection : ICollectionFixture<TestDatabase>
    {
    }
}
