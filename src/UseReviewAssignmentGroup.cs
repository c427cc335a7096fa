/*
 * Adds, updates and deletes a review assignment group inside named transactions, loads the stored
 * groups as a paged data set, and checks whether a name is already in use. The name check creates
 * a collection component, and that collection creates a group component and calls
 * LoadValidAssignmentGroups, so the two classes call into each other. Each write method begins a
 * transaction, runs the internal operation, then commits on success or rolls back and appends the
 * rollback result to the failure.
 */
using System;
using Welririx.CDR;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;
using Welririx.CDR.Data.BusinessData;
using System.Runtime.Serialization;


namespace Welririx.CDR.Use
{
	/// <summary>	
	/// Business component for a review assignment group.	
	/// </summary>	
	[Serializable] 	
	
	public class UseReviewAssignmentGroup : UseReviewAssignmentGroupBase, IUseReviewAssignmentGroup
	{
		#region Constructors

		public UseReviewAssignmentGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		public UseReviewAssignmentGroup()
		{
		}

		#endregion

		#region Public Function

		/// <summary>
		/// Load all assignment groups
		/// </summary>
		/// <returns></returns>
        public Welririx.Core.Data.Paging.DataSetPager LoadValidAssignmentGroups()
        {
            // Stays null unless the select sets it through its out parameter; after a caught
            // exception the method returns null instead of a pager.
            Welririx.Core.Data.Paging.DataSetPager oPager = null;
            try
            {
                Welririx.Core.Data.DBOperativeCollection vCrit = new Welririx.Core.Data.DBOperativeCollection();
                // The only criterion is built from SystemInfo.PROD and this component's
                // BusinessModelID, so rows are selected by that pair alone.
                vCrit.Add(new Welririx.Core.Data.IDOperativeByCommonID(SystemInfo.PROD, BusinessModelID));

                DateTime oNow = ServerApplication.GetDateNow();

                DataSrc.Select_AsSingleTable(vCrit, null, null, out oPager);
                return oPager;		
            }
            catch (Exception oEx)
            {
                Result oResult = new Result(CDRError.USE_LOAD_ASSIGNMENTGROUP_ERROR, 
                    ResultSeverity.Severe, oEx.Message);
            }

            return null;
        }

		/// <summary>
		/// Check if the assignment group with the given name exists in
		/// the datastore.
		/// </summary>
		/// <param name="sAssignmentGroup"></param>
		/// <param name="bRecordFound"></param>
		/// <returns></returns>
        public Result CheckAssignmentGroupExist(string sAssignmentGroup, out bool bRecordFound)
        {
            // Starts as success, so a null collection component yields success with bRecordFound
            // still false.
            Result oResult = Result.Success;
            // Assigned before the try so the out parameter has a value on every path, including
            // the exception path.
            bRecordFound = false;

            try
            {

                IUseReviewAssignmentGroupCollection oCollection
                    = (IUseReviewAssignmentGroupCollection)ServerApplication.NewComponent
                    ("Welririx.CDR.Use.UseReviewAssignmentGroupCollection", null, this.UserInfo);

                if (oCollection != null)
                {
                    oResult = oCollection.LoadAssignmentGroupCollection();

                    if (oResult.IsSuccess)
                    {
                        // A NoDataFound result still counts as success but means no groups are
                        // stored, so the loop is skipped and the name is reported absent.
                        if (oResult.Code != Result.NoDataFound.Code)
                        {
                            foreach (IUseReviewAssignmentGroup oAssignmentGroup in oCollection)
                            {
                                {
                                    // Both names are lowered before comparing, so "Audit" and
                                    // "AUDIT" match; the first match ends the scan.
                                    if (sAssignmentGroup.ToLower().CompareTo(oAssignmentGroup.AssignmentGroup.ToLower()) == 0)
                                    {
                                        bRecordFound = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                return oResult;
            }
            catch (Exception oEx)
            {
                // The exception result is added to the result gathered so far rather than
                // replacing it.
                oResult += new Result(4226997L, ResultSeverity.Severe, oEx.Message);
                return oResult;
            }
        }
		#endregion

		#region Core Functions

		/// <summary>
		/// Adds the new assignment group to the database.
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			#region Method Code
			
			Result oResult = Result.Success;
			
			// The same transaction name is used to begin, commit and roll back; if beginning
			// fails, nothing is written and that result is returned.
			oResult = BeginTransaction("AddUseRevAsgnGrp");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("AddUseRevAsgnGrp");
					}
					else
					{
						// The rollback result is appended to the failed insert result so the
						// caller sees both.
						oResult += RollBackTransaction("AddUseRevAsgnGrp");
					}
				}
				catch (Exception oEx)
				{
					// On an exception the transaction is rolled back and code 2031 is appended;
					// Update and Delete follow the same steps with 2032 and 2033.
					oResult += RollBackTransaction("AddUseRevAsgnGrp");
					oResult += new Result(2031L, ResultSeverity.Severe, oEx);
				}
			}
			return oResult;
			
			#endregion
		}

		/// <summary>
		/// Updates the assignment group's information to the database.
		/// </summary>
		/// <returns></returns>
		public override Result Update()
		{
			#region Method Code
			
			Result oResult = Result.Success;

			oResult = BeginTransaction("UpdateUseRevAsgnGrp");
			if (oResult.IsSuccess ) 
			{
				try
				{
                    oResult = base.UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("UpdateUseRevAsgnGrp");
					}
					else
					{
						oResult += RollBackTransaction("UpdateUseRevAsgnGrp");
					}
				}
				catch (Exception oEx)
				{
					oResult += RollBackTransaction("UpdateUseRevAsgnGrp");
					oResult += new Result(2032L, ResultSeverity.Severe, oEx);
				}
			}
			return oResult;
			
			#endregion
		}

		/// <summary>
		/// Deletes the assignment group from the database.
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			#region Method Code
			
			Result oResult = Result.Success;

			oResult = BeginTransaction("DeleteUseRevAsgnGrp");
			if (oResult.IsSuccess ) 
			{
				try
				{
                    oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("DeleteUseRevAsgnGrp");
					}
					else
					{
						oResult += RollBackTransaction("DeleteUseRevAsgnGrp");
					}
				}
				catch (Exception oEx)
				{
					oResult += RollBackTransaction("DeleteUseRevAsgnGrp");
					oResult += new Result(2033L, ResultSeverity.Severe, oEx);
				}
			}
			return oResult;
			
			#endregion
		}

		#endregion
	}
}
