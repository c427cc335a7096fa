/*
 * Extends the use application with fee estimation, valuation clearing, periodic inspection
 * schedules for a process state, and a re-inspection fee check. EstimateFees loads an estimated
 * valuation and copies its type, area and valuations onto this application. It then calls one of
 * the two AddEstimatedFees overloads. Both overloads query fee types flagged for job estimation
 * whose date ranges cover the current server date, pass each key to AddFee in calculation order,
 * and then renumber Application.Fees. AddProcessStatePeriodicInspectionSchedules resolves a
 * process state code the same way as the state-based overload, then builds schedules from that
 * state's setups. CheckAddReInspectionFee loads a given application and inspection type, then adds
 * a fee if a formula asks for one.
 */
using Welririx.Core;
using Welririx.Core.BatchProcessing;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.AccessControl;
using System.Data;
using System.Collections;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Sample extended class for the <c>UseApplication</c> component.
    /// </summary>
	public partial class UseApplication :
		UseApplicationBase,
		IUseApplication
	{
        /// <summary>
        /// Adds the estimated fees tied to one process state, given by its code. The code is
        /// resolved against the current ApplicationType, and only fee types whose AddOnProcessState
        /// matches the resolved key are queried. If sProcessState is null or empty, the lookup is
        /// skipped and result stays Success. In that case the query runs only if the new
        /// component's ProcessStateKey already exceeds 1.
        /// </summary>
        public Result AddEstimatedFees(string sProcessState)
        {
            Result result = Result.Success;
            // The component is created by name, and the cast needs it to implement
            // IApplicationProcessState.
            IApplicationProcessState appProcessState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationProcessState", null, UserInfo);

            if (null != sProcessState && sProcessState.Length > 0 && null != appProcessState)
            {
                // Code and ApplicationType are both assigned before LoadByID, so the load sees
                // both values.
                appProcessState.Code = sProcessState;
                appProcessState.ApplicationType = ApplicationType;
                result = appProcessState.LoadByID();
            }

            // A NoDataFound result is checked by code, apart from IsSuccess. A ProcessStateKey of
            // 1 or less means no usable state. In either case no fees are added and the load
            // result is returned unchanged.
            if (result.IsSuccess && result.Code != Result.NoDataFound.Code && appProcessState.ProcessStateKey > 1)
            {
                //select
                DBOperativeCollection selColl = new DBOperativeCollection();
                // Only column 0, FeeTypeKey, is read back from each row. CalculationOrder is also
                // selected, alongside the ordering column.
                selColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeTypeKey"));
                selColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.CalculationOrder"));

                //where condition
                DBOperativeCollection whereColl = new DBOperativeCollection();
                // Fee type keys of 1 or less never match. For example, key 1 is excluded and key 2
                // is included.
                whereColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeTypeKey", ComparisonOperator.GreaterThan, 1));
                // The application type filter is added only when ApplicationTypeKey exceeds 1.
                // Otherwise fee types of every application type match.
                if (ApplicationType.ApplicationTypeKey > 1)
                    whereColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.ApplicationType", ComparisonOperator.Equal, ApplicationType.ApplicationTypeKey));
                // This is always true here because of the check at 32, so the state filter is
                // always applied in this overload.
                if (appProcessState.ProcessStateKey > 1)
                    whereColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.AddOnProcessState", ComparisonOperator.Equal, appProcessState.ProcessStateKey));
                whereColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.UseInJobEstimation", ComparisonOperator.Equal, "Y"));
                // Each nested group tests one date column twice, once with IsNull and once against
                // ServerApplication.GetDateNow(). The pair is added to whereColl as one nested
                // unit. The effective date test is on-or-before now.
                DBOperativeCollection effectiveDateColl = new DBOperativeCollection();
                effectiveDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsNull, "null"));
                effectiveDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
                whereColl.Add(new IDOpNestCollection(effectiveDateColl, Concatinator.And, Concatinator.None));
                // The expiry test uses GreaterThan, so a fee library type expiring exactly at the
                // query time does not match its dated test.
                DBOperativeCollection expireDateColl = new DBOperativeCollection();
                expireDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsNull, "null"));
                expireDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
                whereColl.Add(new IDOpNestCollection(expireDateColl, Concatinator.And, Concatinator.None));
                // The used-from and used-to dates are FeeType columns
                // (FeeLibraryTypeUsedFromDate), not columns reached through FeeLibraryType like
                // the two groups above. Each comparison calls GetDateNow on its own.
                DBOperativeCollection usedFromDateColl = new DBOperativeCollection();
                usedFromDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.IsNull, "null"));
                usedFromDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
                whereColl.Add(new IDOpNestCollection(usedFromDateColl, Concatinator.And, Concatinator.None));
                DBOperativeCollection usedToDateColl = new DBOperativeCollection();
                usedToDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.IsNull, "null"));
                usedToDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
                whereColl.Add(new IDOpNestCollection(usedToDateColl, Concatinator.And, Concatinator.None));

                //order by
                DBOperativeCollection ordColl = new DBOperativeCollection();
                // Rows come back by CalculationOrder, then IsSurcharge, then FeeTypeKey. For
                // example, two fees with CalculationOrder 1, the same IsSurcharge and keys 5 and 3
                // reach AddFee as 3, then 5.
                ordColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.CalculationOrder"));
                ordColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.IsSurcharge"));
                ordColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeTypeKey"));

                DataSource dataSource = new DataSource();
                DataSetPager pager = null;

                // The schema is built in two steps into the same typeSchema through ref: FeeType
                // first, then FeeType.FeeLibraryType. This lets the dotted FeeLibraryType columns
                // above resolve. dataSource.Init has to follow both steps.
                SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
                CDBSchema typeSchema = null;
                schemaLoader.GenerateSchemaByCommonID("CDR.Use", "FeeType", ref typeSchema);
                schemaLoader.GenerateSchemaByCommonID("CDR.Use", "FeeType.FeeLibraryType", ref typeSchema);
                dataSource.Init(typeSchema, this.UserInfo.UsersDefaultProvider);

                // pager starts null and is filled through ref by the select. Only its first table
                // is read.
                result = dataSource.Select_AsSingleTable(selColl, whereColl, ordColl, ref pager);

                if (result.IsSuccess)
                {
                    // nCalculationOrder and addedFees are passed by ref to every AddFee call in
                    // the loop. Each call therefore sees the values that earlier calls left in
                    // them.
                    int nCalculationOrder = 0;
                    ArrayList addedFees = new ArrayList();

                    if (pager.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow row in pager.Tables[0].Rows)
                        {
                            // row[0] holds FeeTypeKey, the first selected column, converted
                            // through the provider's GetInt.
                            int FeeTypeKey = this.GetProvider().GetInt(row[0]);
                            // The loop stops at the first failing AddFee, and result keeps that
                            // failure. Fees added before the failure stay in place.
                            if ((result = AddFee(FeeTypeKey, ref addedFees, ref nCalculationOrder)).HasFailed)
                                break;
                        }

                        // Renumbering runs only when every AddFee succeeded. Every fee in
                        // Application.Fees, including fees present before this call, gets a key in
                        // collection order starting at 2. For example, three fees get 2, 3 and 4.
                        if (result.IsSuccess && Application.Fees.Count > 0)
                        {
                            int aFeeKey = 2;
                            foreach (IFee fee in Application.Fees)
                            {
                                fee.ApplicationFeeKey = aFeeKey++;
                            }
                        }
                    }
                    else
                        result = new Result(100, ResultSeverity.Warning);
                }
            }

            return result;
        }

        /// <summary>
        /// Runs the same query and fee loop as the state-based overload, but without the
        /// AddOnProcessState filter, so fee types for any process state qualify.
        /// </summary>
        public Result AddEstimatedFees()
        {
            Result result = Result.Success;

            if (result.IsSuccess)
            {
                //select
                DBOperativeCollection selColl = new DBOperativeCollection();
                selColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeTypeKey"));
                selColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.CalculationOrder"));

                //where condition
                DBOperativeCollection whereColl = new DBOperativeCollection();
                whereColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeTypeKey", ComparisonOperator.GreaterThan, 1));
                if (ApplicationType.ApplicationTypeKey > 1)
                    whereColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.ApplicationType", ComparisonOperator.Equal, ApplicationType.ApplicationTypeKey));
                whereColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.UseInJobEstimation", ComparisonOperator.Equal, "Y"));
                DBOperativeCollection effectiveDateColl = new DBOperativeCollection();
                effectiveDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsNull, "null"));
                effectiveDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
                whereColl.Add(new IDOpNestCollection(effectiveDateColl, Concatinator.And, Concatinator.None));
                DBOperativeCollection expireDateColl = new DBOperativeCollection();
                expireDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsNull, "null"));
                expireDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
                whereColl.Add(new IDOpNestCollection(expireDateColl, Concatinator.And, Concatinator.None));
                DBOperativeCollection usedFromDateColl = new DBOperativeCollection();
                usedFromDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.IsNull, "null"));
                usedFromDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryTypeUsedFromDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
                whereColl.Add(new IDOpNestCollection(usedFromDateColl, Concatinator.And, Concatinator.None));
                DBOperativeCollection usedToDateColl = new DBOperativeCollection();
                usedToDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.IsNull, "null"));
                usedToDateColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryTypeUsedToDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
                whereColl.Add(new IDOpNestCollection(usedToDateColl, Concatinator.And, Concatinator.None));

                //order by
                DBOperativeCollection ordColl = new DBOperativeCollection();
                ordColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.CalculationOrder"));
                ordColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.IsSurcharge"));
                ordColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeTypeKey"));

                DataSource dataSource = new DataSource();
                DataSetPager pager = null;

                SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
                CDBSchema typeSchema = null;
                schemaLoader.GenerateSchemaByCommonID("CDR.Use", "FeeType", ref typeSchema);
                schemaLoader.GenerateSchemaByCommonID("CDR.Use", "FeeType.FeeLibraryType", ref typeSchema);
                dataSource.Init(typeSchema, this.UserInfo.UsersDefaultProvider);

                result = dataSource.Select_AsSingleTable(selColl, whereColl, ordColl, ref pager);

                if (result.IsSuccess)
                {
                    int nCalculationOrder = 0;
                    ArrayList addedFees = new ArrayList();

                    if (pager.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow row in pager.Tables[0].Rows)
                        {
                            // Column 0 is FeeTypeKey. As in the other overload, a failed AddFee
                            // ends the loop with that failure in result.
                            int FeeTypeKey = this.GetProvider().GetInt(row[0]);
                            if ((result = AddFee(FeeTypeKey, ref addedFees, ref nCalculationOrder)).HasFailed)
                                break;
                        }

                        if (result.IsSuccess && Application.Fees.Count > 0)
                        {
                            // Fees are renumbered from 2 in collection order, and only after all
                            // AddFee calls succeed.
                            int aFeeKey = 2;
                            foreach (IFee fee in Application.Fees)
                            {
                                fee.ApplicationFeeKey = aFeeKey++;
                            }
                        }
                    }
                    else
                        result = new Result(100, ResultSeverity.Warning);
                }
            }

            return result;
        }

        /// <summary>
        /// Loads objEstVal and copies its ApplicationType, UseArea and both valuations onto this
        /// application. If the load fails, that result is returned and nothing is copied or added.
        /// With bIgnoreState true, fees for all process states are added. Otherwise only the fees
        /// for the state reported by ApplicationType.CheckInitialState are added. The fee result is
        /// combined with the load result through Result's += operator.
        /// </summary>
        public Result EstimateFees(IEstimatedValuation objEstVal, bool bIgnoreState)
        {
            Result result = Result.Success;
            string sProcessState = "";

            result = objEstVal.LoadByKey();
            if (result.IsSuccess)
            {
                ApplicationType = objEstVal.ApplicationType;
                UseArea = objEstVal.UseArea;
                CalculatedValuation = objEstVal.CalculatedValuation;
                DeclaredValuation = objEstVal.DeclaredValuation;

                if (bIgnoreState)
                {
                    result += AddEstimatedFees();
                }
                else
                {
                    // No fees are added if CheckInitialState returns false, or if the state code
                    // is empty or a single space. In those cases the load result is returned.
                    if (ApplicationType.CheckInitialState(out sProcessState))
                    {
                        if (sProcessState.Length > 0 && sProcessState.CompareTo(" ") != 0)
                            result += AddEstimatedFees(sProcessState);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Zeroes both valuations and UseArea and clears Valuations. Fees already added to the
        /// application are left untouched. The method always returns Success.
        /// </summary>
        public Result ClearEstimatedValuation()
        {
            Result result = Result.Success;

            DeclaredValuation = 0.0M;
            CalculatedValuation = 0.0M;
            UseArea = 0;

            Valuations.Clear();

            return result;
        }

        /// <summary>
        /// Resolves sProcessState to a process state just as the state-based AddEstimatedFees does.
        /// It then asks ApplicationType for that state's periodic inspection schedule setups and
        /// adds a schedule to PeriodicInspections for each qualifying setup. A null or empty code,
        /// NoDataFound, or a state key of 1 or less adds nothing.
        /// </summary>
        public Result AddProcessStatePeriodicInspectionSchedules(string sProcessState)
        {
            Result result = Result.Success;
            IApplicationProcessState appProcessState = (IApplicationProcessState)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationProcessState", null, UserInfo);

            if (null != sProcessState && sProcessState.Length > 0 && null != appProcessState)
            {
                appProcessState.Code = sProcessState;
                appProcessState.ApplicationType = ApplicationType;
                result = appProcessState.LoadByID();
            }

            if (result.IsSuccess && result.Code != Result.NoDataFound.Code && appProcessState.ProcessStateKey > 1)
            {
                Welririx.Core.Business.ComponentList PeriodicInspectionScheduleSetups = null;
                // The setups come back through out. A null list leaves result as it is and adds
                // nothing.
                result = ApplicationType.GetProcessStateInspectionScheduleSetups(appProcessState.ProcessStateKey, out PeriodicInspectionScheduleSetups);

                if (result.IsSuccess && null != PeriodicInspectionScheduleSetups)
                {
                    foreach (object item in PeriodicInspectionScheduleSetups)
                    {
                        IPeriodicInspectionScheduleSetup scheduleSetup = (IPeriodicInspectionScheduleSetup)ServerApplication.NewComponent("Welririx.CDR.Use.PeriodicInspectionScheduleSetup", null, UserInfo);
                        // Each list item must be a DictionaryEntry whose Value is an
                        // IPeriodicInspectionScheduleSetup, or the casts throw.
                        DictionaryEntry entry = (DictionaryEntry)item;

                        if (null != scheduleSetup)
                        {
                            scheduleSetup = (IPeriodicInspectionScheduleSetup)entry.Value;
                            bool bAddSchedule = true;

                            // A condition formula runs only when its HandlerKey exceeds 1, and it
                            // receives this application as its argument. Only a bool return
                            // changes bAddSchedule. A null or non-bool return leaves it true.
                            if (scheduleSetup.AddOnConditionFormula.HandlerKey > 1)
                            {
                                object returnval;
                                result = ServerApplication.InvokeSpecificEvent(scheduleSetup.AddOnConditionFormula.HandlerKey, UserInfo, out returnval,
                                    new object[] { this });
                                if (result.IsSuccess && null != returnval && returnval.GetType() == typeof(bool))
                                    bAddSchedule = (bool)returnval;
                            }

                            // AddAsHold forces the schedule to be added even when the formula
                            // returned false. Such schedules are also marked IsHold at 320.
                            if (scheduleSetup.AddAsHold)
                                bAddSchedule = true;

                            if (bAddSchedule)
                            {
                                IPeriodicInspectionSchedule newSchedule = (IPeriodicInspectionSchedule)ServerApplication.NewComponent("Welririx.CDR.Use.PeriodicInspectionSchedule", null, UserInfo);

                                if (null != newSchedule)
                                {
                                    // The new schedule takes the setup's key, inspection type,
                                    // assignee, comments, auto-assign and hold settings, and is
                                    // linked back to this application.
                                    newSchedule.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey = scheduleSetup.PeriodicInspectionScheduleSetupKey;
                                    newSchedule.UseApplication = this;
                                    newSchedule.InspectionType = scheduleSetup.InspectionType;
                                    newSchedule.AssignTo = scheduleSetup.AssignTo;
                                    newSchedule.Comments = scheduleSetup.Comments;
                                    newSchedule.IsAutoAssigned = scheduleSetup.IsAutoAssigned;
                                    newSchedule.IsHold = scheduleSetup.IsHold;

                                    Welririx.Resources.ITimeSchedule timeSched = (Welririx.Resources.ITimeSchedule)ServerApplication.NewComponent("Welririx.Resources.TimeSchedule", null, UserInfo);

                                    if (null != timeSched)
                                    {
                                        // The setup's own TimeSchedule is loaded and copied into a
                                        // fresh TimeSchedule. NextScheduleDate is reset to
                                        // DateTime.MinValue before the first save. If the load or
                                        // the save fails, the schedule gets no time schedule and
                                        // result carries the failure to 340.
                                        result = scheduleSetup.TimeSchedule.LoadByKey();

                                        if (result.IsSuccess)
                                        {
                                            timeSched.CopyFrom(scheduleSetup.TimeSchedule, false);
                                            timeSched.NextScheduleDate = System.DateTime.MinValue;
                                            result = timeSched.SaveTimeSchedule();

                                            if (result.IsSuccess)
                                            {
                                                newSchedule.TimeSchedule = timeSched;
                                                newSchedule.NextScheduled = System.DateTime.Now;

                                                // NextScheduleDate is set to now before
                                                // SetNextScheduleDate(now) computes the next date.
                                                // NextScheduled and StartingDate then both take the
                                                // computed date, replacing the now value written at
                                                // 307. Update persists these dates on the time
                                                // schedule saved above.
                                                newSchedule.TimeSchedule.NextScheduleDate = System.DateTime.Now;
                                                newSchedule.TimeSchedule.SetNextScheduleDate(System.DateTime.Now);
                                                newSchedule.NextScheduled = newSchedule.TimeSchedule.NextScheduleDate;
                                                newSchedule.TimeSchedule.StartingDate = newSchedule.TimeSchedule.NextScheduleDate;
                                                result = newSchedule.TimeSchedule.Update();
                                                    }
                                                }
                                    }
                                    // Effective and expiry dates are copied from the setup whether
                                    // or not the time schedule steps succeeded.
                                    newSchedule.ExpireDate = scheduleSetup.ExpireDate;
                                    newSchedule.EffectiveDate = scheduleSetup.EffectiveDate;

                                    if (scheduleSetup.AddAsHold)
                                    {
                                        newSchedule.IsHold = true;
                                    }

                                    // If PeriodicInspections already holds a schedule with the
                                    // same setup key, the new one is not added. This stops a
                                    // repeated call for the same state from duplicating schedules.
                                    foreach (IPeriodicInspectionSchedule psSched in PeriodicInspections)
                                    {
                                        if (psSched.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey == newSchedule.PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey)
                                        {
                                            //Don't want to add it again
                                            bAddSchedule = false;
                                        }
                                    }

                                    // The schedule is added only when the time schedule steps
                                    // succeeded and the setup is not already present.
                                    if (result.IsSuccess)
                                    {
                                        if (bAddSchedule)
                                            result = PeriodicInspections.Add(newSchedule);
                                    }

                                    // Any failure, from the time schedule steps or from
                                    // PeriodicInspections.Add, stops the remaining setups from
                                    // being processed. That failure is returned.
                                    if (result.HasFailed)
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Loads oUseApp and all its collections, then the inspection's InspectionType, stopping at
        /// the first failure. Fee work happens only when the type's ReInspectionFeeFormula
        /// HandlerKey exceeds 1. The formula runs under oAccUser with oUseApp as its argument. A
        /// true bool return adds the type's ReInspectionFee, but only when that fee type key
        /// exceeds 1.
        /// </summary>
        private Result CheckAddReInspectionFee(IInspection oInsp, IAccessUser oAccUser, IUseApplication oUseApp)
        {
            Result result = Result.Success;
            bool bReInspectionFee = false;

            result = oUseApp.LoadByKey();

            if (result.IsSuccess)
                result = oUseApp.LoadAllApplicationCollections();

            if (result.IsSuccess)
                result = oInsp.InspectionType.LoadByKey();

            if (result.IsSuccess && oInsp.InspectionType.ReInspectionFeeFormula.HandlerKey > 1)
            {
                if (result.IsSuccess)
                {
                    object returnValue;
                    result = ServerApplication.InvokeSpecificEvent(oInsp.InspectionType.ReInspectionFeeFormula.HandlerKey, oAccUser, out returnValue, new object[] { oUseApp });

                    // Only a bool return can turn the fee on. A null, non-bool or failed
                    // invocation leaves bReInspectionFee false.
                    if (result.IsSuccess && null != returnValue && returnValue.GetType() == typeof(bool))
                        bReInspectionFee = (bool)returnValue;
                }

                if (bReInspectionFee && oInsp.InspectionType.ReInspectionFee.FeeTypeKey > 1)
                    result = oUseApp.AddFee(oInsp.InspectionType.ReInspectionFee.FeeTypeKey);

                // This block runs whenever result is still successful, whether or not a fee was
                // added. LastActivityDateTime is set to the server date, recursive collection
                // processing is enabled on both the use application and its Application, and then
                // the use application is updated.
                if (result.IsSuccess)
                {
                    System.DateTime today = ServerApplication.GetDateNow();
                    oUseApp.LastActivityDateTime = today;
                    oUseApp.ProcessCollectionsRecursively = true;
                    oUseApp.Application.ProcessCollectionsRecursively = true;

                    result = oUseApp.Update();
                }
            }

            return result;
        }
    }
}
