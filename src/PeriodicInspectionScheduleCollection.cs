using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Attributes;

// Auto-Gen Additional Using Space - Start
// Auto-Gen Additional Using Space - End

namespace Welririx.CDR.Use
{
    /// <summary>
    /// The base constructors set the table name, key column, parent linkage to the use application
    /// and default values, both when created directly and when deserialized. This class adds
    /// nothing of its own, so both constructors pass straight through to the base.
    /// </summary>
    [Serializable]
    public class PeriodicInspectionScheduleCollection
    	#region Implementation
        : PeriodicInspectionScheduleCollectionBase, IPeriodicInspectionScheduleCollection
    	#endregion
    {
	    // Construction code
	    #region Custom Construction

        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <returns>Welririx.CDR.Use.Collection</returns>
        public PeriodicInspectionScheduleCollection()
        {
        }

        #region Class De-Serialization Constructor

        /// <summary>
        /// Constructor used when De-Serializing instances of a collection
        /// </summary>
        /// <returns>Welririx.CDR.Use.Collection</returns>
        /// <param name="info">SerializationInfo object</param>
		/// <param name="context">Streaming Context object</param>
        public PeriodicInspectionScheduleCollection(SerializationInfo info, StreamingContext context) : base (info, context)
        {
		}
		#endregion
		#endregion
    }
}
