// Stand-in for the application server's access control (Welririx.Core.AccessControl: access items and users); not the product's code.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
	public interface IAccessItemBase
	{
		int AccessId { get; set; }
	}

	/// <summary>A secured item that access rights are granted on (a row of CORE_ACCESSCONTROL.ACCESSITEMS).</summary>
	public interface IAccessItem : IAccessItemBase, IComponent
	{
	}

	/// <summary>A user of the server (a row of CORE_ACCESSCONTROL.ZACCUSR).</summary>
	public interface IAccessUser : IComponent
	{
		int UserKey { get; set; }
		string UserName { get; }
		Welririx.Resources.IEmployee Employee { get; }
	}

	[Serializable]
	public class AccessItem : Component, IAccessItem
	{
		private static SchemaTable m_SchemaTable;
		private static readonly object m_SchemaTableSync = new object();

		public AccessItem()
		{
			m_sTableName = "ACCESSITEMS";
			KeyColumns.Add(new DBRef(m_sTableName, "ACCESSID"));
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			lock (m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					SchemaTable table = LeafSchema.Table("ACCESSITEMS", "CORE_ACCESSCONTROL", "Core.AccessControl", "AccessItem", "Welririx.Core.AccessControl.AccessItem", true);
					LeafSchema.Column(table, "ACCESSID", "AccessId", "I", 0, true);
					LeafSchema.Column(table, "SOURCEID", "SourceId", "I", 0, false);
					m_SchemaTable = table;
				}
				oTable = m_SchemaTable;
			}
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int AccessId
		{
			get { return LeafSchema.ToInt(GetDataValue("ACCESSID")); }
			set { SetDataValue("ACCESSID", value); }
		}
	}

	[Serializable]
	public class AccessUser : Component, IAccessUser
	{
		private static SchemaTable m_SchemaTable;
		private static readonly object m_SchemaTableSync = new object();

		public AccessUser()
		{
			m_sTableName = "ZACCUSR";
			KeyColumns.Add(new DBRef(m_sTableName, "USRKEY"));
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			lock (m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					SchemaTable table = LeafSchema.Table("ZACCUSR", "CORE_ACCESSCONTROL", "Core.AccessControl", "AccessUser", "Welririx.Core.AccessControl.AccessUser", true);
					LeafSchema.Column(table, "USRKEY", "UserKey", "I", 0, true);
					LeafSchema.Column(table, "USERNAME", "UserName", "V", 30, false);
					LeafSchema.ForeignKey(LeafSchema.Column(table, "EMPID", "Employee", "V", 30, false),
						"Resources.EMPLOYEE", "Resources.Employee", "EMPID");
					m_SchemaTable = table;
				}
				oTable = m_SchemaTable;
			}
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int UserKey
		{
			get { return LeafSchema.ToInt(GetDataValue("USRKEY")); }
			set { SetDataValue("USRKEY", value); }
		}

		public string UserName
		{
			get { return LeafSchema.ToText(GetDataValue("USERNAME")); }
			set { SetDataValue("USERNAME", value); }
		}

		/// <summary>The employee record of the user, found by its employee ID.</summary>
		public Welririx.Resources.IEmployee Employee
		{
			get
			{
				IComponent child = null;
				Result result = GetChild("Welririx.Resources.Employee", "Employee", ref child, true);
				// 30: the child was just created, so it takes the stored employee ID.
				if (result[0].Code == (int) ResultCode.SuccessSetObject)
					((Welririx.Resources.IEmployeeBase) child).EmployeeID = LeafSchema.ToText(GetDataValue("EMPID"));
				return (Welririx.Resources.IEmployee) child;
			}
			set
			{
				if (value == null)
				{
					RemoveChild("Welririx.Resources.Employee", "Employee");
					SetDataValue("EMPID", " ");
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "Employee", (IComponent) value);
					SetDataValue("EMPID", ((Welririx.Resources.IEmployeeBase) value).EmployeeID);
				}
			}
		}
	}
}
