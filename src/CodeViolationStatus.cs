/*
 * Wraps the add, update and delete operations of a code-violation status record in named
 * transactions. Each operation begins a transaction, runs the matching base Internal method, then
 * commits on success or rolls back on failure or exception. Delete refuses the reserved "Transfer"
 * code and appends a warning instead of deleting. Each method must pass the same name string to
 * begin, commit and rollback.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use{
	[Serializable]
	public class CodeViolationStatus : Welririx.CDR.Use.CodeViolationStatusBase, ICodeViolationStatus{

        public CodeViolationStatus(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {

		}

		public CodeViolationStatus(){

		}

		#region Constants

		/// <summary>
		/// Delete skips DeleteInternal for any record whose Code compares equal to this value
		/// through string.CompareTo.
		/// </summary>
		public const string m_DefaultReinspCodeViolStatus = "Transfer";

		#endregion

		#region Transactional CRUD Overrides

		public override Result Delete()
		{
			Result nRes = Result.Success;

			// The name here is "D_1059_4181", and the same string goes to commit or rollback. If
			// begin fails, nothing else runs and its result is returned.
			nRes = BeginTransaction("D_" + Convert.ToString(1059) + "_" + Convert.ToString(4181));
			if (nRes.IsSuccess == true)
			{						
				try
				{
					if ((Code != null) && (Code.CompareTo(m_DefaultReinspCodeViolStatus) == 0))
					{
						Result stringResult = Result.Success;
						string sMsg = "";
						stringResult = LoadLocalString(ref sMsg, "CantDeleteTransferCodeError");
						if (stringResult.IsSuccess == true)
						{
							sMsg = string.Format(sMsg, m_DefaultReinspCodeViolStatus);
						}

						// The warning goes into the running result, and the IsSuccess check below
						// uses that result to choose between commit and rollback.
						nRes = nRes + nRes.Add(4181999L, ResultSeverity.Warning, "The Transfer code is a system-defined code that may not be deleted.");
					}
					else
					{
						nRes = nRes + base.DeleteInternal();
					}

					if (nRes.IsSuccess == true)
					{
						nRes = CommitTransaction("D_" + Convert.ToString(1059) + "_" + Convert.ToString(4181));
					}
					else
					{
						// Appending the rollback result keeps the earlier failure details instead
						// of replacing them.
						nRes = nRes + RollBackTransaction("D_" + Convert.ToString(1059) + "_" + Convert.ToString(4181));
					}
				}
				catch(Exception ex)
				{
					nRes = nRes + RollBackTransaction("D_" + Convert.ToString(1059) + "_" + Convert.ToString(4181));
					// Delete, Add and Update report a caught exception as error 2033, 2031 and
					// 2032 respectively, after rolling back.
					nRes = nRes + new Result(2033, ResultSeverity.Error, ex);
				}
			}

			return nRes;
		}

		public override Result Add()
		{
			Result nRes = Result.Success;

			// Same flow as Delete with the "A_" prefix, but with no reserved-code check.
			nRes = BeginTransaction("A_" + Convert.ToString(1059) + "_" + Convert.ToString(4181));
			if (nRes.IsSuccess == true)
			{						
				try
				{
					nRes = base.AddInternal();
					if (nRes.IsSuccess == true)
					{
						nRes = CommitTransaction("A_" + Convert.ToString(1059) + "_" + Convert.ToString(4181));
					}
					else
					{
						nRes = nRes + RollBackTransaction("A_" + Convert.ToString(1059) + "_" + Convert.ToString(4181));
					}
				}
				catch(Exception ex)
				{
					nRes = nRes + RollBackTransaction("A_" + Convert.ToString(1059) + "_" + Convert.ToString(4181));
					nRes = nRes + new Result(2031, ResultSeverity.Error, ex);
				}
			}

			return nRes;
		}

		public override Result Update()
		{
			Result nRes = Result.Success;

			// The "U_" prefix keeps this transaction name separate from those of add and delete.
			nRes = BeginTransaction("U_" + Convert.ToString(1059) + "_" + Convert.ToString(4181));
			if (nRes.IsSuccess == true)
			{						
				try
				{
					nRes = base.UpdateInternal();
					if (nRes.IsSuccess == true)
					{
						nRes = CommitTransaction("U_" + Convert.ToString(1059) + "_" + Convert.ToString(4181));
					}
					else
					{
						nRes = nRes + RollBackTransaction("U_" + Convert.ToString(1059) + "_" + Convert.ToString(4181));
					}
				}
				catch(Exception ex)
				{
					nRes = nRes + RollBackTransaction("U_" + Convert.ToString(1059) + "_" + Convert.ToString(4181));
					nRes = nRes + new Result(2032, ResultSeverity.Error, ex);
				}
			}

			return nRes;
		}

		#endregion
	}
}
