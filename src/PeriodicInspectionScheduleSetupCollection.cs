using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;
namespace Welririx.CDR.Use
{    
  /// <summary>
  /// PeriodicInspectionScheduleSetupCollection is a component collection class.
  /// </summary>
  /// <remarks>PeriodicInspectionScheduleSetupCollection inherited from collection base.</remarks>
  [Serializable]
  public class PeriodicInspectionScheduleSetupCollection : PeriodicInspectionScheduleSetupCollectionBase , IPeriodicInspectionScheduleSetupCollection
  {
    #region Constructors
    /// <summary>
    /// Initializes a new instance of the PeriodicInspectionScheduleSetupCollection class.
    /// </summary>
    public PeriodicInspectionScheduleSetupCollection()
    {      
    }

    /// <summary>
    /// Initializes a new instance of the PeriodicInspectionScheduleSetupCollection class.
    /// </summary>
    public PeriodicInspectionScheduleSetupCollection(SerializationInfo info, StreamingContext context) : base(info, context)
    {      
    }   
    #endregion 		
  }
}
