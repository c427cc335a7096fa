/*
 * Saves and deletes a review detail inside named transactions, committing when every step succeeds
 * and rolling back otherwise. Add and Update first run the base insert or update, then create one
 * ReviewDetailLog entry stamped with the current user and the server time. Delete works
 * child-first: it removes a page-extension component registered for the detail type's class name,
 * then each log entry for this key, and only then the detail row itself. The obsolete
 * AddReviewDetail and UpdateReviewDetail forward to Add and Update.
 */
using System;
using System.Collections;
using System.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Security;

namespace Welririx.CDR.Use
{
    [Serializable()]
    public class ReviewDetail : ReviewDetailBase, IReviewDetail
    {
        /// <summary>
        /// Add and Update use this moniker to create their log entry, while Delete builds its log
        /// collection from a separate literal moniker.
        /// </summary>
        private const string ReviewDetailLogMoniker = "Welririx.CDR.Use.ReviewDetailLog";

        #region Constructors
        /// <summary>
        /// Deserialization constructor, which adds no state of its own and hands info and context
        /// straight to the base type.
        /// </summary>
        public ReviewDetail(SerializationInfo info, StreamingContext context) : base(info, context) {}
        public ReviewDetail() {}
        #endregion

        #region Methods

        /// <summary>
        /// The initial Success is overwritten by Add's result, so callers get exactly what Add
        /// returns.
        /// </summary>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddReviewDetail()
        {
            Result theResult = Result.Success;
            theResult = this.Add();
            return theResult;
        }

        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateReviewDetail()
        {
            Result theResult = Result.Success;
            theResult = this.Update();
            return theResult;
        }

        public override Result Delete()
        {
            Result theResult = Result.Success;
            // The same transaction name is used for begin, commit and rollback; if begin fails
            // nothing else runs and that result is returned.
            theResult = this.BeginTransaction("D_1059_4219");

            if (theResult.IsSuccess)
            {
                try
                {
                    ArrayList listClassNames = new ArrayList();

                    //Add the classname to the arraylist if it exists and is not an empty string
                    if (this.ReviewDetailType.ClassName.Length > 0)
                    {
                        listClassNames.Add(this.ReviewDetailType.ClassName);
                    }

                    //Only query for related child class if there is an className
                    if (listClassNames.Count > 0)
                    {
                        AgencyPageExtensionColl collection = null;
                        
                        // If this lookup fails, its result keeps the log step and DeleteInternal
                        // from running, and the transaction is rolled back.
                        theResult = ServerApplication.GetPageExtensionCollection(listClassNames, ref collection);

                        if (collection != null)
                        {
                            if (collection.List.Count > 0)
                            {
                                // Only the first registration is used, and an empty ChildMoniker
                                // means there is no extension component to remove.
                                if (collection[0].ChildMoniker.Length > 0)
                                {
                                    IEnhancedComponent theComponent;
                                    //Get a page extension class
                                    theComponent = (IEnhancedComponent)ServerApplication.NewComponent(collection[0].ChildMoniker, null, this.UserInfo);

                                    if (theComponent != null)
                                    {
                                        // The linkage property names are set before LoadForParent
                                        // so that the component can find the row belonging to this
                                        // detail's key.
                                        theComponent.ChildProperty = collection[0].ChildProperty;
                                        theComponent.ParentProperty = collection[0].ParentProperty;

                                        //Load the correct instance based on the ReviewDetail's key
                                        theResult = theComponent.LoadForParent(this.ReviewDetailKey);

                                        // A missing extension row is not treated as a failure:
                                        // nothing is deleted, and processing continues to the log
                                        // step as long as IsSuccess holds.
                                        if (theResult.IsSuccess && (theResult.IsNoDataFound == false))
                                        {
                                            //Attempt to delete the component
                                            theResult += theComponent.Delete();
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //Delete log instances
                    if (theResult.IsSuccess == true)
                    {
                        // All log rows for this detail are loaded through a collection filtered on
                        // ReviewDetail and removed before DeleteInternal runs.
                        IReviewDetailLogCollection coll = (IReviewDetailLogCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ReviewDetailLogCollection", null, this.UserInfo);
                        coll.ReviewDetail = this.ReviewDetailKey;
                        theResult = coll.Load();

                        if (theResult.IsSuccess)
                        {
                            try
                            {
                                foreach (IReviewDetailLog detailLog in coll)
                                {
                                    // After the first failed delete, the remaining logs are
                                    // skipped without leaving the loop, and that failure leads to
                                    // rollback.
                                    if (theResult.IsSuccess)
                                    {
                                        theResult += detailLog.Delete();
                                    }
                                }
                            }
                            catch (Exception e)
                            {
                                // An exception while iterating replaces the whole result with
                                // error 4220999, which carries only the message and causes the
                                // rollback below.
                                theResult = new Result(4220999, ResultSeverity.Error, e.Message);
                            }
                        }
                    }

                    if (theResult.IsSuccess == true)
                    {
                        theResult = this.DeleteInternal();
                    }

                    if (theResult.IsSuccess)
                    {
                        theResult = this.CommitTransaction("D_1059_4219");
                    }
                    else
                    {
                        // The rollback result is added to the failure rather than replacing it, so
                        // the caller sees both.
                        theResult += this.RollBackTransaction("D_1059_4219");
                    }
                }
                catch (Exception e)
                {
                    // Any other exception rolls back and appends error 2033 carrying the
                    // exception.
                    theResult += this.RollBackTransaction("D_1059_4219");
                    theResult += new Result(2033, ResultSeverity.Error, e);
                }
            }
            return theResult;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Returns a fixed label, and the setter discards whatever is assigned.
        /// </summary>
        public string LogLabel
        {
            get { return "Log"; }

            set {}
        }
        #endregion

        #region Overridden methods

        /// <summary>
        /// Add new component to underlying data store.
        /// </summary>
        /// <returns>A result object containing a message regarding the success/failure of the action.</returns>
        public override Result Add()
        {
            Result theResult = Result.Success;
            theResult = this.BeginTransaction("A_1059_4219");

            if (theResult.IsSuccess)
            {
                try
                {
                    //Overrides must call base methods in order to function
                    theResult = this.AddInternal();

                    if (theResult.IsSuccess)
                    {
                        // The log entry is added inside the same transaction, so if adding it
                        // fails the insert is rolled back as well.
                        IReviewDetailLog detailLog = (IReviewDetailLog)ServerApplication.NewComponent(ReviewDetailLogMoniker, null, this.UserInfo);
                        detailLog.ReviewDetail.ReviewDetailKey = this.ReviewDetailKey;
                        detailLog.DetailLastModifiedBy = this.UserInfo.UserName;
                        detailLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                        theResult += detailLog.Add();
                    }

                    if (theResult.IsSuccess)
                    {
                        theResult = this.CommitTransaction("A_1059_4219");
                    }
                    else
                    {
                        theResult += this.RollBackTransaction("A_1059_4219");
                    }
                }
                catch (Exception e)
                {
                    theResult += this.RollBackTransaction("A_1059_4219");
                    // An unexpected exception during the insert or the logging rolls back and
                    // appends error 2031.
                    theResult += new Result(2031, ResultSeverity.Error, e);
                }
            }

            return theResult;
        }

        /// <summary>
        /// Update an existing component in the underlying data store.
        /// </summary>
        /// <returns>A result object containing a message regarding the success/failure of the action.</returns>
        public override Result Update()
        {
            Result theResult = Result.Success;
            theResult = this.BeginTransaction("U_1059_4219");

            if (theResult.IsSuccess)
            {
                try
                {
                    theResult = this.UpdateInternal();

                    if (theResult.IsSuccess)
                    {
                        // Same logging as Add, so each successful update leaves one more log row
                        // with the user name and the current server time.
                        IReviewDetailLog detailLog = (IReviewDetailLog)ServerApplication.NewComponent(ReviewDetailLogMoniker, null, this.UserInfo);
                        detailLog.ReviewDetail.ReviewDetailKey = this.ReviewDetailKey;
                        detailLog.DetailLastModifiedBy = this.UserInfo.UserName;
                        detailLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
                        theResult += detailLog.Add();
                    }

                    if (theResult.IsSuccess)
                    {
                        theResult = this.CommitTransaction("U_1059_4219");
                    }
                    else
                    {
                        theResult += this.RollBackTransaction("U_1059_4219");
                    }
                }
                catch (Exception e)
                {
                    theResult += this.RollBackTransaction("U_1059_4219");
                    // An unexpected exception during the update or the logging rolls back and
                    // appends error 2032.
                    theResult += new Result(2032, ResultSeverity.Error, e);
                }
            }

            return theResult;
        }

        #endregion
    }
}
