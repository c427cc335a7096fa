/*
 * Represents one applicant on a use application and keeps its primary flag and
 * responsible-account-holder flag in step, following the application type's rule. It compares
 * applicants in two ways: CompareApplicant checks matching identity, type and capacity, while
 * IsDuplicateApplicant also requires both to be active and to be distinct or unsaved records.
 * LoadAPInfoByContractorID pages through every use application linked to this applicant's contact.
 * Add, Update and Delete each open a named transaction, run the matching internal method, then
 * commit on success or roll back and append the rollback result.
 */
using System;
using Welririx.Core;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.CDR;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Serializable; the SerializationInfo constructor below hands deserialization to
	/// ApplicantBase.
	/// </summary>
	[Serializable()]
	public class Applicant : Welririx.CDR.Use.ApplicantBase, Welririx.CDR.IApplicant, IApplicant
	{
        /// <summary>
        /// Holds value of whether the Applicant object has been Autopopulated.
        /// </summary>
        private Boolean _IsAutoPopulated;

        /// <summary>
        /// UseApplication object this Applicant belongs to.
        /// </summary>
        public Welririx.CDR.ICommonApplication CommonApplication
        {
            // The getter uses 'as', so it returns null when UseApplication does not implement
            // ICommonApplication; the setter's cast throws InvalidCastException for any non-null
            // value that is not an IUseApplication.
            get { return this.UseApplication as ICommonApplication; }
            set { this.UseApplication = (Welririx.CDR.Use.IUseApplication)value; }
        }

        /// <summary>
        /// Flag of whether the applicant is the primary or not.
        /// </summary>
        public Boolean IsPrimary
        {
            get
            {
                // IsPrimary forwards to the IsPrimaryApplicant override, so setting it also runs
                // the responsible-account-holder sync below.
                return this.IsPrimaryApplicant;
            }
            set
            {
                this.IsPrimaryApplicant = value;
            }
        }

        /// <summary>
        /// This function allow to compare to another Applicant, returns true when is equal
        /// </summary>
        public bool CompareApplicant(ICommonApplicant applicant)
        {
            bool retVal = false;

            // Equal when contact key, identity key, applicant type and trimmed capacity code all
            // match; the capacity comparison is case-sensitive here, unlike IsDuplicateApplicant.
            // The argument must also be an IApplicant, and both sides need non-null Contact,
            // Identity and Capacity.
            if (this.Contact.ContactKey == applicant.Contact.ContactKey
                    && this.Contact.Identity.IdentityKey == applicant.Contact.Identity.IdentityKey
                        && this.ApplicantType == (applicant as IApplicant).ApplicantType
                            && this.Capacity.Code.Trim() == (applicant as IApplicant).Capacity.Code.Trim())
                retVal = true;

            return retVal;
        }

        /// <summary>
        /// This functions sets the applicant as primary.
        /// DO NOT USE IT TO REMOVE THE APPLICANT AS PRIMARY.
        /// Set another applicant as primary will remove the primarity for this one
        /// </summary>
        public override bool IsPrimaryApplicant
        {
            get
            {
                return base.IsPrimaryApplicant;
            }
            set
            {
                // When the application type puts the responsible account holder on the primary
                // applicant, that flag mirrors the primary flag. It is written through base so the
                // IsRespAccountHolder override is bypassed. Example: set true, and both flags
                // become true; set false, and both become false.
                if (this.UseApplication != null && this.UseApplication.ApplicationType != null
                    && this.UseApplication.ApplicationType.RespAccountHolder == CDRRespAccountHolder.Primary)
                {
                    base.IsRespAccountHolder = value;
                }

                base.IsPrimaryApplicant = value;
            }
        }

        /// <summary>
        /// This properties set the Applicant as primary if the ApplictionType is on "Primary" for the
        /// Responsible account holder
        /// </summary>
        public override bool IsRespAccountHolder
        {
            get
            {
                return base.IsRespAccountHolder;
            }
            set
            {
                if (this.UseApplication != null && this.UseApplication.ApplicationType != null)
                {
                    // Under the Primary rule the assigned value is ignored and the flag copies
                    // IsPrimaryApplicant. Example: with IsPrimaryApplicant false, assigning true
                    // still stores false.
                    base.IsRespAccountHolder = (this.UseApplication.ApplicationType.RespAccountHolder == CDRRespAccountHolder.Primary
                                                    ? this.IsPrimaryApplicant : value);
                }
                else
                {
                    // With no application or application type loaded there is no rule to apply, so
                    // the value is stored as given.
                    base.IsRespAccountHolder = value;
                }
            }
        }

        /// <summary>
        /// This function get the Applicant primary DBA
        /// </summary>
        public string PrimaryDBA
        {
            get
            {
                // Stays empty when there is no Contact.
                string retVal = "";

                try
                {
                    if (this.Contact != null)
                    {
                        retVal = this.Contact.Identity.GetPrimaryDbaName();
                    }
                }
                catch
                {
                    // Any failure in the lookup, including a null Identity, surfaces as this
                    // generic exception. The original exception is not passed on as its inner
                    // exception.
                    throw new Exception("Could not get the Primary DBA");
                }
                
                return retVal;
            }
        }

        /// <summary>
        /// This property is for use when the Applicant object has been Autopopulated.
        /// </summary>
        public Boolean IsAutoPopulated
        {
            get { return this._IsAutoPopulated; }
            set { this._IsAutoPopulated = value; }
        }

        /// <summary>
        /// This method gets the applicant information for AMSystem
        /// </summary>
        public Result LoadAPInfoByContractorID(out DataSetPager ReturnData)
        {
            // Lists the use applications for this applicant's contact, with selected columns
            // sorted by application number. Contact must be non-null. ReturnData stays null unless
            // every step succeeds.
            Result result = Result.Success;
            ReturnData = null;

            // Specify the columns we want to return
            DBOperativeCollection FieldsToSelect = new Welririx.Core.Data.DBOperativeCollection();
            FieldsToSelect.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ApplicationNumber"));
            FieldsToSelect.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ApplicationName"));
            FieldsToSelect.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ApplicationType.ApplicationType"));
            FieldsToSelect.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ApplicationDateTime"));
            FieldsToSelect.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.PermitIssuedDateTime"));
            FieldsToSelect.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.FinalizedDateTime"));
            FieldsToSelect.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.COOIssuedDateTime"));
            FieldsToSelect.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ProcessState.Code"));
            FieldsToSelect.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.UseApplicationStatus"));
            FieldsToSelect.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.Location"));
            FieldsToSelect.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.UseApplicationKey"));
                
            // Qualification clauses
            DBOperativeCollection QualificationClauses = new Welririx.Core.Data.DBOperativeCollection();
            // The filter is on any applicant of the application having this contact key, so it
            // returns every application the contact appears on, not just this applicant's own
            // application.
            QualificationClauses.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.Applicants.Contact", ComparisonOperator.Equal, this.Contact.ContactKey));
                                                
            // Sorting criteria
            DBOperativeCollection SortingCriteria = new Welririx.Core.Data.DBOperativeCollection();
            SortingCriteria.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ApplicationNumber"));

            DataSetPager pager = null;

            // Now get the data
            DataSource ds = new DataSource();
            SchemaLoader schemaLoader = ServerApplication.GetSchemaLoader(UserInfo.UsersDefaultProvider);
            CDBSchema schema = null;
            // Only this call's result is kept. The three AddToSchemaByCommonID calls below add the
            // joined tables that the field paths need, but their results are not assigned to
            // result.
            result = schemaLoader.GenerateSchemaByCommonID("CDR.Use", "UseApplication", ref schema);
            schemaLoader.AddToSchemaByCommonID("CDR.Use", "UseApplication.ApplicationType", ref schema);
            schemaLoader.AddToSchemaByCommonID("CDR.Use", "UseApplication.ProcessState", ref schema);
            schemaLoader.AddToSchemaByCommonID("CDR.Use", "UseApplication.Applicants", ref schema);

            // Each step runs only while result is still successful, so the first failure is what
            // gets returned.
            if (result.IsSuccess)
                result = ds.Init(schema, UserInfo.UsersDefaultProvider);

            if (result.IsSuccess)
                result = ds.Select_AsSingleTable(FieldsToSelect, QualificationClauses, SortingCriteria, out pager);

            if (result.IsSuccess)
                ReturnData = pager;

            return result;
        }

        #region Constructors

        /// <summary>
        /// Deserialization constructor; all state is restored by ApplicantBase.
        /// </summary>
        public Applicant(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
		}

        /// <summary>
        /// Constructor
        /// </summary>
        public Applicant()
        {
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Adds the applicant to the database
        /// </summary>
        /// <returns>Result object indicating the result of the operation</returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Welririx.Core.Result AddApplicant()
        {
            // Delegates to Add, so the call gets its transaction handling.
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            oResult = this.Add();

            return oResult;
        }

        /// <summary>
        /// Updates the applicant in the database
        /// </summary>
        /// <returns>Result object indicating the result of the operation</returns>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Welririx.Core.Result UpdateApplicant()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            // Same flow as Update with the same transaction name. On an exception it replaces the
            // result with code 4164999 carrying only the message, where Update appends 2032 with
            // the exception.
            oResult = this.BeginTransaction("U_1059_4164");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.UpdateInternal();
                    if (oResult.IsSuccess)
                        oResult = this.CommitTransaction("U_1059_4164");
                    else
                        oResult += this.RollBackTransaction("U_1059_4164");
                }
                catch (Exception localException)
                {
                    oResult = new Result(4164999, ResultSeverity.Error, localException.Message);
                    oResult += this.RollBackTransaction("U_1059_4164");
                }
            }

            return oResult;
        }

        /// <summary>
        /// Deletes the applicant from the database
        /// </summary>
        /// <returns>Result object indicating the result of the operation</returns>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Welririx.Core.Result DeleteApplicant()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;

            // Delegates to Delete, including its reload and license checks.
            oResult = this.Delete();
            
            return oResult;
        }

        private bool IsApplicantActive(IApplicant oCheckApplicant)
        {
            // Active when the expiry date is strictly after today or unset (MinValue), and the
            // effective date is today or earlier. Time of day is ignored, and the comparison uses
            // local DateTime.Now. Example: today day 10, effective day 1, expiry day 10 gives
            // inactive, because expiry must be later than today.
            Boolean retVal = false;
            DateTime oTest = oCheckApplicant.ExpireDate;
            if (oTest.Date > DateTime.Now.Date || oCheckApplicant.ExpireDate.Date == DateTime.MinValue.Date)
            {
                oTest = oCheckApplicant.EffectiveDate;
                if (oTest.Date <= DateTime.Now.Date)
                    retVal = true;
            }
            return retVal;
        }

        /// <summary>
        /// Checks whether or not the given applicant is a duplicate of this one.
        /// </summary>
        public bool IsDuplicateApplicant(IApplicant oCheckApplicant)
        {
            // Sets one bit per condition and treats the pair as a duplicate only when all four are
            // set (0xf). The bits are: 1 same contact, 2 both active, 4 capacity codes equal
            // ignoring case and outer spaces, 8 different records. Example: same contact, both
            // active, " own" vs "OWN", keys 5 and 5 gives flags 7, which is not a duplicate.
            uint matchFlags = 0;
            if (this.Contact.ContactKey == oCheckApplicant.Contact.ContactKey)
                matchFlags |= 0x0001;
            if (this.IsApplicantActive(this) && this.IsApplicantActive(oCheckApplicant))
                matchFlags |= 0x0002;
            if (this.Capacity.Code.Trim().ToUpper() == oCheckApplicant.Capacity.Code.Trim().ToUpper())
                matchFlags |= 0x0004;
            // Unequal keys mean two distinct records. Two unsaved applicants (both keys 0) also
            // count, so two new entries for the same contact are caught, while comparing a saved
            // applicant with itself is not.
            if (this.ApplicantKey != oCheckApplicant.ApplicantKey || (this.ApplicantKey == 0 && oCheckApplicant.ApplicantKey == 0))
                matchFlags |= 0x0008;
            return matchFlags == 0xf;
        }

        #endregion

        #region ITransactable Implementation

        public override Result Add()
        {
            // The same transaction name must be passed to begin, commit and rollback. The results
            // are combined with +=, so a failed AddInternal result keeps its messages alongside
            // the rollback result.
            Result oResult = Result.Success;

            oResult = this.BeginTransaction("A_1059_4164");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.AddInternal();
                    if (oResult.IsSuccess)
                        oResult = this.CommitTransaction("A_1059_4164");
                    else
                        oResult += this.RollBackTransaction("A_1059_4164");
                }
                catch (Exception localException)
                {
                    // Rolls back first, then appends error 2031 with the caught exception.
                    oResult += this.RollBackTransaction("A_1059_4164");
                    oResult += new Result(2031, ResultSeverity.Error, localException);
                }
            }

            return oResult;
        }

        public override Result Update()
        {
            Result oResult = Result.Success;

            oResult = this.BeginTransaction("U_1059_4164");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = this.UpdateInternal();
                    if (oResult.IsSuccess)
                        oResult = this.CommitTransaction("U_1059_4164");
                    else
                        oResult += this.RollBackTransaction("U_1059_4164");
                }
                catch (Exception localException)
                {
                    oResult += this.RollBackTransaction("U_1059_4164");
                    // Appends error 2032 with the caught exception after the rollback.
                    oResult += new Result(2032, ResultSeverity.Error, localException);
                }
            }

            return oResult;
        }

        public override Result Delete()
        {
            Result oResult = Result.Success;

            oResult = this.BeginTransaction("D_1059_4164");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Reloads this applicant and then its application from storage, so the flags,
                    // Contact and application type used below are current rather than whatever the
                    // caller holds.
                    oResult = this.LoadByKey();
                    if (oResult.IsSuccess)
                        oResult = this.UseApplication.Load();

                    // Only with the CDR Billing server license is deleting the responsible account
                    // holder flagged. The warning is combined into the result, and later steps run
                    // only if the combined result still reports success.
                    if (oResult.IsSuccess && UserInfo.HasPurchasedServerLicense("CDR Billing") && this.IsRespAccountHolder)
                    {
                        string message = "The responsible account holder cannot be deleted";
                        LoadLocalString(ref message, "CannotDeleteAccountHolderWarning", new string[] { });
                        oResult += new Result(4164993, ResultSeverity.Warning, message);
                    }

                    if (oResult.IsSuccess)
                        oResult = this.UseApplication.DeleteApplicantLicenseChecks(this.Contact.Identity);

                    if (oResult.IsSuccess)
                        oResult = this.DeleteInternal();

                    // Commits only when every step above succeeded; otherwise the rollback result
                    // is appended to the failure.
                    if (oResult.IsSuccess)
                        oResult = this.CommitTransaction("D_1059_4164");
                    else
                        oResult += this.RollBackTransaction("D_1059_4164");
                }
                catch (Exception localException)
                {
                    oResult += this.RollBackTransaction("D_1059_4164");
                    // Appends error 2033 with the caught exception after the rollback.
                    oResult += new Result(2033, ResultSeverity.Error, localException);
                }
            }

            return oResult;
        }

        #endregion

//===========================================================================//
		// 									END OF CODE									 //
		//===========================================================================//
	}
}
