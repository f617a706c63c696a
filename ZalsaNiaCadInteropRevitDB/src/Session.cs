
namespace ZalsaNia.Cad.Interop.Revit.DB
{
    /// <summary>
    /// Session of the Revit database.
    /// </summary>
    public static class Session
    {
    }
}
