/*
 * Runs the exporter executable as a child process and checks its exit code and standard output for
 * missing arguments and for a failed export.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

public class ExporterTests
{
    static (int ExitCode, string Output) Run(params string[] args)
    {
        // Single throws unless exactly one ExporterExe metadata entry exists.
        string exe = typeof(ExporterTests).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
            .Single(a => a.Key == "ExporterExe").Value!;
        // Off Windows the executable runs under mono, so its path becomes mono's first argument,
        // ahead of the test arguments.
        var info = OperatingSystem.IsWindows() ? new ProcessStartInfo(exe) : new ProcessStartInfo("mono") { ArgumentList = { exe } };
        foreach (string arg in args) info.ArgumentList.Add(arg);
        info.RedirectStandardOutput = true;
        using var process = Process.Start(info)!;
        // Reading all output before WaitForExit keeps the child from blocking on a full pipe.
        string output = process.StandardOutput.ReadToEnd();
        process.WaitForExit();
        return (process.ExitCode, output);
    }

    [Fact]
    public void MissingArgumentsPrintSyntaxAndExitOne()
    {
        // Zero arguments and two arguments both fall short of the three required.
        foreach (string[] args in new[] { new string[0], new[] { "db.accdb", "Customers" } })
        {
            var (exitCode, output) = Run(args);
            Assert.Equal(1, exitCode);
            Assert.Contains("Syntax:       AccessExporter_v1 db_path db_table_name export_path", output);
        }
    }

    [Fact]
    public void FailedExportPrintsExceptionAndExitsTwo()
    {
        string dir = Directory.CreateTempSubdirectory().FullName;
        string exportPath = Path.Combine(dir, "export.txt");
        try
        {
            // The database path names a file inside a new empty directory, so it is missing.
            var (exitCode, output) = Run(Path.Combine(dir, "missing.accdb"), "Customers", exportPath);
            Assert.Equal(2, exitCode);
            Assert.Contains("Exception", output);
            Assert.False(File.Exists(exportPath));
        }
        finally
        {
            // The recursive delete runs even when an assertion fails.
            Directory.Delete(dir, true);
        }
    }
}
