/*
 * Runs each database write (insert, update, delete) inside its own named transaction around the
 * matching internal call from the base class. Each method begins the transaction, commits when the
 * internal call succeeds, and rolls back when it fails or throws. The same name is passed to
 * begin, commit and rollback.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;


namespace Welririx.CDR.Use
{
	/// <summary>
	/// A singular instance of this class represents data already stored in the database
	///				as well as any new data to be persisted back to the database.
	/// </summary>
  [System.Serializable()]
	public class Constraint : ConstraintBase, IConstraint
	{
		#region Constructors
		public Constraint()
		{
		}

		public Constraint(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		#endregion

		#region Stored Procedure calls - i.e. _ADD, DELETE, UPDATE

		#region Stored Procedure calls with parameters in specific order
		public override Result Add()
		{
			Result theResult = Result.Success;
			// If the transaction cannot begin, the internal call is skipped and the begin failure
			// is returned.
			theResult = BeginTransaction("A_1059_7390");

			if( theResult.IsSuccess )
			{
				try
				{
				  theResult = AddInternal();
					// On success the commit result replaces the insert result; on failure the
					// rollback outcome is appended so the original error is kept.
					if (theResult.IsSuccess)
						theResult = CommitTransaction("A_1059_7390");
					else
						theResult += RollBackTransaction("A_1059_7390");
				}
				catch(Exception e)
				{
					// An exception also rolls back, then appends a critical result carrying the
					// exception with code 2031.
					theResult += RollBackTransaction("A_1059_7390");
					theResult += new Result(2031, ResultSeverity.Critical, e);
				}
			}
			return theResult;
		}

		public override Result Update()
		{
			Result theResult = Result.Success;
			theResult = BeginTransaction("U_1059_7390");
			if( theResult.IsSuccess )
			{
				try
				{
					theResult = UpdateInternal();
					if(theResult.IsSuccess)
						theResult = CommitTransaction("U_1059_7390");
					else
						theResult += RollBackTransaction("U_1059_7390");

				}
				catch(Exception e)
				{
					theResult += RollBackTransaction("U_1059_7390");
					// Same pattern as in Add, using code 2032 here.
					theResult += new Result(2032, ResultSeverity.Critical, e);
				}
			}
			return theResult;
		}

		public override Result Delete()
		{
			Result theResult = Result.Success;
			theResult = BeginTransaction("D_1059_7390");

			if( theResult.IsSuccess )
			{
				try
				{
					theResult = DeleteInternal();
					if(theResult.IsSuccess)
						theResult = CommitTransaction("D_1059_7390");
					else
						theResult += RollBackTransaction("D_1059_7390");
				}
				catch(Exception e)
				{
					theResult += RollBackTransaction("D_1059_7390");
					// Same pattern as in Add, using code 2033 here.
					theResult += new Result(2033, ResultSeverity.Critical, e);
				}
			}
			return theResult;
		}
		#endregion

		#endregion
	}
}
