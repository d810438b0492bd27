/*
 * Builds a throwaway database in the old layout next to the test database, runs OldVersionImporter
 * on it and checks what arrives: employees, projects, times, and the customers and activities they
 * name. The old rows link to each other by their old IDs, so the checks look up each imported
 * record by name or project number and compare the new IDs it points to. A customer and an
 * activity are created first under names the old data uses, so the test can check that the
 * importer reuses them instead of adding copies.
 */
using System;
using System.Collections.Generic;
using MySqlConnector;
using timesheetslite.Classes;
using Xunit;

namespace timesheetslite.Tests
{
    /// <summary>
    /// Tools > Import Data > previous versions: an old-layout database (tables "Users",
    /// "Project Details", "Times") on MariaDB is imported through OldVersionImporter into the test
    /// database. The menu item itself opens an Access file, which these machines cannot.
    /// </summary>
    [Collection(TestDatabase.Name)]
    public class ImportTests
    {
        /// <summary>
        /// The old data lives in its own schema on the same server, under the same account as the
        /// test database.
        /// </summary>
        private const string sOldDatabase = "timesheets_old_test";

        public ImportTests(TestDatabase database)
        {
        }

        private static MySqlConnection oldDatabase()
        {
            TestDatabase.createEmptyDatabase(sOldDatabase);
            MySqlConnection old = new MySqlConnection("Server=" + TestDatabase.sServer + ";Database=" + sOldDatabase + ";User ID=" + TestDatabase.sUser + ";Password=" + TestDatabase.sPassword);
            old.Open();
            // One command creates the three tables and fills them. The rows cross-link: user 7
            // manages project 21 and user 9 created it, the roles swap on project 22, which is
            // closed and names the customer added beforehand.
            new MySqlCommand(
                "CREATE TABLE Users (lngUserID INT PRIMARY KEY, strFirstName VARCHAR(255), strLastName VARCHAR(255), strAbbreviation VARCHAR(255), " +
                "  bytSecurityLevel TINYINT UNSIGNED, sngTimeRequirement FLOAT, blnEmployeeDisabled TINYINT(1));" +
                "CREATE TABLE `Project Details` (lngProjectID INT PRIMARY KEY, strProjectNumber VARCHAR(255), strProjectName VARCHAR(255), strCustomer VARCHAR(255), " +
                "  memProjectDescription TEXT, datCreated DATETIME, blnNonBillable TINYINT(1), datClosed DATETIME, lngCreatedByID INT, lngManagerID INT, " +
                "  curBudgetLabour DECIMAL(19,4), curBudgetMaterial DECIMAL(19,4), curBudgetTravel DECIMAL(19,4), blnClosed TINYINT(1), strPONumber VARCHAR(255), " +
                "  strPOPercent VARCHAR(50), sngBudgetHours FLOAT, curBudgetHourlyRate DECIMAL(19,4), sngPercentComplete FLOAT, curPOValue DECIMAL(19,4), " +
                "  curNettRevenue DECIMAL(19,4), blnInternal TINYINT(1), lngForeColour INT, lngBackColour INT, strUserDefined1 VARCHAR(255), " +
                "  strUserDefined2 VARCHAR(255), strUserDefined3 VARCHAR(255), strUserDefined4 VARCHAR(255), strUserDefined5 VARCHAR(255));" +
                "CREATE TABLE Times (lngTimeID INT PRIMARY KEY, lngUserID INT, lngProjectID INT, strActivity VARCHAR(255), memDescription TEXT, datDate DATETIME, " +
                "  dblHours DOUBLE, dblNonBillableHours DOUBLE, blnInvoiced TINYINT(1), lngInvoiceID INT);" +
                "INSERT INTO Users VALUES (7, 'Olga', 'Oldhand', 'OO', 2, 37.5, 0), (9, 'Pete', 'Pastime', 'PP', 1, 40, 1);" +
                "INSERT INTO `Project Details` VALUES (21, 'IMP-21', 'Bridge', 'Import New Co', 'Old bridge', '2004-02-01', 0, NULL, 9, 7, 1000, 200, 50, 0, 'PO-1', '12', 80, 45, 10, 3600, 3000, 0, NULL, NULL, 'u1', NULL, NULL, NULL, NULL)," +
                "  (22, 'IMP-22', 'Tunnel', 'Import Existing Co', NULL, '2004-03-01', 0, NULL, 7, 9, NULL, NULL, NULL, 1, NULL, NULL, NULL, NULL, NULL, NULL, NULL, 1, NULL, NULL, NULL, NULL, NULL, NULL, NULL);" +
                "INSERT INTO Times VALUES (1, 7, 21, 'Import Survey', 'walked the site', '2004-02-03', 2.5, 1.25, 1, 5)," +
                "  (2, 9, 22, 'Import Existing Activity', 'drew', '2004-03-04', 3, 0, 0, 0);", old).ExecuteNonQuery();
            // The caller owns the open connection and disposes it.
            return old;
        }

        [Fact]
        public void OldDatabaseArrivesWithItsLinks()
        {
            // These names match a customer and an activity in the old rows, so the importer is
            // expected to reuse them.
            Customer existingCustomer = new Customer("Import Existing Co", "");
            existingCustomer.add();
            CommonActivity existingActivity = new CommonActivity("Import Existing Activity", "");
            existingActivity.add();

            OldVersionImporter importer = new OldVersionImporter();
            using (MySqlConnection old = oldDatabase())
            {
                importer.import(old);
            }
            // Two old time rows become 3 times because the first row holds both 2.5 billable and
            // 1.25 non-billable hours. Only the new customer and the survey activity are added.
            Assert.Equal("Imported 2 employees, 2 projects and 3 times; added 1 customers and 1 common activities.", importer.Summary);

            // The importer assigns new IDs, so employees are found by name.
            Employee olga = new Employee(0, true);
            olga.load("Olga", "Oldhand");
            Employee pete = new Employee(0, true);
            pete.load("Pete", "Pastime");
            Assert.True(olga.ID > 0 && pete.ID > 0);
            Assert.Equal(2, olga.SecurityLevel);
            Assert.Equal(37.5, olga.TimeRequirement);
            Assert.True(pete.Disabled);

            Dictionary<string, Project> projects = new Dictionary<string, Project>();
            Projects all = new Projects();
            all.loadAll();
            foreach (Project p in all)
            {
                projects[p.ProjectNumber] = p;
            }
            Project bridge = projects["IMP-21"];
            // The old IDs 7 and 9 must resolve to Olga's and Pete's new IDs.
            Assert.Equal(olga.ID, bridge.Manager.ID);
            Assert.Equal(pete.ID, bridge.CreatedBy.ID);
            Assert.Equal("Import New Co", bridge.Customer.Name);
            Assert.Equal(1000, bridge.BudgetLabor);
            Project tunnel = projects["IMP-22"];
            Assert.Equal(existingCustomer.ID, tunnel.Customer.ID);
            Assert.Equal(pete.ID, tunnel.Manager.ID);
            Assert.True(tunnel.Closed);

            Times olgasTimes = new Times();
            olgasTimes.loadDays(olga);
            Assert.Equal(2, olgasTimes.Count);
            foreach (Time time in olgasTimes)
            {
                Assert.Equal(bridge.ID, time.ProjectID);
                Assert.Equal("Import Survey", time.CommonActivity.Activity);
                Assert.Equal(new DateTime(2004, 2, 3), time.Date);
                Assert.Equal("walked the site", time.Description);
                Assert.True(time.Invoiced);
                Assert.Equal(5, time.Invoice);
                // The two entries split from one row share date, text and invoice, and differ in
                // hours and NonBillable. The NotEqual below checks that one of each arrived.
                Assert.Equal(time.NonBillable ? 1.25 : 2.5, time.Hours);
            }
            Assert.NotEqual(olgasTimes[0].NonBillable, olgasTimes[1].NonBillable);

            Times petesTimes = new Times();
            petesTimes.loadDays(pete);
            Time drew = (Time)Assert.Single(petesTimes);
            Assert.Equal(tunnel.ID, drew.ProjectID);
            // Pete's row had no non-billable hours, so it stays a single entry and points at the
            // activity created before the import.
            Assert.Equal(existingActivity.ID, drew.CommonActivityID);
            Assert.False(drew.NonBillable);
            Assert.False(drew.Invoiced);
            Assert.Equal(3, drew.Hours);
        }
    }
}
