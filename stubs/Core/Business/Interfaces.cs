// Stand-in for the application server's component interfaces (Welririx.Core.Business); not the product's code.
using System;
using System.Collections;
using Welririx.Core.Security;

namespace Welririx.Core.Business
{
	/// <summary>The per-row data holder of a component: null and dirty state per column.</summary>
	public interface IComponentData
	{
		void SetDirty(string column);
		void SetNull(string column);
		void SetNotNull(string column);
		bool IsDirty(string column);
		bool IsNull(string column);
		bool HasDirty { get; }
		void ClearDirty();
	}

	public interface IReadOnlyComponent
	{
		bool IsLoaded { get; set; }
		bool IsEffective { get; }
		bool IsNullRec { get; }
		UserInfo UserInfo { get; set; }
		IComponent Parent { get; set; }
		IComponentData UnderlyingDataStore { get; }
		object GetDataValue(string name);
		Result Load();
		Result LoadByKey();
		Result CheckInDatabase();
	}

	public interface ITransactable
	{
		Result Add();
		Result Update();
		Result Delete();
		Result BeginTransaction(string name);
		Result CommitTransaction(string name);
		Result RollBackTransaction(string name);
	}

	public interface IStateManager { }

	public interface INonValidateComponent { }

	public interface IComponent : IReadOnlyComponent, ITransactable
	{
		Result SetDataValue(string name, object value);
		Result CheckRequiredIDs();
		Result LoadByID();
		Result Load(Welririx.Core.Data.DBOperativeCollection where);
		Result Clear();
		bool IsValid { get; set; }
		bool IsDirty(string column);
		bool IsDirty();
		bool AutoLoad { get; set; }
		bool ProcessCollectionsRecursively { get; set; }
		ComponentBatchFlags BatchFlags { get; set; }
		object GetProperty(string name);
		void SetProperty(string name, object value);
		Result CopyFrom(IComponent source);
		Result CopyFrom(IComponent source, bool retainState);
		Result Clone(CloningRule rule, ref IComponent clone);
		Result Clone(CloningRule rule, out IComponent clone, bool outForm = true);
		void ParentHasChanged(IComponent parent, string name);
	}

	public interface IComponentCollection : IComponent, IEnumerable
	{
		int Count { get; }
		IComponent this[int index] { get; }
		bool AutoPage { get; set; }
		Result Add(IComponent child);
		Result Remove(IComponent child);
		Result RemoveByKey(object key);
		Result Load(Welririx.Core.Data.DBOperativeCollection select, Welririx.Core.Data.DBOperativeCollection where, Welririx.Core.Data.DBOperativeCollection orderBy,
			bool distinct, bool loadItems, int startPage = 1, int maxRecords = 0);
	}

	public interface ILinkComponent : IComponent { }

	public interface ILinkComponentCollection : IComponentCollection { }

	public interface IComponentCode : IComponent
	{
		string Code { get; set; }
	}

	/// <summary>A component that links itself to a parent by one property (used by detail pages).</summary>
	public interface IEnhancedComponent : IComponent
	{
		string ParentProperty { get; set; }
		string ChildProperty { get; set; }
		Result LoadForParent(int parentKey);
	}

	/// <summary>A component whose references can be re-pointed (used when copying).</summary>
	public interface IReferenceChangeable { }

	/// <summary>Something that can save its state to a memento and restore it.</summary>
	public interface IOriginator<T>
	{
		T CreateMemento();
		void SetMemento(T memento);
	}

	/// <summary>A saved copy of a component's data holder.</summary>
	[Serializable]
	public class ComponentDataMemento
	{
		public object Data { get; set; }
	}
}
