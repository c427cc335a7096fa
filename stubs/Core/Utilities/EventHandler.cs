// Stand-in for the application server's event-handler records (Welririx.Core.EventHandler); not the product's code.
using System;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	public interface IEventHandlerBase
	{
		int HandlerKey { get; set; }
	}

	/// <summary>An agency formula or event handler, known by its key. Key 1 is "no handler"; the server runs
	/// a handler by its key (ServerApplication.InvokeSpecificEvent).</summary>
	public interface IEventHandler : IEventHandlerBase, IComponent
	{
	}

	/// <summary>A row of the server's event-handler table (Core.EVENTHANDLER).</summary>
	[Serializable]
	public class EventHandler : Component, IEventHandler
	{
		private static SchemaTable m_SchemaTable;
		private static readonly object m_SchemaTableSync = new object();

		public EventHandler()
		{
			m_sTableName = "EVENTHANDLER";
			KeyColumns.Add(new DBRef(m_sTableName, "HANDLERKEY"));
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			lock (m_SchemaTableSync)
			{
				if (m_SchemaTable == null)
				{
					SchemaTable table = LeafSchema.Table("EVENTHANDLER", "CORE", "Core", "EventHandler", "Welririx.Core.EventHandler", true);
					LeafSchema.Column(table, "HANDLERKEY", "HandlerKey", "I", 0, true);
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

		public int HandlerKey
		{
			get { return LeafSchema.ToInt(GetDataValue("HANDLERKEY")); }
			set { SetDataValue("HANDLERKEY", value); }
		}
	}
}
