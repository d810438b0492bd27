namespace timesheetslite
{
    /// <summary>
    /// Constants shared by the whole program: file names, the cipher key and the addresses the
    /// dialogs open.
    /// </summary>
    public static class globals
    {
        /// <summary>
        /// Base name of the INI file, the default Access file and the default database name, so
        /// the defaults are timesheets.ini, timesheets.mdb and the database "timesheets".
        /// </summary>
        public static string sBaseFileName = "timesheets";

        /// <summary>
        /// Key for EncodeDecode, used for the stored passwords, the auto-login ID and the trial
        /// record.
        /// </summary>
        public static string sEncryptionKey = "tsl-3.0-local-cipher-key";

        public static string sBuyNowURL = "http://www.vendor.example/buy";
        public static string sProductWebsite = "http://www.vendor.example/";
        public static string sSalesEmail = "sales@vendor.example";

        /// <summary>
        /// The installer download; its siblings are the update checks on the same host.
        /// </summary>
        public static string sUpdateURL = "http://updates.example/get-installer.php?product_name=timesheetslitenet";

        /// <summary>
        /// Employee security levels as stored in tblEmployees.bytSecurityLevel. None is nobody
        /// logged in, Employee sees only its own time, a level above Employee gets the report
        /// options and all reports, and Administrator also the system options.
        /// </summary>
        public enum SecurityLevels
        {
            None = 0,
            Employee = 1,
            Supervisor = 2,
            Manager = 3,
            Administrator = 4
        }
    }
}
