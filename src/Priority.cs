using System;
using System.Runtime.Serialization;
using System.Security.Principal;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

#region Extensions Region
#region Using Extensions
#endregion Using Extensions
#endregion Extensions Region

namespace Welririx.CDR.Use
{
/// <summary>
/// The record's data lives in PriorityBase. This class only wraps Add, Update and Delete in a
/// transaction.
/// </summary>
[Serializable]
public class Priority: PriorityBase, IPriority
{
#region Non-Persistent Properties

#region Extension Region
#endregion Extension Region
#endregion Non-Persistent Properties

	#region Constructor(s)

	/// <summary>
	/// Deserilization constructor for Priority class.
	/// </summary>
	/// <param name="info"></param>
	/// <param name="context"></param>
	public Priority(SerializationInfo info, StreamingContext context)
		: base(info, context)
	{
	}
    
    /// <summary>
    /// Constructor
    /// </summary>
	public Priority()
        : base()
    {
    }
	#endregion Constructor(s)

	#region Method(s)
	/// <summary>
	/// Add : Function to Add Priority Component and child components, if any, 
	/// to the database.
	/// </summary>
    /// <returns>
    /// Return Result with appropriate status.
    /// </returns>
	public override Result Add()
	{
		Result result = Result.Success;

		// Each operation uses its own transaction name, and commit or rollback must pass that same
		// name. Add uses the "A_" name, Update "U_" and Delete "D_".
		result = BeginTransaction("A_1059_4210");

		if (result.IsSuccess)
		{
			try
			{
                result = AddInternal();

				if (result.IsSuccess) 
				{
					result = CommitTransaction("A_1059_4210");
				}
				else
				{
					// On failure the rollback result is appended with += rather than assigned, so
					// the messages from AddInternal are kept.
					result += RollBackTransaction("A_1059_4210");
				}

			}
			catch (Exception e)
			{
				// An exception from AddInternal still rolls the transaction back. The rollback
				// result and error 2031 are both merged into the returned result, so the caller
				// sees both failures.
				result += RollBackTransaction("A_1059_4210");
                result += new Result(2031, ResultSeverity.Error, e);
			}
		}

		// If BeginTransaction fails, nothing is attempted and its failure result is returned
		// unchanged.
		return result;
	}

	/// <summary>
	/// Update : Function to Update Priority Component and child components, if any, 
	/// to the database.
	/// </summary>
    /// <returns>
    /// Return Result with appropriate status.	
    /// </returns>
	public override Result Update()
	{
		Result result = Result.Success;

		result = BeginTransaction("U_1059_4210");

		if (result.IsSuccess)
		{
			try
			{
                result = UpdateInternal();

				if (result.IsSuccess) 
				{
					result = CommitTransaction("U_1059_4210");
				}
				else
				{
					result += RollBackTransaction("U_1059_4210");
				}

			}
			catch (Exception e)
			{
				result += RollBackTransaction("U_1059_4210");
                // Error 2032 marks an exception during update, just as 2031 does for add.
                result += new Result(2032, ResultSeverity.Error, e);
			}
		}

		return result;
	}
	
	/// <summary>
	/// Delete : Function to Delete Priority Component and child components, if any, 
	/// from the database.
	/// </summary>
    /// <returns>
    /// Return Result with appropriate status.	
    /// </returns>
	public override Result Delete()
	{
		Result result = Result.Success;

		result = BeginTransaction("D_1059_4210");

		if (result.IsSuccess)
		{
			try
			{
                result = DeleteInternal();

				if (result.IsSuccess) 
				{
					result = CommitTransaction("D_1059_4210");
				}
				else
				{
					result += RollBackTransaction("D_1059_4210");
				}

			}
			catch (Exception e)
			{
				result += RollBackTransaction("D_1059_4210");
                // Error 2033 marks an exception during delete.
                result += new Result(2033, ResultSeverity.Error, e);
			}
		}

		return result;
	}
	#endregion Method(s)

	#region Extension Method(s)
#region Method(s) Extender
#endregion Method(s) Extender
#endregion Extension Method(s)
}
}
