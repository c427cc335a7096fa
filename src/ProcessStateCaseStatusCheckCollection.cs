using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <remarks>
	/// This is the UseApp's 'concrete' implementation of the ProcessStateCaseStatusCheckCollectionBase
	/// class. The idea being is that any 'custom' business logic (like validation
	/// or any other kind of business logic) should be placed in this class and
	/// hooked up with 'partial' classes .. so that it doesn't get wipped out if
	/// any of the 'base' classes or 'bues' files are updated in say DataMgrUIWS.
	/// </remarks>
	[Serializable]
    public class ProcessStateCaseStatusCheckCollection : ProcessStateCaseStatusCheckCollectionBase, IProcessStateCaseStatusCheckCollection
    {

        /// <summary>
        /// The base constructor maps this collection to USEPROCSTATECHKCASE, links it to its parent
        /// through APUSEPROCSTATECHKKEY and resets every value to its null default.
        /// </summary>
        public ProcessStateCaseStatusCheckCollection()
            : base()
		{
		}

        /// <summary>
        /// Serialization constructor; the base repeats the table, key and parent-link setup after
        /// deserializing.
        /// </summary>
        public ProcessStateCaseStatusCheckCollection(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
		}
    }
}
