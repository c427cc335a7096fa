using System;
using System.Runtime.Serialization;
using System.Linq;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
    #region ReviewDetailType class

    /// <summary>
    /// Provides storage of and access to data for a single ReviewDetailType object.
    /// </summary>
    [Serializable()]
    public class ReviewDetailType : ReviewDetailTypeBase, IReviewDetailType
	{
		#region Constructor
         /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="info">The serialization data relating to the SerializationInfo object.</param>
        /// <param name="context">The streaming context relating to the SerializationInfo object.</param>
        public ReviewDetailType(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

		/// <summary>
        /// Default constructor.
        /// </summary>
        public ReviewDetailType()
		{
		}
		#endregion		

		#region Add and Update and Delete Operations

        /// <summary>
        /// Adds the ReviewDetailType object to the database.
        /// </summary>
        /// <returns>Result object</returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // The same name is passed to begin, commit and roll back, so the three calls must stay
            // in step if it changes.
            result = BeginTransaction("A_1059_4221");

			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();
					
					if( result.IsSuccess )
					{
						// Commit replaces the result instead of adding to it, so a successful add
						// reports only the commit outcome.
						result = CommitTransaction("A_1059_4221");
					}
					else
					{
						// A failed add is rolled back and the rollback result is appended rather
						// than replacing the failure, keeping the original error visible.
						result += RollBackTransaction("A_1059_4221");
					}
				}
				catch (Exception ex)
				{
					// On an exception the rollback result is added to any earlier result, so the
					// caller sees both the rollback outcome and error 2031.
					result += RollBackTransaction("A_1059_4221");
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}

            return( result );
        }

        /// <summary>
        /// Updates the ReviewDetailType object in the database.
        /// </summary>
        /// <returns>Result object</returns>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction("U_1059_4221");

			if (result.IsSuccess)
			{
				try
				{
					result = UpdateInternal();
					
					if( result.IsSuccess )
					{
						result = CommitTransaction("U_1059_4221");
					}
					else
					{
						result += RollBackTransaction("U_1059_4221");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("U_1059_4221");
					// Error 2032 marks an update that threw; 2031 and 2033 play the same role for
					// add and delete.
					result += new Result(2032, ResultSeverity.Error, ex);
				}
			}			

            return( result );
        }

        /// <summary>
        /// Deletes the ReviewDetailType object from the database.
        /// </summary>
        /// <returns>Result object</returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = BeginTransaction("D_1059_4221");

			if (result.IsSuccess)
			{
				try
				{
					// Delete runs inside its own transaction, so nothing is removed unless the
					// commit succeeds.
					result = DeleteInternal();
					
					if( result.IsSuccess )
					{
						result = CommitTransaction("D_1059_4221");
					}
					else
					{
						result += RollBackTransaction("D_1059_4221");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("D_1059_4221");
					result += new Result(2033, ResultSeverity.Error, ex);
				}
			}			

            return( result );
        }
		#endregion     
    }
    #endregion
}
