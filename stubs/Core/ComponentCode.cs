// Stand-in for the application server's code tables (Welririx.Core.ComponentCode, ComponentCodeCollection); not the product's code.
using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>A row of a code table: keyed by its code, with a description and an effective/expire window.</summary>
	[Serializable]
	public abstract class ComponentCode : Component, IComponentCode
	{
		/// <summary>The columns every code table has.</summary>
		public interface IComponentCodeData
		{
			string ADDBY { get; set; }
			DateTime ADDDTTM { get; set; }
			string MODBY { get; set; }
			DateTime MODDTTM { get; set; }
			DateTime EFFDATE { get; set; }
			DateTime EXPDATE { get; set; }
			string CODE { get; set; }
			string DESCRIPT { get; set; }
		}

		/// <summary>The data holder of a code table row.</summary>
		[Serializable]
		public class ComponentCodeData<T> : ComponentData<T> where T : ComponentCodeData<T>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string MODBY;
			public DateTime MODDTTM;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string CODE;
			public string DESCRIPT;

			public ComponentCodeData() { }

			public ComponentCodeData(int columnCount) : base(columnCount) { }
		}

		protected IComponentCodeData _componentCodeData;
		private string m_Moniker;
		private string m_CodeColumn = "CODE";
		private string m_DescriptionColumn = "DESCRIPT";
		private string m_EffectiveColumn = "EFFDATE";
		private string m_ExpireColumn = "EXPDATE";

		protected ComponentCode() { }

		protected ComponentCode(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>Names the table, the moniker and the code, description, effective and expire columns; the code is the key.</summary>
		public void Init(string table, string moniker, string codeColumn, string descriptionColumn, string effectiveColumn, string expireColumn)
		{
			m_sTableName = table;
			m_Moniker = moniker;
			m_CodeColumn = codeColumn;
			m_DescriptionColumn = descriptionColumn;
			m_EffectiveColumn = effectiveColumn;
			m_ExpireColumn = expireColumn;
			KeyColumns.Clear();
			KeyColumns.Add(new DBRef(table, codeColumn));
		}

		public string Moniker
		{
			get { return m_Moniker; }
		}

		public virtual string Code
		{
			get { return GetDataValue(m_CodeColumn) as string ?? NullDefault.StringDefault; }
			set { SetDataValue(m_CodeColumn, value); }
		}

		public virtual string Description
		{
			get { return GetDataValue(m_DescriptionColumn) as string ?? NullDefault.StringDefault; }
			set { SetDataValue(m_DescriptionColumn, value); }
		}

		public virtual DateTime EffectiveDate
		{
			get { object value = GetDataValue(m_EffectiveColumn); return value is DateTime ? (DateTime) value : NullDefault.DateTimeDefault; }
			set { SetDataValue(m_EffectiveColumn, value); }
		}

		public virtual DateTime ExpireDate
		{
			get { object value = GetDataValue(m_ExpireColumn); return value is DateTime ? (DateTime) value : NullDefault.DateTimeDefault; }
			set { SetDataValue(m_ExpireColumn, value); }
		}

		/// <summary>Effective when today lies between the effective and expire dates (an unset date does not limit).</summary>
		public override bool IsEffective
		{
			get
			{
				DateTime today = ServerApplication.GetDateToday();
				DateTime effective = EffectiveDate;
				DateTime expire = ExpireDate;
				return (effective == NullDefault.DateTimeDefault || effective.Date <= today)
					&& (expire == NullDefault.DateTimeDefault || expire.Date >= today);
			}
		}

		public void SetDirty(string column)
		{
			UnderlyingDataStore.SetDirty(column);
		}

		public void SetNull(string column)
		{
			UnderlyingDataStore.SetNull(column);
		}

		public void SetNotNull(string column)
		{
			UnderlyingDataStore.SetNotNull(column);
		}
	}

	/// <summary>The rows of a code table.</summary>
	[Serializable]
	public class ComponentCodeCollection : ComponentCollection
	{
		public ComponentCodeCollection() { }

		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>The data holder of the collection's own values.</summary>
		public IComponentData ComponentData
		{
			get { return UnderlyingDataStore; }
		}

		/// <summary>Marks a column of the collection's own values as changed.</summary>
		public void SetChangedProperty(string column)
		{
			UnderlyingDataStore.SetDirty(column);
		}
	}
}
