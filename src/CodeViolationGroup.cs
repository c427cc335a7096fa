using System;
using System.Runtime.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

 
namespace Welririx.CDR.Use
{
	/// <summary>
	/// The CodeViolationGroup class contains the methods and properties needed for the business implementation. 
	/// </summary>
	/// <remarks><p class="body">Code Violation Group</p></remarks>
	[Serializable]
	public class CodeViolationGroup : CodeViolationGroupBase, ICodeViolationGroup
	{
		#region Constructors
		
		/// <summary>
		/// The class constructor.
		/// </summary>
		public CodeViolationGroup() : base()
		{			
		}//end constructor
		
		/// <summary>
		/// The serialization constructor.
		/// </summary>
		/// <param name="info">An object containing the serialized object data.</param>
		/// <param name="context">The source and destination of the serialized stream.</param>
		public CodeViolationGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}//end constructor
		#endregion // Constructors
		
		#region Public Transaction Methods
		/// <summary>
		/// Effects a Component database INSERT.
		/// </summary>
		/// <returns>
		/// Returns Success if database Add suceeded.
		/// </returns>
		public override Result Add()
		{
			Result oResult = Welririx.Core.Result.Success;
			
			// The same transaction name is passed to begin, commit and rollback; changing one
			// without the others would pair them with a different transaction.
			oResult = BeginTransaction("A_1059_4180");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						// Commit replaces the result, so the caller sees only the commit outcome
						// once AddInternal has succeeded.
						oResult = CommitTransaction("A_1059_4180");
					}
					else
					{
						// A failed AddInternal keeps its own result; the rollback outcome is added
						// to it, never overwriting it.
						oResult += RollBackTransaction("A_1059_4180");
					}
				}
				catch (Exception e)
				{
					// Rollback is appended with += so its result joins the failure already
					// recorded instead of replacing it.
					oResult += RollBackTransaction("A_1059_4180");	
					// Error 2031 wraps the thrown exception so Add reports it as a failed Result
					// rather than throwing to the caller.
					oResult += new Result(2031, ResultSeverity.Error, e);			
				}
			}	
			// If BeginTransaction fails, nothing is attempted and its failing result is returned
			// as is.
			return oResult;
		}//end Add function.
		
		/// <summary>
		/// Effects a Component database UPDATE.
		/// </summary>
		/// <returns>
		/// Returns Success if database Update suceeded.
		/// </returns>
		public override Result Update()
		{
			Result oResult = Welririx.Core.Result.Success;
			
			oResult = BeginTransaction("U_1059_4180");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1059_4180");
					}
					else
					{
						oResult += RollBackTransaction("U_1059_4180");
					}
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("U_1059_4180");
					// Error 2032 marks an exception thrown during UpdateInternal.
					oResult += new Result(2032, ResultSeverity.Error, e);			
				}
			}
			return oResult;
		}//end Update function.
		
		/// <summary>
		/// Effects a Component database DELETE.
		/// </summary>
		/// <returns>
		/// Returns Success if database delete suceeded.
		/// </returns>
		public override Result Delete()
		{
			Result oResult = Welririx.Core.Result.Success;
			
			oResult = BeginTransaction("D_1059_4180");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1059_4180");
					}
					else
					{
						oResult += RollBackTransaction("D_1059_4180");
					}
				}
				catch (Exception e)
				{
					oResult += RollBackTransaction("D_1059_4180");
					// Error 2033 marks an exception thrown during DeleteInternal.
					oResult += new Result(2033, ResultSeverity.Error, e);			
				}
			}
			return oResult;
		}//end Delete function
		
			#endregion
	}//end class
}//end namespace
