/*
 * Tests reference-table components against the host. Code rows are added through a helper that
 * asserts success, and are read back through a helper that sets only the key and calls LoadByKey.
 * The first test adds rows and then changes, lists and deletes them. The second links a filter
 * group to application, inspection and review types and to a review result, then reads each link
 * set back from a freshly keyed FilterGroup and from the linked items. The third checks that
 * deleting the Transfer violation status returns a warning entry and keeps the row, while another
 * status deletes normally.
 */
using System;
using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.CDR.Use.Tests
{
	/// <summary>Job 8: plain add, load back, update and delete of the reference tables.</summary>
	public class ReferenceTableTests : HostTest
	{
		/// <summary>
		/// Builds a row of the named class with its code and DESCRIPT column. It fails the test at
		/// once if Add does not succeed, so later asserts never run against a row that was never
		/// stored.
		/// </summary>
		private IComponentCode AddCode(string className, string code, string description)
		{
			IComponentCode row = New<IComponentCode>(className);
			row.Code = code;
			row.SetDataValue("DESCRIPT", description);
			Assert.True(row.Add().IsSuccess);
			return row;
		}

		/// <summary>
		/// Returns a new instance keyed only by code. LoadByKey's outcome is not checked here, so
		/// callers read IsLoaded to tell a found row from an absent one.
		/// </summary>
		private IComponentCode Load(string className, string code)
		{
			IComponentCode row = New<IComponentCode>(className);
			row.Code = code;
			row.LoadByKey();
			return row;
		}

		[Fact]
		public void CodeTablesAreStoredChangedAndDeleted()
		{
			AddCode("WorkType", "NEW", "New construction");
			AddCode("Priority", "HIGH", "High");
			AddCode("StatusCode", "ISSUED", "Permit issued");

			// The description is read from a fresh load, not from the object that was added, so
			// the assert checks what was stored.
			IComponentCode workType = Load("WorkType", "NEW");
			Assert.True(workType.IsLoaded);
			Assert.Equal("New construction", workType.GetDataValue("DESCRIPT"));
			workType.SetDataValue("DESCRIPT", "New building");
			Assert.True(workType.Update().IsSuccess);
			// Each Load returns a new object, so the new description shows here only if Update
			// reached the store.
			Assert.Equal("New building", Load("WorkType", "NEW").GetDataValue("DESCRIPT"));
			Assert.Equal("High", Load("Priority", "HIGH").GetDataValue("DESCRIPT"));
			Assert.Equal("Permit issued", Load("StatusCode", "ISSUED").GetDataValue("DESCRIPT"));

			AddCode("WorkType", "ALT", "Alteration");
			// The collection is expected to hold both WorkType rows with ALT before NEW, even
			// though NEW was added first.
			IComponentCollection all = New<IComponentCollection>("WorkTypeCollection");
			all.Load();
			var codes = new List<string>();
			foreach (IComponentCode row in all) codes.Add(row.Code);
			Assert.Equal(new[] { "ALT", "NEW" }, codes.ToArray());

			Assert.True(Load("WorkType", "ALT").Delete().IsSuccess);
			Assert.False(Load("WorkType", "ALT").IsLoaded);
		}

		/// <summary>
		/// Reads one column from every member of a link collection in enumeration order. An empty
		/// collection gives an empty list, which the final assert relies on.
		/// </summary>
		private static List<object> Column(IComponentCollection links, string column)
		{
			var values = new List<object>();
			foreach (IComponent link in links) values.Add(link.GetDataValue(column));
			return values;
		}

		/// <summary>
		/// Creates a link of the given class and lets the caller's delegate set its references
		/// before Add. The link is returned so a test can delete it later.
		/// </summary>
		private T Link<T>(string className, Action<T> set) where T : class, IComponent
		{
			T link = New<T>(className);
			set(link);
			Assert.True(link.Add().IsSuccess);
			return link;
		}

		[Fact]
		public void FilterGroupsListTheirLinks()
		{
			ApplicationType building = New<ApplicationType>("ApplicationType"), fence = New<ApplicationType>("ApplicationType");
			building.ApplicationType = building.Description = "BLD";
			fence.ApplicationType = fence.Description = "FNC";
			Assert.True(building.Add().IsSuccess && fence.Add().IsSuccess);
			InspectionType framing = New<InspectionType>("InspectionType");
			framing.ApplicationType = building;
			framing.Code = framing.Description = "FRAMING";
			Assert.True(framing.Add().IsSuccess);
			ReviewType plans = New<ReviewType>("ReviewType");
			plans.ApplicationType = building;
			plans.Code = plans.Description = "PLANS";
			Assert.True(plans.Add().IsSuccess);
			IComponentCode approved = AddCode("ReviewResult", "OK", "Approved");
			FilterGroup group = New<FilterGroup>("FilterGroup");
			group.Name = "Residential";
			Assert.True(group.Add().IsSuccess);

			Link<ApplTypeGroupLink>("ApplTypeGroupLink", link => { link.FilterGroup = group; link.ApplicationType = building; });
			Link<ApplTypeGroupLink>("ApplTypeGroupLink", link => { link.FilterGroup = group; link.ApplicationType = fence; });
			Link<ReviewTypeGroupLink>("ReviewTypeGroupLink", link => { link.FilterGroup = group; link.ReviewType = plans; });
			// AddCode returns IComponentCode, and the link property takes IReviewResult, hence the
			// cast.
			Link<ReviewResultGroupLink>("ReviewResultGroupLink", link => { link.FilterGroup = group; link.ReviewResult = (IReviewResult)approved; });
			InspectionTypeGroupLink inspectionLink = Link<InspectionTypeGroupLink>("InspectionTypeGroupLink", link => { link.FilterGroup = group; link.InspectionType = framing; });

			// Only the key is set, so the link collections read below come from the store and not
			// from the group object used to add them.
			FilterGroup stored = New<FilterGroup>("FilterGroup");
			stored.FilterGroupKey = group.FilterGroupKey;
			Assert.Equal(new object[] { building.ApplicationTypeKey, fence.ApplicationTypeKey }, Column(stored.ApplicationTypeLinks, "APPLTYPEKEY"));
			Assert.Equal(new object[] { framing.InspectionTypeKey }, Column(stored.InspectionTypeLinks, "INSPTYPE"));
			Assert.Equal(new object[] { plans.ReviewTypeKey }, Column(stored.ReviewTypeLinks, "REVTYPE"));
			// The review-result link holds the code "OK" itself, where the other links hold
			// numeric keys.
			Assert.Equal(new object[] { "OK" }, Column(stored.ReviewResultLinks, "REVRES"));
			Assert.Equal(new object[] { group.FilterGroupKey }, Column(fence.FilterGroupLinks, "FILTERGRP"));
			Assert.Equal(new object[] { group.FilterGroupKey }, Column(framing.FilterGroupLinks, "FILTERGRP"));
			Assert.Equal(new object[] { group.FilterGroupKey }, Column(plans.FilterGroupLinks, "FILTERGRP"));

			FilterGroup work = New<FilterGroup>("FilterGroup");
			work.Name = "Work";
			Assert.True(work.Add().IsSuccess);
			ApplWorkGroupLink workLink = New<ApplWorkGroupLink>("ApplWorkGroupLink");
			workLink.ApplWorkGroup = group;
			workLink.WorkOccGroup = work;
			// The link is added to the Work group's ApplWorkRelationships and saved by updating
			// that collection. It is then read from the other group as WorkOccRelationships.
			work.ApplWorkRelationships.Add(workLink);
			Assert.True(work.ApplWorkRelationships.Update().IsSuccess);
			stored = New<FilterGroup>("FilterGroup");
			stored.FilterGroupKey = group.FilterGroupKey;
			Assert.Equal(new object[] { work.FilterGroupKey }, Column(stored.WorkOccRelationships, "WORKOCCFILTERGRP"));

			Assert.True(inspectionLink.Delete().IsSuccess);
			stored = New<FilterGroup>("FilterGroup");
			stored.FilterGroupKey = group.FilterGroupKey;
			Assert.Empty(Column(stored.InspectionTypeLinks, "INSPTYPE"));
		}

		[Fact]
		public void TheTransferViolationStatusIsNotDeleted()
		{
			AddCode("CodeViolationStatus", "Transfer", "Carried to the re-inspection");
			AddCode("CodeViolationStatus", "Open", "Open");

			// Success of Delete is not asserted. Its Result entries are searched for the expected
			// warning, and a fresh load shows the row is still there.
			Result refused = Load("CodeViolationStatus", "Transfer").Delete();
			Assert.Contains(refused, entry => entry.Code == 4181999 && entry.Severity == ResultSeverity.Warning);
			Assert.True(Load("CodeViolationStatus", "Transfer").IsLoaded);

			Assert.True(Load("CodeViolationStatus", "Open").Delete().IsSuccess);
			Assert.False(Load("CodeViolationStatus", "Open").IsLoaded);
		}
	}
}
