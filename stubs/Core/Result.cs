// Stand-in for the application server's result type (Welririx.Core.Result and its codes); not the product's code.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Welririx.Core
{
	public enum ResultSeverity
	{
		None, Success, Default, Info, Information, Confirmation, Question, NoDataFound, Warning,
		Error, ERROR, Validation, ValidationError, BUSINESS_ERROR, Severe, SEVERE, SevereError, ServerError,
		Exception, ExceptionFatal, Fatal, FatalError, Critical, CriticalError, UnrecoverableError, Failure, Stop
	}

	public enum ResultCode
	{
		/// <summary>GetChild created the child: the caller sets the child's key from its own column.</summary>
		SuccessSetObject = 30,
		IS_ERROR_REQUIRED = 2001,
		IS_ERROR_INVALID_RECORD = 2002,
		IS_ERROR_INVALID_DATATYPE = 28011,
		Component_ErrorInvalidValue = 28011,
		ERR_Component_ErrorInvalidValue = 28011
	}

	/// <summary>Codes the framework puts on a result; 30 is "the child was just created" from GetChild.</summary>
	public enum StandardResultCode
	{
		Success = 0,
		NoItemsFound = 30,
		NoDataFound = 100,
		ComponentRequiredFieldNotEntered = ResultCode.IS_ERROR_REQUIRED,
		ComponentInvalidValue = ResultCode.Component_ErrorInvalidValue
	}

	/// <summary>One entry of a result: a code, a severity, a text and the exception behind it.</summary>
	[Serializable]
	public class ResultEntry
	{
		public int Code;
		public ResultSeverity Severity;
		public string Description;
		public Exception Exception;

		public bool IsFailure
		{
			get { return Severity >= ResultSeverity.Warning; }
		}
	}

	/// <summary>The outcome of a call: a list of entries. A result fails when one entry has a warning or worse severity.</summary>
	[Serializable]
	public class Result : IEnumerable<ResultEntry>
	{
		private readonly List<ResultEntry> m_Entries = new List<ResultEntry>();

		public Result() : this(0L, ResultSeverity.Success, (string) null) { }
		public Result(long code, string description) : this(code, ResultSeverity.Error, description) { }
		public Result(long code, ResultSeverity severity) : this(code, severity, (string) null) { }
		public Result(long code, string description, ResultSeverity severity) : this(code, severity, description) { }
		public Result(int code, Exception ex) : this(code, ResultSeverity.Exception, ex) { }
		public Result(long code, ResultSeverity severity, string description) : this(code, severity, description, null) { }
		public Result(long code, ResultSeverity severity, Exception ex) : this(code, severity, ex == null ? null : ex.Message, ex) { }
		public Result(long code, ResultSeverity severity, string description, Exception ex)
		{
			m_Entries.Add(new ResultEntry { Code = (int) code, Severity = severity, Description = description, Exception = ex });
		}
		/// <summary>A result from another module's code range; the module id only qualifies the code.</summary>
		public Result(object moduleId, long code, ResultSeverity severity, string description)
			: this(code, severity, description, null) { }
		public Result(object moduleId, long code, ResultSeverity severity, Exception ex)
			: this(code, severity, ex) { }
		public Result(Enum code, ResultSeverity severity, string description)
			: this(Convert.ToInt64(code), severity, description, null) { }

		/// <summary>The code GetChild gives when the child was just created (its key field was still null).</summary>
		public const int r_INFO_FieldIsNull = (int) StandardResultCode.NoItemsFound;

		/// <summary>A fresh success each time, so adding to it never changes another caller's result.</summary>
		public static Result Success
		{
			get { return new Result(); }
		}

		private static readonly Result s_NoDataFound = new Result((long) StandardResultCode.NoDataFound, ResultSeverity.NoDataFound, "No data found.");

		/// <summary>One shared instance, as callers compare with it by reference; adding to it gives a new result.</summary>
		public static Result NoDataFound
		{
			get { return s_NoDataFound; }
		}

		public static Result Fail(string description)
		{
			return new Result(1L, ResultSeverity.Error, description);
		}

		public ResultEntry this[int index]
		{
			get { return m_Entries[index]; }
		}

		public int Count
		{
			get { return m_Entries.Count; }
		}

		public bool IsSuccess
		{
			get { return !HasFailed; }
		}

		public bool HasFailed
		{
			get { return m_Entries.Exists(e => e.IsFailure); }
		}

		public bool IsFailure
		{
			get { return HasFailed; }
		}

		public bool IsNoDataFound
		{
			get { return m_Entries.Exists(e => e.Code == (int) StandardResultCode.NoDataFound && e.Severity == ResultSeverity.NoDataFound); }
		}

		private ResultEntry Main
		{
			get { return m_Entries.Find(e => e.IsFailure) ?? m_Entries[0]; }
		}

		/// <summary>The code of the first failing entry, else of the first entry.</summary>
		public int Code
		{
			get { return Main.Code; }
		}

		public ResultSeverity Severity
		{
			get { return Main.Severity; }
		}

		public string Description
		{
			get { return Main.Description; }
		}

		public string Message
		{
			get { return ToString(); }
		}

		public Exception Exception
		{
			get { return Main.Exception; }
		}

		private bool IsPlainSuccess
		{
			get { return m_Entries.TrueForAll(e => e.Code == 0 && !e.IsFailure); }
		}

		/// <summary>Adds the entries of another result to this one and returns this one.</summary>
		public Result Add(Result other)
		{
			if (other == null || other.IsPlainSuccess)
				return this;
			if (ReferenceEquals(this, s_NoDataFound))
				return new Result().Add(this).Add(other);
			if (IsPlainSuccess)
				m_Entries.Clear();
			m_Entries.AddRange(other.m_Entries);
			return this;
		}

		public Result Add(long code, ResultSeverity severity, string description)
		{
			return Add(new Result(code, severity, description));
		}

		public static Result operator +(Result a, Result b)
		{
			Result sum = new Result();
			if (a != null)
				sum.Add(a);
			if (b != null)
				sum.Add(b);
			return sum;
		}

		public IEnumerator<ResultEntry> GetEnumerator()
		{
			return m_Entries.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		public override string ToString()
		{
			List<string> parts = new List<string>();
			foreach (ResultEntry e in m_Entries)
				parts.Add(e.Severity + " " + e.Code + (string.IsNullOrEmpty(e.Description) ? "" : ": " + e.Description));
			return string.Join("; ", parts);
		}
	}

	/// <summary>An exception that carries a failed result.</summary>
	[Serializable]
	public class ResultException : Exception
	{
		public Result Result { get; private set; }

		public ResultException() { }
		public ResultException(Result result) : this(result == null ? null : result.ToString(), result) { }
		public ResultException(string message, Result result) : base(message)
		{
			Result = result;
		}
	}

	/// <summary>A named argument of a result message.</summary>
	[Serializable]
	public class ResultArgument
	{
		public string Value { get; set; }

		public ResultArgument() { }
		public ResultArgument(string value)
		{
			Value = value;
		}

		public override string ToString()
		{
			return Value;
		}
	}
}
