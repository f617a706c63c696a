using ZalsaNia.Cad.Interop.Revit.DB;
using ZalsaNia.Cad.Interop.Revit.UI.Commands;

namespace ZalsaNia.Cad.Interop.Revit.UI
{
    /// <summary>
    /// Session of the Revit import user interface.
    /// </summary>
    internal static class Session
    {
        /// <summary>
        /// Makes sure the Revit database session type is loaded.
        /// </summary>
        public static void Start()
        {
            // Referencing the type through typeof forces its assembly to load; the check and early
            // return do nothing else.
            if (!typeof(ZalsaNia.Cad.Interop.Revit.DB.Session).IsInterface) return;
        }
    }
}
