// Stand-in for the application server's code-definition attribute (Welririx.Core.Business); not the product's code.
using System;

namespace Welririx.Core.Business
{
	/// <summary>Marks a code-table class; a custom (agency-defined) code is not a standard code definition.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class CodeDefinitionAttribute : Attribute
	{
		public CodeDefinitionAttribute()
		{
			IsStandardCodeDefinition = true;
		}

		public bool IsStandardCodeDefinition { get; set; }
	}
}
