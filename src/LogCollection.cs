using System.Runtime.Serialization;
using System;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Standard Collection for LogCollection.
    /// </summary>

	[Serializable()]
	public class LogCollection : LogCollectionBase, ILogCollection
	{
		#region Constructors

		/// <summary>
		/// Initializes an instance of the LogCollection class. This initializes 
		/// a LogCollection component and sets default values.
		/// </summary>
		public LogCollection() : base()
		{
		} //LogCollection

		/// <summary>
		/// Initializes an instance of the LogCollection class. This initializes 
		/// a LogCollection component from serialized data and sets 
		/// default values.
		/// </summary>
		public LogCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		} //LogCollection
		#endregion /Constructors
	}//LogCollection
}//Welririx.CDR.Use
