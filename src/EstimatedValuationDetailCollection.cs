using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CDR.Use
{
	/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollection/Class/*"/>
	[Serializable]
	public class EstimatedValuationDetailCollection : EstimatedValuationDetailCollectionBase, IEstimatedValuationDetailCollection
	{
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollection/Constructor/SerializationInfo/*"/>
		public EstimatedValuationDetailCollection(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
		
		#region Constructors
		/// <summary includeFile="..\doc\Welririx.CDR.Use.<file_name_for_class>.xml" path="docs/Welririx.CDR.Use.EstimatedValuationDetailCollection/Constructor/*"/>
		public EstimatedValuationDetailCollection()
		: base() { }
		#endregion
	
	}
}
