using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using System.CodeDom.Compiler;

namespace Welririx.CDR.Use
{
    /// <summary> 
    /// Business Extension of the ApplicantLicenseCheckCollection Class   
    /// This class should be used to plug in business rules and other extensions   
    /// Only Properties and Methods specified in the ApplicantLicenseCheckCollectionBase 
    /// Class will be serialized over the network  
    /// </summary>
    [Serializable()]
    public class ApplicantLicenseCheckCollection : ApplicantLicenseCheckCollectionBase, IApplicantLicenseCheckCollection
    {


        /// <summary>
        /// Creates A New ApplicantLicenseCheckCollection
        /// </summary>
        public ApplicantLicenseCheckCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

        /// <summary>
        /// Creates A New ApplicantLicenseCheckCollection
        /// </summary>
        public ApplicantLicenseCheckCollection() 
        {
        }
    }
}
