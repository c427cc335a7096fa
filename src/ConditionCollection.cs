using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// The Condition collection class is used to load
    /// one or more Condition objects at a time into memory.
    /// </summary>
    [Serializable()]
    public class ConditionCollection : ConditionCollectionBase, IConditionCollection
    {
        #region Constructors
        /// <summary>
        /// This constructor exists for deserialization; the base constructor restores the table
        /// name, key column and parent linkage before the defaults are applied.
        /// </summary>
        public ConditionCollection(SerializationInfo info, StreamingContext context) : base(info, context) {}
        /// <summary>
        /// All field handling comes from ConditionCollectionBase, and this class adds only the
        /// constructors and the ICondition collection interface.
        /// </summary>
        public ConditionCollection() : base() {}
        #endregion
    }
}
