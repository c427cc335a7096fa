// Stand-in for the Resources module's contractor licences and licence types (Welririx.Resources); not the product's code.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	public interface IContractorLicenseType : IComponentCode { }

	public interface IContractorsLicense : IComponent
	{
		int ContractorsLicenseKey { get; set; }
		IContractorLicenseType LicenseType { get; set; }
		IContactIdentity Licensee { get; set; }
		DateTime ExpireDate { get; set; }
		bool IsInactive { get; set; }
	}

	public interface IContractorsLicenseCollection : IComponentCollection
	{
		int Licensee { get; set; }
	}

	/// <summary>A kind of contractor licence (LICENSETYPE), keyed by its code.</summary>
	[Serializable]
	public class ContractorLicenseType : StoredComponent, IContractorLicenseType
	{
		private static SchemaTable s_Table;

		public ContractorLicenseType() : base("LICENSETYPE", "CODE") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("LICENSETYPE", "Resources", "Welririx.Resources.ContractorLicenseType",
				"CODE:V", "DESCRIPT:V", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public string Code
		{
			get { return Text("CODE"); }
			set { Set("CODE", value); }
		}
	}

	/// <summary>A licence held by a contact identity: its type, expiry date and inactive flag.</summary>
	[Serializable]
	public class ContractorsLicense : StoredComponent, IContractorsLicense
	{
		private static SchemaTable s_Table;

		public ContractorsLicense() : base("CONTRACTORSLICENSE", "CONTRACTORSLICENSEKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("CONTRACTORSLICENSE", "Resources", "Welririx.Resources.ContractorsLicense",
				"CONTRACTORSLICENSEKEY:I", "LICTYPE:V", "LICENSEE:I", "INACTIVE:V", "EXPDATE:T"));
			return Result.Success;
		}

		public int ContractorsLicenseKey
		{
			get { return Int("CONTRACTORSLICENSEKEY"); }
			set { Set("CONTRACTORSLICENSEKEY", value); }
		}

		public IContractorLicenseType LicenseType
		{
			get { return Ref<IContractorLicenseType>("Welririx.Resources.ContractorLicenseType", "LicenseType", "LICTYPE"); }
			set { SetRef("Welririx.Resources.ContractorLicenseType", "LicenseType", "LICTYPE", value); }
		}

		public IContactIdentity Licensee
		{
			get { return Ref<IContactIdentity>("Welririx.Resources.ContactIdentity", "Licensee", "LICENSEE"); }
			set { SetRef("Welririx.Resources.ContactIdentity", "Licensee", "LICENSEE", value); }
		}

		public DateTime ExpireDate
		{
			get { return Date("EXPDATE"); }
			set { Set("EXPDATE", value); }
		}

		public bool IsInactive
		{
			get { return Flag("INACTIVE"); }
			set { SetFlag("INACTIVE", value); }
		}
	}

	/// <summary>The licences of one licensee.</summary>
	[Serializable]
	public class ContractorsLicenseCollection : StoredCollection, IContractorsLicenseCollection
	{
		public ContractorsLicenseCollection()
			: base("CONTRACTORSLICENSE", "CONTRACTORSLICENSEKEY", "Welririx.Resources.ContractorsLicense", "LICENSEE:IDENTKEY:CNTCTIDENT") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ContractorsLicense.GetSchemaTable(out oTable);
		}

		public int Licensee
		{
			get { return FilterInt("LICENSEE"); }
			set { SetDataValue("LICENSEE", value); }
		}
	}
}
