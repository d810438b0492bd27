/*
 * Keeps a typed list of Customer objects on top of CollectionBase and can fill it from
 * tblCustomers. load reads every row not marked deleted, ordered by name, and builds each Customer
 * straight from the reader. Rows that give an ID of 0 or less are skipped. OnValidate rejects
 * anything whose type is not exactly Customer.
 */
using System;
using System.Collections;
using System.Data.Common;
namespace timesheetslite
{
	public class Customers : CollectionBase
	{
		public Customer this[int index] {
			get { return (Customer)(List[index]); }
			set { List[index] = value; }
		}
		private appClass app;

		public Customers()
		{
			app = appClass.Instance;
		}

		public Customers(bool bLoadAll)
		{
			app = appClass.Instance;
			if (bLoadAll) {
				this.load();
			}
		}

		public void load()
		{
			using (DbConnection cn = app.createDatabaseConnection()) {
				// load does not clear the list first, so each call appends the rows it reads to
				// those already held.
				using (DbDataReader r = app.returnDataReader("select * from tblCustomers where blnDeleted=0 order by strName",null,cn)) {
					if (r.HasRows) {
						while (r.Read()) {
							Customer oObject = new Customer(r);
							if (oObject.ID > 0) {
								this.Add(oObject);
							}
						}
					}
				}
			}
		}
		public int Add(Customer value)
		{
			return List.Add(value);
		}
		public int IndexOf(Customer value)
		{
			return List.IndexOf(value);
		}

		public void Insert(int index, Customer value)
		{
			List.Insert(index, value);
		}

		public void Remove(Customer value)
		{
			List.Remove(value);
		}

		public bool Contains(Customer value)
		{
			return List.Contains(value);
		}

		protected override void OnInsert(int index, object value)
		{
		}

		protected override void OnRemove(int index, object value)
		{
		}

		protected override void OnSet(int index, object oldValue, object newValue)
		{
		}

		protected override void OnValidate(object value)
		{
			// The exact type is compared, so a subclass of Customer is rejected as well.
			if (value.GetType() != typeof(Customer)) {
				throw new ArgumentException("value must be of type Customer.", "value");
			}
		}

	}
}
