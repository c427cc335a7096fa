/*
 * Wraps the inherited add, update and delete operations of a review attachment in a database
 * transaction. Each of Add, Update and Delete begins a transaction under its own name and runs the
 * matching internal method. On success it commits; on failure it rolls back. Rollback and error
 * results are appended to the returned Result rather than replacing it.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attachments;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Defines the ReviewAttachment class.
	/// This class is responsible for overriding the Add, Update and Delete
	/// methods to accomodate any implementation specific logic.
	/// </summary>
	[Serializable]
	public class ReviewAttachment: ReviewAttachmentBase, IReviewAttachment
	{
		#region ReviewAttachment
		/// <summary>
		/// Serialization constructor; all state restoration is left to the base class.
		/// </summary>
		public ReviewAttachment(SerializationInfo info, StreamingContext context)
			: base (info, context)
		{}

		public ReviewAttachment()
		{ }
		#endregion ReviewAttachment

		#region Methods

		/// <include file="Interface.XML" path="ComponentMethods/AddComponent/*" />
		public override Result Add()
		{
			Result results = Result.Success;
			// If the transaction cannot begin, AddInternal never runs and that failure is returned
			// as is.
			results = BeginTransaction("A_1059_4163");

			if (results.IsSuccess)
			{
				try
				{		
		
					results = AddInternal();

					if(results.IsSuccess)
					{
						// Assignment, not +=, so a failed commit replaces the successful
						// AddInternal result in what the caller sees.
						results = CommitTransaction("A_1059_4163");
					}
					else
					{
						// += keeps the AddInternal failure and adds the rollback outcome to it.
						results += RollBackTransaction("A_1059_4163");
					}
				}
				catch (Exception inException)
				{	
					// An exception rolls back first, then appends a severe result carrying the
					// exception; 2031 here, 2032 in Update and 2033 in Delete tell the operations
					// apart.
					results += RollBackTransaction("A_1059_4163");
					results += new Result(2031, ResultSeverity.Severe, 
						inException);
				}
			}
				
			return results;
		}

		public override Result Update()
		{
			Result results = Result.Success;
			results = BeginTransaction("U_1059_4163");

			if (results.IsSuccess)
			{
				try
				{		
		
					results = UpdateInternal();

					if(results.IsSuccess)
					{
						results = CommitTransaction("U_1059_4163");
					}
					else
					{
						results += RollBackTransaction("U_1059_4163");
					}
				}
				catch (Exception inException)
				{	
					results += RollBackTransaction("U_1059_4163");
					results += new Result(2032, ResultSeverity.Severe, 
						inException);
				}
			}
				
			return results;
		}

		public override Result Delete()
		{
			Result results = Result.Success;
			results = BeginTransaction("D_1059_4163");

			if (results.IsSuccess)
			{
				try
				{		
		
					results = DeleteInternal();

					if(results.IsSuccess)
					{
						results = CommitTransaction("D_1059_4163");
					}
					else
					{
						results += RollBackTransaction("D_1059_4163");
					}
				}
				catch (Exception inException)
				{	
					results += RollBackTransaction("D_1059_4163");
					results += new Result(2033, ResultSeverity.Severe, 
						inException);
				}
			}
				
			return results;
		}
		#endregion Methods

	}
}
