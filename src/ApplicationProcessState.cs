/*
 * Business component for an application process state. It wraps its add, update and delete in
 * named transactions and seeds its own constraint list. AddConstraints loads fifteen localized
 * names and builds one Constraint component per name, linked back to this object as its milestone.
 * It adds those with a non-empty name to Constraints. Delete removes dependent records keyed by
 * ProcessStateKey in a fixed order and stops at the first failure, then deletes its own record and
 * commits or rolls back. Add and Update run AddInternal or UpdateInternal inside the same begin,
 * commit or rollback pattern.
 */
using System;
using Welririx.Core;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Business Logic Class for ApplicationProcessState.
	/// </summary>
	[Serializable()]
	public class ApplicationProcessState : ApplicationProcessStateBase, IApplicationProcessState
	{
		#region Constructor

		/// <summary>
		/// This constructor is used during de-serialization. If overriden, it must call the same constructor on its base class. If not overriden, serialization uses the same constructor as the base class.
		/// </summary>
		/// <param name="info">Info</param>
		/// <param name="context">Context</param>
		public ApplicationProcessState(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ApplicationProcessState()
			: base()
		{
		}
		#endregion

		/// <summary>
		/// Backing field for SkipCheckChildrenFlag. It defaults to false, so constraints are
		/// created without batch flags unless a caller sets it before AddConstraints.
		/// </summary>
		private bool m_bSkipCheckChildrenFlag;

		/// <summary>
		/// This property is set when doing Migration
		/// </summary>
		public bool SkipCheckChildrenFlag
		{
			get
			{
				return m_bSkipCheckChildrenFlag;
			}
			set
			{
				m_bSkipCheckChildrenFlag = value;
			}
		}

		#region Business Rules
		/// <summary>
		/// Creates Constraint objects for each application process state item.
		/// </summary>
		/// <returns></returns>
		public Result AddConstraints()
		{
	  		Result result = Result.Success;

			// Only slots 0 to 14 are filled and read. The loop uses the same index to pick both
			// the localized name and the CDRConstraintControlEnum value, so the order of the
			// LoadLocalString calls must stay aligned with the switch cases.
			string[] constraintNameList = new string[17];

			// Each load result is summed into result, so one failed lookup makes the method return
			// without creating any constraint.
			result += LoadLocalString(ref constraintNameList[0], "PrimarySite");
			result += LoadLocalString(ref constraintNameList[1], "AssociatedSites");
			result += LoadLocalString(ref constraintNameList[2], "DeclaredValuation");
			result += LoadLocalString(ref constraintNameList[3], "CalculatedValuation");
			result += LoadLocalString(ref constraintNameList[4], "WorkType");
			result += LoadLocalString(ref constraintNameList[5], "OccupancyType");
			result += LoadLocalString(ref constraintNameList[6], "SquareFootage");
			result += LoadLocalString(ref constraintNameList[7], "APName");
			result += LoadLocalString(ref constraintNameList[8], "Priority");
			result += LoadLocalString(ref constraintNameList[9], "Plans");
			result += LoadLocalString(ref constraintNameList[10], "Pages");
			result += LoadLocalString(ref constraintNameList[11], "DescriptionOfWork");
			result += LoadLocalString(ref constraintNameList[12], "Applicants");
			result += LoadLocalString(ref constraintNameList[13], "StartDate");
			result += LoadLocalString(ref constraintNameList[14], "EndDate");

			//Set array of enums that dictate CDRConstraintControlEnum enum value for each constraint name
			if (result.IsSuccess)
			{
				// Example: at i = 7 the name loaded for "APName" is paired with
				// CDRConstraintControlEnum.APName.
				for (int i = 0; i < 15; i++)
				{

					IConstraint constraint = (IConstraint)ServerApplication.NewComponent("Welririx.CDR.Use.Constraint", this.UserInfo);
					// When SkipCheckChildrenFlag is set, each new constraint carries
					// SkipChildrenFlag in its batch flags.
					if (this.SkipCheckChildrenFlag )
					{
						constraint.BatchFlags = ComponentBatchFlags.SkipChildrenFlag;
					}

					// A component that could not be created is skipped, the loop moves on to the
					// next index and result is not changed.
					if (constraint != null)
					{
						switch (i)
						{
							case 0:
								constraint.ConstraintControlType = CDRConstraintControlEnum.PrimarySite;
								break;
							case 1:
								constraint.ConstraintControlType = CDRConstraintControlEnum.AssociatedSites;
								break;
							case 2:
								constraint.ConstraintControlType = CDRConstraintControlEnum.DeclaredValuation;
								break;
							case 3:
								constraint.ConstraintControlType = CDRConstraintControlEnum.CalculatedValuation;
								break;
							case 4:
								constraint.ConstraintControlType = CDRConstraintControlEnum.WorkType;
								break;
							case 5:
								constraint.ConstraintControlType = CDRConstraintControlEnum.OccupancyType;
								break;
							case 6:
								constraint.ConstraintControlType = CDRConstraintControlEnum.SquareFootage;
								break;
							case 7:
								constraint.ConstraintControlType = CDRConstraintControlEnum.APName;
								break;
							case 8:
								constraint.ConstraintControlType = CDRConstraintControlEnum.Priority;
								break;
							case 9:
								constraint.ConstraintControlType = CDRConstraintControlEnum.Plans;
								break;
							case 10:
								constraint.ConstraintControlType = CDRConstraintControlEnum.Pages;
								break;
							case 11:
								constraint.ConstraintControlType = CDRConstraintControlEnum.DescriptionOfWork;
								break;
							case 12:
								constraint.ConstraintControlType = CDRConstraintControlEnum.Applicants;
								break;
							case 13:
								constraint.ConstraintControlType = CDRConstraintControlEnum.StartDate;
								break;
							case 14:
								constraint.ConstraintControlType = CDRConstraintControlEnum.EndDate;
								break;
						}
						// The constraint points back to this state as its milestone; Delete later
						// finds constraints by matching Milestone to ProcessStateKey.
						constraint.Milestone = this;
						constraint.ApplicationTypeKey = null;
						constraint.Setting = CDRConstraintsEnum.Active;
						constraint.ConstraintName = constraintNameList[i];

						// A name that loaded as an empty string is left out of Constraints, so
						// fewer than fifteen entries can be added even when result is successful.
						if (constraint.ConstraintName.Length >= 1)
						{
							// Add results accumulate into result, but a failed add does not stop
							// the loop.
							result += Constraints.Add(constraint);
						}
					}
				}
			}
			return result;
		}


		/// <summary>
		/// Business rule definitions
		/// </summary>
		/// <returns></returns>
		public override Result Delete()
		{
			Result result = Result.Success;

			// Every dependent delete and the final DeleteInternal run inside this one named
			// transaction, so a failure at any step rolls back everything removed so far.
			result = BeginTransaction("DeleteApplProcState");

			if (result.IsSuccess)
			{
				try
				{

					// Delete Fee Types
					IFeeTypeCollection feetypes = (IFeeTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Use.FeeTypeCollection", null, UserInfo);
					// Dependents go in this fixed order: fee types, detail types, periodic
					// inspection setups, inspection types, review types, license groups, condition
					// types, status checks, constraints, and then the state itself. Each block
					// creates a collection, filters it by this state's key, loads it and deletes
					// each item. A null collection skips its block with result unchanged.
					if (feetypes != null)
					{
						feetypes.AddOnProcessState = this.ProcessStateKey;
						// The load result is assigned rather than added, so a failed load becomes
						// the method's result and every later block is skipped.
						result = feetypes.Load();
						if (result.IsSuccess)
						{
							foreach (IFeeType feetype in feetypes)
							{
								if (feetype.Delete().HasFailed)
								{
									// The first failing item replaces result with a block-specific
									// error code and ends the loop. Later blocks are then skipped
									// and the rollback below runs.
									result = new Result(4191997L,
										ResultSeverity.Error, "An error occurred during USEFEETYPE delete");
									break;
								}
							}
						}
					}

					// Delete Application Detail Type
					if (result.IsSuccess)
					{
						IApplicationDetailTypeCollection appldetailtypes = (IApplicationDetailTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ApplicationDetailTypeCollection", null, UserInfo);
						if (appldetailtypes != null)
						{
							appldetailtypes.AddOnProcessState = this.ProcessStateKey;
							result = appldetailtypes.Load();
							if (result.IsSuccess)
							{
								foreach (IApplicationDetailType appldetailtype in appldetailtypes)
								{
									if (appldetailtype.DeleteApplicationDetailType().HasFailed)
									{
										result = new Result(4169997L,
											ResultSeverity.Error, "An error occurred during USEAPPLDETAILTYPE delete");
										break;
									}
								}
							}
						}
					}

					//Delete Periodic Insp Sched setups
					if (result.IsSuccess)
					{
						IPeriodicInspectionScheduleSetupCollection periodicinspsetups = (IPeriodicInspectionScheduleSetupCollection)ServerApplication.NewComponent("Welririx.CDR.Use.PeriodicInspectionScheduleSetupCollection", null, UserInfo);
						if (periodicinspsetups != null)
						{
							periodicinspsetups.AddOnProcessState = this.ProcessStateKey;
							result = periodicinspsetups.Load();
							if (result.IsSuccess)
							{
								foreach (IPeriodicInspectionScheduleSetup periodicinspsetup in periodicinspsetups)
								{
									if (periodicinspsetup.DeletePeriodicInspectionScheduleSetup().HasFailed)
									{
										result = new Result(4407997L,
											ResultSeverity.Error, "An error occurred during USEPERIODICINSPSU delete");
										break;
									}
								}
							}
						}
					}

					//Delete Insp Types
					if (result.IsSuccess)
					{
						IInspectionTypeCollection insptypes = (IInspectionTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionTypeCollection", null, UserInfo);
						if (insptypes != null)
						{
							insptypes.AddOnProcessState = this.ProcessStateKey;
							result = insptypes.Load();
							if (result.IsSuccess)
							{
								foreach (IInspectionType insptype in insptypes)
								{
									if (insptype.Delete().HasFailed)
									{
										result = new Result(4199997L,
											ResultSeverity.Error, "An error occurred during USEINSPTYPE delete");
										break;
									}
								}
							}
						}
					}

					//Delete Review Types
					if (result.IsSuccess)
					{
						IReviewTypeCollection reviewtypes = (IReviewTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ReviewTypeCollection", null, UserInfo);
						if (reviewtypes != null)
						{
							reviewtypes.AddOnProcessState = this.ProcessStateKey;
							result = reviewtypes.Load();
							if (result.IsSuccess)
							{
								foreach (IReviewType reviewtype in reviewtypes)
								{
									if (reviewtype.Delete().HasFailed)
									{
										result = new Result(4224997L,
											ResultSeverity.Error, "An error occurred during USEREVIEWTYPE delete");
										break;
									}
								}
							}
						}
					}

					//Delete License Groups
					if (result.IsSuccess)
					{
						ILicenseGroupCollection licensegroups = (ILicenseGroupCollection)ServerApplication.NewComponent("Welririx.CDR.Use.LicenseGroupCollection", null, UserInfo);
						if (licensegroups != null)
						{
							licensegroups.AddOnProcessState = this.ProcessStateKey;
							result = licensegroups.Load();
							if (result.IsSuccess)
							{
								foreach (ILicenseGroup licensegroup in licensegroups)
								{
									if (licensegroup.Delete().HasFailed)
									{
										result = new Result(4202997L,
											ResultSeverity.Error, "An error occurred during USELICGRP delete");
										break;
									}
								}
							}
						}
					}

					//Delete Cond Types
					if (result.IsSuccess)
					{
						IConditionTypeCollection conditiontypes = (IConditionTypeCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ConditionTypeCollection", null, UserInfo);
						if (conditiontypes != null)
						{
							conditiontypes.AddOnProcessState = this.ProcessStateKey;
							result = conditiontypes.Load();
							if (result.IsSuccess)
							{
								foreach (IConditionType conditiontype in conditiontypes)
								{
									if (conditiontype.Delete().HasFailed)
									{
										result = new Result(4184997L,
											ResultSeverity.Error, "An error occurred during USECONDTYPE delete");
										break;
									}
								}
							}
						}
					}

					// Delete Process State Checks at the Application Process State level.
					if (result.IsSuccess)
					{
						IProcessStateStatusCheckCollection procstatestatuschks = (IProcessStateStatusCheckCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ProcessStateStatusCheckCollection", null, UserInfo);
						if (procstatestatuschks != null)
						{
							// Status checks are filtered through ProcessState rather than
							// AddOnProcessState.
							procstatestatuschks.ProcessState = this.ProcessStateKey;
							result = procstatestatuschks.Load();
							if (result.IsSuccess)
							{
								foreach (IProcessStateStatusCheck procstatestatuschk in procstatestatuschks)
								{
									if (procstatestatuschk.Delete().HasFailed)
									{
										result = new Result(4213997L,
											ResultSeverity.Error, "An error occurred during USEPROCSTATECHECK delete");
										break;
									}
								}
							}
						}
					}

					// Delete All Constraints
					if (result.IsSuccess)
					{
						IConstraintCollection constraints = (IConstraintCollection)ServerApplication.NewComponent("Welririx.CDR.Use.ConstraintCollection", this.UserInfo);
						if (constraints != null)
						{
							// Constraints are matched through Milestone, the same link
							// AddConstraints sets on each constraint.
							constraints.Milestone = this.ProcessStateKey;
							result = constraints.Load();

							// Only this block also skips the loop when the load reports no data
							// found.
							if (result.IsSuccess && !result.IsNoDataFound)
							{
								foreach (IConstraint constraint in constraints)
								{
									if (constraint.Delete().HasFailed)
									{
										result = new Result(7390999L,
											ResultSeverity.Error, "An error occurred during USECONSTRAINT delete");
										break;
									}
								}
							}
						}
					}

					if (result.IsSuccess)
					{
						// The state's own record is removed last, after all dependent blocks have
						// succeeded.
						result += DeleteInternal();
					}

					if (result.IsSuccess)
					{
						// A commit replaces result, so a successful call returns the commit
						// outcome. On failure the rollback result is added to the existing error,
						// so the error is kept.
						result = CommitTransaction("DeleteApplProcState");
					}
					else
					{
						result += RollBackTransaction("DeleteApplProcState");
					}
				}
				catch (Exception ex)
				{
					// An exception from any step rolls back the transaction and appends fatal
					// result 2033 carrying the exception.
					result += RollBackTransaction("DeleteApplProcState");

					result += new Result(2033L,
						ResultSeverity.Fatal, ex);
				}
			}
			// If BeginTransaction fails, its result is returned and nothing is deleted.
			return result;
		}



		/// <summary>
		/// Representation of the "Add" process. Used by upgrade to replace standard "Add" to ensure that transaction can be maintained.
		/// </summary>
		/// <returns></returns>
		public override Result Add()
		{
			Result result = Result.Success;

			// AddInternal runs inside its own named transaction, so its changes are committed or
			// rolled back together.
			result = BeginTransaction("AddApplProcState");

			if (result.IsSuccess)
			{
				try
				{
					// Do core add
					result = AddInternal();

					// A failed AddInternal keeps its error and adds the rollback result; success
					// returns whatever CommitTransaction reports.
					if (result.IsSuccess)
					{
						result = CommitTransaction("AddApplProcState");
					}
					else
					{
						result += RollBackTransaction("AddApplProcState");
					}
				}
				catch (Exception ex)
				{
					// Code 2031 marks an exception during add. Update uses 2032 and Delete uses
					// 2033.
					result += RollBackTransaction("AddApplProcState");

					result += new Result(2031L,
						ResultSeverity.Fatal, ex);
				}
			}
			// A failed BeginTransaction is returned as is, without calling AddInternal.
			return result;
		}

		/// <summary>
		/// Representation of the "Update" process. Used by upgrade to replace standard "Update" to ensure that transaction can be maintained.
		/// </summary>
		/// <returns></returns>
		public override Result Update()
		{
			Result result = Result.Success;

			// This follows the same transaction pattern as Add, wrapping UpdateInternal under the
			// name UpdateApplProcState.
			result = BeginTransaction("UpdateApplProcState");

			if (result.IsSuccess)
			{
				try
				{
					// Do core update
					result = UpdateInternal();

					// A failure from UpdateInternal is kept and the rollback result is appended;
					// on success the commit result replaces it.
					if (result.IsSuccess)
					{
						result = CommitTransaction("UpdateApplProcState");
					}
					else
					{
						result += RollBackTransaction("UpdateApplProcState");
					}
				}
				catch (Exception ex)
				{
					// Exceptions roll back and add fatal result 2032 with the exception attached.
					result += RollBackTransaction("UpdateApplProcState");

					result += new Result(2032L,
						ResultSeverity.Fatal, ex);
				}
			}
			// If the transaction could not be started, UpdateInternal never runs and the
			// BeginTransaction result is returned.
			return result;
		}
		#endregion
	}
}
