/*
 * Checks the Revit add-in against the host classes: the identity it reads from its resources, its
 * PATH setup, when its options command applies, how the file name passes through the options
 * dialog, and how the V6 client fails to connect. Each dialog test arms WhenShown before the call
 * that blocks in a modal window. A timer on the same thread then answers that window as a user
 * would.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using ZalsaNia.Cad.Interop.Kernel.TX;
using ZalsaNia.Cad.Interop.Revit.DB.Documents;
using ZalsaNia.Cad.Interop.Revit.UI.Commands;
using ZalsaNia.Planner.Deployment.Kernel.ZalsaNiaV6;

/// <summary>
/// One class, so that its modal windows and the host's static settings are never used at once.
/// </summary>
public class ZalsaNiaTests
{
    class OtherImporter : ZalsaNia.Kernel.TX.Documents.IDocumentImporter
    {
    }

    /// <summary>
    /// Answers the next window that opens on this thread, as a user would.
    /// </summary>
    static void WhenShown(Action<Form> inAnswer)
    {
        // The WinForms timer ticks through this thread's message loop, so it fires only while the
        // modal dialog's loop runs. It polls every 100 ms until a form is open, stops, and answers
        // the first open form.
        Timer timer = new Timer { Interval = 100 };
        timer.Tick += (sender, e) =>
        {
            if (Application.OpenForms.Count == 0) return;
            timer.Stop();
            inAnswer(Application.OpenForms[0]);
        };
        timer.Start();
    }

    [Fact]
    public void AddInNamesItselfFromItsResources()
    {
        ZalsaNia.Kernel.TX.AddIns.AddIn addIn = new ZalsaNia.Cad.Interop.Revit.AddIn.AddIn();

        Assert.Equal("ZalsaNia'Interop Revit", addIn.Name);
        Assert.Equal("Aldaria Software", addIn.Manufacturer);
        Assert.Equal(new[] { "Imports Revit documents into ZalsaNia." }, addIn.Description);
        Assert.Equal(new[] { new Guid("E47E7476-59EB-46c4-B689-03861952882A") }, addIn.RequiredAddIns);
        Assert.True(addIn.IsSynchronizedWithZalsaNia);
    }

    [Fact]
    public void StartSessionPutsTeighaFirstOnPath()
    {
        new ZalsaNia.Cad.Interop.Revit.AddIn.AddIn().StartSession();

        string first = Environment.GetEnvironmentVariable("PATH").Split(Path.PathSeparator)[0];
        // The subfolder is joined to the application base directory and put in front of PATH, so
        // it becomes the first entry.
        Assert.Equal(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Teigha"), first);
    }

    [Fact]
    public void OptionsCanBeSetForRevitImportersUnlessTranslatorsAreSilent()
    {
        RevitImporterOptionsCommand command = new RevitImporterOptionsCommand();
        Assert.True(command.CanSetOptions(new RevitDocumentImporter()));
        Assert.False(command.CanSetOptions(new OtherImporter()));
        // IsTranslatorSilent is static shared state, and the finally block resets it for later
        // tests. While it is set, Execute skips SetOptions and returns true without showing a
        // window.
        TranslatorsOptions.IsTranslatorSilent = true;
        try
        {
            Assert.False(command.CanSetOptions(new RevitDocumentImporter()));
            string filePath = "model.rvt";
            Assert.True(command.Execute(new RevitDocumentImporter(), ref filePath));
        }
        finally
        {
            TranslatorsOptions.IsTranslatorSilent = false;
        }
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void ImportShowsTheDialogAndHandsBackItsFileName(bool inConfirm)
    {
        string shown = null;
        WhenShown(form =>
        {
            RevitImporterOptionsDialog dialog = (RevitImporterOptionsDialog)form;
            shown = dialog.FileName;
            // The new name is set before either button is clicked, and filePath is expected to
            // hold it whether the dialog was confirmed or cancelled.
            dialog.FileName = "new.rvt";
            (inConfirm ? dialog.AcceptButton : dialog.CancelButton).PerformClick();
        });
        string filePath = "model.rvt";

        // Execute returns whether to go on, so its result equals inConfirm.
        Assert.Equal(inConfirm, new RevitImporterOptionsCommand().Execute(new RevitDocumentImporter(), ref filePath));
        Assert.Equal("model.rvt", shown);
        Assert.Equal("new.rvt", filePath);
    }

    [Fact]
    public void ConnectToApplicationShowsTheActivationErrorAndReturnsFalse()
    {
        string message = null;
        // ConnectToApplication shows its error in a message box before it returns false. The
        // handler reads the box's text by reflection and closes the box so that the call can
        // return.
        WhenShown(form =>
        {
            // Mono's message box keeps its text in this field.
            message = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            form.Close();
        });

        Assert.False(new ZalsaNiaAPI().ConnectToApplication(true));
        Assert.Contains("Unmanaged activation is not supported", message);
    }
}
