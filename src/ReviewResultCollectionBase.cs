using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Use as a base class for extending the functionality of the ReviewResult class.
    /// If the customer extends a class that INHERITS from ReviewResult, then they should use the next lower level in the ReviewResult hierarchy.  
    /// For example, if Customer A extended ReviewResult (i.e. created a class called Core_ReviewResult), then the class that Customer A extends 
    /// should be ReviewResultBase (i.e. create a class called MyCompany_ReviewResult that extends ReviewResultBase (from which Core_ReviewResult extends)).
    /// If Customer B extended ReviewResultBase (i.e. created a class called Test_ReviewResultBase), then Core_ReviewResult extended ReviewResult, 
    /// since Customer B has already extended the next lower level of ReviewResult, they need to extend ReviewResultBase (i.e. create a class called MyCompany_ReviewResultBase 
    /// that extends ReviewResultBase).
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ReviewResultCollectionBase : ComponentCodeCollection, IReviewResultCollectionBase
	{
        #region NULL Structure

        /// <summary>
        /// Struct for the NULL data structure.  Using this constant refers down to the indexer of the data store.  
        /// </summary>
        private ReviewResultBase.ReviewResultBaseData _reviewResultBaseData = new ReviewResultBase.ReviewResultBaseData();
        #endregion
		#region Constructors

        /// <summary>
        /// Do not call this constructor directly!  Generated collections are in derived hierarchies and require specific attention.  This constructor is maintained, though, so any compile-time errors will be properly caught.  If this constructor are to be called, these exceptions may be resulting at run-time.
        /// </summary>
        public ReviewResultCollectionBase() : base() 
        {

            m_sTableName = "USEREVIEWRESULT";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        /// <summary>
        /// This constructor is required when extending serializable components.
        /// </summary>
        public ReviewResultCollectionBase( SerializationInfo info, StreamingContext context ) : base( info, context ) 
        {
            m_sTableName = "USEREVIEWRESULT";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        #endregion

        #region Static Methods
     
        /// <summary>
        /// This static method returns the schema table.
        /// </summary>
        /// <param name="oTable">The SchemaTable to be populated.</param> 
		/// <remarks>This method may be overridden by model classes.</remarks>      
        public static Result GetSchemaTable( out SchemaTable oTable )
        {
            return ReviewResultBase.GetSchemaTable( out oTable );
        }

        /// <summary>
        /// Returns the schema table of the underlying component.
        /// </summary>
        /// <param name="oTable">The SchemaTable to be populated.</param>
        protected override Result GetTheSchemaTable( out SchemaTable oTable )
        {
            oTable = null;
            return ReviewResultBase.GetSchemaTable( out oTable );
        }
    
        #endregion 
     
        #region Code Element Operation Methods

        /// <summary>
        /// Returns the child moniker.
        /// </summary>
        /// <value>String representing the moniker of the child element</value>
        protected override string ChildMoniker
        {
            get { return "Welririx.CDR.Use.ReviewResult"; }
        }

        #endregion

        #region Properties
    
        /// <summary>
        /// Gets or sets a value for AutoResolveProblem
        /// </summary>
        public virtual string AutoResolveProblem
        {
            get
            {
                if ( CanAutoLoad( "AUTORESOLVEPROBLEM" ) )
                    LoadByKey();
                return _reviewResultBaseData.AUTORESOLVEPROBLEM;
            }
            set
            {
                if ( CanAutoLoad( "AUTORESOLVEPROBLEM" ) )
                    LoadByKey();
                bool bChanged = false;
                if (_reviewResultBaseData.AUTORESOLVEPROBLEM != value)
                {
                    _reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");
                    _reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
                }
                else
                {
                    _reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
                    _reviewResultBaseData.AUTORESOLVEPROBLEM = value;
                }

                if (bChanged)
                    InternalOnPropertyChanged( "AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM );
            }
        }
    
        /// <summary>
        /// Gets or sets a value for Code.
        /// </summary>
        public virtual string Code
        {
            get 
            { 
	            return _reviewResultBaseData.CODE;
	        }
            set
            {
                bool bChanged = false;
                bool bNotifyParent = false;
                if (_reviewResultBaseData.CODE != value)
                {
                    _reviewResultBaseData.SetDirty("CODE");
                    bNotifyParent = true;
                    IsValid = false;
                    IsLoaded = false;
                    bChanged = true;
                }
                if (IsEmptyValue(value))
                {
                    _reviewResultBaseData.SetNull("CODE");
                    _reviewResultBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _reviewResultBaseData.SetNotNull("CODE");
    				_reviewResultBaseData.CODE = value;
                }

                if ( bNotifyParent )
                   NotifyParent();

                if (bChanged)
                    InternalOnPropertyChanged( "CODE", _reviewResultBaseData.CODE );

            }
        }
        
		#endregion

		#region DataObject Values

        public override String SystemLicense
        {
            get { return "CDR Use"; }
        }

        /// <summary>
        /// Complete list of EF classes under this component
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return _reviewResultBaseData;
            }
        }

        /// <summary>
        /// Returns an object representing the value of the field passed in.
        /// </summary>
        /// <returns>An object value representing the value of the field 
        /// passed in and the data stored for the object.</returns>
        /// <param name="name">A string representing the name of the field.</param>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            switch (name.ToUpper())
            {
                case "AUTORESOLVEPROBLEM":
	                if( CanAutoLoad(name) )
		                LoadByKey();
					 oValue = _reviewResultBaseData.AUTORESOLVEPROBLEM;
					 break;
                case "CODE":
	                 oValue = _reviewResultBaseData.CODE;
					 break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }
    
        /// <summary>
        /// This method sets the object value of the field passed in and the 
        /// data stored for the object.
        /// </summary>
        /// <param name="name">A string representing the name of the field.</param>
        /// <param name="value">An object value with the value to set.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result result = Result.Success;
            switch (name.ToUpper())
            {
                case "AUTORESOLVEPROBLEM":
	                if( CanAutoLoad(name) )
		                LoadByKey();
                    if (value is string)
                    {
                        if ((string)value != _reviewResultBaseData.AUTORESOLVEPROBLEM)
                        {
                            _reviewResultBaseData.SetDirty("AUTORESOLVEPROBLEM");
                            _reviewResultBaseData.AUTORESOLVEPROBLEM = (string)value;
                            InternalOnPropertyChanged( "AUTORESOLVEPROBLEM", _reviewResultBaseData.AUTORESOLVEPROBLEM );
                        }
                        if (IsEmptyValue(value))
                            _reviewResultBaseData.SetNull("AUTORESOLVEPROBLEM");
                        else
                            _reviewResultBaseData.SetNotNull("AUTORESOLVEPROBLEM");
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
					 break;
                case "CODE":
                    if (value is string)
                    {
                        if ((string)value != _reviewResultBaseData.CODE)
                        {
                            _reviewResultBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _reviewResultBaseData.CODE = (string)value;
                            NotifyParent();
                            InternalOnPropertyChanged( "CODE", _reviewResultBaseData.CODE );
                        }
                        if (IsEmptyValue(value))
                            _reviewResultBaseData.SetNull("CODE");
                        else
                            _reviewResultBaseData.SetNotNull("CODE");
                    }
                    else
                    {
                        result = new Result(28011L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", Convert.ToString(value) }));
                    }
					 break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }

        #endregion
    
        #region Miscellaneous

        /// <summary>
        /// Initializes the custom data fields to the default values specificed by the business rules.
        /// </summary>
        public override void SetDefaultValues()
        {
			_reviewResultBaseData.ADDBY = NullDefault.StringDefault;
			_reviewResultBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewResultBaseData.AUTORESOLVEPROBLEM = NullDefault.StringDefault;
			_reviewResultBaseData.CODE = NullDefault.StringDefault;
			_reviewResultBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewResultBaseData.DESCRIPT = NullDefault.StringDefault;
			_reviewResultBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_reviewResultBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_reviewResultBaseData.MODBY = NullDefault.StringDefault;
			_reviewResultBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewResultBaseData.RESULTACTION = 3;
            base.SetDefaultValues();
        }

        #endregion
	} // End of generated class

	/// <summary>
	/// Use as a base class for extending the functionality of the ReviewResult class.
    /// If the customer extends a class that INHERITS from ReviewResult, then they should use the next lower level in the ReviewResult hierarchy.  
    /// For example, if Customer A extended ReviewResult (i.e. created a class called Core_ReviewResult), then the class that Customer A extends 
    /// should be ReviewResultBase (i.e. create a class called MyCompany_ReviewResult that extends ReviewResultBase (from which Core_ReviewResult extends)).
    /// If Customer B extended ReviewResultBase (i.e. created a class called Test_ReviewResultBase), then Core_ReviewResult extended ReviewResult, 
    /// since Customer B has already extended the next lower level of ReviewResult, they need to extend ReviewResultBase (i.e. create a class called MyCompany_ReviewResultBase 
    /// that extends ReviewResultBase).
	/// </summary>
	[Serializable]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="This is a generated file and cannot be modified.")]
	public class ReviewResultCollection : ReviewResultCollectionBase, IReviewResultCollection
	{
		#region Constructors

        /// <summary>
        /// Constructs a ReviewResultCollection object.
        /// </summary>
        public ReviewResultCollection() : base() 
        { 
        }

        /// <summary>
        /// This constructor is required when extending serializable components.
        /// </summary>
        public ReviewResultCollection( SerializationInfo info, StreamingContext context ) : base( info, context ) 
        { 
        }

		#endregion
	}// End of generated class
}
