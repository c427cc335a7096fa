/*
 * Defines properties of the abstract use-application component and its required-field check, all
 * reading and writing one shared record, _useApplicationBaseData, whose columns are addressed by
 * name. Scalar properties load the record by key when CanAutoLoad allows, then read or write the
 * column, mark it dirty, null or not null, and raise a change notification. Lookup properties keep
 * a foreign key in the record and keep it in step with a child component fetched through GetChild.
 * Collection properties stamp a newly set collection with this application's key.
 * UseApplicationKey marks the loaded state as stale, and CheckAllRequired gathers every
 * missing-field error into one Result.
 */
using System;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// UseApplicationBase
	/// </summary>
	public abstract partial class UseApplicationBase : global::Welririx.Core.Business.Component, global::Welririx.CDR.Use.IUseApplicationBase
	{

		#region Properties

		/// <summary>
		/// Lookup property tying this application to an occupancy record through the integer
		/// PROPOCCUPKEY column. The getter and setter keep that key and the child component
		/// registered under "PropertyOccupancyKey" in step.
		/// </summary>
		public virtual Welririx.Property.IPropertyOccupancy PropertyOccupancyKey
		{
			get
			{
				// When CanAutoLoad allows, the record is loaded by key first, so the key checks
				// below read the loaded column.
				if (CanAutoLoad("PROPOCCUPKEY"))
				{
					LoadByKey();
				}

				Result _result = null;
				global::Welririx.Core.Business.IComponent _value = null;

				// A null-default key is swapped for the placeholder 1 and flagged not null before
				// GetChild runs. For example, a record holding the null default holds 1 afterwards
				// and is no longer flagged null.
				if (_useApplicationBaseData.PROPOCCUPKEY == NullDefault.IntDefault)
				{
					_useApplicationBaseData.PROPOCCUPKEY = 1;
					_useApplicationBaseData.SetNotNull("PROPOCCUPKEY");
				}


				// GetChild fills _value. Its first result code decides whether the key flows from
				// the record into the child or from the child back into the record.
				_result = this.GetChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancyKey", ref _value, true);

				// On SuccessSetObject the stored key is pushed into the child, so a newly set
				// object carries this record's key.
				if (_result[0].Code == (long) global::Welririx.Core.ResultCode.SuccessSetObject)
				{
					((global::Welririx.Property.IPropertyOccupancyBase) _value).PropertyOccupancyKey =
						_useApplicationBaseData.PROPOCCUPKEY;
				}
				else
				{
					// Otherwise an existing child wins: its key is copied back into the record and
					// a notification is raised, with no check that the key actually differs.
					if (_value != null)
					{
						_useApplicationBaseData.PROPOCCUPKEY =
							((global::Welririx.Property.IPropertyOccupancyBase) _value).PropertyOccupancyKey;
						InternalOnPropertyChanged("PROPOCCUPKEY", _useApplicationBaseData.PROPOCCUPKEY);
					}
				}


				return (global::Welririx.Property.IPropertyOccupancy) _value;
			}
			set
			{
				// Loading happens before the comparison so that the change check compares against
				// loaded values.
				if (CanAutoLoad("PROPOCCUPKEY"))
				{
					LoadByKey();
				}
				bool _changed = false;
				// Change is decided before anything is written. A null value counts as a change
				// whenever the stored key isn't the null default, which includes the placeholder
				// 1. A non-null value counts as a change when its key differs from the stored one.
				if ((value == null && _useApplicationBaseData.PROPOCCUPKEY != NullDefault.IntDefault)
				    || (value != null && _useApplicationBaseData.PROPOCCUPKEY != value.PropertyOccupancyKey))
				{
					_useApplicationBaseData.SetDirty("PROPOCCUPKEY");
					_changed = true;
				}
				// A null value or a key of 0 removes the child and stores the placeholder 1,
				// matching what the getter writes. For example, a value with key 0 over stored key
				// 5 marks the column dirty, removes the child, leaves 1 and notifies with 1.
				if (value == null || ((global::Welririx.Property.IPropertyOccupancyBase) value).PropertyOccupancyKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancyKey");
					_useApplicationBaseData.PROPOCCUPKEY = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyOccupancy", "PropertyOccupancyKey", value);
					_useApplicationBaseData.PROPOCCUPKEY = ((global::Welririx.Property.IPropertyOccupancyBase) value).
						PropertyOccupancyKey;
				}
				// Both branches store a concrete key, so the column is flagged not null after
				// every set.
				_useApplicationBaseData.SetNotNull("PROPOCCUPKEY");
				

				// The notification carries the value just stored, so listeners see the placeholder
				// rather than null when the child was cleared.
				if (_changed)
				{
					InternalOnPropertyChanged("PROPOCCUPKEY",
						_useApplicationBaseData.PROPOCCUPKEY);
				}

			}
		}
		/// <summary>
		/// Same key-and-child pattern as PropertyOccupancyKey, over the PROPERTYVESSEL column and
		/// the child's PropertyVesselKey.
		/// </summary>
		public virtual Welririx.Property.IPropertyVessels PropertyVessel
		{
			get
			{
				if (CanAutoLoad("PROPERTYVESSEL"))
				{
					LoadByKey();
				}

				Result _result = null;
				global::Welririx.Core.Business.IComponent _value = null;

				if (_useApplicationBaseData.PROPERTYVESSEL == NullDefault.IntDefault)
				{
					_useApplicationBaseData.PROPERTYVESSEL = 1;
					_useApplicationBaseData.SetNotNull("PROPERTYVESSEL");
				}


				_result = this.GetChild("Welririx.Property.PropertyVessels", "PropertyVessel", ref _value, true);

				if (_result[0].Code == (long) global::Welririx.Core.ResultCode.SuccessSetObject)
				{
					((global::Welririx.Property.IPropertyVesselsBase) _value).PropertyVesselKey =
						_useApplicationBaseData.PROPERTYVESSEL;
				}
				else
				{
					if (_value != null)
					{
						_useApplicationBaseData.PROPERTYVESSEL =
							((global::Welririx.Property.IPropertyVesselsBase) _value).PropertyVesselKey;
						InternalOnPropertyChanged("PROPERTYVESSEL", _useApplicationBaseData.PROPERTYVESSEL);
					}
				}


				return (global::Welririx.Property.IPropertyVessels) _value;
			}
			set
			{
				if (CanAutoLoad("PROPERTYVESSEL"))
				{
					LoadByKey();
				}
				bool _changed = false;
				if ((value == null && _useApplicationBaseData.PROPERTYVESSEL != NullDefault.IntDefault)
				    || (value != null && _useApplicationBaseData.PROPERTYVESSEL != value.PropertyVesselKey))
				{
					_useApplicationBaseData.SetDirty("PROPERTYVESSEL");
					_changed = true;
				}
				// For example, a value whose PropertyVesselKey is 7 over stored 1 marks the column
				// dirty, registers the child with SetChild, and stores and reports 7.
				if (value == null || ((global::Welririx.Property.IPropertyVesselsBase) value).PropertyVesselKey == 0)
				{
					RemoveChild("Welririx.Property.PropertyVessels", "PropertyVessel");
					_useApplicationBaseData.PROPERTYVESSEL = 1;
				}
				else
				{
					SetChild("Welririx.Property.PropertyVessels", "PropertyVessel", value);
					_useApplicationBaseData.PROPERTYVESSEL = ((global::Welririx.Property.IPropertyVesselsBase) value).
						PropertyVesselKey;
				}
				_useApplicationBaseData.SetNotNull("PROPERTYVESSEL");
				

				if (_changed)
				{
					InternalOnPropertyChanged("PROPERTYVESSEL",
						_useApplicationBaseData.PROPERTYVESSEL);
				}

			}
		}
		/// <summary>
		/// Read-only collection. No auto-load runs and no key column is kept for it; the child is
		/// fetched by name through GetChild on each read.
		/// </summary>
		public virtual global::Welririx.CDR.Use.IRequiredLicenseCollection RequiredLicenses
		{
			get
			{

				global::Welririx.Core.Business.IComponent _value;
				Result _result = this.GetChild("Welririx.CDR.Use.RequiredLicenseCollection", "RequiredLicenses",
					out _value);

				// Only a newly set collection gets UseApplication set to APUSEKEY, which scopes it
				// to this application's key. An existing collection is returned as is.
				if (_result[0].Code == (long) global::Welririx.Core.ResultCode.SuccessSetObject)
				{
					((global::Welririx.CDR.Use.IRequiredLicenseCollectionBase) _value).UseApplication =
						_useApplicationBaseData.APUSEKEY;
				}
				return (global::Welririx.CDR.Use.IRequiredLicenseCollection) _value;
			}
		}
		/// <summary>
		/// Same pattern as RequiredLicenses, for the review collection.
		/// </summary>
		public virtual global::Welririx.CDR.Use.IReviewCollection Reviews
		{
			get
			{

				global::Welririx.Core.Business.IComponent _value;
				Result _result = this.GetChild("Welririx.CDR.Use.ReviewCollection", "Reviews",
					out _value);

				if (_result[0].Code == (long) global::Welririx.Core.ResultCode.SuccessSetObject)
				{
					((global::Welririx.CDR.Use.IReviewCollectionBase) _value).UseApplication =
						_useApplicationBaseData.APUSEKEY;
				}
				return (global::Welririx.CDR.Use.IReviewCollection) _value;
			}
		}
		/// <summary>
		/// Plain date column. Reads return the stored value after any auto-load, with no
		/// placeholder substitution.
		/// </summary>
		public virtual DateTime StartDate
		{
			get
			{
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}

				return _useApplicationBaseData.STARTDTTM;
			}
			set
			{
				if (CanAutoLoad("STARTDTTM"))
				{
					LoadByKey();
				}
				bool _changed = false;

				// The dirty and change flags are set only when the value differs, but the null or
				// not-null flag below is rewritten on every set.
				if (_useApplicationBaseData.STARTDTTM != value)
				{
					_useApplicationBaseData.SetDirty("STARTDTTM");
					_changed = true;
				}

				// Values that IsEmptyValue reports as empty are stored as
				// NullDefault.DateTimeDefault with the column flagged null, so a later read
				// returns that default rather than the value passed in.
				if (IsEmptyValue(value))
				{
					_useApplicationBaseData.SetNull("STARTDTTM");
					_useApplicationBaseData.STARTDTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_useApplicationBaseData.SetNotNull("STARTDTTM");
					_useApplicationBaseData.STARTDTTM = value;
				}

				if (_changed)
				{
					InternalOnPropertyChanged("STARTDTTM", _useApplicationBaseData.STARTDTTM);
				}

			}
		}
		/// <summary>
		/// Status-log collection, scoped to APUSEKEY in the same way as RequiredLicenses.
		/// </summary>
		public virtual global::Welririx.CDR.Use.IStatusLogCollection StatusLog
		{
			get
			{

				global::Welririx.Core.Business.IComponent _value;
				Result _result = this.GetChild("Welririx.CDR.Use.StatusLogCollection", "StatusLog",
					out _value);

				if (_result[0].Code == (long) global::Welririx.Core.ResultCode.SuccessSetObject)
				{
					((global::Welririx.CDR.Use.IStatusLogCollectionBase) _value).UseApplication =
						_useApplicationBaseData.APUSEKEY;
				}
				return (global::Welririx.CDR.Use.IStatusLogCollection) _value;
			}
		}
		public virtual global::Welririx.CDR.Use.ISupervisorApprovalCollection SupervisorApprovals
		{
			get
			{

				global::Welririx.Core.Business.IComponent _value;
				Result _result = this.GetChild("Welririx.CDR.Use.SupervisorApprovalCollection", "SupervisorApprovals",
					out _value);

				if (_result[0].Code == (long) global::Welririx.Core.ResultCode.SuccessSetObject)
				{
					((global::Welririx.CDR.Use.ISupervisorApprovalCollectionBase) _value).UseApplication =
						_useApplicationBaseData.APUSEKEY;
				}
				return (global::Welririx.CDR.Use.ISupervisorApprovalCollection) _value;
			}
		}
		/// <summary>
		/// String-keyed form of the lookup pattern. The TMPCOOBY column holds the employee's
		/// EmployeeID and uses a single space as its placeholder instead of 1.
		/// </summary>
		public virtual global::Welririx.Resources.IEmployee TemporaryCOOIssuedBy
		{
			get
			{
				if (CanAutoLoad("TMPCOOBY"))
				{
					LoadByKey();
				}

				Result _result = null;
				global::Welririx.Core.Business.IComponent _value = null;

				// A null-default string is replaced by " " and flagged not null before GetChild,
				// mirroring the integer placeholder.
				if (_useApplicationBaseData.TMPCOOBY == NullDefault.StringDefault)
				{
					_useApplicationBaseData.TMPCOOBY = " ";
					_useApplicationBaseData.SetNotNull("TMPCOOBY");
				}


				_result = this.GetChild("Welririx.Resources.Employee", "TemporaryCOOIssuedBy", ref _value, true);

				if (_result[0].Code == (long) global::Welririx.Core.ResultCode.SuccessSetObject)
				{
					((global::Welririx.Resources.IEmployeeBase) _value).EmployeeID = _useApplicationBaseData.TMPCOOBY;
				}
				else
				{
					if (_value != null)
					{
						_useApplicationBaseData.TMPCOOBY = ((global::Welririx.Resources.IEmployeeBase) _value).EmployeeID;
						InternalOnPropertyChanged("TMPCOOBY", _useApplicationBaseData.TMPCOOBY);
					}
				}


				return (global::Welririx.Resources.IEmployee) _value;
			}
			set
			{
				if (CanAutoLoad("TMPCOOBY"))
				{
					LoadByKey();
				}
				bool _changed = false;
				// IDs are compared as strings. For example, a value with EmployeeID E1 over stored
				// " " marks the column dirty, registers the child and stores E1.
				if ((value == null && _useApplicationBaseData.TMPCOOBY != NullDefault.StringDefault)
				    || (value != null && _useApplicationBaseData.TMPCOOBY != value.EmployeeID))
				{
					_useApplicationBaseData.SetDirty("TMPCOOBY");
					_changed = true;
				}
				// An employee whose EmployeeID is empty is handled like a null value: the child is
				// removed and " " is stored.
				if (value == null || ((global::Welririx.Resources.IEmployeeBase) value).EmployeeID == "")
				{
					RemoveChild("Welririx.Resources.Employee", "TemporaryCOOIssuedBy");
					_useApplicationBaseData.TMPCOOBY = " ";
				}
				else
				{
					SetChild("Welririx.Resources.Employee", "TemporaryCOOIssuedBy", value);
					_useApplicationBaseData.TMPCOOBY = ((global::Welririx.Resources.IEmployeeBase) value).EmployeeID;
				}
				_useApplicationBaseData.SetNotNull("TMPCOOBY");

				if (_changed)
				{
					InternalOnPropertyChanged("TMPCOOBY",
						_useApplicationBaseData.TMPCOOBY);
				}

			}
		}
		/// <summary>
		/// Same scalar pattern as StartDate, over the TMPCOODTTM column.
		/// </summary>
		public virtual DateTime TemporaryCOOIssuedDateTime
		{
			get
			{
				if (CanAutoLoad("TMPCOODTTM"))
				{
					LoadByKey();
				}

				return _useApplicationBaseData.TMPCOODTTM;
			}
			set
			{
				if (CanAutoLoad("TMPCOODTTM"))
				{
					LoadByKey();
				}
				bool _changed = false;

				if (_useApplicationBaseData.TMPCOODTTM != value)
				{
					_useApplicationBaseData.SetDirty("TMPCOODTTM");
					_changed = true;
				}

				if (IsEmptyValue(value))
				{
					_useApplicationBaseData.SetNull("TMPCOODTTM");
					_useApplicationBaseData.TMPCOODTTM = NullDefault.DateTimeDefault;
				}
				else
				{
					_useApplicationBaseData.SetNotNull("TMPCOODTTM");
					_useApplicationBaseData.TMPCOODTTM = value;
				}

				if (_changed)
				{
					InternalOnPropertyChanged("TMPCOODTTM", _useApplicationBaseData.TMPCOODTTM);
				}

			}
		}
		/// <summary>
		/// Primary key of the record. Unlike the other properties, it never calls CanAutoLoad or
		/// LoadByKey, so setting it cannot trigger a load under the old key.
		/// </summary>
		public virtual Int32 UseApplicationKey
		{
			get
			{
				return _useApplicationBaseData.APUSEKEY;
			}
			set
			{
				bool _changed = false;
				bool _modified = false;

				// A different key marks the component stale: IsValid and IsLoaded are cleared, so
				// the loaded column values no longer count as current for the new key.
				if (_useApplicationBaseData.APUSEKEY != value)
				{
					_useApplicationBaseData.SetDirty("APUSEKEY");
					_modified = true;
					IsValid = false;
					IsLoaded = false;
					_changed = true;
				}

				// Empty keys are stored as NullDefault.IntDefault and flagged null.
				// CheckAllRequired reports that as an error unless the component is New.
				if (IsEmptyValue(value))
				{
					_useApplicationBaseData.SetNull("APUSEKEY");
					_useApplicationBaseData.APUSEKEY = NullDefault.IntDefault;
				}
				else
				{
					_useApplicationBaseData.SetNotNull("APUSEKEY");
					_useApplicationBaseData.APUSEKEY = value;
				}

				// _changed and _modified are set together, so the parent is notified before the
				// property-change event for the same key change.
				if (_changed)
				{
					NotifyParent();
				}
				if (_modified)
				{
					InternalOnPropertyChanged("APUSEKEY", _useApplicationBaseData.APUSEKEY);
				}

			}
		}
		/// <summary>
		/// Code-based lookup. The USEAPPLSTATUS column holds the Code of an IComponentCode child,
		/// with " " as its placeholder.
		/// </summary>
		public virtual global::Welririx.CDR.Use.IStatusCode UseApplicationStatus
		{
			get
			{
				if (CanAutoLoad("USEAPPLSTATUS"))
				{
					LoadByKey();
				}

				Result _result = null;
				global::Welririx.Core.Business.IComponent _value = null;

				if (_useApplicationBaseData.USEAPPLSTATUS == NullDefault.StringDefault)
				{
					_useApplicationBaseData.USEAPPLSTATUS = " ";
					_useApplicationBaseData.SetNotNull("USEAPPLSTATUS");
				}


				_result = this.GetChild("Welririx.CDR.Use.StatusCode", "UseApplicationStatus", ref _value, true);

				// A newly set status object takes its Code from the column; an existing one
				// overwrites the column and raises a notification.
				if (_result[0].Code == (long) global::Welririx.Core.ResultCode.SuccessSetObject)
				{
					((global::Welririx.Core.Business.IComponentCode) _value).Code = _useApplicationBaseData.USEAPPLSTATUS;
				}
				else
				{
					if (_value != null)
					{
						_useApplicationBaseData.USEAPPLSTATUS = ((global::Welririx.Core.Business.IComponentCode) _value).Code;
						InternalOnPropertyChanged("USEAPPLSTATUS", _useApplicationBaseData.USEAPPLSTATUS);
					}
				}


				return (global::Welririx.CDR.Use.IStatusCode) _value;
			}
			set
			{
				if (CanAutoLoad("USEAPPLSTATUS"))
				{
					LoadByKey();
				}
				bool _changed = false;
				if ((value == null && _useApplicationBaseData.USEAPPLSTATUS != NullDefault.StringDefault)
				    || (value != null && _useApplicationBaseData.USEAPPLSTATUS != value.Code))
				{
					_useApplicationBaseData.SetDirty("USEAPPLSTATUS");
					_changed = true;
				}
				// A null status or a status with an empty Code removes the child and stores " ".
				// Otherwise the child's Code becomes the column value.
				if (value == null || ((global::Welririx.Core.Business.IComponentCode) value).Code == "")
				{
					RemoveChild("Welririx.CDR.Use.StatusCode", "UseApplicationStatus");
					_useApplicationBaseData.USEAPPLSTATUS = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Use.StatusCode", "UseApplicationStatus", value);
					_useApplicationBaseData.USEAPPLSTATUS = ((global::Welririx.Core.Business.IComponentCode) value).Code;
				}
				_useApplicationBaseData.SetNotNull("USEAPPLSTATUS");

				if (_changed)
				{
					InternalOnPropertyChanged("USEAPPLSTATUS",
						_useApplicationBaseData.USEAPPLSTATUS);
				}

			}
		}
		/// <summary>
		/// Double column following the StartDate pattern. Empty values become
		/// NullDefault.DoubleDefault with the column flagged null.
		/// </summary>
		public virtual Double UseArea
		{
			get
			{
				if (CanAutoLoad("USEAREA"))
				{
					LoadByKey();
				}

				return _useApplicationBaseData.USEAREA;
			}
			set
			{
				if (CanAutoLoad("USEAREA"))
				{
					LoadByKey();
				}
				bool _changed = false;

				// The comparison uses !=, so even a tiny difference in the double marks the column
				// dirty and fires a notification.
				if (_useApplicationBaseData.USEAREA != value)
				{
					_useApplicationBaseData.SetDirty("USEAREA");
					_changed = true;
				}

				if (IsEmptyValue(value))
				{
					_useApplicationBaseData.SetNull("USEAREA");
					_useApplicationBaseData.USEAREA = NullDefault.DoubleDefault;
				}
				else
				{
					_useApplicationBaseData.SetNotNull("USEAREA");
					_useApplicationBaseData.USEAREA = value;
				}

				if (_changed)
				{
					InternalOnPropertyChanged("USEAREA", _useApplicationBaseData.USEAREA);
				}

			}
		}
		/// <summary>
		/// Valuation collection, stamped with this application's key on creation like the other
		/// collections.
		/// </summary>
		public virtual global::Welririx.CDR.Use.IValuationCollection Valuations
		{
			get
			{

				global::Welririx.Core.Business.IComponent _value;
				Result _result = this.GetChild("Welririx.CDR.Use.ValuationCollection", "Valuations",
					out _value);

				if (_result[0].Code == (long) global::Welririx.Core.ResultCode.SuccessSetObject)
				{
					((global::Welririx.CDR.Use.IValuationCollectionBase) _value).UseApplication =
						_useApplicationBaseData.APUSEKEY;
				}
				return (global::Welririx.CDR.Use.IValuationCollection) _value;
			}
		}
		/// <summary>
		/// Work-application collection from the work-management namespace, scoped to APUSEKEY the
		/// same way when newly set.
		/// </summary>
		public virtual global::Welririx.WorkManagement.IWorkApplicationCollection WorkApplications
		{
			get
			{

				global::Welririx.Core.Business.IComponent _value;
				Result _result = this.GetChild("Welririx.WorkManagement.WorkApplicationCollection", "WorkApplications",
					out _value);

				if (_result[0].Code == (long) global::Welririx.Core.ResultCode.SuccessSetObject)
				{
					((global::Welririx.WorkManagement.IWorkApplicationCollectionBase) _value).UseApplication =
						_useApplicationBaseData.APUSEKEY;
				}
				return (global::Welririx.WorkManagement.IWorkApplicationCollection) _value;
			}
		}
		/// <summary>
		/// Same code-based lookup as UseApplicationStatus, over the WORKTYPE column and the child
		/// registered as "WorkType".
		/// </summary>
		public virtual global::Welririx.CDR.Use.IWorkType WorkType
		{
			get
			{
				if (CanAutoLoad("WORKTYPE"))
				{
					LoadByKey();
				}

				Result _result = null;
				global::Welririx.Core.Business.IComponent _value = null;

				if (_useApplicationBaseData.WORKTYPE == NullDefault.StringDefault)
				{
					_useApplicationBaseData.WORKTYPE = " ";
					_useApplicationBaseData.SetNotNull("WORKTYPE");
				}


				_result = this.GetChild("Welririx.CDR.Use.WorkType", "WorkType", ref _value, true);

				if (_result[0].Code == (long) global::Welririx.Core.ResultCode.SuccessSetObject)
				{
					((global::Welririx.Core.Business.IComponentCode) _value).Code = _useApplicationBaseData.WORKTYPE;
				}
				else
				{
					if (_value != null)
					{
						_useApplicationBaseData.WORKTYPE = ((global::Welririx.Core.Business.IComponentCode) _value).Code;
						InternalOnPropertyChanged("WORKTYPE", _useApplicationBaseData.WORKTYPE);
					}
				}


				return (global::Welririx.CDR.Use.IWorkType) _value;
			}
			set
			{
				if (CanAutoLoad("WORKTYPE"))
				{
					LoadByKey();
				}
				bool _changed = false;
				if ((value == null && _useApplicationBaseData.WORKTYPE != NullDefault.StringDefault)
				    || (value != null && _useApplicationBaseData.WORKTYPE != value.Code))
				{
					_useApplicationBaseData.SetDirty("WORKTYPE");
					_changed = true;
				}
				// For example, a work type with Code W over stored " " marks the column dirty,
				// registers the child and stores W.
				if (value == null || ((global::Welririx.Core.Business.IComponentCode) value).Code == "")
				{
					RemoveChild("Welririx.CDR.Use.WorkType", "WorkType");
					_useApplicationBaseData.WORKTYPE = " ";
				}
				else
				{
					SetChild("Welririx.CDR.Use.WorkType", "WorkType", value);
					_useApplicationBaseData.WORKTYPE = ((global::Welririx.Core.Business.IComponentCode) value).Code;
				}
				_useApplicationBaseData.SetNotNull("WORKTYPE");

				if (_changed)
				{
					InternalOnPropertyChanged("WORKTYPE",
						_useApplicationBaseData.WORKTYPE);
				}

			}
		}
		/// <summary>
		/// The X, Y and Z coordinates share the UseArea pattern, each on its own column, with no
		/// checks linking them.
		/// </summary>
		public virtual Double XCoordinate
		{
			get
			{
				if (CanAutoLoad("XCOORDINATE"))
				{
					LoadByKey();
				}

				return _useApplicationBaseData.XCOORDINATE;
			}
			set
			{
				if (CanAutoLoad("XCOORDINATE"))
				{
					LoadByKey();
				}
				bool _changed = false;

				if (_useApplicationBaseData.XCOORDINATE != value)
				{
					_useApplicationBaseData.SetDirty("XCOORDINATE");
					_changed = true;
				}

				if (IsEmptyValue(value))
				{
					_useApplicationBaseData.SetNull("XCOORDINATE");
					_useApplicationBaseData.XCOORDINATE = NullDefault.DoubleDefault;
				}
				else
				{
					_useApplicationBaseData.SetNotNull("XCOORDINATE");
					_useApplicationBaseData.XCOORDINATE = value;
				}

				if (_changed)
				{
					InternalOnPropertyChanged("XCOORDINATE", _useApplicationBaseData.XCOORDINATE);
				}

			}
		}
		public virtual Double YCoordinate
		{
			get
			{
				if (CanAutoLoad("YCOORDINATE"))
				{
					LoadByKey();
				}

				return _useApplicationBaseData.YCOORDINATE;
			}
			set
			{
				if (CanAutoLoad("YCOORDINATE"))
				{
					LoadByKey();
				}
				bool _changed = false;

				if (_useApplicationBaseData.YCOORDINATE != value)
				{
					_useApplicationBaseData.SetDirty("YCOORDINATE");
					_changed = true;
				}

				if (IsEmptyValue(value))
				{
					_useApplicationBaseData.SetNull("YCOORDINATE");
					_useApplicationBaseData.YCOORDINATE = NullDefault.DoubleDefault;
				}
				else
				{
					_useApplicationBaseData.SetNotNull("YCOORDINATE");
					_useApplicationBaseData.YCOORDINATE = value;
				}

				if (_changed)
				{
					InternalOnPropertyChanged("YCOORDINATE", _useApplicationBaseData.YCOORDINATE);
				}

			}
		}
		public virtual Double ZCoordinate
		{
			get
			{
				if (CanAutoLoad("ZCOORDINATE"))
				{
					LoadByKey();
				}

				return _useApplicationBaseData.ZCOORDINATE;
			}
			set
			{
				if (CanAutoLoad("ZCOORDINATE"))
				{
					LoadByKey();
				}
				bool _changed = false;

				if (_useApplicationBaseData.ZCOORDINATE != value)
				{
					_useApplicationBaseData.SetDirty("ZCOORDINATE");
					_changed = true;
				}

				if (IsEmptyValue(value))
				{
					_useApplicationBaseData.SetNull("ZCOORDINATE");
					_useApplicationBaseData.ZCOORDINATE = NullDefault.DoubleDefault;
				}
				else
				{
					_useApplicationBaseData.SetNotNull("ZCOORDINATE");
					_useApplicationBaseData.ZCOORDINATE = value;
				}

				if (_changed)
				{
					InternalOnPropertyChanged("ZCOORDINATE", _useApplicationBaseData.ZCOORDINATE);
				}

			}
		}

		/// <summary>
		/// Constant license name for this component, returned without any lookup.
		/// </summary>
		public override string SystemLicense
		{
			get { return "CDR Use"; }
		}

		/// <summary>
		/// Hands the shared data record to the base class. The attribute sets its client visibility
		/// level to None.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override global::Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return (this._useApplicationBaseData);
			}
		}
		#endregion Properties

		#region CheckRequired

		/// <summary>
		/// Starts from the base class's checks and appends one error for each missing field, so
		/// callers get every failure at once rather than only the first.
		/// </summary>
		protected override Result CheckAllRequired()
		{

			Result _returnResult = Result.Success;
			Result _result = Result.Success;
			_returnResult = base.CheckAllRequired();

			// Application's own required IDs are checked only when Application is non-null. That
			// result is merged in along with the error below.
			if (Application != null)
			{
				_result = Application.CheckRequiredIDs();
			}
			// Application fails when its record is a null record, when APKEY is null or when its
			// ID check failed. Any of these adds both the child result and a required-field error.
			if ((((global::Welririx.Core.Business.IComponent) Application).IsNullRec ||
			     IsNull("APKEY")) || !_result.IsSuccess)
			{
				_returnResult = _returnResult.Add(_result);
				_returnResult = _returnResult.Add(
					new Result((long) 4166002, ResultSeverity.Error,
						LoadLocalString("Component_ErrorRequired",
							new string[2] {"Application", "UseApplication"})));
			}
			// ApplicationNumber depends only on its APNO column; no child component is consulted.
			if ((IsNull("APNO")))
			{
				_returnResult = _returnResult.Add(
					new Result((long) 4166005, ResultSeverity.Error,
						LoadLocalString("Component_ErrorRequired",
							new string[2] {"ApplicationNumber", "UseApplication"})));
			}
			// When ApplicationType is null, _result still holds the outcome of the Application
			// check, and that outcome feeds the condition below.
			if (ApplicationType != null)
			{
				_result = ApplicationType.CheckRequiredIDs();
			}
			// Same three-way test as for Application, using the APUSEDEFNKEY column and the
			// ApplicationType child.
			if ((((global::Welririx.Core.Business.IComponent) ApplicationType).IsNullRec ||
			     IsNull("APUSEDEFNKEY")) || !_result.IsSuccess)
			{
				_returnResult = _returnResult.Add(_result);
				_returnResult = _returnResult.Add(
					new Result((long) 4166007, ResultSeverity.Error,
						LoadLocalString("Component_ErrorRequired",
							new string[2] {"ApplicationType", "UseApplication"})));
			}
			// The key is required only when ComponentStatus is not New, so components in New
			// status pass without one.
			if ((IsNull("APUSEKEY")) && ComponentStatus != ComponentProcessStatus.New)
			{
				_returnResult = _returnResult.Add(
					new Result((long) 4166009, ResultSeverity.Error,
						LoadLocalString("Component_ErrorRequired",
							new string[2] {"UseApplicationKey", "UseApplication"})));
			}
			return _returnResult;
		}

		#endregion CheckRequired

	}
}
