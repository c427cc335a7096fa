/*
 * Holds one configurable application type and the work done on its child configuration.
 * Creation-time helpers fill the Constraints and StatusCodes collections with new, default
 * components. Lookup helpers answer questions from the in-memory StatusCodes,
 * ApplicationProcessStates and FeeTypes collections. The GetProcessState… query methods select
 * keys of related configuration rows, filtered by this type, a process state and an
 * effective/expiry date window, and load each row into a ComponentList. Add, Update, Delete and
 * CloneApplicationType each run inside a named transaction that is committed only when every step
 * succeeded and is otherwise rolled back. With the UseBillable account configuration,
 * AddConstraints, Update and the clone logic each make the PrimarySite constraint Required.
 */
using System;
using System.Collections;
using System.Data;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.CDR;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// This class represents a customized Application Type.
	/// </summary>
	
	[Serializable]
	public class ApplicationType : ApplicationTypeBase, IApplicationType
	{
        /// <summary>
        /// This gets or sets the integer constant that represents the account configuration types.
        /// </summary>
        public Int16 AccountType
        {
            get
            {
                // The getter casts the enum-typed AccountTypeConfiguration to its Int16 number,
                // and the setter casts back. A C# enum cast accepts any Int16, so a number with no
                // named CDRAccountTypeConfiguration member is stored as given.
                return (Int16)this.AccountTypeConfiguration;
            }
            set
            {
                this.AccountTypeConfiguration = (CDRAccountTypeConfiguration)value;
            }
        }

        /// <summary>
        /// This flag is used to skip the children update during before and after add/update/delete.
        /// It is mainly for the clone business logic.
        /// </summary>
        private bool m_bSkipCheckChildrenFlag = false;
        /// <summary>
        /// This gets or sets the flag to indicate whether to skip the children update during before and after add/update/delete.
        /// </summary>
        public bool SkipCheckChildrenFlag
        {
            // AddConstraints reads this flag and marks each constraint it creates with
            // ComponentBatchFlags.NoCheckChildren while it is true. The flag must therefore be set
            // before AddConstraints is called to affect those constraints.
            get { return m_bSkipCheckChildrenFlag; }
            set { m_bSkipCheckChildrenFlag = value; }
        }

        /// <summary>
        /// This member function adds constraints for the current activity type. All the constraints are created in
        /// the Constraint collection with the default values.
        /// </summary>
        /// <returns>Success if Success. Failure otherwise.</returns>
        public Result AddConstraints()
        {
            // Creates sixteen constraint components and adds them to Constraints, one per control
            // type. Each is named from a local resource string, linked to this type, given no
            // milestone and set to Optional or Required.
            Result res = Result.Success;

            // Slot i of this array must hold the resource name for the control type chosen by case
            // i of the switch below. The array, the sixteen lookups, the loop bound and the switch
            // have to change together.
            string[] conStrings = new string[16];

            // Each lookup result is accumulated into res and checked once after all sixteen. A
            // failed string lookup therefore returns before any constraint has been created.
            res += LoadLocalString(ref conStrings[0], "PrimarySite");
            res += LoadLocalString(ref conStrings[1], "AssociatedSites");
            res += LoadLocalString(ref conStrings[2], "DeclaredValuation");
            res += LoadLocalString(ref conStrings[3], "CalculatedValuation");
            res += LoadLocalString(ref conStrings[4], "JobEstimation");
            res += LoadLocalString(ref conStrings[5], "WorkType");
            res += LoadLocalString(ref conStrings[6], "OccupancyType");
            res += LoadLocalString(ref conStrings[7], "SquareFootage");
            res += LoadLocalString(ref conStrings[8], "APName");
            res += LoadLocalString(ref conStrings[9], "Priority");
            res += LoadLocalString(ref conStrings[10], "Plans");
            res += LoadLocalString(ref conStrings[11], "Pages");
            res += LoadLocalString(ref conStrings[12], "DescriptionOfWork");
            res += LoadLocalString(ref conStrings[13], "Applicants");
            res += LoadLocalString(ref conStrings[14], "StartDate");
            res += LoadLocalString(ref conStrings[15], "EndDate");
            if (res.IsSuccess == false)
            {
                return res;
            }

            // Runs once per array slot. Each pass creates one new constraint, and the switch maps
            // the index to its control type.
            for (int i = 0; i < 16; i++)
            {
                // The constraint is created by type name through the component factory and carries
                // this object's UserInfo.
                IConstraint tmpCon = (IConstraint)ServerApplication.NewComponent("Welririx.CDR.Use.Constraint", UserInfo);
                if (this.SkipCheckChildrenFlag)
                {
                    // Setting NoCheckChildren here follows SkipCheckChildrenFlag, so cloned types
                    // can add constraints without the child checks during add and update.
                    tmpCon.BatchFlags = ComponentBatchFlags.NoCheckChildren;
                }
                
                if (tmpCon != null)
                {
                    switch (i)
                    {
                        // PrimarySite is the only case that can start as Required, and only under
                        // the UseBillable account configuration. Under any other configuration it
                        // falls through to Optional like the other fifteen.
                        case 0:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.PrimarySite;
                            if (this.AccountTypeConfiguration == CDRAccountTypeConfiguration.UseBillable)
                            {
                                tmpCon.Setting = CDRConstraintsEnum.Required;
                            }
                            break;
                        case 1:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.AssociatedSites;
                            break;
                        case 2:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.DeclaredValuation;
                            break;
                        case 3:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.CalculatedValuation;
                            break;
                        case 4:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.JobEstimation;
                            break;
                        case 5:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.WorkType;
                            break;
                        case 6:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.OccupancyType;
                            break;
                        case 7:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.SquareFootage;
                            break;
                        case 8:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.APName;
                            break;
                        case 9:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.Priority;
                            break;
                        case 10:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.Plans;
                            break;
                        case 11:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.Pages;
                            break;
                        case 12:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.DescriptionOfWork;
                            break;
                        case 13:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.Applicants;
                            break;
                        case 14:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.StartDate;
                            break;
                        case 15:
                            tmpCon.ConstraintControlType = CDRConstraintControlEnum.EndDate;
                            break;
                        default:
                            break;
                    }

                    // Points the constraint at this application type and clears its milestone, so
                    // it applies to the type as a whole.
                    tmpCon.ApplicationTypeKey = this;
                    tmpCon.Milestone = null;
                    // Every constraint not already Required becomes Optional. For example, a
                    // UseBillable type ends with PrimarySite Required and the other fifteen
                    // Optional, while a non-billable type ends with all sixteen Optional.
                    if (tmpCon.Setting != CDRConstraintsEnum.Required)
                    {
                        tmpCon.Setting = CDRConstraintsEnum.Optional;
                    }

                    tmpCon.ConstraintName = conStrings[i];
                    // An empty resource name stops the loop and replaces the accumulated result
                    // with a warning. Constraints added in earlier passes remain in the
                    // Constraints collection.
                    if (tmpCon.ConstraintName == "")
                    {
                        // stop the process because something must be wrong with resourceStringInfo.
                        res = new Result(2090L, ResultSeverity.Warning, "Resources do not exist for constraint name.");
                        break;
                    }

                    if (tmpCon.ConstraintName.Length >= 1)
                    {
                        // Each successful name adds the constraint to Constraints, and the Add
                        // result is accumulated into res.
                        res += Constraints.Add(tmpCon);
                    }
                }
            }

            return res;
        }


        /// <summary>
        /// This member function gets the constraint setting given ctl.
        /// </summary>
        /// <param name="ctl">The constraint control type to find match.</param>
        /// <returns>The constraint setting if Success. Failure otherwise.</returns>
        public CDRConstraintsEnum GetConstraintSetting(CDRConstraintControlEnum ctl)
        {
            // Returns the stored setting of this type's constraint for one control type. The
            // default is NotUsed, which is kept when the type key is 1 or less, when the load
            // fails or when no constraint matches. For example, a type with key 1 returns NotUsed
            // without querying.
            Result res = Result.Success;
            CDRConstraintsEnum setting = CDRConstraintsEnum.NotUsed;

            // A fresh constraint component serves only as the target of the criteria load below.
            IConstraint tmp = ServerApplication.NewComponent<IConstraint>();
            if (this.ApplicationTypeKey > 1)
            {
                DBOperativeCollection operativeColl = new DBOperativeCollection();
                // The two criteria match the requested control type and this type's key.
                operativeColl.Add(new IDOperativeByCommonID("CDR.Use", "Constraint.ConstraintControlType", ComparisonOperator.EqualTo, ctl));
                operativeColl.Add(new IDOperativeByCommonID("CDR.Use", "Constraint.ApplicationTypeKey.ApplicationTypeKey", ComparisonOperator.EqualTo, this.ApplicationTypeKey));
                
                res = tmp.Load(operativeColl);
                if (res.IsSuccess && !res.IsNoDataFound)
                {
                    // Only a successful load that found data replaces the NotUsed default.
                    setting = tmp.Setting;
                }
            }

            return setting;
        }

        /// <summary>
        /// This member function adds all the status codes to StaticCodes property.
        /// </summary>
        /// <returns>Success if Success. Failure otherwise.</returns>
        public Result AddStatusCodes()
        {
            // Creates one status code link in StatusCodes for each code string in
            // TheUseStatus.StatusCodes whose status code can be loaded.
            Result res = Result.Success;

            // The list is an untyped ArrayList, and the foreach below casts each element to
            // string.
            ArrayList arStatusCodes = this.TheUseStatus.StatusCodes;
            if (arStatusCodes == null || arStatusCodes.Count == 0)
            {
                // A null or empty code list yields NoDataFound and adds nothing.
                res = Result.NoDataFound;
            }
            else
            {
                IStatusCodeLink tmpStatus;
                IStatusCode tmpStatCode;
                foreach (string code in arStatusCodes)
                {
                    // A new link and a new status code component are created for every code. A
                    // pair is skipped when either factory call returns null.
                    tmpStatus = (IStatusCodeLink)ServerApplication.NewComponent("Welririx.CDR.Use.StatusCodeLink", UserInfo);
                    tmpStatCode = (IStatusCode)ServerApplication.NewComponent("Welririx.CDR.Use.StatusCode", UserInfo);
                    if (tmpStatus != null && tmpStatCode != null)
                    {
                        tmpStatCode.Code = code;
                        // Loads the status code by its Code value.
                        res = tmpStatCode.Load();
                        if (res.IsSuccess == false)
                        {
                            // A failed load ends the loop, and links added for earlier codes stay
                            // in StatusCodes.
                            break;
                        }
                        // Codes that are not found are skipped, and res keeps the result of the
                        // last load. For example, with codes A and B where only A exists, A is
                        // linked and the NoDataFound result from B is returned.
                        if (res.IsNoDataFound == false)
                        {
                            tmpStatus.StatusCode = tmpStatCode;
                            tmpStatus.UseTypeKey = this;
                            StatusCodes.Add(tmpStatus);
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// This member function validates the status code for the current activity type.
        /// </summary>
        /// <param name="oStatusCode">The status code to validate.</param>
        /// <returns>Success if Success. Failure otherwise.</returns>
        public Result ValidateStatusCode(IStatusCode oStatusCode)
        {
            // Starts from an error result and replaces it with Success on the first link whose
            // status code Code equals the given one, compared with C# string equality. An empty
            // StatusCodes collection returns the error.
            Result res = new Result(7156003L, ResultSeverity.Error, "Application Status " + oStatusCode.Code + " isn't defined for " + ApplicationType);

            foreach (IStatusCodeLink statusLink in StatusCodes)
            {
                if (oStatusCode.Code == statusLink.StatusCode.Code)
                {
                    res = Result.Success;
                    break;
                }
            }

            return res;
        }
 
		/// <summary>
		/// This member function stores component from Serialization data.
		/// </summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization streaming context.</param>
		public ApplicationType(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// The member function serves as the default constructor for the ApplicationType class.
        /// </summary>
        public ApplicationType()
            : base()
        {
        }

        /// <summary>
        /// This member function loads the condition types, which are enabled based upon
        /// application process state and/or current date.
        /// </summary>
        /// <param name="nProcessState">Current application process state</param>
        /// <param name="collRetCondTypes">resulting collection of Condition Types</param>
        /// <returns>Success if Success</returns>
        public Result GetProcessStateConditionTypes(int nProcessState, out ComponentList collRetCondTypes)
        {
            // Returns, through collRetCondTypes, the condition types for this application type
            // that are active now and, optionally, tied to one process state, ordered by Code. The
            // steps are to build the select, criteria and ordering lists, generate the schema,
            // select the key column, then load each key into a full component.
            Result res = Result.Success;

            // Generate the unordered list of condition types to return
            DBOperativeCollection dbOpColl = new DBOperativeCollection();
            // Only the key column is selected, which is why each row is read at index 0 below.
            dbOpColl.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.ConditionTypeKey"));

            DBOperativeCollection dbOpCollCriteria = new DBOperativeCollection();
            // A type key of 1 or less adds no application type filter, so condition types of every
            // application type match.
            if (this.ApplicationTypeKey > 1)
            {
                dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.ApplicationType", ComparisonOperator.EqualTo, this.ApplicationTypeKey));
            }

            // A process state of 1 or less adds no state filter. For example, passing 0 returns
            // the types for all process states that are in their date window.
            if (nProcessState > 1)
            {
                dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.AddOnProcessState", ComparisonOperator.EqualTo, nProcessState));
            }

            // Generate the /Effective/Expiration check
            DBOperativeCollection ecColl = new DBOperativeCollection();
            // The effective date must be empty or earlier than the current server time. The two
            // tests are nested as one group with the Or and And concatinators, so the group is
            // combined with the other criteria.
            ecColl.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.EffectiveDate", ComparisonOperator.IsNull, "null"));
            ecColl.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.EffectiveDate", ComparisonOperator.Before, ServerApplication.GetDateNow()));
            dbOpCollCriteria.Add(new IDOpNestCollection(ecColl, Concatinator.Or, Concatinator.And));

            DBOperativeCollection edColl = new DBOperativeCollection();
            // The expiry date must be empty or at or after the current time. For example, a row
            // expiring exactly now is still included, while one that expired a second ago is not.
            edColl.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.ExpireDate", ComparisonOperator.IsNull, "null"));
            edColl.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.ExpireDate", ComparisonOperator.AfterOrEqual, ServerApplication.GetDateNow()));
            dbOpCollCriteria.Add(new IDOpNestCollection(edColl, Concatinator.Or, Concatinator.And));

            DBOperativeCollection orderByColl = new DBOperativeCollection();
            // Condition types are returned ordered by Code.
            orderByColl.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.Code"));

            DataSource ds = new DataSource();
            DataSetPager dsPager = null;
            // Schema generation, data source setup and the select run as a chain, and each step
            // runs only if the previous one succeeded.
            SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            res = loader.GenerateSchemaByCommonID("CDR.Use", "ConditionType", ref schema);
            if (res.IsSuccess)
            {
                res = ds.Init(schema, UserInfo.UsersDefaultProvider);
            }

            if (res.IsSuccess)
            {
                res = ds.Select_AsSingleTable(dbOpColl, dbOpCollCriteria, orderByColl, ref dsPager);
            }

            // Delegate duty to create the component list
            collRetCondTypes = new ComponentList(UserInfo);
            // The output list is always assigned, so callers get an empty list instead of null
            // when any earlier step failed.
            if (collRetCondTypes != null && res.IsSuccess)
            {
                IConditionType tmpCondType;
                // Each result row supplies one key, loaded in the order that the select returned.
                foreach (DataRow dr in dsPager.Tables[0].Rows)
                {
                    tmpCondType = (IConditionType)ServerApplication.NewComponent("Welririx.CDR.Use.ConditionType", null, UserInfo);
                    if (tmpCondType != null)
                    {
                        // A database null key leaves the component's key unset, and LoadByKey is
                        // still attempted for that row.
                        if (dr[0] != DBNull.Value)
                        {
                            tmpCondType.ConditionTypeKey = GetProvider().GetInt(dr[0]);
                        }

                        // Each loaded condition type is added under its key as a string. The first
                        // failed load ends the loop, and the items added before it stay in the
                        // list. With zero rows, res is the select's result.
                        res = tmpCondType.LoadByKey();
                        if (res.IsSuccess)
                        {
                            collRetCondTypes.Add(tmpCondType, tmpCondType.ConditionTypeKey.ToString());
                        }
                        if (res.IsSuccess == false)
                        {
                            break;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// This member function loads the inspection types, which are enabled based upon
        /// application process state and/or current date.
        /// </summary>
        /// <param name="nProcessState">Current application process state</param>
        /// <param name="collRetInspTypes">resulting collection of Inspection Types</param>
        /// <returns>Success if Success</returns>
        public Result GetProcessStateInspectionTypes(int nProcessState, out ComponentList collRetInspTypes)
        {
            // Follows the same steps as the condition type query, but against InspectionType rows,
            // and returns them ordered by Code.
            Result res = Result.Success;

            // Generate the unordered list of inspection types to return
            DBOperativeCollection dbOpColl = new DBOperativeCollection();
            dbOpColl.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.InspectionTypeKey"));

            DBOperativeCollection dbOpCollCriteria = new DBOperativeCollection();
            // A type key of 1 or less leaves the application type unfiltered, and a process state
            // of 1 or less leaves the state unfiltered, as in the other queries.
            if (this.ApplicationTypeKey > 1)
            {
                dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.ApplicationType", ComparisonOperator.EqualTo, this.ApplicationTypeKey));
            }

            if (nProcessState > 1)
            {
                dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.AddOnProcessState", ComparisonOperator.EqualTo, nProcessState));
            }

            // Generate the /Effective/Expiration check
            DBOperativeCollection ecColl = new DBOperativeCollection();
            ecColl.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.EffectiveDate", ComparisonOperator.IsNull, "null"));
            // The effective date must be before the current time, and the expiry date below must
            // be at or after it.
            ecColl.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.EffectiveDate", ComparisonOperator.Before, ServerApplication.GetDateNow()));
            dbOpCollCriteria.Add(new IDOpNestCollection(ecColl, Concatinator.Or, Concatinator.And));

            DBOperativeCollection edColl = new DBOperativeCollection();
            edColl.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.ExpireDate", ComparisonOperator.IsNull, "null"));
            edColl.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.ExpireDate", ComparisonOperator.AfterOrEqual, ServerApplication.GetDateNow()));
            dbOpCollCriteria.Add(new IDOpNestCollection(edColl, Concatinator.Or, Concatinator.And));

            DBOperativeCollection orderByColl = new DBOperativeCollection();
            orderByColl.Add(new IDOperativeByCommonID("CDR.Use", "InspectionType.Code"));

            DataSource ds = new DataSource();
            DataSetPager dsPager = null;
            SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            res = loader.GenerateSchemaByCommonID("CDR.Use", "InspectionType", ref schema);
            if (res.IsSuccess)
            {
                res = ds.Init(schema, UserInfo.UsersDefaultProvider);
            }

            if (res.IsSuccess)
            {
                res = ds.Select_AsSingleTable(dbOpColl, dbOpCollCriteria, orderByColl, ref dsPager);
            }

            // Delegate duty to create the component list
            collRetInspTypes = new ComponentList(UserInfo);
            if (collRetInspTypes != null && res.IsSuccess)
            {
                IInspectionType tmpInspType;
                // The key in column 0 of each row is loaded into an inspection type. The loop
                // stops on the first failed load, and earlier items stay in the list.
                foreach (DataRow dr in dsPager.Tables[0].Rows)
                {
                    tmpInspType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionType", null, UserInfo);
                    if (tmpInspType != null)
                    {
                        if (dr[0] != DBNull.Value)
                        {
                            tmpInspType.InspectionTypeKey = GetProvider().GetInt(dr[0]);
                        }

                        res = tmpInspType.LoadByKey();
                        if (res.IsSuccess)
                        {
                            collRetInspTypes.Add(tmpInspType, tmpInspType.InspectionTypeKey.ToString());
                        }
                        if (res.IsSuccess == false)
                        {
                            break;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// This member function loads the periodic inspection schedule setups, which
        /// are enabled based upon application process state and/or current date.
        /// </summary>
        /// <param name="nProcessState">Current application process state</param>
        /// <param name="collRetInspScheduleSetups">resulting collection of Periodic Inspection Schedule Setups</param>
        /// <returns>Success if Success</returns>
        public Result GetProcessStateInspectionScheduleSetups(int nProcessState, out ComponentList collRetInspScheduleSetups)
        {
            // Follows the same steps as the condition type query, against
            // PeriodicInspectionScheduleSetup rows.
            Result res = Result.Success;

            // Generate the unordered list of inspection schedule setups to return
            DBOperativeCollection dbOpColl = new DBOperativeCollection();
            dbOpColl.Add(new IDOperativeByCommonID("CDR.Use", "PeriodicInspectionScheduleSetup.PeriodicInspectionScheduleSetupKey"));

            DBOperativeCollection dbOpCollCriteria = new DBOperativeCollection();
            if (this.ApplicationTypeKey > 1)
            {
                dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "PeriodicInspectionScheduleSetup.ApplicationType", ComparisonOperator.EqualTo, this.ApplicationTypeKey));
            }

            if (nProcessState > 1)
            {
                dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "PeriodicInspectionScheduleSetup.AddOnProcessState", ComparisonOperator.EqualTo, nProcessState));
            }

            // Generate the /Effective/Expiration check
            DBOperativeCollection ecColl = new DBOperativeCollection();
            ecColl.Add(new IDOperativeByCommonID("CDR.Use", "PeriodicInspectionScheduleSetup.EffectiveDate", ComparisonOperator.IsNull, "null"));
            ecColl.Add(new IDOperativeByCommonID("CDR.Use", "PeriodicInspectionScheduleSetup.EffectiveDate", ComparisonOperator.Before, ServerApplication.GetDateNow()));
            dbOpCollCriteria.Add(new IDOpNestCollection(ecColl, Concatinator.Or, Concatinator.And));

            DBOperativeCollection edColl = new DBOperativeCollection();
            edColl.Add(new IDOperativeByCommonID("CDR.Use", "PeriodicInspectionScheduleSetup.ExpireDate", ComparisonOperator.IsNull, "null"));
            edColl.Add(new IDOperativeByCommonID("CDR.Use", "PeriodicInspectionScheduleSetup.ExpireDate", ComparisonOperator.AfterOrEqual, ServerApplication.GetDateNow()));
            dbOpCollCriteria.Add(new IDOpNestCollection(edColl, Concatinator.Or, Concatinator.And));

            DataSource ds = new DataSource();
            DataSetPager dsPager = null;
            SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            res = loader.GenerateSchemaByCommonID("CDR.Use", "PeriodicInspectionScheduleSetup", ref schema);
            if (res.IsSuccess)
            {
                res = ds.Init(schema, UserInfo.UsersDefaultProvider);
            }

            if (res.IsSuccess)
            {
                // No ordering list is passed, so the setups come back in whatever order the data
                // source returns.
                res = ds.Select_AsSingleTable(dbOpColl, dbOpCollCriteria, null, ref dsPager);
            }

            // Delegate duty to create the component list
            collRetInspScheduleSetups = new ComponentList(UserInfo);
            if (collRetInspScheduleSetups != null && res.IsSuccess)
            {
                IPeriodicInspectionScheduleSetup tmpInspScheduleSetup;
                foreach (DataRow dr in dsPager.Tables[0].Rows)
                {
                    tmpInspScheduleSetup = (IPeriodicInspectionScheduleSetup)ServerApplication.NewComponent("Welririx.CDR.Use.PeriodicInspectionScheduleSetup", null, UserInfo);
                    if (tmpInspScheduleSetup != null)
                    {
                        if (dr[0] != DBNull.Value)
                        {
                            // The setup key comes from column 0 and is then loaded with LoadByKey.
                            // A failed load ends the loop and is returned.
                            tmpInspScheduleSetup.PeriodicInspectionScheduleSetupKey = GetProvider().GetInt(dr[0]);
                        }

                        res = tmpInspScheduleSetup.LoadByKey();
                        if (res.IsSuccess)
                        {
                            collRetInspScheduleSetups.Add(tmpInspScheduleSetup, tmpInspScheduleSetup.PeriodicInspectionScheduleSetupKey.ToString());
                        }
                        if (res.IsSuccess == false)
                        {
                            break;
                        }
                    }
                }
            }

            return res;
        }
		
		/// <summary>
		/// This member function loads the application details, which are enabled based upon
		/// application process state and/or current date.
		/// </summary>
		/// <param name="nProcessState">Current application process state</param>
        /// <param name="collRetDetailTypes">resulting collection of Application Detail Types</param>
		/// <returns>Success if Success</returns>
		public Result GetProcessStateApplicationDetails(int nProcessState, out ComponentList collRetDetailTypes)
		{
            // Delegates with bStartApplication set to false, so the details are ordered by
            // Description only.
            return this.GetProcessStateApplicationDetails(nProcessState, false, out collRetDetailTypes);
		}

        /// <summary>
        /// This member function loads the application details, which are enabled based upon
        /// application process state and/or current date.
        /// </summary>
        /// <param name="nProcessState">Current application process state</param>
        /// <param name="bStartApplication">indicates if detail is to be used at start of application or at completion</param>
        /// <param name="collRetDetailTypes">resulting collection of Application Detail Types</param>
        /// <returns>Success if Success</returns>
        public Result GetProcessStateApplicationDetails(int nProcessState, bool bStartApplication, out ComponentList collRetDetailTypes)
        {
            // Follows the same steps as the condition type query against ApplicationDetailType
            // rows. The date window is compared against today's date, and bStartApplication can
            // put DisplayOrder ahead of Description in the ordering.
            Result res = Result.Success;

            // Generate the unordered list of application details to return
            DBOperativeCollection dbOpColl = new DBOperativeCollection();
            dbOpColl.Add(new IDOperativeByCommonID("CDR.Use", "ApplicationDetailType.ApplicationDetailTypeKey"));

            DBOperativeCollection dbOpCollCriteria = new DBOperativeCollection();
            if (this.ApplicationTypeKey > 1)
            {
                dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "ApplicationDetailType.ApplicationType", ComparisonOperator.EqualTo, this.ApplicationTypeKey));
            }

            if (nProcessState > 1)
            {
                dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "ApplicationDetailType.AddOnProcessState", ComparisonOperator.EqualTo, nProcessState));
            }

            // Generate the /Effective/Expiration check
            DBOperativeCollection ecColl = new DBOperativeCollection();
            ecColl.Add(new IDOperativeByCommonID("CDR.Use", "ApplicationDetailType.EffectiveDate", ComparisonOperator.IsNull, "null"));
            // Here both date tests use today's date at midnight and inclusive comparisons. For
            // example, at 15:00 a detail whose effective date and expiry date are both today still
            // passes both tests.
            ecColl.Add(new IDOperativeByCommonID("CDR.Use", "ApplicationDetailType.EffectiveDate", ComparisonOperator.LessThanEqual, ServerApplication.GetDateNow().Date));
            dbOpCollCriteria.Add(new IDOpNestCollection(ecColl, Concatinator.Or, Concatinator.And));

            DBOperativeCollection edColl = new DBOperativeCollection();
            edColl.Add(new IDOperativeByCommonID("CDR.Use", "ApplicationDetailType.ExpireDate", ComparisonOperator.IsNull, "null"));
            edColl.Add(new IDOperativeByCommonID("CDR.Use", "ApplicationDetailType.ExpireDate", ComparisonOperator.GreaterThanEqual, ServerApplication.GetDateNow().Date));
            dbOpCollCriteria.Add(new IDOpNestCollection(edColl, Concatinator.Or, Concatinator.And));

            DBOperativeCollection orderByColl = new DBOperativeCollection();
            // With bStartApplication, rows are ordered by DisplayOrder with Description as the tie
            // breaker. Without it, the order is by Description alone.
            if (bStartApplication)
            {
                orderByColl.Add(new IDOperativeByCommonID("CDR.Use", "ApplicationDetailType.DisplayOrder"));
            }

            orderByColl.Add(new IDOperativeByCommonID("CDR.Use", "ApplicationDetailType.Description"));

            DataSource ds = new DataSource();
            DataSetPager dsPager = null;
            SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            res = loader.GenerateSchemaByCommonID("CDR.Use", "ApplicationDetailType", ref schema);
            if (res.IsSuccess)
            {
                res = ds.Init(schema, UserInfo.UsersDefaultProvider);
            }
            if (res.IsSuccess)
            {
                res = ds.Select_AsSingleTable(dbOpColl, dbOpCollCriteria, orderByColl, ref dsPager);
            }

            // Delegate duty to create the component list
            collRetDetailTypes = new ComponentList(UserInfo);
            if (collRetDetailTypes != null && res.IsSuccess)
            {
                IApplicationDetailType tmpDetailType;
                foreach (DataRow dr in dsPager.Tables[0].Rows)
                {
                    tmpDetailType = (IApplicationDetailType)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationDetailType", null, UserInfo);
                    if (tmpDetailType != null)
                    {
                        if (dr[0] != DBNull.Value)
                        {
                            // The detail type key is read from column 0 and loaded. The first
                            // failed load stops the loop and becomes the returned result.
                            tmpDetailType.ApplicationDetailTypeKey = GetProvider().GetInt(dr[0]);
                        }

                        res = tmpDetailType.LoadByKey();
                        if (res.IsSuccess)
                        {
                            collRetDetailTypes.Add(tmpDetailType, tmpDetailType.ApplicationDetailTypeKey.ToString());
                        }
						if (res.IsSuccess == false)
                        {
                            break;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// This member function loads the review types, which are enabled based upon
        /// application process state and/or current date.
        /// </summary>
        /// <param name="nProcessState">Current application process state</param>
        /// <param name="collRetReviewTypes">resulting collection of Review Types</param>
        /// <returns>Success if Success</returns>
        public Result GetProcessStateReviewTypes(int nProcessState, out ComponentList collRetReviewTypes)
        {
            // Follows the same steps as the condition type query, against ReviewType rows, ordered
            // by Code.
            Result res = Result.Success;

            // Generate the unordered list of review types to return
            DBOperativeCollection dbOpColl = new DBOperativeCollection();
            dbOpColl.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.ReviewTypeKey"));

            DBOperativeCollection dbOpCollCriteria = new DBOperativeCollection();
            if (this.ApplicationTypeKey > 1)
            {
                dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.ApplicationType", ComparisonOperator.EqualTo, this.ApplicationTypeKey));
            }

            if (nProcessState > 1)
            {
                dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.AddOnProcessState", ComparisonOperator.EqualTo, nProcessState));
            }

            // Generate the /Effective/Expiration check
            DBOperativeCollection ecColl = new DBOperativeCollection();
            ecColl.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.EffectiveDate", ComparisonOperator.IsNull, "null"));
            ecColl.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.EffectiveDate", ComparisonOperator.Before, ServerApplication.GetDateNow()));
            dbOpCollCriteria.Add(new IDOpNestCollection(ecColl, Concatinator.Or, Concatinator.And));

            DBOperativeCollection edColl = new DBOperativeCollection();
            edColl.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.ExpireDate", ComparisonOperator.IsNull, "null"));
            edColl.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.ExpireDate", ComparisonOperator.AfterOrEqual, ServerApplication.GetDateNow()));
            dbOpCollCriteria.Add(new IDOpNestCollection(edColl, Concatinator.Or, Concatinator.And));

            DBOperativeCollection orderByColl = new DBOperativeCollection();
            orderByColl.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.Code"));

            DataSource ds = new DataSource();
            DataSetPager dsPager = null;
            SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            res = loader.GenerateSchemaByCommonID("CDR.Use", "ReviewType", ref schema);
            if (res.IsSuccess)
            {
                res = ds.Init(schema, UserInfo.UsersDefaultProvider);
            }

            if (res.IsSuccess)
            {
                res = ds.Select_AsSingleTable(dbOpColl, dbOpCollCriteria, orderByColl, ref dsPager);
            }

            // Delegate duty to create the component list
            collRetReviewTypes = new ComponentList(UserInfo);
            if (collRetReviewTypes != null && res.IsSuccess)
            {
                IReviewType tmpReviewType;
                foreach (DataRow dr in dsPager.Tables[0].Rows)
                {
                    tmpReviewType = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Use.ReviewType", null, UserInfo);
                    if (tmpReviewType != null)
                    {
                        if (dr[0] != DBNull.Value)
                        {
                            tmpReviewType.ReviewTypeKey = GetProvider().GetInt(dr[0]);
                        }

                        res = tmpReviewType.LoadByKey();
                        if (res.IsSuccess)
                        {
                            collRetReviewTypes.Add(tmpReviewType, tmpReviewType.ReviewTypeKey.ToString());
                        }
     					// This loop stops when the load result reports HasFailed, where the
     					// sibling queries test IsSuccess.
     					if (res.HasFailed)
                        {
                            break;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// This member function loads the required licenses, which are enabled based upon
        /// application process state and/or current date.
        /// </summary>
        /// <param name="nProcessState">Current application process state</param>
        /// <param name="collRetReqdLic">resulting collection of License Groups</param>
        /// <returns>Success if Success</returns>
        public Result GetProcessStateRequiredLicenses(int nProcessState, out ComponentList collRetReqdLic)
        {
            // Follows the same steps as the condition type query, against LicenseGroup rows,
            // ordered by Description.
            Result res = Result.Success;

            // Generate the unordered list of license groups to return
            DBOperativeCollection dbOpColl = new DBOperativeCollection();
            dbOpColl.Add(new IDOperativeByCommonID("CDR.Use", "LicenseGroup.LicenseGroupKey"));

            DBOperativeCollection dbOpCollCriteria = new DBOperativeCollection();
            if (this.ApplicationTypeKey > 1)
            {
                dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "LicenseGroup.ApplicationType", ComparisonOperator.EqualTo, this.ApplicationTypeKey));
            }

            if (nProcessState > 1)
            {
                dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "LicenseGroup.AddOnProcessState", ComparisonOperator.EqualTo, nProcessState));
            }

            // Generate the /Effective/Expiration check
            DBOperativeCollection ecColl = new DBOperativeCollection();
            ecColl.Add(new IDOperativeByCommonID("CDR.Use", "LicenseGroup.EffectiveDate", ComparisonOperator.IsNull, "null"));
            ecColl.Add(new IDOperativeByCommonID("CDR.Use", "LicenseGroup.EffectiveDate", ComparisonOperator.Before, ServerApplication.GetDateNow()));
            dbOpCollCriteria.Add(new IDOpNestCollection(ecColl, Concatinator.Or, Concatinator.And));

            DBOperativeCollection edColl = new DBOperativeCollection();
            edColl.Add(new IDOperativeByCommonID("CDR.Use", "LicenseGroup.ExpireDate", ComparisonOperator.IsNull, "null"));
            edColl.Add(new IDOperativeByCommonID("CDR.Use", "LicenseGroup.ExpireDate", ComparisonOperator.AfterOrEqual, ServerApplication.GetDateNow()));
            dbOpCollCriteria.Add(new IDOpNestCollection(edColl, Concatinator.Or, Concatinator.And));

            DBOperativeCollection orderByColl = new DBOperativeCollection();
            orderByColl.Add(new IDOperativeByCommonID("CDR.Use", "LicenseGroup.Description"));

            DataSource ds = new DataSource();
            DataSetPager dsPager = null;
            SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            res = loader.GenerateSchemaByCommonID("CDR.Use", "LicenseGroup", ref schema);
            if (res.IsSuccess)
            {
                res = ds.Init(schema, UserInfo.UsersDefaultProvider);
            }

            if (res.IsSuccess)
            {
                res = ds.Select_AsSingleTable(dbOpColl, dbOpCollCriteria, orderByColl, ref dsPager);
            }

            // Delegate duty to create the component list
            collRetReqdLic = new ComponentList(UserInfo);
            if (collRetReqdLic != null && res.IsSuccess)
            {
                ILicenseGroup tmpLicGroup;
                foreach (DataRow dr in dsPager.Tables[0].Rows)
                {
                    tmpLicGroup = (ILicenseGroup)ServerApplication.NewComponent("Welririx.CDR.Use.LicenseGroup", null, UserInfo);
                    if (tmpLicGroup != null)
                    {
                        if (dr[0] != DBNull.Value)
                        {
                            // The license group key is read from column 0 and loaded by key. The
                            // loop ends at the first failure.
                            tmpLicGroup.LicenseGroupKey = GetProvider().GetInt(dr[0]);
                        }

                        res = tmpLicGroup.LoadByKey();
                        if (res.IsSuccess)
                        {
                            collRetReqdLic.Add(tmpLicGroup, tmpLicGroup.LicenseGroupKey.ToString());
                        }
                        if (res.IsSuccess == false)
                        {
                            break;
                        }
                    }
                }
            }

            return res;
        }
        
        /// <summary>
        /// This member function loads the fee types, which are enabled based upon
        /// application process state and/or current date.
        /// </summary>
        /// <param name="nProcessState">Current application process state</param>
        /// <param name="collRetFeeTypes">resulting collection of Fee Type objects</param>
        /// <returns>Success if Success</returns>
        public Result GetProcessStateFeeTypes(int nProcessState, out ComponentList collRetFeeTypes)
        {
            // Returns fee types for this application type in calculation order. Unlike the sibling
            // queries, each component receives only its key and this type's key and is not loaded.
            Result res = Result.Success;

            // Generate the unordered list of fees to return
            DBOperativeCollection dbOpColl = new DBOperativeCollection();
            dbOpColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeTypeKey"));
            // CalculationOrder is selected as a second column, but only column 0, the key, is read
            // from each row below.
            dbOpColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.CalculationOrder"));

            DBOperativeCollection dbOpCollCriteria = new DBOperativeCollection();
            // Fee type keys of 1 or less are never returned.
            dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeTypeKey", ComparisonOperator.GreaterThan, 1));
            if (this.ApplicationTypeKey > 1)
            {
                dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.ApplicationType", ComparisonOperator.EqualTo, this.ApplicationTypeKey));
            }

            if (nProcessState > 1)
            {
                dbOpCollCriteria.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.AddOnProcessState", ComparisonOperator.EqualTo, nProcessState));
            }

            // Generate the /Effective/Expiration check
            DBOperativeCollection ecColl = new DBOperativeCollection();
            // The effective and expiry window is checked on the fee's library type, not on the fee
            // type row itself.
            ecColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.IsNull, "null"));
            ecColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.EffectiveDate", ComparisonOperator.Before, ServerApplication.GetDateNow()));
            dbOpCollCriteria.Add(new IDOpNestCollection(ecColl, Concatinator.Or, Concatinator.And));

            DBOperativeCollection edColl = new DBOperativeCollection();
            edColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.IsNull, "null"));
            edColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.ExpireDate", ComparisonOperator.AfterOrEqual, ServerApplication.GetDateNow()));
            dbOpCollCriteria.Add(new IDOpNestCollection(edColl, Concatinator.Or, Concatinator.And));

            DBOperativeCollection orderByColl = new DBOperativeCollection();
            // Rows are ordered by CalculationOrder, then IsSurcharge, then key. For example, two
            // fees with the same calculation order sort by their surcharge flag first and their
            // key second.
            orderByColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.CalculationOrder"));
            orderByColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeLibraryType.IsSurcharge"));
            orderByColl.Add(new IDOperativeByCommonID("CDR.Use", "FeeType.FeeTypeKey"));

            DataSource ds = new DataSource();
            DataSetPager dsPager = null;
            SchemaLoader loader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            loader.GenerateSchemaByCommonID("CDR.Use", "FeeType", ref schema);
            ds.Init(schema, UserInfo.UsersDefaultProvider);

            res = ds.Select_AsSingleTable(dbOpColl, dbOpCollCriteria, orderByColl, ref dsPager);

            // Delegate duty to create the component list
            collRetFeeTypes = new ComponentList(UserInfo);
            if (collRetFeeTypes != null && res.IsSuccess)
            {
                IFeeType tmpFeeType;
                foreach (DataRow dr in dsPager.Tables[0].Rows)
                {
                    tmpFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", null, UserInfo);
                    if (tmpFeeType != null)
                    {
                        if (dr[0] != DBNull.Value)
                        {
                            tmpFeeType.FeeTypeKey = GetProvider().GetInt(dr[0]);
                        }

                        // Each fee type is given this application type's key and is added to the
                        // list under its own key string, without a LoadByKey call.
                        tmpFeeType.ApplicationType.ApplicationTypeKey = this.ApplicationTypeKey;
                        collRetFeeTypes.Add(tmpFeeType, tmpFeeType.FeeTypeKey.ToString());
                        if (res.IsSuccess == false)
                        {
                            break;
                        }
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// This member function retrieves the initial state's process state key
        /// </summary>
        /// <param name="nProcessStateKey">resulting initial state key</param>
        /// <returns>true if exists</returns>
        public bool CheckInitialState(out int nProcessStateKey)
        {
            // Returns true with the ProcessStateKey of the first state flagged
            // IsInitialProcessState. When none is flagged, it returns false with a key of 0.
            bool bRet = false;
            nProcessStateKey = 0;

            foreach (IApplicationProcessState appState in this.ApplicationProcessStates)
            {
                if (appState.IsInitialProcessState == true)
                {
                    bRet = true;
                    nProcessStateKey = appState.ProcessStateKey;
                    break;
                }
            }

            return bRet;
        }

        /// <summary>
        /// This member function retrieves the initial state's process state code
        /// </summary>
        /// <param name="sProcessStateCode">resulting initial state code</param>
        /// <returns>true if exists</returns>
        public bool CheckInitialState(out string sProcessStateCode)
        {
            bool bRet = false;
            // Same search as the key overload, but it outputs the state's Code. It yields an empty
            // string and false when no state is initial.
            sProcessStateCode = "";

            foreach (IApplicationProcessState appState in this.ApplicationProcessStates)
            {
                if (appState.IsInitialProcessState == true)
                {
                    bRet = true;
                    sProcessStateCode = appState.Code;
                    break;
                }
            }

            return bRet;
        }
        
        /// <summary>
        /// This member function retrieves the flag if the process state provided
        /// is a completed process state for the current activity
        /// </summary>
        /// <param name="sProcessState">requested process state</param>
        /// <returns>true if the process state is a completed state</returns>
        public bool CheckCompletedState(string sProcessState)
        {
            // Returns true only when some state in ApplicationProcessStates has exactly this Code
            // and is flagged as completed.
            bool bRet = false;

            // An empty string or a single space is rejected at once. String.CompareTo uses a
            // culture-sensitive comparison, and a match needs a result of 0.
            if (sProcessState.Length > 0 && sProcessState.CompareTo(" ") != 0)
            {
                foreach (IApplicationProcessState appState in this.ApplicationProcessStates)
                {
                    if (appState.Code.CompareTo(sProcessState) == 0 &&
                        appState.IsCompletedProcessState == true)
                    {
                        bRet = true;
                        break;
                    }
                }
            }

            return bRet;
        }

        /// <summary>
        /// This member function gets the additional deposit fee types configured for this activity
        /// </summary>
        /// <returns>The collection of additional deposit fee types</returns>
        public IFeeTypeCollection AdditionalDeposit
        {
            get
            {
                // Every read builds a new collection parented to this object and reloads FeeTypes
                // before filtering. Repeated reads therefore query again, and each returns a
                // distinct collection holding only the AdditionalDeposit fee types.
                IFeeTypeCollection feeTypes = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Use.FeeTypeCollection", this, UserInfo);
                if (feeTypes != null && this.FeeTypes != null)
                {
                    this.FeeTypes.Load();
                    foreach (IFeeType feeType in this.FeeTypes)
                    {
                        if (feeType.FeeClass == ApplicationFeeType.AdditionalDeposit)
                        {
                            feeTypes.Add(feeType);
                        }
                    }
                }

                return feeTypes;
            }
        }

        /// <summary>
        /// This member function gets the deposit fee types configured for this activity
        /// </summary>
        /// <returns>The collection of deposit fee types</returns>
        public IFeeTypeCollection DepositFeeTypes
        {
            get
            {
                // Same pattern as AdditionalDeposit, keeping only fee types whose FeeClass is
                // Deposit.
                IFeeTypeCollection feeTypes = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Use.FeeTypeCollection", this, UserInfo);
                if (feeTypes != null && this.FeeTypes != null)
                {
                    this.FeeTypes.Load();
                    foreach (IFeeType feeType in this.FeeTypes)
                    {
                        if (feeType.FeeClass == ApplicationFeeType.Deposit)
                        {
                            feeTypes.Add(feeType);
                        }
                    }
                }

                return feeTypes;
            }
        }

        /// <summary>
        /// This member function gets the AtCost fee types configured for this activity
        /// </summary>
        /// <returns>The collection of AtCost fee types</returns>
        public IFeeTypeCollection AtCostFeeTypes
        {
            get
            {
                // Same pattern, keeping only AtCost fee types. CloneApplicationType reads this
                // property several times, and each read reloads FeeTypes.
                IFeeTypeCollection feeTypes = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Use.FeeTypeCollection", this, UserInfo);
                if (feeTypes != null && this.FeeTypes != null)
                {
                    this.FeeTypes.Load();
                    foreach (IFeeType feeType in this.FeeTypes)
                    {
                        if (feeType.FeeClass == ApplicationFeeType.AtCost)
                        {
                            feeTypes.Add(feeType);
                        }
                    }
                }
                
                return feeTypes;
            }
        }

        /// <summary>
        /// This member function gets the regular fee types configured for this activity
        /// </summary>
        /// <returns>The collection of regular fee types</returns>
        public IFeeTypeCollection RegularFeeTypes
        {
            get
            {
                IFeeTypeCollection feeTypes = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Use.FeeTypeCollection", this, UserInfo);
                if (feeTypes != null && this.FeeTypes != null)
                {
                    this.FeeTypes.Load();
                    foreach (IFeeType feeType in this.FeeTypes)
                    {
                        // Regular fees include both InitialFee and NotSet, so fee types with no
                        // class assigned are counted as regular.
                        if (feeType.FeeClass == ApplicationFeeType.InitialFee ||
                            feeType.FeeClass == ApplicationFeeType.NotSet)
                        {
                            feeTypes.Add(feeType);
                        }
                    }
                }

                return feeTypes;
            }
        }

        /// <summary>
        /// This member function gets the application details that should show at start of application
        /// </summary>
        /// <returns>The collection of application details that should show at start of application</returns>
        public IApplicationDetailTypeCollection StartApplicationDetailTypes
        {
            get
            {
                // Reloads ApplicationDetailTypes on every read and returns a new collection of
                // those flagged IsShownInStartApplication. This collection is created without a
                // parent object.
                IApplicationDetailTypeCollection applDetailTypes = (IApplicationDetailTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationDetailTypeCollection", UserInfo);
                if (applDetailTypes != null && this.ApplicationDetailTypes != null)
                {
                    this.ApplicationDetailTypes.Load();
                    foreach (IApplicationDetailType applDetailType in this.ApplicationDetailTypes)
                    {
                        if (applDetailType.IsShownInStartApplication)
                        {
                            applDetailTypes.Add(applDetailType);
                        }
                    }
                }

                return applDetailTypes;
            }
        }

        /// <summary>
        /// This member function deletes the current <code>ApplicationType</code> into database.
        /// </summary>
        /// <returns>Success if Success. Failure otherwise.</returns>
        public override Result Delete()
        {
            // Deletes the status code links, the constraints, the process states and then this
            // type's own row, all inside one transaction. The first failure stops the remaining
            // steps and rolls everything back.
            Result res = Result.Success;

            // Begin, commit and rollback must use the same transaction name for the framework to
            // pair them.
            res = BeginTransaction("D_1059_4170");

            if (res.IsSuccess)
            {
                try
                {    
                    // delete all the status code link
                    IStatusCodeLinkCollection statusLinks = (IStatusCodeLinkCollection)ServerApplication.NewComponent("Welririx.CDR.Use.StatusCodeLinkCollection", null, UserInfo);
                    if (statusLinks != null)
                    {
                        // The links are loaded by this type's key, and the first failed link
                        // delete replaces res with an error.
                        statusLinks.UseTypeKey = this.ApplicationTypeKey;
                        res = statusLinks.Load();
                        if (res.IsSuccess)
                        {
                            foreach (IStatusCodeLink link in statusLinks)
                            {
                                if (link.Delete().HasFailed)
                                {
                                    res = new Result(7156998L, ResultSeverity.Error, "An error occurred during USESTATUSLINK delete");
                                    break;
                                }
                            }
                        }
                    }

                    // delete all the constraints
                    if (res.IsSuccess)
                    {
                        IConstraintCollection constraints = (IConstraintCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ConstraintCollection", UserInfo);
                        if (constraints != null)
                        {
                            constraints.ApplicationTypeKey = this.ApplicationTypeKey;
                            res = constraints.Load();
                            // A NoDataFound load skips the loop, so a type with no constraints
                            // goes on to the next step.
                            if (res.IsSuccess && !res.IsNoDataFound)
                            {
                                foreach (IConstraint constraint in constraints)
                                {
                                    if (constraint.Delete().HasFailed)
                                    {
                                        res = new Result(7390999L, ResultSeverity.Error, "An error occurred during USECONSTRAINT delete");
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // delete all the application process states
                    if (res.IsSuccess)
                    {
                        IApplicationProcessStateCollection appProcess = (IApplicationProcessStateCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationProcessStateCollection", UserInfo);
                        if (appProcess != null)
                        {
                            // The process states are loaded by this type's key and deleted one by
                            // one. As in the other steps, the first failure stops the loop.
                            appProcess.ApplicationType = this.ApplicationTypeKey;
                            res = appProcess.Load();
                            if (res.IsSuccess && !res.IsNoDataFound)
                            {
                                foreach (IApplicationProcessState process in appProcess)
                                {
                                    if (process.Delete().HasFailed)
                                    {
                                        res = new Result(7390999L, ResultSeverity.Error, "An error occurred during USEPROCESSSTATE delete");
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // delete itself
                    if (res.IsSuccess)
                    {
                        // The type's own row is removed only after its links, constraints and
                        // states are gone.
                        res = DeleteInternal();
                    }

                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("D_1059_4170");
                    }
                    else
                    {
                        // The rollback result is appended to the failure, so the caller sees both.
                        res += RollBackTransaction("D_1059_4170");
                    }
                }
                catch (Exception e)
                {
                    // Any exception rolls back the transaction and adds a critical result that
                    // carries the exception.
                    res += RollBackTransaction("D_1059_4170");
                    res += new Result(2032L, ResultSeverity.Critical, e);
                }
            }

            return res;
        }

        /// <summary>
        /// Workflows and their responses (states, details, fees, etc.) are among those objects that 
        /// authorized users can copy and edit. It is often the case that a new workflow can be 
        /// derived from a workflow that exists in the system. To assist users while creating a new 
        /// workflow, the cloning feature is available. Users can select an existing Workflow by ApplicationType and 
        /// make a clone of it.
        /// 
        /// The member function CloneApplicationType clones the ApplicationType and all the child objects associated with the application.
        /// </summary>
        /// <param name="cRule">Cloning rule that controls the cloning logic</param>
        /// <param name="appTypeComp">Reference to the clone of the ApplicationType object.</param>
        /// <returns>Success if Success. Failure otherwise.</returns>
        public Result CloneApplicationType(CloningRule cRule, out IComponent appTypeComp)
        {
            // Copies this type and its related configuration inside one transaction and returns
            // the copy through appTypeComp. The steps are the base Clone, status codes, review and
            // inspection code violation groups, at-cost fee links and, when billing applies, a
            // Required PrimarySite constraint on the copy.
            Result res = Result.Success;
            appTypeComp = null;

            try
            {
                res += this.BeginTransaction("CloneApplicationType");
                if (res.IsSuccess)
                {
                    // clone the app type
                    res += this.Clone(cRule, ref appTypeComp);

                    // Every later step needs the new component, so nothing else runs when Clone
                    // failed or produced nothing.
                    if (res.IsSuccess && appTypeComp != null)
                    {
                        // The at-cost fees default to an empty collection and are replaced by the
                        // source type's at-cost fees when it has any. They are passed to the link
                        // cloning below.
                        IFeeTypeCollection atCostFees = ServerApplication.NewComponent<IFeeTypeCollection>();
                        if (this.AtCostFeeTypes.Count > 0)
                        {
                            atCostFees = this.AtCostFeeTypes;
                        }

                        IApplicationType clonedApplicationType = (IApplicationType)appTypeComp;
                        // sourceApplicationTypeKey holds this type's key, while
                        // newApplicationTypeKey holds the key of the copy.
                        int sourceApplicationTypeKey = this.ApplicationTypeKey;
                        // The source key and the new key are kept apart because the group clones
                        // copy from the source key to the new one.
                        int newApplicationTypeKey = clonedApplicationType.ApplicationTypeKey;

                        // now clone the status code since that deosn't rely on FINAL and AtCostFeeType
                        res += this.StatusCodes.CloneApplicationTypeStatusCode(newApplicationTypeKey);

                        // Review type code violation groups are copied from the source key to the
                        // new key. The factory result is checked for null before use.
                        if (res.IsSuccess)
                        {
                            IReviewTypeCodeViolationGroupCollection rtCodeViolationGroups = (IReviewTypeCodeViolationGroupCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ReviewTypeCodeViolationGroupCollection", UserInfo);
                            if (rtCodeViolationGroups != null)
                            {
                                res += rtCodeViolationGroups.CloneReviewTypeCodeViolationGroup(sourceApplicationTypeKey, newApplicationTypeKey);
                            }
                        }

                        if (res.IsSuccess)
                        {
                            IInspectionTypeCodeViolationGroupCollection inspTypeCodeViolationGroups = (IInspectionTypeCodeViolationGroupCollection)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionTypeCodeViolationGroupCollection", UserInfo);
                            if (inspTypeCodeViolationGroups != null)
                            {
                                // Inspection type code violation groups are copied from the source
                                // key to the new key.
                                res += inspTypeCodeViolationGroups.CloneInspTypeCodeViolationGroup(sourceApplicationTypeKey, newApplicationTypeKey);
                            }
                        }

                        // The fee and review type links and the fee and inspection type links are
                        // cloned only when the source has at-cost fees. Both use the new key and
                        // the captured at-cost fee collection.
                        if (res.IsSuccess && this.AtCostFeeTypes.Count > 0)
                        {
                            IFeeReviewTypeLinkCollection atCostFeeReviewType = (IFeeReviewTypeLinkCollection)ServerApplication.NewComponent("Welririx.CDR.Use.FeeReviewTypeLinkCollection", UserInfo);
                            if (atCostFeeReviewType != null)
                            {
                                res += atCostFeeReviewType.CloneAtCostFeeReviewType(newApplicationTypeKey, atCostFees);
                            }

                            if (res.IsSuccess)
                            {
                                IFeeInspectionTypeLinkCollection atCostFeeInspType = (IFeeInspectionTypeLinkCollection)ServerApplication.NewComponent("Welririx.CDR.Use.FeeInspectionTypeLinkCollection", UserInfo);
                                if (atCostFeeInspType != null)
                                {
                                    res += atCostFeeInspType.CloneAtCostFeeInspType(newApplicationTypeKey, atCostFees);
                                }
                            }
                        }
                    
                        // This needs three things at once: every step so far succeeded, the "CDR
                        // Billing" server license was purchased, and the copy is UseBillable. The
                        // copy's PrimarySite constraint is then set to Required and updated, and
                        // the loop stops at the first match.
                        if (res.IsSuccess && this.UserInfo.HasPurchasedServerLicense("CDR Billing") && clonedApplicationType.AccountTypeConfiguration == CDRAccountTypeConfiguration.UseBillable)
                        {
                            // if user purchased the billing license, should set the Account constraint to required
                            foreach (IConstraint tmpCon in clonedApplicationType.Constraints)
                            {
                                if (tmpCon.ConstraintControlType == CDRConstraintControlEnum.PrimarySite)
                                {
                                    tmpCon.Setting = CDRConstraintsEnum.Required;
                                    tmpCon.Update();
                                    break;
                                }
                            }
                        }
                    }
                    
                    // A single failure anywhere above rolls back the whole clone, including the
                    // copied type itself.
                    if (res.IsSuccess)
                    {
                        res += this.CommitTransaction("CloneApplicationType");
                    }
                    else
                    {
                        res += this.RollBackTransaction("CloneApplicationType");
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions roll back the transaction and add a critical result built from the
                // exception's message and the exception itself.
                res += this.RollBackTransaction("CloneApplicationType");
                res += new Result(4170999L, ResultSeverity.Critical, ex.Message, ex);
            }

            return res;
        }

        /// <summary>
        /// This member function adds the current <code>ApplicationType</code> into database.
        /// </summary>
        /// <returns>Success if Success. Failure otherwise.</returns>
        public override Result Add()
        {
            // Runs AddInternal inside its own named transaction. It commits on success and
            // otherwise appends the rollback result to the failure.
            Result res = Result.Success;

            if (res.IsSuccess)
            {
                res = BeginTransaction("A_1059_4170");

                if (res.IsSuccess)
                {
                    try
                    {
                        res = AddInternal();
                        
                        if (res.IsSuccess)
                        {
                            res = CommitTransaction("A_1059_4170");
                        }
                        else
                        {
                            res += RollBackTransaction("A_1059_4170");
                        }
                    }
                    catch (Exception e)
                    {
                        res += RollBackTransaction("A_1059_4170");
                        // An exception triggers a rollback, and a critical result carrying the
                        // exception is appended.
                        res += new Result(2031L, ResultSeverity.Critical, e);
                    }
                }
            }

            return res;
        }

        
        /// <summary>
        /// This member function updates the current <code>ApplicationType</code>.
        /// </summary>
        /// <returns>Success if Success. Failure otherwise.</returns>
        public override Result Update()
        {
            // Runs UpdateInternal in a transaction and then, for UseBillable types, makes the
            // stored PrimarySite constraint Required. Both results feed the commit-or-rollback
            // decision.
            Result res = Result.Success;
            
            res = BeginTransaction("U_1059_4170");
            if (res.IsSuccess)
            {
                try
                {
                    res = UpdateInternal();

                    // The billable check is made after UpdateInternal, so a type just switched to
                    // UseBillable has its account constraint made Required in the same
                    // transaction.
                    if (this.AccountTypeConfiguration == CDRAccountTypeConfiguration.UseBillable)
                    {
                        IConstraint accConstraint = null;
                        // The loop has no break, so if several PrimarySite constraints exist, the
                        // last one wins.
                        foreach (IConstraint constraint in this.Constraints)
                        {
                            if (constraint.ConstraintControlType == CDRConstraintControlEnum.PrimarySite)
                            {
                                accConstraint = constraint;
                            }
                        } // should use GetConstraintSetting method but since it needs to perform load, it will result in more time.

                        // Only a constraint with a key above 1 that is not yet Required is
                        // changed. For example, an Optional PrimarySite constraint with key 42
                        // becomes Required and is updated, while a new constraint with key 0 is
                        // left alone.
                        if (accConstraint != null && accConstraint.ConstraintKey > 1 && accConstraint.Setting != CDRConstraintsEnum.Required)
                        {
                            accConstraint.Setting = CDRConstraintsEnum.Required;
                            res += accConstraint.Update();
                        }
                    }

                    // Commits only when UpdateInternal and any constraint update both succeeded.
                    // Otherwise the rollback result is appended.
                    if (res.IsSuccess)
                    {
                        res = CommitTransaction("U_1059_4170");
                    }
                    else
                    {
                        res += RollBackTransaction("U_1059_4170");
                    }
                }
                catch (Exception e)
                {
                    res += RollBackTransaction("U_1059_4170");
                    // An exception rolls back and appends a critical result that carries the
                    // exception.
                    res += new Result(2032L, ResultSeverity.Critical, e);
                }
            }
				
            return res;
        }
	}
}
