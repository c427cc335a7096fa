/*
 * Loads, edits and deletes inspection assignment records, and checks for duplicates, on top of the
 * generated base component. Add, Update and Delete each wrap the matching base internal call in a
 * named transaction. The batch methods reuse this one instance for every key in a list: clear it,
 * set AssignmentKey, load, then change or delete, all inside a single transaction. That
 * transaction is rolled back as a whole when any step fails or throws. The two check methods
 * return their answer through an out flag, which starts as true and is set to false only when a
 * query succeeds and finds no rows.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

using Welririx.Core.Security;
using Welririx.Resources;


namespace Welririx.CDR.Use
{
	/// <summary>
	/// Description of UseInspectionAssignment.
	/// </summary>
	[Serializable()]
	public class UseInspectionAssignment : UseInspectionAssignmentBase, IUseInspectionAssignment
	{
		/// <summary>
		/// Deserialization constructor; it passes the stream to the base, which restores the record
		/// state.
		/// </summary>
		public UseInspectionAssignment(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
		
		public UseInspectionAssignment()
			:base()
		{
            
		}

        /// <summary>
        /// Add data 
        /// </summary>
        /// <returns></returns>
        public Result AddInspectionAssignment()
        {
            // The start value is overwritten by Add, which is the override below and runs
            // AddInternal in its own "AddUseInspAsgn" transaction.
            Result oResult = Result.Success;

            //----------------------
            // Add Data
            //----------------------

            oResult = Add();
            if (!oResult.IsSuccess) return oResult;

            //----------------
            // Return success
            //----------------

            return oResult;
        }

        /// <summary>
        /// Update data 
        /// </summary>
        /// <returns></returns>
        public Result UpdateInspectionAssignment()
        {
            // The start value is overwritten by Update, which runs UpdateInternal in its own
            // "UpdateUseInspAsgn" transaction.
            Result oResult = Result.Success;

            //----------------------
            // Update Data
            //----------------------

            oResult = Update();
            if (!oResult.IsSuccess) return oResult;

            //----------------
            // Return success
            //----------------

            return oResult;
        }

        /// <summary>
        /// Deletes the loaded record in a "DeleteInspectionAssignment" transaction. Unlike Delete,
        /// it calls DeleteInternal only when the record has a positive key.
        /// </summary>
        public Result DeleteInspectionAssignment()
        {
            Result oResult = Result.Success;

            //----------------------
            // Delete
            //----------------------

            oResult = BeginTransaction("DeleteInspectionAssignment");
            if (oResult.IsSuccess)
            {
                try
                {
                    // A key of zero or below leaves oResult holding the BeginTransaction success,
                    // so the empty transaction is committed and success is returned.
                    if (this.AssignmentKey > 0)
                    {
                        oResult = DeleteInternal();
                    }

                    if (oResult.IsSuccess)
                    {
                        //----------------
                        // Commit the transaction and return success
                        //----------------

                        oResult = CommitTransaction("DeleteInspectionAssignment");
                    }
                    else
                    {
                        // The += keeps the DeleteInternal failure and appends the rollback result,
                        // so the caller sees both.
                        oResult += RollBackTransaction("DeleteInspectionAssignment");
                    }
                }
                catch (Exception oExp)
                {
                    oResult += RollBackTransaction("DeleteInspectionAssignment");
                    // The exception is not rethrown. Its message is appended as a critical result
                    // after the rollback result.
                    oResult += new Result(4194999, ResultSeverity.Critical, oExp.Message);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Delete inspector assignments by key array
        /// </summary>
        /// <param name="oToBeDeletedList">Array of inspector assignment record keys to delete</param>
        /// <returns></returns>
        public Result DeleteAssignmentByKey(ArrayList oToBeDeletedList)
        {
            // Deletes every listed key in one transaction, so a failure on any key also undoes the
            // deletes already made for earlier keys.
            Result oResult = Result.Success;

            //----------------------
            // Delete
            //----------------------

            oResult = BeginTransaction("DeleteAssignmentByKey");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Example with keys 5, 9 and 12, where 9 has no row: 5 is deleted, 9 is
                    // skipped and 12 is deleted, then all three passes commit together. If
                    // deleting 12 fails, the loop breaks and the rollback also restores 5.
                    foreach (object oAssignmentKey in oToBeDeletedList)
                    {
                        // Clear runs before the key is set, because the same instance is loaded
                        // once per key.
                        oResult = Clear();
                        if (oResult.IsSuccess)
                        {
                            // Converter.CastToInt turns each list element into the int key, since
                            // the list is an untyped ArrayList.
                            this.AssignmentKey = Converter.CastToInt(oAssignmentKey);
                            oResult = LoadByKey();
                            // A key with no row is treated as success and skipped. DeleteInternal
                            // is called rather than Delete, which would open its own named
                            // transaction inside this one.
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                oResult = DeleteInternal();
                            }
                            // Breaking leaves the failing result in oResult, so the check after
                            // the loop takes the rollback branch.
                            if (oResult.HasFailed)
                            {
                                break;
                            }
                        }
                    }
                    // Commit happens only once, after every key has been processed.
                    if (oResult.IsSuccess)
                    {
                        //----------------
                        // Commit the transaction and return success
                        //----------------

                        oResult = CommitTransaction("DeleteAssignmentByKey");
                    }
                    else
                    {
                        oResult += RollBackTransaction("DeleteAssignmentByKey");
                    }
                }
                catch (Exception oExp)
                {
                    oResult += RollBackTransaction("DeleteAssignmentByKey");
                    // Error code 4194999 is the same one used by DeleteInspectionAssignment.
                    oResult += new Result(4194999, ResultSeverity.Critical, oExp.Message);
                }

            }
            return oResult;
        }

        /// <summary>
        /// Change the inspector for the passed in assignment records
        /// </summary>
        /// <param name="oAssignmentKeyList">Inspector assignment record keys</param>
        /// <param name="sNewInspector">new inspector</param>
        /// <returns></returns>
        public Result ReassignInspector(ArrayList oAssignmentKeyList, string sNewInspector)
        {
            // Moves every listed assignment to a new inspector in one transaction; any failure
            // rolls back all earlier changes.
            Result oResult = Result.Success;

            //----------------------
            // Update Data
            //----------------------

            oResult = BeginTransaction("ReassignInspector");
            if (oResult.IsSuccess)
            {
                try
                {
                    // Each key is cleared, loaded and updated in turn. Keys with no row are
                    // skipped, and the loop stops at the first failure.
                    foreach (object oAssignmentKey in oAssignmentKeyList)
                    {
                        oResult = Clear();
                        if (oResult.IsSuccess)
                        {
                            this.AssignmentKey = Converter.CastToInt(oAssignmentKey);
                            oResult = LoadByKey();
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                // Only the inspector's employee ID is changed on the loaded
                                // record. UpdateInternal is used so the write joins this
                                // transaction instead of opening its own through Update.
                                this.Inspector.EmployeeID = sNewInspector;
                                oResult = UpdateInternal();
                            }

                            if (oResult.HasFailed)
                            {
                                break;
                            }
                        }
                    }
                    if (oResult.IsSuccess)
                    {
                        //----------------
                        // Commit the transaction and return success
                        //----------------
                        oResult = CommitTransaction("ReassignInspector");
                    }
                    else
                    {
                        oResult += RollBackTransaction("ReassignInspector");
                    }
                }
                catch (Exception oExp)
                {
                    oResult += RollBackTransaction("ReassignInspector");
                    // Error code 4194998 is the same one used by ReassignArea.
                    oResult += new Result(4194998, ResultSeverity.Critical, oExp.Message);
                }
            }
            return oResult;
        }


        /// <summary>
        /// Reassign the area for the passed in assignment records
        /// </summary>
        /// <param name="oAssignmentKeyList">Inspector assignment record keys</param>
        /// <param name="sArea">new area</param>
        /// <returns></returns>
        public Result ReassignArea(ArrayList oAssignmentKeyList, string sArea)
        {
            // Sets a new assignment area on every listed record in one transaction, following the
            // same load, change and update loop as ReassignInspector.
            Result oResult = Result.Success;

            //----------------------
            // Update Data
            //----------------------

            oResult = BeginTransaction("ReassignArea");
            if (oResult.IsSuccess)
            {
                try
                {
                    foreach (object oAssignmentKey in oAssignmentKeyList)
                    {
                        oResult = Clear();
                        if (oResult.IsSuccess)
                        {
                            this.AssignmentKey = Converter.CastToInt(oAssignmentKey);
                            oResult = LoadByKey();
                            if (oResult.IsSuccess && !oResult.IsNoDataFound)
                            {
                                // The area string replaces the loaded value before UpdateInternal
                                // writes the row.
                                this.AssignmentArea = sArea;
                                oResult = UpdateInternal();
                            }

                            if (oResult.HasFailed)
                            {
                                break;
                            }
                        }
                    }
                    if (oResult.IsSuccess)
                    {
                        //----------------
                        // Commit the transaction and return success
                        //----------------
                        oResult = CommitTransaction("ReassignArea");
                    }
                    else
                    {
                        oResult += RollBackTransaction("ReassignArea");
                    }
                }
                catch (Exception oExp)
                {
                    oResult += RollBackTransaction("ReassignArea");
                    oResult += new Result(4194998, ResultSeverity.Critical, oExp.Message);
                }
            }
            return oResult;
        }


        /// <summary>
        /// Check for duplicate assignment to the requested area
        /// </summary>
        /// <param name="nInspTypeKey">Inspection type key</param>
        /// <param name="nAssignKey">Assignment key of the record being edited</param>
        /// <param name="sAssignmentGroup">Assignment group of request</param>
        /// <param name="sAssignmentArea">Assignment area of request</param>
        /// <param name="bInspectorFound">True: Dupe records found, False: no dupes found.</param>
        /// <returns></returns>
        public Result CheckAssignmentArea(int nInspTypeKey, int nAssignKey, string sAssignmentGroup, string sAssignmentArea, out bool bInspectorFound)
        {
            // Looks for another record with the same inspection type, group and area; the answer
            // is returned through bInspectorFound.
            Result oResult = Result.Success;

            // The flag starts as true, so a failed query or an exception reports a duplicate
            // rather than none.
            bInspectorFound = true;

            try
            {
                DBOperativeCollection oSelectFields = new DBOperativeCollection();
                // Only the key column is selected, because just the row count is read.
                oSelectFields.Add(new IDOperativeByCommonID("CDR.Use", "UseInspectionAssignment.AssignmentKey"));

                DBOperativeCollection oWhereClause = new DBOperativeCollection();

                //*****************Where Clause
                oWhereClause.Add(new IDOperativeByCommonID("CDR.Use", "UseInspectionAssignment.InspectionType.InspectionTypeKey", ComparisonOperator.Equal, nInspTypeKey));
                // The group filter follows the path through the AssignmentGroup relation, and the
                // inspection type filter through the InspectionType relation; both relations are
                // added to the schema below.
                oWhereClause.Add(new IDOperativeByCommonID("CDR.Use", "UseInspectionAssignment.AssignmentGroup.AssignmentGroup", ComparisonOperator.Equal, sAssignmentGroup));
                oWhereClause.Add(new IDOperativeByCommonID("CDR.Use", "UseInspectionAssignment.AssignmentArea", ComparisonOperator.Equal, sAssignmentArea));

                //Don't locate the current record of an "EDIT"
                if (nAssignKey > 0)
                {
                    // When editing, the record's own row is excluded. Otherwise it would always
                    // match itself and be reported as its own duplicate.
                    oWhereClause.Add(new IDOperativeByCommonID("CDR.Use", "UseInspectionAssignment.AssignmentKey", ComparisonOperator.NotEqual, nAssignKey));
                }

                //Select from table now:
                DataSource oUseInspSource = new DataSource();
                DataSetPager oSelectResult = null;
                // The schema and data source both use the current user's default provider.
                SchemaLoader oLoader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
                CDBSchema oUseInspSchema = null;

                // The schema starts from the main table, then adds the group and inspection type
                // relations that the where clause refers to. Each later step runs only if the one
                // before it succeeded.
                oResult = oLoader.GenerateSchemaByCommonID("CDR.Use", "UseInspectionAssignment", out oUseInspSchema);
                if (oResult.IsSuccess) oResult = oLoader.AddToSchemaByCommonID("CDR.Use", "UseInspectionAssignment.AssignmentGroup", out oUseInspSchema);
                if (oResult.IsSuccess) oResult = oLoader.AddToSchemaByCommonID("CDR.Use", "UseInspectionAssignment.InspectionType", out oUseInspSchema);
                if (oResult.IsSuccess) oResult = oUseInspSource.Init(oUseInspSchema, this.UserInfo.UsersDefaultProvider);
                // The query runs only if every schema and init step succeeded. Otherwise
                // oSelectResult stays null and is never read.
                if (oResult.IsSuccess) oResult = oUseInspSource.Select_AsSingleTable(oSelectFields, oWhereClause, out oSelectResult);

                // Example: editing key 40 when key 41 has the same type, group and area gives one
                // row, so the flag stays true. With no other match it becomes false.
                if ((oResult.IsSuccess) && (oSelectResult.Tables[0].Rows.Count == 0))
                {
                    bInspectorFound = false;
                }

            }
            catch (Exception oExp)
            {
                // The exception becomes a critical result; the flag keeps its value, which is
                // still true at this point.
                oResult += new Result(4194996, ResultSeverity.Critical, oExp.Message);
            }
            return oResult;
        }


        /// <summary>
        /// Check for exisitance of assignment group
        /// </summary>
        /// <param name="sAssignmentGroupKey">Assignment group</param>        
        /// <param name="bRecordFound">True: Record found, False: no record found.</param>
        /// <returns></returns>
        public Result CheckAssignmentGroupInUsed(int sAssignmentGroupKey, out bool bRecordFound)
        {
            // Reports whether any assignment uses the given group key, by loading the matching
            // collection and counting its rows.
            Result oResult = Result.Success;

            // Defaults to found, so a failed load or an exception keeps the group counted as in
            // use.
            bRecordFound = true;

            try
            {
                // The collection is created by its full type name through ServerApplication. If
                // that returns null, the method returns success with the flag still true.
                IUseInspectionAssignmentCollection oGroupAssignments = (IUseInspectionAssignmentCollection)ServerApplication.NewComponent("Welririx.CDR.Use.UseInspectionAssignmentCollection", null, this.UserInfo);
                if (oGroupAssignments != null)
                {
                    // Setting AssignmentGroup before Load makes the group the collection's query
                    // filter.
                    oGroupAssignments.AssignmentGroup = sAssignmentGroupKey;
                    //Let the system generate the query
                    oResult = oGroupAssignments.Load();
                    // Only a successful load with zero rows clears the flag.
                    if (oResult.IsSuccess && oGroupAssignments.Count == 0)
                    {
                        bRecordFound = false;
                    }

                }

            }
            catch (Exception oExp)
            {
                oResult += new Result(4194996, ResultSeverity.Critical, oExp.Message);
            }
            return oResult;

        }

        /// <summary>
        /// Add data within a transaction
        /// </summary>
        /// <returns></returns>
        public override Result Add()
        {
            // Runs base.AddInternal inside the "AddUseInspAsgn" transaction; it is commited on
            // success and rolled back on failure.
            Result oResult = Result.Success;

            //----------------------
            // Add Data
            //----------------------

            oResult = BeginTransaction("AddUseInspAsgn");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.AddInternal();

                    if (oResult.IsSuccess)
                    {
                        //----------------
                        // Commit the transaction and return success
                        //----------------

                        oResult = CommitTransaction("AddUseInspAsgn");
                    }
                    else
                    {
                        oResult += RollBackTransaction("AddUseInspAsgn");
                    }
                }
                catch (Exception oExp)
                {
                    oResult += RollBackTransaction("AddUseInspAsgn");
                    // The whole exception object, not just its message, goes into an
                    // Error-severity result with code 2031.
                    oResult += new Result(2031, ResultSeverity.Error, oExp);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Update data within a transaction
        /// </summary>
        /// <returns></returns>
        public override Result Update()
        {
            // Runs base.UpdateInternal inside the "UpdateUseInspAsgn" transaction; it is committed
            // on success and rolled back on failure.
            Result oResult = Result.Success;

            //----------------------
            // Update Data
            //----------------------

            oResult = BeginTransaction("UpdateUseInspAsgn");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = base.UpdateInternal();

                    if (oResult.IsSuccess)
                    {
                        //----------------
                        // Commit the transaction and return success
                        //----------------

                        oResult = CommitTransaction("UpdateUseInspAsgn");
                    }
                    else
                    {
                        oResult += RollBackTransaction("UpdateUseInspAsgn");
                    }
                }
                catch (Exception oExp)
                {
                    oResult += RollBackTransaction("UpdateUseInspAsgn");
                    // Exceptions are reported with code 2032 at Error severity, after the rollback
                    // result.
                    oResult += new Result(2032, ResultSeverity.Error, oExp);
                }
            }
            return oResult;
        }

        /// <summary>
        /// Delete data within a transaction
        /// </summary>
        /// <returns></returns>
        public override Result Delete()
        {
            // Calls DeleteInternal inside the "DeleteUseInspAsgn" transaction. Unlike
            // DeleteInspectionAssignment, there is no key check first.
            Result oResult = Result.Success;

            //----------------------
            // Delete
            //----------------------

            oResult = BeginTransaction("DeleteUseInspAsgn");
            if (oResult.IsSuccess)
            {
                try
                {
                    oResult = DeleteInternal();

                    if (oResult.IsSuccess)
                    {
                        //----------------
                        // Commit the transaction and return success
                        //----------------

                        oResult = CommitTransaction("DeleteUseInspAsgn");
                    }
                    else
                    {
                        oResult += RollBackTransaction("DeleteUseInspAsgn");
                    }
                }
                catch (Exception oExp)
                {
                    oResult += RollBackTransaction("DeleteUseInspAsgn");
                    // Exceptions are reported with code 2033 at Error severity, after the rollback
                    // result.
                    oResult += new Result(2033, ResultSeverity.Error, oExp);
                }
            }
            return oResult;
        }
    }
}
