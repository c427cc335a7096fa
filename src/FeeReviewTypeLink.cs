/*
 * Creates, changes and deletes one link between a fee type and a review type, and checks whether
 * that pair of keys is already stored. Add, Update and Delete each open a named transaction, run
 * the matching internal operation from the base class, and then commit or roll back. Failures are
 * gathered into the returned Result rather than thrown. CheckForDuplicates loads a second,
 * separate instance using this link's two keys and reads the outcome of that load.
 */
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{

[System.Serializable]
public class FeeReviewTypeLink: FeeReviewTypeLinkBase, IFeeReviewTypeLink
{
 
	/// <summary>
	/// Each of these three wrappers returns exactly what Add, Update or Delete returns, because the
	/// Success value it starts with is always overwritten.
	/// </summary>
	[System.Obsolete("This method has been deprecated, use the Add method")]
	public Welririx.Core.Result AddFeeReviewTypeLink()
	{
		Welririx.Core.Result result = Welririx.Core.Result.Success;
		result = this.Add();
		return result;
	}
	[System.Obsolete("This method has been deprecated, use the Update method")]
	public Welririx.Core.Result UpdateFeeReviewTypeLink()
	{
		Welririx.Core.Result result = Welririx.Core.Result.Success;
		result = this.Update();
		return result;
	}
	[System.Obsolete("This method has been deprecated, use the Delete method")]
	public Welririx.Core.Result DeleteFeeReviewTypeLink()
	{
		Welririx.Core.Result result = Welririx.Core.Result.Success;
		result = this.Delete();
		return result;
	}
	
	/// <summary>
	/// Overloaded method which determines, using the underlying load method, if the component in question already exists in the database
	/// </summary>
	/// <returns>Whether the component already exists</returns>
	public new bool CheckForDuplicates()
	{
		// This starts as true, so if the lookup component cannot be created the method reports a
		// duplicate.
		bool IsDuplicate=true;
		Welririx.Core.Result result = Welririx.Core.Result.Success;

		// A separate component is used for the lookup so that loading it leaves this link's own
		// data untouched.
		IFeeReviewTypeLink lookupLink = (IFeeReviewTypeLink) Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Use.FeeReviewTypeLink",(Welririx.Core.Business.IComponent)null,this.UserInfo);			
		if(lookupLink!=null)
		{
			lookupLink.FeeType.FeeTypeKey = this.FeeType.FeeTypeKey;
			lookupLink.ReviewType.ReviewTypeKey = this.ReviewType.ReviewTypeKey;	
			result = lookupLink.Load();
			// Only a no-data result counts as free; any other outcome of Load, including a
			// failure, is treated as a duplicate.
			if(result.IsNoDataFound) { IsDuplicate = false; }
			else { IsDuplicate = true; }
		}

		return IsDuplicate;
	}


	public FeeReviewTypeLink() {}
	public FeeReviewTypeLink(System.Runtime.Serialization.SerializationInfo info, 
		System.Runtime.Serialization.StreamingContext context): base(info, context) {}

	 
	public override Welririx.Core.Result Add()
	{
		Welririx.Core.Result result = Welririx.Core.Result.Success;
		// If the transaction cannot be started, AddInternal never runs and the result from
		// starting it is returned as it is.
		result = this.BeginTransaction("A_1059_6745");
		if(result.IsSuccess)
		{
			try
			{
				result = this.AddInternal();
				if(result.IsSuccess)
				{
					// The commit's result replaces the success from AddInternal, so a failed
					// commit is what the caller sees.
					result = this.CommitTransaction("A_1059_6745");
				}
				else
				{
					// The rollback result is added with += so that the original failure stays in
					// the returned result.
					result += this.RollBackTransaction("A_1059_6745");
				}
			}
			catch(System.Exception ex)
			{
				result += this.RollBackTransaction("A_1059_6745");
				// An exception is turned into a fatal result that carries the exception, after the
				// rollback has been attempted.
				result += new Welririx.Core.Result(2031L, Welririx.Core.ResultSeverity.Fatal, ex);
			}
		}
		return result;
	}	
				
	public override Welririx.Core.Result Update()
	{
		Welririx.Core.Result result = Welririx.Core.Result.Success;
		// This follows the same begin, run, then commit or roll back pattern as Add, with its own
		// transaction name and fatal code.
		result = this.BeginTransaction("U_1059_6745");
		if(result.IsSuccess)
		{
			try
			{
				result = this.UpdateInternal();
				if(result.IsSuccess)
				{
					result = this.CommitTransaction("U_1059_6745");
				}
				else
				{
					result += this.RollBackTransaction("U_1059_6745");
				}
			}
			catch(System.Exception ex)
			{
				result += this.RollBackTransaction("U_1059_6745");
				result += new Welririx.Core.Result(2032L, Welririx.Core.ResultSeverity.Fatal, ex);
			}
		}
		return result;
	}	
				 
	public override Welririx.Core.Result Delete() 
	{
		Welririx.Core.Result result = Welririx.Core.Result.Success;
		// This is the same pattern as Add and Update, but it runs DeleteInternal under its own
		// transaction name and fatal code.
		result = this.BeginTransaction("D_1059_6745");
		if(result.IsSuccess)
		{
			try
			{
				result = this.DeleteInternal();
				if(result.IsSuccess)
				{
					result = this.CommitTransaction("D_1059_6745");
				}
				else
				{
					result += this.RollBackTransaction("D_1059_6745");
				}
			}
			catch(System.Exception ex)
			{
				result += this.RollBackTransaction("D_1059_6745");
				result += new Welririx.Core.Result(2033L, Welririx.Core.ResultSeverity.Fatal, ex);
			}
		}
		return result;
	}
	
}


}
