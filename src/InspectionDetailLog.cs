/*
 * Runs each persistence operation of the inspection detail log component inside its own named
 * transaction. Add, Update and Delete follow one pattern: BeginTransaction, then the base's
 * AddInternal, UpdateInternal or DeleteInternal, then CommitTransaction on success or
 * RollBackTransaction on failure. Rollback results are added onto the failing result with +=, so
 * the caller sees both the original error and the rollback outcome. An exception from the inner
 * call is caught, rolled back and reported with an error code that differs for each operation. If
 * BeginTransaction fails, nothing else runs and its result is returned.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

using Welririx.CDR;
using Welririx.CDR.Use;


namespace Welririx.CDR.Use
{
    [Serializable()]
    [ClientVisibility(ClientVisibility.VisibilityLevel.All)]
    public class InspectionDetailLog : InspectionDetailLogBase, IInspectionDetailLog
    {
        public InspectionDetailLog(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
        public InspectionDetailLog() : base()
        { }
        public override Result Add()
        {
            Result oResult = Result.Success;

            // The same transaction name goes to begin, commit and rollback, and each of the three
            // operations uses its own name.
            oResult = BeginTransaction("AddInspDtlLog");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = AddInternal();
                    if (oResult.IsSuccess)
                    {
                        // On success the commit result replaces the AddInternal result, so a
                        // failed commit is what the caller sees.
                        oResult = CommitTransaction("AddInspDtlLog");
                    }
                    else
                    {
                        // The rollback result is appended to the failure, not put in its place, so
                        // the original error is kept.
                        oResult += RollBackTransaction("AddInspDtlLog");
                    }
                }
                catch (Exception exc)
                {
                    oResult += RollBackTransaction("AddInspDtlLog");

                    // The error wraps the caught exception; 2031 is used for Add, while Update and
                    // Delete use 2032 and 2033.
                    oResult += new Result(2031, ResultSeverity.Error, exc);
                }
            }

            return oResult;
        }
        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("UpdateInspDtlLog");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = UpdateInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("UpdateInspDtlLog");
                    }
                    else
                    {
                        oResult += RollBackTransaction("UpdateInspDtlLog");
                    }
                }
                catch (Exception exc)
                {
                    oResult += RollBackTransaction("UpdateInspDtlLog");

                    oResult += new Result(2032, ResultSeverity.Error, exc);
                }
            }

            return oResult;
        }
        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = BeginTransaction("DeleteInspDtlLog");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();
                    if (oResult.IsSuccess)
                    {
                        oResult = CommitTransaction("DeleteInspDtlLog");
                    }
                    else
                    {
                        oResult += RollBackTransaction("DeleteInspDtlLog");
                    }
                }
                catch (Exception exc)
                {
                    oResult += RollBackTransaction("DeleteInspDtlLog");

                    oResult += new Result(2033, ResultSeverity.Error, exc);
                }
            }

            return oResult;
        }
    }
}
