#pragma warning disable 1591

namespace Welririx.CDR.Use
{
	using System;
	using System.Runtime.Serialization;

	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;

	/// <summary>
	/// This class provides access to an instance of the 
	/// <see cref="Welririx.CDR.Use.ApplicationEmployeeBase"/> class.
	/// </summary>
	[Serializable]
	public class ApplicationEmployee : ApplicationEmployeeBase, IApplicationEmployee, IApplicationEmployeeBase
	{
	/// <summary>
	/// Initialize a new instance of the <see cref="Welririx.CDR.Use.ApplicationEmployee"/> class given the specified serialization info and streaming context.
	/// </summary>
	/// <param name="info">The serialization info supplied by the .NET runtime.</param>
	/// <param name="context">The streaming context supplied by the .NET runtime.</param>
		public ApplicationEmployee(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
		}
	
	/// <summary>
	/// Initialize a new instance of the <see cref="Welririx.CDR.Use.ApplicationEmployee"/> class.
	/// </summary>
		public ApplicationEmployee(): base () {}

		/// <summary>
		/// Add a new instance of the <see cref="Welririx.CDR.Use.ApplicationEmployee"/> class using the parameters set on the component directly.
		/// </summary>
		/// <returns><code>Result.Success</code> if successful, otherwise, a failure object.</returns>
		public override Result Add()
		{
			// Every outcome, success or failure, is reported through the returned Result. The
			// transaction steps below add their results to it.
			Result result = Result.Success;

			//Start Transactional Code
			result = BeginTransaction(@"A_1059_4185");
			// If the transaction could not be opened, the failure from BeginTransaction is
			// returned as is. AddInternal is not called and nothing is rolled back.
			if (result.IsSuccess)
			{
				try
				{
					// AddInternal runs inside the open transaction, so any rows it writes are kept
					// or discarded together.
					result = AddInternal();

					//Commit if the business call succeeded, otherwise roll back.
					if (result.IsSuccess)
					{
						// On success the commit result replaces the business result, so a failed
						// commit is what the caller sees.
						result = CommitTransaction(@"A_1059_4185");
					}
					else
					{
						// The rollback result is added to the failure rather than replacing it, so
						// the caller keeps the original cause.
						result += RollBackTransaction(@"A_1059_4185");
					}
				}
				catch (Exception exp)
				{
					//Business method failed, need to rollback the transaction
					//and report the exception.
					result += RollBackTransaction(@"A_1059_4185");
					// The caught exception is wrapped in an error Result and added after the
					// rollback result, so both reach the caller.
					result += new Result(2031, ResultSeverity.Error, exp);
				}
			}
			return result;
		}

		/// <summary>
		/// Update the row in the database that corresponds to this component.
		/// </summary>
		/// <returns><code>Result.Success</code> if successful, otherwise, a failure object.</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			//Start Transactional Code
			result = BeginTransaction(@"U_1059_4185");
			// Same pattern as Add. The transaction name passed to BeginTransaction,
			// CommitTransaction and RollBackTransaction must be the same string in all three
			// places.
			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					//Commit if the business call succeeded, otherwise roll back.
					if (result.IsSuccess)
					{
						result = CommitTransaction(@"U_1059_4185");
					}
					else
					{
						result += RollBackTransaction(@"U_1059_4185");
					}
				}
				catch (Exception exp)
				{
					//Business method failed, need to rollback the transaction
					//and report the exception.
					result += RollBackTransaction(@"U_1059_4185");
					// Uses a different error number from Add and Delete, so a caller can tell
					// which operation threw.
					result += new Result(2032, ResultSeverity.Error, exp);
				}
			}
			return result;
		}

		/// <summary>
		/// Delete the row in the database that corresponds to this component.
		/// </summary>
		/// <returns><code>Result.Success</code> if successful, otherwise, a failure object.</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			//Start Transactional Code
			result = BeginTransaction(@"D_1059_4185");
			// Same pattern as Add. The transaction name passed to BeginTransaction,
			// CommitTransaction and RollBackTransaction must be the same string in all three
			// places.
			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();

					//Commit if the business call succeeded, otherwise roll back.
					if (result.IsSuccess)
					{
						result = CommitTransaction(@"D_1059_4185");
					}
					else
					{
						result += RollBackTransaction(@"D_1059_4185");
					}
				}
				catch (Exception exp)
				{
					//Business method failed, need to rollback the transaction
					//and report the exception.
					result += RollBackTransaction(@"D_1059_4185");
					// Uses a different error number from Add and Update, so a caller can tell
					// which operation threw.
					result += new Result(2033, ResultSeverity.Error, exp);
				}
			}
			return result;
		}

	}
}
#pragma warning restore 1591
