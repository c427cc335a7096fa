/*
 * Persists one periodic inspection generation record. Add, Update and Delete each run the matching
 * internal base operation inside a named transaction. On success they commit; on a failed result
 * or an exception they roll back and merge the rollback outcome into the returned Result. The
 * obsolete wrappers forward to these methods, and the delete wrapper loads the record by key
 * before deleting it.
 */
namespace Welririx.CDR.Use
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    ///      This type represents a record
    /// of the USEPERDINSPGEN table.
    /// </summary>
    [Serializable()]
    public class PeriodicInspectionGeneration : PeriodicInspectionGenerationBase, IPeriodicInspectionGeneration
    {

        //---------------------------------------------------------------------
        #region "deprecated" functions
        //---------------------------------------------------------------------

        [Obsolete("This method has been deprecated, use the Add method")]
        public Welririx.Core.Result AddPeriodicInspectionGeneration()
        {
            // The Success value is overwritten at once, so the wrapper returns whatever Add
            // reports.
            Welririx.Core.Result oRes = Welririx.Core.Result.Success;
            oRes = this.Add();
            return oRes;
        }

        /// <summary>
        /// The old name is kept so existing callers still compile; the result is Update's,
        /// unchanged.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Welririx.Core.Result UpdatePeriodicInspectionGeneration()
        {
            Welririx.Core.Result oRes = Welririx.Core.Result.Success;
            oRes = this.Update();
            return oRes;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Welririx.Core.Result DeletePeriodicInspectionGeneration()
        {
            // Loads the record by key before deleting, so Delete acts on the stored row. If
            // loading fails, Delete is skipped and the load failure is returned.
            Welririx.Core.Result oRes = Welririx.Core.Result.Success;
            oRes = this.LoadByKey();
            if (oRes.IsSuccess)
                oRes = this.Delete();
            return oRes;
        }

        #endregion
        //---------------------------------------------------------------------
        #region Constructors
        //---------------------------------------------------------------------

        /// <summary>
        /// Default constructor for PeriodicInspectionGeneration
        /// </summary>
        public PeriodicInspectionGeneration()
        {
        }

        /// <summary>        
        /// PeriodicInspectionGeneration Constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public PeriodicInspectionGeneration(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        //---------------------------------------------------------------------
        /// <summary>
        /// Adds a PeriodicInspectionGeneration
        /// </summary>
        /// <returns>A Result object indicating success or failure.</returns>
        public override Welririx.Core.Result Add()
        {
            Welririx.Core.Result oRes = Welririx.Core.Result.Success;
            // The same transaction name is passed to begin, commit and rollback. If
            // BeginTransaction fails, AddInternal is never run and that failure is returned as is.
            oRes = base.BeginTransaction("AddPerInspGen");
            if (oRes.IsSuccess)
            {
                try
                {
                    // The write itself happens in the base class; here it only decides between
                    // commit and rollback.
                    oRes = base.AddInternal();
                    if (oRes.IsSuccess)
                    {
                        oRes = base.CommitTransaction("AddPerInspGen");
                    }
                    else
                    {
                        // += merges the rollback result into the failed AddInternal result, so the
                        // caller sees both the cause and the rollback outcome.
                        oRes += base.RollBackTransaction("AddPerInspGen");
                    }
                }
                catch (Exception ex)
                {
                    // An exception from AddInternal or CommitTransaction lands here; the rollback
                    // result is merged into whatever oRes held before the throw.
                    oRes += base.RollBackTransaction("AddPerInspGen");
                    // Code 2031 marks an exception during Add; Update uses 2032 and Delete uses
                    // 2033, so the code tells which operation threw. The exception is carried in
                    // the Result instead of being rethrown.
                    oRes += new Welririx.Core.Result(2031, Welririx.Core.ResultSeverity.Error, ex);
                }
            }
            return oRes;
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Updates a PeriodicInspectionGeneration.
        /// </summary>
        /// <returns>A Result object indicating success or failure.</returns>
        public override Welririx.Core.Result Update()
        {
            Welririx.Core.Result oRes = Welririx.Core.Result.Success;
            // Same pattern as Add, under the "UpdatePerInspGen" transaction name.
            oRes = base.BeginTransaction("UpdatePerInspGen");
            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = base.UpdateInternal();
                    if (oRes.IsSuccess)
                    {
                        oRes = base.CommitTransaction("UpdatePerInspGen");
                    }
                    else
                    {
                        // Combines the UpdateInternal failure with the rollback result.
                        oRes += base.RollBackTransaction("UpdatePerInspGen");
                    }
                }
                catch (Exception ex)
                {
                    oRes += base.RollBackTransaction("UpdatePerInspGen");
                    // 2032 identifies an exception raised while updating.
                    oRes += new Welririx.Core.Result(2032, Welririx.Core.ResultSeverity.Error, ex);
                }
            }
            return oRes;
        }

        //---------------------------------------------------------------------
        /// <summary>
        /// Deletes a PeriodicInspectionGeneration.
        /// </summary>
        /// <returns>A Result object indicating success or failure.</returns>
        public override Welririx.Core.Result Delete()
        {
            Welririx.Core.Result oRes = Welririx.Core.Result.Success;
            // Same pattern again, under the "DeletePerInspGen" transaction name.
            oRes = base.BeginTransaction("DeletePerInspGen");
            if (oRes.IsSuccess)
            {
                try
                {
                    oRes = base.DeleteInternal();
                    if (oRes.IsSuccess)
                    {
                        oRes = base.CommitTransaction("DeletePerInspGen");
                    }
                    else
                    {
                        // Combines the DeleteInternal failure with the rollback result.
                        oRes += base.RollBackTransaction("DeletePerInspGen");
                    }
                }
                catch (Exception ex)
                {
                    oRes += base.RollBackTransaction("DeletePerInspGen");
                    // 2033 identifies an exception raised while deleting.
                    oRes += new Welririx.Core.Result(2033, Welririx.Core.ResultSeverity.Error, ex);
                }
            }
            // Failures from begin, the internal delete, rollback or an exception all return
            // through oRes; none propagate as exceptions.
            return oRes;
        }
    }
}
