/*
 * Collection type for USEPERDINSPBATCHCONFIG records whose behaviour all comes from
 * PeriodicInspectionBatchConfigurationCollectionBase, which sets the table name, the key column
 * and the default values.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// DataBC to manage USEPERDINSPBATCHCONFIG table records.
	/// </summary>
	[Serializable]
    public class PeriodicInspectionBatchConfigurationCollection : PeriodicInspectionBatchConfigurationCollectionBase, IPeriodicInspectionBatchConfigurationCollection
	{
		#region Constructors

        public PeriodicInspectionBatchConfigurationCollection() : base() {}
		 

		/// <summary>
		/// Forwards serialization data to the base constructor, which also registers the key column
		/// and resets defaults.
		/// </summary>
		public PeriodicInspectionBatchConfigurationCollection(SerializationInfo info, StreamingContext context): base(info, context) {}

		#endregion		
	}
}
