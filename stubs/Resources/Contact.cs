// Stand-in for the Resources module's contact and contact identity (Welririx.Resources); not the product's code.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	public interface IContactBase : IComponent
	{
		int ContactKey { get; set; }
	}

	public interface IContact : IContactBase
	{
		IContactIdentity Identity { get; }
	}

	/// <summary>The person or company behind one or more contacts; holds the contractor licences.</summary>
	public interface IContactIdentity : IComponent
	{
		int IdentityKey { get; set; }
		Result GetContractorsLicenses(ref IContractorsLicenseCollection licenses);
		string GetPrimaryDbaName();
	}

	/// <summary>A contact row; its identity is the row of CNTCTIDENT that IDENTKEY points at.</summary>
	[Serializable]
	public class Contact : StoredComponent, IContact
	{
		private static SchemaTable s_Table;

		public Contact() : base("CONTACT", "CNTCTKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("CONTACT", "Resources", "Welririx.Resources.Contact",
				"CNTCTKEY:I", "IDENTKEY:I", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int ContactKey
		{
			get { return Int("CNTCTKEY"); }
			set { Set("CNTCTKEY", value); }
		}

		public IContactIdentity Identity
		{
			get { return Ref<IContactIdentity>("Welririx.Resources.ContactIdentity", "Identity", "IDENTKEY"); }
		}
	}

	/// <summary>A contact identity (CNTCTIDENT): its primary "doing business as" name and its licences.</summary>
	[Serializable]
	public class ContactIdentity : StoredComponent, IContactIdentity
	{
		private static SchemaTable s_Table;

		public ContactIdentity() : base("CNTCTIDENT", "IDENTKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("CNTCTIDENT", "Resources", "Welririx.Resources.ContactIdentity",
				"IDENTKEY:I", "DBANAME:V", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int IdentityKey
		{
			get { return Int("IDENTKEY"); }
			set { Set("IDENTKEY", value); }
		}

		/// <summary>Loads the licences whose licensee is this identity into the collection.</summary>
		public Result GetContractorsLicenses(ref IContractorsLicenseCollection licenses)
		{
			if (licenses == null)
				licenses = (IContractorsLicenseCollection) ServerApplication.NewComponent("Welririx.Resources.ContractorsLicenseCollection", null, UserInfo);
			licenses.Licensee = IdentityKey;
			return licenses.Load();
		}

		public string GetPrimaryDbaName()
		{
			return Text("DBANAME");
		}
	}
}
