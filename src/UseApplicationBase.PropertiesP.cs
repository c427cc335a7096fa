/*
 * Exposes the UseApplication's linked records as properties over the shared
 * _useApplicationBaseData row. Each reference property keeps one foreign-key column and one cached
 * child component in step, and two collection properties hand out child collections bound to
 * APUSEKEY. Every accessor except the two collections first calls CanAutoLoad for its column and,
 * when that allows it, LoadByKey, so the row is loaded before the key is read or written. Getters
 * fetch the child through GetChild and then either push the stored key into it or pull its key
 * back into the row. Setters mark the column dirty on change, attach or remove the child through
 * SetChild or RemoveChild, and raise InternalOnPropertyChanged only after the column holds its new
 * value.
 */
using System;
namespace Welririx.CDR.Use
{
	#region UseApplicationBase Class
	/// <summary>
	/// Defines the UseApplication business component. 
	/// </summary>
	/// <remarks>
	/// This class is the base class for UseApplication bcp class.
	/// It is a base class, hence it cannot be instantiated. 
	/// All the business component logic should be implemented in the UseApplication class.
	/// </remarks>
	public abstract partial class UseApplicationBase : Welririx.Core.Business.Component, IUseApplicationBase
	{
		/// <summary>
		/// Gets or sets the value of PRCLKEY, i.e. the Parcel component object.
		/// </summary>
		public virtual Welririx.Property.IParcel Parcel
		{
			// Returns the linked parcel, resolving it through GetChild. A read can itself change
			// the row: an unset key is normalised, and a key taken from an existing child is
			// written back and announced.
			get
			{
				// Loading first makes PRCLKEY reflect the persisted row before it is tested or
				// handed to the child below.
				if(CanAutoLoad("PRCLKEY"))
					LoadByKey();
				
				
				Welririx.Core.Result result = null;
				
				
				Welririx.Core.Business.IComponent component = null;
				
				// A key still at the integer null default is replaced by 1 and flagged not-null,
				// so GetChild and the child component see a concrete key value.
				if (_useApplicationBaseData.PRCLKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_useApplicationBaseData.PRCLKEY = 1;
					_useApplicationBaseData.SetNotNull("PRCLKEY");
				}
				// The type and name strings here must match the ones the setter passes to SetChild
				// and RemoveChild, since they identify the same child slot. The code of the first
				// result entry decides which way the key flows.
				result = GetChild("Welririx.Property.Parcel", "Parcel", ref component, true);
				// With code 30 the child is given the row's key. For example, PRCLKEY 42 makes the
				// returned parcel's ParcelKey 42.
				if (result[0].Code == 30L)
				{
					((Welririx.Property.IParcelBase)(component)).ParcelKey = _useApplicationBaseData.PRCLKEY;
				}
				else
				{
					// With any other code the child is the source: its ParcelKey overwrites
					// PRCLKEY, and a change notification is raised each time this branch runs with
					// a non-null component, even if the key did not change.
					if (component != null)
					{
						_useApplicationBaseData.PRCLKEY = ((Welririx.Property.IParcelBase)(component)).ParcelKey;
						InternalOnPropertyChanged("PRCLKEY", _useApplicationBaseData.PRCLKEY);
					}
				}
				// A null component is passed through the cast as null.
				return (Welririx.Property.IParcel) component;
			}
			// Assigning null, or a parcel whose ParcelKey is 0, unlinks the parcel. Any other
			// parcel is attached as the child and its key copied into PRCLKEY.
			set
			{
				if(CanAutoLoad("PRCLKEY"))
					LoadByKey();
				
				// Dirty is decided against the key as it stood before this assignment, so this
				// check must run before PRCLKEY is overwritten below.
				bool dirty = false;
				// Example: with 7 stored, a parcel with key 42 marks the column dirty. Assigning
				// the same parcel again leaves the second call clean and silent. Null counts as a
				// change only when the stored key is not already the null default.
				if ((value == null && _useApplicationBaseData.PRCLKEY != Welririx.Core.Business.NullDefault.IntDefault)
					||(value != null && _useApplicationBaseData.PRCLKEY != ((Welririx.Property.IParcelBase)value).ParcelKey))
				{
					_useApplicationBaseData.SetDirty("PRCLKEY");
					dirty = true;
				}
				// After RemoveChild the column holds 1, the same value the getter substitutes for
				// an unset key.
				if (value == null || ((Welririx.Property.IParcelBase)value).ParcelKey == 0)
				{	
					RemoveChild("Welririx.Property.Parcel", "Parcel");
					_useApplicationBaseData.PRCLKEY = 1;
				}
				else
				{
					// The child is registered under the strings that the getter reads back with
					// GetChild.
					SetChild("Welririx.Property.Parcel", "Parcel", value);
					_useApplicationBaseData.PRCLKEY = ((Welririx.Property.IParcelBase)value).ParcelKey;
				}
				// Both branches leave a concrete key, so the column is flagged not-null either
				// way.
				_useApplicationBaseData.SetNotNull("PRCLKEY");
				// Listeners receive the key as stored, for example 1 after unlinking, not the
				// object that was assigned.
				if(dirty)
					InternalOnPropertyChanged("PRCLKEY", _useApplicationBaseData.PRCLKEY);
			}
		}
		/// <summary>
		/// Defines the ParentRelationships component collection. This property never returns null.
		/// </summary>
		public virtual IParentChildRelationshipCollection ParentRelationships
		{
			// Unlike the reference properties, this getter never calls CanAutoLoad, so APUSEKEY is
			// used exactly as the row currently holds it.
			get
			{
				Welririx.Core.Result result;
				
				Welririx.Core.Business.IComponent relationship;
				// The out overload of GetChild supplies the collection registered under the name
				// ParentRelationships.
				result = GetChild("Welririx.CDR.Use.ParentChildRelationshipCollection", "ParentRelationships", out relationship);
				// Only when the first result code is 30 is the collection bound to this
				// application, by copying APUSEKEY into ChildApplication. With any other code the
				// collection is returned without rebinding.
				if (result[0].Code == 30L)
				{
					((Welririx.CDR.Use.IParentChildRelationshipCollectionBase)(relationship)).ChildApplication = _useApplicationBaseData.APUSEKEY;
				}
				return (IParentChildRelationshipCollection) relationship;
			}
		}
		/// <summary>
		/// Defines the PeriodicInspections component collection. This property never returns null.
		/// </summary>
		public virtual IPeriodicInspectionScheduleCollection PeriodicInspections
		{
			// Follows the ParentRelationships pattern, with no auto-load check before APUSEKEY is
			// read.
			get
			{
				Welririx.Core.Result result;
				
				Welririx.Core.Business.IComponent periodinspectionsched;
				result = GetChild("Welririx.CDR.Use.PeriodicInspectionScheduleCollection", "PeriodicInspections", out periodinspectionsched);
				// With result code 30 the schedule collection is bound through its UseApplication
				// property rather than ChildApplication. With any other code it is returned
				// without rebinding.
				if (result[0].Code == 30L)
				{
					((Welririx.CDR.Use.IPeriodicInspectionScheduleCollectionBase)(periodinspectionsched)).UseApplication = _useApplicationBaseData.APUSEKEY;
				}
				return (IPeriodicInspectionScheduleCollection) periodinspectionsched;
			}
		}
		/// <summary>
		/// Gets or sets the value of ISSBY, i.e. the PermitIssuedBy component object.
		/// </summary>
		public virtual Welririx.Resources.IEmployee PermitIssuedBy
		{
			// Mirrors the Parcel getter, except that the key is the string ISSBY, matched against
			// the employee's EmployeeID.
			get
			{
				if(CanAutoLoad("ISSBY"))
					LoadByKey();
				
				
				Welririx.Core.Result result = null;
				
				
				Welririx.Core.Business.IComponent component = null;
				
				// An ISSBY still at the string null default becomes a single space and is flagged
				// not-null before the employee child is requested.
				if (_useApplicationBaseData.ISSBY == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_useApplicationBaseData.ISSBY = " ";
					_useApplicationBaseData.SetNotNull("ISSBY");
				}
				result = GetChild("Welririx.Resources.Employee", "PermitIssuedBy", ref component, true);
				// With code 30 the employee takes ISSBY as its EmployeeID. Otherwise an existing
				// employee's EmployeeID is copied back into ISSBY and announced.
				if (result[0].Code == 30L)
				{
					((Welririx.Resources.IEmployeeBase)(component)).EmployeeID = _useApplicationBaseData.ISSBY;
				}
				else
				{
					if (component != null)
					{
						_useApplicationBaseData.ISSBY = ((Welririx.Resources.IEmployeeBase)(component)).EmployeeID;
						InternalOnPropertyChanged("ISSBY", _useApplicationBaseData.ISSBY);
					}
				}
				return (Welririx.Resources.IEmployee) component;
			}
			// A null employee, or one whose EmployeeID is empty, removes the child and leaves
			// ISSBY as a single space. Any other employee is attached and its ID stored.
			set
			{
				if(CanAutoLoad("ISSBY"))
					LoadByKey();
				
				bool dirty = false;
				// String != here is an ordinal comparison, so IDs that differ only in case or in
				// spacing count as a change and mark ISSBY dirty.
				if ((value == null && _useApplicationBaseData.ISSBY != Welririx.Core.Business.NullDefault.StringDefault)
					||(value != null && _useApplicationBaseData.ISSBY != ((Welririx.Resources.IEmployeeBase)value).EmployeeID))
				{
					_useApplicationBaseData.SetDirty("ISSBY");
					dirty = true;
				}
				if (value == null || ((Welririx.Resources.IEmployeeBase)value).EmployeeID == "")
				{	
					RemoveChild("Welririx.Resources.Employee", "PermitIssuedBy");
					_useApplicationBaseData.ISSBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "PermitIssuedBy", value);
					_useApplicationBaseData.ISSBY = ((Welririx.Resources.IEmployeeBase)value).EmployeeID;
				}
				// Whichever branch ran, ISSBY now holds a value and is flagged not-null.
				_useApplicationBaseData.SetNotNull("ISSBY");
				if(dirty)
					InternalOnPropertyChanged("ISSBY", _useApplicationBaseData.ISSBY);
			}
		}
		/// <summary>
		/// Gets or sets the value of ISSDTTM.
		/// </summary>
		public virtual System.DateTime PermitIssuedDateTime
		{
			// A plain value column with no child component. After the optional load, ISSDTTM is
			// returned directly, which is the DateTime null default once the setter has cleared
			// it.
			get
			{
				if(CanAutoLoad("ISSDTTM"))
					LoadByKey();
				
				return _useApplicationBaseData.ISSDTTM;
			}
			set
			{
				if(CanAutoLoad("ISSDTTM"))
					LoadByKey();
				
				// Dirty is judged against the raw assigned value before IsEmptyValue normalises
				// it. An empty value that differs from the stored one therefore still marks the
				// column dirty, even though the null default is what gets stored.
				bool dirty = false;
				if (_useApplicationBaseData.ISSDTTM != value)
				{
					_useApplicationBaseData.SetDirty("ISSDTTM");
					dirty = true;
				}
				// Values that IsEmptyValue accepts are stored as the DateTime null default with
				// the column marked null. All other values are stored as given and marked
				// not-null.
				if (IsEmptyValue(value))
				{
					_useApplicationBaseData.SetNull("ISSDTTM");
					_useApplicationBaseData.ISSDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				}
				else
				{
					_useApplicationBaseData.SetNotNull("ISSDTTM");
					_useApplicationBaseData.ISSDTTM = value;
				}
				// The notification carries the stored value, so after a clear, listeners see the
				// null default rather than the value that was assigned.
				if(dirty)
					InternalOnPropertyChanged("ISSDTTM", _useApplicationBaseData.ISSDTTM);
			}
		}
		/// <summary>
		/// Gets or sets the value of PRI, i.e. the Priority component object.
		/// </summary>
		public virtual IPriority Priority
		{
			// Same flow as PermitIssuedBy, but PRI is exchanged with the child through the generic
			// IComponentCode.Code rather than a type-specific base interface.
			get
			{
				if(CanAutoLoad("PRI"))
					LoadByKey();
				
				
				Welririx.Core.Result result = null;
				
				
				Welririx.Core.Business.IComponent component = null;
				
				// A PRI still at the string null default becomes a single space before the
				// Priority child is requested.
				if (_useApplicationBaseData.PRI == Welririx.Core.Business.NullDefault.StringDefault)
				{
					_useApplicationBaseData.PRI = " ";
					_useApplicationBaseData.SetNotNull("PRI");
				}
				result = GetChild("Welririx.CDR.Use.Priority", "Priority", ref component, true);
				// With code 30 the Priority child receives PRI as its Code. Otherwise its Code
				// replaces PRI and a notification is raised.
				if (result[0].Code == 30L)
				{
					((Welririx.Core.Business.IComponentCode)(component)).Code = _useApplicationBaseData.PRI;
				}
				else
				{
					if (component != null)
					{
						_useApplicationBaseData.PRI = ((Welririx.Core.Business.IComponentCode)(component)).Code;
						InternalOnPropertyChanged("PRI", _useApplicationBaseData.PRI);
					}
				}
				return (IPriority) component;
			}
			// Dirty detection compares PRI with the incoming Code before either is changed.
			set
			{
				if(CanAutoLoad("PRI"))
					LoadByKey();
				
				bool dirty = false;
				if ((value == null && _useApplicationBaseData.PRI != Welririx.Core.Business.NullDefault.StringDefault)
					||(value != null && _useApplicationBaseData.PRI != ((Welririx.Core.Business.IComponentCode)value).Code))
				{
					_useApplicationBaseData.SetDirty("PRI");
					dirty = true;
				}
				// A null priority, or one with an empty Code, removes the child and stores a
				// single space. Otherwise the child is attached and its Code kept in PRI.
				if (value == null || ((Welririx.Core.Business.IComponentCode)value).Code == "")
				{	
					RemoveChild("Welririx.CDR.Use.Priority", "Priority");
					_useApplicationBaseData.PRI = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Use.Priority", "Priority", value);
					_useApplicationBaseData.PRI = ((Welririx.Core.Business.IComponentCode)value).Code;
				}
				_useApplicationBaseData.SetNotNull("PRI");
				if(dirty)
					InternalOnPropertyChanged("PRI", _useApplicationBaseData.PRI);
			}
		}
		/// <summary>
		/// Gets or sets the value of APUSEPROCESSSTATEKEY, i.e. the ProcessState component object.
		/// </summary>
		public virtual IApplicationProcessState ProcessState
		{
			// Integer-keyed like Parcel: APUSEPROCESSSTATEKEY is exchanged with the child's
			// ProcessStateKey, and an unset key is turned into 1 before GetChild is called.
			get
			{
				if(CanAutoLoad("APUSEPROCESSSTATEKEY"))
					LoadByKey();
				
				
				Welririx.Core.Result result = null;
				
				
				Welririx.Core.Business.IComponent component = null;
				
				if (_useApplicationBaseData.APUSEPROCESSSTATEKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_useApplicationBaseData.APUSEPROCESSSTATEKEY = 1;
					_useApplicationBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
				}
				result = GetChild("Welririx.CDR.Use.ApplicationProcessState", "ProcessState", ref component, true);
				// With code 30 the process state child takes the row's key. Otherwise the row
				// takes the child's key and announces it.
				if (result[0].Code == 30L)
				{
					((Welririx.CDR.Use.IApplicationProcessStateBase)(component)).ProcessStateKey = _useApplicationBaseData.APUSEPROCESSSTATEKEY;
				}
				else
				{
					if (component != null)
					{
						_useApplicationBaseData.APUSEPROCESSSTATEKEY = ((Welririx.CDR.Use.IApplicationProcessStateBase)(component)).ProcessStateKey;
						InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _useApplicationBaseData.APUSEPROCESSSTATEKEY);
					}
				}
				return (IApplicationProcessState) component;
			}
			// Dirty is checked first, then the child is attached or removed, then the key is
			// flagged not-null, and only then does the notification fire.
			set
			{
				if(CanAutoLoad("APUSEPROCESSSTATEKEY"))
					LoadByKey();
				
				bool dirty = false;
				if ((value == null && _useApplicationBaseData.APUSEPROCESSSTATEKEY != Welririx.Core.Business.NullDefault.IntDefault)
					||(value != null && _useApplicationBaseData.APUSEPROCESSSTATEKEY != ((Welririx.CDR.Use.IApplicationProcessStateBase)value).ProcessStateKey))
				{
					_useApplicationBaseData.SetDirty("APUSEPROCESSSTATEKEY");
					dirty = true;
				}
				// A process state whose ProcessStateKey is 0 is handled like null: the child is
				// removed and the column set to 1.
				if (value == null || ((Welririx.CDR.Use.IApplicationProcessStateBase)value).ProcessStateKey == 0)
				{	
					RemoveChild("Welririx.CDR.Use.ApplicationProcessState", "ProcessState");
					_useApplicationBaseData.APUSEPROCESSSTATEKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Use.ApplicationProcessState", "ProcessState", value);
					_useApplicationBaseData.APUSEPROCESSSTATEKEY = ((Welririx.CDR.Use.IApplicationProcessStateBase)value).ProcessStateKey;
				}
				_useApplicationBaseData.SetNotNull("APUSEPROCESSSTATEKEY");
				if(dirty)
					InternalOnPropertyChanged("APUSEPROCESSSTATEKEY", _useApplicationBaseData.APUSEPROCESSSTATEKEY);
			}
		}
		/// <summary>
		/// Gets or sets the value of APPRJKEY, i.e. the ProjectApplication component object.
		/// </summary>
		public virtual Welririx.CDR.Project.IProjectApplication ProjectApplication
		{
			// Same integer-key pattern as Parcel, linking APPRJKEY to the child's
			// ProjectApplicationKey.
			get
			{
				if(CanAutoLoad("APPRJKEY"))
					LoadByKey();
				
				
				Welririx.Core.Result result = null;
				
				
				Welririx.Core.Business.IComponent component = null;
				
				if (_useApplicationBaseData.APPRJKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_useApplicationBaseData.APPRJKEY = 1;
					_useApplicationBaseData.SetNotNull("APPRJKEY");
				}
				result = GetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", ref component, true);
				// With code 30 the project application child is given APPRJKEY. With any other
				// code a non-null child overwrites APPRJKEY and raises a notification.
				if (result[0].Code == 30L)
				{
					((Welririx.CDR.Project.IProjectApplicationBase)(component)).ProjectApplicationKey = _useApplicationBaseData.APPRJKEY;
				}
				else
				{
					if (component != null)
					{
						_useApplicationBaseData.APPRJKEY = ((Welririx.CDR.Project.IProjectApplicationBase)(component)).ProjectApplicationKey;
						InternalOnPropertyChanged("APPRJKEY", _useApplicationBaseData.APPRJKEY);
					}
				}
				return (Welririx.CDR.Project.IProjectApplication) component;
			}
			// For example, with 5 stored, assigning a project application with key 9 marks
			// APPRJKEY dirty, attaches it, stores 9 and notifies with 9.
			set
			{
				if(CanAutoLoad("APPRJKEY"))
					LoadByKey();
				
				bool dirty = false;
				if ((value == null && _useApplicationBaseData.APPRJKEY != Welririx.Core.Business.NullDefault.IntDefault)
					||(value != null && _useApplicationBaseData.APPRJKEY != ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey))
				{
					_useApplicationBaseData.SetDirty("APPRJKEY");
					dirty = true;
				}
				// A key of 0 or a null value unlinks the project application and resets APPRJKEY
				// to 1.
				if (value == null || ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey == 0)
				{	
					RemoveChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication");
					_useApplicationBaseData.APPRJKEY = 1;
				}
				else
				{
					SetChild("Welririx.CDR.Project.ProjectApplication", "ProjectApplication", value);
					_useApplicationBaseData.APPRJKEY = ((Welririx.CDR.Project.IProjectApplicationBase)value).ProjectApplicationKey;
				}
				_useApplicationBaseData.SetNotNull("APPRJKEY");
				if(dirty)
					InternalOnPropertyChanged("APPRJKEY", _useApplicationBaseData.APPRJKEY);
			}
		}
		/// <summary>
		/// Gets or sets the value of PROPKEY, i.e. the Property component object.
		/// </summary>
		public virtual Welririx.Property.IPropertyInformation Property
		{
			// Same integer-key pattern, linking PROPKEY to the PropertyInformation child's
			// PropertyKey.
			get
			{
				if(CanAutoLoad("PROPKEY"))
					LoadByKey();
				
				
				Welririx.Core.Result result = null;
				
				
				Welririx.Core.Business.IComponent component = null;
				
				if (_useApplicationBaseData.PROPKEY == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_useApplicationBaseData.PROPKEY = 1;
					_useApplicationBaseData.SetNotNull("PROPKEY");
				}
				result = GetChild("Welririx.Property.PropertyInformation", "Property", ref component, true);
				// With code 30 the child is given PROPKEY. Otherwise the child's PropertyKey is
				// written back into the row and announced.
				if (result[0].Code == 30L)
				{
					((Welririx.Property.IPropertyInformationBase)(component)).PropertyKey = _useApplicationBaseData.PROPKEY;
				}
				else
				{
					if (component != null)
					{
						_useApplicationBaseData.PROPKEY = ((Welririx.Property.IPropertyInformationBase)(component)).PropertyKey;
						InternalOnPropertyChanged("PROPKEY", _useApplicationBaseData.PROPKEY);
					}
				}
				return (Welririx.Property.IPropertyInformation) component;
			}
			set
			{
				if(CanAutoLoad("PROPKEY"))
					LoadByKey();
				
				bool dirty = false;
				if ((value == null && _useApplicationBaseData.PROPKEY != Welririx.Core.Business.NullDefault.IntDefault)
					||(value != null && _useApplicationBaseData.PROPKEY != ((Welririx.Property.IPropertyInformationBase)value).PropertyKey))
				{
					_useApplicationBaseData.SetDirty("PROPKEY");
					dirty = true;
				}
				// A null value, or a PropertyKey of 0, removes the Property child and leaves
				// PROPKEY at 1.
				if (value == null || ((Welririx.Property.IPropertyInformationBase)value).PropertyKey == 0)
				{	
					RemoveChild("Welririx.Property.PropertyInformation", "Property");
					_useApplicationBaseData.PROPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyInformation", "Property", value);
					_useApplicationBaseData.PROPKEY = ((Welririx.Property.IPropertyInformationBase)value).PropertyKey;
				}
				_useApplicationBaseData.SetNotNull("PROPKEY");
				if(dirty)
					InternalOnPropertyChanged("PROPKEY", _useApplicationBaseData.PROPKEY);
			}
		}
		/// <summary>
		/// Gets or sets the value of PROPERTYCONVEYANCE, i.e. the PropertyConveyance component object.
		/// </summary>
		public virtual Welririx.Property.IPropertyConveyance PropertyConveyance
		{
			// Same integer-key pattern, linking the PROPERTYCONVEYANCE column to the child's
			// PropertyConveyanceKey.
			get
			{
				if(CanAutoLoad("PROPERTYCONVEYANCE"))
					LoadByKey();
				
				
				Welririx.Core.Result result = null;
				
				
				Welririx.Core.Business.IComponent component = null;
				
				if (_useApplicationBaseData.PROPERTYCONVEYANCE == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_useApplicationBaseData.PROPERTYCONVEYANCE = 1;
					_useApplicationBaseData.SetNotNull("PROPERTYCONVEYANCE");
				}
				result = GetChild("Welririx.Property.PropertyConveyance", "PropertyConveyance", ref component, true);
				// With code 30 the conveyance child is given the stored key. Otherwise the row
				// adopts the child's key.
				if (result[0].Code == 30L)
				{
					((Welririx.Property.IPropertyConveyanceBase)(component)).PropertyConveyanceKey = _useApplicationBaseData.PROPERTYCONVEYANCE;
				}
				else
				{
					if (component != null)
					{
						_useApplicationBaseData.PROPERTYCONVEYANCE = ((Welririx.Property.IPropertyConveyanceBase)(component)).PropertyConveyanceKey;
						InternalOnPropertyChanged("PROPERTYCONVEYANCE", _useApplicationBaseData.PROPERTYCONVEYANCE);
					}
				}
				return (Welririx.Property.IPropertyConveyance) component;
			}
			set
			{
				if(CanAutoLoad("PROPERTYCONVEYANCE"))
					LoadByKey();
				
				bool dirty = false;
				if ((value == null && _useApplicationBaseData.PROPERTYCONVEYANCE != Welririx.Core.Business.NullDefault.IntDefault)
					||(value != null && _useApplicationBaseData.PROPERTYCONVEYANCE != ((Welririx.Property.IPropertyConveyanceBase)value).PropertyConveyanceKey))
				{
					_useApplicationBaseData.SetDirty("PROPERTYCONVEYANCE");
					dirty = true;
				}
				// A null value, or a PropertyConveyanceKey of 0, unlinks the conveyance and stores
				// 1.
				if (value == null || ((Welririx.Property.IPropertyConveyanceBase)value).PropertyConveyanceKey == 0)
				{	
					RemoveChild("Welririx.Property.PropertyConveyance", "PropertyConveyance");
					_useApplicationBaseData.PROPERTYCONVEYANCE = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyConveyance", "PropertyConveyance", value);
					_useApplicationBaseData.PROPERTYCONVEYANCE = ((Welririx.Property.IPropertyConveyanceBase)value).PropertyConveyanceKey;
				}
				_useApplicationBaseData.SetNotNull("PROPERTYCONVEYANCE");
				if(dirty)
					InternalOnPropertyChanged("PROPERTYCONVEYANCE", _useApplicationBaseData.PROPERTYCONVEYANCE);
			}
		}
		/// <summary>
		/// Gets or sets the value of PROPERTYCRANEDERRICK, i.e. the PropertyCraneDerrick component object.
		/// </summary>
		public virtual Welririx.Property.IPropertyCraneDerrick PropertyCraneDerrick
		{
			// Same integer-key pattern, linking PROPERTYCRANEDERRICK to the child's
			// PropertyCraneDerrickKey.
			get
			{
				if(CanAutoLoad("PROPERTYCRANEDERRICK"))
					LoadByKey();
				
				
				Welririx.Core.Result result = null;
				
				
				Welririx.Core.Business.IComponent component = null;
				
				if (_useApplicationBaseData.PROPERTYCRANEDERRICK == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_useApplicationBaseData.PROPERTYCRANEDERRICK = 1;
					_useApplicationBaseData.SetNotNull("PROPERTYCRANEDERRICK");
				}
				result = GetChild("Welririx.Property.PropertyCraneDerrick", "PropertyCraneDerrick", ref component, true);
				// With code 30 the crane/derrick child takes the stored key. Otherwise its key is
				// copied back and announced.
				if (result[0].Code == 30L)
				{
					((Welririx.Property.IPropertyCraneDerrickBase)(component)).PropertyCraneDerrickKey = _useApplicationBaseData.PROPERTYCRANEDERRICK;
				}
				else
				{
					if (component != null)
					{
						_useApplicationBaseData.PROPERTYCRANEDERRICK = ((Welririx.Property.IPropertyCraneDerrickBase)(component)).PropertyCraneDerrickKey;
						InternalOnPropertyChanged("PROPERTYCRANEDERRICK", _useApplicationBaseData.PROPERTYCRANEDERRICK);
					}
				}
				return (Welririx.Property.IPropertyCraneDerrick) component;
			}
			set
			{
				if(CanAutoLoad("PROPERTYCRANEDERRICK"))
					LoadByKey();
				
				bool dirty = false;
				if ((value == null && _useApplicationBaseData.PROPERTYCRANEDERRICK != Welririx.Core.Business.NullDefault.IntDefault)
					||(value != null && _useApplicationBaseData.PROPERTYCRANEDERRICK != ((Welririx.Property.IPropertyCraneDerrickBase)value).PropertyCraneDerrickKey))
				{
					_useApplicationBaseData.SetDirty("PROPERTYCRANEDERRICK");
					dirty = true;
				}
				// A null value, or a PropertyCraneDerrickKey of 0, removes the child and sets the
				// column to 1.
				if (value == null || ((Welririx.Property.IPropertyCraneDerrickBase)value).PropertyCraneDerrickKey == 0)
				{	
					RemoveChild("Welririx.Property.PropertyCraneDerrick", "PropertyCraneDerrick");
					_useApplicationBaseData.PROPERTYCRANEDERRICK = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyCraneDerrick", "PropertyCraneDerrick", value);
					_useApplicationBaseData.PROPERTYCRANEDERRICK = ((Welririx.Property.IPropertyCraneDerrickBase)value).PropertyCraneDerrickKey;
				}
				_useApplicationBaseData.SetNotNull("PROPERTYCRANEDERRICK");
				if(dirty)
					InternalOnPropertyChanged("PROPERTYCRANEDERRICK", _useApplicationBaseData.PROPERTYCRANEDERRICK);
			}
		}
		/// <summary>
		/// Gets or sets the value of PROPERTYEQUIPMENT, i.e. the PropertyEquipment component object.
		/// </summary>
		public virtual Welririx.Property.IPropertyEquipment PropertyEquipment
		{
			// Same integer-key pattern, linking PROPERTYEQUIPMENT to the child's
			// PropertyEquipmentKey.
			get
			{
				if(CanAutoLoad("PROPERTYEQUIPMENT"))
					LoadByKey();
				
				
				Welririx.Core.Result result = null;
				
				
				Welririx.Core.Business.IComponent component = null;
				
				if (_useApplicationBaseData.PROPERTYEQUIPMENT == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_useApplicationBaseData.PROPERTYEQUIPMENT = 1;
					_useApplicationBaseData.SetNotNull("PROPERTYEQUIPMENT");
				}
				result = GetChild("Welririx.Property.PropertyEquipment", "PropertyEquipment", ref component, true);
				// With code 30 the equipment child is given the stored key. Otherwise the row
				// adopts the child's key and raises a notification.
				if (result[0].Code == 30L)
				{
					((Welririx.Property.IPropertyEquipmentBase)(component)).PropertyEquipmentKey = _useApplicationBaseData.PROPERTYEQUIPMENT;
				}
				else
				{
					if (component != null)
					{
						_useApplicationBaseData.PROPERTYEQUIPMENT = ((Welririx.Property.IPropertyEquipmentBase)(component)).PropertyEquipmentKey;
						InternalOnPropertyChanged("PROPERTYEQUIPMENT", _useApplicationBaseData.PROPERTYEQUIPMENT);
					}
				}
				return (Welririx.Property.IPropertyEquipment) component;
			}
			set
			{
				if(CanAutoLoad("PROPERTYEQUIPMENT"))
					LoadByKey();
				
				bool dirty = false;
				if ((value == null && _useApplicationBaseData.PROPERTYEQUIPMENT != Welririx.Core.Business.NullDefault.IntDefault)
					||(value != null && _useApplicationBaseData.PROPERTYEQUIPMENT != ((Welririx.Property.IPropertyEquipmentBase)value).PropertyEquipmentKey))
				{
					_useApplicationBaseData.SetDirty("PROPERTYEQUIPMENT");
					dirty = true;
				}
				// A null value, or a PropertyEquipmentKey of 0, unlinks the equipment and stores
				// 1.
				if (value == null || ((Welririx.Property.IPropertyEquipmentBase)value).PropertyEquipmentKey == 0)
				{	
					RemoveChild("Welririx.Property.PropertyEquipment", "PropertyEquipment");
					_useApplicationBaseData.PROPERTYEQUIPMENT = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyEquipment", "PropertyEquipment", value);
					_useApplicationBaseData.PROPERTYEQUIPMENT = ((Welririx.Property.IPropertyEquipmentBase)value).PropertyEquipmentKey;
				}
				_useApplicationBaseData.SetNotNull("PROPERTYEQUIPMENT");
				if(dirty)
					InternalOnPropertyChanged("PROPERTYEQUIPMENT", _useApplicationBaseData.PROPERTYEQUIPMENT);
			}
		}
		/// <summary>
		/// Gets or sets the value of PROPERTYFACADE, i.e. the PropertyFacade component object.
		/// </summary>
		public virtual Welririx.Property.IPropertyFacade PropertyFacade
		{
			// Same integer-key pattern, linking PROPERTYFACADE to the child's PropertyFacadeKey.
			get
			{
				if(CanAutoLoad("PROPERTYFACADE"))
					LoadByKey();
				
				
				Welririx.Core.Result result = null;
				
				
				Welririx.Core.Business.IComponent component = null;
				
				if (_useApplicationBaseData.PROPERTYFACADE == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_useApplicationBaseData.PROPERTYFACADE = 1;
					_useApplicationBaseData.SetNotNull("PROPERTYFACADE");
				}
				result = GetChild("Welririx.Property.PropertyFacade", "PropertyFacade", ref component, true);
				// With code 30 the facade child is given the stored key. Otherwise the child's key
				// replaces it and is announced.
				if (result[0].Code == 30L)
				{
					((Welririx.Property.IPropertyFacadeBase)(component)).PropertyFacadeKey = _useApplicationBaseData.PROPERTYFACADE;
				}
				else
				{
					if (component != null)
					{
						_useApplicationBaseData.PROPERTYFACADE = ((Welririx.Property.IPropertyFacadeBase)(component)).PropertyFacadeKey;
						InternalOnPropertyChanged("PROPERTYFACADE", _useApplicationBaseData.PROPERTYFACADE);
					}
				}
				return (Welririx.Property.IPropertyFacade) component;
			}
			set
			{
				if(CanAutoLoad("PROPERTYFACADE"))
					LoadByKey();
				
				bool dirty = false;
				if ((value == null && _useApplicationBaseData.PROPERTYFACADE != Welririx.Core.Business.NullDefault.IntDefault)
					||(value != null && _useApplicationBaseData.PROPERTYFACADE != ((Welririx.Property.IPropertyFacadeBase)value).PropertyFacadeKey))
				{
					_useApplicationBaseData.SetDirty("PROPERTYFACADE");
					dirty = true;
				}
				// A null value, or a PropertyFacadeKey of 0, removes the facade child and sets the
				// column to 1.
				if (value == null || ((Welririx.Property.IPropertyFacadeBase)value).PropertyFacadeKey == 0)
				{	
					RemoveChild("Welririx.Property.PropertyFacade", "PropertyFacade");
					_useApplicationBaseData.PROPERTYFACADE = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyFacade", "PropertyFacade", value);
					_useApplicationBaseData.PROPERTYFACADE = ((Welririx.Property.IPropertyFacadeBase)value).PropertyFacadeKey;
				}
				_useApplicationBaseData.SetNotNull("PROPERTYFACADE");
				if(dirty)
					InternalOnPropertyChanged("PROPERTYFACADE", _useApplicationBaseData.PROPERTYFACADE);
			}
		}
		/// <summary>
		/// Gets or sets the value of PROPERTYMATERIAL, i.e. the PropertyMaterial component object.
		/// </summary>
		public virtual Welririx.Property.IPropertyMaterial PropertyMaterial
		{
			// Same integer-key pattern, linking PROPERTYMATERIAL to the child's
			// PropertyMaterialKey.
			get
			{
				if(CanAutoLoad("PROPERTYMATERIAL"))
					LoadByKey();
				
				
				Welririx.Core.Result result = null;
				
				
				Welririx.Core.Business.IComponent component = null;
				
				if (_useApplicationBaseData.PROPERTYMATERIAL == Welririx.Core.Business.NullDefault.IntDefault)
				{
					_useApplicationBaseData.PROPERTYMATERIAL = 1;
					_useApplicationBaseData.SetNotNull("PROPERTYMATERIAL");
				}
				result = GetChild("Welririx.Property.PropertyMaterial", "PropertyMaterial", ref component, true);
				// With code 30 the material child is given the stored key. Otherwise the row
				// adopts the child's key and notifies.
				if (result[0].Code == 30L)
				{
					((Welririx.Property.IPropertyMaterialBase)(component)).PropertyMaterialKey = _useApplicationBaseData.PROPERTYMATERIAL;
				}
				else
				{
					if (component != null)
					{
						_useApplicationBaseData.PROPERTYMATERIAL = ((Welririx.Property.IPropertyMaterialBase)(component)).PropertyMaterialKey;
						InternalOnPropertyChanged("PROPERTYMATERIAL", _useApplicationBaseData.PROPERTYMATERIAL);
					}
				}
				return (Welririx.Property.IPropertyMaterial) component;
			}
			set
			{
				if(CanAutoLoad("PROPERTYMATERIAL"))
					LoadByKey();
				
				bool dirty = false;
				// Null counts as a change only when PROPERTYMATERIAL is not already at the null
				// default. A non-null material counts as a change whenever its key differs from
				// the stored one.
				if ((value == null && _useApplicationBaseData.PROPERTYMATERIAL != Welririx.Core.Business.NullDefault.IntDefault)
					||(value != null && _useApplicationBaseData.PROPERTYMATERIAL != ((Welririx.Property.IPropertyMaterialBase)value).PropertyMaterialKey))
				{
					_useApplicationBaseData.SetDirty("PROPERTYMATERIAL");
					dirty = true;
				}
				// A null value, or a PropertyMaterialKey of 0, unlinks the material and stores 1.
				if (value == null || ((Welririx.Property.IPropertyMaterialBase)value).PropertyMaterialKey == 0)
				{	
					RemoveChild("Welririx.Property.PropertyMaterial", "PropertyMaterial");
					_useApplicationBaseData.PROPERTYMATERIAL = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyMaterial", "PropertyMaterial", value);
					_useApplicationBaseData.PROPERTYMATERIAL = ((Welririx.Property.IPropertyMaterialBase)value).PropertyMaterialKey;
				}
				// The column is flagged not-null in both branches, and the notification fires only
				// if the earlier comparison found a change.
				_useApplicationBaseData.SetNotNull("PROPERTYMATERIAL");
				if(dirty)
					InternalOnPropertyChanged("PROPERTYMATERIAL", _useApplicationBaseData.PROPERTYMATERIAL);
			}
		}
	}
	#endregion UseApplicationBase Class
}
