using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using WexInstaller.Core;
using WexInstaller.Core.Controllers;
using WexInstaller.Core.Enums;
using WexInstaller.Plugins.Properties;

namespace WexInstaller.Plugins.Server
{
  [ProductConfiguration("mysql-server", 1)]
  public class ServerConfigurationController : ProductConfigurationController
  {
    private const int FIRST_SANDBOX_PORT = 3310;
    private const string SHELL = "mysqlsh";
    private static readonly Lazy<RolesDefined> _rolesDefined = new Lazy<RolesDefined>(RolesDefined.Load);

    public MySqlServerSettings Settings => (MySqlServerSettings)settings;

    public RolesDefined RolesDefined => _rolesDefined.Value;

    public override void Init()
    {
      CurrentState = ConfigState.Main;
      settings = new MySqlServerSettings(Package);
      base.Init();
      UpdateInnoDbClusterConfigSteps(false);
    }

    /// <summary>
    /// An installed server is reconfigured as a classic server or a sandbox only.
    /// </summary>
    public override void SetPages()
    {
      Pages.Clear();
      Pages.Add(Package.IsInstalled ? (WizardPage)new ServerConfigServerTypeSandboxOnly(this) : new ServerConfigServerType(this));
      Pages.Add(new ServerConfigSandboxSetup(this));
      Pages.Add(new ServerConfigNewCluster(this));
      Pages.Add(new ServerConfigAddToCluster(this));
      Pages.Add(new ServerConfigAdvanceOptionsPanel(this));
      Pages.Add(new ServerConfigPluginsPanel(this));
      Pages.Add(new ServerConfigApplyPanel(this));
    }

    public List<ServerInstance> GetInstalledServerInstances()
    {
      return new List<ServerInstance> { new ServerInstance(Package, Settings) };
    }

    /// <summary>
    /// Rebuilds the steps for the chosen server type: the option file for every type, then the
    /// MySQL Shell commands that set up the chosen InnoDB cluster.
    /// </summary>
    public void UpdateInnoDbClusterConfigSteps(bool sandboxSizeChanged)
    {
      if (sandboxSizeChanged)
        Logger.LogInformation(String.Format(Resources.SandboxConfigurationSummaryMessage, Settings.InnoDbClusterSandboxInstancesCount));

      var steps = new List<ConfigurationStep> { new ConfigurationStep(Resources.ServerWriteConfigFileStep, 5, WriteOptionFile) };
      switch (Settings.InnoDbClusterType)
      {
        case InnoDbClusterType.Sandbox:
          var ports = Enumerable.Range(FIRST_SANDBOX_PORT, Settings.InnoDbClusterSandboxInstancesCount).ToList();
          steps.AddRange(ports.Select(port => new ConfigurationStep(String.Format(Resources.ServerConfigInnoDbStartingSandboxInstances, port), 30,
            () => RunShell(null, $"dba.deploySandboxInstance({port}, {{password: {ExternalTool.JsString(Settings.InnoDbClusterPassword)}}})"))));
          steps.Add(new ConfigurationStep(Resources.ServerCreateInnoDbClusterStep, 30,
            () => RunShell($"{Settings.InnoDbClusterUsername}@localhost:{FIRST_SANDBOX_PORT}",
              $"var cluster = dba.createCluster({ExternalTool.JsString(Settings.InnoDbClusterName)});" +
              String.Concat(ports.Skip(1).Select(port => $" cluster.addInstance({ExternalTool.JsString($"{Settings.InnoDbClusterUsername}@localhost:{port}")}, {{password: {ExternalTool.JsString(Settings.InnoDbClusterPassword)}}});")))));
          break;
        case InnoDbClusterType.Master:
          steps.Add(new ConfigurationStep(Resources.ServerCreateInnoDbClusterStep, 30,
            () => RunShell($"{Settings.InnoDbClusterUsername}@{Settings.InnoDbClusterUri}:{Settings.Port}",
              $"dba.createCluster({ExternalTool.JsString(Settings.InnoDbClusterName)})")));
          break;
        case InnoDbClusterType.Slave:
          steps.Add(new ConfigurationStep(Resources.ServerConfigInnoDbPreparingLocalInstance, 30,
            () => RunShell($"{Settings.InnoDbClusterUsername}@{Settings.InnoDbClusterName}:{Settings.InnoDbClusterInstancePort}",
              $"dba.getCluster().addInstance({ExternalTool.JsString($"{Settings.InnoDbClusterUsername}@{Settings.InnoDbClusterUri}:{Settings.Port}")}, {{password: {ExternalTool.JsString(Settings.InnoDbClusterPassword)}}})")));
          break;
      }
      ConfigSteps = steps;
    }

    private void RunShell(string uri, string command)
    {
      var arguments = new List<string> { "--js" };
      if (uri != null)
        arguments.AddRange(new[] { "--uri", uri, "--password=" + Settings.InnoDbClusterPassword });
      arguments.AddRange(new[] { "-e", command });
      ExternalTool.Run(SHELL, arguments, ReportStatus);
    }

    private void WriteOptionFile()
    {
      var lines = new List<string>
      {
        "[mysqld]",
        $"port={Settings.Port}",
        $"datadir={Settings.DataDirectory}",
        $"server-id={Settings.ServerId}"
      };
      if (Settings.EnableGeneralLog)
        lines.AddRange(new[] { "general-log=1", $"general_log_file={Settings.GeneralQueryLogFileName}" });
      if (Settings.EnableSlowQueryLog)
        lines.AddRange(new[] { "slow-query-log=1", $"slow_query_log_file={Settings.SlowQueryLogFileName}", $"long_query_time={Settings.LongQueryTime}" });
      lines.Add(Settings.EnableBinLog ? $"log-bin={Settings.BinLogFileNameBase}" : "skip-log-bin");
      if (!String.IsNullOrEmpty(Settings.ErrorLogFileName))
        lines.Add($"log-error={Settings.ErrorLogFileName}");
      var xProtocol = Settings.Plugins.IsEnabled("mysqlx");
      lines.Add("loose-mysqlx=" + (xProtocol ? "ON" : "OFF"));
      if (xProtocol)
        lines.Add($"loose-mysqlx_port={Settings.MysqlXPort}");

      Directory.CreateDirectory(Settings.DataDirectory);
      var optionFile = Path.Combine(Settings.DataDirectory, "my.ini");
      File.WriteAllLines(optionFile, lines);
      ReportStatus(String.Format(Resources.ServerConfigEventProcessTemplateSuccess, optionFile));
    }
  }
}
