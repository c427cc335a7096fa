using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System.Runtime.Serialization;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Defines the ReviewAttachment Collection class.
	/// This class is repsonsible for loading and saving the collection.
	/// This class also implements a paging feature.
	/// </summary>
	[Serializable]
	public class ReviewAttachmentCollection: ReviewAttachmentCollectionBase, IReviewAttachmentCollection
	{
		#region ReviewAttachmentCollection
		/// <summary>
		/// Needed so a serialized collection can be rebuilt; the base constructor resets table,
		/// keys and parent link.
		/// </summary>
		public ReviewAttachmentCollection(SerializationInfo info, 
			StreamingContext context)
			: base(info, context)
		{ }

		/// <summary>
		/// The base constructor sets the table, key columns and parent link.
		/// </summary>
		public ReviewAttachmentCollection()
		{ }
		#endregion ReviewAttachmentCollection

	}
}
