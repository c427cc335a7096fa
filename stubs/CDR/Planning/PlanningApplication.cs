// Stand-in for the planning module's application (Welririx.CDR.Planning.PlanningApplication); not the product's code.
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Planning
{
	public interface IPlanningApplicationBase : IComponent
	{
		int PlanningApplicationKey { get; set; }
	}

	public interface IPlanningApplication : IPlanningApplicationBase { }

	/// <summary>A planning application (CDR.PLANNINGAP), e.g. the model home project of Use applications.</summary>
	[Serializable]
	public class PlanningApplication : CdrComponent, IPlanningApplication
	{
		private static SchemaTable s_Table;

		public PlanningApplication() : base("PLANNINGAP", "PLANNINGAPKEY") { }

		protected PlanningApplication(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("PLANNINGAP", "Welririx.CDR.Planning.PlanningApplication",
				"PLANNINGAPKEY:I", "APKEY:I", "NAME:V", "ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int PlanningApplicationKey { get { return Key; } set { Key = value; } }
		public string Name { get { return Text("NAME"); } set { Set("NAME", value); } }
	}
}
