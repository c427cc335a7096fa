namespace Welririx.CDR.Use
{
    using System;
    using System.Runtime.Serialization;
    using Welririx.Core;

    /// <summary>
    /// Use Application Detail Type Collection
    /// </summary>
    [Serializable]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated REFW Code")]
    public class ApplicationDetailTypeCollection : ApplicationDetailTypeCollectionBase, IApplicationDetailTypeCollection
    {
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationDetailTypeCollection" /> class.
        /// </summary>
        /// <param name="info">Serialization information.</param>
        /// <param name="context">Streaming context.</param>
        public ApplicationDetailTypeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationDetailTypeCollection" /> class.
        /// </summary>
        public ApplicationDetailTypeCollection()
            : base()
        {          
        }
        #endregion
    }
}
