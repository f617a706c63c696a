using System;
using System.IO;
using ZalsaNia.Cad.Interop.Revit.DB.Documents;
using ZalsaNia.Kernel.WX.Documents;

/// <summary>
/// Does the host's part for the add-in: loads it, starts its session and runs its import options command
/// on each file path given, as a Revit document import does.
/// </summary>
static class Program
{
    [STAThread]
    static void Main(string[] inArguments)
    {
        ZalsaNia.Kernel.TX.AddIns.AddIn addIn = new ZalsaNia.Cad.Interop.Revit.AddIn.AddIn();
        Console.WriteLine("Name: " + addIn.Name);
        Console.WriteLine("Manufacturer: " + addIn.Manufacturer);
        Console.WriteLine("Description: " + string.Join(" ", addIn.Description));
        Console.WriteLine("Required add-ins: " + string.Join(", ", addIn.RequiredAddIns));
        addIn.StartSession();
        addIn.InitializeSession();
        Console.WriteLine("PATH first: " + Environment.GetEnvironmentVariable("PATH").Split(Path.PathSeparator)[0]);

        DocumentImporterOptionsCommand command = (DocumentImporterOptionsCommand)Activator.CreateInstance(
            Type.GetType("ZalsaNia.Cad.Interop.Revit.UI.Commands.RevitImporterOptionsCommand, ZalsaNia.Cad.Interop.Revit.UI", true));
        foreach (string argument in inArguments)
        {
            if (argument == "--silent")
            {
                ZalsaNia.Cad.Interop.Kernel.TX.TranslatorsOptions.IsTranslatorSilent = true;
                continue;
            }
            string filePath = argument;
            bool confirmed = command.Execute(new RevitDocumentImporter(), ref filePath);
            Console.WriteLine(argument + ": " + confirmed + " " + filePath);
        }
        addIn.EndSession();
    }
}
