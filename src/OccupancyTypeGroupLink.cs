namespace Welririx.CDR.Use
{
	using System;
    using System.Runtime.Serialization;
    using System.CodeDom.Compiler;

	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;
	using Welririx.Core.Business;
	using Welririx.Core.Attributes;
	
	/// <summary>
	/// Add, Update and Delete each run their inner step inside their own transaction and return a
	/// Result rather than throwing.
	/// </summary>
	[Serializable]
	public class OccupancyTypeGroupLink : OccupancyTypeGroupLinkBase, IOccupancyTypeGroupLink
	{
		/// <summary>
		/// Each savepoint name is passed to the begin, commit and rollback calls, so one
		/// operation's transaction steps are tied together by this one name.
		/// </summary>
		private static readonly string AddSavePoint = "A_1030_4629";
		private static readonly string UpdateSavePoint = "U_1030_4629";
		private static readonly string DeleteSavePoint = "D_1030_4629";

		
		public OccupancyTypeGroupLink()
				:base()
		{
		}

		/// <summary>
		/// Serialization constructor; all state is restored by the base class.
		/// </summary>
		public OccupancyTypeGroupLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
				: base(info, context)
		{
		}

		#region Update methods
		/// <summary>
		/// Populates the database with all the values kept in this USEOCCTYPEGRPLINK object.
		/// This method will insert a new record if one does not already exist in the
		/// database for this USEOCCTYPEGRPLINK.
		/// </summary>
		/// <returns></returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // If the transaction cannot start, AddInternal is never called and nothing is rolled
            // back; the begin failure is returned as is.
            result = BeginTransaction(AddSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        // The commit result replaces the insert result, so a failed commit reaches
                        // the caller even when the insert succeeded.
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        // Rollback runs only after a failed AddInternal; its result is added to
                        // that failure, so the caller sees both the insert errors and any rollback
                        // error.
                        result = result.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // Ensure the transaction is rolled back
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    
                    // Add the fail message to the result object and return
                    result = result.Add(new Result(2031L, ResultSeverity.Error, ex));
                }
            }

            return result;
        }

		/// <summary>
		/// Updates all the values kept in this USEOCCTYPEGRPLINK object.
		/// This method will update the existing values in the database
		/// for this record.
		/// </summary>
		/// <returns></returns>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction(UpdateSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        // The commit result replaces the update result, so a commit failure is
                        // what the caller sees.
                        result = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        // Rollback runs only when UpdateInternal fails, and its result is combined
                        // with that failure.
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // Ensure the transaction is rolled back
                    result = result.Add(RollBackTransaction(UpdateSavePoint));

                    // Add the fail message to the result object and return
                    result = result.Add(new Result(2032L, ResultSeverity.Error, ex));
                }
            }

            return result;
        }

		/// <summary>
		/// Deletes this USEOCCTYPEGRPLINK from the database.  This record is completely
		/// deleted and can not be retrieved.
		/// </summary>
		/// <returns></returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction(DeleteSavePoint);

            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        // As with Add, a failed commit replaces the successful delete result.
                        result = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        // A failed delete is rolled back, and both the failure and the rollback
                        // outcome are returned together.
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception ex)
                {
                    // Ensure the transaction is rolled back
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    
                    // Add the fail message to the result object and return
                    result = result.Add(new Result(2033L, ResultSeverity.Error, ex));
                }
            }

            return result;
        }
		#endregion
	}
}
