using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Represents a row in the table USEDEPTCODE
    /// </summary>
    [Serializable]
    public class Department : DepartmentBase, IDepartment
    {
        #region Constructors
		/// <summary>
		/// Deserialization constructor; the base reinitializes table metadata and default values.
		/// </summary>
		public Department(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Constructor.
        /// </summary>
        public Department()
        {
        }
        #endregion
    }
}
