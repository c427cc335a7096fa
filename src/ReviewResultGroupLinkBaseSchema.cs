using System;

namespace Welririx.CDR.Use
{
	/// <summary>
	/// Column names of table USEREVRESGRPLINK, as ReviewResultGroupLinkBase names them.
	/// </summary>
	public static class ReviewResultGroupLinkBaseSchema
	{
		public const string ADDBY = "ADDBY";
		public const string ADDDTTM = "ADDDTTM";
		public const string FILTERGRP = "FILTERGRP";
		public const string MODBY = "MODBY";
		public const string MODDTTM = "MODDTTM";
		public const string REVRES = "REVRES";
	}

	/// <summary>
	/// How a link reaches its ReviewResult child: the moniker to create and the child's name.
	/// </summary>
	public static class IReviewResultSchema
	{
		public const string Moniker = "Welririx.CDR.Use.ReviewResult";
		public const string TableAlias = "ReviewResult";
	}

	/// <summary>
	/// How a link reaches its FilterGroup child: the moniker to create and the child's name.
	/// </summary>
	public static class IFilterGroupSchema
	{
		public const string Moniker = "Welririx.CDR.Use.FilterGroup";
		public const string TableAlias = "FilterGroup";
	}
}
