/*
 * Saves, updates and deletes an application detail record, and keeps a separate log of each change
 * it makes. Add and Update each run the base insert or update inside a named transaction and then
 * add one log record stamped with the current user and the server date. Delete removes the
 * detail's log records and then the detail itself. The transaction commits only when every step
 * succeeds; otherwise, or on an exception, it rolls back. The obsolete wrappers pass calls to
 * these methods, except DeleteApplicationDetail, which first deletes a page-extension child
 * component.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use 
{
// BEGIN CUSTOMER REGION: 
// This region is for custom code that will not 
// be overwritten by the Component Generator 

    [Serializable]
    public class ApplicationDetail : ApplicationDetailBase, IApplicationDetail
    {

        #region Constructors

        /// <summary>
        /// Serialization constructor: the base class restores the component's state from the
        /// serialized data.
        /// </summary>
        public ApplicationDetail( SerializationInfo info , StreamingContext context )
            : base( info , context ) { }

        public ApplicationDetail() { }

        #endregion

        /// <summary>
        /// The getter always returns the fixed text "Log", and the setter discards whatever value
        /// it is given.
        /// </summary>
        public string LogLabel
        {
            get { return "Log"; }
            set { /*intentionally do nothing*/ }

        }


        #region Component Methods
        /// <summary>
        /// ** Component Sub-System Infrastructure.  Not for direct use.
        /// 
        /// Submits a component for insert into the database.</summary>
        /// <returns>A Result object to provide information about the method's success.</returns>
        public override Result Add()
        {
            Result result = Result.Success;

            // The same transaction name is passed to the commit and to both rollback calls below,
            // so the begin and end calls pair up.
            result = this.BeginTransaction("A_1059_4167");
            if (result.IsSuccess)
            {
                try
                {
                    // The log record below reads ApplicationDetailKey after this call, so it uses
                    // whatever key the insert leaves on the component.
                    result = this.AddInternal();

                    if (result.IsSuccess)   //Parent insert succussful.  Insert log record.
                    {
                        // The log component is created through ServerApplication with this
                        // component's UserInfo. Its user name and server timestamp record who made
                        // the change and when.
                        IApplicationDetailLog oLog = (IApplicationDetailLog)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationDetailLog", null, UserInfo);

                        oLog.ApplicationDetail.ApplicationDetailKey = this.ApplicationDetailKey;
                        oLog.DetailLastModifiedBy = UserInfo.UserName;
                        oLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();

                        // The += combines the log insert's outcome with the parent insert's, so a
                        // failure in either step makes the result unsuccessful.
                        result += oLog.Add();
                    }


                    // Committing only when both inserts succeeded means the detail is never saved
                    // without its log record, and the log record is never saved without the
                    // detail.
                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("A_1059_4167");
                    }
                    else
                    {
                        result += this.RollBackTransaction("A_1059_4167");
                    }
                }
                catch (Exception e)
                {
                    // On an exception, the rollback result and a severe error with code 2031 are
                    // added to whatever result was already collected, and the exception is
                    // attached.
                    result += this.RollBackTransaction("A_1059_4167");
                    result += new Result(2031, ResultSeverity.SevereError, e);
                }
            }
            return result;
        }

        /// <summary>
        /// Submits a component for update to the database.</summary>
        /// <returns>A Result object to provide information about the method's success.</returns>
        public override Result Update()
        {
            Result result = Result.Success;

            result = this.BeginTransaction("U_1059_4167");

            if (result.IsSuccess)
            {

                try
                {
                    result = this.UpdateInternal();

                    // Every successful update adds a new log record rather than changing an
                    // existing one, so the log holds one record per change.
                    if (result.IsSuccess)   //Parent update successful.  Insert log record.
                    {
                        IApplicationDetailLog oLog = (IApplicationDetailLog)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationDetailLog", null, UserInfo);

                        oLog.ApplicationDetail.ApplicationDetailKey = this.ApplicationDetailKey;
                        oLog.DetailLastModifiedBy = UserInfo.UserName;
                        oLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();

                        result += oLog.Add();
                    }


                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("U_1059_4167");
                    }
                    else
                    {
                        result += this.RollBackTransaction("U_1059_4167");
                    }
                }
                catch (Exception e)
                {

                    result += this.RollBackTransaction("U_1059_4167");
                    // Same exception handling as Add, but with code 2032.
                    result += new Result(2032, ResultSeverity.SevereError, e);
                }
            }
            return result;
        }

        /// <summary>
        /// Submits a component for removal from the database.</summary>
        /// <returns>A Result object to provide information about the method's success.</returns>
        public override Result Delete()
        {
            Result result = Result.Success;

            result = this.BeginTransaction("D_1059_4167");
            if (result.IsSuccess)
            {

                try
                {
                    //delete any associated log records
                    IApplicationDetailLogCollection oLogColl = (IApplicationDetailLogCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationDetailLogCollection", null, UserInfo);
                    // Filters the log collection to the records that belong to this detail's key
                    // before Load runs.
                    oLogColl.ApplicationDetail = this.ApplicationDetailKey;

                    result = oLogColl.Load();
                    if (result.IsSuccess)
                    {
                        foreach (IApplicationDetailLog oLog in oLogColl)
                        {
                            // After the first failed delete, the remaining records are skipped and
                            // that failure is kept, which leads to the rollback below.
                            if (result.IsSuccess)
                            {
                                result = oLog.Delete();
                            }
                        }
                    }

                    // The detail row is deleted only after all its log records are gone.
                    if (result.IsSuccess)
                    {
                        result = this.DeleteInternal();
                    }

                    if (result.IsSuccess)
                    {
                        result = this.CommitTransaction("D_1059_4167");
                    }
                    else
                    {
                        result += this.RollBackTransaction("D_1059_4167");
                    }
                }
                catch (Exception e)
                {
                    result += this.RollBackTransaction("D_1059_4167");
                    // Same exception handling as Add, but with code 2033.
                    result += new Result(2033, ResultSeverity.SevereError, e);
                }
            }
            return result;
        }

        #endregion



        //Methods marked as obsolete are no longer called.  They have only been
        //maintained for backwards compatibility with earlier versions (to the best
        //of our ability to pattern match).

        /// <summary>
        /// This method has been deprecated, use the Add method
        /// </summary>
        /// <returns></returns>
        [Obsolete("This method has been deprecated, use the Add method")]
        public Result AddApplicationDetail()
        {
            // Passes the call to Add, so it has the same transaction and logging behaviour.
            Result result = Result.Success;

            //Added to replace standard.

            result = this.Add();

            return result;
        }


        /// <summary>
        /// This method has been deprecated, use the Update method
        /// </summary>
        [Obsolete("This method has been deprecated, use the Update method")]
        public Result UpdateApplicationDetail()
        {
            // Passes the call to Update, so each successful call also writes a log record.
            Result result = Result.Success;

            //Replaced with standard.
            result = this.Update();

            return result;
        }

        /// <summary>
        /// This method has been deprecated, use the Delete method
        /// </summary>
        [Obsolete("This method has been deprecated, use the Delete method")]
        public Result DeleteApplicationDetail()
        {
            Result result = Result.Success;

            // Uses its own transaction name, which is shared by the commit and the rollback at the
            // end of the method.
            this.BeginTransaction("Delete Detail");

            //Delete Any Page Extensions
            System.Collections.ArrayList ChildClasses = new System.Collections.ArrayList();
            AgencyPageExtensionColl oPageExtensionColl = null;
            IEnhancedComponent oChildComponent = null;

            // A page-extension lookup runs only when the detail's type has a class name. With no
            // class name, ChildClasses stays empty and this step is skipped.
            if (this.ApplicationDetailType.ClassName.Length > 0)
            {
                ChildClasses.Add(this.ApplicationDetailType.ClassName);                
            }

            if (ChildClasses.Count > 0)
            {
                result = ServerApplication.GetPageExtensionCollection(ChildClasses, ref oPageExtensionColl);

                // Only the first page-extension entry is used, and only if it names a child
                // moniker.
                if (oPageExtensionColl != null && oPageExtensionColl.List.Count > 0 && oPageExtensionColl[0].ChildMoniker.Length > 0)
                {

                    oChildComponent = (IEnhancedComponent)ServerApplication.NewComponent(oPageExtensionColl[0].ChildMoniker, null, UserInfo);

                    if (oChildComponent != null)
                    {

                        oChildComponent.ChildProperty = oPageExtensionColl[0].ChildProperty;
                        oChildComponent.ParentProperty = oPageExtensionColl[0].ParentProperty;

                        // Loads the child record that is linked to this detail's key through the
                        // parent and child property names. It is deleted only if the load
                        // succeeded and found data.
                        result = oChildComponent.LoadForParent(this.ApplicationDetailKey);

                        if (result.IsSuccess && !result.IsNoDataFound)
                        {
                            result += oChildComponent.Delete();
                        }

                    }
                }
            }


            #region Delete associated log records.
            // Log records are deleted only if the page-extension step succeeded or was skipped.
            if (result.IsSuccess)
            {                                
                IApplicationDetailLogCollection oLogColl = (IApplicationDetailLogCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationDetailLogCollection", null, UserInfo);

                oLogColl.ApplicationDetail = this.ApplicationDetailKey;

                result = oLogColl.Load();

                if (result.IsSuccess)
                {

                    try
                    {
                        foreach (IApplicationDetailLog oLog in oLogColl)
                        {
                            if (result.IsSuccess)
                            {
                                result = oLog.Delete();
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // An exception while deleting log records replaces the result with error
                        // 4168999, which carries only the exception's message. The method then
                        // skips the detail delete and rolls back.
                        result = new Result(4168999, ResultSeverity.SevereError, e.Message);
                    }
                }
            }
            #endregion


            if (result.IsSuccess)
            {
                result = this.DeleteInternal();
            }


            if (result.IsSuccess)
            {
                // The commit result is added with += instead of replacing the existing result.
                result += this.CommitTransaction("Delete Detail");
            }
            else
            {
                result += this.RollBackTransaction("Delete Detail");
            }

            return result;
        }

    }
 
}
// END CUSTOMER REGION: 
