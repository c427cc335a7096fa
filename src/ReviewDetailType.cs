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
            Result dr = Result.Success;

            // The same name is passed to begin, commit and roll back, so the three calls must stay
            // in step if it changes.
            dr = BeginTransaction("A_1059_4221");

			if (dr.IsSuccess)
			{
				try
				{
					dr = AddInternal();
					
					if( dr.IsSuccess )
					{
						// Commit replaces the result instead of adding to it, so a successful add
						// reports only the commit outcome.
						dr = CommitTransaction("A_1059_4221");
					}
					else
					{
						// A failed add is rolled back and the rollback result is appended rather
						// than replacing the failure, keeping the original error visible.
						dr += RollBackTransaction("A_1059_4221");
					}
				}
				catch (Exception ex)
				{
					// On an exception the rollback result is added to any earlier result, so the
					// caller sees both the rollback outcome and error 2031.
					dr += RollBackTransaction("A_1059_4221");
					dr += new Result(2031, ResultSeverity.Error, ex);
				}
			}

            return( dr );
        }

        /// <summary>
        /// Updates the ReviewDetailType object in the database.
        /// </summary>
        /// <returns>Result object</returns>
        public override Result Update()
        {
            Result dr = Result.Success;

            dr = BeginTransaction("U_1059_4221");

			if (dr.IsSuccess)
			{
				try
				{
					dr = UpdateInternal();
					
					if( dr.IsSuccess )
					{
						dr = CommitTransaction("U_1059_4221");
					}
					else
					{
						dr += RollBackTransaction("U_1059_4221");
					}
				}
				catch (Exception ex)
				{
					dr += RollBackTransaction("U_1059_4221");
					// Error 2032 marks an update that threw; 2031 and 2033 play the same role for
					// add and delete.
					dr += new Result(2032, ResultSeverity.Error, ex);
				}
			}			

            return( dr );
        }

        /// <summary>
        /// Deletes the ReviewDetailType object from the database.
        /// </summary>
        /// <returns>Result object</returns>
        public override Result Delete()
        {
            Result dr = Result.Success;

            dr = BeginTransaction("D_1059_4221");

			if (dr.IsSuccess)
			{
				try
				{
					// Delete runs inside its own transaction, so nothing is removed unless the
					// commit succeeds.
					dr = DeleteInternal();
					
					if( dr.IsSuccess )
					{
						dr = CommitTransaction("D_1059_4221");
					}
					else
					{
						dr += RollBackTransaction("D_1059_4221");
					}
				}
				catch (Exception ex)
				{
					dr += RollBackTransaction("D_1059_4221");
					dr += new Result(2033, ResultSeverity.Error, ex);
				}
			}			

            return( dr );
        }
		#endregion     
    }
    #endregion
}
