/*
 * Manages the applicants (contacts) on a land use application, and decides whether an address
 * reference may be changed. AddApplicant reloads the application, then adds the applicant inside a
 * named transaction, optionally after CheckBeforeAddOrUpdateApplicant screens out duplicates and
 * demotes any old primary applicant. Once committed, it auto-fills contractor licenses and
 * advances the state. The common-application members wrap the Applicants collection for generic
 * callers, and UseTypeComparer orders required licenses by group and then by type code.
 */
namespace Welririx.CDR.Use
{
	using System;
	using Welririx.Core;
	using Welririx.Core.Business;
	using System.Collections;
	using Welririx.Resources;
	using Welririx.AssetManagement;
	using Welririx.Property;
	using System.Linq;
	/// <summary>
	/// A land use application.
	/// </summary>
	public partial class UseApplication : UseApplicationBase, IUseApplication
	{
		#region Public Methods

		/// <summary>
		/// Adds an Applicant to the UseApplication object
		/// </summary>
		/// <param name="Applicant">Applicant to be added</param>
		/// <returns>Result of the operation</returns>
		public Result AddApplicant(IApplicant Applicant, bool DoChecksFirst)
		{
			Result oResult = Result.Success;
			Applicant.UseApplication.UseApplicationKey = UseApplicationKey;

			// Reloads by key when the key is above 1, otherwise by ApplicationNumber when it is
			// non-empty; with neither, no load happens and the add still proceeds.
			if (UseApplicationKey > 1)
			{
				oResult = LoadByKey();
			}//if
			else
			{
				if (ApplicationNumber.Length > 0)
				{
					oResult = LoadByID();
				}
			}//else

			if (oResult.IsSuccess)
			{
				oResult = BeginTransaction("AddUseApplicant");
			}

			if (oResult.IsSuccess)
			{
				try
				{
					if (DoChecksFirst)
					{
						bool continueProcessing = true;
						// A failed check or a found duplicate rolls back and returns at once, so
						// Add is never called.
						oResult = CheckBeforeAddOrUpdateApplicant(ref Applicant, out continueProcessing);

						if (!oResult.IsSuccess || !continueProcessing)
						{
							oResult += RollBackTransaction("AddUseApplicant");
							return oResult;
						}
					}

					string autoFillErrorMessage = "";
					// Repeats the assignment from the top after the load and checks, so the
					// applicant carries the key as it now stands.
					Applicant.UseApplication.UseApplicationKey = UseApplicationKey;

					if (oResult.IsSuccess)
					{
						oResult += Applicant.Add();
					}

					// Question or Confirmation severity counts as success but is not committed: it
					// falls to the rollback branch, so the caller gets the prompt and nothing is
					// saved.
					if ((oResult.IsSuccess) && (oResult.Severity != ResultSeverity.Question) && (oResult.Severity != ResultSeverity.Confirmation))
					{
						// The commit result replaces the running result; if the commit fails,
						// auto-fill and next-state processing are skipped.
						oResult = this.CommitTransaction("AddUseApplicant");
						if (oResult.IsSuccess)
						{
							Result autofillResult = Result.Success;
							autofillResult += AutoFillContractorLicenses();
							if (!autofillResult.IsSuccess)
							{
								// Follow-up failures after commit do not undo the add; they are
								// collected by name and reported together as one warning, e.g.
								// "AutoFill,NextState" when both fail.
								autoFillErrorMessage += "AutoFill";
							}

							Result nextStateResult = Result.Success;
							nextStateResult += ProcessNextState();
							
							if (!nextStateResult.IsSuccess)
							{
								if (autoFillErrorMessage.Length > 0)
								{
									autoFillErrorMessage += ",";
								}
								autoFillErrorMessage += "NextState";
							}
						}
					}//if
					else
					{
						oResult += RollBackTransaction("AddUseApplicant");
					}

					if (autoFillErrorMessage.Length > 0)
					{
						oResult += new Result((long)CDRResultCode.CDR_USE_CREATE_CTCR_PROBLEMS, ResultSeverity.Warning, autoFillErrorMessage);
					}

				}
				catch (Exception oEx)
				{
					// Any exception rolls back and replaces earlier results with that rollback
					// result plus an Error carrying the exception.
					oResult = RollBackTransaction("AddUseApplicant");
					oResult += new Result((long)CDRResultCode.CDR_USE_CREATE_CTCR_PROBLEMS, ResultSeverity.Error, oEx.Message, oEx);
				}//catch
			}//if

			return oResult;
		}//AddApplicant

		/// <summary>
		/// This is called before adding a new applicant or before updating an exisitng applicant
		/// </summary>
		/// <param name="oNewApplicant"></param>
		/// <param name="bContinue"></param>
		/// <returns></returns>
		private Result CheckBeforeAddOrUpdateApplicant(ref IApplicant oNewApplicant, out bool bContinue)
		{
			Result oResult = Result.Success;
			bContinue = true;

			//check to see if there is a duplicate applicant.
			IApplicant oExistingApplicant;
			oResult += Applicants.GetDuplicateApplicant(oNewApplicant, out oExistingApplicant);
			// A matching applicant whose key exceeds 1 stops processing with a Warning rather than
			// an error.
			if (oResult.IsSuccess && oExistingApplicant.ApplicantKey > 1)
			{
				bContinue = false;
				oResult += new Result((long)CDRResultCode.CDR_APPL_DUPLICATE_APPLICANT, ResultSeverity.Warning, "Duplicate applicant found");
				return oResult;
			}

			//check to see if there is a primary applicant already specified
			//and if so, clear out the old one
			if (bContinue && oResult.IsSuccess && oNewApplicant.IsPrimaryApplicant)
			{
				IApplicant oOldApplicant;
				this.Applicants.GetPrimaryApplicant(out oOldApplicant);
				// Clears the flag on the previous primary and saves it at once, so the new
				// applicant is the only one marked primary when it is saved.
				if (oResult.IsSuccess && oOldApplicant != null && oOldApplicant.ApplicantKey > 1)
				{
					oOldApplicant.IsPrimaryApplicant = false;
					oResult += (oOldApplicant as IComponent).Update();
				}
			}

			return oResult;
		}
		/// <summary>
		/// Determines whether a reference of the given type and column may be changed to a new key.
		/// </summary>
		/// <param name="type"></param>
		/// <param name="columnName"></param>
		/// <param name="oldFK"></param>
		/// <param name="newFK"></param>
		/// <returns></returns>
		public bool CanChange(Type type, string columnName, int oldFK, int newFK)
		{
			bool canDelete = true;

			// Only an IAddress reference in the ADDRKEY column can be refused; every other type or
			// column returns true.
			if ((string.Compare(type.Name, "IAddress") == 0)
				&& (columnName == "ADDRKEY")
			)
			{
				// Refused outright when the "CDR Billing" server license is purchased; otherwise
				// refused only if newFK is already an address key on a linked or associated site.
				// For example, newFK 42 with a linked site at address key 42 returns false.
				if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
					canDelete = false;
				else
					if ((this.LinkedSites.Cast<IAssociatedProperty>().FirstOrDefault(s => s.Address.AddressKey == newFK) != null)
						|| (this.AssociatedSites.Cast<IAssociatedProperty>().FirstOrDefault(s => s.Address.AddressKey == newFK) != null)
					)
						canDelete = false;

			}//if

			return canDelete;
		}
		#endregion

		#region ICommonApplication Members
		public Result IsDuplicateApplicant(ICommonApplicant applicant)
		{
			Result oResult = Result.Success;

			// Any applicant matching by CompareApplicant counts as a duplicate unless it has the
			// same key as the one passed in, so an applicant never matches itself during an
			// update.
			IApplicant oExistingApplicant = (from x in this.Applicants.Cast<IApplicant>() where x.CompareApplicant(applicant) == true select x).FirstOrDefault<IApplicant>();
			if (oExistingApplicant != null && oExistingApplicant.ApplicantKey != (applicant as IApplicant).ApplicantKey)
			{
				oResult = new Result(2290976L, ResultSeverity.Confirmation, "Duplicate contact");
			}
			return oResult;
		}
		public Result SetAccountParams(ref GetActiveBillingAccountParameters accountParams, ICommonApplicant applicant)
		{
			Result oResult = Result.Success;

			IApplicant oRespAcctHolder;
			// Uses the passed applicant only when it is itself the responsible account holder;
			// otherwise looks the holder up in the collection.
			if (applicant == null || !applicant.IsRespAccountHolder)
			{
				oResult += this.Applicants.GetRespAccountHolder(out oRespAcctHolder);
			}
			else
			{
				// An applicant that is not an IApplicant yields null here and takes the no-holder
				// branch.
				oRespAcctHolder = applicant as IApplicant;
			}

			if (oRespAcctHolder != null)
			{
				accountParams.contactKey = oRespAcctHolder.Contact.ContactKey;
				accountParams.nAddressKey = this.Address.AddressKey;

				accountParams.nParcelKey = this.Parcel.ParcelKey;
				accountParams.nPropertyKey = this.Property.PropertyKey;
				accountParams.nAssetKey = this.Asset.AssetKey;
				accountParams.nIdentityKey = oRespAcctHolder.Contact.Identity.IdentityKey;
				accountParams.sIdentityCapacity = oRespAcctHolder.ApplicantType.ToString();
				accountParams.nAccoutTypeToLoad = GetAccountTypeToLoad(oRespAcctHolder.ApplicantType);
			}
			else
			{
				// Replaces any earlier result, including a lookup failure, with an Information
				// result, and leaves accountParams untouched.
				oResult = new Result((long)CDRResultCode.CDR_BL_NO_RAH_SET_ON_PERMIT_USE, ResultSeverity.Information, "There is no responsible account holder on the application");
			}

			return oResult;
		}
		public Result GetPrimaryApplicant(ref ICommonApplicant primaryApplicant)
		{
			Result oResult = Result.Success;
			IApplicant oPrimaryApplicant = null;
			oResult = this.Applicants.GetPrimaryApplicant(out oPrimaryApplicant);
			// On failure or no data, the ref argument keeps whatever value the caller passed in.
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				primaryApplicant = oPrimaryApplicant as ICommonApplicant;
			}
			return oResult;
		}
		public Result GetRespAccountHolder(ref ICommonApplicant accountHolder)
		{
			Result oResult = Result.Success;
			IApplicant oAccountHolder = null;
			oResult = this.Applicants.GetRespAccountHolder(out oAccountHolder);
			if (oResult.IsSuccess && !oResult.IsNoDataFound)
			{
				accountHolder = oAccountHolder as ICommonApplicant;
			}
			return oResult;
		}
		public Result AddContactLink(ICommonApplicant applicant, bool checkForDuplicates)
		{
			return this.AddApplicant(applicant as IApplicant, checkForDuplicates);
		}
		public Result UpdateContactLink(ICommonApplicant applicant)
		{
			return this.UpdateApplicant(applicant as IApplicant);
		}
		#endregion

		#region Nested type: UseTypeComparer
		public class UseTypeComparer : IComparer
		{
			#region IComparer Members
			/// <summary>
			/// Sorts by GroupNumber, then by ContractorLicenseType code ignoring case. For example,
			/// group 1 "elec" against group 1 "PLMB" compares "ELEC" with "PLMB" and returns -1.
			/// </summary>
			int IComparer.Compare(object o1, object o2)
			{
				IRequiredLicense oLicense1 = o1 as IRequiredLicense;
				IRequiredLicense oLicense2 = o2 as IRequiredLicense;

				if (oLicense1.GroupNumber > oLicense2.GroupNumber)
				{
					return 1;
				}
				else if (oLicense1.GroupNumber < oLicense2.GroupNumber)
				{
					return -1;
				}
				else
				{
					if (oLicense1.ContractorLicenseType.Code.ToUpper().CompareTo(oLicense2.ContractorLicenseType.Code.ToUpper()) > 0)
					{
						return 1;
					}
					else if (oLicense1.ContractorLicenseType.Code.ToUpper().CompareTo(oLicense2.ContractorLicenseType.Code.ToUpper()) < 0)
					{
						return -1;
					}
					else
					{
						return 0;
					}
				}
			}
			#endregion
		}//class: UseTypeComparer
		#endregion

		#region ICommonApplication Members

		public ICommonApplicationType CommonApplicationType 
		{ 
			get 
			{
				// Returns null when the application type does not implement
				// ICommonApplicationType.
				return this.ApplicationType as ICommonApplicationType;
			}
			set
			{
				// A direct cast, so a value that is not an IApplicationType throws
				// InvalidCastException instead of being stored.
				this.ApplicationType = (IApplicationType)value;
			}
		}

		public CDRRespAccountHolder AccountHolderType
		{
			get 
			{
				return this.ApplicationType.RespAccountHolder;
			}
		}

		public int AccountType
		{
			get
			{
				return (int)this.ApplicationType.AccountTypeConfiguration;
			}
		}

		public IComponentCollection ContactLinks
		{
			get
			{
				// Exposes the same Applicants collection, not a copy, so changes made through
				// ContactLinks affect the applicants.
				return this.Applicants as IComponentCollection;
			}
		}
		#endregion
	}//class:UseApplication
}
