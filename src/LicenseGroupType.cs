/*
 * Wraps each add, update and delete in a named transaction, handing the real work to the inherited
 * AddInternal, UpdateInternal and DeleteInternal methods. Each public method begins the
 * transaction, commits only when the internal step succeeds, and otherwise rolls back. It folds
 * the rollback outcome into the returned Result. Exceptions become an error Result carrying the
 * exception, so callers test IsSuccess rather than catch.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;


namespace Welririx.CDR.Use
{
[Serializable]
public class LicenseGroupType : LicenseGroupTypeBase, ILicenseGroupType
{
    public LicenseGroupType(SerializationInfo info, StreamingContext context) : base(info, context) {}

    public LicenseGroupType() : base() {}

    #region Add, Update, Delete Methods

    /// <summary>
    /// Add a new instance of the LicenseGroupType component.
    /// </summary>
    public override Result Add() 
    {
        Result theResult = Result.Success;

        // Begin, commit and rollback share one transaction name; if begin fails, nothing else runs
        // and its failing Result is returned unchanged.
        theResult = BeginTransaction("A_1059_4203");
        if (theResult.IsSuccess)
        {
            try {
                theResult = AddInternal();
                if (theResult.IsSuccess)
                {
                    theResult = CommitTransaction("A_1059_4203");
                }
                else
                {
                    // Uses += so the caller keeps the AddInternal failure together with the
                    // rollback outcome instead of losing it.
                    theResult += RollBackTransaction("A_1059_4203");
                }

            } catch (Exception ex) {
                // Also reached if CommitTransaction throws, so a failed commit is rolled back as
                // well.
                theResult += RollBackTransaction("A_1059_4203");
                // Error 2031 marks a failed add; Update and Delete use 2032 and 2033 the same way.
                theResult += new Result(2031L, ResultSeverity.Error, ex);
            }
        }
        return theResult;
    }

    /// <summary>
    /// Update an instance of the LicenseGroupType component.
    /// </summary>
    public override Result Update() 
    {
        Result theResult = Result.Success;

        theResult = BeginTransaction("U_1059_4203");
        if (theResult.IsSuccess)
        {
            try {
                theResult = UpdateInternal();
                if (theResult.IsSuccess)
                {
                    theResult = CommitTransaction("U_1059_4203");
                }
                else
                {
                    theResult += RollBackTransaction("U_1059_4203");
                }

            } catch (Exception ex) {
                theResult += RollBackTransaction("U_1059_4203");
                theResult += new Result(2032L, ResultSeverity.Error, ex);
            }
        }
        return theResult;
    }

    /// <summary>
    /// Delete an instance of the LicenseGroupType component.
    /// </summary>
    public override Result Delete() 
    {
        Result theResult = Result.Success;

        theResult = BeginTransaction("D_1059_4203");
        if (theResult.IsSuccess)
        {
            try {
                theResult = DeleteInternal();
                if (theResult.IsSuccess)
                {
                    theResult = CommitTransaction("D_1059_4203");
                }
                else
                {
                    theResult += RollBackTransaction("D_1059_4203");
                }

            } catch (Exception ex) {
                theResult += RollBackTransaction("D_1059_4203");
                // Attaches the caught exception to the returned Result.
                theResult += new Result(2033L, ResultSeverity.Error, ex);
            }
        }
        return theResult;
    }

    #endregion // Add, Update, Delete Methods
}
}
