#pragma warning disable 1591
using System;
using System.Data;
using System.Data.Common;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Business;
using Welririx.Core.Attributes;

namespace Welririx.CDR.Use
{
  /// <summary>
  /// A collection of <see cref='Constraint'/> objects.
  /// </summary>
  /// <remarks>
  /// <para>
  /// This class represents multiple instances of a <see cref='Constraint'/> 
  ///		in the database. While this class is used for inserting new data it is 
  ///		mainly used for retrieving multiple instances of a <see cref='Constraint'/> object.
  /// </para>
  /// <para>
  /// <code>ConstraintCollection</code> will have multiple instances of the <see cref='Constraint'/> object.</para>
  /// </remarks>
  [Serializable()]
	public class ConstraintCollection : ConstraintCollectionBase, IConstraintCollection
  {
    #region Constructors
    /// <summary>
    /// Default constructor needed for .Net serialization.
    /// </summary>
    public ConstraintCollection(): base()
		{
		}

    /// <summary>
    /// Constructor used by .Net serialization.
    /// </summary>
    /// <param name="info">Holds all the data needed to serialize a collection of Constraint.</param>
    /// <param name="context">Contains information about the source of the serialized stream.</param>
    public ConstraintCollection(SerializationInfo info, StreamingContext context): base(info, context)
		{
		}
    #endregion
	}
}
