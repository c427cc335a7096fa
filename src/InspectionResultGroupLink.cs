using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;


using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Class <c>InspectionResultGroupLink</c> extends from <c>InspectionResultGroupLinkBase</c> and provides all business rules
	/// implementation for the component of the same name.
	/// </summary>
	[Serializable]
	public class InspectionResultGroupLink : InspectionResultGroupLinkBase, IInspectionResultGroupLink, IInspectionResultGroupLinkBase{

		#region Constructors

		/// <summary>Creates a new link component.</summary>
		public InspectionResultGroupLink()
		{
		}

		/// <summary>Deserialization constructor.</summary>
		public InspectionResultGroupLink(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Public Functions

		/// <summary>Savepoint name used by <see cref="Add"/></summary>
		private const string AddSavePoint = "A_1030_4627";

		/// <summary>Savepoint name used by <see cref="Update"/></summary>
		private const string UpdateSavePoint = "U_1030_4627";

		/// <summary>Savepoint name used by <see cref="Delete"/></summary>
		private const string DeleteSavePoint = "D_1030_4627";

		/// <summary>Adds this link within its own transaction savepoint.
		/// </summary>
		/// <returns>Result</returns> 
		public override Welririx.Core.Result Add()
		{
			Result oResult = Result.Success;
			// Each operation opens its own named savepoint, so a failure rolls back only this
			// link's work and leaves any enclosing transaction to its caller.
			oResult = BeginTransaction(AddSavePoint);
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if(oResult.IsSuccess)
					{
						// Commit runs only after a successful AddInternal, and its result replaces
						// the earlier success.
						oResult = CommitTransaction(AddSavePoint);
					}
					else
					{
						// A failed result is kept and the rollback outcome is appended to it, so
						// the caller sees both the original error and any rollback error.
						oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (System.Exception e)
				{
					// An exception may leave the savepoint half done, so it is rolled back before
					// the exception is wrapped as an error result.
					oResult = oResult.Add(RollBackTransaction(AddSavePoint));
					oResult = oResult.Add(new Result(
						2031L,
						ResultSeverity.Error, e));
				}
			}
			return oResult;
		}

		/// <summary>Updates this link within its own transaction savepoint.
		/// </summary>
		/// <returns>Result</returns> 
		public override Welririx.Core.Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction(UpdateSavePoint);
			if(oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (System.Exception e)
				{
					oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					oResult = oResult.Add(new Result(
						2032L,
						ResultSeverity.Error, e));
				}
			}
			return oResult;
		}

		/// <summary>Deletes this link within its own transaction savepoint.
		/// </summary>
		/// <returns>Result</returns> 
		public override Welririx.Core.Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction(DeleteSavePoint);
			if(oResult.IsSuccess)
			{
				try
				{
					// The same begin, commit or rollback order as Add applies here, with its own
					// savepoint name and error code.
					oResult = DeleteInternal();
					if(oResult.IsSuccess)
					{
						oResult = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (System.Exception e)
				{
					oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					oResult = oResult.Add(new Result(
						2033L,
						ResultSeverity.Error, e));
				}
			}
			return oResult;
		}
		#endregion


	}
}
