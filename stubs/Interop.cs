// Stand-in for the ZalsaNia CAD host's Interop kernel add-in: its PATH tools and translator options.
using System;
using System.IO;

namespace ZalsaNia.Cad.Interop.Kernel.TX.Tools
{
	/// <summary>
	/// Manages the PATH environment variable
	/// </summary>
	public static class PathEnvVarManager
	{
		/// <summary>
		/// Puts the given subfolder of the folder the assemblies run from at the front of PATH
		/// </summary>
		public static void AddInteropSubdirectory(string inName, int inNumber)
		{
			string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, inName);
			Environment.SetEnvironmentVariable("PATH", path + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
		}

		/// <summary>
		/// The host's libcrypto hotfix library is not on this machine, so there is nothing to load
		/// </summary>
		public static void LoadLibcryptoHotfix87681()
		{
		}
	}
}

namespace ZalsaNia.Cad.Interop.Kernel.TX
{
	/// <summary>
	/// Translators options
	/// </summary>
	public static class TranslatorsOptions
	{
		/// <summary>
		/// Translators run without user interface
		/// </summary>
		public static bool IsTranslatorSilent { get; set; }
	}
}
