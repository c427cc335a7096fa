// Stand-in for the Resources module's escrow accounts and their transactions (Welririx.Resources); not the product's code.
using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Resources
{
	public enum EscrowTransactionType
	{
		Debit = 1,
		PaymentFee = 2
	}

	public interface IEscrowAccount : IComponent
	{
		int EscrowAccountKey { get; set; }
		decimal AccountBalance { get; set; }
		decimal MinimumAccountBalanceValue { get; set; }
	}

	public interface IEscrowTransaction : IComponent
	{
		int TransactionNumber { get; set; }
		IEscrowAccount EscrowAccount { get; set; }
		EscrowTransactionType TransactionType { get; set; }
		decimal TransactionAmount { get; set; }
		DateTime TransactionDateTime { get; set; }
		IEmployee TransactionBy { get; set; }
		string Comments { get; set; }
		Result AddTransaction();
	}

	/// <summary>Money a contact keeps with the agency to pay fees from.</summary>
	[Serializable]
	public class EscrowAccount : StoredComponent, IEscrowAccount
	{
		private static SchemaTable s_Table;

		public EscrowAccount() : base("ESCROWACCOUNT", "ESCROWACCTKEY") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("ESCROWACCOUNT", "Resources", "Welririx.Resources.EscrowAccount",
				"ESCROWACCTKEY:I", "BALANCE:N", "MINBALANCE:N", "EFFDATE:T", "EXPDATE:T"));
			return Result.Success;
		}

		public int EscrowAccountKey
		{
			get { return Int("ESCROWACCTKEY"); }
			set { Set("ESCROWACCTKEY", value); }
		}

		public decimal AccountBalance
		{
			get { return Money("BALANCE"); }
			set { Set("BALANCE", value); }
		}

		public decimal MinimumAccountBalanceValue
		{
			get { return Money("MINBALANCE"); }
			set { Set("MINBALANCE", value); }
		}
	}

	/// <summary>One movement of an escrow account; adding it changes the account's balance.</summary>
	[Serializable]
	public class EscrowTransaction : StoredComponent, IEscrowTransaction
	{
		private static SchemaTable s_Table;

		public EscrowTransaction() : base("ESCROWTRANS", "TRANSNUM") { }

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			oTable = s_Table ?? (s_Table = Table("ESCROWTRANS", "Resources", "Welririx.Resources.EscrowTransaction",
				"TRANSNUM:I", "ESCROWACCTKEY:I", "TRANSTYPE:I", "AMOUNT:N", "TRANSDTTM:T", "TRANSBY:V", "COMMENTS:V"));
			return Result.Success;
		}

		public int TransactionNumber
		{
			get { return Int("TRANSNUM"); }
			set { Set("TRANSNUM", value); }
		}

		public IEscrowAccount EscrowAccount
		{
			get { return Ref<IEscrowAccount>("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY"); }
			set { SetRef("Welririx.Resources.EscrowAccount", "EscrowAccount", "ESCROWACCTKEY", value); }
		}

		public EscrowTransactionType TransactionType
		{
			get { return (EscrowTransactionType) Int("TRANSTYPE"); }
			set { Set("TRANSTYPE", (int) value); }
		}

		public decimal TransactionAmount
		{
			get { return Money("AMOUNT"); }
			set { Set("AMOUNT", value); }
		}

		public DateTime TransactionDateTime
		{
			get { return Date("TRANSDTTM"); }
			set { Set("TRANSDTTM", value); }
		}

		public IEmployee TransactionBy
		{
			get { return Ref<IEmployee>("Welririx.Resources.Employee", "TransactionBy", "TRANSBY"); }
			set { SetRef("Welririx.Resources.Employee", "TransactionBy", "TRANSBY", value); }
		}

		public string Comments
		{
			get { return Text("COMMENTS"); }
			set { Set("COMMENTS", value); }
		}

		/// <summary>
		/// Writes the transaction (its number is the new key) and takes its amount off the account's balance.
		/// </summary>
		public Result AddTransaction()
		{
			IEscrowAccount account = EscrowAccount;
			if (account == null || account.EscrowAccountKey <= 0 || account.CheckInDatabase().HasFailed)
				return new Result(2030L, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "EscrowAccount"));
			if (TransactionDateTime == DateTime.MinValue)
				TransactionDateTime = ServerApplication.GetDateNow();
			Result result = BeginTransaction("AddEscrowTransaction");
			if (!result.IsSuccess)
				return result;
			try
			{
				account.LoadByKey();
				account.AccountBalance -= TransactionAmount;
				result = account.Update();
				if (result.IsSuccess)
					result = AddInternal();
				if (result.IsSuccess)
					result = CommitTransaction("AddEscrowTransaction");
				else
					result.Add(RollBackTransaction("AddEscrowTransaction"));
			}
			catch (Exception e)
			{
				result.Add(RollBackTransaction("AddEscrowTransaction"));
				result.Add(new Result(2031L, ResultSeverity.Error, e));
			}
			return result;
		}
	}
}
