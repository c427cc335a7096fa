/*
 * Looks up, validates and deletes-checks inspection types, and wraps their add, update and delete
 * in named transactions. Two lookups build raw SQL against CDR_Use.USEINSPTYPE, and a third builds
 * a filter through the CDR.Use schema loader. Each lookup keeps only rows whose effective date is
 * null or already past and whose expiry date is null or still ahead. Both validation methods write
 * the first non-null key they find into InspectionTypeKey and leave it unchanged when nothing
 * matches. CheckCollectionConstraints reads that key, so it must be set before the check is
 * called; the result is a user-facing message instead of a Result.
 */
using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Inspection Type.
    /// </summary>
    [Serializable]
    public class InspectionType : InspectionTypeBase, IInspectionType
    {
        /// <summary>
        /// Deserialization Constructor required by the .NET framework.
        /// </summary>
        public InspectionType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        { }

        /// <summary>
        /// Inspection Types constructor.
        /// </summary>
        public InspectionType()
            : base()
        { }

        /// <summary>
        /// This method is used to get the inspections types for the given inspection type.
        /// </summary>
        public Result GetDistinctInspectionTypes(out System.Data.DataSet dsRet, string sInspType, int ProcessStateKey)
        {
            
            // The out DataSet starts as null so that callers get null, not a partial set, whenever
            // the query fails.
            Result result = Result.Success;
            dsRet = null;

            // The first clauses keep rows whose EFFDATE is null or earlier than the database
            // server's GETDATE() and whose EXPDATE is null or later than it.
            string sSql = "SELECT DISTINCT I.INSPTYPE, I.EFFDATE, I.EXPDATE, I.DESCRIPT, I.APUSEINSPTYPEKEY";

            sSql = sSql + " FROM CDR_Use.USEINSPTYPE I";
            sSql = sSql + " WHERE (I.EFFDATE < GETDATE()";
            sSql = sSql + " OR I.EFFDATE IS NULL)";
            sSql = sSql + " AND (I.EXPDATE > GETDATE()";
            sSql = sSql + " OR I.EXPDATE IS NULL)";

            // An empty string or a single space adds no type filter, so all current types are
            // returned.
            if (sInspType.Length > 0 && sInspType.CompareTo(" ") != 0)
            {
                // The pattern has a leading % only, so it matches types that end with the given
                // text. For example, "FIN" matches "FIN" and "PREFIN". Single quotes are doubled
                // so the text stays inside the SQL literal.
                sSql = sSql + " AND I.INSPTYPE LIKE '%" + sInspType.Replace("'", "''") + "'";
            }

            // Keys of 1 or less add no process-state filter. For example, 0 lists types for every
            // state, while 5 adds "AND I.APUSEPROCESSSTATEKEY = 5".
            if (ProcessStateKey > 1)
            {
                sSql = sSql + " AND I.APUSEPROCESSSTATEKEY = " + ProcessStateKey.ToString();
            }

            sSql = sSql + " ORDER BY I.INSPTYPE";

            DataSet ds = null;

            // The query runs on the current user's default provider with no parameters.
            result = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sSql, null, out ds);

            if (result.IsSuccess)
            {
                // The DataSet is handed out only on success, and dsRet stays null otherwise.
                dsRet = ds;
            }

            return result;
        }

        /// <summary>
        /// This method is used to validate the inspection type code. If the inspection type code
        /// is valid then the inspection type key prop is also set.
        /// </summary>
        public Result ValidateInspectionType()
        {
            Result result = Result.Success;

            // Only the key column is selected, so each returned row carries InspectionTypeKey in
            // column 0, which is what the loop below reads.
            DBOperativeCollection commonIDOps = new DBOperativeCollection();
            commonIDOps.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.InspectionTypeKey"));
            
            DBOperativeCollection whereOps = new DBOperativeCollection();
            // Application type keys of 1 or less add no application filter.
            if (ApplicationType.ApplicationTypeKey > 1)
            {
                whereOps.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.ApplicationType",
                   ComparisonOperator.Equal, ApplicationType.ApplicationTypeKey));
            }

            // Code and Description are filtered only when they are non-null, non-empty and not a
            // single space. If both are blank and the application type is 1 or less, only the date
            // filters remain, and any current type's key is taken.
            if (Code != null && Code.Length > 0 && Code.CompareTo(" ") != 0)
            {
               whereOps.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.Code",
                    ComparisonOperator.Equal, Code));
            }

            if (Description != null && Description.Length > 0 && Description.CompareTo(" ") != 0)
            {
                whereOps.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.Description",
                     ComparisonOperator.Equal, Description));
            }

            // The two effective-date checks are grouped into one nested collection with Or and And
            // concatinators, which mirrors the "(EFFDATE < now OR EFFDATE IS NULL)" clause of the
            // raw-SQL methods. Here the time comes from ServerApplication.GetDateNow rather than
            // the database's GETDATE.
            DBOperativeCollection effDateNullOps = new DBOperativeCollection();
            effDateNullOps.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.EffectiveDate",
                ComparisonOperator.Equal, "null"));
            effDateNullOps.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.EffectiveDate",
                ComparisonOperator.LessThan,
                Welririx.Core.ServerApplication.GetDateNow()));

            whereOps.Add(new IDOpNestCollection(effDateNullOps, Concatinator.Or, Concatinator.And));

            // The expiry-date checks are grouped the same way: the date is null or later than now.
            DBOperativeCollection expireDateNullOps = new DBOperativeCollection();
            expireDateNullOps.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.ExpireDate",
                ComparisonOperator.Equal, "null"));
            expireDateNullOps.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.ExpireDate",
                ComparisonOperator.GreaterThan,
                Welririx.Core.ServerApplication.GetDateNow()));

            whereOps.Add(new IDOpNestCollection(expireDateNullOps, Concatinator.Or, Concatinator.And));

            // Results are ordered by key, so the first usable row holds the lowest matching key.
            DBOperativeCollection orderByOps = new DBOperativeCollection();
            orderByOps.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.InspectionTypeKey"));

            DataSource ds = new DataSource();
            Welririx.Core.Data.Paging.DataSetPager dsp = null;

            // The schema for CDR.Use InspectionType must be generated and the data source
            // initialized before the select. Each step runs only when the previous one succeeded,
            // and the first failure is what gets returned.
            SchemaLoader sl = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema db = null;
            result = sl.GenerateSchemaByCommonID("CDR.Use",
                "InspectionType", out db);

            if (result.IsSuccess)
            {
                result = ds.Init(db, UserInfo.UsersDefaultProvider);
            }

            if (result.IsSuccess)
            {
                result = ds.Select_AsSingleTable(commonIDOps, whereOps,
                    orderByOps, out dsp);
            }

            // A no-data result leaves InspectionTypeKey as it was. Callers therefore cannot tell
            // "not found" from the key alone and should check the returned Result.
            if (result.IsSuccess && !result.IsNoDataFound)
            {
                foreach (System.Data.DataRow oRow in dsp.Tables[0].Rows)
                {
                    // Rows whose key is DBNull are skipped. The loop stops at the first usable
                    // key.
                    if (oRow[0] != System.DBNull.Value)
                    {
                        InspectionTypeKey = this.GetProvider().GetInt(oRow[0]);
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// This method is used to validate the inspection type Code and set
        /// the inspection type key in case the code is valid.
        /// </summary>
        public Result ValidateInspectionType(int nProcessStateKey)
        {
            
            Result result = Result.Success;

            // This overload matches on Code and process state through raw SQL, unlike the
            // parameterless one, which uses Code, Description and ApplicationType through the
            // schema filter.
            string sSql = "SELECT DISTINCT I.APUSEINSPTYPEKEY";

            sSql = sSql + " FROM CDR_Use.USEINSPTYPE I";
            sSql = sSql + " WHERE (I.EFFDATE < GETDATE()";
            sSql = sSql + " OR I.EFFDATE IS NULL)";
            sSql = sSql + " AND (I.EXPDATE > GETDATE()";
            sSql = sSql + " OR I.EXPDATE IS NULL)";

            if (Code.Length > 0 && Code.CompareTo(" ") != 0)
            {
                // Code is upper-cased before comparing and needs an exact match, not a LIKE
                // pattern. For example, "fin" becomes "FIN". Quotes are doubled for the literal.
                sSql = sSql + " AND I.INSPTYPE = '" + Code.ToUpper().Replace("'", "''") + "'";
            }

            // As in GetDistinctInspectionTypes, process-state keys of 1 or less add no filter.
            if (nProcessStateKey > 1)
            {
                sSql = sSql + " AND I.APUSEPROCESSSTATEKEY = " + nProcessStateKey.ToString();
            }

            // Ordering by key makes the first non-null row the lowest matching key.
            sSql = sSql + " ORDER BY I.APUSEINSPTYPEKEY";

            DataSet ds = null;

            result = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sSql, null, out ds);

            if (result.IsSuccess && !result.IsNoDataFound)
            {
                foreach (System.Data.DataRow oRow in ds.Tables[0].Rows)
                {
                    //If SQl returns at least one value, set this
                    if (oRow[0] != System.DBNull.Value)
                    {
                        InspectionTypeKey = this.GetProvider().GetInt(oRow[0]);
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// This method is used to check if all collections related to
        /// the inspection type are empty. This is useful to check to make sure
        /// no other objects are connected to this inspection type, and the only
        /// way to delete is to use force delete.
        /// </summary>
        public string CheckCollectionConstraints()
        {
            // This method returns a message rather than a Result, so a load failure reaches the
            // caller as a message.
            Result result = Result.Success;
            // Holds the display names of the related collections that still have rows, in the
            // fixed order of the checks below. The message is built from this list.
            System.Collections.ArrayList alErrorCollections = new System.Collections.ArrayList();
            string sErrorMessage = "";

            if (result.IsSuccess)
            {
                // Each block creates a collection component by type name, points it at this
                // InspectionTypeKey, loads it and records a name when it is non-empty. A component
                // that comes back null is skipped without counting as linked or as a failure.
                IUseInspectionAssignmentCollection useAssignmentCollection =
                    (IUseInspectionAssignmentCollection)ServerApplication.NewComponent(
                    "Welririx.CDR.Use.UseInspectionAssignmentCollection", null, UserInfo);

                if (useAssignmentCollection != null)
                {
                    useAssignmentCollection.InspectionType = InspectionTypeKey;
                    result = useAssignmentCollection.Load();

                    // Count is checked only after a successful load. A failed load leaves result
                    // unsuccessful, which skips every later block.
                    if (result.IsSuccess && useAssignmentCollection.Count > 0)
                    {
                        alErrorCollections.Add("Assignments");
                    }
                }
            }

            if (result.IsSuccess)
            {
                // Fee type links are checked next, under the same rules.
                IFeeInspectionTypeLinkCollection feeInspectionTypeLinkCollection =
                    (IFeeInspectionTypeLinkCollection)ServerApplication.NewComponent(
                   "Welririx.CDR.Use.FeeInspectionTypeLinkCollection", null, UserInfo);

                if (feeInspectionTypeLinkCollection != null)
                {
                    feeInspectionTypeLinkCollection.InspectionType = InspectionTypeKey;
                    result = feeInspectionTypeLinkCollection.Load();

                    if (result.IsSuccess && feeInspectionTypeLinkCollection.Count > 0)
                    {
                        alErrorCollections.Add("fee types");
                    }
                }
            }

            if (result.IsSuccess)
            {
                // Process-state status checks that refer to this type are checked next.
                IProcessStateInspectionStatusCheckCollection processStateInspStatusCheckCollection =
                    (IProcessStateInspectionStatusCheckCollection)ServerApplication.NewComponent(
                   "Welririx.CDR.Use.ProcessStateInspectionStatusCheckCollection", null, UserInfo);

                if (processStateInspStatusCheckCollection != null)
                {
                    processStateInspStatusCheckCollection.InspectionType = InspectionTypeKey;
                    result = processStateInspStatusCheckCollection.Load();

                    if (result.IsSuccess && processStateInspStatusCheckCollection.Count > 0)
                    {
                        alErrorCollections.Add("status checks");
                    }
                }
            }

            if (result.IsSuccess)
            {
                // Code violation groups that refer to this type are checked next.
                IInspectionTypeCodeViolationGroupCollection inspTypeCodeViolationGroupColl =
                    (IInspectionTypeCodeViolationGroupCollection)ServerApplication.NewComponent(
                   "Welririx.CDR.Use.InspectionTypeCodeViolationGroupCollection", null, UserInfo);

                if (inspTypeCodeViolationGroupColl != null)
                {
                    inspTypeCodeViolationGroupColl.InspectionType = InspectionTypeKey;
                    result = inspTypeCodeViolationGroupColl.Load();

                    if (result.IsSuccess && inspTypeCodeViolationGroupColl.Count > 0)
                    {
                        alErrorCollections.Add("code violations");
                    }
                }
            }

            if (result.IsSuccess)
            {
                // Periodic inspection batch configurations are checked next.
                IPeriodicInspectionBatchConfigurationCollection periodicInspectionBatchConfColl =
                    (IPeriodicInspectionBatchConfigurationCollection)ServerApplication.NewComponent(
                   "Welririx.CDR.Use.PeriodicInspectionBatchConfigurationCollection", null, UserInfo);

                if (periodicInspectionBatchConfColl != null)
                {
                    periodicInspectionBatchConfColl.InspectionType = InspectionTypeKey;
                    result = periodicInspectionBatchConfColl.Load();

                    if (result.IsSuccess && periodicInspectionBatchConfColl.Count > 0)
                    {
                        alErrorCollections.Add("periodic inspection batch configurations");
                    }
                }
            }

            if (result.IsSuccess)
            {
                // Periodic inspection schedules are checked next.
                IPeriodicInspectionScheduleCollection periodicInspectionScheduleColl =
                    (IPeriodicInspectionScheduleCollection)ServerApplication.NewComponent(
                   "Welririx.CDR.Use.PeriodicInspectionScheduleCollection", null, UserInfo);

                if (periodicInspectionScheduleColl != null)
                {
                    periodicInspectionScheduleColl.InspectionType = InspectionTypeKey;
                    result = periodicInspectionScheduleColl.Load();

                    if (result.IsSuccess && periodicInspectionScheduleColl.Count > 0)
                    {
                        alErrorCollections.Add("periodic inspection schedules");
                    }
                }
            }

            if (result.IsSuccess)
            {
                // Periodic inspection schedule setups are the last collection checked.
                IPeriodicInspectionScheduleSetupCollection periodicInspectionSchedSetupColl =
                    (IPeriodicInspectionScheduleSetupCollection)ServerApplication.NewComponent(
                   "Welririx.CDR.Use.PeriodicInspectionScheduleSetupCollection", null, UserInfo);

                if (periodicInspectionSchedSetupColl != null)
                {
                    periodicInspectionSchedSetupColl.InspectionType = InspectionTypeKey;
                    result = periodicInspectionSchedSetupColl.Load();

                    if (result.IsSuccess && periodicInspectionSchedSetupColl.Count > 0)
                    {
                        alErrorCollections.Add("periodic inspection schedule setups");
                    }
                }
            }

            // A failed load stops later checks and is reported instead of the list, so an empty
            // string means that nothing is linked.
            if (result.IsSuccess && alErrorCollections.Count > 0)
            {
                // The first name follows "Inspection" directly. With one name the message is
                // "Unable to delete Inspection Type. Must first delete associated Inspection
                // Assignments."
                sErrorMessage = "Unable to delete Inspection Type. Must first delete associated Inspection " + alErrorCollections[0].ToString();

                // Middle names are added only when there are three or more. Each middle name is
                // followed by ", ", and the loop stops one short of the last name.
                if (alErrorCollections.Count > 2)
                {
                    sErrorMessage = sErrorMessage + ", ";
                    for (int i = 1; i < alErrorCollections.Count - 1 ; i++)
                    {
                        sErrorMessage = sErrorMessage + alErrorCollections[i].ToString() + ", ";
                    }
                }

                // The last name is joined with " and ". With two names the tail reads "Inspection
                // Assignments and fee types."
                if (alErrorCollections.Count > 1)
                {
                    sErrorMessage = sErrorMessage + " and " + alErrorCollections[alErrorCollections.Count - 1].ToString();
                }

                sErrorMessage = sErrorMessage + ".";
            }
            else if (!result.IsSuccess)
            {
                // This branch replaces any partial list with a generic message, so callers never
                // see half the list of linked collections.
                sErrorMessage = "Unable to delete Inspection Type. Associated records could not be checked.";
            }

            return sErrorMessage;
        }

        /// <summary>
        /// This method is used by the client to add a Inspection Type.
        /// </summary>
        public override Result Add()
        {
            // Add, Update and Delete share one pattern. The same transaction name is used to
            // begin, commit and roll back, and the internal base-class work runs only after the
            // transaction has started.
            Result result = Result.Success;

            //Begin Transaction.
            result = BeginTransaction("A_1059_4199");

            // If the transaction cannot begin, its Result is returned and AddInternal is not
            // called.
            if (result.IsSuccess)
            {
                try
                {
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        // Commit runs only when AddInternal succeeds, and its Result becomes the
                        // returned one.
                        result = CommitTransaction("A_1059_4199");
                    }
                    else
                    {
                        // On failure the rollback Result is combined with the failure, so the
                        // caller keeps the original error.
                        result += RollBackTransaction("A_1059_4199");
                    }
                }
                catch (Exception e)
                {
                    // An exception from AddInternal or the commit is caught here. The transaction
                    // is rolled back, and the exception is wrapped in an error Result with code
                    // 2031.
                    result += RollBackTransaction("A_1059_4199");
                    result += new Result(2031, ResultSeverity.Error, e);
                }
            }

            return result;
        }

        /// <summary>
        /// This method is used by the client to update a Inspection Type.
        /// </summary>
        public override Result Update()
        {
            // Same flow as Add, for updates under its own transaction name.
            Result result = Result.Success;

            //Begin Transaction.
            result = BeginTransaction("U_1059_4199");

            if (result.IsSuccess)
            {
                try
                {
                    // UpdateInternal runs inside the transaction, and its failure triggers the
                    // rollback below.
                    result = UpdateInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("U_1059_4199");
                    }
                    else
                    {
                        result += RollBackTransaction("U_1059_4199");
                    }
                }
                catch (Exception e)
                {
                    // An exception rolls back and adds an error Result with code 2032.
                    result += RollBackTransaction("U_1059_4199");
                    result += new Result(2032, ResultSeverity.Error, e);
                }
            }

            return result;
        }

        /// <summary>
        /// This method is used by the client to delete a Inspection Type.
        /// </summary>
        public override Result Delete()
        {
            // Same flow as Add, for deletes. This method does not call CheckCollectionConstraints,
            // so callers that need that check must run it before calling Delete.
            Result result = Result.Success;

            //Begin Transaction.
            result = BeginTransaction("D_1059_4199");

            if (result.IsSuccess)
            {
                try
                {
                    // DeleteInternal runs inside the transaction, and its failure triggers the
                    // rollback below.
                    result = DeleteInternal();

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction("D_1059_4199");
                    }
                    else
                    {
                        result += RollBackTransaction("D_1059_4199");
                    }
                }
                catch (Exception e)
                {
                    // An exception rolls back and adds an error Result with code 2033.
                    result += RollBackTransaction("D_1059_4199");
                    result += new Result(2033, ResultSeverity.Error, e);
                }
            }

            return result;
        }


    }
}
