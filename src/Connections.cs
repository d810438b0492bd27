/*
 * Holds a typed list of Connection objects on top of CollectionBase, filled from tblConnections by
 * load with the least recently active first. For each row load builds a Connection by its key,
 * which runs that class's own query, and keeps only those whose read found the row. Alongside the
 * list it records each employee ID it saw, so containsEmployee answers from a dictionary without
 * walking the list. OnValidate rejects any value whose type is not exactly Connection.
 */
using System.Collections;
using System.Data;
using System.Data.Common;
using System;
using System.Collections.Generic;

namespace timesheetslite
{
    public class Connections : CollectionBase
    {

        appClass app;

        public Connection this[int index]
        {
            get
            {
                return ((Connection)List[index]);
            }
            set
            {
                List[index] = value;
            }
        }

        /// <summary>
        /// Key is an employee ID; only the key's presence is used. Only load fills it, and Remove
        /// does not take entries out.
        /// </summary>
        private Dictionary<int, bool> dictEmployees = new Dictionary<int, bool>();

        public Connections()
        {
            app = appClass.Instance;
        }

        public void load()
        {
            Connection objectForm;
            using (DbConnection objectConnection = app.createDatabaseConnection())
            {
                using (DbDataReader objectData
                    = app.returnDataReader("select lngID,lngEmployeeID from tblConnections order by datActivity ASC", null, objectConnection))
                {
                    if (objectData.HasRows)
                    {
                        while (objectData.Read())
                        {
                            // Each Connection opens its own connection and query while this reader
                            // is still open.
                            objectForm = new Connection(objectData.GetInt32(objectData.GetOrdinal("lngID")));
                            // ID stays 0 when the Connection's own read found no row, and such
                            // rows are left out of both the list and the dictionary.
                            if (objectForm.ID > 0)
                            {
                                Add(objectForm);
                                if (!dictEmployees.ContainsKey(objectData.GetInt32(objectData.GetOrdinal("lngEmployeeID"))))
                                {
                                    dictEmployees.Add(objectData.GetInt32(objectData.GetOrdinal("lngEmployeeID")), true);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// True when load saw at least one row for this employee's ID.
        /// </summary>
        public bool containsEmployee(Employee employee)
        {
            return dictEmployees.ContainsKey(employee.ID);
        }

        public int Add(Connection value)
        {
            return (List.Add(value));
        }

        public int IndexOf(Connection value)
        {
            return (List.IndexOf(value));
        }

        public void Insert(int index, Connection value)
        {
            List.Insert(index, value);
        }

        public void Remove(Connection value)
        {
            List.Remove(value);
        }

        public bool Contains(Connection value)
        {
            return (List.Contains(value));
        }

        protected override void OnInsert(int index, Object value)
        {
        }

        protected override void OnRemove(int index, Object value)
        {
        }

        protected override void OnSet(int index, Object oldValue, Object newValue)
        {

        }

        /// <summary>
        /// Compares the exact type, so an instance of a class derived from Connection is rejected
        /// as well.
        /// </summary>
        protected override void OnValidate(Object value)
        {
            if (value.GetType() != typeof(Connection))
            {
                throw new ArgumentException("value must be of type Connection.", "value");
            }
        }

    }

}
