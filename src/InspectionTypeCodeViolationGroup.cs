using System;
using System.Runtime;
using System.Runtime.Serialization;

using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Extended Business class InspectionTypeCodeViolationGroup. Implements business logic specific to InspectionTypeCodeViolationGroupBase.
	/// </summary>
	[Serializable]
	public class InspectionTypeCodeViolationGroup : InspectionTypeCodeViolationGroupBase, IInspectionTypeCodeViolationGroup
	{
		/// <summary>
		/// Default Constructor. Used with Remoting and de-Serialization. Never called by user applications.
		/// </summary>
		public InspectionTypeCodeViolationGroup(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}

		/// <summary>
		/// User applications should call this constructor when creating a new instance of this object.
		/// </summary>
		public InspectionTypeCodeViolationGroup() : base()
		{

		}
      	/// <summary>
        /// This method Add record in database
        /// </summary>
        /// <returns>
        /// Returns the result of whether component was added successfully
        /// </returns>
        public override Welririx.Core.Result Add()
        {
			// Result for all operation performed
            Result oResult = Result.Success;
			// Start a transaction
            oResult = BeginTransaction("AddInspTypeCVGrp");

            // The work runs only when the transaction opened, so a failed begin returns its own
            // result with nothing written and nothing to roll back.
            if (oResult.IsSuccess)
            {
                try
                {
					//Add Inspection Type Code Violation Group - (parent)
                    oResult = AddInternal();

                    // A failed AddInternal is rolled back here and its result is kept, with the
                    // rollback outcome added to it, so the caller sees why the add failed.
                    if (oResult.IsSuccess)
                    {
						// Commit the transaction
                        oResult = CommitTransaction("AddInspTypeCVGrp");
                    }
                    else
                    {
						// Rollback the transaction
                        oResult += RollBackTransaction("AddInspTypeCVGrp");
                    }
                }
                catch (Exception ex)
                {
                    // An exception rolls back the open transaction and appends error 2031 carrying
                    // the exception, after whatever result was already gathered.
                    oResult += RollBackTransaction("AddInspTypeCVGrp");
                    oResult += new Result(2031L, ResultSeverity.Error, ex);
                }
            }
            return oResult;
        }
            
		/// <summary>
		/// Update Method is to save changes to underlying store
		/// </summary>
		/// <returns>Returns the result of the operation</returns>
		public override Welririx.Core.Result Update()
		{
			//Result for overall operation
			Result oResult = Result.Success;
			//Start a transaction
			oResult = BeginTransaction("UpdateInspTypeCVGrp");
			
			if (oResult.IsSuccess)
			{   
				try
				{  

					// Calling Update internal - (parent)
					oResult = UpdateInternal();

					// The result from UpdateInternal is replaced by the commit result on success,
					// so a failing commit is what the caller sees.
					if (oResult.IsSuccess)
					{
						//Commit the transaction
						oResult = CommitTransaction("UpdateInspTypeCVGrp");                      
					}
					else
					{
						//Rollback the transaction
						oResult += RollBackTransaction("UpdateInspTypeCVGrp");
					}               				
				}
				catch (Exception ex)
				{
					// An exception rolls back and appends error 2032, matching the add path but
					// with its own code.
					oResult += RollBackTransaction("UpdateInspTypeCVGrp");
					oResult += new Result(2032L, ResultSeverity.Error , ex);
				}			
			}
			return oResult;
		}

		/// <summary>
		/// Delete Method is use to delete record from database
		/// </summary>
		/// <returns>Returns the result of the operation</returns>
		public override Welririx.Core.Result Delete()
		{
			//Result for overall operation
			Result oResult = Result.Success;
			//Start a transaction
			oResult = BeginTransaction("DeleteInspTypeCVGrp");
			
			if (oResult.IsSuccess)
			{
				try
				{  
					// Calling Delete internal - (parent)
					oResult = DeleteInternal();

					// Delete follows the same begin, work, then commit or roll back order as Add
					// and Update, using its own transaction name.
					if (oResult.IsSuccess)
					{
						//Commit the transaction
						oResult = CommitTransaction("DeleteInspTypeCVGrp");                      
					}
					else
					{
						//Rollback the transaction
						oResult += RollBackTransaction("DeleteInspTypeCVGrp");
					}               				
				}
				catch (Exception ex)
				{
					// An exception rolls back and appends error 2033.
					oResult += RollBackTransaction("DeleteInspTypeCVGrp");
					oResult += new Result(2033L, ResultSeverity.Error , ex);
				}			
			}
			return oResult;
		}
	}
}
