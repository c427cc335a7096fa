namespace Welririx.CDR.Use 
{ 
    using System; 
    using System.Runtime.Serialization; 
    using Welririx.Core; 
    using Welririx.Core.Attributes; 
    using Welririx.Core.Business; 
    using Welririx.Core.Data; 
    using Welririx.Resources; 
     /// <summary type="System.Xml.Serialization.XmlSerializer">
    /// = db__2019_01_02_09_51 =
    /// Condition (USECOND)
    /// 
    /// Condition
    /// Condition
    /// </summary>
    /// <remarks>
    /// <para>
    /// <b>Description</b><br></br>
    /// Condition (USECOND). The USECOND table is created for the Use Permitting
    /// </para>
    /// <para>
    /// <b>Family</b><br></br>
    /// CDR.Use
    /// </para>
    /// <para>
    /// <b>System</b><br></br>
    /// APP
    /// </para>
    /// <para>
    /// <b>Source Table</b><br></br>
    /// USECOND
    /// </para>
    /// <para>
    /// <b>Assembly</b><br></br>
    /// Welririx.CDR.Use.Components.dll
    /// </para>
    /// <para>
    /// <b>Client</b><br></br>
    /// Welririx.CDR.Use.UseApplication.WinForm.dll
    /// </para>
    /// <para>
    /// <b>Version</b><br></br>
    /// 8.4.0.0
    /// </para>
    /// <para>
    /// <b>Build</b><br></br>
    /// 8.4.0.0
    /// </para>
    /// <para>
    /// <b>Database</b><br></br>
    /// CDR_Use
    /// </para>
    /// </remarks>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
    public abstract class ConditionBase  : Welririx.Core.Business.Component, IConditionBase, Welririx.Core.Business.IComponent, Welririx.Core.Business.INonValidateComponent, Welririx.Core.Business.IReadOnlyComponent, System.IDisposable, System.Xml.Serialization.IXmlSerializable , Welririx.Core.Business.ITransactable, Welririx.Core.Business.IStateManager { 
 
         private static readonly object m_SchemaTableSync = new object();
 
        protected static new SchemaTable m_SchemaTable; 
 
        /// <summary type="String">
        /// 
        /// Employee that applies the condition (USECOND.APPLDBY)
        /// 
        /// Applied By
        /// Applied By
        /// </summary>
        /// <remarks>
        /// <para>
        /// <br></br>
        /// Default Value = *BLANK_STRING*<br></br>
        /// Foreign Key to <a href="Resources/Employee.html">Welririx.Resources.Employee</a> by EMPID<br></br>
        /// Has Null = No<br></br>
        /// Length = 12<br></br>
        /// Nullable = Yes<br></br>
        /// Width = 12<br></br>
        /// <b>Data Type</b><br></br>
        /// 
        /// Varchar
        /// 
        /// </para>
        /// </remarks>
        /// <value>
        /// Value can be Null.
        /// </value>
        public virtual Welririx.Resources.IEmployee AppliedBy { 
            get { 
                if (CanAutoLoad("APPLDBY"))
                    LoadByKey();
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent  oChild = null;
                if ( _conditionBaseData.APPLDBY == NullDefault.StringDefault )
                {
                   _conditionBaseData.APPLDBY = " ";
                   _conditionBaseData.SetNotNull("APPLDBY");
                }
                oResult = GetChild("Welririx.Resources.Employee", "AppliedBy", ref oChild, true);
                if ( oResult[0].Code == (int) ResultCode.SuccessSetObject )
                {
                    ((Welririx.Resources.IEmployee) oChild).EmployeeID = _conditionBaseData.APPLDBY;
                }else if ( oChild != null ) 
                {
                   _conditionBaseData.APPLDBY = ((Welririx.Resources.IEmployee) oChild).EmployeeID;
                   InternalOnPropertyChanged("APPLDBY",  _conditionBaseData.APPLDBY); 
                }
                return (Welririx.Resources.IEmployee) oChild;
            } 
            set { 
                if (CanAutoLoad("APPLDBY"))
                    LoadByKey();
                bool bFireChange = false;
                if (( value == null &&  _conditionBaseData.APPLDBY != NullDefault.StringDefault) || ( value != null &&  _conditionBaseData.APPLDBY != value.EmployeeID))
                {
                     _conditionBaseData.SetDirty("APPLDBY");
                    bFireChange = true;
                }
                if ( value == null || value.EmployeeID == "" )
                {
                    RemoveChild("Welririx.Resources.Employee", "AppliedBy");
                     _conditionBaseData.APPLDBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "AppliedBy", value);
                     _conditionBaseData.APPLDBY = value.EmployeeID;
                }
                 _conditionBaseData.SetNotNull("APPLDBY");
                if ( bFireChange)
                {
                    InternalOnPropertyChanged("APPLDBY", _conditionBaseData.APPLDBY);
                }
            } 
        } 
 
        /// <summary type="DateTime">
        /// 
        /// Date/time the condition was applied (USECOND.APPLDDTTM)
        /// 
        /// Applied Date Time
        /// Applied Date Time
        /// </summary>
        /// <remarks>
        /// <para>
        /// <br></br>
        /// Collection: ImplementedBy
        /// </para>
        /// </remarks>
        /// <value>
        /// Value can be Null.
        /// </value>
        public virtual System.DateTime AppliedDateTime { 
            get { 
                if (CanAutoLoad("APPLDDTTM"))
                    LoadByKey();
                return  _conditionBaseData.APPLDDTTM; 
            } 
            set { 
                if (CanAutoLoad("APPLDDTTM"))
                    LoadByKey();
                bool bFireChange = false;
                if ( _conditionBaseData.APPLDDTTM != value )
                {
                     _conditionBaseData.SetDirty("APPLDDTTM");
                    bFireChange = true;
                }
                if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                {
                     _conditionBaseData.SetNull("APPLDDTTM");
                     _conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                     _conditionBaseData.SetNotNull("APPLDDTTM");
                     _conditionBaseData.APPLDDTTM = value;
                }
                if ( bFireChange)
                {
                    InternalOnPropertyChanged("APPLDDTTM", _conditionBaseData.APPLDDTTM);
                }
            } 
        } 
 
        /// <summary type="String">
        /// 
        /// Condition approval code (USECOND.APRV)
        /// 
        /// Approval Code
        /// Approval Code
        /// </summary>
        /// <remarks>
        /// <para>
        /// <br></br>
        /// Default Value = *BLANK_STRING*<br></br>
        /// Foreign Key to <a href="Use/ConditionApproval.html">Welririx.CDR.Use.ConditionApproval</a> by CODE<br></br>
        /// Has Null = No<br></br>
        /// Length = 10<br></br>
        /// Nullable = Yes<br></br>
        /// Width = 10<br></br>
        /// <b>Data Type</b><br></br>
        /// 
        /// Varchar
        /// 
        /// </para>
        /// </remarks>
        /// <value>
        /// Value can be Null.
        /// </value>
        public virtual IConditionApproval ApprovalCode { 
            get { 
                if (CanAutoLoad("APRV"))
                    LoadByKey();
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent  oChild = null;
                if ( _conditionBaseData.APRV == NullDefault.StringDefault )
                {
                   _conditionBaseData.APRV = " ";
                   _conditionBaseData.SetNotNull("APRV");
                }
                oResult = GetChild("Welririx.CDR.Use.ConditionApproval", "ApprovalCode", ref oChild, true);
                if ( oResult[0].Code == (int) ResultCode.SuccessSetObject )
                {
                    ((Welririx.CDR.Use.IConditionApproval) oChild).Code = _conditionBaseData.APRV;
                }else if ( oChild != null ) 
                {
                   _conditionBaseData.APRV = ((Welririx.CDR.Use.IConditionApproval) oChild).Code;
                   InternalOnPropertyChanged("APRV",  _conditionBaseData.APRV); 
                }
                return (Welririx.CDR.Use.IConditionApproval) oChild;
            } 
            set { 
                if (CanAutoLoad("APRV"))
                    LoadByKey();
                bool bFireChange = false;
                if (( value == null &&  _conditionBaseData.APRV != NullDefault.StringDefault) || ( value != null &&  _conditionBaseData.APRV != value.Code))
                {
                     _conditionBaseData.SetDirty("APRV");
                    bFireChange = true;
                }
                if ( value == null || value.Code == "" )
                {
                    RemoveChild("Welririx.CDR.Use.ConditionApproval", "ApprovalCode");
                     _conditionBaseData.APRV = " ";
                }
                else
                {
                    SetChild("Welririx.CDR.Use.ConditionApproval", "ApprovalCode", value);
                     _conditionBaseData.APRV = value.Code;
                }
                 _conditionBaseData.SetNotNull("APRV");
                if ( bFireChange)
                {
                    InternalOnPropertyChanged("APRV", _conditionBaseData.APRV);
                }
            } 
        } 
 
        /// <summary type="String">
        /// 
        /// Employee that approved the condition (USECOND.APRVBY)
        /// 
        /// Approved By
        /// Approved By
        /// </summary>
        /// <remarks>
        /// <para>
        /// <br></br>
        /// Default Value = *BLANK_STRING*<br></br>
        /// Foreign Key to <a href="Resources/Employee.html">Welririx.Resources.Employee</a> by EMPID<br></br>
        /// Has Null = No<br></br>
        /// Length = 12<br></br>
        /// Nullable = Yes<br></br>
        /// Width = 12<br></br>
        /// <b>Data Type</b><br></br>
        /// 
        /// Varchar
        /// 
        /// </para>
        /// </remarks>
        /// <value>
        /// Value can be Null.
        /// </value>
        public virtual Welririx.Resources.IEmployee ApprovedBy { 
            get { 
                if (CanAutoLoad("APRVBY"))
                    LoadByKey();
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent  oChild = null;
                if ( _conditionBaseData.APRVBY == NullDefault.StringDefault )
                {
                   _conditionBaseData.APRVBY = " ";
                   _conditionBaseData.SetNotNull("APRVBY");
                }
                oResult = GetChild("Welririx.Resources.Employee", "ApprovedBy", ref oChild, true);
                if ( oResult[0].Code == (int) ResultCode.SuccessSetObject )
                {
                    ((Welririx.Resources.IEmployee) oChild).EmployeeID = _conditionBaseData.APRVBY;
                }else if ( oChild != null ) 
                {
                   _conditionBaseData.APRVBY = ((Welririx.Resources.IEmployee) oChild).EmployeeID;
                   InternalOnPropertyChanged("APRVBY",  _conditionBaseData.APRVBY); 
                }
                return (Welririx.Resources.IEmployee) oChild;
            } 
            set { 
                if (CanAutoLoad("APRVBY"))
                    LoadByKey();
                bool bFireChange = false;
                if (( value == null &&  _conditionBaseData.APRVBY != NullDefault.StringDefault) || ( value != null &&  _conditionBaseData.APRVBY != value.EmployeeID))
                {
                     _conditionBaseData.SetDirty("APRVBY");
                    bFireChange = true;
                }
                if ( value == null || value.EmployeeID == "" )
                {
                    RemoveChild("Welririx.Resources.Employee", "ApprovedBy");
                     _conditionBaseData.APRVBY = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "ApprovedBy", value);
                     _conditionBaseData.APRVBY = value.EmployeeID;
                }
                 _conditionBaseData.SetNotNull("APRVBY");
                if ( bFireChange)
                {
                    InternalOnPropertyChanged("APRVBY", _conditionBaseData.APRVBY);
                }
            } 
        } 
 
        /// <summary type="DateTime">
        /// 
        /// Date/time the condition was approved (USECOND.APRVDTTM)
        /// 
        /// Approved Date Time
        /// Approved Date Time
        /// </summary>
        /// <remarks>
        /// <para>
        /// <br></br>
        /// Collection: ImplementedBy
        /// </para>
        /// </remarks>
        /// <value>
        /// Value can be Null.
        /// </value>
        public virtual System.DateTime ApprovedDateTime { 
            get { 
                if (CanAutoLoad("APRVDTTM"))
                    LoadByKey();
                return  _conditionBaseData.APRVDTTM; 
            } 
            set { 
                if (CanAutoLoad("APRVDTTM"))
                    LoadByKey();
                bool bFireChange = false;
                if ( _conditionBaseData.APRVDTTM != value )
                {
                     _conditionBaseData.SetDirty("APRVDTTM");
                    bFireChange = true;
                }
                if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                {
                     _conditionBaseData.SetNull("APRVDTTM");
                     _conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
                }
                else
                {
                     _conditionBaseData.SetNotNull("APRVDTTM");
                     _conditionBaseData.APRVDTTM = value;
                }
                if ( bFireChange)
                {
                    InternalOnPropertyChanged("APRVDTTM", _conditionBaseData.APRVDTTM);
                }
            } 
        } 
 
        /// <summary type="String">
        /// 
        /// Employee who was assigned the condition (USECOND.ASSIGNED)
        /// 
        /// Assigned To
        /// Assigned To
        /// </summary>
        /// <remarks>
        /// <para>
        /// <br></br>
        /// Default Value = *BLANK_STRING*<br></br>
        /// Foreign Key to <a href="Resources/Employee.html">Welririx.Resources.Employee</a> by EMPID<br></br>
        /// Has Null = No<br></br>
        /// Length = 12<br></br>
        /// Nullable = Yes<br></br>
        /// Width = 12<br></br>
        /// <b>Data Type</b><br></br>
        /// 
        /// Varchar
        /// 
        /// </para>
        /// </remarks>
        /// <value>
        /// Value can be Null.
        /// </value>
        public virtual Welririx.Resources.IEmployee AssignedTo { 
            get { 
                if (CanAutoLoad("ASSIGNED"))
                    LoadByKey();
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent  oChild = null;
                if ( _conditionBaseData.ASSIGNED == NullDefault.StringDefault )
                {
                   _conditionBaseData.ASSIGNED = " ";
                   _conditionBaseData.SetNotNull("ASSIGNED");
                }
                oResult = GetChild("Welririx.Resources.Employee", "AssignedTo", ref oChild, true);
                if ( oResult[0].Code == (int) ResultCode.SuccessSetObject )
                {
                    ((Welririx.Resources.IEmployee) oChild).EmployeeID = _conditionBaseData.ASSIGNED;
                }else if ( oChild != null ) 
                {
                   _conditionBaseData.ASSIGNED = ((Welririx.Resources.IEmployee) oChild).EmployeeID;
                   InternalOnPropertyChanged("ASSIGNED",  _conditionBaseData.ASSIGNED); 
                }
                return (Welririx.Resources.IEmployee) oChild;
            } 
            set { 
                if (CanAutoLoad("ASSIGNED"))
                    LoadByKey();
                bool bFireChange = false;
                if (( value == null &&  _conditionBaseData.ASSIGNED != NullDefault.StringDefault) || ( value != null &&  _conditionBaseData.ASSIGNED != value.EmployeeID))
                {
                     _conditionBaseData.SetDirty("ASSIGNED");
                    bFireChange = true;
                }
                if ( value == null || value.EmployeeID == "" )
                {
                    RemoveChild("Welririx.Resources.Employee", "AssignedTo");
                     _conditionBaseData.ASSIGNED = " ";
                }
                else
                {
                    SetChild("Welririx.Resources.Employee", "AssignedTo", value);
                     _conditionBaseData.ASSIGNED = value.EmployeeID;
                }
                 _conditionBaseData.SetNotNull("ASSIGNED");
                if ( bFireChange)
                {
                    InternalOnPropertyChanged("ASSIGNED", _conditionBaseData.ASSIGNED);
                }
            } 
        } 
 
        /// <summary type="String">
        /// 
        /// Comments (USECOND.COMMENTS)
        /// 
        /// Comments
        /// Comments
        /// </summary>
        /// <remarks>
        /// <para>
        /// <br></br>
        /// Has Null = No<br></br>
        /// Length = 300<br></br>
        /// Nullable = Yes<br></br>
        /// Width = 80<br></br>
        /// <b>Data Type</b><br></br>
        /// 
        /// Long
        /// 
        /// </para>
        /// </remarks>
        /// <value>
        /// Value can be Null.
        /// </value>
        public virtual string Comments { 
            get { 
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();
                return  _conditionBaseData.COMMENTS; 
            } 
            set { 
                if (CanAutoLoad("COMMENTS"))
                    LoadByKey();
                bool bFireChange = false;
                if ( _conditionBaseData.COMMENTS != value )
                {
                     _conditionBaseData.SetDirty("COMMENTS");
                    bFireChange = true;
                }
                if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                {
                     _conditionBaseData.SetNull("COMMENTS");
                     _conditionBaseData.COMMENTS = NullDefault.StringDefault;
                }
                else
                {
                     _conditionBaseData.SetNotNull("COMMENTS");
                     _conditionBaseData.COMMENTS = value;
                }
                if ( bFireChange)
                {
                    InternalOnPropertyChanged("COMMENTS", _conditionBaseData.COMMENTS);
                }
            } 
        } 
 
        /// <summary type="Integer">
        /// 
        /// Condition internal key (USECOND.APUSECONDKEY)
        /// 
        /// Condition Key
        /// Condition Key
        /// </summary>
        /// <remarks>
        /// <para>
        /// <br></br>
        /// Has Null = No<br></br>
        /// Index = Unique<b>Key</b><br></br>
        /// Is Assigned By = Server<br></br>
        /// Is Primary Key = Yes<br></br>
        /// Length = 10<br></br>
        /// Nullable = No<br></br>
        /// Width = 10<br></br>
        /// <b>Data Type</b><br></br>
        /// 
        /// Integer
        /// 
        /// </para>
        /// <para>
        /// Collection: PrimaryIdentifier
        /// </para>
        /// </remarks>
        public virtual int ConditionKey { 
            get { 
                return  _conditionBaseData.APUSECONDKEY; 
            } 
            set { 
                bool bNotifyParent = false;
                bool bFireChange = false;
                if ( _conditionBaseData.APUSECONDKEY != value )
                {
                     _conditionBaseData.SetDirty("APUSECONDKEY");
                    bFireChange = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                {
                     _conditionBaseData.SetNull("APUSECONDKEY");
                     _conditionBaseData.APUSECONDKEY = NullDefault.IntDefault;
                }
                else
                {
                     _conditionBaseData.SetNotNull("APUSECONDKEY");
                     _conditionBaseData.APUSECONDKEY = value;
                }

                if ( bNotifyParent) 
                {
                    NotifyParent();
                }

                if ( bFireChange)
                {
                    InternalOnPropertyChanged("APUSECONDKEY", _conditionBaseData.APUSECONDKEY);
                }
            }
        } 
 
        /// <summary type="Integer">
        /// 
        /// Assigned by the Server. Inserted by stored procedure. (USECOND.APUSECONDTYPEKEY)
        /// 
        /// Condition Type
        /// Condition Type
        /// </summary>
        /// <remarks>
        /// <para>
        /// <br></br>
        /// Default Value = 1<br></br>
        /// Foreign Key to <a href="Use/ConditionType.html">Welririx.CDR.Use.ConditionType</a> by APUSECONDTYPEKEY<br></br>
        /// Has Null = No<br></br>
        /// Length = 10<br></br>
        /// Nullable = No<br></br>
        /// Width = 10<br></br>
        /// <b>Data Type</b><br></br>
        /// 
        /// Integer
        /// 
        /// </para>
        /// </remarks>
        public virtual IConditionType ConditionType { 
            get { 
                if (CanAutoLoad("APUSECONDTYPEKEY"))
                    LoadByKey();
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent  oChild = null;
                if ( _conditionBaseData.APUSECONDTYPEKEY == NullDefault.IntDefault )
                {
                   _conditionBaseData.APUSECONDTYPEKEY = 1;
                   _conditionBaseData.SetNotNull("APUSECONDTYPEKEY");
                }
                oResult = GetChild("Welririx.CDR.Use.ConditionType", "ConditionType", ref oChild, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject )
                {
                    ((Welririx.CDR.Use.IConditionType) oChild).ConditionTypeKey = _conditionBaseData.APUSECONDTYPEKEY;
                }
                else if ( oChild != null ) 
                {
                   _conditionBaseData.APUSECONDTYPEKEY = ((Welririx.CDR.Use.IConditionType) oChild).ConditionTypeKey;
                   InternalOnPropertyChanged("APUSECONDTYPEKEY", _conditionBaseData.APUSECONDTYPEKEY); 
                }
                return (Welririx.CDR.Use.IConditionType) oChild;
            } 
            set { 
                if (CanAutoLoad("APUSECONDTYPEKEY"))
                    LoadByKey();
                bool bFireChange = false;
                if (( value == null &&  _conditionBaseData.APUSECONDTYPEKEY != NullDefault.IntDefault) || ( value != null &&  _conditionBaseData.APUSECONDTYPEKEY != value.ConditionTypeKey))
                {
                     _conditionBaseData.SetDirty("APUSECONDTYPEKEY");
                    bFireChange = true;
                }
                if ( value == null || value.ConditionTypeKey == 0 )
                {
                    RemoveChild("Welririx.CDR.Use.ConditionType", "ConditionType");
                     _conditionBaseData.APUSECONDTYPEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Use.ConditionType", "ConditionType", value);
                     _conditionBaseData.APUSECONDTYPEKEY = value.ConditionTypeKey;
                }
                 _conditionBaseData.SetNotNull("APUSECONDTYPEKEY");
                if ( bFireChange)
                {
                    InternalOnPropertyChanged("APUSECONDTYPEKEY", _conditionBaseData.APUSECONDTYPEKEY);
                }
            } 
        } 
 
        /// <summary type="Boolean">
        /// 
        /// Y/N column to determine if the condition has been approved (USECOND.APRVED)
        /// 
        /// Is Approved?
        /// Is Approved?
        /// </summary>
        /// <remarks>
        /// <para>
        /// <br></br>
        /// Check <b>IIF(APRVED = 'N' Or APRVED = 'Y', 1, 0) = 1</b><br></br>
        /// Collection: Current<br></br>
        /// Default Value = N<br></br>
        /// Has Null = No<br></br>
        /// Length = 1<br></br>
        /// Nullable = No<br></br>
        /// Width = 1<br></br>
        /// <b>Data Type</b><br></br>
        /// 
        /// Varchar
        /// 
        /// </para>
        /// </remarks>
        /// <value>
        /// Value cannot be Null.
        /// Default Value = N
        /// </value>
        public virtual bool IsApproved { 
            get { 
                if (CanAutoLoad("APRVED"))
                    LoadByKey();
                return  _conditionBaseData.APRVED == "Y"; 
            } 
            set { 
                if (CanAutoLoad("APRVED"))
                    LoadByKey();
                bool bFireChange = false;
                if ( _conditionBaseData.APRVED != (value == true ? "Y" : "N") )
                {
                     _conditionBaseData.SetDirty("APRVED");
                    bFireChange = true;
                }
                if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                {
                     _conditionBaseData.SetNull("APRVED");
                     _conditionBaseData.APRVED = "N";
                }
                else
                {
                     _conditionBaseData.SetNotNull("APRVED");
                     _conditionBaseData.APRVED = value == true ? "Y" : "N";
                }
                if ( bFireChange)
                {
                    InternalOnPropertyChanged("APRVED", _conditionBaseData.APRVED);
                }
            } 
        } 
 
        /// <summary type="Boolean">
        /// 
        /// Y/N column to determine if the condition was generated by the system rather than a user. (USECOND.CMPTRGEN)
        /// 
        /// Is Computer Generated?
        /// Is Computer Generated?
        /// </summary>
        /// <remarks>
        /// <para>
        /// <br></br>
        /// Check <b>IIF(CMPTRGEN = 'N' Or CMPTRGEN = 'Y', 1, 0) = 1</b><br></br>
        /// Collection: Current<br></br>
        /// Default Value = N<br></br>
        /// Has Null = No<br></br>
        /// Length = 1<br></br>
        /// Nullable = No<br></br>
        /// Width = 1<br></br>
        /// <b>Data Type</b><br></br>
        /// 
        /// Varchar
        /// 
        /// </para>
        /// </remarks>
        /// <value>
        /// Value cannot be Null.
        /// Default Value = N
        /// </value>
        public virtual bool IsComputerGenerated { 
            get { 
                if (CanAutoLoad("CMPTRGEN"))
                    LoadByKey();
                return  _conditionBaseData.CMPTRGEN == "Y"; 
            } 
            set { 
                if (CanAutoLoad("CMPTRGEN"))
                    LoadByKey();
                bool bFireChange = false;
                if ( _conditionBaseData.CMPTRGEN != (value == true ? "Y" : "N") )
                {
                     _conditionBaseData.SetDirty("CMPTRGEN");
                    bFireChange = true;
                }
                if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                {
                     _conditionBaseData.SetNull("CMPTRGEN");
                     _conditionBaseData.CMPTRGEN = "N";
                }
                else
                {
                     _conditionBaseData.SetNotNull("CMPTRGEN");
                     _conditionBaseData.CMPTRGEN = value == true ? "Y" : "N";
                }
                if ( bFireChange)
                {
                    InternalOnPropertyChanged("CMPTRGEN", _conditionBaseData.CMPTRGEN);
                }
            } 
        } 
 
        /// <summary type="Boolean">
        /// 
        /// Y/N column to determine if this condition requires a supervisor (USECOND.SUPREQD)
        /// 
        /// Is Supervisor Required?
        /// Is Supervisor Required?
        /// </summary>
        /// <remarks>
        /// <para>
        /// <br></br>
        /// Check <b>IIF(SUPREQD = 'N' Or SUPREQD = 'Y', 1, 0) = 1</b><br></br>
        /// Collection: Current<br></br>
        /// Default Value = N<br></br>
        /// Has Null = No<br></br>
        /// Length = 1<br></br>
        /// Nullable = No<br></br>
        /// Width = 1<br></br>
        /// <b>Data Type</b><br></br>
        /// 
        /// Varchar
        /// 
        /// </para>
        /// </remarks>
        /// <value>
        /// Value cannot be Null.
        /// Default Value = N
        /// </value>
        public virtual bool IsSupervisorRequired { 
            get { 
                if (CanAutoLoad("SUPREQD"))
                    LoadByKey();
                return  _conditionBaseData.SUPREQD == "Y"; 
            } 
            set { 
                if (CanAutoLoad("SUPREQD"))
                    LoadByKey();
                bool bFireChange = false;
                if ( _conditionBaseData.SUPREQD != (value == true ? "Y" : "N") )
                {
                     _conditionBaseData.SetDirty("SUPREQD");
                    bFireChange = true;
                }
                if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                {
                     _conditionBaseData.SetNull("SUPREQD");
                     _conditionBaseData.SUPREQD = "N";
                }
                else
                {
                     _conditionBaseData.SetNotNull("SUPREQD");
                     _conditionBaseData.SUPREQD = value == true ? "Y" : "N";
                }
                if ( bFireChange)
                {
                    InternalOnPropertyChanged("SUPREQD", _conditionBaseData.SUPREQD);
                }
            } 
        } 
 
        /// <summary type="Integer">
        /// 
        /// Use internal key (USEAPPL.APUSEKEY) (USECOND.APUSEKEY)
        /// 
        /// Use Application
        /// Use Application
        /// </summary>
        /// <remarks>
        /// <para>
        /// <br></br>
        /// Default Value = 1<br></br>
        /// Foreign Key to <a href="Use/UseApplication.html">Welririx.CDR.Use.UseApplication</a> by APUSEKEY<br></br>
        /// Has Null = No<br></br>
        /// Length = 10<br></br>
        /// Nullable = No<br></br>
        /// Width = 10<br></br>
        /// <b>Data Type</b><br></br>
        /// 
        /// Integer
        /// 
        /// </para>
        /// </remarks>
        public virtual IUseApplication UseApplication { 
            get { 
                if (CanAutoLoad("APUSEKEY"))
                    LoadByKey();
                Welririx.Core.Result oResult = null;
                Welririx.Core.Business.IComponent  oChild = null;
                if ( _conditionBaseData.APUSEKEY == NullDefault.IntDefault )
                {
                   _conditionBaseData.APUSEKEY = 1;
                   _conditionBaseData.SetNotNull("APUSEKEY");
                }
                oResult = GetChild("Welririx.CDR.Use.UseApplication", "UseApplication", ref oChild, true);
                if (oResult[0].Code == (int) ResultCode.SuccessSetObject )
                {
                    ((Welririx.CDR.Use.IUseApplication) oChild).UseApplicationKey = _conditionBaseData.APUSEKEY;
                }
                else if ( oChild != null ) 
                {
                   _conditionBaseData.APUSEKEY = ((Welririx.CDR.Use.IUseApplication) oChild).UseApplicationKey;
                   InternalOnPropertyChanged("APUSEKEY", _conditionBaseData.APUSEKEY); 
                }
                return (Welririx.CDR.Use.IUseApplication) oChild;
            } 
            set { 
                if (CanAutoLoad("APUSEKEY"))
                    LoadByKey();
                bool bFireChange = false;
                if (( value == null &&  _conditionBaseData.APUSEKEY != NullDefault.IntDefault) || ( value != null &&  _conditionBaseData.APUSEKEY != value.UseApplicationKey))
                {
                     _conditionBaseData.SetDirty("APUSEKEY");
                    bFireChange = true;
                }
                if ( value == null || value.UseApplicationKey == 0 )
                {
                    RemoveChild("Welririx.CDR.Use.UseApplication", "UseApplication");
                     _conditionBaseData.APUSEKEY = 1;
                }
                else
                {
                    SetChild("Welririx.CDR.Use.UseApplication", "UseApplication", value);
                     _conditionBaseData.APUSEKEY = value.UseApplicationKey;
                }
                 _conditionBaseData.SetNotNull("APUSEKEY");
                if ( bFireChange)
                {
                    InternalOnPropertyChanged("APUSEKEY", _conditionBaseData.APUSEKEY);
                }
            } 
        } 
 
        public override string SystemLicense 
        { 
            get 
            { 
                return "CDR Use"; 
            } 
        } 

        [ClientVisibility( ClientVisibility.VisibilityLevel.Private )]
        public override IComponentData UnderlyingDataStore { 
            get 
            { 
                return _conditionBaseData;
            } 
        } 
 
        protected override Welririx.Core.Result CheckAllRequired()
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success;
            Welririx.Core.Result oChildResult = Welririx.Core.Result.Success;
            oResult = base.CheckAllRequired();
            if ( (IsNull("APUSECONDKEY") ) && (ComponentStatus != ComponentProcessStatus.NEW) )
            {
                oResult = oResult.Add
                (
                    new Welririx.Core.Result(4182003,
                        Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "ConditionKey", "Condition"))
                );
            }
            if (UseApplication != null)
            {
                oChildResult = UseApplication.CheckRequiredIDs();
            }
            if (  UseApplication.IsNullRec || IsNull("APUSEKEY") || (!oChildResult.IsSuccess) )
            {
                oResult = oResult.Add(oChildResult);
                oResult = oResult.Add
                (
                    new Welririx.Core.Result(4182005,
                        Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", "UseApplication", "Condition"))
                );
            }

            return oResult;
        }

        protected override Welririx.Core.Result CheckChildrenInDatabase() 
        {
            Welririx.Core.Result oResult = Welririx.Core.Result.Success; 
            Welririx.Core.Result oChildResult = Welririx.Core.Result.Success; 
            oResult = base.CheckChildrenInDatabase();
            if ( AppliedBy != null ) 
            {
                oChildResult = AppliedBy.CheckInDatabase(); 
                if ( oChildResult.IsSuccess == false ) 
                {
                    oResult = oResult.Add 
                    ( 
                        new Welririx.Core.Result(4182000, 
                            Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AppliedBy")) 
                    ); 
                    oResult = oResult.Add(oChildResult); 
                }
                else if (IsDirty("APPLDBY") && !AppliedBy.IsEffective && ((IReadOnlyComponent)AppliedBy).IsLoaded)
                {
                    oResult = oResult.Add
                    ( 
                        new Welririx.Core.Result((int) ReturnCode.ComponentNotEffective, 
                            Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AppliedBy"))
                    ); 
                }
                else
                {
                    AppliedBy = AppliedBy;
                }
            } 
            if ( ApprovalCode != null ) 
            {
                oChildResult = ApprovalCode.CheckInDatabase(); 
                if ( oChildResult.IsSuccess == false ) 
                {
                    oResult = oResult.Add 
                    ( 
                        new Welririx.Core.Result(4182001, 
                            Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ApprovalCode")) 
                    ); 
                    oResult = oResult.Add(oChildResult); 
                }
                else if (IsDirty("APRV") && !ApprovalCode.IsEffective && ((IReadOnlyComponent)ApprovalCode).IsLoaded)
                {
                    oResult = oResult.Add
                    ( 
                        new Welririx.Core.Result((int) ReturnCode.ComponentNotEffective, 
                            Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ApprovalCode"))
                    ); 
                }
                else
                {
                    ApprovalCode = ApprovalCode;
                }
            } 
            if ( ApprovedBy != null ) 
            {
                oChildResult = ApprovedBy.CheckInDatabase(); 
                if ( oChildResult.IsSuccess == false ) 
                {
                    oResult = oResult.Add 
                    ( 
                        new Welririx.Core.Result(4182002, 
                            Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ApprovedBy")) 
                    ); 
                    oResult = oResult.Add(oChildResult); 
                }
                else if (IsDirty("APRVBY") && !ApprovedBy.IsEffective && ((IReadOnlyComponent)ApprovedBy).IsLoaded)
                {
                    oResult = oResult.Add
                    ( 
                        new Welririx.Core.Result((int) ReturnCode.ComponentNotEffective, 
                            Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ApprovedBy"))
                    ); 
                }
                else
                {
                    ApprovedBy = ApprovedBy;
                }
            } 
            if ( AssignedTo != null ) 
            {
                oChildResult = AssignedTo.CheckInDatabase(); 
                if ( oChildResult.IsSuccess == false ) 
                {
                    oResult = oResult.Add 
                    ( 
                        new Welririx.Core.Result(4182007, 
                            Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "AssignedTo")) 
                    ); 
                    oResult = oResult.Add(oChildResult); 
                }
                else if (IsDirty("ASSIGNED") && !AssignedTo.IsEffective && ((IReadOnlyComponent)AssignedTo).IsLoaded)
                {
                    oResult = oResult.Add
                    ( 
                        new Welririx.Core.Result((int) ReturnCode.ComponentNotEffective, 
                            Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "AssignedTo"))
                    ); 
                }
                else
                {
                    AssignedTo = AssignedTo;
                }
            } 
            if ( ConditionType != null ) 
            {
                oChildResult = ConditionType.CheckInDatabase(); 
                if ( oChildResult.IsSuccess == false ) 
                {
                    oResult = oResult.Add 
                    ( 
                        new Welririx.Core.Result(4182004, 
                            Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "ConditionType")) 
                    ); 
                    oResult = oResult.Add(oChildResult); 
                }
                else if (IsDirty("APUSECONDTYPEKEY") && !ConditionType.IsEffective && ((IReadOnlyComponent)ConditionType).IsLoaded)
                {
                    oResult = oResult.Add
                    ( 
                        new Welririx.Core.Result((int) ReturnCode.ComponentNotEffective, 
                            Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "ConditionType"))
                    ); 
                }
                else
                {
                    ConditionType = ConditionType;
                }
            }
            if ( UseApplication != null ) 
            {
                oChildResult = UseApplication.CheckInDatabase(); 
                if ( oChildResult.IsSuccess == false ) 
                {
                    oResult = oResult.Add 
                    ( 
                        new Welririx.Core.Result(4182006, 
                            Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "UseApplication")) 
                    ); 
                    oResult = oResult.Add(oChildResult); 
                }
                else if (IsDirty("APUSEKEY") && !UseApplication.IsEffective && ((IReadOnlyComponent)UseApplication).IsLoaded)
                {
                    oResult = oResult.Add
                    ( 
                        new Welririx.Core.Result((int) ReturnCode.ComponentNotEffective, 
                            Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "UseApplication"))
                    ); 
                }
                else
                {
                    UseApplication = UseApplication;
                }
            }
            return oResult; 
        } 
 
        public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships) 
        { 
            Welririx.Core.Result oResult = Welririx.Core.Result.Success; 
            if (!oFKRelationships.ContainsKey("FK_USECOND_APPLDBY1")) 
            { 
                Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation(); 
                relation.Name = "FK_USECOND_APPLDBY"; 
                relation.FromProdFamAndTable = "CDR.Use.USECOND"; 
                relation.FromKey = "APPLDBY"; 
                relation.ToProdFamAndTable = "Resources.EMPLOYEE"; 
                relation.ToKey = "EMPID"; 
                relation.CommonID = "Conditions"; 
                oFKRelationships.Add("FK_USECOND_APPLDBY1", relation); 
            } 
            if (!oFKRelationships.ContainsKey("FK_USECOND_APRV1")) 
            { 
                Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation(); 
                relation.Name = "FK_USECOND_APRV"; 
                relation.FromProdFamAndTable = "CDR.Use.USECOND"; 
                relation.FromKey = "APRV"; 
                relation.ToProdFamAndTable = "CDR.Use.USECONDAPPROVAL"; 
                relation.ToKey = "CODE"; 
                relation.CommonID = "Conditions"; 
                oFKRelationships.Add("FK_USECOND_APRV1", relation); 
            } 
            if (!oFKRelationships.ContainsKey("FK_USECOND_APRVBY1")) 
            { 
                Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation(); 
                relation.Name = "FK_USECOND_APRVBY"; 
                relation.FromProdFamAndTable = "CDR.Use.USECOND"; 
                relation.FromKey = "APRVBY"; 
                relation.ToProdFamAndTable = "Resources.EMPLOYEE"; 
                relation.ToKey = "EMPID"; 
                relation.CommonID = "Conditions"; 
                oFKRelationships.Add("FK_USECOND_APRVBY1", relation); 
            } 
            if (!oFKRelationships.ContainsKey("FK_USECOND_ASSIGNED1")) 
            { 
                Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation(); 
                relation.Name = "FK_USECOND_ASSIGNED"; 
                relation.FromProdFamAndTable = "CDR.Use.USECOND"; 
                relation.FromKey = "ASSIGNED"; 
                relation.ToProdFamAndTable = "Resources.EMPLOYEE"; 
                relation.ToKey = "EMPID"; 
                relation.CommonID = "Conditions"; 
                oFKRelationships.Add("FK_USECOND_ASSIGNED1", relation); 
            } 
            if (!oFKRelationships.ContainsKey("FK_USECOND_APUSECONDTYPEKEY1")) 
            { 
                Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation(); 
                relation.Name = "FK_USECOND_APUSECONDTYPEKEY"; 
                relation.FromProdFamAndTable = "CDR.Use.USECOND"; 
                relation.FromKey = "APUSECONDTYPEKEY"; 
                relation.ToProdFamAndTable = "CDR.Use.USECONDTYPE"; 
                relation.ToKey = "APUSECONDTYPEKEY"; 
                relation.CommonID = "Conditions"; 
                oFKRelationships.Add("FK_USECOND_APUSECONDTYPEKEY1", relation); 
            } 
            if (!oFKRelationships.ContainsKey("FK_USECOND_APUSEKEY1")) 
            { 
                Welririx.Core.Data.CRelation relation = new Welririx.Core.Data.CRelation(); 
                relation.Name = "FK_USECOND_APUSEKEY"; 
                relation.FromProdFamAndTable = "CDR.Use.USECOND"; 
                relation.FromKey = "APUSEKEY"; 
                relation.ToProdFamAndTable = "CDR.Use.USEAPPL"; 
                relation.ToKey = "APUSEKEY"; 
                relation.CommonID = "Conditions"; 
                oFKRelationships.Add("FK_USECOND_APUSEKEY1", relation); 
            } 
            return oResult; 
        } 
 
        public static Welririx.Core.Result GetSchemaTable( out Welririx.Core.Data.SchemaTable oTable ) 
        { 
            Welririx.Core.Result oResult = Welririx.Core.Result.Success; 
            if (m_SchemaTable == null)
            { 
                lock(m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    { 
                        Welririx.Core.Data.SchemaColumn attrib; 
                        oTable = new Welririx.Core.Data.SchemaTable(); 
                        oTable.Name = "USECOND"; 
                        oTable.Owner = "CDR_Use"; 
                        oTable.CommonID = "Condition"; 
                        oTable.ProductFamily = "CDR.Use"; 
                        oTable.HasNullRec = true; 
                        oTable.Moniker = "Welririx.CDR.Use.Condition"; 
                        oTable.TableType = Welririx.Core.Data.TableType.TABLE; 
                        //Column Definitions 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "ADDBY"; 
                        attrib.CommonID = "AddedBy"; 
                        attrib.DataType = "V"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 30; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = "";
                        attrib.HasCheckConstraint = false; 
                        oTable.Columns.Add("ADDBY", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "ADDDTTM"; 
                        attrib.CommonID = "AddedDateTime"; 
                        attrib.DataType = "T"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 0; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = "GETDATE()";
                        attrib.HasCheckConstraint = false; 
                        oTable.Columns.Add("ADDDTTM", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "APPLDBY"; 
                        attrib.CommonID = "AppliedBy"; 
                        attrib.DataType = "V"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 12; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = " ";
                        attrib.HasCheckConstraint = false; 
                        attrib.FKey = "Resources.EMPLOYEE";
                        attrib.FKeyAsCommonID = "Resources.Employee";
                        attrib.FKeyColName = "EMPID";
                        oTable.Columns.Add("APPLDBY", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "APPLDDTTM"; 
                        attrib.CommonID = "AppliedDateTime"; 
                        attrib.DataType = "T"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 0; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = "";
                        attrib.HasCheckConstraint = false; 
                        oTable.Columns.Add("APPLDDTTM", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "APRV"; 
                        attrib.CommonID = "ApprovalCode"; 
                        attrib.DataType = "V"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 10; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = " ";
                        attrib.HasCheckConstraint = false; 
                        attrib.FKey = "CDR.Use.USECONDAPPROVAL";
                        attrib.FKeyAsCommonID = "CDR.Use.ConditionApproval";
                        attrib.FKeyColName = "CODE";
                        oTable.Columns.Add("APRV", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "APRVBY"; 
                        attrib.CommonID = "ApprovedBy"; 
                        attrib.DataType = "V"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 12; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = " ";
                        attrib.HasCheckConstraint = false; 
                        attrib.FKey = "Resources.EMPLOYEE";
                        attrib.FKeyAsCommonID = "Resources.Employee";
                        attrib.FKeyColName = "EMPID";
                        oTable.Columns.Add("APRVBY", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "APRVDTTM"; 
                        attrib.CommonID = "ApprovedDateTime"; 
                        attrib.DataType = "T"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 0; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = "";
                        attrib.HasCheckConstraint = false; 
                        oTable.Columns.Add("APRVDTTM", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "ASSIGNED"; 
                        attrib.CommonID = "AssignedTo"; 
                        attrib.DataType = "V"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 12; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = " ";
                        attrib.HasCheckConstraint = false; 
                        attrib.FKey = "Resources.EMPLOYEE";
                        attrib.FKeyAsCommonID = "Resources.Employee";
                        attrib.FKeyColName = "EMPID";
                        oTable.Columns.Add("ASSIGNED", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "COMMENTS"; 
                        attrib.CommonID = "Comments"; 
                        attrib.DataType = "L"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 300;
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = "";
                        attrib.HasCheckConstraint = false; 
                        oTable.Columns.Add("COMMENTS", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "COMMENTS_SEARCH"; 
                        attrib.CommonID = ""; 
                        attrib.DataType = "V"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 2000;
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = "";
                        attrib.HasCheckConstraint = false; 
                        oTable.Columns.Add("COMMENTS_SEARCH", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "APUSECONDKEY"; 
                        attrib.CommonID = "ConditionKey"; 
                        attrib.DataType = "I"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 0; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = "";
                        attrib.HasCheckConstraint = false; 
                        attrib.Key = "PRIMARY";
                        attrib.RefTable = "ZEQ_USECOND";
                        oTable.PrimaryKeyColl.Add("APUSECONDKEY");
                        oTable.Columns.Add("APUSECONDKEY", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "APUSECONDTYPEKEY"; 
                        attrib.CommonID = "ConditionType"; 
                        attrib.DataType = "I"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 0; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = "1";
                        attrib.HasCheckConstraint = false; 
                        attrib.FKey = "CDR.Use.USECONDTYPE";
                        attrib.FKeyAsCommonID = "CDR.Use.ConditionType";
                        attrib.FKeyColName = "APUSECONDTYPEKEY";
                        oTable.Columns.Add("APUSECONDTYPEKEY", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "APRVED"; 
                        attrib.CommonID = "IsApproved"; 
                        attrib.DataType = "V"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 1; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = "";
                        attrib.HasCheckConstraint = true; 
                        oTable.Columns.Add("APRVED", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "CMPTRGEN"; 
                        attrib.CommonID = "IsComputerGenerated"; 
                        attrib.DataType = "V"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 1; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = "";
                        attrib.HasCheckConstraint = true; 
                        oTable.Columns.Add("CMPTRGEN", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "SUPREQD"; 
                        attrib.CommonID = "IsSupervisorRequired"; 
                        attrib.DataType = "V"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 1; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = "";
                        attrib.HasCheckConstraint = true; 
                        oTable.Columns.Add("SUPREQD", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "MODBY"; 
                        attrib.CommonID = "LastModifiedBy"; 
                        attrib.DataType = "V"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 30; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = "";
                        attrib.HasCheckConstraint = false; 
                        oTable.Columns.Add("MODBY", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "MODDTTM"; 
                        attrib.CommonID = "LastModifiedDateTime"; 
                        attrib.DataType = "T"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 0; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = "";
                        attrib.HasCheckConstraint = false; 
                        oTable.Columns.Add("MODDTTM", attrib); 
                        attrib = new Welririx.Core.Data.SchemaColumn(); 
                        attrib.Name = "APUSEKEY"; 
                        attrib.CommonID = "UseApplication"; 
                        attrib.DataType = "I"; 
                        attrib.ParentObject = oTable; 
                        attrib.Length = 0; 
                        attrib.UseSearchOrder = 0; 
                        attrib.ShowSearchOrder = 0; 
                        attrib.DefaultValue = "1";
                        attrib.HasCheckConstraint = false; 
                        attrib.FKey = "CDR.Use.USEAPPL";
                        attrib.FKeyAsCommonID = "CDR.Use.UseApplication";
                        attrib.FKeyColName = "APUSEKEY";
                        oTable.Columns.Add("APUSEKEY", attrib); 
                        Welririx.CDR.Use.ConditionBase.m_SchemaTable = oTable;
                    }
                }
            } 
            oTable = m_SchemaTable; 
            return oResult; 
        } 

        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            string sTableName = null;

            return sTableName;
        }
 
        protected override Welririx.Core.Result GetTheSchemaTable( out Welririx.Core.Data.SchemaTable oTable ) 
        { 
            Welririx.Core.Result oResult = Welririx.Core.Result.Success; 
            oTable = null; 
            oResult = GetSchemaTable(out oTable); 
            if ( oResult.IsSuccess ) 
            {
                oResult = AppendParentClassColumnsToSchema(ref oTable);
            }
            return oResult; 
        } 
 
        public override System.Object GetDataValue(System.String name) 
        { 
            System.Object value = null;

            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.ADDDTTM;
                    break;
                case "APPLDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.APPLDBY;
                    break;
                case "APPLDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.APPLDDTTM;
                    break;
                case "APRV":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.APRV;
                    break;
                case "APRVBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.APRVBY;
                    break;
                case "APRVDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.APRVDTTM;
                    break;
                case "APRVED":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.APRVED;
                    break;
                case "APUSECONDKEY":
                    value =  _conditionBaseData.APUSECONDKEY;
                    break;
                case "APUSECONDTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.APUSECONDTYPEKEY;
                    break;
                case "APUSEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.APUSEKEY;
                    break;
                case "ASSIGNED":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.ASSIGNED;
                    break;
                case "CMPTRGEN":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.CMPTRGEN;
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.COMMENTS;
                    break;
                case "COMMENTS_SEARCH":
                    value =  _conditionBaseData.COMMENTS_SEARCH;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.MODDTTM;
                    break;
                case "SUPREQD":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    value =  _conditionBaseData.SUPREQD;
                    break;
                default:
                    value = base.GetDataValue(name);
                    break;
            }

            return value; 
        } 
 
        public override Welririx.Core.Result SetDataValue(System.String name, System.Object value)
        { 
            Welririx.Core.Result result = Welririx.Core.Result.Success; 
            switch (name.ToUpper()) 
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ( (System.String)value != _conditionBaseData.ADDBY)
                        {
                            _conditionBaseData.SetDirty("ADDBY");
                            _conditionBaseData.ADDBY = (System.String)value;
                            InternalOnPropertyChanged("ADDBY",  _conditionBaseData.ADDBY); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("ADDBY");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.DateTime )
                    {
                        if ( (System.DateTime)value != _conditionBaseData.ADDDTTM)
                        {
                            _conditionBaseData.SetDirty("ADDDTTM");
                            _conditionBaseData.ADDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM",  _conditionBaseData.ADDDTTM); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("ADDDTTM");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "APPLDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ( (System.String)value != _conditionBaseData.APPLDBY)
                        {
                            _conditionBaseData.SetDirty("APPLDBY");
                            _conditionBaseData.APPLDBY = (System.String)value;
                            InternalOnPropertyChanged("APPLDBY",  _conditionBaseData.APPLDBY); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("APPLDBY");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("APPLDBY");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "APPLDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.DateTime )
                    {
                        if ( (System.DateTime)value != _conditionBaseData.APPLDDTTM)
                        {
                            _conditionBaseData.SetDirty("APPLDDTTM");
                            _conditionBaseData.APPLDDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("APPLDDTTM",  _conditionBaseData.APPLDDTTM); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("APPLDDTTM");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("APPLDDTTM");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "APRV":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ( (System.String)value != _conditionBaseData.APRV)
                        {
                            _conditionBaseData.SetDirty("APRV");
                            _conditionBaseData.APRV = (System.String)value;
                            InternalOnPropertyChanged("APRV",  _conditionBaseData.APRV); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("APRV");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("APRV");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "APRVBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ( (System.String)value != _conditionBaseData.APRVBY)
                        {
                            _conditionBaseData.SetDirty("APRVBY");
                            _conditionBaseData.APRVBY = (System.String)value;
                            InternalOnPropertyChanged("APRVBY",  _conditionBaseData.APRVBY); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("APRVBY");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("APRVBY");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "APRVDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.DateTime )
                    {
                        if ( (System.DateTime)value != _conditionBaseData.APRVDTTM)
                        {
                            _conditionBaseData.SetDirty("APRVDTTM");
                            _conditionBaseData.APRVDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("APRVDTTM",  _conditionBaseData.APRVDTTM); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("APRVDTTM");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("APRVDTTM");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "APRVED":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ( (System.String)value != _conditionBaseData.APRVED)
                        {
                            _conditionBaseData.SetDirty("APRVED");
                            _conditionBaseData.APRVED = (System.String)value;
                            InternalOnPropertyChanged("APRVED",  _conditionBaseData.APRVED); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("APRVED");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("APRVED");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "APUSECONDKEY":
                    if ( value is System.Int32 )
                    {
                        if ( (System.Int32)value != _conditionBaseData.APUSECONDKEY)
                        {
                            _conditionBaseData.SetDirty("APUSECONDKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _conditionBaseData.APUSECONDKEY = (System.Int32)value;
                            NotifyParent(); 
                            InternalOnPropertyChanged("APUSECONDKEY",  _conditionBaseData.APUSECONDKEY); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("APUSECONDKEY");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("APUSECONDKEY");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "APUSECONDTYPEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.Int32 )
                    {
                        if ( (System.Int32)value != _conditionBaseData.APUSECONDTYPEKEY)
                        {
                            _conditionBaseData.SetDirty("APUSECONDTYPEKEY");
                            _conditionBaseData.APUSECONDTYPEKEY = (System.Int32)value;
                            InternalOnPropertyChanged("APUSECONDTYPEKEY",  _conditionBaseData.APUSECONDTYPEKEY); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("APUSECONDTYPEKEY");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("APUSECONDTYPEKEY");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "APUSEKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.Int32 )
                    {
                        if ( (System.Int32)value != _conditionBaseData.APUSEKEY)
                        {
                            _conditionBaseData.SetDirty("APUSEKEY");
                            _conditionBaseData.APUSEKEY = (System.Int32)value;
                            InternalOnPropertyChanged("APUSEKEY",  _conditionBaseData.APUSEKEY); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("APUSEKEY");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("APUSEKEY");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "ASSIGNED":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ( (System.String)value != _conditionBaseData.ASSIGNED)
                        {
                            _conditionBaseData.SetDirty("ASSIGNED");
                            _conditionBaseData.ASSIGNED = (System.String)value;
                            InternalOnPropertyChanged("ASSIGNED",  _conditionBaseData.ASSIGNED); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("ASSIGNED");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("ASSIGNED");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "CMPTRGEN":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ( (System.String)value != _conditionBaseData.CMPTRGEN)
                        {
                            _conditionBaseData.SetDirty("CMPTRGEN");
                            _conditionBaseData.CMPTRGEN = (System.String)value;
                            InternalOnPropertyChanged("CMPTRGEN",  _conditionBaseData.CMPTRGEN); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("CMPTRGEN");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("CMPTRGEN");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "COMMENTS":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ( (System.String)value != _conditionBaseData.COMMENTS)
                        {
                            _conditionBaseData.SetDirty("COMMENTS");
                            _conditionBaseData.COMMENTS = (System.String)value;
                            InternalOnPropertyChanged("COMMENTS",  _conditionBaseData.COMMENTS); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("COMMENTS");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("COMMENTS");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "COMMENTS_SEARCH":
                    if ( value is System.String )
                    {
                        if ( (System.String)value != _conditionBaseData.COMMENTS_SEARCH)
                        {
                            _conditionBaseData.SetDirty("COMMENTS_SEARCH");
                            _conditionBaseData.COMMENTS_SEARCH = (System.String)value;
                            InternalOnPropertyChanged("COMMENTS",  _conditionBaseData.COMMENTS); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("COMMENTS_SEARCH");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("COMMENTS_SEARCH");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ( (System.String)value != _conditionBaseData.MODBY)
                        {
                            _conditionBaseData.SetDirty("MODBY");
                            _conditionBaseData.MODBY = (System.String)value;
                            InternalOnPropertyChanged("MODBY",  _conditionBaseData.MODBY); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("MODBY");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("MODBY");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.DateTime )
                    {
                        if ( (System.DateTime)value != _conditionBaseData.MODDTTM)
                        {
                            _conditionBaseData.SetDirty("MODDTTM");
                            _conditionBaseData.MODDTTM = (System.DateTime)value;
                            InternalOnPropertyChanged("MODDTTM",  _conditionBaseData.MODDTTM); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("MODDTTM");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                case "SUPREQD":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if ( value is System.String )
                    {
                        if ( (System.String)value != _conditionBaseData.SUPREQD)
                        {
                            _conditionBaseData.SetDirty("SUPREQD");
                            _conditionBaseData.SUPREQD = (System.String)value;
                            InternalOnPropertyChanged("SUPREQD",  _conditionBaseData.SUPREQD); 
                        }
                        if ( Welririx.Core.Business.Component.IsEmptyValue(value) )
                        {
                            _conditionBaseData.SetNull("SUPREQD");
                        }
                        else
                        {
                            _conditionBaseData.SetNotNull("SUPREQD");
                        }
                    }
                    else
                        result = new Welririx.Core.Result((int) ResultCode.Component_ErrorInvalidValue, Welririx.Core.ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value))); //This is an invalid datatype, 
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result; 
        } 

        public override void SetDefaultValues()
        {
            _conditionBaseData.ADDBY = NullDefault.StringDefault;
            _conditionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.APPLDBY = NullDefault.StringDefault;
            _conditionBaseData.APPLDDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.APRV = NullDefault.StringDefault;
            _conditionBaseData.APRVBY = NullDefault.StringDefault;
            _conditionBaseData.APRVDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.APRVED = NullDefault.StringDefault;
            _conditionBaseData.APUSECONDKEY = NullDefault.IntDefault;
            _conditionBaseData.APUSECONDTYPEKEY = NullDefault.IntDefault;
            _conditionBaseData.APUSEKEY = NullDefault.IntDefault;
            _conditionBaseData.ASSIGNED = NullDefault.StringDefault;
            _conditionBaseData.CMPTRGEN = NullDefault.StringDefault;
            _conditionBaseData.COMMENTS = NullDefault.StringDefault;
            _conditionBaseData.MODBY = NullDefault.StringDefault;
            _conditionBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _conditionBaseData.SUPREQD = NullDefault.StringDefault;
            base.SetDefaultValues();
 
        } 

        public ConditionBase() 
        {
            m_sTableName = "USECOND";
            KeyColumns.Add(new DBRef(m_sTableName, "APUSECONDKEY") );
            ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
            SetDefaultValues();
        }

        public ConditionBase(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : base(info, context) 
        {
            m_sTableName = "USECOND";
            KeyColumns.Add(new DBRef(m_sTableName, "APUSECONDKEY") );
            ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY", "USEAPPL"));
            SetDefaultValues();
        }

        private ConditionBaseData  _conditionBaseData = new ConditionBaseData();

        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")] 
        public class ConditionBaseData : Welririx.Core.Business.ComponentData< ConditionBaseData > 
        {
            public string ADDBY;
            public DateTime ADDDTTM;
            public string APPLDBY;
            public DateTime APPLDDTTM;
            public string APRV;
            public string APRVBY;
            public DateTime APRVDTTM;
            public string APRVED;
            public int APUSECONDKEY;
            public int APUSECONDTYPEKEY;
            public int APUSEKEY;
            public string ASSIGNED;
            public string CMPTRGEN;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public string MODBY;
            public DateTime MODDTTM;
            public string SUPREQD;
            public ConditionBaseData()
                : base(18)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int returnValue = -1;
                switch (name.ToUpper())
                {
                    case "ADDBY":
                        returnValue = 0;
                        break;
                    case "ADDDTTM":
                        returnValue = 1;
                        break;
                    case "APPLDBY":
                        returnValue = 2;
                        break;
                    case "APPLDDTTM":
                        returnValue = 3;
                        break;
                    case "APRV":
                        returnValue = 4;
                        break;
                    case "APRVBY":
                        returnValue = 5;
                        break;
                    case "APRVDTTM":
                        returnValue = 6;
                        break;
                    case "APRVED":
                        returnValue = 7;
                        break;
                    case "APUSECONDKEY":
                        returnValue = 8;
                        break;
                    case "APUSECONDTYPEKEY":
                        returnValue = 9;
                        break;
                    case "APUSEKEY":
                        returnValue = 10;
                        break;
                    case "ASSIGNED":
                        returnValue = 11;
                        break;
                    case "CMPTRGEN":
                        returnValue = 12;
                        break;
                    case "COMMENTS":
                        returnValue = 13;
                        break;
                    case "COMMENTS_SEARCH":
                        returnValue = 14;
                        break;
                    case "MODBY":
                        returnValue = 15;
                        break;
                    case "MODDTTM":
                        returnValue = 16;
                        break;
                    case "SUPREQD":
                        returnValue = 17;
                        break;
                    default:
                        break;
                }
                return returnValue;
            }
            protected override void Copy(ConditionBaseData from, ConditionBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APPLDBY = from.APPLDBY;
                to.APPLDDTTM = from.APPLDDTTM;
                to.APRV = from.APRV;
                to.APRVBY = from.APRVBY;
                to.APRVDTTM = from.APRVDTTM;
                to.APRVED = from.APRVED;
                to.APUSECONDKEY = from.APUSECONDKEY;
                to.APUSECONDTYPEKEY = from.APUSECONDTYPEKEY;
                to.APUSEKEY = from.APUSEKEY;
                to.ASSIGNED = from.ASSIGNED;
                to.CMPTRGEN = from.CMPTRGEN;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.SUPREQD = from.SUPREQD;
            }
        } 
    } 
} 
