/*
 * Keeps an ordered list of DateTime values in a CollectionBase and exposes a typed indexer plus
 * add, insert, remove and search methods over its inner list. Every change to the list goes
 * through OnValidate, which refuses any value that is not a DateTime.
 */
using System;
using System.Collections.Generic;

namespace timesheetslite.Classes
{
    class DaysWithActivity: System.Collections.CollectionBase 
    {

        appClass app;
        public DateTime this[int index]
        {
            get
            {
                return (DateTime)List[index];
            }
            set { List[index] = value; }
        }

        public DaysWithActivity()
        {
            app = appClass.Instance;
        }

        DateTime getStartOfDay(DateTime pDateTime)
        {
            // Keeps only the year, month and day, so 14:30 on a date becomes 00:00:00 of that same
            // date; the result has Unspecified kind.
            DateTime retval = new DateTime (pDateTime.Year,pDateTime.Month,pDateTime.Day,0,0,0);
            return retval;
        }

        DateTime getEndOfDay(DateTime pDateTime)
        {
            // Seconds are the finest unit here, so the result ends at 23:59:59.000 and a time such
            // as 23:59:59.500 falls after it.
            DateTime retval= new DateTime(pDateTime.Year, pDateTime.Month, pDateTime.Day, 23, 59, 59);
            return retval;
        }
        
        public int Add(DateTime value)
	    {
            return List.Add(value);
	    }

        /// <summary>
        /// DateTime equality compares ticks, so 09:00 and 09:00:01 on the same day are different
        /// entries, and a search must use the exact value that was added.
        /// </summary>
        public int IndexOf(DateTime value)
        {
            return List.IndexOf(value);
        }

        public void Insert(int index, DateTime value)
        {
            List.Insert(index, value);
        }

        public void Remove(DateTime value)
        {
            List.Remove(value);
        }

        public bool Contains(DateTime value)
        {
        // If value is not found in the List, Contains returns false.
        return List.Contains(value);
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
        /// CollectionBase calls this before adding, inserting, removing or setting through the
        /// indexer, so a value of another type raises ArgumentException.
        /// </summary>
        protected override void OnValidate(Object value)
        {
        if (value.GetType() != typeof(DateTime)) 
            throw new ArgumentException("value must be of type DateTime.", "value");
        }
    }
}
