namespace Welririx.CDR.Use
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Serializable so instances can cross remoting boundaries; the streaming constructor below
    /// must forward to the base so table name, key columns and parent linkages are rebuilt.
    /// </summary>
    [Serializable]
    public class InspectionTypeGroupLinkCollection : InspectionTypeGroupLinkCollectionBase, IInspectionTypeGroupLinkCollection, IInspectionTypeGroupLinkCollectionBase
    {
        #region Constructor(s)
        /// <summary>
        /// Inherits all schema, key and default setup from the base constructor.
        /// </summary>
        public InspectionTypeGroupLinkCollection() { }
        /// <summary>
        /// Constructor to support serialization/deserialization, used in .Net Remoting.
        /// </summary>
        /// <param name="info">Serialization information, containing name/value pairs of a serialized composite.</param>
        /// <param name="context">Streaming information, describing the serialization information format.</param>
        public InspectionTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
    } // End of InspectionTypeGroupLinkCollection
} // End of namespace Welririx.CDR.Use
