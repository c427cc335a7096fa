using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attributes;

using Welririx.CDR.Use;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// (UseInspectionAssignmentGroupCollection is a client side interface object intended for use by applications either directly or as a base class.)<br /><br />The UseInspectionAssignmentGroup is a record that contains the type of processing work in which a team are to be enrolled to be able to works on. 
	/// One inspection assigment group such as 'Electrical' can be assigned to one or more inspections.This is a many-to-many entity of 'Assignment Groups' and 'Inspections'.
	/// <br /><br />UseInspectionAssignmentGroupCollection inherits from <see cref="UseInspectionAssignmentGroupCollectionBase"/> and contains all its properties and methods. 
	/// <br /><br />For UseInspectionAssignmentGroup, the main class contains all the methods and properties. The collection implements the various collection and iteration methods and includes collection-wide properties.
	/// </summary>
	[Serializable()]
	public class UseInspectionAssignmentGroupCollection : UseInspectionAssignmentGroupCollectionBase, IUseInspectionAssignmentGroupCollection
	{
  
		#region Constructors: Public, default

		/// <summary>
		/// Public constructor for UseInspectionAssignmentGroupCollection that takes SerializationInfo and StreamingContext objects. Not used.
		/// </summary>
		public UseInspectionAssignmentGroupCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
		
		/// <summary>
		/// Public constructor for UseInspectionAssignmentGroupCollection. Do not use in application code; use <see cref="ServerApplication.NewComponent"/> instead.
		/// </summary>
		public UseInspectionAssignmentGroupCollection() : base() { }

		#endregion Constructors
	
		/// <summary>
		/// Clears the collection and loads it with the valid UseInspectionAssignmentGroup records
		/// returned by <see cref="UseInspectionAssignmentGroup.LoadValidAssignmentGroups">LoadValidAssignmentGroups</see>.
		/// </summary>
		/// 
		/// <returns><see cref="Result"/></returns>
		public Result LoadAssignmentGroupCollection()
		{
			Result retResult = Result.Success;
				
			try
			{				
				// Clearing first means a failed or empty load leaves the collection empty rather
				// than holding stale groups.
				retResult = this.Clear();
				// A fresh group component is created only to run the query; it is not added to the
				// collection.
				IUseInspectionAssignmentGroup oUseInspAssignmentGroup = (IUseInspectionAssignmentGroup) ServerApplication.NewComponent("Welririx.CDR.Use.UseInspectionAssignmentGroup", null, this.UserInfo);
				if (oUseInspAssignmentGroup != null)
				{
					DataSetPager oDataSetPager = oUseInspAssignmentGroup.LoadValidAssignmentGroups();
					
					// A null pager means the query failed, and that failure is returned; zero rows
					// leaves retResult as the Clear result, so an empty load still reports
					// success.
					if ((oDataSetPager != null) && (oDataSetPager.Tables[0].Rows.Count > 0))
					{
						// Each row of the first table becomes one item in the collection.
						retResult = this.MakeItemList(oDataSetPager.Tables[0]);
					}
					else if (oDataSetPager == null)
					{
						retResult = new Result(4193999, ResultSeverity.Severe, "The assignment groups could not be loaded.");
					}
				}
			}
			catch(Exception ex)
			{
				// Replaces rather than appends to any earlier result, so only the exception
				// message reaches the caller.
				retResult = new Result(4193998, ResultSeverity.Severe,ex.Message);
			}
			return retResult;
		} 

	}
}
