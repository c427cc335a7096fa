/*
 * Loads the review-type/code-violation-group links that belong to one application type, and copies
 * those links to another application type. The copy first loads the source links into this
 * collection. For each link it finds the review type with the same code and description under the
 * target application type, and then clones the link pointing at that review type. All clones share
 * one transaction, which is committed only if every step succeeded.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using IComponent = Welririx.Core.Business.IComponent;

using Welririx.CDR.Use;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// ReviewTypeCodeViolationGroupCollection:
	///		 - name of business class
	///		ReviewTypeCodeViolationGroupCollection
	///		 - description of business class
	///		no description
	/// </summary>
	[Serializable()]
	public class ReviewTypeCodeViolationGroupCollection : ReviewTypeCodeViolationGroupCollectionBase, IReviewTypeCodeViolationGroupCollection
	{
		public ReviewTypeCodeViolationGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		/// <summary>
		/// ReviewTypeCodeViolationGroupCollection
		/// </summary>
		public ReviewTypeCodeViolationGroupCollection()
		{
		}

		/// <summary>
		/// Selects the link rows whose review type belongs to the given application type, ordered
		/// ascending by code violation group. The schema is generated from the review type and then
		/// extended with the link table, so the filter and the selected fields can draw on both
		/// tables.
		/// </summary>
		public Result LoadByAppType(int iAppTypeKey)
		{
			Result result = Result.Success;

			DBOperativeCollection oSelectFields = new DBOperativeCollection();
			oSelectFields.Add(new IDOperativeByCommonID("CDR.Use", "ReviewTypeCodeViolationGroup" ) );

			DBOperativeCollection oWhereFields = new DBOperativeCollection();
			oWhereFields.Add(new IDOperativeByCommonID("CDR.Use", "ReviewTypeCodeViolationGroup.ReviewType.ApplicationType",ComparisonOperator.Equal, iAppTypeKey ) );

			DBOperativeCollection oOrderByFields = new DBOperativeCollection();
			oOrderByFields.Add(new IDOperativeByCommonID("CDR.Use", "ReviewTypeCodeViolationGroup.CodeViolationGroup", OrderByDirection.Ascending ) );

			DataSource objDs = new DataSource();
			DataSetPager objPager = null;

			SchemaLoader objSchemaLoader = ServerApplication.GetSchemaLoader(base.UserInfo.UsersDefaultProvider);
			CDBSchema objSchema = null;
			objSchemaLoader.GenerateSchemaByCommonID("CDR.Use", "ReviewTypeCodeViolationGroup.ReviewType", ref objSchema);
			objSchemaLoader.AddToSchemaByCommonID("CDR.Use", "ReviewTypeCodeViolationGroup", ref objSchema);
			objDs.Init(objSchema, UserInfo.UsersDefaultProvider);

			result = objDs.Select_AsSingleTable(oSelectFields, oWhereFields, oOrderByFields, out objPager);
			if(result.IsSuccess)
			{
				// The collection is cleared only after a successful select, so a failed query
				// leaves any existing items in place.
				result = Clear();
			}
			if(result.IsSuccess)
			{
				// Items are built from the first table of the pager, and the build result is
				// merged into the overall result.
				result += MakeItemList(objPager.Tables[0]);
			}
			// The collection is marked loaded whether or not the select and item build succeeded.
			IsLoaded =true;
			return result;}

		public Result CloneReviewTypeCodeViolationGroup(int iOldAppTypeKey, int iNewClonedAppTypeKey)
		{
			Result result = Result.Success;
			try
			{
				result += this.LoadByAppType(iOldAppTypeKey);
				if( result.IsSuccess )
				{
					// One review type component is reused for every link. Its code, description
					// and application type are overwritten before each lookup.
					IReviewType revTypeClone = (IReviewType)ServerApplication.NewComponent("Welririx.CDR.Use.ReviewType", base.UserInfo);
					// If no component is created, the method returns the load result without
					// copying anything or opening a transaction.
					if( revTypeClone != null )
					{
						result += this.BeginTransaction("CopyRevTypeCodeViolGroup");
						if (result.IsSuccess)
						{
							foreach(IReviewTypeCodeViolationGroup rtcvg in this)
							{
								// Copying stops at the first failure, and the whole transaction is
								// then rolled back below.
								if( !result.IsSuccess)
									break;
								revTypeClone.Code = rtcvg.ReviewType.Code;
								revTypeClone.Description = rtcvg.ReviewType.Description;
								revTypeClone.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
								// If no matching review type exists under the new application
								// type, the entry is skipped: the copy has no such review type.
								Result loadReviewType = revTypeClone.LoadByID();
								result += loadReviewType;
								if( result.IsSuccess && !loadReviewType.IsNoDataFound )
								{
									CloningRule soCopyRule = new CloningRule("this");
									// The cloned link gets the key of the matched review type. For
									// example, a link under review type "R1" for the old
									// application type is copied to point at the "R1" review type
									// found under the new application type.
									soCopyRule.m_oReplacementRules.Add("ReviewType.ReviewTypeKey", revTypeClone.ReviewTypeKey, false );
									IComponent oCloned = null;
									result += rtcvg.Clone(soCopyRule, out oCloned);
								}
							}
							if (result.IsSuccess)
							{
								result +=  this.CommitTransaction("CopyRevTypeCodeViolGroup");
							}
							else
							{
								result += this.RollBackTransaction("CopyRevTypeCodeViolGroup");
							}
						}
					}
				}
			}
			catch(System.Exception nExp)
			{
				result += this.RollBackTransaction("CopyRevTypeCodeViolGroup");
				// The result is replaced entirely by error 4225999 carrying the exception message,
				// so the rollback outcome just added is not kept.
				result = new Result(4225999, ResultSeverity.Error, nExp.Message, nExp);
			}
			return result;
		}
	}
}
