using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Use - Inspection Type Collection class.
    /// </summary>
    [Serializable]
    public class InspectionTypeCollection : InspectionTypeCollectionBase, IInspectionTypeCollection
    {
        /// <summary>
        /// Constructor used during serialization
        /// </summary>
        /// <param name="info">Serialization data</param>
        /// <param name="context">Serialization context</param>
        /// <returns>None</returns>
        public InspectionTypeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Constructor that will initialize object, including setting up the Data and ID columns necessary for data operations on this object.
        /// </summary>
        public InspectionTypeCollection()
        {
        }
    }
}
