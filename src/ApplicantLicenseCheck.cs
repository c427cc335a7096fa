/*
 * Adds, updates and deletes an applicant license check, each inside its own named transaction that
 * commits on success and rolls back on a failed result or an exception. Before adding, Add loads
 * the sibling checks of the parent use application. It refuses the new check when another check
 * requires the same contractors license and both licensees' applicants have the same capacity
 * code. The obsolete methods forward to Add, Update and Delete, and the obsolete delete loads the
 * record by its key first.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.CodeDom.Compiler;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
    /// <summary> 
    /// Business Extension of the ApplicantLicenseCheck Class   
    /// This class should be used to plug in business rules and other extensions   
    /// Only Properties and Methods specified in the ApplicantLicenseCheckBase 
    /// Class will be serialized over the network  
    /// </summary>
    /// 
    [Serializable()]
    public class ApplicantLicenseCheck : ApplicantLicenseCheckBase, IApplicantLicenseCheck
    {

        /// <summary>
        /// Creates A New ApplicantLicenseCheck
        /// </summary>
        public ApplicantLicenseCheck(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Creates A New ApplicantLicenseCheck
        /// </summary>
        public ApplicantLicenseCheck() 
        {
        }

        /// <summary>
        /// Returns exactly what Add returns, including the result of its duplicate check.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Welririx.Core.Result AddApplicantLicenseCheck()
        {
            return Add();
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Welririx.Core.Result UpdateApplicantLicenseCheck()
        {
            Result r = Result.Success;
            r = Update();
            return r;
        }

        [Obsolete("This method has been deprecated, use the Delete method")]
        public Welririx.Core.Result DeleteApplicantLicenseCheck()
        {
            Result r = Result.Success;
            // A failed load stops the delete, and the load's result is returned instead.
            r = base.LoadByKey();
            if (r.IsSuccess)
                r = Delete();
            return r;
        }

        public override Result Add()
        {
            Result r = Result.Success;
            // The same transaction name is passed to begin, commit and roll back. If the
            // transaction cannot start, nothing else runs and that failure is returned.
            r = BeginTransaction("AddApplicLC");
            if (r.IsSuccess)
            {
                try
                {
                    // If loading the parent's collection fails, the loop is skipped and r stays
                    // failed, so AddInternal is not reached and the transaction is rolled back.
                    r = UseApplication.ApplicantLicenseChecks.Load();
                    if (r.IsSuccess)
                    {
                        foreach (ApplicantLicenseCheck alc in UseApplication.ApplicantLicenseChecks)
                        {
                            // Only checks for the same required license go on to the capacity
                            // test. For example, two checks that both use license key 7 are
                            // compared, while keys 7 and 8 are not.
                            if (alc.RequiredContractorLicense.ContractorsLicenseKey == this.RequiredContractorLicense.ContractorsLicenseKey)
                            {
                                // Each applicant is found through the licensee identity of its
                                // required license, so the test compares the capacities of the two
                                // licensees.
                                IApplicant applicant = ServerApplication.NewComponent<Applicant>();
                                applicant.Contact.Identity.IdentityKey = this.RequiredContractorLicense.Licensee.IdentityKey;
                                applicant.Load();
                                IApplicant alcApplicant = ServerApplication.NewComponent<Applicant>();
                                alcApplicant.Contact.Identity.IdentityKey = alc.RequiredContractorLicense.Licensee.IdentityKey;
                                alcApplicant.Load();
                                if (applicant.Capacity.Code == alcApplicant.Capacity.Code)
                                {
                                    // The first match ends the search, and because r now fails,
                                    // AddInternal is skipped and the rollback branch runs.
                                    r = new Result(4201999, ResultSeverity.Error, "Duplicate Item Found");
                                    break;
                                }
                            }
                        }
                    }

                    if (r.IsSuccess)
                        r = AddInternal();

                    // On failure, the rollback result is added to the failing result rather than
                    // replacing it, so the original message is kept.
                    if (r.IsSuccess)
                        r = CommitTransaction("AddApplicLC");

                    else
                        r += RollBackTransaction("AddApplicLC");
                }
                catch (Exception ex)
                {
                    // An exception from any step, including the duplicate search, rolls the work
                    // back and adds a fatal result that carries the exception.
                    r += RollBackTransaction("AddApplicLC");
                    r += new Result(2031, ResultSeverity.Fatal, ex);
                }
            }

            return r;
        }

        /// <summary>
        /// Update method.
        /// </summary>
        public override Result Update()
        {
            Result r = Result.Success;

            r = BeginTransaction("UpdateApplicLC");
            if(r.IsSuccess)
            {
                try
                {
                    // Update runs no duplicate check; it only runs the base update under its own
                    // transaction.
                    r = UpdateInternal();                    

                    if(r.IsSuccess)
                        r = CommitTransaction("UpdateApplicLC");

                    else
                        r += RollBackTransaction("UpdateApplicLC");
                }
                catch(Exception ex)
                {
                    r += RollBackTransaction("UpdateApplicLC");
                    r += new Result(2032,  ResultSeverity.Fatal, ex );
                }
            }

            return r;
        }

        /// <summary>
        /// Deletes this component within a transaction.
        /// </summary>
        public override Result Delete()
        {
            Result r = Result.Success;

            r = BeginTransaction("DeleteApplicLC");
            if(r.IsSuccess)
            {
                try
                {
                    // Unlike the obsolete wrapper, this method does not load the record by key
                    // before deleting.
                    r = base.DeleteInternal();

                    if(r.IsSuccess)
                        r = CommitTransaction("DeleteApplicLC");

                    else
                        r += RollBackTransaction("DeleteApplicLC");
                }
                catch(Exception ex)
                {
                    r += RollBackTransaction("DeleteApplicLC");
                    // As in Add and Update, the fatal result with the exception is added after the
                    // rollback result.
                    r += new Result(2033,  ResultSeverity.Fatal, ex );
                }
            }

            return r;
        }
    }
}
