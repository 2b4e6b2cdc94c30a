using System;
using System.ComponentModel;
using System.IO;
using WexInstaller.Core;
using WexInstaller.Core.Controllers;
using WexInstaller.Core.Enums;

namespace WexInstaller.Plugins.Server
{
  [Serializable]
  public class MySqlServerSettings : ControllerSettings
  {
    public MySqlServerSettings(Package p) : base(p)
    {
      if (String.IsNullOrEmpty(DataDirectory))
        DataDirectory = Path.Combine(p?.InstallLocation ?? Environment.CurrentDirectory, "data");
    }

    [ControllerSetting("The server port", "port")]
    [DefaultValue(3306)]
    public int Port { get; set; }

    [ControllerSetting("The server data folder", "data_dir")]
    public string DataDirectory { get; set; }

    [ControllerSetting("The root password", "root_password")]
    public string RootPassword { get; set; }

    [ControllerSetting("The server id", "server_id")]
    [DefaultValue(1)]
    public int ServerId { get; set; }

    [ControllerSetting("The X Protocol port", "mysqlx_port")]
    [DefaultValue(33060)]
    public int MysqlXPort { get; set; }

    public bool OpenFirewallForXProtocol { get; set; }

    public ServerPlugins Plugins { get; } = new ServerPlugins("mysqlx");

    public bool EnableGeneralLog { get; set; }

    [DefaultValue("mysql-general.log")]
    public string GeneralQueryLogFileName { get; set; }

    [DefaultValue(true)]
    public bool EnableSlowQueryLog { get; set; }

    [DefaultValue("mysql-slow.log")]
    public string SlowQueryLogFileName { get; set; }

    [DefaultValue(10)]
    public int LongQueryTime { get; set; }

    [DefaultValue(true)]
    public bool EnableBinLog { get; set; }

    [DefaultValue("mysql-bin")]
    public string BinLogFileNameBase { get; set; }

    [DefaultValue("mysql.err")]
    public string ErrorLogFileName { get; set; }

    [ControllerSetting("The InnoDB cluster type", "innodb_cluster_type")]
    public InnoDbClusterType InnoDbClusterType { get; set; }

    public string InnoDbClusterName { get; set; }

    public string InnoDbClusterUsername { get; set; }

    public string InnoDbClusterPassword { get; set; }

    public string InnoDbClusterUri { get; set; }

    public int InnoDbClusterInstancePort { get; set; }

    public int InnoDbClusterSandboxInstancesCount { get; set; }
  }
}
