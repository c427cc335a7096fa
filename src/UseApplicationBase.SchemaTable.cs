/*
 * Describes the USEAPPL table as a Welririx.Core.Data.SchemaTable: its identity, 64 columns with
 * type codes, lengths, defaults and check flags, a unique and a primary key, and foreign-key links
 * to other tables. GetSchemaTable builds this description once and stores it in m_SchemaTable.
 * Later calls skip the build and return the stored instance through the out parameter. A null
 * check, a lock on m_SchemaTableSync and a second null check stop callers that arrive together
 * from each building a table. Warning 1591, for missing XML comments on visible members, is
 * switched off around the class and restored after it.
 */
#pragma warning disable 1591

namespace Welririx.CDR.Use {
    
    
    public abstract partial class UseApplicationBase : Welririx.Core.Business.Component, IUseApplicationBase {
        
        /// <param name="oTable">You are required to return a SchemaTable from this method.  If errors are found within, return null in this variable.</param>
        /// <returns>Returns Result object containing any error information or success</returns>
        public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            // Nothing later changes this value, so a call that returns normally reports Success.
            // If any step of the build throws, the exception leaves the method before
            // m_SchemaTable is assigned. The field then stays null and the next call starts the
            // build over.
            Welririx.Core.Result result = Welririx.Core.Result.Success;
            // This is the fast path: once the table is stored, callers read it without taking the
            // lock. m_SchemaTable and m_SchemaTableSync must be static, because this static method
            // uses them without an instance. The cached table is therefore shared across the whole
            // class, not held per component.
            if ((m_SchemaTable == null)) {
                // Only one thread at a time can run the build. Other threads that saw a null field
                // block here until it is released.
                lock (m_SchemaTableSync) {
                    // The field is tested again inside the lock because a thread that waited may
                    // find the table already stored by the thread ahead of it. Without this test,
                    // that thread would build a second copy and overwrite the first.
                    if ((m_SchemaTable == null)) {
                        // The new table is written straight into the out parameter and filled in
                        // place. The same reference is stored in m_SchemaTable at the end, so the
                        // closing assignment from the field hands this very object back to the
                        // builder.
                        oTable = new Welririx.Core.Data.SchemaTable();
                        // Name holds the upper-case identifier and CommonID the readable one.
                        // Every column below follows the same pairing, and each column's Name is
                        // also the key it is stored under in Columns.
                        oTable.Name = "USEAPPL";
                        // Owner CDR_Use is the ProductFamily CDR.Use with an underscore in place
                        // of the dot.
                        oTable.Owner = "CDR_Use";
                        oTable.CommonID = "UseApplication";
                        oTable.ProductFamily = "CDR.Use";
                        oTable.HasNullRec = true;
                        // The Moniker is built from "Welririx.", then the ProductFamily "CDR.Use",
                        // then the table's CommonID "UseApplication".
                        oTable.Moniker = "Welririx.CDR.Use.UseApplication";
                        // The integer 84 is cast to the enum rather than naming a member. A C#
                        // enum cast accepts any value of the underlying type without checking it,
                        // so a replacement value is not validated here.
                        oTable.TableType = ((Welririx.Core.Data.TableType)(84));
                        // One variable is reused for every column. Each block must start with new
                        // SchemaColumn(); otherwise its assignments would overwrite the column
                        // object that the previous block already added to oTable.Columns.
                        Welririx.Core.Data.SchemaColumn oColumn;
                        // Every block runs in the same order: create the column, set Name and
                        // CommonID, the type code, the ParentObject back-reference, Length, both
                        // search orders, DefaultValue and the check flag, then any key or link
                        // settings, and finally Add under the column's Name. Blocks appear in
                        // alphabetical order of CommonID.
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "ACTLVLTN";
                        oColumn.CommonID = "ActualValuation";
                        // Seven type codes appear in this table: C, V, T, I, F, S and L. The three
                        // valuation columns (ACTLVLTN, CALCVLTN, DECLVLTN) are the only C columns,
                        // and each has an empty default.
                        oColumn.DataType = "C";
                        // Each column gets a reference back to its owning table before it is added
                        // to that table's Columns.
                        oColumn.ParentObject = oTable;
                        // Length is a short, hence the casts. In this table only V columns carry a
                        // nonzero Length; every other type code gets 0.
                        oColumn.Length = ((short)(0));
                        // UseSearchOrder and ShowSearchOrder are 0 on every column of this table.
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        // DefaultValue is always a string, and the empty string and a single space
                        // are different defaults here. Every linked V column defaults to a single
                        // space. Unlinked V columns default to the empty string, except STAT and
                        // PLANREV, which default to a letter.
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        // The key passed to Add matches the column's Name in every block. Keeping
                        // them identical lets a lookup by key and a lookup by Name find the same
                        // column.
                        oTable.Columns.Add("ACTLVLTN", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "ADDBY";
                        oColumn.CommonID = "AddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        // ADDBY is a V column of length 30 with no foreign key. The employee
                        // columns such as APBY differ: they are length 12 and linked to
                        // Resources.EMPLOYEE.
                        oColumn.Length = ((short)(30));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "ADDDTTM";
                        oColumn.CommonID = "AddedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        // GETDATE() is a T-SQL expression, not a literal. ADDDTTM is the only T
                        // column here with a non-empty default; every other date-time column
                        // starts empty.
                        oColumn.DefaultValue = "GETDATE()";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "ADDRKEY";
                        oColumn.CommonID = "Address";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        // Every integer column that has a foreign key gets the default "1". Like
                        // all defaults here, it is held as text whatever the column's type code.
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        // A linked column sets all three of FKey, FKeyAsCommonID and FKeyColName.
                        // FKey names the target in upper-case form and FKeyAsCommonID names the
                        // same target in readable form. FKeyColName is set separately from Name
                        // and need not equal it; for APBY it is EMPID.
                        oColumn.FKey = "Property.ADDRESS";
                        oColumn.FKeyAsCommonID = "Property.Address";
                        oColumn.FKeyColName = "ADDRKEY";
                        oTable.Columns.Add("ADDRKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "APKEY";
                        oColumn.CommonID = "Application";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        // The module prefix of FKey varies from link to link: CDR, CDR.Use,
                        // CDR.Planning, CDR.Project, Property, Resources or AssetManagement. Here
                        // the two forms differ in more than case, CDR.AP against CDR.Application,
                        // so neither string can be rebuilt from the other.
                        oColumn.FKey = "CDR.AP";
                        oColumn.FKeyAsCommonID = "CDR.Application";
                        oColumn.FKeyColName = "APKEY";
                        oTable.Columns.Add("APKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "APBY";
                        oColumn.CommonID = "ApplicationAddedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(12));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        // The employee columns APBY, COOBY, FINBY, ISSBY and TMPCOOBY share one
                        // shape: V of length 12, a single-space default, and a link to
                        // Resources.EMPLOYEE on EMPID.
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("APBY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "APDTTM";
                        oColumn.CommonID = "ApplicationDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("APDTTM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "APNAME";
                        oColumn.CommonID = "ApplicationName";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        // APNAME is an unlinked V column of length 30 with an empty default.
                        oColumn.Length = ((short)(30));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("APNAME", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "APNO";
                        oColumn.CommonID = "ApplicationNumber";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        // 25 is the maximum length for application numbers, which also carry the
                        // table's unique constraint below.
                        oColumn.Length = ((short)(25));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        // APNO is the only column marked UNIQUE. UniqueConstraintColl receives its
                        // CommonID, ApplicationNumber, while PrimaryKeyColl further down receives
                        // the Name APUSEKEY. The two collections are therefore fed different kinds
                        // of identifier.
                        oColumn.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ApplicationNumber");
                        oTable.Columns.Add("APNO", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "STAT";
                        oColumn.CommonID = "ApplicationStatus";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        // STAT is a one-character V column defaulting to "O". STAT and PLANREV are
                        // the only columns with HasCheckConstraint set to true, and both are
                        // length 1 with single-letter defaults.
                        oColumn.Length = ((short)(1));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "O";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("STAT", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        // The CommonID ApplicationType points at the CDR.Use.USEAPPLTYPE link.
                        // FKeyColName repeats this column's own Name, APUSEDEFNKEY.
                        oColumn.Name = "APUSEDEFNKEY";
                        oColumn.CommonID = "ApplicationType";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Use.USEAPPLTYPE";
                        oColumn.FKeyAsCommonID = "CDR.Use.ApplicationType";
                        oColumn.FKeyColName = "APUSEDEFNKEY";
                        oTable.Columns.Add("APUSEDEFNKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "COMPKEY";
                        oColumn.CommonID = "Asset";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        // For COMPKEY, FKey and FKeyAsCommonID differ in wording, COMP against
                        // Asset, not just in case.
                        oColumn.FKey = "AssetManagement.COMP";
                        oColumn.FKeyAsCommonID = "AssetManagement.Asset";
                        oColumn.FKeyColName = "COMPKEY";
                        oTable.Columns.Add("COMPKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "PLANREV";
                        // PLANREV's readable name AutoAddReviews shares no wording with its Name,
                        // so searches by CommonID and by Name use unrelated strings. It defaults
                        // to "N".
                        oColumn.CommonID = "AutoAddReviews";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(1));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "N";
                        oColumn.HasCheckConstraint = true;
                        oTable.Columns.Add("PLANREV", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "BLDGFLOOR";
                        oColumn.CommonID = "BuildingFloor";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        // BLDGFLOOR and BLDGROOM link to different Building targets (BLDGFLOR and
                        // BLDGROOM) but give the same FKeyColName, BLDGDTLKEY. FKeyColName alone
                        // therefore does not identify a target; it has to be read together with
                        // FKey.
                        oColumn.FKey = "AssetManagement.Building.BLDGFLOR";
                        oColumn.FKeyAsCommonID = "AssetManagement.Building.BuildingFloor";
                        oColumn.FKeyColName = "BLDGDTLKEY";
                        oTable.Columns.Add("BLDGFLOOR", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "BLDGROOM";
                        oColumn.CommonID = "BuildingRoom";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "AssetManagement.Building.BLDGROOM";
                        oColumn.FKeyAsCommonID = "AssetManagement.Building.BuildingRoom";
                        oColumn.FKeyColName = "BLDGDTLKEY";
                        oTable.Columns.Add("BLDGROOM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "CALCVLTN";
                        oColumn.CommonID = "CalculatedValuation";
                        // CALCVLTN sits between the actual and declared valuations in CommonID
                        // order and has the same C type and empty default as both.
                        oColumn.DataType = "C";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("CALCVLTN", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "CAPACITY";
                        oColumn.CommonID = "Capacity";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(10));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        // The code-lookup columns CAPACITY, OCCUPANCYTYPE, PRI, USEAPPLSTATUS and
                        // WORKTYPE are V of length 10 with a single-space default, and each uses
                        // CODE as its FKeyColName.
                        oColumn.FKey = "CDR.RelationCapacity";
                        // For CAPACITY, FKey and FKeyAsCommonID carry the identical string
                        // CDR.RelationCapacity, unlike most links, where the two forms differ.
                        oColumn.FKeyAsCommonID = "CDR.RelationCapacity";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("CAPACITY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "COMMENTS";
                        oColumn.CommonID = "Comments";
                        // COMMENTS is the only L column. Like every non-V column it has Length 0,
                        // and it is immediately followed by COMMENTS_SEARCH, a V column of length
                        // 2000.
                        oColumn.DataType = "L";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "COMMENTS_SEARCH";
                        // COMMENTS_SEARCH is the only column with an empty CommonID. It sits right
                        // after COMMENTS instead of at a position given by CommonID order.
                        oColumn.CommonID = "";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        // 2000 is the largest Length in the table and fits the short type, whose
                        // upper bound is 32767. A larger value cannot be expressed as a short.
                        oColumn.Length = ((short)(2000));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "COOBY";
                        // COOBY pairs with the date-time column COODTTM. APBY/APDTTM,
                        // FINBY/FINDTTM, ISSBY/ISSDTTM and TMPCOOBY/TMPCOODTTM follow the same
                        // pattern, and each of those T columns has an empty default.
                        oColumn.CommonID = "COOIssuedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(12));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("COOBY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "COODTTM";
                        oColumn.CommonID = "COOIssuedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("COODTTM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "DECLVLTN";
                        oColumn.CommonID = "DeclaredValuation";
                        oColumn.DataType = "C";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("DECLVLTN", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        // ENDDTTM, EXPDTTM, STARTDTTM and LSTACTDTTM are plain T columns with
                        // empty defaults and no links.
                        oColumn.Name = "ENDDTTM";
                        oColumn.CommonID = "EndDate";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ENDDTTM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "EXPDTTM";
                        oColumn.CommonID = "ExpireDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDTTM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "FINBY";
                        oColumn.CommonID = "FinalizedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(12));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("FINBY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "FINDTTM";
                        oColumn.CommonID = "FinalizedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("FINDTTM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "GROUPKEY";
                        oColumn.CommonID = "GroupKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        // FKey Property.PGROUP and its readable form Property.PropertyGroup differ
                        // in wording, so each link sets both strings explicitly. FKeyColName
                        // GROUPKEY repeats this column's Name.
                        oColumn.FKey = "Property.PGROUP";
                        oColumn.FKeyAsCommonID = "Property.PropertyGroup";
                        oColumn.FKeyColName = "GROUPKEY";
                        oTable.Columns.Add("GROUPKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "LSTACTDTTM";
                        oColumn.CommonID = "LastActivityDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LSTACTDTTM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "MODBY";
                        oColumn.CommonID = "LastModifiedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        // MODBY mirrors ADDBY: V of length 30, an empty default and no link. Its
                        // date partner MODDTTM, unlike ADDDTTM, has no GETDATE() default.
                        oColumn.Length = ((short)(30));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "MODDTTM";
                        oColumn.CommonID = "LastModifiedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "LINEARFROMFT";
                        oColumn.CommonID = "LinearFromFeet";
                        // The four LINEAR columns and the three coordinate columns are F with
                        // default "0". USEAREA is also F but defaults to the empty string.
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "0";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LINEARFROMFT", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        // Feet and meter values are kept in separate columns: LINEARFROMFT with
                        // LINEARFROMM, and LINEARTOFT with LINEARTOM. Nothing in this schema ties
                        // one value of a pair to the other.
                        oColumn.Name = "LINEARFROMM";
                        oColumn.CommonID = "LinearFromMeters";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "0";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LINEARFROMM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "LINEARTOFT";
                        oColumn.CommonID = "LinearToFeet";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "0";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LINEARTOFT", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "LINEARTOM";
                        oColumn.CommonID = "LinearToMeters";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "0";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LINEARTOM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "LOC";
                        oColumn.CommonID = "Location";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        // LOC is an unlinked V column of length 300, the second largest Length
                        // after COMMENTS_SEARCH.
                        oColumn.Length = ((short)(300));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("LOC", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "BATCHKEY";
                        oColumn.CommonID = "ModelHomeBatch";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("BATCHKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "APMODLKEY";
                        oColumn.CommonID = "ModelHomeProject";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        // APMODLKEY links to CDR.Planning.PLANAPPL, but its FKeyColName is
                        // APPLANKEY, a different name from the column itself. APPRJKEY likewise
                        // maps to APPROJKEY.
                        oColumn.FKey = "CDR.Planning.PLANAPPL";
                        oColumn.FKeyAsCommonID = "CDR.Planning.PlanningApplication";
                        oColumn.FKeyColName = "APPLANKEY";
                        oTable.Columns.Add("APMODLKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "NOPAGES";
                        oColumn.CommonID = "NumberOfPages";
                        // NOPAGES and NOPLANS are the only S columns, and both have empty
                        // defaults.
                        oColumn.DataType = "S";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("NOPAGES", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "NOPLANS";
                        oColumn.CommonID = "NumberOfPlans";
                        oColumn.DataType = "S";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("NOPLANS", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "OCCUPANCYTYPE";
                        // OCCUPANCYTYPE is a length-10 code column linked to
                        // CDR.Use.USEOCCUPANCYTYPE on CODE. It is separate from PROPOCCUPKEY,
                        // which is an integer link into Property.
                        oColumn.CommonID = "OccupancyType";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(10));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Use.USEOCCUPANCYTYPE";
                        oColumn.FKeyAsCommonID = "CDR.Use.OccupancyType";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("OCCUPANCYTYPE", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "PRCLKEY";
                        // PRCLKEY's link uses the same name on both sides: column PRCLKEY,
                        // FKeyColName PRCLKEY.
                        oColumn.CommonID = "Parcel";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Property.PARCEL";
                        oColumn.FKeyAsCommonID = "Property.Parcel";
                        oColumn.FKeyColName = "PRCLKEY";
                        oTable.Columns.Add("PRCLKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "ISSBY";
                        oColumn.CommonID = "PermitIssuedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(12));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("ISSBY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "ISSDTTM";
                        oColumn.CommonID = "PermitIssuedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ISSDTTM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "PRI";
                        // PRI is a code column linked to CDR.Use.USEPRIORITY. Like the other code
                        // columns, it defaults to a single space rather than to a code value.
                        oColumn.CommonID = "Priority";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(10));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Use.USEPRIORITY";
                        oColumn.FKeyAsCommonID = "CDR.Use.Priority";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("PRI", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "APUSEPROCESSSTATEKEY";
                        // The column's own CommonID is ProcessState, while FKeyAsCommonID names
                        // the target CDR.Use.ApplicationProcessState. The two strings are set
                        // independently.
                        oColumn.CommonID = "ProcessState";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Use.USEPROCESSSTATE";
                        oColumn.FKeyAsCommonID = "CDR.Use.ApplicationProcessState";
                        oColumn.FKeyColName = "APUSEPROCESSSTATEKEY";
                        oTable.Columns.Add("APUSEPROCESSSTATEKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "APPRJKEY";
                        oColumn.CommonID = "ProjectApplication";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Project.PROJAPPL";
                        oColumn.FKeyAsCommonID = "CDR.Project.ProjectApplication";
                        oColumn.FKeyColName = "APPROJKEY";
                        oTable.Columns.Add("APPRJKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "PROPKEY";
                        oColumn.CommonID = "Property";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        // PROPKEY links to Property.PROPERTYINFORMATION. Its FKeyColName matches
                        // its own Name, unlike the Property.P* links that follow.
                        oColumn.FKey = "Property.PROPERTYINFORMATION";
                        oColumn.FKeyAsCommonID = "Property.PropertyInformation";
                        oColumn.FKeyColName = "PROPKEY";
                        oTable.Columns.Add("PROPKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "PROPERTYCONVEYANCE";
                        oColumn.CommonID = "PropertyConveyance";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Property.PCONVEY";
                        oColumn.FKeyAsCommonID = "Property.PropertyConveyance";
                        oColumn.FKeyColName = "PCONVEYKEY";
                        oTable.Columns.Add("PROPERTYCONVEYANCE", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "PROPERTYCRANEDERRICK";
                        oColumn.CommonID = "PropertyCraneDerrick";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Property.PCRANEDERRICK";
                        oColumn.FKeyAsCommonID = "Property.PropertyCraneDerrick";
                        oColumn.FKeyColName = "PCRANEDERRICKKEY";
                        oTable.Columns.Add("PROPERTYCRANEDERRICK", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "PROPERTYEQUIPMENT";
                        oColumn.CommonID = "PropertyEquipment";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Property.PEQUIP";
                        oColumn.FKeyAsCommonID = "Property.PropertyEquipment";
                        oColumn.FKeyColName = "PEQUIPKEY";
                        oTable.Columns.Add("PROPERTYEQUIPMENT", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "PROPERTYFACADE";
                        oColumn.CommonID = "PropertyFacade";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Property.PFACADE";
                        oColumn.FKeyAsCommonID = "Property.PropertyFacade";
                        oColumn.FKeyColName = "PFACADEKEY";
                        oTable.Columns.Add("PROPERTYFACADE", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "PROPERTYMATERIAL";
                        oColumn.CommonID = "PropertyMaterial";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Property.PMATERIAL";
                        oColumn.FKeyAsCommonID = "Property.PropertyMaterial";
                        oColumn.FKeyColName = "PMATERIALKEY";
                        oTable.Columns.Add("PROPERTYMATERIAL", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "PROPOCCUPKEY";
                        // This column's CommonID is PropertyOccupancyKey, while its link's
                        // FKeyAsCommonID is Property.PropertyOccupancy. CommonID names this column
                        // and FKeyAsCommonID names the target, so the two need not match.
                        oColumn.CommonID = "PropertyOccupancyKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Property.POCCUP";
                        oColumn.FKeyAsCommonID = "Property.PropertyOccupancy";
                        oColumn.FKeyColName = "POCCUPKEY";
                        oTable.Columns.Add("PROPOCCUPKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "PROPERTYVESSEL";
                        oColumn.CommonID = "PropertyVessel";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "1";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Property.PVESSEL";
                        // FKeyAsCommonID ends in PropertyVessels while this column's CommonID is
                        // PropertyVessel. Each string is written out on its own, and neither is
                        // derived from the other.
                        oColumn.FKeyAsCommonID = "Property.PropertyVessels";
                        oColumn.FKeyColName = "PVESSELKEY";
                        oTable.Columns.Add("PROPERTYVESSEL", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "STARTDTTM";
                        oColumn.CommonID = "StartDate";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("STARTDTTM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "TMPCOOBY";
                        // TMPCOOBY follows the employee-column shape exactly, like COOBY, and
                        // differs only in Name and CommonID.
                        oColumn.CommonID = "TemporaryCOOIssuedBy";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(12));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "Resources.EMPLOYEE";
                        oColumn.FKeyAsCommonID = "Resources.Employee";
                        oColumn.FKeyColName = "EMPID";
                        oTable.Columns.Add("TMPCOOBY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "TMPCOODTTM";
                        oColumn.CommonID = "TemporaryCOOIssuedDateTime";
                        oColumn.DataType = "T";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("TMPCOODTTM", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "APUSEKEY";
                        oColumn.CommonID = "UseApplicationKey";
                        oColumn.DataType = "I";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        // APUSEKEY is the only PRIMARY column. It alone sets RefTable, and it has
                        // no default value.
                        oColumn.Key = "PRIMARY";
                        // RefTable is a string separate from the table's Name USEAPPL and is
                        // stored exactly as given.
                        oColumn.RefTable = "ZEQ_USEAPPL";
                        // The key is registered in PrimaryKeyColl before the column is added to
                        // Columns. The APNO block uses the same order for its unique constraint.
                        oTable.PrimaryKeyColl.Add("APUSEKEY");
                        oTable.Columns.Add("APUSEKEY", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "USEAPPLSTATUS";
                        oColumn.CommonID = "UseApplicationStatus";
                        // USEAPPLSTATUS is a length-10 code linked to CDR.Use.USESTATUSCODE. It is
                        // separate from STAT, the one-letter check-constrained status column.
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(10));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Use.USESTATUSCODE";
                        oColumn.FKeyAsCommonID = "CDR.Use.StatusCode";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("USEAPPLSTATUS", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "USEAREA";
                        oColumn.CommonID = "UseArea";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("USEAREA", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "WORKTYPE";
                        // WORKTYPE is the last of the code-lookup columns, linked to
                        // CDR.Use.USEWORKTYPE on CODE.
                        oColumn.CommonID = "WorkType";
                        oColumn.DataType = "V";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(10));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = " ";
                        oColumn.HasCheckConstraint = false;
                        oColumn.FKey = "CDR.Use.USEWORKTYPE";
                        oColumn.FKeyAsCommonID = "CDR.Use.WorkType";
                        oColumn.FKeyColName = "CODE";
                        oTable.Columns.Add("WORKTYPE", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "XCOORDINATE";
                        // XCOORDINATE, YCOORDINATE and ZCOORDINATE are identical apart from Name
                        // and CommonID: F with default "0" and no link.
                        oColumn.CommonID = "XCoordinate";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "0";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("XCOORDINATE", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "YCOORDINATE";
                        oColumn.CommonID = "YCoordinate";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "0";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("YCOORDINATE", oColumn);
                        oColumn = new Welririx.Core.Data.SchemaColumn();
                        oColumn.Name = "ZCOORDINATE";
                        oColumn.CommonID = "ZCoordinate";
                        oColumn.DataType = "F";
                        oColumn.ParentObject = oTable;
                        oColumn.Length = ((short)(0));
                        oColumn.UseSearchOrder = ((short)(0));
                        oColumn.ShowSearchOrder = ((short)(0));
                        oColumn.DefaultValue = "0";
                        oColumn.HasCheckConstraint = false;
                        oTable.Columns.Add("ZCOORDINATE", oColumn);
                        // The table is stored only after its last column has been added, as the
                        // final step inside the lock. Until then, callers keep failing the outer
                        // check and block on the lock.
                        m_SchemaTable = oTable;
                    }
                }
            }
            // Both paths end here. The building thread gets back the object it just filled, and
            // every other caller gets the instance held in m_SchemaTable, so they share that one
            // object rather than receiving copies.
            oTable = m_SchemaTable;
            // result is still Success here on every path, since nothing after its initialization
            // reassigns it.
            return result;
        }
    }
}

#pragma warning restore 1591
