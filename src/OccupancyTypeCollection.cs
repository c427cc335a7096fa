/*
 * Makes the occupancy type collection a concrete, serializable class. Its constructors only call
 * the base constructors, which set the table, key column and default values.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Resources;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CDR.Use;
// Start additional namespaces
// End additional namespaces
namespace Welririx.CDR.Use
{
    [Serializable]
    public class OccupancyTypeCollection : OccupancyTypeCollectionBase, IOccupancyTypeCollection
    {
        #region Constructors
        /// <summary>
        /// Deserialization constructor: passes info and context to the base unchanged.
        /// </summary>
        public OccupancyTypeCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
        public OccupancyTypeCollection()
        {
        }
        #endregion
    }
}
