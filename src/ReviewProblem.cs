using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// This is the Welririx.CDR.Use.ReviewProblem business object component.
	/// </summary>
	/// <remarks>
	/// <para>Created - Thursday, May 08, 2014</para>
	/// </remarks>
	[Serializable]
	public class ReviewProblem : Welririx.CDR.Use.ReviewProblemBase, IReviewProblem, Welririx.CDR.Use.IReviewProblemBase
	{
		#region Constructors
		/// <summary>
		/// Constructor used for deserialization of an object.
		/// </summary>
		///
		/// <param name="info">Serialized data namespace.</param>
		/// <param name="context">Serialized data context.</param>
		public ReviewProblem(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			:base(info, context)
		{
		}
		#endregion

		#region Default constructor.
		/// <term>New transactable version constructor.</term>
		/// <remarks>
		/// Used to support self-servicing.
		/// </remarks>
		public ReviewProblem()
			: base()
		{
		}
		#endregion

		#region Free Form CRUD Methods

		#region Add
		/// <summary>
		/// 
		/// <para>It has been replaced by the Add() method from IReviewProblemBase.
		/// You should only call AddReviewProblem() from manager code. This method has no protection from double entry.</para> 
		/// </summary>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddReviewProblem()
		{
			// The deprecated wrapper only forwards to Add, so it runs inside Add's own
			// transaction.
			Result result=Result.Success;
			result = this.Add();

			return result;
		}
		#endregion

		#region Update
		/// <summary>
		/// 
		/// <para>It has been replaced by the Update() method from IReviewProblemBase.
		/// You should only call UpdateReviewProblem() from manager code. This method has no protection from double entry.</para> 
		/// </summary>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateReviewProblem()
		{
			Result result=Result.Success;
			result = this.Update();

			return result;
		}
		#endregion

		#region Delete
		/// <summary>
		/// 
		/// <para>It has been replaced by the Delete() method from IReviewProblemBase.
		/// You should only call DeleteReviewProblem() from manager code. This method has no protection from double entry.</para> 
		/// </summary> 
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteReviewProblem()
		{
			Result result=Result.Success;
			result = this.Delete();

			return result;
		}
		#endregion

		#endregion

		#region Standard CRUD Methods
		#region Add
		/// <summary>
		/// 
		/// <para>You should only call Add() from manager code opposed
		/// to service code because it has no protection from
		/// double entry.</para> 
		/// </summary>
		public override Result Add
			()
		{
			Result result=Result.Success;

			// The same transaction name is passed to begin, commit and roll back, so all three
			// must change together if it is renamed. Add, Update and Delete each use their own
			// name built from the operation letter and the same numeric suffix.
			result = this.BeginTransaction("A_1059_4222");

			if (result.IsSuccess)
			{
				try
				{
					// A failed AddInternal result is not thrown; it is kept, and the rollback
					// result is appended to it so the caller sees both.
					result = this.AddInternal();

					if (result.IsSuccess)
						result = this.CommitTransaction("A_1059_4222");
					else
						result += this.RollBackTransaction("A_1059_4222");
				}
				catch (Exception e)
				{
					// An exception rolls back the transaction and adds error 2031 carrying the
					// exception, after any result gathered before the throw.
					result += this.RollBackTransaction("A_1059_4222");
					result += new Result(2031, ResultSeverity.Error, e);
				}
			}

			return result;
		}
		#endregion

		#region Update
		/// <summary>
		/// 
		/// <para>You should only call Update() from manager code opposed
		/// to service code because it has no protection from
		/// double entry.</para> 
		/// </summary>
		public override Result Update
			()
		{
			Result result=Result.Success;

			// Update follows the same begin, commit or roll back pattern as Add, under its own
			// transaction name.
			result = this.BeginTransaction("U_1059_4222");

			if (result.IsSuccess)
			{
				try
				{
					result = this.UpdateInternal();

					if (result.IsSuccess)
						result = this.CommitTransaction("U_1059_4222");
					else
						result += this.RollBackTransaction("U_1059_4222");
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("U_1059_4222");
					// Error 2032 marks an exception raised during update, as 2031 does for add.
					result += new Result(2032, ResultSeverity.Error, e);
				}
			}

			return result;
		}
		#endregion

		#region Delete
		/// <summary>
		/// 
		/// <para>You should only call Delete() from manager code opposed
		/// to service code because it has no protection from
		/// double entry.</para> 
		/// </summary>
		public override Result Delete
			()
		{
			Result result=Result.Success;

			// Delete follows the same pattern as Add and Update, under its own transaction name.
			result = this.BeginTransaction("D_1059_4222");

			if (result.IsSuccess)
			{
				try
				{
					result = this.DeleteInternal();

					if (result.IsSuccess)
						result = this.CommitTransaction("D_1059_4222");
					else
						result += this.RollBackTransaction("D_1059_4222");
				}
				catch (Exception e)
				{
					result += this.RollBackTransaction("D_1059_4222");
					// Error 2033 marks an exception raised during delete.
					result += new Result(2033, ResultSeverity.Error, e);
				}
			}

			return result;
		}
		#endregion
		#endregion
	}
}
