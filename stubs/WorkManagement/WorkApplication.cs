// Stand-in for the Work Management module's link of work orders to applications (Welririx.WorkManagement); not the product's code.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;

namespace Welririx.WorkManagement
{
	/// <summary>The work order a link points at, by its number.</summary>
	public interface IWorkOrder
	{
		string WorkOrderNumber { get; set; }
	}

	public interface IWorkApplication : IComponent
	{
		IWorkOrder WorkOrder { get; }
		IComponent UseApplication { get; set; }
	}

	public interface IWorkApplicationCollectionBase : IComponentCollection
	{
		int UseApplication { get; set; }
	}

	public interface IWorkApplicationCollection : IWorkApplicationCollectionBase { }

	/// <summary>A work order linked to a Use application (WORKAPPL: work order number and application key).</summary>
	[Serializable]
	public class WorkApplication : StoredComponent, IWorkApplication
	{
		private static SchemaTable s_Table;

		public WorkApplication() : base("WORKAPPL", "WORKAPPLKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("WORKAPPL", "WorkManagement", "Welririx.WorkManagement.WorkApplication",
				"WORKAPPLKEY:I", "WONUMBER:V", "APUSEKEY:I"));
			return Result.Success;
		}

		public IWorkOrder WorkOrder
		{
			get { return new WorkOrderOfLink(this); }
		}

		/// <summary>The application: held as given, its key (APUSEKEY) stored in the link.</summary>
		public IComponent UseApplication
		{
			get { return m_UseApplication; }
			set
			{
				m_UseApplication = value;
				Set("APUSEKEY", value == null ? null : value.GetDataValue("APUSEKEY"));
			}
		}

		[NonSerialized]
		private IComponent m_UseApplication;

		private sealed class WorkOrderOfLink : IWorkOrder
		{
			private readonly WorkApplication m_Link;

			public WorkOrderOfLink(WorkApplication link)
			{
				m_Link = link;
			}

			public string WorkOrderNumber
			{
				get { return m_Link.Text("WONUMBER"); }
				set { m_Link.Set("WONUMBER", value); }
			}
		}
	}

	/// <summary>The work orders of one Use application.</summary>
	[Serializable]
	public class WorkApplicationCollection : StoredCollection, IWorkApplicationCollection
	{
		public WorkApplicationCollection()
			: base("WORKAPPL", "WORKAPPLKEY", "Welririx.WorkManagement.WorkApplication", "APUSEKEY:APUSEKEY:USEAPPL") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return WorkApplication.GetSchemaTable(out oTable);
		}

		public int UseApplication
		{
			get { return FilterInt("APUSEKEY"); }
			set { SetDataValue("APUSEKEY", value); }
		}
	}
}
