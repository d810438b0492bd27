/*
 * Keeps one row of tblConnections, an employee's session on one computer with its login time and
 * last activity time, in step with the database. The constructors either build a new session for
 * the current machine in memory or read an existing row by ID through load. add inserts the row
 * and then reads back its key into _id, and save, delete and recordActivity work on the row with
 * that key. Every database call goes through the shared appClass.Instance held in app. Stale,
 * connectedHours and idleHours are worked out from the current clock on each read and are not
 * stored.
 */
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using System;
using System.Diagnostics;

namespace timesheetslite
{
    public class Connection
    {
        /// <summary>
        /// Stays 0 until add or a successful load sets it; recordActivity does nothing while it is
        /// 0, and save then looks for a row with key 0.
        /// </summary>
        int _id = 0;
        appClass app;
        /// <summary>
        /// Used as is by the parameterless constructor; EmployeeID reads its ID, so a new Employee
        /// here is what add writes if no other is set.
        /// </summary>
        Employee _employee = new Employee();
        DateTime _datLogin = DateTime.Now;
        DateTime _datActivity = DateTime.Now;
        String _sComputerName = String.Empty;
        string _sCPUID = String.Empty;

        /// <summary>
        /// Builds an unsaved session for this machine stamped with the current time; _id stays 0,
        /// so add must run before save or recordActivity reach the database.
        /// </summary>
        public Connection(Employee pEmployee)
        {
            app = appClass.Instance;
            Employee = pEmployee;
            Login = DateTime.Now;
            Activity = DateTime.Now;
            ComputerName = System.Environment.MachineName;
            app = appClass.Instance;
        }
        /// <summary>
        /// Reads the row with this key; if it is not found, load leaves ID at 0, which
        /// Connections.load uses to skip the row.
        /// </summary>
        public Connection(int pID)
        {
            app = appClass.Instance;
            load(pID);
        }

        public Connection()
        {
            Employee = _employee;
            Login = DateTime.Now;
            Activity = DateTime.Now;
            ComputerName = System.Environment.MachineName;
            app = appClass.Instance;
        }

        string CPUID
        {
            get
            {
                return String.Empty;
            }
            set
            {
                _sCPUID = String.Empty;
            }
        }

        /// <summary>
        /// The select on lngID=-1 supplies the table's columns for NewRow, and the new row is saved
        /// through that DataSet. The row gets the current time and Environment.MachineName rather
        /// than the object's Login, Activity and ComputerName values.
        /// </summary>
        public void add()
        {
            DataRow objectRow;
            using (DbConnection objectConnection = app.createDatabaseConnection())
            {
                using (DataSet data = app.returnDataSet("select * from tblConnections where lngID=-1", null, objectConnection))
                {
                    objectRow = data.Tables[0].NewRow();
                    objectRow["lngEmployeeID"] = EmployeeID;
                    objectRow["datLogin"] = DateTime.Now;
                    objectRow["datActivity"] = DateTime.Now;
                    if (ComputerName.Length == 0) ComputerName = " ";
                    objectRow["strComputerName"] = System.Environment.MachineName;
                    // An empty CPUID is stored as a single space; load trims it back to an empty
                    // string.
                    if (_sCPUID.Length == 0) _sCPUID = " ";
                    objectRow["strCPUID"] = _sCPUID;
                    data.Tables[0].Rows.Add(objectRow);
                    app.saveDataSet(data);
                }
            }
            // Read after the insert, limited to this employee on this computer, so a row added by
            // another computer in between is not taken as this object's ID.
            _id = app.iExecuteScalarQuery("select max(lngID) as max_id from tblConnections where lngEmployeeID=@Parm0 and strComputerName=@Parm1",
                new object[] { EmployeeID, System.Environment.MachineName });
        }
        /// <summary>
        /// Rereads the row for _id and overwrites every column from the object's fields. Errors go
        /// to app.showErrorHandler and are not thrown to the caller.
        /// </summary>
        public void save()
        {
            using (DbConnection objectConnection = app.createDatabaseConnection())
            {
                try
                {
                    using (DataSet data = app.returnDataSet
                        (@"select * from tblConnections where lngID=" + _id.ToString(), null, objectConnection))
                    {
                        if (data.Tables[0].Rows.Count > 0)
                        {
                            DataRow objectRow = data.Tables[0].Rows[0];
                            objectRow.BeginEdit();
                            objectRow["lngEmployeeID"] = EmployeeID;
                            objectRow["datLogin"] = Login;
                            objectRow["datActivity"] = Activity;
                            if (ComputerName.Length == 0) ComputerName = " ";
                            objectRow["strComputerName"] = ComputerName;
                            if (_sCPUID.Length == 0) _sCPUID = " ";
                            objectRow["strCPUID"] = _sCPUID;
                            objectRow.EndEdit();
                            app.saveDataSet(data);
                        }
                        else
                        {
                            if (_id > 0)
                            {
                                // Frame 0 is this method and frame 1 its caller, so the log line
                                // names who asked for the missing ID.
                                StackTrace stackTrace = new StackTrace();
                                StackFrame[] stackFrames = stackTrace.GetFrames();
                                string sMessage = this.GetType().ToString() 
                                    + "::" 
                                    + stackFrames[0].GetMethod() + "::" + stackFrames[1].GetMethod()
                                    + " cannot find record for connection ID " + _id;
                                logging.writeMessage(sMessage);
                            }
                        }
                    }
                }
                catch (Exception e1)
                {
                    app.showErrorHandler(e1);
                }
            }
        }
        /// <summary>
        /// Returns false without querying for the default 0 or a negative ID; otherwise true when
        /// the scalar query for this employee's rows returns an ID above 0.
        /// </summary>
        public bool exists(int pEmployeeID = 0)
        {
            if (pEmployeeID <= 0) return false;
            string sQuery = @"select lngID from tblConnections where lngEmployeeID=" + pEmployeeID;
            int iID = app.iExecuteScalarQuery(sQuery);
            if (iID > 0) return true;
            return false;
        }

        /// <summary>
        /// Has two modes: with pEmployeeID 0 it reads by key, using pID or, when pID is 0, the
        /// current ID; otherwise it reads the first row returned for that employee. In key mode _id
        /// is cleared first, so an unmatched key leaves ID at 0.
        /// </summary>
        public void load(int pID = 0, int pEmployeeID = 0)
        {
            int iID = 0;
            string sQuery = string.Empty;

            if (pEmployeeID == 0)
            {
                if (pID == 0)
                    iID = ID;
                else
                    iID = pID;

                _id = 0;
                sQuery = @"select * from tblConnections where lngID=" + iID;
            }
            else
            {
                sQuery = @"select * from tblConnections where lngEmployeeID=" + pEmployeeID;
            }

            // Stops before touching the database when neither a key nor an employee is known, for
            // example load() on a new object whose ID is 0.
            if ((iID == 0) && (pEmployeeID == 0)) return;
            
            using (DbConnection objectConnection = app.createDatabaseConnection())
            {
                try
                {
                    using (DbDataReader data = app.returnDataReader(sQuery, null, objectConnection))
                    {
                        if (data.HasRows)
                        {
                            // Only the first row is read; in employee mode any further rows for
                            // that employee are ignored.
                            data.Read();
                            _id = data.GetInt32(data.GetOrdinal("lngID"));
                            // A null employee column gives a blank Employee, so EmployeeID then
                            // comes from that blank object.
                            if (data.IsDBNull(data.GetOrdinal("lngEmployeeID")))
                                Employee = new Employee();
                            else
                                Employee = new Employee(data.GetInt32(data.GetOrdinal("lngEmployeeID")));
                            // Null dates fall back to the current time, which makes connectedHours
                            // and idleHours start near 0 for such a row.
                            if (data.IsDBNull(data.GetOrdinal("datLogin")))
                                Login = DateTime.Now;
                            else
                                Login = data.GetDateTime(data.GetOrdinal("datLogin"));
                            if (data.IsDBNull(data.GetOrdinal("datActivity")))
                                Activity = DateTime.Now;
                            else
                                Activity = data.GetDateTime(data.GetOrdinal("datActivity"));
                            if (data.IsDBNull(data.GetOrdinal("strComputerName")))
                                ComputerName = "";
                            else
                                ComputerName = data.GetString(data.GetOrdinal("strComputerName")).Trim();
                            if (data.IsDBNull(data.GetOrdinal("strCPUID")))
                                CPUID = "";
                            else
                                CPUID = data.GetString(data.GetOrdinal("strCPUID")).Trim();
                        }
                        else
                        {
                            if (_id > 0)
                            {
                                StackTrace stackTrace = new StackTrace();
                                StackFrame[] stackFrames = stackTrace.GetFrames();
                                string sMessage = this.GetType().ToString()
                                    + "::"
                                    + stackFrames[0].GetMethod() + "::" + stackFrames[1].GetMethod()
                                    + " cannot find record for connection ID " + _id;
                                logging.writeMessage(sMessage);
                            }
                        }
                    }

                }
                catch (Exception e1)
                {
                    app.showErrorHandler(e1);
                }
            }
        }

        /// <summary>
        /// Deletes by the current ID without resetting it; with ID 0 the statement runs for key 0.
        /// Errors are shown, not thrown.
        /// </summary>
        public void delete()
        {
            string SQL2 = "delete from tblConnections where lngID=" + ID.ToString();
            try
            {
                app.executeNonQuery(SQL2);
            }
            catch (Exception e1)
            {
                app.showErrorHandler(e1);
            }
        }

        /// <summary>
        /// Stamps Activity and writes the whole row through save, which keeps Stale false for the
        /// next 15 minutes; does nothing until add or load has set an ID.
        /// </summary>
        public void recordActivity()
        {
            if (ID > 0)
            {
                Activity = DateTime.Now;
                save();
            }
        }

        /// <summary>
        /// Highest key in the whole table, across all employees and computers, unlike the filtered
        /// query add uses for its own key.
        /// </summary>
        public int getLatestID()
        {
            int iLastest = 0;
            string SQL2 = "select max(lngID) from tblConnections";
            iLastest = app.iExecuteScalarQuery(SQL2);
            return iLastest;
        }

        public int ID
        {
            get
            {
                return _id;
            }
        }

        /// <summary>
        /// Follows whatever Employee is set, so replacing Employee changes which employee add and
        /// save write.
        /// </summary>
        int EmployeeID
        {
            get
            {
                return _employee.ID;
            }
        }

        public Employee Employee
        {
            get
            {
                return _employee;
            }
            set
            {
                _employee = value;
            }
        }
        public DateTime Login
        {
            get
            {
                return _datLogin;
            }
            set
            {
                _datLogin = value;
            }
        }
        public DateTime Activity
        {
            get
            {
                return _datActivity;
            }
            set
            {
                _datActivity = value;
            }
        }
        public String ComputerName
        {
            get
            {
                return _sComputerName;
            }
            set
            {
                _sComputerName = value;
            }
        }

        /// <summary>
        /// True when the last activity is more than 15 * 60 = 900 seconds old: 14 minutes gives 840
        /// and false, exactly 900 is still false, and 16 minutes gives 960 and true.
        /// </summary>
        public bool Stale
        {
            get
            {
                double span = DateTime.Now.Subtract(Activity).TotalSeconds;
                if (span > 15 * 60) return true;
                return false;
            }
        }
        /// <summary>
        /// Fractional hours since Login; a login 90 minutes ago gives 1.5.
        /// </summary>
        public double connectedHours
        {
            get
            {
                return DateTime.Now.Subtract(Login).TotalHours;
            }
        }
        public double idleHours
        {
            get
            {
                return DateTime.Now.Subtract(Activity).TotalHours;
            }
        }

    }

}
