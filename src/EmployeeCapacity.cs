/*
 * Wraps the inherited add, update and delete operations of an employee capacity code record, each
 * in its own database transaction. Every public method opens a transaction under its own name and
 * runs the matching internal operation. It commits only if that operation reports success, and
 * otherwise, or if it throws, rolls back under the same name. Results are combined with +=, so a
 * failing operation's result is kept next to the rollback's, while a commit's result replaces the
 * operation's. If opening the transaction fails, nothing else runs and that result is returned.
 */
namespace Welririx.CDR.Use
{
    using System;
    using Welririx.Core;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Attributes;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    [Serializable]
	public class EmployeeCapacity : EmployeeCapacityBase, IEmployeeCapacity
    {
        #region "Constructor"

        /// <summary>
        /// Deserialization constructor; all stored state is restored by the base constructor.
        /// </summary>
        public EmployeeCapacity(
            SerializationInfo info, 
            StreamingContext context)
            : base(info, context) 
        {
        }
        
        public EmployeeCapacity()  : base()
		{
        }
        #endregion
        #region "Methods"

		public override Result Add()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("A_1059_4186");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        // The commit result replaces the operation's success result, and a failed
                        // commit is returned as it is, with no rollback here.
                        oResult = CommitTransaction("A_1059_4186");
                    }
                    else
                    {
                        oResult += RollBackTransaction("A_1059_4186");
                    }
                }
                catch (Exception ex)
                {
                    // The rollback runs before the exception is wrapped, so the returned result
                    // holds the rollback outcome first, then an error carrying the exception.
                    oResult += RollBackTransaction("A_1059_4186");
                    oResult += new Result(2031, 
                                          ResultSeverity.Error, 
                                          ex);
                }
            }
            return oResult;
        }

        public override Result Update()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("U_1059_4186");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("U_1059_4186");
                    }
                    else
                    {
                        // The name passed to begin is reused here and for the commit, as in Add.
                        oResult += RollBackTransaction("U_1059_4186");
                    }
                }
                catch (Exception ex)
                {
                    oResult += RollBackTransaction("U_1059_4186");
                    oResult += new Result(2032, 
                                          ResultSeverity.Error, 
                                          ex);
                }
            }
            return oResult;
        }

        public override Result Delete()
        {
            Result oResult = Result.Success;
            oResult = BeginTransaction("D_1059_4186");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("D_1059_4186");
                    }
                    else
                    {
                        oResult += RollBackTransaction("D_1059_4186");
                    }
                }
                catch (Exception ex)
                {
                    // Deletion keeps the same rollback-then-error order, with its own result code.
                    oResult += RollBackTransaction("D_1059_4186");
                    oResult += new Result(2033, 
                                          ResultSeverity.Error, 
                                          ex);
                }
            }
            return oResult;
        }
        #endregion
    }
}
