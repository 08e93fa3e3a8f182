// Shared test helper: starts the SQL Server stand-in (stubs/SqlServerStandIn) with mono on a free port,
// collects the statements it writes to its standard output, and points the program's own connection
// settings (the registry values Create_Properties.connectin reads, written by ClsDbConfig.WritedbConfiginRegister)
// at it for as long as it runs; the values that were there before are put back on Dispose.
// Database tests join the collection "SqlStandIn": they share one stand-in and run one after another.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Create_Properties.Class;
using Xunit;

[CollectionDefinition("SqlStandIn")]
public class SqlStandInCollection : ICollectionFixture<SqlStandIn> { }

public sealed class SqlStandIn : IDisposable
{
    readonly Process process;
    readonly List<string> lines = new List<string>();
    readonly string[] savedSettings;

    public int Port { get; }

    public SqlStandIn()
    {
        var psi = new ProcessStartInfo("mono", "\"" + FindExe() + "\" 0")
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
        string first = listening.Task.Wait(20000) ? listening.Task.Result : throw new InvalidOperationException("the SQL Server stand-in did not start");
        Port = int.Parse(first.Substring(first.LastIndexOf(':') + 1));
        savedSettings = SettingNames.Select(n => new ZARA.Registry().Read(n) as string).ToArray();
        PointProgramAt("127.0.0.1," + Port);
    }

    /// <summary>The lines logged so far.</summary>
    public string[] Lines { get { lock (lines) return lines.ToArray(); } }

    /// <summary>
    /// The first logged line, from line number from on (e.g. the count of Lines when the test began), that
    /// contains text, waiting up to timeoutMs for it; null if none came.
    /// </summary>
    public string WaitForLine(string text, int timeoutMs = 5000, int from = 0)
    {
        DateTime end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
        lock (lines)
        {
            while (true)
            {
                string hit = lines.Skip(from).FirstOrDefault(l => l.Contains(text));
                TimeSpan left = end - DateTime.UtcNow;
                if (hit != null || left <= TimeSpan.Zero)
                    return hit;
                Monitor.Wait(lines, left);
            }
        }
    }

    public void Dispose()
    {
        for (int i = 0; i < SettingNames.Length; i++)
            if (savedSettings[i] == null) new ZARA.Registry().DeleteKey(SettingNames[i]);
            else new ZARA.Registry().Write(SettingNames[i], savedSettings[i]);
        Create_Properties.connectin.MyConnectionString = "";
        try { process.Kill(); process.WaitForExit(5000); } catch (InvalidOperationException) { }
        process.Dispose();
    }

    static readonly string[] SettingNames = { ClsConstants.vcKey_Server, ClsConstants.vcKey_DataBase, ClsConstants.vcKey_UserName, ClsConstants.vcKey_PassWord, ClsConstants.vcKey_vcKeyWindows };

    /// <summary>Writes the default server's settings the way the program's settings screen does, and drops the cached connection string.</summary>
    static void PointProgramAt(string server)
    {
        ClsConstants.Server = ClsConstants.vcKey_Server;
        ClsConstants.DataBaseName = ClsConstants.vcKey_DataBase;
        ClsConstants.UserName = ClsConstants.vcKey_UserName;
        ClsConstants.PassWord = ClsConstants.vcKey_PassWord;
        ClsConstants.Windo = ClsConstants.vcKey_vcKeyWindows;
        ClsDbConfig.WritedbConfiginRegister(server, "StandInDb", "sa", "standin", false);
        Create_Properties.connectin.MyConnectionString = "";
    }

    static string FindExe()
    {
        string beside = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServerStandIn.exe");
        if (File.Exists(beside))
            return beside;
        for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
        {
            var bin = new DirectoryInfo(Path.Combine(dir.FullName, "stubs", "SqlServerStandIn", "bin"));
            if (bin.Exists)
            {
                FileInfo exe = bin.GetFiles("SqlServerStandIn.exe", SearchOption.AllDirectories).OrderByDescending(f => f.LastWriteTimeUtc).FirstOrDefault();
                if (exe != null)
                    return exe.FullName;
            }
        }
        throw new FileNotFoundException("SqlServerStandIn.exe: build stubs/SqlServerStandIn/SqlServerStandIn.csproj");
    }
}
