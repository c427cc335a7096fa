// Stand-in for the application server's query-building enums (Welririx.Core.Data); not the product's code.
using System;

namespace Welririx.Core.Data
{
	/// <summary>How a where operative compares its column with its value. The code uses several names for
	/// the same comparison; those names share one value.</summary>
	public enum ComparisonOperator
	{
		Equal = 0, EqualTo = Equal, Equals = Equal,
		NotEqual = 1,
		LessThan = 2, Before = LessThan,
		LessThanOrEqual = 3, LessThanEqual = LessThanOrEqual, LessEqual = LessThanOrEqual,
		LessOrEquals = LessThanOrEqual, LesserThanOrEquals = LessThanOrEqual, IsLessThanOrEqualTo = LessThanOrEqual,
		GreaterThan = 4, Greater = GreaterThan, IsGreaterThan = GreaterThan,
		GreaterThanOrEqual = 5, GreaterThanEqual = GreaterThanOrEqual, AfterOrEqual = GreaterThanOrEqual,
		/// <summary>SQL LIKE; the value carries its own wildcards ("ABC%").</summary>
		Like = 6, BeginsWith = Like,
		/// <summary>The column is null (the code passes the value "null").</summary>
		IsNull = 7, Is = IsNull
	}

	/// <summary>How an operative or a nested group joins the operatives before it.</summary>
	public enum Concatinator
	{
		None = 0,
		And = 1, AND = And,
		Or = 2, OR = Or
	}

	/// <summary>Sort direction of an order-by operative.</summary>
	public enum OrderByDirection
	{
		Ascending = 0
	}
}
