using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Represents a row in the table USETIMEPREF
    /// </summary>
    [Serializable]
    public class TimePreference : TimePreferenceBase, ITimePreference
    {
        #region Constructors
		/// <summary>
		/// Deserialization constructor; the base reinitializes table metadata and default values.
		/// </summary>
		public TimePreference(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// Constructor.
        /// </summary>
        public TimePreference()
        {
        }
        #endregion
    }
}
