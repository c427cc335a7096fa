using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.Design;
    
    /// <summary>
    /// Component class for EstimatedValuation.
    /// </summary>
    [Serializable()]
    public class EstimatedValuationCollection : EstimatedValuationCollectionBase, IEstimatedValuationCollection {
        
        /// <summary>
        /// Initializes a new instance of the EstimatedValuationCollection class.
        /// </summary>
        public EstimatedValuationCollection(SerializationInfo info, StreamingContext context) : 
                base(info, context) {
        }
        
        /// <summary>
        /// Initializes a new instance of the EstimatedValuationCollection class.
        /// </summary>
        public EstimatedValuationCollection() {
        }
    }
}
