using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using System;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// A single time-log entry whose add, update and delete each run in their own named
    /// transaction.
    /// </summary>
    [Serializable()]
	public class Log : LogBase, ILog
	{
		#region Constructors

		/// <summary>
		/// Initializes an instance of the Log class. This initializes a Log
		/// component and sets default values.
		/// </summary>
		public Log() : base()
		{
		} //Log

		/// <summary>
		/// Initializes an instance of the Log class. This initializes a Log
		/// component from serialized data and sets default values.
		/// </summary>
		public Log(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		} //Log

		#endregion /Constructors

		#region Override Methods

        /// <summary>
        /// Deprecated method.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Welririx.Core.Result DeleteLog()
        {
            Result oResult = Result.Success;
            
            // Delegates to Delete, so the result and transaction rules are the same.
            oResult = Delete();

            return oResult;
        }

        /// <summary>
        /// Deprecated method.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Welririx.Core.Result AddLog()
        {
            Result oResult = Result.Success;

            // Delegates to Add, so the result and transaction rules are the same.
            oResult = Add();

            return oResult;
        }

        /// <summary>
        /// Deprecated method.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Welririx.Core.Result UpdateLog()
        {
            Result oResult = Result.Success;

            // Delegates to Update, so the result and transaction rules are the same.
            oResult = Update();

            return oResult;
        }

        /// <summary>
        /// Base method for inserting a Log record.
        /// This method runs all business rules, adds all necessary database parameters and 
        /// calls the procedure to insert a record in the database.  
        /// The inherited method performs validation prior to inserting a record.
        /// This method is called by the AddXXX().
        /// </summary>
        public override Result Add()
        {
            Result oResult = Result.Success;

            // Begin, commit and rollback must all use the same transaction name. If
            // BeginTransaction fails, AddInternal never runs and that failure is returned.
            oResult = BeginTransaction("A_1059_4205");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        // On success the commit result replaces the AddInternal result, so a
                        // failed commit is what the caller gets back.
                        oResult = CommitTransaction("A_1059_4205");
                    }
                    else
                    {
                        // The failed AddInternal result is kept and the rollback result is
                        // appended with +=, so the caller sees both the original failure and any
                        // rollback problem.
                        oResult += RollBackTransaction("A_1059_4205");
                    }
                }
                catch (Exception ex)
                {
                    // An exception from AddInternal or the commit still rolls back, and then error
                    // 2031 is added with the exception attached, so the caller gets a Result
                    // rather than the exception.
                    oResult += RollBackTransaction("A_1059_4205");
                    oResult += new Result(2031L, ResultSeverity.Error, ex);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Base method for updating a Log record.
        /// This method runs all business rules, adds all necessary database parameters and 
        /// calls the procedure to update a record in the database.
        /// The inherited method performs validation prior to updating a record.
        /// This method is called by the UpdateXXX().
        /// </summary>
        public override Result Update()
        {
            Result oResult = Result.Success;

            // Same pattern as Add, under its own transaction name. Changing the name in one call
            // but not the others would leave the begin and the commit or rollback unmatched.
            oResult = BeginTransaction("U_1059_4205");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1059_4205");
                    }
                    else
                    {
                        oResult += RollBackTransaction("U_1059_4205");
                    }
                }
                catch (Exception ex)
                {
                    // An exception is rolled back and reported as error 2032, separate from the
                    // Add and Delete codes.
                    oResult += RollBackTransaction("U_1059_4205");
                    oResult += new Result(2032L, ResultSeverity.Error, ex);
                }
            }

            return oResult;
        }

        /// <summary>
        /// Base method for Deleting a Log record.
        /// This method runs all business rules, adds all necessary database parameters and 
        /// calls the procedure to delete a record in the database.
        /// This method is called by the DeleteXXX().
        /// </summary>
        public override Result Delete()
        {
            Result oResult = Result.Success;

            // Same pattern as Add and Update, so each delete is committed or rolled back alone.
            oResult = BeginTransaction("D_1059_4205");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1059_4205");
                    }
                    else
                    {
                        oResult += RollBackTransaction("D_1059_4205");
                    }
                }
                catch (Exception ex)
                {
                    // An exception is rolled back and reported as error 2033.
                    oResult += RollBackTransaction("D_1059_4205");
                    oResult += new Result(2033L, ResultSeverity.Error, ex);
                }
            }

            return oResult;
        }
		#endregion /Override Methods
	}//Log
} //Welririx.CDR.Use
