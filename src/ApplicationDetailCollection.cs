/*
 * Holds the application details that belong to one application use. It also builds a copy of those
 * details sorted by their type's display order. Add skips any detail whose type key is already in
 * the collection. The sort turns auto paging off while it reads every item, then builds a new
 * collection by selection sort.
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

    /// <summary>
    /// Represents a collection of ApplicationDetails.
    /// </summary>
    [Serializable]
    public class ApplicationDetailCollection : ApplicationDetailCollectionBase, IApplicationDetailCollection
    {
        #region Constructors

        public ApplicationDetailCollection( SerializationInfo info , StreamingContext context )
            : base( info , context ) { }

        public ApplicationDetailCollection() { }

        #endregion


        #region Overrides


        /// <summary>
        /// Adds an Application Detail unless the collection already holds a
        /// detail of the same type.
        /// </summary>
        public Result Add(IComponent o)
        {
            Result result = Result.Success;


            // A detail is added only if no existing item has the same type key. A skipped add
            // still returns Success, so the caller cannot tell that the item was left out.
            bool add = true;
            foreach (IApplicationDetail item in this)
            {

                // The incoming component is cast to IApplicationDetail, so o must implement that
                // interface.
                if (item.ApplicationDetailType.ApplicationDetailTypeKey == ((IApplicationDetail)o).ApplicationDetailType.ApplicationDetailTypeKey)
                {
                    add = false;
                    break;
                }

            }

            if (add)
            {
                result = base.Add(o);
            }

            return result;
        }


        /// <summary>
        /// Returns a collection in the order of the display order for the detail.
        /// </summary>
        /// <param name="SortDetails"></param>
        /// <returns></returns>
        public Result GetSortedListByDisplayOrder(out IApplicationDetailCollection SortDetails)
        {

            Result result = Result.Success;
            SortDetails = null;

            // The sorted output is a new, separate collection created through ServerApplication.
            // This collection is left unchanged.
            SortDetails = (IApplicationDetailCollection)ServerApplication.NewComponent(
                    "Welririx.CDR.Use.ApplicationDetailCollection", this.UserInfo);



            System.Collections.ArrayList arr = new System.Collections.ArrayList();

            // Auto paging is turned off while the items are read, and the finally block turns it
            // back on even if an exception occurs.
            try
            {
                //Disabling Autopage
                this.DisableAutoPage();

                // An empty collection returns Success and an empty SortDetails.
                if (this.Count > 0)
                {

                    if (SortDetails != null && arr != null)
                    {
                        foreach (IApplicationDetail Detail in this)
                        {
                            arr.Add(Detail);
                        }

                        int count = this.GetTotalCount();
                        // Selection sort: each pass finds the lowest display order left in arr,
                        // adds that detail to SortDetails and removes it from arr. For example,
                        // the orders [3,1,2] give 1, then 2; 3 is then the only item left and is
                        // added by the arrcount == 1 branch.
                        for (int i = 0; i < count; i++)
                        {

                            //start with first record in arrayList
                            IApplicationDetail oCurrent = (IApplicationDetail)arr[0];


                            int intSortIndex = 0;

                            int arrcount = arr.Count;
                            if (arrcount > 1)
                            {
                                for (int j = 0; j < arrcount; j++)
                                {
                                    // Because the comparison is strictly less-than, details with
                                    // equal display orders keep their original order.
                                    if (((IApplicationDetail)arr[j]).ApplicationDetailType.DisplayOrder < oCurrent.ApplicationDetailType.DisplayOrder)
                                    {
                                        oCurrent = (IApplicationDetail)arr[j];
                                        intSortIndex = j;
                                    }
                                }

                                SortDetails.Add(oCurrent);
                                arr.RemoveAt(intSortIndex);
                            }
                            else if (arrcount == 1)
                            {
                                SortDetails.Add(oCurrent);
                            }

                        }

                    }
                    else
                    {
                        // Reports a severe error, with code 4167996, when the output collection
                        // could not be created.
                        result = new Result(4167996, ResultSeverity.SevereError, "Failed to create Detail Collection.");
                    }
                }
            }
            catch (Exception E)
            {
                // An exception is reported with the same code 4167996, together with its message
                // and the exception itself.
                result = new Result(4167996, ResultSeverity.SevereError, E.Message, E);
            }
            finally
            {
                //Re-enabling autopage.
                this.EnableAutoPage();
            }

            return result;

        }

        #endregion








    }
 
}
// END CUSTOMER REGION: 
