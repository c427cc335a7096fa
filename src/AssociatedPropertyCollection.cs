/*
 * Computes the next unused key for a collection of associated properties by scanning every item
 * and returning one more than the largest AssociatedPropertyKey. The constructors only pass
 * through to the generated base class, which sets up the table, key and parent link.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data.Paging;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.CDR.Use
{
    /// <summary>
    /// Business component that represents the USEASSOCPROP table.
    /// </summary>
    [Serializable]
    public class AssociatedPropertyCollection : AssociatedPropertyCollectionBase, IAssociatedPropertyCollection
    {
        public AssociatedPropertyCollection(SerializationInfo info, StreamingContext context)
        : base(info, context)
        {
        }

        public AssociatedPropertyCollection() : base()
        {}

        /// <summary>
        /// Returns the next available key to assign to a new associated property.
        /// </summary>
        [ClientVisibility(ClientVisibility.VisibilityLevel.ClientOnlyReadOnly)]
        public int NextAvailableKey
        {
            get
            {
                // Starting at 1 means an empty collection, or one whose keys are all below 1,
                // yields 1.
                int keyCandidate = 1;
                foreach (IAssociatedProperty associatedProperty in this)
                {
                    // Example: keys 3, 1, 5 move the candidate to 4, leave it at 4, then move it
                    // to 6, so the result is 6 whatever the order of the items.
                    keyCandidate = associatedProperty.AssociatedPropertyKey >= keyCandidate ? associatedProperty.AssociatedPropertyKey + 1 : keyCandidate;
                }

                return keyCandidate;
            }

        }
    }
}
