using System;
using System.Collections;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Data;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;

using Welririx.Resources;
using System.Runtime.Serialization;

namespace Welririx.CDR.Use
{
	[Serializable()]
	public class UseReviewAssignment : UseReviewAssignmentBase , IUseReviewAssignment, IUseReviewAssignmentBase
	{

		public UseReviewAssignment(SerializationInfo info, StreamingContext context ) : base(info, context) { }

		public UseReviewAssignment()
		{
		}


		#region "Public Methods"
        #region "Invoke Methods"

		/// <summary>
		/// Add owns its transaction, so no transaction is opened here.
		/// </summary>
		public Result AddReviewAssignment()
		{
			Result oResult = Result.Success;

            oResult = this.Add();

			return oResult;

		}
		
		public Result UpdateReviewAssignment()
		{
			Result oResult = Result.Success;

            oResult = this.Update();

			return oResult;

		}
		
		public Result DeleteReviewAssignment()
		{
			Result oResult = Result.Success;

			oResult = base.BeginTransaction( "DeleteReviewAssignment" );
			if( oResult.IsSuccess  )
			{
				try
				{
					// A key of zero or below deletes nothing. The transaction is still committed
					// and Success is returned.
					if( this.AssignmentKey > 0)
					{
						oResult = base.DeleteInternal();
					}
					if( oResult.IsSuccess )
					{
						oResult = base.CommitTransaction( "DeleteReviewAssignment" );
					}
					else
					{
						// The failure is combined with the rollback result, so the caller sees the
						// original error as well as any rollback error.
						oResult = oResult + base.RollBackTransaction( "DeleteReviewAssignment" );
					}
				}
				catch( Exception oError )
				{
					oResult = oResult + base.RollBackTransaction( "DeleteReviewAssignment" );
					// Only the exception message is kept. The stack trace is not carried in the
					// result.
					oResult = oResult + new Result( 4227999L, ResultSeverity.Critical, oError.Message );
				}
			}
			return oResult;

		}


		/// <summary>
		/// (Specialized) the method that deletes the review assignement one at a time.  This is done internally on a transaction.
		/// </summary>
		/// <param name="oToBeDeletedList"></param>
		/// <remarks>
		/// <para />
		/// <list type="table">
		/// 	<listheader>
		/// 		<term>Revision History:</term>
		/// 	</listheader>
		/// 	<item>
		/// 		<term> 09.10.2009. (OurVersion: 7.5142.0.2538) Created new component. </term>
		/// 	</item>
		/// </list>
		/// </remarks>
		public Result DeleteAssignmentByKey( ArrayList oToBeDeletedList )
		{
			Result oResult = Result.Success;

			oResult = base.BeginTransaction( "DeleteAssignmentByKey" );
			if( oResult.IsSuccess )
			{
				try
				{
					foreach( object obToBeDeleted in oToBeDeletedList )
					{
						// Each key is loaded into this same instance. Clearing it first stops
						// values from the previous record from carrying into the next load or
						// delete.
						oResult = this.Clear();
						if( oResult.IsSuccess )
						{
							this.AssignmentKey = Welririx.Core.Converter.CastToInt( obToBeDeleted );

							oResult = this.LoadByKey();
							// A key with no row is skipped without failing the batch. Only a real
							// failure reaches the break below.
							if( oResult.IsSuccess && !oResult.IsNoDataFound )
							{
								oResult = base.DeleteInternal();
							}
							if( oResult.HasFailed )
							{
								// The first failure stops the loop, and the rollback below then
								// undoes every delete already made in this batch.
								break;
							}
						}
					}
					if( oResult.IsSuccess )
					{
						oResult = base.CommitTransaction( "DeleteAssignmentByKey" );
					}
					else
					{
						oResult = oResult + base.RollBackTransaction( "DeleteAssignmentByKey" );
					}
				}
				catch( Exception oError )
				{
					oResult = oResult + base.RollBackTransaction( "DeleteAssignmentByKey" );
					oResult = oResult + new Result( 4227999L, ResultSeverity.Critical, oError.Message );
				}
			}
			return oResult;

		}


		/// <summary>
		/// (Specialized) the method that reassigns the reviewer one at a time.  This is done internally on a transaction.
		/// </summary>
		/// <param name="oAssignmentKeyList"></param>
		/// <param name="sNewReviewer"></param>
		/// <remarks>
		/// <para />
		/// <list type="table">
		/// 	<listheader>
		/// 		<term>Revision History:</term>
		/// 	</listheader>
		/// 	<item>
		/// 		<term> 03.11.2009. (OurVersion: 7.5142.0.2539) Created new component. </term>
		/// 	</item>
		/// </list>
		/// </remarks>
		public Result ReassignReviewer( ArrayList oAssignmentKeyList, string sNewReviewer )
		{
			Result oResult = Result.Success;

			// This transaction is unnamed, and the commit and rollback below are unnamed too. Keep
			// the three calls matching if one is changed.
			oResult = base.BeginTransaction();
			if( oResult.IsSuccess )
			{
				try
				{
					foreach( object obAssignmentKey in oAssignmentKeyList )
					{
						oResult = this.Clear();
						if( oResult.IsSuccess)
						{
							this.AssignmentKey = Welririx.Core.Converter.CastToInt(obAssignmentKey);

							oResult = this.LoadByKey();
							if (oResult.IsSuccess && !oResult.IsNoDataFound)
							{
								// Only the reviewer's employee ID changes. The rest of the loaded
								// record is written back as read.
								this.Reviewer.EmployeeID = sNewReviewer;

								// Update opens and commits its own named transaction. Here that
								// transaction runs inside the outer one begun above.
								oResult = this.Update();
							}
							if (oResult.HasFailed)
							{
								break;
							}
						}
					}
					if (oResult.IsSuccess)
					{
						oResult = base.CommitTransaction();
					}
					else
					{
						oResult = oResult + base.RollBackTransaction();
					}
				}
				catch (Exception oError)
				{
					oResult = oResult + base.RollBackTransaction();
					oResult = oResult + new Result(4227998L, ResultSeverity.Critical, oError.Message);
				}
			}
			return oResult;

		}


		/// <summary>
		/// (Specialized) the method that reassigns assignment area one at a time.  This is done internally on a transaction.
		/// </summary>
		/// <param name="oAssignmentKeyList"></param>
		/// <param name="sArea"></param>
		/// <remarks>
		/// <para />
		/// <list type="table">
		/// 	<listheader>
		/// 		<term>Revision History:</term>
		/// 	</listheader>
		/// 	<item>
		/// 		<term> 03.11.2009. (OurVersion: 7.5142.0.2539) Created new component. </term>
		/// 	</item>
		/// </list>
		/// </remarks>
		public Result ReassignArea( ArrayList oAssignmentKeyList, string sArea )
		{
			Result oResult = Result.Success;

			oResult = base.BeginTransaction( "ReassignArea" );
			if( oResult.IsSuccess )
			{
				try
				{
					foreach( object obAssignmentKey in oAssignmentKeyList )
					{
						oResult = this.Clear();
						if( oResult.IsSuccess)
						{
							this.AssignmentKey = Welririx.Core.Converter.CastToInt(obAssignmentKey);

							oResult = this.LoadByKey();
							if (oResult.IsSuccess && !oResult.IsNoDataFound)
							{
								this.AssignmentArea = sArea;

								// The internal update is called directly, so the outer transaction
								// is the only one wrapping the write.
								oResult = base.UpdateInternal();
							}
							if (oResult.HasFailed)
							{
								break;
							}
						}
					}
					if( oResult.IsSuccess )
					{
						oResult = base.CommitTransaction( "ReassignArea" );
					}
					else
					{
						oResult = oResult + base.RollBackTransaction( "ReassignArea" );
					}
				}
				catch( Exception oError )
				{
					oResult = oResult + base.RollBackTransaction( "ReassignArea" );
					oResult = oResult + new Result( 4227998L, ResultSeverity.Critical, oError.Message );
				}
			}
			return oResult;

		}

		/// <summary>
		/// (Specialized) the method that check if that assignment have reviewer.
		/// </summary>
		/// <param name="nReviewTypeKey">Identify the review type</param>
		/// <param name="nAssignKey">Identify the assignment if it's new assignment then this value will be zero</param>
		/// <param name="sAssignmentGroup">Identify the assignment group the user will assign</param>
		/// <param name="sAssignmentArea">Identify the assignment area the user will assign</param>
		/// <param name="bReviewerFound">This will say is the assignment have reviewers</param>
		/// <remarks>
		/// <para />
		/// <list type="table">
		/// 	<listheader>
		/// 		<term>Revision History:</term>
		/// 	</listheader>
		/// 	<item>
		/// 		<term>09.02.2009.</term>
		/// 	</item>
		/// </list>
		/// </remarks>
		public Result CheckAssignmentArea ( int nReviewTypeKey, int nAssignKey, string sAssignmentGroup, string sAssignmentArea, out bool bReviewerFound )
		{
			Result oResult = Result.Success;
			// Starts as true so a failed query or an exception reports the area as taken. Only a
			// successful query that returns no rows clears it.
			bReviewerFound = true;
			
			//Formulate the select operative list
			try
			{			
				DBOperativeCollection oSelectColumns = new DBOperativeCollection();
				oSelectColumns.Add( new IDOperativeByCommonID("CDR.Use", "UseReviewAssignment.AssignmentKey")   );			
			
				DBOperativeCollection oOperativeList = new DBOperativeCollection();
				oOperativeList.Add( new IDOperativeByCommonID("CDR.Use", "UseReviewAssignment.ReviewType.ReviewTypeKey", ComparisonOperator.Equal, nReviewTypeKey) );
				oOperativeList.Add( new IDOperativeByCommonID("CDR.Use", "UseReviewAssignment.AssignmentGroup.AssignmentGroup", ComparisonOperator.Equal, sAssignmentGroup) );
				oOperativeList.Add( new IDOperativeByCommonID("CDR.Use", "UseReviewAssignment.AssignmentArea", ComparisonOperator.Equal, sAssignmentArea) );

                // When an existing assignment is edited, its own row is left out so it does not
                // count as the area's reviewer. A new assignment passes zero and skips this
                // filter.
                if(nAssignKey > 0)
                {
                    oOperativeList.Add(new IDOperativeByCommonID("CDR.Use", "UseReviewAssignment.AssignmentKey", ComparisonOperator.NotEqual, nAssignKey));
                }
			
				DataSource oSource = new DataSource();
				DataSetPager oPager	= null;

				//Formulate the scheme
				SchemaLoader oSchemaLoader	= ServerApplication.GetSchemaLoader( this.UserInfo.UsersDefaultProvider );
				CDBSchema oQuerySchema		= null;
			
				//The main component load
				oResult = oSchemaLoader.GenerateSchemaByCommonID("CDR.Use", "UseReviewAssignment", ref oQuerySchema);
				if (oResult.IsSuccess)
				{
					oResult = oSchemaLoader.AddToSchemaByCommonID("CDR.Use", "UseReviewAssignment.AssignmentGroup" ,  ref oQuerySchema);
				}
				if( oResult.IsSuccess )
				{
					oResult = oSchemaLoader.AddToSchemaByCommonID("CDR.Use", "UseReviewAssignment.ReviewType" ,  ref oQuerySchema );
				}
				if( oResult.IsSuccess )
				{
					oResult = oSource.Init( oQuerySchema, this.UserInfo.UsersDefaultProvider );
				}
				if( oResult.IsSuccess )
				{
					oResult = oSource.Select_AsSingleTable( oSelectColumns, oOperativeList, ref oPager );
				}
				// The pager is read only after the select has succeeded. Any earlier failure
				// leaves the flag true.
				if( oResult.IsSuccess && oPager.Tables[ 0 ].Rows.Count == 0 )
				{
					bReviewerFound = false;
				}
			}
			catch( Exception oError )
			{
				oResult = oResult + new Result( 4227996L, ResultSeverity.Critical, oError.Message );
			}

			return oResult;
		}

        /// <summary>
        /// (Specialized) the method that check if that assignment have been use in a loaded review.
        /// </summary>
        /// <param name="sAssignmentGroupKey">Identify the assignment group should be deleted</param>
        /// <param name="bRecordFound">True if found otherwise its false</param>
        /// <remarks>
        /// <para />
        /// <list type="table">
        /// 	<listheader>
        /// 		<term>Revision History:</term>
        /// 	</listheader>
        /// 	<item>
        /// 		<term>2009.09.17. Created method.</term>
        /// 	</item>
        /// </list>
        /// </remarks>
        public Result CheckAssignmentGroupInUsed(int sAssignmentGroupKey, out bool bRecordFound)
        {
            Result oResult = Result.Success;
            // Defaults to true so a failed load or an exception reads as "in use". Callers
            // deleting a group then stop rather than remove one still referenced.
            bRecordFound = true;

            try
            {
                // If no component comes back, the result stays Success and the flag stays true.
                IUseReviewAssignmentCollection oGroupAssignments = (IUseReviewAssignmentCollection)ServerApplication.NewComponent("Welririx.CDR.Use.UseReviewAssignmentCollection", null, this.UserInfo);

                if (oGroupAssignments != null)
                {
                    // Filters the collection load to assignments in this group.
                    oGroupAssignments.AssignmentGroup = sAssignmentGroupKey;

                    oResult = oGroupAssignments.Load();
                    if (oResult.IsSuccess && oGroupAssignments.Count == 0)
                    {
                        bRecordFound = false;
                    }
                }
            }
            catch (Exception oError)
            {
                oResult = oResult + new Result(4227996L, ResultSeverity.Critical, oError.Message);
            }

            return oResult;
        }

        #endregion //"Invoke Methods"
        #region "Stub Methods"

		/// <summary>
		/// Wraps the internal add in its own named transaction. If the add fails or throws, the
		/// transaction is rolled back before the result returns.
		/// </summary>
		public override Result Add()
		{
			Result oResult = Result.Success;

			oResult = base.BeginTransaction( "AddUseRevAsgn" );
			if( oResult.IsSuccess )
			{
				try
				{
					oResult = base.AddInternal();
					if( oResult.IsSuccess )
					{
						oResult = base.CommitTransaction( "AddUseRevAsgn" );
					}
					else
					{
						oResult = oResult + base.RollBackTransaction( "AddUseRevAsgn" );
					}
				}
				catch( Exception oError )
				{
					oResult = oResult + base.RollBackTransaction( "AddUseRevAsgn" );
					// The whole exception is passed to the result here, not just its message as in
					// the invoke methods.
					oResult = oResult + new Result( 2031, ResultSeverity.Error, oError );
				}
			}
			return oResult;

		}

		
		/// <summary>
		/// Same pattern as Add, for the internal update. A caller that already holds a transaction,
		/// such as ReassignReviewer, nests this one inside it.
		/// </summary>
		public override Result Update()
		{
			Result oResult = Result.Success;

			oResult = base.BeginTransaction( "UpdateUseRevAsgn" );
			if( oResult.IsSuccess )
			{
				try
				{
					oResult = base.UpdateInternal();
					if( oResult.IsSuccess )
					{
						oResult = base.CommitTransaction( "UpdateUseRevAsgn" );
					}
					else
					{
						oResult = oResult + base.RollBackTransaction( "UpdateUseRevAsgn" );
					}
				}
				catch( Exception oError )
				{
					oResult = oResult + base.RollBackTransaction( "UpdateUseRevAsgn" );
					oResult = oResult + new Result( 2032, ResultSeverity.Error, oError );
				}
			}
			return oResult;

		}

		
		/// <summary>
		/// Same pattern as Add, for the internal delete. It does not check the key first, unlike
		/// DeleteReviewAssignment.
		/// </summary>
		public override Result Delete()
		{
			Result oResult = Result.Success;

			oResult = base.BeginTransaction( "DeleteUseRevAsgn" );
			if( oResult.IsSuccess )
			{
				try
				{
					oResult = base.DeleteInternal();
					if( oResult.IsSuccess )
					{
						oResult = base.CommitTransaction( "DeleteUseRevAsgn" );
					}
					else
					{
						oResult = oResult + base.RollBackTransaction( "DeleteUseRevAsgn" );
					}
				}
				catch( Exception oError )
				{
					oResult = oResult + base.RollBackTransaction( "DeleteUseRevAsgn" );
					oResult = oResult + new Result( 2033, ResultSeverity.Error, oError );
				}
			}
			return oResult;


		}

		#endregion //stub methods
		#endregion //Public Methods
	}
}
