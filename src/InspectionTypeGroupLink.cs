using System;
using System.Runtime.Serialization;

using Welririx.Core;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// This class contains the FilterGroups that an InspectionType is included in.
	/// </summary>
	[Serializable]
	public class InspectionTypeGroupLink : InspectionTypeGroupLinkBase
	{
		public InspectionTypeGroupLink() : base()
		{}

		public InspectionTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{}
	}
}
