/*
 * A concrete collection that adds no members of its own, taking its table setup, key handling and
 * data access from InspectionDetailLogCollectionBase.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;


using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Business;

using Welririx.CDR;
using Welririx.CDR.Use;

namespace Welririx.CDR.Use
{
    [Serializable()]
    public class InspectionDetailLogCollection : InspectionDetailLogCollectionBase, IInspectionDetailLogCollection
    {
        /// <summary>
        /// Deserialization constructor: the base constructor sets up the table, key and parent
        /// linkage again, then resets the field defaults.
        /// </summary>
        public InspectionDetailLogCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        { }
        public InspectionDetailLogCollection() : base()
        { }
    }
}
