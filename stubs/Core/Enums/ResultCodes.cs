// Stand-in for the application server's message and result-code constants (Welririx.Core); not the product's code.
using System;
using Welririx.Core.Business;

namespace Welririx.Core
{
	// The generated code names the framework's result codes in several ways. They all come down to the
	// codes of Result.cs: 28011 invalid value, 2001 missing required value, 2002 invalid record, 2029 not
	// effective, and 30 for GetChild's "child was just created".

	public enum CoreResultCodes
	{
		COMPONENT_ERRORINVALIDVALUE = (int) ResultCode.Component_ErrorInvalidValue
	}

	public enum StatusCodes
	{
		kMessageBaseDataStoreInvalidValue = (int) ResultCode.Component_ErrorInvalidValue
	}

	public enum ComponentErrors
	{
		ComponentInvalidValue = (int) ResultCode.Component_ErrorInvalidValue
	}

	public enum GenericError
	{
		COMPONENT_INVALIDVALUE = (int) ResultCode.Component_ErrorInvalidValue
	}

	public enum BusinessErrorCodes
	{
		CHILD_LOAD_FAILURE = (int) StandardResultCode.NoItemsFound,
		NOT_EFFECTIVE = 2029,
		INVALID_PROPERTY_VALUE = (int) ResultCode.Component_ErrorInvalidValue
	}

	/// <summary>Codes of a component's own checks (required children, children in the database, values).</summary>
	public enum ReturnCode
	{
		RequiredPropertyMissing = (int) ResultCode.IS_ERROR_REQUIRED,
		CodeViolationChildRequired = RequiredPropertyMissing,
		InspectionChildRequired = RequiredPropertyMissing,
		CodeViolationChildNotInDb = (int) ResultCode.IS_ERROR_INVALID_RECORD,
		InspectionChildNotInDb = CodeViolationChildNotInDb,
		ViolationStatusChildNotInDb = CodeViolationChildNotInDb,
		ComponentNotEffective = 2029,
		InvalidValue = (int) ResultCode.Component_ErrorInvalidValue
	}

	/// <summary>Codes of a value component: an invalid value, and the failed add, update or delete of a row
	/// (the codes the component base gives those failures).</summary>
	public enum ResultValueCode
	{
		ComponentValueInvalid = (int) ResultCode.Component_ErrorInvalidValue,
		AddEstValDtlOther = 2031,
		UpdateEstValDtlOther = 2032,
		DeleteEstValDtlOther = 2033
	}

	public static class Global
	{
		/// <summary>Message ids.</summary>
		public enum MID
		{
			Component_ErrorInvalidValue = (int) ResultCode.Component_ErrorInvalidValue
		}
	}

	/// <summary>The area a business error comes from; added to <see cref="BusinessObject"/>'s offset.</summary>
	public static class BusError
	{
		public const long Value = 28000;
	}

	public static class BusinessObject
	{
		/// <summary>A data error of a business object: with BusError.Value, 28011 (invalid value).</summary>
		public const long ErrData = 11;
	}

	public static class UtilResultIDs
	{
		public const long ErrorId = 1;
	}

	public static class ResultSuppData
	{
		public const ResultSeverity FatalSeverity = ResultSeverity.Fatal;
	}

	public static class MessageManager
	{
		public static class BusinessMessages
		{
			public const int COMPONENT_IS_NEW = (int) StandardResultCode.NoItemsFound;
			public const int ERROR_INVALID_VALUE = (int) ResultCode.Component_ErrorInvalidValue;
		}
	}

	public enum ErrorMessage
	{
		COMPONENT_ERROR_MISSING_REQUIRED_IDS = (int) ResultCode.IS_ERROR_REQUIRED,
		COMPONENT_ERROR_INVALID_RECORD = (int) ResultCode.IS_ERROR_INVALID_RECORD,
		ERROR_EXPIRED_FOREIGN_KEY = 2029
	}

	/// <summary>A framework message: its number (the result code).</summary>
	public class Message
	{
		private Message(long number)
		{
			Number = number;
		}

		public long Number { get; private set; }

		public static Message GetMessage(ErrorMessage id)
		{
			return new Message((long) id);
		}
	}

	public static class Constants
	{
		/// <summary>The owner of the framework's own message strings (Component_Error*), for LoadLocalString.</summary>
		public static readonly Type ProdMessageResourceString = Component.LocalResourceId;
	}

	/// <summary>Names of the agency events raised around domain operations.</summary>
	public static class AgencyBase_DomainEvents
	{
		public const string BeforeAssignReviewString = "BeforeAssignReview";
		public const string AfterAssignReviewString = "AfterAssignReview";
	}
}
