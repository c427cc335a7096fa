// Stand-in for the application server's form definitions (Welririx.Core.Form); not the product's code.
using System;

namespace Welririx.Core.Form
{
	/// <summary>The definition of a user-defined form. The code only holds one while it reads a detail type.</summary>
	[Serializable]
	public class FormDef
	{
	}
}
