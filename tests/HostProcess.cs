/*
 * Starts the host and a remote stub as separate dotnet processes for end-to-end tests, each on a
 * loopback port with a temp folder of its own. HostProcess copies the sample seed into its folder
 * with the store URL rewritten to its own address, launches the host against a new SQLite file and
 * waits until the root page answers. Tests then drive it over HTTP with cookie-keeping clients and
 * read its database directly. RemoteProcess has to be running first, because the host takes its
 * proxy and CA settings from it as environment variables; HostWithRemote keeps that order.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace MelveVo.Tests;

/// <summary>The host started as its own process on a loopback port, with a new database from a seed</summary>
public sealed class HostProcess : IDisposable
{
    /// <summary>
    /// Temp folder holding the database and the edited seed; a new one is created per instance, so
    /// each host starts from an empty database.
    /// </summary>
    private readonly string _folder;

    /// <param name="editSeed">changes the sample seed before the host loads it</param>
    /// <param name="remote">stubs/Remote standing in for the outside servers: the host's outside calls go to its proxy</param>
    /// <param name="environment">more of the host process's environment</param>
    public HostProcess(Func<string, string> editSeed = null, RemoteProcess remote = null, (string Name, string Value)[] environment = null)
    {
        Remote = remote;
        _environment = environment ?? [];
        _folder = Directory.CreateTempSubdirectory("melvevo-host-").FullName;
        // Goes up four levels from the test output folder and reuses the test build's
        // configuration name, so .../tests/bin/Debug/net10.0/ gives
        // .../stubs/Host/bin/Debug/net10.0 and the host must be built in the same configuration.
        var hostFolder = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "stubs", "Host", "bin",
            new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/')).Parent!.Name, "net10.0"));
        DatabasePath = Path.Combine(_folder, "host.db");
        BaseAddress = new Uri($"http://127.0.0.1:{RemoteProcess.FreePort()}/");

        // the sample store's URL is this host's address, as a store's URL is where it is served
        var seed = File.ReadAllText(Path.Combine(hostFolder, "seed.sample.json")).Replace("http://127.0.0.1:5080/", BaseAddress.ToString());
        // The test's edit runs after the address rewrite, so it sees the real port.
        File.WriteAllText(Path.Combine(_folder, "seed.json"), editSeed == null ? seed : editSeed(seed));

        _hostFolder = hostFolder;
        // Start blocks until the host answers or throws, so a constructed HostProcess is ready for
        // requests.
        Start();
    }

    private readonly string _hostFolder;
    private readonly (string Name, string Value)[] _environment;
    /// <summary>
    /// Replaced on every Start; Stop and Dispose act on the latest process.
    /// </summary>
    private Process _process;

    /// <summary>Stops the host and starts it again on the same database</summary>
    public void Restart()
    {
        // The database file stays in the folder, so rows written before the restart are still
        // there after it.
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
        // The remote's proxy and CA variables go in first and the test's own entries after, so a
        // test entry with the same name wins.
        if (Remote != null)
        {
            foreach (var (name, value) in Remote.Environment)
                start.Environment[name] = value;
        }
        foreach (var (name, value) in _environment)
            start.Environment[name] = value;
        _process = Process.Start(start)!;
        // Both streams are read asynchronously into Output, which the start failure message
        // includes.
        _process.OutputDataReceived += (_, e) => Output.Add(e.Data);
        _process.ErrorDataReceived += (_, e) => Output.Add(e.Data);
        _process.BeginOutputReadLine();
        _process.BeginErrorReadLine();

        // Polls the root page every 250 ms for up to 60 seconds: a success status ends the wait, a
        // failed request before the deadline with the process still running retries, and anything
        // else reaches the throw with all output so far.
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
    public RemoteProcess Remote { get; }
    public string DatabasePath { get; }
    /// <summary>
    /// Lines from this host and from the processes it ran before any restart.
    /// </summary>
    public List<string> Output { get; } = new();

    /// <summary>A browser of its own: cookies kept, redirects not followed; outside addresses reach the stand-in's proxy</summary>
    public HttpClient NewClient() => new(Remote?.Handler() ?? new HttpClientHandler { CookieContainer = new CookieContainer(), AllowAutoRedirect = false }) { BaseAddress = BaseAddress };

    /// <summary>
    /// The antiforgery token from the login page goes back with the credentials, a redirect counts
    /// as success, and the returned client keeps the auth cookie.
    /// </summary>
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

    /// <summary>
    /// Relies on the attribute order name, type, value; with no match Groups[1].Value is an empty
    /// string.
    /// </summary>
    public static string AntiforgeryToken(string html) =>
        Regex.Match(html, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;

    /// <summary>Reads the host's database: a scalar query with named parameters</summary>
    public object Scalar(string sql, params (string Name, object Value)[] parameters)
    {
        // A new connection per call, reading the file the running host writes; ExecuteScalar gives
        // the first column of the first row or null, and SQLite integers come back as long, which
        // is why callers cast to long.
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
            // Kill(true) ends the whole process tree, and the wait frees the port and database
            // file before a restart or cleanup.
            _process.Kill(true);
            _process.WaitForExit();
        }
    }

    public void Dispose()
    {
        Stop();
        // Pooled connections from Scalar keep the database file open; clearing them lets the
        // folder be deleted. A delete that still fails with IOException is ignored and leaves the
        // folder behind.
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

/// <summary>stubs/Remote, the stand-in for the outside servers, started as its own process on loopback ports with a data file of its own</summary>
public sealed class RemoteProcess : IDisposable
{
    private readonly string _folder;
    private readonly Process _process;
    private readonly List<string> _output = new();

    public RemoteProcess(string data)
    {
        _folder = Directory.CreateTempSubdirectory("melvevo-remote-").FullName;
        var remoteFolder = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "..", "..", "..", "..", "stubs", "Remote", "bin",
            new DirectoryInfo(AppContext.BaseDirectory.TrimEnd('/')).Parent!.Name, "net10.0"));
        var dataFile = Path.Combine(_folder, "remote.json");
        File.WriteAllText(dataFile, data);
        CaFile = Path.Combine(_folder, "ca.pem");
        // Only the proxy port is stored; the TLS port is chosen and passed at start but not kept.
        ProxyAddress = new Uri($"http://127.0.0.1:{FreePort()}/");
        var start = new ProcessStartInfo("dotnet")
        {
            ArgumentList = { Path.Combine(remoteFolder, "Remote.dll"), "--Remote:ProxyPort", ProxyAddress.Port.ToString(), "--Remote:TlsPort", FreePort().ToString(),
                "--Remote:CaFile", CaFile, "--Remote:Data", dataFile, "--Logging:LogLevel:Default", "Warning" },
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            WorkingDirectory = remoteFolder
        };
        _process = Process.Start(start)!;
        _process.OutputDataReceived += (_, e) => _output.Add(e.Data);
        _process.ErrorDataReceived += (_, e) => _output.Add(e.Data);
        _process.BeginOutputReadLine();
        _process.BeginErrorReadLine();

        // Ready means the proxy port accepts a TCP connection and the stub has written the CA
        // file. A refused connection before the deadline is swallowed; then a passed deadline or
        // an exited process throws with the output, otherwise it sleeps 200 ms and tries again.
        var deadline = DateTime.UtcNow.AddSeconds(30);
        while (true)
        {
            try
            {
                using var probe = new TcpClient();
                probe.Connect(IPAddress.Loopback, ProxyAddress.Port);
                if (File.Exists(CaFile))
                    break;
            }
            catch (SocketException) when (DateTime.UtcNow < deadline && !_process.HasExited)
            {
            }
            if (DateTime.UtcNow >= deadline || _process.HasExited)
                throw new InvalidOperationException("stubs/Remote did not start:\n" + string.Join("\n", _output));
            Thread.Sleep(200);
        }
    }

    public Uri ProxyAddress { get; }
    public string CaFile { get; }

    /// <summary>What points a process's outside calls at the stand-in, as the README's start script sets it</summary>
    public IEnumerable<(string Name, string Value)> Environment =>
    [
        ("HTTPS_PROXY", ProxyAddress.ToString()), ("HTTP_PROXY", ProxyAddress.ToString()), ("NO_PROXY", "127.0.0.1,localhost"), ("SSL_CERT_FILE", CaFile)
    ];

    /// <summary>A browser's handler: cookies kept, redirects not followed, outside addresses through the proxy, the stand-in's CA trusted</summary>
    public HttpClientHandler Handler()
    {
        // The CA is read when the handler is made, so this needs the file the constructor waited
        // for.
        var authority = X509Certificate2.CreateFromPem(File.ReadAllText(CaFile));
        return new HttpClientHandler
        {
            CookieContainer = new CookieContainer(),
            AllowAutoRedirect = false,
            Proxy = new WebProxy(ProxyAddress) { BypassProxyOnLocal = true, BypassList = [@"^127\.0\.0\.1$", "^localhost$"] },
            ServerCertificateCustomValidationCallback = (_, certificate, _, errors) =>
            {
                // Any policy error besides a chain error, such as a name mismatch, is refused; a
                // chain error alone is rechecked by building the chain with the stub's CA as the
                // only trusted root and no revocation lookup.
                if (certificate == null || (errors & ~SslPolicyErrors.RemoteCertificateChainErrors) != 0)
                    return false;
                using var chain = new X509Chain();
                chain.ChainPolicy.TrustMode = X509ChainTrustMode.CustomRootTrust;
                chain.ChainPolicy.CustomTrustStore.Add(authority);
                chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                return chain.Build(certificate);
            }
        };
    }

    public static int FreePort()
    {
        // Binding port 0 lets the system pick a free loopback port, which is released for the
        // process to take.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public void Dispose()
    {
        if (!_process.HasExited)
        {
            _process.Kill(true);
            _process.WaitForExit();
        }
        try
        {
            Directory.Delete(_folder, true);
        }
        catch (IOException)
        {
        }
    }
}

/// <summary>stubs/Remote with a data file of the test's own, and the host beside it with a seed the test edits</summary>
public abstract class HostWithRemote : IDisposable
{
    protected HostWithRemote(string remoteData, Func<string, string> editSeed, (string Name, string Value)[] environment = null)
    {
        // Remote comes first because the host process's environment is built from its proxy
        // address and CA file.
        Remote = new RemoteProcess(remoteData);
        Host = new HostProcess(editSeed, Remote, environment);
    }

    public RemoteProcess Remote { get; }
    public HostProcess Host { get; }

    public void Dispose()
    {
        // Disposed in reverse order of construction.
        Host.Dispose();
        Remote.Dispose();
    }
}
