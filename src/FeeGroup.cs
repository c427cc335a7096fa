/*
 * Wraps the inherited internal add, update and delete operations in named transactions, and adds a
 * query that lists currently effective fee groups for one key. Each wrapper begins its
 * transaction, runs the matching internal operation, commits on success and rolls back on failure
 * or exception. Results are combined with + so that earlier failures are kept.
 */
using System;
using System.Data;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;

#pragma warning disable 0162	//	unreachable code

namespace Welririx.CDR.Use
{
	[Serializable()]
	public class FeeGroup : FeeGroupBase, IFeeGroup
	{
		public FeeGroup(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		public FeeGroup() : base()
		{}

		/// <summary>
		/// Joins fee groups to fee types on CODE = FEEGROUP and keeps groups whose EFFDATE is
		/// before and EXPDATE after the server's current time, where a null date counts as
		/// open-ended. The join can repeat a group, and DISTINCT removes the duplicates. dsRet
		/// stays null unless the query succeeds.
		/// </summary>
		public Result GetFeeGroupsByApplicationType(out DataSet dsRet, String sApplicationTypeKey)
		{
			Result oResult = Result.Success;
			dsRet = null;

			String sSQL = "SELECT DISTINCT BFG.CODE, BFG.DESCRIPT";
			sSQL += " FROM CDR_Use.USEFEEGROUP BFG,";
			sSQL += " CDR_Use.USEFEETYPE T";
			sSQL += " WHERE (BFG.EFFDATE < GETDATE()";
			sSQL += " OR BFG.EFFDATE IS NULL)";
			sSQL += " AND (BFG.EXPDATE > GETDATE()";
			sSQL += " OR BFG.EXPDATE IS NULL)";
			sSQL += " AND BFG.CODE = T.FEEGROUP";
			sSQL += " AND T.APUSEDEFNKEY = @sApplicationTypeKey";
			sSQL += " ORDER BY BFG.CODE";

			DataSet dsTemp = null;
			oResult = Welririx.Core.DataServices.ExecSQL(this.UserInfo.UsersDefaultProvider, sSQL, new DBParameterCollection { new DBParameter("@sApplicationTypeKey", sApplicationTypeKey) }, ref dsTemp);
			if (oResult.IsSuccess)
			{
				dsRet = dsTemp;
			}

			return oResult;
		}

		public override Result Add()
		{
			Result oResult = Result.Success;
			// Commit and rollback must use this same name. If the begin fails, AddInternal never
			// runs and the begin result is returned.
			oResult = BeginTransaction("A_1059_4190");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("A_1059_4190");
					}
					else
					{
						// Adding the rollback result keeps AddInternal's failure in the returned
						// result.
						oResult = oResult + RollBackTransaction("A_1059_4190");
					}
				}
				catch (Exception ex)
				{
					oResult = oResult + RollBackTransaction("A_1059_4190");
					// After the rollback, the exception is wrapped as code 2031. Update uses 2032
					// and Delete uses 2033.
					oResult = oResult + new Result(2031, ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1059_4190");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("U_1059_4190");
					}
					else
					{
						oResult = oResult + RollBackTransaction("U_1059_4190");
					}
				}
				catch (Exception ex)
				{
					oResult = oResult + RollBackTransaction("U_1059_4190");
					oResult = oResult + new Result(2032, ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}

		public override Result Delete()
		{
			Result oResult = Result.Success;
			oResult = BeginTransaction("D_1059_4190");
			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();
					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("D_1059_4190");
					}
					else
					{
						oResult = oResult + RollBackTransaction("D_1059_4190");
					}
				}
				catch (Exception ex)
				{
					oResult = oResult + RollBackTransaction("D_1059_4190");
					oResult = oResult + new Result(2033, ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}
	}
}
