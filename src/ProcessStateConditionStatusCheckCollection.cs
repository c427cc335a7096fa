using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Collection class representation of the USEPROCSTATECHKCOND table which
    /// can contain multiple ProcessStateConditionStatusCheck objects
    /// </summary>
    [Serializable()]
	public class ProcessStateConditionStatusCheckCollection : ProcessStateConditionStatusCheckCollectionBase, IProcessStateConditionStatusCheckCollection
    {
        /// <summary>
        /// Serialization constructor
        /// </summary>
        public ProcessStateConditionStatusCheckCollection(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
             : base(info, context)
        {
		}
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public ProcessStateConditionStatusCheckCollection() 
        {
        }
    }

}
