using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data.Paging;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// StatusCode CDR Use Application Extension Representative
	/// </summary>
	[CodeDefinition(IsStandardCodeDefinition=false)]
	[Serializable()]
	public class StatusCode : StatusCodeBase, IStatusCode
	{

        #region Constructors

		/// <summary>
        /// Default constructor.
		/// </summary>
		public StatusCode()
		{
		}

		/// <summary>
		/// Serialization constructor for monikors. (Used by .NET remoting)
		/// </summary>
		public StatusCode(SerializationInfo info, StreamingContext context)
			: base( info, context)
		{
		}

		#endregion Constructors
		#region Methods

        /// <summary>
        /// Method to remove the access item.
        /// </summary>
        public Result RemoveVirtualItems()
        {
            Result result = Result.Success;

            // get access item with this id
            // remove from table
            string sql = "DELETE FROM CORE_ACCESSCONTROL.ACCESSITEMS WHERE SOURCEID = " + this.AccessItem.AccessId;
            // Deletes every access item whose SOURCEID equals this code's AccessId, in a single
            // statement run on the user's default provider. This method opens no transaction of
            // its own.
            result = DataServices.ExecSQLNonSelect(UserInfo.UsersDefaultProvider,sql);

            return result;

        }
        /// <summary>
        /// Add the custom code definition to the database (create a new instance of the code).
        /// </summary>
        /// <returns>An object of type Result containing 0 or more Result Messages.</returns>
        public override Result Add()
        {
            Result result = Result.Success;
          
            // The same name must be passed to begin, commit and rollback; each operation uses its
            // own name, with prefix A_, U_ or D_.
            result = BeginTransaction("A_1059_6830");

            // If the transaction cannot begin, nothing is written and the begin result is returned
            // as is.
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        // Commit replaces the result, so only the commit outcome is returned on
                        // success, not any messages from AddInternal.
                        result = CommitTransaction("A_1059_6830");
                    }
                    else
                    {
                        // += keeps the failure messages from AddInternal and appends the rollback
                        // outcome, so the caller sees both.
                        result += RollBackTransaction("A_1059_6830");
                    }
                }
                catch (Exception e)
                {
                    // An exception can come from AddInternal or from the commit, so the rollback
                    // runs in either case.
                    result += RollBackTransaction("A_1059_6830");
                    // Error 2031 marks an add failure and carries the exception; Update uses 2032
                    // and Delete 2033.
                    result += new Result(2031, ResultSeverity.Error, e);
                }

            }

            return result;
        }
		/// <summary>
        /// Update the code definition in the database (update an existing instance of the code).
        /// </summary>
		/// <returns>An object of type Result containing 0 or more Result Messages.</returns>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction("U_1059_6830");

            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        // As in Add, a successful commit result overwrites the UpdateInternal
                        // result.
                        result = CommitTransaction("U_1059_6830");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1059_6830");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("U_1059_6830");
                    result += new Result(2032, ResultSeverity.Error, e);
                }

            }

            return result;
        }
		/// <summary>
        /// Delete the code definition from the database.
		/// </summary>
		/// <returns>An object of type Result containing 0 or more Result Messages.</returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction("D_1059_6830");

            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        // As in Add, a successful commit result overwrites the DeleteInternal
                        // result.
                        result = CommitTransaction("D_1059_6830");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1059_6830");
                    }
                }
                catch (Exception e)
                {
                    result += RollBackTransaction("D_1059_6830");
                    result += new Result(2033, ResultSeverity.Error, e);
                }

            }

            return result;
        }
		#endregion Methods
	}
}
