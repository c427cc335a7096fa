// Stand-in for the project module's application and its links to Use applications (Welririx.CDR.Project); not the product's code.
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Project
{
	public interface IProjectApplicationBase : IComponent
	{
		int ProjectApplicationKey { get; set; }
	}

	public interface IProjectApplication : IProjectApplicationBase { }

	public interface IProjectUseApplicationCollectionBase : IComponentCollection
	{
		int UseApplication { get; set; }
	}

	public interface IProjectUseApplicationCollection : IProjectUseApplicationCollectionBase { }

	/// <summary>A project application (CDR.PROJECTAP) that groups applications of other products.</summary>
	[Serializable]
	public class ProjectApplication : CdrComponent, IProjectApplication
	{
		private static SchemaTable s_Table;

		public ProjectApplication() : base("PROJECTAP", "PROJECTAPKEY") { }

		protected ProjectApplication(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("PROJECTAP", "Welririx.CDR.Project.ProjectApplication",
				"PROJECTAPKEY:I", "APKEY:I", "NAME:V", "ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int ProjectApplicationKey { get { return Key; } set { Key = value; } }
		public string Name { get { return Text("NAME"); } set { Set("NAME", value); } }
	}

	/// <summary>A Use application taking part in a project (CDR.PROJECTUSEAP).</summary>
	[Serializable]
	public class ProjectUseApplication : CdrComponent
	{
		private static SchemaTable s_Table;

		public ProjectUseApplication() : base("PROJECTUSEAP", "LINKKEY") { }

		protected ProjectUseApplication(SerializationInfo info, StreamingContext context) : base(info, context) { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = CdrTable("PROJECTUSEAP", "Welririx.CDR.Project.ProjectUseApplication",
				"LINKKEY:I", "PROJECTAPKEY:I", "APUSEKEY:I", "ADDBY:V", "ADDDTTM:T", "MODBY:V", "MODDTTM:T"));
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return GetSchemaTable(out oTable);
		}

		public int ProjectApplicationKey { get { return Int("PROJECTAPKEY"); } set { Set("PROJECTAPKEY", value); } }
		public int UseApplicationKey { get { return Int("APUSEKEY"); } set { Set("APUSEKEY", value); } }
	}

	/// <summary>The projects a Use application takes part in.</summary>
	[Serializable]
	public class ProjectUseApplicationCollection : CdrCollection, IProjectUseApplicationCollection
	{
		public ProjectUseApplicationCollection()
		{
			m_sTableName = "PROJECTUSEAP";
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.CDR.Project.ProjectUseApplication"; }
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			return ProjectUseApplication.GetSchemaTable(out oTable);
		}

		public int UseApplication
		{
			get { object key = GetDataValue("APUSEKEY"); return key is int ? (int) key : NullDefault.IntDefault; }
			set { SetDataValue("APUSEKEY", value); }
		}
	}
}
