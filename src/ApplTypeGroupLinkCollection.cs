namespace Welririx.CDR.Use
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Serializable so instances can cross remoting boundaries; the streaming constructor below
    /// must forward to the base so table name, key columns and parent linkages are rebuilt.
    /// </summary>
    [Serializable]
    public class ApplTypeGroupLinkCollection : ApplTypeGroupLinkCollectionBase, IApplTypeGroupLinkCollection, IApplTypeGroupLinkCollectionBase
    {
        #region Constructor(s)
        /// <summary>
        /// Inherits all schema, key and default setup from the base constructor.
        /// </summary>
        public ApplTypeGroupLinkCollection() { }
        /// <summary>
        /// Constructor to support serialization/deserialization, used in .Net Remoting.
        /// </summary>
        /// <param name="info">Serialization information, containing name/value pairs of a serialized composite.</param>
        /// <param name="context">Streaming information, describing the serialization information format.</param>
        public ApplTypeGroupLinkCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
        #endregion
    } // End of ApplTypeGroupLinkCollection
} // End of namespace Welririx.CDR.Use
