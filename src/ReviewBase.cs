using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.CDR;
using Welririx.CDR.Use;
using Welririx.Resources;

namespace Welririx.CDR.Use
{
    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ReviewBase : Component, IReviewBase
    {
        protected static SchemaTable m_SchemaTable = null;
        private static System.Object m_SchemaTableSync = new System.Object();
        private ReviewBaseData _reviewBaseData = new ReviewBaseData();

        public ReviewBase()
		{
            m_sTableName = "USEREVIEW";
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVIEWKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY","USEAPPL"));
            SetDefaultValues();
		}

        public ReviewBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            m_sTableName = "USEREVIEW";
            KeyColumns.Add(new DBRef(m_sTableName, "APUSEREVIEWKEY"));
			ParentLinkages.Add(new DBParentLinkage("APUSEKEY", "APUSEKEY","USEAPPL"));
            SetDefaultValues();
        }

		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class ReviewBaseData : ComponentData<ReviewBaseData>
        {
            public double ACTLTM;
			public string ADDBY;
			public DateTime ADDDTTM;
			public int APUSEKEY;
			public int APUSEREVIEWKEY;
			public int APUSEREVIEWTYPEKEY;
			public string ASSIGNED;
			public string ASSIGNTO;
			public string CMPTRGEN;
			public string COMMENTS;
			public string COMMENTS_SEARCH;
			public string COMP;
			public string COMPBY;
			public DateTime COMPDTTM;
			public string DEPT;
			public string ISSBY;
			public DateTime ISSDTTM;
			public string MODBY;
			public DateTime MODDTTM;
			public string RELEVANTREVIEW;
			public string RESULT;
			public string RESULTBY;
			public DateTime RESULTDTTM;
			public string RESULTGEN;
			public string SCHEDBY;
			public DateTime SCHEDDTTM;
			public string STARTBY;
			public DateTime STARTDTTM;
			public string STARTED;
			public DateTime SUSPDT;
			public int TYPENO;

            public ReviewBaseData() : base(31)
            {
            }

            public override int GetColumnIndex(string name)
            {
                int temp = -1;
                switch (name.ToUpper())
                {
                    case "ACTLTM":
                        temp = 0;	
                        break;
					case "ADDBY":
                        temp = 1;	
                        break;
					case "ADDDTTM":
                        temp = 2;	
                        break;
					case "APUSEKEY":
                        temp = 3;	
                        break;
					case "APUSEREVIEWKEY":
                        temp = 4;	
                        break;
					case "APUSEREVIEWTYPEKEY":
                        temp = 5;	
                        break;
					case "ASSIGNED":
                        temp = 6;	
                        break;
					case "ASSIGNTO":
                        temp = 7;	
                        break;
					case "CMPTRGEN":
                        temp = 8;	
                        break;
					case "COMMENTS":
                        temp = 9;	
                        break;
					case "COMMENTS_SEARCH":
                        temp = 10;	
                        break;
					case "COMP":
                        temp = 11;	
                        break;
					case "COMPBY":
                        temp = 12;	
                        break;
					case "COMPDTTM":
                        temp = 13;	
                        break;
					case "DEPT":
                        temp = 14;	
                        break;
					case "ISSBY":
                        temp = 15;	
                        break;
					case "ISSDTTM":
                        temp = 16;	
                        break;
					case "MODBY":
                        temp = 17;	
                        break;
					case "MODDTTM":
                        temp = 18;	
                        break;
					case "RELEVANTREVIEW":
                        temp = 19;	
                        break;
					case "RESULT":
                        temp = 20;	
                        break;
					case "RESULTBY":
                        temp = 21;	
                        break;
					case "RESULTDTTM":
                        temp = 22;	
                        break;
					case "RESULTGEN":
                        temp = 23;	
                        break;
					case "SCHEDBY":
                        temp = 24;	
                        break;
					case "SCHEDDTTM":
                        temp = 25;	
                        break;
					case "STARTBY":
                        temp = 26;	
                        break;
					case "STARTDTTM":
                        temp = 27;	
                        break;
					case "STARTED":
                        temp = 28;	
                        break;
					case "SUSPDT":
                        temp = 29;	
                        break;
					case "TYPENO":
                        temp = 30;	
                        break;
                }
                return temp;
            }

			protected override void Copy(ReviewBaseData from, ReviewBaseData to)
			{
				to.ACTLTM = from.ACTLTM;
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.APUSEKEY = from.APUSEKEY;
				to.APUSEREVIEWKEY = from.APUSEREVIEWKEY;
				to.APUSEREVIEWTYPEKEY = from.APUSEREVIEWTYPEKEY;
				to.ASSIGNED = from.ASSIGNED;
				to.ASSIGNTO = from.ASSIGNTO;
				to.CMPTRGEN = from.CMPTRGEN;
				to.COMMENTS = from.COMMENTS;
				to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
				to.COMP = from.COMP;
				to.COMPBY = from.COMPBY;
				to.COMPDTTM = from.COMPDTTM;
				to.DEPT = from.DEPT;
				to.ISSBY = from.ISSBY;
				to.ISSDTTM = from.ISSDTTM;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.RELEVANTREVIEW = from.RELEVANTREVIEW;
				to.RESULT = from.RESULT;
				to.RESULTBY = from.RESULTBY;
				to.RESULTDTTM = from.RESULTDTTM;
				to.RESULTGEN = from.RESULTGEN;
				to.SCHEDBY = from.SCHEDBY;
				to.SCHEDDTTM = from.SCHEDDTTM;
				to.STARTBY = from.STARTBY;
				to.STARTDTTM = from.STARTDTTM;
				to.STARTED = from.STARTED;
				to.SUSPDT = from.SUSPDT;
				to.TYPENO = from.TYPENO;
            }
        }

        #region "Properties"
		/// <summary>Gets and sets ActualTime.</summary>
        /// 
        /// <value> A double property.</value>
        public virtual double ActualTime 
        { 
            get 
            {
				if (CanAutoLoad("ACTLTM"))
				{
					LoadByKey();
				}

                return _reviewBaseData.ACTLTM;
            }

            set 
            {
				if (CanAutoLoad("ACTLTM"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.ACTLTM != value )
				{
					_reviewBaseData.SetDirty("ACTLTM");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("ACTLTM");
					_reviewBaseData.ACTLTM = NullDefault.DoubleDefault;
				}
				else
				{
 					_reviewBaseData.SetNotNull("ACTLTM");
					_reviewBaseData.ACTLTM = (double) value ;
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("ACTLTM", _reviewBaseData.ACTLTM) ;
				}
            }
        }
		/// <summary>Gets and sets AssignedTo.</summary>
        /// 
        /// <value> A <see cref='IEmployee'/> property.</value>
        public virtual IEmployee AssignedTo
        {
			get
			{
				if (CanAutoLoad("ASSIGNTO"))
				{
					LoadByKey();
				}
				IComponent oChild = null;
                Result oResult = null;

				if( _reviewBaseData.ASSIGNTO == NullDefault.StringDefault)
                {
                     _reviewBaseData.ASSIGNTO = " ";
					_reviewBaseData.SetNotNull("ASSIGNTO");
                }

                oResult = GetChild("Welririx.Resources.Employee", "AssignedTo", ref oChild, true);
                if( oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {            

					((IEmployeeBase)oChild).EmployeeID = _reviewBaseData.ASSIGNTO; 
                }
                else if (oChild != null)  //child returned some value
                {
                    _reviewBaseData.ASSIGNTO = ((IEmployeeBase)oChild).EmployeeID;
					InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO);
                }
                return (IEmployee)oChild;             
			}

            set 
            {
				if (CanAutoLoad("ASSIGNTO"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if( ( value == null && _reviewBaseData.ASSIGNTO != NullDefault.StringDefault) || ( value != null && _reviewBaseData.ASSIGNTO != ((IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("ASSIGNTO");
					internalPropChange = true;
				}

                if( value == null || ((IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee","AssignedTo");
					_reviewBaseData.ASSIGNTO = " ";
                }
                else
                {			
					SetChild("Welririx.Resources.Employee", "AssignedTo", (IComponent)value);
                    _reviewBaseData.ASSIGNTO = ((IEmployeeBase)value).EmployeeID;
                }                
				_reviewBaseData.SetNotNull("ASSIGNTO");

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO) ;
				}
            }
        }
		/// <summary>Gets and sets Comments.</summary>
        /// 
        /// <value> A string property.</value>
        public virtual string Comments 
        { 
            get 
            {
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}

                return _reviewBaseData.COMMENTS;
            }

            set 
            {
				if (CanAutoLoad("COMMENTS"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.COMMENTS != value )
				{
					_reviewBaseData.SetDirty("COMMENTS");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("COMMENTS");
					_reviewBaseData.COMMENTS = NullDefault.StringDefault;
				}
				else
				{
 					_reviewBaseData.SetNotNull("COMMENTS");
					_reviewBaseData.COMMENTS = (string) value ;
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS) ;
				}
            }
        }
		/// <summary>Gets and sets CompletedBy.</summary>
        /// 
        /// <value> A <see cref='IEmployee'/> property.</value>
        public virtual IEmployee CompletedBy
        {
			get
			{
				if (CanAutoLoad("COMPBY"))
				{
					LoadByKey();
				}
				IComponent oChild = null;
                Result oResult = null;

				if( _reviewBaseData.COMPBY == NullDefault.StringDefault)
                {
                     _reviewBaseData.COMPBY = " ";
					_reviewBaseData.SetNotNull("COMPBY");
                }

                oResult = GetChild("Welririx.Resources.Employee", "CompletedBy", ref oChild, true);
                if( oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {            

					((IEmployeeBase)oChild).EmployeeID = _reviewBaseData.COMPBY; 
                }
                else if (oChild != null)  //child returned some value
                {
                    _reviewBaseData.COMPBY = ((IEmployeeBase)oChild).EmployeeID;
					InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY);
                }
                return (IEmployee)oChild;             
			}

            set 
            {
				if (CanAutoLoad("COMPBY"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if( ( value == null && _reviewBaseData.COMPBY != NullDefault.StringDefault) || ( value != null && _reviewBaseData.COMPBY != ((IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("COMPBY");
					internalPropChange = true;
				}

                if( value == null || ((IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee","CompletedBy");
					_reviewBaseData.COMPBY = " ";
                }
                else
                {			
					SetChild("Welririx.Resources.Employee", "CompletedBy", (IComponent)value);
                    _reviewBaseData.COMPBY = ((IEmployeeBase)value).EmployeeID;
                }                
				_reviewBaseData.SetNotNull("COMPBY");

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY) ;
				}
            }
        }
		/// <summary>Gets and sets CompletedDateTime.</summary>
        /// 
        /// <value> A DateTime property.</value>
        public virtual DateTime CompletedDateTime 
        { 
            get 
            {
				if (CanAutoLoad("COMPDTTM"))
				{
					LoadByKey();
				}

                return _reviewBaseData.COMPDTTM;
            }

            set 
            {
				if (CanAutoLoad("COMPDTTM"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.COMPDTTM != value )
				{
					_reviewBaseData.SetDirty("COMPDTTM");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("COMPDTTM");
					_reviewBaseData.COMPDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
 					_reviewBaseData.SetNotNull("COMPDTTM");
					_reviewBaseData.COMPDTTM = (DateTime) value ;
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("COMPDTTM", _reviewBaseData.COMPDTTM) ;
				}
            }
        }
		/// <summary>Gets and sets Department.</summary>
        /// 
        /// <value> A <see cref='IDepartment'/> property.</value>
        public virtual IDepartment Department
        {
			get
			{
				if (CanAutoLoad("DEPT"))
				{
					LoadByKey();
				}
				IComponent oChild = null;
                Result oResult = null;

				if( _reviewBaseData.DEPT == NullDefault.StringDefault)
                {
                     _reviewBaseData.DEPT = " ";
					_reviewBaseData.SetNotNull("DEPT");
                }

                oResult = GetChild("Welririx.CDR.Use.Department", "Department", ref oChild, true);
                if( oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {

					((IComponentCode)oChild).Code = _reviewBaseData.DEPT; 
                }
                else if (oChild != null)  //child returned some value
                {
                    _reviewBaseData.DEPT = ((IComponentCode)oChild).Code;
					InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT);
                }
                return (IDepartment)oChild;             
			}

            set 
            {
				if (CanAutoLoad("DEPT"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if( ( value == null && _reviewBaseData.DEPT != NullDefault.StringDefault) || ( value != null && _reviewBaseData.DEPT != ((IComponentCode)value).Code))
				{
					_reviewBaseData.SetDirty("DEPT");
					internalPropChange = true;
				}

                if( value == null || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.CDR.Use.Department","Department");
					_reviewBaseData.DEPT = " ";
                }
                else
                {			
					SetChild("Welririx.CDR.Use.Department", "Department", (IComponent)value);
                    _reviewBaseData.DEPT = ((IComponentCode)value).Code;
                }                
				_reviewBaseData.SetNotNull("DEPT");

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT) ;
				}
            }
        }
		/// <summary>Gets and sets DueDate.</summary>
        /// 
        /// <value> A DateTime property.</value>
        public virtual DateTime DueDate 
        { 
            get 
            {
				if (CanAutoLoad("SUSPDT"))
				{
					LoadByKey();
				}

                return _reviewBaseData.SUSPDT;
            }

            set 
            {
				if (CanAutoLoad("SUSPDT"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.SUSPDT != value )
				{
					_reviewBaseData.SetDirty("SUSPDT");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("SUSPDT");
					_reviewBaseData.SUSPDT = NullDefault.DateTimeDefault;
				}
				else
				{
 					_reviewBaseData.SetNotNull("SUSPDT");
					_reviewBaseData.SUSPDT = (DateTime) value ;
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("SUSPDT", _reviewBaseData.SUSPDT) ;
				}
            }
        }
		/// <summary>Gets and sets IsAssigned.</summary>
        /// 
        /// <value> A bool property.</value>
        public virtual bool IsAssigned 
        { 
            get 
            {
				if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}

                return _reviewBaseData.ASSIGNED == "Y";
            }

            set 
            {
				if (CanAutoLoad("ASSIGNED"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.ASSIGNED != (value ? "Y" : "N") )
				{
					_reviewBaseData.SetDirty("ASSIGNED");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("ASSIGNED");
					_reviewBaseData.ASSIGNED = "N";
				}
				else
				{
 					_reviewBaseData.SetNotNull("ASSIGNED");
					_reviewBaseData.ASSIGNED= (bool) value ? "Y" : "N";
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("ASSIGNED", _reviewBaseData.ASSIGNED) ;
				}
            }
        }
		/// <summary>Gets and sets IsComplete.</summary>
        /// 
        /// <value> A bool property.</value>
        public virtual bool IsComplete 
        { 
            get 
            {
				if (CanAutoLoad("COMP"))
				{
					LoadByKey();
				}

                return _reviewBaseData.COMP == "Y";
            }

            set 
            {
				if (CanAutoLoad("COMP"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.COMP != (value ? "Y" : "N") )
				{
					_reviewBaseData.SetDirty("COMP");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("COMP");
					_reviewBaseData.COMP = "N";
				}
				else
				{
 					_reviewBaseData.SetNotNull("COMP");
					_reviewBaseData.COMP= (bool) value ? "Y" : "N";
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("COMP", _reviewBaseData.COMP) ;
				}
            }
        }
		/// <summary>Gets and sets IsComputerGenerated.</summary>
        /// 
        /// <value> A bool property.</value>
        public virtual bool IsComputerGenerated 
        { 
            get 
            {
				if (CanAutoLoad("CMPTRGEN"))
				{
					LoadByKey();
				}

                return _reviewBaseData.CMPTRGEN == "Y";
            }

            set 
            {
				if (CanAutoLoad("CMPTRGEN"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.CMPTRGEN != (value ? "Y" : "N") )
				{
					_reviewBaseData.SetDirty("CMPTRGEN");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("CMPTRGEN");
					_reviewBaseData.CMPTRGEN = "N";
				}
				else
				{
 					_reviewBaseData.SetNotNull("CMPTRGEN");
					_reviewBaseData.CMPTRGEN= (bool) value ? "Y" : "N";
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("CMPTRGEN", _reviewBaseData.CMPTRGEN) ;
				}
            }
        }
		/// <summary>Gets and sets IsGeneratedBasedOnResult.</summary>
        /// 
        /// <value> A bool property.</value>
        public virtual bool IsGeneratedBasedOnResult 
        { 
            get 
            {
				if (CanAutoLoad("RESULTGEN"))
				{
					LoadByKey();
				}

                return _reviewBaseData.RESULTGEN == "Y";
            }

            set 
            {
				if (CanAutoLoad("RESULTGEN"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.RESULTGEN != (value ? "Y" : "N") )
				{
					_reviewBaseData.SetDirty("RESULTGEN");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("RESULTGEN");
					_reviewBaseData.RESULTGEN = "N";
				}
				else
				{
 					_reviewBaseData.SetNotNull("RESULTGEN");
					_reviewBaseData.RESULTGEN= (bool) value ? "Y" : "N";
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("RESULTGEN", _reviewBaseData.RESULTGEN) ;
				}
            }
        }
		/// <summary>Gets and sets IsRelevantReview.</summary>
        /// 
        /// <value> A bool property.</value>
        public virtual bool IsRelevantReview 
        { 
            get 
            {
				if (CanAutoLoad("RELEVANTREVIEW"))
				{
					LoadByKey();
				}

                return _reviewBaseData.RELEVANTREVIEW == "Y";
            }

            set 
            {
				if (CanAutoLoad("RELEVANTREVIEW"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.RELEVANTREVIEW != (value ? "Y" : "N") )
				{
					_reviewBaseData.SetDirty("RELEVANTREVIEW");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("RELEVANTREVIEW");
					_reviewBaseData.RELEVANTREVIEW = "N";
				}
				else
				{
 					_reviewBaseData.SetNotNull("RELEVANTREVIEW");
					_reviewBaseData.RELEVANTREVIEW= (bool) value ? "Y" : "N";
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("RELEVANTREVIEW", _reviewBaseData.RELEVANTREVIEW) ;
				}
            }
        }
		/// <summary>Gets and sets IsReviewStarted.</summary>
        /// 
        /// <value> A bool property.</value>
        public virtual bool IsReviewStarted 
        { 
            get 
            {
				if (CanAutoLoad("STARTED"))
				{
					LoadByKey();
				}

                return _reviewBaseData.STARTED == "Y";
            }

            set 
            {
				if (CanAutoLoad("STARTED"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.STARTED != (value ? "Y" : "N") )
				{
					_reviewBaseData.SetDirty("STARTED");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("STARTED");
					_reviewBaseData.STARTED = "N";
				}
				else
				{
 					_reviewBaseData.SetNotNull("STARTED");
					_reviewBaseData.STARTED= (bool) value ? "Y" : "N";
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("STARTED", _reviewBaseData.STARTED) ;
				}
            }
        }
		/// <summary>Gets and sets IssuedBy.</summary>
        /// 
        /// <value> A <see cref='IEmployee'/> property.</value>
        public virtual IEmployee IssuedBy
        {
			get
			{
				if (CanAutoLoad("ISSBY"))
				{
					LoadByKey();
				}
				IComponent oChild = null;
                Result oResult = null;

				if( _reviewBaseData.ISSBY == NullDefault.StringDefault)
                {
                     _reviewBaseData.ISSBY = " ";
					_reviewBaseData.SetNotNull("ISSBY");
                }

                oResult = GetChild("Welririx.Resources.Employee", "IssuedBy", ref oChild, true);
                if( oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {            

					((IEmployeeBase)oChild).EmployeeID = _reviewBaseData.ISSBY; 
                }
                else if (oChild != null)  //child returned some value
                {
                    _reviewBaseData.ISSBY = ((IEmployeeBase)oChild).EmployeeID;
					InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY);
                }
                return (IEmployee)oChild;             
			}

            set 
            {
				if (CanAutoLoad("ISSBY"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if( ( value == null && _reviewBaseData.ISSBY != NullDefault.StringDefault) || ( value != null && _reviewBaseData.ISSBY != ((IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("ISSBY");
					internalPropChange = true;
				}

                if( value == null || ((IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee","IssuedBy");
					_reviewBaseData.ISSBY = " ";
                }
                else
                {			
					SetChild("Welririx.Resources.Employee", "IssuedBy", (IComponent)value);
                    _reviewBaseData.ISSBY = ((IEmployeeBase)value).EmployeeID;
                }                
				_reviewBaseData.SetNotNull("ISSBY");

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY) ;
				}
            }
        }
		/// <summary>Gets and sets IssuedDateTime.</summary>
        /// 
        /// <value> A DateTime property.</value>
        public virtual DateTime IssuedDateTime 
        { 
            get 
            {
				if (CanAutoLoad("ISSDTTM"))
				{
					LoadByKey();
				}

                return _reviewBaseData.ISSDTTM;
            }

            set 
            {
				if (CanAutoLoad("ISSDTTM"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.ISSDTTM != value )
				{
					_reviewBaseData.SetDirty("ISSDTTM");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("ISSDTTM");
					_reviewBaseData.ISSDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
 					_reviewBaseData.SetNotNull("ISSDTTM");
					_reviewBaseData.ISSDTTM = (DateTime) value ;
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("ISSDTTM", _reviewBaseData.ISSDTTM) ;
				}
            }
        }
		/// <summary>Get (get only) Log.</summary>
        /// 
        /// <value> A <see cref='ILogCollection'/> property.</value>
        public virtual ILogCollection Log
        {
			get
			{
                IComponent oChild = null;

                Result oResult = GetChild("Welririx.CDR.Use.LogCollection", "Log", out oChild);
                if( oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {

					((ILogCollectionBase)oChild).Review = _reviewBaseData.APUSEREVIEWKEY; 
                }

                return (ILogCollection)oChild;
            }
        }
		/// <summary>Gets and sets ResultBy.</summary>
        /// 
        /// <value> A <see cref='IEmployee'/> property.</value>
        public virtual IEmployee ResultBy
        {
			get
			{
				if (CanAutoLoad("RESULTBY"))
				{
					LoadByKey();
				}
				IComponent oChild = null;
                Result oResult = null;

				if( _reviewBaseData.RESULTBY == NullDefault.StringDefault)
                {
                     _reviewBaseData.RESULTBY = " ";
					_reviewBaseData.SetNotNull("RESULTBY");
                }

                oResult = GetChild("Welririx.Resources.Employee", "ResultBy", ref oChild, true);
                if( oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {            

					((IEmployeeBase)oChild).EmployeeID = _reviewBaseData.RESULTBY; 
                }
                else if (oChild != null)  //child returned some value
                {
                    _reviewBaseData.RESULTBY = ((IEmployeeBase)oChild).EmployeeID;
					InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY);
                }
                return (IEmployee)oChild;             
			}

            set 
            {
				if (CanAutoLoad("RESULTBY"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if( ( value == null && _reviewBaseData.RESULTBY != NullDefault.StringDefault) || ( value != null && _reviewBaseData.RESULTBY != ((IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("RESULTBY");
					internalPropChange = true;
				}

                if( value == null || ((IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee","ResultBy");
					_reviewBaseData.RESULTBY = " ";
                }
                else
                {			
					SetChild("Welririx.Resources.Employee", "ResultBy", (IComponent)value);
                    _reviewBaseData.RESULTBY = ((IEmployeeBase)value).EmployeeID;
                }                
				_reviewBaseData.SetNotNull("RESULTBY");

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY) ;
				}
            }
        }
		/// <summary>Gets and sets ResultDateTime.</summary>
        /// 
        /// <value> A DateTime property.</value>
        public virtual DateTime ResultDateTime 
        { 
            get 
            {
				if (CanAutoLoad("RESULTDTTM"))
				{
					LoadByKey();
				}

                return _reviewBaseData.RESULTDTTM;
            }

            set 
            {
				if (CanAutoLoad("RESULTDTTM"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.RESULTDTTM != value )
				{
					_reviewBaseData.SetDirty("RESULTDTTM");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("RESULTDTTM");
					_reviewBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
 					_reviewBaseData.SetNotNull("RESULTDTTM");
					_reviewBaseData.RESULTDTTM = (DateTime) value ;
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("RESULTDTTM", _reviewBaseData.RESULTDTTM) ;
				}
            }
        }
		/// <summary>Get (get only) ReviewAttachments.</summary>
        /// 
        /// <value> A <see cref='IReviewAttachmentCollection'/> property.</value>
        public virtual IReviewAttachmentCollection ReviewAttachments
        {
			get
			{
                IComponent oChild = null;

                Result oResult = GetChild("Welririx.CDR.Use.ReviewAttachmentCollection", "ReviewAttachments", out oChild);
                if( oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {

					((IReviewAttachmentCollectionBase)oChild).Review = _reviewBaseData.APUSEREVIEWKEY; 
                }

                return (IReviewAttachmentCollection)oChild;
            }
        }
		/// <summary>Get (get only) ReviewDetails.</summary>
        /// 
        /// <value> A <see cref='IReviewDetailCollection'/> property.</value>
        public virtual IReviewDetailCollection ReviewDetails
        {
			get
			{
                IComponent oChild = null;

                Result oResult = GetChild("Welririx.CDR.Use.ReviewDetailCollection", "ReviewDetails", out oChild);
                if( oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {

					((IReviewDetailCollectionBase)oChild).Review = _reviewBaseData.APUSEREVIEWKEY; 
                }

                return (IReviewDetailCollection)oChild;
            }
        }
		/// <summary>Gets and sets ReviewKey.</summary>
        /// 
        /// <value> A int property.</value>
        public virtual int ReviewKey 
        { 
            get 
            {
                return _reviewBaseData.APUSEREVIEWKEY;
            }

            set 
            {
                bool notifyParent = false;
                bool internalPropChange = false;

			    if (_reviewBaseData.APUSEREVIEWKEY != value )
			    {
                    _reviewBaseData.SetDirty("APUSEREVIEWKEY");
                    internalPropChange = true ;
                    // Reset the valid and loaded flag to be false since the id has been changed
                    IsValid = false;
                    IsLoaded = false;

				    notifyParent = true;
			    }

				if ( IsEmptyValue(value) )
				{
                    _reviewBaseData.SetNull("APUSEREVIEWKEY");
                    _reviewBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;
                }
				else
				{
 					_reviewBaseData.SetNotNull("APUSEREVIEWKEY");
                    _reviewBaseData.APUSEREVIEWKEY = (int) value ;

                }

                if (notifyParent)
                {
                    NotifyParent();
                }

                if (internalPropChange)
                {
                    InternalOnPropertyChanged("APUSEREVIEWKEY", _reviewBaseData.APUSEREVIEWKEY);
                }
            }
        }
		/// <summary>Get (get only) ReviewProblems.</summary>
        /// 
        /// <value> A <see cref='IReviewProblemCollection'/> property.</value>
        public virtual IReviewProblemCollection ReviewProblems
        {
			get
			{
                IComponent oChild = null;

                Result oResult = GetChild("Welririx.CDR.Use.ReviewProblemCollection", "ReviewProblems", out oChild);
                if( oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {

					((IReviewProblemCollectionBase)oChild).Review = _reviewBaseData.APUSEREVIEWKEY; 
                }

                return (IReviewProblemCollection)oChild;
            }
        }
		/// <summary>Gets and sets ReviewResult.</summary>
        /// 
        /// <value> A <see cref='IReviewResult'/> property.</value>
        public virtual IReviewResult ReviewResult
        {
			get
			{
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}
				IComponent oChild = null;
                Result oResult = null;

				if( _reviewBaseData.RESULT == NullDefault.StringDefault)
                {
                     _reviewBaseData.RESULT = " ";
					_reviewBaseData.SetNotNull("RESULT");
                }

                oResult = GetChild("Welririx.CDR.Use.ReviewResult", "ReviewResult", ref oChild, true);
                if( oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {

					((IComponentCode)oChild).Code = _reviewBaseData.RESULT; 
                }
                else if (oChild != null)  //child returned some value
                {
                    _reviewBaseData.RESULT = ((IComponentCode)oChild).Code;
					InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT);
                }
                return (IReviewResult)oChild;             
			}

            set 
            {
				if (CanAutoLoad("RESULT"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if( ( value == null && _reviewBaseData.RESULT != NullDefault.StringDefault) || ( value != null && _reviewBaseData.RESULT != ((IComponentCode)value).Code))
				{
					_reviewBaseData.SetDirty("RESULT");
					internalPropChange = true;
				}

                if( value == null || ((IComponentCode)value).Code == "")
                {
                    RemoveChild("Welririx.CDR.Use.ReviewResult","ReviewResult");
					_reviewBaseData.RESULT = " ";
                }
                else
                {			
					SetChild("Welririx.CDR.Use.ReviewResult", "ReviewResult", (IComponent)value);
                    _reviewBaseData.RESULT = ((IComponentCode)value).Code;
                }                
				_reviewBaseData.SetNotNull("RESULT");

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT) ;
				}
            }
        }
		/// <summary>Gets and sets ReviewType.</summary>
        /// 
        /// <value> A <see cref='IReviewType'/> property.</value>
        public virtual IReviewType ReviewType
        {
			get
			{
				if (CanAutoLoad("APUSEREVIEWTYPEKEY"))
				{
					LoadByKey();
				}
				IComponent oChild = null;
                Result oResult = null;

				if( _reviewBaseData.APUSEREVIEWTYPEKEY == NullDefault.IntDefault)
                {
                     _reviewBaseData.APUSEREVIEWTYPEKEY = 1;
					_reviewBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
                }

                oResult = GetChild("Welririx.CDR.Use.ReviewType", "ReviewType", ref oChild, true);
                if( oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {            

					((IReviewTypeBase)oChild).ReviewTypeKey = _reviewBaseData.APUSEREVIEWTYPEKEY; 
                }
                else if (oChild != null)  //child returned some value
                {
                    _reviewBaseData.APUSEREVIEWTYPEKEY = ((IReviewTypeBase)oChild).ReviewTypeKey;
					InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewBaseData.APUSEREVIEWTYPEKEY);
                }
                return (IReviewType)oChild;             
			}

            set 
            {
				if (CanAutoLoad("APUSEREVIEWTYPEKEY"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if( ( value == null && _reviewBaseData.APUSEREVIEWTYPEKEY != NullDefault.IntDefault) || ( value != null && _reviewBaseData.APUSEREVIEWTYPEKEY != ((IReviewTypeBase)value).ReviewTypeKey))
				{
					_reviewBaseData.SetDirty("APUSEREVIEWTYPEKEY");
					internalPropChange = true;
				}

                if( value == null || ((IReviewTypeBase)value).ReviewTypeKey == 0)
                {
                    RemoveChild("Welririx.CDR.Use.ReviewType","ReviewType");
					_reviewBaseData.APUSEREVIEWTYPEKEY = 1;
                }
                else
                {			
					SetChild("Welririx.CDR.Use.ReviewType", "ReviewType", (IComponent)value);
                    _reviewBaseData.APUSEREVIEWTYPEKEY = ((IReviewTypeBase)value).ReviewTypeKey;
                }                
				_reviewBaseData.SetNotNull("APUSEREVIEWTYPEKEY");

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewBaseData.APUSEREVIEWTYPEKEY) ;
				}
            }
        }
		/// <summary>Gets and sets ReviewTypeNumber.</summary>
        /// 
        /// <value> A int property.</value>
        public virtual int ReviewTypeNumber 
        { 
            get 
            {
				if (CanAutoLoad("TYPENO"))
				{
					LoadByKey();
				}

                return _reviewBaseData.TYPENO;
            }

            set 
            {
				if (CanAutoLoad("TYPENO"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.TYPENO != value )
				{
					_reviewBaseData.SetDirty("TYPENO");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("TYPENO");
					_reviewBaseData.TYPENO = NullDefault.IntDefault;
				}
				else
				{
 					_reviewBaseData.SetNotNull("TYPENO");
					_reviewBaseData.TYPENO = (int) value ;
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("TYPENO", _reviewBaseData.TYPENO) ;
				}
            }
        }
		/// <summary>Gets and sets ScheduledBy.</summary>
        /// 
        /// <value> A <see cref='IEmployee'/> property.</value>
        public virtual IEmployee ScheduledBy
        {
			get
			{
				if (CanAutoLoad("SCHEDBY"))
				{
					LoadByKey();
				}
				IComponent oChild = null;
                Result oResult = null;

				if( _reviewBaseData.SCHEDBY == NullDefault.StringDefault)
                {
                     _reviewBaseData.SCHEDBY = " ";
					_reviewBaseData.SetNotNull("SCHEDBY");
                }

                oResult = GetChild("Welririx.Resources.Employee", "ScheduledBy", ref oChild, true);
                if( oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {            

					((IEmployeeBase)oChild).EmployeeID = _reviewBaseData.SCHEDBY; 
                }
                else if (oChild != null)  //child returned some value
                {
                    _reviewBaseData.SCHEDBY = ((IEmployeeBase)oChild).EmployeeID;
					InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY);
                }
                return (IEmployee)oChild;             
			}

            set 
            {
				if (CanAutoLoad("SCHEDBY"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if( ( value == null && _reviewBaseData.SCHEDBY != NullDefault.StringDefault) || ( value != null && _reviewBaseData.SCHEDBY != ((IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("SCHEDBY");
					internalPropChange = true;
				}

                if( value == null || ((IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee","ScheduledBy");
					_reviewBaseData.SCHEDBY = " ";
                }
                else
                {			
					SetChild("Welririx.Resources.Employee", "ScheduledBy", (IComponent)value);
                    _reviewBaseData.SCHEDBY = ((IEmployeeBase)value).EmployeeID;
                }                
				_reviewBaseData.SetNotNull("SCHEDBY");

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY) ;
				}
            }
        }
		/// <summary>Gets and sets ScheduledDateTime.</summary>
        /// 
        /// <value> A DateTime property.</value>
        public virtual DateTime ScheduledDateTime 
        { 
            get 
            {
				if (CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}

                return _reviewBaseData.SCHEDDTTM;
            }

            set 
            {
				if (CanAutoLoad("SCHEDDTTM"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.SCHEDDTTM != value )
				{
					_reviewBaseData.SetDirty("SCHEDDTTM");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("SCHEDDTTM");
					_reviewBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
 					_reviewBaseData.SetNotNull("SCHEDDTTM");
					_reviewBaseData.SCHEDDTTM = (DateTime) value ;
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("SCHEDDTTM", _reviewBaseData.SCHEDDTTM) ;
				}
            }
        }
		/// <summary>Gets and sets StartDateTime.</summary>
        /// 
        /// <value> A DateTime property.</value>
        public virtual DateTime StartDateTime 
        { 
            get 
            {
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}

                return _reviewBaseData.STARTDTTM;
            }

            set 
            {
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if (_reviewBaseData.STARTDTTM != value )
				{
					_reviewBaseData.SetDirty("STARTDTTM");
					internalPropChange = true ;
				}

				if ( IsEmptyValue(value) )
				{
					_reviewBaseData.SetNull("STARTDTTM");
					_reviewBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
 					_reviewBaseData.SetNotNull("STARTDTTM");
					_reviewBaseData.STARTDTTM = (DateTime) value ;
				}

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("STARTDTTM", _reviewBaseData.STARTDTTM) ;
				}
            }
        }
		/// <summary>Gets and sets StartedBy.</summary>
        /// 
        /// <value> A <see cref='IEmployee'/> property.</value>
        public virtual IEmployee StartedBy
        {
			get
			{
				if (CanAutoLoad("STARTBY"))
				{
					LoadByKey();
				}
				IComponent oChild = null;
                Result oResult = null;

				if( _reviewBaseData.STARTBY == NullDefault.StringDefault)
                {
                     _reviewBaseData.STARTBY = " ";
					_reviewBaseData.SetNotNull("STARTBY");
                }

                oResult = GetChild("Welririx.Resources.Employee", "StartedBy", ref oChild, true);
                if( oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {            

					((IEmployeeBase)oChild).EmployeeID = _reviewBaseData.STARTBY; 
                }
                else if (oChild != null)  //child returned some value
                {
                    _reviewBaseData.STARTBY = ((IEmployeeBase)oChild).EmployeeID;
					InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY);
                }
                return (IEmployee)oChild;             
			}

            set 
            {
				if (CanAutoLoad("STARTBY"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if( ( value == null && _reviewBaseData.STARTBY != NullDefault.StringDefault) || ( value != null && _reviewBaseData.STARTBY != ((IEmployeeBase)value).EmployeeID))
				{
					_reviewBaseData.SetDirty("STARTBY");
					internalPropChange = true;
				}

                if( value == null || ((IEmployeeBase)value).EmployeeID == "")
                {
                    RemoveChild("Welririx.Resources.Employee","StartedBy");
					_reviewBaseData.STARTBY = " ";
                }
                else
                {			
					SetChild("Welririx.Resources.Employee", "StartedBy", (IComponent)value);
                    _reviewBaseData.STARTBY = ((IEmployeeBase)value).EmployeeID;
                }                
				_reviewBaseData.SetNotNull("STARTBY");

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY) ;
				}
            }
        }
		/// <summary>Gets and sets UseApplication.</summary>
        /// 
        /// <value> A <see cref='IUseApplication'/> property.</value>
        public virtual IUseApplication UseApplication
        {
			get
			{
				if (CanAutoLoad("APUSEKEY"))
				{
					LoadByKey();
				}
				IComponent oChild = null;
                Result oResult = null;

				if( _reviewBaseData.APUSEKEY == NullDefault.IntDefault)
                {
                     _reviewBaseData.APUSEKEY = 1;
					_reviewBaseData.SetNotNull("APUSEKEY");
                }

                oResult = GetChild("Welririx.CDR.Use.UseApplication", "UseApplication", ref oChild, true);
                if( oResult[0].Code == (int) ResultCode.SuccessSetObject)
                {            

					((IUseApplicationBase)oChild).UseApplicationKey = _reviewBaseData.APUSEKEY; 
                }
                else if (oChild != null)  //child returned some value
                {
                    _reviewBaseData.APUSEKEY = ((IUseApplicationBase)oChild).UseApplicationKey;
					InternalOnPropertyChanged("APUSEKEY", _reviewBaseData.APUSEKEY);
                }
                return (IUseApplication)oChild;             
			}

            set 
            {
				if (CanAutoLoad("APUSEKEY"))
				{
					LoadByKey();
				}
                bool internalPropChange = false;

				if( ( value == null && _reviewBaseData.APUSEKEY != NullDefault.IntDefault) || ( value != null && _reviewBaseData.APUSEKEY != ((IUseApplicationBase)value).UseApplicationKey))
				{
					_reviewBaseData.SetDirty("APUSEKEY");
					internalPropChange = true;
				}

                if( value == null || ((IUseApplicationBase)value).UseApplicationKey == 0)
                {
                    RemoveChild("Welririx.CDR.Use.UseApplication","UseApplication");
					_reviewBaseData.APUSEKEY = 1;
                }
                else
                {			
					SetChild("Welririx.CDR.Use.UseApplication", "UseApplication", (IComponent)value);
                    _reviewBaseData.APUSEKEY = ((IUseApplicationBase)value).UseApplicationKey;
                }                
				_reviewBaseData.SetNotNull("APUSEKEY");

				if ( internalPropChange )
				{
					InternalOnPropertyChanged("APUSEKEY", _reviewBaseData.APUSEKEY) ;
				}
            }
        }
		#endregion
        #region "Data routines"
		/// <summary>Gets the name of the system license for this component.</summary>
        public override string SystemLicense
        {
            get 
            {
                return "CDR Use";
            }
        }

		/// <summary>Gets the underlying data object.</summary>
		///
		/// <value> The underlying data object.</value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Medium)]
        public override IComponentData UnderlyingDataStore { get { return _reviewBaseData; } }

		/// <summary>Checks that all required fields and required parents are set.</summary>
		///
		/// <returns> A result of the attempted operation. </returns>
        protected override Result CheckAllRequired()
        {
			Result result = Result.Success;
			Result childRes = Result.Success;

			result = base.CheckAllRequired();

			if (IsNull("APUSEREVIEWKEY") && ComponentStatus != ComponentProcessStatus.Insert)
			{
				result = result.Add(new Result(4238002, ResultSeverity.Fatal, LoadLocalString("Component_ErrorRequired",new string[] {"ReviewKey", "Review"}) ) );
			}

			if (ReviewType != null) childRes = ((IComponent) ReviewType).CheckRequiredIDs();
			if (((IComponent)ReviewType).IsNullRec || IsNull("APUSEREVIEWTYPEKEY") || (childRes.IsSuccess == false))
			{
				result = result.Add(childRes);
				result = result.Add(new Result(4238003, ResultSeverity.Fatal,
				LoadLocalString("Component_ErrorRequired",
					new string[] {"ReviewType","Review"})));
			}

			if (UseApplication != null) childRes = ((IComponent) UseApplication).CheckRequiredIDs();
			if (((IComponent)UseApplication).IsNullRec || IsNull("APUSEKEY") || (childRes.IsSuccess == false))
			{
				result = result.Add(childRes);
				result = result.Add(new Result(4238000, ResultSeverity.Fatal,
				LoadLocalString("Component_ErrorRequired",
					new string[] {"UseApplication","Review"})));
			}

			return result;
        }

 		/// <summary>Checks that the referenced child components exist in the database and are effective.</summary>
		///
		/// <returns> A result of the activity success or failure. </returns>
		protected override Result CheckChildrenInDatabase()
        {
			Result result = Result.Success;
			Result childRes = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (AssignedTo != null)
			{
				childRes = ((IComponent) AssignedTo).CheckInDatabase();
				if ( childRes.IsSuccess == false )
				{
					result = result.Add(new Result(4238005, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord",
							new string[] {"AssignedTo"})));
					result = result.Add(childRes);
				}
				else 
				{
					if (IsDirty("ASSIGNTO") && !((IComponent) AssignedTo).IsEffective &&
						((IReadOnlyComponent) AssignedTo).IsLoaded)
					{
						result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal,
							LoadLocalString(
								"Component_ErrorNotEffective", new string[] {"AssignedTo"})));
					}
					else 
					{
						AssignedTo = AssignedTo;
					}
				}
			}
			if (CompletedBy != null)
			{
				childRes = ((IComponent) CompletedBy).CheckInDatabase();
				if ( childRes.IsSuccess == false )
				{
					result = result.Add(new Result(4238006, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord",
							new string[] {"CompletedBy"})));
					result = result.Add(childRes);
				}
				else 
				{
					if (IsDirty("COMPBY") && !((IComponent) CompletedBy).IsEffective &&
						((IReadOnlyComponent) CompletedBy).IsLoaded)
					{
						result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal,
							LoadLocalString(
								"Component_ErrorNotEffective", new string[] {"CompletedBy"})));
					}
					else 
					{
						CompletedBy = CompletedBy;
					}
				}
			}
			if (Department != null)
			{
				childRes = ((IComponent) Department).CheckInDatabase();
				if ( childRes.IsSuccess == false )
				{
					result = result.Add(new Result(4238007, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord",
							new string[] {"Department"})));
					result = result.Add(childRes);
				}
				else 
				{
					if (IsDirty("DEPT") && !((IComponent) Department).IsEffective &&
						((IReadOnlyComponent) Department).IsLoaded)
					{
						result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal,
							LoadLocalString(
								"Component_ErrorNotEffective", new string[] {"Department"})));
					}
					else 
					{
						Department = Department;
					}
				}
			}
			if (IssuedBy != null)
			{
				childRes = ((IComponent) IssuedBy).CheckInDatabase();
				if ( childRes.IsSuccess == false )
				{
					result = result.Add(new Result(4238008, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord",
							new string[] {"IssuedBy"})));
					result = result.Add(childRes);
				}
				else 
				{
					if (IsDirty("ISSBY") && !((IComponent) IssuedBy).IsEffective &&
						((IReadOnlyComponent) IssuedBy).IsLoaded)
					{
						result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal,
							LoadLocalString(
								"Component_ErrorNotEffective", new string[] {"IssuedBy"})));
					}
					else 
					{
						IssuedBy = IssuedBy;
					}
				}
			}
			if (ResultBy != null)
			{
				childRes = ((IComponent) ResultBy).CheckInDatabase();
				if ( childRes.IsSuccess == false )
				{
					result = result.Add(new Result(4238010, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord",
							new string[] {"ResultBy"})));
					result = result.Add(childRes);
				}
				else 
				{
					if (IsDirty("RESULTBY") && !((IComponent) ResultBy).IsEffective &&
						((IReadOnlyComponent) ResultBy).IsLoaded)
					{
						result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal,
							LoadLocalString(
								"Component_ErrorNotEffective", new string[] {"ResultBy"})));
					}
					else 
					{
						ResultBy = ResultBy;
					}
				}
			}
			if (ReviewResult != null)
			{
				childRes = ((IComponent) ReviewResult).CheckInDatabase();
				if ( childRes.IsSuccess == false )
				{
					result = result.Add(new Result(4238009, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord",
							new string[] {"ReviewResult"})));
					result = result.Add(childRes);
				}
				else 
				{
					if (IsDirty("RESULT") && !((IComponent) ReviewResult).IsEffective &&
						((IReadOnlyComponent) ReviewResult).IsLoaded)
					{
						result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal,
							LoadLocalString(
								"Component_ErrorNotEffective", new string[] {"ReviewResult"})));
					}
					else 
					{
						ReviewResult = ReviewResult;
					}
				}
			}
			if (ReviewType != null)
			{
				childRes = ((IComponent) ReviewType).CheckInDatabase();
				if ( childRes.IsSuccess == false )
				{
					result = result.Add(new Result(4238004, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord",
							new string[] {"ReviewType"})));
					result = result.Add(childRes);
				}
				else 
				{
					if (IsDirty("APUSEREVIEWTYPEKEY") && !((IComponent) ReviewType).IsEffective &&
						((IReadOnlyComponent) ReviewType).IsLoaded)
					{
						result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal,
							LoadLocalString(
								"Component_ErrorNotEffective", new string[] {"ReviewType"})));
					}
					else 
					{
						ReviewType = ReviewType;
					}
				}
			}
			if (ScheduledBy != null)
			{
				childRes = ((IComponent) ScheduledBy).CheckInDatabase();
				if ( childRes.IsSuccess == false )
				{
					result = result.Add(new Result(161271372945744, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord",
							new string[] {"ScheduledBy"})));
					result = result.Add(childRes);
				}
				else 
				{
					if (IsDirty("SCHEDBY") && !((IComponent) ScheduledBy).IsEffective &&
						((IReadOnlyComponent) ScheduledBy).IsLoaded)
					{
						result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal,
							LoadLocalString(
								"Component_ErrorNotEffective", new string[] {"ScheduledBy"})));
					}
					else 
					{
						ScheduledBy = ScheduledBy;
					}
				}
			}
			if (StartedBy != null)
			{
				childRes = ((IComponent) StartedBy).CheckInDatabase();
				if ( childRes.IsSuccess == false )
				{
					result = result.Add(new Result(4238011, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord",
							new string[] {"StartedBy"})));
					result = result.Add(childRes);
				}
				else 
				{
					if (IsDirty("STARTBY") && !((IComponent) StartedBy).IsEffective &&
						((IReadOnlyComponent) StartedBy).IsLoaded)
					{
						result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal,
							LoadLocalString(
								"Component_ErrorNotEffective", new string[] {"StartedBy"})));
					}
					else 
					{
						StartedBy = StartedBy;
					}
				}
			}
			if (UseApplication != null)
			{
				childRes = ((IComponent) UseApplication).CheckInDatabase();
				if ( childRes.IsSuccess == false )
				{
					result = result.Add(new Result(4238001, ResultSeverity.Fatal,
						LoadLocalString("Component_ErrorInvalidRecord",
							new string[] {"UseApplication"})));
					result = result.Add(childRes);
				}
				else 
				{
					if (IsDirty("APUSEKEY") && !((IComponent) UseApplication).IsEffective &&
						((IReadOnlyComponent) UseApplication).IsLoaded)
					{
						result = result.Add(new Result((int) ReturnCode.ComponentNotEffective, ResultSeverity.Fatal,
							LoadLocalString(
								"Component_ErrorNotEffective", new string[] {"UseApplication"})));
					}
					else 
					{
						UseApplication = UseApplication;
					}
				}
			}

			return result;
        }

		/// <summary>Finds a value for the specified data member by name. The data member name should correspond to the
		/// column name in the Schema. </summary>
		///
		/// <param name="name"> the column name. </param>
        /// 
        /// <returns> the value assigned to the specified data member. </returns>
        public override object GetDataValue(string name)
        {
            object value = null;

            switch (name.ToUpper())
            {
                case "ACTLTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.ACTLTM ;
                    break ;
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.ADDBY ;
                    break ;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.ADDDTTM ;
                    break ;
				case "APUSEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.APUSEKEY ;
                    break ;
				case "APUSEREVIEWKEY":
                    value = _reviewBaseData.APUSEREVIEWKEY ;
                    break ; 
				case "APUSEREVIEWTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.APUSEREVIEWTYPEKEY ;
                    break ;
				case "ASSIGNED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.ASSIGNED ;
                    break ;
				case "ASSIGNTO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.ASSIGNTO ;
                    break ;
				case "CMPTRGEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.CMPTRGEN ;
                    break ;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.COMMENTS ;
                    break ;
				case "COMMENTS_SEARCH":
                    value = _reviewBaseData.COMMENTS_SEARCH ;
                    break ; 
				case "COMP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.COMP ;
                    break ;
				case "COMPBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.COMPBY ;
                    break ;
				case "COMPDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.COMPDTTM ;
                    break ;
				case "DEPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.DEPT ;
                    break ;
				case "ISSBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.ISSBY ;
                    break ;
				case "ISSDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.ISSDTTM ;
                    break ;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.MODBY ;
                    break ;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.MODDTTM ;
                    break ;
				case "RELEVANTREVIEW":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.RELEVANTREVIEW ;
                    break ;
				case "RESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.RESULT ;
                    break ;
				case "RESULTBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.RESULTBY ;
                    break ;
				case "RESULTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.RESULTDTTM ;
                    break ;
				case "RESULTGEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.RESULTGEN ;
                    break ;
				case "SCHEDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.SCHEDBY ;
                    break ;
				case "SCHEDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.SCHEDDTTM ;
                    break ;
				case "STARTBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.STARTBY ;
                    break ;
				case "STARTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.STARTDTTM ;
                    break ;
				case "STARTED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.STARTED ;
                    break ;
				case "SUSPDT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.SUSPDT ;
                    break ;
				case "TYPENO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
                    value = _reviewBaseData.TYPENO ;
                    break ;
				default:
					value = base.GetDataValue(name);
                    break ;
            }
            return value;
        }

		/// <summary>Adds the foreign key relationships (Relation Objects) that start at USEREVIEW to the pool, unless already present.</summary>
		/// 
        /// <param name="oFKRelationships"> [ref] The fk relationships.</param>
        /// 
		/// <returns>A <see cref='Result'/> object indicating success or failure. </returns>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            Result theResult = Result.Success;

			if (oFKRelationships.ContainsKey("FK_USEREVIEW_ASSIGNTO1") == false)
			{
				CRelation oFK_USEREVIEW_ASSIGNTO1 = new CRelation();
				oFK_USEREVIEW_ASSIGNTO1.Name = "FK_USEREVIEW_ASSIGNTO";
				oFK_USEREVIEW_ASSIGNTO1.FromProdFamAndTable = "CDR.Use.USEREVIEW";
				oFK_USEREVIEW_ASSIGNTO1.FromKey = "ASSIGNTO";
				oFK_USEREVIEW_ASSIGNTO1.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFK_USEREVIEW_ASSIGNTO1.ToKey = "EMPID";
				oFK_USEREVIEW_ASSIGNTO1.CommonID = "Reviews";
				oFKRelationships.Add("FK_USEREVIEW_ASSIGNTO1", oFK_USEREVIEW_ASSIGNTO1);
            }
			if (oFKRelationships.ContainsKey("FK_USEREVIEW_COMPBY1") == false)
			{
				CRelation oFK_USEREVIEW_COMPBY1 = new CRelation();
				oFK_USEREVIEW_COMPBY1.Name = "FK_USEREVIEW_COMPBY";
				oFK_USEREVIEW_COMPBY1.FromProdFamAndTable = "CDR.Use.USEREVIEW";
				oFK_USEREVIEW_COMPBY1.FromKey = "COMPBY";
				oFK_USEREVIEW_COMPBY1.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFK_USEREVIEW_COMPBY1.ToKey = "EMPID";
				oFK_USEREVIEW_COMPBY1.CommonID = "Reviews";
				oFKRelationships.Add("FK_USEREVIEW_COMPBY1", oFK_USEREVIEW_COMPBY1);
            }
			if (oFKRelationships.ContainsKey("FK_USEREVIEW_DEPT1") == false)
			{
				CRelation oFK_USEREVIEW_DEPT1 = new CRelation();
				oFK_USEREVIEW_DEPT1.Name = "FK_USEREVIEW_DEPT";
				oFK_USEREVIEW_DEPT1.FromProdFamAndTable = "CDR.Use.USEREVIEW";
				oFK_USEREVIEW_DEPT1.FromKey = "DEPT";
				oFK_USEREVIEW_DEPT1.ToProdFamAndTable = "CDR.Use.USEDEPTCODE";
				oFK_USEREVIEW_DEPT1.ToKey = "CODE";
				oFK_USEREVIEW_DEPT1.CommonID = "Reviews";
				oFKRelationships.Add("FK_USEREVIEW_DEPT1", oFK_USEREVIEW_DEPT1);
            }
			if (oFKRelationships.ContainsKey("FK_USEREVIEW_ISSBY1") == false)
			{
				CRelation oFK_USEREVIEW_ISSBY1 = new CRelation();
				oFK_USEREVIEW_ISSBY1.Name = "FK_USEREVIEW_ISSBY";
				oFK_USEREVIEW_ISSBY1.FromProdFamAndTable = "CDR.Use.USEREVIEW";
				oFK_USEREVIEW_ISSBY1.FromKey = "ISSBY";
				oFK_USEREVIEW_ISSBY1.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFK_USEREVIEW_ISSBY1.ToKey = "EMPID";
				oFK_USEREVIEW_ISSBY1.CommonID = "Reviews";
				oFKRelationships.Add("FK_USEREVIEW_ISSBY1", oFK_USEREVIEW_ISSBY1);
            }
			if (oFKRelationships.ContainsKey("FK_USEREVIEW_RESULTBY1") == false)
			{
				CRelation oFK_USEREVIEW_RESULTBY1 = new CRelation();
				oFK_USEREVIEW_RESULTBY1.Name = "FK_USEREVIEW_RESULTBY";
				oFK_USEREVIEW_RESULTBY1.FromProdFamAndTable = "CDR.Use.USEREVIEW";
				oFK_USEREVIEW_RESULTBY1.FromKey = "RESULTBY";
				oFK_USEREVIEW_RESULTBY1.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFK_USEREVIEW_RESULTBY1.ToKey = "EMPID";
				oFK_USEREVIEW_RESULTBY1.CommonID = "Reviews";
				oFKRelationships.Add("FK_USEREVIEW_RESULTBY1", oFK_USEREVIEW_RESULTBY1);
            }
			if (oFKRelationships.ContainsKey("FK_USEREVIEW_RESULT1") == false)
			{
				CRelation oFK_USEREVIEW_RESULT1 = new CRelation();
				oFK_USEREVIEW_RESULT1.Name = "FK_USEREVIEW_RESULT";
				oFK_USEREVIEW_RESULT1.FromProdFamAndTable = "CDR.Use.USEREVIEW";
				oFK_USEREVIEW_RESULT1.FromKey = "RESULT";
				oFK_USEREVIEW_RESULT1.ToProdFamAndTable = "CDR.Use.USEREVIEWRESULT";
				oFK_USEREVIEW_RESULT1.ToKey = "CODE";
				oFK_USEREVIEW_RESULT1.CommonID = "Reviews";
				oFKRelationships.Add("FK_USEREVIEW_RESULT1", oFK_USEREVIEW_RESULT1);
            }
			if (oFKRelationships.ContainsKey("FK_USEREVIEW_USEREVIEWTYPEKY1") == false)
			{
				CRelation oFK_USEREVIEW_USEREVIEWTYPEKY1 = new CRelation();
				oFK_USEREVIEW_USEREVIEWTYPEKY1.Name = "FK_USEREVIEW_USEREVIEWTYPEKY";
				oFK_USEREVIEW_USEREVIEWTYPEKY1.FromProdFamAndTable = "CDR.Use.USEREVIEW";
				oFK_USEREVIEW_USEREVIEWTYPEKY1.FromKey = "APUSEREVIEWTYPEKEY";
				oFK_USEREVIEW_USEREVIEWTYPEKY1.ToProdFamAndTable = "CDR.Use.USEREVIEWTYPE";
				oFK_USEREVIEW_USEREVIEWTYPEKY1.ToKey = "APUSEREVIEWTYPEKEY";
				oFK_USEREVIEW_USEREVIEWTYPEKY1.CommonID = "Reviews";
				oFKRelationships.Add("FK_USEREVIEW_USEREVIEWTYPEKY1", oFK_USEREVIEW_USEREVIEWTYPEKY1);
            }
			if (oFKRelationships.ContainsKey("FK_USEREVIEW_SCHEDBY1") == false)
			{
				CRelation oFK_USEREVIEW_SCHEDBY1 = new CRelation();
				oFK_USEREVIEW_SCHEDBY1.Name = "FK_USEREVIEW_SCHEDBY";
				oFK_USEREVIEW_SCHEDBY1.FromProdFamAndTable = "CDR.Use.USEREVIEW";
				oFK_USEREVIEW_SCHEDBY1.FromKey = "SCHEDBY";
				oFK_USEREVIEW_SCHEDBY1.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFK_USEREVIEW_SCHEDBY1.ToKey = "EMPID";
				oFK_USEREVIEW_SCHEDBY1.CommonID = "Review";
				oFKRelationships.Add("FK_USEREVIEW_SCHEDBY1", oFK_USEREVIEW_SCHEDBY1);
            }
			if (oFKRelationships.ContainsKey("FK_USEREVIEW_STARTBY1") == false)
			{
				CRelation oFK_USEREVIEW_STARTBY1 = new CRelation();
				oFK_USEREVIEW_STARTBY1.Name = "FK_USEREVIEW_STARTBY";
				oFK_USEREVIEW_STARTBY1.FromProdFamAndTable = "CDR.Use.USEREVIEW";
				oFK_USEREVIEW_STARTBY1.FromKey = "STARTBY";
				oFK_USEREVIEW_STARTBY1.ToProdFamAndTable = "Resources.EMPLOYEE";
				oFK_USEREVIEW_STARTBY1.ToKey = "EMPID";
				oFK_USEREVIEW_STARTBY1.CommonID = "Reviews";
				oFKRelationships.Add("FK_USEREVIEW_STARTBY1", oFK_USEREVIEW_STARTBY1);
            }
			if (oFKRelationships.ContainsKey("FK_USEREVIEW_APUSEKEY1") == false)
			{
				CRelation oFK_USEREVIEW_APUSEKEY1 = new CRelation();
				oFK_USEREVIEW_APUSEKEY1.Name = "FK_USEREVIEW_APUSEKEY";
				oFK_USEREVIEW_APUSEKEY1.FromProdFamAndTable = "CDR.Use.USEREVIEW";
				oFK_USEREVIEW_APUSEKEY1.FromKey = "APUSEKEY";
				oFK_USEREVIEW_APUSEKEY1.ToProdFamAndTable = "CDR.Use.USEAPPL";
				oFK_USEREVIEW_APUSEKEY1.ToKey = "APUSEKEY";
				oFK_USEREVIEW_APUSEKEY1.CommonID = "Reviews";
				oFKRelationships.Add("FK_USEREVIEW_APUSEKEY1", oFK_USEREVIEW_APUSEKEY1);
            }
			return theResult;
        }

		/// <summary>Gets the schema table for this component.</summary>
		///
		/// <param name="oTable"> [out] The table. </param>
		///
		/// <returns> A result of the attempted operation. </returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result theResult = Result.Success;
			SchemaColumn col;

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();

                        oTable.Name = "USEREVIEW";
                        oTable.Owner = "CDR_Use";
                        oTable.CommonID = "Review";
                        oTable.ProductFamily = "CDR.Use";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CDR.Use.Review";
				        oTable.TableType = TableType.BASE;

                        col = new SchemaColumn();
                        col.Name = "ACTLTM";
						col.CommonID = "ActualTime";
						col.DataType = "F";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
                        oTable.Columns.Add("ACTLTM", col);

                        col = new SchemaColumn();
                        col.Name = "ADDBY";
						col.CommonID = "AddedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", col);

                        col = new SchemaColumn();
                        col.Name = "ADDDTTM";
						col.CommonID = "AddedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "GETDATE()";
						col.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", col);

                        col = new SchemaColumn();
                        col.Name = "ASSIGNTO";
						col.CommonID = "AssignedTo";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 12;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = " ";
						col.HasCheckConstraint = false;
						col.FKey = "Resources.EMPLOYEE";
						col.FKeyAsCommonID = "Resources.Employee";
						col.FKeyColName = "EMPID";
                        oTable.Columns.Add("ASSIGNTO", col);

                        col = new SchemaColumn();
                        col.Name = "COMMENTS";
						col.CommonID = "Comments";
						col.DataType = "L";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS", col);

                        col = new SchemaColumn();
                        col.Name = "COMMENTS_SEARCH";
						col.CommonID = "";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 2000;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
                        oTable.Columns.Add("COMMENTS_SEARCH", col);

                        col = new SchemaColumn();
                        col.Name = "COMPBY";
						col.CommonID = "CompletedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 12;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = " ";
						col.HasCheckConstraint = false;
						col.FKey = "Resources.EMPLOYEE";
						col.FKeyAsCommonID = "Resources.Employee";
						col.FKeyColName = "EMPID";
                        oTable.Columns.Add("COMPBY", col);

                        col = new SchemaColumn();
                        col.Name = "COMPDTTM";
						col.CommonID = "CompletedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
                        oTable.Columns.Add("COMPDTTM", col);

                        col = new SchemaColumn();
                        col.Name = "DEPT";
						col.CommonID = "Department";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 10;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = " ";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Use.USEDEPTCODE";
						col.FKeyAsCommonID = "CDR.Use.Department";
						col.FKeyColName = "CODE";
                        oTable.Columns.Add("DEPT", col);

                        col = new SchemaColumn();
                        col.Name = "SUSPDT";
						col.CommonID = "DueDate";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
                        oTable.Columns.Add("SUSPDT", col);

                        col = new SchemaColumn();
                        col.Name = "ASSIGNED";
						col.CommonID = "IsAssigned";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 1;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = true;
                        oTable.Columns.Add("ASSIGNED", col);

                        col = new SchemaColumn();
                        col.Name = "COMP";
						col.CommonID = "IsComplete";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 1;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = true;
                        oTable.Columns.Add("COMP", col);

                        col = new SchemaColumn();
                        col.Name = "CMPTRGEN";
						col.CommonID = "IsComputerGenerated";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 1;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = true;
                        oTable.Columns.Add("CMPTRGEN", col);

                        col = new SchemaColumn();
                        col.Name = "RESULTGEN";
						col.CommonID = "IsGeneratedBasedOnResult";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 1;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = true;
                        oTable.Columns.Add("RESULTGEN", col);

                        col = new SchemaColumn();
                        col.Name = "RELEVANTREVIEW";
						col.CommonID = "IsRelevantReview";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 1;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = true;
                        oTable.Columns.Add("RELEVANTREVIEW", col);

                        col = new SchemaColumn();
                        col.Name = "STARTED";
						col.CommonID = "IsReviewStarted";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 1;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = true;
                        oTable.Columns.Add("STARTED", col);

                        col = new SchemaColumn();
                        col.Name = "ISSBY";
						col.CommonID = "IssuedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 12;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = " ";
						col.HasCheckConstraint = false;
						col.FKey = "Resources.EMPLOYEE";
						col.FKeyAsCommonID = "Resources.Employee";
						col.FKeyColName = "EMPID";
                        oTable.Columns.Add("ISSBY", col);

                        col = new SchemaColumn();
                        col.Name = "ISSDTTM";
						col.CommonID = "IssuedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
                        oTable.Columns.Add("ISSDTTM", col);

                        col = new SchemaColumn();
                        col.Name = "MODBY";
						col.CommonID = "LastModifiedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 30;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", col);

                        col = new SchemaColumn();
                        col.Name = "MODDTTM";
						col.CommonID = "LastModifiedDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", col);

                        col = new SchemaColumn();
                        col.Name = "RESULTBY";
						col.CommonID = "ResultBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 12;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = " ";
						col.HasCheckConstraint = false;
						col.FKey = "Resources.EMPLOYEE";
						col.FKeyAsCommonID = "Resources.Employee";
						col.FKeyColName = "EMPID";
                        oTable.Columns.Add("RESULTBY", col);

                        col = new SchemaColumn();
                        col.Name = "RESULTDTTM";
						col.CommonID = "ResultDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
                        oTable.Columns.Add("RESULTDTTM", col);

                        col = new SchemaColumn();
                        col.Name = "APUSEREVIEWKEY";
						col.CommonID = "ReviewKey";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
						col.Key = "PRIMARY";
						col.RefTable = "ZEQ_USEREVIEW";
                        oTable.PrimaryKeyColl.Add("APUSEREVIEWKEY");
                        oTable.Columns.Add("APUSEREVIEWKEY", col);

                        col = new SchemaColumn();
                        col.Name = "RESULT";
						col.CommonID = "ReviewResult";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 10;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = " ";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Use.USEREVIEWRESULT";
						col.FKeyAsCommonID = "CDR.Use.ReviewResult";
						col.FKeyColName = "CODE";
                        oTable.Columns.Add("RESULT", col);

                        col = new SchemaColumn();
                        col.Name = "APUSEREVIEWTYPEKEY";
						col.CommonID = "ReviewType";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Use.USEREVIEWTYPE";
						col.FKeyAsCommonID = "CDR.Use.ReviewType";
						col.FKeyColName = "APUSEREVIEWTYPEKEY";
                        oTable.Columns.Add("APUSEREVIEWTYPEKEY", col);

                        col = new SchemaColumn();
                        col.Name = "TYPENO";
						col.CommonID = "ReviewTypeNumber";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
                        oTable.Columns.Add("TYPENO", col);

                        col = new SchemaColumn();
                        col.Name = "SCHEDBY";
						col.CommonID = "ScheduledBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 12;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = " ";
						col.HasCheckConstraint = false;
						col.FKey = "Resources.EMPLOYEE";
						col.FKeyAsCommonID = "Resources.Employee";
						col.FKeyColName = "EMPID";
                        oTable.Columns.Add("SCHEDBY", col);

                        col = new SchemaColumn();
                        col.Name = "SCHEDDTTM";
						col.CommonID = "ScheduledDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
                        oTable.Columns.Add("SCHEDDTTM", col);

                        col = new SchemaColumn();
                        col.Name = "STARTDTTM";
						col.CommonID = "StartDateTime";
						col.DataType = "T";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "";
						col.HasCheckConstraint = false;
                        oTable.Columns.Add("STARTDTTM", col);

                        col = new SchemaColumn();
                        col.Name = "STARTBY";
						col.CommonID = "StartedBy";
						col.DataType = "V";
						col.ParentObject = oTable;
						col.Length = 12;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = " ";
						col.HasCheckConstraint = false;
						col.FKey = "Resources.EMPLOYEE";
						col.FKeyAsCommonID = "Resources.Employee";
						col.FKeyColName = "EMPID";
                        oTable.Columns.Add("STARTBY", col);

                        col = new SchemaColumn();
                        col.Name = "APUSEKEY";
						col.CommonID = "UseApplication";
						col.DataType = "I";
						col.ParentObject = oTable;
						col.Length = 0;
						col.UseSearchOrder = 0;
						col.ShowSearchOrder = 0;
						col.DefaultValue = "1";
						col.HasCheckConstraint = false;
						col.FKey = "CDR.Use.USEAPPL";
						col.FKeyAsCommonID = "CDR.Use.UseApplication";
						col.FKeyColName = "APUSEKEY";
                        oTable.Columns.Add("APUSEKEY", col);

                        m_SchemaTable = oTable;
                    }
                }
            }

            oTable = m_SchemaTable;
            return theResult;
        }

		/// <summary>Gets the name of the table of child collection.</summary>
		///
		/// <param name="sFKCommonID"> Identifier for the foreign key common. </param>
		///
		/// <returns> The table name of child collection. </returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            if (sFKCommonID.CompareTo("Log") == 0)
            {
                return "CDR.Use.Log";
            }
            if (sFKCommonID.CompareTo("ReviewAttachments") == 0)
            {
                return "CDR.Use.ReviewAttachment";
            }
            if (sFKCommonID.CompareTo("ReviewDetails") == 0)
            {
                return "CDR.Use.ReviewDetail";
            }
            if (sFKCommonID.CompareTo("ReviewProblems") == 0)
            {
                return "CDR.Use.ReviewProblem";
            }
            return null;
        }

		/// <summary>Gets the schema table for this component, with the parent class columns appended.</summary>
		/// <param name="oTable"> The table. </param>
		/// <returns> A result of the attempted operation. </returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result theResult = Result.Success;
            oTable = null;

            theResult = GetSchemaTable(out oTable);
            if (theResult.IsSuccess == true)
            {
                theResult = this.AppendParentClassColumnsToSchema(ref oTable);
            }

            return theResult;
        }
		/// <summary>Sets a value for the specified data member by name. The data member name should correspond to the
		/// column name in the Schema.</summary>
		///
		/// <param name="name">  The column name. </param>
		/// <param name="value"> The value to set. It must be of the column's type. </param>
		///
		/// <returns> A result of the attempted operation. </returns>
        public override Result SetDataValue(string name, object value)
        {
            Result theResult = Result.Success;

            switch (name.ToUpper())
            {
                case "ACTLTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is double)
					{
						if ((double)value != _reviewBaseData.ACTLTM)
						{
							_reviewBaseData.SetDirty("ACTLTM");
							_reviewBaseData.ACTLTM = (double) value ;
							InternalOnPropertyChanged("ACTLTM", _reviewBaseData.ACTLTM) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("ACTLTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("ACTLTM");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Double",Convert.ToString(value)}) );
                    }
                    break ;
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.ADDBY)
						{
							_reviewBaseData.SetDirty("ADDBY");
							_reviewBaseData.ADDBY = (string) value ;
							InternalOnPropertyChanged("ADDBY", _reviewBaseData.ADDBY) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("ADDBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("ADDBY");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.ADDDTTM)
						{
							_reviewBaseData.SetDirty("ADDDTTM");
							_reviewBaseData.ADDDTTM = (DateTime) value ;
							InternalOnPropertyChanged("ADDDTTM", _reviewBaseData.ADDDTTM) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.DateTime",Convert.ToString(value)}) );
                    }
                    break ;
				case "APUSEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != _reviewBaseData.APUSEKEY)
						{
							_reviewBaseData.SetDirty("APUSEKEY");
							_reviewBaseData.APUSEKEY = (int) value ;
							InternalOnPropertyChanged("APUSEKEY", _reviewBaseData.APUSEKEY) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("APUSEKEY");
						}
						else
						{
							_reviewBaseData.SetNotNull("APUSEKEY");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}) );
                    }
                    break ;
				case "APUSEREVIEWKEY":

					if (value is int)
					{
						if ((int)value != _reviewBaseData.APUSEREVIEWKEY)
						{
							_reviewBaseData.SetDirty("APUSEREVIEWKEY");
                            // Reset the valid flag
                            IsValid = false;
                            IsLoaded=false;
							_reviewBaseData.APUSEREVIEWKEY = (int) value ;
							NotifyParent();
							InternalOnPropertyChanged("APUSEREVIEWKEY", _reviewBaseData.APUSEREVIEWKEY) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("APUSEREVIEWKEY");
						}
						else
						{
							_reviewBaseData.SetNotNull("APUSEREVIEWKEY");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}) );
                    }
                    break ; 
				case "APUSEREVIEWTYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != _reviewBaseData.APUSEREVIEWTYPEKEY)
						{
							_reviewBaseData.SetDirty("APUSEREVIEWTYPEKEY");
							_reviewBaseData.APUSEREVIEWTYPEKEY = (int) value ;
							InternalOnPropertyChanged("APUSEREVIEWTYPEKEY", _reviewBaseData.APUSEREVIEWTYPEKEY) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("APUSEREVIEWTYPEKEY");
						}
						else
						{
							_reviewBaseData.SetNotNull("APUSEREVIEWTYPEKEY");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}) );
                    }
                    break ;
				case "ASSIGNED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.ASSIGNED)
						{
							_reviewBaseData.SetDirty("ASSIGNED");
							_reviewBaseData.ASSIGNED = (string) value ;
							InternalOnPropertyChanged("ASSIGNED", _reviewBaseData.ASSIGNED) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("ASSIGNED");
						}
						else
						{
							_reviewBaseData.SetNotNull("ASSIGNED");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "ASSIGNTO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.ASSIGNTO)
						{
							_reviewBaseData.SetDirty("ASSIGNTO");
							_reviewBaseData.ASSIGNTO = (string) value ;
							InternalOnPropertyChanged("ASSIGNTO", _reviewBaseData.ASSIGNTO) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("ASSIGNTO");
						}
						else
						{
							_reviewBaseData.SetNotNull("ASSIGNTO");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "CMPTRGEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.CMPTRGEN)
						{
							_reviewBaseData.SetDirty("CMPTRGEN");
							_reviewBaseData.CMPTRGEN = (string) value ;
							InternalOnPropertyChanged("CMPTRGEN", _reviewBaseData.CMPTRGEN) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("CMPTRGEN");
						}
						else
						{
							_reviewBaseData.SetNotNull("CMPTRGEN");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "COMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.COMMENTS)
						{
							_reviewBaseData.SetDirty("COMMENTS");
							_reviewBaseData.COMMENTS = (string) value ;
							InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("COMMENTS");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMMENTS");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "COMMENTS_SEARCH":

					if (value is string)
					{
						if ((string)value != _reviewBaseData.COMMENTS_SEARCH)
						{
							_reviewBaseData.SetDirty("COMMENTS_SEARCH");
							_reviewBaseData.COMMENTS_SEARCH = (string) value ;
							InternalOnPropertyChanged("COMMENTS", _reviewBaseData.COMMENTS) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("COMMENTS_SEARCH");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMMENTS_SEARCH");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ; 
				case "COMP":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.COMP)
						{
							_reviewBaseData.SetDirty("COMP");
							_reviewBaseData.COMP = (string) value ;
							InternalOnPropertyChanged("COMP", _reviewBaseData.COMP) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("COMP");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMP");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "COMPBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.COMPBY)
						{
							_reviewBaseData.SetDirty("COMPBY");
							_reviewBaseData.COMPBY = (string) value ;
							InternalOnPropertyChanged("COMPBY", _reviewBaseData.COMPBY) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("COMPBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMPBY");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "COMPDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.COMPDTTM)
						{
							_reviewBaseData.SetDirty("COMPDTTM");
							_reviewBaseData.COMPDTTM = (DateTime) value ;
							InternalOnPropertyChanged("COMPDTTM", _reviewBaseData.COMPDTTM) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("COMPDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("COMPDTTM");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.DateTime",Convert.ToString(value)}) );
                    }
                    break ;
				case "DEPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.DEPT)
						{
							_reviewBaseData.SetDirty("DEPT");
							_reviewBaseData.DEPT = (string) value ;
							InternalOnPropertyChanged("DEPT", _reviewBaseData.DEPT) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("DEPT");
						}
						else
						{
							_reviewBaseData.SetNotNull("DEPT");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "ISSBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.ISSBY)
						{
							_reviewBaseData.SetDirty("ISSBY");
							_reviewBaseData.ISSBY = (string) value ;
							InternalOnPropertyChanged("ISSBY", _reviewBaseData.ISSBY) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("ISSBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("ISSBY");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "ISSDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.ISSDTTM)
						{
							_reviewBaseData.SetDirty("ISSDTTM");
							_reviewBaseData.ISSDTTM = (DateTime) value ;
							InternalOnPropertyChanged("ISSDTTM", _reviewBaseData.ISSDTTM) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("ISSDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("ISSDTTM");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.DateTime",Convert.ToString(value)}) );
                    }
                    break ;
				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.MODBY)
						{
							_reviewBaseData.SetDirty("MODBY");
							_reviewBaseData.MODBY = (string) value ;
							InternalOnPropertyChanged("MODBY", _reviewBaseData.MODBY) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("MODBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("MODBY");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.MODDTTM)
						{
							_reviewBaseData.SetDirty("MODDTTM");
							_reviewBaseData.MODDTTM = (DateTime) value ;
							InternalOnPropertyChanged("MODDTTM", _reviewBaseData.MODDTTM) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("MODDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("MODDTTM");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.DateTime",Convert.ToString(value)}) );
                    }
                    break ;
				case "RELEVANTREVIEW":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.RELEVANTREVIEW)
						{
							_reviewBaseData.SetDirty("RELEVANTREVIEW");
							_reviewBaseData.RELEVANTREVIEW = (string) value ;
							InternalOnPropertyChanged("RELEVANTREVIEW", _reviewBaseData.RELEVANTREVIEW) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("RELEVANTREVIEW");
						}
						else
						{
							_reviewBaseData.SetNotNull("RELEVANTREVIEW");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "RESULT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.RESULT)
						{
							_reviewBaseData.SetDirty("RESULT");
							_reviewBaseData.RESULT = (string) value ;
							InternalOnPropertyChanged("RESULT", _reviewBaseData.RESULT) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("RESULT");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULT");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "RESULTBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.RESULTBY)
						{
							_reviewBaseData.SetDirty("RESULTBY");
							_reviewBaseData.RESULTBY = (string) value ;
							InternalOnPropertyChanged("RESULTBY", _reviewBaseData.RESULTBY) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("RESULTBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULTBY");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "RESULTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.RESULTDTTM)
						{
							_reviewBaseData.SetDirty("RESULTDTTM");
							_reviewBaseData.RESULTDTTM = (DateTime) value ;
							InternalOnPropertyChanged("RESULTDTTM", _reviewBaseData.RESULTDTTM) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("RESULTDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULTDTTM");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.DateTime",Convert.ToString(value)}) );
                    }
                    break ;
				case "RESULTGEN":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.RESULTGEN)
						{
							_reviewBaseData.SetDirty("RESULTGEN");
							_reviewBaseData.RESULTGEN = (string) value ;
							InternalOnPropertyChanged("RESULTGEN", _reviewBaseData.RESULTGEN) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("RESULTGEN");
						}
						else
						{
							_reviewBaseData.SetNotNull("RESULTGEN");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "SCHEDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.SCHEDBY)
						{
							_reviewBaseData.SetDirty("SCHEDBY");
							_reviewBaseData.SCHEDBY = (string) value ;
							InternalOnPropertyChanged("SCHEDBY", _reviewBaseData.SCHEDBY) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("SCHEDBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("SCHEDBY");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "SCHEDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.SCHEDDTTM)
						{
							_reviewBaseData.SetDirty("SCHEDDTTM");
							_reviewBaseData.SCHEDDTTM = (DateTime) value ;
							InternalOnPropertyChanged("SCHEDDTTM", _reviewBaseData.SCHEDDTTM) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("SCHEDDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("SCHEDDTTM");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.DateTime",Convert.ToString(value)}) );
                    }
                    break ;
				case "STARTBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.STARTBY)
						{
							_reviewBaseData.SetDirty("STARTBY");
							_reviewBaseData.STARTBY = (string) value ;
							InternalOnPropertyChanged("STARTBY", _reviewBaseData.STARTBY) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("STARTBY");
						}
						else
						{
							_reviewBaseData.SetNotNull("STARTBY");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "STARTDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.STARTDTTM)
						{
							_reviewBaseData.SetDirty("STARTDTTM");
							_reviewBaseData.STARTDTTM = (DateTime) value ;
							InternalOnPropertyChanged("STARTDTTM", _reviewBaseData.STARTDTTM) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("STARTDTTM");
						}
						else
						{
							_reviewBaseData.SetNotNull("STARTDTTM");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.DateTime",Convert.ToString(value)}) );
                    }
                    break ;
				case "STARTED":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _reviewBaseData.STARTED)
						{
							_reviewBaseData.SetDirty("STARTED");
							_reviewBaseData.STARTED = (string) value ;
							InternalOnPropertyChanged("STARTED", _reviewBaseData.STARTED) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("STARTED");
						}
						else
						{
							_reviewBaseData.SetNotNull("STARTED");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.String",Convert.ToString(value)}) );
                    }
                    break ;
				case "SUSPDT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _reviewBaseData.SUSPDT)
						{
							_reviewBaseData.SetDirty("SUSPDT");
							_reviewBaseData.SUSPDT = (DateTime) value ;
							InternalOnPropertyChanged("SUSPDT", _reviewBaseData.SUSPDT) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("SUSPDT");
						}
						else
						{
							_reviewBaseData.SetNotNull("SUSPDT");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.DateTime",Convert.ToString(value)}) );
                    }
                    break ;
				case "TYPENO":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != _reviewBaseData.TYPENO)
						{
							_reviewBaseData.SetDirty("TYPENO");
							_reviewBaseData.TYPENO = (int) value ;
							InternalOnPropertyChanged("TYPENO", _reviewBaseData.TYPENO) ;
						}

						if ( IsEmptyValue(value) )
						{
							_reviewBaseData.SetNull("TYPENO");
						}
						else
						{
							_reviewBaseData.SetNotNull("TYPENO");
						}
					}
					else
                    {
                        theResult = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue",new string[] {name,"System.Int32",Convert.ToString(value)}) );
                    }
                    break ;
				default:
					theResult = base.SetDataValue(name, value);
                    break;
            }
            return theResult;
        }

		/// <summary>Sets the default values for all the properties in the default ReviewBaseData instance. The defaults are
		/// set to the equivalent of a NEW record.</summary>
        public override void SetDefaultValues()
        {
			_reviewBaseData.ACTLTM = NullDefault.DoubleDefault;
			_reviewBaseData.ADDBY = NullDefault.StringDefault;
			_reviewBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.APUSEKEY = NullDefault.IntDefault;
			_reviewBaseData.APUSEREVIEWKEY = NullDefault.IntDefault;
			_reviewBaseData.APUSEREVIEWTYPEKEY = NullDefault.IntDefault;
			_reviewBaseData.ASSIGNED = NullDefault.StringDefault;
			_reviewBaseData.ASSIGNTO = NullDefault.StringDefault;
			_reviewBaseData.CMPTRGEN = NullDefault.StringDefault;
			_reviewBaseData.COMMENTS = NullDefault.StringDefault;
			_reviewBaseData.COMP = NullDefault.StringDefault;
			_reviewBaseData.COMPBY = NullDefault.StringDefault;
			_reviewBaseData.COMPDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.DEPT = NullDefault.StringDefault;
			_reviewBaseData.ISSBY = NullDefault.StringDefault;
			_reviewBaseData.ISSDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.MODBY = NullDefault.StringDefault;
			_reviewBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.RELEVANTREVIEW = NullDefault.StringDefault;
			_reviewBaseData.RESULT = NullDefault.StringDefault;
			_reviewBaseData.RESULTBY = NullDefault.StringDefault;
			_reviewBaseData.RESULTDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.RESULTGEN = NullDefault.StringDefault;
			_reviewBaseData.SCHEDBY = NullDefault.StringDefault;
			_reviewBaseData.SCHEDDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.STARTBY = NullDefault.StringDefault;
			_reviewBaseData.STARTDTTM = NullDefault.DateTimeDefault;
			_reviewBaseData.STARTED = NullDefault.StringDefault;
			_reviewBaseData.SUSPDT = NullDefault.DateTimeDefault;
			_reviewBaseData.TYPENO = NullDefault.IntDefault;
            base.SetDefaultValues();
        }
        #endregion
    }
}
