using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;


namespace Welririx.CDR.Use
{
  /// <summary>
  /// Business services for a StatusCodeLinks
  /// </summary>
  [Serializable()] 
  public class StatusCodeLinkCollection : StatusCodeLinkCollectionBase, IStatusCodeLinkCollection
  {
    /// <summary>
    /// Business Component StatusCodeLinkCollection Constructor.
    /// </summary>
    public StatusCodeLinkCollection() 
		{
		}

    
    
		/// <summary>
		/// StatusCodeLinkCollection Constructor used during serialization to deserialize the object.
		/// </summary>
		/// <param name="info">SerializationInfo used during deserialization.</param>
		/// <param name="context">StreamingContext used during deserialization.</param>
		public StatusCodeLinkCollection (SerializationInfo info, StreamingContext context) : base (info, context) 
    {}


    /// <summary>
    /// Take this appx type collection of statuses and clone them to the appx type
    /// key supplied.
    /// </summary>
    /// <param name="newAppKey">int</param>
    /// <returns>Result</returns>
    public Result CloneApplicationTypeStatusCode(int newAppKey)
    {
      Result oResult = Result.Success;
      IComponent oComponent;

      try
      {

        // One transaction wraps every clone, so a failure on any link rolls back all links already
        // copied to the new type.
        oResult += BeginTransaction("CloneAppTypeStatusCode");

        if (oResult.IsSuccess)
        {
          foreach (IStatusCodeLink statusCodeLink in this)
          {
            // Stops at the first failed clone, leaving the remaining links uncopied before the
            // rollback.
            if (!oResult.IsSuccess)
            {
              break;
            }

            CloningRule oRule = new CloningRule("this");
           
            // Keeps the source status code and replaces only the type key, so each copy links the
            // same status to newAppKey.
            oRule.m_oReplacementRules.Add("StatusCode.Code", statusCodeLink.StatusCode.Code, false); 
            oRule.m_oReplacementRules.Add("UseTypeKey.ApplicationTypeKey", newAppKey, false);

            oComponent = null;

            // The cloned component is not used here; only the result matters.
            oResult += statusCodeLink.Clone(oRule, out oComponent);
          }

          // An empty collection skips the loop and commits an empty transaction, returning
          // Success.
          if (oResult.IsSuccess)
          {
            oResult += CommitTransaction("CloneAppTypeStatusCode");
          }
          else
          {
            oResult += RollBackTransaction("CloneAppTypeStatusCode");
          }
        }
      }
      catch (Exception e)
      {
        // Also reached when BeginTransaction itself throws, so a rollback may run with no open
        // transaction.
        oResult += RollBackTransaction("CloneAppTypeStatusCode");
        oResult += new Result(7156997, ResultSeverity.Error, e.Message, e);
      }

      return oResult;
    }
  }
}
