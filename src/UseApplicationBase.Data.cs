namespace Welririx.CDR.Use
{
    using System;
    using System.Data.Common;
    using System.ComponentModel;

    using Welririx.Core;
    using Welririx.Core.Business;

	public abstract partial class UseApplicationBase : Welririx.Core.Business.Component, IUseApplicationBase
    {
        public override void SetDefaultValues()
        {
            _useApplicationBaseData.ACTLVLTN = NullDefault.DecimalDefault;
            _useApplicationBaseData.ADDBY = NullDefault.StringDefault;
            _useApplicationBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _useApplicationBaseData.ADDRKEY = NullDefault.IntDefault;
            _useApplicationBaseData.APBY = NullDefault.StringDefault;
            _useApplicationBaseData.APDTTM = NullDefault.DateTimeDefault;
            _useApplicationBaseData.APKEY = NullDefault.IntDefault;
            _useApplicationBaseData.APMODLKEY = NullDefault.IntDefault;
            _useApplicationBaseData.APNAME = NullDefault.StringDefault;
            _useApplicationBaseData.APNO = NullDefault.StringDefault;
            _useApplicationBaseData.APPRJKEY = NullDefault.IntDefault;
            _useApplicationBaseData.APUSEDEFNKEY = NullDefault.IntDefault;
            _useApplicationBaseData.APUSEKEY = NullDefault.IntDefault;
            _useApplicationBaseData.APUSEPROCESSSTATEKEY = NullDefault.IntDefault;
            _useApplicationBaseData.BATCHKEY = NullDefault.IntDefault;
            _useApplicationBaseData.BLDGFLOOR = NullDefault.IntDefault;
            _useApplicationBaseData.BLDGROOM = NullDefault.IntDefault;
            _useApplicationBaseData.CALCVLTN = NullDefault.DecimalDefault;
            _useApplicationBaseData.CAPACITY = NullDefault.StringDefault;
            _useApplicationBaseData.COMMENTS = NullDefault.StringDefault;
            _useApplicationBaseData.COMPKEY = NullDefault.IntDefault;
            _useApplicationBaseData.COOBY = NullDefault.StringDefault;
            _useApplicationBaseData.COODTTM = NullDefault.DateTimeDefault;
            _useApplicationBaseData.DECLVLTN = NullDefault.DecimalDefault;
            _useApplicationBaseData.ENDDTTM = NullDefault.DateTimeDefault;
            _useApplicationBaseData.EXPDTTM = NullDefault.DateTimeDefault;
            _useApplicationBaseData.FINBY = NullDefault.StringDefault;
            _useApplicationBaseData.FINDTTM = NullDefault.DateTimeDefault;
            _useApplicationBaseData.GROUPKEY = NullDefault.IntDefault;
            _useApplicationBaseData.ISSBY = NullDefault.StringDefault;
            _useApplicationBaseData.ISSDTTM = NullDefault.DateTimeDefault;
            _useApplicationBaseData.LINEARFROMFT = 0;
            _useApplicationBaseData.LINEARFROMM = 0;
            _useApplicationBaseData.LINEARTOFT = 0;
            _useApplicationBaseData.LINEARTOM = 0;
            _useApplicationBaseData.LOC = NullDefault.StringDefault;
            _useApplicationBaseData.LSTACTDTTM = NullDefault.DateTimeDefault;
            _useApplicationBaseData.MODBY = NullDefault.StringDefault;
            _useApplicationBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _useApplicationBaseData.NOPAGES = NullDefault.ShortDefault;
            _useApplicationBaseData.NOPLANS = NullDefault.ShortDefault;
            _useApplicationBaseData.OCCUPANCYTYPE = NullDefault.StringDefault;
            _useApplicationBaseData.PLANREV = "N";
            _useApplicationBaseData.PRCLKEY = NullDefault.IntDefault;
            _useApplicationBaseData.PRI = NullDefault.StringDefault;
            _useApplicationBaseData.PROPERTYCONVEYANCE = NullDefault.IntDefault;
            _useApplicationBaseData.PROPERTYCRANEDERRICK = NullDefault.IntDefault;
            _useApplicationBaseData.PROPERTYEQUIPMENT = NullDefault.IntDefault;
            _useApplicationBaseData.PROPERTYFACADE = NullDefault.IntDefault;
            _useApplicationBaseData.PROPERTYMATERIAL = NullDefault.IntDefault;
            _useApplicationBaseData.PROPERTYVESSEL = NullDefault.IntDefault;
            _useApplicationBaseData.PROPKEY = NullDefault.IntDefault;
            _useApplicationBaseData.PROPOCCUPKEY = NullDefault.IntDefault;
            _useApplicationBaseData.STARTDTTM = NullDefault.DateTimeDefault;
            _useApplicationBaseData.STAT = "O";
            _useApplicationBaseData.TMPCOOBY = NullDefault.StringDefault;
            _useApplicationBaseData.TMPCOODTTM = NullDefault.DateTimeDefault;
            _useApplicationBaseData.USEAPPLSTATUS = NullDefault.StringDefault;
            _useApplicationBaseData.USEAREA = NullDefault.DoubleDefault;
            _useApplicationBaseData.WORKTYPE = NullDefault.StringDefault;
            _useApplicationBaseData.XCOORDINATE = 0;
            _useApplicationBaseData.YCOORDINATE = 0;
            _useApplicationBaseData.ZCOORDINATE = 0;
            base.SetDefaultValues();
        }

        private static object m_SchemaTableSync = new Object();

		[System.CodeDom.Compiler.GeneratedCodeAttribute("Example Vendor Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class UseApplicationBaseData : Welririx.Core.Business.ComponentData<UseApplicationBaseData>
        {
            public decimal ACTLVLTN;
            public string ADDBY;
            public DateTime ADDDTTM;
            public int ADDRKEY;
            public string APBY;
            public DateTime APDTTM;
            public int APKEY;
            public int APMODLKEY;
            public string APNAME;
            public string APNO;
            public int APPRJKEY;
            public int APUSEDEFNKEY;
            public int APUSEKEY;
            public int APUSEPROCESSSTATEKEY;
            public int BATCHKEY;
            public int BLDGFLOOR;
            public int BLDGROOM;
            public decimal CALCVLTN;
            public string CAPACITY;
            public string COMMENTS;
            public string COMMENTS_SEARCH;
            public int COMPKEY;
            public string COOBY;
            public DateTime COODTTM;
            public decimal DECLVLTN;
            public DateTime ENDDTTM;
            public DateTime EXPDTTM;
            public string FINBY;
            public DateTime FINDTTM;
            public int GROUPKEY;
            public string ISSBY;
            public DateTime ISSDTTM;
            public double LINEARFROMFT;
            public double LINEARFROMM;
            public double LINEARTOFT;
            public double LINEARTOM;
            public string LOC;
            public DateTime LSTACTDTTM;
            public string MODBY;
            public DateTime MODDTTM;
            public short NOPAGES;
            public short NOPLANS;
            public string OCCUPANCYTYPE;
            public string PLANREV;
            public int PRCLKEY;
            public string PRI;
            public int PROPERTYCONVEYANCE;
            public int PROPERTYCRANEDERRICK;
            public int PROPERTYEQUIPMENT;
            public int PROPERTYFACADE;
            public int PROPERTYMATERIAL;
            public int PROPERTYVESSEL;
            public int PROPKEY;
            public int PROPOCCUPKEY;
            public DateTime STARTDTTM;
            public string STAT;
            public string TMPCOOBY;
            public DateTime TMPCOODTTM;
            public string USEAPPLSTATUS;
            public double USEAREA;
            public string WORKTYPE;
            public double XCOORDINATE;
            public double YCOORDINATE;
            public double ZCOORDINATE;

            public UseApplicationBaseData() : base(64)
            {
            }

            public override int GetColumnIndex(string name)
            {
                var index = -1;
                switch (name.ToUpper())
                {
                    case "ACTLVLTN":
                        index = 0;
                        break;
                    case "ADDBY":
                        index = 1;
                        break;
                    case "ADDDTTM":
                        index = 2;
                        break;
                    case "ADDRKEY":
                        index = 3;
                        break;
                    case "APBY":
                        index = 4;
                        break;
                    case "APDTTM":
                        index = 5;
                        break;
                    case "APKEY":
                        index = 6;
                        break;
                    case "APMODLKEY":
                        index = 7;
                        break;
                    case "APNAME":
                        index = 8;
                        break;
                    case "APNO":
                        index = 9;
                        break;
                    case "APPRJKEY":
                        index = 10;
                        break;
                    case "APUSEDEFNKEY":
                        index = 11;
                        break;
                    case "APUSEKEY":
                        index = 12;
                        break;
                    case "APUSEPROCESSSTATEKEY":
                        index = 13;
                        break;
                    case "BATCHKEY":
                        index = 14;
                        break;
                    case "BLDGFLOOR":
                        index = 15;
                        break;
                    case "BLDGROOM":
                        index = 16;
                        break;
                    case "CALCVLTN":
                        index = 17;
                        break;
                    case "CAPACITY":
                        index = 18;
                        break;
                    case "COMMENTS":
                        index = 19;
                        break;
                    case "COMMENTS_SEARCH":
                        index = 20;
                        break;
                    case "COMPKEY":
                        index = 21;
                        break;
                    case "COOBY":
                        index = 22;
                        break;
                    case "COODTTM":
                        index = 23;
                        break;
                    case "DECLVLTN":
                        index = 24;
                        break;
                    case "ENDDTTM":
                        index = 25;
                        break;
                    case "EXPDTTM":
                        index = 26;
                        break;
                    case "FINBY":
                        index = 27;
                        break;
                    case "FINDTTM":
                        index = 28;
                        break;
                    case "GROUPKEY":
                        index = 29;
                        break;
                    case "ISSBY":
                        index = 30;
                        break;
                    case "ISSDTTM":
                        index = 31;
                        break;
                    case "LINEARFROMFT":
                        index = 32;
                        break;
                    case "LINEARFROMM":
                        index = 33;
                        break;
                    case "LINEARTOFT":
                        index = 34;
                        break;
                    case "LINEARTOM":
                        index = 35;
                        break;
                    case "LOC":
                        index = 36;
                        break;
                    case "LSTACTDTTM":
                        index = 37;
                        break;
                    case "MODBY":
                        index = 38;
                        break;
                    case "MODDTTM":
                        index = 39;
                        break;
                    case "NOPAGES":
                        index = 40;
                        break;
                    case "NOPLANS":
                        index = 41;
                        break;
                    case "OCCUPANCYTYPE":
                        index = 42;
                        break;
                    case "PLANREV":
                        index = 43;
                        break;
                    case "PRCLKEY":
                        index = 44;
                        break;
                    case "PRI":
                        index = 45;
                        break;
                    case "PROPERTYCONVEYANCE":
                        index = 46;
                        break;
                    case "PROPERTYCRANEDERRICK":
                        index = 47;
                        break;
                    case "PROPERTYEQUIPMENT":
                        index = 48;
                        break;
                    case "PROPERTYFACADE":
                        index = 49;
                        break;
                    case "PROPERTYMATERIAL":
                        index = 50;
                        break;
                    case "PROPERTYVESSEL":
                        index = 51;
                        break;
                    case "PROPKEY":
                        index = 52;
                        break;
                    case "PROPOCCUPKEY":
                        index = 53;
                        break;
                    case "STARTDTTM":
                        index = 54;
                        break;
                    case "STAT":
                        index = 55;
                        break;
                    case "TMPCOOBY":
                        index = 56;
                        break;
                    case "TMPCOODTTM":
                        index = 57;
                        break;
                    case "USEAPPLSTATUS":
                        index = 58;
                        break;
                    case "USEAREA":
                        index = 59;
                        break;
                    case "WORKTYPE":
                        index = 60;
                        break;
                    case "XCOORDINATE":
                        index = 61;
                        break;
                    case "YCOORDINATE":
                        index = 62;
                        break;
                    case "ZCOORDINATE":
                        index = 63;
                        break;
}
                return index;
            }

            protected override void Copy(UseApplicationBaseData from, UseApplicationBaseData to)
            {
                to.ACTLVLTN = from.ACTLVLTN;
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADDRKEY = from.ADDRKEY;
                to.APBY = from.APBY;
                to.APDTTM = from.APDTTM;
                to.APKEY = from.APKEY;
                to.APMODLKEY = from.APMODLKEY;
                to.APNAME = from.APNAME;
                to.APNO = from.APNO;
                to.APPRJKEY = from.APPRJKEY;
                to.APUSEDEFNKEY = from.APUSEDEFNKEY;
                to.APUSEKEY = from.APUSEKEY;
                to.APUSEPROCESSSTATEKEY = from.APUSEPROCESSSTATEKEY;
                to.BATCHKEY = from.BATCHKEY;
                to.BLDGFLOOR = from.BLDGFLOOR;
                to.BLDGROOM = from.BLDGROOM;
                to.CALCVLTN = from.CALCVLTN;
                to.CAPACITY = from.CAPACITY;
                to.COMMENTS = from.COMMENTS;
                to.COMMENTS_SEARCH = from.COMMENTS_SEARCH;
                to.COMPKEY = from.COMPKEY;
                to.COOBY = from.COOBY;
                to.COODTTM = from.COODTTM;
                to.DECLVLTN = from.DECLVLTN;
                to.ENDDTTM = from.ENDDTTM;
                to.EXPDTTM = from.EXPDTTM;
                to.FINBY = from.FINBY;
                to.FINDTTM = from.FINDTTM;
                to.GROUPKEY = from.GROUPKEY;
                to.ISSBY = from.ISSBY;
                to.ISSDTTM = from.ISSDTTM;
                to.LINEARFROMFT = from.LINEARFROMFT;
                to.LINEARFROMM = from.LINEARFROMM;
                to.LINEARTOFT = from.LINEARTOFT;
                to.LINEARTOM = from.LINEARTOM;
                to.LOC = from.LOC;
                to.LSTACTDTTM = from.LSTACTDTTM;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.NOPAGES = from.NOPAGES;
                to.NOPLANS = from.NOPLANS;
                to.OCCUPANCYTYPE = from.OCCUPANCYTYPE;
                to.PLANREV = from.PLANREV;
                to.PRCLKEY = from.PRCLKEY;
                to.PRI = from.PRI;
                to.PROPERTYCONVEYANCE = from.PROPERTYCONVEYANCE;
                to.PROPERTYCRANEDERRICK = from.PROPERTYCRANEDERRICK;
                to.PROPERTYEQUIPMENT = from.PROPERTYEQUIPMENT;
                to.PROPERTYFACADE = from.PROPERTYFACADE;
                to.PROPERTYMATERIAL = from.PROPERTYMATERIAL;
                to.PROPERTYVESSEL = from.PROPERTYVESSEL;
                to.PROPKEY = from.PROPKEY;
                to.PROPOCCUPKEY = from.PROPOCCUPKEY;
                to.STARTDTTM = from.STARTDTTM;
                to.STAT = from.STAT;
                to.TMPCOOBY = from.TMPCOOBY;
                to.TMPCOODTTM = from.TMPCOODTTM;
                to.USEAPPLSTATUS = from.USEAPPLSTATUS;
                to.USEAREA = from.USEAREA;
                to.WORKTYPE = from.WORKTYPE;
                to.XCOORDINATE = from.XCOORDINATE;
                to.YCOORDINATE = from.YCOORDINATE;
                to.ZCOORDINATE = from.ZCOORDINATE;
}
        }
    }
}
