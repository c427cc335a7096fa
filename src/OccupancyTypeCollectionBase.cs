using System;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Resources;
using Welririx.Core;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using IComponent = Welririx.Core.Business.IComponent;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Attachments;
using Welririx.CDR.Use;
// Start additional namespaces
// End additional namespaces
namespace Welririx.CDR.Use
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class OccupancyTypeCollectionBase : ComponentCodeCollection, IOccupancyTypeCollectionBase, IComponentCollection, IComponent, INonValidateComponent, IReadOnlyComponent, IDisposable, IXmlSerializable, ITransactable, IStateManager, IPager, System.Collections.ICollection, System.Collections.IEnumerable, System.ComponentModel.IListSource
    {
        #region Data Members

        OccupancyTypeBase.OccupancyTypeBaseData _occupancyTypeBaseData = new OccupancyTypeBase.OccupancyTypeBaseData();
        #endregion
        #region Constructors

        public OccupancyTypeCollectionBase()
            : base()
        {
            m_sTableName = "USEOCCUPANCYTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            ((Component)this).SetDefaultValues();
        }

        public OccupancyTypeCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            m_sTableName = "USEOCCUPANCYTYPE";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            ((Component)this).SetDefaultValues();
        }
        #endregion
        #region Public Instance Properties

        protected override string ChildMoniker
        {
            get
            {
                return typeof(OccupancyType).FullName;
            }
        }
        public virtual string Code
        {
            get
            {
                return _occupancyTypeBaseData.CODE;
            }
            set
            {
                bool parentNotify = false;
                bool FirePropertyChanged = false;
                if (_occupancyTypeBaseData.CODE != (string)value)
                {
                    _occupancyTypeBaseData.SetDirty("CODE");
                    FirePropertyChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    parentNotify = true;
                }
                if (Component.IsEmptyValue(value))
                {
                    _occupancyTypeBaseData.SetNull("CODE");
                    _occupancyTypeBaseData.CODE = NullDefault.StringDefault;
                }
                else
                {
                    _occupancyTypeBaseData.SetNotNull("CODE");
                    _occupancyTypeBaseData.CODE = value;
                }
                if (parentNotify)
                {
                    NotifyParent();
                }
                if (FirePropertyChanged)
                {
                    this.InternalOnPropertyChanged("CODE", _occupancyTypeBaseData.CODE);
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
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal)]
        public override IComponentData UnderlyingDataStore
        {
            get
            {
                return this._occupancyTypeBaseData;
            }
        }
        #endregion
        #region Public Shared Methods

        /// <summary>
        /// Get the data for the property with the given string name.
        /// </summary>
        /// <param name="name">The name of the property being retrieved.</param>
        public override object GetDataValue(string name)
        {
            object oValue = null;
            string propertyName = name.ToUpper();
            switch (propertyName)
            {
                case "CODE":
                    oValue = this._occupancyTypeBaseData.CODE;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        public new static Result GetSchemaTable(out SchemaTable oTable)
        {
            return OccupancyTypeBase.GetSchemaTable(out oTable);
        }
        #endregion
        #region Protected Instance Methods

        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = null;
            return OccupancyTypeBase.GetSchemaTable(out oTable);
        }
        /// <summary>
        /// Set the data for the property with the given string name.
        /// </summary>
        /// <param name="name">The name of the property whose data is being set.</param>
        /// <param name="value">The data value for the field code.</param>
        public override Result SetDataValue(string name, object value)
        {
            Result status = Result.Success;
            string propertyName = name.ToUpper();
            switch (propertyName)
            {
                case "CODE":
                    if (value is string)
                    {
                        if ((string)value != this._occupancyTypeBaseData.CODE)
                        {
                            this._occupancyTypeBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _occupancyTypeBaseData.CODE = (string)value;
                            NotifyParent();
                            this.InternalOnPropertyChanged("CODE", _occupancyTypeBaseData.CODE);
                        }
                        if (Component.IsEmptyValue(value))
                        {
                            this._occupancyTypeBaseData.SetNull("CODE");
                        }
                        else
                        {
                            this._occupancyTypeBaseData.SetNotNull("CODE");
                        }
                    }
                    else
                    {
                        status = new Result((int) ResultCode.Component_ErrorInvalidValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] {name, "System.String", Convert.ToString(value)}));
                    }
                    break;
                default:
                    status = base.SetDataValue(name, value);
                    break;
            }
            return status;
        }
        /// <summary>
        /// Sets the default values for the data members used in this component.
        /// </summary>
        /// <remarks>
        /// This will set all data members to their initial value as defined by the business object.
        /// Setting a field's value to NullDefault.XXXDefault will clear the field.
        /// </remarks>
        public override void SetDefaultValues()
        {
            _occupancyTypeBaseData.ADDBY = NullDefault.StringDefault;
            _occupancyTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _occupancyTypeBaseData.CODE = NullDefault.StringDefault;
            _occupancyTypeBaseData.DESCRIPT = NullDefault.StringDefault;
            _occupancyTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _occupancyTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _occupancyTypeBaseData.MODBY = NullDefault.StringDefault;
            _occupancyTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
    } // OccupancyTypeCollectionBase
} // Welririx.CDR.Use
