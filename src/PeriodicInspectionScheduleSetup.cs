using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use
{  
  /// <summary>
  /// PeriodicInspectionScheduleSetup added to support the features and functions of the product.
  /// </summary>  
  /// <remarks>
  /// The PeriodicInspectionScheduleSetup class inherits the PeriodicInspectionScheduleSetupBase class.
  /// <para>
  /// The PeriodicInspectionScheduleSetup use implements database access for the Add, Update and Delete methods.  
  /// </para>
  /// </remarks>
  [Serializable]
  public class PeriodicInspectionScheduleSetup : PeriodicInspectionScheduleSetupBase, IPeriodicInspectionScheduleSetup
  {
    #region Constructors
    /// <summary>
    /// Initializes a new instance of the PeriodicInspectionScheduleSetup class.
    /// </summary>
    public PeriodicInspectionScheduleSetup() : base()
    {
    }

    /// <summary>
    /// Initializes a new instance of the PeriodicInspectionScheduleSetup class for SerializationInfo and StreamingContext.
    /// </summary>
    /// <serialdata>Returns the serialized string collection object.</serialdata>
    /// <param name="info">SerializationInfo is the object data needed to serialize or deserialize an object.</param>
    /// <param name="context">StreamingContext is The source or destination of a given serialized stream and provides an additional caller-defined context.</param>
    public PeriodicInspectionScheduleSetup(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }     
    #endregion      

    #region Public Methods
    /// <summary>
    /// (New) AddPeriodicInspectionScheduleSetup insert a record.
    /// </summary>
    /// <remarks>
    /// This method must not be called interactively in a user interface. The method is used to provide an object to transfer records from one place to another.    
    /// </remarks>
    /// <returns>
    /// <business>
    ///   <para><c>Result</c> object indicating the success or failure of the Add.</para>
    ///   <para>Possible results include:</para>
    ///   <para>Success, SystemIntegrityError, ServerError, CustomError</para>
    ///   <para>DatabaseRecordLockedError, DuplicateError, ReferentialIntegrityError</para>
    ///   <para>RecordNotFoundError, UnexpectedNullError, NoLicenseError, RecordNotFoundError</para>
    ///   <para>GetLastInsertIdError, InsertError, DatabaseRecordLockedError, LockError, NoRolePointerError</para>
    /// </business>
    /// <additionalinfo>
    ///   <para>See Also: CDR.Use.Lib.ErrorOrWarnings; Result</para>
    /// </additionalinfo>
    /// </returns>
    [Obsolete("This method has been deprecated, use the Add method")]
    public Result AddPeriodicInspectionScheduleSetup()
    {
      Result iResult = Result.Success;

      // The insert runs inside Add's own transaction, and that result is returned unchanged.
      iResult = Add();

      return iResult;
    }

    /// <summary>
    /// (Dirty) UpdatePeriodicInspectionScheduleSetup updates a record (By Key uses current record to identify).
    /// </summary>
    /// <remarks>
    /// This method must not be called interactively in a user interface. The method is used to provide an object to transfer records from one place to another.    
    /// </remarks>
    /// <returns>
    /// <business>
    ///   <para><c>Result</c> object indicating the success or failure of the Update.</para>
    ///   <para>Possible results include:</para>
    ///   <para>Success, SystemIntegrityError, ServerError, CustomError</para>
    ///   <para>DatabaseRecordLockedError, DuplicateError, ReferentialIntegrityError</para>
    ///   <para>RecordNotFoundError, UnexpectedNullError, NoLicenseError, RecordNotFoundError</para>
    ///   <para>GetLastInsertIdError, UpdateError, LockError, UnchangedDataError</para>
    /// </business>
    /// <additionalinfo>
    ///   <para>See Also: CDR.Use.Lib.ErrorOrWarnings; Result</para> 
    /// </additionalinfo>
    /// </returns>
    [Obsolete("This method has been deprecated, use the Update method")]
    public Result UpdatePeriodicInspectionScheduleSetup()
    {
      Result iResult = Result.Success;

      // The update runs inside Update's own transaction and uses the current key to find the row.
      iResult = Update();

      return iResult;
    }

    /// <summary>
    /// (Delete) DeletePeriodicInspectionScheduleSetup deletes a record (By Key uses current record to identify).
    /// </summary>
    /// <remarks>
    /// This method must not be called interactively in a user interface. The method is used to provide an object to transfer records from one place to another.    
    /// </remarks>
    /// <returns>
    /// <business>
    ///   <para><c>Result</c> object indicating the success or failure of the Delete.</para>
    ///   <para>Possible results include:</para>
    ///   <para>Success, SystemIntegrityError, ServerError, CustomError</para>
    ///   <para>DatabaseRecordLockedError, DuplicateError, ReferentialIntegrityError</para>
    ///   <para>RecordNotFoundError, UnexpectedNullError, NoLicenseError, RecordNotFoundError</para>
    ///   <para>DeleteWhereError, DeleteWithChildrenError, LockError</para>
    /// </business>
    /// <additionalinfo>
    ///   <para>See Also: CDR.Use.Lib.ErrorOrWarnings; Result</para> 
    /// </additionalinfo>
    /// </returns>
    [Obsolete("This method has been deprecated, use the Delete method")]
    public Result DeletePeriodicInspectionScheduleSetup()
    {
      Result iResult = Result.Success;
      // The stored record is reloaded by its key before deleting, so Delete works on the row as it
      // is in the database. If the load fails, Delete is never called and the load result is
      // returned.
      iResult = LoadByKey();
      if (iResult.IsSuccess)
      {
        // Runs only after a successful load. It opens its own transaction, so the load happens
        // outside it.
        iResult = Delete();
      }
      return iResult;
    }       
    #endregion

    #region Overload Methods
    /// <summary>
    /// Add method performs database operation to insert the data.
    /// </summary>
    /// <returns>
    /// <business>
    ///   <para><c>Result</c> object indicating the success or failure of the Add.</para>
    ///   <para>Possible results include:</para>
    ///   <para>Success, SystemIntegrityError, ServerError, CustomError</para>
    ///   <para>DatabaseRecordLockedError, DuplicateError, ReferentialIntegrityError</para>
    ///   <para>RecordNotFoundError, UnexpectedNullError, NoLicenseError, RecordNotFoundError</para>
    ///   <para>GetLastInsertIdError, InsertError, DatabaseRecordLockedError, LockError, NoRolePointerError</para>
    /// </business>
    /// <additionalinfo>
    ///   <para>See Also: Result</para>
    /// </additionalinfo>
    /// </returns>
    public override Result Add()
    {
      // This starting value is always overwritten by BeginTransaction.
      Result iResult = Result.Success;
      // The same transaction name is passed to Begin, Commit and RollBack, so all three must stay
      // identical. If BeginTransaction fails, nothing is inserted, no rollback is attempted, and
      // that failure is returned as is.
      iResult = base.BeginTransaction("AddPerInspSchedSU");
      if (iResult.IsSuccess)
      {
        try
        {
          iResult = base.AddInternal();
          if (iResult.IsSuccess)
          {            
            // The commit result replaces the successful insert result. If the commit fails, only
            // the commit failure is returned and no rollback is issued here.
            iResult = base.CommitTransaction("AddPerInspSchedSU");
          }
          else
          {
            // The rollback result is added to the failed insert result rather than replacing it.
            // This way the caller still sees why the insert failed, and also learns whether the
            // rollback failed.
            iResult = iResult + base.RollBackTransaction("AddPerInspSchedSU");
          }
        }
        catch (Exception error)
        {
          // This catch covers exceptions from AddInternal and from CommitTransaction. At this
          // point iResult still holds the last assigned result, which is the successful
          // BeginTransaction result or the AddInternal result if the commit threw. The rollback
          // result is added on top of it.
          iResult = iResult + base.RollBackTransaction("AddPerInspSchedSU");
          // The exception is wrapped as a ServerError result with code 2031 and added to the
          // returned result instead of being rethrown. Callers must check the Result and should
          // not rely on catching an exception.
          iResult = iResult + new Result(2031, ResultSeverity.ServerError, error); 
        }
      }
      // Every path returns a combined Result and never throws past this method.
      return iResult;
    }

    /// <summary>
    /// Update method performs database operation to update the data.
    /// </summary>
    /// <returns>
    /// <business>
    ///   <para><c>Result</c> object indicating the success or failure of the Update.</para>
    ///   <para>Possible results include:</para>
    ///   <para>Success, SystemIntegrityError, ServerError, CustomError</para>
    ///   <para>DatabaseRecordLockedError, DuplicateError, ReferentialIntegrityError</para>
    ///   <para>RecordNotFoundError, UnexpectedNullError, NoLicenseError, RecordNotFoundError</para>
    ///   <para>GetLastInsertIdError, UpdateError, LockError, UnchangedDataError</para>
    /// </business>
    /// <additionalinfo>
    ///   <para>See Also: Result</para>
    /// </additionalinfo>
    /// </returns>
    public override Result Update()
    {
      Result iResult = Result.Success;
      // Uses the same transaction pattern as Add under its own name. A failed begin returns before
      // UpdateInternal runs.
      iResult = base.BeginTransaction("UpdatePerInspSchedSU");
      if (iResult.IsSuccess)
      {
        try
        {
          iResult = base.UpdateInternal();
          if (iResult.IsSuccess)
          {            
            // A commit failure replaces the update result and is not followed by a rollback.
            iResult = base.CommitTransaction("UpdatePerInspSchedSU");
          }
          else
          {
            // Keeps the UpdateInternal failure and adds the rollback outcome to it.
            iResult = iResult + base.RollBackTransaction("UpdatePerInspSchedSU");
          }
        }
        catch (Exception error)
        {
          // An exception from UpdateInternal or the commit is rolled back and reported as a
          // ServerError with code 2032.
          iResult = iResult + base.RollBackTransaction("UpdatePerInspSchedSU");
          iResult = iResult + new Result(2032, ResultSeverity.ServerError, error); 
        }
      }
      return iResult;
    }

    /// <summary>
    /// Delete method performs database operation to delete the data.
    /// </summary>
    /// <returns>
    /// <business>
    ///   <para><c>Result</c> object indicating the success or failure of the Delete.</para>
    ///   <para>Possible results include:</para>
    ///   <para>Success, SystemIntegrityError, ServerError, CustomError</para>
    ///   <para>DatabaseRecordLockedError, DuplicateError, ReferentialIntegrityError</para>
    ///   <para>RecordNotFoundError, UnexpectedNullError, NoLicenseError, RecordNotFoundError</para>
    ///   <para>DeleteWhereError, DeleteWithChildrenError, LockError</para>
    /// </business>
    /// <additionalinfo>
    ///   <para>See Also: Result</para>
    /// </additionalinfo>
    /// </returns>
    public override Result Delete()
    {
      Result iResult = Result.Success;
      // Uses the same transaction pattern as Add under its own name. A failed begin returns before
      // DeleteInternal runs.
      iResult = base.BeginTransaction("DeletePerInspSchedSU");
      if (iResult.IsSuccess)
      {
        try
        {
          iResult = base.DeleteInternal();
          if (iResult.IsSuccess)
          {
            // A commit failure replaces the delete result and is not followed by a rollback.
            iResult = base.CommitTransaction("DeletePerInspSchedSU");
          }
          else
          {
            // Keeps the DeleteInternal failure and adds the rollback outcome to it.
            iResult = iResult + base.RollBackTransaction("DeletePerInspSchedSU");
          }
        }
        catch (Exception error)
        {
          // An exception from DeleteInternal or the commit is rolled back and reported as a
          // ServerError with code 2033.
          iResult = iResult + base.RollBackTransaction("DeletePerInspSchedSU");
          iResult = iResult + new Result(2033, ResultSeverity.ServerError, error); 
        }
      }
      return iResult;
    }
    #endregion       
  }
}
