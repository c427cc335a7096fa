/*
 * Looks up review type rows and guards their deletion. GetDistinctReviewTypes returns the
 * currently active rows as a DataSet. The two ValidateReviewType overloads search for a matching
 * row and store the first non-null key they find in ReviewTypeKey. CheckCollectionConstraints
 * loads four dependent collections filtered by ReviewTypeKey and builds a deletion error message
 * from them. ReviewTypeKey is the shared state: the validators write it and the constraint check
 * reads it, and every query runs against the current user's default provider.
 */
namespace Welririx.CDR.Use
{
	using System;
	using System.Collections;
	using System.Data;
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Data.Paging;

	/*************************************************************************************
		Class		:	ReviewType
	**************************************************************************************/
	public partial class ReviewType
	{
		/// <summary>
		/// Builds SQL text for review types that are active now. dsRet stays null unless the query
		/// succeeds, so callers must check the result before using it.
		/// </summary>
		public Result GetDistinctReviewTypes(out DataSet dsRet, string sReviewType, int ProcessStateKey)
		{
			Result result = Result.Success;
			dsRet = null;

			string strSQL;
			strSQL  = "SELECT DISTINCT R.REVIEWTYPE, R.EFFDATE, R.EXPDATE, R.DESCRIPT, R.APUSEREVIEWTYPEKEY";
			strSQL += " FROM CDR_Use.USEREVIEWTYPE R";
			// The date window is strict, so a row whose EFFDATE equals the current server time is
			// excluded. A null date on either side counts as open-ended.
			strSQL += " WHERE (R.EFFDATE < GETDATE()";
			strSQL += " OR R.EFFDATE IS NULL)";
			strSQL += " AND (R.EXPDATE > GETDATE()";
			strSQL += " OR R.EXPDATE IS NULL)";
			
			// An empty string or a single space skips this filter. Otherwise the leading % makes
			// it match codes ending in the value, so "FIN" also matches "PREFIN". Doubling single
			// quotes keeps the value inside the SQL literal.
			if (sReviewType.Length > 0 && sReviewType.CompareTo(" ") != 0)
				strSQL += " AND R.REVIEWTYPE LIKE '%" + sReviewType.Replace("'", "''") + "'";

			// Keys of 0 or 1 add no process state filter.
			if (ProcessStateKey > 1)
				strSQL += " AND R.APUSEPROCESSSTATEKEY = " + ProcessStateKey.ToString();


			strSQL += " ORDER BY R.REVIEWTYPE";


			DataSet ds = null;
			result = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, strSQL, null, ref ds);
			if (result.IsSuccess)
			{
				dsRet = ds;
			}
			return result;
		}

		/// <summary>
		/// Builds the query through the schema layer instead of SQL text. Each step runs only if
		/// the previous one succeeded, and the result of the last attempted step is returned.
		/// </summary>
		public Result ValidateReviewType()
		{
			Result result = Result.Success;

			//  Columns to select
			DBOperativeCollection selectList = new DBOperativeCollection();
			selectList.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.ReviewTypeKey"));

			//  Filters
			DBOperativeCollection whereList = new DBOperativeCollection();

			// An application type key of 0 or 1 leaves the query unrestricted by application type.
			if (this.ApplicationType.ApplicationTypeKey > 1)
				whereList.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.ApplicationType", ComparisonOperator.Equal, this.ApplicationType.ApplicationTypeKey));

			if (this.Code != null && this.Code.Length > 0 && this.Code.CompareTo(" ") != 0)
				whereList.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.Code", ComparisonOperator.Equal, this.Code));

			if (this.Description != null && this.Description.Length > 0 && this.Description.CompareTo(" ") != 0)
				whereList.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.Description", ComparisonOperator.Equal, this.Description));

			//  Effective date is empty or not after today
			DBOperativeCollection effectiveList = new DBOperativeCollection();
			effectiveList.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.EffectiveDate", ComparisonOperator.Is, "null"));
			effectiveList.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.EffectiveDate", ComparisonOperator.LessThanOrEqual, ServerApplication.GetDateNow()));
			// Each nested group ORs its two tests and is ANDed to the other filters, so a row
			// passes when its effective date is null or on or before now.
			whereList.Add(new IDOpNestCollection(effectiveList, Concatinator.Or, Concatinator.And));

			//  Expire date is empty or not before today
			DBOperativeCollection expireList = new DBOperativeCollection();
			expireList.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.ExpireDate", ComparisonOperator.Is, "null"));
			expireList.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.ExpireDate", ComparisonOperator.GreaterThanOrEqual, ServerApplication.GetDateNow()));
			whereList.Add(new IDOpNestCollection(expireList, Concatinator.Or, Concatinator.And));

			//  Ordering
			DBOperativeCollection orderList = new DBOperativeCollection();
			orderList.Add(new IDOperativeByCommonID("CDR.Use", "ReviewType.ReviewTypeKey"));

			DataSource dataSource = new DataSource();
			DataSetPager dsPager = null;
			SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
			CDBSchema schema = null;

			result = schemaLoader.GenerateSchemaByCommonID("CDR.Use", "ReviewType", ref schema);
			if (result.IsSuccess)
				result = dataSource.Init(schema, this.UserInfo.UsersDefaultProvider);

			if (result.IsSuccess)
				result = dataSource.Select_AsSingleTable(selectList, whereList, orderList, ref dsPager);

			// ReviewTypeKey changes only when a row with a non-null key is found. Rows are ordered
			// by key, so the lowest one wins; with no such row the previous value is kept.
			if (result.IsSuccess && !result.IsNoDataFound)
			{
				foreach (DataRow row in dsPager.Tables[0].Rows)
				{
					if (row[0] != System.DBNull.Value)
					{
						this.ReviewTypeKey = this.GetProvider().GetInt(row[0]);
						break;
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Does the same lookup as the parameterless overload but with SQL text. Code is uppercased
		/// and must match exactly, and a process state key above 1 narrows the rows.
		/// </summary>
		public Result ValidateReviewType(int nProcessStateKey)
		{
			Result result = Result.Success;

			string strSQL;

			strSQL  = "SELECT DISTINCT R.APUSEREVIEWTYPEKEY";
			strSQL += " FROM CDR_Use.USEREVIEWTYPE R";
			strSQL += " WHERE (R.EFFDATE < GETDATE()";
			strSQL += " OR R.EFFDATE IS NULL)";
			strSQL += " AND (R.EXPDATE > GETDATE()";
			strSQL += " OR R.EXPDATE IS NULL)";

			if (this.Code.Length > 0 && this.Code.CompareTo(" ") != 0)
				strSQL += " AND R.REVIEWTYPE = '" + this.Code.ToUpper().Replace("'", "''") + "'";
			

			if (nProcessStateKey > 1)
				strSQL += " AND R.APUSEPROCESSSTATEKEY = " + nProcessStateKey.ToString();
	


			strSQL += " ORDER BY R.APUSEREVIEWTYPEKEY";


			DataSet ds = null;
			result = DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, strSQL, null, ref ds);
			if (result.IsSuccess && !result.IsNoDataFound)
			{
				foreach (DataRow row in ds.Tables[0].Rows)
				{
					if (row[0] != System.DBNull.Value)
					{
						this.ReviewTypeKey = this.GetProvider().GetInt(row[0]);
						break;
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Returns an empty string when no dependent rows block deleting this review type, and a
		/// user-facing message otherwise.
		/// </summary>
		public string CheckCollectionConstraints()
		{
			string sError = "";
			Result result = Result.Success;
			ArrayList associatedRecords = new ArrayList();

			//  Check Review Assignments
			if (result.IsSuccess)
			{
				// If the component cannot be created, this check is skipped and result is
				// unchanged. A failed load stops all later checks.
				IUseReviewAssignmentCollection oCol = (IUseReviewAssignmentCollection)ServerApplication.NewComponent("Welririx.CDR.Use.UseReviewAssignmentCollection", null, this.UserInfo);
				if (oCol != null) 
				{
					oCol.ReviewType = this.ReviewTypeKey;
					result = oCol.Load();
					if ((result.IsSuccess) && (oCol.Count > 0))
					{
						associatedRecords.Add("Assignments");
					}
				}
			}

			//  Check Fee Types
			if (result.IsSuccess)
			{
				IFeeReviewTypeLinkCollection oCol = (IFeeReviewTypeLinkCollection)ServerApplication.NewComponent("Welririx.CDR.Use.FeeReviewTypeLinkCollection", null, this.UserInfo);
				if (oCol != null) 
				{
					oCol.ReviewType = this.ReviewTypeKey;
					result = oCol.Load();
					if ((result.IsSuccess) && (oCol.Count > 0))
					{
						associatedRecords.Add("fee types");
					}
				}
			}

			//  Check Status Checks
			if (result.IsSuccess)
			{
				IProcessStateReviewStatusCheckCollection oCol = (IProcessStateReviewStatusCheckCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ProcessStateReviewStatusCheckCollection", null, this.UserInfo);
				if (oCol != null) 
				{
					oCol.ReviewType = this.ReviewTypeKey;
					result = oCol.Load();
					if ((result.IsSuccess) && (oCol.Count > 0))
					{
						associatedRecords.Add("status checks");
					}
				}
			}

			//  Check Code Violations
			if (result.IsSuccess)
			{
				IReviewTypeCodeViolationGroupCollection oCol = (IReviewTypeCodeViolationGroupCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ReviewTypeCodeViolationGroupCollection", null, this.UserInfo);
				if (oCol != null) 
				{
					oCol.ReviewType = this.ReviewTypeKey;
					result = oCol.Load();
					if ((result.IsSuccess) && (oCol.Count > 0))
					{
						associatedRecords.Add("code violations");
					}
				}
			}

			//  Error message
			if ((result.IsSuccess) && (associatedRecords.Count > 0))
			{
                // With one entry the message ends "...Review Assignments.". With two entries,
                // "Assignments" and "fee types" give "...Review Assignments and fee types.".
                // Middle entries each get a trailing comma.
                sError = "Unable to delete Review Type. Must first delete associated Review " + associatedRecords[0].ToString();

				if (associatedRecords.Count > 2)
				{
					sError = sError + ", ";
					for (int i = 1; i < (associatedRecords.Count - 1); i++)
					{
						sError = sError + associatedRecords[i].ToString() + ", ";
					}
				}

				if (associatedRecords.Count > 1)
					sError = sError + " and " + associatedRecords[associatedRecords.Count - 1].ToString();
				
				sError = sError + ".";
			}
			else if (!result.IsSuccess)
			{
				// A failed load replaces any partly collected list with this generic message.
				sError = "Unable to delete Review Type. Associated records could not be checked.";
			}

			return sError;
		}


	}
	/*************************************************************************************
		End Class		:	ReviewType
	**************************************************************************************/

}
