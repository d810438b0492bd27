/*
 * Exercises the shared application, licensing and settings objects against the test database: time
 * ranges, the trial record, saved options and week bounds, auto-login, scalar queries, schema
 * updates and type checks, and switching databases. Several tests change global state through
 * appClass.Instance, licensing.Instance, Settings.Instance or the INI file. The licensing and
 * options tests put that state back before they end, so the other tests in the collection, which
 * run one at a time, start from a normal setup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using timesheetslite.Classes;
using Xunit;

namespace timesheetslite.Tests
{
    /// <summary>
    /// The jobs the core classes carry for the model classes, against the test database.
    /// </summary>
    [Collection(TestDatabase.Name)]
    public class CoreTests
    {
        private readonly appClass app = appClass.Instance;

        /// <summary>
        /// The parameter only makes xUnit supply the shared database fixture before any test here
        /// runs.
        /// </summary>
        public CoreTests(TestDatabase database)
        {
        }

        private static Employee newEmployee(string sLastName)
        {
            Employee employee = new Employee("Test", sLastName, "TE", (byte)2, "secret", 37.5f, false);
            employee.add();
            return employee;
        }

        private static Project newProject(string sName)
        {
            Project project = new Project("P-" + sName, sName, "", new Customer(0, true));
            project.BudgetHours = 1.1;
            project.add();
            return project;
        }

        private static void addTime(Employee pEmployee, Project pProject, DateTime pDate, double pHours)
        {
            Time time = new Time(pEmployee, pProject, new CommonActivity(), pDate, "work", false);
            time.Hours = pHours;
            time.add();
        }

        [Fact]
        public void TimesOfADateRangeAreFoundThroughTheDateParameters()
        {
            Employee employee = newEmployee("Times");
            Project project = newProject("Times");
            // Entries fall one day before, on the day at 10:00, at 23:00 the next day, and two
            // days after. Loading from the day to the day after is expected to return only the
            // 2-hour and 4-hour entries, 6 billable hours in all, so the test expects the whole
            // end day to be included.
            DateTime datDay = new DateTime(2024, 3, 13, 10, 0, 0);
            addTime(employee, project, datDay.AddDays(-1), 1);
            addTime(employee, project, datDay, 2);
            addTime(employee, project, datDay.Date.AddDays(1).AddHours(23), 4);
            addTime(employee, project, datDay.AddDays(2), 8);

            Times times = new Times();
            times.loadDays(employee, datDay, datDay.AddDays(1));

            Assert.Equal(2, times.Count);
            Assert.Equal(6, times.BillableHours);
            // A period that starts and ends at the 8-hour entry's own time is expected to find it,
            // and the following week, where this new employee has nothing, is not.
            Assert.True(employee.activityInPeriod(datDay.AddDays(2), datDay.AddDays(2)));
            Assert.False(employee.activityInPeriod(datDay.AddDays(3), datDay.AddDays(9)));
        }

        [Fact]
        public void TheTrialCountsDownFromItsStartAndNoKeyIsAccepted()
        {
            licensing lic = licensing.Instance;
            // StartTrial resets the shared trial: 30 days left, flagged as a licence problem but
            // not locked.
            lic.StartTrial();
            Assert.False(lic.NeedToStartTrial());
            Assert.Equal(30, lic.TrialDaysLeft);
            Assert.True(lic.LicenseProblem);
            Assert.False(lic.LicenseLocked);

            // A start 12 days back gives 30 - 12 = 18 days left once load reads it.
            lic.storeTrial(DateTime.UtcNow.AddDays(-12), DateTime.UtcNow);
            lic.load();
            Assert.Equal(18, lic.TrialDaysLeft);

            // Removing the record from the INI starts no new trial: the database keeps it.
            Program.writeIniValue("Licensing", "Trial", "");
            lic.load();
            Assert.False(lic.NeedToStartTrial());
            Assert.Equal(18, lic.TrialDaysLeft);

            // A start 31 days back passes the 30 days, so the trial is expired and the licence
            // locked.
            lic.storeTrial(DateTime.UtcNow.AddDays(-31), DateTime.UtcNow);
            lic.load();
            Assert.True(lic.TrialExpired);
            Assert.True(lic.LicenseLocked);

            // A key built from the name's own hash is still refused, and the licence stays locked.
            Assert.False(lic.registerTrial("Some Name", lic.hash("Some Name")));
            Assert.False(lic.Registered);
            Assert.True(lic.LicenseLocked);
            // Restarting the trial leaves the shared licensing object usable by later tests.
            lic.StartTrial();
        }

        [Fact]
        public void AnEditedTrialRecordOrAClockSetBackEndsTheTrial()
        {
            licensing lic = licensing.Instance;
            string sNow = DateTime.UtcNow.Ticks.ToString();
            // The record is encrypted with the program's key, so it decrypts, but its third field
            // is not what the program writes, and load is expected to flag it as tampered.
            Program.writeIniValue("Licensing", "Trial", EncodeDecode.Encrypt(sNow + "|" + sNow + "|forged", globals.sEncryptionKey));
            lic.load();
            Assert.True(lic.Hacked);
            Assert.True(lic.LicenseLocked);
            Assert.True(lic.LicenseProblem);

            // The second stored time lies three days ahead of the clock, the case the test name
            // calls a clock set back, and load is expected to mark the trial as both tampered and
            // expired.
            lic.storeTrial(DateTime.UtcNow, DateTime.UtcNow.AddDays(3));
            lic.load();
            Assert.True(lic.Hacked);
            Assert.True(lic.TrialExpired);
            lic.StartTrial();
        }

        [Fact]
        public void OptionsSavedAreThereAfterARestartAndMoveTheWeek()
        {
            // Settings.Instance is shared, so the original values are kept here and written back
            // in finally.
            Settings settings = Settings.Instance;
            int iUnitSize = settings.UnitSize;
            string sDefaultPassword = settings.DefaultPassword;
            string sSkinName = settings.SkinName;
            DayOfWeek dayBefore = settings.FirstDayOfWeek;
            bool bTipsBefore = settings.DisplayTipsAtStartup;
            try
            {
                settings.UnitSize = 6;
                settings.TimeDisplayFormat.DisplayFormat = TimeDisplayFormat.DisplayFormatType.TimeUnits;
                settings.DefaultPassword = "welcome";
                settings.SkinName = "Blue";
                settings.FirstDayOfWeek = DayOfWeek.Sunday;
                settings.DisplayTipsAtStartup = !bTipsBefore;
                settings.save();

                // After save, the in-memory values are overwritten with others, so the checks
                // after loadAll pass only if the saved values come back from storage.
                settings.UnitSize = 60;
                settings.TimeDisplayFormat.DisplayFormat = TimeDisplayFormat.DisplayFormatType.DecimalHours;
                settings.DefaultPassword = "other";
                settings.SkinName = "";
                settings.FirstDayOfWeek = DayOfWeek.Monday;
                settings.DisplayTipsAtStartup = bTipsBefore;
                settings.loadAll();

                Assert.Equal(6, settings.UnitSize);
                Assert.Equal(TimeDisplayFormat.DisplayFormatType.TimeUnits, settings.TimeDisplayFormat.DisplayFormat);
                Assert.Equal("welcome", settings.DefaultPassword);
                Assert.Equal("Blue", settings.SkinName);
                Assert.Equal(DayOfWeek.Sunday, settings.FirstDayOfWeek);
                Assert.Equal(!bTipsBefore, settings.DisplayTipsAtStartup);
                // With Sunday as the first day, a Wednesday afternoon maps back to midnight on the
                // Sunday three days earlier, and that week ends on the Saturday three days later.
                Assert.Equal(new DateTime(2024, 5, 12), Program.startOfWeek(new DateTime(2024, 5, 15, 14, 0, 0)));
                Assert.Equal(new DateTime(2024, 5, 18), Program.endOfWeek(new DateTime(2024, 5, 15)));
            }
            finally
            {
                settings.UnitSize = iUnitSize;
                settings.TimeDisplayFormat.DisplayFormat = TimeDisplayFormat.DisplayFormatType.DecimalHours;
                settings.DefaultPassword = sDefaultPassword;
                settings.SkinName = sSkinName;
                settings.FirstDayOfWeek = dayBefore;
                settings.DisplayTipsAtStartup = bTipsBefore;
                settings.save();
            }
        }

        [Fact]
        public void AutoLoginFindsTheSavedEmployeeUntilTurnedOffAndIgnoresAnEditedID()
        {
            Employee employee = newEmployee("Auto");
            // setAutoLogin stores this employee's ID, and a new Employee finds it through
            // getAutoLogin.
            employee.setAutoLogin();
            Employee found = new Employee();
            found.getAutoLogin();
            Assert.Equal(employee.ID, found.ID);

            // A stored ID that does not decrypt is expected to give ID 0, not an exception.
            Program.writeIniValue("Auto Login", "ID", "not a cipher");
            Employee none = new Employee();
            none.getAutoLogin();
            Assert.Equal(0, none.ID);

            // What frmMain does after Options with auto-login on, then off.
            employee.setAutoLogin();
            // clearAutoLogin leaves the flag stored as "0", and later lookups give ID 0.
            employee.clearAutoLogin();
            Employee off = new Employee();
            off.getAutoLogin();
            Assert.Equal(0, off.ID);
            Assert.Equal("0", Program.sReadIniValue("Auto Login", "Auto Login"));
        }

        [Fact]
        public void AScalarQueryWithoutARowGivesZero()
        {
            // The filter matches no row, and the scalar helper is expected to return 0 for it.
            Assert.Equal(0, app.iExecuteScalarQuery("select lngID from tblConnections where lngEmployeeID=-5"));
            // exists is checked against an ID the tests do not create.
            Assert.False(new Connection().exists(987654));
        }

        [Fact]
        public void DatabaseUpdatesAddWhatIsMissingAndLeaveTheRestUnchanged()
        {
            string sBefore = schemaSnapshot();
            // Running the updates on a current schema must leave every column's type and default
            // as they were.
            app.doDatabaseUpdates();
            Assert.Equal(sBefore, schemaSnapshot());

            // Dropping a column that the updates know about and running them again must re-create
            // it as tinyint(1), after which a project can be saved and loaded again.
            app.executeNonQuery("ALTER TABLE tblProjects DROP COLUMN blnNoEmployeePosting");
            app.doDatabaseUpdates();
            Project project = newProject("Updated");
            Assert.Equal(project.ID, new Project(project.ID).ID);
            Assert.Contains("tblProjects.blnNoEmployeePosting tinyint(1)", schemaSnapshot());
        }

        [Fact]
        public void TheSchemaGivesEachColumnOneTypeCodeTheFieldTestsKnow()
        {
            DataTable tables = app.getTables();
            List<string> lTables = new List<string>();
            foreach (DataRow table in tables.Rows)
            {
                lTables.Add(table["TABLE_NAME"].ToString());
            }
            // Subset allows tables other than the seven named.
            Assert.Subset(new HashSet<string>(lTables), new HashSet<string> { "tblCommonActivities", "tblConnections", "tblCustomers", "tblEmployees", "tblProjects", "tblSettings", "tblTimes" });

            string sType = app.getSchemaDataTypeColumnName();
            foreach (string sTable in lTables)
            {
                // Every table returned, not just the seven named, must use lngID as its primary
                // key.
                Assert.Equal("lngID", app.getAccessPrimaryKeyName(sTable));
                foreach (DataRow field in app.getTableFields(sTable).Rows)
                {
                    object oType = field[sType];
                    // Each type code must match exactly one of the seven checks. fieldIsSingle
                    // takes an int, so the cast also needs the code to be a boxed int and throws
                    // otherwise. The message names the column that failed.
                    bool[] bTests = { app.fieldIsBoolean(oType), app.fieldIsDate(oType), app.fieldIsInt(oType), app.fieldIsSingle((int)oType), app.fieldIsDouble(oType), app.fieldIsString(oType), app.fieldIsByte(oType) };
                    Assert.True(Array.FindAll(bTests, b => b).Length == 1, sTable + "." + field["COLUMN_NAME"]);
                }
            }

            DataTable fields = app.getTableFields("tblEmployees");
            // Rows come in column order, so the key column is first.
            Assert.Equal("lngID", fields.Rows[0]["COLUMN_NAME"]);
            Assert.True(app.fieldIsByte(fields.Select("COLUMN_NAME='bytSecurityLevel'")[0][sType]));
            // VARCHAR(255) reports 255, while the project description is expected to report a
            // length of 0.
            Assert.Equal(255, Convert.ToInt32(fields.Select("COLUMN_NAME='strFirstName'")[0]["CHARACTER_MAXIMUM_LENGTH"]));
            Assert.Equal(0, Convert.ToInt32(app.getTableFields("tblProjects").Select("COLUMN_NAME='strProjectDescription'")[0]["CHARACTER_MAXIMUM_LENGTH"]));
        }

        [Fact]
        public void AFailedSwitchKeepsTheCurrentDatabase()
        {
            // A wrong password must fail both the connection test and the switch, without changing
            // the stored password or the open connection.
            Assert.False(app.testConnection("mysql", TestDatabase.sServer, TestDatabase.sDatabase, TestDatabase.sUser, "wrong"));
            Assert.False(app.switchDatabaseConnection("mysql", TestDatabase.sServer, TestDatabase.sDatabase, TestDatabase.sUser, "wrong"));
            Assert.Equal(TestDatabase.sPassword, Settings.Instance.DatabasePassword);
            Assert.Equal(ConnectionState.Open, app.connectionState());

            // The real credentials succeed, and the database name is written to the Settings
            // section of the INI file.
            Assert.True(app.switchDatabaseConnection("mysql", TestDatabase.sServer, TestDatabase.sDatabase, TestDatabase.sUser, TestDatabase.sPassword));
            Assert.Equal(TestDatabase.sDatabase, Program.sReadIniValue("Settings", "DatabaseName"));
        }

        /// <summary>
        /// Every column of the test database as "table.column type default", one per line.
        /// </summary>
        private string schemaSnapshot()
        {
            StringBuilder sb = new StringBuilder();
            // The snapshot opens its own connection, and the nested using blocks dispose the
            // reader before the connection.
            using (DbConnection conn = app.createDatabaseConnection())
            {
                // DATABASE() limits the query to the connected schema, and the ordering makes two
                // snapshots comparable as plain strings. A null default comes back as DBNull,
                // which prints as empty.
                using (DbDataReader reader = app.returnDataReader("select TABLE_NAME, COLUMN_NAME, COLUMN_TYPE, COLUMN_DEFAULT from information_schema.COLUMNS where TABLE_SCHEMA=DATABASE() order by TABLE_NAME, ORDINAL_POSITION", null, conn))
                {
                    while (reader.Read())
                    {
                        sb.AppendLine(reader[0] + "." + reader[1] + " " + reader[2] + " " + reader[3]);
                    }
                }
            }
            return sb.ToString();
        }
    }
}
