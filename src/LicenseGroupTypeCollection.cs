/*
 * Serializable collection class that adds no members of its own, only forwarding its normal and
 * deserialization constructors to LicenseGroupTypeCollectionBase.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CDR.Use
{
    [Serializable]
    public class LicenseGroupTypeCollection : LicenseGroupTypeCollectionBase, ILicenseGroupTypeCollection
    {
        public LicenseGroupTypeCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        public LicenseGroupTypeCollection()
            : base()
        {
        }
    }

}
