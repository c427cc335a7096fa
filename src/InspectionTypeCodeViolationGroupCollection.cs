using System;
using System.ComponentModel;
using System.Runtime;
using System.Runtime.Serialization;

using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using IComponent = Welririx.Core.Business.IComponent;
using Welririx.Core.Security;

using Welririx.Core.Data.Paging;

using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Extended Business Collection InspectionTypeCodeViolationGroupCollection. Implements business logic specific to InspectionTypeCodeViolationGroupCollectionBase.
	/// </summary>
	[Serializable]
    public class InspectionTypeCodeViolationGroupCollection : InspectionTypeCodeViolationGroupCollectionBase, IInspectionTypeCodeViolationGroupCollection
    {
		/// <summary>
		/// Default Constructor. Used with Remoting and de-Serialization. Never called by user applications.
		/// </summary>
		public InspectionTypeCodeViolationGroupCollection(SerializationInfo info, StreamingContext context) : base(info,context)
		{		   
   
		}

		/// <summary>
		/// User applications should call this constructor when creating a collection of this type.
		/// </summary>
		public InspectionTypeCodeViolationGroupCollection() : base()
		{
            
		}

        /// <summary>
        /// Get Inspection Type Code Violation Group data using App Type Key
        /// App Type Key - Key of Application Type component
        /// </summary>
        /// <param name="iAppTypeKey">Key of the application type</param>
        /// <returns>Result for the operation</returns>
        public Welririx.Core.Result LoadByAppType(Int32 iAppTypeKey)
        {
            Result res = Result.Success;

            //Compile a list of columns to retrieve
            DBOperativeCollection colColumns = new DBOperativeCollection();
            // Only the code violation group columns are selected, although the schema below also
            // includes the inspection type so the filter can reach the application type.
            colColumns.Add(new IDOperativeByCommonID("CDR.Use", "InspectionTypeCodeViolationGroup"));

            //Compile a list of operatives
            DBOperativeCollection colOperatives = new DBOperativeCollection();
            // Rows are filtered through the inspection type to its application type, so every
            // group on every inspection type of that application type is loaded.
            colOperatives.Add(new IDOperativeByCommonID("CDR.Use", "InspectionTypeCodeViolationGroup.InspectionType.ApplicationType", ComparisonOperator.Equals, iAppTypeKey)); 

            //Compile a list of order by columns
            DBOperativeCollection colOrderBy = new DBOperativeCollection();
            colOrderBy.Add(new IDOperativeByCommonID("CDR.Use", "InspectionTypeCodeViolationGroup.CodeViolationGroup", OrderByDirection.Ascending));

			//Run the select
			DataSource oDataSource = new DataSource();
			DataSetPager oDP = null;

			SchemaLoader oSchemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema oSchema = null;

			// The schema is built from the inspection type first and the group is added to it,
			// giving the join that the filter above depends on.
			oSchemaLoader.GenerateSchemaByCommonID("CDR.Use", "InspectionTypeCodeViolationGroup.InspectionType", ref oSchema);
			oSchemaLoader.AddToSchemaByCommonID("CDR.Use", "InspectionTypeCodeViolationGroup", ref oSchema);
			
			oDataSource.Init(oSchema, UserInfo.UsersDefaultProvider);

			res = oDataSource.Select_AsSingleTable(colColumns, colOperatives, colOrderBy, out oDP);

            // Clear runs only after a successful select, so a failed select leaves the existing
            // items untouched.
            if (res.IsSuccess)
            {
                //First clear the brand new collection
                res = Clear();
            }

            // Create items
            if (res.IsSuccess)
            {
                res += MakeItemList(oDP.Tables[0]);
            }

            // The collection is marked loaded even when the select or the item build reported a
            // failure; callers should check the returned result.
            IsLoaded = true;

            return res;
        }

        /// <summary>
        /// Method that clone Inspection Code Violation in transaction
        /// </summary>
        /// <param name="iOldAppTypeKey">Old App Type Key</param>
        /// <param name="iNewClonedAppTypeKey">Cloned App Type Key</param>
        /// <returns>Result for the operation</returns>
        public Welririx.Core.Result CloneInspTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey)
        {
            Result res = Result.Success;
            try
            {
                // From the parent component InspTypeCodeViolGrp, obtain the list of child component, and store into an collection
                res += LoadByAppType(iOldAppTypeKey);
                // Nothing is cloned unless the source rows loaded.
                if (res.IsSuccess)
                {
					
                    // Instantiate Inspection Type object
                    Welririx.CDR.Use.IInspectionType oInspectionType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionType", this.UserInfo);

                    // A single inspection type object is reused for every row; its key fields are
                    // overwritten on each pass before LoadByID.
                    if (oInspectionType != null)
                    {
                        res += BeginTransaction("CloneInspTypeCodeViolGroup");
                        if(res.IsSuccess)
                        {
                            CloningRule oCloningRule;
                            IComponent oCloned_InspType_CodeViolationGrp_AsIComponent;

                            // The loop stops at the first failure, so later rows are skipped and
                            // the whole clone is rolled back below.
                            foreach (IInspectionTypeCodeViolationGroup oInspType_CodeViolationGrp in this)
                            {
                                if (!res.IsSuccess)
                                    break;

                                // The matching inspection type on the new application type is
                                // found by the source row's code and description together with the
                                // new application type key; a row whose inspection type the cloned
                                // application type does not hold is skipped.
                                oInspectionType.Code = oInspType_CodeViolationGrp.InspectionType.Code;
                                oInspectionType.Description = oInspType_CodeViolationGrp.InspectionType.Description;
                                  oInspectionType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
                                Result loadInspectionType = oInspectionType.LoadByID();
                                res += loadInspectionType;
                                if (res.IsSuccess && !loadInspectionType.IsNoDataFound)
                                {
                                    oCloningRule = new CloningRule("this");
                                    // Each clone keeps its group but points at the inspection type
                                    // key found on the new application type.
                                    oCloningRule.m_oReplacementRules.Add("InspectionType.InspectionTypeKey", oInspectionType.InspectionTypeKey, false);
                                    oCloned_InspType_CodeViolationGrp_AsIComponent = null;
                                    res += oInspType_CodeViolationGrp.Clone(oCloningRule, out oCloned_InspType_CodeViolationGrp_AsIComponent);
                                }
                            }

                            if (res.IsSuccess)
                            {
                                res += CommitTransaction("CloneInspTypeCodeViolGroup");
                            }
                            else
                            {
                                res += RollBackTransaction("CloneInspTypeCodeViolGroup");
                            }
                        }
                    }
                }

            }
            catch(Exception ex)
            {
                // An exception rolls back and appends error 4200999 with the exception message.
                res += RollBackTransaction("CloneInspTypeCodeViolGroup");
                res += new Result(4200999L, ResultSeverity.Error, ex.Message, ex);
            }
            return res;

        }
    }
}
