/*
 * Wraps each persistence operation on a work-group link record in its own named savepoint. Add,
 * Update and Delete share one pattern: begin the savepoint, run AddInternal, UpdateInternal or
 * DeleteInternal, commit if that step succeeds and roll back if it fails. If the savepoint cannot
 * be opened, the internal step never runs and the begin result is returned as is. An exception
 * from the step is caught instead of rethrown: a rollback is attempted, and an error carrying the
 * exception is folded into the returned Result.
 */
using Welririx.Core;
using Welririx.Core.Business;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;
namespace Welririx.CDR.Use {
	[global::System.SerializableAttribute()]
public class ApplWorkGroupLink : global::Welririx.CDR.Use.ApplWorkGroupLinkBase, global::Welririx.CDR.Use.IApplWorkGroupLink, global::Welririx.CDR.Use.IApplWorkGroupLinkBase, global::Welririx.Core.Business.ILinkComponent, global::Welririx.Core.Business.IComponent, global::Welririx.Core.Business.INonValidateComponent, global::Welririx.Core.Business.IReadOnlyComponent, global::System.IDisposable, global::System.Xml.Serialization.IXmlSerializable, global::Welririx.Core.Business.ITransactable, global::Welririx.Core.Business.IStateManager {
/// <summary>
/// Savepoint names for add, update and delete; the methods below begin, commit and roll back
/// under these constants.
/// </summary>
private const string AddSavePoint = "A_1030_4717";
private const string UpdateSavePoint = "U_1030_4717";
private const string DeleteSavePoint = "D_1030_4717";
public ApplWorkGroupLink() : base() {
}
public ApplWorkGroupLink(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {
}
public override  Welririx.Core.Result Add() {
Welririx.Core.Result result = Welririx.Core.Result.Success;
result = this.BeginTransaction(AddSavePoint);
if (result.IsSuccess)
{
try
{
result = this.AddInternal();
if (result.IsSuccess)
{
result = this.CommitTransaction(AddSavePoint);
}
else
{
// A failed step keeps its own messages and gains the rollback outcome, so the caller sees both.
result = result.Add(this.RollBackTransaction(AddSavePoint));
}
}
catch (System.Exception e)
{
result = result.Add(this.RollBackTransaction(AddSavePoint));
// Each operation uses its own code (2031 for add, 2032 for update, 2033 for delete), so the
// returned error shows which operation threw.
result = result.Add(new Result(2031L, ResultSeverity.Error, e));
}
}return result;
}
public override  Welririx.Core.Result Update() {
Welririx.Core.Result result = Welririx.Core.Result.Success;
result = this.BeginTransaction(UpdateSavePoint);
if (result.IsSuccess)
{
try
{
result = this.UpdateInternal();
if (result.IsSuccess)
{
result = this.CommitTransaction(UpdateSavePoint);
}
else
{
result = result.Add(this.RollBackTransaction(UpdateSavePoint));
}
}
catch (System.Exception e)
{
result = result.Add(this.RollBackTransaction(UpdateSavePoint));
result = result.Add(new Result(2032L, ResultSeverity.Error, e));
}
}return result;
}
public override  Welririx.Core.Result Delete() {
Welririx.Core.Result result = Welririx.Core.Result.Success;
result = this.BeginTransaction(DeleteSavePoint);
if (result.IsSuccess)
{
try
{
result = this.DeleteInternal();
if (result.IsSuccess)
{
result = this.CommitTransaction(DeleteSavePoint);
}
else
{
result = result.Add(this.RollBackTransaction(DeleteSavePoint));
}
}
catch (System.Exception e)
{
result = result.Add(this.RollBackTransaction(DeleteSavePoint));
result = result.Add(new Result(2033L, ResultSeverity.Error, e));
}
}return result;
}		}
}
