using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Security;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;



namespace Welririx.CDR.Use
{
	/// <remarks>
	/// This is the UseApplication module's 'concrete' implementation of the ProcessStateCaseStatusCheckBase
	/// class. The idea being is that any 'custom' business logic (like validation
	/// or any other kind of business logic) should be placed in this class and
	/// hooked up with 'partial' classes .. so that it doesn't get wipped out if
	/// any of the 'base' classes or 'bues' files are updated in say DataUIWS.
	/// </remarks>
	[Serializable]
    public class ProcessStateCaseStatusCheck : ProcessStateCaseStatusCheckBase, IProcessStateCaseStatusCheck
    {
        /// <summary>
        /// <para>
        /// Constructor for ProcessStateCaseStatusCheck.
        /// </para>
        /// </summary>
		public ProcessStateCaseStatusCheck()
            : base()
		{
		}

        /// <summary>
        /// <para>
        /// Constructor for ProcessStateCaseStatusCheck that supports serialization.
        /// </para>
        /// </summary>
        public ProcessStateCaseStatusCheck(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
        }

        /// <summary>
        /// Runs AddInternal inside a transaction named "AddPSCaseSC", committing only when it
        /// succeeds and rolling back otherwise.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            // If the transaction cannot begin, its failing result is returned and AddInternal is
            // never called.
            result = BeginTransaction("AddPSCaseSC");
            if (result.IsSuccess)
            {
                try
                {
                    // A failing result is kept, and the rollback result is appended with += so the
                    // caller sees both.
                    result = AddInternal();
                    // A failed commit replaces the success result, so the commit outcome is what
                    // gets returned.
                    if( result.IsSuccess )
                        result = CommitTransaction("AddPSCaseSC");
                    else
                        result += RollBackTransaction("AddPSCaseSC");
                }
                catch (Exception ex)
                {
                    // An exception also rolls back, then adds error 2031 carrying the exception so
                    // it is not lost.
                    result += RollBackTransaction("AddPSCaseSC");
                    result += new Result(2031, ResultSeverity.Error, ex);
                }
            }
            return result;
        }

        /// <summary>
        /// Same pattern as Add, using the transaction name "UpdatePSCaseSC" and error 2032 for
        /// exceptions.
        /// </summary>
        public override Result Update()
        {
			Result result = Result.Success;

            result = BeginTransaction("UpdatePSCaseSC");
            if (result.IsSuccess)
            {
				try
				{
                    result = UpdateInternal();
                    if( result.IsSuccess )
                        result = CommitTransaction("UpdatePSCaseSC");
                    else
                        result += RollBackTransaction("UpdatePSCaseSC");
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("UpdatePSCaseSC");
                    result += new Result(2032, ResultSeverity.Error, ex);
                }
            }
            return result;
		}

        /// <summary>
        /// Same pattern as Add, using the transaction name "DeletePSCaseSC" and error 2033 for
        /// exceptions.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction("DeletePSCaseSC");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if( result.IsSuccess )
                        result = CommitTransaction("DeletePSCaseSC");
                    else
                        result += RollBackTransaction("DeletePSCaseSC");
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("DeletePSCaseSC");
                    result += new Result(2033, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
    }
}
