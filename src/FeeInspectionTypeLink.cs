using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using Welririx.Core.Data;
using Welririx.CDR;
#region Schema

/*
* FEEINSPECTIONTYPELINK table
*<table name="FEEINSPECTIONTYPELINK" type="N" lockable="Yes" notify="No" sensitivity="performance">
<description>Specifies which fees are assessed for an inspection type</description>
<column name="APUSEFEETYPEKEY" key="yes" type="int">
	<description>Us Fee type identifier</description>
	<validations nulls="reject">
	</validations>
</column>
<column name="APUSEINSPTYPEKEY" key="yes" type="int">
	<description>InspectionType key</description>
	<validations nulls="reject">
	</validations>
</column>
<column name="ADDBY" type="nvarchar2" size="30">
	<description>Record creator</description>
	<validations nulls="accept">
	</validations>
</column>
<column name="ADDDTTM" type="datetime">
	<description>User defined default behavior: current date is used to default all date fields</description>
	<validations nulls="accept">
	</validations>
</column>
<column name="MODBY" type="nvarchar2" size="30">
	<description>Last record modifier</description>
	<validations nulls="accept">
	</validations>
</column>
<column name="MODDTTM" type="datetime">
	<description>Date of last record modification</description>
	<validations nulls="accept">
	</validations>
</column>
</table>
*
*/
#endregion
namespace Welririx.CDR.Use
{
	/// <summary>
	/// Business Class file for Use CDR FeeInspectionTypeLinkBase
	/// This code contains business rules that are unique to the Use
	/// product for the FeeInspectionTypeLinkBase component.
	/// </summary>
	[Serializable]
	public class FeeInspectionTypeLink : FeeInspectionTypeLinkBase, IFeeInspectionTypeLink
	{

		#region IFeeInspectionTypeLink Members

		/// <summary>
		/// This method has been deprecated, and should instead use the Add method for adding new records.
		/// </summary>
		/// <returns>Result object</returns>
		[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddFeeInspectionTypeLink()
		{
			// Kept only so existing callers still compile; the whole work is delegated to Add,
			// which runs in its own transaction.
			Result result = Result.Success;

			result = Add();

			return result;
		}

		/// <summary>
		/// This method has been deprecated, and should instead use the Update method for updating records.
		/// </summary>
		/// <returns>Result object</returns>
		[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateFeeInspectionTypeLink()
		{
			Result result = Result.Success;

			result = Update();

			return result;
		}

		/// <summary>
		/// This method has been deprecated, and should instead use the Delete method for deleting the objects
		/// corresponding record.
		/// </summary>
		/// <returns>Result object</returns>
		[Obsolete("This method has been deprecated, use the Delete method")]
		public Result DeleteFeeInspectionTypeLink()
		{
			Result result = Result.Success;

			result = Delete();

			return result;
		}

		#endregion
		/// <summary>
		/// This method checks to see if a Fee type is connected by the FeeInspectionTypeLink for
		/// the current component. 
		/// </summary>
		/// <returns>bool</returns>

		public bool CheckForDuplicates()
		{
			// Starts at true, so if the lookup component cannot be created the link is reported as
			// a duplicate and the caller is kept from adding it.
			bool blnRetVal = true;
			Result result = Result.Success;

			// A separate instance is loaded so this object's own field values and load state are
			// not overwritten by the lookup.
			FeeInspectionTypeLink lookupLink = (FeeInspectionTypeLink)ServerApplication.NewComponent("Welririx.CDR.Use.FeeInspectionTypeLink", null, UserInfo);

			if (lookupLink != null)
			{
				// Both key parts must be copied because the link is identified only by the fee
				// type key together with the inspection type key.
				lookupLink.FeeType.FeeTypeKey = this.FeeType.FeeTypeKey;
				lookupLink.InspectionType.InspectionTypeKey = this.InspectionType.InspectionTypeKey;
				result = lookupLink.Load();

				// Only a no-data result counts as "not a duplicate"; any other outcome, including
				// a failed load, returns true.
				if (result.IsNoDataFound)
				{
					blnRetVal = false;
				}
				else
				{
					blnRetVal = true;
				}
			}

			return blnRetVal;
		}
		#region Constructors

		/// <summary>
		/// Construct a new FeeInspectionTypeLink
		/// </summary>
		public FeeInspectionTypeLink()
		{
		} // FeeInspectionTypeLink

		/// <summary>
		/// Construct a new FeeInspectionTypeLink - passing in serialization objects
		/// </summary>
		public FeeInspectionTypeLink(SerializationInfo info, StreamingContext context) : base (info, context) { } //FeeInspectionTypeLink

		#endregion

		/// <summary>
		/// Inserts a new Component record into the database with the current field values.
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// The transaction name must match the one passed to CommitTransaction and
			// RollBackTransaction below, or the pair will not close the same transaction.
			result = BeginTransaction("AddFeeInspTpLink");

			if (result.IsSuccess)
			{
				try
				{
					result = AddInternal();

					if (result.IsSuccess)
					{
						// Commit replaces the result, so a successful add reports the commit
						// outcome rather than the add outcome.
						result = CommitTransaction("AddFeeInspTpLink");
					}
					else
					{
						// The rollback result is appended, so the caller still sees why
						// AddInternal failed.
						result += RollBackTransaction("AddFeeInspTpLink");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("AddFeeInspTpLink");
					// An exception is reported as error 2031 after the rollback so that a thrown
					// fault leaves no partial insert.
					result += new Result(2031, ResultSeverity.Error, ex);
				}
			}

			return result;
		}

		/// <summary>
		/// Saves the new Component data to the database. This function should be
		/// called to save all of the new or updated data to the database.
		/// </summary>
		/// <returns></returns>
		public override Result Update()
		{
			Result objResult = Result.Success;

			// Same begin, commit and rollback pattern as Add, under its own transaction name; a
			// failure is reported as error 2032.
			objResult = BeginTransaction("UpdateFeeInspTpLink");

			if (objResult.IsSuccess)
			{
				try
				{
					objResult = UpdateInternal();

					if (objResult.IsSuccess)
					{
						objResult = CommitTransaction("UpdateFeeInspTpLink");
					}
					else
					{
						objResult += RollBackTransaction("UpdateFeeInspTpLink");
					}
				}
				catch (Exception oError)
				{
					objResult += RollBackTransaction("UpdateFeeInspTpLink");
					objResult += new Result(2032, ResultSeverity.Error, oError);
				}
			}

			return objResult;
		}

		/// <summary>
		/// Deletes the current record from the database.
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			Result objResult = Result.Success;

			// Same pattern again for delete; an exception is reported as error 2033 after rolling
			// back.
			objResult = BeginTransaction("DeleteFeeInspTpLink");

			if (objResult.IsSuccess)
			{
				try
				{
					objResult = DeleteInternal();

					if (objResult.IsSuccess)
					{
						objResult = CommitTransaction("DeleteFeeInspTpLink");
					}
					else
					{
						objResult += RollBackTransaction("DeleteFeeInspTpLink");
					}
				}
				catch (Exception oError)
				{
					objResult += RollBackTransaction("DeleteFeeInspTpLink");
					objResult += new Result(2033, ResultSeverity.Error, oError);
				}
			}

			return objResult;
		}
	}
}
