using System;
using System.ComponentModel;
using System.Runtime.Serialization;


using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using Welririx.Core.Data;




namespace Welririx.CDR.Use
{
  /// <summary>
  /// Business services for a Status Code Link
  /// </summary>
  [Serializable()] 
  public class StatusCodeLink : StatusCodeLinkBase, IStatusCodeLink
  {
    /// <summary>
    /// Business Component StatusCodeLink Constructor.
    /// </summary>
    public StatusCodeLink() 
		{
		}

    
    
		/// <summary>
		/// StatusCodeLink Constructor used during serialization to deserialize the object.
		/// </summary>
		/// <param name="info">SerializationInfo used during deserialization.</param>
		/// <param name="context">StreamingContext used during deserialization.</param>
		public StatusCodeLink (SerializationInfo info, StreamingContext context) : base (info, context) 
    {}


    /// <summary>
    /// Adds this status link.
    /// </summary>
    /// <returns></returns>
    public Result AddStatusLink()
    {
      // Always overwritten by Add; a failure there is returned unchanged.
      Result res = Result.Success;

     res = Add();

      return res;

    }




     /// <summary>
    /// Deletes only if the status is not being used on an application at this time ok for delete
    /// </summary>
    /// <returns></returns>
    public Result DeleteStatusLink()
    {
      // Each branch below replaces this value, so the initial Success only reaches the caller when
      // the collection could not be created.
      Result res = Result.Success;
      

     // See if we have any applications with this status
     IUseApplicationCollection appColl = (IUseApplicationCollection) ServerApplication.NewComponent("Welririx.CDR.Use.UseApplicationCollection", null, this.UserInfo);


     // If the collection component cannot be created, nothing is checked or deleted and Success is
     // returned unchanged.
     if (appColl != null)
     {
       DBOperativeCollection dbOpCollection = new DBOperativeCollection();

       dbOpCollection.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.ApplicationType.ApplicationTypeKey", ComparisonOperator.EqualTo, this.UseTypeKey.ApplicationTypeKey));
       dbOpCollection.Add(new IDOperativeByCommonID("CDR.Use", "UseApplication.UseApplicationStatus.Code", ComparisonOperator.EqualTo, this.StatusCode.Code));

       
       // Loads only applications whose type matches this link's type and whose current status
       // matches this link's code; any row found blocks the delete.
       res = appColl.Load(dbOpCollection);

       if (res.IsSuccess)
       {
         // A successful load that finds no rows is the only path that deletes; a load failure is
         // returned as is and the link stays.
         if (res.IsNoDataFound)
         {
           // ok for delete
           res = Delete();  // delete this
          
         }
         else
         {
           // Still being used action not allowed
           res = res.Add(new Result(7156999, ResultSeverity.Critical, "The Status Code is in use by an Application(s) of this Type"));
         }
       }
     }
      

      return res;
    }



    #region ITransactable Members

    /// <summary>
    /// Adds this component's properties to the database.
    /// </summary>
    /// <seealso cref="Welririx.Core.Business.ITransactable.Add"/>
    /// <returns><see cref="Welririx.Core.Result"/></returns>
    public override Result Add()
    {
      Result oResult = Result.Success;

      // Begin Transaction
      oResult = BeginTransaction("A_1059_7156");
      // When the transaction cannot begin, the begin result is returned and AddInternal never
      // runs.
      if (oResult.IsSuccess)
      {
        try
        {
          // Perform AddInternal
          oResult = AddInternal();
          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("A_1059_7156");
          }
          else
          {
            // Appends the rollback result so the caller still sees the AddInternal failure that
            // caused it.
            oResult += RollBackTransaction("A_1059_7156");
          }
        }
        catch (Exception e)
        {
          oResult += RollBackTransaction("A_1059_7156");
          // Keeps the exception in the result instead of rethrowing, so callers learn of it only
          // through the returned Result.
          oResult += new Result(2031, ResultSeverity.Error, e);
        }
      }

      return oResult;
    }

    /// <summary>
    /// Updates this component's properties to the database.
    /// </summary>
    /// <seealso cref="Welririx.Core.Business.ITransactable.Update"/>
    /// <returns><see cref="Welririx.Core.Result"/></returns>
    public override Result Update()
    {
      Result oResult = Result.Success;

      // Begin Transaction
      oResult = BeginTransaction("U_1059_7156");
      // Same begin, commit or roll back pattern as Add, under its own transaction name and
      // exception code.
      if (oResult.IsSuccess)
      {
        try
        {
          // Perform UpdateInternal
          oResult = UpdateInternal();
          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("U_1059_7156");
          }
          else
          {
            oResult += RollBackTransaction("U_1059_7156");
          }
        }
        catch (Exception e)
        {
          oResult += RollBackTransaction("U_1059_7156");
          oResult += new Result(2032, ResultSeverity.Error, e);
        }
      }

      return oResult;
    }

    /// <summary>
    /// Deletes the records representing this component from the database.
    /// </summary>
    /// <seealso cref="Welririx.Core.Business.ITransactable.Delete"/>
    /// <returns><see cref="Welririx.Core.Result"/></returns>
    public override Result Delete()
    {
      Result oResult = Result.Success;

      // Begin Transaction
      oResult = BeginTransaction("D_1059_7156");
      // Same pattern again; DeleteStatusLink relies on this to delete inside a transaction of its
      // own.
      if (oResult.IsSuccess)
      {
        try
        {
          // Perform DeleteInternal
          oResult = DeleteInternal();
          if (oResult.IsSuccess)
          {
            oResult = CommitTransaction("D_1059_7156");
          }
          else
          {
            oResult += RollBackTransaction("D_1059_7156");
          }
        }
        catch (Exception e)
        {
          oResult += RollBackTransaction("D_1059_7156");
          oResult += new Result(2033, ResultSeverity.Error, e);
        }
      }

      return oResult;
    }

    #endregion ITransactable Members
  }
}
