using System;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// RequiredLicenseCollection provides access to an instance of the RequiredLicense component
	/// </summary>
	/// 
	[Serializable()]
	public class RequiredLicenseCollection : RequiredLicenseCollectionBase, IRequiredLicenseCollection
	{
		#region "Constructor(s)"

		/// <summary>
		/// This is the deserialization constructor for the RequiredLicense component
		/// </summary>
		/// 
		public RequiredLicenseCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// This is the default constructor for the RequiredLicense component
		/// </summary>
		/// 
		public RequiredLicenseCollection() : base()
		{}

		#endregion 
	}
}
//Version: 8.4.0.1510
