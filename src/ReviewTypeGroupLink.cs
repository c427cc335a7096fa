using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

using Welririx.Core;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// This class contains the FilterGroups that a ReviewType is included in.
	/// </summary>
    [Serializable]
	public class ReviewTypeGroupLink : ReviewTypeGroupLinkBase, IReviewTypeGroupLink
	{
		// -= Constants =-
		private const string AddSavePoint = "A_1030_4631";
		/// <summary>
		/// Each save point name is distinct per action, so a rollback of one action never unwinds a
		/// save point opened by another.
		/// </summary>
		private const string UpdateSavePoint = "U_1030_4631";
		private const string DeleteSavePoint = "D_1030_4631";

		// -= Construction / De-Construction =-

		public ReviewTypeGroupLink() : base() 
		{}

		public ReviewTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{}

		// -= Methods =-
		public override Result Add()
		{
			Result r = Result.Success;

			// Perform the action within transactional savepoints (cascade action if any)
			r = BeginTransaction(AddSavePoint);
			if (r.IsSuccess)
			{
				try 
				{
					r = this.AddInternal();
					if (r.IsSuccess)
					{
						r = CommitTransaction(AddSavePoint);
					}
					else 
					{
						// On failure the rollback result is added to the failure rather than
						// replacing it, so the caller still sees why the add failed.
						r = r.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception e)
				{
					// An exception may leave r holding the begin result only; the rollback and a
					// 2031 error are added so the transaction never stays open.
					r = r.Add(RollBackTransaction(AddSavePoint));
					r = r.Add(new Result(2031, ResultSeverity.Error, e)); // Transaction Error
				}
			}
			return r;
		}

		public override Result Update()
		{
			Result r = Result.Success;

			// Perform the action within transactional savepoints (cascade action if any)
			r = BeginTransaction(UpdateSavePoint);
			if (r.IsSuccess)
			{
				try 
				{
					// Commit happens only when UpdateInternal succeeds; any failed result rolls
					// back to the update save point.
					r = this.UpdateInternal();
					if (r.IsSuccess)
					{
						r = CommitTransaction(UpdateSavePoint);
					}
					else 
					{
						r = r.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception e)
				{
					r = r.Add(RollBackTransaction(UpdateSavePoint));
					r = r.Add(new Result(2032, ResultSeverity.Error, e)); // Transaction Error
				}
			}
			return r;
		}

		public override Result Delete()
		{
			Result r = Result.Success;

			// Perform the action within transactional savepoints (cascade action if any)
			r = BeginTransaction(DeleteSavePoint);
			if (r.IsSuccess)
			{
				try 
				{
					// Same pattern as Add and Update, but a thrown exception is reported as 2033.
					r = this.DeleteInternal();
					if (r.IsSuccess)
					{
						r = CommitTransaction(DeleteSavePoint);
					}
					else 
					{
						r = r.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch (Exception e)
				{
					r = r.Add(RollBackTransaction(DeleteSavePoint));
					r = r.Add(new Result(2033, ResultSeverity.Error, e)); // Transaction Error
				}
			}
			return r;
		}
	}
}
