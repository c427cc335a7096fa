/*
 * Wraps the add, update and delete operations of an inspection attachment in database
 * transactions. Each public method begins a named transaction and hands the actual work to the
 * matching base-class internal method. It commits when that work succeeds, and rolls back when the
 * work fails or throws. Failures come back in the returned Result rather than as exceptions, so
 * callers check IsSuccess instead of catching.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	///<summary>
	///Business class InspectionAttachment, inherits from Welririx.CDR.Use.InspectionAttachmentBase
	///</summary>
	[Serializable()]
	public class InspectionAttachment : InspectionAttachmentBase, IInspectionAttachment
	{

        #region InspectionAttachment Contructors

        /// <summary>
		///InspectionAttachment class constructor required for serialization
		///</summary>
		///<param name="info">The <see cref="SerializationInfo"/> object.</param>
		///<param name="context">The <see cref="StreamingContext"/> object.</param>
        public InspectionAttachment(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
      
		///<summary>
		///InspectionAttachment class constructor
		///</summary>
        public InspectionAttachment()
		{
		}
        #endregion InspectionAttachment Contructors

        #region IInspectionAttachment Component Methods

        #region Add Related Methods
        /// <include file='CDRPublicInterface_Doc.xml' path='CDRPublicInterface/IInspectionAttachment/Method[@name="Add"]/*' />
        public override Result Add()
        {
            Result result = Result.Success;

            // If the transaction cannot be started, its failing result is returned as is and
            // AddInternal is never called, so nothing is written outside a transaction.
            result = BeginTransaction("A_1059_4162");
            if (result.IsSuccess)
            {
                try
                {
                    // AddInternal's result replaces the begin result, so a successful begin is not
                    // carried into the returned value.
                    result = AddInternal();
                    if (result.IsSuccess)
                    {
                        // On success the commit result becomes the returned value, so a failed
                        // commit still reports failure even though AddInternal succeeded.
                        result = CommitTransaction("A_1059_4162");
                    }
                    else
                    {
                       // The rollback result is added to the failure rather than replacing it,
                       // which keeps the original error visible to the caller.
                       result += RollBackTransaction("A_1059_4162");
                    }
                }
                catch (Exception ex)
                {
                    // An exception from AddInternal or from the commit is caught here; the
                    // rollback runs first, then code 2031 records the exception itself.
                    result += RollBackTransaction("A_1059_4162");
                    result += new Result(2031L, ResultSeverity.Error, ex);
                }
            }
            return result;
        }
        #endregion Add Related Methods

        #region Update Related Methods
        /// <include file='CDRPublicInterface_Doc.xml' path='CDRPublicInterface/IInspectionAttachment/Method[@name="Update"]/*' />
        public override Result Update()
        {
			Result result = Result.Success;

            // Same flow as Add, under its own transaction name, which is used for begin, commit
            // and rollback alike; an exception is recorded with code 2032.
            result = BeginTransaction("U_1059_4162");
            if (result.IsSuccess)
            {
                try
                {
                    result = UpdateInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1059_4162");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1059_4162");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("U_1059_4162");
                    result += new Result(2032L, ResultSeverity.Error, ex);
                }
            }

            return result;
        }
        #endregion Update Related Methods

        #region Delete Related Methods
        /// <include file='CDRPublicInterface_Doc.xml' path='CDRPublicInterface/IInspectionAttachment/Method[@name="Delete"]/*' />
        public override Result Delete()
        {
            Result result = Result.Success;

            // Same flow as Add and Update; an exception during deletion is recorded with code 2033
            // after the rollback.
            result = BeginTransaction("D_1059_4162");
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1059_4162");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1059_4162");
                    }
                }
                catch (Exception ex)
                {
                    result += RollBackTransaction("D_1059_4162");
                    result += new Result(2033L, ResultSeverity.Error, ex);
                }
            }


            return result;
        }
        #endregion Delete Related Methods

        #endregion IInspectionAttachment Component Methods
    }
}
