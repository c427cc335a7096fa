using System.Collections.Generic;
using Welririx.Core;
using Welririx.Core.Business;
using Xunit;

namespace Welririx.CDR.Use.Tests
{
	/// <summary>Job 8: plain add, load back, update and delete of the reference tables.</summary>
	public class ReferenceTableTests : HostTest
	{
		private IComponentCode AddCode(string className, string code, string description)
		{
			IComponentCode row = New<IComponentCode>(className);
			row.Code = code;
			row.SetDataValue("DESCRIPT", description);
			Assert.True(row.Add().IsSuccess);
			return row;
		}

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

			IComponentCode workType = Load("WorkType", "NEW");
			Assert.True(workType.IsLoaded);
			Assert.Equal("New construction", workType.GetDataValue("DESCRIPT"));
			workType.SetDataValue("DESCRIPT", "New building");
			Assert.True(workType.Update().IsSuccess);
			Assert.Equal("New building", Load("WorkType", "NEW").GetDataValue("DESCRIPT"));
			Assert.Equal("High", Load("Priority", "HIGH").GetDataValue("DESCRIPT"));
			Assert.Equal("Permit issued", Load("StatusCode", "ISSUED").GetDataValue("DESCRIPT"));

			AddCode("WorkType", "ALT", "Alteration");
			IComponentCollection all = New<IComponentCollection>("WorkTypeCollection");
			all.Load();
			var codes = new List<string>();
			foreach (IComponentCode row in all) codes.Add(row.Code);
			Assert.Equal(new[] { "ALT", "NEW" }, codes.ToArray());

			Assert.True(Load("WorkType", "ALT").Delete().IsSuccess);
			Assert.False(Load("WorkType", "ALT").IsLoaded);
		}

		[Fact]
		public void TheTransferViolationStatusIsNotDeleted()
		{
			AddCode("CodeViolationStatus", "Transfer", "Carried to the re-inspection");
			AddCode("CodeViolationStatus", "Open", "Open");

			Result refused = Load("CodeViolationStatus", "Transfer").Delete();
			Assert.Contains(refused, entry => entry.Code == 4181999 && entry.Severity == ResultSeverity.Warning);
			Assert.True(Load("CodeViolationStatus", "Transfer").IsLoaded);

			Assert.True(Load("CodeViolationStatus", "Open").Delete().IsSuccess);
			Assert.False(Load("CodeViolationStatus", "Open").IsLoaded);
		}
	}
}
