using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Linq;
using System.Data;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Resources;
using Welririx.CDR;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Summary description for ApplicantCollection
	/// </summary>
	///
	[Serializable]
    public class ApplicantCollection : ApplicantCollectionBase, IApplicantCollection
	{

		#region Constructors
		public ApplicantCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			//Constructors 
		}

        public ApplicantCollection()
        {
            //Constructors 
        }
		#endregion

		#region Public Methods
        public Result Add(IComponent oApplicant)
        {
            Result oResult = Result.Success;
			IApplicant oFoundApplicant = null;
			Boolean boolAccHolder = false;
			
            try
            {
                // Components that are neither kind are ignored and the method returns Success
                // without adding anything.
                if (oApplicant is IApplicant || oApplicant is CDR.ICommonApplicant)
                {
                    oFoundApplicant = this.Cast<IApplicant>().FirstOrDefault(x => ((Welririx.CDR.ICommonApplicant)x).CompareApplicant(oApplicant as Welririx.CDR.ICommonApplicant));
                    if (oFoundApplicant == null)
                    {
						// Applicant: Do not allow more than one Responsible Account Holder
						oResult = IsDuplicateRespAccountHolder((IApplicant)oApplicant, ref boolAccHolder);
						if (oResult.IsSuccess)
						{
							if (!boolAccHolder)
							{
								// The added applicant takes this collection's parent so it belongs
								// to the same application; with no parent its own parent is left
								// as is.
								if (this.Parent != null)
								{
									oApplicant.Parent = this.Parent;
								}

								oResult = base.Add(oApplicant);
							}
							else
							{
								// The add is refused with its own error code, so callers can tell
								// a second account holder apart from a duplicate applicant.
								oResult = new Result(4164994L, ResultSeverity.Error, "Cannot add multiple Responsible Account Holders.");
							}
						}
                        
                    }
                    else
                    {
                        // Thrown only to reach the catch below, so a duplicate applicant returns
                        // error 4164995 with this message instead of escaping the method.
                        throw new Exception("Duplicate Applicant Found.");
                    }
                }
            }
            catch (Exception ex)
            {
                oResult = new Result(4164995L, ResultSeverity.Error, ex.Message);
            }
            return oResult;
        }  


        public Result GetDuplicateApplicant(IApplicant oCheckApplicant, out IApplicant oFoundApplicant)
        {
            Result oResult = Result.Success;
            Boolean ifFoundApplicant = false;
            // A placeholder is created and cleared first, so on NoDataFound the out value is an
            // empty applicant rather than null, unlike GetPrimaryApplicant and
            // GetRespAccountHolder.
            oFoundApplicant = (IApplicant)ServerApplication.NewComponent("Welririx.CDR.Use.Applicant", this.UserInfo);

            if (oFoundApplicant != null)
            {
                oFoundApplicant.Clear();
                foreach (IApplicant applicant in this)
                {
                    if (applicant.IsDuplicateApplicant(oCheckApplicant))
                    {
                        oFoundApplicant = applicant;
                        ifFoundApplicant = true;
                        break;
                    }
                }
            }
            if (!ifFoundApplicant)
            {
                oResult = Result.NoDataFound;
            }

            return oResult;

        }

        public Result GetPrimaryApplicant(out IApplicant oFoundApplicant)
        {
            // Paging is switched off before the scan, presumably so it covers every applicant and
            // not just the current page.
            this.AutoPage = false;
            Result oResult = Result.Success;
            Boolean ifFoundApplicant = false;
            oFoundApplicant = null;
            foreach (IApplicant applicant in this)
            {
                if (applicant.IsPrimaryApplicant)
                {
                    oFoundApplicant = applicant;
                    ifFoundApplicant = true;
                    break;
                }
            }
            if (!ifFoundApplicant)
            {
                oResult = Result.NoDataFound;
            }

            return oResult;

        }



        #region public methods for the IsRespAccountHolder field

        /// <summary>
        /// Validate if the applicant can be added based on the RespAccountHolder checkbox and the new applicant to add.
        /// </summary>
        /// <param name="applicant">The new applicant to add to collection</param>
        /// <param name="isDuplicateAccountHolder">Indicates if there are duplicate account holders are now be added</param>
        /// <returns>The result of the operation</returns>
		public Result IsDuplicateRespAccountHolder(IApplicant applicant, ref Boolean isDuplicateAccountHolder)
        {
            Result result = Result.Success;
            isDuplicateAccountHolder = false;

            // Without the billing licence the account-holder rule is not enforced and
            // isDuplicateAccountHolder stays false.
            if (this.UserInfo.HasPurchasedServerLicense("CDR Billing"))
            {
                IApplicant accountHolder = this.Cast<IApplicant>().FirstOrDefault(candidate => candidate.IsRespAccountHolder);
                // Re-adding the same contact as account holder is not a duplicate, since the check
                // compares contact identity keys, not applicant objects.
                isDuplicateAccountHolder = applicant.IsRespAccountHolder &&
                                           accountHolder != null &&
                                           (accountHolder.Contact.Identity.IdentityKey != applicant.Contact.Identity.IdentityKey);
            }

            return result;
        }

        /// <summary>
        /// Obtain the Responsible Account holder of the collection if there is one.
        /// </summary>        
        /// <param name="applicant">The Responsible Account Holder. NULL if the Responsible Account Holder do not exists.</param>
        /// <returns>The result of the operation</returns>
        public Result GetRespAccountHolder(out IApplicant applicant)
        {
            Result result = Result.Success;

            applicant = this.Cast<IApplicant>().FirstOrDefault(respApplicant => respApplicant.IsRespAccountHolder);
            
            if (applicant == null)
            {
                result = Result.NoDataFound;
            }

            return result;
        }

        /// <summary>
        /// Set the applicant with Responsible Account Holder status.
        /// </summary>        
        /// <param name="applicant">The applicant to set with the new status (Responsible Account Holder)</param>
        /// <returns>The result of the operation</returns>
        public Result SetRespAccountHolder(IApplicant applicant)
        {
            Result result = Result.Success;

            IApplicant currentRespApplicant = null;
            result = this.GetRespAccountHolder(out currentRespApplicant);
            if (currentRespApplicant != null)
            {
                // If the requested applicant already holds the role nothing is updated and the
                // result from GetRespAccountHolder is returned.
                if (currentRespApplicant.ApplicantKey != applicant.ApplicantKey)
                {
                    // The old holder is cleared and saved before the new one is set, so both are
                    // never saved as holders at once; if clearing fails the new applicant is left
                    // unchanged.
                    currentRespApplicant.IsRespAccountHolder = false;
                    result = currentRespApplicant.Update();
                    if (result.IsSuccess)
                    {
                        applicant.IsRespAccountHolder = true;
                        result = applicant.Update();
                    }
                }
            }
            else
            {
                // With no current holder, GetRespAccountHolder returned NoDataFound, which this
                // update result replaces.
                applicant.IsRespAccountHolder = true;
                result = applicant.Update();
            }

            return result;
        }
        #endregion public methods for the IsRespAccountHolder field

        #endregion

        #region Overrides

        /// <summary>
        /// Copy the contents from the source to this object; based on the criteria to retain this objects state or not.
        /// </summary>
        /// <param name="source">Source component to copy from.</param>
        /// <param name="retainState">Retain current state</param>
        /// <returns>The result of the operation</returns>
        public override Result CopyFrom(IComponent source, bool retainState)
        {
            Result result = Result.Success;
            result = base.CopyFrom(source, retainState);

            // After copying, each applicant is pointed back at this collection's parent
            // application; this cast fails if the parent is not an IUseApplication.
            if (result.IsSuccess && this.Parent != null)
            {
                foreach (IApplicant applicant in this)
                {
                    applicant.UseApplication = (IUseApplication)this.Parent;
                }
            }

            return result;
        }

        #endregion
    }
}
