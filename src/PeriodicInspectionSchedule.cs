using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.Core.Attributes;

// Auto-Gen Additional Using Space - Start
// Auto-Gen Additional Using Space - End

namespace Welririx.CDR.Use
{
        /// <summary>
        /// business component PeriodicInspectionSchedule
        /// </summary>	
        [Serializable]
        public class PeriodicInspectionSchedule : PeriodicInspectionScheduleBase, IPeriodicInspectionSchedule
        {
            #region Member Variables

            #endregion 		

            #region Business

            #region Class Methods

            #region Deprecated Methods

            /// <summary>
            /// This method has been deprecated, use the Add method instead.
            /// </summary>
            [Obsolete("This method has been deprecated, use the Add method")]
            public Result AddPeriodicInspectionSchedule()
            {
                // Create the Result object and set it to success
			    Result result = Result.Success;
			
			    // Save to the database
			    result = this.Add();
			
			    // Return the result
  	            return result;
            }

            /// <summary>
            /// This method has been deprecated, use the Update method instead.
            /// </summary>
            [Obsolete("This method has been deprecated, use the Update method")]
            public Result UpdatePeriodicInspectionSchedule()
            {
                // Create the Result object and set it to success
			    Result result = Result.Success;
			
			    // Save to the database
			    result = this.Update();
			
			    // Return the result
  	            return result;
            }

            /// <summary>
            /// This method has been deprecated, use the Delete method instead.
            /// </summary>
            [Obsolete("This method has been deprecated, use the Delete method")]
            public Result DeletePeriodicInspectionSchedule()
            {
                // Create the Result object and set it to success
			    Result result = Result.Success;

			    // Load the stored record by its key first, so Delete works on current data; if the
			    // load fails, nothing is deleted and the load failure is returned.
			    result = this.LoadByKey();
			    if(result.IsSuccess)
			    {
    			    result = this.Delete();
			    }

			    // Return the result
			    return result;
            }

            #endregion

            #region Construction

            /// <summary>
            /// Constructor for PeriodicInspectionSchedule
            /// </summary>
            /// <returns>Welririx.CDR.Use.PeriodicInspectionSchedule</returns>
            public PeriodicInspectionSchedule() : base()
            {

            }

            #region Class De-Serialization Constructor

            /// <summary>
            /// Constructor used when Deserializing objects
            /// </summary>
            /// <returns>Welririx.CDR.Use.PeriodicInspectionSchedule</returns>
            /// <param name="info">SerializationInfo object</param>
            /// <param name="context">Streaming Context object</param>
            public PeriodicInspectionSchedule(SerializationInfo info, StreamingContext context) : base (info, context)
			{

			}

			#endregion

			#endregion

            #region updates

            /// <summary>
            /// Add new PeriodicInspectionSchedule
            /// </summary>
            /// <returns>Welririx.Core.Result</returns>
            public override Result Add()
            {
            	// Create the Result object and set it to success
			    Result result = Result.Success;

			    // The same transaction name must be passed to begin, commit and rollback. If the
			    // transaction cannot be started, nothing is saved and that failure is returned.
			    result = this.BeginTransaction("AddPerInspSched");
				if (result.IsSuccess)
				{
				    try
				    {
				        // AddInternal performs the actual insert; commit only when it succeeds.
				        result = this.AddInternal();
                        if (result.IsSuccess)
                        {
                            result = this.CommitTransaction("AddPerInspSched");
                        }
                        else
                        {
                            // Append with += so the caller sees both the AddInternal failure and
                            // the rollback outcome.
                            result += this.RollBackTransaction("AddPerInspSched");
                        }
				    }
					catch (Exception ex)
					{
					    // An exception skips the commit, so roll back here before recording error
					    // 2031, which carries the exception.
					    result += this.RollBackTransaction("AddPerInspSched");
						result += new Result(2031, Welririx.Core.ResultSeverity.Error, ex);
					}
				}
                // Return the result
  	            return result;
	        }

		    /// <summary>
            /// Update existing PeriodicInspectionSchedule
            /// </summary>
            /// <returns>Welririx.Core.Result</returns>
            public override Result Update()
            {
            	// Create the Result object and set it to success
			    Result result = Result.Success;

			    // Same transaction pattern as Add: if begin fails, no update is attempted.
			    result = this.BeginTransaction("UpdatePerInspSched");
				if (result.IsSuccess)
				{
					try
					{
					    // Commit only when UpdateInternal succeeds; any failure leads to a
					    // rollback.
					    result = this.UpdateInternal();
                        if (result.IsSuccess)
                        {
    				        result = this.CommitTransaction("UpdatePerInspSched");
                        }
                        else
                        {
                            // Append with += so the UpdateInternal failure is kept alongside the
                            // rollback result.
                            result += this.RollBackTransaction("UpdatePerInspSched");
                        }
					}
					catch (Exception ex)
					{
					    // Roll back before adding error 2032 with the exception, so no partial
					    // update is committed.
					    result += this.RollBackTransaction("UpdatePerInspSched");
						result += new Result(2032, Welririx.Core.ResultSeverity.Error, ex);
					}
				}

                // Return the result
  	            return result;
	        }

		    /// <summary>
            /// Delete existing PeriodicInspectionSchedule
            /// </summary>
            /// <returns>Welririx.Core.Result</returns>
            public override Result Delete()
            {
                // Create the Result object and set it to success
			    Result result = Result.Success;

			    // Same transaction pattern as Add and Update, using its own transaction name.
			    result = this.BeginTransaction("DeletePerInspSched");
				if (result.IsSuccess)
				{
					try
					{
					    // Commit only when DeleteInternal succeeds, so a failed delete leaves the
					    // row unchanged.
					    result = this.DeleteInternal();
                        if (result.IsSuccess)
                        {
    				        result = this.CommitTransaction("DeletePerInspSched");
                        }
                        else
                        {
                            // Append with += so the DeleteInternal failure is kept alongside the
                            // rollback result.
                            result += this.RollBackTransaction("DeletePerInspSched");
                        }
					}
					catch (Exception ex)
					{
					    // Roll back before adding error 2033 with the exception.
					    result += this.RollBackTransaction("DeletePerInspSched");
						result += new Result(2033, Welririx.Core.ResultSeverity.Error, ex);
					}
				}

  	            return result;
	        }
	        #endregion

	        #endregion
	    }

		#endregion
}
