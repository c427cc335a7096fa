/*
 * Represents a license group whose Items text summarizes its license group types, and wraps each
 * Add, Update and Delete in a named transaction that commits on success and rolls back on failure
 * or exception. InitComponent turns on recursive collection processing so LicenseGroupTypes are
 * fetched along with the group.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	[Serializable]
	public class LicenseGroup : LicenseGroupBase
		, ILicenseGroup
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the LicenseGroup class.
		/// </summary>
		public LicenseGroup() : base()
		{
		}

		public LicenseGroup(SerializationInfo info, StreamingContext context) : base(info,context)
		{
		}
		#endregion

		#region DoInit
		protected override Result InitComponent()
		{	// Set ProcessCollectionsRecursively to True to have the component retrieve
			// all its children automatically after loading itself from the database.
			ProcessCollectionsRecursively = true;
			return base.InitComponent ();
		}
		#endregion

		#region Aggregates
		
		public string Items
		{
			get 
			{
				return GetLicenseGroupItems();
			}
			// Assignments are discarded; Items is rebuilt from LicenseGroupTypes on every read.
			set { }
		}

		private string GetLicenseGroupItems()
		{
			string items = "";
			string separator = " - ";
			int count = 0;
			// A group key of 1 or less skips the types and returns an empty string.
			if (this.LicenseGroupKey > 1)
			{
				foreach(ILicenseGroupType licenceType in this.LicenseGroupTypes)
				{
					if(count > 0)
					{
						items = items + separator;
					}
					items = items + "(";
					// A non-empty code other than a single space is added after a space, an empty
					// code becomes <NULL>, and a single-space code adds nothing. For example,
					// codes "A" and "" with group numbers 3 and 5 give "( A # 3 ) - (<NULL> # 5
					// )".
					if( licenceType.ContractorLicenseType.Code.Length > 0  && licenceType.ContractorLicenseType.Code.CompareTo(" ") != 0 )
					{
						items = items + " " + licenceType.ContractorLicenseType.Code.ToString();
					}
					else if(licenceType.ContractorLicenseType.Code.Length == 0)
					{
						items = items + "<NULL>";
					}

					if(licenceType.GroupNumber.ToString().Length > 0)
					{
						items = items + " # ";
						items = items + licenceType.GroupNumber.ToString() + " ";
					}

					items = items + ")";
					count = count + 1;
				}
			}
			return items;
		}

		#endregion


		#region Add / Update / Delete Methods

		/// <summary>
		/// Adds the license group within a transaction.
		/// </summary>
		public override Result Add()
		{
			Result result = Result.Success;

			// The same transaction name must be passed to begin, commit and rollback; if begin
			// fails, AddInternal is not run and its failure is returned.
			result = BeginTransaction("A_1059_4202");

			if (result.IsSuccess)
			{
				try
				{
					
					result = AddInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("A_1059_4202");
					}
					else
					{
						// Using += keeps the failure from AddInternal and appends the rollback
						// outcome to it.
						result += RollBackTransaction("A_1059_4202");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("A_1059_4202");
					// After an exception, the rollback result comes first and then error 2031
					// carrying the exception; Update and Delete follow this pattern with 2032 and
					// 2033.
					result += new Result(2031, ResultSeverity.Error , ex);
				}
			}

			return result;
		}




		/// <summary>
		/// Updates the license group within a transaction.
		/// </summary>
		public override Result Update()
		{
			Result result = Result.Success;

			result = BeginTransaction("U_1059_4202");

			if (result.IsSuccess)
			{
				try
				{
	
					result = UpdateInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("U_1059_4202");
					}
					else
					{
						result += RollBackTransaction("U_1059_4202");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("U_1059_4202");
					result += new Result(2032, ResultSeverity.Error , ex);
				}
			}

			return result;
		}



		/// <summary>
		/// Deletes the license group within a transaction.
		/// </summary>
		public override Result Delete()
		{
			Result result = Result.Success;

			result = BeginTransaction("D_1059_4202");

			if (result.IsSuccess)
			{
				try
				{
				
					result = DeleteInternal();

					if (result.IsSuccess)
					{
						result = CommitTransaction("D_1059_4202");
					}
					else
					{
						result += RollBackTransaction("D_1059_4202");
					}
				}
				catch (Exception ex)
				{
					result += RollBackTransaction("D_1059_4202");
					result += new Result(2033, ResultSeverity.Error , ex);
				}
			}

			return result;
		}

		#endregion







	}// LicenseGroup
}
