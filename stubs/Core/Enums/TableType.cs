// Stand-in for the application server's table-type flags (Welririx.Core.Data.TableType); not the product's code.
using System;

namespace Welririx.Core.Data
{
	/// <summary>
	/// What a schema table is and how the server treats it. The first group names the kind of table (the
	/// generated code uses several names for each kind); the second group are traits that are combined
	/// with a kind.
	/// </summary>
	[Flags]
	public enum TableType
	{
		None = 0,

		// Kinds.
		Table = 0x1, TABLE = Table, T = Table, Standard = Table, StandardTable = Table, Normal = Table,
		Simple = Table, Native = Table, StandAloneTable = Table, SchemaTable = Table, ppTable = Table,
		Data = 0x2, DataTable = Data, Dataset = Data, DataObject = Data, Value = Data, VALUATIONDETAIL = Data,
		Primary = 0x4, PrimaryTable = Primary, PK = Primary, MAIN = Primary, Master = Primary, Base = Primary,
		BASE = Primary, App = Primary, Use = Primary, USER = Primary,
		Code = 0x8, CodeTable = Code, ComponentCodeTable = Code, Lookup = Code, DomainTable = Code,
		Reference = 0x10, REFERENCE = Reference, ReferenceTable = Reference,
		Link = 0x20, Association = Link, Relation = Link, LinkedRelTable = Link,
		Child = 0x40, ChildTable = Child, DependentTable = Child, ParentChild = Child, MasterChild = Child,
		BaseAndChild = Child,
		Transaction = 0x80, TRANSACTION = Transaction, HISTORY = 0x100, STATUS = 0x200,
		BusinessRule = 0x400, ClassBusiness = BusinessRule, InformationProcessingControl = BusinessRule,
		Miscellaneous = 0x800, Staging = 0x1000, Recheck = 0x2000, EditTable = 0x4000,
		ComponentTable = 0x8000,

		// Traits.
		IDTable = 0x10000, XML = 0x20000, AutoLoaded = 0x40000, StrictCache = 0x80000, DataSecured = 0x100000,
		OracleSchema = 0x200000, Viewable = 0x400000, Updateable = 0x800000, Deletable = 0x1000000,
		Searchable = 0x2000000, Insertable = 0x4000000
	}
}
