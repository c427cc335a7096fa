/*
 * Wraps each save operation on a valuation detail (add, update, delete) in its own named
 * transaction. Each one begins the transaction, runs the matching internal operation from the base
 * class, commits if that succeeds, and rolls back if it fails or throws. Results are combined with
 * +=, so a rollback outcome and any exception error are added to the failing result rather than
 * replacing it. Each operation has its own transaction name and its own error code for exceptions.
 * Both constructors only forward to the base, one of them for serialization.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.CDR.Use;
namespace Welririx.CDR.Use
{
  [ Serializable ]
  public  class ValuationDetail:ValuationDetailBase ,IValuationDetail,IValuationDetailBase,IComponent,INonValidateComponent,IReadOnlyComponent,IDisposable,IXmlSerializable,ITransactable,IStateManager
  {
    #region Construction/ Destruction
    public ValuationDetail(SerializationInfo info ,StreamingContext context):base(info,context)
    {
      #region User Code
      #endregion
    }

    public ValuationDetail():base()
    {
      #region User Code
      #endregion
    }
    #endregion// Construction/ Destruction

    public override Result Add()
    {
      Result result = Result.Success;
      result = this.BeginTransaction( "A_1059_4234" );
      // If BeginTransaction fails, AddInternal never runs and the failed begin result is returned
      // as it is.
      if ( result.IsSuccess == true )
      {
        try
        {
          result = this.AddInternal();
          if ( result.IsSuccess == true )
          {
            // The commit result replaces the success from AddInternal, so a failed commit is what
            // the caller receives.
            result = this.CommitTransaction( "A_1059_4234" );
          }
          else
          {
            // Using += keeps the AddInternal failure and adds the rollback outcome to it.
            result += this.RollBackTransaction( "A_1059_4234" );
          }
        }
        catch ( Exception exception )
        {
          result += this.RollBackTransaction( "A_1059_4234" );
          // Exceptions become error 2031 here; Update uses 2032 and Delete uses 2033, so the code
          // tells which operation threw.
          result += new Result(2031, ResultSeverity.Error, exception);
        }
      }
      return result;
    }

    public override Result Update()
    {
      Result result = Result.Success;
      result = this.BeginTransaction( "U_1059_4234" );
      if ( result.IsSuccess == true )
      {
        try
        {
          result = this.UpdateInternal();
          if ( result.IsSuccess == true )
          {
            result = this.CommitTransaction( "U_1059_4234" );
          }
          else
          {
            // As in Add, the UpdateInternal failure is kept and the rollback result is added to
            // it.
            result += this.RollBackTransaction( "U_1059_4234" );
          }
        }
        catch ( Exception exception )
        {
          result += this.RollBackTransaction( "U_1059_4234" );
          result += new Result(2032, ResultSeverity.Error, exception);
        }
      }
      return result;
    }

    public override Result Delete()
    {
      Result result = Result.Success;
      result = this.BeginTransaction( "D_1059_4234" );
      if ( result.IsSuccess == true )
      {
        try
        {
          result = this.DeleteInternal();
          if ( result.IsSuccess == true )
          {
            result = this.CommitTransaction( "D_1059_4234" );
          }
          else
          {
            // The DeleteInternal failure is kept, and the rollback outcome is added to it.
            result += this.RollBackTransaction( "D_1059_4234" );
          }
        }
        catch ( Exception exception )
        {
          result += this.RollBackTransaction( "D_1059_4234" );
          result += new Result(2033, ResultSeverity.Error, exception);
        }
      }
      return result;
    }

    #region User Methods
    #endregion //User Methods
  }
}
