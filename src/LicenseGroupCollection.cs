using System;
using System.Runtime.Serialization;
using System.Data.SqlTypes;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Serializable so instances can be persisted or passed along with their base state.
	/// </summary>
	[Serializable]public class LicenseGroupCollection : LicenseGroupCollectionBase
		, ILicenseGroupCollection
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the LicenseGroupCollection class.
		/// </summary>
		public LicenseGroupCollection() : base()
		{
		}
		
		/// <summary>
		/// Deserialization constructor; the base restores the table and key setup.
		/// </summary>
		public LicenseGroupCollection(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}
		#endregion
	}// LicenseGroupCollection
}
