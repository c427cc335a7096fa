using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Security;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	#region ProcessStateReviewStatusCheck Component

    /// <summary>
    /// <para>The ProcessStateReviewStatusCheck Component represents a single database row instance from the USEPROCSTATECHKREVIEW table. It
    /// is used for inserting or updating a row into the table. If an instance is retrieved 
    /// from reading a row from the database table then that row is unique. Delete 
    /// functionality is  
    /// also supported.  This ProcessStateReviewStatusCheck Component implementation automatically 
    /// handles security and localization.
    /// </para>
	/// <para> This code is generated, relies on the ProcessStateReviewStatusCheckCollection Component and should be spearated from it's 
    /// derived Component via subclassing to add functionality that is not automatically generated.
    /// </para>     
    /// </summary>
	[Serializable()]
	public class ProcessStateReviewStatusCheck : ProcessStateReviewStatusCheckBase, IProcessStateReviewStatusCheck
	{
		#region Constructors
        /// <summary>
        /// This constructor is used to support serialization- it's purpose is to 
        /// rebuild a previously serialized instance of the object.
        /// </summary>
		public ProcessStateReviewStatusCheck(SerializationInfo info, StreamingContext context) : base (info, context) 
		{}

        /// <summary>
        /// Use this constructor to create a new instance of the ProcessStateReviewStatusCheck Component.
        /// </summary>
        public ProcessStateReviewStatusCheck() : base() 
		{}


                
        #endregion Constructors


        #region Public Methods
        /// <summary>
        /// <para>Add is used to insert this instance into a table in the database.</para>
        /// </summary>
        /// <returns>
        /// <para> A result that will have succeeded if data was inserted correctly into the database otherwise
        /// it will have failed.
        /// </para>
        /// </returns>
        public override Result Add()
		{
			Result res = Result.Success;
			// The transaction name must match the commit and rollback calls below; a mismatched
			// name would not close the same transaction.
			res = BeginTransaction("AddPSRevSC");
			
			// If the transaction cannot be started, nothing is written and the failed begin result
			// is returned as is.
			if (res.IsSuccess)
			{
				try
				{
					res = AddInternal();

					if (res.IsSuccess)
					{
						res = CommitTransaction("AddPSRevSC");
					}
					else
					{
						// A failed insert keeps its own failure and appends the rollback result,
						// so the caller sees both; only the commit result replaces it on success.
						res += RollBackTransaction("AddPSRevSC");
					}
				}
				catch (Exception ex)
				{
					// The rollback runs before the severe 2031 result is added, so the transaction
					// is closed even when the insert throws.
					res += RollBackTransaction("AddPSRevSC");
					res += new Result(2031,ResultSeverity.Severe,ex);
				}
			}
			return res;
		}

		/// <summary>
		/// <para>Update is used to update the instance of this Component. The row to
		/// update will be identified by its key.
		/// </para>
        /// </summary>
        /// <returns>
        /// <para> A result that will have succeeded if the row was updated in the database correctly otherwise
        /// it will have failed.
        /// </para>
        /// </returns>
        /// <exception cref="NRException"/> 
        public override Result Update()
		{
			Result res = Result.Success;
			res = BeginTransaction("UpdatePSRevSC");
			
			if (res.IsSuccess)
			{
				try
				{
					res = UpdateInternal();

					if (res.IsSuccess)
					{
						res = CommitTransaction("UpdatePSRevSC");
					}
					else
					{
						// As in Add, the update failure is kept and the rollback result is
						// appended to it.
						res += RollBackTransaction("UpdatePSRevSC");
					}
				}
				catch (Exception ex)
				{
					// An exception is turned into result 2032 after rollback; it is never rethrown
					// to the caller.
					res += RollBackTransaction("UpdatePSRevSC");
					res += new Result(2032,ResultSeverity.Severe,ex);
				}
			}
			return res;
		}

		/// <summary>
		/// <para>Delete is used to remove this data from the database. 
		/// </para>
        /// </summary>
        /// <returns>
        /// <para> A result that will have succeeded if the row was deleted from the database correctly otherwise
        /// it will have failed.
        /// </para>
        /// </returns>
        /// <exception cref="NRException"/> 
        /// <exception cref="Exception"/> 
        public override Result Delete()
		{
			Result res = Result.Success;

			res = BeginTransaction("DeletePSRevSC");
			if (res.IsSuccess)
			{
				try
				{
					res = DeleteInternal();
					if (res.IsSuccess)
					{
						res = CommitTransaction("DeletePSRevSC");
					}
					else
					{
						// As in Add, the delete failure is kept and the rollback result is
						// appended to it.
						res += RollBackTransaction("DeletePSRevSC");
					}
				}
				catch (Exception ex)
				{
					// An exception is turned into result 2033 after rollback; it is never rethrown
					// to the caller.
					res += RollBackTransaction("DeletePSRevSC");
					res += new Result(2033,ResultSeverity.Severe,ex);
				}
			}
			return res;
		}
        
        #endregion Methods

	}
	#endregion ProcessStateReviewStatusCheck Component
}
