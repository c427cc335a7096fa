using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Welririx.CDR.Use
{
  /// <summary>
  /// CDR Review Result Group Link.
  /// </summary>
  [Serializable()]
  public class ReviewResultGroupLink : ReviewResultGroupLinkBase, IReviewResultGroupLink
  {
      /// <summary>
      /// Savepoint names passed to every begin, commit and rollback call; each operation keeps its
      /// own name, so each begins and ends its own savepoint.
      /// </summary>
      private const String AddSavePoint = "A_1030_4630";
      private const String UpdateSavePoint = "U_1030_4630";
      private const String DeleteSavePoint = "D_1030_4630";

      #region /* Constructors */

      /// <summary>
      ///  Constructor
      /// </summary>
      public ReviewResultGroupLink()
      : base()
      {
      }


      /// <summary>
      /// Handles serializing for the remoting framework.
      /// </summary>
      /// <param name="info"></param>
      /// <param name="context"></param>
      public ReviewResultGroupLink(SerializationInfo info, StreamingContext context) :
              base(info, context)
      {
      }

      #endregion /* Constructors */

      #region /* Methods */

      /// <summary>
      /// Inserts the new record into the database.  The Add function
      /// inserts the new ReviewResultGroupLink record into the database.  Add also populates the ReviewResultGroupLink with system defaults.
      /// </summary>
      /// <returns>A result indicating success or failure.</returns>
      public override Result Add()
      {
          // Holds the begin result, so a failure to open the transaction returns as is, with no
          // insert and no rollback.
          Result oResult = Result.Success;

          oResult = BeginTransaction(AddSavePoint);

          if(oResult.IsSuccess == true)
          {	
              try
              {
				  // Rolls back only this savepoint when the insert reports failure, adding the
				  // rollback outcome to the insert errors instead of replacing them.
				  oResult = AddInternal();

				  if( oResult.IsSuccess == true )
					  oResult = CommitTransaction(AddSavePoint);
				  else
					  oResult = oResult.Add(RollBackTransaction(AddSavePoint));

				  return oResult;
              }
              catch (Exception e)
              {
                    // An exception rolls back and is reported as error 2031 with the exception
                    // attached, not rethrown, so callers must check the returned result.
                    oResult = oResult.Add(RollBackTransaction(AddSavePoint));
                    oResult = oResult.Add(new Result(2031, ResultSeverity.Error, e));
              }
          }
		  return oResult;
	  }

      /// <summary>
      /// Update saves the ReviewResultGroupLink to the database and resets the active state of the object.
      /// </summary>
      /// <returns>A result indicating success or failure.</returns>
      public override Result Update()
	  {
          Result oResult = Result.Success;

          oResult = BeginTransaction(UpdateSavePoint);

          if(oResult.IsSuccess == true)
          {	
              try
              {
				  // A failed update keeps its own errors and appends the rollback result, just as
				  // in Add.
				  oResult = UpdateInternal();

				  if( oResult.IsSuccess == true )
					  oResult = CommitTransaction(UpdateSavePoint);
				  else
					  oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
				   
				  return oResult;
			  }
			  catch (Exception e)
              {
					// Exceptions during update become error 2032 after rollback; nothing
					// propagates to the caller.
					oResult = oResult.Add(RollBackTransaction(UpdateSavePoint));
					oResult = oResult.Add(new Result(2032, ResultSeverity.Error, e));
              }
          }
		  return oResult;
      } 

      /// <summary>
      /// Delete deletes the ReviewResultGroupLink from the database.
      /// </summary>
      /// <returns>A result indicating success or failure.</returns>
      public override Result Delete()
	  {
          Result oResult = Result.Success;

          oResult = BeginTransaction(DeleteSavePoint);

          if(oResult.IsSuccess == true)
          {	
              try
              {
                  // Unlike Add and Update, the result falls through to the final return rather
                  // than returning inside the try block; the outcome is the same.
                  oResult = DeleteInternal();

                  if( oResult.IsSuccess == true )
                      oResult = CommitTransaction(DeleteSavePoint);
                  else 
                      oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
              }
              catch (Exception e)
              {
					// Exceptions during delete become error 2033 after rollback.
					oResult = oResult.Add(RollBackTransaction(DeleteSavePoint));
					oResult = oResult.Add(new Result(2033, ResultSeverity.Error, e));
              }
          }
		  return oResult;
      }

      #endregion /* Methods */

  }

}
