using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace MelveVo.Tests;

/// <summary>The host started as its own process on a loopback port, with a new database from a seed</summary>
public sealed class HostProcess : IDisposable
{
    private readonly string _folder;

    public HostProcess(Func<string, string> editSeed = null)
    {
        _folder = Directory.CreateTempSubdirectory("melvevo-host-").FullName;
        var hostFolder = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "stubs", "Host", "bin",
            new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/')).Parent!.Name, "net10.0"));
        DatabasePath = Path.Combine(_folder, "host.db");
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        BaseAddress = new Uri($"http://127.0.0.1:{port}/");

        // the sample store's URL is this host's address, as a store's URL is where it is served
        var seed = File.ReadAllText(Path.Combine(hostFolder, "seed.sample.json")).Replace("http://127.0.0.1:5080/", BaseAddress.ToString());
        File.WriteAllText(Path.Combine(_folder, "seed.json"), editSeed == null ? seed : editSeed(seed));

        _hostFolder = hostFolder;
        Start();
    }

    private readonly string _hostFolder;
    private Process _process;

    /// <summary>Stops the host and starts it again on the same database</summary>
    public void Restart()
    {
        Stop();
        Start();
    }

    private void Start()
    {
        var start = new ProcessStartInfo("dotnet")
        {
            ArgumentList = { Path.Combine(_hostFolder, "Host.dll"), "--urls", BaseAddress.ToString().TrimEnd('/'), "--Host:Database", DatabasePath,
                "--Host:Seed", Path.Combine(_folder, "seed.json"), "--Host:RunTasks", "false", "--Logging:LogLevel:Default", "Warning" },
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = _hostFolder
        };
        _process = Process.Start(start)!;
        _process.OutputDataReceived += (_, e) => Output.Add(e.Data);
        _process.ErrorDataReceived += (_, e) => Output.Add(e.Data);
        _process.BeginOutputReadLine();
        _process.BeginErrorReadLine();

        using var probe = new HttpClient { BaseAddress = BaseAddress };
        var deadline = DateTime.UtcNow.AddSeconds(60);
        while (true)
        {
            try
            {
                if (probe.GetAsync("/").Result.IsSuccessStatusCode)
                    break;
            }
            catch (AggregateException) when (DateTime.UtcNow < deadline && !_process.HasExited)
            {
                Thread.Sleep(250);
                continue;
            }
            throw new InvalidOperationException("The host did not start:\n" + string.Join("\n", Output));
        }
    }

    public Uri BaseAddress { get; }
    public string DatabasePath { get; }
    public List<string> Output { get; } = new();

    /// <summary>A browser of its own: cookies kept, redirects not followed</summary>
    public HttpClient NewClient() => new(new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false }) { BaseAddress = BaseAddress };

    public async Task<HttpClient> LoginAsync(string email, string password)
    {
        var client = NewClient();
        var token = AntiforgeryToken(await client.GetStringAsync("/login"));
        var response = await client.PostAsync("/login", new FormUrlEncodedContent(new Dictionary<string, string>
        {
            ["Email"] = email, ["Password"] = password, ["__RequestVerificationToken"] = token
        }));
        Assert.Equal(HttpStatusCode.Redirect, response.StatusCode);
        return client;
    }

    public static string AntiforgeryToken(string html) =>
        Regex.Match(html, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

    /// <summary>Reads the host's database: a scalar query with named parameters</summary>
    public object Scalar(string sql, params (string Name, object Value)[] parameters)
    {
        using var connection = new SqliteConnection($"Data Source={DatabasePath}");
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        foreach (var (name, value) in parameters)
            command.Parameters.AddWithValue(name, value);
        return command.ExecuteScalar();
    }

    private void Stop()
    {
        if (!_process.HasExited)
        {
            _process.Kill(true);
            _process.WaitForExit();
        }
    }

    public void Dispose()
    {
        Stop();
        SqliteConnection.ClearAllPools();
        try
        {
            Directory.Delete(_folder, true);
        }
        catch (IOException)
        {
        }
    }
}
