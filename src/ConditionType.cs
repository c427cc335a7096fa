/*
 * Loads, validates and saves condition type records held in the CDR_Use.USECONDTYPE table. Three
 * lookups read only rows whose effective and expiry dates bracket the current time. One returns a
 * DataSet for listing, and two resolve Code into ConditionTypeKey. Before an add or update, the
 * whole set for the same application type is loaded so that a repeated Code and Description pair
 * can be rejected. Add, Update and Delete each wrap the base internal operation in a named
 * transaction that commits on success and rolls back on failure or exception.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
#pragma warning disable 108
	[Serializable]
	public class ConditionType : ConditionTypeBase, IConditionType
	{
		/// <summary>
		/// Deserialization constructor; state is restored by the base class.
		/// </summary>
		public ConditionType(SerializationInfo info, StreamingContext context) : base(info, context) {}

		public ConditionType(){} 

		// Get the distinct condition type records, sCondType participates in a like.
		public Result GetDistinctConditionTypes(out DataSet dsRet, string sCondType, int ProcessStateKey)
		{
			Result oResult = Result.Success;
			dsRet = null;

			string sql = "SELECT DISTINCT C.CONDTYPE, C.EFFDATE, C.EXPDATE, C.DESCRIPT, C.APUSECONDTYPEKEY";
			sql += " FROM CDR_Use.USECONDTYPE C";
			sql += " WHERE (C.EFFDATE < GETDATE()";
			sql += " OR C.EFFDATE IS NULL)";
			sql += " AND (C.EXPDATE > GETDATE()";
			sql += " OR C.EXPDATE IS NULL)";

			// An empty or single-space sCondType skips the code filter, and sCondType is read
			// without a null check. The pattern has a leading wildcard only, so "AB" matches "AB"
			// and "XAB" but not "ABX". Single quotes are doubled so the value stays inside the SQL
			// literal.
			if (sCondType.Length > 0 && sCondType.CompareTo(" ") != 0)
				sql += " AND C.CONDTYPE LIKE '%" + sCondType.Replace("'", "''") + "'";
			// Keys of 1 or less add no state filter, so passing 0 lists rows in every process
			// state.
			if (ProcessStateKey > 1)
				sql += " AND C.APUSEPROCESSSTATEKEY = " + ProcessStateKey;
			sql += " ORDER BY C.CONDTYPE";

			DataSet data = null;
			// dsRet stays null unless the query succeeds.
			oResult = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, ref data);
			if (oResult.IsSuccess)
				dsRet = data;
			return oResult;
		}
		// Determine if valid condition type and load the ConditionTypeKey
		// Also, ensure the date is within the valid range.
		public Result ValidateConditionType()
		{
			Result oResult = Result.Success;

			DBOperativeCollection selectOps = new DBOperativeCollection();
			selectOps.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.ConditionTypeKey"));

			DBOperativeCollection whereOps = new DBOperativeCollection();
			// Both filters are optional: an application type key above 1 and a non-blank Code each
			// add an equality test, and with neither, any current row matches.
			if (ApplicationType.ApplicationTypeKey > 1)
			{
				whereOps.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.ApplicationType", ComparisonOperator.Equals, ApplicationType.ApplicationTypeKey));
			}
			if (Code != null && Code.Length > 0 && Code.CompareTo(" ") != 0)
			{
				whereOps.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.Code", ComparisonOperator.Equals, Code));
			}

			// Each date check is an OR group (null, or within range) joined to the rest with AND,
			// so a missing date counts as open-ended and valid.
			DBOperativeCollection effDateOps = new DBOperativeCollection();
			effDateOps.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.EffectiveDate", ComparisonOperator.Is, "null"));
			effDateOps.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.EffectiveDate", ComparisonOperator.LessOrEquals, ServerApplication.GetDateNow()));
			whereOps.Add(new IDOpNestCollection(effDateOps, Concatinator.Or, Concatinator.And));

			DBOperativeCollection expDateOps = new DBOperativeCollection();
			expDateOps.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.ExpireDate", ComparisonOperator.Is, "null"));
			expDateOps.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.ExpireDate", ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
			whereOps.Add(new IDOpNestCollection(expDateOps, Concatinator.Or, Concatinator.And));

			DBOperativeCollection orderBy = new DBOperativeCollection();
			orderBy.Add(new IDOperativeByCommonID("CDR.Use", "ConditionType.ConditionTypeKey"));

			DataSource ds = new DataSource();
			DataSetPager dataSetPager = null;

			SchemaLoader oSchemaLoader = Welririx.Core.ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
			CDBSchema oSchema = null;
			// Schema generation, data source init and select run in order, each only if the
			// previous step succeeded.
			oResult = oSchemaLoader.GenerateSchemaByCommonID("CDR.Use", "ConditionType", ref oSchema);
			if (oResult.IsSuccess)
			{
				oResult = ds.Init(oSchema, UserInfo.UsersDefaultProvider);
			}
			if (oResult.IsSuccess)
			{
				oResult = ds.Select_AsSingleTable(selectOps, whereOps, orderBy, ref dataSetPager);
			}

			// When no row matches, ConditionTypeKey keeps its previous value and a success result
			// is still returned, so callers check IsNoDataFound or the key.
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				// Only one key should be returned from select.
				foreach (DataRow dr in dataSetPager.Tables[0].Rows)
				{
					if (dr[0] != DBNull.Value)
					{						
						// Rows are ordered by key, so the smallest non-null key wins if several
						// rows match.
						ConditionTypeKey = GetProvider().GetInt(dr[0]);
						break;
					}
				}
			}

			return oResult;
		}
		/// <summary>
		/// Same lookup as the parameterless overload but built as raw SQL. It matches the
		/// upper-cased Code exactly and filters by process state rather than application type.
		/// </summary>
		public Result ValidateConditionType(int nProcessStateKey)
		{
			Result oResult = Result.Success;

			string sql = "SELECT DISTINCT C.APUSECONDTYPEKEY";
			sql += " FROM CDR_Use.USECONDTYPE C";
			// The effective date must be strictly before now here, while the other overload
			// accepts a date equal to now.
			sql += " WHERE (C.EFFDATE < GETDATE()";
			sql += " OR C.EFFDATE IS NULL)";
			sql += " AND (C.EXPDATE > GETDATE()";
			sql += " OR C.EXPDATE IS NULL)";

			// Code is read here without a null check.
			if (Code.Length > 0 && Code.CompareTo(" ") != 0)
				sql += " AND C.CONDTYPE = '" + Code.ToUpper().Replace("'", "''") + "'";
			if (nProcessStateKey > 1)
				sql += " AND C.APUSEPROCESSSTATEKEY = " + nProcessStateKey;
			sql += " ORDER BY C.APUSECONDTYPEKEY";

			DataSet data = null;
			oResult = DataServices.ExecSQL(UserInfo.UsersDefaultProvider, sql, null, ref data);
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				// Only one key should be returned from select.
				foreach (DataRow dr in data.Tables[0].Rows)
				{
					if (dr[0] != DBNull.Value)
					{						
						ConditionTypeKey = GetProvider().GetInt(dr[0]);
						break;
					}
				}
			}
			return oResult;
		}

		// Override this method to check for other criteria for conditiontype
		// before add the record
		protected override Result CheckBeforeAdd()
		{
			Result oResult = Result.Success;
			oResult = base.CheckBeforeAdd();
			if (oResult.IsSuccess)
			{
				// Loads every condition type for this record's application type through the
				// component factory; if the factory returns null, the check is skipped and the
				// base result stands.
				IConditionTypeCollection ConditionTypes = (IConditionTypeCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Use.ConditionTypeCollection", null, UserInfo);
				if (ConditionTypes != null)
				{
					ConditionTypes.ApplicationType = ApplicationType.ApplicationTypeKey;
					((IReadOnlyComponent)ConditionTypes).Load();
					if (ConditionTypes.Count > 0)
					{
						foreach (IConditionType ConditionType in ConditionTypes)
						{
							// The strings are compared with ==, so case and trailing spaces count:
							// "AB"/"Desc" does not clash with "ab"/"Desc".
							if (ConditionType.Code == Code &&
								ConditionType.Description == Description)
							{
								oResult = new Result(4184998, ResultSeverity.Warning, "Condition Type/Description already exists.");
								break;
							}
						}
					}
				}
			}
			return oResult;
		}
		// Override this method to check for other criteria for conditiontype
		// before update the record
		protected override Result CheckBeforeUpdate()
		{
			Result oResult = Result.Success;
			oResult = base.CheckBeforeUpdate();
			if (oResult.IsSuccess)
			{
				IConditionTypeCollection ConditionTypes = (IConditionTypeCollection)Welririx.Core.ServerApplication.NewComponent("Welririx.CDR.Use.ConditionTypeCollection", null, UserInfo);
				if (ConditionTypes != null)
				{
					ConditionTypes.ApplicationType = ApplicationType.ApplicationTypeKey;
					((IReadOnlyComponent)ConditionTypes).Load();
					foreach (IConditionType ConditionType in ConditionTypes)
					{
						// Skips the record being updated so that it is not reported as its own
						// duplicate.
						if (ConditionType.ConditionTypeKey == this.ConditionTypeKey) continue;

						if (ConditionType.Code == Code &&
							ConditionType.Description == Description)
						{
							oResult = new Result(4184998, ResultSeverity.Warning, "Condition Type/Description already exists.");
							break;
						}
					}
				}
			}
			return oResult;
		}
		public override Result Add()
		{
			Result oResult = Result.Success;

			// The same transaction name is passed to begin, commit and rollback.
			oResult = BeginTransaction("A_1059_4184");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
						oResult = CommitTransaction("A_1059_4184");
					else
						oResult += RollBackTransaction("A_1059_4184");
				}
				catch(Exception e)
				{
					// An exception rolls the transaction back and appends a Severe result carrying
					// the exception; code 2031 marks add, 2032 update and 2033 delete.
					oResult += RollBackTransaction("A_1059_4184");
					oResult += new Result(2031, ResultSeverity.Severe, e);
				}
			}

			return oResult;
		}
		public override	Result Update()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("U_1059_4184");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();

					if (oResult.IsSuccess)
						oResult = CommitTransaction("U_1059_4184");
					else
						oResult += RollBackTransaction("U_1059_4184");
				}
				catch(Exception e)
				{
					oResult += RollBackTransaction("U_1059_4184");
					oResult += new Result(2032, ResultSeverity.Severe, e);
				}
			}

			return oResult;
		}
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = BeginTransaction("D_1059_4184");

			if (oResult.IsSuccess)
			{
				try
				{
					// Follows the same begin, commit or rollback pattern as Add, using the delete
					// transaction name.
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
						oResult = CommitTransaction("D_1059_4184");
					else
						oResult += RollBackTransaction("D_1059_4184");
				}
				catch(Exception e)
				{
					oResult += RollBackTransaction("D_1059_4184");
					oResult += new Result(2033, ResultSeverity.Severe, e);
				}
			}

			return oResult;
		}
	}
}
