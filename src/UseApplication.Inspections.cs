/*
 * Manages the inspections and application details attached to a use application. It generates
 * scheduled inspections from periodic schedules and adds inspections either from a type code or
 * from a prepared inspection object. It picks a default inspector through an assignment-group
 * formula, auto-adds application details for the start of an application or for a named process
 * state, and counts inspections by result and type. Both AddInspection overloads clear
 * IsRelevantInspection on earlier inspections of the same type and location, and the counting
 * methods count only inspections that still have that flag. GetAssignedInspector chains
 * GetAssignmentGroup, IsTypeMatched and an assignment lookup, and both AddInspection overloads
 * call it.
 */
using System;
using System.Collections;
using System.Data;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR;
using CDRCommon = Welririx.CDR;
using Welririx.CDR.Use;
using Welririx.GISLib;
using Welririx.Resources;

namespace Welririx.CDR.Use {
   public partial class UseApplication {
      /// <summary>
      /// Walks every periodic schedule and adds at most one inspection per schedule here;
      /// nInspections counts only inspections whose add succeeded. Each failure is kept in result
      /// and affects the next schedule.
      /// </summary>
      private Result GeneratePeriodicInspection(IPeriodicInspectionBatchConfiguration BatchConfig, IPeriodicInspectionGeneration InspGen, out int nInspections) {
         // The same result variable is reassigned for each schedule. The value returned comes from
         // the last step that assigned it, which may belong to an earlier schedule when later ones
         // are skipped.
         Result result = Result.Success;
         // The server date is read once, so every schedule in the batch is compared against the
         // same moment.
         DateTime now = ServerApplication.GetDateNow();
         nInspections = 0;
         IInspection oInsp;

         foreach (IPeriodicInspectionSchedule theInspectionSchedule in PeriodicInspections) {
            //check if IsHold is true.
            if (theInspectionSchedule.IsHold) {
               // A held schedule is written to the batch error log path with the on-hold message
               // and the current result, then skipped without creating anything.
               this.LogError(result, m_INSPECTIONONHOLD, BatchConfig.ErrorLogPath);
               continue;
            } 
            //check if schedule.effectivedate is before or equal to today and not MinValue.
            if (theInspectionSchedule.EffectiveDate > now && theInspectionSchedule.EffectiveDate != DateTime.MinValue) {
               // Skipped while the effective date is still in the future. A MinValue date counts
               // as unset and never causes a skip.
               continue;
            }
            //check if schedule.expiredate is after or equal to today and not MinValue
            if (theInspectionSchedule.ExpireDate < now && theInspectionSchedule.ExpireDate != DateTime.MinValue) {
               // Expiry follows the same rule: an expire date that has already passed skips the
               // schedule, while an unset MinValue date does not.
               continue;
            }
            //check if batch.GenerateThroughDate is >= today.
            if (BatchConfig.GenerateThroughDate < now && BatchConfig.GenerateThroughDate != DateTime.MinValue) {
               // The through date belongs to the batch, not the schedule, so once it has passed
               // every remaining schedule is skipped here. MinValue means no limit.
               continue;
            }

            //If all conditions are met, continue processing...
            oInsp = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Use.Inspection", this, this.UserInfo);

            // The new inspection is created with this application as its parent. If component
            // creation yields null, the schedule is skipped without any message.
            if (oInsp != null) {
               oInsp.InspectionType.InspectionTypeKey = theInspectionSchedule.InspectionType.InspectionTypeKey;

               // The schedule's type key is copied and the full type is loaded, so the inspection
               // carries the type's data before AddInspection validates it.
               result = oInsp.InspectionType.LoadByKey();

               if (result.IsSuccess) {
                  //Calculate next scheduled time based on starting date if NextScheduleDate doesn't exist.
                  if (theInspectionSchedule.TimeSchedule.NextScheduleDate == DateTime.MinValue && theInspectionSchedule.TimeSchedule.StartingDate != DateTime.MinValue) {
                     // A schedule with a starting date but no next date gets its next date
                     // computed from the starting date. That outcome is merged into result rather
                     // than replacing it.
                     result = result + theInspectionSchedule.TimeSchedule.SetNextScheduleDate(theInspectionSchedule.TimeSchedule.StartingDate);

                     // The computed date is mirrored into NextScheduled on the schedule.
                     theInspectionSchedule.NextScheduled = theInspectionSchedule.TimeSchedule.NextScheduleDate;
                  }

                  // AddInspection treats any date with a year above 1 as scheduled, so a MinValue
                  // next date here yields an unscheduled inspection.
                  oInsp.ScheduledDateTime = theInspectionSchedule.TimeSchedule.NextScheduleDate;
                  result = AddInspection(oInsp);

                  if (result.IsSuccess) {
                     // The count rises as soon as the add succeeds, before the generation detail
                     // is stored. A failed detail therefore still leaves this inspection counted.
                     nInspections = nInspections + 1;

                     result = AddInspectionGenDetail(BatchConfig, theInspectionSchedule, oInsp, InspGen);
                     if (result.IsSuccess) {
                        // The schedule records the new inspection's key as its last inspection
                        // only when the generation detail was stored as well.
                        theInspectionSchedule.LastInspection = oInsp.InspectionKey;

                        // With a through date set, the remaining occurrences up to that date are
                        // generated. Worked: nInspections is 5 before this schedule and 6 after
                        // the single add; if nRestInspections comes back as 3, the total becomes 6
                        // + 3 - 1 = 8.
                        if (BatchConfig.GenerateThroughDate > DateTime.MinValue) {
                           int nRestInspections;
                           result = AddRestOfInspections(BatchConfig, theInspectionSchedule, InspGen, out nRestInspections);
                           // The rest's count starts at 1 for the inspection added above.
                           nInspections = nInspections + nRestInspections - 1;
                        }
                     }
                  }
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Add method to add a new use inspection object for specific use application.
      /// </summary>
      /// <param name="sInspectionType">Supply Use Inspection Type Code.</param>
      public Result AddInspection(string sInspectionType) {
         // Builds an inspection from a type code and puts it in the Inspections collection. It
         // opens no transaction.
         Result result = Result.Success;

         // The type is looked up by its code within this application's type. If component creation
         // yields null, result stays Success and nothing is added.
         IInspectionType oInspType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionType", null, this.UserInfo);

         if (oInspType != null) {
            oInspType.ApplicationType = this.ApplicationType;
            oInspType.Code = sInspectionType;
            result = oInspType.LoadByID();
         }

         if (result.IsSuccess && oInspType != null) {
            //Check if inspection type is valid.
            if (oInspType.EffectiveDate.Year < 1 || (oInspType.EffectiveDate < ServerApplication.GetDateNow() && (oInspType.ExpireDate.Year <= 1 || (oInspType.ExpireDate > ServerApplication.GetDateNow())))) {
               IInspection oUseInspection;

               oUseInspection = (IInspection)ServerApplication.NewComponent("Welririx.CDR.Use.Inspection", null, this.UserInfo);

               if (oUseInspection != null) {
                  // The flags mark a computer-generated, unscheduled, relevant inspection taken by
                  // the current user's employee. IsAssigned stays false unless an inspector is
                  // found below.
                  oUseInspection.UseApplication = this;
                                    
                  oUseInspection.InspectionType = oInspType;
                  oUseInspection.IsComputerGenerated = true;
                  oUseInspection.TakenBy = this.UserInfo.Employee;
                  oUseInspection.IsActivated = false;
                  oUseInspection.IsAssigned = false;
                  oUseInspection.IsGeneratedBasedOnResult = false;
                  oUseInspection.IsScheduled = false;
                  oUseInspection.IsRelevantInspection = true;

                  // need to check AssigneGroup formula for the new insp.
                  IEmployee theInspector = null;

                  // This result is overwritten at the type-number step. A failed inspector lookup
                  // therefore leaves the inspection unassigned but does not stop the add.
                  result = GetAssignedInspector(oUseInspection, out theInspector);

                  if (result.IsSuccess && theInspector != null) {
                     //is assigned to employee.
                     oUseInspection.AssignedTo = theInspector;
                     oUseInspection.IsAssigned = true;
                  }

                  short InspectionTypeNumber = 0;
                  //Set Inspection Type Number field for the inspection object accordingly
                  result = GetNextInspectionTypeNumber(oUseInspection.Location, oUseInspection.InspectionType.InspectionTypeKey, out InspectionTypeNumber);
                  // The number is written even when its lookup fails. In that case both later
                  // steps are skipped, because each one checks result first.
                  oUseInspection.InspectionTypeNumber = InspectionTypeNumber;

                  if (result.IsSuccess) {
                     /*
                     * When add use inspection, check IF any of the existing inspections with same inspection
                     * type and location is relevant IF found set its IsRelevantInspection property to false
                     */
                     foreach (IInspection insp in this.Inspections) {
                        // Locations are compared after ToUpper along with the type key, so unit a
                        // and UNIT A count as the same place. The new inspection is not in the
                        // collection yet, so only older ones are cleared.
                        if (insp.Location.ToUpper() == oUseInspection.Location.ToUpper() && insp.InspectionType.InspectionTypeKey == oUseInspection.InspectionType.InspectionTypeKey && insp.IsRelevantInspection) {
                           insp.IsRelevantInspection = false;
                        }
                     }
                  }

                  if (result.IsSuccess) {
                     result = this.Inspections.Add(oUseInspection);
                  }
               }
            }
         }

         return result;
      }

      /// <summary>
      /// Stores a prepared inspection for this application. It reloads the application, validates
      /// the type, sets the taker, scheduler and assignment flags, and numbers the inspection after
      /// the current relevant one of the same type and location. It then saves everything in one
      /// transaction and advances the process state after the commit.
      /// </summary>
      public Result AddInspection(IInspection objUseInspection) {
         Result oResult = Result.Success;

         if (objUseInspection != null) {
            // The application is refreshed by key when the key is above 1, otherwise by its
            // number. With neither set, no reload happens and oResult stays Success.
            if (this.UseApplicationKey > 1) {
               oResult = this.LoadByKey();
            } else if (this.ApplicationNumber.Length > 0) {
               oResult = this.LoadByID();
            }

            if (oResult.IsSuccess) {
               // The inspection gets this application's key, and its type gets this application's
               // type, before validation uses them.
               objUseInspection.UseApplication.UseApplicationKey = this.UseApplicationKey;
               objUseInspection.InspectionType.ApplicationType = objUseInspection.UseApplication.ApplicationType;

               oResult += this.DoInspectionTypeValidation(objUseInspection);

               if (oResult.IsSuccess) {
                  // A year above 1 means the date was set, since MinValue has year 1. A call time
                  // records the current user as taker, and a scheduled time records them as
                  // scheduler.
                  if (objUseInspection.CallDateTime.Year > 1) {
                     objUseInspection.TakenBy = this.UserInfo.Employee;
                  }

                  if (objUseInspection.ScheduledDateTime.Year > 1) {
                     objUseInspection.ScheduledBy = this.UserInfo.Employee;
                     objUseInspection.IsScheduled = true;
                  } else {
                     objUseInspection.IsScheduled = false;
                  }

                  // An explicit assignee whose employee ID is neither empty nor a single space is
                  // kept. Otherwise the assignment group is tried, and if it finds nobody the
                  // inspection stays unassigned.
                  if (objUseInspection.AssignedTo != null && objUseInspection.AssignedTo.EmployeeID.Length > 0 && objUseInspection.AssignedTo.EmployeeID.CompareTo(" ") != 0) {
                     objUseInspection.IsAssigned = true;
                  } else {
                     //try assignment group
                     IEmployee theInspector;
                     // The outcome is merged with +=, so the IsSuccess checks that follow see it.
                     oResult += GetAssignedInspector(objUseInspection, out theInspector);
                     if (oResult.IsSuccess && theInspector != null) {
                        //is assigned to employee.
                        objUseInspection.AssignedTo = theInspector;
                        objUseInspection.IsAssigned = true;
                     } else {
                        objUseInspection.IsAssigned = false;
                     }
                  }

                  if (oResult.IsSuccess) {
                     // Inspections added here are marked as user-entered, not result-driven, and
                     // relevant, unlike those from the string overload.
                     objUseInspection.IsComputerGenerated = false;
                     objUseInspection.IsGeneratedBasedOnResult = false;
                     objUseInspection.IsRelevantInspection = true;

                     //by default InspectionNumber is always 1 unless there the exist the same inspection with different InspectionTypeNumber.
                     objUseInspection.InspectionTypeNumber = 1;
                     bool bShouldUpdateOldInspection = false;

                     #region Set InspectionTypeNumber to the greatest number among the same type of inspections.
                     //Get the inspection type number
                     objUseInspection.UseApplication.LoadByID();
                     IInspection theOldInsp = null; 
                     objUseInspection.UseApplication.GetRelevantInspection(objUseInspection.Location, objUseInspection.InspectionType.InspectionTypeKey, out theOldInsp);
                     // An existing relevant inspection (key above 1) passes on its number: if it
                     // is number 2, the new one becomes 3. The old one loses relevance and is
                     // saved inside the transaction below.
                     if (theOldInsp != null && theOldInsp.InspectionKey > 1) {
                        objUseInspection.InspectionTypeNumber = (short)(theOldInsp.InspectionTypeNumber + 1);
                        theOldInsp.IsRelevantInspection = false;
                        bShouldUpdateOldInspection = true;
                     } else {
                        objUseInspection.InspectionTypeNumber = 1;
                     }
                     #endregion

                     // Added to process inspection hierarcies recursively
                     objUseInspection.ProcessCollectionsRecursively = true;

                     // All database work from here shares the transaction named AddUseInspection.
                     // Each later step runs only while oResult is still successful.
                     oResult += this.BeginTransaction("AddUseInspection");

                     if (oResult.IsSuccess) {
                        try {
                           oResult += objUseInspection.Add();

                           //reload the useapplicationobject after add the inspection.
                           if (oResult.IsSuccess) {
                              oResult += this.LoadByKey();
                           }

                           if (oResult.IsSuccess) {
                              oResult += this.UpdateLastActivityForApplication();
                           }

                           if (oResult.IsSuccess) {
                              if (bShouldUpdateOldInspection && theOldInsp != null) {
                                 // The old inspection's lost relevance is saved in the same
                                 // transaction, so a failure here also rolls back the new
                                 // inspection.
                                 oResult += theOldInsp.Update();
                              }
                           }

                           if (oResult.IsSuccess) {
                              oResult += this.CommitTransaction("AddUseInspection");

                              if (oResult.IsSuccess) {
                                 // ProcessNextState runs only after a successful commit, so a
                                 // failure in it cannot roll back the stored inspection.
                                 oResult += this.ProcessNextState();
                              }
                           } else {
                              // A failure in any step before the commit rolls back every change
                              // made under this transaction.
                              oResult += this.RollBackTransaction("AddUseInspection");
                           }

                        } catch (Exception oEx) {
                           oResult += this.RollBackTransaction("AddUseInspection");
                           // An exception also triggers a rollback and is reported as a fatal
                           // result that carries the exception.
                           oResult += new Result(4192999L, ResultSeverity.Fatal, oEx);
                        }
                     }
                  }
               }
            }
         }

         return oResult;
      }

      /// <summary>
      /// Finds the default inspector using the AssignmentGroup formula functionality.
      /// </summary>
      /// <param name="oInspection">The inspection to find an inspector for.</param>
      /// <param name="oInspector">The assigned inspector, or null if none was found.</param>
      /// <returns></returns>
      public Result GetAssignedInspector(IInspection oInspection, out IEmployee oInspector) {
         Result oResult = Result.Success;
         // oInspector stays null unless an effective inspector is found, including when an
         // exception is caught.
         oInspector = null;

         try {
            // The inspection type's assignment formula is evaluated to get a group code. A blank
            // code means no group, so the method returns Success with no inspector.
            string sAssigngroupCode = GetAssignmentGroup(oInspection.InspectionType.AssignmentGroupFormula.HandlerKey);

            if (sAssigngroupCode.Trim() != "") {
               IUseInspectionAssignmentGroup objAssignmentGroup;
               objAssignmentGroup = (IUseInspectionAssignmentGroup)ServerApplication.NewComponent(
                                       "Welririx.CDR.Use.UseInspectionAssignmentGroup", null, this.UserInfo);

               if (objAssignmentGroup != null) {
                  objAssignmentGroup.AssignmentGroup = sAssigngroupCode;
                  // If the group is not found (no data), the search ends with no inspector and the
                  // loaded result is returned.
                  oResult = objAssignmentGroup.LoadByID();

                  //check objectmodel
                  if (oResult.IsSuccess && !oResult.IsNoDataFound) {
                     string sAssignObjModel = objAssignmentGroup.ObjectModel;
                     string sProperty = objAssignmentGroup.Property;

                     // The group is used only when its object model resolves to exactly this
                     // class. Otherwise no property is read.
                     if (IsTypeMatched(sAssignObjModel)) {
                        string sInspPrefix = "Inspections.";
                        object oPropertyValue;
                        string sValue = "";

                        // A path containing the inspection prefix loses that prefix and is read
                        // from the inspection under the singular name. Worked:
                        // Inspections.Location becomes Inspection.Location. Any other path is read
                        // from this application.
                        if (sProperty.IndexOf(sInspPrefix) > -1) {
                           // property value is pointer to property value on Use Insp object; extract property names.
                           sProperty = sProperty.Substring(sInspPrefix.Length, sProperty.Length - sInspPrefix.Length);
                           string sNewProperty = "Inspection." + sProperty;

                           oPropertyValue = oInspection.GetProperty(sNewProperty);

                           if (oPropertyValue != null) {
                              if (sProperty == "InspectionType") {  //from the config, for insp type, it should be oInspection.InspectionType.ApplicationType and oInspection.InspectionType.Description.
                                 //Since in the locallstring, the insp type format is using ApplicationTypeKey ' Code ' Description, we need to make sure it same as this
                                 if (oPropertyValue.ToString() == oInspection.UseApplication.ApplicationType.ApplicationTypeKey.ToString() + " " + oInspection.InspectionType.Code + " " + oInspection.InspectionType.Description) {
                                    // Worked: with type key 12, code FINAL and description Final
                                    // check, the property must read 12 FINAL Final check for FINAL
                                    // to become the area. Any other text leaves the area empty.
                                    sValue = oInspection.InspectionType.Code;
                                 }
                              } else {
                                 sValue = oPropertyValue.ToString();
                              }
                           }

                        } else {
                           // A null value read from this application gives an empty area, and it
                           // also skips the assignment lookup below.
                           oPropertyValue = this.GetProperty(sProperty);
                           sValue = oPropertyValue != null ? oPropertyValue.ToString() : "";
                        }

                        // The lookup runs whenever a property value was found, even when sValue
                        // stayed empty because the inspection type text did not match.
                        if (oPropertyValue != null) {
                           IUseInspectionAssignment theAssignment;
                           theAssignment = (IUseInspectionAssignment)ServerApplication.NewComponent("Welririx.CDR.Use.UseInspectionAssignment"
                                                                                                  , null, this.UserInfo
                                                                                                  );

                           if (theAssignment != null) {
                              theAssignment.UseType = this.ApplicationType;
                              theAssignment.InspectionType = oInspection.InspectionType;
                              theAssignment.AssignmentGroup = objAssignmentGroup;
                              // The assignment is found by use type, inspection type, group and
                              // area together.
                              theAssignment.AssignmentArea = sValue;

                              oResult = theAssignment.LoadByID();

                              if (oResult.IsSuccess && !oResult.IsNoDataFound) {
                                 // Only an effective inspector is returned. A non-effective one
                                 // leaves oInspector null and adds an auto-assign-failed entry to
                                 // the inspection's log instead.
                                 if (theAssignment.Inspector.IsEffective) {
                                    oInspector = theAssignment.Inspector;
                                 } else {
                                    //get config ErrorLog for auto-assign failed
                                    Welririx.CDR.ITemplateSetup theTemplateSetup = ServerApplication.NewComponent<Welririx.CDR.ITemplateSetup>();
                                    theTemplateSetup.CDRProductFamily = Welririx.CDR.CDRProductFamily.Use;
                                    // The template setup supplies the log type. When the setup is
                                    // missing or its code is blank, a fixed fallback code is used.
                                    Result tempResult = theTemplateSetup.LoadByKey();

                                    oInspection.ProcessCollectionsRecursively = true;

                                    //add a log to the inspection history.
                                    ILog theLog = ServerApplication.NewComponent<ILog>();
                                    theLog.UseApplication.UseApplicationKey = this.UseApplicationKey;
                                    theLog.StartDateTime = ServerApplication.GetDateNow();
                                    theLog.StartedBy.EmployeeID = this.UserInfo.Employee.EmployeeID;
                                    theLog.Comments = LoadLocalString("AutoAssignedInspectorExpiredLog");
                                    if (tempResult.IsNoDataFound || theTemplateSetup.UseIRAutoAssignFailedLogType.Code.Trim() == "") {
                                       theLog.LogType.Code = "IRAAsnFail";
                                    } else {
                                       theLog.LogType.Code = theTemplateSetup.UseIRAutoAssignFailedLogType.Code;
                                    }
                                    oResult += oInspection.Log.Add(theLog);
                                    // update the part of oInspection is done in AddInspection method afterwards.
                                 }
                              }
                           }
                        }

                     }
                  }
               }
            }
         } catch (Exception oEx) {
            // Any exception becomes an Error result with a fixed message, replacing whatever
            // oResult held.
            oResult = new Result(4198998L, ResultSeverity.Error, "Assignment group formula error", oEx);
         }

         return oResult;
      }

      /// <summary>
      /// Runs the formula for the given handler key, passing this application as its only argument,
      /// and returns the text it produces. A key of 1 or less, a failed call or a non-string result
      /// all give an empty string, which GetAssignedInspector reads as no group.
      /// </summary>
      private string GetAssignmentGroup(int nAssignmentFormula) {
         string sAssignmentGroup = "";

         if (nAssignmentFormula > 1) {
            object objFormulaResult;
            Result result = Welririx.Core.ServerApplication.InvokeSpecificEvent(nAssignmentFormula, this.UserInfo, out objFormulaResult, new Object[] { this });

            if (result.IsSuccess && objFormulaResult != null && objFormulaResult.GetType() == typeof(string)) {
               sAssignmentGroup = objFormulaResult.ToString();
            }
         }

         return sAssignmentGroup;
      }

      /// <summary>
      /// This method checks the Assembly class path against the passed in object model.
      /// </summary>
      /// <param name="sObjectModel">The object model moniker to compare with this type.</param>
      /// <returns></returns>
      private bool IsTypeMatched(string sObjectModel) {
         bool bMatched = false;

         Moniker AssObjectModel = null;
         // A moniker that cannot be resolved, or whose assembly fails to load, gives false.
         Result result = ServerApplication.GetMoniker(sObjectModel, false, ref AssObjectModel);
         if (result.IsSuccess) {
            result = ServerApplication.LoadMonikerAssembly(AssObjectModel);

            if (result.IsSuccess) {
               // The type name is built from the moniker's namespace and class name, and it must
               // equal this object's runtime type exactly. A subclass or base class does not
               // match.
               Type objModel = AssObjectModel.Assembly.GetType(AssObjectModel.Namespace + "." + AssObjectModel.ClassName);

               if (objModel.Equals(this.GetType())) {
                  bMatched = true;
               }
            }
         }

         return bMatched;
      }

      // Methods to Auto Add Use Application Details to Use Application
      public Result AddStartApplicationDetails() {
         Result oResult = Result.Success;
         ComponentList oAppDetTypeList = null;

         // Detail types are read from the application type for process state 1 with the flag set.
         // A failed call or a null list adds nothing.
         oResult = this.ApplicationType.GetProcessStateApplicationDetails(1, true, out oAppDetTypeList);

         if (oResult.IsSuccess && oAppDetTypeList != null) {
            // Loop thru application details
            foreach (DictionaryEntry oEnt in oAppDetTypeList) {
               IApplicationDetailType oAppDetType = (IApplicationDetailType)ServerApplication.NewComponent(
                                                                              "Welririx.CDR.Use.ApplicationDetailType", null, this.UserInfo
                                                                              );
               if (oAppDetType != null) {
                  // The list entry's value replaces the component just created, so the detail type
                  // used is the one from the list.
                  oAppDetType = (IApplicationDetailType)oEnt.Value;

                  bool bAddDetailItem = true;
                  // If a condition formula is set (handler key above 1), its bool result decides
                  // whether to add. A failed call or a non-bool result keeps the default true, but
                  // a failed call's result stays in oResult.
                  if (oAppDetType.AddOnConditionFormula.HandlerKey > 1) {
                     object objResult;
                     oResult = ServerApplication.InvokeSpecificEvent(oAppDetType.AddOnConditionFormula.HandlerKey
                                                                    , this.UserInfo
                                                                    , out objResult
                                                                    , new Object[] { this }
                                                                    );
                     if (oResult.IsSuccess && objResult != null && objResult.GetType() == typeof(bool)) {
                        bAddDetailItem = (bool)objResult;
                     }
                  }

                  // Find detail items in the initial process state
                  if (bAddDetailItem && oAppDetType.IsShownInStartApplication) {
                     // Only types shown at start are added here, and only if their add-on state is
                     // the initial state or has no code.
                     if (oAppDetType.AddOnProcessState.IsInitialProcessState
                          || oAppDetType.AddOnProcessState.Code.Trim() == "") {
                        IApplicationDetail oAppDetail = (IApplicationDetail)ServerApplication.NewComponent(
                                                           "Welririx.CDR.Use.ApplicationDetail", null, this.UserInfo
                                                           );
                        if (oAppDetail != null) {
                           oAppDetail.UseApplication = this;
                           oAppDetail.ApplicationDetailType = oAppDetType;

                           // Add record to collection
                           if (oResult.IsSuccess) {
                              // Because oResult is checked first, a failure left by the formula
                              // call blocks this add. That failure, or a failed add, then ends the
                              // loop and is returned.
                              oResult = this.ApplicationDetails.Add(oAppDetail);
                           }

                           if (oResult.HasFailed) {
                              break;
                           }
                        }
                     }
                  }
               }
            } //for each
         } //if(oResult.IsSuccess)...

         return oResult;
      }

      // Methods to Auto Add Use Application Details to Use Application
      public Result AddProcessStateApplicationDetails(string sProcessState) {
         Result oResult = Result.Success;

         // Load the process state
         IApplicationProcessState oAppProcessState = (IApplicationProcessState)ServerApplication.NewComponent(
                                                        "Welririx.CDR.Use.ApplicationProcessState", null, this.UserInfo);
         // A null or empty state code skips the load. oResult then stays Success, and the next
         // check depends on the key of the unloaded state.
         if (sProcessState != null && sProcessState.Length > 0 && oAppProcessState != null) {
            oAppProcessState.Code = sProcessState;
            oAppProcessState.ApplicationType = this.ApplicationType;

            oResult = oAppProcessState.LoadByID();
         }

         // Work continues only if the state was found and its key is above 1. A no-data result is
         // returned with nothing added.
         if (oResult.IsSuccess && oResult.Code != Result.NoDataFound.Code
             && oAppProcessState.ProcessStateKey > 1) {
            ComponentList oAppDetTypeList = null;

            // Unlike AddStartApplicationDetails, there is no shown-at-start or initial-state
            // filter. Every detail type for the state is added unless its condition formula
            // returns false.
            oResult = this.ApplicationType.GetProcessStateApplicationDetails(oAppProcessState.ProcessStateKey,
                                                                             out oAppDetTypeList);
            if (oResult.IsSuccess && oAppDetTypeList != null) {
               // Loop thru application details
               foreach (DictionaryEntry oEnt in oAppDetTypeList) {
                  IApplicationDetailType oAppDetType = (IApplicationDetailType)ServerApplication.NewComponent(
                                                                                 "Welririx.CDR.Use.ApplicationDetailType", null, this.UserInfo);
                  if (oAppDetType != null) {
                     oAppDetType = (IApplicationDetailType)oEnt.Value;

                     bool bAddDetailItem = true;
                     if (oAppDetType.AddOnConditionFormula.HandlerKey > 1) {
                        object objResult;
                        oResult = ServerApplication.InvokeSpecificEvent(oAppDetType.AddOnConditionFormula.HandlerKey,
                                                                       this.UserInfo, out objResult, new Object[] { this });
                        if (oResult.IsSuccess && objResult != null && objResult.GetType() == typeof(bool)) {
                           bAddDetailItem = (bool)objResult;
                        }
                     }

                     // Add new detail items only if input params are satisfied
                     if (bAddDetailItem) {
                        IApplicationDetail oAppDetail = (IApplicationDetail)ServerApplication.NewComponent(
                                                           "Welririx.CDR.Use.ApplicationDetail", null, this.UserInfo
                                                           );
                        if (oAppDetail != null) {
                           oAppDetail.UseApplication = this;
                           oAppDetail.ApplicationDetailType = oAppDetType;

                           // Add record to collection
                           if (oResult.IsSuccess) {
                              oResult = this.ApplicationDetails.Add(oAppDetail);
                           }

                           // As in the start method, any failure ends the loop and is returned,
                           // including one left by the condition formula.
                           if (oResult.HasFailed) {
                              break;
                           }
                        }
                     }
                  }
               } //for each
            } //if(oResult.IsSuccess)...
         }

         return oResult;
      }

      /// <summary>
      /// Verify whether a particular inspection belongs to this use application or not and whether
      /// the information contained in it is still valid or not.
      /// </summary>
      /// <param name="oInsp"></param>
      /// <returns></returns>
      public Result ValidateInspectionType(IInspection oInsp) {
         // A public wrapper over the same validation that AddInspection runs before storing an
         // inspection.
         return DoInspectionTypeValidation(oInsp);
      }

      /// <summary>
      /// Check how many records of specific inspection result exists
      /// </summary>
      /// <param name="sInspectionResult"></param>
      /// <param name="sInspectionType"></param>
      /// <returns></returns>
      public int CheckInspectionStatus(string sInspectionResult, string sInspectionType) {
         // The public form always counts with bShowAll false.
         return this.CheckInspectionStatus(false, sInspectionResult, sInspectionType);
      }

      /// <summary>
      /// Check how many records of specific inspection result exists
      /// </summary>
      /// <param name="bShowAll"></param>
      /// <param name="sInspectionResult"></param>
      /// <param name="sInspectionType"></param>
      /// <returns></returns>
      private int CheckInspectionStatus(bool bShowAll, string sInspectionResult, string sInspectionType) {
         // Only relevant inspections are counted, and a blank code means the single-space string.
         // Both string arguments must be non-null because their Length is read. A null Inspections
         // collection gives 0.
         int nCounter = 0;
         Result oResult = Result.Success;

         if (this.Inspections != null) {
            // When a result code is given, non-show-all mode counts inspections with exactly that
            // code (case-sensitive) and, if a type is also given, that type ignoring case.
            // Show-all ignores the result code. Worked: result PASS with an empty type counts
            // every relevant PASS inspection.
            if (sInspectionResult.Length > 0 && sInspectionResult.CompareTo(" ") != 0) {
               foreach (IInspection oInsp in this.Inspections) {
                  if (!bShowAll) {
                     if (oInsp.InspectionResult.Code.CompareTo(" ") != 0 && oInsp.InspectionResult.Code == sInspectionResult
                         && oInsp.IsRelevantInspection && (sInspectionType.Length == 0 || (sInspectionType.Length > 0 && (sInspectionType.ToUpper() == oInsp.InspectionType.Code.ToUpper())))) {
                        nCounter += 1;
                     }
                  } else {
                     if (oInsp.IsRelevantInspection) {
                        if (sInspectionType.Length == 0 || (sInspectionType.Length > 0 && (sInspectionType.ToUpper() == oInsp.InspectionType.Code.ToUpper()))) {
                           nCounter += 1;
                        }
                     }
                  }
               }
            } else if (sInspectionType.Length > 0 && sInspectionType.CompareTo(" ") != 0) {
               // When only a type is given, non-show-all counts relevant inspections of that type
               // whose result is still blank. Show-all counts every relevant inspection of that
               // type.
               foreach (IInspection oInsp in this.Inspections) {
                  if (!bShowAll) {
                     if (oInsp.IsRelevantInspection && sInspectionType.ToUpper() == (oInsp.InspectionType.Code.ToUpper())
                         && oInsp.InspectionResult.Code.CompareTo(" ") == 0) {
                        nCounter += 1;
                     }
                  } else {
                     if (oInsp.IsRelevantInspection && sInspectionType.ToUpper() == (oInsp.InspectionType.Code.ToUpper())) {
                        nCounter += 1;
                     }
                  }
               }
            } else {
               // When neither is given, non-show-all counts relevant inspections with a blank
               // result or a blank type code. Show-all counts only relevant ones with a blank type
               // code.
               foreach (IInspection oInsp in this.Inspections) {
                  if (!bShowAll) {
                     if (oInsp.IsRelevantInspection && (oInsp.InspectionResult.Code.CompareTo(" ") == 0
                                                        || oInsp.InspectionType.Code.Length == 0
                                                        || oInsp.InspectionType.Code.CompareTo(" ") == 0)) {
                        nCounter += 1;
                     }
                  } else {
                     if (oInsp.IsRelevantInspection) {
                        if (oInsp.InspectionType.Code.Length == 0 || oInsp.InspectionType.Code.CompareTo(" ") == 0) {
                           nCounter += 1;
                        }
                     }
                  }
               }
            }
         }

         return nCounter;
      }

      public int CheckInspectionStatus(string sInspectionResult, string sInspectionType, ref DataTable dtStatus) {
         // Delegates with bShowAll false and the fixed string "1" ahead of the caller's arguments,
         // and passes the table through by reference.
         return CheckInspectionStatus(false, "1", sInspectionResult, sInspectionType, ref dtStatus);
      }
   }
}
