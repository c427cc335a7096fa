// Stand-in for the application server's signed-in user (Welririx.Core.Security.UserInfo); not the product's code.
using System;
using System.Collections.Generic;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Security
{
	/// <summary>
	/// The user the host signed in: an access user (name, employee, user key) with the database provider it
	/// works on and the access rights the host granted.
	/// </summary>
	[Serializable]
	public class UserInfo : AccessUser
	{
		private readonly HashSet<string> m_Rights = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private CDBProvider m_Provider;

		public UserInfo() { }

		public UserInfo(string userName, Welririx.Resources.IEmployee employee, CDBProvider provider)
		{
			UserName = userName;
			if (employee != null)
				Employee = employee;
			m_Provider = provider;
		}

		public CDBProvider UsersDefaultProvider
		{
			get { return m_Provider ?? SqliteHost.Provider; }
		}

		/// <summary>Stand-in only: grants access rights ("CDR/Use/Application Types/X/Application/...").</summary>
		public void Grant(params string[] rights)
		{
			if (rights != null)
				foreach (string right in rights)
					m_Rights.Add(right);
		}

		/// <summary>True when every one of the rights was granted to this user.</summary>
		public bool HaveAccRight(params string[] rights)
		{
			if (rights == null || rights.Length == 0)
				return false;
			foreach (string right in rights)
				if (!m_Rights.Contains(right))
					return false;
			return true;
		}

		/// <summary>The licence check stays in force: the stand-in host has no purchased server licence.</summary>
		public bool HasPurchasedServerLicense(string license)
		{
			return false;
		}
	}
}
