/*
 * EstimatedValuationDetail adds obsolete Add, Update and Delete wrappers and transactional
 * overrides of Add, Update and Delete. The Add and Update wrappers first validate the valuation
 * setup, load its modifier component and store Multiplier times UseArea times the modifier as
 * CalculatedValuation, then save through the matching override. The Delete wrapper loads the
 * record by key first and deletes only if that load succeeds. Each override opens a transaction
 * named for its operation, runs the matching internal call, and commits on success or rolls back
 * on failure or exception.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetail/Class/*"/>
	[Serializable]
	public class EstimatedValuationDetail : EstimatedValuationDetailBase, IEstimatedValuationDetail
	{
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetail/Constructor/SerializationInfo/*"/>
		public EstimatedValuationDetail(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		
		#region Constructors
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetail/Constructor/*"/>
		public EstimatedValuationDetail()
		: base() { }
		#endregion
	
		#region Public methods
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetail/AddEstimatedValuationDetail/*"/>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddEstimatedValuationDetail()
		{
			Result returnResult = Result.Success;

			// Validation runs only when a valuation setup is attached; otherwise the result stays
			// Success.
			if(this.ValuationSetup != null)
				returnResult = this.ValuationSetup.ValidateValuationSetup();

			// A successful result that is flagged as no data found skips the calculation and the
			// save.
			if(returnResult.IsSuccess && !returnResult.IsNoDataFound)
			{
				((IReadOnlyComponent)this.ValuationSetup.ValuationModifier).Load();
				// The product is converted to decimal. For example, Multiplier 2, UseArea 150 and
				// modifier 1.5 give a CalculatedValuation of 450.
				this.CalculatedValuation = Convert.ToDecimal(this.ValuationSetup.Multiplier * this.UseArea * this.ValuationSetup.ValuationModifier.ValuationModifier);
				// The save goes through the transactional Add override below, so the stored value
				// includes this calculation.
				returnResult = this.Add();
			}

			return returnResult;
		}

		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetail/UpdateEstimatedValuationDetail/*"/>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateEstimatedValuationDetail()
		{
			Result returnResult = Result.Success;

			if(this.ValuationSetup != null)
				returnResult = this.ValuationSetup.ValidateValuationSetup();

			if(returnResult.IsSuccess && !returnResult.IsNoDataFound)
			{
				((IReadOnlyComponent)this.ValuationSetup.ValuationModifier).Load();
				// This is the same calculation as in the Add wrapper, so an update also refreshes
				// the stored valuation.
				this.CalculatedValuation = Convert.ToDecimal(this.ValuationSetup.Multiplier * this.UseArea * this.ValuationSetup.ValuationModifier.ValuationModifier);
				returnResult = this.Update();
			}

			return returnResult;
		}

		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetail/DeleteEstimatedValuationDetail/*"/>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteEstimatedValuationDetail()
		{
			Result returnResult = Result.Success;

			// The record is loaded by key before deleting, and a failed load returns its result
			// without attempting the delete.
			returnResult = this.LoadByKey();
			if(returnResult.IsSuccess)
				returnResult = this.Delete();

			return returnResult;
		}
		#endregion

		#region Internal methods
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetail/Add/*"/>
		public override Result Add()
		{
			Result returnResult = Result.Success;

			// The transaction name must match the Commit and RollBack calls below so that they act
			// on this transaction.
			returnResult = this.BeginTransaction("AddEstValDtl");

			// If the transaction cannot be opened, its failing result is returned and no insert is
			// attempted.
			if(returnResult.IsSuccess)
			{
				try
				{
					returnResult = this.AddInternal();
					// On failure the rollback result is added to the failing one, so the caller
					// sees both outcomes.
					if(returnResult.IsSuccess)
						returnResult = this.CommitTransaction("AddEstValDtl");
					else
						returnResult += this.RollBackTransaction("AddEstValDtl");
				}
				catch (Exception ex)
				{
					// An exception also rolls back, and it is then wrapped in an error Result with
					// an add-specific code.
					returnResult += this.RollBackTransaction("AddEstValDtl");
					returnResult += new Result((int) ResultValueCode.AddEstValDtlOther, ResultSeverity.Error, ex);
				}
			}	

			return returnResult;
		}

		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetail/Update/*"/>
		public override Result Update()
		{
			Result returnResult = Result.Success;

			// The update follows the same begin, run, then commit or roll back sequence as Add,
			// under its own transaction name.
			returnResult = this.BeginTransaction("UpdateEstValDtl");

			if(returnResult.IsSuccess)
			{
				try
				{
					returnResult = this.UpdateInternal();
					if(returnResult.IsSuccess)
						returnResult = this.CommitTransaction("UpdateEstValDtl");
					else
						returnResult += this.RollBackTransaction("UpdateEstValDtl");
				}
				catch (Exception ex)
				{
					returnResult += this.RollBackTransaction("UpdateEstValDtl");
					// The exception is recorded with an update-specific code, so callers can tell
					// which operation failed.
					returnResult += new Result((int) ResultValueCode.UpdateEstValDtlOther, ResultSeverity.Error, ex);
				}
			}	

			return returnResult;
		}

		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetail/Delete/*"/>
		public override Result Delete()
		{
			Result returnResult = Result.Success;
			// The delete also runs inside a transaction, so a failed DeleteInternal is rolled
			// back.
			returnResult = this.BeginTransaction("DeleteEstValDtl");

			if(returnResult.IsSuccess)
			{
				try
				{
					returnResult = this.DeleteInternal();
					if(returnResult.IsSuccess)
						returnResult = this.CommitTransaction("DeleteEstValDtl");
					else
						returnResult += this.RollBackTransaction("DeleteEstValDtl");
				}
				catch (Exception ex)
				{
					returnResult += this.RollBackTransaction("DeleteEstValDtl");
					// The exception is wrapped with a delete-specific error code after the
					// rollback result is combined.
					returnResult += new Result((int) ResultValueCode.DeleteEstValDtlOther, ResultSeverity.Error, ex);
				}
			}	

			return returnResult;
		}
        #endregion
	}
}
