using System;
using System.Collections;
using System.Xml.Schema;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;

using Welririx.CDR.Use;

namespace Welririx.CDR.Use
{
	/// <summary>
	///		This component maps to an underlying view in Oracle.
	///		This component is both read and write enabled.
	///		This component supports serialization.
	///		This component supports paging on the collection.
	///		This component can be used stand-alone or in a collection.
	///		This component is optimized to execute select statements only. Overloaded method options supported are ... 
	///		(a) Load(string whereClause, string orderByClause) ...
	///		If a non-Oracle database is being used, then the where and order clauses will still be executed appropriately in the Oracle Stored Procedure. 
	///		The colnames parameter on the non-select methods is currently unused.
	/// </summary>
	/// <history>
	/// Generated on 05-Mar-2018 16:14
	/// </history>
	[Serializable ]
	
	public class InspectionDetail : InspectionDetailBase, IInspectionDetail
	{
			public InspectionDetail(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base (info, context)
		{
		}

		/// <summary>
		///		Creates an instance of InspectionDetail.
		///		Don't call this constructor directly
		///		use nof.ApplicationFactory instead
		/// </summary>
		public InspectionDetail() : base()
		{
		}

		public string LogLabel
		{
			get
			{
				return "Log";
			}
			set
			{
			}
		}


		/// <summary>
		/// Adds this component to the database
		/// </summary>
		/// <returns>The result of the operation - Success, MissingConnection, InvalidParameter, UnknownProperty, or UnknownError</returns>
		public override Result Add()
		{
			// Add inserts the detail and its change-log entry in one transaction, so a failure in
			// either rolls back both and no detail exists without its log.
			Result oResult = Result.Success;
			oResult = BeginTransaction("A_1059_4195");
			if (oResult.IsSuccess == true)
			{
				try
				{
					oResult = AddInternal();
					if (oResult.IsSuccess == true)
					{
						// The log entry is keyed by InspectionDetailKey, which is read after
						// AddInternal succeeds, so this step has to stay after the insert.
						IInspectionDetailLog oLog = (IInspectionDetailLog)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionDetailLog", null, this.UserInfo);
						oLog.InspectionDetail.InspectionDetailKey = this.InspectionDetailKey;
						oLog.DetailLastModifiedBy = this.UserInfo.UserName;
						oLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
						// Adding results together keeps any earlier warning as well as the log
						// outcome; the commit below runs only if the combined result is still a
						// success.
						oResult = oResult + oLog.Add();
					}

					if (oResult.IsSuccess == true)
					{
						oResult = CommitTransaction("A_1059_4195");
					}
					else
					{
						oResult = oResult + RollBackTransaction("A_1059_4195");
					}
				}
				catch (Exception ex)
				{
					// An exception rolls back the open transaction and then appends error 2031
					// holding the exception, so the caller gets both results.
					oResult = oResult + RollBackTransaction("A_1059_4195");
					oResult = oResult + new Result(2031L, ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}
		/// <summary>
		/// Updates this component in the database
		/// </summary>
		/// <returns>The result of the operation - Success, MissingConnection, InvalidParameter, UnknownProperty, or UnknownError</returns>
		public override Result Update()
		{
			// Update logs each change the same way Add does, inside one transaction; an exception
			// appends error 2032 after the rollback.
			Result oResult = Result.Success;
			oResult = BeginTransaction("U_1059_4195");
			if (oResult.IsSuccess == true)
			{
				try
				{
					oResult = UpdateInternal();
					if (oResult.IsSuccess == true)
					{
						IInspectionDetailLog oLog = (IInspectionDetailLog)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionDetailLog", null, this.UserInfo);
						oLog.InspectionDetail.InspectionDetailKey = this.InspectionDetailKey;
						oLog.DetailLastModifiedBy = this.UserInfo.UserName;
						oLog.DetailLastModifiedDateTime = ServerApplication.GetDateNow();
						oResult = oResult + oLog.Add();
					}

					if (oResult.IsSuccess == true)
					{
						oResult = CommitTransaction("U_1059_4195");
					}
					else
					{
						oResult = oResult + RollBackTransaction("U_1059_4195");
					}
				}
				catch (Exception ex)
				{
					oResult = oResult + RollBackTransaction("U_1059_4195");
					oResult = oResult + new Result(2032L, ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}

		



	/// <summary>
    /// Delete this component to the database
    /// </summary>
    /// <returns>The result of the operation - Success, MissingConnection, InvalidParameter, UnknownProperty, or UnknownError</returns>
		public override Result Delete()
		{
			// Delete order matters: first the extension child, then the log entries, then the
			// detail row itself, so no child or log row is left pointing at a missing detail.
			Result oResult = Result.Success;
			oResult = BeginTransaction("D_1059_4195");
			if (oResult.IsSuccess == true)
			{
				try
				{
					/*	Pre Delete Children */
					ArrayList oClassNames = new ArrayList();
					AgencyPageExtensionColl oParentExtension = null;
					IEnhancedComponent oChild = null;

					// The extension lookup runs only when the detail type names a class; with an
					// empty ClassName no child delete is tried.
					if (this.InspectionDetailType.ClassName.Length > 0)
					{
						oClassNames.Add(this.InspectionDetailType.ClassName);
					}
					if(oClassNames.Count > 0)
					{
						oResult = ServerApplication.GetPageExtensionCollection(oClassNames, ref oParentExtension);
						// Only the first extension entry is used, and only when it names a child
						// moniker; otherwise the child step is skipped and oResult keeps the
						// lookup result.
						if(oParentExtension != null && oParentExtension.List.Count > 0 && oParentExtension[0].ChildMoniker.Length > 0)
						{
							oChild = (IEnhancedComponent)ServerApplication.NewComponent(oParentExtension[0].ChildMoniker, null, this.UserInfo);
							if(oChild != null)
							{
								oChild.ChildProperty = oParentExtension[0].ChildProperty;
								oChild.ParentProperty = oParentExtension[0].ParentProperty;
								oResult = oChild.LoadForParent(this.InspectionDetailKey);
								// A child load that finds no data is not treated as a failure, so
								// a detail without extension data can still be deleted.
								if(oResult.IsSuccess && oResult.IsNoDataFound == false)
								{
									oResult = oResult + oChild.Delete();
								}
							}
						}
					}					
					if (oResult.IsSuccess == true)
					{
						IInspectionDetailLogCollection oInspectionDetailLogCollection = (IInspectionDetailLogCollection)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionDetailLogCollection", null, this.UserInfo);
						oInspectionDetailLogCollection.InspectionDetail = this.InspectionDetailKey;

						oResult = oInspectionDetailLogCollection.Load();
						if (oResult.IsSuccess == true)
						{
							foreach (IInspectionDetailLog item in oInspectionDetailLogCollection)
							{
								// Once one log delete fails, the loop keeps running but deletes
								// nothing more, and that failing result is the one that causes the
								// rollback.
								if (oResult.IsSuccess == true)
								{
									oResult = item.Delete();
								}
							}
						}
					}
					if (oResult.IsSuccess == true)
					{
						oResult = DeleteInternal();
					}
					if (oResult.IsSuccess == true)
					{
						oResult = CommitTransaction("D_1059_4195");
					}
					else
					{
						oResult = oResult + RollBackTransaction("D_1059_4195");
					}
				}
				catch (Exception ex)
				{
					// An exception rolls back every child and log delete done so far and then
					// appends error 2033.
					oResult = oResult + RollBackTransaction("D_1059_4195");
					oResult = oResult + new Result(2033L, ResultSeverity.Error, ex);
				}
			}
			return oResult;
		}

		
					[Obsolete("This method has been deprecated, use the Update method")]
		public Result UpdateInspectionDetail()
		{
			Result oResult = Result.Success;
			oResult = Update();
			return oResult;
		}
					[Obsolete("This method has been deprecated, use the Add method")]
		public Result AddInspectionDetail()
		{
			Result oResult = Result.Success;
			oResult = Add();
			return oResult;
		}
		
		


		

		
	}
}
