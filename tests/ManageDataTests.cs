using System;
using System.Collections;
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
            foreach (object oRecord in dlg.loadRecords())
            {
                names.Add(oRecord.ToString());
            }
            return names;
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
                Assert.Contains("Listed, Anna", listed(dlg));

                Employee copy = (Employee)dlg.copyOf(employee);
                copy.add();
                Assert.Contains("Copy of Listed, Copy of Anna", listed(dlg));

                Assert.True(dlg.deleteRecord(copy));
                Assert.DoesNotContain("Copy of Listed, Copy of Anna", listed(dlg));
                Assert.Contains("Listed, Anna", listed(dlg));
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
                Customer copy = (Customer)dlg.copyOf(customer);
                copy.add();
                Assert.Contains("Renamed Customer", listed(dlg));
                Assert.Contains("Copy of Renamed Customer", listed(dlg));

                Assert.True(dlg.deleteRecord(customer));
                Assert.DoesNotContain("Renamed Customer", listed(dlg));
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
                project.save();
                Project copy = (Project)dlg.copyOf(project);
                copy.add();
                Assert.Contains("MD-1 Renamed", listed(dlg));
                Assert.Contains("Copy of MD-1 Copy of Renamed", listed(dlg));

                Assert.True(dlg.deleteRecord(project));
                Assert.DoesNotContain("MD-1 Renamed", listed(dlg));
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
                CommonActivity copy = (CommonActivity)dlg.copyOf(activity);
                copy.add();
                Assert.Contains("Renamed Activity", listed(dlg));
                Assert.Contains("Copy of Renamed Activity", listed(dlg));

                Assert.True(dlg.deleteRecord(activity));
                Assert.DoesNotContain("Renamed Activity", listed(dlg));
            }
        }

        [Fact]
        public void AnEmployeeWhoIsLoggedInIsNotDeleted()
        {
            Employee employee = new Employee("Logged", "In", "LI", (byte)1, "pw", 40f, false);
            employee.add();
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
                dlg.displayObject();
                Assert.Equal("You must give the employee a first name", dlg.sValidationMessage());
            }
        }
    }
}
