using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Represents a row in the table USECONDAPPROVAL
    /// </summary>
    [Serializable]
    public class ConditionApproval : ConditionApprovalBase, IConditionApproval
    {
        #region Constructors
		/// <summary>
		/// Deserialization constructor; the base reinitializes table metadata and default values.
		/// </summary>
		public ConditionApproval(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Constructor.
        /// </summary>
        public ConditionApproval()
        {
        }
        #endregion
    }
}
