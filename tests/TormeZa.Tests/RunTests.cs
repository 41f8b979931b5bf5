using System;
using System.IO;
using System.Reflection;

/// <summary>
/// Runs xunit's console runner inside this process, so that the entry assembly carries the
/// program's product name and version (Application.ProductName, ProductVersion, StartupPath).
/// </summary>
public static class RunTests
{
    public static int Main(string[] args)
    {
        Assembly runner = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "xunit.console.exe"));
        return (int)runner.EntryPoint.Invoke(null, new object[] { args });
    }
}
