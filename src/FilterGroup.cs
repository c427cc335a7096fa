using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// The object representation of a cash drawer filter group (used to show all associated codes).
	/// </summary>
	[Serializable]
	public class FilterGroup :
		FilterGroupBase,
		IFilterGroup
	{
		/// <summary>
		/// Each save point name is distinct per operation, so a commit or rollback only touches the
		/// transaction this method began.
		/// </summary>
		private const string AddSavePoint = "A_1030_4626";
		private const string UpdateSavePoint = "U_1030_4626";
		private const string DeleteSavePoint = "D_1030_4626";

		/// <summary>
		/// Instantiates a new instance of this class.
		/// </summary>
		public FilterGroup()
			: base()
		{
		}

		/// <summary>
		/// Instantiates a new instance of this class from the serialization info.
		/// </summary>
		/// <param name="info">a SerializationInfo</param>
		/// <param name="context">a StreamingContext</param>
		public FilterGroup(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#region Add Method
		/// <summary>
		/// To add a new record to the database.
		/// </summary>
		/// <returns>a Result</returns>
		public override Result Add()
		{
			Result result = Result.Success;

			result = BeginTransaction(AddSavePoint);

			// If the transaction could not begin, nothing is written and the BeginTransaction
			// failure is returned as is.
			if (result.IsSuccess)
			{
				try
				{

					result = AddInternal();



					if (result.IsSuccess)
					{
						result = CommitTransaction(AddSavePoint);
					}
					else
					{
						// A failed AddInternal keeps its own result and adds the rollback outcome,
						// so the original failure reason is not lost.
						result = result.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception e)
				{
					// The rollback result is merged before the error result, so the caller sees
					// both the rollback outcome and the exception wrapped as error 2031.
					result = result.Add(RollBackTransaction(AddSavePoint));
					result = result.Add(new Result(2031, ResultSeverity.Error, e));

				}
			}
			return result;
		}
		#endregion Add Method

		#region Update Method
		/// <summary>
		/// To update the record in the database.
		/// </summary>
		/// <returns>a Result</returns>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction(UpdateSavePoint);

			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception e)
				{
					// Any exception from UpdateInternal or the commit is caught here, so the
					// caller always gets a Result, with error 2032, rather than a throw.
					result = result.Add(RollBackTransaction(UpdateSavePoint));
					result = result.Add(new Result(2032, ResultSeverity.Error, e));
				}
			}
			return result;
		}
		#endregion Update Method

		#region Delete Method
		/// <summary>
		/// To remove the record from the database.
		/// </summary>
		/// <returns>a Result</returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction(DeleteSavePoint);

			if (result.IsSuccess)
			{
				try
				{
					result = DeleteInternal();
					if (result.IsSuccess)
					{
						result = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						result = result.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception e)
				{
					// Exceptions during delete roll back the delete save point and report error
					// 2033.
					result = result.Add(RollBackTransaction(DeleteSavePoint));
					result = result.Add(new Result(2033, ResultSeverity.Error, e));

				}
			}

			return result;
		}
		#endregion Delete Method
	}
}
