/*
 * Lazily creates one resource manager, keyed to the Resources type, through which callers such as
 * the add-in description look up strings.
 */
using ZalsaNia.Kernel.SX;
using ZalsaNia.Kernel.SX.Resources;

namespace ZalsaNia.Cad.Interop.Revit.AddIn
{
	internal static class Resources
	{
		static ZalsaNia.Kernel.SX.Resources.ResourceManager manager = null;

		public static ZalsaNia.Kernel.SX.Resources.ResourceManager Manager
		{
			get
			{
				// Built only on first read, so later reads return the same instance.
				if (manager == null)
				{
					manager = new ZalsaNia.Kernel.SX.Resources.ResourceManager(typeof(Resources));
				}

				return manager;
			}
		}
	}
}
