using System;
using System.Runtime.Serialization;

using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use {
    /// <summary>
    /// Represents a collection of <see cref="Welririx.CDR.Use.Inspection"/> objects.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This class extends the <see cref="Welririx.CDR.Use.InspectionCollectionBase"/> class. For more information on how to use the type, please read the documentation section 
    /// concerning derived types.
    /// </para>
    /// </remarks>
    [Serializable()]
    public class InspectionCollection : Welririx.CDR.Use.InspectionCollectionBase, IInspectionCollection {

        /// <summary>
        /// Creates an empty collection.
        /// </summary>
        public InspectionCollection() {}

        /// <summary>
        /// Deserialization constructor for ISerializable: it hands restoration to the base class,
        /// which must read every field it wrote, since this type adds no state of its own.
        /// </summary>
        public InspectionCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
    }
}
