using ZalsaNia.Kernel.WX.Documents;

namespace ZalsaNia.Cad.Interop.Revit.UI.Commands
{
    /// <summary>
    /// Command showing the options dialog before a Revit document import.
    /// </summary>
    internal class RevitImporterOptionsCommand : DocumentImporterOptionsCommand
    {
        public RevitImporterOptionsCommand()
        {
        }

        /// <summary>
        /// Options can be set for a Revit importer when translators are not silent.
        /// </summary>
        public override bool CanSetOptions(ZalsaNia.Kernel.TX.Documents.IDocumentImporter inDocumentImporter)
        {
            // Only a RevitDocumentImporter gets the dialog, and in silent translator mode it is
            // skipped so the import never blocks waiting for user input.
            return (inDocumentImporter is ZalsaNia.Cad.Interop.Revit.DB.Documents.RevitDocumentImporter) && !ZalsaNia.Cad.Interop.Kernel.TX.TranslatorsOptions.IsTranslatorSilent;
        }

        /// <summary>
        /// Shows the options dialog and returns whether it was confirmed.
        /// </summary>
        protected override bool SetOptions(ZalsaNia.Kernel.TX.Documents.IDocumentImporter inDocumentImporter, ref string ioFilePath)
        {
            RevitImporterOptionsDialog revitImporterOptionsDialog = new RevitImporterOptionsDialog(this);
            revitImporterOptionsDialog.FileName = ioFilePath;
            // The cast yields null when the importer is of another type, which CanSetOptions is
            // expected to have ruled out.
            revitImporterOptionsDialog.Importer = inDocumentImporter as DB.Documents.RevitDocumentImporter;
            System.Windows.Forms.DialogResult result = revitImporterOptionsDialog.ShowDialog();
            // The path is copied back even when the dialog is cancelled, so the caller always sees
            // the dialog's final file name.
            ioFilePath = revitImporterOptionsDialog.FileName;
            return result == System.Windows.Forms.DialogResult.OK;
        }
    }
}
