// Stand-in for the ZalsaNia CAD host: its document importers and their options command.
namespace ZalsaNia.Kernel.TX.Documents
{
	/// <summary>
	/// Document importer
	/// </summary>
	public interface IDocumentImporter
	{
	}
}

namespace ZalsaNia.Kernel.WX.Documents
{
	/// <summary>
	/// Command setting the options of a document importer before an import
	/// </summary>
	public abstract class DocumentImporterOptionsCommand
	{
		public abstract bool CanSetOptions(ZalsaNia.Kernel.TX.Documents.IDocumentImporter inDocumentImporter);

		protected abstract bool SetOptions(ZalsaNia.Kernel.TX.Documents.IDocumentImporter inDocumentImporter, ref string ioFilePath);

		/// <summary>
		/// Called by the import: sets the options where they can be set and returns whether to go on
		/// </summary>
		public bool Execute(ZalsaNia.Kernel.TX.Documents.IDocumentImporter inDocumentImporter, ref string ioFilePath)
		{
			return CanSetOptions(inDocumentImporter) ? SetOptions(inDocumentImporter, ref ioFilePath) : true;
		}
	}
}
