// Shared test helper: starts the SMS gateway stand-in (stubs/SmsGateway) with mono on a free port and a
// starting credit of 100, collects the calls it writes to its standard output, and points the program's SMS
// settings at it while it runs: the SMSOnline web-service URLs (SMS.Properties.Settings) and, for the
// PARSGREEN SDK stand-in, the environment variable PARSGREEN_API_URL.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

public sealed class SmsGatewayStandIn : IDisposable
{
    readonly Process process;
    readonly List<string> lines = new List<string>();

    public string Url { get; }

    public SmsGatewayStandIn()
    {
        var psi = new ProcessStartInfo("mono", "\"" + FindExe() + "\" 0 100")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            StandardOutputEncoding = new UTF8Encoding(false),
        };
        process = Process.Start(psi);
        var listening = new TaskCompletionSource<string>();
        process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (lines) { lines.Add(e.Data); Monitor.PulseAll(lines); } };
        process.ErrorDataReceived += (s, e) => { if (e.Data != null && e.Data.Contains("listening on")) listening.TrySetResult(e.Data); };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        string first = listening.Task.Wait(20000) ? listening.Task.Result : throw new InvalidOperationException("the SMS gateway stand-in did not start");
        Url = first.Substring(first.IndexOf("http://"));
        Point(Url);
    }

    /// <summary>The first logged call that matches, waiting up to timeoutMs for it; null if none came.</summary>
    public string WaitForLine(Func<string, bool> match, int timeoutMs = 5000)
    {
        DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        lock (lines)
        {
            while (true)
            {
                string hit = lines.FirstOrDefault(match);
                TimeSpan left = end - DateTime.UtcNow;
                if (hit != null || left <= TimeSpan.Zero)
                    return hit;
                Monitor.Wait(lines, left);
            }
        }
    }

    /// <summary>A message that a panel receives: put into the stand-in's inbox; returns its id.</summary>
    public string Receive(string from, string to, string text)
    {
        using (var web = new WebClient { Encoding = Encoding.UTF8 })
            return web.UploadString(Url + "inbox", "from=" + Uri.EscapeDataString(from) + "&to=" + Uri.EscapeDataString(to) + "&text=" + Uri.EscapeDataString(text));
    }

    public void Dispose()
    {
        Point(null);
        try { process.Kill(); process.WaitForExit(5000); } catch (InvalidOperationException) { }
        process.Dispose();
    }

    static void Point(string url)
    {
        var settings = (ApplicationSettingsBase)Type.GetType("SMS.Properties.Settings, Enterprise", true).GetProperty("Default").GetValue(null);
        settings["SMS_SMSOnline_Send"] = url;
        settings["SMS_Schedule_Schedule"] = url;
        Environment.SetEnvironmentVariable("PARSGREEN_API_URL", url);
    }

    static string FindExe()
    {
        string beside = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SmsGateway.exe");
        if (File.Exists(beside))
            return beside;
        for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
        {
            var bin = new DirectoryInfo(Path.Combine(dir.FullName, "stubs", "SmsGateway", "bin"));
            if (bin.Exists)
            {
                FileInfo exe = bin.GetFiles("SmsGateway.exe", SearchOption.AllDirectories).OrderByDescending(f => f.LastWriteTimeUtc).FirstOrDefault();
                if (exe != null)
                    return exe.FullName;
            }
        }
        throw new FileNotFoundException("SmsGateway.exe: build stubs/SmsGateway/SmsGateway.csproj");
    }
}
