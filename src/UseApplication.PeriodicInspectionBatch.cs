/*
 * Runs the batch jobs that create scheduled inspections for use applications and move applications
 * to their next stage. Run reads the task type and picks a job. For periodic generation, the
 * task's XML condition becomes a config object. GeneratePeriodicInspections then queries matching
 * schedules through GetPeriodicInspSchedules and walks them in transactions that commit every
 * nNumOfRecsToCommit rows. For each schedule, AddRestOfInspections adds inspections until the
 * configured horizon and records each one through AddInspectionGenDetail. Outcomes go into a
 * two-column status/message DataTable, and the run methods copy its Error rows to the task log.
 * Halt sets shared flags that the generation loop checks between rows.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.IO;

using Welririx;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.BatchProcessing;
using Welririx.Core.BatchManager;
using Welririx.Core.BatchManager.BatchTasks;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.CDR;
using Welririx.GISLib;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
	public partial class UseApplication : UseApplicationBase
	{

        /// <summary>
        /// Builds a single-table query of schedule keys and hands it back as a pager in dsRet.
        /// dsRet is null when an exception is caught. It can also be null when a schema step fails,
        /// because the select never runs. bStart switches the text filters from exact Like matches
        /// to prefix matches. bGetAll false keeps only schedules whose IsHold column equals "Y".
        /// </summary>
        private Result GetPeriodicInspSchedules(bool bStart, out DataSetPager dsRet, 
            PeriodicUseBatchConfig PLBC, bool bGetAll)
        {
            Result result = Result.Success;
		    string strWildCard;
		    string strTable = "CDR.Use";
		    string strCDRTable = "PeriodicInspectionSchedule";
		    DataSetPager pager = null;

		    try
		    {
			    // With bStart true, an ApplicationType of "RES" becomes the Like pattern "RES%".
			    // With bStart false the pattern stays "RES".
			    if (bStart == true)
                {
                    strWildCard = "%";
                }
			    else
                {
                    strWildCard = "";
                }

			    DBOperativeCollection fieldCollection = new DBOperativeCollection();
			    // Only the schedule key column is selected, so callers read each row's key from
			    // column 0 and load the full schedule themselves.
			    fieldCollection.Add(new IDOperativeByCommonID(strTable, strCDRTable + ".PeriodicInspectionScheduleKey"));

			    DBOperativeCollection filterCollection = new DBOperativeCollection();

			    if (bGetAll == false)
                {
                    filterCollection.Add(new IDOperativeByCommonID(strTable, strCDRTable + ".IsHold",
                        ComparisonOperator.Equals, "Y"));
                }

			    // An application type that is null, empty or a single space adds no filter, so
			    // every application type passes.
			    if (PLBC.ApplicationType != null && PLBC.ApplicationType.Length > 0 &&
				    PLBC.ApplicationType.Equals(" ") == false)
                {
                    filterCollection.Add(new IDOperativeByCommonID(strTable, strCDRTable + ".UseApplication.ApplicationType.ApplicationType",
                        ComparisonOperator.Like, PLBC.ApplicationType + strWildCard));
                }

			    if (PLBC.InspectionType != null && PLBC.InspectionType.Length > 0 &&
				    PLBC.InspectionType.Equals(" ") == false)
                {
                    filterCollection.Add(new IDOperativeByCommonID(strTable, strCDRTable + ".InspectionType.Code",
                        ComparisonOperator.Like, PLBC.InspectionType + strWildCard));
                }

			    // The nest pairs a null test with a before-now test, so a schedule with no
			    // effective date, or one already in effect, can pass.
			    DBOperativeCollection effectiveNest = new DBOperativeCollection();
			    effectiveNest.Add(new IDOperativeByCommonID(strTable, strCDRTable + ".EffectiveDate",
				    ComparisonOperator.IsNull, "null"));
			    effectiveNest.Add(new IDOperativeByCommonID(strTable, strCDRTable + ".EffectiveDate",
				    ComparisonOperator.LessThan, ServerApplication.GetDateNow()));
			    filterCollection.Add(new IDOpNestCollection(effectiveNest, Concatinator.AND, Concatinator.OR));

			    // The expire nest works the same way: a schedule with no expire date, or one that
			    // expires after now, passes.
			    DBOperativeCollection expireNest = new DBOperativeCollection();
			    expireNest.Add(new IDOperativeByCommonID(strTable, strCDRTable + ".ExpireDate",
				    ComparisonOperator.IsNull, "null"));
			    expireNest.Add(new IDOperativeByCommonID(strTable, strCDRTable + ".ExpireDate",
				    ComparisonOperator.GreaterThan, ServerApplication.GetDateNow()));
			    filterCollection.Add(new IDOpNestCollection(expireNest, Concatinator.AND, Concatinator.OR));

			    DataSource ds = new DataSource();

			    if (ds != null)
			    {
				    SchemaLoader loader;

				    loader = ServerApplication.GetSchemaLoader(this.UserInfo.UsersDefaultProvider);
				    CDBSchema schema = null;

				    /// STEP 1 Initalize the data source object

				    // Get the wanted parent schema item from the DB
				    result = loader.GenerateSchemaByCommonID(strTable, strCDRTable, ref schema);

				    // Add the default columns
				    if (result.IsSuccess == true)
				    {
					    result = loader.AddToSchemaByCommonID(strTable, strCDRTable + ".UseApplication", ref schema);
				    }
                    if (result.IsSuccess == true)
				    {
					    result = loader.AddToSchemaByCommonID(strTable, strCDRTable + ".UseApplication.ApplicationType", ref schema);
				    }
                    if (result.IsSuccess == true)
				    {
                        result = loader.AddToSchemaByCommonID(strTable, strCDRTable + ".InspectionType", ref schema);
                    }

				    if (result.IsSuccess == true)
				    {
					    // Initialize the datasource
					    result = ds.Init(schema, this.UserInfo.UsersDefaultProvider);

					    if (result.IsSuccess == true)
					    {
						    // The sort argument is null, so rows come back in whatever order the
						    // data source returns.
						    result = ds.Select_AsSingleTable(fieldCollection, filterCollection, null, ref pager);
					    }
				    }
			    }

			    dsRet = pager;

			    return result;
		    }
		    catch (Exception exc)
		    {
			    dsRet = null;
			    // Any exception is turned into a failed Result carrying that exception, rather
			    // than being thrown to the batch caller.
			    return new Result(3727101, exc);
		    }
	    }

		/// <summary>
		/// Handles task type 1. It turns the task's XML condition into a PeriodicUseBatchConfig,
		/// runs generation over schedules that are not in prefix mode, and writes every Error row
		/// of the log table to the task log under the schedule key.
		/// </summary>
		private Result RunPeriodicGeneration(IWelririxBatchTask oTaskRun)
		{
			Result result = Result.Success;

			DataTable dtLog = new DataTable();
			if (dtLog != null)
			{
				// Column 0 holds a status tag such as "Total", "Error" or the success tag. Column
				// 1 holds the formatted message. Both the logging loop below and the generator
				// depend on this layout.
				dtLog.Columns.Add("gcStatus",System.Type.GetType("System.String"));
				dtLog.Columns.Add("gcError",System.Type.GetType("System.String"));
			}
			
			/// INITIALIZE PeriodicUseBatchConfig
			PeriodicUseBatchConfig BatchConfig = new PeriodicUseBatchConfig();

			try
			{
				if(BatchConfig != null)
				{
					XmlSerializer xsPLBC = new XmlSerializer(typeof(PeriodicUseBatchConfig));			
					// The condition text must be XML that deserializes to PeriodicUseBatchConfig.
					// Malformed XML throws, and the catch below turns that into a failed Result.
					StringReader stringReader = new StringReader((oTaskRun.Schedule.Task.Condition).ToString());
					BatchConfig = (PeriodicUseBatchConfig) xsPLBC.Deserialize(stringReader);

                    result = GeneratePeriodicInspections(false, ref dtLog, oTaskRun, BatchConfig);
								
					// Rows are only written to the task log when generation succeeded and found
					// data. A failed generation leaves the task log untouched, even though its
					// Error rows are in dtLog.
					if(result.IsSuccess == true && (!result.IsNoDataFound) && dtLog.Rows.Count > 0)
					{
						int nSuccess = 0;
						ITaskLog objTaskLog;
						// Every row not tagged "Error" is counted toward the success total. That
						// includes the "Total" row the generator adds first.
						foreach(DataRow dRow in dtLog.Rows)
						{
							if(dRow[0].ToString() == "Error")
							{
								objTaskLog = (ITaskLog)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskLog", null, this.UserInfo);
								if(objTaskLog != null)
								{
									// Log failures are added onto result with +=, so one failed
									// log write does not stop the remaining rows from being
									// written.
									result += objTaskLog.AddLog(oTaskRun.Schedule.ScheduleKey, dRow[0].ToString(), dRow[1].ToString());
								}
							}
							else
							{
								nSuccess++;
							}
						}
						string strLogMsg;
						strLogMsg = "";

						string strMsgRsc;
						strMsgRsc = "";
						Result tempResult;
						tempResult = Result.Success;
						tempResult = base.LoadLocalString(ref strMsgRsc, "BatchTotalSuccess");
						if (tempResult.IsSuccess == true)
						{
							strLogMsg = string.Format(strMsgRsc, nSuccess.ToString());
							dtLog.Rows.Add(new object[] {"TotalSuccess",strLogMsg});
						}
					}
				}
				
				return result;
			}
			catch(Exception exc)
			{
				return new Result(3727107, exc);
			}
		}

        /// <summary>
        /// Generates inspections for each matching schedule up to nNumOfDays ahead of today.
        /// Schedules are processed in batched transactions. A per-row failure writes an Error row
        /// and rolls back the open batch. The next pass of the loop sees the failure and stops, so
        /// later schedules are not processed. The generation record gets its count and completion
        /// time only when at least one inspection was made.
        /// </summary>
        protected Result GeneratePeriodicInspections(bool bStart, ref DataTable dtLog, 
            IWelririxBatchTask oTaskRun, PeriodicUseBatchConfig PLBC)
        {
            Result result = Result.Success;
		    DataSetPager schedulePager = null;
		    int nRecsSinceCommit = 0;

            DateTime dtNow = ServerApplication.GetDateToday();

            int nInspectionsGenerated = 0;

            int nSuccessCount = 0;

            // dtEndDate is the horizon. It is compared with today before calling
            // AddRestOfInspections, so a negative nNumOfDays skips inspection creation for every
            // row.
            DateTime dtEndDate = dtNow.AddDays(PLBC.nNumOfDays);

            result = this.GetPeriodicInspSchedules(bStart, out schedulePager, PLBC, false);
    		
		    if (result.IsSuccess == true && schedulePager != null && schedulePager.Tables[0].Rows.Count > 0)
		    {
			    // The task's user is loaded before any component is created under it, because each
			    // new component below is built with oTaskRun.User.
			    result = ((IReadOnlyComponent)oTaskRun.User).Load();
    			
			    if(result.IsSuccess == true)
			    {
				    IPeriodicInspectionGeneration genRecord =
					    (IPeriodicInspectionGeneration)ServerApplication.NewComponent("Welririx.CDR.Use.PeriodicInspectionGeneration", null, oTaskRun.User);
    				
				    if (result.IsSuccess == true)
				    {
					    string strMsg;
					    strMsg = "";
					    string strLogMsg;
					    strLogMsg = "";
					    Result localResult = Result.Success;
					    localResult = base.LoadLocalString(ref strMsg, "BatchTotal");
					    if (localResult.IsSuccess == true)
					    {
						    strLogMsg = string.Format (strMsg, schedulePager.Tables[0].Rows.Count.ToString());
						    // A "Total" row with the schedule count goes into the log first,
						    // before any per-row status.
						    dtLog.Rows.Add(new object[] {"Total",strLogMsg});
					    }

                        DataTablePager Data = schedulePager.Tables[0];
    					
					    genRecord.Task.TaskKey = oTaskRun.Schedule.Task.TaskKey;
					    genRecord.StartDateTime = ServerApplication.GetDateNow();
					    // The generation header is added before the row loop starts. Each detail
					    // row written later points to its key.
					    result = genRecord.AddPeriodicInspectionGeneration();
    					
					    if (result.IsSuccess == true)
					    {
						    foreach (DataRow dRow in Data.Rows)
						    {
							    // Once a row has failed and its batch has been rolled back, this
							    // break ends processing of the remaining schedules.
							    if (result.IsSuccess == false)
							    {
								    break;
							    }
    							
							    // A stop request only takes effect when this check runs. Halt sets
							    // m_HaltRenewProcess, and the next check breaks out before another
							    // transaction is opened.
							    if ((nRecsSinceCommit >= PLBC.nNumOfRecsToCommit)
								    && (oTaskRun.Status ==
								    BatchTaskStatus.StopRequested))
							    {
    								
								    Halt(oTaskRun);
							    }
    							
							    if(m_HaltRenewProcess == true)
							    {
								    break;
							    }
    							
							    // A transaction is opened only at the start of each batch. Rows
							    // after the first in a batch join the same open transaction.
							    if (nRecsSinceCommit == 0)
							    {
								    result = base.BeginTransaction("GenPeriodicInspections");
							    }
							    if(result.IsSuccess == true)
							    {
								    try
								    {
                                        if (result.IsSuccess == true ||
											    ((result.IsSuccess == false) && 
											    (result.Severity != ResultSeverity.Critical)))
									    {
										    if (this.m_HaltRenewProcess == false)
										    {
                                                IPeriodicInspectionSchedule InspSched = (IPeriodicInspectionSchedule)ServerApplication.NewComponent("Welririx.CDR.Use.PeriodicInspectionSchedule", null, oTaskRun.User);
                                                if (dRow[0] != DBNull.Value && InspSched != null)
                                                {

                                                    // Column 0 is the schedule key selected in
                                                    // GetPeriodicInspSchedules. The schedule and its use
                                                    // application are loaded before inspections are
                                                    // added, because AddRestOfInspections reads both.
                                                    InspSched.PeriodicInspectionScheduleKey = base.GetProvider().GetInt(dRow[0]);
                                                    result = ((IComponent)InspSched).LoadByKey();
                                                    if (result.IsSuccess == true)
                                                    {
                                                        result = ((IComponent)InspSched.UseApplication).LoadByKey();
                                                    }
                                                    if (result.IsSuccess == true && dtEndDate >= dtNow)
                                                    {
                                                        result = AddRestOfInspections(PLBC, InspSched, genRecord, ref nInspectionsGenerated);
                                                    }
                                                    // On failure the row message is built from the
                                                    // schedule key and the failure description. That
                                                    // message is the only detail of the failure that
                                                    // reaches the task log.
                                                    if (result.IsSuccess == false)
                                                    {
                                                        string strRowMsg; 
                                                        strRowMsg = "";
                                                        string strRowLogMsg;
                                                        strRowLogMsg = "";
                                                        Result rowMsgResult = Result.Success;
                                                        rowMsgResult = base.LoadLocalString(ref strRowMsg, "BatchRenewLog");
                                                        if (rowMsgResult.IsSuccess == true)
                                                        {
                                                            strRowLogMsg = string.Format(strRowMsg, InspSched.PeriodicInspectionScheduleKey, result.Description);
                                                            dtLog.Rows.Add(new object[] { "Error", strRowLogMsg });
                                                        }
                                                    }
                                                    else
                                                    {
                                                        string strRowMsg;
                                                        strRowMsg = "";
                                                        string strRowLogMsg;
                                                        strRowLogMsg = "";
                                                        Result rowMsgResult = Result.Success;
                                                        rowMsgResult = base.LoadLocalString(ref strRowMsg, "BatchSuccessLog");
                                                        if (rowMsgResult.IsSuccess == true)
                                                        {
                                                            strRowLogMsg = string.Format(strRowMsg, InspSched.PeriodicInspectionScheduleKey);
                                                            dtLog.Rows.Add(new object[] { m_SUCCESS, strRowLogMsg });
                                                        }
                                                    }
                                                }
										    }
									    }
								
									    // Both counters advance for a processed row whether it
									    // succeeded or not. nSuccessCount is compared with the row
									    // count to decide when the last batch commits.
									    nRecsSinceCommit++;
									    nSuccessCount++;
								    }
								    catch (Exception exc)
								    {
                                        // An exception inside a row is marked Critical and rolls
                                        // back the open batch. The loop then stops at its next
                                        // check.
                                        result = new Result(4409949, ResultSeverity.Critical, exc);
                                        result += base.RollBackTransaction("GenPeriodicInspections");
										    dtLog.Rows.Add(new object[] { "Error",exc.Message.ToString()});
									
								    }
							    }
							    if (result.IsSuccess == true)
							    {
								    // Example with 25 schedules and nNumOfRecsToCommit 10: commits
								    // happen after rows 10, 20 and 25. Rows in between continue
								    // without committing.
								    if (nRecsSinceCommit >= PLBC.nNumOfRecsToCommit || schedulePager.Tables[0].Rows.Count <= nSuccessCount)
								    {
									    result = base.CommitTransaction("GenPeriodicInspections");
									    nRecsSinceCommit = 0;
								    }
								    else
								    {
									    continue;
								    }
							    }
							    // This covers a failed begin, a failed row and a failed commit. In
							    // each case the open batch is rolled back. Log rows already added
							    // for rows in that batch stay in dtLog.
							    if (result.IsSuccess == false)
							    {
								    result += base.RollBackTransaction("GenPeriodicInspections");
							    }
						    }
					    }
					    if (result.IsSuccess == true)
					    {
						    if (nInspectionsGenerated > 0)
						    {
							    // The generation record is reloaded before it is updated, then
							    // given the inspection total and the completion time.
							    result = ((IComponent)genRecord).LoadByKey();
							    if (result.IsSuccess == true)
							    {
								    genRecord.NumberOfInspection = nInspectionsGenerated;
								    genRecord.CompleteDateTime = ServerApplication.GetDateNow();
								    result = genRecord.UpdatePeriodicInspectionGeneration();
							    }
						    }
					    }
				    }
			    }
		    }
		    return result;
        }

        /// <summary>
        /// Writes one detail row that links a new inspection, its use application and the current
        /// generation record. If the detail component cannot be created, the method still returns
        /// Success without adding anything.
        /// </summary>
        private Result AddInspectionGenDetail(IPeriodicInspectionSchedule InspSched, IInspection Insp, IPeriodicInspectionGeneration InspGen)
        {
            Result result = Result.Success;
            IPeriodicInspectionGenerationDetail InspGenDetail = (IPeriodicInspectionGenerationDetail)ServerApplication.NewComponent("Welririx.CDR.Use.PeriodicInspectionGenerationDetail", null, Insp.UserInfo);
            if( InspGenDetail != null)
            {
                InspGenDetail.Inspection.InspectionKey = Insp.InspectionKey;
                InspGenDetail.UseApplication.UseApplicationKey = Insp.UseApplication.UseApplicationKey;
                InspGenDetail.PeriodicInspectionGeneration.PeriodicInspectionGenerationKey = InspGen.PeriodicInspectionGenerationKey;

                result = InspGenDetail.AddPeriodicInspectionGenerationDetail();
            }
            return result;
        }

        /// <summary>
        /// Adds inspections for one schedule, starting from its next scheduled date and moving
        /// forward through its time schedule. It stops at the first date past today plus
        /// nNumOfDays, on any failure, or when the schedule does not advance. nInspections is
        /// increased for each inspection added.
        /// </summary>
        private Result AddRestOfInspections(PeriodicUseBatchConfig BatchConfig, IPeriodicInspectionSchedule InspSched, IPeriodicInspectionGeneration InspGen, ref int nInspections)
        {
            DateTime dtToday = ServerApplication.GetDateToday();
            DateTime dtEndDate = dtToday.AddDays(BatchConfig.nNumOfDays);
            DateTime startDateTime = DateTime.MinValue;
            DateTime currentInspectionDate = DateTime.MinValue;

            Result result = Result.Success;
            // The start date comes from the schedule's next scheduled date. If that is unset, the
            // schedule's added time is used, and if that is also unset, the current time.
            if (InspSched.TimeSchedule.NextScheduleDate != DateTime.MinValue)
            {
                startDateTime = InspSched.TimeSchedule.NextScheduleDate;
            }
            else if (InspSched.AddedDateTime != DateTime.MinValue)
            {
                startDateTime = InspSched.AddedDateTime;
            }
            else
            {
                startDateTime = ServerApplication.GetDateNow();
            }

            currentInspectionDate = startDateTime;

            // Example: with nNumOfDays 30 and a schedule that advances seven days from today,
            // inspections fall on days 0, 7, 14, 21 and 28. Day 35 is past the end date, so the
            // loop breaks.
            while (currentInspectionDate != DateTime.MinValue && result.IsSuccess == true)
            {
                if (result.IsSuccess == true && currentInspectionDate != System.DateTime.MinValue)
                {
                    if (currentInspectionDate > dtEndDate)
                        break;

                    IInspection InspRecord = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Use.Inspection", null, InspSched.UserInfo);

                    if (InspRecord != null)
                    {
                        InspRecord.ScheduledDateTime = currentInspectionDate;
                        InspRecord.UseApplication = InspSched.UseApplication;
                        result = InspRecord.UseApplication.LoadByKey();
                        InspRecord.UseApplication = InspSched.UseApplication;
                        InspRecord.InspectionType = InspSched.InspectionType;
                        InspRecord.AssignedTo = InspSched.AssignTo;
                        InspRecord.IsScheduled = true;
                        InspRecord.IsComputerGenerated = true;

                        // An assignee whose EmployeeID is empty or a single space counts as
                        // unassigned. In that case, if the schedule is auto-assigned,
                        // GetAssignedInspector picks an inspector.
                        if (InspRecord.AssignedTo.EmployeeID.Length == 0 ||
                            InspRecord.AssignedTo.EmployeeID.CompareTo(" ") == 0)
                        {

                            if (InspSched.IsAutoAssigned)
                            {
                                IEmployee assignTo = null;
                                // If the inspector lookup fails, result becomes a failure. The
                                // inspection is then not added, and the loop exits at its end.
                                result = this.GetAssignedInspector(InspRecord, out assignTo);

                                if (result.IsSuccess && assignTo != null)
                                {
                                    InspRecord.AssignedTo = assignTo;
                                    InspRecord.IsAssigned = true;
                                }
                            }
                        }

                        InspRecord.InspectionTypeNumber = 1;

                        if (result.IsSuccess == true)
                        {
                            // Check if there is OnCondHandlerKey, if so, 
                            // execuate it and determine whether the 
                            // inspection should be creasted or not.
                            if (!InspRecord.InspectionType.IsLoaded)
                            {
                                InspRecord.InspectionType.LoadByKey();
                            }

                            // When the inspection type has an add-on condition handler, the
                            // handler is invoked with the use application. Only a boolean true
                            // return adds the inspection. False, null, a non-boolean value or a
                            // failed call all leave the loop without adding, and result still
                            // holds the call's outcome.
                            if (InspRecord.InspectionType.AddOnConditionFormula.HandlerKey > 1)
                            {
                                bool resultAddOn = false;
                                object retVal;
                                result = ServerApplication.InvokeSpecificEvent(InspRecord.InspectionType.AddOnConditionFormula.HandlerKey, InspSched.UserInfo, out retVal, new object[] { InspRecord.UseApplication });
                                if (result.IsSuccess && retVal != null && retVal.GetType() == typeof(bool))
                                {
                                    resultAddOn = (bool)retVal;
                                }
                                if (resultAddOn == true)
                                {
                                    result = InspRecord.Add();
                                }
                                else
                                {
                                    break;
                                }
                            }
                            else
                            {
                                result = InspRecord.Add();
                            }
                        }

                        if (result.IsSuccess == true)
                        {
                            // A reinspection fee check runs for each inspection added. If it
                            // fails, no detail row is written and the schedule is not advanced.
                            result = CheckAddReInspectionFee(InspRecord, InspSched.UserInfo, InspRecord.UseApplication);
                        }

                        if (result.IsSuccess == true)
                        {
                            nInspections++;
                            result = AddInspectionGenDetail(InspSched, InspRecord, InspGen);
                            if (result.IsSuccess == true)
                            {
                                InspSched.LastInspection = InspRecord.InspectionKey;
                                InspSched.LastScheduled = currentInspectionDate;
                                // SetNextScheduleDate moves the schedule forward from the date
                                // just used. If the new date is not later, the loop breaks so it
                                // cannot repeat the same date forever.
                                result = InspSched.TimeSchedule.SetNextScheduleDate(currentInspectionDate);

                                if (InspSched.TimeSchedule.NextScheduleDate <= currentInspectionDate)
                                {
                                    break;
                                }
                                else
                                {
                                    currentInspectionDate = InspSched.TimeSchedule.NextScheduleDate;
                                    InspSched.NextScheduled = currentInspectionDate;

                                    // The schedule's last and next values are saved before the
                                    // time schedule itself is updated with the new next date.
                                    result = InspSched.Update();

                                    if (result.IsSuccess)
                                    {
                                        InspSched.TimeSchedule.NextScheduleDate = currentInspectionDate; ;
                                        result = InspSched.TimeSchedule.Update();
                                    }
                                }
                            }
                        }
                    }
                }

                if (result.IsSuccess == false)
                {
                    break;
                }
            }
            return result;            
        }

        /// <summary>
        /// Loads the generation detail rows for this use application and deletes them one by one.
        /// The first failed delete adds a Critical result and stops. Rows after it remain, and rows
        /// already deleted stay deleted.
        /// </summary>
        public Result DeletePeriodicInspectionGenerationDetails()
        {
            Result result = Result.Success;

            IPeriodicInspectionGenerationDetailCollection psCollect = (IPeriodicInspectionGenerationDetailCollection)ServerApplication.NewComponent("Welririx.CDR.Use.PeriodicInspectionGenerationDetailCollection", null, this.UserInfo);
            if (psCollect != null)
            {
                psCollect.UseApplication = UseApplicationKey;

                psCollect.Load();

                foreach (IPeriodicInspectionGenerationDetail ps in psCollect)
                {
                    if ((ps.Delete()).HasFailed)
                    {
                        result = result.Add(4413999, ResultSeverity.Critical, "An error occurred during USEPERDINSPGENDTL delete");
                        break;
                    }
                }
            } 

            return result;
        }

        /// <summary>
        /// Deletes each periodic inspection schedule in PeriodicInspections. The first failed
        /// delete adds a Critical result and stops, leaving the later schedules in place.
        /// </summary>
        public Result DeletePeriodicInspectionSchedule()
        {
            Result result = Result.Success;

            foreach (IPeriodicInspectionSchedule ps in this.PeriodicInspections)
            {
                if ((ps.Delete()).HasFailed)
                {
                    result = result.Add(4409997, ResultSeverity.Critical, "An error occurred during USEPERIODICINSPSCHED delete");
                    break;
                }
            }

            return result;
        }

        #region IBatchProcess Members

        /// <summary>
        /// TaskType is parsed as an integer: 1 runs periodic generation, 2 prepares schedules and 3
        /// advances application stages. Any other number returns Success without doing work, and
        /// non-numeric text makes Int32.Parse throw.
        /// </summary>
        public Result Run(IWelririxBatchTask oTaskRun)
        {
            Result result = Result.Success;

            if (System.Int32.Parse(oTaskRun.Schedule.Task.TaskType) == 1)
            {
                result = RunPeriodicGeneration(oTaskRun);
            }
            else if (System.Int32.Parse(oTaskRun.Schedule.Task.TaskType) == 2)
            {
                result = RunPreparePeriodicSchedules(oTaskRun);
            }
            else if (System.Int32.Parse(oTaskRun.Schedule.Task.TaskType) == 3)
            {
                result = RunNextState(oTaskRun);
            }
            return result;
        }

        /// <summary>
        /// Finishing a task needs no extra work here, so it always reports Success.
        /// </summary>
        public Result Complete(IWelririxBatchTask oTaskRun)
        {
            Result result = Result.Success;

            return result;
        }

        /// <summary>
        /// Halt only sets the two stop flags and returns Success. Work already in progress stops at
        /// the next point where a loop checks its flag.
        /// </summary>
        public Result Halt(IWelririxBatchTask oTaskRun)
        {
            Result result = Result.Success;
            m_HaltRenewProcess = true;
            m_HaltProcessNextStage = true;
            return result;
        }
        #endregion

        #region Agenda Stage Progress
        /// <summary>
        /// Handles task type 3 in the same way as RunPeriodicGeneration, but uses
        /// UseApplicationNextStateBatchConfig and NextStateProcessing. It has no catch, so a
        /// deserialization exception reaches the caller. Error rows are logged whenever processing
        /// succeeds, without a no-data check.
        /// </summary>
        private Result RunNextState(IWelririxBatchTask oTaskRun)
        {
            Result result = Result.Success;
            Result localResult = Result.Success;
            DataTable dtLog = new DataTable();
            if (dtLog != null)
            {
                dtLog.Columns.Add("gcStatus", System.Type.GetType("System.String"));
                dtLog.Columns.Add("gcError", System.Type.GetType("System.String"));
            }

            UseApplicationNextStateBatchConfig BatchConfig = new UseApplicationNextStateBatchConfig();
            if (BatchConfig != null)
            {
                XmlSerializer xsNSBC = new XmlSerializer(typeof(UseApplicationNextStateBatchConfig));
                StringReader stringReader = new StringReader((oTaskRun.Schedule.Task.Condition).ToString());
                BatchConfig = (UseApplicationNextStateBatchConfig)xsNSBC.Deserialize(stringReader);

                result = NextStateProcessing(false, ref dtLog, oTaskRun, BatchConfig);

                if (result.IsSuccess == true && dtLog.Rows.Count > 0)
                {
                    int nSuccess = 0;
                    ITaskLog objTaskLog;
                    // As in periodic generation, every row not tagged "Error" counts toward the
                    // success total that is appended as a "TotalSuccess" row.
                    foreach (DataRow dRow in dtLog.Rows)
                    {
                        if (dRow[0].ToString() == "Error")
                        {
                            objTaskLog = (ITaskLog)ServerApplication.NewComponent("Welririx.Core.BatchProcessing.TaskLog", null, this.UserInfo);
                            if (objTaskLog != null)
                            {
                                result += objTaskLog.AddLog(oTaskRun.Schedule.ScheduleKey, dRow[0].ToString(), dRow[1].ToString());
                            }
                        }
                        else
                        {
                            nSuccess++;
                        }
                    }

                    string strLogMsg;
                    strLogMsg = "";

                    string strMsgRsc;
                    strMsgRsc = "";

                    localResult = Result.Success;
                    localResult = base.LoadLocalString(ref strMsgRsc, "BatchTotalSuccess");
                    if (localResult.IsSuccess == true)
                    {
                        strLogMsg = string.Format(strMsgRsc, nSuccess.ToString());
                        dtLog.Rows.Add(new object[] { "TotalSuccess", strLogMsg });
                    }
                }
            }

            return result;
        }
        #endregion
    }
}
