// Stand-in for the application server's client-visibility attribute (Welririx.Core.Attributes); not the product's code.
using System;

namespace Welririx.Core.Attributes
{
	/// <summary>Holds the levels at which a member is shown to clients. Not an attribute itself, so that
	/// <c>[ClientVisibility(...)]</c> binds to <see cref="ClientVisibilityAttribute"/>.</summary>
	public static class ClientVisibility
	{
		public enum VisibilityLevel
		{
			None = 0, Internal = 1, Hidden = 2, Private = 3, Public = 4, Protected = 5,
			Restricted = 6, All = 7, System = 8, Read = 9, AddOnInternal = 10, Admin = 11,
			Advanced = 12, Always = 13, AppServer = 14, Application = 15, AssemblyExternal = 16, Automatic = 17,
			Base = 18, BusOwner = 19, Client = 20, ClientOnly = 21, ClientOnlyReadOnly = 22, ClientVisibilityHigh = 23,
			Custom = 24, DENY = 25, Data = 26, DataTier = 27, Detail = 28, Developer = 29,
			DoNotSerialize = 30, Down = 31, EntireClient = 32, Exclude = 33, Extensibility = 34, FOR_REEXECUTION = 35,
			Framework = 36, FrameworkVisible = 37, Friendly = 38, Full = 39, Hide = 40, INCLUDE = 41,
			IS_PREVENTED = 42, Infrastructure = 43, InstallerUse = 44, InternalOnly = 45, InternalReadOnly = 46, InternalUseOnly = 47,
			KIOSK = 48, Level1 = 49, Low = 50, LowLevelApi = 51, LowMedium = 52, Master = 53,
			Medium = 54, Never = 55, NeverVisible = 56, NoAccess = 57, Normal = 58, PRIVATE = 59,
			PlatformOnly = 60, PrivateAccess = 61, PrivateBlack = 62, PrivateVisibility = 63, PropertyBag = 64, PublicClientVisibility = 65,
			PublicDirectAccess = 66, PublicSettable = 67, SERVERSIDE_ONLY = 68, ScriptOnly = 69, Server = 70, SilentClientInternal = 71,
			Special = 72, StrictlyForbidden = 73, SystemOnly = 74, Team = 75, TempPublic = 76, ToolsOnly = 77,
			UnavailableToClients = 78, VISIBLE = 79, VL_None = 80, VisibilityClientInternal = 81, Visible = 82, VisibleClient = 83,
			VisibleEverywhere = 84, VisibleServerOnly = 85, VisibleToFramework = 86, VisibleToUDM = 87, WebServicesClientsOnly = 88, __AReserved_MultiTenant = 89,
			vlProgrammerVisible = 90
		}
	}

	/// <summary>Marks a class or member with the level at which clients may see it.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false, Inherited = true)]
	public sealed class ClientVisibilityAttribute : Attribute
	{
		private readonly ClientVisibility.VisibilityLevel m_Level;

		/// <summary>Without a level: <see cref="ClientVisibility.VisibilityLevel.None"/>.</summary>
		public ClientVisibilityAttribute() : this(ClientVisibility.VisibilityLevel.None) { }

		public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel level)
		{
			m_Level = level;
		}

		public ClientVisibility.VisibilityLevel Level
		{
			get { return m_Level; }
		}
	}
}
