/*
 * Drives dlgManageData without showing it. activeTab picks the kind of record, loadRecords
 * supplies what the list would show, and each test checks the list by the records' ToString text
 * after changing records the way the dialogs do. copyAndDelete holds the copy-then-delete step
 * shared by all four kinds, so each test only states how its list text reads before and after
 * copying.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace timesheetslite.Tests
{
    /// <summary>
    /// The Manage Data jobs: each kind's list in dlgManageData after an add, an edit, a copy and a
    /// delete as the dialogs make them (the record dialogs call add/save, the list dialog
    /// copyOf/deleteRecord), and the dialogs' refusals. No dialog is shown.
    /// </summary>
    [Collection(TestDatabase.Name)]
    public class ManageDataTests
    {
        public ManageDataTests(TestDatabase database)
        {
        }

        private static List<string> listed(dlgManageData dlg)
        {
            List<string> names = new List<string>();
            // The list text is each record's ToString, so employees read "Last, First" and
            // projects "Number Name".
            foreach (object oRecord in dlg.loadRecords())
            {
                names.Add(oRecord.ToString());
            }
            return names;
        }

        /// <summary>
        /// Copies the saved record as the list dialog does, adds the copy as the record dialog does
        /// and deletes the record: the list shows both, then only the copy.
        /// </summary>
        private static void copyAndDelete(dlgManageData dlg, object oRecord, Action<object> addCopy, string sListed, string sCopyListed)
        {
            // copyOf returns a copy whose text fields begin with "Copy of ", and addCopy stores it
            // as the record dialog would before both entries are looked for.
            addCopy(dlg.copyOf(oRecord));
            Assert.Contains(sListed, listed(dlg));
            Assert.Contains(sCopyListed, listed(dlg));

            // deleteRecord is expected to return true once the record is removed.
            Assert.True(dlg.deleteRecord(oRecord));
            List<string> after = listed(dlg);
            Assert.DoesNotContain(sListed, after);
            Assert.Contains(sCopyListed, after);
        }

        [Fact]
        public void EmployeesAreAddedEditedCopiedAndDeleted()
        {
            using (dlgManageData dlg = new dlgManageData())
            {
                dlg.activeTab = "employees";
                Employee employee = new Employee();
                employee.FirstName = "Ann";
                employee.LastName = "Listed";
                employee.add();
                Assert.Contains("Listed, Ann", listed(dlg));

                employee.FirstName = "Anna";
                employee.save();
                // Both names are prefixed in the copy, so it lists as "Copy of Listed, Copy of
                // Anna".
                copyAndDelete(dlg, employee, o => ((Employee)o).add(), "Listed, Anna", "Copy of Listed, Copy of Anna");
            }
        }

        [Fact]
        public void CustomersAreAddedEditedCopiedAndDeleted()
        {
            using (dlgManageData dlg = new dlgManageData())
            {
                dlg.activeTab = "customers";
                Customer customer = new Customer("Listed Customer", "");
                customer.add();
                customer.Name = "Renamed Customer";
                customer.save();
                copyAndDelete(dlg, customer, o => ((Customer)o).add(), "Renamed Customer", "Copy of Renamed Customer");
            }
        }

        [Fact]
        public void ProjectsAreAddedEditedCopiedAndDeleted()
        {
            using (dlgManageData dlg = new dlgManageData())
            {
                dlg.activeTab = "projects";
                Project project = new Project();
                project.ProjectNumber = "MD-1";
                project.ProjectName = "Listed";
                project.add();
                project.ProjectName = "Renamed";
                project.BudgetHours = 12.5;
                project.POValue = 1500;
                project.save();
                // Reloading by ID checks that save stored the fractional budget.
                Assert.Equal(12.5, new Project(project.ID).BudgetHours);
                int iCopyID = 0;
                // The copy is reachable only inside the lambda, so its new ID is captured there to
                // check afterwards that POValue came along.
                copyAndDelete(dlg, project, o => { ((Project)o).add(); iCopyID = ((Project)o).ID; }, "MD-1 Renamed", "Copy of MD-1 Copy of Renamed");
                Assert.Equal(1500, new Project(iCopyID).POValue);
            }
        }

        [Fact]
        public void CommonActivitiesAreAddedEditedCopiedAndDeleted()
        {
            using (dlgManageData dlg = new dlgManageData())
            {
                dlg.activeTab = "commonActivities";
                CommonActivity activity = new CommonActivity("Listed Activity", "");
                activity.add();
                activity.Activity = "Renamed Activity";
                activity.save();
                copyAndDelete(dlg, activity, o => ((CommonActivity)o).add(), "Renamed Activity", "Copy of Renamed Activity");
            }
        }

        [Fact]
        public void AnEmployeeWhoIsLoggedInIsNotDeleted()
        {
            Employee employee = new Employee("Logged", "In", "LI", (byte)1, "pw", 40f, false);
            employee.add();
            // The stored connection marks the employee as logged in, so deleteRecord is expected
            // to refuse and the employee stays listed.
            Connection connection = new Connection(employee);
            connection.add();
            try
            {
                using (dlgManageData dlg = new dlgManageData())
                {
                    dlg.activeTab = "employees";
                    Assert.False(dlg.deleteRecord(employee));
                    Assert.Contains("In, Logged", listed(dlg));
                }
            }
            finally
            {
                // The connection is removed in finally so later tests do not see this employee as
                // logged in.
                connection.delete();
            }
        }

        [Fact]
        public void AnEmployeeWithoutAFirstNameIsNotSaved()
        {
            Employee employee = new Employee();
            employee.FirstName = " ";
            using (dlgEmployees dlg = new dlgEmployees())
            {
                dlg.objectForm = employee;
                // The employee is put on the dialog before the message is read, and a first name
                // that is only a space is treated as missing.
                dlg.displayObject();
                Assert.Equal("You must give the employee a first name", dlg.sValidationMessage());
            }
        }
    }
}
