// Stand-in for the ZalsaNia CAD host: its resource manager and session manager.
using System;
using System.Reflection;

namespace ZalsaNia.Kernel.SX.Resources
{
	/// <summary>
	/// Reads the resources of the assembly of a type
	/// </summary>
	public class ResourceManager
	{
		System.Resources.ResourceManager manager;

		public ResourceManager(Type inType)
		{
			manager = new System.Resources.ResourceManager(inType);
		}

		public string GetString(string inName)
		{
			return manager.GetString(inName);
		}
	}
}

namespace ZalsaNia.Kernel.SX.Extensibility
{
	/// <summary>
	/// Starts the sessions of add-ins
	/// </summary>
	public static class SessionManager
	{
		/// <summary>
		/// Runs the static Start of the given session type
		/// </summary>
		public static void Start(Type inSessionType)
		{
			inSessionType.GetMethod("Start", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
		}
	}
}
