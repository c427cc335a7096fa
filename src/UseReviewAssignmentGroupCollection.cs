/*
 * Fills the collection with the stored review assignment groups. It creates a group component with
 * the collection's UserInfo, calls its LoadValidAssignmentGroups, and maps the first table of the
 * returned pager into items. The collection is cleared first, so an empty table or a failed load
 * leaves it empty.
 */
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;
using Welririx.CDR.Data.BusinessData;


using System.Runtime.Serialization;


namespace Welririx.CDR.Use
{
	/// <summary>	
	/// Collection of review assignment groups.	
	/// </summary>	
	[Serializable]
	public class UseReviewAssignmentGroupCollection : UseReviewAssignmentGroupCollectionBase, IUseReviewAssignmentGroupCollection
	{
		#region Constructors

		public UseReviewAssignmentGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public UseReviewAssignmentGroupCollection()
		{
		}

		#endregion

		#region Core Functions
		
         /// <summary>
         /// Loads assignment groups collection
         /// </summary>
         /// <returns></returns>
        public Result LoadAssignmentGroupCollection()
        {
            Result oResult = Result.Success;
            try
            {
                // Clearing first keeps a reload from adding the same rows twice, and its result is
                // what gets returned when the table has no rows.
                oResult = Clear();

                IUseReviewAssignmentGroup oAssGrp
                    = (IUseReviewAssignmentGroup)ServerApplication.NewComponent
                    ("Welririx.CDR.Use.UseReviewAssignmentGroup", null, this.UserInfo);

                if (oAssGrp != null)
                {
                    // A null pager means the load failed; the collection is then left empty and
                    // the failure is returned.
                    Welririx.Core.Data.Paging.DataSetPager oPager = oAssGrp.LoadValidAssignmentGroups();
                    if (oPager != null)
                    {
                        // Only the first table of the pager is read; when it has zero rows,
                        // MakeItemList is not called.
                        if (oPager.Tables[0].Rows.Count > 0)
                        {
                            // map the dataset back to the component collection. 
                            oResult = MakeItemList(oPager.Tables[0]);
                        }
                    }
                    else
                    {
                        oResult = new Result(4226999L,
                            ResultSeverity.Severe, "The assignment groups could not be loaded.");
                    }
                }
            }

            catch (Exception oEx)
            {
                // An exception replaces any earlier result with code 4226998 and the exception
                // message.
                oResult = new Result(4226998L,
                    ResultSeverity.Severe, oEx.Message);
            }

            return oResult;
        }
		#endregion
	}
}
