/*
 * Serializable collection type for work-group link records. It adds no members of its own, so all
 * loading, paging, list binding and transaction behaviour comes from
 * ApplWorkGroupLinkCollectionBase and the interfaces it declares.
 */
using Welririx.Core.Business;
using System;
using System.Runtime.Serialization;
namespace Welririx.CDR.Use {
	[global::System.SerializableAttribute()]
public class ApplWorkGroupLinkCollection : global::Welririx.CDR.Use.ApplWorkGroupLinkCollectionBase, global::Welririx.CDR.Use.IApplWorkGroupLinkCollection, global::Welririx.CDR.Use.IApplWorkGroupLinkCollectionBase, global::Welririx.Core.Business.ILinkComponentCollection, global::Welririx.Core.Business.IComponentCollection, global::Welririx.Core.Business.IComponent, global::Welririx.Core.Business.INonValidateComponent, global::Welririx.Core.Business.IReadOnlyComponent, global::System.IDisposable, global::System.Xml.Serialization.IXmlSerializable, global::Welririx.Core.Business.ITransactable, global::Welririx.Core.Business.IStateManager, global::Welririx.Core.Data.Paging.IPager, global::System.Collections.ICollection, global::System.Collections.IEnumerable, global::System.ComponentModel.IListSource {
public ApplWorkGroupLinkCollection() : base() {
}
/// <summary>
/// Deserialization constructor that only forwards to the base, which rebuilds the table and column
/// mapping the same way the default constructor does.
/// </summary>
public ApplWorkGroupLinkCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
}
}
}
