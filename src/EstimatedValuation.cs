using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.Design;

    /// <summary>
    /// Business logic for a use estimation of an application
    /// </summary>
    [Serializable]
    public class EstimatedValuation : EstimatedValuationBase, IEstimatedValuation
    {
        /// <summary>
        /// Initialises a new instance of the <see cref="EstimatedValuation"/> class.
        /// </summary>
        /// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        public EstimatedValuation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Initialises a new instance of the <see cref="EstimatedValuation"/> class.
        /// </summary>
        public EstimatedValuation()
        {
        }

        /// <summary>
        /// Inits the component.
        /// </summary>
        /// <returns></returns>
        protected override Result InitComponent()
        {
            // Set before the base initialisation so that saves and loads made through this
            // component also process its child collections, such as the valuation detail lines.
            ProcessCollectionsRecursively = true;
            return base.InitComponent();
        }

        /// <summary>
        /// Adds the estimated valuation.
        /// </summary>
        /// <param name="toCollection">if set to <c>true</c> [to collection].</param>
        /// <param name="newEstimatedValuation">The new detail.</param>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the AddEstimatedValuationDetail method")]
        public Result AddEstimatedValuation(bool toCollection, IEstimatedValuationDetail newEstimatedValuation)
        {
            return AddEstimatedValuationDetail(toCollection, newEstimatedValuation);
        }

        /// <summary>
        /// Adds the estimated valuation.
        /// </summary>
        /// <param name="toCollection">if set to <c>true</c> [to collection].</param>
        /// <param name="newEstimatedValuation">The new detail.</param>
        /// <returns></returns>
        public Result AddEstimatedValuationDetail(bool toCollection, IEstimatedValuationDetail newEstimatedValuation)
        {
            var r = Result.Success;

            if (toCollection)
            {
                if (newEstimatedValuation != null)
                {
                    newEstimatedValuation.ValuationSetup.ValuationModifier.Load();

                    // The line value is multiplier × area × modifier, converted to decimal. For
                    // example 120 × 250 × 1.1 gives 33000. The modifier is loaded first so that
                    // its value is current.
                    newEstimatedValuation.CalculatedValuation =
                        (decimal)(newEstimatedValuation.ValuationSetup.Multiplier * newEstimatedValuation.UseArea *
                                  newEstimatedValuation.ValuationSetup.ValuationModifier.ValuationModifier);
                    // In collection mode nothing is written to the database. A null detail is
                    // skipped and the result stays Success.
                    r = EstimatedValuationDetails.Add(newEstimatedValuation);
                }
            }
            else if (r.IsSuccess)
            {
                // The same transaction name must be used for begin, commit and rollback, so all
                // three calls here share it.
                r = BeginTransaction("A_1059_4187");

                if (r.IsSuccess)
                {
                    try
                    {
                        // A key of 1 or less is treated as not yet loaded, so the application type
                        // is read before the add.
                        if (ApplicationType.ApplicationTypeKey <= 1)
                        {
                            r = ApplicationType.LoadByID();
                        }

                        if (r.IsSuccess)
                        {
                            // This is set again so that AddInternal also writes the detail lines
                            // collected in memory.
                            ProcessCollectionsRecursively = true;
                            r = AddInternal();

                            if (r.IsSuccess)
                                r = CommitTransaction("A_1059_4187");
                            else
                                r += RollBackTransaction("A_1059_4187");
                        }
                        else
                            r += RollBackTransaction("A_1059_4187");
                    }
                    catch (Exception e)
                    {
                        // The exception message replaces the earlier result, and the rollback
                        // result is then added to it.
                        r = new Result(4187998, ResultSeverity.Error, e.Message);
                        r += RollBackTransaction("A_1059_4187");
                    }
                }
            }

            return r;
        }

        /// <summary>
        /// Updates the estimated valuation.
        /// </summary>
        /// <param name="fromCollection">if set to <c>true</c> [from collection].</param>
        /// <param name="eKey">The key of the detail.</param>
        /// <param name="changedEstimatedValuation">The changed detail.</param>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the UpdateEstimatedValuationDetail method")]
        public Result UpdateEstimatedValuation(bool fromCollection, int eKey, IEstimatedValuationDetail changedEstimatedValuation)
        {
            return UpdateEstimatedValuationDetail(fromCollection, eKey, changedEstimatedValuation);
        }

        /// <summary>
        /// Updates the estimated valuation.
        /// </summary>
        /// <param name="fromCollection">if set to <c>true</c> [from collection].</param>
        /// <param name="eKey">The key of the detail.</param>
        /// <param name="changedEstimatedValuation">The changed detail.</param>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateEstimatedValuationDetail(bool fromCollection, int eKey, IEstimatedValuationDetail changedEstimatedValuation)
        {
            var r = Result.Success;

            if (fromCollection)
            {
                // Only the first detail with a matching key is removed. The loop stops straight
                // after Remove, because changing the collection while still enumerating it could
                // throw.
                foreach (IEstimatedValuationDetail eD in EstimatedValuationDetails)
                {
                    if (eD != null && eD.EstimatedValuationDetailKey == eKey)
                    {
                        // If no detail matches, nothing is removed and the changed detail is still
                        // added as a new line.
                        r = EstimatedValuationDetails.Remove(eD);
                        break;
                    }
                }

                if (changedEstimatedValuation != null)
                {
                    // The value is recalculated with the same formula as when adding, so an edited
                    // area or setup changes the stored line value.
                    changedEstimatedValuation.ValuationSetup.ValuationModifier.Load();

                    changedEstimatedValuation.CalculatedValuation =
                        (decimal)
                        (changedEstimatedValuation.ValuationSetup.Multiplier * changedEstimatedValuation.UseArea *
                                  changedEstimatedValuation.ValuationSetup.ValuationModifier.ValuationModifier);

                    // This result replaces the result from Remove, so a failed removal is not
                    // reported when a changed detail is supplied.
                    r = EstimatedValuationDetails.Add(changedEstimatedValuation);
                }
            }
            else if (r.IsSuccess)
            {
                r = BeginTransaction("UpdEstimatedValuation");

                if (r.IsSuccess)
                {
                    try
                    {
                        ProcessCollectionsRecursively = true;
                        r = UpdateInternal();

                        if (r.IsSuccess)
                            r = CommitTransaction("UpdEstimatedValuation");
                        else
                            r += RollBackTransaction("UpdEstimatedValuation");
                    }
                    catch (Exception e)
                    {
                        r = new Result(4187997, ResultSeverity.Error, e.Message);
                        r += RollBackTransaction("UpdEstimatedValuation");
                    }
                }
            }

            return r;
        }

        /// <summary>
        /// Deletes the estimated valuation.
        /// </summary>
        /// <param name="fromCollection">if set to <c>true</c> [from collection].</param>
        /// <param name="eKey">The key of the detail.</param>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the DeleteEstimatedValuationDetail method")]
        public Result DeleteEstimatedValuation(bool fromCollection, int eKey)
        {
            return DeleteEstimatedValuationDetail(fromCollection, eKey);
        }

        /// <summary>
        /// Deletes the estimated valuation.
        /// </summary>
        /// <param name="fromCollection">if set to <c>true</c> [from collection].</param>
        /// <param name="eKey">The key of the detail.</param>
        /// <returns></returns>
        public Result DeleteEstimatedValuationDetail(bool fromCollection, int eKey)
        {
            var r = Result.Success;

            if (fromCollection)
            {
                foreach (IEstimatedValuationDetail eD in EstimatedValuationDetails)
                {
                    if (eD != null && eD.EstimatedValuationDetailKey == eKey)
                    {
                        r = EstimatedValuationDetails.Remove(eD);
                        break;
                    }
                }
            }
            else
            {
                // The component is loaded first, so the delete acts on the record named by this
                // component's current key. The eKey argument is not used in this branch.
                r = LoadByKey();

                if (r.IsSuccess)
                {
                    r = Delete();
                }
            }

            return r;
        }

        /// <summary>
        /// Copies the estimated valuation details.
        /// </summary>
        /// <param name="use">The use.</param>
        /// <returns></returns>
        public Result CopyEstimatedValuationDetails(IUseApplication use)
        {
            var r = Result.Success;

            // This decimal is zero with a scale of one (0.0). Decimal equality ignores scale, so
            // any zero valuation compares equal to it.
            var zeroDecimal = new decimal(0, 0, 0, false, 1);

            if (use != null)
            {
                // Only empty fields on the application are filled. Values already set there are
                // never overwritten by the estimate.
                if (use.DeclaredValuation == zeroDecimal)
                    use.DeclaredValuation = DeclaredValuation;

                if (use.CalculatedValuation == zeroDecimal)
                    use.CalculatedValuation = CalculatedValuation;

                if (use.UseArea == 0)
                    use.UseArea = UseArea;

                // ApplicationName must not be null here, or reading Length throws.
                if (use.ApplicationName.Length == 0)
                    use.ApplicationName = Name;

                foreach (IEstimatedValuationDetail eD in EstimatedValuationDetails)
                {
                    if (eD != null)
                    {
                        // Each detail becomes a new Valuation component that shares the detail's
                        // setup and copies its stored value. The value is not recalculated.
                        IValuation val = (IValuation)ServerApplication.NewComponent("Welririx.CDR.Use.Valuation", null, UserInfo);
                        // If the component factory returns null, that detail is skipped silently
                        // and the result stays Success.
                        if (val != null)
                        {
                            val.ValuationSetup = eD.ValuationSetup;
                            val.UseArea = eD.UseArea;
                            val.CalculatedValuation = eD.CalculatedValuation;
                            val.Comments = eD.Comments;
                            val.Description = eD.Description;

                            use.Valuations.Add(val);
                        }
                    }
                }
            }

            return r;
        }

        /// <summary>
        /// Overrides the base Add() to execute the add within a transaction. 
        /// </summary>
        /// <returns>The Result object returned represents the success or failure of the operation. If the operation
        /// was a success, the result will reflect this. If however it was a failure, this failure will include
        /// any relevant error and warning messages in addition to any that may have already occurred.
        /// </returns>
        public override Result Add()
        {
            var r = Result.Success;

            r = BeginTransaction("A_1059_4187");

            if (r.IsSuccess)
            {
                try
                {
                    r = AddInternal();

                    if (r.IsSuccess)
                        r = CommitTransaction("A_1059_4187");
                    else
                        r += RollBackTransaction("A_1059_4187");
                }
                catch (Exception e)
                {
                    // This method does its rollback before recording the error. The exception is
                    // then appended to the existing result instead of replacing it.
                    r += RollBackTransaction("A_1059_4187");
                    r += new Result(2031, ResultSeverity.Error, e);
                }
            }
            return r;
        }

        /// <summary>
        /// Overrides the base Update() to execute the update within a transaction. 
        /// </summary>
        /// <returns>The Result object returned represents the success or failure of the operation. If the operation
        /// was a success, the result will reflect this. If however it was a failure, this failure will include
        /// any relevant error and warning messages in addition to any that may have already occurred.
        /// </returns>
        public override Result Update()
        {
            var r = Result.Success;

            r = BeginTransaction("U_1059_4187");

            if (r.IsSuccess)
            {
                try
                {
                    r = UpdateInternal();

                    if (r.IsSuccess)
                        r = CommitTransaction("U_1059_4187");
                    else
                        r += RollBackTransaction("U_1059_4187");
                }
                catch (Exception e)
                {
                    r += RollBackTransaction("U_1059_4187");
                    r += new Result(2032, ResultSeverity.Error, e);
                }
            }
            return r;
        }

        /// <summary>
        /// Overrides the base Delete() to provide the executing of deletes from a transactional basis. 
        /// </summary>
        /// <returns>The Result object returned represents the success or failure of the operation. If the operation
        /// was a success, the result will reflect this. If however it was a failure, this failure will include
        /// any relevant error and warning messages in addition to any that may have already occurred.
        /// </returns>
        public override Result Delete()
        {
            var r = Result.Success;

            r = BeginTransaction("D_1059_4187");

            if (r.IsSuccess)
            {
                try
                {
                    r = DeleteInternal();

                    if (r.IsSuccess)
                        r = CommitTransaction("D_1059_4187");
                    else
                        r += RollBackTransaction("D_1059_4187");
                }
                catch (Exception e)
                {
                    r += RollBackTransaction("D_1059_4187");
                    r += new Result(2033, ResultSeverity.Error, e);
                }
            }
            return r;
        }
    }
}
