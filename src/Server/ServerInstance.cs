using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using MySqlConnector;
using WexInstaller.Core;
using WexInstaller.Core.Enums;
using WexInstaller.Plugins.Properties;

namespace WexInstaller.Plugins.Server
{
  /// <summary>
  /// One server instance of an installed server package, reached on 127.0.0.1 at its port.
  /// </summary>
  public class ServerInstance
  {
    private const string HOST = "127.0.0.1";
    private const int SECONDS_TO_WAIT_FOR_START = 60;
    private readonly Package _package;
    private readonly MySqlServerSettings _settings;
    private Process _process;

    public ServerInstance(Package package, MySqlServerSettings settings)
    {
      _package = package;
      _settings = settings;
      Port = settings.Port;
    }

    public string NameWithVersion => $"{_package.Product.Name} {_package.NormalizedVersion}";

    public int Port { get; private set; }

    public string Architecture => _package.Architecture;

    public string TypeDescription => IsReadOnly ? Resources.ServerInstanceInnoDbClusterType : Resources.ServerInstanceStandaloneType;

    /// <summary>
    /// A member of an InnoDB cluster may be running in read-only mode.
    /// </summary>
    public bool IsReadOnly => _settings.InnoDbClusterType != InnoDbClusterType.None;

    public string ConfigurationRootPassword => _settings.RootPassword;

    public string Username { get; set; }

    public string Password { get; set; }

    /// <summary>
    /// True when a MySQL server answers on the port with its greeting.
    /// </summary>
    public bool IsRunning
    {
      get
      {
        try
        {
          using (var client = new TcpClient())
          {
            client.ReceiveTimeout = 2000;
            if (!client.ConnectAsync(HOST, Port).Wait(2000))
              return false;
            var header = new byte[5];
            var stream = client.GetStream();
            int read = 0, count;
            while (read < header.Length && (count = stream.Read(header, read, header.Length - read)) > 0)
              read += count;
            return read == header.Length && header[4] == 10;
          }
        }
        catch (Exception)
        {
          return false;
        }
      }
    }

    public MySqlConnection CreateConnection()
    {
      var builder = new MySqlConnectionStringBuilder
      {
        Server = HOST,
        Port = (uint)Port,
        UserID = Username,
        Password = Password,
        AllowUserVariables = true
      };
      return new MySqlConnection(builder.ConnectionString);
    }

    public bool CanConnect(bool logErrors)
    {
      try
      {
        using (var connection = CreateConnection())
          connection.Open();
        return true;
      }
      catch (Exception e)
      {
        if (logErrors)
          Logger.LogError(e.Message);
        return false;
      }
    }

    /// <summary>
    /// Starts the server with the option file in its data folder unless it is running already;
    /// when its port is taken by something else, it starts on the next free port or fails.
    /// </summary>
    public void StartInstanceAsProcess(bool startInAnyPort = false)
    {
      if (IsRunning)
        return;

      if (!Core.Utilities.PortIsAvailable(Port))
      {
        if (!startInAnyPort)
          throw new Exception(Resources.ServerConfigPortInUse);
        Port = Core.Utilities.FindNextAvailablePort(Port);
      }

      var server = new[] { "bin", "sbin" }.Select(folder => Path.Combine(_package.InstallLocation, folder, "mysqld")).FirstOrDefault(File.Exists);
      if (server == null)
        throw new Exception(String.Format(Resources.StartingServerInstanceErrorText, NameWithVersion, _package.InstallLocation));

      _process = Process.Start(new ProcessStartInfo(server, $"\"--defaults-file={Path.Combine(_settings.DataDirectory, "my.ini")}\" --port={Port}") { UseShellExecute = false });
      for (var waited = 0; !IsRunning; waited++)
      {
        if (_process.HasExited || waited >= SECONDS_TO_WAIT_FOR_START)
        {
          KillInstanceProcess();
          throw new Exception(String.Format(Resources.StartingServerInstanceErrorText, NameWithVersion, _package.InstallLocation));
        }
        Thread.Sleep(1000);
      }
    }

    /// <summary>
    /// Ends the server process that <see cref="StartInstanceAsProcess"/> started, if any.
    /// </summary>
    public void KillInstanceProcess()
    {
      if (_process == null)
        return;
      if (!_process.HasExited)
      {
        _process.Kill();
        _process.WaitForExit();
      }
      _process.Dispose();
      _process = null;
    }
  }
}
