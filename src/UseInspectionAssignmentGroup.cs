using System;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

using Welririx.CDR.Use;

[assembly: System.CLSCompliant(true)]
namespace Welririx.CDR.Use
{
	/// <summary>
	/// (UseInspectionAssignmentGroup is a client side interface object intended for use by applications either directly or as a base class.)<br /><br />The UseInspectionAssignmentGroup is a record that contains the type of processing work in which a team are to be enrolled to be able to works on. 
	/// One inspection assigment group such as 'Electrical' can be assigned to one or more inspections.This is a many-to-many entity of 'Assignment Groups' and 'Inspections'.
	/// <br /><br />UseInspectionAssignmentGroup inherits from <see cref="UseInspectionAssignmentGroupBase"/> and contains all its properties and methods. 
	/// </summary>
	[Serializable()]
	public class UseInspectionAssignmentGroup : UseInspectionAssignmentGroupBase, IUseInspectionAssignmentGroup
	{
  
		#region Constructors: Public, default

		/// <summary>
		/// Public constructor for UseInspectionAssignmentGroup that takes SerializationInfo and StreamingContext objects. Not used.
		/// </summary>
		public UseInspectionAssignmentGroup(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Public constructor for UseInspectionAssignmentGroup. Do not use in application code; use <see cref="ServerApplication.NewComponent"/> instead.
		/// </summary>
		public UseInspectionAssignmentGroup() : base() { }

		#endregion Constructors

		/// <summary>
		/// Load all the Assignment Groups.
		/// </summary>
		/// <returns>DataSet.</returns>
		public DataSetPager LoadValidAssignmentGroups()
		{
			DataSetPager oPager = null;
			DBOperativeCollection sqlDBOper = null;
			try
			{
				sqlDBOper = new DBOperativeCollection();

				// The query is keyed by the component's common ID, so the rows returned are
				// whatever the data source treats as the current set for this record type.
				sqlDBOper.Add(new IDOperativeByCommonID("CDR.Use", "UseInspectionAssignmentGroup"));

				DateTime dtSystemDate = ServerApplication.GetDateNow();
				
				// The two null arguments pass no extra filter or sort; the result comes back
				// through the out parameter as a single table.
				DataSrc.Select_AsSingleTable( sqlDBOper, null, null, out oPager);
				return oPager;
			}
			catch (Exception ex)
			{
				// Failures are logged as a severe Result and swallowed, so callers see only a null
				// pager and must treat null as "could not load".
				new Result(4193999, ResultSeverity.Severe,ex.Message);
				return null;
			}
		}

		/// <summary>
		/// Check if Assignment Group exist in USEINSPASSGNGROUP.
		/// </summary>
		/// <param name="sAssignmentGroup">(string)  Assignment Group.</param>
		/// <param name="bRecordFound">(bool) pass "true" if a record found else "false".</param>
		/// <returns>Result.</returns>
		public Result CheckAssignmentGroupExist( string sAssignmentGroup , out bool bRecordFound)
		{
			Result retResult = Result.Success;
			// Set before anything can fail, so the out value is always false on an error or an
			// empty table.
			bRecordFound = false;
			IUseInspectionAssignmentGroupCollection oAssignmentGroupCol = null;
			
			try
			{
				oAssignmentGroupCol = (IUseInspectionAssignmentGroupCollection) ServerApplication.NewComponent("Welririx.CDR.Use.UseInspectionAssignmentGroupCollection", null, this.UserInfo);	
				if (oAssignmentGroupCol != null)
				{
					retResult = oAssignmentGroupCol.LoadAssignmentGroupCollection();
					// A successful load that found no rows still counts as success, so the
					// NoDataFound code is excluded here rather than by IsSuccess.
					if (retResult.IsSuccess && 
						retResult.Code != Result.NoDataFound.Code)
					{
						foreach (IUseInspectionAssignmentGroup oAssignmentGroup in oAssignmentGroupCol)
						{						
							// The match is case-insensitive: "Electrical" and "ELECTRICAL" are the
							// same group. A null argument throws here and is reported through the
							// catch.
							if (sAssignmentGroup.ToLower().CompareTo(oAssignmentGroup.AssignmentGroup.ToLower()) == 0)
							{
								bRecordFound = true;
								break;
							}
						}	
					}			
				}						
			}			
			catch (Exception ex)
			{
				// Appending keeps any earlier load result alongside the exception, and
				// bRecordFound stays false.
				retResult += new Result(4193997, ResultSeverity.Severe, ex.Message);
			}
			return retResult;
		}
		
		/// <summary>
		/// Add the record to the underlying data store.<br /><br />
		/// </summary>
		/// <returns>The <see cref="Result"/> of the operation.</returns>
		public override Result Add()
		{
			Result retResult = Result.Success;	
			
			// The same transaction name must be passed to commit and rollback so they close the
			// transaction opened here.
			retResult = this.BeginTransaction("AddUseInspAsgnGrp");

			if (retResult.IsSuccess)
			{
				try
				{
					// Call internal function to add data to data store							
					retResult = this.AddInternal();					
					
					if (retResult.IsSuccess)
					{
						retResult = this.CommitTransaction("AddUseInspAsgnGrp");						
					}
					else
					{
						// Adding the rollback result keeps the failure from AddInternal instead of
						// replacing it.
						retResult += this.RollBackTransaction("AddUseInspAsgnGrp");
					}
				}
				catch (Exception ex)
				{
					// Roll back before recording the exception so nothing partial is left if
					// AddInternal throws.
					retResult += this.RollBackTransaction("AddUseInspAsgnGrp");
					retResult += new Result(2031, ResultSeverity.Severe, ex);
				}
			}
			return retResult;
		}

		/// <summary>
		/// Update the record in the underlying data store.<br /><br />
		/// </summary>
		/// <returns>The <see cref="Result"/> of the operation.</returns>		
		public override Result Update()
		{
			Result retResult = Result.Success;		
			
			// Update follows the same begin, commit or roll back pattern as Add under its own
			// transaction name.
			retResult = this.BeginTransaction("UpdateUseInspAsgnGrp");

			if (retResult.IsSuccess)
			{
				try
				{
					// Call internal method to update data
					retResult = this.UpdateInternal();		
					
					if (retResult.IsSuccess)
					{
						retResult = this.CommitTransaction("UpdateUseInspAsgnGrp");						
					}
					else
					{
						// The failure result is kept and the rollback outcome is added to it.
						retResult += this.RollBackTransaction("UpdateUseInspAsgnGrp");
					}
				}
				catch (Exception ex)
				{
					retResult += this.RollBackTransaction("UpdateUseInspAsgnGrp");
					retResult += new Result(2032, ResultSeverity.Severe, ex);
				}
			}
			return retResult;
		}

		/// <summary>
		/// Delete the record in the underlying data store.<br /><br />
		/// </summary>
		/// <returns>The <see cref="Result"/> of the operation.</returns>
		public override Result Delete()
		{
			Result retResult = Result.Success;
			
			// Delete uses the same transaction pattern; a failed DeleteInternal leaves the record
			// in place after rollback.
			retResult = this.BeginTransaction("DeleteUseInspAsgnGrp");
			
			if (retResult.IsSuccess)
			{
				try
				{
					// Call internal method to delete data.
					retResult = this.DeleteInternal();
					
					if (retResult.IsSuccess)
					{
						retResult = this.CommitTransaction("DeleteUseInspAsgnGrp");						
					}
					else
					{
						retResult += this.RollBackTransaction("DeleteUseInspAsgnGrp");
					}				
				}
				catch (Exception ex)
				{
					// The rollback runs first, and the exception is then reported with its own
					// code.
					retResult += this.RollBackTransaction("DeleteUseInspAsgnGrp");
					retResult += new Result(2033, ResultSeverity.Severe, ex);
				}
			}
			return retResult;
		}

	}
}
