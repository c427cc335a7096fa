namespace Welririx.CDR.Use
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;


    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.Core.Data.Paging;

    /// <summary>
    ///      A collection of type <c>PeriodicInspectionGeneration</c>
    /// </summary>    
    [Serializable()]
    public class PeriodicInspectionGenerationCollection : PeriodicInspectionGenerationCollectionBase, IPeriodicInspectionGenerationCollection
	{
        /// <summary>
        /// Default constructor for PeriodicInspectionGenerationCollection
        /// </summary>
        public PeriodicInspectionGenerationCollection()
        {
		}

        /// <summary>
        /// Constructor used during serialization.
        /// </summary>
        public PeriodicInspectionGenerationCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
	}
}
