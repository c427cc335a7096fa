using System;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// RequiredLicense is the complete implementation of the  RequiredLicense Component
	/// </summary>
	/// 
	[Serializable()]
	public class RequiredLicense : RequiredLicenseBase , IRequiredLicense
	{
		#region "Constructor(s)"

		/// <summary>
		/// This is the deserialization constructor for the RequiredLicense component
		/// </summary>
		/// 
		public RequiredLicense(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{}

		/// <summary>
		/// This is the default constructor for the RequiredLicense component
		/// </summary>
		/// 
		public RequiredLicense() : base()
		{}

		#endregion 

		#region "Component Operations"

		/// <summary>
		/// This is the definition of Add that overrides the one declared in RequiredLicenseBase
		/// </summary>
		/// 
		public override Result Add()
		{
			Result result = Result.Success;
			// Every later step runs only if the transaction began; on failure the begin result is
			// returned and nothing is written.
			result = BeginTransaction("A_1059_4204");

			if(result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					if(result.IsSuccess)
					{
						// The commit result replaces the success of AddInternal, so a failed
						// commit is what the caller sees.
						result = CommitTransaction("A_1059_4204");
					}
					else
					{
						// The rollback result is added to the AddInternal failure rather than
						// replacing it, so the caller still sees why the add failed as well as any
						// rollback failure.
						result = result + RollBackTransaction("A_1059_4204");
					}	
				}
				catch(Exception ex)
				{
					// An exception can leave the transaction open, so it is rolled back here
					// before the fatal 2031 result is appended; the exception is returned in the
					// result, never rethrown.
					result = result + RollBackTransaction("A_1059_4204");
					result = result + new Result(2031, ResultSeverity.Fatal, ex);			
				}
			}
			return result;
		}
		
		/// <summary>
		/// This is the definition of Update that overrides the one declared in RequiredLicenseBase
		/// </summary>
		/// 
		public override Result Update()
		{
			Result result = Result.Success;
			result = BeginTransaction("U_1059_4204");

			if(result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if(result.IsSuccess)
					{
						result = CommitTransaction("U_1059_4204");
					}
					else
					{
						result = result + RollBackTransaction("U_1059_4204");
					}	
				}
				catch(Exception ex)
				{
					// As in Add, rollback comes before the fatal 2032 result so the update leaves
					// no partial change.
					result = result + RollBackTransaction("U_1059_4204");
					result = result + new Result(2032, ResultSeverity.Fatal, ex);			
				}
			}
			return result;
		}
		
		/// <summary>
		/// This is the definition of Delete that overrides the one declared in RequiredLicenseBase
		/// </summary>
		/// 
		public override Result Delete()
		{
			Result result = Result.Success;
			result = BeginTransaction("D_1059_4204");

			if(result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					if(result.IsSuccess)
					{
						result = CommitTransaction("D_1059_4204");
					}
					else
					{
						result = result + RollBackTransaction("D_1059_4204");
					}	
				}
				catch(Exception ex)
				{
					// As in Add, rollback comes before the fatal 2033 result so the delete leaves
					// no partial change.
					result = result + RollBackTransaction("D_1059_4204");
					result = result + new Result(2033, ResultSeverity.Fatal, ex);			
				}
			}
			return result;
		}
		#endregion 
	}
}
//Version: 8.4.0.1510
