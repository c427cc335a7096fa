// Stand-in for the application server's keyed component list and page extensions (Welririx.Core.Business); not the product's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Welririx.Core.Security;

namespace Welririx.Core.Business
{
	/// <summary>Components by ID, in the order they were added; enumerates DictionaryEntry (Key: the ID, Value: the component).</summary>
	[Serializable]
	public class ComponentList : IEnumerable
	{
		private readonly OrderedDictionary m_Items = new OrderedDictionary();

		public ComponentList() { }

		public ComponentList(UserInfo user)
		{
			UserInfo = user;
		}

		public UserInfo UserInfo { get; private set; }

		public int Count
		{
			get { return m_Items.Count; }
		}

		/// <summary>Adds a component under its ID; a component added again under the same ID replaces the first.</summary>
		public void Add(IComponent component, string id)
		{
			string key = id ?? m_Items.Count.ToString(System.Globalization.CultureInfo.InvariantCulture);
			if (m_Items.Contains(key))
				m_Items[key] = component;
			else
				m_Items.Add(key, component);
		}

		public void Add(IComponent component)
		{
			Add(component, null);
		}

		public IComponent GetByID(string id)
		{
			return id != null && m_Items.Contains(id) ? (IComponent) m_Items[id] : null;
		}

		public IComponent this[int index]
		{
			get { return (IComponent) m_Items[index]; }
		}

		public bool Contains(string id)
		{
			return id != null && m_Items.Contains(id);
		}

		public void Remove(string id)
		{
			m_Items.Remove(id);
		}

		public void Clear()
		{
			m_Items.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return m_Items.GetEnumerator();
		}
	}

	/// <summary>An extension component a page class has: the child moniker and the properties that link it to its parent.</summary>
	public class AgencyPageExtension
	{
		public string ClassName { get; set; }
		public string ChildMoniker { get; set; }
		public string ChildProperty { get; set; }
		public string ParentProperty { get; set; }
	}

	public class AgencyPageExtensionColl
	{
		private readonly List<AgencyPageExtension> m_List = new List<AgencyPageExtension>();

		public List<AgencyPageExtension> List
		{
			get { return m_List; }
		}

		public AgencyPageExtension this[int index]
		{
			get { return m_List[index]; }
		}
	}
}
