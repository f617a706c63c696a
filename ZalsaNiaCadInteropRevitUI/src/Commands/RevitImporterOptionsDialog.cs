/*
 * Modal options form with one file-name text box above an OK and a Cancel button. FileName reads
 * and writes that box. The DialogResult set on each button closes the form with that result when
 * the button is clicked.
 */
using System.Windows.Forms;

namespace ZalsaNia.Cad.Interop.Revit.UI.Commands
{
    /// <summary>
    /// Dialog of the options of a Revit document import.
    /// </summary>
    internal class RevitImporterOptionsDialog : Form
    {
        TextBox fileNameTextBox = new TextBox { Dock = DockStyle.Top };

        public RevitImporterOptionsDialog(RevitImporterOptionsCommand inCommand)
        {
            Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Left };
            Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Text = "Revit Import Options";
            ClientSize = new System.Drawing.Size(400, 50);
            Controls.AddRange(new Control[] { okButton, cancelButton, fileNameTextBox });
            // AcceptButton and CancelButton let Enter and Escape click OK and Cancel.
            AcceptButton = okButton;
            CancelButton = cancelButton;
            // Focus starts in the text box, so the user can type a file name at once.
            ActiveControl = fileNameTextBox;
        }

        /// <summary>
        /// File name
        /// </summary>
        public string FileName
        {
            get { return fileNameTextBox.Text; }
            set { fileNameTextBox.Text = value; }
        }

        /// <summary>
        /// Importer
        /// </summary>
        public DB.Documents.RevitDocumentImporter Importer { get; set; }
    }
}
