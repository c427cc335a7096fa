using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// <para>This class represents the log type code entity.</para>
	/// </summary>
	/// <seealso cref="LogTypeBase"/>
	[System.Serializable]
	public class LogType : LogTypeBase, ILogType
	{
		/// <summary>
		/// Construct the object from serialized data
		/// </summary>
		public LogType(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		/// <summary>
		/// Constructs an instance of this object.  
		/// </summary>
		public LogType()
		{
		}
		
		#region Life Cycle Methods

		#region Add

		/// <summary>
        /// Adds this business object to the database within a transaction.
		/// </summary>
		public override Result Add()
		{ 
			Result result = Result.Success;

			// The same transaction name is passed to begin, commit and roll back, so all three
			// calls refer to one transaction.
			result = BeginTransaction("A_1059_4206"); 
			if (result.IsSuccess) 
			{ 
				try 
				{  
					result = AddInternal();
					if (result.IsSuccess) 
					{ 
						result = CommitTransaction("A_1059_4206"); 
					} 
					else 
					{ 
						// Appending keeps the failure from AddInternal in the result alongside any
						// rollback outcome.
						result += RollBackTransaction("A_1059_4206"); 
					} 
				} 
				catch (Exception e) 
				{ 
					// An exception leaves result from before the throw; the rollback outcome and
					// an error wrapping the exception are both appended to it.
					result += RollBackTransaction("A_1059_4206"); 
					result += new Result(2031, ResultSeverity.Error, e); 
				} 
			}
			// If BeginTransaction fails, its result is returned and AddInternal never runs.
			return result;
		}
		
		#endregion // Add
		

		#region Update


		/// <summary>
		/// Updates this business object in the database within a transaction.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1059_4206");
			if (result.IsSuccess) 
			{ 
				try 
				{  
					// UpdateInternal runs only after the transaction has begun; a failed result or
					// exception rolls it back.
					result = UpdateInternal();
					if (result.IsSuccess) 
					{ 
						result = CommitTransaction("U_1059_4206"); 
					} 
					else 
					{ 
						result += RollBackTransaction("U_1059_4206"); 
					} 
				} 
				catch (Exception e) 
				{ 
					result += RollBackTransaction("U_1059_4206"); 
					result += new Result(2032, ResultSeverity.Error, e); 
				} 
			}
			return result;
		}

		#endregion // Update

		#region Delete


		/// <summary>
		/// Deletes this business object from the database within a transaction.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1059_4206"); 
			if (result.IsSuccess) 
			{ 
				try 
				{  
					// DeleteInternal runs only after the transaction has begun; a failed result or
					// exception rolls it back.
					result = DeleteInternal();
					if (result.IsSuccess)
					{ 
						result = CommitTransaction("D_1059_4206"); 
					} 
					else 
					{ 
						result += RollBackTransaction("D_1059_4206"); 
					}
				} 
				catch (Exception e) 
				{ 
					result += RollBackTransaction("D_1059_4206"); 
					result += new Result(2033, ResultSeverity.Error, e); 
				} 
			}
			return result;
		}

		#endregion // Delete
		
		#endregion // Life Cycle Methods

	}
}
