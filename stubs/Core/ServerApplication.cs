// Stand-in for the application server itself (Welririx.Core.ServerApplication: start, components by moniker, clock, agency events); not the product's code.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Security;

namespace Welririx.Core
{
	/// <summary>A formula handler the host registers under a handler key: it gets the user and the arguments and returns a value.</summary>
	public delegate object FormulaHandler(object user, object[] args);

	/// <summary>An agency event handler: it may change the sender context and returns its result.</summary>
	public delegate Result AgencyEventHandler(object user, ref object senderContext, object[] args);

	/// <summary>Where a class lives: assembly, namespace and class name.</summary>
	public class Moniker
	{
		public Assembly Assembly { get; set; }
		public string AssemblyName { get; set; }
		public string Namespace { get; set; }
		public string ClassName { get; set; }

		public string FullName
		{
			get { return string.IsNullOrEmpty(Namespace) ? ClassName : Namespace + "." + ClassName; }
		}
	}

	/// <summary>The status codes the server is configured with for Use applications.</summary>
	public class UseStatusSettings
	{
		private readonly ArrayList m_StatusCodes = new ArrayList();

		/// <summary>The codes every new application type gets a status link for (none until the host sets them).</summary>
		public ArrayList StatusCodes
		{
			get { return m_StatusCodes; }
		}

		/// <summary>The code an application with financial records takes when it is deleted.</summary>
		public string Deleted { get; set; } = "DELETED";
	}

	/// <summary>The server's configuration sections by name (the host sets them).</summary>
	public class ConfigContext
	{
		private readonly Dictionary<string, object> m_Configs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The section of that name, or null when the host set none.</summary>
		public object GetConfig(string name)
		{
			lock (m_Configs)
			{
				object config;
				return m_Configs.TryGetValue(name, out config) ? config : null;
			}
		}

		/// <summary>Stand-in only: sets a section (e.g. "CDR" to a CDRConfig).</summary>
		public void SetConfig(string name, object config)
		{
			lock (m_Configs)
				m_Configs[name] = config;
		}
	}

	/// <summary>
	/// The application server: starts the database, creates components by moniker, gives the clock and runs
	/// the agency's formula and event handlers that the host registered.
	/// </summary>
	public static class ServerApplication
	{
		private static readonly object Sync = new object();
		private static readonly List<Assembly> s_Assemblies = new List<Assembly>();
		private static Dictionary<string, Type> s_Types;
		private static readonly Dictionary<Type, Type> s_Implementations = new Dictionary<Type, Type>();
		private static readonly Dictionary<int, FormulaHandler> s_Formulas = new Dictionary<int, FormulaHandler>();
		private static readonly Dictionary<string, List<AgencyEventHandler>> s_AgencyEvents = new Dictionary<string, List<AgencyEventHandler>>(StringComparer.OrdinalIgnoreCase);
		private static readonly List<AgencyPageExtension> s_PageExtensions = new List<AgencyPageExtension>();
		private static ConfigContext s_ConfigContext = new ConfigContext();
		private static UseStatusSettings s_UseStatus = new UseStatusSettings();
		private static readonly EnumerationsConfiguration s_Enumerations = new EnumerationsConfiguration();

		#region Stand-in only: start, sign-in, handlers

		/// <summary>
		/// Stand-in only. Loads the Welririx assemblies (Welririx.CDR.Use when present, and the stand-ins), opens the
		/// SQLite database of the connection string, creates every table their classes describe and runs the schema
		/// scripts (embedded *.sql) the assemblies ship (a column one adds that the database has is left as it is). Registered
		/// handlers, configuration and the signed-in user are cleared.
		/// </summary>
		public static void Start(string sqliteConnectionString)
		{
			lock (Sync)
			{
				s_Assemblies.Clear();
				s_Assemblies.Add(typeof(ServerApplication).Assembly);
				try
				{
					AddAssembly(Assembly.Load("Welririx.CDR.Use"));
				}
				catch (System.IO.IOException)
				{
					// The Use module is not beside the host: only the stand-ins are loaded.
				}
				foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
					if (assembly.GetName().Name.StartsWith("Welririx", StringComparison.Ordinal))
						AddAssembly(assembly);
				s_Types = null;
				s_Implementations.Clear();
				s_Formulas.Clear();
				s_AgencyEvents.Clear();
				s_PageExtensions.Clear();
				s_ConfigContext = new ConfigContext();
				s_UseStatus = new UseStatusSettings();
				CurrentUser = null;
				SqliteHost.Start(sqliteConnectionString, SchemaRegistry.Discover(s_Assemblies));
				foreach (Assembly assembly in s_Assemblies)
					foreach (string name in assembly.GetManifestResourceNames())
						if (name.EndsWith(".sql", StringComparison.OrdinalIgnoreCase))
							using (System.IO.StreamReader script = new System.IO.StreamReader(assembly.GetManifestResourceStream(name)))
								try
								{
									SqliteHost.Execute(script.ReadToEnd(), null);
								}
								catch (Microsoft.Data.Sqlite.SqliteException e) when (e.Message.Contains("duplicate column name"))
								{
									// The column the script adds (its last statement) is there from an earlier start.
								}
			}
		}

		/// <summary>Stand-in only: closes the database.</summary>
		public static void Stop()
		{
			SqliteHost.Stop();
		}

		private static void AddAssembly(Assembly assembly)
		{
			if (!s_Assemblies.Contains(assembly))
				s_Assemblies.Add(assembly);
		}

		/// <summary>
		/// Stand-in only: signs a user in with an employee (may be null) and the access rights granted; the user's row
		/// in the access users table is found by name or added, so the user has a user key. Components created
		/// without a user get this one.
		/// </summary>
		public static UserInfo SignIn(string userName, Welririx.Resources.IEmployee employee, params string[] accessRights)
		{
			UserInfo user = new UserInfo(userName, employee, SqliteHost.Provider);
			user.Grant(accessRights);
			if (SqliteHost.IsStarted)
			{
				user.UserInfo = user;
				Result result = user.Load(new DBOperativeCollection
				{
					new IDOperativeByCommonID("Core.AccessControl", "AccessUser.UserName", ComparisonOperator.Equal, userName)
				});
				if (result.IsNoDataFound)
					result = user.Add();
				else if (result.IsSuccess && employee != null)
				{
					user.Employee = employee;
					result = user.Update();
				}
				if (!result.IsSuccess)
					throw new ResultException("The user " + userName + " cannot be signed in: " + result, result);
			}
			CurrentUser = user;
			return user;
		}

		/// <summary>The user signed in last.</summary>
		public static UserInfo CurrentUser { get; private set; }

		/// <summary>
		/// Stand-in only: registers the formula handler that InvokeSpecificEvent runs for that handler key, and
		/// adds the key's row to the server's event-handler table (Welririx.Core.EventHandler) when it has none.
		/// </summary>
		public static void RegisterFormula(int handlerKey, FormulaHandler handler)
		{
			lock (s_Formulas)
				s_Formulas[handlerKey] = handler;
			IComponent record = SqliteHost.IsStarted ? NewComponent("Welririx.Core.EventHandler", null, CurrentUser) : null;
			if (record != null)
			{
				record.SetDataValue("HANDLERKEY", handlerKey);
				if (!record.CheckInDatabase().IsSuccess)
				{
					Result result = record.Add();
					if (!result.IsSuccess)
						throw new ResultException("The handler " + handlerKey + " cannot be recorded: " + result, result);
				}
			}
		}

		/// <summary>Stand-in only: registers an agency event handler for a class (full name) and event name.</summary>
		public static void RegisterAgencyEvent(string className, string eventName, AgencyEventHandler handler)
		{
			lock (s_AgencyEvents)
			{
				List<AgencyEventHandler> handlers;
				if (!s_AgencyEvents.TryGetValue(className + "|" + eventName, out handlers))
					s_AgencyEvents[className + "|" + eventName] = handlers = new List<AgencyEventHandler>();
				handlers.Add(handler);
			}
		}

		/// <summary>Stand-in only: registers the extension component of a page class.</summary>
		public static void RegisterPageExtension(AgencyPageExtension extension)
		{
			lock (s_PageExtensions)
				s_PageExtensions.Add(extension);
		}

		#endregion

		#region Components

		private static Dictionary<string, Type> Types
		{
			get
			{
				lock (Sync)
				{
					if (s_Types == null)
					{
						if (s_Assemblies.Count == 0)
						{
							s_Assemblies.Add(typeof(ServerApplication).Assembly);
							foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
								if (assembly.GetName().Name.StartsWith("Welririx", StringComparison.Ordinal))
									AddAssembly(assembly);
						}
						s_Types = new Dictionary<string, Type>(StringComparer.Ordinal);
						foreach (Assembly assembly in s_Assemblies)
							foreach (Type type in LoadableTypes(assembly))
								if (type.IsClass && !type.IsAbstract && type.FullName != null && !s_Types.ContainsKey(type.FullName))
									s_Types[type.FullName] = type;
					}
					return s_Types;
				}
			}
		}

		private static IEnumerable<Type> LoadableTypes(Assembly assembly)
		{
			try
			{
				return assembly.GetTypes();
			}
			catch (ReflectionTypeLoadException e)
			{
				return Array.FindAll(e.Types, t => t != null);
			}
		}

		/// <summary>A new component of the class with that full name, with its parent and user; null when no loaded assembly has it.</summary>
		public static IComponent NewComponent(string moniker, IComponent parent, UserInfo user)
		{
			Type type;
			if (moniker == null || !Types.TryGetValue(moniker, out type))
				return null;
			return Create(type, parent, user);
		}

		public static IComponent NewComponent(string moniker, UserInfo user)
		{
			return NewComponent(moniker, null, user);
		}

		/// <summary>A new component of the one class that implements the interface (the signed-in user's).</summary>
		public static T NewComponent<T>() where T : class
		{
			Type type = Implementation(typeof(T));
			return type == null ? null : Create(type, null, CurrentUser) as T;
		}

		public static T NewComponent<T>(UserInfo user) where T : class
		{
			Type type = Implementation(typeof(T));
			return type == null ? null : Create(type, null, user) as T;
		}

		private static Type Implementation(Type contract)
		{
			lock (Sync)
			{
				Type found;
				if (s_Implementations.TryGetValue(contract, out found))
					return found;
				List<Type> candidates = new List<Type>();
				foreach (Type type in Types.Values)
					if (contract.IsAssignableFrom(type) && type.GetConstructor(Type.EmptyTypes) != null)
						candidates.Add(type);
				// Of several, the one that no other candidate derives from and whose name matches the interface's.
				candidates.RemoveAll(t => candidates.Exists(o => o != t && t.IsAssignableFrom(o)));
				if (candidates.Count > 1)
					found = candidates.Find(t => "I" + t.Name == contract.Name);
				else if (candidates.Count == 1)
					found = candidates[0];
				s_Implementations[contract] = found;
				return found;
			}
		}

		private static IComponent Create(Type type, IComponent parent, UserInfo user)
		{
			object instance = Activator.CreateInstance(type);
			Component component = instance as Component;
			if (component != null)
			{
				component.UserInfo = user ?? CurrentUser;
				component.Parent = parent;
				component.RunInitComponent();
			}
			return instance as IComponent;
		}

		/// <summary>Where the class of a full name lives.</summary>
		public static Result GetMoniker(string name, bool refresh, ref Moniker moniker)
		{
			Type type;
			if (name == null || !Types.TryGetValue(name, out type))
				return new Result(2070L, ResultSeverity.Error, "No class " + name);
			moniker = new Moniker { Assembly = type.Assembly, AssemblyName = type.Assembly.GetName().Name, Namespace = type.Namespace, ClassName = type.Name };
			return Result.Success;
		}

		/// <summary>Loads the assembly of a moniker (by name when it is not loaded yet).</summary>
		public static Result LoadMonikerAssembly(Moniker moniker)
		{
			if (moniker == null)
				return new Result(2071L, ResultSeverity.Error, "No moniker");
			try
			{
				if (moniker.Assembly == null)
					moniker.Assembly = Assembly.Load(moniker.AssemblyName);
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(2071L, ResultSeverity.Error, e);
			}
		}

		#endregion

		#region Clock, configuration, schema

		public static DateTime GetDateNow()
		{
			DateTime now = DateTime.Now;
			return new DateTime(now.Year, now.Month, now.Day, now.Hour, now.Minute, now.Second, now.Kind);
		}

		public static DateTime GetDateToday()
		{
			return DateTime.Today;
		}

		public static ConfigContext ConfigContext
		{
			get { return s_ConfigContext; }
		}

		/// <summary>The Use status settings (the host fills StatusCodes and may change Deleted).</summary>
		public static UseStatusSettings UseStatus
		{
			get { return s_UseStatus; }
		}

		public static EnumerationsConfiguration EnumerationsConfig
		{
			get { return s_Enumerations; }
		}

		public static SchemaLoader GetSchemaLoader(CDBProvider provider)
		{
			return new SchemaLoader(provider);
		}

		/// <summary>The page extensions registered for any of the class names.</summary>
		public static Result GetPageExtensionCollection(ArrayList classNames, ref AgencyPageExtensionColl collection)
		{
			collection = new AgencyPageExtensionColl();
			lock (s_PageExtensions)
				foreach (AgencyPageExtension extension in s_PageExtensions)
					if (classNames != null && classNames.Contains(extension.ClassName))
						collection.List.Add(extension);
			return collection.List.Count == 0 ? Result.NoDataFound : Result.Success;
		}

		#endregion

		#region Agency events

		/// <summary>Runs the formula handler registered under the key; an unregistered key fails.</summary>
		public static Result InvokeSpecificEvent(int handlerKey, object user, out object returnValue, params object[] args)
		{
			returnValue = null;
			FormulaHandler handler;
			lock (s_Formulas)
				s_Formulas.TryGetValue(handlerKey, out handler);
			if (handler == null)
				return new Result(2060L, ResultSeverity.Error, "No formula handler is registered under key " + handlerKey);
			try
			{
				returnValue = handler(user, args ?? new object[0]);
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(2061L, ResultSeverity.Error, e);
			}
		}

		/// <summary>Runs every agency handler registered for the class and event; none registered is success.</summary>
		public static Result InvokeAllAgencyEvents(string className, string eventName, object user, ref object senderContext, params object[] args)
		{
			List<AgencyEventHandler> handlers;
			lock (s_AgencyEvents)
			{
				s_AgencyEvents.TryGetValue(className + "|" + eventName, out handlers);
				handlers = handlers == null ? new List<AgencyEventHandler>() : new List<AgencyEventHandler>(handlers);
			}
			Result result = Result.Success;
			foreach (AgencyEventHandler handler in handlers)
			{
				try
				{
					result.Add(handler(user, ref senderContext, args ?? new object[0]));
				}
				catch (Exception e)
				{
					result.Add(new Result(2062L, ResultSeverity.Error, e));
				}
			}
			return result;
		}

		#endregion
	}
}
