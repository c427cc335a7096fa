using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Represents a row in the table USEPROBRES
    /// </summary>
    [Serializable]
    public class ProblemResolution : ProblemResolutionBase, IProblemResolution
    {
        #region Constructors
		/// <summary>
		/// Deserialization constructor; the base reinitializes table metadata and default values.
		/// </summary>
		public ProblemResolution(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Constructor.
        /// </summary>
        public ProblemResolution()
        {
        }
        #endregion
    }
}
