// Stand-in for the Resources module's employee (Welririx.Resources.Employee); not the product's code.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	public interface IEmployeeBase : IComponent
	{
		string EmployeeID { get; set; }
	}

	public interface IEmployee : IEmployeeBase { }

	/// <summary>A worker of the agency, keyed by the employee ID; effective between EFFDATE and EXPDATE.</summary>
	[Serializable]
	public class Employee : StoredComponent, IEmployee
	{
		private static SchemaTable s_Table;

		public Employee() : base("EMPLOYEE", "EMPID") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("EMPLOYEE", "Resources", "Welririx.Resources.Employee",
				"EMPID:V", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public string EmployeeID
		{
			get { return Text("EMPID"); }
			set { Set("EMPID", value); }
		}

		/// <summary>An employee reads as its id where the code writes it as text (e.g. Review.UpdateResult).</summary>
		public override string ToString()
		{
			return EmployeeID;
		}
	}
}
