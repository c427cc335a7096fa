using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Summary description for ApplicationDetailLogCollection.
	/// </summary>
	[System.Serializable()]
	public class ApplicationDetailLogCollection : ApplicationDetailLogCollectionBase, IApplicationDetailLogCollection
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationDetailLogCollection" /> class, using serialization mechanisms.
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The serialization context.</param>
		public ApplicationDetailLogCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationDetailLogCollection" /> class.
		/// </summary>
		public ApplicationDetailLogCollection() : base()
		{}
	}
}
