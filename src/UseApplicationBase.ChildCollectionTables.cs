//*************************************************************************************************

using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using Microsoft.Win32;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attachments;

//*************************************************************************************************
namespace Welririx.CDR.Use {
//*************************************************************************************************
// Base remote object for handling the business logic behind UseApplication.
//

  public abstract partial class UseApplicationBase : Component, IUseApplicationBase {

    /// <summary>
    /// Maps a child collection name to the table that stores its rows by testing each known name in
    /// turn with the culture-sensitive string.CompareTo, returning on the first match; a null
    /// argument throws NullReferenceException at the first comparison.
    /// </summary>
    public static string GetTableNameOfChildCollection(string sFKCommonID) {
      if (sFKCommonID.CompareTo("Applicants") == 0) return "CDR.Use.Applicant";
      if (sFKCommonID.CompareTo("ApplicantLicenseChecks") == 0) return "CDR.Use.ApplicantLicenseCheck";
      if (sFKCommonID.CompareTo("ApplicationDetails") == 0) return "CDR.Use.ApplicationDetail";
      if (sFKCommonID.CompareTo("ApplicationEmployees") == 0) return "CDR.Use.ApplicationEmployee";
      if (sFKCommonID.CompareTo("AssociatedProperties") == 0) return "CDR.Use.AssociatedProperty";
      if (sFKCommonID.CompareTo("Conditions") == 0) return "CDR.Use.Condition";
      if (sFKCommonID.CompareTo("Inspections") == 0) return "CDR.Use.Inspection";
      if (sFKCommonID.CompareTo("Log") == 0) return "CDR.Use.Log";
      // Both relationship directions resolve to the same table, so two collection names share one
      // result.
      if (sFKCommonID.CompareTo("ParentRelationships") == 0) return "CDR.Use.ParentChildRelationship";
      if (sFKCommonID.CompareTo("ChildrenRelationships") == 0) return "CDR.Use.ParentChildRelationship";
      if (sFKCommonID.CompareTo("PeriodicInspections") == 0) return "CDR.Use.PeriodicInspectionSchedule";
      // Not every collection lives under CDR.Use; this one and WorkApplications map to tables in
      // other areas.
      if (sFKCommonID.CompareTo("AssociatedProjectApplications") == 0) return "CDR.Project.ProjectUseApplication";
      if (sFKCommonID.CompareTo("RequiredLicenses") == 0) return "CDR.Use.RequiredLicense";
      if (sFKCommonID.CompareTo("Reviews") == 0) return "CDR.Use.Review";
      if (sFKCommonID.CompareTo("StatusLog") == 0) return "CDR.Use.StatusLog";
      if (sFKCommonID.CompareTo("SupervisorApprovals") == 0) return "CDR.Use.SupervisorApproval";
      if (sFKCommonID.CompareTo("Valuations") == 0) return "CDR.Use.Valuation";
      if (sFKCommonID.CompareTo("WorkApplications") == 0) return "WorkManagement.WorkApplication";
      // Any unrecognised name, including an empty string, yields null, which callers must check
      // for.
      return null;
    }

    //*************************************************************************************************
    // Business methods
    //

    protected override Result GetTheSchemaTable(out SchemaTable oTable) {
      Result oResultData = Result.Success;
      // The out parameter must be assigned before any return; GetSchemaTable then overwrites it.
      oTable = null;

      oResultData = GetSchemaTable(out oTable);
      // Parent columns are appended only when the base schema loaded; otherwise the failing result
      // comes back with whatever table GetSchemaTable left.
      if (oResultData.IsSuccess) {
        // Passed by ref so the call can extend or replace the table, and its result becomes the
        // method's result.
        oResultData = AppendParentClassColumnsToSchema(ref oTable);
      }

      return oResultData;
    }
  }
}
