using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;


namespace Welririx.CDR.Use
{
	[Serializable()]
	public class ApplTypeGroupLink 
		: ApplTypeGroupLinkBase, IApplTypeGroupLink
	{
		#region Constants
		// These constants are used for savepoint tags in the various save methods they
		// should be defined as constants in the component and can refer to the component
		// RID and service RID for building the savepoint tags etc 
		private const string AddSavePoint = "A_1030_4625";
		/// <summary>
		/// Each operation uses its own tag, so a rollback in one of them unwinds only the work done
		/// since its own savepoint.
		/// </summary>
		private const string UpdateSavePoint = "U_1030_4625";
		private const string DeleteSavePoint = "D_1030_4625";
		#endregion

		#region Constructors
		/// <summary>
		/// Default contruction. Initializes a new instance of the ApplTypeGroupLink component.
		/// </summary>
		public ApplTypeGroupLink()
		{

		}

		/// <summary>
		/// Constructor used by serialzation code. Initializes a new instance of the ApplTypeGroupLink component.
		/// </summary>
		/// <param name="info">Serialization information.</param>
		/// <param name="context">Streaming context.</param>
		public ApplTypeGroupLink(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

	#region Data Access Methods

		/**
		 * <summary>
		 * Adds the underlying row in the USEAPPLTYPEGRPLINK table from the database when
		 * called within a transaction.
		 * </summary>
		 */
		public override Result Add()
		{
			Result clientResult = Result.Success;
			// If the transaction or savepoint cannot be started, AddInternal never runs and that
			// failure is returned as is.
			clientResult = BeginTransaction(AddSavePoint);
			if (clientResult.IsSuccess)
			{
				try
				{
					clientResult = AddInternal();
					if (clientResult.IsSuccess)
					{
						clientResult = CommitTransaction(AddSavePoint);
					}
					else
					{
						// A failed AddInternal is rolled back only to this component's savepoint,
						// and its own errors are kept in front of the rollback result.
						clientResult = clientResult.Add(RollBackTransaction(AddSavePoint));
					}
				}
				catch (Exception e)
				{
					// An exception leaves clientResult holding whatever the last step returned, so
					// the rollback result and the 2031 error are added to it rather than replacing
					// it.
					clientResult = clientResult.Add(RollBackTransaction(AddSavePoint));
					clientResult = clientResult.Add(new Result (2031L, ResultSeverity.Error, e));
				}
			}

			return clientResult;
		}
		
		/**
		 * <summary>
		 * Updates the underlying row in the USEAPPLTYPEGRPLINK table in the database when
		 * called within a transaction.
		 * </summary>
		 */
		public override Result Update()
		{
			Result clientResult = Result.Success;
			
			clientResult = BeginTransaction(UpdateSavePoint);
			if (clientResult.IsSuccess)
			{
				try
				{
					clientResult = UpdateInternal();
					if (clientResult.IsSuccess)
					{
						clientResult = CommitTransaction(UpdateSavePoint);
					}
					else
					{
						clientResult = clientResult.Add(RollBackTransaction(UpdateSavePoint));
					}
				}
				catch (Exception e)
				{
					// Same order as Add: roll back first, then record the 2032 error with the
					// exception.
					clientResult = clientResult.Add(RollBackTransaction(UpdateSavePoint));
					clientResult = clientResult.Add(new Result (2032L, ResultSeverity.Error, e));
				}
			}

			return clientResult;
		}
		
		/**
		 * <summary>
		 * Deletes the specified row from the underlying USEAPPLTYPEGRPLINK table in the database when
		 * called within a transaction.
		 * </summary>
		 */
		public override Result Delete()
		{
			Result clientResult = Result.Success;

			clientResult = BeginTransaction(DeleteSavePoint);
			if (clientResult.IsSuccess)
			{
				try
				{
					clientResult = DeleteInternal();
					if (clientResult.IsSuccess)
					{
						// Commit runs only when DeleteInternal succeeded, and its result replaces
						// the delete result.
						clientResult = CommitTransaction(DeleteSavePoint);
					}
					else
					{
						clientResult = clientResult.Add(RollBackTransaction(DeleteSavePoint));
					}
				}
				catch(Exception e)
				{
					// Same order as Add: roll back first, then record the 2033 error with the
					// exception.
					clientResult = clientResult.Add(RollBackTransaction(DeleteSavePoint));
					clientResult = clientResult.Add(new Result (2033L, ResultSeverity.Error, e));
				}
			}

			return clientResult;
		}
		#endregion
	}
}
