// Stand-in for the application server's attachments (Welririx.Core.Attachments); not the product's code.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.Attachments
{
	public interface IAttachmentBase
	{
		int AttachmentKey { get; set; }
	}

	public interface IAttachment : IAttachmentBase, IComponent { }

	/// <summary>A stored attachment (Core.Attachments.ATTCHMT), known by its key.</summary>
	[Serializable]
	public class Attachment : Component, IAttachment
	{
		private static SchemaTable m_SchemaTable;
		private static readonly object m_Sync = new object();

		public Attachment()
		{
			m_sTableName = "ATTCHMT";
			KeyColumns.Add(new DBRef(m_sTableName, "ATTCHMTKEY"));
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			lock (m_Sync)
			{
				if (m_SchemaTable == null)
				{
					SchemaTable table = new SchemaTable { Name = "ATTCHMT", Owner = "CORE_ATTACHMENTS", ProductFamily = "Core.Attachments", CommonID = "Attachment", Moniker = "Welririx.Core.Attachments.Attachment", HasNullRec = true };
					table.Columns.Add("ATTCHMTKEY", new SchemaColumn { Name = "ATTCHMTKEY", CommonID = "AttachmentKey", DataType = "I", Key = "PRIMARY", ParentObject = table });
					table.Columns.Add("FILENAME", new SchemaColumn { Name = "FILENAME", CommonID = "FileName", DataType = "V", Length = 260, ParentObject = table });
					table.Columns.Add("DESCRIPT", new SchemaColumn { Name = "DESCRIPT", CommonID = "Description", DataType = "V", Length = 300, ParentObject = table });
					table.PrimaryKeyColl.Add("ATTCHMTKEY");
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

		public int AttachmentKey
		{
			get { object value = GetDataValue("ATTCHMTKEY"); return value is int ? (int) value : NullDefault.IntDefault; }
			set { SetDataValue("ATTCHMTKEY", value); }
		}

		public string FileName
		{
			get { return GetDataValue("FILENAME") as string ?? NullDefault.StringDefault; }
			set { SetDataValue("FILENAME", value); }
		}

		public string Description
		{
			get { return GetDataValue("DESCRIPT") as string ?? NullDefault.StringDefault; }
			set { SetDataValue("DESCRIPT", value); }
		}
	}

	/// <summary>A link between a component and an attachment.</summary>
	[Serializable]
	public abstract class AttachmentLink : LinkComponent
	{
		protected AttachmentLink() { }

		protected AttachmentLink(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>The attachment links of a component.</summary>
	[Serializable]
	public class AttachmentLinkCollection : ComponentCollection
	{
		public AttachmentLinkCollection() { }

		protected AttachmentLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
