// Stand-in for the application server's CDR configuration section (Welririx.Core.ConfigurationNew.Derived.CDR); not the product's code.
using System;
using System.Collections.Generic;

namespace Welririx.Core.ConfigurationNew.Derived.CDR
{
	/// <summary>
	/// The agency's CDR settings. Which product families need a supervisor's approval to pay with escrow, or
	/// to move an account with all its transactions, is set by the host; none is set at first.
	/// </summary>
	[Serializable]
	public class CDRConfig
	{
		private readonly HashSet<string> m_EscrowApprovalFamilies = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
		private readonly HashSet<string> m_TransferApprovalFamilies = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>Product families (e.g. "Use") whose escrow payments need approval.</summary>
		public ICollection<string> EscrowApprovalFamilies
		{
			get { return m_EscrowApprovalFamilies; }
		}

		/// <summary>Product families whose account transfers with transactions need approval.</summary>
		public ICollection<string> TransferApprovalFamilies
		{
			get { return m_TransferApprovalFamilies; }
		}

		public bool PayWithEscrowRequiresApproval(Enum productFamily)
		{
			return productFamily != null && m_EscrowApprovalFamilies.Contains(productFamily.ToString());
		}

		public bool TransferAllAccountRequiresApproval(Enum productFamily)
		{
			return productFamily != null && m_TransferApprovalFamilies.Contains(productFamily.ToString());
		}
	}
}
