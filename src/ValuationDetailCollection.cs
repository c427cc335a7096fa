/*
 * Serializable collection of valuation details whose two constructors only forward to the base,
 * where the table name, key column and defaults are set up.
 */
using System; 
using System.ComponentModel;
using System.Xml.Serialization; 
using System.Collections; 
using System.Collections.Generic; 
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data; 
using Welririx.Core.Business;
using IComponent = Welririx.Core.Business.IComponent;
using Welririx.Core.Attributes; 
using Welririx.CDR.Use;
namespace Welririx.CDR.Use
{
  [ Serializable ]
  public  class ValuationDetailCollection:ValuationDetailCollectionBase ,IValuationDetailCollection,IValuationDetailCollectionBase,IComponentCollection,IComponent,INonValidateComponent,IReadOnlyComponent,IDisposable,IXmlSerializable,ITransactable,IStateManager ,Welririx.Core.Data.Paging.IPager,ICollection,IEnumerable,IListSource
  {
    #region Construction/ Destruction
    /// <summary>
    /// Lets serialization rebuild the collection from SerializationInfo; the base constructor then
    /// sets the key column and defaults again.
    /// </summary>
    public ValuationDetailCollection( SerializationInfo info ,StreamingContext context):base(info,context)
    {
      #region User Code
      #endregion
    }

    public ValuationDetailCollection():base()
    {
      #region User Code
      #endregion
    }
    #endregion// Construction/ Destruction
  }
}
