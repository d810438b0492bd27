/*
 * Checks the connection list against the database. Each test creates employees and connection
 * rows, reads them back through a fresh Connections.load or a load by ID, and deletes the rows it
 * made in finally. A stale row is made by storing a connection and then saving an activity time
 * two hours back. Stale is read from reloaded objects, not from the object that was edited.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace timesheetslite.Tests
{
    /// <summary>
    /// Manage Connections through the calls dlgManageConnections makes (Connections.load, Stale,
    /// Connection.delete), and the heartbeat's recordActivity. About is built inside a frmMain
    /// handler and the update check asks the fixed address http://updates.example/ with no proxy,
    /// so neither is tested here.
    /// </summary>
    [Collection(TestDatabase.Name)]
    public class ConnectionsTests
    {
        /// <summary>
        /// The unused TestDatabase parameter is how xUnit hands in the collection's shared fixture,
        /// and the Collection attribute keeps these tests from running at the same time as the
        /// other classes in that collection.
        /// </summary>
        public ConnectionsTests(TestDatabase database)
        {
        }

        private static Employee newEmployee(string sLastName)
        {
            Employee employee = new Employee();
            employee.FirstName = "Con";
            employee.LastName = sLastName;
            employee.add();
            return employee;
        }

        /// <summary>
        /// A connection row left by a crashed computer: stored, then dated two hours back.
        /// </summary>
        private static Connection staleConnection(Employee employee)
        {
            Connection connection = new Connection(employee);
            // add comes first so the row has an ID, and only the save that follows stores the
            // backdated Activity.
            connection.add();
            connection.Activity = DateTime.Now.AddHours(-2);
            connection.save();
            return connection;
        }

        private static Dictionary<int, Connection> listed()
        {
            Connections connections = new Connections();
            connections.load();
            Dictionary<int, Connection> dict = new Dictionary<int, Connection>();
            foreach (Connection connection in connections)
            {
                // Dictionary.Add throws on a repeated key, so the test also fails if load returns
                // the same row twice.
                dict.Add(connection.ID, connection);
            }
            return dict;
        }

        [Fact]
        public void StaleConnectionIsListedAndRemovedWhileTheLoginStays()
        {
            appClass app = appClass.Instance;
            Employee current = newEmployee("Current");
            // Logging in stores this computer's own connection, which must list as fresh and carry
            // Environment.MachineName.
            app.login(current);
            Connection stale = staleConnection(newEmployee("Crashed"));
            try
            {
                Dictionary<int, Connection> before = listed();
                Connection mine = new List<Connection>(before.Values).Find(c => c.Employee.ID == current.ID);
                Assert.NotNull(mine);
                Assert.False(mine.Stale);
                Assert.Equal(Environment.MachineName, mine.ComputerName);
                Assert.True(before[stale.ID].Stale);

                before[stale.ID].delete();

                Dictionary<int, Connection> after = listed();
                Assert.False(after.ContainsKey(stale.ID));
                Assert.True(after.ContainsKey(mine.ID));
            }
            finally
            {
                // finally ends the login and removes the backdated row even when an assertion
                // fails.
                app.logout();
                stale.delete();
            }
        }

        [Fact]
        public void RecordActivityMakesAStaleRowFreshAgain()
        {
            Connection stale = staleConnection(newEmployee("Idle"));
            try
            {
                // Loading by ID reads the row again, so Stale reflects the stored time and not the
                // in-memory object.
                Assert.True(new Connection(stale.ID).Stale);

                stale.recordActivity();

                Assert.False(new Connection(stale.ID).Stale);
            }
            finally
            {
                stale.delete();
            }
        }
    }
}
