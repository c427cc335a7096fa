/*
 * Saves one USEPERDINSPBATCHCONFIG record by wrapping each inherited internal add, update or
 * delete in its own named transaction. Each method begins the transaction, runs AddInternal,
 * UpdateInternal or DeleteInternal, commits if that succeeded and rolls back if not. An exception
 * is caught, rolled back and reported with an error code specific to the operation. Each method
 * uses one transaction name for begin, commit and rollback.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Security;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// DataBC to manage USEPERDINSPBATCHCONFIG table records.
	/// Component class to manage the USEPERDINSPBATCHCONFIG table. This class inherits from the base PeriodicInspectionBatchConfigurationBase class where the fields and methods are defined.
	/// 
	/// </summary>
	[Serializable]
	public class PeriodicInspectionBatchConfiguration : PeriodicInspectionBatchConfigurationBase, IPeriodicInspectionBatchConfiguration
	{
		#region Constructors

        public PeriodicInspectionBatchConfiguration() : base() {}
		 

		/// <summary>
		/// Serialization constructor that only forwards the info and context to the base
		/// constructor.
		/// </summary>
		public PeriodicInspectionBatchConfiguration(SerializationInfo info, StreamingContext context): base(info, context) {}

		#endregion	



        #region Save functionality

        public override Result Add()
		{
			Result oResult = Result.Success;
						
			// If the transaction cannot be started, this Result is returned as is and AddInternal
			// is never run.
			oResult = BeginTransaction("AddPerInspBatchConfig");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = AddInternal();

					if (oResult.IsSuccess)
					{
                        // The commit Result replaces the Result of AddInternal, so a successful
                        // add still reports failure if the commit fails.
                        oResult = CommitTransaction("AddPerInspBatchConfig");
					}
					else
					{
                        // The rollback Result is appended with += so the caller sees both the add
                        // failure and any rollback problem.
                        oResult += RollBackTransaction("AddPerInspBatchConfig");
					}
				}
				catch(Exception oError)
				{
                    oResult += RollBackTransaction("AddPerInspBatchConfig");
                    // Code 2031 marks an exception during add, as 2032 and 2033 do for update and
                    // delete.
                    oResult += new Result(2031L, ResultSeverity.Error, oError);
				}
			}

			return oResult;
		}

		public override Result Update()
		{
			Result oResult = Result.Success;
						
			oResult = BeginTransaction("UpdatePerInspBatchConfig");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = UpdateInternal();
					
					if (oResult.IsSuccess)
					{
						// As in Add, the commit outcome replaces the update Result.
						oResult = CommitTransaction("UpdatePerInspBatchConfig");
					}
					else
					{
						oResult += RollBackTransaction("UpdatePerInspBatchConfig");
					}
				}
				catch(Exception oError)
				{
					oResult += RollBackTransaction("UpdatePerInspBatchConfig");
                    oResult += new Result(2032L, ResultSeverity.Error, oError);
				}
			}

			return oResult;
		}

		public override Result Delete()
		{
			Result oResult = Result.Success;
						
			oResult = BeginTransaction("DeletePerInspBatchConfig");

			if (oResult.IsSuccess)
			{
				try
				{
					oResult = DeleteInternal();

					if (oResult.IsSuccess)
					{
						oResult = CommitTransaction("DeletePerInspBatchConfig");
					}
					else
					{
						oResult += RollBackTransaction("DeletePerInspBatchConfig");
					}
				}
				catch(Exception oError)
				{
					oResult += RollBackTransaction("DeletePerInspBatchConfig");
                    // An exception during delete is rolled back first, then reported with code
                    // 2033 and the exception attached.
                    oResult += new Result(2033L, ResultSeverity.Error, oError);
				}
			}

			return oResult;
		}

		#endregion	
	}
}
