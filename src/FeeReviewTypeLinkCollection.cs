/*
 * Copies fee-to-review-type links onto another application type inside one named transaction. For
 * each source link, the method finds the review type with the same code and description, and the
 * fee type with the same fee library key, under the new application type key. It then adds a new
 * link between the two components it found. Results from every lookup and add are gathered into
 * one Result, which decides whether to commit or roll back.
 */
using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;


namespace Welririx.CDR.Use
{



 
[System.Serializable]
public class FeeReviewTypeLinkCollection: FeeReviewTypeLinkCollectionBase, 
	IFeeReviewTypeLinkCollection 
{
			#region Constructors
	public FeeReviewTypeLinkCollection() { }
	public FeeReviewTypeLinkCollection(System.Runtime.Serialization.SerializationInfo info, StreamingContext context): base(info, context) {}
    #endregion


	/// <summary>
	/// Only two lookup components are created, and they are loaded again in place on every pass.
	/// Each new link is therefore given these same two shared objects.
	/// </summary>
	public Result CloneAtCostFeeReviewType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees)
	{
		Result result = Result.Success;
		try
		{
			result += this.BeginTransaction("CloneAtCostFeeReviewType");
			if(result.IsSuccess)
			{
				IReviewType newReviewTypesComp = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Use.ReviewType",this.UserInfo);
				IFeeType newFeeTypesComp = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Use.FeeType",this.UserInfo);
				if(newReviewTypesComp!=null && newFeeTypesComp!=null)
				{
					foreach(IFeeType f in objAtCostFees)
					{
						// Both loops stop at the first failure gathered into result, so no later
						// links are attempted.
						if(!result.IsSuccess) { break; }
						foreach(IFeeReviewTypeLink fr in f.ReviewTypes)
						{
							if(!result.IsSuccess) { break; }
							newReviewTypesComp.Code = fr.ReviewType.Code;
							newReviewTypesComp.Description = fr.ReviewType.Description;
							newReviewTypesComp.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
							Result reviewTypeResult = Result.Success;
							// A link is created only when this lookup succeeds and finds data. A
							// review type with no match under the new application type is skipped.
							reviewTypeResult += newReviewTypesComp.LoadByID();
							result += reviewTypeResult;
							if(reviewTypeResult.IsSuccess && !reviewTypeResult.IsNoDataFound)
							{
								newFeeTypesComp.FeeLibraryType.FeeTypeKey = f.FeeLibraryType.FeeTypeKey;
								newFeeTypesComp.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
								Result feeTypeResult = Result.Success;
								feeTypeResult += newFeeTypesComp.LoadByID();
								result += feeTypeResult;
								if(feeTypeResult.IsSuccess && !feeTypeResult.IsNoDataFound)
								{
									IFeeReviewTypeLink frl = (IFeeReviewTypeLink)ServerApplication.NewComponent("Welririx.CDR.Use.FeeReviewTypeLink",this.UserInfo);
									if(frl!=null)
									{
										frl.FeeType = newFeeTypesComp;
										frl.ReviewType = newReviewTypesComp;
										result+=frl.Add();
									}
									else
									{
										// The link component could not be created, so a fatal
										// result is recorded, which ends the loops and leads to a
										// rollback.
										result+=new Result(6745999,ResultSeverity.Fatal,"CloneAtCostFeeReviewType: Could not create new FeeReviewTypeLink object.");
									}
								}
							}
						}
					}					   					
				}
				// If either lookup component could not be created, the loops are skipped and the
				// transaction is committed using whatever result holds.
				if(result.IsSuccess)
				{
					result += this.CommitTransaction("CloneAtCostFeeReviewType");
				}
				else
				{
					result += this.RollBackTransaction("CloneAtCostFeeReviewType");
				}
			}
		}
		catch(Exception e)
		{
			// An exception rolls back the whole clone, and the exception's message and the
			// exception itself are kept in the result.
			result += this.RollBackTransaction("CloneAtCostFeeReviewType");
			result+= new Result(6745999,ResultSeverity.Fatal,e.Message,e);
		}
		return result;
	}
}
}
