using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

/// <summary>Runs one of the Python stand-ins of stubs/ beside the tests and keeps what it logs.</summary>
public class StandIn : IDisposable
{
    readonly Process process;
    readonly List<string> log = new List<string>();

    /// <summary>Starts a stand-in; one that serves the whole run stops when the tests' input closes.</summary>
    public StandIn(string script, string arguments, bool wholeRun = false)
    {
        string command = "python3 -u '" + Path.Combine(App.Root, script) + "' " + arguments;
        ProcessStartInfo info = new ProcessStartInfo("sh", "-c \"" + (wholeRun ? command + " & read x; kill $!" : "exec " + command) + "\"")
        {
            UseShellExecute = false,
            RedirectStandardInput = true,
            RedirectStandardError = true,
            RedirectStandardOutput = true,
            WorkingDirectory = App.WorkDir
        };
        process = Process.Start(info);
        process.ErrorDataReceived += (s, e) => { lock (log) { if (e.Data != null) log.Add(e.Data); } };
        process.OutputDataReceived += (s, e) => { lock (log) { if (e.Data != null) log.Add(e.Data); } };
        process.BeginErrorReadLine();
        process.BeginOutputReadLine();
    }

    /// <summary>The reader stand-in, linked as COM5 in the program's working folder.</summary>
    public static StandIn Reader(string version = "06105", string options = "")
    {
        StandIn reader = new StandIn("stubs/reader/telnobex_reader.py", "--dir . --port COM5 --version " + version + " " + options);
        App.WaitFor(() => File.Exists(Path.Combine(App.WorkDir, "COM5")), 15, "the reader's port");
        return reader;
    }

    public string[] Log
    {
        get { lock (log) { return log.ToArray(); } }
    }

    /// <summary>Waits until the stand-in has logged a line that contains the given text.</summary>
    public string WaitForLog(string part, int seconds = 15)
    {
        string found = null;
        App.WaitFor(() => (found = Log.FirstOrDefault(l => l.Contains(part))) != null, seconds, "\"" + part + "\" in the stand-in's log");
        return found;
    }

    /// <summary>Freezes the stand-in, as a reader that stops answering with its port still there.</summary>
    public void Freeze()
    {
        Process.Start("kill", "-STOP " + process.Id).WaitForExit();
    }

    public void Send(string line)
    {
        process.StandardInput.WriteLine(line);
        process.StandardInput.Flush();
    }

    public void Dispose()
    {
        if (!process.HasExited)
        {
            process.Kill();
        }
        process.WaitForExit(5000);
        File.Delete(Path.Combine(App.WorkDir, "COM5"));
    }
}
