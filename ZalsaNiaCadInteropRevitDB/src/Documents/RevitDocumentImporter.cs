
namespace ZalsaNia.Cad.Interop.Revit.DB.Documents
{
    /// <summary>
    /// Importer of Revit documents.
    /// </summary>
    public class RevitDocumentImporter : ZalsaNia.Kernel.TX.Documents.IDocumentImporter
    {
    }
}
