using System;
using System.Runtime.Serialization;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// This class is used to stores multiple instances of the <c>CodeViolation</c> component.
    /// </summary>
    /// <remarks>
    /// This class allows you to work with multiple instances of a component at a time. 
    /// You can load all or a subset of all of the components in the underlying data store.
    /// </remarks>
    [Serializable]
    public class CodeViolationCollection : CodeViolationCollectionBase, ICodeViolationCollection
    {
        #region Constructors
        /// <summary>
		/// A constructor that takes no arguments.
		/// </summary>
		public CodeViolationCollection() : base() {}
        /// <summary>
        /// A constructor that takes a <c>System.Runtime.Serialization.SerializationInfo</c> 
        /// and a <c>System.Runtime.Serialization.StreamingContext</c>. This is used by the 
        /// .NET serialization engine when deserializing the component.
        /// </summary>
        /// <param name="info">A <c>System.Runtime.Serialization.SerializationInfo</c> 
        /// object that contains the information required to serialize the new 
        /// <c>CodeViolation</c> component.</param>
        /// <param name="context">A <c>System.Runtime.Serialization.StreamingContext<c> 
        /// object that contains the source of the serialized stream associated with 
        /// the new <c>CodeViolation</c> component.</param>
        public CodeViolationCollection(SerializationInfo info, StreamingContext context)
            : base (info, context){}
        #endregion Constructors
    }
}
