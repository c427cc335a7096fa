/*
 * Declares the InspectionDetailLog component on top of InspectionDetailLogBase, with a
 * parameterless constructor and a serialization constructor that both pass straight through to the
 * base.
 */
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Attributes;
namespace Welririx.CDR.Use
{
	///<summary>
	///The InspectionDetailLog class.
	///</summary>
	[ClientVisibility(ClientVisibility.VisibilityLevel.All)]
	public class InspectionDetailLog : InspectionDetailLogBase
	{
	   public InspectionDetailLog() : base() {}

   		public InspectionDetailLog(SerializationInfo info, StreamingContext context) :
			base(info, context) {}
    }

}
