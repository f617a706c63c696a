using System;
using ZalsaNia.Planner.Deployment.Kernel.ZalsaNiaV6;

/// <summary>
/// Runs a macro of the ZalsaNia V6 application on the given values: ZalsaNiaV6Client MACRO.lip [VALUE...]
/// </summary>
static class Program
{
    [STAThread]
    static int Main(string[] inArguments)
    {
        ZalsaNiaAPI api = new ZalsaNiaAPI();
        if (!api.ConnectToApplication(true))
        {
            Console.WriteLine("Could not connect to the ZalsaNia V6 application.");
            return 1;
        }
        for (int i = 1; i < inArguments.Length; i++)
        {
            api.PushString(inArguments[i]);
        }
        api.ExecuteMacroKeepStack(inArguments[0]);
        Console.WriteLine(api.PopString());
        return 0;
    }
}
