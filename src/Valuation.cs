using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using IComponent = Welririx.Core.Business.IComponent;
using Welririx.Core.Data;
using Welririx.CDR;

namespace Welririx.CDR.Use
{
	[Serializable]
	
	public class Valuation : ValuationBase,IValuation
	{		
		#region Constructors and Destructors
		///<summary>
		/// Constructor for Valuation in the event Deserialization occurs
		///</summary>
		public Valuation(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : 
				base(info,context)
		{ }
	
		///<summary>
		/// The default constructor
		///</summary>
		public Valuation() : 
				base()
		{ }
		#endregion
		
		
		#region Public Methods
		/// <summary>
		/// Add a new record that contains all the property values of the current object
		/// </summary>
		/// <returns></returns>
		/// <example>
		/// <code>
		/// Valuation record = new Valuation();
		/// record.AddValuation ();
		/// </code>
		/// </example>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddValuation ()
		{
		 
			Result lResult = Result.Success;
	
			// Do not save invalid setup records.
			if (ValuationSetup != null)
			{
				lResult = ValuationSetup.ValidateValuationSetup();
			}
	
			// A result that succeeded but found no data skips the calculation and the save, so
			// nothing is written for a missing setup. When ValuationSetup is null the result stays
			// Success and the line after dereferences it.
			if (lResult.IsSuccess && (!lResult.IsNoDataFound))
			{
				// Get the valuation setup values...
				ValuationSetup.ValuationModifier.Load();
	
				// Multiplier times use area times modifier, cast to decimal; for example 12.5 *
				// 200 * 1.1 gives 2750. The modifier is loaded just before so its value reflects
				// the stored setup.
				CalculatedValuation = (decimal)( ValuationSetup.Multiplier * UseArea * ValuationSetup.ValuationModifier.ValuationModifier );
	
				lResult = Add ();
			}
			
			return lResult;
		}
		
		/// <summary>
		/// Update the record, set by the Key property, with all the property values
		/// </summary>
		/// <example>
		/// <code>
		/// Valuation record = new Valuation();
		/// record.Key = 10;
        /// record.UpdateValuation ();
		/// </code>
		/// </example>
		/// <returns> If the update fails, the component's result collection will contain a message indicating as such.</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateValuation()
		{
			Result lResult = Result.Success;
	
			// Do not save invalid setup records.
			if(ValuationSetup != null)
			{
				lResult = ValuationSetup.ValidateValuationSetup();
			}
	
			if(lResult.IsSuccess && (! lResult.IsNoDataFound))
			{
				// Get the valuation setup values...
				ValuationSetup.ValuationModifier.Load();
	
				// Same formula as the add path; the valuation is recomputed on every update so a
				// changed area or modifier is saved with the record.
				CalculatedValuation = (decimal)( ValuationSetup.Multiplier * UseArea * ValuationSetup.ValuationModifier.ValuationModifier );
				lResult = Update ();   
			}
			
			return lResult;
		}	
		
		
		/// <summary>
		/// DeleteValuation the object using the properties in the collection to build the deletion command
		/// </summary>
		/// <returns>Result</returns>
		/// <example>
		/// <code>
		/// Valuation record = new Valuation();
		/// record.Key = 10;
        /// record.DeleteValuation ();
		/// </code>
		/// </example>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteValuation()
		{
			Result lResult = Result.Success;
	
			// Load the component before delete (validate stage - check for delete privileges).
			lResult = LoadByKey ();
		
			// Proceed only if the load was successful.
			if (lResult.IsSuccess)
			{
				lResult = Delete ();
			}
			
			return lResult;
		}	
		#endregion
	
		#region ITransactable Members
		/// <summary>
		/// Add the object using the properties in the collection to build the insertion command
		/// </summary>
		/// <returns>Result</returns>
		/// <example>
		/// <code>
		/// Component component = new Valuation();
		/// component.Result = ((IComponent) component).Add ();
		/// </code>
		/// </example>
		public override Welririx.Core.Result Add()
		{
			Result lResult = Result.Success;
	
			// Each operation uses its own transaction name, and the same name must be passed to
			// the matching commit or rollback.
			lResult = BeginTransaction("A_1059_4233");
			
			if(lResult.IsSuccess)
			{
				try
				{
					lResult = base.AddInternal ();
					if(lResult.IsSuccess)
					{
						lResult = CommitTransaction("A_1059_4233");
					}
					else
					{
						// Failure results are combined with the rollback result rather than
						// replaced, so the cause of the failure is kept for the caller.
						lResult += RollBackTransaction("A_1059_4233");
					}
				}
				catch(System.Exception e)
				{
					// An exception still rolls back the transaction, and the error code is added
					// to the result instead of being rethrown.
					lResult += RollBackTransaction("A_1059_4233");
					lResult += new Result(2031, ResultSeverity.Error, e);
				}
			}
		
			return lResult;
		}
		
		/// <summary>
		/// Update the object using the properties in the collection to build the update command
		/// </summary>
		/// <returns>Result</returns>
		/// <example>
		/// <code>
		/// Component component = new Valuation();
		/// component.Result = ((IComponent) component).Update ();
		/// </code>
		/// </example>
		public override Welririx.Core.Result Update()
		{
			Result lResult = Result.Success;
	
			// Same pattern as Add, with a separate transaction name and error code 2032.
			lResult = BeginTransaction("U_1059_4233");
			
			if(lResult.IsSuccess)
			{
				try
				{
					lResult = base.UpdateInternal ();
					if(lResult.IsSuccess)
					{
						lResult = CommitTransaction("U_1059_4233");
					}
					else
					{
						lResult += RollBackTransaction("U_1059_4233");
					}
				}
				catch(System.Exception e)
				{
					lResult += RollBackTransaction("U_1059_4233");
					lResult += new Result(2032, ResultSeverity.Error, e);
				}
			}
		
			return lResult;
		}
		
		/// <summary>
		/// Deletes the object using the properties in the collection to build the deletion command
		/// </summary>
		/// <returns>Result</returns>
		/// <example>
		/// <code>
		/// Component component = new Valuation();
		/// component.Result = ((IComponent) component).Delete ();
		/// </code>
		/// </example>
		public override Welririx.Core.Result Delete()
		{
			Result lResult = Result.Success;
	
			// Same pattern as Add, with a separate transaction name and error code 2033.
			lResult = BeginTransaction("D_1059_4233");
			
			if(lResult.IsSuccess)
			{
				try
				{
					lResult = base.DeleteInternal ();
					if(lResult.IsSuccess)
					{
						lResult = CommitTransaction("D_1059_4233");
					}
					else
					{
						lResult += RollBackTransaction("D_1059_4233");
					}
				}
				catch(System.Exception e)
				{
					lResult += RollBackTransaction("D_1059_4233");
					lResult += new Result(2033, ResultSeverity.Error, e);
				}
			}
		
			return lResult;
		}
		#endregion
	}
}
