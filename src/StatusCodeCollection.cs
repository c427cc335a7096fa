using System;
using Welririx.Core.Data.Paging;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	/// <summary>
    /// StatusCode Collection
    /// </summary>
    [Serializable()]
    public class StatusCodeCollection : StatusCodeCollectionBase, IStatusCodeCollection
    {

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public StatusCodeCollection()
            : base()
        {
        }

        /// <summary>
        /// Serialization constructor for monikors. (Used by .NET remoting)
        /// </summary>
        public StatusCodeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion Constructors

    }
}
