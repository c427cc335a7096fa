using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// The Business Logic Layer (BLL) component that represents the Welririx Record type USEAPPLDETAILLOG.
	/// </summary>
	[System.Serializable()]
	public class ApplicationDetailLog : ApplicationDetailLogBase, IApplicationDetailLog
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationDetailLog" /> class, using serialization mechanisms.
		/// </summary>
		/// <param name="info">The serialization information.</param>
		/// <param name="context">The serialization context.</param>
		public ApplicationDetailLog(SerializationInfo info, StreamingContext context) : base(info, context)
		{}


		/// <summary>
		/// Initializes a new instance of the <see cref="ApplicationDetailLog" /> class.
		/// </summary>
		public ApplicationDetailLog() : base()
		{}

		/// <summary>
		/// Adds this instance to the underlying data store.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		public override Result Add()
		{	
			Result r = Result.Success;
			// The same name must be passed to begin, commit and roll back so they act on one
			// transaction.
			r = BeginTransaction("AddApplDtlLog");
			// If the transaction cannot begin, AddInternal is never called and the begin failure
			// is returned.
			if (r.IsSuccess)
			
			{
				try
				{
					r = AddInternal();
					if (r.IsSuccess)
					{
						// On success the commit result replaces r, so a failed commit alone
						// decides the outcome.
						r = CommitTransaction("AddApplDtlLog");
					}
					else
					{
						// Uses += rather than = so the failure from AddInternal is kept and the
						// rollback result is appended to it.
						r += RollBackTransaction("AddApplDtlLog");
					}
				}
				catch (Exception ex)
				{
					// The rollback result is merged before the error is added, so a failed
					// rollback is reported alongside the exception code 2031.
					r += RollBackTransaction("AddApplDtlLog");
					r += new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return r;
		}


		/// <summary>
		/// Updates this instance in the underlying data store.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		public override Result Update()
		{
			Result r = Result.Success;
			r = BeginTransaction("UpdateApplDtlLog");
			if (r.IsSuccess)
			{
				try
				{
					r = UpdateInternal();
					if (r.IsSuccess)
					{
						r = CommitTransaction("UpdateApplDtlLog");
					}
					else
					{
						r += RollBackTransaction("UpdateApplDtlLog");
					}
				}
				catch (Exception ex)
				{
					// As in Add, the rollback result is kept together with error 2032.
					r += RollBackTransaction("UpdateApplDtlLog");
					r += new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return r;
		}


		/// <summary>
		/// Deletes this instance from the underlying data store.
		/// </summary>
		/// <returns>The result of the operation.</returns>
		public override Result Delete()
		{
			Result r = Result.Success;
			
			r = BeginTransaction("DeleteApplDtlLog");
			if (r.IsSuccess)
			{
				try
				{
					r = DeleteInternal();
					if (r.IsSuccess)
					{
						r = CommitTransaction("DeleteApplDtlLog");
					}
					else
					{
						r += RollBackTransaction("DeleteApplDtlLog");
					}
				}
				catch (Exception ex)
				{
					// As in Add, the rollback result is kept together with error 2033.
					r += RollBackTransaction("DeleteApplDtlLog");
					r += new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return r;
		}
	}
}
