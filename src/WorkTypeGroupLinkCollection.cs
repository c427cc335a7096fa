// This file implements the collection portion of the WorkTypeGroupLink class.

namespace Welririx.CDR.Use {
	using System;
	using System.CodeDom.Compiler;
	using System.Runtime.Serialization;
	
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;


	/// <summary>
	/// The WorkTypeGroupLink Collection class which is of persistent nature.
	/// </summary>
	[Serializable()]
	public class WorkTypeGroupLinkCollection : WorkTypeGroupLinkCollectionBase, IWorkTypeGroupLinkCollection {

		/// <summary>
		/// Default Constructor
		/// </summary>
		public WorkTypeGroupLinkCollection() {
		}

		/// <summary>
		/// This constructor was created to implement the Serializable Interface.
		/// It is obviating the need for FxCop to create message "Add the following
		/// constructor to this serializable type. When a type is inherited from a
		/// serializable type, the derived type should provide a constructor that overrides
		/// the base type's constructor".
		/// </summary>
		public WorkTypeGroupLinkCollection(SerializationInfo info, StreamingContext context): base(info, context) {
		}

	}; // class

} // namespace
