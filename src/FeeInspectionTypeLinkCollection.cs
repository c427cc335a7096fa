using System;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.ComponentModel;
using Welririx.Core;
using Welririx.Core.Business;
using Component = Welririx.Core.Business.Component;
using Welririx.CDR;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Collection Class file for Use CDR FeeInspectionTypeLinkCollection
	/// This code contains business rules that are unique to the Use
	/// product for the FeeInspectionTypeLinkCollection component.
	/// </summary>
	[Serializable] // SENSITIVITY LEVEL="Performance"
	public class FeeInspectionTypeLinkCollection : FeeInspectionTypeLinkCollectionBase, IFeeInspectionTypeLinkCollection
	{
		#region Constructors

		/// <summary>
		/// Construct a new FeeInspectionTypeLinkCollection
		/// </summary>
		public FeeInspectionTypeLinkCollection()
			: base()
		{
		} // FeeInspectionTypeLinkCollection

		/// <summary>
		/// Deserialize a FeeInspectionTypeLinkCollection - use this constructor when
		/// deserializing this object
		/// </summary>
		public FeeInspectionTypeLinkCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Component Collection Methods

		/// <summary>
		/// This method clones the FeeInspectionTypeLinks of the given At Cost fees onto the new application type.
		/// </summary>
		/// <param name="iNewClonedAppTypeKey"></param>
		/// <param name="objAtCostFees"></param>
		/// <returns></returns>
		public Result CloneAtCostFeeInspType(int iNewClonedAppTypeKey, IFeeTypeCollection objAtCostFees)
		{
			Result objResult = Result.Success;
			try
			{
				// Every link for every fee is added inside this one transaction, so one failure
				// rolls back all links cloned so far.
				objResult += BeginTransaction("CloneAtCostFeeInspType");
				if (objResult.IsSuccess)
				{
					IInspectionType objInspType = (IInspectionType)ServerApplication.NewComponent("Welririx.CDR.Use.InspectionType", UserInfo);
					IFeeType objFeeType = (IFeeType)ServerApplication.NewComponent("Welririx.CDR.Use.FeeType", UserInfo);

					if (objInspType != null && objFeeType != null)
					{
						Result loadInspType = new Result();
						Result loadFeeType = new Result();

						// After the first failed result the loops stop, which leaves the rest
						// unprocessed and sends control to the rollback below.
						foreach (IFeeType fee in objAtCostFees)
						{
							//ADD IF WE CAN UPDATE ELSE RETURN 
							if (objResult.IsSuccess == false)
								break;
							foreach (IFeeInspectionTypeLink feeInspectionTypeLink in fee.InspectionTypes)
							{
								//ADD IF WE CAN UPDATE ELSE RETURN 
								if (objResult.IsSuccess == false)
									break;

								// The matching inspection type is found on the new application
								// type by code and description, not by key, because the clone has
								// new keys.
								objInspType.Code = feeInspectionTypeLink.InspectionType.Code;
								objInspType.Description = feeInspectionTypeLink.InspectionType.Description;
								objInspType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;

								// The per-item result is reset each pass so that a previous
								// no-data result does not carry into this check.
								loadInspType = Result.Success;
								loadInspType += objInspType.LoadByID();
								objResult += loadInspType;

								// A missing match is skipped quietly: that link is simply not
								// cloned, and nothing is added for it.
								if (loadInspType.IsSuccess && loadInspType.IsNoDataFound == false)
								{
									// The cloned fee type is located through the library fee type
									// key that the original and the clone share.
									objFeeType.FeeLibraryType.FeeTypeKey = fee.FeeLibraryType.FeeTypeKey;
									objFeeType.ApplicationType.ApplicationTypeKey = iNewClonedAppTypeKey;
									loadFeeType = Result.Success;
									loadFeeType += objFeeType.LoadByID();
									objResult += loadFeeType;

									if (loadFeeType.IsSuccess && loadFeeType.IsNoDataFound == false)
									{
										// A fresh link is created for each pair because one Add
										// inserts one row.
										IFeeInspectionTypeLink objFeeInspectionTypeLink = (IFeeInspectionTypeLink)ServerApplication.NewComponent("Welririx.CDR.Use.FeeInspectionTypeLink", UserInfo);

										if (objFeeInspectionTypeLink != null)
										{
											objFeeInspectionTypeLink.FeeType = objFeeType;
											objFeeInspectionTypeLink.InspectionType = objInspType;

											// Add starts its own nested transaction; its result is
											// folded in so a failure stops the loops and triggers
											// rollback.
											objResult += objFeeInspectionTypeLink.Add();
										}
										else
										{
											objResult += new Result(6743999,
												ResultSeverity.Error,
												"CloneAtCostFeeInspType: Could not create new FeeInspectionTypeLink object.");
										}
									}
								}
							}
						}
					}

					// The reused lookup objects and a component that could not be created never
					// cause a rollback; only accumulated errors do.
					if (objResult.IsSuccess)
					{
						objResult += CommitTransaction("CloneAtCostFeeInspType");
					}
					else
					{
						objResult += RollBackTransaction("CloneAtCostFeeInspType");
					}
				}
			}
			catch (Exception ex)
			{
				objResult += RollBackTransaction("CloneAtCostFeeInspType");
				objResult += new Result(6745999, ResultSeverity.Error, ex.Message, ex);
			}

			return objResult;
		}
		#endregion

	}// End Class

}
