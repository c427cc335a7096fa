// Stand-in for the application server's named pools (Welririx.Core.ResourcePool) and its string resources; not the product's code.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Resources;

namespace Welririx.Core
{
	/// <summary>Named entries (relations and other schema resources) by key.</summary>
	[Serializable]
	public class ResourcePool : Dictionary<string, object>
	{
		public ResourcePool() : base(StringComparer.OrdinalIgnoreCase) { }
	}

	/// <summary>Reads the strings of an assembly's embedded .resources, then the framework's own.</summary>
	internal static class LocalStrings
	{
		private static readonly Dictionary<Assembly, List<ResourceManager>> s_Managers = new Dictionary<Assembly, List<ResourceManager>>();

		private static List<ResourceManager> Managers(Assembly assembly)
		{
			lock (s_Managers)
			{
				List<ResourceManager> managers;
				if (!s_Managers.TryGetValue(assembly, out managers))
				{
					managers = new List<ResourceManager>();
					foreach (string name in assembly.GetManifestResourceNames())
						if (name.EndsWith(".resources", StringComparison.Ordinal))
							managers.Add(new ResourceManager(name.Substring(0, name.Length - ".resources".Length), assembly));
					s_Managers[assembly] = managers;
				}
				return managers;
			}
		}

		public static string Find(Type owner, string key)
		{
			List<Assembly> assemblies = new List<Assembly> { owner.Assembly };
			for (Type t = owner.BaseType; t != null; t = t.BaseType)
				if (!assemblies.Contains(t.Assembly))
					assemblies.Add(t.Assembly);
			if (!assemblies.Contains(typeof(LocalStrings).Assembly))
				assemblies.Add(typeof(LocalStrings).Assembly);
			foreach (Assembly assembly in assemblies)
				foreach (ResourceManager manager in Managers(assembly))
				{
					string text = manager.GetString(key, CultureInfo.CurrentUICulture);
					if (text != null)
						return text;
				}
			return null;
		}

		/// <summary>The string of the key formatted with the arguments; false when no resource has the key.</summary>
		public static bool TryFormat(Type owner, string key, object[] args, out string text)
		{
			text = key == null ? null : Find(owner, key);
			if (text == null)
				return false;
			if (args != null && args.Length > 0)
			{
				try
				{
					text = string.Format(CultureInfo.CurrentCulture, text, args);
				}
				catch (FormatException)
				{
					// A string with fewer placeholders than arguments stays as written.
				}
			}
			return true;
		}
	}
}
