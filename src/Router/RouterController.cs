using System;
using System.Collections.Generic;
using WexInstaller.Core.Controllers;
using WexInstaller.Core.Enums;
using WexInstaller.Plugins.Properties;

namespace WexInstaller.Plugins.Router
{
  [ProductConfiguration("mysql-router", 1)]
  public class RouterController : ProductConfigurationController
  {
    public RouterSettings Settings => (RouterSettings)settings;

    public RouterSettings OldSettings => (RouterSettings)settings.OldSettings;

    public override void Init()
    {
      CurrentState = ConfigState.Main;
      settings = new RouterSettings(Package);
      base.Init();
      UpdateConfigSteps();
    }

    public override void SetPages()
    {
      Pages.Clear();
      Pages.Add(new RouterConfigurationPanel(this));
    }

    /// <summary>
    /// True when the installed router was configured for InnoDB cluster before.
    /// </summary>
    public bool HasConfigurationChanges()
    {
      return OldSettings.ConfigureRouter;
    }

    public void UpdateConfigSteps()
    {
      ConfigSteps = new List<ConfigurationStep>();
      if (Settings.ConfigureRouter)
        ConfigSteps.Add(new ConfigurationStep(Resources.RouterConfigureRouter, 30, BootstrapRouter));
    }

    private void BootstrapRouter()
    {
      var arguments = new[]
      {
        "--bootstrap",
        $"{Uri.EscapeDataString(Settings.Username)}:{Uri.EscapeDataString(Settings.Password ?? String.Empty)}@{Settings.Uri}:{Settings.Port}",
        $"--conf-set-option=routing:bootstrap_rw.bind_port={Settings.ClassicRwPort}",
        $"--conf-set-option=routing:bootstrap_ro.bind_port={Settings.ClassicRoPort}",
        $"--conf-set-option=routing:bootstrap_x_rw.bind_port={Settings.XprotocolRwPort}",
        $"--conf-set-option=routing:bootstrap_x_ro.bind_port={Settings.XprotocolRoPort}"
      };
      ExternalTool.Run("mysqlrouter", arguments, ReportStatus);
    }
  }
}
